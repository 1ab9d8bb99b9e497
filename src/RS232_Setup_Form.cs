/*
 * Lets the user choose how the program talks to VALVATRO (a USB serial port, a serial port behind
 * the EVDEVAN300 wireless adapter, Wi-Fi, or none) and opens that link. Each time the form is
 * activated it rebuilds the port list from a WMI query. Connect reads the port name from the
 * chosen entry, picks a branch by the entry's text, and opens a SerialPort or shows the Wi-Fi
 * address dialog. It then records the result in whichConnectionSelected, whichConnectionActivated
 * and mainForm.commandHandler.USB_selected. Closing the window only hides it, so the same instance
 * keeps its port and state for later calls such as CloseRS232Port.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using System.IO.Ports;
using System.Management;

namespace QUADATRA
{
    public partial class RS232_Setup_Form : Form
    {
        /// <summary>
        /// COM name taken from the chosen list entry. It is read back through
        /// mainForm.rs232_Setup_Form when the port is opened.
        /// </summary>
        public string portName;
        /// <summary>
        /// Link that is actually up: 0 none, 1 VALVATRO USB, 2 EVDEVAN300 adapter, 3 Wi-Fi.
        /// </summary>
        public int whichConnectionActivated;
        /// <summary>
        /// Link the user last asked for, with the same codes as whichConnectionActivated. It is set
        /// even when opening fails.
        /// </summary>
        public int whichConnectionSelected;
        public SerialPort mySerialPort;
        public mainForm mainForm;

        /// <summary>
        /// The mainForm reference gives access to commandHandler and wifiIPAddressForm. Both
        /// counters start at 0, meaning nothing is chosen or connected.
        /// </summary>
        public RS232_Setup_Form(mainForm main)
        {
            InitializeComponent();
            CenterToScreen();
            this.mainForm = main;

            whichConnectionActivated = 0;
            whichConnectionSelected = 0;
        }

        private void oKButton_Click(object sender, EventArgs e)
        {
            // With nothing selected the click does nothing and the form stays open.
            if (portSelectComboBox.SelectedIndex >= 0)
            {
                // The port name is the text before the first space, so "COM5 - VALVATRO USB" gives
                // "COM5". "WIFI" and "None" contain no space, so portName keeps its previous
                // value.
                int pos = portSelectComboBox.Text.IndexOf(' ');
                if (pos > 0)
                    portName = portSelectComboBox.Text.Substring(0, pos);

                // Reset before the branches, so an entry that matches no branch leaves it at 0.
                whichConnectionSelected = 0;
                if (portSelectComboBox.SelectedItem.ToString().Contains("VALVATRO"))
                {
                    whichConnectionSelected = 1;
                    // Without a commandHandler no port is opened, yet the selection is kept and
                    // the form still hides.
                    if (mainForm.commandHandler != null)
                    {
                        if (initializeNewRS232Port())
                        {
                            MessageBox.Show("USB communication port initialized.", "Information",
                                    MessageBoxButtons.OK, MessageBoxIcon.Information);

                            // Both serial branches set USB_selected to true; only the Wi-Fi branch
                            // sets it to false.
                            mainForm.commandHandler.USB_selected = true;

                            whichConnectionActivated = 1;
                        }
                        else
                        {
                            MessageBox.Show("USB communication port initialization failed.", "Error",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);

                            whichConnectionActivated = 0;
                            // Returning skips Hide, so the form stays open for another try.
                            return;
                        }
                    }
                }
                else if (portSelectComboBox.SelectedItem.ToString().Contains("EVDEVAN300"))
                {
                    // Starts true, so the warning appears only when an earlier link existed and
                    // its reply was bad.
                    Boolean receivedResponse = true;
                    whichConnectionSelected = 2;
                    if (mainForm.commandHandler != null)
                    {
                        // The command is sent over the link that is still open, before the new
                        // port replaces it.
                        if (whichConnectionActivated != 0)
                        {
                            // The wait cursor covers the receive timeout of up to 4000 ms.
                            Cursor = Cursors.WaitCursor;
                            CommandType eraseSettingCommand = new CommandType(ToolCommand.GENERAL_COMMAND, 3, 2);
                            eraseSettingCommand.outBuff[1] = 0;         //1 - wifi connection, 0 - usb connection
                            eraseSettingCommand.receive_timeout = 4000;
                            if (mainForm.commandHandler.executeCommand(eraseSettingCommand))
                            {
                                // receivedResponse turns false only when executeCommand returns
                                // true but the checksum fails or the first reply byte differs from
                                // the command byte.
                                if ((eraseSettingCommand.actualReceivedChecksumOK == false) ||
                                    (eraseSettingCommand.inBuff[0] != eraseSettingCommand.outBuff[0]))
                                {
                                    receivedResponse = false;
                                }
                            }
                            Cursor = Cursors.Default;
                        }

                        // initializeNewRS232Port shows its own warning on failure, so the message
                        // box below adds a second one.
                        if (initializeNewRS232Port())
                        {
                            if (receivedResponse)
                            {
                                MessageBox.Show("EVDEVAN300 local wireless communication port initialized.", "Information",
                                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                            else
                            {
                                MessageBox.Show("EVDEVAN300 local wireless communication port initialized, but no response is received from VALVATRO.", "Warning",
                                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }

                            mainForm.commandHandler.USB_selected = true;

                            whichConnectionActivated = 2;
                        }
                        else
                        {
                            MessageBox.Show("EVDEVAN300 local wireless communication port initialization failed.", "Error",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);

                            whichConnectionActivated = 0;
                            return;
                        }
                    }
                }
                else if( portSelectComboBox.SelectedItem.ToString().Contains("WIFI"))
                {
                    Boolean receivedResponse = true;

                    try
                    {
                        //close/dispose the previous serial port resource...
                       if( whichConnectionSelected == 1 || whichConnectionSelected == 2 )
                       {
                            try
                            {
                                if (mySerialPort != null && mySerialPort.IsOpen)
                                {
                                    mySerialPort.Close();
                                    mySerialPort.Dispose();
                                }
                            }
                            catch
                            {
                            }
                       }
                       whichConnectionSelected = 3;

                        if (mainForm.commandHandler != null)
                        {
                            if (whichConnectionActivated != 0)
                            {
                                Cursor = Cursors.WaitCursor;
                                CommandType eraseSettingCommand = new CommandType(ToolCommand.GENERAL_COMMAND, 3, 2);
                                eraseSettingCommand.outBuff[1] = 1;         //1 - wifi connection, 0 - usb connection
                                eraseSettingCommand.receive_timeout = 4000;
                                if (mainForm.commandHandler.executeCommand(eraseSettingCommand))
                                {
                                    if ((eraseSettingCommand.actualReceivedChecksumOK == false) ||
                                        (eraseSettingCommand.inBuff[0] != eraseSettingCommand.outBuff[0]))
                                    {
                                        receivedResponse = false;
                                    }
                                }
                                Cursor = Cursors.Default;
                            }

                            // Modal dialog. The result is read afterwards from
                            // commandHandler.ethernetConnectionOK, not from the dialog's return
                            // value.
                            mainForm.wifiIPAddressForm.ShowDialog();

                            if (mainForm.commandHandler.ethernetConnectionOK)
                            {
                                if(receivedResponse == false)
                                {
                                    MessageBox.Show("WIFI communication initialized, but no response is received from VALVATRO.", "Warning",
                                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                }

                                mainForm.commandHandler.USB_selected = false;

                                // No serial port is opened for Wi-Fi; only the counters and
                                // USB_selected change.
                                whichConnectionActivated = 3;
                            }
                            else
                            {
                                MessageBox.Show("WIFI communication initialization failed.", "Error",
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);

                                whichConnectionActivated = 0;
                                return;
                            }
                        }
                    }
                    catch (Exception ex)
                    { 
                        // Any exception in the Wi-Fi path is shown and the form stays open.
                        MessageBox.Show(ex.Message, "Error",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                }
                else if (portSelectComboBox.SelectedItem.ToString().Contains("None"))
                {
                    // Marks no active link, then falls through to Hide like the other successful
                    // paths.
                    whichConnectionActivated = 0;
                }

                // Reached only by paths that did not return early, that is after success, on
                // "None", or when commandHandler is null.
                Hide();
            }
        }

        private void closeBT_Click(object sender, EventArgs e)
        {
            // Hiding keeps the instance alive for the next time it is shown.
            Hide();
        }

        private void RS232_Setup_Form_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancelling the close keeps the form object, its serial port and its counters alive.
            // The window is hidden instead.
            e.Cancel = true;
            Hide();
        }

        //get COM friendly names
        public static string[] GetComFriendlyNames()
        {
            // Next free slot in the 10-entry result array. Unused slots stay null.
            int index = 0;
            string[] friendlyName = new string[10];

            //get port friendly name....
            try
            {
                // Queries the WMI class MSSerial_PortName, which pairs each serial device's
                // instance name with its COM name.
                ManagementObjectSearcher searcher = new ManagementObjectSearcher("root\\WMI", "SELECT InstanceName, PortName FROM MSSerial_PortName");

                foreach (ManagementObject item in searcher.Get())
                {
                    string id, id1;
                    id = item["InstanceName"].ToString();
                    id1 = id.ToUpper();
                    // The instance name is upper-cased before the search so that case does not
                    // matter. Ports matching neither product ID are left out. For example, one
                    // VALVATRO device on COM5 gives "COM5 - VALVATRO USB".
                    if (id1.Contains("PID_EA60"))
                    {
                        friendlyName[index++] = item["PortName"].ToString() + " - EVDEVAN300 wireless adapter";
                    }
                    else if (id1.Contains("PID_2307"))
                    {
                        friendlyName[index++] = item["PortName"].ToString() + " - VALVATRO USB";
                    }
                }
            }
            catch (ManagementException)
            {
            }

            // "WIFI" and "None" are added even when the query fails or finds nothing. With one USB
            // match the array is ["COM5 - VALVATRO USB", "WIFI", "None", null, ...].
            friendlyName[index++] = "WIFI";

            //to deal with the case that the user does not connect to VALVATRO
            friendlyName[index] = "None";

            return friendlyName;
        }

        //---------------------------------------------------------------------
        //initialize the new serial port object based on the given RS232 name
        public Boolean initializeNewRS232Port()
        {
            // Refuses to open anything until a branch of the Connect handler has chosen a
            // connection type.
            if (whichConnectionSelected == 0)
            {
                return false;
            }

            try
            {
                // A port that exists but is not open is simply replaced, not closed.
                if (mySerialPort != null && mySerialPort.IsOpen)
                {
                    mySerialPort.Close();
                    mySerialPort.Dispose();
                }

                // 115200 baud, 8 data bits, no parity, one stop bit, no handshake. Reads and
                // writes time out after 500 ms, and the read buffer is large.
                mySerialPort = new SerialPort(mainForm.rs232_Setup_Form.portName, 115200, Parity.None, 8, StopBits.One);
                mySerialPort.Handshake = Handshake.None;
                mySerialPort.ReadBufferSize = 3000000;
                mySerialPort.ReadTimeout = 500;
                mySerialPort.WriteTimeout = 500;
                mySerialPort.Open();
                // Drops any bytes already waiting, so the first reply read belongs to the new
                // session.
                mySerialPort.DiscardInBuffer();

                // Copies the chosen type into the active type, which the callers then set again
                // explicitly.
                whichConnectionActivated = whichConnectionSelected;

                return true;

            }
            catch (Exception e)
            {
                // After a failure the field is null and the active link is 0. CloseRS232Port copes
                // with the null because its empty catch absorbs the error.
                mySerialPort = null;

                whichConnectionActivated = 0;

                MessageBox.Show("Failed to initialize the serial port --- " + e.Message, "Warning Message",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);

                return false;
            }
        }

        //---------------------------------------------------------------------
        //close the serial port once the application is closed.
        public void CloseRS232Port()
        {
            // Cleared before closing so the state reads "no link" even if Close or Dispose throws.
            whichConnectionActivated = 0;

            try
            {
                mySerialPort.Close();
                mySerialPort.Dispose();
                mySerialPort = null;
            }
            catch
            {
            }
        }

        //----------------------------------------------------------------------- Fill the connection port list
        private void RS232_Setup_Form_Activated_1(object sender, EventArgs e)
        {
            // The list is rebuilt on every activation, so devices plugged in while the form was
            // hidden appear.
            string[] portNames = GetComFriendlyNames();

            // Clearing first stops repeated activations from adding duplicate entries.
            portSelectComboBox.Items.Clear();

            for (int i = 0; i < portNames.Length; i++)
            {
                // Skips the null slots that GetComFriendlyNames leaves unused.
                if (portNames[i] != null)
                {
                    portSelectComboBox.Items.Add(portNames[i]);
                }
            }

            if ((portNames != null) && (portNames.Length > 0))
            {
                // Shows the first entry. When no device matched, that entry is "WIFI".
                portSelectComboBox.Text = portNames[0];
            }

        }
    }
}
