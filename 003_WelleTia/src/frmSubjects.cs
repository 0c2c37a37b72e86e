using System.Windows.Forms;

namespace WelleTia
{
    /// <summary>
    /// Subjects and grades.
    /// The form's job is not written yet.
    /// </summary>
    public partial class frmSubjects : Form
    {
    }
}
