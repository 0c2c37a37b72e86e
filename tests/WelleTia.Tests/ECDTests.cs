/*
 * Tests frmECD on top of Behind. Each test seeds rows into the test's database with Exec, opens
 * the form with Open, and works it through private controls fetched by name (Get) and events
 * raised as a user would (Click, Raise). It then checks the result on the controls and with Value
 * queries. Behind's timer answers the dialogs the form opens: message boxes get Yes, InputBox gets
 * the queued answers and then `answer`, and a frmScaleTemplate is worked through `drive`. Their
 * captions and texts are collected in captions and shown for the asserts. MakeWorkbook writes the
 * small .xlsx that the import test reads.
 */
using System;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace WelleTia.Tests
{
    // frmECD (early childhood development) driven through its controls against a database made
    // from the schema (Behind); an InputBox gets `answer`, other dialogs Yes, their captions kept.
    public class ECDTests : Behind
    {
        /// <summary>
        /// The form under test. Each test makes its own through Open, and Behind's Dispose closes
        /// it along with every other open form.
        /// </summary>
        frmECD f;

        /// <summary>
        /// Both run before any form exists: LoggedIn connects the database and sets MainForm's
        /// statics, and Reports copies the .rpt files into the test folder so the print, PDF and
        /// attachment steps find them.
        /// </summary>
        public ECDTests()
        {
            LoggedIn();
            Reports();
        }

        void Open()
        {
            // Show runs the form's Load, and DoEvents then works off the queued messages, so the
            // grids and combo boxes are filled before the test reads them.
            f = new frmECD();
            f.Show();
            Application.DoEvents();
        }

        /// <summary>
        /// Reads a private field of the open form by name; a name with no matching field makes
        /// GetField return null and the cast throw.
        /// </summary>
        T Get<T>(string name)
        {
            return Get<T>(f, name);
        }

        /// <summary>
        /// Raises OnClick on the named control, so the handler attached by the designer runs as it
        /// would for a user's click.
        /// </summary>
        void Click(string name)
        {
            Click(f, name);
        }

        void SeedLibrary()
        {
            // Two rows share E1 'Gross' with different E2 values and one is 'Fine'; the filter
            // test counts on these numbers: 3 rows in all, 2 in the group, 1 in the sub group.
            Exec("Insert into ECD (Age, E1, E2, E3, E4, A1, A2, A3, A4) values (5, 'Gross', 'Balance', 'Hop', 'Hops on one leg', 'a1', 'a2', 'a3', 'a4')");
            Exec("Insert into ECD (Age, E1, E2, E3, E4, A1, A2, A3, A4) values (5, 'Gross', 'Throw', 'Ball', 'Throws a ball', 'a1', 'a2', 'a3', 'a4')");
            Exec("Insert into ECD (Age, E1, E2, E3, E4, A1, A2, A3, A4) values (4, 'Fine', 'Grip', 'Pencil', 'Holds a pencil', 'a1', 'a2', 'a3', 'a4')");
        }

        // A family with one child in class 7 and an open report (scale 3) for this year with two items.
        void SeedReport()
        {
            Exec("Insert into Families (ID, FName, RP1, email) values (1, 'Lee', 'Mum', 'mum@example.com')");
            Exec("Insert into Children (ID, FID, CID, CName, CSName, Birthday, Class) values (5, 1, 7, 'Ann', 'Lee', '2021-03-01', 'Red')");
            // rOpen -1 is true in Access, and rYear is the current year so the default year filter
            // shows the report; the assessment test later expects rOpen to read False.
            Exec("Insert into rECD (ID, eTitle, aTitle, eFocus, aFocus, Teacher, rYear, Quarter, rOpen, Scale) values (1, 'Term', 'Termyn', 'f', 'f', 'Kim', ?, 1, -1, 3)", DateTime.Today.Year);
            // Items 11 and 12 are the ci_ID values that the assessment test reads results back by.
            Exec("Insert into riECD (ID, Ind, RID, E1, E2, E3, E4, A1, A2, A3, A4) values (11, 1, 1, 'Gross', 'Balance', 'Hop', 'Hops', 'a', 'a', 'a', 'a')");
            Exec("Insert into riECD (ID, Ind, RID, E1, E2, E3, E4, A1, A2, A3, A4) values (12, 2, 1, 'Fine', 'Grip', 'Pencil', 'Holds', 'a', 'a', 'a', 'a')");
        }

        // The results tab on the seeded report: all years, the report chosen.
        void ChooseReport()
        {
            // Tab index 2 is the third tab. The refresh comes after the year choice so that
            // cReports holds the seeded report before its first entry is picked.
            Get<TabControl>("tabControl1").SelectedIndex = 2;
            Get<ComboBox>("cYR").SelectedIndex = 0;
            Click("btnRefreshReportCombo");
            Get<ComboBox>("cReports").SelectedIndex = 0;
        }

        [Fact]
        public void Opens_with_its_controls_and_filters_the_library()
        {
            SeedLibrary();
            Open();
            var gECD = Get<DataGridView>("gECD");
            // The test expects six tabs and the full library of three rows on opening, with the
            // year filter on the current year.
            Assert.Equal(6, Get<TabControl>("tabControl1").TabCount);
            Assert.Equal(3, gECD.RowCount);
            Assert.Equal(DateTime.Today.Year.ToString(), Get<ComboBox>("cShowYear").Text);
            var cGroup = Get<ComboBox>("cGroup");
            // Picking by IndexOf chooses the group by its text, whatever its place in the list.
            cGroup.SelectedIndex = cGroup.Items.IndexOf("Gross");
            Assert.Equal(2, gECD.RowCount);
            // The test expects the second sub group entry to leave just the one 'Throw' row, with
            // E2 in grid column 3.
            Get<ComboBox>("cSubGroup").SelectedIndex = 1;
            Assert.Equal(1, gECD.RowCount);
            Assert.Equal("Throw", gECD[3, 0].Value);
            // Loading and filtering must open no dialog at all.
            Assert.Empty(captions);
        }

        [Fact]
        public void Adds_and_edits_a_library_item()
        {
            Open();
            // The add button shows the edit panel. The four txtE fields get "E1" to "E4", and
            // Submit inserts the row found by its age.
            Click("btnAddECD");
            Assert.True(Get<Panel>("pECD").Visible);
            Get<TextBox>("txtAge").Text = "5";
            for (int i = 1; i <= 4; i++) Get<TextBox>("txtE" + i).Text = "E" + i;
            Click("btnSubmit");
            Assert.Equal("E4", Value("Select E4 as v from ECD where Age = 5"));

            Click("btnRefreshItems");
            var gECD = Get<DataGridView>("gECD");
            // Column 1 of row 0 makes the only library row current, so Edit loads it back into the
            // panel.
            gECD.CurrentCell = gECD[1, 0];
            Click("btnEditECD");
            Assert.Equal("E1", Get<TextBox>("txtE1").Text);
            Get<TextBox>("txtE1").Text = "Changed";
            Click("btnSubmit");
            Assert.Equal("Changed", Value("Select E1 as v from ECD"));
            // Grid column 2 shows E1, so the grid must have reloaded after the update.
            Assert.Equal("Changed", gECD[2, 0].Value);

            // Deleted, one item then all rows: the blanked row is left out.
            SeedLibrary();
            // The table now has four rows: the changed one and the three seeded. The first delete
            // takes only the selected row 1, and the second takes whatever SelectAll leaves.
            Click("btnRefreshItems");
            gECD.ClearSelection();
            gECD.Rows[1].Selected = true;
            Click("btnDeleteECD");
            gECD.SelectAll();
            Click("btnDeleteECD");
            Assert.Equal("0", Value("Select count(*) as v from ECD"));
        }

        [Fact]
        public void Imports_the_library_from_a_workbook()
        {
            // The workbook sits in the test folder, which Dispose deletes.
            string fn = Path.Combine(dir, "ecd.xlsx");
            // 4.5 is written as a number with the invariant culture, so the cell holds 4.5
            // whatever the thread's culture. The apostrophe in E4 checks that the insert quotes
            // the text.
            MakeWorkbook(fn, "Items", new[] { "Age", "E1", "E2", "E3", "E4", "A1", "A2", "A3", "A4" },
                new object[] { 5, "Gross", "Balance", "Hop", "O'Neil hops", "g", "b", "h", "hop" },
                new object[] { 4.5, "Fine", "Grip", "Pencil", "Holds", "f", "g", "p", "hold" });
            Open();
            Get<TextBox>("txtFN").Text = fn;
            Get<TextBox>("txtSheet").Text = "Items";
            Click("btnImportExcelFile");
            // FINISH is the caption of the closing message box.
            Assert.Contains("FINISH", captions);
            Assert.Equal("2", Value("Select count(*) as v from ECD"));
            // Scale is not a workbook column, so the import is expected to fill it with 4. Age
            // must keep the fraction, 4.5, rather than round it.
            Assert.Equal("4", Value("Select Scale as v from ECD where E1 = 'Fine'"));
            Assert.Equal("4.5", Value("Select Age as v from ECD where E1 = 'Fine'"));
            Assert.Equal("O'Neil hops", Value("Select E4 as v from ECD where E1 = 'Gross'"));
            // Cleared so that only the boxes of the second import are compared.
            shown.Clear();
            Get<TextBox>("txtSheet").Text = "Nope";
            Click("btnImportExcelFile");
            // A missing sheet gives an error box and then still a finish box with zero records, in
            // that order.
            Assert.Equal(new[] { "ERROR: Invalid index: no sheet Nope", "FINISH: Imported: 0 records" }, shown);
        }

        [Fact]
        public void Renames_a_meta_data_value()
        {
            SeedLibrary();
            Open();
            // The refresh fills the meta data combo boxes from the library rows.
            Click("btnRefreshComboBoxes");
            var cE2 = Get<ComboBox>("cE2");
            // The radio button chooses the column the rename works on. Picking an item then copies
            // its text into txtNewText.
            Get<RadioButton>("radE2").Checked = true;
            cE2.SelectedIndex = cE2.Items.IndexOf("Throw");
            Assert.Equal("Throw", Get<TextBox>("txtNewText").Text);
            Get<TextBox>("txtNewText").Text = "Throwing";
            // button1 applies the rename. Only rows whose E2 was 'Throw' change, and the other row
            // keeps 'Balance'.
            Click("button1");
            Assert.Equal("Throwing", Value("Select E2 as v from ECD where E3 = 'Ball'"));
            Assert.Equal("Balance", Value("Select E2 as v from ECD where E3 = 'Hop'"));
        }

        [Fact]
        public void Sets_up_a_report_from_a_scale_template()
        {
            // One teacher, so cTeachers has exactly one entry for index 0 later.
            Exec("Insert into Teachers (Teacher) values ('Kim')");
            Open();
            // Template 2: scale 3 and its first texts, saved to the local settings.
            drive[typeof(frmScaleTemplate)] = d =>
            {
                d.Controls["txt0"].Text = "3";
                d.Controls["txt1"].Text = "Not yet";
                d.Controls["txt10"].Text = "Nog nie";
                // The Save button is found by its caption, not by its name.
                Raise(d.Controls.OfType<Button>().First(b => b.Text == "Save"), "OnClick");
            };
            Raise(Get<ToolStripMenuItem>("editTemplate2ToolStripMenuItem"), "OnClick");
            // The saved scale is expected in MainForm.jLocal, and the first text in the file at
            // MainForm.jDAT, which is the test's own welletia.dat.
            Assert.Equal("3", MainForm.jLocal[169]);
            Assert.Contains("Not yet", File.ReadAllLines(MainForm.jDAT));

            Click("btnAddNewReport");
            // Template 2 fills the scale texts. With a scale of 3 the test expects the fourth text
            // box to be disabled.
            Click("btnT2");
            Assert.Equal("Not yet", Get<TextBox>("txtS1").Text);
            Assert.False(Get<TextBox>("txtS4").Enabled);
            Get<TextBox>("txtET").Text = "Term 2";
            Get<TextBox>("txtAT").Text = "Termyn 2";
            Get<TextBox>("txtEF").Text = "Motor";
            Get<TextBox>("txtAF").Text = "Motories";
            Get<ComboBox>("cTeachers").SelectedIndex = 0;
            // The year is set through Text, so it need not be an item of cYear.
            Get<ComboBox>("cYear").Text = DateTime.Today.Year.ToString();
            // Quarter index 1 is expected to be stored as Quarter 2, as the assert below shows.
            Get<ComboBox>("cQuarter").SelectedIndex = 1;
            Click("btnSubmitReport");
            Assert.Contains("Success", captions);
            // The fields are joined with '|' in one query, so a single assert checks all five.
            Assert.Equal("3|2|Not yet|Nog nie|Kim",
                Value("Select Scale || '|' || Quarter || '|' || SE1 || '|' || SA1 || '|' || Teacher as v from rECD where eTitle = 'Term 2'"));
        }

        [Fact]
        public void Builds_edits_and_copies_the_items_of_a_report()
        {
            SeedLibrary();
            // The report has GradeR and the third scale texts set, so the copy later can be
            // checked for keeping them.
            Exec("Insert into rECD (ID, eTitle, aTitle, eFocus, aFocus, Teacher, rYear, Quarter, rOpen, Scale, GradeR, SE3, SA3) values (1, 'Term', 'Termyn', 'f', 'f', 'Kim', ?, 1, -1, 3, -1, 'Yes', 'Ja')", DateTime.Today.Year);
            Open();
            var gReports = Get<DataGridView>("gReports");
            var gECD = Get<DataGridView>("gECD");
            var grItems = Get<DataGridView>("grItems");
            // The report row must be selected before its items can be added.
            gReports.Rows[0].Selected = true;
            Click("btnAddToSelectedReport");
            Assert.True(Get<Panel>("pRepItems").Visible);
            // Each double-click on a library row adds one entry to lRepItems: here rows 2 and 0,
            // giving two.
            gECD.CurrentCell = gECD[1, 2];
            Raise(gECD, "OnDoubleClick", EventArgs.Empty);
            gECD.CurrentCell = gECD[1, 0];
            Raise(gECD, "OnDoubleClick", EventArgs.Empty);
            Assert.Equal(2, Get<ListBox>("lRepItems").Items.Count);
            Click("btnSubmitNewItemsToSelectedReport");
            Assert.Equal("2", Value("Select count(*) as v from riECD where RID = 1"));
            Assert.Equal(2, grItems.RowCount);

            // Edit the E1 cell of the first item: E1 changes, not the column beside it.
            Application.DoEvents();
            // Column 2 is E1 on row 0. The click lands 3 pixels inside that cell, and `answer` is
            // what the InputBox it opens receives.
            Rectangle cell = grItems.GetCellDisplayRectangle(2, 0, false);
            answer = "Motor";
            Raise(grItems, "OnMouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, cell.X + 3, cell.Y + 3, 0));
            Assert.Equal("Motor|Throw", Value("Select E1 || '|' || E2 as v from riECD where Ind = 1"));
            // A double-click on the E2 header does nothing.
            Raise(grItems, "OnMouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, grItems.GetCellDisplayRectangle(3, 0, false).X + 3, 3, 0));
            // The E1 header clicked: the items keep their order.
            Raise(grItems, "OnColumnHeaderMouseClick", new DataGridViewCellMouseEventArgs(2, -1, 3, 3, new MouseEventArgs(MouseButtons.Left, 1, 3, 3, 0)));
            // Column 1 still shows Ind 1 on the first row after the header click.
            Assert.Equal("1", grItems[1, 0].Value);

            // The InputBox opened by Copy receives this as the copy's English title.
            answer = "Copy";
            Click("btnCopyReport");
            Assert.Contains("Completed", captions);
            Assert.Equal("2", Value("Select count(*) as v from riECD where RID = (Select ID from rECD where eTitle = 'Copy')"));
            // The `and GradeR` filter only passes the copy if it kept GradeR true.
            Assert.Equal("3|Yes|Ja", Value("Select Scale || '|' || SE3 || '|' || SA3 as v from rECD where eTitle = 'Copy' and GradeR"));
            Assert.Equal(2, gReports.RowCount);
            // The copy deleted, with its items and its children's rows.
            Exec("Insert into cECD (ID, CID, RID, cName) values (21, 5, 2, 'ANN')");
            gReports.ClearSelection();
            gReports.Rows[1].Selected = true;
            Click("btnDeleteReport");
            Assert.Equal("0", Value("Select count(*) as v from riECD where RID = 2"));
            Assert.Equal("0", Value("Select count(*) as v from cECD where RID = 2"));
            // Quarter 2 chosen, a change of year keeps it: no report of quarter 2.
            Get<ComboBox>("cShowQuarter").SelectedIndex = 2;
            // Moving the year away and back fires the year change twice while the quarter choice
            // stays on index 2.
            Get<ComboBox>("cShowYear").SelectedIndex--;
            Get<ComboBox>("cShowYear").SelectedIndex++;
            Assert.Equal("", gReports[1, 0].Value);
        }

        [Fact]
        public void Creates_a_class_report_and_assesses_a_child()
        {
            SeedReport();
            Open();
            // Index 0 is the only class. Creating the class report adds one cECD row per child,
            // with the name in capitals and the child's family ID.
            Get<ComboBox>("cClass").SelectedIndex = 0;
            Get<DataGridView>("gReports").Rows[0].Selected = true;
            Click("btnCreateClassReport");
            Assert.Equal("5|1|ANN LEE|1", Value("Select CID || '|' || RID || '|' || cName || '|' || FID as v from cECD"));

            ChooseReport();
            var g = Get<DataGridView>("gChildren");
            // With the two seeded items the test expects eight grid columns.
            Assert.Equal(8, g.ColumnCount);
            // The I1 header clicked: the grid stays as loaded.
            Raise(g, "OnColumnHeaderMouseClick", new DataGridViewCellMouseEventArgs(4, -1, 3, 3, new MouseEventArgs(MouseButtons.Left, 1, 3, 3, 0)));
            // Cancel in Scores shows the results as stored.
            Click("btnUpdateScores");
            // Column 4 is the first item's result. After Cancel it shows ZZ again, the value the
            // test expects for an item that has no stored result yet.
            g[4, 0].Value = "2";
            Click("btnCancelReportData");
            Assert.Equal("ZZ", g[4, 0].Value);
            // A report picked while in Scores leaves score mode first.
            Click("btnUpdateScores");
            ChooseReport();
            // Choosing a report hides the score panel.
            Assert.False(Get<Panel>("pUpdate").Visible);
            Click("btnUpdateScores");
            Assert.True(Get<Panel>("pUpdate").Visible);
            // 3 is within the scale of 3 and gets stored. 7 in column 5 is above it, and the test
            // expects no result to be stored for that item. Column 6 is the remark.
            g[4, 0].Value = "3";
            g[5, 0].Value = "7";
            g[6, 0].Value = "Good";
            Click("btnUpdateReportData");
            Assert.Equal("3", Value("Select Result as v from crECD where ci_ID = 11"));
            Assert.Null(Value("Select Result as v from crECD where ci_ID = 12"));
            Assert.Equal("Good", Value("Select Remark as v from cECD"));
            // Saving the scores is expected to close the report.
            Assert.Equal("False", Value("Select rOpen as v from rECD"));

            // Edit the assessment: a mark above the scale is refused, one within it saved, a cell
            // with no result left alone; then the remark.
            answers.Enqueue("4");
            Raise(g, "OnCellDoubleClick", new DataGridViewCellEventArgs(4, 0));
            Assert.Contains("Data Error", captions);
            Assert.Equal("3", Value("Select Result as v from crECD where ci_ID = 11"));
            // Once the queue is empty, every InputBox gets this answer.
            answer = "2";
            Raise(g, "OnCellDoubleClick", new DataGridViewCellEventArgs(4, 0));
            Assert.Equal("2", Value("Select Result as v from crECD where ci_ID = 11"));
            Click("btnUpdateScores");
            g[4, 0].Value = "3";
            Click("btnUpdateReportData");
            Assert.Equal("3", Value("Select Result as v from crECD where ci_ID = 11"));
            // Item 12 has no stored result, so double-clicking its cell must not create one.
            Raise(g, "OnCellDoubleClick", new DataGridViewCellEventArgs(5, 0));
            Assert.Null(Value("Select Result as v from crECD where ci_ID = 12"));
            g.CurrentCell = g[6, 0];
            Raise(g, "OnCellDoubleClick", new DataGridViewCellEventArgs(6, 0));
            Assert.True(Get<Panel>("pRemark").Visible);
            Get<TextBox>("txtRemark").Text = "Better";
            // The counter shows the remark's length against 255: "Better" has six characters,
            // giving "6 of 255".
            Assert.Equal("6 of 255", Get<Label>("lblRemarkCount").Text);
            Click("btnUpdateRemark");
            Assert.Equal("Better", Value("Select Remark as v from cECD"));
        }

        [Fact]
        public void Lists_the_children_not_in_a_report_of_the_quarter_and_adds_them_with_their_family()
        {
            SeedReport();
            Exec("Insert into Families (ID, FName, RP1, email) values (3, 'Botha', 'Anna', 'anna@example.com')");
            Exec("Insert into Children (ID, FID, CID, CName, CSName, Birthday, Class) values (6, 3, 7, 'Ben', 'Botha', '2020-05-01', 'Red')");
            // Quarter is the current year, a dash and 1, which puts the first child in a report of
            // quarter 1 this year.
            Exec("Insert into cECD (ID, CID, RID, Remark, DOB, cName, Quarter, FID) values (21, 5, 1, '', '2021-03-01', 'ANN LEE', ?, 1)", DateTime.Today.Year + "-1");
            Open();
            ChooseReport();
            Click("btnAddChild");
            // Only the second child is in no report of the quarter, so it is the single entry. Its
            // text starts with the name, followed by an opening bracket.
            Click("btnAllNOT");
            var l = Get<CheckedListBox>("lChildren");
            Assert.StartsWith("Ben Botha (", Assert.Single(l.Items.Cast<object>()).ToString());

            // Added from that list, the child keeps its family.
            l.SetItemChecked(0, true);
            Click("btnAddChildToReport");
            // The added child's cECD row is expected to carry its own family's ID, 3.
            Assert.Equal("3", Value("Select FID as v from cECD where CID = 6"));
            var g = Get<DataGridView>("gChildren");
            g.ClearSelection();
            g.Rows[1].Selected = true;
            Click("btnCreatePDF");
            // Create PDF is expected to put the family's first parent name and email into tooltips
            // on the chosen row.
            Assert.Equal("Anna", g[3, 1].ToolTipText);
            Assert.Equal("anna@example.com", g[g.ColumnCount - 1, 1].ToolTipText);
        }

        [Fact]
        public void Prints_and_files_the_results()
        {
            SeedReport();
            Exec("Insert into cECD (ID, CID, RID, Remark, DOB, cName, Quarter, FID) values (21, 5, 1, '', '2021-03-01', 'ANN LEE', '2026-1', 1)");
            Exec("Insert into crECD (cECD_ID, ci_ID, Result, RID) values (21, 11, 3, 1)");
            Exec("Insert into crECD (cECD_ID, ci_ID, Result, RID) values (21, 12, 2, 1)");
            // Blanking RP1 leaves the family with no parent name, the case the mail step below
            // must still handle.
            Exec("Update Families set RP1 = ''");
            Open();
            ChooseReport();
            var g = Get<DataGridView>("gChildren");
            g.Rows[0].Selected = true;
            Click("btnCreatePDF");
            // The last column holds the path of the PDF written for the row. The asserts read the
            // selection and row count that the report placeholder writes into it.
            string pdf = g[g.ColumnCount - 1, 0].Value.ToString();
            Assert.True(File.Exists(pdf));
            Assert.Contains("{cECD.ID} = 21", File.ReadAllText(pdf));
            Assert.Contains("Rows: 2", File.ReadAllText(pdf));
            Assert.Equal("mum@example.com", g[g.ColumnCount - 1, 0].ToolTipText);

            Click("btnAttachments");
            // Attach is expected to copy the PDF into the Attachments folder and record the family
            // in the Attachments table.
            Assert.True(File.Exists(Path.Combine(dir, "Attachments", "1_1.PDF")));
            Assert.Equal("1", Value("Select FID as v from Attachments"));

            Click("btnPrintReport");
            // Each report viewer's listing is taken, and the viewer closed, by Behind's timer.
            Assert.Contains("Report: ECDTeacher.rpt", Assert.Single(listings));
            Assert.Contains("Selection: {rECD.ID} = 1", listings[0]);

            Click("btnPrintChildReport");
            Assert.Contains("Selection: {rECD.ID} = 1 and {cECD.ID} = 21", listings[1]);
            Assert.Contains("Rows: 2", listings[1]);

            // Mailed though the family has no parent name, once told to continue.
            "school@school.example|127.0.0.1|school|school|2525".Split('|').CopyTo(MainForm.jData, 10);
            Click("btnSendMail");
            Assert.Equal("Report Sent to mum@example.com", g[g.ColumnCount - 1, 0].Value);

            // Loaded again, the report has no PDFs: Attach and Send say so.
            ChooseReport();
            g.Rows[0].Selected = true;
            Click("btnAttachments");
            Click("btnSendMail");
            Assert.Equal(new[] { "Invalid attachments", "Reload the PDF reports please" }, captions.Skip(captions.Count - 2));
        }

        // The plainest .xlsx: one sheet of inline strings and numbers.
        static void MakeWorkbook(string fn, string sheet, params object[][] rows)
        {
            // Each entry is written through its own StreamWriter and closed before the next, while
            // the archive stays open until every part is added.
            using (ZipArchive z = ZipFile.Open(fn, ZipArchiveMode.Create))
            {
                Action<string, string> part = (name, xml) =>
                {
                    using (var w = new StreamWriter(z.CreateEntry(name).Open())) w.Write(xml);
                };
                // The content types register the workbook and the single sheet; the two rels parts
                // link the package to the workbook and the workbook to sheet1.
                part("[Content_Types].xml", "<?xml version=\"1.0\" encoding=\"UTF-8\"?><Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\">" +
                    "<Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/><Default Extension=\"xml\" ContentType=\"application/xml\"/>" +
                    "<Override PartName=\"/xl/workbook.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml\"/>" +
                    "<Override PartName=\"/xl/worksheets/sheet1.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml\"/></Types>");
                part("_rels/.rels", "<?xml version=\"1.0\" encoding=\"UTF-8\"?><Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\">" +
                    "<Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/officeDocument\" Target=\"xl/workbook.xml\"/></Relationships>");
                part("xl/workbook.xml", "<?xml version=\"1.0\" encoding=\"UTF-8\"?><workbook xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\" " +
                    "xmlns:r=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships\"><sheets><sheet name=\"" + sheet + "\" sheetId=\"1\" r:id=\"rId1\"/></sheets></workbook>");
                part("xl/_rels/workbook.xml.rels", "<?xml version=\"1.0\" encoding=\"UTF-8\"?><Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\">" +
                    "<Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/worksheet\" Target=\"worksheets/sheet1.xml\"/></Relationships>");
                // The rows are built first and written as sheet1 at the end.
                string data = "";
                for (int r = 0; r < rows.Length; r++)
                {
                    data += "<row r=\"" + (r + 1) + "\">";
                    for (int c = 0; c < rows[r].Length; c++)
                    {
                        // The cell reference is a column letter plus the row: c = 2, r = 0 gives
                        // "C1". Only single letters are made, so at most 26 columns.
                        string at = (char)('A' + c) + (r + 1).ToString();
                        object v = rows[r][c];
                        // Strings go inline and XML-escaped; numbers use the invariant culture, so
                        // 4.5 stays "4.5" and never "4,5".
                        data += v is string
                            ? "<c r=\"" + at + "\" t=\"inlineStr\"><is><t>" + System.Security.SecurityElement.Escape((string)v) + "</t></is></c>"
                            : "<c r=\"" + at + "\"><v>" + Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture) + "</v></c>";
                    }
                    data += "</row>";
                }
                part("xl/worksheets/sheet1.xml", "<?xml version=\"1.0\" encoding=\"UTF-8\"?><worksheet xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\"><sheetData>" +
                    data + "</sheetData></worksheet>");
            }
        }
    }
}
