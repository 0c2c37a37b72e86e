namespace WelleTia
{
    partial class frmQuickLoad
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
            this.dpDate = new System.Windows.Forms.DateTimePicker();
            this.cCat = new System.Windows.Forms.ComboBox();
            this.txtComment = new System.Windows.Forms.TextBox();
            this.gLoad = new System.Windows.Forms.DataGridView();
            this.btnUpload = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.gLoad)).BeginInit();
            this.SuspendLayout();
            // 
            // dpDate
            // 
            this.dpDate.Location = new System.Drawing.Point(12, 12);
            this.dpDate.Name = "dpDate";
            this.dpDate.Size = new System.Drawing.Size(150, 20);
            this.dpDate.TabIndex = 0;
            // 
            // cCat
            // 
            this.cCat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cCat.Location = new System.Drawing.Point(172, 12);
            this.cCat.Name = "cCat";
            this.cCat.Size = new System.Drawing.Size(140, 21);
            this.cCat.TabIndex = 1;
            // 
            // txtComment
            // 
            this.txtComment.Location = new System.Drawing.Point(322, 12);
            this.txtComment.MaxLength = 75;
            this.txtComment.Name = "txtComment";
            this.txtComment.Size = new System.Drawing.Size(256, 20);
            this.txtComment.TabIndex = 2;
            // 
            // gLoad
            // 
            this.gLoad.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gLoad.Location = new System.Drawing.Point(12, 45);
            this.gLoad.Name = "gLoad";
            this.gLoad.Size = new System.Drawing.Size(566, 300);
            this.gLoad.TabIndex = 3;
            this.gLoad.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.gLoad_CellEndEdit);
            // 
            // btnUpload
            // 
            this.btnUpload.Location = new System.Drawing.Point(458, 355);
            this.btnUpload.Name = "btnUpload";
            this.btnUpload.Size = new System.Drawing.Size(120, 30);
            this.btnUpload.TabIndex = 4;
            this.btnUpload.Text = "Upload";
            this.btnUpload.Click += new System.EventHandler(this.btnUpload_Click);
            // 
            // frmQuickLoad
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(590, 395);
            this.Controls.Add(this.dpDate);
            this.Controls.Add(this.cCat);
            this.Controls.Add(this.txtComment);
            this.Controls.Add(this.gLoad);
            this.Controls.Add(this.btnUpload);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "frmQuickLoad";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Quick Financials Upload";
            ((System.ComponentModel.ISupportInitialize)(this.gLoad)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.DateTimePicker dpDate;
        private System.Windows.Forms.ComboBox cCat;
        private System.Windows.Forms.TextBox txtComment;
        private System.Windows.Forms.DataGridView gLoad;
        private System.Windows.Forms.Button btnUpload;
    }
}
