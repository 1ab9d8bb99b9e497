/*
 * Prompts for a WIFI security key in a small fixed window whose controls are built in code. OK
 * writes the typed key into the given JoinWifiForm's securityKey, clears the box and closes.
 * Cancel closes without writing securityKey.
 */
using System;
using System.Windows.Forms;

namespace QUADATRA
{
    /// <summary>
    /// Asks for the key of a secured WIFI network and hands it back in JoinWifiForm.securityKey;
    /// Cancel leaves it empty, which the join form reads as cancelled.
    /// </summary>
    public class WifiPasswordForm : Form
    {
        public JoinWifiForm joinWifiForm;
        private TextBox keyTB;

        public WifiPasswordForm(JoinWifiForm joinForm)
        {
            joinWifiForm = joinForm;
            Label label = new Label();
            label.AutoSize = true;
            label.Location = new System.Drawing.Point(12, 18);
            label.Text = "Security key";
            keyTB = new TextBox();
            keyTB.Name = "keyTB";
            // Masks the typed key on screen.
            keyTB.PasswordChar = '*';
            keyTB.Location = new System.Drawing.Point(110, 15);
            keyTB.Size = new System.Drawing.Size(200, 22);
            Controls.Add(label);
            Controls.Add(keyTB);
            Button okBT = UnitDialog.button(this, "okBT", "OK", 12, 50, okBT_Click);
            Button cancelBT = UnitDialog.button(this, "cancelBT", "Cancel", 170, 50, (s, e) => Close());
            // Pressing Enter runs okBT_Click.
            AcceptButton = okBT;
            ClientSize = new System.Drawing.Size(330, 90);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            Name = "WifiPasswordForm";
            Text = "WIFI security key";
        }

        private void okBT_Click(object sender, EventArgs e)
        {
            joinWifiForm.securityKey = keyTB.Text;
            // Clears the box so the key is not still there if this form is shown again.
            keyTB.Text = "";
            Close();
        }
    }
}
