/*
 * Maintains the Profiles table of description, tariff and category through a list plus an edit
 * panel. Each list item carries a profile's ID and values, and selecting it copies them into the
 * fields. The hidden lblPID holds the ID being edited, and an empty lblPID means a new profile.
 * Submit inserts or updates by that rule, and Delete refuses profiles still referenced in
 * ProfilesLink. Both end by reloading the list, which also resets the panel.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using ncSystem;

namespace WelleTia
{
    /// <summary>
    /// School > Set Profiles: the fee profiles (description, tariff, category) that children are
    /// linked to and the monthly run charges.
    /// </summary>
    public partial class frmProfiles : Form
    {
        string sCurrentDir;
        string sTitle;
        string[] sLocal;

        public frmProfiles(string lCurrentDir, string lTitle, string[] lLocal)
        {
            InitializeComponent();
            sCurrentDir = lCurrentDir;
            sTitle = lTitle;
            sLocal = lLocal;
            lblAction.Text = sTitle;
            // Categories are loaded before Fill_Profiles so the category combo can already match a
            // profile's category once one is selected.
            OleDbDataReader dr = DB.DBView("Select * from Categories order by Cat");
            while (dr.Read()) cCat.Items.Add(dr["Cat"].ToString());
            dr.Close();
            Fill_Profiles();
        }

        private void Fill_Profiles()
        {
            lProfiles.Items.Clear();
            OleDbDataReader dr = DB.DBView("Select * from Profiles order by pDesc");
            while (dr.Read())
            {
                string lTariff = Gen.StrDecimal(dr["Tariff"].ToString()).ToString("0.00");
                // The item text shows description, tariff and category, for example "Grade R
                // [R350.00]  Fees". The tariff is kept already formatted to two decimals so it
                // drops straight into txtTariff on selection.
                lProfiles.Items.Add(new itemData(dr["pDesc"].ToString() + "  [R" + lTariff + "]  " + dr["Cat"].ToString(),
                    Gen.StrInt(dr["ID"].ToString()), dr["pDesc"].ToString(), lTariff, 0, dr["Cat"].ToString()));
            }
            dr.Close();
            // Clears the selection and fields, so a Submit right after a reload inserts a new row
            // rather than updating the last edited profile.
            btnNew_Click(null, null);
        }

        private void lProfiles_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lProfiles.SelectedIndex < 0) return;
            itemData p = (itemData)lProfiles.SelectedItem;
            lblPID.Text = p._itemData.ToString();
            txtDesc.Text = p._itemString;
            txtTariff.Text = p._itemString2;
            // IndexOf gives -1 when the profile's category is not in the combo, which leaves no
            // category selected.
            cCat.SelectedIndex = cCat.Items.IndexOf(p._itemString3);
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            lProfiles.ClearSelected();
            lblPID.Text = "";
            txtDesc.Text = "";
            txtTariff.Text = "";
            cCat.SelectedIndex = -1;
            txtDesc.Focus();
        }

        private void btnSubmit_Click(object sender, EventArgs e)
        {
            // Gen.Allowed must pass before anything is written; otherwise the click does nothing
            // further here.
            if (!Gen.Allowed(MainForm.secLevel, 2, true)) return;
            if (txtDesc.Text.Trim() == "") { MessageBox.Show("No profile description?", "Invalid data"); return; }
            string sqlerror;
            // An empty lblPID means New was used or nothing has been selected since the reload, so
            // a row is inserted; otherwise the shown ID is updated.
            if (lblPID.Text == "")
                sqlerror = DB.DBExec("Insert into Profiles (pDesc, Tariff, Cat) Values (?, ?, ?)",
                    txtDesc.Text.Trim(), Gen.StrDecimal(txtTariff.Text), cCat.Text);
            else
                sqlerror = DB.DBExec("Update Profiles set pDesc = ?, Tariff = ?, Cat = ? where ID = ?",
                    txtDesc.Text.Trim(), Gen.StrDecimal(txtTariff.Text), cCat.Text, Gen.StrInt(lblPID.Text));
            if (sqlerror != "") { MessageBox.Show(sqlerror, "Data error"); return; }
            Fill_Profiles();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (!Gen.Allowed(MainForm.secLevel, 2, true)) return;
            if (lProfiles.SelectedIndex < 0) { MessageBox.Show("Select a profile first", "Invalid selection"); return; }
            itemData p = (itemData)lProfiles.SelectedItem;
            // A profile still linked to any child through ProfilesLink cannot be deleted; the
            // count is shown instead.
            OleDbDataReader dr = DB.DBView("Select count(*) as jCount from ProfilesLink where PID = ?", p._itemData);
            int lLinked = dr.Read() ? Gen.StrInt(dr["jCount"].ToString()) : 0;
            dr.Close();
            if (lLinked > 0) { MessageBox.Show(lLinked.ToString() + " children are linked to " + p._itemString, "Cannot delete"); return; }
            if (MessageBox.Show("Sure to delete: " + p._itemString + "?", "DELETE PROFILE", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;
            string sqlerror = DB.DBExec("Delete from Profiles where ID = ?", p._itemData);
            if (sqlerror != "") { MessageBox.Show(sqlerror, "Data error"); return; }
            Fill_Profiles();
        }
    }
}
