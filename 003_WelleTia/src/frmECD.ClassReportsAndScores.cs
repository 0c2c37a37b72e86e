/*
 * Manages ECD reports on this form: editing report headers in rECD, copying a report with its
 * riECD items, reordering and editing items, enrolling children into a report as cECD rows, and
 * entering per-item scores into crECD. Data links run from a report header to its items
 * (riECD.RID), to the enrolled children (cECD.RID), to one result per child and item (crECD keyed
 * by cECD_ID and ci_ID). Most handlers build SQL text, treat an empty string back from DB.DBExec
 * as success, and show any other string as the error. The handlers share the mySQL and dr fields,
 * so each query calls Close on the previous dr before reassigning it. Score entry depends on the
 * grid layout built by loadChildren and on the modeScore flag, which btnUpdateScores_Click sets
 * and save or cancel clears.
 */
using System;
using System.Windows.Forms;
using System.Linq;
using Newtonsoft.Json;
using RestSharp;
using ncSystem;
using System.Drawing.Printing;


namespace WelleTia
{
	public partial class frmECD : Form
	{
        /// <summary>
        /// Saves the report editor panel. With lblRep_ID empty it inserts a new rECD row; otherwise
        /// it updates the row with that ID and copies the changed values into the gReports row the
        /// editor was opened from. The quarter combo is zero-based, so index 2 is stored as Quarter
        /// 3.
        /// </summary>
        private void btnSubmitReport_Click(object sender, EventArgs e)
        {
            // The non-short-circuit | evaluates every check. An empty title or focus box, or no
            // selected teacher, year or quarter, stops the save. The nine SE and nine SA boxes may
            // stay empty.
            if (txtET.Text == "" | txtAT.Text == "" | txtEF.Text == "" | txtAF.Text == "" | cTeachers.SelectedIndex == -1 | cYear.SelectedIndex == -1 | cQuarter.SelectedIndex == -1)
            {
                MessageBox.Show("Complete all fields please", "Invalid data");
                return;
            }
            int scale;
            // txtScale is not part of the check above, so an empty or non-numeric scale is
            // rejected here. The parsed value becomes the scale that score entry later checks
            // entries against.
            if (!int.TryParse(txtScale.Text, out scale))
            {
                MessageBox.Show("Scale must be a whole number", "Invalid data");
                return;
            }
            // NEW REPORT
            if (lblRep_ID.Text == "")
            {
                mySQL = "Insert into rECD (eTitle, aTitle, eFocus, aFocus,Teacher, rYear, Quarter, rOpen, GradeR, SCALE, SE1,SE2,SE3,SE4,SE5,SE6,SE7,SE8,SE9,SA1,SA2,SA3,SA4,SA5,SA6,SA7,SA8,SA9)";
                mySQL = mySQL + " Values('" + sqlText(txtET.Text) + "', '" + sqlText(txtAT.Text) + "', '" + sqlText(txtEF.Text) + "', '" + sqlText(txtAF.Text) + "', '" + sqlText(cTeachers.Text) + "', ";
                // New reports start with rOpen set to True; saving scores later sets it to False.
                mySQL = mySQL + cYear.Text + ", " + (cQuarter.SelectedIndex + 1).ToString() + ", True, " + Gen.jsTF(chkGradeR.Checked) + "," + scale.ToString() +", ";
                mySQL = mySQL + "'" + sqlText(txtS1.Text) + "', '" + sqlText(txtS2.Text) + "', '" + sqlText(txtS3.Text) + "', '" + sqlText(txtS4.Text) + "', '" + sqlText(txtS5.Text) + "', ";
                mySQL = mySQL + "'" + sqlText(txtS6.Text) + "', '" + sqlText(txtS7.Text) + "', '" + sqlText(txtS8.Text) + "', '" + sqlText(txtS9.Text) + "', ";
                mySQL = mySQL + "'" + sqlText(txtSA1.Text) + "', '" + sqlText(txtSA2.Text) + "', '" + sqlText(txtSA3.Text) + "', '" + sqlText(txtSA4.Text) + "', '" + sqlText(txtSA5.Text) + "', ";
                mySQL = mySQL + "'" + sqlText(txtSA6.Text) + "', '" + sqlText(txtSA7.Text) + "', '" + sqlText(txtSA8.Text) + "', '" + sqlText(txtSA9.Text) + "')";
                mySQL = DB.DBExec(mySQL);
                if (mySQL.Equals(""))
                {
                    MessageBox.Show("Added new report", "Success");
                    pReport.Visible = false;
                    gReports.Enabled = true;
                }
                else MessageBox.Show(mySQL, "Data Error");
            }
            else // Edit report
            {
                mySQL = "Update rECD set eTitle = '" + sqlText(txtET.Text) + "', aTitle = '" + sqlText(txtAT.Text) + "', eFocus = '" + sqlText(txtEF.Text) + "', aFocus = '" + sqlText(txtAF.Text) + "', ";
                mySQL = mySQL + "Teacher = '" + sqlText(cTeachers.Text) + "', rYear = " + cYear.Text + ", ";
                mySQL = mySQL + "SE1 = '" + sqlText(txtS1.Text) + "', SE2 = '" + sqlText(txtS2.Text) + "', SE3 = '" + sqlText(txtS3.Text) + "', SE4 = '" + sqlText(txtS4.Text) + "', SE5 = '" + sqlText(txtS5.Text) + "', ";
                mySQL = mySQL + "SE6 = '" + sqlText(txtS6.Text) + "', SE7 = '" + sqlText(txtS7.Text) + "', SE8 = '" + sqlText(txtS8.Text) + "', SE9 = '" + sqlText(txtS9.Text) + "', ";
                mySQL = mySQL + "SA1 = '" + sqlText(txtSA1.Text) + "', SA2 = '" + sqlText(txtSA2.Text) + "', SA3 = '" + sqlText(txtSA3.Text) + "', SA4 = '" + sqlText(txtSA4.Text) + "', SA5 = '" + sqlText(txtSA5.Text) + "', ";
                mySQL = mySQL + "SA6 = '" + sqlText(txtSA6.Text) + "', SA7 = '" + sqlText(txtSA7.Text) + "', SA8 = '" + sqlText(txtSA8.Text) + "', SA9 = '" + sqlText(txtSA9.Text) + "', ";
                // The WHERE clause uses lblRep_ID as raw text, so it must hold the numeric ID of
                // the report being edited.
                mySQL = mySQL + "Scale = " + scale.ToString() + ", GradeR = "+Gen.jsTF(chkGradeR.Checked)+", Quarter = " + (cQuarter.SelectedIndex + 1).ToString() + " where ID = " + lblRep_ID.Text;
                mySQL = DB.DBExec(mySQL);
                if (mySQL.Equals(""))
                {
                    MessageBox.Show("Updated report", "Success");
                    // lblRep_row holds the gReports row index. Columns 1 to 6 are refreshed in
                    // place instead of reloading the list, and column 6 shows year and quarter
                    // joined, e.g. "2021-3".
                    int br = Gen.StrInt(lblRep_row.Text);
                    gReports[1, br].Value = txtET.Text;
                    gReports[2, br].Value = txtAT.Text;
                    gReports[3, br].Value = txtEF.Text;
                    gReports[4, br].Value = txtAF.Text;
                    gReports[5, br].Value = cTeachers.Text;
                    gReports[6, br].Value = cYear.Text + "-" + (cQuarter.SelectedIndex + 1).ToString();
                    pReport.Visible = false;
                    gReports.Enabled = true;
                }
                else MessageBox.Show(mySQL, "Data Error");
            }
        }

