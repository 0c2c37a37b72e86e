/*
 * Lists receipts (payment items with a receipt number above zero, joined to their family) in a
 * grid, filtered by all records, a month, a date period or a receipt-number series, and optionally
 * by pay method and description text. GetSQL builds two parallel filters from the controls: mySQL
 * for the OleDb query that fills the grid, and rSQL in the {Table.Field} formula syntax handed to
 * CrystalViewer for the printed report. Fill_Receipts runs the query, fills ten columns, totals
 * the amounts and then loadChildren adds child names per family. btnCheckSeriesOfReceipts switches
 * the same grid to a two-column list of receipt numbers missing from a series, and normalReceipts
 * records which layout is showing. The editing, printing and selection-total handlers act only on
 * the receipt layout.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using System.Data.OleDb;


namespace WelleTia
{
    public partial class frmReceipts : Form
    {
        /// <summary>
        /// Settings array passed in by the caller; slots 51 to 59 hold saved grid column widths,
        /// read by InitGrids and partly written back on closing.
        /// </summary>
        string[] jLocal;
        /// <summary>
        /// mySQL is shared scratch: GetSQL leaves the grid query here (empty means refused), but
        /// loadChildren, updateField and the other queries overwrite it afterwards.
        /// </summary>
        string mySQL, rSQL;

        string jCurrentDir;
        string jMainDB;

        /// <summary>
        /// The one reader shared by every query on this form; each query closes the previous reader
        /// before opening its own, so only one is open at a time.
        /// </summary>
        OleDbDataReader j_dr = null;

        bool formLoaded = false;
        /// <summary>
        /// True while the grid shows receipts (after Update Grid), false after Check shows missing
        /// numbers; gates editing, printing, selection totals and saving widths.
        /// </summary>
        bool normalReceipts = false;

        public frmReceipts(string[] lLocal, string lCurrDir, string lMainDB)
        {
            InitializeComponent();

            jLocal = lLocal;
            jCurrentDir = lCurrDir;
            jMainDB = lMainDB;

            // jLocal must already be assigned here, because InitGrids reads column widths from it.
            InitGrids(1);

            loadPaymentMethods();
            
            // Index 0 is the placeholder added by loadPaymentMethods, which GetSQL treats as no
            // method chosen.
            cPay.SelectedIndex = 0;

            lblTotal.Text = "Page total";

            // Clears the designer's placeholder text so the description filter starts blank.
            txtText.Text = "";
        }

        private void loadPaymentMethods()
        {
            // Each distinct method appears once, sorted, after the placeholder entry at index 0.
            mySQL = "Select distinct(method) from PITems order by method";
            if (j_dr != null) j_dr.Close();
            j_dr = ncSystem.DB.DBView(mySQL);
            cPay.Items.Add("<<Select Pay Method>>");
            while (j_dr.Read()) cPay.Items.Add(j_dr["Method"].ToString());
        }

        private void GetSQL()
        {
            // Every filter starts from RNo > 0 so items without a receipt number are left out; the
            // Series branch below replaces this with its own range.
            mySQL = "Select * from pitems inner join Families on Families.ID = PItems.FID where (RNo > 0)";
            rSQL = "{PItems.RNo} > 0";

            if (radPrnAll.Checked) mySQL = "Select * from pitems inner join Families on Families.ID = PItems.FID where (RNo > 0)";
            else if (radPrnMonth.Checked)
            {
                mySQL += " and month(pdate) = " + dpPrintMonth.Value.Month.ToString() + " and year(pdate) = " + dpPrintMonth.Value.Year.ToString();
                // A month picker showing month 3 of year Y appends month(pdate) = 3 and
                // year(pdate) = Y to both strings.
                rSQL += " and month({PItems.PDate}) = " + dpPrintMonth.Value.Month.ToString() + " and year({PItems.PDate}) = " + dpPrintMonth.Value.Year.ToString();
            }
            else if (radPrnPeriod.Checked) 
            {
                // The invariant culture keeps English month abbreviations inside the Access #...#
                // date literals whatever the machine's culture.
                mySQL += " and pdate >= #" + dpPrintPeriodStart.Value.ToString("dd MMM yyyy", CultureInfo.InvariantCulture) + "# and pdate <= #" + dpPrintPeriodEnd.Value.ToString("dd MMM yyyy", CultureInfo.InvariantCulture) + "#";
                // The report filter uses a DateTime range from the start day to the end day, both
                // at midnight.
                rSQL += " and {PItems.PDate} in DateTime (" + dpPrintPeriodStart.Value.Year.ToString() + ", " + dpPrintPeriodStart.Value.Month.ToString() + ", " + dpPrintPeriodStart.Value.Day.ToString() + ", 00, 00, 00)"
                              + " to DateTime (" + dpPrintPeriodEnd.Value.Year.ToString() + ", " + dpPrintPeriodEnd.Value.Month.ToString() + ", " + dpPrintPeriodEnd.Value.Day.ToString() + ", 00, 00, 00)";
            }
            else if (radSeries.Checked)
            {
                string lStart = ncSystem.Gen.StrInt(txtSerieStart.Text).ToString();
                string lEnd = ncSystem.Gen.StrInt(txtSerieEnd.Text).ToString();
                // Series start 100 and end 120 give rNo >= 100 and rNo <= 120 here and
                // {PItems.RNo} in 100 to 120 for the report.
                mySQL = "Select * from pItems inner join Families on Families.ID = PItems.FID where rNo >= " + lStart + " and rNo <= " + lEnd;
                rSQL = "{PItems.RNo} in " + lStart + " to " + lEnd;
            }

            if (chkPay.Checked)
            {
                // An empty mySQL is the refusal signal checked by Fill_Receipts and PrintReceipts;
                // rSQL is left part-built but is not used in that case.
                if (cPay.SelectedIndex == 0) { MessageBox.Show("No payment method selected?", "Invalid text"); mySQL = ""; return; }
                mySQL += " and (Method = '" + cPay.Text.Replace("'", "''") + "')";
                rSQL += " and ({PItems.Method} = '" + cPay.Text.Replace("'", "''") + "')";
            }

            if (chkText.Checked)
            {
                if (txtText.Text == "") { MessageBox.Show("No text to search?", "Invalid text"); mySQL = ""; return; }
                // The grid query uses the % wildcard of OleDb LIKE, while the report formula uses
                // * for the same contains-text match.
                mySQL += " and (PItems.Comment like '%" + txtText.Text.Replace("'", "''") + "%')";
                rSQL += " and ({PItems.Comment} like '*" + txtText.Text.Replace("'", "''") + "*')";
            }

            // The date sort adds PItems.ID as a tie-break so items on the same day keep a fixed
            // order.
            if (radSortRNo.Checked) mySQL += " order by RNo";
            else mySQL += " order by PDate, PItems.ID";
        }

        private void PrintReceipts()
        {
            // On the 7th day of month 3 the default title ends in (BATCH: 03-07), both parts
            // padded to two digits.
            string lTitle = "Receipt report. (BATCH: " + DateTime.Today.Month.ToString("00") + "-" + DateTime.Today.Day.ToString("00") + ")";
            lTitle = MainForm.jInput("Report title:", "REPORT TITLE", lTitle);
            // An empty title ends the print before any filter is built.
            if (lTitle == "") return;
            
            // The filter is rebuilt from the current controls, so the report follows them even if
            // they changed since the grid was last filled.
            GetSQL();
            // GetSQL has shown its refusal (an empty mySQL): nothing is printed.
            if (mySQL == "") return;
          
            CrystalViewer cv = new CrystalViewer(MainForm.jMainDir + "Receipts.rpt", rSQL, jMainDB, lTitle);
            cv.ShowDialog();
        }

        /// <summary>
        /// Who 1 sets up the ten-column receipt layout; any other value sets up the two-column
        /// layout for missing series numbers.
        /// </summary>
        private void InitGrids(int Who)
        {
            if (Who == 1)
            {
                // Column indexes set here are the ones the fill, edit, selection and print code
                // address directly: 0 item ID, 1 family ID, 2 receipt number, 8 amount, 9
                // children.
                gReceipts.ColumnCount = 10;

                gReceipts.GridColor = Color.Blue;

                gReceipts.Columns[0].Name = "ID";
                gReceipts.Columns[0].Visible = false;
                gReceipts.Columns[1].Name = "Acc";
                gReceipts.Columns[2].Name = "R-no";
                gReceipts.Columns[3].Name = "Date";
                gReceipts.Columns[4].Name = "Method";
                gReceipts.Columns[5].Name = "Category";
                gReceipts.Columns[6].Name = "Description";
                gReceipts.Columns[7].Name = "Family";
                gReceipts.Columns[8].Name = "Amount";
                gReceipts.Columns[9].Name = "Children";


                // A saved width is applied only when it parses to a number above zero, so unset
                // slots keep the default width.
                for (int j = 1; j <= 9; j++) if (ncSystem.Gen.StrInt(jLocal[50 + j]) > 0) gReceipts.Columns[j].Width = ncSystem.Gen.StrInt(jLocal[50 + j]);

                gReceipts.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                gReceipts.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                gReceipts.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                gReceipts.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                gReceipts.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                gReceipts.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                gReceipts.Columns[7].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

                gReceipts.Columns[8].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                gReceipts.Columns[9].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

                gReceipts.DefaultCellStyle.Font = new Font("Arial", 10);
                gReceipts.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            }
            else 
            {
                gReceipts.ColumnCount = 2;

                gReceipts.GridColor = Color.Blue;

                gReceipts.Columns[0].Name = "RNo";
                gReceipts.Columns[1].Name = "Reason";

                // Column 0 is hidden in the receipt layout and the column object survives the
                // ColumnCount change, so it has to be shown again here.
                gReceipts.Columns[0].Visible = true;
                gReceipts.Columns[0].Width = 100;
                gReceipts.Columns[1].Width = 500;

                gReceipts.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                gReceipts.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

                gReceipts.DefaultCellStyle.Font = new Font("Arial", 10);
                gReceipts.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            }             
                             
            gReceipts.RowHeadersWidth = 63;

            gReceipts.RowHeadersDefaultCellStyle.Font = new Font("Arial", 10);
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (!normalReceipts) return;

            PrintReceipts();
        }

        /// <summary>
        /// Fills the Children column of each row with that family's child names, each followed by a
        /// comma and a space, using the family ID held in column 1.
        /// </summary>
        private void loadChildren()
        {
            string c;

            for (int X = 0; X < gReceipts.RowCount; X++)
            {
                mySQL = "Select CName from Children where FID = " + gReceipts[1, X].Value.ToString();
                if (j_dr != null) j_dr.Close();
                j_dr = ncSystem.DB.DBView(mySQL);

                c = "";
                while (j_dr.Read()) c += j_dr["CName"].ToString() + ", ";
                gReceipts[9, X].Value = c;
            }
        }

        /// <summary>
        /// Clears the grid and total, asks GetSQL for the query and stops if it refused; otherwise
        /// writes one row per record and the sum of all amounts.
        /// </summary>
        private void Fill_Receipts()
        {
            bool blnResult;

            int X = 0;
            int intResult;
            int Q = -1;

            decimal dblResult;
            decimal gTOT = 0;

            if (gReceipts.RowCount > 0) ncSystem.Gen.ClearGrid(gReceipts);

            lblTotal.Text = "";

            GetSQL();

            if (mySQL == "") return;

            if (j_dr != null) j_dr.Close();
            j_dr = ncSystem.DB.DBView(mySQL);

            while (j_dr.Read())
            {
                
                Q++;

                X += 1;
                // Growing RowCount by one per record keeps row Q available before its cells are
                // written.
                gReceipts.RowCount = Q + 1;

                blnResult = int.TryParse(j_dr["PItems.ID"].ToString(), out intResult);
                gReceipts[0, Q].Value = j_dr["PItems.ID"].ToString();

                gReceipts[1, Q].Value = j_dr["Families.ID"].ToString();

                gReceipts[2, Q].Value = j_dr["rNo"].ToString();

                gReceipts[3, Q].Value = ncSystem.Gen.GetDateStr(j_dr["PDate"].ToString(), MainForm.sDateFormat);
                gReceipts[4, Q].Value = j_dr["Method"].ToString();
                gReceipts[5, Q].Value = j_dr["Cat"].ToString();
                gReceipts[6, Q].Value = j_dr["PItems.Comment"].ToString();
                gReceipts[7, Q].Value = j_dr["Fname"].ToString() + " (" + j_dr["Families.ID"].ToString() + ")";

                dblResult = ncSystem.Gen.StrDecimal(j_dr["Amount"].ToString());
                // An amount of 1234.5 is shown as 1,234.50.
                gReceipts[8, Q].Value = dblResult.ToString("#,###0.00");

                // Row headers number the rows from 1.
                gReceipts.Rows[Q].HeaderCell.Value = (Q + 1).ToString();
                gTOT += dblResult;
            }

            lblTotal.Text = gTOT.ToString("#,###0.00");

            // Child names are loaded only after the receipt reader is finished, because
            // loadChildren replaces the shared reader.
            if (gReceipts.RowCount > 0) loadChildren();
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            // Set before filling so later edits, prints and selection totals treat the grid as
            // receipts.
            normalReceipts = true;

            InitGrids(1);

            Fill_Receipts();
        }

        private void frmReceipts_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (normalReceipts)
            {
                // Only columns 1 to 7 are saved, into slots 51 to 57, and the whole settings array
                // is then written to MainForm.jDAT.
                for (int X = 1; X <= 7; X++) jLocal[50 + X] = gReceipts.Columns[X].Width.ToString();
                System.IO.File.WriteAllLines(MainForm.jDAT, jLocal);
            }
        }

        private void txtSerieStart_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Replacing the key with the null character discards any key CheckNumeric rejects.
            if (!ncSystem.Gen.CheckNumeric(e.KeyChar)) e.KeyChar = '\0';
        }

        private void txtSerieEnd_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!ncSystem.Gen.CheckNumeric(e.KeyChar)) e.KeyChar = '\0';
        }

        private void btnExcel_Click(object sender, EventArgs e)
        {
            ncSystem.Gen.OpenInExcel(gReceipts, true, "");
        }

        /// <summary>
        /// lT is both the prompt caption and the PITEMS column name in the update, and lType picks
        /// how the new value is checked and quoted; an empty answer cancels.
        /// </summary>
        private void updateField(int lRow, int lCol, string lRID, string lT, string lType)
        {
            string lVal = gReceipts[lCol, lRow].Value.ToString();

            lVal = MainForm.jInput("New " + lT + ":", lT, lVal);
            if (lVal == "") return;

            if (lType == "Number")
            {
                decimal lNum;
                // Parsing uses the invariant culture without thousands separators, so 12.5 passes
                // and 12,5 is refused.
                if (!decimal.TryParse(lVal, NumberStyles.Float, CultureInfo.InvariantCulture, out lNum)) { MessageBox.Show("Not a valid number?", "ERROR"); return; }
                mySQL = "Update PITEMS set " + lT + " = " + lVal + " where ID = " + lRID;
            }
            if (lType == "String") mySQL = "Update PITEMS set " + lT + " = '" + lVal.Replace("'", "''") + "' where ID = " + lRID;
            if (lType == "Date")
            {
                DateTime lDate = ncSystem.Gen.GetDateDT(lVal, MainForm.sDateFormat);
                if (MessageBox.Show("New date correct: " + lDate.ToString("dd MMM yyyy") + " ?", "CORRECT?",
                                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;

                // The confirmed date is written in an invariant dd MMM yyyy form, and the grid
                // cell later shows this form rather than MainForm.sDateFormat.
                lVal = lDate.ToString("dd MMM yyyy", CultureInfo.InvariantCulture);

                mySQL = "Update PITEMS set " + lT + " = #" + lVal + "# where ID = " + lRID;
            }

            // DBExec returns an empty string on success, otherwise the error text, which is shown
            // instead of changing the cell.
            mySQL = ncSystem.DB.DBExec(mySQL);
            if (mySQL == "")
            {
                
                gReceipts[lCol, lRow].Value = lVal;
            }
            else MessageBox.Show(mySQL, "ERROR");
        }

        private void gReceipts_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (!normalReceipts) return;

            int lCol = e.ColumnIndex;
            int lRow = e.RowIndex;

            // The level check comes before the row check, so a low-level user clicking a header
            // also sees Not allowed.
            if (MainForm.secLevel < 3) { MessageBox.Show("Not allowed", "Wrong level"); return; }

            if (lRow < 0) return;

            string lRID = gReceipts[0, lRow].Value.ToString();

            // Rows without a positive item ID, such as blank rows, cannot be edited.
            if (ncSystem.Gen.StrInt(lRID) < 1) return;

            // Columns 1 and 9 have no case below, so double-clicking them does nothing.
            if (lCol == 2) { updateField(lRow, lCol, lRID, "Rno", "Number"); }
            if (lCol == 3) { updateField(lRow, lCol, lRID, "pDate", "Date"); }
            if (lCol == 4) { updateField(lRow, lCol, lRID, "Method", "String"); }
            if (lCol == 5) { updateField(lRow, lCol, lRID, "Cat", "String"); }
            if (lCol == 6) { updateField(lRow, lCol, lRID, "Comment", "String"); }            
            if (lCol == 7) { MessageBox.Show("Cannot change this field", "Invalid selection"); }
            if (lCol == 8) { updateField(lRow, lCol, lRID, "Amount", "Number"); }            
        }

        /// <summary>
        /// Shows the sum of the Amount column over the selected rows and copies the selection's
        /// receipt numbers into the series boxes.
        /// </summary>
        private void gReceipts_SelectionChanged(object sender, EventArgs e)
        {
            // Before Load finishes, selection changes raised while the constructor builds the grid
            // are ignored.
            if (!formLoaded) return;
            if (!normalReceipts) return;

            decimal lAmount;
            lAmount = 0;

            int intIdx, lFirst, lLast;

            foreach (DataGridViewRow dgvRow in gReceipts.SelectedRows)
            {
                intIdx = dgvRow.Index;

                if (gReceipts[8, intIdx].Value != null) lAmount += ncSystem.Gen.StrDecimal(gReceipts[8, intIdx].Value.ToString());
            }
            lblTotal.Text = lAmount.ToString("#,###0.00");

            // With no rows selected the total stays at zero and the series boxes are not changed.
            if (gReceipts.SelectedRows.Count == 0) return;

            lFirst = gReceipts.SelectedRows[0].Index;
            lLast = gReceipts.SelectedRows.Count - 1;
            lLast = gReceipts.SelectedRows[lLast].Index;
            // Setting either series box also fires its TextChanged handler, which switches the
            // filter to Series mode; a cleared grid's blank row leaves the boxes as they are.
            if (ncSystem.Gen.CN(gReceipts[2, lFirst].Value) != "") txtSerieStart.Text = gReceipts[2, lLast].Value.ToString();
            if (ncSystem.Gen.CN(gReceipts[2, lLast].Value) != "") txtSerieEnd.Text = gReceipts[2, lFirst].Value.ToString();
        }

        private void frmReceipts_Load(object sender, EventArgs e)
        {
            formLoaded = true;
        }
        
        private void txtSerieStart_TextChanged(object sender, EventArgs e)
        {
            radSeries.Checked = true;
        }

        private void txtSerieEnd_TextChanged(object sender, EventArgs e)
        {
            radSeries.Checked = true;
        }

        private void dpPrintMonth_ValueChanged(object sender, EventArgs e)
        {
            radPrnMonth.Checked = true;
        }

        private void dpPrintPeriodStart_ValueChanged(object sender, EventArgs e)
        {
            radPrnPeriod.Checked = true;
        }

        private void dpPrintPeriodEnd_ValueChanged(object sender, EventArgs e)
        {
            radPrnPeriod.Checked = true;
        }

        private void cPay_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Stops the constructor's SelectedIndex = 0 from ticking the pay-method filter before
            // the form is loaded.
            if (!formLoaded) return;

            chkPay.Checked = true;
        }

        private void btnCheckSeriesOfReceipts_Click(object sender, EventArgs e)
        {
            // Cleared first, so editing, printing and selection totals stop even when the series
            // check below is refused.
            normalReceipts = false;
            InitGrids(2);

            if (gReceipts.RowCount > 0) ncSystem.Gen.ClearGrid(gReceipts);
            int Q = -1;

            int lStart, lEnd;
            lStart = ncSystem.Gen.StrInt(txtSerieStart.Text);
            lEnd = ncSystem.Gen.StrInt(txtSerieEnd.Text);
            // The end must be strictly greater than the start; equal or reversed numbers leave the
            // emptied two-column grid.
            if (lEnd <= lStart) { MessageBox.Show("Series not defined correctly?", "Invalid series"); return; }

            ListBox lRNo = new ListBox();

            mySQL = "Select RNo from PItems where RNo >= " + lStart.ToString() + " and RNo <= " + lEnd.ToString() + " order by RNo";
            if (j_dr != null) j_dr.Close();
            j_dr = ncSystem.DB.DBView(mySQL);
            while (j_dr.Read())
            {
                // Each receipt number found in the range is kept as an item whose _itemData is its
                // integer value, for the search below.
                lRNo.Items.Add(new ncSystem.itemData(j_dr["RNo"].ToString(), ncSystem.Gen.StrInt(j_dr["RNo"].ToString())));
            }

            bool lFound = false;
            // Every number in the range is searched linearly among the found ones; for 100 to 105
            // with 100, 101, 103 and 105 present, rows 102 and 104 are listed.
            for (int j = lStart; j <= lEnd; j++)
            {
                lFound = false;
                for (int k = 0; k < lRNo.Items.Count; k++) if (j == ((ncSystem.itemData)lRNo.Items[k])._itemData) { lFound = true; break; }
                if (!lFound)
                {
                    Q++;
                    gReceipts.RowCount = Q + 1;
                    gReceipts[0, Q].Value = j.ToString();
                    gReceipts[1, Q].Value = "Not found";
                }
            }

            lblTotal.Text = "";

            // The message appears even when no numbers are missing and the grid is empty.
            MessageBox.Show("Listed missing receipts from " + lStart.ToString() + " to " + lEnd.ToString() + " receipts", "Missing Receipts not in System");
        }

        private void btnPrint_Click_1(object sender, EventArgs e)
        {
            if (!normalReceipts) return;

            PrintReceipts();
        }

        private void btnPrintReceipt_Click(object sender, EventArgs e)
        {
            // Only the receipt layout has receipt numbers in column 2.
            if (!normalReceipts) return;

            string lSel = "";
            int lRNo;
            int cnt = 0;

            for (int k = 0; k < gReceipts.RowCount; k++)
            {
                if (gReceipts.Rows[k].Selected)
                {
                    // Rows are taken in grid order and those whose column 2 value is not above
                    // zero are skipped.
                    lRNo = ncSystem.Gen.StrInt(gReceipts[2, k].Value.ToString());
                    if (lRNo > 0) 
                    { 
                        cnt++;
                        lSel += "," + lRNo.ToString(); 
                    }
                }
            }

            if (cnt > 0 )
            {
                // Drops the leading comma, so selected receipts 12 and 15 give {PITEMS.RNo} IN
                // [12,15].
                lSel = lSel.Substring(1);
                mySQL = "{PITEMS.RNo} IN [" + lSel + "]";
                CrystalViewer cv = new CrystalViewer(MainForm.jMainDir + "Receipt.rpt", mySQL, MainForm.jMainDB,
                                                     "RECEIPT", "rTitle", "RECEIPT XXX");
                cv.ShowDialog();
            }
            else MessageBox.Show("No valid receipt number selected?", "Invalid Selection");
        }
    }
}
