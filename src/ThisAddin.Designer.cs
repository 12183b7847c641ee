namespace OutlookSMS
{
    /// <summary>The add-in class that Outlook loads.</summary>
    public sealed partial class ThisAddIn : Microsoft.Office.Tools.Outlook.OutlookAddInBase
    {
        internal Microsoft.Office.Interop.Outlook.Application Application;

        public ThisAddIn(Microsoft.Office.Tools.Outlook.Factory factory, Microsoft.Office.Interop.Outlook.Application application)
        {
            Globals.Factory = factory;
            this.Application = application;
            this.Startup += new System.EventHandler(ThisAddIn_Startup);
        }
    }

    internal sealed partial class Globals
    {
        internal static Microsoft.Office.Tools.Outlook.Factory Factory;

        internal static ThisRibbonCollection Ribbons
        {
            get { return new ThisRibbonCollection(Factory.GetRibbonFactory()); }
        }
    }

    internal sealed partial class ThisRibbonCollection : Microsoft.Office.Tools.Ribbon.RibbonCollectionBase
    {
        internal ThisRibbonCollection(Microsoft.Office.Tools.Ribbon.RibbonFactory ribbonFactory)
            : base(ribbonFactory)
        {
        }
    }
}
