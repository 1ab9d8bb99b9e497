/*
 * Each check box sends its switch command as soon as the user changes it, then rereads the header
 * and redraws the boxes from the header's status bits. The result is that a box shows the stored
 * status, not just the click. The showing flag keeps those redraws from firing the change handlers
 * and sending commands again. The turn-off button asks first, then sends the main power command
 * itself and checks the reply.
 */
using System;
using System.Windows.Forms;

namespace QUADATRA
{
    /// <summary>
    /// System > Control > Power management: the unit's power switches, each shown with its
    /// state from the header's status bits (set = off); the header has no bit for the power
    /// saving mode, so its box keeps what was last chosen here. The GPS and +-11 V switches
    /// take 1 for off, the oscillator 1 for on, as the main window's hidden items send them.
    /// </summary>
    public class PowerManagmentForm : Form
    {
        public mainForm mainForm;
        private CheckBox gpsCB, ocxoCB, extCB, wifiCB, wi232CB, savingCB;
        /// <summary>
        /// True only while showStatus sets the boxes; the CheckedChanged handlers return at once
        /// while it is set, or setting a box from the status would send its command back to the
        /// unit.
        /// </summary>
        private bool showing;

        public PowerManagmentForm(mainForm main)
        {
            mainForm = main;
            gpsCB = power("gpsCB", "GPS power", 12, ToolCommand.GPS_INT_POWER, true);
            ocxoCB = power("ocxoCB", "Oven controlled oscillator power", 40, ToolCommand.OCO_PWON, false);
            extCB = power("extCB", "External +-11 V power", 68, ToolCommand.GPS_EXT_POWER, true);
            wifiCB = power("wifiCB", "WIFI power", 96, ToolCommand.TURN_OFF_ON_WIFI, true);
            wi232CB = power("wi232CB", "WI232 wireless power", 124, ToolCommand.TURN_OFF_ON_WI232, true);
            savingCB = power("savingCB", "WI232/WIFI power saving mode", 152, ToolCommand.TURN_OFF_ON_WI232_WIFI_POWER_SAVING_MODE, false);
            UnitDialog.button(this, "unitOffBT", "Turn unit OFF", 12, 190, unitOffBT_Click);
            UnitDialog.button(this, "closeBT", "Close", 172, 190, (s, e) => Close());
            ClientSize = new System.Drawing.Size(330, 230);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            Name = "PowerManagmentForm";
            Text = "Power management";
            Shown += (s, e) => showStatus();
        }

        private CheckBox power(string name, string text, int y, ToolCommand command, bool oneIsOff)
        {
            CheckBox box = new CheckBox();
            box.Name = name;
            box.Text = text + " ON";
            box.AutoSize = true;
            box.Location = new System.Drawing.Point(12, y);
            box.CheckedChanged += (s, e) =>
            {
                if (showing)
                {
                    return;
                }
                Cursor = Cursors.WaitCursor;
                // Checked XOR oneIsOff: with oneIsOff true (GPS, +-11 V, WIFI, WI232) ticking
                // sends 0 and clearing sends 1; with false (oscillator, power saving) ticking
                // sends 1.
                byte value = (byte)((box.Checked ^ oneIsOff) ? 1 : 0);
                // The header is reread only when send returns true, but showStatus runs either
                // way, so the box is reset from whatever status the display header then holds.
                if (UnitDialog.send(mainForm, command, value, 2000))
                {
                    UnitDialog.readHeader(mainForm, ToolCommand.RS232_GetHeader);
                }
                showStatus();
                Cursor = Cursors.Default;
            };
            Controls.Add(box);
            return box;
        }

        private void showStatus()
        {
            ulong status = mainForm.commandHandler.theHeader_display.status;
            showing = true;
            gpsCB.Checked = (status & ConstDefinition.mask_BIT46_GPS_POWER_OFF_MSG) == 0;
            ocxoCB.Checked = (status & ConstDefinition.mask_BIT47_OCCOM_POWER_OFF_MSG) == 0;
            // Bit 48 is tested with a literal mask, 0x1000000000000 being 1 << 48.
            extCB.Checked = (status & 0x1000000000000) == 0;
            wifiCB.Checked = (status & ConstDefinition.mask_BIT62_WIFI_POWER_OFF_MSG) == 0;
            wi232CB.Checked = (status & ConstDefinition.mask_BIT63_WL_RS232_POWER_OFF_MSG) == 0;
            showing = false;
        }

        private void unitOffBT_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Are you sure you want to turn OFF EVDEVAN-820 power remotely? you can NOT turn ON the power remotely after it is OFF.",
                "Warning ...", MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }
            CommandType theCommand = new CommandType(ToolCommand.MAIN_POWER_ONOFF, 2, 2);
            theCommand.receive_timeout = 2000;
            // An error shows only when the command ran but the reply's checksum failed or its
            // first byte differs from the first byte sent; when executeCommand returns false
            // nothing is shown here.
            if (mainForm.commandHandler.executeCommand(theCommand) &&
                (theCommand.actualReceivedChecksumOK == false || theCommand.inBuff[0] != theCommand.outBuff[0]))
            {
                MessageBox.Show("No correct response received from the unit.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
