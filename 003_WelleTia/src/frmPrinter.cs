/*
 * Prints monthly account statements, one Crystal Reports job per selected family, to the default
 * printer. The constructor restores the title and grouping choice from MainForm statics and fills
 * the list through loadFamilies. btnPrint_Click walks the selection and calls PrintToPrinter once
 * per family, tallying successes and failures. The sort and filter buttons reload the list with
 * different queries, and the search box moves the selection. On closing, the form writes the title
 * and grouping back so the next instance starts with them.
 */
using System;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using ncSystem;

namespace WelleTia
{
    /// <summary>
    /// Items in lF must be itemData objects, because every handler casts them and reads the family
    /// ID from _itemData.
    /// </summary>
    public class frmPrinter : Form
    {
        //
        // dirirect printing to the selected printer
        //
        #region Declarations
        #region Variables
        string mySQL;
        /// <summary>
        /// One reader shared by every query in loadFamilies; it is closed before each reuse so only
        /// one stays open at a time.
        /// </summary>
        System.Data.OleDb.OleDbDataReader j_dr;
        #endregion
        #region designer components
        private System.Windows.Forms.ListBox lF;
        private System.Windows.Forms.RadioButton radStatementPerCategories;
        private System.Windows.Forms.RadioButton radStatementPerDate;
        private System.Windows.Forms.Label lblStatements;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.TextBox txtTitle;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ProgressBar pbPrint;
        private System.Windows.Forms.Label lblProgress;
        private System.Windows.Forms.Button btnLoadFamilesByAccount;
        private System.Windows.Forms.Button btnLoadFamiliesBySurname;
        private System.Windows.Forms.TextBox txtSearch;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button btnLoadNoEmails;
        private System.ComponentModel.IContainer components = null;
        #endregion
        #endregion

        public frmPrinter()
        {
            InitializeComponent();
            // Only the exact string "Grouped" selects Categories; any other stored value falls
            // back to Per date.
            if (MainForm.xPageFormat == "Grouped") radStatementPerCategories.Checked = true;
            else radStatementPerDate.Checked = true;
            txtTitle.Text = MainForm.xStatementTitle;
            lblProgress.Text = "Select accounts to print";
            loadFamilies("Select * from families where not fadmin order by fname");
        }

        /// <summary>
        /// Returns "Yes" on success or the exception message on failure, and btnPrint_Click
        /// compares against that exact "Yes".
        /// </summary>
        private string PrintToPrinter(string lFID)
        {
            string pMSG, myFilter;
            string xResult = "Yes";
            ReportDocument myReport = new CrystalDecisions.CrystalReports.Engine.ReportDocument();

            try
            {
                // The record selection formula limits the report to a single family, e.g. ID 42
                // gives "{Families.ID} = 42".
                myFilter = "{Families.ID} = " + lFID;
                if (radStatementPerCategories.Checked) myReport.Load(MainForm.jMainDir + "Statement2.rpt");
                else myReport.Load(MainForm.jMainDir + "Statement.rpt");

                pMSG = txtTitle.Text;
                myReport.DataSourceConnections[0].SetConnection("", MainForm.jMainDB, false);
                myReport.RecordSelectionFormula = myFilter;
                myReport.SetParameterValue("rTitle", pMSG);
                myReport.SetParameterValue("rNote", "none");
                myReport.SetParameterValue("rColour", "Black");
                // Prints one uncollated copy; a page range of 0 to 0 is how Crystal Reports asks
                // for all pages.
                myReport.PrintToPrinter(1, false, 0, 0);
                myReport.Dispose();
            }
            catch (System.Exception e)
            {
                xResult = e.Message;
            }
            // Runs on both paths, so the report is released even when loading or printing throws.
            myReport.Dispose();
            return xResult;
        }
        private void btnPrint_Click(object sender, EventArgs e)
        {
            string rr;
            string rRPT = "";
            int lCnt = lF.SelectedIndices.Count;
            if (lCnt == 0) return;
            this.Cursor = Cursors.WaitCursor;
            int xS = 0;
            int xF = 0;
            // The bar's maximum is the selection count, but it only advances on successes, so it
            // stops short when any print fails.
            pbPrint.Maximum = lCnt;

            // Walking Items and testing membership prints in list order, not in the order the user
            // clicked the items.
            for (int i = 0; i < lF.Items.Count; i++)
            {
                if (lF.SelectedItems.Contains(lF.Items[i]))
                {
                    rr = ((itemData)lF.Items[i])._itemData.ToString();
                    lblProgress.Text = "Printing " + ((itemData)lF.Items[i])._itemString;
                    rr = PrintToPrinter(rr);
                    if (rr == "Yes")
                    {
                        xS += 1;
                        pbPrint.Value = xS;
                        lblProgress.Text = "Success";
                    }
                    else
                    {
                        xF += 1;
                        MessageBox.Show(rr + Environment.NewLine + ">> " + ((itemData)lF.Items[i])._item, "PRINT ERROR");
                        // Builds a newline-separated list of the failed accounts for the summary
                        // box after the loop.
                        if (rRPT == "") rRPT = ((itemData)lF.Items[i])._itemString;
                        else rRPT = rRPT + Environment.NewLine + ((itemData)lF.Items[i])._itemString;
                    }
                }
            }
            this.Cursor = Cursors.Default;
            MessageBox.Show("Finish with " + xS.ToString() + " prints", "SUCCESS");
            if (xF > 0)
            {
                MessageBox.Show(xF.ToString() + " errors:" + Environment.NewLine + rRPT, "SUCCESS");
            }
        }

