/*
 * Checks the program's serial connections against a SerialUnit: reading the header over the USB
 * port and reconnecting, switching to the EVDEVAN300 wireless adapter and reading and setting its
 * addresses, refusing an adapter address wider than 16 bits, and finding and selecting a unit on
 * the wireless network. whichConnectionActivated reads 0 when disconnected, 1 for the USB port and
 * 2 for the adapter. Tests that change the connection or the adapter's host address set them back
 * before ending, since the others expect USB and host 0x0100.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace QUADATRA.Tests
{
    [Collection("serial")]
    public class SerialTests
    {
        private readonly SerialUnit unit;

        public SerialTests(SerialUnit unit)
        {
            this.unit = unit;
        }

        [Fact]
        public void UsbPortReadsTheHeaderAndReconnects()
        {
            Assert.Equal(1, unit.Main.rs232_Setup_Form.whichConnectionActivated);
            Assert.Equal(unit.SerialPort, unit.Main.rs232_Setup_Form.portName);
            Assert.StartsWith("VT820-12-0034", new string(unit.Header().VALVATRO_SN));
            unit.Click("disconnectStripButton");
            Assert.Equal(0, unit.Main.rs232_Setup_Form.whichConnectionActivated);
            unit.Click("ConnectRS232StripButton");
            Assert.Equal(1, unit.Main.rs232_Setup_Form.whichConnectionActivated);
            Assert.StartsWith("VT820-12-0034", new string(unit.Header().VALVATRO_SN));
            Assert.Equal("", UI.TakeMessages());
        }

        [Fact]
        public void WirelessAdapterSettingReadsAndSetsTheAdapter()
        {
            UI.When("Communication port", dialog => Unit.Connect(dialog, "EVDEVAN300", null));
            unit.Menu("serialPortToolStripMenuItem");
            Assert.True(UI.WaitFor(() => !unit.Main.rs232_Setup_Form.Visible));
            Assert.Equal(2, unit.Main.rs232_Setup_Form.whichConnectionActivated);
            Assert.Contains("EVDEVAN300 local wireless communication port initialized.", UI.TakeMessages());

            WirelessNetworkForm network = unit.Main.wirelessNetworkForm;
            evdevan300SetupForm adapter = network.evdevan300setupform;
            // Read fills the host address from the adapter, which the test expects to be 0x0100;
            // Set then sends destination 0ABC, read back below as 0x0ABC.
            UI.When("Wireless adapter setting", form =>
            {
                UI.Find<Button>(form, "readBT").PerformClick();
                UI.Find<TextBox>(form, "destinationAddressTB").Text = "0ABC";
                UI.Find<Button>(form, "setBT").PerformClick();
                form.Close();
            });
            UI.Run(() => UI.Field<ToolStripItem>(network, "wirelessAdaptorToolStripMenuItem").PerformClick());
            Assert.Equal(0x0100, network.hostAddress);
            Assert.Equal(0x0ABC, network.destinationAddress);

            UI.When("Communication port", dialog => Unit.Connect(dialog, "VALVATRO USB", null));
            unit.Menu("serialPortToolStripMenuItem");
            Assert.True(UI.WaitFor(() => !unit.Main.rs232_Setup_Form.Visible));
            Assert.Equal(1, unit.Main.rs232_Setup_Form.whichConnectionActivated);
            UI.TakeMessages();
        }

        [Fact]
        public void WirelessAdapterAddressBeyond16BitsIsRefused()
        {
            // 12345 is five hex digits, 0x12345, above the 16-bit maximum 0xFFFF. Set must refuse
            // it and leave the dialog open, and once the dialog is closed the main window must be
            // visible and accept input again.
            Assert.True(setAdapterHost(unit.Main.wirelessNetworkForm, "12345"));
            Assert.Contains("it should be a 16-bit hex number", UI.TakeMessages());
            Assert.True(UI.Get(() => unit.Main.Visible && UI.TakesInput(unit.Main)));
        }

        [Fact]
        public void LocalWirelessNetworkSearchFindsAndSelectsTheUnit()
        {
            WirelessNetworkForm network = unit.Main.wirelessNetworkForm;
            // Host 0200 differs from the adapter's 0100, so the destination later shown on the
            // main window proves it was taken from the adapter the unit was selected through.
            setAdapterHost(network, "0200");
            unit.Menu("wirelessNetworkToolStripMenuItem");
            UI.Run(() => UI.Press(network, "findNetworkButton"));
            string[] units = UI.Get(() => UI.Find<ListBox>(network, "wirelessNetworkListBox").Items.Cast<string>().ToArray());
            Assert.Single(units);
            Assert.StartsWith("1: VALVATRO SN = VT820-12-0034, Network Addr. = 1234", units[0]);
            Assert.Contains("1 wireless acquisition unit(s) found.", UI.TakeMessages());
            UI.Run(() =>
            {
                UI.Find<ListBox>(network, "wirelessNetworkListBox").SelectedIndex = 0;
                UI.Press(network, "SelectWirelessUnitButton");
                network.Hide();
            });
            Assert.Contains("(network ID 0x1234) is established successfully", UI.TakeMessages());
            // the unit sends to the adapter it was selected from
            unit.Header();
            Assert.True(UI.WaitFor(() => UI.Find<TextBox>(unit.Main, "desinationnetworkTextBox").Text == "0200"));
            // Restores host 0100, which the adapter setting test expects to read.
            setAdapterHost(network, "0100");
            UI.TakeMessages();
        }

        /// <summary>
        /// Sets the adapter's host address in its setting dialog; whether the dialog was still
        /// open after Set.
        /// </summary>
        private static bool setAdapterHost(WirelessNetworkForm network, string address)
        {
            // Set by the handler inside the dialog; the result relies on the handler having run by
            // the time UI.Run returns from the menu click. true means Set left the dialog open, as
            // it does on refused input.
            bool stillOpen = false;
            UI.When("Wireless adapter setting", form =>
            {
                UI.Find<TextBox>(form, "hostAddressTB").Text = address;
                UI.Find<Button>(form, "setBT").PerformClick();
                stillOpen = form.Visible;
                form.Close();
            });
            UI.Run(() => UI.Field<ToolStripItem>(network, "wirelessAdaptorToolStripMenuItem").PerformClick());
            return stillOpen;
        }
    }
}
