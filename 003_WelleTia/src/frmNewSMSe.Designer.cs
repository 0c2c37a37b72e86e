namespace WelleTia
{
    partial class frmNewSMSe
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNewSMSe));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.AStstrip = new System.Windows.Forms.ToolStrip();
            this.btnMessages = new System.Windows.Forms.ToolStripButton();
            this.btnUploadBalances = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.btnSelectArrears = new System.Windows.Forms.ToolStripButton();
            this.btnSendMessages = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel5 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.viewFamilyDetailsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewFamilyStatementToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel4 = new System.Windows.Forms.ToolStripLabel();
            this.ExitBtn = new System.Windows.Forms.ToolStripButton();
            this.gS = new System.Windows.Forms.DataGridView();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.messagesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.updateOutstandingBalancesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editMessageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.sendMessagesToSelectedRecipientsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pMessages = new System.Windows.Forms.Panel();
            this.lblCreditsUsed = new System.Windows.Forms.Label();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.Load1 = new System.Windows.Forms.ToolStripButton();
            this.Load2 = new System.Windows.Forms.ToolStripButton();
            this.Load3 = new System.Windows.Forms.ToolStripButton();
            this.Load4 = new System.Windows.Forms.ToolStripButton();
            this.Load5 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.Save1 = new System.Windows.Forms.ToolStripButton();
            this.Save2 = new System.Windows.Forms.ToolStripButton();
            this.Save3 = new System.Windows.Forms.ToolStripButton();
            this.Save4 = new System.Windows.Forms.ToolStripButton();
            this.Save5 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnReloadSMSMessage = new System.Windows.Forms.Button();
            this.btnFinish = new System.Windows.Forms.Button();
            this.txtMessage = new System.Windows.Forms.TextBox();
            this.lblE = new System.Windows.Forms.Label();
            this.lblFreeE = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.lblA = new System.Windows.Forms.Label();
            this.lblSMSCredits = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.txtExtraCell = new System.Windows.Forms.TextBox();
            this.chkExtra = new System.Windows.Forms.CheckBox();
            this.lblSelected = new System.Windows.Forms.Label();
            this.PB = new System.Windows.Forms.ProgressBar();
            this.AStstrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gS)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.pMessages.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.toolStrip2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // AStstrip
            // 
            this.AStstrip.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.AStstrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnMessages,
            this.btnUploadBalances,
            this.toolStripLabel1,
            this.btnSelectArrears,
            this.btnSendMessages,
            this.toolStripLabel5,
            this.toolStripDropDownButton1,
            this.toolStripSeparator2,
            this.toolStripLabel4,
            this.ExitBtn});
            this.AStstrip.Location = new System.Drawing.Point(0, 24);
            this.AStstrip.Name = "AStstrip";
            this.AStstrip.Size = new System.Drawing.Size(1290, 39);
            this.AStstrip.TabIndex = 45;
            this.AStstrip.Text = "toolStrip1";
            // 
            // btnMessages
            // 
            this.btnMessages.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnMessages.Image = ((System.Drawing.Image)(resources.GetObject("btnMessages.Image")));
            this.btnMessages.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnMessages.Name = "btnMessages";
            this.btnMessages.Size = new System.Drawing.Size(36, 36);
            this.btnMessages.Text = "toolStripButton1";
            this.btnMessages.ToolTipText = "View SMS message text";
            this.btnMessages.Click += new System.EventHandler(this.btnMessages_Click);
            // 
            // btnUploadBalances
            // 
            this.btnUploadBalances.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnUploadBalances.Image = ((System.Drawing.Image)(resources.GetObject("btnUploadBalances.Image")));
            this.btnUploadBalances.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnUploadBalances.Name = "btnUploadBalances";
            this.btnUploadBalances.Size = new System.Drawing.Size(36, 36);
            this.btnUploadBalances.Text = "toolStripButton3";
            this.btnUploadBalances.ToolTipText = "Populate BALANCE column with current family balance";
            this.btnUploadBalances.Click += new System.EventHandler(this.btnUploadBalances_Click);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(22, 36);
            this.toolStripLabel1.Text = "     ";
            // 
            // btnSelectArrears
            // 
            this.btnSelectArrears.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSelectArrears.Image = ((System.Drawing.Image)(resources.GetObject("btnSelectArrears.Image")));
            this.btnSelectArrears.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSelectArrears.Name = "btnSelectArrears";
            this.btnSelectArrears.Size = new System.Drawing.Size(36, 36);
            this.btnSelectArrears.Text = "toolStripButton3";
            this.btnSelectArrears.ToolTipText = "Select all ARREAR recipients";
            this.btnSelectArrears.Click += new System.EventHandler(this.btnSelectArrears_Click);
            // 
            // btnSendMessages
            // 
            this.btnSendMessages.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSendMessages.Image = ((System.Drawing.Image)(resources.GetObject("btnSendMessages.Image")));
            this.btnSendMessages.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSendMessages.Name = "btnSendMessages";
            this.btnSendMessages.Size = new System.Drawing.Size(36, 36);
            this.btnSendMessages.Text = "toolStripButton4";
            this.btnSendMessages.ToolTipText = "Send SMS messages to selected recipients";
            this.btnSendMessages.Click += new System.EventHandler(this.btnSendMessages_Click);
            // 
            // toolStripLabel5
            // 
            this.toolStripLabel5.Name = "toolStripLabel5";
            this.toolStripLabel5.Size = new System.Drawing.Size(22, 36);
            this.toolStripLabel5.Text = "     ";
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.viewFamilyDetailsToolStripMenuItem,
            this.viewFamilyStatementToolStripMenuItem});
            this.toolStripDropDownButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButton1.Image")));
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(45, 36);
            this.toolStripDropDownButton1.Text = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.ToolTipText = "Views";
            // 
            // viewFamilyDetailsToolStripMenuItem
            // 
            this.viewFamilyDetailsToolStripMenuItem.Name = "viewFamilyDetailsToolStripMenuItem";
            this.viewFamilyDetailsToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            this.viewFamilyDetailsToolStripMenuItem.Text = "View Family Details";
            this.viewFamilyDetailsToolStripMenuItem.Click += new System.EventHandler(this.viewFamilyDetailsToolStripMenuItem_Click);
            // 
            // viewFamilyStatementToolStripMenuItem
            // 
            this.viewFamilyStatementToolStripMenuItem.Name = "viewFamilyStatementToolStripMenuItem";
            this.viewFamilyStatementToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            this.viewFamilyStatementToolStripMenuItem.Text = "View Family Statement";
            this.viewFamilyStatementToolStripMenuItem.Click += new System.EventHandler(this.viewFamilyStatementToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 39);
            // 
            // toolStripLabel4
            // 
            this.toolStripLabel4.Name = "toolStripLabel4";
            this.toolStripLabel4.Size = new System.Drawing.Size(22, 36);
            this.toolStripLabel4.Text = "     ";
            // 
            // ExitBtn
            // 
            this.ExitBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ExitBtn.Image = ((System.Drawing.Image)(resources.GetObject("ExitBtn.Image")));
            this.ExitBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ExitBtn.Name = "ExitBtn";
            this.ExitBtn.Size = new System.Drawing.Size(36, 36);
            this.ExitBtn.ToolTipText = "Return to main form";
            this.ExitBtn.Click += new System.EventHandler(this.ExitBtn_Click);
            // 
            // gS
            // 
            this.gS.AllowUserToAddRows = false;
            this.gS.AllowUserToDeleteRows = false;
            this.gS.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gS.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gS.DefaultCellStyle = dataGridViewCellStyle1;
            this.gS.Location = new System.Drawing.Point(12, 66);
            this.gS.Name = "gS";
            this.gS.ReadOnly = true;
            this.gS.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gS.Size = new System.Drawing.Size(1266, 523);
            this.gS.TabIndex = 46;
            this.gS.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gS_CellDoubleClick);
            this.gS.SelectionChanged += new System.EventHandler(this.gS_SelectionChanged);
            this.gS.SortCompare += new System.Windows.Forms.DataGridViewSortCompareEventHandler(this.gS_SortCompare);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.messagesToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1290, 24);
            this.menuStrip1.TabIndex = 47;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // messagesToolStripMenuItem
            // 
            this.messagesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.updateOutstandingBalancesToolStripMenuItem,
            this.editMessageToolStripMenuItem,
            this.toolStripSeparator1,
            this.sendMessagesToSelectedRecipientsToolStripMenuItem});
            this.messagesToolStripMenuItem.Name = "messagesToolStripMenuItem";
            this.messagesToolStripMenuItem.Size = new System.Drawing.Size(70, 20);
            this.messagesToolStripMenuItem.Text = "Messages";
            // 
            // updateOutstandingBalancesToolStripMenuItem
            // 
            this.updateOutstandingBalancesToolStripMenuItem.Name = "updateOutstandingBalancesToolStripMenuItem";
            this.updateOutstandingBalancesToolStripMenuItem.Size = new System.Drawing.Size(268, 22);
            this.updateOutstandingBalancesToolStripMenuItem.Text = "Update outstanding balances";
            this.updateOutstandingBalancesToolStripMenuItem.Click += new System.EventHandler(this.updateOutstandingBalancesToolStripMenuItem_Click);
            // 
            // editMessageToolStripMenuItem
            // 
            this.editMessageToolStripMenuItem.Name = "editMessageToolStripMenuItem";
            this.editMessageToolStripMenuItem.Size = new System.Drawing.Size(268, 22);
            this.editMessageToolStripMenuItem.Text = "Edit message text";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(265, 6);
            // 
            // sendMessagesToSelectedRecipientsToolStripMenuItem
            // 
            this.sendMessagesToSelectedRecipientsToolStripMenuItem.Name = "sendMessagesToSelectedRecipientsToolStripMenuItem";
            this.sendMessagesToSelectedRecipientsToolStripMenuItem.Size = new System.Drawing.Size(268, 22);
            this.sendMessagesToSelectedRecipientsToolStripMenuItem.Text = "Send messages to selected recipients";
            this.sendMessagesToSelectedRecipientsToolStripMenuItem.Click += new System.EventHandler(this.sendMessagesToSelectedRecipientsToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(38, 20);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // pMessages
            // 
            this.pMessages.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pMessages.Controls.Add(this.lblCreditsUsed);
            this.pMessages.Controls.Add(this.pictureBox3);
            this.pMessages.Controls.Add(this.toolStrip1);
            this.pMessages.Controls.Add(this.pictureBox2);
            this.pMessages.Controls.Add(this.toolStrip2);
            this.pMessages.Controls.Add(this.label2);
            this.pMessages.Controls.Add(this.label1);
            this.pMessages.Controls.Add(this.btnReloadSMSMessage);
            this.pMessages.Controls.Add(this.btnFinish);
            this.pMessages.Controls.Add(this.txtMessage);
            this.pMessages.Controls.Add(this.lblE);
            this.pMessages.Controls.Add(this.lblFreeE);
            this.pMessages.Controls.Add(this.label11);
            this.pMessages.Controls.Add(this.lblA);
            this.pMessages.Location = new System.Drawing.Point(68, 78);
            this.pMessages.Name = "pMessages";
            this.pMessages.Size = new System.Drawing.Size(631, 362);
            this.pMessages.TabIndex = 48;
            this.pMessages.Visible = false;
            // 
            // lblCreditsUsed
            // 
            this.lblCreditsUsed.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCreditsUsed.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCreditsUsed.Location = new System.Drawing.Point(511, 10);
            this.lblCreditsUsed.Name = "lblCreditsUsed";
            this.lblCreditsUsed.Size = new System.Drawing.Size(90, 24);
            this.lblCreditsUsed.TabIndex = 84;
            this.lblCreditsUsed.Text = "lblCreditsUsed";
            this.lblCreditsUsed.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
            this.pictureBox3.Location = new System.Drawing.Point(161, 318);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(33, 32);
            this.pictureBox3.TabIndex = 83;
            this.pictureBox3.TabStop = false;
            this.pictureBox3.Click += new System.EventHandler(this.pictureBox3_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Load1,
            this.Load2,
            this.Load3,
            this.Load4,
            this.Load5,
            this.toolStripSeparator3});
            this.toolStrip1.Location = new System.Drawing.Point(192, 324);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(144, 25);
            this.toolStrip1.TabIndex = 80;
            // 
            // Load1
            // 
            this.Load1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Load1.Image = ((System.Drawing.Image)(resources.GetObject("Load1.Image")));
            this.Load1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Load1.Name = "Load1";
            this.Load1.Size = new System.Drawing.Size(23, 22);
            this.Load1.Text = "toolStripButton1";
            this.Load1.ToolTipText = "Load pick item from memory";
            this.Load1.Click += new System.EventHandler(this.Load1_Click);
            // 
            // Load2
            // 
            this.Load2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Load2.Image = ((System.Drawing.Image)(resources.GetObject("Load2.Image")));
            this.Load2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Load2.Name = "Load2";
            this.Load2.Size = new System.Drawing.Size(23, 22);
            this.Load2.Text = "toolStripButton4";
            this.Load2.ToolTipText = "Load pick item from memory";
            this.Load2.Click += new System.EventHandler(this.Load2_Click);
            // 
            // Load3
            // 
            this.Load3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Load3.Image = ((System.Drawing.Image)(resources.GetObject("Load3.Image")));
            this.Load3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Load3.Name = "Load3";
            this.Load3.Size = new System.Drawing.Size(23, 22);
            this.Load3.ToolTipText = "Load pick item from memory";
            this.Load3.Click += new System.EventHandler(this.Load3_Click);
            // 
            // Load4
            // 
            this.Load4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Load4.Image = ((System.Drawing.Image)(resources.GetObject("Load4.Image")));
            this.Load4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Load4.Name = "Load4";
            this.Load4.Size = new System.Drawing.Size(23, 22);
            this.Load4.Text = "toolStripButton1";
            this.Load4.ToolTipText = "Load pick item from memory";
            this.Load4.Click += new System.EventHandler(this.Load4_Click);
            // 
            // Load5
            // 
            this.Load5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Load5.Image = ((System.Drawing.Image)(resources.GetObject("Load5.Image")));
            this.Load5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Load5.Name = "Load5";
            this.Load5.Size = new System.Drawing.Size(23, 22);
            this.Load5.Text = "toolStripButton4";
            this.Load5.ToolTipText = "Load pick item from memory";
            this.Load5.Click += new System.EventHandler(this.Load5_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(341, 318);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(34, 33);
            this.pictureBox2.TabIndex = 82;
            this.pictureBox2.TabStop = false;
            // 
            // toolStrip2
            // 
            this.toolStrip2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.toolStrip2.AutoSize = false;
            this.toolStrip2.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Save1,
            this.Save2,
            this.Save3,
            this.Save4,
            this.Save5,
            this.toolStripSeparator4});
            this.toolStrip2.Location = new System.Drawing.Point(371, 324);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(144, 25);
            this.toolStrip2.TabIndex = 79;
            // 
            // Save1
            // 
            this.Save1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Save1.Image = ((System.Drawing.Image)(resources.GetObject("Save1.Image")));
            this.Save1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Save1.Name = "Save1";
            this.Save1.Size = new System.Drawing.Size(23, 22);
            this.Save1.Text = "toolStripButton1";
            this.Save1.ToolTipText = "Save pick item to memory";
            this.Save1.Click += new System.EventHandler(this.Save1_Click);
            // 
            // Save2
            // 
            this.Save2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Save2.Image = ((System.Drawing.Image)(resources.GetObject("Save2.Image")));
            this.Save2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Save2.Name = "Save2";
            this.Save2.Size = new System.Drawing.Size(23, 22);
            this.Save2.Text = "toolStripButton4";
            this.Save2.ToolTipText = "Save pick item to memory";
            this.Save2.Click += new System.EventHandler(this.Save2_Click);
            // 
            // Save3
            // 
            this.Save3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Save3.Image = ((System.Drawing.Image)(resources.GetObject("Save3.Image")));
            this.Save3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Save3.Name = "Save3";
            this.Save3.Size = new System.Drawing.Size(23, 22);
            this.Save3.ToolTipText = "Save pick item to memory";
            this.Save3.Click += new System.EventHandler(this.Save3_Click);
            // 
            // Save4
            // 
            this.Save4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Save4.Image = ((System.Drawing.Image)(resources.GetObject("Save4.Image")));
            this.Save4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Save4.Name = "Save4";
            this.Save4.Size = new System.Drawing.Size(23, 22);
            this.Save4.Text = "toolStripButton1";
            this.Save4.ToolTipText = "Save pick item to memory";
            this.Save4.Click += new System.EventHandler(this.Save4_Click);
            // 
            // Save5
            // 
            this.Save5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Save5.Image = ((System.Drawing.Image)(resources.GetObject("Save5.Image")));
            this.Save5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Save5.Name = "Save5";
            this.Save5.Size = new System.Drawing.Size(23, 22);
            this.Save5.Text = "toolStripButton4";
            this.Save5.ToolTipText = "Save pick item to memory";
            this.Save5.Click += new System.EventHandler(this.Save5_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(51, 326);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(107, 17);
            this.label2.TabIndex = 81;
            this.label2.Text = "Save options:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(16, 37);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(386, 65);
            this.label1.TabIndex = 17;
            this.label1.Text = resources.GetString("label1.Text");
            // 
            // btnReloadSMSMessage
            // 
            this.btnReloadSMSMessage.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnReloadSMSMessage.Location = new System.Drawing.Point(408, 49);
            this.btnReloadSMSMessage.Name = "btnReloadSMSMessage";
            this.btnReloadSMSMessage.Size = new System.Drawing.Size(104, 39);
            this.btnReloadSMSMessage.TabIndex = 21;
            this.btnReloadSMSMessage.Text = "Reload SMS message";
            this.btnReloadSMSMessage.UseVisualStyleBackColor = true;
            this.btnReloadSMSMessage.Click += new System.EventHandler(this.btnReloadSMSMessage_Click);
            // 
            // btnFinish
            // 
            this.btnFinish.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFinish.Location = new System.Drawing.Point(514, 49);
            this.btnFinish.Name = "btnFinish";
            this.btnFinish.Size = new System.Drawing.Size(70, 38);
            this.btnFinish.TabIndex = 20;
            this.btnFinish.Text = "Cancel";
            this.btnFinish.UseVisualStyleBackColor = true;
            this.btnFinish.Click += new System.EventHandler(this.btnFinish_Click);
            // 
            // txtMessage
            // 
            this.txtMessage.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMessage.Location = new System.Drawing.Point(19, 105);
            this.txtMessage.MaxLength = 459;
            this.txtMessage.Multiline = true;
            this.txtMessage.Name = "txtMessage";
            this.txtMessage.Size = new System.Drawing.Size(592, 207);
            this.txtMessage.TabIndex = 10;
            this.txtMessage.Text = "txtMessage";
            this.txtMessage.TextChanged += new System.EventHandler(this.txtEMessage_TextChanged);
            // 
            // lblE
            // 
            this.lblE.AutoSize = true;
            this.lblE.Location = new System.Drawing.Point(-4, 50);
            this.lblE.Name = "lblE";
            this.lblE.Size = new System.Drawing.Size(24, 13);
            this.lblE.TabIndex = 16;
            this.lblE.Text = "lblE";
            this.lblE.Visible = false;
            // 
            // lblFreeE
            // 
            this.lblFreeE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblFreeE.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFreeE.Location = new System.Drawing.Point(31, 10);
            this.lblFreeE.Name = "lblFreeE";
            this.lblFreeE.Size = new System.Drawing.Size(90, 24);
            this.lblFreeE.TabIndex = 13;
            this.lblFreeE.Text = "lblFreeE";
            this.lblFreeE.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label11
            // 
            this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(208)))), ((int)(((byte)(241)))));
            this.label11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label11.Font = new System.Drawing.Font("Calibri", 14.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(19, 6);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(592, 31);
            this.label11.TabIndex = 0;
            this.label11.Text = "SMS Text   (153 characters per SMS credit)";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblA
            // 
            this.lblA.AutoSize = true;
            this.lblA.Location = new System.Drawing.Point(-1, 37);
            this.lblA.Name = "lblA";
            this.lblA.Size = new System.Drawing.Size(24, 13);
            this.lblA.TabIndex = 15;
            this.lblA.Text = "lblA";
            this.lblA.Visible = false;
            // 
            // lblSMSCredits
            // 
            this.lblSMSCredits.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSMSCredits.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(208)))), ((int)(((byte)(241)))));
            this.lblSMSCredits.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblSMSCredits.Font = new System.Drawing.Font("Calibri", 14F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSMSCredits.Location = new System.Drawing.Point(1112, 24);
            this.lblSMSCredits.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSMSCredits.Name = "lblSMSCredits";
            this.lblSMSCredits.Size = new System.Drawing.Size(165, 39);
            this.lblSMSCredits.TabIndex = 49;
            this.lblSMSCredits.Text = "Loading credits...";
            this.lblSMSCredits.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // timer1
            // 
            this.timer1.Interval = 2000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.txtExtraCell);
            this.panel1.Controls.Add(this.chkExtra);
            this.panel1.Location = new System.Drawing.Point(322, 27);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(229, 31);
            this.panel1.TabIndex = 85;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(7, 6);
            this.label7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(39, 16);
            this.label7.TabIndex = 89;
            this.label7.Text = "Cell:";
            // 
            // txtExtraCell
            // 
            this.txtExtraCell.Location = new System.Drawing.Point(58, 4);
            this.txtExtraCell.MaxLength = 10;
            this.txtExtraCell.Name = "txtExtraCell";
            this.txtExtraCell.Size = new System.Drawing.Size(75, 20);
            this.txtExtraCell.TabIndex = 88;
            // 
            // chkExtra
            // 
            this.chkExtra.AutoSize = true;
            this.chkExtra.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkExtra.Location = new System.Drawing.Point(139, 7);
            this.chkExtra.Name = "chkExtra";
            this.chkExtra.Size = new System.Drawing.Size(85, 17);
            this.chkExtra.TabIndex = 47;
            this.chkExtra.Text = "Extra SMS";
            this.chkExtra.UseVisualStyleBackColor = true;
            // 
            // lblSelected
            // 
            this.lblSelected.AutoSize = true;
            this.lblSelected.Location = new System.Drawing.Point(557, 38);
            this.lblSelected.Name = "lblSelected";
            this.lblSelected.Size = new System.Drawing.Size(59, 13);
            this.lblSelected.TabIndex = 86;
            this.lblSelected.Text = "lblSelected";
            // 
            // PB
            // 
            this.PB.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PB.Location = new System.Drawing.Point(12, 592);
            this.PB.Name = "PB";
            this.PB.Size = new System.Drawing.Size(1261, 8);
            this.PB.TabIndex = 87;
            // 
            // frmNewSMSe
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1290, 601);
            this.Controls.Add(this.PB);
            this.Controls.Add(this.lblSelected);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pMessages);
            this.Controls.Add(this.lblSMSCredits);
            this.Controls.Add(this.gS);
            this.Controls.Add(this.AStstrip);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "frmNewSMSe";
            this.Text = "GALVOLIO SMS Management Page";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Activated += new System.EventHandler(this.frmNewSMSe_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmNewSMSe_FormClosing);
            this.AStstrip.ResumeLayout(false);
            this.AStstrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gS)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.pMessages.ResumeLayout(false);
            this.pMessages.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.ToolStrip AStstrip;
        private System.Windows.Forms.ToolStripButton ExitBtn;        
        private System.Windows.Forms.ToolStripButton btnMessages;
        private System.Windows.Forms.ToolStripButton btnUploadBalances;
        private System.Windows.Forms.ToolStripButton btnSendMessages;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.DataGridView gS;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem messagesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem updateOutstandingBalancesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editMessageToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem sendMessagesToSelectedRecipientsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.Panel pMessages;
        private System.Windows.Forms.Button btnFinish;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblE;
        private System.Windows.Forms.Label lblFreeE;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label lblA;
        private System.Windows.Forms.TextBox txtMessage;
        private System.Windows.Forms.Label lblSMSCredits;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Button btnReloadSMSMessage;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripButton btnSelectArrears;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton Load1;
        private System.Windows.Forms.ToolStripButton Load2;
        private System.Windows.Forms.ToolStripButton Load3;
        private System.Windows.Forms.ToolStripButton Load4;
        private System.Windows.Forms.ToolStripButton Load5;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton Save1;
        private System.Windows.Forms.ToolStripButton Save2;
        private System.Windows.Forms.ToolStripButton Save3;
        private System.Windows.Forms.ToolStripButton Save4;
        private System.Windows.Forms.ToolStripButton Save5;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtExtraCell;
        private System.Windows.Forms.CheckBox chkExtra;
        private System.Windows.Forms.ToolStripLabel toolStripLabel5;
        private System.Windows.Forms.ToolStripLabel toolStripLabel4;
        private System.Windows.Forms.Label lblSelected;
        private System.Windows.Forms.Label lblCreditsUsed;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem viewFamilyDetailsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem viewFamilyStatementToolStripMenuItem;
        private System.Windows.Forms.ProgressBar PB;
    }
}
