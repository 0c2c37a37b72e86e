using System;
using System.Data.OleDb;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using ncSystem;

namespace WelleTia
{
    /// <summary>
    /// A family's attachments (the statements frmEMails keeps, the ECD reports frmECD keeps);
    /// a double-click or Open opens the file.
    /// </summary>
    public partial class frmAttachments : Form
    {
        int sFID;
        string sFamilyName;
        string sEmail;

        /// <summary>
        /// The list is loaded once here, so rows added while the form is open don't show.
        /// </summary>
        public frmAttachments(int lFID, string lFamilyName, string lEmail)
        {
            InitializeComponent();
            sFID = lFID;
            sFamilyName = lFamilyName;
            sEmail = lEmail;
            lblAction.Text = "Attachments for: " + sFID.ToString() + " " + sFamilyName;
            lblEmail.Text = sEmail;
            // The OleDb "?" is positional. Ordering by ID keeps attachments in the order they were
            // stored.
            OleDbDataReader dr = DB.DBView("Select * from Attachments where FID = ? order by ID", sFID);
            while (dr.Read()) lAttachments.Items.Add(new itemData(dr["aTitle"].ToString() + "  [" + dr["aPath"].ToString() + "]", 0, dr["aPath"].ToString()));
            dr.Close();
        }

        private void OpenAttachment()
        {
            if (lAttachments.SelectedIndex < 0) { MessageBox.Show("Select an attachment first", "Invalid selection"); return; }
            // frmEMails keeps the bare file name (in the attachments folder), frmECD the whole path.
            string lPath = ((itemData)lAttachments.SelectedItem)._itemString;
            // A relative name is first checked against the working directory, so a same-named file
            // there wins over the attachments folder.
            if (!File.Exists(lPath)) lPath = MainForm.aFolder + lPath;
            if (!File.Exists(lPath)) { MessageBox.Show("Cannot find the file: " + lPath, "File error"); return; }
            // Opens the file with its associated program. A failure such as no association is
            // caught so the form stays open.
            try { Process.Start(lPath); }
            catch (Exception ex) { MessageBox.Show("Cannot open " + lPath + ": " + ex.Message, "Open error"); }
        }

        private void lAttachments_DoubleClick(object sender, EventArgs e)
        {
            OpenAttachment();
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            OpenAttachment();
        }
    }
}
