using System.Windows.Forms;

namespace QUADATRA
{
    public class IntegrityCheckBannerForm : Form
    {
        public Label percenTlabel = new Label();
        public ProgressBar progressBar1 = new ProgressBar();

        public IntegrityCheckBannerForm()
        {
            Text = "Integrity check";
        }
    }
}
