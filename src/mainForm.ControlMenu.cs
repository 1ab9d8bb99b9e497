/**
 * @file 	mainForm.cs
 * @brief 	The application control form.
 */

using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Threading;
using System.Diagnostics;
using System.Management;

namespace QUADATRA
{
    /// <summary>
    /// An application control main form.
    /// </summary>
    public partial class mainForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Reads six channel thresholds, turns each into a 16-bit DAC code and sends one
        /// SET_DAC_AND_GET_DATA command per channel, in channel order 0 to 5. All six boxes are
        /// parsed before anything is sent, so one bad entry means no channel is written.
        /// </summary>
        void applyOffsetBT_Click_1(object sender, EventArgs e)
        {
            double[] channel_thre = new double[6];

            int data_value;
            try
            {
                channel_thre[0] = Convert.ToDouble(ch1DAtextBox.Text);
                channel_thre[1] = Convert.ToDouble(ch2DAtextBox.Text);
                channel_thre[2] = Convert.ToDouble(ch3DAtextBox.Text);
                channel_thre[3] = Convert.ToDouble(ch4DAtextBox.Text);
                channel_thre[4] = Convert.ToDouble(ch5DAtextBox.Text);
                channel_thre[5] = Convert.ToDouble(ch6DAtextBox.Text);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Invalid input value --- " + ex.Message, "Error Message",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }  //catch

            // One command object is reused for all six channels. Only bytes 1 to 3 of outBuff are
            // rewritten on each pass. Byte 0 is left as built, and every reply is checked against
            // it.
            CommandType theCommand = new CommandType(ToolCommand.SET_DAC_AND_GET_DATA, 5, 2);

            this.Cursor = Cursors.WaitCursor;
            for (int i = 0; i < 6; i++)
            {
                // The threshold maps inversely onto the 0 to 65536 scale: code = (2500 - t) *
                // 65536 / 5000, truncated toward zero by the int cast. For example, t = 0 gives
                // 32768, t = 2500 gives 0, and t = 1000 gives 1500 * 65536 / 5000 = 19660.8, which
                // becomes 19660.
                data_value = (int)((2500 - channel_thre[i]) * Math.Pow(2, 16) / 5000);

                // Saturates the code to the unsigned 16-bit range. Any t below -2500 gives 65535,
                // and any t above 2500 gives 0.
                if (data_value > 65535) data_value = 65535;
                if (data_value < 0) data_value = 0;
                // Payload layout is channel index (0 to 5), then code low byte, then high byte.
                // For example, 19660 = 0x4CCC is sent as 0xCC followed by 0x4C.
                theCommand.outBuff[1] = (byte)i;
                theCommand.outBuff[2] = (byte)(data_value & 0xFF);
                theCommand.outBuff[3] = (byte)((data_value >> 8) & 0xFF);

                // A message and early exit happen only when executeCommand returns true but the
                // reply fails the checksum or does not echo byte 0. When executeCommand returns
                // false, the loop moves on to the next channel without a message from this method.
                if (commandHandler.executeCommand(theCommand) == true &&
                (theCommand.actualReceivedChecksumOK == false || theCommand.inBuff[0] != theCommand.outBuff[0]))
                {
                    MessageBox.Show("No correct response received from the unit.", "Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // The cursor is restored before every return after it was set to WaitCursor.
                    // Otherwise the wait cursor would stay on the form.
                    this.Cursor = Cursors.Default;
                    return;
                } //if
                // Spaces the six commands at least 50 apart in Thread.Sleep milliseconds, so a
                // full pass takes at least 300 ms. It runs on the UI thread, so the form does not
                // respond during the loop.
                Thread.Sleep(50);
            } //for

            this.Cursor = Cursors.Default;

            return;

        } //applyOffsetBT_Click_1

        // **************************************
        //
        //            Commands tool strip handlers
        //
        // **************************************
        private void oNToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Every command handler below follows this pattern: build the command, set a 2000
            // receive timeout, write at most one payload byte, execute, then check the reply. This
            // item sends 0x00 with GPS_INT_ONOFF.
            CommandType theCommand = new CommandType(ToolCommand.GPS_INT_ONOFF, 3, 2);

            theCommand.receive_timeout = 2000;

            theCommand.outBuff[1] = 0x00;
            // A false result from executeCommand ends the handler with no message of its own.
            if (commandHandler.executeCommand(theCommand) == false)
            {
                return;

            } //if

            // A reply counts as correct only if its checksum passed and its first byte equals the
            // first byte that was sent. Both conditions are required.
            if (theCommand.actualReceivedChecksumOK == false || theCommand.inBuff[0] != theCommand.outBuff[0])
            {
                MessageBox.Show("No correct response received from the unit.", "Error",
                MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            } //if
        } //oNToolStripMenuItem1_Click

        private void oFFToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Same command as the handler above, but the payload byte is 0x01. That byte is the
            // only difference between the two.
            CommandType theCommand = new CommandType(ToolCommand.GPS_INT_ONOFF, 3, 2);

            theCommand.receive_timeout = 2000;

            theCommand.outBuff[1] = 0x01;
            if (commandHandler.executeCommand(theCommand) == false)
            {
      
                return;

            } //if

            if (theCommand.actualReceivedChecksumOK == false || theCommand.inBuff[0] != theCommand.outBuff[0])
            {
                MessageBox.Show("No correct response received from the unit.", "Error",
                MessageBoxButtons.OK, MessageBoxIcon.Error);          
                return;
            } //if
           
        } //oFFToolStripMenuItem1_Click

        private void oNToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            // GPS_EXT_ONOFF with 0x01 for this item. Note that the pairing of byte values to the
            // ON/OFF items is the reverse of the GPS_INT_ONOFF pair above.
            CommandType theCommand = new CommandType(ToolCommand.GPS_EXT_ONOFF, 3, 2);

            theCommand.receive_timeout = 2000;

            theCommand.outBuff[1] = 0x01;
            if (commandHandler.executeCommand(theCommand) == false)
            {
              
                return;

            } //if

            if (theCommand.actualReceivedChecksumOK == false || theCommand.inBuff[0] != theCommand.outBuff[0])
            {
                MessageBox.Show("No correct response received from the unit.", "Error",
                MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            } //if
        } //oNToolStripMenuItem2_Click

        private void oFFToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            // GPS_EXT_ONOFF with payload 0x00.
            CommandType theCommand = new CommandType(ToolCommand.GPS_EXT_ONOFF, 3, 2);

            theCommand.receive_timeout = 2000;

            theCommand.outBuff[1] = 0x00;
            if (commandHandler.executeCommand(theCommand) == false)
            {
             
                return;

            } //if

            if (theCommand.actualReceivedChecksumOK == false || theCommand.inBuff[0] != theCommand.outBuff[0])
            {
                MessageBox.Show("No correct response received from the unit.", "Error",
                MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            } //if
        } //oFFToolStripMenuItem2_Click

        private void licenseFileGenerationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Shows the same licenseGenForm instance modally. This blocks the main form until the
            // dialog closes, and the instance can be reshown on the next click.
            licenseGenForm.ShowDialog();
        }

