/*
 * Manages the link to a measuring device over either a serial port or a TCP connection, sends
 * command packets, and streams acquired data back. executeCommand prepares, checksums and writes
 * each command, then waits for and verifies its reply. A worker thread started by the constructor
 * runs readRXStreaming. While the shared acquisition flag is true, that thread aligns on
 * 'KMSH'/'KMSD' packet tags, checks each packet, optionally appends it to a rolling series of
 * numbered .binary files, and hands headers and channel data to the main form. The comm_* methods
 * choose the serial or TCP path from USB_selected, so the rest of the class does not depend on the
 * transport.
 */
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.Net;
using System.Net.Sockets;

namespace QUADATRA
{
    /// <summary>
    /// This class handles all the communication to and from tool.
    /// It also implement multi-threading for interrupts.
    /// </summary>
    public class CommandHandler
    {
        //******************************************************
        //  client socket
        //******************************************************
        private static bool IsConnectionSuccessful = false;
        /// <summary>
        /// Shared by both static Connect overloads and CallBackMethod. Because these are static,
        /// only one connection attempt can be in flight at a time.
        /// </summary>
        private static ManualResetEvent TimeoutObject = new ManualResetEvent(false);

        
        //***************************************
        // local variables
        //***************************************
        public byte[] packetFlag = { 1, 69, 18, 52 };

        /// <summary>
        /// Receive buffer for one whole packet: 4-byte tag, 2-byte length, then payload. Packet
        /// lengths are capped to its 40000 bytes.
        /// </summary>
        private byte[] onePacketDataBuf;
        /// <summary>
        /// Snapshot of the last packet copied out for the display about once a second, so the UI
        /// never reads the buffer the worker thread is refilling.
        /// </summary>
        public byte[] displayOnePacketDataBuf;

        /// <summary>
        /// Counter stamped onto each sent command and then incremented, so log entries can be told
        /// apart.
        /// </summary>
        private int commandID;   // Store the command ID - 1 byte unsigned integer
        
        /// <summary>
        /// Runs readRXStreaming for the life of the object. Nothing in the thread's own loop ends
        /// it; deleteCommandHandler aborts it.
        /// </summary>
        private Thread readRXStreamingThread;

        private mainForm mainForm;
        
        //*****************************************************
        // communication variable
        //*****************************************************
        public string serialPortName;    // which comm port used for 380X

       //*****************************************************
        // acquisition variable

        public bool acquisition;         // is acquisiton running?
        public bool acquisitionPause;    // acquisition is paused.
        public ToolType toolType;                // infer from header, either 3804 or 3806.
        public Subset0Type subset0;              // subset0
        public HeaderStruct theHeader;   // header structure
        public HeaderStruct theHeader_display;
        public ComputedHeader computedHeader;

        public int toolByteNum;   // byte num of the packet.
        public ulong previous_first_sample_acq_time;
        /// <summary>
        /// True right after createNewFile has opened the _1 file. The first ACQUISITION_START then
        /// writes into that file instead of advancing to the next index.
        /// </summary>
        public bool newFileName;        // new data file name

        // file save handling
        public string fileBasePath;         // base file path to save
        /// <summary>
        /// Suffix of the current file name. Files are named fileBasePath_1.binary,
        /// fileBasePath_2.binary and so on.
        /// </summary>
        public int fileIndex;               // index to be attached to the end of file
        public string filePath;             // full file path
        public FileStream fs;   // file stream
        /// <summary>
        /// Size limit for one data file. sendSaveFileSizeLimiter starts the next file once the
        /// current one reaches it.
        /// </summary>
        public int fileByteSize;       // byte size of each file

        public StreamWriter my_sw;       // data stream writer
        public bool start_flag;
        /// <summary>
        /// Reset to 0 at acquisition start and when a pause ends.
        /// </summary>
        public int display_packet_ID;


        /// <summary>
        /// Nine per-channel flags. They are refreshed from the header status by
        /// updateChEnabledFromStatus during each display update.
        /// </summary>
        public bool[] AD_enabled;               // RX24 and RX25 enabled?
        public double[] AD_values;              // AD value for RX24 and RX25
        public int numOfChEnable;      // number of channel enabled.
        public int numOfFGEnable;      // if =0 FG is disabled, non-zero if FG is enabled.
        /// <summary>
        /// Nine arrays of 15360 doubles, filled by retrieveDataFromBuffer and passed to the form by
        /// feedNewData.
        /// </summary>
        public double[][] AD_Ch;                 // data in volts converted from 24-bits.
        public bool file_saving_enabled;
        public bool valid_header_received;
        public bool valid_data_recevied;

        public int rs232ByteToRead;             // rs232 bytes acquired, elapsed time, and baudrate 
        public int numOfPointInPacket;          // number of data points in one received packet
        public uint previous_packet_ID;         // the packet ID of previous packet

        public int file_save_sample_index;             // line index for data file for each RES24 and MIC24
        public double baud_rate_kpbs;

        /// <summary>
        /// Bytes read since the last display update. Used to compute baud_rate_kpbs and then
        /// cleared.
        /// </summary>
        private int received_byte_num;            // number of byte received since the last display update

        public int filByteSize;                // total number of byte from power-up, for event

        /// <summary>
        /// OR of the status words from every header received since the last display update, so a
        /// bit set in any one header still reaches the display.
        /// </summary>
        public ulong sticky_status;             //

        public int header_index;   // index of save line

        private DateTime theTime;

        // power source control
        public bool USB_selected;

        //*********************************************************
        //*    For ethernet WIFI communication
        //* 
        //*********************************************************
        public int evdevan820PortNum;
        public string evdevan820IPAddressText;
        public TcpClient wifiTcpClient;
        public NetworkStream ntstream;
        /// <summary>
        /// Receive timeout in milliseconds applied to the TCP client after it connects.
        /// </summary>
        int myTCPBaseTimeout;
        public bool ethernetConnectionOK;
        /// <summary>
        /// Exception caught by CallBackMethod during a failed connect, rethrown by Connect on the
        /// caller's thread.
        /// </summary>
        static Exception socketexception;

