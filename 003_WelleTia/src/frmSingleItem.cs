/*
 * Fills the category list from Categories. On Submit it checks the amount and description, inserts
 * one unpaid PItems row for the family, records a user log entry and closes. Nothing is written on
 * Cancel or when a check fails.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using ncSystem;

namespace WelleTia
{
    /// <summary>
    /// Adds an ad-hoc cost item for a family: a PItems row 'Due' with RNo 0, as the ad-hoc runs
    /// of frmMonthly and frmMassEdit post them.
    /// </summary>
    public partial class frmSingleItem : Form
    {
        string sCaption;
        int sFID;
        string sFamilyName;

        public frmSingleItem(string lCaption, int lFID, string lFamilyName)
        {
            InitializeComponent();
            sCaption = lCaption;
            sFID = lFID;
            sFamilyName = lFamilyName;
            lblAction.Text = sCaption + sFamilyName;
            OleDbDataReader dr = DB.DBView("Select * from Categories order by Cat");
            while (dr.Read()) cCategory.Items.Add(dr["Cat"].ToString());
            dr.Close();
            // With no categories nothing is selected, so cCategory.Text is empty and Submit
            // inserts that as Cat.
            if (cCategory.Items.Count > 0) cCategory.SelectedIndex = 0;
            dpDate.Value = DateTime.Today;
        }

        private void btnSubmit_Click(object sender, EventArgs e)
        {
            decimal lAmt = Gen.StrDecimal(txtAmount.Text);
            // Only zero is rejected, so a negative amount such as -50 passes. Any text that
            // Gen.StrDecimal returns as 0 is also refused here.
            if (lAmt == 0) { MessageBox.Show("No amount?", "Invalid data"); return; }
            if (txtDesc.Text.Trim() == "") { MessageBox.Show("No description?", "Invalid data"); return; }
            string sqlerror = DB.DBExec("Insert into PItems (FID, PDate, Amount, Method, RNo, Comment, Paid, Cat) Values (?, ?, ?, 'Due', 0, ?, ?, ?)",
                sFID, dpDate.Value.Date, lAmt, txtDesc.Text.Trim(), false, cCategory.Text);
            if (sqlerror != "") { MessageBox.Show(sqlerror, "Data error"); return; }
            // The log keeps the untrimmed description, while the row stores the trimmed one. The
            // amount is written with two decimals, so 12.5 is logged as 12.50.
            DB.addUserLog(sFID.ToString(), MainForm.xUser, "Ad-hoc", "0", lAmt.ToString("0.00"), "", "Ad-hoc=" + txtDesc.Text + ", Cat=" + cCategory.Text);
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
