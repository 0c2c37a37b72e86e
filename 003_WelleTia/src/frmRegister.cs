using System.Windows.Forms;

namespace WelleTia
{
    /// <summary>
    /// The class register (MainForm, frmReporting): report folder and database.
    /// Keeps what it is handed; the form's job is not written yet.
    /// </summary>
    public partial class frmRegister : Form
    {
        string sDir;
        string sMainDB;

        public frmRegister(string lDir, string lMainDB)
        {
            sDir = lDir;
            sMainDB = lMainDB;
        }
    }
}
