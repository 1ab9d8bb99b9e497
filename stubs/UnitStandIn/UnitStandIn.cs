// Stand-in for the field acquisition unit that QUADATRA drives. The unit is a device these
// machines don't have; this program plays it over TCP on 127.0.0.1 (and over a pseudo-terminal
// with --pty), speaking the unit's protocol with the program's own ToolCommand and HeaderStruct.
// It keeps the unit's state, builds every header from it, answers each request from the request
// and the state, acquires generated sine waves, streams them as KMSH header and KMSD data packets
// while streaming, records them to its SD card (a folder) while SD saving is enabled, runs the
// acquisition sequence it is sent, and answers nothing once it is turned off.
//
//   mono UnitStandIn.exe [port] [--pty] [--sd FOLDER]   (port 8255, the working folder by default)
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;

namespace QUADATRA.StandIn
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            int port = 8255;
            bool pty = false;
            string sd = Environment.CurrentDirectory;
            for (int i = 0; i < args.Length; i++)
            {
                if (args[i] == "--pty")
                    pty = true;
                else if (args[i] == "--sd" && i + 1 < args.Length)
                    sd = args[++i];
                else
                    port = Convert.ToInt32(args[i]);
            }

            Unit unit = new Unit(port, sd);
            TcpListener listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("unit stand-in listening on 127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port);
            if (pty)
            {
                Pty terminal = new Pty();
                unit.Adapter = new WirelessAdapter();
                Console.WriteLine("unit stand-in serial port " + terminal.Name);
                new Thread(() => { while (true) unit.Serve(terminal.Stream, true); }) { IsBackground = true }.Start();
            }
            Console.Out.Flush();
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                client.NoDelay = true;
                new Thread(() =>
                {
                    using (client)
                    {
                        unit.Serve(client.GetStream(), false);
                    }
                }) { IsBackground = true }.Start();
            }
        }
    }

    /// <summary>
    /// A WIFI network around the unit.
    /// </summary>
    public class Network
    {
        public string Bssid, Ssid, Security, Key;
        public int Channel, Rssi;
    }

    public class Unit
    {
        private const int MAX_PACKET = 3999;

        private readonly object stateLock = new object();
        private readonly object sendLock = new object();
        private Stream link;
        private HeaderStruct h;
        private TimeSpan clockOffset = TimeSpan.Zero;
        private bool acquiring;
        private bool poweredOff;
        private uint packetCounter;
        private uint headerCounter;
        private readonly double[] dcLevel = { 120, -80, 200, -150, 60, -30 };   // mV at the inputs
        private readonly double[] amplitude = { 400, 300, 200, 150, 100, 50 };  // mV
        private readonly int tcpPort;

        // SD card: a folder; a file holds header pages, each followed by a block of samples
        private readonly string sdFolder;
        private FileStream sdFile;
        private long sdBlockLeft;
        private readonly uint sdTotalSectors;

        // acquisition sequence: the start request and the frame requests as they came
        private byte[] sequenceStart = new byte[18];
        private readonly byte[][] frames = new byte[ConstDefinition.MAX_NUM_ACQUIRE_SEQUENCE][];
        private int sequenceRun;    // a start or a stop ends the sequence that runs

        // unit WIFI module
        public readonly List<Network> Networks = new List<Network>
        {
            new Network { Bssid = "00:1d:c9:10:20:30", Ssid = "FieldCamp", Channel = 6, Rssi = -52, Security = "WPA2-PERSONAL", Key = "geophysics" },
            new Network { Bssid = "00:1d:c9:40:50:60", Ssid = "SurveyOpen", Channel = 11, Rssi = -74, Security = "NONE", Key = "" },
        };
        private string wifiProfileSsid = "";
        private bool wifiProfileAdhoc;
        private string wifiKey = "";
        private bool wifiDhcp = true;
        private string wifiStaticIp = "";
        private string wifiSubnet = "255.255.255.0";
        private string wifiGateway = "192.168.1.1";
        private Network wifiJoined;

        // local wireless network search
        private bool searchAnswered = true;

        public Unit(int port, string sd)
        {
            tcpPort = port;
            sdFolder = sd;
            h.packet_starting_flag = "KMSH".ToCharArray();
            h.VALVATRO_SN = text("VT820-12-0034", 16);
            h.host_WI_network_address = 0x0100;
            h.VALVATRO_netwrok_address = 0x1234;
            h.VALVATRO_netwrok_address_mask = 0xFFFF;
            h.network_mode = 1;
            h.firmware_version = 20;
            h.fpga_version = 0x41;
            h.sampling_frequency = 1000;
            h.sensor_SN_1 = text("COIL-1001", 16);
            h.sensor_SN_2 = text("COIL-1002", 16);
            h.sensor_SN_3 = text("COIL-1003", 16);
            h.sensor_SN_4 = text("EL-2001", 16);
            h.sensor_SN_5 = text("EL-2002", 16);
            h.sensor_SN_6 = text("", 16);
            h.sensor_orientation = "XYZXY-".ToCharArray();
            h.sensor_ID = new byte[] { 1, 1, 1, 2, 2, 0 };
            h.sensor_angle_1 = 0; h.sensor_angle_2 = 90; h.sensor_angle_4 = 0; h.sensor_angle_5 = 90;
            h.sensor_distance_4 = 50; h.sensor_distance_5 = 50;
            h.AD_ctrl_word = 0x1F;
            h.DA_offset_value_1 = h.DA_offset_value_2 = h.DA_offset_value_3 = 32768;
            h.DA_offset_value_4 = h.DA_offset_value_5 = h.DA_offset_value_6 = 32768;
            h.DA_CAL_value = 13107;   // 500 mV
            h.DA_SENSOR_value = 0;
            h.SD_file_name = text("/survey/site01", 64);
            h.SD_file_sector_size = 46240;
            h.SD_file_limit_num = 10;
            h.SD_file_index = 1;
            h.SD_freeSpace = 14500000;
            h.SD_percent_freeSpace = 92;
            sdTotalSectors = h.SD_freeSpace / 92 * 100;
            h.SD_AD_data_sector_size_per_header = (ushort)ConstDefinition.NUM_OF_AD24_SECTOR_PER_HEADER;
            h.ch_gain_cal_table = text("", 144);
            h.user_comments = text("", 128);
            h.AD_send_available_RX_buffers = (uint)ConstDefinition.TOTAL_NUM_OF_RX_BUFFER_SINGLE;
            h.AD_save_avaible_512_pages = (uint)ConstDefinition.TOTAL_NUM_OF_SAVING_PAGES_SINGLE;
            h.FG_SN = text("FG-3001", 16);
            h.FGX_orientation = 'N';
            h.FGX_angle = 0;
            h.FG_sampling_frequency = 250;
            h.FG_compensation_DA_X = h.FG_compensation_DA_Y = h.FG_compensation_DA_Z = 32767;
            h.SSID_name = text("", 32);
            h.wifi_pw = text("", 32);
            // The GPS position text is fixed and never updated; no receiver is read.
            h.GPS_pos_info = text("5130.006957,N,11402.688290,W,", 32);
            h.GPS_sync_clk = "100.0000".ToCharArray();
            h.unused_bytes = new char[168];
            h.status = ConstDefinition.mask_BIT2_POS_SYNC | ConstDefinition.mask_BIT3_3D_FIXED
                | ConstDefinition.mask_BIT39_SD_MOUNTED_SUCCESS | ConstDefinition.mask_BIT54_INDICATION_FG_CONNECTED;
        }

        private static char[] text(string s, int size)
        {
            char[] c = new char[size];
            for (int i = 0; i < s.Length && i < size; i++)
                c[i] = s[i];
            return c;
        }

        private static string text(char[] c)
        {
            return new string(c).TrimEnd('\0');
        }

        public static byte checksumOf(byte[] buffer, int length)
        {
            int sum = 0;
            for (int i = 0; i < length - 1; i++)
                sum += buffer[i];
            return (byte)((ConstDefinition.CHECKSUM - sum) & 0xFF);
        }

        public static bool checksumOK(byte[] buffer, int length)
        {
            int sum = 0;
            for (int i = 0; i < length; i++)
                sum += buffer[i];
            return (sum & 0xFF) == ConstDefinition.CHECKSUM;
        }

        private static byte[] sealedReply(params byte[] body)
        {
            byte[] reply = new byte[body.Length + 1];
            Array.Copy(body, reply, body.Length);
            reply[body.Length] = checksumOf(reply, reply.Length);
            return reply;
        }

        private static byte[] ack(byte code)
        {
            return sealedReply(code);
        }

        private DateTime unitTime
        {
            get { return DateTime.UtcNow + clockOffset; }
        }

        private bool fluxgateEnabled
        {
            get { return (h.status & ConstDefinition.SYSTEM_STATUS_FLUXGAGE_IS_ENABLED) != 0; }
        }

        private bool streaming      // what is acquired goes to the link
        {
            get { return (h.status & ConstDefinition.mask_BIT29_ACQ_ENABLE_MSG) != 0; }
        }

        private void setBit(ulong mask, bool on)
        {
            h.status = on ? h.status | mask : h.status & ~mask;
        }

        //******************************************************************
        // The header as the unit sends it
        //******************************************************************
        private static byte[] toBytes(HeaderStruct header)
        {
            int size = Marshal.SizeOf(typeof(HeaderStruct));
            byte[] bytes = new byte[size];
            IntPtr p = Marshal.AllocHGlobal(size);
            // a char array is marshalled as text up to its first NUL: the rest stays as it was
            Marshal.Copy(bytes, 0, p, size);
            Marshal.StructureToPtr(header, p, false);
            Marshal.Copy(p, bytes, 0, size);
            Marshal.FreeHGlobal(p);
            return bytes;
        }

        /// <summary>
        /// The header in wire order. The program's own reader swaps exactly the fields that the
        /// unit sends big-endian, and a swap undoes itself, so running it over the native bytes
        /// gives the fields in wire order.
        /// </summary>
        public byte[] headerBytes()
        {
            HeaderStruct header;
            lock (stateLock)
            {
                DateTime now = unitTime;
                h.packet_length = ConstDefinition.HEADER_BYTE_SIZE;
                h.send_header_packet_ID = headerCounter++;
                h.send_packet_ID = packetCounter;
                h.GPS_time_info = text("DA," + now.ToString("HHmmss") + ".000," + now.ToString("dd,MM,yyyy"), 24);
                h.first_sample_acq_time = (ulong)(now.Millisecond * 100000L);
                h.system_time_year = (ushort)now.Year;
                h.system_time_month = (byte)now.Month;
                h.system_time_day = (byte)now.Day;
                h.system_time_hour = (byte)now.Hour;
                h.system_time_minute = (byte)now.Minute;
                h.system_time_second = (byte)now.Second;
                h.system_time_mSecond = (ushort)now.Millisecond;
                // Temperature, supply current and rail readings are set codes here, the
                // temperature only stepping with the clock second, where a working unit reports
                // what it measures.
                h.AD_main_temperature = (ushort)(252 + now.Second % 3);   // about 30 C
                h.AD_SYS_I = 189;                                            // about 300 mA
                h.AD_SYS_V = 343;                                            // about 12.6 V
                h.AD_P11V = 580;
                h.AD_N11V = 865;
                h.FG_accelerometer_AD_X = 512; h.FG_accelerometer_AD_Y = 512; h.FG_accelerometer_AD_Z = 827;
                h.FG_pressure_AD = 15500;
                h.FG_AD_X = (uint)(fieldNT(0, 0) / (ConstDefinition.FG_AD32_nT_coef_default * 256));
                h.FG_AD_Y = (uint)(fieldNT(1, 0) / (ConstDefinition.FG_AD32_nT_coef_default * 256));
                h.FG_AD_Z = (uint)(fieldNT(2, 0) / (ConstDefinition.FG_AD32_nT_coef_default * 256));
                h.SSID_name = text(wifiJoined != null ? wifiJoined.Ssid : "", 32);
                h.wifi_ch_num = (uint)(wifiJoined != null ? wifiJoined.Channel : 0);
                h.server_port_num = (uint)tcpPort;
                h.local_ip = ipWord(wifiIp);
                h.server_ip = ipWord(wifiJoined != null ? "192.168.1.1" : "");
                header = h;
            }
            byte[] native = toBytes(header);
            HeaderStruct swapped = new HeaderStruct();
            ComputedHeader unused = new ComputedHeader();
            dataFunctions.retrieveHeaderFromBuffer(ref native, native.Length, ref swapped, ref unused);
            byte[] wire = toBytes(swapped);
            wire[wire.Length - 1] = checksumOf(wire, wire.Length);
            return wire;
        }

        private static uint ipWord(string ip)
        {
            IPAddress address;
            if (!IPAddress.TryParse(ip, out address))
                return 0;
            byte[] b = address.GetAddressBytes();
            return (uint)(b[0] | b[1] << 8 | b[2] << 16 | b[3] << 24);
        }

        //******************************************************************
        // Requests
        //******************************************************************
        private static readonly Dictionary<ToolCommand, int> requestLength = new Dictionary<ToolCommand, int>
        {
            { ToolCommand.ACQUISITION_START, 2 }, { ToolCommand.ACQUISITION_STOP, 2 },
            { ToolCommand.SET_SAMPLING_FREQUENCY, 6 }, { ToolCommand.SET_CHANNEL_INPUT_GAIN_LPF, 10 },
            { ToolCommand.SET_CH_DAC, 5 }, { ToolCommand.SET_CHANNEL_ENABLE, 3 },
            { ToolCommand.SEND_PC_TIME, 26 }, { ToolCommand.SET_SYS_INFO, 173 }, { ToolCommand.SEND_HEADER, 2 },
            { ToolCommand.AUTO_OFFSET, 5 }, { ToolCommand.AUTO_OFFSET_GAIN, 5 }, { ToolCommand.WRITE_USR_COMMENTS, 130 },
            { ToolCommand.GAIN_CALIBRATION, 2 }, { ToolCommand.SELECT_WIRELESS_UNIT, 5 },
            { ToolCommand.STOP, 5 }, { ToolCommand.SEARCH_VALVATRO_NETWORK, 4 },
            { ToolCommand.READ_VALVATRO_BROADCAST_NETWROK_MSG, 4 }, { ToolCommand.CLEAR_VALVATRO_BROADCAST_NETWORK_MSG, 2 },
            { ToolCommand.SEND_CMD_TO_PORT2_NO_ACK, 2 }, { ToolCommand.SYSTEM_INFO_DETECT, 2 },
            { ToolCommand.DISCONNECT_UNIT, 2 }, { ToolCommand.ENABLE_DISABLE_DATA_STREAMING, 3 },
            { ToolCommand.SET_ACQUIRE_SEQUENCE_STARTING_TIME, 18 }, { ToolCommand.SET_ACQUIRE_SEQUENCE_FRAME, 95 },
            { ToolCommand.ENABLE_DISABLE_COIL_DRV, 3 }, { ToolCommand.ACQ_SEQUENCE_START, 3 }, { ToolCommand.ACQ_SEQUENCE_STOP, 2 },
            { ToolCommand.ENABLE_DISABLE_CAL_DRV, 3 }, { ToolCommand.TURN_LEDS_ON_OFF, 3 }, { ToolCommand.TURN_POWER_OFF, 2 },
            { ToolCommand.TURN_KEY_LOCK_ON_OFF, 3 }, { ToolCommand.DISABLE_ENABLE_GPS_PWR, 3 },
            { ToolCommand.DISABLE_ENABLE_OCCO_PWR, 3 }, { ToolCommand.DISABLE_ENABLE_12V_PWR, 3 },
            { ToolCommand.SELECT_GPS_ANT, 3 }, { ToolCommand.START_STOP_GPS_SIG_MONITORING, 3 },
            { ToolCommand.ENABLE_DISABLE_SAVING_SYS_SETTING, 3 }, { ToolCommand.FG_GET_INFO, 2 },
            { ToolCommand.FG_XYZ_COMPENSATION, 3 }, { ToolCommand.DISABLE_ENABLE_FG, 3 },
            { ToolCommand.SWITCH_WI232_WIFI, 3 }, { ToolCommand.TURN_OFF_ON_WI232, 3 }, { ToolCommand.TURN_OFF_ON_WIFI, 3 },
            { ToolCommand.TURN_OFF_ON_WI232_WIFI_POWER_SAVING_MODE, 3 },
            { ToolCommand.SEND_BACK_AVAILABLE_WIFI_NETWORKS, 2 }, { ToolCommand.SEND_BACK_WIFI_STATUS, 2 },
        };

        private static int readByte(Stream s)
        {
            int b = s.ReadByte();
            if (b < 0)
                throw new EndOfStreamException();
            return b;
        }

        private static void readFully(Stream s, byte[] buffer, int offset, int count)
        {
            while (count > 0)
            {
                int n = s.Read(buffer, offset, count);
                if (n <= 0)
                    throw new EndOfStreamException();
                offset += n;
                count -= n;
            }
        }

        /// <summary>
        /// Serves one link until it closes: frames each request by its code, checks its checksum
        /// and answers it.
        /// </summary>
        public void Serve(Stream s, bool serial)
        {
            lock (sendLock)
            {
                link = s;
            }
            try
            {
                byte[] request = new byte[512];
                while (true)
                {
                    int code = readByte(s);
                    lock (sendLock)
                    {
                        link = s;   // answers go back on the link the request came on
                    }
                    if (serial && code == 0xFF && Adapter != null)
                    {
                        Adapter.Frame(s, this);
                        continue;
                    }
                    request[0] = (byte)code;
                    int length;
                    if (code == (int)ToolCommand.SET_FILENAME)
                    {
                        readFully(s, request, 1, 10);
                        length = 12 + request[10];
                        readFully(s, request, 11, length - 11);
                    }
                    else if (code == (int)ToolCommand.EXE_WIFI_CONSOLE_COMMAND)
                    {
                        readFully(s, request, 1, 1);
                        length = request[1] + 3;
                        readFully(s, request, 2, length - 2);
                    }
                    else if (requestLength.TryGetValue((ToolCommand)code, out length))
                    {
                        readFully(s, request, 1, length - 1);
                    }
                    else
                    {
                        continue;   // not a command: skip the byte
                    }
                    if (!checksumOK(request, length) || poweredOff)
                    {
                        continue;
                    }
                    byte[] copy = new byte[length];
                    Array.Copy(request, copy, length);
                    byte[] reply = Handle(copy);
                    if (reply != null)
                    {
                        send(reply);
                    }
                }
            }
            catch (Exception)
            {
                // the link closed
            }
            lock (sendLock)
            {
                if (link == s)
                {
                    acquiring = false;
                    link = null;
                }
            }
        }

        public void Reply(byte[] bytes)
        {
            send(bytes);
        }

        private void send(byte[] bytes)
        {
            lock (sendLock)
            {
                if (link != null)
                {
                    try
                    {
                        link.Write(bytes, 0, bytes.Length);
                        link.Flush();
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Answers one request; null where the unit sends nothing back.
        /// </summary>
        public byte[] Handle(byte[] r)
        {
            ToolCommand code = (ToolCommand)r[0];
            switch (code)
            {
                case ToolCommand.SEND_HEADER:
                case ToolCommand.FG_GET_INFO:
                    return headerBytes();

                case ToolCommand.SYSTEM_INFO_DETECT:
                    lock (stateLock)
                    {
                        // an input with no sensor set that carries a signal is taken for a coil (ID 3);
                        // the others keep their sensor ID
                        for (int ch = 0; ch < 6; ch++)
                            if (h.sensor_ID[ch] == 0 && amplitude[ch] > 0)
                                h.sensor_ID[ch] = 3;
                    }
                    return headerBytes();

                case ToolCommand.ACQUISITION_START:
                    startAcquisition(true);
                    return ack(r[0]);

                case ToolCommand.ACQUISITION_STOP:
                    stopAcquisition();
                    return ack(r[0]);

                case ToolCommand.ENABLE_DISABLE_DATA_STREAMING:
                    // the program drains what arrives in the first 10 ms after this request,
                    // so the ack comes later
                    if (r[1] == 0)
                        stopAcquisition();
                    Thread.Sleep(60);
                    send(ack(r[0]));
                    if (r[1] != 0)
                        startAcquisition(true);
                    return null;

                case ToolCommand.DISCONNECT_UNIT:
                    stopAcquisition();
                    return null;

                case ToolCommand.SEND_PC_TIME:
                    {
                        string t = Encoding.ASCII.GetString(r, 1, 24);  // DA,hhmmss.000,DD,MM,YYYY
                        DateTime pc = new DateTime(Convert.ToInt32(t.Substring(20, 4)), Convert.ToInt32(t.Substring(17, 2)),
                            Convert.ToInt32(t.Substring(14, 2)), Convert.ToInt32(t.Substring(3, 2)),
                            Convert.ToInt32(t.Substring(5, 2)), Convert.ToInt32(t.Substring(7, 2)));
                        lock (stateLock)
                        {
                            clockOffset = pc - DateTime.UtcNow;
                            setBit(1UL << 51, true);
                        }
                        return null;
                    }

                case ToolCommand.SET_CHANNEL_ENABLE:
                    lock (stateLock) h.AD_ctrl_word = (uint)(r[1] & 0x3F);
                    return ack(r[0]);

                case ToolCommand.DISABLE_ENABLE_FG:
                    lock (stateLock) setBit(ConstDefinition.SYSTEM_STATUS_FLUXGAGE_IS_ENABLED, r[1] != 0);
                    return ack(r[0]);

                case ToolCommand.SET_CHANNEL_INPUT_GAIN_LPF:
                    lock (stateLock) h.ch_setting = BitConverter.ToUInt64(r, 1);
                    return ack(r[0]);

                case ToolCommand.SET_CH_DAC:
                    {
                        ushort value = (ushort)(r[2] | r[3] << 8);
                        lock (stateLock)
                        {
                            switch (r[1])
                            {
                                case 0: h.DA_offset_value_1 = value; break;
                                case 1: h.DA_offset_value_2 = value; break;
                                case 2: h.DA_offset_value_3 = value; break;
                                case 3: h.DA_offset_value_4 = value; break;
                                case 4: h.DA_offset_value_5 = value; break;
                                case 5: h.DA_offset_value_6 = value; break;
                                case 6: h.DA_CAL_value = value; break;
                                case 7: h.DA_SENSOR_value = value; break;
                                default: return null;
                            }
                        }
                        return ack(r[0]);
                    }

                case ToolCommand.ENABLE_DISABLE_CAL_DRV:
                    lock (stateLock) setBit(ConstDefinition.mask_BIT44_TOGGLE_CAL_INDICATOR, r[1] != 0);
                    return ack(r[0]);

                case ToolCommand.ENABLE_DISABLE_COIL_DRV:
                    lock (stateLock) setBit(ConstDefinition.mask_BIT38_COIL_DRV, r[1] != 0);
                    return ack(r[0]);

                case ToolCommand.SET_SAMPLING_FREQUENCY:
                    lock (stateLock)
                    {
                        h.sampling_frequency = (uint)(r[1] << 24 | r[2] << 16 | r[3] << 8 | r[4]);
                        if (fluxgateEnabled)
                            h.FG_sampling_frequency = (ushort)h.sampling_frequency;
                    }
                    return ack(r[0]);

                case ToolCommand.AUTO_OFFSET:
                case ToolCommand.AUTO_OFFSET_GAIN:
                    return sealedReply(r[0], autoOffset(code == ToolCommand.AUTO_OFFSET_GAIN, r[1]) ? (byte)1 : (byte)0);

                case ToolCommand.SET_FILENAME:
                    lock (stateLock)
                    {
                        setBit(ConstDefinition.mask_BIT28_SD_SAVING_DISABLED, (r[1] & 0x01) == 0);
                        h.SD_file_sector_size = (uint)(r[2] << 24 | r[3] << 16 | r[4] << 8 | r[5]);
                        h.SD_file_limit_num = (uint)(r[6] << 24 | r[7] << 16 | r[8] << 8 | r[9]);
                        h.SD_file_name = text(Encoding.ASCII.GetString(r, 11, r[10]), 64);
                        h.SD_file_index = 1;
                        setBit(ConstDefinition.mask_BIT6, false);
                    }
                    return ack(r[0]);

                case ToolCommand.SET_SYS_INFO:
                    lock (stateLock) setSystemInformation(r);
                    return ack(r[0]);

                case ToolCommand.WRITE_USR_COMMENTS:
                    lock (stateLock) h.user_comments = text(Encoding.ASCII.GetString(r, 1, 128), 128);
                    return ack(r[0]);

                case ToolCommand.TURN_LEDS_ON_OFF:      // 1 turns the LEDs off
                    lock (stateLock) setBit(ConstDefinition.mask_BIT8_LED, r[1] != 0);
                    return ack(r[0]);

                case ToolCommand.TURN_KEY_LOCK_ON_OFF:  // status bit 9: keypad locked
                    lock (stateLock) setBit(1UL << 9, r[1] != 0);
                    return ack(r[0]);

                case ToolCommand.SELECT_WIRELESS_UNIT:  // [save flag][the adapter's host address]
                    lock (stateLock) h.host_WI_network_address = (ushort)(r[2] << 8 | r[3]);
                    return ack(r[0]);

                case ToolCommand.SET_ACQUIRE_SEQUENCE_STARTING_TIME:
                    lock (stateLock) sequenceStart = r;
                    return ack(r[0]);

                case ToolCommand.SET_ACQUIRE_SEQUENCE_FRAME:
                    lock (stateLock)
                        if (r[1] < frames.Length)
                            frames[r[1]] = r;
                    return ack(r[0]);

                case ToolCommand.SELECT_GPS_ANT:
                    return ack(r[0]);

                case ToolCommand.ENABLE_DISABLE_SAVING_SYS_SETTING:
                    lock (stateLock) setBit(ConstDefinition.mask_BIT52_RECORD_SETTING_FILE_SAVING, r[1] != 0);
                    return ack(r[0]);

                case ToolCommand.DISABLE_ENABLE_GPS_PWR:
                    lock (stateLock) setBit(ConstDefinition.mask_BIT46_GPS_POWER_OFF_MSG, r[1] != 0);
                    return ack(r[0]);

                case ToolCommand.DISABLE_ENABLE_OCCO_PWR:
                    lock (stateLock) setBit(ConstDefinition.mask_BIT47_OCCOM_POWER_OFF_MSG, r[1] == 0);
                    return ack(r[0]);

                case ToolCommand.DISABLE_ENABLE_12V_PWR:
                    lock (stateLock) setBit(1UL << 48, r[1] != 0);
                    return ack(r[0]);

                case ToolCommand.TURN_OFF_ON_WIFI:
                    lock (stateLock) setBit(ConstDefinition.mask_BIT62_WIFI_POWER_OFF_MSG, r[1] != 0);
                    return ack(r[0]);

                case ToolCommand.TURN_OFF_ON_WI232:
                    lock (stateLock) setBit(ConstDefinition.mask_BIT63_WL_RS232_POWER_OFF_MSG, r[1] != 0);
                    return ack(r[0]);

                case ToolCommand.TURN_OFF_ON_WI232_WIFI_POWER_SAVING_MODE:
                case ToolCommand.START_STOP_GPS_SIG_MONITORING:
                    return ack(r[0]);

                case ToolCommand.GAIN_CALIBRATION:
                    // The calibration waits 300 ms and stores a table built from the fixed
                    // gainError figures; nothing is measured.
                    Thread.Sleep(300);
                    lock (stateLock) h.ch_gain_cal_table = text(gainTable(), 144);
                    return ack(r[0]);

                case ToolCommand.FG_XYZ_COMPENSATION:
                    lock (stateLock)
                    {
                        // the compensation DAs that take off the static field, or none
                        double[] earth = { 18000, 2500, 52000 };
                        ushort[] da = new ushort[3];
                        for (int k = 0; k < 3; k++)
                            da[k] = (ushort)(r[1] != 0 ? Math.Max(0, Math.Min(65535, 32767 + Math.Round(earth[k] / ConstDefinition.FG_DA_nT_coef_default))) : 32767);
                        h.FG_compensation_DA_X = da[0]; h.FG_compensation_DA_Y = da[1]; h.FG_compensation_DA_Z = da[2];
                    }
                    return ack(r[0]);

                case ToolCommand.SWITCH_WI232_WIFI:
                    lock (stateLock) setBit(ConstDefinition.mask_BIT30_WIFI_BUILD_BOOT_IMAGE_SEL, r[1] != 0);
                    return ack(r[0]);

                case ToolCommand.TURN_POWER_OFF:        // the ack is the last thing it sends
                    lock (stateLock) sequenceRun++;
                    stopAcquisition();
                    poweredOff = true;
                    return ack(r[0]);

                case ToolCommand.ACQ_SEQUENCE_START:    // status bit 40: sequence enabled
                case ToolCommand.ACQ_SEQUENCE_STOP:
                    {
                        int run;
                        lock (stateLock)
                        {
                            run = ++sequenceRun;
                            h.acq_sequence_frame_index = code == ToolCommand.ACQ_SEQUENCE_START ? r[1] : (byte)0;
                            setBit(1UL << 40, code == ToolCommand.ACQ_SEQUENCE_START);
                        }
                        if (code == ToolCommand.ACQ_SEQUENCE_START)
                            new Thread(() => runSequence(run, r[1])) { IsBackground = true }.Start();
                        return ack(r[0]);
                    }

                case ToolCommand.SEND_BACK_AVAILABLE_WIFI_NETWORKS:
                    return Encoding.ASCII.GetBytes(wifiScan());

                case ToolCommand.SEND_BACK_WIFI_STATUS:
                    return Encoding.ASCII.GetBytes(wifiStatus());

                case ToolCommand.EXE_WIFI_CONSOLE_COMMAND:
                    return Encoding.ASCII.GetBytes(wifiCommand(Encoding.ASCII.GetString(r, 2, r[1])));

                case ToolCommand.SEND_CMD_TO_PORT2_NO_ACK:
                    wifiConnect();
                    return null;

                case ToolCommand.STOP:
                    stopAcquisition();
                    return null;

                case ToolCommand.SEARCH_VALVATRO_NETWORK:
                    searchAnswered = false;
                    return null;

                case ToolCommand.READ_VALVATRO_BROADCAST_NETWROK_MSG:
                    if (searchAnswered)
                        return null;
                    return headerBytes();

                case ToolCommand.CLEAR_VALVATRO_BROADCAST_NETWORK_MSG:
                    searchAnswered = true;
                    return null;
            }
            return null;
        }

        private void setSystemInformation(byte[] r)
        {
            bool snGiven = false;
            for (int i = 1; i <= 16; i++)
                snGiven |= r[i] != 0;
            if (snGiven)
                h.VALVATRO_SN = text(Encoding.ASCII.GetString(r, 1, 16).TrimEnd('\0'), 16);
            h.VALVATRO_netwrok_address = (ushort)(r[17] << 8 | r[18]);
            for (int ch = 0; ch < 6; ch++)
                h.sensor_ID[ch] = r[21 + ch];
            string[] sn = new string[7];
            for (int k = 0; k < 7; k++)
                sn[k] = Encoding.ASCII.GetString(r, 27 + 16 * k, 16).TrimEnd('\0');
            h.sensor_SN_1 = text(sn[0], 16); h.sensor_SN_2 = text(sn[1], 16); h.sensor_SN_3 = text(sn[2], 16);
            h.sensor_SN_4 = text(sn[3], 16); h.sensor_SN_5 = text(sn[4], 16); h.sensor_SN_6 = text(sn[5], 16);
            h.FG_SN = text(sn[6], 16);
            for (int ch = 0; ch < 6; ch++)
                h.sensor_orientation[ch] = (char)r[139 + ch];
            h.FGX_orientation = (char)r[145];
            ushort[] angle = new ushort[7];
            for (int k = 0; k < 7; k++)
                angle[k] = (ushort)(r[146 + 2 * k] << 8 | r[147 + 2 * k]);
            h.sensor_angle_1 = angle[0]; h.sensor_angle_2 = angle[1]; h.sensor_angle_3 = angle[2];
            h.sensor_angle_4 = angle[3]; h.sensor_angle_5 = angle[4]; h.sensor_angle_6 = angle[5];
            h.FGX_angle = angle[6];
            ushort[] distance = new ushort[6];
            for (int k = 0; k < 6; k++)
                distance[k] = (ushort)(r[160 + 2 * k] << 8 | r[161 + 2 * k]);
            h.sensor_distance_1 = distance[0]; h.sensor_distance_2 = distance[1]; h.sensor_distance_3 = distance[2];
            h.sensor_distance_4 = distance[3]; h.sensor_distance_5 = distance[4]; h.sensor_distance_6 = distance[5];
        }

        //******************************************************************
        // Analog front end
        //******************************************************************
        private ushort daOffset(int ch)
        {
            switch (ch)
            {
                case 0: return h.DA_offset_value_1;
                case 1: return h.DA_offset_value_2;
                case 2: return h.DA_offset_value_3;
                case 3: return h.DA_offset_value_4;
                case 4: return h.DA_offset_value_5;
                default: return h.DA_offset_value_6;
            }
        }

        private static readonly int[] stage2Gain = { 1, 4, 16, 62 };

        private int gainOf(int ch)
        {
            return stage2Gain[(int)(h.ch_setting >> (12 + 2 * ch)) & 0x3];
        }

        /// <summary>
        /// The voltage at channel ch's converter at time t, in mV.
        /// </summary>
        public double voltage(int ch, double t)
        {
            int input = (int)(h.ch_setting >> 36) & 0x3;
            if (input == 2)                                     // GND
                return 0;
            if (input == 3)                                     // CAL
            {
                double cal = h.DA_CAL_value * 2500.0 / 65536;
                bool square = (h.status & ConstDefinition.mask_BIT44_TOGGLE_CAL_INDICATOR) != 0;
                return square && (t % 1.0) >= 0.5 ? -cal : cal;
            }
            double offset = 2500.0 - daOffset(ch) * 5000.0 / 65536;  // what the DA takes off
            return gainOf(ch) * (dcLevel[ch] - offset + amplitude[ch] * Math.Sin(2 * Math.PI * (ch + 1) * t));
        }

        /// <summary>
        /// The fluxgate field of axis k (0 X, 1 Y, 2 Z) at time t, in nT, after compensation.
        /// </summary>
        private double fieldNT(int k, double t)
        {
            double[] earth = { 18000, 2500, 52000 };
            ushort[] da = { h.FG_compensation_DA_X, h.FG_compensation_DA_Y, h.FG_compensation_DA_Z };
            return earth[k] - ConstDefinition.FG_DA_nT_coef_default * (da[k] - 32767) + 5 * Math.Sin(2 * Math.PI * 0.5 * t + k);
        }

        private static readonly double[] gainError = { 0.0012, -0.0008, 0.0005, -0.0015, 0.0009, -0.0003 };

        /// <summary>
        /// The measured second-stage gains of each channel, 24 characters a channel.
        /// </summary>
        private string gainTable()
        {
            StringBuilder sb = new StringBuilder();
            for (int ch = 0; ch < 6; ch++)
            {
                string row = "";
                foreach (int g in stage2Gain)
                    row += (g * (1 + gainError[ch] * (1 + g / 62.0))).ToString(g < 10 ? "F3" : "F2") + " ";
                sb.Append(row.PadRight(24).Substring(0, 24));
            }
            return sb.ToString();
        }

        private bool autoOffset(bool setGain, int cycles)
        {
            // The 200 ms wait per cycle is all the time this takes; the offsets are computed from
            // the known dcLevel values, not from readings of the inputs.
            Thread.Sleep(200 * Math.Max(1, cycles));
            lock (stateLock)
            {
                bool inRange = true;
                for (int ch = 0; ch < 6; ch++)
                {
                    if (setGain)
                    {
                        int g = 0;
                        while (g < 3 && stage2Gain[g + 1] * amplitude[ch] < 2000)
                            g++;
                        h.ch_setting = (h.ch_setting & ~(3UL << (12 + 2 * ch))) | ((ulong)g << (12 + 2 * ch));
                    }
                    int code = (int)Math.Round((2500 - dcLevel[ch]) * 65536 / 5000);
                    inRange &= code >= 0 && code <= 65535 && gainOf(ch) * amplitude[ch] < 6000;
                    ushort value = (ushort)Math.Max(0, Math.Min(65535, code));
                    switch (ch)
                    {
                        case 0: h.DA_offset_value_1 = value; break;
                        case 1: h.DA_offset_value_2 = value; break;
                        case 2: h.DA_offset_value_3 = value; break;
                        case 3: h.DA_offset_value_4 = value; break;
                        case 4: h.DA_offset_value_5 = value; break;
                        default: h.DA_offset_value_6 = value; break;
                    }
                }
                return inRange;
            }
        }

        //******************************************************************
        // Acquisition and streaming
        //******************************************************************
        private void startAcquisition(bool toLink)
        {
            lock (stateLock)
            {
                if (acquiring)
                    return;
                acquiring = true;
                setBit(ConstDefinition.mask_BIT0_ACQ_ON, true);
                setBit(ConstDefinition.mask_BIT29_ACQ_ENABLE_MSG, toLink);
                sdBlockLeft = 0;    // each acquisition starts with a header page
            }
            new Thread(stream) { IsBackground = true }.Start();
        }

        private void stopAcquisition()
        {
            lock (sendLock)
            {
                lock (stateLock)
                {
                    acquiring = false;
                    setBit(ConstDefinition.mask_BIT0_ACQ_ON, false);
                    setBit(ConstDefinition.mask_BIT29_ACQ_ENABLE_MSG, false);
                    closeSdFile();
                }
            }
        }

        //******************************************************************
        // SD card
        //******************************************************************
        /// <summary>
        /// Records samples while SD saving is enabled: a header page (the header, then zeros to
        /// SAVED_HEADER_PAGE_SIZE sectors) before every SD_AD_data_sector_size_per_header sectors
        /// of samples, into NAME_INDEX.binary files of SD_file_sector_size sectors each, the next
        /// index when one is full, up to the file limit (status bit 6). Called under stateLock.
        /// </summary>
        private void record(byte[] samples, int offset, int length)
        {
            while (length > 0 && (h.status & ConstDefinition.mask_BIT28_SD_SAVING_DISABLED) == 0)
            {
                if (sdBlockLeft == 0)
                {
                    byte[] page = new byte[ConstDefinition.SAVED_HEADER_PAGE_SIZE * 512];
                    headerBytes().CopyTo(page, 0);
                    sdBlockLeft = h.SD_AD_data_sector_size_per_header * 512L;
                    sdWrite(page, 0, page.Length);
                }
                int n = (int)Math.Min(length, sdBlockLeft);
                sdWrite(samples, offset, n);
                sdBlockLeft -= n;
                offset += n;
                length -= n;
            }
        }

        private void sdWrite(byte[] bytes, int offset, int length)
        {
            while (length > 0)
            {
                if (sdFile == null)
                {
                    if (h.SD_file_index > h.SD_file_limit_num)
                    {
                        setBit(ConstDefinition.mask_BIT6, true);
                        return;
                    }
                    string name = Path.Combine(sdFolder, text(h.SD_file_name).TrimStart('/', '\\') + "_" + h.SD_file_index + ".binary");
                    Directory.CreateDirectory(Path.GetDirectoryName(name));
                    sdFile = new FileStream(name, FileMode.Create, FileAccess.Write, FileShare.Read);
                }
                int n = (int)Math.Min(length, h.SD_file_sector_size * 512L - sdFile.Length);
                sdFile.Write(bytes, offset, n);
                sdFile.Flush();
                offset += n;
                length -= n;
                h.SD_freeSpace -= (uint)((n + 511) / 512);
                h.SD_percent_freeSpace = (byte)(h.SD_freeSpace * 100L / sdTotalSectors);
                if (sdFile.Length >= h.SD_file_sector_size * 512L)
                    closeSdFile();
            }
        }

        private void closeSdFile()
        {
            if (sdFile == null)
                return;
            sdFile.Close();
            sdFile = null;
            h.SD_file_index++;
        }

        //******************************************************************
        // Acquisition sequence
        //******************************************************************
        /// <summary>
        /// Runs the frames from the one named, from the start time on (at once when the control
        /// word's bit 1 says so): each frame in use (ctrl_status bit 0) in acquire mode sets the
        /// sampling rate, the channels and fluxgate, the input and the SD file, then acquires for
        /// its duration; an idle or power saving frame acquires nothing for its duration. The
        /// next frame in use follows 10 s later, as the program's schedule shows it.
        /// </summary>
        private void runSequence(int run, int first)
        {
            byte[] c = sequenceStart;
            DateTime start = DateTime.MinValue;     // no valid start time: at once
            if ((c[4] & 0x02) == 0)
                try { start = new DateTime(c[5] << 8 | c[6], c[7], c[8], c[9], c[10], c[11]); } catch (ArgumentException) { }
            if (!waitUntil(run, start))
                return;
            for (int f = first; ; f++)
            {
                byte[] r = inUse(f) ? frames[f] : null;
                bool acquire;
                lock (stateLock)
                {
                    if (run != sequenceRun || r == null)
                        break;
                    h.acq_sequence_frame_index = (byte)f;
                    acquire = (r[5] & 0x06) == 0x02;
                    if (acquire)
                    {
                        h.AD_ctrl_word = (uint)(r[7] & 0x3F);
                        setBit(ConstDefinition.SYSTEM_STATUS_FLUXGAGE_IS_ENABLED, (r[7] & 0x40) != 0);
                        h.SD_file_sector_size = (uint)(r[10] << 24 | r[11] << 16 | r[12] << 8 | r[13]);
                        h.sampling_frequency = (uint)(r[18] << 24 | r[19] << 16 | r[20] << 8 | r[21]);
                        h.ch_setting = h.ch_setting & ~(3UL << 36) | (ulong)(r[25] & 0x30) << 32;    // the input
                        string name = Encoding.ASCII.GetString(r, 30, 64).Split('\0')[0];
                        if (name != text(h.SD_file_name))
                        {
                            h.SD_file_name = text(name, 64);
                            h.SD_file_index = 1;
                        }
                    }
                }
                if (acquire)
                    startAcquisition(false);
                bool going = waitUntil(run, unitTime.AddSeconds((r[14] << 8 | r[15]) * 3600 + r[16] * 60 + r[17]));
                if (acquire)
                    stopAcquisition();
                if (!going || inUse(f + 1) && !waitUntil(run, unitTime.AddSeconds(10)))
                    return;
            }
            lock (stateLock)
                if (run == sequenceRun)
                    setBit(1UL << 40, false);
        }

        private bool inUse(int f)
        {
            lock (stateLock)
                return f < frames.Length && frames[f] != null && (frames[f][5] & 0x01) != 0;
        }

        /// <summary>
        /// False when the sequence is ended before the time comes.
        /// </summary>
        private bool waitUntil(int run, DateTime time)
        {
            while (unitTime < time)
            {
                lock (stateLock)
                    if (run != sequenceRun)
                        return false;
                Thread.Sleep(100);
            }
            lock (stateLock)
                return run == sequenceRun;
        }

        /// <summary>
        /// The samples of the enabled channels from sample index first on, in the order the
        /// program decodes them: the analog channels sample by sample, then the fluxgate axes.
        /// </summary>
        public byte[] dataPacket(long first, int count)
        {
            List<int> channels = new List<int>();
            double rate;
            bool fg;
            lock (stateLock)
            {
                for (int ch = 0; ch < 6; ch++)
                    if ((h.AD_ctrl_word & (1u << ch)) != 0)
                        channels.Add(ch);
                rate = h.sampling_frequency == 62 ? 62.5 : h.sampling_frequency;
                fg = fluxgateEnabled;
            }
            int fgCount = fg ? 3 : 0;
            int length = 10 + count * 3 * (channels.Count + fgCount) + 1;
            byte[] p = new byte[length];
            p[0] = (byte)'K'; p[1] = (byte)'M'; p[2] = (byte)'S'; p[3] = (byte)'D';
            p[4] = (byte)(length >> 8); p[5] = (byte)length;
            uint id = packetCounter++;
            p[6] = (byte)(id >> 24); p[7] = (byte)(id >> 16); p[8] = (byte)(id >> 8); p[9] = (byte)id;
            int at = 10;
            ulong overRange = 0;
            for (int j = 0; j < count; j++)
            {
                double t = (first + j) / rate;
                foreach (int ch in channels)
                {
                    // No converter is read: each sample is computed from voltage(), so the same
                    // settings and sample index always give the same counts.
                    long counts = (long)Math.Round(voltage(ch, t) * 0.4 * (1 << 23) / 2500);
                    if (counts > 0x7FFFFF || counts < -0x800000)
                    {
                        overRange |= 1UL << (10 + ch);
                        counts = Math.Max(-0x800000, Math.Min(0x7FFFFF, counts));
                    }
                    p[at++] = (byte)(counts >> 16); p[at++] = (byte)(counts >> 8); p[at++] = (byte)counts;
                }
            }
            for (int j = 0; j < count && fg; j++)
            {
                double t = (first + j) / rate;
                for (int k = 0; k < 3; k++)
                {
                    long counts = (long)Math.Round(fieldNT(k, t) / (ConstDefinition.FG_AD32_nT_coef_default * 256));
                    p[at++] = (byte)(counts >> 16); p[at++] = (byte)(counts >> 8); p[at++] = (byte)counts;
                }
            }
            lock (stateLock)
            {
                h.status = (h.status & ~(0x3FUL << 10)) | overRange;
            }
            p[length - 1] = checksumOf(p, length);
            return p;
        }

        private void stream()
        {
            Thread.Sleep(300);      // the ack of the start request goes first
            long sample = 0;
            DateTime start = DateTime.UtcNow;
            DateTime lastHeader = DateTime.MinValue;
            while (true)
            {
                lock (stateLock)
                {
                    if (!acquiring)
                        return;
                }
                if (streaming && (DateTime.UtcNow - lastHeader).TotalMilliseconds >= 1000)
                {
                    lastHeader = DateTime.UtcNow;
                    sendWhileAcquiring(headerBytes());
                }
                double rate;
                int width, analog = 0;
                lock (stateLock)
                {
                    rate = h.sampling_frequency == 62 ? 62.5 : Math.Max(1, h.sampling_frequency);
                    for (int ch = 0; ch < 6; ch++)
                        if ((h.AD_ctrl_word & (1u << ch)) != 0)
                            analog++;
                    width = analog + (fluxgateEnabled ? 3 : 0);
                }
                long due = (long)((DateTime.UtcNow - start).TotalSeconds * rate);
                int perPacket = width == 0 ? 0 : (MAX_PACKET - 11) / (3 * width);
                while (width > 0 && due - sample >= Math.Min(perPacket, Math.Max(1, (long)(rate / 10))))
                {
                    int count = (int)Math.Min(perPacket, due - sample);
                    byte[] packet = dataPacket(sample, count);
                    lock (stateLock)
                    {
                        if (!acquiring)
                            return;
                        record(packet, 10, count * 3 * analog);
                    }
                    if (streaming && !sendWhileAcquiring(packet))
                        return;
                    sample += count;
                }
                Thread.Sleep(20);
            }
        }

        private bool sendWhileAcquiring(byte[] packet)
        {
            lock (sendLock)
            {
                if (!acquiring || link == null)
                    return false;
                try
                {
                    link.Write(packet, 0, packet.Length);
                    link.Flush();
                }
                catch (Exception)
                {
                    return false;
                }
                return true;
            }
        }

        //******************************************************************
        // The unit's WIFI module (AT command console)
        //******************************************************************
        private string wifiIp
        {
            get
            {
                if (wifiJoined == null)
                    return "";
                // The DHCP address is made from the listening port rather than leased from a
                // network, so instances on different ports get different addresses.
                return wifiDhcp ? "192.168.1." + (100 + tcpPort % 100) : wifiStaticIp;
            }
        }

        private string wifiScan()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("AT+WS\r\n");
            sb.Append("    BSSID              SSID                     Channel  Type  RSSI Security\r\n");
            foreach (Network n in Networks)
                sb.Append(n.Bssid + "," + n.Ssid + "," + n.Channel.ToString("D2") + ",INFRA," + n.Rssi + "," + n.Security + "\r\n");
            sb.Append("No.Of AP Found:" + Networks.Count + "\r\nOK\r\n");
            return sb.ToString();
        }

        private string wifiStatus()
        {
            if (wifiJoined == null)
                return "MAC=00:1d:c9:00:00:34  WSTATE=NOT CONNECTED  MODE=NONE\r\nOK\r\n";
            return "MAC=00:1d:c9:00:00:34  WSTATE=CONNECTED  MODE=" + (wifiProfileAdhoc ? "ADHOC" : "INFRA") + "\r\n"
                + "BSSID=" + wifiJoined.Bssid + "  SSID=\"" + wifiJoined.Ssid + "\"  CHANNEL=" + wifiJoined.Channel
                + "  SECURITY=" + wifiJoined.Security + "\r\nRSSI=" + wifiJoined.Rssi + "\r\n"
                + "IP addr=" + wifiIp + "  SubNet=" + wifiSubnet + "  Gateway=" + wifiGateway + "\r\nOK\r\n";
        }

        private string wifiCommand(string command)
        {
            string c = command.Trim();
            if (c == "AT" || c == "ATO")
                return "\r\nOK\r\n";
            if (c == "AT+WD")
            {
                wifiJoined = null;
                return "\r\nOK\r\n";
            }
            if (c.StartsWith("AT+WWPA=") || c.StartsWith("AT+WWEP1="))
            {
                wifiKey = c.Substring(c.IndexOf('=') + 1);
                return "\r\nOK\r\n";
            }
            if (c.StartsWith("AT+WAUTO="))
            {
                string[] p = c.Substring(9).Split(new[] { ',' }, 2);
                if (p.Length == 2 && (p[0] == "0" || p[0] == "1"))
                {
                    wifiProfileAdhoc = p[0] == "1";
                    wifiProfileSsid = p[1];
                    return "\r\nOK\r\n";
                }
            }
            if (c == "AT+NDHCP=1" || c == "AT+NDHCP=0")
            {
                wifiDhcp = c.EndsWith("1");
                return "\r\nOK\r\n";
            }
            if (c.StartsWith("AT+NSET="))
            {
                string[] p = c.Substring(8).Split(',');
                IPAddress ip;
                if (p.Length == 3 && IPAddress.TryParse(p[0], out ip))
                {
                    wifiStaticIp = p[0];
                    wifiSubnet = p[1];
                    wifiGateway = p[2];
                    return "\r\nOK\r\n";
                }
            }
            if (c == "AT+WSTATUS")
                return wifiStatus();
            return "\r\nERROR: INVALID INPUT\r\n";
        }

        private void wifiConnect()
        {
            if (wifiProfileAdhoc)
            {
                wifiJoined = new Network { Bssid = "00:1d:c9:00:00:34", Ssid = wifiProfileSsid, Channel = 1, Rssi = -30, Security = "NONE", Key = "" };
                return;
            }
            wifiJoined = null;
            foreach (Network n in Networks)
            {
                // Joining only matches the SSID and key against the Networks list; no radio is
                // involved.
                if (n.Ssid == wifiProfileSsid && (n.Security == "NONE" || n.Key == wifiKey))
                    wifiJoined = n;
            }
        }

        //******************************************************************
        // Wireless adapter on the serial link (set by the pty serving thread)
        //******************************************************************
        public WirelessAdapter Adapter;
    }

    /// <summary>
    /// The wireless adapter's own register frames on the serial link: FF, a length, then the
    /// command, a byte above 127 sent as FE and the byte less 128. A code of 75 or more names
    /// the register at code less 75, a smaller code the register of that number. A one-byte
    /// command comes as FE and the byte unchanged and reads the register: reply 06, code, value.
    /// A two-byte command writes it: reply 06.
    /// </summary>
    public class WirelessAdapter
    {
        public readonly byte[] Registers = new byte[64];

        public WirelessAdapter()
        {
            Registers[21] = 0x01; Registers[22] = 0x00;     // host address 0x0100
            Registers[25] = 0xFF; Registers[26] = 0xFF;     // host address mask
            Registers[17] = 0x12; Registers[18] = 0x34;     // destination: the unit
        }

        public void Frame(Stream s, Unit unit)
        {
            int length = s.ReadByte();
            byte[] payload = new byte[length];
            for (int i = 0; i < length; i++)
                payload[i] = (byte)s.ReadByte();
            List<byte> command = new List<byte>();
            if (length == 2 && payload[0] == 0xFE)
            {
                command.Add(payload[1]);
            }
            else
            {
                for (int i = 0; i < length; i++)
                    command.Add(payload[i] == 0xFE && i + 1 < length ? (byte)(payload[++i] | 0x80) : payload[i]);
            }
            int register = command[0] >= 75 ? command[0] - 75 : command[0];
            if (register >= Registers.Length)
                return;
            if (command.Count == 1)
            {
                unit.Reply(new byte[] { 6, command[0], Registers[register] });
            }
            else
            {
                Registers[register] = command[1];
                unit.Reply(new byte[] { 6 });
            }
        }
    }

    /// <summary>
    /// A pseudo-terminal in raw mode: the stand-in keeps the master (and a slave descriptor, so
    /// the master stays readable while the program has the port closed); the program opens Name.
    /// </summary>
    public class Pty
    {
        public string Name;
        public Stream Stream;

        [DllImport("libc", SetLastError = true)] private static extern int posix_openpt(int flags);
        [DllImport("libc", SetLastError = true)] private static extern int grantpt(int fd);
        [DllImport("libc", SetLastError = true)] private static extern int unlockpt(int fd);
        [DllImport("libc", SetLastError = true)] private static extern IntPtr ptsname(int fd);
        [DllImport("libc", SetLastError = true)] private static extern int open(string path, int flags);
        [DllImport("libc", SetLastError = true)] private static extern int tcgetattr(int fd, byte[] termios);
        [DllImport("libc", SetLastError = true)] private static extern int tcsetattr(int fd, int action, byte[] termios);
        [DllImport("libc")] private static extern void cfmakeraw(byte[] termios);

        private const int O_RDWR = 2, O_NOCTTY = 0x100;

        public Pty()
        {
            int master = posix_openpt(O_RDWR | O_NOCTTY);
            if (master < 0 || grantpt(master) != 0 || unlockpt(master) != 0)
                throw new IOException("no pseudo-terminal");
            Name = Marshal.PtrToStringAnsi(ptsname(master));
            int slave = open(Name, O_RDWR | O_NOCTTY);
            byte[] termios = new byte[128];
            tcgetattr(slave, termios);
            cfmakeraw(termios);
            tcsetattr(slave, 0, termios);
            Stream = new FdStream(master);
        }

        [DllImport("libc", SetLastError = true)] private static extern IntPtr read(int fd, byte[] buffer, IntPtr count);
        [DllImport("libc", SetLastError = true)] private static extern IntPtr write(int fd, byte[] buffer, IntPtr count);

        /// <summary>
        /// Reads and writes a descriptor with the C library (Mono's FileStream takes no
        /// terminal).
        /// </summary>
        private class FdStream : Stream
        {
            private readonly int fd;

            public FdStream(int fd)
            {
                this.fd = fd;
            }

            public override int Read(byte[] buffer, int offset, int count)
            {
                byte[] chunk = new byte[count];
                int n = (int)read(fd, chunk, (IntPtr)count);
                // A failed read(2) returns 0 here, which callers take as end of stream, where
                // FileStream would throw an IOException.
                if (n <= 0)
                    return 0;
                Array.Copy(chunk, 0, buffer, offset, n);
                return n;
            }

            public override void Write(byte[] buffer, int offset, int count)
            {
                byte[] chunk = new byte[count];
                Array.Copy(buffer, offset, chunk, 0, count);
                for (int done = 0; done < count; )
                {
                    int n = (int)write(fd, done == 0 ? chunk : chunk.Skip(done).ToArray(), (IntPtr)(count - done));
                    if (n <= 0)
                        throw new IOException("write failed");
                    done += n;
                }
            }

            /// <summary>
            /// Nothing to flush: Write hands each chunk straight to write(2) and keeps no buffer of
            /// its own.
            /// </summary>
            public override void Flush() { }
            public override bool CanRead { get { return true; } }
            public override bool CanWrite { get { return true; } }
            public override bool CanSeek { get { return false; } }
            public override long Length { get { throw new NotSupportedException(); } }
            public override long Position { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
            public override long Seek(long offset, SeekOrigin origin) { throw new NotSupportedException(); }
            public override void SetLength(long value) { throw new NotSupportedException(); }
        }
    }
}
