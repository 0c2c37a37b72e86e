using System.Windows.Forms;

namespace WelleTia
{
    /// <summary>
    /// Sends an e-mail to the selected family (MainForm.SendEmailToFamily).
    /// Keeps what it is handed; the form's job is not written yet.
    /// </summary>
    public partial class frmEMail : Form
    {
        string sFName;
        string sRP1;
        string sFID;
        string sEmail;
        string sExtra1;
        string sExtra2;

        public frmEMail(string lFName, string lRP1, string lFID, string lEmail, string lExtra1, string lExtra2)
        {
            sFName = lFName;
            sRP1 = lRP1;
            sFID = lFID;
            sEmail = lEmail;
            sExtra1 = lExtra1;
            sExtra2 = lExtra2;
        }
    }
}
