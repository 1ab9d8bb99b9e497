/*
 * A small progress window for the file integrity check; it has no close box, so it goes away only
 * when the calling code hides it.
 */
using System.Windows.Forms;

namespace QUADATRA
{
    /// <summary>
    /// The banner that shows the progress of the integrity check; the caller shows, updates and
    /// hides it.
    /// </summary>
    public class IntegrityCheckBannerForm : Form
    {
        #region Windows Form Designer generated code
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Public so the caller can set the percentage text and bar value.
        /// </summary>
        public System.Windows.Forms.Label percenTlabel;
        public System.Windows.Forms.ProgressBar progressBar1;

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.percenTlabel = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 15);
            this.label1.Name = "label1";
            this.label1.Text = "File integrity check is in progress ...";
            // 
            // percenTlabel
            // 
            this.percenTlabel.AutoSize = true;
            this.percenTlabel.Location = new System.Drawing.Point(330, 45);
            this.percenTlabel.Name = "percenTlabel";
            this.percenTlabel.Text = "0%";
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(20, 42);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(300, 23);
            // 
            // IntegrityCheckBannerForm
            // 
            this.ClientSize = new System.Drawing.Size(380, 85);
            this.ControlBox = false;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.percenTlabel);
            this.Controls.Add(this.progressBar1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "IntegrityCheckBannerForm";
            this.Text = "Please wait ...";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion Windows Form Designer generated code

        public IntegrityCheckBannerForm()
        {
            InitializeComponent();
            CenterToScreen();
        }
    }
}
