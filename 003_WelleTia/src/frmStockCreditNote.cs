/*
 * Builds a credit note against a collected order. An order number entered in txtOID is loaded when
 * the user presses Enter or leaves the box, and the grid is filled with that order's lines. On
 * submit, rows with a return quantity above zero are painted green. The LightGreen back colour of
 * column 0 is the only record of which rows to return, and the later loops read it. The submit
 * then inserts a CN header, writes each green row to m_out under the negated note id with a
 * negative quantity, adds the returned quantity back to stock, and posts one PItems entry for the
 * summed credit. The Markup menu rewrites the price column, which submit reads, so repricing
 * changes the credited amount.
 */
using System;
using System.Windows.Forms;
namespace WelleTia
{
    public partial class frmStockCreditNote : Form
    {
        /// <summary>
        /// The order number is only placed in the box here; it is loaded by the Enter key or Leave
        /// handlers, not by the constructor.
        /// </summary>
        public frmStockCreditNote(string lOID)
        {
            InitializeComponent();
            InitGrids();

            // Clears the designer's placeholder text so the warning shows only when updateOrder
            // finds an earlier note.
            lblPreviousCreditNote.Text = "";

            txtOID.Text = lOID;

        }

        /// <summary>
        /// Holds the SQL being built and, after each DBExec call, that call's returned text, which
        /// the code treats as an error message when it is not empty.
        /// </summary>
        private string MySQL;
        /// <summary>
        /// Reader shared by the queries in updateOrder; each query closes the previous reader
        /// before opening the next one.
        /// </summary>
        private System.Data.OleDb.OleDbDataReader j_dr;

        private System.Windows.Forms.ToolStripMenuItem rowsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem removeRowToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem updateItemsWithLastRetailAmountToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem updateItemsWithStockItemMarkupToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem updateItemsWithSupplierMarkupToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem markupToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;

        private System.Windows.Forms.Label lblClient;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.TextBox txtOID;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker dpDate;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnSubmit;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.DataGridView gItems;
        private System.Windows.Forms.Label lblPreviousCreditNote;
        private System.Windows.Forms.TextBox txtReason;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblFID;
        private System.Windows.Forms.Label lblOID;
        private System.Windows.Forms.Label lblRno;
        private System.Windows.Forms.Label lblCat;

        void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a quoted SQL literal, e.g. O'Neil
        /// becomes O''Neil; null becomes an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Reduces text to integer text for concatenation into SQL; TryParse leaves 0 on failure,
        /// so " 42 " gives "42" and "abc" gives "0".
        /// </summary>
        private static string SqlInt(string value)
        {
            int lValue;
            int.TryParse((value ?? "").Trim(), out lValue);
            return lValue.ToString();
        }

        /// <summary>
        /// The rest of the form addresses columns by index: 0 part, 2 ordered qty, 3 price, 4
        /// total, 5 return qty, 6 cost, 7 category.
        /// </summary>
        private void InitGrids()
        {
            ncSystem.Gen.setgridStyle(gItems, MainForm.jLocal[99], MainForm.jLocal[100], 12, 65, "C", 8);
            ncSystem.Gen.setgridAlignments(gItems, "CLCRRLRL");

            gItems.Columns[0].Name = "Part";
            gItems.Columns[1].Name = "Description";
            gItems.Columns[2].Name = "QTY";
            gItems.Columns[3].Name = "Price";
            gItems.Columns[4].Name = "Total";
            gItems.Columns[5].Name = "Return";
            gItems.Columns[6].Name = "Cost";
            gItems.Columns[7].Name = "Category";

            // Column 5 is left out of this list, so the return quantity is the only cell the user
            // can edit.
            gItems.Columns[0].ReadOnly = true;
            gItems.Columns[1].ReadOnly = true;
            gItems.Columns[2].ReadOnly = true;
            gItems.Columns[3].ReadOnly = true;
            gItems.Columns[4].ReadOnly = true;
            gItems.Columns[6].ReadOnly = true;
            gItems.Columns[7].ReadOnly = true;

            // Cost and category stay hidden but are still read by submit for the m_out insert and
            // by Reprice for markup.
            gItems.Columns[6].Visible = false;
            gItems.Columns[7].Visible = false;

            gItems.Columns[0].Width = 100;
            gItems.Columns[1].Width = 350;
            gItems.Columns[2].Width = 100;
            gItems.Columns[3].Width = 100;
            gItems.Columns[4].Width = 100;
            gItems.Columns[5].Width = 100;
            gItems.Columns[6].Width = 100;
            gItems.Columns[7].Width = 150;
        }

