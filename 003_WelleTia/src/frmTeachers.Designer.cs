namespace WelleTia
{
    partial class frmTeachers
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
            this.lblAction = new System.Windows.Forms.Label();
            this.gTeachers = new System.Windows.Forms.DataGridView();
            this.txtTeacher = new System.Windows.Forms.TextBox();
            this.btnAdd = new System.Windows.Forms.Button();
            this.cClass = new System.Windows.Forms.ComboBox();
            this.btnAssign = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.gTeachers)).BeginInit();
            this.SuspendLayout();
            // 
            // lblAction
            // 
            this.lblAction.Location = new System.Drawing.Point(12, 9);
            this.lblAction.Name = "lblAction";
            this.lblAction.Size = new System.Drawing.Size(396, 24);
            this.lblAction.TabIndex = 0;
            this.lblAction.Text = "Teachers";
            // 
            // gTeachers
            // 
            this.gTeachers.AllowUserToAddRows = false;
            this.gTeachers.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gTeachers.ColumnCount = 2;
            this.gTeachers.Columns[0].HeaderText = "ID";
            this.gTeachers.Columns[0].Visible = false;
            this.gTeachers.Columns[1].HeaderText = "Teacher";
            this.gTeachers.Location = new System.Drawing.Point(12, 40);
            this.gTeachers.Name = "gTeachers";
            this.gTeachers.ReadOnly = true;
            this.gTeachers.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gTeachers.MultiSelect = false;
            this.gTeachers.Size = new System.Drawing.Size(396, 240);
            this.gTeachers.TabIndex = 1;
            // 
            // txtTeacher
            // 
            this.txtTeacher.Location = new System.Drawing.Point(12, 292);
            this.txtTeacher.Name = "txtTeacher";
            this.txtTeacher.Size = new System.Drawing.Size(288, 20);
            this.txtTeacher.TabIndex = 2;
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(308, 290);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(100, 24);
            this.btnAdd.TabIndex = 3;
            this.btnAdd.Text = "Add";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // cClass
            // 
            this.cClass.Location = new System.Drawing.Point(12, 324);
            this.cClass.Name = "cClass";
            this.cClass.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cClass.Size = new System.Drawing.Size(288, 21);
            this.cClass.TabIndex = 4;
            // 
            // btnAssign
            // 
            this.btnAssign.Location = new System.Drawing.Point(308, 322);
            this.btnAssign.Name = "btnAssign";
            this.btnAssign.Size = new System.Drawing.Size(100, 24);
            this.btnAssign.TabIndex = 5;
            this.btnAssign.Text = "Give class";
            this.btnAssign.UseVisualStyleBackColor = true;
            this.btnAssign.Click += new System.EventHandler(this.btnAssign_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(12, 358);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(100, 28);
            this.btnDelete.TabIndex = 6;
            this.btnDelete.Text = "Delete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(308, 358);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 28);
            this.btnClose.TabIndex = 7;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmTeachers
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(420, 400);
            this.Controls.Add(this.lblAction);
            this.Controls.Add(this.gTeachers);
            this.Controls.Add(this.txtTeacher);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.cClass);
            this.Controls.Add(this.btnAssign);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmTeachers";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Teachers";
            ((System.ComponentModel.ISupportInitialize)(this.gTeachers)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label lblAction;
        private System.Windows.Forms.DataGridView gTeachers;
        private System.Windows.Forms.TextBox txtTeacher;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.ComboBox cClass;
        private System.Windows.Forms.Button btnAssign;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnClose;
    }
}
