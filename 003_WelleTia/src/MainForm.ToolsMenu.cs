/*
 * Menu and button handlers on the main form for one-off data maintenance, a CSV export, tool
 * prompts and birthday SMS sending. Each handler that reads through the shared j_dr reader closes
 * whatever reader was left open first, builds its SQL in the shared MySQL field, runs it with
 * ncSystem.DB.DBView, and writes changes row by row with DBExec, treating a non-empty result as
 * error text. Several handlers open other forms, some modally and some not. The four birthday menu
 * items ask for a start date, derive an end date and call sendBirthdaySMS. That method filters
 * families by birthday, builds a recipient table and hands it to frmNewSMSe.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;
using System.IO;

namespace WelleTia
{
    /// <summary>
    /// Summary description for MainForm.
    /// </summary>
    public partial class MainForm : System.Windows.Forms.Form
    {

        #region send email1
        //**************************** BULK EMAILS - START
        private void listEmailErrorstxtFamiliesToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Each line of the text file is one address to look up, and each is searched
            // separately.
            string[] allEmails = System.IO.File.ReadAllLines(@"c:/galvolio/temp/email errors.txt");
            string emails = "";

            for (int x = 0; x < allEmails.Length; x++)
            {
                // The address is matched as a substring of RP1_Email, with quotes doubled. Only
                // the first returned row is read, so an address shared by several families adds a
                // single ID.
                MySQL = "Select ID from families where RP1_Email like '%" + allEmails[x].Replace("'", "''") + "%'";
                if (j_dr != null) j_dr.Close();
                j_dr = ncSystem.DB.DBView(MySQL);
                // IDs build up with a leading comma, e.g. ",12,40", which the Substring(1) below
                // trims to "12,40" for the IN list.
                if (j_dr.Read()) emails = emails + "," + j_dr["ID"].ToString();
                else MessageBox.Show("cannot find " + allEmails[x]);
            }
            // With no email matched there is no family to list.
            if (emails == "") return;
            emails = emails.Substring(1);
            MySQL = "select * from families where ID in (" + emails + ")";
            Fill_Families(MySQL);

            // The grid is already filled by now; the connection, rights and school-details checks
            // that follow only decide whether the same list is loaded again.
            if (!ncSystem.Gen.CheckForInternetConnection(false))
            {
                MessageBox.Show("No Internet connection. Try again when connection available", "NO INTERNET");
                return;
            }
            if (!ncSystem.Gen.Allowed(secLevel, 2, true)) return;     // 1 = add  2 = edit  4 = delete  7 = All rights

            MySQL = "Select * from SchoolDetails where ID = 1";
            if (j_dr != null) j_dr.Close();
            j_dr = ncSystem.DB.DBView(MySQL);
            // A SchoolDetails row with ID 1 must exist; without it the user is told to add the
            // details and the second fill is skipped.
            if (!j_dr.Read()) MessageBox.Show("No School details record? Update the details first", "Details ERROR");
            else
            {
                MySQL = "select * from families where ID in (" + emails + ")";
                Fill_Families(MySQL);
            }
        }

        /// <summary>
        /// Copies each child's class name and teacher from the Classes row its CID points to into
        /// the child's own Class and Teacher columns.
        /// </summary>
        private void updateChildrenWithCLASSAndTEACHERDataToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            MySQL = "SELECT * from Children INNER JOIN Classes on Children.CID = Classes.ID";
            if (j_dr != null) j_dr.Close();
            j_dr = ncSystem.DB.DBView(MySQL);
            while (j_dr.Read())
            {
                // Columns are read by table-qualified names because both joined tables have an ID
                // column. Values are cut to 20 characters by Left before quotes are doubled.
                MySQL = "Update Children set Class = '" + ncSystem.Gen.Left(j_dr["Classes.CName"].ToString(), 20).Replace("'", "''") + "', Teacher = '" + ncSystem.Gen.Left(j_dr["Classes.Teacher"].ToString(), 20).Replace("'", "''") + "' where ID = " + j_dr["Children.ID"].ToString();
                string jOpps = ncSystem.DB.DBExec(MySQL);
                // A failed update shows its error text and the loop goes on with the next child,
                // so one failure does not stop the run.
                if (jOpps != "") MessageBox.Show(jOpps);
            }
            MessageBox.Show("Finish");
        }

        /// <summary>
        /// Rewrites every child's Gender as exactly "Boy" or "Girl". The stored code is upper-cased
        /// first, so "b", "m" and "boy" all become "Boy".
        /// </summary>
        private void updateChildrenSetMBoyAndFGirlAndBBoyAndGGirlToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MySQL = "SELECT * from Children";
            if (j_dr != null) j_dr.Close();
            j_dr = ncSystem.DB.DBView(MySQL);
            while (j_dr.Read())
            {
                string jOpps;
                string tRep = j_dr["Gender"].ToString().ToUpper();
                // Any gender other than B, M or Boy, including empty, becomes "Girl".
                if (tRep == "B" || tRep == "M" || tRep == "BOY") tRep = "Boy";
                else tRep = "Girl";

                MySQL = "Update Children set Gender = '" + tRep + "' where ID = " + j_dr["ID"].ToString();
                jOpps = ncSystem.DB.DBExec(MySQL);
                if (jOpps != "") MessageBox.Show(jOpps);
            }
            MessageBox.Show("Finish");
        }

        /// <summary>
        /// Strips spaces and regroups the digits as 3-3-rest, e.g. "082 12 34567" becomes
        /// "0821234567" and then "082 123 4567". Input of six or fewer characters after stripping
        /// comes back exactly as given, spaces included, so "12 34" stays "12 34".
        /// </summary>
        private string fixTelNumber(string what)
        {
            string jRes = what;
            what = what.Replace(" ", "");
            if (what.Length > 6) jRes = what.Substring(0, 3) + " " + what.Substring(3, 3) + " " + what.Substring(6);
            return jRes;
        }

        #endregion

        #region import CSV
        private void importEXCELIntoDBToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opened modally, so this handler waits until the import dialog is closed.
            frmImportFromExcel sForm = new frmImportFromExcel();
            sForm.ShowDialog();
        }
        #endregion

        private void testReportToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // The report file comes from jMainDir and the database from jMainDB; the handler
            // returns once the viewer is closed.
            CrystalViewer myForm = new CrystalViewer(jMainDir + "Classes.rpt", "", jMainDB, "Classes", "rTitle", "TEST");
            myForm.ShowDialog();
            return;
        }

        private void updateCategoriesToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        #region import financials
        private void quickFinancialsUploadToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A copied database blocks the upload before any form opens.
            if (copyDB)
            {
                MessageBox.Show("No changes allowed on a copied database", "Not allowed");
                return;
            }

            frmQuickLoad sForm = new frmQuickLoad();
            // Shown modelessly, so the main form stays usable while the loader is open.
            sForm.Show();
            return;
        }

        #endregion

        /// <summary>
        /// Writes one CSV line per non-admin family to HB.csv in tempFolder. Each line holds ten
        /// family fields, then five fields for each of up to three children, 25 columns in all.
        /// </summary>
        private void exportDBToCSVToolStripMenuItem_Click(object sender, EventArgs e)
        {
            #region export1
            // **************************************  EXPORT START
            MySQL = "SELECT count(*) as jcount FROM FAMILIES where not fadmin";
            if (j_dr != null) j_dr.Close();
            j_dr = ncSystem.DB.DBView(MySQL);
            int tRecords;
            if (j_dr.Read()) { tRecords = ncSystem.Gen.StrInt(j_dr["jcount"].ToString()); }
            else { MessageBox.Show("Empty DB?", "ERROR"); return; }
            // The array is sized from the count query, and the next query fills it in read order,
            // one slot per family.
            string[] xData = new string[tRecords];

            int famID;

            #region add family
            int tCount = -1;
            MySQL = "SELECT * FROM FAMILIES where not fadmin";
            if (j_dr != null) j_dr.Close();
            j_dr = ncSystem.DB.DBView(MySQL);
            while (j_dr.Read())
            {
                tCount++;
                famID = ncSystem.Gen.StrInt(j_dr["ID"].ToString());
                // Zero-padded to five digits, e.g. 42 becomes "00042", so the ID sits at
                // characters 3-7 after "HB," and the children pass can cut it back out with
                // Substring(3, 5).
                string tRep = famID.ToString("00000");
                // Commas are replaced with dots so each value stays in a single CSV column.
                string jRes = "HB," + tRep + "," + j_dr["FName"].ToString().Replace(",", ".") + "," + j_dr["RP1"].ToString().Replace(",", ".") + "," + j_dr["RP1_Cell"].ToString().Replace(",", ".") + "," + j_dr["RP2"].ToString().Replace(",", ".") + "," + j_dr["RP2_Cell"].ToString().Replace(",", ".") + "," + j_dr["MedAidScheme"].ToString().Replace(",", ".") + "," + j_dr["MedAidNo"].ToString().Replace(",", ".") + "," + j_dr["fNote"].ToString().Replace(",", ".") + ",";
                xData[tCount] = jRes;
            }
            #endregion add family

            #region add children
            // Second pass: each family line gets its children appended, looked up by the ID held
            // in the line itself.
            for (int i = 0; i < tRecords; i++)
            {
                string jRes = xData[i];

                string tRep = jRes.Substring(3, 5);
                MySQL = "Select * from children where FID = " + tRep;
                if (j_dr != null) j_dr.Close();
                j_dr = ncSystem.DB.DBView(MySQL);
                int cCount = 0;
                while (j_dr.Read())
                {
                    // Only the first three children are written; any further rows are read and
                    // ignored.
                    if (cCount < 3)
                    {
                        cCount++;
                        // Dates are parsed with sDateFormat and written as "dd MMM yyyy", e.g. "05
                        // Mar 2015". Class is written as stored, without the comma replacement the
                        // other fields get.
                        DateTime Bday = ncSystem.Gen.GetDateDT(j_dr["Birthday"].ToString(), sDateFormat);
                        DateTime EDate = ncSystem.Gen.GetDateDT(j_dr["EDate"].ToString(), sDateFormat);
                        jRes = jRes + j_dr["CSName"].ToString().Replace(",", ".") + "," + j_dr["CName"].ToString().Replace(",", ".") + "," + Bday.ToString("dd MMM yyyy") + "," + EDate.ToString("dd MMM yyyy") + "," + j_dr["Class"].ToString() + ",";
                    }
                }
                if (cCount < 3)
                {
                    // Each missing child adds a block of five blank fields, so every line has the
                    // same column count. For example, one child makes xx run 2 and 3, adding two
                    // blocks.
                    for (int xx = cCount + 1; xx <= 3; xx++)
                    {
                        jRes = jRes + " , , , , ,";
                    }
                }
                // Drops the trailing comma that the last field or padding block leaves.
                jRes = jRes.Substring(0, jRes.Length - 1);
                xData[i] = jRes;
            }
            #endregion add children

            #region save file
            string fFileName = tempFolder + "HB.csv";
            // WriteAllLines replaces any HB.csv already in the folder.
            File.WriteAllLines(fFileName, xData);
            MessageBox.Show("Saved Families to CSV file in " + tempFolder, "Finish");
            #endregion save file

            // **************************************  EXPORT END
            return;
            #endregion export1
        }

        #region allfamilies  pass = accNum
        /// <summary>
        /// Writes each family's own ID into its fNote column for every family, admin ones included.
        /// The run stops at the first failed update and reports how many succeeded before it.
        /// </summary>
        private void setPasswordsToAccNumberToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int jCount = 0;
            MySQL = "Select * from families";
            if (j_dr != null) j_dr.Close();
            j_dr = ncSystem.DB.DBView(MySQL);
            while (j_dr.Read())
            {
                MySQL = "Update Families set fNote = '" + j_dr["ID"].ToString() + "' where ID = " + j_dr["ID"].ToString();           // default
                // MySQL is reused to hold the result text, where "" means the update succeeded.
                MySQL = ncSystem.DB.DBExec(MySQL);
                if (MySQL != "")
                {
                    MessageBox.Show(MySQL, "Error after " + jCount.ToString() + " updates");
                    return;
                }
                jCount++;
            }
            MessageBox.Show("Finish");
        }
        #endregion

        #region printing statements
        private void printStatementsToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            frmPrinter pForm = new frmPrinter();                 // family printing of statements
            pForm.ShowDialog();
        }

        private void printStatementsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmPrinter pForm = new frmPrinter();                 // family printing of statements
            pForm.ShowDialog();
        }
        #endregion

        /// <summary>
        /// Relinks SMS and email log rows to family IDs by matching each row's recipient against
        /// family contact details held in memory. Any row left without a successful update is
        /// deleted, and each pass ends with its own count box.
        /// </summary>
        private void updateSMSEMAILLOGSToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string jItem;
            // The ListBox is never shown; it serves only as a list of itemData entries, which the
            // loops below cast back.
            ListBox pList = new ListBox();

            MySQL = "Select ID, RP1_Cell, RP2_Cell, RP1_Email from Families";
            if (j_dr != null) j_dr.Close();
            j_dr = ncSystem.DB.DBView(MySQL);
            while (j_dr.Read())
            {
                // Spaces are removed here and from the log's cell below, so "082 123 4567" and
                // "0821234567" compare equal.
                pList.Items.Add(new ncSystem.itemData(j_dr["ID"].ToString(), 0, j_dr["RP1_Cell"].ToString().Replace(" ", ""), j_dr["RP2_Cell"].ToString().Replace(" ", ""), 0, j_dr["RP1_Email"].ToString()));
            }
            string xOriginalRow;
            string xRecipient;
            int xOK = 0;
            int xDiff = 0;
            int xDel = 0;

            #region sms
            MySQL = "Select ID, LID, Cell from SMS_Logs";
            if (j_dr != null) j_dr.Close();
            j_dr = ncSystem.DB.DBView(MySQL);
            while (j_dr.Read())
            {
                xOriginalRow = j_dr["ID"].ToString();
                xRecipient = j_dr["Cell"].ToString().Replace(" ", "");
                bool xKey = false;
                // An SMS row needs an exact match with an entry's _itemString or _itemString2. The
                // first matching family wins because of the break, and its _item is written as
                // LID.
                for (int ix = 0; ix < pList.Items.Count; ix++)
                {
                    if (xRecipient == ((ncSystem.itemData)pList.Items[ix])._itemString ||           // cell 1
                        xRecipient == ((ncSystem.itemData)pList.Items[ix])._itemString2)
                    {
                        MySQL = "Update sms_logs set LID = " + ((ncSystem.itemData)pList.Items[ix])._item + " where ID = " + xOriginalRow;
                        MySQL = ncSystem.DB.DBExec(MySQL);
                        if (MySQL == "") { xOK++; xKey = true; }
                        else xDiff++;
                        break;
                    }
                }
                // A row with no match, or whose update failed, still has xKey false, so it is
                // deleted and counted in xDel.
                if (!xKey)
                {
                    MySQL = "Delete * from sms_logs where ID = " + xOriginalRow;
                    MySQL = ncSystem.DB.DBExec(MySQL);
                    xDel++;
                }
            }
            MessageBox.Show(xOK.ToString() + " fixed and " + xDiff.ToString() + " errors " + xDel.ToString() + " deleted no match", "FINISH WITH SMS");
            #endregion sms

            #region email
            // Counters are reset so the second box reports the email pass on its own.
            xOK = 0;
            xDiff = 0;
            xDel = 0;

            MySQL = "Select ID, LID, eRecipients from EMAIL_Logs";
            if (j_dr != null) j_dr.Close();
            j_dr = ncSystem.DB.DBView(MySQL);
            while (j_dr.Read())
            {
                xOriginalRow = j_dr["ID"].ToString();
                xRecipient = j_dr["eRecipients"].ToString().Replace(" ", "");
                bool xKey = false;
                for (int ix = 0; ix < pList.Items.Count; ix++)
                {
                    jItem = ((ncSystem.itemData)pList.Items[ix])._itemString3;
                    // Email matching is by containment: the log's space-stripped recipient text
                    // must appear somewhere inside the family's stored email text.
                    if (jItem.Contains(xRecipient))
                    {
                        MySQL = "Update email_logs set LID = " + ((ncSystem.itemData)pList.Items[ix])._item + " where ID = " + xOriginalRow;
                        MySQL = ncSystem.DB.DBExec(MySQL);
                        if (MySQL == "") { xOK++; xKey = true; }
                        else xDiff++;
                    }
                }
                if (!xKey)
                {
                    MySQL = "Delete * from email_logs where ID = " + xOriginalRow;
                    MySQL = ncSystem.DB.DBExec(MySQL);
                    xDel++;
                }
            }
            MessageBox.Show(xOK.ToString() + " fixed and " + xDiff.ToString() + " errors " + xDel.ToString() + " deleted no match", "FINISH WITH EMAILS");
            #endregion email
        }

        /// <summary>
        /// Runs on every activation of the form; with a security level of 0, or before loading has
        /// finished, the application exits.
        /// </summary>
        private void MainForm_Activated(object sender, EventArgs e)
        {
            if (secLevel == 0 || !formLoaded) Application.Exit();
        }

        private void sendEmailToolStripMenuItem_Click(object sender, EventArgs e)
        {
            #region sendemail
            SendEmailToFamily();
            #endregion sendemail
            return;
        }

        private void viewEmailLogsToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            // Uses the row of the first selected cell, whose column 0 holds the account number;
            // any value below 1 is refused.
            int i = gFamilies.SelectedCells[0].RowIndex;
            int Accno = ncSystem.Gen.StrInt(gFamilies[0, i].Value.ToString());
            if (Accno < 1)
            {
                MessageBox.Show("Invalid family. Acc number to be > 0", "Invalid Acc ID");
                return;
            }

            frmEmailLOGS emailWindow = new frmEmailLOGS(Accno.ToString());
            emailWindow.ShowDialog();
        }

        private void sendSMSToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SMS_Send_One();
        }

        private void demandLetterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int i = gFamilies.SelectedCells[0].RowIndex;
            // Stops when the selected cell has no row index.
            if (i == -1) return;
            string sFID = gFamilies[0, i].Value.ToString();
            frmDemandLetter myForm = new frmDemandLetter(sFID);
            myForm.ShowDialog();
        }
        #region //remove from kp other field
        /// <summary>
        /// Removes one leading semicolon from each family's RP1_Other and trims again, e.g. ";
        /// note" becomes "note". Only one is removed, so ";;x" becomes ";x". Values that do not
        /// start with ";" are not written back.
        /// </summary>
        private void removeFromKPSOTHERFieldToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string jOther, jOpps, tRepl;
            int jYes = 0;
            int jNo = 0;
            MySQL = "Select ID, RP1_Other from Families";
            if (j_dr != null) j_dr.Close();
            j_dr = ncSystem.DB.DBView(MySQL);
            while (j_dr.Read())
            {
                jOther = j_dr["RP1_Other"].ToString();
                jOther = jOther.Trim();
                // An empty value becomes a single space so Substring(0, 1) has a character to
                // read; a space is not ";", so nothing is updated.
                if (jOther.Length < 1) jOther = " ";
                tRepl = jOther.Substring(0, 1);
                if (tRepl == ";")
                {
                    jOther = jOther.Substring(1).Trim();

                    MySQL = "Update Families set RP1_Other = '" + jOther.Replace("'", "''") + "' where ID = " + j_dr["ID"].ToString();
                    MySQL = ncSystem.DB.DBExec(MySQL);
                    if (MySQL == "") jYes++;
                    else { MessageBox.Show(MySQL, "Other = " + jOther); jNo++; }
                }
            }
            MessageBox.Show("OK = " + jYes.ToString() + " ERROR = " + jNo.ToString(), "FINISH");
        }

        private void btnOpenClassisInExcel_Click(object sender, EventArgs e)
        {
            // Exports the classes grid through ncSystem.Gen.OpenInExcel, with the same arguments
            // as the class-children button below.
            ncSystem.Gen.OpenInExcel(gClasses, true, "");
        }

        private void btnOpenClassChildrenInExcel_Click(object sender, EventArgs e)
        {
            ncSystem.Gen.OpenInExcel(gClassChildren, true, "");
        }

        #endregion

        private void importFromOldDBToolStripMenuItem_Click(object sender, EventArgs e)
        {
            #region import gyminder
            frmImportFromExcel sForm = new frmImportFromExcel();
            sForm.ShowDialog();
            return;
            #endregion import gyminder
        }

        #region special reports
        private void specialFinancialReportsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmSpecialReports myForm = new frmSpecialReports();
            // Shown modelessly, like the quick financials loader.
            myForm.Show();
            return;
        }
        #endregion

        /// <summary>
        /// Encrypts the prompted text with Text2Encrypt and shows the result as the third argument
        /// of a second prompt, the same slot the date prompts use for their starting text. The
        /// return value of that second prompt is ignored, and empty input stops the handler.
        /// </summary>
        private void text2EncryptToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string jReply;
            string xInput = jInput("Text to encrypt?", "T2E", "");
            if (xInput == "") return;
            jReply = ncSystem.Gen.Text2Encrypt(xInput);
            jInput(xInput, "T2E", jReply);
        }

        /// <summary>
        /// Reverse of the handler above, using Encrypt2Text on the pasted text.
        /// </summary>
        private void encryptToTextToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string jReply;
            string xInput = jInput("Encrypted text?", "E2T", "");
            if (xInput == "") return;
            jReply = ncSystem.Gen.Encrypt2Text(xInput);
            jInput(xInput, "E2T", jReply);
        }

        #region SMSe Birthdays
        /// <summary>
        /// Selects families with a parent whose ID-number birthday falls between lDT1 and lDT2
        /// inclusive, keeps only those parents, and passes up to three recipients per family to
        /// frmNewSMSe.
        /// </summary>
        private void sendBirthdaySMS(DateTime lDT1, DateTime lDT2)
        {
            #region variables
            // The start date's year is the year each birthday is rebuilt in before comparing.
            int xYear = lDT1.Year;
            #endregion variables

            #region code
            if (!ncSystem.Gen.CheckForInternetConnection(false))
            {
                MessageBox.Show("No Internet connection. Try again when connection available", "NO INTERNET");
                return;
            }

            // Both bounds are compared as MMdd text against characters 3-6 of each ID number. A
            // range that wraps past 31 December, such as 1228 to 0103, has SD greater than ED, so
            // it takes the days on both sides of the new year: MMdd >= SD or MMdd <= ED.
            string SD = lDT1.ToString("MMdd");
            string ED = lDT2.ToString("MMdd");
            // Within one year the ordinal compare gives "and", e.g. 0310 to 0317 selects text from
            // 0310 through 0317.
            string AO = string.CompareOrdinal(SD, ED) > 0 ? "or" : "and";

            // ************************* GET DATA
            MySQL = "select ID, RP1, RP1_ID, RP1_Cell, RP2, RP2_ID, RP2_Cell, RP3, RP3_ID, RP3_Cell, FName, RP1_Email from families where " +
                    "(((mid(rp1_id, 3, 4) >= '" + SD + "') " + AO + " (mid(rp1_id, 3, 4) <= '" + ED + "')) " +
                    "or ((mid(rp2_id, 3, 4) >= '" + SD + "') " + AO + " (mid(rp2_id, 3, 4) <= '" + ED + "')) " +
                    "or ((mid(rp3_id, 3, 4) >= '" + SD + "') " + AO + " (mid(rp3_id, 3, 4) <= '" + ED + "')))";
            // The SQL mid() is 1-based, so mid(x, 3, 4) reads the same four characters that
            // Substring(2, 4) reads below.
            if (j_dr != null) j_dr.Close();
            j_dr = ncSystem.DB.DBView(MySQL);

            #region build *****
            // One column per family, up to 200. Rows: 0 ID; 1-3 RP1 name, MMdd birthday, cell; 4-6
            // the same for RP2; 7-9 for RP3; 10 FName with birthdays; 11 RP1_Email.
            string[,] xFamily = new string[12, 200];
            string xBirthdays;
            DateTime xx;
            int TCount = 0;
            while (j_dr.Read())
            {
                try
                {
                    TCount++;
                    xBirthdays = "";
                    // A 201st row aborts the whole run before anything is sent, rather than
                    // cutting the list.
                    if (TCount > 200)
                    {
                        MessageBox.Show("Too many SMS messages. Max 200", "Contact your administrator");
                        return;
                    }
                    xFamily[0, TCount - 1] = j_dr["ID"].ToString();

                    xFamily[1, TCount - 1] = j_dr["RP1"].ToString();
                    xFamily[2, TCount - 1] = j_dr["RP1_ID"].ToString();
                    // An ID shorter than six characters gives no birthday, and the blank keeps
                    // that parent out of the bulk list.
                    if (xFamily[2, TCount - 1].Length < 6) xFamily[2, TCount - 1] = "";
                    else
                    {
                        xFamily[2, TCount - 1] = xFamily[2, TCount - 1].Substring(2, 4);
                        // The birthday is rebuilt in the start date's year (by way of the leap
                        // year 2000, so 29 February is 28 February in other years), or in the next
                        // year when it falls before the start, and checked again against the full
                        // DateTime range. An invalid month or day, such as "1399", throws here, and
                        // the catch below blanks the whole family.
                        xx = new DateTime(2000, ncSystem.Gen.StrInt(xFamily[2, TCount - 1].Substring(0, 2)), ncSystem.Gen.StrInt(xFamily[2, TCount - 1].Substring(2, 2))).AddYears(xYear - 2000);
                        // For a range of 28 Dec 2023 to 3 Jan 2024 and an ID "xx0102yy", the
                        // birthday is rebuilt as 2 Jan 2023. That is before the start, so it moves
                        // to 2 Jan 2024, which is within range and kept.
                        if (xx < lDT1) xx = xx.AddYears(1);
                        // The SQL filter can return a family for any one parent, so this
                        // per-parent check blanks the parents whose birthday is outside the range.
                        if (xx < lDT1 || xx > lDT2) xFamily[2, TCount - 1] = "";
                        else xBirthdays = xFamily[2, TCount - 1];
                    }
                    xFamily[3, TCount - 1] = j_dr["RP1_Cell"].ToString();

                    // An invalid RP1 cell is blanked. RP2 and RP3 fall back to this value below,
                    // so all three may share one number, or all be blank.
                    if (!ncSystem.Gen.CheckCellNumber(xFamily[3, TCount - 1])) xFamily[3, TCount - 1] = "";

                    xFamily[4, TCount - 1] = j_dr["RP2"].ToString();
                    xFamily[5, TCount - 1] = j_dr["RP2_ID"].ToString();
                    if (xFamily[5, TCount - 1].Length < 6) xFamily[5, TCount - 1] = "";
                    else
                    {
                        xFamily[5, TCount - 1] = xFamily[5, TCount - 1].Substring(2, 4);
                        xx = new DateTime(2000, ncSystem.Gen.StrInt(xFamily[5, TCount - 1].Substring(0, 2)), ncSystem.Gen.StrInt(xFamily[5, TCount - 1].Substring(2, 2))).AddYears(xYear - 2000);
                        if (xx < lDT1) xx = xx.AddYears(1);
                        if (xx < lDT1 || xx > lDT2) xFamily[5, TCount - 1] = "";
                        else xBirthdays = xBirthdays + " + " + xFamily[5, TCount - 1];
                    }
                    xFamily[6, TCount - 1] = j_dr["RP2_Cell"].ToString();
                    // If RP1's cell was also invalid, the fallback is "" and this parent is
                    // dropped from the bulk list.
                    if (!ncSystem.Gen.CheckCellNumber(xFamily[6, TCount - 1])) xFamily[6, TCount - 1] = xFamily[3, TCount - 1];

                    xFamily[7, TCount - 1] = j_dr["RP3"].ToString();
                    xFamily[8, TCount - 1] = j_dr["RP3_ID"].ToString();
                    if (xFamily[8, TCount - 1].Length < 6) xFamily[8, TCount - 1] = "";
                    else
                    {
                        xFamily[8, TCount - 1] = xFamily[8, TCount - 1].Substring(2, 4);
                        xx = new DateTime(2000, ncSystem.Gen.StrInt(xFamily[8, TCount - 1].Substring(0, 2)), ncSystem.Gen.StrInt(xFamily[8, TCount - 1].Substring(2, 2))).AddYears(xYear - 2000);
                        if (xx < lDT1) xx = xx.AddYears(1);
                        if (xx < lDT1 || xx > lDT2) xFamily[8, TCount - 1] = "";
                        else xBirthdays = xBirthdays + " + " + xFamily[8, TCount - 1];
                    }
                    xFamily[9, TCount - 1] = j_dr["RP3_Cell"].ToString();
                    if (!ncSystem.Gen.CheckCellNumber(xFamily[9, TCount - 1])) xFamily[9, TCount - 1] = xFamily[3, TCount - 1];

                    // For example, RP1 at 0315 and RP3 at 0317 give "FName [0315 + 0317]". If only
                    // RP2 matches, the text starts with the separator: "[ + 0317]".
                    xFamily[10, TCount - 1] = j_dr["FName"].ToString() + " [" + xBirthdays + "]";
                    xFamily[11, TCount - 1] = j_dr["RP1_Email"].ToString();
                }
                catch (Exception ee)
                {
                    MessageBox.Show("Data error on Familie acc: " + j_dr["RP2_Cell"].ToString() + Environment.NewLine + "Check if their ID is correct?" + Environment.NewLine + ee.Message, "Data Error");
                    // Blanking the column, ID included, keeps the family out of every bulk entry;
                    // TCount has already counted it, so the slot stays used.
                    for (int i = 0; i <= 11; i++) xFamily[i, TCount - 1] = "";
                }
            }
            #endregion build *****

            #region bulk send SMS
            // Each family gives at most three recipients, hence TCount * 3 columns. BCount counts
            // the filled ones and is passed on so the form reads only those.
            string[,] xBulk = new string[9, TCount * 3];
            int BCount = 0;
            for (int i = 0; i < TCount; i++)
            {
                // An RP1 entry needs the ID, name and birthday; the RP2 and RP3 entries also need
                // a non-blank cell.
                if (xFamily[0, i] != "" && xFamily[1, i] != "" && xFamily[2, i] != "")
                {
                    BCount++;
                    xBulk[0, BCount - 1] = xFamily[0, i];           // accnum
                    xBulk[1, BCount - 1] = xFamily[10, i];          // fname
                    xBulk[2, BCount - 1] = xFamily[1, i];           // RP1
                    xBulk[3, BCount - 1] = xFamily[3, i];           // RP1_cell
                    xBulk[4, BCount - 1] = "";                      // email
                    xBulk[5, BCount - 1] = "";                      // restricted emails
                    xBulk[6, BCount - 1] = xFamily[11, i];          // restrictedSMSprovinces
                    xBulk[7, BCount - 1] = "";                      // restrictedEmailprovinces  (SENDING ONLY SMSe ATM)
                    xBulk[8, BCount - 1] = "";                      // AGE
                }
                if (xFamily[4, i] != "" && xFamily[5, i] != "" && xFamily[6, i] != "")
                {
                    BCount++;
                    xBulk[0, BCount - 1] = xFamily[0, i];           // accnum
                    xBulk[1, BCount - 1] = xFamily[10, i];          // fname
                    xBulk[2, BCount - 1] = xFamily[4, i];           // RP2
                    xBulk[3, BCount - 1] = xFamily[6, i];           // RP2_cell
                    xBulk[4, BCount - 1] = "";                      // email
                    xBulk[5, BCount - 1] = "";                      // restricted emails
                    xBulk[6, BCount - 1] = xFamily[11, i];          // restrictedSMSprovinces
                    xBulk[7, BCount - 1] = "";                      // restrictedEmailprovinces  (SENDING ONLY SMSe ATM)
                    xBulk[8, BCount - 1] = "";                      // AGE
                }
                if (xFamily[7, i] != "" && xFamily[8, i] != "" && xFamily[9, i] != "")
                {
                    BCount++;
                    xBulk[0, BCount - 1] = xFamily[0, i];           // accnum
                    xBulk[1, BCount - 1] = xFamily[10, i];          // fname
                    xBulk[2, BCount - 1] = xFamily[7, i];           // RP3
                    xBulk[3, BCount - 1] = xFamily[9, i];           // RP3_cell
                    xBulk[4, BCount - 1] = "";                      // email
                    xBulk[5, BCount - 1] = "";                      // restricted emails
                    xBulk[6, BCount - 1] = xFamily[11, i];          // restrictedSMSprovinces
                    xBulk[7, BCount - 1] = "";                      // restrictedEmailprovinces  (SENDING ONLY SMSe ATM)
                    xBulk[8, BCount - 1] = "";                      // AGE
                }
            }
            // The send form is modal and receives the school name, the recipient table and its
            // filled count.
            frmNewSMSe f = new frmNewSMSe(xSchoolName, xBulk, BCount);
            f.ShowDialog();
            #endregion bulk send SMS
            #endregion code
        }

        private void todayToolStripMenuItem_Click(object sender, EventArgs e)
        {
            #region today
            DateTime xDT1 = DateTime.Today;
            string xInput = jInput("Start date: ", "BIRTHDAY SMSe", xDT1.ToString("dd MMM yyyy"));
            // The user may edit the date. TryParse uses the current culture, and a date that does
            // not parse stops the handler.
            if (!DateTime.TryParse(xInput, out xDT1))
            {
                MessageBox.Show("Invalid date", "dd MMM yyy");
                return;
            }
            // Both bounds are inclusive, so "today" covers the start day and the day after it.
            DateTime xDT2 = xDT1.AddDays(1);
            sendBirthdaySMS(xDT1, xDT2);

            #endregion today
            return;
        }

        private void todayAndNext2DaysToolStripMenuItem_Click(object sender, EventArgs e)
        {
            #region today
            DateTime xDT1 = DateTime.Today;
            string xInput = jInput("Start date: ", "BIRTHDAY SMSe", xDT1.ToString("dd MMM yyyy"));
            if (!DateTime.TryParse(xInput, out xDT1))
            {
                MessageBox.Show("Invalid date", "dd MMM yyy");
                return;
            }
            // AddDays(3) with inclusive bounds spans four days, e.g. 10 Mar through 13 Mar.
            DateTime xDT2 = xDT1.AddDays(3);
            sendBirthdaySMS(xDT1, xDT2);

            #endregion today
            return;
        }

        private void next7DaysToolStripMenuItem_Click(object sender, EventArgs e)
        {
            #region today
            DateTime xDT1 = DateTime.Today;
            string xInput = jInput("Start date: ", "BIRTHDAY SMSe", xDT1.ToString("dd MMM yyyy"));
            if (!DateTime.TryParse(xInput, out xDT1))
            {
                MessageBox.Show("Invalid date", "dd MMM yyy");
                return;
            }
            // AddDays(7) with inclusive bounds spans eight days.
            DateTime xDT2 = xDT1.AddDays(7);
            sendBirthdaySMS(xDT1, xDT2);

            #endregion today
            return;
        }

        private void allInThisMonthToolStripMenuItem_Click(object sender, EventArgs e)
        {
            #region today
            DateTime xDT1 = DateTime.Today;
            // The prompt defaults to the first day of the current month, but any start date typed
            // in is used.
            xDT1 = ncSystem.Gen.getfirstDay(xDT1);
            string xInput = jInput("Start date: ", "BIRTHDAY SMSe", xDT1.ToString("dd MMM yyyy"));
            if (!DateTime.TryParse(xInput, out xDT1))
            {
                MessageBox.Show("Invalid date", "dd MMM yyy");
                return;
            }
            // The range ends on the month's last day (the checks are inclusive), so December does
            // not wrap past 31 December.
            DateTime xDT2 = ncSystem.Gen.getlastDay(xDT1);
            sendBirthdaySMS(xDT1, xDT2);
            #endregion today
            return;
        }
        #endregion

        private void getFieldSizeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            #region get len
            // Both prompts are shown before either answer is checked; the defaults are "cname" and
            // "children".
            string xField = jInput("Field name", "FIELD", "cname");
            string xTable = jInput("Table name", "TABLE", "children");
            if (xField == "") return;
            if (xTable == "") return;

            int len = ncSystem.DB.DBFieldLength(xField, xTable);
            MessageBox.Show(xTable + "." + xField + ".Length = " + len.ToString());
            #endregion get len
        }

        private void btnSearchMultipleAccounts_Click(object sender, EventArgs e)
        {
            #region MultipleAccounts
            // The list is parsed leniently: "12, abc, 40" becomes "12,40", so only integers reach
            // the SQL. Admin families are excluded from the result.
            string jNos = jInput("Type in multiple accounts seperated by comma", "Multiple Accounts", "");
            if (jNos == "") return;
            string jIDs = "";
            foreach (string jPart in jNos.Split(','))
            {
                int jID;
                if (int.TryParse(jPart.Trim(), out jID)) jIDs = jIDs + "," + jID.ToString();
            }
            if (jIDs == "") return;
            jNos = jIDs.Substring(1);
            MySQL = "Select * from Families where (not fAdmin) and (ID in (" + jNos + "))";
            Fill_Families(MySQL);
            #endregion MultipleAccounts
        }

        private void mnuDB_CleanUp_Click(object sender, EventArgs e)
        {
            if (copyDB)
            {
                MessageBox.Show("No changes allowed on a copied database", "Not allowed");
                return;
            }
        }

        #region texteing and autocomplete

        private void checkForUpdateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int rBuild;
            string jVersion = Application.ProductVersion;       //1.0.0.0  (c-sharp)
            jVersion = jVersion.Replace(".", "");
            rBuild = ncSystem.Gen.StrInt(jVersion);
            string xDayOfWeek = DateTime.Today.DayOfWeek.ToString();
            if (ncSystem.Gen.checkifupdateable(Application.ProductName, rBuild, xDayOfWeek.ToString()))
            {
                // The label stays visible after the message box is closed.
                lblUpdate.Text = "New Version Available [USE ncUPDATE to download]";
                lblUpdate.Visible = true;
                MessageBox.Show("New update available. Use ncUPDATE to update - but make DB backup first", "UPDATE AVAILABLE");
            }
            else MessageBox.Show("No new update available.", "NOTHING TO DO");
        }
        #endregion
    }
}
