using System.Windows.Forms;

namespace QUADATRA
{
    public class GPSMonitoringForm : Form
    {
        public GPSMonitoringForm(mainForm main)
        {
            Text = "GPS monitoring";
        }
    }
}
