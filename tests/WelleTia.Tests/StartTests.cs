using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Mono.Data.Sqlite;
using ncSystem;
using WelleTia;
using Xunit;

namespace WelleTia.Tests
{
    // The start of MainForm, behind the licence: each test works in its own folder (c:/galvolio/...
    // lies under it), with a database made from WelleTia.sql that welletia.dat names on line 236.
    // The form is created, never shown; a timer answers the dialogs.
    public class StartTests : IDisposable
    {
        readonly string work = Path.Combine(Path.GetTempPath(), "welletia_" + Guid.NewGuid().ToString("N"));
        readonly string oldDir = Environment.CurrentDirectory;
        readonly List<string> seen = new List<string>();   // "caption: text" of each message box, and the name of each other dialog
        Action<Form> answer = d => { };                    // fills in a dialog other than a message box before its OK

        public StartTests()
        {
            Directory.CreateDirectory(work + "/data");
            Environment.CurrentDirectory = work;
        }

        public void Dispose()
        {
            Environment.CurrentDirectory = oldDir;
            Directory.Delete(work, true);
        }

        // The database with the given rows, and welletia.dat (lines 0-236) naming its folder.
        void MakeDatabase(string rows, [CallerFilePath] string me = "")
        {
            string sql = File.ReadAllText(Path.Combine(Path.GetDirectoryName(me), "../../003_WelleTia/WelleTia.sql"));
            using (SqliteConnection c = new SqliteConnection("Data Source=" + work + "/data/WelleTia.accdb"))
            {
                c.Open();
                using (SqliteCommand cmd = new SqliteCommand(sql + rows, c)) cmd.ExecuteNonQuery();
            }
            Directory.CreateDirectory("c:/galvolio/welletia");
            string[] dat = new string[237];
            dat[236] = work + "/data/";
            File.WriteAllLines("c:/galvolio/welletia/welletia.dat", dat);
        }

        const string School = "Insert into Classes (CName, Teacher, cInd) values ('Ducks', 'Ann', 1), ('Owls', 'Ben', 2);"
            + "Insert into Families (FName, RP1, fAdmin) values ('Smith', 'Sue', 0), ('Jones', 'Jo', 0), ('Office', 'Admin', -1);"
            + "Insert into Children (FID, CID, CName, CSName, Class, Birthday) values (1, 1, 'Tom', 'Smith', 'Ducks', '2020-03-01'),"
            + " (1, 2, 'Tim', 'Smith', 'Owls', '2019-04-02'), (2, 1, 'Kim', 'Jones', 'Ducks', '2020-05-03'), (3, 1, 'Max', 'Office', 'Ducks', '2020-06-04');";

        // The state the checks leave behind: the logged-in user and the school's details.
        static void LoggedIn(string pref)
        {
            MainForm.secLevel = 3;
            MainForm.xUser = "admin";
            MainForm.xPref = pref;
            MainForm.xSchoolName = "Little Stars";
            MainForm.jData = new string[20];
        }

        static object Call(object o, string method, params object[] args)
        {
            return o.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, args);
        }

