/*
 * Loads three grids from Stock, Suppliers and Orders. Each button runs its SQL through DB.DBExec,
 * treats a non-empty returned string as an error, and reloads the grids it touched. ReadLines
 * turns the lines grid into rows of part, description, quantity, stock level, cost, retail and
 * category, which both Receive and Order use. Receiving logs M_IN and adds to Stock. Ordering puts
 * the lines that stock covers into an Orders row, M_OUT rows and a Due charge, and writes the rest
 * as BackOrders. Collect and Credit note act on the order selected in gOrders.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using ncSystem;

namespace WelleTia
{
    /// <summary>
    /// Tools > Stock System, on the tables that "Create Stock System" makes: the stock items
    /// (Stock), stock received from a supplier (Suppliers, M_IN), orders of a family (Orders,
    /// M_OUT and the 'Due' item on its account in PItems; what the store cannot give goes to
    /// BackOrders), their collection, and credit notes on collected orders (frmStockCreditNote).
    /// </summary>
    public partial class frmStock : Form
    {
        public frmStock()
        {
            InitializeComponent();
            // The naming loops below index columns 0 to 7, 0 to 1 and 0 to 5, so each grid must
            // come out of setgridStyle with at least that many columns; this column order is the
            // cell order Cell reads in the save and line handlers.
            Gen.setgridStyle(gStock, MainForm.jLocal[99], MainForm.jLocal[100], 10, 30, "C", 8);
            Gen.setgridAlignments(gStock, "CLLRRRLL");
            string[] names = { "ID", "Part", "Description", "Stock", "Cost", "Retail", "Category", "Supplier" };
            for (int i = 0; i < names.Length; i++) gStock.Columns[i].Name = names[i];
            // The hidden ID column tells saved rows from new ones: rows typed in by the user have
            // no ID and are inserted on save.
            gStock.Columns[0].Visible = false;
            gStock.Columns[3].ReadOnly = true;
            gStock.Columns[2].Width = 200;
            Gen.setgridStyle(gLines, MainForm.jLocal[99], MainForm.jLocal[100], 10, 30, "C", 2);
            gLines.Columns[0].Name = "Part";
            gLines.Columns[1].Name = "QTY";
            Gen.setgridStyle(gOrders, MainForm.jLocal[99], MainForm.jLocal[100], 10, 30, "C", 6);
            gOrders.ReadOnly = true;
            names = new[] { "Order", "Date", "Acc", "Family", "Total", "Collected" };
            for (int i = 0; i < names.Length; i++) gOrders.Columns[i].Name = names[i];
            LoadStock();
            LoadSuppliers();
            LoadOrders();
        }

        private void LoadStock()
        {
            gStock.Rows.Clear();
            OleDbDataReader dr = DB.DBView("Select * from Stock order by PNUM");
            while (dr.Read())
                gStock.Rows.Add(dr["ID"].ToString(), dr["PNUM"].ToString(), dr["sDesc"].ToString(), dr["Stock"].ToString(),
                    Gen.StrDecimal(dr["Cost"].ToString()).ToString("0.00"), Gen.StrDecimal(dr["Retail"].ToString()).ToString("0.00"), dr["sCat"].ToString(), dr["lSupplier"].ToString());
            dr.Close();
        }

        private void LoadSuppliers()
        {
            cSupplier.Items.Clear();
            OleDbDataReader dr = DB.DBView("Select ID, sName from Suppliers order by sName");
            while (dr.Read()) cSupplier.Items.Add(new itemData(dr["sName"].ToString(), Gen.StrInt(dr["ID"].ToString())));
            dr.Close();
        }

        private void LoadOrders()
        {
            gOrders.Rows.Clear();
            OleDbDataReader dr = DB.DBView("Select * from Orders order by ID desc");
            while (dr.Read())
                gOrders.Rows.Add(dr["ID"].ToString(), Gen.GetDateStr(dr["oDate"].ToString(), MainForm.sDateFormat), dr["FID"].ToString(), dr["Family"].ToString(),
                    Gen.StrDecimal(dr["oTotal"].ToString()).ToString("0.00"), Gen.jsYN(dr["Collected"].ToString()));
            dr.Close();
        }

        /// <summary>
        /// Convert.ToString gives an empty string for a null cell, so empty and blank cells both
        /// read as "".
        /// </summary>
        private static string Cell(DataGridViewRow r, int i)
        {
            return Convert.ToString(r.Cells[i].Value).Trim();
        }

        // New rows are added to Stock, the others updated; the stock level only changes by moves.
        private void btnSaveStock_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow r in gStock.Rows)
            {
                // Rows with an empty part number are skipped, so saving cannot blank out a part.
                if (r.IsNewRow || Cell(r, 1) == "") continue;
                string err;
                // A new part starts with Stock, sMin and Markup at 0; the update for an existing
                // part leaves its Stock value out.
                if (Cell(r, 0) == "")
                    err = DB.DBExec("Insert into Stock (PNUM, sDesc, Stock, sMin, Cost, Retail, sCat, lSupplier, Markup) values (?, ?, 0, 0, ?, ?, ?, ?, 0)",
                        Cell(r, 1), Cell(r, 2), Gen.StrDecimal(Cell(r, 4)), Gen.StrDecimal(Cell(r, 5)), Cell(r, 6), Cell(r, 7));
                else
                    err = DB.DBExec("Update Stock set PNUM = ?, sDesc = ?, Cost = ?, Retail = ?, sCat = ?, lSupplier = ? where ID = ?",
                        Cell(r, 1), Cell(r, 2), Gen.StrDecimal(Cell(r, 4)), Gen.StrDecimal(Cell(r, 5)), Cell(r, 6), Cell(r, 7), Gen.StrInt(Cell(r, 0)));
                // The first failure stops the loop: rows before it stay saved, and the grid is not
                // reloaded, so the user's edits remain on screen.
                if (err != "")
                {
                    MessageBox.Show(err, "PART " + Cell(r, 1) + " NOT SAVED");
                    return;
                }
            }
            LoadStock();
        }

        private void btnAddSupplier_Click(object sender, EventArgs e)
        {
            string s = MainForm.jInput("Supplier name?", "NEW SUPPLIER", "");
            // An empty or cancelled input adds nothing; after an attempted insert the list reloads
            // whether or not it failed.
            if (string.IsNullOrEmpty(s)) return;
            string err = DB.DBExec("Insert into Suppliers (sName, Markup) values (?, 0)", s);
            if (err != "") MessageBox.Show(err, "SUPPLIER NOT ADDED");
            LoadSuppliers();
        }

        // The lines' parts as read from Stock (description, level, cost, retail, category);
        // null, after a message, when a part is unknown or a quantity is not above 0.
        private object[][] ReadLines()
        {
            System.Collections.Generic.List<object[]> lines = new System.Collections.Generic.List<object[]>();
            foreach (DataGridViewRow r in gLines.Rows)
            {
                if (r.IsNewRow) continue;
                int qty = Gen.StrInt(Cell(r, 1));
                // Each line needs its own lookup; the part is matched on PNUM exactly as typed,
                // after trimming.
                OleDbDataReader dr = DB.DBView("Select * from Stock where PNUM = ?", Cell(r, 0));
                bool ok = dr.Read();
                if (ok && qty > 0)
                    lines.Add(new object[] { dr["PNUM"].ToString(), dr["sDesc"].ToString(), qty, Gen.StrInt(dr["Stock"].ToString()),
                        Gen.StrDecimal(dr["Cost"].ToString()), Gen.StrDecimal(dr["Retail"].ToString()), dr["sCat"].ToString() });
                // The reader is closed before the check, so the early return does not leave it
                // open.
                dr.Close();
                if (!ok || qty < 1)
                {
                    MessageBox.Show("Unknown part or invalid QTY in row " + (r.Index + 1), "Invalid");
                    return null;
                }
            }
            // A grid with no filled lines, apart from the new-row placeholder, also gives null.
            if (lines.Count == 0) MessageBox.Show("No lines?", "Invalid");
            return lines.Count == 0 ? null : lines.ToArray();
        }

        private void btnReceive_Click(object sender, EventArgs e)
        {
            if (cSupplier.SelectedIndex == -1 || txtInvoice.Text == "")
            {
                MessageBox.Show("Supplier and invoice number please", "Invalid");
                return;
            }
            object[][] lines = ReadLines();
            if (lines == null) return;
            int sid = ((itemData)cSupplier.SelectedItem)._itemData;
            foreach (object[] l in lines)
            {
                // Each line is logged in M_IN with today's date and the supplier, then added to
                // the part's stock. A failure stops at that line, leaving earlier lines received
                // and the grid filled.
                string err = DB.DBExec("Insert into M_IN (Invoice, PNUM, sDesc, QTY, Cost, Retail, sCat, mDate, SID) values (?, ?, ?, ?, ?, ?, ?, ?, ?)",
                    txtInvoice.Text, l[0], l[1], l[2], l[4], l[5], l[6], DateTime.Today, sid);
                if (err == "") err = DB.DBExec("Update Stock set Stock = Stock + ? where PNUM = ?", l[2], l[0]);
                if (err != "")
                {
                    MessageBox.Show(err, "STOCK NOT RECEIVED: " + l[0]);
                    return;
                }
            }
            // Only a complete run clears the lines and the invoice number, so a partly failed
            // receive leaves them in place.
            gLines.Rows.Clear();
            txtInvoice.Text = "";
            LoadStock();
        }

        private void btnOrder_Click(object sender, EventArgs e)
        {
            int fid = Gen.StrInt(txtFID.Text);
            // The account is checked before the lines, so a wrong account number shows its message
            // without the lines being read.
            OleDbDataReader dr = DB.DBView("Select FName, RP1, RP1_Cell from Families where ID = ?", fid);
            if (!dr.Read())
            {
                dr.Close();
                MessageBox.Show("Cannot find account number?", "Invalid Account Number");
                return;
            }
            string family = dr["FName"].ToString();
            string callName = dr["RP1"].ToString();
            string cell = dr["RP1_Cell"].ToString();
            dr.Close();
            object[][] lines = ReadLines();
            if (lines == null) return;

            decimal total = 0;
            string err = "";
            foreach (object[] l in lines)
            {
                // A line is served when its quantity fits the level in l[3], and serving lowers
                // l[3] of every other line of the same part so stock is not handed out twice. For
                // example, with stock 5 and lines of 4 then 3, the first is served; the second
                // then sees 1, which is less than 3, so it is written to BackOrders here. The
                // total counts quantity times retail of served lines only.
                if ((int)l[2] <= (int)l[3]) { total += (int)l[2] * (decimal)l[5]; foreach (object[] m in lines) if (m != l && m[0].Equals(l[0])) m[3] = (int)m[3] - (int)l[2]; }
                else err = DB.DBExec("Insert into BackOrders (FID, boDate, boComp, Comment, PNUM, QTY, sDesc, sCat, Family, callName, Cell) values (?, ?, False, '', ?, ?, ?, ?, ?, ?, ?)",
                    fid, DateTime.Today, l[0], l[2], l[1], l[6], family, callName, cell);
                if (err != "")
                {
                    MessageBox.Show(err, "DB ERROR");
                    return;
                }
            }
            gLines.Rows.Clear();
            // Back orders are already written by now; when no line was served, no order is created
            // and the lines are already cleared.
            if (Array.TrueForAll(lines, l => (int)l[2] > (int)l[3]))
            {
                MessageBox.Show("Not in stock: all lines are back orders", "BACK ORDER");
                return;
            }

            // getLastID gives the new order's ID for M_OUT and the PItems comment; an error here
            // skips every M_OUT line and the charge.
            err = DB.DBExec("Insert into Orders (oDate, FID, Family, Paid, RNo, Client, oTotal, Collected) values (?, ?, ?, False, '', ?, ?, False)",
                DateTime.Today, fid, family, callName, total);
            int oid = DB.getLastID("Orders");
            foreach (object[] l in lines)
            {
                // The same comparison as the first loop, on the lowered levels, picks the same
                // served lines; after any error the remaining lines are skipped.
                if (err != "" || (int)l[2] > (int)l[3]) continue;
                err = DB.DBExec("Insert into M_OUT (OID, PNUM, sDesc, QTY, Cost, Retail, sCat, mDate, CNID) values (?, ?, ?, ?, ?, ?, ?, ?, 0)",
                    oid, l[0], l[1], l[2], l[4], l[5], l[6], DateTime.Today);
                if (err == "") err = DB.DBExec("Update Stock set Stock = Stock - ? where PNUM = ?", l[2], l[0]);
            }
            // The charge is the total of served lines as a Due item in category Store, commented
            // with the order number padded to three digits: order 7 reads Store order 007.
            if (err == "")
                err = DB.DBExec("INSERT into PItems (FID, pDate, Amount, Method, RNo, Comment, Paid, Cat) Values (?, ?, ?, 'Due', 0, ?, False, 'Store')",
                    fid, DateTime.Today, total, "Store order " + oid.ToString("000"));
            if (err != "")
            {
                MessageBox.Show(err, "ORDER " + oid + " NOT COMPLETE - DB ERROR");
                return;
            }
            txtFID.Text = "";
            LoadStock();
            LoadOrders();
        }

        // The order of the grid's selected row; 0 when none is selected.
        private int SelectedOrder()
        {
            return gOrders.CurrentRow == null ? 0 : Gen.StrInt(Convert.ToString(gOrders.CurrentRow.Cells[0].Value));
        }

        private void btnCollect_Click(object sender, EventArgs e)
        {
            int oid = SelectedOrder();
            if (oid == 0) return;
            // Sets Collected with today's date as cDate; the grid reloads even after an error.
            string err = DB.DBExec("Update Orders set Collected = True, cDate = ? where ID = ?", DateTime.Today, oid);
            if (err != "") MessageBox.Show(err, "DB ERROR");
            LoadOrders();
        }

        private void btnCreditNote_Click(object sender, EventArgs e)
        {
            int oid = SelectedOrder();
            if (oid == 0) return;
            // The dialog takes the order ID as text; both grids reload after it closes, so
            // whatever it saved appears.
            frmStockCreditNote f = new frmStockCreditNote(oid.ToString());
            f.ShowDialog();
            f.Dispose();
            LoadStock();
            LoadOrders();
        }
    }
}