        /// <summary>
        /// Runs three queries in turn (order header, existing credit note, order lines) and fills
        /// the labels and grid that btnSubmit_Click later reads.
        /// </summary>
        private void updateOrder()
        {
            // A non-numeric entry becomes 0, so it looks up order 0 instead of failing in SQL.
            string lOID = SqlInt(txtOID.Text);

            MySQL = "Select * from orders where ID =" + lOID;
            if (j_dr != null) j_dr.Close();
            j_dr = ncSystem.DB.DBView(MySQL);

            if (j_dr.Read())
            {
                // An uncollected order is refused without clearing the form, so rows and labels
                // from a previously loaded order stay on screen.
                if (ncSystem.Gen.jbTF(j_dr["Collected"].ToString()) == false)
                {
                    MessageBox.Show("Order not collected yet?", "Not Allowed");
                }
                else
                {
                    // get order information
                    lblRno.Text = j_dr["Rno"].ToString();
                    lblClient.Text = j_dr["FID"].ToString() + " - " + j_dr["Family"].ToString();

                    // FID and the order date are copied out now because j_dr is closed and
                    // replaced by the next query.
                    string lFID = j_dr["FID"].ToString();
                    DateTime lODate = ncSystem.Gen.GetDateDT(j_dr["oDate"].ToString(), MainForm.sDateFormat);

                    MySQL = "Select * from CN where OID = " + lOID;
                    if (j_dr != null) j_dr.Close();
                    j_dr = ncSystem.DB.DBView(MySQL);
                    // Only the first matching CN row is shown; the date printed is the order date
                    // read above.
                    if (j_dr.Read())
                        lblPreviousCreditNote.Text = "!!! Previous credit note" + Environment.NewLine + j_dr["ID"].ToString() + " on " + lODate.ToString("dd MMM yyyy");
                    else
                        lblPreviousCreditNote.Text = "";

                    int l; // QTY temp

                    // get order lines
                    int xRow = -1;
                    // Empties the grid so lines from a previously loaded order do not remain.
                    gItems.RowCount = 0;
                    MySQL = "Select * from stock inner join m_out on stock.pnum = m_out.pnum where OID = " + lOID;
                    if (j_dr != null) j_dr.Close();
                    j_dr = ncSystem.DB.DBView(MySQL);
                    while (j_dr.Read())
                    {
                        xRow++;
                        // Grows the grid by one row per record, so xRow always indexes the row
                        // just added.
                        gItems.RowCount = xRow + 1;
                        gItems[0, xRow].Value = j_dr["Stock.PNum"].ToString();
                        gItems[1, xRow].Value = j_dr["Stock.sDesc"].ToString();
                        l = ncSystem.Gen.StrInt(j_dr["QTY"].ToString());
                        gItems[2, xRow].Value = l.ToString();
                        decimal lRetail = ncSystem.Gen.StrDecimal(j_dr["m_out.retail"].ToString());
                        gItems[3, xRow].Value = lRetail.ToString("0.00");
                        // Line total is qty times retail, e.g. 3 × 12.50 gives 37.50.
                        decimal lTotal = (decimal)l * lRetail;
                        gItems[4, xRow].Value = lTotal.ToString("0.00");

                        // lRetail is reused here to hold the unit cost for hidden column 6.
                        lRetail = ncSystem.Gen.StrDecimal(j_dr["m_out.cost"].ToString());
                        gItems[6, xRow].Value = lRetail.ToString("0.00");

                        gItems[7, xRow].Value = j_dr["Stock.sCat"].ToString();
                    }

                    lblOID.Text = lOID;
                    lblFID.Text = lFID;
                    // Fixed category that submit writes as the Cat of the account credit entry.
                    lblCat.Text = "Store";
                }
            }
            else
            {
                MessageBox.Show("Cannot find account number?", "Invalid Account Number");
            }
        }

