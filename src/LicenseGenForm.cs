using System.Windows.Forms;

namespace QUADATRA
{
    /// <summary>
    /// Tools > License file generator (a hidden menu item). Nothing in the program says what a
    /// licence file holds, so this dialog generates none.
    /// </summary>
    public class LicenseGenForm : Form
    {
        public LicenseGenForm()
        {
            Label message = new Label();
            message.AutoSize = true;
            message.Location = new System.Drawing.Point(20, 25);
            message.Name = "messageLabel";
            message.Text = "Licence files cannot be generated with this program.";
            Button closeBT = new Button();
            closeBT.Location = new System.Drawing.Point(150, 60);
            closeBT.Text = "Close";
            closeBT.DialogResult = DialogResult.Cancel;
            ClientSize = new System.Drawing.Size(380, 100);
            Controls.Add(message);
            Controls.Add(closeBT);
            CancelButton = closeBT;
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            Name = "LicenseGenForm";
            Text = "License file generator";
        }
    }
}
