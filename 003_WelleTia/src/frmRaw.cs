using System.Windows.Forms;

namespace WelleTia
{
    /// <summary>
    /// The vendor's raw-data tool.
    /// The form's job is not written yet.
    /// </summary>
    public partial class frmRaw : Form
    {
    }
}
