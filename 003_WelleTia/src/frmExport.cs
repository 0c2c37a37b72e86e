using System.Windows.Forms;

namespace WelleTia
{
    /// <summary>
    /// Financials: export and import financial data.
    /// The form's job is not written yet.
    /// </summary>
    public partial class frmExport : Form
    {
    }
}
