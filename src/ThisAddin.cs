/*
 * Connects the Outlook add-in to the shared CommonFiles forms and gates the ribbon buttons on a
 * saved or verified login. At startup a main object is registered as the platform; it saves the
 * username, the encrypted password and the remember-me flag in the add-in's settings and opens the
 * shared windows. The Ribbon1 click handlers read those same settings. Each handler first clears
 * them if SendMessage has flagged a logout, then either trusts a remembered login or asks the
 * account service through validateRequest, and opens the form only when the result is "00". A
 * COM-visible Ribbon class serves ribbon XML from an embedded resource.
 */
using System;
using System.Windows.Forms;
using Outlook = Microsoft.Office.Interop.Outlook;
using CommonFiles;
using System.Reflection;
using Office = Microsoft.Office.Core;
using System.Runtime.InteropServices;
using System.IO;

namespace OutlookSMS
{
    public partial class ThisAddIn
    {
        private void ThisAddIn_Startup(object sender, System.EventArgs e)
        {
            // The CommonFiles forms call this add-in back through Program.platform.
            main m = new main();
            // The Outlook Application object is kept on the platform object.
            m.setAppObject(this.Application);
            CommonFiles.Program.platform = m;
        }
    }

    /// <summary>
    /// Platform object that the shared forms call for credentials and for opening windows.
    /// Credentials live in this add-in's own Properties.Settings.
    /// </summary>
    public class main : CommonFiles.main
    {
        public Outlook.Application applicationObject;

        public void setAppObject(Outlook.Application a)
        {
            applicationObject = a;
        }

        /// <summary>
        /// Creates a new about form only to read its title. If a window with that title is already
        /// open, that one is restored instead and the new instance is never shown.
        /// </summary>
        public override void showAbout()
        {
            about = new CommonFiles.about();
            if (!isFormOpened(about.Text, true))
            {
                about.Show();
                // The title label is set only on a newly shown window, after Show.
                about.lblTitle.Text = "Outlook SMS";
            }
        }

        /// <summary>
        /// Only code "00" saves the login and opens the send form; any other code leaves the
        /// settings untouched and shows nothing.
        /// </summary>
        public override void loadResults(string code, string username, string password, bool remme)
        {
            if (code == "00")
            {
                Properties.Settings.Default["username"] = username;
                // The password is stored encrypted with a fixed key. getPassword and
                // validateRequest decrypt with the same key, so the three must stay in step or the
                // saved passwords become unreadable.
                string encryptedPwd = CommonFiles.encryption.EncryptString(password, "ENCRYPTION_KEY_PLACEHOLDER");
                Properties.Settings.Default["password"] = encryptedPwd;
                Properties.Settings.Default["rememberme"] = remme;
                Properties.Settings.Default["project"] = "OutlookSMS";
                // The project name is written to both settings objects, but only the add-in's own
                // settings are saved below.
                CommonFiles.Properties.Settings.Default["project"] = "OutlookSMS";
                Properties.Settings.Default.Save();
                new CommonFiles.sendForm().Show();
            }
        }

        public override string getUsername()
        {
            return Properties.Settings.Default["username"].ToString();
        }

        public override string getPassword()
        {

            return CommonFiles.encryption.DecryptString(Properties.Settings.Default["password"].ToString(), "ENCRYPTION_KEY_PLACEHOLDER");
        }

        /// <summary>
        /// rememberme is a bool setting, so this returns "True" or "False"; the ribbon handlers
        /// compare against "True".
        /// </summary>
        public override string getRemember()
        {
            return Properties.Settings.Default["rememberme"].ToString();
        }

        public override void showReports()
        {

            report = new CommonFiles.report();
            if (!isFormOpened(report.Text, true))
            {
                report.Show();
            }
        }

        public override void showBalance()
        {
            balance = new CommonFiles.balanceForm();
            if (!isFormOpened(balance.Text, true))
            {
                balance.Show();
            }
        }

        public override void showLogin()
        {
        }