        private void gpsInternalMI_Click(object sender, EventArgs e)
        {
            // MAIN_GPS_SEL with payload 0x00 for this item. The companion handler below sends
            // 0x01.
            CommandType theCommand = new CommandType(ToolCommand.MAIN_GPS_SEL, 3, 2);

            theCommand.receive_timeout = 2000;

            theCommand.outBuff[1] = 0x00;
            if (commandHandler.executeCommand(theCommand) == false)
            {
                return;

            } //if

            if (theCommand.actualReceivedChecksumOK == false || theCommand.inBuff[0] != theCommand.outBuff[0])
            {
                MessageBox.Show("No correct response received from the unit.", "Error",
                MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            } //if
        } //gpsInternalMI_Click

        private void gpsExtMI_Click(object sender, EventArgs e)
        {
            // MAIN_GPS_SEL with payload 0x01.
            CommandType theCommand = new CommandType(ToolCommand.MAIN_GPS_SEL, 3, 2);

            theCommand.receive_timeout = 2000;

            theCommand.outBuff[1] = 0x01;
            if (commandHandler.executeCommand(theCommand) == false)
            {
                return;

            } //if

            if (theCommand.actualReceivedChecksumOK == false || theCommand.inBuff[0] != theCommand.outBuff[0])
            {
                MessageBox.Show("No correct response received from the unit.", "Error",
                MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            } //if
        } //gpsExtMI_Click


        /// <summary>
        /// Powers the unit off only after explicit confirmation. The warning says power cannot be
        /// restored remotely once it is off.
        /// </summary>
        private void turnOFFKMS820PowerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DialogResult answer;
            answer = MessageBox.Show("Are you sure you want to turn OFF EVDEVAN-820 power remotely? you can NOT turn ON the power remotely after it is OFF.",
            "Warning ...", MessageBoxButtons.YesNo);
            // Any answer other than Yes cancels before anything is sent. This includes No and
            // closing the box.
            if (answer != DialogResult.Yes)
                return;

            // Unlike the other menu commands, no payload byte is written here.
            CommandType theCommand = new CommandType(ToolCommand.MAIN_POWER_ONOFF, 2, 2);

            theCommand.receive_timeout = 2000;


            if (commandHandler.executeCommand(theCommand) == false)
            {
                return;

            } //if

            // A rejected reply only produces the error box. Nothing is retried.
            if (theCommand.actualReceivedChecksumOK == false || theCommand.inBuff[0] != theCommand.outBuff[0])
            {
                MessageBox.Show("No correct response received from the unit.", "Error",
                MessageBoxButtons.OK, MessageBoxIcon.Error);

                return;
            } //if
            return;
        } //turnOFFKMS820PowerToolStripMenuItem_Click

        private void extPWONMI_Click(object sender, EventArgs e)
        {
            // GPS_EXT_POWER with payload 0x00 for this item. The next handler sends 0x01.
            CommandType theCommand = new CommandType(ToolCommand.GPS_EXT_POWER, 3, 2);

            theCommand.receive_timeout = 2000;

            theCommand.outBuff[1] = 0x00;
            if (commandHandler.executeCommand(theCommand) == false)
            {
             
                return;

            } //if

            if (theCommand.actualReceivedChecksumOK == false || theCommand.inBuff[0] != theCommand.outBuff[0])
            {
                MessageBox.Show("No correct response received from the unit.", "Error",
                MessageBoxButtons.OK, MessageBoxIcon.Error);
            
                return;
            } //if
           
        } //extPWONMI_Click

        private void extPWOFFMI_Click(object sender, EventArgs e)
        {
            // GPS_EXT_POWER with payload 0x01.
            CommandType theCommand = new CommandType(ToolCommand.GPS_EXT_POWER, 3, 2);

            theCommand.receive_timeout = 2000;

            theCommand.outBuff[1] = 0x01;
            if (commandHandler.executeCommand(theCommand) == false)
            {
               
                return;

            } //if

            if (theCommand.actualReceivedChecksumOK == false || theCommand.inBuff[0] != theCommand.outBuff[0])
            {
                MessageBox.Show("No correct response received from the unit.", "Error",
                MessageBoxButtons.OK, MessageBoxIcon.Error);
               
                return;
            } //if
          
        } //extPWOFFMI_Click

        private void GPSPWRONMI_Click(object sender, EventArgs e)
        {
            // GPS_INT_POWER with payload 0x00 for this item. The next handler sends 0x01.
            CommandType theCommand = new CommandType(ToolCommand.GPS_INT_POWER, 3, 2);

            theCommand.receive_timeout = 2000;

            theCommand.outBuff[1] = 0x00;
            if (commandHandler.executeCommand(theCommand) == false)
            {
              
                return;

            } //if

            if (theCommand.actualReceivedChecksumOK == false || theCommand.inBuff[0] != theCommand.outBuff[0])
            {
                MessageBox.Show("No correct response received from the unit.", "Error",
                MessageBoxButtons.OK, MessageBoxIcon.Error);
             
                return;
            } //if
         
        } //GPSPWRONMI_Click

        private void GPSPWROFFMI_Click(object sender, EventArgs e)
        {
            // GPS_INT_POWER with payload 0x01.
            CommandType theCommand = new CommandType(ToolCommand.GPS_INT_POWER, 3, 2);

            theCommand.receive_timeout = 2000;

            theCommand.outBuff[1] = 0x01;
            if (commandHandler.executeCommand(theCommand) == false)
            {
                return;

            } //if

            if (theCommand.actualReceivedChecksumOK == false || theCommand.inBuff[0] != theCommand.outBuff[0])
            {
                MessageBox.Show("No correct response received from the unit.", "Error",
                MessageBoxButtons.OK, MessageBoxIcon.Error);
          
                return;
            } //if
            
        } //GPSPWROFFMI_Click

        private void OCOPWONMI_Click(object sender, EventArgs e)
        {
            // OCO_PWON with payload 0x01 for this item. The OFF handler below reuses the same
            // command with 0x00.
            CommandType theCommand = new CommandType(ToolCommand.OCO_PWON, 3, 2);

            theCommand.receive_timeout = 2000;

            theCommand.outBuff[1] = 0x01;
            if (commandHandler.executeCommand(theCommand) == false)
            {
               
                return;

            } //if

            if (theCommand.actualReceivedChecksumOK == false || theCommand.inBuff[0] != theCommand.outBuff[0])
            {
                MessageBox.Show("No correct response received from the unit.", "Error",
                MessageBoxButtons.OK, MessageBoxIcon.Error);
                
                return;
            } //if
          
        } //OCOPWONMI_Click

        private void OCOPWROFFMI_Click(object sender, EventArgs e)
        {
            // Same OCO_PWON command as above, with payload 0x00.
            CommandType theCommand = new CommandType(ToolCommand.OCO_PWON, 3, 2);

            theCommand.receive_timeout = 2000;

            theCommand.outBuff[1] = 0x00;
            if (commandHandler.executeCommand(theCommand) == false)
            {
             
                return;

            } //if

            if (theCommand.actualReceivedChecksumOK == false || theCommand.inBuff[0] != theCommand.outBuff[0])
            {
                MessageBox.Show("No correct response received from the unit.", "Error",
                MessageBoxButtons.OK, MessageBoxIcon.Error);
               
                return;
            } //if
          
        } //OCOPWROFFMI_Click

        private void checkBox1_MouseClick(object sender, MouseEventArgs e)
        {
            // Turns chSettingButton red only while commandHandler.acquisition is false. Nothing in
            // this handler changes the color back.
            if (!commandHandler.acquisition)  chSettingButton.BackColor = Color.Red;

        }

        /**
         * @details 	Sends the PC time to the unit.
         */
        private void sendPCTimeToolStripMI_Click(object sender, System.EventArgs e)
        {
            // No receive timeout is set, and the result of executeCommand is not examined. No
            // reply check or error message follows.
            CommandType theCommand = new CommandType(ToolCommand.SEND_PC_TIME, 26);
            commandHandler.executeCommand(theCommand);
        }

        /**
         * @details 	Opens the gain calibration dialog.
         */
        private void gainCalibrationToolStripMI_Click(object sender, System.EventArgs e)
        {
            // Shows the gain calibration form modally, reusing the same instance each time.
            gainCalForm.ShowDialog();
        }

        /**
         * @details 	A function to open and bring to front the Process Data form.
         */
        private void AcqSeqtoolStripMI_Click(object sender, System.EventArgs e)
        {
            // set the starting time for file name generation, if this is the
            // first access of the Process Data form.
            if (processSetupForm.firstAccess == true)
            {
                // The DateTime constructor throws ArgumentOutOfRangeException when any header
                // field is out of range, such as month 0 or day 32. The empty catch then leaves
                // startingDateTime unchanged.
                try
                {
                    DateTime myDateTime = new DateTime((int)commandHandler.theHeader_display.system_time_year, (int)commandHandler.theHeader_display.system_time_month,
                        (int)commandHandler.theHeader_display.system_time_day, (int)commandHandler.theHeader_display.system_time_hour,
                        (int)commandHandler.theHeader_display.system_time_minute, (int)commandHandler.theHeader_display.system_time_second);
                    processSetupForm.startingDateTime = myDateTime;
                }
                catch (Exception ex)
                { }
            }
            // Refreshes the frame display before Show, so the form opens with current data. Show
            // is modeless, so the main form stays usable.
            processSetupForm.update_current_frame_display();
            processSetupForm.Show();

        } //AcqSeqtoolStripMI_Click

        private void tabPage2_Click(object sender, EventArgs e)
        {
        }

        private void groupBox5_Enter(object sender, EventArgs e)
        {
        }

        private void label41_Click(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// Builds all 2D chart state in one pass. This covers per-channel settings, x-axis
        /// decimation, dynamically created channel controls, pens, sample buffers and trigger
        /// defaults, and it ends by starting the data handler thread. Calling it a second time
        /// would add a second set of controls and start another thread.
        /// </summary>
        private void chart2DInitialization()
        {
            // one instance per channel, including the AUX channel
			chartInfo = new ChartInfo[ConstDefinition.NUM_OF_CH_INCL_AUX];
			// Chart names are zero-based ("Ch0", "Ch1", …), while the visible channel labels
			// created below are one-based ("Ch1", "Ch2", …).
			for (int i = 0; i < ConstDefinition.NUM_OF_CH_INCL_AUX; i++)
			{
				chartInfo[i] = new ChartInfo("Ch" + i, "S", "mV", ConstDefinition.NUM_OF_SAMPLE_PER_PACKET , 
					1, -3300, 3300, 1000);
					// 1 means sample freq = 1 S/S

			} //for

			// numOfCh equals NUM_OF_CH_INCL_AUX. Every per-channel array and control list below is
			// sized from it.
			numOfCh = chartInfo.Length;

			chartNames = new string[numOfCh];
			xUnit = new string[numOfCh];
			yUnit = new string[numOfCh];
			dataYMax = new double[numOfCh];
			dataYMin = new double[numOfCh];
			ch_valid = new bool[numOfCh];

			// Axis
			origin.X = chartPanel.Location.X;
			// origin is the bottom-left corner of chartPanel in its container's coordinates (top +
			// height). The axis lengths are the panel's pixel size.
			origin.Y = chartPanel.Location.Y + chartPanel.Height;
			yAxisLength = chartPanel.Height;
			xAxisLength = chartPanel.Width;

			for (int i = 0; i < numOfCh; i++)
			{
				chartNames[i] = chartInfo[i].chartName;
				xUnit[i] = chartInfo[i].xUnit;
				yUnit[i] = chartInfo[i].yUnit;
				dataYMax[i] = chartInfo[i].dataYMax;
				dataYMin[i] = chartInfo[i].dataYMin;
			}//for



			// Sampling Frequency and X time span / minimum, maximum X time span limit
			numOfDataPerPacket = chartInfo[0].numOfData;
			// Only channel 0's rate and span are used, so all channels share one time base. With a
			// rate of 1, minTimeSpan is 50.
			samplingFrequency = (double)chartInfo[0].samplingFrequency;
            minTimeSpan = 50.0 / samplingFrequency;

            // A configured span shorter than minTimeSpan is raised to minTimeSpan.
            if (chartInfo[0].xTimeSpan < minTimeSpan)
                {
                    xTimeSpan = minTimeSpan;
                }
            else
                {
                    xTimeSpan = (double)chartInfo[0].xTimeSpan;
                }

            // X Axis Related
            //---------------------------
			double dataXUtilPixel = xTimeSpan * samplingFrequency / xAxisLength;

            // the dataXUtilPixel is the number of real data filling each pixel as it goes left to right.
            // It is adjusted to make full sample at least 1 pixel

            // Amplitude Utilization and X Decimation
            if (dataXUtilPixel >= 1) // For more than one data to display in one pixel
            {
                // When samples per pixel is at least 1, that many samples are folded into each
                // pixel. For example, span 1000, rate 1 and width 500 give 2.0, so the decimation
                // step is 2. Math.Round rounds halves to even, so 2.5 becomes 2.
                dataXDecimationStep = (int)Math.Round(dataXUtilPixel);
                dataXExtendStep = 1;
                dataXDisplayExtend = false;
            }
            else
            {
                dataXDecimationStep = 1;
                // When fewer than one sample falls per pixel, each sample is stretched over
                // several pixels instead. For example, 0.5 samples per pixel gives an extend step
                // of 2.
                dataXExtendStep = (int)Math.Round(1 / dataXUtilPixel);
                dataXDisplayExtend = true;
            }
            // Recomputes the span from the rounded steps so the label matches what is actually
            // drawn. For example, span 1000 and width 600 give 1.67 samples per pixel, so the step
            // is 2 and the span becomes 2 * 600 / 1 = 1200.
            xTimeSpan = dataXDecimationStep * xAxisLength / (samplingFrequency * dataXExtendStep);

			// displayChannelNum must already be a valid channel index when this runs.
			xUnitlabel.Text = xUnit[displayChannelNum];
			yUnitlabel.Text = yUnit[displayChannelNum];
            // Xaxislength is variable, based on ChartPanel width
            xUnitlabel.Location = new Point(origin.X + xAxisLength + 5, origin.Y-10);
            // The x-unit label sits 5 px right of the x axis end. The y-unit label sits 25 px
            // above the top of the y axis.
            yUnitlabel.Location = new Point(origin.X - 10, origin.Y - yAxisLength - 25);

            // Panels
            channelColor = new System.Drawing.Color[ConstDefinition.NUM_OF_CH_INCL_AUX]
               {          Color.Blue,    Color.Green,     Color.Purple,  Color.Red,   Color.Orange, 
                          Color.DarkCyan,   Color.DarkTurquoise, Color.DarkSlateGray, Color.Magenta
               };

            // Trigger Source radio buttons
			triggerSourceRadioButtons = new System.Windows.Forms.RadioButton[numOfCh];

			for (int i = 0; i < numOfCh; i++)
			{
				// Trigger source buttons run left to right, 40 px apart starting at x = 60, and
				// are labelled 1 to numOfCh.
				triggerSourceRadioButtons[i] = new System.Windows.Forms.RadioButton();

				triggerSourceRadioButtons[i].Location = new System.Drawing.Point(60 + i * 40, 11);
				triggerSourceRadioButtons[i].Size = new System.Drawing.Size(34, 21);
				triggerSourceRadioButtons[i].Name = "triggerSourceRadioButtons_" + i;

				triggerSourceRadioButtons[i].Text = (1 + i).ToString();
				triggerSourceRadioButtons[i].UseVisualStyleBackColor = true;

				triggerSourceRadioButtons[i].AutoSize = true;
				triggerSourceRadioButtons[i].CheckedChanged +=
                    new System.EventHandler(this.triggerSourceRadioButtons_CheckedChanged);

				this.groupBoxSource.Controls.Add(this.triggerSourceRadioButtons[i]);
                this.groupBoxSource.Controls.Add(this.triggerSourceRadioButtons[i]);
            } //for

            // Channel Label
            channelLabels = new System.Windows.Forms.Label[numOfCh];

            for (int i = 0; i < numOfCh; i++)
            {
                channelLabels[i] = new System.Windows.Forms.Label();
                channelLabels[i].AutoSize = true;

                // Each channel gets one row. Rows are dynaChSpacing apart, starting at y = 35, and
                // every other control in the row is positioned from this label.
                channelLabels[i].Location = new System.Drawing.Point(2, 35 + (i) * dynaChSpacing);
                channelLabels[i].Size = new System.Drawing.Size(33, 17);

                channelLabels[i].Text = "Ch" + (i + 1);
                // channelColor has one entry per channel, nine in all. The same color is used for
                // the label, the data pen and the threshold line.
                channelLabels[i].ForeColor = channelColor[i];

                this.chCtrlPanel.Controls.Add(this.channelLabels[i]);
            } // for

            channelEnableCheckBoxs = new System.Windows.Forms.CheckBox[numOfCh];
            channelEnable = new bool[numOfCh];   // true of false values

            for (int i = 0; i < numOfCh; i++)
            {
                channelEnableCheckBoxs[i] = new System.Windows.Forms.CheckBox();
                channelEnableCheckBoxs[i].AutoSize = true;

                // Each enable box is placed 36 px right of its label and 2 px lower.
                channelEnableCheckBoxs[i].Location = new System.Drawing.Point(channelLabels[i].Location.X + 36, 2 + channelLabels[i].Location.Y);
                channelEnableCheckBoxs[i].Size = new System.Drawing.Size(33, 17);
                channelEnableCheckBoxs[i].Text = "";

                channelEnable[i] = true;
                // Channel index 5 (label "Ch6") starts disabled, and every other channel starts
                // enabled. Checked is set before the CheckedChanged handler is attached, so this
                // initial state does not fire it.
                if (i == 5) channelEnable[i] = false;

                channelEnableCheckBoxs[i].Checked = channelEnable[i];
                channelEnableCheckBoxs[i].CheckedChanged +=
                    new System.EventHandler(this.channelEnableCheckBoxs_CheckedChanged);

                this.chCtrlPanel.Controls.Add(this.channelEnableCheckBoxs[i]);
            } // for

            Enlabel.Location = new System.Drawing.Point(channelLabels[0].Location.X + 28, channelEnableCheckBoxs[0].Location.Y - 25);

            // groupBox33 is sized to hold numOfCh rows plus a 6 px margin.
            groupBox33.Size = new System.Drawing.Size(29, 6 + dynaChSpacing * numOfCh);
            groupBox33.Location = new System.Drawing.Point(channelLabels[0].Location.X + 55, channelLabels[0].Location.Y - 8);
            ////// Display channel radio button
            channelDisplayRadioButtons = new System.Windows.Forms.RadioButton[numOfCh];

            for (int i = 0; i < numOfCh; i++)
            {
                channelDisplayRadioButtons[i] = new System.Windows.Forms.RadioButton();

                channelDisplayRadioButtons[i].AutoSize = true;

                // The location is relative to groupBox33, because the second Add below moves the
                // button out of chCtrlPanel.
                channelDisplayRadioButtons[i].Location = new Point(8 , 9 + (i) * dynaChSpacing); //aligns radio buttons to group-box border
                channelDisplayRadioButtons[i].Size = new System.Drawing.Size(14, 13);
                channelDisplayRadioButtons[i].UseVisualStyleBackColor = true;
                channelDisplayRadioButtons[i].CheckedChanged +=
                    new System.EventHandler(this.channelDisplayRadioButtons_CheckedChanged);

                this.chCtrlPanel.Controls.Add(channelDisplayRadioButtons[i]);
                // A control has only one parent, so this Add reparents the button into groupBox33.
                // That makes the display buttons one mutually exclusive group.
                this.groupBox33.Controls.Add(channelDisplayRadioButtons[i]);
            }//for
            // Set after the handler is attached, so channelDisplayRadioButtons_CheckedChanged runs
            // for the initial channel.
            channelDisplayRadioButtons[displayChannelNum].Checked = true; // tick the displayed channel's button

            dispLabel.Location = new Point(channelLabels[0].Location.X + 55, channelEnableCheckBoxs[0].Location.Y - 25);
            ////// Min. Text box
            channelMinTextBoxs = new System.Windows.Forms.TextBox[numOfCh];

            for (int i = 0; i < numOfCh; i++)
            {
                channelMinTextBoxs[i] = new TextBox();
                // The min boxes start 87 px right of the label (110 + 35 - 58). The max boxes
                // below sit a further 68 px right.
                channelMinTextBoxs[i].Location = new Point(channelLabels[i].Location.X + 110 + 35 - 58, channelLabels[i].Location.Y - 4);
                channelMinTextBoxs[i].Size = new Size(65, dynaChSpacing);
                // "G4" keeps four significant digits. For example, -3300 shows as "-3300", but
                // 12345 would show as "1.235E+04".
                channelMinTextBoxs[i].Text = dataYMin[i].ToString("G4");

                this.chCtrlPanel.Controls.Add(channelMinTextBoxs[i]);
            } //for

            minlabel.Location = new Point(channelLabels[0].Location.X + 110 + 35 + 12 - 10 - 58, channelEnableCheckBoxs[0].Location.Y - 25);

            ////// Max. Text box
            channelMaxTextBoxs = new System.Windows.Forms.TextBox[numOfCh];

            for (int i = 0; i < numOfCh; i++)
            {
                channelMaxTextBoxs[i] = new TextBox();
                channelMaxTextBoxs[i].Location = new Point(channelLabels[i].Location.X + 110 + 35 + 68 - 58, channelLabels[i].Location.Y - 4);
                channelMaxTextBoxs[i].Size = new Size(65, dynaChSpacing);
                channelMaxTextBoxs[i].Text = dataYMax[i].ToString("G4");

                this.chCtrlPanel.Controls.Add(channelMaxTextBoxs[i]);
            } //for

            maxlabel.Location = new Point(channelLabels[0].Location.X + 110 + 35 + 68 + 12 - 10 - 58, channelEnableCheckBoxs[0].Location.Y - 25);
            autoScaleButton.Location = new Point(channelLabels[0].Location.X + 110 + 35 + 68 + 12 + 60 - 58, channelEnableCheckBoxs[0].Location.Y - 38);

            channelScaleIncreaseButtons = new Button[numOfCh];
            for (int i = 0; i < numOfCh; i++)
            {
                channelScaleIncreaseButtons[i] = new Button();
                // The per-channel buttons follow the max box in 20 px steps: +, -, A, U, D. Each
                // Name ends in the channel index.
                channelScaleIncreaseButtons[i].Location = new Point(channelLabels[i].Location.X + 110 + 35 + 68 + 68 - 58, channelLabels[i].Location.Y - 5);
                channelScaleIncreaseButtons[i].Name = "channelScaleIncreaseButtons_" + i.ToString();
                channelScaleIncreaseButtons[i].Size = new Size(19, dynaChSpacing);
                channelScaleIncreaseButtons[i].Text = "+";
                channelScaleIncreaseButtons[i].UseVisualStyleBackColor = true;
                channelScaleIncreaseButtons[i].Click += new System.EventHandler(this.channelScaleIncreaseButtons_Click);

                this.chCtrlPanel.Controls.Add(channelScaleIncreaseButtons[i]);
            } //for

            channelScaleDecreaseButtons = new Button[numOfCh];
            for (int i = 0; i < numOfCh; i++)
            {
                channelScaleDecreaseButtons[i] = new Button();
                channelScaleDecreaseButtons[i].Location = new Point(channelLabels[i].Location.X + 110 + 35 + 68 + 68 + 20 - 58, channelLabels[i].Location.Y - 5);
                channelScaleDecreaseButtons[i].Name = "channelScaleDecreaseButtons_" + i.ToString();
                channelScaleDecreaseButtons[i].Size = new Size(19, dynaChSpacing);
                channelScaleDecreaseButtons[i].Text = "-";
                channelScaleDecreaseButtons[i].UseVisualStyleBackColor = true;
                channelScaleDecreaseButtons[i].Click += new System.EventHandler(this.channelScaleDecreaseButtons_Click);

                this.chCtrlPanel.Controls.Add(channelScaleDecreaseButtons[i]);
            } //for

            channelAutoScaleButtons = new Button[numOfCh];
            for (int i = 0; i < numOfCh; i++)
            {
                channelAutoScaleButtons[i] = new Button();
                channelAutoScaleButtons[i].Location = new Point(channelLabels[i].Location.X + 110 + 35 + 68 + 68 + 20 + 20 - 58, channelLabels[i].Location.Y - 5);
                channelAutoScaleButtons[i].Name = "channelAutoScaleButtons_" + i.ToString();
                channelAutoScaleButtons[i].Size = new Size(19, dynaChSpacing);
                channelAutoScaleButtons[i].Text = "A";
                channelAutoScaleButtons[i].UseVisualStyleBackColor = true;
                channelAutoScaleButtons[i].Click += new System.EventHandler(this.channelAutoScaleButtons_Click);

                this.chCtrlPanel.Controls.Add(channelAutoScaleButtons[i]);
            } //for

            channelOffsetUpButtons = new Button[numOfCh];
            for (int i = 0; i < numOfCh; i++)
            {
                channelOffsetUpButtons[i] = new Button();
                channelOffsetUpButtons[i].Location = new Point(channelLabels[i].Location.X + 110 + 35 + 68 + 68 + 20 + 20 + 20 - 58, channelLabels[i].Location.Y - 5);
                channelOffsetUpButtons[i].Name = "channelOffsetUpButtons_" + i.ToString();
                channelOffsetUpButtons[i].Size = new Size(19, dynaChSpacing);
                channelOffsetUpButtons[i].Text = "U";
                channelOffsetUpButtons[i].UseVisualStyleBackColor = true;
                channelOffsetUpButtons[i].Click += new System.EventHandler(this.channelOffsetUpButtons_Click);

                this.chCtrlPanel.Controls.Add(channelOffsetUpButtons[i]);
            } //for

            channelOffsetDownButtons = new Button[numOfCh];
            for (int i = 0; i < numOfCh; i++)
            {
                channelOffsetDownButtons[i] = new Button();
                channelOffsetDownButtons[i].Location = new Point(channelLabels[i].Location.X + 110 + 35 + 68 + 68 + 20 + 20 + 20 + 20 - 58, channelLabels[i].Location.Y - 5);
                channelOffsetDownButtons[i].Name = "channelOffsetDownButtons_" + i.ToString();
                channelOffsetDownButtons[i].Size = new Size(19, dynaChSpacing);
                channelOffsetDownButtons[i].Text = "D";
                channelOffsetDownButtons[i].UseVisualStyleBackColor = true;
                channelOffsetDownButtons[i].Click += new System.EventHandler(this.channelOffsetDownButtons_Click);

                this.chCtrlPanel.Controls.Add(channelOffsetDownButtons[i]);
            } //for

			// sized after the right most button is added
			groupBoxSource.Size = new Size(Math.Max(thresholDownButton.Location.X + 40, triggerSourceRadioButtons[numOfCh - 1].Location.X + 40), groupBoxSource.Size.Height);

            // The form width covers both the scope panel and the rightmost button column. The
            // height covers both the chart's bottom edge and the last channel row.
            this.Size = new Size(Math.Max(scopePanel.Location.X + thresholDownButton.Location.X + dynaChStartingPositionY, 
                                          channelOffsetDownButtons[0].Location.X + 40), Math.Max(this.origin.Y + 25, channelEnableCheckBoxs[numOfCh - 1].Location.Y + 65));

            // Label - Position & Text
            this.numberOfXLabel = 5;
            // Five labels per axis give four divisions each.
            this.numberOfYLabel = 5;
            // Number of Yaxis and Xaxis Division
            this.numberOfDivX = numberOfXLabel - 1;
            this.numberOfDivY = numberOfYLabel - 1;

            xLabel = new string[this.numberOfXLabel];
            yLabel = new string[this.numberOfYLabel];

            // DrawLabelsOfChart runs only after the label arrays exist and the span and y ranges
            // are final.
            DrawLabelsOfChart();

            // Pen
            axisPen = new Pen(Color.Black);
            axisPen.Width = 1;
            cursorPen = new Pen(Color.Red);

            // The clear pen and brush use the chart background color, so drawing with them erases
            // earlier output.
            clearPen = new Pen(chartPanel.BackColor);
            clearBrush = new SolidBrush(chartPanel.BackColor);

            tabPageclearPen = new Pen(tabPage1.BackColor);

            dataPen = new Pen[numOfCh];
            for (int i = 0; i < numOfCh; i++)
            {
                dataPen[i] = new Pen(channelColor[i]);
            }//for

            // dataPoint Buffer
            dataPoints = new double[numOfCh][];
            displayPoints = new Point[numOfCh][];
            dataBuffer = new double[numOfCh][];
            // Each channel's raw buffer holds 50 samples per pixel column. For example, a 600 px
            // wide chart gives 30000 doubles per channel.
            sizeofDataBuffer = 50 * xAxisLength;
            dataBufferFillIndex = new int[numOfCh];
            conversionDataBufferIndex = new int[numOfCh];
            pointFillIndex = new int[numOfCh];

            newFrameStart = true;
            graphic_repaint = false;

            // initialize
            for (int i = 0; i < numOfCh; i++)
            {
                // Display points start as a flat line along the panel's bottom edge (Y = panel
                // height), with one point per pixel column.
                dataPoints[i] = new double[xAxisLength];
                displayPoints[i] = new Point[xAxisLength];
                dataBuffer[i] = new double[sizeofDataBuffer];

                for (int j = 0; j < xAxisLength; j++)
                {
                    dataPoints[i][j] = 0;
                    displayPoints[i][j].X = j;
                    displayPoints[i][j].Y = chartPanel.Height;
                }

                for (int j = 0; j < sizeofDataBuffer; j++)
                {
                    dataBuffer[i][j] = 0;
                }

                dataBufferFillIndex[i] = 0;
                conversionDataBufferIndex[i] = 0;
                pointFillIndex[i] = 0;
            }//for

			// clearRectangle is in chartPanel's own coordinates, starting at 0,0, not in container
			// coordinates like origin.
			clearRectangle = new System.Drawing.Rectangle(0, 0, xAxisLength, yAxisLength);

			newDataReady = false;
			availableNewDataLength = 0;

			// threshhold line initial position
			threshHoldPoints = new Point[2];
            threshHoldPoints[0] = new Point();
			threshHoldPoints[1] = new Point();

            // The threshold marker is a short tick from 1 to 8 px left of the y axis. Its Y values
            // are set elsewhere.
            threshHoldPoints[0].X = origin.X - 1;  // first point of line
            threshHoldPoints[1].X = origin.X - 8; // second point (comes out towards left of axis)

			autoTriggerMode = true;
			risingEdgeTriggerMode = true;
			
			normalModeTriggerChannel = 0;

			// The default threshold is the midpoint of the trigger channel's range. With limits of
			// -3300 and 3300 it is 0.
			threshHoldSetting = (dataYMax[normalModeTriggerChannel] + dataYMin[normalModeTriggerChannel]) / 2.0;
			if (normalModeTriggerChannel <= numOfCh)
			{
				// The trigger handler is already attached, so checking this button runs
				// triggerSourceRadioButtons_CheckedChanged.
				triggerSourceRadioButtons[normalModeTriggerChannel].Checked = true;
			}

			stopDisplay = false;

			// New Data Handler
			newDataHandlerThread = new Thread(newDataHanlder);
			// The data handler thread starts only after every buffer, index and flag above is in
			// place, because it runs concurrently with the UI thread.
			newDataHandlerThread.Start();
			threshHoldTextBox.Text = threshHoldSetting.ToString("G4");

			// "G6" shows the span as finally recomputed from the decimation and extend steps.
			spantextBox.Text = this.xTimeSpan.ToString("G6");

		} //method chart2DInitialization

        /**
        * @brief 		draw the perimeter and x,y Axis Divisions
        */
        public void DrawFixedPortionChart(Graphics grfx)
        {
            // Any exception while drawing is discarded, so a partly drawn frame can be left on
            // screen.
            try
            {
                // Coordinates come from origin, which is in chartPanel's container coordinates.
                // The Graphics passed in must therefore belong to that container, not to
                // chartPanel.
                grfx.DrawLine(axisPen, origin.X, origin.Y, origin.X, origin.Y + 4);


                for (int i = 1; i < numberOfXLabel - 1; i++)
                {
                    // Inner x ticks use integer division. For example, width 601 with four
                    // divisions puts ticks at 150, 300 and 450 px from the origin.
                    grfx.DrawLine(axisPen, origin.X + i * xAxisLength / numberOfDivX, origin.Y,
                        origin.X + i * xAxisLength / numberOfDivX, origin.Y + 4);
                }

                // The last x tick sits at Width - 1 so it stays inside the panel's final pixel
                // column.
                grfx.DrawLine(axisPen, origin.X + chartPanel.Width - 1, origin.Y,
                origin.X + chartPanel.Width - 1, origin.Y + 4);

                // The y ticks extend 4 px left of the axis. The bottom tick is drawn 1 px above
                // origin.
                grfx.DrawLine(axisPen, origin.X, origin.Y - 1, origin.X - 4, origin.Y - 1);
                for (int i = 1; i < numberOfYLabel - 1; i++)
                {
                    grfx.DrawLine(axisPen, origin.X, origin.Y - i * yAxisLength / numberOfDivY,
                       origin.X - 4, origin.Y - i * yAxisLength / numberOfDivY);
                }

                grfx.DrawLine(axisPen, origin.X, origin.Y - chartPanel.Height, origin.X - 4, origin.Y - chartPanel.Height);

                // The threshold line is drawn only while the trigger channel is the one on
                // display, and it uses that channel's pen.
                if (normalModeTriggerChannel == displayChannelNum)
                {
                    // overrun protection for display
                    for (int i = 0; i < 2; i++)
                    {
                        // Clamps the stored marker points to the chart's vertical extent. The
                        // clamped values persist in threshHoldPoints for later frames.
                        if (threshHoldPoints[i].Y > origin.Y)
                        {
                            threshHoldPoints[i].Y = origin.Y;
                        }
                        if (threshHoldPoints[i].Y < origin.Y - yAxisLength)
                        {
                            threshHoldPoints[i].Y = origin.Y - yAxisLength;
                        }
                    }

                    grfx.DrawLines(dataPen[normalModeTriggerChannel], threshHoldPoints);
                }
            }
            catch (Exception me)
            {
            }//catch

        } //DrawFixedPortionChart

    } //class mainForm

} //namespace QUADATRA
