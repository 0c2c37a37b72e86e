using System;
using System.Data.OleDb;
using System.Windows.Forms;
using ncSystem;

namespace WelleTia
{
    /// <summary>
    /// Adds a class ("New") or edits the one the reader stands on ("Edit"); cResult is "Ok"
    /// after a change, otherwise "Cancel".
    /// </summary>
    public partial class frmClass : Form
    {
        public string cResult = "Cancel";

        string sMode;
        OleDbDataReader sRow;
        int sID;

        public frmClass(string lMode, OleDbDataReader lRow)
        {
            InitializeComponent();
            sMode = lMode;
            sRow = lRow;
            lblAction.Text = "New class";
            // "New" is handed whatever reader the main window holds: only "Edit" reads it.
            if (sMode == "Edit")
            {
                sID = Gen.StrInt(sRow["ID"].ToString());
                txtCName.Text = sRow["CName"].ToString();
                txtTeacher.Text = sRow["Teacher"].ToString();
                txtInd.Text = sRow["cInd"].ToString();
                lblAction.Text = "Edit class: " + txtCName.Text;
            }
        }

        private void btnSubmit_Click(object sender, EventArgs e)
        {
            if (txtCName.Text.Trim() == "") { MessageBox.Show("No class name?", "Invalid data"); return; }
            string sqlerror;
            if (sMode == "Edit")
                sqlerror = DB.DBExec("Update Classes set CName = ?, Teacher = ?, cInd = ? where ID = ?",
                    txtCName.Text.Trim(), txtTeacher.Text, Gen.StrInt(txtInd.Text), sID);
            else
                sqlerror = DB.DBExec("Insert into Classes (CName, Teacher, cInd) Values (?, ?, ?)",
                    txtCName.Text.Trim(), txtTeacher.Text, Gen.StrInt(txtInd.Text));
            if (sqlerror != "") { MessageBox.Show(sqlerror, "Data error"); return; }
            cResult = "Ok";
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
