using System.Windows.Forms;

namespace WelleTia
{
    /// <summary>
    /// The SMS logs, of one account or of all ("").
    /// Keeps what it is handed; the form's job is not written yet.
    /// </summary>
    public partial class frmSMSLogs : Form
    {
        string sAcc;

        public frmSMSLogs(string lAcc)
        {
            sAcc = lAcc;
        }
    }
}
