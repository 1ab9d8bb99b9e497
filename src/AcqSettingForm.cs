/*
 * Validates and sends the SD-card acquisition settings to the unit, then reads back the unit's
 * header so the main window can refresh. The Apply handler checks the file name, packs three
 * checkbox flags, the file size and the file-count limit into one command buffer, and runs it
 * through the main form's command handler. It then sends a second command that fetches the header,
 * stores it in the shared commandHandler header fields and sets mainForm.updateData. Closing a
 * non-modal instance hides it instead of disposing it, so the same form and its field values can
 * be shown again.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;
using System.Management;

namespace QUADATRA
{
    public partial class AcqSettingForm : Form
    {
        /// <summary>
        /// Gives access to commandHandler and the shared header fields; the constructor sets it,
        /// and set_Click dereferences it without a null check.
        /// </summary>
        public mainForm mainForm;
        // acq settings
        public double samplingFrequency;
        /// <summary>
        /// Nothing in this class assigns this field, samplingFrequency or numOfFGEnable; set_Click
        /// reads all three, so they must hold current values before Apply is pressed.
        /// </summary>
        public int chEnabled;
        public int numOfFGEnable;

        /// <summary>
        /// The tooltips are attached after InitializeComponent because the controls they refer to
        /// do not exist before it runs.
        /// </summary>
        public AcqSettingForm(mainForm main)
        {
            InitializeComponent();
            mainForm = main;

            toolTip1.SetToolTip(this.set, "Send the above settings to VALVATRO; if VALVATRO is already acquiring, the file setting will be ignored");
            toolTip1.SetToolTip(this.closeBT, "Close window");
            toolTip1.SetToolTip(this.sdFileNametextBox, "File name format: /myfilename or /myfoldername/myfilename");
            toolTip1.SetToolTip(this.sdFileSizetextBox, "File size is from about 500 KB to 32000 KB, it will be automatically rounded to the multiple number of data block(92 pages/block, 512 bytes/page)");
        }

        /// <summary>
        /// Both name checks apply only while SD saving is enabled; with it disabled, an empty name
        /// is still sent, as a zero-length field.
        /// </summary>
        private void set_Click(object sender, EventArgs e)
        {
            if (enableSDcheckBox.Checked == true)
            {
                if (sdFileNametextBox.Text.Length == 0)
                {
                    MessageBox.Show("Please input the file name to save in the SD card.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                if (sdFileNametextBox.Text.Substring(0, 1) != "/")
                {
                    MessageBox.Show("The file name is not correct, it should be in such format: /myfilename or /myfoldername/myfilename", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }

            try
            {
                this.Cursor = Cursors.WaitCursor;

                // Bit 0 enables SD saving, bit 1 forces an acquisition restart and bit 2 selects
                // header-only sending. Example: the first and third boxes checked give 0x05.
                byte sendSetting = 0;
                if (enableSDcheckBox.Checked == true)
                    sendSetting += 0x01;
                if (forceAcqcheckBox.Checked == true)
                    sendSetting += 0x02;
                if (sendHeaderOnlycheckBox.Checked == true)
                    sendSetting += 0x04;

                CommandType theCmdFileSetting;
                char[] fileBufferAscii = sdFileNametextBox.Text.ToCharArray();
                // Layout: [0] command code, [1] flags, [2..5] size, [6..9] file limit, [10] name
                // length, [11..] name bytes. The final byte is not written here and stays 0. The
                // second length argument of 2 is the reply buffer size.
                theCmdFileSetting = new CommandType(ToolCommand.unitSD_acquisition_setup, (11 + fileBufferAscii.Length + 1), 2);

                theCmdFileSetting.outBuff[1] = sendSetting;

                // Example: with 180 sectors per header, numOfFGEnable 0 and chEnabled 6, this is
                // (180 + 0 + 2) * 512 = 93184 bytes. With numOfFGEnable 3, the integer division
                // 180 * 3 / 6 adds 90, giving 272 * 512 bytes.
                int headerSizeInBytes = (ConstDefinition.NUM_OF_AD24_SECTOR_PER_HEADER + ConstDefinition.NUM_OF_AD24_SECTOR_PER_HEADER * numOfFGEnable / chEnabled + 2) * 512;

                int sectorSize = (int)(Convert.ToDouble(sdFileSizetextBox.Text));
                if (sectorSize > 100000)
                    sectorSize = 100000;
                if (sectorSize < 100)
                    sectorSize = 100;

                // Example: 23000 KB with 93184-byte headers gives 23552000 / 93184 = 252.7,
                // rounded up to 253, and 253 * 93184 / 1024 = 23023 KB. The rounded value is
                // written back to the text box.
                uint fileSize = (uint)(Math.Ceiling((sectorSize * 1024.0) / (double)headerSizeInBytes) * headerSizeInBytes / 1024.0); // rounded up to a whole number of headers

                sdFileSizetextBox.Text = System.Convert.ToString(fileSize);

                // Big-endian, most significant byte first. fileSize * 2 is the size counted in
                // 512-byte units, because 1 KB is two 512-byte units.
                theCmdFileSetting.outBuff[2] = (byte)(((uint)fileSize * 2) >> 24 & 0xff);
                theCmdFileSetting.outBuff[3] = (byte)(((uint)fileSize * 2) >> 16 & 0xff);
                theCmdFileSetting.outBuff[4] = (byte)(((uint)fileSize * 2) >> 8 & 0xff);
                theCmdFileSetting.outBuff[5] = (byte)(((uint)fileSize * 2) & 0xff);

                theCmdFileSetting.outBuff[6] = (byte)(((uint)SDfileLimitnumericUpDown.Value) >> 24 & 0xff);
                theCmdFileSetting.outBuff[7] = (byte)(((uint)SDfileLimitnumericUpDown.Value) >> 16 & 0xff);
                theCmdFileSetting.outBuff[8] = (byte)(((uint)SDfileLimitnumericUpDown.Value) >> 8 & 0xff);
                theCmdFileSetting.outBuff[9] = (byte)(((uint)SDfileLimitnumericUpDown.Value) & 0xff);
                theCmdFileSetting.outBuff[10] = (byte)fileBufferAscii.Length;
                // For example, 23023 KB and a limit of 1000 files display as 23023 MB.
                label2.Text = "Total: " + (fileSize * (double)SDfileLimitnumericUpDown.Value / 1000.0).ToString() + " MB";
                // The duration divides bytes by (channels + fluxgate channels) * bytes per sample
                // * sampling frequency. It is only shown when at least one channel is enabled.
                if (chEnabled > 0)
                {
                    long duration = (int)(((double)fileSize) * 1024 * ((double)SDfileLimitnumericUpDown.Value) * 0.989010989010989 / ((chEnabled + numOfFGEnable) * ConstDefinition.NUM_OF_BYTE_PER_AD * samplingFrequency));
                    int hour = (int)Math.Floor(duration / 3600.0);
                    int minute = (int)Math.Floor((duration - hour * 3600.0) / 60.0);
                    int second = (int)Math.Round(duration - hour * 3600.0 - minute * 60.0);
                    label1.Text = "Duration: " + hour.ToString() + " hr. " + minute.ToString() + " min. " + second.ToString() + " s";
                }

                for (int i = 0; i < fileBufferAscii.Length; i++)
                {
                    // Each char is narrowed to a single byte, starting right after the length byte
                    // at index 10.
                    theCmdFileSetting.outBuff[11 + i] = (byte)(fileBufferAscii[i]);
                }

                theCmdFileSetting.receive_timeout = 5000;


                if (this.mainForm.commandHandler.executeCommand(theCmdFileSetting) == true)
                {
                    // A reply is accepted only if its checksum is correct and its first byte
                    // echoes the command code. When executeCommand returns false, no message is
                    // shown and execution falls through to the header request.
                    if ((theCmdFileSetting.actualReceivedChecksumOK == false) || (theCmdFileSetting.inBuff[0] != theCmdFileSetting.outBuff[0]))
                    {
                        MessageBox.Show("No correct response received from Unit.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        this.Cursor = Cursors.Default;
                        return;
                    }
                }

                // The header request is sent even when SD saving is disabled, so the display picks
                // up whatever the unit now reports.
                theCmdFileSetting = new CommandType(ToolCommand.get_acquire_sequence_setting, 2, (int)ConstDefinition.HEADER_BYTE_SIZE);
                theCmdFileSetting.receive_timeout = 2000;

                if (this.mainForm.commandHandler.executeCommand(theCmdFileSetting) == true)
                {
                    if (theCmdFileSetting.actualReceivedChecksumOK == true)
                    {
                        // The parsed header is copied into theHeader_display, and
                        // mainForm.updateData is raised, only after a reply with a correct
                        // checksum.
                        dataFunctions.retrieveHeaderFromBuffer(ref theCmdFileSetting.inBuff, theCmdFileSetting.inBuff.Length, ref mainForm.commandHandler.theHeader, ref mainForm.commandHandler.computedHeader);
                        mainForm.commandHandler.theHeader_display = mainForm.commandHandler.theHeader;
                        mainForm.updateData = true;
                    }
                    else
                    {
                        MessageBox.Show("No correct response received from the unit.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }

                this.Cursor = Cursors.Default;


            }
            catch (Exception ex)
            {
                // Parse failures and any exception from either command end up here, so the message
                // text is not always about the input format.
                MessageBox.Show("Please check the input format --- " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Cursor = Cursors.Default;
            }

        }



        private void closeBT_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void AcqSettingForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A modal dialog closes normally.
            if (Modal) return;  // a closed dialog is kept; hiding one leaves the main window disabled under Mono
            // Cancelling and hiding keeps this instance alive, so the values typed into it remain
            // when it is shown again.
            e.Cancel = true; // this cancel the close event.
            this.Hide();
        }
    }
}
