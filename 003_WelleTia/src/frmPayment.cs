/*
 * Records one payment from a family as a negative PItems amount carrying the next receipt number.
 * The constructor shows the family's current balance and fills the method list. Submit then checks
 * the input, takes the highest receipt number plus one, inserts the row, writes a user-log entry
 * and closes the form.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using ncSystem;

namespace WelleTia
{
    /// <summary>
    /// Records a payment for a family (Financials menu, family pop-up): a PItems row with the
    /// amount as a credit (negative) and the next receipt number.
    /// </summary>
    public partial class frmPayment : Form
    {
        int sFID;
        string sFamilyName;
        int sOption;

        public frmPayment(int lFID, string lFamilyName, int lOption)
        {
            InitializeComponent();
            sFID = lFID;
            sFamilyName = lFamilyName;
            sOption = lOption;
            lblAction.Text = "Payment for: " + sFID.ToString() + " " + sFamilyName;
            // The balance is the sum of every PItems amount for the family, charges and negative
            // payments alike; for example, items of 500 and -200 show 300.00.
            OleDbDataReader dr = DB.DBView("Select sum(amount) as jsum from PItems where FID = ?", sFID);
            lblBalance.Text = (dr.Read() ? Gen.StrDecimal(dr["jsum"].ToString()) : 0).ToString("0.00");
            dr.Close();
            // The methods payments were made with before (receipts have RNo above 0).
            cMethod.Items.Add("Cash");
            dr = DB.DBView("Select distinct(Method) from PItems where RNo > 0 order by Method");
            while (dr.Read()) if (!cMethod.Items.Contains(dr["Method"].ToString())) cMethod.Items.Add(dr["Method"].ToString());
            dr.Close();
            cMethod.SelectedIndex = 0;
            dpDate.Value = DateTime.Today;
            txtComment.Text = "Payment";
        }

        private void btnSubmit_Click(object sender, EventArgs e)
        {
            if (sFID <= 0) { MessageBox.Show("No family selected", "Invalid selection"); return; }
            decimal lAmt = Gen.StrDecimal(txtAmount.Text);
            if (lAmt <= 0) { MessageBox.Show("No amount?", "Invalid data"); return; }
            if (cMethod.Text.Trim() == "") { MessageBox.Show("No payment method?", "Invalid data"); return; }
            OleDbDataReader dr = DB.DBView("Select max(RNo) as jM from PItems");
            // Receipt numbers run across all families, since the max query has no family filter:
            // with a highest RNo of 57, this payment gets 58.
            int lRNo = (dr.Read() ? Gen.StrInt(dr["jM"].ToString()) : 0) + 1;
            dr.Close();
            // Keeps the receipt number at 1 or more, whatever the max query yields.
            if (lRNo < 1) lRNo = 1;
            // The amount entered is positive, so -lAmt stores it as a credit; Paid is true and Cat
            // is left empty for payments.
            string sqlerror = DB.DBExec("Insert into PItems (FID, PDate, Amount, Method, RNo, Comment, Paid, Cat) Values (?, ?, ?, ?, ?, ?, ?, ?)",
                sFID, dpDate.Value.Date, -lAmt, cMethod.Text.Trim(), lRNo, txtComment.Text, true, "");
            if (sqlerror != "") { MessageBox.Show(sqlerror, "Data error"); return; }
            DB.addUserLog(sFID.ToString(), MainForm.xUser, "Payment", "0", (-lAmt).ToString("0.00"), "", "Receipt=" + lRNo.ToString() + ", " + cMethod.Text);
            MessageBox.Show("Payment of " + lAmt.ToString("0.00") + " recorded, receipt number " + lRNo.ToString(), "SUCCESS");
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
