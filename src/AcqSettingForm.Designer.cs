namespace QUADATRA
{
    partial class AcqSettingForm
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AcqSettingForm));
            this.sdFileNametextBox = new System.Windows.Forms.TextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.SDfileLimitnumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.sdFileSizetextBox = new System.Windows.Forms.TextBox();
            this.enableSDcheckBox = new System.Windows.Forms.CheckBox();
            this.forceAcqcheckBox = new System.Windows.Forms.CheckBox();
            this.set = new System.Windows.Forms.Button();
            this.sendHeaderOnlycheckBox = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.closeBT = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.SDfileLimitnumericUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // sdFileNametextBox
            // 
            this.sdFileNametextBox.Location = new System.Drawing.Point(137, 22);
            this.sdFileNametextBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.sdFileNametextBox.Name = "sdFileNametextBox";
            this.sdFileNametextBox.Size = new System.Drawing.Size(198, 23);
            this.sdFileNametextBox.TabIndex = 77;
            this.sdFileNametextBox.Text = "/myfolder/data";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.label37.Location = new System.Drawing.Point(43, 25);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(88, 17);
            this.label37.TabIndex = 76;
            this.label37.Text = "SD file name";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(4, 80);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(129, 17);
            this.label40.TabIndex = 81;
            this.label40.Text = "SD file number limit";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(213, 55);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(26, 17);
            this.label39.TabIndex = 80;
            this.label39.Text = "KB";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(52, 53);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(78, 17);
            this.label38.TabIndex = 78;
            this.label38.Text = "SD file size";
            // 
            // SDfileLimitnumericUpDown
            // 
            this.SDfileLimitnumericUpDown.Location = new System.Drawing.Point(137, 76);
            this.SDfileLimitnumericUpDown.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.SDfileLimitnumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.SDfileLimitnumericUpDown.Name = "SDfileLimitnumericUpDown";
            this.SDfileLimitnumericUpDown.Size = new System.Drawing.Size(70, 23);
            this.SDfileLimitnumericUpDown.TabIndex = 79;
            this.SDfileLimitnumericUpDown.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            // 
            // sdFileSizetextBox
            // 
            this.sdFileSizetextBox.Location = new System.Drawing.Point(137, 49);
            this.sdFileSizetextBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.sdFileSizetextBox.Name = "sdFileSizetextBox";
            this.sdFileSizetextBox.Size = new System.Drawing.Size(69, 23);
            this.sdFileSizetextBox.TabIndex = 78;
            this.sdFileSizetextBox.Text = "23000";
            // 
            // enableSDcheckBox
            // 
            this.enableSDcheckBox.AutoSize = true;
            this.enableSDcheckBox.Checked = true;
            this.enableSDcheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.enableSDcheckBox.Location = new System.Drawing.Point(136, 105);
            this.enableSDcheckBox.Name = "enableSDcheckBox";
            this.enableSDcheckBox.Size = new System.Drawing.Size(174, 21);
            this.enableSDcheckBox.TabIndex = 80;
            this.enableSDcheckBox.Text = "Enable SD card saving";
            this.enableSDcheckBox.UseVisualStyleBackColor = true;
            // 
            // forceAcqcheckBox
            // 
            this.forceAcqcheckBox.AutoSize = true;
            this.forceAcqcheckBox.Location = new System.Drawing.Point(136, 129);
            this.forceAcqcheckBox.Name = "forceAcqcheckBox";
            this.forceAcqcheckBox.Size = new System.Drawing.Size(182, 21);
            this.forceAcqcheckBox.TabIndex = 81;
            this.forceAcqcheckBox.Text = "Force acquisition restart";
            this.forceAcqcheckBox.UseVisualStyleBackColor = true;
            // 
            // set
            // 
            this.set.Location = new System.Drawing.Point(119, 190);
            this.set.Name = "set";
            this.set.Size = new System.Drawing.Size(66, 29);
            this.set.TabIndex = 85;
            this.set.Text = "Apply";
            this.set.UseVisualStyleBackColor = true;
            this.set.Click += new System.EventHandler(this.set_Click);
            // 
            // sendHeaderOnlycheckBox
            // 
            this.sendHeaderOnlycheckBox.AutoSize = true;
            this.sendHeaderOnlycheckBox.Location = new System.Drawing.Point(136, 153);
            this.sendHeaderOnlycheckBox.Name = "sendHeaderOnlycheckBox";
            this.sendHeaderOnlycheckBox.Size = new System.Drawing.Size(142, 21);
            this.sendHeaderOnlycheckBox.TabIndex = 84;
            this.sendHeaderOnlycheckBox.Text = "Send header only";
            this.sendHeaderOnlycheckBox.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(211, 83);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(0, 17);
            this.label1.TabIndex = 91;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(261, 56);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(0, 17);
            this.label2.TabIndex = 92;
            // 
            // closeBT
            // 
            this.closeBT.Location = new System.Drawing.Point(224, 190);
            this.closeBT.Name = "closeBT";
            this.closeBT.Size = new System.Drawing.Size(66, 29);
            this.closeBT.TabIndex = 86;
            this.closeBT.Text = "Close";
            this.closeBT.UseVisualStyleBackColor = true;
            this.closeBT.Click += new System.EventHandler(this.closeBT_Click);
            // 
            // toolTip1
            // 
            this.toolTip1.AutomaticDelay = 2000;
            // 
            // AcqSettingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(429, 274);
            this.Controls.Add(this.closeBT);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.sendHeaderOnlycheckBox);
            this.Controls.Add(this.set);
            this.Controls.Add(this.forceAcqcheckBox);
            this.Controls.Add(this.enableSDcheckBox);
            this.Controls.Add(this.SDfileLimitnumericUpDown);
            this.Controls.Add(this.sdFileNametextBox);
            this.Controls.Add(this.label37);
            this.Controls.Add(this.label40);
            this.Controls.Add(this.label39);
            this.Controls.Add(this.label38);
            this.Controls.Add(this.sdFileSizetextBox);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "AcqSettingForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Acquisition setup";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AcqSettingForm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.SDfileLimitnumericUpDown)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox sdFileNametextBox;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.NumericUpDown SDfileLimitnumericUpDown;
        private System.Windows.Forms.TextBox sdFileSizetextBox;
        private System.Windows.Forms.CheckBox enableSDcheckBox;
        private System.Windows.Forms.CheckBox forceAcqcheckBox;
        private System.Windows.Forms.Button set;
        private System.Windows.Forms.CheckBox sendHeaderOnlycheckBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button closeBT;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
