namespace OutlookSMS
{
    partial class contacts
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(contacts));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.balanceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reportsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnAddress = new System.Windows.Forms.Button();
            this.btnOutlook = new System.Windows.Forms.Button();
            this.cboOutlook = new System.Windows.Forms.ComboBox();
            this.lstOutlook = new System.Windows.Forms.ListView();
            this.firstName = new System.Windows.Forms.ColumnHeader();
            this.lastName = new System.Windows.Forms.ColumnHeader();
            this.number = new System.Windows.Forms.ColumnHeader();
            this.email = new System.Windows.Forms.ColumnHeader();
            this.listViewOutlookRightClick = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.addToContactsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lstAddress = new System.Windows.Forms.ListView();
            this.fName = new System.Windows.Forms.ColumnHeader();
            this.lName = new System.Windows.Forms.ColumnHeader();
            this.phoneNumber = new System.Windows.Forms.ColumnHeader();
            this.emailAddress = new System.Windows.Forms.ColumnHeader();
            this.listView2smsRightClick = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.addToOutlookToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteTool2smsContactsPage = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblError = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.menuStrip1.SuspendLayout();
            this.listViewOutlookRightClick.SuspendLayout();
            this.listView2smsRightClick.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.SystemColors.ControlDark;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.viewToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(512, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("exitToolStripMenuItem.Image")));
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(92, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // viewToolStripMenuItem
            // 
            this.viewToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.balanceToolStripMenuItem,
            this.reportsToolStripMenuItem});
            this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
            this.viewToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.viewToolStripMenuItem.Text = "View";
            // 
            // balanceToolStripMenuItem
            // 
            this.balanceToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("balanceToolStripMenuItem.Image")));
            this.balanceToolStripMenuItem.Name = "balanceToolStripMenuItem";
            this.balanceToolStripMenuItem.Size = new System.Drawing.Size(115, 22);
            this.balanceToolStripMenuItem.Text = "Balance";
            this.balanceToolStripMenuItem.Click += new System.EventHandler(this.balanceToolStripMenuItem_Click);
            // 
            // reportsToolStripMenuItem
            // 
            this.reportsToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("reportsToolStripMenuItem.Image")));
            this.reportsToolStripMenuItem.Name = "reportsToolStripMenuItem";
            this.reportsToolStripMenuItem.Size = new System.Drawing.Size(115, 22);
            this.reportsToolStripMenuItem.Text = "Reports";
            this.reportsToolStripMenuItem.Click += new System.EventHandler(this.reportsToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("aboutToolStripMenuItem.Image")));
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(107, 22);
            this.aboutToolStripMenuItem.Text = "About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // btnAddress
            // 
            this.btnAddress.FlatAppearance.BorderSize = 0;
            this.btnAddress.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnAddress.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnAddress.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddress.Image = ((System.Drawing.Image)(resources.GetObject("btnAddress.Image")));
            this.btnAddress.Location = new System.Drawing.Point(405, 188);
            this.btnAddress.Name = "btnAddress";
            this.btnAddress.Size = new System.Drawing.Size(75, 25);
            this.btnAddress.TabIndex = 1;
            this.btnAddress.UseVisualStyleBackColor = true;
            this.btnAddress.Click += new System.EventHandler(this.btnAddress_Click);
            // 
            // btnOutlook
            // 
            this.btnOutlook.FlatAppearance.BorderSize = 0;
            this.btnOutlook.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnOutlook.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnOutlook.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOutlook.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOutlook.Image = ((System.Drawing.Image)(resources.GetObject("btnOutlook.Image")));
            this.btnOutlook.Location = new System.Drawing.Point(405, 193);
            this.btnOutlook.Name = "btnOutlook";
            this.btnOutlook.Size = new System.Drawing.Size(75, 25);
            this.btnOutlook.TabIndex = 2;
            this.btnOutlook.UseVisualStyleBackColor = true;
            this.btnOutlook.Click += new System.EventHandler(this.btnOutlook_Click);
            // 
            // cboOutlook
            // 
            this.cboOutlook.FormattingEnabled = true;
            this.cboOutlook.Location = new System.Drawing.Point(18, 35);
            this.cboOutlook.Name = "cboOutlook";
            this.cboOutlook.Size = new System.Drawing.Size(183, 21);
            this.cboOutlook.TabIndex = 3;
            this.cboOutlook.SelectedIndexChanged += new System.EventHandler(this.cboOutlook_SelectedIndexChanged);
            // 
            // lstOutlook
            // 
            this.lstOutlook.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.firstName,
            this.lastName,
            this.number,
            this.email});
            this.lstOutlook.ContextMenuStrip = this.listViewOutlookRightClick;
            this.lstOutlook.FullRowSelect = true;
            this.lstOutlook.GridLines = true;
            this.lstOutlook.Location = new System.Drawing.Point(6, 19);
            this.lstOutlook.Name = "lstOutlook";
            this.lstOutlook.Size = new System.Drawing.Size(474, 162);
            this.lstOutlook.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.lstOutlook.TabIndex = 5;
            this.lstOutlook.UseCompatibleStateImageBehavior = false;
            // 
            // firstName
            // 
            this.firstName.Text = "First Name";
            this.firstName.Width = 108;
            // 
            // lastName
            // 
            this.lastName.Text = "Last Name";
            this.lastName.Width = 108;
            // 
            // number
            // 
            this.number.Text = "Number";
            this.number.Width = 116;
            // 
            // email
            // 
            this.email.Text = "Email Address";
            this.email.Width = 116;
            // 
            // listViewOutlookRightClick
            // 
            this.listViewOutlookRightClick.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addToContactsToolStripMenuItem,
            this.deleteToolStripMenuItem});
            this.listViewOutlookRightClick.Name = "listViewRightClick";
            this.listViewOutlookRightClick.Size = new System.Drawing.Size(161, 48);
            // 
            // addToContactsToolStripMenuItem
            // 
            this.addToContactsToolStripMenuItem.Name = "addToContactsToolStripMenuItem";
            this.addToContactsToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.addToContactsToolStripMenuItem.Text = "Add to Contacts";
            this.addToContactsToolStripMenuItem.Click += new System.EventHandler(this.btnAddress_Click);
            // 
            // deleteToolStripMenuItem
            // 
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            this.deleteToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.deleteToolStripMenuItem.Text = "Delete";
            this.deleteToolStripMenuItem.Click += new System.EventHandler(this.deleteToolStripMenuItem_Click);
            // 
            // lstAddress
            // 
            this.lstAddress.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.fName,
            this.lName,
            this.phoneNumber,
            this.emailAddress});
            this.lstAddress.ContextMenuStrip = this.listView2smsRightClick;
            this.lstAddress.FullRowSelect = true;
            this.lstAddress.GridLines = true;
            this.lstAddress.Location = new System.Drawing.Point(6, 19);
            this.lstAddress.Name = "lstAddress";
            this.lstAddress.Size = new System.Drawing.Size(474, 162);
            this.lstAddress.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.lstAddress.TabIndex = 7;
            this.lstAddress.UseCompatibleStateImageBehavior = false;
            this.lstAddress.SelectedIndexChanged += new System.EventHandler(this.lstAddress_SelectedIndexChanged);
            // 
            // fName
            // 
            this.fName.Text = "First Name";
            this.fName.Width = 108;
            // 
            // lName
            // 
            this.lName.Text = "Last Name";
            this.lName.Width = 108;
            // 
            // phoneNumber
            // 
            this.phoneNumber.Text = "Number";
            this.phoneNumber.Width = 116;
            // 
            // emailAddress
            // 
            this.emailAddress.Text = "Email";
            this.emailAddress.Width = 116;
            // 
            // listView2smsRightClick
            // 
            this.listView2smsRightClick.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addToOutlookToolStripMenuItem,
            this.deleteTool2smsContactsPage});
            this.listView2smsRightClick.Name = "listViewRightClick";
            this.listView2smsRightClick.Size = new System.Drawing.Size(157, 48);
            // 
            // addToOutlookToolStripMenuItem
            // 
            this.addToOutlookToolStripMenuItem.Name = "addToOutlookToolStripMenuItem";
            this.addToOutlookToolStripMenuItem.Size = new System.Drawing.Size(156, 22);
            this.addToOutlookToolStripMenuItem.Text = "Add to Outlook";
            this.addToOutlookToolStripMenuItem.Click += new System.EventHandler(this.btnOutlook_Click);
            // 
            // deleteTool2smsContactsPage
            // 
            this.deleteTool2smsContactsPage.Name = "deleteTool2smsContactsPage";
            this.deleteTool2smsContactsPage.Size = new System.Drawing.Size(156, 22);
            this.deleteTool2smsContactsPage.Text = "Delete";
            this.deleteTool2smsContactsPage.Click += new System.EventHandler(this.deleteTool2smsContactsPage_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.lblError);
            this.groupBox1.Controls.Add(this.lstAddress);
            this.groupBox1.Controls.Add(this.btnOutlook);
            this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBox1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(12, 292);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(486, 219);
            this.groupBox1.TabIndex = 8;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "jalnelia Contacts";
            // 
            // lblError
            // 
            this.lblError.AutoSize = true;
            this.lblError.BackColor = System.Drawing.Color.Transparent;
            this.lblError.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblError.ForeColor = System.Drawing.Color.Red;
            this.lblError.Location = new System.Drawing.Point(15, 197);
            this.lblError.Name = "lblError";
            this.lblError.Size = new System.Drawing.Size(83, 13);
            this.lblError.TabIndex = 11;
            this.lblError.Text = "Please select";
            this.lblError.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.Transparent;
            this.groupBox2.Controls.Add(this.lstOutlook);
            this.groupBox2.Controls.Add(this.btnAddress);
            this.groupBox2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBox2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox2.Location = new System.Drawing.Point(12, 64);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(486, 222);
            this.groupBox2.TabIndex = 9;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Outlook Contacts";
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // contacts
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.PowderBlue;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.ClientSize = new System.Drawing.Size(512, 517);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.cboOutlook);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.Name = "contacts";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "jalnelia - Manage Contacts";
            this.Load += new System.EventHandler(this.contacts_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.listViewOutlookRightClick.ResumeLayout(false);
            this.listView2smsRightClick.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem viewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem balanceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem reportsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.Button btnAddress;
        private System.Windows.Forms.Button btnOutlook;
        private System.Windows.Forms.ComboBox cboOutlook;
        private System.Windows.Forms.ListView lstOutlook;
        private System.Windows.Forms.ListView lstAddress;
        private System.Windows.Forms.ColumnHeader firstName;
        private System.Windows.Forms.ColumnHeader lastName;
        private System.Windows.Forms.ColumnHeader number;
        private System.Windows.Forms.ColumnHeader email;
        private System.Windows.Forms.ColumnHeader fName;
        private System.Windows.Forms.ColumnHeader lName;
        private System.Windows.Forms.ColumnHeader phoneNumber;
        private System.Windows.Forms.ColumnHeader emailAddress;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ContextMenuStrip listViewOutlookRightClick;
        private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip listView2smsRightClick;
        private System.Windows.Forms.ToolStripMenuItem deleteTool2smsContactsPage;
        private System.Windows.Forms.ToolStripMenuItem addToContactsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addToOutlookToolStripMenuItem;
        private System.Windows.Forms.Label lblError;
    }
}
