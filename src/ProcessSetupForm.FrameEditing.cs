/*
 * Turns the setup panel's controls into one stored frame of the acquisition sequence, and keeps
 * the gain and filter panels enabled or disabled to match the chosen modes. The save handler
 * checks the fluxgate and sampling-rate pairing and the SD file name. It then packs check boxes
 * and radio buttons into bit fields: seq_ctrl_word, the frame's ctrl_status,
 * channel_enabled_settig and a 64-bit ch_setting. Everything goes into acquire_sequence at the
 * index shown in frameIndexUD, and display_frame then redraws the controls from the stored data.
 * The CheckedChanged handlers call enable_disable_gains or enable_disable_LPFs, and
 * frameIndexUD_ValueChanged records the index and shows that frame.
 */
using System;
using System.Windows.Forms;
using System.IO;

using System.Text;															// for File IO

namespace QUADATRA
{
	public partial class ProcessSetupForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Writing happens field by field with no rollback. An early return or an exception partway
		/// through leaves the fields already written in place, and the catch only reports the
		/// message.
		/// </summary>
		private void saveCurrentFrameButton_Click(object sender, System.EventArgs e)
		{
			//Save current settings (controls) to current frame

			if((this.samplingFreqcomboBox.SelectedIndex<=8)&&(this.FluxgateCB.Checked))
			{
				// Both pairing checks run before anything is written. Indices 0 to 8 are accepted
				// only with fluxgate off, and higher indices only with fluxgate on.
				System.Windows.Forms.MessageBox.Show("With Fluxgate ENABLED, this sampling frequency setting is invalid.","Error",
					System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Error);	
				return;
			}

			if((this.samplingFreqcomboBox.SelectedIndex>8)&&(!this.FluxgateCB.Checked))
			{
				System.Windows.Forms.MessageBox.Show("With Fluxgate DISABLED, this sampling frequency setting is invalid..","Error",
					System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Error);	
				return;
			}

			// The up-down value is used as an array index with no bound check here. An index
			// outside acquire_sequence_setting_frame throws inside the try and is reported as a
			// failed save.
			int frame_index = (int)this.frameIndexUD.Value;
		
			// This is cleared before the try, so it stays false even when the save later fails.
			this.firstAccess = false;
			// find the register values for sequence control, sampling frequency, and etc, and then save them in the global structure.

			try
			{
				//for sequence_control_word
				this.acquire_sequence.seq_ctrl_word = 0;

				//check box recording parameters
				this.acquire_sequence.seq_ctrl_word += (byte)((this.rpDailyCB.Checked?(1):(0))<<3);

				//immediate or nextday button
				this.acquire_sequence.seq_ctrl_word += (byte)((this.immediateBT.Checked?(1):(0))<<1);
				
				//turn off after? checkbox
				this.acquire_sequence.seq_ctrl_word += (byte)((this.turnOffcheckBox.Checked ? (1):(0)));

				//for sec_ctrl_frame[i]
				//start-time
				this.display_start_time();
				// Hour is narrowed to ushort and minute and second to byte, so the up-down ranges
				// must fit those types.
				this.acquire_sequence.acquire_sequence_setting_frame[frame_index].hour = (ushort)this.dTimeHourUD.Value;
				this.acquire_sequence.acquire_sequence_setting_frame[frame_index].minute = (byte)this.dTimeMinUD.Value;
				this.acquire_sequence.acquire_sequence_setting_frame[frame_index].second = (byte)this.dTimeSecUD.Value;

				//finish-time
				this.display_start_end_time(frame_index);

				//ctrl_status
				this.acquire_sequence.acquire_sequence_setting_frame[frame_index].ctrl_status = 0;

				// Bit 0 is set when the start time is not 00:00:00. Fields are added into the
				// zeroed byte and do not overlap. For example, 01:00:00 with acquire mode, manual
				// gain, manual LPF and auto offset gives 1+2+16+32+128 = 179.
				this.acquire_sequence.acquire_sequence_setting_frame[frame_index].ctrl_status +=
					(byte)((((dTimeHourUD.Value>0) || (dTimeMinUD.Value>0) ||(dTimeSecUD.Value>0) )? 1:0 ));
					
				// Idle adds nothing, so an idle frame has bits 1 and 2 clear.
				if(IdleRadioButton.Checked)
				{
					this.acquire_sequence.acquire_sequence_setting_frame[frame_index].ctrl_status += (byte)0;
				}
				if(AcquireModeRadioButton.Checked)
				{
					this.acquire_sequence.acquire_sequence_setting_frame[frame_index].ctrl_status += (byte)2;			
				}

				if(powerSavingRB.Checked)
				{
					this.acquire_sequence.acquire_sequence_setting_frame[frame_index].ctrl_status += (byte)4;
				}

				// Two bits (3 and 4) hold the gain mode: 0, 1 or 2. If no button is checked, the
				// value stays 0; if several were checked, the last test wins.
				int iii = 0;
				if(UnchangeRB.Checked)
				{
					iii = 0;
				}
				if(autoGainOffsetRB.Checked)
				{
					iii = 1;
				}
				if(manualGainRB.Checked)
				{
					iii = 2;	
				}
				this.acquire_sequence.acquire_sequence_setting_frame[frame_index].ctrl_status += (byte)(iii<<3);


				// Only the manual choice sets bit 5; any other selection, including none, leaves
				// it clear.
				iii =0;
				if(LPFunchangedRB.Checked)
				{
					iii = 0;
				}
				if(LPFManualRB.Checked)
				{
					iii = 1;
				}
				this.acquire_sequence.acquire_sequence_setting_frame[frame_index].ctrl_status += (byte)(iii<<5);

				// Bit 7 holds the auto-offset check box, so bit 6 is never set here.
				if(autoOffsetCK.Checked)
				{
					iii = 1;
				}
				else
				{
					iii=0;
				}
				this.acquire_sequence.acquire_sequence_setting_frame[frame_index].ctrl_status += (byte)(iii<<7);
				
				
				//sampling frequency
				if ( samplingFreqcomboBox.Text == "80 kHz" ){
					// The combo text is matched exactly. Text that matches no entry leaves
					// sampling_frequency at whatever the frame held before.
					this.acquire_sequence.acquire_sequence_setting_frame[frame_index].sampling_frequency= 80000;
				}
				if ( samplingFreqcomboBox.Text == "40 kHz" ){
					this.acquire_sequence.acquire_sequence_setting_frame[frame_index].sampling_frequency= 40000;
				}
				if ( samplingFreqcomboBox.Text == "20 kHz" ){
					this.acquire_sequence.acquire_sequence_setting_frame[frame_index].sampling_frequency= 20000;
				}
				if ( samplingFreqcomboBox.Text == "10 kHz" ){
					this.acquire_sequence.acquire_sequence_setting_frame[frame_index].sampling_frequency= 10000;
				}
				if ( samplingFreqcomboBox.Text == "4 kHz" ){
					this.acquire_sequence.acquire_sequence_setting_frame[frame_index].sampling_frequency= 4000;
				}
				if ( samplingFreqcomboBox.Text == "1 kHz" ){
					this.acquire_sequence.acquire_sequence_setting_frame[frame_index].sampling_frequency= 1000;
				}
				if ( samplingFreqcomboBox.Text == "200 Hz" ){
					this.acquire_sequence.acquire_sequence_setting_frame[frame_index].sampling_frequency= 200;
				}
				if ( samplingFreqcomboBox.Text == "80 Hz" ){
					this.acquire_sequence.acquire_sequence_setting_frame[frame_index].sampling_frequency= 80;
				}
				if ( samplingFreqcomboBox.Text == "40 Hz" ){
					this.acquire_sequence.acquire_sequence_setting_frame[frame_index].sampling_frequency= 40;
				}

				//Fluxgate
				if ( samplingFreqcomboBox.Text == "FG 1kHz" ){
					this.acquire_sequence.acquire_sequence_setting_frame[frame_index].sampling_frequency= 1000;
				}
				if ( samplingFreqcomboBox.Text == "FG 250Hz" ){
					this.acquire_sequence.acquire_sequence_setting_frame[frame_index].sampling_frequency= 250;
				}
				if ( samplingFreqcomboBox.Text == "FG 62.5Hz" ){
					// The 62.5 Hz fluxgate rate is stored as 62, without the fraction.
					this.acquire_sequence.acquire_sequence_setting_frame[frame_index].sampling_frequency= 62;
				}

				// A name is required only in acquire mode. Returning here leaves the control word,
				// time, ctrl_status and sampling_frequency already written for this frame.
				if(AcquireModeRadioButton.Checked)
				{
					if(this.sdFileNametextBox.Text.Length==0)
					{
						System.Windows.Forms.MessageBox.Show("Please input the file name to save in the SD card.","Error",
							System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Error);
						return;
					}
					// Substring is reached only after the empty check above, so it cannot run past
					// the text.
					String ss = this.sdFileNametextBox.Text.Substring(0,1);
					if(ss!="/")
					{
						System.Windows.Forms.MessageBox.Show("The file name is not correct, it should be in such format: /myfilename or /myfoldername/myfilename","Error",
							System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Error);
						return;
					}
				}
				// In any mode, the text is copied into the fixed array, keeping at most 49
				// characters and zero-filling the rest. With a 50-slot array, "/run1" fills slots
				// 0 to 4 and zeroes slots 5 to 49, and an empty name gives all zeros.
				char[] ccc = this.sdFileNametextBox.Text.ToCharArray();
			
				int j;
				for(j=0;j<this.acquire_sequence.acquire_sequence_setting_frame[frame_index].SD_file_name.Length;j++)
				{
					if((j<ccc.Length)&&(j<49))
					{
						this.acquire_sequence.acquire_sequence_setting_frame[frame_index].SD_file_name[j] = ccc[j];
					}
					else
					{
						this.acquire_sequence.acquire_sequence_setting_frame[frame_index].SD_file_name[j] = (char)0;
					}
				}

                // nch counts the ticked analog channels, and the fluxgate counts as three more.
                // With four channels and fluxgate on, the header term is N + 3N/4 + 2, where N is
                // NUM_OF_AD24_SECTOR_PER_HEADER.
                int nch = (this.ch1EnableCheckBox.Checked ? 1 : 0) + (this.ch2EnableCheckBox.Checked ? 1 : 0) + (this.ch3EnableCheckBox.Checked ? 1 : 0) + (this.ch4EnableCheckBox.Checked ? 1 : 0) + (this.ch5EnableCheckBox.Checked ? 1 : 0) + (this.ch6EnableCheckBox.Checked ? 1 : 0);
                int nch_fluxgate = (this.FluxgateCB.Checked ? 3 : 0);
                // The fluxgate share is truncated by integer division; a frame with no channel
                // ticked (Idle) has none.
                int nsector_size_in_header = ConstDefinition.NUM_OF_AD24_SECTOR_PER_HEADER + (nch == 0 ? 0 : ConstDefinition.NUM_OF_AD24_SECTOR_PER_HEADER * nch_fluxgate / nch) + 2;
                // This record size (512 times the sector count) is the unit that the file size is
                // rounded up to.
                int n_record_in_file = 512 * nsector_size_in_header;
				// Non-numeric text throws FormatException into the catch. The value is then
				// clamped to the range 100 to 100000.
				int new_sd_file_size = (int)(Convert.ToDouble(this.sdFileSizetextBox.Text));
				if (new_sd_file_size > 100000)
				{
					new_sd_file_size = 100000;
				}
				if (new_sd_file_size < 100)
				{
					new_sd_file_size = 100;
				}
				// Rounds the size up to a whole number of records and converts back from bytes.
				// With a record of 5120, 100 stays 100 (20 records), while 101 becomes 105 (21
				// records). Rounding can carry the result slightly past 100000.
				int n_record_in_file_rounded = (int)(System.Math.Ceiling((new_sd_file_size * 1024d) / n_record_in_file) * n_record_in_file / 1024d);
				// The rounded size is written back so the box shows what is actually stored.
				sdFileSizetextBox.Text = n_record_in_file_rounded.ToString();
				// Doubling turns the figure in units of 1024 into a count of 512-unit sectors, so
				// 105 is stored as 210.
				this.acquire_sequence.acquire_sequence_setting_frame[frame_index].SD_file_sector_size = (uint)(n_record_in_file_rounded * 2);


                //for sensor channel setting
                this.acquire_sequence.acquire_sequence_setting_frame[frame_index].channel_enabled_settig=0;
                // Channels 1 to 6 take bits 0 to 5 and the fluxgate takes bit 6. For example, ch1,
                // ch3 and fluxgate give 0x45.
                if (this.ch1EnableCheckBox.Checked){
                    this.acquire_sequence.acquire_sequence_setting_frame[frame_index].channel_enabled_settig+=0x01;
                }
                if (this.ch2EnableCheckBox.Checked){
                    this.acquire_sequence.acquire_sequence_setting_frame[frame_index].channel_enabled_settig+=0x02;
                }
                if (this.ch3EnableCheckBox.Checked){
                    this.acquire_sequence.acquire_sequence_setting_frame[frame_index].channel_enabled_settig       +=0x04;
                }
                if (this.ch4EnableCheckBox.Checked){
                    this.acquire_sequence.acquire_sequence_setting_frame[frame_index].channel_enabled_settig       +=0x08;
                }
                if (this.ch5EnableCheckBox.Checked){
                    this.acquire_sequence.acquire_sequence_setting_frame[frame_index].channel_enabled_settig       +=0x10;
                }
                if (this.ch6EnableCheckBox.Checked){
                    this.acquire_sequence.acquire_sequence_setting_frame[frame_index].channel_enabled_settig       +=0x20;
                }
                if(FluxgateCB.Checked){
                    this.acquire_sequence.acquire_sequence_setting_frame[frame_index].channel_enabled_settig       +=0x40;
                }
				
				//for ch1~CH6 enabled array
				if(AcquireModeRadioButton.Checked)
				{
					// ch_enabled is updated only in acquire mode, so idle or power-saving saves
					// leave the previous flags in place.
					this.ch_enabled[0] = ch1EnableCheckBox.Checked;
					this.ch_enabled[1] = ch2EnableCheckBox.Checked;
					this.ch_enabled[2] = ch3EnableCheckBox.Checked;
					this.ch_enabled[3] = ch4EnableCheckBox.Checked;
					this.ch_enabled[4] = ch5EnableCheckBox.Checked;
					this.ch_enabled[5] = ch6EnableCheckBox.Checked;
					this.ch_enabled[6] = FluxgateCB.Checked;
				}
				
				//for ch_setting
				ulong ch_setting = 0;

				if(inputSensorRB.Checked)
				{
					ch_setting += 0;
				}
				if(inputGNDRB.Checked)
				{
					// The input source sits in bits 36 and 37, above the channel 5 and 6 LPF bits
					// at 32 to 35. Sensor input is 0, GND is 0x20 and CAL is 0x30, each shifted by
					// 32.
					ch_setting += (ulong)0x20<<32;
				}
				if(inputCALRB.Checked)
				{
					ch_setting += (ulong)0x30<<32;
				}

				// The value is scaled so that 2500 maps to 65536 and then clamped to 16 bits. For
				// example, 1250 gives 32768, and 2500 gives 65536, which is clamped to 65535 and
				// shown back as 2499.962. Text that is not a number throws into the catch.
				double ddd = Convert.ToDouble(this.calValueTextBox.Text);
				int iiii = (int)(ddd*(Math.Pow(2,16)/2500));
				if(iiii>65535)
				{
					iiii = 65535;
				}
				if(iiii<0)
				{
					iiii = 0;
				}
				this.acquire_sequence.acquire_sequence_setting_frame[frame_index].DA_CAL_value=(ushort)iiii;
				// Shows the quantized value that was actually stored.
				this.calValueTextBox.Text = (2500*iiii/Math.Pow(2,16)).ToString("F03");


				//Gain and LPF Settings

				//###Gain settings###

				//CH1
				if(this.ch1_s1g0_RB.Checked){
					// The first-stage gain uses two bits per channel at bit 2×(n−1). The codes are
					// 0, binary 10 and binary 11, so code 01 is never produced.
					ch_setting += 0;
				}
				if(this.ch1_s1g1_RB.Checked){
					ch_setting += 0x02;
				}
				if(this.ch1_s1g2_RB.Checked){
					ch_setting += 0x03;
				}

				//CH2
				if(this.ch2_s1g0_RB.Checked){
					ch_setting += 0;
				}
				if(this.ch2_s1g1_RB.Checked){
					ch_setting += 0x08;
				}
				if(this.ch2_s1g2_RB.Checked){
					ch_setting += 0x0C;
				}
	
				//CH3
				if(this.ch3_s1g0_RB.Checked){
					ch_setting += 0;
				}
				if(this.ch3_s1g1_RB.Checked){
					ch_setting += 0x20;
				}
				if(this.ch3_s1g2_RB.Checked){
					ch_setting += 0x30;
				}

				//CH4
				if(this.ch4_s1g0_RB.Checked){
					ch_setting += 0;
				}
				if(this.ch4_s1g1_RB.Checked){
					ch_setting += 0x80;
				}
				if(this.ch4_s1g2_RB.Checked){
					ch_setting += 0xC0;
				}

				//CH5
				if(this.ch5_s1g0_RB.Checked){
					ch_setting += 0;
				}
				if(this.ch5_s1g1_RB.Checked){
					ch_setting += 0x200;
				}
				if(this.ch5_s1g2_RB.Checked){
					ch_setting += 0x300;
				}

				//CH6
				if(this.ch6_s1g0_RB.Checked){
					ch_setting += 0;
				}
				if(this.ch6_s1g1_RB.Checked){
					ch_setting += 0x800;
				}
				if(this.ch6_s1g2_RB.Checked){
					ch_setting += 0xC00;
				}
	

				//Second amp gain
				//CH1
				if(this.ch1_s2g0_RB.Checked){
					// The second-stage gain uses two bits per channel starting at bit 12, with
					// codes 0 to 3. These bits are read from the buttons even when the gain panels
					// are disabled.
					ch_setting += 0;
				}
				if(this.ch1_s2g1_RB.Checked){
					ch_setting += 0x1000;
				}
				if(this.ch1_s2g2_RB.Checked){
					ch_setting += 0x2000;
				}
				if(this.ch1_s2g3_RB.Checked){
					ch_setting += 0x3000;
				}

				//CH2
				if(this.ch2_s2g0_RB.Checked){
					ch_setting += 0;
				}
				if(this.ch2_s2g1_RB.Checked){
					ch_setting += 0x4000;
				}
				if(this.ch2_s2g2_RB.Checked){
					ch_setting += 0x8000;
				}
				if(this.ch2_s2g3_RB.Checked){
					ch_setting += 0xC000;
				}
	
				//CH3
				if(this.ch3_s2g0_RB.Checked){
					ch_setting += 0;
				}
				if(this.ch3_s2g1_RB.Checked){
					ch_setting += 0x10000;
				}
				if(this.ch3_s2g2_RB.Checked){
					ch_setting += 0x20000;
				}
				if(this.ch3_s2g3_RB.Checked){
					ch_setting += 0x30000;
				}

				//CH4
				if(this.ch4_s2g0_RB.Checked){
					ch_setting += 0;
				}
				if(this.ch4_s2g1_RB.Checked){
					ch_setting += 0x40000;
				}
				if(this.ch4_s2g2_RB.Checked){
					ch_setting += 0x80000;
				}
				if(this.ch4_s2g3_RB.Checked){
					ch_setting += 0xC0000;
				}

				//CH5
				if(this.ch5_s2g0_RB.Checked){
					ch_setting += 0;
				}
				if(this.ch5_s2g1_RB.Checked){
					ch_setting += 0x100000;
				}
				if(this.ch5_s2g2_RB.Checked){
					ch_setting += 0x200000;
				}
				if(this.ch5_s2g3_RB.Checked){
					ch_setting += 0x300000;
				}

				//CH6
				if(this.ch6_s2g0_RB.Checked){
					ch_setting += 0;
				}
				if(this.ch6_s2g1_RB.Checked){
					ch_setting += 0x400000;
				}
				if(this.ch6_s2g2_RB.Checked){
					ch_setting += 0x800000;
				}
				if(this.ch6_s2g3_RB.Checked){
					ch_setting += 0xC00000;
				}

				//###LPF Settings###

				//CH1
				if(this.ch1_LPF_0.Checked){
					// The LPF uses two bits per channel starting at bit 24. For example, ch1
					// first-stage g2, second-stage g1, LPF 2 with GND input packs to 0x2002001003.
					ch_setting += 0;
				}
				if(this.ch1_LPF_1.Checked){
					ch_setting += 0x1000000;
				}
				if(this.ch1_LPF_2.Checked){
					ch_setting += 0x2000000;
				}
				if(this.ch1_LPF_3.Checked){
					ch_setting += 0x3000000;
				}

				//CH2
				if(this.ch2_LPF_0.Checked){
					ch_setting += 0;
				}
				if(this.ch2_LPF_1.Checked){
					ch_setting += 0x4000000;
				}
				if(this.ch2_LPF_2.Checked){
					ch_setting += 0x8000000;
				}
				if(this.ch2_LPF_3.Checked){
					ch_setting += 0xC000000;
				}
	
				//CH3
				if(this.ch3_LPF_0.Checked){
					ch_setting += 0;
				}
				if(this.ch3_LPF_1.Checked){
					ch_setting += 0x10000000;
				}
				if(this.ch3_LPF_2.Checked){
					ch_setting += 0x20000000;
				}
				if(this.ch3_LPF_3.Checked){
					ch_setting += 0x30000000;
				}

				//CH4
				if(this.ch4_LPF_0.Checked){
					ch_setting += 0;
				}
				if(this.ch4_LPF_1.Checked){
					ch_setting += 0x40000000;
				}
				if(this.ch4_LPF_2.Checked){
					ch_setting += 0x80000000;
				}
				if(this.ch4_LPF_3.Checked){
					ch_setting += 0xC0000000;
				}

				//CH5
				if(this.ch5_LPF_0.Checked){
					ch_setting += 0;
				}
				if(this.ch5_LPF_1.Checked){
					ch_setting += (ulong)0x100000000;
				}
				if(this.ch5_LPF_2.Checked){
					ch_setting += (ulong)0x200000000;
				}
				if(this.ch5_LPF_3.Checked){
					ch_setting += (ulong)0x300000000;
				}

				//CH6
				if(this.ch6_LPF_0.Checked){
					ch_setting += 0;
				}
				if(this.ch6_LPF_1.Checked){
					ch_setting += (ulong)0x400000000;
				}
				if(this.ch6_LPF_2.Checked){
					ch_setting += (ulong)0x800000000;
				}
				if(this.ch6_LPF_3.Checked){
					ch_setting += (ulong)0xC00000000;
				}
				// ch_setting is built locally, so a parse failure above leaves the frame's stored
				// ch_setting untouched.
				this.acquire_sequence.acquire_sequence_setting_frame[frame_index].ch_setting = ch_setting;

				//Refresh all control items using the new data saved
				frame_index = (int)frameIndexUD.Value;
				// Redraws the controls from the frame just saved, so the controls show the stored,
				// normalized values.
				this.display_frame(frame_index);
			
			}catch(Exception exp)
			{
				// Any exception in the try ends up here.
				System.Windows.Forms.MessageBox.Show("Save failed --- "+exp.Message,"Error",
					System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Error);
			}

		}

