using System.Windows.Forms;

namespace QUADATRA
{
    public class FGForm : Form
    {
        public FGForm(mainForm main)
        {
            Text = "Fluxgate information";
        }
    }
}
