/*
 * Dialog for MT processing options: a notch filter switch, its frequency in Hz, and a hidden
 * console-window checkbox. The constructor seeds the public fields from the designer defaults, and
 * OK copies the controls into them. Closing a non-modal instance only hides it, so the same form
 * and its values persist.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace QUADATRA
{
    public class MTOptionForm : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.CheckBox notchFEnCB;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox freqtextBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button OKBT;
        private System.Windows.Forms.CheckBox disableConsoleWindowCB;
        public MTProcessingForm mtProcessingForm;
        public int notchFilterFrequency;
        public bool notchFilterEnabled;
        public bool disableConsoleWin;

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
            this.notchFEnCB = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.freqtextBox = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.OKBT = new System.Windows.Forms.Button();
            this.disableConsoleWindowCB = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // notchFEnCB
            // 
            this.notchFEnCB.AutoSize = true;
            this.notchFEnCB.Location = new System.Drawing.Point(26, 13);
            this.notchFEnCB.Name = "notchFEnCB";
            this.notchFEnCB.Size = new System.Drawing.Size(132, 21);
            this.notchFEnCB.TabIndex = 0;
            this.notchFEnCB.Text = "Apply notch filter";
            this.notchFEnCB.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(242, 40);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(25, 17);
            this.label1.TabIndex = 2;
            this.label1.Text = "Hz";
            // 
            // freqtextBox
            // 
            this.freqtextBox.Location = new System.Drawing.Point(195, 36);
            this.freqtextBox.Name = "freqtextBox";
            this.freqtextBox.Size = new System.Drawing.Size(39, 22);
            this.freqtextBox.TabIndex = 3;
            this.freqtextBox.Text = "60";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(41, 40);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(147, 17);
            this.label2.TabIndex = 4;
            this.label2.Text = "Notch filter frequency:";
            // 
            // OKBT
            // 
            this.OKBT.Location = new System.Drawing.Point(150, 72);
            this.OKBT.Name = "OKBT";
            this.OKBT.Size = new System.Drawing.Size(75, 31);
            this.OKBT.TabIndex = 5;
            this.OKBT.Text = "OK";
            this.OKBT.UseVisualStyleBackColor = true;
            this.OKBT.Click += new System.EventHandler(this.OKBT_Click);
            // 
            // disableConsoleWindowCB
            // 
            this.disableConsoleWindowCB.AutoSize = true;
            this.disableConsoleWindowCB.Location = new System.Drawing.Point(9, 120);
            this.disableConsoleWindowCB.Name = "disableConsoleWindowCB";
            this.disableConsoleWindowCB.Size = new System.Drawing.Size(176, 21);
            this.disableConsoleWindowCB.TabIndex = 6;
            this.disableConsoleWindowCB.Text = "Disable console window";
            this.disableConsoleWindowCB.UseVisualStyleBackColor = false;
            this.disableConsoleWindowCB.Visible = false;
            this.disableConsoleWindowCB.CheckedChanged += new System.EventHandler(this.disableConsoleWindowCB_CheckedChanged);
            // 
            // MTOptionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(399, 137);
            this.Controls.Add(this.disableConsoleWindowCB);
            this.Controls.Add(this.OKBT);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.freqtextBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.notchFEnCB);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "MTOptionForm";
            this.Text = "MT processing options";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MTOptionForm_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        public MTOptionForm(MTProcessingForm mtForm)
        {
            InitializeComponent();
            mtProcessingForm = mtForm;
            // Parses the designer default "60", so the frequency is 60 before the dialog is ever
            // shown.
            notchFilterFrequency = Convert.ToInt16(freqtextBox.Text);
            notchFilterEnabled = notchFEnCB.Checked;
            // Starts true while the checkbox starts unchecked and hidden; only CheckedChanged can
            // change it.
            disableConsoleWin = true;
        }
        private void MTOptionForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (Modal) return;  // a closed dialog is kept; hiding one leaves the main window disabled under Mono
            e.Cancel = true;  // cancels the form close.
            this.Hide();  // hides the form.
        }
        private void OKBT_Click(object sender, EventArgs e)
        {
            try
            {
                // Convert.ToInt16 throws on non-numeric text or values outside -32768..32767, such
                // as "70000". The catch then leaves both fields unchanged and the form open.
                notchFilterFrequency = Convert.ToInt16(freqtextBox.Text);
                notchFilterEnabled = notchFEnCB.Checked;
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Input format is invalid --- " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }
        private void disableConsoleWindowCB_CheckedChanged(object sender, EventArgs e)
        {
            disableConsoleWin = disableConsoleWindowCB.Checked;
        }

    }
}
