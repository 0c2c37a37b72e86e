namespace WelleTia
{
    partial class frmWaiting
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
            this.gWaiting = new System.Windows.Forms.DataGridView();
            this.txtCName = new System.Windows.Forms.TextBox();
            this.dtBirthday = new System.Windows.Forms.DateTimePicker();
            this.txtParent = new System.Windows.Forms.TextBox();
            this.txtCell = new System.Windows.Forms.TextBox();
            this.txtNote = new System.Windows.Forms.TextBox();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.gWaiting)).BeginInit();
            this.SuspendLayout();
            // 
            // lblAction
            // 
            this.lblAction.Location = new System.Drawing.Point(12, 9);
            this.lblAction.Name = "lblAction";
            this.lblAction.Size = new System.Drawing.Size(616, 24);
            this.lblAction.TabIndex = 0;
            this.lblAction.Text = "Waiting list";
            // 
            // gWaiting
            // 
            this.gWaiting.AllowUserToAddRows = false;
            this.gWaiting.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gWaiting.ColumnCount = 7;
            this.gWaiting.Columns[0].HeaderText = "ID";
            this.gWaiting.Columns[0].Visible = false;
            this.gWaiting.Columns[1].HeaderText = "Entered";
            this.gWaiting.Columns[2].HeaderText = "Child";
            this.gWaiting.Columns[3].HeaderText = "Birthday";
            this.gWaiting.Columns[4].HeaderText = "Parent";
            this.gWaiting.Columns[5].HeaderText = "Cell";
            this.gWaiting.Columns[6].HeaderText = "Note";
            this.gWaiting.Location = new System.Drawing.Point(12, 40);
            this.gWaiting.Name = "gWaiting";
            this.gWaiting.ReadOnly = true;
            this.gWaiting.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gWaiting.MultiSelect = false;
            this.gWaiting.Size = new System.Drawing.Size(616, 250);
            this.gWaiting.TabIndex = 1;
            // 
            // txtCName
            // 
            this.txtCName.Location = new System.Drawing.Point(12, 300);
            this.txtCName.Name = "txtCName";
            this.txtCName.Size = new System.Drawing.Size(180, 20);
            this.txtCName.TabIndex = 2;
            // 
            // dtBirthday
            // 
            this.dtBirthday.Location = new System.Drawing.Point(200, 300);
            this.dtBirthday.Name = "dtBirthday";
            this.dtBirthday.Size = new System.Drawing.Size(120, 20);
            this.dtBirthday.TabIndex = 3;
            // 
            // txtParent
            // 
            this.txtParent.Location = new System.Drawing.Point(328, 300);
            this.txtParent.Name = "txtParent";
            this.txtParent.Size = new System.Drawing.Size(150, 20);
            this.txtParent.TabIndex = 4;
            // 
            // txtCell
            // 
            this.txtCell.Location = new System.Drawing.Point(486, 300);
            this.txtCell.Name = "txtCell";
            this.txtCell.Size = new System.Drawing.Size(142, 20);
            this.txtCell.TabIndex = 5;
            // 
            // txtNote
            // 
            this.txtNote.Location = new System.Drawing.Point(12, 330);
            this.txtNote.Name = "txtNote";
            this.txtNote.Size = new System.Drawing.Size(616, 20);
            this.txtNote.TabIndex = 6;
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(12, 370);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(100, 28);
            this.btnAdd.TabIndex = 7;
            this.btnAdd.Text = "Add";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(120, 370);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(100, 28);
            this.btnDelete.TabIndex = 8;
            this.btnDelete.Text = "Delete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(528, 370);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 28);
            this.btnClose.TabIndex = 9;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmWaiting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(640, 420);
            this.Controls.Add(this.lblAction);
            this.Controls.Add(this.gWaiting);
            this.Controls.Add(this.txtCName);
            this.Controls.Add(this.dtBirthday);
            this.Controls.Add(this.txtParent);
            this.Controls.Add(this.txtCell);
            this.Controls.Add(this.txtNote);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmWaiting";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Waiting List";
            ((System.ComponentModel.ISupportInitialize)(this.gWaiting)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label lblAction;
        private System.Windows.Forms.DataGridView gWaiting;
        private System.Windows.Forms.TextBox txtCName;
        private System.Windows.Forms.DateTimePicker dtBirthday;
        private System.Windows.Forms.TextBox txtParent;
        private System.Windows.Forms.TextBox txtCell;
        private System.Windows.Forms.TextBox txtNote;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnClose;
    }
}
