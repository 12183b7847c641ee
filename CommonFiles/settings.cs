/*
 * Shows the saved username and remember flag when the form loads. On login it checks the typed
 * credentials with the account service and passes the returned code to the platform. It closes
 * only on code "00" and otherwise shows the service's result text. Exceptions in either handler
 * are logged, not shown.
 */
using System;
using System.Windows.Forms;

namespace CommonFiles
{
    /// <summary>
    /// The login form: the account's username and password are checked by Account.Verify, and the
    /// host's loadResults saves them and opens the send form when the code is "00".
    /// </summary>
    public partial class settings : Form
    {
        /// <summary>
        /// Kept as a field so both handlers' error logs can name the user; it stays empty until the
        /// first login attempt.
        /// </summary>
        string username = string.Empty;

        public settings()
        {
            InitializeComponent();
        }

        private void settings_Load(object sender, EventArgs e)
        {
            try
            {
                lblError.Text = "";
                txtUsername.Text = Program.platform.getUsername();
                // The platform gives the remember flag as text, so only the exact string "True"
                // ticks the box.
                chkRemember.Checked = Program.platform.getRemember() == "True";
            }
            catch (Exception ex)
            {
                ApplicationLogger.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex, username);
            }
        }

        public void setUsernamefocus()
        {
            this.ActiveControl = txtUsername;
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            try
            {
                string resultText = string.Empty, code = string.Empty;
                username = txtUsername.Text;
                new ukAccount.Account().Verify(username, txtPassword.Text, ref resultText, ref code);
                // Called for every returned code, not only "00", and before this form decides
                // whether to close.
                Program.platform.loadResults(code, username, txtPassword.Text, chkRemember.Checked);
                if (code == "00")
                {
                    this.Close();
                }
                else
                {
                    lblError.Text = resultText;
                }
            }
            catch (Exception ex)
            {
                ApplicationLogger.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex, username);
            }
        }
    }
}
