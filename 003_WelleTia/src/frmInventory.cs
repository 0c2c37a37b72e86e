using System.Windows.Forms;

namespace WelleTia
{
    /// <summary>
    /// The inventory: school name, report folder and database.
    /// Keeps what it is handed; the form's job is not written yet.
    /// </summary>
    public partial class frmInventory : Form
    {
        string sSchool;
        string sMainDir;
        string sMainDB;

        public frmInventory(string lSchool, string lMainDir, string lMainDB)
        {
            sSchool = lSchool;
            sMainDir = lMainDir;
            sMainDB = lMainDB;
        }
    }
}
