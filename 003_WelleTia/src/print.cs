/*
 * Produces finance reports from lists of cr1 rows using Crystal Reports templates found in
 * MainForm.jCurrentDir. The two print methods check that the template exists and then hand its
 * path, the title, named report parameters and the rows to frmCrystalClass, which is shown as a
 * modal dialog. createstatementpdf instead loads statement3.rpt itself, fills the same statement
 * parameters and exports the result to a PDF file, returning whether that file was written.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using Newtonsoft.Json;

namespace WelleTia
{
    class print
    {
        /// <summary>
        /// Uses financereport.rpt; if the template is missing, a message box appears and nothing is
        /// shown.
        /// </summary>
        public static void printarrearsreport(List<cr1> crl, string llogo, string ltitle, string lschool, string lmotto)
        {
            string mrptname = MainForm.jCurrentDir + "financereport.rpt";
            if (!File.Exists(mrptname))
            {
                MessageBox.Show("No report to load in folder?", "ERROR");
                return;
            }

            // After the template path and window title, the arguments alternate between a report
            // parameter name and its value, with the row list last.
            frmCrystalClass cc = new frmCrystalClass(mrptname, ltitle, "rLogo", llogo, "rtitle", ltitle,
              "motto",lmotto, "school", lschool,crl);
            cc.ShowDialog();
        }
        /// <summary>
        /// Uses statement3.rpt, the same template the PDF export loads.
        /// </summary>
        public static void printStatement(List<cr1> crl,string llogo,string ltitle,string lfooter,string lclient,string lcaddress,
            string lmotto,string lschool,string lsdetails,string lsaddress,string laccount,string lbalance)
        {
            string mrptname = MainForm.jCurrentDir + "statement3.rpt";
            if (!File.Exists(mrptname))
            {
                MessageBox.Show("No report to load in folder?", "ERROR");
                return;
            }

            frmCrystalClass cc = new frmCrystalClass(mrptname, ltitle, "rLogo", llogo, "rtitle",ltitle ,
              "rfooter",lfooter,"client" ,lclient ,"caddress",lcaddress ,"motto",lmotto,"school",lschool,
              "sdetails",lsdetails,"saddress",lsaddress,"account",laccount,"rbalance",
              lbalance ,crl);
            cc.ShowDialog();
        }
        /// <summary>
        /// Returns true only when the export completes and a file exists at fn; any failure is
        /// reported in a message box and returns false.
        /// </summary>
        public static bool createstatementpdf(List<cr1> crl, string llogo, string ltitle, string lfooter, string lclient,
            string lcaddress,
            string lmotto, string lschool, string lsdetails, string lsaddress, string laccount, string lbalance,string fn)
        {
            string mrptname = MainForm.jCurrentDir + "statement3.rpt";

            // Serializing to JSON and reading it back as a DataTable gives a table with one column
            // per serialized cr1 property, the form SetDataSource is given here.
            String json = Newtonsoft.Json.JsonConvert.SerializeObject(crl);
            DataTable dt =
                Newtonsoft.Json.JsonConvert.DeserializeObject<System.Data.DataTable>(json); //converting json class data back to datatable


            ReportDocument objRpt = new ReportDocument();
            try
            {
                objRpt.Load(mrptname);
                objRpt.SetDataSource(dt);
                // The logo parameter is always the logo.jpg file in the program folder.
                objRpt.SetParameterValue("rLogo", MainForm.jCurrentDir + "logo.jpg");
                objRpt.SetParameterValue("rtitle", ltitle);
                objRpt.SetParameterValue("rfooter", lfooter);
                objRpt.SetParameterValue("client", lclient);
                objRpt.SetParameterValue("caddress", lcaddress);
                objRpt.SetParameterValue("motto", lmotto);
                objRpt.SetParameterValue("school", lschool);
                objRpt.SetParameterValue("sdetails", lsdetails);
                objRpt.SetParameterValue("saddress", lsaddress);
                objRpt.SetParameterValue("account", laccount);
                objRpt.SetParameterValue("rbalance", lbalance);

                objRpt.ExportToDisk(ExportFormatType.PortableDocFormat,fn);

                objRpt.Dispose();
            }
            catch (Exception ex)
            {
                // Load, parameter and export errors all land here, so a missing template is
                // reported through the exception message.
                MessageBox.Show(ex.Message,"PDF Error");
                objRpt.Dispose();
                return false;
            }

            objRpt.Dispose();
            // Checks that the exported file actually exists on disk before reporting success.
            if (!File.Exists(fn))
            {
                MessageBox.Show("Error while creating the PDF statement?"+Environment.NewLine+"File: "+fn,"File Error");
                return false;
            }

            return true;
        }
    }
}
