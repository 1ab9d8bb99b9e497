/*
 * Handlers behind the main form's settings controls and menus. Command items build a CommandType,
 * run it through commandHandler, and update their menu check marks only when the reply passes its
 * checksum and echoes the first sent byte. Other items open modal dialogs. Before the acquisition
 * dialog opens, the sampling frequency, enabled-channel count and fluxgate count are copied into
 * acqSettingForm. The time checkbox reformats the system time from
 * commandHandler.theHeader_display.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Management;

namespace QUADATRA
{
	/// <summary>
	/// Summary description for mainForm.
	/// </summary>
	public partial class mainForm : System.Windows.Forms.Form
	{
		private void UTMCB_CheckedChanged(object sender, EventArgs e)
		{
			// Exactly one of the two group boxes is visible at any time. Checked shows the UTM
			// box, unchecked shows the LT box.
			if ( UTMCB.Checked )
			{
				groupBoxLT.Visible=false;
				groupBoxUTM.Visible=true;
			}
			else
			{
				groupBoxLT.Visible=true;
				groupBoxUTM.Visible=false;
			}
		}

		private void chartPanel_Paint(object sender, PaintEventArgs e)
		{
			// This handler only raises graphic_repaint and draws nothing itself.
			graphic_repaint=true;
		}

		private void PCTimeDisplayCB_CheckedChanged(object sender, EventArgs e)
		{
			try
			{
				if (  PCTimeDisplayCB.Checked )
				{
					sysTimeLabel.Text="System time (PC)";
				}
				else
				{
					sysTimeLabel.Text="System time (UTC)";
				}
				// The DateTime constructor throws if a header field is out of range, for example
				// month 0. The empty catch then leaves the old text in the box, while the label
				// above has already switched.
				DateTime dt=new DateTime(commandHandler.theHeader_display.system_time_year,
						commandHandler.theHeader_display.system_time_month,
						commandHandler.theHeader_display.system_time_day,
						commandHandler.theHeader_display.system_time_hour,
						commandHandler.theHeader_display.system_time_minute,
						commandHandler.theHeader_display.system_time_second);


				if ( PCTimeDisplayCB.Checked )
				{
					// dt has Unspecified kind, so ToLocalTime treats it as UTC and shifts it into
					// the PC's time zone.
					sysTimeTextBox.Text=dt.ToLocalTime().ToShortDateString()+"  "+dt.ToLocalTime().TimeOfDay.ToString();
				}
				else
				{
					sysTimeTextBox.Text=dt.ToShortDateString()+"  "+dt.TimeOfDay.ToString();
				}

			}
			catch
			{
			}
		}

		private void saveSettingONMI_Click(object sender, EventArgs e)
		{
			// Byte 1 of outBuff carries the requested state: 1 here and 0 in the OFF handler.
			CommandType cmd=new CommandType(ToolCommand.SAVE_COMMAND, 3, 2);
			cmd.outBuff[1]=1;
			commandHandler.executeCommand(cmd);

			// The command counts as accepted only if the reply has a valid checksum and its first
			// byte equals the sent first byte. Otherwise the check marks keep their previous
			// state.
			if ( !cmd.actualReceivedChecksumOK || cmd.inBuff[0]!=cmd.outBuff[0] )
			{
				MessageBox.Show("No correct response received from the unit or the unit is already in acquisition mode with streaming enabled.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}

			// The ON and OFF items stay mutually exclusive and change only after a confirmed
			// reply.
			saveSettingONMI.Checked=true;
			saveSettingOFFMI.Checked=false;
		}

		private void saveSettingOFFMI_Click(object sender, EventArgs e)
		{
			CommandType cmd=new CommandType(ToolCommand.SAVE_COMMAND, 3, 2);
			cmd.outBuff[1]=0;
			commandHandler.executeCommand(cmd);

			if ( !cmd.actualReceivedChecksumOK || cmd.inBuff[0]!=cmd.outBuff[0] )
			{
				MessageBox.Show("No correct response received from the unit or the unit is already in acquisition mode with streaming enabled.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}

			saveSettingONMI.Checked=false;
			saveSettingOFFMI.Checked=true;
		}

		private void fluxgateInformationToolStripMenuItem_Click(object sender, EventArgs e)
		{
			fgForm.ShowDialog();
		}

		private void acquisitionSettingToolStripMI_Click(object sender, EventArgs e)
		{
			// The preset of 1000 is kept when SelectedIndex is -1 or above 11. Index 9 also maps
			// to 1000. For example, index 10 gives 250 and index 11 gives 62.5.
			acqSettingForm.samplingFrequency=1000;
			if ( samplingFreqcomboBox.SelectedIndex==0 )
			{
				acqSettingForm.samplingFrequency=40;
			}
			if ( samplingFreqcomboBox.SelectedIndex==1 )
			{
				acqSettingForm.samplingFrequency=80;
			}
			if ( samplingFreqcomboBox.SelectedIndex==2 )
			{
				acqSettingForm.samplingFrequency=200;
			}
			if ( samplingFreqcomboBox.SelectedIndex==3 )
			{
				acqSettingForm.samplingFrequency=1000;
			}
			if ( samplingFreqcomboBox.SelectedIndex==4 )
			{
				acqSettingForm.samplingFrequency=4000;
			}
			if ( samplingFreqcomboBox.SelectedIndex==5 )
			{
				acqSettingForm.samplingFrequency=10000;
			}
			if ( samplingFreqcomboBox.SelectedIndex==6 )
			{
				acqSettingForm.samplingFrequency=20000;
			}
			if ( samplingFreqcomboBox.SelectedIndex==7 )
			{
				acqSettingForm.samplingFrequency=40000;
			}
			if ( samplingFreqcomboBox.SelectedIndex==8 )
			{
				acqSettingForm.samplingFrequency=80000;
			}
			if ( samplingFreqcomboBox.SelectedIndex==9 )
			{
				acqSettingForm.samplingFrequency=1000; //dummy
			}
			if ( samplingFreqcomboBox.SelectedIndex==10 )
			{
				acqSettingForm.samplingFrequency=250;
			}
			if ( samplingFreqcomboBox.SelectedIndex==11 )
			{
				acqSettingForm.samplingFrequency=62.5;
			}
			// chEnabled counts the checked boxes among the six channels. For example, with ch1 and
			// ch3 checked, chEnabled is 2.
			acqSettingForm.chEnabled=0;
			if ( ch1EnableCheckBox.Checked )
			{
				acqSettingForm.chEnabled++;
			}
			if ( ch2EnableCheckBox.Checked )
			{
				acqSettingForm.chEnabled++;
			}
			if ( ch3EnableCheckBox.Checked )
			{
				acqSettingForm.chEnabled++;
			}
			if ( ch4EnableCheckBox.Checked )
			{
				acqSettingForm.chEnabled++;
			}
			if ( ch5EnableCheckBox.Checked )
			{
				acqSettingForm.chEnabled++;
			}
			if ( ch6EnableCheckBox.Checked )
			{
				acqSettingForm.chEnabled++;
			}
			// When fluxgate is enabled, a fixed 3 is passed; otherwise 0.
			if ( FluxgateCB.Checked )
			{
				acqSettingForm.numOfFGEnable=3;
			}
			else
			{
				acqSettingForm.numOfFGEnable=0;
			}
			acqSettingForm.ShowDialog();
		}

		private void uSBOrEVDEVAN300ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			CommandType cmd = new CommandType(ToolCommand.CHANGE_USB_WIFI_COMMAND, 3, 2);
			cmd.outBuff[1] = 0;
			// This command sets its own receive timeout of 3000.
			cmd.receive_timeout = 3000;
			// Here the return value of executeCommand gates everything. If it is false, no warning
			// is shown and the menu stays unchanged.
			if (commandHandler.executeCommand(cmd))
			{
				if ( !cmd.actualReceivedChecksumOK || cmd.inBuff[0]!=cmd.outBuff[0] )
				{
					MessageBox.Show("No correct response received from the unit.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					return;
				}
				uSBOrEVDEVAN300ToolStripMenuItem.Checked = true;
				wIFIToolStripMenuItem.Checked = false;
			}
		}

		private void wIFIToolStripMenuItem_Click(object sender, EventArgs e)
		{
			CommandType cmd = new CommandType(ToolCommand.CHANGE_USB_WIFI_COMMAND, 3, 2);
			cmd.outBuff[1] = 1;
			cmd.receive_timeout = 3000;
			if (commandHandler.executeCommand(cmd))
			{
				if ( !cmd.actualReceivedChecksumOK || cmd.inBuff[0]!=cmd.outBuff[0] )
				{
					MessageBox.Show("No correct response received from the unit.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					return;
				}
				uSBOrEVDEVAN300ToolStripMenuItem.Checked = false;
				wIFIToolStripMenuItem.Checked = true;
			}
		}

		private void powerManagementToolStripMenuItem_Click(object sender, EventArgs e)
		{
			powerManagementForm.ShowDialog();	
		}

		private void evdeVan820WIFISettingToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			joinWifiForm.ShowDialog();	
		}

		private void pCToolStripMenuItem_Click(object sender, EventArgs e)
		{
			wifiIPAddressForm.ShowDialog();	
		}
		protected override void Dispose( bool disposing)
		{
			// Managed components are released only on an explicit dispose, while base.Dispose is
			// called in both cases.
			if( disposing )
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
	}
}
