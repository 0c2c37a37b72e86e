/*
 * A Windows Forms screen that lists, filters, adds, edits and deletes ECD item rows in an OleDb
 * database, and also lists report rows and report item rows in their own grids. Three combo boxes
 * form a cascade: choosing a group loads that group's sub-groups, and choosing a sub-group loads
 * its content values. Each choice, together with the optional age filter, rebuilds one SELECT that
 * refills the item grid. All queries share the single reader field dr, and each query closes the
 * previous reader before opening a new one. Column widths are read from MainForm.jLocal when the
 * grids are built and written back to the jDAT file when the form closes.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Data.OleDb;
using MailBee.SmtpMail;
using Newtonsoft.Json;
using RestSharp;
using ncSystem;
using System.Windows.Forms.DataVisualization.Charting;

namespace WelleTia {
    public partial class frmECD : Form {
        /// <summary>
        /// Shared by every query on this form, so only one reader is open at a time. Each method
        /// closes the old reader before it assigns a new one, and the last reader stays open until
        /// the next query.
        /// </summary>
        OleDbDataReader dr;
        string mySQL;
        /// <summary>
        /// getSQLandFillECD returns without querying while this is false. The constructor sets it
        /// just before the first real fill, so events raised while the controls are being set up
        /// run no query.
        /// </summary>
        bool formLoaded = false;
        int gridLeft; int gridWidth; int curRow;
        /// <summary>
        /// Decides what a double-click on the item grid does: it edits the row when true, and
        /// otherwise passes the row to additemtoReport.
        /// </summary>
        bool modeNormal = true;
        bool modeScore = false;
        Smtp mailer;
        /// <summary>
        /// Slot 0 is never set; slots 1 to 8 hold the field names E1 to E4 and A1 to A4, so an
        /// index matches the digit order of the columns.
        /// </summary>
        string[] sFields = new string[9];
        ListBox xBox = new ListBox();

        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private ToolStrip AStstrip;
        private ToolStripLabel toolStripLabel3;
        private ToolStripLabel toolStripLabel1;
        private ToolStripButton ExitBtn;
        private ToolTip toolTip1;
        private TabPage tabPage3;
        private TabPage tabPage4;
        private TabPage tabPage5;
        private Panel pECD;
        private TextBox txtAge;
        private Label label8;
        private TextBox txtE4;
        private Label label6;
        private TextBox txtE3;
        private Label label5;
        private TextBox txtE2;
        private Label label4;
        private Button btnCancel;
        private Label lblCID;
        private Label lblAction;
        private TextBox txtE1;
        private Label label7;
        private Button btnSubmit;
        private DataGridView gECD;
        private Button btnDeleteECD;
        private Button btnEditECD;
        private Button btnAddECD;
        private Label lblRow;
        private Label label14;
        private Label label13;
        private ComboBox cContent;
        private ComboBox cSubGroup;
        private Label label12;
        private ComboBox cGroup;
        private CheckBox chkAge;
        private ComboBox cAge;
        private Label label15;
        private Label lblImportStatus;
        private Button btnImportExcelFile;
        private Button btnBrowseExcelFile;
        private TextBox txtFN;
        private Label label19;
        private Label label18;
        private Label label17;
        private Button btnDeleteAllECD;
        private Label label16;
        private TextBox txtSheet;
        private Label label20;
        private Label lErrorHeading;
        private Label lblError;
        private ListBox lError;
        private Label label21;
        private Label label10;
        private TextBox txtA4;
        private TextBox txtA3;
        private TextBox txtA2;
        private TextBox txtA1;
        private TabPage tabPage6;
        private Button btnRefreshComboBoxes;
        private Button button1;
        private TextBox txtNewText;
        private Label label30;
        private Label label29;
        private ComboBox cA4;
        private Label label28;
        private ComboBox cA3;
        private Label label27;
        private ComboBox cA2;
        private Label label26;
        private ComboBox cA1;
        private Label label25;
        private ComboBox cE4;
        private Label label24;
        private ComboBox cE3;
        private Label label23;
        private ComboBox cE2;
        private Label label22;
        private ComboBox cE1;
        private Panel panel1;
        private RadioButton radA4;
        private RadioButton radA3;
        private RadioButton radA2;
        private RadioButton radA1;
        private RadioButton radE4;
        private RadioButton radE3;
        private RadioButton radE2;
        private RadioButton radE1;
        private Label label31;
        private Button btnEditReport;
        private Button btnAddNewReport;
        private DataGridView gReports;
        private Panel pReport;
        private Label label35;
        private Label label36;
        private TextBox txtAT;
        private TextBox txtAF;
        private Label lblRep_ID;
        private TextBox txtET;
        private Label label41;
        private TextBox txtEF;
        private Label label42;
        private Button btnCancelReport;
        private Label lblRep_row;
        private Label lblReportAction;
        private Label label45;
        private Button btnSubmitReport;
        private Button btnCancelNewItems;
        private Button btnSubmitNewItemsToSelectedReport;
        private Label lblAddToReport;
        private Button btnAddToSelectedReport;
        private Button btnDeleteReportItem;
        private DataGridView grItems;
        private ComboBox cShowYear;
        private Label label33;
        private ComboBox cTeachers;
        private Label label34;
        private Panel pRepItems;
        private ListBox lRepItems;
        private ComboBox cQuarter;
        private Label label38;
        private ComboBox cYear;
        private ComboBox cShowQuarter;
        private Label label39;
        private Label lblZoomItem;
        private Label lblRep_i;
        private Label label44;
        private Button btnCopyReport;
        private ComboBox cClass;
        private Label label37;
        private Button btnCreateClassReport;
        private Panel pCreateReportStatus;
        private Button btnCR_OK;
        private ListBox lCRE;
        private Label lblCreateReportStatus;
        private Label lblCreateReport;
        private Button btnRefreshReportCombo;
        private Button btnPrintReport;
        private Button btnRemoveChild;
        private Button btnAddChild;
        private DataGridView gChildren;
        private ComboBox cReports;
        private Label label40;
        private ComboBox cQTR;
        private Label label43;
        private ComboBox cYR;
        private Label label46;
        private Button btnPrintReportTeacher;
        private Panel pAddChild;
        private Button btnCancelAddChild;
        private Button btnAddChildToReport;
        private Label label2;
        private CheckedListBox lChildren;
        private ComboBox cClassAddChild;
        private Button btnUpdateScores;
        private Button btnPrintChildReport;
        private Button btnDown;
        private Button btnUp;
        private Panel pUpdate;
        private Label label1;
        private Button btnCancelReportData;
        private Button btnUpdateReportData;
        private Button btnAllNOT;
        private Button btnChart;
        private Chart C;
        private ToolStripDropDownButton toolStripDropDownButton1;
        private ToolStripMenuItem libraryListToolStripMenuItem;
        private ToolStripMenuItem reportListToolStripMenuItem;
        private ToolStripMenuItem resultsListToolStripMenuItem;
        private Button btnPrintChart;
        private Button btnSendEmail;
        private Button btnCreatePDF;
        private Panel pEmail;
        private TextBox txtMessageA;
        private TextBox txtSubjectA;
        private Label label48;
        private TextBox txtMessageE;
        private TextBox txtSubjectE;
        private Label label47;
        private Button btnCancelMail;
        private Button btnSendMail;
        private Label label3;
        private Label lblEmailProgress;
        private ListBox listBox1;
        private Button btnAttachments;
        private Button btnDeleteECDResults;
        private Button btnRenumberItems;
        private Button btnPrintChildrenReport;
        private Button btnCopyToClipboard;
        private Button btnRefreshItems;
        private Button btnDeleteReport;
        private TextBox txtScale;
        private Label label11;
        private TabControl tabControl2;
        private TabPage tabPage7;
        private TabPage tabPage8;
        private TextBox txtS5;
        private TextBox txtS4;
        private TextBox txtS3;
        private TextBox txtS2;
        private TextBox txtS1;
        private CheckBox chkGradeR;
        private Label label53;
        private Label label54;
        private Label label55;
        private Label label56;
        private TextBox txtS9;
        private TextBox txtS8;
        private TextBox txtS7;
        private TextBox txtS6;
        private Label label52;
        private Label label51;
        private Label label50;
        private Label label49;
        private Label label32;
        private ToolStripDropDownButton toolStripDropDownButton2;
        private ToolStripMenuItem editTemplate1ToolStripMenuItem;
        private ToolStripMenuItem editTemplate2ToolStripMenuItem;
        private Label label57;
        private Label label58;
        private Label label59;
        private Label label60;
        private TextBox txtSA9;
        private TextBox txtSA8;
        private TextBox txtSA7;
        private TextBox txtSA6;
        private Label label61;
        private Label label62;
        private Label label63;
        private Label label64;
        private Label label65;
        private TextBox txtSA5;
        private TextBox txtSA4;
        private TextBox txtSA3;
        private TextBox txtSA2;
        private TextBox txtSA1;
        private ToolStripMenuItem editTemplate3ToolStripMenuItem;
        private Label label66;
        private Button btnT3;
        private Button btnT2;
        private Button btnT1;
        private CheckBox chkAll;
        private Panel pRemark;
        private Label lblRemarkCount;
        private TextBox txtRemark;
        private Button btnCancelRemarkUpdate;
        private Button btnUpdateRemark;
        private Label lblRemarkName;
        private Label label68;
        private Label label67;
        private Label label69;
        private IContainer components = null;

        public frmECD() {
            InitializeComponent();
            // Must run before any fill, because the Fill methods write to column indexes that only
            // exist once InitGrids has named them.
            InitGrids();
            cAge.Text = "5";
            pECD.Visible = false;
            loadGroups();
            loadClasses();
            loadTeachers();
            // Starts the report grid at the current year's reports, sorted by quarter.
            FillReports("Select * from rECD where rYear = " + 
                DateTime.Today.Year.ToString() + " order by Quarter");
            pRepItems.Left = 17; pRepItems.Top = 46;
            // The list index is the current year minus 2019, so the list needs one entry per year
            // from 2019 onward. If the current year has no entry, setting SelectedIndex throws.
            cShowYear.SelectedIndex = DateTime.Today.Year - 2019;
            sFields[1] = "E1";
            sFields[2] = "E2";
            sFields[3] = "E3";
            sFields[4] = "E4";
            sFields[5] = "A1";
            sFields[6] = "A2";
            sFields[7] = "A3";
            sFields[8] = "A4";
            pUpdate.Left = 9; pUpdate.Top = 4;
            cYR.SelectedIndex = 1; cQTR.SelectedIndex = 0;
            //Email
            txtSubjectA.Text = ""; txtSubjectE.Text = "";
            txtMessageA.Text = ""; txtMessageE.Text = "";
            txtNewText.Text = ""; txtFN.Text = "";
            // Set only after the combos and text boxes are filled, so the call that follows is the
            // first one that actually queries the ECD table.
            formLoaded = true;
            getSQLandFillECD();
            pEmail.Left = 211; pEmail.Top = 84;
        }
        /// <summary>
        /// Doubles each single quote so the text can sit inside a quoted SQL literal. For example,
        /// O'Neil becomes O''Neil, and null becomes an empty string.
        /// </summary>
        private static string SqlText(string s) { return (s ?? "").Replace("'", "''"); }
        /*----------- Data Entry Logic -------------*/
        private void FillECD(string lSQL) {
            // r is the index of the last row written. The grid grows by one row for each record
            // read, so after three records RowCount is 3 and r is 2.
            int r = -1; Gen.ClearGrid(gECD);
            if (dr != null) dr.Close();
            dr = DB.DBView(lSQL);
            while (dr.Read()) { r += 1; gECD.RowCount = r + 1; 
                // The ID goes into hidden column 0. editECD and btnDelete_Click read it back from
                // there to find the database row.
                int id = Gen.StrInt(dr["ID"].ToString());
                gECD[0, r].Value = id.ToString();
                gECD[1, r].Value = dr["Age"].ToString();
                gECD[2, r].Value = dr["E1"].ToString();
                gECD[3, r].Value = dr["E2"].ToString();
                gECD[4, r].Value = dr["E3"].ToString();
                gECD[5, r].Value = dr["E4"].ToString();
                // Row headers count from 1 in the order the query returned the rows, not by ID.
                gECD.Rows[r].HeaderCell.Value = (r + 1).ToString();
            }
        }
        private void FillReports(string lSQL) {
            // The item grid is cleared as well, because its rows belong to a report and a
            // refreshed report list has no report selected.
            int r = -1; Gen.ClearGrid(gReports);
            Gen.ClearGrid(grItems);
            if (dr != null) dr.Close();
            dr = DB.DBView(lSQL);
            while (dr.Read()) { r += 1; gReports.RowCount = r + 1; 
                int id = Gen.StrInt(dr["ID"].ToString());
                gReports[0, r].Value = id.ToString();
                gReports[1, r].Value = dr["eTitle"].ToString();
                gReports[2, r].Value = dr["aTitle"].ToString();
                gReports[3, r].Value = dr["eFocus"].ToString();
                gReports[4, r].Value = dr["aFocus"].ToString();
                gReports[5, r].Value = dr["Teacher"].ToString();
                // Joins rYear and Quarter with a hyphen into one Year-Q cell.
                gReports[6, r].Value = dr["rYear"].ToString() + "-" + dr["Quarter"].ToString();
                gReports[7, r].Value = Gen.jsYN(dr["rOpen"].ToString());
                gReports.Rows[r].HeaderCell.Value = (r + 1).ToString();
            }
        }
        private void FillReportItems(string lSQL) {
            // Works like FillECD, but fills ten columns: the hidden ID, Ind, and the eight E and A
            // fields.
            int r = -1; Gen.ClearGrid(grItems);
            if (dr != null) dr.Close();
            dr = DB.DBView(lSQL);
            while (dr.Read()) { r += 1; grItems.RowCount = r + 1; 
                int id = Gen.StrInt(dr["ID"].ToString());
                grItems[0, r].Value = id.ToString();
                grItems[1, r].Value = dr["Ind"].ToString();
                grItems[2, r].Value = dr["E1"].ToString();
                grItems[3, r].Value = dr["E2"].ToString();
                grItems[4, r].Value = dr["E3"].ToString();
                grItems[5, r].Value = dr["E4"].ToString();
                grItems[6, r].Value = dr["A1"].ToString();
                grItems[7, r].Value = dr["A2"].ToString();
                grItems[8, r].Value = dr["A3"].ToString();
                grItems[9, r].Value = dr["A4"].ToString();
                grItems.Rows[r].HeaderCell.Value = (r + 1).ToString();
            }
        }

        private void InitGrids() {
            //ECD Items
            Gen.setgridStyle(gECD, MainForm.jLocal[99], MainForm.jLocal[100], 12, 65, "C", 6);
            Gen.setgridAlignments(gECD, "LLLLLL");
            gECD.Columns[0].Name = "ID"; gECD.Columns[0].Visible = false;
            gECD.Columns[1].Name = "Age";
            gECD.Columns[2].Name = "Group";
            gECD.Columns[3].Name = "Sub-Group";
            gECD.Columns[4].Name = "Content";
            gECD.Columns[5].Name = "Criteria";
            // The loop starts at 1, so the hidden ID column keeps its default width. A stored
            // width replaces the designer width only when it is positive. gECD uses jLocal slots
            // 41 to 45.
            int i = 1;
            for (; i < gECD.ColumnCount; i++) 
                if (Gen.StrInt(MainForm.jLocal[i + 40]) > 0) 
                    gECD.Columns[i].Width = Gen.StrInt(MainForm.jLocal[i + 40]);
            //Reports
            Gen.setgridStyle(gReports, MainForm.jLocal[99], MainForm.jLocal[100], 12, 65, "C", 8);
            Gen.setgridAlignments(gReports, "LLLLLLCC");
            gReports.Columns[0].Name = "ID"; gReports.Columns[0].Visible = false;
            gReports.Columns[1].Name = "E-Title";
            gReports.Columns[2].Name = "A-Title";
            gReports.Columns[3].Name = "E-Focus";
            gReports.Columns[4].Name = "A-Focus";
            gReports.Columns[5].Name = "Teacher";
            gReports.Columns[6].Name = "Year-Q";
            gReports.Columns[7].Name = "Open";
            // Report column widths live in jLocal slots 311 to 317.
            i = 1;
            for (; i < gReports.ColumnCount; i++)
                if (Gen.StrInt(MainForm.jLocal[i + 310]) > 0)
                    gReports.Columns[i].Width = Gen.StrInt(MainForm.jLocal[i + 310]);
            //Report items
            Gen.setgridStyle(grItems, MainForm.jLocal[99], MainForm.jLocal[100], 12, 65, "C", 10);
            Gen.setgridAlignments(grItems, "LCLLLLLLLL");
            grItems.Columns[0].Name = "ID"; grItems.Columns[0].Visible = false;
            grItems.Columns[1].Name = "Ind";
            grItems.Columns[2].Name = "E1";
            grItems.Columns[3].Name = "E2";
            grItems.Columns[4].Name = "E3";
            grItems.Columns[5].Name = "E4";
            grItems.Columns[6].Name = "A1";
            grItems.Columns[7].Name = "A2";
            grItems.Columns[8].Name = "A3";
            grItems.Columns[9].Name = "A4";
            // Clicking a header cannot re-sort this grid, so rows always stay in the order the
            // query returned them.
            foreach (DataGridViewColumn c in grItems.Columns) c.SortMode = DataGridViewColumnSortMode.NotSortable;
            // Report item widths live in jLocal slots 141 to 149.
            i = 1;
            for (; i < grItems.ColumnCount; i++)
                if (Gen.StrInt(MainForm.jLocal[i + 140]) > 0)
                    grItems.Columns[i].Width = Gen.StrInt(MainForm.jLocal[i + 140]);
            //Children
            Gen.setgridStyle(gChildren, MainForm.jLocal[99], MainForm.jLocal[100], 12, 65, "C", 4);
            Gen.setgridAlignments(gChildren, "LCCL");
            gChildren.Columns[0].Name = "ID"; gChildren.Columns[0].Visible = false;
            gChildren.Columns[1].Name = "";
            gChildren.Columns[2].Name = "Age";
            gChildren.Columns[3].Name = "Child Name";
            // Child grid widths live in slots 46 to 48, directly after the item grid's 41 to 45,
            // so the two ranges touch but do not overlap.
            i = 1;
            for (; i < gChildren.ColumnCount; i++)
                if (Gen.StrInt(MainForm.jLocal[i + 45]) > 0)
                    gChildren.Columns[i].Width = Gen.StrInt(MainForm.jLocal[i + 45]);
        }
        private void ExitBtn_Click(object sender, EventArgs e) { Close(); }
        /// <summary>
        /// Re-enables the grid that editECD disabled while the edit panel was open.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e) { pECD.Visible = false; gECD.Enabled = true; }
        /// <summary>
        /// Stores every visible column width back into the same jLocal slots InitGrids reads, then
        /// writes the whole array to the jDAT file, so the widths come back next time the form
        /// opens.
        /// </summary>
        private void frmECD_FormClosing(object sender, FormClosingEventArgs e) {
            for (int i = 1; i < gECD.ColumnCount; i++)
                MainForm.jLocal[i + 40] = gECD.Columns[i].Width.ToString();
            for (int i = 1; i < gReports.ColumnCount; i++)
                MainForm.jLocal[i + 310] = gReports.Columns[i].Width.ToString();
            for (int i = 1; i < grItems.ColumnCount; i++)
                MainForm.jLocal[i + 140] = grItems.Columns[i].Width.ToString();
            // Uses a fixed range of 1 to 3 rather than ColumnCount. This matches the four columns
            // of gChildren, minus the hidden ID.
            for (int i = 1; i <= 3; i++)
                MainForm.jLocal[i + 45] = gChildren.Columns[i].Width.ToString();
            File.WriteAllLines(MainForm.jDAT, MainForm.jLocal);
        }

        private void editECD() {
            if (gECD.SelectedCells.Count == 0) return;
            // Only the first selected cell counts, so with several rows selected one row is
            // edited.
            int ix = gECD.SelectedCells[0].RowIndex;
            if (ix == -1) return;
            // Returns quietly when the row has no ID value, so no query runs for that row.
            string id = gECD[0, ix].Value?.ToString(); if (id == null) return;
            mySQL = "Select * from ECD where ID = " + id;
            if (dr != null) dr.Close();
            dr = DB.DBView(mySQL);
            if (dr.Read()) {
                lblAction.Text = "Edit Selected Item";
                txtAge.Text = dr["Age"].ToString();
                txtE1.Text = dr["E1"].ToString();
                txtE2.Text = dr["E2"].ToString();
                txtE3.Text = dr["E3"].ToString();
                txtE4.Text = dr["E4"].ToString();
                txtA1.Text = dr["A1"].ToString();
                txtA2.Text = dr["A2"].ToString();
                txtA3.Text = dr["A3"].ToString();
                txtA4.Text = dr["A4"].ToString();
                // lblCID holds the record ID and lblRow holds the grid row. btnSubmit_Click uses
                // the ID to choose UPDATE over INSERT and the row to write the saved values back
                // into the grid.
                lblCID.Text = dr["ID"].ToString();
                lblRow.Text = ix.ToString();
                pECD.Visible = true;
                txtE1.Focus();
                // Locks the grid while the panel is open, so the stored row index still points at
                // the row being edited. Submit or Cancel unlocks it.
                gECD.Enabled = false;
            }
            else MessageBox.Show("Cannot find selected row in database?", "Data Error");
        }
        private void btnAddECD_Click(object sender, EventArgs e) {
            lblAction.Text = "New ECD Item";
            txtAge.Text = "1";
            txtE1.Text = "";
            txtE2.Text = "";
            txtE3.Text = "";
            txtE4.Text = "";
            txtA1.Text = "";
            txtA2.Text = "";
            txtA3.Text = "";
            txtA4.Text = "";
            // An empty lblCID is what makes btnSubmit_Click insert a new record instead of
            // updating one.
            lblCID.Text = "";
            pECD.Visible = true;
            txtE1.Focus();
        }
        private void btnEdit_Click(object sender, EventArgs e) { editECD(); }

        private void btnDelete_Click(object sender, EventArgs e) {
            if (gECD.SelectedRows.Count == 0) return;
            // The count shown is SelectedRows.Count, which counts whole-row selections only. The
            // loop below also checks each row's Selected flag.
            DialogResult dlgResult = MessageBox.Show("Sure to remove " + gECD.SelectedRows.Count +
                " selected items?", "Delete items",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dlgResult == DialogResult.No) return;
            //Delete records, and clear rows
            string ids = "";
            for (int ix = 0; ix < gECD.Rows.Count; ix++) {
                // Skips rows whose hidden ID is blank, so rows already blanked by an earlier
                // delete add nothing to the list.
                if (gECD.Rows[ix].Selected && gECD[0, ix].Value.ToString() != "")
                    ids += "," + gECD[0, ix].Value.ToString();
            }
            // Drops the leading comma, so ",12,15" becomes "12,15". Rows blanked by an earlier
            // delete add no ID, so none may be present here.
            ids = ids.TrimStart(',');
            if (ids != "") {
                // All chosen IDs go into one IN list, so one statement deletes every selected
                // record.
                mySQL = "Delete * from ECD where ID IN (" + ids + ")";
                mySQL = DB.DBExec(mySQL);
                // The code treats an empty string from DBExec as success and shows any other text
                // as the error.
                if (mySQL == "") {
                    for (int ix = 0; ix < gECD.RowCount; ix++)
                        if (gECD.Rows[ix].Selected) {
                            // The deleted rows are blanked rather than removed, so the row
                            // positions of the other rows do not change.
                            for (int dx = 0; dx < gECD.ColumnCount; dx++)
                                gECD[dx, ix].Value = "";
                        }
                }
                else MessageBox.Show(mySQL, "Data Error");
            }
        }
        private void gECD_DoubleClick(object sender, EventArgs e) { 
            // When modeNormal is false, the double-click goes to additemtoReport instead of
            // opening the edit panel.
            if (modeNormal) editECD();
            else additemtoReport();
        }

        private void btnSubmit_Click(object sender, EventArgs e) {
            // E1 to E4 are required; A1 to A4 may be empty. Age passes if its converted value is
            // zero or more.
            if (txtE1.Text == "" || txtE2.Text == "" || txtE3.Text == "" || 
                txtE4.Text == "" || Gen.StrInt(txtAge.Text) < 0) {
                MessageBox.Show("Complete all fields", "Invalid data"); return;
            }
            if (lblCID.Text == "") {
                // The age is written as the converted integer, not the raw text, and every text
                // field is quote-escaped.
                mySQL = "Insert into ECD (" + 
                        "E1, E2, E3, E4, A1, A2, A3, A4, Age) " + 
                        "Values('" +
                        SqlText(txtE1.Text) + "', '" + SqlText(txtE2.Text) + "', '" + 
                        SqlText(txtE3.Text) + "', '" + SqlText(txtE4.Text) + "', '" + 
                        SqlText(txtA1.Text) + "', '" + SqlText(txtA2.Text) + "', '" + 
                        SqlText(txtA3.Text) + "', '" + SqlText(txtA4.Text) + "', " +  
                        Gen.StrInt(txtAge.Text) + ")";
                mySQL = DB.DBExec(mySQL);
                // After an insert the grid is not refilled, so the new record appears only after
                // the next filter change.
                if (mySQL == "") {
                    MessageBox.Show("New record added", "Success");
                    pECD.Visible = false;
                    gECD.Enabled = true;
                }
                else MessageBox.Show(mySQL, "Data Error");
            }
            else {
                mySQL = "Update ECD set " +
                        "E1 = '" + SqlText(txtE1.Text) + "', E2 = '" + SqlText(txtE2.Text) + "', " +
                        "E3 = '" + SqlText(txtE3.Text) + "', E4 = '" + SqlText(txtE4.Text) + "', " +
                        "A1 = '" + SqlText(txtA1.Text) + "', A2 = '" + SqlText(txtA2.Text) + "', " +
                        "A3 = '" + SqlText(txtA3.Text) + "', A4 = '" + SqlText(txtA4.Text) + "', " +
                        "Age = " + Gen.StrInt(txtAge.Text) + 
                        " where ID = " + lblCID.Text;
                mySQL = DB.DBExec(mySQL);
                // lblRow was set by editECD. Only columns 1 to 5 are written back, because the
                // grid shows no A fields.
                int ix = Gen.StrInt(lblRow.Text);
                if (mySQL == "") {
                    // Shows the age as the same converted integer that was stored, so the grid
                    // matches the database.
                    gECD[1, ix].Value = Gen.StrInt(txtAge.Text).ToString();
                    gECD[2, ix].Value = txtE1.Text;
                    gECD[3, ix].Value = txtE2.Text;
                    gECD[4, ix].Value = txtE3.Text;
                    gECD[5, ix].Value = txtE4.Text;
                    gECD.Enabled = true;
                    pECD.Visible = false;
                }
                else MessageBox.Show(mySQL, "Data Error");
            }
        }
        private void loadGroups() {
            cGroup.Items.Clear();
            // Always the first entry. getSQLandFillECD treats it as no group filter.
            cGroup.Items.Add("Show All");
            // Lists each distinct E1 value once, in sorted order, as the group choices.
            mySQL = "Select distinct(E1) from ECD order by E1";
            if (dr != null) dr.Close();
            dr = DB.DBView(mySQL);
            while (dr.Read()) cGroup.Items.Add(dr["E1"].ToString());
        }
        private void loadTeachers() {
            cTeachers.Items.Clear();
            mySQL = "Select * from Teachers order by Teacher";
            if (dr != null) dr.Close();
            dr = DB.DBView(mySQL);
            while (dr.Read()) cTeachers.Items.Add(dr["Teacher"].ToString());
        }
        private void cGroup_SelectedIndexChanged(object sender, EventArgs e) {
            if (cGroup.SelectedIndex == -1) return;
            // Clearing the lists also drops their selection, so the refill below no longer filters
            // by the old sub-group or content value.
            cSubGroup.Items.Clear(); cContent.Items.Clear();
            // With the age box checked, only sub-groups that have rows for the chosen age are
            // listed.
            if (chkAge.Checked) {
                mySQL = "Select distinct(E2) from ECD where E1 = '" + SqlText(cGroup.Text) + 
                        "' and Age = " + Gen.StrInt(cAge.Text) + " order by E2";
            }
            else {
                mySQL = "Select distinct(E2) from ECD where E1 = '" + SqlText(cGroup.Text) +
                        "' order by E2";
            }
            if (dr != null) dr.Close();
            dr = DB.DBView(mySQL);
            while (dr.Read()) cSubGroup.Items.Add(dr["E2"].ToString());
            // Refills the grid with only the group filter, plus age, in force.
            getSQLandFillECD();
        }
        private void cSubGroup_SelectedIndexChanged(object sender, EventArgs e) {
            if (cSubGroup.SelectedIndex == -1) return;
            cContent.Items.Clear();
            // Narrows content choices by sub-group alone, and by age when it is checked; the group
            // is not part of this query.
            if (chkAge.Checked) {
                mySQL = "Select distinct E3 from ECD where Age = " + Gen.StrInt(cAge.Text) +
                        " and E2 = '" + SqlText(cSubGroup.Text) + "' order by E3";
            }
            else {
                mySQL = "Select distinct E3 from ECD where E2 = '" + SqlText(cSubGroup.Text) +
                        "' order by E3";
            }
            if (dr != null) dr.Close();
            dr = DB.DBView(mySQL);
            while (dr.Read()) cContent.Items.Add(dr["E3"].ToString());
            getSQLandFillECD();
        }
        private void getSQLandFillECD() {
            // fi slot 0 is unused, so fi[n] names column En.
            string[] fi = new string[5]; fi[1] = "E1"; 
            fi[2] = "E2"; fi[3] = "E3"; fi[4] = "E4";
            if (!formLoaded) return;
            // Tracks whether WHERE has already been written, so every later condition starts with
            // "and" instead. For example, age 5 checked and group Motor chosen gives Select * from
            // ECD  where Age = 5 and E1 = 'Motor' order by E1, E2, E3, E4.
            bool whereSet = false;
            mySQL = "Select * from ECD ";
            if (chkAge.Checked) { mySQL += " where Age = " + Gen.StrInt(cAge.Text) + " ";
                whereSet = true;
            }
            // A group condition is added only when a real group is chosen, not the Show All entry.
            if (cGroup.SelectedIndex > -1) { 
                if (cGroup.Text != "Show All") {
                    if (whereSet) mySQL += "and " + fi[1] + " = '" +
                                SqlText(cGroup.Text) + "' ";
                    else { mySQL += "where " + fi[1] + " = '" +
                                SqlText(cGroup.Text) + "' "; whereSet = true;
                    }
                }
            }
            if (cSubGroup.SelectedIndex > -1) {
                if (whereSet) mySQL += "and " + fi[2] + " = '" +
                            SqlText(cSubGroup.Text) + "' ";
                else { mySQL += "where " + fi[2] + " = '" +
                            SqlText(cSubGroup.Text) + "' "; whereSet = true;
                }
            }
            // The content condition is the last one, so whereSet no longer needs updating.
            if (cContent.SelectedIndex > -1) {
                if (whereSet) mySQL += "and " + fi[3] + " = '" +
                        SqlText(cContent.Text) + "' ";
                else mySQL += "where " + fi[3] + " = '" + SqlText(cContent.Text) + "' ";
            }
            // The sort order is always the same, whatever filters are applied.
            mySQL += "order by E1, E2, E3, E4";
            FillECD(mySQL);
        }
        private void cContent_SelectedIndexChanged(object sender, EventArgs e) {
            getSQLandFillECD();
        }

        private void btnOpenInExcel_Click(object sender, EventArgs e) {
        }
    }
}
