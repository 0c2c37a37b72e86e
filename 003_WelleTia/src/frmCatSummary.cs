/*
 * Builds a per-category monthly money summary in a grid, with one row for each category/month pair
 * found in the items of families not flagged FAdmin. Each row holds the invoiced total (positive
 * amounts), the payments total (negative amounts, shown as positive) and a running balance that
 * restarts for each category, with blank rows separating categories. Double-clicking an Invoiced
 * or Payments cell lists the matching items in a pop-up panel, and double-clicking a listed item
 * opens that family's statement. Column widths are read from and saved back to MainForm.jLocal
 * slots 320 to 324. Every query reuses the single reader field and closes the previous reader
 * before opening the next.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;

namespace WelleTia
{
    public partial class frmCatSummary : Form
    {
        private string MySQL;
        /// <summary>
        /// Shared reader for every query in this form; each use closes the prior reader first, so
        /// at most one is open from here at a time.
        /// </summary>
        private OleDbDataReader dr;

        public frmCatSummary()
        {
            InitializeComponent();
            // InitGrids must run before loadSummary, because loadSummary indexes columns 0 to 4,
            // which exist only after ColumnCount is set to 5.
            InitGrids();
            loadSummary();
        }

        private void loadSummary()
        {
            System.Globalization.DateTimeFormatInfo mfi = new System.Globalization.DateTimeFormatInfo();
            ncSystem.Gen.ClearGrid(gSummary);
            // With no categories the method returns and leaves the grid empty, since it was
            // cleared just above.
            MySQL = "Select count(*) as jcount from categories";
            if (dr != null) dr.Close();
            dr = ncSystem.DB.DBView(MySQL);
            int jtotal = 0;
            if (dr.Read()) jtotal = ncSystem.Gen.StrInt(dr["jcount"].ToString());
            if (jtotal == 0) return;

            string[] jCatCodes = new string[jtotal];
            MySQL = "Select * from categories order by cat";
            if (dr != null) dr.Close();
            dr = ncSystem.DB.DBView(MySQL);
            int jIndex = -1;
            while (dr.Read())
            {
                jIndex++;
                jCatCodes[jIndex] = dr["Cat"].ToString();
            }

            decimal jamount, jrunning;
            int iRow = 0; //rows
            // Grouping and ordering by cat, then year, then month keeps each category's months
            // together and in date order, which the separator logic below depends on.
            MySQL = "Select cat, month(pdate) as jM, year(pdate) as jY from families inner join pitems on pitems.fid = families.id where not FAdmin group by cat, year(pdate),month(pdate) order by cat, year(pdate), month(pdate)";
            if (dr != null) dr.Close();
            dr = ncSystem.DB.DBView(MySQL);
            int jmonth, jyear;
            string jperiod;
            while (dr.Read ())
            {
                // Row 0 has no predecessor to compare. Afterwards, a change of category from the
                // previous data row inserts a blank separator row with all five cells set to "".
                if (iRow > 0)
                {
                    if (dr["Cat"].ToString() != gSummary[1, iRow - 1].Value.ToString())
                    {
                        iRow++;
                        gSummary.RowCount = iRow;
                        gSummary[0, iRow - 1].Value = "";
                        gSummary[1, iRow - 1].Value = "";
                        gSummary[2, iRow - 1].Value = "";
                        gSummary[3, iRow - 1].Value = "";
                        gSummary[4, iRow - 1].Value = "";
                    }
                }
                jmonth = ncSystem.Gen.StrInt(dr["jM"].ToString());
                jyear = ncSystem.Gen.StrInt(dr["jY"].ToString());
                // Month 3 of 2021 gives "Mar - 2021" in the Month column.
                jperiod = mfi.GetAbbreviatedMonthName(jmonth) + " - " + jyear.ToString();
                
                iRow++;
                gSummary.RowCount = iRow;
                gSummary[0, iRow - 1].Value = jperiod;
                gSummary[1, iRow - 1].Value = dr["Cat"].ToString();
                // The numeric month and year are kept in the ToolTipText of columns 2 and 4, so
                // the later total queries can filter on them without parsing the Month text.
                gSummary[2, iRow - 1].ToolTipText = jmonth.ToString();
                gSummary[4, iRow - 1].ToolTipText = jyear.ToString();
            }

            //Invoiced
            jIndex = 0;
            // Separator rows are skipped by their empty Month cell. The cell is preset to "0" and
            // overwritten only when the sum query returns a row.
            for (; jIndex < gSummary.RowCount; jIndex++)
            {
                string jrec = gSummary[0, jIndex].Value.ToString();
                if (jrec != "")
                {
                    MySQL = "Select sum(amount) as jsum from families inner join pitems on pitems.fid = families.id where CAT = '" + gSummary[1, jIndex].Value.ToString().Replace("'", "''") + "' and amount > 0 and month(pdate) = " + gSummary[2, jIndex].ToolTipText + " and year(pdate) = " + gSummary[4, jIndex].ToolTipText + " and not FAdmin";
                    if (dr != null) dr.Close();
                    dr = ncSystem.DB.DBView(MySQL);
                    gSummary[2, jIndex].Value = "0";
                    if (dr.Read())
                    {
                        jamount = ncSystem.Gen.StrDecimal(dr["jsum"].ToString());
                        gSummary[2, jIndex].Value = jamount.ToString("0.00");                        
                    }
                }                
            }

            //Payments
            jIndex = 0;
            for (; jIndex < gSummary.RowCount; jIndex++)
            {
                string jrec = gSummary[0, jIndex].Value.ToString();
                if (jrec != "")
                {
                    // Same filter as the invoiced query, but over amount < 0.
                    MySQL = "Select sum(amount) as jsum from families inner join pitems on pitems.fid = families.id where CAT = '" + gSummary[1, jIndex].Value.ToString().Replace("'", "''") + "' and amount < 0 and month(pdate) = " + gSummary[2, jIndex].ToolTipText + " and year(pdate) = " + gSummary[4, jIndex].ToolTipText + " and not FAdmin";
                    if (dr != null) dr.Close();
                    dr = ncSystem.DB.DBView(MySQL);
                    gSummary[3, jIndex].Value = "0";
                    if (dr.Read())
                    {
                        jamount = ncSystem.Gen.StrDecimal(dr["jsum"].ToString());
                        // Negative sums are flipped for display: items of -150 and -50 sum to -200
                        // and show as 200.00.
                        gSummary[3, jIndex].Value = (-jamount).ToString("0.00");                        
                    }
                }
            }

            //Running
            jrunning = 0;
            jIndex = 0;
            // Separator rows are detected by an empty Payments cell, since data rows always
            // received "0" or a value. The running total resets there, so it is per category. For
            // example, Jan invoiced 500 and paid 200 gives 300.00; Feb invoiced 100 and paid 400
            // gives 0.00.
            for (; jIndex < gSummary.RowCount; jIndex++)
            {
                string jrec = gSummary[3, jIndex].Value.ToString();
                if (jrec != "")
                {
                    jrunning = jrunning + (ncSystem.Gen.StrDecimal(gSummary[2, jIndex].Value.ToString()) - ncSystem.Gen.StrDecimal(gSummary[3, jIndex].Value.ToString()));
                    gSummary[4, jIndex].Value = jrunning.ToString("0.00");
                } else
                    jrunning = 0;
            }
        }

        private void InitGrids()
        {
            ncSystem.Gen.setgridStyle(gSummary, MainForm.jLocal[99], MainForm.jLocal[100], 10, 70, "C", 14);
            ncSystem.Gen.setgridAlignments(gSummary, "LCRRR");
            gSummary.ColumnCount = 5;

            gSummary.GridColor = Color.Blue;
            gSummary.Columns[1].Name = "Category";
            gSummary.Columns[0].Width = 65;
            gSummary.Columns[0].Name = "Month";
            gSummary.Columns[2].Name = "Invoiced";
            gSummary.Columns[3].Name = "Payments";
            gSummary.Columns[4].Name = "Running";
            // A saved width from jLocal[320 + column] replaces the default only when it parses to
            // a positive number.
            for (int i = 0; i <= 4; i++)
                if (ncSystem.Gen.StrInt(MainForm.jLocal[i + 320]) > 0) gSummary.Columns[i].Width = ncSystem.Gen.StrInt(MainForm.jLocal[i + 320]);

        }

        private void exportToExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ncSystem.Gen.OpenInExcel(gSummary, true, "Categories Summary");
        }

        private void frmCatSummary_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stores the current widths into the same jLocal slots read by InitGrids, then writes
            // the whole jLocal array to the MainForm.jDAT file.
            for (int i = 0; i <= 4; i++) MainForm.jLocal[i + 320] = gSummary.Columns[i].Width.ToString();
            System.IO.File.WriteAllLines(MainForm.jDAT, MainForm.jLocal);
        }

        private void gSummary_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            int c = e.ColumnIndex;
            int r = e.RowIndex;
            // Header double-clicks come with a negative row index and are ignored.
            if (r < 0) return;

            DateTime jdate;
            int jfid = 0;
            int jmonth, jyear;
            decimal jamount = 0;
            decimal jitemAmount;
            string jamt;
            // Prefixing day "01" to text such as "Mar - 2021" lets GetDateDT recover the month and
            // year with MainForm.sDateFormat. This path does not use the tooltips that loadSummary
            // relies on.
            string jperiod = "01 " + gSummary[0, r].Value.ToString();
            string jCat = gSummary[1, r].Value.ToString();
            string jstr;

            // Only the Invoiced (2) and Payments (3) columns rebuild the list. On any other column
            // the list keeps its earlier contents and the header total shows 0.00.
            if (c == 2)
            {
                jdate = ncSystem.Gen.GetDateDT(jperiod, MainForm.sDateFormat);
                jmonth = jdate.Month;
                jyear = jdate.Year;
                MySQL = "Select * from families inner join PItems on Pitems.FID = Families.id where not FAdmin and amount > 0 and month(PDate) = " + jmonth.ToString() + " and year(PDate) = " + jyear.ToString() + " and Cat = '" + jCat.Replace("'", "''") + "' order by FName";

                lDetail.Items.Clear();
                jamount = 0;
                jitemAmount = 0;
                if (dr != null) dr.Close();
                dr = ncSystem.DB.DBView(MySQL);
                while (dr.Read())
                {
                    jitemAmount = ncSystem.Gen.StrDecimal(dr["Amount"].ToString());
                    jamount = jamount + jitemAmount;
                    jamt = jitemAmount.ToString("0.00");

                    jfid = ncSystem.Gen.StrInt(dr["Families.ID"].ToString());
                    jperiod = dr["pDate"].ToString();
                    jdate = ncSystem.Gen.GetDateDT(jperiod, MainForm.sDateFormat);
                    // Each line is the family id padded to four digits, a tab, the amount, a tab,
                    // the date, then the name. For example, id 42 gives "0042". The itemData
                    // carries the id and name for lDetail_DoubleClick.
                    jstr = jfid.ToString("0000") + "\t" + jitemAmount.ToString("0.00") + "\t" + jdate.ToString("dd MMM yyyy") + "  " + dr["FName"].ToString();
                    lDetail.Items.Add(new ncSystem.itemData(jstr, jfid, dr["FName"].ToString()));
                }
            }

            if (c == 3)
            {
                jdate = ncSystem.Gen.GetDateDT(jperiod, MainForm.sDateFormat);
                jmonth = jdate.Month;
                jyear = jdate.Year;
                MySQL = "Select * from families inner join PItems on Pitems.FID = Families.id where not FAdmin and amount < 0 and month(PDate) = " + jmonth.ToString() + " and year(PDate) = " + jyear.ToString() + " and Cat = '" + jCat.Replace("'", "''") + "' order by FName";

                lDetail.Items.Clear();
                jamount = 0;
                if (dr != null) dr.Close();
                dr = ncSystem.DB.DBView(MySQL);
                while (dr.Read())
                {
                    jitemAmount = ncSystem.Gen.StrDecimal(dr["Amount"].ToString());
                    jamount = jamount + jitemAmount;
                    jamt = jitemAmount.ToString("0.00");

                    jfid = ncSystem.Gen.StrInt(dr["Families.ID"].ToString());
                    jperiod = dr["pDate"].ToString();
                    jdate = ncSystem.Gen.GetDateDT(jperiod, MainForm.sDateFormat);
                    jstr = jfid.ToString("0000") + "\t" + jitemAmount.ToString("0.00") + "\t" + jdate.ToString("dd MMM yyyy") + "  " + dr["FName"].ToString();
                    lDetail.Items.Add(new ncSystem.itemData(jstr, ncSystem.Gen.StrInt(dr["Families.ID"].ToString()), dr["FName"].ToString()));
                }
            }
            // For payments the total is the sum of negative amounts, so it shows with a minus
            // sign. The "#,###0.00" format turns 1234.5 into "1,234.50".
            lblDetails.Text = gSummary[0, r].Value.ToString() + " - " + gSummary[1, r].Value.ToString() + "  R" + jamount.ToString("#,###0.00");
            pDetail.Visible = true;
        }

        private void lDetail_DoubleClick(object sender, EventArgs e)
        {
            if (lDetail.SelectedIndex == -1) return;
            // The family id comes from the item's _itemData and the family name from its
            // _itemString, both set when the list was filled.
            string jfid = ((ncSystem.itemData)lDetail.SelectedItem)._itemData.ToString();
            string jfamily = ((ncSystem.itemData)lDetail.SelectedItem)._itemString;
            int lfid = ncSystem.Gen.StrInt(jfid);
            frmStatements f = new frmStatements(lfid, jfamily, "", true);
            // The statement window is modal, so the summary stays blocked until it closes.
            f.ShowDialog();
        }

        private void pDetail_DoubleClick(object sender, EventArgs e)
        {
            // Either a click or a double-click on the panel background hides the detail panel.
            pDetail.Visible = false;
        }

        private void pDetail_Click(object sender, EventArgs e)
        {
            pDetail.Visible = false;
        }
    }
}
