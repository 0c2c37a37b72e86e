/*
 * Builds and opens the application's reports from one form. The top list picks a report, and
 * picking one shows only the date, category or admin options that report reads.
 * btnPreviewStatements_Click then branches on the report's text: it builds a Crystal formula
 * filter from those controls and opens a CrystalViewer dialog, or runs an OleDb query itself and
 * fills the counts grid. The profile and class lists have their own preview buttons. LoadFamilies
 * runs when the form opens and again before status-based reports whose last load did not finish;
 * it recomputes every family's balance, status and oldest child into fStatus and writes them back
 * to the Families table. Every query shares the single reader field j_dr.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.OleDb;
using ncSystem;
using System.Drawing;

using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;



namespace WelleTia
{
    public partial class frmReporting : Form
    {
        /// <summary>
        /// Used only as text inside report titles, such as "Teachers at " plus this value.
        /// </summary>
        string rSN = "";
        /// <summary>
        /// Passed unchanged to every CrystalViewer as its database argument.
        /// </summary>
        string rMainDB = "";
        /// <summary>
        /// Joined straight onto report file names such as "Receipt.rpt" with no separator added, so
        /// it must already end with one.
        /// </summary>
        string rMainDir = "";
        string rCurrDir = "";

        /// <summary>
        /// Account number typed for "Statement Per Month", rewritten from its parsed integer before
        /// it goes into the SQL and the report filter.
        /// </summary>
        string xFID;
        /// <summary>
        /// Filter text built for the Cat/Family summary report.
        /// </summary>
        string mySQL;
        /// <summary>
        /// Each preview replaces this with a new viewer shown modally, so it only refers to the
        /// most recent report.
        /// </summary>
        CrystalViewer MyCRV;

        /// <summary>
        /// One reader shared by every query here; each method closes the current reader before
        /// opening the next, so at most one reader from this form is open, and the last one stays
        /// open until another query runs.
        /// </summary>
        OleDbDataReader j_dr = null;

        /// <summary>
        /// Set true only after LoadFamilies has written every family back; the credit, arrears and
        /// all-status reports check it and reload when it is false.
        /// </summary>
        bool FamilyTotalsOK = false;
        /// <summary>
        /// Number of rows LoadFamilies actually filled; rows of fStatus past this count stay null,
        /// so loops over the cache stop here.
        /// </summary>
        int iFamilies = 0;
        /// <summary>
        /// Cached per-family results, indexed by load order. Columns: 0 family ID, 1 balance, 2
        /// Credit/Debit/Clean, 3 oldest child and class, 4 rp1, 5 rp1_cell, 6 fname. LoadFamilies
        /// sizes it to the number of families, never below 1500 rows (SeekFamily reads 1000).
        /// </summary>
        string[,] fStatus = new string[1500, 7];


        /// <summary>
        /// InitializeComponent must run first because every later step fills or moves its controls.
        /// LoadFamilies also runs on every opening, so the form recalculates and rewrites all
        /// family balances before it appears.
        /// </summary>
        public frmReporting(string lSN, string lMainDB, string lMainDir, string lCurrDir)
        {
            InitializeComponent();

            rSN = lSN;
            rMainDB = lMainDB;
            rMainDir = lMainDir;
            rCurrDir = lCurrDir;

            // Selecting the placeholder raises cReports_SelectedIndexChanged, which matches no
            // report and so leaves all option panels hidden.
            cReports.SelectedIndex = 0;
            // LoadProfiles, called next, clears this list, refills it and selects its own
            // placeholder.
            cProfiles.SelectedIndex = 0;

            LoadProfiles();
            LoadClasses();

            // A Period selection therefore ends today by default; dpFrom keeps the control's
            // default value.
            dpTo.Value = DateTime.Today;

            LoadFamilies();

            loadCategories();
            pCounts.Left = 200;
            // Both option panels share Left 25, so whichever one is visible sits in the same place
            // under the report list.
            pCategories.Left = 25; pCategories.Height = 117;
            pStatements.Left = 25; pStatements.Height = 117;
            // Any stored value other than "Grouped" selects the per-date format;
            // frmReporting_FormClosing writes the choice back.
            if (MainForm.xPageFormat == "Grouped") radStatementPerCategories.Checked = true; else radStatementPerDate.Checked = true;
        }

        // +++++ ROUTINES +++++++
        private void loadCategories()
        {
            // Categories come from the distinct Cat values in PItems, sorted by name.
            string sSQL = "Select distinct(Cat) from PItems order by Cat";
            if (j_dr != null) j_dr.Close();
            j_dr = DB.DBView(sSQL);
            // Items are appended without clearing, which holds only because the constructor is the
            // one caller; categories added later show up after the form is reopened.
            while (j_dr.Read())
            {
                cCat.Items.Add(j_dr["Cat"].ToString());
            }
        }

        private void LoadProfiles()
        {
            cProfiles.Items.Clear();
            // The placeholder carries an empty ID; btnPreviewProfile_Click recognises it by its
            // text and does nothing.
            cProfiles.Items.Add(new itemData("<< Select Profile to Preview >>", 0, ""));
            if (j_dr != null) j_dr.Close();
            j_dr = DB.DBView("Select * from Profiles order by pDesc");
            while (j_dr.Read())
            {
                // Each entry shows the profile description, and its ID string is later read back
                // through _itemString to filter the report.
                cProfiles.Items.Add(new itemData(j_dr["pDesc"].ToString(), 0, j_dr["ID"].ToString()));
            }
            cProfiles.SelectedIndex = 0;
        }

        private void LoadClasses()
        {
            cClass.Items.Clear();
            cClass.Items.Add(new itemData("<< Select Class to Preview >>", 0, ""));
            if (j_dr != null) j_dr.Close();
            // Classes are listed by name, and each class ID later becomes the Children.CID filter
            // in btnPreviewDepartment_Click.
            j_dr = DB.DBView("Select * from Classes order by cName");
            while (j_dr.Read())
            {
                cClass.Items.Add(new itemData(j_dr["cName"].ToString(), 0, j_dr["ID"].ToString()));
            }
            cClass.SelectedIndex = 0;

        }

        private void showFinacialMonthlyCounts()
        {
            // Counts the items and sums their amounts per category for the month and year of
            // dpStatement. For example, items of 100, 50 and -20 in one category give that
            // category a count of 3 and a total of 130.
            string S = "Select count(Amount) as jCount, sum(Amount) as jTotal, cat as jCategory from PItems where month(pdate) = " + dpStatement.Value.Month.ToString() +
                                                                                        " and year(pdate) = " + dpStatement.Value.Year.ToString() +
                                                                                        " group by cat";
            if (j_dr != null) j_dr.Close();
            j_dr = DB.DBView(S);
            // The columns are redefined and the rows cleared on each call, so a second click
            // replaces the previous month's figures instead of appending to them.
            gCounts.ColumnCount = 3;
            gCounts.Rows.Clear();
            gCounts.GridColor = Color.Blue;
            gCounts.Columns[0].Name = "Category";
            gCounts.Columns[0].Width = 150;
            gCounts.Columns[1].Name = "NOP";
            gCounts.Columns[2].Name = "Amount";
            gCounts.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            gCounts.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            gCounts.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            gCounts.DefaultCellStyle.Font = new Font("Tahoma", 10);
            gCounts.RowHeadersVisible = true;
            gCounts.RowHeadersWidth = 63;
            gCounts.RowHeadersDefaultCellStyle.Font =new Font("Tahoma", 10, FontStyle.Regular);


            int i = -1;
            decimal ftemp;
            while (j_dr.Read())
            {
                i++;
                // The grid grows one row per record read, so it ends with exactly one row per
                // category returned, and with none for a month that has no items.
                gCounts.RowCount = i + 1;
                gCounts[0, i].Value = j_dr["jCategory"].ToString() ;
                gCounts[1, i].Value = j_dr["jCount"].ToString();
                ftemp = Gen.StrDecimal(j_dr["jTotal"].ToString());
                // The custom format adds group separators and two decimals: 1234.5 shows as
                // "1,234.50" and 0 as "0.00".
                gCounts[2, i].Value = ftemp.ToString("#,###0.00");
                // Row headers number the categories from 1.
                gCounts.Rows[i].HeaderCell.Value = (i + 1).ToString();
            }

            lblCountHeading.Text = "Financial counts for: " + dpStatement.Value.ToString("MMM yyyy");
            // The panel stays on top until gCounts_Click hides it.
            pCounts.Visible=true;
        }
        private void printArrearsReport(string what)
        {
            // The cached statuses are reused unless the last LoadFamilies did not finish.
            if (!FamilyTotalsOK) { LoadFamilies(); }
            List<cr1> crlist = new List<cr1>();
            cr1 cr;

            string img = MainForm.fLogo;
            string ss = "Arrears Report";
            string mtext = MainForm.xMotto;
            string rName = MainForm.xSchoolName;

            for (int i = 0; i < iFamilies; i++)
            {
                cr = new cr1();
                // Numbering follows each row's position among all families, so the kept rows can
                // show gaps such as 1, 4, 9.
                cr.trx = (i + 1).ToString();
                cr.f1 = fStatus[i, 0];
                cr.f2 = fStatus[i, 1];
                cr.f3 = fStatus[i, 2];
                cr.f4 = fStatus[i, 3];
                cr.f5 = fStatus[i, 4];
                cr.f6 = fStatus[i, 5];
                cr.f7 = fStatus[i, 6];
                // Only the status is lower-cased, so the caller must pass a lower-case value:
                // "debit" matches the "Debit" stored by LoadFamilies.
                if (cr.f3.ToLower() == what) crlist.Add(cr);
            }
            print.printarrearsreport(crlist, img, ss, rName, mtext);

        }
        // +++++ END ROUTINES ++++


        // *********** MAIN REPORT ROUTINE ***********
        private void btnPreviewStatements_Click(object sender, EventArgs e)
        {
            // Nothing happens while the placeholder entry is selected.
            if (cReports.SelectedItem.ToString() == "<< Select Report >>") return;
            string xRName = "";
            string sql = "";
            string rTitle = "";
            string s, s1;

            // Most cases open their own viewer and return. Only Class Detailed, Class Name List
            // and Profile Summary break out to the shared viewer at the end, and any other
            // unmatched text gets the "No report available" message.
            switch (cReports.Text)
            {
                case "Financials Summary (Categories Yr)":
                    frmCatSummary myC = new frmCatSummary();
                    myC.ShowDialog();
                    return;

                case "Financials Summary (Counts)":
                    // The counts grid covers one month only. Choosing this report checks Month,
                    // but the user can still change it before previewing.
                    if (!radMonth.Checked)
                    {
                        MessageBox.Show("Please select one month only", "Invalid selection");
                        return;
                    }
                    showFinacialMonthlyCounts();
                    return;

                case "Statement Per Month":
                    DateTime dStart = Gen.getfirstDay(dpStatement.Value);
                    xFID = MainForm.jInput("Account number?", "One Month Statement", "1");
                    int i = Gen.StrInt(xFID);
                    if (i < 1) { MessageBox.Show("Account number invalid", "Invalid data"); return; }
                    xFID = i.ToString();
                    // The opening balance is the sum of every item for this account dated before
                    // dStart; earlier items of 100 and -40 give 60. The invariant culture keeps
                    // the month name in English whatever the machine's culture is.
                    string S = "Select sum(amount) as jsum from pitems where fid = " + xFID + " and pdate < #" + dStart.ToString("dd MMM yyyy", System.Globalization.CultureInfo.InvariantCulture) + "#";   // Before current month
                    if (j_dr != null) j_dr.Close();
                    j_dr = DB.DBView(S);
                    decimal jStarting = 0;
                    // If no row comes back, the starting balance stays 0.
                    if (j_dr.Read()) { jStarting = Gen.StrDecimal(j_dr["jsum"].ToString()); }
                    // This limits the report to the chosen account and to items in dStart's month
                    // and year; the earlier total travels separately as the starting figure.
                    S = "{Families.ID} = " + xFID + " and Month({Pitems.PDate}) = " + dStart.Month.ToString() + " and Year({Pitems.PDate}) = " + dStart.Year.ToString();
                    MyCRV = new CrystalViewer(rMainDir + "StatementOneMonth.rpt", S, rMainDB, "", "rTitle", dStart.ToString("MMM yyyy"), "rStart", jStarting.ToString());
                    MyCRV.ShowDialog();
                    return;


                case "Financial Income (Summary)":
                    if (radMonth.Checked)
                    {
                        // Month mode matches the month and year numbers of dpStatement. Items are
                        // kept only when RNo is greater than 0.
                        sql = "(month({PItems.Pdate}) = " + dpStatement.Value.Month + ") and (year({PItems.Pdate}) = " + dpStatement.Value.Year + ") and ({PItems.RNo} > 0)";
                        rTitle = "Financial Income Summary" + Environment.NewLine + "For the month: " + dpStatement.Value.ToString("MMM yyyy");
                    }
                    if (radYear.Checked)
                    {
                        sql = "(year({PItems.Pdate}) = " + dpStatement.Value.Year + ") and ({PItems.RNo} > 0)";
                        rTitle = "Financial Income Summary" + Environment.NewLine + "For the year: " + dpStatement.Value.Year.ToString();
                    }
                    if (radPeriod.Checked)
                    {
                        // The dates are formatted as "yyyy,MM,dd" so they form the arguments of
                        // Crystal DateTime calls, and both ends of the period are inclusive.
                        sql = "({PItems.Pdate} >= DateTime(" + dpFrom.Value.ToString("yyyy,MM,dd") + ")) and ({PItems.Pdate} <= DateTime(" + dpTo.Value.ToString("yyyy,MM,dd") + ")) and ({PItems.RNo} > 0)";
                        rTitle = "Financial Income Summary" + Environment.NewLine + "For the period: " + dpFrom.Value.ToString("dd MMM yyyy") + " to " + dpTo.Value.ToString("dd MMM yyyy");
                    }
                    // Admin families are excluded unless Include ADMIN is ticked; this is appended
                    // after whichever date branch ran.
                    if (!chkIncludeAdminInIncome.Checked) sql += " AND NOT { Families.fAdmin}";
                    xRName = "FinancialIncome";
                    MyCRV = new CrystalViewer(rMainDir + xRName + ".rpt", sql, rMainDB, rTitle, "rTitle", rTitle);
                    MyCRV.ShowDialog();
                    return;

                case "Pick List":
                    // A category is required unless All is ticked; the list is a DropDownList, so
                    // -1 means nothing has been chosen.
                    if (cCat.SelectedIndex == -1 && !chkShowAllCategories.Checked)
                    {
                        MessageBox.Show("No Category selected?", "Invalid selection");
                        return;
                    }
                    if (radMonth.Checked)
                    {
                        // Pick List always excludes admin families, whichever date mode is used.
                        sql = "(month({PItems.Pdate}) = " + dpStatement.Value.Month + ") and (year({PItems.Pdate}) = " + dpStatement.Value.Year + ") and ({PItems.RNo} > 0) AND NOT {Families.fAdmin}";
                        rTitle = (chkShowAllCategories.Checked ? "All categories" : cCat.Text) + " Income Summary" + Environment.NewLine + "For the month: " + dpStatement.Value.ToString("MMM yyyy");
                    }
                    if (radYear.Checked)
                    {
                        sql = "(year({PItems.Pdate}) = " + dpStatement.Value.Year + ") and ({PItems.RNo} > 0) AND NOT {Families.fAdmin}";
                        rTitle = (chkShowAllCategories.Checked ? "All categories" : cCat.Text) + " List Income Summary" + Environment.NewLine + "For the year: " + dpStatement.Value.Year.ToString();
                    }
                    if (radPeriod.Checked)
                    {
                        sql = "({PItems.Pdate} >= DateTime(" + dpFrom.Value.ToString("yyyy,MM,dd") + ")) and ({PItems.Pdate} <= DateTime(" + dpTo.Value.ToString("yyyy,MM,dd") + ")) and ({PItems.RNo} > 0) AND NOT {Families.fAdmin}";
                        rTitle = (chkShowAllCategories.Checked ? "All categories" : cCat.Text) + " List Income Summary" + Environment.NewLine + "For the period: " + dpFrom.Value.ToString("dd MMM yyyy") + " to " + dpTo.Value.ToString("dd MMM yyyy");
                    }
                    xRName = "PickList";
                    // Single quotes in the category name are doubled so the name stays inside the
                    // quoted literal; for example a'b becomes a''b.
                    if (!chkShowAllCategories.Checked)sql += " and ({Pitems.Cat} = '" + cCat.Text.Replace("'", "''") + "')";
                    MyCRV = new CrystalViewer(rMainDir + xRName + ".rpt", sql, rMainDB, rTitle, "rTitle", rTitle);
                    MyCRV.ShowDialog();
                    return;

                case "Financial Income (Categories)":
                    // Stops when Gen.Allowed rejects the current security level for 3.
                    if (!Gen.Allowed(MainForm.secLevel, 3, true)) return;
                    if (radMonth.Checked)
                    {
                        sql = "(month({PItems.Pdate}) = " + dpStatement.Value.Month + ") and (year({PItems.Pdate}) = " + dpStatement.Value.Year + ") and ({PItems.RNo} > 0)";
                        rTitle = "Financial income for: " + dpStatement.Value.ToString("MMM yyyy");
                    }
                    if (radYear.Checked)
                    {
                        sql = "(year({PItems.Pdate}) = " + dpStatement.Value.Year + ") and ({PItems.RNo} > 0)";
                        rTitle = "Financial income for: " + dpStatement.Value.Year.ToString();
                    }
                    if (radPeriod.Checked)
                    {
                        sql = "({PItems.Pdate} >= DateTime(" + dpFrom.Value.ToString("yyyy,MM,dd") + ")) and ({PItems.Pdate} <= DateTime(" + dpTo.Value.ToString("yyyy,MM,dd") + ")) and ({PItems.RNo} > 0)";
                        rTitle = "Financial income for period: " + dpFrom.Value.ToString("dd MMM yyyy") + " to " + dpTo.Value.ToString("dd MMM yyyy");
                    }
                    if (!chkIncludeAdminInIncome.Checked) sql += " AND NOT { Families.fAdmin}";
                    // This name already includes ".rpt", unlike "FinancialIncome" above, so it is
                    // joined without a suffix.
                    xRName = "Income_Category.rpt";

                    MyCRV = new CrystalViewer(rMainDir + xRName, sql, rMainDB, "", "rTitle", rTitle);
                    MyCRV.ShowDialog();
                    return;

                case "Financials Summary (Admin)":
                    if (!Gen.Allowed(MainForm.secLevel, 3, true)) return;
                    
                    if (radMonth.Checked)
                    {
                        // Only items with Method 'Due' that belong to admin families are selected,
                        // so the Include ADMIN box does not apply here.
                        sql = "(month({PItems.Pdate}) = " + dpStatement.Value.Month + ") and (year({PItems.Pdate}) = " + dpStatement.Value.Year + ") and ({PItems.Method} = 'Due') and ({Families.fAdmin} = True)";
                        rTitle = "Financial income for: " + dpStatement.Value.ToString("MMM yyyy");
                    }
                    if (radYear.Checked)
                    {
                        sql = "(year({PItems.Pdate}) = " + dpStatement.Value.Year + ") and ({PItems.Method} = 'Due') and ({Families.fAdmin} = True)";
                        rTitle = "Financial income for: " + dpStatement.Value.Year.ToString();
                    }
                    if (radPeriod.Checked)
                    {
                        sql = "({PItems.Pdate} >= DateTime(" + dpFrom.Value.ToString("yyyy,MM,dd") + ")) and ({PItems.Pdate} <= DateTime(" + dpTo.Value.ToString("yyyy,MM,dd") + ")) and ({PItems.Method} = 'Due') and ({Families.fAdmin} = True)";
                        rTitle = "Financial income for period: " + dpFrom.Value.ToString("dd MMM yyyy") + " to " + dpTo.Value.ToString("dd MMM yyyy");
                    }
                    xRName = "FinancialIncome";
                    MyCRV = new CrystalViewer(rMainDir + "Income_Admin.rpt", sql, rMainDB, "", "rTitle", rTitle);
                    MyCRV.ShowDialog();
                    return;



                case "No Profiles Linked":
                    MessageBox.Show("No report available. To view children with no links:" + MainForm.NewLine + "Goto the Children tab and select the view from the dropdown", "No Report");
                    return;
                // These three cases set the title, report name and an empty filter, then break to
                // the shared viewer after the switch.
                case "Class Detailed": rTitle = "Class Detailed List"; xRName = "ClassDetailed"; sql = ""; break;
                case "Class Name List": rTitle = "Class Names List"; xRName = "Class"; sql = ""; break;
                case "Profile Summary": rTitle = "Profile Summary"; xRName = "Profiles"; sql = ""; break;
                case "Disability List":
                    // Only children whose Disability field is not empty are listed.
                    sql = "{Children.Disability} <> ''";
                    MyCRV = new CrystalViewer(rMainDir + "Disabilities.rpt", sql, rMainDB, "Disibility List", "rTitle", rSN);
                    MyCRV.ShowDialog();
                    return;

                case "Financials Summary (All)":
                    if (!Gen.Allowed(MainForm.secLevel, 3, true)) return;
                    // A reload runs when the cache is not complete, and the second check catches a
                    // load that stopped early.
                    if (!FamilyTotalsOK)
                    {
                        LoadFamilies();
                        if (!FamilyTotalsOK)
                        {
                            MessageBox.Show("Data error: Family totals not calculated", "Check error");
                            return;
                        }
                    }
                    if (!Gen.Allowed(MainForm.secLevel, 2, true)) return;
                    // Selects families whose status column, written by LoadFamilies, is not empty,
                    // leaving out admin families.
                    MyCRV = new CrystalViewer(rMainDir + "FinancialReportStatus.rpt", "Length({Families.F2}) > 0 AND NOT {Families.fAdmin}", rMainDB, "Financial Summary (All)", "rTitle", "Family financial status", "rPREF", MainForm.xPref);
                    MyCRV.ShowDialog();
                    return;

                case "Financials Summary (Credit)":
                    if (!Gen.Allowed(MainForm.secLevel, 2, true)) return;
                    if (!FamilyTotalsOK)
                    {
                        LoadFamilies();
                        if (!FamilyTotalsOK)
                        {
                            MessageBox.Show("Data error: Family totals not calculated", "Check error");
                            return;
                        }
                    }
                    if (!Gen.Allowed(MainForm.secLevel, 2, true)) return;
                    // Same report file as the all-families summary, limited to the 'Credit'
                    // status.
                    MyCRV = new CrystalViewer(rMainDir + "FinancialReportStatus.rpt", "{Families.F2} = 'Credit' AND NOT {Families.fAdmin}", rMainDB, "Financial Summary (Credit)", "rTitle", "Credit Report", "rPREF", MainForm.xPref);
                    MyCRV.ShowDialog();
                    return;

                case "Financials Summary (Arrears)":
                    if (!Gen.Allowed(MainForm.secLevel, 2, true)) return;
                    // Arrears are built from the cached fStatus rows rather than from the stored
                    // status column.
                    printArrearsReport("debit");
                    return;

                case "Financials Summary (Arrears-Admin only)":
                    if (!Gen.Allowed(MainForm.secLevel, 2, true)) return;
                    if (!FamilyTotalsOK)
                    {
                        LoadFamilies();
                        if (!FamilyTotalsOK)
                        {
                            MessageBox.Show("Data error: Family totals not calculated", "Check error");
                            return;
                        }
                    }
                    if (!Gen.Allowed(MainForm.secLevel, 2, true)) return;
                    // Lists only admin families with 'Debit' status; the title carries today's
                    // date.
                    MyCRV = new CrystalViewer(rMainDir + "FinancialReportStatus.rpt", "{Families.F2} = 'Debit' AND {Families.FAdmin} = TRUE", rMainDB, "Financial Admin Summary (Arrears)", "rTitle", "ADMIN Arrear Report   [" + DateTime.Today.ToString("dd MMM yyyy"), "rPREF", MainForm.xPref);
                    MyCRV.ShowDialog();
                    return;

                case "Financials Summary (Cat/Family)":
                    if (!Gen.Allowed(MainForm.secLevel, 2, true)) return;

                    if (cCat.SelectedIndex == -1 && !chkShowAllCategories.Checked)
                    {
                        MessageBox.Show("Select category please", "Invalid selection");
                        return;
                    }
                    // The note prompt comes first; an empty answer adds no note filter.
                    s = MainForm.jInput("Filter on note?", "NOTES", "");
                    mySQL = "";
                    if (!chkShowAllCategories.Checked)
                    {
                        // With a category chosen, admin families are excluded as well. With All
                        // ticked and no note, the filter stays empty and every family is included.
                        mySQL = "{PItems.Cat} = '" + cCat.Text.Replace("'", "''") + "' AND NOT {Families.fAdmin}";
                    }
                    s1 = "Report data dated: " + DateTime.Today.ToString(" dd MMM yyyy");
                    s1 = MainForm.jInput("Report data declaration:", "SUMMARY REPORT", s1);
                    if (s != "")
                    {
                        string sNote = (s ?? "").Replace("'", "''");
                        // The * wildcards on both sides match the text anywhere in the note: "bus"
                        // matches any note containing "bus". When a category filter already
                        // exists, the two are joined with and.
                        if(mySQL=="")mySQL = "{Families.fNote} LIKE '*" + sNote + "*'";else mySQL += " and {Families.fNote} LIKE '*" + sNote + "*'";
                    }
                    // An empty declaration cancels the report, even though both prompts have
                    // already been answered.
                    if (s1 == "") return;
                    MyCRV = new CrystalViewer(rMainDir + "Summary.rpt", mySQL, rMainDB, "Financial Summary (Profiles)", "rTitle", s1);
                    MyCRV.ShowDialog();
                    return;

                case "Class List":
                    MyCRV = new CrystalViewer(rMainDir + "Classes.rpt", "", rMainDB, "Classes", "rTitle", rSN);
                    MyCRV.ShowDialog();
                    return;

                case "Families Detailed":
                    MyCRV = new CrystalViewer(rMainDir + "FamiliesDetailed.rpt", "", rMainDB, "Families Detailed", "rTitle", rSN, "rPREF", MainForm.xPref);
                    MyCRV.ShowDialog();
                    return;

                case "Special Notes":
                    MyCRV = new CrystalViewer(rMainDir + "Special.rpt", "{Children.Special}", rMainDB, "Children Special Notes", "rTitle", "Special Notes");
                    MyCRV.ShowDialog();
                    return;

                case "Receipt":
                    s = MainForm.jInput("Receipt number to print:", "PRINT RECEIPT", "1");
                    // Reuses the i declared in the Statement case, which is in scope across the
                    // whole switch; numbers below 1 cancel.
                    i = Gen.StrInt(s);
                    if (i < 1) return;
                    sql = "{PItems.RNo} = " + i.ToString();
                    s = "Receipt - " + s;
                    MyCRV = new CrystalViewer(rMainDir + "Receipt.rpt", sql, rMainDB, s, "rTitle", s);
                    MyCRV.ShowDialog();
                    return;


                case "Receipts List":
                    // Month filters on month and year; any other choice, Period included, filters
                    // on the year of dpStatement only.
                    if (radMonth.Checked)
                        sql = "(month({PItems.Pdate}) = " + dpStatement.Value.Month + ") and (year({PItems.Pdate}) = " + dpStatement.Value.Year + ") and ({PItems.RNo} > 0)";
                    else
                        sql = "(year({PItems.Pdate}) = " + dpStatement.Value.Year + ") and ({PItems.RNo} > 0)";
                    MyCRV = new CrystalViewer(rMainDir + "Receipts.rpt", sql, rMainDB, "Receipts List", "rTitle", rSN + " - Receipts Report");
                    MyCRV.ShowDialog();
                    return;

                case "Register per class":
                    frmRegister myF = new frmRegister(rMainDir, rMainDB);
                    myF.ShowDialog();
                    return;

                case "Teachers":
                    MyCRV = new CrystalViewer(rMainDir + "TeachersBirthdays.rpt", "", rMainDB, "Teachers Report", "rTitle", "Teachers at " + rSN);
                    MyCRV.ShowDialog();
                    return;

                case "Menu":
                    // Only weeks 1 to 4 are accepted, and the typed text is passed on as the rWeek
                    // value.
                    s = MainForm.jInput("Week to print?", "WEEK 1 to 4", "1");
                    if (Gen.StrInt(s) < 1 || Gen.StrInt(s) > 4) return;
                    s1 = MainForm.jInput("Report title?", "TITLE", rSN + " weekly menu");
                    if (s1 == "") return;
                    // Page 1
                    MyCRV = new CrystalViewer(rMainDir + "Menu.rpt", "{SchoolDetails.ID} = 1", rMainDB, "Weekly Menu", "rTitle", s1, "rWeek", s);

                    MyCRV.ShowDialog();
                    return;
                case "Inventory":
                    MyCRV = new CrystalViewer(rMainDir + "Inventory.rpt", "", rMainDB, "Inventory", "rTitle", rSN + " Inventory List");
                    MyCRV.ShowDialog();
                    return;

                case "Waiting List":
                    // Filters on the entry date, with the same rule as the receipts list: Month or
                    // otherwise the whole year.
                    if (radMonth.Checked)
                        sql = "month({WaitingList.dEntry}) = " + dpStatement.Value.Month + " and year({WaitingList.dEntry}) = " + dpStatement.Value.Year;
                    else
                        sql = "year({WaitingList.dEntry}) = " + dpStatement.Value.Year;

                    MyCRV = new CrystalViewer(rMainDir + "Waiting.rpt", sql, rMainDB, "Waiting List", "rTitle", rSN + " Waiting List");
                    MyCRV.ShowDialog();
                    return;


                default:
                    MessageBox.Show("No report available in this version");
                    return;
            }
            // Used only by the cases that break, with no name/value strings after the title.
            MyCRV = new CrystalViewer(rMainDir + xRName + ".rpt", sql, rMainDB, rTitle);
            MyCRV.ShowDialog();
        }

        private void cReports_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Everything is hidden first; each following block then shows what its report reads.
            // The blocks are separate ifs, so one report can turn on several panels.
            pDate.Visible = false;
            pCategories.Visible = false;
            pStatements.Visible = false;
            chkIncludeAdminInIncome.Visible = false;

            if ((cReports.Text == "Financials Summary (Admin)") ||
                (cReports.Text == "Financial Income (Summary)") ||
                (cReports.Text == "Receipts List") ||
                (cReports.Text == "Waiting List"))
            {
                pDate.Visible = true;
            }

            if ((cReports.Text == "Financial Income (Summary)") ||
                (cReports.Text == "Financial Income (Categories)"))
            {
                pDate.Visible = true;
                chkIncludeAdminInIncome.Visible = true;
            }
            if (cReports.Text == "Statement Per Month")
            {
                pDate.Visible = true;
            }
            if (cReports.Text == "Financials Summary (Counts)")
            {
                pDate.Visible = true;
                // The counts grid supports a single month, so that option is preselected.
                radMonth.Checked = true;
            }

            if (cReports.Text == "Financials Summary (Cat/Family)")
            {
                pCategories.Visible = true;
            }
            if (cReports.Text == "Pick List")
            {
                pCategories.Visible = true;
                pDate.Visible = true;
                cReports.Visible = true;
            }
        }
        // ================  Off main Reports =============
        private void btnPreviewProfile_Click(object sender, EventArgs e)
        {
            if (cProfiles.SelectedItem.ToString() == "<< Select Profile to Preview >>") return;
            string S = ((itemData)(cProfiles.SelectedItem))._itemString;
            // Filters the profile report on the selected ID and puts the item's text in the title.
            MyCRV = new CrystalViewer(rMainDir + "Profiles.rpt", "{Profiles.ID} = " + S, rMainDB, "Profiles", "rTitle", "PROFILE LIST: " + ((itemData)(cProfiles.SelectedItem))._item.ToString());
            MyCRV.ShowDialog();
        }


        // ========" Department
        private void btnPreviewDepartment_Click(object sender, EventArgs e)
        {
            // The placeholder text contains "<<", so this stops on it; the -1 branch covers an
            // empty selection.
            if (cClass.Text.IndexOf("<<") >= 0) return;
            if (cClass.SelectedIndex == -1)
            {
                MessageBox.Show("Select class to preview", "Invalid selection");
            }
            else
            {
                // Selects the children whose CID matches the chosen class's ID.
                string S = "{Children.CID} = " + ((itemData)(cClass.SelectedItem))._itemString;
                MyCRV = new CrystalViewer(rMainDir + "Department.rpt", S, rMainDB, "Department Summary");
                MyCRV.ShowDialog();
            }

        }

        /// <summary>
        /// Works in passes: clear the stored flags, read every family into fStatus, total each
        /// family's PItems into a balance and status, find the oldest child, then write each row
        /// back. That is two queries and one update per family.
        /// </summary>
        private void LoadFamilies()
        {
            // Clear the flags
            string sql = "Update Families set F1 = '', F2 = '', F3 = ''";
            // A non-empty result is shown as an error and ends the method before FamilyTotalsOK is
            // reset, so the flag keeps its earlier value.
            string r = DB.DBExec(sql);
            if (r != "")
            {
                MessageBox.Show(r + MainForm.NewLine + "Error while clearing Families flags", "Error");
                return;
            }

            sql = "Select count(*) as jcount from families";
            if (j_dr != null) j_dr.Close();
            j_dr = DB.DBView(sql);
            // The cache has room for the family count, never fewer than 1500 rows: 1200 families
            // give 1500 rows, and 2000 families give 2000.
            if (j_dr.Read()) fStatus = new string[Math.Max(1500, Gen.StrInt(j_dr["jcount"].ToString())), 7];
            sql = "Select families.id as myID, fname, rp1, rp1_cell from families";
            if (j_dr != null) j_dr.Close();
            j_dr = DB.DBView(sql);
            int i = 0;
            int j = -1;
            int maxrow = 0;
            // Cleared before loading, so every later early return leaves the reports treating the
            // totals as not ready.
            FamilyTotalsOK = false;
            while (j_dr.Read())
            {
                j++;
                maxrow++;
                fStatus[j, 0] = j_dr["myID"].ToString();
                fStatus[j, 1] = "0";    // Balance
                fStatus[j, 2] = "";     // Flags
                fStatus[j, 6] = j_dr["fname"].ToString();
                fStatus[j, 4] = j_dr["rp1"].ToString();
                fStatus[j, 5] = j_dr["rp1_cell"].ToString();
            }
            maxrow = j + 1;
            iFamilies = maxrow;

            // Calculate family balances
            decimal jSum;
            try
            {
                for (i = 0; i < maxrow; i++)
                {
                    jSum = 0;
                    // The family ID read from the table goes directly into the query.
                    sql = "Select sum(amount) as jsum from PItems where FID = " + fStatus[i, 0];
                    if (j_dr != null) j_dr.Close();
                    j_dr = DB.DBView(sql);
                    if (j_dr.Read()) jSum = Gen.StrDecimal(j_dr["jsum"].ToString());
                    fStatus[i, 1] = jSum.ToString("0.00");
                    // A negative sum is Credit, a sum above 0.01 is Debit, and everything else is
                    // Clean: -0.005 is Credit, while 0.01 and 0.005 are both Clean.
                    if (jSum < 0) fStatus[i, 2] = "Credit";
                    else
                        if (jSum > 0.01m) fStatus[i, 2] = "Debit";
                        else fStatus[i, 2] = "Clean";
                }
            }
            catch (Exception e)
            {
                // After a failure the remaining rows keep balance "0" and an empty status, and the
                // method goes on to the child and update passes.
                MessageBox.Show("Error on number " + i.ToString() + " of " + j.ToString() + MainForm.NewLine + e.Message, "Data error");
            }

            // Find oldest child name and class
            j = 0;
            while (j < maxrow)
            {
                // Ascending birthday puts the oldest child first.
                sql = "Select CName, Class from Children where FID = " + fStatus[j, 0] + " order by Birthday asc";
                if (j_dr != null) j_dr.Close();
                j_dr = DB.DBView(sql);
                bool flag = false; string xCN = "";
                string xClass;
                while (j_dr.Read())
                {
                    if (!flag)
                    {
                        xClass = j_dr["Class"].ToString().ToUpper();
                        // Upper-casing makes "Left" and "left" match too. The first child whose
                        // class does not contain LEFT is taken, and the remaining rows are read
                        // without changing the result.
                        if (xClass.IndexOf("LEFT") == -1)
                        {
                            xCN = j_dr["CName"].ToString() + " (Class: " + j_dr["Class"].ToString() + ")"; flag = true;
                        }
                    }
                }
                // Families with no qualifying child get this text.
                if (xCN == "") xCN = " ( No child )";
                // The child text is cut to its first 50 characters.
                if (xCN.Length > 50) xCN = xCN.Substring(0, 50);
                fStatus[j, 3] = xCN;
                j++;
            }

            // Update balances and flags in DB
            j = 0;
            for (i = 0; i < maxrow; i++)
            {
                // Only the child text needs its quotes doubled; the balance and status are
                // produced by the code above.
                sql = "Update Families set F1 = '" + fStatus[i, 1] + "', F2 = '" + fStatus[i, 2] + "', F3 = '" + fStatus[i, 3].Replace("'", "''") + "' Where ID = " + fStatus[i, 0];
                r = DB.DBExec(sql);
                if (r != "")
                {
                    MessageBox.Show(r + MainForm.NewLine + "Error while updating Family account: " + fStatus[i, 0] + " Continue?", "Data Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // Returning here leaves FamilyTotalsOK false, so the next status report calls
                    // LoadFamilies again.
                    return;
                }
            }
            FamilyTotalsOK = true;
        }

        private void frmReporting_Activated(object sender, EventArgs e)
        {

        }
        private Boolean SeekFamily(string sID)
        {
            bool bFound = false;
            // Scans the first 1000 cache rows in order for an exact ID match; null rows past
            // iFamilies never equal a non-null ID.
            for (int i = 0; i < 1000; i++)
                if (fStatus[i, 0] == sID)
                {
                    bFound = true;
                    break;
                }
            return bFound;
        }
        private void CheckArray()
        {
            // Counts every family row, shows a message for each ID that SeekFamily cannot find,
            // then shows the total.
            int c = 0;
            string sql = "Select * from families";
            if (j_dr != null) j_dr.Close();
            j_dr = DB.DBView(sql);
            while (j_dr.Read())
            {
                c++;
                if (!SeekFamily(j_dr["ID"].ToString()))
                    MessageBox.Show("Not found: " + j_dr["ID"].ToString() + " " + j_dr["FNAme"].ToString());
            }
            MessageBox.Show("Finish checking all families = " + c.ToString());
        }

        private void btnOpenGridInExcel_Click(object sender, EventArgs e)
        {
            // Exports the counts grid, using the heading text as its title.
            Gen.OpenInExcel(gCounts,true, lblCountHeading.Text);
        }

        private void gCounts_Click(object sender, EventArgs e)
        {
            // Clicking the grid closes the counts panel.
            pCounts.Visible = false;
        }

        private void btnPreviewProfileSummary_Click(object sender, EventArgs e)
        {
            // Uses the same placeholder check as btnPreviewProfile_Click, then asks for the
            // security level before prompting.
            if (cProfiles.SelectedItem.ToString() == "<< Select Profile to Preview >>") return;
            string selD = ((itemData)(cProfiles.SelectedItem))._itemString;
            string sel = ((itemData)(cProfiles.SelectedItem))._item.ToString();


            if (!Gen.Allowed(MainForm.secLevel, 2, true)) return;
            string s1 = "Report data dated: " + DateTime.Today.ToString(" dd MMM yyyy");
            s1 = MainForm.jInput("Report data declaration:", "SUMMARY REPORT", s1);
            // An empty declaration cancels; otherwise the summary report opens with no filter.
            if (s1 == "") return;
            mySQL = "{PItems.";
            MyCRV = new CrystalViewer(rMainDir + "Summary.rpt", "", rMainDB, "Financial Summary (Profiles)", "rTitle", s1);
            MyCRV.ShowDialog();
        }

        private void frmReporting_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Saves the statement format so the next opening of the form selects the same radio
            // button.
            if (radStatementPerDate.Checked) MainForm.xPageFormat = "Not Grouped"; else MainForm.xPageFormat = "Grouped";

        }
}
}
