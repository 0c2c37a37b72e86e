using System.Data.OleDb;
using System.Windows.Forms;

namespace WelleTia
{
    /// <summary>
    /// Adds a child to a family, or edits the child the reader stands on (MainForm, frmMassEdit,
    /// frmMonthly). cResult is "Submit" after a change, otherwise "Cancel".
    /// Keeps what it is handed; the form's job is not written yet.
    /// </summary>
    public partial class frmChild : Form
    {
        public string cResult = "Cancel";

        int sFID;
        string sFamilyName;
        int sCID;
        OleDbDataReader sRow;
        string sChildName;
        string sClassName;

        public frmChild(int lFID, string lFamilyName)
        {
            sFID = lFID;
            sFamilyName = lFamilyName;
        }

        public frmChild(int lCID, OleDbDataReader lRow, string lChildName, string lClassName)
        {
            sCID = lCID;
            sRow = lRow;
            sChildName = lChildName;
            sClassName = lClassName;
        }
    }
}
