/*
 * Declares the binary header exchanged with the acquisition unit and the one-byte command codes
 * sent to it. HeaderStruct is a fixed, unpadded layout, so marshaling it to or from a byte block
 * maps each field to a fixed offset. ToolCommand gives each command its wire byte; many codes are
 * set explicitly, leaving gaps, and a second block of aliases reuses existing codes under other
 * names.
 */
using System;

using System.Runtime.InteropServices;
namespace QUADATRA
{
	/// <summary>
	/// Pack = 1 removes all padding, so each field begins right after the previous one; inserting,
	/// removing, reordering or resizing any field shifts every later offset and breaks decoding of
	/// received headers.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	public struct HeaderStruct
	{
		/// <summary>
		/// No CharSet is given, so the default Ansi charset applies and each char in these
		/// ByValArray fields marshals as one byte, not two; the marshaled array length is fixed by
		/// SizeConst.
		/// </summary>
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
		public char[] packet_starting_flag;
		/// <summary>
		/// With one-byte chars, packet_starting_flag takes bytes 0–3, this field bytes 4–5,
		/// host_WI_network_address bytes 6–7 and VALVATRO_SN bytes 8–23.
		/// </summary>
		public UInt16 packet_length;
		public UInt16 host_WI_network_address;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
		public char[] VALVATRO_SN;
		public UInt16 VALVATRO_netwrok_address;
		public UInt16 VALVATRO_netwrok_address_mask;
		public UInt32 send_packet_ID;
		public UInt32 send_header_packet_ID;
		public UInt32 save_packet_ID;
		public byte network_mode;
		public byte firmware_version;
		public byte unused_char3;
		public byte fpga_version;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
		public char[] GPS_pos_info;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 24)]
		public char[] GPS_time_info;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
		public char[] GPS_sync_clk;
		public UInt32 sampling_frequency; //Hz
		/// <summary>
		/// Example: a value of 100 is 100 × 10 ns = 1 µs after the time origin the unit uses.
		/// </summary>
		public UInt64 first_sample_acq_time; //unit 10ns
		public UInt16 sampling_time_read_frame_interval; //unit:ms
		public UInt16 AD_main_temperature;
		public UInt16 AD_SYS_I;
		public UInt16 AD_N11V;
		public UInt16 AD_P11V;
		public UInt16 AD_SYS_V;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
		public char[] sensor_SN_1;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
		public char[] sensor_SN_2;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
		public char[] sensor_SN_3;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
		public char[] sensor_SN_4;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
		public char[] sensor_SN_5;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
		public char[] sensor_SN_6;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
		public char[] sensor_orientation;
		public byte WIRELESS_RSSI_signal_strength;
		public byte acq_sequence_frame_index;
		public UInt16 sensor_angle_1;
		public UInt16 sensor_angle_2;
		public UInt16 sensor_angle_3;
		public UInt16 sensor_angle_4;
		public UInt16 sensor_angle_5;
		public UInt16 sensor_angle_6;
		public UInt16 sensor_distance_1;
		public UInt16 sensor_distance_2;
		public UInt16 sensor_distance_3;
		public UInt16 sensor_distance_4;
		public UInt16 sensor_distance_5;
		public UInt16 sensor_distance_6;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
		public byte[] sensor_ID;
		public byte unused_4;
		public byte unused_5;
		public UInt32 num_of_data_bytes_per_header;
		public UInt64 status;
		public UInt64 ch_setting;
		public UInt32 AD_ctrl_word;
		public UInt16 DA_offset_value_1;
		public UInt16 DA_offset_value_2;
		public UInt16 DA_offset_value_3;
		public UInt16 DA_offset_value_4;
		public UInt16 DA_offset_value_5;
		public UInt16 DA_offset_value_6;
		public UInt16 DA_CAL_value;
		public UInt16 DA_SENSOR_value;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 64)]
		public char[] SD_file_name;
		public UInt16 SD_file_sector_size_unused;
		public UInt16 SD_AD_data_sector_size_per_header;
		public UInt32 SD_file_limit_num;
		public UInt32 SD_file_index;
		public UInt16 SD_file_saved_sectors_unused;
		public UInt16 SD_percent_freeSpace;
		public UInt32 SD_freeSpace;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 144)]
		public char[] ch_gain_cal_table;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 128)]
		public char[] user_comments;
		public UInt32 AD_send_available_RX_buffers;
		public UInt32 AD_save_avaible_512_pages;
		public UInt16 byte_num_of_RX_buffers_dma_INTR_level;
		public UInt16 sd_folder_name_index;
		public UInt32 SD_file_saved_sectors;
		public UInt32 SD_file_sector_size;
		public UInt16 system_time_year;
		public byte system_time_month;
		public byte system_time_day;
		public byte system_time_hour;
		public byte system_time_minute;
		public byte system_time_second;
		public byte system_time_unused_1;
		public UInt16 system_time_mSecond;
		public UInt16 system_time_unused_2;

		public UInt16 FG_compensation_DA_X;
		public UInt16 FG_compensation_DA_Y;
		public UInt16 FG_compensation_DA_Z;
		public UInt16 FG_accelerometer_AD_X;
		public UInt16 FG_accelerometer_AD_Y;
		public UInt16 FG_accelerometer_AD_Z;
		public UInt16 FG_pressure_AD;
		public UInt16 FG_sampling_frequency;
		public UInt32 FG_AD_X;
		public UInt32 FG_AD_Y;
		public UInt32 FG_AD_Z;
		public UInt16 FG_SD_AD_data_sector_size_per_header;
		public UInt16 FGX_angle;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
		public char[] FG_SN;
		/// <summary>
		/// A single char field also marshals as one byte under the default Ansi charset, so these
		/// four fields occupy four bytes.
		/// </summary>
		public char FGX_orientation;
		public char unused_20;
		public char unused_21;
		public char unused_22;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
		public char[] SSID_name;
		public UInt32 wifi_ch_num;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
		public char[] wifi_pw;
		public UInt32 server_ip;
		public UInt32 server_port_num;
		public UInt32 local_ip;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 168)]
		public char[] unused_bytes;
		public char unused_997;
		public char unused_998;
		public char unused_999;
		/// <summary>
		/// Last field of the layout, so it sits at the final byte of the marshaled header.
		/// </summary>
		public char checksum;



	}



	/// <summary>
	/// Stored as a byte, so each code fits in one wire byte; a member with no explicit value takes
	/// the previous member's value plus one.
	/// </summary>
	public enum ToolCommand : byte
	{
		//Combined settings
		RESET,//0
		/// <summary>
		/// Implicit numbering gives E_ZERO_MODE = 1 through E_SET_GAIN_3 = 8 and
		/// DISABLE_LOCAL_BYPASS = 14.
		/// </summary>
		E_ZERO_MODE,
		E_CAL_L_MODE,
		E_CAL_H_MODE,
		E_LOG_MODE,
		E_SET_GAIN_0,
		E_SET_GAIN_1,
		E_SET_GAIN_2, //7
		E_SET_GAIN_3,
		TURN_INTERNAL_VRF_ON,
		TURN_INTERNAL_VRF_OFF,
		TURN_EXTERNAL_VRF_ON,
		TURN_EXTERNAL_VRF_OFF,
		ENABLE_LOCAL_BYPASS,
		DISABLE_LOCAL_BYPASS, //14
		
		/// <summary>
		/// Setting 16 explicitly leaves code 15 with no name.
		/// </summary>
		USE_EXTERNAL_SYNC=16, //16

		USE_INTERNAL_SYNC,//17

		ACQUISITION_START,//18
		ACQUISITION_STOP,
		/// <summary>
		/// ACQUISITION_STOP is 19, so 20 stays unassigned; the members that follow run 22, 23, 24
		/// and SET_CHANNEL_ENABLE = 25.
		/// </summary>
		SET_SAMPLING_FREQUENCY=21,//21
		SET_CHANNEL_INPUT_GAIN_LPF,
		SET_CH_DAC,
		DAC_COMPENSATION,
		SET_CHANNEL_ENABLE,
        /// <summary>
        /// Codes 26–41 are unassigned; counting on from 42 gives ECHO_RESPONSE = 44 and
        /// SET_SYS_INFO = 45.
        /// </summary>
        SET_FILENAME=42,//42
		SEND_PC_TIME,//43
		ECHO_RESPONSE,
		SET_SYS_INFO,//45
		/// <summary>
		/// Code 46 is skipped; counting from 47 reaches GAIN_CALIBRATION = 54, then 55 is skipped
		/// before the explicit 56.
		/// </summary>
		SEND_HEADER=47,//47
		RESPOND_WIRELESS_POLL,//48
		ENABLE_WIRELESS_POLL,
		DISABLE_WIRELESS_POLL,
		AUTO_OFFSET, //autoCalibration
        AUTO_OFFSET_GAIN,
		WRITE_USR_COMMENTS,//53
		GAIN_CALIBRATION,
		SET_ENABLE_WIRELESS_SEND=56,//56
		SELECT_WIRELESS_UNIT,//57
		/// <summary>
		/// Counting from 64 reaches ENABLE_DISABLE_COIL_DRV = 69, so the explicit 70 on the
		/// next-but-one line matches the implicit value, and 71 is ACQ_SEQUENCE_STOP.
		/// </summary>
		SYSTEM_INFO_DETECT=64,
		DISCONNECT_UNIT,
		ENABLE_DISABLE_DATA_STREAMING,
		SET_ACQUIRE_SEQUENCE_STARTING_TIME,
		SET_ACQUIRE_SEQUENCE_FRAME,
		ENABLE_DISABLE_COIL_DRV,
		ACQ_SEQUENCE_START=70,
		ACQ_SEQUENCE_STOP,
		/// <summary>
		/// From 72, implicit values give TURN_LEDS_ON_OFF = 73, TURN_POWER_OFF = 74, SELECT_GPS_ANT
		/// = 79, SEND_DEBUG_INFO = 80 and START_STOP_GPS_SIG_MONITORING = 81, so the explicit 82 on
		/// the next setting matches.
		/// </summary>
		ENABLE_DISABLE_CAL_DRV=72,
		TURN_LEDS_ON_OFF,
		TURN_POWER_OFF,
		TURN_KEY_LOCK_ON_OFF,
		DISABLE_ENABLE_GPS_PWR,
		DISABLE_ENABLE_OCCO_PWR,
		DISABLE_ENABLE_12V_PWR,
		SELECT_GPS_ANT,
        SEND_DEBUG_INFO,
		START_STOP_GPS_SIG_MONITORING,
		/// <summary>
		/// Counting from 82 gives FG_GET_INFO = 83, DISABLE_ENABLE_FG = 85 and
		/// RESET_WIFI_TO_FACTORY = 89.
		/// </summary>
		ENABLE_DISABLE_SAVING_SYS_SETTING=82,
		FG_GET_INFO,
		FG_XYZ_COMPENSATION,
		DISABLE_ENABLE_FG,//85
		SET_WIFI_PARA,
		READ_WIFI_PARA,
		REBOOT_WIFI,
		RESET_WIFI_TO_FACTORY,
		
		/// <summary>
		/// Codes 90–95 are unassigned; this block runs from 96 to SET_WIFI_AUTO_CON = 103.
		/// </summary>
		SWITCH_WI232_WIFI=(byte)96,
		TURN_OFF_ON_WI232,
		TURN_OFF_ON_WIFI, //98
		TURN_OFF_ON_WI232_WIFI_POWER_SAVING_MODE,
		SEND_BACK_AVAILABLE_WIFI_NETWORKS,
		SEND_BACK_WIFI_STATUS,
		EXE_WIFI_CONSOLE_COMMAND,
		SET_WIFI_AUTO_CON,

		// Names the callers use for the commands above
		READ_ACQ = ACQUISITION_START,
		READ_STOP = ACQUISITION_STOP,
		ACQ_OFF = ACQUISITION_STOP,
		RS232_SetSCALERS = SET_SAMPLING_FREQUENCY,
		RS232_SetChannelSettings = SET_CHANNEL_INPUT_GAIN_LPF,
		RS232_SetInCAL_Value = SET_CH_DAC,
		SET_DAC_AND_GET_DATA = SET_CH_DAC,
		RS232_SetChEnable = SET_CHANNEL_ENABLE,
		unitSD_acquisition_setup = SET_FILENAME,
		RS232_SetTime = SEND_PC_TIME,
		WRITE_TYPE = SEND_PC_TIME,
		TOOL_CMD_SYS_WRITE = SET_SYS_INFO,
		READ_TYPE = SEND_HEADER,
		RS232_GetHeader = SEND_HEADER,
		TOOL_CMD_SYS_READ = SEND_HEADER,
		get_acquire_sequence_setting = SEND_HEADER,
		RS232_DC_Removal = AUTO_OFFSET,
		RS232_setCHGain_Offset = AUTO_OFFSET_GAIN,
		TOOL_CMD_ACQ_PARAS = WRITE_USR_COMMENTS,
		SET_WIRELESS_ID = SELECT_WIRELESS_UNIT,
		TOOL_CMD_SENSOR_DETECT = SYSTEM_INFO_DETECT,
		READ_DISCONNECT = DISCONNECT_UNIT,
		WRITE_STREAMING = ENABLE_DISABLE_DATA_STREAMING,
		ACQ_ON = ENABLE_DISABLE_DATA_STREAMING,
		WriteAcquisitionSequenceControl = SET_ACQUIRE_SEQUENCE_STARTING_TIME,
		WriteAcquisitionSequenceFrameContent = SET_ACQUIRE_SEQUENCE_FRAME,
		RS232_SetDrive_Enable = ENABLE_DISABLE_COIL_DRV,
		CMD_START_SEQUENCE = ACQ_SEQUENCE_START,
		CMD_STOP_SEQUENCE = ACQ_SEQUENCE_STOP,
		RS232_SetInCalSource = ENABLE_DISABLE_CAL_DRV,
		GPS_INT_ONOFF = TURN_LEDS_ON_OFF,
		GPS_EXT_ONOFF = TURN_KEY_LOCK_ON_OFF,
		MAIN_POWER_ONOFF = TURN_POWER_OFF,
		GPS_INT_POWER = DISABLE_ENABLE_GPS_PWR,
		OCO_PWON = DISABLE_ENABLE_OCCO_PWR,
		GPS_EXT_POWER = DISABLE_ENABLE_12V_PWR,
		MAIN_GPS_SEL = SELECT_GPS_ANT,
		SAVE_COMMAND = ENABLE_DISABLE_SAVING_SYS_SETTING,
		RS232_SetFLUX_Compensation = DISABLE_ENABLE_FG,
		GENERAL_COMMAND = SWITCH_WI232_WIFI,
		CHANGE_USB_WIFI_COMMAND = SWITCH_WI232_WIFI,
		WIFI_SCAN_NETWORKS = SEND_BACK_AVAILABLE_WIFI_NETWORKS,
		WIFI_GET_STATUS = SEND_BACK_WIFI_STATUS,
		SEND_CMD_TO_PORT_2 = EXE_WIFI_CONSOLE_COMMAND,

		// Wireless network search and WIFI restart, on codes not assigned above
		STOP = 58,
		/// <summary>
		/// Codes 58–62 fall between SELECT_WIRELESS_UNIT (57) and SYSTEM_INFO_DETECT (64), leaving
		/// 63 as the only free code in that range.
		/// </summary>
		SEARCH_VALVATRO_NETWORK = 59,
		READ_VALVATRO_BROADCAST_NETWROK_MSG = 60,
		CLEAR_VALVATRO_BROADCAST_NETWORK_MSG = 61,
		SEND_CMD_TO_PORT2_NO_ACK = 62,
	}

}
