namespace WelleTia
{
    partial class frmMonthly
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMonthly));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.btnShowStatement = new System.Windows.Forms.Button();
            this.txtExcludeNotes = new System.Windows.Forms.TextBox();
            this.chkExcludeNotes = new System.Windows.Forms.CheckBox();
            this.chkIncludeLEFT = new System.Windows.Forms.CheckBox();
            this.lblReportCount = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.btnListChildrenWithNoProfile = new System.Windows.Forms.Button();
            this.lChildren = new System.Windows.Forms.ListBox();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.btnExportToExcel = new System.Windows.Forms.Button();
            this.lblMonthly = new System.Windows.Forms.Label();
            this.btnPreviewMonthlyStatements = new System.Windows.Forms.Button();
            this.lMonthly = new System.Windows.Forms.ListBox();
            this.btnRunMonthlyStatements = new System.Windows.Forms.Button();
            this.dpMonthly = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.btnAddNoteToAllFamilies = new System.Windows.Forms.Button();
            this.lblAdHoc = new System.Windows.Forms.Label();
            this.dpAdHoc = new System.Windows.Forms.DateTimePicker();
            this.lAdHoc = new System.Windows.Forms.ListBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtAmount = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cCategories = new System.Windows.Forms.ComboBox();
            this.txtAdHoc = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.btnAdHoc = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label14 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.dpLastRun = new System.Windows.Forms.DateTimePicker();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.lRecon = new System.Windows.Forms.ListBox();
            this.btnRecon = new System.Windows.Forms.Button();
            this.txtRecon = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.dpRecon = new System.Windows.Forms.DateTimePicker();
            this.label7 = new System.Windows.Forms.Label();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.label16 = new System.Windows.Forms.Label();
            this.cOldCategory = new System.Windows.Forms.ComboBox();
            this.btnCopyToNewCat = new System.Windows.Forms.Button();
            this.cCat = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.radCategories = new System.Windows.Forms.RadioButton();
            this.radTotals = new System.Windows.Forms.RadioButton();
            this.btnExcel = new System.Windows.Forms.Button();
            this.btnCalcBalance = new System.Windows.Forms.Button();
            this.gFamilies = new System.Windows.Forms.DataGridView();
            this.lblFCount = new System.Windows.Forms.Label();
            this.lYear = new System.Windows.Forms.ListBox();
            this.btnRollOver = new System.Windows.Forms.Button();
            this.txtRollOver = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.dpRollOver = new System.Windows.Forms.DateTimePicker();
            this.label13 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tabControl1.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gFamilies)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControl1.Location = new System.Drawing.Point(12, 21);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1013, 508);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.btnShowStatement);
            this.tabPage4.Controls.Add(this.txtExcludeNotes);
            this.tabPage4.Controls.Add(this.chkExcludeNotes);
            this.tabPage4.Controls.Add(this.chkIncludeLEFT);
            this.tabPage4.Controls.Add(this.lblReportCount);
            this.tabPage4.Controls.Add(this.label8);
            this.tabPage4.Controls.Add(this.btnListChildrenWithNoProfile);
            this.tabPage4.Controls.Add(this.lChildren);
            this.tabPage4.Location = new System.Drawing.Point(4, 25);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(1005, 479);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "Reports";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // btnShowStatement
            // 
            this.btnShowStatement.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnShowStatement.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnShowStatement.Location = new System.Drawing.Point(560, 262);
            this.btnShowStatement.Name = "btnShowStatement";
            this.btnShowStatement.Size = new System.Drawing.Size(118, 66);
            this.btnShowStatement.TabIndex = 13;
            this.btnShowStatement.Text = "Show Statement For selected Child";
            this.toolTip1.SetToolTip(this.btnShowStatement, "Refresh the list");
            this.btnShowStatement.UseVisualStyleBackColor = true;
            this.btnShowStatement.Click += new System.EventHandler(this.btnShowStatement_Click);
            // 
            // txtExcludeNotes
            // 
            this.txtExcludeNotes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtExcludeNotes.Location = new System.Drawing.Point(553, 102);
            this.txtExcludeNotes.Multiline = true;
            this.txtExcludeNotes.Name = "txtExcludeNotes";
            this.txtExcludeNotes.Size = new System.Drawing.Size(125, 82);
            this.txtExcludeNotes.TabIndex = 12;
            this.toolTip1.SetToolTip(this.txtExcludeNotes, "Type words in child note to exclude from list\r\n(seperate with commas)");
            // 
            // chkExcludeNotes
            // 
            this.chkExcludeNotes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkExcludeNotes.AutoSize = true;
            this.chkExcludeNotes.Location = new System.Drawing.Point(553, 75);
            this.chkExcludeNotes.Name = "chkExcludeNotes";
            this.chkExcludeNotes.Size = new System.Drawing.Size(133, 21);
            this.chkExcludeNotes.TabIndex = 11;
            this.chkExcludeNotes.Text = "Exclude notes:";
            this.toolTip1.SetToolTip(this.chkExcludeNotes, "Tick to exclude children with notes as below");
            this.chkExcludeNotes.UseVisualStyleBackColor = true;
            // 
            // chkIncludeLEFT
            // 
            this.chkIncludeLEFT.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkIncludeLEFT.AutoSize = true;
            this.chkIncludeLEFT.Location = new System.Drawing.Point(556, 193);
            this.chkIncludeLEFT.Name = "chkIncludeLEFT";
            this.chkIncludeLEFT.Size = new System.Drawing.Size(122, 21);
            this.chkIncludeLEFT.TabIndex = 10;
            this.chkIncludeLEFT.Text = "Include LEFT";
            this.toolTip1.SetToolTip(this.chkIncludeLEFT, "Include children from LEFT class");
            this.chkIncludeLEFT.UseVisualStyleBackColor = true;
            // 
            // lblReportCount
            // 
            this.lblReportCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblReportCount.AutoSize = true;
            this.lblReportCount.Location = new System.Drawing.Point(562, 35);
            this.lblReportCount.Name = "lblReportCount";
            this.lblReportCount.Size = new System.Drawing.Size(116, 17);
            this.lblReportCount.TabIndex = 8;
            this.lblReportCount.Text = "lblReportCount";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(22, 15);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(488, 17);
            this.label8.TabIndex = 7;
            this.label8.Text = "Children with no profile linked. (Double click to edit the child data)";
            // 
            // btnListChildrenWithNoProfile
            // 
            this.btnListChildrenWithNoProfile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnListChildrenWithNoProfile.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnListChildrenWithNoProfile.Location = new System.Drawing.Point(560, 220);
            this.btnListChildrenWithNoProfile.Name = "btnListChildrenWithNoProfile";
            this.btnListChildrenWithNoProfile.Size = new System.Drawing.Size(118, 36);
            this.btnListChildrenWithNoProfile.TabIndex = 2;
            this.btnListChildrenWithNoProfile.Text = "Refresh List";
            this.toolTip1.SetToolTip(this.btnListChildrenWithNoProfile, "Refresh the list");
            this.btnListChildrenWithNoProfile.UseVisualStyleBackColor = true;
            this.btnListChildrenWithNoProfile.Click += new System.EventHandler(this.btnListChildrenWithNoProfile_Click);
            // 
            // lChildren
            // 
            this.lChildren.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lChildren.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lChildren.FormattingEnabled = true;
            this.lChildren.ItemHeight = 16;
            this.lChildren.Location = new System.Drawing.Point(25, 35);
            this.lChildren.Name = "lChildren";
            this.lChildren.Size = new System.Drawing.Size(511, 404);
            this.lChildren.TabIndex = 0;
            this.lChildren.DoubleClick += new System.EventHandler(this.lChildren_DoubleClick);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.btnExportToExcel);
            this.tabPage1.Controls.Add(this.lblMonthly);
            this.tabPage1.Controls.Add(this.btnPreviewMonthlyStatements);
            this.tabPage1.Controls.Add(this.lMonthly);
            this.tabPage1.Controls.Add(this.btnRunMonthlyStatements);
            this.tabPage1.Controls.Add(this.dpMonthly);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Location = new System.Drawing.Point(4, 25);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(1005, 479);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Monthly Statements";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // btnExportToExcel
            // 
            this.btnExportToExcel.Location = new System.Drawing.Point(781, 53);
            this.btnExportToExcel.Name = "btnExportToExcel";
            this.btnExportToExcel.Size = new System.Drawing.Size(198, 47);
            this.btnExportToExcel.TabIndex = 6;
            this.btnExportToExcel.Text = "Export To Excel";
            this.btnExportToExcel.UseVisualStyleBackColor = true;
            this.btnExportToExcel.Click += new System.EventHandler(this.btnExportToExcel_Click);
            // 
            // lblMonthly
            // 
            this.lblMonthly.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMonthly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(208)))), ((int)(((byte)(241)))));
            this.lblMonthly.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblMonthly.Font = new System.Drawing.Font("Calibri", 14.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMonthly.Location = new System.Drawing.Point(19, 111);
            this.lblMonthly.Name = "lblMonthly";
            this.lblMonthly.Size = new System.Drawing.Size(960, 27);
            this.lblMonthly.TabIndex = 5;
            this.lblMonthly.Text = "lblMonthly";
            this.lblMonthly.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnPreviewMonthlyStatements
            // 
            this.btnPreviewMonthlyStatements.Location = new System.Drawing.Point(320, 53);
            this.btnPreviewMonthlyStatements.Name = "btnPreviewMonthlyStatements";
            this.btnPreviewMonthlyStatements.Size = new System.Drawing.Size(198, 47);
            this.btnPreviewMonthlyStatements.TabIndex = 4;
            this.btnPreviewMonthlyStatements.Text = "Preview Monthly Statements";
            this.btnPreviewMonthlyStatements.UseVisualStyleBackColor = true;
            this.btnPreviewMonthlyStatements.Click += new System.EventHandler(this.btnPreviewMonthlyStatements_Click);
            // 
            // lMonthly
            // 
            this.lMonthly.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lMonthly.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lMonthly.FormattingEnabled = true;
            this.lMonthly.ItemHeight = 16;
            this.lMonthly.Location = new System.Drawing.Point(22, 141);
            this.lMonthly.Name = "lMonthly";
            this.lMonthly.Size = new System.Drawing.Size(957, 324);
            this.lMonthly.TabIndex = 3;
            this.lMonthly.Click += new System.EventHandler(this.lMonthly_Click);
            // 
            // btnRunMonthlyStatements
            // 
            this.btnRunMonthlyStatements.Enabled = false;
            this.btnRunMonthlyStatements.Location = new System.Drawing.Point(553, 53);
            this.btnRunMonthlyStatements.Name = "btnRunMonthlyStatements";
            this.btnRunMonthlyStatements.Size = new System.Drawing.Size(198, 47);
            this.btnRunMonthlyStatements.TabIndex = 2;
            this.btnRunMonthlyStatements.Text = "Run monthly statements";
            this.btnRunMonthlyStatements.UseVisualStyleBackColor = true;
            this.btnRunMonthlyStatements.Click += new System.EventHandler(this.btnRunMonthlyStatements_Click);
            // 
            // dpMonthly
            // 
            this.dpMonthly.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dpMonthly.Location = new System.Drawing.Point(145, 63);
            this.dpMonthly.Name = "dpMonthly";
            this.dpMonthly.Size = new System.Drawing.Size(155, 23);
            this.dpMonthly.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(19, 46);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(120, 64);
            this.label1.TabIndex = 0;
            this.label1.Text = "Date to create monthly statement for all linked profile items";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.btnAddNoteToAllFamilies);
            this.tabPage2.Controls.Add(this.lblAdHoc);
            this.tabPage2.Controls.Add(this.dpAdHoc);
            this.tabPage2.Controls.Add(this.lAdHoc);
            this.tabPage2.Controls.Add(this.label5);
            this.tabPage2.Controls.Add(this.txtAmount);
            this.tabPage2.Controls.Add(this.label4);
            this.tabPage2.Controls.Add(this.cCategories);
            this.tabPage2.Controls.Add(this.txtAdHoc);
            this.tabPage2.Controls.Add(this.label3);
            this.tabPage2.Controls.Add(this.btnAdHoc);
            this.tabPage2.Controls.Add(this.label2);
            this.tabPage2.Location = new System.Drawing.Point(4, 25);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(1005, 479);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Single Item (each child)";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // btnAddNoteToAllFamilies
            // 
            this.btnAddNoteToAllFamilies.Location = new System.Drawing.Point(480, 88);
            this.btnAddNoteToAllFamilies.Name = "btnAddNoteToAllFamilies";
            this.btnAddNoteToAllFamilies.Size = new System.Drawing.Size(219, 34);
            this.btnAddNoteToAllFamilies.TabIndex = 14;
            this.btnAddNoteToAllFamilies.Text = "Add note to all Families";
            this.btnAddNoteToAllFamilies.UseVisualStyleBackColor = true;
            this.btnAddNoteToAllFamilies.Click += new System.EventHandler(this.btnAddNoteToAllFamilies_Click);
            // 
            // lblAdHoc
            // 
            this.lblAdHoc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(208)))), ((int)(((byte)(241)))));
            this.lblAdHoc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblAdHoc.Font = new System.Drawing.Font("Calibri", 14F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAdHoc.Location = new System.Drawing.Point(87, 215);
            this.lblAdHoc.Name = "lblAdHoc";
            this.lblAdHoc.Size = new System.Drawing.Size(455, 27);
            this.lblAdHoc.TabIndex = 13;
            this.lblAdHoc.Text = "lblAdHoc";
            this.lblAdHoc.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dpAdHoc
            // 
            this.dpAdHoc.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dpAdHoc.Location = new System.Drawing.Point(250, 63);
            this.dpAdHoc.Name = "dpAdHoc";
            this.dpAdHoc.Size = new System.Drawing.Size(176, 23);
            this.dpAdHoc.TabIndex = 4;
            // 
            // lAdHoc
            // 
            this.lAdHoc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lAdHoc.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lAdHoc.FormattingEnabled = true;
            this.lAdHoc.ItemHeight = 16;
            this.lAdHoc.Location = new System.Drawing.Point(90, 245);
            this.lAdHoc.Name = "lAdHoc";
            this.lAdHoc.Size = new System.Drawing.Size(452, 68);
            this.lAdHoc.TabIndex = 12;
            this.lAdHoc.Click += new System.EventHandler(this.lAdHoc_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(308, 178);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(78, 17);
            this.label5.TabIndex = 11;
            this.label5.Text = "Category:";
            // 
            // txtAmount
            // 
            this.txtAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAmount.Location = new System.Drawing.Point(167, 178);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Size = new System.Drawing.Size(91, 23);
            this.txtAmount.TabIndex = 10;
            this.txtAmount.Text = "txtAmount";
            this.txtAmount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAmount_KeyPress);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(84, 178);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(67, 17);
            this.label4.TabIndex = 9;
            this.label4.Text = "Amount:";
            // 
            // cCategories
            // 
            this.cCategories.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cCategories.FormattingEnabled = true;
            this.cCategories.Location = new System.Drawing.Point(392, 175);
            this.cCategories.Name = "cCategories";
            this.cCategories.Size = new System.Drawing.Size(307, 24);
            this.cCategories.TabIndex = 8;
            // 
            // txtAdHoc
            // 
            this.txtAdHoc.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAdHoc.Location = new System.Drawing.Point(250, 128);
            this.txtAdHoc.MaxLength = 75;
            this.txtAdHoc.Name = "txtAdHoc";
            this.txtAdHoc.Size = new System.Drawing.Size(449, 23);
            this.txtAdHoc.TabIndex = 7;
            this.txtAdHoc.Text = "txtAdHoc";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(84, 131);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(134, 17);
            this.label3.TabIndex = 6;
            this.label3.Text = "Description/Note:";
            // 
            // btnAdHoc
            // 
            this.btnAdHoc.Location = new System.Drawing.Point(480, 23);
            this.btnAdHoc.Name = "btnAdHoc";
            this.btnAdHoc.Size = new System.Drawing.Size(219, 63);
            this.btnAdHoc.TabIndex = 5;
            this.btnAdHoc.Text = "Add ad-hoc item for each child";
            this.btnAdHoc.UseVisualStyleBackColor = true;
            this.btnAdHoc.Click += new System.EventHandler(this.btnAdHoc_Click);
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(87, 36);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(141, 64);
            this.label2.TabIndex = 3;
            this.label2.Text = "Date to create the ad-hoc item for each child:";
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.panel1);
            this.tabPage3.Controls.Add(this.label11);
            this.tabPage3.Controls.Add(this.dpLastRun);
            this.tabPage3.Controls.Add(this.label10);
            this.tabPage3.Controls.Add(this.label9);
            this.tabPage3.Controls.Add(this.button1);
            this.tabPage3.Controls.Add(this.lRecon);
            this.tabPage3.Controls.Add(this.btnRecon);
            this.tabPage3.Controls.Add(this.txtRecon);
            this.tabPage3.Controls.Add(this.label6);
            this.tabPage3.Controls.Add(this.dpRecon);
            this.tabPage3.Controls.Add(this.label7);
            this.tabPage3.Location = new System.Drawing.Point(4, 25);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(1005, 479);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Recon";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label14);
            this.panel1.Location = new System.Drawing.Point(5, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(697, 513);
            this.panel1.TabIndex = 19;
            // 
            // label14
            // 
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(141, 189);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(375, 158);
            this.label14.TabIndex = 15;
            this.label14.Text = "Recon action disabled";
            // 
            // label11
            // 
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.Color.Red;
            this.label11.Location = new System.Drawing.Point(527, 436);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(149, 65);
            this.label11.TabIndex = 18;
            this.label11.Text = "Not allowed to run RECON prior to the last RECON run";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dpLastRun
            // 
            this.dpLastRun.Enabled = false;
            this.dpLastRun.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dpLastRun.Location = new System.Drawing.Point(527, 394);
            this.dpLastRun.Name = "dpLastRun";
            this.dpLastRun.Size = new System.Drawing.Size(155, 23);
            this.dpLastRun.TabIndex = 17;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(560, 367);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(68, 17);
            this.label10.TabIndex = 16;
            this.label10.Text = "Last run";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(588, 135);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(46, 17);
            this.label9.TabIndex = 15;
            this.label9.Text = "label9";
            this.label9.Visible = false;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(494, 131);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(69, 32);
            this.button1.TabIndex = 14;
            this.button1.Text = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // lRecon
            // 
            this.lRecon.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lRecon.FormattingEnabled = true;
            this.lRecon.ItemHeight = 16;
            this.lRecon.Location = new System.Drawing.Point(87, 167);
            this.lRecon.Name = "lRecon";
            this.lRecon.Size = new System.Drawing.Size(398, 356);
            this.lRecon.TabIndex = 13;
            // 
            // btnRecon
            // 
            this.btnRecon.Location = new System.Drawing.Point(483, 63);
            this.btnRecon.Name = "btnRecon";
            this.btnRecon.Size = new System.Drawing.Size(219, 48);
            this.btnRecon.TabIndex = 12;
            this.btnRecon.Text = "Run monthly RECON";
            this.btnRecon.UseVisualStyleBackColor = true;
            this.btnRecon.Click += new System.EventHandler(this.btnRecon_Click);
            // 
            // txtRecon
            // 
            this.txtRecon.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRecon.Location = new System.Drawing.Point(200, 128);
            this.txtRecon.MaxLength = 75;
            this.txtRecon.Name = "txtRecon";
            this.txtRecon.Size = new System.Drawing.Size(226, 23);
            this.txtRecon.TabIndex = 11;
            this.txtRecon.Text = "txtRecon";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(84, 131);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(95, 17);
            this.label6.TabIndex = 10;
            this.label6.Text = "Description:";
            // 
            // dpRecon
            // 
            this.dpRecon.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dpRecon.Location = new System.Drawing.Point(250, 63);
            this.dpRecon.Name = "dpRecon";
            this.dpRecon.Size = new System.Drawing.Size(176, 23);
            this.dpRecon.TabIndex = 9;
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(84, 47);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(141, 39);
            this.label7.TabIndex = 8;
            this.label7.Text = "Date to create the recon on:";
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.label16);
            this.tabPage5.Controls.Add(this.cOldCategory);
            this.tabPage5.Controls.Add(this.btnCopyToNewCat);
            this.tabPage5.Controls.Add(this.cCat);
            this.tabPage5.Controls.Add(this.label15);
            this.tabPage5.Controls.Add(this.radCategories);
            this.tabPage5.Controls.Add(this.radTotals);
            this.tabPage5.Controls.Add(this.btnExcel);
            this.tabPage5.Controls.Add(this.btnCalcBalance);
            this.tabPage5.Controls.Add(this.gFamilies);
            this.tabPage5.Controls.Add(this.lblFCount);
            this.tabPage5.Controls.Add(this.lYear);
            this.tabPage5.Controls.Add(this.btnRollOver);
            this.tabPage5.Controls.Add(this.txtRollOver);
            this.tabPage5.Controls.Add(this.label12);
            this.tabPage5.Controls.Add(this.dpRollOver);
            this.tabPage5.Controls.Add(this.label13);
            this.tabPage5.Location = new System.Drawing.Point(4, 25);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(1005, 479);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "Year Roll Over";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new System.Drawing.Point(710, 41);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(38, 17);
            this.label16.TabIndex = 38;
            this.label16.Text = "Old:";
            // 
            // cOldCategory
            // 
            this.cOldCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cOldCategory.FormattingEnabled = true;
            this.cOldCategory.Location = new System.Drawing.Point(754, 38);
            this.cOldCategory.Name = "cOldCategory";
            this.cOldCategory.Size = new System.Drawing.Size(236, 24);
            this.cOldCategory.TabIndex = 37;
            // 
            // btnCopyToNewCat
            // 
            this.btnCopyToNewCat.Location = new System.Drawing.Point(754, 73);
            this.btnCopyToNewCat.Name = "btnCopyToNewCat";
            this.btnCopyToNewCat.Size = new System.Drawing.Size(236, 32);
            this.btnCopyToNewCat.TabIndex = 36;
            this.btnCopyToNewCat.Text = "Copy to new Category";
            this.toolTip1.SetToolTip(this.btnCopyToNewCat, "Copy from old cat to selected cat on left");
            this.btnCopyToNewCat.UseVisualStyleBackColor = true;
            this.btnCopyToNewCat.Click += new System.EventHandler(this.btnCopyToNewCat_Click);
            // 
            // cCat
            // 
            this.cCat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cCat.FormattingEnabled = true;
            this.cCat.Location = new System.Drawing.Point(111, 81);
            this.cCat.Name = "cCat";
            this.cCat.Size = new System.Drawing.Size(225, 24);
            this.cCat.TabIndex = 35;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(14, 84);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(78, 17);
            this.label15.TabIndex = 34;
            this.label15.Text = "Category:";
            // 
            // radCategories
            // 
            this.radCategories.AutoSize = true;
            this.radCategories.Location = new System.Drawing.Point(574, 11);
            this.radCategories.Name = "radCategories";
            this.radCategories.Size = new System.Drawing.Size(104, 21);
            this.radCategories.TabIndex = 33;
            this.radCategories.TabStop = true;
            this.radCategories.Text = "Categories";
            this.radCategories.UseVisualStyleBackColor = true;
            // 
            // radTotals
            // 
            this.radTotals.AutoSize = true;
            this.radTotals.Location = new System.Drawing.Point(497, 11);
            this.radTotals.Name = "radTotals";
            this.radTotals.Size = new System.Drawing.Size(71, 21);
            this.radTotals.TabIndex = 32;
            this.radTotals.TabStop = true;
            this.radTotals.Text = "Totals";
            this.radTotals.UseVisualStyleBackColor = true;
            // 
            // btnExcel
            // 
            this.btnExcel.Image = ((System.Drawing.Image)(resources.GetObject("btnExcel.Image")));
            this.btnExcel.Location = new System.Drawing.Point(650, 76);
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(35, 32);
            this.btnExcel.TabIndex = 31;
            this.toolTip1.SetToolTip(this.btnExcel, "Export grid to excel");
            this.btnExcel.UseVisualStyleBackColor = true;
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // btnCalcBalance
            // 
            this.btnCalcBalance.Location = new System.Drawing.Point(355, 18);
            this.btnCalcBalance.Name = "btnCalcBalance";
            this.btnCalcBalance.Size = new System.Drawing.Size(136, 32);
            this.btnCalcBalance.TabIndex = 30;
            this.btnCalcBalance.Text = "Calc Balance";
            this.toolTip1.SetToolTip(this.btnCalcBalance, "Load all families with balances per category");
            this.btnCalcBalance.UseVisualStyleBackColor = true;
            this.btnCalcBalance.Click += new System.EventHandler(this.btnCalcBalance_Click);
            // 
            // gFamilies
            // 
            this.gFamilies.AllowUserToAddRows = false;
            this.gFamilies.AllowUserToDeleteRows = false;
            this.gFamilies.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gFamilies.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gFamilies.Location = new System.Drawing.Point(17, 114);
            this.gFamilies.MultiSelect = false;
            this.gFamilies.Name = "gFamilies";
            this.gFamilies.ReadOnly = true;
            this.gFamilies.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gFamilies.Size = new System.Drawing.Size(973, 362);
            this.gFamilies.TabIndex = 29;
            this.gFamilies.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gFamilies_CellDoubleClick);
            // 
            // lblFCount
            // 
            this.lblFCount.BackColor = System.Drawing.Color.Transparent;
            this.lblFCount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblFCount.Location = new System.Drawing.Point(497, 76);
            this.lblFCount.Name = "lblFCount";
            this.lblFCount.Size = new System.Drawing.Size(147, 32);
            this.lblFCount.TabIndex = 20;
            this.lblFCount.Text = "lblFCount";
            this.lblFCount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lYear
            // 
            this.lYear.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lYear.FormattingEnabled = true;
            this.lYear.ItemHeight = 16;
            this.lYear.Location = new System.Drawing.Point(355, 56);
            this.lYear.Name = "lYear";
            this.lYear.Size = new System.Drawing.Size(136, 52);
            this.lYear.TabIndex = 19;
            // 
            // btnRollOver
            // 
            this.btnRollOver.Enabled = false;
            this.btnRollOver.Location = new System.Drawing.Point(497, 38);
            this.btnRollOver.Name = "btnRollOver";
            this.btnRollOver.Size = new System.Drawing.Size(188, 32);
            this.btnRollOver.TabIndex = 18;
            this.btnRollOver.Text = "Roll over to next year";
            this.toolTip1.SetToolTip(this.btnRollOver, "Do the roll over to new year");
            this.btnRollOver.UseVisualStyleBackColor = true;
            this.btnRollOver.Click += new System.EventHandler(this.btnRollOver_Click);
            // 
            // txtRollOver
            // 
            this.txtRollOver.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRollOver.Location = new System.Drawing.Point(111, 56);
            this.txtRollOver.MaxLength = 75;
            this.txtRollOver.Name = "txtRollOver";
            this.txtRollOver.Size = new System.Drawing.Size(226, 23);
            this.txtRollOver.TabIndex = 17;
            this.txtRollOver.Text = "txtRollOver";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(10, 59);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(95, 17);
            this.label12.TabIndex = 16;
            this.label12.Text = "Description:";
            // 
            // dpRollOver
            // 
            this.dpRollOver.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dpRollOver.Location = new System.Drawing.Point(161, 18);
            this.dpRollOver.Name = "dpRollOver";
            this.dpRollOver.Size = new System.Drawing.Size(176, 23);
            this.dpRollOver.TabIndex = 15;
            // 
            // label13
            // 
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(14, 10);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(141, 40);
            this.label13.TabIndex = 14;
            this.label13.Text = "Date to create the recon on:";
            // 
            // frmMonthly
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1049, 552);
            this.Controls.Add(this.tabControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmMonthly";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Monthly Statement Runs";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.tabControl1.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gFamilies)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.DateTimePicker dpMonthly;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnRunMonthlyStatements;
        private System.Windows.Forms.Button btnAdHoc;
        private System.Windows.Forms.DateTimePicker dpAdHoc;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtAmount;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cCategories;
        private System.Windows.Forms.TextBox txtAdHoc;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtRecon;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.DateTimePicker dpRecon;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button btnRecon;
        private System.Windows.Forms.Button btnListChildrenWithNoProfile;
        private System.Windows.Forms.ListBox lChildren;
        private System.Windows.Forms.ListBox lMonthly;
        private System.Windows.Forms.Button btnPreviewMonthlyStatements;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label lblMonthly;
        private System.Windows.Forms.Label lblAdHoc;
        private System.Windows.Forms.ListBox lAdHoc;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ListBox lRecon;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label lblReportCount;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.DateTimePicker dpLastRun;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button btnAddNoteToAllFamilies;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.ListBox lYear;
        private System.Windows.Forms.Button btnRollOver;
        private System.Windows.Forms.TextBox txtRollOver;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.DateTimePicker dpRollOver;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label lblFCount;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.DataGridView gFamilies;
        private System.Windows.Forms.Button btnCalcBalance;
        private System.Windows.Forms.Button btnExcel;
        private System.Windows.Forms.RadioButton radCategories;
        private System.Windows.Forms.RadioButton radTotals;
        private System.Windows.Forms.ComboBox cCat;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.CheckBox chkIncludeLEFT;
        private System.Windows.Forms.TextBox txtExcludeNotes;
        private System.Windows.Forms.CheckBox chkExcludeNotes;
        private System.Windows.Forms.Button btnShowStatement;
        private System.Windows.Forms.Button btnExportToExcel;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.ComboBox cOldCategory;
        private System.Windows.Forms.Button btnCopyToNewCat;
    }
}
