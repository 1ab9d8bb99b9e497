namespace QUADATRA
{
    partial class SysInfoSettingForm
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SysInfoSettingForm));
            this.CH6comboBox = new System.Windows.Forms.ComboBox();
            this.CH5comboBox = new System.Windows.Forms.ComboBox();
            this.CH4comboBox = new System.Windows.Forms.ComboBox();
            this.CH3comboBox = new System.Windows.Forms.ComboBox();
            this.CH2comboBox = new System.Windows.Forms.ComboBox();
            this.CH1comboBox = new System.Windows.Forms.ComboBox();
            this.Readbutton = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.NetwordAddresstextBox = new System.Windows.Forms.TextBox();
            this.ch6SNTextBox = new System.Windows.Forms.TextBox();
            this.ch5SNTextBox = new System.Windows.Forms.TextBox();
            this.ch4SNTextBox = new System.Windows.Forms.TextBox();
            this.ch3SNTextBox = new System.Windows.Forms.TextBox();
            this.ch2SNTextBox = new System.Windows.Forms.TextBox();
            this.label66 = new System.Windows.Forms.Label();
            this.ch1SNTextBox = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.sysIDTextBox = new System.Windows.Forms.TextBox();
            this.setButton = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.ch6ORTTextBox = new System.Windows.Forms.TextBox();
            this.ch5ORTTextBox = new System.Windows.Forms.TextBox();
            this.ch4ORTTextBox = new System.Windows.Forms.TextBox();
            this.ch3ORTTextBox = new System.Windows.Forms.TextBox();
            this.ch2ORTTextBox = new System.Windows.Forms.TextBox();
            this.ch1ORTTextBox = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.ch6DISTTextBox = new System.Windows.Forms.TextBox();
            this.ch5DISTTextBox = new System.Windows.Forms.TextBox();
            this.ch4DISTTextBox = new System.Windows.Forms.TextBox();
            this.ch3DISTTextBox = new System.Windows.Forms.TextBox();
            this.ch2DISTTextBox = new System.Windows.Forms.TextBox();
            this.ch1DISTTextBox = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.userCommentstextBox = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.ch6sensorOrientationcomboBox = new System.Windows.Forms.ComboBox();
            this.ch5sensorOrientationcomboBox = new System.Windows.Forms.ComboBox();
            this.ch4sensorOrientationcomboBox = new System.Windows.Forms.ComboBox();
            this.ch3sensorOrientationcomboBox = new System.Windows.Forms.ComboBox();
            this.ch2sensorOrientationcomboBox = new System.Windows.Forms.ComboBox();
            this.ch1sensorOrientationcomboBox = new System.Windows.Forms.ComboBox();
            this.closeBT = new System.Windows.Forms.Button();
            this.label13 = new System.Windows.Forms.Label();
            this.sensorDetectBT = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.FG_XsensorOrientationcomboBox = new System.Windows.Forms.ComboBox();
            this.FGXORTTextBox = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.FG_XcomboBox = new System.Windows.Forms.ComboBox();
            this.FG_SNTextBox = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // CH6comboBox
            // 
            this.CH6comboBox.FormattingEnabled = true;
            this.CH6comboBox.Items.AddRange(new object[] {
            "0: none",
            "1: unknown coil (H)",
            "2: unknown electrode (E)",
            "3: specific sensor",
            "4: LEMI-118 (H)",
            "5: LEMI-120 (H)",
            "6: LEMI-121 (H)",
            "7: LEMI-701 (E)"});
            this.CH6comboBox.Location = new System.Drawing.Point(55, 239);
            this.CH6comboBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.CH6comboBox.Name = "CH6comboBox";
            this.CH6comboBox.Size = new System.Drawing.Size(172, 24);
            this.CH6comboBox.TabIndex = 29;
            this.CH6comboBox.SelectedIndexChanged += new System.EventHandler(this.CH6comboBox_SelectedIndexChanged);
            // 
            // CH5comboBox
            // 
            this.CH5comboBox.FormattingEnabled = true;
            this.CH5comboBox.Items.AddRange(new object[] {
            "0: none",
            "1: unknown coil (H)",
            "2: unknown electrode (E)",
            "3: specific sensor",
            "4: LEMI-118 (H)",
            "5: LEMI-120 (H)",
            "6: LEMI-121 (H)",
            "7: LEMI-701 (E)"});
            this.CH5comboBox.Location = new System.Drawing.Point(55, 212);
            this.CH5comboBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.CH5comboBox.Name = "CH5comboBox";
            this.CH5comboBox.Size = new System.Drawing.Size(172, 24);
            this.CH5comboBox.TabIndex = 24;
            this.CH5comboBox.SelectedIndexChanged += new System.EventHandler(this.CH5comboBox_SelectedIndexChanged);
            // 
            // CH4comboBox
            // 
            this.CH4comboBox.FormattingEnabled = true;
            this.CH4comboBox.Items.AddRange(new object[] {
            "0: none",
            "1: unknown coil (H)",
            "2: unknown electrode (E)",
            "3: specific sensor",
            "4: LEMI-118 (H)",
            "5: LEMI-120 (H)",
            "6: LEMI-121 (H)",
            "7: LEMI-701 (E)"});
            this.CH4comboBox.Location = new System.Drawing.Point(55, 185);
            this.CH4comboBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.CH4comboBox.Name = "CH4comboBox";
            this.CH4comboBox.Size = new System.Drawing.Size(172, 24);
            this.CH4comboBox.TabIndex = 19;
            this.CH4comboBox.SelectedIndexChanged += new System.EventHandler(this.CH4comboBox_SelectedIndexChanged);
            // 
            // CH3comboBox
            // 
            this.CH3comboBox.FormattingEnabled = true;
            this.CH3comboBox.Items.AddRange(new object[] {
            "0: none",
            "1: unknown coil (H)",
            "2: unknown electrode (E)",
            "3: specific sensor",
            "4: LEMI-118 (H)",
            "5: LEMI-120 (H)",
            "6: LEMI-121 (H)",
            "7: LEMI-701 (E)"});
            this.CH3comboBox.Location = new System.Drawing.Point(55, 158);
            this.CH3comboBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.CH3comboBox.Name = "CH3comboBox";
            this.CH3comboBox.Size = new System.Drawing.Size(172, 24);
            this.CH3comboBox.TabIndex = 14;
            this.CH3comboBox.SelectedIndexChanged += new System.EventHandler(this.CH3comboBox_SelectedIndexChanged);
            // 
            // CH2comboBox
            // 
            this.CH2comboBox.FormattingEnabled = true;
            this.CH2comboBox.Items.AddRange(new object[] {
            "0: none",
            "1: unknown coil (H)",
            "2: unknown electrode (E)",
            "3: specific sensor",
            "4: LEMI-118 (H)",
            "5: LEMI-120 (H)",
            "6: LEMI-121 (H)",
            "7: LEMI-701 (E)"});
            this.CH2comboBox.Location = new System.Drawing.Point(55, 131);
            this.CH2comboBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.CH2comboBox.Name = "CH2comboBox";
            this.CH2comboBox.Size = new System.Drawing.Size(172, 24);
            this.CH2comboBox.TabIndex = 9;
            this.CH2comboBox.SelectedIndexChanged += new System.EventHandler(this.CH2comboBox_SelectedIndexChanged);
            // 
            // CH1comboBox
            // 
            this.CH1comboBox.FormattingEnabled = true;
            this.CH1comboBox.Items.AddRange(new object[] {
            "0: none",
            "1: unknown coil (H)",
            "2: unknown electrode (E)",
            "3: specific sensor",
            "4: LEMI-118 (H)",
            "5: LEMI-120 (H)",
            "6: LEMI-121 (H)",
            "7: LEMI-701 (E)"});
            this.CH1comboBox.Location = new System.Drawing.Point(55, 104);
            this.CH1comboBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.CH1comboBox.Name = "CH1comboBox";
            this.CH1comboBox.Size = new System.Drawing.Size(172, 24);
            this.CH1comboBox.TabIndex = 4;
            this.CH1comboBox.SelectedIndexChanged += new System.EventHandler(this.CH1comboBox_SelectedIndexChanged);
            // 
            // Readbutton
            // 
            this.Readbutton.Location = new System.Drawing.Point(288, 13);
            this.Readbutton.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Readbutton.Name = "Readbutton";
            this.Readbutton.Size = new System.Drawing.Size(68, 29);
            this.Readbutton.TabIndex = 0;
            this.Readbutton.Text = "Read";
            this.Readbutton.UseVisualStyleBackColor = true;
            this.Readbutton.Click += new System.EventHandler(this.Readbutton_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.label8.Location = new System.Drawing.Point(101, 82);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(70, 17);
            this.label8.TabIndex = 185;
            this.label8.Text = "Sensor ID";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.label7.Location = new System.Drawing.Point(16, 108);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(35, 17);
            this.label7.TabIndex = 184;
            this.label7.Text = "CH1";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.label1.Location = new System.Drawing.Point(18, 46);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(169, 17);
            this.label1.TabIndex = 182;
            this.label1.Text = "VALVATRO network address";
            // 
            // NetwordAddresstextBox
            // 
            this.NetwordAddresstextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F);
            this.NetwordAddresstextBox.Location = new System.Drawing.Point(195, 42);
            this.NetwordAddresstextBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.NetwordAddresstextBox.Name = "NetwordAddresstextBox";
            this.NetwordAddresstextBox.Size = new System.Drawing.Size(60, 21);
            this.NetwordAddresstextBox.TabIndex = 2;
            this.NetwordAddresstextBox.Text = "1234";
            // 
            // ch6SNTextBox
            // 
            this.ch6SNTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F);
            this.ch6SNTextBox.Location = new System.Drawing.Point(230, 241);
            this.ch6SNTextBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ch6SNTextBox.Name = "ch6SNTextBox";
            this.ch6SNTextBox.Size = new System.Drawing.Size(157, 21);
            this.ch6SNTextBox.TabIndex = 30;
            // 
            // ch5SNTextBox
            // 
            this.ch5SNTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F);
            this.ch5SNTextBox.Location = new System.Drawing.Point(230, 214);
            this.ch5SNTextBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ch5SNTextBox.Name = "ch5SNTextBox";
            this.ch5SNTextBox.Size = new System.Drawing.Size(157, 21);
            this.ch5SNTextBox.TabIndex = 25;
            this.ch5SNTextBox.Text = "006/007";
            // 
            // ch4SNTextBox
            // 
            this.ch4SNTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F);
            this.ch4SNTextBox.Location = new System.Drawing.Point(230, 187);
            this.ch4SNTextBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ch4SNTextBox.Name = "ch4SNTextBox";
            this.ch4SNTextBox.Size = new System.Drawing.Size(157, 21);
            this.ch4SNTextBox.TabIndex = 20;
            this.ch4SNTextBox.Text = "004/005";
            // 
            // ch3SNTextBox
            // 
            this.ch3SNTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F);
            this.ch3SNTextBox.Location = new System.Drawing.Point(230, 160);
            this.ch3SNTextBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ch3SNTextBox.Name = "ch3SNTextBox";
            this.ch3SNTextBox.Size = new System.Drawing.Size(157, 21);
            this.ch3SNTextBox.TabIndex = 15;
            this.ch3SNTextBox.Text = "N003";
            // 
            // ch2SNTextBox
            // 
            this.ch2SNTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F);
            this.ch2SNTextBox.Location = new System.Drawing.Point(230, 133);
            this.ch2SNTextBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ch2SNTextBox.Name = "ch2SNTextBox";
            this.ch2SNTextBox.Size = new System.Drawing.Size(158, 21);
            this.ch2SNTextBox.TabIndex = 10;
            this.ch2SNTextBox.Text = "N002";
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.label66.Location = new System.Drawing.Point(258, 82);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(76, 17);
            this.label66.TabIndex = 170;
            this.label66.Text = "Sensor SN";
            // 
            // ch1SNTextBox
            // 
            this.ch1SNTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F);
            this.ch1SNTextBox.Location = new System.Drawing.Point(230, 106);
            this.ch1SNTextBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ch1SNTextBox.Name = "ch1SNTextBox";
            this.ch1SNTextBox.Size = new System.Drawing.Size(158, 21);
            this.ch1SNTextBox.TabIndex = 5;
            this.ch1SNTextBox.Text = "N001";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.label4.Location = new System.Drawing.Point(19, 20);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(84, 17);
            this.label4.TabIndex = 168;
            this.label4.Text = "VALVATRO SN";
            // 
            // sysIDTextBox
            // 
            this.sysIDTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F);
            this.sysIDTextBox.Location = new System.Drawing.Point(106, 16);
            this.sysIDTextBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.sysIDTextBox.Name = "sysIDTextBox";
            this.sysIDTextBox.ReadOnly = true;
            this.sysIDTextBox.Size = new System.Drawing.Size(149, 21);
            this.sysIDTextBox.TabIndex = 1;
            this.sysIDTextBox.TabStop = false;
            this.sysIDTextBox.Text = "EVDEVAN-820-1234";
            this.sysIDTextBox.MouseClick += new System.Windows.Forms.MouseEventHandler(this.sysIDTextBox_MouseClick);
            // 
            // setButton
            // 
            this.setButton.Location = new System.Drawing.Point(460, 13);
            this.setButton.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.setButton.Name = "setButton";
            this.setButton.Size = new System.Drawing.Size(68, 29);
            this.setButton.TabIndex = 35;
            this.setButton.Text = "Apply";
            this.setButton.UseVisualStyleBackColor = true;
            this.setButton.Click += new System.EventHandler(this.setButton_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.label5.Location = new System.Drawing.Point(256, 48);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(32, 17);
            this.label5.TabIndex = 200;
            this.label5.Text = "Hex";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.label3.Location = new System.Drawing.Point(16, 134);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(35, 17);
            this.label3.TabIndex = 202;
            this.label3.Text = "CH2";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.label9.Location = new System.Drawing.Point(16, 188);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(35, 17);
            this.label9.TabIndex = 204;
            this.label9.Text = "CH4";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.label10.Location = new System.Drawing.Point(16, 162);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(35, 17);
            this.label10.TabIndex = 203;
            this.label10.Text = "CH3";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.label11.Location = new System.Drawing.Point(16, 242);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(35, 17);
            this.label11.TabIndex = 206;
            this.label11.Text = "CH6";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.label12.Location = new System.Drawing.Point(16, 216);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(35, 17);
            this.label12.TabIndex = 205;
            this.label12.Text = "CH5";
            // 
            // ch6ORTTextBox
            // 
            this.ch6ORTTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F);
            this.ch6ORTTextBox.Location = new System.Drawing.Point(450, 241);
            this.ch6ORTTextBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ch6ORTTextBox.Name = "ch6ORTTextBox";
            this.ch6ORTTextBox.Size = new System.Drawing.Size(80, 21);
            this.ch6ORTTextBox.TabIndex = 32;
            this.ch6ORTTextBox.Text = "0";
            // 
            // ch5ORTTextBox
            // 
            this.ch5ORTTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F);
            this.ch5ORTTextBox.Location = new System.Drawing.Point(450, 214);
            this.ch5ORTTextBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ch5ORTTextBox.Name = "ch5ORTTextBox";
            this.ch5ORTTextBox.Size = new System.Drawing.Size(80, 21);
            this.ch5ORTTextBox.TabIndex = 27;
            this.ch5ORTTextBox.Text = "90";
            // 
            // ch4ORTTextBox
            // 
            this.ch4ORTTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F);
            this.ch4ORTTextBox.Location = new System.Drawing.Point(450, 187);
            this.ch4ORTTextBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ch4ORTTextBox.Name = "ch4ORTTextBox";
            this.ch4ORTTextBox.Size = new System.Drawing.Size(80, 21);
            this.ch4ORTTextBox.TabIndex = 22;
            this.ch4ORTTextBox.Text = "0";
            // 
            // ch3ORTTextBox
            // 
            this.ch3ORTTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F);
            this.ch3ORTTextBox.Location = new System.Drawing.Point(450, 160);
            this.ch3ORTTextBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ch3ORTTextBox.Name = "ch3ORTTextBox";
            this.ch3ORTTextBox.Size = new System.Drawing.Size(80, 21);
            this.ch3ORTTextBox.TabIndex = 17;
            this.ch3ORTTextBox.Text = "0";
            // 
            // ch2ORTTextBox
            // 
            this.ch2ORTTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F);
            this.ch2ORTTextBox.Location = new System.Drawing.Point(450, 133);
            this.ch2ORTTextBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ch2ORTTextBox.Name = "ch2ORTTextBox";
            this.ch2ORTTextBox.Size = new System.Drawing.Size(80, 21);
            this.ch2ORTTextBox.TabIndex = 12;
            this.ch2ORTTextBox.Text = "90";
            // 
            // ch1ORTTextBox
            // 
            this.ch1ORTTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F);
            this.ch1ORTTextBox.Location = new System.Drawing.Point(450, 106);
            this.ch1ORTTextBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ch1ORTTextBox.Name = "ch1ORTTextBox";
            this.ch1ORTTextBox.Size = new System.Drawing.Size(80, 21);
            this.ch1ORTTextBox.TabIndex = 7;
            this.ch1ORTTextBox.Text = "0";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.label14.Location = new System.Drawing.Point(454, 62);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(78, 17);
            this.label14.TabIndex = 214;
            this.label14.Text = "Orientation";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.label15.Location = new System.Drawing.Point(550, 67);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(47, 17);
            this.label15.TabIndex = 222;
            this.label15.Text = "length";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.label16.Location = new System.Drawing.Point(549, 49);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(48, 17);
            this.label16.TabIndex = 221;
            this.label16.Text = "E-field";
            // 
            // ch6DISTTextBox
            // 
            this.ch6DISTTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F);
            this.ch6DISTTextBox.Location = new System.Drawing.Point(538, 241);
            this.ch6DISTTextBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ch6DISTTextBox.Name = "ch6DISTTextBox";
            this.ch6DISTTextBox.Size = new System.Drawing.Size(80, 21);
            this.ch6DISTTextBox.TabIndex = 33;
            this.ch6DISTTextBox.Text = "0";
            // 
            // ch5DISTTextBox
            // 
            this.ch5DISTTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F);
            this.ch5DISTTextBox.Location = new System.Drawing.Point(538, 214);
            this.ch5DISTTextBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ch5DISTTextBox.Name = "ch5DISTTextBox";
            this.ch5DISTTextBox.Size = new System.Drawing.Size(80, 21);
            this.ch5DISTTextBox.TabIndex = 28;
            this.ch5DISTTextBox.Text = "50";
            // 
            // ch4DISTTextBox
            // 
            this.ch4DISTTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F);
            this.ch4DISTTextBox.Location = new System.Drawing.Point(538, 187);
            this.ch4DISTTextBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ch4DISTTextBox.Name = "ch4DISTTextBox";
            this.ch4DISTTextBox.Size = new System.Drawing.Size(80, 21);
            this.ch4DISTTextBox.TabIndex = 23;
            this.ch4DISTTextBox.Text = "50";
            // 
            // ch3DISTTextBox
            // 
            this.ch3DISTTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F);
            this.ch3DISTTextBox.Location = new System.Drawing.Point(538, 160);
            this.ch3DISTTextBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ch3DISTTextBox.Name = "ch3DISTTextBox";
            this.ch3DISTTextBox.Size = new System.Drawing.Size(80, 21);
            this.ch3DISTTextBox.TabIndex = 18;
            this.ch3DISTTextBox.Text = "0";
            // 
            // ch2DISTTextBox
            // 
            this.ch2DISTTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F);
            this.ch2DISTTextBox.Location = new System.Drawing.Point(538, 133);
            this.ch2DISTTextBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ch2DISTTextBox.Name = "ch2DISTTextBox";
            this.ch2DISTTextBox.Size = new System.Drawing.Size(80, 21);
            this.ch2DISTTextBox.TabIndex = 13;
            this.ch2DISTTextBox.Text = "0";
            // 
            // ch1DISTTextBox
            // 
            this.ch1DISTTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F);
            this.ch1DISTTextBox.Location = new System.Drawing.Point(538, 106);
            this.ch1DISTTextBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ch1DISTTextBox.Name = "ch1DISTTextBox";
            this.ch1DISTTextBox.Size = new System.Drawing.Size(80, 21);
            this.ch1DISTTextBox.TabIndex = 8;
            this.ch1DISTTextBox.Text = "0";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.label17.Location = new System.Drawing.Point(476, 84);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(24, 17);
            this.label17.TabIndex = 223;
            this.label17.Text = "(°)";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.label18.Location = new System.Drawing.Point(557, 85);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(33, 17);
            this.label18.TabIndex = 224;
            this.label18.Text = "(m) ";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.label20.Location = new System.Drawing.Point(374, 82);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(80, 17);
            this.label20.TabIndex = 227;
            this.label20.Text = "Component";
            // 
            // userCommentstextBox
            // 
            this.userCommentstextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F);
            this.userCommentstextBox.Location = new System.Drawing.Point(52, 324);
            this.userCommentstextBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.userCommentstextBox.Name = "userCommentstextBox";
            this.userCommentstextBox.Size = new System.Drawing.Size(568, 21);
            this.userCommentstextBox.TabIndex = 34;
            this.userCommentstextBox.TextChanged += new System.EventHandler(this.userCommentstextBox_TextChanged);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.label21.Location = new System.Drawing.Point(52, 301);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(106, 17);
            this.label21.TabIndex = 234;
            this.label21.Text = "User comments";
            // 
            // ch6sensorOrientationcomboBox
            // 
            this.ch6sensorOrientationcomboBox.FormattingEnabled = true;
            this.ch6sensorOrientationcomboBox.Items.AddRange(new object[] {
            "-",
            "X",
            "Y",
            "Z"});
            this.ch6sensorOrientationcomboBox.Location = new System.Drawing.Point(392, 239);
            this.ch6sensorOrientationcomboBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ch6sensorOrientationcomboBox.Name = "ch6sensorOrientationcomboBox";
            this.ch6sensorOrientationcomboBox.Size = new System.Drawing.Size(55, 24);
            this.ch6sensorOrientationcomboBox.TabIndex = 31;
            // 
            // ch5sensorOrientationcomboBox
            // 
            this.ch5sensorOrientationcomboBox.FormattingEnabled = true;
            this.ch5sensorOrientationcomboBox.Items.AddRange(new object[] {
            "-",
            "X",
            "Y",
            "Z"});
            this.ch5sensorOrientationcomboBox.Location = new System.Drawing.Point(392, 212);
            this.ch5sensorOrientationcomboBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ch5sensorOrientationcomboBox.Name = "ch5sensorOrientationcomboBox";
            this.ch5sensorOrientationcomboBox.Size = new System.Drawing.Size(55, 24);
            this.ch5sensorOrientationcomboBox.TabIndex = 26;
            // 
            // ch4sensorOrientationcomboBox
            // 
            this.ch4sensorOrientationcomboBox.FormattingEnabled = true;
            this.ch4sensorOrientationcomboBox.Items.AddRange(new object[] {
            "-",
            "X",
            "Y",
            "Z"});
            this.ch4sensorOrientationcomboBox.Location = new System.Drawing.Point(392, 185);
            this.ch4sensorOrientationcomboBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ch4sensorOrientationcomboBox.Name = "ch4sensorOrientationcomboBox";
            this.ch4sensorOrientationcomboBox.Size = new System.Drawing.Size(55, 24);
            this.ch4sensorOrientationcomboBox.TabIndex = 21;
            // 
            // ch3sensorOrientationcomboBox
            // 
            this.ch3sensorOrientationcomboBox.FormattingEnabled = true;
            this.ch3sensorOrientationcomboBox.Items.AddRange(new object[] {
            "-",
            "X",
            "Y",
            "Z"});
            this.ch3sensorOrientationcomboBox.Location = new System.Drawing.Point(392, 158);
            this.ch3sensorOrientationcomboBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ch3sensorOrientationcomboBox.Name = "ch3sensorOrientationcomboBox";
            this.ch3sensorOrientationcomboBox.Size = new System.Drawing.Size(55, 24);
            this.ch3sensorOrientationcomboBox.TabIndex = 16;
            // 
            // ch2sensorOrientationcomboBox
            // 
            this.ch2sensorOrientationcomboBox.FormattingEnabled = true;
            this.ch2sensorOrientationcomboBox.Items.AddRange(new object[] {
            "-",
            "X",
            "Y",
            "Z"});
            this.ch2sensorOrientationcomboBox.Location = new System.Drawing.Point(392, 131);
            this.ch2sensorOrientationcomboBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ch2sensorOrientationcomboBox.Name = "ch2sensorOrientationcomboBox";
            this.ch2sensorOrientationcomboBox.Size = new System.Drawing.Size(55, 24);
            this.ch2sensorOrientationcomboBox.TabIndex = 11;
            // 
            // ch1sensorOrientationcomboBox
            // 
            this.ch1sensorOrientationcomboBox.FormattingEnabled = true;
            this.ch1sensorOrientationcomboBox.Items.AddRange(new object[] {
            "-",
            "X",
            "Y",
            "Z"});
            this.ch1sensorOrientationcomboBox.Location = new System.Drawing.Point(392, 104);
            this.ch1sensorOrientationcomboBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ch1sensorOrientationcomboBox.Name = "ch1sensorOrientationcomboBox";
            this.ch1sensorOrientationcomboBox.Size = new System.Drawing.Size(55, 24);
            this.ch1sensorOrientationcomboBox.TabIndex = 6;
            // 
            // closeBT
            // 
            this.closeBT.Location = new System.Drawing.Point(546, 12);
            this.closeBT.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.closeBT.Name = "closeBT";
            this.closeBT.Size = new System.Drawing.Size(68, 29);
            this.closeBT.TabIndex = 36;
            this.closeBT.Text = "Close";
            this.closeBT.UseVisualStyleBackColor = true;
            this.closeBT.Click += new System.EventHandler(this.closeBT_Click);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.label13.Location = new System.Drawing.Point(166, 301);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(181, 17);
            this.label13.TabIndex = 236;
            this.label13.Text = "( 128 characters available )";
            // 
            // sensorDetectBT
            // 
            this.sensorDetectBT.Location = new System.Drawing.Point(374, 13);
            this.sensorDetectBT.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.sensorDetectBT.Name = "sensorDetectBT";
            this.sensorDetectBT.Size = new System.Drawing.Size(68, 29);
            this.sensorDetectBT.TabIndex = 237;
            this.sensorDetectBT.Text = "Detect";
            this.sensorDetectBT.UseVisualStyleBackColor = true;
            this.sensorDetectBT.Click += new System.EventHandler(this.sensorDetectBT_Click);
            // 
            // toolTip1
            // 
            this.toolTip1.AutomaticDelay = 2000;
            // 
            // FG_XsensorOrientationcomboBox
            // 
            this.FG_XsensorOrientationcomboBox.Enabled = false;
            this.FG_XsensorOrientationcomboBox.FormattingEnabled = true;
            this.FG_XsensorOrientationcomboBox.Items.AddRange(new object[] {
            "-",
            "X",
            "Y",
            "Z"});
            this.FG_XsensorOrientationcomboBox.Location = new System.Drawing.Point(392, 266);
            this.FG_XsensorOrientationcomboBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.FG_XsensorOrientationcomboBox.Name = "FG_XsensorOrientationcomboBox";
            this.FG_XsensorOrientationcomboBox.Size = new System.Drawing.Size(55, 24);
            this.FG_XsensorOrientationcomboBox.TabIndex = 240;
            // 
            // FGXORTTextBox
            // 
            this.FGXORTTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F);
            this.FGXORTTextBox.Location = new System.Drawing.Point(450, 268);
            this.FGXORTTextBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.FGXORTTextBox.Name = "FGXORTTextBox";
            this.FGXORTTextBox.ReadOnly = true;
            this.FGXORTTextBox.Size = new System.Drawing.Size(80, 21);
            this.FGXORTTextBox.TabIndex = 241;
            this.FGXORTTextBox.Text = "0";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.label2.Location = new System.Drawing.Point(24, 269);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(27, 17);
            this.label2.TabIndex = 243;
            this.label2.Text = "FG";
            // 
            // FG_XcomboBox
            // 
            this.FG_XcomboBox.Enabled = false;
            this.FG_XcomboBox.FormattingEnabled = true;
            this.FG_XcomboBox.Items.AddRange(new object[] {
            "0: none",
            "1: unknown coil (H)",
            "2: unknown electrode (E)",
            "3: specific sensor",
            "4: LEMI-118 (H)",
            "5: LEMI-120 (H)",
            "6: LEMI-121 (H)",
            "7: LEMI-701 (E)",
            "8: LEMI-029 FG(H)"});
            this.FG_XcomboBox.Location = new System.Drawing.Point(55, 266);
            this.FG_XcomboBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.FG_XcomboBox.Name = "FG_XcomboBox";
            this.FG_XcomboBox.Size = new System.Drawing.Size(172, 24);
            this.FG_XcomboBox.TabIndex = 238;
            // 
            // FG_SNTextBox
            // 
            this.FG_SNTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F);
            this.FG_SNTextBox.Location = new System.Drawing.Point(230, 268);
            this.FG_SNTextBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.FG_SNTextBox.Name = "FG_SNTextBox";
            this.FG_SNTextBox.Size = new System.Drawing.Size(157, 21);
            this.FG_SNTextBox.TabIndex = 239;
            this.FG_SNTextBox.Text = "030";
            // 
            // SysInfoSettingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(681, 367);
            this.Controls.Add(this.FG_XsensorOrientationcomboBox);
            this.Controls.Add(this.FGXORTTextBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.FG_XcomboBox);
            this.Controls.Add(this.FG_SNTextBox);
            this.Controls.Add(this.sensorDetectBT);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.closeBT);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.userCommentstextBox);
            this.Controls.Add(this.ch6sensorOrientationcomboBox);
            this.Controls.Add(this.ch5sensorOrientationcomboBox);
            this.Controls.Add(this.ch4sensorOrientationcomboBox);
            this.Controls.Add(this.ch3sensorOrientationcomboBox);
            this.Controls.Add(this.ch2sensorOrientationcomboBox);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.ch1sensorOrientationcomboBox);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.ch6DISTTextBox);
            this.Controls.Add(this.ch5DISTTextBox);
            this.Controls.Add(this.ch4DISTTextBox);
            this.Controls.Add(this.ch3DISTTextBox);
            this.Controls.Add(this.ch2DISTTextBox);
            this.Controls.Add(this.ch1DISTTextBox);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.ch6ORTTextBox);
            this.Controls.Add(this.ch5ORTTextBox);
            this.Controls.Add(this.ch4ORTTextBox);
            this.Controls.Add(this.ch3ORTTextBox);
            this.Controls.Add(this.ch2ORTTextBox);
            this.Controls.Add(this.ch1ORTTextBox);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.CH6comboBox);
            this.Controls.Add(this.CH5comboBox);
            this.Controls.Add(this.CH4comboBox);
            this.Controls.Add(this.CH3comboBox);
            this.Controls.Add(this.CH2comboBox);
            this.Controls.Add(this.CH1comboBox);
            this.Controls.Add(this.Readbutton);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.NetwordAddresstextBox);
            this.Controls.Add(this.ch6SNTextBox);
            this.Controls.Add(this.ch5SNTextBox);
            this.Controls.Add(this.ch4SNTextBox);
            this.Controls.Add(this.ch3SNTextBox);
            this.Controls.Add(this.ch2SNTextBox);
            this.Controls.Add(this.label66);
            this.Controls.Add(this.ch1SNTextBox);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.sysIDTextBox);
            this.Controls.Add(this.setButton);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "SysInfoSettingForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "System information";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SysInfoSettingForm_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ComboBox CH6comboBox;
        private System.Windows.Forms.ComboBox CH5comboBox;
        private System.Windows.Forms.ComboBox CH4comboBox;
        private System.Windows.Forms.ComboBox CH3comboBox;
        private System.Windows.Forms.ComboBox CH2comboBox;
        private System.Windows.Forms.ComboBox CH1comboBox;
        private System.Windows.Forms.Button Readbutton;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox NetwordAddresstextBox;
        private System.Windows.Forms.TextBox ch6SNTextBox;
        private System.Windows.Forms.TextBox ch5SNTextBox;
        private System.Windows.Forms.TextBox ch4SNTextBox;
        private System.Windows.Forms.TextBox ch3SNTextBox;
        private System.Windows.Forms.TextBox ch2SNTextBox;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.TextBox ch1SNTextBox;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox sysIDTextBox;
        private System.Windows.Forms.Button setButton;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox ch6ORTTextBox;
        private System.Windows.Forms.TextBox ch5ORTTextBox;
        private System.Windows.Forms.TextBox ch4ORTTextBox;
        private System.Windows.Forms.TextBox ch3ORTTextBox;
        private System.Windows.Forms.TextBox ch2ORTTextBox;
        private System.Windows.Forms.TextBox ch1ORTTextBox;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox ch6DISTTextBox;
        private System.Windows.Forms.TextBox ch5DISTTextBox;
        private System.Windows.Forms.TextBox ch4DISTTextBox;
        private System.Windows.Forms.TextBox ch3DISTTextBox;
        private System.Windows.Forms.TextBox ch2DISTTextBox;
        private System.Windows.Forms.TextBox ch1DISTTextBox;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox userCommentstextBox;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.ComboBox ch6sensorOrientationcomboBox;
        private System.Windows.Forms.ComboBox ch5sensorOrientationcomboBox;
        private System.Windows.Forms.ComboBox ch4sensorOrientationcomboBox;
        private System.Windows.Forms.ComboBox ch3sensorOrientationcomboBox;
        private System.Windows.Forms.ComboBox ch2sensorOrientationcomboBox;
        private System.Windows.Forms.ComboBox ch1sensorOrientationcomboBox;
        private System.Windows.Forms.Button closeBT;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Button sensorDetectBT;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ComboBox FG_XsensorOrientationcomboBox;
        private System.Windows.Forms.TextBox FGXORTTextBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox FG_XcomboBox;
        private System.Windows.Forms.TextBox FG_SNTextBox;
    }
}
