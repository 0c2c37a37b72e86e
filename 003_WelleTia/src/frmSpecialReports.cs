using System.Windows.Forms;

namespace WelleTia
{
    /// <summary>
    /// Special financial reports.
    /// The form's job is not written yet.
    /// </summary>
    public partial class frmSpecialReports : Form
    {
    }
}
