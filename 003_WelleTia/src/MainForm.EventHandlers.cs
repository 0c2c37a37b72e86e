/*
 * Turns the main form's menu, toolbar, grid, focus and timer events into SQL text, grid refills
 * and modal dialogs. Most filters follow the same pattern: MySQL gets the Access query that fills
 * a grid, fSQL or cSQL get the matching Crystal Reports formula, sFLT or sCLT become the heading
 * text, and eSQL keeps the last families query. Handlers that can fire during start-up check
 * formLoaded first. Reads from the SchoolDetails and Reminders tables share the reader j_dr, which
 * is closed before each reuse. The timer lists overdue reminders once per run and then, when
 * backups are configured, makes one database backup from 14:00 onward.
 */
using System;
using System.Data.OleDb;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.IO.Compression;
using CrystalDecisions.CrystalReports.Engine;
using System.Windows.Forms;
using MailBee.SmtpMail;
using System.Security.Cryptography;

namespace WelleTia
{
    public partial class MainForm : Form
    {
        //=====================================[ EVENT HANDLERS ]=====================================
        private void gClasses_SelectionChanged(object sender, EventArgs e)
        {
            // SelectionChanged can be raised while no row is selected, and then there is no row 0
            // to read, so the handler stops early.
            if (gClasses.SelectedRows.Count == 0) return;
            // Selection events raised before formLoaded is set are ignored, so children are not
            // loaded while the form is still being built.
            if (!formLoaded) return;
            // Column 0 of the classes grid holds the class key, which is placed unquoted in the
            // WHERE clause, so the query expects a numeric value.
            string c = gClasses.SelectedRows[0].Cells[0].Value.ToString();
            // An empty key would leave "cid = " with nothing after it and produce invalid SQL, so
            // the handler stops instead.
            if (c == "") return;
            // Children of the selected class are sorted by surname and then by name, and they go
            // into gClassChildren, not into the all-children grid.
            MySQL = "Select * from children inner join families on families.id = children.fid where cid = " + c + " order by csname, cname";
            FillChildren(MySQL, gClassChildren);
        }

        private void csFamilyAdd_Click(object sender, System.EventArgs e)
        {
            FamilyAdd();
        }

        private void tsClass_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index changes raised while the combo box is filled during start-up are ignored, as
            // is the -1 index that means nothing is selected.
            if (!formLoaded) return;
            if (tsClass.SelectedIndex < 0) return;
            // Apostrophes in the class name are doubled so the text stays a valid SQL literal.
            // DISTINCT on the family ID lists a family with two children in this class only once,
            // and admin families are left out.
            MySQL = "Select distinct(Families.ID), Families.FName, Families.fAddress, Families.RP1_Other, Families.RP1_Cell, Families.RP1, Families.RP2, Families.fNote, Families.RP1_email, Families.RP2_Cell, Families.fPWD, Families.fPDF from Families inner join Children on Children.FID = Families.ID where not Families.FAdmin and Children.Class = '" + tsClass.Text.Replace("'", "''") + "'";
            // The same class filter in Crystal Reports formula syntax, kept in fSQL for printing
            // the families now on screen.
            fSQL = "{Children.Class} = '" + tsClass.Text + "'";
            sFLT = "Families with children in " + tsClass.Text;
            // For the "All Classes" entry only MySQL is replaced by the query from GetSQL(); fSQL
            // and sFLT keep the values set above.
            if (tsClass.Text == "All Classes") MySQL = GetSQL();
            tsFamiliesHeading.Text = sFLT;
            Fill_Families(MySQL);
            // eSQL remembers the query last used to fill the families grid.
            eSQL = MySQL;
        }