		/// <summary>
		/// Sets all twelve gain group boxes, six per amplifier stage, to the same state. Their
		/// radio buttons keep their Checked values and are still read by the save handler.
		/// </summary>
		private void enable_disable_gains(bool _enable)
		{
			if(_enable)
			{
				groupBox1.Enabled = true;
				groupBox19.Enabled = true;
				groupBox6.Enabled = true;
				groupBox13.Enabled = true;
				groupBox20.Enabled = true;
				groupBox15.Enabled = true;

				groupBox16.Enabled = true;
				groupBox17.Enabled = true;
				groupBox7.Enabled = true;
				groupBox18.Enabled = true;
				groupBox21.Enabled = true;
				groupBox22.Enabled = true;
			}
			else
			{
				groupBox1.Enabled = false;
				groupBox19.Enabled = false;
				groupBox6.Enabled = false;
				groupBox13.Enabled = false;
				groupBox20.Enabled = false;
				groupBox15.Enabled = false;

				groupBox16.Enabled = false;
				groupBox17.Enabled = false;
				groupBox7.Enabled = false;
				groupBox18.Enabled = false;
				groupBox21.Enabled = false;
				groupBox22.Enabled = false;

			}

		}

		/// <summary>
		/// Sets the six per-channel LPF group boxes to the same state.
		/// </summary>
		private void enable_disable_LPFs(bool _enable)
		{
			if(_enable)
			{
				groupBox23.Enabled = true;
				groupBox8.Enabled = true;
				groupBox24.Enabled = true;
				groupBox25.Enabled = true;
				groupBox26.Enabled = true;
				groupBox27.Enabled = true;
			}
			else
			{
				groupBox23.Enabled = false;
				groupBox8.Enabled = false;
				groupBox24.Enabled = false;
				groupBox25.Enabled = false;
				groupBox26.Enabled = false;
				groupBox27.Enabled = false;
			}
		}

