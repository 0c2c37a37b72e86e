using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using ncSystem;

namespace WelleTia
{
    /// <summary>
    /// The vendor's raw-data tool: runs the typed SQL on the database; a query's rows fill the
    /// grid, any other statement is executed and its outcome shown.
    /// </summary>
    public partial class frmRaw : Form
    {
        public frmRaw()
        {
            InitializeComponent();
        }

        private void btnRun_Click(object sender, EventArgs e)
        {
            string sql = txtSQL.Text.Trim();
            gRaw.Rows.Clear();
            gRaw.Columns.Clear();
            if (!sql.ToUpper().StartsWith("SELECT"))
            {
                string s = DB.DBExec(sql);
                lblStatus.Text = s == "" ? "Done" : s;
                return;
            }
            OleDbDataReader dr = DB.DBView(sql);
            DataTable t = dr.GetSchemaTable();
            foreach (DataRow c in t.Rows) gRaw.Columns.Add(c["ColumnName"].ToString(), c["ColumnName"].ToString());
            while (dr.Read())
            {
                object[] row = new object[t.Rows.Count];
                for (int i = 0; i < row.Length; i++) row[i] = dr[i].ToString();
                gRaw.Rows.Add(row);
            }
            dr.Close();
            lblStatus.Text = gRaw.RowCount + " rows";
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