        private void databaseMaintenanceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Tab index 4 of the main tab control is opened; the tab-change handler below changes
            // no toolbar for this index.
            tabMainForm.SelectedIndex = 4;
        }

        private void sendMailsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SendEmails();
        }

        private void tsReports_Click(object sender, EventArgs e)
        {
            // Tab index 3 is opened; as with index 4, the toolbar states are left as they were.
            tabMainForm.SelectedIndex = 3;
        }
        //========================================================================================
        private void tsOpenChildrenInExcel_Click(object sender, EventArgs e)
        {
            ncSystem.Gen.OpenInExcel(gChildrenAll, true, "");
        }

        private void mnuOpenClassesInExcel_Click(object sender, EventArgs e)
        {
            ncSystem.Gen.OpenInExcel(gClasses, true, "");
        }

        private void btnAccNumber_Click(object sender, EventArgs e)
        {
            string sAcc = tsAcc.Text;
            // The existing StrInt rule applies here: text that is not a number gives 0, so it is
            // refused together with zero and negative numbers.
            int iAcc = ncSystem.Gen.StrInt(sAcc);
            if (iAcc<1) { MessageBox.Show("Invalid account number", "Invalid data"); return; }
            // The ID is rebuilt from the parsed integer, so only digits reach the SQL. The grid
            // then shows at most that one family, and fSQL, sFLT and eSQL are left unchanged.
            MySQL = "Select * from Families where ID = " + iAcc.ToString();
            Fill_Families(MySQL);
        }

        private void btnPrintToPDF_Click(object sender, System.EventArgs e)
        {
            try
            {
                ReportDocument rpt = new ReportDocument();
                rpt.DataSourceConnections[0].SetConnection("", jMainDB, false);
                MySQL = "";
                rpt.RecordSelectionFormula = MySQL;
                MessageBox.Show("Completed the PDF file export", "Success");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "ERROR");
            }
        }

        /// <summary>
        /// Each of these Enter handlers clears its grey prompt text when the box gets focus, and
        /// the matching Leave handler further down puts the prompt back if the box was left empty.
        /// Search code can therefore see the prompt text as well as real input.
        /// </summary>
        private void FamilyStartingWith_Enter(object sender, EventArgs e)
        {
            if (FamilyStartingWith.Text == "<family containing>") FamilyStartingWith.Text = "";
        }

        private void NotesContaining_Enter(object sender, EventArgs e)
        {
            if (NotesContaining.Text == "<notes>") NotesContaining.Text = "";
        }

        private void tsChildrenNamesContaining_Enter(object sender, EventArgs e)
        {
            if (tsChildrenNamesContaining.Text == "<name/surname>") tsChildrenNamesContaining.Text = "";
        }

        private void tsChildrenNotesContaining_Enter(object sender, EventArgs e)
        {
            if (tsChildrenNotesContaining.Text == "<notes>") tsChildrenNotesContaining.Text = "";
        }

        private void mnuReporting_Click(object sender, System.EventArgs e)
        {
            // The reporting dialog gets the school name, the database path and both folders, and
            // it runs modally, so the main form waits until it is closed.
            frmReporting f = new frmReporting(xSchoolName, jMainDB, jMainDir, jCurrentDir);
            f.ShowDialog();
        }

        private void mnuMaintenanceSettings_Click(object sender, System.EventArgs e)
        {
            string oldMainDB = jMainDB; //Check if the DB changed during maintenance (added/switched a different db-file)

            frmMaintenance f = new frmMaintenance(jMainDB, jCurrentDir, jLocal, jBackupFolder);
            // ShowDialog blocks until the maintenance form closes, so everything after it runs
            // only once maintenance is finished.
            f.ShowDialog();

            //Check if the DB was changed/database file added:  Ensure all new info/window based on the new file (e.g. the title bar!)
            this.Text = Application.ProductName + "  {Version: " + Application.ProductVersion + "}     [Data file: " + jMainDB + " ]"; 
            // The school label is rebuilt as the school name followed by the prefix in square
            // brackets, whether or not the data file changed.
            lblSchool.Text = xSchoolName + " [" + xPref + "]";
            if (oldMainDB != jMainDB) //re-populate all tables 
            {

                // Rows from the previous data file are cleared from the family and family-children
                // grids. The classes grid and the all-children grid are then reloaded from the new
                // file, and the class-children grid is emptied because no class is selected yet.
                ncSystem.Gen.ClearGrid(gFamilies);
                ncSystem.Gen.ClearGrid(gChildren);
                FillClassesGrid("select * from classes order by cname");
                MySQL = "Select * from children inner join Families on Children.FID = Families.ID where not fAdmin order by CName";
                sCLT = "All children in the system";
                tsChildrenHeading.Text = sCLT;
                FillChildren(MySQL, gChildrenAll);  //Populates gChildrenAll ******
                ncSystem.Gen.ClearGrid(gClassChildren);
            }
            // The timer is enabled again after maintenance, so the next tick repeats the backup
            // check; the tick handler turns itself off again when backups are not configured or
            // after a backup runs.
            myTimer.Enabled = true;
        }

        private void gChildrenAll_MouseClick(object sender, MouseEventArgs e)
        {
            // HitTest converts the click point into grid coordinates; RowIndex is -1 on the header
            // or on empty space below the rows, so those clicks are ignored.
            System.Windows.Forms.DataGridView.HitTestInfo chInfo = this.gChildrenAll.HitTest(e.X, e.Y);
            if (chInfo.RowIndex == -1) return;
            int row = chInfo.RowIndex;
            int col = chInfo.ColumnIndex;

            // Only a right-click does anything. The clicked row is selected and then the family of
            // that child is handled.
            if (e.Button == MouseButtons.Right) // Check to see if the user has right mouse clicked on a cell and show the menu strip
            {
                gChildrenAll.Rows[row].Selected = true;
                // Column 1 of the children grid holds the family ID. That family's editor opens
                // first, and after it closes the families grid is filtered down to the same
                // family.
                string fid = gChildrenAll[1, row].Value.ToString();
                FamilyEdit(fid);   //We shouldn't really do this but I am lazy....
                MySQL = "Select * from Families where ID = " + fid;
                Fill_Families(MySQL);
            }
        }

        // The children grid's first view, also shown at start.
        private void ShowAllChildren()
        {
            // This is the same query the maintenance handler uses after a data file change, but
            // here cSQL is also set so that a printed report matches the rows on screen.
            MySQL = "Select * from children inner join Families on Children.FID = Families.ID where not fAdmin order by CName";
            cSQL = "(NOT {Families.fAdmin})";
            sCLT = "All children in the system";
            tsChildrenHeading.Text = sCLT;
            FillChildren(MySQL, gChildrenAll);  //Populates gChildrenAll ******
        }

        /// <summary>
        /// Each branch compares the selected menu text exactly. The branches are separate if
        /// statements, so text that matches none of them changes nothing. Every matching branch
        /// sets MySQL, cSQL and sCLT and refills gChildrenAll.
        /// </summary>
        private void tsCMenu_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (tsCMenu.Text == "Show all children") ShowAllChildren();

            if (tsCMenu.Text == "Show children with no ID")
            {
                // IDNO = '' matches only stored empty strings, so children whose ID number field
                // is NULL are not listed.
                MySQL = "Select * from families inner join children on Families.ID = Children.FID where IDNO = '' and NOT FAdmin order by CName";
                cSQL = "({Children.IDNo} = \"\") AND (NOT {Families.fAdmin})";
                sCLT = "Children with no ID numbers";
                tsChildrenHeading.Text = sCLT;
                FillChildren(MySQL, gChildrenAll);
            }

            if (tsCMenu.Text == "Show children with special needs")
            {
                MySQL = "Select * from children inner join Families on Children.FID = Families.ID where (Special) and (not fAdmin) order by CName";
                cSQL = "({Children.Special}) AND (NOT {Families.fAdmin})";
                sCLT = "Children with special attention";
                tsChildrenHeading.Text = sCLT;
                FillChildren(MySQL, gChildrenAll);
            }

            if (tsCMenu.Text == "Show children with disabilities")
            {
                MySQL = "Select * from children inner join Families on Children.FID = Families.ID where (Disability <> '') and (not fAdmin) order by CName";
                cSQL = "({Children.Disability} <> '') AND (NOT {Families.fAdmin})";
                sCLT = "Children with disabilities";
                tsChildrenHeading.Text = sCLT;
                FillChildren(MySQL, gChildrenAll);
            }

            if (tsCMenu.Text == "Show children with no linked profiles")
            {
                // The left join plus "ProfilesLink.CID is NULL" keeps only children without any
                // ProfilesLink row. This branch does not exclude admin families, and cSQL holds a
                // message rather than a formula.
                MySQL = "Select * from (Children inner join Families on Children.FID = Families.ID) left join ProfilesLink on ProfilesLink.CID = Children.ID where ((ProfilesLink.CID) is NULL) order by CName";
                cSQL = "No Report available";
                sCLT = "Children with no profile link";
                tsChildrenHeading.Text = sCLT;
                FillChildren(MySQL, gChildrenAll);
            }


            if (tsCMenu.Text == "Show children born on...")
            {
                // The default answer is 20 May of last year, for example 2024-05-20 in 2025.
                string sDayOn = jInput("Year to display (YYYY-MM-DD)", "Born on day", (DateTime.Today.Year-1).ToString("0000") + "-05-20");
                // Exactly ten characters are required, e.g. "2024-05-20". Characters 0-3, 5-6 and
                // 8-9 are read as year, month and day, and the separators at positions 4 and 7 are
                // not checked.
                if (sDayOn.Length != 10) { MessageBox.Show("Date format: 'YYYY-MM-DD'", "Invalid Day");  return; }
                string sYear = sDayOn.Substring(0, 4);
                string sMonth = sDayOn.Substring(5, 2);
                string sDay = sDayOn.Substring(8, 2);
                int yy = ncSystem.Gen.StrInt(sYear);
                int mm = ncSystem.Gen.StrInt(sMonth);
                int dd = ncSystem.Gen.StrInt(sDay);
                // StrInt gives 0 for an empty or non-numeric year, month or day, so the checks below
                // 1 refuse those. A month above 12 or a day beyond the month's length is also
                // refused here, before the DateTime constructor, which would throw for them.
                if (yy < 1 || mm < 1 || mm > 12 || dd < 1 || dd > DateTime.DaysInMonth(yy, mm)) { MessageBox.Show("Date incorrect?" + NewLine + "Year = " + sYear + NewLine + "Month = " + sMonth + NewLine + "Day = " + sDay, "Invalid Day"); return; }
                // The checks above make sure this constructor gets a valid year, month and day, so
                // it does not throw here.
                DateTime dtOn = new DateTime(yy, mm, dd);

                // The date is written as an Access literal between # signs using the invariant
                // culture, e.g. #20 May 2024#, so the month name stays English on any machine
                // locale.
                MySQL = "Select * from children inner join Families on Children.FID = Families.ID where (Children.Birthday = #" + dtOn.ToString("dd MMM yyyy", System.Globalization.CultureInfo.InvariantCulture) + "#) and (not fAdmin) order by CName";
                // The Crystal formula uses the raw substrings, so "2024-05-20" gives DateTime
                // (2024, 05, 20).
                cSQL = "({Children.Birthday} = DateTime (" + sYear + ", " + sMonth + ", " + sDay + ")) AND (NOT {Families.fAdmin})";
                // The heading uses the current culture, so its month name can differ from the one
                // in the SQL literal.
                sCLT = "Children born on: " + dtOn.ToString("dd MMM yyyy");
                tsChildrenHeading.Text = sCLT;
                FillChildren(MySQL, gChildrenAll);
            }

            if (tsCMenu.Text == "Show children born in...")
            {
                string sBornYear = jInput("Year to display (YYYY)", "Born in year", (DateTime.Today.Year - 1).ToString("0000"));
                // StrInt turns text that is not a number into 0, which is below 1990 and so
                // refused; there is no upper limit on the year.
                if (ncSystem.Gen.StrInt(sBornYear)<1990) { MessageBox.Show("Year to be 1990 or later", "Invalid year"); return; }

                // The year is written back from StrInt, so only digits reach the SQL. YEAR() then
                // compares the year part of each birthday, e.g. 2024 matches every birthday in
                // that year.
                MySQL = "Select * from children inner join Families on Children.FID = Families.ID where (YEAR(Children.Birthday) = " + ncSystem.Gen.StrInt(sBornYear).ToString() + ") and (not fAdmin) order by CName";
                cSQL = "(YEAR({Children.Birthday}) = " + ncSystem.Gen.StrInt(sBornYear).ToString() + ") AND (NOT {Families.fAdmin})";
                sCLT = "Children born in" + sBornYear;
                tsChildrenHeading.Text = sCLT;
                FillChildren(MySQL, gChildrenAll);
            }
        }

        private void tabMainForm_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Tab 0 enables only the family toolbar, tab 1 only the class toolbar, and tab 2
            // neither. Other tab indexes leave both toolbars as they were.
            if (tabMainForm.SelectedIndex== 0) { tsFamily.Enabled = true; tsClassMain.Enabled = false; }
            if (tabMainForm.SelectedIndex == 1) { tsFamily.Enabled = false; tsClassMain.Enabled = true; }
            if (tabMainForm.SelectedIndex == 2) { tsFamily.Enabled = false; tsClassMain.Enabled = false; }
        }

        private void MainForm_Enter(object sender, EventArgs e)
        {
            lblDemo.BackColor = System.Drawing.Color.FromArgb(138, 189, 218); //We would run into problems with enter not set and Demo not visible!
            lblSchool.BackColor = System.Drawing.Color.FromArgb(138, 189, 218);
            // If the form gets focus before loading finished, formLoaded is still false and the
            // form closes itself.
            if (!formLoaded) Close();
        }

        private void tsReporting_Click(object sender, EventArgs e)
        {
            frmReporting f = new frmReporting(xSchoolName, jMainDB, jMainDir, jCurrentDir);
            f.ShowDialog();
        }

        private void loginToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Please close program and login again", "Function removed");
        }

        private void mnuFamilyAdd_Click(object sender, EventArgs e)
        {
            FamilyAdd();
        }

        private void mnuFamilyEdit_Click(object sender, System.EventArgs e)
        {
            // Editing needs the families tab to be active. The family ID is then read from column
            // 0 of the row that holds the first selected cell.
            if (tabMainForm.SelectedIndex != 0) { MessageBox.Show("Highlight the family before editing", "Invalid selection"); return; }
            int r = gFamilies.SelectedCells[0].RowIndex;
            string id = gFamilies[0, r].Value.ToString();
            FamilyEdit(id);
        }

        private void mnuFamilyDelete_Click(object sender, EventArgs e)
        {
            FamilyDelete();
        }

        private void mnuFamilyStatements_Click(object sender, System.EventArgs e)
        {
            StatementShow();
        }
        private void mnuAddHocItem_Click(object sender, EventArgs e)
        {
            AdHocShow();
        }

        private void mnuFamilyEmail_Click(object sender, EventArgs e)
        {
            SendEmailToFamily();
        }

        private void SMS_Send_One()
        {
            // Without an Internet connection the SMS form is not opened at all.
            if (!ncSystem.Gen.CheckForInternetConnection(false))
            {
                MessageBox.Show("No Internet connection. Try again when connection available", "NO INTERNET"); return;
            }
            // An index above 0 means jData[2] contains "]" somewhere after its first character,
            // and that is taken as wrong SMS settings.
            if (jData[2].IndexOf("]") > 0)  //Happens if the <username].<Password> wasn't correctly set
            {
                MessageBox.Show("The SMS username/password settings are incorrect. Please set in School Details", "SMS DETAILS ERROR");
                return;
            }

            // With no selected family row the method returns without any message.
            if (gFamilies.SelectedRows.Count == 0) return;
            int r = gFamilies.SelectedCells[0].RowIndex;
            string id = gFamilies[0, r].Value.ToString();
            if (id == "") return;
            // The ID must parse to a positive number; text that is not a number gives 0 and is
            // refused.
            if (ncSystem.Gen.StrInt(id) < 1) { MessageBox.Show("Invalid family ID?", "Invalid selection"); return; }
            // Column 4 must hold a cell number, because the SMS form needs a number to send to.
            if (gFamilies[4, r].Value.ToString() == "") { MessageBox.Show("No cell number?", "Invalid selection"); return; }

            // These column indexes follow the column order of the families grid as Fill_Families
            // fills it; if that order changes, other values reach the SMS form.
            string clearedPWD = gFamilies[10, r].Value.ToString();
            string cr1cell = gFamilies[4, r].Value.ToString();  //Gets the number in the one (1) cell column
            string fname = gFamilies[1, r].Value.ToString();
            string cr1email = gFamilies[11, r].Value.ToString();
            string cr2email = gFamilies[9, r].Value.ToString();
            string cr1 = gFamilies[12, r].Value.ToString();
            string cr2 = gFamilies[13, r].Value.ToString();

            string fid = gFamilies[0, r].Value.ToString();
            string rP1Email = gFamilies[11, r].Value.ToString();
            string rP2Email = gFamilies[9, r].Value.ToString();

            //Show SMS Form
            frmSMS f = new frmSMS(fid, clearedPWD, cr1cell, fname, rP1Email, rP2Email, "");
            f.ShowDialog();
        }

        private void mnuFamilySMS_Click(object sender, System.EventArgs e)
        {
            SMS_Send_One();
        }

        private void btnClassAdd_Click(object sender, System.EventArgs e)
        {
            ClassAdd();
        }

        private void btnClassEdit_Click(object sender, System.EventArgs e)
        {
            ClassEdit();
        }

        private void btnClassDelete_Click(object sender, System.EventArgs e)
        {
            ClassDelete();
        }
        private void tsClassesPrint_Click(object sender, System.EventArgs e)
        {
            // The second argument holds a Crystal Reports formula and is empty here, so no record
            // filter is applied to the classes report.
            CrystalViewer f = new CrystalViewer(jMainDir + "Classes.rpt", "", jMainDB, "Classes", "rTitle", xSchoolName);
            f.ShowDialog();
        }

        private void printClassRegisterToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            // The register form gets the application folder and the database path and runs
            // modally.
            frmRegister f = new frmRegister(jMainDir, jMainDB);
            f.ShowDialog();
        }

        private void tsSchoolMenu_Click(object sender, EventArgs e)
        {
            // School settings are kept in the SchoolDetails row with ID 1.
            MySQL = "Select * from SchoolDetails where ID = 1";
            // The shared reader j_dr is closed before it is replaced, so an earlier reader is not
            // left open when a new one is made.
            if (j_dr != null) j_dr.Close();
            j_dr = ncSystem.DB.DBView(MySQL);
            string sMealMenu;
            if (j_dr.Read())
            {
                sMealMenu = j_dr["MealMenu"].ToString();
            }
            else
            {
                // If that row does not exist, the menu form opens with empty menu text instead of
                // failing.
                sMealMenu = "";
            }
            frmMenu f = new frmMenu(xSchoolName, sMealMenu, jMainDir, jMainDB);
            f.ShowDialog();
        }

        private void mnuCategories_Click(object sender, EventArgs e)
        {
            frmCategories f = new frmCategories("Available Categories");
            f.ShowDialog();
        }

        private void mnuProfiles_Click(object sender, EventArgs e)
        {
            frmProfiles f = new frmProfiles(jCurrentDir, "Available Profiles", jLocal);
            f.ShowDialog();
        }

        private void mnuSchoolDetails_Click(object sender, EventArgs e)
        {
            frmSchoolDetails f = new frmSchoolDetails();
            f.ShowDialog();
        }

        private void mnuReporting_Click_1(object sender, EventArgs e)
        {
            frmReporting f = new frmReporting(xSchoolName, jMainDB, jMainDir, jCurrentDir);
            f.ShowDialog();
        }

        private void mnuMonthlyStatements_Click(object sender, EventArgs e)
        {
            // Changes are refused on a copied database. After that the security level must pass
            // check 3 in Allowed, and the demo limits are checked last.
            if (copyDB) { MessageBox.Show("No changes allowed on a copied database","Not allowed"); return; }
            if (!ncSystem.Gen.Allowed(secLevel, 3, true)) return;
            // In the demo version statements are refused once either count reaches its limit. For
            // example, with a family limit of 10, the tenth family already blocks this, even if
            // there are fewer children than the children limit.
            if (isDemo && (nochildren >= maxdemoChildren || nofamilies >= maxdemoFamilies))
            {
                MessageBox.Show("Only " + maxdemoChildren.ToString() + " children and " + maxdemoFamilies.ToString() + " families allowed in demo version", "Invalid action");
                return;
            }
            frmMonthly f = new frmMonthly();
            f.ShowDialog();
        }

        private void mnuFamilyPayment_Click(object sender, EventArgs e)
        {
            if (copyDB) { MessageBox.Show("No changes allowed on a copied database", "Not allowed"); return; }
            PaymentShow();
        }

        private void mnuReceipts_Click(object sender, EventArgs e)
        {
            frmReceipts f = new frmReceipts(jLocal, jCurrentDir, jMainDB);
            // Show, unlike ShowDialog, leaves the receipts window open next to the main form, and
            // the main form can still be used.
            f.Show();
        }

        private void mnuGALVOLIOData_Click(object sender, EventArgs e)
        {
            MySQL = "Select * from SchoolDetails where ID = 1";
            if (j_dr != null) j_dr.Close();
            j_dr = ncSystem.DB.DBView(MySQL);
            // frmData gets the open reader already placed on the school record; j_dr stays open
            // after the dialog closes.
            if (j_dr.Read())
            {
                frmData f = new frmData(j_dr);
                f.ShowDialog();
            }
            else
            {
                MessageBox.Show("Cannot find school details record?", "ERROR");
            }
        }

        private void copyFileToURLToolStripMenuItem1_Click(object sender, EventArgs e)
        {
        }

        private void btnChildName_Click(object sender, EventArgs e)
        {
            // An empty answer ends the search without running a query.
            string sChild = jInput("Child name:", "SEARCH CHILD", "");
            if (sChild == "") return;
            // The name is matched anywhere within CName because of the % on both sides. DISTINCT
            // lists a family with several matching children only once, and admin families are not
            // excluded.
            MySQL = "Select distinct Families.ID, Families.FName, Families.FAddress, Families.RP1_Other, Families.RP1_Cell, Families.RP1, Families.RP2, Families.fNote, Families.RP1_eMail, Families.RP2_Cell, Families.fPWD from Families inner join Children on Children.FID = Families.ID where Children.CName like '%" + sChild.Replace("'", "''") + "%'";
            Fill_Families(MySQL);
        }

        private void rawDataToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmRaw f = new frmRaw();
            f.Show();
        }

        private void tsSMSManagement_Click(object sender, EventArgs e)
        {
            SendSMSMessages();
        }

        private void mnuOpenFamiliesInExcel_Click(object sender, System.EventArgs e)
        {
            ncSystem.Gen.OpenInExcel(gFamilies, true, "");
        }

        private void mnuPrintAllFamilies_Click(object sender, System.EventArgs e)
        {
            // Every non-admin family is printed. The school name and prefix are passed along with
            // the names "rTitle" and "rPREF".
            CrystalViewer f = new CrystalViewer(jMainDir + "FamiliesDetailed.rpt", "NOT {Families.FAdmin}", jMainDB, "Families Detail", "rTitle", xSchoolName, "rPREF", xPref);
            f.ShowDialog();
        }

        private void mnuPrintSelectedFamily_Click(object sender, System.EventArgs e)
        {
            // The family is taken from column 0 of the row that holds the first selected cell, and
            // the formula also excludes admin records.
            string id = gFamilies[0, gFamilies.SelectedCells[0].RowIndex].Value.ToString();
            CrystalViewer f = new CrystalViewer(jMainDir + "FamiliesDetailed.rpt", "{Families.ID} = " + id + " AND NOT {Families.FAdmin}", jMainDB, "Families Detail", "rTitle", xSchoolName, "rPREF", xPref);
            f.ShowDialog();
        }

        private void mnuAbout_Click(object sender, System.EventArgs e)
        {
            AboutBox1 f = new AboutBox1(xSchoolName);
            f.ShowDialog();
        }

        private void mnuSendSupportEmailToGALVOLIO_Click(object sender, System.EventArgs e)
        {
            frmSupport f = new frmSupport(xSchoolName);
            f.ShowDialog();
        }

        private void tsPrintClasses_Click(object sender, EventArgs e)
        {
            CrystalViewer f = new CrystalViewer(jMainDir + "Classes.rpt", "", jMainDB, "Classes", "rTitle", xSchoolName);
            f.ShowDialog();
        }

        private void tsRegister_Click(object sender, EventArgs e)
        {
            frmRegister f = new frmRegister(jMainDir, jMainDB);
            f.ShowDialog();
        }
        private void tsShowAdminRecords_Click(object sender, System.EventArgs e)
        {
            // This filter is the reverse of the usual one: only families marked FAdmin are listed,
            // and fSQL, the heading and eSQL are set to match.
            MySQL = "select * from families where FAdmin";
            fSQL = "({Families.FAdmin})";
            sFLT = "Admin records in the system";
            tsFamiliesHeading.Text = sFLT;
            Fill_Families(MySQL);
            eSQL = MySQL;
        }

        private void gClassChildren_MouseClick(object sender, MouseEventArgs e)
        {
            // This works like the all-children grid: a right-click on a row selects it and opens
            // that child's family from column 1. The families grid is not filtered afterwards.
            System.Windows.Forms.DataGridView.HitTestInfo chInfo = this.gClassChildren.HitTest(e.X, e.Y);
            if (chInfo.RowIndex == -1) return;
            if (e.Button == MouseButtons.Right) // Check to see if the user has right mouse clicked on a cell and show the menu strip
            {
                gClassChildren.Rows[chInfo.RowIndex].Selected = true;
                    string fid = gClassChildren[1, chInfo.RowIndex].Value.ToString();
                    FamilyEdit(fid);
            }
        }

        /// <summary>
        /// Each Leave handler restores its prompt text when the box is left empty, which pairs with
        /// the Enter handlers above.
        /// </summary>
        private void FamilyStartingWith_Leave(object sender, EventArgs e)
        {
            if (FamilyStartingWith.Text == "") FamilyStartingWith.Text = "<family containing>";
        }

        private void NotesContaining_Leave(object sender, EventArgs e)
        {
            if (NotesContaining.Text == "") NotesContaining.Text = "<notes>";
        }

        private void tsChildrenNamesContaining_Leave(object sender, EventArgs e)
        {
            if (tsChildrenNamesContaining.Text == "") tsChildrenNamesContaining.Text = "<name/surname>";
        }

        private void tsChildrenNotesContaining_Leave(object sender, EventArgs e)
        {
            if (tsChildrenNotesContaining.Text == "") tsChildrenNotesContaining.Text = "<notes>";
        }

        

        private void mnuInbox_Click(object sender, EventArgs e)
        {
            frmInbox f = new frmInbox();
            f.ShowDialog();
        }

        private void tsStatement_Click(object sender, EventArgs e)
        {
            StatementShow();
        }

        private void mnuNotes_Click(object sender, EventArgs e)
        {
            frmNotes f = new frmNotes();
            f.ShowDialog();
        }
        private void ListFamiliesStartingWith(string lChar)
        {
            // LIKE 'A%' matches surnames that start with the letter. The Crystal formula in fSQL
            // uses * as its wildcard for the same match, and both filters exclude admin families.
            MySQL = "Select * from Families where (not fAdmin) and (FName like '" + lChar + "%')";
            Fill_Families(MySQL);
            fSQL = "(NOT {Families.fAdmin}) and ({Families.FName} like \"" + lChar + "*\")";
            sFLT = "Families with surname starting with '" + lChar + "'";
            tsFamiliesHeading.Text = sFLT;
            eSQL = MySQL;
        }

        /// <summary>
        /// Each letter button passes its own letter, so all 26 share one query builder.
        /// </summary>
        private void tsA_Click(object sender, EventArgs e) { ListFamiliesStartingWith("A"); }
        private void tsB_Click(object sender, EventArgs e) { ListFamiliesStartingWith("B"); }
        private void tsC_Click(object sender, EventArgs e) { ListFamiliesStartingWith("C"); }

        private void tsD_Click(object sender, EventArgs e) { ListFamiliesStartingWith("D"); }
        private void tsE_Click(object sender, EventArgs e) { ListFamiliesStartingWith("E"); }
        private void tsF_Click(object sender, EventArgs e) { ListFamiliesStartingWith("F"); }
        private void tsG_Click(object sender, EventArgs e) { ListFamiliesStartingWith("G"); }
        private void tsH_Click(object sender, EventArgs e) { ListFamiliesStartingWith("H"); }
        private void tsI_Click(object sender, EventArgs e) { ListFamiliesStartingWith("I"); }
        private void tsJ_Click(object sender, EventArgs e) { ListFamiliesStartingWith("J"); }
        private void tsK_Click(object sender, EventArgs e) { ListFamiliesStartingWith("K"); }
        private void tsL_Click(object sender, EventArgs e) { ListFamiliesStartingWith("L"); }
        private void tsM_Click(object sender, EventArgs e) { ListFamiliesStartingWith("M"); }
        private void tsN_Click(object sender, EventArgs e) { ListFamiliesStartingWith("N"); }
        private void tsO_Click(object sender, EventArgs e) { ListFamiliesStartingWith("O"); }
        private void tsP_Click(object sender, EventArgs e) { ListFamiliesStartingWith("P"); }
        private void tsQ_Click(object sender, EventArgs e) { ListFamiliesStartingWith("Q"); }
        private void tsR_Click(object sender, EventArgs e) { ListFamiliesStartingWith("R"); }
        private void tsS_Click(object sender, EventArgs e) { ListFamiliesStartingWith("S"); }
        private void tsT_Click(object sender, EventArgs e) { ListFamiliesStartingWith("T"); }
        private void tsU_Click(object sender, EventArgs e) { ListFamiliesStartingWith("U"); }
        private void tsV_Click(object sender, EventArgs e) { ListFamiliesStartingWith("V"); }
        private void tsW_Click(object sender, EventArgs e) { ListFamiliesStartingWith("W"); }
        private void tsX_Click(object sender, EventArgs e) { ListFamiliesStartingWith("X"); }
        private void tsY_Click(object sender, EventArgs e) { ListFamiliesStartingWith("Y"); }
        private void tsZ_Click(object sender, EventArgs e) { ListFamiliesStartingWith("Z"); }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }
    
        private void exitToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void checkReminders()
        {
            // Databases without a Reminders table skip the check completely.
            if (ncSystem.DB.DBTableOK("Reminders"))
            {
                DateTime dt = DateTime.Today;
                // Only unfinished reminders whose target date is before today are read, oldest
                // first. Reminders due today are not included because the comparison is strictly
                // less than today.
                string rSQL = "Select * from reminders where not completed and dTarget < #" + dt.ToString("dd MMM yyyy", System.Globalization.CultureInfo.InvariantCulture) + "# order by dtarget asc";
                if (j_dr != null) j_dr.Close();
                j_dr = ncSystem.DB.DBView(rSQL);
                // The panel is shown only when at least one reminder was found; this method never
                // hides it.
                lReminders.Items.Clear(); //We'll start with an empty list
                while (j_dr.Read())
                {
                    rSQL = j_dr["dtarget"].ToString();
                    // The stored target date is read back with sDateFormat and written again as
                    // "dd MMM yyyy". A tab separates the date from the reminder text.
                    dt = ncSystem.Gen.GetDateDT(rSQL, sDateFormat);
                    rSQL = dt.ToString("dd MMM yyyy") + "\t" + j_dr["Reminder"].ToString();
                    lReminders.Items.Add(rSQL);
                }
                if (lReminders.Items.Count > 0) pReminders.Visible = true;
            }
        }

        void myTimer_Tick(object sender, EventArgs e)
        {
            if (!Reminders) { checkReminders(); Reminders = true; } //Check reminders only once per run!
            // Unless jLocal[5] is exactly "BACKUP", the timer turns itself off and stays off until
            // something enables it again, such as closing the maintenance dialog.
            if (jLocal[5] != "BACKUP")
            {
                myTimer.Enabled = false;
                return;
            }
            bool okToGo = false;
            // From 14:00 until midnight the backup may run; earlier ticks change nothing and the
            // check repeats on the next tick.
            if (DateTime.Now.Hour >= 14) //after 2pm in the afternoon!
            {
                okToGo = true;
            }
            if (okToGo)
            {
                // The timer is disabled before the backup, so ticks that come while the status
                // form or the message boxes are open do not start a second backup.
                myTimer.Enabled = false;
                this.Cursor = Cursors.WaitCursor;
                frmStatus f = new frmStatus("Backup Database in progress...");
                f.Show();
                //Perform Backup
                MySQL = ncSystem.DB.DB_Backup(jMainDB, jBackupFolder, AppName);
                f.Close();
                if (MySQL == "") MessageBox.Show("Successfully created today's backup", "BACKUP SUCCESS");
                else MessageBox.Show(MySQL, "BACKUP ERROR");
                //End backup
                this.Cursor = Cursors.Default;
            }
        }

        private void mnuExportFinData_Click(object sender, EventArgs e)
        {
            frmExport f = new frmExport();
            f.ShowDialog();
        }

        private void mnuViewFamilyAttachments_Click(object sender, System.EventArgs e)
        {
            // The family is taken from the row of the first selected cell. Its numeric ID, its
            // name from column 1 and column 7 are passed to the attachments form.
            int r = gFamilies.SelectedCells[0].RowIndex;
            string fid = gFamilies[0, r].Value.ToString();
            if (fid == null || fid == "") return;

            frmAttachments f = new frmAttachments(ncSystem.Gen.StrInt(fid), gFamilies[1, r].Value.ToString(),gFamilies[7,r].Value.ToString());
            f.ShowDialog();
        }

        private void gChildren_MouseClick(object sender, MouseEventArgs e)
        {
            // An empty grid has no rows to hit, so the click is ignored at once.
            if (gChildren.RowCount == 0) return;
            System.Windows.Forms.DataGridView.HitTestInfo chInfo = this.gChildren.HitTest(e.X, e.Y);
            if (e.Button == MouseButtons.Right) // Check to see if the user has right mouse clicked on a cell and show the menu strip
            {
                if (chInfo.RowIndex == -1) return;
                gChildren.Rows[chInfo.RowIndex].Selected = true;
                MouseButtons d = e.Button;
                // Control.MousePosition is in screen coordinates, and that matches the point Show
                // expects for a context menu strip, so the menu opens at the cursor.
                Point relativePoint = new Point(Control.MousePosition.X, Control.MousePosition.Y);
                popChild.Show(relativePoint);
            }
        }

        private void btnExportChildrenToExcel_Click(object sender, EventArgs e)
        {
            // This exports the class-children grid, not the all-children grid, and passes
            // "Children" as the third argument.
            ncSystem.Gen.OpenInExcel(gClassChildren, true, "Children");
        }

        private void configSN_Click(object sender, EventArgs e)
        {
            //jLocal[210] = learner name order
            if (configSN.Checked)
            {
                configSN.Checked = false;
                configNS.Checked = true;
                jLocal[210] = "1";
            }
            else
            {
                configNS.Checked = false;
                configSN.Checked = true;
                jLocal[210] = "0";
            }
        }

        private void configNS_Click(object sender, EventArgs e)
        {
            // This mirrors the configSN handler so that either menu item flips the same setting.
            if (configNS.Checked)
            {
                configNS.Checked = false;
                configSN.Checked = true;
                jLocal[210] = "0";
            }
            else
            {
                configSN.Checked = false;
                configNS.Checked = true;
                jLocal[210] = "1";
            }
        }

        private void btnViewSMSLogs_Click(object sender, EventArgs e)
        {
            //Show SMS Logs
            frmSMSLogs f = new frmSMSLogs("");
            f.ShowDialog();
        }


        private bool InitializeMailBee(string mbKey)
        {
            // The SMTP object is created only once. Later calls find mailer already set and return
            // true without setting the license key again.
            if (mailer == null)
            {
                try
                {
                    // The license key is set before the Smtp object is built. A MailBeeException
                    // from either step is shown and reported to the caller as false.
                    MailBee.Global.LicenseKey = mbKey;
                    mailer = new Smtp();
                }
                catch (MailBee.MailBeeException ex)
                {
                    MessageBox.Show(ex.Message, "Error");
                    return false;
                }
            }
            return true;
        }
            
        private void testGMAILEmailToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // jData[1] is used as the license key; if setup fails, only a registration error
            // message is shown.
            if (InitializeMailBee(jData[1]))
            {
                // Server, user, password and port come from the application settings, and the
                // connection is upgraded with STARTTLS. A missing or non-numeric port turns into 0
                // through StrInt.
                SmtpServer MyServer = new SmtpServer(System.Configuration.ConfigurationManager.AppSettings["TestMailServer"], System.Configuration.ConfigurationManager.AppSettings["TestMailUser"], System.Configuration.ConfigurationManager.AppSettings["TestMailPassword"])
                {
                    SslMode = MailBee.Security.SslStartupMode.UseStartTls,
                    Port = ncSystem.Gen.StrInt(System.Configuration.ConfigurationManager.AppSettings["TestMailPort"])
                };
                mailer.SmtpServers.Add(MyServer);
                mailer.From.Email = "noreply.school@mail.example";
                mailer.To.Add("support@vendor.example");
                mailer.Subject = "GMAIL TEST";
                mailer.BodyPlainText = "Test gmail";
                try
                {
                    // Any send error is shown in a message box instead of being passed up to the
                    // menu event.
                    mailer.Send();             // Send email
                    MessageBox.Show("success");
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            else
            {
                MessageBox.Show("MAILBEE REG ERROR");
            }
        }

    }
}
