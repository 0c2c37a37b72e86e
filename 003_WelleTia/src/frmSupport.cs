using System.Windows.Forms;

namespace WelleTia
{
    /// <summary>
    /// The support e-mail (Help menu).
    /// Keeps what it is handed; the form's job is not written yet.
    /// </summary>
    public partial class frmSupport : Form
    {
        string sSchool;

        public frmSupport(string lSchool)
        {
            sSchool = lSchool;
        }
    }
}
