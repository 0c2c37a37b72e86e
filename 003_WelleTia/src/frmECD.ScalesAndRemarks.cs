/*
 * Fills the scale text boxes from one of three 19-entry blocks of MainForm.jLocal, picked by the
 * template buttons, and opens the template editor from the menu. It also checks or unchecks every
 * item in lChildren from one check box. It edits the remark of the grid row selected in gChildren,
 * writes it to the cECD table and copies it back into the grid. While the remark panel is in use,
 * the grid stays disabled.
 */
using CrystalDecisions.Shared;
using ncSystem;
using System;
using System.Windows.Forms;

namespace WelleTia
{
    public partial class frmECD : Form
    {
        /// <summary>
        /// Block start is (iTemplate - 1) * 19 + 150, with txtScale at +0, txtS1..txtS9 at +1..+9
        /// and txtSA1..txtSA9 at +10..+18. For template 2 the start is 169, so txtS1 reads index
        /// 170 and txtSA9 reads index 187.
        /// </summary>
        void loadScales(int iTemplate)
        {
            txtS1.Text = MainForm.jLocal[((iTemplate - 1) * 19) + 151]; txtS2.Text = MainForm.jLocal[((iTemplate - 1) * 19) + 152]; txtS3.Text = MainForm.jLocal[((iTemplate - 1) * 19) + 153];
            txtS4.Text = MainForm.jLocal[((iTemplate - 1) * 19) + 154]; txtS5.Text = MainForm.jLocal[((iTemplate - 1) * 19) + 155]; txtS6.Text = MainForm.jLocal[((iTemplate - 1) * 19) + 156];
            txtS7.Text = MainForm.jLocal[((iTemplate - 1) * 19) + 157]; txtS8.Text = MainForm.jLocal[((iTemplate - 1) * 19) + 158]; txtS9.Text = MainForm.jLocal[((iTemplate - 1) * 19) + 159];
            txtSA1.Text = MainForm.jLocal[((iTemplate - 1) * 19) + 160]; txtSA2.Text = MainForm.jLocal[((iTemplate - 1) * 19) + 161]; txtSA3.Text = MainForm.jLocal[((iTemplate - 1) * 19) + 162];
            txtSA4.Text = MainForm.jLocal[((iTemplate - 1) * 19) + 163]; txtSA5.Text = MainForm.jLocal[((iTemplate - 1) * 19) + 164]; txtSA6.Text = MainForm.jLocal[((iTemplate - 1) * 19) + 165];
            txtSA7.Text = MainForm.jLocal[((iTemplate - 1) * 19) + 166]; txtSA8.Text = MainForm.jLocal[((iTemplate - 1) * 19) + 167]; txtSA9.Text = MainForm.jLocal[((iTemplate - 1) * 19) + 168];
            txtScale.Text = MainForm.jLocal[((iTemplate - 1) * 19) + 150];
        }
        private void btnT1_Click(object sender, EventArgs e)
        {
            loadScales(1);
        }

        private void editTemplate3ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmScaleTemplate fST = new frmScaleTemplate(3);
            fST.ShowDialog();
        }

        private void btnT2_Click(object sender, EventArgs e)
        {
            loadScales(2);
        }

        private void btnT3_Click(object sender, EventArgs e)
        {
            loadScales(3);
        }

        private void chkAll_CheckedChanged(object sender, EventArgs e)
        {
            bool bChk = false;
            if (chkAll.Checked) bChk = true;
            // Every item takes the check box's state, including items that were checked one by
            // one.
            for (int iX = 0; iX < lChildren.Items.Count; iX++) lChildren.SetItemChecked(iX, bChk);
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            // Counts characters against a fixed limit of 255.
            lblRemarkCount.Text = txtRemark.Text.Length.ToString() + " of " + 255;
        }

        private void btnUpdateRemark_Click(object sender, EventArgs e)
        {
            // Uses the first selected cell's row, and column 0 of that row as the record ID.
            int iR = gChildren.SelectedCells[0].RowIndex;
            string sRemark = txtRemark.Text;
            // Single quotes are doubled so the remark stays inside the SQL string literal.
            mySQL = "Update cECD set Remark = '" + sRemark.Replace("'", "''") + "' where ID = " + gChildren[0, iR].Value.ToString();
            mySQL = DB.DBExec(mySQL);
            // An empty return from DBExec means success; any other text is shown as the error.
            if (mySQL == "")
            {
                // The second-to-last grid column holds the remark, so it is updated without a
                // reload.
                gChildren[gChildren.ColumnCount - 2, iR].Value = sRemark;
                gChildren.Enabled = true;
                pRemark.Visible = false;
            }
            else System.Windows.Forms.MessageBox.Show(mySQL, "Data Error");
        }

        private void btnCancelRemarkUpdate_Click(object sender, EventArgs e)
        {
            // Leaves the database and the grid unchanged, and returns control to the grid.
            gChildren.Enabled = true;
            pRemark.Visible = false;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
