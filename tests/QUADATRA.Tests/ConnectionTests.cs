/*
 * Checks the connection features on the shared unit: the wifi status colour, disconnect and
 * reconnect through the connection dialog, and the header fields shown after a header request. It
 * also tests two helpers that need no connection: UTM conversion and big-endian decoding. The
 * tests treat whichConnectionActivated 3 as the wifi link and 0 as no link. The reconnect test
 * leaves the link up again for the tests that follow.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace QUADATRA.Tests
{
    [Collection("unit")]
    public class ConnectionTests
    {
        private readonly Unit unit;

        public ConnectionTests(Unit unit)
        {
            this.unit = unit;
        }

        [Fact]
        public void WifiLinkIsShownOnTheMainWindow()
        {
            Assert.Equal(3, unit.Main.rs232_Setup_Form.whichConnectionActivated);
            Assert.True(UI.WaitFor(() => UI.Find<Control>(unit.Main, "main_wifiComPortStatus").BackColor == Color.Green));
        }

        [Fact]
        public void DisconnectThenConnectAgainFromConnectionSetup()
        {
            unit.Click("disconnectStripButton");
            // With no link, a header request is refused with a message instead of being sent.
            Assert.Equal(0, unit.Main.rs232_Setup_Form.whichConnectionActivated);
            unit.Click("sendHeadertoolStripButton");
            Assert.Contains("no communication has been established yet", UI.TakeMessages());

            // Registered before the menu opens the dialog; fills it with the WIFI choice and the
            // fixture's port.
            UI.When("Communication port", dialog => Unit.Connect(dialog, "WIFI", unit.Port.ToString()));
            unit.Menu("serialPortToolStripMenuItem");
            Assert.True(UI.WaitFor(() => unit.Main.rs232_Setup_Form.whichConnectionActivated == 3, 20000));
            Assert.Contains("initialized successfully", UI.TakeMessages());
            // A successful header read confirms that the restored link carries data.
            Assert.StartsWith("VT820-12-0034", new string(unit.Header().VALVATRO_SN));
        }

        [Fact]
        public void GetHeaderShowsTheUnitsHeader()
        {
            unit.Click("sendHeadertoolStripButton");
            Assert.True(UI.WaitFor(() => unit.Text("main_snTB").StartsWith("VT820-12-0034")));
            Assert.Equal("1.4", unit.Text("firmwareVersionTextBox"));
            Assert.True(UI.WaitFor(() => unit.Text("UTM_Zone_TB") == "11"));
            Assert.Equal("Northern", unit.Text("UTM_HMS_TB"));
            Assert.InRange(double.Parse(unit.Text("systemVTextBox")), 12.0, 13.0);
            // no GPS time: the program sent the PC time and the unit's clock follows it
            Assert.True(UI.Find<CheckBox>(unit.Main, "PCTimeDisplayCB").Checked);
        }
    
        [Fact]
        public void UtmConversionOfNorthernAndSouthernPoints()
        {
            UTM_Utils.GeoUTMConverter utm = new UTM_Utils.GeoUTMConverter();
            // Zone = floor((−105 + 180) / 6) + 1 = 13, and −105° is that zone's central meridian,
            // so X equals the 500000 m false easting.
            utm.ToUTM(40.0, -105.0);
            Assert.Equal(13, utm.Zone);
            Assert.Equal(UTM_Utils.Hemisphere.Northern, utm.Hemi);
            Assert.Equal(500000.0, utm.X, 1);
            Assert.Equal(4427757.2, utm.Y, 1);
            // Zone = floor((151.2093 + 180) / 6) + 1 = 56; a negative latitude gives Southern,
            // with Y measured from the 10000000 m false northing.
            utm.ToUTM(-33.8688, 151.2093);
            Assert.Equal(56, utm.Zone);
            Assert.Equal(UTM_Utils.Hemisphere.Southern, utm.Hemi);
            Assert.InRange(utm.X, 334368.0, 334370.0);
            Assert.InRange(utm.Y, 6250947.0, 6250950.0);
        }

        [Fact]
        public void BigEndianFieldsAndSignedSamplesAreDecoded()
        {
            // Each call reverses byte order: 0x1234 becomes 0x3412.
            Assert.Equal((ushort)0x3412, MyFunctions.motorolaToInterlFormat((ushort)0x1234));
            Assert.Equal(0x78563412u, MyFunctions.motorolaToInterlFormat(0x12345678u));
            Assert.Equal(0x0807060504030201UL, MyFunctions.motorolaToInterlFormat(0x0102030405060708UL));
            // Three 3-byte big-endian two's-complement samples at offsets 0, 3 and 6.
            byte[] samples = { 0x7F, 0xFF, 0xFF, 0x80, 0x00, 0x00, 0xFF, 0xFF, 0xFE };
            // 0x7FFFFF, 0x800000 and 0xFFFFFE decode to the 24-bit maximum, the 24-bit minimum and
            // −2, so the sign bit must be extended.
            Assert.Equal(8388607, MyFunctions.motorolaToInterlFormatFromInt24(samples, 0));
            Assert.Equal(-8388608, MyFunctions.motorolaToInterlFormatFromInt24(samples, 3));
            Assert.Equal(-2, MyFunctions.motorolaToInterlFormatFromInt24(samples, 6));
        }
    }
}
