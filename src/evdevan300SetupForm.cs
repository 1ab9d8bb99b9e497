using System.Windows.Forms;

namespace QUADATRA
{
    public class evdevan300SetupForm : Form
    {
        public evdevan300SetupForm(WirelessNetworkForm wirelessForm)
        {
            Text = "Wireless adapter setting";
        }

        public void update_textBox()
        {
        }
    }
}
