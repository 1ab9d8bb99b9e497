using System;
using System.IO;
using System.IO.Ports;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Threading;

namespace QUADATRA
{
	public partial class mainForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Initialize the new main Form
		/// </summary>
		public mainForm()
		{
			InitializeComponent();

			toolTip1.SetToolTip(filePathButton, "Browse to the file name which PC writes the incoming binary data to");
			toolTip1.SetToolTip(chSettingButton, "Apply the channel settings for Channel Enable, Input, 1st stage gain, 2nd stage gain, low pass filter and frequency");
			toolTip1.SetToolTip(autoOffsetGainBT, "VALVATRO will set the gain and then compensate offset according to the current signal level to maximize the signal to A/D");
			toolTip1.SetToolTip(autOffsetBT,"VALVATRO will compensate the offset at the current gain setting so that the signal is in the middle input level of A/D");
			toolTip1.SetToolTip(applyOffsetBT,"Mannually apply the offset on the right text box to the respective channels");

			startingBannerForm = new StartingBannerForm();
			startingBannerForm.Show();
			startingBannerForm.TopMost = true;
			startingBannerForm.Update();
			driver_installation_process();
			Thread.Sleep(1000);
			startingBannerForm.Close();

			Control.CheckForIllegalCrossThreadCalls = false;

			rs232_Setup_Form = new RS232_Setup_Form(this);
			binToASCIIForm = new BinToASCIIForm(this);
			rawDataForm = new RawDataForm(this);
			acqSettingForm = new AcqSettingForm(this);
			sysInfoSettingForm = new SysInfoSettingForm(this);
			wirelessNetworkForm = new WirelessNetworkForm(this);
			bannerform = new BannerForm();
			gainCalForm = new GainCalForm(this);
			mergeBinFilesForm = new MergeBinFilesForm(this);
			mTProcessingForm = new MTProcessingForm();
			processSetupForm = new ProcessSetupForm(this);
			licenseGenForm = new LicenseGenForm();
			qkHelpForm = new QkHelpForm();
			gpsMonitoringForm = new GPSMonitoringForm(this);
			gpsMonitoringForm.gpsInternalMI.Click += gpsInternalMI_Click;
			gpsMonitoringForm.gpsExtMI.Click += gpsExtMI_Click;
			gutmConverter = new UTM_Utils.GeoUTMConverter();
			powerManagementForm = new PowerManagmentForm(this);
			fgForm = new FGForm(this);
			joinWifiForm = new JoinWifiForm(this);
			wifiIPAddressForm = new WifiIPAddressForm(this);
			commandHandler = new CommandHandler(this);
			rs232_Setup_Form.ShowDialog();

			ch2ValueTextBox.Enabled = true;
			hz05ToolStripMenuItem2.Checked = true;
			samplingFreqcomboBox.SelectedIndex = 3;
			updateData = false;
			dataChecksumError = false;
			comm_packet_error = false;
			SD_file_saved_sectors_pre = 0;
			chart2DInitialization();
			displayDataThread = new Thread(new ThreadStart(displayData));
			displayDataThread.Start();
		}

		void zeroModeToolStripMenuItem_Click(object sender, System.EventArgs e)
		{

		}
		void zeroToolStripMenuItem_Click(object sender, System.EventArgs e)
		{

		}
		void toolStripMenuItem2_Click(object sender, EventArgs e)
		{

		}

