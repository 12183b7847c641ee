// Stand-in host program: plays Outlook's part for a VSTO add-in. Given the add-in's DLL, it creates the
// add-in class with its Factory and an Outlook Application, creates the add-in's ribbons and raises
// their Load, raises Startup, and shows each ribbon tab as a window whose buttons raise Click.
// Closing a window raises Shutdown and ends the program.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Office.Tools.Outlook;
using Microsoft.Office.Tools.Ribbon;

namespace OutlookHost
{
    public static class Host
    {
        [STAThread]
        static void Main(string[] args)
        {
            foreach (Form window in Load(args[0]))
            {
                window.FormClosed += (sender, e) => Application.Exit();
                window.Show();
            }
            Application.Run();
        }

        /// <summary>Loads the add-in and returns a window for each ribbon tab.</summary>
        public static List<Form> Load(string path)
        {
            Type[] types = Assembly.LoadFrom(path).GetTypes();
            Factory factory = new Factory();
            OutlookAddInBase addIn = (OutlookAddInBase)Activator.CreateInstance(
                types.Single(t => t.IsSubclassOf(typeof(OutlookAddInBase))), factory, new Microsoft.Office.Interop.Outlook.Application());
            List<RibbonBase> ribbons = factory.GetRibbonFactory().Ribbons;
            ribbons.AddRange(types.Where(t => t.IsSubclassOf(typeof(RibbonBase))).Select(t => (RibbonBase)Activator.CreateInstance(t)));
            ribbons.ForEach(r => r.OnLoad());
            addIn.OnStartup();

            List<Form> windows = new List<Form>();
            foreach (RibbonTab tab in ribbons.SelectMany(r => r.Tabs))
            {
                Form window = new Form { Text = tab.Label, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink };
                FlowLayoutPanel groups = new FlowLayoutPanel { AutoSize = true };
                foreach (RibbonGroup group in tab.Groups)
                {
                    GroupBox box = new GroupBox { Text = group.Label, AutoSize = true };
                    FlowLayoutPanel buttons = new FlowLayoutPanel { AutoSize = true, Dock = DockStyle.Fill };
                    AddButtons(buttons, group.Items);
                    box.Controls.Add(buttons);
                    groups.Controls.Add(box);
                }
                window.Controls.Add(groups);
                // Outlook's window is not one of the add-in's forms: the add-in can't hide it.
                bool closing = false;
                window.FormClosing += (sender, e) => closing = true;
                window.VisibleChanged += (sender, e) => window.Visible |= !closing;
                window.FormClosed += (sender, e) => addIn.OnShutdown();
                windows.Add(window);
            }
            return windows;
        }

        static void AddButtons(Control panel, List<RibbonControl> items)
        {
            foreach (RibbonControl item in items)
            {
                RibbonButton ribbonButton = item as RibbonButton;
                if (item is RibbonGroup)
                {
                    AddButtons(panel, ((RibbonGroup)item).Items);
                }
                else if (ribbonButton != null)
                {
                    Button button = new Button { Text = ribbonButton.Label, Image = ribbonButton.ShowImage ? ribbonButton.Image : null, AutoSize = true };
                    button.Click += (sender, e) => ribbonButton.OnClick();
                    panel.Controls.Add(button);
                }
            }
        }
    }
}
