/*
 * Builds and shows the main window from scratch, answering its port dialog with None, and checks
 * that WIFI is offered, that there is no connection and that there is a menu strip.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace QUADATRA.Tests
{
    public class StartTests
    {
        [Fact]
        public void ProgramStartsAndItsMainWindowComesUp()
        {
            // Registered before mainForm is built, since building or showing it opens the dialog.
            // Activate is raised first because the dialog fills its port list on activation.
            UI.When("Communication port", dialog =>
            {
                UI.Activate(dialog);
                ComboBox ports = UI.Find<ComboBox>(dialog, "portSelectComboBox");
                Assert.Contains("WIFI", ports.Items.Cast<object>().Select(o => o.ToString()));
                ports.SelectedItem = "None";
                UI.Find<Button>(dialog, "oKButton").PerformClick();
            });
            mainForm main = UI.Get(() => new mainForm());
            UI.Run(() =>
            {
                main.Show();
                Assert.True(main.Visible);
                Assert.False(main.rs232_Setup_Form.Visible);
                Assert.Equal(0, main.rs232_Setup_Form.whichConnectionActivated);
                Assert.True(main.MainMenuStrip != null || main.Controls.OfType<MenuStrip>().Any());
                main.Close();
            });
        }
    }
}
