/*
 * Fills the category list from the distinct Cat values in PItems. On Preview it turns the chosen
 * category and date range into a Crystal selection formula and opens PickList.rpt in a modal
 * CrystalViewer with a two-line title.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using ncSystem;

namespace WelleTia
{
    /// <summary>
    /// Financials > Special Financial Reports: every PItems item of one category in a period
    /// (charges and payments of the non-admin families), through the report viewer.
    /// </summary>
    public partial class frmSpecialReports : Form
    {
        public frmSpecialReports()
        {
            InitializeComponent();
            OleDbDataReader dr = DB.DBView("Select distinct(Cat) from PItems order by Cat");
            while (dr.Read()) cCat.Items.Add(dr["Cat"].ToString());
            dr.Close();
            dpFrom.Value = Gen.getfirstDay(DateTime.Today);
        }

        private void btnPreview_Click(object sender, EventArgs e)
        {
            if (cCat.SelectedIndex == -1)
            {
                MessageBox.Show("Select category please", "Invalid selection");
                return;
            }
            // Doubling single quotes keeps a category such as Boys' club inside its literal. Both
            // dates, formatted as yyyy,MM,dd, become inclusive DateTime bounds, and admin families
            // are left out.
            string sql = "{PItems.Cat} = '" + cCat.Text.Replace("'", "''") + "' and ({PItems.PDate} >= DateTime(" + dpFrom.Value.ToString("yyyy,MM,dd")
                + ")) and ({PItems.PDate} <= DateTime(" + dpTo.Value.ToString("yyyy,MM,dd") + ")) AND NOT {Families.fAdmin}";
            string title = cCat.Text + " items" + Environment.NewLine + "For the period: " + dpFrom.Value.ToString("dd MMM yyyy") + " to " + dpTo.Value.ToString("dd MMM yyyy");
            CrystalViewer MyCRV = new CrystalViewer(MainForm.jMainDir + "PickList.rpt", sql, MainForm.jMainDB, "Special Financial Report", "rTitle", title);
            MyCRV.ShowDialog();
        }
    }
}
