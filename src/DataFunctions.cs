/*
 * Turns a raw instrument packet into usable values. retrieveHeaderFromBuffer copies the packet's
 * leading bytes into a HeaderStruct, converts its multi-byte fields from big-endian to host order,
 * and derives physical quantities into a ComputedHeader: acquisition time, supply readings, gains,
 * filters and DA offsets. It calls updateChGainFilter itself and must run before saveHeaderToFile,
 * which prints both structs as "%"-prefixed text lines. updateChEnabledFromStatus fills the
 * AD_enabled flags and channel counts. saveHeaderToFile and retrieveDataFromBuffer read those
 * flags, and retrieveDataFromBuffer uses the counts to unpack interleaved 24-bit samples into
 * per-channel arrays. The class holds no fields, and all shared state passes through ref
 * parameters.
 */
using System;
using System.Runtime.InteropServices;   // for Marshall
using System.IO;

namespace QUADATRA
{
    static class dataFunctions
    {
        /// <summary>
        /// Fills theHeader and computedHeader from the first bytes of byteBuffer and returns true
        /// only when every derived value was computed. The caller must supply computedHeader with
        /// allocated gain (six rows of at least two entries), DA_offset and filter arrays, since
        /// they are written by index. If parsing fails after the byte swap, theHeader keeps the
        /// converted values and computedHeader may be partly updated, so callers should not use
        /// either when false comes back.
        /// </summary>
        public static bool retrieveHeaderFromBuffer(ref byte[] byteBuffer, int packetByteNum, ref HeaderStruct theHeader, ref ComputedHeader computedHeader)
        {
            // The theHeader is read from an array of bytes, but the 
            // order of these bytes is NOT same as HeaderStruct
            int headerSize = Marshal.SizeOf(typeof(HeaderStruct));
            // PtrToStructure reads headerSize bytes from the unmanaged block, so the copied length
            // must be at least that large; Marshal.Copy would also fail if packetByteNum ran past
            // the end of byteBuffer.
            if (byteBuffer == null || packetByteNum < headerSize || packetByteNum > byteBuffer.Length)
            {
                // Rejected input leaves both ref structs exactly as the caller passed them.
                return false;
            }

            // The whole packet is copied, not just the header, but only the first headerSize bytes
            // are mapped into the struct; the data bytes after it are read later from byteBuffer
            // by retrieveDataFromBuffer.
            IntPtr pnt = Marshal.AllocHGlobal(packetByteNum);
            Marshal.Copy(byteBuffer, 0, pnt, packetByteNum);
            // Fields land in the struct in wire order, so every multi-byte numeric field still
            // holds big-endian bytes until the swaps below.
            theHeader = (HeaderStruct)Marshal.PtrToStructure(pnt, typeof(HeaderStruct));
            // After this the unmanaged block is gone; theHeader is a managed value and does not
            // refer to it.
            Marshal.FreeHGlobal(pnt);

            // Convert data from VALVATRO Big_Endian to Windows Little_Endian for multi-byte data:
            theHeader.packet_length                             = MyFunctions.motorolaToInterlFormat(theHeader.packet_length); 
            // Each listed field is swapped in place. Fields not listed here keep their raw bytes:
            // single-byte values such as sensor_ID, firmware_version and fpga_version, the char
            // arrays, and also server_ip and local_ip, which are later split into dotted text
            // starting from their lowest byte.
            theHeader.host_WI_network_address                   = MyFunctions.motorolaToInterlFormat(theHeader.host_WI_network_address);              
            theHeader.VALVATRO_netwrok_address                    = MyFunctions.motorolaToInterlFormat(theHeader.VALVATRO_netwrok_address);
            theHeader.VALVATRO_netwrok_address_mask               = MyFunctions.motorolaToInterlFormat(theHeader.VALVATRO_netwrok_address_mask);
            theHeader.send_packet_ID                            = MyFunctions.motorolaToInterlFormat(theHeader.send_packet_ID);  
            theHeader.send_header_packet_ID                     = MyFunctions.motorolaToInterlFormat(theHeader.send_header_packet_ID);
            theHeader.save_packet_ID                            = MyFunctions.motorolaToInterlFormat(theHeader.save_packet_ID);
            theHeader.first_sample_acq_time                     = MyFunctions.motorolaToInterlFormat(theHeader.first_sample_acq_time);
            theHeader.sampling_frequency                        = MyFunctions.motorolaToInterlFormat(theHeader.sampling_frequency);
            theHeader.sampling_time_read_frame_interval         = MyFunctions.motorolaToInterlFormat(theHeader.sampling_time_read_frame_interval);    
            theHeader.AD_main_temperature                       = MyFunctions.motorolaToInterlFormat(theHeader.AD_main_temperature);   
            theHeader.AD_SYS_I                                  = MyFunctions.motorolaToInterlFormat(theHeader.AD_SYS_I);              
            theHeader.AD_N11V                                   = MyFunctions.motorolaToInterlFormat(theHeader.AD_N11V);               
            theHeader.AD_P11V                                   = MyFunctions.motorolaToInterlFormat(theHeader.AD_P11V);               
            theHeader.AD_SYS_V                                  = MyFunctions.motorolaToInterlFormat(theHeader.AD_SYS_V);   
            theHeader.sensor_angle_1                            = MyFunctions.motorolaToInterlFormat(theHeader.sensor_angle_1);  
            theHeader.sensor_angle_2                            = MyFunctions.motorolaToInterlFormat(theHeader.sensor_angle_2);  
            theHeader.sensor_angle_3                            = MyFunctions.motorolaToInterlFormat(theHeader.sensor_angle_3);  
            theHeader.sensor_angle_4                            = MyFunctions.motorolaToInterlFormat(theHeader.sensor_angle_4);  
            theHeader.sensor_angle_5                            = MyFunctions.motorolaToInterlFormat(theHeader.sensor_angle_5);  
            theHeader.sensor_angle_6                            = MyFunctions.motorolaToInterlFormat(theHeader.sensor_angle_6); 
            theHeader.FGX_angle                                 = MyFunctions.motorolaToInterlFormat(theHeader.FGX_angle); 
            theHeader.sensor_distance_1                         = MyFunctions.motorolaToInterlFormat(theHeader.sensor_distance_1);
            theHeader.sensor_distance_2                         = MyFunctions.motorolaToInterlFormat(theHeader.sensor_distance_2);
            theHeader.sensor_distance_3                         = MyFunctions.motorolaToInterlFormat(theHeader.sensor_distance_3);
            theHeader.sensor_distance_4                         = MyFunctions.motorolaToInterlFormat(theHeader.sensor_distance_4);
            theHeader.sensor_distance_5                         = MyFunctions.motorolaToInterlFormat(theHeader.sensor_distance_5);
            theHeader.sensor_distance_6                         = MyFunctions.motorolaToInterlFormat(theHeader.sensor_distance_6);
            theHeader.DA_offset_value_1                         = MyFunctions.motorolaToInterlFormat(theHeader.DA_offset_value_1);     
            theHeader.DA_offset_value_2                         = MyFunctions.motorolaToInterlFormat(theHeader.DA_offset_value_2);     
            theHeader.DA_offset_value_3                         = MyFunctions.motorolaToInterlFormat(theHeader.DA_offset_value_3);     
            theHeader.DA_offset_value_4                         = MyFunctions.motorolaToInterlFormat(theHeader.DA_offset_value_4);     
            theHeader.DA_offset_value_5                         = MyFunctions.motorolaToInterlFormat(theHeader.DA_offset_value_5);     
            theHeader.DA_offset_value_6                         = MyFunctions.motorolaToInterlFormat(theHeader.DA_offset_value_6);  
            theHeader.DA_CAL_value                              = MyFunctions.motorolaToInterlFormat(theHeader.DA_CAL_value);          
            theHeader.DA_SENSOR_value                           = MyFunctions.motorolaToInterlFormat(theHeader.DA_SENSOR_value);     
            theHeader.AD_send_available_RX_buffers              = MyFunctions.motorolaToInterlFormat(theHeader.AD_send_available_RX_buffers);
            theHeader.AD_save_avaible_512_pages					 = MyFunctions.motorolaToInterlFormat(theHeader.AD_save_avaible_512_pages);
			theHeader.status									 = MyFunctions.motorolaToInterlFormat(theHeader.status); 
            theHeader.ch_setting                                = MyFunctions.motorolaToInterlFormat(theHeader.ch_setting);
            theHeader.AD_ctrl_word                              = MyFunctions.motorolaToInterlFormat(theHeader.AD_ctrl_word);
            theHeader.SD_file_sector_size                       = MyFunctions.motorolaToInterlFormat(theHeader.SD_file_sector_size);
            theHeader.SD_AD_data_sector_size_per_header         = MyFunctions.motorolaToInterlFormat(theHeader.SD_AD_data_sector_size_per_header);
            theHeader.SD_file_limit_num                         = MyFunctions.motorolaToInterlFormat(theHeader.SD_file_limit_num);
            theHeader.SD_file_index                             = MyFunctions.motorolaToInterlFormat(theHeader.SD_file_index);
            theHeader.SD_file_saved_sectors                     = MyFunctions.motorolaToInterlFormat(theHeader.SD_file_saved_sectors);
            theHeader.SD_percent_freeSpace                      = MyFunctions.motorolaToInterlFormat(theHeader.SD_percent_freeSpace);   
            theHeader.SD_freeSpace                              = MyFunctions.motorolaToInterlFormat(theHeader.SD_freeSpace);
            theHeader.byte_num_of_RX_buffers_dma_INTR_level     = MyFunctions.motorolaToInterlFormat(theHeader.byte_num_of_RX_buffers_dma_INTR_level);
            theHeader.system_time_year                          = MyFunctions.motorolaToInterlFormat(theHeader.system_time_year);
            theHeader.system_time_unused_2                      = MyFunctions.motorolaToInterlFormat(theHeader.system_time_unused_2);
            theHeader.FG_accelerometer_AD_X                     = MyFunctions.motorolaToInterlFormat(theHeader.FG_accelerometer_AD_X);       
            theHeader.FG_accelerometer_AD_Y                     = MyFunctions.motorolaToInterlFormat(theHeader.FG_accelerometer_AD_Y);       
            theHeader.FG_accelerometer_AD_Z                     = MyFunctions.motorolaToInterlFormat(theHeader.FG_accelerometer_AD_Z);       
            theHeader.FG_pressure_AD                            = MyFunctions.motorolaToInterlFormat(theHeader.FG_pressure_AD);              
            theHeader.FG_compensation_DA_X                      = MyFunctions.motorolaToInterlFormat(theHeader.FG_compensation_DA_X);        
            theHeader.FG_compensation_DA_Y                      = MyFunctions.motorolaToInterlFormat(theHeader.FG_compensation_DA_Y);        
            theHeader.FG_compensation_DA_Z                      = MyFunctions.motorolaToInterlFormat(theHeader.FG_compensation_DA_Z);        
            theHeader.FG_SD_AD_data_sector_size_per_header      = MyFunctions.motorolaToInterlFormat(theHeader.FG_SD_AD_data_sector_size_per_header);
            theHeader.FG_sampling_frequency                     = MyFunctions.motorolaToInterlFormat(theHeader.FG_sampling_frequency);
            theHeader.num_of_data_bytes_per_header              = MyFunctions.motorolaToInterlFormat(theHeader.num_of_data_bytes_per_header);
			theHeader.wifi_ch_num								 = MyFunctions.motorolaToInterlFormat(theHeader.wifi_ch_num);
			theHeader.server_port_num							 = MyFunctions.motorolaToInterlFormat(theHeader.server_port_num);

            // Note: there is a bug in the VALVATRO (hardware-software interface) for computing
            // num_of_data_bytes_per_header. Therefore, we have to compute it here explicitely
            // if the SD_AD_data_sector_size_per_header != 0 and the block is not from Quick_Look
            if (theHeader.SD_AD_data_sector_size_per_header != 0 && (theHeader.status& ConstDefinition.SYSTEM_STATUS_FRAME_FROM_QUICK_LOOK) == 0 && (theHeader.status & ConstDefinition.mask_BIT54_INDICATION_FG_CONNECTED) == 0)
            {
                // Overrides the transmitted count with sectors times 512 bytes, e.g. 4 sectors
                // gives 2048 data bytes. This happens only for blocks that are not from quick look
                // and whose fluxgate-connected bit is clear; otherwise the swapped header value
                // stands.
                theHeader.num_of_data_bytes_per_header = theHeader.SD_AD_data_sector_size_per_header * 512U;
            }
            
            // Runs before the try block, so gains and filters are set even if the time or text
            // parsing below throws and the method returns false.
            updateChGainFilter(ref theHeader, ref computedHeader);
            
            // Compute the acquisition time of the first sampling in this batch
            try
            {
                // Reads fixed character positions of the GPS time text: year at 20–23, month at
                // 17–18, day at 14–15, and hour, minute and second at 3–4, 5–6 and 7–8. For
                // example, characters 3–8 reading "113403" give 11:34:03. Non-digit text makes
                // Convert throw, which ends in the catch and a false result.
                int year =  Convert.ToInt16(new string(theHeader.GPS_time_info, 20, 4));// $GPRMC,113403.04,A,5130.006957,N,11402.68829,W,3.015,321.23,021005,,,A*7F
                int month = Convert.ToInt16(new string(theHeader.GPS_time_info, 17, 2));
                int day =   Convert.ToInt16(new string(theHeader.GPS_time_info, 14, 2));
                int hour =  Convert.ToInt16(new string(theHeader.GPS_time_info,  3, 2));
                int minute= Convert.ToInt16(new string(theHeader.GPS_time_info,  5, 2));
                int second= Convert.ToInt16(new string(theHeader.GPS_time_info,  7, 2));

                int clkFreq = (int)(1000000 * Convert.ToDouble(new string(theHeader.GPS_sync_clk, 0, 8))); // 999903
                // At 250 and 62 Hz the sample counter ticks at a quarter of the clock, so the
                // divisor shrinks, e.g. 1000000 becomes 250000 with integer division.
                if (theHeader.sampling_frequency == 250 || theHeader.sampling_frequency == 62)
                {
                    clkFreq = clkFreq / 4; // fixed 250
                }

                // An impossible date or time, such as month 0 or day 31 in a 30-day month, makes
                // the constructor throw and the method return false.
                DateTime utcTime = new DateTime(year, month, day, hour, minute, second);
                // The sample counter is measured from the second after the GPS time stamp, so the
                // base time moves forward one second before the counter offset is added.
                utcTime = utcTime.AddSeconds(1.0); // next second
                
                // Counter ticks become microseconds after that second; with clkFreq 1000000, a
                // count of 500000 gives 500000 µs. The double literal keeps the product from
                // overflowing integer range.
                double tmSec = (1000000.0 * theHeader.first_sample_acq_time) / clkFreq; // relative microseconds

                // Remove the sampling latency of the converter, given in sampling periods
                double sampFreq = theHeader.sampling_frequency == 62 ? 62.5 : theHeader.sampling_frequency;
                // Converter delay is expressed in sample periods and turned into seconds by
                // dividing by the real rate, e.g. 38 / 1000 Hz is 0.038 s and 39 / 62.5 Hz is
                // 0.624 s.
                double latency;
                // Only 1000, 4000 and 250 Hz use 38 periods; every other rate, including 62, uses
                // 39.
                if (theHeader.sampling_frequency == 1000 || theHeader.sampling_frequency == 4000 || theHeader.sampling_frequency == 250)
                {
                    latency = 38.0 / sampFreq;
                }
                else
                {
                    latency = 39.0 / sampFreq;
                }
                // Latency in seconds is scaled to microseconds before subtracting, so tmSec can
                // become negative when the counter offset is smaller than the delay.
                tmSec = tmSec - latency * 1000000;

                // Whole seconds go into the DateTime and the remainder into ius. Floor keeps ius
                // between 0 and 999999 even for negative tmSec: -200000 µs gives floor(-0.2) = -1,
                // one second back, and ius = -200000 + 1000000 = 800000.
                utcTime = utcTime.AddSeconds(Math.Floor(tmSec * 1 / 1000000.0));
                int ius = (int)(tmSec - 1000000 * Math.Floor(tmSec * 1 / 1000000));

                // AcqTime carries whole-second precision and AcqMicroSecond the fraction;
                // saveHeaderToFile prints them side by side.
                computedHeader.AcqTime = utcTime;
                computedHeader.AcqMicroSecond = ius;

                // Compute main temperature in unit of Celsius
                double tmp1 = 25 + ((3.25 * theHeader.AD_main_temperature / 1024) - 0.75) / 0.01;
                // Worked example: a raw reading of 300 gives 3.25 × 300 / 1024 ≈ 0.952, then
                // (0.952 − 0.75) / 0.01 ≈ 20.2, plus 25 ≈ 45.2 °C.
                computedHeader.AD_temperature = tmp1;

                // Compute system current voltage   
                tmp1 = 3.25 * theHeader.AD_SYS_I / 1024 * 1000 / 2;
                // Raw 512 gives 3.25 × 512 / 1024 = 1.625, × 1000 / 2 = 812.5; saveHeaderToFile
                // prints this value in mA.
                computedHeader.AD_SystemI = tmp1;

                // Compute system voltage
                tmp1 = 3.25 * theHeader.AD_SYS_V / 1024 * 22 / 2 + 0.6;
                // Raw 512 gives 1.625 × 22 / 2 = 17.875, plus 0.6 = 18.475 V.
                computedHeader.AD_SystemV = tmp1;

                // Compute +5V analog supply voltage
                tmp1 = (3.25 * theHeader.AD_P11V / 1024) * (24.02 / 4.02);
                // The divider ratio 24.02 / 4.02 is about 5.975, so raw 256 gives 0.8125 × 5.975 ≈
                // 4.85 V.
                computedHeader.AD_P11V = tmp1;

                // Compute -5V analog supply voltage
                tmp1 = -1 * (3.25 * theHeader.AD_N11V / 1024) * 20 / 4.99;
                // The result is negated, and 20 / 4.99 is about 4.008, so raw 400 gives about
                // 1.2695 × 4.008 ≈ 5.09, stored as −5.09 V.
                computedHeader.AD_N11V = tmp1;

                // Compute the gain value of individual channels
                // Decoding the channel range settings for all channels
                ulong tmp2;
                // This repeats the second-stage gain decoding already done by updateChGainFilter
                // and gives the same values. The mask stays at 0x3000 while tmp3 shifts right two
                // bits per channel, so channel k reads bits 12+2k and 13+2k. Example: ch_setting
                // 0x5000 gives 0x1000 for k=0 and, after one shift, 0x1400 & 0x3000 = 0x1000 for
                // k=1, so both channels get 4.
                tmp2 = 0x3000;  // 0x3000
                ulong tmp3 = theHeader.ch_setting;
                for (int k = 0; k < 6; k++)
                {
                    if ((tmp3 & tmp2) == 0x0000)
                    {
                        computedHeader.gain[k][1] = 1;
                    }
                    if ((tmp3 & tmp2) == 0x1000)
                    {
                        computedHeader.gain[k][1] = 4;
                    }
                    if ((tmp3 & tmp2) == 0x2000)
                    {
                        computedHeader.gain[k][1] = 16;
                    }
                    if ((tmp3 & tmp2) == 0x3000)
                    {
                        // Code 3 depends on the FPGA version in the same way as in
                        // updateChGainFilter; the four tests are exclusive, so exactly one of them
                        // assigns each channel.
                        computedHeader.gain[k][1] = theHeader.fpga_version >= 0x40 ? 62 : 64;
                    }
                   
                    tmp3 = tmp3 >> 2;
                }

                // Compute the DA offset value in mV, or in nT for fluxgate channels (sensor ID 8)
                if (theHeader.sensor_ID[0] != 8)
                {
                    // For a non-fluxgate channel, the 16-bit DA code maps to ±2500 mV around
                    // mid-scale and is negated: raw 32768 gives 0 mV, raw 0 gives +2500 mV, and
                    // raw 65535 gives about −2499.9 mV. Sensor ID 8 switches the channel to nT
                    // here, in saveHeaderToFile's units and in retrieveDataFromBuffer's scaling.
                    computedHeader.DA_offset[0] = -(theHeader.DA_offset_value_1 * 2500.0 / Math.Pow(2, 16) * 2 - 2500.0);
                }
                else
                {
                    // For a fluxgate channel the code is centred at 32767, so raw 32767 gives 0 nT
                    // and each count away from it adds one FG_DA_nT_coef_default.
                    computedHeader.DA_offset[0] = ConstDefinition.FG_DA_nT_coef_default * (theHeader.DA_offset_value_1 - 32767);
                }

                if (theHeader.sensor_ID[1] != 8)
                {
                    computedHeader.DA_offset[1] = -(theHeader.DA_offset_value_2 * 2500.0 / Math.Pow(2, 16) * 2 - 2500.0);
                }
                else
                {
                    computedHeader.DA_offset[1] = ConstDefinition.FG_DA_nT_coef_default * (theHeader.DA_offset_value_2 - 32767);
                }

                if (theHeader.sensor_ID[2] != 8)
                {
                    computedHeader.DA_offset[2] = -(theHeader.DA_offset_value_3 * 2500.0 / Math.Pow(2, 16) * 2 - 2500.0);
                }
                else
                {
                    computedHeader.DA_offset[2] = ConstDefinition.FG_DA_nT_coef_default * (theHeader.DA_offset_value_3 - 32767);
                }

                if (theHeader.sensor_ID[3] != 8)
                {
                    computedHeader.DA_offset[3] = -(theHeader.DA_offset_value_4 * 2500.0 / Math.Pow(2, 16) * 2 - 2500.0);
                }
                else
                {
                    computedHeader.DA_offset[3] = ConstDefinition.FG_DA_nT_coef_default * (theHeader.DA_offset_value_4 - 32767);
                }

                if (theHeader.sensor_ID[4] != 8)
                {
                    computedHeader.DA_offset[4] = -(theHeader.DA_offset_value_5 * 2500.0 / Math.Pow(2, 16) * 2 - 2500.0);
                }
                else
                {
                    computedHeader.DA_offset[4] = ConstDefinition.FG_DA_nT_coef_default * (theHeader.DA_offset_value_5 - 32767);
                }

                if (theHeader.sensor_ID[5] != 8)
                {
                    computedHeader.DA_offset[5] = -(theHeader.DA_offset_value_6 * 2500.0 / Math.Pow(2, 16) * 2 - 2500.0);
                }
                else
                {
                    computedHeader.DA_offset[5] = ConstDefinition.FG_DA_nT_coef_default * (theHeader.DA_offset_value_6 - 32767);
                }

                // Raw 32768 gives 32768 × 2500 / 65536 = 1250.
                tmp1 = (double)((double)(theHeader.DA_CAL_value) * 2500.0 / Math.Pow(2, 16));
                computedHeader.DA_CAL_value = tmp1;

                // The same full scale as DA_CAL_value, multiplied by 3, so raw 32768 gives 3750.
                tmp1 = theHeader.DA_SENSOR_value * 3 * 2500.0 / Math.Pow(2, 16);
                computedHeader.DA_SENSOR_value = tmp1;

                // 1650 / 1024 per count, so raw 512 gives 825; saveHeaderToFile prints these
                // values in mV.
                computedHeader.FG_accX = 1650.0 * theHeader.FG_accelerometer_AD_X / 1024;  // 3.3 V * 500
                computedHeader.FG_accY = 1650.0 * theHeader.FG_accelerometer_AD_Y / 1024;
                computedHeader.FG_accZ = 1650.0 * theHeader.FG_accelerometer_AD_Z / 1024;
                // Follows the printed formula directly; saveHeaderToFile labels the result kPa.
                computedHeader.FG_pressure = (3300.0 * theHeader.FG_pressure_AD / 5.12e6 + 0.095) / 0.009;  // kpa
                // The same centring at 32767 and per-count coefficient as the fluxgate DA offsets
                // above; saveHeaderToFile combines X, Y and Z into one magnitude.
                computedHeader.FG_compensation_X = ConstDefinition.FG_DA_nT_coef_default * (((double)theHeader.FG_compensation_DA_X) - 32767);
                computedHeader.FG_compensation_Y = ConstDefinition.FG_DA_nT_coef_default * (((double)theHeader.FG_compensation_DA_Y) - 32767);
                computedHeader.FG_compensation_Z = ConstDefinition.FG_DA_nT_coef_default * (((double)theHeader.FG_compensation_DA_Z) - 32767);

                // Compute the SSID name
                computedHeader.SSID_name = new string(theHeader.SSID_name, 0, 32);

                // Compute the WIFI wp
                computedHeader.wifi_pw = new string(theHeader.wifi_pw, 0, 32);

                // Compute the server IP
                computedHeader.server_ip = ((theHeader.server_ip >> 0) & 0xff).ToString() + "." +
                                           ((theHeader.server_ip >> 8) & 0xff).ToString() + "." +
                                           ((theHeader.server_ip >> 16) & 0xff).ToString() + "." +
                                           ((theHeader.server_ip >> 24) & 0xff).ToString();

                // Compute the local IP
                computedHeader.local_ip = ((theHeader.local_ip >> 0) & 0xff).ToString() + "." +
                                           ((theHeader.local_ip >> 8) & 0xff).ToString() + "." +
                                           ((theHeader.local_ip >> 16) & 0xff).ToString() + "." +
                                           ((theHeader.local_ip >> 24) & 0xff).ToString();
            }
            catch
            {
                // Reached when any parse, DateTime construction or fixed-length string copy
                // throws. This includes the SSID and password copies, which need at least 32 chars
                // in their source arrays. Values assigned before the failure stay in
                // computedHeader.
                return false;
            }

            // True means AcqTime, the analog readings, gains, offsets and the text fields were all
            // set in this call.
            return true;
        }

