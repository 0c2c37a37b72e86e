/*
 * Loads one family's address and all its PItems rows in date order, building a running balance
 * that fills both the grid and the sItems list. Print and Export hand that same list, the address
 * and the final balance to the print class: one goes to the viewer, the other to a PDF in the temp
 * folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using ncSystem;

namespace WelleTia
{
    /// <summary>
    /// A family's statement (MainForm, frmEMails, frmNewSMSe, frmCatSummary, frmMassEdit,
    /// frmMonthly): its PItems with the running balance, printed (statement3.rpt in the viewer)
    /// or exported to a file in the temp folder.
    /// </summary>
    public partial class frmStatements : Form
    {
        int sFID;
        string sFamilyName;
        string sEmail;
        bool sEnglish;
        string sAddress = "";
        /// <summary>
        /// Accumulates from 0 across LoadItems, and nothing resets it or sItems, so LoadItems must
        /// run only once per form.
        /// </summary>
        decimal sBalance = 0;
        List<cr1> sItems = new List<cr1>();

        public frmStatements(int lFID, string lFamilyName, string lEmail, bool lEnglish)
        {
            InitializeComponent();

            sFID = lFID;
            sFamilyName = lFamilyName;
            sEmail = lEmail;
            sEnglish = lEnglish;
            Text = "Statement: " + Gen.jIndex(sFID, MainForm.xPref) + " " + sFamilyName;
            LoadItems();
        }

        private void LoadItems()
        {
            System.Data.OleDb.OleDbDataReader dr = DB.DBView("Select fAddress from Families where ID = ?", sFID);
            // With no Families row the address stays empty and the statement still loads.
            if (dr.Read()) sAddress = dr["fAddress"].ToString();
            dr.Close();

            // Ordering by PDate then ID keeps the running balance chronological, with same-day
            // items in ID order: amounts 100.00 then -40.00 show balances 100.00 and 60.00.
            dr = DB.DBView("Select * from PItems where FID = ? order by PDate, ID", sFID);
            while (dr.Read())
            {
                decimal amount = Gen.StrDecimal(dr["Amount"].ToString());
                sBalance += amount;
                cr1 c = new cr1();
                c.trx = Gen.GetDateStr(dr["PDate"].ToString(), MainForm.sDateFormat);
                c.f1 = dr["Cat"].ToString();
                c.f2 = dr["Comment"].ToString();
                c.f3 = dr["Method"].ToString();
                c.f4 = dr["RNo"].ToString();
                c.f5 = amount.ToString("0.00");
                c.f6 = sBalance.ToString("0.00");
                c.f7 = "";
                sItems.Add(c);
                gItems.Rows.Add(c.trx, c.f1, c.f2, c.f3, c.f4, c.f5, c.f6);
            }
            dr.Close();
            // The label language follows the lEnglish flag; the figure is the last running
            // balance, or 0.00 with no items.
            lblBalance.Text = (sEnglish ? "Balance: " : "Saldo: ") + sBalance.ToString("0.00");
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            print.printStatement(sItems, MainForm.fLogo, MainForm.xStatementTitle, "", sFamilyName, sAddress, MainForm.xMotto,
                MainForm.xSchoolName, "", "", Gen.jIndex(sFID, MainForm.xPref), sBalance.ToString("0.00"));
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            Directory.CreateDirectory(MainForm.tempFolder);
            // The path is joined by plain concatenation, so tempFolder needs its trailing
            // separator. Exports on the same day repeat the same file name.
            string fn = MainForm.tempFolder + Gen.jIndex(sFID, MainForm.xPref) + "_" + sFamilyName + "_" + DateTime.Today.ToString("yyyyMMdd") + ".pdf";
            if (print.createstatementpdf(sItems, MainForm.fLogo, MainForm.xStatementTitle, "", sFamilyName, sAddress, MainForm.xMotto,
                MainForm.xSchoolName, "", "", Gen.jIndex(sFID, MainForm.xPref), sBalance.ToString("0.00"), fn))
                MessageBox.Show("Statement saved:" + Environment.NewLine + fn, "STATEMENT");
        }
    }
}
