using System.Windows.Forms;

namespace QUADATRA
{
    public class WifiCommandWindow : Form
    {
        public WifiCommandWindow(mainForm main)
        {
            Text = "Advanced WIFI command";
        }
    }
}
