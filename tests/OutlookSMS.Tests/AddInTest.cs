using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace OutlookSMS.Tests
{
    /// <summary>
    /// Each test gets a fresh copy of the sample Outlook store, a fresh web-services replacement on a free
    /// 127.0.0.1 port (the sample account demo/demo123 with 10 credits), reset settings and no open forms.
    /// </summary>
    public abstract class AddInTest : IDisposable
    {
        protected const string User = "demo", Password = "demo123";
        protected readonly string StorePath = Path.GetTempFileName();

        protected AddInTest()
        {
            CloseForms();
            File.Copy("sample-store.xml", StorePath, true);
            Environment.SetEnvironmentVariable("OUTLOOK_STORE", StorePath);
            foreach (SettingsProperty property in AddInSettings.Properties)
            {
                AddInSettings[property.Name] = property.PropertyType == typeof(bool) ? (object)false : "";
            }
            AddInSettings.Save();
            CommonFiles.Properties.Settings.Default.Reset();
            CommonFiles.SendMessage.userLoggedOut = false;
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            string url = "http://127.0.0.1:" + ((IPEndPoint)free.LocalEndpoint).Port + "/";
            free.Stop();
            new SmsService.Server(url, "accounts.txt");
            foreach (string service in new[] { "ukAccount_Account", "ukContact_Contact", "ukSMS_SMS" })
            {
                CommonFiles.Properties.Settings.Default["CommonFiles_" + service] = url + service.Split('_')[1] + ".asmx";
            }
        }

        public void Dispose()
        {
            CloseForms();
            File.Delete(StorePath);
        }

        static void CloseForms()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                form.Dispose();
            }
        }

        protected static ApplicationSettingsBase AddInSettings
        {
            get { return (ApplicationSettingsBase)typeof(main).Assembly.GetType("OutlookSMS.Properties.Settings").GetProperty("Default").GetValue(null); }
        }

        /// <summary>Loads the add-in as the stand-in host does and returns the ribbon tab's window.</summary>
        protected static Form LoadAddIn()
        {
            Form window = OutlookHost.Host.Load(typeof(main).Assembly.Location).Single();
            window.Show();
            return window;
        }

        /// <summary>Saves the sample account's login as the login form does, and closes the send form it opens.</summary>
        protected static void SaveLogin(bool remember)
        {
            new main().loadResults("00", User, Password, remember);
            Open("jalnelia - Send SMS").Dispose();
        }

        /// <summary>The visible form with that caption, or null.</summary>
        protected static Form Open(string caption)
        {
            return Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Text == caption && f.Visible);
        }

        protected static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        protected static void Click(Control parent, string text)
        {
            Descendants(parent).OfType<Button>().Single(b => b.Text == text).PerformClick();
        }

        protected static System.Collections.Generic.IEnumerable<Control> Descendants(Control control)
        {
            return new[] { control }.Concat(control.Controls.OfType<Control>().SelectMany(Descendants));
        }

        protected static void Menu(Form form, string path)
        {
            ToolStripItemCollection items = form.MainMenuStrip.Items;
            ToolStripMenuItem item = null;
            foreach (string text in path.Split('>'))
            {
                item = items.OfType<ToolStripMenuItem>().Single(i => i.Text == text.Trim());
                items = item.DropDownItems;
            }
            item.PerformClick();
        }

        /// <summary>
        /// Runs the action; each message box that it shows is answered with the button, or with OK where
        /// it has none, as a user would. Returns the last message box's text, or null when none was shown.
        /// </summary>
        protected static string Answer(string button, Action action)
        {
            string text = null;
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
                if (box != null)
                {
                    text = (string)box.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(box);
                    Button[] buttons = box.Controls.OfType<Button>().ToArray();
                    (buttons.FirstOrDefault(b => b.Text == button) ?? buttons.Single(b => b.Text == "OK")).PerformClick();
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Dispose();
            }
            return text;
        }
    }
}