        private void txtOID_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Char 13 is Enter; marking it handled keeps the text box from processing the key
            // further. Leaving the box loads the order again.
            if (e.KeyChar == (char)13)
            {
                e.Handled = true;
                updateOrder();
            }
        }

        private void btnSubmit_Click(object sender, EventArgs e)
        {
            gItems.ClearSelection();

            // check quantities and put stock in suitable categories
            string lStr;
            int lOQTY; // order QTY
            // Validates every row and paints the ones to return; on the first over-return it
            // stops, leaving earlier rows already painted.
            for (int i = 0; i < gItems.RowCount; i++)
            {
                lStr = gItems[2, i].Value.ToString();
                lOQTY = ncSystem.Gen.StrInt(lStr);
                lStr = "0";
                // An empty return cell counts as zero.
                if (gItems[5, i].Value != null)  // QTY return
                    lStr = gItems[5, i].Value.ToString();

                int lReturnQty = ncSystem.Gen.StrInt(lStr);
                // E.g. ordered 2, return 3 is rejected and nothing is written.
                if (lReturnQty > lOQTY)
                {
                    MessageBox.Show("QTY return more than order QTY?", "Invalid Quantity");
                    return;
                }

                if (lReturnQty > 0)
                {
                    gItems[0, i].Style.BackColor = System.Drawing.Color.LightGreen;
                    gItems[5, i].Style.BackColor = System.Drawing.Color.LightGreen;
                }
                else
                {
                    gItems[0, i].Style.BackColor = System.Drawing.Color.White;
                    gItems[5, i].Style.BackColor = System.Drawing.Color.White;
                }
            }

            string lReason = txtReason.Text;
            // Only an empty reason is refused; spaces alone pass.
            if (lReason == "")
            {
                MessageBox.Show("No reason?", "Invalid");
                txtReason.Focus();
                return;
            }

            var result = MessageBox.Show("The green items will be returned. CONTINUE ?", "CONFIRM RETURN", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            // Declining repaints every row white, so no earlier green mark can be picked up by a
            // later submit.
            if (result == DialogResult.No)
            {
                for (int i = 0; i < gItems.RowCount; i++)
                {
                    gItems[0, i].Style.BackColor = System.Drawing.Color.White;
                    gItems[5, i].Style.BackColor = System.Drawing.Color.White;
                }
            }
            else
            {
                // write credit note
                string lDate = dpDate.Value.ToString("dd MMM yyyy", System.Globalization.CultureInfo.InvariantCulture);
                // The new note id is the last CN id plus one, e.g. 41 gives 42.
                int lCID = ncSystem.DB.getLastID("CN") + 1;
                // The date is formatted with the invariant culture and wrapped in # so the
                // database reads it as a date literal.
                MySQL = "Insert into CN (ID,cnDate, OID, FID, cnReason) Values(" + lCID.ToString() + ", #" + lDate + "#, " + SqlInt(lblOID.Text) + ", " + lblFID.Text + ", '" + SqlText(lReason) + "')";
                MySQL = ncSystem.DB.DBExec(MySQL);
                // A failure here stops before any line or stock change is written.
                if (MySQL != "")
                {
                    MessageBox.Show(MySQL, "CN NOT CREATED");
                    return;
                }

                decimal lTotalCredit = 0;
                // The negated id becomes the m_out OID for the credit lines, while the positive id
                // is still written as cnID, e.g. 42 gives OID -42 and cnID 42.
                lCID = -lCID; // type credit note

                for (int i = 0; i < gItems.RowCount; i++)
                {
                    if (gItems[0, i].Style.BackColor == System.Drawing.Color.LightGreen)
                    {
                        //write to m_out 
                        int lOrderQty = -ncSystem.Gen.StrInt(gItems[5, i].Value.ToString());
                        // Price is read back from column 3, so a Markup menu repricing is what
                        // gets credited.
                        decimal lRetail = ncSystem.Gen.StrDecimal(gItems[3, i].Value.ToString());
                        // Quantities are negative, so the total is negative, e.g. returning 2 at
                        // 10.00 adds -20.00.
                        lTotalCredit += lOrderQty * lRetail;
                        //                                                                                          0              1      2       3      4     5           6           7
                        MySQL = "Insert into m_out(OID,PNum,sDesc,QTY,Cost,Retail,sCat,mDate, cnID) values(" + lCID.ToString() + ", '" + SqlText(gItems[0, i].Value.ToString()) + "', '" + SqlText(gItems[1, i].Value.ToString()) + "', " + lOrderQty.ToString() + ", " + ncSystem.Gen.StrDecimal(gItems[6, i].Value.ToString()).ToString(System.Globalization.CultureInfo.InvariantCulture) + ", " + lRetail.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", '" + SqlText(gItems[7, i].Value.ToString()) + "', #" + lDate + "#, " + (-lCID).ToString() + ")";
                        MySQL = ncSystem.DB.DBExec(MySQL);
                        if (MySQL != "")
                        {
                            MessageBox.Show(MySQL, "MOVE RECORD: ROW = " + i.ToString());
                            // Orange marks the row whose insert failed.
                            gItems[0, i].Style.BackColor = System.Drawing.Color.Orange;
                            // roll back transaction

                            lCID = -lCID;
                            MySQL = "Delete * from CN where ID = " + lCID.ToString();
                            MySQL = ncSystem.DB.DBExec(MySQL);
                            if (MySQL != "")
                            {
                                MessageBox.Show(MySQL, "CANNOT ROLL BACK CREDIT NOTE???");
                                return;
                            }
                            MySQL = "Delete * from M_OUT where OID = -" + lCID.ToString();
                            MySQL = ncSystem.DB.DBExec(MySQL);
                            if (MySQL != "")
                            {
                                MessageBox.Show(MySQL, "CANNOT ROLL BACK CREDIT NOTE???");
                                return;
                            }
                            // Returns with the form open and the failed row still orange.
                            return;
                        }
                    }
                }

                // return stock back to store
                for (int i = 0; i < gItems.RowCount; i++)
                {
                    // Runs only after every m_out insert succeeded; here the quantity is positive,
                    // so stock goes up by the returned amount.
                    if (gItems[0, i].Style.BackColor == System.Drawing.Color.LightGreen)
                    {
                        int lOrderQty = ncSystem.Gen.StrInt(gItems[5, i].Value.ToString());
                        MySQL = "update stock set stock = stock + " + lOrderQty.ToString() + " where PNUM = '" + SqlText(gItems[0, i].Value.ToString()) + "'";
                        MySQL = ncSystem.DB.DBExec(MySQL);
                        if (MySQL != "")
                        {
                            MessageBox.Show(MySQL, "RETURN STOCK TO STORE ROW = " + i.ToString());
                            gItems[0, i].Style.BackColor = System.Drawing.Color.Orange;
                            return;
                        }
                    }
                }

                // move total value as credit on client account
                lReason = "Credit Note " + (-lCID).ToString("000") + " for order: " + lblOID.Text + " (" + txtReason.Text + ")";
                // Caps the comment at 75 characters, e.g. "Credit Note 042 for order: 17
                // (damaged)"; the 000 format pads id 42 to 042.
                if (lReason.Length > 75)
                    lReason = lReason.Substring(0, 75);

                // Posts the negative total as one entry with Method 'CN', RNo 0 and Paid False.
                MySQL = "INSERT into PItems (FID, pDate, Amount, Method, RNo, Comment, Paid, Cat) Values (" + lblFID.Text + ", #" + lDate + "#, " + lTotalCredit.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) + ", 'CN', 0, '" + SqlText(lReason) + "', False, '" + SqlText(lblCat.Text) + "')";
                MySQL = ncSystem.DB.DBExec(MySQL);
                if (MySQL != "")
                {
                    MessageBox.Show(MySQL, "ACCOUNT NOT CREDITTED - DB ERROR");
                    return;
                }

                // success
                string ldesc = "Credit note for: " + lblFID.Text;
                // Logs the client, the current user and the credited total after all writes have
                // succeeded.
                ncSystem.DB.addUserLog(lblFID.Text, MainForm.xUser, "STOCK/CNote", "0", lTotalCredit.ToString("0.00"), "", ldesc); //capture info in user log

                MessageBox.Show("Successfully created CREDIT NOTE: " + (-lCID).ToString("000"), "SUCCESS");
                Close();
            }
        }

