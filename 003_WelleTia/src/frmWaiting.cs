using System.Windows.Forms;

namespace WelleTia
{
    /// <summary>
    /// The waiting list: school name, report folder and database.
    /// Keeps what it is handed; the form's job is not written yet.
    /// </summary>
    public partial class frmWaiting : Form
    {
        string sSchool;
        string sMainDir;
        string sMainDB;

        public frmWaiting(string lSchool, string lMainDir, string lMainDB)
        {
            sSchool = lSchool;
            sMainDir = lMainDir;
            sMainDB = lMainDB;
        }
    }
}