        public byte[] wifiReadData;         // 
        public int wifiDataInIndex;         // index into the data buffer to insert new data
        public int wifiDataOutIndex;        // index into the data buffer to fetch new data
        public bool on;                     // on - TRUE, off - FALSE.       
        //*********************************************************
        // Processed AD24 data
        // formated from new buffer (256 bytes with 240 bytes available) from CTI with
        // ready to use data for storing and displaying.
        //*********************************************************
        public byte[] AD_FG_data_buffer;          // A temporary data array for storing data in SPI buffer.
        /// <summary>
        /// Same length as AD_FG_data_buffer. modify_data_buffer writes all AD bytes first, then all
        /// FG bytes, into this array.
        /// </summary>
        public byte[] AD_FG_data_buffer_modified; // A data array for storing modified data 
        //  based on the AD_enabled and FG_enabled flag to remove these cases.  The AD_FG_data_buffer
        //  contains all the value.
        public int num_of_AD_FG_byte;             // num of byte stored in AD FG data buffer.
        /// <summary>
        /// Length of the previous data file at the moment it was closed for exceeding fileByteSize.
        /// </summary>
        public int pc_file_save_length;           // matched with CTI save length.
        public string hostName;

        public bool autoFile = true;
        public double sampling_frequency = 1000.0;
        /************************************************/

        /// <summary>
        /// Constructor.
        /// </summary>
        public CommandHandler(mainForm main)
        {
            mainForm = main;

            commandID = 0;

            serialPortName = mainForm.rs232_Setup_Form.portName;

            // A value of 0 selects the TCP path. Every comm_* method checks USB_selected to pick
            // serial or network I/O.
            if (mainForm.rs232_Setup_Form.whichConnectionSelected == 0)
            {
                USB_selected = false;
            }
            else
            {
                USB_selected = true;
            }

            
            computedHeader = new ComputedHeader();

            acquisition = false;             // whether or not the data acquisition is running
            acquisitionPause = false;

            newFileName = true;              // new file name?

            display_packet_ID = 0;

            received_byte_num = 0;


            sticky_status = 0;               // before acquisiton starts, set the sticky_status to 0.

            // Both packet buffers hold 40000 bytes, the upper bound that readRXStreaming caps
            // packet lengths to.
            onePacketDataBuf = new byte[40000];
            displayOnePacketDataBuf = new byte[40000];
            
            AD_enabled = new bool[9];
            AD_values = new double[9];
            for (int i = 0; i < 9; i++)
            {
                AD_enabled[i] = false;
                AD_values[i] = 0;
            }
            numOfChEnable = 0;

            // Nine channel arrays of 15360 samples each, zero-filled before the worker thread can
            // touch them.
            AD_Ch = new double[9][];  // initialize the data buffer for the analog input channels
            for (int i = 0; i < 9; i++)
            {
                AD_Ch[i] = new double[15360];
                for (int j = 0; j < AD_Ch[0].Length; j++)
                {
                    AD_Ch[i][j] = 0;
                }
            }

            // Holds 1.5 times the sector space: N*512 plus N*512/2 bytes. For example, with 4
            // sectors that is 2048 + 1024 = 3072 bytes.
            AD_FG_data_buffer = new byte[ConstDefinition.NUM_OF_AD24_SECTOR_PER_HEADER * 512
                + ConstDefinition.NUM_OF_AD24_SECTOR_PER_HEADER * 512 / 2];
            AD_FG_data_buffer_modified = new byte[AD_FG_data_buffer.Length];

            // Started last, after every buffer exists. The thread idles until a link is active and
            // acquisition is set.
            readRXStreamingThread = new Thread(readRXStreaming);
            readRXStreamingThread.Start();
        }

        //**********************************************************************************************
        // Function:  deleteCommandHandler
        // Description:
        // Close the port and stop the worker threads.
        //**********************************************************************************************
        public void deleteCommandHandler()
        {
            // The port is closed before the threads are aborted. Any exception, such as a thread
            // already gone, is swallowed so shutdown continues.
            try
            {
                mainForm.rs232_Setup_Form.CloseRS232Port();
                readRXStreamingThread.Abort();
                mainForm.newDataHandlerThread.Abort();
            }
            catch
            {
                // do nothing.
            }
        }

