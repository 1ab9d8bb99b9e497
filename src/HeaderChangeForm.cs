/*
 * Shows a recording header's per-channel sensor settings for editing, then encodes the edited
 * values into a raw header byte buffer. updateHeader copies a HeaderStruct into the controls and
 * clears header_changed. The Apply button only sets that flag. update_header then writes the
 * controls into header_buffer at fixed positions past offset, but only if the flag is set. The
 * flag is the state the three share, so the expected order is updateHeader, then Apply, then
 * update_header, and Close only hides the window so the control values survive between those
 * calls.
 */
using System;
using System.Windows.Forms;

namespace QUADATRA
{
    public partial class HeaderChangeForm : Form
    {
        /// <summary>
        /// Cleared only by updateHeader and set by Apply; update_header skips all writing while it
        /// is false and leaves it set after a successful write.
        /// </summary>
        public bool header_changed = false;
        private MergeBinFilesForm mergeFilesForm;

        public HeaderChangeForm(MergeBinFilesForm mergeForm)
            : base()
        {
            // Must run first: it creates every control read or written below and wires the Load
            // and both button Click handlers.
            InitializeComponent();

            mergeFilesForm = mergeForm;
        }

        private void HeaderChangeForm_Load(object sender, EventArgs e)
        {
            // Runs on Load rather than in the constructor, so the window is centred when it is
            // first shown.
            CenterToScreen();
        }

        private void closeBT_Click(object sender, EventArgs e)
        {
            // Hiding instead of closing keeps this instance and its control values alive, so a
            // later update_header call still reads what the user entered.
            this.Hide();
        }

