using System.Windows.Forms;

namespace WelleTia
{
    /// <summary>
    /// Adds an ad-hoc item for a family.
    /// Keeps what it is handed; the form's job is not written yet.
    /// </summary>
    public partial class frmSingleItem : Form
    {
        string sCaption;
        int sFID;
        string sFamilyName;

        public frmSingleItem(string lCaption, int lFID, string lFamilyName)
        {
            sCaption = lCaption;
            sFID = lFID;
            sFamilyName = lFamilyName;
        }
    }
}
