using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace QUADATRA.Tests
{
    /// <summary>
    /// xUnit hands every test class in the "unit" collection the same Unit instance and does not
    /// run those tests in parallel with each other.
    /// </summary>
    [Collection("unit")]
    public class UnitDialogTests
    {
        private readonly Unit unit;

        public UnitDialogTests(Unit unit)
        {
            this.unit = unit;
        }

        [Fact]
        public void UnitWifiSettingScansJoinsAndSendsCommands()
        {
            JoinWifiForm form = unit.Main.joinWifiForm;
            // Showing the form and pressing its button both happen inside UI.Run, so the controls
            // are touched on the UI thread.
            UI.Run(() => { form.Show(); UI.Press(form, "viewNetworkBT"); });
            ListBox networks = UI.Find<ListBox>(form, "wifiNetworkListBox");
            string[] rows = UI.Get(() => networks.Items.Cast<string>().ToArray());
            Assert.Equal(2, rows.Length);
            Assert.StartsWith("FieldCamp", rows[0]);
            Assert.Contains("80%", rows[0]);                // -52 dBm on the code's scale

            // The answer is registered before connectBT is pressed because the key dialog opens
            // during that press.
            UI.When("WIFI security key", key =>
            {
                UI.Find<TextBox>(key, "keyTB").Text = "geophysics";
                UI.Find<Button>(key, "okBT").PerformClick();
            });
            UI.Run(() => { networks.SelectedIndex = 0; UI.Press(form, "connectBT"); });
            string status = UI.Get(() => UI.Find<RichTextBox>(form, "wifiStatusWindowRichTextBox").Text);
            Assert.Contains("WSTATE=CONNECTED", status);
            Assert.Contains("SSID=\"FieldCamp\"", status);
            Assert.Contains("Router external IP address=N/A", status);

            WifiCommandWindow window = form.wifiCommandWindow;
            UI.Run(() =>
            {
                window.Show();
                UI.Find<TextBox>(window, "commandTB").Text = "AT+WD";
                UI.Press(window, "sendBT");
                UI.Find<TextBox>(window, "commandTB").Text = "AT+BOGUS";
                UI.Press(window, "sendBT");
                window.Hide();
                form.Hide();
            });
            string replies = UI.Get(() => UI.Find<RichTextBox>(window, "replyRTB").Text);
            // Line endings are normalised so either style matches: "OK\n" becomes "OK\r\n", and
            // "OK\r\n" first becomes "OK\r\r\n" and then collapses back to "OK\r\n".
            Assert.Contains("> AT+WD\r\n\r\nOK", replies.Replace("\n", "\r\n").Replace("\r\r", "\r"));
            Assert.Contains("ERROR: INVALID INPUT", replies);
            // An empty result means no messages were collected during the whole scan, join and
            // command sequence.
            Assert.Equal("", UI.TakeMessages());
        }

        [Fact]
        public void AdhocGivesTheUnitItsOwnNetworkAndAddress()
        {
            JoinWifiForm form = unit.Main.joinWifiForm;
            unit.Header();      // the network's name and address come from the unit's SN
            UI.Run(() => { form.Show(); UI.Press(form, "adHocBT"); form.Hide(); });
            string status = UI.Get(() => UI.Find<RichTextBox>(form, "wifiStatusWindowRichTextBox").Text);
            // The expected name and address follow the SN "VT820-12-0034", the same SN the system
            // information test checks: its groups 12 and 34 appear as 192.168.12.34.
            Assert.Contains("SSID=\"VT820-12-0034\"", status);
            Assert.Contains("IP addr=192.168.12.34  SubNet=255.255.0.0  Gateway=192.168.12.1", status);
        }

        [Fact]
        public void SystemInformationApplyWritesTheCommentsAndKeepsTheSN()
        {
            SysInfoSettingForm form = unit.Main.sysInfoSettingForm;
            // A wrong password is given, so entering the SN field must leave SN writing disabled.
            UI.When("Unit SN password", password =>
            {
                UI.Find<TextBox>(password, "passwordTB").Text = "guess";
                UI.Find<Button>(password, "okBT").PerformClick();
            });
            UI.Run(() =>
            {
                form.Show();
                UI.Press(form, "Readbutton");
                UI.Press(form, "sensorDetectBT");
                UI.Field<TextBox>(form, "sysIDTextBox").Text = "CHANGED-SN";
                // The private click handler is called through reflection with a null sender and
                // null event arguments, which is what raises the password dialog.
                typeof(SysInfoSettingForm).GetMethod("sysIDTextBox_MouseClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(form, new object[] { null, null });
            });
            Assert.Equal(3, UI.Get(() => UI.Find<ComboBox>(form, "CH6comboBox").SelectedIndex));   // a sensor found on channel 6
            Assert.False(form.SNWriteEnable);
            Assert.Contains("Incorrect password.", UI.TakeMessages());
            UI.Run(() =>
            {
                UI.Find<TextBox>(form, "userCommentstextBox").Text = "line survey 7";
                UI.Find<TextBox>(form, "ch1SNTextBox").Text = "COIL-7777";
                UI.Press(form, "setButton");
                form.Hide();
            });
            // The header is read again after setButton, so the asserts check what the unit now
            // holds rather than what the form shows.
            HeaderStruct h = unit.Header();
            Assert.StartsWith("line survey 7", new string(h.user_comments));
            Assert.StartsWith("COIL-7777", new string(h.sensor_SN_1));
            // The SN typed into the field is not written, because writing stayed disabled.
            Assert.StartsWith("VT820-12-0034", new string(h.VALVATRO_SN));
            UI.TakeMessages();
        }

        [Fact]
        public void SdCardSettingSendsTheFileSettings()
        {
            unit.Header();
            // The menu item opens this dialog modally, and the handler closes it so that Menu can
            // return.
            UI.When("Acquisition setup", form =>
            {
                UI.Find<CheckBox>(form, "enableSDcheckBox").Checked = true;
                UI.Find<TextBox>(form, "sdFileNametextBox").Text = "/line7/site3";
                UI.Find<TextBox>(form, "sdFileSizetextBox").Text = "23000";
                UI.Find<Button>(form, "set").PerformClick();
                UI.Find<Button>(form, "closeBT").PerformClick();
            });
            unit.Menu("acquisitionSettingToolStripMI");
            HeaderStruct h = unit.Main.commandHandler.theHeader;
            Assert.StartsWith("/line7/site3", new string(h.SD_file_name));
            // A clear bit means SD saving is enabled.
            Assert.Equal(0UL, h.status & ConstDefinition.mask_BIT28_SD_SAVING_DISABLED);
            Assert.Equal("", UI.TakeMessages());
        }

        [Fact]
        public void SdSavingLightFollowsTheSetting()
        {
            // The pass that disables saving runs first, so the light has to change on each pass;
            // WaitFor polls instead of checking only once.
            foreach (bool enable in new[] { false, true })
            {
                UI.When("Acquisition setup", form =>
                {
                    UI.Find<CheckBox>(form, "enableSDcheckBox").Checked = enable;
                    UI.Find<Button>(form, "set").PerformClick();
                    UI.Find<Button>(form, "closeBT").PerformClick();
                });
                unit.Menu("acquisitionSettingToolStripMI");
                Assert.True(UI.WaitFor(() => UI.Find<RadioButton>(unit.Main, "sdSavingDisabledRB").Checked == !enable));
            }
            Assert.Equal("", UI.TakeMessages());
        }
    }
}