        /// <summary>
        /// Prints the decoded header as text lines that each begin with "%" and end in CRLF. It
        /// needs computedHeader from a successful retrieveHeaderFromBuffer and AD_enabled from
        /// updateChEnabledFromStatus with at least nine entries. A null writer returns true without
        /// writing anything. Any exception writes an error line and returns false, and lines
        /// already written stay in the file.
        /// </summary>
        public static bool saveHeaderToFile(ref System.IO.StreamWriter sw, ref HeaderStruct theHeader, ref ComputedHeader computedHeader, ref bool[] AD_enabled)
        {
            if (sw != null)
            {
                try
                {
                    // The quick-look status bit only chooses which provenance line opens the
                    // header.
                    if ((theHeader.status & ConstDefinition.SYSTEM_STATUS_FRAME_FROM_QUICK_LOOK) != 0)
                    {
                        sw.Write("% this binary file is remapped from original recorded binary files using the utility software \r\n");
                    }
                    else
                    {
                        sw.Write("% this binary file is in its original saved format \r\n");
                    }

                    sw.Write("% Packet length:" + theHeader.packet_length.ToString() + "\r\n");
                    // new string(char[]) keeps every char of the array, including trailing '\0'
                    // padding, so fixed-size fields appear at full length in the text.
                    sw.Write("% VALVATRO SN: " + new string(theHeader.VALVATRO_SN) + "\r\n");

                    sw.Write("% VALVATRO network address: 0x" + theHeader.VALVATRO_netwrok_address.ToString("X") + "\r\n");

                    sw.Write("% VALVATRO network address mask: 0x" + theHeader.VALVATRO_netwrok_address_mask.ToString("X") + "\r\n");

                    sw.Write("% Firmware version: 0x" + theHeader.firmware_version.ToString("X") + "\r\n");

                    sw.Write("% FPGA version: 0x" + theHeader.fpga_version.ToString("X") + "\r\n");

                    sw.Write("% Send_packet_ID: " + theHeader.send_packet_ID.ToString() + "\r\n");

                    sw.Write("% Send_header_packet_ID: " + theHeader.send_header_packet_ID.ToString() + "\r\n");

                    sw.Write("% Save_packet_ID: " + theHeader.save_packet_ID.ToString() + "\r\n");

                    sw.Write("% Packet_length: " + theHeader.packet_length.ToString() + "\r\n");

                    // Only the lock bit is tested; the GPS strings are printed below whether or
                    // not it is set.
                    if ((theHeader.status & ConstDefinition.SYSTEM_STATUS_FLAG_GPS_LOCKED) != 0)  //SYSTEM_STATUS_FLAG_GPS_LOCKED
                        sw.Write("% GSP is locked\r\n");
                    else
                        sw.Write("% GSP is not locked\r\n");

                    // Each GPS array is written in full, so the text includes any padding chars
                    // after the sentence.
                    sw.Write("% GPS_position_info: " + new string(theHeader.GPS_pos_info, 0, theHeader.GPS_pos_info.Length) + "\r\n");

                    sw.Write("% GPS_time_info (UTC): " + new string(theHeader.GPS_time_info, 0, theHeader.GPS_time_info.Length) + "\r\n");

                    sw.Write("% GPS_sync_clk: " + new string(theHeader.GPS_sync_clk, 0, theHeader.GPS_sync_clk.Length) + " MHz\r\n");

                    sw.Write("% Sampling counter: " + theHeader.first_sample_acq_time.ToString() + "\r\n");

                    // System time is printed only for firmware 19 and later. Invalid fields, such
                    // as a month of 0, make DateTime throw, which sends control to the catch. The
                    // remaining lines are then not written, and the method returns false.
                    if (theHeader.firmware_version >= 19)
                    {
                        DateTime sysTime = new DateTime((int)theHeader.system_time_year, (int)theHeader.system_time_month, (int)theHeader.system_time_day,
                                                        (int)theHeader.system_time_hour, (int)theHeader.system_time_minute, (int)theHeader.system_time_second);
                        sw.Write("% System time: " + sysTime.ToShortDateString() + "  " + sysTime.TimeOfDay.ToString() + "\r\n");
                    }
                    // F02 gives two decimals and G4 gives at most four significant digits, so a
                    // current of 812.5 prints as "812.5".
                    sw.Write("% Main temperature: " + computedHeader.AD_temperature.ToString("F02") + " °C\r\n");
                    sw.Write("% System voltage (7.5V ~ 32V): " + computedHeader.AD_SystemV.ToString("G4") + " V\r\n");
                    sw.Write("% System current: " + computedHeader.AD_SystemI.ToString("G4") + " mA\r\n");
                    sw.Write("% +5V analog power voltage: " + computedHeader.AD_P11V.ToString("G4") + " V\r\n");
                    sw.Write("% -5V analog power voltage: " + computedHeader.AD_N11V.ToString("G4") + " V\r\n");

                    sw.Write("% AD_ctrl_word: 0x" + theHeader.AD_ctrl_word.ToString("X") + "\r\n");
                    sw.Write("% ch_setting: 0x" + theHeader.ch_setting.ToString("X") + "\r\n");
                    // Each over-range bit reports on the data block before this one, not on the
                    // current block.
                    sw.Write("% Ch1 over range status: " + ((theHeader.status & ConstDefinition.SYSTEM_STATUS_FLAG_OVERRANGE_COMP1) == 0 ? "within range" : "out of range in previous data block") + "\r\n");
                    sw.Write("% Ch2 over range status: " + ((theHeader.status & ConstDefinition.SYSTEM_STATUS_FLAG_OVERRANGE_COMP2) == 0 ? "within range" : "out of range in previous data block") + "\r\n");
                    sw.Write("% Ch3 over range status: " + ((theHeader.status & ConstDefinition.SYSTEM_STATUS_FLAG_OVERRANGE_COMP3) == 0 ? "within range" : "out of range in previous data block") + "\r\n");
                    sw.Write("% Ch4 over range status: " + ((theHeader.status & ConstDefinition.SYSTEM_STATUS_FLAG_OVERRANGE_COMP4) == 0 ? "within range" : "out of range in previous data block") + "\r\n");
                    sw.Write("% Ch5 over range status: " + ((theHeader.status & ConstDefinition.SYSTEM_STATUS_FLAG_OVERRANGE_COMP5) == 0 ? "within range" : "out of range in previous data block") + "\r\n");
                    sw.Write("% Ch6 over range status: " + ((theHeader.status & ConstDefinition.SYSTEM_STATUS_FLAG_OVERRANGE_COMP6) == 0 ? "within range" : "out of range in previous data block") + "\r\n");
                    // Prints both gain stages and their product, e.g. a first stage of 40 and a
                    // second of 4 print "40 * 4 = 160".
                    sw.Write("% Ch1 gain: " + computedHeader.gain[0][0] + " * " + computedHeader.gain[0][1] + " = " + computedHeader.gain[0][0] * computedHeader.gain[0][1] + "\r\n");
                    sw.Write("% Ch2 gain: " + computedHeader.gain[1][0] + " * " + computedHeader.gain[1][1] + " = " + computedHeader.gain[1][0] * computedHeader.gain[1][1] + "\r\n");
                    sw.Write("% Ch3 gain: " + computedHeader.gain[2][0] + " * " + computedHeader.gain[2][1] + " = " + computedHeader.gain[2][0] * computedHeader.gain[2][1] + "\r\n");
                    sw.Write("% Ch4 gain: " + computedHeader.gain[3][0] + " * " + computedHeader.gain[3][1] + " = " + computedHeader.gain[3][0] * computedHeader.gain[3][1] + "\r\n");
                    sw.Write("% Ch5 gain: " + computedHeader.gain[4][0] + " * " + computedHeader.gain[4][1] + " = " + computedHeader.gain[4][0] * computedHeader.gain[4][1] + "\r\n");
                    sw.Write("% Ch6 gain: " + computedHeader.gain[5][0] + " * " + computedHeader.gain[5][1] + " = " + computedHeader.gain[5][0] * computedHeader.gain[5][1] + "\r\n");

                    // A filter value of 0, set for code 11 by updateChGainFilter, prints as "None"
                    // instead of a cutoff.
                    sw.Write("% Ch1 LPF: " + (computedHeader.filter[0] > 0 ? computedHeader.filter[0] + " Hz" : "None") + "\r\n");
                    sw.Write("% Ch2 LPF: " + (computedHeader.filter[1] > 0 ? computedHeader.filter[1] + " Hz" : "None") + "\r\n");
                    sw.Write("% Ch3 LPF: " + (computedHeader.filter[2] > 0 ? computedHeader.filter[2] + " Hz" : "None") + "\r\n");
                    sw.Write("% Ch4 LPF: " + (computedHeader.filter[3] > 0 ? computedHeader.filter[3] + " Hz" : "None") + "\r\n");
                    sw.Write("% Ch5 LPF: " + (computedHeader.filter[4] > 0 ? computedHeader.filter[4] + " Hz" : "None") + "\r\n");
                    sw.Write("% Ch6 LPF: " + (computedHeader.filter[5] > 0 ? computedHeader.filter[5] + " Hz" : "None") + "\r\n");
                    // The unit suffix uses the same sensor-ID-8 test that chose the DA offset
                    // formula, so the value and its unit stay matched.
                    sw.Write("% Ch1 DA offset: " + computedHeader.DA_offset[0].ToString("G5") + (theHeader.sensor_ID[0] != 8 ? " mV" : " nT") + "\r\n");
                    sw.Write("% Ch2 DA offset: " + computedHeader.DA_offset[1].ToString("G5") + (theHeader.sensor_ID[1] != 8 ? " mV" : " nT") + "\r\n");
                    sw.Write("% Ch3 DA offset: " + computedHeader.DA_offset[2].ToString("G5") + (theHeader.sensor_ID[2] != 8 ? " mV" : " nT") + "\r\n");
                    sw.Write("% Ch4 DA offset: " + computedHeader.DA_offset[3].ToString("G5") + (theHeader.sensor_ID[3] != 8 ? " mV" : " nT") + "\r\n");
                    sw.Write("% Ch5 DA offset: " + computedHeader.DA_offset[4].ToString("G5") + (theHeader.sensor_ID[4] != 8 ? " mV" : " nT") + "\r\n");
                    sw.Write("% Ch6 DA offset: " + computedHeader.DA_offset[5].ToString("G5") + (theHeader.sensor_ID[5] != 8 ? " mV" : " nT") + "\r\n");

                    // The ID is range-checked before it indexes sensor_PN, so an unknown ID prints
                    // "invalid sensor ID" instead of throwing.
                    bool isValidIDindex1 = (theHeader.sensor_ID[0] >= 0 && theHeader.sensor_ID[0] < ConstDefinition.sensor_PN.Length);
                    sw.Write("% Ch1 sensor ID: " + theHeader.sensor_ID[0] + " --- " + (isValidIDindex1 ? ConstDefinition.sensor_PN[theHeader.sensor_ID[0]].ToString() : "invalid sensor ID") + "\r\n");
                    bool isValidIDindex2 = (theHeader.sensor_ID[1] >= 0 && theHeader.sensor_ID[1] < ConstDefinition.sensor_PN.Length);
                    sw.Write("% Ch2 sensor ID: " + theHeader.sensor_ID[1] + " --- " + (isValidIDindex2 ? ConstDefinition.sensor_PN[theHeader.sensor_ID[1]].ToString() : "invalid sensor ID") + "\r\n");
                    bool isValidIDindex3 = (theHeader.sensor_ID[2] >= 0 && theHeader.sensor_ID[2] < ConstDefinition.sensor_PN.Length);
                    sw.Write("% Ch3 sensor ID: " + theHeader.sensor_ID[2] + " --- " + (isValidIDindex3 ? ConstDefinition.sensor_PN[theHeader.sensor_ID[2]].ToString() : "invalid sensor ID") + "\r\n");
                    bool isValidIDindex4 = (theHeader.sensor_ID[3] >= 0 && theHeader.sensor_ID[3] < ConstDefinition.sensor_PN.Length);
                    sw.Write("% Ch4 sensor ID: " + theHeader.sensor_ID[3] + " --- " + (isValidIDindex4 ? ConstDefinition.sensor_PN[theHeader.sensor_ID[3]].ToString() : "invalid sensor ID") + "\r\n");
                    bool isValidIDindex5 = (theHeader.sensor_ID[4] >= 0 && theHeader.sensor_ID[4] < ConstDefinition.sensor_PN.Length);
                    sw.Write("% Ch5 sensor ID: " + theHeader.sensor_ID[4] + " --- " + (isValidIDindex5 ? ConstDefinition.sensor_PN[theHeader.sensor_ID[4]].ToString() : "invalid sensor ID") + "\r\n");
                    bool isValidIDindex6 = (theHeader.sensor_ID[5] >= 0 && theHeader.sensor_ID[5] < ConstDefinition.sensor_PN.Length);
                    sw.Write("% Ch6 sensor ID: " + theHeader.sensor_ID[5] + " --- " + (isValidIDindex6 ? ConstDefinition.sensor_PN[theHeader.sensor_ID[5]].ToString() : "invalid sensor ID") + "\r\n");
                    sw.Write("% Fluxgate ID: 8\r\n");

                    sw.Write("% Ch1 sensor SN: " + new string(theHeader.sensor_SN_1) + "\r\n");
                    sw.Write("% Ch2 sensor SN: " + new string(theHeader.sensor_SN_2) + "\r\n");
                    sw.Write("% Ch3 sensor SN: " + new string(theHeader.sensor_SN_3) + "\r\n");
                    sw.Write("% Ch4 sensor SN: " + new string(theHeader.sensor_SN_4) + "\r\n");
                    sw.Write("% Ch5 sensor SN: " + new string(theHeader.sensor_SN_5) + "\r\n");
                    sw.Write("% Ch6 sensor SN: " + new string(theHeader.sensor_SN_6) + "\r\n");
                    sw.Write("% Fluxgate   SN: " + new string(theHeader.FG_SN) + "\r\n");
                    // sensor_orientation holds one char per channel at positions 0 to 5, while
                    // FGX_orientation is a single char printed once through the (char, count)
                    // constructor.
                    sw.Write("% Ch1 sensor orientation: " + new string(theHeader.sensor_orientation, 0, 1) + "\r\n");
                    sw.Write("% Ch2 sensor orientation: " + new string(theHeader.sensor_orientation, 1, 1) + "\r\n");
                    sw.Write("% Ch3 sensor orientation: " + new string(theHeader.sensor_orientation, 2, 1) + "\r\n");
                    sw.Write("% Ch4 sensor orientation: " + new string(theHeader.sensor_orientation, 3, 1) + "\r\n");
                    sw.Write("% Ch5 sensor orientation: " + new string(theHeader.sensor_orientation, 4, 1) + "\r\n");
                    sw.Write("% Ch6 sensor orientation: " + new string(theHeader.sensor_orientation, 5, 1) + "\r\n");
                    sw.Write("% Fluxgate   orientation: " + new string(theHeader.FGX_orientation, 1) + "\r\n");

                    sw.Write("% Ch1 sensor angle: " + theHeader.sensor_angle_1 + "\r\n");
                    sw.Write("% Ch2 sensor angle: " + theHeader.sensor_angle_2 + "\r\n");
                    sw.Write("% Ch3 sensor angle: " + theHeader.sensor_angle_3 + "\r\n");
                    sw.Write("% Ch4 sensor angle: " + theHeader.sensor_angle_4 + "\r\n");
                    sw.Write("% Ch5 sensor angle: " + theHeader.sensor_angle_5 + "\r\n");
                    sw.Write("% Ch6 sensor angle: " + theHeader.sensor_angle_6 + "\r\n");
                    sw.Write("% Fluxgate   angle: " + theHeader.FGX_angle + "\r\n");

                    sw.Write("% Ch1 sensor distance: " + theHeader.sensor_distance_1 + "\r\n");
                    sw.Write("% Ch2 sensor distance: " + theHeader.sensor_distance_2 + "\r\n");
                    sw.Write("% Ch3 sensor distance: " + theHeader.sensor_distance_3 + "\r\n");
                    sw.Write("% Ch4 sensor distance: " + theHeader.sensor_distance_4 + "\r\n");
                    sw.Write("% Ch5 sensor distance: " + theHeader.sensor_distance_5 + "\r\n");
                    sw.Write("% Ch6 sensor distance: " + theHeader.sensor_distance_6 + "\r\n");
                    sw.Write("% Fluxgate distance: 0\r\n");

                    // The magnitude is the Euclidean norm of the three compensation values, e.g. X
                    // = 3, Y = 4 and Z = 0 nT give 5.0 nT. The enabled or disabled line is printed
                    // only when the connected bit is set.
                    if ((theHeader.status & ConstDefinition.SYSTEM_STATUS_FLUXGAGE_IS_CONNECTED) != 0)
                    {
                        double fgcomp = Math.Sqrt(computedHeader.FG_compensation_X * computedHeader.FG_compensation_X +
                                                computedHeader.FG_compensation_Y * computedHeader.FG_compensation_Y +
                                                computedHeader.FG_compensation_Z * computedHeader.FG_compensation_Z);

                        sw.Write("% Fluxgate is " + ((theHeader.status & ConstDefinition.SYSTEM_STATUS_FLUXGAGE_IS_ENABLED) != 0 ? "enabled" : "disabled") + "\r\n");
                        sw.Write("% Use " + ConstDefinition.FG_DA_nT_coef_default.ToString("G4") + " nT/cnt as default for FG field DA compensation\r\n");
                        sw.Write("% Fluxgate DA_X field compensation is " + computedHeader.FG_compensation_X.ToString("F01") + " nT\r\n");
                        sw.Write("% Fluxgate DA_Y field compensation is " + computedHeader.FG_compensation_Y.ToString("F01") + "nT\r\n");
                        sw.Write("% Fluxgate DA_Z field compensation is " + computedHeader.FG_compensation_Z.ToString("F01") + "nT\r\n");
                        sw.Write("% Fluxgate DA total field compensation is " + fgcomp.ToString("F01") + "nT\r\n");
                        sw.Write("% Fluxgate accelerometer X is " + computedHeader.FG_accX.ToString("G4") + " mV\r\n");
                        sw.Write("% Fluxgate accelerometer Y is " + computedHeader.FG_accY.ToString("G4") + " mV\r\n");
                        sw.Write("% Fluxgate accelerometer Z is " + computedHeader.FG_accZ.ToString("G4") + " mV\r\n");
                        sw.Write("% Fluxgate air pressure is " + computedHeader.FG_pressure.ToString("G4") + " kPa\r\n");
                    }
                    else
                    {
                        sw.Write("% No fluxgate is connected\r\n");
                    }

                    // The SD name is cut at its first '\0', so padding after the name is not
                    // printed.
                    string tmpSS = new string(theHeader.SD_file_name, 0, theHeader.SD_file_name.Length);
                    int secaps = tmpSS.IndexOf('\0');  // seach first ending symbol
                    sw.Write("% SD file name: " + tmpSS.Substring(0, secaps) + "\r\n");

                    sw.Write("% SD file index: " + theHeader.SD_file_index.ToString() + "\r\n");
                    sw.Write("% SD file limit number: " + theHeader.SD_file_limit_num.ToString() + "\r\n");

                    sw.Write("% SD file saved sectors: " + theHeader.SD_file_saved_sectors.ToString() + "\r\n");
                    // Free space is counted in 512-byte sectors and shown in decimal megabytes,
                    // e.g. 2,000,000 sectors gives 1024.0 MB.
                    sw.Write("% SD free space: " + (((theHeader.SD_freeSpace * 512.0) / 1000000.0)).ToString("F01") + " MB\r\n");
                    sw.Write("% SD percent free space: " + theHeader.SD_percent_freeSpace.ToString() + "%\r\n");

                    sw.Write("% Status_word: 0x" + theHeader.status.ToString("X") + "\r\n");

                    // Code 62 stands for 62.5 Hz, the same mapping used for latency in
                    // retrieveHeaderFromBuffer.
                    double sampFreq = theHeader.sampling_frequency == 62 ? 62.5 : theHeader.sampling_frequency; // only for display in the file header

                    sw.Write("% Sampling Frequency: " + sampFreq + " Hz\r\n");

                    // insert valid saving time and valid sending time
                    if ((theHeader.status & ConstDefinition.SYSTEM_STATUS_FRAME_STORE_CLOCK_ON) != 0)
                    {
                        // Both lines print the same AcqTime and microsecond value; the two status
                        // bits only decide whether each label appears, so the file may show both,
                        // one or neither.
                        sw.Write("% Valid saving sampling time: " + computedHeader.AcqTime.ToString() + "," + computedHeader.AcqMicroSecond.ToString() + " uS\r\n");
                    }
                    if ((theHeader.status & ConstDefinition.SYSTEM_STATUS_FRAME_SEND_CLOCK_ON) != 0)
                    {
                        sw.Write("% Valid sending sampling time: " + computedHeader.AcqTime.ToString() + "," + computedHeader.AcqMicroSecond.ToString() + " uS\r\n");
                    }

                    sw.Write("% Use " + ConstDefinition.FG_AD32_nT_coef_default.ToString("F09") + " nT/cnt as default for FG field calculation\r\n");

                    // Write out this channel enabled status
                    sw.Write("% Enabled channels: ");
                    // Channels 7 to 9 are the fluxgate components and are always labelled nT. The
                    // || short-circuits for i ≥ 6, so sensor_ID is read only for indexes 0 to 5.
                    // Only enabled channels are listed, in index order, which matches the column
                    // order produced by retrieveDataFromBuffer.
                    for (int i = 0; i < 9; i++)
                    {
                        bool isSensor = false;
                        if (i >= 6 || theHeader.sensor_ID[i] == 8)
                        {
                            isSensor = true;
                        }

                        if (AD_enabled[i])
                            sw.Write("------ Ch" + (i + 1).ToString() + (isSensor ? ("(nT)") : ("(mV)")));
                    }
                    // Ends the channel list line and adds a bare "%" line that closes the header
                    // block.
                    sw.Write("\r\n");
                    sw.Write("%\r\n");
                }
                catch (Exception err)
                {
                    // The error line is written to the same stream, so a reader sees where the
                    // header stopped and why.
                    sw.Write("% !!!!!!!!!! Header error, stop here; !!!!!!!!!! Reason: " + err.Message + "\r\n");
                    return false;
                }
            }

            // Also reached when sw is null, so true does not show that anything was written.
            return true;  // no file exist for write header to
        }

