/*
 * Runs a gain calibration on the unit and shows the resulting gain table, one text box per
 * channel. Calibrate executes the command directly through the main window's command handler and
 * checks the reply. It then reads a header so that showTable can slice the table out of the shared
 * header.
 */
using System;
using System.Windows.Forms;

namespace QUADATRA
{
    /// <summary>
    /// System > Gain verification: runs the unit's gain calibration (GAIN_CALIBRATION) and shows
    /// the per-channel gain calibration table that the header carries (24 characters a channel).
    /// </summary>
    public class GainCalForm : Form
    {
        public mainForm mainForm;
        private TextBox[] channelTB = new TextBox[ConstDefinition.NUM_OF_CH];

        public GainCalForm(mainForm main)
        {
            mainForm = main;
            for (int ch = 0; ch < ConstDefinition.NUM_OF_CH; ch++)
            {
                channelTB[ch] = UnitDialog.field(this, "ch" + (ch + 1) + "TB", "Channel " + (ch + 1) + " gains 1/4/16/62", 12, 12 + 28 * ch);
                channelTB[ch].Width = 200;
            }
            UnitDialog.button(this, "calibrateBT", "Calibrate", 12, 185, calibrateBT_Click);
            UnitDialog.button(this, "closeBT", "Close", 222, 185, (s, e) => Close());
            ClientSize = new System.Drawing.Size(380, 225);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            Name = "GainCalForm";
            Text = "Gain verification";
            Shown += (s, e) => showTable();
        }

        private void calibrateBT_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            CommandType cmd = new CommandType(ToolCommand.GAIN_CALIBRATION, 2, 2);
            // Set before executing so this longer wait applies to the calibration run.
            cmd.receive_timeout = 30000;
            if (mainForm.commandHandler.executeCommand(cmd))
            {
                // The reply counts only if its checksum is correct and its first byte echoes the
                // first byte sent; a false executeCommand shows no message here.
                if (cmd.actualReceivedChecksumOK && cmd.inBuff[0] == cmd.outBuff[0])
                {
                    if (UnitDialog.readHeader(mainForm, ToolCommand.RS232_GetHeader))
                    {
                        showTable();
                    }
                }
                else
                {
                    MessageBox.Show("No correct response received from the unit.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            Cursor = Cursors.Default;
        }

        private void showTable()
        {
            char[] table = mainForm.commandHandler.theHeader.ch_gain_cal_table;
            if (table == null)
            {
                return;
            }
            for (int ch = 0; ch < ConstDefinition.NUM_OF_CH; ch++)
            {
                // Each channel owns 24 characters: channel 3 (ch 2) reads characters 48 to 71,
                // with NULs turned into spaces before trimming.
                channelTB[ch].Text = new string(table, 24 * ch, 24).Replace('\0', ' ').Trim();
            }
        }
    }
}
