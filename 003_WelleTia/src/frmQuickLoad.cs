/*
 * Bulk-enters charges: each grid row holds an account number and an amount, and Upload writes them
 * all as unpaid PItems with the chosen date, category and comment. Typing an account fills in the
 * family name from Families, and the same lookup checks every row before any insert. Rows are
 * inserted one at a time, and the grid clears only when all of them succeed.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using ncSystem;

namespace WelleTia
{
    /// <summary>
    /// Financials > Quick Financials Upload: one amount per account typed into a grid, all
    /// written to PItems at once as 'Due' items with one date, category and comment.
    /// </summary>
    public partial class frmQuickLoad : Form
    {
        public frmQuickLoad()
        {
            InitializeComponent();
            Gen.setgridStyle(gLoad, MainForm.jLocal[99], MainForm.jLocal[100], 10, 40, "C", 3);
            Gen.setgridAlignments(gLoad, "CLR");
            // Column 0 is the account the user types, column 1 the looked-up family name and so
            // read-only, column 2 the amount.
            gLoad.Columns[0].Name = "Acc";
            gLoad.Columns[1].Name = "Family";
            gLoad.Columns[2].Name = "Amount";
            gLoad.Columns[1].ReadOnly = true;
            gLoad.Columns[1].Width = 250;
            OleDbDataReader dr = DB.DBView("Select Cat from Categories order by Cat");
            while (dr.Read()) cCat.Items.Add(dr["Cat"].ToString());
            dr.Close();
        }

        // The family's name, or "" when there is no such account.
        private static string FamilyName(int fid)
        {
            OleDbDataReader dr = DB.DBView("Select FName from Families where ID = ?", fid);
            string s = dr.Read() ? dr["FName"].ToString() : "";
            dr.Close();
            return s;
        }

        private void gLoad_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Only edits to the account column trigger the lookup; an unknown account leaves the
            // name blank, which Upload then rejects.
            if (e.ColumnIndex == 0)
                gLoad[1, e.RowIndex].Value = FamilyName(Gen.StrInt(Convert.ToString(gLoad[0, e.RowIndex].Value)));
        }

        private void btnUpload_Click(object sender, EventArgs e)
        {
            if (cCat.Text == "" || txtComment.Text == "")
            {
                MessageBox.Show("Category and comment please", "Invalid");
                return;
            }
            // Every row is checked before any is written.
            foreach (DataGridViewRow r in gLoad.Rows)
            {
                if (r.IsNewRow) continue;
                // A row fails when its account has no family or its amount reads as zero; negative
                // amounts pass.
                if (FamilyName(Gen.StrInt(Convert.ToString(r.Cells[0].Value))) == "" || Gen.StrDecimal(Convert.ToString(r.Cells[2].Value)) == 0)
                {
                    gLoad.CurrentCell = r.Cells[0];
                    MessageBox.Show("Invalid account or amount in row " + (r.Index + 1), "Invalid");
                    return;
                }
            }
            int n = 0;
            foreach (DataGridViewRow r in gLoad.Rows)
            {
                if (r.IsNewRow) continue;
                // Method 'Due', RNo 0 and Paid False mark these rows as charges rather than
                // receipts, so they stay out of the payment form's method list, which reads only
                // RNo above 0.
                string err = DB.DBExec("INSERT into PItems (FID, PDate, Amount, Method, RNo, Comment, Paid, Cat) Values (?, ?, ?, 'Due', 0, ?, False, ?)",
                    Gen.StrInt(Convert.ToString(r.Cells[0].Value)), dpDate.Value.Date, Gen.StrDecimal(Convert.ToString(r.Cells[2].Value)), txtComment.Text, cCat.Text);
                // Rows inserted before a failure stay in the table; the message title reports how
                // many.
                if (err != "")
                {
                    MessageBox.Show(err, "DB ERROR AFTER " + n + " ITEMS");
                    return;
                }
                n++;
            }
            gLoad.Rows.Clear();
            MessageBox.Show(n + " items uploaded", "SUCCESS");
        }
    }
}
