/*
 * Runs an endless refresh loop that, about every 250 ms, hands one pass to the thread that owns
 * the form's controls. Each pass does three jobs in order. First, it compares the PC clock with
 * two daily start/stop windows and, on a rising edge, opens the next numbered output file and
 * sends acquisition commands through commandHandler. Second, when updateData is set, it copies the
 * latest header and computed values held by commandHandler into the controls, then clears the
 * flag. Third, it refreshes the connection, error and receive indicators and clears the one-pass
 * error and receive flags. The edge flags and sd_status are locals captured by the delegate, so
 * what one pass writes the next pass reads.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.IO;
using System.Drawing;
using System.Management;


namespace QUADATRA
{
    public partial class mainForm : Form
    {
        /// <summary>
        /// Never returns, because the while(true) loop has no break or return. It must therefore be
        /// started on a worker thread, and the UI thread only runs the Invoke bodies. The anonymous
        /// delegate captures the bool flags and sd_status as closure variables, so they keep their
        /// values between passes even though each pass is a separate Invoke call.
        /// </summary>
        public void displayData()
        {
            // flag of starting acq
            bool flag1 = false;  
            // flag2 holds flag1 from the previous pass, and the start edge fires on the pass where
            // flag2 is still false and flag1 has turned true. Because flag2 starts as false,
            // launching the program when the clock is already past the start time counts as an
            // edge on the first pass, and acquisition starts at once.
            bool flag2 = false;
            // flag of stopping acq
            bool flag3 = false;
            // flag4 is flag3 from the previous pass. It also starts as false, so launching after
            // the stop time gives a stop edge on the first pass. If the program is launched after
            // both times, that first pass sends start and then stop, because the start block runs
            // before the stop block.
            bool flag4 = false;
            // flag of starting acq1
            bool flag11 = false;
            // The previous-pass copy of flag11, used for the second window's start edge in the
            // same way as flag2.
            bool flag21 = false;
            // flag of stopping acq1
            bool flag31 = false;
            // The previous-pass copy of flag31, used for the second window's stop edge in the same
            // way as flag4.
            bool flag41 = false;

            // used for detecting the change on sd card status bit
            UInt64 sd_status = ConstDefinition.mask_BIT23_SD_NOT_READY;


            // The loop has no exit. Control updates in it are written directly, so each pass
            // runs on the thread that owns these controls.
            while (true)
            {
                // Invoke runs the delegate synchronously on the control's thread, so the worker
                // waits for the whole pass before its own sleep. That includes the command calls
                // with 5000 ms timeouts and the Thread.Sleep calls, during which the UI thread is
                // busy. When the handle does not exist yet, the pass is skipped and only the sleep
                // runs. sd_status starts with the SD-not-ready mask set, so the SD indicators read
                // as not ready until the first header is shown.
                if (IsHandleCreated) Invoke((MethodInvoker)delegate
                {

                // code for streaming

                DateTime currentTime=DateTime.Now;

                // The whole scheduling block is skipped only when both windows have start equal to
                // stop. In that case the flags keep their last values. If only the first window is
                // empty, flag1 and flag3 turn true on the same pass, so that pass sends start and
                // then stop.
                if (!(streamStartHour == streamStopHour && streamStartMin == streamStopMin && streamStartSec == streamStopSec 
                     && streamStartHour1 == streamStopHour1 && streamStartMin1 == streamStopMin1 && streamStartSec1 == streamStopSec1))
                {

               // flag1: for generating start edge

                if (currentTime.Hour > streamStartHour)
                {
                    // The chain compares hour, then minute, then second, so flag1 means "now is at
                    // or after the start time today". Example with start 08:30:00: at 08:29:59 the
                    // minute test gives false, at 08:30:00 every field is equal and the final else
                    // gives true, and at 09:05:10 the hour test alone gives true.
                    flag1 = true;
                }
                else if (currentTime.Hour < streamStartHour)
                {
                    // After midnight the hour test drops flag1 back to false, so the start edge
                    // can fire again the next day at the same time.
                    flag1 = false;
                }
                else if (currentTime.Minute > streamStartMin)
                {
                    // The minute is only looked at when the hours are equal, so 08:45 against a
                    // start of 08:30 is true here.
                    flag1 = true;
                }
                else if (currentTime.Minute < streamStartMin)
                {
                    flag1 = false;
                }
                else if (currentTime.Second > streamStartSec)
                {
                    // The second decides only when hour and minute both match the start time.
                    flag1 = true;
                }
                else if (currentTime.Second < streamStartSec)
                {
                    flag1 = false;
                }
                else
                {
                    // An exact match counts as reached, so the edge belongs to the start second
                    // itself. flag1 then stays true for the rest of the day, so a late pass still
                    // sees the edge once.
                    flag1 = true;
                }


                // flag11: for generating start edge of acq1

                  if ((streamStartHour1 == streamStopHour1 && streamStartMin1 == streamStopMin1 && streamStartSec1 == streamStopSec1))
                {
                    // Unlike flag1, flag11 has its own guard. When the second window's start
                    // equals its stop, flag11 is held false, so that window never produces a start
                    // edge.
                    flag11 = false;
                }
                else if (currentTime.Hour > streamStartHour1)
                {
                    // Otherwise the second window's start flag uses the same hour/minute/second
                    // comparison as flag1.
                    flag11 = true;
                }
                else if (currentTime.Hour < streamStartHour1)
                {
                    flag11 = false;
                }
                else if (currentTime.Minute > streamStartMin1)
                {
                    flag11 = true;
                }
                else if (currentTime.Minute < streamStartMin1)
                {
                    flag11 = false;
                }
                else if (currentTime.Second > streamStartSec1)
                {
                    flag11 = true;
                }
                else if (currentTime.Second < streamStartSec1)
                {
                    flag11 = false;
                }
                else
                {
                    flag11 = true;
                }




                // A rising edge from either window triggers the same start sequence. If both
                // windows rise on the same pass, the sequence runs once.
                if ((flag21 == false && flag11 != false)||(flag2 == false && flag1 != false))
                {
                   
                    //startedge

                    if (commandHandler.file_saving_enabled)
                    {
                        // file saving enabled
                        if (!commandHandler.newFileName)
                        {
                            // When newFileName is set, this branch is skipped: no stream is opened
                            // here, and the flag is cleared below, so the next start edge takes
                            // the numbered-file path. With a null fileBasePath no file is opened,
                            // but the sample index is still reset.
                            if (commandHandler.fileBasePath != null)
                            {
                                // The index is bumped before it is used. A base of "run" with
                                // fileIndex 2 writes "run_3.binary", so each start edge gets a new
                                // file name.
                                commandHandler.fileIndex++;
                                commandHandler.filePath = commandHandler.fileBasePath + "_" +
                                    commandHandler.fileIndex.ToString() + ".binary";

                                // FileMode.Create replaces a file of the same name, and
                                // FileShare.Read lets other readers open the file while this
                                // stream writes to it. The new stream replaces commandHandler.fs,
                                // which the stop edge later closes.
                                commandHandler.fs = new FileStream(commandHandler.filePath, FileMode.Create, FileAccess.ReadWrite, FileShare.Read);
                            }
                        }

                        // Sample numbering for the saved file restarts at 1 on every start edge
                        // while saving is enabled, whether or not a new stream was opened.
                        commandHandler.file_save_sample_index = 1;

                        // Cleared on every start edge while saving is enabled, so the
                        // numbered-file path is used from the next edge on unless the flag is set
                        // again.
                        commandHandler.newFileName = false;

                    }
 



                    // Start and stop both use this command type. The value in outBuff[1] carries
                    // the on/off choice: 1 here and 0 in the stop block.
                    CommandType comType = new CommandType(ToolCommand.ACQ_ON, 3, 2);

                    comType.outBuff[1] = 1;

                    // this acquisition might be stopped last time due to low battery power on the device,
                    // so the receiving process of header packet stopped last time, in this case, it is requrired to
                    // retry sending ACQ_ON command

                    comType.receive_timeout = 5000;

                    // Each of the three passes calls executeCommand with the 5000 ms receive
                    // timeout. Any pass that returns true turns the streaming button red and
                    // disables the header button. These calls run on the UI thread, which waits
                    // for them.
                    for (int i = 0; i < 3; i++)
                    {
                        if (commandHandler.executeCommand(comType))
                        {
                            StreammingOntoolStripButton.ForeColor = Color.Red;
                            sendHeadertoolStripButton.Enabled = false;
                        }

                    } 
                    // A 100 ms pause after the command sequence, before acquisition is marked as
                    // on.
                    Thread.Sleep(100);                  


                    // acquisition is set to true whether or not any executeCommand call succeeded.
                    // The error indicators near the end of each pass show the live flags only
                    // while this is true.
                    commandHandler.acquisition = true;

                }

                // Stores this pass's start flags for the next pass's edge test. This must come
                // after the test, and it runs whether or not the edge fired.
                flag21 = flag11;
                flag2 = flag1;


                // flag3 uses the same comparison against the stop time. With a stop of 17:00:00 it
                // is false at 16:59:59 and true from 17:00:00 until midnight.
                if (currentTime.Hour > streamStopHour)
                {
                    flag3 = true;
                }
                else if (currentTime.Hour < streamStopHour)
                {
                    flag3 = false;
                }
                else if (currentTime.Minute > streamStopMin)
                {
                    // The minute decides only when the current hour equals the stop hour.
                    flag3 = true;
                }
                else if (currentTime.Minute < streamStopMin)
                {
                    flag3 = false;
                }
                else if (currentTime.Second > streamStopSec)
                {
                    flag3 = true;
                }
                else if (currentTime.Second < streamStopSec)
                {
                    flag3 = false;
                }
                else
                {
                   // Equal hour, minute and second counts as the stop time reached, matching the
                   // start logic.
                   flag3 = true;
                }

                // flag31 has the same empty-window guard as flag11. A second window with start
                // equal to stop never produces a stop edge of its own.
                if ((streamStartHour1 == streamStopHour1 && streamStartMin1 == streamStopMin1 && streamStartSec1 == streamStopSec1))
                {
                    flag31 = false;
                }
                else if (currentTime.Hour > streamStopHour1)
                {
                    // When the second window is not empty, its stop flag is computed the same way
                    // as flag3.
                    flag31 = true;
                }
                else if (currentTime.Hour < streamStopHour1)
                {
                    flag31 = false;
                }
                else if (currentTime.Minute > streamStopMin1)
                {
                    flag31 = true;
                }
                else if (currentTime.Minute < streamStopMin1)
                {
                    flag31 = false;
                }
                else if (currentTime.Second > streamStopSec1)
                {
                    flag31 = true;
                }
                else if (currentTime.Second < streamStopSec1)
                {
                    flag31 = false;
                }
                else
                {
                   flag31 = true;
                }


                // A stop edge from either window closes the output file, then sends ACQ_OFF, then
                // sends ACQ_ON with value 0. It fires even without an earlier start edge, as on a
                // first pass launched after the stop time.
                if ((flag41 == false && flag31 != false)||(flag4 == false && flag3 != false))
                {

                    // The stream is closed but the reference stays, so fs is still non-null after
                    // a stop. The next start edge that opens a file replaces it.
                    if (commandHandler.fs != null)
                    {
                        commandHandler.fs.Close();
                        commandHandler.fs.Dispose();
                    }

                    // ACQ_OFF is sent once and its result is not checked. The ACQ_ON-with-0
                    // sequence follows either way.
                    commandHandler.executeCommand(new CommandType(ToolCommand.ACQ_OFF));

                    CommandType comType = new CommandType(ToolCommand.ACQ_ON, 3, 2);

                    // The 0 in outBuff[1] is what separates this stop request from the start
                    // request built at the start edge.
                    comType.outBuff[1] = 0;

                    comType.receive_timeout = 5000;

                    // acquisition is cleared and the buttons restored only when an executeCommand
                    // call returns true. If all three calls fail, acquisition stays true and the
                    // start button stays red.
                    for (int i = 0; i < 3; i++)
                   {
                       if (commandHandler.executeCommand(comType))
                       {
                           // stop acq on this computer
                           commandHandler.acquisition = false;
                           sendHeadertoolStripButton.Enabled = true;
                           StreammingOntoolStripButton.ForeColor = Color.Black;
                       }
                   }

                    
                }

                // The stop flags are saved for the next pass, mirroring the start flags. Without
                // this, the stop edge would never clear.
                flag41 = flag31;

                flag4 = flag3;

                }     //end of if (streamStartHour != streamStopHour..

                // code for updating aquired data
                if (updateData)
                {
                    // An exception anywhere in this section, outside the two inner try blocks,
                    // lands in the catch at the end. Controls set before the throw keep their new
                    // values, and the rest keep the old ones.
                    try
                    {  
                        // The status word is copied once here, and most bit tests below read this
                        // copy. The copy also lasts into later passes, where the SD indicator at
                        // the end of each pass reads it even when no new header arrived.
                        sd_status = commandHandler.theHeader_display.status;

                        // The serial-number char array becomes a string shown in both the setup
                        // box and the main tab box.
                        sysIDTextBox.Text = (new String(commandHandler.theHeader_display.VALVATRO_SN)).ToString();
                        main_snTB.Text = (new String(commandHandler.theHeader_display.VALVATRO_SN)).ToString();

                        // The version byte is shown as its high nibble, a dot, then its low
                        // nibble: 0x23 gives "2.3" and 0x10 gives "1.0".
                        firmwareVersionTextBox.Text = ((commandHandler.theHeader_display.firmware_version & 0xf0) >> 4).ToString() + "." +
                            (commandHandler.theHeader_display.firmware_version & 0x0f).ToString();

                        // The FPGA version uses the same nibble split as the firmware version.
                        FPGAVersionTextBox.Text = ((commandHandler.theHeader_display.fpga_version & 0xf0) >> 4).ToString() + "." +
                            (commandHandler.theHeader_display.fpga_version & 0x0f).ToString();

                        // Network addresses are shown as at least four upper-case hex digits, so
                        // 26 gives "001A".
                        networkAddressTextBox.Text = commandHandler.theHeader_display.VALVATRO_netwrok_address.ToString("X4");
                        desinationnetworkTextBox.Text = commandHandler.theHeader_display.host_WI_network_address.ToString("X4");
                        

                        // A sensor ID indexes the part-number table only when it is below the
                        // table's length. Otherwise the box shows the ID followed by "N/A". With a
                        // five-entry table, ID 2 shows "2: " plus entry 2, and ID 7 shows "7:
                        // N/A".
                        if (commandHandler.theHeader_display.sensor_ID[0] < ConstDefinition.sensor_PN.Length)
                        {

                            ch1IDTextBox.Text = commandHandler.theHeader_display.sensor_ID[0].ToString() + ": " + ConstDefinition.sensor_PN[commandHandler.theHeader_display.sensor_ID[0]];
                        }
                        else
                        {
                            ch1IDTextBox.Text = commandHandler.theHeader_display.sensor_ID[0].ToString() + ": N/A";
                        }
                        // sensor 2 ID
                        if (commandHandler.theHeader_display.sensor_ID[1] < ConstDefinition.sensor_PN.Length)
                        {
                            ch2IDTextBox.Text = commandHandler.theHeader_display.sensor_ID[1].ToString() + ": " + ConstDefinition.sensor_PN[commandHandler.theHeader_display.sensor_ID[1]];
                        }
                        else
                        {
                            ch2IDTextBox.Text = commandHandler.theHeader_display.sensor_ID[1].ToString() + ": N/A";
                        }

                        // sensor 3 ID
                        if (commandHandler.theHeader_display.sensor_ID[2] < ConstDefinition.sensor_PN.Length)
                        {
                            ch3IDTextBox.Text = commandHandler.theHeader_display.sensor_ID[2].ToString() + ": " + ConstDefinition.sensor_PN[commandHandler.theHeader_display.sensor_ID[2]];
                        }
                        else
                        {
                            ch3IDTextBox.Text = commandHandler.theHeader_display.sensor_ID[2].ToString() + ": N/A";
                        }

                        // sensor 4 ID
                        if (commandHandler.theHeader_display.sensor_ID[3] < ConstDefinition.sensor_PN.Length)
                        {
                            ch4IDTextBox.Text = commandHandler.theHeader_display.sensor_ID[3].ToString() + ": " + ConstDefinition.sensor_PN[commandHandler.theHeader_display.sensor_ID[3]];
                        }
                        else
                        {
                            ch4IDTextBox.Text = commandHandler.theHeader_display.sensor_ID[3].ToString() + ": N/A";
                        }
                        // sensor 5 ID

                        if (commandHandler.theHeader_display.sensor_ID[4] < ConstDefinition.sensor_PN.Length)
                        {

                            ch5IDTextBox.Text = commandHandler.theHeader_display.sensor_ID[4].ToString() + ": " + ConstDefinition.sensor_PN[commandHandler.theHeader_display.sensor_ID[4]];
                        }
                        else
                        {
                            ch5IDTextBox.Text = commandHandler.theHeader_display.sensor_ID[4].ToString() + ": N/A";
                        }
                        // sensor 6 ID
                        if (commandHandler.theHeader_display.sensor_ID[5] < ConstDefinition.sensor_PN.Length)
                        {

                            ch6IDTextBox.Text = commandHandler.theHeader_display.sensor_ID[5].ToString() + ": " + ConstDefinition.sensor_PN[commandHandler.theHeader_display.sensor_ID[5]];
                        }
                        else
                        {
                            ch6IDTextBox.Text = commandHandler.theHeader_display.sensor_ID[5].ToString() + ": N/A";
                        }

                        // Each sensor serial box shows its whole char array as a string.
                        ch1SNTextBox.Text = new string(commandHandler.theHeader_display.sensor_SN_1);
                        ch2SNTextBox.Text = new string(commandHandler.theHeader_display.sensor_SN_2);
                        ch3SNTextBox.Text = new string(commandHandler.theHeader_display.sensor_SN_3);
                        ch4SNTextBox.Text = new string(commandHandler.theHeader_display.sensor_SN_4);
                        ch5SNTextBox.Text = new string(commandHandler.theHeader_display.sensor_SN_5);
                        ch6SNTextBox.Text = new string(commandHandler.theHeader_display.sensor_SN_6);

                        // GPS_pos_info is sliced at fixed offsets. Latitude uses chars 0–1, 2–10
                        // and 11–12, and longitude uses 14–16, 17–25 and 26–27, shown as degrees,
                        // minutes and the two trailing chars. The array must hold at least 28
                        // chars, because a shorter one throws and ends this section in the outer
                        // catch.
                        GPSLatiTextBox.Text = new String(commandHandler.theHeader_display.GPS_pos_info, 0, 2) + "°" +
                            new String(commandHandler.theHeader_display.GPS_pos_info, 2, 9) + "' " +
                            new String(commandHandler.theHeader_display.GPS_pos_info, 11, 2);

                        // Longitude takes three degree digits where latitude takes two, which is
                        // why its slices start at 14 and 17.
                        GPSLongTextBox.Text = new String(commandHandler.theHeader_display.GPS_pos_info, 14, 3) + "°" +
                            new String(commandHandler.theHeader_display.GPS_pos_info, 17, 9) + "' " +
                            new String(commandHandler.theHeader_display.GPS_pos_info, 26, 2);

                        try
                        {

                            // code for calculating Lat and Long in Degree
                            double degree = Convert.ToDouble(new String(commandHandler.theHeader_display.GPS_pos_info, 0, 2));
                            // Decimal latitude is degrees plus minutes/60. For example, "45" and
                            // "30.123456" give 45 + 0.5020576 = 45.5020576.
                            double minute = Convert.ToDouble(new String(commandHandler.theHeader_display.GPS_pos_info, 2, 9));

                            double latitude = degree + minute / 60;

                            // The hemisphere letter is read from index 12 alone, the second of the
                            // two trailing chars shown above. Only "S" negates the value, and any
                            // other char leaves it positive.
                            String N_Or_S = new String(commandHandler.theHeader_display.GPS_pos_info, 12, 1);

                            if (N_Or_S == "S")
                            {
                                latitude = 0 - latitude;
                            }



                            // Longitude follows the same rule: "075" and "15.000000" give 75 +
                            // 0.25 = 75.25.
                            degree = Convert.ToDouble(new String(commandHandler.theHeader_display.GPS_pos_info, 14, 3));
                            minute = Convert.ToDouble(new String(commandHandler.theHeader_display.GPS_pos_info, 17, 9));

                            double longitude = degree + minute / 60;

                            // Index 27 holds the east/west letter, and only "W" negates the value.
                            String E_Or_W = new String(commandHandler.theHeader_display.GPS_pos_info, 27, 1);

                            if (E_Or_W == "W")
                            {
                                longitude = 0 - longitude;
                            }

                            // Any parse or conversion exception in this inner block is swallowed.
                            // The UTM boxes then keep their previous text while the rest of the
                            // display still updates.
                            gutmConverter.ToUTM(latitude, longitude);

                            // A Hemi value of 0 is shown as Northern, and every other value as
                            // Southern.
                            UTM_HMS_TB.Text = ((int)gutmConverter.Hemi == 0) ? "Northern" : "Southern";
                            UTM_Zone_TB.Text = gutmConverter.Zone.ToString();
                            UTM_X_TB.Text = gutmConverter.X.ToString();
                            UTM_Y_TB.Text = gutmConverter.Y.ToString();
                        }
                        catch
                        {
                        }


                        // With the PC-time box unchecked, the acquisition date is shown as stored.
                        // With it checked, the date goes through ToLocalTime, which returns a
                        // Local-kind value unchanged and converts any other kind as if it were
                        // UTC.
                        if (PCTimeDisplayCB.Checked == false)
                        {
                            acqDateTextBox.Text = commandHandler.computedHeader.AcqTime.ToShortDateString();
                        }
                        else
                        {
                            acqDateTextBox.Text = commandHandler.computedHeader.AcqTime.ToLocalTime().ToShortDateString();
                        }
                        // The UTM tab mirrors the main tab's date text, so this copy must come
                        // after that text is set.
                        UTM_acqDateTextBox.Text = this.acqDateTextBox.Text;

                        if (PCTimeDisplayCB.Checked == false)
                        {
                            // TimeOfDay prints as hh:mm:ss plus any fraction, followed by the
                            // separate microsecond count, for example "13:04:05, 250uS".
                            acqTimeTextBox.Text = commandHandler.computedHeader.AcqTime.TimeOfDay.ToString() + ", " +
                                commandHandler.computedHeader.AcqMicroSecond.ToString() + "uS";
                        }
                        else
                        {
                            acqTimeTextBox.Text = commandHandler.computedHeader.AcqTime.ToLocalTime().TimeOfDay.ToString() + ", " +
                                commandHandler.computedHeader.AcqMicroSecond.ToString() + "uS";
                        }
                        // The UTM time box copies the text just built, so both tabs always show
                        // the same acquisition time.
                        UTM_acqTimeTextBox.Text = this.acqTimeTextBox.Text;


                        // When the time-sync bit is clear, both time boxes are disabled, which
                        // greys the time but still shows it.
                        if ((commandHandler.theHeader_display.status & ConstDefinition.mask_BIT25_GPS_TIME_SYNC) == 0)
                        {
                            acqTimeTextBox.Enabled = false;
                            UTM_acqTimeTextBox.Enabled = false;
                        }
                        else
                        {
                            acqTimeTextBox.Enabled = true;
                            UTM_acqTimeTextBox.Enabled = true;
                        }

                        // "F01" formats with one decimal place, so 12.345 shows as "12.3".
                        temperatureTextBox.Text = commandHandler.computedHeader.AD_temperature.ToString("F01");
                        systemCurrentTextBox.Text = commandHandler.computedHeader.AD_SystemI.ToString("F01");
                        systemVTextBox.Text = commandHandler.computedHeader.AD_SystemV.ToString("F01");
                        P11VTextBox.Text = commandHandler.computedHeader.AD_P11V.ToString("F01");
                        N11VTextBox.Text = commandHandler.computedHeader.AD_N11V.ToString("F01");

                        // Each status indicator below is checked when its bit in sd_status is set.
                        // When set it turns red, blue or green depending on the indicator, and
                        // black when clear. A few, such as acqDataTXenableRB, seqEnabledRB and
                        // OCCOPWROFFRB, change only their check state.
                        batteryChangeRB.Checked = (sd_status & ConstDefinition.mask_BIT37_BATTERY_CHANGE) != 0;

                        batteryChangeRB.ForeColor = batteryChangeRB.Checked ? Color.Red : Color.Black;

                        // The raw status is shown in hex with no leading zeros, so a value of
                        // 0x800009 displays as "0x800009".
                        StatusTextBox.Text = "0x" + sd_status.ToString("X");
                        seqFrameIndexTextBox.Text = commandHandler.theHeader_display.acq_sequence_frame_index.ToString();

                        // Both overrun indicators are red when set.
                        sendOverRunRadioButton.Checked = (sd_status & ConstDefinition.mask_BIT20) != 0;
                        sendOverRunRadioButton.ForeColor = sendOverRunRadioButton.Checked ? Color.Red : Color.Black;

                        saveOverRunRadioButton.Checked = (sd_status & ConstDefinition.mask_BIT19) != 0;
                        saveOverRunRadioButton.ForeColor = saveOverRunRadioButton.Checked ? Color.Red : Color.Black;


                        // The SD-state indicators in this group turn blue rather than red when
                        // set.
                        sdSavingDisabledRB.Checked = ((sd_status & ConstDefinition.mask_BIT28_SD_SAVING_DISABLED) != 0);
                        sdSavingDisabledRB.ForeColor = sdSavingDisabledRB.Checked ? Color.Blue : Color.Black;

                        SDExchangeRB.Checked = ((sd_status & ConstDefinition.mask_BIT7_SD_EXCHANGE) != 0);
                        SDExchangeRB.ForeColor = SDExchangeRB.Checked ? Color.Blue : Color.Black;

                        SDfileNumLimitReachedRB.Checked = ((sd_status & ConstDefinition.mask_BIT6) != 0);
                        SDfileNumLimitReachedRB.ForeColor = SDfileNumLimitReachedRB.Checked ? Color.Blue : Color.Black;

                        // The save-error indicator combines two bits, and either one set turns it
                        // on.
                        saveErrorradioButton.Checked = ((sd_status & ConstDefinition.mask_BIT5_SD_SAVE_ERROR) != 0 || (sd_status & ConstDefinition.mask_BIT4_SD_FILE_CREATION_ERROR) != 0);
                        saveErrorradioButton.ForeColor = saveErrorradioButton.Checked ? Color.Red : Color.Black;

                        acqDataTXenableRB.Checked = (sd_status & ConstDefinition.mask_BIT29_ACQ_ENABLE_MSG) != 0;

                        // The not-ready bit read here is also the source for the main tab's SD
                        // indicator at the end of the pass.
                        SDNotReadyRB.Checked = (sd_status & ConstDefinition.mask_BIT23_SD_NOT_READY) != 0;
                        SDNotReadyRB.ForeColor = SDNotReadyRB.Checked ? Color.Red : Color.Black;

                        // SD size is reported unknown when neither the not-ready bit nor the
                        // mounted-success bit is set. The same pair of tests later picks the "SD
                        // used space" layout and the brown label colour.
                        if ((sd_status & ConstDefinition.mask_BIT23_SD_NOT_READY) == 0
                            && (sd_status & ConstDefinition.mask_BIT39_SD_MOUNTED_SUCCESS) == 0)
                        {
                            SDSizeUnknowRB.Checked = true;
                        }
                        else
                        {
                            SDSizeUnknowRB.Checked = false;
                        }
                        SDSizeUnknowRB.ForeColor = SDSizeUnknowRB.Checked ? Color.Blue : Color.Black;

                        // This test, like KeypadlockedRB and extPWROFFRB below, uses a single-bit
                        // literal instead of a named mask.
                        seqEnabledRB.Checked = (sd_status & 0x10000000000) != 0;

                        acquONradioButton.Checked = ((sd_status & ConstDefinition.mask_BIT0_ACQ_ON) != 0);

                        KeypadlockedRB.Checked = ((sd_status & 0x200) != 0);
                        KeypadlockedRB.ForeColor = KeypadlockedRB.Checked ? Color.Blue : Color.Black;

                        LEDOffRB.Checked = ((sd_status & ConstDefinition.mask_BIT8_LED) != 0);
                        LEDOffRB.ForeColor = LEDOffRB.Checked ? Color.Blue : Color.Black;

                        // The GPS fix and position-sync indicators turn green when their bits are
                        // set.
                        GPS3DFixedRB.Checked = ((sd_status & ConstDefinition.mask_BIT3_3D_FIXED) != 0);
                        GPS3DFixedRB.ForeColor = GPS3DFixedRB.Checked ? Color.Green : Color.Black;

                        GPSPosSyncRB.Checked = ((sd_status & ConstDefinition.mask_BIT2_POS_SYNC) != 0);
                        GPSPosSyncRB.ForeColor = GPSPosSyncRB.Checked ? Color.Green : Color.Black;


                        extPWROFFRB.Checked = (sd_status & 0x1000000000000) != 0;
                        extPWROFFRB.ForeColor = extPWROFFRB.Checked ? Color.Blue : Color.Black;


                        // FG_connectedRB is green when its bit is set. FluxgateCB, set further
                        // down, reads a different bit.
                        FG_connectedRB.Checked=(sd_status & ConstDefinition.mask_BIT54_INDICATION_FG_CONNECTED) != 0;
                        FG_connectedRB.ForeColor = FG_connectedRB.Checked ? Color.Green : Color.Black;

                       



                        wifiSelRB.Checked=(sd_status & ConstDefinition.mask_BIT30_WIFI_BUILD_BOOT_IMAGE_SEL) != 0;
                        wifiSelRB.ForeColor = wifiSelRB.Checked ? Color.Blue : Color.Black;
                
                        gpsPWROFFRB.Checked =(sd_status & ConstDefinition.mask_BIT46_GPS_POWER_OFF_MSG) != 0;
                        gpsPWROFFRB.ForeColor = gpsPWROFFRB.Checked ? Color.Blue : Color.Black;

                        OCCOPWROFFRB.Checked = (sd_status & ConstDefinition.mask_BIT47_OCCOM_POWER_OFF_MSG) != 0;

                        GPSTimeSyncRB.Checked = (sd_status & ConstDefinition.mask_BIT1_TIME_SYNC) != 0;
                        GPSTimeSyncRB.ForeColor = GPSTimeSyncRB.Checked ? Color.Green : Color.Black;

                        // Two power-off bits near the top of the 64-bit word each drive a blue
                        // indicator.
                        wi232pwOffRB.Checked = (sd_status & ConstDefinition.mask_BIT63_WL_RS232_POWER_OFF_MSG) != 0;
                        wi232pwOffRB.ForeColor = wi232pwOffRB.Checked ? Color.Blue : Color.Black;

                        wifipwOffRB.Checked = (sd_status & ConstDefinition.mask_BIT62_WIFI_POWER_OFF_MSG) != 0;
                        wifipwOffRB.ForeColor = wifipwOffRB.Checked ? Color.Blue : Color.Black;
                   




                        // These two checkboxes show the device status. Any value a user clicks in
                        // is overwritten on the next header update.
                        coilDRVcheckBox.Checked = (sd_status & ConstDefinition.mask_BIT38_COIL_DRV) != 0;



                        calToggleCB.Checked = (sd_status & ConstDefinition.mask_BIT44_TOGGLE_CAL_INDICATOR) != 0;

                        // code for communication setup 
                        commBaudRateTextBox.Text = commandHandler.baud_rate_kpbs.ToString("F01"); 


                        // code for comm settings

                        if (rs232DataChecksumErrorradioButton.Checked)
                        {
                            // The checksum and packet-error controls take their colour from the
                            // Checked state set near the end of an earlier pass. The same
                            // colouring is applied again there.
                            rs232DataChecksumErrorradioButton.ForeColor = Color.Red;

                        }
                        else
                        {
                            rs232DataChecksumErrorradioButton.ForeColor = Color.Black;
                        }

                        if (commPacketErrorCheckBox.Checked)
                        {
                            commPacketErrorCheckBox.ForeColor = Color.Red;
                        }
                        else
                        {
                            commPacketErrorCheckBox.ForeColor = Color.Black;
                        }

                        // The path shown is whatever commandHandler.filePath holds, including the
                        // numbered name built at the last start edge.
                        filePathTextBox.Text = commandHandler.filePath;

                        // The PC file size box updates only while PC saving is enabled, showing
                        // pc_file_save_length divided by 1024.
                        if (enPCfileSavingCheckbox.Checked)
                            fileSizeTextBox.Text = (commandHandler.pc_file_save_length / 1024).ToString();

                        // Bits 0 to 5 of AD_ctrl_word enable channels 1 to 6. For example, 0x05
                        // checks only channels 1 and 3.
                        ch1EnableCheckBox.Checked = (commandHandler.theHeader_display.AD_ctrl_word & 0x1) != 0;
                        ch2EnableCheckBox.Checked = (commandHandler.theHeader_display.AD_ctrl_word & 0x2) != 0;
                        ch3EnableCheckBox.Checked = (commandHandler.theHeader_display.AD_ctrl_word & 0x4) != 0;
                        ch4EnableCheckBox.Checked = (commandHandler.theHeader_display.AD_ctrl_word & 0x8) != 0;
                        ch5EnableCheckBox.Checked = (commandHandler.theHeader_display.AD_ctrl_word & 0x10) != 0;
                        ch6EnableCheckBox.Checked = (commandHandler.theHeader_display.AD_ctrl_word & 0x20) != 0;

                        // The fluxgate box follows the ADC channel-7 bit, which also selects
                        // sampling-rate index 9 below.
                        FluxgateCB.Checked = (commandHandler.theHeader_display.status & ConstDefinition.mask_BIT53_ADC_CH7_CONNECTED) != 0;

                        

                        // The over-range flags read the header status directly, the same field
                        // sd_status was copied from at the start of this section.
                        ch1RailRadioButton.Checked = ((commandHandler.theHeader_display.status & ConstDefinition.SYSTEM_STATUS_FLAG_OVERRANGE_COMP1) != 0);
                        ch1RailRadioButton.ForeColor = ch1RailRadioButton.Checked ? Color.Red : Color.Black;

                        ch2RailRadioButton.Checked = ((commandHandler.theHeader_display.status & ConstDefinition.SYSTEM_STATUS_FLAG_OVERRANGE_COMP2) != 0);
                        ch2RailRadioButton.ForeColor = ch2RailRadioButton.Checked ? Color.Red : Color.Black;

                        ch3RailRadioButton.Checked = ((commandHandler.theHeader_display.status & ConstDefinition.SYSTEM_STATUS_FLAG_OVERRANGE_COMP3) != 0);
                        ch3RailRadioButton.ForeColor = ch3RailRadioButton.Checked ? Color.Red : Color.Black;

                        ch4RailRadioButton.Checked = ((commandHandler.theHeader_display.status & ConstDefinition.SYSTEM_STATUS_FLAG_OVERRANGE_COMP4) != 0);
                        ch4RailRadioButton.ForeColor = ch4RailRadioButton.Checked ? Color.Red : Color.Black;

                        ch5RailRadioButton.Checked = ((commandHandler.theHeader_display.status & ConstDefinition.SYSTEM_STATUS_FLAG_OVERRANGE_COMP5) != 0);
                        ch5RailRadioButton.ForeColor = ch5RailRadioButton.Checked ? Color.Red : Color.Black;

                        ch6RailRadioButton.Checked = ((commandHandler.theHeader_display.status & ConstDefinition.SYSTEM_STATUS_FLAG_OVERRANGE_COMP6) != 0);
                        ch6RailRadioButton.ForeColor = ch6RailRadioButton.Checked ? Color.Red : Color.Black;



                        // Channel values are shown with four decimals.
                        ch1ValueTextBox.Text = commandHandler.AD_values[0].ToString("F04");
                        ch2ValueTextBox.Text = commandHandler.AD_values[1].ToString("F04");
                        ch3ValueTextBox.Text = commandHandler.AD_values[2].ToString("F04");
                        ch4ValueTextBox.Text = commandHandler.AD_values[3].ToString("F04");
                        ch5ValueTextBox.Text = commandHandler.AD_values[4].ToString("F04");
                        ch6ValueTextBox.Text = commandHandler.AD_values[5].ToString("F04");

                        // AD_values 6 to 8 feed the FG x, y and z boxes with two decimals, so
                        // AD_values must hold at least nine entries.
                        FG_xTB.Text = commandHandler.AD_values[6].ToString("F02");
                        FG_yTB.Text = commandHandler.AD_values[7].ToString("F02");
                        FG_zTB.Text = commandHandler.AD_values[8].ToString("F02");

                        // The FG total is the vector magnitude of the three values. For example,
                        // 3, 4 and 0 give sqrt(25) = "5.00".
                        FG_totalTB.Text = Math.Sqrt(commandHandler.AD_values[6] * commandHandler.AD_values[6] +
                            commandHandler.AD_values[7] * commandHandler.AD_values[7] +
                            commandHandler.AD_values[8] * commandHandler.AD_values[8]).ToString("F02");

                        // Each bar shows |value| / 3200 as a percentage, truncated toward zero:
                        // −1600 gives 50 and 3199 gives 99.
                        ch1SigAmpBar.Value = (int)((Math.Abs(commandHandler.AD_values[0]) / 3200.0) * 100);
                        ch2SigAmpBar.Value = (int)((Math.Abs(commandHandler.AD_values[1]) / 3200.0) * 100);
                        ch3SigAmpBar.Value = (int)((Math.Abs(commandHandler.AD_values[2]) / 3200.0) * 100);
                        ch4SigAmpBar.Value = (int)((Math.Abs(commandHandler.AD_values[3]) / 3200.0) * 100);
                        ch5SigAmpBar.Value = (int)((Math.Abs(commandHandler.AD_values[4]) / 3200.0) * 100);
                        ch6SigAmpBar.Value = (int)((Math.Abs(commandHandler.AD_values[5]) / 3200.0) * 100);

                        // All three input radios are cleared first and at most one is set again. A
                        // masked value that matches none of the cases leaves none of them checked.
                        inputSensorRB.Checked = false;
                        inputGNDRB.Checked = false;
                        inputCALRB.Checked = false;

                        // The input selection is the two-bit field under mask 0x3000000000. A
                        // value of 0 checks Sensor.
                        if ((commandHandler.theHeader_display.ch_setting & 0x3000000000) == 0)
                        {
                            inputSensorRB.Checked = true;
                        }

                        // GND is checked for 0x2000000000 or for the value of
                        // mask_BIT36_PHYSICAL_TEST.
                        if ((commandHandler.theHeader_display.ch_setting & 0x3000000000) == 0x2000000000
                            || (commandHandler.theHeader_display.ch_setting & 0x3000000000) == ConstDefinition.mask_BIT36_PHYSICAL_TEST)
                        {
                            inputGNDRB.Checked = true;
                        }

                        // Both bits set checks CAL.
                        if ((commandHandler.theHeader_display.ch_setting & 0x3000000000) == 0x3000000000)
                        {
                            inputCALRB.Checked = true;
                        }

                        // The calibration value is shown with three decimals, so 1.5 shows as
                        // "1.500".
                        calValueTextBox.Text = commandHandler.computedHeader.DA_CAL_value.ToString("F3");

                        // First-stage gain for channel 1 uses the two lowest bits of ch_setting.
                        // If bit 0x2 is clear the gain is g0 whatever bit 0x1 holds, 0x2 gives g1
                        // and 0x3 gives g2. These cases cover all four values, so exactly one
                        // radio ends up checked.
                        ch1_s1g0_RB.Checked = false;
                        ch1_s1g1_RB.Checked = false;
                        ch1_s1g2_RB.Checked = false;
                        if ((commandHandler.theHeader_display.ch_setting & 0x2) == 0)
                        {
                            ch1_s1g0_RB.Checked = true;
                        }
                        if ((commandHandler.theHeader_display.ch_setting & 0x3) == 0x2)
                        {
                            ch1_s1g1_RB.Checked = true;
                        }
                        if ((commandHandler.theHeader_display.ch_setting & 0x3) == 0x3)
                        {
                            ch1_s1g2_RB.Checked = true;
                        }

                        // Each later channel shifts the same two-bit field left by two: 0xC for
                        // channel 2, then 0x30, 0xC0, 0x300 and 0xC00 for channels 3 to 6. For
                        // example, with ch_setting 0x6, channel 1 masks to 0x2 (g1), and channel 2
                        // masks to 0x4, whose 0x8 bit is clear, so g0.
                        ch2_s1g0_RB.Checked = false;
                        ch2_s1g1_RB.Checked = false;
                        ch2_s1g2_RB.Checked = false;
                        if ((commandHandler.theHeader_display.ch_setting & 0x8) == 0)
                        {
                            ch2_s1g0_RB.Checked = true;
                        }
                        if ((commandHandler.theHeader_display.ch_setting & 0xC) == 0x8)
                        {
                            ch2_s1g1_RB.Checked = true;
                        }
                        if ((commandHandler.theHeader_display.ch_setting & 0xC) == 0xC)
                        {
                            ch2_s1g2_RB.Checked = true;
                        }

                        // Channel 3 uses mask 0x30 and is g0 when bit 0x20 is clear.
                        ch3_s1g0_RB.Checked = false;
                        ch3_s1g1_RB.Checked = false;
                        ch3_s1g2_RB.Checked = false;
                        if ((commandHandler.theHeader_display.ch_setting & 0x20) == 0)
                        {
                            ch3_s1g0_RB.Checked = true;
                        }
                        if ((commandHandler.theHeader_display.ch_setting & 0x30) == 0x20)
                        {
                            ch3_s1g1_RB.Checked = true;
                        }
                        if ((commandHandler.theHeader_display.ch_setting & 0x30) == 0x30)
                        {
                            ch3_s1g2_RB.Checked = true;
                        }

                        // Channel 4 uses mask 0xC0 and is g0 when bit 0x80 is clear.
                        ch4_s1g0_RB.Checked = false;
                        ch4_s1g1_RB.Checked = false;
                        ch4_s1g2_RB.Checked = false;
                        if ((commandHandler.theHeader_display.ch_setting & 0x80) == 0)
                        {
                            ch4_s1g0_RB.Checked = true;
                        }
                        if ((commandHandler.theHeader_display.ch_setting & 0xC0) == 0x80)
                        {
                            ch4_s1g1_RB.Checked = true;
                        }
                        if ((commandHandler.theHeader_display.ch_setting & 0xC0) == 0xC0)
                        {
                            ch4_s1g2_RB.Checked = true;
                        }

                        // Channel 5 uses mask 0x300 and is g0 when bit 0x200 is clear.
                        ch5_s1g0_RB.Checked = false;
                        ch5_s1g1_RB.Checked = false;
                        ch5_s1g2_RB.Checked = false;
                        if ((commandHandler.theHeader_display.ch_setting & 0x200) == 0)
                        {
                            ch5_s1g0_RB.Checked = true;
                        }
                        if ((commandHandler.theHeader_display.ch_setting & 0x300) == 0x200)
                        {
                            ch5_s1g1_RB.Checked = true;
                        }
                        if ((commandHandler.theHeader_display.ch_setting & 0x300) == 0x300)
                        {
                            ch5_s1g2_RB.Checked = true;
                        }

                        // Channel 6 uses mask 0xC00 and is g0 when bit 0x800 is clear.
                        ch6_s1g0_RB.Checked = false;
                        ch6_s1g1_RB.Checked = false;
                        ch6_s1g2_RB.Checked = false;
                        if ((commandHandler.theHeader_display.ch_setting & 0x800) == 0)
                        {
                            ch6_s1g0_RB.Checked = true;
                        }
                        if ((commandHandler.theHeader_display.ch_setting & 0xC00) == 0x800)
                        {
                            ch6_s1g1_RB.Checked = true;
                        }
                        if ((commandHandler.theHeader_display.ch_setting & 0xC00) == 0xC00)
                        {
                            ch6_s1g2_RB.Checked = true;
                        }

                        // Second-stage gain uses a two-bit field starting at 0x3000 for channel 1
                        // and moving up two bits per channel to 0xC00000 for channel 6. Its four
                        // exact values map to g0–g3, so exactly one radio is checked. For example,
                        // ch_setting 0x2000 gives channel 1 g2.
                        ch1_s2g0_RB.Checked = false;
                        ch1_s2g1_RB.Checked = false;
                        ch1_s2g2_RB.Checked = false;
                        ch1_s2g3_RB.Checked = false;
                        if ((commandHandler.theHeader_display.ch_setting & 0x3000) == 0)
                        {
                            ch1_s2g0_RB.Checked = true;
                        }
                        if ((commandHandler.theHeader_display.ch_setting & 0x3000) == 0x1000)
                        {
                            ch1_s2g1_RB.Checked = true;
                        }
                        if ((commandHandler.theHeader_display.ch_setting & 0x3000) == 0x2000)
                        {
                            ch1_s2g2_RB.Checked = true;
                        }
                        if ((commandHandler.theHeader_display.ch_setting & 0x3000) == 0x3000)
                        {
                            ch1_s2g3_RB.Checked = true;
                        }

                        // Channel 2 second-stage gain uses mask 0xC000, so 0x4000 is g1 and 0xC000
                        // is g3.
                        ch2_s2g0_RB.Checked = false;
                        ch2_s2g1_RB.Checked = false;
                        ch2_s2g2_RB.Checked = false;
                        ch2_s2g3_RB.Checked = false;
                        if ((commandHandler.theHeader_display.ch_setting & 0xC000) == 0)
                        {
                            ch2_s2g0_RB.Checked = true;
                        }
                        if ((commandHandler.theHeader_display.ch_setting & 0xC000) == 0x4000)
                        {
                            ch2_s2g1_RB.Checked = true;
                        }
                        if ((commandHandler.theHeader_display.ch_setting & 0xC000) == 0x8000)
                        {
                            ch2_s2g2_RB.Checked = true;
                        }
                        if ((commandHandler.theHeader_display.ch_setting & 0xC000) == 0xC000)
                        {
                            ch2_s2g3_RB.Checked = true;
                        }


                        // Channel 3 second-stage gain uses mask 0x30000.
                        ch3_s2g0_RB.Checked = false;
                        ch3_s2g1_RB.Checked = false;
                        ch3_s2g2_RB.Checked = false;
                        ch3_s2g3_RB.Checked = false;
                        if ((commandHandler.theHeader_display.ch_setting & 0x30000) == 0)
                        {
                            ch3_s2g0_RB.Checked = true;
                        }
                        if ((commandHandler.theHeader_display.ch_setting & 0x30000) == 0x10000)
                        {
                            ch3_s2g1_RB.Checked = true;
                        }
                        if ((commandHandler.theHeader_display.ch_setting & 0x30000) == 0x20000)
                        {
                            ch3_s2g2_RB.Checked = true;
                        }
                        if ((commandHandler.theHeader_display.ch_setting & 0x30000) == 0x30000)
                        {
                            ch3_s2g3_RB.Checked = true;
                        }

                        // Channel 4 second-stage gain uses mask 0xC0000.
                        ch4_s2g0_RB.Checked = false;
                        ch4_s2g1_RB.Checked = false;
                        ch4_s2g2_RB.Checked = false;
                        ch4_s2g3_RB.Checked = false;
                        if ((commandHandler.theHeader_display.ch_setting & 0xC0000) == 0)
                        {
                            ch4_s2g0_RB.Checked = true;
                        }
                        if ((commandHandler.theHeader_display.ch_setting & 0xC0000) == 0x40000)
                        {
                            ch4_s2g1_RB.Checked = true;
                        }
                        if ((commandHandler.theHeader_display.ch_setting & 0xC0000) == 0x80000)
                        {
                            ch4_s2g2_RB.Checked = true;
                        }
                        if ((commandHandler.theHeader_display.ch_setting & 0xC0000) == 0xC0000)
                        {
                            ch4_s2g3_RB.Checked = true;
                        }

                        // Channel 5 second-stage gain uses mask 0x300000.
                        ch5_s2g0_RB.Checked = false;
                        ch5_s2g1_RB.Checked = false;
                        ch5_s2g2_RB.Checked = false;
                        ch5_s2g3_RB.Checked = false;
                        if ((commandHandler.theHeader_display.ch_setting & 0x300000) == 0)
                        {
                            ch5_s2g0_RB.Checked = true;
                        }
                        if ((commandHandler.theHeader_display.ch_setting & 0x300000) == 0x100000)
                        {
                            ch5_s2g1_RB.Checked = true;
                        }
                        if ((commandHandler.theHeader_display.ch_setting & 0x300000) == 0x200000)
                        {
                            ch5_s2g2_RB.Checked = true;
                        }
                        if ((commandHandler.theHeader_display.ch_setting & 0x300000) == 0x300000)
                        {
                            ch5_s2g3_RB.Checked = true;
                        }

                        // Channel 6 second-stage gain uses mask 0xC00000, the last field below the
                        // low-pass fields.
                        ch6_s2g0_RB.Checked = false;
                        ch6_s2g1_RB.Checked = false;
                        ch6_s2g2_RB.Checked = false;
                        ch6_s2g3_RB.Checked = false;
                        if ((commandHandler.theHeader_display.ch_setting & 0xC00000) == 0)
                        {
                            ch6_s2g0_RB.Checked = true;
                        }
                        if ((commandHandler.theHeader_display.ch_setting & 0xC00000) == 0x400000)
                        {
                            ch6_s2g1_RB.Checked = true;
                        }
                        if ((commandHandler.theHeader_display.ch_setting & 0xC00000) == 0x800000)
                        {
                            ch6_s2g2_RB.Checked = true;
                        }
                        if ((commandHandler.theHeader_display.ch_setting & 0xC00000) == 0xC00000)
                        {
                            ch6_s2g3_RB.Checked = true;
                        }

                        // The low-pass filter choice uses the next two-bit fields, 0x3000000 for
                        // channel 1 up to 0xC00000000 for channel 6. Its four exact values map to
                        // LPF_0 through LPF_3, so exactly one is checked.
                        ch1_LPF_0.Checked = false;
                        ch1_LPF_1.Checked = false;
                        ch1_LPF_2.Checked = false;
                        ch1_LPF_3.Checked = false;

                        if ((commandHandler.theHeader_display.ch_setting & 0x3000000) == 0)
                        {
                            ch1_LPF_0.Checked = true;
                        }
                        if ((commandHandler.theHeader_display.ch_setting & 0x3000000) == 0x1000000)
                        {
                            ch1_LPF_1.Checked = true;
                        }
                        if ((commandHandler.theHeader_display.ch_setting & 0x3000000) == 0x2000000)
                        {
                            ch1_LPF_2.Checked = true;
                        }
                        if ((commandHandler.theHeader_display.ch_setting & 0x3000000) == 0x3000000)
                        {
                            ch1_LPF_3.Checked = true;
                        }

                        // Channel 2 filter uses mask 0xC000000.
                        ch2_LPF_0.Checked = false;
                        ch2_LPF_1.Checked = false;
                        ch2_LPF_2.Checked = false;
                        ch2_LPF_3.Checked = false;
                        if ((commandHandler.theHeader_display.ch_setting & 0xC000000) == 0)
                        {
                            ch2_LPF_0.Checked = true;
                        }
                        if ((commandHandler.theHeader_display.ch_setting & 0xC000000) == 0x4000000)
                        {
                            ch2_LPF_1.Checked = true;
                        }
                        if ((commandHandler.theHeader_display.ch_setting & 0xC000000) == 0x8000000)
                        {
                            ch2_LPF_2.Checked = true;
                        }
                        if ((commandHandler.theHeader_display.ch_setting & 0xC000000) == 0xC000000)
                        {
                            ch2_LPF_3.Checked = true;
                        }

                        // Channel 3 filter uses mask 0x30000000.
                        ch3_LPF_0.Checked = false;
                        ch3_LPF_1.Checked = false;
                        ch3_LPF_2.Checked = false;
                        ch3_LPF_3.Checked = false;
                        if ((commandHandler.theHeader_display.ch_setting & 0x30000000) == 0)
                        {
                            ch3_LPF_0.Checked = true;
                        }
                        if ((commandHandler.theHeader_display.ch_setting & 0x30000000) == 0x10000000)
                        {
                            ch3_LPF_1.Checked = true;
                        }
                        if ((commandHandler.theHeader_display.ch_setting & 0x30000000) == 0x20000000)
                        {
                            ch3_LPF_2.Checked = true;
                        }
                        if ((commandHandler.theHeader_display.ch_setting & 0x30000000) == 0x30000000)
                        {
                            ch3_LPF_3.Checked = true;
                        }

                        // Channel 4 filter uses mask 0xC0000000, the highest field inside the low
                        // 32 bits.
                        ch4_LPF_0.Checked = false;
                        ch4_LPF_1.Checked = false;
                        ch4_LPF_2.Checked = false;
                        ch4_LPF_3.Checked = false;
                        if ((commandHandler.theHeader_display.ch_setting & 0xC0000000) == 0)
                        {
                            ch4_LPF_0.Checked = true;
                        }
                        if ((commandHandler.theHeader_display.ch_setting & 0xC0000000) == 0x40000000)
                        {
                            ch4_LPF_1.Checked = true;
                        }
                        if ((commandHandler.theHeader_display.ch_setting & 0xC0000000) == 0x80000000)
                        {
                            ch4_LPF_2.Checked = true;
                        }
                        if ((commandHandler.theHeader_display.ch_setting & 0xC0000000) == 0xC0000000)
                        {
                            ch4_LPF_3.Checked = true;
                        }


                        // Channels 5 and 6 use fields above bit 31, with masks 0x300000000 and
                        // 0xC00000000.
                        ch5_LPF_0.Checked = false;
                        ch5_LPF_1.Checked = false;
                        ch5_LPF_2.Checked = false;
                        ch5_LPF_3.Checked = false;
                        if ((commandHandler.theHeader_display.ch_setting & 0x300000000) == 0)
                        {
                            ch5_LPF_0.Checked = true;
                        }
                        if ((commandHandler.theHeader_display.ch_setting & 0x300000000) == 0x100000000)
                        {
                            ch5_LPF_1.Checked = true;
                        }
                        if ((commandHandler.theHeader_display.ch_setting & 0x300000000) == 0x200000000)
                        {
                            ch5_LPF_2.Checked = true;
                        }
                        if ((commandHandler.theHeader_display.ch_setting & 0x300000000) == 0x300000000)
                        {
                            ch5_LPF_3.Checked = true;
                        }

                        ch6_LPF_0.Checked = false;
                        ch6_LPF_1.Checked = false;
                        ch6_LPF_2.Checked = false;
                        ch6_LPF_3.Checked = false;
                        if ((commandHandler.theHeader_display.ch_setting & 0xC00000000) == 0)
                        {
                            ch6_LPF_0.Checked = true;
                        }
                        if ((commandHandler.theHeader_display.ch_setting & 0xC00000000) == 0x400000000)
                        {
                            ch6_LPF_1.Checked = true;
                        }
                        if ((commandHandler.theHeader_display.ch_setting & 0xC00000000) == 0x800000000)
                        {
                            ch6_LPF_2.Checked = true;
                        }
                        if ((commandHandler.theHeader_display.ch_setting & 0xC00000000) == 0xC00000000)
                        {
                            ch6_LPF_3.Checked = true;
                        }

                        // These are independent ifs, so the last one that matches wins, and a
                        // frequency that matches none leaves the current selection. Index 1 is
                        // chosen by the literal 80 rather than a named constant.
                        if (commandHandler.theHeader_display.sampling_frequency == ConstDefinition.FREQ_40)
                        {
                            samplingFreqcomboBox.SelectedIndex = 0;
                        }
                        if (commandHandler.theHeader_display.sampling_frequency == 80)
                        {
                            samplingFreqcomboBox.SelectedIndex = 1;
                        }
                        if (commandHandler.theHeader_display.sampling_frequency == ConstDefinition.FREQ_200)
                        {
                            samplingFreqcomboBox.SelectedIndex = 2;
                        }
                        if (commandHandler.theHeader_display.sampling_frequency == ConstDefinition.FREQ_1000)
                        {
                            samplingFreqcomboBox.SelectedIndex = 3;
                        }
                        if (commandHandler.theHeader_display.sampling_frequency == ConstDefinition.FREQ_4000)
                        {
                            samplingFreqcomboBox.SelectedIndex = 4;
                        }
                        if (commandHandler.theHeader_display.sampling_frequency == ConstDefinition.FREQ_10000)
                        {
                            samplingFreqcomboBox.SelectedIndex = 5;
                        }
                        if (commandHandler.theHeader_display.sampling_frequency == ConstDefinition.FREQ_20000)
                        {
                            samplingFreqcomboBox.SelectedIndex = 6;
                        }
                        if (commandHandler.theHeader_display.sampling_frequency == ConstDefinition.FREQ_40000)
                        {
                            samplingFreqcomboBox.SelectedIndex = 7;
                        }
                        if (commandHandler.theHeader_display.sampling_frequency == ConstDefinition.FREQ_80000)
                        {
                            samplingFreqcomboBox.SelectedIndex = 8;
                        }
                        // FREQ_1000 first selects index 3 above. When the channel-7 bit is also
                        // set, this test overrides it with index 9.
                        if ((commandHandler.theHeader_display.sampling_frequency == ConstDefinition.FREQ_1000) &&
                            ((commandHandler.theHeader_display.status & ConstDefinition.mask_BIT53_ADC_CH7_CONNECTED) != 0))
                        {
                            samplingFreqcomboBox.SelectedIndex = 9;
                        }
                        if (commandHandler.theHeader_display.sampling_frequency == ConstDefinition.FREQ_250)
                        {
                            samplingFreqcomboBox.SelectedIndex = 10;
                        }
                        if (commandHandler.theHeader_display.sampling_frequency == ConstDefinition.FREQ_62)
                        {
                            samplingFreqcomboBox.SelectedIndex = 11;
                        }

                        // The per-channel DA offsets are shown with three decimals.
                        ch1DAtextBox.Text = commandHandler.computedHeader.DA_offset[0].ToString("F3");
                        ch2DAtextBox.Text = commandHandler.computedHeader.DA_offset[1].ToString("F3");
                        ch3DAtextBox.Text = commandHandler.computedHeader.DA_offset[2].ToString("F3");
                        ch4DAtextBox.Text = commandHandler.computedHeader.DA_offset[3].ToString("F3");
                        ch5DAtextBox.Text = commandHandler.computedHeader.DA_offset[4].ToString("F3");
                        ch6DAtextBox.Text = commandHandler.computedHeader.DA_offset[5].ToString("F3");

                        // A failure in this inner block skips only the rest of it and does not
                        // raise the packet-error flag. The raw log refresh after it still runs.
                        try
                        {
                        // The send, header and save packet IDs are shown as plain decimal numbers.
                        sendPacketIDTextBox.Text = commandHandler.theHeader_display.send_packet_ID.ToString();
                        sendHeaderIDTextBox.Text = commandHandler.theHeader_display.send_header_packet_ID.ToString();
                        savePacketIDtextBox.Text = commandHandler.theHeader_display.save_packet_ID.ToString();

                        // The text is the whole SD_file_name array, every char included.
                        sdFileNametextBox.Text = (new String(commandHandler.theHeader_display.SD_file_name, 0, commandHandler.theHeader_display.SD_file_name.Length));
                        
                        // The size is the sector count × 512 / 1,024,000 with three decimals, so
                        // 2,048,000 sectors give "1024.000".
                        sdFileSizetextBox.Text = (commandHandler.theHeader_display.SD_file_sector_size * 512.0 / (1024 * 1000)).ToString("F03");
                        sdFileNumLimittextBox.Text = commandHandler.theHeader_display.SD_file_limit_num.ToString();
                        sdFileIndextextBox.Text = (commandHandler.theHeader_display.SD_file_index).ToString();
 
                       
                        // The DateTime constructor throws for out-of-range fields, such as month
                        // 0. The inner catch swallows that and skips everything below it in this
                        // block for the pass.
                        DateTime dateTime = new DateTime((int)commandHandler.theHeader_display.system_time_year, (int)commandHandler.theHeader_display.system_time_month, (int)commandHandler.theHeader_display.system_time_day,
                                    (int)commandHandler.theHeader_display.system_time_hour, (int)commandHandler.theHeader_display.system_time_minute, (int)commandHandler.theHeader_display.system_time_second);

                        if (PCTimeDisplayCB.Checked == false)
                        {
                            sysTimeTextBox.Text = dateTime.ToShortDateString() + "  " + dateTime.TimeOfDay.ToString();
                        }
                        else
                        {
                            // The constructed value has Unspecified kind, so ToLocalTime treats
                            // the device time as UTC and shifts it by the PC's offset.
                            sysTimeTextBox.Text = dateTime.ToLocalTime().ToShortDateString() + "  " + dateTime.ToLocalTime().TimeOfDay.ToString();
                        }




                        int TOTAL_NUM_OF_SAVING_PAGES, TOTAL_NUM_OF_RX_BUFFER;

                        // fpga_version 0x10 selects the SINGLE buffer totals, and any other
                        // version selects DOUBLE.
                        if (commandHandler.theHeader_display.fpga_version == 0x10)
                        {
                            TOTAL_NUM_OF_SAVING_PAGES = ConstDefinition.TOTAL_NUM_OF_SAVING_PAGES_SINGLE;
                            TOTAL_NUM_OF_RX_BUFFER = ConstDefinition.TOTAL_NUM_OF_RX_BUFFER_SINGLE;
                        }
                        else
                        {
                            TOTAL_NUM_OF_SAVING_PAGES = ConstDefinition.TOTAL_NUM_OF_SAVING_PAGES_DOUBLE;
                            TOTAL_NUM_OF_RX_BUFFER = ConstDefinition.TOTAL_NUM_OF_RX_BUFFER_DOUBLE;
                        }

                        // Available pages are shown as a percentage of the total, rounded up and
                        // capped at 100, so 3 of 8 gives ceil(37.5) = 38. The 100.0 forces
                        // floating-point division, so small ratios do not truncate to 0.
                        int temp = (int)Math.Ceiling(100.0 * commandHandler.theHeader_display.AD_save_avaible_512_pages / TOTAL_NUM_OF_SAVING_PAGES);

                        if (temp > 100)
                            temp = 100;

                        // The percentage label reads back the bar's value, so the two always
                        // agree.
                        savingBufferprogressBar.Value = temp;

                        savingBufferPercentLabel.Text = savingBufferprogressBar.Value.ToString() + "%";

                        
                        // The RX buffer percentage is computed the same way, so 1 of 3 gives
                        // ceil(33.3) = 34.
                        temp = (int)Math.Ceiling(100.0 * commandHandler.theHeader_display.AD_send_available_RX_buffers / TOTAL_NUM_OF_RX_BUFFER);

                        if (temp > 100)
                            temp = 100;


                        sendingBufferprogressBar.Value = temp;
                        sendingBufferPercentLabel.Text = sendingBufferprogressBar.Value.ToString() + "%";

                      
                        // Skipped when the file size is 0, which avoids a division by zero. The
                        // bar then keeps its previous value, and the label below repeats it.
                        if (commandHandler.theHeader_display.SD_file_sector_size > 0)
                        {
                            // Saved sectors as a truncated percentage of the file size, so 250 of
                            // 1000 gives 25, capped at 100.
                            temp = (int)((double)commandHandler.theHeader_display.SD_file_saved_sectors * 100 / commandHandler.theHeader_display.SD_file_sector_size);
                            if (temp > 100)
                                temp = 100;

                            fileSavingprogressBar.Value = temp;
                        }
                        filesavingpercentLabel.Text = fileSavingprogressBar.Value.ToString() + "%";

                        // Below 10 percent free space the memory-low indicator turns red. The SD
                        // activity indicator later turns magenta in that state.
                        if (commandHandler.theHeader_display.SD_percent_freeSpace < 10)
                        {
                            SDMemorylowRB.Checked = true;
                            SDMemorylowRB.ForeColor = Color.Red;
                        }
                        else
                        {
                            SDMemorylowRB.Checked = false;
                            SDMemorylowRB.ForeColor = Color.Black;
                        }

                        // The total is estimated from the free sectors and the free percentage.
                        // The unsigned integer division runs first, so 50,000,000 free at 25
                        // percent gives 2,000,000 × 100 = 200,000,000. At 0 percent the total
                        // stays 1, which keeps the used-space layout below from being chosen.
                        UInt32 total_freeSpace=1;
                        if (commandHandler.theHeader_display.SD_percent_freeSpace > 0)
                        {
                            total_freeSpace = commandHandler.theHeader_display.SD_freeSpace / (uint)commandHandler.theHeader_display.SD_percent_freeSpace * 100;
                        }

                        // When neither SD bit is set and the estimated total is at least
                        // 320,000,000, the display switches to used space. The box shows
                        // 640,000,000 minus the free count, scaled like the file size, and the
                        // used bar is zeroed.
                        if ((sd_status & ConstDefinition.mask_BIT23_SD_NOT_READY) == 0 &&
                            (sd_status & ConstDefinition.mask_BIT39_SD_MOUNTED_SUCCESS) == 0 &&
                            total_freeSpace >= 320000000)
                        {
                            label67.Text = "SD used space";
                            label67.ForeColor = Color.Brown;
                            label68.Enabled = false;

                            UInt32 val = 640000000;
                            
                            // A free count of 600,000,000 gives 40,000,000 × 512 / 1,024,000,
                            // rounded down, which shows "20000".
                            SDFreespaceTextBox.Text = (Math.Floor((double)(val-commandHandler.theHeader_display.SD_freeSpace) * 512.0 / (1024 * 1000))).ToString("F0");        

                            SDUsedspaceProgressBar.Value = 0;
                        }
                        else
                        {
                            // Otherwise free space is shown with the same scaling, rounded down.
                            SDFreespaceTextBox.Text = Math.Floor((double)commandHandler.theHeader_display.SD_freeSpace * 512.0 / (1024 * 1000)).ToString("F0"); 


                            // The bar shows 100 minus the free percentage, so 25 percent free
                            // fills 75.
                            SDUsedspaceProgressBar.Value = (100 - commandHandler.theHeader_display.SD_percent_freeSpace);

                            if ((sd_status & ConstDefinition.mask_BIT23_SD_NOT_READY) == 0 &&
                                (sd_status & ConstDefinition.mask_BIT39_SD_MOUNTED_SUCCESS) == 0)
                            {
                                // The label text is the same in both branches. Only its colour
                                // shows whether both SD bits are clear (brown) or not (black).
                                label67.Text = "SD free space";
                                label67.ForeColor = Color.Brown;
                            }
                            else
                            {
                                label67.Text = "SD free space";
                                label67.ForeColor = Color.Black;
                            }
                            // label68 is enabled again in this layout after the used-space layout
                            // disabled it.
                            label68.Enabled = true;
                        }

                        // The used-space percentage text reads back whatever the bar was set to in
                        // either branch, including 0 in the used-space layout.
                        SDUsedSpacePercentLabel.Text = SDUsedspaceProgressBar.Value.ToString() + "%";

                        
                      

                        // code for setting save

                        if ((sd_status & ConstDefinition.mask_BIT52_RECORD_SETTING_FILE_SAVING) == 0)
                        {
                            // Exactly one of the two setting-save menu items is checked, following
                            // the recording-setting bit.
                            saveSettingONMI.Checked = false;
                            saveSettingOFFMI.Checked = true;
                        }
                        else
                        {
                            saveSettingONMI.Checked = true;
                            saveSettingOFFMI.Checked = false;
                        }
                        }
                        catch
                        {
                        }

                        // The raw log window is refreshed only while its display is enabled, and
                        // only on passes with a new header. A failure there goes to the outer
                        // catch.
                        if (rawDataForm.displayeEnable)
                        {
                            rawDataForm.RxLogWindowUpdate();
                        }
                        
                    }
                    catch
                    {
                        // The flag is shown later in this same pass only while acquisition is on,
                        // and then cleared. The 100 ms sleep runs on the UI thread.
                        comm_packet_error = true;
                        Thread.Sleep(ConstDefinition.ONE_HUNDRED_MSEC);

                    }
                    // code for indication
                    Main_SystemRB.Checked = !Main_SystemRB.Checked;
                    // Main_SystemRB flips on every header update, so it blinks as headers arrive
                    // and stops blinking when they stop.
                    Main_SystemRB.ForeColor = Main_SystemRB.Checked ? Color.Green : Color.Black;


                    // The main GPS indicator copies the check state and colour of the time-sync
                    // indicator set above.
                    Main_GPSRB.Checked = GPSTimeSyncRB.Checked;
                    Main_GPSRB.ForeColor = GPSTimeSyncRB.ForeColor;

                    // Main_SDRB blinks while the saved-sector count changes between headers.
                    if (commandHandler.theHeader_display.SD_file_saved_sectors != SD_file_saved_sectors_pre)
                    {
                        Main_SDRB.Checked = !Main_SDRB.Checked;
                        Main_SDRB.ForeColor = (Main_SDRB.Checked == true) ? Color.Green : Color.Black;

                        // Magenta replaces the blink colour while SD memory is low.
                        if (SDMemorylowRB.Checked)
                            Main_SDRB.ForeColor = Color.Magenta;

                        // The count is remembered so that the next header blinks the indicator
                        // only if the count has moved.
                        SD_file_saved_sectors_pre = commandHandler.theHeader_display.SD_file_saved_sectors;
                    }
                    else
                    {
                        // When the count is unchanged, the indicator shows steady green if the
                        // SD-not-ready bit is clear.
                        Main_SDRB.Checked = (sd_status & ConstDefinition.mask_BIT23_SD_NOT_READY) == 0;
                        Main_SDRB.ForeColor = Main_SDRB.Checked ? Color.Green : Color.Black;
                    }

                    // System voltage falls into three bands: 12.0 and above is checked green, 8.0
                    // and below is checked red, and anything between is unchecked black. For
                    // example, 10.5 leaves it unchecked.
                    if (commandHandler.computedHeader.AD_SystemV >= 12.0)
                    {
                        Main_BatteryRB.Checked = true;
                        Main_BatteryRB.ForeColor = Color.Green;
                    }
                    else if (commandHandler.computedHeader.AD_SystemV <= 8.0)
                    {
                        Main_BatteryRB.Checked = true;
                        Main_BatteryRB.ForeColor = Color.Red;
                    }
                    else
                    {
                        Main_BatteryRB.Checked = false;
                        Main_BatteryRB.ForeColor = Color.Black;
                    }


                    // Clearing the flag means this section runs once for each time updateData is
                    // raised. Passes without it still update the indicators below.
                    updateData = false;
                }

                // code for updating connecting indicator and setup box on "comm setup" forms


                if (rs232_Setup_Form.whichConnectionActivated == 1)
                {
                    // whichConnectionActivated lights at most one connection: 1 lights the USB
                    // pair, 2 the wireless pair and 3 the wifi COM pair, each on both the setup
                    // and main tabs. Any other value leaves all three grey.
                    evdevanUSBStatus.BackColor = Color.Green;
                    evdevan820usbLabel.ForeColor = Color.Green;
                    main_evdevanUSBStatus.BackColor = Color.Green;
                    main_evdevan820usbLabel.ForeColor = Color.Green;
                    
                }
                else
                {
                    evdevanUSBStatus.BackColor = Color.LightGray;
                    evdevan820usbLabel.ForeColor = Color.Black;
                    main_evdevanUSBStatus.BackColor = Color.LightGray;
                    main_evdevan820usbLabel.ForeColor = Color.Black;
                    
                }


                if (rs232_Setup_Form.whichConnectionActivated == 2)
                {
                    // The value 2 lights the wireless pair on both tabs.
                    evdevanWirelessStatus.BackColor = Color.Green;
                    evdevan300wirelesslabel.ForeColor = Color.Green;
                    main_evdevanWirelessStatus.BackColor = Color.Green;
                    main_evdevan300wirelesslabel.ForeColor = Color.Green;
                }
                else
                {
                    evdevanWirelessStatus.BackColor = Color.LightGray;
                    evdevan300wirelesslabel.ForeColor = Color.Black;
                    main_evdevanWirelessStatus.BackColor = Color.LightGray;
                    main_evdevan300wirelesslabel.ForeColor = Color.Black;
                }


                if (rs232_Setup_Form.whichConnectionActivated == 3)
                {
                    // The value 3 lights the wifi COM pair on both tabs.
                    wifiComPortStatus.BackColor = Color.Green;
                    wifiComPortLabel.ForeColor = Color.Green;
                    main_wifiComPortStatus.BackColor = Color.Green;
                    main_wifiComPortLabel.ForeColor = Color.Green;
                }
                else
                {
                    wifiComPortStatus.BackColor = Color.LightGray;
                    wifiComPortLabel.ForeColor = Color.Black;
                    main_wifiComPortStatus.BackColor = Color.LightGray;
                    main_wifiComPortLabel.ForeColor = Color.Black;
                }

                if (commandHandler.acquisition)
                {
                    // While acquiring, the two error controls show the flags raised since the
                    // previous pass, including a packet error set by this pass's catch.
                    rs232DataChecksumErrorradioButton.Checked = dataChecksumError;
                    commPacketErrorCheckBox.Checked = comm_packet_error;

                    if (rs232DataChecksumErrorradioButton.Checked)
                    {
                        rs232DataChecksumErrorradioButton.ForeColor = Color.Red;

                    }
                    else
                    {
                        rs232DataChecksumErrorradioButton.ForeColor = Color.Black;
                    }

                    if (commPacketErrorCheckBox.Checked)
                    {
                        commPacketErrorCheckBox.ForeColor = Color.Red;
                    }
                    else
                    {
                        commPacketErrorCheckBox.ForeColor = Color.Black;
                    }

                }
                else
                {
                    // When not acquiring, both error controls are forced off and black whatever
                    // the flags hold.
                    rs232DataChecksumErrorradioButton.Checked = false;
                    commPacketErrorCheckBox.Checked = false;
                    rs232DataChecksumErrorradioButton.ForeColor = Color.Black;
                    commPacketErrorCheckBox.ForeColor = Color.Black;
                }



                // Both error flags are cleared after display, so an error stays shown only if it
                // is raised again before the next pass.
                dataChecksumError = false;
                comm_packet_error = false;

                // valid_data_recevied is consumed here. The receive indicator is green for one
                // pass after each time the flag is set, so steady traffic keeps it lit and silence
                // turns it off on the next pass.
                if (commandHandler.valid_data_recevied)
                {
                    rvIndicationRB.Checked = true;
                    rvIndicationRB.ForeColor = Color.Green;
                    commandHandler.valid_data_recevied = false;
                }
                else
                {
                    rvIndicationRB.Checked = false;
                    rvIndicationRB.ForeColor = Color.Black;
                }
                // The main tab's communication indicator mirrors the receive indicator's state and
                // colour.
                Main_ComRB.Checked = rvIndicationRB.Checked;
                Main_ComRB.ForeColor = rvIndicationRB.ForeColor;

                if (commandHandler.acquisition == false)
                {
                    // When not acquiring, this overrides the blink logic every pass using the last
                    // copied status. Before any header, sd_status still holds the not-ready mask,
                    // so the indicator shows unchecked.
                    Main_SDRB.Checked = (sd_status & ConstDefinition.mask_BIT23_SD_NOT_READY) == 0;
                    Main_SDRB.ForeColor = Main_SDRB.Checked ? Color.Green : Color.Black;
                }

                // Reapplied every pass, so the battery-change colour follows its check state even
                // on passes without a header.
                batteryChangeRB.ForeColor = batteryChangeRB.Checked ? Color.Red : Color.Black;
                });
                // The sleep runs on the worker, outside Invoke, so one period is 250 ms plus
                // however long the pass took on the UI thread.
                Thread.Sleep(ConstDefinition.TWO_HUNDRED_FIFTY_MSEC);
            } // end of while(true)

        }
    }
}
