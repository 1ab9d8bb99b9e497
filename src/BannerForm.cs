/*
 * A fixed tool window with no control box, titled "Please wait ..." and centred on screen, that
 * shows one line of status text. Callers replace that text through changeLabel.
 */
using System.Windows.Forms;
using System.Drawing;

namespace QUADATRA
{
    public class BannerForm : Form
    {
        #region Windows Form Designer generated code
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label bannerTextLabel;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.bannerTextLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // bannerTextLabel
            // 
            this.bannerTextLabel.AutoSize = true;
            this.bannerTextLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.bannerTextLabel.Location = new System.Drawing.Point(41, 30);
            this.bannerTextLabel.Name = "bannerTextLabel";
            this.bannerTextLabel.Size = new System.Drawing.Size(53, 20);
            this.bannerTextLabel.TabIndex = 0;
            this.bannerTextLabel.Text = "label1";
            // 
            // BannerForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(622, 94);
            this.ControlBox = false;
            this.Controls.Add(this.bannerTextLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "BannerForm";
            this.Text = "Please wait ...";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion Windows Form Designer generated code

        public BannerForm()
        {
            InitializeComponent();
            // This runs after InitializeComponent so that centring uses the 622x94 client size set
            // there.
            CenterToScreen();
        }

        public void changeLabel(string myText)
        {
            // The label auto-sizes, so its width follows the new text while the form keeps its
            // fixed size.
            bannerTextLabel.Text = myText;
        }
    }
}
