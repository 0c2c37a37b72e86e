using System.Data.OleDb;
using System.Windows.Forms;

namespace WelleTia
{
    /// <summary>
    /// Adds a class ("New") or edits the one the reader stands on ("Edit"); cResult is "Ok"
    /// after a change, otherwise "Cancel".
    /// Keeps what it is handed; the form's job is not written yet.
    /// </summary>
    public partial class frmClass : Form
    {
        public string cResult = "Cancel";

        string sMode;
        OleDbDataReader sRow;

        public frmClass(string lMode, OleDbDataReader lRow)
        {
            sMode = lMode;
            sRow = lRow;
        }
    }
}
