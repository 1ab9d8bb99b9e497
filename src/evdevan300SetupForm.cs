/*
 * The boxes are filled from the wireless network form each time the window is shown. Read asks
 * that form to reread the adapter. Set parses the three boxes as 16-bit hexadecimal and passes
 * them to that form, so this window keeps no addresses of its own.
 */
using System;
using System.Windows.Forms;

namespace QUADATRA
{
    /// <summary>
    /// Configuration > wireless adapter setting: shows the wireless adapter's host address, host
    /// address mask and destination address (hexadecimal) as the wireless network form holds
    /// them, reads them from the adapter and sets new ones.
    /// </summary>
    public class evdevan300SetupForm : Form
    {
        public WirelessNetworkForm wirelessNetworkForm;
        private TextBox hostAddressTB, hostAddressMaskTB, destinationAddressTB;

        public evdevan300SetupForm(WirelessNetworkForm wirelessForm)
        {
            wirelessNetworkForm = wirelessForm;
            hostAddressTB = UnitDialog.field(this, "hostAddressTB", "Host address", 12, 12);
            hostAddressMaskTB = UnitDialog.field(this, "hostAddressMaskTB", "Host address mask", 12, 40);
            destinationAddressTB = UnitDialog.field(this, "destinationAddressTB", "Destination address", 12, 68);
            // Made editable because Set takes its values from what is typed here.
            hostAddressTB.ReadOnly = hostAddressMaskTB.ReadOnly = destinationAddressTB.ReadOnly = false;
            // This handler does not refill the boxes; they show new values only after
            // update_textBox runs again.
            UnitDialog.button(this, "readBT", "Read", 12, 105, (s, e) => wirelessNetworkForm.readHostAddressButton());
            UnitDialog.button(this, "setBT", "Set", 162, 105, setBT_Click);
            ClientSize = new System.Drawing.Size(320, 145);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            Name = "evdevan300SetupForm";
            Text = "Wireless adapter setting";
            Shown += (s, e) => update_textBox();
        }

        public void update_textBox()
        {
            // X4 gives four upper-case hex digits with leading zeros: 256 shows as 0100.
            hostAddressTB.Text = wirelessNetworkForm.hostAddress.ToString("X4");
            hostAddressMaskTB.Text = wirelessNetworkForm.hostAddressMask.ToString("X4");
            destinationAddressTB.Text = wirelessNetworkForm.destinationAddress.ToString("X4");
        }

        private void setBT_Click(object sender, EventArgs e)
        {
            try
            {
                // All three are parsed before the call, so one bad box sends nothing. Values up to
                // FFFF are accepted; more throws OverflowException and a non-hex character throws
                // FormatException, both caught below.
                wirelessNetworkForm.setNetworkAddressButton(Convert.ToUInt16(hostAddressTB.Text, 16),
                    Convert.ToUInt16(hostAddressMaskTB.Text, 16), Convert.ToUInt16(destinationAddressTB.Text, 16));
            }
            catch (Exception ex) when (ex is FormatException || ex is OverflowException)
            {
                MessageBox.Show("Error: Wrong input format for address or address mask, " +
                                "it should be a 16-bit hex number, such as \"F001\"", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
