/*
 * Runs the device's Wi-Fi setup screen: it scans for networks, joins a selected one (asking for a
 * key when needed), builds an ad hoc network with a fixed address, disconnects, and shows the
 * device status. Every action becomes a CommandType passed to
 * mainForm.commandHandler.executeCommand. Text AT commands go through send_wifi_command, which
 * copies each reply into the shared wifi_response_buffer. Connect and ad hoc both end with a
 * no-ack command and then poll get_wifi_status up to six times, two seconds apart. The status view
 * also fetches the router's external IP address from a public web page.
 */
using System;
using System.Drawing;
using System.Net.NetworkInformation;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using System.Net;

namespace QUADATRA
{
    public partial class JoinWifiForm : Form
    {
        public mainForm mainForm;                 // reference to main form

        public string wifiIPAddressText;
        public short wifiPortNum;
        /// <summary>
        /// connectBT_Click empties this before opening the password dialog and treats it as still
        /// empty afterwards as a cancel.
        /// </summary>
        public string securityKey;
        public WifiPasswordForm wifiPasswordForm;
        public WifiCommandWindow wifiCommandWindow;

        // command reply data buffer
        public char[] wifi_response_buffer;
        /// <summary>
        /// Count of valid chars in wifi_response_buffer; it is set only when a reply is non-empty,
        /// and chars past it are left over from earlier replies.
        /// </summary>
        public int wifi_response_byte_num;

        /// <summary>
        /// Shared by all instances and seeded from the clock; RandomString is its only reader here.
        /// </summary>
        private static Random random = new Random((int)DateTime.Now.Ticks);

        /// <summary>
        /// The password and command dialogs are created once here and reused on every click. The
        /// 20000-char reply buffer is larger than the 10000-byte receive size that
        /// send_wifi_command requests.
        /// </summary>
        public JoinWifiForm(mainForm main)
        {
            InitializeComponent();
            this.mainForm = main;
            CenterToScreen();

            wifiPasswordForm = new WifiPasswordForm(this);
            wifiCommandWindow = new WifiCommandWindow(this.mainForm);
            wifi_response_buffer = new char[20000];


        }

        /// <summary>
        /// When the form was shown modelessly, the close is cancelled and the form hidden, so this
        /// instance and its child dialogs can be shown again with their state intact.
        /// </summary>
        private void JoinWifiForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (Modal) return;  // a closed dialog is kept; hiding one leaves the main window disabled under Mono
            this.Hide();
            e.Cancel = true;
        }

        private void advacnedctrlButton_Click(object sender, EventArgs e)
        {
            wifiCommandWindow.ShowDialog();
        }

        private void disconBT_Click(object sender, EventArgs e)
        {
            // Disconnect the device from Wifi network
            string my_command = "AT+WD\r\n";
            // Clearing the list selection makes a later Connect click ask the user to pick a
            // network again.
            if (send_wifi_command(my_command, 2000, true) == true)
            {
                wifiNetworkListBox.SelectedIndex = -1;
            }

            this.Cursor = Cursors.WaitCursor;
            // The UI thread blocks for two seconds before reading status; the status refresh runs
            // whether or not the disconnect got a reply.
            Thread.Sleep(2000);
            get_wifi_status();
        }