        //**********************************************************************************************
        // Function:  executeCommand
        // Description:
        // This function sends a command to VALVATRO and wait for the response
        // if such a response is defined for that command
        //
        // Input Parameter:
        // None.
        //
        // Output Parameter:
        // None.
        //**********************************************************************************************
        public bool executeCommand(CommandType theCommand)
        {
            // Checks the link, prepares per-command state, appends a checksum, clears stale input
            // when a reply is expected, writes the bytes, then polls for the reply. Returns false
            // when no link exists, the buffer clear or the write fails, or an exception occurs. It
            // returns true otherwise, even when the reply is short or its checksum is wrong;
            // callers must check actualReceivedNum and actualReceivedChecksumOK.
            int i;
            int j;

            int checkSum;

            bool commandExecutionStatus;

            if (!is_comm_available())
            {
                System.Windows.Forms.MessageBox.Show("Warning: no communication has been established yet.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            // The first output byte is the command code. Commands not listed here are sent
            // unchanged.
            switch ((ToolCommand)theCommand.outBuff[0])
            {
                case ToolCommand.RESET:
                    break;

                case ToolCommand.ACQUISITION_START:
                    if (is_comm_available())
                    {
                        // After createNewFile, newFileName is true and the _1 file is already
                        // open, so only later starts advance the index. For example, run_1.binary
                        // is used by the first start and run_2.binary is opened by the second.
                        if (!newFileName && fileBasePath != null)
                        {
                            fileIndex++;
                            filePath = fileBasePath + "_" + fileIndex.ToString() + ".binary";
                            fs = new FileStream(filePath, FileMode.Create, FileAccess.ReadWrite, FileShare.Read);
                        }
                        header_index = 0;
                        file_save_sample_index = 1;
                        newFileName = false;

                        // Stale bytes left from before the start would otherwise be parsed as the
                        // start of a packet.
                        if (!comm_clear_buffer())
                        {
                            return false;
                        }

                        valid_header_received = false;
                        numOfChEnable = 0;

                        num_of_AD_FG_byte = 0;
                        display_packet_ID = 0;
                        // Clears channel arrays 0 to 5 so the display begins from zero.
                        // numOfChEnable is 0 here, so data packets are ignored until the first
                        // display update re-derives the channel set from a header.
                        for (i = 0; i < 6; i++)
                        {
                            for (j = 0; j < AD_Ch[0].Length; j++)
                            {
                                AD_Ch[i][j] = 0;
                            }
                        }
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("Error: communication error.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        return false;
                    }
                    
                    break;

                case ToolCommand.ACQUISITION_STOP:
                    // Clearing the flag first makes readRXStreaming leave its inner loop. The
                    // sleeps give it time to finish the packet it is writing before the file
                    // stream is closed underneath it.
                    acquisition = false;
                    Thread.Sleep(50);
                    if (fs != null)
                    {
                        Thread.Sleep(100);
                        fs.Close();
                        fs.Dispose();    // destroy the fs to prevent file path error in data review
                    }
                    
                    break;

                case ToolCommand.SEND_PC_TIME:
                    System.DateTime currentTime = System.DateTime.Now;
                    /*  Currently for EVDEVAN-820, PC time uses the Universal time    */
                    System.DateTime utc = currentTime.ToUniversalTime();
                    // The time sent is UTC plus one second.
                    utc = utc.AddSeconds(1);

                    // The string is always 24 characters: "DA," (3), HHMMSS (6), ".000," (5), DD,
                    // (3), MM, (3) and YYYY (4). For example, 13:05:09 becomes "130509.000," after
                    // the prefix.
                    string utc_timeString = "DA,"
                                        + utc.Hour.ToString("D2")
                                        + utc.Minute.ToString("D2")
                                        + utc.Second.ToString("D2")
                                        + ".000,"
                                        + utc.Day.ToString("D2") + ","
                                        + utc.Month.ToString("D2") + ","
                                        + utc.Year.ToString("D4");

                    // Copies the 24 characters into outBuff[1..24], right after the command code
                    // in byte 0. outBuff must hold at least 25 bytes.
                    for (i = 0; i < 24; i++)
                    {
                        theCommand.outBuff[i + 1] = (byte)utc_timeString.ToCharArray()[i];
                    }
					
                    break;

                case ToolCommand.SET_FILENAME:
                    // do nothing here handled by the other routine.
                    break;

                case ToolCommand.ECHO_RESPONSE:    // clear the buffer
                    break;

                case ToolCommand.ENABLE_DISABLE_DATA_STREAMING:
                    // do nothing
                    break;
            }

            //*******************************************************************
            //   Calculate the checksum
            //*******************************************************************
            if (theCommand.outputChecksum)
            {
                // Sums every byte except the last and stores (CHECKSUM - sum) & 0xFF in the last
                // byte. Subtraction binds tighter than &. The low byte of the whole packet's sum
                // then equals the low byte of CHECKSUM, which is the test used on received data.
                checkSum = 0;
                for (i = 0; i < theCommand.outLength - 1; i++)
                {
                    checkSum = checkSum + theCommand.outBuff[i];
                }
                theCommand.outBuff[theCommand.outLength - 1] = (byte)(ConstDefinition.CHECKSUM - checkSum & 0x00FF);
            }

            try
            {
                // Commands that expect a reply drop any unread input first, so the bytes counted
                // below belong to this reply.
                if (theCommand.inLength > 0)    // need to receive some data back for this command
                {
                    if (!comm_clear_buffer())
                    {
                        return false;
                    }
                }

                // Reset before sending so a failed or missing reply leaves it false.
                theCommand.actualReceivedChecksumOK = false;
                //*************************************************
                // Send out the command string
                //*************************************************

                if (!comm_write(theCommand.outBuff, 0, theCommand.outLength))
                {
                    return false;
                }

                // The ID and timestamp are recorded only after a successful write.
                theCommand.commandID = commandID++;
                theCommand.commandTime = System.DateTime.Now;

                theCommand.actualOutputNum = theCommand.outLength;

                // For this command the input is drained until nothing is ready, after a 10 ms
                // pause, so packets still arriving from the device are discarded.
                if (theCommand.outBuff[0] == (byte)ToolCommand.ENABLE_DISABLE_DATA_STREAMING)
                {
                    // flush the stream if disabled
                    Thread.Sleep(10);
                    while (comm_bytes_ready_num() > 0)
                    {
                        comm_clear_buffer();
                    }
                }
                //*************************************
                // wait for response
                if (theCommand.inLength > 0)    // need to receive some data back for this command
                {
                    // Waits 100 ms, then polls every 10 ms until inLength bytes are ready or
                    // receive_timeout runs out. receive_timeout is decremented on the command
                    // object itself. For example, 300 gives about 100 + 300 ms at most.
                    Thread.Sleep(100);
                    while (theCommand.receive_timeout > 0)
                    {
                        if (comm_bytes_ready_num() >= theCommand.inLength)
                        {
                            break;
                        }
                        Thread.Sleep(10);
                        theCommand.receive_timeout = theCommand.receive_timeout - 10;
                    }

                    // At most inLength bytes are taken. If fewer arrived, whatever is ready is
                    // read and the checksum test will usually fail.
                    if (comm_bytes_ready_num() >= theCommand.inLength)
                    {
                        theCommand.actualReceivedNum = theCommand.inLength;
                    }
                    else
                    {
                        theCommand.actualReceivedNum = comm_bytes_ready_num();
                    }
                    
                    if (theCommand.actualReceivedNum > 0)
                    {
                        comm_read(theCommand.inBuff, 0, theCommand.actualReceivedNum);
                        
                        checkSum = 0;
                        for (j = 0; j < theCommand.actualReceivedNum; j++)
                        {
                            checkSum = checkSum + theCommand.inBuff[j];
                        }

                        // Valid when the low byte of the sum over the received bytes equals
                        // CHECKSUM.
                        if ((checkSum & 0x00FF) == ConstDefinition.CHECKSUM)  // correct checksum
                        {
                            theCommand.actualReceivedChecksumOK = true;
                            valid_data_recevied = true;
                        }
                        else
                        {
                            theCommand.actualReceivedChecksumOK = false;
                        }
                    }
                }
                else
                {
                    // Commands with no reply still get an 80 ms gap before the next command can be
                    // sent.
                    Thread.Sleep(80);
                }
            }
            catch
            {
                theCommand.actualOutputNum = 0;
                return false;
            }

            // acquisition is set only after the start command's own reply has been handled. The
            // streaming thread therefore never consumes that reply.
            if (theCommand.outBuff[0] == (byte)ToolCommand.ACQUISITION_START)
            {
                acquisition = true;
            }

            // Every command that reaches this point is logged, whether or not its reply checksum
            // passed.
            mainForm.rawDataForm.commandLogWindowUpdate(theCommand);
            return true;
        }
        //**********************************************
        // Acquisition Pause
        //**********************************************
        //**********************************************
        // created: 8/14/2005 
        // Description:  turn off the pause (don't forget to set the acquisitionPause to be false)
        // input:
        // output:
        //*********************************************
        public void acquisitionPauseTurnOff()
        {
            // Uses the same file-advance rule as ACQUISITION_START, so resuming after a pause
            // starts a new numbered file. header_index is not reset here.
            if (!newFileName && fileBasePath != null)
            {
                fileIndex++;
                filePath = fileBasePath + "_" + fileIndex.ToString() + ".binary";
                fs = new FileStream(filePath, FileMode.Create, FileAccess.ReadWrite, FileShare.Read);
            }

            // Sample numbering in the file restarts at 1 with each new file.
            file_save_sample_index = 1;
            newFileName = false;

            acquisitionPause = false;

            display_packet_ID = 0;
            // Clears channel arrays 0 to 5 so the display restarts from zero after the pause.
            for (int i = 0; i < 6; i++)
            {
                for (int j = 0; j < AD_Ch[0].Length; j++)
                {
                    AD_Ch[i][j] = 0;
                }
            }
        }

        //**********************************************
        // created: 8/14/2005 
        // Description:  turn on the pause
        // input:
        // output:
        //*********************************************
        public void acquisitionPauseTurnOn()
        {
        }

        //**********************************************
        // created: 8/14/2005 
        // Description:  the acquisition running in the this.readRXStreaming() does not stop until
        // acquisition = false.  This is implemented to eliminate the read/write communication conflict
        // between the PC and the VALVATRO
        // input:
        // output:
        //*********************************************
        public void readRXStreaming()
        {
            // Runs forever on the worker thread. The outer loop waits for a link, the middle loop
            // for acquisition, and the inner body reads one packet at a time.
            int i, j, k;
            int checkSum;
            int packetByteNum;
            bool headerFound;
            TimeSpan timeLapse;

            // theTime marks the start of the current display interval. It is reset here and after
            // every display update.
            while (true)
            {
                //************************************************************
                // main data acquisition loop.
                //************************************************************
                theTime = System.DateTime.Now;
                // An IOException shows an error and clears acquisition. Any other exception is
                // ignored, and the outer loop starts over.
                try
                {
                    while (is_comm_available())   // add check to see whether or not tool is disconnected
                    {
                        // Both conditions are rechecked before every packet, so clearing
                        // acquisition stops reading at the next packet boundary.
                        while (acquisition && is_comm_available())   // add check to see whether or not tool is disconnected
                        {

                            // Waits 1 ms between checks until at least the 4 tag bytes are ready.
                            if (comm_bytes_ready_num() >= 4)
                            {
                                // comm_read returns the count actually read, which is added to the
                                // rate counter.
                                received_byte_num = received_byte_num + comm_read(onePacketDataBuf, 0, 4);

                                //*******************************************
                                // check packet header (KMSH or KMSD), if not correct, keep reading to align the stream to correct BOF.
                                headerFound = onePacketDataBuf[0] == 'K'
                                    && onePacketDataBuf[1] == 'M'
                                    && onePacketDataBuf[2] == 'S'
                                    && (onePacketDataBuf[3] == 'H' || onePacketDataBuf[3] == 'D');

                                if (!headerFound)
                                {
                                    mainForm.comm_packet_error = true;
                                    // Resynchronise by sliding a 4-byte window one byte at a time
                                    // until "KMSH" or "KMSD" lines up. If no byte is ready, the
                                    // window waits for a new byte, and the loop spins until
                                    // data arrives or acquisition stops.
                                    do
                                    {
                                        if (comm_bytes_ready_num() < 1)
                                        {
                                            Thread.Sleep(1);
                                            continue;
                                        }
                                        // Shifts bytes 1 to 3 down by one, dropping the oldest
                                        // byte.
                                        for (i = 0; i < 3; i++)
                                        {
                                            onePacketDataBuf[i] = onePacketDataBuf[i + 1];
                                        }

                                        // The new byte goes into the freed last slot before the
                                        // tag is tested again.
                                        if (comm_bytes_ready_num() >= 1)
                                        {
                                            received_byte_num = received_byte_num + comm_read(onePacketDataBuf, 3, 1);
                                        }

                                        headerFound = onePacketDataBuf[0] == 'K'
                                            && onePacketDataBuf[1] == 'M'
                                            && onePacketDataBuf[2] == 'S'
                                            && (onePacketDataBuf[3] == 'H' || onePacketDataBuf[3] == 'D');
                                    } while (!headerFound && acquisition);
                                }

                                //***********************************************
                                // read 2-byte content length.
                                while (acquisition && comm_bytes_ready_num() < 2)
                                {
                                    if (acquisition == false)
                                    {
                                        break;
                                    }
                                }
                                // Bytes 4 and 5 carry the total packet length, header included.
                                received_byte_num = received_byte_num + comm_read(onePacketDataBuf, 4, 2);
                                // get content length.
                                packetByteNum = (onePacketDataBuf[4] << 8 & 0xFF00) + onePacketDataBuf[5];  
                                // Lengths of 40000 or more are cut to the buffer size so the read
                                // cannot run past onePacketDataBuf.
                                if (packetByteNum >= onePacketDataBuf.Length)
                                {
                                    packetByteNum = onePacketDataBuf.Length;
                                }

                                //***********************************************
                                // check the remaining bytes are read or not.
                                while (acquisition && comm_bytes_ready_num() < (packetByteNum - 6))
                                {
                                    if (acquisition == false)
                                    {
                                        break;
                                    }
                                }
                                // Reads the rest of the packet after the 6 tag and length bytes
                                // into offset 6.
                                received_byte_num = received_byte_num + comm_read(onePacketDataBuf, 6, packetByteNum - 6);

                                //****************************************
                                //  save the raw data into file for backup.
                                //****************************************
                                if (file_saving_enabled && fs != null)
                                {
                                    // The raw packet is written before its checksum is tested, so
                                    // packets that fail the check are also kept in the file.
                                    saveToBinaryFile(onePacketDataBuf, 0, packetByteNum);   // from the header packet
                                    sendSaveFileSizeLimiter();
                                }

                                // calculate checksum
                                checkSum = 0;
                                // The sum covers the whole packet, tag and length bytes included.
                                for (k = 0; k < packetByteNum; k++)
                                {
                                    checkSum = checkSum + onePacketDataBuf[k];
                                }

                                // The low byte of the sum must equal CHECKSUM. On failure the
                                // form's dataChecksumError flag is set and the packet is not
                                // decoded.
                                if ((checkSum & 0xFF) == ConstDefinition.CHECKSUM) // correct checksum
                                {
                                    valid_data_recevied = true;

                                    // A 'H' tag marks a header packet. 'D' packets carry samples
                                    // and are decoded only once channels are known.
                                    if (onePacketDataBuf[3] == 'H')  // valid header
                                    {
                                        dataFunctions.retrieveHeaderFromBuffer(ref onePacketDataBuf, packetByteNum, ref theHeader, ref computedHeader);

                                        //*****************************************
                                        // update the sampling frequency display
                                        //*****************************************
                                        double fs;
                                        // The local fs here is the frequency, not the file stream
                                        // field. A stored rate of 62 is reported as 62.5.
                                        if (theHeader.sampling_frequency == 62)
                                        {
                                            fs = 62.5;
                                        }
                                        else
                                        {
                                            fs = theHeader.sampling_frequency;
                                        }

                                        mainForm.updateFrequency(fs);

                                        //*****************************************
                                        // update the channel enabled and FG enabled.
                                        // 
                                        //*****************************************
                                        sticky_status = sticky_status | theHeader.status;
                                        // Marks that a header arrived in this display interval.
                                        // This is one of the conditions for the next display
                                        // update.
                                        valid_header_received = true;
                                    }
                                    else if (numOfChEnable > 0)  // valid data
                                    {
                                        // Fills AD_Ch from the packet and sets numOfPointInPacket,
                                        // which is passed to the form as the count of valid
                                        // samples.
                                        dataFunctions.retrieveDataFromBuffer(ref onePacketDataBuf, ref AD_Ch, packetByteNum,
                                            ref AD_enabled, ref numOfChEnable, ref numOfFGEnable, ref numOfPointInPacket, ref theHeader);

                                        if (mainForm.stopDisplay == false)
                                        {
                                            mainForm.feedNewData(new double[][] { AD_Ch[0], AD_Ch[1], AD_Ch[2], AD_Ch[3], AD_Ch[4],
                                                AD_Ch[5], AD_Ch[6], AD_Ch[7], AD_Ch[8] }, AD_enabled, numOfPointInPacket);
                                        }
                                    }
                                    // make sure the the time between successive display update longer than 1 sec
                                    timeLapse = System.DateTime.Now - theTime;  // calculate the time difference

                                    // A display update runs only when three things hold: a header
                                    // arrived since the last one, at least 1000 ms have passed,
                                    // and the form has cleared updateData after consuming the
                                    // previous update.
                                    if (valid_header_received == true
                                        && (timeLapse.TotalMilliseconds >= 1000)
                                        && mainForm.updateData == false)
                                    {
                                        // Copies only the packetByteNum bytes of this packet into
                                        // the display snapshot.
                                        for (j = 0; j < packetByteNum; j++)
                                        {
                                            displayOnePacketDataBuf[j] = onePacketDataBuf[j];
                                        }

                                        theHeader_display = theHeader;
                                        // Adds the status bits gathered over the whole interval,
                                        // then clears the accumulator for the next interval.
                                        theHeader_display.status = theHeader_display.status | sticky_status;
                                        sticky_status = 0;
                                        valid_header_received = false;

                                        // The enabled-channel set is derived here and only here.
                                        // Data packets are decoded only after the first update has
                                        // set numOfChEnable above zero.
                                        dataFunctions.updateChEnabledFromStatus(ref theHeader, ref numOfChEnable, ref numOfFGEnable, ref AD_enabled);

                                        // Each enabled channel shows its first sample from the
                                        // latest packet. Disabled channels show 0.
                                        for (j = 0; j < 9; j++)
                                        {
                                            if (AD_enabled[j] == true)
                                            {
                                                AD_values[j] = AD_Ch[j][0];
                                            }
                                            else
                                            {
                                                AD_values[j] = 0;
                                            }
                                        }

                                        // Bits divided by milliseconds gives kbit/s. For example,
                                        // 12500 bytes in 1000 ms gives 100000 / 1000 = 100.
                                        baud_rate_kpbs = (received_byte_num * 8) / timeLapse.TotalMilliseconds;

                                        received_byte_num = 0;

                                        // Signals the form that new display data is ready. It
                                        // blocks further updates until the form clears it.
                                        mainForm.updateData = true;

                                        theTime = System.DateTime.Now;
                                    }
                                }
                                else
                                {
                                    mainForm.dataChecksumError = true;
                                }
                            }
                            else
                            {
                                Thread.Sleep(1);
                            }
                        }
                        // Pauses while a link exists but acquisition is off.
                        Thread.Sleep(100);
                    }
                    Thread.Sleep(200);
                }
                catch (System.IO.IOException)
                {
                    // Runs on the worker thread. The message box blocks this thread until it is
                    // dismissed.
                    System.Windows.Forms.MessageBox.Show("Error: communication error.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    acquisition = false;
                }
                catch
                {
                    // do  nothing
                }
            }
        }   // End of sub readRXStreaming

        //***********************************************************
        // created: 8/16/2005 
        // Description:  create a new data file for continuous saving of sampled data
        // input:
        // output:
        //***********************************************************
        public void createNewFile(string myFilePath)
        {
            // Always restarts numbering at _1 for the new base path.
            fileBasePath = myFilePath;
            fileIndex = 1;
            filePath = fileBasePath + "_" + fileIndex.ToString() + ".binary";
            try
            {
                // With the flag set, the next ACQUISITION_START writes into this _1 file instead
                // of opening _2.
                newFileName = true;
                fs = new FileStream(filePath, FileMode.Create, FileAccess.ReadWrite, FileShare.Read);
            }
            catch (Exception E)
            {
                MessageBox.Show("Invalid file path --- " + E.Message, "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        //***********************************************************
        // created: 8/16/2005 
        // Description:  start a new data file when the current one reaches the size limit
        // input:
        // output:
        //***********************************************************
        public void sendSaveFileSizeLimiter()
        {
            try
            {
                // Checked after each packet is written, so a file can exceed fileByteSize by up to
                // one packet. For example, with a 1000000-byte limit, a write that brings the file
                // to 1000300 bytes closes it and opens the next index.
                if (fs.Length >= fileByteSize)
                {
                    // Any exception during rollover, including a failed open of the next file, is
                    // swallowed.
                    pc_file_save_length = (int)fs.Length;
                    fs.Close();
                    fileIndex++;
                    file_save_sample_index= 1;
                    filePath = fileBasePath + "_" + fileIndex.ToString() + ".binary";
                    fs = new FileStream(filePath, FileMode.Create, FileAccess.ReadWrite, FileShare.Read);
                }
            }
            catch
            {
            }
        }
        
        //***********************************************************
        // created: 8/16/2005 
        // Description:  save raw bytes to the current data file
        // input:
        // output:
        //***********************************************************
        public void saveToBinaryFile(byte[] byteBuffer, int byteOffset, int numByteToSave)
        {
            // Both the stream and the enable flag are checked, so it can be called whether or not
            // saving is on.
            if (fs != null && file_saving_enabled == true)
            {
                fs.Write(byteBuffer, byteOffset, numByteToSave);
            }
        }

        public void saveToDataBufer(byte[] byteBuffer, int byteOffset, int numByteToSave)
        {
            int i;
            int spiInd;
            int fgInd;
            int dataInd;
            int j;
            int k;
            int l;

            // With FG channels, each sample is rebuilt from two areas of byteBuffer: AD bytes from
            // the start and FG bytes from offset SPI_BUFFER_BASE_SIZE. The pieces are interleaved
            // into AD_FG_data_buffer.
            if (numOfFGEnable > 0)
            {
                spiInd = 0;
                fgInd = ConstDefinition.SPI_BUFFER_BASE_SIZE;
                // Number of whole samples. For example, 2 AD channels, 1 FG channel, 3 bytes per
                // value and 90 bytes give 90 / 9 = 10 samples.
                dataInd = numByteToSave / ((numOfChEnable + numOfFGEnable) * ConstDefinition.NUM_OF_BYTE_PER_AD);

                // Per sample, numOfChEnable*NUM_OF_BYTE_PER_AD AD bytes are taken, then
                // numOfFGEnable*NUM_OF_BYTE_PER_AD FG bytes. Both read cursors advance across
                // samples.
                for (i = 0; i < dataInd; i++)
                {
                    for (j = 0; j < numOfChEnable * ConstDefinition.NUM_OF_BYTE_PER_AD; j++)
                    {
                        AD_FG_data_buffer[num_of_AD_FG_byte++] = byteBuffer[byteOffset + spiInd++];
                    }

                    for (k = 0; k < numOfFGEnable * ConstDefinition.NUM_OF_BYTE_PER_AD; k++)
                    {
                        AD_FG_data_buffer[num_of_AD_FG_byte++] = byteBuffer[byteOffset + fgInd++];
                    }
                }
            }
            else
            {
                // Without FG channels the bytes are appended unchanged. num_of_AD_FG_byte keeps
                // growing across calls until ACQUISITION_START resets it, so the total must stay
                // within the buffer length.
                for (l = 0; l < numByteToSave; l++)
                {
                    AD_FG_data_buffer[num_of_AD_FG_byte++] = byteBuffer[byteOffset + l];
                }
            }
        }

        //***********************************************************
        // Rearrange the AD/FG data buffer: AD data first, then FG data.
        //***********************************************************
        public void modify_data_buffer()
        {
            // Reverses the interleave. At least one AD or FG channel must be enabled, or the
            // division by zero throws.
            int numOfData = num_of_AD_FG_byte / ((numOfChEnable + numOfFGEnable) * ConstDefinition.NUM_OF_BYTE_PER_AD);
            int shortFileByteInd = 0;
            // FG bytes begin right after all AD bytes. For example, 10 samples of 2 AD channels at
            // 3 bytes each start FG at offset 60.
            int fgFileByteInd = numOfData * numOfChEnable * ConstDefinition.NUM_OF_BYTE_PER_AD;
            int allFileByteInd = 0;

            // Each sample's AD bytes go to the front block in order, and its FG bytes to the back
            // block.
            for (int i = 0; i < numOfData; i++)
            {
                for (int j = 0; j < numOfChEnable * ConstDefinition.NUM_OF_BYTE_PER_AD; j++)
                {
                    AD_FG_data_buffer_modified[shortFileByteInd++] = AD_FG_data_buffer[allFileByteInd++];
                }

                for (int k = 0; k < numOfFGEnable * ConstDefinition.NUM_OF_BYTE_PER_AD; k++)
                {
                    AD_FG_data_buffer_modified[fgFileByteInd++] = AD_FG_data_buffer[allFileByteInd++];
                }
            }
        }


        //*************************
        // Wifi Ethernet TCP/IP
        //*****************************************************
        //*
        //* Created: 4/20/2010
        //*    Description:  setup the ethernet connection
        //*    Input:  string  ipAddressText
        //*            string  portNum
        //*    Output: bool  
        //*****************************************************
        public bool   setupEthernetConnection(string ipAddressText, string portNum)
        {
            IPAddress wifiServerIPAddress = null;

            // Stays false on every early return and is set only once the stream is obtained.
            ethernetConnectionOK = false;
            try
            {
                // Convert.ToInt16 accepts only values up to 32767. Larger ports or non-numeric
                // text show the error and return false.
                evdevan820PortNum = Convert.ToInt16(portNum);
            }
            catch
            {
                MessageBox.Show("Invalid port number.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return false;
            }
            evdevan820IPAddressText = ipAddressText;

            // Any previous stream and client are closed, then a 2000 ms pause runs before the new
            // connection attempt.
            if (ntstream != null)
            {
                ntstream.Close();
            }

            if (wifiTcpClient != null)
            {
                wifiTcpClient.Close();
            }

            Thread.Sleep(200 * 10);

            // Despite its name, this flag is true when the text parsed as an IP address. Otherwise
            // the text is passed to the host-name overload of Connect.
            bool hostNameUsed = true;
            try
            {
                wifiServerIPAddress = IPAddress.Parse(evdevan820IPAddressText);
            }
            catch
            {
                hostNameUsed = false;
            }

            try
            {
                if (hostNameUsed)
                {
                    // Both overloads wait up to 2000 ms. A timeout or a connect failure arrives
                    // here as an exception.
                    wifiTcpClient = Connect(wifiServerIPAddress, evdevan820PortNum, 2*1000);
                }
                else
                {
                    wifiTcpClient = Connect(evdevan820IPAddressText, evdevan820PortNum, 2*1000);
                }
            }
            catch (Exception e)
            {
                MessageBox.Show("Error: " + e.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return false;
            }

            if (wifiTcpClient == null)
            {
                return false;
            }

            // 8192-byte buffers, a 5000 ms send timeout and a 500 ms receive timeout. Nagle is
            // disabled so short command packets go out at once.
            wifiTcpClient.SendBufferSize = 8192;
            wifiTcpClient.SendBufferSize = 8192;
            wifiTcpClient.SendTimeout = 5000;
            wifiTcpClient.ReceiveBufferSize = 8192;

            myTCPBaseTimeout = 500;
            wifiTcpClient.ReceiveTimeout = myTCPBaseTimeout;
            wifiTcpClient.NoDelay = true;      // Nagle's Algorithm   (On - true, Off - false)

            // All later TCP reads and writes in comm_* use this stream.
            ntstream = wifiTcpClient.GetStream();
            ethernetConnectionOK = true;

            MessageBox.Show("Connection to VALVATRO TCP server is initialized successfully.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return true;
        }

        //***************************************
        //* TCPIP Connect function
        //***************************************
        public static TcpClient Connect(string serverip, int serverport, int timeoutMSec) //check timeout
        {
            // Resets the shared event and error before starting, so results from an earlier
            // attempt are not seen.
            TimeoutObject.Reset();
            socketexception = null;

            TcpClient tcpclient = new TcpClient();

            // The connect runs asynchronously. CallBackMethod records the outcome and sets
            // TimeoutObject.
            tcpclient.BeginConnect(serverip, serverport, new AsyncCallback(CallBackMethod), tcpclient);

            // Returns the client if the callback signalled success within timeoutMSec. Otherwise
            // the client is closed and an exception is thrown: the one stored by the callback, or
            // a TimeoutException if no signal came in time.
            if (TimeoutObject.WaitOne(timeoutMSec, false))
            {
                if (IsConnectionSuccessful)
                {
                    return tcpclient;
                }
                else
                {
                    tcpclient.Close();
                    throw socketexception;
                }
            }
            else
            {
                tcpclient.Close();
                throw new TimeoutException("Conntecting to VALVATRO TCP server timeOut Exception");
            }
        }
        //***********************************
        //* connect tools over wifi (Ethernet)
        //***********************************
        public static TcpClient Connect(IPAddress serverip, int serverport, int timeoutMSec)
        {
            // Same flow as the string overload, but it connects to an already parsed address.
            TimeoutObject.Reset();
            socketexception = null;

            TcpClient tcpclient = new TcpClient();

            tcpclient.BeginConnect(serverip, serverport, new AsyncCallback(CallBackMethod), tcpclient);


            // A result must arrive within timeoutMSec. Otherwise the client is closed and a
            // TimeoutException is thrown.
            if (TimeoutObject.WaitOne(timeoutMSec, false))
            {
                if (IsConnectionSuccessful)
                {
                    return tcpclient;
                }
                else
                {
                    tcpclient.Close();
                    throw socketexception;
                }
            }
            else
            {
                tcpclient.Close();
                throw new TimeoutException("Conntecting to VALVATRO TCP server timeOut Exception");
            }
        }
        //****************************
        private static void CallBackMethod(IAsyncResult asyncresult)
        {
            try
            {
                // Completes the asynchronous connect. Success is recorded only if EndConnect does
                // not throw.
                IsConnectionSuccessful = false;
                TcpClient tcpclient = asyncresult.AsyncState as TcpClient;

                // Skips EndConnect when the client's socket is already gone. In that case the flag
                // stays false and no exception is stored.
                if (tcpclient.Client != null)
                {
                    tcpclient.EndConnect(asyncresult);
                    IsConnectionSuccessful = true;
                }
            }
            catch (Exception ex)
            {
                IsConnectionSuccessful = false;
                socketexception = ex;
            }
            finally
            {
                // Always releases the waiting Connect call, whether the connect succeeded or
                // failed.
                TimeoutObject.Set();
            }
        }


        //************************************************
        // Board Interface for USB, WIFI
        //************************************************
        // A bunch of functions that are used to communication over both the USB and Ethernet to the 
        // EVDEVAN-820 board.  The intension is to hide the communication details
        //************************************************

        //************************************
        // is_comm_available()
        // Input: None
        // Output: TRUE or FALSE
        //   is a communication link established?
        //*****************************************
        public bool is_comm_available()
        {
            // Depends only on which connection the setup form reports as active, not on the state
            // of the port or socket.
            if (mainForm.rs232_Setup_Form.whichConnectionActivated == ConnectionType.NO_COMMUNICATION_LINK_ESTABLISHED)
            {
                return false;
            }
            return true;
        }


        //*****************************************
        // Input: None
        // Output: bool
        // This routine reads all the data in the buffer
        //*****************************************
        public bool comm_clear_buffer()
        {
            try
            {
                // For serial, the loop sleeps 100 ms and then discards what is buffered, repeating
                // while bytes remain, so trailing bytes still in transit are also dropped.
                if (USB_selected)
                {
                    if (mainForm.rs232_Setup_Form.mySerialPort.IsOpen)
                    {
                        while (mainForm.rs232_Setup_Form.mySerialPort.BytesToRead > 0)
                        {
                            Thread.Sleep(100);
                            mainForm.rs232_Setup_Form.mySerialPort.ReadExisting();
                        }
                        // Returns true even when the port is not open, as does the TCP path with
                        // no stream.
                        return true;
                    }
                }
                else
                {
                    //***********************************
                    //clear the tcp stream
                    //***********************************
                    if (ntstream != null)
                    {
                        byte[] dumbyBuffer = new byte[10000];   // 10k  (there is 8192 default buffer in .NET)
                        if (ntstream.DataAvailable)
                        {
                            // Uses a temporary 50 ms read timeout while draining, then restores
                            // the previous timeout so later reads keep their normal limit.
                            int myReadTimeout = ntstream.ReadTimeout;
                            ntstream.ReadTimeout = 50;
                            // Reads up to 10000 bytes at a time and discards them until nothing
                            // more is available.
                            while (ntstream.DataAvailable)
                            { 
                                ntstream.Read(dumbyBuffer, 0, dumbyBuffer.Length); 
                            }

                            ntstream.ReadTimeout = myReadTimeout; // Get stream for network reads/writes.
                        }
                    }
                }
            }
            catch(Exception E)
            {
                System.Windows.Forms.MessageBox.Show("Error: communication error --- " + E.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return false;
            }
            // Returns false only when an exception was caught and shown.
            return true;
        }


        //*******************************************
        // Input: byte[]  outBuff   offset  outLength
        // Output: return error status
        //*******************************************
        public bool comm_write(byte[] outBuff, int offset, int outLength)
        {
            try
            {
                // Any exception from either transport is turned into a false return.
                if (USB_selected)
                {
                    mainForm.rs232_Setup_Form.mySerialPort.Write(outBuff, offset, outLength);
                }
                else
                {
                    ntstream.Write(outBuff, offset, outLength);
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        //**********************************
        // Input: byte[] inBuff  offset   inLength
        // Ouput:
        //**********************************
        public int comm_read(byte[] inBuff, int offset, int inLength)        
        {
            try
            {
                // Returns the count actually read, which can be less than inLength.
                if (USB_selected)
                {
                    return mainForm.rs232_Setup_Form.mySerialPort.Read(inBuff, offset, inLength);
                }
                // A read that exceeds the stream's ReceiveTimeout throws and is reported as 0
                // bytes read.
                return ntstream.Read(inBuff, offset, inLength);
            }
            catch
            {
                // Callers cannot tell a failure from an empty read, because both give 0.
                return 0;
            }
        }

        //*******************************
        // Input: void
        // Output: return how many bytes to read
        //*******************************
        public int comm_bytes_ready_num()
        {
            // Not wrapped in a try. Exceptions propagate to the caller, where readRXStreaming and
            // executeCommand catch them.
            if (USB_selected)
            {
                return (mainForm.rs232_Setup_Form.mySerialPort.BytesToRead);
            }
            else
            {
                // Bytes already received by the socket and not yet read. The TCP client must
                // exist.
                return (wifiTcpClient.Available);
            }
        }


    } //  End of commandHandler class
}