        static T Get<T>(object o, string field)
        {
            return (T)o.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        static int Rows(MainForm f, string grid)
        {
            return Get<DataGridView>(f, grid).RowCount;
        }

        // Runs job with a new MainForm; every dialog is answered OK (after answer fills it in).
        void Run(Action<MainForm> job)
        {
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form d in Application.OpenForms.Cast<Form>().Where(d => d.Modal).ToArray())
                    {
                        FieldInfo text = d.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        seen.Add(text != null ? d.Text + ": " + text.GetValue(d) : d.GetType().Name);
                        if (text == null) answer(d);
                        d.DialogResult = DialogResult.OK;
                    }
                };
                timer.Start();
                using (MainForm f = new MainForm()) job(f);
            }
        }

        [Fact]
        public void Constructor_MakesTheFormWithItsResources_ReadsTheSettingsAndOpensTheDatabaseOfLine236()
        {
            MakeDatabase("");
            Run(f =>
            {
                Assert.NotNull(f.Icon);
                Assert.NotNull(Get<ToolStripButton>(f, "tsA").Image);
                Assert.Equal(3, Get<TabControl>(f, "tabMainForm").TabCount);
                Assert.Equal(400, MainForm.jLocal.Length);
                Assert.Equal("0", MainForm.jLocal[9]);
                Assert.Equal(work + "/data/WelleTia.accdb", MainForm.jMainDB);
                Assert.True(DB.DBTableOK("Families"));
                Assert.EndsWith("/", MainForm.jCurrentDir);
            });
            Assert.Empty(seen);
        }

        [Fact]
        public void StartAfterTheChecks_FillsTheClassesFamiliesAndChildrenGrids()
        {
            MakeDatabase(School);
            LoggedIn("LS1");
            Run(f =>
            {
                Call(f, "StartMain");
                Assert.Equal(2, Rows(f, "gClasses"));
                Assert.Equal("3", Get<DataGridView>(f, "gClasses")[3, 0].Value);     // Ducks: Tom, Kim, Max
                Assert.Equal(2, Rows(f, "gFamilies"));                               // the admin family is left out
                Assert.Equal("Jones", Get<DataGridView>(f, "gFamilies")[1, 0].Value);
                Assert.Equal(3, Rows(f, "gChildrenAll"));
                Assert.Equal("Little Stars [LS1]", Get<Label>(f, "lblSchool").Text);
                Assert.False(MainForm.isDemo);
                Assert.Equal(2, MainForm.nofamilies);
                Assert.True(Get<bool>(f, "formLoaded"));
            });
            Assert.Empty(seen);
        }

        [Fact]
        public void CheckCode_RefusesAWrongCode_AndKeepsTheSettingsFile()
        {
            MakeDatabase("");
            string prompt = null;
            answer = d =>
            {
                prompt = Get<Label>(d, "lblPrompt").Text;
                Get<TextBox>(d, "txtInput").Text = "WRONG1";
            };
            string dat = File.ReadAllText("c:/galvolio/welletia/welletia.dat");
            Run(f => Assert.Equal("Invalid code", Call(f, "CheckCode")));
            Assert.StartsWith("Your user code is: " + Gen.GetUserCode(MainForm.jDAT), prompt);
            Assert.Equal("0", MainForm.jLocal[9]);
            Assert.Equal(dat, File.ReadAllText("c:/galvolio/welletia/welletia.dat"));
        }

        [Fact]
        public void SchoolDetails_Offline_RefusesALicenceDateOlderThan10Days()
        {
            string d9 = Gen.Text2Encrypt(DateTime.Today.AddDays(-11).ToString("dd MMM yyyy"));
            MakeDatabase("Insert into SchoolDetails (ID, sNE, D9, D15, BackupFolder) values (1, 'Little Stars', '" + d9 + "', 'LS1', '" + work + "');");
            LoggedIn("");
            // No Internet: the address that tells (appSettings InternetCheck) answers nowhere.
            object cs = typeof(System.Configuration.ConfigurationManager).GetField("configSystem", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            object conf = cs.GetType().GetProperty("Configuration", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(cs);
            var app = (System.Configuration.AppSettingsSection)conf.GetType().GetProperty("AppSettings").GetValue(conf);
            app.Settings.Remove("InternetCheck");
            app.Settings.Add("InternetCheck", "http://127.0.0.1:1/");
            try
            {
                Run(f =>
                {
                    Assert.Equal("Your system has gone stale. Connect to Internet please", Call(f, "setSchoolDetails"));
                    DB.DBExec("Update SchoolDetails set D9 = ?", Gen.Text2Encrypt(DateTime.Today.AddDays(-3).ToString("dd MMM yyyy")));
                    Assert.Equal("", Call(f, "setSchoolDetails"));
                });
            }
            finally { app.Settings.Remove("InternetCheck"); }
        }

        [Fact]
        public void DemoLimit_ASchoolWithoutLicenceReference_CannotAddAFamilyPastTheLimit()
        {
            MakeDatabase(string.Concat(Enumerable.Range(1, 10).Select(i => "Insert into Families (FName) values ('F" + i + "');")));
            LoggedIn("");
            Run(f =>
            {
                Call(f, "StartMain");
                Call(f, "FamilyAdd");
            });
            Assert.True(MainForm.isDemo);
            Assert.Equal(new[] { "Invalid action: Only 20 children and 10 families allowed in demo version" }, seen);
        }

        [Fact]
        public void Login_AfterTheFirstUsers_RefusesAWrongPassword()
        {
            MakeDatabase("");
            MainForm.secLevel = 0;
            Run(f =>
            {
                Assert.Equal("First users created. Restarting now", Call(f, "checknewTables"));
                Password login = new Password();
                Get<TextBox>(login, "txtUser").Text = "admin";
                Get<TextBox>(login, "txtPassword").Text = "wrong";
                Call(login, "btnLogin_Click", null, EventArgs.Empty);
                Assert.Equal(0, MainForm.secLevel);
                Assert.NotEqual(DialogResult.OK, login.DialogResult);
                Get<TextBox>(login, "txtPassword").Text = "34567";
                Call(login, "btnLogin_Click", null, EventArgs.Empty);
                Assert.Equal(3, MainForm.secLevel);
                login.Dispose();
            });
            Assert.Equal(new[] { "frmUsers", "Contact your administrator: Username or password incorrect" }, seen);
        }
    }
}
