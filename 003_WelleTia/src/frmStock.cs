using System.Windows.Forms;

namespace WelleTia
{
    /// <summary>
    /// The stock system.
    /// The form's job is not written yet.
    /// </summary>
    public partial class frmStock : Form
    {
    }
}
