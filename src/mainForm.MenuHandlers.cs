/*
 * Event handlers of the main window that turn menu clicks and button presses into serial commands
 * sent through commandHandler, or into showing secondary forms. Each device exchange builds a
 * CommandType, fills its outBuff, runs it with commandHandler.executeCommand, and then accepts the
 * reply only when actualReceivedChecksumOK is set and inBuff[0] echoes outBuff[0]. The
 * channel-settings handler sends a fixed sequence of commands and stops at the first failure. The
 * sequence runs channel enable, fluxgate, channel word, calibration value, calibration source,
 * coil drive and then sampling scalers. Results the rest of the form relies on are left in shared
 * fields: numOfChEnable, numOfFGEnable, samplingFrequency, updateData, graphic_repaint and the
 * header copies held by commandHandler.
 */
using System;
using System.Diagnostics;
using System.IO.Ports;
using System.Management;
using System.Threading;
using System.Windows.Forms;

namespace QUADATRA
{
    public partial class mainForm : System.Windows.Forms.Form
    {
		/// <summary>
		/// Shutdown order: clear the acquisition flag first, wait briefly, then dispose the setup
		/// form, abort the display thread, delete the command handler and finally close the serial
		/// port through the setup form.
		/// </summary>
		private void mainForm_FormClosing(object sender, FormClosingEventArgs e)
		{	
			commandHandler.acquisition = false;
			// The fixed 100 ms pause separates stopping acquisition from the teardown steps below;
			// nothing here confirms that acquisition has actually stopped.
			Thread.Sleep(100);
			rs232_Setup_Form.Dispose();
			displayDataThread.Abort();
			commandHandler.deleteCommandHandler();
			rs232_Setup_Form.CloseRS232Port();
		}

		/// <summary>
		/// Only raises the graphic_repaint flag; the drawing itself is done by whatever code reads
		/// that flag.
		/// </summary>
		private void scopeToolStripMenuItem_Click(object sender, EventArgs e)
		{
			graphic_repaint = true;
		}

		private void toolResetToolStripMenuItem_Click(object sender, EventArgs e)
		{
 
		}

		/// <summary>
		/// The six frequency menu items act as a radio group: each handler checks its own item and
		/// unchecks the other five, so exactly one stays checked after any click. No other state is
		/// changed by these handlers.
		/// </summary>
		private void hz001ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			
			hz001ToolStripMenuItem.Checked = true;
			hz005ToolStripMenuItem1.Checked = false;
			hz05ToolStripMenuItem2.Checked = false;
			hz100ToolStripMenuItem4.Checked=false;
			hz20ToolStripMenuItem3.Checked = false;
			hz250ToolStripMenuItem5.Checked = false;
		}

