using System.Windows.Forms;

namespace WelleTia
{
    /// <summary>
    /// The e-mail logs, of one account or of all ("").
    /// Keeps what it is handed; the form's job is not written yet.
    /// </summary>
    public partial class frmEmailLOGS : Form
    {
        string sAcc;

        public frmEmailLOGS(string lAcc)
        {
            sAcc = lAcc;
        }
    }
}
