using System.Windows.Forms;

namespace WelleTia
{
    /// <summary>
    /// Sends an SMS to the selected family (MainForm.SMS_Send_One).
    /// Keeps what it is handed; the form's job is not written yet.
    /// </summary>
    public partial class frmSMS : Form
    {
        string sFID;
        string sClearedPWD;
        string sCell;
        string sFName;
        string sRP1Email;
        string sRP2Email;
        string sExtra;

        public frmSMS(string lFID, string lClearedPWD, string lCell, string lFName, string lRP1Email, string lRP2Email, string lExtra)
        {
            sFID = lFID;
            sClearedPWD = lClearedPWD;
            sCell = lCell;
            sFName = lFName;
            sRP1Email = lRP1Email;
            sRP2Email = lRP2Email;
            sExtra = lExtra;
        }
    }
}
