/*
 * Lets the user edit a multi-frame acquisition sequence and sends it to the connected unit through
 * the main form's command handler. The constructor gives every frame of acquire_sequence a zero
 * duration and control status 0x02, sets six of seven channel flags, builds startingDateTime from
 * the start-time spinners and shows frame 0. downloadBT_Click packs the sequence control word and
 * start time into one command, then sends each frame in index order as a separate command. It
 * stops at the first call that fails, or at the first reply that lacks a good checksum or does not
 * echo the command byte.
 */
using System;
using System.Windows.Forms;

namespace QUADATRA
{
    public partial class ProcessSetupForm : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.GroupBox groupBox2;
        /// <summary>
        /// Six per-channel enable boxes, one for each of channels 1 to 6.
        /// </summary>
        private System.Windows.Forms.CheckBox ch6EnableCheckBox;
        private System.Windows.Forms.CheckBox ch5EnableCheckBox;
        private System.Windows.Forms.CheckBox ch4EnableCheckBox;
        private System.Windows.Forms.CheckBox ch3EnableCheckBox;
        private System.Windows.Forms.CheckBox ch2EnableCheckBox;
        private System.Windows.Forms.CheckBox ch1EnableCheckBox;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label78;
        private System.Windows.Forms.RadioButton inputCALRB;
        private System.Windows.Forms.TextBox calValueTextBox;
        private System.Windows.Forms.RadioButton inputGNDRB;
        private System.Windows.Forms.RadioButton inputSensorRB;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label Mode;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.RadioButton IdleRadioButton;
        private System.Windows.Forms.RadioButton AcquireModeRadioButton;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.RadioButton LPFManualRB;
        private System.Windows.Forms.RadioButton LPFunchangedRB;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        /// <summary>
        /// Hour, minute and second spinners for a frame's duration.
        /// </summary>
        private System.Windows.Forms.NumericUpDown dTimeSecUD;
        private System.Windows.Forms.NumericUpDown dTimeMinUD;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown dTimeHourUD;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.GroupBox groupBox27;
        /// <summary>
        /// Each of channels 1 to 6 has its own group box of four LPF radio buttons, numbered 0 to
        /// 3.
        /// </summary>
        private System.Windows.Forms.RadioButton ch6_LPF_3;
        private System.Windows.Forms.RadioButton ch6_LPF_0;
        private System.Windows.Forms.RadioButton ch6_LPF_1;
        private System.Windows.Forms.RadioButton ch6_LPF_2;
        private System.Windows.Forms.GroupBox groupBox26;
        private System.Windows.Forms.RadioButton ch5_LPF_3;
        private System.Windows.Forms.RadioButton ch5_LPF_0;
        private System.Windows.Forms.RadioButton ch5_LPF_1;
        private System.Windows.Forms.RadioButton ch5_LPF_2;
        private System.Windows.Forms.GroupBox groupBox25;
        private System.Windows.Forms.RadioButton ch4_LPF_3;
        private System.Windows.Forms.RadioButton ch4_LPF_0;
        private System.Windows.Forms.RadioButton ch4_LPF_1;
        private System.Windows.Forms.RadioButton ch4_LPF_2;
        private System.Windows.Forms.GroupBox groupBox24;
        private System.Windows.Forms.RadioButton ch3_LPF_3;
        private System.Windows.Forms.RadioButton ch3_LPF_0;
        private System.Windows.Forms.RadioButton ch3_LPF_1;
        private System.Windows.Forms.RadioButton ch3_LPF_2;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.RadioButton ch2_LPF_3;
        private System.Windows.Forms.RadioButton ch2_LPF_0;
        private System.Windows.Forms.RadioButton ch2_LPF_1;
        private System.Windows.Forms.RadioButton ch2_LPF_2;
        private System.Windows.Forms.GroupBox groupBox23;
        private System.Windows.Forms.RadioButton ch1_LPF_1;
        private System.Windows.Forms.RadioButton ch1_LPF_0;
        private System.Windows.Forms.RadioButton ch1_LPF_2;
        private System.Windows.Forms.RadioButton ch1_LPF_3;
        private System.Windows.Forms.GroupBox groupBox22;
        /// <summary>
        /// Each channel has a group of four s2g buttons, numbered 0 to 3, the same shape as the LPF
        /// groups.
        /// </summary>
        private System.Windows.Forms.RadioButton ch6_s2g3_RB;
        private System.Windows.Forms.RadioButton ch6_s2g0_RB;
        private System.Windows.Forms.RadioButton ch6_s2g1_RB;
        private System.Windows.Forms.RadioButton ch6_s2g2_RB;
        private System.Windows.Forms.GroupBox groupBox21;
        private System.Windows.Forms.RadioButton ch5_s2g3_RB;
        private System.Windows.Forms.RadioButton ch5_s2g0_RB;
        private System.Windows.Forms.RadioButton ch5_s2g1_RB;
        private System.Windows.Forms.RadioButton ch5_s2g2_RB;
        private System.Windows.Forms.GroupBox groupBox18;
        private System.Windows.Forms.RadioButton ch4_s2g3_RB;
        private System.Windows.Forms.RadioButton ch4_s2g0_RB;
        private System.Windows.Forms.RadioButton ch4_s2g1_RB;
        private System.Windows.Forms.RadioButton ch4_s2g2_RB;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.RadioButton ch3_s2g3_RB;
        private System.Windows.Forms.RadioButton ch3_s2g0_RB;
        private System.Windows.Forms.RadioButton ch3_s2g1_RB;
        private System.Windows.Forms.RadioButton ch3_s2g2_RB;
        private System.Windows.Forms.GroupBox groupBox17;
        private System.Windows.Forms.RadioButton ch2_s2g0_RB;
        private System.Windows.Forms.RadioButton ch2_s2g1_RB;
        private System.Windows.Forms.RadioButton ch2_s2g2_RB;
        private System.Windows.Forms.RadioButton ch2_s2g3_RB;
        private System.Windows.Forms.GroupBox groupBox16;
        private System.Windows.Forms.RadioButton ch1_s2g3_RB;
        private System.Windows.Forms.RadioButton ch1_s2g0_RB;
        private System.Windows.Forms.RadioButton ch1_s2g2_RB;
        private System.Windows.Forms.RadioButton ch1_s2g1_RB;
        private System.Windows.Forms.GroupBox groupBox20;
        /// <summary>
        /// The s1g groups hold three buttons per channel, numbered 0 to 2.
        /// </summary>
        private System.Windows.Forms.RadioButton ch5_s1g1_RB;
        private System.Windows.Forms.RadioButton ch5_s1g0_RB;
        private System.Windows.Forms.RadioButton ch5_s1g2_RB;
        private System.Windows.Forms.GroupBox groupBox13;
        private System.Windows.Forms.RadioButton ch4_s1g2_RB;
        private System.Windows.Forms.RadioButton ch4_s1g0_RB;
        private System.Windows.Forms.RadioButton ch4_s1g1_RB;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.RadioButton ch3_s1g2_RB;
        private System.Windows.Forms.RadioButton ch3_s1g1_RB;
        private System.Windows.Forms.RadioButton ch3_s1g0_RB;
        private System.Windows.Forms.GroupBox groupBox19;
        private System.Windows.Forms.RadioButton ch2_s1g2_RB;
        private System.Windows.Forms.RadioButton ch2_s1g0_RB;
        private System.Windows.Forms.RadioButton ch2_s1g1_RB;
        private System.Windows.Forms.GroupBox groupBox15;
        private System.Windows.Forms.RadioButton ch6_s1g1_RB;
        private System.Windows.Forms.RadioButton ch6_s1g2_RB;
        private System.Windows.Forms.RadioButton ch6_s1g0_RB;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton ch1_s1g2_RB;
        private System.Windows.Forms.RadioButton ch1_s1g0_RB;
        private System.Windows.Forms.RadioButton ch1_s1g1_RB;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox sdFileNametextBox;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.TextBox sdFileSizetextBox;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.GroupBox groupBox14;
        /// <summary>
        /// Its Checked state sets bit 1 of seq_ctrl_word when downloading.
        /// </summary>
        private System.Windows.Forms.RadioButton immediateBT;
        private System.Windows.Forms.RadioButton definedRB;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.NumericUpDown frameIndexUD;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.GroupBox groupBox28;
        /// <summary>
        /// Year, month, date, hour, minute and second spinners that the constructor combines into
        /// startingDateTime.
        /// </summary>
        private System.Windows.Forms.NumericUpDown stimeDateUD;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.NumericUpDown stimeHourUD;
        private System.Windows.Forms.NumericUpDown stimeMonthUD;
        private System.Windows.Forms.NumericUpDown stimeSecUD;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.NumericUpDown stimeMinUD;
        private System.Windows.Forms.NumericUpDown stimeYearUD;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.TextBox fdTimeSecTextBox;
        private System.Windows.Forms.TextBox fdTimeMinTextBox;
        private System.Windows.Forms.TextBox fdTimeHourTextBox;
        private System.Windows.Forms.TextBox fdTimeDateTextBox;
        private System.Windows.Forms.TextBox fdTimeMonthTextBox;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.GroupBox groupBox12;
        private System.Windows.Forms.TextBox fsTimeSecTextBox;
        private System.Windows.Forms.TextBox fsTimeMinTextBox;
        private System.Windows.Forms.TextBox fsTimeHourTextBox;
        private System.Windows.Forms.TextBox fsTimeDateTextBox;
        private System.Windows.Forms.TextBox fsTimeMonthTextBox;
        private System.Windows.Forms.TextBox fsTimeYearTextBox;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Button saveToFileBT;
        private System.Windows.Forms.Button openFileBT;
        private System.Windows.Forms.Button downloadBT;
        private System.Windows.Forms.TextBox feTimeYearTextBox;
        private System.Windows.Forms.Button saveCurrentFrameButton;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        /// <summary>
        /// Its Checked state sets bit 0 of seq_ctrl_word when downloading.
        /// </summary>
        private System.Windows.Forms.CheckBox turnOffcheckBox;
        private RadioButton powerSavingRB;
        private Button startSeqButton;
        private Label label45;
        private NumericUpDown startingIndexUD;
        private Button stopSeqButton;
        private ToolTip toolTip1;
        private Button closeBT;
        private RadioButton localTimeRB;
        private RadioButton UTCRBTime;
        private Button applyTimeBT;
        private Button button1;
        private GroupBox groupBox5;
        private CheckBox autoOffsetCK;
        private RadioButton manualGainRB;
        private RadioButton autoGainOffsetRB;
        private RadioButton UnchangeRB;
        private Label label48;
        private Label label49;
        private CheckBox FluxgateCB;
        private ComboBox samplingFreqcomboBox;
        /// <summary>
        /// Its Checked state sets bit 3 of seq_ctrl_word when downloading.
        /// </summary>
        private CheckBox rpDailyCB;
        private Label label50;
        private Label label47;
        private Label Streaming;
        private NumericUpDown streamStopHourUD;
        private NumericUpDown streamStopSecUD;
        private NumericUpDown streamStopMinUD;
        private NumericUpDown streamStartHourUD;
        private NumericUpDown streamStartSecUD;
        private NumericUpDown streamStartMinUD;
        private Label label36;
        private Label label42;
        private Label label46;
        private Label label51;
        private Label label52;
        private NumericUpDown streamStopHourUD1;
        private NumericUpDown streamStopSecUD1;
        private NumericUpDown streamStopMinUD1;
        private NumericUpDown streamStartHourUD1;
        private NumericUpDown streamStartSecUD1;
        private NumericUpDown streamStartMinUD1;
        /// <summary>
        /// Owning form; its commandHandler carries every command that downloadBT_Click sends.
        /// </summary>
        public mainForm mainForm;
        /// <summary>
        /// Sequence being edited: the control word plus the frame array. The array's length sets
        /// how many frames the constructor initializes and how many frame commands a download
        /// sends.
        /// </summary>
        public acquire_sequence_setting_t acquire_sequence = new acquire_sequence_setting_t();
        public int current_frame_index;
        /// <summary>
        /// Start moment read from the stime spinners at construction and serialized year-first by
        /// downloadBT_Click.
        /// </summary>
        public DateTime startingDateTime;
        /// <summary>
        /// Seven flags; the constructor sets the first six true and the seventh false.
        /// </summary>
        public bool[] ch_enabled;
        public bool firstAccess;