		void toolStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
		{
			Cursor = Cursors.WaitCursor;
			if (e.ClickedItem==this.sendHeadertoolStripButton)
			{
				CommandType ct = new CommandType(ToolCommand.READ_TYPE, CMD_Response.TYPE_HEADER, ConstDefinition.HEADER_BYTE_SIZE);
				ct.receive_timeout = 2000;
				if (commandHandler.executeCommand(ct))
				{
					if (ct.actualReceivedChecksumOK)
					{
						dataFunctions.retrieveHeaderFromBuffer(ref ct.inBuff, ct.inBuff.Length, ref commandHandler.theHeader, ref commandHandler.computedHeader);
						commandHandler.theHeader_display = commandHandler.theHeader;
						if (((commandHandler.theHeader.status & ConstDefinition.mask_BIT1_TIME_SYNC) == 0) && ((commandHandler.theHeader.status & 0x8000000000000) == 0))
						{
							//autoSeqSettingCommand
							commandHandler.executeCommand(new CommandType(ToolCommand.WRITE_TYPE, CMD_Response.TYPE_AUTO_SEQ_SETTING));
							PCTimeDisplayCB.Checked = true;
							sysTimeLabel.Text = "System time (PC)";
							Thread.Sleep(500);
							if((commandHandler.executeCommand(ct))&&ct.actualReceivedChecksumOK)
							{
								dataFunctions.retrieveHeaderFromBuffer(ref ct.inBuff, ct.inBuff.Length, ref commandHandler.theHeader, ref commandHandler.computedHeader);
								commandHandler.theHeader_display = commandHandler.theHeader;
							}
						}
						updateData = true;
					}
					else
					{
						MessageBox.Show("No correct response received from the unit.", "Error",  MessageBoxButtons.OK, MessageBoxIcon.Hand);
					}
				}
			}
			if (e.ClickedItem == this.disconnectStripButton)
			{
				if(rs232_Setup_Form.whichConnectionActivated !=0)
					commandHandler.executeCommand(new CommandType(ToolCommand.READ_DISCONNECT));
				commandHandler.acquisition = false;
				Thread.Sleep(1000);
				rs232_Setup_Form.CloseRS232Port();
				acqtoolStripButton.ForeColor = Color.Black;
				ConnectRS232StripButton.Enabled = true;
				disconnectStripButton.Enabled = true;
				sendHeadertoolStripButton.Enabled = true;
				setToolStripMenuItem.Enabled = true;
				chSettingButton.Enabled = true;
				filePathButton.Enabled = true;
				autOffsetBT.Enabled = true;
				autoOffsetGainBT.Enabled = true;
				applyOffsetBT.Enabled = true;
				systemInformationToolStripMenuItem.Enabled = true;
				gainCalibrationToolStripMI.Enabled = true;
				sendPCTimeToolStripMI.Enabled = true;
				gPSMoniToolStripMenuItem.Enabled = true;
				acquisitionSettingToolStripMI.Enabled = true;
				AcqSeqtoolStripMI.Enabled = true;
				StreammingOntoolStripButton.ForeColor = Color.Black;
				serialPortToolStripMenuItem.Enabled = true;
			}

			if (e.ClickedItem == ConnectRS232StripButton)
			{	
				rs232_Setup_Form.CloseRS232Port();
				rs232_Setup_Form.initializeNewRS232Port();
			}
			if (e.ClickedItem == StreammingOntoolStripButton)    //start to collect the incoming binary data from instrument to pc
			{
				if (commandHandler.file_saving_enabled)
				{
					if (!commandHandler.newFileName && commandHandler.fileBasePath!=null)
					{
						commandHandler.fileIndex++;
						commandHandler.filePath = commandHandler.fileBasePath + "_" +
							commandHandler.fileIndex.ToString() + ".binary";
						commandHandler.fs = new FileStream(commandHandler.filePath, FileMode.Create, FileAccess.ReadWrite, FileShare.Read);
					}
					commandHandler.file_save_sample_index = 1;
					commandHandler.newFileName = false;
				}
				CommandType ct = new CommandType(ToolCommand.WRITE_STREAMING, CMD_Response.TYPE_START_STOP_STREAMING, 2);
				ct.outBuff[1] = 0x1;	// start acquisition with streaming enabled
				ct.receive_timeout = 5000;
				if (commandHandler.executeCommand(ct))
				{
					if (!ct.actualReceivedChecksumOK || ct.inBuff[0] != ct.outBuff[0])
					{
						MessageBox.Show("No correct response received from the unit or the unit is already in acquisition mode with streaming enabled.", "Warning",  MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					}
					StreammingOntoolStripButton.ForeColor = Color.Red;
					sendHeadertoolStripButton.Enabled = false;
				}
				commandHandler.acquisition = true;
			}
			if (e.ClickedItem == StreammingOfftoolStripButton)
			{
				if (commandHandler.fs!=null)
				{
					commandHandler.fs.Close();
					commandHandler.fs.Dispose();
				}
				CommandType ct = new CommandType(ToolCommand.WRITE_STREAMING, CMD_Response.TYPE_START_STOP_STREAMING);
				ct.outBuff[1] = 0;				
				if (commandHandler.executeCommand(ct))
				{
					Thread.Sleep(200);
					ct = new CommandType(ToolCommand.WRITE_STREAMING, CMD_Response.TYPE_START_STOP_STREAMING, 2);
					ct.outBuff[1] = 0x0;		// stop acquisition without streaming
					ct.receive_timeout = 5000;
					if (commandHandler.executeCommand(ct))
					{
						if (!ct.actualReceivedChecksumOK || ct.inBuff[0] != ct.outBuff[0])
						{
							MessageBox.Show("No correct response received from the unit.", "Error",  MessageBoxButtons.OK, MessageBoxIcon.Hand);
						}
						commandHandler.acquisition = false;
						sendHeadertoolStripButton.Enabled = true;
						StreammingOntoolStripButton.ForeColor = Color.Black;
					}
				}
			}
			if (e.ClickedItem == stopACQtoolStripButton)
			{
				if (commandHandler.executeCommand(new CommandType(ToolCommand.READ_STOP)))
				{
					Thread.Sleep(500);

					CommandType ct = new CommandType(ToolCommand.READ_STOP, CMD_Response.TYPE_HEADER, 2);
					commandHandler.executeCommand(ct);
					ct.receive_timeout = 5000;
					commandHandler.executeCommand(ct);
					Thread.Sleep(100);

					acqtoolStripButton.ForeColor = Color.Black;
					ConnectRS232StripButton.Enabled = true;
					sendHeadertoolStripButton.Enabled = true;
					chSettingButton.Enabled = true;
					filePathButton.Enabled = true;
					autOffsetBT.Enabled = true;
					autoOffsetGainBT.Enabled = true;
					applyOffsetBT.Enabled = true;
					systemInformationToolStripMenuItem.Enabled = true;
					gainCalibrationToolStripMI.Enabled = true;
					sendPCTimeToolStripMI.Enabled = true;
					gPSMoniToolStripMenuItem.Enabled = true;
					acquisitionSettingToolStripMI.Enabled = true;
					AcqSeqtoolStripMI.Enabled = true;
					systemInformationToolStripMenuItem.Enabled = true;
					StreammingOntoolStripButton.ForeColor = Color.Black;
					serialPortToolStripMenuItem.Enabled = true;
				}
			}
			if (e.ClickedItem == acqtoolStripButton)
			{
				acqtoolStripButton.ForeColor = Color.Red;
				CommandType ct = new CommandType(ToolCommand.READ_ACQ, 2, 2);
				ct.receive_timeout = 5000;
				if (commandHandler.executeCommand(ct))
				{
					ConnectRS232StripButton.Enabled = false;
					sendHeadertoolStripButton.Enabled = false;
					chSettingButton.Enabled = false;
					filePathButton.Enabled = false;
					autOffsetBT.Enabled = false;
					autoOffsetGainBT.Enabled = false;
					applyOffsetBT.Enabled = false;
					systemInformationToolStripMenuItem.Enabled = false;
					gainCalibrationToolStripMI.Enabled = false;
					sendPCTimeToolStripMI.Enabled = false;
					gPSMoniToolStripMenuItem.Enabled = false;
					acquisitionSettingToolStripMI.Enabled = false;
					AcqSeqtoolStripMI.Enabled = false;
					systemInformationToolStripMenuItem.Enabled = false;
					serialPortToolStripMenuItem.Enabled = false;
					StreammingOntoolStripButton.ForeColor = Color.Red;
					
					Thread.Sleep(1000);
				}
				else
				{
					acqtoolStripButton.ForeColor = Color.Black;
				}
			}
			Cursor = Cursors.Default;
		}
		void serialPortToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			rs232_Setup_Form.Show();
		}
	}
}
