/*
 * Shows or saves as PDF a report for one account, filled with the school name and the amount owed.
 * The constructor looks up the family and sums the account's PItems once, storing the formatted
 * total in sBalance. It disables both actions when the total is zero or less. Preview and Save use
 * the same report path, the same record selection on Families.ID and the same two parameter
 * values. Preview goes through CrystalViewer, while Save exports straight to the temp folder.
 */
using System;
using System.Data.OleDb;
using System.IO;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using ncSystem;

namespace WelleTia
{
    /// <summary>
    /// The demand letter for an account in arrears: the report DemandLetter.rpt on the family,
    /// with the school (rTitle) and the amount owed (rAmount), shown or saved as a PDF.
    /// </summary>
    public partial class frmDemandLetter : Form
    {
        /// <summary>
        /// Account number as text. It is converted for the SQL parameters and inserted as-is into
        /// the report's selection formula.
        /// </summary>
        string sAcc;
        /// <summary>
        /// Computed once in the constructor, so a later payment is not reflected until the form is
        /// opened again.
        /// </summary>
        string sBalance;

        public frmDemandLetter(string lAcc)
        {
            InitializeComponent();
            sAcc = lAcc;
            int lID = Gen.StrInt(sAcc);
            lblAction.Text = "Demand letter for account: " + sAcc;
            OleDbDataReader dr = DB.DBView("Select * from Families where ID = ?", lID);
            // If no family row matches, the label stays empty.
            if (dr.Read()) lblFamily.Text = dr["FName"].ToString() + " (" + dr["RP1"].ToString() + ")";
            dr.Close();
            dr = DB.DBView("Select sum(amount) as jsum from PItems where FID = ?", lID);
            // The result is the net of all item amounts; for example, items of 150 and -50 give
            // 100, shown as "100.00".
            decimal lBalance = dr.Read() ? Gen.StrDecimal(dr["jsum"].ToString()) : 0;
            dr.Close();
            sBalance = lBalance.ToString("0.00");
            lblBalance.Text = "Amount owed: " + sBalance;
            // At zero or in credit no letter can be produced, because both buttons are disabled.
            if (lBalance <= 0)
            {
                lblBalance.Text = "The account is not in arrears (" + sBalance + ")";
                btnPreview.Enabled = false;
                btnSave.Enabled = false;
            }
        }

        private string Report()
        {
            return MainForm.jMainDir + "DemandLetter.rpt";
        }

        private void btnPreview_Click(object sender, EventArgs e)
        {
            // The file is checked first so that a missing report gives a plain message instead of
            // a viewer error.
            if (!File.Exists(Report())) { MessageBox.Show("Cannot find the report: " + Report(), "File error"); return; }
            CrystalViewer cv = new CrystalViewer(Report(), "{Families.ID} = " + sAcc, MainForm.jMainDB, "Demand Letter",
                "rTitle", MainForm.xSchoolName, "rAmount", sBalance);
            cv.ShowDialog();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // For account "123" the file is "123_DemandLetter_" plus today's yyyyMMdd plus ".pdf",
            // in the temp folder.
            string lFN = MainForm.tempFolder + sAcc + "_DemandLetter_" + DateTime.Today.ToString("yyyyMMdd") + ".pdf";
            ReportDocument rpt = new ReportDocument();
            try
            {
                rpt.Load(Report());
                // Points the report's first data source at the main database file.
                rpt.DataSourceConnections[0].SetConnection("", MainForm.jMainDB, false);
                rpt.RecordSelectionFormula = "{Families.ID} = " + sAcc;
                rpt.SetParameterValue("rTitle", MainForm.xSchoolName);
                rpt.SetParameterValue("rAmount", sBalance);
                rpt.ExportToDisk(CrystalDecisions.Shared.ExportFormatType.PortableDocFormat, lFN);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Report error");
                return;
            }
            finally
            {
                // Runs on success and also after the catch returns, so the report is always
                // released.
                rpt.Dispose();
            }
            // Reached only when the export did not throw.
            MessageBox.Show("Saved: " + lFN, "SUCCESS");
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
