namespace WelleTia
{
    partial class frmECD
    {
        private void InitializeComponent()
        {
            this.AStstrip = new System.Windows.Forms.ToolStrip();
            this.ExitBtn = new System.Windows.Forms.ToolStripButton();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.libraryListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reportListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.resultsListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripDropDownButton2 = new System.Windows.Forms.ToolStripDropDownButton();
            this.editTemplate1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editTemplate2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editTemplate3ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.C = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.pECD = new System.Windows.Forms.Panel();
            this.pRepItems = new System.Windows.Forms.Panel();
            this.cAge = new System.Windows.Forms.ComboBox();
            this.chkAge = new System.Windows.Forms.CheckBox();
            this.cGroup = new System.Windows.Forms.ComboBox();
            this.cSubGroup = new System.Windows.Forms.ComboBox();
            this.cContent = new System.Windows.Forms.ComboBox();
            this.btnAddECD = new System.Windows.Forms.Button();
            this.btnEditECD = new System.Windows.Forms.Button();
            this.btnDeleteECD = new System.Windows.Forms.Button();
            this.btnRefreshItems = new System.Windows.Forms.Button();
            this.gECD = new System.Windows.Forms.DataGridView();
            this.lblAction = new System.Windows.Forms.Label();
            this.lblCID = new System.Windows.Forms.Label();
            this.lblRow = new System.Windows.Forms.Label();
            this.txtAge = new System.Windows.Forms.TextBox();
            this.txtE1 = new System.Windows.Forms.TextBox();
            this.txtA1 = new System.Windows.Forms.TextBox();
            this.txtE2 = new System.Windows.Forms.TextBox();
            this.txtA2 = new System.Windows.Forms.TextBox();
            this.txtE3 = new System.Windows.Forms.TextBox();
            this.txtA3 = new System.Windows.Forms.TextBox();
            this.txtE4 = new System.Windows.Forms.TextBox();
            this.txtA4 = new System.Windows.Forms.TextBox();
            this.btnSubmit = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lblZoomItem = new System.Windows.Forms.Label();
            this.lblRep_i = new System.Windows.Forms.Label();
            this.lRepItems = new System.Windows.Forms.ListBox();
            this.btnSubmitNewItemsToSelectedReport = new System.Windows.Forms.Button();
            this.btnCancelNewItems = new System.Windows.Forms.Button();
            this.pReport = new System.Windows.Forms.Panel();
            this.pCreateReportStatus = new System.Windows.Forms.Panel();
            this.cShowYear = new System.Windows.Forms.ComboBox();
            this.cShowQuarter = new System.Windows.Forms.ComboBox();
            this.btnAddNewReport = new System.Windows.Forms.Button();
            this.btnEditReport = new System.Windows.Forms.Button();
            this.btnCopyReport = new System.Windows.Forms.Button();
            this.btnDeleteReport = new System.Windows.Forms.Button();
            this.cClass = new System.Windows.Forms.ComboBox();
            this.btnCreateClassReport = new System.Windows.Forms.Button();
            this.gReports = new System.Windows.Forms.DataGridView();
            this.btnAddToSelectedReport = new System.Windows.Forms.Button();
            this.btnDeleteReportItem = new System.Windows.Forms.Button();
            this.btnUp = new System.Windows.Forms.Button();
            this.btnDown = new System.Windows.Forms.Button();
            this.btnRenumberItems = new System.Windows.Forms.Button();
            this.grItems = new System.Windows.Forms.DataGridView();
            this.lblReportAction = new System.Windows.Forms.Label();
            this.lblRep_ID = new System.Windows.Forms.Label();
            this.lblRep_row = new System.Windows.Forms.Label();
            this.txtET = new System.Windows.Forms.TextBox();
            this.txtAT = new System.Windows.Forms.TextBox();
            this.txtEF = new System.Windows.Forms.TextBox();
            this.txtAF = new System.Windows.Forms.TextBox();
            this.cTeachers = new System.Windows.Forms.ComboBox();
            this.cYear = new System.Windows.Forms.ComboBox();
            this.cQuarter = new System.Windows.Forms.ComboBox();
            this.txtScale = new System.Windows.Forms.TextBox();
            this.chkGradeR = new System.Windows.Forms.CheckBox();
            this.btnT1 = new System.Windows.Forms.Button();
            this.btnT2 = new System.Windows.Forms.Button();
            this.btnT3 = new System.Windows.Forms.Button();
            this.txtS1 = new System.Windows.Forms.TextBox();
            this.txtSA1 = new System.Windows.Forms.TextBox();
            this.txtS2 = new System.Windows.Forms.TextBox();
            this.txtSA2 = new System.Windows.Forms.TextBox();
            this.txtS3 = new System.Windows.Forms.TextBox();
            this.txtSA3 = new System.Windows.Forms.TextBox();
            this.txtS4 = new System.Windows.Forms.TextBox();
            this.txtSA4 = new System.Windows.Forms.TextBox();
            this.txtS5 = new System.Windows.Forms.TextBox();
            this.txtSA5 = new System.Windows.Forms.TextBox();
            this.txtS6 = new System.Windows.Forms.TextBox();
            this.txtSA6 = new System.Windows.Forms.TextBox();
            this.txtS7 = new System.Windows.Forms.TextBox();
            this.txtSA7 = new System.Windows.Forms.TextBox();
            this.txtS8 = new System.Windows.Forms.TextBox();
            this.txtSA8 = new System.Windows.Forms.TextBox();
            this.txtS9 = new System.Windows.Forms.TextBox();
            this.txtSA9 = new System.Windows.Forms.TextBox();
            this.btnSubmitReport = new System.Windows.Forms.Button();
            this.btnCancelReport = new System.Windows.Forms.Button();
            this.lblCreateReport = new System.Windows.Forms.Label();
            this.lblCreateReportStatus = new System.Windows.Forms.Label();
            this.lCRE = new System.Windows.Forms.ListBox();
            this.btnCR_OK = new System.Windows.Forms.Button();
            this.pUpdate = new System.Windows.Forms.Panel();
            this.pAddChild = new System.Windows.Forms.Panel();
            this.pRemark = new System.Windows.Forms.Panel();
            this.pEmail = new System.Windows.Forms.Panel();
            this.cYR = new System.Windows.Forms.ComboBox();
            this.cQTR = new System.Windows.Forms.ComboBox();
            this.btnRefreshReportCombo = new System.Windows.Forms.Button();
            this.cReports = new System.Windows.Forms.ComboBox();
            this.btnAddChild = new System.Windows.Forms.Button();
            this.btnRemoveChild = new System.Windows.Forms.Button();
            this.btnUpdateScores = new System.Windows.Forms.Button();
            this.btnPrintReport = new System.Windows.Forms.Button();
            this.btnPrintReportTeacher = new System.Windows.Forms.Button();
            this.btnPrintChildReport = new System.Windows.Forms.Button();
            this.btnPrintChildrenReport = new System.Windows.Forms.Button();
            this.btnChart = new System.Windows.Forms.Button();
            this.btnCreatePDF = new System.Windows.Forms.Button();
            this.btnSendEmail = new System.Windows.Forms.Button();
            this.btnAttachments = new System.Windows.Forms.Button();
            this.btnDeleteECDResults = new System.Windows.Forms.Button();
            this.gChildren = new System.Windows.Forms.DataGridView();
            this.label1 = new System.Windows.Forms.Label();
            this.btnUpdateReportData = new System.Windows.Forms.Button();
            this.btnCancelReportData = new System.Windows.Forms.Button();
            this.cClassAddChild = new System.Windows.Forms.ComboBox();
            this.chkAll = new System.Windows.Forms.CheckBox();
            this.lChildren = new System.Windows.Forms.CheckedListBox();
            this.btnAddChildToReport = new System.Windows.Forms.Button();
            this.btnAllNOT = new System.Windows.Forms.Button();
            this.btnCancelAddChild = new System.Windows.Forms.Button();
            this.lblRemarkName = new System.Windows.Forms.Label();
            this.txtRemark = new System.Windows.Forms.TextBox();
            this.lblRemarkCount = new System.Windows.Forms.Label();
            this.btnUpdateRemark = new System.Windows.Forms.Button();
            this.btnCancelRemarkUpdate = new System.Windows.Forms.Button();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.lblEmailProgress = new System.Windows.Forms.Label();
            this.txtSubjectE = new System.Windows.Forms.TextBox();
            this.txtSubjectA = new System.Windows.Forms.TextBox();
            this.txtMessageE = new System.Windows.Forms.TextBox();
            this.txtMessageA = new System.Windows.Forms.TextBox();
            this.btnSendMail = new System.Windows.Forms.Button();
            this.btnCancelMail = new System.Windows.Forms.Button();
            this.btnCopyToClipboard = new System.Windows.Forms.Button();
            this.btnPrintChart = new System.Windows.Forms.Button();
            this.txtFN = new System.Windows.Forms.TextBox();
            this.btnBrowseExcelFile = new System.Windows.Forms.Button();
            this.txtSheet = new System.Windows.Forms.TextBox();
            this.btnImportExcelFile = new System.Windows.Forms.Button();
            this.btnDeleteAllECD = new System.Windows.Forms.Button();
            this.lblImportStatus = new System.Windows.Forms.Label();
            this.lError = new System.Windows.Forms.ListBox();
            this.radE1 = new System.Windows.Forms.RadioButton();
            this.cE1 = new System.Windows.Forms.ComboBox();
            this.radA1 = new System.Windows.Forms.RadioButton();
            this.cA1 = new System.Windows.Forms.ComboBox();
            this.radE2 = new System.Windows.Forms.RadioButton();
            this.cE2 = new System.Windows.Forms.ComboBox();
            this.radA2 = new System.Windows.Forms.RadioButton();
            this.cA2 = new System.Windows.Forms.ComboBox();
            this.radE3 = new System.Windows.Forms.RadioButton();
            this.cE3 = new System.Windows.Forms.ComboBox();
            this.radA3 = new System.Windows.Forms.RadioButton();
            this.cA3 = new System.Windows.Forms.ComboBox();
            this.radE4 = new System.Windows.Forms.RadioButton();
            this.cE4 = new System.Windows.Forms.ComboBox();
            this.radA4 = new System.Windows.Forms.RadioButton();
            this.cA4 = new System.Windows.Forms.ComboBox();
            this.txtNewText = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.btnRefreshComboBoxes = new System.Windows.Forms.Button();
            this.AStstrip.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.pECD.SuspendLayout();
            this.pRepItems.SuspendLayout();
            this.pReport.SuspendLayout();
            this.pCreateReportStatus.SuspendLayout();
            this.pUpdate.SuspendLayout();
            this.pAddChild.SuspendLayout();
            this.pRemark.SuspendLayout();
            this.pEmail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gECD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gReports)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gChildren)).BeginInit();
            this.SuspendLayout();
            // 
            // AStstrip
            // 
            this.AStstrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ExitBtn,
            this.toolStripDropDownButton1,
            this.toolStripDropDownButton2});
            this.AStstrip.Location = new System.Drawing.Point(0, 0);
            this.AStstrip.Name = "AStstrip";
            this.AStstrip.Size = new System.Drawing.Size(1084, 25);
            this.AStstrip.TabIndex = 0;
            // 
            // ExitBtn
            // 
            this.ExitBtn.Name = "ExitBtn";
            this.ExitBtn.Size = new System.Drawing.Size(29, 22);
            this.ExitBtn.Text = "Exit";
            this.ExitBtn.Click += new System.EventHandler(this.ExitBtn_Click);
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.libraryListToolStripMenuItem,
            this.reportListToolStripMenuItem,
            this.resultsListToolStripMenuItem});
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(70, 22);
            this.toolStripDropDownButton1.Text = "Lists";
            // 
            // libraryListToolStripMenuItem
            // 
            this.libraryListToolStripMenuItem.Name = "libraryListToolStripMenuItem";
            this.libraryListToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.libraryListToolStripMenuItem.Text = "Library List";
            this.libraryListToolStripMenuItem.Click += new System.EventHandler(this.libraryListToolStripMenuItem_Click);
            // 
            // reportListToolStripMenuItem
            // 
            this.reportListToolStripMenuItem.Name = "reportListToolStripMenuItem";
            this.reportListToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.reportListToolStripMenuItem.Text = "Report List";
            this.reportListToolStripMenuItem.Click += new System.EventHandler(this.reportListToolStripMenuItem_Click);
            // 
            // resultsListToolStripMenuItem
            // 
            this.resultsListToolStripMenuItem.Name = "resultsListToolStripMenuItem";
            this.resultsListToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.resultsListToolStripMenuItem.Text = "Results List";
            this.resultsListToolStripMenuItem.Click += new System.EventHandler(this.resultsListToolStripMenuItem_Click);
            // 
            // toolStripDropDownButton2
            // 
            this.toolStripDropDownButton2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.editTemplate1ToolStripMenuItem,
            this.editTemplate2ToolStripMenuItem,
            this.editTemplate3ToolStripMenuItem});
            this.toolStripDropDownButton2.Name = "toolStripDropDownButton2";
            this.toolStripDropDownButton2.Size = new System.Drawing.Size(70, 22);
            this.toolStripDropDownButton2.Text = "Templates";
            // 
            // editTemplate1ToolStripMenuItem
            // 
            this.editTemplate1ToolStripMenuItem.Name = "editTemplate1ToolStripMenuItem";
            this.editTemplate1ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.editTemplate1ToolStripMenuItem.Text = "Edit Template 1";
            this.editTemplate1ToolStripMenuItem.Click += new System.EventHandler(this.editTemplate1ToolStripMenuItem_Click);
            // 
            // editTemplate2ToolStripMenuItem
            // 
            this.editTemplate2ToolStripMenuItem.Name = "editTemplate2ToolStripMenuItem";
            this.editTemplate2ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.editTemplate2ToolStripMenuItem.Text = "Edit Template 2";
            this.editTemplate2ToolStripMenuItem.Click += new System.EventHandler(this.editTemplate2ToolStripMenuItem_Click);
            // 
            // editTemplate3ToolStripMenuItem
            // 
            this.editTemplate3ToolStripMenuItem.Name = "editTemplate3ToolStripMenuItem";
            this.editTemplate3ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.editTemplate3ToolStripMenuItem.Text = "Edit Template 3";
            this.editTemplate3ToolStripMenuItem.Click += new System.EventHandler(this.editTemplate3ToolStripMenuItem_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Controls.Add(this.tabPage6);
            this.tabControl1.Location = new System.Drawing.Point(0, 28);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1084, 630);
            this.tabControl1.TabIndex = 1;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.pECD);
            this.tabPage1.Controls.Add(this.pRepItems);
            this.tabPage1.Controls.Add(this.cAge);
            this.tabPage1.Controls.Add(this.chkAge);
            this.tabPage1.Controls.Add(this.cGroup);
            this.tabPage1.Controls.Add(this.cSubGroup);
            this.tabPage1.Controls.Add(this.cContent);
            this.tabPage1.Controls.Add(this.btnAddECD);
            this.tabPage1.Controls.Add(this.btnEditECD);
            this.tabPage1.Controls.Add(this.btnDeleteECD);
            this.tabPage1.Controls.Add(this.btnRefreshItems);
            this.tabPage1.Controls.Add(this.gECD);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(1076, 604);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Library";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.pReport);
            this.tabPage2.Controls.Add(this.pCreateReportStatus);
            this.tabPage2.Controls.Add(this.cShowYear);
            this.tabPage2.Controls.Add(this.cShowQuarter);
            this.tabPage2.Controls.Add(this.btnAddNewReport);
            this.tabPage2.Controls.Add(this.btnEditReport);
            this.tabPage2.Controls.Add(this.btnCopyReport);
            this.tabPage2.Controls.Add(this.btnDeleteReport);
            this.tabPage2.Controls.Add(this.cClass);
            this.tabPage2.Controls.Add(this.btnCreateClassReport);
            this.tabPage2.Controls.Add(this.gReports);
            this.tabPage2.Controls.Add(this.btnAddToSelectedReport);
            this.tabPage2.Controls.Add(this.btnDeleteReportItem);
            this.tabPage2.Controls.Add(this.btnUp);
            this.tabPage2.Controls.Add(this.btnDown);
            this.tabPage2.Controls.Add(this.btnRenumberItems);
            this.tabPage2.Controls.Add(this.grItems);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(1076, 604);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Reports";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.pUpdate);
            this.tabPage3.Controls.Add(this.pAddChild);
            this.tabPage3.Controls.Add(this.pRemark);
            this.tabPage3.Controls.Add(this.pEmail);
            this.tabPage3.Controls.Add(this.cYR);
            this.tabPage3.Controls.Add(this.cQTR);
            this.tabPage3.Controls.Add(this.btnRefreshReportCombo);
            this.tabPage3.Controls.Add(this.cReports);
            this.tabPage3.Controls.Add(this.btnAddChild);
            this.tabPage3.Controls.Add(this.btnRemoveChild);
            this.tabPage3.Controls.Add(this.btnUpdateScores);
            this.tabPage3.Controls.Add(this.btnPrintReport);
            this.tabPage3.Controls.Add(this.btnPrintReportTeacher);
            this.tabPage3.Controls.Add(this.btnPrintChildReport);
            this.tabPage3.Controls.Add(this.btnPrintChildrenReport);
            this.tabPage3.Controls.Add(this.btnChart);
            this.tabPage3.Controls.Add(this.btnCreatePDF);
            this.tabPage3.Controls.Add(this.btnSendEmail);
            this.tabPage3.Controls.Add(this.btnAttachments);
            this.tabPage3.Controls.Add(this.btnDeleteECDResults);
            this.tabPage3.Controls.Add(this.gChildren);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(1076, 604);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Results";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.btnCopyToClipboard);
            this.tabPage4.Controls.Add(this.btnPrintChart);
            this.tabPage4.Controls.Add(this.C);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(1076, 604);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "Chart";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.txtFN);
            this.tabPage5.Controls.Add(this.btnBrowseExcelFile);
            this.tabPage5.Controls.Add(this.txtSheet);
            this.tabPage5.Controls.Add(this.btnImportExcelFile);
            this.tabPage5.Controls.Add(this.btnDeleteAllECD);
            this.tabPage5.Controls.Add(this.lblImportStatus);
            this.tabPage5.Controls.Add(this.lError);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(1076, 604);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "Import";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.radE1);
            this.tabPage6.Controls.Add(this.cE1);
            this.tabPage6.Controls.Add(this.radA1);
            this.tabPage6.Controls.Add(this.cA1);
            this.tabPage6.Controls.Add(this.radE2);
            this.tabPage6.Controls.Add(this.cE2);
            this.tabPage6.Controls.Add(this.radA2);
            this.tabPage6.Controls.Add(this.cA2);
            this.tabPage6.Controls.Add(this.radE3);
            this.tabPage6.Controls.Add(this.cE3);
            this.tabPage6.Controls.Add(this.radA3);
            this.tabPage6.Controls.Add(this.cA3);
            this.tabPage6.Controls.Add(this.radE4);
            this.tabPage6.Controls.Add(this.cE4);
            this.tabPage6.Controls.Add(this.radA4);
            this.tabPage6.Controls.Add(this.cA4);
            this.tabPage6.Controls.Add(this.txtNewText);
            this.tabPage6.Controls.Add(this.button1);
            this.tabPage6.Controls.Add(this.btnRefreshComboBoxes);
            this.tabPage6.Location = new System.Drawing.Point(4, 22);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Size = new System.Drawing.Size(1076, 604);
            this.tabPage6.TabIndex = 5;
            this.tabPage6.Text = "Meta Data";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // C
            // 
            this.C.Location = new System.Drawing.Point(6, 37);
            this.C.Name = "C";
            this.C.Size = new System.Drawing.Size(1060, 560);
            this.C.TabIndex = 2;
            // 
            // pECD
            // 
            this.pECD.Controls.Add(this.lblAction);
            this.pECD.Controls.Add(this.lblCID);
            this.pECD.Controls.Add(this.lblRow);
            this.pECD.Controls.Add(this.txtAge);
            this.pECD.Controls.Add(this.txtE1);
            this.pECD.Controls.Add(this.txtA1);
            this.pECD.Controls.Add(this.txtE2);
            this.pECD.Controls.Add(this.txtA2);
            this.pECD.Controls.Add(this.txtE3);
            this.pECD.Controls.Add(this.txtA3);
            this.pECD.Controls.Add(this.txtE4);
            this.pECD.Controls.Add(this.txtA4);
            this.pECD.Controls.Add(this.btnSubmit);
            this.pECD.Controls.Add(this.btnCancel);
            this.pECD.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pECD.Location = new System.Drawing.Point(200, 80);
            this.pECD.Name = "pECD";
            this.pECD.Size = new System.Drawing.Size(620, 330);
            this.pECD.TabIndex = 0;
            // 
            // pRepItems
            // 
            this.pRepItems.Controls.Add(this.lblZoomItem);
            this.pRepItems.Controls.Add(this.lblRep_i);
            this.pRepItems.Controls.Add(this.lRepItems);
            this.pRepItems.Controls.Add(this.btnSubmitNewItemsToSelectedReport);
            this.pRepItems.Controls.Add(this.btnCancelNewItems);
            this.pRepItems.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pRepItems.Visible = false;
            this.pRepItems.Location = new System.Drawing.Point(17, 46);
            this.pRepItems.Name = "pRepItems";
            this.pRepItems.Size = new System.Drawing.Size(320, 520);
            this.pRepItems.TabIndex = 1;
            // 
            // cAge
            // 
            this.cAge.FormattingEnabled = true;
            this.cAge.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6"});
            this.cAge.Location = new System.Drawing.Point(6, 8);
            this.cAge.Name = "cAge";
            this.cAge.Size = new System.Drawing.Size(50, 21);
            this.cAge.TabIndex = 2;
            // 
            // chkAge
            // 
            this.chkAge.AutoSize = true;
            this.chkAge.Location = new System.Drawing.Point(62, 10);
            this.chkAge.Name = "chkAge";
            this.chkAge.Size = new System.Drawing.Size(80, 17);
            this.chkAge.TabIndex = 3;
            this.chkAge.Text = "Age only";
            this.chkAge.UseVisualStyleBackColor = true;
            // 
            // cGroup
            // 
            this.cGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cGroup.Location = new System.Drawing.Point(148, 8);
            this.cGroup.Name = "cGroup";
            this.cGroup.Size = new System.Drawing.Size(200, 21);
            this.cGroup.TabIndex = 4;
            this.cGroup.SelectedIndexChanged += new System.EventHandler(this.cGroup_SelectedIndexChanged);
            // 
            // cSubGroup
            // 
            this.cSubGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cSubGroup.Location = new System.Drawing.Point(354, 8);
            this.cSubGroup.Name = "cSubGroup";
            this.cSubGroup.Size = new System.Drawing.Size(200, 21);
            this.cSubGroup.TabIndex = 5;
            this.cSubGroup.SelectedIndexChanged += new System.EventHandler(this.cSubGroup_SelectedIndexChanged);
            // 
            // cContent
            // 
            this.cContent.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cContent.Location = new System.Drawing.Point(560, 8);
            this.cContent.Name = "cContent";
            this.cContent.Size = new System.Drawing.Size(200, 21);
            this.cContent.TabIndex = 6;
            this.cContent.SelectedIndexChanged += new System.EventHandler(this.cContent_SelectedIndexChanged);
            // 
            // btnAddECD
            // 
            this.btnAddECD.Location = new System.Drawing.Point(6, 34);
            this.btnAddECD.Name = "btnAddECD";
            this.btnAddECD.Size = new System.Drawing.Size(85, 25);
            this.btnAddECD.TabIndex = 7;
            this.btnAddECD.Text = "Add";
            this.btnAddECD.UseVisualStyleBackColor = true;
            this.btnAddECD.Click += new System.EventHandler(this.btnAddECD_Click);
            // 
            // btnEditECD
            // 
            this.btnEditECD.Location = new System.Drawing.Point(97, 34);
            this.btnEditECD.Name = "btnEditECD";
            this.btnEditECD.Size = new System.Drawing.Size(85, 25);
            this.btnEditECD.TabIndex = 8;
            this.btnEditECD.Text = "Edit";
            this.btnEditECD.UseVisualStyleBackColor = true;
            this.btnEditECD.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnDeleteECD
            // 
            this.btnDeleteECD.Location = new System.Drawing.Point(188, 34);
            this.btnDeleteECD.Name = "btnDeleteECD";
            this.btnDeleteECD.Size = new System.Drawing.Size(85, 25);
            this.btnDeleteECD.TabIndex = 9;
            this.btnDeleteECD.Text = "Delete";
            this.btnDeleteECD.UseVisualStyleBackColor = true;
            this.btnDeleteECD.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnRefreshItems
            // 
            this.btnRefreshItems.Location = new System.Drawing.Point(279, 34);
            this.btnRefreshItems.Name = "btnRefreshItems";
            this.btnRefreshItems.Size = new System.Drawing.Size(85, 25);
            this.btnRefreshItems.TabIndex = 10;
            this.btnRefreshItems.Text = "Refresh";
            this.btnRefreshItems.UseVisualStyleBackColor = true;
            this.btnRefreshItems.Click += new System.EventHandler(this.btnRefreshItems_Click);
            // 
            // gECD
            // 
            this.gECD.AllowUserToAddRows = false;
            this.gECD.AllowUserToDeleteRows = false;
            this.gECD.ReadOnly = true;
            this.gECD.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gECD.Location = new System.Drawing.Point(6, 64);
            this.gECD.Name = "gECD";
            this.gECD.Size = new System.Drawing.Size(1060, 530);
            this.gECD.TabIndex = 11;
            this.gECD.DoubleClick += new System.EventHandler(this.gECD_DoubleClick);
            // 
            // lblAction
            // 
            this.lblAction.AutoSize = true;
            this.lblAction.Location = new System.Drawing.Point(8, 8);
            this.lblAction.Name = "lblAction";
            this.lblAction.Size = new System.Drawing.Size(300, 13);
            this.lblAction.TabIndex = 0;
            this.lblAction.Text = "ECD Item";
            // 
            // lblCID
            // 
            this.lblCID.Visible = false;
            this.lblCID.Location = new System.Drawing.Point(320, 8);
            this.lblCID.Name = "lblCID";
            this.lblCID.Size = new System.Drawing.Size(40, 13);
            this.lblCID.TabIndex = 1;
            this.lblCID.Text = "";
            // 
            // lblRow
            // 
            this.lblRow.Visible = false;
            this.lblRow.Location = new System.Drawing.Point(370, 8);
            this.lblRow.Name = "lblRow";
            this.lblRow.Size = new System.Drawing.Size(40, 13);
            this.lblRow.TabIndex = 2;
            this.lblRow.Text = "";
            // 
            // txtAge
            // 
            this.txtAge.Location = new System.Drawing.Point(8, 30);
            this.txtAge.Name = "txtAge";
            this.txtAge.Size = new System.Drawing.Size(60, 20);
            this.txtAge.TabIndex = 3;
            // 
            // txtE1
            // 
            this.txtE1.Location = new System.Drawing.Point(8, 56);
            this.txtE1.Name = "txtE1";
            this.txtE1.Size = new System.Drawing.Size(295, 20);
            this.txtE1.TabIndex = 4;
            // 
            // txtA1
            // 
            this.txtA1.Location = new System.Drawing.Point(310, 56);
            this.txtA1.Name = "txtA1";
            this.txtA1.Size = new System.Drawing.Size(295, 20);
            this.txtA1.TabIndex = 5;
            // 
            // txtE2
            // 
            this.txtE2.Location = new System.Drawing.Point(8, 82);
            this.txtE2.Name = "txtE2";
            this.txtE2.Size = new System.Drawing.Size(295, 20);
            this.txtE2.TabIndex = 6;
            // 
            // txtA2
            // 
            this.txtA2.Location = new System.Drawing.Point(310, 82);
            this.txtA2.Name = "txtA2";
            this.txtA2.Size = new System.Drawing.Size(295, 20);
            this.txtA2.TabIndex = 7;
            // 
            // txtE3
            // 
            this.txtE3.Location = new System.Drawing.Point(8, 108);
            this.txtE3.Name = "txtE3";
            this.txtE3.Size = new System.Drawing.Size(295, 20);
            this.txtE3.TabIndex = 8;
            // 
            // txtA3
            // 
            this.txtA3.Location = new System.Drawing.Point(310, 108);
            this.txtA3.Name = "txtA3";
            this.txtA3.Size = new System.Drawing.Size(295, 20);
            this.txtA3.TabIndex = 9;
            // 
            // txtE4
            // 
            this.txtE4.Location = new System.Drawing.Point(8, 134);
            this.txtE4.Name = "txtE4";
            this.txtE4.Size = new System.Drawing.Size(295, 20);
            this.txtE4.TabIndex = 10;
            // 
            // txtA4
            // 
            this.txtA4.Location = new System.Drawing.Point(310, 134);
            this.txtA4.Name = "txtA4";
            this.txtA4.Size = new System.Drawing.Size(295, 20);
            this.txtA4.TabIndex = 11;
            // 
            // btnSubmit
            // 
            this.btnSubmit.Location = new System.Drawing.Point(8, 290);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Size = new System.Drawing.Size(85, 25);
            this.btnSubmit.TabIndex = 12;
            this.btnSubmit.Text = "Submit";
            this.btnSubmit.UseVisualStyleBackColor = true;
            this.btnSubmit.Click += new System.EventHandler(this.btnSubmit_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(99, 290);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(85, 25);
            this.btnCancel.TabIndex = 13;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lblZoomItem
            // 
            this.lblZoomItem.AutoSize = true;
            this.lblZoomItem.Location = new System.Drawing.Point(8, 8);
            this.lblZoomItem.Name = "lblZoomItem";
            this.lblZoomItem.Size = new System.Drawing.Size(300, 40);
            this.lblZoomItem.TabIndex = 0;
            this.lblZoomItem.Text = "";
            // 
            // lblRep_i
            // 
            this.lblRep_i.Visible = false;
            this.lblRep_i.Location = new System.Drawing.Point(8, 50);
            this.lblRep_i.Name = "lblRep_i";
            this.lblRep_i.Size = new System.Drawing.Size(40, 13);
            this.lblRep_i.TabIndex = 1;
            this.lblRep_i.Text = "";
            // 
            // lRepItems
            // 
            this.lRepItems.Location = new System.Drawing.Point(8, 70);
            this.lRepItems.Name = "lRepItems";
            this.lRepItems.Size = new System.Drawing.Size(300, 400);
            this.lRepItems.TabIndex = 2;
            this.lRepItems.Click += new System.EventHandler(this.lRepItems_Click);
            this.lRepItems.DoubleClick += new System.EventHandler(this.lRepItems_DoubleClick);
            // 
            // btnSubmitNewItemsToSelectedReport
            // 
            this.btnSubmitNewItemsToSelectedReport.Location = new System.Drawing.Point(8, 480);
            this.btnSubmitNewItemsToSelectedReport.Name = "btnSubmitNewItemsToSelectedReport";
            this.btnSubmitNewItemsToSelectedReport.Size = new System.Drawing.Size(100, 25);
            this.btnSubmitNewItemsToSelectedReport.TabIndex = 3;
            this.btnSubmitNewItemsToSelectedReport.Text = "Add Items";
            this.btnSubmitNewItemsToSelectedReport.UseVisualStyleBackColor = true;
            this.btnSubmitNewItemsToSelectedReport.Click += new System.EventHandler(this.btnSubmitNewItemsToSelectedReport_Click);
            // 
            // btnCancelNewItems
            // 
            this.btnCancelNewItems.Location = new System.Drawing.Point(114, 480);
            this.btnCancelNewItems.Name = "btnCancelNewItems";
            this.btnCancelNewItems.Size = new System.Drawing.Size(85, 25);
            this.btnCancelNewItems.TabIndex = 4;
            this.btnCancelNewItems.Text = "Cancel";
            this.btnCancelNewItems.UseVisualStyleBackColor = true;
            this.btnCancelNewItems.Click += new System.EventHandler(this.btnCancelNewItems_Click);
            // 
            // pReport
            // 
            this.pReport.Controls.Add(this.lblReportAction);
            this.pReport.Controls.Add(this.lblRep_ID);
            this.pReport.Controls.Add(this.lblRep_row);
            this.pReport.Controls.Add(this.txtET);
            this.pReport.Controls.Add(this.txtAT);
            this.pReport.Controls.Add(this.txtEF);
            this.pReport.Controls.Add(this.txtAF);
            this.pReport.Controls.Add(this.cTeachers);
            this.pReport.Controls.Add(this.cYear);
            this.pReport.Controls.Add(this.cQuarter);
            this.pReport.Controls.Add(this.txtScale);
            this.pReport.Controls.Add(this.chkGradeR);
            this.pReport.Controls.Add(this.btnT1);
            this.pReport.Controls.Add(this.btnT2);
            this.pReport.Controls.Add(this.btnT3);
            this.pReport.Controls.Add(this.txtS1);
            this.pReport.Controls.Add(this.txtSA1);
            this.pReport.Controls.Add(this.txtS2);
            this.pReport.Controls.Add(this.txtSA2);
            this.pReport.Controls.Add(this.txtS3);
            this.pReport.Controls.Add(this.txtSA3);
            this.pReport.Controls.Add(this.txtS4);
            this.pReport.Controls.Add(this.txtSA4);
            this.pReport.Controls.Add(this.txtS5);
            this.pReport.Controls.Add(this.txtSA5);
            this.pReport.Controls.Add(this.txtS6);
            this.pReport.Controls.Add(this.txtSA6);
            this.pReport.Controls.Add(this.txtS7);
            this.pReport.Controls.Add(this.txtSA7);
            this.pReport.Controls.Add(this.txtS8);
            this.pReport.Controls.Add(this.txtSA8);
            this.pReport.Controls.Add(this.txtS9);
            this.pReport.Controls.Add(this.txtSA9);
            this.pReport.Controls.Add(this.btnSubmitReport);
            this.pReport.Controls.Add(this.btnCancelReport);
            this.pReport.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pReport.Visible = false;
            this.pReport.Location = new System.Drawing.Point(100, 40);
            this.pReport.Name = "pReport";
            this.pReport.Size = new System.Drawing.Size(780, 440);
            this.pReport.TabIndex = 0;
            // 
            // pCreateReportStatus
            // 
            this.pCreateReportStatus.Controls.Add(this.lblCreateReport);
            this.pCreateReportStatus.Controls.Add(this.lblCreateReportStatus);
            this.pCreateReportStatus.Controls.Add(this.lCRE);
            this.pCreateReportStatus.Controls.Add(this.btnCR_OK);
            this.pCreateReportStatus.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pCreateReportStatus.Visible = false;
            this.pCreateReportStatus.Location = new System.Drawing.Point(300, 100);
            this.pCreateReportStatus.Name = "pCreateReportStatus";
            this.pCreateReportStatus.Size = new System.Drawing.Size(420, 320);
            this.pCreateReportStatus.TabIndex = 1;
            // 
            // cShowYear
            // 
            this.cShowYear.FormattingEnabled = true;
            this.cShowYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cShowYear.Items.AddRange(new object[] {
            "2019",
            "2020",
            "2021",
            "2022",
            "2023",
            "2024",
            "2025",
            "2026",
            "2027",
            "2028",
            "2029",
            "2030",
            "Show All"});
            this.cShowYear.Location = new System.Drawing.Point(6, 8);
            this.cShowYear.Name = "cShowYear";
            this.cShowYear.Size = new System.Drawing.Size(90, 21);
            this.cShowYear.TabIndex = 2;
            this.cShowYear.SelectedIndexChanged += new System.EventHandler(this.cShowYear_SelectedIndexChanged);
            // 
            // cShowQuarter
            // 
            this.cShowQuarter.FormattingEnabled = true;
            this.cShowQuarter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cShowQuarter.Items.AddRange(new object[] {
            "Show All",
            "1",
            "2",
            "3",
            "4"});
            this.cShowQuarter.Location = new System.Drawing.Point(102, 8);
            this.cShowQuarter.Name = "cShowQuarter";
            this.cShowQuarter.Size = new System.Drawing.Size(90, 21);
            this.cShowQuarter.TabIndex = 3;
            this.cShowQuarter.SelectedIndexChanged += new System.EventHandler(this.cShowQuarter_SelectedIndexChanged);
            // 
            // btnAddNewReport
            // 
            this.btnAddNewReport.Location = new System.Drawing.Point(198, 6);
            this.btnAddNewReport.Name = "btnAddNewReport";
            this.btnAddNewReport.Size = new System.Drawing.Size(85, 25);
            this.btnAddNewReport.TabIndex = 4;
            this.btnAddNewReport.Text = "New";
            this.btnAddNewReport.UseVisualStyleBackColor = true;
            this.btnAddNewReport.Click += new System.EventHandler(this.btnAddNewReport_Click);
            // 
            // btnEditReport
            // 
            this.btnEditReport.Location = new System.Drawing.Point(289, 6);
            this.btnEditReport.Name = "btnEditReport";
            this.btnEditReport.Size = new System.Drawing.Size(85, 25);
            this.btnEditReport.TabIndex = 5;
            this.btnEditReport.Text = "Edit";
            this.btnEditReport.UseVisualStyleBackColor = true;
            this.btnEditReport.Click += new System.EventHandler(this.btnEditReport_Click);
            // 
            // btnCopyReport
            // 
            this.btnCopyReport.Location = new System.Drawing.Point(380, 6);
            this.btnCopyReport.Name = "btnCopyReport";
            this.btnCopyReport.Size = new System.Drawing.Size(85, 25);
            this.btnCopyReport.TabIndex = 6;
            this.btnCopyReport.Text = "Copy";
            this.btnCopyReport.UseVisualStyleBackColor = true;
            this.btnCopyReport.Click += new System.EventHandler(this.btnCopyReport_Click);
            // 
            // btnDeleteReport
            // 
            this.btnDeleteReport.Location = new System.Drawing.Point(471, 6);
            this.btnDeleteReport.Name = "btnDeleteReport";
            this.btnDeleteReport.Size = new System.Drawing.Size(85, 25);
            this.btnDeleteReport.TabIndex = 7;
            this.btnDeleteReport.Text = "Delete";
            this.btnDeleteReport.UseVisualStyleBackColor = true;
            this.btnDeleteReport.Click += new System.EventHandler(this.btnDeleteReport_Click);
            // 
            // cClass
            // 
            this.cClass.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cClass.Location = new System.Drawing.Point(580, 8);
            this.cClass.Name = "cClass";
            this.cClass.Size = new System.Drawing.Size(180, 21);
            this.cClass.TabIndex = 8;
            // 
            // btnCreateClassReport
            // 
            this.btnCreateClassReport.Location = new System.Drawing.Point(766, 6);
            this.btnCreateClassReport.Name = "btnCreateClassReport";
            this.btnCreateClassReport.Size = new System.Drawing.Size(100, 25);
            this.btnCreateClassReport.TabIndex = 9;
            this.btnCreateClassReport.Text = "Create";
            this.btnCreateClassReport.UseVisualStyleBackColor = true;
            this.btnCreateClassReport.Click += new System.EventHandler(this.btnCreateClassReport_Click);
            // 
            // gReports
            // 
            this.gReports.AllowUserToAddRows = false;
            this.gReports.AllowUserToDeleteRows = false;
            this.gReports.ReadOnly = true;
            this.gReports.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gReports.Location = new System.Drawing.Point(6, 40);
            this.gReports.Name = "gReports";
            this.gReports.Size = new System.Drawing.Size(1060, 270);
            this.gReports.TabIndex = 10;
            this.gReports.Click += new System.EventHandler(this.gReports_Click);
            this.gReports.DoubleClick += new System.EventHandler(this.gReports_DoubleClick);
            // 
            // btnAddToSelectedReport
            // 
            this.btnAddToSelectedReport.Location = new System.Drawing.Point(6, 316);
            this.btnAddToSelectedReport.Name = "btnAddToSelectedReport";
            this.btnAddToSelectedReport.Size = new System.Drawing.Size(100, 25);
            this.btnAddToSelectedReport.TabIndex = 11;
            this.btnAddToSelectedReport.Text = "Add Items";
            this.btnAddToSelectedReport.UseVisualStyleBackColor = true;
            this.btnAddToSelectedReport.Click += new System.EventHandler(this.btnAddToSelectedReport_Click);
            // 
            // btnDeleteReportItem
            // 
            this.btnDeleteReportItem.Location = new System.Drawing.Point(112, 316);
            this.btnDeleteReportItem.Name = "btnDeleteReportItem";
            this.btnDeleteReportItem.Size = new System.Drawing.Size(100, 25);
            this.btnDeleteReportItem.TabIndex = 12;
            this.btnDeleteReportItem.Text = "Remove Item";
            this.btnDeleteReportItem.UseVisualStyleBackColor = true;
            this.btnDeleteReportItem.Click += new System.EventHandler(this.btnDeleteReportItem_Click);
            // 
            // btnUp
            // 
            this.btnUp.Location = new System.Drawing.Point(218, 316);
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(85, 25);
            this.btnUp.TabIndex = 13;
            this.btnUp.Text = "Up";
            this.btnUp.UseVisualStyleBackColor = true;
            this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
            // 
            // btnDown
            // 
            this.btnDown.Location = new System.Drawing.Point(309, 316);
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(85, 25);
            this.btnDown.TabIndex = 14;
            this.btnDown.Text = "Down";
            this.btnDown.UseVisualStyleBackColor = true;
            this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
            // 
            // btnRenumberItems
            // 
            this.btnRenumberItems.Location = new System.Drawing.Point(400, 316);
            this.btnRenumberItems.Name = "btnRenumberItems";
            this.btnRenumberItems.Size = new System.Drawing.Size(85, 25);
            this.btnRenumberItems.TabIndex = 15;
            this.btnRenumberItems.Text = "Renumber";
            this.btnRenumberItems.UseVisualStyleBackColor = true;
            this.btnRenumberItems.Click += new System.EventHandler(this.btnRenumberItems_Click);
            // 
            // grItems
            // 
            this.grItems.AllowUserToAddRows = false;
            this.grItems.AllowUserToDeleteRows = false;
            this.grItems.ReadOnly = true;
            this.grItems.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grItems.Location = new System.Drawing.Point(6, 346);
            this.grItems.Name = "grItems";
            this.grItems.Size = new System.Drawing.Size(1060, 250);
            this.grItems.TabIndex = 16;
            this.grItems.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.grItems_MouseDoubleClick);
            // 
            // lblReportAction
            // 
            this.lblReportAction.AutoSize = true;
            this.lblReportAction.Location = new System.Drawing.Point(8, 8);
            this.lblReportAction.Name = "lblReportAction";
            this.lblReportAction.Size = new System.Drawing.Size(300, 13);
            this.lblReportAction.TabIndex = 0;
            this.lblReportAction.Text = "Report";
            // 
            // lblRep_ID
            // 
            this.lblRep_ID.Visible = false;
            this.lblRep_ID.Location = new System.Drawing.Point(320, 8);
            this.lblRep_ID.Name = "lblRep_ID";
            this.lblRep_ID.Size = new System.Drawing.Size(40, 13);
            this.lblRep_ID.TabIndex = 1;
            this.lblRep_ID.Text = "";
            // 
            // lblRep_row
            // 
            this.lblRep_row.Visible = false;
            this.lblRep_row.Location = new System.Drawing.Point(370, 8);
            this.lblRep_row.Name = "lblRep_row";
            this.lblRep_row.Size = new System.Drawing.Size(40, 13);
            this.lblRep_row.TabIndex = 2;
            this.lblRep_row.Text = "";
            // 
            // txtET
            // 
            this.txtET.Location = new System.Drawing.Point(8, 30);
            this.txtET.Name = "txtET";
            this.txtET.Size = new System.Drawing.Size(370, 20);
            this.txtET.TabIndex = 3;
            // 
            // txtAT
            // 
            this.txtAT.Location = new System.Drawing.Point(390, 30);
            this.txtAT.Name = "txtAT";
            this.txtAT.Size = new System.Drawing.Size(370, 20);
            this.txtAT.TabIndex = 4;
            // 
            // txtEF
            // 
            this.txtEF.Location = new System.Drawing.Point(8, 56);
            this.txtEF.Name = "txtEF";
            this.txtEF.Size = new System.Drawing.Size(370, 20);
            this.txtEF.TabIndex = 5;
            // 
            // txtAF
            // 
            this.txtAF.Location = new System.Drawing.Point(390, 56);
            this.txtAF.Name = "txtAF";
            this.txtAF.Size = new System.Drawing.Size(370, 20);
            this.txtAF.TabIndex = 6;
            // 
            // cTeachers
            // 
            this.cTeachers.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cTeachers.Location = new System.Drawing.Point(8, 82);
            this.cTeachers.Name = "cTeachers";
            this.cTeachers.Size = new System.Drawing.Size(200, 21);
            this.cTeachers.TabIndex = 7;
            // 
            // cYear
            // 
            this.cYear.FormattingEnabled = true;
            this.cYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cYear.Items.AddRange(new object[] {
            "2019",
            "2020",
            "2021",
            "2022",
            "2023",
            "2024",
            "2025",
            "2026",
            "2027",
            "2028",
            "2029",
            "2030"});
            this.cYear.Location = new System.Drawing.Point(214, 82);
            this.cYear.Name = "cYear";
            this.cYear.Size = new System.Drawing.Size(80, 21);
            this.cYear.TabIndex = 8;
            // 
            // cQuarter
            // 
            this.cQuarter.FormattingEnabled = true;
            this.cQuarter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cQuarter.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4"});
            this.cQuarter.Location = new System.Drawing.Point(300, 82);
            this.cQuarter.Name = "cQuarter";
            this.cQuarter.Size = new System.Drawing.Size(60, 21);
            this.cQuarter.TabIndex = 9;
            // 
            // txtScale
            // 
            this.txtScale.Location = new System.Drawing.Point(366, 82);
            this.txtScale.Name = "txtScale";
            this.txtScale.Size = new System.Drawing.Size(40, 20);
            this.txtScale.TabIndex = 10;
            this.txtScale.Text = "4";
            this.txtScale.TextChanged += new System.EventHandler(this.txtScale_TextChanged);
            // 
            // chkGradeR
            // 
            this.chkGradeR.AutoSize = true;
            this.chkGradeR.Location = new System.Drawing.Point(412, 84);
            this.chkGradeR.Name = "chkGradeR";
            this.chkGradeR.Size = new System.Drawing.Size(80, 17);
            this.chkGradeR.TabIndex = 11;
            this.chkGradeR.Text = "Grade R";
            this.chkGradeR.UseVisualStyleBackColor = true;
            // 
            // btnT1
            // 
            this.btnT1.Location = new System.Drawing.Point(500, 80);
            this.btnT1.Name = "btnT1";
            this.btnT1.Size = new System.Drawing.Size(85, 25);
            this.btnT1.TabIndex = 12;
            this.btnT1.Text = "Template 1";
            this.btnT1.UseVisualStyleBackColor = true;
            this.btnT1.Click += new System.EventHandler(this.btnT1_Click);
            // 
            // btnT2
            // 
            this.btnT2.Location = new System.Drawing.Point(590, 80);
            this.btnT2.Name = "btnT2";
            this.btnT2.Size = new System.Drawing.Size(85, 25);
            this.btnT2.TabIndex = 13;
            this.btnT2.Text = "Template 2";
            this.btnT2.UseVisualStyleBackColor = true;
            this.btnT2.Click += new System.EventHandler(this.btnT2_Click);
            // 
            // btnT3
            // 
            this.btnT3.Location = new System.Drawing.Point(680, 80);
            this.btnT3.Name = "btnT3";
            this.btnT3.Size = new System.Drawing.Size(85, 25);
            this.btnT3.TabIndex = 14;
            this.btnT3.Text = "Template 3";
            this.btnT3.UseVisualStyleBackColor = true;
            this.btnT3.Click += new System.EventHandler(this.btnT3_Click);
            // 
            // txtS1
            // 
            this.txtS1.Location = new System.Drawing.Point(8, 116);
            this.txtS1.Name = "txtS1";
            this.txtS1.Size = new System.Drawing.Size(370, 20);
            this.txtS1.TabIndex = 15;
            // 
            // txtSA1
            // 
            this.txtSA1.Location = new System.Drawing.Point(390, 116);
            this.txtSA1.Name = "txtSA1";
            this.txtSA1.Size = new System.Drawing.Size(370, 20);
            this.txtSA1.TabIndex = 16;
            // 
            // txtS2
            // 
            this.txtS2.Location = new System.Drawing.Point(8, 142);
            this.txtS2.Name = "txtS2";
            this.txtS2.Size = new System.Drawing.Size(370, 20);
            this.txtS2.TabIndex = 17;
            // 
            // txtSA2
            // 
            this.txtSA2.Location = new System.Drawing.Point(390, 142);
            this.txtSA2.Name = "txtSA2";
            this.txtSA2.Size = new System.Drawing.Size(370, 20);
            this.txtSA2.TabIndex = 18;
            // 
            // txtS3
            // 
            this.txtS3.Location = new System.Drawing.Point(8, 168);
            this.txtS3.Name = "txtS3";
            this.txtS3.Size = new System.Drawing.Size(370, 20);
            this.txtS3.TabIndex = 19;
            // 
            // txtSA3
            // 
            this.txtSA3.Location = new System.Drawing.Point(390, 168);
            this.txtSA3.Name = "txtSA3";
            this.txtSA3.Size = new System.Drawing.Size(370, 20);
            this.txtSA3.TabIndex = 20;
            // 
            // txtS4
            // 
            this.txtS4.Location = new System.Drawing.Point(8, 194);
            this.txtS4.Name = "txtS4";
            this.txtS4.Size = new System.Drawing.Size(370, 20);
            this.txtS4.TabIndex = 21;
            // 
            // txtSA4
            // 
            this.txtSA4.Location = new System.Drawing.Point(390, 194);
            this.txtSA4.Name = "txtSA4";
            this.txtSA4.Size = new System.Drawing.Size(370, 20);
            this.txtSA4.TabIndex = 22;
            // 
            // txtS5
            // 
            this.txtS5.Location = new System.Drawing.Point(8, 220);
            this.txtS5.Name = "txtS5";
            this.txtS5.Size = new System.Drawing.Size(370, 20);
            this.txtS5.TabIndex = 23;
            // 
            // txtSA5
            // 
            this.txtSA5.Location = new System.Drawing.Point(390, 220);
            this.txtSA5.Name = "txtSA5";
            this.txtSA5.Size = new System.Drawing.Size(370, 20);
            this.txtSA5.TabIndex = 24;
            // 
            // txtS6
            // 
            this.txtS6.Location = new System.Drawing.Point(8, 246);
            this.txtS6.Name = "txtS6";
            this.txtS6.Size = new System.Drawing.Size(370, 20);
            this.txtS6.TabIndex = 25;
            // 
            // txtSA6
            // 
            this.txtSA6.Location = new System.Drawing.Point(390, 246);
            this.txtSA6.Name = "txtSA6";
            this.txtSA6.Size = new System.Drawing.Size(370, 20);
            this.txtSA6.TabIndex = 26;
            // 
            // txtS7
            // 
            this.txtS7.Location = new System.Drawing.Point(8, 272);
            this.txtS7.Name = "txtS7";
            this.txtS7.Size = new System.Drawing.Size(370, 20);
            this.txtS7.TabIndex = 27;
            // 
            // txtSA7
            // 
            this.txtSA7.Location = new System.Drawing.Point(390, 272);
            this.txtSA7.Name = "txtSA7";
            this.txtSA7.Size = new System.Drawing.Size(370, 20);
            this.txtSA7.TabIndex = 28;
            // 
            // txtS8
            // 
            this.txtS8.Location = new System.Drawing.Point(8, 298);
            this.txtS8.Name = "txtS8";
            this.txtS8.Size = new System.Drawing.Size(370, 20);
            this.txtS8.TabIndex = 29;
            // 
            // txtSA8
            // 
            this.txtSA8.Location = new System.Drawing.Point(390, 298);
            this.txtSA8.Name = "txtSA8";
            this.txtSA8.Size = new System.Drawing.Size(370, 20);
            this.txtSA8.TabIndex = 30;
            // 
            // txtS9
            // 
            this.txtS9.Location = new System.Drawing.Point(8, 324);
            this.txtS9.Name = "txtS9";
            this.txtS9.Size = new System.Drawing.Size(370, 20);
            this.txtS9.TabIndex = 31;
            // 
            // txtSA9
            // 
            this.txtSA9.Location = new System.Drawing.Point(390, 324);
            this.txtSA9.Name = "txtSA9";
            this.txtSA9.Size = new System.Drawing.Size(370, 20);
            this.txtSA9.TabIndex = 32;
            // 
            // btnSubmitReport
            // 
            this.btnSubmitReport.Location = new System.Drawing.Point(8, 360);
            this.btnSubmitReport.Name = "btnSubmitReport";
            this.btnSubmitReport.Size = new System.Drawing.Size(85, 25);
            this.btnSubmitReport.TabIndex = 33;
            this.btnSubmitReport.Text = "Submit";
            this.btnSubmitReport.UseVisualStyleBackColor = true;
            this.btnSubmitReport.Click += new System.EventHandler(this.btnSubmitReport_Click);
            // 
            // btnCancelReport
            // 
            this.btnCancelReport.Location = new System.Drawing.Point(99, 360);
            this.btnCancelReport.Name = "btnCancelReport";
            this.btnCancelReport.Size = new System.Drawing.Size(85, 25);
            this.btnCancelReport.TabIndex = 34;
            this.btnCancelReport.Text = "Cancel";
            this.btnCancelReport.UseVisualStyleBackColor = true;
            this.btnCancelReport.Click += new System.EventHandler(this.btnCancelReport_Click);
            // 
            // lblCreateReport
            // 
            this.lblCreateReport.AutoSize = true;
            this.lblCreateReport.Location = new System.Drawing.Point(8, 8);
            this.lblCreateReport.Name = "lblCreateReport";
            this.lblCreateReport.Size = new System.Drawing.Size(300, 13);
            this.lblCreateReport.TabIndex = 0;
            this.lblCreateReport.Text = "";
            // 
            // lblCreateReportStatus
            // 
            this.lblCreateReportStatus.AutoSize = true;
            this.lblCreateReportStatus.Location = new System.Drawing.Point(8, 26);
            this.lblCreateReportStatus.Name = "lblCreateReportStatus";
            this.lblCreateReportStatus.Size = new System.Drawing.Size(300, 13);
            this.lblCreateReportStatus.TabIndex = 1;
            this.lblCreateReportStatus.Text = "";
            // 
            // lCRE
            // 
            this.lCRE.Location = new System.Drawing.Point(8, 44);
            this.lCRE.Name = "lCRE";
            this.lCRE.Size = new System.Drawing.Size(400, 230);
            this.lCRE.TabIndex = 2;
            // 
            // btnCR_OK
            // 
            this.btnCR_OK.Location = new System.Drawing.Point(8, 284);
            this.btnCR_OK.Name = "btnCR_OK";
            this.btnCR_OK.Size = new System.Drawing.Size(85, 25);
            this.btnCR_OK.TabIndex = 3;
            this.btnCR_OK.Text = "OK";
            this.btnCR_OK.UseVisualStyleBackColor = true;
            this.btnCR_OK.Click += new System.EventHandler(this.btnCR_OK_Click);
            // 
            // pUpdate
            // 
            this.pUpdate.Controls.Add(this.label1);
            this.pUpdate.Controls.Add(this.btnUpdateReportData);
            this.pUpdate.Controls.Add(this.btnCancelReportData);
            this.pUpdate.Visible = false;
            this.pUpdate.Location = new System.Drawing.Point(9, 4);
            this.pUpdate.Name = "pUpdate";
            this.pUpdate.Size = new System.Drawing.Size(600, 30);
            this.pUpdate.TabIndex = 0;
            // 
            // pAddChild
            // 
            this.pAddChild.Controls.Add(this.cClassAddChild);
            this.pAddChild.Controls.Add(this.chkAll);
            this.pAddChild.Controls.Add(this.lChildren);
            this.pAddChild.Controls.Add(this.btnAddChildToReport);
            this.pAddChild.Controls.Add(this.btnAllNOT);
            this.pAddChild.Controls.Add(this.btnCancelAddChild);
            this.pAddChild.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pAddChild.Visible = false;
            this.pAddChild.Location = new System.Drawing.Point(200, 60);
            this.pAddChild.Name = "pAddChild";
            this.pAddChild.Size = new System.Drawing.Size(420, 470);
            this.pAddChild.TabIndex = 1;
            // 
            // pRemark
            // 
            this.pRemark.Controls.Add(this.lblRemarkName);
            this.pRemark.Controls.Add(this.txtRemark);
            this.pRemark.Controls.Add(this.lblRemarkCount);
            this.pRemark.Controls.Add(this.btnUpdateRemark);
            this.pRemark.Controls.Add(this.btnCancelRemarkUpdate);
            this.pRemark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pRemark.Visible = false;
            this.pRemark.Location = new System.Drawing.Point(300, 150);
            this.pRemark.Name = "pRemark";
            this.pRemark.Size = new System.Drawing.Size(440, 220);
            this.pRemark.TabIndex = 2;
            // 
            // pEmail
            // 
            this.pEmail.Controls.Add(this.listBox1);
            this.pEmail.Controls.Add(this.lblEmailProgress);
            this.pEmail.Controls.Add(this.txtSubjectE);
            this.pEmail.Controls.Add(this.txtSubjectA);
            this.pEmail.Controls.Add(this.txtMessageE);
            this.pEmail.Controls.Add(this.txtMessageA);
            this.pEmail.Controls.Add(this.btnSendMail);
            this.pEmail.Controls.Add(this.btnCancelMail);
            this.pEmail.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pEmail.Visible = false;
            this.pEmail.Location = new System.Drawing.Point(211, 84);
            this.pEmail.Name = "pEmail";
            this.pEmail.Size = new System.Drawing.Size(660, 440);
            this.pEmail.TabIndex = 3;
            // 
            // cYR
            // 
            this.cYR.FormattingEnabled = true;
            this.cYR.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cYR.Items.AddRange(new object[] {
            "Show All",
            "2019",
            "2020",
            "2021",
            "2022",
            "2023",
            "2024",
            "2025",
            "2026",
            "2027",
            "2028",
            "2029",
            "2030"});
            this.cYR.Location = new System.Drawing.Point(6, 8);
            this.cYR.Name = "cYR";
            this.cYR.Size = new System.Drawing.Size(90, 21);
            this.cYR.TabIndex = 4;
            // 
            // cQTR
            // 
            this.cQTR.FormattingEnabled = true;
            this.cQTR.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cQTR.Items.AddRange(new object[] {
            "Show All",
            "1",
            "2",
            "3",
            "4"});
            this.cQTR.Location = new System.Drawing.Point(102, 8);
            this.cQTR.Name = "cQTR";
            this.cQTR.Size = new System.Drawing.Size(90, 21);
            this.cQTR.TabIndex = 5;
            this.cQTR.SelectedIndexChanged += new System.EventHandler(this.cQTR_SelectedIndexChanged);
            // 
            // btnRefreshReportCombo
            // 
            this.btnRefreshReportCombo.Location = new System.Drawing.Point(198, 6);
            this.btnRefreshReportCombo.Name = "btnRefreshReportCombo";
            this.btnRefreshReportCombo.Size = new System.Drawing.Size(85, 25);
            this.btnRefreshReportCombo.TabIndex = 6;
            this.btnRefreshReportCombo.Text = "Reports";
            this.btnRefreshReportCombo.UseVisualStyleBackColor = true;
            this.btnRefreshReportCombo.Click += new System.EventHandler(this.btnRefreshReportCombo_Click);
            // 
            // cReports
            // 
            this.cReports.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cReports.Location = new System.Drawing.Point(289, 8);
            this.cReports.Name = "cReports";
            this.cReports.Size = new System.Drawing.Size(300, 21);
            this.cReports.TabIndex = 7;
            this.cReports.SelectedIndexChanged += new System.EventHandler(this.cReports_SelectedIndexChanged);
            // 
            // btnAddChild
            // 
            this.btnAddChild.Location = new System.Drawing.Point(6, 36);
            this.btnAddChild.Name = "btnAddChild";
            this.btnAddChild.Size = new System.Drawing.Size(85, 25);
            this.btnAddChild.TabIndex = 8;
            this.btnAddChild.Text = "Add Child";
            this.btnAddChild.UseVisualStyleBackColor = true;
            this.btnAddChild.Click += new System.EventHandler(this.btnAddChild_Click);
            // 
            // btnRemoveChild
            // 
            this.btnRemoveChild.Location = new System.Drawing.Point(94, 36);
            this.btnRemoveChild.Name = "btnRemoveChild";
            this.btnRemoveChild.Size = new System.Drawing.Size(85, 25);
            this.btnRemoveChild.TabIndex = 9;
            this.btnRemoveChild.Text = "Remove";
            this.btnRemoveChild.UseVisualStyleBackColor = true;
            this.btnRemoveChild.Click += new System.EventHandler(this.btnRemoveChild_Click);
            // 
            // btnUpdateScores
            // 
            this.btnUpdateScores.Location = new System.Drawing.Point(182, 36);
            this.btnUpdateScores.Name = "btnUpdateScores";
            this.btnUpdateScores.Size = new System.Drawing.Size(85, 25);
            this.btnUpdateScores.TabIndex = 10;
            this.btnUpdateScores.Text = "Scores";
            this.btnUpdateScores.UseVisualStyleBackColor = true;
            this.btnUpdateScores.Click += new System.EventHandler(this.btnUpdateScores_Click);
            // 
            // btnPrintReport
            // 
            this.btnPrintReport.Location = new System.Drawing.Point(270, 36);
            this.btnPrintReport.Name = "btnPrintReport";
            this.btnPrintReport.Size = new System.Drawing.Size(85, 25);
            this.btnPrintReport.TabIndex = 11;
            this.btnPrintReport.Text = "Teacher";
            this.btnPrintReport.UseVisualStyleBackColor = true;
            this.btnPrintReport.Click += new System.EventHandler(this.btnPrintReport_Click);
            // 
            // btnPrintReportTeacher
            // 
            this.btnPrintReportTeacher.Location = new System.Drawing.Point(358, 36);
            this.btnPrintReportTeacher.Name = "btnPrintReportTeacher";
            this.btnPrintReportTeacher.Size = new System.Drawing.Size(85, 25);
            this.btnPrintReportTeacher.TabIndex = 12;
            this.btnPrintReportTeacher.Text = "Class";
            this.btnPrintReportTeacher.UseVisualStyleBackColor = true;
            this.btnPrintReportTeacher.Click += new System.EventHandler(this.btnPrintReportTeacher_Click);
            // 
            // btnPrintChildReport
            // 
            this.btnPrintChildReport.Location = new System.Drawing.Point(446, 36);
            this.btnPrintChildReport.Name = "btnPrintChildReport";
            this.btnPrintChildReport.Size = new System.Drawing.Size(85, 25);
            this.btnPrintChildReport.TabIndex = 13;
            this.btnPrintChildReport.Text = "Child";
            this.btnPrintChildReport.UseVisualStyleBackColor = true;
            this.btnPrintChildReport.Click += new System.EventHandler(this.btnPrintChildReport_Click);
            // 
            // btnPrintChildrenReport
            // 
            this.btnPrintChildrenReport.Location = new System.Drawing.Point(534, 36);
            this.btnPrintChildrenReport.Name = "btnPrintChildrenReport";
            this.btnPrintChildrenReport.Size = new System.Drawing.Size(85, 25);
            this.btnPrintChildrenReport.TabIndex = 14;
            this.btnPrintChildrenReport.Text = "Children";
            this.btnPrintChildrenReport.UseVisualStyleBackColor = true;
            this.btnPrintChildrenReport.Click += new System.EventHandler(this.btnPrintChildrenReport_Click);
            // 
            // btnChart
            // 
            this.btnChart.Location = new System.Drawing.Point(622, 36);
            this.btnChart.Name = "btnChart";
            this.btnChart.Size = new System.Drawing.Size(85, 25);
            this.btnChart.TabIndex = 15;
            this.btnChart.Text = "Chart";
            this.btnChart.UseVisualStyleBackColor = true;
            this.btnChart.Click += new System.EventHandler(this.btnChart_Click);
            // 
            // btnCreatePDF
            // 
            this.btnCreatePDF.Location = new System.Drawing.Point(710, 36);
            this.btnCreatePDF.Name = "btnCreatePDF";
            this.btnCreatePDF.Size = new System.Drawing.Size(85, 25);
            this.btnCreatePDF.TabIndex = 16;
            this.btnCreatePDF.Text = "PDF";
            this.btnCreatePDF.UseVisualStyleBackColor = true;
            this.btnCreatePDF.Click += new System.EventHandler(this.btnCreatePDF_Click);
            // 
            // btnSendEmail
            // 
            this.btnSendEmail.Enabled = false;
            this.btnSendEmail.Location = new System.Drawing.Point(798, 36);
            this.btnSendEmail.Name = "btnSendEmail";
            this.btnSendEmail.Size = new System.Drawing.Size(85, 25);
            this.btnSendEmail.TabIndex = 17;
            this.btnSendEmail.Text = "E-mail";
            this.btnSendEmail.UseVisualStyleBackColor = true;
            this.btnSendEmail.Click += new System.EventHandler(this.btnSendEmail_Click);
            // 
            // btnAttachments
            // 
            this.btnAttachments.Enabled = false;
            this.btnAttachments.Location = new System.Drawing.Point(886, 36);
            this.btnAttachments.Name = "btnAttachments";
            this.btnAttachments.Size = new System.Drawing.Size(85, 25);
            this.btnAttachments.TabIndex = 18;
            this.btnAttachments.Text = "Attach";
            this.btnAttachments.UseVisualStyleBackColor = true;
            this.btnAttachments.Click += new System.EventHandler(this.btnAttachments_Click);
            // 
            // btnDeleteECDResults
            // 
            this.btnDeleteECDResults.Location = new System.Drawing.Point(974, 36);
            this.btnDeleteECDResults.Name = "btnDeleteECDResults";
            this.btnDeleteECDResults.Size = new System.Drawing.Size(85, 25);
            this.btnDeleteECDResults.TabIndex = 19;
            this.btnDeleteECDResults.Text = "Reset";
            this.btnDeleteECDResults.UseVisualStyleBackColor = true;
            this.btnDeleteECDResults.Click += new System.EventHandler(this.btnDeleteECDResults_Click);
            // 
            // gChildren
            // 
            this.gChildren.AllowUserToAddRows = false;
            this.gChildren.AllowUserToDeleteRows = false;
            this.gChildren.ReadOnly = true;
            this.gChildren.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gChildren.Location = new System.Drawing.Point(6, 66);
            this.gChildren.Name = "gChildren";
            this.gChildren.Size = new System.Drawing.Size(1060, 530);
            this.gChildren.TabIndex = 20;
            this.gChildren.DoubleClick += new System.EventHandler(this.gChildren_DoubleClick);
            this.gChildren.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gChildren_CellDoubleClick);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(4, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(300, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "SCALE";
            // 
            // btnUpdateReportData
            // 
            this.btnUpdateReportData.Location = new System.Drawing.Point(310, 2);
            this.btnUpdateReportData.Name = "btnUpdateReportData";
            this.btnUpdateReportData.Size = new System.Drawing.Size(85, 25);
            this.btnUpdateReportData.TabIndex = 1;
            this.btnUpdateReportData.Text = "Save";
            this.btnUpdateReportData.UseVisualStyleBackColor = true;
            this.btnUpdateReportData.Click += new System.EventHandler(this.btnUpdateReportData_Click);
            // 
            // btnCancelReportData
            // 
            this.btnCancelReportData.Location = new System.Drawing.Point(401, 2);
            this.btnCancelReportData.Name = "btnCancelReportData";
            this.btnCancelReportData.Size = new System.Drawing.Size(85, 25);
            this.btnCancelReportData.TabIndex = 2;
            this.btnCancelReportData.Text = "Cancel";
            this.btnCancelReportData.UseVisualStyleBackColor = true;
            this.btnCancelReportData.Click += new System.EventHandler(this.btnCancelReportData_Click);
            // 
            // cClassAddChild
            // 
            this.cClassAddChild.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cClassAddChild.Location = new System.Drawing.Point(8, 8);
            this.cClassAddChild.Name = "cClassAddChild";
            this.cClassAddChild.Size = new System.Drawing.Size(250, 21);
            this.cClassAddChild.TabIndex = 0;
            this.cClassAddChild.SelectedIndexChanged += new System.EventHandler(this.cClassAddChild_SelectedIndexChanged);
            // 
            // chkAll
            // 
            this.chkAll.AutoSize = true;
            this.chkAll.Location = new System.Drawing.Point(270, 10);
            this.chkAll.Name = "chkAll";
            this.chkAll.Size = new System.Drawing.Size(80, 17);
            this.chkAll.TabIndex = 1;
            this.chkAll.Text = "All";
            this.chkAll.UseVisualStyleBackColor = true;
            this.chkAll.CheckedChanged += new System.EventHandler(this.chkAll_CheckedChanged);
            // 
            // lChildren
            // 
            this.lChildren.CheckOnClick = true;
            this.lChildren.Location = new System.Drawing.Point(8, 36);
            this.lChildren.Name = "lChildren";
            this.lChildren.Size = new System.Drawing.Size(400, 380);
            this.lChildren.TabIndex = 2;
            // 
            // btnAddChildToReport
            // 
            this.btnAddChildToReport.Location = new System.Drawing.Point(8, 430);
            this.btnAddChildToReport.Name = "btnAddChildToReport";
            this.btnAddChildToReport.Size = new System.Drawing.Size(85, 25);
            this.btnAddChildToReport.TabIndex = 3;
            this.btnAddChildToReport.Text = "Add";
            this.btnAddChildToReport.UseVisualStyleBackColor = true;
            this.btnAddChildToReport.Click += new System.EventHandler(this.btnAddChildToReport_Click);
            // 
            // btnAllNOT
            // 
            this.btnAllNOT.Location = new System.Drawing.Point(99, 430);
            this.btnAllNOT.Name = "btnAllNOT";
            this.btnAllNOT.Size = new System.Drawing.Size(100, 25);
            this.btnAllNOT.TabIndex = 4;
            this.btnAllNOT.Text = "Not in report";
            this.btnAllNOT.UseVisualStyleBackColor = true;
            this.btnAllNOT.Click += new System.EventHandler(this.btnAllNOT_Click);
            // 
            // btnCancelAddChild
            // 
            this.btnCancelAddChild.Location = new System.Drawing.Point(205, 430);
            this.btnCancelAddChild.Name = "btnCancelAddChild";
            this.btnCancelAddChild.Size = new System.Drawing.Size(85, 25);
            this.btnCancelAddChild.TabIndex = 5;
            this.btnCancelAddChild.Text = "Cancel";
            this.btnCancelAddChild.UseVisualStyleBackColor = true;
            this.btnCancelAddChild.Click += new System.EventHandler(this.btnCancelAddChild_Click);
            // 
            // lblRemarkName
            // 
            this.lblRemarkName.AutoSize = true;
            this.lblRemarkName.Location = new System.Drawing.Point(8, 8);
            this.lblRemarkName.Name = "lblRemarkName";
            this.lblRemarkName.Size = new System.Drawing.Size(420, 13);
            this.lblRemarkName.TabIndex = 0;
            this.lblRemarkName.Text = "";
            // 
            // txtRemark
            // 
            this.txtRemark.MaxLength = 255;
            this.txtRemark.Multiline = true;
            this.txtRemark.Location = new System.Drawing.Point(8, 28);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(420, 120);
            this.txtRemark.TabIndex = 1;
            this.txtRemark.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            // 
            // lblRemarkCount
            // 
            this.lblRemarkCount.AutoSize = true;
            this.lblRemarkCount.Location = new System.Drawing.Point(8, 154);
            this.lblRemarkCount.Name = "lblRemarkCount";
            this.lblRemarkCount.Size = new System.Drawing.Size(200, 13);
            this.lblRemarkCount.TabIndex = 2;
            this.lblRemarkCount.Text = "";
            // 
            // btnUpdateRemark
            // 
            this.btnUpdateRemark.Location = new System.Drawing.Point(8, 180);
            this.btnUpdateRemark.Name = "btnUpdateRemark";
            this.btnUpdateRemark.Size = new System.Drawing.Size(85, 25);
            this.btnUpdateRemark.TabIndex = 3;
            this.btnUpdateRemark.Text = "Update";
            this.btnUpdateRemark.UseVisualStyleBackColor = true;
            this.btnUpdateRemark.Click += new System.EventHandler(this.btnUpdateRemark_Click);
            // 
            // btnCancelRemarkUpdate
            // 
            this.btnCancelRemarkUpdate.Location = new System.Drawing.Point(99, 180);
            this.btnCancelRemarkUpdate.Name = "btnCancelRemarkUpdate";
            this.btnCancelRemarkUpdate.Size = new System.Drawing.Size(85, 25);
            this.btnCancelRemarkUpdate.TabIndex = 4;
            this.btnCancelRemarkUpdate.Text = "Cancel";
            this.btnCancelRemarkUpdate.UseVisualStyleBackColor = true;
            this.btnCancelRemarkUpdate.Click += new System.EventHandler(this.btnCancelRemarkUpdate_Click);
            // 
            // listBox1
            // 
            this.listBox1.Visible = false;
            this.listBox1.Location = new System.Drawing.Point(10, 49);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(630, 300);
            this.listBox1.TabIndex = 0;
            this.listBox1.SelectedIndexChanged += new System.EventHandler(this.listBox1_SelectedIndexChanged);
            // 
            // lblEmailProgress
            // 
            this.lblEmailProgress.AutoSize = true;
            this.lblEmailProgress.Location = new System.Drawing.Point(8, 8);
            this.lblEmailProgress.Name = "lblEmailProgress";
            this.lblEmailProgress.Size = new System.Drawing.Size(630, 13);
            this.lblEmailProgress.TabIndex = 1;
            this.lblEmailProgress.Text = "";
            // 
            // txtSubjectE
            // 
            this.txtSubjectE.Location = new System.Drawing.Point(8, 28);
            this.txtSubjectE.Name = "txtSubjectE";
            this.txtSubjectE.Size = new System.Drawing.Size(310, 20);
            this.txtSubjectE.TabIndex = 2;
            // 
            // txtSubjectA
            // 
            this.txtSubjectA.Location = new System.Drawing.Point(330, 28);
            this.txtSubjectA.Name = "txtSubjectA";
            this.txtSubjectA.Size = new System.Drawing.Size(310, 20);
            this.txtSubjectA.TabIndex = 3;
            // 
            // txtMessageE
            // 
            this.txtMessageE.Multiline = true;
            this.txtMessageE.Location = new System.Drawing.Point(8, 54);
            this.txtMessageE.Name = "txtMessageE";
            this.txtMessageE.Size = new System.Drawing.Size(310, 300);
            this.txtMessageE.TabIndex = 4;
            // 
            // txtMessageA
            // 
            this.txtMessageA.Multiline = true;
            this.txtMessageA.Location = new System.Drawing.Point(330, 54);
            this.txtMessageA.Name = "txtMessageA";
            this.txtMessageA.Size = new System.Drawing.Size(310, 300);
            this.txtMessageA.TabIndex = 5;
            // 
            // btnSendMail
            // 
            this.btnSendMail.Location = new System.Drawing.Point(8, 400);
            this.btnSendMail.Name = "btnSendMail";
            this.btnSendMail.Size = new System.Drawing.Size(85, 25);
            this.btnSendMail.TabIndex = 6;
            this.btnSendMail.Text = "Send";
            this.btnSendMail.UseVisualStyleBackColor = true;
            this.btnSendMail.Click += new System.EventHandler(this.btnSendMail_Click);
            // 
            // btnCancelMail
            // 
            this.btnCancelMail.Location = new System.Drawing.Point(99, 400);
            this.btnCancelMail.Name = "btnCancelMail";
            this.btnCancelMail.Size = new System.Drawing.Size(85, 25);
            this.btnCancelMail.TabIndex = 7;
            this.btnCancelMail.Text = "Cancel";
            this.btnCancelMail.UseVisualStyleBackColor = true;
            this.btnCancelMail.Click += new System.EventHandler(this.btnCancelMail_Click);
            // 
            // btnCopyToClipboard
            // 
            this.btnCopyToClipboard.Location = new System.Drawing.Point(6, 6);
            this.btnCopyToClipboard.Name = "btnCopyToClipboard";
            this.btnCopyToClipboard.Size = new System.Drawing.Size(85, 25);
            this.btnCopyToClipboard.TabIndex = 0;
            this.btnCopyToClipboard.Text = "Copy";
            this.btnCopyToClipboard.UseVisualStyleBackColor = true;
            this.btnCopyToClipboard.Click += new System.EventHandler(this.btnCopyToClipboard_Click);
            // 
            // btnPrintChart
            // 
            this.btnPrintChart.Location = new System.Drawing.Point(97, 6);
            this.btnPrintChart.Name = "btnPrintChart";
            this.btnPrintChart.Size = new System.Drawing.Size(85, 25);
            this.btnPrintChart.TabIndex = 1;
            this.btnPrintChart.Text = "Print";
            this.btnPrintChart.UseVisualStyleBackColor = true;
            this.btnPrintChart.Click += new System.EventHandler(this.btnPrintChart_Click);
            // 
            // txtFN
            // 
            this.txtFN.Location = new System.Drawing.Point(6, 8);
            this.txtFN.Name = "txtFN";
            this.txtFN.Size = new System.Drawing.Size(500, 20);
            this.txtFN.TabIndex = 0;
            // 
            // btnBrowseExcelFile
            // 
            this.btnBrowseExcelFile.Location = new System.Drawing.Point(512, 6);
            this.btnBrowseExcelFile.Name = "btnBrowseExcelFile";
            this.btnBrowseExcelFile.Size = new System.Drawing.Size(85, 25);
            this.btnBrowseExcelFile.TabIndex = 1;
            this.btnBrowseExcelFile.Text = "Browse";
            this.btnBrowseExcelFile.UseVisualStyleBackColor = true;
            this.btnBrowseExcelFile.Click += new System.EventHandler(this.btnBrowseExcelFile_Click);
            // 
            // txtSheet
            // 
            this.txtSheet.Location = new System.Drawing.Point(6, 34);
            this.txtSheet.Name = "txtSheet";
            this.txtSheet.Size = new System.Drawing.Size(150, 20);
            this.txtSheet.TabIndex = 2;
            this.txtSheet.Text = "Sheet1";
            // 
            // btnImportExcelFile
            // 
            this.btnImportExcelFile.Location = new System.Drawing.Point(162, 32);
            this.btnImportExcelFile.Name = "btnImportExcelFile";
            this.btnImportExcelFile.Size = new System.Drawing.Size(85, 25);
            this.btnImportExcelFile.TabIndex = 3;
            this.btnImportExcelFile.Text = "Import";
            this.btnImportExcelFile.UseVisualStyleBackColor = true;
            this.btnImportExcelFile.Click += new System.EventHandler(this.btnImportExcelFile_Click);
            // 
            // btnDeleteAllECD
            // 
            this.btnDeleteAllECD.Location = new System.Drawing.Point(253, 32);
            this.btnDeleteAllECD.Name = "btnDeleteAllECD";
            this.btnDeleteAllECD.Size = new System.Drawing.Size(85, 25);
            this.btnDeleteAllECD.TabIndex = 4;
            this.btnDeleteAllECD.Text = "Delete All";
            this.btnDeleteAllECD.UseVisualStyleBackColor = true;
            this.btnDeleteAllECD.Click += new System.EventHandler(this.btnDeleteAllECD_Click);
            // 
            // lblImportStatus
            // 
            this.lblImportStatus.Visible = false;
            this.lblImportStatus.Location = new System.Drawing.Point(6, 62);
            this.lblImportStatus.Name = "lblImportStatus";
            this.lblImportStatus.Size = new System.Drawing.Size(500, 13);
            this.lblImportStatus.TabIndex = 5;
            this.lblImportStatus.Text = "";
            // 
            // lError
            // 
            this.lError.Location = new System.Drawing.Point(6, 80);
            this.lError.Name = "lError";
            this.lError.Size = new System.Drawing.Size(700, 400);
            this.lError.TabIndex = 6;
            // 
            // radE1
            // 
            this.radE1.AutoSize = true;
            this.radE1.Location = new System.Drawing.Point(6, 8);
            this.radE1.Name = "radE1";
            this.radE1.Size = new System.Drawing.Size(45, 17);
            this.radE1.TabIndex = 0;
            this.radE1.Text = "E1";
            this.radE1.UseVisualStyleBackColor = true;
            // 
            // cE1
            // 
            this.cE1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cE1.Location = new System.Drawing.Point(56, 6);
            this.cE1.Name = "cE1";
            this.cE1.Size = new System.Drawing.Size(300, 21);
            this.cE1.TabIndex = 1;
            this.cE1.SelectedIndexChanged += new System.EventHandler(this.cE1_SelectedIndexChanged);
            // 
            // radA1
            // 
            this.radA1.AutoSize = true;
            this.radA1.Location = new System.Drawing.Point(370, 8);
            this.radA1.Name = "radA1";
            this.radA1.Size = new System.Drawing.Size(45, 17);
            this.radA1.TabIndex = 2;
            this.radA1.Text = "A1";
            this.radA1.UseVisualStyleBackColor = true;
            // 
            // cA1
            // 
            this.cA1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cA1.Location = new System.Drawing.Point(420, 6);
            this.cA1.Name = "cA1";
            this.cA1.Size = new System.Drawing.Size(300, 21);
            this.cA1.TabIndex = 3;
            this.cA1.SelectedIndexChanged += new System.EventHandler(this.cA1_SelectedIndexChanged);
            // 
            // radE2
            // 
            this.radE2.AutoSize = true;
            this.radE2.Location = new System.Drawing.Point(6, 36);
            this.radE2.Name = "radE2";
            this.radE2.Size = new System.Drawing.Size(45, 17);
            this.radE2.TabIndex = 4;
            this.radE2.Text = "E2";
            this.radE2.UseVisualStyleBackColor = true;
            // 
            // cE2
            // 
            this.cE2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cE2.Location = new System.Drawing.Point(56, 34);
            this.cE2.Name = "cE2";
            this.cE2.Size = new System.Drawing.Size(300, 21);
            this.cE2.TabIndex = 5;
            this.cE2.SelectedIndexChanged += new System.EventHandler(this.cE2_SelectedIndexChanged);
            // 
            // radA2
            // 
            this.radA2.AutoSize = true;
            this.radA2.Location = new System.Drawing.Point(370, 36);
            this.radA2.Name = "radA2";
            this.radA2.Size = new System.Drawing.Size(45, 17);
            this.radA2.TabIndex = 6;
            this.radA2.Text = "A2";
            this.radA2.UseVisualStyleBackColor = true;
            // 
            // cA2
            // 
            this.cA2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cA2.Location = new System.Drawing.Point(420, 34);
            this.cA2.Name = "cA2";
            this.cA2.Size = new System.Drawing.Size(300, 21);
            this.cA2.TabIndex = 7;
            this.cA2.SelectedIndexChanged += new System.EventHandler(this.cA2_SelectedIndexChanged);
            // 
            // radE3
            // 
            this.radE3.AutoSize = true;
            this.radE3.Location = new System.Drawing.Point(6, 64);
            this.radE3.Name = "radE3";
            this.radE3.Size = new System.Drawing.Size(45, 17);
            this.radE3.TabIndex = 8;
            this.radE3.Text = "E3";
            this.radE3.UseVisualStyleBackColor = true;
            // 
            // cE3
            // 
            this.cE3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cE3.Location = new System.Drawing.Point(56, 62);
            this.cE3.Name = "cE3";
            this.cE3.Size = new System.Drawing.Size(300, 21);
            this.cE3.TabIndex = 9;
            this.cE3.SelectedIndexChanged += new System.EventHandler(this.cE3_SelectedIndexChanged);
            // 
            // radA3
            // 
            this.radA3.AutoSize = true;
            this.radA3.Location = new System.Drawing.Point(370, 64);
            this.radA3.Name = "radA3";
            this.radA3.Size = new System.Drawing.Size(45, 17);
            this.radA3.TabIndex = 10;
            this.radA3.Text = "A3";
            this.radA3.UseVisualStyleBackColor = true;
            // 
            // cA3
            // 
            this.cA3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cA3.Location = new System.Drawing.Point(420, 62);
            this.cA3.Name = "cA3";
            this.cA3.Size = new System.Drawing.Size(300, 21);
            this.cA3.TabIndex = 11;
            this.cA3.SelectedIndexChanged += new System.EventHandler(this.cA3_SelectedIndexChanged);
            // 
            // radE4
            // 
            this.radE4.AutoSize = true;
            this.radE4.Location = new System.Drawing.Point(6, 92);
            this.radE4.Name = "radE4";
            this.radE4.Size = new System.Drawing.Size(45, 17);
            this.radE4.TabIndex = 12;
            this.radE4.Text = "E4";
            this.radE4.UseVisualStyleBackColor = true;
            // 
            // cE4
            // 
            this.cE4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cE4.Location = new System.Drawing.Point(56, 90);
            this.cE4.Name = "cE4";
            this.cE4.Size = new System.Drawing.Size(300, 21);
            this.cE4.TabIndex = 13;
            this.cE4.SelectedIndexChanged += new System.EventHandler(this.cE4_SelectedIndexChanged);
            // 
            // radA4
            // 
            this.radA4.AutoSize = true;
            this.radA4.Location = new System.Drawing.Point(370, 92);
            this.radA4.Name = "radA4";
            this.radA4.Size = new System.Drawing.Size(45, 17);
            this.radA4.TabIndex = 14;
            this.radA4.Text = "A4";
            this.radA4.UseVisualStyleBackColor = true;
            // 
            // cA4
            // 
            this.cA4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cA4.Location = new System.Drawing.Point(420, 90);
            this.cA4.Name = "cA4";
            this.cA4.Size = new System.Drawing.Size(300, 21);
            this.cA4.TabIndex = 15;
            this.cA4.SelectedIndexChanged += new System.EventHandler(this.cA4_SelectedIndexChanged);
            // 
            // txtNewText
            // 
            this.txtNewText.Location = new System.Drawing.Point(6, 124);
            this.txtNewText.Name = "txtNewText";
            this.txtNewText.Size = new System.Drawing.Size(500, 20);
            this.txtNewText.TabIndex = 16;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(512, 122);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(85, 25);
            this.button1.TabIndex = 17;
            this.button1.Text = "Change";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // btnRefreshComboBoxes
            // 
            this.btnRefreshComboBoxes.Location = new System.Drawing.Point(603, 122);
            this.btnRefreshComboBoxes.Name = "btnRefreshComboBoxes";
            this.btnRefreshComboBoxes.Size = new System.Drawing.Size(85, 25);
            this.btnRefreshComboBoxes.TabIndex = 18;
            this.btnRefreshComboBoxes.Text = "Refresh";
            this.btnRefreshComboBoxes.UseVisualStyleBackColor = true;
            this.btnRefreshComboBoxes.Click += new System.EventHandler(this.btnRefreshComboBoxes_Click);
            // 
            // frmECD
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1084, 661);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.AStstrip);
            this.Name = "frmECD";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Early Child Development";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmECD_FormClosing);
            this.AStstrip.ResumeLayout(false);
            this.AStstrip.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            this.tabPage6.ResumeLayout(false);
            this.tabPage6.PerformLayout();
            this.pECD.ResumeLayout(false);
            this.pECD.PerformLayout();
            this.pRepItems.ResumeLayout(false);
            this.pRepItems.PerformLayout();
            this.pReport.ResumeLayout(false);
            this.pReport.PerformLayout();
            this.pCreateReportStatus.ResumeLayout(false);
            this.pCreateReportStatus.PerformLayout();
            this.pUpdate.ResumeLayout(false);
            this.pUpdate.PerformLayout();
            this.pAddChild.ResumeLayout(false);
            this.pAddChild.PerformLayout();
            this.pRemark.ResumeLayout(false);
            this.pRemark.PerformLayout();
            this.pEmail.ResumeLayout(false);
            this.pEmail.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gECD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gReports)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gChildren)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
