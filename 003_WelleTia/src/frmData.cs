using System.Data.OleDb;
using System.Windows.Forms;

namespace WelleTia
{
    /// <summary>
    /// The vendor's data tool, on the SchoolDetails row the reader stands on.
    /// Keeps what it is handed; the form's job is not written yet.
    /// </summary>
    public partial class frmData : Form
    {
        OleDbDataReader sRow;

        public frmData(OleDbDataReader lRow)
        {
            sRow = lRow;
        }
    }
}
