using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using Xunit;

namespace QUADATRA.Tests
{
    /// <summary>
    /// The unit's stand-in, started as its own process, and the program connected to it over
    /// WIFI from its start-up dialog, as a user connects it.
    /// </summary>
    public class Unit : IDisposable
    {
        public readonly Process Process;
        public readonly int Port;
        public readonly mainForm Main;
        public readonly string SerialPort;
        private static int started;
        public readonly string SdCard = Path.Combine(Path.GetTempPath(), "quadatra-sd-" + Guid.NewGuid().ToString("N"));

        public Unit() : this(false)
        {
        }

        /// <summary>
        /// With serial, the stand-in also serves a pseudo-terminal, which the port list offers
        /// as the unit's USB port and as the wireless adapter; the program connects on its USB
        /// entry.
        /// </summary>
        protected Unit(bool serial)
        {
            // the program takes ports up to 32767; each stand-in of a run gets its own
            Port = 20000 + System.Diagnostics.Process.GetCurrentProcess().Id % 4000 * 3 + started++;
            string configuration = new DirectoryInfo(Environment.CurrentDirectory).Parent.Name;
            string exe = Path.GetFullPath(Path.Combine(Environment.CurrentDirectory, "../../../../../stubs/UnitStandIn/bin", configuration, "net48/UnitStandIn.exe"));
            Process = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\" " + Port + (serial ? " --pty" : "") + " --sd \"" + SdCard + "\"")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
            });
            Assert.Contains("listening", Process.StandardOutput.ReadLine());
            if (serial)
            {
                SerialPort = Process.StandardOutput.ReadLine().Split(' ').Last();
                Environment.SetEnvironmentVariable("WMI_SERIAL_PORTS", SerialPort + "=USB\\VID_10C4&PID_2307\\0;" + SerialPort + "=USB\\VID_10C4&PID_EA60\\0");
                Main = Start("VALVATRO USB", null);
            }
            else
            {
                Main = Start("WIFI", Port.ToString());
            }
            Assert.Contains("initialized", UI.TakeMessages());
        }

        /// <summary>
        /// Starts the program and answers its "Communication port" dialog with the entry that
        /// contains choice; for WIFI, the address dialog gets 127.0.0.1 and the port.
        /// </summary>
        public static mainForm Start(string choice, string port)
        {
            UI.When("Communication port", dialog => Connect(dialog, choice, port));
            return UI.Get(() =>
            {
                mainForm main = new mainForm();
                main.Show();    // as Application.Run(main) shows it
                return main;
            });
        }

        public static void Connect(Form dialog, string choice, string port)
        {
            UI.Activate(dialog);
            if (choice == "WIFI")
            {
                UI.When("WifiIPAddressForm", address =>
                {
                    UI.Find<TextBox>(address, "ipAddresTX").Text = "127.0.0.1";
                    UI.Find<TextBox>(address, "portTX").Text = port;
                    UI.Find<Button>(address, "applyBT").PerformClick();
                });
            }
            ComboBox ports = UI.Find<ComboBox>(dialog, "portSelectComboBox");
            ports.SelectedItem = ports.Items.Cast<string>().First(p => p.Contains(choice));
            UI.Find<Button>(dialog, "oKButton").PerformClick();
        }

        public void Click(string toolStripButton)
        {
            UI.Run(() =>
            {
                // what a mouse click on a toolbar button raises
                ToolStripItem item = UI.Field<ToolStripItem>(Main, toolStripButton);
                UI.Raise(item.Owner, "OnItemClicked", new ToolStripItemClickedEventArgs(item));
            });
        }

        public void Menu(string menuItem)
        {
            UI.Run(() => UI.Field<ToolStripItem>(Main, menuItem).PerformClick());
        }

        /// <summary>
        /// Get header on the toolbar, then the header the program read.
        /// </summary>
        public HeaderStruct Header()
        {
            Click("sendHeadertoolStripButton");
            return Main.commandHandler.theHeader;
        }

        public string Text(string control)
        {
            return UI.Get(() => UI.Find<Control>(Main, control).Text);
        }

        private string savedRun;

        /// <summary>
        /// A file the program saved from about two seconds of streaming (made once).
        /// </summary>
        public string SavedRun()
        {
            if (savedRun == null)
            {
                string dir = Path.Combine(Path.GetTempPath(), "quadatra-" + Guid.NewGuid().ToString("N"));
                Directory.CreateDirectory(dir);
                UI.Run(() =>
                {
                    Main.commandHandler.fileByteSize = 10000000;
                    Main.commandHandler.createNewFile(Path.Combine(dir, "saved"));
                    UI.Find<CheckBox>(Main, "enPCfileSavingCheckbox").Checked = true;
                });
                Click("StreammingOntoolStripButton");
                System.Threading.Thread.Sleep(2500);
                Click("StreammingOfftoolStripButton");
                UI.Run(() => UI.Find<CheckBox>(Main, "enPCfileSavingCheckbox").Checked = false);
                savedRun = Path.Combine(dir, "saved_1.binary");
            }
            return savedRun;
        }

        /// <summary>
        /// Saves frame index of the acquisition sequence setting: acquiring channels 1-5 from
        /// the sensors at rate into the SD file name, or idle, for seconds.
        /// </summary>
        public static void Frame(ProcessSetupForm form, int index, bool acquire, string rate, int seconds, string name)
        {
            UI.Find<NumericUpDown>(form, "frameIndexUD").Value = index;
            UI.Find<RadioButton>(form, acquire ? "AcquireModeRadioButton" : "IdleRadioButton").Checked = true;
            if (acquire)
            {
                for (int ch = 1; ch <= 6; ch++)
                    UI.Find<CheckBox>(form, "ch" + ch + "EnableCheckBox").Checked = ch <= 5;
                UI.Find<CheckBox>(form, "FluxgateCB").Checked = false;
                UI.Find<RadioButton>(form, "inputSensorRB").Checked = true;
            }
            UI.Find<ComboBox>(form, "samplingFreqcomboBox").SelectedItem = rate;
            UI.Find<NumericUpDown>(form, "dTimeHourUD").Value = 0;
            UI.Find<NumericUpDown>(form, "dTimeMinUD").Value = seconds / 60;
            UI.Find<NumericUpDown>(form, "dTimeSecUD").Value = seconds % 60;
            UI.Find<TextBox>(form, "sdFileNametextBox").Text = name;
            UI.Find<TextBox>(form, "sdFileSizetextBox").Text = "100";
            UI.Press(form, "saveCurrentFrameButton");
        }

        /// <summary>
        /// Clears all frames of the acquisition sequence setting, saves the frames, downloads
        /// them and starts the sequence at once from frame first.
        /// </summary>
        public void StartSequence(int first, Action<ProcessSetupForm> frames)
        {
            ProcessSetupForm form = Main.processSetupForm;
            UI.Run(() =>
            {
                form.Show();
                UI.Press(form, "button1");      // Clear ALL frames
                frames(form);
                UI.Find<RadioButton>(form, "immediateBT").Checked = true;
                UI.Find<NumericUpDown>(form, "startingIndexUD").Value = first;
                UI.Press(form, "downloadBT");
                UI.Press(form, "startSeqButton");
                UI.Find<RadioButton>(form, "definedRB").Checked = true;
                form.Hide();
            });
        }

        private string[] recorded;

        /// <summary>
        /// The SD card files of a one-frame acquisition sequence, 4 s at 4 kHz into files of two
        /// header blocks each (made once); then the unit is set back to 1 kHz.
        /// </summary>
        public string[] Recorded()
        {
            if (recorded == null)
            {
                Header();       // a unit without time gets the PC time now, not in the frame
                StartSequence(0, form => Frame(form, 0, true, "4 kHz", 4, "/qc/line1"));
                DateTime end = DateTime.Now.AddSeconds(20);
                while ((Header().status & (1UL << 40)) != 0 && DateTime.Now < end)
                    System.Threading.Thread.Sleep(500);
                UI.Run(() =>
                {
                    UI.Find<ComboBox>(Main, "samplingFreqcomboBox").SelectedItem = "1 kHz";
                    UI.Press(Main, "chSettingButton");
                });
                recorded = Directory.GetFiles(Path.Combine(SdCard, "qc")).OrderBy(f => f).ToArray();
            }
            return recorded;
        }

        public void Dispose()
        {
            UI.Run(() => Main.Close());
            Process.Kill();
            Process.WaitForExit();
            if (Directory.Exists(SdCard))
                Directory.Delete(SdCard, true);
        }
    }

    public class SerialUnit : Unit
    {
        public SerialUnit() : base(true)
        {
        }
    }

    [CollectionDefinition("serial")]
    public class SerialCollection : ICollectionFixture<SerialUnit>
    {
    }

    [CollectionDefinition("unit")]
    public class UnitCollection : ICollectionFixture<Unit>
    {
    }
}
