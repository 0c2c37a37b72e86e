using System;
using System.Data.OleDb;
using System.Windows.Forms;
using ncSystem;

namespace WelleTia
{
    /// <summary>
    /// The reminders (Reminders table): the main window lists the open ones whose day has passed
    /// on its first timer tick. Here they are added, marked done and deleted.
    /// </summary>
    public partial class frmReminders : Form
    {
        public frmReminders()
        {
            InitializeComponent();
            FillReminders();
        }

        private void FillReminders()
        {
            gReminders.Rows.Clear();
            OleDbDataReader dr = DB.DBView("Select * from Reminders order by completed, dTarget");
            while (dr.Read())
                gReminders.Rows.Add(dr["ID"].ToString(), Gen.GetDateStr(dr["dTarget"].ToString(), MainForm.sDateFormat),
                    dr["Reminder"].ToString(), Gen.jsYN(dr["completed"].ToString()));
            dr.Close();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (txtReminder.Text.Trim() == "") return;
            string s = DB.DBExec("Insert into Reminders (Reminder, dTarget, completed) values (?, ?, ?)", txtReminder.Text.Trim(), dtTarget.Value.Date, false);
            if (s != "") { MessageBox.Show(s, "DB ERROR"); return; }
            txtReminder.Text = "";
            FillReminders();
        }

        private void btnDone_Click(object sender, EventArgs e)
        {
            Change("Update Reminders set completed = ? where ID = ?", true);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            Change("Delete from Reminders where ID = ?");
        }

        // Runs the statement on the selected reminder (its ID last) and lists them again.
        private void Change(string sql, params object[] values)
        {
            if (gReminders.CurrentRow == null) return;
            object[] p = new object[values.Length + 1];
            values.CopyTo(p, 0);
            p[values.Length] = Gen.StrInt(gReminders.CurrentRow.Cells[0].Value.ToString());
            string s = DB.DBExec(sql, p);
            if (s != "") MessageBox.Show(s, "DB ERROR");
            FillReminders();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