        /// <summary>
        /// Fills every editable control from theHeader, leaving a channel's previous selection in
        /// place wherever the stored code has no matching list entry.
        /// </summary>
        public void updateHeader(HeaderStruct theHeader)
        {
            this.sysIDTextBox.Text = new string(theHeader.VALVATRO_SN);
            // Four uppercase hex digits with zero padding, e.g. 0x1234 shows "1234" and 255 shows
            // "00FF". This box and sysIDTextBox are read-only, and update_header does not write
            // either of them back.
            this.NetwordAddresstextBox.Text = theHeader.VALVATRO_netwrok_address.ToString("X4");

            // The sensor ID doubles as the list index, and each list has 8 entries, so a stored
            // value of 8 or more is ignored and the combo keeps its previous selection.
            if (theHeader.sensor_ID[0] < this.CH1comboBox.Items.Count) this.CH1comboBox.SelectedIndex = (int)theHeader.sensor_ID[0];
            if (theHeader.sensor_ID[1] < this.CH2comboBox.Items.Count) this.CH2comboBox.SelectedIndex = (int)theHeader.sensor_ID[1];
            if (theHeader.sensor_ID[2] < this.CH3comboBox.Items.Count) this.CH3comboBox.SelectedIndex = (int)theHeader.sensor_ID[2];
            if (theHeader.sensor_ID[3] < this.CH4comboBox.Items.Count) this.CH4comboBox.SelectedIndex = (int)theHeader.sensor_ID[3];
            if (theHeader.sensor_ID[4] < this.CH5comboBox.Items.Count) this.CH5comboBox.SelectedIndex = (int)theHeader.sensor_ID[4];
            if (theHeader.sensor_ID[5] < this.CH6comboBox.Items.Count) this.CH6comboBox.SelectedIndex = (int)theHeader.sensor_ID[5];

            this.ch1SNTextBox.Text = new string(theHeader.sensor_SN_1);
            this.ch2SNTextBox.Text = new string(theHeader.sensor_SN_2);
            this.ch3SNTextBox.Text = new string(theHeader.sensor_SN_3);
            this.ch4SNTextBox.Text = new string(theHeader.sensor_SN_4);
            this.ch5SNTextBox.Text = new string(theHeader.sensor_SN_5);
            this.ch6SNTextBox.Text = new string(theHeader.sensor_SN_6);

            // -1 marks a channel whose stored character matched none of the four known codes.
            int[] ChanOrientation = new int[6] {-1,-1,-1,-1,-1,-1};

            for (int i = 0; i < 6; i++)
            {
                // The mapped indexes follow the item order of the orientation combos ("-", "X",
                // "Y", "Z"), so 'Y' selects index 2. Any other character stays -1.
                if (theHeader.sensor_orientation[i] == '-') ChanOrientation[i] = 0;
                if (theHeader.sensor_orientation[i] == 'X') ChanOrientation[i] = 1;
                if (theHeader.sensor_orientation[i] == 'Y') ChanOrientation[i] = 2;
                if (theHeader.sensor_orientation[i] == 'Z') ChanOrientation[i] = 3;
            }
            // A -1 channel is skipped rather than assigned, because setting SelectedIndex to -1
            // would clear the combo.
            if (ChanOrientation[0] != -1) this.ch1sensorOrientationcomboBox.SelectedIndex = ChanOrientation[0];
            if (ChanOrientation[1] != -1) this.ch2sensorOrientationcomboBox.SelectedIndex = ChanOrientation[1];
            if (ChanOrientation[2] != -1) this.ch3sensorOrientationcomboBox.SelectedIndex = ChanOrientation[2];
            if (ChanOrientation[3] != -1) this.ch4sensorOrientationcomboBox.SelectedIndex = ChanOrientation[3];
            if (ChanOrientation[4] != -1) this.ch5sensorOrientationcomboBox.SelectedIndex = ChanOrientation[4];
            if (ChanOrientation[5] != -1) this.ch6sensorOrientationcomboBox.SelectedIndex = ChanOrientation[5];

            this.ch1ORTTextBox.Text = theHeader.sensor_angle_1.ToString();
            this.ch2ORTTextBox.Text = theHeader.sensor_angle_2.ToString();
            this.ch3ORTTextBox.Text = theHeader.sensor_angle_3.ToString();
            this.ch4ORTTextBox.Text = theHeader.sensor_angle_4.ToString();
            this.ch5ORTTextBox.Text = theHeader.sensor_angle_5.ToString();
            this.ch6ORTTextBox.Text = theHeader.sensor_angle_6.ToString();

            this.ch1DISTTextBox.Text = theHeader.sensor_distance_1.ToString();
            this.ch2DISTTextBox.Text = theHeader.sensor_distance_2.ToString();
            this.ch3DISTTextBox.Text = theHeader.sensor_distance_3.ToString();
            this.ch4DISTTextBox.Text = theHeader.sensor_distance_4.ToString();
            this.ch5DISTTextBox.Text = theHeader.sensor_distance_5.ToString();
            this.ch6DISTTextBox.Text = theHeader.sensor_distance_6.ToString();

            this.userCommentstextBox.Text = new string(theHeader.user_comments);

            // Loading a header discards any earlier Apply, so the next update_header leaves the
            // buffer untouched until the user presses Apply again.
            header_changed = false;
        }


