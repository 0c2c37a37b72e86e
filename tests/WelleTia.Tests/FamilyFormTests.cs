/*
 * Each test seeds the database with Exec, starts the main window with Start, then drives a menu
 * item with Menu, whose queued steps fill and submit each dialog in turn. Set builds such a step
 * from control name and value pairs. Results are read back from the window's grids by column index
 * and from the tables with Value. The constructor fixes the user, prefix and school name on
 * MainForm's static fields and seeds one family, one class and one category that the tests refer
 * to by ID and name.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ncSystem;
using Xunit;

namespace WelleTia.Tests
{
    // The family, child, class and money forms, each opened from its menu item in the main window
    // (created behind the licence (Behind), its grids loaded by its own StartMain) on a database made
    // from the schema. The dialog the menu opens is filled and submitted (`fill`); message boxes get OK.
    public class FamilyFormTests : Behind
    {
        /// <summary>
        /// The window under test, made once per test by Main and used by every helper and test.
        /// </summary>
        readonly MainForm m;

        public FamilyFormTests()
        {
            m = Main();
            MainForm.xUser = "tester";
            MainForm.xPref = "ts";
            MainForm.xSchoolName = "Hill School";
            reply = DialogResult.OK;
            // Family 1, class 7 and the Fees category are the fixtures the child, payment, item
            // and profile tests refer to.
            Exec("Insert into Families (ID, FName, RP1, RP1_Cell, RP1_Email, fAdmin) values (1, 'Lee', 'Mum', '0821', 'mum@example.com', 0)");
            Exec("Insert into Classes (ID, CName, Teacher, cInd) values (7, 'Red', 'Kim', 1)");
            Exec("Insert into Categories (Cat) values ('Fees')");
        }

        void Start()
        {
            // StartMain fills the grids, then myTimer is stopped so no tick changes the window
            // while the test reads it.
            Call(m, "StartMain");
            Get<Timer>(m, "myTimer").Enabled = false;
        }

        // Runs the menu item's (or button's) click as the user's click would, the dialog it opens
        // filled by `steps` (one per dialog opened, in turn).
        void Menu(string item, params Action<Form>[] steps)
        {
            // The dialog opens inside the click, so its step must already be waiting in fill.
            foreach (var s in steps) fill.Enqueue(s);
            Click(m, item);
            // An exception caught while a dialog was driven is kept in error; rethrowing it fails
            // the test at the menu that caused it.
            if (error != null) throw new Exception(error.Message, error);
            // An empty queue shows every step was taken; a menu that opened fewer dialogs than
            // steps fails here.
            Assert.Empty(fill);
        }

        // Sets the named controls' text (a combo box's chosen item by its text) and clicks `button`.
        static Action<Form> Set(string button, params string[] nameValue)
        {
            return f =>
            {
                // nameValue alternates control name and value, so it must hold an even count;
                // three pairs set three controls.
                for (int i = 0; i < nameValue.Length; i += 2)
                {
                    Control c = f.Controls[nameValue[i]];
                    // A DropDownList combo ignores Text, so the item is chosen by the index of its
                    // matching text; a text not in the list gives -1, which leaves nothing
                    // selected.
                    if (c is ComboBox cb && cb.DropDownStyle == ComboBoxStyle.DropDownList)
                        cb.SelectedIndex = cb.Items.Cast<object>().Select(x => x.ToString()).ToList().IndexOf(nameValue[i + 1]);
                    else c.Text = nameValue[i + 1];
                }
                // A null button only fills the controls and leaves the dialog open.
                if (button != null) Raise(f.Controls[button], "OnClick");
            };
        }

        [Fact]
        public void Family_add_and_edit_refresh_the_family_grid()
        {
            // Emptying Families makes the added family the only row, so row 0 is that family.
            Exec("Delete from Families");
            Start();
            // Removing MainForm_Load from Load lets Show make the window visible without that
            // handler running.
            m.Load -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), m, typeof(MainForm).GetMethod("MainForm_Load", Any));
            m.Show();
            Menu("mnuFamilyAdd", Set("btnSubmit", "txtFName", "Newman", "txtRP1", "Ann", "txtRP1Cell", "0831"));
            // No message box appeared while the family was added.
            Assert.Empty(shown);
            var g = Get<DataGridView>(m, "gFamilies");
            Assert.Equal(1, g.RowCount);
            // Column 1 holds the family name and column 0 its ID, which is read next to find the
            // stored row.
            Assert.Equal("Newman", g[1, 0].Value);
            Assert.Equal("Last new family added", Get<ToolStripLabel>(m, "tsFamiliesHeading").Text);
            string id = g[0, 0].Value.ToString();
            Assert.Equal("Ann", Value("Select RP1 as v from Families where ID = ?", Gen.StrInt(id)));

            // The edit dialog opens on the grid's family, so its cell number must be the one just
            // added before it is changed.
            Menu("mnuFamilyEdit", f => { Assert.Equal("0831", f.Controls["txtRP1Cell"].Text); Set("btnSubmit", "txtRP1Cell", "0999", "txtNote", "#AFR#")(f); });
            // Column 4 holds the first parent's cell number.
            Assert.Equal("0999", g[4, 0].Value);
            Assert.Equal("#AFR#", Value("Select fNote as v from Families where ID = ?", Gen.StrInt(id)));
            // Still one row: the edit updated the family instead of adding another.
            Assert.Equal("1", Value("Select count(*) as v from Families"));
        }

        [Fact]
        public void Child_add_and_edit_refresh_the_children_grids()
        {
            Start();
            // The child goes into family 1 and class Red, both seeded by the constructor.
            Menu("tsChildAdd", Set("btnSubmit", "txtCName", "Tom", "cGender", "Boy", "cClass", "Red", "txtIDNo", "1501"));
            var g = Get<DataGridView>(m, "gChildren");
            Assert.Equal(1, g.RowCount);
            // Column 2 joins the family name and the child's name.
            Assert.Equal("Lee Tom", g[2, 0].Value);
            Assert.Equal("Red", g[9, 0].Value);
            // The class's teacher is stored on the child row, found here by class ID 7 and family
            // 1.
            Assert.Equal("Kim", Value("Select Teacher as v from Children where CID = 7 and FID = 1"));
            // Column 3 of class Red counts its children, now one.
            Assert.Equal("1", Get<DataGridView>(m, "gClasses")[3, 0].Value);

            // The edit works on the current row, so it is set first.
            g.CurrentCell = g[2, 0];
            Menu("tsChildEdit", Set("btnSubmit", "cGender", "Girl", "txtNote", "Allergic"));
            Assert.Equal("Girl", g[3, 0].Value);
            Assert.Equal("Allergic", g[11, 0].Value);
            Assert.Equal("Allergic", Value("Select cNote as v from Children where FID = 1"));
            // With every class deleted and the class list reloaded, the child edit must still open
            // and submit.
            Exec("Delete from Classes");
            Click(m, "btnReloadClasses");
            Menu("tsChildEdit", Set("btnSubmit", "txtNote", "Calm"));
            // Double-clicking a row of gChildrenAll opens the same edit dialog; Raise bypasses
            // Menu, so the step is queued by hand.
            fill.Enqueue(Set("btnSubmit", "txtNote", "Quiet"));
            Raise(Get<DataGridView>(m, "gChildrenAll"), "OnCellDoubleClick", new DataGridViewCellEventArgs(2, 0));
            Assert.Equal("Quiet", g[11, 0].Value);
        }

        [Fact]
        public void Class_add_and_edit_refresh_the_classes_grid()
        {
            Start();
            // Red from the constructor stays in row 0 and the new class Blue lands in row 1.
            Menu("btnClassAdd", Set("btnSubmit", "txtCName", "Blue", "txtTeacher", "Sam", "txtInd", "2"));
            var g = Get<DataGridView>(m, "gClasses");
            Assert.Equal(2, g.RowCount);
            Assert.Equal("Blue", g[1, 1].Value);

            g.CurrentCell = g[1, 1];
            // The edit dialog opens with the selected class's name before its teacher is changed.
            Menu("btnClassEdit", f => { Assert.Equal("Blue", f.Controls["txtCName"].Text); Set("btnSubmit", "txtTeacher", "Jo")(f); });
            // Column 2 holds the teacher.
            Assert.Equal("Jo", g[2, 1].Value);
            Assert.Equal("Jo", Value("Select Teacher as v from Classes where CName = 'Blue'"));
        }

        [Fact]
        public void Payments_from_the_menu_and_the_pop_up_leave_receipts()
        {
            // One unpaid due item of 500 gives family 1 a balance of 500.00.
            Exec("Insert into PItems (FID, PDate, Amount, Method, RNo, Comment, Paid, Cat) values (1, '2024-01-01', 500, 'Due', -1, 'Fees', 0, 'Fees')");
            Start();
            Menu("mnuFamilyPayment", f => { Assert.Equal("500.00", f.Controls["lblBalance"].Text); Set("btnSubmit", "txtAmount", "150", "cMethod", "EFT")(f); });
            // The second payment runs under the en-ZA culture, and its amount must still be stored
            // as -50.
            Culture("en-ZA");
            // The context-menu payment leaves the method at its default, stored as Cash.
            Menu("csPayment", Set("btnSubmit", "txtAmount", "50"));
            // Each payment writes one userlogs row holding its negative amount.
            Assert.Equal("-150|-50", Value("Select group_concat(amnt_new, '|') as v from userlogs"));
            Assert.Equal(new[] { "SUCCESS", "SUCCESS" }, captions);
            // Receipts are numbered in order: 1 for the first payment, 2 for the second.
            Assert.Equal("-150|EFT|1", Value("Select Amount || '|' || Method || '|' || RNo as v from PItems where Method = 'EFT'"));
            Assert.Equal("-50|Cash|2", Value("Select Amount || '|' || Method || '|' || RNo as v from PItems where Method = 'Cash'"));
            // 500 - 150 - 50 leaves 300 on the account.
            Assert.Equal("300", Value("Select sum(Amount) as v from PItems where FID = 1"));
        }

        [Fact]
        public void Single_cost_item_is_charged_to_the_family()
        {
            Start();
            Menu("tsChildAddSingleItem", Set("btnSubmit", "txtAmount", "80", "txtDesc", "Outing", "cCategory", "Fees"));
            // The ad-hoc charge is stored as a positive Due item with receipt number 0 in the
            // chosen category.
            Assert.Equal("80|Due|0|Fees", Value("Select Amount || '|' || Method || '|' || RNo || '|' || Cat as v from PItems where FID = 1 and Comment = 'Outing'"));
            Assert.Equal("Ad-hoc", Value("Select logaction as v from userlogs where accno = 1"));
        }

        [Fact]
        public void Attachments_lists_the_family_files_and_opens_one()
        {
            // The folder and file must exist so that opening the attachment finds it.
            Directory.CreateDirectory(MainForm.aFolder);
            File.WriteAllText(MainForm.aFolder + "1_3.pdf", "x");
            Exec("Insert into Attachments (ID, FID, aPath, aTitle) values (3, 1, '1_3.pdf', 'Statement 20240101')");
            // A second family's attachment, which must not be listed for family 1.
            Exec("Insert into Attachments (ID, FID, aPath, aTitle) values (4, 2, '2_4.pdf', 'Other family')");
            Start();
            Menu("mnuViewFamilyAttachments", f =>
            {
                var l = (ListBox)f.Controls["lAttachments"];
                // Each item reads as the title, two spaces and the file name in brackets.
                Assert.Equal(new[] { "Statement 20240101  [1_3.pdf]" }, l.Items.Cast<object>().Select(x => x.ToString()));
                l.SelectedIndex = 0;
                Raise(l, "OnDoubleClick");
                f.Close();
            });
            // Opening hands the file in the attachments folder to the system: no "Cannot find".
            Assert.DoesNotContain("File error", captions);
        }

        [Fact]
        public void Demand_letter_exports_the_report_for_an_account_in_arrears()
        {
            // A due of 420 puts family 1 in arrears.
            Exec("Insert into PItems (FID, PDate, Amount, Method, RNo, Comment, Paid, Cat) values (1, '2024-01-01', 420, 'Due', -1, 'Fees', 0, 'Fees')");
            // The report file must exist in dir; its contents are left empty.
            File.WriteAllText(dir + "/DemandLetter.rpt", "");
            Start();
            Menu("demandLetterToolStripMenuItem", f => { Set("btnSave")(f); f.Close(); });
            Assert.Equal(new[] { "SUCCESS" }, captions);
            // The export lands in tempFolder, named by family ID, report name and today's date as
            // yyyyMMdd.
            string pdf = MainForm.tempFolder + "1_DemandLetter_" + DateTime.Today.ToString("yyyyMMdd") + ".pdf";
            string text = File.ReadAllText(pdf);
            // The exported text must name the report, carry the amount and title parameters and
            // hold one data row with the family name.
            Assert.Contains("Report: DemandLetter.rpt", text);
            Assert.Contains("rAmount = 420.00", text);
            Assert.Contains("rTitle = Hill School", text);
            Assert.Contains("Rows: 1", text);
            Assert.Contains("| Lee |", text);
        }

        [Fact]
        public void Profiles_are_added_edited_and_kept_while_linked()
        {
            // No Start here: the profiles dialog works without the main grids loaded.
            Menu("mnuProfiles", f =>
            {
                // Submitting with nothing selected adds a new profile.
                Set("btnSubmit", "txtDesc", "Full day", "txtTariff", "1200", "cCat", "Fees")(f);
                var l = (ListBox)f.Controls["lProfiles"];
                // Each item shows the description, the tariff with R and two decimals, and the
                // category.
                Assert.Equal("Full day  [R1200.00]  Fees", l.Items[0].ToString());
                l.SelectedIndex = 0;
                // With the profile selected, submitting edits it, and the tariff becomes 1350.5.
                Set("btnSubmit", "txtTariff", "1350.5")(f);
                // Linking the profile to a child makes the delete below refused.
                Exec("Insert into ProfilesLink (PID, CID) values (?, 5)", Gen.StrInt(Value("Select ID as v from Profiles")));
                l.SelectedIndex = 0;
                Raise(f.Controls["btnDelete"], "OnClick");
                f.Close();
            });
            // The profile survives the delete attempt with its edited tariff.
            Assert.Equal("1350.5|Fees", Value("Select Tariff || '|' || Cat as v from Profiles where pDesc = 'Full day'"));
            Assert.Equal(new[] { "Cannot delete" }, captions);
        }

        [Fact]
        public void Notes_report_lists_each_statement_note_once()
        {
            // A second family, so the same note is held by two accounts.
            Exec("Insert into Families (ID, FName, fAdmin) values (2, 'Ngo', 0)");
            for (int fid = 1; fid <= 2; fid++)
                Exec("Insert into PItems (FID, PDate, Amount, Method, RNo, Comment, Paid, Cat) values (?, '2024-03-01', 0, 'Note', -2, 'School closes early', 0, 'Note')", fid);
            // A Due item, not a note, which the report must leave out.
            Exec("Insert into PItems (FID, PDate, Amount, Method, RNo, Comment, Paid, Cat) values (1, '2024-03-02', 90, 'Due', 0, 'Trip', 0, 'Fees')");
            Menu("mnuNotes", f =>
            {
                var g = (DataGridView)f.Controls["gNotes"];
                Assert.Equal(1, g.RowCount);
                // The one row holds the note's date, its text and the number of accounts holding
                // it, here 2.
                Assert.Equal(new object[] { "01/03/2024", "School closes early", "2" }, g.Rows[0].Cells.Cast<DataGridViewCell>().Select(c => c.Value));
                f.Close();
            });
        }
    }
}
