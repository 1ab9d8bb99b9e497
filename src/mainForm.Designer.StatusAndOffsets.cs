using System;

namespace QUADATRA
{
    public partial class mainForm
    {
        /// <summary>
        /// Required method for Designer support
        /// </summary>
        private void InitializeComponentPart3()
        {
            this.UTMCB.Location = new System.Drawing.Point(642, 315);
            this.UTMCB.Name = "UTMCB";
            this.UTMCB.Size = new System.Drawing.Size(18, 17);
            this.UTMCB.TabIndex = 111;
            this.UTMCB.UseVisualStyleBackColor = true;
            this.UTMCB.CheckedChanged += new System.EventHandler(this.UTMCB_CheckedChanged);
            // 
            // groupBox14
            // 
            this.groupBox14.AutoSize = true;
            this.groupBox14.Controls.Add(this.groupBox11);
            this.groupBox14.Controls.Add(this.enPCfileSavingCheckbox);
            this.groupBox14.Controls.Add(this.rvIndicationRB);
            this.groupBox14.Controls.Add(this.label35);
            this.groupBox14.Controls.Add(this.sendHeaderIDTextBox);
            this.groupBox14.Controls.Add(this.label6);
            this.groupBox14.Controls.Add(this.sendPacketIDTextBox);
            this.groupBox14.Controls.Add(this.label76);
            this.groupBox14.Controls.Add(this.label49);
            this.groupBox14.Controls.Add(this.label33);
            this.groupBox14.Controls.Add(this.rs232DataChecksumErrorradioButton);
            this.groupBox14.Controls.Add(this.fileSizeTextBox);
            this.groupBox14.Controls.Add(this.label47);
            this.groupBox14.Controls.Add(this.filePathButton);
            this.groupBox14.Controls.Add(this.commPacketErrorCheckBox);
            this.groupBox14.Controls.Add(this.filePathTextBox);
            this.groupBox14.Controls.Add(this.commBaudRateTextBox);
            this.groupBox14.Controls.Add(this.label34);
            this.groupBox14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.groupBox14.Location = new System.Drawing.Point(954, 3);
            this.groupBox14.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox14.Size = new System.Drawing.Size(270, 398);
            this.groupBox14.TabIndex = 110;
            this.groupBox14.TabStop = false;
            this.groupBox14.Text = "PC settings && status";
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.wifiComPortLabel);
            this.groupBox11.Controls.Add(this.wifiComPortStatus);
            this.groupBox11.Controls.Add(this.evdevan300wirelesslabel);
            this.groupBox11.Controls.Add(this.evdevan820usbLabel);
            this.groupBox11.Controls.Add(this.evdevanWirelessStatus);
            this.groupBox11.Controls.Add(this.evdevanUSBStatus);
            this.groupBox11.Location = new System.Drawing.Point(10, 62);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(246, 120);
            this.groupBox11.TabIndex = 106;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "Connection status";
            // 
            // wifiComPortLabel
            // 
            this.wifiComPortLabel.AutoSize = true;
            this.wifiComPortLabel.Location = new System.Drawing.Point(35, 87);
            this.wifiComPortLabel.Name = "wifiComPortLabel";
            this.wifiComPortLabel.Size = new System.Drawing.Size(35, 17);
            this.wifiComPortLabel.TabIndex = 112;
            this.wifiComPortLabel.Text = "WIFI";
            // 
            // wifiComPortStatus
            // 
            this.wifiComPortStatus.BackColor = System.Drawing.Color.LightGray;
            this.wifiComPortStatus.Location = new System.Drawing.Point(8, 86);
            this.wifiComPortStatus.Name = "wifiComPortStatus";
            this.wifiComPortStatus.Size = new System.Drawing.Size(21, 19);
            this.wifiComPortStatus.TabIndex = 111;
            this.wifiComPortStatus.UseVisualStyleBackColor = false;
            // 
            // evdevan300wirelesslabel
            // 
            this.evdevan300wirelesslabel.AutoSize = true;
            this.evdevan300wirelesslabel.Location = new System.Drawing.Point(35, 58);
            this.evdevan300wirelesslabel.Name = "evdevan300wirelesslabel";
            this.evdevan300wirelesslabel.Size = new System.Drawing.Size(115, 17);
            this.evdevan300wirelesslabel.TabIndex = 110;
            this.evdevan300wirelesslabel.Text = "EVDEVAN300 wireless";
            // 
            // evdevan820usbLabel
            // 
            this.evdevan820usbLabel.AutoSize = true;
            this.evdevan820usbLabel.Location = new System.Drawing.Point(35, 29);
            this.evdevan820usbLabel.Name = "evdevan820usbLabel";
            this.evdevan820usbLabel.Size = new System.Drawing.Size(132, 17);
            this.evdevan820usbLabel.TabIndex = 104;
            this.evdevan820usbLabel.Text = "VALVATRO direct USB";
            // 
            // evdevanWirelessStatus
            // 
            this.evdevanWirelessStatus.BackColor = System.Drawing.Color.LightGray;
            this.evdevanWirelessStatus.Location = new System.Drawing.Point(8, 57);
            this.evdevanWirelessStatus.Name = "evdevanWirelessStatus";
            this.evdevanWirelessStatus.Size = new System.Drawing.Size(21, 19);
            this.evdevanWirelessStatus.TabIndex = 109;
            this.evdevanWirelessStatus.UseVisualStyleBackColor = false;
            // 
            // evdevanUSBStatus
            // 
            this.evdevanUSBStatus.BackColor = System.Drawing.Color.LightGray;
            this.evdevanUSBStatus.Location = new System.Drawing.Point(8, 28);
            this.evdevanUSBStatus.Name = "evdevanUSBStatus";
            this.evdevanUSBStatus.Size = new System.Drawing.Size(21, 19);
            this.evdevanUSBStatus.TabIndex = 104;
            this.evdevanUSBStatus.UseVisualStyleBackColor = false;
            // 
            // enPCfileSavingCheckbox
            // 
            this.enPCfileSavingCheckbox.AutoSize = true;
            this.enPCfileSavingCheckbox.Location = new System.Drawing.Point(14, 261);
            this.enPCfileSavingCheckbox.Name = "enPCfileSavingCheckbox";
            this.enPCfileSavingCheckbox.Size = new System.Drawing.Size(163, 21);
            this.enPCfileSavingCheckbox.TabIndex = 105;
            this.enPCfileSavingCheckbox.Text = "Enable PC file saving";
            this.enPCfileSavingCheckbox.UseVisualStyleBackColor = true;
            this.enPCfileSavingCheckbox.CheckedChanged += new System.EventHandler(this.enPCfileSavingCheckbox_CheckedChanged);
            // 
            // rvIndicationRB
            // 
            this.rvIndicationRB.AutoCheck = false;
            this.rvIndicationRB.AutoSize = true;
            this.rvIndicationRB.Location = new System.Drawing.Point(10, 19);
            this.rvIndicationRB.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.rvIndicationRB.Name = "rvIndicationRB";
            this.rvIndicationRB.Size = new System.Drawing.Size(149, 21);
            this.rvIndicationRB.TabIndex = 104;
            this.rvIndicationRB.TabStop = true;
            this.rvIndicationRB.Text = "Receiving indicator";
            this.rvIndicationRB.UseVisualStyleBackColor = true;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(9, 236);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(107, 17);
            this.label35.TabIndex = 103;
            this.label35.Text = "Send header ID";
            // 
            // sendHeaderIDTextBox
            // 
            this.sendHeaderIDTextBox.Location = new System.Drawing.Point(133, 233);
            this.sendHeaderIDTextBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.sendHeaderIDTextBox.Name = "sendHeaderIDTextBox";
            this.sendHeaderIDTextBox.ReadOnly = true;
            this.sendHeaderIDTextBox.Size = new System.Drawing.Size(79, 23);
            this.sendHeaderIDTextBox.TabIndex = 102;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 213);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(104, 17);
            this.label6.TabIndex = 102;
            this.label6.Text = "Send packet ID";
            // 
            // sendPacketIDTextBox
            // 
            this.sendPacketIDTextBox.Location = new System.Drawing.Point(133, 210);
            this.sendPacketIDTextBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.sendPacketIDTextBox.Name = "sendPacketIDTextBox";
            this.sendPacketIDTextBox.ReadOnly = true;
            this.sendPacketIDTextBox.Size = new System.Drawing.Size(79, 23);
            this.sendPacketIDTextBox.TabIndex = 101;
            // 
            // label76
            // 
            this.label76.AutoSize = true;
            this.label76.Location = new System.Drawing.Point(139, 286);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(26, 17);
            this.label76.TabIndex = 100;
            this.label76.Text = "KB";
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(14, 286);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(59, 17);
            this.label49.TabIndex = 99;
            this.label49.Text = "File size";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(214, 191);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(44, 17);
            this.label33.TabIndex = 74;
            this.label33.Text = "K bps";
            // 
            // rs232DataChecksumErrorradioButton
            // 
            this.rs232DataChecksumErrorradioButton.AutoCheck = false;
            this.rs232DataChecksumErrorradioButton.AutoSize = true;
            this.rs232DataChecksumErrorradioButton.Location = new System.Drawing.Point(10, 40);
            this.rs232DataChecksumErrorradioButton.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.rs232DataChecksumErrorradioButton.Name = "rs232DataChecksumErrorradioButton";
            this.rs232DataChecksumErrorradioButton.Size = new System.Drawing.Size(129, 21);
            this.rs232DataChecksumErrorradioButton.TabIndex = 48;
            this.rs232DataChecksumErrorradioButton.TabStop = true;
            this.rs232DataChecksumErrorradioButton.Text = "Checksum error";
            this.rs232DataChecksumErrorradioButton.UseVisualStyleBackColor = true;
            // 
            // fileSizeTextBox
            // 
            this.fileSizeTextBox.Location = new System.Drawing.Point(80, 283);
            this.fileSizeTextBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.fileSizeTextBox.Name = "fileSizeTextBox";
            this.fileSizeTextBox.Size = new System.Drawing.Size(54, 23);
            this.fileSizeTextBox.TabIndex = 98;
            this.fileSizeTextBox.Text = "23000";
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(14, 313);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(37, 17);
            this.label47.TabIndex = 57;
            this.label47.Text = "Path";
            // 
            // filePathButton
            // 
            this.filePathButton.Location = new System.Drawing.Point(114, 346);
            this.filePathButton.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.filePathButton.Name = "filePathButton";
            this.filePathButton.Size = new System.Drawing.Size(75, 27);
            this.filePathButton.TabIndex = 56;
            this.filePathButton.Text = "Browse";
            this.filePathButton.UseVisualStyleBackColor = true;
            this.filePathButton.Click += new System.EventHandler(this.filePathButton_Click);
            // 
            // commPacketErrorCheckBox
            // 
            this.commPacketErrorCheckBox.AutoCheck = false;
            this.commPacketErrorCheckBox.AutoSize = true;
            this.commPacketErrorCheckBox.Location = new System.Drawing.Point(153, 40);
            this.commPacketErrorCheckBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.commPacketErrorCheckBox.Name = "commPacketErrorCheckBox";
            this.commPacketErrorCheckBox.Size = new System.Drawing.Size(107, 21);
            this.commPacketErrorCheckBox.TabIndex = 72;
            this.commPacketErrorCheckBox.TabStop = true;
            this.commPacketErrorCheckBox.Text = "Packet error";
            this.commPacketErrorCheckBox.UseVisualStyleBackColor = true;
            this.commPacketErrorCheckBox.Visible = false;
            // 
            // filePathTextBox
            // 
            this.filePathTextBox.Enabled = false;
            this.filePathTextBox.Location = new System.Drawing.Point(55, 310);
            this.filePathTextBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.filePathTextBox.Name = "filePathTextBox";
            this.filePathTextBox.Size = new System.Drawing.Size(202, 23);
            this.filePathTextBox.TabIndex = 55;
            // 
            // commBaudRateTextBox
            // 
            this.commBaudRateTextBox.Location = new System.Drawing.Point(133, 187);
            this.commBaudRateTextBox.Margin = new System.Windows.Forms.Padding(4);
            this.commBaudRateTextBox.Name = "commBaudRateTextBox";
            this.commBaudRateTextBox.ReadOnly = true;
            this.commBaudRateTextBox.Size = new System.Drawing.Size(79, 23);
            this.commBaudRateTextBox.TabIndex = 73;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(13, 190);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(103, 17);
            this.label34.TabIndex = 75;
            this.label34.Text = "Data baud rate";
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.label10);
            this.groupBox12.Controls.Add(this.seqFrameIndexTextBox);
            this.groupBox12.Controls.Add(this.SDMemorylowRB);
            this.groupBox12.Controls.Add(this.filesavingpercentLabel);
            this.groupBox12.Controls.Add(this.SDUsedSpacePercentLabel);
            this.groupBox12.Controls.Add(this.SDUsedspaceProgressBar);
            this.groupBox12.Controls.Add(this.sendingBufferprogressBar);
            this.groupBox12.Controls.Add(this.savingBufferprogressBar);
            this.groupBox12.Controls.Add(this.label73);
            this.groupBox12.Controls.Add(this.sendingBufferPercentLabel);
            this.groupBox12.Controls.Add(this.savingBufferPercentLabel);
            this.groupBox12.Controls.Add(this.label70);
            this.groupBox12.Controls.Add(this.label68);
            this.groupBox12.Controls.Add(this.SDFreespaceTextBox);
            this.groupBox12.Controls.Add(this.label67);
            this.groupBox12.Controls.Add(this.label53);
            this.groupBox12.Controls.Add(this.savePacketIDtextBox);
            this.groupBox12.Controls.Add(this.fileSavingprogressBar);
            this.groupBox12.Controls.Add(this.label26);
            this.groupBox12.Controls.Add(this.label32);
            this.groupBox12.Controls.Add(this.sdFileNametextBox);
            this.groupBox12.Controls.Add(this.label37);
            this.groupBox12.Controls.Add(this.sdFileIndextextBox);
            this.groupBox12.Controls.Add(this.label44);
            this.groupBox12.Controls.Add(this.sdFileNumLimittextBox);
            this.groupBox12.Controls.Add(this.label40);
            this.groupBox12.Controls.Add(this.label39);
            this.groupBox12.Controls.Add(this.label38);
            this.groupBox12.Controls.Add(this.sdFileSizetextBox);
            this.groupBox12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.groupBox12.Location = new System.Drawing.Point(635, 3);
            this.groupBox12.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox12.Size = new System.Drawing.Size(314, 285);
            this.groupBox12.TabIndex = 108;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "Memory card settings && status";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(10, 46);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(114, 17);
            this.label10.TabIndex = 103;
            this.label10.Text = "Seq. frame index";
            // 
            // seqFrameIndexTextBox
            // 
            this.seqFrameIndexTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F);
            this.seqFrameIndexTextBox.Location = new System.Drawing.Point(130, 44);
            this.seqFrameIndexTextBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.seqFrameIndexTextBox.Name = "seqFrameIndexTextBox";
            this.seqFrameIndexTextBox.ReadOnly = true;
            this.seqFrameIndexTextBox.Size = new System.Drawing.Size(79, 21);
            this.seqFrameIndexTextBox.TabIndex = 102;
            // 
            // SDMemorylowRB
            // 
            this.SDMemorylowRB.AutoCheck = false;
            this.SDMemorylowRB.AutoSize = true;
            this.SDMemorylowRB.Location = new System.Drawing.Point(80, 258);
            this.SDMemorylowRB.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.SDMemorylowRB.Name = "SDMemorylowRB";
            this.SDMemorylowRB.Size = new System.Drawing.Size(126, 21);
            this.SDMemorylowRB.TabIndex = 101;
            this.SDMemorylowRB.TabStop = true;
            this.SDMemorylowRB.Text = "SD memory low";
            this.SDMemorylowRB.UseVisualStyleBackColor = true;
            // 
            // filesavingpercentLabel
            // 
            this.filesavingpercentLabel.AutoSize = true;
            this.filesavingpercentLabel.Location = new System.Drawing.Point(257, 218);
            this.filesavingpercentLabel.Name = "filesavingpercentLabel";
            this.filesavingpercentLabel.Size = new System.Drawing.Size(28, 17);
            this.filesavingpercentLabel.TabIndex = 100;
            this.filesavingpercentLabel.Text = "0%";
            // 
            // SDUsedSpacePercentLabel
            // 
            this.SDUsedSpacePercentLabel.AutoSize = true;
            this.SDUsedSpacePercentLabel.Location = new System.Drawing.Point(259, 133);
            this.SDUsedSpacePercentLabel.Name = "SDUsedSpacePercentLabel";
            this.SDUsedSpacePercentLabel.Size = new System.Drawing.Size(28, 17);
            this.SDUsedSpacePercentLabel.TabIndex = 99;
            this.SDUsedSpacePercentLabel.Text = "0%";
            // 
            // SDUsedspaceProgressBar
            // 
            this.SDUsedspaceProgressBar.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.SDUsedspaceProgressBar.Location = new System.Drawing.Point(130, 130);
            this.SDUsedspaceProgressBar.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.SDUsedspaceProgressBar.Name = "SDUsedspaceProgressBar";
            this.SDUsedspaceProgressBar.Size = new System.Drawing.Size(124, dynaChSpacing);
            this.SDUsedspaceProgressBar.Step = 1;
            this.SDUsedspaceProgressBar.TabIndex = 98;
            // 
            // sendingBufferprogressBar
            // 
            this.sendingBufferprogressBar.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.sendingBufferprogressBar.Location = new System.Drawing.Point(130, 65);
            this.sendingBufferprogressBar.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.sendingBufferprogressBar.Name = "sendingBufferprogressBar";
            this.sendingBufferprogressBar.Size = new System.Drawing.Size(124, dynaChSpacing);
            this.sendingBufferprogressBar.Step = 1;
            this.sendingBufferprogressBar.TabIndex = 97;
            // 
            // savingBufferprogressBar
            // 
            this.savingBufferprogressBar.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.savingBufferprogressBar.Location = new System.Drawing.Point(130, 87);
            this.savingBufferprogressBar.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.savingBufferprogressBar.Name = "savingBufferprogressBar";
            this.savingBufferprogressBar.Size = new System.Drawing.Size(124, dynaChSpacing);
            this.savingBufferprogressBar.Step = 1;
            this.savingBufferprogressBar.TabIndex = 96;
            // 
            // label73
            // 
            this.label73.AutoSize = true;
            this.label73.Location = new System.Drawing.Point(8, 218);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(117, 17);
            this.label73.TabIndex = 94;
            this.label73.Text = "File saving status";
            // 
            // sendingBufferPercentLabel
            // 
            this.sendingBufferPercentLabel.AutoSize = true;
            this.sendingBufferPercentLabel.Location = new System.Drawing.Point(259, 68);
            this.sendingBufferPercentLabel.Name = "sendingBufferPercentLabel";
            this.sendingBufferPercentLabel.Size = new System.Drawing.Size(28, 17);
            this.sendingBufferPercentLabel.TabIndex = 93;
            this.sendingBufferPercentLabel.Text = "0%";
            // 
            // savingBufferPercentLabel
            // 
            this.savingBufferPercentLabel.AutoSize = true;
            this.savingBufferPercentLabel.Location = new System.Drawing.Point(259, 90);
            this.savingBufferPercentLabel.Name = "savingBufferPercentLabel";
            this.savingBufferPercentLabel.Size = new System.Drawing.Size(28, 17);
            this.savingBufferPercentLabel.TabIndex = 92;
            this.savingBufferPercentLabel.Text = "0%";
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.Location = new System.Drawing.Point(213, 111);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(28, 17);
            this.label70.TabIndex = 91;
            this.label70.Text = "MB";
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Enabled = false;
            this.label68.Location = new System.Drawing.Point(21, 133);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(104, 17);
            this.label68.TabIndex = 88;
            this.label68.Text = "SD used space";
            // 
            // SDFreespaceTextBox
            // 
            this.SDFreespaceTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F);
            this.SDFreespaceTextBox.Location = new System.Drawing.Point(130, 109);
            this.SDFreespaceTextBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.SDFreespaceTextBox.Name = "SDFreespaceTextBox";
            this.SDFreespaceTextBox.ReadOnly = true;
            this.SDFreespaceTextBox.Size = new System.Drawing.Size(79, 21);
            this.SDFreespaceTextBox.TabIndex = 87;
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Location = new System.Drawing.Point(23, 111);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(98, 17);
            this.label67.TabIndex = 86;
            this.label67.Text = "SD free space";
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(dynaChSpacing, 25);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(103, 17);
            this.label53.TabIndex = 79;
            this.label53.Text = "Save packet ID";
            // 
            // savePacketIDtextBox
            // 
            this.savePacketIDtextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F);
            this.savePacketIDtextBox.Location = new System.Drawing.Point(130, 23);
            this.savePacketIDtextBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.savePacketIDtextBox.Name = "savePacketIDtextBox";
            this.savePacketIDtextBox.ReadOnly = true;
            this.savePacketIDtextBox.Size = new System.Drawing.Size(79, 21);
            this.savePacketIDtextBox.TabIndex = 78;
            // 
            // fileSavingprogressBar
            // 
            this.fileSavingprogressBar.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.fileSavingprogressBar.Location = new System.Drawing.Point(130, dynaChStartingPositionY);
            this.fileSavingprogressBar.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.fileSavingprogressBar.Name = "fileSavingprogressBar";
            this.fileSavingprogressBar.Size = new System.Drawing.Size(124, dynaChSpacing);
            this.fileSavingprogressBar.Step = 1;
            this.fileSavingprogressBar.TabIndex = 82;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(24, 68);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(101, 17);
            this.label26.TabIndex = 63;
            this.label26.Text = "Sending buffer";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(33, 90);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(92, 17);
            this.label32.TabIndex = 65;
            this.label32.Text = "Saving buffer";
            // 
            // sdFileNametextBox
            // 
            this.sdFileNametextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F);
            this.sdFileNametextBox.Location = new System.Drawing.Point(80, 237);
            this.sdFileNametextBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.sdFileNametextBox.Name = "sdFileNametextBox";
            this.sdFileNametextBox.ReadOnly = true;
            this.sdFileNametextBox.Size = new System.Drawing.Size(228, 21);
            this.sdFileNametextBox.TabIndex = 70;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(8, 239);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(69, 17);
            this.label37.TabIndex = 69;
            this.label37.Text = "File name";
            // 
            // sdFileIndextextBox
            // 
            this.sdFileIndextextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F);
            this.sdFileIndextextBox.Location = new System.Drawing.Point(130, 194);
            this.sdFileIndextextBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.sdFileIndextextBox.Name = "sdFileIndextextBox";
            this.sdFileIndextextBox.ReadOnly = true;
            this.sdFileIndextextBox.Size = new System.Drawing.Size(79, 21);
            this.sdFileIndextextBox.TabIndex = 77;
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(9, 196);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(116, 17);
            this.label44.TabIndex = 76;
            this.label44.Text = "File current index";
            // 
            // sdFileNumLimittextBox
            // 
            this.sdFileNumLimittextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F);
            this.sdFileNumLimittextBox.Location = new System.Drawing.Point(130, 173);
            this.sdFileNumLimittextBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.sdFileNumLimittextBox.Name = "sdFileNumLimittextBox";
            this.sdFileNumLimittextBox.ReadOnly = true;
            this.sdFileNumLimittextBox.Size = new System.Drawing.Size(79, 21);
            this.sdFileNumLimittextBox.TabIndex = 75;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(15, 175);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(110, 17);
            this.label40.TabIndex = 74;
            this.label40.Text = "File number limit";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(211, 154);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(28, 17);
            this.label39.TabIndex = 73;
            this.label39.Text = "MB";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(66, 154);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(59, 17);
            this.label38.TabIndex = 71;
            this.label38.Text = "File size";
            // 
            // sdFileSizetextBox
            // 
            this.sdFileSizetextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F);
            this.sdFileSizetextBox.Location = new System.Drawing.Point(130, 152);
            this.sdFileSizetextBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.sdFileSizetextBox.Name = "sdFileSizetextBox";
            this.sdFileSizetextBox.ReadOnly = true;
            this.sdFileSizetextBox.Size = new System.Drawing.Size(79, 21);
            this.sdFileSizetextBox.TabIndex = 72;
            // 
            // groupBox2
            // 
            this.groupBox2.AutoSize = true;
            this.groupBox2.Controls.Add(this.samplingFreqcomboBox);
            this.groupBox2.Controls.Add(this.label20);
            this.groupBox2.Controls.Add(this.label91);
            this.groupBox2.Controls.Add(this.FG_totalTB);
            this.groupBox2.Controls.Add(this.label92);
            this.groupBox2.Controls.Add(this.label95);
            this.groupBox2.Controls.Add(this.label96);
            this.groupBox2.Controls.Add(this.FG_zTB);
            this.groupBox2.Controls.Add(this.FG_yTB);
            this.groupBox2.Controls.Add(this.FG_xTB);
            this.groupBox2.Controls.Add(this.FluxgateCB);
            this.groupBox2.Controls.Add(this.coilDRVcheckBox);
            this.groupBox2.Controls.Add(this.cycleTimeUpDownLabel);
            this.groupBox2.Controls.Add(this.label72);
            this.groupBox2.Controls.Add(this.cycleUpDown);
            this.groupBox2.Controls.Add(this.applyOffsetBT);
            this.groupBox2.Controls.Add(this.autOffsetBT);
            this.groupBox2.Controls.Add(this.ch6EnableCheckBox);
            this.groupBox2.Controls.Add(this.ch5EnableCheckBox);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.autoOffsetGainBT);
            this.groupBox2.Controls.Add(this.groupBox4);
            this.groupBox2.Controls.Add(this.ch4EnableCheckBox);
            this.groupBox2.Controls.Add(this.ch3EnableCheckBox);
            this.groupBox2.Controls.Add(this.ch2EnableCheckBox);
            this.groupBox2.Controls.Add(this.ch1EnableCheckBox);
            this.groupBox2.Controls.Add(this.label57);
            this.groupBox2.Controls.Add(this.groupBox27);
            this.groupBox2.Controls.Add(this.groupBox26);
            this.groupBox2.Controls.Add(this.groupBox25);
            this.groupBox2.Controls.Add(this.groupBox24);
            this.groupBox2.Controls.Add(this.groupBox8);
            this.groupBox2.Controls.Add(this.groupBox23);
            this.groupBox2.Controls.Add(this.chSettingButton);
            this.groupBox2.Controls.Add(this.groupBox22);
            this.groupBox2.Controls.Add(this.groupBox21);
            this.groupBox2.Controls.Add(this.groupBox18);
            this.groupBox2.Controls.Add(this.groupBox7);
            this.groupBox2.Controls.Add(this.groupBox17);
            this.groupBox2.Controls.Add(this.groupBox16);
            this.groupBox2.Controls.Add(this.groupBox20);
            this.groupBox2.Controls.Add(this.groupBox13);
            this.groupBox2.Controls.Add(this.groupBox6);
            this.groupBox2.Controls.Add(this.groupBox19);
            this.groupBox2.Controls.Add(this.groupBox15);
            this.groupBox2.Controls.Add(this.groupBox1);
            this.groupBox2.Controls.Add(this.label43);
            this.groupBox2.Controls.Add(this.label42);
            this.groupBox2.Controls.Add(this.label36);
            this.groupBox2.Controls.Add(this.label18);
            this.groupBox2.Controls.Add(this.label15);
            this.groupBox2.Controls.Add(this.groupBox3);
            this.groupBox2.Controls.Add(this.label14);
            this.groupBox2.Controls.Add(this.label22);
            this.groupBox2.Controls.Add(this.ch5RailRadioButton);
            this.groupBox2.Controls.Add(this.ch4RailRadioButton);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.ch3RailRadioButton);
            this.groupBox2.Controls.Add(this.ch6SigAmpBar);
            this.groupBox2.Controls.Add(this.ch2RailRadioButton);
            this.groupBox2.Controls.Add(this.ch5SigAmpBar);
            this.groupBox2.Controls.Add(this.ch6RailRadioButton);
            this.groupBox2.Controls.Add(this.ch4SigAmpBar);
            this.groupBox2.Controls.Add(this.ch1RailRadioButton);
            this.groupBox2.Controls.Add(this.ch3SigAmpBar);
            this.groupBox2.Controls.Add(this.ch2SigAmpBar);
            this.groupBox2.Controls.Add(this.ch1SigAmpBar);
            this.groupBox2.Controls.Add(this.ch5ValueTextBox);
            this.groupBox2.Controls.Add(this.label23);
            this.groupBox2.Controls.Add(this.ch2ValueTextBox);
            this.groupBox2.Controls.Add(this.ch6ValueTextBox);
            this.groupBox2.Controls.Add(this.label24);
            this.groupBox2.Controls.Add(this.label25);
            this.groupBox2.Controls.Add(this.label17);
            this.groupBox2.Controls.Add(this.ch1ValueTextBox);
            this.groupBox2.Controls.Add(this.ch3ValueTextBox);
            this.groupBox2.Controls.Add(this.label16);
            this.groupBox2.Controls.Add(this.ch4ValueTextBox);
            this.groupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.groupBox2.Location = new System.Drawing.Point(6, 410);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox2.Size = new System.Drawing.Size(1218, 275);
            this.groupBox2.TabIndex = 109;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Channel settings && status";
            // 
            // samplingFreqcomboBox
            // 
            this.samplingFreqcomboBox.FormattingEnabled = true;
            this.samplingFreqcomboBox.Items.AddRange(new object[] {
            "40 Hz",
            "80 Hz",
            "200 Hz",
            "1 kHz",
            "4 kHz",
            "10 kHz",
            "20 kHz",
            "40 kHz",
            "80 kHz",
            "FG 1kHz",
            "FG 250Hz",
            "FG 62.5Hz"});
            this.samplingFreqcomboBox.Location = new System.Drawing.Point(987, 40);
            this.samplingFreqcomboBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.samplingFreqcomboBox.Name = "samplingFreqcomboBox";
            this.samplingFreqcomboBox.Size = new System.Drawing.Size(105, 24);
            this.samplingFreqcomboBox.TabIndex = 203;
            this.samplingFreqcomboBox.Text = "1 kHz";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(608, 235);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(25, 17);
            this.label20.TabIndex = 202;
            this.label20.Text = "nT";
            // 
            // label91
            // 
            this.label91.AutoSize = true;
            this.label91.Location = new System.Drawing.Point(490, 235);
            this.label91.Name = "label91";
            this.label91.Size = new System.Drawing.Size(40, 17);
            this.label91.TabIndex = 201;
            this.label91.Text = "Total";
            // 
            // FG_totalTB
            // 
            this.FG_totalTB.Location = new System.Drawing.Point(533, 232);
            this.FG_totalTB.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.FG_totalTB.Name = "FG_totalTB";
            this.FG_totalTB.ReadOnly = true;
            this.FG_totalTB.Size = new System.Drawing.Size(70, 23);
            this.FG_totalTB.TabIndex = 200;
            // 
            // label92
            // 
            this.label92.AutoSize = true;
            this.label92.Location = new System.Drawing.Point(376, 235);
            this.label92.Name = "label92";
            this.label92.Size = new System.Drawing.Size(17, 17);
            this.label92.TabIndex = 199;
            this.label92.Text = "Z";
            // 
            // label95
            // 
            this.label95.AutoSize = true;
            this.label95.Location = new System.Drawing.Point(260, 235);
            this.label95.Name = "label95";
            this.label95.Size = new System.Drawing.Size(17, 17);
            this.label95.TabIndex = 198;
            this.label95.Text = "Y";
            // 
            // label96
            // 
            this.label96.AutoSize = true;
            this.label96.Location = new System.Drawing.Point(145, 235);
            this.label96.Name = "label96";
            this.label96.Size = new System.Drawing.Size(17, 17);
            this.label96.TabIndex = 197;
            this.label96.Text = "X";
            // 
            // FG_zTB
            // 
            this.FG_zTB.Location = new System.Drawing.Point(398, 232);
            this.FG_zTB.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.FG_zTB.Name = "FG_zTB";
            this.FG_zTB.ReadOnly = true;
            this.FG_zTB.Size = new System.Drawing.Size(70, 23);
            this.FG_zTB.TabIndex = 196;
            // 
            // FG_yTB
            // 
            this.FG_yTB.Location = new System.Drawing.Point(283, 232);
            this.FG_yTB.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.FG_yTB.Name = "FG_yTB";
            this.FG_yTB.ReadOnly = true;
            this.FG_yTB.Size = new System.Drawing.Size(70, 23);
            this.FG_yTB.TabIndex = 195;
            // 
            // FG_xTB
            // 
            this.FG_xTB.Location = new System.Drawing.Point(167, 232);
            this.FG_xTB.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.FG_xTB.Name = "FG_xTB";
            this.FG_xTB.ReadOnly = true;
            this.FG_xTB.Size = new System.Drawing.Size(70, 23);
            this.FG_xTB.TabIndex = 194;
            // 
            // FluxgateCB
            // 
            this.FluxgateCB.AutoSize = true;
            this.FluxgateCB.Location = new System.Drawing.Point(55, 233);
            this.FluxgateCB.Name = "FluxgateCB";
            this.FluxgateCB.Size = new System.Drawing.Size(87, 21);
            this.FluxgateCB.TabIndex = 193;
            this.FluxgateCB.Text = "Flux gate";
            this.FluxgateCB.UseVisualStyleBackColor = true;
            this.FluxgateCB.MouseClick += new System.Windows.Forms.MouseEventHandler(this.checkBox1_MouseClick);
            // 
            // coilDRVcheckBox
            // 
            this.coilDRVcheckBox.AutoSize = true;
            this.coilDRVcheckBox.Location = new System.Drawing.Point(297, 201);
            this.coilDRVcheckBox.Name = "coilDRVcheckBox";
            this.coilDRVcheckBox.Size = new System.Drawing.Size(93, 21);
            this.coilDRVcheckBox.TabIndex = 182;
            this.coilDRVcheckBox.Text = "Coil driver";
            this.coilDRVcheckBox.UseVisualStyleBackColor = true;
            this.coilDRVcheckBox.MouseClick += new System.Windows.Forms.MouseEventHandler(this.checkBox1_MouseClick);
            // 
            // cycleTimeUpDownLabel
            // 
            this.cycleTimeUpDownLabel.AutoSize = true;
            this.cycleTimeUpDownLabel.Location = new System.Drawing.Point(997, 113);
            this.cycleTimeUpDownLabel.Name = "cycleTimeUpDownLabel";
            this.cycleTimeUpDownLabel.Size = new System.Drawing.Size(42, 17);
            this.cycleTimeUpDownLabel.TabIndex = 180;
            this.cycleTimeUpDownLabel.Text = "Cycle";
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.Location = new System.Drawing.Point(1094, 114);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(15, 17);
            this.label72.TabIndex = 179;
            this.label72.Text = "s";
            // 
            // cycleUpDown
            // 
            this.cycleUpDown.Location = new System.Drawing.Point(1045, 110);
            this.cycleUpDown.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cycleUpDown.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.cycleUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.cycleUpDown.Name = "cycleUpDown";
            this.cycleUpDown.Size = new System.Drawing.Size(45, 23);
            this.cycleUpDown.TabIndex = 178;
            this.cycleUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // applyOffsetBT
            // 
            this.applyOffsetBT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.applyOffsetBT.Location = new System.Drawing.Point(987, 197);
            this.applyOffsetBT.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.applyOffsetBT.Name = "applyOffsetBT";
            this.applyOffsetBT.Size = new System.Drawing.Size(129, 28);
            this.applyOffsetBT.TabIndex = 177;
            this.applyOffsetBT.Text = "Apply offset";
            this.applyOffsetBT.UseVisualStyleBackColor = true;
            this.applyOffsetBT.Click += new System.EventHandler(this.applyOffsetBT_Click_1);
            // 
            // autOffsetBT
            // 
            this.autOffsetBT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.autOffsetBT.Location = new System.Drawing.Point(987, 166);
            this.autOffsetBT.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.autOffsetBT.Name = "autOffsetBT";
            this.autOffsetBT.Size = new System.Drawing.Size(129, 28);
            this.autOffsetBT.TabIndex = 175;
            this.autOffsetBT.Text = "Auto offset";
            this.autOffsetBT.UseVisualStyleBackColor = true;
            this.autOffsetBT.Click += new System.EventHandler(this.autOffsetBT_Click);
            // 
            // ch6EnableCheckBox
            // 
            this.ch6EnableCheckBox.AutoSize = true;
            this.ch6EnableCheckBox.Location = new System.Drawing.Point(55, 203);
            this.ch6EnableCheckBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ch6EnableCheckBox.Name = "ch6EnableCheckBox";
            this.ch6EnableCheckBox.Size = new System.Drawing.Size(18, 17);
            this.ch6EnableCheckBox.TabIndex = 172;
            this.ch6EnableCheckBox.UseVisualStyleBackColor = true;
            this.ch6EnableCheckBox.MouseClick += new System.Windows.Forms.MouseEventHandler(this.checkBox1_MouseClick);
            // 
            // ch5EnableCheckBox
            // 
            this.ch5EnableCheckBox.AutoSize = true;
            this.ch5EnableCheckBox.Checked = true;
            this.ch5EnableCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ch5EnableCheckBox.Location = new System.Drawing.Point(55, 171);
            this.ch5EnableCheckBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ch5EnableCheckBox.Name = "ch5EnableCheckBox";
            this.ch5EnableCheckBox.Size = new System.Drawing.Size(18, 17);
            this.ch5EnableCheckBox.TabIndex = 171;
            this.ch5EnableCheckBox.UseVisualStyleBackColor = true;
            this.ch5EnableCheckBox.MouseClick += new System.Windows.Forms.MouseEventHandler(this.checkBox1_MouseClick);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.label2.Location = new System.Drawing.Point(1131, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 17);
            this.label2.TabIndex = 144;
            this.label2.Text = "D/A (mV)";
            // 
            // autoOffsetGainBT
            // 
            this.autoOffsetGainBT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.autoOffsetGainBT.Location = new System.Drawing.Point(987, 137);
            this.autoOffsetGainBT.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.autoOffsetGainBT.Name = "autoOffsetGainBT";
            this.autoOffsetGainBT.Size = new System.Drawing.Size(129, 28);
            this.autoOffsetGainBT.TabIndex = 176;
            this.autoOffsetGainBT.Text = "Auto offset/gain";
            this.autoOffsetGainBT.UseVisualStyleBackColor = true;
            this.autoOffsetGainBT.Click += new System.EventHandler(this.autoOffsetGainBT_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.ch1DAtextBox);
            this.groupBox4.Controls.Add(this.ch4DAtextBox);
            this.groupBox4.Controls.Add(this.ch3DAtextBox);
            this.groupBox4.Controls.Add(this.ch2DAtextBox);
            this.groupBox4.Controls.Add(this.ch6DAtextBox);
            this.groupBox4.Controls.Add(this.ch5DAtextBox);
            this.groupBox4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.groupBox4.Location = new System.Drawing.Point(1123, 28);
            this.groupBox4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox4.Size = new System.Drawing.Size(79, 197);
            this.groupBox4.TabIndex = 143;
            this.groupBox4.TabStop = false;
            // 
            // ch1DAtextBox
            // 
            this.ch1DAtextBox.Location = new System.Drawing.Point(8, 12);
            this.ch1DAtextBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ch1DAtextBox.Name = "ch1DAtextBox";
            this.ch1DAtextBox.Size = new System.Drawing.Size(65, 23);
            this.ch1DAtextBox.TabIndex = 158;
            this.ch1DAtextBox.Text = "0";
            // 
            // ch4DAtextBox
            // 
            this.ch4DAtextBox.Location = new System.Drawing.Point(8, 108);
            this.ch4DAtextBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ch4DAtextBox.Name = "ch4DAtextBox";
            this.ch4DAtextBox.Size = new System.Drawing.Size(65, 23);
            this.ch4DAtextBox.TabIndex = 161;
            this.ch4DAtextBox.Text = "0";
            // 
            // ch3DAtextBox
            // 
            this.ch3DAtextBox.Location = new System.Drawing.Point(8, 76);
            this.ch3DAtextBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ch3DAtextBox.Name = "ch3DAtextBox";
            this.ch3DAtextBox.Size = new System.Drawing.Size(65, 23);
            this.ch3DAtextBox.TabIndex = 160;
            this.ch3DAtextBox.Text = "0";
            // 
            // ch2DAtextBox
            // 
            this.ch2DAtextBox.Location = new System.Drawing.Point(8, 44);
            this.ch2DAtextBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ch2DAtextBox.Name = "ch2DAtextBox";
            this.ch2DAtextBox.Size = new System.Drawing.Size(65, 23);
            this.ch2DAtextBox.TabIndex = 159;
            this.ch2DAtextBox.Text = "0";
            // 
            // ch6DAtextBox
            // 
            this.ch6DAtextBox.Location = new System.Drawing.Point(8, 172);
            this.ch6DAtextBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ch6DAtextBox.Name = "ch6DAtextBox";
            this.ch6DAtextBox.Size = new System.Drawing.Size(65, 23);
            this.ch6DAtextBox.TabIndex = 163;
            this.ch6DAtextBox.Text = "0";
            // 
            // ch5DAtextBox
            // 
            this.ch5DAtextBox.Location = new System.Drawing.Point(8, 140);
            this.ch5DAtextBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ch5DAtextBox.Name = "ch5DAtextBox";
            this.ch5DAtextBox.Size = new System.Drawing.Size(65, 23);
            this.ch5DAtextBox.TabIndex = 162;
            this.ch5DAtextBox.Text = "0";
            // 
            // ch4EnableCheckBox
            // 
            this.ch4EnableCheckBox.AutoSize = true;
            this.ch4EnableCheckBox.Checked = true;
            this.ch4EnableCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ch4EnableCheckBox.Location = new System.Drawing.Point(55, 139);
            this.ch4EnableCheckBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ch4EnableCheckBox.Name = "ch4EnableCheckBox";
            this.ch4EnableCheckBox.Size = new System.Drawing.Size(18, 17);
            this.ch4EnableCheckBox.TabIndex = 170;
            this.ch4EnableCheckBox.UseVisualStyleBackColor = true;
            this.ch4EnableCheckBox.MouseClick += new System.Windows.Forms.MouseEventHandler(this.checkBox1_MouseClick);
            // 
            // ch3EnableCheckBox
            // 
            this.ch3EnableCheckBox.AutoSize = true;
            this.ch3EnableCheckBox.Checked = true;
            this.ch3EnableCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ch3EnableCheckBox.Location = new System.Drawing.Point(55, 107);
            this.ch3EnableCheckBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ch3EnableCheckBox.Name = "ch3EnableCheckBox";
            this.ch3EnableCheckBox.Size = new System.Drawing.Size(18, 17);
            this.ch3EnableCheckBox.TabIndex = 169;
            this.ch3EnableCheckBox.UseVisualStyleBackColor = true;
            this.ch3EnableCheckBox.MouseClick += new System.Windows.Forms.MouseEventHandler(this.checkBox1_MouseClick);
            // 
            // ch2EnableCheckBox
            // 
            this.ch2EnableCheckBox.AutoSize = true;
            this.ch2EnableCheckBox.Checked = true;
            this.ch2EnableCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ch2EnableCheckBox.Location = new System.Drawing.Point(55, 75);
            this.ch2EnableCheckBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ch2EnableCheckBox.Name = "ch2EnableCheckBox";
            this.ch2EnableCheckBox.Size = new System.Drawing.Size(18, 17);
            this.ch2EnableCheckBox.TabIndex = 168;
            this.ch2EnableCheckBox.UseVisualStyleBackColor = true;
            this.ch2EnableCheckBox.MouseClick += new System.Windows.Forms.MouseEventHandler(this.checkBox1_MouseClick);
            // 
            // ch1EnableCheckBox
            // 
            this.ch1EnableCheckBox.AutoSize = true;
            this.ch1EnableCheckBox.Checked = true;
            this.ch1EnableCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ch1EnableCheckBox.Location = new System.Drawing.Point(55, 43);
            this.ch1EnableCheckBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ch1EnableCheckBox.Name = "ch1EnableCheckBox";
            this.ch1EnableCheckBox.Size = new System.Drawing.Size(18, 17);
            this.ch1EnableCheckBox.TabIndex = 167;
            this.ch1EnableCheckBox.UseVisualStyleBackColor = true;
            this.ch1EnableCheckBox.MouseClick += new System.Windows.Forms.MouseEventHandler(this.checkBox1_MouseClick);
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(982, 17);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(133, 17);
            this.label57.TabIndex = 174;
            this.label57.Text = "Sampling frequency";
            // 
            // groupBox27
            // 
            this.groupBox27.Controls.Add(this.ch6_LPF_3);
            this.groupBox27.Controls.Add(this.ch6_LPF_0);
            this.groupBox27.Controls.Add(this.ch6_LPF_1);
            this.groupBox27.Controls.Add(this.ch6_LPF_2);
            this.groupBox27.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F);
            this.groupBox27.Location = new System.Drawing.Point(755, 193);
            this.groupBox27.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox27.Name = "groupBox27";
            this.groupBox27.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox27.Size = new System.Drawing.Size(225, 32);
            this.groupBox27.TabIndex = 165;
            this.groupBox27.TabStop = false;
            // 
            // ch6_LPF_3
            // 
            this.ch6_LPF_3.AutoSize = true;
            this.ch6_LPF_3.Location = new System.Drawing.Point(168, 12);
            this.ch6_LPF_3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ch6_LPF_3.Name = "ch6_LPF_3";
            this.ch6_LPF_3.Size = new System.Drawing.Size(43, 17);
            this.ch6_LPF_3.TabIndex = 23;
            this.ch6_LPF_3.TabStop = true;
            this.ch6_LPF_3.Text = "NO";
            this.ch6_LPF_3.UseVisualStyleBackColor = true;
            this.ch6_LPF_3.MouseClick += new System.Windows.Forms.MouseEventHandler(this.checkBox1_MouseClick);
            // 
            // ch6_LPF_0
            // 
            this.ch6_LPF_0.AutoSize = true;
            this.ch6_LPF_0.Location = new System.Drawing.Point(8, 12);
            this.ch6_LPF_0.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ch6_LPF_0.Name = "ch6_LPF_0";
            this.ch6_LPF_0.Size = new System.Drawing.Size(48, 17);
            this.ch6_LPF_0.TabIndex = 20;
            this.ch6_LPF_0.TabStop = true;
            this.ch6_LPF_0.Text = "20 k";
            this.ch6_LPF_0.UseVisualStyleBackColor = true;
            this.ch6_LPF_0.MouseClick += new System.Windows.Forms.MouseEventHandler(this.checkBox1_MouseClick);
            // 
            // ch6_LPF_1
            // 
            this.ch6_LPF_1.AutoSize = true;
            this.ch6_LPF_1.Checked = true;
            this.ch6_LPF_1.Location = new System.Drawing.Point(65, 12);
            this.ch6_LPF_1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ch6_LPF_1.Name = "ch6_LPF_1";
            this.ch6_LPF_1.Size = new System.Drawing.Size(42, 17);
            this.ch6_LPF_1.TabIndex = 21;
            this.ch6_LPF_1.TabStop = true;
            this.ch6_LPF_1.Text = "1 k";
            this.ch6_LPF_1.UseVisualStyleBackColor = true;
            this.ch6_LPF_1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.checkBox1_MouseClick);
            // 
            // ch6_LPF_2
            // 
            this.ch6_LPF_2.AutoSize = true;
            this.ch6_LPF_2.Location = new System.Drawing.Point(117, 12);
            this.ch6_LPF_2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ch6_LPF_2.Name = "ch6_LPF_2";
            this.ch6_LPF_2.Size = new System.Drawing.Size(40, 17);
            this.ch6_LPF_2.TabIndex = dynaChSpacing;
            this.ch6_LPF_2.TabStop = true;
            this.ch6_LPF_2.Text = "20";
            this.ch6_LPF_2.UseVisualStyleBackColor = true;
            this.ch6_LPF_2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.checkBox1_MouseClick);
            // 
            // groupBox26
            // 
            this.groupBox26.Controls.Add(this.ch5_LPF_3);
            this.groupBox26.Controls.Add(this.ch5_LPF_0);
            this.groupBox26.Controls.Add(this.ch5_LPF_1);
            this.groupBox26.Controls.Add(this.ch5_LPF_2);
            this.groupBox26.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F);
            this.groupBox26.Location = new System.Drawing.Point(755, 161);
            this.groupBox26.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox26.Name = "groupBox26";
            this.groupBox26.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox26.Size = new System.Drawing.Size(225, 32);
            this.groupBox26.TabIndex = 164;
            this.groupBox26.TabStop = false;
            // 
            // ch5_LPF_3
            // 
            this.ch5_LPF_3.AutoSize = true;
            this.ch5_LPF_3.Location = new System.Drawing.Point(168, 11);
            this.ch5_LPF_3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ch5_LPF_3.Name = "ch5_LPF_3";
            this.ch5_LPF_3.Size = new System.Drawing.Size(43, 17);
            this.ch5_LPF_3.TabIndex = 19;
            this.ch5_LPF_3.TabStop = true;
            this.ch5_LPF_3.Text = "NO";
            this.ch5_LPF_3.UseVisualStyleBackColor = true;
            this.ch5_LPF_3.MouseClick += new System.Windows.Forms.MouseEventHandler(this.checkBox1_MouseClick);
            // 
            // ch5_LPF_0
            // 
            this.ch5_LPF_0.AutoSize = true;
            this.ch5_LPF_0.Location = new System.Drawing.Point(8, 11);
            this.ch5_LPF_0.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ch5_LPF_0.Name = "ch5_LPF_0";
            this.ch5_LPF_0.Size = new System.Drawing.Size(48, 17);
            this.ch5_LPF_0.TabIndex = 16;
            this.ch5_LPF_0.TabStop = true;
            this.ch5_LPF_0.Text = "20 k";
            this.ch5_LPF_0.UseVisualStyleBackColor = true;
            this.ch5_LPF_0.MouseClick += new System.Windows.Forms.MouseEventHandler(this.checkBox1_MouseClick);
            // 
            // ch5_LPF_1
            // 
            this.ch5_LPF_1.AutoSize = true;
            this.ch5_LPF_1.Checked = true;
            this.ch5_LPF_1.Location = new System.Drawing.Point(65, 11);
            this.ch5_LPF_1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ch5_LPF_1.Name = "ch5_LPF_1";
            this.ch5_LPF_1.Size = new System.Drawing.Size(42, 17);
            this.ch5_LPF_1.TabIndex = 17;
            this.ch5_LPF_1.TabStop = true;
            this.ch5_LPF_1.Text = "1 k";
            this.ch5_LPF_1.UseVisualStyleBackColor = true;
            this.ch5_LPF_1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.checkBox1_MouseClick);
            // 
            // ch5_LPF_2
            // 
            this.ch5_LPF_2.AutoSize = true;
            this.ch5_LPF_2.Location = new System.Drawing.Point(117, 11);
            this.ch5_LPF_2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ch5_LPF_2.Name = "ch5_LPF_2";
            this.ch5_LPF_2.Size = new System.Drawing.Size(40, 17);
            this.ch5_LPF_2.TabIndex = 18;
            this.ch5_LPF_2.TabStop = true;
            this.ch5_LPF_2.Text = "20";
            this.ch5_LPF_2.UseVisualStyleBackColor = true;
            this.ch5_LPF_2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.checkBox1_MouseClick);
            // 
            // groupBox25
            // 
            this.groupBox25.Controls.Add(this.ch4_LPF_3);
            this.groupBox25.Controls.Add(this.ch4_LPF_0);
            this.groupBox25.Controls.Add(this.ch4_LPF_1);
            this.groupBox25.Controls.Add(this.ch4_LPF_2);
            this.groupBox25.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F);
            this.groupBox25.Location = new System.Drawing.Point(755, 129);
            this.groupBox25.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox25.Name = "groupBox25";
            this.groupBox25.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox25.Size = new System.Drawing.Size(225, 32);
            this.groupBox25.TabIndex = 163;
            this.groupBox25.TabStop = false;
            // 
            // ch4_LPF_3
            // 
            this.ch4_LPF_3.AutoSize = true;
            this.ch4_LPF_3.Location = new System.Drawing.Point(168, 11);
            this.ch4_LPF_3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ch4_LPF_3.Name = "ch4_LPF_3";
            this.ch4_LPF_3.Size = new System.Drawing.Size(43, 17);
            this.ch4_LPF_3.TabIndex = 15;
            this.ch4_LPF_3.TabStop = true;
            this.ch4_LPF_3.Text = "NO";
            this.ch4_LPF_3.UseVisualStyleBackColor = true;
            this.ch4_LPF_3.MouseClick += new System.Windows.Forms.MouseEventHandler(this.checkBox1_MouseClick);
            // 
            // ch4_LPF_0
            // 
            this.ch4_LPF_0.AutoSize = true;
            this.ch4_LPF_0.Location = new System.Drawing.Point(8, 11);
            this.ch4_LPF_0.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ch4_LPF_0.Name = "ch4_LPF_0";
            this.ch4_LPF_0.Size = new System.Drawing.Size(48, 17);
            this.ch4_LPF_0.TabIndex = 12;
            this.ch4_LPF_0.TabStop = true;
            this.ch4_LPF_0.Text = "20 k";
            this.ch4_LPF_0.UseVisualStyleBackColor = true;
            this.ch4_LPF_0.MouseClick += new System.Windows.Forms.MouseEventHandler(this.checkBox1_MouseClick);
            // 
            // ch4_LPF_1
            // 
            this.ch4_LPF_1.AutoSize = true;
            this.ch4_LPF_1.Checked = true;
            this.ch4_LPF_1.Location = new System.Drawing.Point(65, 11);
            this.ch4_LPF_1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ch4_LPF_1.Name = "ch4_LPF_1";
            this.ch4_LPF_1.Size = new System.Drawing.Size(42, 17);
            this.ch4_LPF_1.TabIndex = 13;
            this.ch4_LPF_1.TabStop = true;
            this.ch4_LPF_1.Text = "1 k";
            this.ch4_LPF_1.UseVisualStyleBackColor = true;
            this.ch4_LPF_1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.checkBox1_MouseClick);
            // 
            // ch4_LPF_2
            // 
            this.ch4_LPF_2.AutoSize = true;
            this.ch4_LPF_2.Location = new System.Drawing.Point(117, 11);
            this.ch4_LPF_2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ch4_LPF_2.Name = "ch4_LPF_2";
            this.ch4_LPF_2.Size = new System.Drawing.Size(40, 17);
            this.ch4_LPF_2.TabIndex = 14;
            this.ch4_LPF_2.TabStop = true;
            this.ch4_LPF_2.Text = "20";
            this.ch4_LPF_2.UseVisualStyleBackColor = true;
            this.ch4_LPF_2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.checkBox1_MouseClick);
            // 
            // groupBox24
            // 
            this.groupBox24.Controls.Add(this.ch3_LPF_3);
            this.groupBox24.Controls.Add(this.ch3_LPF_0);
            this.groupBox24.Controls.Add(this.ch3_LPF_1);
            this.groupBox24.Controls.Add(this.ch3_LPF_2);
            this.groupBox24.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F);
            this.groupBox24.Location = new System.Drawing.Point(755, 97);
            this.groupBox24.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox24.Name = "groupBox24";
            this.groupBox24.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox24.Size = new System.Drawing.Size(225, 32);
            this.groupBox24.TabIndex = 162;
            this.groupBox24.TabStop = false;
            // 
            // ch3_LPF_3
            // 
            this.ch3_LPF_3.AutoSize = true;
            this.ch3_LPF_3.Location = new System.Drawing.Point(168, 11);
            this.ch3_LPF_3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ch3_LPF_3.Name = "ch3_LPF_3";
            this.ch3_LPF_3.Size = new System.Drawing.Size(43, 17);
            this.ch3_LPF_3.TabIndex = 11;
            this.ch3_LPF_3.TabStop = true;
            this.ch3_LPF_3.Text = "NO";
            this.ch3_LPF_3.UseVisualStyleBackColor = true;
            this.ch3_LPF_3.MouseClick += new System.Windows.Forms.MouseEventHandler(this.checkBox1_MouseClick);
            // 
            // ch3_LPF_0
            // 
            this.ch3_LPF_0.AutoSize = true;
            this.ch3_LPF_0.Location = new System.Drawing.Point(8, 11);
            this.ch3_LPF_0.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ch3_LPF_0.Name = "ch3_LPF_0";
            this.ch3_LPF_0.Size = new System.Drawing.Size(48, 17);
            this.ch3_LPF_0.TabIndex = 8;
            this.ch3_LPF_0.TabStop = true;
            this.ch3_LPF_0.Text = "20 k";
            this.ch3_LPF_0.UseVisualStyleBackColor = true;
            this.ch3_LPF_0.MouseClick += new System.Windows.Forms.MouseEventHandler(this.checkBox1_MouseClick);
            // 
            // ch3_LPF_1
            // 
            this.ch3_LPF_1.AutoSize = true;
            this.ch3_LPF_1.Checked = true;
            this.ch3_LPF_1.Location = new System.Drawing.Point(65, 11);
            this.ch3_LPF_1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ch3_LPF_1.Name = "ch3_LPF_1";
            this.ch3_LPF_1.Size = new System.Drawing.Size(42, 17);
            this.ch3_LPF_1.TabIndex = 9;
            this.ch3_LPF_1.TabStop = true;
            this.ch3_LPF_1.Text = "1 k";
            this.ch3_LPF_1.UseVisualStyleBackColor = true;
            this.ch3_LPF_1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.checkBox1_MouseClick);
            // 
            // ch3_LPF_2
            // 
            this.ch3_LPF_2.AutoSize = true;
            this.ch3_LPF_2.Location = new System.Drawing.Point(117, 11);
            this.ch3_LPF_2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ch3_LPF_2.Name = "ch3_LPF_2";
            this.ch3_LPF_2.Size = new System.Drawing.Size(40, 17);
            this.ch3_LPF_2.TabIndex = 10;
            this.ch3_LPF_2.TabStop = true;
            this.ch3_LPF_2.Text = "20";
            this.ch3_LPF_2.UseVisualStyleBackColor = true;
            this.ch3_LPF_2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.checkBox1_MouseClick);
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.ch2_LPF_3);
            this.groupBox8.Controls.Add(this.ch2_LPF_0);
            this.groupBox8.Controls.Add(this.ch2_LPF_1);
            this.groupBox8.Controls.Add(this.ch2_LPF_2);
            this.groupBox8.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F);
            this.groupBox8.Location = new System.Drawing.Point(755, 65);
            this.groupBox8.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox8.Size = new System.Drawing.Size(225, 32);
            this.groupBox8.TabIndex = 161;
            this.groupBox8.TabStop = false;
            // 
            // ch2_LPF_3
            // 
            this.ch2_LPF_3.AutoSize = true;
            this.ch2_LPF_3.Location = new System.Drawing.Point(168, 12);
        }
    }
}