        private void cShowYear_SelectedIndexChanged(object sender, EventArgs e)
        {
           loadAvailableReports();
        }

        /// <summary>
        /// "Show All" lists every report sorted by year, then quarter. Otherwise cShowQuarter index
        /// 0 means all quarters of the chosen year, and index n filters on Quarter = n, so the
        /// combo's first entry must be the all-quarters choice.
        /// </summary>
        private void loadAvailableReports()
        {
            if (cShowYear.Text == "Show All") FillReports("Select * from rECD order by rYear, Quarter");
            else { 
                if (cShowQuarter.SelectedIndex < 1) FillReports("Select * from rECD where rYear = "+cShowYear.Text+" order by Quarter");
                else FillReports("Select * from rECD where rYear = " + cShowYear.Text + " and Quarter = " + cShowQuarter.SelectedIndex.ToString() + " order by Quarter");
            }
        }
        private void cShowQuarter_SelectedIndexChanged(object sender, EventArgs e)
        {
            loadAvailableReports();
        }

        private void gReports_DoubleClick(object sender, EventArgs e)
        {
            editReport();
        }

        /// <summary>
        /// Duplicates the selected report under a new title. The rECD header gets an explicit ID
        /// and the source's focus, teacher, year, quarter, scale and SE/SA texts, then each riECD
        /// item is inserted under the new ID. Children and scores are not copied.
        /// </summary>
        private void btnCopyReport_Click(object sender, System.EventArgs e)
        {
            int Row = gReports.SelectedCells[0].RowIndex;
            if (Row == -1) return;
            string rID = gReports[0, Row].Value.ToString();
            if (rID == null) return;
            //  new report title
            string nt = MainForm.jInput("New report title?", "REPORT TITLE", "");
            // An empty answer from the input box cancels the copy.
            if (nt == "") return;
            // ok check report contains items
            if (Gen.StrInt(grItems[0, 0].Value.ToString()) == 0) { MessageBox.Show("No report items found?", "Invalid selected report"); return; }
            mySQL = "Select * from rECD where ID = " + rID;
            if (dr != null) dr.Close();
            dr = DB.DBView(mySQL);
            if (!dr.Read()) { MessageBox.Show("Cannot find selected report record in database?", "Data Error"); return; };
            // copy report first
            int okc = 0;
            int added = 0;
            // The new ID is the last rECD ID plus one, written explicitly because the item inserts
            // below need it as their RID. For example, a last ID of 41 gives a copy with ID 42.
            int newrID = DB.getLastID("rECD") + 1;
            // eTitle and aTitle both receive the new title, and the copy is opened with rOpen True
            // whatever state the source is in.
            mySQL = "Insert into rECD (eTitle, aTitle, eFocus, aFocus,Teacher, rYear, Quarter, ID, rOpen, GradeR, Scale, SE1,SE2,SE3,SE4,SE5,SE6,SE7,SE8,SE9,SA1,SA2,SA3,SA4,SA5,SA6,SA7,SA8,SA9) Values('"+sqlText(nt)+"', '"+sqlText(nt)+"', ";
            mySQL = mySQL + "'" + sqlText(dr["eFocus"].ToString()) + "', '" + sqlText(dr["aFocus"].ToString()) + "', '" + sqlText(dr["Teacher"].ToString()) ;
            mySQL = mySQL + "', " + dr["rYear"].ToString() + ", " + dr["Quarter"].ToString() + ", "+newrID.ToString()+", True, "+Gen.jsTF(Gen.jbTF(dr["GradeR"].ToString()))+", "+Gen.StrInt(dr["Scale"].ToString());
            mySQL = mySQL + ", '" + sqlText(dr["SE1"].ToString()) + "', '" + sqlText(dr["SE2"].ToString()) + "', '" + sqlText(dr["SE3"].ToString()) + "', '" + sqlText(dr["SE4"].ToString()) + "', '" + sqlText(dr["SE5"].ToString()) + "', ";
            mySQL = mySQL + "'" + sqlText(dr["SE6"].ToString()) + "', '" + sqlText(dr["SE7"].ToString()) + "', '" + sqlText(dr["SE8"].ToString()) + "', '" + sqlText(dr["SE9"].ToString()) + "', ";
            mySQL = mySQL + "'" + sqlText(dr["SA1"].ToString()) + "', '" + sqlText(dr["SA2"].ToString()) + "', '" + sqlText(dr["SA3"].ToString()) + "', '" + sqlText(dr["SA4"].ToString()) + "', '" + sqlText(dr["SA5"].ToString()) + "', ";
            mySQL = mySQL + "'" + sqlText(dr["SA6"].ToString()) + "', '" + sqlText(dr["SA7"].ToString()) + "', '" + sqlText(dr["SA8"].ToString()) + "', '" + sqlText(dr["SA9"].ToString()) + "')";
            mySQL = DB.DBExec(mySQL);
            // A failed header insert stops the copy before any items are written.
            if (mySQL != "") { MessageBox.Show(mySQL, "Data Error"); return; };
            mySQL = "Select * from riECD where RID = " + rID + " order by Ind";
            if (dr != null) dr.Close();
            dr = DB.DBView(mySQL);
            okc = 0;
            // Items are read in Ind order and written with Ind taken from the running counter okc,
            // so the copy gets a gap-free order of 1 to n even if the source had gaps. A failed
            // item is reported and the loop goes on.
            while (dr.Read())
            {
                // copy these fields only
                okc++;
                mySQL = "Insert into riECD (RID, E1,E2,E3,E4,A1,A2,A3,A4,Scale, Ind) Values("+newrID.ToString()+", ";
                mySQL = mySQL + "'"+sqlText(dr["E1"].ToString())+"', '"+sqlText(dr["E2"].ToString())+"', '"+sqlText(dr["E3"].ToString())+"', '"+sqlText(dr["E4"].ToString())+"', ";
                mySQL = mySQL + "'"+sqlText(dr["A1"].ToString()) +"', '"+sqlText(dr["A2"].ToString())+"', '"+sqlText(dr["A3"].ToString())+"', '"+sqlText(dr["A4"].ToString())+"', ";
                mySQL = mySQL + Gen.StrInt(dr["Scale"].ToString())+ ", "+okc.ToString()+")";
                mySQL = DB.DBExec(mySQL);
                if (mySQL == "") added++;
                else MessageBox.Show("Item " + (okc + 1).ToString() + MainForm.NewLine + mySQL, "Data Error");
            }
            loadAvailableReports();
            // The count covers only the items whose insert succeeded.
            MessageBox.Show("Report copied with " + added.ToString() + " items added", "Completed");
        }

