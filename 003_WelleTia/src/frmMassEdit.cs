/*
 * Implements a bulk-edit window over the list of children. A grid of children joined to their
 * families is filled from SQL built by the list button, the class combo and the search box. Each
 * action button then walks the selected grid rows and applies one change per row. Those changes
 * are setting a class, linking or unlinking profiles, flagging families as admin, or inserting due
 * items into PITEMS. All queries share one static data reader, which is closed before each new
 * query. The mySQL field carries the SQL text, and afterwards the error text or dialog result that
 * decides what happens next.
 */
namespace WelleTia
{
    using System;
    using System.Data.OleDb;
    using System.Globalization;
    using System.IO;
    using System.Windows.Forms;

    using ncSystem;

    public partial class frmMassEdit : Form
    {
        /// <summary>
        /// Shared reader used by every query in the form, and static, so all instances share it.
        /// Each method closes the previous reader before opening a new one. The double-click
        /// handler passes it, already positioned on a row, into the child and family editors.
        /// </summary>
        public static OleDbDataReader j_dr;

        /// <summary>
        /// Holds the SQL being built. DBExec's return value is then stored back here, and the code
        /// treats an empty string as success and anything else as an error message. After an editor
        /// dialog it holds that dialog's result, and "Cancel" there stops the row refresh.
        /// </summary>
        private string mySQL;

        /// <summary>
        /// Runs the grid setup before any fill so that column names and widths exist. Setting cSort
        /// first means the initial listing is ordered by family ID. The classes, profiles and
        /// categories loads then reuse the shared reader in turn.
        /// </summary>
        public frmMassEdit()
        {
            InitializeComponent();
            initGrid();

            // cSort has no change handler, so setting it here triggers nothing; the explicit list
            // call on the next line does the filling.
            this.cSort.SelectedIndex = 1;
            this.btnListAllChildren_Click(null, null);

            this.FillClassesGrid("Select * from classes order by cInd");
            this.FillProfiles("Select * from profiles order by cat, pdesc");

            // Clears the designer's default text so the ad-hoc validation sees an empty amount
            // until one is typed.
            this.txtAmount.Text = "";
            this.dpDueDate.Value = DateTime.Today;
            this.Fill_Categories();
        }

        private void btnListAllChildren_Click(object sender, EventArgs e)
        {
            // Unless "Show Admin" is ticked, children of families flagged fadmin are left out of
            // the full list.
            if (this.chkAdmin.Checked)
                this.mySQL = "Select * from children inner join Families on families.id = children.fid";
            else this.mySQL = "Select * from children inner join Families on families.id = children.fid where not families.fadmin";

            // Index 0 orders by child ID, 1 by family ID and 2 by first name then surname. Any
            // other index adds no ORDER BY.
            if (this.cSort.SelectedIndex == 0) this.mySQL += " order by children.id";
            if (this.cSort.SelectedIndex == 1) this.mySQL += " order by families.id";
            if (this.cSort.SelectedIndex == 2) this.mySQL += " order by cname, csname";

            this.FillChildren(this.mySQL, this.gChildren);
       }

        private void initGrid()
        {
            Gen.setgridStyle(this.gChildren, MainForm.jLocal[99], MainForm.jLocal[100], 10, 70, "C", 10);
            // One alignment letter per grid column, ten letters for the ten columns named below.
            Gen.setgridAlignments(this.gChildren, "CCLCCCLLLL");
            this.gChildren.Columns[0].Name = "ID";
            this.gChildren.Columns[1].Name = "Acc";
            this.gChildren.Columns[2].Name = "Name";
            this.gChildren.Columns[3].Name = "Gender";
            this.gChildren.Columns[4].Name = "Birthday";
            this.gChildren.Columns[5].Name = "Age";
            this.gChildren.Columns[6].Name = "";
            this.gChildren.Columns[7].Name = "Family";
            this.gChildren.Columns[8].Name = "Class";
            this.gChildren.Columns[9].Name = "Child";


            // Restores column widths saved on the last close from jLocal slots 240 onward. A slot
            // whose value does not convert to a positive number leaves the designer width in
            // place.
            for (int lC = 0; lC < this.gChildren.ColumnCount; lC++)
                if (Gen.StrInt(MainForm.jLocal[lC + 240]) > 0) this.gChildren.Columns[lC].Width = Gen.StrInt(MainForm.jLocal[lC + 240]);
        }

