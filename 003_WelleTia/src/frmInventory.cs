/*
 * The constructor shapes a five-column grid and fills it through LoadStock, and only the last
 * column takes input. btnUpdate_Click walks the grid rows and, for each changed count, writes the
 * new level and a move row as two separate statements, stopping at the first error message. After
 * a full pass the grid is reloaded from Stock, which empties the Counted column again.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using ncSystem;

namespace WelleTia
{
    /// <summary>
    /// Tools > Inventory: the stock take. The counted quantities typed into the grid become the
    /// Stock levels, each difference kept in M_IN as a 'STOCK TAKE' move; Print shows the
    /// inventory list (Inventory.rpt in the report folder) for the school.
    /// </summary>
    public partial class frmInventory : Form
    {
        /// <summary>
        /// These three values come from the constructor and are used only to build the report
        /// viewer in btnPrint_Click.
        /// </summary>
        string sSchool;
        string sMainDir;
        string sMainDB;

        public frmInventory(string lSchool, string lMainDir, string lMainDB)
        {
            InitializeComponent();
            sSchool = lSchool;
            sMainDir = lMainDir;
            sMainDB = lMainDB;
            Gen.setgridStyle(gInv, MainForm.jLocal[99], MainForm.jLocal[100], 10, 30, "C", 5);
            Gen.setgridAlignments(gInv, "CLLRR");
            string[] names = { "ID", "Part", "Description", "Stock", "Counted" };
            for (int i = 0; i < names.Length; i++)
            {
                gInv.Columns[i].Name = names[i];
                // Only Counted (index 4) is editable; the hidden ID in column 0 is what identifies
                // the Stock row on update.
                gInv.Columns[i].ReadOnly = i < 4;
            }
            gInv.Columns[0].Visible = false;
            gInv.Columns[2].Width = 220;
            LoadStock();
        }

        private void LoadStock()
        {
            gInv.Rows.Clear();
            // Rows come in category, then part number order, with Counted left blank.
            OleDbDataReader dr = DB.DBView("Select ID, PNUM, sDesc, Stock from Stock order by sCat, PNUM");
            while (dr.Read()) gInv.Rows.Add(dr["ID"].ToString(), dr["PNUM"].ToString(), dr["sDesc"].ToString(), dr["Stock"].ToString(), "");
            dr.Close();
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            int n = 0;
            foreach (DataGridViewRow r in gInv.Rows)
            {
                string counted = Convert.ToString(r.Cells[4].Value).Trim();
                // A blank count means the part was not counted, so its stock is left as it is.
                if (counted == "") continue;
                // Example: counted 9 against a stock of 12 gives diff -3, so Stock becomes 9 and
                // M_IN gets QTY -3 dated today; an equal count writes nothing.
                int diff = Gen.StrInt(counted) - Gen.StrInt(r.Cells[3].Value.ToString());
                if (diff == 0) continue;
                string err = DB.DBExec("Update Stock set Stock = ? where ID = ?", Gen.StrInt(counted), Gen.StrInt(r.Cells[0].Value.ToString()));
                // The move row copies the part details from the Stock row just updated, and it is
                // attempted only if the update returned no error.
                if (err == "")
                    err = DB.DBExec("Insert into M_IN (Invoice, PNUM, sDesc, QTY, Cost, Retail, sCat, mDate, SID) Select 'STOCK TAKE', PNUM, sDesc, ?, Cost, Retail, sCat, ?, 0 from Stock where ID = ?",
                        diff, DateTime.Today, Gen.StrInt(r.Cells[0].Value.ToString()));
                if (err != "")
                {
                    MessageBox.Show(err, "PART " + r.Cells[1].Value + " NOT UPDATED");
                    return;
                }
                n++;
            }
            LoadStock();
            MessageBox.Show(n + " stock levels updated", "STOCK TAKE");
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            CrystalViewer MyCRV = new CrystalViewer(sMainDir + "Inventory.rpt", "", sMainDB, "Inventory", "rTitle", sSchool + " Inventory List");
            MyCRV.ShowDialog();
        }
    }
}
