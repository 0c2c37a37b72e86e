using System.Windows.Forms;

namespace WelleTia
{
    /// <summary>
    /// The demand letter for one account.
    /// Keeps what it is handed; the form's job is not written yet.
    /// </summary>
    public partial class frmDemandLetter : Form
    {
        string sAcc;

        public frmDemandLetter(string lAcc)
        {
            sAcc = lAcc;
        }
    }
}
