namespace WelleTia
{
    partial class frmEmailLOGS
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
            this.gLogs = new System.Windows.Forms.DataGridView();
            this.txtBody = new System.Windows.Forms.TextBox();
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
            this.gLogs.Location = new System.Drawing.Point(12, 12);
            this.gLogs.Name = "gLogs";
            this.gLogs.ReadOnly = true;
            this.gLogs.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gLogs.Size = new System.Drawing.Size(760, 300);
            this.gLogs.TabIndex = 0;
            this.gLogs.SelectionChanged += new System.EventHandler(this.gLogs_SelectionChanged);
            // 
            // txtBody
            // 
            this.txtBody.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBody.Location = new System.Drawing.Point(12, 320);
            this.txtBody.Multiline = true;
            this.txtBody.Name = "txtBody";
            this.txtBody.ReadOnly = true;
            this.txtBody.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtBody.Size = new System.Drawing.Size(760, 130);
            this.txtBody.TabIndex = 1;
            // 
            // frmEmailLOGS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 462);
            this.Controls.Add(this.gLogs);
            this.Controls.Add(this.txtBody);
            this.Name = "frmEmailLOGS";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Email logs";
            ((System.ComponentModel.ISupportInitialize)(this.gLogs)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.DataGridView gLogs;
        private System.Windows.Forms.TextBox txtBody;
    }
}