        /// <summary>
        /// Works in two passes: the first adds one item per family, and the second runs a children
        /// query per family and replaces each item with its text extended. The display text becomes
        /// "X  fname (rp1) child [class] …", where X comes from Gen.jIndex with MainForm.xPref.
        /// </summary>
        void loadFamilies(string lSQL)
        {
            lF.Items.Clear();
            mySQL = lSQL;
            if (j_dr != null) j_dr.Close();
            j_dr = DB.DBView(mySQL);
            string X;
            int XID;
            while (j_dr.Read())
            {
                X = Gen.jIndex(j_dr["id"].ToString(), MainForm.xPref);
                XID = Gen.StrInt(j_dr["id"].ToString());
                // The fourth argument, the bare family name, becomes _itemString2, which the name
                // search matches against.
                lF.Items.Add(new itemData(X + "  " + j_dr["fname"].ToString() + " (" + j_dr["rp1"].ToString() + ")", XID, X, j_dr["fname"].ToString()));
            }
            string aChildren;
            for (int i = 0; i < lF.Items.Count; i++)
            {
                mySQL = "Select * from children where FID = " + ((itemData)lF.Items[i])._itemData.ToString();
                if (j_dr != null) j_dr.Close();
                j_dr = DB.DBView(mySQL);
                aChildren = "";
                while (j_dr.Read())
                {
                    aChildren = aChildren + j_dr["cname"].ToString() + " [" + j_dr["class"].ToString() + "] ";
                }
                // The item must be replaced rather than edited in place because itemData is
                // rebuilt with the new display text while its ID and strings are kept.
                lF.Items[i] = new itemData(((itemData)lF.Items[i])._item + " " + aChildren, ((itemData)lF.Items[i])._itemData, ((itemData)lF.Items[i])._itemString, ((itemData)lF.Items[i])._itemString2);
            }
        }
        private void frmPrinter_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The database is written only when the title changed, and MainForm is updated only
            // when DBExec returns an empty string.
            if (txtTitle.Text != MainForm.xStatementTitle)
            {
                // Single quotes are doubled so the title can sit inside the SQL string literal.
                string rr = "Update SchoolDetails set F1 = '" + txtTitle.Text.Replace("'", "''") + "' where ID = 1";
                rr = DB.DBExec(rr);
                if (rr != "") MessageBox.Show(rr, "DATA ERROR");
                else
                {
                    MainForm.xStatementTitle = txtTitle.Text;
                }
            }
            if (radStatementPerCategories.Checked) MainForm.xPageFormat = "Grouped";
            else MainForm.xPageFormat = "Not Grouped";
        }
        private void btnLoadFamilesByAccount_Click(object sender, EventArgs e)
        {
            loadFamilies("Select * from families where not fadmin order by id");
        }
        private void btnLoadFamiliesBySurname_Click(object sender, EventArgs e)
        {
            loadFamilies("Select * from families where not fadmin order by fname");
        }

