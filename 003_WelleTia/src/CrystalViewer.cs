/*
 * Shows a Crystal Reports file in a maximized viewer. The constructor only stores its arguments
 * and sets the title. The Load handler then opens the report, points its first connection at the
 * given database, applies the selection formula and any named parameters, and hands it to the
 * viewer. Any failure shows a message box with the report path and leaves the viewer empty.
 */
using System;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace WelleTia
{
    /// <summary>
    /// Shows a report file: its record selection formula, the database, the window title and up to
    /// two report parameters (name, value).
    /// </summary>
    public partial class CrystalViewer : Form
    {
        string sReport;
        string sSelection;
        string sMainDB;
        string sTitle;
        string sParName1;
        string sParValue1;
        string sParName2;
        string sParValue2;

        public CrystalViewer(string lReport, string lSelection, string lMainDB, string lTitle,
            string lParName1 = "", string lParValue1 = "", string lParName2 = "", string lParValue2 = "")
        {
            InitializeComponent();

            sReport = lReport;
            sSelection = lSelection;
            sMainDB = lMainDB;
            sTitle = lTitle;
            sParName1 = lParName1;
            sParValue1 = lParValue1;
            sParName2 = lParName2;
            sParValue2 = lParValue2;
            // An empty title keeps the designer's "Report".
            if (sTitle != "") Text = sTitle;
        }

        private void CrystalViewer_Load(object sender, EventArgs e)
        {
            ReportDocument rpt = new ReportDocument();
            // The viewer keeps using the report while the form is open, so it is closed and
            // disposed only when the form closes.
            FormClosed += (s, a) => { rpt.Close(); rpt.Dispose(); };
            try
            {
                rpt.Load(sReport);
                rpt.DataSourceConnections[0].SetConnection("", sMainDB, false);
                rpt.RecordSelectionFormula = sSelection;
                // An empty name skips that parameter, so the default "" arguments set none.
                if (sParName1 != "") rpt.SetParameterValue(sParName1, sParValue1);
                if (sParName2 != "") rpt.SetParameterValue(sParName2, sParValue2);
                crViewer.ReportSource = rpt;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + Environment.NewLine + sReport, "REPORT ERROR");
            }
        }
    }
}