        // Update the gain and filter setting maunally.
        public static void updateChGainFilter(ref HeaderStruct theHeader, ref ComputedHeader computedHeader)
        {
            // ch_setting packs three 12-bit fields of six 2-bit codes, channel 1 lowest: bits 0–11
            // hold the first gain stage, bits 12–23 the second stage and bits 24–35 the low-pass
            // filter. Example: 0x01002001 gives channel 1 codes 01, 10 and 01, which produce gain
            // 40 × 16 = 640 and a 1000 Hz filter.
            ulong ref_ch_setting = theHeader.ch_setting;
            int j;

            for (int cnt = 0; cnt < 6; cnt++)    // Compute the gain setting
            {
                // Takes the current channel's two-bit code from the bottom of the shifted copy;
                // the shift at the end of the loop brings the next channel down.
                j = (int)(ref_ch_setting & 0x0003);

				if (j == 0)  //00
				{
					computedHeader.gain[cnt][0] = 1;
				}
				if (j == 1)  //01
				{
					computedHeader.gain[cnt][0] = 40;
				}
				if (j == 2)  //10
				{
					computedHeader.gain[cnt][0] = 8;
				}

				// j can only be 0 to 3 after the mask, so this branch is code 11, whose gain
				// depends on the FPGA version.
				if (j > 2)  //11
				{
					if (theHeader.fpga_version >= 0x40)  // FPGA Version 0x40 and above is for VALVATRO
					{
						computedHeader.gain[cnt][0] = 152;
					}
					else // VMR instrument
					{
						computedHeader.gain[cnt][0] = 40;
					}

				}
				
                ref_ch_setting = ref_ch_setting >> 2;
            }

            // Restarts from the unshifted value, so the second stage always begins at bit 12 no
            // matter how far the first loop shifted.
            ref_ch_setting = theHeader.ch_setting >> 12;
            for (int cnt = 0; cnt < 6; cnt++)
            {
                j = (int)(ref_ch_setting & 0x3);
                
				if (j == 0)  //00
				{
					computedHeader.gain[cnt][1] = 1;
				}
                if (j == 1)  //01
				{
					computedHeader.gain[cnt][1] = 4;
				}
                if (j == 2)  //10
				{
					computedHeader.gain[cnt][1] = 16;
				}
				
				if (j == 3) //11
				{
					if (theHeader.fpga_version >= 0x40)  // FPGA Version 0x40 and above is for VALVATRO
					{
						computedHeader.gain[cnt][1] = 62;
					}
					else                                 // VMR instrument
					{
						computedHeader.gain[cnt][1] = 64;
					}
				}
                ref_ch_setting = ref_ch_setting >> 2;
            }
            
            // 3*8 is 24, the start of the filter field after the two 12-bit gain fields.
            ref_ch_setting = theHeader.ch_setting >> 3*8;
            for (int cnt = 0; cnt < 6; cnt++)   // Compute filter
            {
                j = (int)(ref_ch_setting & 0x3);

                if (j == 0)  //00
                {
                    // Code 00 is stored as 20000 Hz; saveHeaderToFile prints any value above 0 as
                    // a cutoff in Hz.
                    computedHeader.filter[cnt] = 20000;
                }
                if (j == 1) //01
                {
                    computedHeader.filter[cnt] = 1000;
                }
                if (j == 2) //10
				{
					// Code 10 is the only filter code whose cutoff depends on the FPGA version.
					if (theHeader.fpga_version >= 0x40)  // FPGA Version 0x40 and above is for VALVATRO
					{
						computedHeader.filter[cnt] = 20;
					}
					else                                 // VMR instrument
					{
						computedHeader.filter[cnt] = 10;
                    }
                }
                if (j == 3) //11
                {
                    // Stored as 0 so that saveHeaderToFile prints "None" for this channel.
                    computedHeader.filter[cnt] = 0; // no low pass filter
				}
                ref_ch_setting >>= 2;
            }
        }