        /// <summary>
        /// Replaces the grid's contents with one row per record of lSQL. Column 0 holds the child
        /// ID, 1 the family account, 2 the display name, 7 the family name and 9 the bare first
        /// name. The ad-hoc, statement-run, admin and double-click handlers all read these
        /// positions.
        /// </summary>
        private void FillChildren(string lSQL, DataGridView DGV)
        {
            int y = -1;
            this.SPB.Value = 0;
            Gen.ClearGrid(DGV);
            if (j_dr != null) j_dr.Close();
            j_dr = DB.DBView(lSQL);
            // Restores the headers of columns 4 to 6, which btnLoadProfiles renames to "Profile".
            this.gChildren.Columns[4].Name = "Birthday";
            this.gChildren.Columns[5].Name = "Age";
            this.gChildren.Columns[6].Name = "Spare";

            while (j_dr.Read())
            {
                y++;
                // The bar moves one step every fifth row and wraps after 100. Rows 0 to 495 raise
                // it to 100, and row 500 resets it to 0 and then 1. It is forced to 100 once
                // reading ends.
                if (y % 5 == 0)
                {
                    if (this.SPB.Value > 99) this.SPB.Value = 0;
                    this.SPB.Value++;
                }

                // The grid grows by one row per record read, so an empty result leaves it with no
                // rows.
                DGV.RowCount = y + 1;
                DGV[0, y].Value = j_dr["Children.ID"].ToString();
                DGV[1, y].Value = j_dr["FID"].ToString();
                // With Surname+Name chosen, a child named "Ann" with surname "Lee" shows as "Lee
                // Ann", and otherwise as "Ann Lee". The radio buttons only take effect on the next
                // fill.
                if (this.radSN.Checked) DGV[2, y].Value = j_dr["CSName"].ToString() + " " + j_dr["CName"].ToString();
                else DGV[2, y].Value = j_dr["CName"] + " " + j_dr["CSName"];

                DGV[3, y].Value = j_dr["Gender"].ToString();
                DGV[4, y].Value = Gen.GetDateStr(j_dr["Birthday"].ToString(), MainForm.sDateFormat);
                DGV[5, y].Value = Gen.CalcAge(DateTime.Today.ToString(), j_dr["Birthday"].ToString(), MainForm.sDateFormat);
                DGV[6, y].Value = "";
                DGV[7, y].Value = j_dr["fName"].ToString();
                DGV[8, y].Value = j_dr["Class"].ToString();
                // Kept apart from the display name so that descriptions built later get the first
                // name alone, whatever name order is chosen.
                DGV[9, y].Value = j_dr["CName"].ToString();

                // Row headers show a 1-based count, which matches the row numbers in the error
                // captions of the bulk actions.
                DGV.Rows[y].HeaderCell.Value = (y + 1).ToString();
            }

            this.SPB.Value = 100;
        }

        /// <summary>
        /// Loads every class into both the list box used for reassigning children and the combo
        /// used for filtering. Each entry is a separate itemData built from the same ID, class name
        /// and teacher.
        /// </summary>
        private void FillClassesGrid(string ISQL)
        {
            this.lClasses.Items.Clear();
            this.cClasses.Items.Clear();
            if (j_dr != null) j_dr.Close();
            j_dr = DB.DBView(ISQL);

            while (j_dr.Read())
            {
                // btnSelectClass reads _itemData, _itemString and _itemString2 from these entries
                // to build its update.
                this.lClasses.Items.Add(new itemData(j_dr["CName"].ToString() + " - " + j_dr["Teacher"], Gen.StrInt(j_dr["ID"].ToString()), j_dr["CName"].ToString(), j_dr["Teacher"].ToString()));
                this.cClasses.Items.Add(new itemData(j_dr["CName"].ToString() + " - " + j_dr["Teacher"], Gen.StrInt(j_dr["ID"].ToString()), j_dr["CName"].ToString(), j_dr["Teacher"].ToString()));
            }
        }

