using System;
using System.Windows.Forms;
using Xunit;

namespace QUADATRA.Tests
{
    [Collection("unit")]
    public class SequenceTests
    {
        private readonly Unit unit;

        public SequenceTests(Unit unit)
        {
            this.unit = unit;
        }

        [Fact]
        public void SequenceIsDownloadedStartedAndStopped()
        {
            ProcessSetupForm form = unit.Main.processSetupForm;
            UI.Run(() =>
            {
                form.Show();
                UI.Press(form, "downloadBT");
                UI.Press(form, "startSeqButton");
                UI.Press(form, "stopSeqButton");
            });
            Assert.DoesNotContain("No correct response", UI.TakeMessages());
        }

        [Fact]
        public void StreamingWindowStartsAndStopsStreaming()
        {
            ProcessSetupForm form = unit.Main.processSetupForm;
            DateTime start = DateTime.Now.AddSeconds(4), stop = start.AddSeconds(4);
            UI.Run(() =>
            {
                form.Show();
                UI.Find<NumericUpDown>(form, "streamStartHourUD").Value = start.Hour;
                UI.Find<NumericUpDown>(form, "streamStartMinUD").Value = start.Minute;
                UI.Find<NumericUpDown>(form, "streamStartSecUD").Value = start.Second;
                UI.Find<NumericUpDown>(form, "streamStopHourUD").Value = stop.Hour;
                UI.Find<NumericUpDown>(form, "streamStopMinUD").Value = stop.Minute;
                UI.Find<NumericUpDown>(form, "streamStopSecUD").Value = stop.Second;
                UI.Press(form, "applyTimeBT");
                form.Hide();
            });
            Assert.True(UI.WaitFor(() => unit.Main.commandHandler.acquisition, 15000));
            Assert.True(UI.WaitFor(() => !unit.Main.commandHandler.acquisition, 15000));
            UI.Run(() =>
            {
                // no window: the schedule is off again
                unit.Main.streamStartHour = unit.Main.streamStartMin = unit.Main.streamStartSec = 0;
                unit.Main.streamStopHour = unit.Main.streamStopMin = unit.Main.streamStopSec = 0;
            });
            UI.TakeMessages();
        }
    }
}
