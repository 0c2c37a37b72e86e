using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using ncSystem;

namespace WelleTia
{
    /// <summary>
    /// The vendor's data tool, on the SchoolDetails row the reader stands on: every field with its
    /// value as stored, the values editable; Save writes the changed ones back to row 1.
    /// </summary>
    public partial class frmData : Form
    {
        OleDbDataReader sRow;

        public frmData(OleDbDataReader lRow)
        {
            InitializeComponent();
            sRow = lRow;
            foreach (DataRow c in sRow.GetSchemaTable().Rows)
            {
                string n = c["ColumnName"].ToString();
                if (n.ToUpper() != "ID") gData.Rows.Add(n, sRow[n].ToString(), sRow[n].ToString());
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow r in gData.Rows)
            {
                string v = Gen.CN(r.Cells[1].Value);
                if (v == r.Cells[2].Value.ToString()) continue;
                string s = DB.DBExec("Update SchoolDetails set [" + r.Cells[0].Value + "] = ? where ID = 1", v);
                if (s != "")
                {
                    MessageBox.Show(r.Cells[0].Value + ": " + s, "DB ERROR");
                    return;
                }
            }
            Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
