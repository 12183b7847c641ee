namespace OutlookSMS
{
    partial class Ribbon1 : Microsoft.Office.Tools.Ribbon.RibbonBase
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public Ribbon1()
            : base(Globals.Factory.GetRibbonFactory())
        {
            this.InitializeComponent();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Ribbon1));
            this.Outlook2SMS = this.Factory.CreateRibbonTab();
            this.group1 = this.Factory.CreateRibbonGroup();
            this.box1 = this.Factory.CreateRibbonBox();
            this.txtSMS = this.Factory.CreateRibbonButton();
            this.txtContacts = this.Factory.CreateRibbonButton();
            this.box2 = this.Factory.CreateRibbonBox();
            this.txtReports = this.Factory.CreateRibbonButton();
            this.txtSettings = this.Factory.CreateRibbonButton();
            this.txtLogout = this.Factory.CreateRibbonButton();
            this.Outlook2SMS.SuspendLayout();
            this.group1.SuspendLayout();
            this.box1.SuspendLayout();
            this.box2.SuspendLayout();
            this.SuspendLayout();
            // 
            // Outlook2SMS
            // 
            this.Outlook2SMS.Groups.Add(this.group1);
            this.Outlook2SMS.Label = "jalnelia Outlook ";
            this.Outlook2SMS.Name = "Outlook2SMS";
            // 
            // group1
            // 
            this.group1.Items.Add(this.box1);
            this.group1.Items.Add(this.box2);
            this.group1.Label = "jalnelia Text Messaging";
            this.group1.Name = "group1";
            // 
            // box1
            // 
            this.box1.BoxStyle = Microsoft.Office.Tools.Ribbon.RibbonBoxStyle.Vertical;
            this.box1.Items.Add(this.txtSMS);
            this.box1.Items.Add(this.txtContacts);
            this.box1.Name = "box1";
            // 
            // txtSMS
            // 
            this.txtSMS.Image = ((System.Drawing.Image)(resources.GetObject("txtSMS.Image")));
            this.txtSMS.Label = "SMS";
            this.txtSMS.Name = "txtSMS";
            this.txtSMS.ShowImage = true;
            this.txtSMS.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.txtSMS_Click);
            // 
            // txtContacts
            // 
            this.txtContacts.Image = ((System.Drawing.Image)(resources.GetObject("txtContacts.Image")));
            this.txtContacts.Label = "Contacts";
            this.txtContacts.Name = "txtContacts";
            this.txtContacts.ShowImage = true;
            this.txtContacts.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.txtContacts_Click);
            // 
            // box2
            // 
            this.box2.BoxStyle = Microsoft.Office.Tools.Ribbon.RibbonBoxStyle.Vertical;
            this.box2.Items.Add(this.txtReports);
            this.box2.Items.Add(this.txtSettings);
            this.box2.Items.Add(this.txtLogout);
            this.box2.Name = "box2";
            // 
            // txtReports
            // 
            this.txtReports.Image = ((System.Drawing.Image)(resources.GetObject("txtReports.Image")));
            this.txtReports.Label = "Reports";
            this.txtReports.Name = "txtReports";
            this.txtReports.ShowImage = true;
            this.txtReports.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.txtReports_Click);
            // 
            // txtSettings
            // 
            this.txtSettings.Image = ((System.Drawing.Image)(resources.GetObject("txtSettings.Image")));
            this.txtSettings.Label = "Login";
            this.txtSettings.Name = "txtSettings";
            this.txtSettings.ShowImage = true;
            this.txtSettings.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.txtSettings_Click);
            // 
            // txtLogout
            // 
            this.txtLogout.Image = ((System.Drawing.Image)(resources.GetObject("txtLogout.Image")));
            this.txtLogout.Label = "Logout";
            this.txtLogout.Name = "txtLogout";
            this.txtLogout.ShowImage = true;
            this.txtLogout.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.txtLogout_Click);
            // 
            // Ribbon1
            // 
            this.Name = "Ribbon1";
            this.RibbonType = "Microsoft.Outlook.Explorer";
            this.Tabs.Add(this.Outlook2SMS);
            this.Load += new Microsoft.Office.Tools.Ribbon.RibbonUIEventHandler(this.Ribbon1_Load);
            this.Outlook2SMS.ResumeLayout(false);
            this.Outlook2SMS.PerformLayout();
            this.group1.ResumeLayout(false);
            this.group1.PerformLayout();
            this.box1.ResumeLayout(false);
            this.box1.PerformLayout();
            this.box2.ResumeLayout(false);
            this.box2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        internal Microsoft.Office.Tools.Ribbon.RibbonTab Outlook2SMS;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup group1;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton txtReports;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton txtSettings;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton txtLogout;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton txtContacts;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton txtSMS;
        internal Microsoft.Office.Tools.Ribbon.RibbonBox box1;
        internal Microsoft.Office.Tools.Ribbon.RibbonBox box2;
    }

    partial class ThisRibbonCollection
    {
        internal Ribbon1 Ribbon1
        {
            get { return this.GetRibbon<Ribbon1>(); }
        }
    }
}
