using System.Windows.Forms;

namespace WelleTia
{
    /// <summary>
    /// The teachers: school name, report folder and database.
    /// Keeps what it is handed; the form's job is not written yet.
    /// </summary>
    public partial class frmTeachers : Form
    {
        string sSchool;
        string sMainDir;
        string sMainDB;

        public frmTeachers(string lSchool, string lMainDir, string lMainDB)
        {
            sSchool = lSchool;
            sMainDir = lMainDir;
            sMainDB = lMainDB;
        }
    }
}
