namespace QUADATRA
{
    partial class RS232_Setup_Form
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RS232_Setup_Form));
            this.portSelectComboBox = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.oKButton = new System.Windows.Forms.Button();
            this.closeBT = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // portSelectComboBox
            // 
            this.portSelectComboBox.Location = new System.Drawing.Point(150, 24);
            this.portSelectComboBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.portSelectComboBox.Name = "portSelectComboBox";
            this.portSelectComboBox.Size = new System.Drawing.Size(309, 24);
            this.portSelectComboBox.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(36, 27);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(108, 17);
            this.label1.TabIndex = 2;
            this.label1.Text = "Connection port";
            // 
            // oKButton
            // 
            this.oKButton.Location = new System.Drawing.Point(207, 70);
            this.oKButton.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.oKButton.Name = "oKButton";
            this.oKButton.Size = new System.Drawing.Size(75, 28);
            this.oKButton.TabIndex = 2;
            this.oKButton.Text = "Connect";
            this.oKButton.UseVisualStyleBackColor = true;
            this.oKButton.Click += new System.EventHandler(this.oKButton_Click);
            // 
            // closeBT
            // 
            this.closeBT.Location = new System.Drawing.Point(207, 112);
            this.closeBT.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.closeBT.Name = "closeBT";
            this.closeBT.Size = new System.Drawing.Size(75, 28);
            this.closeBT.TabIndex = 3;
            this.closeBT.Text = "Close";
            this.closeBT.UseVisualStyleBackColor = true;
            this.closeBT.Click += new System.EventHandler(this.closeBT_Click);
            // 
            // RS232_Setup_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(496, 161);
            this.Controls.Add(this.closeBT);
            this.Controls.Add(this.oKButton);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.portSelectComboBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "RS232_Setup_Form";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Communication port";
            this.Activated += new System.EventHandler(this.RS232_Setup_Form_Activated_1);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.RS232_Setup_Form_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ComboBox portSelectComboBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button oKButton;
        private System.Windows.Forms.Button closeBT;
    }
}
