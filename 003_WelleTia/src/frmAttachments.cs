using System.Windows.Forms;

namespace WelleTia
{
    /// <summary>
    /// A family's attachments.
    /// Keeps what it is handed; the form's job is not written yet.
    /// </summary>
    public partial class frmAttachments : Form
    {
        int sFID;
        string sFamilyName;
        string sEmail;

        public frmAttachments(int lFID, string lFamilyName, string lEmail)
        {
            sFID = lFID;
            sFamilyName = lFamilyName;
            sEmail = lEmail;
        }
    }
}
