/*
 * Checks that settings made in the main window and its dialogs reach the unit by reading the
 * header back after each change. It covers channel settings and sampling rate, DA offsets and auto
 * offset, the control menu switches, and the fluxgate, power management, gain calibration and GPS
 * dialogs. Several tests end by restoring 1 kHz with gain 1, zero offsets or the dialogs' earlier
 * state, because the "unit" collection shares one Unit across test classes.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace QUADATRA.Tests
{
    [Collection("unit")]
    public class SettingsTests
    {
        private readonly Unit unit;

        public SettingsTests(Unit unit)
        {
            this.unit = unit;
        }

        /// <summary>
        /// Sets fluxgate, the rate list index and channel 1's second-stage gain radio button in one
        /// GUI-thread call, then presses chSettingButton to send them. Index 3 is 1 kHz, 4 is 4 kHz
        /// and 9 is the fluxgate 1 kHz rate, as the test below checks.
        /// </summary>
        private void apply(bool fluxgate, int rateIndex, bool ch1Gain4)
        {
            UI.Run(() =>
            {
                UI.Find<CheckBox>(unit.Main, "FluxgateCB").Checked = fluxgate;
                UI.Find<ComboBox>(unit.Main, "samplingFreqcomboBox").SelectedIndex = rateIndex;
                UI.Find<RadioButton>(unit.Main, ch1Gain4 ? "ch1_s2g1_RB" : "ch1_s2g0_RB").Checked = true;
                UI.Press(unit.Main, "chSettingButton");
            });
        }

        [Fact]
        public void ChannelSettingsApplyReachesTheUnit()
        {
            apply(false, 4, true);           // 4 kHz, channel 1 second-stage gain 4
            HeaderStruct h = unit.Header();
            Assert.Equal(4000u, h.sampling_frequency);
            // Channel 1's second-stage gain sits in bits 12-13 of ch_setting: gain 4 must read 1
            // there.
            Assert.Equal(1UL, (h.ch_setting >> 12) & 3);
            Assert.Equal(4, unit.Main.commandHandler.computedHeader.gain[0][1]);

            apply(true, 3, false);           // fluxgate with an ordinary rate is refused
            Assert.Contains("With Fluxgate ENABLED, this sampling frequency setting is invalid.", UI.TakeMessages());
            apply(true, 9, false);           // FG 1kHz: the fluxgate's rate too
            unit.Header();
            UI.Run(() => unit.Main.fgForm.Show());
            Assert.Equal("1000", UI.Get(() => UI.Find<TextBox>(unit.Main.fgForm, "frequencyTB").Text));
            UI.Run(() => unit.Main.fgForm.Hide());
            apply(false, 3, false);          // back to 1 kHz, gain 1
            Assert.Equal(1000u, unit.Header().sampling_frequency);
            Assert.Equal("", UI.TakeMessages());
        }

        [Fact]
        public void OffsetsAreAppliedAndAutoOffsetCentresTheChannels()
        {
            UI.Run(() =>
            {
                UI.Find<TextBox>(unit.Main, "ch1DAtextBox").Text = "100";
                UI.Press(unit.Main, "applyOffsetBT");
            });
            // The expected value maps millivolts onto 16 bits around 2500: (2500 - 100) * 65536 /
            // 5000 = 31457 in integer arithmetic, and 0 mV gives 32768, as checked at the end.
            Assert.Equal((ushort)((2500 - 100) * 65536 / 5000), unit.Header().DA_offset_value_1);

            UI.Run(() => UI.Press(unit.Main, "autOffsetBT"));
            Assert.Contains("Auto offset is done and all channels are within the dynamic range!", UI.TakeMessages());
            // the stand-in's channel 1 sits at 120 mV
            Assert.Equal(120.0, unit.Main.commandHandler.computedHeader.DA_offset[0], 0);

            UI.Run(() =>
            {
                // All six boxes are zeroed so no channel keeps the auto offset after the test.
                foreach (string box in new[] { "ch1DAtextBox", "ch2DAtextBox", "ch3DAtextBox", "ch4DAtextBox", "ch5DAtextBox", "ch6DAtextBox" })
                    UI.Find<TextBox>(unit.Main, box).Text = "0";
                UI.Press(unit.Main, "applyOffsetBT");
            });
            Assert.Equal((ushort)32768, unit.Header().DA_offset_value_1);
        }

        [Fact]
        public void ControlMenuSwitchesShowInTheStatus()
        {
            unit.Menu("oFFToolStripMenuItem1");          // LEDs off
            // The LED bit is set when the LEDs are off and clear when they are on.
            Assert.NotEqual(0UL, unit.Header().status & ConstDefinition.mask_BIT8_LED);
            unit.Menu("oNToolStripMenuItem1");
            Assert.Equal(0UL, unit.Header().status & ConstDefinition.mask_BIT8_LED);
            unit.Menu("oNToolStripMenuItem2");           // keypad lock on
            Assert.NotEqual(0UL, unit.Header().status & 0x200);
            Assert.True(UI.WaitFor(() => UI.Find<RadioButton>(unit.Main, "KeypadlockedRB").Checked));
            unit.Menu("oFFToolStripMenuItem2");
            Assert.Equal(0UL, unit.Header().status & 0x200);
            unit.Menu("sendPCTimeToolStripMI");
            HeaderStruct h = unit.Header();
            // The unit's clock is compared with UtcNow, so the time sent must be in UTC; ±5 s
            // allows for the header round trip.
            DateTime unitTime = new DateTime(h.system_time_year, h.system_time_month, h.system_time_day, h.system_time_hour, h.system_time_minute, h.system_time_second);
            Assert.InRange((unitTime - DateTime.UtcNow).TotalSeconds, -5, 5);
            unit.Menu("saveSettingONMI");
            Assert.NotEqual(0UL, unit.Header().status & ConstDefinition.mask_BIT52_RECORD_SETTING_FILE_SAVING);
            Assert.True(UI.WaitFor(() => UI.Field<ToolStripMenuItem>(unit.Main, "saveSettingONMI").Checked));
            unit.Menu("wIFIToolStripMenuItem");
            Assert.True(UI.Get(() => UI.Field<ToolStripMenuItem>(unit.Main, "wIFIToolStripMenuItem").Checked));
            Assert.Equal("", UI.TakeMessages());
        }

        [Fact]
        public void UnitDialogsReadAndSetTheUnit()
        {
            FGForm fg = unit.Main.fgForm;
            UI.Run(() => { fg.Show(); UI.Press(fg, "compensateBT"); });
            Assert.Equal("FG-3001", UI.Get(() => UI.Find<TextBox>(fg, "snTB").Text));
            Assert.InRange(double.Parse(UI.Get(() => UI.Find<TextBox>(fg, "compZTB").Text)), 51990, 52010);
            UI.Run(() => fg.Hide());

            PowerManagmentForm power = unit.Main.powerManagementForm;
            UI.Run(() => { power.Show(); UI.Find<CheckBox>(power, "gpsCB").Checked = false; });
            // Read from commandHandler.theHeader without a new Header call, so unchecking gpsCB
            // must have updated it before UI.Run returns.
            Assert.NotEqual(0UL, unit.Main.commandHandler.theHeader.status & ConstDefinition.mask_BIT46_GPS_POWER_OFF_MSG);
            UI.Run(() => { UI.Find<CheckBox>(power, "gpsCB").Checked = true; power.Hide(); });
            Assert.Equal(0UL, unit.Main.commandHandler.theHeader.status & ConstDefinition.mask_BIT46_GPS_POWER_OFF_MSG);

            GainCalForm gain = unit.Main.gainCalForm;
            UI.Run(() => { gain.Show(); UI.Press(gain, "calibrateBT"); });
            Assert.StartsWith("1.001 4.00", UI.Get(() => UI.Find<TextBox>(gain, "ch1TB").Text));
            UI.Run(() => gain.Hide());

            GPSMonitoringForm gps = unit.Main.gpsMonitoringForm;
            UI.Run(() => { gps.Show(); UI.Press(gps, "startBT"); });
            // The position arrives some time after start, so it is polled rather than read once.
            Assert.True(UI.WaitFor(() => UI.Find<TextBox>(gps, "positionTB").Text.StartsWith("5130.006957,N")));
            UI.Run(() => { UI.Press(gps, "stopBT"); UI.Press(gps, "gpsExtMI"); gps.Hide(); });
            Assert.Equal("", UI.TakeMessages());
        }
    }
}
