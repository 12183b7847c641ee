// Stand-in for the VSTO runtime (Microsoft.Office.Tools.Ribbon and Microsoft.Office.Tools.Outlook),
// which runs only inside Office. It holds what the add-in's ribbon designer and ThisAddIn use; the
// host program (Host.cs) plays Outlook's part with it.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;

namespace Microsoft.Office.Tools.Ribbon
{
    public delegate void RibbonControlEventHandler(object sender, RibbonControlEventArgs e);

    public delegate void RibbonUIEventHandler(object sender, RibbonUIEventArgs e);

    public class RibbonControlEventArgs : EventArgs { }

    public class RibbonUIEventArgs : EventArgs { }

    public enum RibbonBoxStyle { Horizontal, Vertical }

    public class RibbonFactory
    {
        internal readonly List<RibbonBase> Ribbons = new List<RibbonBase>();

        public RibbonTab CreateRibbonTab() { return new RibbonTab(); }
        public RibbonGroup CreateRibbonGroup() { return new RibbonGroup(); }
        public RibbonBox CreateRibbonBox() { return new RibbonBox(); }
        public RibbonButton CreateRibbonButton() { return new RibbonButton(); }
    }

    public class RibbonComponent : Component
    {
        public string Name { get; set; }
        public string Label { get; set; }

        /// <summary>
        /// SuspendLayout, ResumeLayout and PerformLayout have empty bodies in this stub, so the
        /// designer's layout calls do nothing, unlike VSTO's, which suspend and resume the ribbon's
        /// layout.
        /// </summary>
        public void SuspendLayout() { }
        public void ResumeLayout(bool performLayout) { }
        public void PerformLayout() { }
    }

    public class RibbonTab : RibbonComponent
    {
        public List<RibbonGroup> Groups { get; } = new List<RibbonGroup>();
    }

    public class RibbonControl : RibbonComponent { }

    public class RibbonGroup : RibbonControl
    {
        public List<RibbonControl> Items { get; } = new List<RibbonControl>();
    }

    public class RibbonBox : RibbonGroup
    {
        public RibbonBoxStyle BoxStyle { get; set; }
    }

    public class RibbonButton : RibbonControl
    {
        public Image Image { get; set; }
        public bool ShowImage { get; set; }
        public event RibbonControlEventHandler Click;

        internal void OnClick()
        {
            Click?.Invoke(this, new RibbonControlEventArgs());
        }
    }

    public class RibbonBase : RibbonComponent
    {
        protected RibbonBase(RibbonFactory factory)
        {
            Factory = factory;
        }

        public RibbonFactory Factory { get; }
        public string RibbonType { get; set; }
        public List<RibbonTab> Tabs { get; } = new List<RibbonTab>();
        public event RibbonUIEventHandler Load;

        internal void OnLoad()
        {
            Load?.Invoke(this, new RibbonUIEventArgs());
        }
    }

    public class RibbonCollectionBase
    {
        readonly RibbonFactory factory;

        protected RibbonCollectionBase(RibbonFactory factory)
        {
            this.factory = factory;
        }

        /// <summary>The ribbon of that class that the host created.</summary>
        protected T GetRibbon<T>() where T : RibbonBase
        {
            return factory.Ribbons.OfType<T>().FirstOrDefault();
        }
    }
}

namespace Microsoft.Office.Tools.Outlook
{
    public class Factory
    {
        readonly Ribbon.RibbonFactory ribbonFactory = new Ribbon.RibbonFactory();

        public Ribbon.RibbonFactory GetRibbonFactory()
        {
            return ribbonFactory;
        }
    }

    public abstract class OutlookAddInBase
    {
        public event EventHandler Startup;
        public event EventHandler Shutdown;

        internal void OnStartup()
        {
            Startup?.Invoke(this, EventArgs.Empty);
        }

        internal void OnShutdown()
        {
            Shutdown?.Invoke(this, EventArgs.Empty);
        }
    }
}
