using System;
using System.Windows.Forms;
using ncSystem;

namespace WelleTia
{
    /// <summary>
    /// The e-mail logs (EMAIL_Logs), of one account or of all (""), newest first.
    /// </summary>
    public partial class frmEmailLOGS : Form
    {
        string sAcc;

        public frmEmailLOGS(string lAcc)
        {
            InitializeComponent();
            sAcc = lAcc;
            Gen.setgridStyle(gLogs, MainForm.jLocal[99], MainForm.jLocal[100], 10, 70, "C", 7);
            // Column order must match the values added in loadLogs and index 5 read in
            // gLogs_SelectionChanged.
            gLogs.ColumnCount = 7;
            string[] jNames = { "ID", "Acc", "Recipients", "Date", "Subject", "Message", "Attachments" };
            for (int i = 0; i < 7; i++) gLogs.Columns[i].Name = jNames[i];
            loadLogs();
        }

        private void loadLogs()
        {
            string lSql = "Select ID, LID, eRecipients, eDate, eSubject, eBody, eAttachments from EMAIL_Logs";
            System.Data.OleDb.OleDbDataReader dr;
            // An empty account lists every log; otherwise rows are filtered by LID.
            if (sAcc == "")
            {
                this.Text = "Email logs: all families";
                dr = DB.DBView(lSql + " order by eDate desc");
            }
            else
            {
                this.Text = "Email logs: account " + sAcc;
                dr = DB.DBView(lSql + " where LID = ? order by eDate desc", Gen.StrInt(sAcc));
            }
            // Cleared first so a reload replaces the rows instead of appending them.
            gLogs.Rows.Clear();
            while (dr.Read())
            {
                gLogs.Rows.Add(Gen.CN(dr["ID"]), Gen.CN(dr["LID"]), Gen.CN(dr["eRecipients"]), Gen.CN(dr["eDate"]),
                    Gen.CN(dr["eSubject"]), Gen.CN(dr["eBody"]), Gen.CN(dr["eAttachments"]));
            }
            dr.Close();
        }

        private void gLogs_SelectionChanged(object sender, EventArgs e)
        {
            // Nothing to show while no row is selected.
            if (gLogs.SelectedRows.Count == 0) return;
            // Cell 5 is the Message column.
            txtBody.Text = gLogs.SelectedRows[0].Cells[5].Value.ToString();
        }
    }
}
