/*
 * When the form opens, it asks the host through Program.platform for the login and requests the
 * balance from the account service. It shows the credit when the code is "00", and otherwise the
 * service's message. Failures are logged and shown by ApplicationLogger.
 */
using System;
using System.Windows.Forms;

namespace CommonFiles
{
    /// <summary>Shows the account's credit.</summary>
    public partial class balanceForm : Form
    {
        string username = string.Empty;

        public balanceForm()
        {
            InitializeComponent();
        }

        private void balanceForm_Load(object sender, EventArgs e)
        {
            try
            {
                string resultText = string.Empty, code = string.Empty;
                // The username is kept in the field before the service call, so the error log can
                // name the user if the call throws.
                username = Program.platform.getUsername();
                new ukAccount.Account().Balance(username, Program.platform.getPassword(), ref resultText, ref code);
                lblBalance.Text = code == "00" ? "Your credit: " + resultText : resultText;
            }
            catch (Exception ex)
            {
                ApplicationLogger.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex, username);
            }
        }
    }
}
