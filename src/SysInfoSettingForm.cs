/*
 * Reads, detects and writes the acquisition unit's system configuration: unit serial number,
 * network address, and the type, serial number, orientation, angle and distance of each channel
 * sensor plus one FG sensor, along with a free-text comment. Every exchange goes through the owner
 * form's commandHandler. Replies are decoded into the header object held by that handler and
 * copied into the controls. Apply works the other way: it packs the controls into a fixed byte
 * layout, sends the configuration and then the comments as two separate commands, and rereads the
 * header to hand it back to the owner form. The unit serial number is sent only after the password
 * dialog has set SNWriteEnable, and each Apply clears that flag again.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Threading;

namespace QUADATRA
{
    public partial class SysInfoSettingForm : Form
    {
        /// <summary>
        /// Owner form. Its commandHandler runs every command, and its theHeader is shared: Read,
        /// Detect and the reload after Apply all overwrite it.
        /// </summary>
        public mainForm mainForm;
        /// <summary>
        /// Password dialog. It is created once in the constructor with a reference to this form and
        /// shown modally each time the serial-number box is clicked.
        /// </summary>
        public SNPWform snPWform;
        /// <summary>
        /// Controls whether Apply sends the typed unit serial number or 16 zero bytes in its place.
        /// It is read after the password dialog closes and is cleared by every Apply that gets past
        /// packing the serial number.
        /// </summary>
        public bool SNWriteEnable ;


        /// <summary>
        /// Builds the controls, then sets the initial selections. The dialog is created last, so it
        /// receives a form whose fields are already set.
        /// </summary>
        public SysInfoSettingForm(mainForm main)
        {
            InitializeComponent();
            this.mainForm = main;


            // The indices refer to the item lists built in InitializeComponent. CH1–CH3 start on
            // "5: LEMI-120 (H)", CH4–CH5 on "7: LEMI-701 (E)", CH6 on "0: none", and the disabled
            // FG box on "8: LEMI-029 FG(H)". Setting these raises the SelectedIndexChanged
            // handlers.
            CH1comboBox.SelectedIndex = 5;
            CH2comboBox.SelectedIndex = 5;
            CH3comboBox.SelectedIndex = 5;
            CH4comboBox.SelectedIndex = 7;
            CH5comboBox.SelectedIndex = 7;
            CH6comboBox.SelectedIndex = 0;
            FG_XcomboBox.SelectedIndex = 8;


            // Orientation indices map to "-", "X", "Y", "Z". The defaults give X, Y, Z for
            // CH1–CH3, X, Y for CH4–CH5, "-" for CH6 and X for FG. Apply sends the first character
            // of the displayed text, so these choices become the bytes 'X', 'Y', and so on.
            ch1sensorOrientationcomboBox.SelectedIndex = 1;
            ch2sensorOrientationcomboBox.SelectedIndex = 2;
            ch3sensorOrientationcomboBox.SelectedIndex = 3;
            ch4sensorOrientationcomboBox.SelectedIndex = 1;
            ch5sensorOrientationcomboBox.SelectedIndex = 2;
            ch6sensorOrientationcomboBox.SelectedIndex = 0;
            FG_XsensorOrientationcomboBox.SelectedIndex = 1;


            // The serial-number box stays read-only until the password dialog enables writing.
            this.SNWriteEnable = false;
            snPWform = new SNPWform(this);

            this.toolTip1.SetToolTip(this.Readbutton, "Read current configuration from VALVATRO");
            this.toolTip1.SetToolTip(this.sensorDetectBT, "Detect actual sensors connected to VALVATRO and read system configuration");
            this.toolTip1.SetToolTip(this.setButton, "Save current configuration in the form into VALVATRO flash memory");
            this.toolTip1.SetToolTip(this.closeBT, "Close window");

          
        }

        /// <summary>
        /// When the form is shown modelessly, the close request is cancelled and the form is hidden
        /// instead.
        /// </summary>
        private void SysInfoSettingForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (Modal) return;  // a closed dialog is kept; hiding one leaves the main window disabled under Mono
            // Cancelling the close keeps this instance alive. Reopening it therefore shows the
            // values last read or typed, not the constructor defaults.
            e.Cancel = true;
            Hide();

        }

        /// <summary>
        /// Fetches the header from the unit and fills every control from it. This is the same
        /// display path as sensorDetectBT_Click, but triggered by a read command instead of a
        /// detect command.
        /// </summary>
        private void Readbutton_Click(object sender, EventArgs e)

        {
            this.Cursor = Cursors.WaitCursor;

            // Request with the read command. The reply is sized to the full header length.
            CommandType sysRead = new CommandType(ToolCommand.TOOL_CMD_SYS_READ, 2, ConstDefinition.HEADER_BYTE_SIZE);

            // The return value is not used. Success is decided only by the checksum flag set on
            // the command object.
            this.mainForm.commandHandler.executeCommand(sysRead);

            if (sysRead.actualReceivedChecksumOK)
            {
                // Decodes the raw reply into the shared header, and into computedHeader, by
                // reference. The main form sees the new values through the same objects.
                dataFunctions.retrieveHeaderFromBuffer(ref (sysRead.inBuff), sysRead.inBuff.Length, ref (mainForm.commandHandler.theHeader), ref (mainForm.commandHandler.computedHeader));
                

                sysIDTextBox.Text = new string(this.mainForm.commandHandler.theHeader.VALVATRO_SN);
                // Formatted as four uppercase hex digits to match the "Hex" label and the hex
                // parsing in Apply. For example, address 0x1234 shows as "1234" and 0x00AB as
                // "00AB".
                NetwordAddresstextBox.Text = this.mainForm.commandHandler.theHeader.VALVATRO_netwrok_address.ToString("X4");


                // A sensor ID is applied only if it indexes an existing item. The CH lists hold 8
                // items, so IDs 0–7 are shown, and any larger ID leaves the previous selection in
                // place.
                if (this.mainForm.commandHandler.theHeader.sensor_ID[0] < CH1comboBox.Items.Count)
                    CH1comboBox.SelectedIndex = this.mainForm.commandHandler.theHeader.sensor_ID[0];
                if(this.mainForm.commandHandler.theHeader.sensor_ID[1]<CH2comboBox.Items.Count)
                    CH2comboBox.SelectedIndex = this.mainForm.commandHandler.theHeader.sensor_ID[1];
                if (this.mainForm.commandHandler.theHeader.sensor_ID[2] < CH3comboBox.Items.Count)
                    CH3comboBox.SelectedIndex = this.mainForm.commandHandler.theHeader.sensor_ID[2];
                if (this.mainForm.commandHandler.theHeader.sensor_ID[3] < CH4comboBox.Items.Count)
                    CH4comboBox.SelectedIndex = this.mainForm.commandHandler.theHeader.sensor_ID[3];
                if (this.mainForm.commandHandler.theHeader.sensor_ID[4] < CH5comboBox.Items.Count)
                    CH5comboBox.SelectedIndex = this.mainForm.commandHandler.theHeader.sensor_ID[4];
                if (this.mainForm.commandHandler.theHeader.sensor_ID[5] < CH6comboBox.Items.Count)
                    CH6comboBox.SelectedIndex = this.mainForm.commandHandler.theHeader.sensor_ID[5];

                ch1SNTextBox.Text = new string(this.mainForm.commandHandler.theHeader.sensor_SN_1);
                ch2SNTextBox.Text = new string(this.mainForm.commandHandler.theHeader.sensor_SN_2);
                ch3SNTextBox.Text = new string(this.mainForm.commandHandler.theHeader.sensor_SN_3);
                ch4SNTextBox.Text = new string(this.mainForm.commandHandler.theHeader.sensor_SN_4);
                ch5SNTextBox.Text = new string(this.mainForm.commandHandler.theHeader.sensor_SN_5);
                ch6SNTextBox.Text = new string(this.mainForm.commandHandler.theHeader.sensor_SN_6);
                FG_SNTextBox.Text = new string(this.mainForm.commandHandler.theHeader.FG_SN);


                // Converts each stored orientation character to a combo index: '-'→0, 'X'→1,
                // 'Y'→2, 'Z'→3. Any other character stays -1, and that combo keeps its current
                // selection.
                int[] idx = new int[6];
                int i;
                for (i = 0; i < 6; i++)
                {
                    idx[i] = -1;
                    if (this.mainForm.commandHandler.theHeader.sensor_orientation[i] == '-')
                        idx[i] = 0;
                    if (this.mainForm.commandHandler.theHeader.sensor_orientation[i] == 'X')
                        idx[i] = 1;
                    if (this.mainForm.commandHandler.theHeader.sensor_orientation[i] == 'Y')
                        idx[i] = 2;
                    if (this.mainForm.commandHandler.theHeader.sensor_orientation[i] == 'Z')
                        idx[i] = 3;

                }


                // Same mapping for the FG orientation, which is kept as a single character outside
                // the six-element array.
                int idx1 = -1;
                if (this.mainForm.commandHandler.theHeader.FGX_orientation == '-')
                    idx1 = 0;
                if (this.mainForm.commandHandler.theHeader.FGX_orientation == 'X')
                    idx1 = 1;
                if (this.mainForm.commandHandler.theHeader.FGX_orientation == 'Y')
                    idx1 = 2;
                if (this.mainForm.commandHandler.theHeader.FGX_orientation == 'Z')
                    idx1 = 3;


                if (idx[0] != -1)
                    ch1sensorOrientationcomboBox.SelectedIndex = idx[0];
                if (idx[1] != -1)
                    ch2sensorOrientationcomboBox.SelectedIndex = idx[1];
                if (idx[2] != -1)
                    ch3sensorOrientationcomboBox.SelectedIndex = idx[2];
                if (idx[3] != -1)
                    ch4sensorOrientationcomboBox.SelectedIndex = idx[3];
                if (idx[4] != -1)
                    ch5sensorOrientationcomboBox.SelectedIndex = idx[4];
                if (idx[5] != -1)
                    ch6sensorOrientationcomboBox.SelectedIndex = idx[5];

                if (idx1 != -1)
                    FG_XsensorOrientationcomboBox.SelectedIndex = idx1;

                // Angles and distances are shown with default ToString. Apply parses them back
                // with Convert.ToUInt16, so the round trip holds as long as the values stay
                // non-negative integers.
                ch1ORTTextBox.Text = this.mainForm.commandHandler.theHeader.sensor_angle_1.ToString();
                ch2ORTTextBox.Text = this.mainForm.commandHandler.theHeader.sensor_angle_2.ToString();
                ch3ORTTextBox.Text = this.mainForm.commandHandler.theHeader.sensor_angle_3.ToString();
                ch4ORTTextBox.Text = this.mainForm.commandHandler.theHeader.sensor_angle_4.ToString();
                ch5ORTTextBox.Text = this.mainForm.commandHandler.theHeader.sensor_angle_5.ToString();
                ch6ORTTextBox.Text = this.mainForm.commandHandler.theHeader.sensor_angle_6.ToString();
                FGXORTTextBox.Text = this.mainForm.commandHandler.theHeader.FGX_angle.ToString();


                ch1DISTTextBox.Text = this.mainForm.commandHandler.theHeader.sensor_distance_1.ToString();
                ch2DISTTextBox.Text = this.mainForm.commandHandler.theHeader.sensor_distance_2.ToString();
                ch3DISTTextBox.Text = this.mainForm.commandHandler.theHeader.sensor_distance_3.ToString();
                ch4DISTTextBox.Text = this.mainForm.commandHandler.theHeader.sensor_distance_4.ToString();
                ch5DISTTextBox.Text = this.mainForm.commandHandler.theHeader.sensor_distance_5.ToString();
                ch6DISTTextBox.Text = this.mainForm.commandHandler.theHeader.sensor_distance_6.ToString();

                userCommentstextBox.Text = new string(this.mainForm.commandHandler.theHeader.user_comments);

            }
            else
            {
             
               // Shown when the checksum flag is false. In that case no control is changed.
               MessageBox.Show("No correct response received from Unit.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Packs the form into the configuration write and the comments write, sends them in that
        /// order, and on success rereads the header for the main form. Any parse error anywhere in
        /// packing lands in the catch, before anything is sent.
        /// </summary>
        private void setButton_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            // Set when any serial number is longer than 16 characters. The user gets a single
            // warning for all of them.
            bool warningOnTruncatedDataSent = false;

            // Configuration write. The packing below fills outBuff indices 1 through 171 in a
            // fixed order, and the unit reads each field by its position.
            CommandType sysWrite = new CommandType(ToolCommand.TOOL_CMD_SYS_WRITE, 173, 2);

            ////// VALVATRO SN --- 16 bytes
            try
            {
                // Scratch buffer reused for every 16-character serial field. Each field fully
                // overwrites all 16 slots, so nothing carries over from one field to the next.
                char[] tempChar = new char[16];
                int tempcharsize = sysIDTextBox.Text.Length;
                if (tempcharsize > 16)
                {
                    tempcharsize = 16;
                    warningOnTruncatedDataSent = true;
                }
                int i;
                // Copies up to 16 characters and pads the rest with '\0'. For example, "ABC" gives
                // 'A','B','C' followed by 13 nulls.
                for (i = 0; i < 16; i++)
                    tempChar[i] = i >(tempcharsize - 1) ? '\0' : sysIDTextBox.Text.ToCharArray(0, tempcharsize)[i];
                // Writing starts at index 1, so index 0 is not set here. The reply check later
                // compares that first byte with the first byte of the reply.
                int ptrOut = 1;
                int cc;
                for (cc = 0; cc < 16; cc++)
                {
                    // Without write permission, the unit serial slot is sent as 16 zero bytes
                    // whatever the box shows. The cast to Byte keeps only the low 8 bits of each
                    // char.
                    if (SNWriteEnable)
                    {
                        sysWrite.outBuff[ptrOut++] = (Byte)(tempChar[cc]);
                    }
                    else
                    {
                        sysWrite.outBuff[ptrOut++] = 0;
                    }
                }
                // Permission lasts for one Apply only. The box becomes read-only again, so the
                // next serial change needs the password dialog again.
                this.SNWriteEnable = false;
                sysIDTextBox.ReadOnly = true;
                ////// LEMI Network ID   -- 2
		
			    sysWrite.outBuff[ptrOut++] = (Byte) (Convert.ToUInt16(NetwordAddresstextBox.Text,16)>>8 & 0xFF);
                // The box text is parsed as hex and sent high byte first, then low byte. For
                // example, "1234" becomes 0x12, 0x34. Invalid hex, or a value above FFFF, throws
                // and is reported by the catch.
                sysWrite.outBuff[ptrOut++] = (Byte) (Convert.ToUInt16(NetwordAddresstextBox.Text,16) & 0xFF);

                // Two constant 0xFF bytes keep the following fields at their fixed offsets,
                // indices 21 onward.
                sysWrite.outBuff[ptrOut++] = (Byte) (0xFF);
                sysWrite.outBuff[ptrOut++] = (Byte) (0xFF);

            ////// Sensor ID, comboBox (0 - 7)    -- 6 bytes

                sysWrite.outBuff[ptrOut++] = (Byte) CH1comboBox.SelectedIndex;
                // Each channel's sensor type is sent as its combo index, one byte per channel.
                // With 8 items the values are 0–7.
                sysWrite.outBuff[ptrOut++] = (Byte) CH2comboBox.SelectedIndex;
                sysWrite.outBuff[ptrOut++] = (Byte) CH3comboBox.SelectedIndex;
                sysWrite.outBuff[ptrOut++] = (Byte) CH4comboBox.SelectedIndex;
                sysWrite.outBuff[ptrOut++] = (Byte) CH5comboBox.SelectedIndex;
                sysWrite.outBuff[ptrOut++] = (Byte) CH6comboBox.SelectedIndex;

             ////// Sensor SN, textBox (16 bytes)    -- 112 bytes

                tempcharsize = ch1SNTextBox.Text.Length;
                // Each serial number is cut to 16 characters and padded with nulls. Seven such
                // fields (CH1–CH6 and FG) fill 112 bytes, from index 27 to 138.
                if (tempcharsize > 16)
                {
                    tempcharsize = 16;
                    warningOnTruncatedDataSent = true;
                }
                for(i=0; i<16;i++)
                    tempChar[i] = i>(tempcharsize-1) ? '\0' : ch1SNTextBox.Text.ToCharArray(0,tempcharsize)[i]; 
                // The padded field is written byte by byte, and ptrOut advances by exactly 16 for
                // every field.
                for (i = 0; i < 16; i++)
                    sysWrite.outBuff[ptrOut++] = (Byte)(tempChar[i]);


                tempcharsize = ch2SNTextBox.Text.Length;
                if (tempcharsize > 16)
                {
                    tempcharsize = 16;
                    warningOnTruncatedDataSent = true;
                }
                for (i = 0; i < 16; i++)
                    tempChar[i] = i > (tempcharsize - 1) ? '\0' : ch2SNTextBox.Text.ToCharArray(0, tempcharsize)[i];
                for (i = 0; i < 16; i++)
                    sysWrite.outBuff[ptrOut++] = (Byte)(tempChar[i]);


                tempcharsize = ch3SNTextBox.Text.Length;
                if (tempcharsize > 16)
                {
                    tempcharsize = 16;
                    warningOnTruncatedDataSent = true;
                }
                for (i = 0; i < 16; i++)
                    tempChar[i] = i > (tempcharsize - 1) ? '\0' : ch3SNTextBox.Text.ToCharArray(0, tempcharsize)[i];
                for (i = 0; i < 16; i++)
                    sysWrite.outBuff[ptrOut++] = (Byte)(tempChar[i]);


                tempcharsize = ch4SNTextBox.Text.Length;
                if (tempcharsize > 16)
                {
                    tempcharsize = 16;
                    warningOnTruncatedDataSent = true;
                }
                for (i = 0; i < 16; i++)
                    tempChar[i] = i > (tempcharsize - 1) ? '\0' : ch4SNTextBox.Text.ToCharArray(0, tempcharsize)[i];
                for (i = 0; i < 16; i++)
                    sysWrite.outBuff[ptrOut++] = (Byte)(tempChar[i]);


                tempcharsize = ch5SNTextBox.Text.Length;
                if (tempcharsize > 16)
                {
                    tempcharsize = 16;
                    warningOnTruncatedDataSent = true;
                }
                for (i = 0; i < 16; i++)
                    tempChar[i] = i > (tempcharsize - 1) ? '\0' : ch5SNTextBox.Text.ToCharArray(0, tempcharsize)[i];
                for (i = 0; i < 16; i++)
                    sysWrite.outBuff[ptrOut++] = (Byte)(tempChar[i]);

                tempcharsize = ch6SNTextBox.Text.Length;
                if (tempcharsize > 16)
                {
                    tempcharsize = 16;
                    warningOnTruncatedDataSent = true;
                }
                for (i = 0; i < 16; i++)
                    tempChar[i] = i > (tempcharsize - 1) ? '\0' : ch6SNTextBox.Text.ToCharArray(0, tempcharsize)[i];
                for (i = 0; i < 16; i++)
                    sysWrite.outBuff[ptrOut++] = (Byte)(tempChar[i]);



                tempcharsize = FG_SNTextBox.Text.Length;
                if (tempcharsize > 16)
                {
                    tempcharsize = 16;
                    warningOnTruncatedDataSent = true;
                }
                for (i = 0; i < 16; i++)
                    tempChar[i] = i > (tempcharsize - 1) ? '\0' : FG_SNTextBox.Text.ToCharArray(0, tempcharsize)[i];
                for (i = 0; i < 16; i++)
                    sysWrite.outBuff[ptrOut++] = (Byte)(tempChar[i]);



                // The truncation warning is shown before anything is sent. The wait cursor is
                // restored afterwards because packing continues.
                if (warningOnTruncatedDataSent)
                {
                    this.Cursor = Cursors.Default;
                    MessageBox.Show("Warning: only the first 16 characters of a Serial Number will be downloaded to the acquisition unit!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Cursor = Cursors.WaitCursor;
                }


           ////// Sensor Orientation, comboBox ('-', 'X', 'Y', 'Z')    -- 7 bytes

                sysWrite.outBuff[ptrOut++] = (Byte) ch1sensorOrientationcomboBox.Text.ToCharArray(0,1)[0];
                // Together with CH1 above, each orientation is sent as the first character of the
                // displayed item ('-', 'X', 'Y' or 'Z'), giving 7 bytes at indices 139–145. Empty
                // combo text makes ToCharArray throw, which the catch reports.
                sysWrite.outBuff[ptrOut++] = (Byte) ch2sensorOrientationcomboBox.Text.ToCharArray(0,1)[0];
                sysWrite.outBuff[ptrOut++] = (Byte) ch3sensorOrientationcomboBox.Text.ToCharArray(0,1)[0];
                sysWrite.outBuff[ptrOut++] = (Byte) ch4sensorOrientationcomboBox.Text.ToCharArray(0,1)[0];
                sysWrite.outBuff[ptrOut++] = (Byte) ch5sensorOrientationcomboBox.Text.ToCharArray(0,1)[0];
                sysWrite.outBuff[ptrOut++] = (Byte) ch6sensorOrientationcomboBox.Text.ToCharArray(0,1)[0];
                sysWrite.outBuff[ptrOut++] = (Byte) FG_XsensorOrientationcomboBox.Text.ToCharArray(0,1)[0];
            
            ////// Sensor angle, textBox (0 - 359)       -- 14 bytes

                UInt16  val = Convert.ToUInt16(ch1ORTTextBox.Text);
                if (val < 0) val = 0;
                // Angles above 359 are clamped to 359. For example, "400" is sent as 0x01, 0x67.
                // Text that is not a whole number between 0 and 65535, such as "-5" or "12.5",
                // throws inside Convert.ToUInt16 and reaches the catch.
                if (val > 359) val = 359;
                // The clamped value is written back to the box, so the form shows what was
                // actually sent.
                ch1ORTTextBox.Text = val.ToString();
                // Each angle is two bytes, high byte first. Seven angles fill indices 146–159.
                sysWrite.outBuff[ptrOut++] = (Byte)(val >> 8);
                sysWrite.outBuff[ptrOut++] = (Byte)(val & 0xFF);

                val = Convert.ToUInt16(ch2ORTTextBox.Text);
                if (val < 0) val = 0;
                if (val > 359) val = 359;
                ch2ORTTextBox.Text = val.ToString();
                sysWrite.outBuff[ptrOut++] = (Byte)(val >> 8);
                sysWrite.outBuff[ptrOut++] = (Byte)(val & 0xFF);


                val = Convert.ToUInt16(ch3ORTTextBox.Text);
                if (val < 0) val = 0;
                if (val > 359) val = 359;
                ch3ORTTextBox.Text = val.ToString();
                sysWrite.outBuff[ptrOut++] = (Byte)(val >> 8);
                sysWrite.outBuff[ptrOut++] = (Byte)(val & 0xFF);


                val = Convert.ToUInt16(ch4ORTTextBox.Text);
                if (val < 0) val = 0;
                if (val > 359) val = 359;
                ch4ORTTextBox.Text = val.ToString();
                sysWrite.outBuff[ptrOut++] = (Byte)(val >> 8);
                sysWrite.outBuff[ptrOut++] = (Byte)(val & 0xFF);


                val = Convert.ToUInt16(ch5ORTTextBox.Text);
                if (val < 0) val = 0;
                if (val > 359) val = 359;
                ch5ORTTextBox.Text = val.ToString();
                sysWrite.outBuff[ptrOut++] = (Byte)(val >> 8);
                sysWrite.outBuff[ptrOut++] = (Byte)(val & 0xFF);

                val = Convert.ToUInt16(ch6ORTTextBox.Text);
                if (val < 0) val = 0;
                if (val > 359) val = 359;
                ch6ORTTextBox.Text = val.ToString();
                sysWrite.outBuff[ptrOut++] = (Byte)(val >> 8);
                sysWrite.outBuff[ptrOut++] = (Byte)(val & 0xFF);


                val = Convert.ToUInt16(FGXORTTextBox.Text);
                if (val < 0) val = 0;
                if (val > 359) val = 359;
                FGXORTTextBox.Text = val.ToString();
                sysWrite.outBuff[ptrOut++] = (Byte)(val >> 8);
                sysWrite.outBuff[ptrOut++] = (Byte)(val & 0xFF);
                

            ////// Sensor distance, textBox (m)       -- 12 bytes
                UInt16  val2 = Convert.ToUInt16(ch1DISTTextBox.Text);
                if (val2 < 0) val2 = 0;
                if (val2 > 65535) val2 = 65535;
                // Distances are sent the same way, two bytes each, high byte first. For example,
                // "50" becomes 0x00, 0x32. Six distances fill indices 160–171.
                ch1DISTTextBox.Text = val2.ToString();
                sysWrite.outBuff[ptrOut ++] = (Byte)(val2>> 8);
                sysWrite.outBuff[ptrOut++] = (Byte)(val2 & 0xFF);

                val2 = Convert.ToUInt16(ch2DISTTextBox.Text);
                if (val2 < 0) val2 = 0;
                if (val2 > 65535) val2 = 65535;
                ch2DISTTextBox.Text = val2.ToString();
	            sysWrite.outBuff[ptrOut ++] = (Byte)(val2 >>8);
	            sysWrite.outBuff[ptrOut++] = (Byte)(val2 & 0xFF);

                val2 = Convert.ToUInt16(ch3DISTTextBox.Text);
                if (val2 < 0) val2 = 0;
                if (val2 > 65535) val2 = 65535;
                ch3DISTTextBox.Text = val2.ToString();
	            sysWrite.outBuff[ptrOut ++] = (Byte)(val2>> 8);
	            sysWrite.outBuff[ptrOut++] = (Byte)(val2 & 0xFF);

                val2 = Convert.ToUInt16(ch4DISTTextBox.Text);
                if (val2 < 0) val2 = 0;
                if (val2 > 65535) val2 = 65535;
                ch4DISTTextBox.Text = val2.ToString();
                sysWrite.outBuff[ptrOut ++] = (Byte)(val2>>8);
	            sysWrite.outBuff[ptrOut++] = (Byte)(val2 & 0xFF);

                val2 = Convert.ToUInt16(ch5DISTTextBox.Text);
                if (val2 < 0) val2 = 0;
                if (val2 > 65535) val2 = 65535;
                ch5DISTTextBox.Text = val2.ToString();
	            sysWrite.outBuff[ptrOut ++] = (Byte)(val2>> 8);
	            sysWrite.outBuff[ptrOut++] = (Byte)(val2 &0xFF);


                val2 = Convert.ToUInt16(ch6DISTTextBox.Text);
                if (val2 < 0) val2 = 0;
                if (val2 > 65535) val2 = 65535;
                ch6DISTTextBox.Text = val2.ToString();
                sysWrite.outBuff[ptrOut++] = (Byte)(val2 >> 8);
                sysWrite.outBuff[ptrOut++] = (Byte)(val2 & 0xFF);


                ////// user comments, textBox (128 bytes)
                int userCommentsize = userCommentstextBox.Text.ToCharArray().Length ;
                // Over 128 characters only triggers a warning. The copy loop below sends just the
                // first 128.
                if (userCommentsize > 128) 
                {
                    this.Cursor = Cursors.Default;
                    MessageBox.Show("Warning: only the first 128 characters of user comments will be downloaded to the acquisition unit!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                }
                ///// Separate command for user comments
                CommandType sysWrite2 = new CommandType(ToolCommand.TOOL_CMD_ACQ_PARAS, 130, 2);
 
                    // The comments use their own buffer, also starting at index 1. Characters are
                    // copied up to the text length, and the remaining slots up to 128 are zero.
                    // For example, a 10-character comment gives 10 character bytes followed by 118
                    // zeros.
                    ptrOut = 1;
                    for (i = 0; i < 128; i++)
                    {
                        if (i < userCommentsize)
                        {
                            sysWrite2.outBuff[ptrOut++] = (Byte)((userCommentstextBox.Text.ToCharArray())[i]);
                        }
                        else
                        {
                            sysWrite2.outBuff[ptrOut++] = 0;
                        }
                    }
                    // Timeout for the configuration reply, set before the command runs.
                    sysWrite.receive_timeout = 5000;
                    // A reply is good only with a valid checksum and a first byte equal to the
                    // first byte sent. Otherwise, or when the command fails, the method returns
                    // here, skipping the comments write and the reload.
                    if (!this.mainForm.commandHandler.executeCommand(sysWrite) || !sysWrite.actualReceivedChecksumOK || sysWrite.inBuff[0] != sysWrite.outBuff[0])
                    {
                        MessageBox.Show("No correct response received from Unit.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        this.Cursor = Cursors.Default;
                        return;
                    }

                    // Blocks the UI thread for 200 ms between the two writes.
                    Thread.Sleep(200);
             ////Write User Comments to flash
                    sysWrite2.receive_timeout = 5000;
                    // The comments write uses the same three-part acceptance test as the
                    // configuration write. If it fails, the reload is skipped, even though the
                    // configuration write already succeeded.
                    if (!this.mainForm.commandHandler.executeCommand(sysWrite2) || !sysWrite2.actualReceivedChecksumOK || sysWrite2.inBuff[0] != sysWrite2.outBuff[0])
                    {
                        MessageBox.Show("No correct response received from Unit.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        this.Cursor = Cursors.Default;
                        return;
                    }
               
                ////Automatic reload
                    CommandType sysRead = new CommandType(ToolCommand.TOOL_CMD_SYS_READ, 2, ConstDefinition.HEADER_BYTE_SIZE);
                    // Rereads the header after both writes, allowing a longer timeout than the
                    // writes.
                    sysRead.receive_timeout = 8000;
                    if (this.mainForm.commandHandler.executeCommand(sysRead))
                    {
                        if (sysRead.actualReceivedChecksumOK)
                        {
                            dataFunctions.retrieveHeaderFromBuffer(ref sysRead.inBuff, sysRead.inBuff.Length, ref (mainForm.commandHandler.theHeader), ref (mainForm.commandHandler.computedHeader));
                            // Hands the freshly read header to the main form's display copy. The
                            // text boxes of this form are not refilled here.
                            this.mainForm.commandHandler.theHeader_display = mainForm.commandHandler.theHeader;
                            // Flag set on the main form after the display header has been
                            // replaced.
                            this.mainForm.updateData = true;

                        }
                        else
                        {
                            MessageBox.Show("No correct response received from the unit.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }


                
            }
            catch (Exception open)
            {
                this.Cursor = Cursors.Default;
                // Catches parse errors from any numeric or hex field, and any other exception
                // raised during packing or sending. At most one message is shown for the whole
                // Apply.
                MessageBox.Show("Error: please check the input format --- " + open.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }


            // Restores the cursor on the normal and exception paths. The early returns reset it
            // themselves.
            this.Cursor = Cursors.Default;
        }


        private void closeBT_Click(object sender, EventArgs e)
        {
            // Goes through FormClosing, so a modeless form is only hidden.
            this.Close();
        }

        private void userCommentstextBox_TextChanged(object sender, EventArgs e)
        {
            // Live counter for the 128-character comment limit. For example, 130 characters gives
            // -2, so the label turns red and shows 0. At 128 or fewer it stays black and shows the
            // remainder.
            int available = 128 - userCommentstextBox.Text.Length;
            if (available >= 0)
            {
                label13.ForeColor = Color.Black;
            }
            else
            {
                label13.ForeColor = Color.Red;
                available = 0;

            }
            this.label13.Text = "( " + available.ToString() + " characters available )";
        }

        /// <summary>
        /// Sends the detect command and fills every control from the reply in the same way as
        /// Readbutton_Click. The tooltip text says the unit detects its connected sensors and
        /// returns the system configuration.
        /// </summary>
        private void sensorDetectBT_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            // Sent and checked the same way as the read command. Only the command code differs,
            // and the reply is sized to the full header length.
            CommandType sysWrite = new CommandType(ToolCommand.TOOL_CMD_SENSOR_DETECT, 2, ConstDefinition.HEADER_BYTE_SIZE);

            this.mainForm.commandHandler.executeCommand(sysWrite);

            if (sysWrite.actualReceivedChecksumOK)
            {
                // Overwrites the shared header on the main form's commandHandler, just as a read
                // does.
                dataFunctions.retrieveHeaderFromBuffer(ref (sysWrite.inBuff), sysWrite.inBuff.Length, ref (this.mainForm.commandHandler.theHeader), ref (this.mainForm.commandHandler.computedHeader));
                
                sysIDTextBox.Text = new string(this.mainForm.commandHandler.theHeader.VALVATRO_SN);
                NetwordAddresstextBox.Text = this.mainForm.commandHandler.theHeader.VALVATRO_netwrok_address.ToString("X4");


                if (this.mainForm.commandHandler.theHeader.sensor_ID[0] < CH1comboBox.Items.Count)
                    CH1comboBox.SelectedIndex = this.mainForm.commandHandler.theHeader.sensor_ID[0];
                if (this.mainForm.commandHandler.theHeader.sensor_ID[1] < CH2comboBox.Items.Count)
                    CH2comboBox.SelectedIndex = this.mainForm.commandHandler.theHeader.sensor_ID[1];
                if (this.mainForm.commandHandler.theHeader.sensor_ID[2] < CH3comboBox.Items.Count)
                    CH3comboBox.SelectedIndex = this.mainForm.commandHandler.theHeader.sensor_ID[2];
                if (this.mainForm.commandHandler.theHeader.sensor_ID[3] < CH4comboBox.Items.Count)
                    CH4comboBox.SelectedIndex = this.mainForm.commandHandler.theHeader.sensor_ID[3];
                if (this.mainForm.commandHandler.theHeader.sensor_ID[4] < CH5comboBox.Items.Count)
                    CH5comboBox.SelectedIndex = this.mainForm.commandHandler.theHeader.sensor_ID[4];
                if (this.mainForm.commandHandler.theHeader.sensor_ID[5] < CH6comboBox.Items.Count)
                    CH6comboBox.SelectedIndex = this.mainForm.commandHandler.theHeader.sensor_ID[5];

                ch1SNTextBox.Text = new string(this.mainForm.commandHandler.theHeader.sensor_SN_1);
                ch2SNTextBox.Text = new string(this.mainForm.commandHandler.theHeader.sensor_SN_2);
                ch3SNTextBox.Text = new string(this.mainForm.commandHandler.theHeader.sensor_SN_3);
                ch4SNTextBox.Text = new string(this.mainForm.commandHandler.theHeader.sensor_SN_4);
                ch5SNTextBox.Text = new string(this.mainForm.commandHandler.theHeader.sensor_SN_5);
                ch6SNTextBox.Text = new string(this.mainForm.commandHandler.theHeader.sensor_SN_6);
                FG_SNTextBox.Text = new string(this.mainForm.commandHandler.theHeader.FG_SN);

                int[] idx = new int[6];
                int i;
                for (i = 0; i < 6; i++)
                {
                    idx[i] = -1;
                    if (this.mainForm.commandHandler.theHeader.sensor_orientation[i] == '-')
                        idx[i] = 0;
                    if (this.mainForm.commandHandler.theHeader.sensor_orientation[i] == 'X')
                        idx[i] = 1;
                    if (this.mainForm.commandHandler.theHeader.sensor_orientation[i] == 'Y')
                        idx[i] = 2;
                    if (this.mainForm.commandHandler.theHeader.sensor_orientation[i] == 'Z')
                        idx[i] = 3;

                }


                int idx1 = -1;
                if (this.mainForm.commandHandler.theHeader.FGX_orientation == '-')
                    idx1 = 0;
                if (this.mainForm.commandHandler.theHeader.FGX_orientation == 'X')
                    idx1 = 1;
                if (this.mainForm.commandHandler.theHeader.FGX_orientation == 'Y')
                    idx1 = 2;
                if (this.mainForm.commandHandler.theHeader.FGX_orientation == 'Z')
                    idx1 = 3;

                if (idx[0] != -1)
                    ch1sensorOrientationcomboBox.SelectedIndex = idx[0];
                if (idx[1] != -1)
                    ch2sensorOrientationcomboBox.SelectedIndex = idx[1];
                if (idx[2] != -1)
                    ch3sensorOrientationcomboBox.SelectedIndex = idx[2];
                if (idx[3] != -1)
                    ch4sensorOrientationcomboBox.SelectedIndex = idx[3];
                if (idx[4] != -1)
                    ch5sensorOrientationcomboBox.SelectedIndex = idx[4];
                if (idx[5] != -1)
                    ch6sensorOrientationcomboBox.SelectedIndex = idx[5];


                if (idx1 != -1)
                    FG_XsensorOrientationcomboBox.SelectedIndex = idx1;



                ch1ORTTextBox.Text = this.mainForm.commandHandler.theHeader.sensor_angle_1.ToString();
                ch2ORTTextBox.Text = this.mainForm.commandHandler.theHeader.sensor_angle_2.ToString();
                ch3ORTTextBox.Text = this.mainForm.commandHandler.theHeader.sensor_angle_3.ToString();
                ch4ORTTextBox.Text = this.mainForm.commandHandler.theHeader.sensor_angle_4.ToString();
                ch5ORTTextBox.Text = this.mainForm.commandHandler.theHeader.sensor_angle_5.ToString();
                ch6ORTTextBox.Text = this.mainForm.commandHandler.theHeader.sensor_angle_6.ToString();

                FGXORTTextBox.Text = this.mainForm.commandHandler.theHeader.FGX_angle.ToString();


                ch1DISTTextBox.Text = this.mainForm.commandHandler.theHeader.sensor_distance_1.ToString();
                ch2DISTTextBox.Text = this.mainForm.commandHandler.theHeader.sensor_distance_2.ToString();
                ch3DISTTextBox.Text = this.mainForm.commandHandler.theHeader.sensor_distance_3.ToString();
                ch4DISTTextBox.Text = this.mainForm.commandHandler.theHeader.sensor_distance_4.ToString();
                ch5DISTTextBox.Text = this.mainForm.commandHandler.theHeader.sensor_distance_5.ToString();
                ch6DISTTextBox.Text = this.mainForm.commandHandler.theHeader.sensor_distance_6.ToString();


                userCommentstextBox.Text = new string(this.mainForm.commandHandler.theHeader.user_comments);
            }
            else
            {
                MessageBox.Show("No correct response received from Unit.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Disables each channel's serial-number box when that channel's type index is 0 ("0:
        /// none") and enables it otherwise.
        /// </summary>
        private void update_disabled_field_for_ID0()
        {
            if (this.CH1comboBox.SelectedIndex == 0)
            {
                ch1SNTextBox.Enabled = false;
            }
            else
            {
                ch1SNTextBox.Enabled = true;
            }
            if (this.CH2comboBox.SelectedIndex == 0)
            {
                ch2SNTextBox.Enabled = false;
            }
            else
            {
                ch2SNTextBox.Enabled = true;
            }
            if (this.CH3comboBox.SelectedIndex == 0)
            {
                ch3SNTextBox.Enabled = false;
            }
            else
            {
                ch3SNTextBox.Enabled = true;
            }
            if (this.CH4comboBox.SelectedIndex == 0)
            {
                ch4SNTextBox.Enabled = false;
            }
            else
            {
                ch4SNTextBox.Enabled = true;
            }
            if (this.CH5comboBox.SelectedIndex == 0)
            {
                ch5SNTextBox.Enabled = false;
            }
            else
            {
                ch5SNTextBox.Enabled = true;
            }
            if (this.CH6comboBox.SelectedIndex == 0)
            {
                ch6SNTextBox.Enabled = false;
            }
            else
            {
                ch6SNTextBox.Enabled = true;
            }
        }



        private void CH6comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
                 
        }

        private void CH5comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void CH4comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void CH3comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void CH2comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void CH1comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens the password dialog modally. When it closes, the box's read-only state follows
        /// SNWriteEnable, so the serial number becomes editable only when the flag was set.
        /// </summary>
        private void sysIDTextBox_MouseClick(object sender, MouseEventArgs e)
        {
            this.snPWform.ShowDialog();

            if(SNWriteEnable)
            {
                sysIDTextBox.ReadOnly = false;
            }
            else
            {
                sysIDTextBox.ReadOnly = true;
            }
        }
    }
}
