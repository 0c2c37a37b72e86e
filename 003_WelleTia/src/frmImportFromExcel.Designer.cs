namespace WelleTia
{
    partial class frmImportFromExcel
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
            this.lblFN = new System.Windows.Forms.Label();
            this.txtFN = new System.Windows.Forms.TextBox();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.lblSheet = new System.Windows.Forms.Label();
            this.txtSheet = new System.Windows.Forms.TextBox();
            this.lblStatus = new System.Windows.Forms.Label();
            this.btnImport = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblFN
            // 
            this.lblFN.Location = new System.Drawing.Point(12, 15);
            this.lblFN.Name = "lblFN";
            this.lblFN.Size = new System.Drawing.Size(80, 20);
            this.lblFN.TabIndex = 0;
            this.lblFN.Text = "Workbook";
            // 
            // txtFN
            // 
            this.txtFN.Location = new System.Drawing.Point(100, 12);
            this.txtFN.Name = "txtFN";
            this.txtFN.Size = new System.Drawing.Size(320, 20);
            this.txtFN.TabIndex = 1;
            // 
            // btnBrowse
            // 
            this.btnBrowse.Location = new System.Drawing.Point(428, 10);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(80, 24);
            this.btnBrowse.TabIndex = 2;
            this.btnBrowse.Text = "Browse";
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // lblSheet
            // 
            this.lblSheet.Location = new System.Drawing.Point(12, 47);
            this.lblSheet.Name = "lblSheet";
            this.lblSheet.Size = new System.Drawing.Size(80, 20);
            this.lblSheet.TabIndex = 3;
            this.lblSheet.Text = "Sheet";
            // 
            // txtSheet
            // 
            this.txtSheet.Location = new System.Drawing.Point(100, 44);
            this.txtSheet.Name = "txtSheet";
            this.txtSheet.Size = new System.Drawing.Size(160, 20);
            this.txtSheet.TabIndex = 4;
            this.txtSheet.Text = "Sheet1";
            // 
            // lblStatus
            // 
            this.lblStatus.Location = new System.Drawing.Point(12, 80);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(496, 40);
            this.lblStatus.TabIndex = 5;
            this.lblStatus.Text = "Columns: family, parent, cell, e-mail, child, surname, birthday, gender, class (row 1: headings)";
            // 
            // btnImport
            // 
            this.btnImport.Location = new System.Drawing.Point(300, 156);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(100, 28);
            this.btnImport.TabIndex = 6;
            this.btnImport.Text = "Import";
            this.btnImport.UseVisualStyleBackColor = true;
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(408, 156);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 28);
            this.btnClose.TabIndex = 7;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmImportFromExcel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(520, 200);
            this.Controls.Add(this.lblFN);
            this.Controls.Add(this.txtFN);
            this.Controls.Add(this.btnBrowse);
            this.Controls.Add(this.lblSheet);
            this.Controls.Add(this.txtSheet);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.btnImport);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmImportFromExcel";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Import families and children from a workbook";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label lblFN;
        private System.Windows.Forms.TextBox txtFN;
        private System.Windows.Forms.Button btnBrowse;
        private System.Windows.Forms.Label lblSheet;
        private System.Windows.Forms.TextBox txtSheet;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Button btnImport;
        private System.Windows.Forms.Button btnClose;
    }
}
