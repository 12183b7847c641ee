/*
 * When the form opens, it fills the list with the account's sent messages. It uses the host's
 * login and the SMS service's Report call, then shows the service's message under the list. Errors
 * go to ApplicationLogger.
 */
using System;
using System.Windows.Forms;

namespace CommonFiles
{
    /// <summary>Lists the messages that the account sent.</summary>
    public partial class report : Form
    {
        string username = string.Empty;

        public report()
        {
            InitializeComponent();
        }

        private void report_Load(object sender, EventArgs e)
        {
            try
            {
                string resultText = string.Empty, code = string.Empty;
                username = Program.platform.getUsername();
                string[][] messages = new ukSMS.SMS().Report(username, Program.platform.getPassword(), ref resultText, ref code);
                // A null reply counts as no rows. Each inner array becomes one row, with its
                // entries filling the Number, Message and Time columns from left to right.
                foreach (string[] message in messages ?? new string[0][])
                {
                    lstReport.Items.Add(new ListViewItem(message));
                }
                lblResult.Text = resultText;
            }
            catch (Exception ex)
            {
                ApplicationLogger.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex, username);
            }
        }
    }
}
