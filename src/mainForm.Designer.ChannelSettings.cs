/*
 * Configures per-channel filter, gain and input controls, routing most clicks to one shared
 * handler.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Net.Sockets;
using System.IO.Ports;
using System.Management;

namespace QUADATRA
{
    public partial class mainForm : Form
    {

        /// <summary>
        /// Radio buttons in one group box exclude each other, so each box holds one channel's
        /// choice.
        /// </summary>
        private void InitializeComponentPart4()
        {
            this.ch2_LPF_3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ch2_LPF_3.Name = "ch2_LPF_3";
            this.ch2_LPF_3.Size = new System.Drawing.Size(43, 17);
            this.ch2_LPF_3.TabIndex = 7;
            this.ch2_LPF_3.TabStop = true;
            this.ch2_LPF_3.Text = "NO";
            this.ch2_LPF_3.UseVisualStyleBackColor = true;
            this.ch2_LPF_3.MouseClick += new System.Windows.Forms.MouseEventHandler(this.checkBox1_MouseClick);
            // 
            // ch2_LPF_0
            // 
            this.ch2_LPF_0.AutoSize = true;
            this.ch2_LPF_0.Location = new System.Drawing.Point(8, 12);
            this.ch2_LPF_0.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ch2_LPF_0.Name = "ch2_LPF_0";
            this.ch2_LPF_0.Size = new System.Drawing.Size(48, 17);
            this.ch2_LPF_0.TabIndex = 4;
            this.ch2_LPF_0.TabStop = true;
            this.ch2_LPF_0.Text = "20 k";
            this.ch2_LPF_0.UseVisualStyleBackColor = true;
            this.ch2_LPF_0.MouseClick += new System.Windows.Forms.MouseEventHandler(this.checkBox1_MouseClick);
            // 
            // ch2_LPF_1
            // 
            this.ch2_LPF_1.AutoSize = true;
            this.ch2_LPF_1.Checked = true;
            this.ch2_LPF_1.Location = new System.Drawing.Point(65, 12);
            this.ch2_LPF_1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ch2_LPF_1.Name = "ch2_LPF_1";
            this.ch2_LPF_1.Size = new System.Drawing.Size(42, 17);
            this.ch2_LPF_1.TabIndex = 5;
            this.ch2_LPF_1.TabStop = true;
            this.ch2_LPF_1.Text = "1 k";
            this.ch2_LPF_1.UseVisualStyleBackColor = true;
            this.ch2_LPF_1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.checkBox1_MouseClick);
            // 
            // ch2_LPF_2
            // 
            this.ch2_LPF_2.AutoSize = true;
            this.ch2_LPF_2.Location = new System.Drawing.Point(117, 12);
            this.ch2_LPF_2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ch2_LPF_2.Name = "ch2_LPF_2";
            this.ch2_LPF_2.Size = new System.Drawing.Size(40, 17);
            this.ch2_LPF_2.TabIndex = 6;
            this.ch2_LPF_2.TabStop = true;
            this.ch2_LPF_2.Text = "20";
            this.ch2_LPF_2.UseVisualStyleBackColor = true;
            this.ch2_LPF_2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.checkBox1_MouseClick);
            // 
            // groupBox23
            // 
            this.groupBox23.Controls.Add(this.ch1_LPF_1);
            this.groupBox23.Controls.Add(this.ch1_LPF_0);
            this.groupBox23.Controls.Add(this.ch1_LPF_2);
            this.groupBox23.Controls.Add(this.ch1_LPF_3);
            this.groupBox23.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F);
            this.groupBox23.Location = new System.Drawing.Point(755, 33);
            this.groupBox23.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox23.Name = "groupBox23";
            this.groupBox23.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox23.Size = new System.Drawing.Size(225, 32);
            this.groupBox23.TabIndex = 160;
            this.groupBox23.TabStop = false;
            // 
            // ch1_LPF_1
            // 
            this.ch1_LPF_1.AutoSize = true;
            this.ch1_LPF_1.Checked = true;
            this.ch1_LPF_1.Location = new System.Drawing.Point(65, 12);
            this.ch1_LPF_1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ch1_LPF_1.Name = "ch1_LPF_1";
            this.ch1_LPF_1.Size = new System.Drawing.Size(42, 17);
            this.ch1_LPF_1.TabIndex = 1;
            this.ch1_LPF_1.TabStop = true;
            this.ch1_LPF_1.Text = "1 k";
            this.ch1_LPF_1.UseVisualStyleBackColor = true;
            this.ch1_LPF_1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.checkBox1_MouseClick);
            // 
            // ch1_LPF_0
            // 
            this.ch1_LPF_0.AutoSize = true;
            this.ch1_LPF_0.Location = new System.Drawing.Point(8, 12);
            this.ch1_LPF_0.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ch1_LPF_0.Name = "ch1_LPF_0";
            this.ch1_LPF_0.Size = new System.Drawing.Size(48, 17);
            this.ch1_LPF_0.TabIndex = 0;
            this.ch1_LPF_0.TabStop = true;
            this.ch1_LPF_0.Text = "20 k";
            this.ch1_LPF_0.UseVisualStyleBackColor = true;
            this.ch1_LPF_0.MouseClick += new System.Windows.Forms.MouseEventHandler(this.checkBox1_MouseClick);
            // 
            // ch1_LPF_2
            // 
            this.ch1_LPF_2.AutoSize = true;
            this.ch1_LPF_2.Location = new System.Drawing.Point(117, 12);
            this.ch1_LPF_2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ch1_LPF_2.Name = "ch1_LPF_2";
            this.ch1_LPF_2.Size = new System.Drawing.Size(40, 17);
            this.ch1_LPF_2.TabIndex = 2;
            this.ch1_LPF_2.TabStop = true;
            this.ch1_LPF_2.Text = "20";
            this.ch1_LPF_2.UseVisualStyleBackColor = true;
            this.ch1_LPF_2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.checkBox1_MouseClick);
            // 
            // ch1_LPF_3
            // 
            this.ch1_LPF_3.AutoSize = true;
            this.ch1_LPF_3.Location = new System.Drawing.Point(168, 12);
            this.ch1_LPF_3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ch1_LPF_3.Name = "ch1_LPF_3";
            this.ch1_LPF_3.Size = new System.Drawing.Size(43, 17);
            this.ch1_LPF_3.TabIndex = 3;
            this.ch1_LPF_3.TabStop = true;
            this.ch1_LPF_3.Text = "NO";
            this.ch1_LPF_3.UseVisualStyleBackColor = true;
            this.ch1_LPF_3.MouseClick += new System.Windows.Forms.MouseEventHandler(this.checkBox1_MouseClick);
            // 
            // chSettingButton
            // 
            this.chSettingButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.chSettingButton.Location = new System.Drawing.Point(986, 71);
            this.chSettingButton.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chSettingButton.Name = "chSettingButton";
            this.chSettingButton.Size = new System.Drawing.Size(66, 28);
            this.chSettingButton.TabIndex = 166;
            this.chSettingButton.Text = "Apply ";
            this.chSettingButton.UseVisualStyleBackColor = true;
            this.chSettingButton.Click += new System.EventHandler(this.chSettingButton_Click);
            // 
            // groupBox22
            // 
            this.groupBox22.Controls.Add(this.ch6_s2g3_RB);
            this.groupBox22.Controls.Add(this.ch6_s2g0_RB);
            this.groupBox22.Controls.Add(this.ch6_s2g1_RB);
            this.groupBox22.Controls.Add(this.ch6_s2g2_RB);
            this.groupBox22.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F);
            this.groupBox22.Location = new System.Drawing.Point(554, 193);
            this.groupBox22.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox22.Name = "groupBox22";
            this.groupBox22.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox22.Size = new System.Drawing.Size(197, 32);
            this.groupBox22.TabIndex = 159;
            this.groupBox22.TabStop = false;
            // 
            // ch6_s2g3_RB
            // 
            this.ch6_s2g3_RB.AutoSize = true;
            this.ch6_s2g3_RB.Location = new System.Drawing.Point(141, 12);
            this.ch6_s2g3_RB.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ch6_s2g3_RB.Name = "ch6_s2g3_RB";
            this.ch6_s2g3_RB.Size = new System.Drawing.Size(40, 17);
            this.ch6_s2g3_RB.TabIndex = 23;
            this.ch6_s2g3_RB.TabStop = true;
            this.ch6_s2g3_RB.Text = "62";
            this.ch6_s2g3_RB.UseVisualStyleBackColor = true;
            // 
            // ch6_s2g0_RB
            // 
            this.ch6_s2g0_RB.AutoSize = true;
            this.ch6_s2g0_RB.Checked = true;
            this.ch6_s2g0_RB.Location = new System.Drawing.Point(8, 12);
            this.ch6_s2g0_RB.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ch6_s2g0_RB.Name = "ch6_s2g0_RB";
            this.ch6_s2g0_RB.Size = new System.Drawing.Size(34, 17);
            this.ch6_s2g0_RB.TabIndex = 20;
            this.ch6_s2g0_RB.TabStop = true;
            this.ch6_s2g0_RB.Text = "1";
            this.ch6_s2g0_RB.UseVisualStyleBackColor = true;
            // 
            // ch6_s2g1_RB
            // 
            this.ch6_s2g1_RB.AutoSize = true;
            this.ch6_s2g1_RB.Location = new System.Drawing.Point(51, 12);
            this.ch6_s2g1_RB.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ch6_s2g1_RB.Name = "ch6_s2g1_RB";
            this.ch6_s2g1_RB.Size = new System.Drawing.Size(34, 17);
            this.ch6_s2g1_RB.TabIndex = 21;
            this.ch6_s2g1_RB.TabStop = true;
            this.ch6_s2g1_RB.Text = "4";
            this.ch6_s2g1_RB.UseVisualStyleBackColor = true;
            // 
            // ch6_s2g2_RB
            // 
            this.ch6_s2g2_RB.AutoSize = true;
            this.ch6_s2g2_RB.Location = new System.Drawing.Point(93, 12);
            this.ch6_s2g2_RB.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ch6_s2g2_RB.Name = "ch6_s2g2_RB";
            this.ch6_s2g2_RB.Size = new System.Drawing.Size(40, 17);
            this.ch6_s2g2_RB.TabIndex = dynaChSpacing;
            this.ch6_s2g2_RB.TabStop = true;
            this.ch6_s2g2_RB.Text = "16";
            this.ch6_s2g2_RB.UseVisualStyleBackColor = true;
            // 
            // groupBox21
            // 
            this.groupBox21.Controls.Add(this.ch5_s2g3_RB);
            this.groupBox21.Controls.Add(this.ch5_s2g0_RB);
            this.groupBox21.Controls.Add(this.ch5_s2g1_RB);
            this.groupBox21.Controls.Add(this.ch5_s2g2_RB);
            this.groupBox21.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F);
            this.groupBox21.Location = new System.Drawing.Point(554, 161);
            this.groupBox21.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox21.Name = "groupBox21";
            this.groupBox21.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox21.Size = new System.Drawing.Size(197, 32);
            this.groupBox21.TabIndex = 158;
            this.groupBox21.TabStop = false;
            // 
            // ch5_s2g3_RB
            // 
            this.ch5_s2g3_RB.AutoSize = true;
            this.ch5_s2g3_RB.Location = new System.Drawing.Point(141, 11);
            this.ch5_s2g3_RB.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ch5_s2g3_RB.Name = "ch5_s2g3_RB";
            this.ch5_s2g3_RB.Size = new System.Drawing.Size(40, 17);
            this.ch5_s2g3_RB.TabIndex = 19;
            this.ch5_s2g3_RB.TabStop = true;
            this.ch5_s2g3_RB.Text = "62";
            this.ch5_s2g3_RB.UseVisualStyleBackColor = true;
            this.ch5_s2g3_RB.MouseClick += new System.Windows.Forms.MouseEventHandler(this.checkBox1_MouseClick);
            // 
            // ch5_s2g0_RB
            // 
            this.ch5_s2g0_RB.AutoSize = true;
            this.ch5_s2g0_RB.Checked = true;
            this.ch5_s2g0_RB.Location = new System.Drawing.Point(8, 11);
            this.ch5_s2g0_RB.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ch5_s2g0_RB.Name = "ch5_s2g0_RB";
            this.ch5_s2g0_RB.Size = new System.Drawing.Size(34, 17);
            this.ch5_s2g0_RB.TabIndex = 16;
            this.ch5_s2g0_RB.TabStop = true;
            this.ch5_s2g0_RB.Text = "1";
            this.ch5_s2g0_RB.UseVisualStyleBackColor = true;
            this.ch5_s2g0_RB.MouseClick += new System.Windows.Forms.MouseEventHandler(this.checkBox1_MouseClick);
            // 
            // ch5_s2g1_RB
            // 
            this.ch5_s2g1_RB.AutoSize = true;
            this.ch5_s2g1_RB.Location = new System.Drawing.Point(51, 11);
            this.ch5_s2g1_RB.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ch5_s2g1_RB.Name = "ch5_s2g1_RB";
            this.ch5_s2g1_RB.Size = new System.Drawing.Size(34, 17);
            this.ch5_s2g1_RB.TabIndex = 17;
            this.ch5_s2g1_RB.TabStop = true;
            this.ch5_s2g1_RB.Text = "4";
            this.ch5_s2g1_RB.UseVisualStyleBackColor = true;
            this.ch5_s2g1_RB.MouseClick += new System.Windows.Forms.MouseEventHandler(this.checkBox1_MouseClick);
            // 
            // ch5_s2g2_RB
            // 
            this.ch5_s2g2_RB.AutoSize = true;
            this.ch5_s2g2_RB.Location = new System.Drawing.Point(93, 11);
            this.ch5_s2g2_RB.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ch5_s2g2_RB.Name = "ch5_s2g2_RB";
            this.ch5_s2g2_RB.Size = new System.Drawing.Size(40, 17);
            this.ch5_s2g2_RB.TabIndex = 18;
            this.ch5_s2g2_RB.TabStop = true;
            this.ch5_s2g2_RB.Text = "16";
            this.ch5_s2g2_RB.UseVisualStyleBackColor = true;
            this.ch5_s2g2_RB.MouseClick += new System.Windows.Forms.MouseEventHandler(this.checkBox1_MouseClick);
            // 
            // groupBox18
            // 
            this.groupBox18.Controls.Add(this.ch4_s2g3_RB);
            this.groupBox18.Controls.Add(this.ch4_s2g0_RB);
            this.groupBox18.Controls.Add(this.ch4_s2g1_RB);
            this.groupBox18.Controls.Add(this.ch4_s2g2_RB);
            this.groupBox18.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F);
            this.groupBox18.Location = new System.Drawing.Point(554, 129);
            this.groupBox18.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox18.Name = "groupBox18";
            this.groupBox18.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox18.Size = new System.Drawing.Size(197, 32);
            this.groupBox18.TabIndex = 157;
            this.groupBox18.TabStop = false;
            // 
            // ch4_s2g3_RB
            // 
            this.ch4_s2g3_RB.AutoSize = true;
            this.ch4_s2g3_RB.Location = new System.Drawing.Point(141, 11);
            this.ch4_s2g3_RB.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ch4_s2g3_RB.Name = "ch4_s2g3_RB";
            this.ch4_s2g3_RB.Size = new System.Drawing.Size(40, 17);
            this.ch4_s2g3_RB.TabIndex = 15;
            this.ch4_s2g3_RB.TabStop = true;
            this.ch4_s2g3_RB.Text = "62";
            this.ch4_s2g3_RB.UseVisualStyleBackColor = true;
            this.ch4_s2g3_RB.MouseClick += new System.Windows.Forms.MouseEventHandler(this.checkBox1_MouseClick);
            // 
            // ch4_s2g0_RB
            // 
            this.ch4_s2g0_RB.AutoSize = true;
            this.ch4_s2g0_RB.Checked = true;
            this.ch4_s2g0_RB.Location = new System.Drawing.Point(8, 11);
            this.ch4_s2g0_RB.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ch4_s2g0_RB.Name = "ch4_s2g0_RB";
            this.ch4_s2g0_RB.Size = new System.Drawing.Size(34, 17);
            this.ch4_s2g0_RB.TabIndex = 12;
            this.ch4_s2g0_RB.TabStop = true;
            this.ch4_s2g0_RB.Text = "1";
            this.ch4_s2g0_RB.UseVisualStyleBackColor = true;
            this.ch4_s2g0_RB.MouseClick += new System.Windows.Forms.MouseEventHandler(this.checkBox1_MouseClick);
            // 
            // ch4_s2g1_RB
            // 
            this.ch4_s2g1_RB.AutoSize = true;
            this.ch4_s2g1_RB.Location = new System.Drawing.Point(51, 11);
            this.ch4_s2g1_RB.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ch4_s2g1_RB.Name = "ch4_s2g1_RB";
            this.ch4_s2g1_RB.Size = new System.Drawing.Size(34, 17);
            this.ch4_s2g1_RB.TabIndex = 13;
            this.ch4_s2g1_RB.TabStop = true;
            this.ch4_s2g1_RB.Text = "4";
            this.ch4_s2g1_RB.UseVisualStyleBackColor = true;
            this.ch4_s2g1_RB.MouseClick += new System.Windows.Forms.MouseEventHandler(this.checkBox1_MouseClick);
            // 
            // ch4_s2g2_RB
            // 
            this.ch4_s2g2_RB.AutoSize = true;
            this.ch4_s2g2_RB.Location = new System.Drawing.Point(93, 11);
            this.ch4_s2g2_RB.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ch4_s2g2_RB.Name = "ch4_s2g2_RB";
            this.ch4_s2g2_RB.Size = new System.Drawing.Size(40, 17);
            this.ch4_s2g2_RB.TabIndex = 14;
            this.ch4_s2g2_RB.TabStop = true;
            this.ch4_s2g2_RB.Text = "16";
            this.ch4_s2g2_RB.UseVisualStyleBackColor = true;
            this.ch4_s2g2_RB.MouseClick += new System.Windows.Forms.MouseEventHandler(this.checkBox1_MouseClick);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.ch3_s2g3_RB);
            this.groupBox7.Controls.Add(this.ch3_s2g0_RB);
            this.groupBox7.Controls.Add(this.ch3_s2g1_RB);
            this.groupBox7.Controls.Add(this.ch3_s2g2_RB);
            this.groupBox7.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F);
            this.groupBox7.Location = new System.Drawing.Point(554, 97);
            this.groupBox7.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox7.Size = new System.Drawing.Size(197, 32);
            this.groupBox7.TabIndex = 156;
            this.groupBox7.TabStop = false;
            // 
            // ch3_s2g3_RB
            // 
            this.ch3_s2g3_RB.AutoSize = true;
            this.ch3_s2g3_RB.Location = new System.Drawing.Point(141, 11);
            this.ch3_s2g3_RB.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ch3_s2g3_RB.Name = "ch3_s2g3_RB";
            this.ch3_s2g3_RB.Size = new System.Drawing.Size(40, 17);
            this.ch3_s2g3_RB.TabIndex = 11;
            this.ch3_s2g3_RB.TabStop = true;
            this.ch3_s2g3_RB.Text = "62";
            this.ch3_s2g3_RB.UseVisualStyleBackColor = true;
            this.ch3_s2g3_RB.MouseClick += new System.Windows.Forms.MouseEventHandler(this.checkBox1_MouseClick);
            // 
            // ch3_s2g0_RB
            // 
            this.ch3_s2g0_RB.AutoSize = true;
            this.ch3_s2g0_RB.Checked = true;
            this.ch3_s2g0_RB.Location = new System.Drawing.Point(8, 11);
            this.ch3_s2g0_RB.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ch3_s2g0_RB.Name = "ch3_s2g0_RB";
            this.ch3_s2g0_RB.Size = new System.Drawing.Size(34, 17);
            this.ch3_s2g0_RB.TabIndex = 8;
            this.ch3_s2g0_RB.TabStop = true;
            this.ch3_s2g0_RB.Text = "1";
            this.ch3_s2g0_RB.UseVisualStyleBackColor = true;
            this.ch3_s2g0_RB.MouseClick += new System.Windows.Forms.MouseEventHandler(this.checkBox1_MouseClick);
            // 
            // ch3_s2g1_RB
            // 
            this.ch3_s2g1_RB.AutoSize = true;
            this.ch3_s2g1_RB.Location = new System.Drawing.Point(51, 11);
            this.ch3_s2g1_RB.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ch3_s2g1_RB.Name = "ch3_s2g1_RB";
            this.ch3_s2g1_RB.Size = new System.Drawing.Size(34, 17);
            this.ch3_s2g1_RB.TabIndex = 9;
            this.ch3_s2g1_RB.TabStop = true;
            this.ch3_s2g1_RB.Text = "4";
            this.ch3_s2g1_RB.UseVisualStyleBackColor = true;
            this.ch3_s2g1_RB.MouseClick += new System.Windows.Forms.MouseEventHandler(this.checkBox1_MouseClick);
            // 
            // ch3_s2g2_RB
            // 
            this.ch3_s2g2_RB.AutoSize = true;
            this.ch3_s2g2_RB.Location = new System.Drawing.Point(93, 11);
            this.ch3_s2g2_RB.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ch3_s2g2_RB.Name = "ch3_s2g2_RB";
            this.ch3_s2g2_RB.Size = new System.Drawing.Size(40, 17);
            this.ch3_s2g2_RB.TabIndex = 10;
            this.ch3_s2g2_RB.TabStop = true;
            this.ch3_s2g2_RB.Text = "16";
            this.ch3_s2g2_RB.UseVisualStyleBackColor = true;
            this.ch3_s2g2_RB.MouseClick += new System.Windows.Forms.MouseEventHandler(this.checkBox1_MouseClick);
            // 
            // groupBox17
            // 
            this.groupBox17.Controls.Add(this.ch2_s2g0_RB);
            this.groupBox17.Controls.Add(this.ch2_s2g1_RB);
            this.groupBox17.Controls.Add(this.ch2_s2g2_RB);
            this.groupBox17.Controls.Add(this.ch2_s2g3_RB);
            this.groupBox17.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F);
            this.groupBox17.Location = new System.Drawing.Point(554, 65);
            this.groupBox17.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox17.Size = new System.Drawing.Size(197, 32);
            this.groupBox17.TabIndex = 155;
            this.groupBox17.TabStop = false;
            // 
            // ch2_s2g0_RB
            // 
            this.ch2_s2g0_RB.AutoSize = true;
            this.ch2_s2g0_RB.Checked = true;
            this.ch2_s2g0_RB.Location = new System.Drawing.Point(8, 12);
            this.ch2_s2g0_RB.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ch2_s2g0_RB.Name = "ch2_s2g0_RB";
            this.ch2_s2g0_RB.Size = new System.Drawing.Size(34, 17);
            this.ch2_s2g0_RB.TabIndex = 4;
            this.ch2_s2g0_RB.TabStop = true;
            this.ch2_s2g0_RB.Text = "1";
            this.ch2_s2g0_RB.UseVisualStyleBackColor = true;
            this.ch2_s2g0_RB.MouseClick += new System.Windows.Forms.MouseEventHandler(this.checkBox1_MouseClick);
            // 
            // ch2_s2g1_RB
            // 
            this.ch2_s2g1_RB.AutoSize = true;
            this.ch2_s2g1_RB.Location = new System.Drawing.Point(51, 12);
            this.ch2_s2g1_RB.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ch2_s2g1_RB.Name = "ch2_s2g1_RB";
            this.ch2_s2g1_RB.Size = new System.Drawing.Size(34, 17);
            this.ch2_s2g1_RB.TabIndex = 5;
            this.ch2_s2g1_RB.TabStop = true;
            this.ch2_s2g1_RB.Text = "4";
            this.ch2_s2g1_RB.UseVisualStyleBackColor = true;
            this.ch2_s2g1_RB.MouseClick += new System.Windows.Forms.MouseEventHandler(this.checkBox1_MouseClick);
            // 
            // ch2_s2g2_RB
            // 
            this.ch2_s2g2_RB.AutoSize = true;
            this.ch2_s2g2_RB.Location = new System.Drawing.Point(93, 12);
            this.ch2_s2g2_RB.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ch2_s2g2_RB.Name = "ch2_s2g2_RB";
            this.ch2_s2g2_RB.Size = new System.Drawing.Size(40, 17);
            this.ch2_s2g2_RB.TabIndex = 6;
            this.ch2_s2g2_RB.TabStop = true;
            this.ch2_s2g2_RB.Text = "16";
            this.ch2_s2g2_RB.UseVisualStyleBackColor = true;
            this.ch2_s2g2_RB.MouseClick += new System.Windows.Forms.MouseEventHandler(this.checkBox1_MouseClick);
            // 
            // ch2_s2g3_RB
            // 
            this.ch2_s2g3_RB.AutoSize = true;
            this.ch2_s2g3_RB.Location = new System.Drawing.Point(141, 12);
            this.ch2_s2g3_RB.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ch2_s2g3_RB.Name = "ch2_s2g3_RB";
            this.ch2_s2g3_RB.Size = new System.Drawing.Size(40, 17);
            this.ch2_s2g3_RB.TabIndex = 7;
            this.ch2_s2g3_RB.TabStop = true;
            this.ch2_s2g3_RB.Text = "62";
            this.ch2_s2g3_RB.UseVisualStyleBackColor = true;
            this.ch2_s2g3_RB.MouseClick += new System.Windows.Forms.MouseEventHandler(this.checkBox1_MouseClick);
            // 
            // groupBox16
            // 
            this.groupBox16.Controls.Add(this.ch1_s2g3_RB);
            this.groupBox16.Controls.Add(this.ch1_s2g0_RB);
            this.groupBox16.Controls.Add(this.ch1_s2g2_RB);
            this.groupBox16.Controls.Add(this.ch1_s2g1_RB);
            this.groupBox16.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F);
            this.groupBox16.Location = new System.Drawing.Point(554, 33);
            this.groupBox16.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox16.Size = new System.Drawing.Size(197, 32);
            this.groupBox16.TabIndex = 154;
            this.groupBox16.TabStop = false;
            // 
            // ch1_s2g3_RB
            // 
            this.ch1_s2g3_RB.AutoSize = true;
            this.ch1_s2g3_RB.Location = new System.Drawing.Point(141, 12);
            this.ch1_s2g3_RB.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ch1_s2g3_RB.Name = "ch1_s2g3_RB";
            this.ch1_s2g3_RB.Size = new System.Drawing.Size(40, 17);
            this.ch1_s2g3_RB.TabIndex = 27;
            this.ch1_s2g3_RB.TabStop = true;
            this.ch1_s2g3_RB.Text = "62";
            this.ch1_s2g3_RB.UseVisualStyleBackColor = true;
            this.ch1_s2g3_RB.MouseClick += new System.Windows.Forms.MouseEventHandler(this.checkBox1_MouseClick);
            // 
            // ch1_s2g0_RB
            // 
            this.ch1_s2g0_RB.AutoSize = true;
            this.ch1_s2g0_RB.Checked = true;
            this.ch1_s2g0_RB.Location = new System.Drawing.Point(8, 12);
            this.ch1_s2g0_RB.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ch1_s2g0_RB.Name = "ch1_s2g0_RB";
            this.ch1_s2g0_RB.Size = new System.Drawing.Size(34, 17);
            this.ch1_s2g0_RB.TabIndex = 24;
            this.ch1_s2g0_RB.TabStop = true;
            this.ch1_s2g0_RB.Text = "1";
            this.ch1_s2g0_RB.UseVisualStyleBackColor = true;
            this.ch1_s2g0_RB.MouseClick += new System.Windows.Forms.MouseEventHandler(this.checkBox1_MouseClick);
            // 
            // ch1_s2g2_RB
            // 
            this.ch1_s2g2_RB.AutoSize = true;
            this.ch1_s2g2_RB.Location = new System.Drawing.Point(93, 12);
            this.ch1_s2g2_RB.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ch1_s2g2_RB.Name = "ch1_s2g2_RB";
            this.ch1_s2g2_RB.Size = new System.Drawing.Size(40, 17);
            this.ch1_s2g2_RB.TabIndex = 26;
            this.ch1_s2g2_RB.TabStop = true;
            this.ch1_s2g2_RB.Text = "16";
            this.ch1_s2g2_RB.UseVisualStyleBackColor = true;
            this.ch1_s2g2_RB.MouseClick += new System.Windows.Forms.MouseEventHandler(this.checkBox1_MouseClick);
            // 
            // ch1_s2g1_RB
            // 
            this.ch1_s2g1_RB.AutoSize = true;
            this.ch1_s2g1_RB.Location = new System.Drawing.Point(51, 12);
            this.ch1_s2g1_RB.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ch1_s2g1_RB.Name = "ch1_s2g1_RB";
            this.ch1_s2g1_RB.Size = new System.Drawing.Size(34, 17);
            this.ch1_s2g1_RB.TabIndex = 25;
            this.ch1_s2g1_RB.TabStop = true;
            this.ch1_s2g1_RB.Text = "4";
            this.ch1_s2g1_RB.UseVisualStyleBackColor = true;
            this.ch1_s2g1_RB.MouseClick += new System.Windows.Forms.MouseEventHandler(this.checkBox1_MouseClick);
            // 
            // groupBox20
            // 
            this.groupBox20.Controls.Add(this.ch5_s1g1_RB);
            this.groupBox20.Controls.Add(this.ch5_s1g0_RB);
            this.groupBox20.Controls.Add(this.ch5_s1g2_RB);
            this.groupBox20.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F);
            this.groupBox20.Location = new System.Drawing.Point(405, 161);
            this.groupBox20.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox20.Name = "groupBox20";
            this.groupBox20.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox20.Size = new System.Drawing.Size(144, 32);
            this.groupBox20.TabIndex = 153;
            this.groupBox20.TabStop = false;
            // 
            // ch5_s1g1_RB
            // 
            this.ch5_s1g1_RB.AutoSize = true;
            this.ch5_s1g1_RB.Location = new System.Drawing.Point(51, 11);
            this.ch5_s1g1_RB.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ch5_s1g1_RB.Name = "ch5_s1g1_RB";
            this.ch5_s1g1_RB.Size = new System.Drawing.Size(34, 17);
            this.ch5_s1g1_RB.TabIndex = 13;
            this.ch5_s1g1_RB.TabStop = true;
            this.ch5_s1g1_RB.Text = "8";
            this.ch5_s1g1_RB.UseVisualStyleBackColor = true;
            this.ch5_s1g1_RB.MouseClick += new System.Windows.Forms.MouseEventHandler(this.checkBox1_MouseClick);
            // 
            // ch5_s1g0_RB
            // 
            this.ch5_s1g0_RB.AutoSize = true;
            this.ch5_s1g0_RB.Checked = true;
            this.ch5_s1g0_RB.Location = new System.Drawing.Point(8, 11);
            this.ch5_s1g0_RB.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ch5_s1g0_RB.Name = "ch5_s1g0_RB";
            this.ch5_s1g0_RB.Size = new System.Drawing.Size(34, 17);
            this.ch5_s1g0_RB.TabIndex = 12;
            this.ch5_s1g0_RB.TabStop = true;
            this.ch5_s1g0_RB.Text = "1";
            this.ch5_s1g0_RB.UseVisualStyleBackColor = true;
            this.ch5_s1g0_RB.MouseClick += new System.Windows.Forms.MouseEventHandler(this.checkBox1_MouseClick);
            // 
            // ch5_s1g2_RB
            // 
            this.ch5_s1g2_RB.AutoSize = true;
            this.ch5_s1g2_RB.Location = new System.Drawing.Point(92, 11);
            this.ch5_s1g2_RB.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ch5_s1g2_RB.Name = "ch5_s1g2_RB";
            this.ch5_s1g2_RB.Size = new System.Drawing.Size(46, 17);
            this.ch5_s1g2_RB.TabIndex = 14;
            this.ch5_s1g2_RB.TabStop = true;
            this.ch5_s1g2_RB.Text = "152";
            this.ch5_s1g2_RB.UseVisualStyleBackColor = true;
            this.ch5_s1g2_RB.MouseClick += new System.Windows.Forms.MouseEventHandler(this.checkBox1_MouseClick);
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.ch4_s1g2_RB);
            this.groupBox13.Controls.Add(this.ch4_s1g0_RB);
            this.groupBox13.Controls.Add(this.ch4_s1g1_RB);
            this.groupBox13.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F);
            this.groupBox13.Location = new System.Drawing.Point(405, 129);
            this.groupBox13.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox13.Size = new System.Drawing.Size(144, 32);
            this.groupBox13.TabIndex = 152;
            this.groupBox13.TabStop = false;
            // 
            // ch4_s1g2_RB
            // 
            this.ch4_s1g2_RB.AutoSize = true;
            this.ch4_s1g2_RB.Location = new System.Drawing.Point(93, 11);
            this.ch4_s1g2_RB.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ch4_s1g2_RB.Name = "ch4_s1g2_RB";
            this.ch4_s1g2_RB.Size = new System.Drawing.Size(46, 17);
            this.ch4_s1g2_RB.TabIndex = 11;
            this.ch4_s1g2_RB.TabStop = true;
            this.ch4_s1g2_RB.Text = "152";
            this.ch4_s1g2_RB.UseVisualStyleBackColor = true;
            this.ch4_s1g2_RB.MouseClick += new System.Windows.Forms.MouseEventHandler(this.checkBox1_MouseClick);
            // 
            // ch4_s1g0_RB
            // 
            this.ch4_s1g0_RB.AutoSize = true;
            this.ch4_s1g0_RB.Checked = true;
            this.ch4_s1g0_RB.Location = new System.Drawing.Point(8, 11);
            this.ch4_s1g0_RB.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ch4_s1g0_RB.Name = "ch4_s1g0_RB";
            this.ch4_s1g0_RB.Size = new System.Drawing.Size(34, 17);
            this.ch4_s1g0_RB.TabIndex = 9;
            this.ch4_s1g0_RB.TabStop = true;
            this.ch4_s1g0_RB.Text = "1";
            this.ch4_s1g0_RB.UseVisualStyleBackColor = true;
            this.ch4_s1g0_RB.MouseClick += new System.Windows.Forms.MouseEventHandler(this.checkBox1_MouseClick);
            // 
            // ch4_s1g1_RB
            // 
            this.ch4_s1g1_RB.AutoSize = true;
            this.ch4_s1g1_RB.Location = new System.Drawing.Point(51, 11);
            this.ch4_s1g1_RB.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ch4_s1g1_RB.Name = "ch4_s1g1_RB";
            this.ch4_s1g1_RB.Size = new System.Drawing.Size(34, 17);
            this.ch4_s1g1_RB.TabIndex = 10;
            this.ch4_s1g1_RB.TabStop = true;
            this.ch4_s1g1_RB.Text = "8";
            this.ch4_s1g1_RB.UseVisualStyleBackColor = true;
            this.ch4_s1g1_RB.MouseClick += new System.Windows.Forms.MouseEventHandler(this.checkBox1_MouseClick);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.ch3_s1g2_RB);
            this.groupBox6.Controls.Add(this.ch3_s1g1_RB);
            this.groupBox6.Controls.Add(this.ch3_s1g0_RB);
            this.groupBox6.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F);
            this.groupBox6.Location = new System.Drawing.Point(405, 97);
            this.groupBox6.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox6.Size = new System.Drawing.Size(144, 32);
            this.groupBox6.TabIndex = 151;
            this.groupBox6.TabStop = false;
            // 
            // ch3_s1g2_RB
            // 
            this.ch3_s1g2_RB.AutoSize = true;
            this.ch3_s1g2_RB.Location = new System.Drawing.Point(92, 11);
            this.ch3_s1g2_RB.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ch3_s1g2_RB.Name = "ch3_s1g2_RB";
            this.ch3_s1g2_RB.Size = new System.Drawing.Size(46, 17);
            this.ch3_s1g2_RB.TabIndex = 11;
            this.ch3_s1g2_RB.TabStop = true;
            this.ch3_s1g2_RB.Text = "152";
            this.ch3_s1g2_RB.UseVisualStyleBackColor = true;
            this.ch3_s1g2_RB.MouseClick += new System.Windows.Forms.MouseEventHandler(this.checkBox1_MouseClick);
            // 
            // ch3_s1g1_RB
            // 
            this.ch3_s1g1_RB.AutoSize = true;
            this.ch3_s1g1_RB.Location = new System.Drawing.Point(51, 11);
            this.ch3_s1g1_RB.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ch3_s1g1_RB.Name = "ch3_s1g1_RB";
            this.ch3_s1g1_RB.Size = new System.Drawing.Size(34, 17);
            this.ch3_s1g1_RB.TabIndex = 10;
            this.ch3_s1g1_RB.TabStop = true;
            this.ch3_s1g1_RB.Text = "8";
            this.ch3_s1g1_RB.UseVisualStyleBackColor = true;
            this.ch3_s1g1_RB.MouseClick += new System.Windows.Forms.MouseEventHandler(this.checkBox1_MouseClick);
            // 
            // ch3_s1g0_RB
            // 
            this.ch3_s1g0_RB.AutoSize = true;
            this.ch3_s1g0_RB.Checked = true;
            this.ch3_s1g0_RB.Location = new System.Drawing.Point(8, 11);
            this.ch3_s1g0_RB.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ch3_s1g0_RB.Name = "ch3_s1g0_RB";
            this.ch3_s1g0_RB.Size = new System.Drawing.Size(34, 17);
            this.ch3_s1g0_RB.TabIndex = 9;
            this.ch3_s1g0_RB.TabStop = true;
            this.ch3_s1g0_RB.Text = "1";
            this.ch3_s1g0_RB.UseVisualStyleBackColor = true;
            this.ch3_s1g0_RB.MouseClick += new System.Windows.Forms.MouseEventHandler(this.checkBox1_MouseClick);
            // 
            // groupBox19
            // 
            this.groupBox19.Controls.Add(this.ch2_s1g2_RB);
            this.groupBox19.Controls.Add(this.ch2_s1g0_RB);
            this.groupBox19.Controls.Add(this.ch2_s1g1_RB);
            this.groupBox19.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F);
            this.groupBox19.Location = new System.Drawing.Point(405, 65);
            this.groupBox19.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox19.Name = "groupBox19";
            this.groupBox19.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox19.Size = new System.Drawing.Size(144, 32);
            this.groupBox19.TabIndex = 146;
            this.groupBox19.TabStop = false;
            // 
            // ch2_s1g2_RB
            // 
            this.ch2_s1g2_RB.AutoSize = true;
            this.ch2_s1g2_RB.Location = new System.Drawing.Point(91, 12);
            this.ch2_s1g2_RB.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ch2_s1g2_RB.Name = "ch2_s1g2_RB";
            this.ch2_s1g2_RB.Size = new System.Drawing.Size(46, 17);
            this.ch2_s1g2_RB.TabIndex = 26;
            this.ch2_s1g2_RB.TabStop = true;
            this.ch2_s1g2_RB.Text = "152";
            this.ch2_s1g2_RB.UseVisualStyleBackColor = true;
            this.ch2_s1g2_RB.MouseClick += new System.Windows.Forms.MouseEventHandler(this.checkBox1_MouseClick);
            // 
            // ch2_s1g0_RB
            // 
            this.ch2_s1g0_RB.AutoSize = true;
            this.ch2_s1g0_RB.Checked = true;
            this.ch2_s1g0_RB.Location = new System.Drawing.Point(8, 12);
            this.ch2_s1g0_RB.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ch2_s1g0_RB.Name = "ch2_s1g0_RB";
            this.ch2_s1g0_RB.Size = new System.Drawing.Size(34, 17);
            this.ch2_s1g0_RB.TabIndex = 24;
            this.ch2_s1g0_RB.TabStop = true;
            this.ch2_s1g0_RB.Text = "1";
            this.ch2_s1g0_RB.UseVisualStyleBackColor = true;
            this.ch2_s1g0_RB.MouseClick += new System.Windows.Forms.MouseEventHandler(this.checkBox1_MouseClick);
            // 
            // ch2_s1g1_RB
            // 
            this.ch2_s1g1_RB.AutoSize = true;
            this.ch2_s1g1_RB.Location = new System.Drawing.Point(49, 12);
            this.ch2_s1g1_RB.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ch2_s1g1_RB.Name = "ch2_s1g1_RB";
            this.ch2_s1g1_RB.Size = new System.Drawing.Size(34, 17);
            this.ch2_s1g1_RB.TabIndex = 25;
            this.ch2_s1g1_RB.TabStop = true;
            this.ch2_s1g1_RB.Text = "8";
            this.ch2_s1g1_RB.UseVisualStyleBackColor = true;
            this.ch2_s1g1_RB.MouseClick += new System.Windows.Forms.MouseEventHandler(this.checkBox1_MouseClick);
            // 
            // groupBox15
            // 
            this.groupBox15.Controls.Add(this.ch6_s1g1_RB);
            this.groupBox15.Controls.Add(this.ch6_s1g2_RB);
            this.groupBox15.Controls.Add(this.ch6_s1g0_RB);
            this.groupBox15.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F);
            this.groupBox15.Location = new System.Drawing.Point(405, 193);
            this.groupBox15.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox15.Size = new System.Drawing.Size(144, 32);
            this.groupBox15.TabIndex = 146;
            this.groupBox15.TabStop = false;
            // 
            // ch6_s1g1_RB
            // 
            this.ch6_s1g1_RB.AutoSize = true;
            this.ch6_s1g1_RB.Location = new System.Drawing.Point(51, 12);
            this.ch6_s1g1_RB.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ch6_s1g1_RB.Name = "ch6_s1g1_RB";
            this.ch6_s1g1_RB.Size = new System.Drawing.Size(34, 17);
            this.ch6_s1g1_RB.TabIndex = 16;
            this.ch6_s1g1_RB.TabStop = true;
            this.ch6_s1g1_RB.Text = "8";
            this.ch6_s1g1_RB.UseVisualStyleBackColor = true;
            this.ch6_s1g1_RB.MouseClick += new System.Windows.Forms.MouseEventHandler(this.checkBox1_MouseClick);
            // 
            // ch6_s1g2_RB
            // 
            this.ch6_s1g2_RB.AutoSize = true;
            this.ch6_s1g2_RB.Location = new System.Drawing.Point(92, 12);
            this.ch6_s1g2_RB.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ch6_s1g2_RB.Name = "ch6_s1g2_RB";
            this.ch6_s1g2_RB.Size = new System.Drawing.Size(46, 17);
            this.ch6_s1g2_RB.TabIndex = 17;
            this.ch6_s1g2_RB.TabStop = true;
            this.ch6_s1g2_RB.Text = "152";
            this.ch6_s1g2_RB.UseVisualStyleBackColor = true;
            this.ch6_s1g2_RB.MouseClick += new System.Windows.Forms.MouseEventHandler(this.checkBox1_MouseClick);
            // 
            // ch6_s1g0_RB
            // 
            this.ch6_s1g0_RB.AutoSize = true;
            this.ch6_s1g0_RB.Checked = true;
            this.ch6_s1g0_RB.Location = new System.Drawing.Point(8, 12);
            this.ch6_s1g0_RB.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ch6_s1g0_RB.Name = "ch6_s1g0_RB";
            this.ch6_s1g0_RB.Size = new System.Drawing.Size(34, 17);
            this.ch6_s1g0_RB.TabIndex = 15;
            this.ch6_s1g0_RB.TabStop = true;
            this.ch6_s1g0_RB.Text = "1";
            this.ch6_s1g0_RB.UseVisualStyleBackColor = true;
            this.ch6_s1g0_RB.MouseClick += new System.Windows.Forms.MouseEventHandler(this.checkBox1_MouseClick);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.ch1_s1g2_RB);
            this.groupBox1.Controls.Add(this.ch1_s1g0_RB);
            this.groupBox1.Controls.Add(this.ch1_s1g1_RB);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F);
            this.groupBox1.Location = new System.Drawing.Point(405, 33);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox1.Size = new System.Drawing.Size(144, 32);
            this.groupBox1.TabIndex = 145;
            this.groupBox1.TabStop = false;
            // 
            // ch1_s1g2_RB
            // 
            this.ch1_s1g2_RB.AutoSize = true;
            this.ch1_s1g2_RB.Location = new System.Drawing.Point(92, 12);
            this.ch1_s1g2_RB.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ch1_s1g2_RB.Name = "ch1_s1g2_RB";
            this.ch1_s1g2_RB.Size = new System.Drawing.Size(46, 17);
            this.ch1_s1g2_RB.TabIndex = 20;
            this.ch1_s1g2_RB.TabStop = true;
            this.ch1_s1g2_RB.Text = "152";
            this.ch1_s1g2_RB.UseVisualStyleBackColor = true;
            this.ch1_s1g2_RB.MouseClick += new System.Windows.Forms.MouseEventHandler(this.checkBox1_MouseClick);
            // 
            // ch1_s1g0_RB
            // 
            this.ch1_s1g0_RB.AutoSize = true;
            this.ch1_s1g0_RB.Checked = true;
            this.ch1_s1g0_RB.Location = new System.Drawing.Point(8, 12);
            this.ch1_s1g0_RB.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ch1_s1g0_RB.Name = "ch1_s1g0_RB";
            this.ch1_s1g0_RB.Size = new System.Drawing.Size(34, 17);
            this.ch1_s1g0_RB.TabIndex = 18;
            this.ch1_s1g0_RB.TabStop = true;
            this.ch1_s1g0_RB.Text = "1";
            this.ch1_s1g0_RB.UseVisualStyleBackColor = true;
            this.ch1_s1g0_RB.MouseClick += new System.Windows.Forms.MouseEventHandler(this.checkBox1_MouseClick);
            // 
            // ch1_s1g1_RB
            // 
            this.ch1_s1g1_RB.AutoSize = true;
            this.ch1_s1g1_RB.Location = new System.Drawing.Point(51, 12);
            this.ch1_s1g1_RB.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ch1_s1g1_RB.Name = "ch1_s1g1_RB";
            this.ch1_s1g1_RB.Size = new System.Drawing.Size(34, 17);
            this.ch1_s1g1_RB.TabIndex = 19;
            this.ch1_s1g1_RB.Text = "8";
            this.ch1_s1g1_RB.UseVisualStyleBackColor = true;
            this.ch1_s1g1_RB.MouseClick += new System.Windows.Forms.MouseEventHandler(this.checkBox1_MouseClick);
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.label43.Location = new System.Drawing.Point(755, 16);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(129, 17);
            this.label43.TabIndex = 143;
            this.label43.Text = "Low pass filter (Hz)";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.label42.Location = new System.Drawing.Point(555, 16);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(89, 17);
            this.label42.TabIndex = 142;
            this.label42.Text = "Gain stage 2";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.label36.Location = new System.Drawing.Point(406, 16);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(89, 17);
            this.label36.TabIndex = 140;
            this.label36.Text = "Gain stage 1";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(52, 16);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(27, 17);
            this.label18.TabIndex = 101;
            this.label18.Text = "EN";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(304, 16);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(39, 17);
            this.label15.TabIndex = 139;
            this.label15.Text = "Input";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.calToggleCB);
            this.groupBox3.Controls.Add(this.label78);
            this.groupBox3.Controls.Add(this.inputCALRB);
            this.groupBox3.Controls.Add(this.calValueTextBox);
            this.groupBox3.Controls.Add(this.inputGNDRB);
            this.groupBox3.Controls.Add(this.inputSensorRB);
            this.groupBox3.Location = new System.Drawing.Point(294, 32);
            this.groupBox3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox3.Size = new System.Drawing.Size(104, 163);
            this.groupBox3.TabIndex = 138;
            this.groupBox3.TabStop = false;
            // 
            // calToggleCB
            // 
            this.calToggleCB.AutoSize = true;
            this.calToggleCB.Location = new System.Drawing.Point(14, 133);
            this.calToggleCB.Name = "calToggleCB";
            this.calToggleCB.Size = new System.Drawing.Size(87, 21);
            this.calToggleCB.TabIndex = 183;
            this.calToggleCB.Text = "Sq. wave";
            this.calToggleCB.UseVisualStyleBackColor = true;
            this.calToggleCB.MouseClick += new System.Windows.Forms.MouseEventHandler(this.checkBox1_MouseClick);
            // 
            // label78
            // 
            this.label78.AutoSize = true;
            this.label78.Location = new System.Drawing.Point(15, 86);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(64, 17);
            this.label78.TabIndex = 176;
            this.label78.Text = "CAL(mV)";
            // 
            // inputCALRB
            // 
            this.inputCALRB.AutoSize = true;
            this.inputCALRB.Location = new System.Drawing.Point(5, 61);
            this.inputCALRB.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.inputCALRB.Name = "inputCALRB";
            this.inputCALRB.Size = new System.Drawing.Size(55, 21);
            this.inputCALRB.TabIndex = 3;
            this.inputCALRB.TabStop = true;
            this.inputCALRB.Text = "CAL";
            this.inputCALRB.UseVisualStyleBackColor = true;
            this.inputCALRB.MouseClick += new System.Windows.Forms.MouseEventHandler(this.checkBox1_MouseClick);
            // 
            // calValueTextBox
            // 
            this.calValueTextBox.Location = new System.Drawing.Point(14, 107);
            this.calValueTextBox.Margin = new System.Windows.Forms.Padding(4);
            this.calValueTextBox.Name = "calValueTextBox";
            this.calValueTextBox.Size = new System.Drawing.Size(63, 23);
            this.calValueTextBox.TabIndex = 175;
            this.calValueTextBox.Text = "0";
            this.calValueTextBox.MouseClick += new System.Windows.Forms.MouseEventHandler(this.checkBox1_MouseClick);
            // 
            // inputGNDRB
            // 
            this.inputGNDRB.AutoSize = true;
            this.inputGNDRB.Location = new System.Drawing.Point(5, 36);
            this.inputGNDRB.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.inputGNDRB.Name = "inputGNDRB";
            this.inputGNDRB.Size = new System.Drawing.Size(60, 21);
            this.inputGNDRB.TabIndex = 2;
            this.inputGNDRB.TabStop = true;
            this.inputGNDRB.Text = "GND";
            this.inputGNDRB.UseVisualStyleBackColor = true;
            this.inputGNDRB.MouseClick += new System.Windows.Forms.MouseEventHandler(this.checkBox1_MouseClick);
            // 
            // inputSensorRB
            // 
            this.inputSensorRB.AutoSize = true;
            this.inputSensorRB.Checked = true;
            this.inputSensorRB.Location = new System.Drawing.Point(5, 14);
            this.inputSensorRB.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.inputSensorRB.Name = "inputSensorRB";
            this.inputSensorRB.Size = new System.Drawing.Size(74, 21);
            this.inputSensorRB.TabIndex = 0;
            this.inputSensorRB.TabStop = true;
            this.inputSensorRB.Text = "Sensor";
            this.inputSensorRB.UseVisualStyleBackColor = true;
            this.inputSensorRB.MouseClick += new System.Windows.Forms.MouseEventHandler(this.checkBox1_MouseClick);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(214, 16);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(49, 17);
            this.label14.TabIndex = 137;
            this.label14.Text = "AMP%";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(135, 16);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(65, 17);
            this.label22.TabIndex = 136;
            this.label22.Text = "A/D (mV)";
            // 
            // ch5RailRadioButton
            // 
            this.ch5RailRadioButton.AutoCheck = false;
            this.ch5RailRadioButton.AutoSize = true;
            this.ch5RailRadioButton.Location = new System.Drawing.Point(80, 167);
            this.ch5RailRadioButton.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ch5RailRadioButton.Name = "ch5RailRadioButton";
            this.ch5RailRadioButton.Size = new System.Drawing.Size(49, 21);
            this.ch5RailRadioButton.TabIndex = 39;
            this.ch5RailRadioButton.TabStop = true;
            this.ch5RailRadioButton.Text = "OV";
            this.ch5RailRadioButton.UseVisualStyleBackColor = true;
            // 
            // ch4RailRadioButton
            // 
            this.ch4RailRadioButton.AutoCheck = false;
            this.ch4RailRadioButton.AutoSize = true;
            this.ch4RailRadioButton.Location = new System.Drawing.Point(80, 135);
            this.ch4RailRadioButton.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ch4RailRadioButton.Name = "ch4RailRadioButton";
            this.ch4RailRadioButton.Size = new System.Drawing.Size(49, 21);
            this.ch4RailRadioButton.TabIndex = 38;
            this.ch4RailRadioButton.TabStop = true;
            this.ch4RailRadioButton.Text = "OV";
            this.ch4RailRadioButton.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 202);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 17);
            this.label1.TabIndex = 134;
            this.label1.Text = "CH6";
            // 
            // ch3RailRadioButton
            // 
            this.ch3RailRadioButton.AutoCheck = false;
            this.ch3RailRadioButton.AutoSize = true;
            this.ch3RailRadioButton.Location = new System.Drawing.Point(80, 103);
            this.ch3RailRadioButton.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ch3RailRadioButton.Name = "ch3RailRadioButton";
            this.ch3RailRadioButton.Size = new System.Drawing.Size(49, 21);
            this.ch3RailRadioButton.TabIndex = 37;
            this.ch3RailRadioButton.TabStop = true;
            this.ch3RailRadioButton.Text = "OV";
            this.ch3RailRadioButton.UseVisualStyleBackColor = true;
            // 
            // ch6SigAmpBar
            // 
            this.ch6SigAmpBar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.ch6SigAmpBar.Location = new System.Drawing.Point(210, 199);
            this.ch6SigAmpBar.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ch6SigAmpBar.Name = "ch6SigAmpBar";
            this.ch6SigAmpBar.Size = new System.Drawing.Size(78, dynaChSpacing);
            this.ch6SigAmpBar.Step = 1;
            this.ch6SigAmpBar.TabIndex = 133;
            // 
            // ch2RailRadioButton
            // 
            this.ch2RailRadioButton.AutoCheck = false;
            this.ch2RailRadioButton.AutoSize = true;
            this.ch2RailRadioButton.Location = new System.Drawing.Point(80, 71);
            this.ch2RailRadioButton.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ch2RailRadioButton.Name = "ch2RailRadioButton";
            this.ch2RailRadioButton.Size = new System.Drawing.Size(49, 21);
            this.ch2RailRadioButton.TabIndex = 36;
            this.ch2RailRadioButton.TabStop = true;
            this.ch2RailRadioButton.Text = "OV";
            this.ch2RailRadioButton.UseVisualStyleBackColor = true;
            // 
            // ch5SigAmpBar
            // 
            this.ch5SigAmpBar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.ch5SigAmpBar.Location = new System.Drawing.Point(210, 167);
            this.ch5SigAmpBar.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ch5SigAmpBar.Name = "ch5SigAmpBar";
            this.ch5SigAmpBar.Size = new System.Drawing.Size(78, dynaChSpacing);
            this.ch5SigAmpBar.Step = 1;
            this.ch5SigAmpBar.TabIndex = 132;
            // 
            // ch6RailRadioButton
            // 
            this.ch6RailRadioButton.AutoCheck = false;
            this.ch6RailRadioButton.AutoSize = true;
            this.ch6RailRadioButton.Location = new System.Drawing.Point(80, 199);
            this.ch6RailRadioButton.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ch6RailRadioButton.Name = "ch6RailRadioButton";
            this.ch6RailRadioButton.Size = new System.Drawing.Size(49, 21);
            this.ch6RailRadioButton.TabIndex = 34;
            this.ch6RailRadioButton.TabStop = true;
            this.ch6RailRadioButton.Text = "OV";
            this.ch6RailRadioButton.UseVisualStyleBackColor = true;
            // 
            // ch4SigAmpBar
            // 
            this.ch4SigAmpBar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.ch4SigAmpBar.Location = new System.Drawing.Point(210, 135);
            this.ch4SigAmpBar.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ch4SigAmpBar.Name = "ch4SigAmpBar";
            this.ch4SigAmpBar.Size = new System.Drawing.Size(78, dynaChSpacing);
            this.ch4SigAmpBar.Step = 1;
            this.ch4SigAmpBar.TabIndex = 131;
            // 
            // ch1RailRadioButton
            // 
            this.ch1RailRadioButton.AutoCheck = false;
            this.ch1RailRadioButton.AutoSize = true;
            this.ch1RailRadioButton.Location = new System.Drawing.Point(80, 39);
            this.ch1RailRadioButton.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ch1RailRadioButton.Name = "ch1RailRadioButton";
            this.ch1RailRadioButton.Size = new System.Drawing.Size(49, 21);
            this.ch1RailRadioButton.TabIndex = 33;
            this.ch1RailRadioButton.TabStop = true;
            this.ch1RailRadioButton.Text = "OV";
            this.ch1RailRadioButton.UseVisualStyleBackColor = true;
            // 
            // ch3SigAmpBar
            // 
            this.ch3SigAmpBar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.ch3SigAmpBar.Location = new System.Drawing.Point(210, 103);
            this.ch3SigAmpBar.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ch3SigAmpBar.Name = "ch3SigAmpBar";
            this.ch3SigAmpBar.Size = new System.Drawing.Size(78, dynaChSpacing);
            this.ch3SigAmpBar.Step = 1;
            this.ch3SigAmpBar.TabIndex = 130;
            // 
            // ch2SigAmpBar
            // 
            this.ch2SigAmpBar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.ch2SigAmpBar.Location = new System.Drawing.Point(210, 71);
            this.ch2SigAmpBar.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ch2SigAmpBar.Name = "ch2SigAmpBar";
            this.ch2SigAmpBar.Size = new System.Drawing.Size(78, dynaChSpacing);
            this.ch2SigAmpBar.Step = 1;
            this.ch2SigAmpBar.TabIndex = 129;
            // 
            // ch1SigAmpBar
            // 
            this.ch1SigAmpBar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.ch1SigAmpBar.Location = new System.Drawing.Point(210, 39);
            this.ch1SigAmpBar.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ch1SigAmpBar.Name = "ch1SigAmpBar";
            this.ch1SigAmpBar.Size = new System.Drawing.Size(78, dynaChSpacing);
            this.ch1SigAmpBar.Step = 1;
            this.ch1SigAmpBar.TabIndex = 88;
            // 
            // ch5ValueTextBox
            // 
            this.ch5ValueTextBox.Location = new System.Drawing.Point(133, 167);
            this.ch5ValueTextBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ch5ValueTextBox.Name = "ch5ValueTextBox";
            this.ch5ValueTextBox.ReadOnly = true;
            this.ch5ValueTextBox.Size = new System.Drawing.Size(70, 23);
            this.ch5ValueTextBox.TabIndex = 126;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(9, 42);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(35, 17);
            this.label23.TabIndex = 100;
            this.label23.Text = "CH1";
            // 
            // ch2ValueTextBox
            // 
            this.ch2ValueTextBox.Location = new System.Drawing.Point(133, 71);
            this.ch2ValueTextBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ch2ValueTextBox.Name = "ch2ValueTextBox";
            this.ch2ValueTextBox.ReadOnly = true;
            this.ch2ValueTextBox.Size = new System.Drawing.Size(70, 23);
            this.ch2ValueTextBox.TabIndex = 102;
            // 
            // ch6ValueTextBox
            // 
            this.ch6ValueTextBox.Location = new System.Drawing.Point(133, 199);
            this.ch6ValueTextBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ch6ValueTextBox.Name = "ch6ValueTextBox";
            this.ch6ValueTextBox.ReadOnly = true;
            this.ch6ValueTextBox.Size = new System.Drawing.Size(70, 23);
            this.ch6ValueTextBox.TabIndex = 122;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(9, 170);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(35, 17);
            this.label24.TabIndex = 120;
            this.label24.Text = "CH5";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(9, 138);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(35, 17);
            this.label25.TabIndex = 118;
            this.label25.Text = "CH4";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(9, 74);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(35, 17);
            this.label17.TabIndex = 108;
            this.label17.Text = "CH2";
            // 
            // ch1ValueTextBox
            // 
            this.ch1ValueTextBox.Location = new System.Drawing.Point(133, 39);
            this.ch1ValueTextBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ch1ValueTextBox.Name = "ch1ValueTextBox";
            this.ch1ValueTextBox.ReadOnly = true;
            this.ch1ValueTextBox.Size = new System.Drawing.Size(70, 23);
            this.ch1ValueTextBox.TabIndex = 106;
            // 
            // ch3ValueTextBox
            // 
            this.ch3ValueTextBox.Location = new System.Drawing.Point(133, 103);
            this.ch3ValueTextBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ch3ValueTextBox.Name = "ch3ValueTextBox";
            this.ch3ValueTextBox.ReadOnly = true;
            this.ch3ValueTextBox.Size = new System.Drawing.Size(70, 23);
            this.ch3ValueTextBox.TabIndex = 116;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(9, 103);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(35, 17);
            this.label16.TabIndex = 110;
            this.label16.Text = "CH3";
            // 
            // ch4ValueTextBox
            // 
            this.ch4ValueTextBox.Location = new System.Drawing.Point(133, 135);
            this.ch4ValueTextBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ch4ValueTextBox.Name = "ch4ValueTextBox";
            this.ch4ValueTextBox.ReadOnly = true;
            this.ch4ValueTextBox.Size = new System.Drawing.Size(70, 23);
            this.ch4ValueTextBox.TabIndex = 111;
            // 
            // groupBoxLT
            // 
            this.groupBoxLT.Controls.Add(this.acqDateTextBox);
            this.groupBoxLT.Controls.Add(this.label5);
            this.groupBoxLT.Controls.Add(this.label27);
            this.groupBoxLT.Controls.Add(this.acqTimeTextBox);
            this.groupBoxLT.Controls.Add(this.label19);
            this.groupBoxLT.Controls.Add(this.label11);
            this.groupBoxLT.Controls.Add(this.GPSLatiTextBox);
            this.groupBoxLT.Controls.Add(this.label12);
            this.groupBoxLT.Controls.Add(this.GPSLongTextBox);
            this.groupBoxLT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.groupBoxLT.Location = new System.Drawing.Point(681, 289);
            this.groupBoxLT.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBoxLT.Name = "groupBoxLT";
            this.groupBoxLT.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBoxLT.Size = new System.Drawing.Size(267, 113);
            this.groupBoxLT.TabIndex = 107;
            this.groupBoxLT.TabStop = false;
            this.groupBoxLT.Text = "GPS && sampling timing information";
            // 
            // acqDateTextBox
            // 
            this.acqDateTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F);
            this.acqDateTextBox.Location = new System.Drawing.Point(82, 64);
            this.acqDateTextBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.acqDateTextBox.Name = "acqDateTextBox";
            this.acqDateTextBox.ReadOnly = true;
            this.acqDateTextBox.Size = new System.Drawing.Size(137, 21);
            this.acqDateTextBox.TabIndex = 5;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(10, 66);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(62, 17);
            this.label5.TabIndex = 6;
            this.label5.Text = "Acq time";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(222, 66);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(38, 17);
            this.label27.TabIndex = 38;
            this.label27.Text = "Date";
            // 
            // acqTimeTextBox
            // 
            this.acqTimeTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F);
            this.acqTimeTextBox.Location = new System.Drawing.Point(82, 85);
            this.acqTimeTextBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.acqTimeTextBox.Name = "acqTimeTextBox";
            this.acqTimeTextBox.ReadOnly = true;
            this.acqTimeTextBox.Size = new System.Drawing.Size(137, 21);
            this.acqTimeTextBox.TabIndex = 53;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(221, 88);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(39, 17);
            this.label19.TabIndex = 55;
            this.label19.Text = "Time";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(12, 24);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(63, 17);
            this.label11.TabIndex = 57;
            this.label11.Text = "Lattitude";
            // 
            // GPSLatiTextBox
            // 
            this.GPSLatiTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F);
            this.GPSLatiTextBox.Location = new System.Drawing.Point(82, dynaChSpacing);
            this.GPSLatiTextBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.GPSLatiTextBox.Name = "GPSLatiTextBox";
            this.GPSLatiTextBox.ReadOnly = true;
            this.GPSLatiTextBox.Size = new System.Drawing.Size(137, 21);
            this.GPSLatiTextBox.TabIndex = 58;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(4, 45);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(71, 17);
            this.label12.TabIndex = 59;
            this.label12.Text = "Longitude";
            // 
            // GPSLongTextBox
            // 
            this.GPSLongTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F);
            this.GPSLongTextBox.Location = new System.Drawing.Point(82, 43);
            this.GPSLongTextBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.GPSLongTextBox.Name = "GPSLongTextBox";
            this.GPSLongTextBox.ReadOnly = true;
            this.GPSLongTextBox.Size = new System.Drawing.Size(137, 21);
            this.GPSLongTextBox.TabIndex = 60;
            // 
            // groupBox9
            // 
            this.groupBox9.AutoSize = true;
            this.groupBox9.Controls.Add(this.label58);
            this.groupBox9.Controls.Add(this.label75);
            this.groupBox9.Controls.Add(this.firmwareVersionTextBox);
            this.groupBox9.Controls.Add(this.networkAddressTextBox);
            this.groupBox9.Controls.Add(this.label61);
            this.groupBox9.Controls.Add(this.ch6SNTextBox);
            this.groupBox9.Controls.Add(this.label62);
            this.groupBox9.Controls.Add(this.ch5SNTextBox);
            this.groupBox9.Controls.Add(this.label63);
            this.groupBox9.Controls.Add(this.ch4SNTextBox);
            this.groupBox9.Controls.Add(this.label64);
            this.groupBox9.Controls.Add(this.ch3SNTextBox);
            this.groupBox9.Controls.Add(this.label65);
            this.groupBox9.Controls.Add(this.ch2SNTextBox);
            this.groupBox9.Controls.Add(this.label66);
            this.groupBox9.Controls.Add(this.ch1SNTextBox);
            this.groupBox9.Controls.Add(this.label3);
            this.groupBox9.Controls.Add(this.label56);
            this.groupBox9.Controls.Add(this.ch6IDTextBox);
            this.groupBox9.Controls.Add(this.label60);
            this.groupBox9.Controls.Add(this.ch5IDTextBox);
            this.groupBox9.Controls.Add(this.label30);
            this.groupBox9.Controls.Add(this.ch4IDTextBox);
            this.groupBox9.Controls.Add(this.label31);
            this.groupBox9.Controls.Add(this.ch3IDTextBox);
            this.groupBox9.Controls.Add(this.label8);
            this.groupBox9.Controls.Add(this.ch2IDTextBox);
            this.groupBox9.Controls.Add(this.label7);
        }
    }
}
