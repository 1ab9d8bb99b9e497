namespace QUADATRA
{
    partial class mainForm
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.setToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.serialPortToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.uSBOrEVDEVAN300ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.wIFIToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.wirelessNetworkToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.evdeVan820WIFISettingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.evdeVan820WIFISettingToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.pCToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SystemtoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.systemInformationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gainCalibrationToolStripMI = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.turnLEDsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.oNToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.oFFToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.systemLockToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.oNToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.oFFToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.saveSettingONMI = new System.Windows.Forms.ToolStripMenuItem();
            this.saveSettingOFFMI = new System.Windows.Forms.ToolStripMenuItem();
            this.powerManagementToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.external11VToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.extPWONMI = new System.Windows.Forms.ToolStripMenuItem();
            this.extPWOFFMI = new System.Windows.Forms.ToolStripMenuItem();
            this.gPSPowerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.GPSPWRONMI = new System.Windows.Forms.ToolStripMenuItem();
            this.GPSPWROFFMI = new System.Windows.Forms.ToolStripMenuItem();
            this.ovenControlledOscillaotorPowerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.OCOPWONMI = new System.Windows.Forms.ToolStripMenuItem();
            this.OCOPWROFFMI = new System.Windows.Forms.ToolStripMenuItem();
            this.turnOFFKMS820PowerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.sendPCTimeToolStripMI = new System.Windows.Forms.ToolStripMenuItem();
            this.gPSMoniToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.acquisitionSettingToolStripMI = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            this.AcqSeqtoolStripMI = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.fluxgateInformationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.closeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.binaryToASCIIToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.chMappingMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.mergeBinaryFilesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dataProcessingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.licenseFileGenerationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.quickHelpMenueItem = new System.Windows.Forms.ToolStripMenuItem();
            this.userManualtoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.evdeVan820UnitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.evdeVan300WirelessAdaptorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.softwarefirwmUpdateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.displayToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.scopeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rawDataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.commandToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.scriptCommandsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.enterHexCommandToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolResetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.setSystemTimeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.acqONToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.acqOFFToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.logToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.calHToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.calLToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zeroToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gainToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gain0ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gain1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gain2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.internalVerificationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.invrfONToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.invrfOFFToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.externalVerificationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.extvrfONToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exvrfOFFToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bypassElectrodeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bypassONToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bypassOFFToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.setVRFFreqtoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hz001ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hz005ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.hz05ToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.hz20ToolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.hz100ToolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.hz250ToolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.executeFluxCompensationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.disconnectStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.ConnectRS232StripButton = new System.Windows.Forms.ToolStripButton();
            this.sendHeadertoolStripButton = new System.Windows.Forms.ToolStripButton();
            this.StreammingOntoolStripButton = new System.Windows.Forms.ToolStripButton();
            this.StreammingOfftoolStripButton = new System.Windows.Forms.ToolStripButton();
            this.acqtoolStripButton = new System.Windows.Forms.ToolStripButton();
            this.stopACQtoolStripButton = new System.Windows.Forms.ToolStripButton();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.label77 = new System.Windows.Forms.Label();
            this.main_snTB = new System.Windows.Forms.TextBox();
            this.label86 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.main_wifiComPortLabel = new System.Windows.Forms.Label();
            this.main_wifiComPortStatus = new System.Windows.Forms.Button();
            this.main_evdevan300wirelesslabel = new System.Windows.Forms.Label();
            this.main_evdevan820usbLabel = new System.Windows.Forms.Label();
            this.main_evdevanWirelessStatus = new System.Windows.Forms.Button();
            this.main_evdevanUSBStatus = new System.Windows.Forms.Button();
            this.Main_ComRB = new System.Windows.Forms.RadioButton();
            this.Main_BatteryRB = new System.Windows.Forms.RadioButton();
            this.Main_GPSRB = new System.Windows.Forms.RadioButton();
            this.Main_SystemRB = new System.Windows.Forms.RadioButton();
            this.Main_SDRB = new System.Windows.Forms.RadioButton();
            this.chCtrlPanel = new System.Windows.Forms.Panel();
            this.autoScaleButton = new System.Windows.Forms.Button();
            this.minlabel = new System.Windows.Forms.Label();
            this.maxlabel = new System.Windows.Forms.Label();
            this.groupBox33 = new System.Windows.Forms.GroupBox();
            this.Enlabel = new System.Windows.Forms.Label();
            this.dispLabel = new System.Windows.Forms.Label();
            this.chartPanel = new System.Windows.Forms.Panel();
            this.xUnitlabel = new System.Windows.Forms.Label();
            this.scopePanel = new System.Windows.Forms.Panel();
            this.timescaleTrackBar = new System.Windows.Forms.TrackBar();
            this.triggerDisplayCB = new System.Windows.Forms.CheckBox();
            this.timeSpanDecreaseButton = new System.Windows.Forms.Button();
            this.stoprunButton = new System.Windows.Forms.Button();
            this.label79 = new System.Windows.Forms.Label();
            this.label80 = new System.Windows.Forms.Label();
            this.timeSpanIncreaseButton = new System.Windows.Forms.Button();
            this.setScalebutton = new System.Windows.Forms.Button();
            this.groupBoxSource = new System.Windows.Forms.GroupBox();
            this.label28 = new System.Windows.Forms.Label();
            this.label69 = new System.Windows.Forms.Label();
            this.spantextBox = new System.Windows.Forms.TextBox();
            this.cursorXTextBox = new System.Windows.Forms.TextBox();
            this.cursorYTextBox = new System.Windows.Forms.TextBox();
            this.label81 = new System.Windows.Forms.Label();
            this.label82 = new System.Windows.Forms.Label();
            this.groupBox30 = new System.Windows.Forms.GroupBox();
            this.thresholDownButton = new System.Windows.Forms.Button();
            this.thresholdUpButton = new System.Windows.Forms.Button();
            this.label74 = new System.Windows.Forms.Label();
            this.label83 = new System.Windows.Forms.Label();
            this.label84 = new System.Windows.Forms.Label();
            this.threshHoldTextBox = new System.Windows.Forms.TextBox();
            this.label85 = new System.Windows.Forms.Label();
            this.groupBox31 = new System.Windows.Forms.GroupBox();
            this.label13 = new System.Windows.Forms.Label();
            this.risingEdgeradioButton = new System.Windows.Forms.RadioButton();
            this.fallingEdgeradioButton = new System.Windows.Forms.RadioButton();
            this.groupBox32 = new System.Windows.Forms.GroupBox();
            this.label71 = new System.Windows.Forms.Label();
            this.autoModeradioButton = new System.Windows.Forms.RadioButton();
            this.normalModeradioButton = new System.Windows.Forms.RadioButton();
            this.y4label = new System.Windows.Forms.Label();
            this.y3label = new System.Windows.Forms.Label();
            this.y2label = new System.Windows.Forms.Label();
            this.y1label = new System.Windows.Forms.Label();
            this.x4label = new System.Windows.Forms.Label();
            this.y0label = new System.Windows.Forms.Label();
            this.x3label = new System.Windows.Forms.Label();
            this.x2label = new System.Windows.Forms.Label();
            this.x0label = new System.Windows.Forms.Label();
            this.x1label = new System.Windows.Forms.Label();
            this.yUnitlabel = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.groupBoxUTM = new System.Windows.Forms.GroupBox();
            this.label94 = new System.Windows.Forms.Label();
            this.label93 = new System.Windows.Forms.Label();
            this.UTM_Y_TB = new System.Windows.Forms.TextBox();
            this.UTM_X_TB = new System.Windows.Forms.TextBox();
            this.UTM_acqDateTextBox = new System.Windows.Forms.TextBox();
            this.label88 = new System.Windows.Forms.Label();
            this.label89 = new System.Windows.Forms.Label();
            this.UTM_acqTimeTextBox = new System.Windows.Forms.TextBox();
            this.label90 = new System.Windows.Forms.Label();
            this.UTM_HMS = new System.Windows.Forms.Label();
            this.UTM_HMS_TB = new System.Windows.Forms.TextBox();
            this.ZoneTB = new System.Windows.Forms.Label();
            this.UTM_Zone_TB = new System.Windows.Forms.TextBox();
            this.label87 = new System.Windows.Forms.Label();
            this.UTMCB = new System.Windows.Forms.CheckBox();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.wifiComPortLabel = new System.Windows.Forms.Label();
            this.wifiComPortStatus = new System.Windows.Forms.Button();
            this.evdevan300wirelesslabel = new System.Windows.Forms.Label();
            this.evdevan820usbLabel = new System.Windows.Forms.Label();
            this.evdevanWirelessStatus = new System.Windows.Forms.Button();
            this.evdevanUSBStatus = new System.Windows.Forms.Button();
            this.enPCfileSavingCheckbox = new System.Windows.Forms.CheckBox();
            this.rvIndicationRB = new System.Windows.Forms.RadioButton();
            this.label35 = new System.Windows.Forms.Label();
            this.sendHeaderIDTextBox = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.sendPacketIDTextBox = new System.Windows.Forms.TextBox();
            this.label76 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.rs232DataChecksumErrorradioButton = new System.Windows.Forms.RadioButton();
            this.fileSizeTextBox = new System.Windows.Forms.TextBox();
            this.label47 = new System.Windows.Forms.Label();
            this.filePathButton = new System.Windows.Forms.Button();
            this.commPacketErrorCheckBox = new System.Windows.Forms.RadioButton();
            this.filePathTextBox = new System.Windows.Forms.TextBox();
            this.commBaudRateTextBox = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.label10 = new System.Windows.Forms.Label();
            this.seqFrameIndexTextBox = new System.Windows.Forms.TextBox();
            this.SDMemorylowRB = new System.Windows.Forms.RadioButton();
            this.filesavingpercentLabel = new System.Windows.Forms.Label();
            this.SDUsedSpacePercentLabel = new System.Windows.Forms.Label();
            this.SDUsedspaceProgressBar = new System.Windows.Forms.ProgressBar();
            this.sendingBufferprogressBar = new System.Windows.Forms.ProgressBar();
            this.savingBufferprogressBar = new System.Windows.Forms.ProgressBar();
            this.label73 = new System.Windows.Forms.Label();
            this.sendingBufferPercentLabel = new System.Windows.Forms.Label();
            this.savingBufferPercentLabel = new System.Windows.Forms.Label();
            this.label70 = new System.Windows.Forms.Label();
            this.label68 = new System.Windows.Forms.Label();
            this.SDFreespaceTextBox = new System.Windows.Forms.TextBox();
            this.label67 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.savePacketIDtextBox = new System.Windows.Forms.TextBox();
            this.fileSavingprogressBar = new System.Windows.Forms.ProgressBar();
            this.label26 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.sdFileNametextBox = new System.Windows.Forms.TextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.sdFileIndextextBox = new System.Windows.Forms.TextBox();
            this.label44 = new System.Windows.Forms.Label();
            this.sdFileNumLimittextBox = new System.Windows.Forms.TextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.sdFileSizetextBox = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.samplingFreqcomboBox = new System.Windows.Forms.ComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label91 = new System.Windows.Forms.Label();
            this.FG_totalTB = new System.Windows.Forms.TextBox();
            this.label92 = new System.Windows.Forms.Label();
            this.label95 = new System.Windows.Forms.Label();
            this.label96 = new System.Windows.Forms.Label();
            this.FG_zTB = new System.Windows.Forms.TextBox();
            this.FG_yTB = new System.Windows.Forms.TextBox();
            this.FG_xTB = new System.Windows.Forms.TextBox();
            this.FluxgateCB = new System.Windows.Forms.CheckBox();
            this.coilDRVcheckBox = new System.Windows.Forms.CheckBox();
            this.cycleTimeUpDownLabel = new System.Windows.Forms.Label();
            this.label72 = new System.Windows.Forms.Label();
            this.cycleUpDown = new System.Windows.Forms.NumericUpDown();
            this.applyOffsetBT = new System.Windows.Forms.Button();
            this.autOffsetBT = new System.Windows.Forms.Button();
            this.ch6EnableCheckBox = new System.Windows.Forms.CheckBox();
            this.ch5EnableCheckBox = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.autoOffsetGainBT = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.ch1DAtextBox = new System.Windows.Forms.TextBox();
            this.ch4DAtextBox = new System.Windows.Forms.TextBox();
            this.ch3DAtextBox = new System.Windows.Forms.TextBox();
            this.ch2DAtextBox = new System.Windows.Forms.TextBox();
            this.ch6DAtextBox = new System.Windows.Forms.TextBox();
            this.ch5DAtextBox = new System.Windows.Forms.TextBox();
            this.ch4EnableCheckBox = new System.Windows.Forms.CheckBox();
            this.ch3EnableCheckBox = new System.Windows.Forms.CheckBox();
            this.ch2EnableCheckBox = new System.Windows.Forms.CheckBox();
            this.ch1EnableCheckBox = new System.Windows.Forms.CheckBox();
            this.label57 = new System.Windows.Forms.Label();
            this.groupBox27 = new System.Windows.Forms.GroupBox();
            this.ch6_LPF_3 = new System.Windows.Forms.RadioButton();
            this.ch6_LPF_0 = new System.Windows.Forms.RadioButton();
            this.ch6_LPF_1 = new System.Windows.Forms.RadioButton();
            this.ch6_LPF_2 = new System.Windows.Forms.RadioButton();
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
            this.chSettingButton = new System.Windows.Forms.Button();
            this.groupBox22 = new System.Windows.Forms.GroupBox();
            this.ch6_s2g3_RB = new System.Windows.Forms.RadioButton();
            this.ch6_s2g0_RB = new System.Windows.Forms.RadioButton();
            this.ch6_s2g1_RB = new System.Windows.Forms.RadioButton();
            this.ch6_s2g2_RB = new System.Windows.Forms.RadioButton();
            this.groupBox21 = new System.Windows.Forms.GroupBox();
            this.ch5_s2g3_RB = new System.Windows.Forms.RadioButton();
            this.ch5_s2g0_RB = new System.Windows.Forms.RadioButton();
            this.ch5_s2g1_RB = new System.Windows.Forms.RadioButton();
            this.ch5_s2g2_RB = new System.Windows.Forms.RadioButton();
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
            this.groupBox17 = new System.Windows.Forms.GroupBox();
            this.ch2_s2g0_RB = new System.Windows.Forms.RadioButton();
            this.ch2_s2g1_RB = new System.Windows.Forms.RadioButton();
            this.ch2_s2g2_RB = new System.Windows.Forms.RadioButton();
            this.ch2_s2g3_RB = new System.Windows.Forms.RadioButton();
            this.groupBox16 = new System.Windows.Forms.GroupBox();
            this.ch1_s2g3_RB = new System.Windows.Forms.RadioButton();
            this.ch1_s2g0_RB = new System.Windows.Forms.RadioButton();
            this.ch1_s2g2_RB = new System.Windows.Forms.RadioButton();
            this.ch1_s2g1_RB = new System.Windows.Forms.RadioButton();
            this.groupBox20 = new System.Windows.Forms.GroupBox();
            this.ch5_s1g1_RB = new System.Windows.Forms.RadioButton();
            this.ch5_s1g0_RB = new System.Windows.Forms.RadioButton();
            this.ch5_s1g2_RB = new System.Windows.Forms.RadioButton();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.ch4_s1g2_RB = new System.Windows.Forms.RadioButton();
            this.ch4_s1g0_RB = new System.Windows.Forms.RadioButton();
            this.ch4_s1g1_RB = new System.Windows.Forms.RadioButton();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.ch3_s1g2_RB = new System.Windows.Forms.RadioButton();
            this.ch3_s1g1_RB = new System.Windows.Forms.RadioButton();
            this.ch3_s1g0_RB = new System.Windows.Forms.RadioButton();
            this.groupBox19 = new System.Windows.Forms.GroupBox();
            this.ch2_s1g2_RB = new System.Windows.Forms.RadioButton();
            this.ch2_s1g0_RB = new System.Windows.Forms.RadioButton();
            this.ch2_s1g1_RB = new System.Windows.Forms.RadioButton();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.ch6_s1g1_RB = new System.Windows.Forms.RadioButton();
            this.ch6_s1g2_RB = new System.Windows.Forms.RadioButton();
            this.ch6_s1g0_RB = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ch1_s1g2_RB = new System.Windows.Forms.RadioButton();
            this.ch1_s1g0_RB = new System.Windows.Forms.RadioButton();
            this.ch1_s1g1_RB = new System.Windows.Forms.RadioButton();
            this.label43 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.calToggleCB = new System.Windows.Forms.CheckBox();
            this.label78 = new System.Windows.Forms.Label();
            this.inputCALRB = new System.Windows.Forms.RadioButton();
            this.calValueTextBox = new System.Windows.Forms.TextBox();
            this.inputGNDRB = new System.Windows.Forms.RadioButton();
            this.inputSensorRB = new System.Windows.Forms.RadioButton();
            this.label14 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.ch5RailRadioButton = new System.Windows.Forms.RadioButton();
            this.ch4RailRadioButton = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.ch3RailRadioButton = new System.Windows.Forms.RadioButton();
            this.ch6SigAmpBar = new System.Windows.Forms.ProgressBar();
            this.ch2RailRadioButton = new System.Windows.Forms.RadioButton();
            this.ch5SigAmpBar = new System.Windows.Forms.ProgressBar();
            this.ch6RailRadioButton = new System.Windows.Forms.RadioButton();
            this.ch4SigAmpBar = new System.Windows.Forms.ProgressBar();
            this.ch1RailRadioButton = new System.Windows.Forms.RadioButton();
            this.ch3SigAmpBar = new System.Windows.Forms.ProgressBar();
            this.ch2SigAmpBar = new System.Windows.Forms.ProgressBar();
            this.ch1SigAmpBar = new System.Windows.Forms.ProgressBar();
            this.ch5ValueTextBox = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.ch2ValueTextBox = new System.Windows.Forms.TextBox();
            this.ch6ValueTextBox = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.ch1ValueTextBox = new System.Windows.Forms.TextBox();
            this.ch3ValueTextBox = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.ch4ValueTextBox = new System.Windows.Forms.TextBox();
            this.groupBoxLT = new System.Windows.Forms.GroupBox();
            this.acqDateTextBox = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.acqTimeTextBox = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.GPSLatiTextBox = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.GPSLongTextBox = new System.Windows.Forms.TextBox();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.label58 = new System.Windows.Forms.Label();
            this.label75 = new System.Windows.Forms.Label();
            this.firmwareVersionTextBox = new System.Windows.Forms.TextBox();
            this.networkAddressTextBox = new System.Windows.Forms.TextBox();
            this.label61 = new System.Windows.Forms.Label();
            this.ch6SNTextBox = new System.Windows.Forms.TextBox();
            this.label62 = new System.Windows.Forms.Label();
            this.ch5SNTextBox = new System.Windows.Forms.TextBox();
            this.label63 = new System.Windows.Forms.Label();
            this.ch4SNTextBox = new System.Windows.Forms.TextBox();
            this.label64 = new System.Windows.Forms.Label();
            this.ch3SNTextBox = new System.Windows.Forms.TextBox();
            this.label65 = new System.Windows.Forms.Label();
            this.ch2SNTextBox = new System.Windows.Forms.TextBox();
            this.label66 = new System.Windows.Forms.Label();
            this.ch1SNTextBox = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.ch6IDTextBox = new System.Windows.Forms.TextBox();
            this.label60 = new System.Windows.Forms.Label();
            this.ch5IDTextBox = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.ch4IDTextBox = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.ch3IDTextBox = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.ch2IDTextBox = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.ch1IDTextBox = new System.Windows.Forms.TextBox();
            this.label54 = new System.Windows.Forms.Label();
            this.desinationnetworkTextBox = new System.Windows.Forms.TextBox();
            this.FPGAVersionTextBox = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.sysIDTextBox = new System.Windows.Forms.TextBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.wifipwOffRB = new System.Windows.Forms.RadioButton();
            this.wi232pwOffRB = new System.Windows.Forms.RadioButton();
            this.FG_connectedRB = new System.Windows.Forms.RadioButton();
            this.PCTimeDisplayCB = new System.Windows.Forms.CheckBox();
            this.label41 = new System.Windows.Forms.Label();
            this.gpsPWROFFRB = new System.Windows.Forms.RadioButton();
            this.OCCOPWROFFRB = new System.Windows.Forms.RadioButton();
            this.extPWROFFRB = new System.Windows.Forms.RadioButton();
            this.wifiSelRB = new System.Windows.Forms.RadioButton();
            this.sysTimeTextBox = new System.Windows.Forms.TextBox();
            this.sysTimeLabel = new System.Windows.Forms.Label();
            this.seqEnabledRB = new System.Windows.Forms.RadioButton();
            this.temperatureTextBox = new System.Windows.Forms.TextBox();
            this.batteryChangeRB = new System.Windows.Forms.RadioButton();
            this.label52 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.SDSizeUnknowRB = new System.Windows.Forms.RadioButton();
            this.N11VTextBox = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.acqDataTXenableRB = new System.Windows.Forms.RadioButton();
            this.label55 = new System.Windows.Forms.Label();
            this.SDNotReadyRB = new System.Windows.Forms.RadioButton();
            this.label21 = new System.Windows.Forms.Label();
            this.GPSTimeSyncRB = new System.Windows.Forms.RadioButton();
            this.label48 = new System.Windows.Forms.Label();
            this.SDfileNumLimitReachedRB = new System.Windows.Forms.RadioButton();
            this.label46 = new System.Windows.Forms.Label();
            this.SDExchangeRB = new System.Windows.Forms.RadioButton();
            this.systemCurrentTextBox = new System.Windows.Forms.TextBox();
            this.LEDOffRB = new System.Windows.Forms.RadioButton();
            this.label51 = new System.Windows.Forms.Label();
            this.KeypadlockedRB = new System.Windows.Forms.RadioButton();
            this.label9 = new System.Windows.Forms.Label();
            this.systemVTextBox = new System.Windows.Forms.TextBox();
            this.acquONradioButton = new System.Windows.Forms.RadioButton();
            this.label50 = new System.Windows.Forms.Label();
            this.sdSavingDisabledRB = new System.Windows.Forms.RadioButton();
            this.P11VTextBox = new System.Windows.Forms.TextBox();
            this.saveErrorradioButton = new System.Windows.Forms.RadioButton();
            this.label59 = new System.Windows.Forms.Label();
            this.StatusTextBox = new System.Windows.Forms.TextBox();
            this.saveOverRunRadioButton = new System.Windows.Forms.RadioButton();
            this.sendOverRunRadioButton = new System.Windows.Forms.RadioButton();
            this.GPSPosSyncRB = new System.Windows.Forms.RadioButton();
            this.GPS3DFixedRB = new System.Windows.Forms.RadioButton();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.menuStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.chCtrlPanel.SuspendLayout();
            this.scopePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.timescaleTrackBar)).BeginInit();
            this.groupBoxSource.SuspendLayout();
            this.groupBox30.SuspendLayout();
            this.groupBox31.SuspendLayout();
            this.groupBox32.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.groupBoxUTM.SuspendLayout();
            this.groupBox14.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cycleUpDown)).BeginInit();
            this.groupBox4.SuspendLayout();
            this.groupBox27.SuspendLayout();
            this.groupBox26.SuspendLayout();
            this.groupBox25.SuspendLayout();
            this.groupBox24.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox23.SuspendLayout();
            this.groupBox22.SuspendLayout();
            this.groupBox21.SuspendLayout();
            this.groupBox18.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox17.SuspendLayout();
            this.groupBox16.SuspendLayout();
            this.groupBox20.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox19.SuspendLayout();
            this.groupBox15.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBoxLT.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = global::System.Drawing.SystemColors.ActiveBorder;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.setToolStripMenuItem,
            this.SystemtoolStripMenuItem,
            this.fileToolStripMenuItem,
            this.toolsToolStripMenuItem,
            this.helpToolStripMenuItem,
            this.displayToolStripMenuItem,
            this.commandToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Padding = new System.Windows.Forms.Padding(5, 2, 0, 2);
            this.menuStrip1.Size = new System.Drawing.Size(1344, 28);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // setToolStripMenuItem
            // 
            this.setToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.serialPortToolStripMenuItem,
            this.toolStripMenuItem5,
            this.wirelessNetworkToolStripMenuItem,
            this.evdeVan820WIFISettingToolStripMenuItem});
            this.setToolStripMenuItem.Name = "setToolStripMenuItem";
            this.setToolStripMenuItem.Size = new System.Drawing.Size(59, 24);
            this.setToolStripMenuItem.Text = "&Setup";
            // 
            // serialPortToolStripMenuItem
            // 
            this.serialPortToolStripMenuItem.Name = "serialPortToolStripMenuItem";
            this.serialPortToolStripMenuItem.Size = new System.Drawing.Size(226, 24);
            this.serialPortToolStripMenuItem.Text = "Connection setup";
            this.serialPortToolStripMenuItem.Click += new System.EventHandler(this.serialPortToolStripMenuItem_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.uSBOrEVDEVAN300ToolStripMenuItem,
            this.wIFIToolStripMenuItem});
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(226, 24);
            this.toolStripMenuItem5.Text = "Switch wireless to";
            // 
            // uSBOrEVDEVAN300ToolStripMenuItem
            // 
            this.uSBOrEVDEVAN300ToolStripMenuItem.Checked = true;
            this.uSBOrEVDEVAN300ToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.uSBOrEVDEVAN300ToolStripMenuItem.Name = "uSBOrEVDEVAN300ToolStripMenuItem";
            this.uSBOrEVDEVAN300ToolStripMenuItem.Size = new System.Drawing.Size(188, 24);
            this.uSBOrEVDEVAN300ToolStripMenuItem.Text = "EVDEVAN300 wireless";
            this.uSBOrEVDEVAN300ToolStripMenuItem.Click += new System.EventHandler(this.uSBOrEVDEVAN300ToolStripMenuItem_Click);
            // 
            // wIFIToolStripMenuItem
            // 
            this.wIFIToolStripMenuItem.Name = "wIFIToolStripMenuItem";
            this.wIFIToolStripMenuItem.Size = new System.Drawing.Size(188, 24);
            this.wIFIToolStripMenuItem.Text = "WIFI";
            this.wIFIToolStripMenuItem.Click += new System.EventHandler(this.wIFIToolStripMenuItem_Click);
            // 
            // wirelessNetworkToolStripMenuItem
            // 
            this.wirelessNetworkToolStripMenuItem.Name = "wirelessNetworkToolStripMenuItem";
            this.wirelessNetworkToolStripMenuItem.Size = new System.Drawing.Size(226, 24);
            this.wirelessNetworkToolStripMenuItem.Text = "Local wireless network";
            this.wirelessNetworkToolStripMenuItem.Click += new System.EventHandler(this.wirelessNetworkToolStripMenuItem_Click);
            // 
            // evdeVan820WIFISettingToolStripMenuItem
            // 
            this.evdeVan820WIFISettingToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.evdeVan820WIFISettingToolStripMenuItem1,
            this.pCToolStripMenuItem});
            this.evdeVan820WIFISettingToolStripMenuItem.Name = "evdeVan820WIFISettingToolStripMenuItem";
            this.evdeVan820WIFISettingToolStripMenuItem.Size = new System.Drawing.Size(226, 24);
            this.evdeVan820WIFISettingToolStripMenuItem.Text = "Ethernet setting";
            // 
            // evdeVan820WIFISettingToolStripMenuItem1
            // 
            this.evdeVan820WIFISettingToolStripMenuItem1.Name = "evdeVan820WIFISettingToolStripMenuItem1";
            this.evdeVan820WIFISettingToolStripMenuItem1.Size = new System.Drawing.Size(221, 24);
            this.evdeVan820WIFISettingToolStripMenuItem1.Text = "VALVATRO WIFI setting";
            this.evdeVan820WIFISettingToolStripMenuItem1.Click += new System.EventHandler(this.evdeVan820WIFISettingToolStripMenuItem1_Click);
            // 
            // pCToolStripMenuItem
            // 
            this.pCToolStripMenuItem.Name = "pCToolStripMenuItem";
            this.pCToolStripMenuItem.Size = new System.Drawing.Size(221, 24);
            this.pCToolStripMenuItem.Text = "PC connection setting";
            this.pCToolStripMenuItem.Click += new System.EventHandler(this.pCToolStripMenuItem_Click);
            // 
            // SystemtoolStripMenuItem
            // 
            this.SystemtoolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.systemInformationToolStripMenuItem,
            this.gainCalibrationToolStripMI,
            this.toolStripMenuItem3,
            this.toolStripSeparator14,
            this.acquisitionSettingToolStripMI,
            this.toolStripSeparator15,
            this.AcqSeqtoolStripMI,
            this.toolStripSeparator11,
            this.fluxgateInformationToolStripMenuItem});
            this.SystemtoolStripMenuItem.Name = "SystemtoolStripMenuItem";
            this.SystemtoolStripMenuItem.Size = new System.Drawing.Size(68, 24);
            this.SystemtoolStripMenuItem.Text = "System";
            // 
            // systemInformationToolStripMenuItem
            // 
            this.systemInformationToolStripMenuItem.Name = "systemInformationToolStripMenuItem";
            this.systemInformationToolStripMenuItem.Size = new System.Drawing.Size(267, 24);
            this.systemInformationToolStripMenuItem.Text = "Information";
            this.systemInformationToolStripMenuItem.Click += new System.EventHandler(this.systemInformationToolStripMenuItem_Click);
            // 
            // gainCalibrationToolStripMI
            // 
            this.gainCalibrationToolStripMI.Name = "gainCalibrationToolStripMI";
            this.gainCalibrationToolStripMI.Size = new System.Drawing.Size(267, 24);
            this.gainCalibrationToolStripMI.Text = "Gain verification";
            this.gainCalibrationToolStripMI.Click += new System.EventHandler(this.gainCalibrationToolStripMI_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.turnLEDsToolStripMenuItem,
            this.systemLockToolStripMenuItem,
            this.toolStripMenuItem4,
            this.powerManagementToolStripMenuItem,
            this.toolStripSeparator10,
            this.sendPCTimeToolStripMI,
            this.gPSMoniToolStripMenuItem});
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(267, 24);
            this.toolStripMenuItem3.Text = "Control";
            // 
            // turnLEDsToolStripMenuItem
            // 
            this.turnLEDsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.oNToolStripMenuItem1,
            this.oFFToolStripMenuItem1});
            this.turnLEDsToolStripMenuItem.Name = "turnLEDsToolStripMenuItem";
            this.turnLEDsToolStripMenuItem.Size = new System.Drawing.Size(211, 24);
            this.turnLEDsToolStripMenuItem.Text = "Turn LEDs";
            // 
            // oNToolStripMenuItem1
            // 
            this.oNToolStripMenuItem1.Name = "oNToolStripMenuItem1";
            this.oNToolStripMenuItem1.Size = new System.Drawing.Size(103, 24);
            this.oNToolStripMenuItem1.Text = "ON";
            this.oNToolStripMenuItem1.Click += new System.EventHandler(this.oNToolStripMenuItem1_Click);
            // 
            // oFFToolStripMenuItem1
            // 
            this.oFFToolStripMenuItem1.Name = "oFFToolStripMenuItem1";
            this.oFFToolStripMenuItem1.Size = new System.Drawing.Size(103, 24);
            this.oFFToolStripMenuItem1.Text = "OFF";
            this.oFFToolStripMenuItem1.Click += new System.EventHandler(this.oFFToolStripMenuItem1_Click);
            // 
            // systemLockToolStripMenuItem
            // 
            this.systemLockToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.oNToolStripMenuItem2,
            this.oFFToolStripMenuItem2});
            this.systemLockToolStripMenuItem.Name = "systemLockToolStripMenuItem";
            this.systemLockToolStripMenuItem.Size = new System.Drawing.Size(211, 24);
            this.systemLockToolStripMenuItem.Text = "Keypad lock";
            // 
            // oNToolStripMenuItem2
            // 
            this.oNToolStripMenuItem2.Name = "oNToolStripMenuItem2";
            this.oNToolStripMenuItem2.Size = new System.Drawing.Size(103, 24);
            this.oNToolStripMenuItem2.Text = "ON";
            this.oNToolStripMenuItem2.Click += new System.EventHandler(this.oNToolStripMenuItem2_Click);
            // 
            // oFFToolStripMenuItem2
            // 
            this.oFFToolStripMenuItem2.Name = "oFFToolStripMenuItem2";
            this.oFFToolStripMenuItem2.Size = new System.Drawing.Size(103, 24);
            this.oFFToolStripMenuItem2.Text = "OFF";
            this.oFFToolStripMenuItem2.Click += new System.EventHandler(this.oFFToolStripMenuItem2_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.saveSettingONMI,
            this.saveSettingOFFMI});
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(211, 24);
            this.toolStripMenuItem4.Text = "Power up setting";
            // 
            // saveSettingONMI
            // 
            this.saveSettingONMI.Name = "saveSettingONMI";
            this.saveSettingONMI.Size = new System.Drawing.Size(176, 24);
            this.saveSettingONMI.Text = "User setting";
            this.saveSettingONMI.Click += new System.EventHandler(this.saveSettingONMI_Click);
            // 
            // saveSettingOFFMI
            // 
            this.saveSettingOFFMI.Name = "saveSettingOFFMI";
            this.saveSettingOFFMI.Size = new System.Drawing.Size(176, 24);
            this.saveSettingOFFMI.Text = "Default setting";
            this.saveSettingOFFMI.Click += new System.EventHandler(this.saveSettingOFFMI_Click);
            // 
            // powerManagementToolStripMenuItem
            // 
            this.powerManagementToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.external11VToolStripMenuItem,
            this.gPSPowerToolStripMenuItem,
            this.ovenControlledOscillaotorPowerToolStripMenuItem,
            this.turnOFFKMS820PowerToolStripMenuItem});
            this.powerManagementToolStripMenuItem.Name = "powerManagementToolStripMenuItem";
            this.powerManagementToolStripMenuItem.Size = new System.Drawing.Size(211, 24);
            this.powerManagementToolStripMenuItem.Text = "Power management";
            this.powerManagementToolStripMenuItem.Click += new System.EventHandler(this.powerManagementToolStripMenuItem_Click);
            // 
            // external11VToolStripMenuItem
            // 
            this.external11VToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.extPWONMI,
            this.extPWOFFMI});
            this.external11VToolStripMenuItem.Enabled = false;
            this.external11VToolStripMenuItem.Name = "external11VToolStripMenuItem";
            this.external11VToolStripMenuItem.Size = new System.Drawing.Size(304, 24);
            this.external11VToolStripMenuItem.Text = "External +,-11V ";
            this.external11VToolStripMenuItem.Visible = false;
            // 
            // extPWONMI
            // 
            this.extPWONMI.Enabled = false;
            this.extPWONMI.Name = "extPWONMI";
            this.extPWONMI.Size = new System.Drawing.Size(103, 24);
            this.extPWONMI.Text = "ON";
            this.extPWONMI.Visible = false;
            this.extPWONMI.Click += new System.EventHandler(this.extPWONMI_Click);
            // 
            // extPWOFFMI
            // 
            this.extPWOFFMI.Enabled = false;
            this.extPWOFFMI.Name = "extPWOFFMI";
            this.extPWOFFMI.Size = new System.Drawing.Size(103, 24);
            this.extPWOFFMI.Text = "OFF";
            this.extPWOFFMI.Visible = false;
            this.extPWOFFMI.Click += new System.EventHandler(this.extPWOFFMI_Click);
            // 
            // gPSPowerToolStripMenuItem
            // 
            this.gPSPowerToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.GPSPWRONMI,
            this.GPSPWROFFMI});
            this.gPSPowerToolStripMenuItem.Enabled = false;
            this.gPSPowerToolStripMenuItem.Name = "gPSPowerToolStripMenuItem";
            this.gPSPowerToolStripMenuItem.Size = new System.Drawing.Size(304, 24);
            this.gPSPowerToolStripMenuItem.Text = "GPS power";
            this.gPSPowerToolStripMenuItem.Visible = false;
            // 
            // GPSPWRONMI
            // 
            this.GPSPWRONMI.Name = "GPSPWRONMI";
            this.GPSPWRONMI.Size = new System.Drawing.Size(103, 24);
            this.GPSPWRONMI.Text = "ON";
            this.GPSPWRONMI.Click += new System.EventHandler(this.GPSPWRONMI_Click);
            // 
            // GPSPWROFFMI
            // 
            this.GPSPWROFFMI.Name = "GPSPWROFFMI";
            this.GPSPWROFFMI.Size = new System.Drawing.Size(103, 24);
            this.GPSPWROFFMI.Text = "OFF";
            this.GPSPWROFFMI.Click += new System.EventHandler(this.GPSPWROFFMI_Click);
            // 
            // ovenControlledOscillaotorPowerToolStripMenuItem
            // 
            this.ovenControlledOscillaotorPowerToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.OCOPWONMI,
            this.OCOPWROFFMI});
            this.ovenControlledOscillaotorPowerToolStripMenuItem.Enabled = false;
            this.ovenControlledOscillaotorPowerToolStripMenuItem.Name = "ovenControlledOscillaotorPowerToolStripMenuItem";
            this.ovenControlledOscillaotorPowerToolStripMenuItem.Size = new System.Drawing.Size(304, 24);
            this.ovenControlledOscillaotorPowerToolStripMenuItem.Text = "Oven controlled oscillaotor power";
            this.ovenControlledOscillaotorPowerToolStripMenuItem.Visible = false;
            // 
            // OCOPWONMI
            // 
            this.OCOPWONMI.Name = "OCOPWONMI";
            this.OCOPWONMI.Size = new System.Drawing.Size(103, 24);
            this.OCOPWONMI.Text = "ON";
            this.OCOPWONMI.Click += new System.EventHandler(this.OCOPWONMI_Click);
            // 
            // OCOPWROFFMI
            // 
            this.OCOPWROFFMI.Name = "OCOPWROFFMI";
            this.OCOPWROFFMI.Size = new System.Drawing.Size(103, 24);
            this.OCOPWROFFMI.Text = "OFF";
            this.OCOPWROFFMI.Click += new System.EventHandler(this.OCOPWROFFMI_Click);
            // 
            // turnOFFKMS820PowerToolStripMenuItem
            // 
            this.turnOFFKMS820PowerToolStripMenuItem.Enabled = false;
            this.turnOFFKMS820PowerToolStripMenuItem.Name = "turnOFFKMS820PowerToolStripMenuItem";
            this.turnOFFKMS820PowerToolStripMenuItem.Size = new System.Drawing.Size(304, 24);
            this.turnOFFKMS820PowerToolStripMenuItem.Text = "Turn OFF EVDEVAN-820 power";
            this.turnOFFKMS820PowerToolStripMenuItem.Visible = false;
            this.turnOFFKMS820PowerToolStripMenuItem.Click += new System.EventHandler(this.turnOFFKMS820PowerToolStripMenuItem_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(208, 6);
            // 
            // sendPCTimeToolStripMI
            // 
            this.sendPCTimeToolStripMI.Name = "sendPCTimeToolStripMI";
            this.sendPCTimeToolStripMI.Size = new System.Drawing.Size(211, 24);
            this.sendPCTimeToolStripMI.Text = "Send PC time";
            this.sendPCTimeToolStripMI.Click += new System.EventHandler(this.sendPCTimeToolStripMI_Click);
            // 
            // gPSMoniToolStripMenuItem
            // 
            this.gPSMoniToolStripMenuItem.Name = "gPSMoniToolStripMenuItem";
            this.gPSMoniToolStripMenuItem.Size = new System.Drawing.Size(211, 24);
            this.gPSMoniToolStripMenuItem.Text = "GPS monitoring";
            this.gPSMoniToolStripMenuItem.Click += new System.EventHandler(this.gPSMoniToolStripMenuItem_Click);
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            this.toolStripSeparator14.Size = new System.Drawing.Size(264, 6);
            // 
            // acquisitionSettingToolStripMI
            // 
            this.acquisitionSettingToolStripMI.Name = "acquisitionSettingToolStripMI";
            this.acquisitionSettingToolStripMI.Size = new System.Drawing.Size(267, 24);
            this.acquisitionSettingToolStripMI.Text = "SD card setting";
            this.acquisitionSettingToolStripMI.Click += new System.EventHandler(this.acquisitionSettingToolStripMI_Click);
            // 
            // toolStripSeparator15
            // 
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            this.toolStripSeparator15.Size = new System.Drawing.Size(264, 6);
            // 
            // AcqSeqtoolStripMI
            // 
            this.AcqSeqtoolStripMI.Name = "AcqSeqtoolStripMI";
            this.AcqSeqtoolStripMI.Size = new System.Drawing.Size(267, 24);
            this.AcqSeqtoolStripMI.Text = "Acquisition sequence setting";
            this.AcqSeqtoolStripMI.Click += new System.EventHandler(this.AcqSeqtoolStripMI_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(264, 6);
            // 
            // fluxgateInformationToolStripMenuItem
            // 
            this.fluxgateInformationToolStripMenuItem.Name = "fluxgateInformationToolStripMenuItem";
            this.fluxgateInformationToolStripMenuItem.Size = new System.Drawing.Size(267, 24);
            this.fluxgateInformationToolStripMenuItem.Text = "Fluxgate information";
            this.fluxgateInformationToolStripMenuItem.Click += new System.EventHandler(this.fluxgateInformationToolStripMenuItem_Click);
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newToolStripMenuItem,
            this.openToolStripMenuItem,
            this.saveAsToolStripMenuItem,
            this.closeToolStripMenuItem,
            this.toolStripSeparator1,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(44, 24);
            this.fileToolStripMenuItem.Text = "&File";
            this.fileToolStripMenuItem.Visible = false;
            // 
            // newToolStripMenuItem
            // 
            this.newToolStripMenuItem.Name = "newToolStripMenuItem";
            this.newToolStripMenuItem.Size = new System.Drawing.Size(129, 24);
            this.newToolStripMenuItem.Text = "&New";
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.Size = new System.Drawing.Size(129, 24);
            this.openToolStripMenuItem.Text = "&Open";
            // 
            // saveAsToolStripMenuItem
            // 
            this.saveAsToolStripMenuItem.Name = "saveAsToolStripMenuItem";
            this.saveAsToolStripMenuItem.Size = new System.Drawing.Size(129, 24);
            this.saveAsToolStripMenuItem.Text = "&Save As";
            // 
            // closeToolStripMenuItem
            // 
            this.closeToolStripMenuItem.Name = "closeToolStripMenuItem";
            this.closeToolStripMenuItem.Size = new System.Drawing.Size(129, 24);
            this.closeToolStripMenuItem.Text = "&Close";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(126, 6);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(129, 24);
            this.exitToolStripMenuItem.Text = "&Exit";
            // 
            // toolsToolStripMenuItem
            // 
            this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.binaryToASCIIToolStripMenuItem,
            this.chMappingMenuItem3,
            this.mergeBinaryFilesToolStripMenuItem,
            this.dataProcessingToolStripMenuItem,
            this.licenseFileGenerationToolStripMenuItem});
            this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            this.toolsToolStripMenuItem.Size = new System.Drawing.Size(57, 24);
            this.toolsToolStripMenuItem.Text = "&Tools";
            // 
            // binaryToASCIIToolStripMenuItem
            // 
            this.binaryToASCIIToolStripMenuItem.Name = "binaryToASCIIToolStripMenuItem";
            this.binaryToASCIIToolStripMenuItem.Size = new System.Drawing.Size(261, 24);
            this.binaryToASCIIToolStripMenuItem.Text = "Binary To ASCII";
            this.binaryToASCIIToolStripMenuItem.Click += new System.EventHandler(this.binaryToASCIIToolStripMenuItem_Click);
            // 
            // chMappingMenuItem3
            // 
            this.chMappingMenuItem3.Name = "chMappingMenuItem3";
            this.chMappingMenuItem3.Size = new System.Drawing.Size(261, 24);
            this.chMappingMenuItem3.Text = "Channel mapping";
            this.chMappingMenuItem3.Visible = false;
            // 
            // mergeBinaryFilesToolStripMenuItem
            // 
            this.mergeBinaryFilesToolStripMenuItem.Name = "mergeBinaryFilesToolStripMenuItem";
            this.mergeBinaryFilesToolStripMenuItem.Size = new System.Drawing.Size(261, 24);
            this.mergeBinaryFilesToolStripMenuItem.Text = "QC/Merge/Crop binary files";
            this.mergeBinaryFilesToolStripMenuItem.Click += new System.EventHandler(this.mergeBinaryFilesToolStripMenuItem_Click);
            // 
            // dataProcessingToolStripMenuItem
            // 
            this.dataProcessingToolStripMenuItem.Name = "dataProcessingToolStripMenuItem";
            this.dataProcessingToolStripMenuItem.Size = new System.Drawing.Size(261, 24);
            this.dataProcessingToolStripMenuItem.Text = "Data processing";
            this.dataProcessingToolStripMenuItem.Click += new System.EventHandler(this.dataProcessingToolStripMenuItem_Click);
            // 
            // licenseFileGenerationToolStripMenuItem
            // 
            this.licenseFileGenerationToolStripMenuItem.Name = "licenseFileGenerationToolStripMenuItem";
            this.licenseFileGenerationToolStripMenuItem.Size = new System.Drawing.Size(261, 24);
            this.licenseFileGenerationToolStripMenuItem.Text = "License file generator";
            this.licenseFileGenerationToolStripMenuItem.Visible = false;
            this.licenseFileGenerationToolStripMenuItem.Click += new System.EventHandler(this.licenseFileGenerationToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.quickHelpMenueItem,
            this.userManualtoolStripMenuItem,
            this.softwarefirwmUpdateToolStripMenuItem,
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(53, 24);
            this.helpToolStripMenuItem.Text = "&Help";
            // 
            // quickHelpMenueItem
            // 
            this.quickHelpMenueItem.Name = "quickHelpMenueItem";
            this.quickHelpMenueItem.Size = new System.Drawing.Size(253, 24);
            this.quickHelpMenueItem.Text = "Quick operation flow hint";
            this.quickHelpMenueItem.Click += new System.EventHandler(this.quickHelpMenueItem_Click);
            // 
            // userManualtoolStripMenuItem
            // 
            this.userManualtoolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.evdeVan820UnitToolStripMenuItem,
            this.evdeVan300WirelessAdaptorToolStripMenuItem});
            this.userManualtoolStripMenuItem.Name = "userManualtoolStripMenuItem";
            this.userManualtoolStripMenuItem.Size = new System.Drawing.Size(253, 24);
            this.userManualtoolStripMenuItem.Text = "User mauals";
            // 
            // evdeVan820UnitToolStripMenuItem
            // 
            this.evdeVan820UnitToolStripMenuItem.Name = "evdeVan820UnitToolStripMenuItem";
            this.evdeVan820UnitToolStripMenuItem.Size = new System.Drawing.Size(245, 24);
            this.evdeVan820UnitToolStripMenuItem.Text = "VALVATRO unit";
            this.evdeVan820UnitToolStripMenuItem.Click += new System.EventHandler(this.evdeVan820UnitToolStripMenuItem_Click);
            // 
            // evdeVan300WirelessAdaptorToolStripMenuItem
            // 
            this.evdeVan300WirelessAdaptorToolStripMenuItem.Name = "evdeVan300WirelessAdaptorToolStripMenuItem";
            this.evdeVan300WirelessAdaptorToolStripMenuItem.Size = new System.Drawing.Size(245, 24);
            this.evdeVan300WirelessAdaptorToolStripMenuItem.Text = "EVDEVAN300 wireless adaptor";
            this.evdeVan300WirelessAdaptorToolStripMenuItem.Click += new System.EventHandler(this.evdeVan300WirelessAdaptorToolStripMenuItem_Click);
            // 
            // softwarefirwmUpdateToolStripMenuItem
            // 
            this.softwarefirwmUpdateToolStripMenuItem.Name = "softwarefirwmUpdateToolStripMenuItem";
            this.softwarefirwmUpdateToolStripMenuItem.Size = new System.Drawing.Size(253, 24);
            this.softwarefirwmUpdateToolStripMenuItem.Text = "Software/firmware update";
            this.softwarefirwmUpdateToolStripMenuItem.Click += new System.EventHandler(this.softwarefirwmUpdateToolStripMenuItem_Click);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(253, 24);
            this.aboutToolStripMenuItem.Text = "About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // displayToolStripMenuItem
            // 
            this.displayToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.scopeToolStripMenuItem,
            this.rawDataToolStripMenuItem});
            this.displayToolStripMenuItem.Name = "displayToolStripMenuItem";
            this.displayToolStripMenuItem.Size = new System.Drawing.Size(70, 24);
            this.displayToolStripMenuItem.Text = "&Display";
            this.displayToolStripMenuItem.Visible = false;
            // 
            // scopeToolStripMenuItem
            // 
            this.scopeToolStripMenuItem.Name = "scopeToolStripMenuItem";
            this.scopeToolStripMenuItem.Size = new System.Drawing.Size(153, 24);
            this.scopeToolStripMenuItem.Text = "Waveforms";
            this.scopeToolStripMenuItem.Click += new System.EventHandler(this.scopeToolStripMenuItem_Click);
            // 
            // rawDataToolStripMenuItem
            // 
            this.rawDataToolStripMenuItem.Name = "rawDataToolStripMenuItem";
            this.rawDataToolStripMenuItem.Size = new System.Drawing.Size(153, 24);
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
        }
    }
}
