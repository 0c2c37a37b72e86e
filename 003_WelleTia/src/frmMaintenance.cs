using System.Windows.Forms;

namespace WelleTia
{
    /// <summary>
    /// Data maintenance settings: data file, program folder, settings file lines and backup
    /// folder. MainForm compares MainForm.jMainDB before and after it.
    /// Keeps what it is handed; the form's job is not written yet.
    /// </summary>
    public partial class frmMaintenance : Form
    {
        string sMainDB;
        string sCurrentDir;
        string[] sLocal;
        string sBackupFolder;

        public frmMaintenance(string lMainDB, string lCurrentDir, string[] lLocal, string lBackupFolder)
        {
            sMainDB = lMainDB;
            sCurrentDir = lCurrentDir;
            sLocal = lLocal;
            sBackupFolder = lBackupFolder;
        }
    }
}