        // Caclulate the numOfChEnable and numOfFGEnable
        public static void updateChEnabledFromStatus(ref HeaderStruct theHeader, ref int numOfChEnable, ref int numOfFGEnable, ref bool[] AD_enabled)
        {
            // Sets the six analog flags from bits 0–5 of AD_ctrl_word and counts the set ones. For
            // example, 0x15 enables channels 1, 3 and 5, giving numOfChEnable = 3. AD_enabled
            // needs at least nine entries, because indexes 6–8 are always written below. The
            // counter is reset first so that repeated calls do not accumulate.
            numOfChEnable = 0;
            // Ch1
            if ((theHeader.AD_ctrl_word & 1) != 0)
            {
                AD_enabled[0] = true;
                numOfChEnable++;
            }
            else
                AD_enabled[0] = false;

            // Ch2
            if ((theHeader.AD_ctrl_word & 2) != 0)
            {
                AD_enabled[1] = true;
                numOfChEnable++;
            }
            else
                AD_enabled[1] = false;

            // Ch3
            if ((theHeader.AD_ctrl_word & 4) != 0)
            {
                AD_enabled[2] = true;
                numOfChEnable++;
            }
            else
                AD_enabled[2] = false;

            // Ch4
            if ((theHeader.AD_ctrl_word & 8) != 0)
            {
                AD_enabled[3] = true;
                numOfChEnable++;
            }
            else
                AD_enabled[3] = false;

            // Ch5
            if ((theHeader.AD_ctrl_word & 0x10) != 0)
            {
                AD_enabled[4] = true;
                numOfChEnable++;
            }
            else
                AD_enabled[4] = false;

            // Ch6
            if ((theHeader.AD_ctrl_word & 0x20) != 0)
            {
                AD_enabled[5] = true;
                numOfChEnable++;
            }
            else
                AD_enabled[5] = false;

            // FG signal 
            // Note: because all FG channels are stitched together, so
            //       code below is for correctly calculating the data
            //       location per sampling in a frame
            if ((theHeader.status & ConstDefinition.SYSTEM_STATUS_FLUXGAGE_IS_ENABLED) != 0 && //SYSTEM_STATUS_FLUXGAGE_IS_ENABLED
                (theHeader.status & ConstDefinition.SYSTEM_STATUS_FRAME_FROM_QUICK_LOOK) == 0) // QL file does not have FG data
            {
                // The three fluxgate components are enabled or disabled together, and only when
                // the fluxgate-enabled bit is set and the frame is not from quick look. These
                // counts feed the sample-size arithmetic in retrieveDataFromBuffer.
                numOfFGEnable = 3;  // Ch7, 8, 9 are enabled
                AD_enabled[6] = true;
                AD_enabled[7] = true;
                AD_enabled[8] = true;
            } else
            {
                numOfFGEnable = 0;
                AD_enabled[6] = false;
                AD_enabled[7] = false;
                AD_enabled[8] = false;
            }
        }

