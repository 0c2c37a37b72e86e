/*
 * Edits the grades and their subjects in two linked grids and copies a grade's subjects to every
 * child of a chosen class. The constructor fills the class list and then calls FillGrades, which
 * ends by calling FillSubjects, so the right grid follows whichever grade row is current. GradeID
 * reads that row's hidden ID and returns 0 when no row is current, and each grade action treats 0
 * as nothing to do. All writes go through Exec, so a failure shows a message box and stops the
 * steps that depend on it.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using ncSystem;

namespace WelleTia
{
    /// <summary>
    /// The subjects system that Tools > Create Subjects makes: the grades (Grades), each grade's
    /// subjects (dSubjects) and the children's subjects (Subjects). Giving a grade to a class sets
    /// each child's F1 to the grade's ID (Create Subjects sets it to '0') and gives the child this
    /// year's rows of the grade's subjects.
    /// </summary>
    public partial class frmSubjects : Form
    {
        public frmSubjects()
        {
            InitializeComponent();
            // Each class is stored as an itemData holding its name and ID, which btnAssign_Click
            // reads back through _itemData.
            OleDbDataReader dr = DB.DBView("Select * from Classes order by cInd");
            while (dr.Read()) cClass.Items.Add(new itemData(dr["CName"].ToString(), Gen.StrInt(dr["ID"].ToString())));
            dr.Close();
            FillGrades();
        }

        private int GradeID()
        {
            // Column 0 is the hidden ID column set up in the designer.
            return gGrades.CurrentRow == null ? 0 : Gen.StrInt(Gen.CN(gGrades.CurrentRow.Cells[0].Value));
        }

        private void FillGrades()
        {
            gGrades.Rows.Clear();
            OleDbDataReader dr = DB.DBView("Select * from Grades order by gLevel, gTitle");
            while (dr.Read()) gGrades.Rows.Add(dr["ID"].ToString(), dr["gTitle"].ToString(), dr["gLevel"].ToString());
            dr.Close();
            // Reloading subjects here keeps the right grid matched to the newly current grade.
            FillSubjects();
        }

        private void FillSubjects()
        {
            gSubjects.Rows.Clear();
            OleDbDataReader dr = DB.DBView("Select * from dSubjects where GID = ? order by sTitle", GradeID());
            while (dr.Read()) gSubjects.Rows.Add(dr["ID"].ToString(), dr["sTitle"].ToString(), dr["Periods"].ToString());
            dr.Close();
        }

        private void gGrades_SelectionChanged(object sender, EventArgs e)
        {
            FillSubjects();
        }

        private void btnAddGrade_Click(object sender, EventArgs e)
        {
            if (txtGrade.Text.Trim() == "") return;
            Exec("Insert into Grades (gTitle, gLevel) values (?, ?)", Gen.Left(txtGrade.Text.Trim(), 30), Gen.StrInt(txtLevel.Text));
            FillGrades();
        }

        private void btnDeleteGrade_Click(object sender, EventArgs e)
        {
            int gid = GradeID();
            if (gid == 0) return;
            // Subjects are deleted first, so a grade is removed only after its subjects are gone;
            // if that delete fails, the grade stays.
            if (Exec("Delete from dSubjects where GID = ?", gid)) Exec("Delete from Grades where ID = ?", gid);
            FillGrades();
        }

        private void btnAddSubject_Click(object sender, EventArgs e)
        {
            if (txtSubject.Text.Trim() == "" || GradeID() == 0) return;
            // The grade's title from the grid is stored with each subject, alongside its ID.
            Exec("Insert into dSubjects (GID, gTitle, sTitle, Periods) values (?, ?, ?, ?)", GradeID(),
                gGrades.CurrentRow.Cells[1].Value.ToString(), Gen.Left(txtSubject.Text.Trim(), 50), Gen.StrInt(txtPeriods.Text));
            FillSubjects();
        }

        private void btnDeleteSubject_Click(object sender, EventArgs e)
        {
            if (gSubjects.CurrentRow == null) return;
            Exec("Delete from dSubjects where ID = ?", Gen.StrInt(gSubjects.CurrentRow.Cells[0].Value.ToString()));
            FillSubjects();
        }

        private void btnAssign_Click(object sender, EventArgs e)
        {
            int gid = GradeID();
            if (gid == 0 || cClass.SelectedIndex == -1) return;
            int cid = ((itemData)cClass.SelectedItem)._itemData;
            int year = DateTime.Today.Year;
            string grade = gGrades.CurrentRow.Cells[1].Value.ToString();
            // Only this year's rows for the class's children are cleared, so running this again
            // replaces them and earlier years stay.
            if (!Exec("Delete from Subjects where sYear = ? and CID in (Select ID from Children where CID = ?)", year, cid)) return;
            // The cross join gives one row per child per subject: a class of 25 children and a
            // grade of 8 subjects inserts 200 rows, each carrying the grade's Level and this year.
            if (!Exec("Insert into Subjects (CID, GID, gTitle, sTitle, Periods, sLevel, sYear) Select Children.ID, dSubjects.GID, dSubjects.gTitle, " +
                "dSubjects.sTitle, dSubjects.Periods, ?, ? from Children, dSubjects where Children.CID = ? and dSubjects.GID = ?",
                Gen.StrInt(gGrades.CurrentRow.Cells[2].Value.ToString()), year, cid, gid)) return;
            // The label changes only when all three steps succeed.
            if (Exec("Update Children set F1 = ? where CID = ?", gid.ToString(), cid))
                lblAction.Text = grade + " given to " + cClass.Text;
        }

        private bool Exec(string sql, params object[] values)
        {
            // DB.DBExec returns an empty string on success and the error text otherwise.
            string s = DB.DBExec(sql, values);
            if (s != "") MessageBox.Show(s, "DB ERROR");
            return s == "";
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