        /// <summary>
        /// A positive numeric entry selects the family with that ID; otherwise the first family
        /// whose name contains the text, ignoring case, is selected. Because every string contains
        /// the empty string, clearing the box selects the first item.
        /// </summary>
        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            lF.SelectedItems.Clear();
            int xId = Gen.StrInt(txtSearch.Text);
            if (xId > 0)
            {
                for (int i = 0; i < lF.Items.Count; i++)
                {
                    if (((itemData)lF.Items[i])._itemData == xId)
                    {
                        lF.SelectedIndex = i;
                        break;
                    }
                }
            }
            else
            {
                string n1;
                string n2;
                for (int i = 0; i < lF.Items.Count; i++)
                {
                    n1 = ((itemData)lF.Items[i])._itemString2.ToLower();
                    n2 = txtSearch.Text.ToLower();
                    if (n1.Contains(n2))
                    {
                        lF.SelectedIndex = i;
                        break;
                    }
                }
            }
        }

        private void btnLoadNoEmails_Click(object sender, EventArgs e)
        {
            // Keeps only families whose rp1_email is shorter than five characters.
            loadFamilies("Select * from families where not fadmin and len(rp1_email) < 5 order by fname");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPrinter));
            this.lF = new System.Windows.Forms.ListBox();
            this.radStatementPerCategories = new System.Windows.Forms.RadioButton();
            this.radStatementPerDate = new System.Windows.Forms.RadioButton();
            this.lblStatements = new System.Windows.Forms.Label();
            this.btnPrint = new System.Windows.Forms.Button();
            this.txtTitle = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.pbPrint = new System.Windows.Forms.ProgressBar();
            this.lblProgress = new System.Windows.Forms.Label();
            this.btnLoadFamilesByAccount = new System.Windows.Forms.Button();
            this.btnLoadFamiliesBySurname = new System.Windows.Forms.Button();
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnLoadNoEmails = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lF
            // 
            this.lF.FormattingEnabled = true;
            this.lF.Location = new System.Drawing.Point(12, 129);
            this.lF.Name = "lF";
            this.lF.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lF.Size = new System.Drawing.Size(582, 212);
            this.lF.TabIndex = 0;
            // 
            // radStatementPerCategories
            // 
            this.radStatementPerCategories.AutoSize = true;
            this.radStatementPerCategories.Location = new System.Drawing.Point(309, 100);
            this.radStatementPerCategories.Name = "radStatementPerCategories";
            this.radStatementPerCategories.Size = new System.Drawing.Size(75, 17);
            this.radStatementPerCategories.TabIndex = 68;
            this.radStatementPerCategories.Text = "Categories";
            this.radStatementPerCategories.UseVisualStyleBackColor = true;
            // 
            // radStatementPerDate
            // 
            this.radStatementPerDate.AutoSize = true;
            this.radStatementPerDate.Checked = true;
            this.radStatementPerDate.Location = new System.Drawing.Point(390, 100);
            this.radStatementPerDate.Name = "radStatementPerDate";
            this.radStatementPerDate.Size = new System.Drawing.Size(65, 17);
            this.radStatementPerDate.TabIndex = 66;
            this.radStatementPerDate.TabStop = true;
            this.radStatementPerDate.Text = "Per date";
            this.radStatementPerDate.UseVisualStyleBackColor = true;
            // 
            // lblStatements
            // 
            this.lblStatements.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblStatements.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(208)))), ((int)(((byte)(241)))));
            this.lblStatements.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblStatements.Font = new System.Drawing.Font("Calibri", 14.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatements.Location = new System.Drawing.Point(12, 20);
            this.lblStatements.Name = "lblStatements";
            this.lblStatements.Size = new System.Drawing.Size(582, 27);
            this.lblStatements.TabIndex = 65;
            this.lblStatements.Text = "Monthly Statements";
            this.lblStatements.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(460, 93);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(134, 30);
            this.btnPrint.TabIndex = 69;
            this.btnPrint.Text = "Print Selected Accounts";
            this.toolTip1.SetToolTip(this.btnPrint, "Print to the default printer");
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // txtTitle
            // 
            this.txtTitle.Location = new System.Drawing.Point(95, 65);
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.Size = new System.Drawing.Size(499, 20);
            this.txtTitle.TabIndex = 70;
            this.txtTitle.Text = "txtTitle";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 68);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 13);
            this.label1.TabIndex = 71;
            this.label1.Text = "Statement title:";
            // 
            // pbPrint
            // 
            this.pbPrint.Location = new System.Drawing.Point(13, 373);
            this.pbPrint.Name = "pbPrint";
            this.pbPrint.Size = new System.Drawing.Size(581, 19);
            this.pbPrint.TabIndex = 72;
            // 
            // lblProgress
            // 
            this.lblProgress.Location = new System.Drawing.Point(13, 344);
            this.lblProgress.Name = "lblProgress";
            this.lblProgress.Size = new System.Drawing.Size(485, 20);
            this.lblProgress.TabIndex = 73;
            this.lblProgress.Text = "lblProgress";
            this.lblProgress.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnLoadFamilesByAccount
            // 
            this.btnLoadFamilesByAccount.Location = new System.Drawing.Point(12, 91);
            this.btnLoadFamilesByAccount.Name = "btnLoadFamilesByAccount";
            this.btnLoadFamilesByAccount.Size = new System.Drawing.Size(56, 30);
            this.btnLoadFamilesByAccount.TabIndex = 74;
            this.btnLoadFamilesByAccount.Text = "Account";
            this.toolTip1.SetToolTip(this.btnLoadFamilesByAccount, "Sort according to account number");
            this.btnLoadFamilesByAccount.UseVisualStyleBackColor = true;
            this.btnLoadFamilesByAccount.Click += new System.EventHandler(this.btnLoadFamilesByAccount_Click);
            // 
            // btnLoadFamiliesBySurname
            // 
            this.btnLoadFamiliesBySurname.Location = new System.Drawing.Point(74, 91);
            this.btnLoadFamiliesBySurname.Name = "btnLoadFamiliesBySurname";
            this.btnLoadFamiliesBySurname.Size = new System.Drawing.Size(63, 30);
            this.btnLoadFamiliesBySurname.TabIndex = 75;
            this.btnLoadFamiliesBySurname.Text = "Surname";
            this.toolTip1.SetToolTip(this.btnLoadFamiliesBySurname, "Sort according to Surname");
            this.btnLoadFamiliesBySurname.UseVisualStyleBackColor = true;
            this.btnLoadFamiliesBySurname.Click += new System.EventHandler(this.btnLoadFamiliesBySurname_Click);
            // 
            // txtSearch
            // 
            this.txtSearch.Location = new System.Drawing.Point(241, 97);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(48, 20);
            this.txtSearch.TabIndex = 76;
            this.txtSearch.TextChanged += new System.EventHandler(this.txtSearch_TextChanged);
            // 
            // btnLoadNoEmails
            // 
            this.btnLoadNoEmails.Location = new System.Drawing.Point(143, 91);
            this.btnLoadNoEmails.Name = "btnLoadNoEmails";
            this.btnLoadNoEmails.Size = new System.Drawing.Size(63, 30);
            this.btnLoadNoEmails.TabIndex = 77;
            this.btnLoadNoEmails.Text = "No Emails";
            this.toolTip1.SetToolTip(this.btnLoadNoEmails, "Load all families with no email address");
            this.btnLoadNoEmails.UseVisualStyleBackColor = true;
            this.btnLoadNoEmails.Click += new System.EventHandler(this.btnLoadNoEmails_Click);
            // 
            // frmPrinter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(606, 404);
            this.Controls.Add(this.btnLoadNoEmails);
            this.Controls.Add(this.txtSearch);
            this.Controls.Add(this.btnLoadFamiliesBySurname);
            this.Controls.Add(this.btnLoadFamilesByAccount);
            this.Controls.Add(this.lblProgress);
            this.Controls.Add(this.pbPrint);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtTitle);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.radStatementPerCategories);
            this.Controls.Add(this.radStatementPerDate);
            this.Controls.Add(this.lblStatements);
            this.Controls.Add(this.lF);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmPrinter";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Direct Printing";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmPrinter_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