        /// <summary>
        /// Each profile entry shows its description, tariff and category. The category is passed as
        /// the item string that btnLinkProfile writes into new link rows.
        /// </summary>
        private void FillProfiles(string ISQL)
        {
            this.lProfiles.Items.Clear();
            if (j_dr != null) j_dr.Close();
            j_dr = DB.DBView(ISQL);

            while (j_dr.Read())
            {
                this.lProfiles.Items.Add(new itemData(j_dr["pDesc"].ToString() + " - R " + j_dr["Tariff"] + " {" + j_dr["Cat"] + "}", Gen.StrInt(j_dr["ID"].ToString()), j_dr["Cat"].ToString()));
            }
        }

        private void btnListClass_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Moves every selected child to the chosen class with a single UPDATE, writing the class
        /// ID, teacher and class name into each child record.
        /// </summary>
        private void btnSelectClass_Click(object sender, EventArgs e)
        {
            if (this.lClasses.SelectedIndex == -1) return;
            int cid = ((itemData)this.lClasses.SelectedItem)._itemData;
            string cname = ((itemData)this.lClasses.SelectedItem)._itemString;
            string teacher = ((itemData)this.lClasses.SelectedItem)._itemString2;
            string lids = "";

            for (int lC = 0; lC < this.gChildren.Rows.Count; lC++)
            {
                if (this.gChildren.Rows[lC].Selected)
                {
                    // Builds a comma-led ID list. Selected children 4 and 9 give ",4,9", which the
                    // Substring below trims to "4,9" for the IN clause.
                    lids += "," + this.gChildren[0, lC].Value;
                }
            }

            // The guard must come before the Substring call, which would throw on an empty string.
            if (lids.Length == 0)
            {
                MessageBox.Show("No child selected?");
                return;
            }

            lids = lids.Substring(1);

            // Single quotes in teacher and class names are doubled so that they stay inside the
            // SQL string literals.
            this.mySQL = "Update children set CID = " + cid + ", Teacher = '" + (teacher ?? "").Replace("'", "''") + "', Class = '" + (cname ?? "").Replace("'", "''") + "' where ID in (" + lids + ")";
            this.mySQL = DB.DBExec(this.mySQL);

            if (this.mySQL == "") MessageBox.Show("Children updated", "Success");
            else MessageBox.Show(this.mySQL, "ERROR");
        }

        /// <summary>
        /// For each selected child, looks up a link between that child and the chosen profile and
        /// deletes it by its own ID. Children with no such link are skipped and left out of the
        /// count.
        /// </summary>
        private void btnRemoveProfiles_Click(object sender, EventArgs e)
        {
            if (this.lProfiles.SelectedIndex == -1) return;
            int lCount = 0;
            int pid = ((ncSystem.itemData)this.lProfiles.SelectedItem)._itemData;
            string lid;

            for (int lC = 0; lC < this.gChildren.Rows.Count; lC++)
            {
                if (this.gChildren.Rows[lC].Selected)
                {
                    lid = this.gChildren[0, lC].Value.ToString();
                    this.mySQL = "Select * from ProfilesLink where PID = " + pid + " and CID = " + lid;
                    if (j_dr != null) j_dr.Close();
                    j_dr = DB.DBView(this.mySQL);

                    // Only the first matching link row is deleted, so a child linked twice to the
                    // same profile keeps one link after a click.
                    if (j_dr.Read())
                    {
                        this.mySQL = "Delete * from ProfilesLink where ID = " + j_dr["ID"];
                        this.mySQL = DB.DBExec(this.mySQL);

                        // A failed delete shows the 1-based grid row and moves on to the next
                        // child without counting it.
                        if (this.mySQL != "")
                        {
                            MessageBox.Show(this.mySQL, "Error on row: " + (lC + 1));
                            continue;
                        }

                        lCount++;
                    }
                }
            }

            MessageBox.Show("Success with: " + lCount + " children", "Finish");
        }

