using System.Windows.Forms;

namespace WelleTia
{
    /// <summary>
    /// Quick financials upload.
    /// The form's job is not written yet.
    /// </summary>
    public partial class frmQuickLoad : Form
    {
    }
}
