using System.Windows.Forms;

namespace QUADATRA
{
    public class PowerManagmentForm : Form
    {
        public PowerManagmentForm(mainForm main)
        {
            Text = "Power management";
        }
    }
}
