using System.Windows.Forms;

namespace QUADATRA
{
    public class MTProcessingForm : Form
    {
        public MTProcessingForm()
        {
            Text = "Data processing";
        }
    }
}
