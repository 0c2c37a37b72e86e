/*
 * Exercises the settings, user, bulk-edit, monthly billing and category forms. Each is shown
 * non-modally, its controls are set and its buttons clicked, and then the database rows it wrote
 * are checked. The constructor logs in, points the current folder at the test folder, and records
 * the sEmail of every statement form opened. Open keeps the shown form in f so C and Click reach
 * its private controls by name. Items renders payment rows as FID:Amount:RNo:Comment:Cat ordered
 * by family and comment, so one string comparison checks a whole posting run.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ncSystem;
using Xunit;

namespace WelleTia.Tests
{
    // School details, users, bulk updates, monthly statements and categories, each driven through
    // its controls against a database made from the schema (Behind): an InputBox or Password
    // dialog gets the next of `answers`, a statement form is noted and closed, message boxes Yes.
    public class FormTests : Behind
    {
        /// <summary>
        /// The form most recently shown by Open; C and Click act on it, so a later Open switches
        /// them to the new form.
        /// </summary>
        Form f;
        /// <summary>
        /// sEmail of each statement form opened, in order; MassEdit expects exactly one entry.
        /// </summary>
        readonly List<string> statementEmails = new List<string>();

        public FormTests()
        {
            LoggedIn();
            // The trailing slash lets file names be appended directly, which is why the logo check
            // expects Logo.jpg at dir/Logo.jpg.
            MainForm.jCurrentDir = dir + "/";
            // Level 3 is the level the first-run admin gets in the users test.
            MainForm.secLevel = 3;
            drive[typeof(frmStatements)] = d => statementEmails.Add(Get<string>(d, "sEmail"));
        }

        T Open<T>(T form) where T : Form
        {
            f = form;
            // The form is shown modelessly, and DoEvents then pumps pending messages so load-time
            // work has finished before the test reads controls.
            f.Show();
            Application.DoEvents();
            return form;
        }

        T C<T>(string name) { return Get<T>(f, name); }

        void Click(string name)
        {
            Click(f, name);
        }

        // Lee (two children, Ann with the Fees profile) and an admin family with Cat (Fees too).
        static void SeedFamilies()
        {
            // fAdmin -1 marks family 2 as admin, so its child Cat is left out of the mass-edit
            // list (two rows) and the monthly run.
            Exec("Insert into Families (ID, FName, fAdmin) values (1, 'Lee', 0), (2, 'Office', -1)");
            Exec("Insert into Children (ID, FID, CID, CName, CSName, Birthday, Class) values (5, 1, 0, 'Ann', 'Lee', '2020-03-01', ''), " +
                "(6, 1, 0, 'Ben', 'Lee', '2021-04-01', ''), (7, 2, 0, 'Cat', 'Office', '2019-01-01', '')");
            Exec("Insert into Profiles (ID, pDesc, Tariff, Cat) values (1, 'Fees', 150, 'School'), (2, 'Bus', 40, 'Transport')");
            // Only Ann and Cat carry the Fees profile and Ben has none, so a monthly run posts one
            // Fees line for family 1.
            Exec("Insert into ProfilesLink (PID, CID, Cat) values (1, 5, 'School'), (1, 7, 'School')");
            Exec("Insert into Categories (Cat) values ('School'), ('Transport')");
        }

        static string Items(string where)
        {
            // The where text is spliced into the SQL as given, and the inner order by FID, Comment
            // fixes the order of the joined items.
            return Value("Select group_concat(FID || ':' || Amount || ':' || RNo || ':' || Comment || ':' || Cat, '|') as v from " +
                "(select * from PItems where " + where + " order by FID, Comment)");
        }

        [Fact]
        public void SchoolDetails_loads_and_saves_details_logo_and_sms_settings()
        {
            // BackupFolder stores the SMS key and password joined by ##, and the form must split
            // them into the two boxes.
            string key = new string('k', 40), pwd = new string('p', 20);
            Exec("Insert into SchoolDetails (ID, sNE, Principal, BackupFolder) values (1, 'Old', 'Pat', ?)", key + "##" + pwd);
            string logo = Path.Combine(dir, "pick.jpg");
            // A real 2x2 JPEG, so the logo path points at a readable image.
            using (var b = new Bitmap(2, 2)) b.Save(logo, ImageFormat.Jpeg);
            Open(new frmSchoolDetails());
            Assert.Equal(key, C<TextBox>("txtSMSKey").Text);
            Assert.Equal(pwd, C<TextBox>("txtSMSpwd").Text);
            foreach (var t in new[] { "txtSAddress", "txtTel", "txtFax", "txtRegNo", "txtVAT" }) C<TextBox>(t).Text = "x";
            // The apostrophe checks that the name is stored intact.
            C<TextBox>("txtSName").Text = "Sunny O'Day";
            C<TextBox>("txtEmail").Text = "office@school.example";
            C<TextBox>("txtFolder").Text = logo;
            C<TextBox>("txtSMSpwd").Text = "newsecret";
            Click("btnSubmit");
            Assert.Contains("School Details changed", captions);
            // After saving, BackupFolder keeps the old key with the new password, SchoolLogo
            // becomes a fixed path whatever was picked, and the principal is unchanged.
            Assert.Equal("Sunny O'Day|" + key + "##newsecret|c:/galvolio/welletia/nclogo.jpg|Pat",
                Value("Select sNE || '|' || BackupFolder || '|' || SchoolLogo || '|' || Principal as v from SchoolDetails"));
            // Gen.Encrypt2Text applied to D2 must give the key back.
            Assert.Equal(key, Gen.Encrypt2Text(Value("Select D2 as v from SchoolDetails")));
            // The picked image must be copied byte for byte to Logo.jpg in the current folder.
            Assert.Equal(File.ReadAllBytes(logo), File.ReadAllBytes(dir + "/Logo.jpg"));
        }

        // Each button, and a first Submit, leaves its values where the form and the start read them.
        [Fact]
        public void SchoolDetails_mail_and_sms_buttons_save_their_settings()
        {
            string key = new string('k', 40), pwd = new string('p', 20);
            Exec("Insert into SchoolDetails (ID, sNE) values (1, 'S')");
            Open(new frmSchoolDetails());
            C<TextBox>("txtHostName").Text = "mail.example";
            C<TextBox>("txtUsername").Text = "";
            C<TextBox>("txtPassword").Text = "pw";
            C<TextBox>("txtPortNumber").Text = "587";
            // An empty username is rejected with only "Invalid Data", and D11 stays empty.
            Click("btnSubmitSettings");
            Assert.Equal(new[] { "Invalid Data" }, captions);
            Assert.Equal("", Value("Select ifnull(D11, '') as v from SchoolDetails"));
            C<TextBox>("txtUsername").Text = "me";
            Click("btnSubmitSettings");
            C<TextBox>("txtSMSKey").Text = key;
            C<TextBox>("txtSMSpwd").Text = pwd;
            Click("btnSubmitSMSSettings");
            Assert.Equal(key + "##" + pwd, Value("Select BackupFolder as v from SchoolDetails"));
            Assert.Equal(pwd, Gen.Encrypt2Text(Value("Select D3 as v from SchoolDetails")));
            // Closing and reopening shows the values are read back from storage and not left in
            // the controls.
            f.Close();
            Open(new frmSchoolDetails());
            Assert.Equal("mail.example|me|pw|587|" + key + "|" + pwd, string.Join("|",
                new[] { "txtHostName", "txtUsername", "txtPassword", "txtPortNumber", "txtSMSKey", "txtSMSpwd" }.Select(t => C<TextBox>(t).Text)));
        }

        [Fact]
        public void SchoolDetails_first_save_keeps_copy_to_and_sms_settings()
        {
            string key = new string('k', 40), pwd = new string('p', 20);
            // No SchoolDetails row exists, so the form opens blank.
            Open(new frmSchoolDetails());
            Assert.All(new[] { "txtMottoEng", "txtBankDetails", "txtWEBAddress", "txtPrincipal", "txtSMSKey", "txtSMSpwd", "txtFolder" }, t => Assert.Equal("", C<TextBox>(t).Text));
            foreach (var t in new[] { "txtSName", "txtSAddress", "txtTel", "txtFax", "txtRegNo", "txtVAT" }) C<TextBox>(t).Text = "x";
            C<TextBox>("txtEmail").Text = "office@school.example";
            // The principal is required: this submit fails with that single message, even with the
            // other fields filled.
            Click("btnSubmit");
            Assert.Equal(new[] { "Invalid school principal name" }, captions);
            C<TextBox>("txtPrincipal").Text = "x";
            C<TextBox>("txtCopyTo").Text = "copy@school.example";
            C<TextBox>("txtSMSKey").Text = key;
            C<TextBox>("txtSMSpwd").Text = pwd;
            Click("btnSubmit");
            Assert.Contains("School Details changed", captions);
            Open(new frmSchoolDetails());
            Assert.Equal("copy@school.example|" + key + "|" + pwd, string.Join("|",
                new[] { "txtCopyTo", "txtSMSKey", "txtSMSpwd" }.Select(t => C<TextBox>(t).Text)));
        }

        [Fact]
        public void Users_first_run_creates_the_first_users_and_logs_in()
        {
            // The first mode with 34567 creates a level-3 admin with that password and a level-4
            // user whose password decodes to empty.
            Open(new frmUsers("first", "34567"));
            Assert.Equal("34567", Gen.Encrypt2Text(Value("Select passwords as v from appusers where username = 'admin' and levels = 3")));
            Assert.Equal("", Gen.Encrypt2Text(Value("Select passwords as v from appusers where username = 'galvolio' and levels = 4")));
            C<TextBox>("txtPassword").Text = "34567";
            Click("btnLogin");
            Assert.True(C<DataGridView>("gUsers").Visible);
            Assert.Equal("admin", Value("Select username as v from userlogs where logaction = 'login'"));
        }

        [Fact]
        public void Users_are_added_get_a_new_password_and_are_deleted()
        {
            // Built and disposed only for the users its first mode creates.
            new frmUsers("first", "34567").Dispose();
            Open(new frmUsers("edit", ""));
            C<TextBox>("txtUsername").Text = "admin";
            C<TextBox>("txtPassword").Text = "34567";
            Click("btnLogin");
            // Answers for the add-user prompts, in order: name, password, level. The name is
            // stored lowercased, so Kim becomes kim.
            foreach (var a in new[] { "Kim", "secret1", "2" }) answers.Enqueue(a);
            Click("btnAddNewUser");
            Assert.Equal("secret1", Gen.Encrypt2Text(Value("Select passwords as v from appusers where username = 'kim' and levels = 2")));
            var g = C<DataGridView>("gUsers");
            int row = Enumerable.Range(0, g.RowCount).First(r => (string)g[1, r].Value == "kim");
            string before = (string)g[4, row].Value;
            answers.Enqueue("better1");
            // A double-click in column 2 asks for a new password. Column 4 must keep its value,
            // and column 5 must show today's date as dd MMM yyyy.
            Call(f, "gUsers_CellDoubleClick", g, new DataGridViewCellEventArgs(2, row));
            Assert.Equal("better1", Gen.Encrypt2Text(Value("Select passwords as v from appusers where username = 'kim'")));
            Assert.Equal(before, g[4, row].Value);
            Assert.Equal(DateTime.Today.ToString("dd MMM yyyy"), g[5, row].Value);
            g.ClearSelection();
            // Delete acts on the current cell's row, so the current cell is set after the
            // selection is cleared.
            g.CurrentCell = g[1, row];
            Click("btnDeleteUser");
            Assert.Null(Value("Select username as v from appusers where username = 'kim'"));
            // The user log must record the password change for kim.
            Assert.Contains("New password for kim", Value("Select group_concat(detail_new) as v from userlogs"));
        }

        [Fact]
        public void MassEdit_bulk_updates_write_the_selected_children()
        {
            SeedFamilies();
            Exec("Insert into Classes (ID, CName, Teacher, cInd) values (3, 'Red', 'Kim', 1)");
            Culture("en-ZA");
            Open(new frmMassEdit());
            var g = C<DataGridView>("gChildren");
            // Two rows: Ann and Ben of family 1; Cat belongs to the admin family.
            Assert.Equal(2, g.RowCount);
            Action selectAll = () => { g.ClearSelection(); foreach (DataGridViewRow r in g.Rows) r.Selected = true; };
            selectAll();
            C<ListBox>("lClasses").SelectedIndex = 0;
            // Both children get class 3 with that class's name and teacher.
            Click("btnSelectClass");
            Assert.Equal("5:3:Red:Kim|6:3:Red:Kim", Value("Select group_concat(ID || ':' || CID || ':' || Class || ':' || Teacher, '|') as v from Children where FID = 1"));
            Assert.Equal("Fees - R 150 {School}", C<ListBox>("lProfiles").Items[0].ToString());
            C<ListBox>("lProfiles").SelectedIndex = 1;
            // Links the Bus profile to both selected children, giving two Transport links.
            Click("btnLinkProfile");
            Assert.Equal("2", Value("Select count(*) as v from ProfilesLink where PID = 2 and Cat = 'Transport'"));
            C<ListBox>("lProfiles").SelectedIndex = 0;
            // Removes Fees from the selected children only, so Cat's link (CID 7) remains.
            Click("btnRemoveProfiles");
            Assert.Equal("7", Value("Select group_concat(CID) as v from ProfilesLink where PID = 1"));
            Click("btnStatementRun");
            // Each linked profile of each selected child is posted with RNo -1 and the child's
            // name in brackets: Bus at 40 for Ann and for Ben.
            Assert.Equal("1:40:-1:Bus (Ann):Transport|1:40:-1:Bus (Ben):Transport", Items("RNo = -1"));
            Assert.Equal("S-run=Bus (Ann), Cat=Transport", Value("Select min(detail_new) as v from userlogs where logaction = 'S-run'"));
            C<TextBox>("txtAmount").Text = "25";
            C<ComboBox>("txtDesc").Text = "Outing";
            C<ComboBox>("cCats").SelectedIndex = 0;
            // Ad hoc items are posted with RNo 0 per selected child under the chosen category,
            // here School at index 0.
            Click("btnAdHoc");
            Assert.Equal("1:25:0:Outing (Ann):School|1:25:0:Outing (Ben):School", Items("RNo = 0"));
            // Duplicate and extra links are added before reloading twice; row 0 must still show
            // the family name in column 7.
            Exec("Insert into ProfilesLink (PID, CID) values (1, 5), (1, 5)");
            Click("btnLoadProfiles");
            Exec("Insert into ProfilesLink (PID, CID) values (2, 5)");
            Click("btnLoadProfiles");
            Assert.Equal("Lee", g[7, 0].Value);
            // Opens a statement form for row 0's family; the sEmail it carries is empty, since
            // this seed gives family 1 no e-mail.
            Call(f, "gChildren_CellDoubleClick", g, new DataGridViewCellEventArgs(2, 0));
            Assert.Equal(new[] { "" }, statementEmails);
            selectAll();
            Click("btnRemoveAllProfiles");
            Assert.Equal("0", Value("Select count(*) as v from ProfilesLink where CID in (5, 6)"));
            g.ClearSelection(); g.Rows[0].Selected = true;
            Click("btnMoveToAdmin");
            // Moving to admin sets fAdmin on family 1.
            Assert.Equal("True", Value("Select fAdmin as v from Families where ID = 1"));
        }

        [Fact]
        public void Monthly_run_posts_each_profile_of_the_non_admin_children()
        {
            SeedFamilies();
            // A tariff above 100,000 checks thousands grouping in the preview total.
            Exec("Update Profiles set Tariff = 123456.78 where ID = 1");
            Open(new frmMonthly());
            C<DateTimePicker>("dpMonthly").Value = new DateTime(2026, 3, 1);
            Click("btnPreviewMonthlyStatements");
            // The preview runs before any culture change and must end with the total as
            // R123,456.78.
            Assert.EndsWith("{Month total = R123,456.78}", C<Label>("lblMonthly").Text);
            Culture("en-ZA");
            Click("btnRunMonthlyStatements");
            // Only Ann is posted: Ben has no profile and Cat's family is admin. The line uses RNo
            // -1 and the full tariff.
            Assert.Equal("1:123456.78:-1:Fees (Ann):School", Items("1"));
            Assert.Equal("S-run", Value("Select logaction as v from userlogs"));
        }

        [Fact]
        public void Monthly_ad_hoc_refuses_a_zero_amount_and_charges_each_child()
        {
            SeedFamilies();
            Open(new frmMonthly());
            C<TextBox>("txtAdHoc").Text = "Trip";
            C<ComboBox>("cCategories").SelectedIndex = 1;
            C<TextBox>("txtAmount").Text = "0";
            // A zero amount is refused and nothing is posted.
            Click("btnAdHoc");
            Assert.Equal(new[] { "Invalid amount" }, captions);
            Assert.Equal("", Items("1"));
            Culture("en-ZA");
            C<TextBox>("txtAmount").Text = "12.5";
            Click("btnAdHoc");
            // One line per non-admin child at 12.5 with RNo 0, under Transport (index 1).
            Assert.Equal("1:12.5:0:Trip (Ann):Transport|1:12.5:0:Trip (Ben):Transport", Items("1"));
        }

        [Fact]
        public void Monthly_roll_over_keeps_each_balance_after_a_backup()
        {
            SeedFamilies();
            // Family 1 owes 1500 less 250.5, which is 1249.5; family 2 owes 123456.78.
            Exec("Insert into PItems (FID, PDate, Amount, Method, RNo, Comment, Paid, Cat) values " +
                "(1, '2026-01-01', 1500, 'Due', -1, 'a', 0, 'School'), (1, '2026-02-01', -250.5, 'Cash', 7, 'b', 0, 'Transport'), " +
                "(2, '2026-01-01', 123456.78, 'Due', 0, 'c', 0, 'School')");
            Open(new frmMonthly());
            Culture("en-ZA");
            Click("btnCalcBalance");
            // en-ZA groups digits with a no-break space and uses a comma as decimal mark.
            Assert.Equal("123\u00a0456,78", C<DataGridView>("gFamilies")[2, 1].Value);   // Office, en-ZA for 123,456.78
            C<RadioButton>("radTotals").Checked = true;
            C<ComboBox>("cCat").SelectedIndex = 0;
            // A backup named with today's date is made first. Each family's items are then
            // replaced by one balance line with RNo 0 under the chosen category.
            Click("btnRollOver");
            Assert.True(File.Exists(dir + "/WelleTia_" + DateTime.Today.ToString("yyyyMMdd") + ".BAK"));
            string desc = "Balance BF Balans OB - " + DateTime.Today.Year;
            string kept = "1:1249.5:0:School: " + desc + ":School|2:123456.78:0:School: " + desc + ":School";
            Assert.Equal(kept, Items("1"));
            C<RadioButton>("radCategories").Checked = true;
            Click("btnCalcBalance");
            // Rolling over already rolled balances by category must leave the same lines.
            Click("btnRollOver");
            Assert.Equal(kept, Items("1"));
        }

        [Fact]
        public void Categories_are_added_renamed_and_deleted_without_duplicates()
        {
            Exec("Insert into Categories (Cat) values ('Fees')");
            Open(new frmCategories("Available Categories"));
            var list = C<ListBox>("lCats");
            list.SelectedIndex = 0;
            Click("btnEdit");
            C<TextBox>("txtCategory").Text = "School";
            // Renames the selected category from Fees to School.
            Click("btnSubmit");
            Click("btnNew");
            C<TextBox>("txtCategory").Text = "school";
            // The duplicate check ignores case, so school clashes with School.
            Click("btnSubmit");
            Assert.Equal(new[] { "Doublicate data not allowed" }, captions);
            C<TextBox>("txtCategory").Text = "Bus";
            Click("btnSubmit");
            Assert.Equal("Bus,School", Value("Select group_concat(Cat) as v from (select Cat from Categories order by Cat)"));
            Click("btnNew");
            list.SelectedIndex = 0;
            reply = DialogResult.No;
            // Delete answered No keeps every category.
            Click("btnDelete");
            reply = DialogResult.Yes;
            // Submit after New with Bus selected tries to insert Bus again, and the duplicate
            // message must name it.
            Click("btnSubmit");
            Assert.Equal("Bus,School", Value("Select group_concat(Cat) as v from (select Cat from Categories order by Cat)"));
            Assert.Equal("Doublicate data not allowed: Bus exists", shown.Last());
            list.SelectedIndex = 0;
            Click("btnEdit");
            // Delete answered Yes removes Bus, and the list must be enabled again afterwards.
            Click("btnDelete");
            Assert.Equal("School", Value("Select group_concat(Cat) as v from Categories"));
            Assert.True(list.Enabled);
        }
    }
}
