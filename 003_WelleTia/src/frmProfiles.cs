using System.Windows.Forms;

namespace WelleTia
{
    /// <summary>
    /// School > Set Profiles: program folder, title and the settings file lines.
    /// Keeps what it is handed; the form's job is not written yet.
    /// </summary>
    public partial class frmProfiles : Form
    {
        string sCurrentDir;
        string sTitle;
        string[] sLocal;

        public frmProfiles(string lCurrentDir, string lTitle, string[] lLocal)
        {
            sCurrentDir = lCurrentDir;
            sTitle = lTitle;
            sLocal = lLocal;
        }
    }
}
