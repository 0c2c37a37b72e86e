/*
 * Shows the rows of the Categories table in a list box and lets the user add, rename or delete
 * them. Fill_Categories loads each row into an itemData carrying the name and the ID. New and Edit
 * open the shared panel pCategory; the panel's caption doubles as the mode flag, and lblCID holds
 * the ID of the row being changed. Submit validates the text, runs an insert or update through
 * DBExec, then reloads the list and hides the panel.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.OleDb;

namespace WelleTia
{
    public partial class frmCategories : Form
    {
        /// <summary>
        /// Reader kept between refills; Fill_Categories closes the previous one before opening the
        /// next.
        /// </summary>
        OleDbDataReader j_dr;     

        public frmCategories(string lAction)
        {
            InitializeComponent();
            Fill_Categories("Select * from Categories order by Cat");
            lblAction.Text = lAction;
        }

        private void Fill_Categories(string lSQL)
        {
            // Clearing first means a refill shows the table as it is now, with no leftover items.
            lCats.Items.Clear();
            if (j_dr != null) j_dr.Close();
            j_dr = ncSystem.DB.DBView(lSQL);
            while (j_dr.Read())
            {
                // The name is the display text and the ID travels as a string, later read back
                // through _item and _itemString.
                lCats.Items.Add(new ncSystem.itemData(j_dr["Cat"].ToString(), 0, j_dr["ID"].ToString()));
            }
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            // Leaves without opening the panel when the security check on the user's level fails.
            if (!ncSystem.Gen.Allowed(MainForm.secLevel, 2, true)) return;
            lblCategory.Text = "New Category";
            // An empty ID marks that no existing row is being edited.
            lblCID.Text = "";
            txtCategory.Text = "";
            pCategory.Visible = true;
            txtCategory.Focus();
        }

        private void EditCategory()
        {
            if (!ncSystem.Gen.Allowed(MainForm.secLevel, 2, true)) return;
            int kcur = lCats.SelectedIndex;
            if (kcur < 0) { MessageBox.Show("Select a category first", "Invalid selection"); return; }
            lblCategory.Text = "Edit Category";
            lblCID.Text = ((ncSystem.itemData)lCats.Items[kcur])._itemString;
            txtCategory.Text = ((ncSystem.itemData)lCats.Items[kcur])._item;
            // Locks the list so the selection cannot change while the panel is open; submit
            // success and Cancel unlock it.
            lCats.Enabled = false;
            pCategory.Visible = true;
            txtCategory.Focus();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            EditCategory();
        }

        private void lCats_DoubleClick(object sender, EventArgs e)
        {
            EditCategory();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (!ncSystem.Gen.Allowed(MainForm.secLevel, 2, true)) return;
            int kcur = lCats.SelectedIndex;
            if (kcur < 0) { MessageBox.Show("Select a category first", "Invalid selection"); return; }
            // Delete reuses lblCID and txtCategory to hold the chosen row's ID and name for the
            // prompt and the query.
            lblCID.Text = ((ncSystem.itemData)lCats.Items[kcur])._itemString;
            txtCategory.Text = ((ncSystem.itemData)lCats.Items[kcur])._item;
            DialogResult result = MessageBox.Show("Sure to delete: " + txtCategory.Text + "?", "DELETE CATEGORY", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
            {
                string sqlerror = "Delete * from Categories where ID = " + lblCID.Text;
                sqlerror = ncSystem.DB.DBExec(sqlerror);
                // DBExec returns an empty string on success; any other text is the error shown to
                // the user.
                if (sqlerror == "")
                {
                    MessageBox.Show("Category deleted successfully", "SUCCESS");
                    Fill_Categories("Select * from Categories order by Cat");
                    lCats.Enabled = true;
                    pCategory.Visible = false;
                }
                else
                {
                    MessageBox.Show(sqlerror, "DATA ERROR");
                }
            }
        }

        private void btnSubmit_Click(object sender, EventArgs e)
        {
            if (txtCategory.Text == "") { MessageBox.Show("No category?", "Invalid data"); return; }
            if (txtCategory.Text.IndexOf("'") >= 0 ||
                txtCategory.Text.IndexOf("/") >= 0 ||
                txtCategory.Text.IndexOf("\\") >= 0 ||
                txtCategory.Text.IndexOf(",") >= 0) { MessageBox.Show("No special characters allowed: ',\\/", "Invalid data"); return; }
            string lid;
            // Case-insensitive duplicate check against the loaded list. Renaming "Food" to "FOOD"
            // matches its own ID and is allowed; in New mode any match is rejected.
            for (int i = 0; i < lCats.Items.Count; i++)
                if (((ncSystem.itemData)lCats.Items[i])._item.ToUpper() == txtCategory.Text.ToUpper())
                {
                    lid = ((ncSystem.itemData)lCats.Items[i])._itemString;
                    if (lblCategory.Text == "New Category" || lid != lblCID.Text) { MessageBox.Show(txtCategory.Text + " exists", "Doublicate data not allowed"); return; }
                }
            // The mode comes from the caption set by btnNew_Click or EditCategory.
            if (lblCategory.Text == "New Category")
            {
                string sqlerror = "Insert into Categories (Cat) Values('" + txtCategory.Text + "')";
                sqlerror = ncSystem.DB.DBExec(sqlerror);
                if (sqlerror != "")
                {
                    MessageBox.Show(sqlerror, "Data error");
                }
                else
                {
                    Fill_Categories("Select * from Categories order by Cat");
                    lCats.Enabled = true; 
                    pCategory.Visible = false;
                }
            } else
            {
                string sqlerror = "Update Categories set Cat = '" + txtCategory.Text + "' where ID = " + lblCID.Text;
                sqlerror = ncSystem.DB.DBExec(sqlerror);
                if (sqlerror != "")
                {
                    MessageBox.Show(sqlerror, "Data error");
                }
                else
                {
                    Fill_Categories("Select * from Categories order by Cat");
                    lCats.Enabled = true;
                    pCategory.Visible = false;
                }
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Discards the edit; the fields are overwritten the next time the panel opens.
            lCats.Enabled = true;
            pCategory.Visible = false;
        }
    }
}
