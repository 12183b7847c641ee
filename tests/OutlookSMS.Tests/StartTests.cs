/*
 * Loads the add-in into its test host and checks the window title, the five ribbon buttons in
 * order, and that the shared platform is a main instance holding an application object.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace OutlookSMS.Tests
{
    public class StartTests : AddInTest
    {
        [Fact]
        public void HostLoadsTheAddInWithItsRibbonAndMain()
        {
            Form window = LoadAddIn();

            Assert.Equal("jalnelia Outlook ", window.Text);
            Assert.Equal(new[] { "SMS", "Contacts", "Reports", "Login", "Logout" }, Descendants(window).OfType<Button>().Select(b => b.Text));
            main platform = Assert.IsType<main>(CommonFiles.Program.platform);
            Assert.NotNull(platform.applicationObject);
        }
    }
}
