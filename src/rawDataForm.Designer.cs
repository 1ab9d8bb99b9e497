namespace QUADATRA
{
    partial class RawDataForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RawDataForm));
            this.dataLogWindowRichTextBox = new System.Windows.Forms.RichTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.commandLogWindowRichTextBox = new System.Windows.Forms.RichTextBox();
            this.txLogClearCheckBox = new System.Windows.Forms.CheckBox();
            this.txLogClearButton = new System.Windows.Forms.Button();
            this.RXdisplaycheckBox = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // dataLogWindowRichTextBox
            // 
            this.dataLogWindowRichTextBox.BackColor = System.Drawing.SystemColors.Control;
            this.dataLogWindowRichTextBox.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.dataLogWindowRichTextBox.Location = new System.Drawing.Point(4, 209);
            this.dataLogWindowRichTextBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dataLogWindowRichTextBox.Name = "dataLogWindowRichTextBox";
            this.dataLogWindowRichTextBox.ReadOnly = true;
            this.dataLogWindowRichTextBox.Size = new System.Drawing.Size(654, 288);
            this.dataLogWindowRichTextBox.TabIndex = 28;
            this.dataLogWindowRichTextBox.Text = "";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(7, 17);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(172, 17);
            this.label2.TabIndex = 31;
            this.label2.Text = "Command sending log:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(5, 184);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(145, 17);
            this.label1.TabIndex = 30;
            this.label1.Text = "Data receiving log:";
            // 
            // commandLogWindowRichTextBox
            // 
            this.commandLogWindowRichTextBox.BackColor = System.Drawing.SystemColors.Control;
            this.commandLogWindowRichTextBox.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.commandLogWindowRichTextBox.Location = new System.Drawing.Point(6, 41);
            this.commandLogWindowRichTextBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.commandLogWindowRichTextBox.Name = "commandLogWindowRichTextBox";
            this.commandLogWindowRichTextBox.ReadOnly = true;
            this.commandLogWindowRichTextBox.Size = new System.Drawing.Size(651, 130);
            this.commandLogWindowRichTextBox.TabIndex = 29;
            this.commandLogWindowRichTextBox.Text = "";
            // 
            // txLogClearCheckBox
            // 
            this.txLogClearCheckBox.AutoSize = true;
            this.txLogClearCheckBox.Location = new System.Drawing.Point(527, 17);
            this.txLogClearCheckBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txLogClearCheckBox.Name = "txLogClearCheckBox";
            this.txLogClearCheckBox.Size = new System.Drawing.Size(56, 21);
            this.txLogClearCheckBox.TabIndex = 83;
            this.txLogClearCheckBox.Text = "Auto";
            this.txLogClearCheckBox.UseVisualStyleBackColor = true;
            // 
            // txLogClearButton
            // 
            this.txLogClearButton.Location = new System.Drawing.Point(592, 16);
            this.txLogClearButton.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txLogClearButton.Name = "txLogClearButton";
            this.txLogClearButton.Size = new System.Drawing.Size(65, 23);
            this.txLogClearButton.TabIndex = 82;
            this.txLogClearButton.Text = "Clear";
            this.txLogClearButton.UseVisualStyleBackColor = true;
            this.txLogClearButton.Click += new System.EventHandler(this.txLogClearButton_Click);
            // 
            // RXdisplaycheckBox
            // 
            this.RXdisplaycheckBox.AutoSize = true;
            this.RXdisplaycheckBox.Location = new System.Drawing.Point(536, 184);
            this.RXdisplaycheckBox.Name = "RXdisplaycheckBox";
            this.RXdisplaycheckBox.Size = new System.Drawing.Size(119, 21);
            this.RXdisplaycheckBox.TabIndex = 84;
            this.RXdisplaycheckBox.Text = "Enable display";
            this.RXdisplaycheckBox.UseVisualStyleBackColor = true;
            this.RXdisplaycheckBox.CheckedChanged += new System.EventHandler(this.RXdisplaycheckBox_CheckedChanged);
            // 
            // RawDataForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(665, 507);
            this.Controls.Add(this.RXdisplaycheckBox);
            this.Controls.Add(this.txLogClearCheckBox);
            this.Controls.Add(this.txLogClearButton);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.commandLogWindowRichTextBox);
            this.Controls.Add(this.dataLogWindowRichTextBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "RawDataForm";
            this.Text = "Communication log";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.RawDataForm_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.RichTextBox dataLogWindowRichTextBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RichTextBox commandLogWindowRichTextBox;
        private System.Windows.Forms.CheckBox txLogClearCheckBox;
        private System.Windows.Forms.Button txLogClearButton;
        private System.Windows.Forms.CheckBox RXdisplaycheckBox;
    }
}