        // Retrieve data from a buffer
        public static void retrieveDataFromBuffer(ref byte[] byteBuffer, ref double[][] AD_Ch, int packetByteNum, ref bool[] AD_enabled,
                                                     ref int numOfChEnable, ref int numOfFGEnable, ref int numOfPointInPacket, ref HeaderStruct theHeader)
        {
            // Samples start at byte 10. One extra byte is excluded from the available length, and
            // the rest is divided by the bytes one sample takes across all enabled channels, with
            // the remainder dropped. Example: if NUM_OF_BYTE_PER_AD is 3, two channels and no
            // fluxgate in a 1011-byte packet give (1011 − 11) / 6 = 166 points. AD_Ch needs nine
            // rows, each long enough for that many points.
            numOfPointInPacket = ((packetByteNum - 10 - 1) / (ConstDefinition.NUM_OF_BYTE_PER_AD * (numOfChEnable + numOfFGEnable)));
            
            // Starting address for non-FG channels
            int address = 10;

            // Starting address for FG channels
            int addressFG = 10 + (numOfPointInPacket * ConstDefinition.NUM_OF_BYTE_PER_AD * numOfChEnable);

            // Analog samples are interleaved point by point in channel order, but only for enabled
            // channels. address therefore advances only past enabled channels, and each channel's
            // first sample sits 3 bytes after the previous enabled one.
            for (int i = 0; i < 6; i++)  // i is from 0 to 5, only for 6 channels
            {
                if (AD_enabled[i])
                {
                    int address1;
                    bool isSensor = false;
                    if (theHeader.sensor_ID[i] == 8) // sensor is in nT
                    {
                        isSensor = true;
                    }

                    address1 = address;
                    for (int j = 0; j < numOfPointInPacket; ++j)
                    {
                        // Sensor ID 8 channels are scaled to nT with the fluxgate coefficient; the
                        // 256 factor is applied to the converted 24-bit count.
                        if (isSensor)
                        {
                            // compute sensor field in nT from byte-array
                            AD_Ch[i][j] = ConstDefinition.FG_AD32_nT_coef_default * 256 * MyFunctions.motorolaToInterlFormatFromInt24(byteBuffer, address1);
                        }
                        else
                        {
                            // compute sensor Voltage from byte-array in mv
                            if (theHeader.fpga_version >= 0x40)
                            {
                                // On FPGA 0x40 and later the 24-bit count is scaled over 0.4 ×
                                // 2^23, so a count of 2^20 gives 2500 / 3.2 = 781.25 mV. Older
                                // FPGAs use 2^23, so the same count gives 312.5 mV.
                                AD_Ch[i][j] = 2500 * MyFunctions.motorolaToInterlFormatFromInt24(byteBuffer, address1) / (0.4 * Math.Pow(2.0, 23));
                            }
                            else
                            {
                                AD_Ch[i][j] = 2500 * MyFunctions.motorolaToInterlFormatFromInt24(byteBuffer, address1) / (1.0 * Math.Pow(2.0, 23));
                            }
                        }

                        // Steps over one full point of all enabled analog channels to reach this
                        // channel's next sample.
                        address1 = address1 + (ConstDefinition.NUM_OF_BYTE_PER_AD * numOfChEnable);
                    }
                    // Advances only after an enabled channel, so a disabled channel takes no space
                    // in the packet.
                    address += 3; // move to the start point of the data for the next channel
                }
            }

            // FG channels are stitched together after the sensor channels, so each FG channel
            // starts from its own offset and steps over all FG channels per sample
            for (int j = 0; j < numOfFGEnable; j++)   // j is only for Ch7, 8, 9
            {
                // The fluxgate block follows all analog points and is interleaved the same way;
                // each component starts 3 bytes after the previous one and steps over all fluxgate
                // components per point.
                int address2 = addressFG;
                for (int k = 0; k < numOfPointInPacket; ++k)
                {
                    // compute fluxgate field in nT from byte-array
                    AD_Ch[6 + j][k] = ConstDefinition.FG_AD32_nT_coef_default * 256 * MyFunctions.motorolaToInterlFormatFromInt24(byteBuffer, address2);
                    // Stride is the bytes of one point across the fluxgate components only, since
                    // their block is separate from the analog samples.
                    address2 = address2 + (ConstDefinition.NUM_OF_BYTE_PER_AD * numOfFGEnable);
                }
                // With numOfFGEnable at 0 this loop does not run, and AD_Ch rows 6 to 8 keep
                // whatever they held before.
                addressFG += 3; // move to the start point of the data based on current status order
            }
        }
    }    
}
