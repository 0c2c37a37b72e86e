using System.Data.OleDb;
using System.Windows.Forms;

namespace WelleTia
{
    /// <summary>
    /// Adds a family or edits the one the reader stands on (MainForm, frmECD, frmMassEdit,
    /// frmNewSMSe). fResult is the family's ID, or "Cancel".
    /// Keeps what it is handed; the form's job is not written yet.
    /// </summary>
    public partial class frmFamily : Form
    {
        public string fResult = "Cancel";

        int sID;
        string sMode;
        OleDbDataReader sRow;

        public frmFamily(int lID, string lMode)
        {
            sID = lID;
            sMode = lMode;
        }

        public frmFamily(int lID, string lMode, OleDbDataReader lRow)
        {
            sID = lID;
            sMode = lMode;
            sRow = lRow;
        }
    }
}