		/// <summary>
		/// CheckedChanged fires on both checking and unchecking, and these handlers do not read
		/// Checked, so the last handler to run decides the panel state.
		/// </summary>
		private void UnchangeRB_CheckedChanged(object sender, System.EventArgs e)
		{
			enable_disable_gains(false);
		}

		private void autoGainOffsetRB_CheckedChanged(object sender, System.EventArgs e)
		{
			enable_disable_gains(false);
		}

		private void autoOffsetRB_CheckedChanged(object sender, System.EventArgs e)
		{
			enable_disable_gains(false);
		}

		private void manualGainRB_CheckedChanged(object sender, System.EventArgs e)
		{
			enable_disable_gains(true);
		}

		private void LPFunchangedRB_CheckedChanged(object sender, System.EventArgs e)
		{
			enable_disable_LPFs(false);
		}

		/// <summary>
		/// The automatic LPF choice disables the manual LPF controls, the same as the unchanged
		/// choice.
		/// </summary>
		private void LPFAutoRB_CheckedChanged(object sender, System.EventArgs e)
		{
			enable_disable_LPFs(false);
		}

		private void LPFManualRB_CheckedChanged(object sender, System.EventArgs e)
		{
			enable_disable_LPFs(true);
		}

		/// <summary>
		/// Only switches the displayed frame. Edits not yet saved with the save button are not
		/// written to the previous frame by this handler.
		/// </summary>
		private void frameIndexUD_ValueChanged(object sender, System.EventArgs e)
		{
			this.current_frame_index = (int)this.frameIndexUD.Value;
			this.display_frame(this.current_frame_index);
		}
	}
}
