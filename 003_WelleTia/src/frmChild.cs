using System;
using System.Data.OleDb;
using System.Windows.Forms;
using ncSystem;

namespace WelleTia
{
    /// <summary>
    /// Adds a child to a family, or edits the child the reader stands on (MainForm, frmMassEdit,
    /// frmMonthly). cResult is "Submit" after a change, otherwise "Cancel".
    /// </summary>
    public partial class frmChild : Form
    {
        public string cResult = "Cancel";

        int sFID;
        string sFamilyName;
        int sCID;
        OleDbDataReader sRow;
        string sChildName;
        string sClassName;

        public frmChild(int lFID, string lFamilyName)
        {
            InitializeComponent();
            sFID = lFID;
            sFamilyName = lFamilyName;
            FillCombos(0);
            txtCSName.Text = sFamilyName;
            dpBirthday.Value = DateTime.Today;
            lblAction.Text = "Add child to family: " + sFamilyName;
        }

        public frmChild(int lCID, OleDbDataReader lRow, string lChildName, string lClassName)
        {
            InitializeComponent();
            sCID = lCID;
            sRow = lRow;
            sChildName = lChildName;
            sClassName = lClassName;
            sFID = Gen.StrInt(sRow["FID"].ToString());
            FillCombos(Gen.StrInt(sRow["CID"].ToString()));
            txtCName.Text = sRow["CName"].ToString();
            txtCSName.Text = sRow["CSName"].ToString();
            cGender.SelectedIndex = sRow["Gender"].ToString() == "Girl" ? 1 : 0;
            DateTime d = Gen.GetDateDT(sRow["Birthday"].ToString(), null);
            dpBirthday.Value = d == DateTime.MinValue ? DateTime.Today : d;
            txtIDNo.Text = sRow["IDNo"].ToString();
            chkSpecial.Checked = Gen.jbTF(sRow["Special"].ToString());
            txtSpecial.Text = sRow["cSpecial"].ToString();
            txtNote.Text = sRow["cNote"].ToString();
            lblAction.Text = "Edit: " + sChildName + " " + sClassName;
        }

        // Genders, and the classes (their ID in the item) with the child's class chosen.
        private void FillCombos(int lClassID)
        {
            cGender.Items.Add("Boy");
            cGender.Items.Add("Girl");
            cGender.SelectedIndex = 0;
            cClass.Items.Add(new itemData("<<No class>>", 0, ""));
            cClass.SelectedIndex = 0;
            OleDbDataReader dr = DB.DBView("Select * from Classes order by cInd");
            while (dr.Read())
            {
                int id = Gen.StrInt(dr["ID"].ToString());
                cClass.Items.Add(new itemData(dr["CName"].ToString(), id, dr["Teacher"].ToString()));
                if (id == lClassID) cClass.SelectedIndex = cClass.Items.Count - 1;
            }
            dr.Close();
        }

        private void btnSubmit_Click(object sender, EventArgs e)
        {
            if (txtCName.Text.Trim() == "" || txtCSName.Text.Trim() == "") { MessageBox.Show("No name or surname?", "Invalid data"); return; }
            itemData c = (itemData)cClass.SelectedItem;
            string lClass = c._itemData == 0 ? "" : Gen.Left(c._item, 20);
            string lTeacher = c._itemData == 0 ? "" : Gen.Left(c._itemString, 20);
            string sqlerror;
            if (sCID == 0)
                sqlerror = DB.DBExec("Insert into Children (FID, CID, CName, CSName, Gender, Birthday, IDNo, Special, cSpecial, Class, Teacher, cNote) "
                    + "Values (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)", sFID, c._itemData, txtCName.Text.Trim(), txtCSName.Text.Trim(),
                    cGender.Text, dpBirthday.Value.Date, txtIDNo.Text, chkSpecial.Checked, txtSpecial.Text, lClass, lTeacher, txtNote.Text);
            else
                sqlerror = DB.DBExec("Update Children set CID = ?, CName = ?, CSName = ?, Gender = ?, Birthday = ?, IDNo = ?, Special = ?, "
                    + "cSpecial = ?, Class = ?, Teacher = ?, cNote = ? where ID = ?", c._itemData, txtCName.Text.Trim(), txtCSName.Text.Trim(),
                    cGender.Text, dpBirthday.Value.Date, txtIDNo.Text, chkSpecial.Checked, txtSpecial.Text, lClass, lTeacher, txtNote.Text, sCID);
            if (sqlerror != "") { MessageBox.Show(sqlerror, "Data error"); return; }
            cResult = "Submit";
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
