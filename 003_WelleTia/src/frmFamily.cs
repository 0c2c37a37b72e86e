using System;
using System.Data.OleDb;
using System.Windows.Forms;
using ncSystem;

namespace WelleTia
{
    /// <summary>
    /// Adds a family or edits the one the reader stands on (MainForm, frmECD, frmMassEdit,
    /// frmNewSMSe). fResult is the family's ID, or "Cancel".
    /// </summary>
    public partial class frmFamily : Form
    {
        public string fResult = "Cancel";

        int sID;
        string sMode;
        OleDbDataReader sRow;

        public frmFamily(int lID, string lMode)
        {
            InitializeComponent();
            sID = lID;
            sMode = lMode;
            lblAction.Text = "Add new family";
        }

        public frmFamily(int lID, string lMode, OleDbDataReader lRow)
        {
            InitializeComponent();
            sID = lID;
            sMode = lMode;
            sRow = lRow;
            // The ID comes from the row: frmECD hands a fixed number.
            sID = Gen.StrInt(sRow["ID"].ToString());
            txtFName.Text = sRow["FName"].ToString();
            txtAddress.Text = sRow["fAddress"].ToString();
            txtRP1.Text = sRow["RP1"].ToString();
            txtRP1Cell.Text = sRow["RP1_Cell"].ToString();
            txtRP1Email.Text = sRow["RP1_Email"].ToString();
            txtRP1Other.Text = sRow["RP1_Other"].ToString();
            txtRP2.Text = sRow["RP2"].ToString();
            txtRP2Cell.Text = sRow["RP2_Cell"].ToString();
            txtNote.Text = sRow["fNote"].ToString();
            chkAdmin.Checked = Gen.jbTF(sRow["fAdmin"].ToString());
            lblAction.Text = "Edit family: " + sID.ToString() + " " + txtFName.Text;
        }

        private void btnSubmit_Click(object sender, EventArgs e)
        {
            if (txtFName.Text.Trim() == "") { MessageBox.Show("No family surname?", "Invalid data"); return; }
            object[] v = { txtFName.Text.Trim(), txtAddress.Text, txtRP1.Text, txtRP1Cell.Text, txtRP1Email.Text,
                txtRP1Other.Text, txtRP2.Text, txtRP2Cell.Text, txtNote.Text, chkAdmin.Checked };
            string sqlerror;
            if (sMode == "ADD")
            {
                sqlerror = DB.DBExec("Insert into Families (FName, fAddress, RP1, RP1_Cell, RP1_Email, RP1_Other, RP2, RP2_Cell, fNote, fAdmin) "
                    + "Values (?, ?, ?, ?, ?, ?, ?, ?, ?, ?)", v);
                if (sqlerror == "") sID = DB.getLastID("Families");
            }
            else
            {
                Array.Resize(ref v, v.Length + 1);
                v[v.Length - 1] = sID;
                sqlerror = DB.DBExec("Update Families set FName = ?, fAddress = ?, RP1 = ?, RP1_Cell = ?, RP1_Email = ?, RP1_Other = ?, "
                    + "RP2 = ?, RP2_Cell = ?, fNote = ?, fAdmin = ? where ID = ?", v);
            }
            if (sqlerror != "") { MessageBox.Show(sqlerror, "Data error"); return; }
            fResult = sID.ToString();
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            fResult = "Cancel";
            Close();
        }
    }
}