        /// <summary>
        /// After confirmation, deletes the selected riECD rows by the IDs in grItems column 0, then
        /// reloads the item grid and renumbers the remaining items.
        /// </summary>
        private void btnDeleteReportItem_Click(object sender, System.EventArgs e)
        {
            if (grItems.SelectedRows.Count == 0) return;
            DialogResult dlg = MessageBox.Show("Sure to remove " + grItems.SelectedRows.Count.ToString() + " selected items?", "Delete items", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dlg == DialogResult.No) return;
            string xList = "";
            for (int ix = 0; ix < grItems.Rows.Count; ix++)
            {
                // Each selected ID is prefixed with a comma, e.g. ",12,15". Substring(1) then
                // drops the leading comma, giving "12,15" for the IN list.
                if (grItems.Rows[ix].Selected) xList = xList + "," + grItems[0, ix].Value.ToString();
            }
            xList = xList.Substring(1);
            if (xList != "")
            {
                mySQL = "Delete * from riECD where ID IN (" + xList + ")";
                mySQL = DB.DBExec(mySQL);
                if (mySQL.Equals(""))
                {
                    updateReportItems();
                    renumberReportItems();
                }
                else MessageBox.Show(mySQL, "Data Error");
            }
        }

        /// <summary>
        /// Edits one text cell of an item on double-click. Columns 0 and 1 hold the item ID and its
        /// Ind and are not editable; a column from 2 upward maps to the field name sFields[column -
        /// 1].
        /// </summary>
        private void grItems_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (grItems.RowCount == 0) return;
            DataGridView.HitTestInfo info = grItems.HitTest(e.X, e.Y);
            int ix = info.ColumnIndex;
            int ix2 = info.RowIndex;
            // figure out cell
            if (ix < 2 || ix2 < 0) return;
            string xText = grItems[ix, ix2].Value.ToString();
            // Empty cells cannot be edited here, and an empty answer from the input box cancels
            // the change.
            if (xText == "") return;
            xText = MainForm.jInput("Update text", "Change Text", xText);
            if (xText == "") return;
            mySQL = "Update riECD set " + sFields[ix - 1] + " = '" + sqlText(xText) + "' where ID = " + grItems[0, ix2].Value.ToString();
            mySQL = DB.DBExec(mySQL);
            // The grid cell changes only after the database update succeeds.
            if (mySQL.Equals("")) grItems[ix, ix2].Value = xText;
            else MessageBox.Show(mySQL, "Data Error");
        }
      
