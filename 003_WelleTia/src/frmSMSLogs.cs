/*
 * Reads the chosen SMS log rows once, in the constructor, into a read-only grid and shows how many
 * there are. Nothing reloads them while the form is open.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;

namespace WelleTia
{
    /// <summary>
    /// The SMS logs, of one account or of all (""), newest first.
    /// </summary>
    public partial class frmSMSLogs : Form
    {
        string sAcc;

        public frmSMSLogs(string lAcc)
        {
            InitializeComponent();
            sAcc = lAcc;

            OleDbDataReader j_dr;
            if (sAcc == "")
            {
                this.Text = "SMS logs (all families)";
                j_dr = ncSystem.DB.DBView("Select * from sms_logs order by sdate desc, ID desc");
            }
            else
            {
                this.Text = "SMS logs of account " + sAcc;
                // The account text is converted with Gen.StrInt so it is compared with lid as a
                // number. Sorting by ID desc orders messages that share the same sdate.
                j_dr = ncSystem.DB.DBView("Select * from sms_logs where lid = ? order by sdate desc, ID desc", ncSystem.Gen.StrInt(sAcc));
            }
            while (j_dr.Read())
            {
                gLogs.Rows.Add(Convert.ToDateTime(j_dr["sdate"]).ToString("dd MMM yyyy HH:mm"), j_dr["lid"].ToString(),
                    j_dr["rname"].ToString(), j_dr["cell"].ToString(), j_dr["message"].ToString());
            }
            j_dr.Close();
            // RowCount equals the number of rows added, because AllowUserToAddRows is off and the
            // grid has no blank new row.
            lblTotal.Text = gLogs.RowCount.ToString() + " messages";
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
