namespace QUADATRA
{
    partial class Chart2D_temp
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Chart2D_temp));
            this.maxlabel = new System.Windows.Forms.Label();
            this.minlabel = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.spantextBox = new System.Windows.Forms.TextBox();
            this.setScalebutton = new System.Windows.Forms.Button();
            this.cursorYTextBox = new System.Windows.Forms.TextBox();
            this.cursorXTextBox = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.xUnitlabel = new System.Windows.Forms.Label();
            this.yUnitlabel = new System.Windows.Forms.Label();
            this.x1label = new System.Windows.Forms.Label();
            this.x0label = new System.Windows.Forms.Label();
            this.x2label = new System.Windows.Forms.Label();
            this.x3label = new System.Windows.Forms.Label();
            this.x4label = new System.Windows.Forms.Label();
            this.y0label = new System.Windows.Forms.Label();
            this.y1label = new System.Windows.Forms.Label();
            this.y2label = new System.Windows.Forms.Label();
            this.y3label = new System.Windows.Forms.Label();
            this.y4label = new System.Windows.Forms.Label();
            this.threshHoldTextBox = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.autoModeradioButton = new System.Windows.Forms.RadioButton();
            this.normalModeradioButton = new System.Windows.Forms.RadioButton();
            this.label12 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label14 = new System.Windows.Forms.Label();
            this.risingEdgeradioButton = new System.Windows.Forms.RadioButton();
            this.fallingEdgeradioButton = new System.Windows.Forms.RadioButton();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.thresholDownButton = new System.Windows.Forms.Button();
            this.thresholdUpButton = new System.Windows.Forms.Button();
            this.label13 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.autoScaleButton = new System.Windows.Forms.Button();
            this.stoprunButton = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.Enlabel = new System.Windows.Forms.Label();
            this.dispLabel = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.scopePanel = new System.Windows.Forms.Panel();
            this.timeSpanDecreaseButton = new System.Windows.Forms.Button();
            this.timeSpanIncreaseButton = new System.Windows.Forms.Button();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.scopePanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // maxlabel
            // 
            this.maxlabel.AutoSize = true;
            this.maxlabel.Location = new System.Drawing.Point(1079, 209);
            this.maxlabel.Name = "maxlabel";
            this.maxlabel.Size = new System.Drawing.Size(67, 17);
            this.maxlabel.TabIndex = 2;
            this.maxlabel.Text = "Max (mV)";
            // 
            // minlabel
            // 
            this.minlabel.AutoSize = true;
            this.minlabel.Location = new System.Drawing.Point(1008, 209);
            this.minlabel.Name = "minlabel";
            this.minlabel.Size = new System.Drawing.Size(64, 17);
            this.minlabel.TabIndex = 5;
            this.minlabel.Text = "Min (mV)";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(155, 165);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(17, 17);
            this.label5.TabIndex = 9;
            this.label5.Text = "S";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(7, 167);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(76, 17);
            this.label6.TabIndex = 8;
            this.label6.Text = "Time Span";
            // 
            // spantextBox
            // 
            this.spantextBox.Location = new System.Drawing.Point(84, 162);
            this.spantextBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.spantextBox.Name = "spantextBox";
            this.spantextBox.Size = new System.Drawing.Size(64, 22);
            this.spantextBox.TabIndex = 7;
            // 
            // setScalebutton
            // 
            this.setScalebutton.Location = new System.Drawing.Point(10, 140);
            this.setScalebutton.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.setScalebutton.Name = "setScalebutton";
            this.setScalebutton.Size = new System.Drawing.Size(49, 23);
            this.setScalebutton.TabIndex = 10;
            this.setScalebutton.Text = "SET";
            this.setScalebutton.UseVisualStyleBackColor = true;
            this.setScalebutton.Click += new System.EventHandler(this.setScalebutton_Click);
            // 
            // cursorYTextBox
            // 
            this.cursorYTextBox.Location = new System.Drawing.Point(286, 160);
            this.cursorYTextBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cursorYTextBox.Name = "cursorYTextBox";
            this.cursorYTextBox.Size = new System.Drawing.Size(58, 22);
            this.cursorYTextBox.TabIndex = 12;
            // 
            // cursorXTextBox
            // 
            this.cursorXTextBox.Location = new System.Drawing.Point(200, 160);
            this.cursorXTextBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cursorXTextBox.Name = "cursorXTextBox";
            this.cursorXTextBox.Size = new System.Drawing.Size(58, 22);
            this.cursorXTextBox.TabIndex = 11;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(178, 165);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(17, 17);
            this.label7.TabIndex = 13;
            this.label7.Text = "X";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(265, 165);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(17, 17);
            this.label8.TabIndex = 14;
            this.label8.Text = "Y";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(210, 140);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(50, 17);
            this.label9.TabIndex = 15;
            this.label9.Text = "Cursor";
            // 
            // xUnitlabel
            // 
            this.xUnitlabel.AutoSize = true;
            this.xUnitlabel.ForeColor = System.Drawing.Color.Teal;
            this.xUnitlabel.Location = new System.Drawing.Point(821, 273);
            this.xUnitlabel.Name = "xUnitlabel";
            this.xUnitlabel.Size = new System.Drawing.Size(40, 17);
            this.xUnitlabel.TabIndex = 16;
            this.xUnitlabel.Text = "Xunit";
            // 
            // yUnitlabel
            // 
            this.yUnitlabel.AutoSize = true;
            this.yUnitlabel.ForeColor = System.Drawing.Color.Teal;
            this.yUnitlabel.Location = new System.Drawing.Point(59, 2);
            this.yUnitlabel.Name = "yUnitlabel";
            this.yUnitlabel.Size = new System.Drawing.Size(40, 17);
            this.yUnitlabel.TabIndex = 17;
            this.yUnitlabel.Text = "Yunit";
            // 
            // x1label
            // 
            this.x1label.AutoSize = true;
            this.x1label.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.x1label.Location = new System.Drawing.Point(247, 290);
            this.x1label.Name = "x1label";
            this.x1label.Size = new System.Drawing.Size(55, 17);
            this.x1label.TabIndex = 18;
            this.x1label.Text = "X1label";
            // 
            // x0label
            // 
            this.x0label.AutoSize = true;
            this.x0label.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.x0label.Location = new System.Drawing.Point(61, 290);
            this.x0label.Name = "x0label";
            this.x0label.Size = new System.Drawing.Size(55, 17);
            this.x0label.TabIndex = 19;
            this.x0label.Text = "X0label";
            // 
            // x2label
            // 
            this.x2label.AutoSize = true;
            this.x2label.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.x2label.Location = new System.Drawing.Point(435, 290);
            this.x2label.Name = "x2label";
            this.x2label.Size = new System.Drawing.Size(55, 17);
            this.x2label.TabIndex = 20;
            this.x2label.Text = "X2label";
            // 
            // x3label
            // 
            this.x3label.AutoSize = true;
            this.x3label.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.x3label.Location = new System.Drawing.Point(619, 290);
            this.x3label.Name = "x3label";
            this.x3label.Size = new System.Drawing.Size(55, 17);
            this.x3label.TabIndex = 21;
            this.x3label.Text = "X3label";
            // 
            // x4label
            // 
            this.x4label.AutoSize = true;
            this.x4label.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.x4label.Location = new System.Drawing.Point(804, 290);
            this.x4label.Name = "x4label";
            this.x4label.Size = new System.Drawing.Size(55, 17);
            this.x4label.TabIndex = 22;
            this.x4label.Text = "X4label";
            // 
            // y0label
            // 
            this.y0label.AutoSize = true;
            this.y0label.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.y0label.Location = new System.Drawing.Point(-3, 273);
            this.y0label.Name = "y0label";
            this.y0label.Size = new System.Drawing.Size(55, 17);
            this.y0label.TabIndex = 23;
            this.y0label.Text = "Y0label";
            // 
            // y1label
            // 
            this.y1label.AutoSize = true;
            this.y1label.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.y1label.Location = new System.Drawing.Point(-3, 208);
            this.y1label.Name = "y1label";
            this.y1label.Size = new System.Drawing.Size(55, 17);
            this.y1label.TabIndex = 24;
            this.y1label.Text = "Y1label";
            // 
            // y2label
            // 
            this.y2label.AutoSize = true;
            this.y2label.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.y2label.Location = new System.Drawing.Point(-3, 144);
            this.y2label.Name = "y2label";
            this.y2label.Size = new System.Drawing.Size(55, 17);
            this.y2label.TabIndex = 25;
            this.y2label.Text = "Y2label";
            // 
            // y3label
            // 
            this.y3label.AutoSize = true;
            this.y3label.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.y3label.Location = new System.Drawing.Point(-3, 78);
            this.y3label.Name = "y3label";
            this.y3label.Size = new System.Drawing.Size(55, 17);
            this.y3label.TabIndex = 26;
            this.y3label.Text = "Y3label";
            // 
            // y4label
            // 
            this.y4label.AutoSize = true;
            this.y4label.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.y4label.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.y4label.Location = new System.Drawing.Point(-3, 16);
            this.y4label.Name = "y4label";
            this.y4label.Size = new System.Drawing.Size(55, 17);
            this.y4label.TabIndex = 27;
            this.y4label.Text = "Y4label";
            this.y4label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // threshHoldTextBox
            // 
            this.threshHoldTextBox.Location = new System.Drawing.Point(87, 10);
            this.threshHoldTextBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.threshHoldTextBox.Name = "threshHoldTextBox";
            this.threshHoldTextBox.Size = new System.Drawing.Size(55, 22);
            this.threshHoldTextBox.TabIndex = 28;
            this.threshHoldTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.threshHoldTextBox_KeyDown);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(137, 14);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(28, 17);
            this.label10.TabIndex = 30;
            this.label10.Text = "mV";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(5, 14);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(82, 17);
            this.label11.TabIndex = 30;
            this.label11.Text = "ThreshHold";
            // 
            // autoModeradioButton
            // 
            this.autoModeradioButton.AutoSize = true;
            this.autoModeradioButton.Checked = true;
            this.autoModeradioButton.Location = new System.Drawing.Point(55, 11);
            this.autoModeradioButton.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.autoModeradioButton.Name = "autoModeradioButton";
            this.autoModeradioButton.Size = new System.Drawing.Size(58, 21);
            this.autoModeradioButton.TabIndex = 31;
            this.autoModeradioButton.TabStop = true;
            this.autoModeradioButton.Text = "Auto";
            this.autoModeradioButton.UseVisualStyleBackColor = true;
            this.autoModeradioButton.CheckedChanged += new System.EventHandler(this.autoModeradioButton_CheckedChanged);
            // 
            // normalModeradioButton
            // 
            this.normalModeradioButton.AutoSize = true;
            this.normalModeradioButton.Location = new System.Drawing.Point(124, 11);
            this.normalModeradioButton.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.normalModeradioButton.Name = "normalModeradioButton";
            this.normalModeradioButton.Size = new System.Drawing.Size(74, 21);
            this.normalModeradioButton.TabIndex = 32;
            this.normalModeradioButton.Text = "Normal";
            this.normalModeradioButton.UseVisualStyleBackColor = true;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(5, 11);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(43, 17);
            this.label12.TabIndex = 33;
            this.label12.Text = "Mode";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Controls.Add(this.autoModeradioButton);
            this.groupBox2.Controls.Add(this.normalModeradioButton);
            this.groupBox2.Location = new System.Drawing.Point(81, 95);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox2.Size = new System.Drawing.Size(221, 38);
            this.groupBox2.TabIndex = 30;
            this.groupBox2.TabStop = false;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label14);
            this.groupBox3.Controls.Add(this.risingEdgeradioButton);
            this.groupBox3.Controls.Add(this.fallingEdgeradioButton);
            this.groupBox3.Location = new System.Drawing.Point(81, 65);
            this.groupBox3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox3.Size = new System.Drawing.Size(221, 38);
            this.groupBox3.TabIndex = 31;
            this.groupBox3.TabStop = false;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(5, 11);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(41, 17);
            this.label14.TabIndex = 33;
            this.label14.Text = "Edge";
            // 
            // risingEdgeradioButton
            // 
            this.risingEdgeradioButton.AutoSize = true;
            this.risingEdgeradioButton.Checked = true;
            this.risingEdgeradioButton.Location = new System.Drawing.Point(55, 11);
            this.risingEdgeradioButton.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.risingEdgeradioButton.Name = "risingEdgeradioButton";
            this.risingEdgeradioButton.Size = new System.Drawing.Size(68, 21);
            this.risingEdgeradioButton.TabIndex = 31;
            this.risingEdgeradioButton.TabStop = true;
            this.risingEdgeradioButton.Text = "Rising";
            this.risingEdgeradioButton.UseVisualStyleBackColor = true;
            this.risingEdgeradioButton.CheckedChanged += new System.EventHandler(this.risingEdgeradioButton_CheckedChanged);
            // 
            // fallingEdgeradioButton
            // 
            this.fallingEdgeradioButton.AutoSize = true;
            this.fallingEdgeradioButton.Location = new System.Drawing.Point(123, 11);
            this.fallingEdgeradioButton.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.fallingEdgeradioButton.Name = "fallingEdgeradioButton";
            this.fallingEdgeradioButton.Size = new System.Drawing.Size(70, 21);
            this.fallingEdgeradioButton.TabIndex = 32;
            this.fallingEdgeradioButton.Text = "Falling";
            this.fallingEdgeradioButton.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.thresholDownButton);
            this.groupBox4.Controls.Add(this.thresholdUpButton);
            this.groupBox4.Controls.Add(this.label13);
            this.groupBox4.Controls.Add(this.label10);
            this.groupBox4.Controls.Add(this.label11);
            this.groupBox4.Controls.Add(this.threshHoldTextBox);
            this.groupBox4.Location = new System.Drawing.Point(81, 34);
            this.groupBox4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox4.Size = new System.Drawing.Size(221, 38);
            this.groupBox4.TabIndex = 32;
            this.groupBox4.TabStop = false;
            // 
            // thresholDownButton
            // 
            this.thresholDownButton.Location = new System.Drawing.Point(192, 10);
            this.thresholDownButton.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.thresholDownButton.Name = "thresholDownButton";
            this.thresholDownButton.Size = new System.Drawing.Size(24, 23);
            this.thresholDownButton.TabIndex = 72;
            this.thresholDownButton.Text = "D";
            this.thresholDownButton.UseVisualStyleBackColor = true;
            this.thresholDownButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.thresholDownButton_MouseDown);
            // 
            // thresholdUpButton
            // 
            this.thresholdUpButton.Location = new System.Drawing.Point(165, 10);
            this.thresholdUpButton.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.thresholdUpButton.Name = "thresholdUpButton";
            this.thresholdUpButton.Size = new System.Drawing.Size(24, 25);
            this.thresholdUpButton.TabIndex = 71;
            this.thresholdUpButton.Text = "U";
            this.thresholdUpButton.UseVisualStyleBackColor = true;
            this.thresholdUpButton.Click += new System.EventHandler(this.thresholdUpButton_Click);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(-1, -20);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(54, 17);
            this.label13.TabIndex = 33;
            this.label13.Text = "Trigger";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(20, 65);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(54, 17);
            this.label15.TabIndex = 33;
            this.label15.Text = "Trigger";
            // 
            // autoScaleButton
            // 
            this.autoScaleButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.autoScaleButton.Location = new System.Drawing.Point(1152, 187);
            this.autoScaleButton.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.autoScaleButton.Name = "autoScaleButton";
            this.autoScaleButton.Size = new System.Drawing.Size(84, 28);
            this.autoScaleButton.TabIndex = 34;
            this.autoScaleButton.Text = "Auto Scale";
            this.autoScaleButton.UseVisualStyleBackColor = true;
            this.autoScaleButton.Click += new System.EventHandler(this.autoScaleButton_Click);
            // 
            // stoprunButton
            // 
            this.stoprunButton.Location = new System.Drawing.Point(12, 14);
            this.stoprunButton.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.stoprunButton.Name = "stoprunButton";
            this.stoprunButton.Size = new System.Drawing.Size(61, 30);
            this.stoprunButton.TabIndex = 35;
            this.stoprunButton.Text = "STOP";
            this.stoprunButton.UseVisualStyleBackColor = true;
            this.stoprunButton.Click += new System.EventHandler(this.stoprunButton_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.label18);
            this.groupBox1.Location = new System.Drawing.Point(81, 6);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox1.Size = new System.Drawing.Size(221, 38);
            this.groupBox1.TabIndex = 36;
            this.groupBox1.TabStop = false;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(-1, -20);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(54, 17);
            this.label16.TabIndex = 33;
            this.label16.Text = "Trigger";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(5, 14);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(53, 17);
            this.label18.TabIndex = 30;
            this.label18.Text = "Source";
            // 
            // Enlabel
            // 
            this.Enlabel.AutoSize = true;
            this.Enlabel.Location = new System.Drawing.Point(863, 207);
            this.Enlabel.Name = "Enlabel";
            this.Enlabel.Size = new System.Drawing.Size(25, 17);
            this.Enlabel.TabIndex = 68;
            this.Enlabel.Text = "En";
            // 
            // dispLabel
            // 
            this.dispLabel.AutoSize = true;
            this.dispLabel.Location = new System.Drawing.Point(960, 207);
            this.dispLabel.Name = "dispLabel";
            this.dispLabel.Size = new System.Drawing.Size(36, 17);
            this.dispLabel.TabIndex = 69;
            this.dispLabel.Text = "Disp";
            // 
            // groupBox5
            // 
            this.groupBox5.Location = new System.Drawing.Point(965, 226);
            this.groupBox5.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox5.Size = new System.Drawing.Size(29, 90);
            this.groupBox5.TabIndex = 67;
            this.groupBox5.TabStop = false;
            // 
            // scopePanel
            // 
            this.scopePanel.Controls.Add(this.timeSpanDecreaseButton);
            this.scopePanel.Controls.Add(this.stoprunButton);
            this.scopePanel.Controls.Add(this.label6);
            this.scopePanel.Controls.Add(this.label5);
            this.scopePanel.Controls.Add(this.timeSpanIncreaseButton);
            this.scopePanel.Controls.Add(this.setScalebutton);
            this.scopePanel.Controls.Add(this.groupBox1);
            this.scopePanel.Controls.Add(this.spantextBox);
            this.scopePanel.Controls.Add(this.cursorXTextBox);
            this.scopePanel.Controls.Add(this.cursorYTextBox);
            this.scopePanel.Controls.Add(this.label7);
            this.scopePanel.Controls.Add(this.label15);
            this.scopePanel.Controls.Add(this.label8);
            this.scopePanel.Controls.Add(this.groupBox4);
            this.scopePanel.Controls.Add(this.label9);
            this.scopePanel.Controls.Add(this.groupBox3);
            this.scopePanel.Controls.Add(this.groupBox2);
            this.scopePanel.Location = new System.Drawing.Point(871, 0);
            this.scopePanel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.scopePanel.Name = "scopePanel";
            this.scopePanel.Size = new System.Drawing.Size(548, 190);
            this.scopePanel.TabIndex = 71;
            // 
            // timeSpanDecreaseButton
            // 
            this.timeSpanDecreaseButton.Location = new System.Drawing.Point(115, 137);
            this.timeSpanDecreaseButton.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.timeSpanDecreaseButton.Name = "timeSpanDecreaseButton";
            this.timeSpanDecreaseButton.Size = new System.Drawing.Size(23, 23);
            this.timeSpanDecreaseButton.TabIndex = 38;
            this.timeSpanDecreaseButton.Text = "-";
            this.timeSpanDecreaseButton.UseVisualStyleBackColor = true;
            this.timeSpanDecreaseButton.Click += new System.EventHandler(this.timeSpanDecreaseButton_Click);
            // 
            // timeSpanIncreaseButton
            // 
            this.timeSpanIncreaseButton.Location = new System.Drawing.Point(87, 137);
            this.timeSpanIncreaseButton.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.timeSpanIncreaseButton.Name = "timeSpanIncreaseButton";
            this.timeSpanIncreaseButton.Size = new System.Drawing.Size(23, 23);
            this.timeSpanIncreaseButton.TabIndex = 37;
            this.timeSpanIncreaseButton.Text = "+";
            this.timeSpanIncreaseButton.UseVisualStyleBackColor = true;
            this.timeSpanIncreaseButton.Click += new System.EventHandler(this.timeSpanIncreaseButton_Click);
            // 
            // Chart2D
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(1431, 346);
            this.Controls.Add(this.scopePanel);
            this.Controls.Add(this.dispLabel);
            this.Controls.Add(this.Enlabel);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.autoScaleButton);
            this.Controls.Add(this.y4label);
            this.Controls.Add(this.y3label);
            this.Controls.Add(this.y2label);
            this.Controls.Add(this.y1label);
            this.Controls.Add(this.y0label);
            this.Controls.Add(this.x4label);
            this.Controls.Add(this.x3label);
            this.Controls.Add(this.x2label);
            this.Controls.Add(this.x0label);
            this.Controls.Add(this.x1label);
            this.Controls.Add(this.yUnitlabel);
            this.Controls.Add(this.xUnitlabel);
            this.Controls.Add(this.minlabel);
            this.Controls.Add(this.maxlabel);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "Chart2D";
            this.Text = "Real-time waveforms";
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.Chart2D_Paint);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Chart2D_FormClosing);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.scopePanel.ResumeLayout(false);
            this.scopePanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label maxlabel;
        private System.Windows.Forms.Label minlabel;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox spantextBox;
        private System.Windows.Forms.Button setScalebutton;
        private System.Windows.Forms.TextBox cursorYTextBox;
        private System.Windows.Forms.TextBox cursorXTextBox;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label xUnitlabel;
        private System.Windows.Forms.Label yUnitlabel;
        private System.Windows.Forms.Label x1label;
        private System.Windows.Forms.Label x0label;
        private System.Windows.Forms.Label x2label;
        private System.Windows.Forms.Label x3label;
        private System.Windows.Forms.Label x4label;
        private System.Windows.Forms.Label y0label;
        private System.Windows.Forms.Label y1label;
        private System.Windows.Forms.Label y2label;
        private System.Windows.Forms.Label y3label;
        private System.Windows.Forms.Label y4label;
        private System.Windows.Forms.TextBox threshHoldTextBox;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.RadioButton normalModeradioButton;
        private System.Windows.Forms.RadioButton autoModeradioButton;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.RadioButton risingEdgeradioButton;
        private System.Windows.Forms.RadioButton fallingEdgeradioButton;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Button autoScaleButton;
        private System.Windows.Forms.Button stoprunButton;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label Enlabel;
        private System.Windows.Forms.Label dispLabel;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Button thresholDownButton;
        private System.Windows.Forms.Button thresholdUpButton;
        private System.Windows.Forms.Panel scopePanel;
        private System.Windows.Forms.Button timeSpanDecreaseButton;
        private System.Windows.Forms.Button timeSpanIncreaseButton;
    }
}
