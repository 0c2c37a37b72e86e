/*
 * Fills the class list from the Classes table, sorted by name, with each item holding its class
 * ID. Preview then opens Register.rpt filtered to that class's children.
 */
using System;
using System.Windows.Forms;
using ncSystem;

namespace WelleTia
{
    /// <summary>
    /// The class register (MainForm, frmReporting): pick a class and preview Register.rpt with its
    /// children, from the report folder and database handed in.
    /// </summary>
    public partial class frmRegister : Form
    {
        string sDir;
        string sMainDB;

        /// <summary>
        /// lDir is joined straight onto "Register.rpt", so it must end with a path separator.
        /// </summary>
        public frmRegister(string lDir, string lMainDB)
        {
            InitializeComponent();

            sDir = lDir;
            sMainDB = lMainDB;

            System.Data.OleDb.OleDbDataReader dr = DB.DBView("Select * from Classes order by CName");
            while (dr.Read()) cClass.Items.Add(new itemData(dr["CName"].ToString(), Gen.StrInt(dr["ID"].ToString())));
            dr.Close();
        }

        private void btnPreview_Click(object sender, EventArgs e)
        {
            // With no class selected, a message is shown and no report opens.
            if (cClass.SelectedIndex == -1)
            {
                MessageBox.Show("Select class to preview", "Invalid selection");
                return;
            }
            itemData c = (itemData)cClass.SelectedItem;
            // The selected item's ID becomes the filter; class ID 4 gives "{Children.CID} = 4".
            CrystalViewer cv = new CrystalViewer(sDir + "Register.rpt", "{Children.CID} = " + c._itemData, sMainDB,
                "Class Register", "rTitle", "Register: " + c._item);
            cv.ShowDialog();
        }
    }
}
