namespace QUADATRA
{
    partial class JoinWifiForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(JoinWifiForm));
            this.viewNetworkBT = new System.Windows.Forms.Button();
            this.wifiNetworkListBox = new System.Windows.Forms.ListBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.viewStatusBT = new System.Windows.Forms.Button();
            this.connectBT = new System.Windows.Forms.Button();
            this.label16 = new System.Windows.Forms.Label();
            this.disconBT = new System.Windows.Forms.Button();
            this.wifiStatusWindowRichTextBox = new System.Windows.Forms.RichTextBox();
            this.advacnedctrlButton = new System.Windows.Forms.Button();
            this.CloseBT = new System.Windows.Forms.Button();
            this.adHocBT = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // viewNetworkBT
            // 
            this.viewNetworkBT.Location = new System.Drawing.Point(776, 35);
            this.viewNetworkBT.Name = "viewNetworkBT";
            this.viewNetworkBT.Size = new System.Drawing.Size(216, 36);
            this.viewNetworkBT.TabIndex = 27;
            this.viewNetworkBT.Text = "View available WIFI networks";
            this.viewNetworkBT.UseVisualStyleBackColor = true;
            this.viewNetworkBT.Click += new System.EventHandler(this.viewNetworkBT_Click);
            // 
            // wifiNetworkListBox
            // 
            this.wifiNetworkListBox.ForeColor = System.Drawing.Color.Blue;
            this.wifiNetworkListBox.FormattingEnabled = true;
            this.wifiNetworkListBox.ItemHeight = 16;
            this.wifiNetworkListBox.Location = new System.Drawing.Point(15, 35);
            this.wifiNetworkListBox.Name = "wifiNetworkListBox";
            this.wifiNetworkListBox.Size = new System.Drawing.Size(748, 244);
            this.wifiNetworkListBox.TabIndex = 28;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(21, 13);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(106, 17);
            this.label11.TabIndex = 29;
            this.label11.Text = "Network SSID";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(320, 13);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(67, 17);
            this.label12.TabIndex = 30;
            this.label12.Text = "Channel";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(406, 13);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(47, 17);
            this.label13.TabIndex = 31;
            this.label13.Text = "Mode";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(510, 13);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(70, 17);
            this.label14.TabIndex = 32;
            this.label14.Text = "Strength";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(620, 13);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(67, 17);
            this.label15.TabIndex = 33;
            this.label15.Text = "Security";
            // 
            // viewStatusBT
            // 
            this.viewStatusBT.Location = new System.Drawing.Point(776, 295);
            this.viewStatusBT.Name = "viewStatusBT";
            this.viewStatusBT.Size = new System.Drawing.Size(216, 36);
            this.viewStatusBT.TabIndex = 34;
            this.viewStatusBT.Text = "View VALVATRO WIFI status";
            this.viewStatusBT.UseVisualStyleBackColor = true;
            this.viewStatusBT.Click += new System.EventHandler(this.viewStatusBT_Click);
            // 
            // connectBT
            // 
            this.connectBT.Location = new System.Drawing.Point(776, 78);
            this.connectBT.Name = "connectBT";
            this.connectBT.Size = new System.Drawing.Size(93, 36);
            this.connectBT.TabIndex = 35;
            this.connectBT.Text = "Connect";
            this.connectBT.UseVisualStyleBackColor = true;
            this.connectBT.Click += new System.EventHandler(this.connectBT_Click);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new System.Drawing.Point(236, 13);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(53, 17);
            this.label16.TabIndex = 37;
            this.label16.Text = "BSSID";
            // 
            // disconBT
            // 
            this.disconBT.Location = new System.Drawing.Point(776, 121);
            this.disconBT.Name = "disconBT";
            this.disconBT.Size = new System.Drawing.Size(93, 36);
            this.disconBT.TabIndex = 38;
            this.disconBT.Text = "Disconnect";
            this.disconBT.UseVisualStyleBackColor = true;
            this.disconBT.Click += new System.EventHandler(this.disconBT_Click);
            // 
            // wifiStatusWindowRichTextBox
            // 
            this.wifiStatusWindowRichTextBox.BackColor = System.Drawing.SystemColors.HighlightText;
            this.wifiStatusWindowRichTextBox.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.wifiStatusWindowRichTextBox.Location = new System.Drawing.Point(15, 295);
            this.wifiStatusWindowRichTextBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.wifiStatusWindowRichTextBox.Name = "wifiStatusWindowRichTextBox";
            this.wifiStatusWindowRichTextBox.ReadOnly = true;
            this.wifiStatusWindowRichTextBox.Size = new System.Drawing.Size(748, 349);
            this.wifiStatusWindowRichTextBox.TabIndex = 84;
            this.wifiStatusWindowRichTextBox.Text = "";
            // 
            // advacnedctrlButton
            // 
            this.advacnedctrlButton.Location = new System.Drawing.Point(776, 338);
            this.advacnedctrlButton.Name = "advacnedctrlButton";
            this.advacnedctrlButton.Size = new System.Drawing.Size(216, 36);
            this.advacnedctrlButton.TabIndex = 85;
            this.advacnedctrlButton.Text = "Advanced WIFI command";
            this.advacnedctrlButton.UseVisualStyleBackColor = true;
            this.advacnedctrlButton.Click += new System.EventHandler(this.advacnedctrlButton_Click);
            // 
            // CloseBT
            // 
            this.CloseBT.Location = new System.Drawing.Point(834, 592);
            this.CloseBT.Name = "CloseBT";
            this.CloseBT.Size = new System.Drawing.Size(100, 52);
            this.CloseBT.TabIndex = 86;
            this.CloseBT.Text = "Close";
            this.CloseBT.UseVisualStyleBackColor = true;
            this.CloseBT.Click += new System.EventHandler(this.CloseBT_Click);
            // 
            // adHocBT
            // 
            this.adHocBT.Location = new System.Drawing.Point(776, 164);
            this.adHocBT.Name = "adHocBT";
            this.adHocBT.Size = new System.Drawing.Size(93, 36);
            this.adHocBT.TabIndex = 87;
            this.adHocBT.Text = "Adhoc";
            this.adHocBT.UseVisualStyleBackColor = true;
            this.adHocBT.Click += new System.EventHandler(this.adHocBT_Click);
            // 
            // JoinWifiForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1005, 666);
            this.Controls.Add(this.adHocBT);
            this.Controls.Add(this.CloseBT);
            this.Controls.Add(this.advacnedctrlButton);
            this.Controls.Add(this.wifiStatusWindowRichTextBox);
            this.Controls.Add(this.disconBT);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.connectBT);
            this.Controls.Add(this.viewStatusBT);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.wifiNetworkListBox);
            this.Controls.Add(this.viewNetworkBT);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "JoinWifiForm";
            this.Text = "WIFI network setting";
            this.Load += new System.EventHandler(this.JoinWifiForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.JoinWifiForm_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button viewNetworkBT;
        private System.Windows.Forms.ListBox wifiNetworkListBox;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Button viewStatusBT;
        private System.Windows.Forms.Button connectBT;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Button disconBT;
        private System.Windows.Forms.RichTextBox wifiStatusWindowRichTextBox;
        private System.Windows.Forms.Button advacnedctrlButton;
        private System.Windows.Forms.Button CloseBT;
        private System.Windows.Forms.Button adHocBT;
    }
}
