namespace WelleTia
{
    partial class frmUsers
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUsers));
            this.gUsers = new System.Windows.Forms.DataGridView();
            this.AStstrip = new System.Windows.Forms.ToolStrip();
            this.btnAddNewUser = new System.Windows.Forms.ToolStripButton();
            this.btnDeleteUser = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.btnShowLogs = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.btnExit = new System.Windows.Forms.ToolStripButton();
            this.btnLogin = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.txtUsername = new System.Windows.Forms.TextBox();
            this.lblFirstTime = new System.Windows.Forms.Label();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.pLogs = new System.Windows.Forms.Panel();
            this.txtAccNo = new System.Windows.Forms.TextBox();
            this.chkAccNo = new System.Windows.Forms.CheckBox();
            this.chkUsers = new System.Windows.Forms.CheckBox();
            this.cUsers = new System.Windows.Forms.ComboBox();
            this.btnFinish = new System.Windows.Forms.Button();
            this.btnExcel = new System.Windows.Forms.Button();
            this.dpTo = new System.Windows.Forms.DateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.dpFrom = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.btnLoadLogs = new System.Windows.Forms.Button();
            this.gLogs = new System.Windows.Forms.DataGridView();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.lblFirstWelcome = new System.Windows.Forms.Label();
            this.lblWelcomeScreen = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.gUsers)).BeginInit();
            this.AStstrip.SuspendLayout();
            this.pLogs.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gLogs)).BeginInit();
            this.SuspendLayout();
            // 
            // gUsers
            // 
            this.gUsers.AllowUserToAddRows = false;
            this.gUsers.AllowUserToDeleteRows = false;
            this.gUsers.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gUsers.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gUsers.Location = new System.Drawing.Point(758, 358);
            this.gUsers.Margin = new System.Windows.Forms.Padding(4);
            this.gUsers.MultiSelect = false;
            this.gUsers.Name = "gUsers";
            this.gUsers.ReadOnly = true;
            this.gUsers.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gUsers.Size = new System.Drawing.Size(877, 498);
            this.gUsers.TabIndex = 29;
            this.gUsers.Visible = false;
            this.gUsers.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gUsers_CellDoubleClick);
            // 
            // AStstrip
            // 
            this.AStstrip.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.AStstrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAddNewUser,
            this.btnDeleteUser,
            this.toolStripLabel1,
            this.btnShowLogs,
            this.toolStripLabel3,
            this.btnExit});
            this.AStstrip.Location = new System.Drawing.Point(0, 0);
            this.AStstrip.Name = "AStstrip";
            this.AStstrip.Size = new System.Drawing.Size(909, 39);
            this.AStstrip.TabIndex = 30;
            this.AStstrip.Text = "toolStrip1";
            // 
            // btnAddNewUser
            // 
            this.btnAddNewUser.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAddNewUser.Image = ((System.Drawing.Image)(resources.GetObject("btnAddNewUser.Image")));
            this.btnAddNewUser.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAddNewUser.Name = "btnAddNewUser";
            this.btnAddNewUser.Size = new System.Drawing.Size(36, 36);
            this.btnAddNewUser.Text = "toolStripButton3";
            this.btnAddNewUser.ToolTipText = "Add new user";
            this.btnAddNewUser.Click += new System.EventHandler(this.btnAddNewUser_Click);
            // 
            // btnDeleteUser
            // 
            this.btnDeleteUser.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnDeleteUser.Image = ((System.Drawing.Image)(resources.GetObject("btnDeleteUser.Image")));
            this.btnDeleteUser.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDeleteUser.Name = "btnDeleteUser";
            this.btnDeleteUser.Size = new System.Drawing.Size(36, 36);
            this.btnDeleteUser.Text = "toolStripButton1";
            this.btnDeleteUser.ToolTipText = "Delete selected user";
            this.btnDeleteUser.Click += new System.EventHandler(this.btnDeleteUser_Click);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(19, 36);
            this.toolStripLabel1.Text = "    ";
            // 
            // btnShowLogs
            // 
            this.btnShowLogs.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnShowLogs.Image = ((System.Drawing.Image)(resources.GetObject("btnShowLogs.Image")));
            this.btnShowLogs.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnShowLogs.Name = "btnShowLogs";
            this.btnShowLogs.Size = new System.Drawing.Size(36, 36);
            this.btnShowLogs.Text = "toolStripButton1";
            this.btnShowLogs.ToolTipText = "Load transactions";
            this.btnShowLogs.Visible = false;
            this.btnShowLogs.Click += new System.EventHandler(this.btnShowLogs_Click);
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new System.Drawing.Size(19, 36);
            this.toolStripLabel3.Text = "    ";
            // 
            // btnExit
            // 
            this.btnExit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExit.Font = new System.Drawing.Font("Arial Black", 9F);
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(36, 36);
            this.btnExit.ToolTipText = "Exit";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnLogin
            // 
            this.btnLogin.Location = new System.Drawing.Point(258, 345);
            this.btnLogin.Margin = new System.Windows.Forms.Padding(4);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Size = new System.Drawing.Size(100, 28);
            this.btnLogin.TabIndex = 31;
            this.btnLogin.Text = "Authorize";
            this.toolTip1.SetToolTip(this.btnLogin, "Open users list");
            this.btnLogin.UseVisualStyleBackColor = true;
            this.btnLogin.Click += new System.EventHandler(this.btnLogin_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(169, 271);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 16);
            this.label1.TabIndex = 32;
            this.label1.Text = "User name:";
            // 
            // txtUsername
            // 
            this.txtUsername.Location = new System.Drawing.Point(258, 267);
            this.txtUsername.Margin = new System.Windows.Forms.Padding(4);
            this.txtUsername.Name = "txtUsername";
            this.txtUsername.Size = new System.Drawing.Size(179, 22);
            this.txtUsername.TabIndex = 33;
            // 
            // lblFirstTime
            // 
            this.lblFirstTime.AutoSize = true;
            this.lblFirstTime.Location = new System.Drawing.Point(462, 302);
            this.lblFirstTime.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblFirstTime.Name = "lblFirstTime";
            this.lblFirstTime.Size = new System.Drawing.Size(248, 16);
            this.lblFirstTime.TabIndex = 34;
            this.lblFirstTime.Text = "If first time visit -- type in level 3 password";
            this.lblFirstTime.Visible = false;
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(258, 299);
            this.txtPassword.Margin = new System.Windows.Forms.Padding(4);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(179, 22);
            this.txtPassword.TabIndex = 36;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(169, 303);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(71, 16);
            this.label3.TabIndex = 35;
            this.label3.Text = "Password:";
            // 
            // pLogs
            // 
            this.pLogs.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pLogs.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pLogs.Controls.Add(this.txtAccNo);
            this.pLogs.Controls.Add(this.chkAccNo);
            this.pLogs.Controls.Add(this.chkUsers);
            this.pLogs.Controls.Add(this.cUsers);
            this.pLogs.Controls.Add(this.btnFinish);
            this.pLogs.Controls.Add(this.btnExcel);
            this.pLogs.Controls.Add(this.dpTo);
            this.pLogs.Controls.Add(this.label4);
            this.pLogs.Controls.Add(this.dpFrom);
            this.pLogs.Controls.Add(this.label2);
            this.pLogs.Controls.Add(this.btnLoadLogs);
            this.pLogs.Controls.Add(this.gLogs);
            this.pLogs.Location = new System.Drawing.Point(12, 449);
            this.pLogs.Name = "pLogs";
            this.pLogs.Size = new System.Drawing.Size(885, 458);
            this.pLogs.TabIndex = 37;
            // 
            // txtAccNo
            // 
            this.txtAccNo.Location = new System.Drawing.Point(528, 27);
            this.txtAccNo.Margin = new System.Windows.Forms.Padding(4);
            this.txtAccNo.Name = "txtAccNo";
            this.txtAccNo.Size = new System.Drawing.Size(74, 22);
            this.txtAccNo.TabIndex = 38;
            this.toolTip1.SetToolTip(this.txtAccNo, "Account number to filter on");
            // 
            // chkAccNo
            // 
            this.chkAccNo.AutoSize = true;
            this.chkAccNo.Location = new System.Drawing.Point(506, 32);
            this.chkAccNo.Name = "chkAccNo";
            this.chkAccNo.Size = new System.Drawing.Size(15, 14);
            this.chkAccNo.TabIndex = 40;
            this.toolTip1.SetToolTip(this.chkAccNo, "Show logs only for account number");
            this.chkAccNo.UseVisualStyleBackColor = true;
            // 
            // chkUsers
            // 
            this.chkUsers.AutoSize = true;
            this.chkUsers.Location = new System.Drawing.Point(352, 31);
            this.chkUsers.Name = "chkUsers";
            this.chkUsers.Size = new System.Drawing.Size(15, 14);
            this.chkUsers.TabIndex = 39;
            this.toolTip1.SetToolTip(this.chkUsers, "Show logs only for selected user");
            this.chkUsers.UseVisualStyleBackColor = true;
            // 
            // cUsers
            // 
            this.cUsers.FormattingEnabled = true;
            this.cUsers.Location = new System.Drawing.Point(373, 27);
            this.cUsers.Name = "cUsers";
            this.cUsers.Size = new System.Drawing.Size(122, 24);
            this.cUsers.TabIndex = 38;
            this.toolTip1.SetToolTip(this.cUsers, "Select user to filter on");
            // 
            // btnFinish
            // 
            this.btnFinish.Location = new System.Drawing.Point(793, 27);
            this.btnFinish.Name = "btnFinish";
            this.btnFinish.Size = new System.Drawing.Size(86, 24);
            this.btnFinish.TabIndex = 37;
            this.btnFinish.Text = "Finish";
            this.toolTip1.SetToolTip(this.btnFinish, "Return to users page");
            this.btnFinish.UseVisualStyleBackColor = true;
            this.btnFinish.Click += new System.EventHandler(this.btnFinish_Click);
            // 
            // btnExcel
            // 
            this.btnExcel.Location = new System.Drawing.Point(701, 27);
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(86, 24);
            this.btnExcel.TabIndex = 36;
            this.btnExcel.Text = "Excel";
            this.toolTip1.SetToolTip(this.btnExcel, "Export to excel");
            this.btnExcel.UseVisualStyleBackColor = true;
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // dpTo
            // 
            this.dpTo.CustomFormat = "dd MMM yyyy";
            this.dpTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dpTo.Location = new System.Drawing.Point(218, 27);
            this.dpTo.Name = "dpTo";
            this.dpTo.Size = new System.Drawing.Size(117, 22);
            this.dpTo.TabIndex = 35;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(184, 30);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(28, 16);
            this.label4.TabIndex = 34;
            this.label4.Text = "To:";
            // 
            // dpFrom
            // 
            this.dpFrom.CustomFormat = "dd MMM yyyy";
            this.dpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dpFrom.Location = new System.Drawing.Point(63, 27);
            this.dpFrom.Name = "dpFrom";
            this.dpFrom.Size = new System.Drawing.Size(117, 22);
            this.dpFrom.TabIndex = 33;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(15, 30);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(42, 16);
            this.label2.TabIndex = 32;
            this.label2.Text = "From:";
            // 
            // btnLoadLogs
            // 
            this.btnLoadLogs.Location = new System.Drawing.Point(609, 27);
            this.btnLoadLogs.Name = "btnLoadLogs";
            this.btnLoadLogs.Size = new System.Drawing.Size(86, 24);
            this.btnLoadLogs.TabIndex = 31;
            this.btnLoadLogs.Text = "Load Logs";
            this.toolTip1.SetToolTip(this.btnLoadLogs, "Load logs according to selection");
            this.btnLoadLogs.UseVisualStyleBackColor = true;
            this.btnLoadLogs.Click += new System.EventHandler(this.btnLoadLogs_Click);
            // 
            // gLogs
            // 
            this.gLogs.AllowUserToAddRows = false;
            this.gLogs.AllowUserToDeleteRows = false;
            this.gLogs.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gLogs.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gLogs.Location = new System.Drawing.Point(4, 59);
            this.gLogs.Margin = new System.Windows.Forms.Padding(4);
            this.gLogs.MultiSelect = false;
            this.gLogs.Name = "gLogs";
            this.gLogs.ReadOnly = true;
            this.gLogs.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gLogs.Size = new System.Drawing.Size(875, 393);
            this.gLogs.TabIndex = 30;
            this.gLogs.Visible = false;
            // 
            // lblFirstWelcome
            // 
            this.lblFirstWelcome.AutoSize = true;
            this.lblFirstWelcome.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblFirstWelcome.Location = new System.Drawing.Point(116, 69);
            this.lblFirstWelcome.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblFirstWelcome.Name = "lblFirstWelcome";
            this.lblFirstWelcome.Size = new System.Drawing.Size(594, 178);
            this.lblFirstWelcome.TabIndex = 38;
            this.lblFirstWelcome.Text = resources.GetString("lblFirstWelcome.Text");
            // 
            // lblWelcomeScreen
            // 
            this.lblWelcomeScreen.AutoSize = true;
            this.lblWelcomeScreen.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblWelcomeScreen.Location = new System.Drawing.Point(105, 122);
            this.lblWelcomeScreen.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblWelcomeScreen.Name = "lblWelcomeScreen";
            this.lblWelcomeScreen.Size = new System.Drawing.Size(594, 98);
            this.lblWelcomeScreen.TabIndex = 39;
            this.lblWelcomeScreen.Text = resources.GetString("lblWelcomeScreen.Text");
            this.lblWelcomeScreen.Visible = false;
            // 
            // frmUsers
            // 
            this.AcceptButton = this.btnLogin;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(909, 564);
            this.ControlBox = false;
            this.Controls.Add(this.pLogs);
            this.Controls.Add(this.gUsers);
            this.Controls.Add(this.lblWelcomeScreen);
            this.Controls.Add(this.lblFirstWelcome);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lblFirstTime);
            this.Controls.Add(this.txtUsername);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnLogin);
            this.Controls.Add(this.AStstrip);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmUsers";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "WelleTia Users";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Activated += new System.EventHandler(this.frmUsers_Activated);
            this.Load += new System.EventHandler(this.frmUsers_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gUsers)).EndInit();
            this.AStstrip.ResumeLayout(false);
            this.AStstrip.PerformLayout();
            this.pLogs.ResumeLayout(false);
            this.pLogs.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gLogs)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.DataGridView gUsers;
        private System.Windows.Forms.ToolStrip AStstrip;
        private System.Windows.Forms.ToolStripButton btnAddNewUser;
        private System.Windows.Forms.ToolStripLabel toolStripLabel3;
        private System.Windows.Forms.ToolStripButton btnExit;
        private System.Windows.Forms.Button btnLogin;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtUsername;
        private System.Windows.Forms.Label lblFirstTime;
        private System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel pLogs;
        private System.Windows.Forms.DataGridView gLogs;
        private System.Windows.Forms.Button btnFinish;
        private System.Windows.Forms.Button btnExcel;
        private System.Windows.Forms.DateTimePicker dpTo;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DateTimePicker dpFrom;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnLoadLogs;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripButton btnDeleteUser;
        private System.Windows.Forms.ToolStripButton btnShowLogs;
        private System.Windows.Forms.CheckBox chkUsers;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ComboBox cUsers;
        private System.Windows.Forms.TextBox txtAccNo;
        private System.Windows.Forms.CheckBox chkAccNo;
        private System.Windows.Forms.Label lblFirstWelcome;
        private System.Windows.Forms.Label lblWelcomeScreen;
    }
}