        /// <summary>
        /// Finds an open form by its window title. With showForm set, it makes the form visible,
        /// un-minimizes it and brings it to front, then returns true. Any exception during the scan
        /// is logged and gives false, so the caller goes on to show its new form.
        /// </summary>
        private bool isFormOpened(string name, bool showForm = false)
        {
            try
            {
                foreach (Form openForm in Application.OpenForms)
                {
                    if (openForm.Text == name)
                    {
                        if (showForm)
                        {
                            openForm.Visible = true;
                            openForm.WindowState = FormWindowState.Normal;
                            openForm.BringToFront();
                        }
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                CommonFiles.ApplicationLogger.ErrorLog("Outlook Main", System.Reflection.MethodBase.GetCurrentMethod().Name, ex, "", false);
            }

            return false;
        }
    }




    /// <summary>
    /// Office calls the ribbon extensibility interface through COM, so the class has to be
    /// COM-visible.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public class Ribbon : Microsoft.Office.Core.IRibbonExtensibility
    {
        private Microsoft.Office.Core.IRibbonUI ribbon;

        public Ribbon()
        {
        }

        #region IRibbonExtensibility Members

        /// <summary>
        /// The same XML is returned for every ribbon ID requested.
        /// </summary>
        public string GetCustomUI(string ribbonID)
        {
            return GetResourceText("OutlookSMS.Ribbon.xml");
        }

        #endregion

        #region Ribbon Callbacks
        //Create callback methods here. For more information about adding callback methods, visit http://go.microsoft.com/fwlink/?LinkID=271226

        public void Ribbon_Load(Microsoft.Office.Core.IRibbonUI ribbonUI)
        {
            this.ribbon = ribbonUI;
        }

        #endregion

        #region Helpers

        /// <summary>
        /// Scans the assembly's manifest resource names for one equal to the requested name,
        /// ignoring case, and returns its whole text. It returns null when no name matches.
        /// </summary>
        private static string GetResourceText(string resourceName)
        {
            Assembly asm = Assembly.GetExecutingAssembly();
            string[] resourceNames = asm.GetManifestResourceNames();
            for (int i = 0; i < resourceNames.Length; ++i)
            {
                if (string.Compare(resourceName, resourceNames[i], StringComparison.OrdinalIgnoreCase) == 0)
                {
                    using (StreamReader resourceReader = new StreamReader(asm.GetManifestResourceStream(resourceNames[i])))
                    {
                        if (resourceReader != null)
                        {
                            return resourceReader.ReadToEnd();
                        }
                    }
                }
            }
            return null;
        }

        #endregion
    }

    public partial class Ribbon1
    {
        /// <summary>
        /// Per-ribbon state shared by the handlers. code keeps the last Verify result between
        /// clicks and is cleared on logout or failure.
        /// </summary>
        string username = string.Empty, password = string.Empty, code = string.Empty;
        string rememberMe = string.Empty;
        string resultText = string.Empty;
        string checkedCode = string.Empty;

        private void Ribbon1_Load(object sender, Microsoft.Office.Tools.Ribbon.RibbonUIEventArgs e)
        {
            Ribbon1 rbbon = new Ribbon1();
        }

        /// <summary>
        /// Before checking the login, it first clears the saved credentials if a logout was
        /// flagged, then reads remember-me. If remember-me is "True", the send form opens without
        /// contacting the service. Otherwise validateRequest must return "00", or the user is told
        /// to log in and the login form is brought up.
        /// </summary>
        private void txtSMS_Click(object sender, Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs e)
        {
            try
            {
                // This must run before rememberme is read, because it may reset rememberme to
                // false.
                isUserloggedOut();
                // The shared forms read this project setting, so it is set before the send form is
                // created.
                CommonFiles.Properties.Settings.Default["project"] = "OutlookSMS";
                rememberMe = OutlookSMS.Properties.Settings.Default.rememberme.ToString();
                if (rememberMe.Equals("True"))
                {
                    CommonFiles.sendForm s = new CommonFiles.sendForm();
                    // At most one window per title: a send form that is already open is restored
                    // rather than a second one shown.
                    if (!isFormOpened(s.Text, true))
                    {
                        s.Show();
                    }
                }
                else
                {
                    checkedCode = validateRequest();
                    if (checkedCode == "00")
                    {
                        CommonFiles.sendForm s = new CommonFiles.sendForm();
                        if (!isFormOpened(s.Text, true))
                        {
                            s.Show();
                        }
                    }
                    else
                    {
                        CommonFiles.settings loginForm = new CommonFiles.settings();
                        System.Windows.Forms.MessageBox.Show("Please login to send sms", "jalnelia - Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        if (!isFormOpened(loginForm.Text, true))
                        {
                            loginForm.Show();
                        }
                        // The username field gets focus whether the login window was newly shown
                        // or already open.
                        loginForm.setUsernamefocus();
                    }
                }

            }
            catch (Exception ex)
            {
                ApplicationLogger.ErrorLog(Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex, username, false);
            }
        }

        /// <summary>
        /// Follows the same steps as the SMS button, ending at the reports form or the login
        /// prompt.
        /// </summary>
        private void txtReports_Click(object sender, Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs e)
        {
            try
            {
                isUserloggedOut();
                rememberMe = OutlookSMS.Properties.Settings.Default.rememberme.ToString();
                if (rememberMe.Equals("True"))
                {
                    CommonFiles.report r = new CommonFiles.report();
                    if (!isFormOpened(r.Text, true))
                    {
                        r.Show();
                    }
                }
                else
                {
                    checkedCode = validateRequest();
                    if (checkedCode.Equals("00"))
                    {
                        CommonFiles.report r = new CommonFiles.report();
                        if (!isFormOpened(r.Text, true))
                        {
                            r.Show();
                        }
                    }
                    else if (checkedCode != "00")
                    {
                        CommonFiles.settings loginForm = new CommonFiles.settings();
                        System.Windows.Forms.MessageBox.Show("Please login to view reports", "jalnelia - Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        if (!isFormOpened(loginForm.Text, true))
                        {
                            loginForm.Show();
                        }
                        loginForm.setUsernamefocus();
                    }
                }
            }
            catch (Exception ex)
            {
                ApplicationLogger.ErrorLog(Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex, username, false);
            }
        }

        /// <summary>
        /// Follows the same steps as the SMS button for the contacts form.
        /// </summary>
        private void txtContacts_Click(object sender, Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs e)
        {
            try
            {
                isUserloggedOut();
                rememberMe = OutlookSMS.Properties.Settings.Default.rememberme.ToString();
                if (rememberMe.Equals("True"))
                {
                    contacts c = new contacts();
                    if (!isFormOpened(c.Text, true))
                    {
                        c.Show();
                    }
                }
                else
                {
                    checkedCode = validateRequest();
                    if (checkedCode.Equals("00"))
                    {
                        contacts c = new contacts();
                        if (!isFormOpened(c.Text, true))
                        {
                            c.Show();
                        }
                    }
                    else if (!checkedCode.Equals("00"))
                    {
                        CommonFiles.settings loginForm = new CommonFiles.settings();
                        System.Windows.Forms.MessageBox.Show("Please login to view contacts", "jalnelia - Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        if (!isFormOpened(loginForm.Text, true))
                        {
                            loginForm.Show();
                        }
                        loginForm.setUsernamefocus();
                    }
                }
            }
            catch (Exception ex)
            {
                ApplicationLogger.ErrorLog(Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex, username, false);
            }
        }

        /// <summary>
        /// Opens the login form without any login check.
        /// </summary>
        private void txtSettings_Click(object sender, Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs e)
        {
            try
            {
                CommonFiles.settings loginForm = new CommonFiles.settings();
                if (!isFormOpened(loginForm.Text, true))
                {
                    loginForm.Show();
                }
                loginForm.setUsernamefocus();
            }
            catch (Exception ex)
            {
                ApplicationLogger.ErrorLog(Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex, username, false);
            }
        }

        /// <summary>
        /// Clears the saved credentials and remember-me flag, then resets code. With the username
        /// now empty, validateRequest skips Verify and returns the empty code, so the next click
        /// prompts for login. For example: code was "00", logout runs, and the next Reports click
        /// shows "Please login".
        /// </summary>
        private void txtLogout_Click(object sender, Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs e)
        {
            try
            {
                OutlookSMS.Properties.Settings.Default.username = "";
                OutlookSMS.Properties.Settings.Default.password = "";
                OutlookSMS.Properties.Settings.Default.rememberme = false;
                OutlookSMS.Properties.Settings.Default.Save();
                code = string.Empty;
                // With an empty name, every open form whose title is not empty is hidden, not
                // closed.
                closeAllWindows(string.Empty);
                System.Windows.Forms.MessageBox.Show("Your login credentials have been removed.", "jalnelia - Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                ApplicationLogger.ErrorLog(Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex, username, false);
            }
        }

        /// <summary>
        /// Consumes a logout flag raised in SendMessage. It clears the saved credentials and code
        /// once, then resets the flag so later clicks do not repeat the clearing.
        /// </summary>
        private void isUserloggedOut()
        {
            try
            {
                if (SendMessage.userLoggedOut)
                {
                    OutlookSMS.Properties.Settings.Default.username = "";
                    OutlookSMS.Properties.Settings.Default.password = "";
                    OutlookSMS.Properties.Settings.Default.rememberme = false;
                    OutlookSMS.Properties.Settings.Default.Save();
                    SendMessage.userLoggedOut = false;
                    code = string.Empty;
                }
            }
            catch (Exception ex)
            {
                ApplicationLogger.ErrorLog(Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex, username, false);
            }
        }

        /// <summary>
        /// Collects all forms whose title differs from formName and then hides them. Keys are
        /// 1-based positions in OpenForms, so a skipped form leaves a gap; for three forms where
        /// the second matches, the keys are 1 and 3.
        /// </summary>
        protected void closeAllWindows(string formName = "")
        {
            try
            {
                System.Collections.Generic.Dictionary<int, Form> formsCollection = new System.Collections.Generic.Dictionary<int, Form>();
                int position = 1;
                foreach (Form f in Application.OpenForms)
                {
                    if (formName != f.Text)
                    {
                        formsCollection.Add(position, f);
                    }
                    position++;

                }
                foreach (var item in formsCollection)
                {
                    item.Value.Hide();
                }
            }
            catch (Exception ex)
            {
                ApplicationLogger.ErrorLog(Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex, username, false);
            }
        }

        /// <summary>
        /// Asks the account service to verify the saved username and decrypted password. Verify
        /// fills resultText and code through ref arguments.
        /// </summary>
        public string validateRequest()
        {
            try
            {
                // Declared dynamic, so the Verify call and its named arguments are bound at run
                // time. A binding failure surfaces as an exception, which is logged and clears
                // code.
                dynamic accountObj = new CommonFiles.ukAccount.Account();
                username = OutlookSMS.Properties.Settings.Default.username.ToString();
                if (!username.Equals(""))
                {
                    password = CommonFiles.encryption.DecryptString(OutlookSMS.Properties.Settings.Default.password.ToString(), "ENCRYPTION_KEY_PLACEHOLDER");
                    accountObj.Verify(Username: username, Password: password, ResultText: ref resultText, Code: ref code);
                }
            }
            catch (Exception ex)
            {
                ApplicationLogger.ErrorLog(Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex, username, false);
                code = string.Empty;
            }
            // Returns whatever the code field holds. The field is reset to empty on logout, on a
            // logout flagged through SendMessage and when the check fails. If the saved username
            // is empty, Verify is skipped and the last result stays in place.
            return code;

        }


        /// <summary>
        /// Same lookup as the platform's version: it matches by window title and optionally
        /// restores the match. On an exception it returns false.
        /// </summary>
        private bool isFormOpened(string name, bool showForm = false)
        {
            try
            {
                foreach (Form openForm in Application.OpenForms)
                {
                    if (openForm.Text == name)
                    {
                        if (showForm)
                        {
                            openForm.Visible = true;
                            openForm.WindowState = FormWindowState.Normal;
                            openForm.BringToFront();
                        }
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                ApplicationLogger.ErrorLog(Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex, username, false);
            }

            return false;
        }
    }
}
