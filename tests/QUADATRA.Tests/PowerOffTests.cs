/*
 * Turns a unit off through the power management form and checks that a header request then raises
 * messages. The class takes a Unit of its own as a class fixture, so no other test class shares
 * the unit it switches off.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace QUADATRA.Tests
{
    /// <summary>
    /// A unit of its own: once turned off it answers nothing.
    /// </summary>
    public class PowerOffTests : IClassFixture<Unit>
    {
        private readonly Unit unit;

        public PowerOffTests(Unit unit)
        {
            this.unit = unit;
        }

        [Fact]
        public void TurnedOffUnitAnswersNothing()
        {
            PowerManagmentForm power = unit.Main.powerManagementForm;
            UI.When("Warning ...", box => box.Controls.OfType<Button>().First(b => b.Text == "Yes").PerformClick());
            UI.Run(() => { power.Show(); UI.Press(power, "unitOffBT"); power.Hide(); });
            Assert.Equal("", UI.TakeMessages());
            unit.Header();
            Assert.NotEqual("", UI.TakeMessages());
        }
    }
}
