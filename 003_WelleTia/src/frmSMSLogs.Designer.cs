namespace WelleTia
{
    partial class frmSMSLogs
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
            this.gLogs = new System.Windows.Forms.DataGridView();
            this.lblTotal = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.gLogs)).BeginInit();
            this.SuspendLayout();
            // 
            // gLogs
            // 
            this.gLogs.AllowUserToAddRows = false;
            this.gLogs.AllowUserToDeleteRows = false;
            this.gLogs.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gLogs.ColumnCount = 5;
            this.gLogs.Columns[0].Name = "Date";
            this.gLogs.Columns[1].Name = "ACC";
            this.gLogs.Columns[2].Name = "Name";
            this.gLogs.Columns[3].Name = "Cell";
            this.gLogs.Columns[4].Name = "Message";
            this.gLogs.Columns[4].Width = 400;
            this.gLogs.Location = new System.Drawing.Point(12, 12);
            this.gLogs.Name = "gLogs";
            this.gLogs.ReadOnly = true;
            this.gLogs.Size = new System.Drawing.Size(776, 390);
            this.gLogs.TabIndex = 0;
            // 
            // lblTotal
            // 
            this.lblTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblTotal.AutoSize = true;
            this.lblTotal.Location = new System.Drawing.Point(12, 418);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Text = "0 messages";
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Location = new System.Drawing.Point(703, 412);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(85, 27);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmSMSLogs
            // 
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.gLogs);
            this.Controls.Add(this.lblTotal);
            this.Controls.Add(this.btnClose);
            this.Name = "frmSMSLogs";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "SMS logs";
            ((System.ComponentModel.ISupportInitialize)(this.gLogs)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.DataGridView gLogs;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.Button btnClose;
    }
}
