namespace WelleTia
{
    partial class frmEMails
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEMails));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabStatements = new System.Windows.Forms.TabPage();
            this.pMessageDetail = new System.Windows.Forms.Panel();
            this.lblCE = new System.Windows.Forms.Label();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.Load1 = new System.Windows.Forms.ToolStripButton();
            this.Load2 = new System.Windows.Forms.ToolStripButton();
            this.Load3 = new System.Windows.Forms.ToolStripButton();
            this.Load4 = new System.Windows.Forms.ToolStripButton();
            this.Load5 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.Save1 = new System.Windows.Forms.ToolStripButton();
            this.Save2 = new System.Windows.Forms.ToolStripButton();
            this.Save3 = new System.Windows.Forms.ToolStripButton();
            this.Save4 = new System.Windows.Forms.ToolStripButton();
            this.Save5 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.label2 = new System.Windows.Forms.Label();
            this.txtEMessage = new System.Windows.Forms.TextBox();
            this.btnStatementCancel = new System.Windows.Forms.Button();
            this.label14 = new System.Windows.Forms.Label();
            this.txtESubject = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.lblSelected = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.label16 = new System.Windows.Forms.Label();
            this.btnSendEmail = new System.Windows.Forms.Button();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label11 = new System.Windows.Forms.Label();
            this.btnUpdateText = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btnRemoveAttachment = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.btnAttachFile = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.btnOpenStatementsInExcel = new System.Windows.Forms.Button();
            this.gS = new System.Windows.Forms.DataGridView();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblAlwaysCopyTo = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.radStatementPerCategories = new System.Windows.Forms.RadioButton();
            this.radStatementPerDate = new System.Windows.Forms.RadioButton();
            this.chkAttach = new System.Windows.Forms.CheckBox();
            this.PBStatements = new System.Windows.Forms.ProgressBar();
            this.label1 = new System.Windows.Forms.Label();
            this.lblStatementTitle = new System.Windows.Forms.Label();
            this.btnAttachStatements = new System.Windows.Forms.Button();
            this.lblStatements = new System.Windows.Forms.Label();
            this.tabSettings = new System.Windows.Forms.TabPage();
            this.label5 = new System.Windows.Forms.Label();
            this.AStstrip = new System.Windows.Forms.ToolStrip();
            this.ExitBtn = new System.Windows.Forms.ToolStripButton();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.hkShowArrears = new System.Windows.Forms.CheckBox();
            this.tabControl1.SuspendLayout();
            this.tabStatements.SuspendLayout();
            this.pMessageDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.toolStrip2.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gS)).BeginInit();
            this.panel2.SuspendLayout();
            this.tabSettings.SuspendLayout();
            this.AStstrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabStatements);
            this.tabControl1.Controls.Add(this.tabSettings);
            this.tabControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControl1.Location = new System.Drawing.Point(7, 55);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(905, 376);
            this.tabControl1.TabIndex = 0;
            // 
            // tabStatements
            // 
            this.tabStatements.Controls.Add(this.pMessageDetail);
            this.tabStatements.Controls.Add(this.hkShowArrears);
            this.tabStatements.Controls.Add(this.lblSelected);
            this.tabStatements.Controls.Add(this.panel5);
            this.tabStatements.Controls.Add(this.panel4);
            this.tabStatements.Controls.Add(this.panel3);
            this.tabStatements.Controls.Add(this.panel1);
            this.tabStatements.Controls.Add(this.gS);
            this.tabStatements.Controls.Add(this.panel2);
            this.tabStatements.Location = new System.Drawing.Point(4, 25);
            this.tabStatements.Name = "tabStatements";
            this.tabStatements.Padding = new System.Windows.Forms.Padding(3);
            this.tabStatements.Size = new System.Drawing.Size(897, 347);
            this.tabStatements.TabIndex = 1;
            this.tabStatements.Text = "EMail Statements";
            this.tabStatements.UseVisualStyleBackColor = true;
            // 
            // pMessageDetail
            // 
            this.pMessageDetail.BackColor = System.Drawing.Color.Silver;
            this.pMessageDetail.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pMessageDetail.Controls.Add(this.lblCE);
            this.pMessageDetail.Controls.Add(this.pictureBox3);
            this.pMessageDetail.Controls.Add(this.toolStrip1);
            this.pMessageDetail.Controls.Add(this.pictureBox2);
            this.pMessageDetail.Controls.Add(this.toolStrip2);
            this.pMessageDetail.Controls.Add(this.label2);
            this.pMessageDetail.Controls.Add(this.txtEMessage);
            this.pMessageDetail.Controls.Add(this.btnStatementCancel);
            this.pMessageDetail.Controls.Add(this.label14);
            this.pMessageDetail.Controls.Add(this.txtESubject);
            this.pMessageDetail.Controls.Add(this.label15);
            this.pMessageDetail.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pMessageDetail.Location = new System.Drawing.Point(676, 169);
            this.pMessageDetail.Name = "pMessageDetail";
            this.pMessageDetail.Size = new System.Drawing.Size(788, 364);
            this.pMessageDetail.TabIndex = 31;
            this.pMessageDetail.Visible = false;
            // 
            // lblCE
            // 
            this.lblCE.AutoSize = true;
            this.lblCE.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCE.Location = new System.Drawing.Point(8, 120);
            this.lblCE.Name = "lblCE";
            this.lblCE.Size = new System.Drawing.Size(88, 150);
            this.lblCE.TabIndex = 80;
            this.lblCE.Text = "Tags:\r\n\r\n*name*\r\nRecipient\r\n*acc*\r\nAccount like \r\nABC1139\r\n*balance*\r\nWill show:\r\n\"R 1 000.00\"";
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
            this.pictureBox3.Location = new System.Drawing.Point(254, 0);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(33, 32);
            this.pictureBox3.TabIndex = 78;
            this.pictureBox3.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox3, "Load subjects and messages");
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Load1,
            this.Load2,
            this.Load3,
            this.Load4,
            this.Load5,
            this.toolStripSeparator2});
            this.toolStrip1.Location = new System.Drawing.Point(285, 4);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(144, 25);
            this.toolStrip1.TabIndex = 1;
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
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(436, 0);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(34, 33);
            this.pictureBox2.TabIndex = 76;
            this.pictureBox2.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox2, "Save subjects and messages");
            // 
            // toolStrip2
            // 
            this.toolStrip2.AutoSize = false;
            this.toolStrip2.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Save1,
            this.Save2,
            this.Save3,
            this.Save4,
            this.Save5,
            this.toolStripSeparator1});
            this.toolStrip2.Location = new System.Drawing.Point(466, 4);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(144, 25);
            this.toolStrip2.TabIndex = 0;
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
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(146, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(107, 17);
            this.label2.TabIndex = 12;
            this.label2.Text = "Save options:";
            // 
            // txtEMessage
            // 
            this.txtEMessage.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtEMessage.Location = new System.Drawing.Point(149, 77);
            this.txtEMessage.MaxLength = 0;
            this.txtEMessage.Multiline = true;
            this.txtEMessage.Name = "txtEMessage";
            this.txtEMessage.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtEMessage.Size = new System.Drawing.Size(622, 262);
            this.txtEMessage.TabIndex = 5;
            this.txtEMessage.Text = "txtEMessage";
            this.txtEMessage.TextChanged += new System.EventHandler(this.txtEMessage_TextChanged);
            // 
            // btnStatementCancel
            // 
            this.btnStatementCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnStatementCancel.Location = new System.Drawing.Point(26, 290);
            this.btnStatementCancel.Name = "btnStatementCancel";
            this.btnStatementCancel.Size = new System.Drawing.Size(83, 44);
            this.btnStatementCancel.TabIndex = 6;
            this.btnStatementCancel.Text = "OK";
            this.toolTip1.SetToolTip(this.btnStatementCancel, "Hide this panel");
            this.btnStatementCancel.UseVisualStyleBackColor = true;
            this.btnStatementCancel.Click += new System.EventHandler(this.btnStatementCancel_Click);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(13, 83);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(121, 17);
            this.label14.TabIndex = 9;
            this.label14.Text = "Email message:";
            // 
            // txtESubject
            // 
            this.txtESubject.Location = new System.Drawing.Point(149, 48);
            this.txtESubject.MaxLength = 200;
            this.txtESubject.Name = "txtESubject";
            this.txtESubject.Size = new System.Drawing.Size(613, 23);
            this.txtESubject.TabIndex = 4;
            this.txtESubject.Text = "txtESubject";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(13, 48);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(109, 17);
            this.label15.TabIndex = 7;
            this.label15.Text = "Email subject:";
            // 
            // lblSelected
            // 
            this.lblSelected.AutoSize = true;
            this.lblSelected.Location = new System.Drawing.Point(357, 169);
            this.lblSelected.Name = "lblSelected";
            this.lblSelected.Size = new System.Drawing.Size(77, 17);
            this.lblSelected.TabIndex = 36;
            this.lblSelected.Text = "lblSelected";
            // 
            // panel5
            // 
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel5.Controls.Add(this.label16);
            this.panel5.Controls.Add(this.btnSendEmail);
            this.panel5.Location = new System.Drawing.Point(620, 19);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(116, 137);
            this.panel5.TabIndex = 35;
            // 
            // label16
            // 
            this.label16.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.label16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(208)))), ((int)(((byte)(241)))));
            this.label16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label16.Font = new System.Drawing.Font("Calibri", 14.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new System.Drawing.Point(10, 16);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(92, 27);
            this.label16.TabIndex = 0;
            this.label16.Text = "Email";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.label16, "Send email to the selected recipients");
            // 
            // btnSendEmail
            // 
            this.btnSendEmail.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSendEmail.Location = new System.Drawing.Point(13, 65);
            this.btnSendEmail.Name = "btnSendEmail";
            this.btnSendEmail.Size = new System.Drawing.Size(89, 52);
            this.btnSendEmail.TabIndex = 31;
            this.btnSendEmail.Text = "Send EMail";
            this.toolTip1.SetToolTip(this.btnSendEmail, "Send email");
            this.btnSendEmail.UseVisualStyleBackColor = true;
            this.btnSendEmail.Click += new System.EventHandler(this.btnSendEmail_Click);
            // 
            // panel4
            // 
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.label11);
            this.panel4.Controls.Add(this.btnUpdateText);
            this.panel4.Location = new System.Drawing.Point(498, 19);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(116, 137);
            this.panel4.TabIndex = 34;
            // 
            // label11
            // 
            this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.label11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(208)))), ((int)(((byte)(241)))));
            this.label11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label11.Font = new System.Drawing.Font("Calibri", 14.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(14, 16);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(89, 27);
            this.label11.TabIndex = 0;
            this.label11.Text = "Email Text";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.label11, "Update email message text");
            // 
            // btnUpdateText
            // 
            this.btnUpdateText.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUpdateText.Location = new System.Drawing.Point(14, 65);
            this.btnUpdateText.Name = "btnUpdateText";
            this.btnUpdateText.Size = new System.Drawing.Size(89, 52);
            this.btnUpdateText.TabIndex = 31;
            this.btnUpdateText.Text = "Update Text";
            this.toolTip1.SetToolTip(this.btnUpdateText, "Update the email subject and body text");
            this.btnUpdateText.UseVisualStyleBackColor = true;
            this.btnUpdateText.Click += new System.EventHandler(this.btnUpdateText_Click);
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.btnRemoveAttachment);
            this.panel3.Controls.Add(this.label10);
            this.panel3.Controls.Add(this.btnAttachFile);
            this.panel3.Location = new System.Drawing.Point(352, 19);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(140, 137);
            this.panel3.TabIndex = 33;
            // 
            // btnRemoveAttachment
            // 
            this.btnRemoveAttachment.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRemoveAttachment.Location = new System.Drawing.Point(14, 88);
            this.btnRemoveAttachment.Name = "btnRemoveAttachment";
            this.btnRemoveAttachment.Size = new System.Drawing.Size(113, 36);
            this.btnRemoveAttachment.TabIndex = 32;
            this.btnRemoveAttachment.Text = "Remove File";
            this.toolTip1.SetToolTip(this.btnRemoveAttachment, "Remove selected attachment");
            this.btnRemoveAttachment.UseVisualStyleBackColor = true;
            this.btnRemoveAttachment.Click += new System.EventHandler(this.btnRemoveAttachment_Click);
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.label10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(208)))), ((int)(((byte)(241)))));
            this.label10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label10.Font = new System.Drawing.Font("Calibri", 14.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(19, 16);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(101, 27);
            this.label10.TabIndex = 0;
            this.label10.Text = "Files";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.label10, "Attach files to the selected rows");
            // 
            // btnAttachFile
            // 
            this.btnAttachFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAttachFile.Location = new System.Drawing.Point(14, 50);
            this.btnAttachFile.Name = "btnAttachFile";
            this.btnAttachFile.Size = new System.Drawing.Size(113, 36);
            this.btnAttachFile.TabIndex = 31;
            this.btnAttachFile.Text = "Attach File";
            this.toolTip1.SetToolTip(this.btnAttachFile, "Browse for file to attach");
            this.btnAttachFile.UseVisualStyleBackColor = true;
            this.btnAttachFile.Click += new System.EventHandler(this.btnAttachFile_Click);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.btnOpenStatementsInExcel);
            this.panel1.Location = new System.Drawing.Point(742, 19);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(140, 137);
            this.panel1.TabIndex = 32;
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(208)))), ((int)(((byte)(241)))));
            this.label8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label8.Font = new System.Drawing.Font("Calibri", 14.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(19, 16);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(101, 27);
            this.label8.TabIndex = 0;
            this.label8.Text = "Excel";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnOpenStatementsInExcel
            // 
            this.btnOpenStatementsInExcel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOpenStatementsInExcel.Location = new System.Drawing.Point(22, 65);
            this.btnOpenStatementsInExcel.Name = "btnOpenStatementsInExcel";
            this.btnOpenStatementsInExcel.Size = new System.Drawing.Size(89, 52);
            this.btnOpenStatementsInExcel.TabIndex = 31;
            this.btnOpenStatementsInExcel.Text = "Open In Excel";
            this.toolTip1.SetToolTip(this.btnOpenStatementsInExcel, "Open In Excel");
            this.btnOpenStatementsInExcel.UseVisualStyleBackColor = true;
            this.btnOpenStatementsInExcel.Click += new System.EventHandler(this.btnOpenStatementsInExcel_Click);
            // 
            // gS
            // 
            this.gS.AllowUserToAddRows = false;
            this.gS.AllowUserToDeleteRows = false;
            this.gS.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gS.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gS.Location = new System.Drawing.Point(18, 204);
            this.gS.Name = "gS";
            this.gS.ReadOnly = true;
            this.gS.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gS.Size = new System.Drawing.Size(861, 130);
            this.gS.TabIndex = 29;
            this.gS.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gS_CellMouseDoubleClick);
            this.gS.SelectionChanged += new System.EventHandler(this.gS_SelectionChanged);
            this.gS.SortCompare += new System.Windows.Forms.DataGridViewSortCompareEventHandler(this.gS_SortCompare);
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.lblAlwaysCopyTo);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.radStatementPerCategories);
            this.panel2.Controls.Add(this.radStatementPerDate);
            this.panel2.Controls.Add(this.chkAttach);
            this.panel2.Controls.Add(this.PBStatements);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.lblStatementTitle);
            this.panel2.Controls.Add(this.btnAttachStatements);
            this.panel2.Controls.Add(this.lblStatements);
            this.panel2.Location = new System.Drawing.Point(18, 19);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(328, 167);
            this.panel2.TabIndex = 2;
            // 
            // lblAlwaysCopyTo
            // 
            this.lblAlwaysCopyTo.Location = new System.Drawing.Point(54, 139);
            this.lblAlwaysCopyTo.Name = "lblAlwaysCopyTo";
            this.lblAlwaysCopyTo.Size = new System.Drawing.Size(261, 18);
            this.lblAlwaysCopyTo.TabIndex = 65;
            this.lblAlwaysCopyTo.Text = "lblAlwaysCopyTo";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(15, 139);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(44, 17);
            this.label4.TabIndex = 66;
            this.label4.Text = "Copy:";
            // 
            // radStatementPerCategories
            // 
            this.radStatementPerCategories.AutoSize = true;
            this.radStatementPerCategories.Location = new System.Drawing.Point(124, 96);
            this.radStatementPerCategories.Name = "radStatementPerCategories";
            this.radStatementPerCategories.Size = new System.Drawing.Size(94, 21);
            this.radStatementPerCategories.TabIndex = 64;
            this.radStatementPerCategories.Text = "Categories";
            this.radStatementPerCategories.UseVisualStyleBackColor = true;
            // 
            // radStatementPerDate
            // 
            this.radStatementPerDate.AutoSize = true;
            this.radStatementPerDate.Checked = true;
            this.radStatementPerDate.Location = new System.Drawing.Point(124, 76);
            this.radStatementPerDate.Name = "radStatementPerDate";
            this.radStatementPerDate.Size = new System.Drawing.Size(80, 21);
            this.radStatementPerDate.TabIndex = 36;
            this.radStatementPerDate.TabStop = true;
            this.radStatementPerDate.Text = "Per date";
            this.radStatementPerDate.UseVisualStyleBackColor = true;
            // 
            // chkAttach
            // 
            this.chkAttach.AutoSize = true;
            this.chkAttach.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkAttach.Location = new System.Drawing.Point(224, 91);
            this.chkAttach.Name = "chkAttach";
            this.chkAttach.Size = new System.Drawing.Size(59, 19);
            this.chkAttach.TabIndex = 63;
            this.chkAttach.Text = "Attach";
            this.toolTip1.SetToolTip(this.chkAttach, "Add statement PDF as attachment to the family Attachment list");
            this.chkAttach.UseVisualStyleBackColor = true;
            // 
            // PBStatements
            // 
            this.PBStatements.Location = new System.Drawing.Point(18, 119);
            this.PBStatements.Name = "PBStatements";
            this.PBStatements.Size = new System.Drawing.Size(297, 17);
            this.PBStatements.TabIndex = 5;
            this.PBStatements.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(51, 119);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(187, 17);
            this.label1.TabIndex = 62;
            this.label1.Text = "Double click to edit titles";
            // 
            // lblStatementTitle
            // 
            this.lblStatementTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(208)))), ((int)(((byte)(241)))));
            this.lblStatementTitle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblStatementTitle.Location = new System.Drawing.Point(18, 47);
            this.lblStatementTitle.Name = "lblStatementTitle";
            this.lblStatementTitle.Size = new System.Drawing.Size(297, 26);
            this.lblStatementTitle.TabIndex = 58;
            this.lblStatementTitle.Text = "lblStatementTitle";
            this.lblStatementTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.lblStatementTitle, "Double click to change English title");
            this.lblStatementTitle.DoubleClick += new System.EventHandler(this.lblEngTitle_DoubleClick);
            // 
            // btnAttachStatements
            // 
            this.btnAttachStatements.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAttachStatements.Location = new System.Drawing.Point(18, 85);
            this.btnAttachStatements.Name = "btnAttachStatements";
            this.btnAttachStatements.Size = new System.Drawing.Size(100, 31);
            this.btnAttachStatements.TabIndex = 4;
            this.btnAttachStatements.Text = "Statements";
            this.toolTip1.SetToolTip(this.btnAttachStatements, "Attach statement file to all selected records");
            this.btnAttachStatements.UseVisualStyleBackColor = true;
            this.btnAttachStatements.Click += new System.EventHandler(this.btnAttachStatements_Click);
            // 
            // lblStatements
            // 
            this.lblStatements.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblStatements.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(208)))), ((int)(((byte)(241)))));
            this.lblStatements.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblStatements.Font = new System.Drawing.Font("Calibri", 14.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatements.Location = new System.Drawing.Point(18, 6);
            this.lblStatements.Name = "lblStatements";
            this.lblStatements.Size = new System.Drawing.Size(297, 27);
            this.lblStatements.TabIndex = 0;
            this.lblStatements.Text = "Monthly Statements";
            this.lblStatements.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tabSettings
            // 
            this.tabSettings.Controls.Add(this.label5);
            this.tabSettings.Location = new System.Drawing.Point(4, 25);
            this.tabSettings.Name = "tabSettings";
            this.tabSettings.Padding = new System.Windows.Forms.Padding(3);
            this.tabSettings.Size = new System.Drawing.Size(897, 347);
            this.tabSettings.TabIndex = 0;
            this.tabSettings.Text = "EMail settings";
            this.tabSettings.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(208)))), ((int)(((byte)(241)))));
            this.label5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(20, 11);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(864, 323);
            this.label5.TabIndex = 10;
            this.label5.Text = resources.GetString("label5.Text");
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // AStstrip
            // 
            this.AStstrip.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.AStstrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ExitBtn});
            this.AStstrip.Location = new System.Drawing.Point(0, 0);
            this.AStstrip.Name = "AStstrip";
            this.AStstrip.Size = new System.Drawing.Size(924, 39);
            this.AStstrip.TabIndex = 11;
            this.AStstrip.Text = "toolStrip1";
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
            // hkShowArrears
            // 
            this.hkShowArrears.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.hkShowArrears.AutoSize = true;
            this.hkShowArrears.Location = new System.Drawing.Point(652, 182);
            this.hkShowArrears.Name = "hkShowArrears";
            this.hkShowArrears.Size = new System.Drawing.Size(225, 21);
            this.hkShowArrears.TabIndex = 37;
            this.hkShowArrears.Text = "Show account balances column";
            this.hkShowArrears.UseVisualStyleBackColor = true;
            this.hkShowArrears.CheckedChanged += new System.EventHandler(this.hkShowArrears_CheckedChanged);
            // 
            // frmEMails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(924, 443);
            this.Controls.Add(this.AStstrip);
            this.Controls.Add(this.tabControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmEMails";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmEMail";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmEMails_FormClosing);
            this.tabControl1.ResumeLayout(false);
            this.tabStatements.ResumeLayout(false);
            this.tabStatements.PerformLayout();
            this.pMessageDetail.ResumeLayout(false);
            this.pMessageDetail.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gS)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.tabSettings.ResumeLayout(false);
            this.AStstrip.ResumeLayout(false);
            this.AStstrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabSettings;
        private System.Windows.Forms.TabPage tabStatements;
        private System.Windows.Forms.ToolStrip AStstrip;
        private System.Windows.Forms.ToolStripButton ExitBtn;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button btnAttachStatements;
        private System.Windows.Forms.Label lblStatements;
        private System.Windows.Forms.DataGridView gS;
        private System.Windows.Forms.Button btnOpenStatementsInExcel;
        private System.Windows.Forms.Panel pMessageDetail;
        private System.Windows.Forms.Button btnStatementCancel;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button btnAttachFile;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Button btnUpdateText;
        private System.Windows.Forms.TextBox txtEMessage;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txtESubject;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Button btnSendEmail;
        private System.Windows.Forms.ProgressBar PBStatements;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button btnRemoveAttachment;
        private System.Windows.Forms.Label lblStatementTitle;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox chkAttach;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton Load1;
        private System.Windows.Forms.ToolStripButton Load2;
        private System.Windows.Forms.ToolStripButton Load3;
        private System.Windows.Forms.ToolStripButton Load4;
        private System.Windows.Forms.ToolStripButton Load5;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton Save1;
        private System.Windows.Forms.ToolStripButton Save2;
        private System.Windows.Forms.ToolStripButton Save3;
        private System.Windows.Forms.ToolStripButton Save4;
        private System.Windows.Forms.ToolStripButton Save5;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblCE;
        private System.Windows.Forms.RadioButton radStatementPerCategories;
        private System.Windows.Forms.RadioButton radStatementPerDate;
        private System.Windows.Forms.Label lblAlwaysCopyTo;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblSelected;
        private System.Windows.Forms.CheckBox hkShowArrears;
    }
}
