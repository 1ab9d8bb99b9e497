/*
 * Checks and merges recorded binary data files chosen by the user. The merge button copies the
 * selected files byte for byte, in selection order, into one output file. The integrity check
 * walks each file block by block, where a block is a header page that begins with the four bytes
 * 'K' 'M' 'S' 'H', followed by a data area. It decodes each header into theHeader and
 * computedHeader and counts samples. It checks that the time between headers matches the samples
 * counted between them, writes colour-coded results to the log window, and saves the log as
 * log.rtf. The form hides instead of closing, so its fields keep their values between uses.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Runtime.InteropServices;
using System.Diagnostics;


namespace QUADATRA
{
    public partial class MergeBinFilesForm : Form
    {
        public mainForm mainForm;
        public string[] fileNames;
        /// <summary>
        /// One flag per input channel, matching bits 0x01 through 0x20 of AD_ctrl_word in order;
        /// updateChEnabledFromStatus sets them.
        /// </summary>
        public bool[] AD_enabled;
        /// <summary>
        /// Number of enabled channels. The check resets it to 0 at the start, and the first good
        /// header then sets it. Sample counts are data bytes divided by three times this value.
        /// </summary>
        public int numOfChEnable;
        /// <summary>
        /// Most recently decoded header. retrieveHeaderFromBuffer overwrites it for every block.
        /// </summary>
        public HeaderStruct theHeader;
        /// <summary>
        /// Acquisition time decoded from the latest header that carried time; headers without it
        /// leave the previous value in place.
        /// </summary>
        public ComputedHeaderTimeInfo computedHeader;
        /// <summary>
        /// Copy of computedHeader taken just before each decode, so the time gap to the previous
        /// timed header can be computed.
        /// </summary>
        public ComputedHeaderTimeInfo computedHeader_pre;
        /// <summary>
        /// Running 1-based index of the first sample of the next block, used only for the log
        /// lines.
        /// </summary>
        public long file_save_sample_index;
        /// <summary>
        /// Samples counted since the last log line; set back to 0 after each "Data sample index
        /// start" entry.
        /// </summary>
        public long sample_index_gap;
        /// <summary>
        /// Samples counted since the last header that carried time. It is compared with time_gap_uS
        /// and then cleared.
        /// </summary>
        public long sample_index_gap_accum;

        public int numOfPointInPacket;

        /// <summary>
        /// Microseconds between the current and previous timed headers. It is 0 when no samples
        /// have been counted yet, and -1 when decoding the time failed.
        /// </summary>
        public int time_gap_uS;
        /// <summary>
        /// Progress window, created once in the constructor and shown and hidden again on every
        /// integrity check.
        /// </summary>
        public IntegrityCheckBannerForm integrityCheckBannerForm;

        public MergeBinFilesForm(mainForm main)
        {
            InitializeComponent();

            this.CenterToScreen();

            this.mainForm = main;

            // Created here and reused, because contBT_Click only calls Show and Hide on it.
            integrityCheckBannerForm = new IntegrityCheckBannerForm();

            logWindowRichTextBox.Clear();
            logWindowRichTextBox.SelectionColor = Color.Black;

            AD_enabled = new bool[6];
            for ( int i = 0; i < 6; i++ )
            {
                AD_enabled[i] = false; 
            }

            // Starts the time fields at zero before any header has been decoded.
            computedHeader.AcqMicroSecond = 0;

        }



        /// <summary>
        /// Stores every file picked in the multi-select dialog and shows them in textBox1, each
        /// followed by ';'. For example, picking a.bin and b.bin gives "…a.bin;…b.bin;".
        /// </summary>
        private void button1_Click( object sender, EventArgs e )
        {
            if ( openFileDialog1.ShowDialog() == DialogResult.OK )
            {
                fileNames = openFileDialog1.FileNames;

                textBox1.Text = "";

                for ( int i = 0; i < fileNames.Length; i++ )
                {
                    textBox1.Text += fileNames[i] + ";";
                }
            }
        }

        private void button4_Click( object sender, EventArgs e )
        {

            // Goes two folders up from the working directory. For example, C:\x\y\z gives C:\x, so
            // the dialog opens in C:\x\Processing\data.
            String mainDirectory = Directory.GetParent( Environment.CurrentDirectory ).ToString();
            mainDirectory = Directory.GetParent( mainDirectory ).ToString();
            saveFileDialog1.InitialDirectory = mainDirectory + "\\Processing\\data";
            if ( saveFileDialog1.ShowDialog() == DialogResult.OK )
            {
                textBox2.Text = saveFileDialog1.FileName;
            }

        }

        /// <summary>
        /// Appends each selected file in full to the output file, in the order held in fileNames.
        /// The output path is taken from saveFileDialog1.FileName, not from the text in textBox2.
        /// </summary>
        private void button2_Click( object sender, EventArgs e )
        {
            // Nothing happens until both the source list and an output name have been chosen
            // through the dialogs.
            if ( fileNames == null || string.IsNullOrEmpty( saveFileDialog1.FileName ) )
            {
                return;
            }

            this.Cursor = Cursors.WaitCursor;

            // FileMode.Create empties an existing output file first, so each merge starts again
            // from zero bytes.
            FileStream mergedFileSt = new FileStream( saveFileDialog1.FileName, FileMode.Create, FileAccess.ReadWrite, FileShare.Read );
            FileStream sourceFileSt = null;

            for ( int i = 0; i < fileNames.Length; i++ )
            {
                sourceFileSt = new FileStream( fileNames[i], FileMode.Open, FileAccess.Read, FileShare.Read );
                // Each source file is read into one buffer the size of the whole file; Read and
                // Write take an int count.
                byte[] buffer = new byte[sourceFileSt.Length];

                sourceFileSt.Read( buffer, 0, (int)sourceFileSt.Length );

                mergedFileSt.Write( buffer, 0, (int)sourceFileSt.Length );

                sourceFileSt.Close();
            }

            mergedFileSt.Close();

            this.Cursor = Cursors.Default;

            MessageBox.Show( "All the binary source files are mergered into one binary file successfully.",
                "Message", MessageBoxButtons.OK, MessageBoxIcon.Information );
        }

        private void button3_Click( object sender, EventArgs e )
        {
            this.Hide();
        }

        /// <summary>
        /// Cancelling the close and hiding keeps this instance, and its fields, usable the next
        /// time it is shown.
        /// </summary>
        private void mergeBinFilesForm_FormClosing( object sender, FormClosingEventArgs e )
        {
            e.Cancel = true;
            this.Hide();
        }

        /// <summary>
        /// Walks every selected file one header-plus-data block at a time and logs the result of
        /// each check. When a block's data runs past the end of a file, it continues into the next
        /// file. At the end it reports which files had problems and saves the log.
        /// </summary>
        private void contBT_Click( object sender, EventArgs e )
        {
            if ( fileNames == null )
            {
                return;
            }

            logWindowRichTextBox.SelectionColor = Color.Black;
            logWindowRichTextBox.AppendText( "Data file integrity check begin ...\r\n" );

            FileStream fileSt = null;
            bool isHeaderGood;
            // One flag per file. Any header, timing, overrun or read problem in a file sets its
            // entry.
            bool[] isProblemFile = new bool[fileNames.Length];
            int packetByteNum;
            // Working buffer for one header page. It must be at least SAVED_HEADER_PAGE_SIZE * 512
            // bytes.
            byte[] bytes = new byte[51200];


            bool problemHappened = false;

            // Resetting these makes each check decode the channel count again and count samples
            // from 1.
            numOfChEnable = 0;
            file_save_sample_index = 1;
            sample_index_gap = 0;
            sample_index_gap_accum = 0;

            this.Cursor = Cursors.WaitCursor;

            // TopMost and Update let the banner draw itself while this method blocks the UI
            // thread.
            integrityCheckBannerForm.Show();
            int persent = 0;
            integrityCheckBannerForm.percenTlabel.Text = persent.ToString() + "%";
            integrityCheckBannerForm.progressBar1.Value = persent;
            integrityCheckBannerForm.TopMost = true;
            integrityCheckBannerForm.Update();

            for ( int i = 0; i < fileNames.Length; i++ )
            {
                isProblemFile[i] = false;

                try
                {
                    logWindowRichTextBox.SelectionColor = Color.Black;
                    // Logs only the file name: the parent folder path and its separator are cut
                    // off.
                    logWindowRichTextBox.AppendText( "    Check " + fileNames[i].Substring( Directory.GetParent( fileNames[i] ).ToString().Length + 1 ) + "\r\n" );

                    this.Update();

                    // Open the file specified by the user
                    fileSt = new FileStream( fileNames[i], FileMode.Open, FileAccess.Read, FileShare.Read );



                    while ( fileSt.Position < fileSt.Length - 1 )
                    {
                        // A header is read only when more than a full header page remains; any
                        // shorter tail ends the loop for this file.
                        if ( fileSt.Length - fileSt.Position > ConstDefinition.SAVED_HEADER_PAGE_SIZE * 512 )
                        {
                            fileSt.Read( bytes, 0, 4 );

                            isHeaderGood = ( bytes[0] == 'K' && bytes[1] == 'M' && bytes[2] == 'S' && bytes[3] == 'H' );

                            if ( !isHeaderGood ) // 'K' 'M' 'S' 'H'
                            {
                                isProblemFile[i] = true;

                                logWindowRichTextBox.SelectionColor = Color.Red;
                                logWindowRichTextBox.AppendText( "        Header flags do NOT match, " );
                                logWindowRichTextBox.SelectionColor = Color.Black;

                                long tmpPos = fileSt.Position;

                                // Searches for the next header by sliding a four-byte window
                                // forward one byte at a time. It stops when the window reads 'K'
                                // 'M' 'S' 'H' or the file ends.
                                while ( true )
                                {
                                    for ( int j = 0; j < 3; j++ )
                                    {
                                        bytes[j] = bytes[j + 1];
                                    }

                                    if ( fileSt.Position >= fileSt.Length )
                                    {
                                        break;
                                    }

                                    fileSt.Read( bytes, 3, 1 );


                                    isHeaderGood = ( bytes[0] == 'K' && bytes[1] == 'M' && bytes[2] == 'S' && bytes[3] == 'H' );

                                    if ( isHeaderGood )
                                    {
                                        break;
                                    }

                                }

                                // Counts only the bytes read during the search, not the four that
                                // failed the first comparison.
                                long skipedBytes = fileSt.Position - tmpPos;

                                logWindowRichTextBox.AppendText( "skip " + skipedBytes.ToString() + " bytes\r\n" );

                            }

                            if ( isHeaderGood )
                            {
                                // The first four bytes are already in place, so the rest of the
                                // page is read into the buffer from offset 4.
                                fileSt.Read( bytes, 4, ConstDefinition.SAVED_HEADER_PAGE_SIZE * 512 - 4 ); // Retrive the header

                                // Bytes 4 and 5 form a big-endian count; for example, 0x02 and
                                // 0x00 give 2 * 256 + 0 = 512. It sets how many buffer bytes are
                                // copied when the header is decoded.
                                packetByteNum = ( bytes[4] & 0xFF ) * 256 + ( bytes[5] & 0xFF ); // Packet size

                                if ( !retrieveHeaderFromBuffer( bytes, packetByteNum ) ) // Retrieve header and comput time
                                {
                                    isProblemFile[i] = true;

                                    logWindowRichTextBox.SelectionColor = Color.Red;
                                    logWindowRichTextBox.AppendText( "        Header intepretation failed\r\n" );
                                }
                                else
                                {
                                    // Only the first good header sets the channel count; later
                                    // calls return straight away.
                                    updateChEnabledFromStatus();

                                    logWindowRichTextBox.SelectionColor = Color.Black;
                                    logWindowRichTextBox.AppendText( "        Header intepretation successful; " );


                                    if ( ( theHeader.status & 0x04000000 ) != 0 ) // TNC為一個完整的訊號。
                                    {
                                        logWindowRichTextBox.AppendText( "time =  " + computedHeader.AcqTime.ToShortDateString() + ", "
                                            + computedHeader.AcqTime.TimeOfDay.ToString() + ", "
                                            + computedHeader.AcqMicroSecond.ToString("D6") + " uS; " );

                                        // When samples have been counted since the previous timed
                                        // header, the check compares them with the time gap. Each
                                        // sample lasts 1000000 / sampling_frequency microseconds
                                        // in integer division; at 1000 Hz, 682 samples must give
                                        // exactly 682000 uS.
                                        if ( sample_index_gap_accum > 0 )
                                        {
                                            if ( sample_index_gap_accum * ( 1000000 / theHeader.sampling_frequency ) == time_gap_uS )
                                            {
                                                logWindowRichTextBox.SelectionColor = Color.Black;
                                                logWindowRichTextBox.AppendText( "timing match correctly;" );
                                            }
                                            else
                                            {
                                                isProblemFile[i] = true;

                                                logWindowRichTextBox.SelectionColor = Color.Red;
                                                logWindowRichTextBox.AppendText( "timing does NOT match correctly." );
                                            }


                                            // Cleared whether or not the timing matched, so the
                                            // next comparison only covers samples after this
                                            // header.
                                            sample_index_gap_accum = 0;
                                        }

                                    }
                                    else
                                    {
                                        logWindowRichTextBox.SelectionColor = Color.Magenta;
                                        logWindowRichTextBox.AppendText( "time not updated yet." );
                                    }

                                    // This status bit marks a data overrun in the block and flags
                                    // the file.
                                    if ( ( theHeader.status & ConstDefinition.mask_BIT19 ) != 0 )
                                    {
                                        logWindowRichTextBox.SelectionColor = Color.Red;
                                        logWindowRichTextBox.AppendText( " Data overrun happened in the above data block." );

                                        isProblemFile[i] = true;
                                    }

                                    logWindowRichTextBox.AppendText( "\r\n" );



                                }


                                // The data area after a header is
                                // SD_AD_data_sector_size_per_header sectors of 512 bytes. If less
                                // than that remains in the file, only the rest of the file is
                                // taken.
                                if ( fileSt.Length - fileSt.Position > 512 * theHeader.SD_AD_data_sector_size_per_header ) // Valid data
                                {
                                    packetByteNum = 512 * theHeader.SD_AD_data_sector_size_per_header;
                                }
                                else
                                {
                                    packetByteNum = (int)( fileSt.Length - fileSt.Position );
                                }

                                if ( packetByteNum > 0 )
                                {
                                    fileSt.Position = fileSt.Position + packetByteNum;
                                }


                                // A full block, or any block in the last file, is counted here. A
                                // short block in any earlier file continues into the next file
                                // below.
                                if ( packetByteNum == 512 * theHeader.SD_AD_data_sector_size_per_header || ( i >= fileNames.Length - 1 ) )
                                {
                                    // Each sample takes 3 bytes per enabled channel. For example,
                                    // 8 sectors is 4096 bytes, and with 2 channels that gives 4096
                                    // / 6 = 682 samples, with the remainder dropped.
                                    sample_index_gap += ( packetByteNum ) / ( 3 * numOfChEnable );
                                    sample_index_gap_accum += packetByteNum / ( 3 * numOfChEnable );

                                    logWindowRichTextBox.SelectionColor = Color.Black;
                                    logWindowRichTextBox.AppendText( "            Data sample index start: " + file_save_sample_index.ToString()
                                        + "; number of samples: " + sample_index_gap.ToString() + ";\r\n" );

                                    // Moves the running start index past the samples just logged.
                                    file_save_sample_index += sample_index_gap;

                                    sample_index_gap = 0;
                                }
                                else
                                {
                                    // Number of data bytes of this block that sit at the start of
                                    // the next file.
                                    int numOfBytesLeftTillEndOfFile = 512 * theHeader.SD_AD_data_sector_size_per_header - packetByteNum;

                                    logWindowRichTextBox.SelectionColor = Color.Magenta;
                                    logWindowRichTextBox.AppendText( "            No enough sample data in this block, continue with the next file ... \r\n" );

                                    fileSt.Close();

                                    // Folds in this file's result before the index moves on,
                                    // because the summary after the loop only sees the new file.
                                    problemHappened |= isProblemFile[i];

                                    // Moves to the next file within this same iteration. The while
                                    // loop then carries on in the new file, and the for loop's own
                                    // increment steps past it afterwards.
                                    i++;

                                    logWindowRichTextBox.SelectionColor = Color.Black;
                                    logWindowRichTextBox.AppendText( "    Check " + fileNames[i].Substring( Directory.GetParent( fileNames[i] ).ToString().Length + 1 ) + "\r\n" );

                                    fileSt = new FileStream( fileNames[i], FileMode.Open, FileAccess.Read, FileShare.Read );

                                    // If the next file is shorter than the leftover bytes, the
                                    // position stays at 0 and no samples are counted for this
                                    // block.
                                    if ( fileSt.Length >= numOfBytesLeftTillEndOfFile )
                                    {
                                        fileSt.Position += numOfBytesLeftTillEndOfFile;


                                        // The block that spans two files is counted as one full
                                        // block.
                                        packetByteNum = 512 * theHeader.SD_AD_data_sector_size_per_header;
                                        sample_index_gap += ( packetByteNum ) / ( 3 * numOfChEnable );
                                        sample_index_gap_accum += packetByteNum / ( 3 * numOfChEnable );

                                        logWindowRichTextBox.SelectionColor = Color.Black;
                                        logWindowRichTextBox.AppendText( "            Data sample index start: " + file_save_sample_index.ToString()
                                            + "; number of samples: " + sample_index_gap.ToString() + ";\r\n" );

                                        file_save_sample_index += sample_index_gap;

                                        sample_index_gap = 0;
                                    }
                                }


                            }
                            else
                            {
                                // Reached only when the search hit the end of the file without
                                // finding a header.
                                isProblemFile[i] = true;
                            }


                        }
                        else
                        {
                            // A tail no larger than a header page is left unread.
                            break;
                        }

                    } // End_Of while ( fileSt.Position < fileSt.Length )

                }
                catch
                {
                    // Any exception while reading a file marks it as a problem, closes its stream,
                    // and moves on to the next file.
                    logWindowRichTextBox.SelectionColor = Color.Red;
                    logWindowRichTextBox.AppendText( "    Unexpetected error during file check.\r\n" );

                    isProblemFile[i] = true;

                    if ( fileSt != null )
                    {
                        fileSt.Close();
                    }
                }

                problemHappened |= isProblemFile[i];

                // Integer percentage of files done; with 3 files the bar shows 33, 66 and then
                // 100.
                persent = ( i + 1 ) * 100 / fileNames.Length;
                integrityCheckBannerForm.percenTlabel.Text = persent.ToString() + "%";
                integrityCheckBannerForm.progressBar1.Value = persent;
                integrityCheckBannerForm.Update();
            } // End_Of For

            integrityCheckBannerForm.Hide();

            logWindowRichTextBox.SelectionColor = Color.Black;
            logWindowRichTextBox.AppendText( "    File integrity check done.\r\n" );

            this.Cursor = Cursors.Default;


            if ( !problemHappened )
            {

                MessageBox.Show( "Integrity of the selected files is checked successfully.",
                                    "Message", MessageBoxButtons.OK, MessageBoxIcon.Information );

                logWindowRichTextBox.SelectionColor = Color.Black;
                logWindowRichTextBox.AppendText( "Integrity of the files is checked successfully..\r\n\r\n" );
            }
            else
            {
                // Lists by name each file whose flag is set.
                for ( int i = 0; i < fileNames.Length; i++ )
                {
                    if ( isProblemFile[i] )
                    {
                        logWindowRichTextBox.SelectionColor = Color.Red;
                        logWindowRichTextBox.AppendText( fileNames[i].Substring( Directory.GetParent( fileNames[i] ).ToString().Length + 1 ) 
                            + " has problem; check this log above for detail information.\r\n" );
                    }
                }

                logWindowRichTextBox.AppendText( "\r\n\r\n" );
            }

            try
            {
                if ( File.Exists( "log.rtf" ) )
                {
                    File.Delete( "log.rft" );
                }

                // Saved in the working directory under the fixed name that openLogFileBT_Click
                // opens. Any error here is ignored.
                logWindowRichTextBox.SaveFile( "log.rtf" );
            }
            catch
            {

            }


            if ( problemHappened )
            {
                MessageBox.Show( "There are some files with integrity problem, please check log file (log.rtf) for details.", "WARNING",
                            MessageBoxButtons.OK, MessageBoxIcon.Warning );
            }
        } // End_Of contBT_Click

        private void ClearBT_Click( object sender, EventArgs e )
        {
            logWindowRichTextBox.Clear();
        }

        /// <summary>
        /// Maps the first packetByteNum buffer bytes onto HeaderStruct and passes five fields
        /// through MyFunctions.motorolaToInterlFormat. It decodes the acquisition time only when
        /// status bit 0x04000000 is set. It returns false only when that time decoding throws, and
        /// also sets time_gap_uS as a side effect that contBT_Click reads.
        /// </summary>
        public bool retrieveHeaderFromBuffer( byte[] byteBuffer, int packetByteNum )
        {
            // Saves the previous time before computedHeader is overwritten, so the gap below can
            // be measured.
            computedHeader_pre = computedHeader;

            // The bytes are copied into unmanaged memory so that Marshal.PtrToStructure can lay
            // them out as HeaderStruct; the memory is freed straight after.
            IntPtr buffPoint = Marshal.AllocHGlobal( packetByteNum );
            Marshal.Copy( byteBuffer, 0, buffPoint, packetByteNum );
            theHeader = (HeaderStruct)Marshal.PtrToStructure( buffPoint, typeof( HeaderStruct ) );
            Marshal.FreeHGlobal( buffPoint );

            theHeader.first_sample_acq_time = MyFunctions.motorolaToInterlFormat( theHeader.first_sample_acq_time );
            theHeader.sampling_frequency = MyFunctions.motorolaToInterlFormat( theHeader.sampling_frequency );
            theHeader.status = MyFunctions.motorolaToInterlFormat( theHeader.status );
            theHeader.AD_ctrl_word = MyFunctions.motorolaToInterlFormat( theHeader.AD_ctrl_word );
            theHeader.SD_AD_data_sector_size_per_header = MyFunctions.motorolaToInterlFormat( theHeader.SD_AD_data_sector_size_per_header );


            // Without this bit, computedHeader keeps the last decoded time and time_gap_uS is left
            // as it was.
            if ( ( theHeader.status & 0x04000000 ) != 0 ) // TNC為一個完整的訊號。
            {
                int year, month, day, hh, mm, ss;
                int clk;
                DateTime dateTime = new DateTime();
                double second;
                int microSecond;


                try
                {
                    // GPS_time_info is read as fixed-position digit groups: year at 20 (4 chars),
                    // month at 17, day at 14, then hour, minute and second at 3, 5 and 7 (2 chars
                    // each).
                    year = Convert.ToInt16( new string( theHeader.GPS_time_info, 20, 4 ) );
                    month = Convert.ToInt16( new string( theHeader.GPS_time_info, 17, 2 ) );
                    day = Convert.ToInt16( new string( theHeader.GPS_time_info, 14, 2 ) );
                    hh = Convert.ToInt16( new string( theHeader.GPS_time_info, 3, 2 ) );
                    mm = Convert.ToInt16( new string( theHeader.GPS_time_info, 5, 2 ) );
                    ss = Convert.ToInt16( new string( theHeader.GPS_time_info, 7, 2 ) );

                    // The first 8 characters of GPS_sync_clk are parsed as a number and scaled by
                    // 1000000 into clk, the divisor below.
                    clk = (int)( 1000000.0 * Convert.ToDouble( new string( theHeader.GPS_sync_clk, 0, 8 ) ) );

                    dateTime = new DateTime( year, month, day, hh, mm, ss );
                    dateTime = dateTime.AddSeconds( 1 );

                    // Adds whole seconds of first_sample_acq_time / clk to the GPS time plus one
                    // second. For example, 15000000 / 10000000 = 1.5 adds 1 second here.
                    dateTime = dateTime.AddSeconds( Math.Floor( ( 1.0 * theHeader.first_sample_acq_time ) / clk ) );


                    second = ( 1.0 * theHeader.first_sample_acq_time ) / clk;
                    // The fractional part becomes microseconds; in the 1.5 example that is 500000.
                    microSecond = (int)( 1000000.0 * ( second - Math.Floor( second ) ) );

                    computedHeader.AcqTime = dateTime;
                    computedHeader.AcqMicroSecond = microSecond;

                    if ( sample_index_gap_accum != 0 )
                    {
                        // The gap is the DateTime difference in microseconds plus the difference
                        // of the microsecond parts. For example, 0.682 s and 0 uS gives 682000.
                        time_gap_uS = (int)( ( computedHeader.AcqTime - computedHeader_pre.AcqTime ).TotalMilliseconds * 1000.0 + ( computedHeader.AcqMicroSecond - computedHeader_pre.AcqMicroSecond ) );
                    }
                    else
                    {
                        time_gap_uS = 0;
                    }



                }
                catch
                {
                    // Signals a failed decode. A parse or date error makes the caller log the
                    // header as failed and flag the file.
                    time_gap_uS = -1;
                    return false;
                }

            }

            return true;

        } // End_Of retrieveHeaderFromBuffer


        /// <summary>
        /// Counts the enabled channels from the low six bits of AD_ctrl_word; for example, 0x05
        /// enables channels 0 and 2 and gives a count of 2. It runs at most once per check, because
        /// contBT_Click resets numOfChEnable to 0 only at the start.
        /// </summary>
        public void updateChEnabledFromStatus()
        {
            if ( numOfChEnable != 0 ) // Has already been updated.
            {
                return;
            }


            numOfChEnable = 0;

            if ( ( theHeader.AD_ctrl_word & 0x01 ) != 0 ) // MOTION_X_EN
            {
                AD_enabled[0] = true;
                numOfChEnable++;
            }
            else
            {
                AD_enabled[0] = false;
            }

            if ( ( theHeader.AD_ctrl_word & 0x02 ) != 0 ) // MOTION_Y_EN
            {
                AD_enabled[1] = true;
                numOfChEnable++;
            }
            else
            {
                AD_enabled[1] = false;
            }

            if ( ( theHeader.AD_ctrl_word & 0x04 ) != 0 ) // MOTION_Z_EN
            {
                AD_enabled[2] = true;
                numOfChEnable++;
            }
            else
            {
                AD_enabled[2] = false;
            }

            if ( ( theHeader.AD_ctrl_word & 0x08 ) != 0 ) // hydrophone_INTERNAL_EN
            {
                AD_enabled[3] = true;
                numOfChEnable++;
            }
            else
            {
                AD_enabled[3] = false;
            }

            if ( ( theHeader.AD_ctrl_word & 0x10 ) != 0 ) // hydrophone_EXTERNAL_EN
            {
                AD_enabled[4] = true;
                numOfChEnable++;
            }
            else
            {
                AD_enabled[4] = false;
            }

            if ( ( theHeader.AD_ctrl_word & 0x20 ) != 0 ) // AE_EN
            {
                AD_enabled[5] = true;
                numOfChEnable++;
            }
            else
            {
                AD_enabled[5] = false;
            }

        } // End_Of updateChEnabledFromStatus




        /// <summary>
        /// Asks the shell to open log.rtf from the working directory. Any failure, such as the file
        /// not existing yet, is ignored.
        /// </summary>
        private void openLogFileBT_Click( object sender, EventArgs e )
        {
            try
            {
                System.Diagnostics.Process proc = Process.Start( "log.rtf" );
            }
            catch
            {
            }
        }
    }
}
