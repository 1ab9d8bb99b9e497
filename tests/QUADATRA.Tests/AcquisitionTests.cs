using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace QUADATRA.Tests
{
    [Collection("unit")]
    public class AcquisitionTests
    {
        private readonly Unit unit;

        public AcquisitionTests(Unit unit)
        {
            this.unit = unit;
        }

        /// <summary>
        /// Reads a saved file packet by packet: each starts with KMSH or KMSD, carries its length
        /// and sums to the checksum.
        /// </summary>
        private static int[] packetsIn(string path)
        {
            byte[] data = File.ReadAllBytes(path);
            int headers = 0, packets = 0, at = 0;
            while (at < data.Length)
            {
                Assert.Equal("KMS", System.Text.Encoding.ASCII.GetString(data, at, 3));
                int length = data[at + 4] << 8 | data[at + 5];
                Assert.Equal(ConstDefinition.CHECKSUM, (byte)data.Skip(at).Take(length).Sum(b => b));
                headers += data[at + 3] == 'H' ? 1 : 0;
                packets++;
                at += length;
            }
            return new[] { headers, packets };
        }

        [Fact]
        public void StreamingFeedsTheScopeAndSavesThePackets()
        {
            string dir = Path.Combine(Path.GetTempPath(), "quadatra-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            UI.When("Save As", dialog => dialog.Close());
            UI.Run(() =>
            {
                UI.Find<TextBox>(unit.Main, "fileSizeTextBox").Text = "100";
                UI.Press(unit.Main, "filePathButton");
            });
            Assert.Equal("500", unit.Text("fileSizeTextBox"));          // clamped to 500 KB
            Assert.Equal(500 * 1024, unit.Main.commandHandler.fileByteSize);
            UI.Run(() =>
            {
                unit.Main.commandHandler.createNewFile(Path.Combine(dir, "run"));
                UI.Find<CheckBox>(unit.Main, "enPCfileSavingCheckbox").Checked = true;
            });

            int size = unit.Main.sizeofDataBuffer;
            int start = unit.Main.dataBufferFillIndex[0];
            unit.Click("StreammingOntoolStripButton");
            Assert.True(UI.WaitFor(() => (unit.Main.dataBufferFillIndex[0] - start + size) % size > 1500, 20000));
            double[] ch1 = Enumerable.Range(start, 1500).Select(i => unit.Main.dataBuffer[0][i % size]).ToArray();
            // the stand-in's channel 1: 120 mV offset and a 400 mV, 1 Hz sine
            Assert.InRange(ch1.Max(), 500, 540);
            Assert.InRange(ch1.Min(), -300, -260);
            Assert.True(UI.WaitFor(() => UI.Find<RadioButton>(unit.Main, "acqDataTXenableRB").Checked));
            unit.Click("StreammingOfftoolStripButton");
            Assert.False(unit.Main.commandHandler.acquisition);
            unit.Header();
            Assert.True(UI.WaitFor(() => !UI.Find<RadioButton>(unit.Main, "acqDataTXenableRB").Checked));

            int[] first = packetsIn(Path.Combine(dir, "run_1.binary"));
            Assert.True(first[0] >= 1 && first[1] > first[0]);

            // the next start opens the next file, which rolls over at the file size
            unit.Main.commandHandler.fileByteSize = 20000;
            unit.Click("StreammingOntoolStripButton");
            Assert.True(UI.WaitFor(() => File.Exists(Path.Combine(dir, "run_3.binary")), 20000));
            unit.Click("StreammingOfftoolStripButton");
            Assert.True(new FileInfo(Path.Combine(dir, "run_2.binary")).Length >= 20000);
            packetsIn(Path.Combine(dir, "run_2.binary"));
            UI.Run(() => UI.Find<CheckBox>(unit.Main, "enPCfileSavingCheckbox").Checked = false);
            UI.TakeMessages();
        }

        [Fact]
        public void StartAndStopAcquisitionLockAndUnlockTheSetup()
        {
            unit.Click("acqtoolStripButton");
            Assert.False(UI.Get(() => UI.Find<Button>(unit.Main, "chSettingButton").Enabled));
            Assert.True(UI.WaitFor(() => UI.Find<RadioButton>(unit.Main, "acquONradioButton").Checked, 15000));
            unit.Click("stopACQtoolStripButton");
            Assert.True(UI.Get(() => UI.Find<Button>(unit.Main, "chSettingButton").Enabled));
            Assert.False(unit.Main.commandHandler.acquisition);
            UI.TakeMessages();
        }

        [Fact]
        public void ScopeScaleSpanAndStopRunFollowTheirRules()
        {
            UI.Run(() =>
            {
                unit.Main.channelMaxTextBoxs[0].Text = "500";
                unit.Main.channelMinTextBoxs[0].Text = "-500";
                UI.Find<TextBox>(unit.Main, "spantextBox").Text = "0.001";   // below 50 samples
                UI.Press(unit.Main, "setScalebutton");
            });
            Assert.Equal(500, unit.Main.dataYMax[0]);
            Assert.Equal(-500, unit.Main.dataYMin[0]);
            // the span is at least 50 samples, in whole screen steps
            Assert.InRange(unit.Main.xTimeSpan, 50.0 / unit.Main.samplingFrequency * 0.5, 50.0 / unit.Main.samplingFrequency * 1.5);

            // channel 1's own buttons: + halves the range, - doubles it, U moves it by 4 pixels
            UI.Run(() => UI.Press(unit.Main, "channelScaleIncreaseButtons_0"));
            Assert.Equal(250, unit.Main.dataYMax[0]);
            UI.Run(() => UI.Press(unit.Main, "channelScaleDecreaseButtons_0"));
            Assert.Equal(-500, unit.Main.dataYMin[0]);
            UI.Run(() => UI.Press(unit.Main, "channelOffsetUpButtons_0"));
            Assert.Equal(500 - 4.0 * 1000 / unit.Main.yAxisLength, unit.Main.dataYMax[0], 6);
            Assert.Equal(unit.Main.dataYMax[0].ToString("G4"), UI.Get(() => unit.Main.channelMaxTextBoxs[0].Text));

            UI.Run(() => UI.Press(unit.Main, "stoprunButton"));
            Assert.True(unit.Main.stopDisplay);
            Assert.Equal("RUN", UI.Get(() => UI.Find<Button>(unit.Main, "stoprunButton").Text));
            UI.Run(() => UI.Press(unit.Main, "stoprunButton"));
            Assert.False(unit.Main.stopDisplay);

            // streamed in this short span, where each sample takes several columns, the plot
            // reads on exactly as far as the samples arrive
            int size = unit.Main.sizeofDataBuffer;
            Func<int> unread = () => ((unit.Main.dataBufferFillIndex[0] - unit.Main.conversionDataBufferIndex[0] - unit.Main.availableNewDataLength) % size + size) % size;
            int before = unread();
            unit.Click("StreammingOntoolStripButton");
            System.Threading.Thread.Sleep(2000);
            unit.Click("StreammingOfftoolStripButton");
            System.Threading.Thread.Sleep(500);
            Assert.Equal(before, unread());

            // A, and Auto scale, on a flat trace (channel 9, a fluxgate channel that is off)
            // keep its span around the trace
            double span = unit.Main.dataYMax[8] - unit.Main.dataYMin[8];
            foreach (string button in new[] { "channelAutoScaleButtons_8", "autoScaleButton" })
            {
                UI.Run(() => UI.Press(unit.Main, button));
                Assert.Equal(span, unit.Main.dataYMax[8] - unit.Main.dataYMin[8], 6);
                Assert.Equal(0, unit.Main.dataYMax[8] + unit.Main.dataYMin[8], 6);
            }
        }

        [Fact]
        public void CursorFollowsTheMouseOverTheStreamedPlot()
        {
            unit.Click("StreammingOntoolStripButton");
            System.Threading.Thread.Sleep(2000);
            unit.Click("StreammingOfftoolStripButton");
            UI.Run(() =>
            {
                UI.Find<TextBox>(unit.Main, "cursorXTextBox").Text = UI.Find<TextBox>(unit.Main, "cursorYTextBox").Text = "";
                UI.Raise(UI.Field<Control>(unit.Main, "chartPanel"), "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, 200, 100, 0));
            });
            Assert.InRange(double.Parse(unit.Text("cursorXTextBox")), 1e-9, unit.Main.xTimeSpan);
            Assert.Equal(UI.Field<double[][]>(unit.Main, "dataPoints")[unit.Main.displayChannelNum][200].ToString("G6"), unit.Text("cursorYTextBox"));
            UI.TakeMessages();
        }

        [Fact]
        public void TriggerThresholdIsEnteredAndHeldWithinTheChannelRange()
        {
            TextBox threshold = UI.Get(() => UI.Find<TextBox>(unit.Main, "threshHoldTextBox"));
            double max = unit.Main.dataYMax[0], min = unit.Main.dataYMin[0];
            double step = 2.0 * (max - min) / unit.Main.yAxisLength;
            UI.Run(() => { threshold.Text = "0"; UI.Raise(threshold, "OnKeyDown", new KeyEventArgs(Keys.Enter)); });
            Assert.Equal(-step, unit.Main.threshHoldSetting, 9);
            UI.Run(() => { threshold.Text = "99999"; UI.Raise(threshold, "OnKeyDown", new KeyEventArgs(Keys.Enter)); });
            Assert.Equal(max, unit.Main.threshHoldSetting);

            // U held: the threshold stays at the top of the range
            Button up = UI.Get(() => UI.Find<Button>(unit.Main, "thresholdUpButton"));
            UI.Run(() => UI.Raise(up, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0)));
            System.Threading.Thread.Sleep(1200);
            UI.Run(() => UI.Raise(up, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0)));
            Assert.Equal(max, unit.Main.threshHoldSetting);
            Assert.Equal(TimerEevenType.DO_NOTHING, unit.Main.timerEvent);
            Assert.Equal(max.ToString("G4"), UI.Get(() => threshold.Text));

            // Normal mode on channel 9, which the unit does not send, waits for a trigger; back
            // in Auto the plot runs on
            UI.Run(() =>
            {
                threshold.Text = "100";
                UI.Raise(threshold, "OnKeyDown", new KeyEventArgs(Keys.Enter));
                UI.Find<RadioButton>(unit.Main, "normalModeradioButton").Checked = true;
                UI.Find<RadioButton>(unit.Main, "triggerSourceRadioButtons_8").Checked = true;
            });
            unit.Click("StreammingOntoolStripButton");
            System.Threading.Thread.Sleep(1000);
            UI.Run(() => UI.Find<RadioButton>(unit.Main, "autoModeradioButton").Checked = true);
            int at = unit.Main.conversionDataBufferIndex[0];
            bool runsOn = UI.WaitFor(() => unit.Main.conversionDataBufferIndex[0] != at, 3000);
            unit.Click("StreammingOfftoolStripButton");
            UI.Run(() => UI.Find<RadioButton>(unit.Main, "triggerSourceRadioButtons_0").Checked = true);
            Assert.True(runsOn);
        }
    }
}
