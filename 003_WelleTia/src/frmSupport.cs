/*
 * Lets the user write a support e-mail whose recipient comes from configuration and whose subject
 * names the school, then sends it through frmEMail.SendMail.
 */
using System;
using System.Configuration;
using System.Windows.Forms;

namespace WelleTia
{
    /// <summary>
    /// The support e-mail (Help menu): sent through the school's SMTP settings to the address in
    /// the App.config setting SupportEmail.
    /// </summary>
    public partial class frmSupport : Form
    {
        string sSchool;

        public frmSupport(string lSchool)
        {
            InitializeComponent();
            sSchool = lSchool;
            // The recipient box is read-only, so a missing setting leaves it empty.
            txtTo.Text = ConfigurationManager.AppSettings["SupportEmail"] ?? "";
            txtSubject.Text = "Support request: " + sSchool;
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            if (txtMessage.Text == "")
            {
                MessageBox.Show("No message?", "Invalid email");
                return;
            }
            this.Cursor = Cursors.WaitCursor;
            // An empty result means the mail was sent; any other text is shown and the form stays
            // open.
            string lResult = frmEMail.SendMail(txtTo.Text, txtSubject.Text, txtMessage.Text);
            this.Cursor = Cursors.Default;
            if (lResult != "") MessageBox.Show(lResult, "Mail ERROR");
            else Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
