/*
 * Imports early-child-development records from an Excel sheet into the ECD table, lets the user
 * rename values across ECD columns, and builds reports by copying chosen ECD rows into riECD under
 * a report ID. Every handler builds SQL into the shared mySQL field and sends it through
 * DB.DBExec, which returns "" on success or an error text; queries go through DB.DBView into the
 * shared reader dr, closed before each reuse because one field serves every query. Adding items to
 * a report has a fixed order: btnAddToSelectedReport_Click saves the grid layout and opens the
 * item panel, additemtoReport fills lRepItems, then submitting or cancelling restores the layout.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Globalization;
using ncSystem;

namespace WelleTia
{
	/// <summary>
    /// ECD - Early Child Development
    /// 
    /// Excel to read data, write report and analysis to Excel
    /// </summary>
    public partial class frmECD : System.Windows.Forms.Form  
    {
        /// <summary>
        /// Doubles single quotes so text can sit inside an SQL string literal
        /// </summary>
        private static string sqlText(string value)
        {
            // Null becomes "", so callers can concatenate the result without checks; for example
            // O'Brien becomes O''Brien, which reads back as one quote inside a '...' literal.
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Select Excel file to import
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
		private void btnBrowseExcelFile_Click(object sender, System.EventArgs e)
		{
            // Only picks the path and puts it in txtFN; nothing is read until
            // btnImportExcelFile_Click runs.
            OpenFileDialog OFD = new OpenFileDialog();
            OFD.InitialDirectory = "c:\\temp";
            OFD.RestoreDirectory = true;
            OFD.Title = "Select Excel file to import";
            OFD.Filter = "XLS Files|*.xlsx";

            // Show the dialog, returning DialogResult.OK if the user
            // clicked OK, and DialogResult.Cancel if the user clicked
            // Cancel. This allows you to perform different actions
            // based on the user's selection.
            DialogResult result = OFD.ShowDialog(); 

            if (result == DialogResult.Cancel)
                return;
            string path = OFD.FileName;

            // The filter alone doesn't stop a typed file name of another type, so the extension is
            // checked again here with Gen.Right, upper-cased so ".xlsx" and ".XLSX" both pass.
            if (Gen.Right(path, 5).ToUpper() != ".XLSX")
                MessageBox.Show("Not an Excel file", "Invalid File");
            else
                txtFN.Text = path;
        }

        private void btnImportExcelFile_Click(object sender, System.EventArgs e)
        {
            // fin ends the read loop, row is the sheet row being read and rowsDone counts inserts
            // that DBExec accepted; it is the number shown at the end.
            bool fin = false;
            int row, col;
            int rowsDone = 0;
            string answer;
            // Slot 0 is unused, so localData[n] holds sheet column n: 1 is column A (age) through
            // 9 is column I.
            string[] localData = new string[10];
            lError.Items.Clear();

            // row is raised before each read, so the first row read is 2 and sheet row 1 is never
            // imported.
            row = 1;

            // Open the Excel workbook and read the rows of the selected sheet
            // into the ECD table.

            // Don't forget a reference to the Microsoft Excel xx Object Library.
            Microsoft.Office.Interop.Excel.Application oExcel = null;
            Microsoft.Office.Interop.Excel.Workbook oWorkbook = null;
            Microsoft.Office.Interop.Excel.Worksheet oSheet = null;
            object oMissing = System.Reflection.Missing.Value;

            // Start Excel.
            oExcel = new Microsoft.Office.Interop.Excel.Application();

            // Opening the file named in txtFN or looking up a sheet name from txtSheet that
            // doesn't exist throws here and lands in the catch, which shows the message and then
            // falls through to the cleanup below.
            try
            {
                // Open the selected file and sheet.
                oWorkbook = oExcel.Workbooks.Open(txtFN.Text, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing);
                oSheet = (Microsoft.Office.Interop.Excel.Worksheet)oWorkbook.Worksheets[txtSheet.Text];
                lblImportStatus.Text = "Open file...";
                lblImportStatus.Visible = true;
                while (!fin)
                {
                    row++;
                    lblImportStatus.Text = "Row " + row.ToString() + " Success: " + rowsDone.ToString();


                    // Column A: Child's Age

                    answer = Gen.CN(oSheet.Cells[row, 1].Value);
                    // The first row with an empty column A ends the import, so a blank line in the
                    // middle of the sheet cuts off every row after it.
                    if (answer == "")
                        fin = true;
                    else
                    {
                        // Cleared for each row so a value from the row before can't carry over.
                        for (int i = 0; i < 10; i++)
                            localData[i] = "";
                        localData[1] = answer;

                        for (col = 2; col <= 9; col++)
                        {
                            answer = Gen.CN(oSheet.Cells[row, col].Value);
                            localData[col] = answer;
                        }

                        for (col = 1; col < 10; col++)
                            if (localData[col] == "")
                                MessageBox.Show("Error on line: " + row.ToString(), "Excel Error");

                        decimal age;
                        // Parsed with the invariant culture and NumberStyles.Float: "3.5" gives
                        // 3.5, while "3,5" or "three" fails, is listed in lError with its row
                        // number and the row is skipped.
                        if (!decimal.TryParse(localData[1], NumberStyles.Float, CultureInfo.InvariantCulture, out age))
                        {
                            lError.Items.Add(row.ToString() + " Invalid age: " + localData[1]);
                            continue;
                        }

                        // Age is written back as an invariant number so the SQL text doesn't
                        // depend on the machine's decimal separator; columns 5 and 9 pass through
                        // Gen.jRepIC and the others through sqlText, and Scale is always stored as
                        // 4.
                        mySQL = "Insert into ECD (Age, E1, E2, E3, E4, A1, A2,A3, A4, Scale) values(" + age.ToString(CultureInfo.InvariantCulture) + ", '" + sqlText(localData[2]) + "', '" + sqlText(localData[3]) + "', '" + sqlText(localData[4]) + "', '" + Gen.jRepIC(localData[5]) + "', '" + sqlText(localData[6]) + "', '" + sqlText(localData[7]) + "', '" + sqlText(localData[8]) + "', '" + Gen.jRepIC(localData[9]) + "', 4)";
                        mySQL = DB.DBExec(mySQL);
                        // A failing insert doesn't stop the import: its error goes to lError
                        // beside the row number and the next row is read.
                        if (mySQL != "")
                            lError.Items.Add(row.ToString() + " " + mySQL);
                        else
                            rowsDone++;
                    }
                }
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message, "ERROR");
            }

            // Runs whether or not the loop threw, because the catch doesn't rethrow, so Excel is
            // asked to quit on both paths and the count reports what was inserted before any
            // failure.
            oSheet = null;
            oWorkbook = null;
            oExcel.Quit();
            oExcel = null;
            MessageBox.Show("Imported: " + rowsDone.ToString() + " records", "FINISH");

        }


        #region //meta data processing

        private void btnDeleteAllECD_Click(object sender, System.EventArgs e)
        {
            // Nothing is removed unless the user answers Yes.
            DialogResult result = MessageBox.Show("Sure to delete ALL ECD records?", "DELETE ALL", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            if (result == DialogResult.Yes)
            {
                // Has no where clause, so every ECD row goes; the riECD rows already copied into
                // reports are not touched by this statement.
                mySQL = "Delete * from ECD";
                mySQL = DB.DBExec(mySQL);
                if (mySQL == "")
                    MessageBox.Show("Deleted all ECD records", "SUCCESS");
                else
                    MessageBox.Show(mySQL, "ERROR");
            }
        }

        /// <summary>
        /// Fills each of the eight combo boxes with the distinct values of its own ECD column,
        /// sorted, as the choices for the rename done in button1_Click.
        /// </summary>
        private void btnRefreshComboBoxes_Click(object sender, System.EventArgs e)
        {
            cE1.Items.Clear();
            mySQL = "Select distinct(E1) from ECD order by E1";
            // The previous reader on dr must be closed before dr is given the next query; the same
            // close-then-reopen step repeats for each column below.
            if (dr != null) dr.Close();
            dr = DB.DBView(mySQL);
            while (dr.Read())
                cE1.Items.Add(dr["E1"].ToString());
 
            cE2.Items.Clear();
            mySQL = "Select distinct(E2) from ECD order by E2";
            if (dr != null) dr.Close();
            dr = DB.DBView(mySQL);
            while (dr.Read())
                cE2.Items.Add(dr["E2"].ToString());
 
            cE3.Items.Clear();
            mySQL = "Select distinct(E3) from ECD order by E3";
            if (dr != null) dr.Close();
            dr = DB.DBView(mySQL);
            while (dr.Read())
                cE3.Items.Add(dr["E3"].ToString());

            cE4.Items.Clear();
            mySQL = "Select distinct(E4) from ECD order by E4";
            if (dr != null) dr.Close();
            dr = DB.DBView(mySQL);
            while (dr.Read())
                cE4.Items.Add(dr["E4"].ToString());


            cA1.Items.Clear();
            mySQL = "Select distinct(A1) from ECD order by A1";
            if (dr != null) dr.Close();
            dr = DB.DBView(mySQL);
            while (dr.Read())
                cA1.Items.Add(dr["A1"].ToString());

            cA2.Items.Clear();
            mySQL = "Select distinct(A2) from ECD order by A2";
            if (dr != null) dr.Close();
            dr = DB.DBView(mySQL);
            while (dr.Read())
                cA2.Items.Add(dr["A2"].ToString());

            cA3.Items.Clear();
            mySQL = "Select distinct(A3) from ECD order by A3";
            if (dr != null) dr.Close();
            dr = DB.DBView(mySQL);
            while (dr.Read())
                cA3.Items.Add(dr["A3"].ToString());

            cA4.Items.Clear();
            mySQL = "Select distinct(A4) from ECD order by A4";
            if (dr != null) dr.Close();
            dr = DB.DBView(mySQL);
            while (dr.Read())
                cA4.Items.Add(dr["A4"].ToString());
        }


        /// <summary>
        /// Renames one value across a whole ECD column: the checked radio button picks the column,
        /// its combo box gives the old value and txtNewText the new one, and every row holding the
        /// old value gets the new one.
        /// </summary>
        private void button1_Click(object sender, System.EventArgs e)
        {

            // Empty new text is refused before any column is checked.
            if (txtNewText.Text == "")
            {
                MessageBox.Show("No new text?", "Invalid text");
                return;
            }

            // Each checked branch overwrites mySQL, so when several were checked the last one
            // would win; an empty combo box for the checked column ends the click before any SQL
            // runs.
            if (radE1.Checked)
            {
                if (cE1.Text == "")
                {
                    MessageBox.Show("No field selected?", "Invalid selection");
                    return;
                }
                // For example, with radE1 checked, "Counts" chosen and "Counting" typed, every ECD
                // row with E1 = 'Counts' gets E1 = 'Counting'.
                mySQL = "Update ECD set E1 = '" + sqlText(txtNewText.Text) + "' where E1 = '" + sqlText(cE1.Text) + "'";
            }
            if (radE2.Checked)
            {
                if (cE2.Text == "")
                {
                    MessageBox.Show("No field selected?", "Invalid selection");
                    return;
                }
                mySQL = "Update ECD set E2 = '" + sqlText(txtNewText.Text) + "' where E2 = '" + sqlText(cE2.Text) + "'";
            }
            if (radE3.Checked)
            {
                if (cE3.Text == "")
                {
                    MessageBox.Show("No field selected?", "Invalid selection");
                    return;
                }
                mySQL = "Update ECD set E3 = '" + sqlText(txtNewText.Text) + "' where E3 = '" + sqlText(cE3.Text) + "'";
            }
            if (radE4.Checked)
            {
                if (cE4.Text == "")
                {
                    MessageBox.Show("No field selected?", "Invalid selection");
                    return;
                }
                mySQL = "Update ECD set E4 = '" + sqlText(txtNewText.Text) + "' where E4 = '" + sqlText(cE4.Text) + "'";
            }
            if (radA1.Checked)
            {
                if (cA1.Text == "")
                {
                    MessageBox.Show("No field selected?", "Invalid selection");
                    return;
                }
                mySQL = "Update ECD set A1 = '" + sqlText(txtNewText.Text) + "' where A1 = '" + sqlText(cA1.Text) + "'";
            }
            if (radA2.Checked)
            {
                if (cA2.Text == "")
                {
                    MessageBox.Show("No field selected?", "Invalid selection");
                    return;
                }
                mySQL = "Update ECD set A2 = '" + sqlText(txtNewText.Text) + "' where A2 = '" + sqlText(cA2.Text) + "'";
            }
            if (radA3.Checked)
            {
                if (cA3.Text == "")
                {
                    MessageBox.Show("No field selected?", "Invalid selection");
                    return;
                }
                mySQL = "Update ECD set A3 = '" + sqlText(txtNewText.Text) + "' where A3 = '" + sqlText(cA3.Text) + "'";
            }
            if (radA4.Checked)
            {
                if (cA4.Text == "")
                {
                    MessageBox.Show("No field selected?", "Invalid selection");
                    return;
                }
                mySQL = "Update ECD set A4 = '" + sqlText(txtNewText.Text) + "' where A4 = '" + sqlText(cA4.Text) + "'";
            }
            mySQL = DB.DBExec(mySQL);
            if (mySQL == "")
                MessageBox.Show("Changed data", "SUCCESS");
            else
                MessageBox.Show(mySQL, "ERROR");

        }

        /// <summary>
        /// Copies the chosen value into txtNewText so the user edits the current text instead of
        /// retyping it; the seven handlers below do the same for their own column.
        /// </summary>
        private void cE1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            txtNewText.Text = cE1.Text;
        }

        private void cE2_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            txtNewText.Text = cE2.Text;
        }

        private void cE3_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            txtNewText.Text = cE3.Text;
        }

        private void cE4_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            txtNewText.Text = cE4.Text;
        }

        private void cA1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            txtNewText.Text = cA1.Text;
        }

        private void cA2_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            txtNewText.Text = cA2.Text;
        }

        private void cA3_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            txtNewText.Text = cA3.Text;
        }

        private void cA4_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            txtNewText.Text = cA4.Text;
        }
        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        #endregion

        #region //report processing

        /// <summary>
        /// Closes the report edit panel and gives the report grid back to the user, which
        /// editReport disabled.
        /// </summary>
        private void btnCancelReport_Click(object sender, System.EventArgs e)
        {
            gReports.Enabled = true;
            pReport.Visible = false;
        }

        /// <summary>
        /// Undoes btnAddToSelectedReport_Click without saving: the grid goes back to the left and
        /// width stored there, the item panel hides, tab 1 is shown and modeNormal is set back to
        /// true.
        /// </summary>
        private void btnCancelNewItems_Click(object sender, System.EventArgs e)
        {
            gECD.Left = gridLeft;
            gECD.Width = gridWidth;
            pRepItems.Visible = false;
            tabControl1.SelectedIndex = 1;
            modeNormal = true;
            gReports.Enabled = true;
        }

        /// <summary>
        /// Adds the gECD row under the first selected cell to lRepItems; column 0 gives the ID kept
        /// in the item, columns 2 and 4 form the text shown.
        /// </summary>
        private void additemtoReport()
        {
            int gridRow = gECD.SelectedCells[0].RowIndex;
            if (gridRow == -1) return;
            string lidWK = gECD[0, gridRow].Value.ToString();
            if (lidWK == null) return;

            // The ID passed here comes back as _itemString in
            // btnSubmitNewItemsToSelectedReport_Click, where it picks the ECD row to copy.
            lRepItems.Items.Add(new itemData(gECD[2, gridRow].Value.ToString() + " " + gECD[4, gridRow].Value.ToString(), 0, lidWK));
        }

        private void listBox1_SelectedIndexChanged(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// True only when column 7 of the selected report row reads "YES" in any case; any other
        /// value shows the message and returns false, so callers stop before changing the report's
        /// items.
        /// </summary>
        private bool isReportOpen()
        {
            int gridRow = gReports.SelectedCells[0].RowIndex;
            if (gridRow == -1)
                return false;
            string lid = gReports[0, gridRow].Value.ToString();
            if (lid == null)
                return false;

            if (gReports[7, gridRow].Value.ToString().ToUpper() == "YES")
                return true;

            MessageBox.Show("Selected report has results, no structural changes allowed", "Invalid Request");
            return false;
        }

        /// <summary>
        /// Starts item picking for the selected report: its ID goes into lblRep_i, the item panel
        /// opens beside the ECD grid and the report grid is disabled until submit or cancel.
        /// </summary>
        private void btnAddToSelectedReport_Click(object sender, System.EventArgs e)
        {
            if (!isReportOpen())
                return;

            int gridRow = gReports.SelectedCells[0].RowIndex;
            if (gridRow == -1) return;
            string lid = gReports[0, gridRow].Value.ToString();
            if (lid == null) return;
            if (lid == "") return;
            lblRep_i.Text = lid;
            lRepItems.Items.Clear();
            pRepItems.Visible = true;
            // Saved so both the cancel and submit handlers can put the grid back exactly.
            gridLeft = gECD.Left;
            gridWidth = gECD.Width;

            // Moves the grid 10 pixels right of the item panel and shrinks it by the distance
            // moved, keeping its right edge: with gridLeft 10 and the panel at 10 with width 200,
            // Left becomes 220 and the width drops by 210.
            gECD.Left = pRepItems.Left + pRepItems.Width + 10;
            gECD.Width = gECD.Width - (gECD.Left - gridLeft);
            tabControl1.SelectedIndex = 0;
            modeNormal = false;

            gReports.Enabled = false;
            lblZoomItem.Text = "";
        }

        /// <summary>
        /// Shows the full text of the clicked item, which can be wider than the list.
        /// </summary>
        private void lRepItems_Click(object sender, System.EventArgs e)
        {
            lblZoomItem.Text = lRepItems.Text;
        }

        /// <summary>
        /// A double click removes the item from the pending list only; nothing has been written
        /// yet.
        /// </summary>
        private void lRepItems_DoubleClick(object sender, System.EventArgs e)
        {
            lRepItems.Items.Remove(lRepItems.SelectedItem);
        }

        /// <summary>
        /// Copies each pending item's ECD row into riECD under the report ID in lblRep_i, numbering
        /// them after the report's last Ind, then restores the layout.
        /// </summary>
        private void btnSubmitNewItemsToSelectedReport_Click(object sender, System.EventArgs e)
        {
            int added = 0;
            // With no items the layout is reset here, and the loop below has nothing to do before
            // the same reset runs again.
            if (lRepItems.Items.Count == 0)
            {
                gECD.Left = gridLeft;
                gECD.Width = gridWidth;
                pRepItems.Visible = false;
                tabControl1.SelectedIndex = 1;
                modeNormal = true;
                gReports.Enabled = true;
            }

            // The next Ind follows the value in column 1 of grItems' last row; with no rows or an
            // empty value it starts from 0, so a report whose last Ind is 5 gets 6, 7 and so on.
            int Ind = grItems.RowCount;
            if (grItems.RowCount != 0 && grItems[1, Ind - 1].Value != null && grItems[1, Ind - 1].Value.ToString() != "")
                Ind = Gen.StrInt(grItems[1, Ind - 1].Value.ToString());
            else
                Ind = 0;

            for (int i = 0; i < lRepItems.Items.Count; i++)
            {
                // The ID stored by additemtoReport selects the ECD row whose E and A columns are
                // copied.
                mySQL = "Select * from ECD where ID = " + ((itemData)lRepItems.Items[i])._itemString;
                if (dr != null) dr.Close();
                dr = DB.DBView(mySQL);
                if (dr.Read())
                {
                    // Ind is raised only when the ECD row was found, so a missing row leaves no
                    // gap in the numbers.
                    Ind++;
                    mySQL = "Insert into riECD (Ind, RID, E1,E2,E3,E4,A1,A2,A3,A4) Values(" 
                        + Ind.ToString() + ", " + lblRep_i.Text + ", '" 
                        + sqlText(dr["E1"].ToString()) + "', '" + sqlText(dr["E2"].ToString()) + "', '" + sqlText(dr["E3"].ToString()) + "', '" + sqlText(dr["E4"].ToString()) 
                        + "', '" + sqlText(dr["A1"].ToString()) + "', '" + sqlText(dr["A2"].ToString()) + "', '" + sqlText(dr["A3"].ToString()) + "', '" + sqlText(dr["A4"].ToString()) + "')";
                    mySQL = DB.DBExec(mySQL);
 
                    // A failed insert shows its item number and error but the rest are still
                    // tried; only successful inserts count toward added.
                    if (mySQL == "")
                        added++;
                    else
                        MessageBox.Show("Item " + (i + 1).ToString() + MainForm.NewLine + mySQL, "Data Error");
                }
                else
                    MessageBox.Show("Cannot find ECD item: " + ((itemData)lRepItems.Items[i])._item, "Data Error");
            }
            // The item grid is reloaded only when at least one row went in.
            if (added > 0)
                updateReportItems();

            gECD.Left = gridLeft;
            gECD.Width = gridWidth;
            pRepItems.Visible = false;
            tabControl1.SelectedIndex = 1;
            modeNormal = true;

            gReports.Enabled = true;
        }

        #region // Report modes

        /// <summary>
        /// Load in the ECD items that belong to the selected report
        /// </summary>
        private void updateReportItems()
        {
            // Each guard returns without touching the item grid when no report row is selected or
            // its ID cell is empty.
            if (gReports.RowCount == 0) return;
            if (gReports.SelectedRows.Count == 0) return;

            int gridrow = gReports.SelectedCells[0].RowIndex;
            if (gridrow == -1) return;
            if (gReports[0, gridrow].Value == null) return;

            string lid = gReports[0, gridrow].Value.ToString();
            if (lid == null || lid == "") return;

            // Items come back in Ind order, so the last row shown holds the highest Ind, which
            // btnSubmitNewItemsToSelectedReport_Click relies on when numbering new items.
            mySQL = "Select * from riECD where RID = " + lid + " order by Ind";
            FillReportItems(mySQL);
        }

        private void gReports_Click(object sender, System.EventArgs e)
        {
            updateReportItems();
        }

        /// <summary>
        /// Clears the report panel for a new report: no ID in lblRep_ID, no teacher, year or
        /// quarter chosen, empty scale texts and a scale of 4.
        /// </summary>
        private void btnAddNewReport_Click(object sender, System.EventArgs e)
        {

            lblReportAction.Text = "Add New Report";
            lblRep_ID.Text = "";
            txtET.Text = "";
            txtAT.Text = "";
            txtEF.Text = "";
            txtAF.Text = "";
            cTeachers.SelectedIndex = -1;

            cYear.SelectedIndex = -1;
            cQuarter.SelectedIndex = -1;

            txtS1.Text = "";
            txtS2.Text = "";
            txtS3.Text = "";
            txtS4.Text = "";
            txtS5.Text = "";
            txtS6.Text = "";
            txtS7.Text = "";
            txtS8.Text = "";
            txtS9.Text = "";

            txtSA1.Text = "";
            txtSA2.Text = "";
            txtSA3.Text = "";
            txtSA4.Text = "";
            txtSA5.Text = "";
            txtSA6.Text = "";
            txtSA7.Text = "";
            txtSA8.Text = "";
            txtSA9.Text = "";

            txtScale.Text = "4";
            chkGradeR.Checked = false;
            pReport.Visible = true;
            txtAT.Focus();
        }

        /// <summary>
        /// Enables all nine SE and SA boxes, then clears, disables and greys those above lScale;
        /// for lScale 4 boxes 5 to 9 go grey and 1 to 4 stay open.
        /// </summary>
        private void setScales(int lScale)
        {
            txtS1.Enabled = true;
            txtS2.Enabled = true;
            txtS3.Enabled = true;
            txtS4.Enabled = true;
            txtS5.Enabled = true;
            txtS6.Enabled = true;
            txtS7.Enabled = true;
            txtS8.Enabled = true;
            txtS9.Enabled = true;

            txtSA1.Enabled = true;
            txtSA2.Enabled = true;
            txtSA3.Enabled = true;
            txtSA4.Enabled = true;
            txtSA5.Enabled = true;
            txtSA6.Enabled = true;
            txtSA7.Enabled = true;
            txtSA8.Enabled = true;
            txtSA9.Enabled = true;

            txtS1.BackColor = Color.White;
            txtS2.BackColor = Color.White;
            txtS3.BackColor = Color.White;
            txtS4.BackColor = Color.White;
            txtS5.BackColor = Color.White;
            txtS6.BackColor = Color.White;
            txtS7.BackColor = Color.White;
            txtS8.BackColor = Color.White;
            txtS9.BackColor = Color.White;

            txtSA1.BackColor = Color.White;
            txtSA2.BackColor = Color.White;
            txtSA3.BackColor = Color.White;
            txtSA4.BackColor = Color.White;
            txtSA5.BackColor = Color.White;
            txtSA6.BackColor = Color.White;
            txtSA7.BackColor = Color.White;
            txtSA8.BackColor = Color.White;
            txtSA9.BackColor = Color.White;

            // The checks run from 9 down to 3 and none touches boxes 1 and 2, so even a scale of 0
            // or 1 leaves two open.
            if (lScale < 9)
            {
                txtS9.Text = "";
                txtS9.Enabled = false;
                txtS9.BackColor = Color.DimGray;

                txtSA9.Text = "";
                txtSA9.Enabled = false;
                txtSA9.BackColor = Color.DimGray;
            }
            if (lScale < 8)
            {
                txtS8.Text = "";
                txtS8.Enabled = false;
                txtS8.BackColor = Color.DimGray;

                txtSA8.Text = "";
                txtSA8.Enabled = false;
                txtSA8.BackColor = Color.DimGray;
            }
            if (lScale < 7)
            {
                txtS7.Text = "";
                txtS7.Enabled = false;
                txtS7.BackColor = Color.DimGray;

                txtSA7.Text = "";
                txtSA7.Enabled = false;
                txtSA7.BackColor = Color.DimGray;
            }
            if (lScale < 6)
            {
                txtS6.Text = "";
                txtS6.Enabled = false;
                txtS6.BackColor = Color.DimGray;

                txtSA6.Text = "";
                txtSA6.Enabled = false;
                txtSA6.BackColor = Color.DimGray;
            }
            if (lScale < 5)
            {
                txtS5.Text = "";
                txtS5.Enabled = false;
                txtS5.BackColor = Color.DimGray;

                txtSA5.Text = "";
                txtSA5.Enabled = false;
                txtSA5.BackColor = Color.DimGray;
            }
            if (lScale < 4)
            {
                txtS4.Text = "";
                txtS4.Enabled = false;
                txtS4.BackColor = Color.DimGray;

                txtSA4.Text = "";
                txtSA4.Enabled = false;
                txtSA4.BackColor = Color.DimGray;
            }
            if (lScale < 3)
            {
                txtS3.Text = "";
                txtS3.Enabled = false;
                txtS3.BackColor = Color.DimGray;

                txtSA3.Text = "";
                txtSA3.Enabled = false;
                txtSA3.BackColor = Color.DimGray;
            }

        }

        /// <summary>
        /// Loads the selected report into the edit panel: titles, teacher and year-quarter come
        /// from the grid row, the grade flag, scale and scale texts from its rECD row.
        /// </summary>
        private void editReport()
        {
            int gridRow = gReports.SelectedCells[0].RowIndex;
            if (gridRow == -1) return;
            string lid = gReports[0, gridRow].Value.ToString();
            if (lid == null) return;

            mySQL = "Select * from rECD where ID = " + lid;
            if (dr != null) dr.Close();
            dr = DB.DBView(mySQL);
            if (dr.Read())
            {
                txtET.Text = gReports[1, gridRow].Value.ToString();
                txtAT.Text = gReports[2, gridRow].Value.ToString();
                txtEF.Text = gReports[3, gridRow].Value.ToString();
                txtAF.Text = gReports[4, gridRow].Value.ToString();
                cTeachers.Text = gReports[5, gridRow].Value.ToString();
                // Stored before gridRow is reused below, first for the dash position, then the
                // quarter, then the scale.
                lblRep_row.Text = gridRow.ToString();

                // Column 6 is split at the first dash: the text before it is the year and the
                // single character after it the quarter, so a value ending in "-3" selects quarter
                // index 2.
                string yq = gReports[6, gridRow].Value.ToString();
                gridRow = yq.IndexOf("-");
                cYear.Text = yq.Substring(0, gridRow);
                gridRow = Gen.StrInt(yq.Substring((gridRow + 1), 1));
                cQuarter.SelectedIndex = gridRow - 1;

                chkGradeR.Checked = false;
                if (Gen.jbTF(dr["GradeR"].ToString()))
                    chkGradeR.Checked = true;

                gridRow = Gen.StrInt(dr["Scale"].ToString());

                // Called before the boxes are filled, so the stored SE and SA values below are
                // written even into boxes setScales has just disabled.
                setScales(gridRow);

                txtS1.Text = dr["SE1"].ToString();
                txtS2.Text = dr["SE2"].ToString();
                txtS3.Text = dr["SE3"].ToString();
                txtS4.Text = dr["SE4"].ToString();
                txtS5.Text = dr["SE5"].ToString();
                txtS6.Text = dr["SE6"].ToString();
                txtS7.Text = dr["SE7"].ToString();
                txtS8.Text = dr["SE8"].ToString();
                txtS9.Text = dr["SE9"].ToString();

                txtSA1.Text = dr["SA1"].ToString();
                txtSA2.Text = dr["SA2"].ToString();
                txtSA3.Text = dr["SA3"].ToString();
                txtSA4.Text = dr["SA4"].ToString();
                txtSA5.Text = dr["SA5"].ToString();
                txtSA6.Text = dr["SA6"].ToString();
                txtSA7.Text = dr["SA7"].ToString();
                txtSA8.Text = dr["SA8"].ToString();
                txtSA9.Text = dr["SA9"].ToString();

                txtScale.Text = gridRow.ToString();
                lblReportAction.Text = "Edit Selected Report";
                lblRep_ID.Text = lid;
                pReport.Visible = true;
                txtET.Focus();
                // Stays disabled until btnCancelReport_Click or a save enables it again.
                gReports.Enabled = false;
            }
            else
            {
                MessageBox.Show("Cannot find the report?", "Data Error");
            }
        }

        private void btnEditReport_Click(object sender, System.EventArgs e)
        {
            editReport();
        }


        #endregion
        #endregion
    }
}
