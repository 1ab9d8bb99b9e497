/*
 * Shows two logs in one window: commands sent, with their output buffers, and the most recently
 * received packet. commandLogWindowUpdate appends one command block per call, while
 * RxLogWindowUpdate redraws the receive view from mainForm.commandHandler.displayOnePacketDataBuf.
 * displayeEnable mirrors the Enable display checkbox and is not read inside this class. Closing
 * only hides the window, so the same instance and its logs stay alive.
 */
using System;
using System.Windows.Forms;

namespace QUADATRA
{
    public partial class RawDataForm : Form
    {
        public mainForm mainForm;                  //main form
        public bool displayeEnable;                //enable the display of the Rx data log

        /// <summary>
        /// Counts command blocks appended since the command log was last cleared, by the button or
        /// by auto-clear.
        /// </summary>
        private int commandIntheLogWindow;         //Command in the log window

        public RawDataForm(mainForm main)
        {
            InitializeComponent();

            this.mainForm = main;

            displayeEnable = false;
        }

        private void txLogClearButton_Click(object sender, EventArgs e)
        {
            commandLogWindowRichTextBox.Clear();
            commandIntheLogWindow = 0;
        }

        public void commandLogWindowUpdate(CommandType theCommand)
        {
            //clear the window when it reach some limit
            if (txLogClearCheckBox.Checked)
            {
                // With Auto checked, the log holds at most 10 blocks: after 10 calls the count is
                // 10, so the 11th call clears first and leaves the count at 1.
                if (commandIntheLogWindow >= 10)
                {
                    commandLogWindowRichTextBox.Clear();
                    commandIntheLogWindow = 0;
                }
            }

            // The count also grows while Auto is off, so checking Auto later with 10 or more
            // blocks shown clears on the next command.
            commandIntheLogWindow = commandIntheLogWindow + 1;

            //Display
            commandLogWindowRichTextBox.SelectionColor = System.Drawing.Color.Green;
            commandLogWindowRichTextBox.AppendText("*******************************************************************************************************************************************************************" + "\r\n");

            commandLogWindowRichTextBox.SelectionColor = System.Drawing.Color.Blue;
            commandLogWindowRichTextBox.AppendText("Command ID = " + theCommand.commandID.ToString() + "\t\t");
            commandLogWindowRichTextBox.AppendText("Time = " + theCommand.commandTime.ToString() + "\t\t");
            commandLogWindowRichTextBox.AppendText("Expected Output number = " + theCommand.outLength.ToString() + "\t\t");

            //highlight it when the data length mismatch
            if (theCommand.outLength != theCommand.actualOutputNum)
            {
                // Only the actual output count turns red on a mismatch. The header and buffer
                // lines are recoloured separately.
                commandLogWindowRichTextBox.SelectionColor = System.Drawing.Color.Red;
            }
            else
            {
                commandLogWindowRichTextBox.SelectionColor = System.Drawing.Color.Blue;
            }

            commandLogWindowRichTextBox.AppendText("Actual Output number = " + theCommand.actualOutputNum.ToString() + "\r\n");

            //Display the output buffer value
            for (int i = 0; i < theCommand.outLength; i++)
            {
                // Starts a new row every 8 values, labelled with the index of its first value
                // (Word 0, Word 8, Word 16…), each value shown as two-digit hex.
                if (i % 8 == 0)
                {
                    commandLogWindowRichTextBox.SelectionColor = System.Drawing.Color.Blue;
                    commandLogWindowRichTextBox.AppendText("\r\nWord " + i.ToString() + "\t\t");
                    commandLogWindowRichTextBox.SelectionColor = System.Drawing.Color.Black;
                }
                // Reads outLength entries, the expected count, even when actualOutputNum differs.
                commandLogWindowRichTextBox.AppendText(theCommand.outBuff[i].ToString("X2") + "\t");
            }

            commandLogWindowRichTextBox.AppendText("\n\r" + "\n\r");
        }

        public void RxLogWindowUpdate()
        {
            // Clearing first means only the latest packet is ever shown.
            dataLogWindowRichTextBox.Clear();

            dataLogWindowRichTextBox.SelectionColor = System.Drawing.Color.Blue;

            dataLogWindowRichTextBox.SelectionColor = System.Drawing.Color.Green;
            dataLogWindowRichTextBox.AppendText("*****************************************************" + "\r\n");

            // Builds a big-endian length from bytes 4 and 5, e.g. 0x01 and 0x20 give 256 + 32 =
            // 288. That many bytes are printed from index 0, header included.
            int dataLenth = ((this.mainForm.commandHandler.displayOnePacketDataBuf[4] << 8) & 0xff00) + this.mainForm.commandHandler.displayOnePacketDataBuf[5];

            for (int i = 0; i < dataLenth; i++)
            {
                if (i % 8 == 0)
                {
                    dataLogWindowRichTextBox.SelectionColor = System.Drawing.Color.Blue;
                    dataLogWindowRichTextBox.AppendText("\r\nByte " + i.ToString() + "\t\t");
                    dataLogWindowRichTextBox.SelectionColor = System.Drawing.Color.Black;
                }
            	dataLogWindowRichTextBox.AppendText(this.mainForm.commandHandler.displayOnePacketDataBuf[i].ToString("X2") + "\t");
            }

            dataLogWindowRichTextBox.AppendText("\n\r");
        }

        private void RawDataForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            //Hide the form when the user requests to close the form
            e.Cancel = true;
            // Cancelling the close and hiding keeps the form for reuse with Show.
            Hide();
        }

        private void RXdisplaycheckBox_CheckedChanged(object sender, EventArgs e)
        {
            displayeEnable = RXdisplaycheckBox.Checked;
        }
    }
}
