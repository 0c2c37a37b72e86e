/*
 * Event handlers on the main form for the families, classes and children grids and for optional
 * add-on modules. The stock and subjects handlers first drop a set of tables, then create any that
 * are missing through DB.DBTableOK and DB.DBExec, and finally reveal the module's button.
 * DB.DBExec returns an empty string on success and message text otherwise. The grid handlers share
 * the form's MySQL string and the j_dr reader: selecting a family reloads its children with
 * FillChildren and its balance from PITEMS, and double-clicking a note or email cell writes
 * straight to Families and logs the change. Other handlers open child forms, change font names
 * held in jLocal, or run bulk updates on Families.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using ncSystem;
using System.IO.Compression;
using MailBee.ImapMail;
using MailBee;
using System.Net.Mail;
using RestSharp;
using System.Diagnostics;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Serialization;

namespace WelleTia
{
    public partial class MainForm : Form
    {
        //flags

        private void btnCreateStockSystem_Click(object sender, EventArgs e)
        {
            // Security levels below 4 get a message and return before the confirmation, so no
            // table is touched.
            if (secLevel < 4)
            {
                MessageBox.Show("Please contact GALVOLIO to implment the Stock system. Cost per month range from R600pm", "NOT ALLOWED");
                return;
            }
            // The confirmation comes before any drop; answering No leaves every table as it is.
            if (MessageBox.Show("Sure to delete all previous STOCK data???", "DELETE-THEN CREATE", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;
            //Drop tables with same names
            string xx = "Stock";
            // A drop runs only when DB.DBTableOK reports the table. A non-empty DBExec result ends
            // the whole build at that point, and any tables dropped before it stay dropped.
            if (DB.DBTableOK(xx))
            {
                MySQL = "Drop table " + xx;
                MySQL = DB.DBExec(MySQL);
                if (MySQL != "")
                {
                    MessageBox.Show("Cannot drop " + xx + " table?", "DB ERROR");
                    return;
                }
            }
            // The drop list covers Stock, Suppliers, Orders, M_Out and M_In; CN and BackOrders are
            // not in it.
            xx = "Suppliers";
            if (DB.DBTableOK(xx))
            {
                MySQL = "Drop table " + xx;
                MySQL = DB.DBExec(MySQL);
                if (MySQL != "")
                {
                    MessageBox.Show("Cannot drop " + xx + " table?", "DB ERROR");
                    return;
                }
            }
            xx = "Orders";
            if (DB.DBTableOK(xx))
            {
                MySQL = "Drop table " + xx;
                MySQL = DB.DBExec(MySQL);
                if (MySQL != "")
                {
                    MessageBox.Show("Cannot drop " + xx + " table?", "DB ERROR");
                    return;
                }
            }
            xx = "M_Out";
            if (DB.DBTableOK(xx))
            {
                MySQL = "Drop table " + xx;
                MySQL = DB.DBExec(MySQL);
                if (MySQL != "")
                {
                    MessageBox.Show("Cannot drop " + xx + " table?", "DB ERROR");
                    return;
                }
            }
            xx = "M_In";
            if (DB.DBTableOK(xx))
            {
                MySQL = "Drop table " + xx;
                MySQL = DB.DBExec(MySQL);
                if (MySQL != "")
                {
                    MessageBox.Show("Cannot drop " + xx + " table?", "DB ERROR");
                    return;
                }
            }
            // The shared j_dr reader, which other handlers reuse for queries, is closed and set to
            // null before the CREATE statements run.
            if (j_dr != null) j_dr.Close();
            j_dr = null;
            //'Stock` table does not exist?
            xx = "STOCK";
            // Because Stock was just dropped, this check normally finds no table and the create
            // runs. If the table still exists, both the create and its index are skipped.
            if (!DB.DBTableOK(xx))
            {
                // The DDL uses Jet/Access types (AUTOINCREMENT, CURRENCY, YESNO, SINGLE), so the
                // statements depend on that database engine.
                MySQL = "CREATE TABLE " + xx + " ([ID] AUTOINCREMENT NOT NULL PRIMARY KEY, [sDesc]  VARCHAR (40), [Stock]  INTEGER,[sMin] INTEGER, [Cost] CURRENCY, [Retail]  CURRENCY, [sCat] VARCHAR (20), [sBin] VARCHAR (20), lSupplier VARCHAR (30), [PNUM] VARCHAR (20), [sNotes] VARCHAR (255), [Markup] SINGLE)";
                MySQL = DB.DBExec(MySQL);
                if (MySQL != "")
                {
                    // This message and the BackOrders one append the DBExec text; the other create
                    // failures show only the table name.
                    MessageBox.Show(xx + " - Cannot create table?" + Environment.NewLine + MySQL, "DB ERROR");
                    return;
                }
                // The unique index on PNUM stops two stock rows from sharing a part number, so a
                // later insert with an existing PNUM fails in DBExec.
                MySQL = "CREATE UNIQUE INDEX idx_partnumber ON stock (pnum)";
                MySQL = DB.DBExec(MySQL);
                if (MySQL != "")
                {
                    MessageBox.Show(xx + " - Cannot create index?", "DB ERROR");
                    return;
                }
            }
            //SUPPPLIERS table does not exist?
            xx = "SUPPLIERS";
            if (!DB.DBTableOK(xx))
            {
                MySQL = "CREATE TABLE " + xx + " ([ID] AUTOINCREMENT NOT NULL PRIMARY KEY, [sName]  VARCHAR (30), [Tel]  VARCHAR (15), [Fax]  VARCHAR (15), [Address]  VARCHAR (100), [Contact]  VARCHAR (20), [Markup]  SINGLE, [Cell]  VARCHAR (15), [Account] VARCHAR (15), [Email] VARCHAR (50), [sNotes] TEXT)";
                MySQL = DB.DBExec(MySQL);
                if (MySQL != "")
                {
                    MessageBox.Show(xx + " - Cannot create table?", "DB ERROR");
                    return;
                }
                // The unique index on sName means two suppliers cannot share the same name.
                MySQL = "CREATE UNIQUE INDEX idx_supplier ON suppliers (sname)";
                MySQL = DB.DBExec(MySQL);
                if (MySQL != "")
                {
                    MessageBox.Show(xx + " - Cannot create index?", "DB ERROR");
                    return;
                }
            }
            //ORDERS table does not exist?
            xx = "ORDERS";
            if (!DB.DBTableOK(xx))
            {
                MySQL = "CREATE TABLE " + xx + " ([ID] AUTOINCREMENT NOT NULL PRIMARY KEY, [oDate]  DATETIME, [FID]  INTEGER, [Family] VARCHAR(50), [Paid]  YESNO, [pDate]  DATETIME, [RNo]  VARCHAR(20), [Client]  VARCHAR (30), [oTotal]  CURRENCY, [Collected]  YESNO, [cDate]  DATETIME)";
                MySQL = DB.DBExec(MySQL);
                if (MySQL != "")
                {
                    MessageBox.Show(xx + " - Cannot create table?", "DB ERROR");
                    return;
                }
            }
            // CN is not dropped above, so an existing CN table keeps its rows and this create is
            // skipped.
            xx = "CN";
            if (!DB.DBTableOK(xx))
            {
                MySQL = "CREATE TABLE " + xx + " ([ID] AUTOINCREMENT NOT NULL PRIMARY KEY, [cnDate]  DATETIME, [FID]  INTEGER, [OID]  INTEGER, [cnReason] VARCHAR(50))";
                MySQL = DB.DBExec(MySQL);
                if (MySQL != "")
                {
                    MessageBox.Show(xx + " - Cannot create table?", "DB ERROR");
                    return;
                }
            }

            //M_OUT
            xx = "M_OUT";
            if (!DB.DBTableOK(xx))
            {
                // M_OUT rows carry OID and CNID columns next to the part fields copied from STOCK
                // (PNUM, sDesc, Cost, Retail, sCat).
                MySQL = "CREATE TABLE " + xx + " ([ID] AUTOINCREMENT NOT NULL PRIMARY KEY, [OID]  INTEGER, [PNUM]  VARCHAR (20), [sDesc]  VARCHAR (40), [QTY]  INTEGER, [Cost]  CURRENCY, [Retail]  CURRENCY, [sCat]  VARCHAR (20), [mDate]  DATETIME, [CNID]  INTEGER)";
                MySQL = DB.DBExec(MySQL);
                if (MySQL != "")
                {
                    MessageBox.Show(xx + " - Cannot create table?", "DB ERROR");
                    return;
                }
            }
            //M_IN
            xx = "M_IN";
            if (!DB.DBTableOK(xx))
            {
                // M_IN mirrors M_OUT but carries Invoice and SID instead of OID and CNID.
                MySQL = "CREATE TABLE " + xx + " ([ID] AUTOINCREMENT NOT NULL PRIMARY KEY, [Invoice]  VARCHAR (15), [PNUM]  VARCHAR (20), [sDesc]  VARCHAR (40), [QTY]  INTEGER, [Cost]  CURRENCY, [Retail]  CURRENCY, [sCat]  VARCHAR (20), [mDate]  DATETIME, [SID]  INTEGER)";
                MySQL = DB.DBExec(MySQL);
                if (MySQL != "")
                {
                    MessageBox.Show(xx + " - Cannot create table?", "DB ERROR");
                    return;
                }
            }
            //BackOrders
            xx = "BackOrders";
            // BackOrders is also missing from the drop list, so an existing table is left
            // untouched and this create is skipped.
            if (!DB.DBTableOK(xx))
            {
                MySQL = "CREATE TABLE " + xx + " ([ID] AUTOINCREMENT NOT NULL PRIMARY KEY, [FID]  INTEGER, [boDate]  DATETIME, [boComp]  YESNO, [boCompDate] DATETIME, [Comment]  VARCHAR (250), [PNUM] VARCHAR (20), [QTY] INTEGER, [sDesc]  VARCHAR (40), [sCat] VARCHAR (20), [Family]  VARCHAR (50), [callName]  VARCHAR (20), [Cell]  VARCHAR (10))";
                MySQL = DB.DBExec(MySQL);
                if (MySQL != "")
                {
                    MessageBox.Show(xx + " - Cannot create table?" + Environment.NewLine + MySQL, "DB ERROR");
                    return;
                }
            }
            // StockPRO and the button swap are reached only after every step succeeds; any early
            // return leaves them unchanged even though some tables were already altered.
            MessageBox.Show("All tables created", "SUCCESS");
            StockPRO = true;
            btnStockSystem.Visible = true;
            btnCreateStockSystem.Visible = false;

        }

        /// <summary>
        /// Setting Handled to true makes the DataGridView use SortResult instead of its own
        /// comparison. This grid and gChildrenAll share myCompare, which picks the rule by column
        /// index, so both grids must keep the decimal value in column 5 and the date in column 4.
        /// </summary>
        private void gClassChildren_SortCompare(object sender, DataGridViewSortCompareEventArgs e)
        {
            e.Handled = true;
            e.SortResult = myCompare(e.Column.Index, e.CellValue1, e.CellValue2);
        }
        /// <summary>
        /// Returns -1, 0 or 1 in the sort-compare convention: column 5 compares as decimals, column
        /// 4 as dates, and every other column as text.
        /// </summary>
        int myCompare(int iCol, object o1, object o2)
        {
            if (iCol == 5)
            {
                //Decimal
                decimal d1 = Gen.StrDecimal(o1.ToString());
                // Numeric comparison fixes text order: "12.50" against "9.75" gives 12.50 > 9.75
                // and returns 1, whereas a string comparison would put "12.50" first.
                decimal d2 = Gen.StrDecimal(o2.ToString());
                if (d1 < d2) return (-1);
                else if (d1 > d2) return (1);
                else return (0);
            }
            else if (iCol == 4)
            {
                //Date
                DateTime date1, date2;
                // The TryParse results are not checked. A cell that fails to parse leaves its date
                // at DateTime.MinValue, so blank or unreadable cells sort before every real date.
                bool ok = DateTime.TryParse(o1.ToString(), out date1);
                ok = DateTime.TryParse(o2.ToString(), out date2);
                if (date1 < date2) return (-1);
                else if (date1 > date2) return (1); ;
                return (0);
            }
            else
            {
                //Strings
                int iCompare = string.Compare(o1.ToString(), o2.ToString());
                return (iCompare);
            }
        }

        /// <summary>
        /// Uses the same column-index rules as gClassChildren, so gChildrenAll needs the same
        /// column layout.
        /// </summary>
        private void gChildrenAll_SortCompare(object sender, DataGridViewSortCompareEventArgs e)
        {
            e.Handled = true;
            e.SortResult = myCompare(e.Column.Index, e.CellValue1, e.CellValue2);
        }

        private void gFamilies_CellDoubleClick_1(object sender, DataGridViewCellEventArgs e)
        {
            // A copied database (copyDB) blocks both inline edits and FamilyEdit.
            if (copyDB)
            {
                MessageBox.Show("No changes allowed on a copied database", "Not allowed");
                return;
            }
            //Variables
            int index = e.ColumnIndex;
            int i = e.RowIndex;
            // Clicks on the header row (RowIndex -1) are ignored. Column 0 holds the family ID,
            // and IDs below 1 stop here before any edit.
            if (i == -1) return;
            string s = gFamilies[0, i].Value.ToString();
            if (Gen.StrInt(s) < 1) return;
            // Column 6 edits the note and column 7 edits the email address; a double-click on any
            // other column opens FamilyEdit with the ID from column 0.
            if (index == 6)
            {
                //Note field
                string thisNote = gFamilies[6, i].Value.ToString();
                string thisNote2 = jInput("Edit note", "EDIT NOTE", thisNote);
                // An empty reply is treated as a cancel, as is an unchanged one, so nothing is
                // written and the note stays as it was.
                if (thisNote2 == "" || thisNote2 == thisNote) return;
                string fid = gFamilies[0, i].Value.ToString();
                // Notes are cut to 50 characters, so a 60-character entry keeps its first 50. The
                // grid shows this cut text, while the SQL and the log get the result of
                // Gen.jRepIC.
                if (thisNote2.Length > 50) thisNote2 = thisNote2.Substring(0, 50);
                thisNote = Gen.jRepIC(thisNote2);
                MySQL = "Update Families set fNote = '" + thisNote + "' where ID = " + fid;
                MySQL = DB.DBExec(MySQL);
                if (MySQL == "")
                {
                    gFamilies[6, i].Value = thisNote2;
                    // The log's new-value argument is "Note: " followed by the processed text, and
                    // its old-value argument is empty.
                    DB.addUserLog(gFamilies[0, i].Value.ToString(), xUser, "change note", "0", "0", "", "Note: " + thisNote);
                }
                else MessageBox.Show(MySQL, "DATA ERROR");
            }
            else if (index == 7)
            {
                //email RO1 address
                string thisEmail = gFamilies[7, i].Value.ToString();
                string thisEmail2 = jInput("Edit email address", "EDIT EMAIL", thisEmail);
                if (thisEmail2 == "" || thisEmail2 == thisEmail) return;
                // The only check is that an "@" and a "." are present somewhere: "me@site" is
                // rejected, while "a.b@c" passes.
                if (thisEmail2.IndexOf("@") == -1 || thisEmail2.IndexOf(".") == -1)
                {
                    MessageBox.Show("Email address incorrect: me@someplace.co.za", "Invalid email address");
                }
                else
                {
                    // Addresses over 150 characters are warned about, then cut to 150 and saved
                    // anyway.
                    if (thisEmail2.Length > 150)
                    {
                        MessageBox.Show("Email address longer than 150 chars. Address limited to 150 chars", "Address too long");
                        thisEmail2 = thisEmail2.Substring(0, 150);
                    }
                    //we have an email - replace - user action
                    string idx = gFamilies[0, i].Value.ToString();
                    MySQL = "Update Families set RP1_eMail = '" + thisEmail2.Replace("'", "''") + "' where ID = " + idx;
                    MySQL = DB.DBExec(MySQL);
                    if (MySQL == "")
                    {
                        // The log call reads the old address from the grid cell before the next
                        // line overwrites it. Swapping these two lines would log the new address
                        // as both old and new.
                        DB.addUserLog(gFamilies[0, i].Value.ToString(), xUser, "change email", "0", "0", gFamilies[7, i].Value.ToString(), thisEmail2);
                        gFamilies[7, i].Value = thisEmail2;
                    }
                    else MessageBox.Show(MySQL, "DATA ERROR");
                }
            }
            else FamilyEdit(s);
        }

        /// <summary>
        /// A right-click selects the row under the pointer, loads that family's children into
        /// gChildren, then opens popFamily. HitTest uses grid-relative e.X/e.Y, while the menu is
        /// placed at the screen position from Control.MousePosition.
        /// </summary>
        private void gFamilies_MouseClick_1(object sender, MouseEventArgs e)
        {
            if (gFamilies.RowCount == 0) return;
            DataGridView.HitTestInfo hit = gFamilies.HitTest(e.X, e.Y);
            // Clicks on the header row or on empty space below the rows give RowIndex -1 and are
            // ignored.
            if (hit.RowIndex == -1) return;
            if (e.Button == MouseButtons.Right)
            {
                gFamilies.Rows[hit.RowIndex].Selected = true;
                string s = gFamilies.SelectedRows[0].Cells[0].Value.ToString();
                if (s == "") return;
                FillChildren("Select * from children inner join families on families.id = children.fid where fid = " + s + " order by birthday", gChildren);
                Point l = new Point(Control.MousePosition.X, Control.MousePosition.Y);
                popFamily.Show(l);
            }
        }

        private void gFamilies_SelectionChanged_1(object sender, EventArgs e)
        {
            // formLoaded keeps selection changes that fire while the grid is filled during startup
            // from running queries.
            if (!formLoaded) return;
            try
            {
                if (!(gFamilies.SelectedRows.Count < 1))
                {
                   // Convert.ToString turns a null cell into an empty string, which the next line
                   // treats as "no family".
                   string s = Convert.ToString(gFamilies.SelectedRows[0].Cells[0].Value);
                   if (s == "") return;
                   // gChildren is refilled first, and loadChildrenProfiles and loadBalance run
                   // after it for the same family ID.
                   FillChildren("Select * from children inner join families on families.id = children.fid where fid = " + s + " order by birthday", gChildren);
                   loadChildrenProfiles();
                   loadBalance(s);
                }
            }
            catch (Exception ex)
            {
                // Any exception from the three loads is shown as a message and swallowed, so the
                // selection change itself still completes.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Sums PITEMS.amount for the family and shows it in txtBalance to two decimals. For
        /// example, 150.5 becomes "150.50" on orange, while zero or a negative total shows on light
        /// green.
        /// </summary>
        void loadBalance(string lFID)
        {
            decimal bal;
            bal = 0;
            MySQL = "Select sum(amount) as mysum from PITEMS where FID = " + lFID;
            // Any reader left open on the shared j_dr is closed before it is replaced.
            if (j_dr != null) j_dr.Close();
            j_dr = DB.DBView(MySQL);
            // The aggregate query yields one row, so Read normally succeeds; if it returns no row,
            // bal stays at 0.
            if (j_dr.Read())
            {
                bal = Gen.StrDecimal(j_dr["mysum"].ToString());
            }
            txtBalance.Text = bal.ToString("0.00");
            if (bal > 0) txtBalance.BackColor = Color.Orange;
            else txtBalance.BackColor = Color.LightGreen;
        }

        /// <summary>
        /// Shows the result of composite formatting: placeholders {0} and {1} take "TWO" and
        /// "THREE", giving "ONE-TWO-and what else...THREE".
        /// </summary>
        private void testStringformatToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string one = @"ONE-{0}-and what else...{1}";
            string two = "TWO";
            string three = "THREE";
            string ss = string.Format(one, two, three);
            MessageBox.Show(ss);
        }

        /// <summary>
        /// Opens the same modal reminders dialog as btnReminders_Click.
        /// </summary>
        private void remindersToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmReminders fr = new frmReminders();
            fr.ShowDialog();
        }

        private void btnCancelCreate_Click(object sender, EventArgs e)
        {
            // Only hides the pReminders panel; nothing is written.
            pReminders.Visible = false;
        }

        private void viewManualOnLineToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string website = "https://www.galvolio.example/galvolio/WelleTia User Manual.pdf";
            // Where no browser is installed, the address is shown instead.
            try { Process.Start(website); }
            catch (System.ComponentModel.Win32Exception) { MessageBox.Show(website, "View Manual"); }
        }

        private void createSubjectsSystemToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Uses the same security-level gate and confirm-then-drop pattern as the stock build.
            if (secLevel < 4)
            {
                MessageBox.Show("Please contact GALVOLIO to implment the Subjects system. Cost per month range from R600pm", "NOT ALLOWED");
                return;
            }
            if (MessageBox.Show("Sure to delete all previous SUBJECTS data???", "DELETE-THEN CREATE", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;
            //Drop tables with same names
            string xx = "Grades";
            if (DB.DBTableOK(xx))
            {
                MySQL = "Drop table " + xx;
                MySQL = DB.DBExec(MySQL);
                if (MySQL != "")
                {
                    MessageBox.Show("Cannot drop " + xx + " table?", "DB ERROR");
                    return;
                }
            }
            xx = "dSubjects";
            if (DB.DBTableOK(xx))
            {
                MySQL = "Drop table " + xx;
                MySQL = DB.DBExec(MySQL);
                if (MySQL != "")
                {
                    MessageBox.Show("Cannot drop " + xx + " table?", "DB ERROR");
                    return;
                }
            }
            xx = "Subjects";
            if (DB.DBTableOK(xx))
            {
                MySQL = "Drop table " + xx;
                MySQL = DB.DBExec(MySQL);
                if (MySQL != "")
                {
                    MessageBox.Show("Cannot drop " + xx + " table?", "DB ERROR");
                    return;
                }
            }
            // The shared reader is closed and cleared here too, before any CREATE statement runs.
            if (j_dr != null) j_dr.Close();
            j_dr = null;
            xx = "Grades";
            if (!DB.DBTableOK(xx))
            {
                // gLevel is a BYTE (0–255), and the unique index on gTitle below keeps grade
                // titles distinct.
                MySQL = "CREATE TABLE " + xx + " ([ID] AUTOINCREMENT NOT NULL PRIMARY KEY, [gTitle]  VARCHAR (30), [gLevel]  BYTE,[gNotes] VARCHAR (250), [Periods] INTEGER, [F1] VARCHAR (20), [F2] VARCHAR (50), [F3] INTEGER)";
                MySQL = DB.DBExec(MySQL);
                if (MySQL != "")
                {
                    MessageBox.Show(xx + " - Cannot create table?" + Environment.NewLine + MySQL, "DB ERROR");
                    return;
                }
                MySQL = "CREATE UNIQUE INDEX idx_gradetitle ON grades (gtitle)";
                MySQL = DB.DBExec(MySQL);
                if (MySQL != "")
                {
                    MessageBox.Show(xx + " - Cannot create index?", "DB ERROR");
                    return;
                }
            }
            //generic subject table
            xx = "dSubjects";
            if (!DB.DBTableOK(xx))
            {
                // dSubjects holds one row per generic subject, linked by GID and gTitle, with
                // twenty each of P, MDP and MDY byte columns. The verbatim string lets the DDL
                // span several lines.
                MySQL = "CREATE TABLE " + xx + @" ([ID] AUTOINCREMENT NOT NULL PRIMARY KEY, [GID]  INTEGER, [gTitle]  VARCHAR (30), [sTitle]  VARCHAR (50), [Periods]  BYTE,
[sNotes] VARCHAR (250), [sLevel]  INTEGER, [Dept] YESNO, [F1] VARCHAR (20), [F2] VARCHAR (50), [F3] INTEGER, [P1] BYTE, [P2] BYTE, [P3] BYTE, [P4] BYTE, 
[P5] BYTE, [P6] BYTE, [P7] BYTE, [P8] BYTE, [P9] BYTE, [P10] BYTE, [P11] BYTE, [P12] BYTE, [P13] BYTE, [P14] BYTE, 
[P15] BYTE, [P16] BYTE, [P17] BYTE, [P18] BYTE, [P19] BYTE, [P20] BYTE, [MDP1] BYTE, [MDP2] BYTE, [MDP3] BYTE, [MDP4] BYTE, [MDP5] BYTE, [MDP6] BYTE, [MDP7] BYTE, [MDP8] BYTE, 
[MDP9] BYTE, [MDP10] BYTE, [MDP11] BYTE, [MDP12] BYTE, [MDP13] BYTE, [MDP14] BYTE, [MDP15] BYTE, [MDP16] BYTE, [MDP17] BYTE, [MDP18] BYTE, [MDP19] BYTE, [MDP20] BYTE, 
[MDY1] BYTE, [MDY2] BYTE, [MDY3] BYTE, [MDY4] BYTE, [MDY5] BYTE, [MDY6] BYTE, [MDY7] BYTE, [MDY8] BYTE, [MDY9] BYTE, [MDY10] BYTE, [MDY11] BYTE, [MDY12] BYTE, [MDY13] BYTE, [MDY14] BYTE, 
[MDY15] BYTE, [MDY16] BYTE, [MDY17] BYTE, [MDY18] BYTE, [MDY19] BYTE, [MDY20] BYTE)";
                MySQL = DB.DBExec(MySQL);
                if (MySQL != "")
                {
                    MessageBox.Show(xx + " - Cannot create table?", "DB ERROR");
                    return;
                }
            }
            //child subjects
            xx = "Subjects";
            if (!DB.DBTableOK(xx))
            {
                // Subjects holds per-child rows keyed by CID and GID, with twenty each of M, MR,
                // P, MDP and MDY byte columns plus Pass, pInd and sYear.
                MySQL = "CREATE TABLE " + xx + @" ([ID] AUTOINCREMENT NOT NULL PRIMARY KEY, [CID]  INTEGER, [GID]  INTEGER, [gTitle] VARCHAR(30), [sTitle] VARCHAR(50), [Periods]  BYTE, [sLevel]  BYTE,
[M1]  BYTE, [M2]  BYTE, [M3]  BYTE, [M4]  BYTE, [M5]  BYTE, [M6]  BYTE, [M7]  BYTE, [M8]  BYTE, [M9]  BYTE, [M10]  BYTE, [M11]  BYTE, [M12]  BYTE, [M13]  BYTE, [M14]  BYTE, [M15]  BYTE, 
[M16]  BYTE, [M17]  BYTE, [M18]  BYTE, [M19]  BYTE, [M20]  BYTE, [MR1] BYTE, [MR2] BYTE, [MR3] BYTE, [MR4] BYTE, [MR5] BYTE, [MR6] BYTE, [MR7] BYTE, [MR8]  BYTE, 
[MR9]  BYTE, [MR10]  BYTE, [MR11]  BYTE, [MR12]  BYTE, [MR13]  BYTE, [MR14]  BYTE, [MR15]  BYTE, [MR16]  BYTE, [MR17]  BYTE, [MR18]  BYTE, [MR19]  BYTE, [MR20]  BYTE,
[P1] BYTE, [P2] BYTE, [P3] BYTE, [P4] BYTE, [P5] BYTE, [P6] BYTE, [P7] BYTE, [P8] BYTE, [P9] BYTE, [P10] BYTE, 
[P11] BYTE, [P12] BYTE, [P13] BYTE, [P14] BYTE, [P15] BYTE, [P16] BYTE, [P17] BYTE, [P18] BYTE, [P19] BYTE, [P20] BYTE,
[MDP1] BYTE, [MDP2] BYTE, [MDP3] BYTE, [MDP4] BYTE, [MDP5] BYTE, [MDP6] BYTE, [MDP7] BYTE, [MDP8] BYTE, 
[MDP9] BYTE, [MDP10] BYTE, [MDP11] BYTE, [MDP12] BYTE, [MDP13] BYTE, [MDP14] BYTE, [MDP15] BYTE, [MDP16] BYTE, [MDP17] BYTE, [MDP18] BYTE, [MDP19] BYTE, [MDP20] BYTE, 
[MDY1] BYTE, [MDY2] BYTE, [MDY3] BYTE, [MDY4] BYTE, [MDY5] BYTE, [MDY6] BYTE, [MDY7] BYTE, [MDY8] BYTE, [MDY9] BYTE, [MDY10] BYTE, [MDY11] BYTE, [MDY12] BYTE, [MDY13] BYTE, [MDY14] BYTE, 
[MDY15] BYTE, [MDY16] BYTE, [MDY17] BYTE, [MDY18] BYTE, [MDY19] BYTE, [MDY20] BYTE,
[Pass]  YESNO, [pInd]  VARCHAR(20), [sYear]  INTEGER, [F1]  VARCHAR(50), [F2]  INTEGER)";
                MySQL = DB.DBExec(MySQL);
                if (MySQL != "")
                {
                    MessageBox.Show(xx + " - Cannot create table?", "DB ERROR");
                    return;
                }
            }
            // After the tables exist, F1 is set to '0' on every children row. If this fails, the
            // method returns before subjectsexist is set, even though the new tables are already
            // in place.
            MySQL = "Update children set f1 = '0'";
            MySQL = DB.DBExec(MySQL);
            if (MySQL != "")
            {
                MessageBox.Show("Cannot reset children table - F1?", "DB ERROR"); return;
            }
            MessageBox.Show("All tables created", "SUCCESS");
            // subjectsexist and the button swap run only once the tables and the F1 reset have all
            // succeeded.
            subjectsexist = true;
            btnSubjects.Visible = true;
            btnCreateSubjects.Visible = false;
        }

        private void sendBirthdaySMSToParentsToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void subjectsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // frmSubjects opens modeless with Show, so the main form stays usable; the reminders
            // and logs dialogs use ShowDialog instead.
            frmSubjects fs = new frmSubjects();
            fs.Show();
        }

        private void btnReminders_Click(object sender, EventArgs e)
        {
            // Same modal dialog as the reminders menu item.
            frmReminders fr = new frmReminders();
            fr.ShowDialog();
        }

        private void stockSystemToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // frmStock also opens modeless.
            frmStock fs = new frmStock();
            fs.Show();
        }

        private void viewSMSLogsToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // The family is taken from the row of the first selected cell, and column 0 of that
            // row gives its ID.
            int i = gFamilies.SelectedCells[0].RowIndex;
            int idx = Gen.StrInt(gFamilies[0, i].Value.ToString());
            // IDs below 1 are rejected before frmSMSLogs receives the ID as a string.
            if (idx < 1)
            {
                MessageBox.Show("Invalid family. Acc number to be > 0", "Invalid Acc ID");
                return;
            }
            frmSMSLogs f = new frmSMSLogs(idx.ToString());
            f.ShowDialog();
        }

        private void tsAcc_Enter_1(object sender, EventArgs e)
        {
            tsAcc.SelectAll();
        }

        private void tsAcc_KeyPress_1(object sender, KeyPressEventArgs e)
        {
            // Enter (character 13) runs the account lookup as if btnAccNumber had been clicked,
            // passing null sender and args. Handled = true stops the text box from processing the
            // key itself.
            if (e.KeyChar == 13)
            {
                e.Handled = true;
                btnAccNumber_Click(null, null);
            }
        }

        private void gridHeaderFontToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FontDialog fd = new FontDialog();
            // The dialog starts at the font name stored in jLocal[99] with size 11. Only the
            // chosen name is kept, so any change to size or style is discarded.
            fd.Font = new Font(jLocal[99], 11);
            fd.ShowDialog();
            // If the dialog is cancelled, fd.Font keeps the starting font, the names match, and
            // nothing is stored or reported.
            if (fd.Font.Name != jLocal[99])
            {
                jLocal[99] = fd.Font.Name;
                MessageBox.Show("Font changed. Restart to allow changes to take effect", "Success");
            }
        }

        private void gridTextFontToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FontDialog fd = new FontDialog();
            // The same flow as the header font, using jLocal[100] for the grid text font.
            fd.Font = new Font(jLocal[100], 11);
            fd.ShowDialog();
            if (fd.Font.Name != jLocal[100])
            {
                jLocal[100] = fd.Font.Name;
                MessageBox.Show("Font changed. Restart to allow changes to take effect", "Success");
            }
        }

        private void cloudServicesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The wait cursor is reset to Default in both branches, and only after frmCloud closes
            // when a connection exists.
            this.Cursor = Cursors.WaitCursor;
            if (!Gen.CheckForInternetConnection(false))
            {
                MessageBox.Show("No Internet?", "Connect to Internet");
                this.Cursor = Cursors.Default;
            }
            else
            {
                // frmCloud receives xPref and runs modally.
                frmCloud fc = new frmCloud(xPref);
                fc.ShowDialog();
                this.Cursor = Cursors.Default;
            }
        }

        private void setAllPasswordsTheSameToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Offers "12345" as the default. An empty reply cancels; any other value is written to
            // fPwd for every family, since the UPDATE has no WHERE clause.
            string s = jInput("Password?", "PASSWORD", "12345");
            if (s == "") return;
            // Single quotes are doubled so the value stays a valid SQL string literal.
            MySQL = "Update families set fPwd = '" + (s ?? "").Replace("'", "''") + "'";
            MySQL = DB.DBExec(MySQL);
            if (MySQL == "") MessageBox.Show("SUCCESS");
            else MessageBox.Show(MySQL);
        }

        private void inventoryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // frmInventory gets the school name, main directory and main database path from
            // MainForm's static fields.
            frmInventory f = new frmInventory(MainForm.xSchoolName, MainForm.jMainDir, MainForm.jMainDB);
            f.ShowDialog();
        }

        private void teachersToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // After frmTeachers closes, the classes grid and all three children grids are reloaded
            // so they show data as it stands after the dialog.
            frmTeachers f = new frmTeachers(MainForm.xSchoolName, MainForm.jMainDir, MainForm.jMainDB);
            f.ShowDialog();
            FillClassesGrid("Select * from classes order by cInd");
            // The family and class children grids are refilled only when their source grid has a
            // selected row; gChildrenAll is refilled every time.
            if (gFamilies.SelectedRows.Count > 0) FillChildren("Select * from children inner join families on families.id = children.fid where fid = " + gFamilies.SelectedRows[0].Cells[0].Value.ToString() + " order by birthday", gChildren);
            if (gClasses.SelectedRows.Count > 0) FillChildren("Select * from children inner join families on families.id = children.fid where cid = " + gClasses.SelectedRows[0].Cells[0].Value.ToString() + " order by csname, cname", gClassChildren);
            // gChildrenAll leaves out families flagged fAdmin and sorts by csname, then cname.
            FillChildren("Select * from children inner join families on families.id = children.fid where not fadmin order by csname, cname", gChildrenAll);
        }

        private void waitingListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmWaiting fr = new frmWaiting(MainForm.xSchoolName, MainForm.jMainDir, MainForm.jMainDB);
            fr.ShowDialog();
        }

        private void developmentECDToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // An empty xPrincipal blocks the ECD form before the table check runs.
            if (xPrincipal == "")
            {
                MessageBox.Show("Please update the school principal name in Schooldetails", "Invalid principal name");
                return;
            }
            // The presence of the ECD table is what decides whether the module is active on this
            // installation.
            if (DB.DBTableOK("ECD"))
            {
                frmECD fe = new frmECD();
                fe.ShowDialog();
            }
            else MessageBox.Show("ECD not activated on this installation", "DATA ERROR");
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // An empty reply cancels before the SQL, the filter or the heading are changed.
            string s = "";
            //Search field
            s = jInput("Search all fields (LIKE)", "Searching Families", "");
            if (s == "") return;
            // The escaped text sq goes into a LIKE match with % on both sides across five contact
            // and name fields, and fAdmin families are excluded.
            string sq = (s ?? "").Replace("'", "''");
            MySQL = "Select * from Families where (not fAdmin) and ((RP1_Email like '%" + sq + "%') or (RP1_Cell like '%" + sq + "%') or (RP2_Cell like '%" + sq + "%') or (RP1 like '%" + sq + "%') or (RP2 like '%" + sq + "%'))";
            // fSQL is kept in {Table.Field} formula syntax with * wildcards. It uses the raw text
            // s and filters only on RP1_Email, not on all five fields that MySQL searches.
            fSQL = "(NOT {Families.fAdmin}) and ({Families.RP1_Email} like \"*" + s + "*\")";
            // The heading shows the search text in lower case, while the queries use it as typed.
            sFLT = "Families with data like '" + s.ToLower() + "'";
            tsFamiliesHeading.Text = sFLT;
            Fill_Families(MySQL);
        }

        private void viewEmailLogsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // frmEmailLOGS receives an empty string here.
            frmEmailLOGS fe = new frmEmailLOGS("");
            fe.ShowDialog();
        }

        private void viewSMSLogsToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void bulkDataUpdatesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Bulk editing is blocked on a copied database, like the inline edits.
            if (copyDB)
            {
                MessageBox.Show("No changes allowed on a copied database", "Not allowed");
                return;
            }
            frmMassEdit ff = new frmMassEdit();
            ff.Show();
        }

        private void btnReloadClasses_Click(object sender, EventArgs e)
        {
            // Reloads the classes grid ordered by cind.
            FillClassesGrid("select * from classes order by cind");
        }

        private void moveRPEmailToRPEmailToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MySQL = "Select * from families where len(rp2_email) > 0";
            if (j_dr != null) j_dr.Close();
            j_dr = DB.DBView(MySQL);
            while (j_dr.Read())
            {
                string email1 = j_dr["RP1_Email"].ToString();
                string email2 = j_dr["RP2_Email"].ToString();
                email1 = email1 + ";" + email2;
                // Each update runs through DBExec while j_dr is still reading the same Families
                // rows. The combined value has its quotes doubled before it goes into the SQL.
                MySQL = "Update Families set RP1_Email = '" + email1.Replace("'", "''") + "' where ID = " + j_dr["ID"].ToString();
                MySQL = DB.DBExec(MySQL);
                if (MySQL != "")
                {
                    // A failed update shows the DBExec message and the loop continues with the
                    // next family.
                    MessageBox.Show(MySQL);
                }
            }
            // "finish" is shown after the loop ends, whether or not any update failed.
            MessageBox.Show("finish");
        }
    }

}
