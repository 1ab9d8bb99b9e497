/*
 * OK never looks at what was typed: it empties the box, sets SNWriteEnable false on the settings
 * form passed in, shows the error and closes. Cancel only closes.
 */
using System;
using System.Windows.Forms;

namespace QUADATRA
{
    /// <summary>
    /// The password dialog that unlocks writing the unit SN in System information. The program
    /// holds no password, so every password is refused and SNWriteEnable stays false.
    /// </summary>
    public class SNPWform : Form
    {
        /// <summary>
        /// The settings form whose SNWriteEnable flag OK clears.
        /// </summary>
        public SysInfoSettingForm sysInfoSettingForm;
        private TextBox passwordTB;

        public SNPWform(SysInfoSettingForm sysForm)
        {
            sysInfoSettingForm = sysForm;
            Label label = new Label();
            label.AutoSize = true;
            label.Location = new System.Drawing.Point(12, 18);
            label.Text = "Password";
            passwordTB = new TextBox();
            passwordTB.Name = "passwordTB";
            passwordTB.PasswordChar = '*';
            passwordTB.Location = new System.Drawing.Point(90, 15);
            passwordTB.Size = new System.Drawing.Size(180, 22);
            Controls.Add(label);
            Controls.Add(passwordTB);
            Button okBT = UnitDialog.button(this, "okBT", "OK", 12, 50, okBT_Click);
            okBT.Width = 120;
            Button cancelBT = UnitDialog.button(this, "cancelBT", "Cancel", 150, 50, (s, e) => Close());
            cancelBT.Width = 120;
            // Enter in the password box presses OK.
            AcceptButton = okBT;
            ClientSize = new System.Drawing.Size(290, 90);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            Name = "SNPWform";
            Text = "Unit SN password";
        }

        private void okBT_Click(object sender, EventArgs e)
        {
            // The box is emptied first, so the typed text is no longer in the control while the
            // message box is up.
            passwordTB.Text = "";
            sysInfoSettingForm.SNWriteEnable = false;
            MessageBox.Show("Incorrect password.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            Close();
        }
    }
}
