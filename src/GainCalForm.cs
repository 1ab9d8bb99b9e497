using System.Windows.Forms;

namespace QUADATRA
{
    public class GainCalForm : Form
    {
        public GainCalForm(mainForm main)
        {
            Text = "Gain verification";
        }
    }
}
