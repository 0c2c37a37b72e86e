/*
 * Drives each report and print job from its control or form handler and checks the report listing
 * it produces. Each listing names the report file, its parameters, a selection formula where one
 * is set, and the row count with its rows. The constructor builds the main window, clears its
 * start-up messages and sets the statement title, page format and dialog reply. It then seeds one
 * owing family, one family in credit and one admin family, plus a class, a child, a profile and
 * payments. Listed checks a listing's report, a parameter and its row count, and forms that open
 * modally are driven through drive.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using ncSystem;
using Xunit;

namespace WelleTia.Tests
{
    // The report and print jobs driven from their controls against a database made from the
    // schema (Behind), with the report placeholders (*.rpt beside the program) in the data folder.
    public class ReportTests : Behind
    {
        readonly MainForm main;

        public ReportTests()
        {
            // Reports() runs before the main window is created, and shown is cleared so messages
            // raised during that creation are not counted.
            Reports();
            main = Main();
            shown.Clear();
            MainForm.jCurrentDir = dir + "/";
            MainForm.xStatementTitle = "Statement";
            MainForm.xPageFormat = "Grouped";
            reply = DialogResult.OK;
            Seed();
        }

        // Lee owes 100 (150 due, 50 paid with receipt 101), Ngu is 50 in credit (receipt 102),
        // Adm is an admin family; Ann (Lee) is in class Red with the Aftercare profile.
        void Seed()
        {
            DateTime d = DateTime.Today;
            Exec("Insert into SchoolDetails (ID, sNE, F1) values (1, 'Sunny School', 'Statement')");
            Exec("Insert into Families (ID, FName, RP1, fNote, RP1_Email, fAdmin) values (1, 'Lee', 'Mum', '', 'lee@example.com', 0)");
            Exec("Insert into Families (ID, FName, RP1, fNote, RP1_Email, fAdmin) values (2, 'Ngu', 'Dad', '', '', 0)");
            Exec("Insert into Families (ID, FName, RP1, fNote, RP1_Email, fAdmin) values (3, 'Adm', 'Boss', '', '', -1)");
            Exec("Insert into Classes (ID, CName, Teacher) values (7, 'Red', 'Kim')");
            Exec("Insert into Children (ID, FID, CID, CName, CSName, Class, Special, Disability) values (5, 1, 7, 'Ann', 'Lee', 'Red', -1, 'Asthma')");
            Exec("Insert into Profiles (ID, pDesc, Cat) values (1, 'Aftercare', 'Fees')");
            Exec("Insert into ProfilesLink (PID, CID, Cat) values (1, 5, 'Fees')");
            Exec("Insert into Categories (Cat) values ('Fees')");
            Exec("Insert into Teachers (Teacher) values ('Kim')");
            Exec("Insert into WaitingList (dEntry) values (?)", d);
            Exec("Insert into PItems (FID, PDate, Amount, Method, RNo, Comment, Cat) values (1, ?, 150, 'Due', 0, 'School fees', 'Fees')", d);
            Exec("Insert into PItems (FID, PDate, Amount, Method, RNo, Comment, Cat) values (1, ?, -50, 'Cash', 101, 'Paid', 'Fees')", d);
            Exec("Insert into PItems (FID, PDate, Amount, Method, RNo, Comment, Cat) values (2, ?, -50, 'EFT', 102, 'Deposit', 'Fees')", d);
        }

        // Checks a listing's report, a parameter and the number of rows.
        static void Listed(string listing, string report, string parameter, int rows)
        {
            Assert.Contains("Report: " + report, listing);
            if (parameter != null) Assert.Contains("  " + parameter, listing);
            // The newline after the count stops, for example, "Rows: 2" from matching "Rows: 20".
            Assert.Contains("Rows: " + rows + Environment.NewLine, listing);
        }

        void Run(string handler)
        {
            Handle(main, handler);
        }

        void SelectFamily(int id)
        {
            DataGridView g = Get<DataGridView>(main, "gFamilies");
            // The grid gets eight columns and the family is added by hand, so the ID sits in
            // column 0 and the email in column 7 without a search being run.
            g.ColumnCount = 8;
            g.Rows.Add(id.ToString(), "Lee", "Mum", "", "", "", "", "lee@example.com");
            g.CurrentCell = g[0, g.RowCount - 1];
        }

        [Fact]
        public void Main_window_prints_families_classes_and_the_test_report()
        {
            SelectFamily(1);
            Run("mnuPrintAllFamilies_Click");
            Run("mnuPrintSelectedFamily_Click");
            Run("tsPrintClasses_Click");
            Run("testReportToolStripMenuItem1_Click");
            Assert.Empty(shown);
            // The two non-admin families are printed, and the admin one is left out.
            Listed(listings[0], "FamiliesDetailed.rpt", "rPREF = WT", 2);
            Listed(listings[1], "FamiliesDetailed.rpt", "rTitle = Sunny School", 1);
            // Printing the selected family limits the report to the ID in the current row.
            Assert.Contains("Selection: {Families.ID} = 1 AND", listings[1]);
            Listed(listings[2], "Classes.rpt", "rTitle = Sunny School", 1);
            Listed(listings[3], "Classes.rpt", "rTitle = TEST", 1);
        }

        [Fact]
        public void Main_window_prints_the_children_list_and_a_class_register()
        {
            // The selection is set directly, so the children list omits admin families.
            MainForm.cSQL = "(NOT {Families.fAdmin})";
            answers.Enqueue("All children");
            Run("tsChildrenPrintList_Click");
            // The register form is driven by picking the first class, Red, and previewing it.
            drive[typeof(frmRegister)] = f =>
            {
                Get<ComboBox>(f, "cClass").SelectedIndex = 0;
                Click(f, "btnPreview");
            };
            Run("tsRegister_Click");
            Assert.Empty(shown);
            Listed(listings[0], "gChildrenAll.rpt", null, 1);
            Listed(listings[1], "Register.rpt", "rTitle = Register: Red", 1);
            Assert.Contains("Ann", listings[1]);
        }

        // Each report of frmReporting's list: its report file, a parameter and its rows.
        [Theory]
        [InlineData("Statement Per Month", "1", "StatementOneMonth.rpt", "rStart = 0", 2)]
        [InlineData("Financial Income (Summary)", "", "FinancialIncome.rpt", "rTitle = Financial Income Summary", 2)]
        [InlineData("Pick List", "", "PickList.rpt", "rTitle = Fees", 2)]
        [InlineData("Financial Income (Categories)", "", "Income_Category.rpt", "rTitle = Financial income for", 2)]
        [InlineData("Financials Summary (Admin)", "", "Income_Admin.rpt", "rTitle = Financial income for", 0)]
        [InlineData("Class Detailed", "", "ClassDetailed.rpt", null, 1)]
        [InlineData("Class Name List", "", "Class.rpt", null, 1)]
        [InlineData("Profile Summary", "", "Profiles.rpt", null, 1)]
        [InlineData("Disability List", "", "Disabilities.rpt", "rTitle = Sunny School", 1)]
        [InlineData("Financials Summary (All)", "", "FinancialReportStatus.rpt", "rPREF = WT", 2)]
        [InlineData("Financials Summary (Credit)", "", "FinancialReportStatus.rpt", "rTitle = Credit Report", 1)]
        [InlineData("Financials Summary (Arrears-Admin only)", "", "FinancialReportStatus.rpt", "rTitle = ADMIN", 0)]
        [InlineData("Financials Summary (Cat/Family)", "|Dated today", "Summary.rpt", "rTitle = Dated today", 3)]
        [InlineData("Class List", "", "Classes.rpt", "rTitle = Sunny School", 1)]
        [InlineData("Families Detailed", "", "FamiliesDetailed.rpt", "rPREF = WT", 3)]
        [InlineData("Special Notes", "", "Special.rpt", "rTitle = Special Notes", 1)]
        [InlineData("Receipt", "101", "Receipt.rpt", "rTitle = Receipt - 101", 1)]
        [InlineData("Receipts List", "", "Receipts.rpt", "rTitle = Sunny School - Receipts Report", 2)]
        [InlineData("Teachers", "", "TeachersBirthdays.rpt", "rTitle = Teachers at Sunny School", 1)]
        [InlineData("Register per class", "", "Register.rpt", "rTitle = Register: Red", 1)]
        [InlineData("Waiting List", "", "Waiting.rpt", "rTitle = Sunny School Waiting List", 1)]
        public void Reporting_previews_each_report(string report, string typed, string file, string parameter, int rows)
        {
            // Each piece between '|' becomes one answer, so "" queues a single empty answer and
            // "|Dated today" queues an empty answer followed by the title.
            foreach (string a in typed.Split('|')) answers.Enqueue(a);
            drive[typeof(frmRegister)] = r =>
            {
                Get<ComboBox>(r, "cClass").SelectedIndex = 0;
                Click(r, "btnPreview");
            };
            frmReporting f = Reporting(report);
            Get<ComboBox>(f, "cCat").SelectedItem = "Fees";
            Get<RadioButton>(f, "radMonth").Checked = true;
            Click(f, "btnPreviewStatements");
            Assert.Empty(shown);
            Listed(Assert.Single(listings), file, parameter, rows);
            // Switching to the class list on the same form checks that the school title is not
            // replaced by the previous report's title.
            Get<ComboBox>(f, "cReports").SelectedItem = "Class List";   // a later report of the form is still titled with the school
            Click(f, "btnPreviewStatements");
            Listed(listings[1], "Classes.rpt", "rTitle = Sunny School", 1);
        }

        frmReporting Reporting(string report)
        {
            // The form is given the main window's static school name, database and folders.
            frmReporting f = new frmReporting(MainForm.xSchoolName, MainForm.jMainDB, MainForm.jMainDir, MainForm.jCurrentDir);
            Get<ComboBox>(f, "cReports").SelectedItem = report;
            return f;
        }

        [Fact]
        public void Reporting_counts_go_to_excel_and_arrears_and_category_summary_open()
        {
            frmReporting f = Reporting("Financials Summary (Counts)");
            Click(f, "btnPreviewStatements");
            Click(f, "btnOpenGridInExcel");
            string[] csv = File.ReadAllLines(Gen.LastExport);
            // Fees has three items: 150 - 50 - 50 = 50.00.
            Assert.Contains("\"Fees\",\"3\",\"50.00\"", csv);
            f.Close();
            Click(Reporting("Financials Summary (Arrears)"), "btnPreviewStatements");
            Listed(Assert.Single(listings), "financereport.rpt", "school = Sunny School", 1);
            // Only family 1 is in arrears, owing 150 - 50 = 100.00, and its row carries the child
            // and class.
            Assert.Contains("1 | 1 | 100.00 | Debit | Ann (Class: Red) | Mum |  | Lee", listings[0]);
            int rows = -1;
            MainForm.jLocal[160] = "Soms";
            MainForm.jLocal[320] = "70";
            // The category summary form is only read, by its row count. Slots 160 and 320 must
            // come back unchanged.
            drive[typeof(frmCatSummary)] = s => rows = Get<DataGridView>(s, "gSummary").RowCount;
            Click(Reporting("Financials Summary (Categories Yr)"), "btnPreviewStatements");
            Assert.True(rows > 0);
            Assert.Equal(new[] { "Soms", "70" }, new[] { MainForm.jLocal[160], MainForm.jLocal[320] });
            Assert.Empty(shown);
            frmReporting a = Reporting("Financials Summary (Admin)");
            a.Show();
            // The admin summary shows the date panel once the form is visible.
            Assert.True(Get<Panel>(a, "pDate").Visible);
            f = Reporting("Pick List");
            Get<CheckBox>(f, "chkShowAllCategories").Checked = true;
            foreach (string r in new[] { "radMonth", "radYear", "radPeriod" })
            {
                Get<RadioButton>(f, r).Checked = true;
                Click(f, "btnPreviewStatements");
                Assert.Contains("  rTitle = All categories", listings.Last());
            }
            // The apostrophe in both the note and the answer checks that quoting in the report's
            // query holds.
            Exec("Update Families set fNote = 'O''Neil' where ID = 1");
            answers.Enqueue("O'Neil");
            answers.Enqueue("Dated today");
            f = Reporting("Financials Summary (Cat/Family)");
            Get<ComboBox>(f, "cCat").SelectedItem = "Fees";
            Click(f, "btnPreviewStatements");
            Listed(listings.Last(), "Summary.rpt", null, 2);
            Exec("Insert into PItems (FID, PDate, Amount, Cat) values (1, '2025-03-01', 123456.78, 'Books')");
            f = Reporting("Financials Summary (Counts)");
            // Opening the form writes each family's balance to F1: 100 + 123,456.78 = 123,556.78.
            Assert.Equal("123556.78", Value("Select F1 as v from Families where ID = 1"));   // Lee's 100 and 123,456.78
            Get<DateTimePicker>(f, "dpStatement").Value = new DateTime(2025, 3, 1);
            Click(f, "btnPreviewStatements");
            // The counts follow the chosen month, so the month after the large item has no rows.
            Assert.Equal("123,456.78", Get<DataGridView>(f, "gCounts")[2, 0].Value);
            Get<DateTimePicker>(f, "dpStatement").Value = new DateTime(2025, 4, 1);
            Click(f, "btnPreviewStatements");
            Assert.Equal(0, Get<DataGridView>(f, "gCounts").RowCount);
            Culture("st-ZA");
            answers.Enqueue("1");
            f = Reporting("Statement Per Month");
            Get<DateTimePicker>(f, "dpStatement").Value = new DateTime(2025, 6, 1);
            Click(f, "btnPreviewStatements");
            // Only the whole part of the start figure is matched, which holds whatever decimal
            // separator the culture uses.
            Assert.Contains("  rStart = 123456", listings.Last());
            // Families 11 to 1511 are added, bringing the total to 1504. Family 1511's single 20
            // item must still be marked Debit once the form opens.
            Exec("Insert into Families (ID, FName) values " + string.Join(", ", Enumerable.Range(11, 1501).Select(i => "(" + i + ", 'F" + i + "')")));
            Exec("Insert into PItems (FID, PDate, Amount, Cat) values (1511, '2025-03-01', 20, 'Books')");
            Reporting("Class List");    // 1504 families
            Assert.Equal("Debit", Value("Select F2 as v from Families where ID = 1511"));
        }

        // Prints to the default printer (servers/cups.sh: CUPS with cups-pdf, files in ~/PDF).
        [Fact]
        public void Printer_prints_the_chosen_familys_statement()
        {
            string pdf = Path.Combine(Environment.GetEnvironmentVariable("HOME"), "PDF");
            // Only statement files made during this run are counted, by comparing against the
            // number present before.
            int before = Directory.Exists(pdf) ? Directory.GetFiles(pdf, "Statement2*").Length : 0;
            drive[typeof(frmPrinter)] = f =>
            {
                Get<TextBox>(f, "txtSearch").Text = "Lee";
                Click(f, "btnPrint");
            };
            Run("printStatementsToolStripMenuItem_Click");
            // Messages are cut to 29 characters, which drops the tail that follows the count.
            Assert.Equal(new[] { "SUCCESS: Finish with 1 prints" }, shown.Select(s => s.Substring(0, Math.Min(s.Length, 29))).ToArray());
            // Polls for up to 300 × 100 ms for the printed file to appear.
            for (int i = 0; i < 300 && (!Directory.Exists(pdf) || Directory.GetFiles(pdf, "Statement2*").Length == before); i++) Thread.Sleep(100);
            Assert.Equal(before + 1, Directory.GetFiles(pdf, "Statement2*").Length);
        }

        frmReceipts Receipts()
        {
            Run("mnuReceipts_Click");
            // The handler leaves the receipts form open, and it is looked up among the open forms.
            frmReceipts f = Application.OpenForms.OfType<frmReceipts>().Single();
            Get<RadioButton>(f, "radPrnMonth").Checked = true;
            Click(f, "btnUpdate");
            return f;
        }

        [Fact]
        public void Receipts_list_filter_and_print()
        {
            Exec("Update PItems set Amount = -123456.78 where RNo = 101");
            frmReceipts f = Receipts();
            DataGridView g = Get<DataGridView>(f, "gReceipts");
            Assert.Equal(2, g.RowCount);
            // With receipt 101 set to -123,456.78 and receipt 102 at -50, the total is
            // -123,506.78.
            Assert.Equal("-123,506.78", Get<Label>(f, "lblTotal").Text);
            Assert.Equal("Ann, ", g[9, 0].Value);
            Get<ComboBox>(f, "cPay").SelectedItem = "EFT";
            Get<CheckBox>(f, "chkPay").Checked = true;
            // The EFT filter leaves only receipt 102.
            Click(f, "btnUpdate");
            Assert.Equal("102", Assert.Single(g.Rows.Cast<DataGridViewRow>()).Cells[2].Value);
            answers.Enqueue("Batch");
            Click(f, "btnPrint");
            Listed(listings[0], "Receipts.rpt", null, 1);
            // The batch print passes a selection for receipts in the current month.
            Assert.Contains("Selection: {PItems.RNo} > 0 and month({PItems.PDate}) = ", listings[0]);
            g.Rows[0].Selected = true;
            Click(f, "btnPrintReceipt");
            Listed(listings[1], "Receipt.rpt", "rTitle = RECEIPT XXX", 1);
            Get<TextBox>(f, "txtSerieStart").Text = "101";
            Get<TextBox>(f, "txtSerieEnd").Text = "102";
            // The series 101–102 is applied along with the EFT filter, so 102 stays the only row.
            Click(f, "btnUpdate");
            Assert.Equal("102", Assert.Single(g.Rows.Cast<DataGridViewRow>()).Cells[2].Value);
            Assert.Empty(shown);
            Get<CheckBox>(f, "chkText").Checked = true;
            answers.Enqueue("Batch");
            Click(f, "btnPrint");
            // Text search switched on with no text is refused, and no third listing is made.
            Assert.Equal(new[] { "Invalid text: No text to search?" }, shown);
            Assert.Equal(2, listings.Count);
        }

        [Fact]
        public void Receipts_edit_an_amount()
        {
            frmReceipts f = Receipts();
            answers.Enqueue("-60");
            // Column 8 is the amount. The edit is written to PItems and also shown in the grid.
            Call(f, "gReceipts_CellDoubleClick", null, new DataGridViewCellEventArgs(8, 0));
            Assert.Equal("-60", Value("Select Amount as v from PItems where RNo = 101"));
            Assert.Equal("-60", Get<DataGridView>(f, "gReceipts")[8, 0].Value);
        }

        [Fact]
        public void Menu_is_edited_saved_read_back_and_previewed()
        {
            Exec("Update SchoolDetails set MealMenu = '' where ID = 1");
            string[] days = { "txtMonday", "txtTuesday", "txtWednesday", "txtThursday", "txtFriday" };
            drive[typeof(frmMenu)] = f =>
            {
                ComboBox w = Get<ComboBox>(f, "cWeek");
                for (int i = 1; i <= 4; i++)
                {
                    w.SelectedIndex = i;
                    // Substring(3) drops the "txt" prefix, so week 3's Monday box reads "Monday3".
                    foreach (string d in days) Get<TextBox>(f, d).Text = d.Substring(3) + i;
                }
                w.SelectedIndex = 2;
                answers.Enqueue("Our menu");
                Click(f, "btnPreview");
            };
            Run("tsSchoolMenu_Click");
            Assert.Empty(shown);
            Listed(Assert.Single(listings), "Menu.rpt", "rWeek = 2", 1);
            string menu = Value("Select MealMenu as v from SchoolDetails where ID = 1");
            // The menu is saved as "#" followed by the week number, then each day's text after a
            // "#".
            Assert.StartsWith("#1#Monday1#Tuesday1#Wednesday1#Thursday1#Friday1#2#Monday2#", menu);
            // A new form built from the saved text reads week 4 back out.
            frmMenu m = new frmMenu("School", menu, MainForm.jMainDir, MainForm.jMainDB);
            Get<ComboBox>(m, "cWeek").SelectedIndex = 4;
            Assert.Equal("Friday4", Get<TextBox>(m, "txtFriday").Text);
            m.Dispose();
        }

        [Fact]
        public void Statement_shows_the_balance_prints_and_exports()
        {
            SelectFamily(1);
            Get<TabControl>(main, "tabMainForm").SelectedIndex = 0;
            Run("tsStatement_Click");
            frmStatements f = Application.OpenForms.OfType<frmStatements>().Single();
            Assert.Equal(2, Get<DataGridView>(f, "gItems").RowCount);
            // Two items give 150 - 50 = 100.00.
            Assert.Equal("Balance: 100.00", Get<Label>(f, "lblBalance").Text);
            Click(f, "btnPrint");
            Listed(Assert.Single(listings), "statement3.rpt", "rbalance = 100.00", 2);
            Assert.Contains("Paid | Cash | 101 | -50.00 | 100.00", listings[0]);
            Click(f, "btnExport");
            // The exported PDF is named after the account number, zero-padded to five digits, and
            // the surname.
            string pdf = Assert.Single(Directory.GetFiles(MainForm.tempFolder, "WT00001_Lee_*.pdf"));
            Assert.Contains("  account = WT00001", File.ReadAllText(pdf));
            Assert.StartsWith("STATEMENT", Assert.Single(shown));
        }
    }
}
