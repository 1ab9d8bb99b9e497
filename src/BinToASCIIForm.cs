/*
 * Converts a saved binary recording into a tab-separated text file. The user picks an input file,
 * and Convert runs the static convert method. That method reads the whole file into memory, walks
 * it packet by packet and hands each packet to the dataFunctions helpers. Header packets are
 * written out as header lines and decide which channels are enabled; the data packets that follow
 * each become one text line per sample. The form hides instead of closing, so its paths stay
 * filled between uses.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace QUADATRA
{
    /// <summary>
    /// Converts a binary file saved by the program (raw KMSH header and KMSD data packets) to
    /// text: each header packet as the header lines of dataFunctions.saveHeaderToFile, then one
    /// line per sample with the values of the enabled channels.
    /// </summary>
    public class BinToASCIIForm : Form
    {
        #region Windows Form Designer generated code
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox inputTextBox;
        private System.Windows.Forms.TextBox outputTextBox;
        private System.Windows.Forms.Button inputBT;
        private System.Windows.Forms.Button outputBT;
        private System.Windows.Forms.Button convertBT;
        private System.Windows.Forms.Button closeBT;
        private System.Windows.Forms.Label resultLabel;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.inputTextBox = new System.Windows.Forms.TextBox();
            this.outputTextBox = new System.Windows.Forms.TextBox();
            this.inputBT = new System.Windows.Forms.Button();
            this.outputBT = new System.Windows.Forms.Button();
            this.convertBT = new System.Windows.Forms.Button();
            this.closeBT = new System.Windows.Forms.Button();
            this.resultLabel = new System.Windows.Forms.Label();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 18);
            this.label1.Text = "Binary file";
            this.inputTextBox.Location = new System.Drawing.Point(100, 15);
            this.inputTextBox.Name = "inputTextBox";
            this.inputTextBox.Size = new System.Drawing.Size(330, 22);
            this.inputBT.Location = new System.Drawing.Point(440, 13);
            this.inputBT.Name = "inputBT";
            this.inputBT.Size = new System.Drawing.Size(75, 26);
            this.inputBT.Text = "Browse";
            this.inputBT.Click += new System.EventHandler(this.inputBT_Click);
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 52);
            this.label2.Text = "ASCII file";
            this.outputTextBox.Location = new System.Drawing.Point(100, 49);
            this.outputTextBox.Name = "outputTextBox";
            this.outputTextBox.Size = new System.Drawing.Size(330, 22);
            this.outputBT.Location = new System.Drawing.Point(440, 47);
            this.outputBT.Name = "outputBT";
            this.outputBT.Size = new System.Drawing.Size(75, 26);
            this.outputBT.Text = "Browse";
            this.outputBT.Click += new System.EventHandler(this.outputBT_Click);
            this.convertBT.Location = new System.Drawing.Point(150, 90);
            this.convertBT.Name = "convertBT";
            this.convertBT.Size = new System.Drawing.Size(100, 28);
            this.convertBT.Text = "Convert";
            this.convertBT.Click += new System.EventHandler(this.convertBT_Click);
            this.closeBT.Location = new System.Drawing.Point(270, 90);
            this.closeBT.Name = "closeBT";
            this.closeBT.Size = new System.Drawing.Size(100, 28);
            this.closeBT.Text = "Close";
            this.closeBT.Click += new System.EventHandler(this.closeBT_Click);
            this.resultLabel.AutoSize = true;
            this.resultLabel.Location = new System.Drawing.Point(12, 130);
            this.resultLabel.Name = "resultLabel";
            this.openFileDialog1.Filter = "Binary files (*.binary)|*.binary|All files (*.*)|*.*";
            this.saveFileDialog1.Filter = "Text files (*.txt)|*.txt|All files (*.*)|*.*";
            this.ClientSize = new System.Drawing.Size(530, 160);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.inputTextBox);
            this.Controls.Add(this.inputBT);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.outputTextBox);
            this.Controls.Add(this.outputBT);
            this.Controls.Add(this.convertBT);
            this.Controls.Add(this.closeBT);
            this.Controls.Add(this.resultLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "BinToASCIIForm";
            this.Text = "Binary to ASCII";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.BinToASCIIForm_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion Windows Form Designer generated code

        public mainForm mainForm;

        public BinToASCIIForm(mainForm main)
        {
            InitializeComponent();
            CenterToScreen();
            mainForm = main;
        }

        private void inputBT_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                inputTextBox.Text = openFileDialog1.FileName;
                // Proposes the output beside the input with only the extension changed, e.g.
                // run.binary becomes run.txt; the output Browse can still replace it.
                outputTextBox.Text = Path.ChangeExtension(openFileDialog1.FileName, ".txt");
            }
        }

        private void outputBT_Click(object sender, EventArgs e)
        {
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                outputTextBox.Text = saveFileDialog1.FileName;
            }
        }

        private void convertBT_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                int headers;
                long samples;
                // A false result means only that the file did not start with a header; I/O errors
                // such as a missing input file arrive as exceptions and go to the catch below.
                if (convert(inputTextBox.Text, outputTextBox.Text, out headers, out samples))
                {
                    resultLabel.Text = headers.ToString() + " headers and " + samples.ToString() + " samples converted to " + outputTextBox.Text;
                }
                else
                {
                    resultLabel.Text = "";
                    MessageBox.Show("The file is not a binary data file saved by this program.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Returns false, writing nothing, when the file does not start with a header packet.
        /// </summary>
        public static bool convert(string inputPath, string outputPath, out int headers, out long samples)
        {
            headers = 0;
            samples = 0;
            byte[] data = File.ReadAllBytes(inputPath);
            // Only the first packet must be a header, and the file must hold at least one header's
            // worth of bytes; later packets are found by scanning.
            if (data.Length < ConstDefinition.HEADER_BYTE_SIZE || data[0] != 'K' || data[1] != 'M' || data[2] != 'S' || data[3] != 'H')
            {
                return false;
            }

            HeaderStruct theHeader = new HeaderStruct();
            ComputedHeader computedHeader = new ComputedHeader();
            // These variables live across the whole loop, so every data packet is decoded with the
            // channel enables set by the latest header before it.
            bool[] AD_enabled = new bool[9];
            int numOfChEnable = 0;
            int numOfFGEnable = 0;
            int numOfPointInPacket = 0;
            double[][] AD_Ch = new double[9][];
            for (int i = 0; i < 9; i++)
            {
                // Allocated once and reused by every data packet; retrieveDataFromBuffer fills
                // them and sets numOfPointInPacket to the count of valid leading entries.
                AD_Ch[i] = new double[15360];
            }

            // Opened before the try, so a failure to create the output propagates with nothing to
            // close; once open, the finally closes it even if decoding throws, leaving a partial
            // file.
            StreamWriter sw = new StreamWriter(outputPath);
            try
            {
                int at = 0;
                while (at + 6 <= data.Length)
                {
                    // resynchronise on the next packet start, as the program's reader does
                    if (data[at] != 'K' || data[at + 1] != 'M' || data[at + 2] != 'S' || (data[at + 3] != 'H' && data[at + 3] != 'D'))
                    {
                        at++;
                        continue;
                    }
                    // Big-endian length of the whole packet, tag and length bytes included, since
                    // the copy below starts at the tag: bytes 0x01 0x2C give 300.
                    int packetByteNum = data[at + 4] << 8 | data[at + 5];
                    // A too-short length or a packet running past the end stops the scan, so a
                    // truncated tail is dropped.
                    if (packetByteNum < 11 || at + packetByteNum > data.Length)
                    {
                        break;
                    }
                    byte[] packet = new byte[packetByteNum];
                    Array.Copy(data, at, packet, 0, packetByteNum);
                    int checkSum = 0;
                    foreach (byte b in packet)
                    {
                        checkSum += b;
                    }
                    // Advances past the packet before the checksum test, so a corrupt packet is
                    // skipped whole instead of being rescanned byte by byte.
                    at += packetByteNum;
                    // The sum of every byte of the packet, kept to its low eight bits, must equal
                    // ConstDefinition.CHECKSUM.
                    if ((checkSum & 0xFF) != ConstDefinition.CHECKSUM)
                    {
                        continue;
                    }

                    if (packet[3] == 'H')
                    {
                        // Decode the header, derive the channel enables and counts from it, then
                        // write it; saveHeaderToFile uses the enables that the previous call just
                        // set.
                        dataFunctions.retrieveHeaderFromBuffer(ref packet, packetByteNum, ref theHeader, ref computedHeader);
                        dataFunctions.updateChEnabledFromStatus(ref theHeader, ref numOfChEnable, ref numOfFGEnable, ref AD_enabled);
                        dataFunctions.saveHeaderToFile(ref sw, ref theHeader, ref computedHeader, ref AD_enabled);
                        headers++;
                    }
                    else if (headers > 0 && numOfChEnable + numOfFGEnable > 0)
                    {
                        // Data packets before the first header, or while no channel is enabled,
                        // are dropped without being counted.
                        dataFunctions.retrieveDataFromBuffer(ref packet, ref AD_Ch, packetByteNum, ref AD_enabled,
                            ref numOfChEnable, ref numOfFGEnable, ref numOfPointInPacket, ref theHeader);
                        for (int j = 0; j < numOfPointInPacket; j++)
                        {
                            // Sample numbers run on from 1 across the whole file and are not
                            // restarted by later headers.
                            samples++;
                            sw.Write(samples.ToString());
                            for (int ch = 0; ch < 9; ch++)
                            {
                                if (AD_enabled[ch])
                                {
                                    // Enabled channels are written in index order with four
                                    // decimals; ToString uses the current culture, so the decimal
                                    // separator follows the PC's settings.
                                    sw.Write("\t" + AD_Ch[ch][j].ToString("F4"));
                                }
                            }
                            sw.Write("\r\n");
                        }
                    }
                }
            }
            finally
            {
                sw.Close();
            }
            // True even when no data packet was converted.
            return true;
        }

        private void closeBT_Click(object sender, EventArgs e)
        {
            Hide();
        }

        private void BinToASCIIForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // hidden, not closed, so the main window can show it again
            e.Cancel = true;
            Hide();
        }
    }
}