        /// <summary>
        /// Links the chosen profile to each selected child, carrying the profile's category into
        /// the link row.
        /// </summary>
        private void btnLinkProfile_Click(object sender, EventArgs e)
        {
            if (this.lProfiles.SelectedIndex == -1) return;
            int lCount = 0;
            int pid = ((ncSystem.itemData)this.lProfiles.SelectedItem)._itemData;
            string cat = ((ncSystem.itemData)this.lProfiles.SelectedItem)._itemString;
            string lid;

            for (int lC = 0; lC < this.gChildren.Rows.Count; lC++)
            {
                if (this.gChildren.Rows[lC].Selected)
                {
                    lid = this.gChildren[0, lC].Value.ToString();
                    this.mySQL = "Select * from ProfilesLink where PID = " + pid + " and CID = " + lid;
                    if (j_dr != null) j_dr.Close();
                    j_dr = DB.DBView(this.mySQL);

                    // The insert happens only when no link exists yet, so clicking again adds no
                    // duplicates. Children already linked are not counted.
                    if (!j_dr.Read())
                    {
                        this.mySQL = "Insert into ProfilesLink (Cat, CID, PID) Values('" + (cat ?? "").Replace("'", "''") + "', " + lid + ", " + pid + ")";
                        this.mySQL = DB.DBExec(this.mySQL);

                        if (this.mySQL != "")
                        {
                            MessageBox.Show(this.mySQL, "Error inserting on row: " + (lC + 1));
                            continue;
                        }

                        lCount++;
                    }
                }
            }

            MessageBox.Show("Success with: " + lCount + " children", "Finish");
        }

        /// <summary>
        /// Replaces columns 4 to 6 of every grid row with that child's linked profiles and their
        /// tariffs. The next FillChildren restores the birthday, age and spare columns.
        /// </summary>
        private void btnLoadProfiles_Click(object sender, EventArgs e)
        {
            string lid;
            float lTariff;
            int lC;

            for (int y = 0; y < this.gChildren.RowCount; y++)
            {
                // This walks all rows, not only the selected ones. The ID cell holds the string
                // written by FillChildren.
                lid = this.gChildren[0, y].Value as string;

                this.mySQL = "Select * from ProfilesLink inner join Profiles on Profiles.ID = ProfilesLink.PID where CID = " + lid;
                if (j_dr != null) j_dr.Close();
                j_dr = DB.DBView(this.mySQL);
                lC = 0;
                this.gChildren.Columns[4].Name = "Profile";
                this.gChildren.Columns[5].Name = "Profile";
                this.gChildren.Columns[6].Name = "Profile";
                this.gChildren[4, y].Value = "";
                this.gChildren[5, y].Value = "";
                this.gChildren[6, y].Value = "";

                // At most three profiles are shown per child, and any further ones are not read.
                // Two profiles with tariffs 150 and 75.5 give "A = 150.00" in column 4, "B =
                // 75.50" in column 5, and an empty column 6.
                while (lC < 3 && j_dr.Read())
                {
                    lC++;
                    lTariff = Gen.StrFloat(j_dr["Tariff"].ToString());
                    this.gChildren[3 + lC, y].Value = j_dr["pDesc"] + " = " + lTariff.ToString("0.00");
                }
            }
        }

        /// <summary>
        /// Fills the category combo. The ad-hoc action later uses only the displayed category text.
        /// </summary>
        private void Fill_Categories()
        {
            string lSQL = "Select * from Categories order by CAT";
            this.cCats.Items.Clear();
            if (j_dr != null) j_dr.Close();
            j_dr = DB.DBView(lSQL);
            while (j_dr.Read()) this.cCats.Items.Add(new itemData(j_dr["Cat"].ToString(), 0, j_dr["ID"].ToString()));
        }