        /// <summary>
        /// Fills cClass and cClassAddChild with one entry per class and class ID. Each entry shows
        /// the class with its child count, e.g. "Blue - 12", and carries the class ID as its item
        /// string for the child queries.
        /// </summary>
        private void loadClasses()
        {
            mySQL = "select cid, count(cid) as jcount, Class from children group by class, cid";
            if (dr != null) dr.Close();
            dr = DB.DBView(mySQL);
            while (dr.Read())
            {
                cClass.Items.Add(new itemData(dr["Class"].ToString()+" - " + dr["jcount"].ToString(), 0, dr["CID"].ToString()));
                cClassAddChild.Items.Add(new itemData(dr["Class"].ToString()+" - " + dr["jcount"].ToString(), 0, dr["CID"].ToString()));
            }
        }
        /// <summary>
        /// Enrols every child of the class chosen in cClass into the report selected in gReports by
        /// inserting one cECD row per child. Each success or failure is listed in lCRE on the
        /// status panel.
        /// </summary>
        private void btnCreateClassReport_Click(object sender, EventArgs e)
        {
            int Row = gReports.SelectedCells[0].RowIndex;
            if (Row == -1) return;
            string rID = gReports[0, Row].Value.ToString();
            if (rID == null || rID == "") return;
            // Column 7 of gReports is read as the usage flag; a value of "NO" blocks creation.
            string ifUsed = gReports[7, Row].Value.ToString().ToUpper();
            if (ifUsed == "NO")
            {
                MessageBox.Show("This report is used already", "Invalid Report Selected");
                return;
            }
            if (cClass.SelectedIndex == -1) return;
            string fname;
            // Column 6 holds the "year-quarter" text, e.g. "2021-3", which is stored unchanged in
            // cECD.Quarter.
            string thisQtr = gReports[6, Row].Value.ToString().ToUpper();
            mySQL = "Select * from Families inner join Children on Families.ID = Children.FID where Children.CID = "+((itemData)cClass.SelectedItem)._itemString;
            if (dr != null) dr.Close();
            dr = DB.DBView(mySQL);
            lblCreateReportStatus.Text = "Creating record 1";
            lCRE.Items.Clear();
            int okc = 0;
            int bad = 0;
            // Row is reused from here on as a one-based count of children processed, for the
            // status label.
            Row = 0;
            pCreateReportStatus.Visible = true;
            while (dr.Read())
            {
               Row++;
               lblCreateReportStatus.Text = "Creating report record " + Row;
               fname = dr["cName"].ToString().ToUpper()+" "+dr["cSName"].ToString().ToUpper();
               // The birthday is formatted as "dd MMM yyyy" with the invariant culture and wrapped
               // in # as a date literal. The stored name is the uppercased first name and surname.
               mySQL = "INSERT INTO cECD (CID,RID,Remark,DOB,cName, Quarter, FID) Values(" + dr["Children.ID"].ToString() + ", "+rID+", '', #" + Gen.GetDateStr(dr["Birthday"].ToString(), "dd MMM yyyy", System.Globalization.CultureInfo.InvariantCulture) + "#, '"+sqlText(fname)+"', '"+thisQtr+"', "+dr["FID"].ToString()+")";
               mySQL = DB.DBExec(mySQL);
               if (mySQL == "") { okc++; lCRE.Items.Add(okc.ToString() + ". " + fname); }
               else { bad++; lCRE.Items.Add("*** Error for: " + fname); };
            }
            lblCreateReportStatus.Text = "Finish: " + okc.ToString() + " ok and " + bad.ToString() + " errors";
            lblCreateReport.Text = "REPORT CREATED";
        }

    
        /// <summary>
        /// Fills cReports for the scoring screen. Each entry carries the report ID as item string,
        /// the scale as item data and "year-quarter" as second string. Later handlers read these as
        /// the report ID, the highest allowed score and the quarter to store for added children.
        /// </summary>
        private void loadReports()
        {
            cReports.Items.Clear();
            // cYR index 0 lists all years and cQTR index 0 all quarters of the year; cQTR index n
            // filters on Quarter = n.
            if (cYR.SelectedIndex == 0) mySQL = "Select * from rECD order by eTitle";
            else
            {
                if (cQTR.SelectedIndex==0) mySQL = "Select * from rECD where rYear = " + cYR.Text + " order by eTitle";
                else mySQL = "Select * from rECD where rYear = "+cYR.Text+" and Quarter = "+cQTR.SelectedIndex.ToString()+" order by eTitle";
            }
            if (dr != null) dr.Close();
            dr = DB.DBView(mySQL);
            while (dr.Read()) 
                cReports.Items.Add(new itemData(dr["eTitle"].ToString(),Gen.StrInt(dr["Scale"].ToString()), dr["ID"].ToString(), dr["rYear"].ToString()+"-"+dr["Quarter"].ToString()));
        }
        private void btnRefreshReportCombo_Click(object sender, System.EventArgs e)
        {
            if (cYR.SelectedIndex == -1 ||  cQTR.SelectedIndex == -1)
            {
                cReports.Items.Clear();
                MessageBox.Show("Select Year and Quarter please", "Invalid specification");
            }
            else loadReports();
        }
        
