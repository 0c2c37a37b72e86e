namespace WelleTia
{
    partial class frmReminders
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
            this.gReminders = new System.Windows.Forms.DataGridView();
            this.dtTarget = new System.Windows.Forms.DateTimePicker();
            this.txtReminder = new System.Windows.Forms.TextBox();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnDone = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.gReminders)).BeginInit();
            this.SuspendLayout();
            // 
            // gReminders
            // 
            this.gReminders.AllowUserToAddRows = false;
            this.gReminders.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gReminders.ColumnCount = 4;
            this.gReminders.Columns[0].HeaderText = "ID";
            this.gReminders.Columns[0].Visible = false;
            this.gReminders.Columns[1].HeaderText = "Date";
            this.gReminders.Columns[2].HeaderText = "Reminder";
            this.gReminders.Columns[3].HeaderText = "Done";
            this.gReminders.Location = new System.Drawing.Point(12, 12);
            this.gReminders.Name = "gReminders";
            this.gReminders.ReadOnly = true;
            this.gReminders.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gReminders.MultiSelect = false;
            this.gReminders.Size = new System.Drawing.Size(536, 260);
            this.gReminders.TabIndex = 0;
            // 
            // dtTarget
            // 
            this.dtTarget.Location = new System.Drawing.Point(12, 284);
            this.dtTarget.Name = "dtTarget";
            this.dtTarget.Size = new System.Drawing.Size(130, 20);
            this.dtTarget.TabIndex = 1;
            // 
            // txtReminder
            // 
            this.txtReminder.Location = new System.Drawing.Point(150, 284);
            this.txtReminder.Name = "txtReminder";
            this.txtReminder.Size = new System.Drawing.Size(398, 20);
            this.txtReminder.TabIndex = 2;
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(12, 316);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(100, 28);
            this.btnAdd.TabIndex = 3;
            this.btnAdd.Text = "Add";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnDone
            // 
            this.btnDone.Location = new System.Drawing.Point(120, 316);
            this.btnDone.Name = "btnDone";
            this.btnDone.Size = new System.Drawing.Size(100, 28);
            this.btnDone.TabIndex = 4;
            this.btnDone.Text = "Done";
            this.btnDone.UseVisualStyleBackColor = true;
            this.btnDone.Click += new System.EventHandler(this.btnDone_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(228, 316);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(100, 28);
            this.btnDelete.TabIndex = 5;
            this.btnDelete.Text = "Delete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(448, 316);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 28);
            this.btnClose.TabIndex = 6;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmReminders
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(560, 380);
            this.Controls.Add(this.gReminders);
            this.Controls.Add(this.dtTarget);
            this.Controls.Add(this.txtReminder);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnDone);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmReminders";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Reminders";
            ((System.ComponentModel.ISupportInitialize)(this.gReminders)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.DataGridView gReminders;
        private System.Windows.Forms.DateTimePicker dtTarget;
        private System.Windows.Forms.TextBox txtReminder;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnDone;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnClose;
    }
}
