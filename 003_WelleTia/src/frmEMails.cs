/*
 * Lists family accounts in the grid gS, attaches generated statement PDFs or chosen files to the
 * selected rows, and hands them to an external sender. The email subject and body come from five
 * quick templates kept in the Speed_Emails table and cached in sEMSM. Column 6 of each row holds
 * the first attachment path, and that cell's ToolTipText holds any further paths joined by "\r\n".
 * btnSendEmail_Click validates the selected rows, adds an encrypted header row, writes a CSV and a
 * message file, and starts BulkEmail.exe. Closing the form stores column widths, page format,
 * statement title and any changed templates.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;

using ncSystem;
using WelleTia;

using CrystalDecisions;
using CrystalDecisions.CrystalReports;
using CrystalDecisions.Windows;
using CrystalDecisions.Shared;

namespace WelleTia
{
    public partial class frmEMails : Form
    {
        /// <summary>
        /// Shared by loadSpeedMessages and hkShowArrears_CheckedChanged; each closes the previous
        /// reader before opening a new one.
        /// </summary>
        System.Data.OleDb.OleDbDataReader dr;
        /// <summary>
        /// Holds the SQL text and is then reused for the DBExec return value, where "" means the
        /// statement succeeded.
        /// </summary>
        string MySQL;

        /// <summary>
        /// Row 1 holds template subjects and row 2 template bodies, indexed by slot 1 to 5.
        /// </summary>
        string[,] sEMSM = new string[3, 6];
        string jMainDir;
        /// <summary>
        /// Start folder for the attach-file dialog and the folder where BulkEmail.exe is looked up.
        /// </summary>
        string jCurrentDir;

        /// <summary>
        /// Set by saveMessage; when true, frmEMails_FormClosing writes all five slots back to
        /// Speed_Emails.
        /// </summary>
        bool msgChanged = false;

        /// <summary>
        /// The order matters: InitGrids must create the 13 columns before loadFamilies fills them.
        /// lFam is indexed [column, row] and needs at least 6 columns and lNOR rows.
        /// </summary>
        public frmEMails(string lSchoolName, string[,] lFam, int lNOR, string lMainDir, string lCurDir)
        {
            InitializeComponent();
            InitGrids();
            jMainDir = lMainDir;
            jCurrentDir = lCurDir;
            loadFamilies(lFam, lNOR);
            this.Text = lSchoolName + " email management function";

            lblStatementTitle.Text = MainForm.xStatementTitle;
            lblAlwaysCopyTo.Text = MainForm.xAlwaysCopyTo;
            loadSpeedMessages();
            // Any value other than "Grouped" selects the per-date layout; frmEMails_FormClosing
            // writes the choice back.
            if (MainForm.xPageFormat=="Grouped") radStatementPerCategories.Checked = true;
            else radStatementPerDate.Checked = true;
            lblSelected.Text = "";
        }

        /// <summary>
        /// Columns 0 to 5 come from jFam, and every later column is set to "" so that the many
        /// .Value.ToString() calls on column 6 do not meet a null. Rows are numbered from 1 in the
        /// row header.
        /// </summary>
        private void loadFamilies(string[,] jFam, int gNOR)
        {
            int jRows = gNOR;
            // A gNOR of 0 leaves the grid empty, and the loop below does nothing.
            gS.RowCount = jRows;

            for (int jRow = 0; jRow < jRows; jRow++)
            {
                for (int jCol = 0; jCol <= 5; jCol++)
                { gS[jCol, jRow].Value = jFam[jCol, jRow]; }

                for (int jCol = 6; jCol < gS.ColumnCount; jCol++)
                { gS[jCol, jRow].Value = ""; }

                gS.Rows[jRow].HeaderCell.Value = (jRow+1).ToString();
            }
        }

        /// <summary>
        /// Fills sEMSM from Speed_Emails, creates any missing template rows, refreshes the Load
        /// button tooltips and shows slot 1 in the edit boxes.
        /// </summary>
        private void loadSpeedMessages()
        {
            int X;
            string jS;

            // Slots 1 to 5 match Speed_Emails IDs 1 to 5. Index 0 of sEMSM and slotFound is never
            // used.
            bool[] slotFound = new bool[6];
            for (int i = 1; i <= 5; i++)
            {
                slotFound[i] = false;
                // Cleared first, so a slot with no table row shows as "" rather than a value left
                // from an earlier load.
                sEMSM[1, i] = ""; sEMSM[2, i]="";
            }

            // 2. Load Speed Pick
            MySQL = "Select * from Speed_Emails where ID < 6";
            if (dr != null) dr.Close();
            dr = DB.DBView(MySQL);
            while (dr.Read())
            {
                jS = dr["ID"].ToString();
                // The ID is used directly as the slot index; the query keeps it below 6.
                X = jS.StrInt();
                slotFound[X] = true;
                sEMSM[1, X] = dr["Subject"].ToString();
                sEMSM[2, X] = dr["Body"].ToString();
            } //END READ WHILE
            // Any missing slot gets a default row ("Subject 3", "Body 3" for slot 3), so the
            // UPDATE on closing has a row to change. The in-memory slot stays "" until the next
            // load. The first insert error stops the loop.
            for (int i = 1; i <= 5; i++)
            {
                if (!slotFound[i])
                {
                    MySQL = "Insert into Speed_Emails (ID,Subject, Body) Values(" + i.ToString() + ", 'Subject " + i.ToString() + "', 'Body " + i.ToString() + "')";
                    MySQL = DB.DBExec(MySQL);
                    if (MySQL != "") break;
                } //END IF
            } //END FOR


            // Each tooltip previews its slot's subject and body so the user can pick a template
            // without loading it.
            Load1.ToolTipText = "Subject: " + sEMSM[1, 1] + Environment.NewLine + sEMSM[2,1];
            Load2.ToolTipText = "Subject: " + sEMSM[1, 2] + Environment.NewLine + sEMSM[2,2];
            Load3.ToolTipText = "Subject: " + sEMSM[1, 3] + Environment.NewLine + sEMSM[2,3];
            Load4.ToolTipText = "Subject: " + sEMSM[1, 4] + Environment.NewLine + sEMSM[2,4];
            Load5.ToolTipText = "Subject: " + sEMSM[1, 5] + Environment.NewLine + sEMSM[2,5];
            txtESubject.Text = sEMSM[1, 1];
            txtEMessage.Text = sEMSM[2, 1];
        } //END

        /// <summary>
        /// Overwrites the subject and message boxes with slot Who (1 to 5); unsaved edits in the
        /// boxes are lost.
        /// </summary>
        private void loadMessage(int Who)
        {   txtESubject.Text = sEMSM[1, Who];
            txtEMessage.Text = sEMSM[2, Who];
        }

        /// <summary>
        /// Stores the boxes only in memory; the database write waits for frmEMails_FormClosing,
        /// which msgChanged triggers.
        /// </summary>
        private void saveMessage(int Who)
        {   sEMSM[1, Who] = txtESubject.Text;
            sEMSM[2, Who] = txtEMessage.Text;
            msgChanged = true;
            Load1.ToolTipText = "Subject: " + sEMSM[1, 1] + Environment.NewLine + sEMSM[2, 1];
            Load2.ToolTipText = "Subject: " + sEMSM[1, 2] + Environment.NewLine + sEMSM[2, 2];
            Load3.ToolTipText = "Subject: " + sEMSM[1, 3] + Environment.NewLine + sEMSM[2, 3];
            Load4.ToolTipText = "Subject: " + sEMSM[1, 4] + Environment.NewLine + sEMSM[2, 4];
            Load5.ToolTipText = "Subject: " + sEMSM[1, 5] + Environment.NewLine + sEMSM[2, 5];
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void ExitBtn_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Exports one family's statement to the PDF path lFN and returns "Yes" on success, or the
        /// exception message on failure; btnAttachStatements_Click tests for exactly "Yes".
        /// </summary>
        private string CreatePDF(int lRow, string lFN, bool FamilyIsEnglish)
        {
            string lSql;
            string jID;
            string result = "Yes";

            CrystalDecisions.CrystalReports.Engine.ReportDocument xrpt = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
            // Column 0 holds the family ID that the record selection formula filters on.
            jID = gS[0, lRow].Value.ToString();

            try
            {
                lSql = "{Families.ID} = " + jID;

                // Category layout uses Statement2.rpt for both languages; the per-date layout uses
                // Statement.rpt for English and StatementA.rpt otherwise.
                if (FamilyIsEnglish)
                {
                    if (radStatementPerCategories.Checked) xrpt.Load(MainForm.jMainDir + "Statement2.rpt");
                    else xrpt.Load(MainForm.jMainDir + "Statement.rpt");
                }
                else
                {
                    if (radStatementPerCategories.Checked) xrpt.Load(MainForm.jMainDir + "Statement2.rpt");
                    else xrpt.Load(MainForm.jMainDir + "StatementA.rpt");
                }

                string lTitle = lblStatementTitle.Text;

                // Points the report's first data connection at MainForm.jMainDB before the
                // selection formula and parameters are applied.
                xrpt.DataSourceConnections[0].SetConnection("", MainForm.jMainDB, false);
                xrpt.RecordSelectionFormula = lSql;
                xrpt.SetParameterValue("rTitle", lTitle);
                xrpt.SetParameterValue("rNote", "none");
                xrpt.SetParameterValue("rColour", "Black");
                xrpt.ExportToDisk(CrystalDecisions.Shared.ExportFormatType.PortableDocFormat, lFN);
                xrpt.Dispose();
            }
            catch (Exception ex)
            {
                result = ex.Message;
            }
            // Runs on the exception path as well, so the report is released there too.
            xrpt.Dispose();
            return result;
        }


        /// <summary>
        /// Sets up 13 columns. The alignment string has one letter per column. Column 12 holds
        /// account balances, hidden until hkShowArrears is ticked.
        /// </summary>
        private void InitGrids()
        {   ncSystem.Gen.setgridStyle(gS, MainForm.jLocal[99],MainForm.jLocal[100],10,70,"C",13);
            Gen.setgridAlignments(gS, "CLLLLCLLLLLLR");
            gS.ColumnCount = 13;
            gS.GridColor = System.Drawing.Color.Blue;
            gS.Columns[0].Name = "ACC";
            gS.Columns[1].Name = "Surname";
            gS.Columns[2].Name = "Responsible";
            gS.Columns[3].Name = "Cell Phone";
            gS.Columns[4].Name = "Email address";
            gS.Columns[5].Name = "Notes";
            gS.Columns[6].Name = "Attachment";
            gS.Columns[7].Name = "Progress";
            gS.Columns[8].Name = "Report";
            gS.Columns[9].Name = "Result";
            gS.Columns[12].Visible = false;

            // Widths for columns 1 to 7 come from jLocal[91] to jLocal[97]; only positive numbers
            // are applied, and frmEMails_FormClosing saves them back to the same slots.
            for (int jCol = 1; jCol <= 7; jCol++)
                if (MainForm.jLocal[jCol + 90].StrInt() > 0) gS.Columns[jCol].Width = MainForm.jLocal[jCol + 90].StrInt();
            // Column 11 is kept at 5 pixels wide.
            gS.Columns[11].Width = 5;
        }


        private void btnOpenStatementsInExcel_Click(object sender, EventArgs e)
        {   ncSystem.Gen.OpenInExcel(gS,true,""); }

        private void btnStatementCancel_Click(object sender, EventArgs e)
        {
            pMessageDetail.Visible = false;
        }

        /// <summary>
        /// Action depends on the column: 0 opens the statement dialog, 1 edits the surname, 4 edits
        /// the email address, 6 opens the first attachment. A header click has RowIndex -1 and is
        /// ignored.
        /// </summary>
        private void gS_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            int xCol = e.ColumnIndex;
            int xRow = e.RowIndex;
            if (xRow < 0) return;
            
            if (xCol == 0)
            {
                int jAcc = Gen.StrInt(gS[0, xRow].Value.ToString());
                frmStatements f = new frmStatements(jAcc,
                            gS[1, xRow].Value.ToString(),
                            gS[4, xRow].Value.ToString(),true);

                f.ShowDialog();
            }

            if (xCol == 1)
            {
                string x = MainForm.jInput("Change surname:", "EDIT SURNAME", gS[xCol,xRow].Value.ToString());
                // An empty answer counts as cancel, so a surname cannot be cleared here.
                if (x == "") return;
                // Single quotes are doubled for the SQL literal, and the grid cell changes only
                // when DBExec returns "".
                MySQL = "Update Families set FName = '" + x.Replace("'", "''") + "' where ID = " + gS[0,xRow].Value.ToString();
                MySQL = DB.DBExec(MySQL);
                if (MySQL == "") gS[1, xRow].Value = x;
                else MessageBox.Show(MySQL, "ERROR");
            }

            if (xCol == 4)
            {
                string x = gS[xCol, xRow].Value.ToString();
                x = MainForm.jInput("Change email address:", "EDIT EMAIL", x);
                if (x == "") return;
                if (x == gS[xCol, xRow].Value.ToString()) return;

                // A bad format only shows a warning; the address still goes on to be saved.
                if (!Gen.CheckEmailAddress(x))
                {
                    MessageBox.Show("Email in wrong format (me@someplace.co.za)", "Invalid email address");
                }

                // An address over 150 characters is cut to its first 150.
                if (x.Length > 150)
                {
                    MessageBox.Show("Email address longer than 150 chars. Address limited to 150 chars", "Address too long");
                    x = x.Substring(0, 150);
                }

                MySQL = "Update Families set RP1_eMail = '" + x.Replace("'", "''") + "' where ID = " + gS[0, xRow].Value.ToString();
                MySQL = DB.DBExec(MySQL);
                if (MySQL == "") gS[4, xRow].Value = x;
                else MessageBox.Show(MySQL, "ERROR");

            }

            if (xCol == 6)
            {   if (gS[6, xRow].Value == null) return;
                string lAttach = gS[6,xRow].Value.ToString();
                if (lAttach == "") return;
                if (!System.IO.File.Exists(lAttach)) return;
                // Opens the file with the program Windows associates with its type; nothing
                // happens if the path no longer exists.
                Process.Start(lAttach);
            }
        }

        /// <summary>
        /// Saves the settings the form changed. Column widths go into jLocal, and the whole array
        /// is written to MainForm.jDAT. Errors are shown, but the close always goes ahead.
        /// </summary>
        private void frmEMails_FormClosing(object sender, FormClosingEventArgs e)
        {
            for (int jCol = 1; jCol <= 7; jCol++) MainForm.jLocal[jCol + 90] = gS.Columns[jCol].Width.ToString();
            File.WriteAllLines(MainForm.jDAT, MainForm.jLocal);
            if (radStatementPerCategories.Checked) MainForm.xPageFormat = "Grouped";
            else MainForm.xPageFormat="Not Grouped";

            // The title is written only when it differs from the cached MainForm.xStatementTitle,
            // and the cache updates only after the write succeeds.
            if (lblStatementTitle.Text != MainForm.xStatementTitle)
            {
                string lSql = "Update SchoolDetails set F1 = '" + lblStatementTitle.Text.Replace("'", "''") + "' where ID = 1";
                lSql = DB.DBExec(lSql);
                if (lSql!="") MessageBox.Show(lSql, "DATA ERROR");
                else
                {
                    MainForm.xStatementTitle = lblStatementTitle.Text;
                }
            }

            if (msgChanged)
            {   
                // All five slots are rewritten, not only the ones saved, with jRepIC applied to
                // each value.
                for (int i = 1; i <= 5; i++)
                {
                    MySQL = "Update Speed_Emails set Subject = '" + Gen.jRepIC(sEMSM[1, i]) + "', Body = '" + Gen.jRepIC(sEMSM[2, i]) + "' where ID = " + i.ToString();
                    MySQL = DB.DBExec(MySQL);
                    if (MySQL != "") MessageBox.Show(MySQL, "ERROR SAVING SPEED EMAILS");
                }
            }
        }

        /// <summary>
        /// Stretches the message panel over the form, leaving fixed margins, and shows it;
        /// btnStatementCancel_Click hides it again.
        /// </summary>
        private void btnUpdateText_Click(object sender, EventArgs e)
        {
            pMessageDetail.Left = 8;
            pMessageDetail.Width = this.Width - 38;
            pMessageDetail.Top = 35;
            pMessageDetail.Height = this.Height - 85;

            pMessageDetail.Visible = true;
        }

        /// <summary>
        /// Returns the size in megabytes, or 0 for "" or a missing file. The bytes are first
        /// divided by 1024 as whole numbers, so 1,572,864 bytes gives 1536 KB and then 1.5 MB.
        /// </summary>
        private decimal getFileSize(string lfn)
        {   decimal lResult;
            lResult = 0;
            
            if (lfn == "") return 0;
            if (File.Exists(lfn))
            {
                FileInfo f = new FileInfo(lfn);
                lResult = f.Length / 1024;
                lResult = lResult / 1024;
            } //END IF FILE

            return lResult;
        }

        /// <summary>
        /// The steps run in order: per-row checks, size check, balance-tag check, folding of extra
        /// paths into column 6, CSV export with a header row, launch of BulkEmail.exe, then removal
        /// of the folded paths. A failed check returns before the grid or any file is changed.
        /// </summary>
        private void btnSendEmail_Click(object sender, EventArgs e)
        {
            string x;
            // A single "\n", removed from paths split out of "\r\n"-joined tooltips.
            string jSep = '\n'.ToString();
            string[] xsep;
            int y;
            decimal jTot;

            //Check requirements for selected records
            for (int i = 0; i < gS.RowCount; i++)   
            {   if (gS.Rows[i].Selected)
                {   x = gS[4, i].Value.ToString();
                    // Only selected rows are checked; the first bad row stops the whole send.
                    if (!Gen.CheckEmailAddress(x))
                    {
                        MessageBox.Show("Email address error for: " + gS[1, i].Value.ToString(), "Invalid email address");
                        return;
                    }
                    x = gS[6, i].Value.ToString();
                    if (x != "")  //1st Attachment
                    {   if (!ncSystem.Gen.FileExists(x))
                        {
                            MessageBox.Show("Attachment error for: " + gS[1, i].Value.ToString(), "Invalid attachment");
                            return;
                        }

                        x = gS[6, i].ToolTipText;
                        if (x != "")
                        {
                            xsep = x.Split('\r');
                            for (y = 0; y < xsep.Length; y++)
                            {
                                string j = xsep[y];
                                // The '\n' that "\r\n" leaves at the start of each later part has
                                // to go before the file test, or the path never matches.
                                j = j.Replace(jSep,"");
                                if (!ncSystem.Gen.FileExists(j))
                                {
                                    MessageBox.Show("Attachment error for: " + gS[1, i].Value.ToString(), "Invalid 2nd attachment");
                                    return;
                                }
                            } //END 
                        } //END IF 2nd attachment                        
                    } //END IF attachment
                } //END IF SELECTED
            } //END VALIDATION

            // Check size
            for (int i = 0; i < gS.RowCount; i++)
            {   if (gS.Rows[i].Selected)
                {   x = gS[6, i].Value.ToString();
                    // An empty tooltip splits into one "" entry, which getFileSize counts as 0.
                    jTot = getFileSize(x);
                    foreach (string t in gS[6, i].ToolTipText.Split('\r'))
                        jTot = jTot + getFileSize(t.Replace(jSep, ""));
                    // The limit is 5 MB per account, counting the cell path plus each tooltip path.
                    // Returning here leaves the grid unchanged.
                    if (jTot > 5)
                    {
                        MessageBox.Show("Attachments larger than 5MB for account: " + gS[0, i].Value.ToString(), "Remove file");
                        return;
                    }
                }
            }

            // The *balance* tag needs column 12, which is filled only when hkShowArrears is ticked
            // and is exported only while that column is visible.
            if (txtEMessage.Text.IndexOf("*balance*") >= 0 && !hkShowArrears.Checked)
            {   MessageBox.Show("You are using the tag *balance*, but the balances are not shown", "Check the balances");
                return;
            }

            // Check 2nd attachments
            for (int i = 0; i < gS.RowCount; i++)
            {   if (gS.Rows[i].Selected)
                {   x = gS[6, i].ToolTipText;
                    if (x != "")   //Check second attachments
                    {   if (x.IndexOf('\r') > 0)
                        {   
                            // The tooltip joins extra paths with "\r\n", so
                            // a '\r' past position 0 means two or more extra files. Splitting on
                            // '\r' leaves a leading '\n' on every later part, which Substring(1)
                            // drops: "a.pdf\r\nb.pdf" becomes "a.pdf#*#b.pdf".
                            xsep = x.Split('\r');
                            x = "";
                            for (y = 0; y < xsep.Length; y++)
                            {   if (x == "") x = xsep[y];
                                else x = x + "#*#" + xsep[y].Substring(1);
                            }
                            gS[6, i].Value = gS[6, i].Value.ToString() + "#*#" + x;
                        } //END MULTIPLE
                        else gS[6, i].Value = gS[6, i].Value.ToString() + "#*#" + x;
                    } //END 2nd attachment
                } //END IF Selected
            } //END 2nd attachment checks

            // Create first record in grid for the sender and message details
            gS.Rows.Insert(0,1);
            // Row 0 becomes the header line of the CSV. Each value is passed through Text2Encrypt;
            // columns 1 and 2 stay null and are written as empty fields.
            gS[0, 0].Value = MainForm.jData[1].Text2Encrypt();
            gS[3, 0].Value = txtESubject.Text.Text2Encrypt();
            // The body is placed in column 4 only so that saveGridToCSV can write it, decrypted,
            // to its own file.
            gS[4, 0].Value = txtEMessage.Text.Text2Encrypt();
            gS[5, 0].Value = MainForm.jData[10].Text2Encrypt();
            gS[6, 0].Value = MainForm.jData[11].Text2Encrypt();
            gS[7, 0].Value = MainForm.jData[12].Text2Encrypt();
            gS[8, 0].Value = MainForm.jData[13].Text2Encrypt();
            gS[9, 0].Value = MainForm.jData[14].Text2Encrypt();
            gS[10, 0].Value = MainForm.xAlwaysCopyTo.Text2Encrypt();
            gS[11, 0].Value = MainForm.xPref.Text2Encrypt();
            // Selecting the header row puts it into the export as the first line.
            gS.Rows[0].Selected = true;

            this.Cursor = Cursors.WaitCursor;

            // saveGridToCSV writes visible columns only, so column 5 is shown for the export and
            // hidden again afterwards.
            gS.Columns[5].Visible = true;
            saveGridToCSV();
            gS.Columns[5].Visible = false;
            // Removing the header restores the row indexes the rest of the form relies on.
            gS.Rows.RemoveAt(0);
            this.Cursor = Cursors.Default;

            // The export has already been written when the sender starts; the form does not wait
            // for the sender to finish.
            x = jCurrentDir + "BulkEmail.exe";
            if (!File.Exists(x)) MessageBox.Show("Cannot find " + x, "File Error");
            else Process.Start(x);

            // Cuts each column 6 value back to its first path, so "a.pdf#*#b.pdf" becomes "a.pdf".
            // The extra paths remain in the tooltip, so the next send rebuilds the same list.
            for (int i = 0; i < gS.RowCount; i++) //Remove 2nd attachment
            {   x = gS[6, i].Value.ToString();
                y = x.IndexOf("#*#");
                if (y > 0)
                {   
                    gS[6, i].Value = x.Substring(0, y);
                }
            } //END FOR
        }

        /// <summary>
        /// Writes one CSV line per selected row, in grid order, using visible columns only. For
        /// grid row 0, the header inserted by btnSendEmail_Click, column 4 is decrypted into the
        /// message file and left as an empty field in the CSV.
        /// </summary>
        private void saveGridToCSV()
        {
            string jL = "";
            string jFN = "c:/galvolio/temp/emails.csv";
            string jFN2 = "c:/galvolio/temp/emailmessage.txt";
            // Sized by the selection count and filled through jSel, so unselected rows leave no
            // gaps.
            string[] jAR = new string[gS.SelectedRows.Count];
            int jSel = 0;
            for (int i = 0; i < gS.RowCount; i++)
            {
                if (gS.Rows[i].Selected)
                {   jL = "";
                    jSel++;
                    for (int j = 0; j<gS.ColumnCount;j++)
                    {   if (gS.Columns[j].Visible)
                        {
                            if (i == 0 && j == 4)
                            {
                                File.WriteAllText(jFN2, gS[4, 0].Value.ToString().Encrypt2Text());
                                jL += ",";
                            }
                            else
                            {
                                // A comma inside a value becomes a semicolon: BulkEmail splits each line on ','.
                                if (j == 0) jL = gS[j, i].Value.ToString().Replace(",", ";");
                                else
                                {
                                    // A null cell becomes an empty field, which keeps every line's
                                    // column count the same.
                                    if (gS[j, i].Value == null) jL += ",";
                                    else jL = jL + "," + gS[j, i].Value.ToString().Replace(",", ";");
                                }
                            } 
                        }
                    }
                    jAR[jSel - 1] = jL;
                }
            }
            // Both output files are overwritten on every send.
            File.WriteAllLines(jFN, jAR);
        }

        /// <summary>
        /// Adds the chosen file to every selected row. The first file goes into the cell value, and
        /// later files are appended to the tooltip with "\r\n". Duplicates are not filtered.
        /// </summary>
        private void btnAttachFile_Click(object sender, EventArgs e)
        {   OpenFileDialog ofd = new OpenFileDialog();
            ofd.InitialDirectory = jCurrentDir;
            ofd.RestoreDirectory = true;
            ofd.Title = "Select file to attach";
            ofd.Filter = "PDF Files (*.pdf)|*.pdf|All Files (*.*)|*.*";
            DialogResult res = ofd.ShowDialog();
            if (res == DialogResult.OK)
            {   FileInfo x = new FileInfo(ofd.FileName);
                // Whole-kilobyte division: 5,120,999 bytes gives 5000 and passes, while 5,200,000
                // bytes gives 5078 and is rejected.
                long FileLen = x.Length / 1024;

                if (FileLen > 5000)
                {   MessageBox.Show("File size too large. Maximum size allowed: 5MB","Invalid file");
                    return;
                }

                for (int i = 0; i < gS.RowCount; i++)
                {
                    if (gS.Rows[i].Selected)
                    {   if (gS[6, i].Value.ToString() == "") gS[6, i].Value = ofd.FileName;
                        else
                        {   string jTip = gS[6, i].ToolTipText;
                            if (jTip == "") gS[6, i].ToolTipText = ofd.FileName;
                            else gS[6, i].ToolTipText = jTip + "\r\n" + ofd.FileName;
                        }
                    }
                } // END FOR

                MessageBox.Show("Attached selected file", "Completed attachment");
            }  // END OF
        }

        /// <summary>
        /// Asks for the statement title, then builds one PDF per selected row and sets it as that
        /// row's first attachment. If chkAttach is ticked, it also copies the PDF into the family
        /// attachments folder and adds an Attachments record.
        /// </summary>
        private void btnAttachStatements_Click(object sender, EventArgs e)
        {
            if (lblStatementTitle.Text.Length < 3)
            {
                MessageBox.Show("No statement title?", "Invalid statement title");
                return;
            }

            string x = lblStatementTitle.Text;
            x = MainForm.jInput("Statement title:", "STATEMENT TITLE", x);
            if (x == "") return;

            lblStatementTitle.Text = x;

            string jFN;
            string jFN2;
            string lResult;
            int xI = 0;

            // New attachment IDs continue from the table's last ID, one per copied file.
            int iA = DB.getLastID("Attachments");
            this.Cursor = Cursors.WaitCursor;

            PBStatements.Value = 0;
            PBStatements.Visible = true;
            // The extra 1 is filled at the end, when Value is set to Maximum.
            PBStatements.Maximum = gS.SelectedRows.Count + 1;

            for (int jRow = 0; jRow < gS.RowCount; jRow++)
            {
                if (gS.Rows[jRow].Selected)
                {
                    xI++;
                    PBStatements.Value = xI;
                    lblStatements.Text = "Create file " + xI.ToString() + " of " + gS.SelectedRows.Count;

                    x = gS[1, jRow].Value.ToString();
                    x = x.Replace("*", "");
                    x = x.Replace(">", "");
                    x = x.Replace("<", "");

                    // The name has the form "<acc>_<surname>_<yyyyMMdd>.pdf", with '*', '>' and
                    // '<' removed from the surname.
                    jFN = MainForm.tempFolder + gS[0, jRow].Value.ToString() + "_" + x + "_" + DateTime.Today.ToString("yyyyMMdd") + ".pdf";

                    string jTest = gS[5, jRow].Value.ToString().ToUpper();
                    bool IsInEnglish = true;
                    // "#AFR#" anywhere in the Notes column, in any case because of ToUpper,
                    // selects the non-English report.
                    if (jTest.IndexOf("#AFR#") >= 0) IsInEnglish = false;

                    lResult = CreatePDF(jRow, jFN, IsInEnglish);
                    if (lResult == "Yes")
                    {   gS[6, jRow].Value = jFN;
                        if (chkAttach.Checked)
                        {   iA++;
                            jFN2 = MainForm.aFolder + gS[0, jRow].Value.ToString() + "_" + iA.ToString() + ".pdf";
                            File.Copy(jFN, jFN2,true);
                            if (File.Exists(jFN2))
                            {   jFN2 = gS[0, jRow].Value.ToString() + "_" + iA.ToString() + ".pdf";
                                MySQL = "Insert into Attachments (ID, FID, aPath, aTitle) Values (" + iA.ToString() + ", " + gS[0, jRow].Value.ToString() + ", '" + jFN2 + "', 'Statement " + DateTime.Today.ToString("yyyyMMdd") + "')";
                                MySQL = DB.DBExec(MySQL);
                                if (MySQL != "") MessageBox.Show("File copied but cannot add attachment record for: " + gS[1, jRow].Value.ToString(), "Data Error");
                            }
                            else MessageBox.Show("Cannot copy temp PDF file to: " + jFN2, "File Copy Error");
                        }
                    }
                    else
                    {
                        // A failed report clears the row's first attachment, so an old file is not
                        // sent by mistake.
                        gS[6, jRow].Value = "";
                        MessageBox.Show(lResult, "REPORT ERROR");
                    }

                    // Lets the progress bar and label repaint between reports.
                    Application.DoEvents();
                }
            }

            PBStatements.Value = PBStatements.Maximum;
            MessageBox.Show("Created statements for selected families", "COMPLETED");
            lblStatements.Text = "Monthly Statements";
            PBStatements.Visible = false;
            this.Cursor = Cursors.Default;
        }  //END STATEMENT

        /// <summary>
        /// Clears both the first attachment and the tooltip list of extra paths on every selected
        /// row.
        /// </summary>
        private void btnRemoveAttachment_Click(object sender, EventArgs e)
        {   for (int i = 0; i < gS.RowCount; i++)
                if (gS.Rows[i].Selected)
                {   gS[6,i].Value = "";
                    gS[6, i].ToolTipText = "";
                }
        }

        /// <summary>
        /// Saves a changed title to SchoolDetails straight away; MainForm.xStatementTitle follows
        /// only on success, so frmEMails_FormClosing retries a failed write.
        /// </summary>
        private void lblEngTitle_DoubleClick(object sender, EventArgs e)
        {
            string x = MainForm.jInput("Statement title:", "Statement Title", lblStatementTitle.Text);
            if (x == "") return;
            lblStatementTitle.Text = x;

            if (MainForm.xStatementTitle != x)
            {   MySQL = "Update schooldetails set F1 = '" + x.Replace("'", "''") + "' where ID = 1";
                MySQL = DB.DBExec(MySQL);
                if (MySQL == "") MainForm.xStatementTitle = x;
            }

        }

        private void Save1_Click(object sender, EventArgs e) { saveMessage(1); }
        private void Load1_Click(object sender, EventArgs e) { loadMessage(1); }
        private void Load2_Click(object sender, EventArgs e) { loadMessage(2); }
        private void Load3_Click(object sender, EventArgs e) { loadMessage(3); }
        private void Load4_Click(object sender, EventArgs e) { loadMessage(4); }
        private void Load5_Click(object sender, EventArgs e) { loadMessage(5); }
        private void Save2_Click(object sender, EventArgs e) { saveMessage(2); }
        private void Save3_Click(object sender, EventArgs e) { saveMessage(3); }
        private void Save4_Click(object sender, EventArgs e) { saveMessage(4); }
        private void Save5_Click(object sender, EventArgs e) { saveMessage(5); }

        private void txtEMessage_TextChanged(object sender, EventArgs e)
        {

        }

        private void gS_SelectionChanged(object sender, EventArgs e)
        {   int x = gS.SelectedRows.Count;
            // For example "3 of 40 selected rows".
            lblSelected.Text = x.ToString() + " of " + gS.RowCount.ToString() + " selected rows";

        }

        /// <summary>
        /// Ticking the box fills column 12 for every row, not only the selected ones, and shows the
        /// column. Unticking only hides it and keeps the values.
        /// </summary>
        private void hkShowArrears_CheckedChanged(object sender, EventArgs e)
        {
            // The RowCount check keeps Ids from staying "", where Substring(1) would throw.
            if (hkShowArrears.Checked && gS.RowCount > 0)
            {   string Ids, fid, Amt;
                Ids = "";
                decimal jAmt;

                for (int jRow = 0; jRow < gS.RowCount; jRow++)
                {
                    // Builds ",12,15" for rows with IDs 12 and 15; Substring(1) then gives "12,15"
                    // for the IN list.
                    Ids = Ids + "," + gS[0, jRow].Value.ToString();
                    // Rows with no pitems entries keep this default.
                    gS[12, jRow].Value = "0.00";
                }
                Ids = Ids.Substring(1);

                MySQL = "Select fid, sum(amount) as jamt from pitems where fid IN (" + Ids + ") group by fid";
                if (dr != null) dr.Close();
                dr = DB.DBView(MySQL);
                while (dr.Read())
                {
                    fid = dr["fid"].ToString();
                    Amt = dr["jamt"].ToString();
                    jAmt = Amt.StrDecimal();
                    // Each row whose ID text matches fid gets that family's sum.
                    for (int jRow = 0; jRow < gS.RowCount; jRow++)
                        if (fid == gS[0, jRow].Value.ToString())
                        {
                            // Invariant culture always gives a '.' decimal point, for example 1000
                            // becomes "1000.00".
                            gS[12, jRow].Value = jAmt.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                        }


                }
                gS.Columns[12].Visible = true;
            }
            else gS.Columns[12].Visible = false;
        }

        private void gS_SortCompare(object sender, DataGridViewSortCompareEventArgs e)
        {
            // Handled is always set, so myCompare decides the order for every column.
            e.Handled = true;
            e.SortResult = myCompare(e.Column.Index, e.CellValue1, e.CellValue2);
        }

        /// <summary>
        /// Column 12 compares as decimals, so "100.00" sorts after "20.00". Every other column uses
        /// String.Compare text order, so in column 0 "10" sorts before "9".
        /// </summary>
        private int myCompare(int iCol, object o1, object o2)
        {
            if (iCol == 12)
            {   decimal v1 = o1.ToString().StrDecimal();
                decimal v2 = o2.ToString().StrDecimal();
                if (v1 < v2) return -1;
                else if (v1 > v2) return 1;
                else return 0;
            }
            else
            {
                int res = String.Compare(o1.ToString(), o2.ToString());

                return res;
            }
        }


    }
}
