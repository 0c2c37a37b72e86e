/*
 * Shows a Crystal Reports file in a maximized viewer form, optionally bound to a list of cr1 rows
 * and given up to eleven name/value parameter pairs. A constructor stores the file path, title,
 * pairs and rows, and the Load event then runs LoadReport once. LoadReport loads the document,
 * turns the rows into a DataTable by way of JSON, applies as many pairs as iParms says, and hands
 * the document to the viewer. Closing the form detaches the document from the viewer, then closes
 * and disposes both.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using Newtonsoft.Json;

namespace WelleTia
{
    public partial class frmCrystalClass : Form
    {
        /// <summary>
        /// Set at the start of LoadReport, before anything can throw, so a later Load event never
        /// retries a load that failed.
        /// </summary>
        private bool jLoaded = false;
        public string ReportFileName;
        public string DBPath;
        public string CRTitle;
        /// <summary>
        /// Pairs are stored flat, with pair k's parameter name at index 2k and its value at index
        /// 2k+1.
        /// </summary>
        public string[] myParams;
        /// <summary>
        /// Number of pairs LoadReport applies. It must not exceed myParams.Length / 2, or
        /// LoadReport reads past the array and the catch shows the error instead of the report.
        /// </summary>
        public int iParms;
        /// <summary>
        /// When null, no data source is set and the report keeps whatever source it has.
        /// </summary>
        private List<cr1> reportdata;
        /// <summary>
        /// Created in LoadReport and released in FormClosing, so it is null before the form loads
        /// and after it closes.
        /// </summary>
        private ReportDocument crReportDocument;

        /// <summary>
        /// Leaves myParams null and iParms at 0, so no pairs are applied. A caller using this
        /// constructor must set ReportFileName, and if it wants pairs, myParams and iParms, before
        /// the form is shown.
        /// </summary>
        public frmCrystalClass()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Takes eleven name/value pairs plus the rows that become the report's data source.
        /// </summary>
        public frmCrystalClass(string l_ReportFileName, string l_CR_Title, string par_Name1, string par_Value1, string par_Name2, string par_Value2, string par_Name3, string par_Value3, string par_Name4, string par_Value4, string par_Name5, string par_Value5, string par_Name6, string par_Value6, string par_Name7, string par_Value7, string par_Name8, string par_Value8, string par_Name9, string par_Value9, string par_Name10, string par_Value10, string par_Name11, string par_Value11, List<cr1> rdata)
        {
            InitializeComponent();

            ReportFileName = l_ReportFileName;
            DBPath = "";
            CRTitle = l_CR_Title;

            // 22 slots for 11 pairs; for example par_Name3 goes to index 4 and par_Value3 to index
            // 5.
            myParams = new string[22];
            myParams[0] = par_Name1; myParams[1] = par_Value1;
            myParams[2] = par_Name2; myParams[3] = par_Value2;
            myParams[4] = par_Name3; myParams[5] = par_Value3;
            myParams[6] = par_Name4; myParams[7] = par_Value4;
            myParams[8] = par_Name5; myParams[9] = par_Value5;
            myParams[10] = par_Name6; myParams[11] = par_Value6;
            myParams[12] = par_Name7; myParams[13] = par_Value7;
            myParams[14] = par_Name8; myParams[15] = par_Value8;
            myParams[16] = par_Name9; myParams[17] = par_Value9;
            myParams[18] = par_Name10; myParams[19] = par_Value10;
            myParams[20] = par_Name11; myParams[21] = par_Value11;

            // Only the reference is kept here; the list is serialized when the form loads, so its
            // contents at that moment are what the report shows.
            reportdata = rdata;
            // 11 selects the branch in LoadReport that applies all 22 slots.
            iParms = 11;
        }

        /// <summary>
        /// Takes four pairs into 8 slots.
        /// </summary>
        public frmCrystalClass(string l_ReportFileName, string l_CR_Title, string par_Name1, string par_Value1, string par_Name2, string par_Value2, string par_Name3, string par_Value3, string par_Name4, string par_Value4, List<cr1> rdata)
        {
            InitializeComponent();

            ReportFileName = l_ReportFileName;
            DBPath = "";
            CRTitle = l_CR_Title;

            // iParms is set to 4 below to match these 8 slots; any higher value would index past
            // slot 7.
            myParams = new string[8];
            myParams[0] = par_Name1; myParams[1] = par_Value1;
            myParams[2] = par_Name2; myParams[3] = par_Value2;
            myParams[4] = par_Name3; myParams[5] = par_Value3;
            myParams[6] = par_Name4; myParams[7] = par_Value4;

            reportdata = rdata;
            iParms = 4;
        }
        /// <summary>
        /// Builds a fresh ReportDocument, binds data, applies parameters and then attaches the
        /// document to the viewer. Every failure is turned into a message box instead of
        /// propagating out of the Load event.
        /// </summary>
        private void LoadReport()
        {
            try
            {
                jLoaded = true;
                crReportDocument = new ReportDocument();
                // Throws if the file cannot be opened, which lands in the catch below.
                crReportDocument.Load(ReportFileName);
                // An empty selection formula leaves the viewer without a record filter of its own.
                crViewer.SelectionFormula = "";

                // The caption only reports whether the report file carries saved data; it does not
                // change what happens next.
                if (crReportDocument.HasSavedData == true)
                    this.Text = "Data is displayed";
                else
                    this.Text = "Loading data for the report";

                if (reportdata != null)
                {
                    // The rows are serialized to a JSON array and read back as a DataTable, with
                    // one row per list item and columns named after the JSON properties. For
                    // example, two cr1 items that each have properties A and B become a two-row
                    // table with columns A and B, which the report then uses as its data.
                    string aa = Newtonsoft.Json.JsonConvert.SerializeObject(reportdata);
                    DataTable crJSONReport = Newtonsoft.Json.JsonConvert.DeserializeObject<DataTable>(aa);
                    crReportDocument.SetDataSource(crJSONReport);
                }

                // Branch n calls SetParameterValue(myParams[2k], myParams[2k+1]) for k = 0 to n-1.
                // A value of 0, or any value outside 1–11, applies no pairs, and every value
                // passed is a string.
                if (iParms == 0)
                    iParms = 0;
                else if (iParms == 1)
                {
                    crReportDocument.SetParameterValue(myParams[0], myParams[1]);
                }
                else if (iParms == 2)
                {
                    crReportDocument.SetParameterValue(myParams[0], myParams[1]);
                    crReportDocument.SetParameterValue(myParams[2], myParams[3]);
                }
               else if (iParms == 3)
                {
                    crReportDocument.SetParameterValue(myParams[0], myParams[1]);
                    crReportDocument.SetParameterValue(myParams[2], myParams[3]);
                    crReportDocument.SetParameterValue(myParams[4], myParams[5]);

                }
                else if (iParms == 4)
                    {
                        crReportDocument.SetParameterValue(myParams[0], myParams[1]);
                        crReportDocument.SetParameterValue(myParams[2], myParams[3]);
                        crReportDocument.SetParameterValue(myParams[4], myParams[5]);
                        crReportDocument.SetParameterValue(myParams[6], myParams[7]);

                }
                else if (iParms == 5)
                {
                    crReportDocument.SetParameterValue(myParams[0], myParams[1]);
                    crReportDocument.SetParameterValue(myParams[2], myParams[3]);
                    crReportDocument.SetParameterValue(myParams[4], myParams[5]);
                    crReportDocument.SetParameterValue(myParams[6], myParams[7]);
                    crReportDocument.SetParameterValue(myParams[8], myParams[9]);

                }

                else if (iParms == 6)
                {
                    if (crReportDocument.ParameterFields.Count == 3)
                        MessageBox.Show("ok");

                    crReportDocument.SetParameterValue(myParams[0], myParams[1]);
                    crReportDocument.SetParameterValue(myParams[2], myParams[3]);
                    crReportDocument.SetParameterValue(myParams[4], myParams[5]);
                    crReportDocument.SetParameterValue(myParams[6], myParams[7]);
                    crReportDocument.SetParameterValue(myParams[8], myParams[9]);
                    crReportDocument.SetParameterValue(myParams[10], myParams[11]);

                }
                else if (iParms == 7)
                {
                    crReportDocument.SetParameterValue(myParams[0], myParams[1]);
                    crReportDocument.SetParameterValue(myParams[2], myParams[3]);
                    crReportDocument.SetParameterValue(myParams[4], myParams[5]);
                    crReportDocument.SetParameterValue(myParams[6], myParams[7]);
                    crReportDocument.SetParameterValue(myParams[8], myParams[9]);
                    crReportDocument.SetParameterValue(myParams[10], myParams[11]);
                    crReportDocument.SetParameterValue(myParams[12], myParams[13]);  
                }
                else if (iParms == 8)
                {
                    crReportDocument.SetParameterValue(myParams[0], myParams[1]);
                    crReportDocument.SetParameterValue(myParams[2], myParams[3]);
                    crReportDocument.SetParameterValue(myParams[4], myParams[5]);
                    crReportDocument.SetParameterValue(myParams[6], myParams[7]);
                    crReportDocument.SetParameterValue(myParams[8], myParams[9]);
                    crReportDocument.SetParameterValue(myParams[10], myParams[11]);
                    crReportDocument.SetParameterValue(myParams[12], myParams[13]);
                    crReportDocument.SetParameterValue(myParams[14], myParams[15]);
                }
                else if (iParms == 9)
                {
                    crReportDocument.SetParameterValue(myParams[0], myParams[1]);
                    crReportDocument.SetParameterValue(myParams[2], myParams[3]);
                    crReportDocument.SetParameterValue(myParams[4], myParams[5]);
                    crReportDocument.SetParameterValue(myParams[6], myParams[7]);
                    crReportDocument.SetParameterValue(myParams[8], myParams[9]);
                    crReportDocument.SetParameterValue(myParams[10], myParams[11]);
                    crReportDocument.SetParameterValue(myParams[12], myParams[13]);
                    crReportDocument.SetParameterValue(myParams[14], myParams[15]);
                    crReportDocument.SetParameterValue(myParams[16], myParams[17]);
                }
                else if (iParms == 10)
                {
                    crReportDocument.SetParameterValue(myParams[0], myParams[1]);
                    crReportDocument.SetParameterValue(myParams[2], myParams[3]);
                    crReportDocument.SetParameterValue(myParams[4], myParams[5]);
                    crReportDocument.SetParameterValue(myParams[6], myParams[7]);
                    crReportDocument.SetParameterValue(myParams[8], myParams[9]);
                    crReportDocument.SetParameterValue(myParams[10], myParams[11]);
                    crReportDocument.SetParameterValue(myParams[12], myParams[13]);
                    crReportDocument.SetParameterValue(myParams[14], myParams[15]);
                    crReportDocument.SetParameterValue(myParams[16], myParams[17]);
                    crReportDocument.SetParameterValue(myParams[18], myParams[19]);
                }
                else if (iParms == 11)
                {
                    crReportDocument.SetParameterValue(myParams[0], myParams[1]);
                    crReportDocument.SetParameterValue(myParams[2], myParams[3]);
                    crReportDocument.SetParameterValue(myParams[4], myParams[5]);
                    crReportDocument.SetParameterValue(myParams[6], myParams[7]);
                    crReportDocument.SetParameterValue(myParams[8], myParams[9]);
                    crReportDocument.SetParameterValue(myParams[10], myParams[11]);
                    crReportDocument.SetParameterValue(myParams[12], myParams[13]);
                    crReportDocument.SetParameterValue(myParams[14], myParams[15]);
                    crReportDocument.SetParameterValue(myParams[16], myParams[17]);
                    crReportDocument.SetParameterValue(myParams[18], myParams[19]);
                    crReportDocument.SetParameterValue(myParams[20], myParams[21]);
                }
                // Attached only after data and parameters are set, so the viewer renders the
                // finished document.
                crViewer.ReportSource = crReportDocument;
                crViewer.Refresh();
            }
            catch (Exception ex)
            {
                // Load, data, parameter and binding errors all end here. The form stays open with
                // whatever the viewer already holds.
                MessageBox.Show(ex.Message, "REPORT ERROR");
            }
        }
        private void frmCrystalClass_Load(object sender, EventArgs e)
        {
            // Load normally fires once, and jLoaded also stops a second run if LoadReport is ever
            // called before it.
            if (!jLoaded)
                LoadReport();
            return;
        }

        private void frmCrystalClass_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Detached first so the viewer no longer refers to the document that is closed and
            // disposed next.
            crViewer.ReportSource = null;
            if (crReportDocument != null)
            {
                crReportDocument.Close();
                crReportDocument.Dispose();
                crReportDocument = null;
            }
            // The viewer is disposed and set to null here, so LoadReport must not run again on
            // this form once it is closing.
            crViewer.Dispose();
            crViewer = null;
        }
    }
}
