using System.Windows.Forms;

namespace WelleTia
{
    /// <summary>
    /// Records a payment for a family (Financials menu, family pop-up).
    /// Keeps what it is handed; the form's job is not written yet.
    /// </summary>
    public partial class frmPayment : Form
    {
        int sFID;
        string sFamilyName;
        int sOption;

        public frmPayment(int lFID, string lFamilyName, int lOption)
        {
            sFID = lFID;
            sFamilyName = lFamilyName;
            sOption = lOption;
        }
    }
}
