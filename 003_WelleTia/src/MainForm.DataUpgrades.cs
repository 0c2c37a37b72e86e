/*
 * Upgrades data in place: two menu handlers rewrite rows of the families table, and a startup
 * check adjusts the form to match which tables and fields the database has. Both handlers use the
 * shared static reader j_dr, closing any open one before starting a new query. Each row read then
 * drives one update through DBExec. A non-empty result from DBExec is shown in a message box and
 * does not stop the loop. checknewTables returns an empty string when nothing needs reporting;
 * otherwise the string carries a message for the caller.
 */
namespace WelleTia
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public partial class MainForm : Form
    {

        private void moveTelhTelWRP1OtherToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only rows where either phone field holds more than one character are selected, so
            // single-character values are left alone.
            this.MySQL = "Select * from families where (len(telh) > 1) or (len(telw) > 1)";
            if (WelleTia.MainForm.j_dr != null)
            {
                WelleTia.MainForm.j_dr.Close();
            }

            WelleTia.MainForm.j_dr = ncSystem.DB.DBView(this.MySQL);
            while (WelleTia.MainForm.j_dr.Read())
            {
                string str = WelleTia.MainForm.j_dr["telh"].ToString();
                string str2 = WelleTia.MainForm.j_dr["telw"].ToString();
                // Example: telh "555" and telw "777" give "555, 777"; telh "x" and telw "777" give
                // just "777", because one-character values are skipped.
                string str3 = "";
                if (str.Length > 1)
                {
                    str3 = str;
                }

                if (str2.Length > 1)
                {
                    if (str3 == "")
                    {
                        str3 = str2;
                    }
                    else
                    {
                        str3 = str3 + ", " + str2;
                    }
                }

                // Single quotes are doubled so the combined text stays inside the SQL string
                // literal; the ID is inserted unquoted.
                this.MySQL = string.Concat(new string[] { "Update Families set RP1_Other = '", str3.Replace("'", "''"), "' where ID = ", WelleTia.MainForm.j_dr["ID"].ToString() });
                // MySQL now holds DBExec's result instead of the statement, which is why it is
                // tested for empty right after.
                this.MySQL = ncSystem.DB.DBExec(this.MySQL);
                if (this.MySQL != "")
                {
                    MessageBox.Show(this.MySQL);
                }
            }

            MessageBox.Show("finish");
        }

        private void initAllNewFieldsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The wait cursor stays on for the whole loop, including while any row message box is
            // open, and is restored only after the last row.
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            this.MySQL = "Select * from families";
            if (WelleTia.MainForm.j_dr != null)
            {
                WelleTia.MainForm.j_dr.Close();
            }

            WelleTia.MainForm.j_dr = ncSystem.DB.DBView(this.MySQL);
            while (WelleTia.MainForm.j_dr.Read())
            {
                // Every row gets the same fixed values, overwriting whatever these fields held
                // before, so a second run gives the same result as the first.
                this.MySQL = "Update Families set fPDF = '', fPWD = '12345', RP1_ID = '', RP1_Occupation = '', RP2_Other = '', RP2_ID = '', RP2_Relation = 'Father', RP2_Occupation = '', RP3 = '', RP3_Cell = '', RP3_Relation = '', RP3_ID = '', RP3_Occupation = '', RP3_Other = '' where ID = " + WelleTia.MainForm.j_dr["ID"].ToString();
                this.MySQL = ncSystem.DB.DBExec(this.MySQL);
                if (this.MySQL != "")
                {
                    MessageBox.Show(this.MySQL);
                }
            }

            this.Cursor = System.Windows.Forms.Cursors.Default;
            MessageBox.Show("Finish");
        }

        private string checknewTables()
        {
            string msg = "";   // value returned; error if non-zero length.
            // launch user selection when no users present
            // set boolean if Stock tables are implemented

            string usertable = "appusers";
            // If appusers exists the flow takes "login" and skips user creation; otherwise "first"
            // opens the user screen.
            usertable = ncSystem.DB.DBTableOK(usertable) ? "login" : "first";
            if (usertable == "first")
            {
                jPWD = new string[5];
                if (jPWD[3] == null)
                {
                    jPWD[1] = "12345";
                    jPWD[2] = "23456";
                    jPWD[3] = "34567";
                    jPWD[4] = nPassword;
                }

                // ShowDialog blocks until the user screen closes. After that, msg becomes
                // non-empty so the caller receives the restart message.
                WelleTia.frmUsers frmu = new WelleTia.frmUsers(usertable, jPWD[3]);  // launch user screen
                frmu.ShowDialog();
                msg = "First users created. Restarting now";
                exitMsgBoxTitle = "Audit Function Installed";
            }

            // For stock and subjects, an existing table hides its create button and sets its flag;
            // a missing table hides the button that opens it instead.
            usertable = "stock";
            if (ncSystem.DB.DBTableOK(usertable))
            {
                btnCreateStockSystem.Visible = false;
                StockPRO = true;
            }
            else
            {
                btnStockSystem.Visible = false;
            }

            usertable = "subjects";
            if (ncSystem.DB.DBTableOK(usertable))
            {
                btnCreateSubjects.Visible = false;
                subjectsexist = true;
            }
            else
            {
                btnSubjects.Visible = false;
            }

            // end check db tables
            usertable = "ProfilesLink";  // Create field dStart in table ProfilesLink (if it does not already exist)
            string userfield = "dStart";
            if (!ncSystem.DB.DBFieldOK(userfield, usertable))
            {
                // The new column is filled with 1 January of the current year, so any day in year
                // Y yields 1 January Y.
                DateTime myd = System.DateTime.Today;
                myd = new System.DateTime(myd.Year, 1, 1);
                MySQL = "alter table " + usertable + " add column " + userfield + " DATETIME";
                MySQL = ncSystem.DB.DBExec(MySQL);
                if (MySQL != "")
                {
                    msg = "New profile date error - Cannot add new field (" + userfield + ") in " + usertable + " table?";
                }
                else
                {
                    // The # delimiters mark a date literal for the database. "MMM" takes its month
                    // name from the invariant culture.
                    MySQL = "Update profileslink set dstart = #" + myd.ToString("dd MMM yyyy", System.Globalization.CultureInfo.InvariantCulture) + "#";
                    MySQL = ncSystem.DB.DBExec(MySQL);
                    if (MySQL != "")
                    {
                        msg = "Cannot init new field (" + userfield + ") in " + usertable + " table?";
                    }
                    // This success box appears even when the update just failed and msg was set
                    // above.
                    MessageBox.Show(userfield + " created successfully" + System.Environment.NewLine + "You may set date when profile is active", "SUCCESS");
                }
            }

            return msg;
        }

        /// <summary>
        /// The designer's components container is released before base disposal, and only when
        /// disposing is true.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
