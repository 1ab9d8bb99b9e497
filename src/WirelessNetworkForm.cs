/*
 * Lets the user find wireless acquisition units through a PC-side wireless adapter on mainForm's
 * serial port, pick one, and read or write the adapter's addressing. Adapter settings go through
 * sendWICommand, which frames one or two command bytes, writes them and checks the reply.
 * Unit-level commands go through mainForm.commandHandler instead. A search broadcasts, then reads
 * responses repeatedly, storing each new serial number in networkHeaders in the same order as the
 * list box, and the Select handler relies on that order. All methods share the scratch buffers and
 * the three address fields, and they run on the UI thread with blocking sleeps.
 */
using System;
using System.IO.Ports;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading;

namespace QUADATRA
{
	public class WirelessNetworkForm : System.Windows.Forms.Form
	{
        /// <summary>
        /// Owner form; it supplies the serial port (rs232_Setup_Form.mySerialPort) and the
        /// commandHandler used for every unit command here.
        /// </summary>
        public mainForm mainForm;

        /// <summary>
        /// 16-bit address of the PC-side adapter, rebuilt from two one-byte reads (command 96 gives
        /// the high byte, 97 the low). It is sent high byte first inside STOP, search, read and
        /// SET_WIRELESS_ID commands; for example, 0x1234 goes out as 0x12 then 0x34.
        /// </summary>
        public ushort hostAddress;
		public ushort hostAddressMask;
		/// <summary>
		/// Destination held by this form. set_destinationAddress has a parameter with the same name
		/// and does not change this field.
		/// </summary>
		public ushort destinationAddress;

		/// <summary>
		/// Scratch buffers shared by all adapter calls. Each sendWICommand overwrites them, so a
		/// reply value in wi_in_buffer[2] must be used before the next call.
		/// </summary>
		public byte[] wi_command_bytes = new byte[2];
		public byte[] wi_in_buffer = new byte[100];
		/// <summary>
		/// Sized for the longest frame EscapeString can build from two bytes: header 2, up to 4
		/// payload bytes, and the terminator, which makes 7.
		/// </summary>
		public byte[] uart_sending_buffer = new byte[10];

		/// <summary>
		/// Always equal to the local j in the search loop, because both are incremented together;
		/// it counts distinct serial numbers found.
		/// </summary>
		public int numberOfAvailableNetworkUnits;

		/// <summary>
		/// Fixed capacity, so a search that finds more than 100 distinct units would index past the
		/// array and throw.
		/// </summary>
		public HeaderStruct[] networkHeaders = new HeaderStruct[100];

        private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ListBox wirelessNetworkListBox;
		private System.Windows.Forms.Button findNetworkButton;
		private System.Windows.Forms.Button SelectWirelessUnitButton;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button closeBT;
        /// <summary>
        /// Created once in the constructor and shown modally from the Configuration menu;
        /// readHostAddressButton and SelectWirelessUnitButton_Click refresh it through
        /// update_textBox.
        /// </summary>
        public evdevan300SetupForm evdevan300setupform;
        private ToolTip toolTip1;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem setupToolStripMenuItem;
        private ToolStripMenuItem wirelessAdaptorToolStripMenuItem;
        private ToolStripMenuItem saveEVDEVAN820ConfigurationToolStripMenuItem;

