/*
 * Shows one frame of the acquisition sequence on the setup form, and writes the whole sequence to
 * a binary file. display_frame decodes the sequence-wide seq_ctrl_word and the chosen frame's
 * packed fields (ctrl_status, sampling_frequency, channel_enabled_settig, ch_setting, SD_file_name
 * and others) into check boxes, radio buttons and text boxes. It then calls display_start_end_time
 * to place that frame on a timeline that begins at startingDateTime. saveToFileBT_Click goes the
 * other way only for the control word: it rebuilds seq_ctrl_word from three check boxes. It then
 * serializes a header and every frame's stored fields, big-endian, into one byte buffer and writes
 * that buffer to a file the user picks.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace QUADATRA
{
	public partial class ProcessSetupForm : System.Windows.Forms.Form
	{
        /// <summary>
        /// Fills the controls from acquire_sequence.acquire_sequence_setting_frame[frameIndex].
        /// frameIndex must be a valid index of that array, or the array access throws
        /// IndexOutOfRangeException. Frame data is only read here and never written back. The
        /// states of manualGainRB, LPFManualRB and localTimeRB, as they stand after earlier steps,
        /// steer some later steps.
        /// </summary>
        private void display_frame(int frameIndex)
        {
            // Runs before any frame-specific work. display_start_end_time further down reads
            // startingDateTime, so whatever this call leaves in place is what the frame times are
            // built on.
            display_start_time();
            // seq_ctrl_word is a bit set shared by the whole sequence. Bit 3 (0x8) drives
            // rpDailyCB, bit 1 (0x2) chooses between definedRB and immediateBT, and bit 0 (0x1)
            // drives turnOffcheckBox. saveToFileBT_Click rebuilds the word from these same bits.
            rpDailyCB.Checked = ((acquire_sequence.seq_ctrl_word & 0x8) == 0) ? false : true;
            // definedRB and immediateBT are set as exact opposites of bit 1, so exactly one of the
            // two ends up checked whatever the word holds.
            definedRB.Checked = ((acquire_sequence.seq_ctrl_word & 0x2) == 0) ? true : false;
            immediateBT.Checked = ((acquire_sequence.seq_ctrl_word & 0x2) == 0) ? false : true;
            turnOffcheckBox.Checked = ((acquire_sequence.seq_ctrl_word & 0x1) == 0) ? false : true;

            int tempIndex = frameIndex;
            // The stored duration goes into the up-down controls. NumericUpDown.Value throws
            // ArgumentOutOfRangeException if a stored value lies outside that control's Minimum to
            // Maximum range.
            dTimeHourUD.Value = acquire_sequence.acquire_sequence_setting_frame[tempIndex].hour;
            dTimeMinUD.Value = acquire_sequence.acquire_sequence_setting_frame[tempIndex].minute;
            dTimeSecUD.Value = acquire_sequence.acquire_sequence_setting_frame[tempIndex].second;
            // The start and end text boxes are refreshed before the zero-duration check, so they
            // are updated even for a frame whose duration is 0:0:0.
            display_start_end_time(frameIndex);

            // A frame whose hour, minute and second are all 0 is flagged by turning the duration
            // fields red and returning at once. None of the mode, sampling, channel, gain or
            // filter controls below are touched for such a frame, so they keep whatever they
            // showed before this call.
            if (dTimeHourUD.Value == 0 && dTimeMinUD.Value == 0 && dTimeSecUD.Value == 0)
            {
                dTimeHourUD.ForeColor = Color.Red;
                dTimeMinUD.ForeColor = Color.Red;
                dTimeSecUD.ForeColor = Color.Red;
                return;
            }
            else
            {
                // Any non-zero duration restores black, which undoes the red left by an earlier
                // zero-duration frame.
                dTimeHourUD.ForeColor = Color.Black;
                dTimeMinUD.ForeColor = Color.Black;
                dTimeSecUD.ForeColor = Color.Black;
            }
            
            
            //***************************** Process Mode  start ***************************************
            if ((acquire_sequence.acquire_sequence_setting_frame[tempIndex].ctrl_status & 0x6) == 0x00)
                IdleRadioButton.Checked = true;
            // Bits 1-2 of ctrl_status (mask 0x6) select the process mode: 0x00 gives Idle, 0x02
            // Acquire and 0x04 power saving. The value 0x06 matches none of the three tests, so no
            // mode button is set for it.
            if ((acquire_sequence.acquire_sequence_setting_frame[tempIndex].ctrl_status & 0x6) == 0x02)
                AcquireModeRadioButton.Checked = true;
            if ((acquire_sequence.acquire_sequence_setting_frame[tempIndex].ctrl_status & 0x6) == 0x04)
                powerSavingRB.Checked = true;

            // Bits 3-4 select the gain mode: 0 checks UnchangeRB, 1 autoGainOffsetRB and 2
            // manualGainRB, while 3 sets none. Example: ctrl_status 0x12 gives (0x12 >> 3) & 3 =
            // 2, so manualGainRB is checked. The same value gives 0x12 & 0x6 = 0x2, so the mode
            // above is Acquire.
            if (((acquire_sequence.acquire_sequence_setting_frame[tempIndex].ctrl_status >> 3) & 0x03) == 0x00)
                UnchangeRB.Checked = true;
            if (((acquire_sequence.acquire_sequence_setting_frame[tempIndex].ctrl_status >> 3) & 0x03) == 0x01)
                autoGainOffsetRB.Checked = true;
            if (((acquire_sequence.acquire_sequence_setting_frame[tempIndex].ctrl_status >> 3) & 0x03) == 0x02)
                manualGainRB.Checked = true;
            // enable_disable_gains receives manualGainRB's state as it stands after the tests
            // above, not the bits themselves. A field value of 3 therefore passes on whatever
            // manualGainRB already had.
            if (manualGainRB.Checked)  enable_disable_gains(true);
            else enable_disable_gains(false);

            // Bits 5-6 select the filter mode: 0 checks LPFunchangedRB and 1 checks LPFManualRB.
            // Values 2 and 3 set neither button.
            if (((acquire_sequence.acquire_sequence_setting_frame[tempIndex].ctrl_status >> 5) & 0x03) == 0x00)
                LPFunchangedRB.Checked = true;
            if (((acquire_sequence.acquire_sequence_setting_frame[tempIndex].ctrl_status >> 5) & 0x03) == 0x01)
                LPFManualRB.Checked = true;
            // As with the gains, enable_disable_LPFs receives LPFManualRB's current state rather
            // than the decoded bits.
            if (LPFManualRB.Checked) enable_disable_LPFs(true);
            else enable_disable_LPFs(false);

            // Bit 7 (0x80) alone drives autoOffsetCK. Bit 0 of ctrl_status is not shown on this
            // form; it adds 10 seconds per frame in display_start_end_time.
            if (((acquire_sequence.acquire_sequence_setting_frame[tempIndex].ctrl_status >> 7) & 0x01) == 0x01)
                autoOffsetCK.Checked = true;
            else autoOffsetCK.Checked = false;
            //***************************** Process Mode  end ***************************************

            
            //***************************** AD CH Parameters  start ***************************************
            if (acquire_sequence.acquire_sequence_setting_frame[tempIndex].sampling_frequency == 62)
            {
                // Each supported sampling_frequency value maps to a fixed index of
                // samplingFreqcomboBox, so the combo box items must stay in this order. The
                // mapping is 40→0, 80→1, 200→2, 1000→3, 4000→4, 10000→5, 20000→6, 40000→7,
                // 80000→8, 1000 with bit 0x40 of channel_enabled_settig→9, 250→10 and 62→11. A
                // value not in this list leaves the previous selection in place.
                samplingFreqcomboBox.SelectedIndex = 11;
            }

            if (acquire_sequence.acquire_sequence_setting_frame[tempIndex].sampling_frequency == 250)
            {
                samplingFreqcomboBox.SelectedIndex = 10;
            }

            // 1000 is the only value with two entries. Bit 0x40 of channel_enabled_settig, the
            // same bit FluxgateCB shows below, picks index 9 when set and index 3 (the test
            // further down) when clear, so exactly one of the two matches.
            if (acquire_sequence.acquire_sequence_setting_frame[tempIndex].sampling_frequency == 1000 &&
                (acquire_sequence.acquire_sequence_setting_frame[tempIndex].channel_enabled_settig & 0x40) != 0)
            {
                samplingFreqcomboBox.SelectedIndex = 9;
            }

            if (acquire_sequence.acquire_sequence_setting_frame[tempIndex].sampling_frequency == 80000)
            {
                samplingFreqcomboBox.SelectedIndex = 8;
            }

            if (acquire_sequence.acquire_sequence_setting_frame[tempIndex].sampling_frequency == 40000)
            {
                samplingFreqcomboBox.SelectedIndex = 7;
            }

            if (acquire_sequence.acquire_sequence_setting_frame[tempIndex].sampling_frequency == 20000)
            {
                samplingFreqcomboBox.SelectedIndex = 6;
            }

            if (acquire_sequence.acquire_sequence_setting_frame[tempIndex].sampling_frequency == 10000)
            {
                samplingFreqcomboBox.SelectedIndex = 5;
            }

            if (acquire_sequence.acquire_sequence_setting_frame[tempIndex].sampling_frequency == 4000)
            {
                samplingFreqcomboBox.SelectedIndex = 4;
            }

            if (acquire_sequence.acquire_sequence_setting_frame[tempIndex].sampling_frequency == 1000 &&
                (acquire_sequence.acquire_sequence_setting_frame[tempIndex].channel_enabled_settig & 0x40) == 0)
            {
                samplingFreqcomboBox.SelectedIndex = 3;
            }

            if (acquire_sequence.acquire_sequence_setting_frame[tempIndex].sampling_frequency == 200)
            {
                samplingFreqcomboBox.SelectedIndex = 2;
            }

            if (acquire_sequence.acquire_sequence_setting_frame[tempIndex].sampling_frequency == 80)
            {
                samplingFreqcomboBox.SelectedIndex = 1;
            }

            if (acquire_sequence.acquire_sequence_setting_frame[tempIndex].sampling_frequency == 40)
            {
                samplingFreqcomboBox.SelectedIndex = 0;
            }
            //***************************** AD CH Parameters  end ***************************************


            //***************************** AD Channel enable  start ***************************************
                
            sdFileNametextBox.Text = new string(acquire_sequence.acquire_sequence_setting_frame[tempIndex].SD_file_name, 0,
                acquire_sequence.acquire_sequence_setting_frame[tempIndex].SD_file_name.Length);

            // The file name box above shows every char of SD_file_name, including any trailing
            // zero chars, because the full array length is passed. The size shown is
            // SD_file_sector_size × 512 / 1024, computed in double, which halves the stored count:
            // 2048 shows as 1024 and 3 as 1.5.
            sdFileSizetextBox.Text =
                (acquire_sequence.acquire_sequence_setting_frame[tempIndex].SD_file_sector_size * 512.0 / 1024.0).ToString();

            // Bits 0-5 of channel_enabled_settig (0x01 to 0x20) map one-to-one to channels 1-6.
            // For example, 0x25 checks channels 1, 3 and 6.
            ch1EnableCheckBox.Checked =
                ((acquire_sequence.acquire_sequence_setting_frame[tempIndex].channel_enabled_settig & 0x0001) == 0) ?
                false : true;

            ch2EnableCheckBox.Checked =
                ((acquire_sequence.acquire_sequence_setting_frame[tempIndex].channel_enabled_settig & 0x0002) == 0) ?
                false : true;

            ch3EnableCheckBox.Checked =
                ((acquire_sequence.acquire_sequence_setting_frame[tempIndex].channel_enabled_settig & 0x0004) == 0) ?
                false : true;

            ch4EnableCheckBox.Checked =
                ((acquire_sequence.acquire_sequence_setting_frame[tempIndex].channel_enabled_settig & 0x0008) == 0) ?
                false : true;

            ch5EnableCheckBox.Checked =
                ((acquire_sequence.acquire_sequence_setting_frame[tempIndex].channel_enabled_settig & 0x0010) == 0) ?
                false : true;

            ch6EnableCheckBox.Checked =
                ((acquire_sequence.acquire_sequence_setting_frame[tempIndex].channel_enabled_settig & 0x0020) == 0) ?
                false : true;


            // Bit 6 (0x40) is the same bit that splits the 1000 sampling case above.
            FluxgateCB.Checked =
                ((acquire_sequence.acquire_sequence_setting_frame[tempIndex].channel_enabled_settig & 0x0040) == 0) ?
                false : true;

            // All three input buttons are cleared first so that no check from another frame can
            // remain. The tests below then check exactly one button, because every value of the
            // two-bit field is covered.
            inputSensorRB.Checked = false;
            inputGNDRB.Checked = false;
            inputCALRB.Checked = false;
            // Bits 36-37 of the 64-bit ch_setting hold the input selection: 0 checks
            // inputSensorRB, 1 or 2 checks inputGNDRB, and 3 checks inputCALRB. The UL suffix
            // keeps the shift in 64-bit arithmetic; a 32-bit int shifted by 36 would use only the
            // low five bits of the count and shift by 4.
            if ((acquire_sequence.acquire_sequence_setting_frame[tempIndex].ch_setting &
                (3UL << 36)) ==
                0UL)
                inputSensorRB.Checked = true;

            if ((acquire_sequence.acquire_sequence_setting_frame[tempIndex].ch_setting &
                (3UL << 36)) ==
                (2UL << 36) ||
                (acquire_sequence.acquire_sequence_setting_frame[tempIndex].ch_setting &
                (3UL << 36)) ==
                (1UL << 36)
                )
                inputGNDRB.Checked = true;

            if ((acquire_sequence.acquire_sequence_setting_frame[tempIndex].ch_setting &
                (3UL << 36)) ==
                (3UL << 36)
                )
                inputCALRB.Checked = true;

            // DA_CAL_value is scaled linearly as value × 2500 / 2^16 and printed with four
            // significant digits ("G4"). For example, 32768 shows as 1250 and 1000 shows as 38.15.
            calValueTextBox.Text =
                (acquire_sequence.acquire_sequence_setting_frame[tempIndex].DA_CAL_value * 2500.0 /
                Math.Pow(2, 16)).ToString("G4");
            //***************************** AD Channel enable  end ***************************************


            //***************************** AD CH Settings  start ***************************************
            //***************************** Ch1 Status1  start ***************************************
            ch1_s1g0_RB.Checked = false;
            // Bits 0-11 of ch_setting hold one two-bit status-1 field per channel, with channel n
            // at bit 2(n-1). Field value 3 checks g2 and 2 checks g1. The g0 test looks only at
            // the upper bit (mask 2), so both 0 and 1 check g0. Example: low bits 0b1011 give
            // channel 1 field 3 (g2) and channel 2 field 2 (g1).
            ch1_s1g1_RB.Checked = false;
            ch1_s1g2_RB.Checked = false;
                
            // The clears just above matter for field value 1, which must end with g0 checked and
            // the other two cleared.
            if ((acquire_sequence.acquire_sequence_setting_frame[tempIndex].ch_setting &
                2UL) ==
                0UL)
                ch1_s1g0_RB.Checked = true;
                    
            if ((acquire_sequence.acquire_sequence_setting_frame[tempIndex].ch_setting &
                3UL) ==
                2UL)
                ch1_s1g1_RB.Checked = true;

            if ((acquire_sequence.acquire_sequence_setting_frame[tempIndex].ch_setting &
                3UL) ==
                3UL)
                ch1_s1g2_RB.Checked = true;
            //***************************** Ch1 Status1  end ***************************************


            //***************************** Ch2 Status1  start ***************************************
            ch2_s1g0_RB.Checked = false;
            ch2_s1g1_RB.Checked = false;
            ch2_s1g2_RB.Checked = false;

            // Same decoding as channel 1, shifted to bits 2-3.
            if ((acquire_sequence.acquire_sequence_setting_frame[tempIndex].ch_setting &
                (2UL << 2)) ==
                0UL)
                ch2_s1g0_RB.Checked = true;

            if ((acquire_sequence.acquire_sequence_setting_frame[tempIndex].ch_setting &
                (3UL << 2)) ==
                (2UL << 2))
                ch2_s1g1_RB.Checked = true;

            if ((acquire_sequence.acquire_sequence_setting_frame[tempIndex].ch_setting &
                (3UL << 2)) ==
                (3UL << 2))
                ch2_s1g2_RB.Checked = true;
            //***************************** Ch2 Status1  end ***************************************


            //***************************** Ch3 Status1  start ***************************************
            ch3_s1g0_RB.Checked = false;
            ch3_s1g1_RB.Checked = false;
            ch3_s1g2_RB.Checked = false;
            // Channel 3 status 1, bits 4-5, with the same three-way rule.
            if ((acquire_sequence.acquire_sequence_setting_frame[tempIndex].ch_setting &
                (2UL << 4)) ==
                0UL)
                ch3_s1g0_RB.Checked = true;

            if ((acquire_sequence.acquire_sequence_setting_frame[tempIndex].ch_setting &
                (3UL << 4)) ==
                (2UL << 4))
                ch3_s1g1_RB.Checked = true;

            if ((acquire_sequence.acquire_sequence_setting_frame[tempIndex].ch_setting &
                (3UL << 4)) ==
                (3UL << 4))
                ch3_s1g2_RB.Checked = true;
            //***************************** Ch3 Status1  end ***************************************


            //***************************** Ch4 Status1  start ***************************************
            ch4_s1g0_RB.Checked = false;
            ch4_s1g1_RB.Checked = false;
            ch4_s1g2_RB.Checked = false;
            // Channel 4 status 1, bits 6-7.
            if ((acquire_sequence.acquire_sequence_setting_frame[tempIndex].ch_setting &
                (2UL << 6)) ==
                0UL)
                ch4_s1g0_RB.Checked = true;

            if ((acquire_sequence.acquire_sequence_setting_frame[tempIndex].ch_setting &
                (3UL << 6)) ==
                (2UL << 6))
                ch4_s1g1_RB.Checked = true;

            if ((acquire_sequence.acquire_sequence_setting_frame[tempIndex].ch_setting &
                (3UL << 6)) ==
                (3UL << 6))
                ch4_s1g2_RB.Checked = true;
            //***************************** Ch4 Status1  end ***************************************


            //***************************** Ch5 Status1  start ***************************************
            ch5_s1g0_RB.Checked = false;
            ch5_s1g1_RB.Checked = false;
            ch5_s1g2_RB.Checked = false;
            // Channel 5 status 1, bits 8-9.
            if ((acquire_sequence.acquire_sequence_setting_frame[tempIndex].ch_setting &
                (2UL << 8)) ==
                0UL)
                ch5_s1g0_RB.Checked = true;

            if ((acquire_sequence.acquire_sequence_setting_frame[tempIndex].ch_setting &
                (3UL << 8)) ==
                (2UL << 8))
                ch5_s1g1_RB.Checked = true;

            if ((acquire_sequence.acquire_sequence_setting_frame[tempIndex].ch_setting &
                (3UL << 8)) ==
                (3UL << 8))
                ch5_s1g2_RB.Checked = true;
            //***************************** Ch5 Status1  end ***************************************


            //***************************** Ch6 Status1  start ***************************************
            ch6_s1g0_RB.Checked = false;
            ch6_s1g1_RB.Checked = false;
            ch6_s1g2_RB.Checked = false;
                
            // Channel 6 status 1, bits 10-11, the last status-1 field.
            if ((acquire_sequence.acquire_sequence_setting_frame[tempIndex].ch_setting &
                (2UL << 10)) ==
                0UL)
                ch6_s1g0_RB.Checked = true;

            if ((acquire_sequence.acquire_sequence_setting_frame[tempIndex].ch_setting &
                (3UL << 10)) ==
                (2UL << 10))
                ch6_s1g1_RB.Checked = true;

            if ((acquire_sequence.acquire_sequence_setting_frame[tempIndex].ch_setting &
                (3UL << 10)) ==
                (3UL << 10))
                ch6_s1g2_RB.Checked = true;
            //***************************** Ch6 Status1  end ***************************************






            //***************************** Ch1 Status2  start ***************************************
            ch1_s2g0_RB.Checked = false;
            ch1_s2g1_RB.Checked = false;
            ch1_s2g2_RB.Checked = false;
                
            // Bits 12-23 hold one two-bit status-2 field per channel, with channel n at bit 12 +
            // 2(n-1). Unlike status 1, all four values are distinct, checking g0, g1, g2 and g3 in
            // turn. Example: ch_setting 0x2000 gives (0x2000 >> 12) & 3 = 2, so ch1_s2g2_RB is
            // checked.
            ch1_s2g3_RB.Checked = false;
            if ((acquire_sequence.acquire_sequence_setting_frame[tempIndex].ch_setting &
                (3UL << 12)) ==
                0UL)
                ch1_s2g0_RB.Checked = true;
        
            if ((acquire_sequence.acquire_sequence_setting_frame[tempIndex].ch_setting &
                (3UL << 12)) ==
                (1UL << 12))
                ch1_s2g1_RB.Checked = true;

            if ((acquire_sequence.acquire_sequence_setting_frame[tempIndex].ch_setting &
                (3UL << 12)) ==
                (2UL << 12))
                ch1_s2g2_RB.Checked = true;
            
            if ((acquire_sequence.acquire_sequence_setting_frame[tempIndex].ch_setting &
                (3UL << 12)) ==
                (3UL << 12))
                ch1_s2g3_RB.Checked = true;
            //***************************** Ch1 Status2  end ***************************************


            //***************************** Ch2 Status2  start ***************************************
            ch2_s2g0_RB.Checked = false;
            ch2_s2g1_RB.Checked = false;
            ch2_s2g2_RB.Checked = false;
                
            ch2_s2g3_RB.Checked = false;
            // Channel 2 status 2, bits 14-15.
            if ((acquire_sequence.acquire_sequence_setting_frame[tempIndex].ch_setting &
                (3UL << 14)) ==
                0UL)
                ch2_s2g0_RB.Checked = true;
        
            if ((acquire_sequence.acquire_sequence_setting_frame[tempIndex].ch_setting &
                (3UL << 14)) ==
                (1UL << 14))
                ch2_s2g1_RB.Checked = true;

            if ((acquire_sequence.acquire_sequence_setting_frame[tempIndex].ch_setting &
                (3UL << 14)) ==
                (2UL << 14))
                ch2_s2g2_RB.Checked = true;
        
            if ((acquire_sequence.acquire_sequence_setting_frame[tempIndex].ch_setting &
                (3UL << 14)) ==
                (3UL << 14))
                ch2_s2g3_RB.Checked = true;
            //***************************** Ch2 Status2  end ***************************************


            //***************************** Ch3 Status2  start ***************************************
            ch3_s2g0_RB.Checked = false;
            ch3_s2g1_RB.Checked = false;
            ch3_s2g2_RB.Checked = false;
                
            ch3_s2g3_RB.Checked = false;
            // Channel 3 status 2, bits 16-17.
            if ((acquire_sequence.acquire_sequence_setting_frame[tempIndex].ch_setting &
                (3UL << 16)) ==
                0UL)
                ch3_s2g0_RB.Checked = true;
        
            if ((acquire_sequence.acquire_sequence_setting_frame[tempIndex].ch_setting &
                (3UL << 16)) ==
                (1UL << 16))
                ch3_s2g1_RB.Checked = true;

            if ((acquire_sequence.acquire_sequence_setting_frame[tempIndex].ch_setting &
                (3UL << 16)) ==
                (2UL << 16))
                ch3_s2g2_RB.Checked = true;
        
            if ((acquire_sequence.acquire_sequence_setting_frame[tempIndex].ch_setting &
                (3UL << 16)) ==
                (3UL << 16))
                ch3_s2g3_RB.Checked = true;
            //***************************** Ch3 Status2  end ***************************************


            //***************************** Ch4 Status2  start ***************************************
            ch4_s2g0_RB.Checked = false;
            ch4_s2g1_RB.Checked = false;
            ch4_s2g2_RB.Checked = false;
                
            ch4_s2g3_RB.Checked = false;
            // Channel 4 status 2, bits 18-19.
            if ((acquire_sequence.acquire_sequence_setting_frame[tempIndex].ch_setting &
                (3UL << 18)) ==
                0UL)
                ch4_s2g0_RB.Checked = true;
        
            if ((acquire_sequence.acquire_sequence_setting_frame[tempIndex].ch_setting &
                (3UL << 18)) ==
                (1UL << 18))
                ch4_s2g1_RB.Checked = true;

            if ((acquire_sequence.acquire_sequence_setting_frame[tempIndex].ch_setting &
                (3UL << 18)) ==
                (2UL << 18))
                ch4_s2g2_RB.Checked = true;
        
            if ((acquire_sequence.acquire_sequence_setting_frame[tempIndex].ch_setting &
                (3UL << 18)) ==
                (3UL << 18))
                ch4_s2g3_RB.Checked = true;
            //***************************** Ch4 Status2  end ***************************************


            //***************************** Ch5 Status2  start ***************************************
            ch5_s2g0_RB.Checked = false;
            ch5_s2g1_RB.Checked = false;
            ch5_s2g2_RB.Checked = false;
                
            ch5_s2g3_RB.Checked = false;
            // Channel 5 status 2, bits 20-21.
            if ((acquire_sequence.acquire_sequence_setting_frame[tempIndex].ch_setting &
                (3UL << 20)) ==
                0UL)
                ch5_s2g0_RB.Checked = true;
        
            if ((acquire_sequence.acquire_sequence_setting_frame[tempIndex].ch_setting &
                (3UL << 20)) ==
                (1UL << 20))
                ch5_s2g1_RB.Checked = true;

            if ((acquire_sequence.acquire_sequence_setting_frame[tempIndex].ch_setting &
                (3UL << 20)) ==
                (2UL << 20))
                ch5_s2g2_RB.Checked = true;
        
            if ((acquire_sequence.acquire_sequence_setting_frame[tempIndex].ch_setting &
                (3UL << 20)) ==
                (3UL << 20))
                ch5_s2g3_RB.Checked = true;
            //***************************** Ch5 Status2  end ***************************************


            //***************************** Ch6 Status2  start ***************************************
            ch6_s2g0_RB.Checked = false;
            ch6_s2g1_RB.Checked = false;
            ch6_s2g2_RB.Checked = false;
                
            ch6_s2g3_RB.Checked = false;
            // Channel 6 status 2, bits 22-23.
            if ((acquire_sequence.acquire_sequence_setting_frame[tempIndex].ch_setting &
                (3UL << 22)) ==
                0UL)
                ch6_s2g0_RB.Checked = true;
        
            if ((acquire_sequence.acquire_sequence_setting_frame[tempIndex].ch_setting &
                (3UL << 22)) ==
                (1UL << 22))
                ch6_s2g1_RB.Checked = true;

            if ((acquire_sequence.acquire_sequence_setting_frame[tempIndex].ch_setting &
                (3UL << 22)) ==
                (2UL << 22))
                ch6_s2g2_RB.Checked = true;
        
            if ((acquire_sequence.acquire_sequence_setting_frame[tempIndex].ch_setting &
                (3UL << 22)) ==
                (3UL << 22))
                ch6_s2g3_RB.Checked = true;
            //***************************** Ch6 Status2  end ***************************************






            ch1_LPF_0.Checked = false;
            // Bits 24-35 hold the per-channel filter choice, two bits each, with channel n at bit
            // 24 + 2(n-1). Values 0-3 check LPF_0 to LPF_3. These buttons are set whatever state
            // was passed to enable_disable_LPFs above.
            ch1_LPF_1.Checked = false;
            ch1_LPF_2.Checked = false;
            ch1_LPF_3.Checked = false;
            if ((acquire_sequence.acquire_sequence_setting_frame[tempIndex].ch_setting &
                (3UL << 24)) ==
                0UL)
                ch1_LPF_0.Checked = true;
        
            if ((acquire_sequence.acquire_sequence_setting_frame[tempIndex].ch_setting &
                (3UL << 24)) ==
                (1UL << 24))
                ch1_LPF_1.Checked = true;

            if ((acquire_sequence.acquire_sequence_setting_frame[tempIndex].ch_setting &
                (3UL << 24)) ==
                (2UL << 24))
                ch1_LPF_2.Checked = true;
        
            if ((acquire_sequence.acquire_sequence_setting_frame[tempIndex].ch_setting &
                (3UL << 24)) ==
                (3UL << 24))
                ch1_LPF_3.Checked = true;
            //********************************************************************************************


            ch2_LPF_0.Checked = false;
            ch2_LPF_1.Checked = false;
            ch2_LPF_2.Checked = false;
            ch2_LPF_3.Checked = false;
            // Channel 2 filter, bits 26-27.
            if ((acquire_sequence.acquire_sequence_setting_frame[tempIndex].ch_setting &
                (3UL << 26)) ==
                0UL)
                ch2_LPF_0.Checked = true;
        
            if ((acquire_sequence.acquire_sequence_setting_frame[tempIndex].ch_setting &
                (3UL << 26)) ==
                (1UL << 26))
                ch2_LPF_1.Checked = true;

            if ((acquire_sequence.acquire_sequence_setting_frame[tempIndex].ch_setting &
                (3UL << 26)) ==
                (2UL << 26))
                ch2_LPF_2.Checked = true;
        
            if ((acquire_sequence.acquire_sequence_setting_frame[tempIndex].ch_setting &
                (3UL << 26)) ==
                (3UL << 26))
                ch2_LPF_3.Checked = true;
            //********************************************************************************************

            
            ch3_LPF_0.Checked = false;
            ch3_LPF_1.Checked = false;
            ch3_LPF_2.Checked = false;
            ch3_LPF_3.Checked = false;
            // Channel 3 filter, bits 28-29.
            if ((acquire_sequence.acquire_sequence_setting_frame[tempIndex].ch_setting &
                (3UL << 28)) ==
                0UL)
                ch3_LPF_0.Checked = true;
        
            if ((acquire_sequence.acquire_sequence_setting_frame[tempIndex].ch_setting &
                (3UL << 28)) ==
                (1UL << 28))
                ch3_LPF_1.Checked = true;

            if ((acquire_sequence.acquire_sequence_setting_frame[tempIndex].ch_setting &
                (3UL << 28)) ==
                (2UL << 28))
                ch3_LPF_2.Checked = true;
        
            if ((acquire_sequence.acquire_sequence_setting_frame[tempIndex].ch_setting &
                (3UL << 28)) ==
                (3UL << 28))
                ch3_LPF_3.Checked = true;
            //********************************************************************************************


            ch4_LPF_0.Checked = false;
            ch4_LPF_1.Checked = false;
            ch4_LPF_2.Checked = false;
            ch4_LPF_3.Checked = false;
            // Channel 4 filter, bits 30-31.
            if ((acquire_sequence.acquire_sequence_setting_frame[tempIndex].ch_setting &
                (3UL << 30)) ==
                0UL)
                ch4_LPF_0.Checked = true;
        
            if ((acquire_sequence.acquire_sequence_setting_frame[tempIndex].ch_setting &
                (3UL << 30)) ==
                (1UL << 30))
                ch4_LPF_1.Checked = true;

            if ((acquire_sequence.acquire_sequence_setting_frame[tempIndex].ch_setting &
                (3UL << 30)) ==
                (2UL << 30))
                ch4_LPF_2.Checked = true;
        
            if ((acquire_sequence.acquire_sequence_setting_frame[tempIndex].ch_setting &
                (3UL << 30)) ==
                (3UL << 30))
                ch4_LPF_3.Checked = true;
            //********************************************************************************************


            ch5_LPF_0.Checked = false;
            ch5_LPF_1.Checked = false;
            ch5_LPF_2.Checked = false;
            ch5_LPF_3.Checked = false;
            // Channel 5 filter, bits 32-33. This field and the next lie above bit 31, so the
            // 64-bit UL masks are required here.
            if ((acquire_sequence.acquire_sequence_setting_frame[tempIndex].ch_setting &
                (3UL << 32)) ==
                0UL)
                ch5_LPF_0.Checked = true;
        
            if ((acquire_sequence.acquire_sequence_setting_frame[tempIndex].ch_setting &
                (3UL << 32)) ==
                (1UL << 32))
                ch5_LPF_1.Checked = true;

            if ((acquire_sequence.acquire_sequence_setting_frame[tempIndex].ch_setting &
                (3UL << 32)) ==
                (2UL << 32))
                ch5_LPF_2.Checked = true;
        
            if ((acquire_sequence.acquire_sequence_setting_frame[tempIndex].ch_setting &
                (3UL << 32)) ==
                (3UL << 32))
                ch5_LPF_3.Checked = true;
            //********************************************************************************************


            ch6_LPF_0.Checked = false;
            ch6_LPF_1.Checked = false;
            ch6_LPF_2.Checked = false;
            ch6_LPF_3.Checked = false;
            // Channel 6 filter, bits 34-35. Bits 38-63 of ch_setting are never decoded here;
            // saveToFileBT_Click still writes them out unchanged.
            if ((acquire_sequence.acquire_sequence_setting_frame[tempIndex].ch_setting &
                (3UL << 34)) ==
                0UL)
                ch6_LPF_0.Checked = true;
        
            if ((acquire_sequence.acquire_sequence_setting_frame[tempIndex].ch_setting &
                (3UL << 34)) ==
                (1UL << 34))
                ch6_LPF_1.Checked = true;

            if ((acquire_sequence.acquire_sequence_setting_frame[tempIndex].ch_setting &
                (3UL << 34)) ==
                (2UL << 34))
                ch6_LPF_2.Checked = true;
        
            if ((acquire_sequence.acquire_sequence_setting_frame[tempIndex].ch_setting &
                (3UL << 34)) ==
                (3UL << 34))
                ch6_LPF_3.Checked = true;
            //***************************** AD CH Settings  end ***************************************
        }
          
        /// <summary>
        /// Computes where frame frame_index sits on the sequence timeline and fills the start
        /// (fsTime…) and end text boxes. The start is startingDateTime plus the durations of all
        /// earlier frames, plus 10 seconds for each earlier frame that has bit 0 of ctrl_status
        /// set. The end is the start plus this frame's own duration.
        /// </summary>
        private void display_start_end_time(int frame_index)
        {
            int pastTime = 0;
            int tempIndex = frame_index;

            // Example: frame 0 lasts 1:00:00 with bit 0 set and frame 1 lasts 0:30:00. For
            // frame_index 2, pastTime = 3600 + 10 + 1800 = 5410 seconds. For frame_index 0 the
            // loop does not run, so the frame starts at startingDateTime.
            for (int i = 0; i < tempIndex; i++)
            {
                pastTime += acquire_sequence.acquire_sequence_setting_frame[i].hour * 3600 +
                    acquire_sequence.acquire_sequence_setting_frame[i].minute * 60 +
                    acquire_sequence.acquire_sequence_setting_frame[i].second;
                // The extra 10 seconds count only for earlier frames; the current frame's own bit
                // 0 does not move its end time.
                if ((acquire_sequence.acquire_sequence_setting_frame[i].ctrl_status & 0x1) != 0)
                    pastTime += 10;
            }
            // Durations are summed in int seconds as hour × 3600 + minute × 60 + second, so
            // 2:03:04 gives 7384.
            int tempTimeInterval = acquire_sequence.acquire_sequence_setting_frame[tempIndex].hour * 3600 +
                acquire_sequence.acquire_sequence_setting_frame[tempIndex].minute * 60 +
                acquire_sequence.acquire_sequence_setting_frame[tempIndex].second;

            // AddSeconds returns a new DateTime with the same Kind as startingDateTime. That Kind
            // decides what ToLocalTime below does: Utc and Unspecified values are converted, while
            // Local values are returned as they are.
            DateTime t1 = startingDateTime.AddSeconds(pastTime);
            DateTime t2 = t1.AddSeconds(tempTimeInterval);

            // With localTimeRB checked, both times are converted here. The ToLocalTime calls in
            // the second branch below then see Local values and return them unchanged.
            if (localTimeRB.Checked)
            {
                t1 = t1.ToLocalTime();
                t2 = t2.ToLocalTime();
            }

            // Without localTimeRB, the parts are shown as computed, in whatever time base
            // startingDateTime uses.
            if (!localTimeRB.Checked)
            {

                // Parts are written with no zero padding, so a start at 09:05:03 shows as 9, 5 and
                // 3.
                fsTimeYearTextBox.Text = t1.Year.ToString();
                fsTimeMonthTextBox.Text = t1.Month.ToString();
                fsTimeDateTextBox.Text = t1.Day.ToString();
                fsTimeHourTextBox.Text = t1.Hour.ToString();
                fsTimeMinTextBox.Text = t1.Minute.ToString();
                fsTimeSecTextBox.Text = t1.Second.ToString();

                // The end time goes to feTimeYearTextBox and the fdTime… boxes.
                feTimeYearTextBox.Text = t2.Year.ToString();
                fdTimeMonthTextBox.Text = t2.Month.ToString();
                fdTimeDateTextBox.Text = t2.Day.ToString();
                fdTimeHourTextBox.Text = t2.Hour.ToString();
                fdTimeMinTextBox.Text = t2.Minute.ToString();
                fdTimeSecTextBox.Text = t2.Second.ToString();
            }
            else
            {
                fsTimeYearTextBox.Text = t1.ToLocalTime().Year.ToString();
                fsTimeMonthTextBox.Text = t1.ToLocalTime().Month.ToString();
                fsTimeDateTextBox.Text = t1.ToLocalTime().Day.ToString();
                fsTimeHourTextBox.Text = t1.ToLocalTime().Hour.ToString();
                fsTimeMinTextBox.Text = t1.ToLocalTime().Minute.ToString();
                fsTimeSecTextBox.Text = t1.ToLocalTime().Second.ToString();

                feTimeYearTextBox.Text = t2.ToLocalTime().Year.ToString();
                fdTimeMonthTextBox.Text = t2.ToLocalTime().Month.ToString();
                fdTimeDateTextBox.Text = t2.ToLocalTime().Day.ToString();
                fdTimeHourTextBox.Text = t2.ToLocalTime().Hour.ToString();
                fdTimeMinTextBox.Text = t2.ToLocalTime().Minute.ToString();
                fdTimeSecTextBox.Text = t2.ToLocalTime().Second.ToString();
            }
        }

        
        /// <summary>
        /// Serializes the sequence to a file chosen in saveFileDialog1. The buffer is built before
        /// the dialog opens, so seq_ctrl_word is rewritten from the check boxes even if the user
        /// cancels. Every multi-byte value is written big-endian, most significant byte first.
        /// </summary>
        private void saveToFileBT_Click(object sender, System.EventArgs e)
        {
            // Fixed 5000-byte buffer; temp_index tracks how much of it is used. After a 16-byte
            // header, each frame takes 28 bytes plus SD_file_name.Length (at least 1). For
            // example, 10 frames with 16-char names use 16 + 10 × 44 = 456 bytes.
            byte[] seq_info = new byte[5000];

            int temp_index = 0;
            // The word is cleared and rebuilt from three check boxes, so any other bit it held is
            // dropped. definedRB is not read; bit 1 comes only from immediateBT. The three bits do
            // not overlap, so the additions act like OR: all three checked gives 8 + 2 + 1 = 11,
            // written as 00 00 00 0B.
            acquire_sequence.seq_ctrl_word = 0;
            acquire_sequence.seq_ctrl_word += (byte)((rpDailyCB.Checked ? 1 : 0) << 3);
            acquire_sequence.seq_ctrl_word += (byte)((immediateBT.Checked ? 1 : 0) << 1);
            acquire_sequence.seq_ctrl_word += (byte)(turnOffcheckBox.Checked ? 1 : 0);

            seq_info[temp_index++] = (byte)((acquire_sequence.seq_ctrl_word >> 24) & 0xFF);
            seq_info[temp_index++] = (byte)((acquire_sequence.seq_ctrl_word >> 16) & 0xFF);
            seq_info[temp_index++] = (byte)((acquire_sequence.seq_ctrl_word >> 8) & 0xFF);
            seq_info[temp_index++] = (byte)(acquire_sequence.seq_ctrl_word & 0xFF);


            // Called before startingDateTime is read, so the date written is whatever this call
            // leaves in that field.
            display_start_time();
            // Start date layout: the year as two bytes (high, low), then month, day, hour, minute
            // and second at one byte each, then five zero bytes. Together with the four
            // control-word bytes, this completes the 16-byte header.
            seq_info[temp_index++] = (byte)((startingDateTime.Year >> 8) & 0xFF);
            seq_info[temp_index++] = (byte)((startingDateTime.Year) & 0xFF);
            seq_info[temp_index++] = (byte)((startingDateTime.Month) & 0xFF);
            seq_info[temp_index++] = (byte)((startingDateTime.Day) & 0xFF);
            seq_info[temp_index++] = (byte)((startingDateTime.Hour) & 0xFF);
            seq_info[temp_index++] = (byte)((startingDateTime.Minute) & 0xFF);
            seq_info[temp_index++] = (byte)((startingDateTime.Second) & 0xFF);
            seq_info[temp_index++] = 0;
            seq_info[temp_index++] = 0;
            seq_info[temp_index++] = 0;
            seq_info[temp_index++] = 0;
            seq_info[temp_index++] = 0;

            // Writes one record per element of acquire_sequence_setting_frame, in array order,
            // including frames with zero duration.
            for (int i = 0; i < acquire_sequence.acquire_sequence_setting_frame.Length; i++)
            {
                // Record layout, in order: ctrl_status (4 bytes), a zero byte,
                // channel_enabled_settig (1), DA_CAL_value (2), SD_file_sector_size (4), hour (2),
                // minute (1), second (1), sampling_frequency (4), ch_setting (8), then the file
                // name.
                seq_info[temp_index++] = (byte)((acquire_sequence.acquire_sequence_setting_frame[i].ctrl_status >> 24) & 0xFF);
                seq_info[temp_index++] = (byte)((acquire_sequence.acquire_sequence_setting_frame[i].ctrl_status >> 16) & 0xFF);
                seq_info[temp_index++] = (byte)((acquire_sequence.acquire_sequence_setting_frame[i].ctrl_status >> 8) & 0xFF);
                seq_info[temp_index++] = (byte)(acquire_sequence.acquire_sequence_setting_frame[i].ctrl_status & 0xFF);


                // This zero byte and the next one form a 16-bit big-endian channel field whose
                // high byte is 0. The byte cast keeps only the low 8 bits of
                // channel_enabled_settig, which include channel bits 0-5 and bit 6.
                seq_info[temp_index++] = 0;
                seq_info[temp_index++] = (byte)acquire_sequence.acquire_sequence_setting_frame[i].channel_enabled_settig;

                // Only the low 16 bits of DA_CAL_value are stored, high byte first.
                seq_info[temp_index++] = (byte)((acquire_sequence.acquire_sequence_setting_frame[i].DA_CAL_value >> 8) & 0xFF);
                seq_info[temp_index++] = (byte)((acquire_sequence.acquire_sequence_setting_frame[i].DA_CAL_value) & 0xFF);

                seq_info[temp_index++] = (byte)((acquire_sequence.acquire_sequence_setting_frame[i].SD_file_sector_size >> 24) & 0xFF);
                seq_info[temp_index++] = (byte)((acquire_sequence.acquire_sequence_setting_frame[i].SD_file_sector_size >> 16) & 0xFF);
                seq_info[temp_index++] = (byte)((acquire_sequence.acquire_sequence_setting_frame[i].SD_file_sector_size >> 8) & 0xFF);
                seq_info[temp_index++] = (byte)(acquire_sequence.acquire_sequence_setting_frame[i].SD_file_sector_size & 0xFF);


                // hour takes two bytes, and minute and second take one each. In the default
                // unchecked context, the byte casts keep only the low 8 bits.
                seq_info[temp_index++] = (byte)((acquire_sequence.acquire_sequence_setting_frame[i].hour >> 8) & 0xFF);
                seq_info[temp_index++] = (byte)(acquire_sequence.acquire_sequence_setting_frame[i].hour & 0xFF);
                seq_info[temp_index++] = (byte)acquire_sequence.acquire_sequence_setting_frame[i].minute;
                seq_info[temp_index++] = (byte)acquire_sequence.acquire_sequence_setting_frame[i].second;



                seq_info[temp_index++] = (byte)((acquire_sequence.acquire_sequence_setting_frame[i].sampling_frequency >> 24) & 0xFF);
                seq_info[temp_index++] = (byte)((acquire_sequence.acquire_sequence_setting_frame[i].sampling_frequency >> 16) & 0xFF);
                seq_info[temp_index++] = (byte)((acquire_sequence.acquire_sequence_setting_frame[i].sampling_frequency >> 8) & 0xFF);
                seq_info[temp_index++] = (byte)(acquire_sequence.acquire_sequence_setting_frame[i].sampling_frequency & 0xFF);


                // All 64 bits of ch_setting are written, including the bits display_frame does not
                // decode.
                seq_info[temp_index++] = (byte)((acquire_sequence.acquire_sequence_setting_frame[i].ch_setting >> 56) & 0xFF);
                seq_info[temp_index++] = (byte)((acquire_sequence.acquire_sequence_setting_frame[i].ch_setting >> 48) & 0xFF);
                seq_info[temp_index++] = (byte)((acquire_sequence.acquire_sequence_setting_frame[i].ch_setting >> 40) & 0xFF);
                seq_info[temp_index++] = (byte)((acquire_sequence.acquire_sequence_setting_frame[i].ch_setting >> 32) & 0xFF);
                seq_info[temp_index++] = (byte)((acquire_sequence.acquire_sequence_setting_frame[i].ch_setting >> 24) & 0xFF);
                seq_info[temp_index++] = (byte)((acquire_sequence.acquire_sequence_setting_frame[i].ch_setting >> 16) & 0xFF);
                seq_info[temp_index++] = (byte)((acquire_sequence.acquire_sequence_setting_frame[i].ch_setting >> 8) & 0xFF);
                seq_info[temp_index++] = (byte)(acquire_sequence.acquire_sequence_setting_frame[i].ch_setting & 0xFF);

                // Copies all but the last char of SD_file_name, each cast to byte (the low 8 bits
                // of the UTF-16 code unit), then writes a zero in place of the last one. The
                // stored name therefore ends in 0 and fills SD_file_name.Length bytes; a 16-char
                // array yields 15 name bytes plus the terminator. An empty array still produces
                // the single zero byte.
                for (int j = 0; j < acquire_sequence.acquire_sequence_setting_frame[i].SD_file_name.Length - 1; j++)
                {
                    seq_info[temp_index++] = (byte)acquire_sequence.acquire_sequence_setting_frame[i].SD_file_name[j];
                }
                seq_info[temp_index++] = (byte)0;


            }

            // If the dialog returns anything other than OK, nothing is written and the buffer is
            // discarded.
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // FileMode.Create replaces any existing file's contents. FileShare.Read lets other
                // readers open the file while it is being written. Exceptions from opening or
                // writing propagate out of this handler.
                FileStream binaryFile1 = new FileStream(saveFileDialog1.FileName, FileMode.Create, FileAccess.ReadWrite, FileShare.Read);
                // Writes only the first temp_index bytes, not the whole 5000-byte buffer.
                binaryFile1.Write(seq_info, 0, temp_index);
                binaryFile1.Close();
            }
        }

	}
}
