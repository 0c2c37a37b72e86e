namespace WelleTia
{
    partial class frmCatSummary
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCatSummary));
            this.gSummary = new System.Windows.Forms.DataGridView();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.exportToExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pDetail = new System.Windows.Forms.Panel();
            this.lDetail = new System.Windows.Forms.ListBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.lblDetails = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.gSummary)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.pDetail.SuspendLayout();
            this.SuspendLayout();
            // 
            // gSummary
            // 
            this.gSummary.AllowUserToAddRows = false;
            this.gSummary.AllowUserToDeleteRows = false;
            this.gSummary.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gSummary.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gSummary.Location = new System.Drawing.Point(12, 39);
            this.gSummary.MultiSelect = false;
            this.gSummary.Name = "gSummary";
            this.gSummary.ReadOnly = true;
            this.gSummary.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gSummary.Size = new System.Drawing.Size(636, 308);
            this.gSummary.TabIndex = 29;
            this.gSummary.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gSummary_CellDoubleClick);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exportToExcelToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(660, 24);
            this.menuStrip1.TabIndex = 30;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // exportToExcelToolStripMenuItem
            // 
            this.exportToExcelToolStripMenuItem.Name = "exportToExcelToolStripMenuItem";
            this.exportToExcelToolStripMenuItem.Size = new System.Drawing.Size(95, 20);
            this.exportToExcelToolStripMenuItem.Text = "Export to Excel";
            this.exportToExcelToolStripMenuItem.Click += new System.EventHandler(this.exportToExcelToolStripMenuItem_Click);
            // 
            // pDetail
            // 
            this.pDetail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pDetail.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pDetail.Controls.Add(this.lblDetails);
            this.pDetail.Controls.Add(this.lDetail);
            this.pDetail.Location = new System.Drawing.Point(250, 74);
            this.pDetail.Name = "pDetail";
            this.pDetail.Size = new System.Drawing.Size(388, 259);
            this.pDetail.TabIndex = 31;
            this.pDetail.Visible = false;
            this.pDetail.Click += new System.EventHandler(this.pDetail_Click);
            this.pDetail.DoubleClick += new System.EventHandler(this.pDetail_DoubleClick);
            // 
            // lDetail
            // 
            this.lDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lDetail.FormattingEnabled = true;
            this.lDetail.Location = new System.Drawing.Point(17, 28);
            this.lDetail.Name = "lDetail";
            this.lDetail.Size = new System.Drawing.Size(351, 199);
            this.lDetail.TabIndex = 0;
            this.toolTip1.SetToolTip(this.lDetail, "Double click to view statement");
            this.lDetail.DoubleClick += new System.EventHandler(this.lDetail_DoubleClick);
            // 
            // lblDetails
            // 
            this.lblDetails.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDetails.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblDetails.Location = new System.Drawing.Point(17, 8);
            this.lblDetails.Name = "lblDetails";
            this.lblDetails.Size = new System.Drawing.Size(351, 17);
            this.lblDetails.TabIndex = 1;
            this.lblDetails.Text = "lblDetails";
            this.lblDetails.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // frmCatSummary
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(660, 359);
            this.Controls.Add(this.pDetail);
            this.Controls.Add(this.gSummary);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "frmCatSummary";
            this.Text = "School Summary Report";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmCatSummary_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.gSummary)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.pDetail.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.DataGridView gSummary;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem exportToExcelToolStripMenuItem;
        private System.Windows.Forms.Panel pDetail;
        private System.Windows.Forms.ListBox lDetail;
        private System.Windows.Forms.Label lblDetails;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
