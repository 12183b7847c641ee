namespace CommonFiles
{
    partial class report
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lstReport = new System.Windows.Forms.ListView();
            this.number = new System.Windows.Forms.ColumnHeader();
            this.message = new System.Windows.Forms.ColumnHeader();
            this.time = new System.Windows.Forms.ColumnHeader();
            this.lblResult = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lstReport
            // 
            this.lstReport.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.number,
            this.message,
            this.time});
            this.lstReport.FullRowSelect = true;
            this.lstReport.GridLines = true;
            this.lstReport.Location = new System.Drawing.Point(12, 12);
            this.lstReport.Name = "lstReport";
            this.lstReport.Size = new System.Drawing.Size(460, 200);
            this.lstReport.TabIndex = 0;
            this.lstReport.View = System.Windows.Forms.View.Details;
            // 
            // number
            // 
            this.number.Text = "Number";
            this.number.Width = 110;
            // 
            // message
            // 
            this.message.Text = "Message";
            this.message.Width = 210;
            // 
            // time
            // 
            this.time.Text = "Time";
            this.time.Width = 130;
            // 
            // lblResult
            // 
            this.lblResult.AutoSize = true;
            this.lblResult.Location = new System.Drawing.Point(12, 220);
            this.lblResult.Name = "lblResult";
            // 
            // report
            // 
            this.ClientSize = new System.Drawing.Size(484, 245);
            this.Controls.Add(this.lstReport);
            this.Controls.Add(this.lblResult);
            this.MaximizeBox = false;
            this.Name = "report";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "jalnelia - Reports";
            this.Load += new System.EventHandler(this.report_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ListView lstReport;
        private System.Windows.Forms.ColumnHeader number;
        private System.Windows.Forms.ColumnHeader message;
        private System.Windows.Forms.ColumnHeader time;
        private System.Windows.Forms.Label lblResult;
    }
}
