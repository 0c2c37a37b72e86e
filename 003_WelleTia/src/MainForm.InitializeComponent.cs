/*
 * Builds the main window: menus, icon toolbar, status strip, and Families, Classes and Children
 * tabs with grids, filters and context menus, wiring each control's events to MainForm handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Data.SqlClient;
using System.Net.Mail;

using MailBee.Mime;
using MailBee.ImapMail;
using MailBee.SmtpMail;
using System.Threading;
using Microsoft.Win32;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using System.Windows.Forms.DataVisualization.Charting;
using System.IO.Compression;
using System.Drawing.Printing;
using Newtonsoft.Json;
using RestSharp;
using RestSharp.Authenticators;


namespace WelleTia
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Layout is suspended and grids use BeginInit before properties are set, then resumed in
        /// the same order at the end; myTimer's Interval of 60000 ms means one tick a minute once
        /// started.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.SL1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.SL2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.SL3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.SL4 = new System.Windows.Forms.ToolStripStatusLabel();
            this.SL5 = new System.Windows.Forms.ToolStripStatusLabel();
            this.SPB = new System.Windows.Forms.ToolStripProgressBar();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loginToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuReporting = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.nurseryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsFamily = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFamilyAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFamilyEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFamilyDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuFamilyStatements = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFamilyEmail = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFamilySMS = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuPrintAllFamilies = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuOpenFamiliesInExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.tsClassMain = new System.Windows.Forms.ToolStripMenuItem();
            this.btnClassAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.btnClassEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.btnClassDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.tsClassesPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.printClassRegisterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsSchoolMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuCategories = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuProfiles = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator17 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuSchoolDetails = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator18 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuInbox = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuNotes = new System.Windows.Forms.ToolStripMenuItem();
            this.viewEmailLogsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnViewSMSLogs = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator24 = new System.Windows.Forms.ToolStripSeparator();
            this.settingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.financialsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDB_CleanUp = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator22 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuExportFinData = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMonthlyStatements = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFamilyPayment = new System.Windows.Forms.ToolStripMenuItem();
            this.quickFinancialsUploadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuReceipts = new System.Windows.Forms.ToolStripMenuItem();
            this.specialFinancialReportsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bulkDataUpdatesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cloudServicesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.configSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.configSN = new System.Windows.Forms.ToolStripMenuItem();
            this.configNS = new System.Windows.Forms.ToolStripMenuItem();
            this.gridHeaderFontToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gridTextFontToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.afrikaansToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.englishToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuMaintenanceSettings = new System.Windows.Forms.ToolStripMenuItem();
            this.developmentECDToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importFromOldDBToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.inventoryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator16 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuGALVOLIO = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGALVOLIOData = new System.Windows.Forms.ToolStripMenuItem();
            this.rawDataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dataUpdatesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.removeFromKPSOTHERFieldToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.listEmailErrorstxtFamiliesToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.updateChildrenWithCLASSAndTEACHERDataToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.updateChildrenSetMBoyAndFGirlAndBBoyAndGGirlToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importEXCELIntoDBToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.updateCategoriesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.moveRPEmailToRPEmailToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.moveTelhTelWRP1OtherToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.initAllNewFieldsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.updateSMSEMAILLOGSToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.programmingTestsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyFileFromURLToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.readTxtFileInURLToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.copyFileToURLToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.testGMAILEmailToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.pingGooglecozaToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.testReportToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.setAllPasswordsTheSameToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.encryptionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.text2EncryptToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.encryptToTextToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.setRowHeaderWidthToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.checkForInternetConnectionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pingGooglecozaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.testGMAILEmailToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.getFieldSizeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.testStringformatToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator21 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuPWD = new System.Windows.Forms.ToolStripMenuItem();
            this.teachersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.waitingListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.printStatementsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.remindersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnStockSystem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnCreateStockSystem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnCreateSubjects = new System.Windows.Forms.ToolStripMenuItem();
            this.btnSubjects = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSendSupportEmailToGALVOLIO = new System.Windows.Forms.ToolStripMenuItem();
            this.checkForUpdateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewManualOnLineToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.AStstrip = new System.Windows.Forms.ToolStrip();
            this.tsEmailManagement = new System.Windows.Forms.ToolStripButton();
            this.tsSMSManagement = new System.Windows.Forms.ToolStripButton();
            this.tsStatement = new System.Windows.Forms.ToolStripButton();
            this.tsReporting = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.ExitBtn = new System.Windows.Forms.ToolStripButton();
            this.tabClasses = new System.Windows.Forms.TabPage();
            this.btnOpenClassChildrenInExcel = new System.Windows.Forms.Button();
            this.lblTotal = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.toolStripDropDownButton3 = new System.Windows.Forms.ToolStripDropDownButton();
            this.tsClassNew = new System.Windows.Forms.ToolStripMenuItem();
            this.tsClassEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.tsClassDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuOpenClassesInExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.tsPrintClasses = new System.Windows.Forms.ToolStripMenuItem();
            this.tsRegister = new System.Windows.Forms.ToolStripMenuItem();
            this.btnReloadClasses = new System.Windows.Forms.ToolStripButton();
            this.btnOpenClassisInExcel = new System.Windows.Forms.ToolStripButton();
            this.label6 = new System.Windows.Forms.Label();
            this.gClassChildren = new System.Windows.Forms.DataGridView();
            this.gClasses = new System.Windows.Forms.DataGridView();
            this.tabFamilies = new System.Windows.Forms.TabPage();
            this.txtBalance = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.pReminders = new System.Windows.Forms.Panel();
            this.btnReminders = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.btnCancelCreate = new System.Windows.Forms.Button();
            this.lblReminders = new System.Windows.Forms.Label();
            this.lReminders = new System.Windows.Forms.ListBox();
            this.gFamilies = new System.Windows.Forms.DataGridView();
            this.toolStrip4 = new System.Windows.Forms.ToolStrip();
            this.tsA = new System.Windows.Forms.ToolStripButton();
            this.tsB = new System.Windows.Forms.ToolStripButton();
            this.tsC = new System.Windows.Forms.ToolStripButton();
            this.tsD = new System.Windows.Forms.ToolStripButton();
            this.tsE = new System.Windows.Forms.ToolStripButton();
            this.tsF = new System.Windows.Forms.ToolStripButton();
            this.tsG = new System.Windows.Forms.ToolStripButton();
            this.tsH = new System.Windows.Forms.ToolStripButton();
            this.tsI = new System.Windows.Forms.ToolStripButton();
            this.tsJ = new System.Windows.Forms.ToolStripButton();
            this.tsK = new System.Windows.Forms.ToolStripButton();
            this.tsL = new System.Windows.Forms.ToolStripButton();
            this.tsM = new System.Windows.Forms.ToolStripButton();
            this.tsN = new System.Windows.Forms.ToolStripButton();
            this.tsO = new System.Windows.Forms.ToolStripButton();
            this.tsP = new System.Windows.Forms.ToolStripButton();
            this.tsQ = new System.Windows.Forms.ToolStripButton();
            this.tsR = new System.Windows.Forms.ToolStripButton();
            this.tsS = new System.Windows.Forms.ToolStripButton();
            this.tsT = new System.Windows.Forms.ToolStripButton();
            this.tsU = new System.Windows.Forms.ToolStripButton();
            this.tsV = new System.Windows.Forms.ToolStripButton();
            this.tsW = new System.Windows.Forms.ToolStripButton();
            this.tsX = new System.Windows.Forms.ToolStripButton();
            this.tsY = new System.Windows.Forms.ToolStripButton();
            this.tsZ = new System.Windows.Forms.ToolStripButton();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsAcc = new System.Windows.Forms.ToolStripTextBox();
            this.btnAccNumber = new System.Windows.Forms.ToolStripButton();
            this.btnChildName = new System.Windows.Forms.ToolStripButton();
            this.btnSearchMultipleAccounts = new System.Windows.Forms.ToolStripButton();
            this.tsShowAdminRecords = new System.Windows.Forms.ToolStripButton();
            this.tsSpace1 = new System.Windows.Forms.ToolStripLabel();
            this.FamilyStartingWith = new System.Windows.Forms.ToolStripTextBox();
            this.NotesContaining = new System.Windows.Forms.ToolStripTextBox();
            this.tsClass = new System.Windows.Forms.ToolStripComboBox();
            this.btnOpenInExcel = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsSpace2 = new System.Windows.Forms.ToolStripLabel();
            this.tsFamiliesLabel = new System.Windows.Forms.ToolStripLabel();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.tsFamiliesHeading = new System.Windows.Forms.ToolStripLabel();
            this.lblChildDetails = new System.Windows.Forms.Label();
            this.gChildren = new System.Windows.Forms.DataGridView();
            this.popChild = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsChildAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.tsChildEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.tsChildDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsChildAddSingleItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.openChildrenInExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.popFamily = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.csStatement = new System.Windows.Forms.ToolStripMenuItem();
            this.csPayment = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.csFamilyAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.csFamilyEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.csFamilyDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.emailToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sendEmailToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewEmailLogsToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.sMSToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sendSMSToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewSMSLogsToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.sendBirthdaySMSToParentsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.todayToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.todayAndNext2DaysToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.next7DaysToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.allInThisMonthToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuViewFamilyAttachments = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator20 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuPrintSelectedFamily = new System.Windows.Forms.ToolStripMenuItem();
            this.demandLetterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tabMainForm = new System.Windows.Forms.TabControl();
            this.tabChildren = new System.Windows.Forms.TabPage();
            this.toolStrip3 = new System.Windows.Forms.ToolStrip();
            this.tsChildrenNamesContaining = new System.Windows.Forms.ToolStripTextBox();
            this.tsChildrenNotesContaining = new System.Windows.Forms.ToolStripTextBox();
            this.tsCMenu = new System.Windows.Forms.ToolStripComboBox();
            this.tsChildrenBornInYear = new System.Windows.Forms.ToolStripTextBox();
            this.tsOpenChildrenInExcel = new System.Windows.Forms.ToolStripButton();
            this.tsChildrenPrintList = new System.Windows.Forms.ToolStripButton();
            this.tsChildrenLabel = new System.Windows.Forms.ToolStripLabel();
            this.tsChildrenHeading = new System.Windows.Forms.ToolStripLabel();
            this.gChildrenAll = new System.Windows.Forms.DataGridView();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.lblUpdate = new System.Windows.Forms.Label();
            this.lblSchool = new System.Windows.Forms.Label();
            this.lblDemo = new System.Windows.Forms.Label();
            this.myTimer = new System.Windows.Forms.Timer(this.components);
            this.pLogo = new System.Windows.Forms.PictureBox();
            this.lblCurrentUser = new System.Windows.Forms.Label();
            this.SL8 = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusStrip1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.AStstrip.SuspendLayout();
            this.tabClasses.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gClassChildren)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gClasses)).BeginInit();
            this.tabFamilies.SuspendLayout();
            this.pReminders.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gFamilies)).BeginInit();
            this.toolStrip4.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gChildren)).BeginInit();
            this.popChild.SuspendLayout();
            this.popFamily.SuspendLayout();
            this.tabMainForm.SuspendLayout();
            this.tabChildren.SuspendLayout();
            this.toolStrip3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gChildrenAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SL1,
            this.SL2,
            this.SL3,
            this.SL4,
            this.SL5,
            this.SL8,
            this.SPB});
            this.statusStrip1.Location = new System.Drawing.Point(0, 562);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1180, 22);
            this.statusStrip1.TabIndex = 4;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // SL1
            // 
            this.SL1.AutoSize = false;
            this.SL1.BackColor = System.Drawing.SystemColors.ControlLight;
            this.SL1.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this.SL1.Name = "SL1";
            this.SL1.Size = new System.Drawing.Size(118, 17);
            this.SL1.Text = "SL1";
            // 
            // SL2
            // 
            this.SL2.AutoSize = false;
            this.SL2.BackColor = System.Drawing.SystemColors.ControlLight;
            this.SL2.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this.SL2.Name = "SL2";
            this.SL2.Size = new System.Drawing.Size(150, 17);
            this.SL2.Text = "SL2";
            // 
            // SL3
            // 
            this.SL3.AutoSize = false;
            this.SL3.BackColor = System.Drawing.SystemColors.ControlLight;
            this.SL3.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this.SL3.Name = "SL3";
            this.SL3.Size = new System.Drawing.Size(150, 17);
            this.SL3.Text = "SL3";
            // 
            // SL4
            // 
            this.SL4.AutoSize = false;
            this.SL4.AutoToolTip = true;
            this.SL4.BackColor = System.Drawing.SystemColors.ControlLight;
            this.SL4.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this.SL4.Name = "SL4";
            this.SL4.Size = new System.Drawing.Size(150, 17);
            this.SL4.Text = "SL4";
            // 
            // SL5
            // 
            this.SL5.AutoSize = false;
            this.SL5.AutoToolTip = true;
            this.SL5.BackColor = System.Drawing.SystemColors.ControlLight;
            this.SL5.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this.SL5.Name = "SL5";
            this.SL5.Size = new System.Drawing.Size(150, 17);
            this.SL5.Text = "SL5";
            // 
            // SPB
            // 
            this.SPB.Name = "SPB";
            this.SPB.Size = new System.Drawing.Size(300, 16);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.nurseryToolStripMenuItem,
            this.financialsToolStripMenuItem,
            this.toolStripMenuItem5,
            this.toolToolStripMenuItem,
            this.mnuHelp,
            this.exitToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1180, 29);
            this.menuStrip1.TabIndex = 6;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.loginToolStripMenuItem,
            this.toolStripMenuItem4,
            this.mnuReporting,
            this.toolStripSeparator10,
            this.exitToolStripMenuItem1});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(46, 25);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // loginToolStripMenuItem
            // 
            this.loginToolStripMenuItem.Name = "loginToolStripMenuItem";
            this.loginToolStripMenuItem.Size = new System.Drawing.Size(149, 26);
            this.loginToolStripMenuItem.Text = "Login";
            this.loginToolStripMenuItem.Click += new System.EventHandler(this.loginToolStripMenuItem_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(146, 6);
            // 
            // mnuReporting
            // 
            this.mnuReporting.Name = "mnuReporting";
            this.mnuReporting.Size = new System.Drawing.Size(149, 26);
            this.mnuReporting.Text = "Reporting";
            this.mnuReporting.Click += new System.EventHandler(this.mnuReporting_Click_1);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(146, 6);
            // 
            // exitToolStripMenuItem1
            // 
            this.exitToolStripMenuItem1.Name = "exitToolStripMenuItem1";
            this.exitToolStripMenuItem1.Size = new System.Drawing.Size(149, 26);
            this.exitToolStripMenuItem1.Text = "Exit";
            this.exitToolStripMenuItem1.Click += new System.EventHandler(this.exitToolStripMenuItem1_Click);
            // 
            // nurseryToolStripMenuItem
            // 
            this.nurseryToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsFamily,
            this.tsClassMain,
            this.toolStripSeparator3,
            this.tsSchoolMenu,
            this.toolStripSeparator12,
            this.mnuCategories,
            this.mnuProfiles,
            this.toolStripSeparator17,
            this.mnuSchoolDetails,
            this.toolStripSeparator18,
            this.mnuInbox,
            this.mnuNotes,
            this.viewEmailLogsToolStripMenuItem,
            this.btnViewSMSLogs,
            this.toolStripSeparator24,
            this.settingsToolStripMenuItem});
            this.nurseryToolStripMenuItem.Name = "nurseryToolStripMenuItem";
            this.nurseryToolStripMenuItem.Size = new System.Drawing.Size(69, 25);
            this.nurseryToolStripMenuItem.Text = "School";
            // 
            // tsFamily
            // 
            this.tsFamily.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuFamilyAdd,
            this.mnuFamilyEdit,
            this.mnuFamilyDelete,
            this.toolStripSeparator11,
            this.mnuFamilyStatements,
            this.mnuFamilyEmail,
            this.mnuFamilySMS,
            this.toolStripSeparator15,
            this.mnuPrintAllFamilies,
            this.mnuOpenFamiliesInExcel});
            this.tsFamily.Name = "tsFamily";
            this.tsFamily.Size = new System.Drawing.Size(246, 26);
            this.tsFamily.Text = "Family";
            // 
            // mnuFamilyAdd
            // 
            this.mnuFamilyAdd.Name = "mnuFamilyAdd";
            this.mnuFamilyAdd.Size = new System.Drawing.Size(284, 26);
            this.mnuFamilyAdd.Text = "Add new family";
            this.mnuFamilyAdd.Click += new System.EventHandler(this.mnuFamilyAdd_Click);
            // 
            // mnuFamilyEdit
            // 
            this.mnuFamilyEdit.Name = "mnuFamilyEdit";
            this.mnuFamilyEdit.Size = new System.Drawing.Size(284, 26);
            this.mnuFamilyEdit.Text = "Edit selected family";
            this.mnuFamilyEdit.Click += new System.EventHandler(this.mnuFamilyEdit_Click);
            // 
            // mnuFamilyDelete
            // 
            this.mnuFamilyDelete.Name = "mnuFamilyDelete";
            this.mnuFamilyDelete.Size = new System.Drawing.Size(284, 26);
            this.mnuFamilyDelete.Text = "Delete selected family";
            this.mnuFamilyDelete.Click += new System.EventHandler(this.mnuFamilyDelete_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(281, 6);
            // 
            // mnuFamilyStatements
            // 
            this.mnuFamilyStatements.Name = "mnuFamilyStatements";
            this.mnuFamilyStatements.Size = new System.Drawing.Size(284, 26);
            this.mnuFamilyStatements.Text = "Statements";
            this.mnuFamilyStatements.Click += new System.EventHandler(this.mnuFamilyStatements_Click);
            // 
            // mnuFamilyEmail
            // 
            this.mnuFamilyEmail.Name = "mnuFamilyEmail";
            this.mnuFamilyEmail.Size = new System.Drawing.Size(284, 26);
            this.mnuFamilyEmail.Text = "Send email to selected Family";
            this.mnuFamilyEmail.Click += new System.EventHandler(this.mnuFamilyEmail_Click);
            // 
            // mnuFamilySMS
            // 
            this.mnuFamilySMS.Name = "mnuFamilySMS";
            this.mnuFamilySMS.Size = new System.Drawing.Size(284, 26);
            this.mnuFamilySMS.Text = "Send SMS to selected Family";
            this.mnuFamilySMS.Click += new System.EventHandler(this.mnuFamilySMS_Click);
            // 
            // toolStripSeparator15
            // 
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            this.toolStripSeparator15.Size = new System.Drawing.Size(281, 6);
            // 
            // mnuPrintAllFamilies
            // 
            this.mnuPrintAllFamilies.Name = "mnuPrintAllFamilies";
            this.mnuPrintAllFamilies.Size = new System.Drawing.Size(284, 26);
            this.mnuPrintAllFamilies.Text = "Print all Families";
            this.mnuPrintAllFamilies.Click += new System.EventHandler(this.mnuPrintAllFamilies_Click);
            // 
            // mnuOpenFamiliesInExcel
            // 
            this.mnuOpenFamiliesInExcel.Name = "mnuOpenFamiliesInExcel";
            this.mnuOpenFamiliesInExcel.Size = new System.Drawing.Size(284, 26);
            this.mnuOpenFamiliesInExcel.Text = "Open all Families in EXCEL";
            this.mnuOpenFamiliesInExcel.Click += new System.EventHandler(this.mnuOpenFamiliesInExcel_Click);
            // 
            // tsClassMain
            // 
            this.tsClassMain.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnClassAdd,
            this.btnClassEdit,
            this.btnClassDelete,
            this.toolStripSeparator5,
            this.tsClassesPrint,
            this.printClassRegisterToolStripMenuItem});
            this.tsClassMain.Name = "tsClassMain";
            this.tsClassMain.Size = new System.Drawing.Size(246, 26);
            this.tsClassMain.Text = "Class";
            // 
            // btnClassAdd
            // 
            this.btnClassAdd.Name = "btnClassAdd";
            this.btnClassAdd.Size = new System.Drawing.Size(214, 26);
            this.btnClassAdd.Text = "Add";
            this.btnClassAdd.Click += new System.EventHandler(this.btnClassAdd_Click);
            // 
            // btnClassEdit
            // 
            this.btnClassEdit.Name = "btnClassEdit";
            this.btnClassEdit.Size = new System.Drawing.Size(214, 26);
            this.btnClassEdit.Text = "Edit";
            this.btnClassEdit.Click += new System.EventHandler(this.btnClassEdit_Click);
            // 
            // btnClassDelete
            // 
            this.btnClassDelete.Name = "btnClassDelete";
            this.btnClassDelete.Size = new System.Drawing.Size(214, 26);
            this.btnClassDelete.Text = "Delete";
            this.btnClassDelete.Click += new System.EventHandler(this.btnClassDelete_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(211, 6);
            // 
            // tsClassesPrint
            // 
            this.tsClassesPrint.Name = "tsClassesPrint";
            this.tsClassesPrint.Size = new System.Drawing.Size(214, 26);
            this.tsClassesPrint.Text = "Print Classes";
            this.tsClassesPrint.Click += new System.EventHandler(this.tsClassesPrint_Click);
            // 
            // printClassRegisterToolStripMenuItem
            // 
            this.printClassRegisterToolStripMenuItem.Name = "printClassRegisterToolStripMenuItem";
            this.printClassRegisterToolStripMenuItem.Size = new System.Drawing.Size(214, 26);
            this.printClassRegisterToolStripMenuItem.Text = "Print Class Register";
            this.printClassRegisterToolStripMenuItem.Click += new System.EventHandler(this.printClassRegisterToolStripMenuItem_Click_1);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(243, 6);
            // 
            // tsSchoolMenu
            // 
            this.tsSchoolMenu.Name = "tsSchoolMenu";
            this.tsSchoolMenu.Size = new System.Drawing.Size(246, 26);
            this.tsSchoolMenu.Text = "School Weekly Menu";
            this.tsSchoolMenu.Click += new System.EventHandler(this.tsSchoolMenu_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(243, 6);
            // 
            // mnuCategories
            // 
            this.mnuCategories.Name = "mnuCategories";
            this.mnuCategories.Size = new System.Drawing.Size(246, 26);
            this.mnuCategories.Text = "Set Categories";
            this.mnuCategories.Click += new System.EventHandler(this.mnuCategories_Click);
            // 
            // mnuProfiles
            // 
            this.mnuProfiles.Name = "mnuProfiles";
            this.mnuProfiles.Size = new System.Drawing.Size(246, 26);
            this.mnuProfiles.Text = "Set Profiles";
            this.mnuProfiles.Click += new System.EventHandler(this.mnuProfiles_Click);
            // 
            // toolStripSeparator17
            // 
            this.toolStripSeparator17.Name = "toolStripSeparator17";
            this.toolStripSeparator17.Size = new System.Drawing.Size(243, 6);
            // 
            // mnuSchoolDetails
            // 
            this.mnuSchoolDetails.Name = "mnuSchoolDetails";
            this.mnuSchoolDetails.Size = new System.Drawing.Size(246, 26);
            this.mnuSchoolDetails.Text = "School Details";
            this.mnuSchoolDetails.Click += new System.EventHandler(this.mnuSchoolDetails_Click);
            // 
            // toolStripSeparator18
            // 
            this.toolStripSeparator18.Name = "toolStripSeparator18";
            this.toolStripSeparator18.Size = new System.Drawing.Size(243, 6);
            // 
            // mnuInbox
            // 
            this.mnuInbox.Name = "mnuInbox";
            this.mnuInbox.Size = new System.Drawing.Size(246, 26);
            this.mnuInbox.Text = "Read Inbox";
            this.mnuInbox.Click += new System.EventHandler(this.mnuInbox_Click);
            // 
            // mnuNotes
            // 
            this.mnuNotes.Name = "mnuNotes";
            this.mnuNotes.Size = new System.Drawing.Size(246, 26);
            this.mnuNotes.Text = "Statement Notes Report";
            this.mnuNotes.ToolTipText = "Show all notes in the system";
            this.mnuNotes.Click += new System.EventHandler(this.mnuNotes_Click);
            // 
            // viewEmailLogsToolStripMenuItem
            // 
            this.viewEmailLogsToolStripMenuItem.Name = "viewEmailLogsToolStripMenuItem";
            this.viewEmailLogsToolStripMenuItem.Size = new System.Drawing.Size(246, 26);
            this.viewEmailLogsToolStripMenuItem.Text = "View Email Logs";
            this.viewEmailLogsToolStripMenuItem.Click += new System.EventHandler(this.viewEmailLogsToolStripMenuItem_Click);
            // 
            // btnViewSMSLogs
            // 
            this.btnViewSMSLogs.Name = "btnViewSMSLogs";
            this.btnViewSMSLogs.Size = new System.Drawing.Size(246, 26);
            this.btnViewSMSLogs.Text = "View SMS Logs";
            this.btnViewSMSLogs.ToolTipText = "SMS Logs Report";
            this.btnViewSMSLogs.Click += new System.EventHandler(this.btnViewSMSLogs_Click);
            // 
            // toolStripSeparator24
            // 
            this.toolStripSeparator24.Name = "toolStripSeparator24";
            this.toolStripSeparator24.Size = new System.Drawing.Size(243, 6);
            // 
            // settingsToolStripMenuItem
            // 
            this.settingsToolStripMenuItem.Name = "settingsToolStripMenuItem";
            this.settingsToolStripMenuItem.Size = new System.Drawing.Size(246, 26);
            this.settingsToolStripMenuItem.Text = "Settings";
            // 
            // financialsToolStripMenuItem
            // 
            this.financialsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuDB_CleanUp,
            this.toolStripSeparator22,
            this.mnuExportFinData,
            this.mnuMonthlyStatements,
            this.mnuFamilyPayment,
            this.quickFinancialsUploadToolStripMenuItem,
            this.mnuReceipts,
            this.specialFinancialReportsToolStripMenuItem});
            this.financialsToolStripMenuItem.Name = "financialsToolStripMenuItem";
            this.financialsToolStripMenuItem.Size = new System.Drawing.Size(90, 25);
            this.financialsToolStripMenuItem.Text = "Financials";
            // 
            // mnuDB_CleanUp
            // 
            this.mnuDB_CleanUp.Name = "mnuDB_CleanUp";
            this.mnuDB_CleanUp.Size = new System.Drawing.Size(324, 26);
            this.mnuDB_CleanUp.Text = "Clean up the database for new year";
            this.mnuDB_CleanUp.Click += new System.EventHandler(this.mnuDB_CleanUp_Click);
            // 
            // toolStripSeparator22
            // 
            this.toolStripSeparator22.Name = "toolStripSeparator22";
            this.toolStripSeparator22.Size = new System.Drawing.Size(321, 6);
            // 
            // mnuExportFinData
            // 
            this.mnuExportFinData.Name = "mnuExportFinData";
            this.mnuExportFinData.Size = new System.Drawing.Size(324, 26);
            this.mnuExportFinData.Text = "Export/Import Finanacial data";
            this.mnuExportFinData.Click += new System.EventHandler(this.mnuExportFinData_Click);
            // 
            // mnuMonthlyStatements
            // 
            this.mnuMonthlyStatements.Name = "mnuMonthlyStatements";
            this.mnuMonthlyStatements.Size = new System.Drawing.Size(324, 26);
            this.mnuMonthlyStatements.Text = "Monthly Statements Transactions";
            this.mnuMonthlyStatements.Click += new System.EventHandler(this.mnuMonthlyStatements_Click);
            // 
            // mnuFamilyPayment
            // 
            this.mnuFamilyPayment.Name = "mnuFamilyPayment";
            this.mnuFamilyPayment.Size = new System.Drawing.Size(324, 26);
            this.mnuFamilyPayment.Text = "Payment";
            this.mnuFamilyPayment.Click += new System.EventHandler(this.mnuFamilyPayment_Click);
            // 
            // quickFinancialsUploadToolStripMenuItem
            // 
            this.quickFinancialsUploadToolStripMenuItem.Name = "quickFinancialsUploadToolStripMenuItem";
            this.quickFinancialsUploadToolStripMenuItem.Size = new System.Drawing.Size(324, 26);
            this.quickFinancialsUploadToolStripMenuItem.Text = "Quick Financials Upload";
            this.quickFinancialsUploadToolStripMenuItem.Click += new System.EventHandler(this.quickFinancialsUploadToolStripMenuItem_Click);
            // 
            // mnuReceipts
            // 
            this.mnuReceipts.Name = "mnuReceipts";
            this.mnuReceipts.Size = new System.Drawing.Size(324, 26);
            this.mnuReceipts.Text = "Receipts";
            this.mnuReceipts.Click += new System.EventHandler(this.mnuReceipts_Click);
            // 
            // specialFinancialReportsToolStripMenuItem
            // 
            this.specialFinancialReportsToolStripMenuItem.Name = "specialFinancialReportsToolStripMenuItem";
            this.specialFinancialReportsToolStripMenuItem.Size = new System.Drawing.Size(324, 26);
            this.specialFinancialReportsToolStripMenuItem.Text = "Special Financial Reports";
            this.specialFinancialReportsToolStripMenuItem.Click += new System.EventHandler(this.specialFinancialReportsToolStripMenuItem_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(6, 25);
            // 
            // toolToolStripMenuItem
            // 
            this.toolToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bulkDataUpdatesToolStripMenuItem,
            this.cloudServicesToolStripMenuItem,
            this.configSettingsToolStripMenuItem,
            this.toolStripSeparator9,
            this.mnuMaintenanceSettings,
            this.developmentECDToolStripMenuItem,
            this.importFromOldDBToolStripMenuItem,
            this.inventoryToolStripMenuItem,
            this.toolStripSeparator16,
            this.mnuGALVOLIO,
            this.toolStripSeparator21,
            this.mnuPWD,
            this.teachersToolStripMenuItem,
            this.waitingListToolStripMenuItem,
            this.printStatementsToolStripMenuItem,
            this.remindersToolStripMenuItem,
            this.btnStockSystem,
            this.btnCreateStockSystem,
            this.btnCreateSubjects,
            this.btnSubjects});
            this.toolToolStripMenuItem.Name = "toolToolStripMenuItem";
            this.toolToolStripMenuItem.Size = new System.Drawing.Size(57, 25);
            this.toolToolStripMenuItem.Text = "Tools";
            // 
            // bulkDataUpdatesToolStripMenuItem
            // 
            this.bulkDataUpdatesToolStripMenuItem.Name = "bulkDataUpdatesToolStripMenuItem";
            this.bulkDataUpdatesToolStripMenuItem.Size = new System.Drawing.Size(265, 26);
            this.bulkDataUpdatesToolStripMenuItem.Text = "Bulk Data Updates";
            this.bulkDataUpdatesToolStripMenuItem.Click += new System.EventHandler(this.bulkDataUpdatesToolStripMenuItem_Click);
            // 
            // cloudServicesToolStripMenuItem
            // 
            this.cloudServicesToolStripMenuItem.Name = "cloudServicesToolStripMenuItem";
            this.cloudServicesToolStripMenuItem.Size = new System.Drawing.Size(265, 26);
            this.cloudServicesToolStripMenuItem.Text = "Cloud Services";
            this.cloudServicesToolStripMenuItem.Click += new System.EventHandler(this.cloudServicesToolStripMenuItem_Click);
            // 
            // configSettingsToolStripMenuItem
            // 
            this.configSettingsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.configSN,
            this.configNS,
            this.gridHeaderFontToolStripMenuItem,
            this.gridTextFontToolStripMenuItem,
            this.afrikaansToolStripMenuItem,
            this.englishToolStripMenuItem});
            this.configSettingsToolStripMenuItem.Name = "configSettingsToolStripMenuItem";
            this.configSettingsToolStripMenuItem.Size = new System.Drawing.Size(265, 26);
            this.configSettingsToolStripMenuItem.Text = "Config Settings";
            // 
            // configSN
            // 
            this.configSN.Name = "configSN";
            this.configSN.Size = new System.Drawing.Size(274, 26);
            this.configSN.Text = "Children = Surname+Name";
            this.configSN.Click += new System.EventHandler(this.configSN_Click);
            // 
            // configNS
            // 
            this.configNS.Name = "configNS";
            this.configNS.Size = new System.Drawing.Size(274, 26);
            this.configNS.Text = "Children = Name+Surname";
            this.configNS.Click += new System.EventHandler(this.configNS_Click);
            // 
            // gridHeaderFontToolStripMenuItem
            // 
            this.gridHeaderFontToolStripMenuItem.Name = "gridHeaderFontToolStripMenuItem";
            this.gridHeaderFontToolStripMenuItem.Size = new System.Drawing.Size(274, 26);
            this.gridHeaderFontToolStripMenuItem.Text = "Grid Header Font";
            this.gridHeaderFontToolStripMenuItem.Click += new System.EventHandler(this.gridHeaderFontToolStripMenuItem_Click);
            // 
            // gridTextFontToolStripMenuItem
            // 
            this.gridTextFontToolStripMenuItem.Name = "gridTextFontToolStripMenuItem";
            this.gridTextFontToolStripMenuItem.Size = new System.Drawing.Size(274, 26);
            this.gridTextFontToolStripMenuItem.Text = "Grid Text Font";
            this.gridTextFontToolStripMenuItem.Click += new System.EventHandler(this.gridTextFontToolStripMenuItem_Click);
            // 
            // afrikaansToolStripMenuItem
            // 
            this.afrikaansToolStripMenuItem.Name = "afrikaansToolStripMenuItem";
            this.afrikaansToolStripMenuItem.Size = new System.Drawing.Size(274, 26);
            this.afrikaansToolStripMenuItem.Text = "Afrikaans";
            // 
            // englishToolStripMenuItem
            // 
            this.englishToolStripMenuItem.Name = "englishToolStripMenuItem";
            this.englishToolStripMenuItem.Size = new System.Drawing.Size(274, 26);
            this.englishToolStripMenuItem.Text = "English";
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(262, 6);
            // 
            // mnuMaintenanceSettings
            // 
            this.mnuMaintenanceSettings.Name = "mnuMaintenanceSettings";
            this.mnuMaintenanceSettings.Size = new System.Drawing.Size(265, 26);
            this.mnuMaintenanceSettings.Text = "Data Maintenance Settings";
            this.mnuMaintenanceSettings.Click += new System.EventHandler(this.mnuMaintenanceSettings_Click);
            // 
            // developmentECDToolStripMenuItem
            // 
            this.developmentECDToolStripMenuItem.Name = "developmentECDToolStripMenuItem";
            this.developmentECDToolStripMenuItem.Size = new System.Drawing.Size(265, 26);
            this.developmentECDToolStripMenuItem.Text = "Development - ECD";
            this.developmentECDToolStripMenuItem.Click += new System.EventHandler(this.developmentECDToolStripMenuItem_Click);
            // 
            // importFromOldDBToolStripMenuItem
            // 
            this.importFromOldDBToolStripMenuItem.Name = "importFromOldDBToolStripMenuItem";
            this.importFromOldDBToolStripMenuItem.Size = new System.Drawing.Size(265, 26);
            this.importFromOldDBToolStripMenuItem.Text = "Import/Export - Other DB";
            this.importFromOldDBToolStripMenuItem.Click += new System.EventHandler(this.importFromOldDBToolStripMenuItem_Click);
            // 
            // inventoryToolStripMenuItem
            // 
            this.inventoryToolStripMenuItem.Name = "inventoryToolStripMenuItem";
            this.inventoryToolStripMenuItem.Size = new System.Drawing.Size(265, 26);
            this.inventoryToolStripMenuItem.Text = "Inventory";
            this.inventoryToolStripMenuItem.Click += new System.EventHandler(this.inventoryToolStripMenuItem_Click);
            // 
            // toolStripSeparator16
            // 
            this.toolStripSeparator16.Name = "toolStripSeparator16";
            this.toolStripSeparator16.Size = new System.Drawing.Size(262, 6);
            // 
            // mnuGALVOLIO
            // 
            this.mnuGALVOLIO.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuGALVOLIOData,
            this.rawDataToolStripMenuItem,
            this.dataUpdatesToolStripMenuItem,
            this.programmingTestsToolStripMenuItem,
            this.encryptionToolStripMenuItem,
            this.setRowHeaderWidthToolStripMenuItem,
            this.checkForInternetConnectionToolStripMenuItem,
            this.pingGooglecozaToolStripMenuItem,
            this.testGMAILEmailToolStripMenuItem,
            this.getFieldSizeToolStripMenuItem,
            this.testStringformatToolStripMenuItem});
            this.mnuGALVOLIO.Name = "mnuGALVOLIO";
            this.mnuGALVOLIO.Size = new System.Drawing.Size(265, 26);
            this.mnuGALVOLIO.Text = "GALVOLIO Functions";
            // 
            // mnuGALVOLIOData
            // 
            this.mnuGALVOLIOData.Name = "mnuGALVOLIOData";
            this.mnuGALVOLIOData.Size = new System.Drawing.Size(287, 26);
            this.mnuGALVOLIOData.Text = "GALVOLIO DATA";
            this.mnuGALVOLIOData.Click += new System.EventHandler(this.mnuGALVOLIOData_Click);
            // 
            // rawDataToolStripMenuItem
            // 
            this.rawDataToolStripMenuItem.Name = "rawDataToolStripMenuItem";
            this.rawDataToolStripMenuItem.Size = new System.Drawing.Size(287, 26);
            this.rawDataToolStripMenuItem.Text = "Raw Data";
            this.rawDataToolStripMenuItem.Click += new System.EventHandler(this.rawDataToolStripMenuItem_Click);
            // 
            // dataUpdatesToolStripMenuItem
            // 
            this.dataUpdatesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.removeFromKPSOTHERFieldToolStripMenuItem,
            this.listEmailErrorstxtFamiliesToolStripMenuItem1,
            this.updateChildrenWithCLASSAndTEACHERDataToolStripMenuItem1,
            this.updateChildrenSetMBoyAndFGirlAndBBoyAndGGirlToolStripMenuItem,
            this.importEXCELIntoDBToolStripMenuItem,
            this.updateCategoriesToolStripMenuItem,
            this.moveRPEmailToRPEmailToolStripMenuItem,
            this.moveTelhTelWRP1OtherToolStripMenuItem,
            this.initAllNewFieldsToolStripMenuItem,
            this.updateSMSEMAILLOGSToolStripMenuItem});
            this.dataUpdatesToolStripMenuItem.Name = "dataUpdatesToolStripMenuItem";
            this.dataUpdatesToolStripMenuItem.Size = new System.Drawing.Size(287, 26);
            this.dataUpdatesToolStripMenuItem.Text = "Data Updates";
            // 
            // removeFromKPSOTHERFieldToolStripMenuItem
            // 
            this.removeFromKPSOTHERFieldToolStripMenuItem.Name = "removeFromKPSOTHERFieldToolStripMenuItem";
            this.removeFromKPSOTHERFieldToolStripMenuItem.Size = new System.Drawing.Size(547, 26);
            this.removeFromKPSOTHERFieldToolStripMenuItem.Text = "Remove ; from RENVIDEX OTHER field";
            this.removeFromKPSOTHERFieldToolStripMenuItem.Click += new System.EventHandler(this.removeFromKPSOTHERFieldToolStripMenuItem_Click);
            // 
            // listEmailErrorstxtFamiliesToolStripMenuItem1
            // 
            this.listEmailErrorstxtFamiliesToolStripMenuItem1.Name = "listEmailErrorstxtFamiliesToolStripMenuItem1";
            this.listEmailErrorstxtFamiliesToolStripMenuItem1.Size = new System.Drawing.Size(547, 26);
            this.listEmailErrorstxtFamiliesToolStripMenuItem1.Text = "List email errors.txt Families";
            this.listEmailErrorstxtFamiliesToolStripMenuItem1.Click += new System.EventHandler(this.listEmailErrorstxtFamiliesToolStripMenuItem1_Click);
            // 
            // updateChildrenWithCLASSAndTEACHERDataToolStripMenuItem1
            // 
            this.updateChildrenWithCLASSAndTEACHERDataToolStripMenuItem1.Name = "updateChildrenWithCLASSAndTEACHERDataToolStripMenuItem1";
            this.updateChildrenWithCLASSAndTEACHERDataToolStripMenuItem1.Size = new System.Drawing.Size(547, 26);
            this.updateChildrenWithCLASSAndTEACHERDataToolStripMenuItem1.Text = "Update Children with CLASS and TEACHER data";
            this.updateChildrenWithCLASSAndTEACHERDataToolStripMenuItem1.Click += new System.EventHandler(this.updateChildrenWithCLASSAndTEACHERDataToolStripMenuItem1_Click);
            // 
            // updateChildrenSetMBoyAndFGirlAndBBoyAndGGirlToolStripMenuItem
            // 
            this.updateChildrenSetMBoyAndFGirlAndBBoyAndGGirlToolStripMenuItem.Name = "updateChildrenSetMBoyAndFGirlAndBBoyAndGGirlToolStripMenuItem";
            this.updateChildrenSetMBoyAndFGirlAndBBoyAndGGirlToolStripMenuItem.Size = new System.Drawing.Size(547, 26);
            this.updateChildrenSetMBoyAndFGirlAndBBoyAndGGirlToolStripMenuItem.Text = "Update Children set M = Boy and F = Girl and B = Boy and G = Girl ";
            this.updateChildrenSetMBoyAndFGirlAndBBoyAndGGirlToolStripMenuItem.Click += new System.EventHandler(this.updateChildrenSetMBoyAndFGirlAndBBoyAndGGirlToolStripMenuItem_Click);
            // 
            // importEXCELIntoDBToolStripMenuItem
            // 
            this.importEXCELIntoDBToolStripMenuItem.Name = "importEXCELIntoDBToolStripMenuItem";
            this.importEXCELIntoDBToolStripMenuItem.Size = new System.Drawing.Size(547, 26);
            this.importEXCELIntoDBToolStripMenuItem.Text = "Import EXCEL into DB";
            this.importEXCELIntoDBToolStripMenuItem.Click += new System.EventHandler(this.importEXCELIntoDBToolStripMenuItem_Click);
            // 
            // updateCategoriesToolStripMenuItem
            // 
            this.updateCategoriesToolStripMenuItem.Name = "updateCategoriesToolStripMenuItem";
            this.updateCategoriesToolStripMenuItem.Size = new System.Drawing.Size(547, 26);
            this.updateCategoriesToolStripMenuItem.Text = "Update Categories";
            this.updateCategoriesToolStripMenuItem.Click += new System.EventHandler(this.updateCategoriesToolStripMenuItem_Click);
            // 
            // moveRPEmailToRPEmailToolStripMenuItem
            // 
            this.moveRPEmailToRPEmailToolStripMenuItem.Name = "moveRPEmailToRPEmailToolStripMenuItem";
            this.moveRPEmailToRPEmailToolStripMenuItem.Size = new System.Drawing.Size(547, 26);
            this.moveRPEmailToRPEmailToolStripMenuItem.Text = "Move RP2_email to RP1_Email";
            this.moveRPEmailToRPEmailToolStripMenuItem.Click += new System.EventHandler(this.moveRPEmailToRPEmailToolStripMenuItem_Click);
            // 
            // moveTelhTelWRP1OtherToolStripMenuItem
            // 
            this.moveTelhTelWRP1OtherToolStripMenuItem.Name = "moveTelhTelWRP1OtherToolStripMenuItem";
            this.moveTelhTelWRP1OtherToolStripMenuItem.Size = new System.Drawing.Size(547, 26);
            this.moveTelhTelWRP1OtherToolStripMenuItem.Text = "Move Telh + TelW -> RP1_Other";
            this.moveTelhTelWRP1OtherToolStripMenuItem.Click += new System.EventHandler(this.moveTelhTelWRP1OtherToolStripMenuItem_Click);
            // 
            // initAllNewFieldsToolStripMenuItem
            // 
            this.initAllNewFieldsToolStripMenuItem.Name = "initAllNewFieldsToolStripMenuItem";
            this.initAllNewFieldsToolStripMenuItem.Size = new System.Drawing.Size(547, 26);
            this.initAllNewFieldsToolStripMenuItem.Text = "Init all new fields";
            this.initAllNewFieldsToolStripMenuItem.Click += new System.EventHandler(this.initAllNewFieldsToolStripMenuItem_Click);
            // 
            // updateSMSEMAILLOGSToolStripMenuItem
            // 
            this.updateSMSEMAILLOGSToolStripMenuItem.Name = "updateSMSEMAILLOGSToolStripMenuItem";
            this.updateSMSEMAILLOGSToolStripMenuItem.Size = new System.Drawing.Size(547, 26);
            this.updateSMSEMAILLOGSToolStripMenuItem.Text = "Update SMS EMAIL LOGS";
            this.updateSMSEMAILLOGSToolStripMenuItem.Click += new System.EventHandler(this.updateSMSEMAILLOGSToolStripMenuItem_Click);
            // 
            // programmingTestsToolStripMenuItem
            // 
            this.programmingTestsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.copyFileFromURLToolStripMenuItem1,
            this.readTxtFileInURLToolStripMenuItem1,
            this.copyFileToURLToolStripMenuItem,
            this.testGMAILEmailToolStripMenuItem1,
            this.pingGooglecozaToolStripMenuItem1,
            this.testReportToolStripMenuItem1,
            this.setAllPasswordsTheSameToolStripMenuItem});
            this.programmingTestsToolStripMenuItem.Name = "programmingTestsToolStripMenuItem";
            this.programmingTestsToolStripMenuItem.Size = new System.Drawing.Size(287, 26);
            this.programmingTestsToolStripMenuItem.Text = "Programming Tests";
            // 
            // copyFileFromURLToolStripMenuItem1
            // 
            this.copyFileFromURLToolStripMenuItem1.Name = "copyFileFromURLToolStripMenuItem1";
            this.copyFileFromURLToolStripMenuItem1.Size = new System.Drawing.Size(267, 26);
            this.copyFileFromURLToolStripMenuItem1.Text = "Copy file from URL";
            // 
            // readTxtFileInURLToolStripMenuItem1
            // 
            this.readTxtFileInURLToolStripMenuItem1.Name = "readTxtFileInURLToolStripMenuItem1";
            this.readTxtFileInURLToolStripMenuItem1.Size = new System.Drawing.Size(267, 26);
            this.readTxtFileInURLToolStripMenuItem1.Text = "Read txt file in URL";
            // 
            // copyFileToURLToolStripMenuItem
            // 
            this.copyFileToURLToolStripMenuItem.Name = "copyFileToURLToolStripMenuItem";
            this.copyFileToURLToolStripMenuItem.Size = new System.Drawing.Size(267, 26);
            this.copyFileToURLToolStripMenuItem.Text = "Copy file to URL";
            // 
            // testGMAILEmailToolStripMenuItem1
            // 
            this.testGMAILEmailToolStripMenuItem1.Name = "testGMAILEmailToolStripMenuItem1";
            this.testGMAILEmailToolStripMenuItem1.Size = new System.Drawing.Size(267, 26);
            this.testGMAILEmailToolStripMenuItem1.Text = "Test GMAIL email";
            this.testGMAILEmailToolStripMenuItem1.Click += new System.EventHandler(this.testGMAILEmailToolStripMenuItem_Click);
            // 
            // pingGooglecozaToolStripMenuItem1
            // 
            this.pingGooglecozaToolStripMenuItem1.Name = "pingGooglecozaToolStripMenuItem1";
            this.pingGooglecozaToolStripMenuItem1.Size = new System.Drawing.Size(267, 26);
            this.pingGooglecozaToolStripMenuItem1.Text = "Ping Google.co.za";
            // 
            // testReportToolStripMenuItem1
            // 
            this.testReportToolStripMenuItem1.Name = "testReportToolStripMenuItem1";
            this.testReportToolStripMenuItem1.Size = new System.Drawing.Size(267, 26);
            this.testReportToolStripMenuItem1.Text = "Test report";
            this.testReportToolStripMenuItem1.Click += new System.EventHandler(this.testReportToolStripMenuItem1_Click);
            // 
            // setAllPasswordsTheSameToolStripMenuItem
            // 
            this.setAllPasswordsTheSameToolStripMenuItem.Name = "setAllPasswordsTheSameToolStripMenuItem";
            this.setAllPasswordsTheSameToolStripMenuItem.Size = new System.Drawing.Size(267, 26);
            this.setAllPasswordsTheSameToolStripMenuItem.Text = "Set all passwords the same";
            this.setAllPasswordsTheSameToolStripMenuItem.Click += new System.EventHandler(this.setAllPasswordsTheSameToolStripMenuItem_Click);
            // 
            // encryptionToolStripMenuItem
            // 
            this.encryptionToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.text2EncryptToolStripMenuItem,
            this.encryptToTextToolStripMenuItem});
            this.encryptionToolStripMenuItem.Name = "encryptionToolStripMenuItem";
            this.encryptionToolStripMenuItem.Size = new System.Drawing.Size(287, 26);
            this.encryptionToolStripMenuItem.Text = "Encryption";
            // 
            // text2EncryptToolStripMenuItem
            // 
            this.text2EncryptToolStripMenuItem.Name = "text2EncryptToolStripMenuItem";
            this.text2EncryptToolStripMenuItem.Size = new System.Drawing.Size(180, 26);
            this.text2EncryptToolStripMenuItem.Text = "Text 2 Encrypt";
            this.text2EncryptToolStripMenuItem.Click += new System.EventHandler(this.text2EncryptToolStripMenuItem_Click);
            // 
            // encryptToTextToolStripMenuItem
            // 
            this.encryptToTextToolStripMenuItem.Name = "encryptToTextToolStripMenuItem";
            this.encryptToTextToolStripMenuItem.Size = new System.Drawing.Size(180, 26);
            this.encryptToTextToolStripMenuItem.Text = "Encrypt to Text";
            this.encryptToTextToolStripMenuItem.Click += new System.EventHandler(this.encryptToTextToolStripMenuItem_Click);
            // 
            // setRowHeaderWidthToolStripMenuItem
            // 
            this.setRowHeaderWidthToolStripMenuItem.Name = "setRowHeaderWidthToolStripMenuItem";
            this.setRowHeaderWidthToolStripMenuItem.Size = new System.Drawing.Size(287, 26);
            this.setRowHeaderWidthToolStripMenuItem.Text = "Set row header width";
            // 
            // checkForInternetConnectionToolStripMenuItem
            // 
            this.checkForInternetConnectionToolStripMenuItem.Name = "checkForInternetConnectionToolStripMenuItem";
            this.checkForInternetConnectionToolStripMenuItem.Size = new System.Drawing.Size(287, 26);
            this.checkForInternetConnectionToolStripMenuItem.Text = "Check for Internet Connection";
            // 
            // pingGooglecozaToolStripMenuItem
            // 
            this.pingGooglecozaToolStripMenuItem.Name = "pingGooglecozaToolStripMenuItem";
            this.pingGooglecozaToolStripMenuItem.Size = new System.Drawing.Size(287, 26);
            this.pingGooglecozaToolStripMenuItem.Text = "Ping Google.co.za";
            // 
            // testGMAILEmailToolStripMenuItem
            // 
            this.testGMAILEmailToolStripMenuItem.Name = "testGMAILEmailToolStripMenuItem";
            this.testGMAILEmailToolStripMenuItem.Size = new System.Drawing.Size(287, 26);
            this.testGMAILEmailToolStripMenuItem.Text = "Test GMAIL email";
            this.testGMAILEmailToolStripMenuItem.Click += new System.EventHandler(this.testGMAILEmailToolStripMenuItem_Click);
            // 
            // getFieldSizeToolStripMenuItem
            // 
            this.getFieldSizeToolStripMenuItem.Name = "getFieldSizeToolStripMenuItem";
            this.getFieldSizeToolStripMenuItem.Size = new System.Drawing.Size(287, 26);
            this.getFieldSizeToolStripMenuItem.Text = "Get Field Size";
            this.getFieldSizeToolStripMenuItem.Click += new System.EventHandler(this.getFieldSizeToolStripMenuItem_Click);
            // 
            // testStringformatToolStripMenuItem
            // 
            this.testStringformatToolStripMenuItem.Name = "testStringformatToolStripMenuItem";
            this.testStringformatToolStripMenuItem.Size = new System.Drawing.Size(287, 26);
            this.testStringformatToolStripMenuItem.Text = "test string.format";
            this.testStringformatToolStripMenuItem.Click += new System.EventHandler(this.testStringformatToolStripMenuItem_Click);
            // 
            // toolStripSeparator21
            // 
            this.toolStripSeparator21.Name = "toolStripSeparator21";
            this.toolStripSeparator21.Size = new System.Drawing.Size(262, 6);
            // 
            // mnuPWD
            // 
            this.mnuPWD.Name = "mnuPWD";
            this.mnuPWD.Size = new System.Drawing.Size(265, 26);
            this.mnuPWD.Text = "Users Management";
            this.mnuPWD.Click += new System.EventHandler(this.mnuPWD_Click);
            // 
            // teachersToolStripMenuItem
            // 
            this.teachersToolStripMenuItem.Name = "teachersToolStripMenuItem";
            this.teachersToolStripMenuItem.Size = new System.Drawing.Size(265, 26);
            this.teachersToolStripMenuItem.Text = "Teachers";
            this.teachersToolStripMenuItem.Click += new System.EventHandler(this.teachersToolStripMenuItem_Click);
            // 
            // waitingListToolStripMenuItem
            // 
            this.waitingListToolStripMenuItem.Name = "waitingListToolStripMenuItem";
            this.waitingListToolStripMenuItem.Size = new System.Drawing.Size(265, 26);
            this.waitingListToolStripMenuItem.Text = "Waiting List";
            this.waitingListToolStripMenuItem.Click += new System.EventHandler(this.waitingListToolStripMenuItem_Click);
            // 
            // printStatementsToolStripMenuItem
            // 
            this.printStatementsToolStripMenuItem.Name = "printStatementsToolStripMenuItem";
            this.printStatementsToolStripMenuItem.Size = new System.Drawing.Size(265, 26);
            this.printStatementsToolStripMenuItem.Text = "Print Statements";
            this.printStatementsToolStripMenuItem.Click += new System.EventHandler(this.printStatementsToolStripMenuItem_Click);
            // 
            // remindersToolStripMenuItem
            // 
            this.remindersToolStripMenuItem.Name = "remindersToolStripMenuItem";
            this.remindersToolStripMenuItem.Size = new System.Drawing.Size(265, 26);
            this.remindersToolStripMenuItem.Text = "Reminders";
            this.remindersToolStripMenuItem.Click += new System.EventHandler(this.remindersToolStripMenuItem_Click);
            // 
            // btnStockSystem
            // 
            this.btnStockSystem.Name = "btnStockSystem";
            this.btnStockSystem.Size = new System.Drawing.Size(265, 26);
            this.btnStockSystem.Text = "Stock System";
            this.btnStockSystem.Click += new System.EventHandler(this.stockSystemToolStripMenuItem_Click);
            // 
            // btnCreateStockSystem
            // 
            this.btnCreateStockSystem.Name = "btnCreateStockSystem";
            this.btnCreateStockSystem.Size = new System.Drawing.Size(265, 26);
            this.btnCreateStockSystem.Text = "Create Stock System";
            this.btnCreateStockSystem.Click += new System.EventHandler(this.btnCreateStockSystem_Click);
            // 
            // btnCreateSubjects
            // 
            this.btnCreateSubjects.Name = "btnCreateSubjects";
            this.btnCreateSubjects.Size = new System.Drawing.Size(265, 26);
            this.btnCreateSubjects.Text = "Create Subjects";
            this.btnCreateSubjects.Click += new System.EventHandler(this.createSubjectsSystemToolStripMenuItem_Click);
            // 
            // btnSubjects
            // 
            this.btnSubjects.Name = "btnSubjects";
            this.btnSubjects.Size = new System.Drawing.Size(265, 26);
            this.btnSubjects.Text = "Subjects";
            this.btnSubjects.Click += new System.EventHandler(this.subjectsToolStripMenuItem_Click);
            // 
            // mnuHelp
            // 
            this.mnuHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuAbout,
            this.mnuSendSupportEmailToGALVOLIO,
            this.checkForUpdateToolStripMenuItem,
            this.viewManualOnLineToolStripMenuItem});
            this.mnuHelp.Name = "mnuHelp";
            this.mnuHelp.Size = new System.Drawing.Size(54, 25);
            this.mnuHelp.Text = "Help";
            this.mnuHelp.ToolTipText = "Detail of WelleTia and other GALVOLIO products";
            // 
            // mnuAbout
            // 
            this.mnuAbout.Name = "mnuAbout";
            this.mnuAbout.Size = new System.Drawing.Size(294, 26);
            this.mnuAbout.Text = "About";
            this.mnuAbout.Click += new System.EventHandler(this.mnuAbout_Click);
            // 
            // mnuSendSupportEmailToGALVOLIO
            // 
            this.mnuSendSupportEmailToGALVOLIO.Name = "mnuSendSupportEmailToGALVOLIO";
            this.mnuSendSupportEmailToGALVOLIO.Size = new System.Drawing.Size(294, 26);
            this.mnuSendSupportEmailToGALVOLIO.Text = "Send support email to GALVOLIO";
            this.mnuSendSupportEmailToGALVOLIO.Click += new System.EventHandler(this.mnuSendSupportEmailToGALVOLIO_Click);
            // 
            // checkForUpdateToolStripMenuItem
            // 
            this.checkForUpdateToolStripMenuItem.Name = "checkForUpdateToolStripMenuItem";
            this.checkForUpdateToolStripMenuItem.Size = new System.Drawing.Size(294, 26);
            this.checkForUpdateToolStripMenuItem.Text = "Check for Update";
            this.checkForUpdateToolStripMenuItem.Click += new System.EventHandler(this.checkForUpdateToolStripMenuItem_Click);
            // 
            // viewManualOnLineToolStripMenuItem
            // 
            this.viewManualOnLineToolStripMenuItem.Name = "viewManualOnLineToolStripMenuItem";
            this.viewManualOnLineToolStripMenuItem.Size = new System.Drawing.Size(294, 26);
            this.viewManualOnLineToolStripMenuItem.Text = "View Manual on Line";
            this.viewManualOnLineToolStripMenuItem.Click += new System.EventHandler(this.viewManualOnLineToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(46, 25);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.exitToolStripMenuItem.ToolTipText = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // AStstrip
            // 
            this.AStstrip.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.AStstrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsEmailManagement,
            this.tsSMSManagement,
            this.tsStatement,
            this.tsReporting,
            this.toolStripLabel3,
            this.ExitBtn});
            this.AStstrip.Location = new System.Drawing.Point(0, 29);
            this.AStstrip.Name = "AStstrip";
            this.AStstrip.Size = new System.Drawing.Size(1180, 39);
            this.AStstrip.TabIndex = 10;
            this.AStstrip.Text = "toolStrip1";
            // 
            // tsEmailManagement
            // 
            this.tsEmailManagement.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsEmailManagement.Image = ((System.Drawing.Image)(resources.GetObject("tsEmailManagement.Image")));
            this.tsEmailManagement.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsEmailManagement.Name = "tsEmailManagement";
            this.tsEmailManagement.Size = new System.Drawing.Size(36, 36);
            this.tsEmailManagement.Text = "Options";
            this.tsEmailManagement.ToolTipText = "Email Management";
            this.tsEmailManagement.Click += new System.EventHandler(this.tsEmailManagement_Click);
            // 
            // tsSMSManagement
            // 
            this.tsSMSManagement.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsSMSManagement.Image = ((System.Drawing.Image)(resources.GetObject("tsSMSManagement.Image")));
            this.tsSMSManagement.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsSMSManagement.Name = "tsSMSManagement";
            this.tsSMSManagement.Size = new System.Drawing.Size(36, 36);
            this.tsSMSManagement.Text = "toolStripButton3";
            this.tsSMSManagement.ToolTipText = "SMS Management";
            this.tsSMSManagement.Click += new System.EventHandler(this.tsSMSManagement_Click);
            // 
            // tsStatement
            // 
            this.tsStatement.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsStatement.Image = ((System.Drawing.Image)(resources.GetObject("tsStatement.Image")));
            this.tsStatement.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsStatement.Name = "tsStatement";
            this.tsStatement.Size = new System.Drawing.Size(36, 36);
            this.tsStatement.Text = "toolStripButton1";
            this.tsStatement.ToolTipText = "Show statement for selected family";
            this.tsStatement.Click += new System.EventHandler(this.tsStatement_Click);
            // 
            // tsReporting
            // 
            this.tsReporting.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsReporting.Image = ((System.Drawing.Image)(resources.GetObject("tsReporting.Image")));
            this.tsReporting.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsReporting.Name = "tsReporting";
            this.tsReporting.Size = new System.Drawing.Size(36, 36);
            this.tsReporting.Text = "toolStripButton4";
            this.tsReporting.ToolTipText = "Reports";
            this.tsReporting.Click += new System.EventHandler(this.tsReporting_Click);
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new System.Drawing.Size(19, 36);
            this.toolStripLabel3.Text = "    ";
            // 
            // ExitBtn
            // 
            this.ExitBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ExitBtn.Font = new System.Drawing.Font("Arial Black", 9F);
            this.ExitBtn.Image = ((System.Drawing.Image)(resources.GetObject("ExitBtn.Image")));
            this.ExitBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ExitBtn.Name = "ExitBtn";
            this.ExitBtn.Size = new System.Drawing.Size(36, 36);
            this.ExitBtn.ToolTipText = "Exit";
            this.ExitBtn.Click += new System.EventHandler(this.ExitBtn_Click);
            // 
            // tabClasses
            // 
            this.tabClasses.Controls.Add(this.btnOpenClassChildrenInExcel);
            this.tabClasses.Controls.Add(this.lblTotal);
            this.tabClasses.Controls.Add(this.label1);
            this.tabClasses.Controls.Add(this.toolStrip2);
            this.tabClasses.Controls.Add(this.label6);
            this.tabClasses.Controls.Add(this.gClassChildren);
            this.tabClasses.Controls.Add(this.gClasses);
            this.tabClasses.Location = new System.Drawing.Point(4, 28);
            this.tabClasses.Name = "tabClasses";
            this.tabClasses.Padding = new System.Windows.Forms.Padding(3);
            this.tabClasses.Size = new System.Drawing.Size(1148, 453);
            this.tabClasses.TabIndex = 1;
            this.tabClasses.Text = "Classes Data";
            this.tabClasses.UseVisualStyleBackColor = true;
            // 
            // btnOpenClassChildrenInExcel
            // 
            this.btnOpenClassChildrenInExcel.Image = ((System.Drawing.Image)(resources.GetObject("btnOpenClassChildrenInExcel.Image")));
            this.btnOpenClassChildrenInExcel.Location = new System.Drawing.Point(233, 241);
            this.btnOpenClassChildrenInExcel.Name = "btnOpenClassChildrenInExcel";
            this.btnOpenClassChildrenInExcel.Size = new System.Drawing.Size(29, 24);
            this.btnOpenClassChildrenInExcel.TabIndex = 71;
            this.toolTip1.SetToolTip(this.btnOpenClassChildrenInExcel, "Open children list in Excel");
            this.btnOpenClassChildrenInExcel.UseVisualStyleBackColor = true;
            this.btnOpenClassChildrenInExcel.Click += new System.EventHandler(this.btnOpenClassChildrenInExcel_Click);
            // 
            // lblTotal
            // 
            this.lblTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTotal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(208)))), ((int)(((byte)(241)))));
            this.lblTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblTotal.Font = new System.Drawing.Font("Calibri", 18F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotal.Location = new System.Drawing.Point(638, 126);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(128, 61);
            this.lblTotal.TabIndex = 68;
            this.lblTotal.Text = "lblTotal";
            this.lblTotal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(208)))), ((int)(((byte)(241)))));
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label1.Font = new System.Drawing.Font("Calibri", 14.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(565, 76);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(260, 27);
            this.label1.TabIndex = 67;
            this.label1.Text = "Total children in all classes";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // toolStrip2
            // 
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripDropDownButton3,
            this.btnReloadClasses,
            this.btnOpenClassisInExcel});
            this.toolStrip2.Location = new System.Drawing.Point(3, 3);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(1142, 25);
            this.toolStrip2.TabIndex = 66;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // toolStripDropDownButton3
            // 
            this.toolStripDropDownButton3.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsClassNew,
            this.tsClassEdit,
            this.tsClassDelete,
            this.toolStripSeparator8,
            this.mnuOpenClassesInExcel,
            this.toolStripSeparator13,
            this.tsPrintClasses,
            this.tsRegister});
            this.toolStripDropDownButton3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButton3.Image")));
            this.toolStripDropDownButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton3.Name = "toolStripDropDownButton3";
            this.toolStripDropDownButton3.Size = new System.Drawing.Size(104, 22);
            this.toolStripDropDownButton3.Text = "Class actions";
            // 
            // tsClassNew
            // 
            this.tsClassNew.Name = "tsClassNew";
            this.tsClassNew.Size = new System.Drawing.Size(187, 22);
            this.tsClassNew.Text = "Add new class";
            this.tsClassNew.Click += new System.EventHandler(this.tsClassNew_Click);
            // 
            // tsClassEdit
            // 
            this.tsClassEdit.Name = "tsClassEdit";
            this.tsClassEdit.Size = new System.Drawing.Size(187, 22);
            this.tsClassEdit.Text = "Edit selected class";
            this.tsClassEdit.Click += new System.EventHandler(this.tsClassEdit_Click);
            // 
            // tsClassDelete
            // 
            this.tsClassDelete.Name = "tsClassDelete";
            this.tsClassDelete.Size = new System.Drawing.Size(187, 22);
            this.tsClassDelete.Text = "Delete selected class";
            this.tsClassDelete.Click += new System.EventHandler(this.tsClassDelete_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(184, 6);
            // 
            // mnuOpenClassesInExcel
            // 
            this.mnuOpenClassesInExcel.Name = "mnuOpenClassesInExcel";
            this.mnuOpenClassesInExcel.Size = new System.Drawing.Size(187, 22);
            this.mnuOpenClassesInExcel.Text = "Open Classes in Excel";
            this.mnuOpenClassesInExcel.Click += new System.EventHandler(this.mnuOpenClassesInExcel_Click);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(184, 6);
            // 
            // tsPrintClasses
            // 
            this.tsPrintClasses.Name = "tsPrintClasses";
            this.tsPrintClasses.Size = new System.Drawing.Size(187, 22);
            this.tsPrintClasses.Text = "Print classes";
            this.tsPrintClasses.Click += new System.EventHandler(this.tsPrintClasses_Click);
            // 
            // tsRegister
            // 
            this.tsRegister.Name = "tsRegister";
            this.tsRegister.Size = new System.Drawing.Size(187, 22);
            this.tsRegister.Text = "Print Class Register";
            this.tsRegister.Click += new System.EventHandler(this.tsRegister_Click);
            // 
            // btnReloadClasses
            // 
            this.btnReloadClasses.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnReloadClasses.Image = ((System.Drawing.Image)(resources.GetObject("btnReloadClasses.Image")));
            this.btnReloadClasses.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnReloadClasses.Name = "btnReloadClasses";
            this.btnReloadClasses.Size = new System.Drawing.Size(23, 22);
            this.btnReloadClasses.Text = "toolStripButton1";
            this.btnReloadClasses.ToolTipText = "Reload classes info";
            this.btnReloadClasses.Click += new System.EventHandler(this.btnReloadClasses_Click);
            // 
            // btnOpenClassisInExcel
            // 
            this.btnOpenClassisInExcel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.btnOpenClassisInExcel.Image = ((System.Drawing.Image)(resources.GetObject("btnOpenClassisInExcel.Image")));
            this.btnOpenClassisInExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnOpenClassisInExcel.Name = "btnOpenClassisInExcel";
            this.btnOpenClassisInExcel.Size = new System.Drawing.Size(56, 22);
            this.btnOpenClassisInExcel.Text = "Excel";
            this.btnOpenClassisInExcel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOpenClassisInExcel.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnOpenClassisInExcel.ToolTipText = "Open class list grid in excel";
            this.btnOpenClassisInExcel.Click += new System.EventHandler(this.btnOpenClassisInExcel_Click);
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.BackColor = System.Drawing.Color.White;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(24, 241);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(792, 27);
            this.label6.TabIndex = 65;
            this.label6.Text = "Children in selected class";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gClassChildren
            // 
            this.gClassChildren.AllowUserToAddRows = false;
            this.gClassChildren.AllowUserToDeleteRows = false;
            this.gClassChildren.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gClassChildren.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gClassChildren.Location = new System.Drawing.Point(24, 268);
            this.gClassChildren.MultiSelect = false;
            this.gClassChildren.Name = "gClassChildren";
            this.gClassChildren.ReadOnly = true;
            this.gClassChildren.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gClassChildren.Size = new System.Drawing.Size(1093, 167);
            this.gClassChildren.TabIndex = 36;
            this.gClassChildren.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gClassChildren_CellDoubleClick);
            this.gClassChildren.SortCompare += new System.Windows.Forms.DataGridViewSortCompareEventHandler(this.gClassChildren_SortCompare);
            this.gClassChildren.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gClassChildren_MouseClick);
            // 
            // gClasses
            // 
            this.gClasses.AllowUserToAddRows = false;
            this.gClasses.AllowUserToDeleteRows = false;
            this.gClasses.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gClasses.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gClasses.Location = new System.Drawing.Point(24, 44);
            this.gClasses.MultiSelect = false;
            this.gClasses.Name = "gClasses";
            this.gClasses.ReadOnly = true;
            this.gClasses.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gClasses.Size = new System.Drawing.Size(523, 192);
            this.gClasses.TabIndex = 35;
            this.gClasses.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gClasses_CellDoubleClick);
            this.gClasses.SelectionChanged += new System.EventHandler(this.gClasses_SelectionChanged);
            // 
            // tabFamilies
            // 
            this.tabFamilies.Controls.Add(this.txtBalance);
            this.tabFamilies.Controls.Add(this.label3);
            this.tabFamilies.Controls.Add(this.pReminders);
            this.tabFamilies.Controls.Add(this.gFamilies);
            this.tabFamilies.Controls.Add(this.toolStrip4);
            this.tabFamilies.Controls.Add(this.toolStrip1);
            this.tabFamilies.Controls.Add(this.lblChildDetails);
            this.tabFamilies.Controls.Add(this.gChildren);
            this.tabFamilies.Location = new System.Drawing.Point(4, 28);
            this.tabFamilies.Name = "tabFamilies";
            this.tabFamilies.Padding = new System.Windows.Forms.Padding(3);
            this.tabFamilies.Size = new System.Drawing.Size(1148, 453);
            this.tabFamilies.TabIndex = 0;
            this.tabFamilies.Text = "Families Data";
            this.tabFamilies.UseVisualStyleBackColor = true;
            // 
            // txtBalance
            // 
            this.txtBalance.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBalance.Location = new System.Drawing.Point(1018, 267);
            this.txtBalance.Name = "txtBalance";
            this.txtBalance.Size = new System.Drawing.Size(115, 27);
            this.txtBalance.TabIndex = 73;
            this.txtBalance.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(946, 270);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(66, 19);
            this.label3.TabIndex = 72;
            this.label3.Text = "Balance:";
            // 
            // pReminders
            // 
            this.pReminders.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(208)))), ((int)(((byte)(241)))));
            this.pReminders.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pReminders.Controls.Add(this.btnReminders);
            this.pReminders.Controls.Add(this.label2);
            this.pReminders.Controls.Add(this.btnCancelCreate);
            this.pReminders.Controls.Add(this.lblReminders);
            this.pReminders.Controls.Add(this.lReminders);
            this.pReminders.Location = new System.Drawing.Point(292, 128);
            this.pReminders.Name = "pReminders";
            this.pReminders.Size = new System.Drawing.Size(600, 255);
            this.pReminders.TabIndex = 71;
            this.pReminders.Visible = false;
            // 
            // btnReminders
            // 
            this.btnReminders.Location = new System.Drawing.Point(476, 221);
            this.btnReminders.Margin = new System.Windows.Forms.Padding(4);
            this.btnReminders.Name = "btnReminders";
            this.btnReminders.Size = new System.Drawing.Size(100, 28);
            this.btnReminders.TabIndex = 66;
            this.btnReminders.Text = "Reminders";
            this.toolTip1.SetToolTip(this.btnReminders, "Go to Reminders tool");
            this.btnReminders.UseVisualStyleBackColor = true;
            this.btnReminders.Click += new System.EventHandler(this.btnReminders_Click);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.BackColor = System.Drawing.Color.White;
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label2.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(25, 225);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(437, 22);
            this.label2.TabIndex = 65;
            this.label2.Text = "To update reminders: TOOLS -> REMINDERS";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnCancelCreate
            // 
            this.btnCancelCreate.Location = new System.Drawing.Point(476, 22);
            this.btnCancelCreate.Margin = new System.Windows.Forms.Padding(4);
            this.btnCancelCreate.Name = "btnCancelCreate";
            this.btnCancelCreate.Size = new System.Drawing.Size(100, 28);
            this.btnCancelCreate.TabIndex = 45;
            this.btnCancelCreate.Text = "Cancel";
            this.toolTip1.SetToolTip(this.btnCancelCreate, "Cancel and return to main form");
            this.btnCancelCreate.UseVisualStyleBackColor = true;
            this.btnCancelCreate.Click += new System.EventHandler(this.btnCancelCreate_Click);
            // 
            // lblReminders
            // 
            this.lblReminders.BackColor = System.Drawing.SystemColors.ControlDark;
            this.lblReminders.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblReminders.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReminders.ForeColor = System.Drawing.Color.White;
            this.lblReminders.Location = new System.Drawing.Point(25, 22);
            this.lblReminders.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblReminders.Name = "lblReminders";
            this.lblReminders.Size = new System.Drawing.Size(437, 28);
            this.lblReminders.TabIndex = 44;
            this.lblReminders.Text = "Reminders not actioned yet";
            this.lblReminders.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lReminders
            // 
            this.lReminders.FormattingEnabled = true;
            this.lReminders.ItemHeight = 19;
            this.lReminders.Location = new System.Drawing.Point(25, 63);
            this.lReminders.Margin = new System.Windows.Forms.Padding(4);
            this.lReminders.Name = "lReminders";
            this.lReminders.Size = new System.Drawing.Size(551, 156);
            this.lReminders.TabIndex = 43;
            // 
            // gFamilies
            // 
            this.gFamilies.AllowUserToAddRows = false;
            this.gFamilies.AllowUserToDeleteRows = false;
            this.gFamilies.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gFamilies.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gFamilies.Location = new System.Drawing.Point(19, 72);
            this.gFamilies.Margin = new System.Windows.Forms.Padding(4);
            this.gFamilies.MultiSelect = false;
            this.gFamilies.Name = "gFamilies";
            this.gFamilies.ReadOnly = true;
            this.gFamilies.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gFamilies.Size = new System.Drawing.Size(1114, 190);
            this.gFamilies.TabIndex = 70;
            this.gFamilies.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gFamilies_CellDoubleClick_1);
            this.gFamilies.SelectionChanged += new System.EventHandler(this.gFamilies_SelectionChanged_1);
            this.gFamilies.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gFamilies_MouseClick_1);
            // 
            // toolStrip4
            // 
            this.toolStrip4.AutoSize = false;
            this.toolStrip4.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsA,
            this.tsB,
            this.tsC,
            this.tsD,
            this.tsE,
            this.tsF,
            this.tsG,
            this.tsH,
            this.tsI,
            this.tsJ,
            this.tsK,
            this.tsL,
            this.tsM,
            this.tsN,
            this.tsO,
            this.tsP,
            this.tsQ,
            this.tsR,
            this.tsS,
            this.tsT,
            this.tsU,
            this.tsV,
            this.tsW,
            this.tsX,
            this.tsY,
            this.tsZ});
            this.toolStrip4.Location = new System.Drawing.Point(3, 28);
            this.toolStrip4.Name = "toolStrip4";
            this.toolStrip4.Size = new System.Drawing.Size(1142, 25);
            this.toolStrip4.TabIndex = 69;
            this.toolStrip4.Text = "toolStrip4";
            // 
            // tsA
            // 
            this.tsA.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsA.Image = ((System.Drawing.Image)(resources.GetObject("tsA.Image")));
            this.tsA.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsA.Name = "tsA";
            this.tsA.Size = new System.Drawing.Size(23, 22);
            this.tsA.Text = "toolStripButton1";
            this.tsA.ToolTipText = "List families starting with A";
            this.tsA.Click += new System.EventHandler(this.tsA_Click);
            // 
            // tsB
            // 
            this.tsB.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsB.Image = ((System.Drawing.Image)(resources.GetObject("tsB.Image")));
            this.tsB.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsB.Name = "tsB";
            this.tsB.Size = new System.Drawing.Size(23, 22);
            this.tsB.ToolTipText = "List families starting with B";
            this.tsB.Click += new System.EventHandler(this.tsB_Click);
            // 
            // tsC
            // 
            this.tsC.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsC.Image = ((System.Drawing.Image)(resources.GetObject("tsC.Image")));
            this.tsC.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsC.Name = "tsC";
            this.tsC.Size = new System.Drawing.Size(23, 22);
            this.tsC.Text = "toolStripButton1";
            this.tsC.ToolTipText = "List families starting with C";
            this.tsC.Click += new System.EventHandler(this.tsC_Click);
            // 
            // tsD
            // 
            this.tsD.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsD.Image = ((System.Drawing.Image)(resources.GetObject("tsD.Image")));
            this.tsD.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsD.Name = "tsD";
            this.tsD.Size = new System.Drawing.Size(23, 22);
            this.tsD.Text = "toolStripButton4";
            this.tsD.ToolTipText = "List families starting with D";
            this.tsD.Click += new System.EventHandler(this.tsD_Click);
            // 
            // tsE
            // 
            this.tsE.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsE.Image = ((System.Drawing.Image)(resources.GetObject("tsE.Image")));
            this.tsE.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsE.Name = "tsE";
            this.tsE.Size = new System.Drawing.Size(23, 22);
            this.tsE.Text = "toolStripButton4";
            this.tsE.ToolTipText = "List families starting with E";
            this.tsE.Click += new System.EventHandler(this.tsE_Click);
            // 
            // tsF
            // 
            this.tsF.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsF.Image = ((System.Drawing.Image)(resources.GetObject("tsF.Image")));
            this.tsF.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsF.Name = "tsF";
            this.tsF.Size = new System.Drawing.Size(23, 22);
            this.tsF.Text = "toolStripButton4";
            this.tsF.ToolTipText = "List families starting with F";
            this.tsF.Click += new System.EventHandler(this.tsF_Click);
            // 
            // tsG
            // 
            this.tsG.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsG.Image = ((System.Drawing.Image)(resources.GetObject("tsG.Image")));
            this.tsG.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsG.Name = "tsG";
            this.tsG.Size = new System.Drawing.Size(23, 22);
            this.tsG.Text = "toolStripButton4";
            this.tsG.ToolTipText = "List families starting with G";
            this.tsG.Click += new System.EventHandler(this.tsG_Click);
            // 
            // tsH
            // 
            this.tsH.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsH.Image = ((System.Drawing.Image)(resources.GetObject("tsH.Image")));
            this.tsH.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsH.Name = "tsH";
            this.tsH.Size = new System.Drawing.Size(23, 22);
            this.tsH.Text = "toolStripButton4";
            this.tsH.ToolTipText = "List families starting with H";
            this.tsH.Click += new System.EventHandler(this.tsH_Click);
            // 
            // tsI
            // 
            this.tsI.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsI.Image = ((System.Drawing.Image)(resources.GetObject("tsI.Image")));
            this.tsI.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsI.Name = "tsI";
            this.tsI.Size = new System.Drawing.Size(23, 22);
            this.tsI.Text = "toolStripButton4";
            this.tsI.ToolTipText = "List families starting with I";
            this.tsI.Click += new System.EventHandler(this.tsI_Click);
            // 
            // tsJ
            // 
            this.tsJ.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsJ.Image = ((System.Drawing.Image)(resources.GetObject("tsJ.Image")));
            this.tsJ.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsJ.Name = "tsJ";
            this.tsJ.Size = new System.Drawing.Size(23, 22);
            this.tsJ.Text = "toolStripButton4";
            this.tsJ.ToolTipText = "List families starting with J";
            this.tsJ.Click += new System.EventHandler(this.tsJ_Click);
            // 
            // tsK
            // 
            this.tsK.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsK.Image = ((System.Drawing.Image)(resources.GetObject("tsK.Image")));
            this.tsK.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsK.Name = "tsK";
            this.tsK.Size = new System.Drawing.Size(23, 22);
            this.tsK.Text = "toolStripButton4";
            this.tsK.ToolTipText = "List families starting with K";
            this.tsK.Click += new System.EventHandler(this.tsK_Click);
            // 
            // tsL
            // 
            this.tsL.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsL.Image = ((System.Drawing.Image)(resources.GetObject("tsL.Image")));
            this.tsL.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsL.Name = "tsL";
            this.tsL.Size = new System.Drawing.Size(23, 22);
            this.tsL.Text = "toolStripButton4";
            this.tsL.ToolTipText = "List families starting with L";
            this.tsL.Click += new System.EventHandler(this.tsL_Click);
            // 
            // tsM
            // 
            this.tsM.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsM.Image = ((System.Drawing.Image)(resources.GetObject("tsM.Image")));
            this.tsM.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsM.Name = "tsM";
            this.tsM.Size = new System.Drawing.Size(23, 22);
            this.tsM.Text = "toolStripButton4";
            this.tsM.ToolTipText = "List families starting with M";
            this.tsM.Click += new System.EventHandler(this.tsM_Click);
            // 
            // tsN
            // 
            this.tsN.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsN.Image = ((System.Drawing.Image)(resources.GetObject("tsN.Image")));
            this.tsN.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsN.Name = "tsN";
            this.tsN.Size = new System.Drawing.Size(23, 22);
            this.tsN.Text = "toolStripButton4";
            this.tsN.ToolTipText = "List families starting with N";
            this.tsN.Click += new System.EventHandler(this.tsN_Click);
            // 
            // tsO
            // 
            this.tsO.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsO.Image = ((System.Drawing.Image)(resources.GetObject("tsO.Image")));
            this.tsO.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsO.Name = "tsO";
            this.tsO.Size = new System.Drawing.Size(23, 22);
            this.tsO.Text = "toolStripButton4";
            this.tsO.ToolTipText = "List families starting with O";
            this.tsO.Click += new System.EventHandler(this.tsO_Click);
            // 
            // tsP
            // 
            this.tsP.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsP.Image = ((System.Drawing.Image)(resources.GetObject("tsP.Image")));
            this.tsP.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsP.Name = "tsP";
            this.tsP.Size = new System.Drawing.Size(23, 22);
            this.tsP.Text = "toolStripButton4";
            this.tsP.ToolTipText = "List families starting with P";
            this.tsP.Click += new System.EventHandler(this.tsP_Click);
            // 
            // tsQ
            // 
            this.tsQ.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsQ.Image = ((System.Drawing.Image)(resources.GetObject("tsQ.Image")));
            this.tsQ.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsQ.Name = "tsQ";
            this.tsQ.Size = new System.Drawing.Size(23, 22);
            this.tsQ.Text = "toolStripButton4";
            this.tsQ.ToolTipText = "List families starting with Q";
            this.tsQ.Click += new System.EventHandler(this.tsQ_Click);
            // 
            // tsR
            // 
            this.tsR.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsR.Image = ((System.Drawing.Image)(resources.GetObject("tsR.Image")));
            this.tsR.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsR.Name = "tsR";
            this.tsR.Size = new System.Drawing.Size(23, 22);
            this.tsR.Text = "toolStripButton4";
            this.tsR.ToolTipText = "List families starting with R";
            this.tsR.Click += new System.EventHandler(this.tsR_Click);
            // 
            // tsS
            // 
            this.tsS.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsS.Image = ((System.Drawing.Image)(resources.GetObject("tsS.Image")));
            this.tsS.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsS.Name = "tsS";
            this.tsS.Size = new System.Drawing.Size(23, 22);
            this.tsS.Text = "toolStripButton4";
            this.tsS.ToolTipText = "List families starting with S";
            this.tsS.Click += new System.EventHandler(this.tsS_Click);
            // 
            // tsT
            // 
            this.tsT.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsT.Image = ((System.Drawing.Image)(resources.GetObject("tsT.Image")));
            this.tsT.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsT.Name = "tsT";
            this.tsT.Size = new System.Drawing.Size(23, 22);
            this.tsT.Text = "toolStripButton4";
            this.tsT.ToolTipText = "List families starting with T";
            this.tsT.Click += new System.EventHandler(this.tsT_Click);
            // 
            // tsU
            // 
            this.tsU.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsU.Image = ((System.Drawing.Image)(resources.GetObject("tsU.Image")));
            this.tsU.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsU.Name = "tsU";
            this.tsU.Size = new System.Drawing.Size(23, 22);
            this.tsU.Text = "toolStripButton4";
            this.tsU.ToolTipText = "List families starting with U";
            this.tsU.Click += new System.EventHandler(this.tsU_Click);
            // 
            // tsV
            // 
            this.tsV.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsV.Image = ((System.Drawing.Image)(resources.GetObject("tsV.Image")));
            this.tsV.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsV.Name = "tsV";
            this.tsV.Size = new System.Drawing.Size(23, 22);
            this.tsV.Text = "toolStripButton4";
            this.tsV.ToolTipText = "List families starting with V";
            this.tsV.Click += new System.EventHandler(this.tsV_Click);
            // 
            // tsW
            // 
            this.tsW.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsW.Image = ((System.Drawing.Image)(resources.GetObject("tsW.Image")));
            this.tsW.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsW.Name = "tsW";
            this.tsW.Size = new System.Drawing.Size(23, 22);
            this.tsW.Text = "toolStripButton4";
            this.tsW.ToolTipText = "List families starting with W";
            this.tsW.Click += new System.EventHandler(this.tsW_Click);
            // 
            // tsX
            // 
            this.tsX.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsX.Image = ((System.Drawing.Image)(resources.GetObject("tsX.Image")));
            this.tsX.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsX.Name = "tsX";
            this.tsX.Size = new System.Drawing.Size(23, 22);
            this.tsX.Text = "toolStripButton4";
            this.tsX.ToolTipText = "List families starting with X";
            this.tsX.Click += new System.EventHandler(this.tsX_Click);
            // 
            // tsY
            // 
            this.tsY.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsY.Image = ((System.Drawing.Image)(resources.GetObject("tsY.Image")));
            this.tsY.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsY.Name = "tsY";
            this.tsY.Size = new System.Drawing.Size(23, 22);
            this.tsY.Text = "toolStripButton4";
            this.tsY.ToolTipText = "List families starting with Y";
            this.tsY.Click += new System.EventHandler(this.tsY_Click);
            // 
            // tsZ
            // 
            this.tsZ.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsZ.Image = ((System.Drawing.Image)(resources.GetObject("tsZ.Image")));
            this.tsZ.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsZ.Name = "tsZ";
            this.tsZ.Size = new System.Drawing.Size(23, 22);
            this.tsZ.Text = "toolStripButton4";
            this.tsZ.ToolTipText = "List families starting with Z";
            this.tsZ.Click += new System.EventHandler(this.tsZ_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsAcc,
            this.btnAccNumber,
            this.btnChildName,
            this.btnSearchMultipleAccounts,
            this.tsShowAdminRecords,
            this.tsSpace1,
            this.FamilyStartingWith,
            this.NotesContaining,
            this.tsClass,
            this.btnOpenInExcel,
            this.toolStripSeparator2,
            this.tsSpace2,
            this.tsFamiliesLabel,
            this.toolStripLabel2,
            this.tsFamiliesHeading});
            this.toolStrip1.Location = new System.Drawing.Point(3, 3);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1142, 25);
            this.toolStrip1.TabIndex = 68;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tsAcc
            // 
            this.tsAcc.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.tsAcc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tsAcc.Name = "tsAcc";
            this.tsAcc.Size = new System.Drawing.Size(40, 25);
            this.tsAcc.TextBoxTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tsAcc.ToolTipText = "Type in account number and ENTER";
            this.tsAcc.Enter += new System.EventHandler(this.tsAcc_Enter_1);
            this.tsAcc.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tsAcc_KeyPress_1);
            // 
            // btnAccNumber
            // 
            this.btnAccNumber.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAccNumber.Image = ((System.Drawing.Image)(resources.GetObject("btnAccNumber.Image")));
            this.btnAccNumber.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAccNumber.Name = "btnAccNumber";
            this.btnAccNumber.Size = new System.Drawing.Size(23, 22);
            this.btnAccNumber.Text = "toolStripButton1";
            this.btnAccNumber.ToolTipText = "Search account number";
            this.btnAccNumber.Click += new System.EventHandler(this.btnAccNumber_Click);
            // 
            // btnChildName
            // 
            this.btnChildName.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnChildName.Image = ((System.Drawing.Image)(resources.GetObject("btnChildName.Image")));
            this.btnChildName.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnChildName.Name = "btnChildName";
            this.btnChildName.Size = new System.Drawing.Size(23, 22);
            this.btnChildName.ToolTipText = "Show family with this child name";
            this.btnChildName.Click += new System.EventHandler(this.btnChildName_Click);
            // 
            // btnSearchMultipleAccounts
            // 
            this.btnSearchMultipleAccounts.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSearchMultipleAccounts.Image = ((System.Drawing.Image)(resources.GetObject("btnSearchMultipleAccounts.Image")));
            this.btnSearchMultipleAccounts.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSearchMultipleAccounts.Name = "btnSearchMultipleAccounts";
            this.btnSearchMultipleAccounts.Size = new System.Drawing.Size(23, 22);
            this.btnSearchMultipleAccounts.Text = "toolStripButton1";
            this.btnSearchMultipleAccounts.ToolTipText = "Show multiple accounts";
            this.btnSearchMultipleAccounts.Click += new System.EventHandler(this.btnSearchMultipleAccounts_Click);
            // 
            // tsShowAdminRecords
            // 
            this.tsShowAdminRecords.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsShowAdminRecords.Image = ((System.Drawing.Image)(resources.GetObject("tsShowAdminRecords.Image")));
            this.tsShowAdminRecords.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsShowAdminRecords.Name = "tsShowAdminRecords";
            this.tsShowAdminRecords.Size = new System.Drawing.Size(23, 22);
            this.tsShowAdminRecords.Text = "toolStripButton1";
            this.tsShowAdminRecords.ToolTipText = "Show admin records in the system";
            this.tsShowAdminRecords.Click += new System.EventHandler(this.tsShowAdminRecords_Click);
            // 
            // tsSpace1
            // 
            this.tsSpace1.Name = "tsSpace1";
            this.tsSpace1.Size = new System.Drawing.Size(19, 22);
            this.tsSpace1.Text = "    ";
            // 
            // FamilyStartingWith
            // 
            this.FamilyStartingWith.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.FamilyStartingWith.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FamilyStartingWith.Name = "FamilyStartingWith";
            this.FamilyStartingWith.Size = new System.Drawing.Size(120, 25);
            this.FamilyStartingWith.Text = "<family containing>";
            this.FamilyStartingWith.TextBoxTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.FamilyStartingWith.ToolTipText = "Show families info in fields: names, surnames, cell, Other, email";
            this.FamilyStartingWith.Enter += new System.EventHandler(this.FamilyStartingWith_Enter);
            this.FamilyStartingWith.Leave += new System.EventHandler(this.FamilyStartingWith_Leave);
            this.FamilyStartingWith.TextChanged += new System.EventHandler(this.FamilyStartingWith_TextChanged);
            // 
            // NotesContaining
            // 
            this.NotesContaining.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.NotesContaining.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NotesContaining.Name = "NotesContaining";
            this.NotesContaining.Size = new System.Drawing.Size(60, 25);
            this.NotesContaining.Text = "<notes>";
            this.NotesContaining.TextBoxTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.NotesContaining.ToolTipText = "Show families with notes containing: ";
            this.NotesContaining.Enter += new System.EventHandler(this.NotesContaining_Enter);
            this.NotesContaining.Leave += new System.EventHandler(this.NotesContaining_Leave);
            this.NotesContaining.TextChanged += new System.EventHandler(this.NotesContaining_TextChanged);
            // 
            // tsClass
            // 
            this.tsClass.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.tsClass.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tsClass.Name = "tsClass";
            this.tsClass.Size = new System.Drawing.Size(150, 25);
            this.tsClass.ToolTipText = "Show families with children in selected class";
            this.tsClass.SelectedIndexChanged += new System.EventHandler(this.tsClass_SelectedIndexChanged);
            // 
            // btnOpenInExcel
            // 
            this.btnOpenInExcel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.btnOpenInExcel.Image = ((System.Drawing.Image)(resources.GetObject("btnOpenInExcel.Image")));
            this.btnOpenInExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnOpenInExcel.Name = "btnOpenInExcel";
            this.btnOpenInExcel.Size = new System.Drawing.Size(56, 22);
            this.btnOpenInExcel.Text = "Excel";
            this.btnOpenInExcel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOpenInExcel.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnOpenInExcel.ToolTipText = "Open grid in excel";
            this.btnOpenInExcel.Click += new System.EventHandler(this.btnOpenInExcel_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // tsSpace2
            // 
            this.tsSpace2.Name = "tsSpace2";
            this.tsSpace2.Size = new System.Drawing.Size(22, 22);
            this.tsSpace2.Text = "     ";
            // 
            // tsFamiliesLabel
            // 
            this.tsFamiliesLabel.BackColor = System.Drawing.Color.LightSalmon;
            this.tsFamiliesLabel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsFamiliesLabel.Name = "tsFamiliesLabel";
            this.tsFamiliesLabel.Size = new System.Drawing.Size(87, 22);
            this.tsFamiliesLabel.Text = "tsFamiliesLabel";
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(19, 22);
            this.toolStripLabel2.Text = "    ";
            // 
            // tsFamiliesHeading
            // 
            this.tsFamiliesHeading.Font = new System.Drawing.Font("Segoe UI", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))));
            this.tsFamiliesHeading.Name = "tsFamiliesHeading";
            this.tsFamiliesHeading.Size = new System.Drawing.Size(88, 22);
            this.tsFamiliesHeading.Text = "tsFamHeading";
            // 
            // lblChildDetails
            // 
            this.lblChildDetails.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblChildDetails.BackColor = System.Drawing.Color.White;
            this.lblChildDetails.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChildDetails.Location = new System.Drawing.Point(29, 266);
            this.lblChildDetails.Name = "lblChildDetails";
            this.lblChildDetails.Size = new System.Drawing.Size(869, 27);
            this.lblChildDetails.TabIndex = 64;
            this.lblChildDetails.Text = "Children in selected family";
            this.lblChildDetails.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gChildren
            // 
            this.gChildren.AllowUserToAddRows = false;
            this.gChildren.AllowUserToDeleteRows = false;
            this.gChildren.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gChildren.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.gChildren.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gChildren.Location = new System.Drawing.Point(19, 296);
            this.gChildren.MultiSelect = false;
            this.gChildren.Name = "gChildren";
            this.gChildren.ReadOnly = true;
            this.gChildren.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gChildren.Size = new System.Drawing.Size(1114, 123);
            this.gChildren.TabIndex = 29;
            this.gChildren.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gChildren_CellDoubleClick);
            this.gChildren.SizeChanged += new System.EventHandler(this.gChildren_SizeChanged);
            this.gChildren.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gChildren_MouseClick);
            // 
            // popChild
            // 
            this.popChild.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsChildAdd,
            this.tsChildEdit,
            this.tsChildDelete,
            this.toolStripSeparator1,
            this.tsChildAddSingleItem,
            this.toolStripSeparator7,
            this.openChildrenInExcel});
            this.popChild.Name = "contextMenuStrip1";
            this.popChild.ShowImageMargin = false;
            this.popChild.Size = new System.Drawing.Size(199, 126);
            // 
            // tsChildAdd
            // 
            this.tsChildAdd.Name = "tsChildAdd";
            this.tsChildAdd.Size = new System.Drawing.Size(198, 22);
            this.tsChildAdd.Text = "Add Child to selected family";
            this.tsChildAdd.Click += new System.EventHandler(this.tsChildAdd_Click);
            // 
            // tsChildEdit
            // 
            this.tsChildEdit.Name = "tsChildEdit";
            this.tsChildEdit.Size = new System.Drawing.Size(198, 22);
            this.tsChildEdit.Text = "Edit selected child data";
            this.tsChildEdit.Click += new System.EventHandler(this.tsChildEdit_Click);
            // 
            // tsChildDelete
            // 
            this.tsChildDelete.Name = "tsChildDelete";
            this.tsChildDelete.Size = new System.Drawing.Size(198, 22);
            this.tsChildDelete.Text = "Delete selected child";
            this.tsChildDelete.Click += new System.EventHandler(this.tsChildDelete_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(195, 6);
            // 
            // tsChildAddSingleItem
            // 
            this.tsChildAddSingleItem.Name = "tsChildAddSingleItem";
            this.tsChildAddSingleItem.Size = new System.Drawing.Size(198, 22);
            this.tsChildAddSingleItem.Text = "Add single cost item";
            this.tsChildAddSingleItem.Click += new System.EventHandler(this.tsChildAddSingleItem_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(195, 6);
            // 
            // openChildrenInExcel
            // 
            this.openChildrenInExcel.Name = "openChildrenInExcel";
            this.openChildrenInExcel.Size = new System.Drawing.Size(198, 22);
            this.openChildrenInExcel.Text = "Open in Excel";
            this.openChildrenInExcel.Click += new System.EventHandler(this.openChildrenInExcel_Click);
            // 
            // popFamily
            // 
            this.popFamily.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.csStatement,
            this.csPayment,
            this.toolStripSeparator4,
            this.csFamilyAdd,
            this.csFamilyEdit,
            this.csFamilyDelete,
            this.toolStripSeparator14,
            this.emailToolStripMenuItem,
            this.sMSToolStripMenuItem,
            this.toolStripSeparator6,
            this.mnuViewFamilyAttachments,
            this.toolStripSeparator20,
            this.mnuPrintSelectedFamily,
            this.demandLetterToolStripMenuItem});
            this.popFamily.Name = "contextMenuStrip2";
            this.popFamily.Size = new System.Drawing.Size(190, 248);
            // 
            // csStatement
            // 
            this.csStatement.Name = "csStatement";
            this.csStatement.Size = new System.Drawing.Size(189, 22);
            this.csStatement.Text = "Statement";
            this.csStatement.Click += new System.EventHandler(this.csStatement_Click);
            // 
            // csPayment
            // 
            this.csPayment.Name = "csPayment";
            this.csPayment.Size = new System.Drawing.Size(189, 22);
            this.csPayment.Text = "Payment";
            this.csPayment.Click += new System.EventHandler(this.csPayment_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(186, 6);
            // 
            // csFamilyAdd
            // 
            this.csFamilyAdd.Name = "csFamilyAdd";
            this.csFamilyAdd.Size = new System.Drawing.Size(189, 22);
            this.csFamilyAdd.Text = "Add New Family";
            this.csFamilyAdd.Click += new System.EventHandler(this.csFamilyAdd_Click);
            // 
            // csFamilyEdit
            // 
            this.csFamilyEdit.Name = "csFamilyEdit";
            this.csFamilyEdit.Size = new System.Drawing.Size(189, 22);
            this.csFamilyEdit.Text = "Edit selected Family";
            this.csFamilyEdit.Click += new System.EventHandler(this.csFamilyEdit_Click);
            // 
            // csFamilyDelete
            // 
            this.csFamilyDelete.Name = "csFamilyDelete";
            this.csFamilyDelete.Size = new System.Drawing.Size(189, 22);
            this.csFamilyDelete.Text = "Delete selected family";
            this.csFamilyDelete.Click += new System.EventHandler(this.csFamilyDelete_Click);
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            this.toolStripSeparator14.Size = new System.Drawing.Size(186, 6);
            // 
            // emailToolStripMenuItem
            // 
            this.emailToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sendEmailToolStripMenuItem,
            this.viewEmailLogsToolStripMenuItem2});
            this.emailToolStripMenuItem.Name = "emailToolStripMenuItem";
            this.emailToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.emailToolStripMenuItem.Text = "Email";
            // 
            // sendEmailToolStripMenuItem
            // 
            this.sendEmailToolStripMenuItem.Name = "sendEmailToolStripMenuItem";
            this.sendEmailToolStripMenuItem.Size = new System.Drawing.Size(159, 22);
            this.sendEmailToolStripMenuItem.Text = "Send Email";
            this.sendEmailToolStripMenuItem.Click += new System.EventHandler(this.sendEmailToolStripMenuItem_Click);
            // 
            // viewEmailLogsToolStripMenuItem2
            // 
            this.viewEmailLogsToolStripMenuItem2.Name = "viewEmailLogsToolStripMenuItem2";
            this.viewEmailLogsToolStripMenuItem2.Size = new System.Drawing.Size(159, 22);
            this.viewEmailLogsToolStripMenuItem2.Text = "View Email Logs";
            this.viewEmailLogsToolStripMenuItem2.Click += new System.EventHandler(this.viewEmailLogsToolStripMenuItem2_Click);
            // 
            // sMSToolStripMenuItem
            // 
            this.sMSToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sendSMSToolStripMenuItem,
            this.viewSMSLogsToolStripMenuItem1,
            this.sendBirthdaySMSToParentsToolStripMenuItem});
            this.sMSToolStripMenuItem.Name = "sMSToolStripMenuItem";
            this.sMSToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.sMSToolStripMenuItem.Text = "SMS";
            // 
            // sendSMSToolStripMenuItem
            // 
            this.sendSMSToolStripMenuItem.Name = "sendSMSToolStripMenuItem";
            this.sendSMSToolStripMenuItem.Size = new System.Drawing.Size(229, 22);
            this.sendSMSToolStripMenuItem.Text = "Send SMS";
            this.sendSMSToolStripMenuItem.Click += new System.EventHandler(this.sendSMSToolStripMenuItem_Click);
            // 
            // viewSMSLogsToolStripMenuItem1
            // 
            this.viewSMSLogsToolStripMenuItem1.Name = "viewSMSLogsToolStripMenuItem1";
            this.viewSMSLogsToolStripMenuItem1.Size = new System.Drawing.Size(229, 22);
            this.viewSMSLogsToolStripMenuItem1.Text = "View SMS Logs";
            this.viewSMSLogsToolStripMenuItem1.Click += new System.EventHandler(this.viewSMSLogsToolStripMenuItem1_Click);
            // 
            // sendBirthdaySMSToParentsToolStripMenuItem
            // 
            this.sendBirthdaySMSToParentsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.todayToolStripMenuItem,
            this.todayAndNext2DaysToolStripMenuItem,
            this.next7DaysToolStripMenuItem,
            this.allInThisMonthToolStripMenuItem});
            this.sendBirthdaySMSToParentsToolStripMenuItem.Name = "sendBirthdaySMSToParentsToolStripMenuItem";
            this.sendBirthdaySMSToParentsToolStripMenuItem.Size = new System.Drawing.Size(229, 22);
            this.sendBirthdaySMSToParentsToolStripMenuItem.Text = "Send Birthday SMS to parents";
            this.sendBirthdaySMSToParentsToolStripMenuItem.Click += new System.EventHandler(this.sendBirthdaySMSToParentsToolStripMenuItem_Click);
            // 
            // todayToolStripMenuItem
            // 
            this.todayToolStripMenuItem.Name = "todayToolStripMenuItem";
            this.todayToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.todayToolStripMenuItem.Text = "Today";
            this.todayToolStripMenuItem.Click += new System.EventHandler(this.todayToolStripMenuItem_Click);
            // 
            // todayAndNext2DaysToolStripMenuItem
            // 
            this.todayAndNext2DaysToolStripMenuItem.Name = "todayAndNext2DaysToolStripMenuItem";
            this.todayAndNext2DaysToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.todayAndNext2DaysToolStripMenuItem.Text = "Today and next 2 days";
            this.todayAndNext2DaysToolStripMenuItem.Click += new System.EventHandler(this.todayAndNext2DaysToolStripMenuItem_Click);
            // 
            // next7DaysToolStripMenuItem
            // 
            this.next7DaysToolStripMenuItem.Name = "next7DaysToolStripMenuItem";
            this.next7DaysToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.next7DaysToolStripMenuItem.Text = "All in this week";
            this.next7DaysToolStripMenuItem.Click += new System.EventHandler(this.next7DaysToolStripMenuItem_Click);
            // 
            // allInThisMonthToolStripMenuItem
            // 
            this.allInThisMonthToolStripMenuItem.Name = "allInThisMonthToolStripMenuItem";
            this.allInThisMonthToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.allInThisMonthToolStripMenuItem.Text = "All in this month";
            this.allInThisMonthToolStripMenuItem.Click += new System.EventHandler(this.allInThisMonthToolStripMenuItem_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(186, 6);
            // 
            // mnuViewFamilyAttachments
            // 
            this.mnuViewFamilyAttachments.Name = "mnuViewFamilyAttachments";
            this.mnuViewFamilyAttachments.Size = new System.Drawing.Size(189, 22);
            this.mnuViewFamilyAttachments.Text = "View Attachments";
            this.mnuViewFamilyAttachments.Click += new System.EventHandler(this.mnuViewFamilyAttachments_Click);
            // 
            // toolStripSeparator20
            // 
            this.toolStripSeparator20.Name = "toolStripSeparator20";
            this.toolStripSeparator20.Size = new System.Drawing.Size(186, 6);
            // 
            // mnuPrintSelectedFamily
            // 
            this.mnuPrintSelectedFamily.Name = "mnuPrintSelectedFamily";
            this.mnuPrintSelectedFamily.Size = new System.Drawing.Size(189, 22);
            this.mnuPrintSelectedFamily.Text = "Print selected Family";
            this.mnuPrintSelectedFamily.Click += new System.EventHandler(this.mnuPrintSelectedFamily_Click);
            // 
            // demandLetterToolStripMenuItem
            // 
            this.demandLetterToolStripMenuItem.Name = "demandLetterToolStripMenuItem";
            this.demandLetterToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.demandLetterToolStripMenuItem.Text = "Demand Letter";
            this.demandLetterToolStripMenuItem.Click += new System.EventHandler(this.demandLetterToolStripMenuItem_Click);
            // 
            // tabMainForm
            // 
            this.tabMainForm.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabMainForm.Controls.Add(this.tabFamilies);
            this.tabMainForm.Controls.Add(this.tabClasses);
            this.tabMainForm.Controls.Add(this.tabChildren);
            this.tabMainForm.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabMainForm.Location = new System.Drawing.Point(12, 74);
            this.tabMainForm.Name = "tabMainForm";
            this.tabMainForm.SelectedIndex = 0;
            this.tabMainForm.Size = new System.Drawing.Size(1156, 485);
            this.tabMainForm.TabIndex = 3;
            this.tabMainForm.SelectedIndexChanged += new System.EventHandler(this.tabMainForm_SelectedIndexChanged);
            // 
            // tabChildren
            // 
            this.tabChildren.Controls.Add(this.toolStrip3);
            this.tabChildren.Controls.Add(this.gChildrenAll);
            this.tabChildren.Location = new System.Drawing.Point(4, 28);
            this.tabChildren.Name = "tabChildren";
            this.tabChildren.Size = new System.Drawing.Size(1148, 453);
            this.tabChildren.TabIndex = 6;
            this.tabChildren.Text = "Children Data";
            this.tabChildren.UseVisualStyleBackColor = true;
            // 
            // toolStrip3
            // 
            this.toolStrip3.AutoSize = false;
            this.toolStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsChildrenNamesContaining,
            this.tsChildrenNotesContaining,
            this.tsCMenu,
            this.tsChildrenBornInYear,
            this.tsOpenChildrenInExcel,
            this.tsChildrenPrintList,
            this.tsChildrenLabel,
            this.tsChildrenHeading});
            this.toolStrip3.Location = new System.Drawing.Point(0, 0);
            this.toolStrip3.Name = "toolStrip3";
            this.toolStrip3.Size = new System.Drawing.Size(1148, 25);
            this.toolStrip3.TabIndex = 69;
            this.toolStrip3.Text = "toolStrip3";
            // 
            // tsChildrenNamesContaining
            // 
            this.tsChildrenNamesContaining.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.tsChildrenNamesContaining.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tsChildrenNamesContaining.Name = "tsChildrenNamesContaining";
            this.tsChildrenNamesContaining.Size = new System.Drawing.Size(100, 25);
            this.tsChildrenNamesContaining.Text = "<name/surname>";
            this.tsChildrenNamesContaining.TextBoxTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tsChildrenNamesContaining.ToolTipText = "Show children with name or surname containing: ";
            this.tsChildrenNamesContaining.Enter += new System.EventHandler(this.tsChildrenNamesContaining_Enter);
            this.tsChildrenNamesContaining.Leave += new System.EventHandler(this.tsChildrenNamesContaining_Leave);
            this.tsChildrenNamesContaining.TextChanged += new System.EventHandler(this.tsChildrenNamesContaining_TextChanged);
            // 
            // tsChildrenNotesContaining
            // 
            this.tsChildrenNotesContaining.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.tsChildrenNotesContaining.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tsChildrenNotesContaining.Name = "tsChildrenNotesContaining";
            this.tsChildrenNotesContaining.Size = new System.Drawing.Size(65, 25);
            this.tsChildrenNotesContaining.Text = "<notes>";
            this.tsChildrenNotesContaining.TextBoxTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tsChildrenNotesContaining.ToolTipText = "Show children with notes containing";
            this.tsChildrenNotesContaining.Enter += new System.EventHandler(this.tsChildrenNotesContaining_Enter);
            this.tsChildrenNotesContaining.Leave += new System.EventHandler(this.tsChildrenNotesContaining_Leave);
            this.tsChildrenNotesContaining.TextChanged += new System.EventHandler(this.tsChildrenNotesContaining_TextChanged);
            // 
            // tsCMenu
            // 
            this.tsCMenu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tsCMenu.Items.AddRange(new object[] {
            "Show all children",
            "Show children born in...",
            "Show children born on...",
            "Show children with no ID",
            "Show children with special needs",
            "Show children with disabilities",
            "Show children with no linked profiles"});
            this.tsCMenu.Name = "tsCMenu";
            this.tsCMenu.Size = new System.Drawing.Size(200, 25);
            this.tsCMenu.ToolTipText = "Children views";
            this.tsCMenu.SelectedIndexChanged += new System.EventHandler(this.tsCMenu_SelectedIndexChanged);
            // 
            // tsChildrenBornInYear
            // 
            this.tsChildrenBornInYear.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.tsChildrenBornInYear.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tsChildrenBornInYear.Name = "tsChildrenBornInYear";
            this.tsChildrenBornInYear.Size = new System.Drawing.Size(40, 25);
            this.tsChildrenBornInYear.ToolTipText = "Type in the year";
            this.tsChildrenBornInYear.TextChanged += new System.EventHandler(this.tsChildrenBornIn_Click);
            // 
            // tsOpenChildrenInExcel
            // 
            this.tsOpenChildrenInExcel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.tsOpenChildrenInExcel.Image = ((System.Drawing.Image)(resources.GetObject("tsOpenChildrenInExcel.Image")));
            this.tsOpenChildrenInExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsOpenChildrenInExcel.Name = "tsOpenChildrenInExcel";
            this.tsOpenChildrenInExcel.Size = new System.Drawing.Size(56, 22);
            this.tsOpenChildrenInExcel.Text = "Excel";
            this.tsOpenChildrenInExcel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsOpenChildrenInExcel.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.tsOpenChildrenInExcel.ToolTipText = "Open grid in excel";
            this.tsOpenChildrenInExcel.Click += new System.EventHandler(this.tsOpenChildrenInExcel_Click);
            // 
            // tsChildrenPrintList
            // 
            this.tsChildrenPrintList.Image = ((System.Drawing.Image)(resources.GetObject("tsChildrenPrintList.Image")));
            this.tsChildrenPrintList.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsChildrenPrintList.Name = "tsChildrenPrintList";
            this.tsChildrenPrintList.Size = new System.Drawing.Size(52, 22);
            this.tsChildrenPrintList.Text = "Print";
            this.tsChildrenPrintList.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.tsChildrenPrintList.ToolTipText = "Print list as is";
            this.tsChildrenPrintList.Click += new System.EventHandler(this.tsChildrenPrintList_Click);
            // 
            // tsChildrenLabel
            // 
            this.tsChildrenLabel.AutoSize = false;
            this.tsChildrenLabel.Name = "tsChildrenLabel";
            this.tsChildrenLabel.Size = new System.Drawing.Size(120, 22);
            this.tsChildrenLabel.Text = "tsChildrenLabel";
            // 
            // tsChildrenHeading
            // 
            this.tsChildrenHeading.Name = "tsChildrenHeading";
            this.tsChildrenHeading.Size = new System.Drawing.Size(106, 22);
            this.tsChildrenHeading.Text = "tsChildrenHeading";
            // 
            // gChildrenAll
            // 
            this.gChildrenAll.AllowUserToAddRows = false;
            this.gChildrenAll.AllowUserToDeleteRows = false;
            this.gChildrenAll.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gChildrenAll.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gChildrenAll.Location = new System.Drawing.Point(12, 35);
            this.gChildrenAll.MultiSelect = false;
            this.gChildrenAll.Name = "gChildrenAll";
            this.gChildrenAll.ReadOnly = true;
            this.gChildrenAll.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gChildrenAll.Size = new System.Drawing.Size(1105, 391);
            this.gChildrenAll.TabIndex = 36;
            this.gChildrenAll.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gChildrenAll_CellDoubleClick);
            this.gChildrenAll.SortCompare += new System.Windows.Forms.DataGridViewSortCompareEventHandler(this.gChildrenAll_SortCompare);
            this.gChildrenAll.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gChildrenAll_MouseClick);
            // 
            // toolTip1
            // 
            this.toolTip1.ShowAlways = true;
            // 
            // lblUpdate
            // 
            this.lblUpdate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblUpdate.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.lblUpdate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblUpdate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUpdate.ForeColor = System.Drawing.Color.Yellow;
            this.lblUpdate.Location = new System.Drawing.Point(987, 24);
            this.lblUpdate.Name = "lblUpdate";
            this.lblUpdate.Size = new System.Drawing.Size(77, 52);
            this.lblUpdate.TabIndex = 15;
            this.lblUpdate.Text = "lblUpdate";
            this.lblUpdate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.lblUpdate, "Use the update tool to download the latest version of WelleTia");
            this.lblUpdate.Visible = false;
            // 
            // lblSchool
            // 
            this.lblSchool.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSchool.AutoSize = true;
            this.lblSchool.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(208)))), ((int)(((byte)(241)))));
            this.lblSchool.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblSchool.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSchool.Location = new System.Drawing.Point(637, 36);
            this.lblSchool.Name = "lblSchool";
            this.lblSchool.Size = new System.Drawing.Size(84, 25);
            this.lblSchool.TabIndex = 11;
            this.lblSchool.Text = "lblSchool";
            this.lblSchool.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDemo
            // 
            this.lblDemo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(208)))), ((int)(((byte)(241)))));
            this.lblDemo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblDemo.Font = new System.Drawing.Font("Calibri", 14.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDemo.Location = new System.Drawing.Point(455, 35);
            this.lblDemo.Name = "lblDemo";
            this.lblDemo.Size = new System.Drawing.Size(176, 27);
            this.lblDemo.TabIndex = 12;
            this.lblDemo.Text = "System licensed to:";
            this.lblDemo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // myTimer
            // 
            this.myTimer.Interval = 60000;
            this.myTimer.Tick += new System.EventHandler(this.myTimer_Tick);
            // 
            // pLogo
            // 
            this.pLogo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pLogo.Location = new System.Drawing.Point(1070, 12);
            this.pLogo.Name = "pLogo";
            this.pLogo.Size = new System.Drawing.Size(91, 73);
            this.pLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pLogo.TabIndex = 14;
            this.pLogo.TabStop = false;
            // 
            // lblCurrentUser
            // 
            this.lblCurrentUser.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(208)))), ((int)(((byte)(241)))));
            this.lblCurrentUser.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCurrentUser.Font = new System.Drawing.Font("Calibri", 14.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCurrentUser.Location = new System.Drawing.Point(277, 35);
            this.lblCurrentUser.Name = "lblCurrentUser";
            this.lblCurrentUser.Size = new System.Drawing.Size(172, 27);
            this.lblCurrentUser.TabIndex = 16;
            this.lblCurrentUser.Text = "User: galvolio";
            this.lblCurrentUser.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // SL8
            // 
            this.SL8.Name = "SL8";
            this.SL8.Size = new System.Drawing.Size(30, 17);
            this.SL8.Text = "SMS";
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1180, 584);
            this.Controls.Add(this.lblCurrentUser);
            this.Controls.Add(this.lblUpdate);
            this.Controls.Add(this.pLogo);
            this.Controls.Add(this.lblDemo);
            this.Controls.Add(this.lblSchool);
            this.Controls.Add(this.AStstrip);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.tabMainForm);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "MainForm";
            this.Text = " ";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Activated += new System.EventHandler(this.MainForm_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Enter += new System.EventHandler(this.MainForm_Enter);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.AStstrip.ResumeLayout(false);
            this.AStstrip.PerformLayout();
            this.tabClasses.ResumeLayout(false);
            this.tabClasses.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gClassChildren)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gClasses)).EndInit();
            this.tabFamilies.ResumeLayout(false);
            this.tabFamilies.PerformLayout();
            this.pReminders.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gFamilies)).EndInit();
            this.toolStrip4.ResumeLayout(false);
            this.toolStrip4.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gChildren)).EndInit();
            this.popChild.ResumeLayout(false);
            this.popFamily.ResumeLayout(false);
            this.tabMainForm.ResumeLayout(false);
            this.tabChildren.ResumeLayout(false);
            this.toolStrip3.ResumeLayout(false);
            this.toolStrip3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gChildrenAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pLogo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    }
}
