using System.Windows.Forms;

namespace QUADATRA
{
    public class BinToASCIIForm : Form
    {
        public BinToASCIIForm(mainForm main)
        {
            Text = "Binary to ASCII";
        }
    }
}
