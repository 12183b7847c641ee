/*
 * Drives the add-in's account forms against the sample account, through the loaded ribbon window
 * and the platform object. It also checks the XML ribbon's custom UI and its load callback.
 */
using System.Windows.Forms;
using Xunit;

namespace OutlookSMS.Tests
{
    public class AccountFormsTests : AddInTest
    {
        [Fact]
        public void ReportsListsTheSentMessagesBehindTheLogin()
        {
            Form window = LoadAddIn();
            // With no saved login, Reports shows a message box instead of a form; Answer clicks OK
            // and returns the box's text.
            Assert.Equal("Please login to view reports", Answer("OK", () => Click(window, "Reports")));
            Assert.Null(Open("jalnelia - Reports"));

            SaveLogin(false);
            string resultText = "", code = "";
            // Sends one message straight through the service proxy so that the report has a row
            // for the same account.
            new CommonFiles.ukSMS.SMS().Send(User, Password, new[] { "447700900001" }, "Hi", ref resultText, ref code);
            Click(window, "Reports");
            ListViewItem sent = Find<ListView>(Open("jalnelia - Reports"), "lstReport").Items[0];
            Assert.Equal("447700900001", sent.Text);
            Assert.Equal("Hi", sent.SubItems[1].Text);
        }

        [Fact]
        public void BalanceShowsTheAccountsCredit()
        {
            SaveLogin(true);
            LoadAddIn();
            CommonFiles.Program.platform.showBalance();
            // 10 is the sample account's starting credit, and nothing in this test spends any.
            Assert.Equal("Your credit: 10", Find<Label>(Open("jalnelia - Balance"), "lblBalance").Text);
        }

        [Fact]
        public void AboutIsTitledOutlookSms()
        {
            LoadAddIn();
            CommonFiles.Program.platform.showAbout();
            Assert.Equal("Outlook SMS", Find<Label>(Open("jalnelia - About"), "lblTitle").Text);
        }

        [Fact]
        public void XmlRibbonReturnsTheEmbeddedCustomUIAndKeepsTheRibbonUI()
        {
            Ribbon ribbon = new Ribbon();
            Assert.Contains("onLoad=\"Ribbon_Load\"", ribbon.GetCustomUI("Microsoft.Outlook.Explorer"));
            RibbonUI ui = new RibbonUI();
            ribbon.Ribbon_Load(ui);
            // The private field named ribbon must hold the very object passed to Ribbon_Load, so
            // it is read by reflection.
            Assert.Same(ui, typeof(Ribbon).GetField("ribbon", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(ribbon));
        }

        class RibbonUI : Microsoft.Office.Core.IRibbonUI { }
    }
}
