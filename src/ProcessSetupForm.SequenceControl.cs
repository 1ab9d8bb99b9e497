/*
 * Loads a binary acquisition sequence file into acquire_sequence, edits the shared start time, and
 * sends start and stop sequence commands to the unit through mainForm.commandHandler. The file is
 * read big-endian: a 16-byte header holds the sequence control word and the start date and time,
 * then one fixed-size record follows for each frame. startingDateTime is set by a file load or by
 * Apply and is treated as UTC. The radio button handlers and display_start_time show it in the
 * date controls as UTC or as local time. Closing the form only hides it, so its state is kept for
 * the next time it is shown.
 */
#region Using directives

using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;



#endregion

namespace QUADATRA
{
	/// <summary>
	/// Description of ProcessSetupForm.
	/// </summary>
	public partial class ProcessSetupForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Reads at most 5000 bytes of the chosen file, so longer files are cut off. buff starts
		/// zeroed, so a short file parses its missing tail as zeros. Fields are decoded in order
		/// with the running index i. A bad date or an index past the buffer throws, and the catch
		/// reports it as a format error. Fields written before the throw stay changed.
		/// </summary>
		private void openFileBT_Click(object sender, System.EventArgs e)
		{
			// open acquisition sequence file
			
			byte[] buff = new byte[5000];
			if (openFileDialog1.ShowDialog() == DialogResult.OK) 
			{

				int len;
				FileStream fs = new FileStream(openFileDialog1.FileName,
					FileMode.Open, FileAccess.Read, FileShare.Read);
				len = (int)fs.Length;
				if(len > buff.Length) len = buff.Length;
				fs.Read(buff, 0, len);
				fs.Close();
				
				// parse

				try
				{
					int i=0;

					// fills sequence parameters
					acquire_sequence.seq_ctrl_word = 0;
					// Each multi-byte field is assembled most significant byte first; for example,
					// bytes 00 01 02 03 give 0x00010203.
					acquire_sequence.seq_ctrl_word = (uint)buff[i++]<<24;
					acquire_sequence.seq_ctrl_word += (uint)buff[i++]<<16;
					acquire_sequence.seq_ctrl_word += (uint)buff[i++]<<8;
					acquire_sequence.seq_ctrl_word += (uint)buff[i++];
					
					// The year is two big-endian bytes; for example, 07 E8 gives 2024.
					int year = buff[i++]<<8;
					year = year + (int)buff[i++];
					int month = (int)buff[i++];
					int day = (int)buff[i++];
					int hour = (int)buff[i++];
					int min = (int)buff[i++];
					int sec = (int)buff[i++];

					// Skips five bytes, making the header 4 + 7 + 5 = 16 bytes, so frame records
					// start at offset 16.
					i= i+5;
					

					// A month or day of 0, as a zeroed or short file gives, throws
					// ArgumentOutOfRangeException before any frame is parsed.
					this.startingDateTime = new DateTime(year,month,day,hour,min,sec);
					
					// If this changes the selection, UTCRBTime_CheckedChanged copies the loaded
					// time into the date controls.
					this.UTCRBTime.Checked = true;
					this.localTimeRB.Checked = false;




					int fr;
					// Record layout: ctrl_status (4), one skipped byte, channel enable (1),
					// DA_CAL_value (2), SD_file_sector_size (4), hour (2), minute (1), second (1),
					// sampling_frequency (4), ch_setting (8), then the file name. Each record is
					// therefore 28 bytes plus the length of SD_file_name.
					for(fr = 0; fr < acquire_sequence.acquire_sequence_setting_frame.Length;fr ++)

					{
						acquire_sequence.acquire_sequence_setting_frame[fr].ctrl_status = (uint)buff[i++] << 24;
						acquire_sequence.acquire_sequence_setting_frame[fr].ctrl_status +=(uint)buff[i++] << 16;
						acquire_sequence.acquire_sequence_setting_frame[fr].ctrl_status +=(uint)buff[i++] << 8;
						acquire_sequence.acquire_sequence_setting_frame[fr].ctrl_status +=buff[i++];
						i++;
						acquire_sequence.acquire_sequence_setting_frame[fr].channel_enabled_settig = (byte)buff[i++];
						acquire_sequence.acquire_sequence_setting_frame[fr].DA_CAL_value =(ushort) (buff[i++] << 8);
						acquire_sequence.acquire_sequence_setting_frame[fr].DA_CAL_value +=buff[i++];
						acquire_sequence.acquire_sequence_setting_frame[fr].SD_file_sector_size =(uint)buff[i++] << 24;
						acquire_sequence.acquire_sequence_setting_frame[fr].SD_file_sector_size +=(uint)buff[i++] << 16;
						acquire_sequence.acquire_sequence_setting_frame[fr].SD_file_sector_size +=(uint)buff[i++] << 8;
						acquire_sequence.acquire_sequence_setting_frame[fr].SD_file_sector_size +=buff[i++];
						acquire_sequence.acquire_sequence_setting_frame[fr].hour = (ushort)(buff[i++] << 8);
						acquire_sequence.acquire_sequence_setting_frame[fr].hour += buff[i++];
						acquire_sequence.acquire_sequence_setting_frame[fr].minute = buff[i++];
						acquire_sequence.acquire_sequence_setting_frame[fr].second = buff[i++];
						acquire_sequence.acquire_sequence_setting_frame[fr].sampling_frequency = (uint)buff[i++] << 24;
						acquire_sequence.acquire_sequence_setting_frame[fr].sampling_frequency += (uint)buff[i++] << 16;
						acquire_sequence.acquire_sequence_setting_frame[fr].sampling_frequency += (uint)buff[i++] << 8;
						acquire_sequence.acquire_sequence_setting_frame[fr].sampling_frequency += buff[i++];
						
						// Each byte is cast to ulong before shifting because an int shift count is
						// masked to 0–31, so shifting an int by 56 would act as a shift by 24.
						acquire_sequence.acquire_sequence_setting_frame[fr].ch_setting = (ulong)buff[i++]<<56;
						acquire_sequence.acquire_sequence_setting_frame[fr].ch_setting += (ulong)buff[i++]<<48;
						acquire_sequence.acquire_sequence_setting_frame[fr].ch_setting += (ulong)buff[i++]<<40;
						acquire_sequence.acquire_sequence_setting_frame[fr].ch_setting += (ulong)buff[i++]<<32;
						acquire_sequence.acquire_sequence_setting_frame[fr].ch_setting += (ulong)buff[i++]<<24;
						acquire_sequence.acquire_sequence_setting_frame[fr].ch_setting += (ulong)buff[i++]<<16;
						acquire_sequence.acquire_sequence_setting_frame[fr].ch_setting += (ulong)buff[i++]<<8;
						acquire_sequence.acquire_sequence_setting_frame[fr].ch_setting += (ulong)buff[i++];

						{
							// Copies Length-1 bytes, one char per byte, then skips one file byte
							// so the record keeps its full name width. The last char is forced to
							// zero, so the name is terminated whatever the file holds.
							int k;
							// fill file name field
							for (k=0; k < acquire_sequence.acquire_sequence_setting_frame[fr].SD_file_name.Length-1; k ++)
							{
								acquire_sequence.acquire_sequence_setting_frame[fr].SD_file_name[k] = (char)buff[i++];
							}
							i++;
							acquire_sequence.acquire_sequence_setting_frame[fr].SD_file_name[
								acquire_sequence.acquire_sequence_setting_frame[fr].SD_file_name.Length-1] = (char)0;
						}						

					}

					// Shows the newly loaded frame 0; firstAccess is cleared only when the whole
					// parse succeeds.
					this.frameIndexUD.Value = 0;
					display_frame((int)this.frameIndexUD.Value);
					firstAccess = false;
				}
				catch(Exception ex)
				{
					MessageBox.Show("The acquisition sequence file " + openFileDialog1.FileName + " does not have correct format --- " + ex.Message,
						"Error", 
						MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}

			
		}

		private void startingIndexUD_ValueChanged(object sender, System.EventArgs e)
		{
		
		}

		/// <summary>
		/// The (byte) cast keeps only the low 8 bits of the starting index. The reply is accepted
		/// only if its checksum is correct and inBuff[0] echoes outBuff[0]. When executeCommand
		/// returns false, nothing is shown here.
		/// </summary>
		private void startSeqButton_Click(object sender, System.EventArgs e)
		{
			CommandType ct = new CommandType(ToolCommand.CMD_START_SEQUENCE, 3,2);
			ct.outBuff[1] = (byte)startingIndexUD.Value;

			if(this.mainForm.commandHandler.executeCommand(ct))
			{
				if((ct.actualReceivedChecksumOK == false)||(ct.inBuff[0] != ct.outBuff[0]))
				{
					MessageBox.Show("No correct response received from Unit.",	
						"Error", 
						MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}
			}	
		}
		/// <summary>
		/// Cancelling the close and hiding keeps this instance and its fields alive for reuse.
		/// </summary>
		private void ProcessSetupForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			this.Hide();
			e.Cancel = true;
			
		}

		/// <summary>
		/// Same reply check as the start command, but no parameter byte is sent.
		/// </summary>
		private void stopSeqButton_Click(object sender, System.EventArgs e)
		{
			CommandType ct = new CommandType(ToolCommand.CMD_STOP_SEQUENCE, 2,2);

			if(this.mainForm.commandHandler.executeCommand(ct))
			{
				if((ct.actualReceivedChecksumOK == false)||(ct.inBuff[0] != ct.outBuff[0]))
				{
					MessageBox.Show("No correct response received from Unit.",	
						"Error", 
						MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}
			}
		}

		private void closeBT_Click(object sender, System.EventArgs e)
		{
			this.Hide();
		}



		/// <summary>
		/// Builds the start time from the date controls and copies both pairs of stream start and
		/// stop times into mainForm. An impossible date such as February 30 throws at the
		/// constructor, so neither startingDateTime nor the stream times change.
		/// </summary>
		private void applyTimeBT_Click(object sender, System.EventArgs e)
		{
			try{
				this.startingDateTime = new DateTime((int)stimeYearUD.Value,(int)stimeMonthUD.Value, (int)stimeDateUD.Value,
					(int)stimeHourUD.Value, (int)stimeMinUD.Value, (int)stimeSecUD.Value);

				if (localTimeRB.Checked == true)
				{
					// The constructed DateTime has Unspecified kind, which ToUniversalTime treats
					// as local time, so local input is stored as UTC.
					this.startingDateTime = this.startingDateTime.ToUniversalTime();
				}
				this.mainForm.streamStartHour = (int)streamStartHourUD.Value;
				this.mainForm.streamStartMin  = (int)streamStartMinUD.Value;
				this.mainForm.streamStartSec  = (int)streamStartSecUD.Value;
				this.mainForm.streamStopHour  = (int)streamStopHourUD.Value;
				this.mainForm.streamStopMin   = (int)streamStopMinUD.Value;
				this.mainForm.streamStopSec   = (int)streamStopSecUD.Value;

				this.mainForm.streamStartHour1 = (int)streamStartHourUD1.Value;
				this.mainForm.streamStartMin1  = (int)streamStartMinUD1.Value;
				this.mainForm.streamStartSec1  = (int)streamStartSecUD1.Value;
				this.mainForm.streamStopHour1  = (int)streamStopHourUD1.Value;
				this.mainForm.streamStopMin1   = (int)streamStopMinUD1.Value;
				this.mainForm.streamStopSec1   = (int)streamStopSecUD1.Value;

			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.Message,
					"Error", 
					MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// CheckedChanged also fires when the button is cleared. This shows startingDateTime
		/// unconverted, then refreshes the frame's start and end display.
		/// </summary>
		private void UTCRBTime_CheckedChanged(object sender, System.EventArgs e)
		{
			this.stimeYearUD.Value = this.startingDateTime.Year;
			this.stimeMonthUD.Value = this.startingDateTime.Month;
			this.stimeDateUD.Value = this.startingDateTime.Day;
			this.stimeHourUD.Value = this.startingDateTime.Hour;
			this.stimeMinUD.Value = this.startingDateTime.Minute;
			this.stimeSecUD.Value = this.startingDateTime.Second;
			display_start_end_time((int)frameIndexUD.Value);
		}

		private void localTimeRB_CheckedChanged(object sender, System.EventArgs e)
		{

			// ToLocalTime treats an Unspecified DateTime as UTC; the conversion is redone for each
			// field.
			this.stimeYearUD.Value = this.startingDateTime.ToLocalTime().Year;
			this.stimeMonthUD.Value = this.startingDateTime.ToLocalTime().Month;
			this.stimeDateUD.Value = this.startingDateTime.ToLocalTime().Day;
			this.stimeHourUD.Value = this.startingDateTime.ToLocalTime().Hour;
			this.stimeMinUD.Value = this.startingDateTime.ToLocalTime().Minute;
			this.stimeSecUD.Value = this.startingDateTime.ToLocalTime().Second;
			display_start_end_time((int)frameIndexUD.Value);
		}

		/// <summary>
		/// Chooses UTC or local display from UTCRBTime, like the two handlers above, but does not
		/// refresh the frame's start and end times.
		/// </summary>
		private void display_start_time()
		{
			if (UTCRBTime.Checked == true)
			{
				this.stimeYearUD.Value = this.startingDateTime.Year;
				this.stimeMonthUD.Value = this.startingDateTime.Month;
				this.stimeDateUD.Value = this.startingDateTime.Day;
				this.stimeHourUD.Value = this.startingDateTime.Hour;
				this.stimeMinUD.Value = this.startingDateTime.Minute;
				this.stimeSecUD.Value = this.startingDateTime.Second;
				

			}
			else
			{
				this.stimeYearUD.Value = this.startingDateTime.ToLocalTime().Year;
				this.stimeMonthUD.Value = this.startingDateTime.ToLocalTime().Month;
				this.stimeDateUD.Value = this.startingDateTime.ToLocalTime().Day;
				this.stimeHourUD.Value = this.startingDateTime.ToLocalTime().Hour;
				this.stimeMinUD.Value = this.startingDateTime.ToLocalTime().Minute;
				this.stimeSecUD.Value = this.startingDateTime.ToLocalTime().Second;

			}
		}


		
		

		/// <summary>
		/// Resets the sequence: each frame is replaced with a new default frame, its time is
		/// zeroed, and ctrl_status is set to 2. Frame 0 is then redisplayed.
		/// </summary>
		private void button1_Click(object sender, System.EventArgs e)
		{

			int fr;
			acquire_sequence.seq_ctrl_word = 0;
			for(fr = 0; fr < acquire_sequence.acquire_sequence_setting_frame.Length;fr ++)
			{
				acquire_sequence.acquire_sequence_setting_frame[fr] = new acquire_sequence_setting_frame_t();


				acquire_sequence.acquire_sequence_setting_frame[fr].hour = 0;
				acquire_sequence.acquire_sequence_setting_frame[fr].minute = 0;
				acquire_sequence.acquire_sequence_setting_frame[fr].second = 0;
				acquire_sequence.acquire_sequence_setting_frame[fr].ctrl_status = 2;


			}
			display_frame(0);

		}

		private void AcquireModeRadioButton_CheckedChanged(object sender, System.EventArgs e)
		{
			
			if (this.AcquireModeRadioButton.Checked == true)
			{
				// Restores the checkboxes from the saved ch_enabled flags; index 6 drives
				// FluxgateCB.
				ch1EnableCheckBox.Checked = ch_enabled[0];
				ch2EnableCheckBox.Checked = ch_enabled[1];
				ch3EnableCheckBox.Checked = ch_enabled[2];
				ch4EnableCheckBox.Checked = ch_enabled[3];
				ch5EnableCheckBox.Checked = ch_enabled[4];
				ch6EnableCheckBox.Checked = ch_enabled[5];
				this.FluxgateCB.Checked	 = ch_enabled[6];
			}

		}

		private void IdleRadioButton_CheckedChanged(object sender, System.EventArgs e)
		{
			// Clears the six channel checkboxes but leaves FluxgateCB unchanged.
			if (this.IdleRadioButton.Checked == true)
			{
				ch1EnableCheckBox.Checked = false;
				ch2EnableCheckBox.Checked = false;
				ch3EnableCheckBox.Checked = false;
				ch4EnableCheckBox.Checked = false;
				ch5EnableCheckBox.Checked = false;
				ch6EnableCheckBox.Checked = false;
			}
		}

		public void update_current_frame_display()
		{
			// Redraws whichever frame the index control currently selects.
			display_frame((int)frameIndexUD.Value);
		}

		private void definedRB_CheckedChanged(object sender, System.EventArgs e)
		{
		}

		private void immediateBT_CheckedChanged(object sender, System.EventArgs e)
		{
		}

		#region Dispose

		/// <summary>
		/// Clean up any resources being used
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// components is disposed only on an explicit Dispose, not during finalization.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		#endregion

	}
}
