using System;
using System.Data.OleDb;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
using ncSystem;

namespace WelleTia
{
    /// <summary>
    /// Imports families and children from a workbook sheet, one child a row under a heading row:
    /// A family name, B parent, C parent's cell, D parent's e-mail, E child's name, F child's
    /// surname (else the family name), G birthday, H gender, I class. Rows with the same family
    /// name and cell number make one family (an existing one too); a row without a child's name
    /// adds only its family.
    /// </summary>
    public partial class frmImportFromExcel : Form
    {
        public frmImportFromExcel()
        {
            InitializeComponent();
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            OpenFileDialog d = new OpenFileDialog();
            d.Filter = "Workbooks|*.xlsx;*.xls";
            if (d.ShowDialog() == DialogResult.OK) txtFN.Text = d.FileName;
        }

        private static string Cell(Worksheet ws, int r, int c)
        {
            object v = ws.Cells[r, c].Value;
            return v == null ? "" : v.ToString().Trim();
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            Worksheet ws;
            try
            {
                ws = (Worksheet)new Microsoft.Office.Interop.Excel.Application().Workbooks.Open(txtFN.Text).Worksheets[txtSheet.Text];
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "ERROR");
                return;
            }
            int families = 0, children = 0;
            for (int r = 2; Cell(ws, r, 1) != ""; r++)
            {
                string fname = Gen.Left(Cell(ws, r, 1), 50), cell = Gen.Left(Cell(ws, r, 3), 30);
                OleDbDataReader dr = DB.DBView("Select ID from Families where FName = ? and RP1_Cell = ?", fname, cell);
                int fid = dr.Read() ? Gen.StrInt(dr["ID"].ToString()) : 0;
                dr.Close();
                string s = "";
                if (fid == 0)
                {
                    s = DB.DBExec("Insert into Families (FName, RP1, RP1_Cell, RP1_Email, fAdmin) values (?, ?, ?, ?, ?)",
                        fname, Gen.Left(Cell(ws, r, 2), 50), cell, Gen.Left(Cell(ws, r, 4), 150), false);
                    fid = DB.getLastID("Families");
                    families++;
                }
                if (s == "" && Cell(ws, r, 5) != "")
                {
                    object birthday = ws.Cells[r, 7].Value;
                    DateTime d;
                    if (!(birthday is DateTime)) birthday = DateTime.TryParse(Cell(ws, r, 7), out d) ? (object)d : null;
                    string cname = Gen.Left(Cell(ws, r, 9), 20);
                    dr = DB.DBView("Select ID from Classes where CName = ?", cname);
                    int cid = dr.Read() ? Gen.StrInt(dr["ID"].ToString()) : 0;
                    dr.Close();
                    s = DB.DBExec("Insert into Children (FID, CID, CName, CSName, Birthday, Gender, Class) values (?, ?, ?, ?, ?, ?, ?)", fid, cid,
                        Gen.Left(Cell(ws, r, 5), 50), Cell(ws, r, 6) == "" ? fname : Gen.Left(Cell(ws, r, 6), 50), birthday, Gen.Left(Cell(ws, r, 8), 10), cname);
                    children++;
                }
                if (s != "")
                {
                    MessageBox.Show("Row " + r + ": " + s, "DB ERROR");
                    return;
                }
            }
            lblStatus.Text = families + " families and " + children + " children imported";
            MessageBox.Show(lblStatus.Text, "FINISH");
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