		private void hz005ToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			hz001ToolStripMenuItem.Checked = false;
			hz005ToolStripMenuItem1.Checked = true;
			hz05ToolStripMenuItem2.Checked = false;
			hz100ToolStripMenuItem4.Checked = false;
			hz20ToolStripMenuItem3.Checked = false;
			hz250ToolStripMenuItem5.Checked = false;
		}

		private void hz05ToolStripMenuItem2_Click(object sender, EventArgs e)
		{
			hz001ToolStripMenuItem.Checked = false;
			hz005ToolStripMenuItem1.Checked = false;
			hz05ToolStripMenuItem2.Checked = true;
			hz100ToolStripMenuItem4.Checked = false;
			hz20ToolStripMenuItem3.Checked = false;
			hz250ToolStripMenuItem5.Checked = false;
		}

		private void hz20ToolStripMenuItem3_Click(object sender, EventArgs e)
		{
			hz001ToolStripMenuItem.Checked = false;
			hz005ToolStripMenuItem1.Checked = false;
			hz05ToolStripMenuItem2.Checked = false;
			hz20ToolStripMenuItem3.Checked = true;
			hz100ToolStripMenuItem4.Checked = false;
			hz250ToolStripMenuItem5.Checked = false;
		}

	    private void hz100ToolStripMenuItem4_Click(object sender, EventArgs e)
        {
			hz001ToolStripMenuItem.Checked = false;
			hz005ToolStripMenuItem1.Checked = false;
			hz05ToolStripMenuItem2.Checked = false;
			hz20ToolStripMenuItem3.Checked = false;
			hz100ToolStripMenuItem4.Checked = true;
			hz250ToolStripMenuItem5.Checked = false;
        }

		private void hz250ToolStripMenuItem5_Click(object sender, EventArgs e)
		{
			hz001ToolStripMenuItem.Checked = false;
			hz005ToolStripMenuItem1.Checked = false;
			hz05ToolStripMenuItem2.Checked = false;
			hz20ToolStripMenuItem3.Checked = false;
			hz100ToolStripMenuItem4.Checked = false;
			hz250ToolStripMenuItem5.Checked = true;
		}

		private void executeFluxCompensationToolStripMenuItem_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Shows a fixed informational message box; nothing is read from the unit.
		/// </summary>
		private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
		{
			string text;
			text = "EVDEVAN Technologies EVDEVAN-820 acquisition software version 2.14.";
			MessageBox.Show(text, "EVDEVAN-820 acquisition software", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}

		/// <summary>
		/// Show opens the form modeless, so the main window stays usable; the handlers that use
		/// ShowDialog block until the dialog closes.
		/// </summary>
		private void binaryToASCIIToolStripMenuItem_Click(object sender, EventArgs e)
		{
			binToASCIIForm.Show();
		}

		private void SysInfoStripMenuItem_Click(object sender, EventArgs e)
		{
			sysInfoSettingForm.ShowDialog();
		}

		/// <summary>
		/// Validates the sampling choice against the fluxgate checkbox, then pushes every channel
		/// setting to the unit in a fixed order. Any failed exchange restores the cursor,
		/// re-enables the button and returns, so settings already sent stay applied on the unit.
		/// </summary>
		private void chSettingButton_Click(object sender, EventArgs e)
		{
			ulong tempInput;

			CommandType cmd;

            // Combo indices 0 to 8 are only accepted with the fluxgate off and indices above 8
            // only with it on. For example, index 9 with the fluxgate unchecked is rejected before
            // anything is sent.
            if (samplingFreqcomboBox.SelectedIndex <= 8 && FluxgateCB.Checked == true)
            {
                MessageBox.Show("With Fluxgate ENABLED, this sampling frequency setting is invalid.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            if (samplingFreqcomboBox.SelectedIndex > 8 && FluxgateCB.Checked == false)
            {
                MessageBox.Show("With Fluxgate DISABLED, this sampling frequency setting is invalid..", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
			
			// The button is disabled while commands run, and every exit path below sets it back to
			// enabled, so a second click cannot start an overlapping sequence.
			this.Cursor = Cursors.WaitCursor;

			// Gives the button the same background as autoOffsetGainBT and returns it to
			// visual-style drawing.
			chSettingButton.BackColor = autoOffsetGainBT.BackColor;
			chSettingButton.UseVisualStyleBackColor = true;
			chSettingButton.Enabled = false;

			try
			{

				// Counts the enabled channels while building a bit mask in outBuff[1], with
				// channel 1 in bit 0 and channel 6 in bit 5. For example, channels 1, 3 and 4
				// checked give 0x01|0x04|0x08 = 0x0D and a count of 3.
				int enabled_channel_num = 0;
				cmd = new CommandType(ToolCommand.RS232_SetChEnable, 3, 2); 
				
				//ch1_enable
                cmd.outBuff[1] = 0;
				if (ch1EnableCheckBox.Checked == true)
				{
                    cmd.outBuff[1] = (byte)(cmd.outBuff[1] | 0x01);
					enabled_channel_num = enabled_channel_num + 1;
				}

				//ch2_enable
				if (ch2EnableCheckBox.Checked == true)
				{
                    cmd.outBuff[1] = (byte)(cmd.outBuff[1] | 0x02);
					enabled_channel_num = enabled_channel_num + 1;
				}

				//ch3_enable
				if (ch3EnableCheckBox.Checked == true)
				{
                    cmd.outBuff[1] = (byte)(cmd.outBuff[1] | 0x04);
					enabled_channel_num = enabled_channel_num + 1;
				}

				//ch4_enable
				if (ch4EnableCheckBox.Checked == true)
				{
                    cmd.outBuff[1] = (byte)(cmd.outBuff[1] | 0x08);
					enabled_channel_num = enabled_channel_num + 1;
				}

				//ch5_enable
				if (ch5EnableCheckBox.Checked == true)
				{
                    cmd.outBuff[1] = (byte)(cmd.outBuff[1] | 0x10);
					enabled_channel_num = enabled_channel_num + 1;
				}

				//ch6_enable
				if (ch6EnableCheckBox.Checked == true)
				{
                    cmd.outBuff[1] = (byte)(cmd.outBuff[1] | 0x20);
					enabled_channel_num = enabled_channel_num + 1;
				}
				
				// This step only checks the executeCommand result; its reply is not tested for
				// checksum or echo.
				cmd.receive_timeout = 5000;
				if (commandHandler.executeCommand(cmd) == false)
				{
					this.Cursor = Cursors.Default;
					chSettingButton.Enabled = true;
					return;
				}

				// The channel count is stored only after the enable command has been executed, so
				// a failure leaves the previous count in place.
				commandHandler.numOfChEnable = enabled_channel_num;

				//set fluxgate
				cmd = new CommandType(ToolCommand.RS232_SetFLUX_Compensation, 3, 2);
                // The fluxgate flag is sent as a single byte, 1 for enabled and 0 for disabled.
                cmd.outBuff[1] = (FluxgateCB.Checked) ? (byte)1 : (byte)0;

				cmd.receive_timeout = 3000;
				if (commandHandler.executeCommand(cmd) == false)
				{
					this.Cursor = Cursors.Default;
					chSettingButton.Enabled = true;
					return;
				}

				// numOfFGEnable is set from the checkbox before the reply check below, so it
				// already reflects the checkbox when that check fails.
				if (FluxgateCB.Checked == true)
				{
					commandHandler.numOfFGEnable = 3;
				}
				else
				{
					commandHandler.numOfFGEnable = 0;
				}

				// A reply counts as correct only when its checksum passed and its first byte
				// repeats the command byte sent in outBuff[0].
				if ((cmd.actualReceivedChecksumOK == false) || (cmd.inBuff[0] != cmd.outBuff[0]))
				{
					MessageBox.Show("No correct response received from the unit.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					this.Cursor = Cursors.Default;
					chSettingButton.Enabled = true;
					return;
				}
				
				// Builds one 64-bit channel word from the radio buttons. Each channel's s1 gain
				// takes two bits at 4^(n-1) (codes 0, 2 or 3), each channel's s2 gain takes two
				// bits at 4^(n+5) (codes 0 to 3), each channel's LPF takes two bits at 2^(22+2n),
				// and the input selection takes bits 36 and 37. Because the buttons within a group
				// are exclusive, the additions never overlap.
				tempInput = 0;
				//input_sensor
				if (inputSensorRB.Checked == true)
					tempInput = (ulong)tempInput + 0;
				//input_GND
				if (inputGNDRB.Checked == true)
					tempInput = (ulong)tempInput + 2 * (ulong)Math.Pow(2, 36);
				//input_CAL
				if (inputCALRB.Checked == true)
					tempInput = (ulong)tempInput + 3 * (ulong)Math.Pow(2, 36);
				//ch1_s1g0
				if (ch1_s1g0_RB.Checked == true)
					tempInput = (ulong)tempInput + 0;
				//ch1_s1g1
				if (ch1_s1g1_RB.Checked == true)
					tempInput = (ulong)tempInput + 2 * (ulong)Math.Pow(4, 0);
				//ch1_s1g2
				if (ch1_s1g2_RB.Checked == true)
					tempInput = (ulong)tempInput + 1 * (ulong)Math.Pow(4, 0) + 2;
				//ch2_s1g0
				if (ch2_s1g0_RB.Checked == true)
					tempInput = (ulong)tempInput + 0;
				//ch2_s1g1
				if (ch2_s1g1_RB.Checked == true)
					tempInput = (ulong)tempInput + 2 * (ulong)Math.Pow(4, 1);
				//ch2_s1g2
				if (ch2_s1g2_RB.Checked == true)
					tempInput = (ulong)tempInput + 1 * (ulong)Math.Pow(4, 1) + 2 * (ulong)Math.Pow(4, 1);
				//ch3_s1g0
				if (ch3_s1g0_RB.Checked == true)
					tempInput = (ulong)tempInput + 0;
                //ch3_s1g1
                if (ch3_s1g1_RB.Checked == true)
                    tempInput = (ulong)tempInput + 2 * (ulong)Math.Pow(4, 2);
                //ch3_s1g2
                if (ch3_s1g2_RB.Checked == true)
                    tempInput = (ulong)tempInput + 1 * (ulong)Math.Pow(4, 2) + 2 * (ulong)Math.Pow(4, 2);
                //ch4_s1g0
                if (ch4_s1g0_RB.Checked == true)
                    tempInput = (ulong)tempInput + 0;
                //ch4_s1g1
                if (ch4_s1g1_RB.Checked == true)
                    tempInput = (ulong)tempInput + 2 * (ulong)Math.Pow(4, 3);
                //ch4_s1g2
                if (ch4_s1g2_RB.Checked == true)
                    tempInput = (ulong)tempInput + 1 * (ulong)Math.Pow(4, 3) + 2 * (ulong)Math.Pow(4, 3);
                //ch5_s1g0
                if (ch5_s1g0_RB.Checked == true)
                    tempInput = (ulong)tempInput + 0;
                //ch5_s1g1
                if (ch5_s1g1_RB.Checked == true)
                    tempInput = (ulong)tempInput + 2 * (ulong)Math.Pow(4, 4);
                //ch5_s1g2
                if (ch5_s1g2_RB.Checked == true)
                    tempInput = (ulong)tempInput + 1 * (ulong)Math.Pow(4, 4) + 2 * (ulong)Math.Pow(4, 4);
                //ch6_s1g0
                if (ch6_s1g0_RB.Checked == true)
                    tempInput = (ulong)tempInput + 0;
                //ch6_s1g1
                if (ch6_s1g1_RB.Checked == true)
                    tempInput = (ulong)tempInput + 2 * (ulong)Math.Pow(4, 5);
                //ch6_s1g2
                if (ch6_s1g2_RB.Checked == true)
                    tempInput = (ulong)tempInput + 1 * (ulong)Math.Pow(4, 5) + 2 * (ulong)Math.Pow(4, 5);
                //ch1_s2g0
                if (ch1_s2g0_RB.Checked == true)
                    tempInput = (ulong)tempInput + 0;
                //ch1_s2g1
                if (ch1_s2g1_RB.Checked == true)
                    tempInput = (ulong)tempInput + 1 * (ulong)Math.Pow(4, 6);
                //ch1_s2g2
                if (ch1_s2g2_RB.Checked == true)
                    tempInput = (ulong)tempInput + 2 * (ulong)Math.Pow(4, 6);
                //ch1_s2g3
                if (ch1_s2g3_RB.Checked == true)
                    tempInput = (ulong)tempInput + 3 * (ulong)Math.Pow(4, 6);
                //ch2_s2g0
                if (ch2_s2g0_RB.Checked == true)
                    tempInput = (ulong)tempInput + 0;
                //ch2_s2g1
                if (ch2_s2g1_RB.Checked == true)
                    tempInput = (ulong)tempInput + 1 * (ulong)Math.Pow(4, 7);
                //ch2_s2g2
                if (ch2_s2g2_RB.Checked == true)
                    tempInput = (ulong)tempInput + 2 * (ulong)Math.Pow(4, 7);
                //ch2_s2g3
                if (ch2_s2g3_RB.Checked == true)
                    tempInput = (ulong)tempInput + 3 * (ulong)Math.Pow(4, 7);
                //ch3_s2g0
                if (ch3_s2g0_RB.Checked == true)
                    tempInput = (ulong)tempInput + 0;
                //ch3_s2g1
                if (ch3_s2g1_RB.Checked == true)
                    tempInput = (ulong)tempInput + 1 * (ulong)Math.Pow(4, 8);
                //ch3_s2g2
                if (ch3_s2g2_RB.Checked == true)
                    tempInput = (ulong)tempInput + 2 * (ulong)Math.Pow(4, 8);
                //ch3_s2g3
                if (ch3_s2g3_RB.Checked == true)
                    tempInput = (ulong)tempInput + 3 * (ulong)Math.Pow(4, 8);
                //ch4_s2g0
                if (ch4_s2g0_RB.Checked == true)
                    tempInput = (ulong)tempInput + 0;
                //ch4_s2g1
                if (ch4_s2g1_RB.Checked == true)
                    tempInput = (ulong)tempInput + 1 * (ulong)Math.Pow(4, 9);
                //ch4_s2g2
                if (ch4_s2g2_RB.Checked == true)
                    tempInput = (ulong)tempInput + 2 * (ulong)Math.Pow(4, 9);
                //ch4_s2g3
                if (ch4_s2g3_RB.Checked == true)
                    tempInput = (ulong)tempInput + 3 * (ulong)Math.Pow(4, 9);
                //ch5_s2g0
                if (ch5_s2g0_RB.Checked == true)
                    tempInput = (ulong)tempInput + 0;
                //ch5_s2g1
                if (ch5_s2g1_RB.Checked == true)
                    tempInput = (ulong)tempInput + 1 * (ulong)Math.Pow(4, 10);
                //ch5_s2g2
                if (ch5_s2g2_RB.Checked == true)
                    tempInput = (ulong)tempInput + 2 * (ulong)Math.Pow(4, 10);
                //ch5_s2g3
                if (ch5_s2g3_RB.Checked == true)
                    tempInput = (ulong)tempInput + 3 * (ulong)Math.Pow(4, 10);
                //ch6_s2g0
                if (ch6_s2g0_RB.Checked == true)
                    tempInput = (ulong)tempInput + 0;
                //ch6_s2g1
                if (ch6_s2g1_RB.Checked == true)
                    tempInput = (ulong)tempInput + 1 * (ulong)Math.Pow(4, 11);
                //ch6_s2g2
                if (ch6_s2g2_RB.Checked == true)
                    tempInput = (ulong)tempInput + 2 * (ulong)Math.Pow(4, 11);
                //ch6_s2g3
                if (ch6_s2g3_RB.Checked == true)
                    tempInput = (ulong)tempInput + 3 * (ulong)Math.Pow(4, 11);                        
				
				//ch1_LPF_0
				if (ch1_LPF_0.Checked == true)
					tempInput = (ulong)tempInput + 0;
				//ch1_LPF_1
				if (ch1_LPF_1.Checked == true)
					tempInput = (ulong)tempInput + 1 * (ulong)Math.Pow(2, 24);
				//ch1_LPF_2
				if (ch1_LPF_2.Checked == true)
					tempInput = (ulong)tempInput + 2 * (ulong)Math.Pow(2, 24);
				//ch1_LPF_3
				if (ch1_LPF_3.Checked == true)
					tempInput = (ulong)tempInput + 3 * (ulong)Math.Pow(2, 24);
				//ch2_LPF_0
				if (ch2_LPF_0.Checked == true)
					tempInput = (ulong)tempInput + 0;
				//ch2_LPF_1
				if (ch2_LPF_1.Checked == true)
					tempInput = (ulong)tempInput + 1 * (ulong)Math.Pow(2, 26);
				//ch2_LPF_2
				if (ch2_LPF_2.Checked == true)
					tempInput = (ulong)tempInput + 2 * (ulong)Math.Pow(2, 26);
				//ch2_LPF_3
				if (ch2_LPF_3.Checked == true)
					tempInput = (ulong)tempInput + 3 * (ulong)Math.Pow(2, 26);
				//ch3_LPF_0
				if (ch3_LPF_0.Checked == true)
					tempInput = (ulong)tempInput + 0;
				//ch3_LPF_1
				if (ch3_LPF_1.Checked == true)
					tempInput = (ulong)tempInput + 1 * (ulong)Math.Pow(2, 28);
				//ch3_LPF_2
				if (ch3_LPF_2.Checked == true)
					tempInput = (ulong)tempInput + 2 * (ulong)Math.Pow(2, 28);
				//ch3_LPF_3
				if (ch3_LPF_3.Checked == true)
					tempInput = (ulong)tempInput + 3 * (ulong)Math.Pow(2, 28);
				//ch4_LPF_0
				if (ch4_LPF_0.Checked == true)
					tempInput = (ulong)tempInput + 0;
				//ch4_LPF_1
				if (ch4_LPF_1.Checked == true)
					tempInput = (ulong)tempInput + 1 * (ulong)Math.Pow(2, 30);
				//ch4_LPF_2
				if (ch4_LPF_2.Checked == true)
					tempInput = (ulong)tempInput + 2 * (ulong)Math.Pow(2, 30);
				//ch4_LPF_3
				if (ch4_LPF_3.Checked == true)
					tempInput = (ulong)tempInput + 3 * (ulong)Math.Pow(2, 30);
				//ch5_LPF_0
				if (ch5_LPF_0.Checked == true)
					tempInput = (ulong)tempInput + 0;
				//ch5_LPF_1
				if (ch5_LPF_1.Checked == true)
					tempInput = (ulong)tempInput + 1 * (ulong)Math.Pow(2, 32);
				//ch5_LPF_2
				if (ch5_LPF_2.Checked == true)
					tempInput = (ulong)tempInput + 2 * (ulong)Math.Pow(2, 32);
				//ch5_LPF_3
				if (ch5_LPF_3.Checked == true)
					tempInput = (ulong)tempInput + 3 * (ulong)Math.Pow(2, 32);
				//ch6_LPF_0
				if (ch6_LPF_0.Checked == true)
					tempInput = (ulong)tempInput + 0;
				//ch6_LPF_1
				if (ch6_LPF_1.Checked == true)
					tempInput = (ulong)tempInput + 1 * (ulong)Math.Pow(2, 34);
				//ch6_LPF_2
				if (ch6_LPF_2.Checked == true)
					tempInput = (ulong)tempInput + 2 * (ulong)Math.Pow(2, 34);
				//ch6_LPF_3
				if (ch6_LPF_3.Checked == true)
					tempInput = (ulong)tempInput + 3 * (ulong)Math.Pow(2, 34);
               
				// The word is sent least significant byte first in outBuff[1] through outBuff[8].
				// For example, ch1_s1g2 plus ch1_LPF_2 gives 3 + 2*2^24, so outBuff[1] = 0x03,
				// outBuff[4] = 0x02 and the other bytes are 0.
				cmd = new CommandType(ToolCommand.RS232_SetChannelSettings, 10, 2);
				cmd.outBuff[1] = (byte)(tempInput & 0xFF);
				cmd.outBuff[2] = (byte)((tempInput >> 8) & 0xFF);
				cmd.outBuff[3] = (byte)((tempInput >> 16) & 0xFF);
				cmd.outBuff[4] = (byte)((tempInput >> 24) & 0xFF);
				cmd.outBuff[5] = (byte)((tempInput >> 32) & 0xFF);
				cmd.outBuff[6] = (byte)((tempInput >> 40) & 0xFF);
				cmd.outBuff[7] = (byte)((tempInput >> 48) & 0xFF);
				cmd.outBuff[8] = (byte)((tempInput >> 56) & 0xFF);
				
				cmd.receive_timeout = 5000;
				if (commandHandler.executeCommand(cmd) == false)
				{
					this.Cursor = Cursors.Default;
					chSettingButton.Enabled = true;
					return;
				}
				
				if ((cmd.actualReceivedChecksumOK == false) || (cmd.inBuff[0] != cmd.outBuff[0]))
				{
					MessageBox.Show("No correct response received from the unit.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					this.Cursor = Cursors.Default;
					chSettingButton.Enabled = true;
					return;
				}

				double Voltage_Cal = Convert.ToDouble(calValueTextBox.Text);
				// Scales the value to a 16-bit code at 65536 counts per 2500 units. For example,
				// 1250 gives 32768, and 2500 gives 65536, which the clamp lowers to 65535.
				int Voltage_in_bits = (int)( (Voltage_Cal) * (Math.Pow(2, 16) / 2500));
				if (Voltage_in_bits > 65535) Voltage_in_bits = 65535;
				if (Voltage_in_bits < 0) Voltage_in_bits = 0;
				// Writes back the value that the code actually represents, to three decimals, so
				// the box shows the quantised setting. For example, 65535 is displayed as
				// 2499.962.
				calValueTextBox.Text = (2500d * Voltage_in_bits / Math.Pow(2, 16)).ToString("F3");

				cmd = new CommandType(ToolCommand.RS232_SetInCAL_Value, 5, 2);
				cmd.outBuff[1] = 0x06;
				// The 16-bit code follows in low byte, high byte order.
				cmd.outBuff[2] = (byte)(Voltage_in_bits & 0xFF);
				cmd.outBuff[3] = (byte)((Voltage_in_bits >> 8) & 0xFF);

				cmd.receive_timeout = 5000;
				if (commandHandler.executeCommand(cmd) == false)
				{
					this.Cursor = Cursors.Default;
					chSettingButton.Enabled = true;
					return;
				}

				if ((cmd.actualReceivedChecksumOK == false) || (cmd.inBuff[0] != cmd.outBuff[0]))
				{
					MessageBox.Show("No correct response received from the unit.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					this.Cursor = Cursors.Default;
					chSettingButton.Enabled = true;
					return;
				}

				//calibration source enable/disable

				cmd = new CommandType(ToolCommand.RS232_SetInCalSource, 3, 2);
				// The calibration source flag is 1 when the checkbox is on and 0 when it is off.
				// No receive_timeout is set here, so the CommandType value is used.
				if (calToggleCB.Checked == true)
				{
                    cmd.outBuff[1] = 0x01;
				}
				else
				{
                    cmd.outBuff[1] = 0x00;
				}
				if (commandHandler.executeCommand(cmd) == false)
				{
					this.Cursor = Cursors.Default;
					chSettingButton.Enabled = true;
					return;
				}

				if ((cmd.actualReceivedChecksumOK == false) || (cmd.inBuff[0] != cmd.outBuff[0]))
				{
					MessageBox.Show("No correct response received from the unit.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					this.Cursor = Cursors.Default;
					chSettingButton.Enabled = true;
					return;
				}
				
				//coil drive
				cmd = new CommandType(ToolCommand.RS232_SetDrive_Enable, 3, 2);
				// The coil drive enable is sent as 1 or 0 from its checkbox.
				if (coilDRVcheckBox.Checked == true)
				{
                    cmd.outBuff[1] = 1;
				}
				else
				{
                    cmd.outBuff[1] = 0;
				}
				if (commandHandler.executeCommand(cmd) == false)
				{
					this.Cursor = Cursors.Default;
					chSettingButton.Enabled = true;
					return;
				}

				if ((cmd.actualReceivedChecksumOK == false) || (cmd.inBuff[0] != cmd.outBuff[0]))
				{
					MessageBox.Show("No correct response received from the unit.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					this.Cursor = Cursors.Default;
					chSettingButton.Enabled = true;
					return;
				}

				//change the sampling frequency
				cmd = new CommandType(ToolCommand.RS232_SetSCALERS, 6, 2);
               
               
                // The combo text selects the scaler bytes. outBuff[1] to outBuff[4] hold the rate
                // as a big-endian number equal to samplingFrequency. For example, 0, 1, 0x86, 0xA0
                // gives 65536 + 34464 = 100000, and 0, 0, 39, 16 gives 39*256 + 16 = 10000.
                if (samplingFreqcomboBox.Text == "100 kHz")
                {
                    cmd.outBuff[1] = 0;
                    cmd.outBuff[2] = 1;
                    cmd.outBuff[3] = 0x86;
                    cmd.outBuff[4] = 0xA0;
                    samplingFrequency = 100000;
                }
                // 0, 1, 56, 128 gives 65536 + 14336 + 128 = 80000.
                if (samplingFreqcomboBox.Text == "80 kHz")
                {
                    cmd.outBuff[1] = 0;
                    cmd.outBuff[2] = 1;
                    cmd.outBuff[3] = (byte)56;
                    cmd.outBuff[4] = (byte)(64+64);
                    samplingFrequency = 80000;
                }
				// Likewise, 156*256 + 64 = 40000, 78*256 + 32 = 20000, 15*256 + 160 = 4000 and
				// 3*256 + 232 = 1000. If the text matches none of the entries, no branch fills
				// these bytes and samplingFrequency keeps its previous value.
				if (samplingFreqcomboBox.Text == "40 kHz")
				{
                    cmd.outBuff[1] = 0;
                    cmd.outBuff[2] = 0;
                    cmd.outBuff[3] = 156;
                    cmd.outBuff[4] = 64;
					samplingFrequency = 40000;
				}
				if (samplingFreqcomboBox.Text == "20 kHz")
				{
                    cmd.outBuff[1] = 0;
                    cmd.outBuff[2] = 0;
                    cmd.outBuff[3] = 78;
                    cmd.outBuff[4] = 32;
					samplingFrequency = 20000;
				}
				if (samplingFreqcomboBox.Text == "10 kHz")
				{
                    cmd.outBuff[1] = 0;
                    cmd.outBuff[2] = 0;
                    cmd.outBuff[3] = 39;
                    cmd.outBuff[4] = 16;
					samplingFrequency = 10000;
				}
				if (samplingFreqcomboBox.Text == "4 kHz")
				{
                    cmd.outBuff[1] = 0;
                    cmd.outBuff[2] = 0;
                    cmd.outBuff[3] = 15;
                    cmd.outBuff[4] = 160;
					samplingFrequency = 4000;
				}
				if (samplingFreqcomboBox.Text == "1 kHz")
				{
                    cmd.outBuff[1] = 0;
                    cmd.outBuff[2] = 0;
                    cmd.outBuff[3] = 3;
                    cmd.outBuff[4] = 232;
					samplingFrequency = 1000;
				}
				if (samplingFreqcomboBox.Text == "200 Hz")
				{
                    cmd.outBuff[1] = 0;
                    cmd.outBuff[2] = 0;
                    cmd.outBuff[3] = 0;
                    cmd.outBuff[4] = 200;
					samplingFrequency = 200;
				}
				if (samplingFreqcomboBox.Text == "80 Hz")
				{
                    cmd.outBuff[1] = 0;
                    cmd.outBuff[2] = 0;
                    cmd.outBuff[3] = 0;
                    cmd.outBuff[4] = 80;
					samplingFrequency = 80;
				}
				if (samplingFreqcomboBox.Text == "40 Hz")
				{
                    cmd.outBuff[1] = 0;
                    cmd.outBuff[2] = 0;
                    cmd.outBuff[3] = 0;
                    cmd.outBuff[4] = 40;
					samplingFrequency = 40;
				}
				// The fluxgate rates reuse the same encoding; "FG 1kHz" sends the same bytes as "1
				// kHz".
				if (samplingFreqcomboBox.Text == "FG 1kHz")
				 {
                    cmd.outBuff[1] = 0;
                    cmd.outBuff[2] = 0;
                    cmd.outBuff[3] = (byte)3;
                    cmd.outBuff[4] = (byte)232;
					samplingFrequency = 1000;
				}
				if (samplingFreqcomboBox.Text == "FG 250Hz")
				 {
                    cmd.outBuff[1] = 0;
                    cmd.outBuff[2] = 0;
                    cmd.outBuff[3] = 0;
                    cmd.outBuff[4] = 250;
					samplingFrequency = 250;
				 }
				 // The 62.5 Hz entry is sent and stored as the integer 62, because both the byte
				 // and samplingFrequency hold whole numbers.
				 if (samplingFreqcomboBox.Text == "FG 62.5Hz")
				  {
                    cmd.outBuff[1] = 0;
                    cmd.outBuff[2] = 0;
                    cmd.outBuff[3] = 0;
                    cmd.outBuff[4] = 62;
					samplingFrequency = 62;
				 }
                // Scaler change is the last exchange; reaching the end of the try block means
                // every step succeeded.
                cmd.receive_timeout = 5000;
                if (commandHandler.executeCommand(cmd) == false)
				{
					this.Cursor = Cursors.Default;
					chSettingButton.Enabled = true;
					return;
				}
				
				if ((cmd.actualReceivedChecksumOK == false) || (cmd.inBuff[0] != cmd.outBuff[0]))
				{
					MessageBox.Show("No correct response received from the unit.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					this.Cursor = Cursors.Default;
					chSettingButton.Enabled = true;
					return;
				}
				
			}
			catch (Exception err)
			{
				// Any exception from parsing or from a command ends the sequence with its message
				// shown. Execution then falls through to the reset below, which re-enables the
				// button.
				this.Cursor = Cursors.Default;
				if (err != null)
					MessageBox.Show("Error: please check the input format --- " + err.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}

			this.Cursor = Cursors.Default;
			chSettingButton.Enabled = true;
		}


	
		private void rawDataToolStripMenuItem_Click(object sender, EventArgs e)
		{
			rawDataForm.Show();
		}

		private void filePathButton_Click(object sender, EventArgs e)
		{
			//open a new file for writing
			int temp;
			
			try
			{
				
				// The size entry is clamped to between 500 and 32000 before being multiplied by
				// 1024 and stored as both fileByteSize and pc_file_save_length.
				double sizeT = Convert.ToDouble(fileSizeTextBox.Text);
				//MegaByte
				if (sizeT > 32000)
					sizeT = 32000;
				if (sizeT < 500)
					sizeT = 500;
				temp = (int)(sizeT * 1024);
				commandHandler.fileByteSize = temp;
				commandHandler.pc_file_save_length = temp;
				// Integer division echoes the clamped whole value back to the box. For example, an
				// entry of 1500.7 becomes 1536716 and is shown as 1500.
				fileSizeTextBox.Text = (temp/1024).ToString();


				// The size fields are updated even if the dialog is cancelled; a new file is
				// created only on OK.
				if (saveFileDialog1.ShowDialog() == DialogResult.OK)
				{
					commandHandler.createNewFile(saveFileDialog1.FileName);
				}
				// The path box is refreshed from commandHandler.filePath in both cases, so after a
				// cancel it shows whatever path the handler already held.
				filePathTextBox.Text = commandHandler.filePath;
			}
			catch (Exception err)
			{
				MessageBox.Show("Error: please check the input format --- " + err.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		private void sendPCTimeToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// The result of executeCommand is not checked here, so a failed send gives no message
			// from this handler.
			commandHandler.executeCommand(new CommandType(ToolCommand.RS232_SetTime, 26));
		}
    
		private void wirelessNetworkToolStripMenuItem_Click(object sender, EventArgs e)
		{
			wirelessNetworkForm.Show();
		}

		private void autOffsetBT_Click(object sender, EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;

			CommandType cmd = new CommandType(ToolCommand.RS232_DC_Removal, 5, 3);
			// The timeout grows with the cycle count as ((cycles + 1) * 8 + 5) seconds. For
			// example, 2 cycles give 29000 ms, which the banner reports as 29 seconds.
			cmd.receive_timeout = ((((int)cycleUpDown.Value + 1) * 8 + 3 + 2) * 1000);
			// The cycle count travels in one byte, so the up-down value is truncated to fit it.
			cmd.outBuff[1] = (byte)cycleUpDown.Value;
			
			bannerform.changeLabel("Auto offset is in progress and may take up to " + (cmd.receive_timeout / 1000).ToString() + " seconds.");
			bannerform.Show();
			bannerform.TopMost = true;
			// Update repaints the top-most banner immediately, before executeCommand holds the UI
			// thread until the reply arrives or times out.
			bannerform.Update();

			if (commandHandler.executeCommand(cmd) == false)
			{
				this.Cursor = Cursors.Default;
				bannerform.Hide();
				return;
			}
			
			bannerform.Hide();
			this.Cursor = Cursors.Default;
			cmd.receive_timeout = 5000;
			// A correct echo with inBuff[1] equal to 0x01 means the unit reports every channel in
			// range; any other value shows the warning.
			if (cmd.actualReceivedChecksumOK == true && cmd.inBuff[0] == cmd.outBuff[0])
			{
				
				if (cmd.inBuff[1] == 0x01)
				{
					MessageBox.Show("Auto offset is done and all channels are within the dynamic range!","Successful",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
				}
				else
				{
					MessageBox.Show("Auto offset is done, but some channels may be out of the dynamic range! Please manually adjust offset for each channel using Apply offset button with its offset value.","Warning",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				}
				//re-read the header
				cmd = new CommandType(ToolCommand.RS232_GetHeader, 2, (int)ConstDefinition.HEADER_BYTE_SIZE);
				cmd.receive_timeout = 2000;
				// When the header read itself fails, this handler shows nothing further.
				if (commandHandler.executeCommand(cmd) == true)
				{
					if (cmd.actualReceivedChecksumOK == true)
					{
						dataFunctions.retrieveHeaderFromBuffer(ref cmd.inBuff, cmd.inBuff.Length, ref commandHandler.theHeader, ref commandHandler.computedHeader);
						commandHandler.theHeader_display = commandHandler.theHeader;
						updateData = true;
					}
					else
					{
						MessageBox.Show("No correct response received from the unit when reading the Header.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					}
				}
			}
			else
			{
				MessageBox.Show("No correct response received from the unit.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		private void autoOffsetGainBT_Click(object sender, EventArgs e)
		{
			
			this.Cursor = Cursors.WaitCursor;
			CommandType cmd = new CommandType(ToolCommand.RS232_setCHGain_Offset, 5, 3);
			// Same flow as the offset-only handler but with a longer budget of ((cycles + 1) * 15
			// + 8) seconds. For example, 2 cycles give 53000 ms, reported as 53 seconds.
			cmd.receive_timeout = ((((int)cycleUpDown.Value + 1) * 15 + 6 + 2) * 1000);
			cmd.outBuff[1] = (byte)cycleUpDown.Value;

			bannerform.changeLabel("Auto offset and gain is in progress and may take up to " + (cmd.receive_timeout/1000).ToString() + " seconds.");
			bannerform.Show();
			bannerform.TopMost = true;
			bannerform.Update();
			
			if (commandHandler.executeCommand(cmd) == false)
			{
				this.Cursor = Cursors.Default;
				bannerform.Hide();
				return;
			}
			
			bannerform.Hide();
			this.Cursor = Cursors.Default;
			cmd.receive_timeout = 5000;
			if (cmd.actualReceivedChecksumOK == true && cmd.inBuff[0] == cmd.outBuff[0])
			{

				// 0x01 in inBuff[1] again means every channel is in range; otherwise the user is
				// told to choose gains by hand and then run the offset-only routine.
				if (cmd.inBuff[1] == 0x01)
				{
					MessageBox.Show("Auto offset and gain is done and all channels are within the dynamic range!", "Successful", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
				else
				{
					MessageBox.Show("Auto offset and gain is done, but some channels may be out of the dynamic range! Please manually choose the gain for each channel, then click Auto Offset button to remove offset.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
				//re-read the header
				cmd = new CommandType(ToolCommand.RS232_GetHeader, 2, (int)ConstDefinition.HEADER_BYTE_SIZE);
				cmd.receive_timeout = 2000;
				if (commandHandler.executeCommand(cmd) == true)
				{
					if (cmd.actualReceivedChecksumOK == true)
					{
						dataFunctions.retrieveHeaderFromBuffer(ref cmd.inBuff, cmd.inBuff.Length, ref commandHandler.theHeader, ref commandHandler.computedHeader);
						commandHandler.theHeader_display = commandHandler.theHeader;
						updateData = true;
					}
					else
					{
						MessageBox.Show("No correct response received from the unit when reading the Header.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					}
				}
			}
			else
			{
				MessageBox.Show("No correct response received from the unit.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
			
		}

		private void systemInformationToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Same modal dialog as SysInfoStripMenuItem_Click.
			sysInfoSettingForm.ShowDialog();
		}

		private void wirelessNetworkToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			wirelessNetworkForm.Show();
		}

		private void mergeBinaryFilesToolStripMenuItem_Click(object sender, EventArgs e)
		{
			mergeBinFilesForm.Show();
		}
        private void dataProcessingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            mTProcessingForm.Show();
        }

		private void driver_installation_process()
		{

			//run the processes
			Process driverInstallProcess = new Process();
			// Runs Config.bat directly without a console window. Because UseShellExecute is false,
			// the file name is resolved by the process start itself rather than by the shell.
			driverInstallProcess.StartInfo.CreateNoWindow = true;
			driverInstallProcess.StartInfo.UseShellExecute = false;
         
			driverInstallProcess.StartInfo.FileName = "Config.bat";
			driverInstallProcess.Start();
			// Blocks the calling thread until the batch file exits, then Close releases the
			// process handle.
			driverInstallProcess.WaitForExit();
			driverInstallProcess.Close();
		}

		private void softwarefirwmUpdateToolStripMenuItem_Click(object sender, EventArgs e)
		{

			try
			{
				// Passes the address to the shell, which opens it with the default handler; any
				// failure is silently ignored.
				Process.Start("http://www.vendor.example/support/Support.html");
			}
			catch
			{

			}
		}

		private void enPCfileSavingCheckbox_CheckedChanged(object sender, EventArgs e)
		{
			// Mirrors the checkbox into commandHandler on every change, so the setting takes
			// effect without any Apply step.
			commandHandler.file_saving_enabled = enPCfileSavingCheckbox.Checked;
		}

		private void AcqSeqtoolStripMenuItem_Click(object sender, EventArgs e)
		{
			processSetupForm.Show();
		}

		private void gainCalibrationToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Shown modally, so the main window waits until the calibration dialog closes.
			gainCalForm.ShowDialog();
		}
		
		private void evdeVan820UnitToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				// The relative file name is resolved from the process's current directory; a
				// missing file or missing viewer is swallowed by the empty catch.
				Process.Start("EVDEVAN-820 User Manual.pdf");
			}
			catch
			{}
		}

		private void evdeVan300WirelessAdaptorToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				Process.Start("EVDEVAN-300 User Manual.pdf");
			}
			catch
			{}
		}
	}
}
