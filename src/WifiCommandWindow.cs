/*
 * Each Send trims the typed text, appends CR LF and packs it after a length byte into a
 * SEND_CMD_TO_PORT_2 request. It runs that request through the main form's command handler and,
 * when that succeeds, appends the sent text and the ASCII reply to the read-only log. The log
 * grows until the window is closed.
 */
using System;
using System.Windows.Forms;

namespace QUADATRA
{
    /// <summary>
    /// Setup > unit WIFI setting > Advanced WIFI command: sends a typed command to the unit's
    /// WIFI module with SEND_CMD_TO_PORT_2, as the join form sends its AT commands, and shows
    /// the reply.
    /// </summary>
    public class WifiCommandWindow : Form
    {
        public mainForm mainForm;
        private TextBox commandTB;
        private RichTextBox replyRTB;

        public WifiCommandWindow(mainForm main)
        {
            mainForm = main;
            commandTB = new TextBox();
            commandTB.Name = "commandTB";
            commandTB.Location = new System.Drawing.Point(12, 12);
            commandTB.Size = new System.Drawing.Size(330, 22);
            replyRTB = new RichTextBox();
            replyRTB.Name = "replyRTB";
            replyRTB.ReadOnly = true;
            replyRTB.Location = new System.Drawing.Point(12, 45);
            replyRTB.Size = new System.Drawing.Size(490, 200);
            Controls.Add(commandTB);
            Controls.Add(replyRTB);
            AcceptButton = UnitDialog.button(this, "sendBT", "Send", 360, 9, sendBT_Click);
            UnitDialog.button(this, "closeBT", "Close", 360, 255, (s, e) => Close());
            ClientSize = new System.Drawing.Size(515, 295);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            Name = "WifiCommandWindow";
            Text = "Advanced WIFI command";
        }

        private void sendBT_Click(object sender, EventArgs e)
        {
            string command_string = commandTB.Text.Trim() + "\r\n";
            // Length + 3 leaves byte 0, the length at byte 1, the text from byte 2 and one byte
            // after it; typing AT gives 4 characters and a 7-byte buffer.
            CommandType commandType = new CommandType(ToolCommand.SEND_CMD_TO_PORT_2, command_string.Length + 3, 10000);
            commandType.receive_timeout = 2000;
            commandType.outBuff[1] = (byte)command_string.Length;
            for (int i = 0; i < command_string.Length; i++)
            {
                // Each character is cast to a byte, keeping only its low 8 bits, so only ASCII
                // text goes out unchanged.
                commandType.outBuff[2 + i] = (byte)command_string[i];
            }
            Cursor = Cursors.WaitCursor;
            if (mainForm.commandHandler.executeCommand(commandType))
            {
                replyRTB.AppendText("> " + command_string);
                // A failed executeCommand shows and logs nothing; only a run that received zero
                // bytes brings up the error.
                if (commandType.actualReceivedNum > 0)
                {
                    // Only the actualReceivedNum bytes are decoded, not the whole input buffer.
                    replyRTB.AppendText(System.Text.Encoding.ASCII.GetString(commandType.inBuff, 0, commandType.actualReceivedNum) + "\r\n");
                }
                else
                {
                    MessageBox.Show("No correct response received from the unit.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            Cursor = Cursors.Default;
        }
    }
}
