using System;
using System.Data.OleDb;
using System.Windows.Forms;

namespace WelleTia
{
    /// <summary>
    /// Password(prompt, caption) asks for a password (MainForm.jPassword, frmUsers); InputPassword
    /// holds it after OK and is "" otherwise. Password() is the login at start: user name and
    /// password are checked against appusers, and OK sets MainForm.xUser and MainForm.secLevel.
    /// </summary>
    public partial class Password : Form
    {
        public Password(string lPrompt, string lCaption)
        {
            InitializeComponent();
            lblPrompt.Text = lPrompt;
            Text = lCaption;
            lblUser.Visible = false;
            txtUser.Visible = false;
        }

        public Password()
        {
            InitializeComponent();
            lblPrompt.Text = "User name and password:";
            Text = "LOGIN";
            btnOK.DialogResult = DialogResult.None;
            btnOK.Click += new EventHandler(btnLogin_Click);
        }

        public string InputPassword
        {
            get { return DialogResult == DialogResult.OK ? txtPassword.Text : ""; }
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            string lUser = txtUser.Text.ToLower();
            OleDbDataReader dr = ncSystem.DB.DBView("Select * from appusers where username = ?", lUser);
            bool ok = dr.Read() && ncSystem.Gen.Encrypt2Text(dr["passwords"].ToString()) == txtPassword.Text;
            if (ok)
            {
                MainForm.xUser = lUser;
                MainForm.secLevel = ncSystem.Gen.StrInt(dr["levels"].ToString());
            }
            dr.Close();
            if (!ok)
            {
                MessageBox.Show("Username or password incorrect", "Contact your administrator");
                txtPassword.Text = "";
                txtPassword.Focus();
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
