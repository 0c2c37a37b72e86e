/*
 * Posts batch account items for non-admin families in a Jet/Access-style database (#date#
 * literals, ucase, DELETE *) and prepares a year-end roll over. The monthly tab previews and then
 * inserts one charge per linked child profile. The single-item tab adds an ad-hoc charge per child
 * or a note per family. The reports tab lists children with no profile, and the roll-over tab
 * totals balances into a grid, backs up the database file, deletes every PItems row and reposts
 * the grid balances. Order matters: the preview enables the run button, and Calc Balance fills the
 * grid that roll over reads back and enables it.
 */
using System;
using System.Globalization;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.OleDb;
using System.IO;

namespace WelleTia
{
    public partial class frmMonthly : Form
    {
        /// <summary>
        /// Reader shared by every query in the form: each method closes whatever is still held here
        /// before assigning the next DBView result, so a reader from an earlier click isn't left
        /// open when the field is overwritten.
        /// </summary>
        private OleDbDataReader j_dr;  //sql data variable
        /// <summary>
        /// Holds SQL text, but is also reused for list lines in the monthly check loop and for the
        /// string DBExec returns, where an empty string means the statement succeeded.
        /// </summary>
        string mySQL;

        /// <summary>
        /// Builds the tabs' starting state: categories and the no-profile child list are loaded
        /// from the database at construction, so the form needs a working connection before it is
        /// shown.
        /// </summary>
        public frmMonthly()
        {
            // Must run first, since Fill_Categories and the lines below write into combo boxes,
            // labels and pickers created here.
            InitializeComponent();
            // Loads the Categories table into both the ad-hoc combo and the roll-over category
            // combo in one pass.
            Fill_Categories("Select * from Categories order by Cat");

            lblMonthly.Text = "Run the preview before the actual Monthly Statement run";
            txtAmount.Text = "";
            txtAdHoc.Text = "";
            txtRecon.Text = "";
            lblReportCount.Text = "0";
            // No category is preselected, so btnAdHoc_Click's SelectedIndex == -1 check forces the
            // user to pick one.
            cCategories.SelectedIndex = -1;
            lblAdHoc.Text = "No records in list";
            // Roll-over entries default to 1 January of next year, for example 1 Jan 2025 when
            // today is in 2024, while the description names the year being closed.
            dpRollOver.Value = new DateTime(DateTime.Today.Year + 1, 1, 1);
            txtRollOver.Text = "Balance BF Balans OB - " + DateTime.Today.Year.ToString();
            lblFCount.Text = "";

            InitGrids();

            RefreshChildNoProfileList();
            refresholdcategories();

            // These three steps make the default statement date the first of next month: 31 Jan
            // 2024 becomes 29 Feb 2024 after AddMonths clamps the day, then 1 Feb 2024.
            dpMonthly.Value = DateTime.Today;
            dpMonthly.Value = dpMonthly.Value.AddMonths(1);
            dpMonthly.Value = new DateTime(dpMonthly.Value.Year, dpMonthly.Value.Month, 1);
        }

