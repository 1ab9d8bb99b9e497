using System.Windows.Forms;

namespace QUADATRA {
    /// <summary>
    /// VALVATRO acquisition system main form (used to generate .exe file named QUADATRA.exe)
    /// </summary>
    public partial class mainForm : Form {

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart5() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(mainForm));
			this.groupBox9.Controls.Add(this.ch1IDTextBox);
			this.groupBox9.Controls.Add(this.label54);
			this.groupBox9.Controls.Add(this.desinationnetworkTextBox);
			this.groupBox9.Controls.Add(this.FPGAVersionTextBox);
			this.groupBox9.Controls.Add(this.label4);
			this.groupBox9.Controls.Add(this.sysIDTextBox);
			this.groupBox9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.groupBox9.Location = new System.Drawing.Point(5, 3);
			this.groupBox9.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.groupBox9.Name = "groupBox9";
			this.groupBox9.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.groupBox9.Size = new System.Drawing.Size(272, 402);
			this.groupBox9.TabIndex = 106;
			this.groupBox9.TabStop = false;
			this.groupBox9.Text = "System information";
			// 
			// label58
			// 
			this.label58.AutoSize = true;
			this.label58.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.label58.Location = new System.Drawing.Point(7, 48);
			this.label58.Name = "label58";
			this.label58.Size = new System.Drawing.Size(115, 17);
			this.label58.TabIndex = 115;
			this.label58.Text = "Firmware version";
			// 
			// label75
			// 
			this.label75.AutoSize = true;
			this.label75.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.label75.Location = new System.Drawing.Point(24, 90);
			this.label75.Name = "label75";
			this.label75.Size = new System.Drawing.Size(101, 17);
			this.label75.TabIndex = 112;
			this.label75.Text = "Self N.W. Addr";
			// 
			// firmwareVersionTextBox
			// 
			this.firmwareVersionTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F);
			this.firmwareVersionTextBox.Location = new System.Drawing.Point(133, 46);
			this.firmwareVersionTextBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.firmwareVersionTextBox.Name = "firmwareVersionTextBox";
			this.firmwareVersionTextBox.ReadOnly = true;
			this.firmwareVersionTextBox.Size = new System.Drawing.Size(125, 21);
			this.firmwareVersionTextBox.TabIndex = 114;
			// 
			// networkAddressTextBox
			// 
			this.networkAddressTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F);
			this.networkAddressTextBox.Location = new System.Drawing.Point(133, 88);
			this.networkAddressTextBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.networkAddressTextBox.Name = "networkAddressTextBox";
			this.networkAddressTextBox.ReadOnly = true;
			this.networkAddressTextBox.Size = new System.Drawing.Size(125, 21);
			this.networkAddressTextBox.TabIndex = 113;
			// 
			// label61
			// 
			this.label61.AutoSize = true;
			this.label61.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.label61.Location = new System.Drawing.Point(19, 363);
			this.label61.Name = "label61";
			this.label61.Size = new System.Drawing.Size(105, 17);
			this.label61.TabIndex = 110;
			this.label61.Text = "CH6 sensor SN";
			// 
			// ch6SNTextBox
			// 
			this.ch6SNTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F);
			this.ch6SNTextBox.Location = new System.Drawing.Point(133, 361);
			this.ch6SNTextBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.ch6SNTextBox.Name = "ch6SNTextBox";
			this.ch6SNTextBox.ReadOnly = true;
			this.ch6SNTextBox.Size = new System.Drawing.Size(125, 21);
			this.ch6SNTextBox.TabIndex = 111;
			// 
			// label62
			// 
			this.label62.AutoSize = true;
			this.label62.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.label62.Location = new System.Drawing.Point(19, 342);
			this.label62.Name = "label62";
			this.label62.Size = new System.Drawing.Size(105, 17);
			this.label62.TabIndex = 108;
			this.label62.Text = "CH5 sensor SN";
			// 
			// ch5SNTextBox
			// 
			this.ch5SNTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F);
			this.ch5SNTextBox.Location = new System.Drawing.Point(133, 340);
			this.ch5SNTextBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.ch5SNTextBox.Name = "ch5SNTextBox";
			this.ch5SNTextBox.ReadOnly = true;
			this.ch5SNTextBox.Size = new System.Drawing.Size(125, 21);
			this.ch5SNTextBox.TabIndex = 109;
			// 
			// label63
			// 
			this.label63.AutoSize = true;
			this.label63.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.label63.Location = new System.Drawing.Point(19, 321);
			this.label63.Name = "label63";
			this.label63.Size = new System.Drawing.Size(105, 17);
			this.label63.TabIndex = 106;
			this.label63.Text = "CH4 sensor SN";
			// 
			// ch4SNTextBox
			// 
			this.ch4SNTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F);
			this.ch4SNTextBox.Location = new System.Drawing.Point(133, 319);
			this.ch4SNTextBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.ch4SNTextBox.Name = "ch4SNTextBox";
			this.ch4SNTextBox.ReadOnly = true;
			this.ch4SNTextBox.Size = new System.Drawing.Size(125, 21);
			this.ch4SNTextBox.TabIndex = 107;
			// 
			// label64
			// 
			this.label64.AutoSize = true;
			this.label64.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.label64.Location = new System.Drawing.Point(19, 300);
			this.label64.Name = "label64";
			this.label64.Size = new System.Drawing.Size(105, 17);
			this.label64.TabIndex = 104;
			this.label64.Text = "CH3 sensor SN";
			// 
			// ch3SNTextBox
			// 
			this.ch3SNTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F);
			this.ch3SNTextBox.Location = new System.Drawing.Point(133, 298);
			this.ch3SNTextBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.ch3SNTextBox.Name = "ch3SNTextBox";
			this.ch3SNTextBox.ReadOnly = true;
			this.ch3SNTextBox.Size = new System.Drawing.Size(125, 21);
			this.ch3SNTextBox.TabIndex = 105;
			// 
			// label65
			// 
			this.label65.AutoSize = true;
			this.label65.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.label65.Location = new System.Drawing.Point(19, 279);
			this.label65.Name = "label65";
			this.label65.Size = new System.Drawing.Size(105, 17);
			this.label65.TabIndex = 102;
			this.label65.Text = "CH2 sensor SN";
			// 
			// ch2SNTextBox
			// 
			this.ch2SNTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F);
			this.ch2SNTextBox.Location = new System.Drawing.Point(133, 277);
			this.ch2SNTextBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.ch2SNTextBox.Name = "ch2SNTextBox";
			this.ch2SNTextBox.ReadOnly = true;
			this.ch2SNTextBox.Size = new System.Drawing.Size(125, 21);
			this.ch2SNTextBox.TabIndex = 103;
			// 
			// label66
			// 
			this.label66.AutoSize = true;
			this.label66.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.label66.Location = new System.Drawing.Point(19, 258);
			this.label66.Name = "label66";
			this.label66.Size = new System.Drawing.Size(105, 17);
			this.label66.TabIndex = 100;
			this.label66.Text = "CH1 sensor SN";
			// 
			// ch1SNTextBox
			// 
			this.ch1SNTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F);
			this.ch1SNTextBox.Location = new System.Drawing.Point(133, 256);
			this.ch1SNTextBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.ch1SNTextBox.Name = "ch1SNTextBox";
			this.ch1SNTextBox.ReadOnly = true;
			this.ch1SNTextBox.Size = new System.Drawing.Size(125, 21);
			this.ch1SNTextBox.TabIndex = 101;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.label3.Location = new System.Drawing.Point(30, 69);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(95, 17);
			this.label3.TabIndex = 0;
			this.label3.Text = "FPGA version";
			// 
			// label56
			// 
			this.label56.AutoSize = true;
			this.label56.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.label56.Location = new System.Drawing.Point(26, 237);
			this.label56.Name = "label56";
			this.label56.Size = new System.Drawing.Size(99, 17);
			this.label56.TabIndex = 98;
			this.label56.Text = "CH6 sensor ID";
			// 
			// ch6IDTextBox
			// 
			this.ch6IDTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F);
			this.ch6IDTextBox.Location = new System.Drawing.Point(133, 235);
			this.ch6IDTextBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.ch6IDTextBox.Name = "ch6IDTextBox";
			this.ch6IDTextBox.ReadOnly = true;
			this.ch6IDTextBox.Size = new System.Drawing.Size(125, 21);
			this.ch6IDTextBox.TabIndex = 99;
			// 
			// label60
			// 
			this.label60.AutoSize = true;
			this.label60.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.label60.Location = new System.Drawing.Point(26, 216);
			this.label60.Name = "label60";
			this.label60.Size = new System.Drawing.Size(99, 17);
			this.label60.TabIndex = 96;
			this.label60.Text = "CH5 sensor ID";
			// 
			// ch5IDTextBox
			// 
			this.ch5IDTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F);
			this.ch5IDTextBox.Location = new System.Drawing.Point(133, 214);
			this.ch5IDTextBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.ch5IDTextBox.Name = "ch5IDTextBox";
			this.ch5IDTextBox.ReadOnly = true;
			this.ch5IDTextBox.Size = new System.Drawing.Size(125, 21);
			this.ch5IDTextBox.TabIndex = 97;
			// 
			// label30
			// 
			this.label30.AutoSize = true;
			this.label30.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.label30.Location = new System.Drawing.Point(26, 195);
			this.label30.Name = "label30";
			this.label30.Size = new System.Drawing.Size(99, 17);
			this.label30.TabIndex = 94;
			this.label30.Text = "CH4 sensor ID";
			// 
			// ch4IDTextBox
			// 
			this.ch4IDTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F);
			this.ch4IDTextBox.Location = new System.Drawing.Point(133, 193);
			this.ch4IDTextBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.ch4IDTextBox.Name = "ch4IDTextBox";
			this.ch4IDTextBox.ReadOnly = true;
			this.ch4IDTextBox.Size = new System.Drawing.Size(125, 21);
			this.ch4IDTextBox.TabIndex = 95;
			// 
			// label31
			// 
			this.label31.AutoSize = true;
			this.label31.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.label31.Location = new System.Drawing.Point(26, 174);
			this.label31.Name = "label31";
			this.label31.Size = new System.Drawing.Size(99, 17);
			this.label31.TabIndex = 92;
			this.label31.Text = "CH3 sensor ID";
			// 
			// ch3IDTextBox
			// 
			this.ch3IDTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F);
			this.ch3IDTextBox.Location = new System.Drawing.Point(133, 172);
			this.ch3IDTextBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.ch3IDTextBox.Name = "ch3IDTextBox";
			this.ch3IDTextBox.ReadOnly = true;
			this.ch3IDTextBox.Size = new System.Drawing.Size(125, 21);
			this.ch3IDTextBox.TabIndex = 93;
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.label8.Location = new System.Drawing.Point(26, 153);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(99, 17);
			this.label8.TabIndex = 90;
			this.label8.Text = "CH2 sensor ID";
			// 
			// ch2IDTextBox
			// 
			this.ch2IDTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F);
			this.ch2IDTextBox.Location = new System.Drawing.Point(133, 151);
			this.ch2IDTextBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.ch2IDTextBox.Name = "ch2IDTextBox";
			this.ch2IDTextBox.ReadOnly = true;
			this.ch2IDTextBox.Size = new System.Drawing.Size(125, 21);
			this.ch2IDTextBox.TabIndex = 91;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.label7.Location = new System.Drawing.Point(26, 132);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(99, 17);
			this.label7.TabIndex = 88;
			this.label7.Text = "CH1 sensor ID";
			// 
			// ch1IDTextBox
			// 
			this.ch1IDTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F);
			this.ch1IDTextBox.Location = new System.Drawing.Point(133, 130);
			this.ch1IDTextBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.ch1IDTextBox.Name = "ch1IDTextBox";
			this.ch1IDTextBox.ReadOnly = true;
			this.ch1IDTextBox.Size = new System.Drawing.Size(125, 21);
			this.ch1IDTextBox.TabIndex = 89;
			// 
			// label54
			// 
			this.label54.AutoSize = true;
			this.label54.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.label54.Location = new System.Drawing.Point(15, 111);
			this.label54.Name = "label54";
			this.label54.Size = new System.Drawing.Size(110, 17);
			this.label54.TabIndex = 87;
			this.label54.Text = "Dest. N.W. Addr";
			// 
			// desinationnetworkTextBox
			// 
			this.desinationnetworkTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F);
			this.desinationnetworkTextBox.Location = new System.Drawing.Point(133, 109);
			this.desinationnetworkTextBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.desinationnetworkTextBox.Name = "desinationnetworkTextBox";
			this.desinationnetworkTextBox.ReadOnly = true;
			this.desinationnetworkTextBox.Size = new System.Drawing.Size(125, 21);
			this.desinationnetworkTextBox.TabIndex = 86;
			// 
			// FPGAVersionTextBox
			// 
			this.FPGAVersionTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F);
			this.FPGAVersionTextBox.Location = new System.Drawing.Point(133, 67);
			this.FPGAVersionTextBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.FPGAVersionTextBox.Name = "FPGAVersionTextBox";
			this.FPGAVersionTextBox.ReadOnly = true;
			this.FPGAVersionTextBox.Size = new System.Drawing.Size(125, 21);
			this.FPGAVersionTextBox.TabIndex = 1;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.label4.Location = new System.Drawing.Point(35, 27);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(89, 17);
			this.label4.TabIndex = 2;
			this.label4.Text = "EVDEVAN-820 SN";
			// 
			// sysIDTextBox
			// 
			this.sysIDTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F);
			this.sysIDTextBox.Location = new System.Drawing.Point(133, 25);
			this.sysIDTextBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.sysIDTextBox.Name = "sysIDTextBox";
			this.sysIDTextBox.ReadOnly = true;
			this.sysIDTextBox.Size = new System.Drawing.Size(125, 21);
			this.sysIDTextBox.TabIndex = 3;
			// 
			// groupBox5
			// 
			this.groupBox5.AutoSize = true;
			this.groupBox5.Controls.Add(this.wifipwOffRB);
			this.groupBox5.Controls.Add(this.wi232pwOffRB);
			this.groupBox5.Controls.Add(this.FG_connectedRB);
			this.groupBox5.Controls.Add(this.PCTimeDisplayCB);
			this.groupBox5.Controls.Add(this.label41);
			this.groupBox5.Controls.Add(this.gpsPWROFFRB);
			this.groupBox5.Controls.Add(this.OCCOPWROFFRB);
			this.groupBox5.Controls.Add(this.extPWROFFRB);
			this.groupBox5.Controls.Add(this.wifiSelRB);
			this.groupBox5.Controls.Add(this.sysTimeTextBox);
			this.groupBox5.Controls.Add(this.sysTimeLabel);
			this.groupBox5.Controls.Add(this.seqEnabledRB);
			this.groupBox5.Controls.Add(this.temperatureTextBox);
			this.groupBox5.Controls.Add(this.batteryChangeRB);
			this.groupBox5.Controls.Add(this.label52);
			this.groupBox5.Controls.Add(this.label45);
			this.groupBox5.Controls.Add(this.SDSizeUnknowRB);
			this.groupBox5.Controls.Add(this.N11VTextBox);
			this.groupBox5.Controls.Add(this.label29);
			this.groupBox5.Controls.Add(this.acqDataTXenableRB);
			this.groupBox5.Controls.Add(this.label55);
			this.groupBox5.Controls.Add(this.SDNotReadyRB);
			this.groupBox5.Controls.Add(this.label21);
			this.groupBox5.Controls.Add(this.GPSTimeSyncRB);
			this.groupBox5.Controls.Add(this.label48);
			this.groupBox5.Controls.Add(this.SDfileNumLimitReachedRB);
			this.groupBox5.Controls.Add(this.label46);
			this.groupBox5.Controls.Add(this.SDExchangeRB);
			this.groupBox5.Controls.Add(this.systemCurrentTextBox);
			this.groupBox5.Controls.Add(this.LEDOffRB);
			this.groupBox5.Controls.Add(this.label51);
			this.groupBox5.Controls.Add(this.KeypadlockedRB);
			this.groupBox5.Controls.Add(this.label9);
			this.groupBox5.Controls.Add(this.systemVTextBox);
			this.groupBox5.Controls.Add(this.acquONradioButton);
			this.groupBox5.Controls.Add(this.label50);
			this.groupBox5.Controls.Add(this.sdSavingDisabledRB);
			this.groupBox5.Controls.Add(this.P11VTextBox);
			this.groupBox5.Controls.Add(this.saveErrorradioButton);
			this.groupBox5.Controls.Add(this.label59);
			this.groupBox5.Controls.Add(this.StatusTextBox);
			this.groupBox5.Controls.Add(this.saveOverRunRadioButton);
			this.groupBox5.Controls.Add(this.sendOverRunRadioButton);
			this.groupBox5.Controls.Add(this.GPSPosSyncRB);
			this.groupBox5.Controls.Add(this.GPS3DFixedRB);
			this.groupBox5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.groupBox5.Location = new System.Drawing.Point(283, 3);
			this.groupBox5.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.groupBox5.Size = new System.Drawing.Size(345, 403);
			this.groupBox5.TabIndex = 105;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "System status";
			this.groupBox5.Enter += new System.EventHandler(this.groupBox5_Enter);
			// 
			// wifipwOffRB
			// 
			this.wifipwOffRB.AutoCheck = false;
			this.wifipwOffRB.AutoSize = true;
			this.wifipwOffRB.Location = new System.Drawing.Point(191, 358);
			this.wifipwOffRB.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.wifipwOffRB.Name = "wifipwOffRB";
			this.wifipwOffRB.Size = new System.Drawing.Size(129, 21);
			this.wifipwOffRB.TabIndex = 124;
			this.wifipwOffRB.TabStop = true;
			this.wifipwOffRB.Text = "WIFI power OFF";
			this.wifipwOffRB.UseVisualStyleBackColor = true;
			// 
			// wi232pwOffRB
			// 
			this.wi232pwOffRB.AutoCheck = false;
			this.wi232pwOffRB.AutoSize = true;
			this.wi232pwOffRB.Location = new System.Drawing.Point(18, 358);
			this.wi232pwOffRB.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.wi232pwOffRB.Name = "wi232pwOffRB";
			this.wi232pwOffRB.Size = new System.Drawing.Size(156, 21);
			this.wi232pwOffRB.TabIndex = 123;
			this.wi232pwOffRB.TabStop = true;
			this.wi232pwOffRB.Text = "Wireless power OFF";
			this.wi232pwOffRB.UseVisualStyleBackColor = true;
			// 
			// FG_connectedRB
			// 
			this.FG_connectedRB.AutoCheck = false;
			this.FG_connectedRB.AutoSize = true;
			this.FG_connectedRB.Location = new System.Drawing.Point(18, 316);
			this.FG_connectedRB.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.FG_connectedRB.Name = "FG_connectedRB";
			this.FG_connectedRB.Size = new System.Drawing.Size(152, 21);
			this.FG_connectedRB.TabIndex = 122;
			this.FG_connectedRB.TabStop = true;
			this.FG_connectedRB.Text = "Fluxgate connected";
			this.FG_connectedRB.UseVisualStyleBackColor = true;
			// 
			// PCTimeDisplayCB
			// 
			this.PCTimeDisplayCB.AutoSize = true;
			this.PCTimeDisplayCB.Location = new System.Drawing.Point(291, 17);
			this.PCTimeDisplayCB.Name = "PCTimeDisplayCB";
			this.PCTimeDisplayCB.Size = new System.Drawing.Size(48, 21);
			this.PCTimeDisplayCB.TabIndex = 121;
			this.PCTimeDisplayCB.Text = "PC";
			this.PCTimeDisplayCB.UseVisualStyleBackColor = true;
			this.PCTimeDisplayCB.CheckedChanged += new System.EventHandler(this.PCTimeDisplayCB_CheckedChanged);
			// 
			// label41
			// 
			this.label41.AutoSize = true;
			this.label41.Location = new System.Drawing.Point(291, 40);
			this.label41.Name = "label41";
			this.label41.Size = new System.Drawing.Size(30, 17);
			this.label41.TabIndex = 120;
			this.label41.Text = "hex";
			this.label41.Click += new System.EventHandler(this.label41_Click);
			// 
			// gpsPWROFFRB
			// 
			this.gpsPWROFFRB.AutoCheck = false;
			this.gpsPWROFFRB.AutoSize = true;
			this.gpsPWROFFRB.Enabled = false;
			this.gpsPWROFFRB.Location = new System.Drawing.Point(191, 295);
			this.gpsPWROFFRB.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.gpsPWROFFRB.Name = "gpsPWROFFRB";
			this.gpsPWROFFRB.Size = new System.Drawing.Size(131, 21);
			this.gpsPWROFFRB.TabIndex = 119;
			this.gpsPWROFFRB.TabStop = true;
			this.gpsPWROFFRB.Text = "GPS power OFF";
			this.gpsPWROFFRB.UseVisualStyleBackColor = true;
			// 
			// OCCOPWROFFRB
			// 
			this.OCCOPWROFFRB.AutoCheck = false;
			this.OCCOPWROFFRB.AutoSize = true;
			this.OCCOPWROFFRB.Enabled = false;
			this.OCCOPWROFFRB.Location = new System.Drawing.Point(191, 316);
			this.OCCOPWROFFRB.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.OCCOPWROFFRB.Name = "OCCOPWROFFRB";
			this.OCCOPWROFFRB.Size = new System.Drawing.Size(142, 21);
			this.OCCOPWROFFRB.TabIndex = 118;
			this.OCCOPWROFFRB.TabStop = true;
			this.OCCOPWROFFRB.Text = "OCCO power OFF";
			this.OCCOPWROFFRB.UseVisualStyleBackColor = true;
			// 
			// extPWROFFRB
			// 
			this.extPWROFFRB.AutoCheck = false;
			this.extPWROFFRB.AutoSize = true;
			this.extPWROFFRB.Location = new System.Drawing.Point(18, 337);
			this.extPWROFFRB.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.extPWROFFRB.Name = "extPWROFFRB";
			this.extPWROFFRB.Size = new System.Drawing.Size(153, 21);
			this.extPWROFFRB.TabIndex = 117;
			this.extPWROFFRB.TabStop = true;
			this.extPWROFFRB.Text = "External power OFF";
			this.extPWROFFRB.UseVisualStyleBackColor = true;
			// 
			// wifiSelRB
			// 
			this.wifiSelRB.AutoCheck = false;
			this.wifiSelRB.AutoSize = true;
			this.wifiSelRB.Location = new System.Drawing.Point(191, 337);
			this.wifiSelRB.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.wifiSelRB.Name = "wifiSelRB";
			this.wifiSelRB.Size = new System.Drawing.Size(113, 21);
			this.wifiSelRB.TabIndex = 116;
			this.wifiSelRB.Text = "WIFI selected";
			this.wifiSelRB.UseVisualStyleBackColor = true;
			// 
			// sysTimeTextBox
			// 
			this.sysTimeTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F);
			this.sysTimeTextBox.Location = new System.Drawing.Point(148, 17);
			this.sysTimeTextBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.sysTimeTextBox.Name = "sysTimeTextBox";
			this.sysTimeTextBox.ReadOnly = true;
			this.sysTimeTextBox.Size = new System.Drawing.Size(139, 21);
			this.sysTimeTextBox.TabIndex = 114;
			// 
			// sysTimeLabel
			// 
			this.sysTimeLabel.AutoSize = true;
			this.sysTimeLabel.Location = new System.Drawing.Point(14, 19);
			this.sysTimeLabel.Name = "sysTimeLabel";
			this.sysTimeLabel.Size = new System.Drawing.Size(126, 17);
			this.sysTimeLabel.TabIndex = 113;
			this.sysTimeLabel.Text = "System time (UTC)";
			// 
			// seqEnabledRB
			// 
			this.seqEnabledRB.AutoCheck = false;
			this.seqEnabledRB.AutoSize = true;
			this.seqEnabledRB.Location = new System.Drawing.Point(18, 295);
			this.seqEnabledRB.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.seqEnabledRB.Name = "seqEnabledRB";
			this.seqEnabledRB.Size = new System.Drawing.Size(159, 21);
			this.seqEnabledRB.TabIndex = 112;
			this.seqEnabledRB.TabStop = true;
			this.seqEnabledRB.Text = "Sequencing enabled";
			this.seqEnabledRB.UseVisualStyleBackColor = true;
			// 
			// temperatureTextBox
			// 
			this.temperatureTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F);
			this.temperatureTextBox.Location = new System.Drawing.Point(71, 101);
			this.temperatureTextBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.temperatureTextBox.Name = "temperatureTextBox";
			this.temperatureTextBox.ReadOnly = true;
			this.temperatureTextBox.Size = new System.Drawing.Size(62, 21);
			this.temperatureTextBox.TabIndex = 73;
			// 
			// batteryChangeRB
			// 
			this.batteryChangeRB.AutoCheck = false;
			this.batteryChangeRB.AutoSize = true;
			this.batteryChangeRB.Location = new System.Drawing.Point(191, 211);
			this.batteryChangeRB.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.batteryChangeRB.Name = "batteryChangeRB";
			this.batteryChangeRB.Size = new System.Drawing.Size(98, 21);
			this.batteryChangeRB.TabIndex = 87;
			this.batteryChangeRB.TabStop = true;
			this.batteryChangeRB.Text = "Battery low";
			this.batteryChangeRB.UseVisualStyleBackColor = true;
			// 
			// label52
			// 
			this.label52.AutoSize = true;
			this.label52.Location = new System.Drawing.Point(291, 82);
			this.label52.Name = "label52";
			this.label52.Size = new System.Drawing.Size(17, 17);
			this.label52.TabIndex = 86;
			this.label52.Text = "V";
			// 
			// label45
			// 
			this.label45.AutoSize = true;
			this.label45.Location = new System.Drawing.Point(291, 61);
			this.label45.Name = "label45";
			this.label45.Size = new System.Drawing.Size(28, 17);
			this.label45.TabIndex = 77;
			this.label45.Text = "mA";
			// 
			// SDSizeUnknowRB
			// 
			this.SDSizeUnknowRB.AutoCheck = false;
			this.SDSizeUnknowRB.AutoSize = true;
			this.SDSizeUnknowRB.Location = new System.Drawing.Point(18, 274);
			this.SDSizeUnknowRB.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.SDSizeUnknowRB.Name = "SDSizeUnknowRB";
			this.SDSizeUnknowRB.Size = new System.Drawing.Size(152, 21);
			this.SDSizeUnknowRB.TabIndex = 111;
			this.SDSizeUnknowRB.TabStop = true;
			this.SDSizeUnknowRB.Text = "SD size in progress";
			this.SDSizeUnknowRB.UseVisualStyleBackColor = true;
			// 
			// N11VTextBox
			// 
			this.N11VTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F);
			this.N11VTextBox.Location = new System.Drawing.Point(225, 80);
			this.N11VTextBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.N11VTextBox.Name = "N11VTextBox";
			this.N11VTextBox.ReadOnly = true;
			this.N11VTextBox.Size = new System.Drawing.Size(62, 21);
			this.N11VTextBox.TabIndex = 85;
			// 
			// label29
			// 
			this.label29.AutoSize = true;
			this.label29.Location = new System.Drawing.Point(131, 103);
			this.label29.Name = "label29";
			this.label29.Size = new System.Drawing.Size(23, 17);
			this.label29.TabIndex = 74;
			this.label29.Text = "°C";
			// 
			// acqDataTXenableRB
			// 
			this.acqDataTXenableRB.AutoCheck = false;
			this.acqDataTXenableRB.AutoSize = true;
			this.acqDataTXenableRB.Location = new System.Drawing.Point(191, 148);
			this.acqDataTXenableRB.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.acqDataTXenableRB.Name = "acqDataTXenableRB";
			this.acqDataTXenableRB.Size = new System.Drawing.Size(148, 21);
			this.acqDataTXenableRB.TabIndex = 109;
			this.acqDataTXenableRB.TabStop = true;
			this.acqDataTXenableRB.Text = "Streaming enabled";
			this.acqDataTXenableRB.UseVisualStyleBackColor = true;
			// 
			// label55
			// 
			this.label55.AutoSize = true;
			this.label55.Location = new System.Drawing.Point(189, 82);
			this.label55.Name = "label55";
			this.label55.Size = new System.Drawing.Size(30, 17);
			this.label55.TabIndex = 84;
			this.label55.Text = "-5V";
			// 
			// SDNotReadyRB
			// 
			this.SDNotReadyRB.AutoCheck = false;
			this.SDNotReadyRB.AutoSize = true;
			this.SDNotReadyRB.Location = new System.Drawing.Point(18, 253);
			this.SDNotReadyRB.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.SDNotReadyRB.Name = "SDNotReadyRB";
			this.SDNotReadyRB.Size = new System.Drawing.Size(144, 21);
			this.SDNotReadyRB.TabIndex = 108;
			this.SDNotReadyRB.TabStop = true;
			this.SDNotReadyRB.Text = "SD card not ready";
			this.SDNotReadyRB.UseVisualStyleBackColor = true;
			// 
			// label21
			// 
			this.label21.AutoSize = true;
			this.label21.Location = new System.Drawing.Point(174, 61);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(46, 17);
			this.label21.TabIndex = 75;
			this.label21.Text = "Input I";
			// 
			// GPSTimeSyncRB
			// 
			this.GPSTimeSyncRB.AutoCheck = false;
			this.GPSTimeSyncRB.AutoSize = true;
			this.GPSTimeSyncRB.Location = new System.Drawing.Point(191, 274);
			this.GPSTimeSyncRB.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.GPSTimeSyncRB.Name = "GPSTimeSyncRB";
			this.GPSTimeSyncRB.Size = new System.Drawing.Size(123, 21);
			this.GPSTimeSyncRB.TabIndex = 107;
			this.GPSTimeSyncRB.TabStop = true;
			this.GPSTimeSyncRB.Text = "GPS time Sync";
			this.GPSTimeSyncRB.UseVisualStyleBackColor = true;
			// 
			// label48
			// 
			this.label48.AutoSize = true;
			this.label48.Location = new System.Drawing.Point(136, 61);
			this.label48.Name = "label48";
			this.label48.Size = new System.Drawing.Size(17, 17);
			this.label48.TabIndex = 80;
			this.label48.Text = "V";
			// 
			// SDfileNumLimitReachedRB
			// 
			this.SDfileNumLimitReachedRB.AutoCheck = false;
			this.SDfileNumLimitReachedRB.AutoSize = true;
			this.SDfileNumLimitReachedRB.Location = new System.Drawing.Point(18, 211);
			this.SDfileNumLimitReachedRB.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.SDfileNumLimitReachedRB.Name = "SDfileNumLimitReachedRB";
			this.SDfileNumLimitReachedRB.Size = new System.Drawing.Size(129, 21);
			this.SDfileNumLimitReachedRB.TabIndex = 105;
			this.SDfileNumLimitReachedRB.TabStop = true;
			this.SDfileNumLimitReachedRB.Text = "SD file num limit";
			this.SDfileNumLimitReachedRB.UseVisualStyleBackColor = true;
			// 
			// label46
			// 
			this.label46.AutoSize = true;
			this.label46.Location = new System.Drawing.Point(15, 61);
			this.label46.Name = "label46";
			this.label46.Size = new System.Drawing.Size(52, 17);
			this.label46.TabIndex = 78;
			this.label46.Text = "Input V";
			// 
			// SDExchangeRB
			// 
			this.SDExchangeRB.AutoCheck = false;
			this.SDExchangeRB.AutoSize = true;
			this.SDExchangeRB.Location = new System.Drawing.Point(18, 190);
			this.SDExchangeRB.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.SDExchangeRB.Name = "SDExchangeRB";
			this.SDExchangeRB.Size = new System.Drawing.Size(113, 21);
			this.SDExchangeRB.TabIndex = 104;
			this.SDExchangeRB.TabStop = true;
			this.SDExchangeRB.Text = "SD exchange";
			this.SDExchangeRB.UseVisualStyleBackColor = true;
			// 
			// systemCurrentTextBox
			// 
			this.systemCurrentTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F);
			this.systemCurrentTextBox.Location = new System.Drawing.Point(225, 59);
			this.systemCurrentTextBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.systemCurrentTextBox.Name = "systemCurrentTextBox";
			this.systemCurrentTextBox.ReadOnly = true;
			this.systemCurrentTextBox.Size = new System.Drawing.Size(62, 21);
			this.systemCurrentTextBox.TabIndex = 76;
			// 
			// LEDOffRB
			// 
			this.LEDOffRB.AutoCheck = false;
			this.LEDOffRB.AutoSize = true;
			this.LEDOffRB.Location = new System.Drawing.Point(191, 190);
			this.LEDOffRB.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.LEDOffRB.Name = "LEDOffRB";
			this.LEDOffRB.Size = new System.Drawing.Size(86, 21);
			this.LEDOffRB.TabIndex = 103;
			this.LEDOffRB.TabStop = true;
			this.LEDOffRB.Text = "LEDs Off";
			this.LEDOffRB.UseVisualStyleBackColor = true;
			// 
			// label51
			// 
			this.label51.AutoSize = true;
			this.label51.Location = new System.Drawing.Point(136, 82);
			this.label51.Name = "label51";
			this.label51.Size = new System.Drawing.Size(17, 17);
			this.label51.TabIndex = 83;
			this.label51.Text = "V";
			// 
			// KeypadlockedRB
			// 
			this.KeypadlockedRB.AutoCheck = false;
			this.KeypadlockedRB.AutoSize = true;
			this.KeypadlockedRB.Location = new System.Drawing.Point(191, 169);
			this.KeypadlockedRB.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.KeypadlockedRB.Name = "KeypadlockedRB";
			this.KeypadlockedRB.Size = new System.Drawing.Size(122, 21);
			this.KeypadlockedRB.TabIndex = 102;
			this.KeypadlockedRB.TabStop = true;
			this.KeypadlockedRB.Text = "Keypad locked";
			this.KeypadlockedRB.UseVisualStyleBackColor = true;
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(19, 103);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(48, 17);
			this.label9.TabIndex = 72;
			this.label9.Text = "Sys. T";
			// 
			// systemVTextBox
			// 
			this.systemVTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F);
			this.systemVTextBox.Location = new System.Drawing.Point(71, 59);
			this.systemVTextBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.systemVTextBox.Name = "systemVTextBox";
			this.systemVTextBox.ReadOnly = true;
			this.systemVTextBox.Size = new System.Drawing.Size(62, 21);
			this.systemVTextBox.TabIndex = 79;
			this.systemVTextBox.Text = " ";
			// 
			// acquONradioButton
			// 
			this.acquONradioButton.AutoCheck = false;
			this.acquONradioButton.AutoSize = true;
			this.acquONradioButton.Location = new System.Drawing.Point(191, 127);
			this.acquONradioButton.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.acquONradioButton.Name = "acquONradioButton";
			this.acquONradioButton.Size = new System.Drawing.Size(117, 21);
			this.acquONradioButton.TabIndex = 33;
			this.acquONradioButton.TabStop = true;
			this.acquONradioButton.Text = "Acquisition on";
			this.acquONradioButton.UseVisualStyleBackColor = true;
			// 
			// label50
			// 
			this.label50.AutoSize = true;
			this.label50.Location = new System.Drawing.Point(34, 82);
			this.label50.Name = "label50";
			this.label50.Size = new System.Drawing.Size(33, 17);
			this.label50.TabIndex = 81;
			this.label50.Text = "+5V";
			// 
			// sdSavingDisabledRB
			// 
			this.sdSavingDisabledRB.AutoCheck = false;
			this.sdSavingDisabledRB.AutoSize = true;
			this.sdSavingDisabledRB.Location = new System.Drawing.Point(18, 169);
			this.sdSavingDisabledRB.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.sdSavingDisabledRB.Name = "sdSavingDisabledRB";
			this.sdSavingDisabledRB.Size = new System.Drawing.Size(172, 21);
			this.sdSavingDisabledRB.TabIndex = 100;
			this.sdSavingDisabledRB.TabStop = true;
			this.sdSavingDisabledRB.Text = "SD saving not enabled";
			this.sdSavingDisabledRB.UseVisualStyleBackColor = true;
			// 
			// P11VTextBox
			// 
			this.P11VTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F);
			this.P11VTextBox.Location = new System.Drawing.Point(71, 80);
			this.P11VTextBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.P11VTextBox.Name = "P11VTextBox";
			this.P11VTextBox.ReadOnly = true;
			this.P11VTextBox.Size = new System.Drawing.Size(62, 21);
			this.P11VTextBox.TabIndex = 82;
			// 
			// saveErrorradioButton
			// 
			this.saveErrorradioButton.AutoCheck = false;
			this.saveErrorradioButton.AutoSize = true;
			this.saveErrorradioButton.Location = new System.Drawing.Point(18, 232);
			this.saveErrorradioButton.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.saveErrorradioButton.Name = "saveErrorradioButton";
			this.saveErrorradioButton.Size = new System.Drawing.Size(117, 21);
			this.saveErrorradioButton.TabIndex = 78;
			this.saveErrorradioButton.TabStop = true;
			this.saveErrorradioButton.Text = "SD save error";
			this.saveErrorradioButton.UseVisualStyleBackColor = true;
			// 
			// label59
			// 
			this.label59.AutoSize = true;
			this.label59.Location = new System.Drawing.Point(57, 40);
			this.label59.Name = "label59";
			this.label59.Size = new System.Drawing.Size(82, 17);
			this.label59.TabIndex = 99;
			this.label59.Text = "Status word";
			// 
			// StatusTextBox
			// 
			this.StatusTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F);
			this.StatusTextBox.Location = new System.Drawing.Point(147, 38);
			this.StatusTextBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.StatusTextBox.Name = "StatusTextBox";
			this.StatusTextBox.ReadOnly = true;
			this.StatusTextBox.Size = new System.Drawing.Size(140, 21);
			this.StatusTextBox.TabIndex = 35;
			// 
			// saveOverRunRadioButton
			// 
			this.saveOverRunRadioButton.AutoCheck = false;
			this.saveOverRunRadioButton.AutoSize = true;
			this.saveOverRunRadioButton.Location = new System.Drawing.Point(18, 148);
			this.saveOverRunRadioButton.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.saveOverRunRadioButton.Name = "saveOverRunRadioButton";
			this.saveOverRunRadioButton.Size = new System.Drawing.Size(118, 21);
			this.saveOverRunRadioButton.TabIndex = 71;
			this.saveOverRunRadioButton.TabStop = true;
			this.saveOverRunRadioButton.Text = "Save over run";
			this.saveOverRunRadioButton.UseVisualStyleBackColor = true;
			// 
			// sendOverRunRadioButton
			// 
			this.sendOverRunRadioButton.AutoCheck = false;
			this.sendOverRunRadioButton.AutoSize = true;
			this.sendOverRunRadioButton.Location = new System.Drawing.Point(18, 127);
			this.sendOverRunRadioButton.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.sendOverRunRadioButton.Name = "sendOverRunRadioButton";
			this.sendOverRunRadioButton.Size = new System.Drawing.Size(119, 21);
			this.sendOverRunRadioButton.TabIndex = 70;
			this.sendOverRunRadioButton.TabStop = true;
			this.sendOverRunRadioButton.Text = "Send over run";
			this.sendOverRunRadioButton.UseVisualStyleBackColor = true;
			// 
			// GPSPosSyncRB
			// 
			this.GPSPosSyncRB.AutoCheck = false;
			this.GPSPosSyncRB.AutoSize = true;
			this.GPSPosSyncRB.Location = new System.Drawing.Point(191, 253);
			this.GPSPosSyncRB.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.GPSPosSyncRB.Name = "GPSPosSyncRB";
			this.GPSPosSyncRB.Size = new System.Drawing.Size(146, 21);
			this.GPSPosSyncRB.TabIndex = 28;
			this.GPSPosSyncRB.TabStop = true;
			this.GPSPosSyncRB.Text = "GPS position Sync";
			this.GPSPosSyncRB.UseVisualStyleBackColor = true;
			// 
			// GPS3DFixedRB
			// 
			this.GPS3DFixedRB.AutoCheck = false;
			this.GPS3DFixedRB.AutoSize = true;
			this.GPS3DFixedRB.Location = new System.Drawing.Point(191, 232);
			this.GPS3DFixedRB.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.GPS3DFixedRB.Name = "GPS3DFixedRB";
			this.GPS3DFixedRB.Size = new System.Drawing.Size(113, 21);
			this.GPS3DFixedRB.TabIndex = 23;
			this.GPS3DFixedRB.TabStop = true;
			this.GPS3DFixedRB.Text = "GPS 3D fixed";
			this.GPS3DFixedRB.UseVisualStyleBackColor = true;
			// 
			// timer1 
			// 
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// mainForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.AutoSize = true;
			this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.BackColor = System.Drawing.SystemColors.ActiveBorder;
			this.ClientSize = new System.Drawing.Size(1365, 740);
			this.Controls.Add(this.tabControl1);
			this.Controls.Add(this.toolStrip1);
			this.Controls.Add(this.menuStrip1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MainMenuStrip = this.menuStrip1;
			this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.Name = "mainForm";
			this.Text = "EVDEVAN-820 Acquisition System";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.mainForm_FormClosing);
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.tabControl1.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.chCtrlPanel.ResumeLayout(false);
			this.chCtrlPanel.PerformLayout();
			this.scopePanel.ResumeLayout(false);
			this.scopePanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.timescaleTrackBar)).EndInit();
			this.groupBoxSource.ResumeLayout(false);
			this.groupBoxSource.PerformLayout();
			this.groupBox30.ResumeLayout(false);
			this.groupBox30.PerformLayout();
			this.groupBox31.ResumeLayout(false);
			this.groupBox31.PerformLayout();
			this.groupBox32.ResumeLayout(false);
			this.groupBox32.PerformLayout();
			this.tabPage2.ResumeLayout(false);
			this.tabPage2.PerformLayout();
			this.groupBoxUTM.ResumeLayout(false);
			this.groupBoxUTM.PerformLayout();
			this.groupBox14.ResumeLayout(false);
			this.groupBox14.PerformLayout();
			this.groupBox11.ResumeLayout(false);
			this.groupBox11.PerformLayout();
			this.groupBox12.ResumeLayout(false);
			this.groupBox12.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.cycleUpDown)).EndInit();
			this.groupBox4.ResumeLayout(false);
			this.groupBox4.PerformLayout();
			this.groupBox27.ResumeLayout(false);
			this.groupBox27.PerformLayout();
			this.groupBox26.ResumeLayout(false);
			this.groupBox26.PerformLayout();
			this.groupBox25.ResumeLayout(false);
			this.groupBox25.PerformLayout();
			this.groupBox24.ResumeLayout(false);
			this.groupBox24.PerformLayout();
			this.groupBox8.ResumeLayout(false);
			this.groupBox8.PerformLayout();
			this.groupBox23.ResumeLayout(false);
			this.groupBox23.PerformLayout();
			this.groupBox22.ResumeLayout(false);
			this.groupBox22.PerformLayout();
			this.groupBox21.ResumeLayout(false);
			this.groupBox21.PerformLayout();
			this.groupBox18.ResumeLayout(false);
			this.groupBox18.PerformLayout();
			this.groupBox7.ResumeLayout(false);
			this.groupBox7.PerformLayout();
			this.groupBox17.ResumeLayout(false);
			this.groupBox17.PerformLayout();
			this.groupBox16.ResumeLayout(false);
			this.groupBox16.PerformLayout();
			this.groupBox20.ResumeLayout(false);
			this.groupBox20.PerformLayout();
			this.groupBox13.ResumeLayout(false);
			this.groupBox13.PerformLayout();
			this.groupBox6.ResumeLayout(false);
			this.groupBox6.PerformLayout();
			this.groupBox19.ResumeLayout(false);
			this.groupBox19.PerformLayout();
			this.groupBox15.ResumeLayout(false);
			this.groupBox15.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.groupBoxLT.ResumeLayout(false);
			this.groupBoxLT.PerformLayout();
			this.groupBox9.ResumeLayout(false);
			this.groupBox9.PerformLayout();
			this.groupBox5.ResumeLayout(false);
			this.groupBox5.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
        }
    }
}
