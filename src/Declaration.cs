/*
 * Shared constants and plain data types for the acquisition tool: unit geometry, protocol sizes,
 * header status bit masks, command buffers and header-derived values. CommandType carries one
 * request and its reply: outBuff[0] holds the command code, and callers check the reply's first
 * byte against it. ComputedHeader holds per-channel arrays, and its copy constructor allocates new
 * ones. acquire_sequence_setting_t groups up to MAX_NUM_ACQUIRE_SEQUENCE frames.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;
using System.Management;

namespace QUADATRA
{
    /// <summary>
    /// Members marked const are compiled into the code that uses them. The static fields that are
    /// not const or readonly can be reassigned at run time by any code.
    /// </summary>
    public static class ConstDefinition
    {
        public const int NUM_OF_CH = 6;
        public const int ONEPAGE_BYTES = 512;
        public const int USER_COMMENTS_CHAR_LENGTH = 128;
        public const int SN_BYTE_NUM = 16;
        public const int MAX_NUM_ACQUIRE_SEQUENCE = 20;
        public static byte CHECKSUM = 0x10;
        /// <summary>
        /// Used as the reply length when the acquisition header is requested, so a header reply
        /// must fit in this many bytes.
        /// </summary>
        public static UInt16 HEADER_BYTE_SIZE = 1000; // always in bytes
        public static UInt16 DEBUG_INFO_BYTE_SIZE = 528;// always in bytes
        /// <summary>
        /// Two pages are 1024 bytes.
        /// </summary>
        public static UInt16 SAVED_HEADER_PAGE_SIZE = 2; // in PAGE, 1 page = 512 byte

        public static int NUM_OF_SAMPLE_PER_PACKET = 40; // 40 for 24bit ADC with 20bit resolution
        public static int NUM_OF_SAMPLE_INVERVAL_DISPLAY_RATE = 400;

        public static int NUM_OF_BYTE_PER_AD = 3;// 3 for 24bit ADC with 20bit resolution

        public static int FILE_SIZE = 200000;
        /// <summary>
        /// The SD file size entered in AcqSettingForm is rounded up to whole blocks whose size is
        /// derived from this value.
        /// </summary>
        public static int NUM_OF_AD24_SECTOR_PER_HEADER = 180;
        public static int SPI_BUFFER_BASE_SIZE = 720;
        public static int TOTAL_NUM_OF_RX_BUFFER_SINGLE = 45504;
        /// <summary>
        /// Static initializers run in declaration order, so TOTAL_NUM_OF_RX_BUFFER_SINGLE must stay
        /// above this line; moved below it, the field would still read 0 here. Value: 45504 * 720 /
        /// 512 = 63990.
        /// </summary>
        public static int TOTAL_NUM_OF_SAVING_PAGES_SINGLE = TOTAL_NUM_OF_RX_BUFFER_SINGLE * 60 * 3 * 4 / 512;
        public static int TOTAL_NUM_OF_RX_BUFFER_DOUBLE = 91008;
        /// <summary>
        /// 91008 * 720 = 65525760, which still fits in int; divided by 512 this gives 127980.
        /// </summary>
        public static int TOTAL_NUM_OF_SAVING_PAGES_DOUBLE = TOTAL_NUM_OF_RX_BUFFER_DOUBLE * 60 * 3 * 4 / 512;

        /// <summary>
        /// These six values run from 0 to 5 in order, so they can serve as indexes.
        /// </summary>
        public static int VRF_FREQ_0_01HZ = 0;
        public static int VRF_FREQ_0_05HZ = 1;
        public static int VRF_FREQ_0_5HZ = 2;
        public static int VRF_FREQ_20HZ = 3;
        public static int VRF_FREQ_100HZ = 4;
        public static int VRF_FREQ_250HZ = 5;

        /// <summary>
        /// Entry 0 is "none".
        /// </summary>
        public static string[] sensor_PN = {"none", "unknown coil", "unknown electrode", "user sensor", "LEMI-118", "LEMI-120", "LEMI-121", "LEMI-701", "LEMI-029" };

        public static double FG_AD32_nT_coef_default = 2.82E-6;
        public static double FG_DA_nT_coef_default = 2.22;

        public const int NUM_OF_CH_INCL_AUX = 9; // 6 analog channels and the X, Y, Z fluxgate channels
        public const int ONE_HUNDRED_MSEC = 100;
        public const int TWO_HUNDRED_FIFTY_MSEC = 250;

        // sampling frequencies as the header gives them, in Hz (62 stands for 62.5 Hz)
        public const uint FREQ_40 = 40;
        public const uint FREQ_62 = 62;
        public const uint FREQ_200 = 200;
        public const uint FREQ_250 = 250;
        public const uint FREQ_1000 = 1000;
        public const uint FREQ_4000 = 4000;
        public const uint FREQ_10000 = 10000;
        public const uint FREQ_20000 = 20000;
        public const uint FREQ_40000 = 40000;
        public const uint FREQ_80000 = 80000;

        // header status word bits
        public const ulong mask_BIT0_ACQ_ON = 1UL << 0;
        /// <summary>
        /// The 1UL literal makes every shift 64-bit. With an int literal, C# would use only the low
        /// five bits of the shift count, so 1 &lt;&lt; 36 would yield 1 &lt;&lt; 4, and bits above
        /// 31 could not be represented at all.
        /// </summary>
        public const ulong mask_BIT1_TIME_SYNC = 1UL << 1;
        public const ulong mask_BIT2_POS_SYNC = 1UL << 2;
        public const ulong mask_BIT3_3D_FIXED = 1UL << 3;
        public const ulong mask_BIT4_SD_FILE_CREATION_ERROR = 1UL << 4;
        public const ulong mask_BIT5_SD_SAVE_ERROR = 1UL << 5;
        public const ulong mask_BIT6 = 1UL << 6;
        public const ulong mask_BIT7_SD_EXCHANGE = 1UL << 7;
        public const ulong mask_BIT8_LED = 1UL << 8;
        public const ulong mask_BIT19 = 1UL << 19;
        public const ulong mask_BIT20 = 1UL << 20;
        public const ulong mask_BIT23_SD_NOT_READY = 1UL << 23;
        public const ulong mask_BIT25_GPS_TIME_SYNC = 1UL << 25;
        public const ulong mask_BIT28_SD_SAVING_DISABLED = 1UL << 28;
        public const ulong mask_BIT29_ACQ_ENABLE_MSG = 1UL << 29;
        public const ulong mask_BIT30_WIFI_BUILD_BOOT_IMAGE_SEL = 1UL << 30;
        public const ulong mask_BIT36_PHYSICAL_TEST = 1UL << 36;
        public const ulong mask_BIT37_BATTERY_CHANGE = 1UL << 37;
        public const ulong mask_BIT38_COIL_DRV = 1UL << 38;
        public const ulong mask_BIT39_SD_MOUNTED_SUCCESS = 1UL << 39;
        public const ulong mask_BIT44_TOGGLE_CAL_INDICATOR = 1UL << 44;
        public const ulong mask_BIT46_GPS_POWER_OFF_MSG = 1UL << 46;
        public const ulong mask_BIT47_OCCOM_POWER_OFF_MSG = 1UL << 47;
        public const ulong mask_BIT52_RECORD_SETTING_FILE_SAVING = 1UL << 52;
        public const ulong mask_BIT53_ADC_CH7_CONNECTED = 1UL << 53;
        public const ulong mask_BIT54_INDICATION_FG_CONNECTED = 1UL << 54;
        public const ulong mask_BIT62_WIFI_POWER_OFF_MSG = 1UL << 62;
        public const ulong mask_BIT63_WL_RS232_POWER_OFF_MSG = 1UL << 63;
        /// <summary>
        /// This alias has the same bit as mask_BIT3_3D_FIXED, so a test with either name matches
        /// the same status.
        /// </summary>
        public const ulong SYSTEM_STATUS_FLAG_GPS_LOCKED = mask_BIT3_3D_FIXED;
        /// <summary>
        /// COMP1 to COMP6 use bits 10 to 15, one consecutive bit per number.
        /// </summary>
        public const ulong SYSTEM_STATUS_FLAG_OVERRANGE_COMP1 = 1UL << 10;
        public const ulong SYSTEM_STATUS_FLAG_OVERRANGE_COMP2 = 1UL << 11;
        public const ulong SYSTEM_STATUS_FLAG_OVERRANGE_COMP3 = 1UL << 12;
        public const ulong SYSTEM_STATUS_FLAG_OVERRANGE_COMP4 = 1UL << 13;
        public const ulong SYSTEM_STATUS_FLAG_OVERRANGE_COMP5 = 1UL << 14;
        public const ulong SYSTEM_STATUS_FLAG_OVERRANGE_COMP6 = 1UL << 15;
        public const ulong SYSTEM_STATUS_FRAME_STORE_CLOCK_ON = 1UL << 21;
        public const ulong SYSTEM_STATUS_FRAME_SEND_CLOCK_ON = 1UL << 22;
        /// <summary>
        /// These two aliases are the same bits as mask_BIT53 and mask_BIT54, so each has two names.
        /// </summary>
        public const ulong SYSTEM_STATUS_FLUXGAGE_IS_ENABLED = mask_BIT53_ADC_CH7_CONNECTED;
        public const ulong SYSTEM_STATUS_FLUXGAGE_IS_CONNECTED = mask_BIT54_INDICATION_FG_CONNECTED;
        public const ulong SYSTEM_STATUS_FRAME_FROM_QUICK_LOOK = 1UL << 55;
    }

    /// <summary>
    /// Request lengths that the callers pass to CommandType.
    /// </summary>
    public static class CMD_Response
    {
        /// <summary>
        /// AcqSettingForm also passes 2 as the request length for the header command.
        /// </summary>
        public const int TYPE_HEADER = 2;
        public const int TYPE_START_STOP_STREAMING = 3;
        public const int TYPE_AUTO_SEQ_SETTING = 26;
    }

    /// <summary>
    /// Values of RS232_Setup_Form.whichConnectionActivated.
    /// </summary>
    public static class ConnectionType
    {
        public const int NO_COMMUNICATION_LINK_ESTABLISHED = 0;
    }

    /// <summary>
    /// Enum members are numbered from 0 in the order written, so DO_NOTHING is 0.
    /// </summary>
    public enum TimerEevenType { DO_NOTHING, TRIGGER_UP, TRIGGER_DOWN }

    public enum CurveType { ScopeStyle }

    public enum ToolType { }

    public struct date_time_t { }

    /// <summary>
    /// AcqSettingForm passes an instance by ref to dataFunctions.retrieveHeaderFromBuffer along
    /// with the raw header.
    /// </summary>
    public class ComputedHeader
    {
        public DateTime AcqTime;
        public int AcqMicroSecond;
        public double AD_temperature;
        public double AD_SystemI;
        public double AD_SystemV;
        public double AD_P11V;
        public double AD_N11V;
        public double[] DA_offset; // offset of all channels
        public double DA_CAL_value;
        public double DA_SENSOR_value;
        public int[][] gain; // gain of all channels
        public int[] filter;
        public double FG_accX;
        public double FG_accY;
        public double FG_accZ;
        public double FG_pressure;

        public double FG_compensation_X;
        public double FG_compensation_Y;
        public double FG_compensation_Z;

        public string SSID_name;
        public string wifi_pw;
        public string server_ip;
        public string local_ip;

        public ComputedHeader()
        {
            // Every per-channel array has NUM_OF_CH entries; gain gets one row of two ints per
            // channel.
            DA_offset = new double[ConstDefinition.NUM_OF_CH];
            gain = new int[ConstDefinition.NUM_OF_CH][];
            for (int ch = 0; ch < ConstDefinition.NUM_OF_CH; ch++)
            {
                gain[ch] = new int[2];
                // Every row is allocated with length 2, so the bound gain[0].Length equals the
                // length of each row.
                for (int i = 0; i < gain[0].Length; i++)
                    gain[ch][i] = 0;
            }
            filter = new int[ConstDefinition.NUM_OF_CH];
            for (int ch = 0; ch < ConstDefinition.NUM_OF_CH; ch++)
            {
                filter[ch] = 0;
            }
        }
        /// <summary>
        /// Builds new gain, filter and DA_offset arrays, so the copy shares none with the source.
        /// The source must hold NUM_OF_CH rows of two gain values, NUM_OF_CH filters and NUM_OF_CH
        /// offsets, and a null source throws.
        /// </summary>
        public ComputedHeader(ComputedHeader myComputedHeader)
        {
            AcqTime = myComputedHeader.AcqTime;
            AcqMicroSecond = myComputedHeader.AcqMicroSecond;
            AD_temperature = myComputedHeader.AD_temperature;
            AD_SystemI = myComputedHeader.AD_SystemI;
            AD_SystemV = myComputedHeader.AD_SystemV;
            AD_P11V = myComputedHeader.AD_P11V;
            AD_N11V = myComputedHeader.AD_N11V;
            DA_CAL_value = myComputedHeader.DA_CAL_value;
            DA_SENSOR_value = myComputedHeader.DA_SENSOR_value;
            // Strings are immutable, so sharing these references with the source cannot let a
            // change in one object show up in the other.
            SSID_name = myComputedHeader.SSID_name;
            wifi_pw = myComputedHeader.wifi_pw;
            server_ip = myComputedHeader.server_ip;
            local_ip = myComputedHeader.local_ip;
            FG_accX = myComputedHeader.FG_accX;
            FG_accY = myComputedHeader.FG_accY;
            FG_accZ = myComputedHeader.FG_accZ;
            FG_pressure = myComputedHeader.FG_pressure;
            FG_compensation_X = myComputedHeader.FG_compensation_X;
            FG_compensation_Y = myComputedHeader.FG_compensation_Y;
            FG_compensation_Z = myComputedHeader.FG_compensation_Z;

            gain = new int[ConstDefinition.NUM_OF_CH][];
            for (int ch = 0; ch < ConstDefinition.NUM_OF_CH; ch++)
            {
                gain[ch] = new int[2];
                // The source's rows are indexed from 0 to 1, so a source row shorter than 2 throws
                // IndexOutOfRangeException.
                for (int i = 0; i < gain[0].Length; i++)
                    gain[ch][i] = myComputedHeader.gain[ch][i];
            }

            filter = new int[ConstDefinition.NUM_OF_CH];
            DA_offset = new double[ConstDefinition.NUM_OF_CH];
            for (int ch = 0; ch < ConstDefinition.NUM_OF_CH; ch++)
            {
                filter[ch] = myComputedHeader.filter[ch];
                DA_offset[ch] = myComputedHeader.DA_offset[ch];
            }
        }
    }

    /// <summary>
    /// The sample arrays are sized from NUM_OF_SAMPLE_PER_PACKET when each object is created;
    /// changing that static later does not resize existing instances.
    /// </summary>
    public class Subset0Type
    {
        public HeaderStruct header;
        public byte checksum;
        public int[] ch0_AD = new int[ConstDefinition.NUM_OF_SAMPLE_PER_PACKET];
        public int[] ch1_AD = new int[ConstDefinition.NUM_OF_SAMPLE_PER_PACKET];
    }

    /// <summary>
    /// inputChecksum and outputChecksum are set to true by every constructor.
    /// actualReceivedChecksumOK starts false and is read by callers after executeCommand returns.
    /// </summary>
    public class CommandType
    {
        public byte[] outBuff;
        public int outLength;

        public byte[] inBuff;
        public int inLength;

        public bool inputChecksum;
        public bool outputChecksum;

        public int commandID;
        public DateTime commandTime;

        public int actualOutputNum;
        public int actualReceivedNum;
        public bool actualReceivedChecksumOK;

        public int receive_timeout; // ms

        /// <summary>
        /// outputChecksum is set to true just above, so this constructor always builds a two-byte
        /// buffer: the command code, then a 0. inBuff stays null.
        /// </summary>
        public CommandType(ToolCommand command)
        {
            //buff and length will auto initialize from command
            inLength = 0;
            inputChecksum = true;
            outputChecksum = true;
            commandTime = DateTime.Now;

            actualOutputNum = 0;
            actualReceivedNum = 0;
            actualReceivedChecksumOK = false;
            receive_timeout = 2000; // default wait 2000 ms

            if (outputChecksum == true)
            {
                outLength = 2;
                outBuff = new byte[2];
            }
            else
            {
                outLength = 1;
                outBuff = new byte[1];
            }
            outBuff[0] = (byte)command;
        }

        /// <summary>
        /// inBuff stays null here, and commandTime is not assigned, so it keeps DateTime's default
        /// value.
        /// </summary>
        public CommandType(ToolCommand command, int out_length)
        {
            //buff and length will auto initialize from command
            outLength = out_length;
            outBuff = new byte[out_length];
            inLength = 0;
            inputChecksum = true;
            outputChecksum = true;

            actualOutputNum = 0;
            actualReceivedNum = 0;
            actualReceivedChecksumOK = false;
            receive_timeout = 2000; // default wait 2000 ms

            outBuff[0] = (byte)command;
        }

        /// <summary>
        /// The bytes are copied one at a time, so later changes to commandBuffer do not reach
        /// outBuff. receive_timeout is not set and stays 0, and a null commandBuffer throws.
        /// </summary>
        public CommandType(byte[] commandBuffer)
        {
            //buff and length will auto initialize from command
            outLength = commandBuffer.Length;
            outBuff = new byte[outLength];
            inLength = 0;
            inputChecksum = true;
            outputChecksum = true;

            actualOutputNum = 0;
            actualReceivedNum = 0;
            actualReceivedChecksumOK = false;
            for (int i = 0; i < outLength; i++)
            {
                outBuff[i] = commandBuffer[i];
            }
        }

        /// <summary>
        /// This is the only constructor that allocates inBuff; its size matches inLength.
        /// AcqSettingForm uses it for both the settings command and the header request.
        /// </summary>
        public CommandType(ToolCommand command, int out_length, int in_length)
        {
            outLength = out_length;
            outBuff = new byte[out_length];
            inBuff = new byte[in_length];
            inLength = in_length;
            inputChecksum = true;
            outputChecksum = true;

            actualOutputNum = 0;
            actualReceivedNum = 0;
            actualReceivedChecksumOK = false;
            receive_timeout = 2000; // default wait 2000 ms

            outBuff[0] = (byte)command;
        }
    }

    public struct ChartInfo
    {
        public String chartName;
        public String xUnit;
        public String yUnit;
        public int numOfData;
        public double dataYMin;
        public double dataYMax;
        public double xTimeSpan;
        public double samplingFrequency;

        /// <summary>
        /// The parameter order differs from the field order: xTimeSpan comes before dataYMin and
        /// dataYMax. Callers passing values by position must follow the parameter list.
        /// </summary>
        public ChartInfo(String mychartName, String myxUnit, String myyUnit, int mynumOfData, double myxTimeSpan, double mydataYMin, double mydataYMax, double mysamplingFrequency)
        {
            chartName = mychartName;
            xUnit = myxUnit;
            yUnit = myyUnit;
            numOfData = mynumOfData;
            xTimeSpan = myxTimeSpan;
            dataYMin = mydataYMin;
            dataYMax = mydataYMax;
            samplingFrequency = mysamplingFrequency;
        }
    }

    public class acquire_sequence_setting_frame_t
    {
        public UInt32 ctrl_status; // control status word
        public byte unused_1;
        public byte channel_enabled_settig;
        public UInt16 DA_CAL_value;
        public UInt32 SD_file_sector_size;// unit in 512 byte
        /// <summary>
        /// Each frame allocates its own 64-char name array.
        /// </summary>
        public char[] SD_file_name = new char[64];
        public UInt16 hour; // max 65535 hr
        public byte minute; //max 59 min
        public byte second;  // max 59 s
        public UInt32 sampling_frequency;// unit in mHz, max 500,000 hz
        public UInt64 ch_setting;
    }
    public class acquire_sequence_setting_t
    {
        /// <summary>
        /// The array holds MAX_NUM_ACQUIRE_SEQUENCE references, and every element is null until a
        /// frame is assigned to it.
        /// </summary>
        public acquire_sequence_setting_frame_t[] acquire_sequence_setting_frame = new acquire_sequence_setting_frame_t[ConstDefinition.MAX_NUM_ACQUIRE_SEQUENCE];
        public UInt64 seq_ctrl_word;// control word
        public date_time_t starting_time;
    }


}
