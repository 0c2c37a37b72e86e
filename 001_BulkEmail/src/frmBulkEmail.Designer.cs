namespace BulkEmail
{
    partial class frmBulkEmail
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBulkEmail));
            this.lblAction = new System.Windows.Forms.Label();
            this.btnSendBulkEmail = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.gS = new System.Windows.Forms.DataGridView();
            this.myTimer = new System.Windows.Forms.Timer(this.components);
            this.txtDelay = new System.Windows.Forms.TextBox();
            this.lblAll = new System.Windows.Forms.Label();
            this.PBAll = new System.Windows.Forms.ProgressBar();
            this.PBCurEmail = new System.Windows.Forms.ProgressBar();
            this.lblCurEmail = new System.Windows.Forms.Label();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.btnRemove = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.pSendEmail = new System.Windows.Forms.Panel();
            this.lblCounter = new System.Windows.Forms.Label();
            this.lblFeedback = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.myCounter = new System.Windows.Forms.Timer(this.components);
            this.btnExcel = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnViewMessages = new System.Windows.Forms.Button();
            this.btnViewSubjects = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnRemoveSuccessRecipients = new System.Windows.Forms.Button();
            this.pViews = new System.Windows.Forms.Panel();
            this.lblViews = new System.Windows.Forms.Label();
            this.txtEng = new System.Windows.Forms.TextBox();
            this.btnStopEmail = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.gS)).BeginInit();
            this.pSendEmail.SuspendLayout();
            this.pViews.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblAction
            // 
            this.lblAction.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblAction.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(208)))), ((int)(((byte)(241)))));
            this.lblAction.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblAction.Font = new System.Drawing.Font("Calibri", 16F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAction.Location = new System.Drawing.Point(12, 6);
            this.lblAction.Name = "lblAction";
            this.lblAction.Size = new System.Drawing.Size(845, 41);
            this.lblAction.TabIndex = 7;
            this.lblAction.Text = "Sending Bulk Emails";
            this.lblAction.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnSendBulkEmail
            // 
            this.btnSendBulkEmail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSendBulkEmail.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSendBulkEmail.Location = new System.Drawing.Point(462, 53);
            this.btnSendBulkEmail.Name = "btnSendBulkEmail";
            this.btnSendBulkEmail.Size = new System.Drawing.Size(161, 63);
            this.btnSendBulkEmail.TabIndex = 13;
            this.btnSendBulkEmail.Text = "Start BULK sending\r\n(to each recipient)";
            this.toolTip1.SetToolTip(this.btnSendBulkEmail, "Start sending the BULK emails...");
            this.btnSendBulkEmail.UseVisualStyleBackColor = true;
            this.btnSendBulkEmail.Click += new System.EventHandler(this.btnSendBulkEmail_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Location = new System.Drawing.Point(800, 51);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(57, 63);
            this.btnCancel.TabIndex = 14;
            this.btnCancel.Text = "Close";
            this.toolTip1.SetToolTip(this.btnCancel, "Cancel and close this window...");
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // gS
            // 
            this.gS.AllowUserToAddRows = false;
            this.gS.AllowUserToDeleteRows = false;
            this.gS.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gS.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gS.Location = new System.Drawing.Point(12, 129);
            this.gS.MultiSelect = false;
            this.gS.Name = "gS";
            this.gS.ReadOnly = true;
            this.gS.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gS.Size = new System.Drawing.Size(845, 265);
            this.gS.TabIndex = 30;
            this.gS.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gS_CellMouseDoubleClick);
            // 
            // myTimer
            // 
            this.myTimer.Tick += new System.EventHandler(this.myTimer_Tick);
            // 
            // txtDelay
            // 
            this.txtDelay.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDelay.Location = new System.Drawing.Point(143, 80);
            this.txtDelay.Name = "txtDelay";
            this.txtDelay.Size = new System.Drawing.Size(38, 20);
            this.txtDelay.TabIndex = 35;
            this.txtDelay.Text = "5";
            this.txtDelay.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip1.SetToolTip(this.txtDelay, "Seconds delay between each email");
            // 
            // lblAll
            // 
            this.lblAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAll.Location = new System.Drawing.Point(391, 5);
            this.lblAll.Name = "lblAll";
            this.lblAll.Size = new System.Drawing.Size(380, 18);
            this.lblAll.TabIndex = 36;
            this.lblAll.Text = "Sending emails to selected recipients ...";
            this.lblAll.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // PBAll
            // 
            this.PBAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PBAll.Location = new System.Drawing.Point(391, 44);
            this.PBAll.Name = "PBAll";
            this.PBAll.Size = new System.Drawing.Size(380, 18);
            this.PBAll.TabIndex = 35;
            // 
            // PBCurEmail
            // 
            this.PBCurEmail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PBCurEmail.Location = new System.Drawing.Point(6, 44);
            this.PBCurEmail.Name = "PBCurEmail";
            this.PBCurEmail.Size = new System.Drawing.Size(358, 18);
            this.PBCurEmail.TabIndex = 34;
            // 
            // lblCurEmail
            // 
            this.lblCurEmail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCurEmail.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCurEmail.Location = new System.Drawing.Point(3, 5);
            this.lblCurEmail.Name = "lblCurEmail";
            this.lblCurEmail.Size = new System.Drawing.Size(358, 18);
            this.lblCurEmail.TabIndex = 33;
            this.lblCurEmail.Text = "Sending email to:";
            this.lblCurEmail.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // listBox1
            // 
            this.listBox1.FormattingEnabled = true;
            this.listBox1.Location = new System.Drawing.Point(18, 12);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(121, 30);
            this.listBox1.TabIndex = 32;
            this.listBox1.Visible = false;
            // 
            // btnRemove
            // 
            this.btnRemove.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRemove.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRemove.Location = new System.Drawing.Point(369, 53);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(87, 63);
            this.btnRemove.TabIndex = 37;
            this.btnRemove.Text = "Remove recipients";
            this.toolTip1.SetToolTip(this.btnRemove, "Remove the selected recipient from the list...");
            this.btnRemove.UseVisualStyleBackColor = true;
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(30, 83);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(108, 13);
            this.label1.TabIndex = 38;
            this.label1.Text = "Delay in seconds:";
            // 
            // pSendEmail
            // 
            this.pSendEmail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pSendEmail.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pSendEmail.Controls.Add(this.btnStopEmail);
            this.pSendEmail.Controls.Add(this.lblCounter);
            this.pSendEmail.Controls.Add(this.lblFeedback);
            this.pSendEmail.Controls.Add(this.label3);
            this.pSendEmail.Controls.Add(this.lblCurEmail);
            this.pSendEmail.Controls.Add(this.PBAll);
            this.pSendEmail.Controls.Add(this.lblAll);
            this.pSendEmail.Controls.Add(this.PBCurEmail);
            this.pSendEmail.Location = new System.Drawing.Point(759, 119);
            this.pSendEmail.Name = "pSendEmail";
            this.pSendEmail.Size = new System.Drawing.Size(845, 72);
            this.pSendEmail.TabIndex = 39;
            this.pSendEmail.Visible = false;
            // 
            // lblCounter
            // 
            this.lblCounter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCounter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCounter.Location = new System.Drawing.Point(334, 26);
            this.lblCounter.Name = "lblCounter";
            this.lblCounter.Size = new System.Drawing.Size(30, 15);
            this.lblCounter.TabIndex = 40;
            this.lblCounter.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblFeedback
            // 
            this.lblFeedback.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFeedback.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblFeedback.Location = new System.Drawing.Point(97, 26);
            this.lblFeedback.Name = "lblFeedback";
            this.lblFeedback.Size = new System.Drawing.Size(231, 15);
            this.lblFeedback.TabIndex = 39;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label3.Location = new System.Drawing.Point(6, 27);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(85, 15);
            this.label3.TabIndex = 38;
            this.label3.Text = "Email feedback:";
            // 
            // myCounter
            // 
            this.myCounter.Interval = 1000;
            this.myCounter.Tick += new System.EventHandler(this.myCounter_Tick);
            // 
            // btnExcel
            // 
            this.btnExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExcel.Image = ((System.Drawing.Image)(resources.GetObject("btnExcel.Image")));
            this.btnExcel.Location = new System.Drawing.Point(747, 52);
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(47, 61);
            this.btnExcel.TabIndex = 40;
            this.toolTip1.SetToolTip(this.btnExcel, "Open grid in Excel");
            this.btnExcel.UseVisualStyleBackColor = true;
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // btnViewMessages
            // 
            this.btnViewMessages.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnViewMessages.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnViewMessages.Location = new System.Drawing.Point(274, 53);
            this.btnViewMessages.Name = "btnViewMessages";
            this.btnViewMessages.Size = new System.Drawing.Size(89, 63);
            this.btnViewMessages.TabIndex = 41;
            this.btnViewMessages.Text = "View Messages";
            this.toolTip1.SetToolTip(this.btnViewMessages, "View messages");
            this.btnViewMessages.UseVisualStyleBackColor = true;
            this.btnViewMessages.Click += new System.EventHandler(this.btnViewMessages_Click);
            // 
            // btnViewSubjects
            // 
            this.btnViewSubjects.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnViewSubjects.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnViewSubjects.Location = new System.Drawing.Point(187, 53);
            this.btnViewSubjects.Name = "btnViewSubjects";
            this.btnViewSubjects.Size = new System.Drawing.Size(81, 63);
            this.btnViewSubjects.TabIndex = 42;
            this.btnViewSubjects.Text = "View Subjects";
            this.toolTip1.SetToolTip(this.btnViewSubjects, "View the subjects");
            this.btnViewSubjects.UseVisualStyleBackColor = true;
            this.btnViewSubjects.Click += new System.EventHandler(this.btnViewSubjects_Click);
            // 
            // btnSave
            // 
            this.btnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.Location = new System.Drawing.Point(21, 20);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(158, 29);
            this.btnSave.TabIndex = 44;
            this.btnSave.Text = "Save and close";
            this.toolTip1.SetToolTip(this.btnSave, "View the subjects");
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnRemoveSuccessRecipients
            // 
            this.btnRemoveSuccessRecipients.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRemoveSuccessRecipients.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnRemoveSuccessRecipients.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRemoveSuccessRecipients.Location = new System.Drawing.Point(629, 53);
            this.btnRemoveSuccessRecipients.Name = "btnRemoveSuccessRecipients";
            this.btnRemoveSuccessRecipients.Size = new System.Drawing.Size(112, 63);
            this.btnRemoveSuccessRecipients.TabIndex = 44;
            this.btnRemoveSuccessRecipients.Text = "Remove Success Recipients";
            this.toolTip1.SetToolTip(this.btnRemoveSuccessRecipients, "Cancel and close this window...");
            this.btnRemoveSuccessRecipients.UseVisualStyleBackColor = true;
            this.btnRemoveSuccessRecipients.Click += new System.EventHandler(this.btnRemoveSuccessRecipients_Click);
            // 
            // pViews
            // 
            this.pViews.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pViews.BackColor = System.Drawing.Color.Cornsilk;
            this.pViews.Controls.Add(this.lblViews);
            this.pViews.Controls.Add(this.txtEng);
            this.pViews.Controls.Add(this.btnSave);
            this.pViews.Location = new System.Drawing.Point(103, 147);
            this.pViews.Name = "pViews";
            this.pViews.Size = new System.Drawing.Size(650, 229);
            this.pViews.TabIndex = 43;
            this.pViews.Visible = false;
            // 
            // lblViews
            // 
            this.lblViews.AutoSize = true;
            this.lblViews.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblViews.Location = new System.Drawing.Point(208, 26);
            this.lblViews.Name = "lblViews";
            this.lblViews.Size = new System.Drawing.Size(66, 17);
            this.lblViews.TabIndex = 1;
            this.lblViews.Text = "lblViews";
            // 
            // txtEng
            // 
            this.txtEng.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtEng.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEng.Location = new System.Drawing.Point(21, 54);
            this.txtEng.Multiline = true;
            this.txtEng.Name = "txtEng";
            this.txtEng.Size = new System.Drawing.Size(609, 153);
            this.txtEng.TabIndex = 46;
            // 
            // btnStopEmail
            // 
            this.btnStopEmail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnStopEmail.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnStopEmail.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnStopEmail.Location = new System.Drawing.Point(777, 5);
            this.btnStopEmail.Name = "btnStopEmail";
            this.btnStopEmail.Size = new System.Drawing.Size(60, 57);
            this.btnStopEmail.TabIndex = 41;
            this.btnStopEmail.Text = "STOP";
            this.toolTip1.SetToolTip(this.btnStopEmail, "Stop sending emails");
            this.btnStopEmail.UseVisualStyleBackColor = true;
            this.btnStopEmail.Click += new System.EventHandler(this.btnStopEmail_Click);
            // 
            // frmBulkEmail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(869, 406);
            this.ControlBox = false;
            this.Controls.Add(this.pSendEmail);
            this.Controls.Add(this.btnRemoveSuccessRecipients);
            this.Controls.Add(this.pViews);
            this.Controls.Add(this.btnViewSubjects);
            this.Controls.Add(this.btnViewMessages);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnExcel);
            this.Controls.Add(this.listBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnRemove);
            this.Controls.Add(this.txtDelay);
            this.Controls.Add(this.gS);
            this.Controls.Add(this.btnSendBulkEmail);
            this.Controls.Add(this.lblAction);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmBulkEmail";
            this.Text = "GALVOLIO BULK EMAIL FUNCTION";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)(this.gS)).EndInit();
            this.pSendEmail.ResumeLayout(false);
            this.pSendEmail.PerformLayout();
            this.pViews.ResumeLayout(false);
            this.pViews.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblAction;
        private System.Windows.Forms.Button btnSendBulkEmail;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.DataGridView gS;
        private System.Windows.Forms.Timer myTimer;
        private System.Windows.Forms.TextBox txtDelay;
        private System.Windows.Forms.Label lblAll;
        private System.Windows.Forms.ProgressBar PBAll;
        private System.Windows.Forms.ProgressBar PBCurEmail;
        private System.Windows.Forms.Label lblCurEmail;
        private System.Windows.Forms.ListBox listBox1;
        private System.Windows.Forms.Button btnRemove;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel pSendEmail;
        private System.Windows.Forms.Label lblFeedback;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Timer myCounter;
        private System.Windows.Forms.Label lblCounter;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button btnExcel;
        private System.Windows.Forms.Button btnViewMessages;
        private System.Windows.Forms.Button btnViewSubjects;
        private System.Windows.Forms.Panel pViews;
        private System.Windows.Forms.Label lblViews;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.TextBox txtEng;
        private System.Windows.Forms.Button btnRemoveSuccessRecipients;
        private System.Windows.Forms.Button btnStopEmail;
    }
}
