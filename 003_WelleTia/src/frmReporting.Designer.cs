namespace WelleTia
{
    partial class frmReporting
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmReporting));
            this.panel2 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.btnPreviewProfile = new System.Windows.Forms.Button();
            this.cProfiles = new System.Windows.Forms.ComboBox();
            this.lblCategory = new System.Windows.Forms.Label();
            this.cCat = new System.Windows.Forms.ComboBox();
            this.chkShowAllCategories = new System.Windows.Forms.CheckBox();
            this.pCounts = new System.Windows.Forms.Panel();
            this.btnOpenGridInExcel = new System.Windows.Forms.Button();
            this.gCounts = new System.Windows.Forms.DataGridView();
            this.lblCountHeading = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pStatements = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.radStatementPerCategories = new System.Windows.Forms.RadioButton();
            this.radStatementPerDate = new System.Windows.Forms.RadioButton();
            this.pCategories = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.pDate = new System.Windows.Forms.Panel();
            this.chkIncludeAdminInIncome = new System.Windows.Forms.CheckBox();
            this.dpTo = new System.Windows.Forms.DateTimePicker();
            this.radPeriod = new System.Windows.Forms.RadioButton();
            this.dpFrom = new System.Windows.Forms.DateTimePicker();
            this.radMonth = new System.Windows.Forms.RadioButton();
            this.radYear = new System.Windows.Forms.RadioButton();
            this.dpStatement = new System.Windows.Forms.DateTimePicker();
            this.cReports = new System.Windows.Forms.ComboBox();
            this.btnPreviewStatements = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnPreviewDepartment = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.cClass = new System.Windows.Forms.ComboBox();
            this.panel2.SuspendLayout();
            this.pCounts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gCounts)).BeginInit();
            this.panel1.SuspendLayout();
            this.pStatements.SuspendLayout();
            this.pCategories.SuspendLayout();
            this.pDate.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.btnPreviewProfile);
            this.panel2.Controls.Add(this.cProfiles);
            this.panel2.Location = new System.Drawing.Point(16, 196);
            this.panel2.Margin = new System.Windows.Forms.Padding(4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(768, 152);
            this.panel2.TabIndex = 4;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(208)))), ((int)(((byte)(241)))));
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label2.Font = new System.Drawing.Font("Calibri", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(25, 19);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(716, 33);
            this.label2.TabIndex = 8;
            this.label2.Text = "SELECT PROFILE TO PREVIEW";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnPreviewProfile
            // 
            this.btnPreviewProfile.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPreviewProfile.Image = ((System.Drawing.Image)(resources.GetObject("btnPreviewProfile.Image")));
            this.btnPreviewProfile.Location = new System.Drawing.Point(657, 65);
            this.btnPreviewProfile.Margin = new System.Windows.Forms.Padding(4);
            this.btnPreviewProfile.Name = "btnPreviewProfile";
            this.btnPreviewProfile.Size = new System.Drawing.Size(84, 64);
            this.btnPreviewProfile.TabIndex = 7;
            this.btnPreviewProfile.Text = "Preview (Profiles)";
            this.btnPreviewProfile.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolTip1.SetToolTip(this.btnPreviewProfile, "Print Preview Profiles");
            this.btnPreviewProfile.UseVisualStyleBackColor = true;
            this.btnPreviewProfile.Click += new System.EventHandler(this.btnPreviewProfile_Click);
            // 
            // cProfiles
            // 
            this.cProfiles.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cProfiles.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cProfiles.FormattingEnabled = true;
            this.cProfiles.Items.AddRange(new object[] {
            "Select Report"});
            this.cProfiles.Location = new System.Drawing.Point(25, 86);
            this.cProfiles.Margin = new System.Windows.Forms.Padding(4);
            this.cProfiles.MaxDropDownItems = 20;
            this.cProfiles.Name = "cProfiles";
            this.cProfiles.Size = new System.Drawing.Size(624, 24);
            this.cProfiles.TabIndex = 6;
            // 
            // lblCategory
            // 
            this.lblCategory.AutoSize = true;
            this.lblCategory.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCategory.Location = new System.Drawing.Point(3, 19);
            this.lblCategory.Name = "lblCategory";
            this.lblCategory.Size = new System.Drawing.Size(91, 17);
            this.lblCategory.TabIndex = 57;
            this.lblCategory.Text = "Categories:";
            // 
            // cCat
            // 
            this.cCat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cCat.FormattingEnabled = true;
            this.cCat.Location = new System.Drawing.Point(99, 16);
            this.cCat.Name = "cCat";
            this.cCat.Size = new System.Drawing.Size(158, 24);
            this.cCat.TabIndex = 56;
            // 
            // chkShowAllCategories
            // 
            this.chkShowAllCategories.AutoSize = true;
            this.chkShowAllCategories.Location = new System.Drawing.Point(270, 16);
            this.chkShowAllCategories.Name = "chkShowAllCategories";
            this.chkShowAllCategories.Size = new System.Drawing.Size(42, 21);
            this.chkShowAllCategories.TabIndex = 58;
            this.chkShowAllCategories.Text = "All";
            this.toolTip1.SetToolTip(this.chkShowAllCategories, "Show report with all categories");
            this.chkShowAllCategories.UseVisualStyleBackColor = true;
            // 
            // pCounts
            // 
            this.pCounts.BackColor = System.Drawing.SystemColors.ControlDark;
            this.pCounts.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pCounts.Controls.Add(this.btnOpenGridInExcel);
            this.pCounts.Controls.Add(this.gCounts);
            this.pCounts.Controls.Add(this.lblCountHeading);
            this.pCounts.Location = new System.Drawing.Point(12, 314);
            this.pCounts.Name = "pCounts";
            this.pCounts.Size = new System.Drawing.Size(469, 213);
            this.pCounts.TabIndex = 6;
            this.pCounts.Visible = false;
            // 
            // btnOpenGridInExcel
            // 
            this.btnOpenGridInExcel.Image = ((System.Drawing.Image)(resources.GetObject("btnOpenGridInExcel.Image")));
            this.btnOpenGridInExcel.Location = new System.Drawing.Point(411, 9);
            this.btnOpenGridInExcel.Name = "btnOpenGridInExcel";
            this.btnOpenGridInExcel.Size = new System.Drawing.Size(44, 40);
            this.btnOpenGridInExcel.TabIndex = 30;
            this.toolTip1.SetToolTip(this.btnOpenGridInExcel, "Open in Excel");
            this.btnOpenGridInExcel.UseVisualStyleBackColor = true;
            this.btnOpenGridInExcel.Click += new System.EventHandler(this.btnOpenGridInExcel_Click);
            // 
            // gCounts
            // 
            this.gCounts.AllowUserToAddRows = false;
            this.gCounts.AllowUserToDeleteRows = false;
            this.gCounts.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gCounts.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gCounts.Location = new System.Drawing.Point(16, 55);
            this.gCounts.MultiSelect = false;
            this.gCounts.Name = "gCounts";
            this.gCounts.ReadOnly = true;
            this.gCounts.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gCounts.Size = new System.Drawing.Size(436, 147);
            this.gCounts.TabIndex = 29;
            this.toolTip1.SetToolTip(this.gCounts, "Click to close this panel");
            this.gCounts.Click += new System.EventHandler(this.gCounts_Click);
            // 
            // lblCountHeading
            // 
            this.lblCountHeading.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCountHeading.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(208)))), ((int)(((byte)(241)))));
            this.lblCountHeading.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCountHeading.Font = new System.Drawing.Font("Calibri", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCountHeading.Location = new System.Drawing.Point(16, 12);
            this.lblCountHeading.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblCountHeading.Name = "lblCountHeading";
            this.lblCountHeading.Size = new System.Drawing.Size(388, 33);
            this.lblCountHeading.TabIndex = 1;
            this.lblCountHeading.Text = "lblCountHeading";
            this.lblCountHeading.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.pStatements);
            this.panel1.Controls.Add(this.pCategories);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.pDate);
            this.panel1.Controls.Add(this.cReports);
            this.panel1.Controls.Add(this.btnPreviewStatements);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(16, 15);
            this.panel1.Margin = new System.Windows.Forms.Padding(4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(768, 173);
            this.panel1.TabIndex = 3;
            // 
            // pStatements
            // 
            this.pStatements.Controls.Add(this.label5);
            this.pStatements.Controls.Add(this.radStatementPerCategories);
            this.pStatements.Controls.Add(this.radStatementPerDate);
            this.pStatements.Location = new System.Drawing.Point(200, 109);
            this.pStatements.Name = "pStatements";
            this.pStatements.Size = new System.Drawing.Size(300, 48);
            this.pStatements.TabIndex = 61;
            this.pStatements.Visible = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(6, 4);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(137, 17);
            this.label5.TabIndex = 59;
            this.label5.Text = "Statement format:";
            // 
            // radStatementPerCategories
            // 
            this.radStatementPerCategories.AutoSize = true;
            this.radStatementPerCategories.Checked = true;
            this.radStatementPerCategories.Location = new System.Drawing.Point(20, 28);
            this.radStatementPerCategories.Name = "radStatementPerCategories";
            this.radStatementPerCategories.Size = new System.Drawing.Size(168, 21);
            this.radStatementPerCategories.TabIndex = 1;
            this.radStatementPerCategories.TabStop = true;
            this.radStatementPerCategories.Text = "Grouped per Category";
            this.radStatementPerCategories.UseVisualStyleBackColor = true;
            // 
            // radStatementPerDate
            // 
            this.radStatementPerDate.AutoSize = true;
            this.radStatementPerDate.Location = new System.Drawing.Point(194, 28);
            this.radStatementPerDate.Name = "radStatementPerDate";
            this.radStatementPerDate.Size = new System.Drawing.Size(80, 21);
            this.radStatementPerDate.TabIndex = 0;
            this.radStatementPerDate.Text = "Per date";
            this.radStatementPerDate.UseVisualStyleBackColor = true;
            // 
            // pCategories
            // 
            this.pCategories.Controls.Add(this.lblCategory);
            this.pCategories.Controls.Add(this.cCat);
            this.pCategories.Controls.Add(this.chkShowAllCategories);
            this.pCategories.Location = new System.Drawing.Point(25, 117);
            this.pCategories.Name = "pCategories";
            this.pCategories.Size = new System.Drawing.Size(326, 48);
            this.pCategories.TabIndex = 62;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(72, 69);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(136, 17);
            this.label4.TabIndex = 59;
            this.label4.Text = "Available Reports";
            this.label4.Visible = false;
            // 
            // pDate
            // 
            this.pDate.Controls.Add(this.chkIncludeAdminInIncome);
            this.pDate.Controls.Add(this.dpTo);
            this.pDate.Controls.Add(this.radPeriod);
            this.pDate.Controls.Add(this.dpFrom);
            this.pDate.Controls.Add(this.radMonth);
            this.pDate.Controls.Add(this.radYear);
            this.pDate.Controls.Add(this.dpStatement);
            this.pDate.Location = new System.Drawing.Point(348, 57);
            this.pDate.Margin = new System.Windows.Forms.Padding(4);
            this.pDate.Name = "pDate";
            this.pDate.Size = new System.Drawing.Size(250, 110);
            this.pDate.TabIndex = 8;
            this.pDate.Visible = false;
            // 
            // chkIncludeAdminInIncome
            // 
            this.chkIncludeAdminInIncome.AutoSize = true;
            this.chkIncludeAdminInIncome.Location = new System.Drawing.Point(8, 78);
            this.chkIncludeAdminInIncome.Name = "chkIncludeAdminInIncome";
            this.chkIncludeAdminInIncome.Size = new System.Drawing.Size(119, 21);
            this.chkIncludeAdminInIncome.TabIndex = 11;
            this.chkIncludeAdminInIncome.Text = "Include ADMIN";
            this.chkIncludeAdminInIncome.UseVisualStyleBackColor = true;
            // 
            // dpTo
            // 
            this.dpTo.CustomFormat = "";
            this.dpTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dpTo.Location = new System.Drawing.Point(132, 74);
            this.dpTo.Margin = new System.Windows.Forms.Padding(4);
            this.dpTo.Name = "dpTo";
            this.dpTo.Size = new System.Drawing.Size(107, 23);
            this.dpTo.TabIndex = 8;
            // 
            // radPeriod
            // 
            this.radPeriod.AutoSize = true;
            this.radPeriod.Location = new System.Drawing.Point(23, 56);
            this.radPeriod.Margin = new System.Windows.Forms.Padding(4);
            this.radPeriod.Name = "radPeriod";
            this.radPeriod.Size = new System.Drawing.Size(67, 21);
            this.radPeriod.TabIndex = 10;
            this.radPeriod.Text = "Period";
            this.radPeriod.UseVisualStyleBackColor = true;
            // 
            // dpFrom
            // 
            this.dpFrom.CustomFormat = "";
            this.dpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dpFrom.Location = new System.Drawing.Point(132, 51);
            this.dpFrom.Margin = new System.Windows.Forms.Padding(4);
            this.dpFrom.Name = "dpFrom";
            this.dpFrom.Size = new System.Drawing.Size(107, 23);
            this.dpFrom.TabIndex = 9;
            // 
            // radMonth
            // 
            this.radMonth.AutoSize = true;
            this.radMonth.Checked = true;
            this.radMonth.Location = new System.Drawing.Point(23, 12);
            this.radMonth.Margin = new System.Windows.Forms.Padding(4);
            this.radMonth.Name = "radMonth";
            this.radMonth.Size = new System.Drawing.Size(65, 21);
            this.radMonth.TabIndex = 6;
            this.radMonth.TabStop = true;
            this.radMonth.Text = "Month";
            this.radMonth.UseVisualStyleBackColor = true;
            // 
            // radYear
            // 
            this.radYear.AutoSize = true;
            this.radYear.Location = new System.Drawing.Point(23, 34);
            this.radYear.Margin = new System.Windows.Forms.Padding(4);
            this.radYear.Name = "radYear";
            this.radYear.Size = new System.Drawing.Size(56, 21);
            this.radYear.TabIndex = 7;
            this.radYear.Text = "Year";
            this.radYear.UseVisualStyleBackColor = true;
            // 
            // dpStatement
            // 
            this.dpStatement.CustomFormat = "MMM yyyy";
            this.dpStatement.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dpStatement.Location = new System.Drawing.Point(132, 12);
            this.dpStatement.Margin = new System.Windows.Forms.Padding(4);
            this.dpStatement.Name = "dpStatement";
            this.dpStatement.Size = new System.Drawing.Size(107, 23);
            this.dpStatement.TabIndex = 3;
            // 
            // cReports
            // 
            this.cReports.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cReports.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cReports.FormattingEnabled = true;
            this.cReports.Items.AddRange(new object[] {
            "<< Select Report >>",
            "Class Detailed",
            "Class Name List",
            "Class List",
            "Disability List",
            "Families Detailed",
            "Financial Income (Categories)",
            "Financial Income (Summary)",
            "Financials Summary (Admin)",
            "Financials Summary (All)",
            "Financials Summary (Arrears)",
            "Financials Summary (Arrears-Admin only)",
            "Financials Summary (Cat/Family)",
            "Financials Summary (Categories Yr)",
            "Financials Summary (Counts)",
            "Financials Summary (Credit)",
            "Inventory",
            "Pick List",
            "Profile Summary",
            "Receipt",
            "Receipts List",
            "Register per class",
            "Special Notes",
            "Statement Per Month",
            "Teachers",
            "Waiting List"});
            this.cReports.Location = new System.Drawing.Point(25, 92);
            this.cReports.Margin = new System.Windows.Forms.Padding(4);
            this.cReports.MaxDropDownItems = 20;
            this.cReports.Name = "cReports";
            this.cReports.Size = new System.Drawing.Size(300, 24);
            this.cReports.TabIndex = 5;
            this.cReports.SelectedIndexChanged += new System.EventHandler(this.cReports_SelectedIndexChanged);
            // 
            // btnPreviewStatements
            // 
            this.btnPreviewStatements.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPreviewStatements.Image = ((System.Drawing.Image)(resources.GetObject("btnPreviewStatements.Image")));
            this.btnPreviewStatements.Location = new System.Drawing.Point(621, 82);
            this.btnPreviewStatements.Margin = new System.Windows.Forms.Padding(4);
            this.btnPreviewStatements.Name = "btnPreviewStatements";
            this.btnPreviewStatements.Size = new System.Drawing.Size(120, 64);
            this.btnPreviewStatements.TabIndex = 4;
            this.btnPreviewStatements.Text = "Print Preview";
            this.btnPreviewStatements.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolTip1.SetToolTip(this.btnPreviewStatements, "Print Preview");
            this.btnPreviewStatements.UseVisualStyleBackColor = true;
            this.btnPreviewStatements.Click += new System.EventHandler(this.btnPreviewStatements_Click);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(208)))), ((int)(((byte)(241)))));
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label1.Font = new System.Drawing.Font("Calibri", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(25, 13);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(716, 33);
            this.label1.TabIndex = 0;
            this.label1.Text = "SELECT REPORT TO PREVIEW";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnPreviewDepartment
            // 
            this.btnPreviewDepartment.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPreviewDepartment.Image = ((System.Drawing.Image)(resources.GetObject("btnPreviewDepartment.Image")));
            this.btnPreviewDepartment.Location = new System.Drawing.Point(621, 65);
            this.btnPreviewDepartment.Margin = new System.Windows.Forms.Padding(4);
            this.btnPreviewDepartment.Name = "btnPreviewDepartment";
            this.btnPreviewDepartment.Size = new System.Drawing.Size(120, 64);
            this.btnPreviewDepartment.TabIndex = 7;
            this.btnPreviewDepartment.Text = "Print Preview (Profiles)";
            this.btnPreviewDepartment.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolTip1.SetToolTip(this.btnPreviewDepartment, "Print Preview Profiles");
            this.btnPreviewDepartment.UseVisualStyleBackColor = true;
            this.btnPreviewDepartment.Click += new System.EventHandler(this.btnPreviewDepartment_Click);
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.label3);
            this.panel3.Controls.Add(this.btnPreviewDepartment);
            this.panel3.Controls.Add(this.cClass);
            this.panel3.Location = new System.Drawing.Point(16, 356);
            this.panel3.Margin = new System.Windows.Forms.Padding(4);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(768, 152);
            this.panel3.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(208)))), ((int)(((byte)(241)))));
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label3.Font = new System.Drawing.Font("Calibri", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(25, 19);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(716, 33);
            this.label3.TabIndex = 8;
            this.label3.Text = "DEPARTMENT REPORT - SELECT CLASS";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cClass
            // 
            this.cClass.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cClass.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cClass.FormattingEnabled = true;
            this.cClass.Items.AddRange(new object[] {
            "Select Report"});
            this.cClass.Location = new System.Drawing.Point(45, 88);
            this.cClass.Margin = new System.Windows.Forms.Padding(4);
            this.cClass.MaxDropDownItems = 20;
            this.cClass.Name = "cClass";
            this.cClass.Size = new System.Drawing.Size(553, 24);
            this.cClass.TabIndex = 6;
            // 
            // frmReporting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(805, 552);
            this.Controls.Add(this.pCounts);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel3);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmReporting";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "WelleTia Reporting";
            this.Activated += new System.EventHandler(this.frmReporting_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmReporting_FormClosing);
            this.panel2.ResumeLayout(false);
            this.pCounts.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gCounts)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.pStatements.ResumeLayout(false);
            this.pStatements.PerformLayout();
            this.pCategories.ResumeLayout(false);
            this.pCategories.PerformLayout();
            this.pDate.ResumeLayout(false);
            this.pDate.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ComboBox cProfiles;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton radYear;
        private System.Windows.Forms.RadioButton radMonth;
        private System.Windows.Forms.ComboBox cReports;
        private System.Windows.Forms.Button btnPreviewStatements;
        private System.Windows.Forms.DateTimePicker dpStatement;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel pDate;
        private System.Windows.Forms.Button btnPreviewProfile;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnPreviewDepartment;
        private System.Windows.Forms.ComboBox cClass;
        private System.Windows.Forms.RadioButton radPeriod;
        private System.Windows.Forms.DateTimePicker dpFrom;
        private System.Windows.Forms.DateTimePicker dpTo;
        private System.Windows.Forms.Label lblCategory;
        private System.Windows.Forms.ComboBox cCat;
        private System.Windows.Forms.CheckBox chkShowAllCategories;
        private System.Windows.Forms.Panel pCounts;
        private System.Windows.Forms.Label lblCountHeading;
        private System.Windows.Forms.DataGridView gCounts;
        private System.Windows.Forms.Button btnOpenGridInExcel;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel pStatements;
        private System.Windows.Forms.RadioButton radStatementPerCategories;
        private System.Windows.Forms.RadioButton radStatementPerDate;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel pCategories;
        private System.Windows.Forms.CheckBox chkIncludeAdminInIncome;
    }
}
