/*
 * Composes a plain-text e-mail to one family, sends it over SMTP and logs it only when the send
 * succeeds. The constructor keeps the recipient details and shows them in the To label. Send
 * checks the subject, calls SendMail, and either shows the error and keeps the dialog open or
 * writes the log entry and closes. SendMail is static and reads every setting from MainForm.jData,
 * so it needs no form instance.
 */
using System;
using System.Windows.Forms;
using ncSystem;
using MailBee;
using MailBee.SmtpMail;

namespace WelleTia
{
    /// <summary>
    /// Sends an e-mail to the selected family (MainForm.SendEmailToFamily) through the school's
    /// SMTP settings (jData[10] from, [11] host, [12] user, [13] password, [14] port) and logs it.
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
            InitializeComponent();
            sFName = lFName;
            sRP1 = lRP1;
            sFID = lFID;
            sEmail = lEmail;
            sExtra1 = lExtra1;
            sExtra2 = lExtra2;
            lblTo.Text = sRP1 + " " + sFName + " <" + sEmail + ">";
        }

        /// <summary>
        /// Sends one plain-text e-mail with the school's settings. Returns "" or the error.
        /// </summary>
        internal static string SendMail(string lTo, string lSubject, string lBody)
        {
            // The license key is set before the Smtp object is created.
            Global.LicenseKey = MainForm.jData[1];
            Smtp mailer = new Smtp();
            // Both SASL PLAIN and CRAM-MD5 are offered for authentication.
            SmtpServer server = mailer.SmtpServers.Add(MainForm.jData[11], MainForm.jData[12], MainForm.jData[13], AuthenticationMethods.SaslPlain | AuthenticationMethods.SaslCramMD5);
            server.Port = Gen.StrInt(MainForm.jData[14]);
            server.SslMode = MailBee.Security.SslStartupMode.UseStartTls;
            mailer.From.AsString = MainForm.jData[10];
            mailer.To.AsString = lTo;
            mailer.Subject = lSubject;
            mailer.BodyPlainText = lBody;
            // Only MailBeeException is caught; any other exception reaches the caller.
            try
            {
                mailer.Send();
            }
            catch (MailBeeException ex)
            {
                return ex.Message;
            }
            return "";
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            // Only an empty subject is refused; whitespace or an empty body pass.
            if (txtSubject.Text == "")
            {
                MessageBox.Show("No subject?", "Invalid email");
                return;
            }
            // The send runs on the UI thread and blocks until it finishes.
            this.Cursor = Cursors.WaitCursor;
            string lResult = SendMail(sEmail, txtSubject.Text, txtMessage.Text);
            this.Cursor = Cursors.Default;
            // On failure the dialog stays open with its text intact, so the user can retry.
            if (lResult != "")
            {
                MessageBox.Show(lResult, "Mail ERROR");
                return;
            }
            DB.addEmailLog(sFID, sEmail, txtSubject.Text, Gen.jRepIC(txtMessage.Text), "");
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