        /// <summary>
        /// Posts one Due item per child-profile link for the chosen date, after two confirmations;
        /// the preview must have run first because only it enables this button.
        /// </summary>
        private void btnRunMonthlyStatements_Click(object sender, EventArgs e)
        {
            // A copied database is read-only here, so nothing is written and no user log entry is
            // made.
            if (MainForm.copyDB)
            {
                MessageBox.Show("No changes allowed on a copied database", "Not allowed");
                return;
            }

            lMonthly.Items.Clear();
            lMonthly.Items.Add("Started to do the Monthly Run...");

            lMonthly.Items.Add("1. Check if any statement run was done for this month already...");
            // Looks for rows with RNo = -1 in the selected month and year, which is the marker
            // this same method writes, so a second run for one month is caught here.
            mySQL = "select * from Families inner join PITems on Families.ID = PITEMS.FID where RNo = -1 and month(PDate) = " + dpMonthly.Value.Month.ToString() + " and year(PDate) = " + dpMonthly.Value.Year.ToString();
            if (j_dr != null) j_dr.Close();
            j_dr = ncSystem.DB.DBView(mySQL);
            int i = 0;
            while (j_dr.Read())
            {
                i++;
                mySQL = j_dr["Families.ID"].ToString() + " === " + j_dr["FName"].ToString();
                lMonthly.Items.Add(mySQL);
            }
            // Any hit needs an explicit Yes; answering No leaves before any insert.
            if (i > 0)
            {
                DialogResult ans = MessageBox.Show("Account entries found for the selected month. Are you sure to continue?", "ENTIES FOUND", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (ans == DialogResult.No) { return; }
                lMonthly.Items.Add("   Account entries found, but accepted as OK");
            }

            lMonthly.Items.Add("   OK, continue with the Monthly statement run, continue...");
            DialogResult a = MessageBox.Show("Sure to do a statement run for '" + dpMonthly.Value.ToString("MMM yyyy") + "' ?", "DO STATEMENT RUN", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
            if (a == DialogResult.No) { return; }

            lMonthly.Items.Add("2. Select all the valid families to do a statement for on: " + dpMonthly.Value.ToString("dd MMM yyyy") + " ...");
            // Dates go into the SQL as #dd MMM yyyy# literals, for example #01 Apr 2024#. The
            // month abbreviation comes from the invariant culture.
            string ds = dpMonthly.Value.ToString("dd MMM yyyy", CultureInfo.InvariantCulture);
            mySQL = "SELECT Families.fAdmin, Families.fName, Children.ID, Children.FID, Children.CName, Children.CSName, Profiles.PDesc, Profiles.Tariff, Profiles.Cat FROM Families INNER JOIN (Profiles INNER JOIN (Children INNER JOIN ProfilesLink ON Children.ID = ProfilesLink.CID) ON Profiles.ID = ProfilesLink.PID) ON (Families.ID = Children.FID) AND (Families.ID = Children.FID) where not fAdmin and dStart <= #" + ds + "# Order by Children.Birthday desc";
            // One row per child per linked profile of non-admin families, so a child with two
            // profiles is billed twice; this uses the same joins and filter as the preview, so
            // their counts agree.
            mySQL = "SELECT Families.fAdmin, Families.fName, Children.ID, Children.FID, Children.CName, Children.CSName, Profiles.PDesc, Profiles.Tariff, Profiles.Cat FROM Families INNER JOIN (Profiles INNER JOIN (Children INNER JOIN ProfilesLink ON Children.ID = ProfilesLink.CID) ON Profiles.ID = ProfilesLink.PID) ON (Families.ID = Children.FID) AND (Families.ID = Children.FID) where not fAdmin Order by Children.Birthday desc";
            if (j_dr != null) j_dr.Close();
            j_dr = ncSystem.DB.DBView(mySQL);

            lMonthly.Items.Add("3. Starting to do the statement for each family...");
            lblMonthly.Text = "Starting to do the run ...";
            // Lets the list and label repaint before the long insert loop starts; the loop repeats
            // this after every row.
            Application.DoEvents();
            try
            {
                while (j_dr.Read())
                {
                    // Each item is Due, dated ds, with the profile tariff written in the invariant
                    // culture so the decimal mark is a dot (e.g. 1250.5), RNo -1, and a comment
                    // like "PDesc (CName)"; Cat comes from the profile.
                    mySQL = "INSERT into PITEMS (FID, PDate, Amount, Method, RNo, Comment, Paid, Cat) Values("
                        + j_dr["FID"].ToString() + ", #" + ds + "#, "
                        + Convert.ToString(j_dr["Tariff"], CultureInfo.InvariantCulture) + ", 'Due', -1, '" + ncSystem.Gen.jRepIC(j_dr["PDesc"].ToString()) + " (" + ncSystem.Gen.jRepIC(j_dr["CName"].ToString()) + ")', False, '" + ncSystem.Gen.jRepIC(j_dr["Cat"].ToString()) + "')";
                    // A failed insert is only listed and the loop carries on, so one bad row does
                    // not stop the remaining families.
                    mySQL = ncSystem.DB.DBExec(mySQL);
                    if (mySQL != "") lMonthly.Items.Add("Error on " + j_dr["fName"].ToString() + " " + j_dr["CName"].ToString() + " = " + mySQL);
                    else lMonthly.Items.Add("Added statement item for: " + j_dr["fName"].ToString() + " (" + j_dr["CName"].ToString() + ")");
                    Application.DoEvents();
                }
                lblMonthly.Text = "Completed the monthly run ...";
                lMonthly.Items.Add("Completed the monthly run...");
                Console.Beep();
                MessageBox.Show("Completed the statement run", "COMPLETED");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Reached whether the loop finished or threw, so the run is logged either way; the
            // earlier returns skip it.
            ncSystem.DB.addUserLog("0", MainForm.xUser, "S-run", "0", "0", "", "");
        }

        /// <summary>
        /// Fills the reports list with non-admin children that have no ProfilesLink row: the left
        /// join leaves CID null exactly for those children.
        /// </summary>
        private void RefreshChildren(bool includeLEFT, string lExcludeNotes)
        {
            lChildren.Items.Clear();
            // Unless LEFT is included, children whose uppercased class contains LEFT are dropped.
            if (!includeLEFT)
            {
                mySQL = "SELECT * FROM Families inner join (Children left join Profileslink on Profileslink.CID = Children.ID) on Families.ID = Children.FID where NOT Families.fAdmin and ProfilesLink.CID Is Null and ucase(Children.class) not like '%LEFT%'";
            }
            else
                mySQL = "SELECT * FROM Families inner join (Children left join Profileslink on Profileslink.CID = Children.ID) on Families.ID = Children.FID where NOT Families.fAdmin and ProfilesLink.CID Is Null";
            // The whole text is matched as one substring, so "a,b" excludes only notes containing
            // "a,b"; under SQL null rules a child whose note is null also fails the NOT LIKE test.
            if (lExcludeNotes != "")
                mySQL += " and children.cnote not like '%" + ncSystem.Gen.jRepIC(lExcludeNotes) + "%'";
            if (j_dr != null) j_dr.Close();
            j_dr = ncSystem.DB.DBView(mySQL);
            try
            {
                while (j_dr.Read())
                {
                    int a = ncSystem.Gen.StrInt(j_dr["Families.ID"].ToString());
                    string s = j_dr["CName"].ToString() + " " + j_dr["CSName"].ToString() + " [" + j_dr["IDNo"].ToString() + "] {" + j_dr["Class"].ToString() + "} " + j_dr["cNote"].ToString();
                    // The family ID, child ID string, family name and RP1 email stored in each
                    // entry are what lChildren_DoubleClick and btnShowStatement_Click read back
                    // later.
                    lChildren.Items.Add(new ncSystem.itemData(s, a, j_dr["Children.ID"].ToString(), j_dr["FName"].ToString(), 0, j_dr["RP1_Email"].ToString()));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            j_dr = null;
            // Shows how many children the current filters produced.
            lblReportCount.Text = lChildren.Items.Count.ToString();
        }
        private void RefreshChildNoProfileList()
        {
            RefreshChildren(chkIncludeLEFT.Checked, txtExcludeNotes.Text);
        }
        private void btnListChildrenWithNoProfile_Click(object sender, EventArgs e)
        {
            RefreshChildNoProfileList();
        }

        /// <summary>
        /// Adds the same charge for every child of every non-admin family, after checking the
        /// description, a positive amount and a chosen category in that order.
        /// </summary>
        private void btnAdHoc_Click(object sender, EventArgs e)
        {
            if (MainForm.copyDB)
            {
                MessageBox.Show("No changes allowed on a copied database", "Not allowed");
                return;
            }

            if (txtAdHoc.Text == "")
            {
                MessageBox.Show("No ad-hoc description/note?", "Invalid note");
                return;
            }

            // The > 0 check uses StrFloat, while the amount written to the database is parsed
            // again with StrDecimal.
            float tariff = ncSystem.Gen.StrFloat(txtAmount.Text);
            if (tariff <= (float)0)
            {
                MessageBox.Show("Amount to be > zero", "Invalid amount");
                return;
            }

            if (cCategories.SelectedIndex == -1)
            {
                MessageBox.Show("No category selected?", "Invalid selection");
                return;
            }

            // One row per child, so a family with three children gets three separate items.
            mySQL = "SELECT Children.CName, Children.CSName, Families.FName, Families.ID FROM Families INNER JOIN Children ON Families.[ID] = Children.[FID] where not Families.fAdmin";
            if (j_dr != null) j_dr.Close();
            j_dr = ncSystem.DB.DBView(mySQL);

            // Same invariant "dd MMM yyyy" form as the monthly run, so the #date# literal does not
            // depend on the user's culture.
            string ds = dpAdHoc.Value.ToString("dd MMM yyyy", CultureInfo.InvariantCulture);
            lblMonthly.Text = "Starting to do the ad-hoc run ...";
            lAdHoc.Items.Clear();
            try
            {
                while (j_dr.Read())
                {
                    lAdHoc.Items.Add("Adding record for: " + j_dr["FName"].ToString());
                    lblAdHoc.Text = "Adding record " + lAdHoc.Items.Count;
                    // RNo is 0 here rather than -1, so these items are not counted by the monthly
                    // run's same-month check; the comment reads "description (CName)".
                    mySQL = "INSERT into PITEMS (FID, PDate, Amount, Method, RNo, Comment, Paid, Cat) Values("
                        + j_dr["ID"].ToString() + ", #" + ds + "#, "
                        + ncSystem.Gen.StrDecimal(txtAmount.Text).ToString(CultureInfo.InvariantCulture) + ", 'Due', 0, '" + ncSystem.Gen.jRepIC(txtAdHoc.Text) + " (" + ncSystem.Gen.jRepIC(j_dr["CName"].ToString()) + ")', False, '" + ncSystem.Gen.jRepIC(cCategories.Text) + "')";
                    mySQL = ncSystem.DB.DBExec(mySQL);
                    if (mySQL != "") lAdHoc.Items.Add("Error on " + j_dr["fName"].ToString() + " " + j_dr["CName"].ToString() + " = " + mySQL);
                    Application.DoEvents();
                }
                lblMonthly.Text = "Completed the ad-hoc run ...";
                MessageBox.Show("Completed the ad-hoc run", "FINISH");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Leaving on an exception means the user log below is written only for runs that
                // finished.
                return;
            }
            ncSystem.DB.addUserLog("0", MainForm.xUser, "Ad-hoc", "0", txtAmount.Text, "", "Run ad-hoc on all children: " + ncSystem.Gen.jRepIC(txtAdHoc.Text) + ", Cat=" + cCategories.Text);
        }

        private void btnRecon_Click(object sender, EventArgs e)
        {
            MessageBox.Show("The Recon function was removed", "Invalid Function");
        }

        /// <summary>
        /// Opens the child editor for the chosen entry; _itemString holds the child ID stored by
        /// RefreshChildren.
        /// </summary>
        private void lChildren_DoubleClick(object sender, EventArgs e)
        {
            int x = lChildren.SelectedIndex;
            if (x == -1) { MessageBox.Show("Nothing selected", "Invalid selection"); return; }

            int ChildID = ncSystem.Gen.StrInt(((ncSystem.itemData)lChildren.Items[x])._itemString);
            mySQL = "Select * from Children where ID = " + ChildID.ToString();
            if (j_dr != null) j_dr.Close();
            j_dr = ncSystem.DB.DBView(mySQL);
            // The child row is re-read by ID so frmChild gets the current data, and the open
            // reader is passed to it positioned on that row.
            if (!j_dr.Read())
            { MessageBox.Show("Cannot find the child in the database?", "DATA ERROR"); return; }
            frmChild f = new frmChild(ChildID, j_dr, j_dr["CName"].ToString(), j_dr["Class"].ToString());
            f.ShowDialog();
        }

        /// <summary>
        /// Lists what the monthly run would post, with a running count and total, and enables the
        /// run button only when the listing finishes without an exception.
        /// </summary>
        private void btnPreviewMonthlyStatements_Click(object sender, EventArgs e)
        {
            int c = 0;
            string ds = dpMonthly.Value.ToString("dd MMM yyyy", CultureInfo.InvariantCulture);
            mySQL = "SELECT Families.fAdmin, Families.fName, Children.ID, Children.FID, Children.CName, Children.CSName, Profiles.PDesc, Profiles.Tariff FROM Families INNER JOIN (Profiles INNER JOIN (Children INNER JOIN ProfilesLink ON Children.ID = ProfilesLink.CID) ON Profiles.ID = ProfilesLink.PID) ON (Families.ID = Children.FID)) where not fAdmin and dStart <= #" + ds + "# Order by fName, Children.ID";
            mySQL = "SELECT Families.fAdmin, Families.fName, Children.ID, Children.FID, Children.CName, Children.CSName, Profiles.PDesc, Profiles.Tariff FROM Families INNER JOIN (Profiles INNER JOIN (Children INNER JOIN ProfilesLink ON Children.ID = ProfilesLink.CID) ON Profiles.ID = ProfilesLink.PID) ON (Families.ID = Children.FID)) where not fAdmin Order by fName, Children.ID";
            // Same rows as the run's query, ordered by family name for reading.
            mySQL = "SELECT Families.fAdmin, Families.fName, Children.ID, Children.FID, Children.CName, Children.CSName, Profiles.PDesc, Profiles.Tariff, Profiles.Cat FROM Families INNER JOIN(Profiles INNER JOIN(Children INNER JOIN ProfilesLink ON Children.ID = ProfilesLink.CID) ON Profiles.ID = ProfilesLink.PID) ON (Families.ID = Children.FID) AND (Families.ID = Children.FID) where not fAdmin Order by fname";
            if (j_dr != null) j_dr.Close();
            j_dr = ncSystem.DB.DBView(mySQL);
            lMonthly.Items.Clear();
            string s, ds1;
            decimal ft;
            decimal fu = 0;
            try
            {
                while (j_dr.Read())
                {
                    c++;
                    // Each tariff adds to fu, so two profiles at 1500 and 750.50 show "Profiles in
                    // this run: 2    {Month total = R2,250.50}".
                    ft = ncSystem.Gen.StrDecimal(j_dr["Tariff"].ToString());
                    fu += ft;
                    s = j_dr["fName"].ToString() + " (" + j_dr["CName"].ToString() + ")";
                    ds1 = j_dr["pdesc"].ToString();
                    // The description is cut or padded to 40 characters and the amount padded to
                    // 10, so columns line up in the list's Courier New font.
                    if (ds1.Length > 40) ds1 = ds1.Substring(0, 40);
                    ds1 = ft.ToString("#,###0.00").PadLeft(10, ' ') + "    " + ds1.PadRight(40, ' ') + " ";
                    lMonthly.Items.Add(new ncSystem.itemData(ds1 + s, ncSystem.Gen.StrInt(j_dr["FID"].ToString()), j_dr["ID"].ToString()));
                    mySQL = "INSERT into PITEMS (FID, PDate, Amount, Method, RNo, Comment, Paid, Cat) Values("
                        + j_dr["FID"].ToString() + ", #" + ds + "#, "
                        + Convert.ToString(j_dr["Tariff"], CultureInfo.InvariantCulture) + ", 'Due', 0, '" + ncSystem.Gen.jRepIC(j_dr["PDesc"].ToString()) + "', False, 'Monthly')";
                    lblMonthly.Text = "Profiles in this run: " + c.ToString() + "    {Month total = R" + fu.ToString("#,###0.00") + "}";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The designer starts this button disabled; the catch returns earlier, so a failed
            // preview keeps it off.
            btnRunMonthlyStatements.Enabled = true;
        }

        /// <summary>
        /// Shows the full text of the clicked line as a tooltip, since long lines can run past the
        /// list's width.
        /// </summary>
        private void lMonthly_Click(object sender, EventArgs e)
        {
            if (lMonthly.SelectedIndex == -1)
                return;
            string s = lMonthly.Text;
            toolTip1.SetToolTip(lMonthly, s);
        }

        private void Fill_Categories(string lSQL)
        {
            cCategories.Items.Clear();
            if (j_dr != null) j_dr.Close();
            j_dr = ncSystem.DB.DBView(lSQL);
            while (j_dr.Read())
            {
                // Each item shows the category name and carries its Categories ID;
                // cCategories.Text and cCat.Text later give the name written into PItems.Cat.
                cCategories.Items.Add(new ncSystem.itemData(j_dr["Cat"].ToString(), 0, j_dr["ID"].ToString()));
                cCat.Items.Add(new ncSystem.itemData(j_dr["Cat"].ToString(), 0, j_dr["ID"].ToString()));
            }
        }

        private void lAdHoc_Click(object sender, EventArgs e)
        {
            string s = lAdHoc.Text;
            toolTip1.SetToolTip(lAdHoc, s);
        }

        /// <summary>
        /// Hidden button that writes each non-admin family ID with the sum of its non-Recon
        /// amounts, one "ID,sum" line per family, to a text file.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            int c = 0;
            string[] a = new string[20];
            Array.Resize(ref a, 300);
            mySQL = "Select ID from Families where not fAdmin order by ID";
            OleDbDataReader j_dr1;
            j_dr1 = ncSystem.DB.DBView(mySQL);
            string s;
            OleDbDataReader j_dr2 = null;
            try
            {
                while (j_dr1.Read())
                {
                    // c is incremented before use, so entries start at index 1 and slot 0 stays
                    // unset.
                    c++;
                    mySQL = "Select sum(amount) as jsum from PItems where Method <> 'Recon' and FID = " + j_dr1["ID"].ToString();
                    if (j_dr2 != null) j_dr2.Close();
                    j_dr2 = ncSystem.DB.DBView(mySQL);
                    // When no row comes back the placeholder "????" is written instead of a sum.
                    if (j_dr2.Read())
                        s = j_dr2["jsum"].ToString();
                    else
                        s = "????";
                    a[c] = j_dr1["ID"].ToString() + "," + s;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            System.IO.File.WriteAllLines(@"c:/temp/mydata.txt", a);
            MessageBox.Show("Finish");
        }

        /// <summary>
        /// Setting KeyChar to '\0' throws the key away, so only characters CheckAmount accepts
        /// reach the amount box.
        /// </summary>
        private void txtAmount_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!ncSystem.Gen.CheckAmount(e.KeyChar))
                e.KeyChar = '\0';
        }

        /// <summary>
        /// Posts a zero-amount Note item (RNo -2, Cat Note) to every non-admin family, using the
        /// description and date from the ad-hoc tab.
        /// </summary>
        private void btnAddNoteToAllFamilies_Click(object sender, EventArgs e)
        {
            if (MainForm.copyDB)
            {
                MessageBox.Show("No changes allowed on a copied database", "Not allowed");
                return;
            }

            if (txtAdHoc.Text == "")
            {
                MessageBox.Show("No note description?", "Invalid note");
                return;
            }
            mySQL = "SELECT * FROM Families where not fAdmin";
            if (j_dr != null) j_dr.Close();
            j_dr = ncSystem.DB.DBView(mySQL);
            // IDs are gathered first so the reader loop is finished before any insert runs.
            ListBox all = new ListBox();
            while (j_dr.Read())
            {
                all.Items.Add(j_dr["ID"].ToString());
            }
            // No families means nothing to post, which is reported as a database problem.
            if (all.Items.Count <= 0)
            {
                MessageBox.Show("No families?", "Database error while listing families");
                return;
            }

            string ds = dpAdHoc.Value.ToString("dd MMM yyyy", CultureInfo.InvariantCulture);
            lblMonthly.Text = "Starting to do the note run ...";
            lAdHoc.Items.Clear();
            try
            {
                for (int i = 0; i < all.Items.Count; i++)
                {
                    mySQL = "INSERT into PITEMS (FID, PDate, Amount, Method, RNo, Comment, Paid, Cat) Values("
                        + all.Items[i].ToString() + ", #" + ds + "#, "
                        + "0, 'Note', -2, '" + ncSystem.Gen.jRepIC(txtAdHoc.Text) + "', False, 'Note')";
                    mySQL = ncSystem.DB.DBExec(mySQL);
                    if (mySQL != "") lAdHoc.Items.Add("Error on account " + all.Items[i].ToString() + " = " + mySQL);
                    Application.DoEvents();
                }
                lblMonthly.Text = "Completed the notes ...";
                MessageBox.Show("Completed notes for all families", "FINISH");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Rebuilds PItems for a new year: after checks and a file backup, every item is deleted
        /// and replaced by opening balances taken from the grid that btnCalcBalance_Click filled.
        /// </summary>
        private void btnRollOver_Click(object sender, EventArgs e)
        {
            lYear.Items.Clear();
            // Requires security level 3 before any prompt; the year list is cleared even when the
            // user is refused.
            if (!ncSystem.Gen.Allowed(MainForm.secLevel, 3, true)) return;

            DialogResult a = MessageBox.Show("All users must close the program. Are you sure to delete all financial items from this database and roll over to next year?", "YEARLY ROLL OVER", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (a == DialogResult.No) return;

            // One of the two modes must be chosen: Totals posts one balance per family, Categories
            // posts one item per non-zero category.
            if (!radTotals.Checked && !radCategories.Checked)
            {
                MessageBox.Show("Select how the roll over must be done: TOTALS or per CATEGORY", "Invalid selection");
                return;
            }

            string s = txtRollOver.Text;
            if (s == "")
            {
                MessageBox.Show("No recon description", "Invalid text");
                return;
            }

            if (cCat.SelectedIndex == -1)
            {
                MessageBox.Show("Select the category for the roll over please", "Invalid category");
                return;
            }

            if (MessageBox.Show("Sure to use " + cCat.Text.ToUpper() + " as roll over category?", "CATEGORY CONFIRMATION", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;

            // The backup is named by today's date, for example WelleTia_20250105.BAK in jMainDir.
            // A second roll over on the same day replaces that day's backup.
            string ds = DateTime.Today.ToString("yyyyMMdd");
            string aString;
            aString = MainForm.jMainDir + "WelleTia_" + ds + ".BAK";
            // An existing backup of the same day is deleted first and the check after it stops the
            // roll over if it is still there, so File.Copy never meets an existing target.
            if (File.Exists(aString)) File.Delete(aString);
            if (File.Exists(aString))
            {
                MessageBox.Show("Error while deleting the old BAK file:" + aString, "FILE ERROR");
                return;
            }

            File.Copy(MainForm.jMainDB, aString);
            // No items are deleted unless the backup file exists.
            if (!File.Exists(aString))
            {
                MessageBox.Show("Cannot make a backup of database to: " + aString, "FILE COPY ERROR");
                return;
            }

            this.Cursor = Cursors.WaitCursor;
            // From here the old items are gone and the grid is the only copy of the balances, so
            // the grid must be filled by Calc Balance and not changed between that and this click.
            mySQL = "DELETE * from PItems";
            mySQL = ncSystem.DB.DBExec(mySQL);
            if (mySQL != "")
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show(mySQL, "ERROR WHILE DELETING RECORDS");
                return;
            }

            // Totals mode: one Due item per grid row with the column 2 balance, category cCat and
            // comment "category: description"; the status column shows Success or the error.
            if (radTotals.Checked)  //Total Roll Over
            {
                int c = 0;
                string a1;
                for (int i = 0; i < gFamilies.RowCount; i++)
                {
                    c++;
                    // Balance cells hold text formatted "#,###0.00" in the current culture, so it is
                    // read back with StrDecimal and goes into the SQL in the invariant culture. For
                    // example, "12 345,60" becomes "12345.60".
                    a1 = ncSystem.Gen.StrDecimal(gFamilies[2, i].Value.ToString()).ToString(CultureInfo.InvariantCulture);
                    // Column 0 holds the family ID written by btnCalcBalance_Click.
                    mySQL = "INSERT into PItems (FID, PDate, Amount, Method, RNo, Comment, Paid, Cat) Values("
                         + gFamilies[0, i].Value.ToString() + ", #" + dpRollOver.Value.ToString("dd MMM yyyy", CultureInfo.InvariantCulture) + "#, "
                         + a1 + ", 'Due', 0, '" + ncSystem.Gen.jRepIC(cCat.Text) + ": " + ncSystem.Gen.jRepIC(s) + "', False, '" + ncSystem.Gen.jRepIC(cCat.Text) + "')";
                    mySQL = ncSystem.DB.DBExec(mySQL);
                    if (mySQL == "")
                        gFamilies[3, i].Value = "Success";
                    else
                        gFamilies[3, i].Value = "Error: " + mySQL;
                }
                this.Cursor = Cursors.Default;
                // c counts grid rows, so it includes rows whose insert failed.
                lblFCount.Text = c.ToString() + " families effected";
                MessageBox.Show("Roll over done. Do a COMPACT now", "SUCCESS");
                return;
            }

            //Roll over on category details
            int c1 = 0;
            decimal newA;
            string a2, dsErr;
            for (int i = 0; i < gFamilies.RowCount; i++)
            {
                c1++;
                a2 = gFamilies[2, i].Value.ToString();  //GRID BALANCE
                // Removes the non-breaking space that some cultures use as a thousands separator,
                // e.g. "1 234,50" becomes "1234,50" before parsing.
                a2 = a2.Replace("\u00A0", "");
                newA = ncSystem.Gen.StrDecimal(a2);
                // A zero total still gets a single zero item in the chosen category, so every
                // family has at least one row after the roll over, and its category columns are
                // skipped.
                if (newA == decimal.Zero)
                {
                    mySQL = "INSERT into PItems (FID, PDate, Amount, Method, RNo, Comment, Paid, Cat) Values("
                             + gFamilies[0, i].Value.ToString() + ", #" + dpRollOver.Value.ToString("dd MMM yyyy", CultureInfo.InvariantCulture) + "#, 0, 'Due', 0, '" + ncSystem.Gen.jRepIC(s) + "', False, '" + ncSystem.Gen.jRepIC(cCat.Text) + "')";
                    mySQL = ncSystem.DB.DBExec(mySQL);
                    if (mySQL == "")
                        gFamilies[3, i].Value = "Success";
                    else
                        gFamilies[3, i].Value = "Error: " + mySQL;
                    continue;
                }

                // Columns from 4 on are the categories Calc Balance added, each named after its
                // Cat value; every non-zero one is posted under its own category rather than cCat,
                // e.g. a 300 total made of Fees 500 and Uniform -200 gives two items of 500 and
                // -200.
                for (int j = 4; j < gFamilies.ColumnCount; j++) //run each column - cat
                {
                    a2 = gFamilies[j, i].Value.ToString();  //GRID CAT BALANCE
                    a2 = a2.Replace("\u00A0", "");
                    newA = ncSystem.Gen.StrDecimal(a2);
                    if (newA != decimal.Zero)
                    {
                        mySQL = "INSERT into PItems (FID, PDate, Amount, Method, RNo, Comment, Paid, Cat) Values("
                             + gFamilies[0, i].Value.ToString() + ", #" + dpRollOver.Value.ToString("dd MMM yyyy", CultureInfo.InvariantCulture) + "#, "
                             + newA.ToString(CultureInfo.InvariantCulture) + ", 'Due', 0, '" + ncSystem.Gen.jRepIC(gFamilies.Columns[j].Name) + ": " + ncSystem.Gen.jRepIC(s) + "', False, '" + ncSystem.Gen.jRepIC(gFamilies.Columns[j].Name) + "')";
                        mySQL = ncSystem.DB.DBExec(mySQL);

                        // The status cell accumulates one line per category: on success mySQL is
                        // reused to hold the amount, giving "Success - Fees{500.00}", and on
                        // failure it holds the error text, as in "Error - Fees{message}".
                        dsErr = gFamilies[3, i].Value.ToString();
                        if (mySQL == "")
                        {
                            if (dsErr == "")
                                dsErr = "Success - " + gFamilies.Columns[j].Name;
                            else
                                dsErr = dsErr + Environment.NewLine + "Success - " + gFamilies.Columns[j].Name;
                            mySQL = newA.ToString("0.00");
                        }
                        else
                        {
                            if (dsErr == "")
                                dsErr = "Error - " + gFamilies.Columns[j].Name;
                            else
                                dsErr = dsErr + Environment.NewLine + "Error - " + gFamilies.Columns[j].Name;
                        }
                        gFamilies[3, i].Value = dsErr + "{" + mySQL + "}";
                    }
                }
            }
            this.Cursor = Cursors.Default;
            // c1 counts every grid row, zero-balance rows included.
            lblFCount.Text = c1.ToString() + " families effected";
            MessageBox.Show("Roll over done. Do a COMPACT now", "SUCCESS");
        }

        /// <summary>
        /// Sets the four fixed grid columns; roll over and the double-click handler address them by
        /// position (0 ID, 1 surname, 2 balance, 3 status), and category columns are appended from
        /// index 4.
        /// </summary>
        private void InitGrids()
        {
            ncSystem.Gen.setgridStyle(gFamilies, MainForm.jLocal[99], MainForm.jLocal[100], 10, 70, "C", 4);
            ncSystem.Gen.setgridAlignments(gFamilies, "CLRC");
            gFamilies.ColumnCount = 4;
            gFamilies.GridColor = Color.Blue;
            gFamilies.Columns[0].Name = "Acc";
            gFamilies.Columns[0].Width = 50;
            gFamilies.Columns[1].Name = "Family Surname";
            gFamilies.Columns[1].Width = 200;
            gFamilies.Columns[2].Name = "Balance";
            gFamilies.Columns[2].Width = 80;
            gFamilies.Columns[3].Name = "Status";
            gFamilies.Columns[3].Width = 80;
            gFamilies.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            gFamilies.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            gFamilies.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        }

        /// <summary>
        /// Fills the grid in four passes: one row per family (admin families included), one column
        /// per category found in PItems, each family's total, then each family's total per
        /// category, and finally enables roll over.
        /// </summary>
        private void btnCalcBalance_Click(object sender, EventArgs e)
        {
            bool lCk;
            int jK;
            int lc;
            decimal aVal;
            this.Cursor = Cursors.WaitCursor;
            mySQL = "Select * from Families order by fName, ID";
            if (j_dr != null) j_dr.Close();
            j_dr = ncSystem.DB.DBView(mySQL);
            ncSystem.Gen.ClearGrid(gFamilies);

            lc = -1;
            while (j_dr.Read())
            {
                lc++;
                // The row count grows by one per family so lc always indexes a row that exists.
                gFamilies.RowCount = lc + 1;
                lCk = Int32.TryParse(j_dr["ID"].ToString(), out jK);
                gFamilies[0, lc].Value = j_dr["ID"].ToString();
                gFamilies[1, lc].Value = j_dr["FName"].ToString();
                gFamilies[2, lc].Value = "";
                gFamilies[3, lc].Value = "";
                gFamilies.Rows[lc].HeaderCell.Value = (lc + 1).ToString();
            }

            //DEFINE THE CATEGORIES
            gFamilies.ColumnCount = 4;
            int lj = gFamilies.Columns.Count - 1;
            // Only categories actually used in PItems become columns, whatever the Categories
            // table holds.
            mySQL = "Select distinct(CAT) from PITEMS order by CAT";
            if (j_dr != null) j_dr.Close();
            j_dr = ncSystem.DB.DBView(mySQL);
            while (j_dr.Read())
            {
                lj++;
                gFamilies.ColumnCount = lj + 1;
                gFamilies.Columns[lj].Name = j_dr["CAT"].ToString();
                gFamilies.Columns[lj].Width = 80;
                gFamilies.Columns[lj].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }

            //DO THE TOTALS FOR EACH FAMILY
            for (int i = 0; i < gFamilies.RowCount; i++)
            {
                // Sums every item of the family regardless of category; the result is formatted
                // into column 2, which roll over parses back.
                mySQL = "Select sum(amount) as jamount from PItems where FID = " + gFamilies[0, i].Value.ToString();
                if (j_dr != null) j_dr.Close();
                j_dr = ncSystem.DB.DBView(mySQL);
                if (j_dr.Read())
                    aVal = ncSystem.Gen.StrDecimal(j_dr["jamount"].ToString());
                else
                    aVal = 0;
                gFamilies[2, i].Value = aVal.ToString("#,###0.00");
            }

            //DO THE TOTALS OF EACH CATEGORIES FOR EACH FAMILY
            for (int i = 0; i < gFamilies.RowCount; i++)
            {
                // One query per family per category, so 200 families and 6 categories make 1,200
                // queries on top of the 200 totals.
                for (int j = 4; j < gFamilies.ColumnCount; j++)
                {
                    mySQL = "Select sum(amount) as jamount from PItems where FID = " + gFamilies[0, i].Value.ToString() + " and CAT = '" + ncSystem.Gen.jRepIC(gFamilies.Columns[j].Name) + "'";
                    if (j_dr != null) j_dr.Close();
                    j_dr = ncSystem.DB.DBView(mySQL);
                    if (j_dr.Read())
                        aVal = ncSystem.Gen.StrDecimal(j_dr["jamount"].ToString());
                    else
                        aVal = 0;
                    gFamilies[j, i].Value = aVal.ToString("#,###0.00");
                }
            }

            // Roll over is only possible once this grid has been built.
            btnRollOver.Enabled = true;
            this.Cursor = Cursors.Default;
        }

        private void btnExcel_Click(object sender, EventArgs e)
        {
            ncSystem.Gen.OpenInExcel(gFamilies, true, "Year End Balances");
        }

        /// <summary>
        /// Only a double-click on the account column does anything: it opens the family statement
        /// without blocking this form.
        /// </summary>
        private void gFamilies_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            int jCol = e.ColumnIndex;
            int r = e.RowIndex;
            // Row -1 is the header row.
            if (r < 0) return;

            string aID = gFamilies[0, r].Value.ToString();
            if (ncSystem.Gen.StrInt(aID) < 1) return;

            if (jCol == 0)  //Statement production
            {
                int jID = ncSystem.Gen.StrInt(aID);
                if (jID <= 0) { MessageBox.Show("Invalid family selected", "Invalid selection"); return; }
                string jFamilyName = gFamilies[1, r].Value.ToString();
                frmStatements f = new frmStatements(jID, jFamilyName, "", true);
                f.Show();
                return;
            }
        }

        /// <summary>
        /// Opens the statement of the selected child's family, using the family ID, family name and
        /// email stored with the list entry, and waits until it is closed.
        /// </summary>
        private void btnShowStatement_Click(object sender, EventArgs e)
        {
            int x = lChildren.SelectedIndex;
            if (x == -1) { MessageBox.Show("Nothing selected", "Invalid selection"); return; }

            int jID = ((ncSystem.itemData)lChildren.Items[x])._itemData;
            string jEmail = ((ncSystem.itemData)lChildren.Items[x])._itemString3;
            string jName = ((ncSystem.itemData)lChildren.Items[x])._itemString2;
            frmStatements f = new frmStatements(jID, jName, jEmail, true);
            f.ShowDialog();
        }

        private void btnExportToExcel_Click(object sender, EventArgs e)
        {
            // Exports the monthly list, titled with the statement month.
            ncSystem.Gen.OpenInExcel(lMonthly, "MONTHLY STATEMENT RUN - " + dpMonthly.Value.ToString("MMM yyyy"));
        }

        /// <summary>
        /// Relabels every PItems row from the old category to the one chosen in cCat; rows are
        /// changed, not duplicated, so the old name disappears from the old-category list
        /// afterwards.
        /// </summary>
        private void btnCopyToNewCat_Click(object sender, EventArgs e)
        {
            string oldCat = cOldCategory.Text;
            string newCat = cCat.Text;

            DialogResult xa = MessageBox.Show("Move all '" + oldCat + "' to '" + newCat + "'", "MOVE", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (xa == DialogResult.No) return;

            string jSQL = "Update pitems set cat = '" + ncSystem.Gen.jRepIC(newCat) + "' where cat = '" + ncSystem.Gen.jRepIC(oldCat) + "'";
            jSQL = ncSystem.DB.DBExec(jSQL);
            if (jSQL != "") { MessageBox.Show(jSQL, "DB ERROR"); return; }
            // Reloads the old-category list so it reflects the rows just changed.
            refresholdcategories();
        }

        /// <summary>
        /// Lists the distinct category names used in PItems, which can differ from the Categories
        /// table that fills the other combos.
        /// </summary>
        private void refresholdcategories()
        {
            cOldCategory.Items.Clear();

            string jSQL = "Select distinct(cat) from pitems order by cat";
            if (j_dr != null) j_dr.Close();
            j_dr = ncSystem.DB.DBView(jSQL);
            while (j_dr.Read())
            {
                cOldCategory.Items.Add(j_dr["cat"].ToString());
            }
        }
    }
}
