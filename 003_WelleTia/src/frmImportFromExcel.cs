using System.Windows.Forms;

namespace WelleTia
{
    /// <summary>
    /// Imports families and children from a workbook.
    /// The form's job is not written yet.
    /// </summary>
    public partial class frmImportFromExcel : Form
    {
    }
}
