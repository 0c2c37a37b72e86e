using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;
using ncSystem;

namespace WelleTia
{
    /// <summary>
    /// Financials > Export/Import Financial data: all PItems rows to a CSV file (one line a row,
    /// header FID,PDate,Amount,Method,RNo,Comment,Paid,Cat), and the rows of such a file added to
    /// PItems.
    /// </summary>
    public partial class frmExport : Form
    {
        const string Header = "FID,PDate,Amount,Method,RNo,Comment,Paid,Cat";

        public frmExport()
        {
            InitializeComponent();
            txtFile.Text = "c:/galvolio/temp/financials.csv";
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(Header);
            int n = 0;
            OleDbDataReader dr = DB.DBView("Select FID, PDate, Amount, Method, RNo, Comment, Paid, Cat from PItems order by ID");
            while (dr.Read())
            {
                DateTime d = Gen.GetDateDT(dr["PDate"].ToString(), MainForm.sDateFormat);
                sb.AppendLine(dr["FID"] + "," + d.ToString("yyyy-MM-dd") + "," + Gen.StrDecimal(dr["Amount"].ToString()).ToString(CultureInfo.InvariantCulture) + ","
                    + Csv(dr["Method"].ToString()) + "," + dr["RNo"] + "," + Csv(dr["Comment"].ToString()) + "," + Gen.jbTF(dr["Paid"].ToString()) + "," + Csv(dr["Cat"].ToString()));
                n++;
            }
            dr.Close();
            try
            {
                Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(txtFile.Text)));
                File.WriteAllText(txtFile.Text, sb.ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "EXPORT FAILED");
                return;
            }
            MessageBox.Show(n + " financial records exported to " + txtFile.Text, "SUCCESS");
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            if (!File.Exists(txtFile.Text))
            {
                MessageBox.Show("File not found?", "IMPORT");
                return;
            }
            int n = 0;
            foreach (string line in File.ReadAllLines(txtFile.Text))
            {
                if (line.Trim() == "" || line == Header) continue;
                List<string> v = Split(line);
                string err = DB.DBExec("INSERT into PItems (FID, PDate, Amount, Method, RNo, Comment, Paid, Cat) Values (?, ?, ?, ?, ?, ?, ?, ?)",
                    Gen.StrInt(v[0]), DateTime.ParseExact(v[1], "yyyy-MM-dd", CultureInfo.InvariantCulture), decimal.Parse(v[2], CultureInfo.InvariantCulture),
                    v[3], Gen.StrInt(v[4]), v[5], Gen.jbTF(v[6]), v[7]);
                if (err != "")
                {
                    MessageBox.Show(err + Environment.NewLine + line, "IMPORT STOPPED AFTER " + n + " RECORDS");
                    return;
                }
                n++;
            }
            MessageBox.Show(n + " financial records imported", "SUCCESS");
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private static string Csv(string s)
        {
            return "\"" + s.Replace("\"", "\"\"") + "\"";
        }

        // The fields of one CSV line; quoted fields may hold commas and doubled quotes.
        private static List<string> Split(string line)
        {
            List<string> fields = new List<string>();
            StringBuilder f = new StringBuilder();
            bool quoted = false;
            for (int i = 0; i < line.Length; i++)
            {
                char c = line[i];
                if (quoted && c == '"' && i + 1 < line.Length && line[i + 1] == '"') { f.Append('"'); i++; }
                else if (c == '"') quoted = !quoted;
                else if (c == ',' && !quoted) { fields.Add(f.ToString()); f.Clear(); }
                else f.Append(c);
            }
            fields.Add(f.ToString());
            return fields;
        }
    }
}
