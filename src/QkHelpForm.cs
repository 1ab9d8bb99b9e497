/*
 * A single read-only, vertically scrolling text box fills the window with the numbered steps, and
 * closing the window hides it instead of disposing it.
 */
using System.Windows.Forms;

namespace QUADATRA
{
    /// <summary>
    /// Help > Quick operation flow hint: the order in which the program's jobs are used.
    /// </summary>
    public class QkHelpForm : Form
    {
        private System.Windows.Forms.TextBox hintTextBox;

        public QkHelpForm()
        {
            hintTextBox = new System.Windows.Forms.TextBox();
            hintTextBox.Dock = DockStyle.Fill;
            hintTextBox.Multiline = true;
            hintTextBox.ReadOnly = true;
            hintTextBox.ScrollBars = ScrollBars.Vertical;
            hintTextBox.Name = "hintTextBox";
            // Lines end in CR LF because a multiline TextBox starts a new line only there; a bare
            // LF would not break the line.
            hintTextBox.Text =
                "1. Connect: choose the unit's USB port, the wireless adapter, or WIFI (IP address and port) in the\r\n" +
                "   Communication port dialog (Setup > Connection setup); Reconnect on the toolbar reopens the\r\n" +
                "   last serial port.\r\n" +
                "2. Get header: read the unit's status, GPS, voltages, channel settings and SD card figures.\r\n" +
                "3. Channel settings: enable the channels, choose input, gains, low pass filters, CAL and sampling\r\n" +
                "   frequency in the Advanced view and press Apply; use Auto offset or Apply offset as needed.\r\n" +
                "4. Saving: set the SD card file (System > SD card setting) for saving in the unit, and/or choose a\r\n" +
                "   PC file with Browse and tick Enable PC file saving.\r\n" +
                "5. Start ACQ to acquire, Stop ACQ to stop.\r\n" +
                "6. Streaming on shows the data live in the scope view (MT window tab); Streaming off stops it.\r\n";
            ClientSize = new System.Drawing.Size(640, 220);
            Controls.Add(hintTextBox);
            Name = "QkHelpForm";
            Text = "Quick operation flow hint";
            // Cancelling the close and hiding keeps this same instance, with its text and scroll
            // position, ready to be shown again by whoever holds it.
            FormClosing += (sender, e) => { e.Cancel = true; Hide(); };
        }
    }
}
