namespace WelleTia
{
    partial class frmInbox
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmInbox));
            this.gInbox = new System.Windows.Forms.DataGridView();
            this.lblProgress = new System.Windows.Forms.Label();
            this.webMessage = new System.Windows.Forms.WebBrowser();
            this.lblAction = new System.Windows.Forms.Label();
            this.AStstrip = new System.Windows.Forms.ToolStrip();
            this.tsReadEmailMessages = new System.Windows.Forms.ToolStripButton();
            this.tsDelete = new System.Windows.Forms.ToolStripButton();
            this.tsDeleteSelected = new System.Windows.Forms.ToolStripButton();
            this.tsExcel = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.tsExit = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.gInbox)).BeginInit();
            this.AStstrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // gInbox
            // 
            this.gInbox.AllowUserToAddRows = false;
            this.gInbox.AllowUserToDeleteRows = false;
            this.gInbox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gInbox.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gInbox.Location = new System.Drawing.Point(12, 129);
            this.gInbox.Name = "gInbox";
            this.gInbox.ReadOnly = true;
            this.gInbox.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gInbox.Size = new System.Drawing.Size(272, 349);
            this.gInbox.TabIndex = 29;
            this.gInbox.Click += new System.EventHandler(this.gInbox_Click);
            // 
            // lblProgress
            // 
            this.lblProgress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblProgress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblProgress.Location = new System.Drawing.Point(12, 92);
            this.lblProgress.Name = "lblProgress";
            this.lblProgress.Size = new System.Drawing.Size(802, 25);
            this.lblProgress.TabIndex = 33;
            this.lblProgress.Text = "lblProgress";
            this.lblProgress.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // webMessage
            // 
            this.webMessage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.webMessage.Location = new System.Drawing.Point(293, 129);
            this.webMessage.MinimumSize = new System.Drawing.Size(20, 20);
            this.webMessage.Name = "webMessage";
            this.webMessage.Size = new System.Drawing.Size(521, 349);
            this.webMessage.TabIndex = 35;
            // 
            // lblAction
            // 
            this.lblAction.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblAction.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(208)))), ((int)(((byte)(241)))));
            this.lblAction.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblAction.Font = new System.Drawing.Font("Calibri", 16F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAction.Location = new System.Drawing.Point(12, 50);
            this.lblAction.Name = "lblAction";
            this.lblAction.Size = new System.Drawing.Size(802, 28);
            this.lblAction.TabIndex = 57;
            this.lblAction.Text = "lblAction";
            this.lblAction.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // AStstrip
            // 
            this.AStstrip.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.AStstrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsReadEmailMessages,
            this.tsDelete,
            this.tsDeleteSelected,
            this.tsExcel,
            this.toolStripSeparator1,
            this.toolStripLabel1,
            this.tsExit});
            this.AStstrip.Location = new System.Drawing.Point(0, 0);
            this.AStstrip.Name = "AStstrip";
            this.AStstrip.Size = new System.Drawing.Size(835, 39);
            this.AStstrip.TabIndex = 59;
            this.AStstrip.Text = "toolStrip1";
            // 
            // tsReadEmailMessages
            // 
            this.tsReadEmailMessages.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsReadEmailMessages.Image = ((System.Drawing.Image)(resources.GetObject("tsReadEmailMessages.Image")));
            this.tsReadEmailMessages.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsReadEmailMessages.Name = "tsReadEmailMessages";
            this.tsReadEmailMessages.Size = new System.Drawing.Size(36, 36);
            this.tsReadEmailMessages.Text = "toolStripButton1";
            this.tsReadEmailMessages.ToolTipText = "Read the inbox messages";
            this.tsReadEmailMessages.Click += new System.EventHandler(this.tsReadEmailMessages_Click);
            // 
            // tsDelete
            // 
            this.tsDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsDelete.Image = ((System.Drawing.Image)(resources.GetObject("tsDelete.Image")));
            this.tsDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsDelete.Name = "tsDelete";
            this.tsDelete.Size = new System.Drawing.Size(36, 36);
            this.tsDelete.Text = "toolStripButton1";
            this.tsDelete.ToolTipText = "Delete all messages in the Inbox";
            this.tsDelete.Click += new System.EventHandler(this.tsDelete_Click);
            // 
            // tsDeleteSelected
            // 
            this.tsDeleteSelected.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsDeleteSelected.Name = "tsDeleteSelected";
            this.tsDeleteSelected.Size = new System.Drawing.Size(90, 36);
            this.tsDeleteSelected.Text = "Delete selected";
            this.tsDeleteSelected.ToolTipText = "Delete the selected messages in the Inbox";
            this.tsDeleteSelected.Click += new System.EventHandler(this.btnDeleteMails_Click);
            // 
            // tsExcel
            // 
            this.tsExcel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsExcel.Image = ((System.Drawing.Image)(resources.GetObject("tsExcel.Image")));
            this.tsExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsExcel.Name = "tsExcel";
            this.tsExcel.Size = new System.Drawing.Size(36, 36);
            this.tsExcel.Text = "toolStripButton1";
            this.tsExcel.ToolTipText = "Open data in Excel";
            this.tsExcel.Click += new System.EventHandler(this.tsExcel_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 39);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(28, 36);
            this.toolStripLabel1.Text = "       ";
            this.toolStripLabel1.ToolTipText = "Exit";
            // 
            // tsExit
            // 
            this.tsExit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsExit.Image = ((System.Drawing.Image)(resources.GetObject("tsExit.Image")));
            this.tsExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsExit.Name = "tsExit";
            this.tsExit.Size = new System.Drawing.Size(36, 36);
            this.tsExit.ToolTipText = "Return to main form";
            this.tsExit.Click += new System.EventHandler(this.tsExit_Click);
            // 
            // frmInbox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(835, 490);
            this.Controls.Add(this.AStstrip);
            this.Controls.Add(this.lblAction);
            this.Controls.Add(this.webMessage);
            this.Controls.Add(this.lblProgress);
            this.Controls.Add(this.gInbox);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmInbox";
            this.Text = "Mailbox Inbox Management";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmInbox_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.gInbox)).EndInit();
            this.AStstrip.ResumeLayout(false);
            this.AStstrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.DataGridView gInbox;
        private System.Windows.Forms.Label lblProgress;
        private System.Windows.Forms.WebBrowser webMessage;
        private System.Windows.Forms.Label lblAction;
        private System.Windows.Forms.ToolStrip AStstrip;
        private System.Windows.Forms.ToolStripButton tsReadEmailMessages;
        private System.Windows.Forms.ToolStripButton tsDelete;
        private System.Windows.Forms.ToolStripButton tsDeleteSelected;
        private System.Windows.Forms.ToolStripButton tsExcel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripButton tsExit;
    }
}
