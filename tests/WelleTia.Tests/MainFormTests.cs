/*
 * Drives the main window's own jobs through its controls and checks the grids, headings, messages
 * and database rows they leave behind. Most tests start from Started(), which seeds a small school
 * into the database and runs StartMain. Shown() also shows the window, with its load handler
 * detached first. Answers queued before a click are taken by the prompts that click opens, and the
 * messages it raises are collected in shown. Col, Select and DoubleClick read and work the named
 * grids the way a user would.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ncSystem;
using Xunit;

namespace WelleTia.Tests
{
    // The jobs the main window does itself, each from its control, on a small school after the start.
    public class MainFormTests : Behind
    {
        /// <summary>
        /// Three classes, three families with the third as admin (fAdmin -1), and four children
        /// whose Class column is left empty. Only child Tom is linked to the 500 tariff profile,
        /// and family 1 owes one item of 500, so family 2 starts at a zero balance.
        /// </summary>
        const string School = "Insert into Classes (CName, Teacher, cInd) values ('Ducks', 'Ann', 1), ('Owls', 'Ben', 2), ('Empty', 'Cat', 3);"
            + "Insert into Families (FName, RP1, RP2, fNote, RP1_Email, RP2_Email, RP1_Other, RP1_Cell, RP2_Cell, telh, telw, fPWD, fAdmin) values"
            + " ('Smith', 'Sue', 'Sam', 'pays late', 'sue@x.com', 'sam@x.com', '; 082', '082 111', '083 222', '011', '012', 'pw1', 0),"
            + " ('Jones', 'Jo', '', '', 'jo@y.com', '', '', '084 333', '', '', '', 'pw2', 0), ('Office', 'Admin', '', '', '', '', '', '', '', '', '', '', -1);"
            + "Insert into Children (FID, CID, CName, CSName, Class, Gender, Birthday, IDNo, Special, Disability, cNote) values"
            + " (1, 1, 'Tom', 'Smith', '', 'M', '2020-03-01 00:00:00', '', -1, '', 'asthma'), (1, 2, 'Tim', 'Smith', '', 'f', '2019-04-02 00:00:00', '123', 0, 'deaf', ''),"
            + " (2, 1, 'Kim', 'Jones', '', 'B', '2020-05-03 00:00:00', '456', 0, '', ''), (3, 1, 'Max', 'Office', '', '', '2020-06-04 00:00:00', '', 0, '', '');"
            + "Insert into Profiles (pDesc, Tariff) values ('Fees', 500); Insert into ProfilesLink (PID, CID) values (1, 1);"
            + "Insert into PItems (FID, Amount) values (1, 500);";

        // The main window after the start, on the school above (classes copied into the children first).
        MainForm Started()
        {
            MainForm f = Main();
            // The rows go in before StartMain runs, so the start loads a populated school.
            Exec(School);
            // Fills each child's empty Class from the class its CID points at: Tom, Kim and Max
            // get Ducks and Tim gets Owls.
            Exec("Update Children set Class = (Select CName from Classes where Classes.ID = Children.CID)");
            Call(f, "StartMain");
            return f;
        }

        // The main window after the start, shown as the start shows it (its checks already behind).
        MainForm Shown()
        {
            MainForm f = Started();
            // The new delegate has the same target and method as the one the form subscribed, so
            // delegate equality lets -= remove it. Show then raises Load without running
            // MainForm_Load.
            f.Load -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), f, typeof(MainForm).GetMethod("MainForm_Load", Any));
            f.Show();
            return f;
        }

        static string[] Col(MainForm f, string grid, int col)
        {
            DataGridView g = Get<DataGridView>(f, grid);
            // Convert.ToString turns a null or DBNull cell into an empty string, so blank cells
            // compare as "".
            return Enumerable.Range(0, g.RowCount).Select(r => Convert.ToString(g[col, r].Value)).ToArray();
        }

        static void DoubleClick(MainForm f, string grid, int col, int row)
        {
            Raise(Get<DataGridView>(f, grid), "OnCellDoubleClick", new DataGridViewCellEventArgs(col, row));
        }

        static void Select(MainForm f, string grid, int row)
        {
            DataGridView g = Get<DataGridView>(f, grid);
            // Moving the current cell changes the current row, and the tests rely on that to
            // refresh the grids that follow the selection.
            g.CurrentCell = g[0, row];
            g.Rows[row].Selected = true;
        }

        [Fact]
        public void FamilySearches_FillTheFamiliesGrid_AndFamilyWithChildNameNoLongerCrashes()
        {
            MainForm f = Shown();
            // Family 3 is admin, so the default list holds only the two other families.
            Assert.Equal(new[] { "Jones", "Smith" }, Col(f, "gFamilies", 1));
            Get<ToolStripTextBox>(f, "tsAcc").Text = "9";
            Click(f, "btnAccNumber");
            // No account 9 exists, so the grid is expected to keep a single blank row.
            Assert.Equal(new[] { "" }, Col(f, "gFamilies", 1));
            Get<ToolStripTextBox>(f, "tsAcc").Text = "1";
            Click(f, "btnAccNumber");
            Assert.Equal(new[] { "Smith" }, Col(f, "gFamilies", 1));
            // Account 3 is admin and "x" is not a number, so only account 2 is expected. Nothing
            // is added to shown for either.
            answers.Enqueue("2, 3, x");
            Click(f, "btnSearchMultipleAccounts");
            Assert.Equal(new[] { "Jones" }, Col(f, "gFamilies", 1));
            answers.Enqueue("T");
            // "T" matches both Tom and Tim, and both are in family 1, so that family is listed
            // once. Column 13 carries its password, so the search returns whole family rows.
            Click(f, "btnChildName");
            Assert.Equal(new[] { "Smith" }, Col(f, "gFamilies", 1));
            Assert.Equal("pw1", Col(f, "gFamilies", 13)[0]);
            // Setting the text filters with no button press. "084" matches the start of family 2's
            // first cell number rather than a surname.
            Get<ToolStripTextBox>(f, "FamilyStartingWith").Text = "084";
            Assert.Equal(new[] { "Jones" }, Col(f, "gFamilies", 1));
            Get<ToolStripTextBox>(f, "NotesContaining").Text = "late";
            Assert.Equal(new[] { "Smith" }, Col(f, "gFamilies", 1));
            // Ducks holds Tom, Kim and the admin child Max, and the admin family is still left out
            // of the list.
            Get<ToolStripComboBox>(f, "tsClass").SelectedItem = "Ducks";
            Assert.Equal(new[] { "Jones", "Smith" }, Col(f, "gFamilies", 1));
            Get<ToolStripComboBox>(f, "tsClass").SelectedItem = "All Classes";
            Assert.Equal(new[] { "Jones", "Smith" }, Col(f, "gFamilies", 1));
            Assert.Equal("All Families but no Admin records", Get<ToolStripLabel>(f, "tsFamiliesHeading").Text);
            Click(f, "tsJ");
            Assert.Equal(new[] { "Jones" }, Col(f, "gFamilies", 1));
            Assert.Equal("Families with surname starting with 'J'", Get<ToolStripLabel>(f, "tsFamiliesHeading").Text);
            Click(f, "tsShowAdminRecords");
            Assert.Equal(new[] { "Office" }, Col(f, "gFamilies", 1));
            Assert.Equal("Admin records in the system", Get<ToolStripLabel>(f, "tsFamiliesHeading").Text);
            // None of the searches above raised a message.
            Assert.Empty(shown);
        }

        [Fact]
        public void AFamily_ShowsItsChildrenProfilesAndBalance_EditsNoteAndEmailWithLogs_DeletesOnlyAtZeroBalance_AndGoesToExcel()
        {
            MainForm f = Started();
            // Row 1 is family 1, since the grid is ordered Jones then Smith.
            Select(f, "gFamilies", 1);
            Assert.Equal(new[] { "Smith Tim", "Smith Tom" }, Col(f, "gChildren", 2));
            // Column 12 shows the linked profile as the tariff in brackets and then its
            // description. Tim has no link, so his cell is blank.
            Assert.Equal(new[] { "", "[R500] Fees" }, Col(f, "gChildren", 12));
            Assert.Equal("500.00", Get<TextBox>(f, "txtBalance").Text);
            answers.Enqueue("pays on time");
            // Column 6 edits the note and column 7 the first email. Each takes its new value from
            // the queued answers, and each writes one userlogs row for the account.
            DoubleClick(f, "gFamilies", 6, 1);
            answers.Enqueue("sue@z.org");
            DoubleClick(f, "gFamilies", 7, 1);
            Assert.Equal("pays on time sue@z.org", Value("Select fNote || ' ' || RP1_Email as v from Families where ID = 1"));
            Assert.Equal("change note, change email", Value("Select group_concat(logaction, ', ') as v from userlogs where accno = 1"));
            // The first delete is on family 1, whose balance is 500, so it is refused. Family 2
            // has no items, so its delete goes through after confirmation.
            Click(f, "mnuFamilyDelete");
            Select(f, "gFamilies", 0);
            Click(f, "mnuFamilyDelete");
            Assert.Equal(new[] { "ACCOUNT NOT ZERO: Family balance not zero: Ensure account is settled before delete is allowed",
                "DELETE FAMILY: Sure to delete family: Jones ?", ": Family removed" }, shown);
            Assert.Equal("1,3", Value("Select group_concat(ID) as v from Families"));
            // A deleted family is logged as F/D under its account number.
            Assert.Equal("F/D", Value("Select logaction as v from userlogs where accno = 2"));
            Assert.Equal(new[] { "Smith" }, Col(f, "gFamilies", 1));
            // After the delete the families grid shows family 1 again, and its children are shown
            // with it.
            Assert.Equal(new[] { "Smith Tim", "Smith Tom" }, Col(f, "gChildren", 2));
            Click(f, "btnOpenInExcel");
            Assert.Contains("Smith", File.ReadAllText(Gen.LastExport));
        }

        [Fact]
        public void ChildrenTab_SearchesAndViews_NoLinkedProfilesNoLongerCrashes_NoteEditDeleteAndExcel()
        {
            MainForm f = Started();
            // The name filter matches the surname case-insensitively.
            Get<ToolStripTextBox>(f, "tsChildrenNamesContaining").Text = "smi";
            Assert.Equal(new[] { "Smith Tim", "Smith Tom" }, Col(f, "gChildrenAll", 2));
            Get<ToolStripTextBox>(f, "tsChildrenNotesContaining").Text = "asth";
            Assert.Equal(new[] { "Smith Tom" }, Col(f, "gChildrenAll", 2));
            // The year box replaces the notes filter rather than narrowing it. Tim has no asthma
            // note, yet he is the only child born that year.
            Get<ToolStripTextBox>(f, "tsChildrenBornInYear").Text = "2019";
            Assert.Equal(new[] { "Smith Tim" }, Col(f, "gChildrenAll", 2));
            ToolStripComboBox views = Get<ToolStripComboBox>(f, "tsCMenu");
            // These two answers go to the views that prompt: index 1 takes the year and index 2
            // takes the day.
            answers.Enqueue("2020");
            answers.Enqueue("2019-04-02");
            // Indexes 0 and 1 leave out the admin child Max, and index 6 (no profile link)
            // includes him. Each view is compared order-free because the views may sort
            // differently.
            var expected = new[] { new[] { "Smith Tim", "Jones Kim", "Smith Tom" }, new[] { "Jones Kim", "Smith Tom" }, new[] { "Smith Tim" },
                new[] { "Smith Tom" }, new[] { "Smith Tom" }, new[] { "Smith Tim" }, new[] { "Smith Tim", "Jones Kim", "Office Max" } };
            for (int i = 0; i < 7; i++)
            {
                views.SelectedIndex = i;
                Assert.Equal(expected[i].OrderBy(s => s), Col(f, "gChildrenAll", 2).OrderBy(s => s));
            }
            Assert.Equal("Children with no profile link", Get<ToolStripLabel>(f, "tsChildrenHeading").Text);
            answers.Enqueue("needs glasses");
            // Column 11 of the all-children grid edits the note of that row's child. Column 0
            // holds the child's ID, which the query then reads back.
            DoubleClick(f, "gChildrenAll", 11, 0);
            Assert.Equal("needs glasses", Value("Select cNote as v from Children where ID = ?", Col(f, "gChildrenAll", 0)[0]));
            Click(f, "tsOpenChildrenInExcel");
            Assert.Contains("needs glasses", File.ReadAllText(Gen.LastExport));
            Select(f, "gFamilies", 1);
            Select(f, "gChildren", 0);
            // Deleting Tim reloads the all-children grid with the non-admin list, so the earlier
            // no-profile view is no longer shown.
            Click(f, "tsChildDelete");
            Assert.Equal(new[] { "DELETE CHILD: Sure to delete: Smith Tim" }, shown);
            Assert.Equal("0", Value("Select count(*) as v from Children where CName = 'Tim'"));
            Assert.Equal(new[] { "Smith Tom" }, Col(f, "gChildren", 2));
            Assert.Equal(new[] { "[R500] Fees" }, Col(f, "gChildren", 12));
            Assert.Equal(new[] { "Jones Kim", "Smith Tom" }, Col(f, "gChildrenAll", 2));
            // The child dialog opened by tsChildAdd gets a name and is submitted. The new child
            // joins the selected family 1.
            fill.Enqueue(d => { d.Controls["txtCName"].Text = "Lily"; Raise(d.Controls["btnSubmit"], "OnClick"); });
            Click(f, "tsChildAdd");
            Assert.Equal(new[] { "Jones Kim", "Smith Lily", "Smith Tom" }, Col(f, "gChildrenAll", 2));
            Assert.Equal("[R500] Fees", Col(f, "gChildren", 12).Max());
            // Month 13 makes the day prompt fail, and its caption is recorded.
            answers.Enqueue("2020-13-01");
            views.SelectedIndex = 2;
            Assert.Equal("Invalid Day", captions.Last());
            // Moving off index 2 first lets the next selection of index 2 change the index again
            // and rerun the view.
            views.SelectedIndex = 0;
            // Closing the box with OK and no new text keeps the day the box offered, and the
            // heading then shows that day as dd MMM yyyy.
            drive[typeof(InputBox)] = d => d.DialogResult = DialogResult.OK;   // the offered day accepted
            views.SelectedIndex = 2;
            Assert.Equal("Children born on: " + new DateTime(DateTime.Today.Year - 1, 5, 20).ToString("dd MMM yyyy"), Get<ToolStripLabel>(f, "tsChildrenHeading").Text);
        }

        [Fact]
        public void ClassesTab_ShowsCounts_RefusesToDeleteAClassWithChildren_DeletesAnEmptyOne_ReloadsAndGoesToExcel()
        {
            MainForm f = Shown();
            Get<TabControl>(f, "tabMainForm").SelectedIndex = 1;
            // Column 3 counts children per class: Ducks has Tom, Kim and Max, Owls has Tim, and
            // Empty has none.
            Assert.Equal(new[] { "3", "1", "0" }, Col(f, "gClasses", 3));
            Select(f, "gClasses", 1);
            Assert.Equal(new[] { "Smith Tim" }, Col(f, "gClassChildren", 2));
            fill.Enqueue(d => { d.Controls["txtNote"].Text = "new"; Raise(d.Controls["btnSubmit"], "OnClick"); });
            System.Drawing.Rectangle r = Get<DataGridView>(f, "gClassChildren").GetCellDisplayRectangle(2, 0, false);
            // A right-click on the first child's cell opens the dialog queued above. Its note goes
            // to that child's family, so family 1's note (column 6) becomes "new".
            Raise(Get<DataGridView>(f, "gClassChildren"), "OnMouseClick", new MouseEventArgs(MouseButtons.Right, 1, r.X + 1, r.Y + 1, 0));
            Assert.Equal(new[] { "", "new" }, Col(f, "gFamilies", 6));
            // Owls is still the current class and has a child, so this delete is refused. The
            // empty class selected next is removed with no message.
            Click(f, "btnClassDelete");
            Select(f, "gClasses", 2);
            Click(f, "btnClassDelete");
            Assert.Equal(new[] { "Invalid Action: Cannot remove class. Children are linked" }, shown);
            Assert.Equal("Ducks,Owls", Value("Select group_concat(CName) as v from Classes"));
            Exec("Insert into Classes (CName, Teacher, cInd) values ('Bees', 'Dee', 4)");
            // The reload picks up a class inserted straight into the database after the start.
            Click(f, "btnReloadClasses");
            Assert.Equal(new[] { "Ducks", "Owls", "Bees" }, Col(f, "gClasses", 1));
            Click(f, "btnOpenClassisInExcel");
            Assert.Contains("Bees", File.ReadAllText(Gen.LastExport));
        }

        [Fact]
        public void ToolsTeachers_OnASchoolWithNoFamilyOrClass()
        {
            // There is no seed here, so the start runs on a school with no family and no class.
            MainForm f = Main();
            Call(f, "StartMain");
            Click(f, "teachersToolStripMenuItem");
            Assert.Equal(new[] { "frmTeachers" }, shown);
        }

        [Fact]
        public void ToolsSettings_NameOrderAndGridFonts()
        {
            MainForm f = Started();
            Click(f, "configNS");
            // configNS and configSN set local configuration slot 210 to "1" and "0".
            Assert.Equal("1", MainForm.jLocal[210]);
            Click(f, "configSN");
            Assert.Equal("0", MainForm.jLocal[210]);
            // The font dialog is shown through its internal form type. The handler reaches the
            // FontDialog through the form's private owner field, sets a font on it and accepts.
            drive[typeof(FontDialog).Assembly.GetType("System.Windows.Forms.CommonDialog+DialogForm")] = d =>
            {
                ((FontDialog)Get<object>(d, "owner")).Font = new System.Drawing.Font("DejaVu Serif", 11);
                d.DialogResult = DialogResult.OK;
            };
            Click(f, "gridHeaderFontToolStripMenuItem");
            Assert.Equal("DejaVu Serif", MainForm.jLocal[99]);
        }

        [Fact]
        public void CreateStockAndSubjects_AtLevel4Only()
        {
            MainForm f = Started();
            // At level 3 the button leaves no Stock table behind. At level 4 both buttons create
            // all ten tables listed below.
            MainForm.secLevel = 3;
            Click(f, "btnCreateStockSystem");
            Assert.False(DB.DBTableOK("Stock"));
            MainForm.secLevel = 4;
            Click(f, "btnCreateStockSystem");
            Click(f, "btnCreateSubjects");
            Assert.True(new[] { "Stock", "Suppliers", "Orders", "CN", "M_Out", "M_In", "BackOrders", "Grades", "dSubjects", "Subjects" }.All(DB.DBTableOK));
            // After the subjects are created, every child's f1 holds 0.
            Assert.Equal("0", Value("Select group_concat(distinct f1) as v from Children"));
        }

        [Fact]
        public void DataUpdates_RewriteFamiliesAndChildren_RelinkLogsBySecondCell_AndCancelKeepsPasswords()
        {
            MainForm f = Started();
            // The two numbers that can be matched are family 1's second cell written without its
            // space and family 2's first cell. The third number matches no family.
            Exec("Insert into SMS_Logs (LID, Cell) values (0, '083222'), (0, '084 333'), (0, '099')");
            Exec("Insert into EMAIL_Logs (LID, eRecipients) values (0, 'jo@y.com'), (0, 'nobody@q.com')");
            Exec("Update Children set Gender = 'Boy' where CName = 'Kim'");
            // The order matters, because class and teacher are copied from Classes and the genders
            // are rewritten before the logs are relinked.
            foreach (string item in new[] { "removeFromKPSOTHERFieldToolStripMenuItem", "updateChildrenWithCLASSAndTEACHERDataToolStripMenuItem1",
                "updateChildrenSetMBoyAndFGirlAndBBoyAndGGirlToolStripMenuItem", "moveRPEmailToRPEmailToolStripMenuItem",
                "updateSMSEMAILLOGSToolStripMenuItem" })
                Click(f, item);
            // The leading "; " is stripped from the first other field, and the second email is
            // appended to the first after a ';'.
            Assert.Equal("082|sue@x.com;sam@x.com", Value("Select RP1_Other || '|' || RP1_Email as v from Families where ID = 1"));
            // M, B and an existing Boy all end as Boy, while f and an empty gender end as Girl.
            Assert.Equal("Tom Ducks Ann Boy,Tim Owls Ben Girl,Kim Ducks Ann Boy,Max Ducks Ann Girl",
                Value("Select group_concat(CName || ' ' || Class || ' ' || Teacher || ' ' || Gender) as v from Children"));
            // Unmatched SMS and email log rows are removed rather than kept with LID 0.
            Assert.Equal("1,2", Value("Select group_concat(LID) as v from SMS_Logs"));
            Assert.Equal("2", Value("Select group_concat(LID) as v from EMAIL_Logs"));
            Click(f, "moveTelhTelWRP1OtherToolStripMenuItem");
            Click(f, "initAllNewFieldsToolStripMenuItem");
            // The two phone fields move into the first other field, joined by ", ", and the
            // new-fields init sets the password and the second relation.
            Assert.Equal("011, 012 12345 Father", Value("Select RP1_Other || ' ' || fPWD || ' ' || RP2_Relation as v from Families where ID = 1"));
            // Substring(20) skips the message's fixed heading and keeps the counts: one email
            // matched, one removed.
            Assert.Equal("1 fixed and 0 errors 1 deleted no match", shown.Last(s => s.StartsWith("FINISH WITH EMAILS")).Substring(20));
            // An empty answer leaves the passwords as they were, and "abc" then sets the same
            // password on every family.
            answers.Enqueue("");
            Click(f, "setAllPasswordsTheSameToolStripMenuItem");
            Assert.Equal("12345", Value("Select group_concat(distinct fPWD) as v from Families"));
            answers.Enqueue("abc");
            Click(f, "setAllPasswordsTheSameToolStripMenuItem");
            Assert.Equal("abc", Value("Select group_concat(distinct fPWD) as v from Families"));
        }

        [Fact]
        public void ToolsUtilities_EncryptionBothWays_FieldSize_AndEmailErrorsFamilies()
        {
            MainForm f = Started();
            var boxes = new System.Collections.Generic.List<string>();   // each input box's text as it opens; answered with the next answer or that text
            // Each input box is recorded as it opens. It is answered from the queue while answers
            // remain, and otherwise accepted with its own text.
            drive[typeof(InputBox)] = d =>
            {
                TextBox t = Get<TextBox>(d, "txtInput");
                boxes.Add(t.Text);
                if (answers.Count > 0) t.Text = answers.Dequeue();
                d.DialogResult = DialogResult.OK;
            };
            answers.Enqueue("secret");
            Click(f, "text2EncryptToolStripMenuItem");
            answers.Enqueue(Gen.Text2Encrypt("secret"));
            Click(f, "encryptToTextToolStripMenuItem");
            Click(f, "getFieldSizeToolStripMenuItem");
            // Each encryption item opens a blank box for the input and then a box holding the
            // result. The field-size item opens two boxes, preset with the field and table names,
            // which are accepted unchanged.
            Assert.Equal(new[] { "", Gen.Text2Encrypt("secret"), "", "secret", "cname", "children" }, boxes);
            Assert.Equal(new[] { ": children.cname.Length = 50" }, shown.Where(s => s.Contains("Length")));
            File.WriteAllLines("c:/galvolio/temp/email errors.txt", new[] { "no@q" });
            Click(f, "listEmailErrorstxtFamiliesToolStripMenuItem1");
            // An address found in no family gives a "cannot find" message. A partial one matching
            // family 2 filters the grid down to that family.
            Assert.Equal(": cannot find no@q", shown.Last());
            File.WriteAllLines("c:/galvolio/temp/email errors.txt", new[] { "jo@y" });
            Click(f, "listEmailErrorstxtFamiliesToolStripMenuItem1");
            Assert.Equal(new[] { "Jones" }, Col(f, "gFamilies", 1));
            // Export DB to CSV (a handler no menu item carries): a family line of HB.csv.
            Exec("Update Families set fNote = 'pays late, by EFT' where ID = 1");
            Handle(f, "exportDBToCSVToolStripMenuItem_Click");
            // The line is found by its HB tag and the zero-padded account 1.
            string[] hb = File.ReadAllLines(MainForm.tempFolder + "HB.csv").Single(l => l.StartsWith("HB,00001,")).Split(',');
            Assert.Equal("Sam 083 222", hb[5] + " " + hb[6]);
            // The comma in the note becomes a '.', so the note stays one CSV field and the surname
            // and child name stay in fields 10 and 11.
            Assert.Equal("pays late. by EFT|Smith|Tom", string.Join("|", hb.Skip(9).Take(3)));
        }

        [Fact]
        public void Help_CheckForUpdate_ManualAndAbout()
        {
            MainForm f = Started();
            Click(f, "checkForUpdateToolStripMenuItem");
            Click(f, "viewManualOnLineToolStripMenuItem");
            Click(f, "mnuAbout");
            File.WriteAllText("newer.txt", "99999");
            // The setting points the update check at a local file holding a higher build number.
            Setting("UpdateCheck", new Uri(dir + "/newer.txt").AbsoluteUri);   // an address that answers a newer build
            Click(f, "checkForUpdateToolStripMenuItem");
            Assert.Equal(new[] { "NOTHING TO DO: No new update available.", "View Manual: https://www.galvolio.example/galvolio/WelleTia User Manual.pdf",
                "AboutBox1", "UPDATE AVAILABLE: New update available. Use ncUPDATE to update - but make DB backup first" }, shown);
            Assert.Equal("New Version Available [USE ncUPDATE to download]", Get<Label>(f, "lblUpdate").Text);
        }

        [Fact]
        public void Timer_ShowsOverdueReminders_BacksUpAfter14_AndClosingSavesTheConfiguration()
        {
            MainForm f = Started();
            // One reminder is two days overdue and the other falls three days ahead. Only the
            // overdue one is listed.
            Exec("Insert into Reminders (Reminder, dTarget, completed) values ('Pay rent', ?, 0), ('Later', ?, 0)", DateTime.Today.AddDays(-2), DateTime.Today.AddDays(3));
            MainForm.jLocal[5] = "BACKUP";
            MainForm.jBackupFolder = dir + "/";
            Call(f, "myTimer_Tick", null, EventArgs.Empty);
            // The private is_visible flag is read because Visible also depends on the parents, and
            // the form is not shown here.
            Assert.True((bool)typeof(Control).GetField("is_visible", Any).GetValue(Get<Panel>(f, "pReminders")));
            Assert.Equal(1, Get<ListBox>(f, "lReminders").Items.Count);
            bool after14 = DateTime.Now.Hour >= 14;
            // Before 14:00 no backup file is written and the timer stays on. From 14:00 a dated
            // backup appears and the timer is stopped.
            Assert.Equal(after14, File.Exists(dir + "/WelleTia_" + DateTime.Today.ToString("yyyyMMdd") + ".accdb"));
            Assert.Equal(!after14, Get<Timer>(f, "myTimer").Enabled);
            MainForm.jLocal[210] = "1";
            Raise(f, "OnFormClosing", new FormClosingEventArgs(CloseReason.UserClosing, false));
            Assert.Equal("1", File.ReadAllLines("c:/galvolio/welletia/welletia.dat")[210]);
        }

        [Fact]
        public void DemoLimit_CountsFamiliesAgainstTheFamiliesMaximum_WhenAddingAChild()
        {
            MainForm f = Started();
            MainForm.isDemo = true;
            // With the count set at the demo maximum of 10 families, adding a child to family 1 is
            // refused with the demo message.
            MainForm.nofamilies = 10;
            Select(f, "gFamilies", 1);
            Call(f, "ChildAdd");
            Assert.Equal(new[] { "Invalid action: Only 20 children and 10 families allowed in demo version" }, shown);
        }

        [Fact]
        public void SecondTestGmailItem_SendsTheTestMail()
        {
            MainForm f = Main();
            Click(f, "testGMAILEmailToolStripMenuItem1");
            Assert.Single(shown);
        }
    }
}