        private void CloseBT_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Packs the text as a length byte at outBuff[1] followed by its chars from outBuff[2]. For
        /// "AT+WD\r\n" (7 chars) the buffer is 10 bytes, [1] = 7 and [2..8] hold the text. Returns
        /// true only when executeCommand succeeds and at least one byte comes back. display_message
        /// affects only the no-reply box; a failed executeCommand shows nothing from here.
        /// </summary>
        private bool send_wifi_command(string command_string, int timeout_mS, bool display_message)
        {
            // cnvert command to character array
            char[] charAr;
            charAr = command_string.ToCharArray();

            // send the command to the device
            CommandType commandType = new CommandType(ToolCommand.SEND_CMD_TO_PORT_2, command_string.Length + 3, 10000);
            commandType.receive_timeout = timeout_mS;
            // The byte cast keeps only the low 8 bits of the length, and each char keeps only its
            // low 8 bits below.
            commandType.outBuff[1] = (byte)charAr.Length;

            for (int i = 0; i < charAr.Length; i++)
            {
                commandType.outBuff[2 + i] = (byte)charAr[i];
            }

            this.Cursor = Cursors.WaitCursor;
            if (mainForm.commandHandler.executeCommand(commandType) == true)
            {
                this.Cursor = Cursors.Default;
                if (commandType.actualReceivedNum > 0)
                {
                    wifi_response_byte_num = commandType.actualReceivedNum;
                    for (int i = 0; i < commandType.actualReceivedNum; i++)
                    {
                        wifi_response_buffer[i] = (char)commandType.inBuff[i];
                    }
                    return true;
                }
                else
                {
                    if (display_message == true)
                        MessageBox.Show("No correct response received from the unit.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            this.Cursor = Cursors.Default;
            return false;
        }

        private void viewStatusBT_Click(object sender, EventArgs e)
        {
            get_wifi_status();
        }



        #region wifi
        private void viewNetworkBT_Click(object sender, EventArgs e)
        {
            // Scans can take a while, so the timeout is 15 s; the reply is read into a 4096-byte
            // buffer.
            CommandType commandType = new CommandType(ToolCommand.WIFI_SCAN_NETWORKS, 2, 4096);
            commandType.receive_timeout = 15000;

            this.Cursor = Cursors.WaitCursor;
            wifiNetworkListBox.Items.Clear();
            this.Update();
            if (mainForm.commandHandler.executeCommand(commandType) == true)
            {
                if (commandType.actualReceivedNum > 0)
                {
                    // Decodes the whole inBuff rather than just actualReceivedNum bytes.
                    string tempStr_string = System.Text.Encoding.UTF8.GetString(commandType.inBuff);
                    string[] tempStr_string1;
                    string[] tempStr_array = tempStr_string.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
                    // The first two reply lines are skipped, and reading stops at the line
                    // containing "No.Of".
                    for (int i = 2; i < tempStr_array.Length; i++)
                    {
                        if (tempStr_array[i].Contains("No.Of") == true)
                            break;

                        tempStr_string1 = tempStr_array[i].Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);

                        try
                        {
                            // using "An Intuitive Algorithm for Configurable Percentage Scaling of Convex Signals such as RSS" article.
                            int i_measuredRss = -45;
                            int i_worstRss = -92;
                            double d_maxRelevant = 100.0;
                            double d_minRelevant = 5.0;

                            // Maps RSS linearly from the -92..-45 range onto 0..95, e.g. -70 gives
                            // (22*95)/47 = 44.46, so 44%. The result is then clamped to 1..100, so
                            // -40 gives 105, which becomes 100.
                            int i_tempStrength = (int)(((Convert.ToDouble(tempStr_string1[4]) - i_worstRss) * (d_maxRelevant - d_minRelevant)) / (i_measuredRss - i_worstRss));
                            if (i_tempStrength > 100) i_tempStrength = 100;
                            if (i_tempStrength < 1) i_tempStrength = 1;

                            // Adds six spaces to names shorter than ten characters;
                            // connectBT_Click trims them off again.
                            if (tempStr_string1[1].Trim().Length < 10)
                            {
                                tempStr_string1[1] += "      ";
                            }

                            // Reply field 1 goes in the first column, which connectBT_Click reads
                            // back as the SSID. Field 0 goes in the second column, fields 2 and 3
                            // follow, and field 5 lands in the sixth column, which is checked for
                            // WPA/WEP.
                            wifiNetworkListBox.Items.Add(String.Format("{0,-30}\t{1,-20}\t{2,-4}\t{3,-13}\t{4,-6}\t{5,-20}",
                                                                        tempStr_string1[1],
                                                                        tempStr_string1[0],
                                                                        tempStr_string1[2],
                                                                        tempStr_string1[3],
                                                                        i_tempStrength.ToString() + "%",
                                                                        tempStr_string1[5]));
                        }
                        catch
                        {

                        }
                    }
                }
                else
                {
                    this.Cursor = Cursors.Default;
                    MessageBox.Show("No correct response received from the unit.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            this.Cursor = Cursors.Default;
        }

        private void connectBT_Click(object sender, EventArgs e)
        {
            string my_command;

            if (wifiNetworkListBox.SelectedIndex >= 0)
            {
                string tempStr_string = wifiNetworkListBox.SelectedItem.ToString();
                string[] tempStr_string1 = tempStr_string.Split(new string[] { "\t" }, StringSplitOptions.RemoveEmptyEntries);
                // Splitting the row on tabs recovers the six columns written by
                // viewNetworkBT_Click.
                if (tempStr_string1[5].Contains("WPA") == true || tempStr_string1[5].Contains("WEP") == true)
                {
                    securityKey = "";
                    wifiPasswordForm.ShowDialog();
                    if (securityKey == "")
                    {
                        return;
                    }

                    this.Cursor = Cursors.WaitCursor;
                    this.Update();

                    // The same key is sent both as the WPA key and as the WEP key; a missing reply
                    // to either one aborts the connect.
                    my_command = "AT+WWPA=" + securityKey + "\r\n";
                    if (send_wifi_command(my_command, 1500, true) == false)
                    {
                        this.Cursor = Cursors.Default;
                        return;
                    }
                    my_command = "AT+WWEP1=" + securityKey + "\r\n";
                    if (send_wifi_command(my_command, 1500, true) == false)
                    {
                        this.Cursor = Cursors.Default;
                        return;
                    }
                }

                string ssid = tempStr_string1[0].Trim();
                // set to just connect SSID, Restore DHCP
                send_wifi_command("AT+WD\r\n", 2000, false);
                my_command = "AT+WAUTO=0," + ssid + "\r\n";
                send_wifi_command(my_command, 2000, true);
                send_wifi_command("AT+NDHCP=1\r\n", 2000, false);

                this.Cursor = Cursors.WaitCursor;
                // Sent without waiting for an acknowledgement and with no receive buffer.
                CommandType commandType = new CommandType(ToolCommand.SEND_CMD_TO_PORT2_NO_ACK, 2, 0);
                mainForm.commandHandler.executeCommand(commandType);

                // Polls at most six times with a 2 s pause between tries. Each try also makes the
                // external-IP web request.
                for (int i = 0; i < 6; i++)
                {
                    if (get_wifi_status() == true)
                        break;
                    this.Cursor = Cursors.WaitCursor;
                    Thread.Sleep(2000);
                }

                this.Update();
                this.Cursor = Cursors.Default;
            }
            else
            {
                MessageBox.Show("Please select one of the available networks and then click Connect button.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void JoinWifiForm_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Sends "+++" with no reply timeout, waits just over one second, then sends a bare CRLF.
        /// </summary>
        private void wifi_enter_command_mode()
        {
            // send escape sequence to enter command mode
            send_wifi_command("+++", 0, false);
            Thread.Sleep(1010);
            send_wifi_command("\r\n", 0, false);
            Thread.Sleep(100);
        }

        private void wifi_enter_AutoConnection_mode()
        {
            // enter auto connection mode
            send_wifi_command("ATO\r\n", 0, false);
            Thread.Sleep(100);
        }

        /// <summary>
        /// Returns false only when executeCommand succeeds but returns zero bytes; if
        /// executeCommand itself fails, bReturn stays true. Status text is appended in green, and
        /// the external IP line in purple.
        /// </summary>
        private bool get_wifi_status()
        {
            bool bReturn = true;
            CommandType commandType = new CommandType(ToolCommand.WIFI_GET_STATUS, 2, 2048);
            commandType.receive_timeout = 2500;

            this.Cursor = Cursors.WaitCursor;
            wifiStatusWindowRichTextBox.Clear();
            String temp_string = "";
            this.Update();
            if (mainForm.commandHandler.executeCommand(commandType) == true)
            {
                if (commandType.actualReceivedNum > 0)
                {
                    temp_string = System.Text.Encoding.UTF8.GetString(commandType.inBuff, 0, commandType.actualReceivedNum);
                }
                else
                {
                    bReturn = false;
                }
            }

            wifiStatusWindowRichTextBox.SelectionColor = Color.Green;
            wifiStatusWindowRichTextBox.AppendText(temp_string);
            this.Update();

            string externalIP = "N/A";
            wifiStatusWindowRichTextBox.SelectionColor = Color.Purple;
            this.Cursor = Cursors.WaitCursor;
            try
            {
                WebClient wc = new WebClient();
                string result = wc.DownloadString("http://checkip.dyndns.org/");

                // If "Address: " is missing, IndexOf gives -1 and beg becomes 8, which the beg > 9
                // test rejects. The test also rejects a match at index 0. Any exception leaves
                // "N/A".
                int beg = result.IndexOf("Address: ") + 9;
                int end = result.IndexOf("</body></html>");

                if ((beg > 9) && (end > beg))
                {
                    externalIP = result.Substring(beg, end - beg);
                }
            }
            catch (Exception)
            {

            }
            this.Cursor = Cursors.Default;
            wifiStatusWindowRichTextBox.AppendText("\r\nRouter external IP address=" + externalIP);
            return bReturn;
        }

        private void adHocBT_Click(object sender, EventArgs e)
        {
            // Generate ssid name and assign IP address
            string s, s1, s2;
            int beg, end;

            try
            {
                // NULs in the header serial are turned into spaces and trimmed. For a serial such
                // as "820-15-0042", beg = 4 and end = 6, so s1 = "15" and s2 = "42". The whole
                // serial becomes the SSID.
                s = new string(this.mainForm.commandHandler.theHeader.VALVATRO_SN).Replace('\0', ' ').Trim();
                beg = s.IndexOf("820-") + 4;
                end = s.IndexOf("-", beg);
                s1 = s.Substring(beg, end - beg);
                s2 = s.Substring(s.Length - 2, 2);

                // The results are discarded; these calls only throw when either part is not a
                // valid Int16, which sends control to the fallback.
                Convert.ToInt16(s1);
                Convert.ToInt16(s2);
            }
            catch
            {
                s = "VALVATRO-" + RandomString(4);
                s1 = "09";
                s2 = "99";
            }

            // disconnect from the current network
            send_wifi_command("AT+WD\r\n", 2000, false);

            // set to just connect SSID
            string my_command = "AT+WAUTO=1," + s + "\r\n";
            send_wifi_command(my_command, 2000, true);

            // disable DHCP
            send_wifi_command("AT+NDHCP=0\r\n", 2000, true);

            // set IP, sub net marsk, gata way
            send_wifi_command("AT+NSET=192.168." + s1 + "." + s2 + ",255.255.0.0,192.168." + s1 + ".1\r\n", 2000, true);          

            this.Cursor = Cursors.WaitCursor;
            CommandType commandType = new CommandType(ToolCommand.SEND_CMD_TO_PORT2_NO_ACK, 2, 0);
            mainForm.commandHandler.executeCommand(commandType);

            for (int i = 0; i < 6; i++)
            {
                if (get_wifi_status() == true)
                    break;
                this.Cursor = Cursors.WaitCursor;
                Thread.Sleep(2000);
            }

            this.Update();
            this.Cursor = Cursors.Default;
        }

        private string RandomString(int size)
        {
            StringBuilder guid = new StringBuilder();
            for (int i = 0; i < size; i++)
            {
                // 26 * NextDouble() lies in [0, 26), so adding 65 and flooring gives 65..90, which
                // is 'A'..'Z'; for example, 0.5 gives 78, which is 'N'.
                char ch = Convert.ToChar(Convert.ToInt32(Math.Floor(26 * random.NextDouble() + 65)));
                guid.Append(ch);
            }
            return guid.ToString();
        }

        #endregion
    }
}