        /// <summary>
        /// Writes the form's values into header_buffer starting at offset. The returned bool is
        /// false only when an exception is caught. If nothing was applied, the method returns true
        /// without touching the buffer.
        /// </summary>
        public bool update_header(Byte[] header_buffer, Int32 offset)
        {
            // No Apply since the last updateHeader counts as success, so callers cannot tell
            // "nothing written" from "written".
            if (header_changed == false) return true;

            try
            {
                // One 16-char scratch buffer, reused for each channel's serial number.
                char[] input_text = new char[16];
                int text_length;

                UInt16 temp;
                Int32 send_len;
                bool printWarning = false;

                send_len = 0 + offset;

                // Sensor IDs go to positions 260–265 past offset (239+21 = 260), one byte each,
                // holding the selected list index. A combo with no selection has index -1, which
                // the unchecked cast stores as 255.
                header_buffer[239 + 21 + send_len] = (Byte)(this.CH1comboBox.SelectedIndex);
                header_buffer[239 + 22 + send_len] = (Byte)(this.CH2comboBox.SelectedIndex);
                header_buffer[239 + 23 + send_len] = (Byte)(this.CH3comboBox.SelectedIndex);
                header_buffer[239 + 24 + send_len] = (Byte)(this.CH4comboBox.SelectedIndex);
                header_buffer[239 + 25 + send_len] = (Byte)(this.CH5comboBox.SelectedIndex);
                header_buffer[239 + 26 + send_len] = (Byte)(this.CH6comboBox.SelectedIndex);

                // Six 16-byte serial-number slots fill positions 132–227 past offset, channel N
                // starting at 132 + 16·(N−1).
                send_len = 132 + offset;

                text_length = ch1SNTextBox.Text.Length;
                // Longer text is cut to 16 characters and the warning flag is raised, but writing
                // continues.
                if (text_length > 16) { text_length = 16; printWarning = true; }
                // Characters past the text's end become '\0'. For example, "N001" gives
                // 'N','0','0','1' followed by 12 zeros, so every slot is fully overwritten.
                for (int j = 0; j < 16; j++)
                    input_text[j] = (j > (text_length - 1)) ? '\0' : (char)(ch1SNTextBox.Text.ToCharArray(0, text_length)[j]);
                for (int j = 0; j < 16; j++)
                    header_buffer[send_len + j] = (Byte)input_text[j];

                text_length = ch2SNTextBox.Text.Length;
                if (text_length > 16) { text_length = 16; printWarning = true; }
                for (int j = 0; j < 16; j++)
                    input_text[j] = (j > (text_length - 1)) ? '\0' : (char)(ch2SNTextBox.Text.ToCharArray(0, text_length)[j]);
                for (int j = 0; j < 16; j++)
                    header_buffer[16 + send_len + j] = (Byte)input_text[j];

                text_length = ch3SNTextBox.Text.Length;
                if (text_length > 16) { text_length = 16; printWarning = true; }
                for (int j = 0; j < 16; j++)
                    input_text[j] = (j > (text_length - 1)) ? '\0' : (char)(ch3SNTextBox.Text.ToCharArray(0, text_length)[j]);
                for (int j = 0; j < 16; j++)
                    header_buffer[32 + send_len + j] = (Byte)input_text[j];


                text_length = ch4SNTextBox.Text.Length;
                if (text_length > 16) { text_length = 16; printWarning = true; }
                for (int j = 0; j < 16; j++)
                    input_text[j] = (j > (text_length - 1)) ? '\0' : (char)(ch4SNTextBox.Text.ToCharArray(0, text_length)[j]);
                for (int j = 0; j < 16; j++)
                    header_buffer[48 + send_len + j] = (Byte)input_text[j];

                text_length = ch5SNTextBox.Text.Length;
                if (text_length > 16) { text_length = 16; printWarning = true; }
                for (int j = 0; j < 16; j++)
                    input_text[j] = (j > (text_length - 1)) ? '\0' : (char)(ch5SNTextBox.Text.ToCharArray(0, text_length)[j]);
                for (int j = 0; j < 16; j++)
                    header_buffer[64 + send_len + j] = (Byte)input_text[j];

                text_length = ch6SNTextBox.Text.Length;
                if (text_length > 16) { text_length = 16; printWarning = true; }
                for (int j = 0; j < 16; j++)
                    input_text[j] = (j > (text_length - 1)) ? '\0' : (char)(ch6SNTextBox.Text.ToCharArray(0, text_length)[j]);
                for (int j = 0; j < 16; j++)
                    header_buffer[80 + send_len + j] = (Byte)input_text[j];

                // The warning is shown once for all channels, and only after all six slots are
                // written.
                if (printWarning)
                {
                    this.Cursor = Cursors.Default;
                    MessageBox.Show("Warning: only the first 16 characters of a Serial Number will be used!", "Warning",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

                // Orientation codes go to positions 228–233 past offset, one byte per channel.
                // Each byte is the first character of the combo text, so empty text makes
                // ToCharArray(0, 1) throw and the catch below handles it.
                send_len = 228 + offset;

                header_buffer[send_len] = (Byte)(this.ch1sensorOrientationcomboBox.Text.ToCharArray(0, 1)[0]);
                header_buffer[1 + send_len] = (Byte)(this.ch2sensorOrientationcomboBox.Text.ToCharArray(0, 1)[0]);
                header_buffer[2 + send_len] = (Byte)(this.ch3sensorOrientationcomboBox.Text.ToCharArray(0, 1)[0]);
                header_buffer[3 + send_len] = (Byte)(this.ch4sensorOrientationcomboBox.Text.ToCharArray(0, 1)[0]);
                header_buffer[4 + send_len] = (Byte)(this.ch5sensorOrientationcomboBox.Text.ToCharArray(0, 1)[0]);
                header_buffer[5 + send_len] = (Byte)(this.ch6sensorOrientationcomboBox.Text.ToCharArray(0, 1)[0]);
             
                // Angles fill positions 236–247 past offset as six 16-bit big-endian values, two
                // bytes per channel.
                send_len = 236 + offset;

                // Throws on non-numeric, negative, or above-65535 text, and the exception ends the
                // whole method through the catch.
                temp = Convert.ToUInt16(ch1ORTTextBox.Text);
                if (temp < 0) temp = 0;
                // Angles are clamped to 0–359. For example, "400" is stored as 359.
                if (temp > 359) temp = 359;
                // The clamped value is written back so the box shows what was actually encoded.
                ch1ORTTextBox.Text = temp.ToString();
                // High byte first. For example, 300 = 0x012C is stored as 0x01 then 0x2C.
                header_buffer[0 + send_len] = (Byte)(temp >> 8);
                header_buffer[1 + send_len] = (Byte)(temp);

                temp = Convert.ToUInt16(ch2ORTTextBox.Text);
                if (temp < 0) temp = 0;
                if (temp > 359) temp = 359;
                ch2ORTTextBox.Text = temp.ToString();
                header_buffer[2 + send_len] = (Byte)(temp >> 8);
                header_buffer[3 + send_len] = (Byte)(temp);

                temp = Convert.ToUInt16(ch3ORTTextBox.Text);
                if (temp < 0) temp = 0;
                if (temp > 359) temp = 359;
                ch3ORTTextBox.Text = temp.ToString();
                header_buffer[4 + send_len] = (Byte)(temp >> 8);
                header_buffer[5 + send_len] = (Byte)(temp);

                temp = Convert.ToUInt16(ch4ORTTextBox.Text);
                if (temp < 0) temp = 0;
                if (temp > 359) temp = 359;
                ch4ORTTextBox.Text = temp.ToString();
                header_buffer[6 + send_len] = (Byte)(temp >> 8);
                header_buffer[7 + send_len] = (Byte)(temp);

                temp = Convert.ToUInt16(ch5ORTTextBox.Text);
                if (temp < 0) temp = 0;
                if (temp > 359) temp = 359;
                ch5ORTTextBox.Text = temp.ToString();
                header_buffer[8 + send_len] = (Byte)(temp >> 8);
                header_buffer[9 + send_len] = (Byte)(temp);

                temp = Convert.ToUInt16(ch6ORTTextBox.Text);
                if (temp < 0) temp = 0;
                if (temp > 359) temp = 359;
                ch6ORTTextBox.Text = temp.ToString();
                header_buffer[10 + send_len] = (Byte)(temp >> 8);
                header_buffer[11 + send_len] = (Byte)(temp);

                // Distances fill positions 248–259 past offset in the same big-endian layout,
                // ending just before the sensor IDs at 260. For example, "50" is stored as 0x00,
                // 0x32.
                send_len = 248 + offset;

                // The parse alone limits distances to 0–65535, so text outside that range throws
                // instead of being clamped.
                temp = Convert.ToUInt16(ch1DISTTextBox.Text);
                if (temp < 0) temp = 0;
                if (temp > 65535) temp = 65535;
                ch1DISTTextBox.Text = temp.ToString();
                header_buffer[0 + send_len] = (Byte)(temp >> 8);
                header_buffer[1 + send_len] = (Byte)(temp);

                temp = Convert.ToUInt16(ch2DISTTextBox.Text);
                if (temp < 0) temp = 0;
                if (temp > 65535) temp = 65535;
                ch2DISTTextBox.Text = temp.ToString();
                header_buffer[2 + send_len] = (Byte)(temp >> 8);
                header_buffer[3 + send_len] = (Byte)(temp);

                temp = Convert.ToUInt16(ch3DISTTextBox.Text);
                if (temp < 0) temp = 0;
                if (temp > 65535) temp = 65535;
                ch3DISTTextBox.Text = temp.ToString();
                header_buffer[4 + send_len] = (Byte)(temp >> 8);
                header_buffer[5 + send_len] = (Byte)(temp);

                temp = Convert.ToUInt16(ch4DISTTextBox.Text);
                if (temp < 0) temp = 0;
                if (temp > 65535) temp = 65535;
                ch4DISTTextBox.Text = temp.ToString();
                header_buffer[6 + send_len] = (Byte)(temp >> 8);
                header_buffer[7 + send_len] = (Byte)(temp);

                temp = Convert.ToUInt16(ch5DISTTextBox.Text);
                if (temp < 0) temp = 0;
                if (temp > 65535) temp = 65535;
                ch5DISTTextBox.Text = temp.ToString();
                header_buffer[8 + send_len] = (Byte)(temp >> 8);
                header_buffer[9 + send_len] = (Byte)(temp);

                temp = Convert.ToUInt16(ch6DISTTextBox.Text);
                if (temp < 0) temp = 0;
                if (temp > 65535) temp = 65535;
                ch6DISTTextBox.Text = temp.ToString();
                header_buffer[10 + send_len] = (Byte)(temp >> 8);
                header_buffer[11 + send_len] = (Byte)(temp);

                temp = (UInt16)(userCommentstextBox.Text.ToCharArray().Length);

                // Over-long comments only trigger a warning. The loop below still writes the first
                // 128 characters.
                if (temp > 128)
                {
                    this.Cursor = Cursors.Default;
                    MessageBox.Show("Warning: only the first 128 characters of user comments will be downloaded to the acquisition unit!", "Warning",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

                // Comments occupy the 128 bytes at positions 536–663 past offset.
                send_len = 536 + offset;

                for (int j = 0; j < 128; j++)
                {
                    // Positions past the comment's length are zero-filled, so shorter text fully
                    // replaces an older, longer one.
                    if (j < temp) header_buffer[send_len + j] = (Byte)(userCommentstextBox.Text.ToCharArray()[j]);
                    else header_buffer[send_len + j] = 0;
                }


            }
            catch (Exception e)
            {
                // Bytes written before the failing field stay in header_buffer. For example, a bad
                // channel-3 angle leaves the IDs, serial numbers, orientations and the first two
                // angles already updated.
                MessageBox.Show("Error: please check the header input format --- " + e.Message, "Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }

            // The flag stays set, so each later call with another buffer writes the same values
            // again until updateHeader clears it.
            header_changed = true;

            return true;
        }

        private void setButton_Click(object sender, EventArgs e)
        {
            // Apply writes nothing by itself; it only lets the next update_header call encode the
            // current control values.
            header_changed = true;
        }



    }
}
