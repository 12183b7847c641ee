using System;
using System.IO;
using System.Windows.Forms;

namespace CommonFiles
{
    public static class ApplicationLogger
    {
        /// <summary>
        /// Appends the error to error.log in the user's application-data folder, under the project's
        /// name, and shows it in a message box when showMessage is true.
        /// </summary>
        public static void ErrorLog(string form, string method, Exception ex, string username, bool showMessage = true)
        {
            string project = Properties.Settings.Default.project;
            string line = DateTime.Now.ToString("s") + "\t" + project + "\t" + form + "\t" + method + "\t" + username + "\t" + ex.Message + Environment.NewLine;
            string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), project == "" ? "CommonFiles" : project);
            Directory.CreateDirectory(folder);
            File.AppendAllText(Path.Combine(folder, "error.log"), line);
            if (showMessage)
            {
                MessageBox.Show(ex.Message, "jalnelia - Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
