using System.Windows.Forms;

namespace WelleTia
{
    /// <summary>
    /// A family's statement (MainForm, frmEMails, frmNewSMSe, frmCatSummary, frmMassEdit,
    /// frmMonthly); English unless the family is marked Afrikaans.
    /// Keeps what it is handed; the form's job is not written yet.
    /// </summary>
    public partial class frmStatements : Form
    {
        int sFID;
        string sFamilyName;
        string sEmail;
        bool sEnglish;

        public frmStatements(int lFID, string lFamilyName, string lEmail, bool lEnglish)
        {
            sFID = lFID;
            sFamilyName = lFamilyName;
            sEmail = lEmail;
            sEnglish = lEnglish;
        }
    }
}