        /// <summary>
        /// Adds one due item, with the entered amount, description, date and category, to the
        /// account of each selected child.
        /// </summary>
        private void btnAdHoc_Click(object sender, EventArgs e)
        {
            int lRC = this.gChildren.SelectedRows.Count;

            if (lRC == 0)
            {
                MessageBox.Show("No children selected???", "Selection Invalid");
                return;
            }

            if (this.txtAmount.Text == "" || this.txtDesc.Text == "")
            {
                MessageBox.Show("Amount and description to be valid", "Invalid data");
                return;
            }

            if (this.txtAmount.Text == "" || this.txtDesc.Text == "" || this.cCats.Text == "")
            {
                MessageBox.Show("Not all fields are completed", "DATA FIELDS?");
                return;
            }

            string lAmt = this.txtAmount.Text;
            // Converts the amount through StrFloat and writes it with the invariant culture, so
            // the SQL always gets a dot decimal separator. A parsed value of 12.5 becomes "12.50".
            lAmt = Gen.StrFloat(lAmt).ToString("0.00", CultureInfo.InvariantCulture);

            DialogResult dr =
                MessageBox.Show(
                    "Sure to add this AD HOC to " + lRC + " selected children to category " + this.cCats.Text + "?" + Environment.NewLine + "Amount = " + lAmt, 
                    "ADD AD HOC", 
                    MessageBoxButtons.YesNo, 
                    MessageBoxIcon.Question);
            if (dr == DialogResult.No) return;
            string lacc, lChildName;
            string sCat = this.cCats.Text;
            string lDsc;
            // "MMM" uses the invariant culture's month names. The value goes between # delimiters as
            // a date literal.
            string lD = this.dpDueDate.Value.ToString("dd MMM yyyy", CultureInfo.InvariantCulture);
            int lCount = 0;

            for (int y = 0; y < this.gChildren.Rows.Count; y++)
            {
                if (this.gChildren.Rows[y].Selected)
                {
                    // Column 1 supplies the family account used as FID, and column 9 the first
                    // name appended to the description.
                    lacc = this.gChildren[1, y].Value as string;
                    lChildName = this.gChildren[9, y].Value as string;
                    lDsc = this.txtDesc.Text + " (" + lChildName + ")";

                    // Each item is stored with Method 'Due', RNo 0 and Paid FALSE. The comment
                    // reads like "Outing (first name)".
                    this.mySQL = "INSERT INTO PITEMS (FID, pDate, Amount, Method, RNo, Comment, Paid, Cat) Values(" + lacc + ", #" + lD + "#, " +
                                 lAmt + ", 'Due', 0, '" + lDsc.Replace("'", "''") + "', FALSE, '" + sCat.Replace("'", "''") + "')";
                    this.mySQL = DB.DBExec(this.mySQL);

                    if (this.mySQL != "")
                    {
                        MessageBox.Show(this.mySQL, "Error inserting on row: " + (y + 1));
                        continue;
                    }

                    // The user log is written only after a successful insert, so the log and the
                    // count stay in step.
                    DB.addUserLog(lacc, MainForm.xUser, "Ad-hoc", "0", lAmt, "", "Ad-hoc=" + lDsc + ", Cat=" + sCat);
                    lCount++;
                }
            }

            MessageBox.Show("Success with: " + lCount + " children", "Finish");
        }

        /// <summary>
        /// Saves the current column widths into jLocal slots 240 onward and rewrites the whole
        /// jLocal array to the jDAT file. initGrid reads these slots back the next time the form
        /// opens.
        /// </summary>
        private void frmMassEdit_FormClosing(object sender, FormClosingEventArgs e)
        {
            for (int lC = 0; lC < this.gChildren.ColumnCount; lC++) MainForm.jLocal[lC + 240] = this.gChildren.Columns[lC].Width.ToString();
            File.WriteAllLines(MainForm.jDAT, MainForm.jLocal);
        }

