/*
 * Tests MainForm's start-up steps one at a time: the constructor, StartMain filling the grids, and
 * the checks CheckCode, setSchoolDetails, the demo limit and the first login, reached by name
 * through Call. Insert seeds the database over its own connection before any form exists.
 * LoggedInAs sets the static fields the checks would have left, and Run wraps each form in a using
 * so it is disposed after the job. Several tests end by checking shown, the messages the form
 * displayed.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Mono.Data.Sqlite;
using ncSystem;
using Xunit;

namespace WelleTia.Tests
{
    // The start of MainForm, behind the licence (Behind): each test works in its own folder, with
    // a database made from WelleTia.sql that welletia.dat names on line 236. The form is created,
    // never shown; the dialogs are answered OK.
    public class StartTests : Behind
    {
        public StartTests()
        {
            // Every dialog opened during a test is answered OK.
            reply = DialogResult.OK;
        }

        // Adds rows to the database before the form opens it.
        void Insert(string rows)
        {
            // A separate connection to db, so the rows exist when the form first reads the
            // database.
            using (SqliteConnection c = new SqliteConnection("Data Source=" + db))
            {
                c.Open();
                using (SqliteCommand cmd = new SqliteCommand(rows, c)) cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Two classes, two ordinary families, an admin family with fAdmin -1, and four children,
        /// three of them in class 1.
        /// </summary>
        const string School = "Insert into Classes (CName, Teacher, cInd) values ('Ducks', 'Ann', 1), ('Owls', 'Ben', 2);"
            + "Insert into Families (FName, RP1, fAdmin) values ('Smith', 'Sue', 0), ('Jones', 'Jo', 0), ('Office', 'Admin', -1);"
            + "Insert into Children (FID, CID, CName, CSName, Class, Birthday) values (1, 1, 'Tom', 'Smith', 'Ducks', '2020-03-01'),"
            + " (1, 2, 'Tim', 'Smith', 'Owls', '2019-04-02'), (2, 1, 'Kim', 'Jones', 'Ducks', '2020-05-03'), (3, 1, 'Max', 'Office', 'Ducks', '2020-06-04');";

        // The state the checks leave behind: the logged-in user and the school's details.
        static void LoggedInAs(string pref)
        {
            MainForm.secLevel = 3;
            MainForm.xUser = "admin";
            MainForm.xPref = pref;
            MainForm.xSchoolName = "Little Stars";
            // jData is given 20 empty slots.
            MainForm.jData = new string[20];
        }

        static int Rows(MainForm f, string grid)
        {
            return Get<DataGridView>(f, grid).RowCount;
        }

        // Runs job with a new MainForm.
        static void Run(Action<MainForm> job)
        {
            // The form is disposed when the job ends, even if the job throws.
            using (MainForm f = new MainForm()) job(f);
        }

        [Fact]
        public void Constructor_MakesTheFormWithItsResources_ReadsTheSettingsAndOpensTheDatabaseOfLine236()
        {
                        Run(f =>
            {
                Assert.NotNull(f.Icon);
                Assert.NotNull(Get<ToolStripButton>(f, "tsA").Image);
                Assert.Equal(3, Get<TabControl>(f, "tabMainForm").TabCount);
                // The constructor reads the settings into jLocal of 400 entries and opens the
                // database file the test set up.
                Assert.Equal(400, MainForm.jLocal.Length);
                Assert.Equal("0", MainForm.jLocal[9]);
                Assert.Equal(db, MainForm.jMainDB);
                Assert.True(DB.DBTableOK("Families"));
                Assert.EndsWith("/", MainForm.jCurrentDir);
            });
            Assert.Empty(shown);
        }

        [Fact]
        public void StartAfterTheChecks_FillsTheClassesFamiliesAndChildrenGrids()
        {
            Insert(School);
            LoggedInAs("LS1");
            Run(f =>
            {
                Call(f, "StartMain");
                Assert.Equal(2, Rows(f, "gClasses"));
                Assert.Equal("3", Get<DataGridView>(f, "gClasses")[3, 0].Value);     // Ducks: Tom, Kim, Max
                Assert.Equal(2, Rows(f, "gFamilies"));                               // the admin family is left out
                Assert.Equal("Jones", Get<DataGridView>(f, "gFamilies")[1, 0].Value);
                // Three of the four children are listed.
                Assert.Equal(3, Rows(f, "gChildrenAll"));
                Assert.Equal("Little Stars [LS1]", Get<Label>(f, "lblSchool").Text);
                // With a prefix set, the school is not treated as a demo.
                Assert.False(MainForm.isDemo);
                Assert.Equal(2, MainForm.nofamilies);
                Assert.True(Get<bool>(f, "formLoaded"));
            });
            Assert.Empty(shown);
        }

        [Fact]
        public void CheckCode_RefusesAWrongCode_AndKeepsTheSettingsFile()
        {
                        string prompt = null;
            // The code prompt is answered with a wrong code and OK.
            drive[typeof(InputBox)] = d =>
            {
                prompt = Get<Label>(d, "lblPrompt").Text;
                Get<TextBox>(d, "txtInput").Text = "WRONG1";
                d.DialogResult = DialogResult.OK;
            };
            string dat = File.ReadAllText("c:/galvolio/welletia/welletia.dat");
            Run(f => Assert.Equal("Invalid code", Call(f, "CheckCode")));
            // The prompt shows the user code derived from jDAT.
            Assert.StartsWith("Your user code is: " + Gen.GetUserCode(MainForm.jDAT), prompt);
            Assert.Equal("0", MainForm.jLocal[9]);
            // The settings file is left exactly as it was before the refusal.
            Assert.Equal(dat, File.ReadAllText("c:/galvolio/welletia/welletia.dat"));
        }

        [Fact]
        public void SchoolDetails_Offline_RefusesALicenceDateOlderThan10Days()
        {
            // D9 holds an encrypted date 11 days back, past the 10-day limit.
            string d9 = Gen.Text2Encrypt(DateTime.Today.AddDays(-11).ToString("dd MMM yyyy"));
            Insert("Insert into SchoolDetails (ID, sNE, D9, D15, BackupFolder) values (1, 'Little Stars', '" + d9 + "', 'LS1', '" + dir + "');");
            LoggedInAs("");
            // No Internet: the address that tells (appSettings InternetCheck) answers nowhere.
            Setting("InternetCheck", "http://127.0.0.1:1/");
            Run(f =>
            {
                Assert.Equal("Your system has gone stale. Connect to Internet please", Call(f, "setSchoolDetails"));
                // Moving D9 to 3 days back is within the limit, so setSchoolDetails then returns
                // an empty message.
                DB.DBExec("Update SchoolDetails set D9 = ?", Gen.Text2Encrypt(DateTime.Today.AddDays(-3).ToString("dd MMM yyyy")));
                Assert.Equal("", Call(f, "setSchoolDetails"));
            });
        }

        [Fact]
        public void DemoLimit_ASchoolWithoutLicenceReference_CannotAddAFamilyPastTheLimit()
        {
            // Ten families reach the demo limit.
            Insert(string.Concat(Enumerable.Range(1, 10).Select(i => "Insert into Families (FName) values ('F" + i + "');")));
            // An empty prefix means no licence reference, so StartMain marks the school a demo.
            LoggedInAs("");
            Run(f =>
            {
                Call(f, "StartMain");
                // Adding an eleventh family is refused with the demo message.
                Call(f, "FamilyAdd");
            });
            Assert.True(MainForm.isDemo);
            Assert.Equal(new[] { "Invalid action: Only 20 children and 10 families allowed in demo version" }, shown);
        }

        [Fact]
        public void Login_AfterTheFirstUsers_RefusesAWrongPassword()
        {
                        // secLevel starts at 0 because no user has logged in yet.
                        MainForm.secLevel = 0;
            Run(f =>
            {
                // On a database without users, checknewTables creates the first ones and shows
                // frmUsers.
                Assert.Equal("First users created. Restarting now", Call(f, "checknewTables"));
                Password login = new Password();
                Get<TextBox>(login, "txtUser").Text = "admin";
                Get<TextBox>(login, "txtPassword").Text = "wrong";
                // A wrong password leaves secLevel at 0 and the dialog without an OK result.
                Call(login, "btnLogin_Click", null, EventArgs.Empty);
                Assert.Equal(0, MainForm.secLevel);
                Assert.NotEqual(DialogResult.OK, login.DialogResult);
                // The created admin's password gives level 3.
                Get<TextBox>(login, "txtPassword").Text = "34567";
                Call(login, "btnLogin_Click", null, EventArgs.Empty);
                Assert.Equal(3, MainForm.secLevel);
                login.Dispose();
            });
            Assert.Equal(new[] { "frmUsers", "Contact your administrator: Username or password incorrect" }, shown);
        }
    }
}
