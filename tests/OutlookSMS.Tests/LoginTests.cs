/*
 * Checks the login form and the SMS ribbon button against the saved add-in settings. A wrong
 * password must leave the settings blank and keep the send form closed. A right one, with remember
 * ticked, stores the username and an encoded password, then swaps the login form for the send
 * form. The SMS button either asks for a login, verifies a saved one, or trusts a remembered one.
 */
using System.Windows.Forms;
using Xunit;

namespace OutlookSMS.Tests
{
    public class LoginTests : AddInTest
    {
        [Fact]
        public void LoginIsVerifiedAndSavedOnlyWhenRight()
        {
            Click(LoadAddIn(), "Login");
            Form login = Open("jalnelia - Login");
            TextBox username = Find<TextBox>(login, "txtUsername");
            Assert.Same(username, login.ActiveControl);

            username.Text = User;
            Find<TextBox>(login, "txtPassword").Text = "wrong";
            Click(login, "Login");
            Assert.Equal("Invalid username or password", Find<Label>(login, "lblError").Text);
            // Reload re-reads the persisted settings, so the asserts see what was actually saved
            // rather than in-memory values.
            AddInSettings.Reload();
            Assert.Equal("", AddInSettings["username"]);
            Assert.Null(Open("jalnelia - Send SMS"));

            Find<TextBox>(login, "txtPassword").Text = Password;
            Find<CheckBox>(login, "chkRemember").Checked = true;
            Click(login, "Login");
            AddInSettings.Reload();
            Assert.Equal(User, AddInSettings["username"]);
            // The stored value differs from the plain password, yet getPassword still recovers it.
            Assert.NotEqual(Password, AddInSettings["password"]);
            Assert.Equal(Password, new main().getPassword());
            Assert.Equal(true, AddInSettings["rememberme"]);
            Assert.Equal("OutlookSMS", AddInSettings["project"]);
            Assert.NotNull(Open("jalnelia - Send SMS"));
            Assert.Null(Open("jalnelia - Login"));
        }

        [Fact]
        public void SmsOpensTheSendFormWhenRememberedOrVerifiedAndElseAsksForALogin()
        {
            Form window = LoadAddIn();
            Assert.Equal("Please login to send sms", Answer("OK", () => Click(window, "SMS")));
            Assert.NotNull(Open("jalnelia - Login"));
            Assert.Null(Open("jalnelia - Send SMS"));

            // Passing false saves a login that is not remembered, so it must be checked with the
            // service; a valid one opens the form with no message.
            SaveLogin(false);
            Assert.Null(Answer("OK", () => Click(window, "SMS")));
            Assert.NotNull(Open("jalnelia - Send SMS"));

            // A remembered login opens the form without asking the service.
            Open("jalnelia - Send SMS").Dispose();
            AddInSettings["rememberme"] = true;
            // An empty password could not pass a check, so the form opening here proves the
            // remember flag alone was enough.
            AddInSettings["password"] = "";
            Assert.Null(Answer("OK", () => Click(window, "SMS")));
            Assert.NotNull(Open("jalnelia - Send SMS"));
        }
    }
}
