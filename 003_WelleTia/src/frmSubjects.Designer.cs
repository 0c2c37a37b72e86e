namespace WelleTia
{
    partial class frmSubjects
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
            this.gGrades = new System.Windows.Forms.DataGridView();
            this.gSubjects = new System.Windows.Forms.DataGridView();
            this.txtGrade = new System.Windows.Forms.TextBox();
            this.txtLevel = new System.Windows.Forms.TextBox();
            this.btnAddGrade = new System.Windows.Forms.Button();
            this.btnDeleteGrade = new System.Windows.Forms.Button();
            this.txtSubject = new System.Windows.Forms.TextBox();
            this.txtPeriods = new System.Windows.Forms.TextBox();
            this.btnAddSubject = new System.Windows.Forms.Button();
            this.btnDeleteSubject = new System.Windows.Forms.Button();
            this.cClass = new System.Windows.Forms.ComboBox();
            this.btnAssign = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.gGrades)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gSubjects)).BeginInit();
            this.SuspendLayout();
            // 
            // lblAction
            // 
            this.lblAction.Location = new System.Drawing.Point(12, 9);
            this.lblAction.Name = "lblAction";
            this.lblAction.Size = new System.Drawing.Size(616, 24);
            this.lblAction.TabIndex = 0;
            this.lblAction.Text = "Grades and their subjects";
            // 
            // gGrades
            // 
            this.gGrades.AllowUserToAddRows = false;
            this.gGrades.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gGrades.ColumnCount = 3;
            this.gGrades.Columns[0].HeaderText = "ID";
            this.gGrades.Columns[0].Visible = false;
            this.gGrades.Columns[1].HeaderText = "Grade";
            this.gGrades.Columns[2].HeaderText = "Level";
            this.gGrades.Location = new System.Drawing.Point(12, 40);
            this.gGrades.Name = "gGrades";
            this.gGrades.ReadOnly = true;
            this.gGrades.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gGrades.MultiSelect = false;
            this.gGrades.SelectionChanged += new System.EventHandler(this.gGrades_SelectionChanged);
            this.gGrades.Size = new System.Drawing.Size(300, 250);
            this.gGrades.TabIndex = 1;
            // 
            // gSubjects
            // 
            this.gSubjects.AllowUserToAddRows = false;
            this.gSubjects.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gSubjects.ColumnCount = 3;
            this.gSubjects.Columns[0].HeaderText = "ID";
            this.gSubjects.Columns[0].Visible = false;
            this.gSubjects.Columns[1].HeaderText = "Subject";
            this.gSubjects.Columns[2].HeaderText = "Periods";
            this.gSubjects.Location = new System.Drawing.Point(328, 40);
            this.gSubjects.Name = "gSubjects";
            this.gSubjects.ReadOnly = true;
            this.gSubjects.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gSubjects.MultiSelect = false;
            this.gSubjects.Size = new System.Drawing.Size(300, 250);
            this.gSubjects.TabIndex = 2;
            // 
            // txtGrade
            // 
            this.txtGrade.Location = new System.Drawing.Point(12, 300);
            this.txtGrade.Name = "txtGrade";
            this.txtGrade.Size = new System.Drawing.Size(180, 20);
            this.txtGrade.TabIndex = 3;
            // 
            // txtLevel
            // 
            this.txtLevel.Location = new System.Drawing.Point(200, 300);
            this.txtLevel.Name = "txtLevel";
            this.txtLevel.Size = new System.Drawing.Size(50, 20);
            this.txtLevel.TabIndex = 4;
            // 
            // btnAddGrade
            // 
            this.btnAddGrade.Location = new System.Drawing.Point(12, 328);
            this.btnAddGrade.Name = "btnAddGrade";
            this.btnAddGrade.Size = new System.Drawing.Size(100, 24);
            this.btnAddGrade.TabIndex = 5;
            this.btnAddGrade.Text = "Add grade";
            this.btnAddGrade.UseVisualStyleBackColor = true;
            this.btnAddGrade.Click += new System.EventHandler(this.btnAddGrade_Click);
            // 
            // btnDeleteGrade
            // 
            this.btnDeleteGrade.Location = new System.Drawing.Point(120, 328);
            this.btnDeleteGrade.Name = "btnDeleteGrade";
            this.btnDeleteGrade.Size = new System.Drawing.Size(100, 24);
            this.btnDeleteGrade.TabIndex = 6;
            this.btnDeleteGrade.Text = "Delete grade";
            this.btnDeleteGrade.UseVisualStyleBackColor = true;
            this.btnDeleteGrade.Click += new System.EventHandler(this.btnDeleteGrade_Click);
            // 
            // txtSubject
            // 
            this.txtSubject.Location = new System.Drawing.Point(328, 300);
            this.txtSubject.Name = "txtSubject";
            this.txtSubject.Size = new System.Drawing.Size(180, 20);
            this.txtSubject.TabIndex = 7;
            // 
            // txtPeriods
            // 
            this.txtPeriods.Location = new System.Drawing.Point(516, 300);
            this.txtPeriods.Name = "txtPeriods";
            this.txtPeriods.Size = new System.Drawing.Size(50, 20);
            this.txtPeriods.TabIndex = 8;
            // 
            // btnAddSubject
            // 
            this.btnAddSubject.Location = new System.Drawing.Point(328, 328);
            this.btnAddSubject.Name = "btnAddSubject";
            this.btnAddSubject.Size = new System.Drawing.Size(100, 24);
            this.btnAddSubject.TabIndex = 9;
            this.btnAddSubject.Text = "Add subject";
            this.btnAddSubject.UseVisualStyleBackColor = true;
            this.btnAddSubject.Click += new System.EventHandler(this.btnAddSubject_Click);
            // 
            // btnDeleteSubject
            // 
            this.btnDeleteSubject.Location = new System.Drawing.Point(436, 328);
            this.btnDeleteSubject.Name = "btnDeleteSubject";
            this.btnDeleteSubject.Size = new System.Drawing.Size(110, 24);
            this.btnDeleteSubject.TabIndex = 10;
            this.btnDeleteSubject.Text = "Delete subject";
            this.btnDeleteSubject.UseVisualStyleBackColor = true;
            this.btnDeleteSubject.Click += new System.EventHandler(this.btnDeleteSubject_Click);
            // 
            // cClass
            // 
            this.cClass.Location = new System.Drawing.Point(12, 372);
            this.cClass.Name = "cClass";
            this.cClass.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cClass.Size = new System.Drawing.Size(180, 21);
            this.cClass.TabIndex = 11;
            // 
            // btnAssign
            // 
            this.btnAssign.Location = new System.Drawing.Point(200, 370);
            this.btnAssign.Name = "btnAssign";
            this.btnAssign.Size = new System.Drawing.Size(150, 24);
            this.btnAssign.TabIndex = 12;
            this.btnAssign.Text = "Give grade to class";
            this.btnAssign.UseVisualStyleBackColor = true;
            this.btnAssign.Click += new System.EventHandler(this.btnAssign_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(528, 370);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 28);
            this.btnClose.TabIndex = 13;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmSubjects
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(640, 420);
            this.Controls.Add(this.lblAction);
            this.Controls.Add(this.gGrades);
            this.Controls.Add(this.gSubjects);
            this.Controls.Add(this.txtGrade);
            this.Controls.Add(this.txtLevel);
            this.Controls.Add(this.btnAddGrade);
            this.Controls.Add(this.btnDeleteGrade);
            this.Controls.Add(this.txtSubject);
            this.Controls.Add(this.txtPeriods);
            this.Controls.Add(this.btnAddSubject);
            this.Controls.Add(this.btnDeleteSubject);
            this.Controls.Add(this.cClass);
            this.Controls.Add(this.btnAssign);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSubjects";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Subjects";
            ((System.ComponentModel.ISupportInitialize)(this.gGrades)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gSubjects)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label lblAction;
        private System.Windows.Forms.DataGridView gGrades;
        private System.Windows.Forms.DataGridView gSubjects;
        private System.Windows.Forms.TextBox txtGrade;
        private System.Windows.Forms.TextBox txtLevel;
        private System.Windows.Forms.Button btnAddGrade;
        private System.Windows.Forms.Button btnDeleteGrade;
        private System.Windows.Forms.TextBox txtSubject;
        private System.Windows.Forms.TextBox txtPeriods;
        private System.Windows.Forms.Button btnAddSubject;
        private System.Windows.Forms.Button btnDeleteSubject;
        private System.Windows.Forms.ComboBox cClass;
        private System.Windows.Forms.Button btnAssign;
        private System.Windows.Forms.Button btnClose;
    }
}
