/*
 * Lists teachers, adds and deletes them, and writes a chosen teacher's name onto a class and its
 * children. The constructor fills the class list with itemData entries that carry class IDs, then
 * loads the grid. FillTeachers runs again after each add or delete, so the grid always reflects
 * the current table.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using ncSystem;

namespace WelleTia
{
    /// <summary>
    /// The teachers (Teachers table, read by the ECD reports): added, deleted and given a class.
    /// Giving a class sets Classes.Teacher and the class children's Teacher (its first 20
    /// characters, as the main window's class update does); the main window reloads its grids after.
    /// </summary>
    public partial class frmTeachers : Form
    {
        string sSchool;
        string sMainDir;
        string sMainDB;

        public frmTeachers(string lSchool, string lMainDir, string lMainDB)
        {
            InitializeComponent();
            sSchool = lSchool;
            sMainDir = lMainDir;
            sMainDB = lMainDB;
            lblAction.Text = sSchool + " teachers";
            OleDbDataReader dr = DB.DBView("Select * from Classes order by cInd");
            while (dr.Read()) cClass.Items.Add(new itemData(dr["CName"].ToString(), Gen.StrInt(dr["ID"].ToString())));
            dr.Close();
            FillTeachers();
        }

        private void FillTeachers()
        {
            gTeachers.Rows.Clear();
            OleDbDataReader dr = DB.DBView("Select * from Teachers order by Teacher");
            while (dr.Read()) gTeachers.Rows.Add(dr["ID"].ToString(), dr["Teacher"].ToString());
            dr.Close();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (txtTeacher.Text.Trim() == "") return;
            // The box is cleared only on success, so a failed insert keeps the typed name for
            // another try.
            string s = DB.DBExec("Insert into Teachers (Teacher) values (?)", Gen.Left(txtTeacher.Text.Trim(), 50));
            if (s != "") { MessageBox.Show(s, "DB ERROR"); return; }
            txtTeacher.Text = "";
            FillTeachers();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (gTeachers.CurrentRow == null) return;
            // Only the Teachers row is removed; names already written to classes and children
            // stay.
            string s = DB.DBExec("Delete from Teachers where ID = ?", Gen.StrInt(gTeachers.CurrentRow.Cells[0].Value.ToString()));
            if (s != "") MessageBox.Show(s, "DB ERROR");
            FillTeachers();
        }

        private void btnAssign_Click(object sender, EventArgs e)
        {
            if (gTeachers.CurrentRow == null || cClass.SelectedIndex == -1) return;
            // Column 1 holds the name; column 0 is the hidden ID.
            string teacher = gTeachers.CurrentRow.Cells[1].Value.ToString();
            int cid = ((itemData)cClass.SelectedItem)._itemData;
            // The name itself is written, not the teacher's ID, so classes and children hold text.
            string s = DB.DBExec("Update Classes set Teacher = ? where ID = ?", teacher, cid);
            // Children are updated only if the class update worked; if this second update fails,
            // the class keeps the new teacher.
            if (s == "") s = DB.DBExec("Update Children set Teacher = ? where CID = ?", Gen.Left(teacher, 20), cid);
            if (s != "") MessageBox.Show(s, "DB ERROR");
            else lblAction.Text = teacher + " teaches " + cClass.Text;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
