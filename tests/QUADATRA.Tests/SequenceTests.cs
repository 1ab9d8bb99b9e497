/*
 * Drives the process setup form and the main window against a running unit to check three things:
 * a frame sequence started part way through, a start and stop streaming window, and saving and
 * reopening sequence files. The tests work on the GUI thread through UI.Run and UI.Get. Each file
 * dialog is answered through UI.ChooseFile, registered before the button that opens it, and each
 * test ends by draining UI.TakeMessages.
 */
using System;
using System.IO;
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

        /// <summary>
        /// Gets the header until the main window shows what is awaited.
        /// </summary>
        private bool shows(Func<bool> display, int seconds)
        {
            // Requests a header before each one-second wait, so the main window keeps getting
            // fresh values. The loop runs at least once even with zero seconds, and with seconds =
            // 10 it stops after the first round that ends past ten seconds.
            DateTime end = DateTime.Now.AddSeconds(seconds);
            do
            {
                unit.Header();
                if (UI.WaitFor(display, 1000))
                    return true;
            } while (DateTime.Now < end);
            return false;
        }

        [Fact]
        public void SequenceRunsFromTheNamedFrameUntilStopped()
        {
            ProcessSetupForm form = unit.Main.processSetupForm;
            Func<string, bool> lit = name => UI.Find<RadioButton>(unit.Main, name).Checked;
            Func<string> frame = () => UI.Find<TextBox>(unit.Main, "seqFrameIndexTextBox").Text;
            // Starts the sequence at frame 1, so frame 0 is skipped; that is why one_1.binary must
            // exist at the end while zero_1.binary must not.
            unit.StartSequence(1, f =>
            {
                Unit.Frame(f, 0, true, "1 kHz", 60, "/seq/zero");
                Unit.Frame(f, 1, true, "1 kHz", 2, "/seq/one");
                Unit.Frame(f, 2, false, "1 kHz", 60, "");
            });
            Assert.True(shows(() => lit("seqEnabledRB") && frame() == "1" && lit("acquONradioButton"), 10));
            Assert.StartsWith("/seq/one", unit.Text("sdFileNametextBox"));
            // the idle frame comes 10 s after the acquiring one ends
            Assert.True(shows(() => frame() == "2" && !lit("acquONradioButton"), 20));
            UI.Run(() => { form.Show(); UI.Press(form, "stopSeqButton"); form.Hide(); });
            Assert.True(shows(() => !lit("seqEnabledRB"), 5));
            Assert.True(File.Exists(Path.Combine(unit.SdCard, "seq", "one_1.binary")));
            Assert.False(File.Exists(Path.Combine(unit.SdCard, "seq", "zero_1.binary")));
            Assert.DoesNotContain("No correct response", UI.TakeMessages());
        }

        [Fact]
        public void StreamingWindowStartsAndStopsStreaming()
        {
            ProcessSetupForm form = unit.Main.processSetupForm;
            // Takes only the hour, minute and second of each DateTime into the up-downs, so only
            // the time of day reaches the form, then presses applyTimeBT.
            void apply(DateTime start, DateTime stop) => UI.Run(() =>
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
            // a window already open streams at once; the empty second window does not stop it
            apply(DateTime.Now.AddSeconds(-2), DateTime.Now.AddSeconds(4));
            Assert.True(UI.WaitFor(() => unit.Main.commandHandler.acquisition, 5000));
            Assert.True(UI.WaitFor(() => !unit.Main.commandHandler.acquisition, 15000));

            // A window that opens 4 s from now: acquisition must first come on within 15 s, then
            // go off again about 4 s after it started.
            apply(DateTime.Now.AddSeconds(4), DateTime.Now.AddSeconds(8));
            Assert.True(UI.WaitFor(() => unit.Main.commandHandler.acquisition, 15000));
            Assert.True(UI.WaitFor(() => !unit.Main.commandHandler.acquisition, 15000));
            // Writes the fields directly on the main window rather than through the form, on the
            // GUI thread, so later tests do not start streaming at this time of day.
            UI.Run(() =>
            {
                // no window: the schedule is off again
                unit.Main.streamStartHour = unit.Main.streamStartMin = unit.Main.streamStartSec = 0;
                unit.Main.streamStopHour = unit.Main.streamStopMin = unit.Main.streamStopSec = 0;
            });
            // Discards whatever messages this test caused, since none are asserted here.
            UI.TakeMessages();
        }

        [Fact]
        public void IdleFrameSavesAndReadsBack()
        {
            ProcessSetupForm form = unit.Main.processSetupForm;
            // GetTempFileName creates an empty file; appending .seq gives a separate path that
            // does not exist yet, for the save dialog to create.
            string file = System.IO.Path.GetTempFileName() + ".seq";
            UI.ChooseFile("Save As", file);
            UI.Run(() =>
            {
                form.Show();
                UI.Field<RadioButton>(form, "IdleRadioButton").Checked = true;
                UI.Field<NumericUpDown>(form, "dTimeMinUD").Value = 2;
                UI.Press(form, "saveCurrentFrameButton");
                UI.Press(form, "saveToFileBT");
                // Switching to acquire mode after saving means the later Idle check can only pass
                // if opening the file restores it.
                UI.Field<RadioButton>(form, "AcquireModeRadioButton").Checked = true;
            });
            UI.ChooseFile("Open", file);
            UI.Run(() => { UI.Press(form, "openFileBT"); form.Hide(); });
            Assert.True(UI.Get(() => UI.Field<RadioButton>(form, "IdleRadioButton").Checked));
            Assert.Equal(2, UI.Get(() => UI.Field<NumericUpDown>(form, "dTimeMinUD").Value));
            Assert.Equal("", UI.TakeMessages());
        }

        [Fact]
        public void SequenceFileIsWrittenAndReadBack()
        {
            ProcessSetupForm form = unit.Main.processSetupForm;
            // second is only used to save the reloaded state again; comparing it byte for byte
            // with first shows that opening and then saving keeps everything.
            string first = System.IO.Path.GetTempFileName() + ".seq", second = first + "2.seq";
            UI.ChooseFile("Save As", first);
            UI.Run(() =>
            {
                form.Show();
                UI.Field<CheckBox>(form, "rpDailyCB").Checked = true;
                UI.Field<CheckBox>(form, "turnOffcheckBox").Checked = true;
                UI.Press(form, "saveToFileBT");
                // Clearing both boxes before reopening makes the reload the only way they can be
                // checked again.
                UI.Field<CheckBox>(form, "rpDailyCB").Checked = false;
                UI.Field<CheckBox>(form, "turnOffcheckBox").Checked = false;
            });
            UI.ChooseFile("Open", first);
            UI.Run(() => UI.Press(form, "openFileBT"));
            Assert.True(UI.Get(() => UI.Field<CheckBox>(form, "rpDailyCB").Checked && UI.Field<CheckBox>(form, "turnOffcheckBox").Checked));
            UI.ChooseFile("Save As", second);
            UI.Run(() => { UI.Press(form, "saveToFileBT"); form.Hide(); });
            byte[] written = System.IO.File.ReadAllBytes(first);
            Assert.Equal(1856, written.Length);
            Assert.Equal(0x09, written[3]);                 // control word: daily repeat and turn off
            Assert.Equal(written, System.IO.File.ReadAllBytes(second));
            Assert.Equal("", UI.TakeMessages());
        }
    }
}
