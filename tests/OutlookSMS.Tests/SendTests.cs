/*
 * Sends messages from the send form, follows its menus, and logs out in two ways. Logging out from
 * the form's own menu sets the static userLoggedOut flag and closes the form. The next SMS click
 * on the ribbon then consumes that flag, clears the saved login and asks for a new one. The
 * ribbon's Logout button clears the settings at once and shows a confirmation.
 */
using System.Windows.Forms;
using Xunit;

namespace OutlookSMS.Tests
{
    public class SendTests : AddInTest
    {
        [Fact]
        public void SendFormSendsToEachNumberAndItsMenusReachTheAddIn()
        {
            SaveLogin(true);
            Click(LoadAddIn(), "SMS");
            Form send = Open("jalnelia - Send SMS");
            // Two comma-separated numbers should give two sends, so the result reads "2 message(s)
            // sent".
            Find<TextBox>(send, "txtNumbers").Text = "447700900001, 447700900002";
            Find<TextBox>(send, "txtMessage").Text = "Hello";
            Click(send, "Send");
            Assert.Equal("2 message(s) sent", Find<Label>(send, "lblResult").Text);
            Find<TextBox>(send, "txtNumbers").Text = "";
            // An empty number list is rejected before anything is sent.
            Click(send, "Send");
            Assert.Equal("Please enter at least one number", Find<Label>(send, "lblResult").Text);

            Menu(send, "View > Reports");
            // Expects two report rows, matching the two numbers just sent.
            Assert.Equal(2, Find<ListView>(Open("jalnelia - Reports"), "lstReport").Items.Count);
            Menu(send, "View > Balance");
            Assert.Equal("Your credit: 8", Find<Label>(Open("jalnelia - Balance"), "lblBalance").Text);
            Menu(send, "Help > About");
            Assert.Equal("Outlook SMS", Find<Label>(Open("jalnelia - About"), "lblTitle").Text);
        }

        [Fact]
        public void LogoutInTheSendFormMakesTheNextRibbonClickClearTheLogin()
        {
            SaveLogin(true);
            Form window = LoadAddIn();
            Click(window, "SMS");
            Menu(Open("jalnelia - Send SMS"), "File > Logout");
            Assert.True(CommonFiles.SendMessage.userLoggedOut);
            Assert.Null(Open("jalnelia - Send SMS"));

            // This click resets the flag and clears the stored username and remember setting.
            Assert.Equal("Please login to send sms", Answer("OK", () => Click(window, "SMS")));
            Assert.False(CommonFiles.SendMessage.userLoggedOut);
            AddInSettings.Reload();
            Assert.Equal("", AddInSettings["username"]);
            Assert.Equal(false, AddInSettings["rememberme"]);
        }

        [Fact]
        public void LogoutClearsTheLoginAndHidesTheForms()
        {
            SaveLogin(true);
            Form window = LoadAddIn();
            Click(window, "SMS");
            Assert.Equal("Your login credentials have been removed.", Answer("OK", () => Click(window, "Logout")));
            Assert.Null(Open("jalnelia - Send SMS"));
            // Only the send form is hidden; the ribbon window stays visible.
            Assert.True(window.Visible);
            AddInSettings.Reload();
            Assert.Equal("", AddInSettings["username"]);
            Assert.Equal("", AddInSettings["password"]);
            Assert.Equal(false, AddInSettings["rememberme"]);
        }
    }
}
