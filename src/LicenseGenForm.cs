using System.Windows.Forms;

namespace QUADATRA
{
    public class LicenseGenForm : Form
    {
        public LicenseGenForm()
        {
            Text = "License file generator";
        }
    }
}