		public WirelessNetworkForm(mainForm main)
		{
			// InitializeComponent must run first, because it creates toolTip1 and the buttons used
			// just below.
			InitializeComponent();

            this.mainForm = main;

            toolTip1.SetToolTip(this.findNetworkButton, "Search the available VALVATRO wireless units");
            toolTip1.SetToolTip(this.SelectWirelessUnitButton, "Select the VALVATRO unit from the available list to communicate with");
            toolTip1.SetToolTip(this.closeBT, "Close window");

            // The setup form receives this instance, so it works on the same address fields and
            // serial port.
            evdevan300setupform = new evdevan300SetupForm(this);
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only the designer container is released here; the serial port belongs to mainForm
			// and is left alone.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WirelessNetworkForm));
            this.wirelessNetworkListBox = new System.Windows.Forms.ListBox();
            this.findNetworkButton = new System.Windows.Forms.Button();
            this.SelectWirelessUnitButton = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.closeBT = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.setupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.wirelessAdaptorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveEVDEVAN820ConfigurationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // wirelessNetworkListBox
            // 
            this.wirelessNetworkListBox.FormattingEnabled = true;
            this.wirelessNetworkListBox.ItemHeight = 16;
            this.wirelessNetworkListBox.Location = new System.Drawing.Point(11, 59);
            this.wirelessNetworkListBox.Name = "wirelessNetworkListBox";
            this.wirelessNetworkListBox.Size = new System.Drawing.Size(998, 228);
            this.wirelessNetworkListBox.TabIndex = 0;
            // 
            // findNetworkButton
            // 
            this.findNetworkButton.Location = new System.Drawing.Point(232, 312);
            this.findNetworkButton.Name = "findNetworkButton";
            this.findNetworkButton.Size = new System.Drawing.Size(88, 29);
            this.findNetworkButton.TabIndex = 7;
            this.findNetworkButton.Text = "Search";
            this.findNetworkButton.UseVisualStyleBackColor = true;
            this.findNetworkButton.Click += new System.EventHandler(this.findNetworkButton_Click);
            // 
            // SelectWirelessUnitButton
            // 
            this.SelectWirelessUnitButton.Location = new System.Drawing.Point(402, 312);
            this.SelectWirelessUnitButton.Name = "SelectWirelessUnitButton";
            this.SelectWirelessUnitButton.Size = new System.Drawing.Size(88, 29);
            this.SelectWirelessUnitButton.TabIndex = 8;
            this.SelectWirelessUnitButton.Text = "Select";
            this.SelectWirelessUnitButton.UseVisualStyleBackColor = true;
            this.SelectWirelessUnitButton.Click += new System.EventHandler(this.SelectWirelessUnitButton_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 38);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(228, 17);
            this.label1.TabIndex = 3;
            this.label1.Text = "Available wireless acquisition units:";
            // 
            // closeBT
            // 
            this.closeBT.Location = new System.Drawing.Point(572, 312);
            this.closeBT.Name = "closeBT";
            this.closeBT.Size = new System.Drawing.Size(88, 29);
            this.closeBT.TabIndex = 9;
            this.closeBT.Text = "Close";
            this.closeBT.UseVisualStyleBackColor = true;
            this.closeBT.Click += new System.EventHandler(this.button1_Click);
            // 
            // toolTip1
            // 
            this.toolTip1.AutomaticDelay = 2000;
            this.toolTip1.AutoPopDelay = 20000;
            this.toolTip1.InitialDelay = 2000;
            this.toolTip1.ReshowDelay = 400;
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.setupToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1024, 28);
            this.menuStrip1.TabIndex = 255;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // setupToolStripMenuItem
            // 
            this.setupToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.wirelessAdaptorToolStripMenuItem,
            this.saveEVDEVAN820ConfigurationToolStripMenuItem});
            this.setupToolStripMenuItem.Name = "setupToolStripMenuItem";
            this.setupToolStripMenuItem.Size = new System.Drawing.Size(112, 24);
            this.setupToolStripMenuItem.Text = "Configuration";
            // 
            // wirelessAdaptorToolStripMenuItem
            // 
            this.wirelessAdaptorToolStripMenuItem.Name = "wirelessAdaptorToolStripMenuItem";
            this.wirelessAdaptorToolStripMenuItem.Size = new System.Drawing.Size(316, 24);
            this.wirelessAdaptorToolStripMenuItem.Text = "EVDEVAN300 wireless adapter setting";
            this.wirelessAdaptorToolStripMenuItem.Click += new System.EventHandler(this.wirelessAdaptorToolStripMenuItem_Click);
            // 
            // saveEVDEVAN820ConfigurationToolStripMenuItem
            // 
            this.saveEVDEVAN820ConfigurationToolStripMenuItem.AutoToolTip = true;
            this.saveEVDEVAN820ConfigurationToolStripMenuItem.Checked = true;
            this.saveEVDEVAN820ConfigurationToolStripMenuItem.CheckOnClick = true;
            this.saveEVDEVAN820ConfigurationToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.saveEVDEVAN820ConfigurationToolStripMenuItem.Name = "saveEVDEVAN820ConfigurationToolStripMenuItem";
            this.saveEVDEVAN820ConfigurationToolStripMenuItem.Size = new System.Drawing.Size(316, 24);
            this.saveEVDEVAN820ConfigurationToolStripMenuItem.Text = "Save VALVATRO wireless configuration";
            this.saveEVDEVAN820ConfigurationToolStripMenuItem.ToolTipText = "When click SELECT button, save PC wireless adapter host ID to the selected VALVATRO " +
    "unit so that it can directly communicate with this host adapter even after cycli" +
    "ng its power.";
            // 
            // WirelessNetworkForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 379);
            this.Controls.Add(this.closeBT);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.SelectWirelessUnitButton);
            this.Controls.Add(this.findNetworkButton);
            this.Controls.Add(this.wirelessNetworkListBox);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "WirelessNetworkForm";
            this.Text = "Wireless network";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.WirelessNetworkForm_FormClosing);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// Cancelling the close and hiding keeps this instance alive. The found units, the
        /// addresses and the setup form therefore persist until the form is shown again.
        /// </summary>
        public void WirelessNetworkForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			e.Cancel = true;
            this.Hide();
		}

		/// <summary>
		/// Runs the whole search on the UI thread. It wakes the adapter, stops units, reads the
		/// host address, broadcasts the search, then collects replies until the retry count runs
		/// out. The sleeps block the window throughout.
		/// </summary>
		public void findNetworkButton_Click(object sender, System.EventArgs e)
		{
            bool transferError = false;
			ushort addr;

			wirelessNetworkListBox.Items.Clear();
			// Forces a repaint so the cleared list is visible before the blocking work starts.
			this.Update();

			if(mainForm.rs232_Setup_Form.mySerialPort == null)
			{
				MessageBox.Show("Error: no communication established with the wireless adaptor.", "Error",
					MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			Cursor = Cursors.WaitCursor;

			// set the communication speed a low speed and send the "Save configuration" command
			mainForm.rs232_Setup_Form.mySerialPort.BaudRate = 2400;
			// The adapter command is sent at 2400 baud and its reply is ignored. The port goes
			// back to 115200 before any unit command is issued.
			wi_command_bytes[0] = 78;	
			wi_command_bytes[1] = 5;
			sendWICommand(wi_command_bytes, 2, wi_in_buffer, 1);
			mainForm.rs232_Setup_Form.mySerialPort.BaudRate = 115200;

			// set VALVATRO already connected to stop communication
			CommandType stopCmd = new CommandType(ToolCommand.STOP, 5);
			// STOP payload is 0x00 followed by the current hostAddress high then low byte. On the
			// first search this is whatever the field already holds.
			stopCmd.outBuff[1] = 0x00;
			stopCmd.outBuff[2] = (byte)(hostAddress >> 8 & 0xFF);
			stopCmd.outBuff[3] = (byte)(hostAddress & 0xFF);

			int cnt;
			// STOP is repeated five times, 100 ms apart. A failed execute ends the search at once.
			for(cnt=0; cnt < 5; cnt++)
			{
				if(!mainForm.commandHandler.executeCommand(stopCmd))
					return;
				Thread.Sleep(100);
			}

            // get wireless adpater host address
			wi_command_bytes[0] = 96;	
			// Only this first read is checked before going on. The 97 read below is ORed into
			// transferError, but the flag is not tested again.
			transferError |= !sendWICommand(wi_command_bytes, 1, wi_in_buffer, 3);
			if(transferError)
			{
				MessageBox.Show("Error: operation failed, communication error.", "Error",
					MessageBoxButtons.OK, MessageBoxIcon.Error);
				Cursor = Cursors.Default;
				return;
			}

			// Builds the address from the value byte of each three-byte reply. For example,
			// replies whose [2] bytes are 0x12 and 0x34 give 0x1234.
			addr = (ushort)(wi_in_buffer[2]<<8);
			wi_command_bytes[0] = 97;	
			transferError |= !sendWICommand(wi_command_bytes, 1, wi_in_buffer, 3);
			addr += (ushort)(wi_in_buffer[2]);
			hostAddress = addr;


			// Before broadcasting, acknowledgement is turned off and the destination is set to
			// 0xFFFF. The same pair restores this state after each unit is handled below.
			disable_WI_acknownledgement();
			Thread.Sleep(50);
			set_destinationAddress(0xFFFF);
			Thread.Sleep(50);

			// broadcast to search for available VALVATRO units
			CommandType searchNetworkCmd = new CommandType(ToolCommand.SEARCH_VALVATRO_NETWORK, 4);
			// Search payload is the host address high byte then low byte, so units can learn where
			// to answer.
			searchNetworkCmd.outBuff[1] = (byte)(hostAddress >> 8 & 0xFF);
			searchNetworkCmd.outBuff[2] = (byte)(hostAddress & 0xFF);
			// broadcast ten times
			for (cnt = 0; cnt < 10; cnt++)
			{
				// If any of the ten broadcasts fails to execute, the search ends with the cursor
				// restored.
				if(!mainForm.commandHandler.executeCommand(searchNetworkCmd))
				{
					Cursor = Cursors.Default;
					return;
				}
				Thread.Sleep(200);
			}
				
			// Each read expects a reply of ConstDefinition.HEADER_BYTE_SIZE bytes, and the timeout
			// is reset to 4000 ms before every attempt.
			CommandType readKBoardMsgCmd = new CommandType(ToolCommand.READ_VALVATRO_BROADCAST_NETWROK_MSG,
				4, ConstDefinition.HEADER_BYTE_SIZE);
			readKBoardMsgCmd.outBuff[1] = (byte)(hostAddress >> 8 & 0xFF);
			readKBoardMsgCmd.outBuff[2] = (byte)(hostAddress & 0xFF);

			CommandType CleanNetworkRespondMsgCmd = new CommandType(ToolCommand.CLEAR_VALVATRO_BROADCAST_NETWORK_MSG);

			// Loop to find the unique network ID
			numberOfAvailableNetworkUnits = 0;
			// retry starts at 2 and is set to 3 whenever a new unit appears. A reply with a bad
			// checksum or no reply costs one; a duplicate leaves it unchanged. For example, new A,
			// duplicate A, then three misses gives 2, 3, 3, 2, 1, 0, and the loop exits.
			int j=0;
			int retry = 2;

			while(retry > 0)
			{
				readKBoardMsgCmd.receive_timeout = 4000;
				// A failed execute returns without the summary message and without restoring the
				// cursor.
				if(!mainForm.commandHandler.executeCommand(readKBoardMsgCmd))
					return;
				if(readKBoardMsgCmd.actualReceivedChecksumOK)
				{
					// got a valid VALVATRO respond, get the header info
					dataFunctions.retrieveHeaderFromBuffer(ref readKBoardMsgCmd.inBuff, readKBoardMsgCmd.inBuff.Length, ref mainForm.commandHandler.theHeader, ref mainForm.commandHandler.computedHeader); 
					bool uniqueNetworkIDFound = true;
					for(int m=0; m<numberOfAvailableNetworkUnits; m++)
					{
						// Serial numbers are compared as whole char arrays, including trailing
						// nulls. Two arrays that differ only after the text still count as
						// different units.
						if(new string(mainForm.commandHandler.theHeader.VALVATRO_SN) == new string(networkHeaders[m].VALVATRO_SN))
						{ 							
							uniqueNetworkIDFound = false;
							break;
						}
					}
					if(uniqueNetworkIDFound)
					{
						// j and numberOfAvailableNetworkUnits stay equal, so the list-box index of
						// each line matches its networkHeaders index.
						networkHeaders[j] = mainForm.commandHandler.theHeader;
						numberOfAvailableNetworkUnits++;
						// add to the list view
						String list2Display = (j+1).ToString()+": VALVATRO SN = " + new string(networkHeaders[j].VALVATRO_SN).TrimEnd('\0')
									  + ", Network Addr. = " + networkHeaders[j].VALVATRO_netwrok_address.ToString("X4")
									  + ", Destination Addr. = " + networkHeaders[j].host_WI_network_address.ToString("X4")
									  + ", LT. Pos. = " + (new string(networkHeaders[j].GPS_pos_info, 0, 2))+ "°"
																+ (new string(networkHeaders[j].GPS_pos_info, 2, 9)) + "'"
																+ (new string(networkHeaders[j].GPS_pos_info, 11, 2))
									  + ", LG. Pos. = " + (new string(networkHeaders[j].GPS_pos_info, 14, 3)) + "°"
																+ (new string(networkHeaders[j].GPS_pos_info, 17, 9)) + "'"
																+ (new string(networkHeaders[j].GPS_pos_info, 26, 2));
						wirelessNetworkListBox.Items.Add(list2Display);
						j++;
						this.Update();
						// got received, set retry to 3
						retry = 3;
					}
					// set the destination address to the active unit
					set_destinationAddress(mainForm.commandHandler.theHeader.VALVATRO_netwrok_address);
					Thread.Sleep(50);
					enable_WI_acknownledgement();
					Thread.Sleep(2100);
					// The CLEAR result is not checked.
					mainForm.commandHandler.executeCommand(CleanNetworkRespondMsgCmd);
					disable_WI_acknownledgement();
					Thread.Sleep(50);
					set_destinationAddress(0xFFFF);
					Thread.Sleep(50);
				}
				else // no returned respond
				{
					// Any reply that fails the checksum counts as a miss, the same as a timeout.
					retry--;
				}
			}
			Cursor = Cursors.Default;
			MessageBox.Show(numberOfAvailableNetworkUnits.ToString() + " wireless acquisition unit(s) found.", "Information",
				MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		/// <summary>
		/// Frames src for the adapter. dest[0] is 0xFF and dest[1] is the payload length. Each byte
		/// above 127 is preceded by 0xFE and sent with its top bit cleared, and a 0x00 follows the
		/// payload. The return value is the frame length without that terminator.
		/// </summary>
		public int EscapeString(byte[] src, int src_len, byte[] dest)
		{
			int	i = 0;
			int	j = 2;
			// j runs two ahead of i, plus one for each escape byte. For {21, 0xF0} the payload is
			// 21, 0xFE, 0x70: dest[1] is 3, the terminator sits at index 5, and the method returns
			// 5.
			for (i = 0; i < src_len; ++i, ++j)
			{
				if(src[i] > 127)
					dest[j++] = 0xFE;
				dest[j] = (byte)(src[i] & 127);				
			}
			// The terminator lands at index j but is not counted, so Write never sends it.
			dest[j] = 0x00;		// terminate

			dest[0] = 0xFF;
			dest[1] = (byte)(j-2);

			return j;
		}

		/// <summary>
		/// Sends one adapter command and checks the reply. A one-byte command always uses the fixed
		/// frame FF 02 FE cmd. A two-byte command goes through EscapeString. Success needs at least
		/// numByteToReceive bytes after the waits and a first reply byte of 6. Replies longer than
		/// one byte must also echo the command byte in [1].
		/// </summary>
		public bool sendWICommand(byte[] wi_command_buffer, int numByteToSend, byte[] wi_rcv_buffer, int numByteToReceive)
		{
			if(mainForm.rs232_Setup_Form.mySerialPort == null)
			{
				MessageBox.Show("Error: no communication established with the wireless adaptor.", "Error",
					MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}

			int transmit_data_size = 0;
			try
			{
				// Any numByteToSend other than 1 or 2 leaves the size at 0, so nothing is written.
				if(numByteToSend == 1)
				{
					uart_sending_buffer[0] = 0xFF;
					uart_sending_buffer[1] = 2;
					// In this fixed frame the command byte is not masked, unlike the bytes
					// EscapeString writes.
					uart_sending_buffer[2] = 0xFE;
					uart_sending_buffer[3] = wi_command_buffer[0];
					transmit_data_size = 4;
				}
				if(numByteToSend == 2)								// 2-byte command
					transmit_data_size = EscapeString(wi_command_buffer, numByteToSend, uart_sending_buffer);

				mainForm.rs232_Setup_Form.mySerialPort.Handshake = Handshake.RequestToSend;

				Thread.Sleep(5);
				// Stale input is drained first, so the bytes read afterwards belong to this
				// command's reply.
				while (mainForm.rs232_Setup_Form.mySerialPort.BytesToRead > 0)
				{
					mainForm.rs232_Setup_Form.mySerialPort.ReadExisting();   
				}

				Thread.Sleep(10);
				mainForm.rs232_Setup_Form.mySerialPort.Write(uart_sending_buffer, 0, transmit_data_size);

				Thread.Sleep(10);
				// With numByteToReceive 0 nothing is read, and the method falls through to true
				// with Handshake still RequestToSend.
				if(numByteToReceive > 0)
				{
					Thread.Sleep(50);
					// There is only one check, after about 60 ms of sleeps. A reply that arrives
					// later counts as failure and stays in the port buffer until the next drain.
					if(mainForm.rs232_Setup_Form.mySerialPort.BytesToRead >= numByteToReceive)
					{
						// Exactly numByteToReceive bytes are read, into [0] onward. Callers asking
						// for 3 use [2] as the value.
						mainForm.rs232_Setup_Form.mySerialPort.Read(wi_rcv_buffer, 0, numByteToReceive);
						mainForm.rs232_Setup_Form.mySerialPort.Handshake = Handshake.None;

						if(wi_rcv_buffer[0] == 6)	// received OK
						{
							// check if received byte is equal to the sent one
							if(numByteToReceive == 1)	// just enter command
							{
								return true;
							}
							else if(numByteToReceive > 1)
							{
								if(wi_rcv_buffer[1] == wi_command_buffer[0])
								{
									return true;
								}
								else		// received data not equal to the sent 
								{
									return false;	
								}
							}
						}
						else			// received data not correct, either bad or EMPTY (command not recognized)
						{
							return false;
						}
					}
					else
					{
						mainForm.rs232_Setup_Form.mySerialPort.Handshake = Handshake.None;
						return false;
					}
				}
			}
			catch (Exception error)
			{
				MessageBox.Show("Error: no communication established with the wireless adaptor --- " + error.Message,
					"Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}
			return true;
		}

		/// <summary>
		/// Writes hostAddress, the mask and the destination into the adapter, then reads the host
		/// address and mask back. It reports success only if every transfer succeeded and both
		/// values match.
		/// </summary>
		public void setNetworkAddressButton(ushort _hostAddress, ushort _hostAddressMask, ushort _destinationAddress)
		{
			bool transferError = false;

			if(mainForm.rs232_Setup_Form.mySerialPort == null)
			{
				MessageBox.Show("Error: no communication established with the wireless adaptor.", "Error",
					MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			try
			{
				// These are plain assignments of already-typed ushort values.
				hostAddress = _hostAddress;
				hostAddressMask = _hostAddressMask;
				destinationAddress = _destinationAddress;
			}
			catch
			{
				MessageBox.Show("Error: Wrong input format for address or address mask, " +
								"it should be a 16-bit hex number, such as \"F001\"", "Error",
								MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}

			// set VALVATRO already connected to stop communication
			CommandType stopCmd = new CommandType(ToolCommand.STOP, 5);
			stopCmd.outBuff[1] = 0x00;
			stopCmd.outBuff[2] = (byte)(hostAddress >> 8 & 0xFF);					// select VALVATRO unit
			stopCmd.outBuff[3] = (byte)(hostAddress & 0xFF);
			if(!mainForm.commandHandler.executeCommand(stopCmd))
				return;
			Thread.Sleep(50);

			// set the communication speed a low speed and send the "Save configuration" command
			Cursor = Cursors.WaitCursor;
			mainForm.rs232_Setup_Form.mySerialPort.BaudRate = 2400;
			wi_command_bytes[0] = 78;	
			wi_command_bytes[1] = 5;
			sendWICommand(wi_command_bytes, 2, wi_in_buffer, 1);
			mainForm.rs232_Setup_Form.mySerialPort.BaudRate = 115200;
			
			wi_command_bytes[0] = 3;	
			wi_command_bytes[1] = 5;
			// A failure here only resets the cursor; the remaining writes still run and their
			// results accumulate in transferError.
			transferError |= !sendWICommand(wi_command_bytes, 2, wi_in_buffer, 1);
			if(transferError)
			{
				Cursor = Cursors.Default;
			}
			// Each setting is written as a pair. Only wi_command_bytes[0] changes for the second
			// command, so it carries the same value byte as the first.
			wi_command_bytes[0] = 110;	
			wi_command_bytes[1] = 0;
			transferError |= !sendWICommand(wi_command_bytes, 2, wi_in_buffer, 1);
			wi_command_bytes[0] = 35;	
			transferError |= !sendWICommand(wi_command_bytes, 2, wi_in_buffer, 1);
			
			// enable WI should acknownledge
			wi_command_bytes[0] = 4;	
			wi_command_bytes[1] = 22;
			transferError |= !sendWICommand(wi_command_bytes, 2, wi_in_buffer, 1);
			wi_command_bytes[0] = 79;	
			transferError |= !sendWICommand(wi_command_bytes, 2, wi_in_buffer, 1);

			// download host address to the destination adapter (the one sent the save command)
			wi_command_bytes[0] = 21;	
			// High byte first. For hostAddress 0xF001 this byte is 0xF0, which EscapeString sends
			// as FE 70.
			wi_command_bytes[1] = (byte)(hostAddress >> 8 & 0xFF);
			transferError |= !sendWICommand(wi_command_bytes, 2, wi_in_buffer, 1);
			wi_command_bytes[0] = 96;	
			transferError |= !sendWICommand(wi_command_bytes, 2, wi_in_buffer, 1);

			wi_command_bytes[0] = 22;	
			wi_command_bytes[1] = (byte)(hostAddress & 0xFF);
			transferError |= !sendWICommand(wi_command_bytes, 2, wi_in_buffer, 1);
			wi_command_bytes[0] = 97;	
			transferError |= !sendWICommand(wi_command_bytes, 2, wi_in_buffer, 1);

			// download host address mask to the destination adapter (the one sent the save command)
			wi_command_bytes[0] = 25;	
			wi_command_bytes[1] = (byte)(hostAddressMask >> 8 & 0xFF);
			transferError |= !sendWICommand(wi_command_bytes, 2, wi_in_buffer, 1);
			wi_command_bytes[0] = 100;	
			transferError |= !sendWICommand(wi_command_bytes, 2, wi_in_buffer, 1);

			wi_command_bytes[0] = 26;	
			wi_command_bytes[1] = (byte)(hostAddressMask & 0xFF);
			transferError |= !sendWICommand(wi_command_bytes, 2, wi_in_buffer, 1);
			wi_command_bytes[0] = 101;	
			transferError |= !sendWICommand(wi_command_bytes, 2, wi_in_buffer, 1);

			// download network destination address to the destination adapter (the one sent the save command)
			wi_command_bytes[0] = 17;	
			wi_command_bytes[1] = (byte)(destinationAddress >> 8 & 0xFF);
			transferError |= !sendWICommand(wi_command_bytes, 2, wi_in_buffer, 1);
			wi_command_bytes[0] = 92;	
			transferError |= !sendWICommand(wi_command_bytes, 2, wi_in_buffer, 1);

			wi_command_bytes[0] = 18;	
			wi_command_bytes[1] = (byte)(destinationAddress & 0xFF);
			transferError |= !sendWICommand(wi_command_bytes, 2, wi_in_buffer, 1);
			wi_command_bytes[0] = 93;	
			transferError |= !sendWICommand(wi_command_bytes, 2, wi_in_buffer, 1);

			// only support 115200 speed
			wi_command_bytes[0] = 5;	
			wi_command_bytes[1] = 2;
			transferError |= !sendWICommand(wi_command_bytes, 2, wi_in_buffer, 1);
			wi_command_bytes[0] = 80;	
			transferError |= !sendWICommand(wi_command_bytes, 2, wi_in_buffer, 1);

			// min latency 400 us
			wi_command_bytes[0] = 9;	
			wi_command_bytes[1] = 0x90;
			transferError |= !sendWICommand(wi_command_bytes, 2, wi_in_buffer, 1);
			wi_command_bytes[0] = 84;	
			transferError |= !sendWICommand(wi_command_bytes, 2, wi_in_buffer, 1);

			wi_command_bytes[0] = 10;	
			wi_command_bytes[1] = 0x0;
			transferError |= !sendWICommand(wi_command_bytes, 2, wi_in_buffer, 1);
			wi_command_bytes[0] = 85;	
			transferError |= !sendWICommand(wi_command_bytes, 2, wi_in_buffer, 1);

			wi_command_bytes[0] = 14;	
			wi_command_bytes[1] = 0x0;
			transferError |= !sendWICommand(wi_command_bytes, 2, wi_in_buffer, 1);
			wi_command_bytes[0] = 89;	
			transferError |= !sendWICommand(wi_command_bytes, 2, wi_in_buffer, 1);

			// read back host address and its mask to verify
			ushort hostAddr = 0;
			wi_command_bytes[0] = 96;	
			transferError |= !sendWICommand(wi_command_bytes, 1, wi_in_buffer, 3);
			hostAddr += (ushort)(wi_in_buffer[2]<<8);
			wi_command_bytes[0] = 97;	
			transferError |= !sendWICommand(wi_command_bytes, 1, wi_in_buffer, 3);
			hostAddr += (ushort)(wi_in_buffer[2]);

			ushort hostAddrMask = 0;
			wi_command_bytes[0] = 100;	
			transferError |= !sendWICommand(wi_command_bytes, 1, wi_in_buffer, 3);
			hostAddrMask += (ushort)(wi_in_buffer[2]<<8);
			wi_command_bytes[0] = 101;	
			transferError |= !sendWICommand(wi_command_bytes, 1, wi_in_buffer, 3);
			hostAddrMask += (ushort)(wi_in_buffer[2]);

			// A mismatch in either value, or any single failed transfer, produces the error
			// dialog.
			if(transferError || hostAddr != hostAddress || hostAddrMask != hostAddressMask)
			{
				MessageBox.Show("Error: operation failed, communication error.", "Error",
								MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			else
			{
				MessageBox.Show("Setting is downloaded to wireless adpater EVDEVAN300 successfully.", "Information",
								MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
			Cursor = Cursors.Default;
		}

		/// <summary>
		/// Reads the adapter's host address, mask and destination. The fields and the setup form
		/// are updated only if every read succeeds.
		/// </summary>
		public void readHostAddressButton()
		{
			bool transferError = false;

			if(mainForm.rs232_Setup_Form.mySerialPort == null)
			{
				MessageBox.Show("Error: operation failed, communication error.", "Error",
								MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			// set the communication speed a low speed and send the "Save configuration" command
			mainForm.rs232_Setup_Form.mySerialPort.BaudRate = 2400;
			wi_command_bytes[0] = 3;	
			wi_command_bytes[1] = 5;
			sendWICommand(wi_command_bytes, 2, wi_in_buffer, 1);
			mainForm.rs232_Setup_Form.mySerialPort.BaudRate = 115200;

			// set VALVATRO already connected to stop communication
			CommandType stopCmd = new CommandType(ToolCommand.STOP, 5);
			stopCmd.outBuff[1] = 0x00;
			stopCmd.outBuff[2] = (byte)(hostAddress >> 8 & 0xFF);					// select VALVATRO unit
			stopCmd.outBuff[3] = (byte)(hostAddress & 0xFF);
			// A failed STOP returns before the wait cursor is set.
			if(!mainForm.commandHandler.executeCommand(stopCmd))
				return;
			Thread.Sleep(50);

			Cursor = Cursors.WaitCursor;

			wi_command_bytes[0] = 35;	
			transferError |= !sendWICommand(wi_command_bytes, 1, wi_in_buffer, 3);
			byte zTest1 = wi_in_buffer[2];
			wi_command_bytes[0] = 110;	
			transferError |= !sendWICommand(wi_command_bytes, 1, wi_in_buffer, 3);
			byte zTest2 = wi_in_buffer[2];

			// get wireless adapter host address
			hostAddress = 0;
			hostAddressMask = 0;
			ushort hostAddr = 0;
			wi_command_bytes[0] = 96;	
			transferError |= !sendWICommand(wi_command_bytes, 1, wi_in_buffer, 3);
			if(transferError)
			{
				MessageBox.Show("Error: operation failed, communication error.", "Error",
								MessageBoxButtons.OK, MessageBoxIcon.Error);
				Cursor = Cursors.Default;
				return;
			}
			hostAddr += (ushort)(wi_in_buffer[2]<<8);
			wi_command_bytes[0] = 97;	
			transferError |= !sendWICommand(wi_command_bytes, 1, wi_in_buffer, 3);
			hostAddr += (ushort)(wi_in_buffer[2]);


			// get host address mask
			ushort hostAddrMask = 0;
			wi_command_bytes[0] = 100;	
			transferError |= !sendWICommand(wi_command_bytes, 1, wi_in_buffer, 3);
			hostAddrMask += (ushort)(wi_in_buffer[2]<<8);
			wi_command_bytes[0] = 101;	
			transferError |= !sendWICommand(wi_command_bytes, 1, wi_in_buffer, 3);
			hostAddrMask += (ushort)(wi_in_buffer[2]);

			// get the destination wireless adapter address
			ushort destAddr = 0;
			wi_command_bytes[0] = 92;	
			transferError |= !sendWICommand(wi_command_bytes, 1, wi_in_buffer, 3);
			destAddr += (ushort)(wi_in_buffer[2]<<8);
			wi_command_bytes[0] = 93;	
			transferError |= !sendWICommand(wi_command_bytes, 1, wi_in_buffer, 3);
			destAddr += (ushort)(wi_in_buffer[2]);

			// get should_ack setting
			wi_command_bytes[0] = 79;	
			transferError |= !sendWICommand(wi_command_bytes, 1, wi_in_buffer, 3);
			byte should_ack = wi_in_buffer[2];
			if(transferError)
			{
				MessageBox.Show("Error: operation failed, communication error.", "Error",
								MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			else
			{
				// All three fields are committed together, only after all reads succeeded.
				hostAddress = hostAddr;
				hostAddressMask = hostAddrMask;
				destinationAddress = destAddr;

				evdevan300setupform.update_textBox();				// update the EVDEVAN300 setup form
			}
			
			Cursor = Cursors.Default;
		}

		/// <summary>
		/// Sets 79 with value 22. Only the one-byte status reply is checked.
		/// </summary>
		public bool enable_WI_acknownledgement()
		{
			wi_command_bytes[0] = 79;	
			wi_command_bytes[1] = 22;
			bool result = sendWICommand(wi_command_bytes, 2, wi_in_buffer, 1);

			return result;
		}

		/// <summary>
		/// Same command as enable_WI_acknownledgement, with value 6.
		/// </summary>
		public bool disable_WI_acknownledgement()
		{
			wi_command_bytes[0] = 79;	
			wi_command_bytes[1] = 6;
			bool result = sendWICommand(wi_command_bytes, 2, wi_in_buffer, 1);
			return result;
		}

		/// <summary>
		/// Writes the destination twice, through 92/93 and 17/18, high byte before low. It returns
		/// false as soon as either high-byte write fails; otherwise the result reflects the 17/18
		/// pair.
		/// </summary>
		public bool set_destinationAddress(ushort destinationAddress)
		{
			wi_command_bytes[0] = 92;	
			wi_command_bytes[1] = (byte)(destinationAddress>>8 & 0xFF);
			bool transferError = !sendWICommand(wi_command_bytes, 2, wi_in_buffer, 1);
			if(transferError)
				return !transferError;

			wi_command_bytes[0] = 93;	
			wi_command_bytes[1] = (byte)(destinationAddress&0xFF);
			transferError |= !sendWICommand(wi_command_bytes, 2, wi_in_buffer, 1);

			// download network destination address to the destination adapter (the one sent the save command)
			wi_command_bytes[0] = 17;	
			wi_command_bytes[1] = (byte)(destinationAddress>>8 & 0xFF);
			transferError = !sendWICommand(wi_command_bytes, 2, wi_in_buffer, 1);
			if(transferError)
				return !transferError;

			wi_command_bytes[0] = 18;	
			wi_command_bytes[1] = (byte)(destinationAddress&0xFF);
			transferError |= !sendWICommand(wi_command_bytes, 2, wi_in_buffer, 1);
			return !transferError;
		}

		/// <summary>
		/// Close goes through WirelessNetworkForm_FormClosing, so the form is hidden, not
		/// destroyed.
		/// </summary>
		private void button1_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Connects to the unit chosen in the list. Acknowledgement is turned off, the destination
		/// set to 0xFFFF, and STOP sent with the old hostAddress. The adapter is then pointed at
		/// the chosen unit and the settings read back. Finally SET_WIRELESS_ID is sent with the
		/// host address.
		/// </summary>
		private void SelectWirelessUnitButton_Click(object sender, System.EventArgs e)
        {
            bool transferError = false;
       
            if(wirelessNetworkListBox.SelectedIndex < 0)
            {
                MessageBox.Show("Please select a unit in the available list.", "Warning",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Cursor = Cursors.WaitCursor;
                       
            // reconnect the selected unit
            disable_WI_acknownledgement();
            Thread.Sleep(50);
            set_destinationAddress(0xFFFF);
            Thread.Sleep(50);

            // set VALVATRO already connected to stop communication
            CommandType stopCmd = new CommandType(ToolCommand.STOP, 5);
            stopCmd.outBuff[1] = 0x00;
            stopCmd.outBuff[2] = (byte)(hostAddress >> 8 & 0xFF);                   // select VALVATRO unit
            stopCmd.outBuff[3] = (byte)(hostAddress & 0xFF);
            int cnt;
            for (cnt = 0; cnt < 5; cnt++)
            {
                if (!mainForm.commandHandler.executeCommand(stopCmd))
                    return;
                Thread.Sleep(100);
            }

            // send the selected network ID
            int selected = wirelessNetworkListBox.SelectedIndex;
            if (selected >= 0)
            {
                // The list index is used directly into networkHeaders. This works only because the
                // search added both in the same order.
                this.destinationAddress = this.networkHeaders[selected].VALVATRO_netwrok_address;
                // set the destination address to the selected communication address
                if (!set_destinationAddress(destinationAddress))
                {
                    MessageBox.Show("Error: operation failed, communication error.", "Error",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Cursor = Cursors.Default;
                    return;
                }
                // Acknowledgement is switched on only after the new destination is accepted.
                enable_WI_acknownledgement();
            }
            // get wireless adapter host address
            hostAddress = 0;
            hostAddressMask = 0;
            ushort hostAddr = 0;
            wi_command_bytes[0] = 96;
            transferError |= !sendWICommand(wi_command_bytes, 1, wi_in_buffer, 3);
            hostAddr += (ushort)(wi_in_buffer[2] << 8);
            wi_command_bytes[0] = 97;
            transferError |= !sendWICommand(wi_command_bytes, 1, wi_in_buffer, 3);
            hostAddr += (ushort)(wi_in_buffer[2]);

            // get host address mask
            ushort hostAddrMask = 0;
            wi_command_bytes[0] = 100;
            transferError |= !sendWICommand(wi_command_bytes, 1, wi_in_buffer, 3);
            hostAddrMask += (ushort)(wi_in_buffer[2] << 8);
            wi_command_bytes[0] = 101;
            transferError |= !sendWICommand(wi_command_bytes, 1, wi_in_buffer, 3);
            hostAddrMask += (ushort)(wi_in_buffer[2]);

            // get the destination wireless adapter address
            ushort destAddr = 0;
            wi_command_bytes[0] = 92;
            transferError |= !sendWICommand(wi_command_bytes, 1, wi_in_buffer, 3);
            destAddr += (ushort)(wi_in_buffer[2] << 8);
            wi_command_bytes[0] = 93;
            transferError |= !sendWICommand(wi_command_bytes, 1, wi_in_buffer, 3);
            destAddr += (ushort)(wi_in_buffer[2]);

            // get should_ack setting
            wi_command_bytes[0] = 79;
            transferError |= !sendWICommand(wi_command_bytes, 1, wi_in_buffer, 3);
            byte should_ack = wi_in_buffer[2];
            
            if (transferError)
            {
                MessageBox.Show("Error: operation failed, communication error.", "Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                Cursor = Cursors.Default;
                return;
            }

            // destAddr is used only in the messages below; the field keeps the header's address.
            hostAddress = hostAddr;
            hostAddressMask = hostAddrMask;
            evdevan300setupform.update_textBox();				// update the EVDEVAN300 setup form

            // outBuff[1] is 1 when the menu item is checked, which asks the unit to keep this host
            // ID, as its tooltip says. Bytes 2 and 3 hold hostAddress high then low.
            CommandType setWirelessID = new CommandType(ToolCommand.SET_WIRELESS_ID, 5, 2);
            if (saveEVDEVAN820ConfigurationToolStripMenuItem.Checked)
                setWirelessID.outBuff[1] = 1;
            else setWirelessID.outBuff[1] = 0;
            setWirelessID.outBuff[2] = (byte)(hostAddress >> 8 & 0xFF);
            setWirelessID.outBuff[3] = (byte)(hostAddress & 0xFF);
            this.mainForm.commandHandler.executeCommand(setWirelessID);
            // Success is judged by the response checksum alone; the return value of executeCommand
            // is not used.
            if (setWirelessID.actualReceivedChecksumOK)
            {
                MessageBox.Show("Communication with the selected unit (network ID 0x" + 
                    destAddr.ToString("X4") + ") is established successfully.", "Successful",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show("Communication with the selected unit (network ID 0x" +
                    destAddr.ToString("X4") + ") failed; no response was received from the unit.", 
                    "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            Cursor = Cursors.Default;
        }

        /// <summary>
        /// ShowDialog blocks until the setup form closes; the same instance is reused each time.
        /// </summary>
        private void wirelessAdaptorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            evdevan300setupform.ShowDialog();
        }
    }
}
