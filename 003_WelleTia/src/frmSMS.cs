/*
 * Collects a cell number and a message for one family, prefilled from the constructor's values,
 * checks both and passes them to SMS.sendSMS, whose return value decides success. The constructor
 * only stores the caller's values and fills the controls; all sending happens on the Send click.
 */
using System;
using System.Windows.Forms;

namespace WelleTia
{
    /// <summary>
    /// Sends an SMS to the selected family (MainForm.SMS_Send_One) through the gateway; the sent
    /// message is logged in sms_logs under the family's account.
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
            InitializeComponent();
            sFID = lFID;
            sClearedPWD = lClearedPWD;
            sCell = lCell;
            sFName = lFName;
            sRP1Email = lRP1Email;
            sRP2Email = lRP2Email;
            sExtra = lExtra;

            this.Text = "Send SMS to " + sFName + " [" + sFID + "]";
            // Spaces are stripped for display. Send strips them again, since the user may retype
            // the number with spaces before CheckCellNumber sees it.
            txtCell.Text = sCell.Replace(" ", "");
            txtMessage.Text = sExtra;
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            string lCell = txtCell.Text.Replace(" ", "");
            if (!ncSystem.Gen.CheckCellNumber(lCell))
            {
                MessageBox.Show("Invalid cell number", "Cell Error");
                return;
            }
            if (txtMessage.Text.Trim() == "")
            {
                MessageBox.Show("Please type the message", "Message empty?");
                return;
            }

            Cursor = Cursors.WaitCursor;
            // Line breaks become '|' before sending, so a two-line text "Hi" + NewLine + "Bye"
            // goes out as "Hi|Bye". The call runs on the UI thread, so the wait cursor stays on
            // until it returns.
            int jCost = SMS.sendSMS(sFName, txtMessage.Text.Replace(Environment.NewLine, "|"), lCell, sFID, true);
            Cursor = Cursors.Default;
            // A positive return is read as the credits used, and the form closes. Zero or a
            // negative value keeps the form open so the user can try again.
            if (jCost > 0)
            {
                MessageBox.Show("SMS sent successfully. Credits: " + jCost.ToString(), "COMPLETED");
                this.Close();
            }
            else MessageBox.Show("Nothing sent", "Error");
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void txtMessage_TextChanged(object sender, EventArgs e)
        {
            // The count includes line breaks, each two characters on Windows. Send replaces each
            // with one '|', so the shown count exceeds what is sent by one per line break.
            lblLength.Text = txtMessage.Text.Length.ToString() + " characters";
        }
    }
}