        private void label1_Click(object sender, EventArgs e)
        {

        }

        // Each row's price (and total) from the value the query gives for its part: a markup in %
        // on the row's cost, or a retail amount.
        private void Reprice(string sql, bool markup)
        {
            // Runs the query once per row with that row's part number as the parameter, and reads
            // the column aliased v. If no row comes back, the grid row keeps its price. Each
            // reader is closed before the next row.
            for (int i = 0; i < gItems.RowCount; i++)
            {
                System.Data.OleDb.OleDbDataReader dr = ncSystem.DB.DBView(sql, gItems[0, i].Value.ToString());
                if (dr.Read())
                {
                    decimal v = ncSystem.Gen.StrDecimal(dr["v"].ToString());
                    // Markup applies to the hidden cost and is rounded to cents, e.g. cost 8.00 at
                    // 25 gives 10.00; otherwise v is taken as the price itself.
                    decimal lPrice = markup ? Math.Round(ncSystem.Gen.StrDecimal(gItems[6, i].Value.ToString()) * (1 + v / 100), 2) : v;
                    gItems[3, i].Value = lPrice.ToString("0.00");
                    // Total is recomputed from the ordered quantity, e.g. 3 × 10.00 gives 30.00.
                    gItems[4, i].Value = (ncSystem.Gen.StrInt(gItems[2, i].Value.ToString()) * lPrice).ToString("0.00");
                }
                dr.Close();
            }
        }

        private void updateItemsWithSupplierMarkupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The supplier is matched by name from the stock item's lSupplier field.
            Reprice("Select Suppliers.Markup as v from Stock inner join Suppliers on Suppliers.sName = Stock.lSupplier where Stock.PNUM = ?", true);
        }

        private void updateItemsWithStockItemMarkupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Reprice("Select Markup as v from Stock where PNUM = ?", true);
        }

        private void updateItemsWithLastRetailAmountToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Reprice("Select Retail as v from Stock where PNUM = ?", false);
        }

        private void removeRowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A removed row is simply absent when submit loops over the grid, so it cannot be
            // returned.
            if (gItems.CurrentRow != null) gItems.Rows.Remove(gItems.CurrentRow);
        }

        private void frmStockCreditNote_Activated(object sender, EventArgs e)
        {
            // Puts the cursor in the order box whenever the form becomes active.
            txtOID.Focus();
        }

        private void txtOID_Leave(object sender, EventArgs e)
        {
            // Leaving the box reloads the order; after Enter this runs the load a second time.
            updateOrder();
        }
    }
}