        /// <summary>
        /// Deletes every profile link of each selected child after confirmation.
        /// </summary>
        private void btnRemoveAllProfiles_Click(object sender, EventArgs e)
        {
            DialogResult dr = MessageBox.Show("Sure to remove all profiles from selected children?", "REMOVE ALL", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dr == DialogResult.No) return;
            int lCount = 0;
            int lSelected = this.gChildren.SelectedRows.Count;
            string lid;

            for (int lC = 0; lC < this.gChildren.Rows.Count; lC++)
            {
                if (this.gChildren.Rows[lC].Selected)
                {
                    lid = this.gChildren[0, lC].Value.ToString();
                    this.mySQL = "Delete * from ProfilesLink where CID = " + lid;
                    this.mySQL = DB.DBExec(this.mySQL);

                    if (this.mySQL == "")
                    {
                        lCount++;
                    }
                }
            }

            // A count below the selection size shows how many deletes returned an error, since
            // those errors are not displayed.
            MessageBox.Show("Success with: " + lCount + " from " + lSelected + " children", "Finish");
        }

        /// <summary>
        /// Lists the children of the chosen class in the current sort order. This query has no
        /// fadmin filter, so admin families appear whatever the checkbox shows.
        /// </summary>
        private void cClasses_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cClasses.SelectedIndex == -1) return;
            int cid = ((ncSystem.itemData)this.cClasses.SelectedItem)._itemData;

            if (this.cSort.SelectedIndex == 0)
                this.mySQL = "Select * from children inner join Families on families.id = children.fid where CID = " + cid + " order by children.id";
            if (this.cSort.SelectedIndex == 1)
                this.mySQL = "Select * from children inner join Families on families.id = children.fid where CID = " + cid + " order by families.id";
            if (this.cSort.SelectedIndex == 2)
                this.mySQL = "Select * from children inner join Families on families.id = children.fid where CID = " + cid + " order by cname, csname";

