using System.Windows.Forms;

namespace QUADATRA
{
    public class QkHelpForm : Form
    {
        public QkHelpForm()
        {
            Text = "Quick operation flow hint";
        }
    }
}
