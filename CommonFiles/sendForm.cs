/*
 * Main window of the library. It sends a message to the numbers typed in, and its menu hands
 * logout, balance, reports and about back to the host through Program.platform. Logout sets
 * SendMessage.userLoggedOut, asks the host for the login form, then closes this form. Only the
 * send handler catches errors.
 */
using System;
using System.Windows.Forms;

namespace CommonFiles
{
    /// <summary>
    /// Sends a text message to one or more numbers, separated by commas, semicolons or spaces.
    /// </summary>
    public partial class sendForm : Form
    {
        string username = string.Empty;

        public sendForm()
        {
            InitializeComponent();
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            try
            {
                string resultText = string.Empty, code = string.Empty;
                username = Program.platform.getUsername();
                // Runs of separators leave empty pieces that RemoveEmptyEntries drops. For
                // example, "071, 072;;073" becomes three numbers, and blank text gives an empty
                // array that is still sent.
                string[] numbers = txtNumbers.Text.Split(new char[] { ',', ';', ' ' }, StringSplitOptions.RemoveEmptyEntries);
                new ukSMS.SMS().Send(username, Program.platform.getPassword(), numbers, txtMessage.Text, ref resultText, ref code);
                // Only the service's text is shown here. Unlike the balance form, this form does
                // not check the code.
                lblResult.Text = resultText;
            }
            catch (Exception ex)
            {
                ApplicationLogger.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex, username);
            }
        }

        private void logoutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The host clears the saved login when it next sees the flag.
            SendMessage.userLoggedOut = true;
            Program.platform.showLogin();
            this.Close();
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Exit only closes this form. Whether the application then ends is up to the host.
            this.Close();
        }

        private void balanceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Program.platform.showBalance();
        }

        private void reportsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Program.platform.showReports();
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Program.platform.showAbout();
        }
    }
}