        /// <summary>
        /// Builds gChildren for the selected report. Columns 0 to 3 hold the cECD ID (with FID as
        /// tooltip), a fixed "E", the age and the name; next comes one narrow column per riECD item
        /// in Ind order, then Remarks and PDF Report. A hidden last row stores each item column's
        /// riECD ID, which the scoring code reads at RowCount - 1.
        /// </summary>
        private void loadChildren()
        {
            int Row;
            int ListRow = -1;
            int jx;
            if (cReports.SelectedIndex == -1) return;
            Gen.ClearGrid(gChildren);
            mySQL = "Select * from cECD where RID = " + ((itemData)cReports.SelectedItem)._itemString + " order by cName";
            if (dr != null) dr.Close();
            dr = DB.DBView(mySQL);
            int ix;
            while (dr.Read())
            {
                ListRow++;
                // Growing RowCount one row at a time keeps ListRow pointing at the row just added.
                gChildren.RowCount = ListRow + 1;
                Row = Gen.StrInt(dr["ID"].ToString());
                gChildren[0, ListRow].Value = Row.ToString();
                gChildren[0, ListRow].ToolTipText = dr["FID"].ToString();
                gChildren[1, ListRow].Value = "E";
                gChildren[2, ListRow].Value = Gen.CalcAge(DateTime.Today.ToString(), dr["DOB"].ToString(), MainForm.sDateFormat);
                gChildren[3, ListRow].Value = dr["cName"].ToString();
                gChildren.Rows[ListRow].Visible = true;
                DataGridViewRowHeaderCell nc = gChildren.Rows[ListRow].HeaderCell;
                jx = ListRow + 1;
                nc.Value = jx.ToString();
                // The remark is parked in the row header tooltip until the Remarks column exists;
                // it is moved there further down.
                gChildren.Rows[ListRow].HeaderCell.ToolTipText = dr["Remark"].ToString();
            }
            // Adds the hidden row that holds item IDs. It is added even when there are no
            // children, so the grid always has at least one row.
            ListRow++;
            gChildren.RowCount = ListRow + 1;
            gChildren[0, ListRow].Value = "";
            gChildren[1, ListRow].Value = "";
            gChildren[2, ListRow].Value = "";
            gChildren[3, ListRow].Value = "";
            gChildren.Rows[ListRow].Visible = false;
            mySQL = " Select * from riECD where RID = " + ((itemData)cReports.SelectedItem)._itemString + " order by Ind";
            if (dr != null) dr.Close();
            dr = DB.DBView(mySQL);
            int itemCount = 0;
            // Resetting to four columns removes item columns left from a previously loaded report
            // before the new ones are added.
            gChildren.ColumnCount = 4;
            while (dr.Read())
            {
                gChildren.ColumnCount++;
                itemCount++;
                ix = gChildren.ColumnCount - 1;
                gChildren.Columns[ix].Name = "I" + itemCount.ToString();
                // The column tooltip shows the item's E4 and A4 texts on separate lines.
                gChildren.Columns[ix].ToolTipText = dr["E4"].ToString()+MainForm.NewLine+dr["A4"].ToString();
                gChildren.Columns[ix].Width = 50;
                gChildren.Columns[ix].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                gChildren[ix, ListRow].Value = dr["ID"].ToString();
            }
            gChildren.ColumnCount++;
            ix = gChildren.ColumnCount - 1;
            gChildren.Columns[ix].Name = "Remarks";
            gChildren.Columns[ix].Width = 200;
            gChildren.ColumnCount++;
            ix = gChildren.ColumnCount - 1;
            gChildren.Columns[ix].Name = "PDF Report";
            gChildren.Columns[ix].Width = 250;
            // Set grid to item results or empty results
            int rx;
            // Looks up one crECD result per child and item, skipping the hidden last row and the
            // two trailing columns. A found result shows its value with the tooltip "Result-ID",
            // e.g. "3-125". A missing one shows "ZZ" with an empty tooltip, which the save code
            // reads as needing a new row.
            for (rx = 4; rx < gChildren.ColumnCount - 2; rx++)
            {
                for (int ii = 0; ii < gChildren.RowCount - 1; ii++)
                {
                    mySQL = "Select * from crECD where cECD_ID = "+gChildren[0,ii].Value.ToString()+" and ci_ID = "+gChildren[rx,gChildren.RowCount-1].Value.ToString();
                    if (dr != null) dr.Close();
                    dr = DB.DBView(mySQL);
                    if (dr.Read())
                    {
                        gChildren[rx, ii].ToolTipText = dr["Result"].ToString()+"-"+dr["ID"].ToString();
                        gChildren[rx, ii].Value = dr["Result"].ToString();
                    }
                    else
                    {
                        gChildren[rx,ii].ToolTipText = "";
                        gChildren[rx,ii].Value = "ZZ";
                    }
                }
            }
            // Moves each parked remark into the Remarks column, then clears the header tooltip and
            // the PDF Report cell.
            for(Row=0;Row<gChildren.RowCount-1;Row++)
            {
                gChildren[gChildren.ColumnCount - 2, Row].Value = gChildren.Rows[Row].HeaderCell.ToolTipText;
                gChildren.Rows[Row].HeaderCell.ToolTipText = "";
                gChildren[gChildren.ColumnCount - 1, Row].Value = "";
            }
            gChildren.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // With sorting turned off, rows stay in load order and the hidden item-ID row stays
            // last.
            foreach (DataGridViewColumn c in gChildren.Columns) c.SortMode = DataGridViewColumnSortMode.NotSortable;
        }
        private void cReports_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing the report leaves score mode and reloads gChildren through the cancel
            // handler, which drops unsaved edits.
            btnCancelReportData_Click(sender, e);
        }
        private void btnPrintReportTeacher_Click(object sender, EventArgs e)
        {
            if (cReports.SelectedIndex == -1) return;
            string reportID = ((itemData)cReports.SelectedItem)._itemString;
            // Passes a record selection formula that limits the class report to this rECD ID.
            mySQL = "{rECD.ID} = " + reportID;
            CrystalViewer jmyCV = new CrystalViewer(MainForm.jMainDir + "ECDReportClass.rpt", mySQL, MainForm.jMainDB, "");
            jmyCV.ShowDialog();
        }

        /// <summary>
        /// After confirmation, removes the selected children from the report by deleting their cECD
        /// rows, using the IDs in column 0, then reloads the grid.
        /// </summary>
        private void btnRemoveChild_Click(object sender, EventArgs e)
        {
            string xList = "";
            if (gChildren.SelectedRows.Count == 0) return;
            DialogResult dlg = MessageBox.Show("Sure to remove " + gChildren.SelectedRows.Count.ToString() + " selected children?", "Remove children from report", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dlg == DialogResult.No) return;
            for (int ix = 0; ix < gChildren.Rows.Count; ix++)
            {
                if (gChildren.Rows[ix].Selected) xList = xList + "," + gChildren[0, ix].Value.ToString();
            }
            xList = xList.Substring(1);
            if (xList != "")
            {
                mySQL = "Delete * from cECD where ID IN (" + xList + ")";
                mySQL = DB.DBExec(mySQL);
                if (mySQL.Equals(""))loadChildren();
                else MessageBox.Show(mySQL, "Data Error");
            }
        }
        private void btnCR_OK_Click(object sender, EventArgs e)
        {
            pCreateReportStatus.Visible = false;
        }

        private void btnCancelAddChild_Click(object sender, EventArgs e)
        {
            pAddChild.Visible = false;
        }

        /// <summary>
        /// Lists the children of the chosen class in lChildren. Each entry shows "name surname
        /// (age)" and carries the Children ID as item data, the birthday formatted "dd MMM yyyy" as
        /// item string, "True", and the family ID as second data.
        /// </summary>
        private void cClassAddChild_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cClassAddChild.SelectedIndex == -1) return;
            lChildren.Items.Clear();
            mySQL = "Select * from families inner join Children on Families.ID = Children.FID where Children.CID = " 
                + ((itemData)cClassAddChild.SelectedItem)._itemString;
            if (dr != null) dr.Close();
            dr = DB.DBView(mySQL);
            string age; string dob;
            int fid;
            while (dr.Read())
            {
                age = Gen.CalcAge(DateTime.Today.ToString(), dr["Birthday"].ToString(), MainForm.sDateFormat);
                fid = Gen.StrInt(dr["FID"].ToString());                
                dob = Gen.GetDateStr(dr["Birthday"].ToString(), "dd MMM yyyy", System.Globalization.CultureInfo.InvariantCulture);
                lChildren.Items.Add(new itemData(dr["cName"].ToString() + " " + dr["cSName"].ToString() + " (" + age + ")", Gen.StrInt(dr["Children.ID"].ToString()), dob,"True", fid));
            }
        }

        /// <summary>
        /// Inserts a cECD row into the report selected in cReports for each child checked in
        /// lChildren, then reloads gChildren and closes the panel.
        /// </summary>
        private void btnAddChildToReport_Click(object sender, EventArgs e)
        {
            int goodc = 0;
            int badc = 0;
            int ix;
            string fname; string dob;int jx;
            for (ix = 0; ix < lChildren.CheckedItems.Count; ix++)
            {
                fname = ((itemData)lChildren.CheckedItems[ix])._item;
                // The local names do not match their contents: dob receives the Children ID (item
                // data) and myfid the formatted birthday (item string). That is why dob goes into
                // CID and myfid goes between the # date delimiters.
                dob = ((itemData)lChildren.CheckedItems[ix])._itemData.ToString();
                string myfid = ((itemData)lChildren.CheckedItems[ix])._itemString;
                jx = fname.IndexOf(" (");
                // Cuts the display text at the first " (", so "Ann Lee (4)" becomes "Ann Lee".
                fname = fname.Substring(0, jx);
                // Quarter gets the report's "year-quarter" text, matching what class-wide creation
                // stores.
                mySQL = "INSERT INTO cECD (CID,RID,Remark,DOB,cName, Quarter, FID) Values(" + dob + ", " +
                    ((itemData)cReports.SelectedItem)._itemString + ", '', #" + myfid + "#, '" + sqlText(fname)+"', '"+
                    ((itemData)cReports.SelectedItem)._itemString2+"', "+((itemData)lChildren.CheckedItems[ix])._itemData2 + ")";
                mySQL = DB.DBExec(mySQL);
                if (mySQL == "") { goodc++; }
                else { badc++; lCRE.Items.Add("Error for: " + fname); };
            }
            MessageBox.Show(goodc.ToString() + " children added, "+ badc.ToString()+" errors", "Finish");
            loadChildren();
            pAddChild.Visible = false;
        }

        /// <summary>
        /// Opens the add-child panel with no class chosen and an empty child list. It requires a
        /// selected report and a loaded grid.
        /// </summary>
        private void btnAddChild_Click(object sender, EventArgs e)
        {
            if (cReports.SelectedIndex == -1) return;
            if (gChildren.Rows.Count == 0) return;
            cClassAddChild.SelectedIndex = -1;
            lChildren.Items.Clear();
            pAddChild.Visible = true;
        }

        /// <summary>
        /// Switches gChildren to score entry. Cells become editable with single-cell selection, and
        /// editing starts at the first item column of the first child. modeScore blocks a second
        /// start until save or cancel.
        /// </summary>
        private void btnUpdateScores_Click(object sender, EventArgs e)
        {
            if (cReports.SelectedIndex == -1) return;
            if (gChildren.Rows.Count == 0) return;
            if (modeScore) return;
            // Keep the current remarks in the remark cell tooltips
            for(int ix=0;ix<gChildren.RowCount-1;ix++)gChildren[gChildren.ColumnCount - 2, ix].ToolTipText = gChildren[gChildren.ColumnCount - 2, ix].Value.ToString();
            gChildren.SelectionMode = DataGridViewSelectionMode.CellSelect;
            gChildren.ReadOnly = false;
            modeScore = true;
            // The report's scale from cReports is shown as the allowed range, e.g. "SCALE = 1 -
            // 4".
            int justScale = ((itemData)cReports.SelectedItem)._itemData;
            label1.Text = "SCALE = 1 - " +justScale.ToString()+"     Save the data";
            pUpdate.Visible = true;
            gChildren.Focus();
            // Column 4 is the first item column; for a report with no items it is the Remarks
            // column.
            gChildren[4, 0].Selected = true;
            DataGridViewCell dgvc = gChildren.Rows[0].Cells[4];
            gChildren.CurrentCell = dgvc;
            gChildren.BeginEdit(true);
        }

        private void btnPrintChildReport_Click(object sender, System.EventArgs e)
        {
            if (gChildren.SelectedRows.Count == 0) return;
            // Uses the row of the first selected cell. The hidden item row has an empty ID and is
            // refused.
            int Row = gChildren.SelectedCells[0].RowIndex;
            if (gChildren[0, Row].Value.ToString() == "") return;
            string reportID = ((itemData)cReports.SelectedItem)._itemString;
            string jstudentID = gChildren[0,Row].Value.ToString();
            string fname = "ECDResults.rpt";
            // Filters the child report to this rECD report and this cECD row.
            mySQL = "{rECD.ID} = " + reportID + " and {cECD.ID} = "+jstudentID;
            CrystalViewer jmyCV = new CrystalViewer(MainForm.jMainDir + fname, mySQL, MainForm.jMainDB,"Child Report");
            jmyCV.ShowDialog();
        }


        private void cQTR_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Quarter changes reload the list only once a year is chosen.
            if (cYR.SelectedIndex==-1) return;
            loadReports();
        }

        /// <summary>
        /// Moves the selected item up one place. It swaps its Ind with the row above in riECD, then
        /// swaps the two grid rows so the grid stays in Ind order.
        /// </summary>
        private void btnUp_Click(object sender, EventArgs e)
        {
            if (!isReportOpen()) return;
            int Row = grItems.SelectedCells[0].RowIndex;
            // Row 0 cannot move up, and an Ind of 0 stops the move.
            if (Row < 1) return;
            int fromInd = Gen.StrInt(grItems[1, Row].Value.ToString());
            if (fromInd == 0) return;
            string toID = grItems[0, Row-1].Value.ToString();
            string fromID = grItems[0, Row].Value.ToString();
            // Assumes the row above has Ind fromInd - 1. For rows with Ind 3 and 4, moving the
            // second gives it Ind 3 and the other row Ind 4.
            mySQL = "Update riECD set Ind = "+(fromInd-1).ToString()+" where ID = "+fromID;
            mySQL = DB.DBExec(mySQL);
            // If the second update fails, the first has already been written and the grid stays as
            // it was.
            if (mySQL != "") { MessageBox.Show(mySQL, "Data Error"); return; };
            mySQL = "Update riECD set Ind = " + fromInd.ToString() + " where ID = " + toID;
            mySQL = DB.DBExec(mySQL);
            if (mySQL != "") { MessageBox.Show(mySQL, "Data Error"); return; };
            // The Ind cells are set before the swap so each value travels with its row. After the
            // swap, the moved item sits in Row - 1 with Ind fromInd - 1. The swap loop expects
            // grItems to have at least 10 columns.
            grItems[1, Row].Value = (fromInd - 1).ToString();
            grItems[1, Row - 1].Value = fromInd.ToString();
            for (int ix = 0; ix < 10; ix++)
            {
                string swap = grItems[ix, Row].Value.ToString();
                grItems[ix, Row].Value = grItems[ix, Row - 1].Value.ToString();
                grItems[ix, Row - 1].Value = swap;
            }
            grItems.ClearSelection();
            grItems.Rows[Row - 1].Selected = true;
        }

        /// <summary>
        /// Mirrors btnUp_Click by swapping Ind with the row below. The last row cannot move down:
        /// with 5 rows, Row 4 is greater than RowCount - 2 = 3.
        /// </summary>
        private void btnDown_Click(object sender, EventArgs e)
        {
            if (!isReportOpen()) return;
            int Row = grItems.SelectedCells[0].RowIndex;
            if (Row > grItems.RowCount-2) return;
            int fromInd = Gen.StrInt(grItems[1, Row].Value.ToString());
            if (fromInd == 0) return;
            string fromID = grItems[0, Row].Value.ToString();
            string toID = grItems[0, Row + 1].Value.ToString();
            mySQL = "Update riECD set Ind = " + (fromInd + 1).ToString() + " where ID = " + fromID;
            mySQL = DB.DBExec(mySQL);
            if (mySQL != "") { MessageBox.Show(mySQL, "Data Error"); return; };
            mySQL = "Update riECD set Ind = " + fromInd.ToString() + " where ID = " + toID;
            mySQL = DB.DBExec(mySQL);
            if (mySQL != "") { MessageBox.Show(mySQL, "Data Error"); return; };
            grItems[1, Row].Value = (fromInd + 1).ToString();
            grItems[1, Row + 1].Value = fromInd.ToString();
            for (int ix = 0; ix < 10; ix++)
            {
                string swap = grItems[ix, Row].Value.ToString();
                grItems[ix, Row].Value = grItems[ix, Row + 1].Value.ToString();
                grItems[ix, Row + 1].Value = swap;
            }
            grItems.ClearSelection();
            grItems.Rows[Row + 1].Selected = true;
        }


        /// <summary>
        /// Saves the edits made in score mode. A first pass marks entries outside 1 to the report
        /// scale as "XX"; a second pass inserts or updates crECD results; then changed remarks are
        /// written. If anything was saved, the report is closed (rOpen False) and the grid
        /// reloaded.
        /// </summary>
        private void btnUpdateReportData_Click(object sender, System.EventArgs e)
        {
            int ix;
            int score = ((itemData)cReports.SelectedItem)._itemData;
            // Item columns run from 4 up to the Remarks column; the last row is skipped because it
            // holds item IDs.
            for (int iR = 4; iR < gChildren.Columns.Count - 2; iR++)
            {
                for (int x = 0; x < gChildren.Rows.Count - 1; x++)
                {
                    // Null or empty cells count as 0 and so fall out of range. With scale 4, "5"
                    // or "0" becomes "XX", while the "ZZ" placeholders are left alone.
                    if (gChildren[iR, x].Value == null || gChildren[iR, x].Value.ToString() == "") ix = 0;
                    else ix = Gen.StrInt(gChildren[iR, x].Value.ToString());
                    if (ix<1 || ix>score) if (Convert.ToString(gChildren[iR, x].Value) != "ZZ") gChildren[iR, x].Value = "XX";
                }
            }
            // ok to update now
            bool dirty = false;
            string reportID = ((itemData)cReports.SelectedItem)._itemString;
            for (int iR = 4; iR < gChildren.Columns.Count - 2; iR++)
            {
                for (int x = 0; x < gChildren.Rows.Count - 1; x++)
                {
                    string studentID = gChildren[0, x].Value.ToString();
                    // The item ID comes from the hidden last row of this column.
                    string itemID = gChildren[iR, gChildren.RowCount - 1].Value.ToString();
                    ix = Gen.StrInt(gChildren[iR, x].Value.ToString());
                    // Only cells whose parsed value is above zero are written.
                    if (ix > 0)
                    {
                        string currentScore = gChildren[iR, x].ToolTipText;
                        // An empty tooltip means no crECD row existed when the grid was loaded.
                        if (currentScore == "")
                        {
                            mySQL = "Insert into crECD (cECD_ID, ci_ID, Result, RID) Values(" + studentID + ", " + itemID + ", " + ix.ToString() + ", " + reportID + ")";
                            mySQL = DB.DBExec(mySQL);
                            // A failed insert deletes every crECD result of this report, not just
                            // this one, then stops. The message shows the text returned by the
                            // delete.
                            if (mySQL != "")
                            {
                                mySQL = "Delete * from crECD where RID = " + reportID;
                                mySQL = DB.DBExec(mySQL);
                                MessageBox.Show(mySQL, "Data Error - REMOVED ALL RESULTS");
                                return;
                            }
                            dirty = true;
                        }
                        else
                        {
                            // The "Result-ID" tooltip is split by position: the first character is
                            // the stored score and the text from index 2 is the crECD ID, so
                            // "3-125" gives 3 and 125. This relies on single-digit results.
                            currentScore = currentScore.Substring(0, 1);
                            if (currentScore != ix.ToString())
                            {
                                currentScore = gChildren[iR, x].ToolTipText.Substring(2);
                                mySQL = "Update crECD set Result = " + ix.ToString() + " where ID = " + currentScore;
                                mySQL = DB.DBExec(mySQL);
                                // A failed update writes the error text into the cell instead of
                                // marking the save as done.
                                if (mySQL != "") gChildren[iR, x].Value = mySQL;
                                else dirty = true;
                            }
                        }
                    }
                }
            }
            // Now update remarks if they changed
            for (int x = 0; x < gChildren.RowCount - 1; x++)
            {
                // Compares the current remark with the copy made in btnUpdateScores_Click.
                if (gChildren[gChildren.ColumnCount - 2, x].ToolTipText != gChildren[gChildren.ColumnCount - 2, x].Value.ToString())
                {
                    mySQL = "Update cECD set Remark = '"+sqlText(gChildren[gChildren.ColumnCount - 2, x].Value.ToString())+"' where ID = "+gChildren[0, x].Value.ToString();
                    mySQL = DB.DBExec(mySQL);
                    if (mySQL != "") MessageBox.Show(mySQL, "Error on remark for: "+gChildren[3,x].Value.ToString());
                    else dirty = true;
                }
            }

            // When nothing was saved, score mode stays on so the "XX" cells can be corrected or
            // the edit cancelled.
            if (dirty)
            {
                // Set the report to CLOSED
                mySQL = "Update rECD set rOpen = False where ID = " + reportID;
                mySQL = DB.DBExec(mySQL);
                if (mySQL == "")
                {
                    MessageBox.Show("Successfully updated these results. Look for 'XX' where results outside scale (1-4)", "Finish");
                    modeScore = false;
                    gChildren.ReadOnly = true;
                    gChildren.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                    pUpdate.Visible = false;
                    loadAvailableReports();
                }
                else MessageBox.Show(mySQL, "Data Error");
                // The grid is reloaded whether or not closing the report succeeded.
                loadChildren();
            }
            else
                MessageBox.Show("Nothing saved. See the 'XX' where invalid scores were entered outside scale (1-4)"+MainForm.NewLine+"Correct values or Cancel this action", "Finish");
        }

        /// <summary>
        /// Leaves score mode and reloads gChildren from the database, which discards unsaved edits.
        /// </summary>
        private void btnCancelReportData_Click(object sender, System.EventArgs e)
        {
            modeScore = false;
            gChildren.ReadOnly = true;
            gChildren.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            pUpdate.Visible = false;
            loadChildren();
        }
        private void tsReporting_Click(object sender, EventArgs e)
        {

        }
    }
}
