using System.Windows.Forms;

namespace WelleTia
{
    /// <summary>
    /// School > Statement Notes Report.
    /// The form's job is not written yet.
    /// </summary>
    public partial class frmNotes : Form
    {
    }
}
