/*
 * Exercises the main form's file tools, namely merge, binary-to-text conversion, processing and
 * integrity check, together with the quick help window. Input files come from the fixture: a
 * streamed run from SavedRun and card files from Recorded. Each tool form belongs to the main
 * form, is shown and driven on the UI thread, then hidden so later tests can reuse it. Results are
 * checked in the written files, the form's labels and log, and the messages returned by
 * UI.TakeMessages.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace QUADATRA.Tests
{
    [Collection("unit")]
    public class FileToolTests
    {
        private readonly Unit unit;

        public FileToolTests(Unit unit)
        {
            this.unit = unit;
        }

        [Fact]
        public void MergeConcatenatesTheChosenFiles()
        {
            string saved = unit.SavedRun();
            string merged = saved + ".merged";
            MergeBinFilesForm form = unit.Main.mergeBinFilesForm;
            UI.Run(() =>
            {
                form.Show();
                // with no source chosen, neither the merge nor the integrity check runs
                form.fileNames = null;
                // Both buttons are pressed with no file list and nothing is asserted for them, so
                // neither press may throw.
                UI.Press(form, "button2");
                UI.Press(form, "contBT");
                form.fileNames = new[] { saved, saved };
                UI.Field<SaveFileDialog>(form, "saveFileDialog1").FileName = merged;
                UI.Press(form, "button2");
                form.Hide();
            });
            byte[] one = File.ReadAllBytes(saved);
            // The merge writes the files byte for byte in list order, so the same file twice
            // yields its bytes twice.
            Assert.Equal(one.Concat(one).ToArray(), File.ReadAllBytes(merged));
            Assert.Contains("mergered into one binary file successfully", UI.TakeMessages());
        }

        [Fact]
        public void BinaryToAsciiWritesHeaderLinesAndSamples()
        {
            string saved = unit.SavedRun();
            string text = saved + ".txt";
            BinToASCIIForm form = unit.Main.binToASCIIForm;
            UI.Run(() =>
            {
                form.Show();
                UI.Find<TextBox>(form, "inputTextBox").Text = saved;
                UI.Find<TextBox>(form, "outputTextBox").Text = text;
                UI.Press(form, "convertBT");
            });
            string[] lines = File.ReadAllLines(text);
            Assert.Contains(lines, l => l.StartsWith("% VALVATRO SN: VT820-12-0034"));
            // Lines starting with "%" are header lines; the rest are sample rows.
            string[] samples = lines.Where(l => !l.StartsWith("%")).ToArray();
            Assert.True(samples.Length > 1000);
            // one column per enabled channel: the stand-in's default is channels 1-5
            Assert.Equal(6, samples[0].Split('\t').Length);
            // The label reports the count of sample rows written.
            Assert.EndsWith(samples.Length + " samples converted to " + text, UI.Get(() => UI.Find<Label>(form, "resultLabel").Text));

            // a file that is not a saved binary file is refused
            File.WriteAllText(text, "not binary data");
            UI.Run(() =>
            {
                UI.Find<TextBox>(form, "inputTextBox").Text = text;
                UI.Press(form, "convertBT");
                form.Hide();
            });
            Assert.Contains("not a binary data file", UI.TakeMessages());
        }

        [Fact]
        public void DataProcessingRunsTheProcessorWithTheNotchSetting()
        {
            string saved = unit.SavedRun();
            string result = saved + ".mt.txt";
            // Deleted so a result left from an earlier run cannot satisfy the reads.
            File.Delete(result);
            MTProcessingForm form = unit.Main.mTProcessingForm;
            foreach (bool notch in new[] { true, false })
            {
                // Registered before optionBT opens the options dialog; sets the notch for this
                // pass and confirms with OK.
                UI.When("MT processing options", options =>
                {
                    UI.Find<CheckBox>(options, "notchFEnCB").Checked = notch;
                    UI.Find<TextBox>(options, "freqtextBox").Text = "50";
                    UI.Find<Button>(options, "OKBT").PerformClick();
                });
                UI.Run(() =>
                {
                    form.Show();
                    form.fileNames = new[] { saved };
                    UI.Press(form, "optionBT");
                });
                // Both forms must accept input again once the modal options dialog closes.
                Assert.True(UI.Get(() => UI.TakesInput(form) && UI.TakesInput(unit.Main)));
                UI.Run(() => UI.Press(form, "processBT"));
                Assert.True(UI.WaitFor(() => UI.Find<Label>(form, "statusLabel").Text == "Processing finished.", 20000));
                string[] lines = File.ReadAllLines(result);
                // The first line records the notch setting this run used.
                Assert.Contains(notch ? "notch 50 Hz" : "notch off", lines[0]);
                Assert.Equal(5, lines.Count(l => !l.StartsWith("%")));
            }
            UI.Run(() => form.Hide());
        }

        [Fact]
        public void IntegrityCheckPassesRecordedFilesAndReportsACutOne()
        {
            // the unit's SD card files: header pages of 1024 bytes, each followed by a block of samples
            string[] recorded = unit.Recorded();
            Assert.Equal(2, recorded.Length);
            byte[] first = File.ReadAllBytes(recorded[0]);
            // Two blocks of 182 × 512 = 93184 bytes each.
            Assert.Equal(2 * 182 * 512, first.Length);
            string cut = Path.GetTempFileName();
            // Keeps the first 1024-byte header page and drops the next 300 bytes, shifting
            // everything after it out of alignment.
            File.WriteAllBytes(cut, first.Take(1024).Concat(first.Skip(1024 + 300)).ToArray());

            MergeBinFilesForm form = unit.Main.mergeBinFilesForm;
            UI.Run(() =>
            {
                form.Show();
                form.fileNames = recorded;
                UI.Press(form, "contBT");
            });
            Assert.Contains("checked successfully", UI.TakeMessages());
            UI.Run(() =>
            {
                form.fileNames = new[] { cut };
                UI.Press(form, "contBT");
            });
            Assert.Contains("some files with integrity problem", UI.TakeMessages());
            string log = UI.Get(() => UI.Find<RichTextBox>(form, "logWindowRichTextBox").Text);
            Assert.Contains("Header flags do NOT match", log);

            // a flawed file whose last block continues into the next file still fails the run
            int split = 182 * 512 + 1024 + 40000;
            string flawed = Path.GetTempFileName(), rest = Path.GetTempFileName();
            // Four leading zero bytes misalign the flawed file from its first header onward.
            File.WriteAllBytes(flawed, new byte[4].Concat(first.Take(split)).ToArray());
            // The second file carries the rest of the cut block followed by the second recorded
            // file.
            File.WriteAllBytes(rest, first.Skip(split).Concat(File.ReadAllBytes(recorded[1])).ToArray());
            UI.Run(() =>
            {
                form.fileNames = new[] { flawed, rest };
                UI.Press(form, "contBT");
                form.Hide();
            });
            Assert.Contains("some files with integrity problem", UI.TakeMessages());
            // The banner must not stay on screen once the check has ended.
            Assert.False(UI.Get(() => form.integrityCheckBannerForm.Visible));
        }

        [Fact]
        public void QuickHintShowsTheOperationFlow()
        {
            unit.Menu("quickHelpMenueItem");
            Assert.True(UI.Get(() => unit.Main.qkHelpForm.Visible));
            Assert.Contains("Streaming on", UI.Get(() => UI.Find<TextBox>(unit.Main.qkHelpForm, "hintTextBox").Text));
            UI.Run(() => unit.Main.qkHelpForm.Close());
            // After Close the form is hidden but not disposed, so the menu can show it again.
            Assert.False(UI.Get(() => unit.Main.qkHelpForm.Visible || unit.Main.qkHelpForm.IsDisposed));
        }
    }
}
