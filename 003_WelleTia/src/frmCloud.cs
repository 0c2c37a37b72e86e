using System.Windows.Forms;

namespace WelleTia
{
    /// <summary>
    /// Cloud services for the school's account prefix.
    /// Keeps what it is handed; the form's job is not written yet.
    /// </summary>
    public partial class frmCloud : Form
    {
        string sPref;

        public frmCloud(string lPref)
        {
            sPref = lPref;
        }
    }
}