            this.FillChildren(this.mySQL, this.gChildren);
        }

        /// <summary>
        /// Double-clicking column 0 edits the child, column 1 edits the family, and column 2 opens
        /// the family statement. The first two then reload that one grid row from the database.
        /// </summary>
        private void gChildren_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            int lC = e.ColumnIndex;
            if (lC > 2) return;
            int lr = e.RowIndex;
            // A row index of -1 means the column header was double-clicked, so nothing happens.
            if (lr < 0) return;
            int cid = Gen.StrInt(this.gChildren[0, lr].Value.ToString());
            int acc = Gen.StrInt(this.gChildren[1, lr].Value.ToString());

            // The editor receives the reader positioned on the child's record. Its cResult lands
            // in mySQL, and "Cancel" there skips the refresh below.
            if (lC == 0)
            {
                if (j_dr != null) j_dr.Close();
                j_dr = DB.DBView("Select * from children where id = " + cid);

                if (j_dr.Read())
                {
                    frmChild fc = new frmChild(cid, j_dr, j_dr["CName"].ToString(), j_dr["Class"].ToString());
                    fc.ShowDialog();
                    this.mySQL = fc.cResult;
                }
                else
                {
                    MessageBox.Show("Cannot find record?", "Data Error");
                    return;
                }
            }

            // Uses the account in column 1 to load the family, then opens the family editor in
            // EDIT mode with that reader.
            if (lC == 1)
            {
                this.mySQL = "Select * from families where ID = " + acc;
                if (j_dr != null) j_dr.Close();
                j_dr = DB.DBView(this.mySQL);

                bool isRows = j_dr.Read();
                if (!isRows)
                {
                    MessageBox.Show("Data error family record not found", "ERROR");
                    return;
                }

                frmFamily ff = new frmFamily(acc, "EDIT", j_dr);
                ff.ShowDialog();
                this.mySQL = ff.fResult;
            }

            // The statement window gets the account and the family name from column 7. No row
            // refresh follows, because this branch takes the if side.
            if (lC == 2)
            {
                string fid = acc.ToString();
                string fn = this.gChildren[7, lr].Value as string;
                frmStatements ff = new frmStatements(acc, fn, "", true);
                ff.ShowDialog();
            }
            else
            {
                // update this row
                if (this.mySQL == "Cancel") return;
                // Re-reads only the edited child and rewrites columns 2 to 9 of the same row the
                // way FillChildren does. The row keeps its position even if the edit changed the
                // sort key.
                this.mySQL = "Select * from children inner join Families on families.id = children.fid where Children.ID = " + cid + " order by cname, csname";
                if (j_dr != null) j_dr.Close();
                j_dr = DB.DBView(this.mySQL);

                if (j_dr.Read())
                {
                    int lr2 = lr;
                    if (this.radSN.Checked) this.gChildren[2, lr2].Value = j_dr["CSName"].ToString() + " " + j_dr["CName"].ToString();
                    else this.gChildren[2, lr2].Value = j_dr["CName"] + " " + j_dr["CSName"];

                    this.gChildren[3, lr2].Value = j_dr["Gender"].ToString();
                    this.gChildren[4, lr2].Value = Gen.GetDateStr(j_dr["Birthday"].ToString(), MainForm.sDateFormat);
                    this.gChildren[5, lr2].Value = Gen.CalcAge(DateTime.Today.ToString(), j_dr["Birthday"].ToString(), MainForm.sDateFormat);
                    this.gChildren[6, lr2].Value = "";
                    this.gChildren[7, lr2].Value = j_dr["fName"].ToString();
                    this.gChildren[8, lr2].Value = j_dr["Class"].ToString();
                    this.gChildren[9, lr2].Value = j_dr["CName"].ToString();
                }
                else
                    MessageBox.Show("Data error family record not found", "ERROR");
            }
        }

        /// <summary>
        /// For each selected child, inserts one due item per linked profile, using that profile's
        /// tariff and category on the chosen date.
        /// </summary>
        private void btnStatementRun_Click(object sender, EventArgs e)
        {
            int lRC = this.gChildren.SelectedRows.Count;

            if (lRC == 0)
            {
                MessageBox.Show("No children selected???", "Selection Invalid");
                return;
            }

            DialogResult dr = MessageBox.Show(
                "Sure to do statement run for " + lRC + " selected children for date: " + this.dpDueDate.Value.ToString("dd MMM yyyy") + " ?", 
                "STATEMENT RUN", 
                MessageBoxButtons.YesNo, 
                MessageBoxIcon.Question);
                
            if (dr == DialogResult.No) return;
            float lT;
            int lCount = 0;
            string lacc, lChildID;
            string sCat = "";
            string lDsc;
            string lD = this.dpDueDate.Value.ToString("dd MMM yyyy", CultureInfo.InvariantCulture);
            string lpd, lProfileDesc;

            for (int y = 0; y < this.gChildren.Rows.Count; y++)
            {
                if (this.gChildren.Rows[y].Selected)
                {
                    lChildID = this.gChildren[0, y].Value as string;
                    lacc = this.gChildren[1, y].Value as string;
                    lDsc = this.gChildren[9, y].Value as string;
                    lpd = this.gChildren[7, y].Value as string;

                    // The query joins the child's links to their profiles and to the family. A
                    // child with no links yields no rows and so gets no items.
                    this.mySQL = "SELECT Children.ID, Profiles.PDesc, Profiles.Tariff, Profiles.Cat FROM Families INNER JOIN " +
                                 "(Profiles INNER JOIN (Children INNER JOIN ProfilesLink ON Children.ID = ProfilesLink.CID) " +
                                 "ON Profiles.ID = ProfilesLink.PID) ON (Families.ID = Children.FID) where Children.ID = " + lChildID;
                    if (j_dr != null) j_dr.Close();
                    j_dr = DB.DBView(this.mySQL);
                    
                    // lCount rises once per inserted item, not per child, so a selected child with
                    // three profiles adds three. Items use RNo -1, and their comment is the
                    // profile description followed by the child's first name.
                    while (j_dr.Read())
                    {
                        lT = Gen.StrFloat(j_dr["Tariff"].ToString());
                        lProfileDesc = j_dr["pDesc"].ToString();
                        sCat = j_dr["Cat"].ToString();

                        this.mySQL = "INSERT into PITEMS (FID, PDate, Amount, Method, RNo, Comment, Paid, Cat) Values(" + lacc + ", #" + lD + "#, " + lT.ToString("0.00", CultureInfo.InvariantCulture) +
                                     ", 'Due', -1, '" + (lProfileDesc + " (" + lDsc + ")").Replace("'", "''") + "', False, '" + sCat.Replace("'", "''") + "')";
                        this.mySQL = DB.DBExec(this.mySQL);
                        if (this.mySQL != "")
                        {
                            MessageBox.Show(this.mySQL, "ERROR While adding profile");
                        }
                        else
                        {
                            lCount++;
                            DB.addUserLog(lacc, MainForm.xUser, "S-run", "0", lT.ToString("0.00"), "", "S-run=" + lProfileDesc + " (" + lDsc + "), Cat=" + sCat);
                        }
                    }
                }
            }

            MessageBox.Show("Success with: " + lCount + " children", "Finish");
        }

        /// <summary>
        /// The hint label hides as soon as the mouse passes over it.
        /// </summary>
        private void lblHint_MouseMove(object sender, MouseEventArgs e)
        {
            lblHint.Visible = false;
        }

        /// <summary>
        /// Sets fadmin on the families of the selected children, which drops them from the default
        /// full list.
        /// </summary>
        private void btnMoveToAdmin_Click(object sender, EventArgs e)
        {
            int lc = this.gChildren.SelectedRows.Count;

            if (lc == 0) return;

            if (MessageBox.Show("Sure to move " + lc + " families to ADMIN?", "EXCLUDE FROM REPORTS", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;
            string fid = "";
            lc = 0;

            for (int lC = 0; lC < this.gChildren.Rows.Count; lC++)
            {
                if (this.gChildren.Rows[lC].Selected)
                {
                    // Siblings who are both selected add their family ID twice. The IN clause
                    // still updates that family only once.
                    fid += "," + this.gChildren[1, lC].Value;
                }
            }

            if (fid.Length == 0)
            {
                MessageBox.Show("No child selected?");
                return;
            }

            fid = fid.Substring(1);

            this.mySQL = "Update Families set fadmin = true where ID in (" + fid + ")";
            this.mySQL = DB.DBExec(this.mySQL);

            if (this.mySQL == "") MessageBox.Show("Families moved", "Success");
            else MessageBox.Show(this.mySQL, "ERROR");
        }

        private void btnExcel_Click(object sender, EventArgs e)
        {
            Gen.OpenInExcel(this.gChildren, true, MainForm.xSchoolName);
        }

        /// <summary>
        /// Searches only when the text has at least two characters. A shorter entry leaves the grid
        /// as it was.
        /// </summary>
        private void txtSearchChild_TextChanged(object sender, EventArgs e)
        {
            if (this.txtSearchChild.Text.Length < 2) return;

            // Matches the text anywhere in the child's first name, surname or family name. It
            // ignores the admin checkbox and the sort choice, and always orders by first name and
            // surname.
            this.mySQL = "Select * from children inner join Families on families.id = children.fid where cname like '%" + this.txtSearchChild.Text.Replace("'", "''") + "%' or csname like '%" + this.txtSearchChild.Text.Replace("'", "''") + 
                "%' or fname like '%" + this.txtSearchChild.Text.Replace("'", "''") + "%'";
            this.mySQL += " order by cname, csname";

            this.FillChildren(this.mySQL, this.gChildren);
        }

        /// <summary>
        /// Ticking or clearing "Show Admin" reloads the full list, replacing any class filter or
        /// search result.
        /// </summary>
        private void chkAdmin_CheckedChanged(object sender, EventArgs e)
        {
            this.btnListAllChildren_Click(null, null);
        }
    }
}