        public ProcessSetupForm(mainForm main)
        {
            
            // Must run first, because the spinner values read below and the tooltip targets are
            // null until the designer code creates the controls.
            InitializeComponent();

            this.mainForm = main;

 
            // Both calls pass false and run before display_frame(0), so anything display_frame
            // sets on these controls comes after them.
            enable_disable_gains(false);
            enable_disable_LPFs(false);

            // DateTime throws ArgumentOutOfRangeException for an impossible combination, such as
            // day 31 in a 30-day month, so the spinners' initial values must form a valid moment
            // or the form fails to construct.
            startingDateTime = new DateTime((int)stimeYearUD.Value, (int)stimeMonthUD.Value, (int)stimeDateUD.Value,
                                            (int)stimeHourUD.Value, (int)stimeMinUD.Value, (int)stimeSecUD.Value);
            firstAccess = true;

            acquire_sequence.seq_ctrl_word = 0;

            // Every frame gets a fresh object with a zero duration and ctrl_status 0x02. Bit 0 is
            // clear, so until something sets bit 0, downloadBT_Click sends the frame with all-zero
            // content after its index.
            for (int i = 0; i < acquire_sequence.acquire_sequence_setting_frame.Length; i++)
            {
                acquire_sequence.acquire_sequence_setting_frame[i] = new acquire_sequence_setting_frame_t();
                acquire_sequence.acquire_sequence_setting_frame[i].hour = 0;
                acquire_sequence.acquire_sequence_setting_frame[i].minute = 0;
                acquire_sequence.acquire_sequence_setting_frame[i].second = 0;
                acquire_sequence.acquire_sequence_setting_frame[i].ctrl_status = 0x02;
            }


            // Index 6 is the only entry that starts disabled.
            ch_enabled = new bool[7] { true, true, true, true, true, true, false };


            // Frame 0 is the frame on screen when the form opens.
            display_frame(0);
            

            // Tooltips are attached here because the controls they target exist only after
            // InitializeComponent.
            toolTip1.SetToolTip(saveToFileBT, "Save the acquisition sequence file(.seq) to computer; to use with \"Acquire\" button of the unit, save it with the name \"default.seq\"  at the root directory of SD card.");
            toolTip1.SetToolTip(openFileBT, "Open a acquisition sequence file(.seq) from computer");
            toolTip1.SetToolTip(downloadBT, "Download the acquisition sequence to the VALVATRO unit");
            toolTip1.SetToolTip(startSeqButton, "Start the acquisition sequence of the VALVATRO unit which is downloaded into it");
            toolTip1.SetToolTip(stopSeqButton, "Stop the acquisition sequence which the VALVATRO unit is running");
            toolTip1.SetToolTip(saveCurrentFrameButton, "Save the acquisition configuration of current frame for the acquisition sequence");
            toolTip1.SetToolTip(frameIndexUD, "Frame index up to 19; each frame has one acquisition configuration with specified time duration");
            toolTip1.SetToolTip(startingIndexUD, "To start with this frame index of the acquisition sequence when starting the sequence");
            
        }


      
        private void downloadBT_Click(object sender, System.EventArgs e)
        {
            // The wait cursor is set back to Default on every exit path below, including each
            // early return.
            this.Cursor = Cursors.WaitCursor;
            
            // The control word is rebuilt from the checkboxes on each download: bit 3 comes from
            // rpDailyCB, bit 1 from immediateBT and bit 0 from turnOffcheckBox. For example, daily
            // and immediate checked with turn-off clear gives 8 + 2 = 10 (0x0A); bit 2 and all
            // higher bits stay 0.
            acquire_sequence.seq_ctrl_word = 0;
            acquire_sequence.seq_ctrl_word += (byte)((rpDailyCB.Checked == true?1:0) << 3);
            acquire_sequence.seq_ctrl_word += (byte)((immediateBT.Checked == true ? 1 : 0) << 1);
            acquire_sequence.seq_ctrl_word += (byte)((turnOffcheckBox.Checked == true) ? 1 : 0);

            // Runs before startingDateTime is packed below, so the bytes sent are whatever
            // startingDateTime holds after this call.
            display_start_time();

            // outBuff[0] is not written here; the payload starts at index 1, and outBuff[0] is the
            // byte the unit's reply must echo.
            int index = 1;
            CommandType ct = new CommandType(ToolCommand.WriteAcquisitionSequenceControl, 18, 2);

            // Multi-byte values go most significant byte first; the control word fills outBuff[1]
            // to outBuff[4].
            ct.outBuff[index++] = (byte)((acquire_sequence.seq_ctrl_word >> 24) & 0xff);
            ct.outBuff[index++] = (byte)((acquire_sequence.seq_ctrl_word >> 16) & 0xff);
            ct.outBuff[index++] = (byte)((acquire_sequence.seq_ctrl_word >> 8) & 0xff);
            ct.outBuff[index++] = (byte)((acquire_sequence.seq_ctrl_word >> 0) & 0xff);

            // The year takes two bytes, high then low, at 5 and 6. Month, day, hour, minute and
            // second take one byte each at 7 to 11.
            ct.outBuff[index++] = (byte)((startingDateTime.Year >> 8) & 0xff);
            ct.outBuff[index++] = (byte)((startingDateTime.Year >> 0) & 0xff);
            ct.outBuff[index++] = (byte)((startingDateTime.Month >> 0) & 0xff);
            ct.outBuff[index++] = (byte)((startingDateTime.Day >> 0) & 0xff);
            ct.outBuff[index++] = (byte)((startingDateTime.Hour >> 0) & 0xff);
            ct.outBuff[index++] = (byte)((startingDateTime.Minute >> 0) & 0xff);
            ct.outBuff[index++] = (byte)((startingDateTime.Second >> 0) & 0xff);
            // Five zero bytes pad outBuff[12] to outBuff[16], leaving index at 17.
            ct.outBuff[index++] = 0;
            ct.outBuff[index++] = 0;
            ct.outBuff[index++] = 0;
            ct.outBuff[index++] = 0;
            ct.outBuff[index++] = 0;

            // A false return exits without a message box; at this point no frame has been sent.
            if (! mainForm.commandHandler.executeCommand(ct))  // send command, and wait for response
            {
                Cursor = Cursors.Default;
                return;
            }
            // A reply counts only if its checksum passed and its first byte matches the command
            // byte in outBuff[0].
            if (!ct.actualReceivedChecksumOK || (ct.inBuff[0] != ct.outBuff[0]))   // if wrong response
            {
                Cursor = Cursors.Default;
                MessageBox.Show("No correct response received from Unit.", "Error",
                                      MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Each frame goes out in its own command, in index order. A failure at frame k returns
            // with frames 0 to k-1 already sent and the remaining frames not sent.
            for (int i=0; i<acquire_sequence.acquire_sequence_setting_frame.Length;i++)
            {
                // index restarts at 1 for each new command buffer. outBuff[1] gets (byte)i, which
                // keeps only the low 8 bits of the frame number.
                index = 1;
                ct = new CommandType(ToolCommand.WriteAcquisitionSequenceFrameContent, 95, 2);

                ct.outBuff[index++] =  (byte)i;

                // Only frames with bit 0 of ctrl_status set have their settings packed; a frame
                // still holding the constructor default 0x02 takes the else branch.
                if ((acquire_sequence.acquire_sequence_setting_frame[i].ctrl_status & 0x01) != 0)
                {
                    // ctrl_status fills outBuff[2] to outBuff[5], followed by a zero byte at 6 and
                    // the channel-enable byte at 7.
                    ct.outBuff[index++] = (byte)((acquire_sequence.acquire_sequence_setting_frame[i].ctrl_status >> 24) & 0xff);
                    ct.outBuff[index++] = (byte)((acquire_sequence.acquire_sequence_setting_frame[i].ctrl_status >> 16) & 0xff);
                    ct.outBuff[index++] = (byte)((acquire_sequence.acquire_sequence_setting_frame[i].ctrl_status >> 8) & 0xff);
                    ct.outBuff[index++] = (byte)((acquire_sequence.acquire_sequence_setting_frame[i].ctrl_status >> 0) & 0xff);
                    ct.outBuff[index++] = (byte)0;
                    ct.outBuff[index++] = acquire_sequence.acquire_sequence_setting_frame[i].channel_enabled_settig;
                    // DA_CAL_value takes two bytes (8 and 9), and SD_file_sector_size takes four
                    // (10 to 13).
                    ct.outBuff[index++] = (byte)((acquire_sequence.acquire_sequence_setting_frame[i].DA_CAL_value >> 8) & 0xff);
                    ct.outBuff[index++] = (byte)((acquire_sequence.acquire_sequence_setting_frame[i].DA_CAL_value >> 0) & 0xff);
                    ct.outBuff[index++] = (byte)((acquire_sequence.acquire_sequence_setting_frame[i].SD_file_sector_size >> 24) & 0xff);
                    ct.outBuff[index++] = (byte)((acquire_sequence.acquire_sequence_setting_frame[i].SD_file_sector_size >> 16) & 0xff);
                    ct.outBuff[index++] = (byte)((acquire_sequence.acquire_sequence_setting_frame[i].SD_file_sector_size >> 8) & 0xff);
                    ct.outBuff[index++] = (byte)((acquire_sequence.acquire_sequence_setting_frame[i].SD_file_sector_size >> 0) & 0xff);
                    // hour gets two bytes (14 and 15), while minute and second get one byte each
                    // (16 and 17).
                    ct.outBuff[index++] = (byte)((acquire_sequence.acquire_sequence_setting_frame[i].hour >> 8) & 0xff);
                    ct.outBuff[index++] = (byte)((acquire_sequence.acquire_sequence_setting_frame[i].hour >> 0) & 0xff);
                    ct.outBuff[index++] = (byte)((acquire_sequence.acquire_sequence_setting_frame[i].minute >> 0) & 0xff);
                    ct.outBuff[index++] = (byte)((acquire_sequence.acquire_sequence_setting_frame[i].second >> 0) & 0xff);
                    // sampling_frequency occupies outBuff[18] to outBuff[21].
                    ct.outBuff[index++] = (byte)((acquire_sequence.acquire_sequence_setting_frame[i].sampling_frequency >> 24) & 0xff);
                    ct.outBuff[index++] = (byte)((acquire_sequence.acquire_sequence_setting_frame[i].sampling_frequency >> 16) & 0xff);
                    ct.outBuff[index++] = (byte)((acquire_sequence.acquire_sequence_setting_frame[i].sampling_frequency >> 8) & 0xff);
                    ct.outBuff[index++] = (byte)((acquire_sequence.acquire_sequence_setting_frame[i].sampling_frequency >> 0) & 0xff);
                    // ch_setting is shifted down by up to 56 bits, giving eight bytes at 22 to 29,
                    // most significant first.
                    ct.outBuff[index++] = (byte)((acquire_sequence.acquire_sequence_setting_frame[i].ch_setting >> 56) & 0xff);
                    ct.outBuff[index++] = (byte)((acquire_sequence.acquire_sequence_setting_frame[i].ch_setting >> 48) & 0xff);
                    ct.outBuff[index++] = (byte)((acquire_sequence.acquire_sequence_setting_frame[i].ch_setting >> 40) & 0xff);
                    ct.outBuff[index++] = (byte)((acquire_sequence.acquire_sequence_setting_frame[i].ch_setting >> 32) & 0xff);
                    ct.outBuff[index++] = (byte)((acquire_sequence.acquire_sequence_setting_frame[i].ch_setting >> 24) & 0xff);
                    ct.outBuff[index++] = (byte)((acquire_sequence.acquire_sequence_setting_frame[i].ch_setting >> 16) & 0xff);
                    ct.outBuff[index++] = (byte)((acquire_sequence.acquire_sequence_setting_frame[i].ch_setting >> 8) & 0xff);
                    ct.outBuff[index++] = (byte)((acquire_sequence.acquire_sequence_setting_frame[i].ch_setting >> 0) & 0xff);

                    // The file name starts at 30. Every element except the last is cast with
                    // (byte), keeping only the low 8 bits of each char, and the 0 written next
                    // ends the name. For example, a name array of length 13 sends 12 characters
                    // plus the terminator and leaves index at 43.
                    for (int j = 0; j < (acquire_sequence.acquire_sequence_setting_frame[i].SD_file_name.Length - 1); j++)
                        ct.outBuff[index++] = (byte)(acquire_sequence.acquire_sequence_setting_frame[i].SD_file_name[j]);
                    ct.outBuff[index++] = 0;
                }
                else
                {
                    // j runs from 0 to outLength-4, so outBuff[2] through outBuff[outLength-2] are
                    // cleared. For a frame with bit 0 clear, only the frame number in outBuff[1]
                    // carries data.
                    for (int j = 0; j < (ct.outLength - 3); j++)
                        ct.outBuff[j + 2] = 0;
                }


                // A failure on a frame command is handled the same way as on the control command,
                // and earlier frames stay written to the unit.
                if (!mainForm.commandHandler.executeCommand(ct))  // send command, and wait for response
                {
                    Cursor = Cursors.Default;
                    return;
                }
                if (!ct.actualReceivedChecksumOK || (ct.inBuff[0] != ct.outBuff[0]))   // if wrong response
                {
                    Cursor = Cursors.Default;
                    MessageBox.Show("No correct response received from Unit.", "Error",
                                          MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

            }

            // Reached only when the control command and every frame command received a valid
            // reply.
            this.Cursor = Cursors.Default;  // clear wait cursor

            MessageBox.Show("The acquisition sequences have been sent to EVDEVAN-820 successfully.", "Successful",
                            MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
