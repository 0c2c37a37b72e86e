namespace WelleTia
{
    partial class frmSpecialReports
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
            this.cCat = new System.Windows.Forms.ComboBox();
            this.dpFrom = new System.Windows.Forms.DateTimePicker();
            this.dpTo = new System.Windows.Forms.DateTimePicker();
            this.btnPreview = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // cCat
            // 
            this.cCat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cCat.Location = new System.Drawing.Point(12, 12);
            this.cCat.Name = "cCat";
            this.cCat.Size = new System.Drawing.Size(310, 21);
            this.cCat.TabIndex = 0;
            // 
            // dpFrom
            // 
            this.dpFrom.Location = new System.Drawing.Point(12, 45);
            this.dpFrom.Name = "dpFrom";
            this.dpFrom.Size = new System.Drawing.Size(150, 20);
            this.dpFrom.TabIndex = 1;
            // 
            // dpTo
            // 
            this.dpTo.Location = new System.Drawing.Point(172, 45);
            this.dpTo.Name = "dpTo";
            this.dpTo.Size = new System.Drawing.Size(150, 20);
            this.dpTo.TabIndex = 2;
            // 
            // btnPreview
            // 
            this.btnPreview.Location = new System.Drawing.Point(202, 78);
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Size = new System.Drawing.Size(120, 30);
            this.btnPreview.TabIndex = 3;
            this.btnPreview.Text = "Preview";
            this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
            // 
            // frmSpecialReports
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(334, 120);
            this.Controls.Add(this.cCat);
            this.Controls.Add(this.dpFrom);
            this.Controls.Add(this.dpTo);
            this.Controls.Add(this.btnPreview);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "frmSpecialReports";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Special Financial Reports";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ComboBox cCat;
        private System.Windows.Forms.DateTimePicker dpFrom;
        private System.Windows.Forms.DateTimePicker dpTo;
        private System.Windows.Forms.Button btnPreview;
    }
}
