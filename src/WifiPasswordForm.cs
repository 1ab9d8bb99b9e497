using System.Windows.Forms;

namespace QUADATRA
{
    public class WifiPasswordForm : Form
    {
        public WifiPasswordForm(JoinWifiForm joinForm)
        {
            Text = "WIFI security key";
        }
    }
}
