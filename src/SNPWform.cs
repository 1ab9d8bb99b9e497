using System.Windows.Forms;

namespace QUADATRA
{
    public class SNPWform : Form
    {
        public SNPWform(SysInfoSettingForm sysForm)
        {
            Text = "Password";
        }
    }
}
