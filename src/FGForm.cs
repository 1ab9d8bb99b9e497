/*
 * Shows the fluxgate part of the unit's header and lets the user refresh it or run a field
 * compensation. The constructor builds every box and button in code through the UnitDialog
 * helpers. Read asks the unit for a fluxgate header. Compensate sends the compensation command and
 * then reads the header again. Both of these, and Shown, end in showHeader, which copies values
 * from the header and computed header held by the main window's command handler rather than
 * keeping its own copy.
 */
using System;
using System.Windows.Forms;

namespace QUADATRA
{
    /// <summary>
    /// System > Fluxgate information: the fluxgate fields of the unit's header, read with
    /// FG_GET_INFO; Compensate has the unit null the static field with FG_XYZ_COMPENSATION.
    /// </summary>
    public class FGForm : Form
    {
        public mainForm mainForm;
        private TextBox snTB, orientationTB, frequencyTB, compXTB, compYTB, compZTB, accXTB, accYTB, accZTB, pressureTB, adXTB, adYTB, adZTB;

        public FGForm(mainForm main)
        {
            mainForm = main;
            snTB = UnitDialog.field(this, "snTB", "Fluxgate SN", 12, 12);
            orientationTB = UnitDialog.field(this, "orientationTB", "X orientation / angle", 12, 40);
            frequencyTB = UnitDialog.field(this, "frequencyTB", "Sampling frequency (Hz)", 12, 68);
            compXTB = UnitDialog.field(this, "compXTB", "Compensation X (nT)", 12, 96);
            compYTB = UnitDialog.field(this, "compYTB", "Compensation Y (nT)", 12, 124);
            compZTB = UnitDialog.field(this, "compZTB", "Compensation Z (nT)", 12, 152);
            // Second column at x 330, again with rows 28 pixels apart from the top.
            accXTB = UnitDialog.field(this, "accXTB", "Accelerometer X (mg)", 330, 12);
            accYTB = UnitDialog.field(this, "accYTB", "Accelerometer Y (mg)", 330, 40);
            accZTB = UnitDialog.field(this, "accZTB", "Accelerometer Z (mg)", 330, 68);
            pressureTB = UnitDialog.field(this, "pressureTB", "Pressure (kPa)", 330, 96);
            adXTB = UnitDialog.field(this, "adXTB", "AD X", 330, 124);
            adYTB = UnitDialog.field(this, "adYTB", "AD Y", 330, 152);
            adZTB = UnitDialog.field(this, "adZTB", "AD Z", 330, 180);
            UnitDialog.button(this, "readBT", "Read", 12, 215, readBT_Click);
            UnitDialog.button(this, "compensateBT", "Compensate", 162, 215, compensateBT_Click);
            // Close really closes this form; no FormClosing handler hides it, unlike the converter
            // and processing dialogs.
            UnitDialog.button(this, "closeBT", "Close", 482, 215, (s, e) => Close());
            ClientSize = new System.Drawing.Size(640, 255);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            Name = "FGForm";
            Text = "Fluxgate information";
            // Fills the boxes from whatever header the command handler already holds, without
            // talking to the unit.
            Shown += (s, e) => showHeader();
        }

        private void readBT_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            if (UnitDialog.readHeader(mainForm, ToolCommand.FG_GET_INFO))
            {
                showHeader();
            }
            Cursor = Cursors.Default;
        }

        private void compensateBT_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            // The && means the header is re-read only when sending the compensation command
            // succeeded; otherwise the boxes keep their old values.
            if (UnitDialog.send(mainForm, ToolCommand.FG_XYZ_COMPENSATION, 1, 5000) && UnitDialog.readHeader(mainForm, ToolCommand.FG_GET_INFO))
            {
                showHeader();
            }
            Cursor = Cursors.Default;
        }

        private void showHeader()
        {
            HeaderStruct h = mainForm.commandHandler.theHeader;
            ComputedHeader c = mainForm.commandHandler.computedHeader;
            // A null serial array leaves every box as it is rather than failing on the string
            // conversion below.
            if (h.FG_SN == null)
            {
                return;
            }
            // Trailing NUL characters in the array are trimmed off.
            snTB.Text = new string(h.FG_SN).TrimEnd('\0');
            orientationTB.Text = h.FGX_orientation.ToString() + " / " + h.FGX_angle.ToString();
            frequencyTB.Text = h.FG_sampling_frequency.ToString();
            // Values from the computed header are shown with one decimal; the AD X/Y/Z counts
            // below come unformatted from the header.
            compXTB.Text = c.FG_compensation_X.ToString("F1");
            compYTB.Text = c.FG_compensation_Y.ToString("F1");
            compZTB.Text = c.FG_compensation_Z.ToString("F1");
            accXTB.Text = c.FG_accX.ToString("F1");
            accYTB.Text = c.FG_accY.ToString("F1");
            accZTB.Text = c.FG_accZ.ToString("F1");
            pressureTB.Text = c.FG_pressure.ToString("F1");
            adXTB.Text = h.FG_AD_X.ToString();
            adYTB.Text = h.FG_AD_Y.ToString();
            adZTB.Text = h.FG_AD_Z.ToString();
        }
    }
}
