// A plain stand-in for the report renderer's viewer control (CrystalDecisions.Windows.Forms):
// it shows the listing of its report (name, selection, parameters and rows) as text.
using System.Drawing;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace CrystalDecisions.Windows.Forms
{
    public class CrystalReportViewer : UserControl
    {
        private readonly TextBox txtReport = new TextBox();
        private object reportSource;

        public int ActiveViewIndex { get; set; }
        public string SelectionFormula { get; set; }

        public CrystalReportViewer()
        {
            txtReport.Multiline = true;
            txtReport.ReadOnly = true;
            txtReport.ScrollBars = ScrollBars.Both;
            txtReport.WordWrap = false;
            txtReport.Font = new Font(FontFamily.GenericMonospace, 9F);
            txtReport.Dock = DockStyle.Fill;
            Controls.Add(txtReport);
        }

        public object ReportSource
        {
            get { return reportSource; }
            set
            {
                reportSource = value;
                ShowReport();
            }
        }

        public override void Refresh()
        {
            ShowReport();
            base.Refresh();
        }

        private void ShowReport()
        {
            ReportDocument doc = reportSource as ReportDocument;
            if (doc != null && !string.IsNullOrEmpty(SelectionFormula)) doc.RecordSelectionFormula = SelectionFormula;
            txtReport.Text = doc == null ? "" : doc.Listing();
            Text = txtReport.Text;
        }
    }
}
