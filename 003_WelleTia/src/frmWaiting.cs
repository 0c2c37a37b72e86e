/*
 * Shows the waiting list from the WaitingList table, using the shared DB connection, and lets rows
 * be added and deleted. The constructor fills the grid once. Add and Delete each write through
 * DB.DBExec and then call FillWaiting, so the grid is always reloaded from the table, never edited
 * in place. The hidden first column holds each row's ID, which Delete reads back.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using ncSystem;

namespace WelleTia
{
    /// <summary>
    /// The waiting list (WaitingList table; its entry date dEntry is what the Waiting List report
    /// selects on): children waiting for a place, added with today's date and deleted.
    /// </summary>
    public partial class frmWaiting : Form
    {
        string sSchool;
        string sMainDir;
        string sMainDB;

        public frmWaiting(string lSchool, string lMainDir, string lMainDB)
        {
            InitializeComponent();
            sSchool = lSchool;
            sMainDir = lMainDir;
            sMainDB = lMainDB;
            lblAction.Text = sSchool + " waiting list";
            FillWaiting();
        }

        private void FillWaiting()
        {
            gWaiting.Rows.Clear();
            // Oldest entry first. A failed query gives a reader with no rows, which leaves the
            // grid empty.
            OleDbDataReader dr = DB.DBView("Select * from WaitingList order by dEntry");
            while (dr.Read())
                gWaiting.Rows.Add(dr["ID"].ToString(), Gen.GetDateStr(dr["dEntry"].ToString(), MainForm.sDateFormat), dr["CName"].ToString(),
                    Gen.GetDateStr(dr["Birthday"].ToString(), MainForm.sDateFormat), dr["Parent"].ToString(), dr["Cell"].ToString(), dr["wNote"].ToString());
            dr.Close();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (txtCName.Text.Trim() == "") return;
            // dEntry is always today and the birthday loses its time part. Text is cut to 50, 50,
            // 30 and 255 characters.
            string s = DB.DBExec("Insert into WaitingList (dEntry, CName, Birthday, Parent, Cell, wNote) values (?, ?, ?, ?, ?, ?)", DateTime.Today,
                Gen.Left(txtCName.Text.Trim(), 50), dtBirthday.Value.Date, Gen.Left(txtParent.Text.Trim(), 50), Gen.Left(txtCell.Text.Trim(), 30), Gen.Left(txtNote.Text.Trim(), 255));
            // A failed insert keeps the typed values so they can be tried again.
            if (s != "") { MessageBox.Show(s, "DB ERROR"); return; }
            // The birthday picker keeps its value.
            txtCName.Text = txtParent.Text = txtCell.Text = txtNote.Text = "";
            FillWaiting();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (gWaiting.CurrentRow == null) return;
            // Column 0 is the hidden ID that FillWaiting writes.
            string s = DB.DBExec("Delete from WaitingList where ID = ?", Gen.StrInt(gWaiting.CurrentRow.Cells[0].Value.ToString()));
            if (s != "") MessageBox.Show(s, "DB ERROR");
            // Reloads even after an error, so the grid shows what the table actually holds.
            FillWaiting();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
