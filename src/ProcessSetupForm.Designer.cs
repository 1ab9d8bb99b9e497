using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace QUADATRA
{
  /// <summary>
  /// Form for programming acquisition and SD card saving sequences
  /// </summary>
  public partial class ProcessSetupForm : System.Windows.Forms.Form
  {
    /// <summary>
    /// Designer layout; frame and start-time indexes allow 0 to 19, duration hours up to 9999.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QUADATRA.ProcessSetupForm));
        this.groupBox2 = new System.Windows.Forms.GroupBox();
        this.samplingFreqcomboBox = new System.Windows.Forms.ComboBox();
        this.FluxgateCB = new System.Windows.Forms.CheckBox();
        this.groupBox5 = new System.Windows.Forms.GroupBox();
        this.autoOffsetCK = new System.Windows.Forms.CheckBox();
        this.manualGainRB = new System.Windows.Forms.RadioButton();
        this.autoGainOffsetRB = new System.Windows.Forms.RadioButton();
        this.UnchangeRB = new System.Windows.Forms.RadioButton();
        this.groupBox12 = new System.Windows.Forms.GroupBox();
        this.fsTimeSecTextBox = new System.Windows.Forms.TextBox();
        this.fsTimeMinTextBox = new System.Windows.Forms.TextBox();
        this.fsTimeHourTextBox = new System.Windows.Forms.TextBox();
        this.fsTimeDateTextBox = new System.Windows.Forms.TextBox();
        this.fsTimeMonthTextBox = new System.Windows.Forms.TextBox();
        this.fsTimeYearTextBox = new System.Windows.Forms.TextBox();
        this.label12 = new System.Windows.Forms.Label();
        this.label13 = new System.Windows.Forms.Label();
        this.label14 = new System.Windows.Forms.Label();
        this.label40 = new System.Windows.Forms.Label();
        this.label41 = new System.Windows.Forms.Label();
        this.label44 = new System.Windows.Forms.Label();
        this.label48 = new System.Windows.Forms.Label();
        this.label8 = new System.Windows.Forms.Label();
        this.label49 = new System.Windows.Forms.Label();
        this.label7 = new System.Windows.Forms.Label();
        this.label2 = new System.Windows.Forms.Label();
        this.label22 = new System.Windows.Forms.Label();
        this.sdFileNametextBox = new System.Windows.Forms.TextBox();
        this.label21 = new System.Windows.Forms.Label();
        this.label38 = new System.Windows.Forms.Label();
        this.groupBox27 = new System.Windows.Forms.GroupBox();
        this.ch6_LPF_3 = new System.Windows.Forms.RadioButton();
        this.ch6_LPF_0 = new System.Windows.Forms.RadioButton();
        this.ch6_LPF_1 = new System.Windows.Forms.RadioButton();
        this.ch6_LPF_2 = new System.Windows.Forms.RadioButton();
        this.label37 = new System.Windows.Forms.Label();
        this.groupBox11 = new System.Windows.Forms.GroupBox();
        this.fdTimeSecTextBox = new System.Windows.Forms.TextBox();
        this.fdTimeMinTextBox = new System.Windows.Forms.TextBox();
        this.fdTimeHourTextBox = new System.Windows.Forms.TextBox();
        this.fdTimeDateTextBox = new System.Windows.Forms.TextBox();
        this.fdTimeMonthTextBox = new System.Windows.Forms.TextBox();
        this.feTimeYearTextBox = new System.Windows.Forms.TextBox();
        this.label9 = new System.Windows.Forms.Label();
        this.label10 = new System.Windows.Forms.Label();
        this.label11 = new System.Windows.Forms.Label();
        this.label33 = new System.Windows.Forms.Label();
        this.label34 = new System.Windows.Forms.Label();
        this.label35 = new System.Windows.Forms.Label();
        this.groupBox10 = new System.Windows.Forms.GroupBox();
        this.dTimeHourUD = new System.Windows.Forms.NumericUpDown();
        this.dTimeSecUD = new System.Windows.Forms.NumericUpDown();
        this.dTimeMinUD = new System.Windows.Forms.NumericUpDown();
        this.label6 = new System.Windows.Forms.Label();
        this.label5 = new System.Windows.Forms.Label();
        this.label4 = new System.Windows.Forms.Label();
        this.sdFileSizetextBox = new System.Windows.Forms.TextBox();
        this.label57 = new System.Windows.Forms.Label();
        this.label39 = new System.Windows.Forms.Label();
        this.groupBox26 = new System.Windows.Forms.GroupBox();
        this.ch5_LPF_3 = new System.Windows.Forms.RadioButton();
        this.ch5_LPF_0 = new System.Windows.Forms.RadioButton();
        this.ch5_LPF_1 = new System.Windows.Forms.RadioButton();
        this.ch5_LPF_2 = new System.Windows.Forms.RadioButton();
        this.groupBox25 = new System.Windows.Forms.GroupBox();
        this.ch4_LPF_3 = new System.Windows.Forms.RadioButton();
        this.ch4_LPF_0 = new System.Windows.Forms.RadioButton();
        this.ch4_LPF_1 = new System.Windows.Forms.RadioButton();
        this.ch4_LPF_2 = new System.Windows.Forms.RadioButton();
        this.groupBox24 = new System.Windows.Forms.GroupBox();
        this.ch3_LPF_3 = new System.Windows.Forms.RadioButton();
        this.ch3_LPF_0 = new System.Windows.Forms.RadioButton();
        this.ch3_LPF_1 = new System.Windows.Forms.RadioButton();
        this.ch3_LPF_2 = new System.Windows.Forms.RadioButton();
        this.groupBox8 = new System.Windows.Forms.GroupBox();
        this.ch2_LPF_3 = new System.Windows.Forms.RadioButton();
        this.ch2_LPF_0 = new System.Windows.Forms.RadioButton();
        this.ch2_LPF_1 = new System.Windows.Forms.RadioButton();
        this.ch2_LPF_2 = new System.Windows.Forms.RadioButton();
        this.groupBox23 = new System.Windows.Forms.GroupBox();
        this.ch1_LPF_1 = new System.Windows.Forms.RadioButton();
        this.ch1_LPF_0 = new System.Windows.Forms.RadioButton();
        this.ch1_LPF_2 = new System.Windows.Forms.RadioButton();
        this.ch1_LPF_3 = new System.Windows.Forms.RadioButton();
        this.groupBox22 = new System.Windows.Forms.GroupBox();
        this.ch6_s2g3_RB = new System.Windows.Forms.RadioButton();
        this.ch6_s2g0_RB = new System.Windows.Forms.RadioButton();
        this.ch6_s2g1_RB = new System.Windows.Forms.RadioButton();
        this.ch6_s2g2_RB = new System.Windows.Forms.RadioButton();
        this.label3 = new System.Windows.Forms.Label();
        this.groupBox21 = new System.Windows.Forms.GroupBox();
        this.ch5_s2g3_RB = new System.Windows.Forms.RadioButton();
        this.ch5_s2g0_RB = new System.Windows.Forms.RadioButton();
        this.ch5_s2g1_RB = new System.Windows.Forms.RadioButton();
        this.ch5_s2g2_RB = new System.Windows.Forms.RadioButton();
        this.groupBox9 = new System.Windows.Forms.GroupBox();
        this.LPFManualRB = new System.Windows.Forms.RadioButton();
        this.LPFunchangedRB = new System.Windows.Forms.RadioButton();
        this.groupBox18 = new System.Windows.Forms.GroupBox();
        this.ch4_s2g3_RB = new System.Windows.Forms.RadioButton();
        this.ch4_s2g0_RB = new System.Windows.Forms.RadioButton();
        this.ch4_s2g1_RB = new System.Windows.Forms.RadioButton();
        this.ch4_s2g2_RB = new System.Windows.Forms.RadioButton();
        this.groupBox7 = new System.Windows.Forms.GroupBox();
        this.ch3_s2g3_RB = new System.Windows.Forms.RadioButton();
        this.ch3_s2g0_RB = new System.Windows.Forms.RadioButton();
        this.ch3_s2g1_RB = new System.Windows.Forms.RadioButton();
        this.ch3_s2g2_RB = new System.Windows.Forms.RadioButton();
        this.Mode = new System.Windows.Forms.Label();
        this.groupBox17 = new System.Windows.Forms.GroupBox();
        this.ch2_s2g0_RB = new System.Windows.Forms.RadioButton();
        this.ch2_s2g1_RB = new System.Windows.Forms.RadioButton();
        this.ch2_s2g2_RB = new System.Windows.Forms.RadioButton();
        this.ch2_s2g3_RB = new System.Windows.Forms.RadioButton();
        this.groupBox4 = new System.Windows.Forms.GroupBox();
        this.powerSavingRB = new System.Windows.Forms.RadioButton();
        this.IdleRadioButton = new System.Windows.Forms.RadioButton();
        this.AcquireModeRadioButton = new System.Windows.Forms.RadioButton();
        this.groupBox16 = new System.Windows.Forms.GroupBox();
        this.ch1_s2g3_RB = new System.Windows.Forms.RadioButton();
        this.ch1_s2g0_RB = new System.Windows.Forms.RadioButton();
        this.ch1_s2g2_RB = new System.Windows.Forms.RadioButton();
        this.ch1_s2g1_RB = new System.Windows.Forms.RadioButton();
        this.groupBox20 = new System.Windows.Forms.GroupBox();
        this.ch5_s1g1_RB = new System.Windows.Forms.RadioButton();
        this.ch5_s1g0_RB = new System.Windows.Forms.RadioButton();
        this.ch5_s1g2_RB = new System.Windows.Forms.RadioButton();
        this.ch6EnableCheckBox = new System.Windows.Forms.CheckBox();
        this.groupBox13 = new System.Windows.Forms.GroupBox();
        this.ch4_s1g2_RB = new System.Windows.Forms.RadioButton();
        this.ch4_s1g0_RB = new System.Windows.Forms.RadioButton();
        this.ch4_s1g1_RB = new System.Windows.Forms.RadioButton();
        this.ch5EnableCheckBox = new System.Windows.Forms.CheckBox();
        this.groupBox6 = new System.Windows.Forms.GroupBox();
        this.ch3_s1g2_RB = new System.Windows.Forms.RadioButton();
        this.ch3_s1g1_RB = new System.Windows.Forms.RadioButton();
        this.ch3_s1g0_RB = new System.Windows.Forms.RadioButton();
        this.ch4EnableCheckBox = new System.Windows.Forms.CheckBox();
        this.groupBox19 = new System.Windows.Forms.GroupBox();
        this.ch2_s1g2_RB = new System.Windows.Forms.RadioButton();
        this.ch2_s1g0_RB = new System.Windows.Forms.RadioButton();
        this.ch2_s1g1_RB = new System.Windows.Forms.RadioButton();
        this.ch3EnableCheckBox = new System.Windows.Forms.CheckBox();
        this.groupBox15 = new System.Windows.Forms.GroupBox();
        this.ch6_s1g1_RB = new System.Windows.Forms.RadioButton();
        this.ch6_s1g2_RB = new System.Windows.Forms.RadioButton();
        this.ch6_s1g0_RB = new System.Windows.Forms.RadioButton();
        this.ch2EnableCheckBox = new System.Windows.Forms.CheckBox();
        this.groupBox1 = new System.Windows.Forms.GroupBox();
        this.ch1_s1g2_RB = new System.Windows.Forms.RadioButton();
        this.ch1_s1g0_RB = new System.Windows.Forms.RadioButton();
        this.ch1_s1g1_RB = new System.Windows.Forms.RadioButton();
        this.label43 = new System.Windows.Forms.Label();
        this.ch1EnableCheckBox = new System.Windows.Forms.CheckBox();
        this.label18 = new System.Windows.Forms.Label();
        this.label15 = new System.Windows.Forms.Label();
        this.groupBox3 = new System.Windows.Forms.GroupBox();
        this.label78 = new System.Windows.Forms.Label();
        this.inputCALRB = new System.Windows.Forms.RadioButton();
        this.calValueTextBox = new System.Windows.Forms.TextBox();
        this.inputGNDRB = new System.Windows.Forms.RadioButton();
        this.inputSensorRB = new System.Windows.Forms.RadioButton();
        this.label1 = new System.Windows.Forms.Label();
        this.label23 = new System.Windows.Forms.Label();
        this.label24 = new System.Windows.Forms.Label();
        this.label25 = new System.Windows.Forms.Label();
        this.label17 = new System.Windows.Forms.Label();
        this.label16 = new System.Windows.Forms.Label();
        this.groupBox14 = new System.Windows.Forms.GroupBox();
        this.immediateBT = new System.Windows.Forms.RadioButton();
        this.definedRB = new System.Windows.Forms.RadioButton();
        this.label19 = new System.Windows.Forms.Label();
        this.frameIndexUD = new System.Windows.Forms.NumericUpDown();
        this.label26 = new System.Windows.Forms.Label();
        this.label20 = new System.Windows.Forms.Label();
        this.groupBox28 = new System.Windows.Forms.GroupBox();
        this.label51 = new System.Windows.Forms.Label();
        this.label52 = new System.Windows.Forms.Label();
        this.streamStopHourUD1 = new System.Windows.Forms.NumericUpDown();
        this.streamStopSecUD1 = new System.Windows.Forms.NumericUpDown();
        this.streamStopMinUD1 = new System.Windows.Forms.NumericUpDown();
        this.streamStartHourUD1 = new System.Windows.Forms.NumericUpDown();
        this.streamStartSecUD1 = new System.Windows.Forms.NumericUpDown();
        this.streamStartMinUD1 = new System.Windows.Forms.NumericUpDown();
        this.label50 = new System.Windows.Forms.Label();
        this.label47 = new System.Windows.Forms.Label();
        this.Streaming = new System.Windows.Forms.Label();
        this.streamStopHourUD = new System.Windows.Forms.NumericUpDown();
        this.streamStopSecUD = new System.Windows.Forms.NumericUpDown();
        this.streamStopMinUD = new System.Windows.Forms.NumericUpDown();
        this.streamStartHourUD = new System.Windows.Forms.NumericUpDown();
        this.streamStartSecUD = new System.Windows.Forms.NumericUpDown();
        this.streamStartMinUD = new System.Windows.Forms.NumericUpDown();
        this.label36 = new System.Windows.Forms.Label();
        this.label42 = new System.Windows.Forms.Label();
        this.label46 = new System.Windows.Forms.Label();
        this.applyTimeBT = new System.Windows.Forms.Button();
        this.localTimeRB = new System.Windows.Forms.RadioButton();
        this.UTCRBTime = new System.Windows.Forms.RadioButton();
        this.stimeDateUD = new System.Windows.Forms.NumericUpDown();
        this.label32 = new System.Windows.Forms.Label();
        this.stimeHourUD = new System.Windows.Forms.NumericUpDown();
        this.stimeMonthUD = new System.Windows.Forms.NumericUpDown();
        this.stimeSecUD = new System.Windows.Forms.NumericUpDown();
        this.label31 = new System.Windows.Forms.Label();
        this.stimeMinUD = new System.Windows.Forms.NumericUpDown();
        this.stimeYearUD = new System.Windows.Forms.NumericUpDown();
        this.label27 = new System.Windows.Forms.Label();
        this.label30 = new System.Windows.Forms.Label();
        this.label28 = new System.Windows.Forms.Label();
        this.label29 = new System.Windows.Forms.Label();
        this.saveToFileBT = new System.Windows.Forms.Button();
        this.openFileBT = new System.Windows.Forms.Button();
        this.downloadBT = new System.Windows.Forms.Button();
        this.saveCurrentFrameButton = new System.Windows.Forms.Button();
        this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
        this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
        this.turnOffcheckBox = new System.Windows.Forms.CheckBox();
        this.startSeqButton = new System.Windows.Forms.Button();
        this.label45 = new System.Windows.Forms.Label();
        this.startingIndexUD = new System.Windows.Forms.NumericUpDown();
        this.stopSeqButton = new System.Windows.Forms.Button();
        this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
        this.closeBT = new System.Windows.Forms.Button();
        this.button1 = new System.Windows.Forms.Button();
        this.rpDailyCB = new System.Windows.Forms.CheckBox();
        this.groupBox2.SuspendLayout();
        this.groupBox5.SuspendLayout();
        this.groupBox12.SuspendLayout();
        this.groupBox27.SuspendLayout();
        this.groupBox11.SuspendLayout();
        this.groupBox10.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.dTimeHourUD)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dTimeSecUD)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dTimeMinUD)).BeginInit();
        this.groupBox26.SuspendLayout();
        this.groupBox25.SuspendLayout();
        this.groupBox24.SuspendLayout();
        this.groupBox8.SuspendLayout();
        this.groupBox23.SuspendLayout();
        this.groupBox22.SuspendLayout();
        this.groupBox21.SuspendLayout();
        this.groupBox9.SuspendLayout();
        this.groupBox18.SuspendLayout();
        this.groupBox7.SuspendLayout();
        this.groupBox17.SuspendLayout();
        this.groupBox4.SuspendLayout();
        this.groupBox16.SuspendLayout();
        this.groupBox20.SuspendLayout();
        this.groupBox13.SuspendLayout();
        this.groupBox6.SuspendLayout();
        this.groupBox19.SuspendLayout();
        this.groupBox15.SuspendLayout();
        this.groupBox1.SuspendLayout();
        this.groupBox3.SuspendLayout();
        this.groupBox14.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.frameIndexUD)).BeginInit();
        this.groupBox28.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.streamStopHourUD1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.streamStopSecUD1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.streamStopMinUD1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.streamStartHourUD1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.streamStartSecUD1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.streamStartMinUD1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.streamStopHourUD)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.streamStopSecUD)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.streamStopMinUD)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.streamStartHourUD)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.streamStartSecUD)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.streamStartMinUD)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.stimeDateUD)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.stimeHourUD)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.stimeMonthUD)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.stimeSecUD)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.stimeMinUD)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.stimeYearUD)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.startingIndexUD)).BeginInit();
        this.SuspendLayout();
        // 
        // groupBox2
        // 
        this.groupBox2.Controls.Add(this.samplingFreqcomboBox);
        this.groupBox2.Controls.Add(this.FluxgateCB);
        this.groupBox2.Controls.Add(this.groupBox5);
        this.groupBox2.Controls.Add(this.groupBox12);
        this.groupBox2.Controls.Add(this.label48);
        this.groupBox2.Controls.Add(this.label8);
        this.groupBox2.Controls.Add(this.label49);
        this.groupBox2.Controls.Add(this.label7);
        this.groupBox2.Controls.Add(this.label2);
        this.groupBox2.Controls.Add(this.label22);
        this.groupBox2.Controls.Add(this.sdFileNametextBox);
        this.groupBox2.Controls.Add(this.label21);
        this.groupBox2.Controls.Add(this.label38);
        this.groupBox2.Controls.Add(this.groupBox27);
        this.groupBox2.Controls.Add(this.label37);
        this.groupBox2.Controls.Add(this.groupBox11);
        this.groupBox2.Controls.Add(this.groupBox10);
        this.groupBox2.Controls.Add(this.sdFileSizetextBox);
        this.groupBox2.Controls.Add(this.label57);
        this.groupBox2.Controls.Add(this.label39);
        this.groupBox2.Controls.Add(this.groupBox26);
        this.groupBox2.Controls.Add(this.groupBox25);
        this.groupBox2.Controls.Add(this.groupBox24);
        this.groupBox2.Controls.Add(this.groupBox8);
        this.groupBox2.Controls.Add(this.groupBox23);
        this.groupBox2.Controls.Add(this.groupBox22);
        this.groupBox2.Controls.Add(this.label3);
        this.groupBox2.Controls.Add(this.groupBox21);
        this.groupBox2.Controls.Add(this.groupBox9);
        this.groupBox2.Controls.Add(this.groupBox18);
        this.groupBox2.Controls.Add(this.groupBox7);
        this.groupBox2.Controls.Add(this.Mode);
        this.groupBox2.Controls.Add(this.groupBox17);
        this.groupBox2.Controls.Add(this.groupBox4);
        this.groupBox2.Controls.Add(this.groupBox16);
        this.groupBox2.Controls.Add(this.groupBox20);
        this.groupBox2.Controls.Add(this.ch6EnableCheckBox);
        this.groupBox2.Controls.Add(this.groupBox13);
        this.groupBox2.Controls.Add(this.ch5EnableCheckBox);
        this.groupBox2.Controls.Add(this.groupBox6);
        this.groupBox2.Controls.Add(this.ch4EnableCheckBox);
        this.groupBox2.Controls.Add(this.groupBox19);
        this.groupBox2.Controls.Add(this.ch3EnableCheckBox);
        this.groupBox2.Controls.Add(this.groupBox15);
        this.groupBox2.Controls.Add(this.ch2EnableCheckBox);
        this.groupBox2.Controls.Add(this.groupBox1);
        this.groupBox2.Controls.Add(this.label43);
        this.groupBox2.Controls.Add(this.ch1EnableCheckBox);
        this.groupBox2.Controls.Add(this.label18);
        this.groupBox2.Controls.Add(this.label15);
        this.groupBox2.Controls.Add(this.groupBox3);
        this.groupBox2.Controls.Add(this.label1);
        this.groupBox2.Controls.Add(this.label23);
        this.groupBox2.Controls.Add(this.label24);
        this.groupBox2.Controls.Add(this.label25);
        this.groupBox2.Controls.Add(this.label17);
        this.groupBox2.Controls.Add(this.label16);
        this.groupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
        this.groupBox2.Location = new System.Drawing.Point(17, 235);
        this.groupBox2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.groupBox2.Name = "groupBox2";
        this.groupBox2.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.groupBox2.Size = new System.Drawing.Size(1053, 453);
        this.groupBox2.TabIndex = 104;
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
        this.samplingFreqcomboBox.Location = new System.Drawing.Point(580, 52);
        this.samplingFreqcomboBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.samplingFreqcomboBox.Name = "samplingFreqcomboBox";
        this.samplingFreqcomboBox.Size = new System.Drawing.Size(105, 24);
        this.samplingFreqcomboBox.TabIndex = 219;
        this.samplingFreqcomboBox.Text = "1 kHz";
        // 
        // FluxgateCB
        // 
        this.FluxgateCB.AutoSize = true;
        this.FluxgateCB.Location = new System.Drawing.Point(67, 417);
        this.FluxgateCB.Name = "FluxgateCB";
        this.FluxgateCB.Size = new System.Drawing.Size(87, 21);
        this.FluxgateCB.TabIndex = 218;
        this.FluxgateCB.Text = "Flux gate";
        this.FluxgateCB.UseVisualStyleBackColor = true;
        // 
        // groupBox5
        // 
        this.groupBox5.Controls.Add(this.autoOffsetCK);
        this.groupBox5.Controls.Add(this.manualGainRB);
        this.groupBox5.Controls.Add(this.autoGainOffsetRB);
        this.groupBox5.Controls.Add(this.UnchangeRB);
        this.groupBox5.Location = new System.Drawing.Point(197, 220);
        this.groupBox5.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.groupBox5.Name = "groupBox5";
        this.groupBox5.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.groupBox5.Size = new System.Drawing.Size(146, 194);
        this.groupBox5.TabIndex = 200;
        this.groupBox5.TabStop = false;
        // 
        // autoOffsetCK
        // 
        this.autoOffsetCK.AutoSize = true;
        this.autoOffsetCK.Location = new System.Drawing.Point(6, 117);
        this.autoOffsetCK.Name = "autoOffsetCK";
        this.autoOffsetCK.Size = new System.Drawing.Size(98, 21);
        this.autoOffsetCK.TabIndex = 35;
        this.autoOffsetCK.Text = "Auto offset";
        this.autoOffsetCK.UseVisualStyleBackColor = true;
        // 
        // manualGainRB
        // 
        this.manualGainRB.AutoSize = true;
        this.manualGainRB.Location = new System.Drawing.Point(6, 83);
        this.manualGainRB.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.manualGainRB.Name = "manualGainRB";
        this.manualGainRB.Size = new System.Drawing.Size(106, 21);
        this.manualGainRB.TabIndex = 34;
        this.manualGainRB.TabStop = true;
        this.manualGainRB.Text = "Manual gain";
        this.manualGainRB.UseVisualStyleBackColor = true;
        this.manualGainRB.CheckedChanged += new System.EventHandler(this.manualGainRB_CheckedChanged);
        // 
        // autoGainOffsetRB
        // 
        this.autoGainOffsetRB.AutoSize = true;
        this.autoGainOffsetRB.Location = new System.Drawing.Point(5, 51);
        this.autoGainOffsetRB.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.autoGainOffsetRB.Name = "autoGainOffsetRB";
        this.autoGainOffsetRB.Size = new System.Drawing.Size(128, 21);
        this.autoGainOffsetRB.TabIndex = 32;
        this.autoGainOffsetRB.TabStop = true;
        this.autoGainOffsetRB.Text = "Auto gain/offset";
        this.autoGainOffsetRB.UseVisualStyleBackColor = true;
        this.autoGainOffsetRB.CheckedChanged += new System.EventHandler(this.autoGainOffsetRB_CheckedChanged);
        // 
        // UnchangeRB
        // 
        this.UnchangeRB.AutoSize = true;
        this.UnchangeRB.Checked = true;
        this.UnchangeRB.Location = new System.Drawing.Point(5, 21);
        this.UnchangeRB.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.UnchangeRB.Name = "UnchangeRB";
        this.UnchangeRB.Size = new System.Drawing.Size(133, 21);
        this.UnchangeRB.TabIndex = 31;
        this.UnchangeRB.TabStop = true;
        this.UnchangeRB.Text = "Unchanged gain";
        this.UnchangeRB.UseVisualStyleBackColor = true;
        this.UnchangeRB.CheckedChanged += new System.EventHandler(this.UnchangeRB_CheckedChanged);
        // 
        // groupBox12
        // 
        this.groupBox12.Controls.Add(this.fsTimeSecTextBox);
        this.groupBox12.Controls.Add(this.fsTimeMinTextBox);
        this.groupBox12.Controls.Add(this.fsTimeHourTextBox);
        this.groupBox12.Controls.Add(this.fsTimeDateTextBox);
        this.groupBox12.Controls.Add(this.fsTimeMonthTextBox);
        this.groupBox12.Controls.Add(this.fsTimeYearTextBox);
        this.groupBox12.Controls.Add(this.label12);
        this.groupBox12.Controls.Add(this.label13);
        this.groupBox12.Controls.Add(this.label14);
        this.groupBox12.Controls.Add(this.label40);
        this.groupBox12.Controls.Add(this.label41);
        this.groupBox12.Controls.Add(this.label44);
        this.groupBox12.Location = new System.Drawing.Point(293, 32);
        this.groupBox12.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.groupBox12.Name = "groupBox12";
        this.groupBox12.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.groupBox12.Size = new System.Drawing.Size(126, 163);
        this.groupBox12.TabIndex = 199;
        this.groupBox12.TabStop = false;
        // 
        // fsTimeSecTextBox
        // 
        this.fsTimeSecTextBox.Location = new System.Drawing.Point(68, 132);
        this.fsTimeSecTextBox.Margin = new System.Windows.Forms.Padding(4);
        this.fsTimeSecTextBox.Name = "fsTimeSecTextBox";
        this.fsTimeSecTextBox.ReadOnly = true;
        this.fsTimeSecTextBox.Size = new System.Drawing.Size(49, 23);
        this.fsTimeSecTextBox.TabIndex = 218;
        this.fsTimeSecTextBox.Text = "0";
        // 
        // fsTimeMinTextBox
        // 
        this.fsTimeMinTextBox.Location = new System.Drawing.Point(68, 108);
        this.fsTimeMinTextBox.Margin = new System.Windows.Forms.Padding(4);
        this.fsTimeMinTextBox.Name = "fsTimeMinTextBox";
        this.fsTimeMinTextBox.ReadOnly = true;
        this.fsTimeMinTextBox.Size = new System.Drawing.Size(49, 23);
        this.fsTimeMinTextBox.TabIndex = 217;
        this.fsTimeMinTextBox.Text = "0";
        // 
        // fsTimeHourTextBox
        // 
        this.fsTimeHourTextBox.Location = new System.Drawing.Point(68, 84);
        this.fsTimeHourTextBox.Margin = new System.Windows.Forms.Padding(4);
        this.fsTimeHourTextBox.Name = "fsTimeHourTextBox";
        this.fsTimeHourTextBox.ReadOnly = true;
        this.fsTimeHourTextBox.Size = new System.Drawing.Size(49, 23);
        this.fsTimeHourTextBox.TabIndex = 216;
        this.fsTimeHourTextBox.Text = "0";
        // 
        // fsTimeDateTextBox
        // 
        this.fsTimeDateTextBox.Location = new System.Drawing.Point(68, 60);
        this.fsTimeDateTextBox.Margin = new System.Windows.Forms.Padding(4);
        this.fsTimeDateTextBox.Name = "fsTimeDateTextBox";
        this.fsTimeDateTextBox.ReadOnly = true;
        this.fsTimeDateTextBox.Size = new System.Drawing.Size(49, 23);
        this.fsTimeDateTextBox.TabIndex = 215;
        this.fsTimeDateTextBox.Text = "1";
        // 
        // fsTimeMonthTextBox
        // 
        this.fsTimeMonthTextBox.Location = new System.Drawing.Point(68, 36);
        this.fsTimeMonthTextBox.Margin = new System.Windows.Forms.Padding(4);
        this.fsTimeMonthTextBox.Name = "fsTimeMonthTextBox";
        this.fsTimeMonthTextBox.ReadOnly = true;
        this.fsTimeMonthTextBox.Size = new System.Drawing.Size(49, 23);
        this.fsTimeMonthTextBox.TabIndex = 214;
        this.fsTimeMonthTextBox.Text = "1";
        // 
        // fsTimeYearTextBox
        // 
        this.fsTimeYearTextBox.Location = new System.Drawing.Point(68, 12);
        this.fsTimeYearTextBox.Margin = new System.Windows.Forms.Padding(4);
        this.fsTimeYearTextBox.Name = "fsTimeYearTextBox";
        this.fsTimeYearTextBox.ReadOnly = true;
        this.fsTimeYearTextBox.Size = new System.Drawing.Size(49, 23);
        this.fsTimeYearTextBox.TabIndex = 199;
        this.fsTimeYearTextBox.Text = "2000";
        // 
        // label12
        // 
        this.label12.AutoSize = true;
        this.label12.Location = new System.Drawing.Point(25, 65);
        this.label12.Name = "label12";
        this.label12.Size = new System.Drawing.Size(38, 17);
        this.label12.TabIndex = 213;
        this.label12.Text = "Date";
        // 
        // label13
        // 
        this.label13.AutoSize = true;
        this.label13.Location = new System.Drawing.Point(16, 41);
        this.label13.Name = "label13";
        this.label13.Size = new System.Drawing.Size(47, 17);
        this.label13.TabIndex = 211;
        this.label13.Text = "Month";
        // 
        // label14
        // 
        this.label14.AutoSize = true;
        this.label14.Location = new System.Drawing.Point(7, 137);
        this.label14.Name = "label14";
        this.label14.Size = new System.Drawing.Size(56, 17);
        this.label14.TabIndex = 205;
        this.label14.Text = "Second";
        // 
        // label40
        // 
        this.label40.AutoSize = true;
        this.label40.Location = new System.Drawing.Point(25, 17);
        this.label40.Name = "label40";
        this.label40.Size = new System.Drawing.Size(38, 17);
        this.label40.TabIndex = 209;
        this.label40.Text = "Year";
        // 
        // label41
        // 
        this.label41.AutoSize = true;
        this.label41.Location = new System.Drawing.Point(13, 113);
        this.label41.Name = "label41";
        this.label41.Size = new System.Drawing.Size(50, 17);
        this.label41.TabIndex = 204;
        this.label41.Text = "Minute";
        // 
        // label44
        // 
        this.label44.AutoSize = true;
        this.label44.Location = new System.Drawing.Point(24, 89);
        this.label44.Name = "label44";
        this.label44.Size = new System.Drawing.Size(39, 17);
        this.label44.TabIndex = 203;
        this.label44.Text = "Hour";
        // 
        // label48
        // 
        this.label48.AutoSize = true;
        this.label48.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
        this.label48.Location = new System.Drawing.Point(616, 199);
        this.label48.Name = "label48";
        this.label48.Size = new System.Drawing.Size(89, 17);
        this.label48.TabIndex = 216;
        this.label48.Text = "Gain stage 2";
        // 
        // label8
        // 
        this.label8.AutoSize = true;
        this.label8.Location = new System.Drawing.Point(795, 117);
        this.label8.Name = "label8";
        this.label8.Size = new System.Drawing.Size(0, 17);
        this.label8.TabIndex = 198;
        // 
        // label49
        // 
        this.label49.AutoSize = true;
        this.label49.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
        this.label49.Location = new System.Drawing.Point(461, 199);
        this.label49.Name = "label49";
        this.label49.Size = new System.Drawing.Size(89, 17);
        this.label49.TabIndex = 215;
        this.label49.Text = "Gain stage 1";
        // 
        // label7
        // 
        this.label7.AutoSize = true;
        this.label7.Location = new System.Drawing.Point(151, 19);
        this.label7.Name = "label7";
        this.label7.Size = new System.Drawing.Size(62, 17);
        this.label7.TabIndex = 187;
        this.label7.Text = "Duration";
        // 
        // label2
        // 
        this.label2.AutoSize = true;
        this.label2.Location = new System.Drawing.Point(198, 200);
        this.label2.Name = "label2";
        this.label2.Size = new System.Drawing.Size(123, 17);
        this.label2.TabIndex = 182;
        this.label2.Text = "Gain/offset setting";
        // 
        // label22
        // 
        this.label22.AutoSize = true;
        this.label22.Location = new System.Drawing.Point(442, 15);
        this.label22.Name = "label22";
        this.label22.Size = new System.Drawing.Size(130, 17);
        this.label22.TabIndex = 195;
        this.label22.Text = "Est. frame end time";
        // 
        // sdFileNametextBox
        // 
        this.sdFileNametextBox.Location = new System.Drawing.Point(671, 83);
        this.sdFileNametextBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.sdFileNametextBox.Name = "sdFileNametextBox";
        this.sdFileNametextBox.Size = new System.Drawing.Size(251, 23);
        this.sdFileNametextBox.TabIndex = 19;
        this.sdFileNametextBox.Text = "/folder/data";
        // 
        // label21
        // 
        this.label21.AutoSize = true;
        this.label21.Location = new System.Drawing.Point(292, 16);
        this.label21.Name = "label21";
        this.label21.Size = new System.Drawing.Size(134, 17);
        this.label21.TabIndex = 194;
        this.label21.Text = "Est. frame start time";
        // 
        // label38
        // 
        this.label38.AutoSize = true;
        this.label38.Location = new System.Drawing.Point(586, 114);
        this.label38.Name = "label38";
        this.label38.Size = new System.Drawing.Size(78, 17);
        this.label38.TabIndex = 195;
        this.label38.Text = "SD file size";
        // 
        // groupBox27
        // 
        this.groupBox27.Controls.Add(this.ch6_LPF_3);
        this.groupBox27.Controls.Add(this.ch6_LPF_0);
        this.groupBox27.Controls.Add(this.ch6_LPF_1);
        this.groupBox27.Controls.Add(this.ch6_LPF_2);
        this.groupBox27.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F);
        this.groupBox27.Location = new System.Drawing.Point(821, 380);
        this.groupBox27.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.groupBox27.Name = "groupBox27";
        this.groupBox27.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.groupBox27.Size = new System.Drawing.Size(225, 32);
        this.groupBox27.TabIndex = 186;
        this.groupBox27.TabStop = false;
        // 
        // ch6_LPF_3
        // 
        this.ch6_LPF_3.AutoSize = true;
        this.ch6_LPF_3.Location = new System.Drawing.Point(168, 12);
        this.ch6_LPF_3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.ch6_LPF_3.Name = "ch6_LPF_3";
        this.ch6_LPF_3.Size = new System.Drawing.Size(43, 17);
        this.ch6_LPF_3.TabIndex = 103;
        this.ch6_LPF_3.TabStop = true;
        this.ch6_LPF_3.Text = "NO";
        this.ch6_LPF_3.UseVisualStyleBackColor = true;
        // 
        // ch6_LPF_0
        // 
        this.ch6_LPF_0.AutoSize = true;
        this.ch6_LPF_0.Location = new System.Drawing.Point(8, 12);
        this.ch6_LPF_0.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.ch6_LPF_0.Name = "ch6_LPF_0";
        this.ch6_LPF_0.Size = new System.Drawing.Size(48, 17);
        this.ch6_LPF_0.TabIndex = 100;
        this.ch6_LPF_0.TabStop = true;
        this.ch6_LPF_0.Text = "20 k";
        this.ch6_LPF_0.UseVisualStyleBackColor = true;
        // 
        // ch6_LPF_1
        // 
        this.ch6_LPF_1.AutoSize = true;
        this.ch6_LPF_1.Checked = true;
        this.ch6_LPF_1.Location = new System.Drawing.Point(65, 12);
        this.ch6_LPF_1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.ch6_LPF_1.Name = "ch6_LPF_1";
        this.ch6_LPF_1.Size = new System.Drawing.Size(42, 17);
        this.ch6_LPF_1.TabIndex = 101;
        this.ch6_LPF_1.TabStop = true;
        this.ch6_LPF_1.Text = "1 k";
        this.ch6_LPF_1.UseVisualStyleBackColor = true;
        // 
        // ch6_LPF_2
        // 
        this.ch6_LPF_2.AutoSize = true;
        this.ch6_LPF_2.Location = new System.Drawing.Point(117, 12);
        this.ch6_LPF_2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.ch6_LPF_2.Name = "ch6_LPF_2";
        this.ch6_LPF_2.Size = new System.Drawing.Size(40, 17);
        this.ch6_LPF_2.TabIndex = 102;
        this.ch6_LPF_2.TabStop = true;
        this.ch6_LPF_2.Text = "20";
        this.ch6_LPF_2.UseVisualStyleBackColor = true;
        // 
        // label37
        // 
        this.label37.AutoSize = true;
        this.label37.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
        this.label37.Location = new System.Drawing.Point(577, 86);
        this.label37.Name = "label37";
        this.label37.Size = new System.Drawing.Size(88, 17);
        this.label37.TabIndex = 193;
        this.label37.Text = "SD file name";
        // 
        // groupBox11
        // 
        this.groupBox11.Controls.Add(this.fdTimeSecTextBox);
        this.groupBox11.Controls.Add(this.fdTimeMinTextBox);
        this.groupBox11.Controls.Add(this.fdTimeHourTextBox);
        this.groupBox11.Controls.Add(this.fdTimeDateTextBox);
        this.groupBox11.Controls.Add(this.fdTimeMonthTextBox);
        this.groupBox11.Controls.Add(this.feTimeYearTextBox);
        this.groupBox11.Controls.Add(this.label9);
        this.groupBox11.Controls.Add(this.label10);
        this.groupBox11.Controls.Add(this.label11);
        this.groupBox11.Controls.Add(this.label33);
        this.groupBox11.Controls.Add(this.label34);
        this.groupBox11.Controls.Add(this.label35);
        this.groupBox11.Location = new System.Drawing.Point(442, 31);
        this.groupBox11.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.groupBox11.Name = "groupBox11";
        this.groupBox11.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.groupBox11.Size = new System.Drawing.Size(126, 163);
        this.groupBox11.TabIndex = 186;
        this.groupBox11.TabStop = false;
        // 
        // fdTimeSecTextBox
        // 
        this.fdTimeSecTextBox.Location = new System.Drawing.Point(68, 132);
        this.fdTimeSecTextBox.Margin = new System.Windows.Forms.Padding(4);
        this.fdTimeSecTextBox.Name = "fdTimeSecTextBox";
        this.fdTimeSecTextBox.ReadOnly = true;
        this.fdTimeSecTextBox.Size = new System.Drawing.Size(49, 23);
        this.fdTimeSecTextBox.TabIndex = 218;
        this.fdTimeSecTextBox.Text = "0";
        // 
        // fdTimeMinTextBox
        // 
        this.fdTimeMinTextBox.Location = new System.Drawing.Point(68, 108);
        this.fdTimeMinTextBox.Margin = new System.Windows.Forms.Padding(4);
        this.fdTimeMinTextBox.Name = "fdTimeMinTextBox";
        this.fdTimeMinTextBox.ReadOnly = true;
        this.fdTimeMinTextBox.Size = new System.Drawing.Size(49, 23);
        this.fdTimeMinTextBox.TabIndex = 217;
        this.fdTimeMinTextBox.Text = "0";
        // 
        // fdTimeHourTextBox
        // 
        this.fdTimeHourTextBox.Location = new System.Drawing.Point(68, 84);
        this.fdTimeHourTextBox.Margin = new System.Windows.Forms.Padding(4);
        this.fdTimeHourTextBox.Name = "fdTimeHourTextBox";
        this.fdTimeHourTextBox.ReadOnly = true;
        this.fdTimeHourTextBox.Size = new System.Drawing.Size(49, 23);
        this.fdTimeHourTextBox.TabIndex = 216;
        this.fdTimeHourTextBox.Text = "0";
        // 
        // fdTimeDateTextBox
        // 
        this.fdTimeDateTextBox.Location = new System.Drawing.Point(68, 60);
        this.fdTimeDateTextBox.Margin = new System.Windows.Forms.Padding(4);
        this.fdTimeDateTextBox.Name = "fdTimeDateTextBox";
        this.fdTimeDateTextBox.ReadOnly = true;
        this.fdTimeDateTextBox.Size = new System.Drawing.Size(49, 23);
        this.fdTimeDateTextBox.TabIndex = 215;
        this.fdTimeDateTextBox.Text = "1";
        // 
        // fdTimeMonthTextBox
        // 
        this.fdTimeMonthTextBox.Location = new System.Drawing.Point(68, 36);
        this.fdTimeMonthTextBox.Margin = new System.Windows.Forms.Padding(4);
        this.fdTimeMonthTextBox.Name = "fdTimeMonthTextBox";
        this.fdTimeMonthTextBox.ReadOnly = true;
        this.fdTimeMonthTextBox.Size = new System.Drawing.Size(49, 23);
        this.fdTimeMonthTextBox.TabIndex = 214;
        this.fdTimeMonthTextBox.Text = "1";
        // 
        // feTimeYearTextBox
        // 
        this.feTimeYearTextBox.Location = new System.Drawing.Point(68, 12);
        this.feTimeYearTextBox.Margin = new System.Windows.Forms.Padding(4);
        this.feTimeYearTextBox.Name = "feTimeYearTextBox";
        this.feTimeYearTextBox.ReadOnly = true;
        this.feTimeYearTextBox.Size = new System.Drawing.Size(49, 23);
        this.feTimeYearTextBox.TabIndex = 199;
        this.feTimeYearTextBox.Text = "2000";
        // 
        // label9
        // 
        this.label9.AutoSize = true;
        this.label9.Location = new System.Drawing.Point(25, 65);
        this.label9.Name = "label9";
        this.label9.Size = new System.Drawing.Size(38, 17);
        this.label9.TabIndex = 213;
        this.label9.Text = "Date";
        // 
        // label10
        // 
        this.label10.AutoSize = true;
        this.label10.Location = new System.Drawing.Point(16, 41);
        this.label10.Name = "label10";
        this.label10.Size = new System.Drawing.Size(47, 17);
        this.label10.TabIndex = 211;
        this.label10.Text = "Month";
        // 
        // label11
        // 
        this.label11.AutoSize = true;
        this.label11.Location = new System.Drawing.Point(7, 137);
        this.label11.Name = "label11";
        this.label11.Size = new System.Drawing.Size(56, 17);
        this.label11.TabIndex = 205;
        this.label11.Text = "Second";
        // 
        // label33
        // 
        this.label33.AutoSize = true;
        this.label33.Location = new System.Drawing.Point(25, 17);
        this.label33.Name = "label33";
        this.label33.Size = new System.Drawing.Size(38, 17);
        this.label33.TabIndex = 209;
        this.label33.Text = "Year";
        // 
        // label34
        // 
        this.label34.AutoSize = true;
        this.label34.Location = new System.Drawing.Point(13, 113);
        this.label34.Name = "label34";
        this.label34.Size = new System.Drawing.Size(50, 17);
        this.label34.TabIndex = 204;
        this.label34.Text = "Minute";
        // 
        // label35
        // 
        this.label35.AutoSize = true;
        this.label35.Location = new System.Drawing.Point(24, 89);
        this.label35.Name = "label35";
        this.label35.Size = new System.Drawing.Size(39, 17);
        this.label35.TabIndex = 203;
        this.label35.Text = "Hour";
        // 
        // groupBox10
        // 
        this.groupBox10.Controls.Add(this.dTimeHourUD);
        this.groupBox10.Controls.Add(this.dTimeSecUD);
        this.groupBox10.Controls.Add(this.dTimeMinUD);
        this.groupBox10.Controls.Add(this.label6);
        this.groupBox10.Controls.Add(this.label5);
        this.groupBox10.Controls.Add(this.label4);
        this.groupBox10.Location = new System.Drawing.Point(151, 35);
        this.groupBox10.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.groupBox10.Name = "groupBox10";
        this.groupBox10.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.groupBox10.Size = new System.Drawing.Size(135, 98);
        this.groupBox10.TabIndex = 182;
        this.groupBox10.TabStop = false;
        // 
        // dTimeHourUD
        // 
        this.dTimeHourUD.Location = new System.Drawing.Point(68, 17);
        this.dTimeHourUD.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.dTimeHourUD.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
        this.dTimeHourUD.Name = "dTimeHourUD";
        this.dTimeHourUD.Size = new System.Drawing.Size(60, 23);
        this.dTimeHourUD.TabIndex = 15;
        // 
        // dTimeSecUD
        // 
        this.dTimeSecUD.Location = new System.Drawing.Point(68, 65);
        this.dTimeSecUD.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.dTimeSecUD.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
        this.dTimeSecUD.Name = "dTimeSecUD";
        this.dTimeSecUD.Size = new System.Drawing.Size(60, 23);
        this.dTimeSecUD.TabIndex = 17;
        // 
        // dTimeMinUD
        // 
        this.dTimeMinUD.Location = new System.Drawing.Point(68, 41);
        this.dTimeMinUD.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.dTimeMinUD.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
        this.dTimeMinUD.Name = "dTimeMinUD";
        this.dTimeMinUD.Size = new System.Drawing.Size(60, 23);
        this.dTimeMinUD.TabIndex = 16;
        // 
        // label6
        // 
        this.label6.AutoSize = true;
        this.label6.Location = new System.Drawing.Point(6, 68);
        this.label6.Name = "label6";
        this.label6.Size = new System.Drawing.Size(56, 17);
        this.label6.TabIndex = 182;
        this.label6.Text = "Second";
        // 
        // label5
        // 
        this.label5.AutoSize = true;
        this.label5.Location = new System.Drawing.Point(12, 44);
        this.label5.Name = "label5";
        this.label5.Size = new System.Drawing.Size(50, 17);
        this.label5.TabIndex = 180;
        this.label5.Text = "Minute";
        // 
        // label4
        // 
        this.label4.AutoSize = true;
        this.label4.Location = new System.Drawing.Point(23, 20);
        this.label4.Name = "label4";
        this.label4.Size = new System.Drawing.Size(39, 17);
        this.label4.TabIndex = 178;
        this.label4.Text = "Hour";
        // 
        // sdFileSizetextBox
        // 
        this.sdFileSizetextBox.Location = new System.Drawing.Point(671, 110);
        this.sdFileSizetextBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.sdFileSizetextBox.Name = "sdFileSizetextBox";
        this.sdFileSizetextBox.Size = new System.Drawing.Size(69, 23);
        this.sdFileSizetextBox.TabIndex = 20;
        this.sdFileSizetextBox.Text = "23000";
        // 
        // label57
        // 
        this.label57.AutoSize = true;
        this.label57.Location = new System.Drawing.Point(581, 34);
        this.label57.Name = "label57";
        this.label57.Size = new System.Drawing.Size(133, 17);
        this.label57.TabIndex = 189;
        this.label57.Text = "Sampling frequency";
        // 
        // label39
        // 
        this.label39.AutoSize = true;
        this.label39.Location = new System.Drawing.Point(747, 116);
        this.label39.Name = "label39";
        this.label39.Size = new System.Drawing.Size(26, 17);
        this.label39.TabIndex = 197;
        this.label39.Text = "KB";
        // 
        // groupBox26
        // 
        this.groupBox26.Controls.Add(this.ch5_LPF_3);
        this.groupBox26.Controls.Add(this.ch5_LPF_0);
        this.groupBox26.Controls.Add(this.ch5_LPF_1);
        this.groupBox26.Controls.Add(this.ch5_LPF_2);
        this.groupBox26.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F);
        this.groupBox26.Location = new System.Drawing.Point(821, 348);
        this.groupBox26.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.groupBox26.Name = "groupBox26";
        this.groupBox26.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.groupBox26.Size = new System.Drawing.Size(225, 32);
        this.groupBox26.TabIndex = 185;
        this.groupBox26.TabStop = false;
        // 
        // ch5_LPF_3
        // 
        this.ch5_LPF_3.AutoSize = true;
        this.ch5_LPF_3.Location = new System.Drawing.Point(168, 11);
        this.ch5_LPF_3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.ch5_LPF_3.Name = "ch5_LPF_3";
        this.ch5_LPF_3.Size = new System.Drawing.Size(43, 17);
        this.ch5_LPF_3.TabIndex = 92;
        this.ch5_LPF_3.TabStop = true;
        this.ch5_LPF_3.Text = "NO";
        this.ch5_LPF_3.UseVisualStyleBackColor = true;
        // 
        // ch5_LPF_0
        // 
        this.ch5_LPF_0.AutoSize = true;
        this.ch5_LPF_0.Location = new System.Drawing.Point(8, 11);
        this.ch5_LPF_0.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.ch5_LPF_0.Name = "ch5_LPF_0";
        this.ch5_LPF_0.Size = new System.Drawing.Size(48, 17);
        this.ch5_LPF_0.TabIndex = 89;
        this.ch5_LPF_0.TabStop = true;
        this.ch5_LPF_0.Text = "20 k";
        this.ch5_LPF_0.UseVisualStyleBackColor = true;
        // 
        // ch5_LPF_1
        // 
        this.ch5_LPF_1.AutoSize = true;
        this.ch5_LPF_1.Checked = true;
        this.ch5_LPF_1.Location = new System.Drawing.Point(65, 11);
        this.ch5_LPF_1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.ch5_LPF_1.Name = "ch5_LPF_1";
        this.ch5_LPF_1.Size = new System.Drawing.Size(42, 17);
        this.ch5_LPF_1.TabIndex = 90;
        this.ch5_LPF_1.TabStop = true;
        this.ch5_LPF_1.Text = "1 k";
        this.ch5_LPF_1.UseVisualStyleBackColor = true;
        // 
        // ch5_LPF_2
        // 
        this.ch5_LPF_2.AutoSize = true;
        this.ch5_LPF_2.Location = new System.Drawing.Point(117, 11);
        this.ch5_LPF_2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.ch5_LPF_2.Name = "ch5_LPF_2";
        this.ch5_LPF_2.Size = new System.Drawing.Size(40, 17);
        this.ch5_LPF_2.TabIndex = 91;
        this.ch5_LPF_2.TabStop = true;
        this.ch5_LPF_2.Text = "20";
        this.ch5_LPF_2.UseVisualStyleBackColor = true;
        // 
        // groupBox25
        // 
        this.groupBox25.Controls.Add(this.ch4_LPF_3);
        this.groupBox25.Controls.Add(this.ch4_LPF_0);
        this.groupBox25.Controls.Add(this.ch4_LPF_1);
        this.groupBox25.Controls.Add(this.ch4_LPF_2);
        this.groupBox25.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F);
        this.groupBox25.Location = new System.Drawing.Point(821, 316);
        this.groupBox25.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.groupBox25.Name = "groupBox25";
        this.groupBox25.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.groupBox25.Size = new System.Drawing.Size(225, 32);
        this.groupBox25.TabIndex = 184;
        this.groupBox25.TabStop = false;
        // 
        // ch4_LPF_3
        // 
        this.ch4_LPF_3.AutoSize = true;
        this.ch4_LPF_3.Location = new System.Drawing.Point(168, 11);
        this.ch4_LPF_3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.ch4_LPF_3.Name = "ch4_LPF_3";
        this.ch4_LPF_3.Size = new System.Drawing.Size(43, 17);
        this.ch4_LPF_3.TabIndex = 81;
        this.ch4_LPF_3.TabStop = true;
        this.ch4_LPF_3.Text = "NO";
        this.ch4_LPF_3.UseVisualStyleBackColor = true;
        // 
        // ch4_LPF_0
        // 
        this.ch4_LPF_0.AutoSize = true;
        this.ch4_LPF_0.Location = new System.Drawing.Point(8, 11);
        this.ch4_LPF_0.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.ch4_LPF_0.Name = "ch4_LPF_0";
        this.ch4_LPF_0.Size = new System.Drawing.Size(48, 17);
        this.ch4_LPF_0.TabIndex = 78;
        this.ch4_LPF_0.TabStop = true;
        this.ch4_LPF_0.Text = "20 k";
        this.ch4_LPF_0.UseVisualStyleBackColor = true;
        // 
        // ch4_LPF_1
        // 
        this.ch4_LPF_1.AutoSize = true;
        this.ch4_LPF_1.Checked = true;
        this.ch4_LPF_1.Location = new System.Drawing.Point(65, 11);
        this.ch4_LPF_1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.ch4_LPF_1.Name = "ch4_LPF_1";
        this.ch4_LPF_1.Size = new System.Drawing.Size(42, 17);
        this.ch4_LPF_1.TabIndex = 79;
        this.ch4_LPF_1.TabStop = true;
        this.ch4_LPF_1.Text = "1 k";
        this.ch4_LPF_1.UseVisualStyleBackColor = true;
        // 
        // ch4_LPF_2
        // 
        this.ch4_LPF_2.AutoSize = true;
        this.ch4_LPF_2.Location = new System.Drawing.Point(117, 11);
        this.ch4_LPF_2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.ch4_LPF_2.Name = "ch4_LPF_2";
        this.ch4_LPF_2.Size = new System.Drawing.Size(40, 17);
        this.ch4_LPF_2.TabIndex = 80;
        this.ch4_LPF_2.TabStop = true;
        this.ch4_LPF_2.Text = "20";
        this.ch4_LPF_2.UseVisualStyleBackColor = true;
        // 
        // groupBox24
        // 
        this.groupBox24.Controls.Add(this.ch3_LPF_3);
        this.groupBox24.Controls.Add(this.ch3_LPF_0);
        this.groupBox24.Controls.Add(this.ch3_LPF_1);
        this.groupBox24.Controls.Add(this.ch3_LPF_2);
        this.groupBox24.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F);
        this.groupBox24.Location = new System.Drawing.Point(821, 284);
        this.groupBox24.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.groupBox24.Name = "groupBox24";
        this.groupBox24.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.groupBox24.Size = new System.Drawing.Size(225, 32);
        this.groupBox24.TabIndex = 183;
        this.groupBox24.TabStop = false;
        // 
        // ch3_LPF_3
        // 
        this.ch3_LPF_3.AutoSize = true;
        this.ch3_LPF_3.Location = new System.Drawing.Point(168, 11);
        this.ch3_LPF_3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.ch3_LPF_3.Name = "ch3_LPF_3";
        this.ch3_LPF_3.Size = new System.Drawing.Size(43, 17);
        this.ch3_LPF_3.TabIndex = 70;
        this.ch3_LPF_3.TabStop = true;
        this.ch3_LPF_3.Text = "NO";
        this.ch3_LPF_3.UseVisualStyleBackColor = true;
        // 
        // ch3_LPF_0
        // 
        this.ch3_LPF_0.AutoSize = true;
        this.ch3_LPF_0.Location = new System.Drawing.Point(8, 11);
        this.ch3_LPF_0.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.ch3_LPF_0.Name = "ch3_LPF_0";
        this.ch3_LPF_0.Size = new System.Drawing.Size(48, 17);
        this.ch3_LPF_0.TabIndex = 67;
        this.ch3_LPF_0.TabStop = true;
        this.ch3_LPF_0.Text = "20 k";
        this.ch3_LPF_0.UseVisualStyleBackColor = true;
        // 
        // ch3_LPF_1
        // 
        this.ch3_LPF_1.AutoSize = true;
        this.ch3_LPF_1.Checked = true;
        this.ch3_LPF_1.Location = new System.Drawing.Point(65, 11);
        this.ch3_LPF_1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.ch3_LPF_1.Name = "ch3_LPF_1";
        this.ch3_LPF_1.Size = new System.Drawing.Size(42, 17);
        this.ch3_LPF_1.TabIndex = 68;
        this.ch3_LPF_1.TabStop = true;
        this.ch3_LPF_1.Text = "1 k";
        this.ch3_LPF_1.UseVisualStyleBackColor = true;
        // 
        // ch3_LPF_2
        // 
        this.ch3_LPF_2.AutoSize = true;
        this.ch3_LPF_2.Location = new System.Drawing.Point(117, 11);
        this.ch3_LPF_2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.ch3_LPF_2.Name = "ch3_LPF_2";
        this.ch3_LPF_2.Size = new System.Drawing.Size(40, 17);
        this.ch3_LPF_2.TabIndex = 69;
        this.ch3_LPF_2.TabStop = true;
        this.ch3_LPF_2.Text = "20";
        this.ch3_LPF_2.UseVisualStyleBackColor = true;
        // 
        // groupBox8
        // 
        this.groupBox8.Controls.Add(this.ch2_LPF_3);
        this.groupBox8.Controls.Add(this.ch2_LPF_0);
        this.groupBox8.Controls.Add(this.ch2_LPF_1);
        this.groupBox8.Controls.Add(this.ch2_LPF_2);
        this.groupBox8.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F);
        this.groupBox8.Location = new System.Drawing.Point(821, 252);
        this.groupBox8.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.groupBox8.Name = "groupBox8";
        this.groupBox8.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.groupBox8.Size = new System.Drawing.Size(225, 32);
        this.groupBox8.TabIndex = 182;
        this.groupBox8.TabStop = false;
        // 
        // ch2_LPF_3
        // 
        this.ch2_LPF_3.AutoSize = true;
        this.ch2_LPF_3.Location = new System.Drawing.Point(168, 12);
        this.ch2_LPF_3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.ch2_LPF_3.Name = "ch2_LPF_3";
        this.ch2_LPF_3.Size = new System.Drawing.Size(43, 17);
        this.ch2_LPF_3.TabIndex = 59;
        this.ch2_LPF_3.TabStop = true;
        this.ch2_LPF_3.Text = "NO";
        this.ch2_LPF_3.UseVisualStyleBackColor = true;
        // 
        // ch2_LPF_0
        // 
        this.ch2_LPF_0.AutoSize = true;
        this.ch2_LPF_0.Location = new System.Drawing.Point(8, 12);
        this.ch2_LPF_0.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.ch2_LPF_0.Name = "ch2_LPF_0";
        this.ch2_LPF_0.Size = new System.Drawing.Size(48, 17);
        this.ch2_LPF_0.TabIndex = 56;
        this.ch2_LPF_0.TabStop = true;
        this.ch2_LPF_0.Text = "20 k";
        this.ch2_LPF_0.UseVisualStyleBackColor = true;
        // 
        // ch2_LPF_1
        // 
        this.ch2_LPF_1.AutoSize = true;
        this.ch2_LPF_1.Checked = true;
        this.ch2_LPF_1.Location = new System.Drawing.Point(65, 12);
        this.ch2_LPF_1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.ch2_LPF_1.Name = "ch2_LPF_1";
        this.ch2_LPF_1.Size = new System.Drawing.Size(42, 17);
        this.ch2_LPF_1.TabIndex = 57;
        this.ch2_LPF_1.TabStop = true;
        this.ch2_LPF_1.Text = "1 k";
        this.ch2_LPF_1.UseVisualStyleBackColor = true;
        // 
        // ch2_LPF_2
        // 
        this.ch2_LPF_2.AutoSize = true;
        this.ch2_LPF_2.Location = new System.Drawing.Point(117, 12);
        this.ch2_LPF_2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.ch2_LPF_2.Name = "ch2_LPF_2";
        this.ch2_LPF_2.Size = new System.Drawing.Size(40, 17);
        this.ch2_LPF_2.TabIndex = 58;
        this.ch2_LPF_2.TabStop = true;
        this.ch2_LPF_2.Text = "20";
        this.ch2_LPF_2.UseVisualStyleBackColor = true;
        // 
        // groupBox23
        // 
        this.groupBox23.Controls.Add(this.ch1_LPF_1);
        this.groupBox23.Controls.Add(this.ch1_LPF_0);
        this.groupBox23.Controls.Add(this.ch1_LPF_2);
        this.groupBox23.Controls.Add(this.ch1_LPF_3);
        this.groupBox23.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F);
        this.groupBox23.Location = new System.Drawing.Point(821, 220);
        this.groupBox23.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.groupBox23.Name = "groupBox23";
        this.groupBox23.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.groupBox23.Size = new System.Drawing.Size(225, 32);
        this.groupBox23.TabIndex = 181;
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
        this.ch1_LPF_1.TabIndex = 46;
        this.ch1_LPF_1.TabStop = true;
        this.ch1_LPF_1.Text = "1 k";
        this.ch1_LPF_1.UseVisualStyleBackColor = true;
        // 
        // ch1_LPF_0
        // 
        this.ch1_LPF_0.AutoSize = true;
        this.ch1_LPF_0.Location = new System.Drawing.Point(8, 12);
        this.ch1_LPF_0.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.ch1_LPF_0.Name = "ch1_LPF_0";
        this.ch1_LPF_0.Size = new System.Drawing.Size(48, 17);
        this.ch1_LPF_0.TabIndex = 45;
        this.ch1_LPF_0.TabStop = true;
        this.ch1_LPF_0.Text = "20 k";
        this.ch1_LPF_0.UseVisualStyleBackColor = true;
        // 
        // ch1_LPF_2
        // 
        this.ch1_LPF_2.AutoSize = true;
        this.ch1_LPF_2.Location = new System.Drawing.Point(117, 12);
        this.ch1_LPF_2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.ch1_LPF_2.Name = "ch1_LPF_2";
        this.ch1_LPF_2.Size = new System.Drawing.Size(40, 17);
        this.ch1_LPF_2.TabIndex = 47;
        this.ch1_LPF_2.TabStop = true;
        this.ch1_LPF_2.Text = "20";
        this.ch1_LPF_2.UseVisualStyleBackColor = true;
        // 
        // ch1_LPF_3
        // 
        this.ch1_LPF_3.AutoSize = true;
        this.ch1_LPF_3.Location = new System.Drawing.Point(168, 12);
        this.ch1_LPF_3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.ch1_LPF_3.Name = "ch1_LPF_3";
        this.ch1_LPF_3.Size = new System.Drawing.Size(43, 17);
        this.ch1_LPF_3.TabIndex = 48;
        this.ch1_LPF_3.TabStop = true;
        this.ch1_LPF_3.Text = "NO";
        this.ch1_LPF_3.UseVisualStyleBackColor = true;
        // 
        // groupBox22
        // 
        this.groupBox22.Controls.Add(this.ch6_s2g3_RB);
        this.groupBox22.Controls.Add(this.ch6_s2g0_RB);
        this.groupBox22.Controls.Add(this.ch6_s2g1_RB);
        this.groupBox22.Controls.Add(this.ch6_s2g2_RB);
        this.groupBox22.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F);
        this.groupBox22.Location = new System.Drawing.Point(616, 380);
        this.groupBox22.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.groupBox22.Name = "groupBox22";
        this.groupBox22.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.groupBox22.Size = new System.Drawing.Size(197, 32);
        this.groupBox22.TabIndex = 180;
        this.groupBox22.TabStop = false;
        // 
        // ch6_s2g3_RB
        // 
        this.ch6_s2g3_RB.AutoSize = true;
        this.ch6_s2g3_RB.Location = new System.Drawing.Point(141, 12);
        this.ch6_s2g3_RB.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.ch6_s2g3_RB.Name = "ch6_s2g3_RB";
        this.ch6_s2g3_RB.Size = new System.Drawing.Size(40, 17);
        this.ch6_s2g3_RB.TabIndex = 99;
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
        this.ch6_s2g0_RB.TabIndex = 96;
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
        this.ch6_s2g1_RB.TabIndex = 97;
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
        this.ch6_s2g2_RB.TabIndex = 98;
        this.ch6_s2g2_RB.TabStop = true;
        this.ch6_s2g2_RB.Text = "16";
        this.ch6_s2g2_RB.UseVisualStyleBackColor = true;
        // 
        // label3
        // 
        this.label3.AutoSize = true;
        this.label3.Location = new System.Drawing.Point(348, 200);
        this.label3.Name = "label3";
        this.label3.Size = new System.Drawing.Size(79, 17);
        this.label3.TabIndex = 184;
        this.label3.Text = "LPF setting";
        // 
        // groupBox21
        // 
        this.groupBox21.Controls.Add(this.ch5_s2g3_RB);
        this.groupBox21.Controls.Add(this.ch5_s2g0_RB);
        this.groupBox21.Controls.Add(this.ch5_s2g1_RB);
        this.groupBox21.Controls.Add(this.ch5_s2g2_RB);
        this.groupBox21.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F);
        this.groupBox21.Location = new System.Drawing.Point(616, 348);
        this.groupBox21.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.groupBox21.Name = "groupBox21";
        this.groupBox21.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.groupBox21.Size = new System.Drawing.Size(197, 32);
        this.groupBox21.TabIndex = 179;
        this.groupBox21.TabStop = false;
        // 
        // ch5_s2g3_RB
        // 
        this.ch5_s2g3_RB.AutoSize = true;
        this.ch5_s2g3_RB.Location = new System.Drawing.Point(141, 11);
        this.ch5_s2g3_RB.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.ch5_s2g3_RB.Name = "ch5_s2g3_RB";
        this.ch5_s2g3_RB.Size = new System.Drawing.Size(40, 17);
        this.ch5_s2g3_RB.TabIndex = 88;
        this.ch5_s2g3_RB.TabStop = true;
        this.ch5_s2g3_RB.Text = "62";
        this.ch5_s2g3_RB.UseVisualStyleBackColor = true;
        // 
        // ch5_s2g0_RB
        // 
        this.ch5_s2g0_RB.AutoSize = true;
        this.ch5_s2g0_RB.Checked = true;
        this.ch5_s2g0_RB.Location = new System.Drawing.Point(8, 11);
        this.ch5_s2g0_RB.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.ch5_s2g0_RB.Name = "ch5_s2g0_RB";
        this.ch5_s2g0_RB.Size = new System.Drawing.Size(34, 17);
        this.ch5_s2g0_RB.TabIndex = 85;
        this.ch5_s2g0_RB.TabStop = true;
        this.ch5_s2g0_RB.Text = "1";
        this.ch5_s2g0_RB.UseVisualStyleBackColor = true;
        // 
        // ch5_s2g1_RB
        // 
        this.ch5_s2g1_RB.AutoSize = true;
        this.ch5_s2g1_RB.Location = new System.Drawing.Point(51, 11);
        this.ch5_s2g1_RB.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.ch5_s2g1_RB.Name = "ch5_s2g1_RB";
        this.ch5_s2g1_RB.Size = new System.Drawing.Size(34, 17);
        this.ch5_s2g1_RB.TabIndex = 86;
        this.ch5_s2g1_RB.TabStop = true;
        this.ch5_s2g1_RB.Text = "4";
        this.ch5_s2g1_RB.UseVisualStyleBackColor = true;
        // 
        // ch5_s2g2_RB
        // 
        this.ch5_s2g2_RB.AutoSize = true;
        this.ch5_s2g2_RB.Location = new System.Drawing.Point(93, 11);
        this.ch5_s2g2_RB.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.ch5_s2g2_RB.Name = "ch5_s2g2_RB";
        this.ch5_s2g2_RB.Size = new System.Drawing.Size(40, 17);
        this.ch5_s2g2_RB.TabIndex = 87;
        this.ch5_s2g2_RB.TabStop = true;
        this.ch5_s2g2_RB.Text = "16";
        this.ch5_s2g2_RB.UseVisualStyleBackColor = true;
        // 
        // groupBox9
        // 
        this.groupBox9.Controls.Add(this.LPFManualRB);
        this.groupBox9.Controls.Add(this.LPFunchangedRB);
        this.groupBox9.Location = new System.Drawing.Point(348, 219);
        this.groupBox9.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.groupBox9.Name = "groupBox9";
        this.groupBox9.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.groupBox9.Size = new System.Drawing.Size(109, 195);
        this.groupBox9.TabIndex = 183;
        this.groupBox9.TabStop = false;
        // 
        // LPFManualRB
        // 
        this.LPFManualRB.AutoSize = true;
        this.LPFManualRB.Location = new System.Drawing.Point(7, 54);
        this.LPFManualRB.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.LPFManualRB.Name = "LPFManualRB";
        this.LPFManualRB.Size = new System.Drawing.Size(75, 21);
        this.LPFManualRB.TabIndex = 37;
        this.LPFManualRB.TabStop = true;
        this.LPFManualRB.Text = "Manual";
        this.LPFManualRB.UseVisualStyleBackColor = true;
        this.LPFManualRB.CheckedChanged += new System.EventHandler(this.LPFManualRB_CheckedChanged);
        // 
        // LPFunchangedRB
        // 
        this.LPFunchangedRB.AutoSize = true;
        this.LPFunchangedRB.Checked = true;
        this.LPFunchangedRB.Location = new System.Drawing.Point(5, 21);
        this.LPFunchangedRB.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.LPFunchangedRB.Name = "LPFunchangedRB";
        this.LPFunchangedRB.Size = new System.Drawing.Size(102, 21);
        this.LPFunchangedRB.TabIndex = 35;
        this.LPFunchangedRB.TabStop = true;
        this.LPFunchangedRB.Text = "Unchanged";
        this.LPFunchangedRB.UseVisualStyleBackColor = true;
        this.LPFunchangedRB.CheckedChanged += new System.EventHandler(this.LPFunchangedRB_CheckedChanged);
        // 
        // groupBox18
        // 
        this.groupBox18.Controls.Add(this.ch4_s2g3_RB);
        this.groupBox18.Controls.Add(this.ch4_s2g0_RB);
        this.groupBox18.Controls.Add(this.ch4_s2g1_RB);
        this.groupBox18.Controls.Add(this.ch4_s2g2_RB);
        this.groupBox18.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F);
        this.groupBox18.Location = new System.Drawing.Point(616, 316);
        this.groupBox18.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.groupBox18.Name = "groupBox18";
        this.groupBox18.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.groupBox18.Size = new System.Drawing.Size(197, 32);
        this.groupBox18.TabIndex = 178;
        this.groupBox18.TabStop = false;
        // 
        // ch4_s2g3_RB
        // 
        this.ch4_s2g3_RB.AutoSize = true;
        this.ch4_s2g3_RB.Location = new System.Drawing.Point(141, 11);
        this.ch4_s2g3_RB.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.ch4_s2g3_RB.Name = "ch4_s2g3_RB";
        this.ch4_s2g3_RB.Size = new System.Drawing.Size(40, 17);
        this.ch4_s2g3_RB.TabIndex = 77;
        this.ch4_s2g3_RB.TabStop = true;
        this.ch4_s2g3_RB.Text = "62";
        this.ch4_s2g3_RB.UseVisualStyleBackColor = true;
        // 
        // ch4_s2g0_RB
        // 
        this.ch4_s2g0_RB.AutoSize = true;
        this.ch4_s2g0_RB.Checked = true;
        this.ch4_s2g0_RB.Location = new System.Drawing.Point(8, 11);
        this.ch4_s2g0_RB.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.ch4_s2g0_RB.Name = "ch4_s2g0_RB";
        this.ch4_s2g0_RB.Size = new System.Drawing.Size(34, 17);
        this.ch4_s2g0_RB.TabIndex = 74;
        this.ch4_s2g0_RB.TabStop = true;
        this.ch4_s2g0_RB.Text = "1";
        this.ch4_s2g0_RB.UseVisualStyleBackColor = true;
        // 
        // ch4_s2g1_RB
        // 
        this.ch4_s2g1_RB.AutoSize = true;
        this.ch4_s2g1_RB.Location = new System.Drawing.Point(51, 11);
        this.ch4_s2g1_RB.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.ch4_s2g1_RB.Name = "ch4_s2g1_RB";
        this.ch4_s2g1_RB.Size = new System.Drawing.Size(34, 17);
        this.ch4_s2g1_RB.TabIndex = 75;
        this.ch4_s2g1_RB.TabStop = true;
        this.ch4_s2g1_RB.Text = "4";
        this.ch4_s2g1_RB.UseVisualStyleBackColor = true;
        // 
        // ch4_s2g2_RB
        // 
        this.ch4_s2g2_RB.AutoSize = true;
        this.ch4_s2g2_RB.Location = new System.Drawing.Point(93, 11);
        this.ch4_s2g2_RB.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.ch4_s2g2_RB.Name = "ch4_s2g2_RB";
        this.ch4_s2g2_RB.Size = new System.Drawing.Size(40, 17);
        this.ch4_s2g2_RB.TabIndex = 76;
        this.ch4_s2g2_RB.TabStop = true;
        this.ch4_s2g2_RB.Text = "16";
        this.ch4_s2g2_RB.UseVisualStyleBackColor = true;
        // 
        // groupBox7
        // 
        this.groupBox7.Controls.Add(this.ch3_s2g3_RB);
        this.groupBox7.Controls.Add(this.ch3_s2g0_RB);
        this.groupBox7.Controls.Add(this.ch3_s2g1_RB);
        this.groupBox7.Controls.Add(this.ch3_s2g2_RB);
        this.groupBox7.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F);
        this.groupBox7.Location = new System.Drawing.Point(616, 284);
        this.groupBox7.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.groupBox7.Name = "groupBox7";
        this.groupBox7.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.groupBox7.Size = new System.Drawing.Size(197, 32);
        this.groupBox7.TabIndex = 177;
        this.groupBox7.TabStop = false;
        // 
        // ch3_s2g3_RB
        // 
        this.ch3_s2g3_RB.AutoSize = true;
        this.ch3_s2g3_RB.Location = new System.Drawing.Point(141, 11);
        this.ch3_s2g3_RB.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.ch3_s2g3_RB.Name = "ch3_s2g3_RB";
        this.ch3_s2g3_RB.Size = new System.Drawing.Size(40, 17);
        this.ch3_s2g3_RB.TabIndex = 66;
        this.ch3_s2g3_RB.TabStop = true;
        this.ch3_s2g3_RB.Text = "62";
        this.ch3_s2g3_RB.UseVisualStyleBackColor = true;
        // 
        // ch3_s2g0_RB
        // 
        this.ch3_s2g0_RB.AutoSize = true;
        this.ch3_s2g0_RB.Checked = true;
        this.ch3_s2g0_RB.Location = new System.Drawing.Point(8, 11);
        this.ch3_s2g0_RB.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.ch3_s2g0_RB.Name = "ch3_s2g0_RB";
        this.ch3_s2g0_RB.Size = new System.Drawing.Size(34, 17);
        this.ch3_s2g0_RB.TabIndex = 63;
        this.ch3_s2g0_RB.TabStop = true;
        this.ch3_s2g0_RB.Text = "1";
        this.ch3_s2g0_RB.UseVisualStyleBackColor = true;
        // 
        // ch3_s2g1_RB
        // 
        this.ch3_s2g1_RB.AutoSize = true;
        this.ch3_s2g1_RB.Location = new System.Drawing.Point(51, 11);
        this.ch3_s2g1_RB.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.ch3_s2g1_RB.Name = "ch3_s2g1_RB";
        this.ch3_s2g1_RB.Size = new System.Drawing.Size(34, 17);
        this.ch3_s2g1_RB.TabIndex = 64;
        this.ch3_s2g1_RB.TabStop = true;
        this.ch3_s2g1_RB.Text = "4";
        this.ch3_s2g1_RB.UseVisualStyleBackColor = true;
        // 
        // ch3_s2g2_RB
        // 
        this.ch3_s2g2_RB.AutoSize = true;
        this.ch3_s2g2_RB.Location = new System.Drawing.Point(93, 11);
        this.ch3_s2g2_RB.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.ch3_s2g2_RB.Name = "ch3_s2g2_RB";
        this.ch3_s2g2_RB.Size = new System.Drawing.Size(40, 17);
        this.ch3_s2g2_RB.TabIndex = 65;
        this.ch3_s2g2_RB.TabStop = true;
        this.ch3_s2g2_RB.Text = "16";
        this.ch3_s2g2_RB.UseVisualStyleBackColor = true;
        // 
        // Mode
        // 
        this.Mode.AutoSize = true;
        this.Mode.Location = new System.Drawing.Point(13, 19);
        this.Mode.Name = "Mode";
        this.Mode.Size = new System.Drawing.Size(43, 17);
        this.Mode.TabIndex = 182;
        this.Mode.Text = "Mode";
        // 
        // groupBox17
        // 
        this.groupBox17.Controls.Add(this.ch2_s2g0_RB);
        this.groupBox17.Controls.Add(this.ch2_s2g1_RB);
        this.groupBox17.Controls.Add(this.ch2_s2g2_RB);
        this.groupBox17.Controls.Add(this.ch2_s2g3_RB);
        this.groupBox17.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F);
        this.groupBox17.Location = new System.Drawing.Point(616, 252);
        this.groupBox17.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.groupBox17.Name = "groupBox17";
        this.groupBox17.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.groupBox17.Size = new System.Drawing.Size(197, 32);
        this.groupBox17.TabIndex = 176;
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
        this.ch2_s2g0_RB.TabIndex = 52;
        this.ch2_s2g0_RB.TabStop = true;
        this.ch2_s2g0_RB.Text = "1";
        this.ch2_s2g0_RB.UseVisualStyleBackColor = true;
        // 
        // ch2_s2g1_RB
        // 
        this.ch2_s2g1_RB.AutoSize = true;
        this.ch2_s2g1_RB.Location = new System.Drawing.Point(51, 12);
        this.ch2_s2g1_RB.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.ch2_s2g1_RB.Name = "ch2_s2g1_RB";
        this.ch2_s2g1_RB.Size = new System.Drawing.Size(34, 17);
        this.ch2_s2g1_RB.TabIndex = 53;
        this.ch2_s2g1_RB.TabStop = true;
        this.ch2_s2g1_RB.Text = "4";
        this.ch2_s2g1_RB.UseVisualStyleBackColor = true;
        // 
        // ch2_s2g2_RB
        // 
        this.ch2_s2g2_RB.AutoSize = true;
        this.ch2_s2g2_RB.Location = new System.Drawing.Point(93, 12);
        this.ch2_s2g2_RB.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.ch2_s2g2_RB.Name = "ch2_s2g2_RB";
        this.ch2_s2g2_RB.Size = new System.Drawing.Size(40, 17);
        this.ch2_s2g2_RB.TabIndex = 545;
        this.ch2_s2g2_RB.TabStop = true;
        this.ch2_s2g2_RB.Text = "16";
        this.ch2_s2g2_RB.UseVisualStyleBackColor = true;
        // 
        // ch2_s2g3_RB
        // 
        this.ch2_s2g3_RB.AutoSize = true;
        this.ch2_s2g3_RB.Location = new System.Drawing.Point(141, 12);
        this.ch2_s2g3_RB.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.ch2_s2g3_RB.Name = "ch2_s2g3_RB";
        this.ch2_s2g3_RB.Size = new System.Drawing.Size(40, 17);
        this.ch2_s2g3_RB.TabIndex = 55;
        this.ch2_s2g3_RB.TabStop = true;
        this.ch2_s2g3_RB.Text = "62";
        this.ch2_s2g3_RB.UseVisualStyleBackColor = true;
        // 
        // groupBox4
        // 
        this.groupBox4.Controls.Add(this.powerSavingRB);
        this.groupBox4.Controls.Add(this.IdleRadioButton);
        this.groupBox4.Controls.Add(this.AcquireModeRadioButton);
        this.groupBox4.Location = new System.Drawing.Point(13, 35);
        this.groupBox4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.groupBox4.Name = "groupBox4";
        this.groupBox4.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.groupBox4.Size = new System.Drawing.Size(127, 98);
        this.groupBox4.TabIndex = 181;
        this.groupBox4.TabStop = false;
        // 
        // powerSavingRB
        // 
        this.powerSavingRB.AutoSize = true;
        this.powerSavingRB.Location = new System.Drawing.Point(5, 66);
        this.powerSavingRB.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.powerSavingRB.Name = "powerSavingRB";
        this.powerSavingRB.Size = new System.Drawing.Size(113, 21);
        this.powerSavingRB.TabIndex = 14;
        this.powerSavingRB.Text = "Power saving";
        this.powerSavingRB.UseVisualStyleBackColor = true;
        this.powerSavingRB.Visible = false;
        // 
        // IdleRadioButton
        // 
        this.IdleRadioButton.AutoSize = true;
        this.IdleRadioButton.Location = new System.Drawing.Point(5, 42);
        this.IdleRadioButton.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.IdleRadioButton.Name = "IdleRadioButton";
        this.IdleRadioButton.Size = new System.Drawing.Size(51, 21);
        this.IdleRadioButton.TabIndex = 13;
        this.IdleRadioButton.Text = "Idle";
        this.IdleRadioButton.UseVisualStyleBackColor = true;
        this.IdleRadioButton.CheckedChanged += new System.EventHandler(this.IdleRadioButton_CheckedChanged);
        // 
        // AcquireModeRadioButton
        // 
        this.AcquireModeRadioButton.AutoSize = true;
        this.AcquireModeRadioButton.Checked = true;
        this.AcquireModeRadioButton.Location = new System.Drawing.Point(5, 18);
        this.AcquireModeRadioButton.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.AcquireModeRadioButton.Name = "AcquireModeRadioButton";
        this.AcquireModeRadioButton.Size = new System.Drawing.Size(77, 21);
        this.AcquireModeRadioButton.TabIndex = 12;
        this.AcquireModeRadioButton.TabStop = true;
        this.AcquireModeRadioButton.Text = "Acquire";
        this.AcquireModeRadioButton.UseVisualStyleBackColor = true;
        this.AcquireModeRadioButton.CheckedChanged += new System.EventHandler(this.AcquireModeRadioButton_CheckedChanged);
        // 
        // groupBox16
        // 
        this.groupBox16.Controls.Add(this.ch1_s2g3_RB);
        this.groupBox16.Controls.Add(this.ch1_s2g0_RB);
        this.groupBox16.Controls.Add(this.ch1_s2g2_RB);
        this.groupBox16.Controls.Add(this.ch1_s2g1_RB);
        this.groupBox16.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F);
        this.groupBox16.Location = new System.Drawing.Point(616, 220);
        this.groupBox16.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.groupBox16.Name = "groupBox16";
        this.groupBox16.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.groupBox16.Size = new System.Drawing.Size(197, 32);
        this.groupBox16.TabIndex = 175;
        this.groupBox16.TabStop = false;
        // 
        // ch1_s2g3_RB
        // 
        this.ch1_s2g3_RB.AutoSize = true;
        this.ch1_s2g3_RB.Location = new System.Drawing.Point(141, 12);
        this.ch1_s2g3_RB.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.ch1_s2g3_RB.Name = "ch1_s2g3_RB";
        this.ch1_s2g3_RB.Size = new System.Drawing.Size(40, 17);
        this.ch1_s2g3_RB.TabIndex = 44;
        this.ch1_s2g3_RB.TabStop = true;
        this.ch1_s2g3_RB.Text = "62";
        this.ch1_s2g3_RB.UseVisualStyleBackColor = true;
        // 
        // ch1_s2g0_RB
        // 
        this.ch1_s2g0_RB.AutoSize = true;
        this.ch1_s2g0_RB.Checked = true;
        this.ch1_s2g0_RB.Location = new System.Drawing.Point(8, 12);
        this.ch1_s2g0_RB.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.ch1_s2g0_RB.Name = "ch1_s2g0_RB";
        this.ch1_s2g0_RB.Size = new System.Drawing.Size(34, 17);
        this.ch1_s2g0_RB.TabIndex = 40;
        this.ch1_s2g0_RB.TabStop = true;
        this.ch1_s2g0_RB.Text = "1";
        this.ch1_s2g0_RB.UseVisualStyleBackColor = true;
        // 
        // ch1_s2g2_RB
        // 
        this.ch1_s2g2_RB.AutoSize = true;
        this.ch1_s2g2_RB.Location = new System.Drawing.Point(93, 12);
        this.ch1_s2g2_RB.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.ch1_s2g2_RB.Name = "ch1_s2g2_RB";
        this.ch1_s2g2_RB.Size = new System.Drawing.Size(40, 17);
        this.ch1_s2g2_RB.TabIndex = 43;
        this.ch1_s2g2_RB.TabStop = true;
        this.ch1_s2g2_RB.Text = "16";
        this.ch1_s2g2_RB.UseVisualStyleBackColor = true;
        // 
        // ch1_s2g1_RB
        // 
        this.ch1_s2g1_RB.AutoSize = true;
        this.ch1_s2g1_RB.Location = new System.Drawing.Point(51, 12);
        this.ch1_s2g1_RB.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.ch1_s2g1_RB.Name = "ch1_s2g1_RB";
        this.ch1_s2g1_RB.Size = new System.Drawing.Size(34, 17);
        this.ch1_s2g1_RB.TabIndex = 42;
        this.ch1_s2g1_RB.TabStop = true;
        this.ch1_s2g1_RB.Text = "4";
        this.ch1_s2g1_RB.UseVisualStyleBackColor = true;
        // 
        // groupBox20
        // 
        this.groupBox20.Controls.Add(this.ch5_s1g1_RB);
        this.groupBox20.Controls.Add(this.ch5_s1g0_RB);
        this.groupBox20.Controls.Add(this.ch5_s1g2_RB);
        this.groupBox20.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F);
        this.groupBox20.Location = new System.Drawing.Point(464, 348);
        this.groupBox20.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.groupBox20.Name = "groupBox20";
        this.groupBox20.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.groupBox20.Size = new System.Drawing.Size(144, 32);
        this.groupBox20.TabIndex = 174;
        this.groupBox20.TabStop = false;
        // 
        // ch5_s1g1_RB
        // 
        this.ch5_s1g1_RB.AutoSize = true;
        this.ch5_s1g1_RB.Location = new System.Drawing.Point(51, 11);
        this.ch5_s1g1_RB.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.ch5_s1g1_RB.Name = "ch5_s1g1_RB";
        this.ch5_s1g1_RB.Size = new System.Drawing.Size(34, 17);
        this.ch5_s1g1_RB.TabIndex = 83;
        this.ch5_s1g1_RB.TabStop = true;
        this.ch5_s1g1_RB.Text = "8";
        this.ch5_s1g1_RB.UseVisualStyleBackColor = true;
        // 
        // ch5_s1g0_RB
        // 
        this.ch5_s1g0_RB.AutoSize = true;
        this.ch5_s1g0_RB.Checked = true;
        this.ch5_s1g0_RB.Location = new System.Drawing.Point(8, 11);
        this.ch5_s1g0_RB.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.ch5_s1g0_RB.Name = "ch5_s1g0_RB";
        this.ch5_s1g0_RB.Size = new System.Drawing.Size(34, 17);
        this.ch5_s1g0_RB.TabIndex = 82;
        this.ch5_s1g0_RB.TabStop = true;
        this.ch5_s1g0_RB.Text = "1";
        this.ch5_s1g0_RB.UseVisualStyleBackColor = true;
        // 
        // ch5_s1g2_RB
        // 
        this.ch5_s1g2_RB.AutoSize = true;
        this.ch5_s1g2_RB.Location = new System.Drawing.Point(92, 11);
        this.ch5_s1g2_RB.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.ch5_s1g2_RB.Name = "ch5_s1g2_RB";
        this.ch5_s1g2_RB.Size = new System.Drawing.Size(46, 17);
        this.ch5_s1g2_RB.TabIndex = 84;
        this.ch5_s1g2_RB.TabStop = true;
        this.ch5_s1g2_RB.Text = "152";
        this.ch5_s1g2_RB.UseVisualStyleBackColor = true;
        // 
        // ch6EnableCheckBox
        // 
        this.ch6EnableCheckBox.AutoSize = true;
        this.ch6EnableCheckBox.Checked = true;
        this.ch6EnableCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
        this.ch6EnableCheckBox.Location = new System.Drawing.Point(67, 390);
        this.ch6EnableCheckBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.ch6EnableCheckBox.Name = "ch6EnableCheckBox";
        this.ch6EnableCheckBox.Size = new System.Drawing.Size(18, 17);
        this.ch6EnableCheckBox.TabIndex = 26;
        this.ch6EnableCheckBox.UseVisualStyleBackColor = true;
        // 
        // groupBox13
        // 
        this.groupBox13.Controls.Add(this.ch4_s1g2_RB);
        this.groupBox13.Controls.Add(this.ch4_s1g0_RB);
        this.groupBox13.Controls.Add(this.ch4_s1g1_RB);
        this.groupBox13.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F);
        this.groupBox13.Location = new System.Drawing.Point(464, 316);
        this.groupBox13.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.groupBox13.Name = "groupBox13";
        this.groupBox13.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.groupBox13.Size = new System.Drawing.Size(144, 32);
        this.groupBox13.TabIndex = 173;
        this.groupBox13.TabStop = false;
        // 
        // ch4_s1g2_RB
        // 
        this.ch4_s1g2_RB.AutoSize = true;
        this.ch4_s1g2_RB.Location = new System.Drawing.Point(93, 11);
        this.ch4_s1g2_RB.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.ch4_s1g2_RB.Name = "ch4_s1g2_RB";
        this.ch4_s1g2_RB.Size = new System.Drawing.Size(46, 17);
        this.ch4_s1g2_RB.TabIndex = 73;
        this.ch4_s1g2_RB.TabStop = true;
        this.ch4_s1g2_RB.Text = "152";
        this.ch4_s1g2_RB.UseVisualStyleBackColor = true;
        // 
        // ch4_s1g0_RB
        // 
        this.ch4_s1g0_RB.AutoSize = true;
        this.ch4_s1g0_RB.Checked = true;
        this.ch4_s1g0_RB.Location = new System.Drawing.Point(8, 11);
        this.ch4_s1g0_RB.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.ch4_s1g0_RB.Name = "ch4_s1g0_RB";
        this.ch4_s1g0_RB.Size = new System.Drawing.Size(34, 17);
        this.ch4_s1g0_RB.TabIndex = 71;
        this.ch4_s1g0_RB.TabStop = true;
        this.ch4_s1g0_RB.Text = "1";
        this.ch4_s1g0_RB.UseVisualStyleBackColor = true;
        // 
        // ch4_s1g1_RB
        // 
        this.ch4_s1g1_RB.AutoSize = true;
        this.ch4_s1g1_RB.Location = new System.Drawing.Point(51, 11);
        this.ch4_s1g1_RB.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.ch4_s1g1_RB.Name = "ch4_s1g1_RB";
        this.ch4_s1g1_RB.Size = new System.Drawing.Size(34, 17);
        this.ch4_s1g1_RB.TabIndex = 72;
        this.ch4_s1g1_RB.TabStop = true;
        this.ch4_s1g1_RB.Text = "8";
        this.ch4_s1g1_RB.UseVisualStyleBackColor = true;
        // 
        // ch5EnableCheckBox
        // 
        this.ch5EnableCheckBox.AutoSize = true;
        this.ch5EnableCheckBox.Checked = true;
        this.ch5EnableCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
        this.ch5EnableCheckBox.Location = new System.Drawing.Point(67, 358);
        this.ch5EnableCheckBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.ch5EnableCheckBox.Name = "ch5EnableCheckBox";
        this.ch5EnableCheckBox.Size = new System.Drawing.Size(18, 17);
        this.ch5EnableCheckBox.TabIndex = 25;
        this.ch5EnableCheckBox.UseVisualStyleBackColor = true;
        // 
        // groupBox6
        // 
        this.groupBox6.Controls.Add(this.ch3_s1g2_RB);
        this.groupBox6.Controls.Add(this.ch3_s1g1_RB);
        this.groupBox6.Controls.Add(this.ch3_s1g0_RB);
        this.groupBox6.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F);
        this.groupBox6.Location = new System.Drawing.Point(464, 284);
        this.groupBox6.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.groupBox6.Name = "groupBox6";
        this.groupBox6.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.groupBox6.Size = new System.Drawing.Size(144, 32);
        this.groupBox6.TabIndex = 172;
        this.groupBox6.TabStop = false;
        // 
        // ch3_s1g2_RB
        // 
        this.ch3_s1g2_RB.AutoSize = true;
        this.ch3_s1g2_RB.Location = new System.Drawing.Point(92, 11);
        this.ch3_s1g2_RB.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.ch3_s1g2_RB.Name = "ch3_s1g2_RB";
        this.ch3_s1g2_RB.Size = new System.Drawing.Size(46, 17);
        this.ch3_s1g2_RB.TabIndex = 62;
        this.ch3_s1g2_RB.TabStop = true;
        this.ch3_s1g2_RB.Text = "152";
        this.ch3_s1g2_RB.UseVisualStyleBackColor = true;
        // 
        // ch3_s1g1_RB
        // 
        this.ch3_s1g1_RB.AutoSize = true;
        this.ch3_s1g1_RB.Location = new System.Drawing.Point(51, 11);
        this.ch3_s1g1_RB.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.ch3_s1g1_RB.Name = "ch3_s1g1_RB";
        this.ch3_s1g1_RB.Size = new System.Drawing.Size(34, 17);
        this.ch3_s1g1_RB.TabIndex = 61;
        this.ch3_s1g1_RB.TabStop = true;
        this.ch3_s1g1_RB.Text = "8";
        this.ch3_s1g1_RB.UseVisualStyleBackColor = true;
        // 
        // ch3_s1g0_RB
        // 
        this.ch3_s1g0_RB.AutoSize = true;
        this.ch3_s1g0_RB.Checked = true;
        this.ch3_s1g0_RB.Location = new System.Drawing.Point(8, 11);
        this.ch3_s1g0_RB.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.ch3_s1g0_RB.Name = "ch3_s1g0_RB";
        this.ch3_s1g0_RB.Size = new System.Drawing.Size(34, 17);
        this.ch3_s1g0_RB.TabIndex = 60;
        this.ch3_s1g0_RB.TabStop = true;
        this.ch3_s1g0_RB.Text = "1";
        this.ch3_s1g0_RB.UseVisualStyleBackColor = true;
        // 
        // ch4EnableCheckBox
        // 
        this.ch4EnableCheckBox.AutoSize = true;
        this.ch4EnableCheckBox.Checked = true;
        this.ch4EnableCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
        this.ch4EnableCheckBox.Location = new System.Drawing.Point(67, 326);
        this.ch4EnableCheckBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.ch4EnableCheckBox.Name = "ch4EnableCheckBox";
        this.ch4EnableCheckBox.Size = new System.Drawing.Size(18, 17);
        this.ch4EnableCheckBox.TabIndex = 24;
        this.ch4EnableCheckBox.UseVisualStyleBackColor = true;
        // 
        // groupBox19
        // 
        this.groupBox19.Controls.Add(this.ch2_s1g2_RB);
        this.groupBox19.Controls.Add(this.ch2_s1g0_RB);
        this.groupBox19.Controls.Add(this.ch2_s1g1_RB);
        this.groupBox19.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F);
        this.groupBox19.Location = new System.Drawing.Point(464, 252);
        this.groupBox19.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.groupBox19.Name = "groupBox19";
        this.groupBox19.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.groupBox19.Size = new System.Drawing.Size(144, 32);
        this.groupBox19.TabIndex = 170;
        this.groupBox19.TabStop = false;
        // 
        // ch2_s1g2_RB
        // 
        this.ch2_s1g2_RB.AutoSize = true;
        this.ch2_s1g2_RB.Location = new System.Drawing.Point(91, 12);
        this.ch2_s1g2_RB.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.ch2_s1g2_RB.Name = "ch2_s1g2_RB";
        this.ch2_s1g2_RB.Size = new System.Drawing.Size(46, 17);
        this.ch2_s1g2_RB.TabIndex = 51;
        this.ch2_s1g2_RB.TabStop = true;
        this.ch2_s1g2_RB.Text = "152";
        this.ch2_s1g2_RB.UseVisualStyleBackColor = true;
        // 
        // ch2_s1g0_RB
        // 
        this.ch2_s1g0_RB.AutoSize = true;
        this.ch2_s1g0_RB.Checked = true;
        this.ch2_s1g0_RB.Location = new System.Drawing.Point(8, 12);
        this.ch2_s1g0_RB.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.ch2_s1g0_RB.Name = "ch2_s1g0_RB";
        this.ch2_s1g0_RB.Size = new System.Drawing.Size(34, 17);
        this.ch2_s1g0_RB.TabIndex = 49;
        this.ch2_s1g0_RB.TabStop = true;
        this.ch2_s1g0_RB.Text = "1";
        this.ch2_s1g0_RB.UseVisualStyleBackColor = true;
        // 
        // ch2_s1g1_RB
        // 
        this.ch2_s1g1_RB.AutoSize = true;
        this.ch2_s1g1_RB.Location = new System.Drawing.Point(49, 12);
        this.ch2_s1g1_RB.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.ch2_s1g1_RB.Name = "ch2_s1g1_RB";
        this.ch2_s1g1_RB.Size = new System.Drawing.Size(34, 17);
        this.ch2_s1g1_RB.TabIndex = 50;
        this.ch2_s1g1_RB.TabStop = true;
        this.ch2_s1g1_RB.Text = "8";
        this.ch2_s1g1_RB.UseVisualStyleBackColor = true;
        // 
        // ch3EnableCheckBox
        // 
        this.ch3EnableCheckBox.AutoSize = true;
        this.ch3EnableCheckBox.Checked = true;
        this.ch3EnableCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
        this.ch3EnableCheckBox.Location = new System.Drawing.Point(67, 294);
        this.ch3EnableCheckBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.ch3EnableCheckBox.Name = "ch3EnableCheckBox";
        this.ch3EnableCheckBox.Size = new System.Drawing.Size(18, 17);
        this.ch3EnableCheckBox.TabIndex = 23;
        this.ch3EnableCheckBox.UseVisualStyleBackColor = true;
        // 
        // groupBox15
        // 
        this.groupBox15.Controls.Add(this.ch6_s1g1_RB);
        this.groupBox15.Controls.Add(this.ch6_s1g2_RB);
        this.groupBox15.Controls.Add(this.ch6_s1g0_RB);
        this.groupBox15.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F);
        this.groupBox15.Location = new System.Drawing.Point(464, 380);
        this.groupBox15.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.groupBox15.Name = "groupBox15";
        this.groupBox15.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.groupBox15.Size = new System.Drawing.Size(144, 32);
        this.groupBox15.TabIndex = 171;
        this.groupBox15.TabStop = false;
        // 
        // ch6_s1g1_RB
        // 
        this.ch6_s1g1_RB.AutoSize = true;
        this.ch6_s1g1_RB.Location = new System.Drawing.Point(51, 12);
        this.ch6_s1g1_RB.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.ch6_s1g1_RB.Name = "ch6_s1g1_RB";
        this.ch6_s1g1_RB.Size = new System.Drawing.Size(34, 17);
        this.ch6_s1g1_RB.TabIndex = 94;
        this.ch6_s1g1_RB.TabStop = true;
        this.ch6_s1g1_RB.Text = "8";
        this.ch6_s1g1_RB.UseVisualStyleBackColor = true;
        // 
        // ch6_s1g2_RB
        // 
        this.ch6_s1g2_RB.AutoSize = true;
        this.ch6_s1g2_RB.Location = new System.Drawing.Point(92, 12);
        this.ch6_s1g2_RB.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.ch6_s1g2_RB.Name = "ch6_s1g2_RB";
        this.ch6_s1g2_RB.Size = new System.Drawing.Size(46, 17);
        this.ch6_s1g2_RB.TabIndex = 95;
        this.ch6_s1g2_RB.TabStop = true;
        this.ch6_s1g2_RB.Text = "152";
        this.ch6_s1g2_RB.UseVisualStyleBackColor = true;
        // 
        // ch6_s1g0_RB
        // 
        this.ch6_s1g0_RB.AutoSize = true;
        this.ch6_s1g0_RB.Checked = true;
        this.ch6_s1g0_RB.Location = new System.Drawing.Point(8, 12);
        this.ch6_s1g0_RB.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.ch6_s1g0_RB.Name = "ch6_s1g0_RB";
        this.ch6_s1g0_RB.Size = new System.Drawing.Size(34, 17);
        this.ch6_s1g0_RB.TabIndex = 93;
        this.ch6_s1g0_RB.TabStop = true;
        this.ch6_s1g0_RB.Text = "1";
        this.ch6_s1g0_RB.UseVisualStyleBackColor = true;
        // 
        // ch2EnableCheckBox
        // 
        this.ch2EnableCheckBox.AutoSize = true;
        this.ch2EnableCheckBox.Checked = true;
        this.ch2EnableCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
        this.ch2EnableCheckBox.Location = new System.Drawing.Point(67, 262);
        this.ch2EnableCheckBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.ch2EnableCheckBox.Name = "ch2EnableCheckBox";
        this.ch2EnableCheckBox.Size = new System.Drawing.Size(18, 17);
        this.ch2EnableCheckBox.TabIndex = 22;
        this.ch2EnableCheckBox.UseVisualStyleBackColor = true;
        // 
        // groupBox1
        // 
        this.groupBox1.Controls.Add(this.ch1_s1g2_RB);
        this.groupBox1.Controls.Add(this.ch1_s1g0_RB);
        this.groupBox1.Controls.Add(this.ch1_s1g1_RB);
        this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F);
        this.groupBox1.Location = new System.Drawing.Point(464, 220);
        this.groupBox1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.groupBox1.Name = "groupBox1";
        this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.groupBox1.Size = new System.Drawing.Size(144, 32);
        this.groupBox1.TabIndex = 169;
        this.groupBox1.TabStop = false;
        // 
        // ch1_s1g2_RB
        // 
        this.ch1_s1g2_RB.AutoSize = true;
        this.ch1_s1g2_RB.Location = new System.Drawing.Point(92, 12);
        this.ch1_s1g2_RB.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.ch1_s1g2_RB.Name = "ch1_s1g2_RB";
        this.ch1_s1g2_RB.Size = new System.Drawing.Size(46, 17);
        this.ch1_s1g2_RB.TabIndex = 40;
        this.ch1_s1g2_RB.TabStop = true;
        this.ch1_s1g2_RB.Text = "152";
        this.ch1_s1g2_RB.UseVisualStyleBackColor = true;
        // 
        // ch1_s1g0_RB
        // 
        this.ch1_s1g0_RB.AutoSize = true;
        this.ch1_s1g0_RB.Checked = true;
        this.ch1_s1g0_RB.Location = new System.Drawing.Point(8, 12);
        this.ch1_s1g0_RB.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.ch1_s1g0_RB.Name = "ch1_s1g0_RB";
        this.ch1_s1g0_RB.Size = new System.Drawing.Size(34, 17);
        this.ch1_s1g0_RB.TabIndex = 38;
        this.ch1_s1g0_RB.TabStop = true;
        this.ch1_s1g0_RB.Text = "1";
        this.ch1_s1g0_RB.UseVisualStyleBackColor = true;
        // 
        // ch1_s1g1_RB
        // 
        this.ch1_s1g1_RB.AutoSize = true;
        this.ch1_s1g1_RB.Location = new System.Drawing.Point(51, 12);
        this.ch1_s1g1_RB.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.ch1_s1g1_RB.Name = "ch1_s1g1_RB";
        this.ch1_s1g1_RB.Size = new System.Drawing.Size(34, 17);
        this.ch1_s1g1_RB.TabIndex = 39;
        this.ch1_s1g1_RB.Text = "8";
        this.ch1_s1g1_RB.UseVisualStyleBackColor = true;
        // 
        // label43
        // 
        this.label43.AutoSize = true;
        this.label43.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
        this.label43.Location = new System.Drawing.Point(821, 200);
        this.label43.Name = "label43";
        this.label43.Size = new System.Drawing.Size(129, 17);
        this.label43.TabIndex = 168;
        this.label43.Text = "Low pass filter (Hz)";
        // 
        // ch1EnableCheckBox
        // 
        this.ch1EnableCheckBox.AutoSize = true;
        this.ch1EnableCheckBox.Checked = true;
        this.ch1EnableCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
        this.ch1EnableCheckBox.Location = new System.Drawing.Point(67, 230);
        this.ch1EnableCheckBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.ch1EnableCheckBox.Name = "ch1EnableCheckBox";
        this.ch1EnableCheckBox.Size = new System.Drawing.Size(18, 17);
        this.ch1EnableCheckBox.TabIndex = 21;
        this.ch1EnableCheckBox.UseVisualStyleBackColor = true;
        // 
        // label18
        // 
        this.label18.AutoSize = true;
        this.label18.Location = new System.Drawing.Point(61, 202);
        this.label18.Name = "label18";
        this.label18.Size = new System.Drawing.Size(27, 17);
        this.label18.TabIndex = 101;
        this.label18.Text = "EN";
        // 
        // label15
        // 
        this.label15.AutoSize = true;
        this.label15.Location = new System.Drawing.Point(102, 200);
        this.label15.Name = "label15";
        this.label15.Size = new System.Drawing.Size(39, 17);
        this.label15.TabIndex = 139;
        this.label15.Text = "Input";
        // 
        // groupBox3
        // 
        this.groupBox3.Controls.Add(this.label78);
        this.groupBox3.Controls.Add(this.inputCALRB);
        this.groupBox3.Controls.Add(this.calValueTextBox);
        this.groupBox3.Controls.Add(this.inputGNDRB);
        this.groupBox3.Controls.Add(this.inputSensorRB);
        this.groupBox3.Location = new System.Drawing.Point(101, 219);
        this.groupBox3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.groupBox3.Name = "groupBox3";
        this.groupBox3.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.groupBox3.Size = new System.Drawing.Size(93, 194);
        this.groupBox3.TabIndex = 138;
        this.groupBox3.TabStop = false;
        // 
        // label78
        // 
        this.label78.AutoSize = true;
        this.label78.Location = new System.Drawing.Point(9, 135);
        this.label78.Name = "label78";
        this.label78.Size = new System.Drawing.Size(64, 17);
        this.label78.TabIndex = 176;
        this.label78.Text = "CAL(mV)";
        // 
        // inputCALRB
        // 
        this.inputCALRB.AutoSize = true;
        this.inputCALRB.Location = new System.Drawing.Point(5, 105);
        this.inputCALRB.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.inputCALRB.Name = "inputCALRB";
        this.inputCALRB.Size = new System.Drawing.Size(55, 21);
        this.inputCALRB.TabIndex = 29;
        this.inputCALRB.TabStop = true;
        this.inputCALRB.Text = "CAL";
        this.inputCALRB.UseVisualStyleBackColor = true;
        // 
        // calValueTextBox
        // 
        this.calValueTextBox.Location = new System.Drawing.Point(9, 158);
        this.calValueTextBox.Margin = new System.Windows.Forms.Padding(4);
        this.calValueTextBox.Name = "calValueTextBox";
        this.calValueTextBox.Size = new System.Drawing.Size(63, 23);
        this.calValueTextBox.TabIndex = 30;
        this.calValueTextBox.Text = "0";
        // 
        // inputGNDRB
        // 
        this.inputGNDRB.AutoSize = true;
        this.inputGNDRB.Location = new System.Drawing.Point(5, 64);
        this.inputGNDRB.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.inputGNDRB.Name = "inputGNDRB";
        this.inputGNDRB.Size = new System.Drawing.Size(60, 21);
        this.inputGNDRB.TabIndex = 28;
        this.inputGNDRB.TabStop = true;
        this.inputGNDRB.Text = "GND";
        this.inputGNDRB.UseVisualStyleBackColor = true;
        // 
        // inputSensorRB
        // 
        this.inputSensorRB.AutoSize = true;
        this.inputSensorRB.Checked = true;
        this.inputSensorRB.Location = new System.Drawing.Point(5, 21);
        this.inputSensorRB.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.inputSensorRB.Name = "inputSensorRB";
        this.inputSensorRB.Size = new System.Drawing.Size(74, 21);
        this.inputSensorRB.TabIndex = 27;
        this.inputSensorRB.TabStop = true;
        this.inputSensorRB.Text = "Sensor";
        this.inputSensorRB.UseVisualStyleBackColor = true;
        // 
        // label1
        // 
        this.label1.AutoSize = true;
        this.label1.Location = new System.Drawing.Point(21, 389);
        this.label1.Name = "label1";
        this.label1.Size = new System.Drawing.Size(35, 17);
        this.label1.TabIndex = 134;
        this.label1.Text = "CH6";
        // 
        // label23
        // 
        this.label23.AutoSize = true;
        this.label23.Location = new System.Drawing.Point(21, 229);
        this.label23.Name = "label23";
        this.label23.Size = new System.Drawing.Size(35, 17);
        this.label23.TabIndex = 100;
        this.label23.Text = "CH1";
        // 
        // label24
        // 
        this.label24.AutoSize = true;
        this.label24.Location = new System.Drawing.Point(21, 357);
        this.label24.Name = "label24";
        this.label24.Size = new System.Drawing.Size(35, 17);
        this.label24.TabIndex = 120;
        this.label24.Text = "CH5";
        // 
        // label25
        // 
        this.label25.AutoSize = true;
        this.label25.Location = new System.Drawing.Point(21, 325);
        this.label25.Name = "label25";
        this.label25.Size = new System.Drawing.Size(35, 17);
        this.label25.TabIndex = 118;
        this.label25.Text = "CH4";
        // 
        // label17
        // 
        this.label17.AutoSize = true;
        this.label17.Location = new System.Drawing.Point(21, 261);
        this.label17.Name = "label17";
        this.label17.Size = new System.Drawing.Size(35, 17);
        this.label17.TabIndex = 108;
        this.label17.Text = "CH2";
        // 
        // label16
        // 
        this.label16.AutoSize = true;
        this.label16.Location = new System.Drawing.Point(21, 293);
        this.label16.Name = "label16";
        this.label16.Size = new System.Drawing.Size(35, 17);
        this.label16.TabIndex = 110;
        this.label16.Text = "CH3";
        // 
        // groupBox14
        // 
        this.groupBox14.Controls.Add(this.immediateBT);
        this.groupBox14.Controls.Add(this.definedRB);
        this.groupBox14.Location = new System.Drawing.Point(17, 29);
        this.groupBox14.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.groupBox14.Name = "groupBox14";
        this.groupBox14.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.groupBox14.Size = new System.Drawing.Size(112, 87);
        this.groupBox14.TabIndex = 188;
        this.groupBox14.TabStop = false;
        // 
        // immediateBT
        // 
        this.immediateBT.AutoSize = true;
        this.immediateBT.Checked = true;
        this.immediateBT.Location = new System.Drawing.Point(6, 49);
        this.immediateBT.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.immediateBT.Name = "immediateBT";
        this.immediateBT.Size = new System.Drawing.Size(93, 21);
        this.immediateBT.TabIndex = 1;
        this.immediateBT.TabStop = true;
        this.immediateBT.Text = "Immediate";
        this.immediateBT.UseVisualStyleBackColor = true;
        this.immediateBT.CheckedChanged += new System.EventHandler(this.immediateBT_CheckedChanged);
        // 
        // definedRB
        // 
        this.definedRB.AutoSize = true;
        this.definedRB.Location = new System.Drawing.Point(5, 21);
        this.definedRB.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.definedRB.Name = "definedRB";
        this.definedRB.Size = new System.Drawing.Size(78, 21);
        this.definedRB.TabIndex = 0;
        this.definedRB.Text = "Defined";
        this.definedRB.UseVisualStyleBackColor = true;
        this.definedRB.CheckedChanged += new System.EventHandler(this.definedRB_CheckedChanged);
        // 
        // label19
        // 
        this.label19.AutoSize = true;
        this.label19.Location = new System.Drawing.Point(18, 8);
        this.label19.Name = "label19";
        this.label19.Size = new System.Drawing.Size(87, 17);
        this.label19.TabIndex = 189;
        this.label19.Text = "Starting time";
        // 
        // frameIndexUD
        // 
        this.frameIndexUD.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
        this.frameIndexUD.Location = new System.Drawing.Point(109, 206);
        this.frameIndexUD.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.frameIndexUD.Maximum = new decimal(new int[] {
            19,
            0,
            0,
            0});
        this.frameIndexUD.Name = "frameIndexUD";
        this.frameIndexUD.ReadOnly = true;
        this.frameIndexUD.Size = new System.Drawing.Size(50, 26);
        this.frameIndexUD.TabIndex = 10;
        this.frameIndexUD.ValueChanged += new System.EventHandler(this.frameIndexUD_ValueChanged);
        // 
        // label26
        // 
        this.label26.AutoSize = true;
        this.label26.Location = new System.Drawing.Point(17, 209);
        this.label26.Name = "label26";
        this.label26.Size = new System.Drawing.Size(85, 17);
        this.label26.TabIndex = 196;
        this.label26.Text = "Frame index";
        // 
        // label20
        // 
        this.label20.AutoSize = true;
        this.label20.Location = new System.Drawing.Point(137, 9);
        this.label20.Name = "label20";
        this.label20.Size = new System.Drawing.Size(133, 17);
        this.label20.TabIndex = 198;
        this.label20.Text = "Starting time setting";
        // 
        // groupBox28
        // 
        this.groupBox28.Controls.Add(this.label51);
        this.groupBox28.Controls.Add(this.label52);
        this.groupBox28.Controls.Add(this.streamStopHourUD1);
        this.groupBox28.Controls.Add(this.streamStopSecUD1);
        this.groupBox28.Controls.Add(this.streamStopMinUD1);
        this.groupBox28.Controls.Add(this.streamStartHourUD1);
        this.groupBox28.Controls.Add(this.streamStartSecUD1);
        this.groupBox28.Controls.Add(this.streamStartMinUD1);
        this.groupBox28.Controls.Add(this.label50);
        this.groupBox28.Controls.Add(this.label47);
        this.groupBox28.Controls.Add(this.Streaming);
        this.groupBox28.Controls.Add(this.streamStopHourUD);
        this.groupBox28.Controls.Add(this.streamStopSecUD);
        this.groupBox28.Controls.Add(this.streamStopMinUD);
        this.groupBox28.Controls.Add(this.streamStartHourUD);
        this.groupBox28.Controls.Add(this.streamStartSecUD);
        this.groupBox28.Controls.Add(this.streamStartMinUD);
        this.groupBox28.Controls.Add(this.label36);
        this.groupBox28.Controls.Add(this.label42);
        this.groupBox28.Controls.Add(this.label46);
        this.groupBox28.Controls.Add(this.applyTimeBT);
        this.groupBox28.Controls.Add(this.localTimeRB);
        this.groupBox28.Controls.Add(this.UTCRBTime);
        this.groupBox28.Controls.Add(this.stimeDateUD);
        this.groupBox28.Controls.Add(this.label32);
        this.groupBox28.Controls.Add(this.stimeHourUD);
        this.groupBox28.Controls.Add(this.stimeMonthUD);
        this.groupBox28.Controls.Add(this.stimeSecUD);
        this.groupBox28.Controls.Add(this.label31);
        this.groupBox28.Controls.Add(this.stimeMinUD);
        this.groupBox28.Controls.Add(this.stimeYearUD);
        this.groupBox28.Controls.Add(this.label27);
        this.groupBox28.Controls.Add(this.label30);
        this.groupBox28.Controls.Add(this.label28);
        this.groupBox28.Controls.Add(this.label29);
        this.groupBox28.Location = new System.Drawing.Point(137, 29);
        this.groupBox28.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.groupBox28.Name = "groupBox28";
        this.groupBox28.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.groupBox28.Size = new System.Drawing.Size(280, 173);
        this.groupBox28.TabIndex = 197;
        this.groupBox28.TabStop = false;
        // 
        // label51
        // 
        this.label51.AutoSize = true;
        this.label51.Location = new System.Drawing.Point(523, 76);
        this.label51.Name = "label51";
        this.label51.Size = new System.Drawing.Size(33, 17);
        this.label51.TabIndex = 243;
        this.label51.Text = "End";
        this.label51.Visible = false;
        // 
        // label52
        // 
        this.label52.AutoSize = true;
        this.label52.Location = new System.Drawing.Point(443, 76);
        this.label52.Name = "label52";
        this.label52.Size = new System.Drawing.Size(38, 17);
        this.label52.TabIndex = 242;
        this.label52.Text = "Start";
        this.label52.Visible = false;
        // 
        // streamStopHourUD1
        // 
        this.streamStopHourUD1.Location = new System.Drawing.Point(504, 100);
        this.streamStopHourUD1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.streamStopHourUD1.Maximum = new decimal(new int[] {
            23,
            0,
            0,
            0});
        this.streamStopHourUD1.Name = "streamStopHourUD1";
        this.streamStopHourUD1.Size = new System.Drawing.Size(64, 22);
        this.streamStopHourUD1.TabIndex = 239;
        this.streamStopHourUD1.Visible = false;
        // 
        // streamStopSecUD1
        // 
        this.streamStopSecUD1.Location = new System.Drawing.Point(504, 148);
        this.streamStopSecUD1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.streamStopSecUD1.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
        this.streamStopSecUD1.Name = "streamStopSecUD1";
        this.streamStopSecUD1.Size = new System.Drawing.Size(64, 22);
        this.streamStopSecUD1.TabIndex = 241;
        this.streamStopSecUD1.Visible = false;
        // 
        // streamStopMinUD1
        // 
        this.streamStopMinUD1.Location = new System.Drawing.Point(504, 124);
        this.streamStopMinUD1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.streamStopMinUD1.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
        this.streamStopMinUD1.Name = "streamStopMinUD1";
        this.streamStopMinUD1.Size = new System.Drawing.Size(64, 22);
        this.streamStopMinUD1.TabIndex = 240;
        this.streamStopMinUD1.Visible = false;
        // 
        // streamStartHourUD1
        // 
        this.streamStartHourUD1.Location = new System.Drawing.Point(432, 99);
        this.streamStartHourUD1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.streamStartHourUD1.Maximum = new decimal(new int[] {
            23,
            0,
            0,
            0});
        this.streamStartHourUD1.Name = "streamStartHourUD1";
        this.streamStartHourUD1.Size = new System.Drawing.Size(64, 22);
        this.streamStartHourUD1.TabIndex = 236;
        this.streamStartHourUD1.Visible = false;
        // 
        // streamStartSecUD1
        // 
        this.streamStartSecUD1.Location = new System.Drawing.Point(432, 147);
        this.streamStartSecUD1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.streamStartSecUD1.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
        this.streamStartSecUD1.Name = "streamStartSecUD1";
        this.streamStartSecUD1.Size = new System.Drawing.Size(64, 22);
        this.streamStartSecUD1.TabIndex = 238;
        this.streamStartSecUD1.Visible = false;
        // 
        // streamStartMinUD1
        // 
        this.streamStartMinUD1.Location = new System.Drawing.Point(432, 123);
        this.streamStartMinUD1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.streamStartMinUD1.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
        this.streamStartMinUD1.Name = "streamStartMinUD1";
        this.streamStartMinUD1.Size = new System.Drawing.Size(64, 22);
        this.streamStartMinUD1.TabIndex = 237;
        this.streamStartMinUD1.Visible = false;
        // 
        // label50
        // 
        this.label50.AutoSize = true;
        this.label50.Location = new System.Drawing.Point(348, 76);
        this.label50.Name = "label50";
        this.label50.Size = new System.Drawing.Size(33, 17);
        this.label50.TabIndex = 235;
        this.label50.Text = "End";
        this.label50.Visible = false;
        // 
        // label47
        // 
        this.label47.AutoSize = true;
        this.label47.Location = new System.Drawing.Point(268, 76);
        this.label47.Name = "label47";
        this.label47.Size = new System.Drawing.Size(38, 17);
        this.label47.TabIndex = 234;
        this.label47.Text = "Start";
        this.label47.Visible = false;
        // 
        // Streaming
        // 
        this.Streaming.AutoSize = true;
        this.Streaming.Location = new System.Drawing.Point(319, 56);
        this.Streaming.Name = "Streaming";
        this.Streaming.Size = new System.Drawing.Size(168, 17);
        this.Streaming.TabIndex = 233;
        this.Streaming.Text = "Automatic data streaming";
        this.Streaming.Visible = false;
        // 
        // streamStopHourUD
        // 
        this.streamStopHourUD.Location = new System.Drawing.Point(338, 99);
        this.streamStopHourUD.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.streamStopHourUD.Maximum = new decimal(new int[] {
            23,
            0,
            0,
            0});
        this.streamStopHourUD.Name = "streamStopHourUD";
        this.streamStopHourUD.Size = new System.Drawing.Size(64, 22);
        this.streamStopHourUD.TabIndex = 230;
        this.streamStopHourUD.Visible = false;
        // 
        // streamStopSecUD
        // 
        this.streamStopSecUD.Location = new System.Drawing.Point(338, 147);
        this.streamStopSecUD.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.streamStopSecUD.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
        this.streamStopSecUD.Name = "streamStopSecUD";
        this.streamStopSecUD.Size = new System.Drawing.Size(64, 22);
        this.streamStopSecUD.TabIndex = 232;
        this.streamStopSecUD.Visible = false;
        // 
        // streamStopMinUD
        // 
        this.streamStopMinUD.Location = new System.Drawing.Point(338, 123);
        this.streamStopMinUD.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.streamStopMinUD.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
        this.streamStopMinUD.Name = "streamStopMinUD";
        this.streamStopMinUD.Size = new System.Drawing.Size(64, 22);
        this.streamStopMinUD.TabIndex = 231;
        this.streamStopMinUD.Visible = false;
        // 
        // streamStartHourUD
        // 
        this.streamStartHourUD.Location = new System.Drawing.Point(266, 98);
        this.streamStartHourUD.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.streamStartHourUD.Maximum = new decimal(new int[] {
            23,
            0,
            0,
            0});
        this.streamStartHourUD.Name = "streamStartHourUD";
        this.streamStartHourUD.Size = new System.Drawing.Size(64, 22);
        this.streamStartHourUD.TabIndex = 224;
        this.streamStartHourUD.Visible = false;
        // 
        // streamStartSecUD
        // 
        this.streamStartSecUD.Location = new System.Drawing.Point(266, 146);
        this.streamStartSecUD.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.streamStartSecUD.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
        this.streamStartSecUD.Name = "streamStartSecUD";
        this.streamStartSecUD.Size = new System.Drawing.Size(64, 22);
        this.streamStartSecUD.TabIndex = 226;
        this.streamStartSecUD.Visible = false;
        // 
        // streamStartMinUD
        // 
        this.streamStartMinUD.Location = new System.Drawing.Point(266, 122);
        this.streamStartMinUD.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.streamStartMinUD.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
        this.streamStartMinUD.Name = "streamStartMinUD";
        this.streamStartMinUD.Size = new System.Drawing.Size(64, 22);
        this.streamStartMinUD.TabIndex = 225;
        this.streamStartMinUD.Visible = false;
        // 
        // label36
        // 
        this.label36.AutoSize = true;
        this.label36.Location = new System.Drawing.Point(206, 149);
        this.label36.Name = "label36";
        this.label36.Size = new System.Drawing.Size(56, 17);
        this.label36.TabIndex = 229;
        this.label36.Text = "Second";
        this.label36.Visible = false;
        // 
        // label42
        // 
        this.label42.AutoSize = true;
        this.label42.Location = new System.Drawing.Point(212, 125);
        this.label42.Name = "label42";
        this.label42.Size = new System.Drawing.Size(50, 17);
        this.label42.TabIndex = 228;
        this.label42.Text = "Minute";
        this.label42.Visible = false;
        // 
        // label46
        // 
        this.label46.AutoSize = true;
        this.label46.Location = new System.Drawing.Point(223, 101);
        this.label46.Name = "label46";
        this.label46.Size = new System.Drawing.Size(39, 17);
        this.label46.TabIndex = 227;
        this.label46.Text = "Hour";
        this.label46.Visible = false;
        // 
        // applyTimeBT
        // 
        this.applyTimeBT.Location = new System.Drawing.Point(145, 66);
        this.applyTimeBT.Name = "applyTimeBT";
        this.applyTimeBT.Size = new System.Drawing.Size(80, 30);
        this.applyTimeBT.TabIndex = 205;
        this.applyTimeBT.Text = "Apply";
        this.applyTimeBT.UseVisualStyleBackColor = true;
        this.applyTimeBT.Click += new System.EventHandler(this.applyTimeBT_Click);
        // 
        // localTimeRB
        // 
        this.localTimeRB.AutoSize = true;
        this.localTimeRB.Location = new System.Drawing.Point(146, 38);
        this.localTimeRB.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.localTimeRB.Name = "localTimeRB";
        this.localTimeRB.Size = new System.Drawing.Size(110, 21);
        this.localTimeRB.TabIndex = 9;
        this.localTimeRB.TabStop = true;
        this.localTimeRB.Text = "PC local time";
        this.localTimeRB.UseVisualStyleBackColor = true;
        this.localTimeRB.CheckedChanged += new System.EventHandler(this.localTimeRB_CheckedChanged);
        // 
        // UTCRBTime
        // 
        this.UTCRBTime.AutoSize = true;
        this.UTCRBTime.Checked = true;
        this.UTCRBTime.Location = new System.Drawing.Point(145, 13);
        this.UTCRBTime.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.UTCRBTime.Name = "UTCRBTime";
        this.UTCRBTime.Size = new System.Drawing.Size(87, 21);
        this.UTCRBTime.TabIndex = 8;
        this.UTCRBTime.TabStop = true;
        this.UTCRBTime.Text = "UTC time";
        this.UTCRBTime.UseVisualStyleBackColor = true;
        this.UTCRBTime.CheckedChanged += new System.EventHandler(this.UTCRBTime_CheckedChanged);
        // 
        // stimeDateUD
        // 
        this.stimeDateUD.Location = new System.Drawing.Point(68, 60);
        this.stimeDateUD.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.stimeDateUD.Maximum = new decimal(new int[] {
            31,
            0,
            0,
            0});
        this.stimeDateUD.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
        this.stimeDateUD.Name = "stimeDateUD";
        this.stimeDateUD.Size = new System.Drawing.Size(64, 22);
        this.stimeDateUD.TabIndex = 4;
        this.stimeDateUD.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
        // 
        // label32
        // 
        this.label32.AutoSize = true;
        this.label32.Location = new System.Drawing.Point(27, 63);
        this.label32.Name = "label32";
        this.label32.Size = new System.Drawing.Size(38, 17);
        this.label32.TabIndex = 201;
        this.label32.Text = "Date";
        // 
        // stimeHourUD
        // 
        this.stimeHourUD.Location = new System.Drawing.Point(69, 84);
        this.stimeHourUD.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.stimeHourUD.Maximum = new decimal(new int[] {
            23,
            0,
            0,
            0});
        this.stimeHourUD.Name = "stimeHourUD";
        this.stimeHourUD.Size = new System.Drawing.Size(64, 22);
        this.stimeHourUD.TabIndex = 5;
        // 
        // stimeMonthUD
        // 
        this.stimeMonthUD.Location = new System.Drawing.Point(69, 36);
        this.stimeMonthUD.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.stimeMonthUD.Maximum = new decimal(new int[] {
            12,
            0,
            0,
            0});
        this.stimeMonthUD.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
        this.stimeMonthUD.Name = "stimeMonthUD";
        this.stimeMonthUD.Size = new System.Drawing.Size(64, 22);
        this.stimeMonthUD.TabIndex = 3;
        this.stimeMonthUD.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
        // 
        // stimeSecUD
        // 
        this.stimeSecUD.Location = new System.Drawing.Point(69, 132);
        this.stimeSecUD.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.stimeSecUD.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
        this.stimeSecUD.Name = "stimeSecUD";
        this.stimeSecUD.Size = new System.Drawing.Size(64, 22);
        this.stimeSecUD.TabIndex = 7;
        // 
        // label31
        // 
        this.label31.AutoSize = true;
        this.label31.Location = new System.Drawing.Point(18, 39);
        this.label31.Name = "label31";
        this.label31.Size = new System.Drawing.Size(47, 17);
        this.label31.TabIndex = 199;
        this.label31.Text = "Month";
        // 
        // stimeMinUD
        // 
        this.stimeMinUD.Location = new System.Drawing.Point(69, 108);
        this.stimeMinUD.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.stimeMinUD.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
        this.stimeMinUD.Name = "stimeMinUD";
        this.stimeMinUD.Size = new System.Drawing.Size(64, 22);
        this.stimeMinUD.TabIndex = 6;
        // 
        // stimeYearUD
        // 
        this.stimeYearUD.Increment = new decimal(new int[] {
            2000,
            0,
            0,
            0});
        this.stimeYearUD.Location = new System.Drawing.Point(70, 12);
        this.stimeYearUD.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.stimeYearUD.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
        this.stimeYearUD.Name = "stimeYearUD";
        this.stimeYearUD.Size = new System.Drawing.Size(64, 22);
        this.stimeYearUD.TabIndex = 2;
        this.stimeYearUD.Value = new decimal(new int[] {
            2000,
            0,
            0,
            0});
        // 
        // label27
        // 
        this.label27.AutoSize = true;
        this.label27.Location = new System.Drawing.Point(9, 135);
        this.label27.Name = "label27";
        this.label27.Size = new System.Drawing.Size(56, 17);
        this.label27.TabIndex = 182;
        this.label27.Text = "Second";
        // 
        // label30
        // 
        this.label30.AutoSize = true;
        this.label30.Location = new System.Drawing.Point(27, 15);
        this.label30.Name = "label30";
        this.label30.Size = new System.Drawing.Size(38, 17);
        this.label30.TabIndex = 186;
        this.label30.Text = "Year";
        // 
        // label28
        // 
        this.label28.AutoSize = true;
        this.label28.Location = new System.Drawing.Point(15, 111);
        this.label28.Name = "label28";
        this.label28.Size = new System.Drawing.Size(50, 17);
        this.label28.TabIndex = 180;
        this.label28.Text = "Minute";
        // 
        // label29
        // 
        this.label29.AutoSize = true;
        this.label29.Location = new System.Drawing.Point(26, 87);
        this.label29.Name = "label29";
        this.label29.Size = new System.Drawing.Size(39, 17);
        this.label29.TabIndex = 178;
        this.label29.Text = "Hour";
        // 
        // saveToFileBT
        // 
        this.saveToFileBT.Location = new System.Drawing.Point(792, 11);
        this.saveToFileBT.Name = "saveToFileBT";
        this.saveToFileBT.Size = new System.Drawing.Size(126, 34);
        this.saveToFileBT.TabIndex = 199;
        this.saveToFileBT.Text = "Save to file";
        this.saveToFileBT.UseVisualStyleBackColor = true;
        this.saveToFileBT.Click += new System.EventHandler(this.saveToFileBT_Click);
        // 
        // openFileBT
        // 
        this.openFileBT.Location = new System.Drawing.Point(792, 48);
        this.openFileBT.Name = "openFileBT";
        this.openFileBT.Size = new System.Drawing.Size(126, 34);
        this.openFileBT.TabIndex = 200;
        this.openFileBT.Text = "Open from file";
        this.openFileBT.UseVisualStyleBackColor = true;
        this.openFileBT.Click += new System.EventHandler(this.openFileBT_Click);
        // 
        // downloadBT
        // 
        this.downloadBT.Location = new System.Drawing.Point(792, 85);
        this.downloadBT.Name = "downloadBT";
        this.downloadBT.Size = new System.Drawing.Size(126, 34);
        this.downloadBT.TabIndex = 201;
        this.downloadBT.Text = "Download to unit";
        this.downloadBT.UseVisualStyleBackColor = true;
        this.downloadBT.Click += new System.EventHandler(this.downloadBT_Click);
        // 
        // saveCurrentFrameButton
        // 
        this.saveCurrentFrameButton.Location = new System.Drawing.Point(170, 206);
        this.saveCurrentFrameButton.Name = "saveCurrentFrameButton";
        this.saveCurrentFrameButton.Size = new System.Drawing.Size(62, 27);
        this.saveCurrentFrameButton.TabIndex = 11;
        this.saveCurrentFrameButton.Text = "Save";
        this.saveCurrentFrameButton.UseVisualStyleBackColor = true;
        this.saveCurrentFrameButton.Click += new System.EventHandler(this.saveCurrentFrameButton_Click);
        // 
        // openFileDialog1
        // 
        this.openFileDialog1.DefaultExt = "seq";
        this.openFileDialog1.Filter = "acq. sequence files |*.seq|All files|*.*";
        // 
        // saveFileDialog1
        // 
        this.saveFileDialog1.DefaultExt = "seq";
        this.saveFileDialog1.FileName = "default";
        this.saveFileDialog1.Filter = "acq. sequence files |*.seq|All files|*.*";
        // 
        // turnOffcheckBox
        // 
        this.turnOffcheckBox.AutoSize = true;
        this.turnOffcheckBox.Location = new System.Drawing.Point(930, 13);
        this.turnOffcheckBox.Name = "turnOffcheckBox";
        this.turnOffcheckBox.Size = new System.Drawing.Size(195, 21);
        this.turnOffcheckBox.TabIndex = 203;
        this.turnOffcheckBox.Text = "Turn off power when done";
        this.turnOffcheckBox.UseVisualStyleBackColor = true;
        // 
        // startSeqButton
        // 
        this.startSeqButton.Location = new System.Drawing.Point(792, 122);
        this.startSeqButton.Name = "startSeqButton";
        this.startSeqButton.Size = new System.Drawing.Size(126, 34);
        this.startSeqButton.TabIndex = 204;
        this.startSeqButton.Text = "Start sequence";
        this.startSeqButton.UseVisualStyleBackColor = true;
        this.startSeqButton.Click += new System.EventHandler(this.startSeqButton_Click);
        // 
        // label45
        // 
        this.label45.AutoSize = true;
        this.label45.Location = new System.Drawing.Point(924, 108);
        this.label45.Name = "label45";
        this.label45.Size = new System.Drawing.Size(134, 17);
        this.label45.TabIndex = 206;
        this.label45.Text = "Starting frame index";
        // 
        // startingIndexUD
        // 
        this.startingIndexUD.Location = new System.Drawing.Point(929, 129);
        this.startingIndexUD.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.startingIndexUD.Maximum = new decimal(new int[] {
            19,
            0,
            0,
            0});
        this.startingIndexUD.Name = "startingIndexUD";
        this.startingIndexUD.ReadOnly = true;
        this.startingIndexUD.Size = new System.Drawing.Size(44, 22);
        this.startingIndexUD.TabIndex = 205;
        this.startingIndexUD.ValueChanged += new System.EventHandler(this.startingIndexUD_ValueChanged);
        // 
        // stopSeqButton
        // 
        this.stopSeqButton.Location = new System.Drawing.Point(792, 159);
        this.stopSeqButton.Name = "stopSeqButton";
        this.stopSeqButton.Size = new System.Drawing.Size(126, 34);
        this.stopSeqButton.TabIndex = 207;
        this.stopSeqButton.Text = "Stop sequence";
        this.stopSeqButton.UseVisualStyleBackColor = true;
        this.stopSeqButton.Click += new System.EventHandler(this.stopSeqButton_Click);
        // 
        // toolTip1
        // 
        this.toolTip1.AutomaticDelay = 2000;
        this.toolTip1.AutoPopDelay = 20000;
        this.toolTip1.InitialDelay = 2000;
        this.toolTip1.ReshowDelay = 400;
        // 
        // closeBT
        // 
        this.closeBT.Location = new System.Drawing.Point(792, 196);
        this.closeBT.Name = "closeBT";
        this.closeBT.Size = new System.Drawing.Size(126, 34);
        this.closeBT.TabIndex = 209;
        this.closeBT.Text = "Close";
        this.closeBT.UseVisualStyleBackColor = true;
        this.closeBT.Click += new System.EventHandler(this.closeBT_Click);
        // 
        // button1
        // 
        this.button1.Location = new System.Drawing.Point(927, 209);
        this.button1.Name = "button1";
        this.button1.Size = new System.Drawing.Size(136, 27);
        this.button1.TabIndex = 210;
        this.button1.Text = "Clear ALL frames";
        this.button1.UseVisualStyleBackColor = true;
        this.button1.Click += new System.EventHandler(this.button1_Click);
        // 
        // rpDailyCB
        // 
        this.rpDailyCB.AutoSize = true;
        this.rpDailyCB.Checked = true;
        this.rpDailyCB.CheckState = System.Windows.Forms.CheckState.Checked;
        this.rpDailyCB.Location = new System.Drawing.Point(930, 40);
        this.rpDailyCB.Name = "rpDailyCB";
        this.rpDailyCB.Size = new System.Drawing.Size(201, 21);
        this.rpDailyCB.TabIndex = 211;
        this.rpDailyCB.Text = "Repeat this sequence daily";
        this.rpDailyCB.UseVisualStyleBackColor = true;
        // 
        // ProcessSetupForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.AutoScroll = true;
        this.AutoSize = true;
        this.ClientSize = new System.Drawing.Size(1185, 687);
        this.Controls.Add(this.rpDailyCB);
        this.Controls.Add(this.button1);
        this.Controls.Add(this.closeBT);
        this.Controls.Add(this.stopSeqButton);
        this.Controls.Add(this.label45);
        this.Controls.Add(this.startingIndexUD);
        this.Controls.Add(this.startSeqButton);
        this.Controls.Add(this.turnOffcheckBox);
        this.Controls.Add(this.saveCurrentFrameButton);
        this.Controls.Add(this.downloadBT);
        this.Controls.Add(this.openFileBT);
        this.Controls.Add(this.saveToFileBT);
        this.Controls.Add(this.label20);
        this.Controls.Add(this.groupBox28);
        this.Controls.Add(this.label26);
        this.Controls.Add(this.frameIndexUD);
        this.Controls.Add(this.label19);
        this.Controls.Add(this.groupBox14);
        this.Controls.Add(this.groupBox2);
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.Name = "ProcessSetupForm";
        this.Text = "Program acquisition sequence";
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ProcessSetupForm_FormClosing);
        this.groupBox2.ResumeLayout(false);
        this.groupBox2.PerformLayout();
        this.groupBox5.ResumeLayout(false);
        this.groupBox5.PerformLayout();
        this.groupBox12.ResumeLayout(false);
        this.groupBox12.PerformLayout();
        this.groupBox27.ResumeLayout(false);
        this.groupBox27.PerformLayout();
        this.groupBox11.ResumeLayout(false);
        this.groupBox11.PerformLayout();
        this.groupBox10.ResumeLayout(false);
        this.groupBox10.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.dTimeHourUD)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dTimeSecUD)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dTimeMinUD)).EndInit();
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
        this.groupBox9.ResumeLayout(false);
        this.groupBox9.PerformLayout();
        this.groupBox18.ResumeLayout(false);
        this.groupBox18.PerformLayout();
        this.groupBox7.ResumeLayout(false);
        this.groupBox7.PerformLayout();
        this.groupBox17.ResumeLayout(false);
        this.groupBox17.PerformLayout();
        this.groupBox4.ResumeLayout(false);
        this.groupBox4.PerformLayout();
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
        this.groupBox14.ResumeLayout(false);
        this.groupBox14.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.frameIndexUD)).EndInit();
        this.groupBox28.ResumeLayout(false);
        this.groupBox28.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.streamStopHourUD1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.streamStopSecUD1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.streamStopMinUD1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.streamStartHourUD1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.streamStartSecUD1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.streamStartMinUD1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.streamStopHourUD)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.streamStopSecUD)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.streamStopMinUD)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.streamStartHourUD)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.streamStartSecUD)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.streamStartMinUD)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.stimeDateUD)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.stimeHourUD)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.stimeMonthUD)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.stimeSecUD)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.stimeMinUD)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.stimeYearUD)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.startingIndexUD)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();

    }
  }
}
