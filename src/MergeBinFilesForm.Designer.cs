namespace QUADATRA
{
    partial class MergeBinFilesForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose( bool disposing )
        {
            if ( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( MergeBinFilesForm ) );
            this.label2 = new System.Windows.Forms.Label();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.button4 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.contBT = new System.Windows.Forms.Button();
            this.logWindowRichTextBox = new System.Windows.Forms.RichTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.ClearBT = new System.Windows.Forms.Button();
            this.openLogFileBT = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point( 27, 64 );
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size( 121, 17 );
            this.label2.TabIndex = 15;
            this.label2.Text = "Merged binary file";
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point( 153, 59 );
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size( 630, 22 );
            this.textBox2.TabIndex = 14;
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point( 797, 56 );
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size( 95, 29 );
            this.button4.TabIndex = 2;
            this.button4.Text = "Browse";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler( this.button4_Click );
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point( 574, 100 );
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size( 142, 31 );
            this.button3.TabIndex = 4;
            this.button3.Text = "Close";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler( this.button3_Click );
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point( 403, 100 );
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size( 142, 31 );
            this.button2.TabIndex = 3;
            this.button2.Text = "Merge Files";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler( this.button2_Click );
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point( 23, 33 );
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size( 125, 17 );
            this.label1.TabIndex = 10;
            this.label1.Text = "Source binary files";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point( 153, 28 );
            this.textBox1.MaxLength = 327670;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size( 630, 22 );
            this.textBox1.TabIndex = 9;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point( 797, 24 );
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size( 96, 29 );
            this.button1.TabIndex = 1;
            this.button1.Text = "Browse";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler( this.button1_Click );
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            this.openFileDialog1.Multiselect = true;
            // 
            // contBT
            // 
            this.contBT.Location = new System.Drawing.Point( 232, 100 );
            this.contBT.Name = "contBT";
            this.contBT.Size = new System.Drawing.Size( 142, 31 );
            this.contBT.TabIndex = 16;
            this.contBT.Text = "Integrity Check";
            this.contBT.UseVisualStyleBackColor = true;
            this.contBT.Click += new System.EventHandler( this.contBT_Click );
            // 
            // logWindowRichTextBox
            // 
            this.logWindowRichTextBox.BackColor = System.Drawing.SystemColors.Control;
            this.logWindowRichTextBox.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.logWindowRichTextBox.Location = new System.Drawing.Point( 25, 169 );
            this.logWindowRichTextBox.Margin = new System.Windows.Forms.Padding( 3, 2, 3, 2 );
            this.logWindowRichTextBox.Name = "logWindowRichTextBox";
            this.logWindowRichTextBox.ReadOnly = true;
            this.logWindowRichTextBox.Size = new System.Drawing.Size( 900, 281 );
            this.logWindowRichTextBox.TabIndex = 30;
            this.logWindowRichTextBox.Text = "";
            this.logWindowRichTextBox.WordWrap = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point( 25, 148 );
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size( 36, 17 );
            this.label3.TabIndex = 31;
            this.label3.Text = "Log:";
            // 
            // ClearBT
            // 
            this.ClearBT.Location = new System.Drawing.Point( 851, 135 );
            this.ClearBT.Name = "ClearBT";
            this.ClearBT.Size = new System.Drawing.Size( 74, 28 );
            this.ClearBT.TabIndex = 32;
            this.ClearBT.Text = "Clear";
            this.ClearBT.UseVisualStyleBackColor = true;
            this.ClearBT.Click += new System.EventHandler( this.ClearBT_Click );
            // 
            // openLogFileBT
            // 
            this.openLogFileBT.Location = new System.Drawing.Point( 768, 135 );
            this.openLogFileBT.Name = "openLogFileBT";
            this.openLogFileBT.Size = new System.Drawing.Size( 74, 28 );
            this.openLogFileBT.TabIndex = 33;
            this.openLogFileBT.Text = "Log file";
            this.openLogFileBT.UseVisualStyleBackColor = true;
            this.openLogFileBT.Click += new System.EventHandler( this.openLogFileBT_Click );
            // 
            // MergeBinFilesForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 8F, 16F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size( 952, 467 );
            this.Controls.Add( this.openLogFileBT );
            this.Controls.Add( this.ClearBT );
            this.Controls.Add( this.label3 );
            this.Controls.Add( this.logWindowRichTextBox );
            this.Controls.Add( this.contBT );
            this.Controls.Add( this.label2 );
            this.Controls.Add( this.textBox2 );
            this.Controls.Add( this.button4 );
            this.Controls.Add( this.button3 );
            this.Controls.Add( this.button2 );
            this.Controls.Add( this.label1 );
            this.Controls.Add( this.textBox1 );
            this.Controls.Add( this.button1 );
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ( (System.Drawing.Icon)( resources.GetObject( "$this.Icon" ) ) );
            this.Name = "MergeBinFilesForm";
            this.Text = "Merge binary files";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler( this.mergeBinFilesForm_FormClosing );
            this.ResumeLayout( false );
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.Button contBT;
        private System.Windows.Forms.RichTextBox logWindowRichTextBox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button ClearBT;
        private System.Windows.Forms.Button openLogFileBT;
    }
}
