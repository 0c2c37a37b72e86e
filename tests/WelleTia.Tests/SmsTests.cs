/*
 * Each test runs an SMS job of the app against a gateway process of its own and checks the outcome
 * in three places: the lines the gateway writes to the sent file (Sent), the sms_logs table (Logs)
 * and the credits left (Balance, 500 less one per message charged). The constructor's wait for the
 * gateway must finish before any test asks for a token. Token stores the token on
 * MainForm.jsettings, where the forms and the SMS client read it. The client's internal classes
 * are reached by reflection through Sms and Messages, and Dispose ends the gateway process before
 * the base cleanup.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using ncSystem;
using Xunit;

namespace WelleTia.Tests
{
    // The SMS jobs against the gateway's replacement (stubs/sms_gateway.py), which each test starts
    // itself on a free port with 500 credits; the settings SMSGateway and InternetCheck point at it
    // for the test's time (Behind). An InputBox gets `answer`, a frmNewSMSe opened modally is handed
    // to `sms`, message boxes get Yes; their captions are kept.
    public class SmsTests : Behind
    {
        /// <summary>
        /// Passed to the gateway on its command line and set as the app's smskey and smspwd, so
        /// tokens requested with them are granted.
        /// </summary>
        const string Key = "5f1d7a3c-8b2e-4c6a-9d0f-1e2b3c4d5e6f";
        const string Secret = "c2MezwO6JRZhvp43yNKnk13rQIqtsXJ9OZx";
        /// <summary>
        /// JSON-lines file the gateway appends to, one object per message sent, read back by Sent.
        /// </summary>
        readonly string sent;
        readonly Process gateway;
        /// <summary>
        /// The test's action on a frmNewSMSe opened modally; it must be set before the job that
        /// opens the form.
        /// </summary>
        Action<frmNewSMSe> sms;

        public SmsTests()
        {
            sent = Path.Combine(dir, "sent.jsonl");
            // Port 0 lets the system choose a free port; the listener is stopped again so the
            // gateway can bind that port.
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            // Arguments in order: script, port, key, secret, starting credits and the sent file.
            gateway = Process.Start(new ProcessStartInfo("python3", string.Join(" ", Root() + "/stubs/sms_gateway.py", port, Key, Secret, 500, sent)) { UseShellExecute = false, RedirectStandardError = true });
            // Standard error is read and discarded asynchronously so a full pipe cannot block the
            // gateway.
            gateway.ErrorDataReceived += (s, e) => { };
            gateway.BeginErrorReadLine();
            Setting("SMSGateway", "http://127.0.0.1:" + port);
            Setting("InternetCheck", "http://127.0.0.1:" + port + "/");
            // Polls up to 100 times, 100 ms apart, until a connection succeeds; after about 10
            // seconds it goes on regardless.
            for (int i = 0; i < 100 && !Listening(port); i++) System.Threading.Thread.Sleep(100);
            LoggedIn();
            MainForm.xPref = "ABC";
            MainForm.jsettings = new settings { smskey = Key, smspwd = Secret };
            // Before the test's sms action runs, Wait lets the form's timer read the credits.
            drive[typeof(frmNewSMSe)] = d => { Wait((frmNewSMSe)d); sms((frmNewSMSe)d); };
        }

        public override void Dispose()
        {
            // Killing the process and waiting for it makes sure it has ended before base.Dispose
            // runs.
            gateway.Kill();
            gateway.WaitForExit();
            base.Dispose();
        }

        static string Root([CallerFilePath] string file = "")
        {
            // CallerFilePath supplies this source file's path at compile time; two folders up from
            // it is the folder that holds stubs.
            return Path.GetFullPath(Path.Combine(Path.GetDirectoryName(file), "../.."));
        }

        static bool Listening(int port)
        {
            // A refused connection throws SocketException, which counts as not yet listening.
            try { using (new TcpClient("127.0.0.1", port)) return true; }
            catch (SocketException) { return false; }
        }

        // The main window's start, on the test's database.
        MainForm Window()
        {
            MainForm m = Main();
            MainForm.xPref = "ABC";
            return m;
        }

        static void Call(object o, string name)
        {
            // Calls that pass only a name resolve to this method and go through Handle; calls that
            // pass an argument array, as in the first test, reach the base class's Call.
            Handle(o, name);
        }

        // The gateway client (SMSPortal.cs: internal classes SMS and SMSPortalMessage).
        static object Sms(string method, params object[] args)
        {
            // Invokes a public static method of the internal SMS class by name; an exception
            // inside it arrives wrapped in TargetInvocationException.
            return typeof(MainForm).Assembly.GetType("WelleTia.SMS").GetMethod(method).Invoke(null, args);
        }

        /// <summary>
        /// Builds a List of SMSPortalMessage from the strings taken four at a time as sid,
        /// destination, callname and content; eight strings give two messages.
        /// </summary>
        static System.Collections.IList Messages(params string[] sidCellNameText)
        {
            Type t = typeof(MainForm).Assembly.GetType("WelleTia.SMSPortalMessage");
            var list = (System.Collections.IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(t));
            for (int i = 0; i < sidCellNameText.Length; i += 4)
            {
                object o = Activator.CreateInstance(t);
                // k walks the current group of four while the four properties are assigned in that
                // order.
                int k = i;
                foreach (string p in new[] { "sid", "destination", "callname", "content" }) t.GetProperty(p).SetValue(o, sidCellNameText[k++]);
                list.Add(o);
            }
            return list;
        }

        static string Token()
        {
            // The token is stored on jsettings as well as returned, so later client calls and
            // forms send with it.
            return MainForm.jsettings.smstoken = (string)Sms("gettoken", MainForm.jsettings);
        }

        static List<string> Logs(string sql)
        {
            var rows = new List<string>();
            // sql is appended as a filter ahead of the ordering; each row reads as lid, cell and
            // message joined by spaces.
            using (var r = DB.DBView("Select lid, cell, message from sms_logs " + sql + " order by ID"))
                while (r.Read()) rows.Add(r["lid"] + " " + r["cell"] + " " + r["message"]);
            return rows;
        }

        List<string> Sent()
        {
            // A missing file means nothing was sent and gives an empty list.
            return File.Exists(sent) ? File.ReadAllLines(sent).Select(s => Newtonsoft.Json.Linq.JObject.Parse(s))
                .Select(j => j["sid"] + " " + j["destination"] + " " + j["content"]).ToList() : new List<string>();
        }

        int Balance()
        {
            Token();
            // A fresh token is requested first; the boxed result must be unboxed as decimal before
            // the cast to int.
            return (int)(decimal)Sms("CheckBalance", MainForm.jsettings);
        }

        // Until the form's one-shot timer has read the credits.
        static void Wait(frmNewSMSe f)
        {
            // Up to 200 rounds of 25 ms, about 5 seconds; DoEvents lets the timer tick on this
            // thread, and the assert fails if 500 never appears.
            for (int i = 0; i < 200 && Get<Label>(f, "lblSMSCredits").Text != "500"; i++)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(25);
            }
            Assert.Equal("500", Get<Label>(f, "lblSMSCredits").Text);
        }

        // Types a template, fills every row from it, selects all rows and sends them.
        static void SendAll(frmNewSMSe f, string template)
        {
            // The messages tab is opened before the template is typed and the rows are reloaded
            // from it.
            Get<ToolStripButton>(f, "btnMessages").PerformClick();
            Get<TextBox>(f, "txtMessage").Text = template;
            Get<Button>(f, "btnReloadSMSMessage").PerformClick();
            Get<DataGridView>(f, "gS").SelectAll();
            Get<ToolStripButton>(f, "btnSendMessages").PerformClick();
        }

        [Fact]
        public void Start_shows_the_credits_from_the_stored_key_and_secret()
        {
            var m = Window();
            // BackupFolder holds the key and secret joined by ##, the stored pair the credits are
            // read with.
            Exec("Insert into SchoolDetails (ID, sNE, D15, BackupFolder) values (1, 'Sunny', 'ABC', ?)", Key + "##" + Secret);
            // An exception from setSchoolDetails is ignored; only the status label and the stored
            // value are checked.
            try { Call(m, "setSchoolDetails", new object[0]); }
            catch (TargetInvocationException) { }
            Assert.Equal("SMS credits = 500", Get<ToolStripStatusLabel>(m, "SL8").Text);
            using (var r = DB.DBView("Select BackupFolder from SchoolDetails where ID = 1"))
            {
                Assert.True(r.Read());
                // The stored key and secret are left unchanged.
                Assert.Equal(Key + "##" + Secret, r["BackupFolder"].ToString());
            }
            m.Dispose();
        }

        [Fact]
        public void Management_sends_the_chosen_families_their_text_and_logs_it()
        {
            // Balances of 123456.78, 100 and -40 leave only the first two families in arrears.
            Exec("Insert into pitems (fid, amount) values (1, 123456.78)");
            Exec("Insert into pitems (fid, amount) values (2, 100)");
            Exec("Insert into pitems (fid, amount) values (3, -40)");
            // Nine rows for three families: IDs, surnames, first parents, their cells, second
            // parents, their cells, emails, a further column and notes.
            string[,] fam = {
                { "1", "2", "3" }, { "Smith", "Botha", "Lee" }, { "Ann", "Piet", "Kim" },
                { "082 111 0001", "0821110002", "0821110003" }, { "", "Sanet", "" }, { "", "0831110009*", "" },
                { "a@x.example", "", "k@x.example" }, { "p1", "p2", "p3" }, { "", "#AFR#", "" } };
            Token();
            var f = new frmNewSMSe("Sunny", fam, 3);
            f.Show();
            Wait(f);
            // Three families plus family 2's second parent, who has a cell, make four rows.
            Assert.Equal(4, Get<DataGridView>(f, "gS").RowCount);
            Get<ToolStripButton>(f, "btnSelectArrears").PerformClick();
            Get<ToolStripButton>(f, "btnMessages").PerformClick();
            Get<TextBox>(f, "txtMessage").Text = "Hi *name*";
            // Save2 stores the typed text as a template, which is checked in Speed_SMSe at the
            // end.
            Get<ToolStripButton>(f, "Save2").PerformClick();
            Get<TextBox>(f, "txtMessage").Text = "*name* *acc*: *string* *balance*";
            // Reload fills each row from the template, and the arrears selection is made again
            // after it.
            Get<Button>(f, "btnReloadSMSMessage").PerformClick();
            Get<ToolStripButton>(f, "btnSelectArrears").PerformClick();
            Get<ToolStripButton>(f, "btnSendMessages").PerformClick();
            f.Close();
            // One confirmation before sending and one completion after.
            Assert.Equal(new[] { "CONFIRM NOM", "COMPLETED" }, captions);
            // Spaces and a trailing * are removed from the cells, the account is xPref followed by
            // the ID padded to five digits, balances show R and two decimals, and the #AFR# note
            // switches *string* to another word.
            var expected = new[] { "1 0821110001 Ann ABC00001: ARREARS R 123456.78", "2 0821110002 Piet ABC00002: AGTERSTALLIG R 100.00", "2 0831110009 Sanet ABC00002: AGTERSTALLIG R 100.00" };
            Assert.Equal(expected, Sent());
            Assert.Equal(expected, Logs(""));
            // Three messages charged: 500 - 3 = 497.
            Assert.Equal(497, Balance());
            using (var r = DB.DBView("Select Message from Speed_SMSe where ID = 7"))
                Assert.True(r.Read() && r["Message"].ToString() == "Hi *name*");
        }

        [Fact]
        public void Send_to_one_family_sends_and_logs_the_message()
        {
            var f = new frmSMS("7", "pwd", "082 555 1234", "Jones", "", "", "");
            f.Show();
            Get<TextBox>(f, "txtMessage").Text = "School closes early";
            string url = System.Configuration.ConfigurationManager.AppSettings["SMSGateway"];
            // An address that is not a URI makes the client throw; the form shows that error, then
            // Nothing sent.
            Setting("SMSGateway", "no gateway");
            Get<Button>(f, "btnSend").PerformClick();  // the client throws
            Setting("SMSGateway", url);
            Get<Button>(f, "btnSend").PerformClick();  // no token yet: refused
            Token();
            Get<Button>(f, "btnSend").PerformClick();
            // Each failed send shows the client's error followed by Nothing sent; the last send
            // reports the credits used.
            Assert.Equal(new[] { "ERROR: errors: Invalid URI: The format of the URI could not be determined.", "Error: Nothing sent",
                "ERROR: errors: Unauthorized", "Error: Nothing sent", "COMPLETED: SMS sent successfully. Credits: 1" }, shown);
            // The cell is sent and logged without its spaces.
            Assert.Equal(new[] { "7 0825551234 School closes early" }, Sent());
            Assert.Equal(new[] { "7 0825551234 School closes early" }, Logs(""));
            // One message charged: 500 - 1 = 499.
            Assert.Equal(499, Balance());
        }

        [Fact]
        public void Birthday_sms_reaches_the_parents_in_each_range()
        {
            var m = Window();
            Token();
            // Each family's parents carry ID numbers and cells; in family 2 only the second parent
            // has them.
            Exec("Insert into Families (ID, FName, RP1, RP1_ID, RP1_Cell, RP1_Email) values (1, 'Smith', 'Ann', '8506105000081', '0821110001', 'a@x.example')");
            Exec("Insert into Families (ID, FName, RP1, RP2, RP2_ID, RP2_Cell) values (2, 'Botha', 'Bea', 'Ben', '9006125000081', '0821110002')");
            Exec("Insert into Families (ID, FName, RP1, RP1_ID, RP1_Cell) values (3, 'Lee', 'Cal', '7706165000081', '0821110003')");
            Exec("Insert into Families (ID, FName, RP1, RP1_ID, RP1_Cell) values (4, 'Vos', 'Dee', '8006285000081', '0821110004')");
            Exec("Insert into Families (ID, FName, RP1, RP1_ID, RP1_Cell) values (5, 'Zulu', 'Eve', '8007155000081', '0821110005')");
            Exec("Insert into Families (ID, FName, RP1, RP1_ID, RP1_Cell) values (6, 'Fox', 'Fay', '8512245000081', '0821110006')");
            var names = new List<string>();
            // Records the names in column 2 of each opened form's grid, joined by commas, one
            // entry per form.
            sms = f => { var g = Get<DataGridView>(f, "gS"); names.Add(string.Join(",", Enumerable.Range(0, g.RowCount).Select(i => g[2, i].Value))); };
            // answer is what the InputBox returns: the reference date for the range.
            answer = "10 Jun 2025";
            Call(m, "todayToolStripMenuItem_Click");
            Call(m, "todayAndNext2DaysToolStripMenuItem_Click");
            Call(m, "next7DaysToolStripMenuItem_Click");
            answer = "01 Jun 2025";
            // The two month runs use different months and must find different parents.
            Call(m, "allInThisMonthToolStripMenuItem_Click");
            answer = "01 Dec 2025";
            Call(m, "allInThisMonthToolStripMenuItem_Click");
            // The names grow as the range widens from today to two days, seven days and the month.
            Assert.Equal(new[] { "Ann", "Ann,Ben", "Ann,Ben,Cal", "Ann,Ben,Cal,Dee", "Fay" }, names);
            // Two more families check ranges that run past the end of a month and of a year, with
            // both parents of each found.
            Exec("Insert into Families (ID, FName, RP1, RP1_ID, RP1_Cell, RP2, RP2_ID, RP2_Cell) values (7, 'Adams', 'Anna', '8002295000081', '0821110007', 'Piet', '7903015000081', '0821110008'),"
                + " (8, 'Kok', 'Gus', '8512315000081', '0821110009', 'Hal', '8601035000081', '0821110010')");
            answer = "25 Feb 2027";
            Call(m, "next7DaysToolStripMenuItem_Click");
            answer = "29 Dec 2026";
            Call(m, "next7DaysToolStripMenuItem_Click");
            // Skip(5) leaves only the names from the last two runs.
            Assert.Equal(new[] { "Anna,Piet", "Gus,Hal" }, names.Skip(5));

            answer = "10 Jun 2025";
            // From here the form sends a template to every row instead of recording the names.
            sms = f => SendAll(f, "Happy birthday *name*");
            Call(m, "todayToolStripMenuItem_Click");
            Assert.Equal(new[] { "1 0821110001 Happy birthday Ann" }, Sent());
            Assert.Equal(new[] { "1 0821110001 Happy birthday Ann" }, Logs(""));
            // One message charged.
            Assert.Equal(499, Balance());
            m.Dispose();
        }

        [Fact]
        public void Logs_show_all_families_or_one()
        {
            // Three messages are logged directly through the client, the third with sid 0.
            Sms("addSMSLogs", Messages("1", "0821110001", "Ann", "one", "2", "0821110002", "Ben", "two", "0", "0821110009", "x", "extra"));
            var all = new frmSMSLogs("");
            var one = new frmSMSLogs("2");
            // The all-families view lists two of the three logged rows.
            Assert.Equal(2, Get<DataGridView>(all, "gLogs").RowCount);
            var g = Get<DataGridView>(one, "gLogs");
            Assert.Equal(1, g.RowCount);
            // Columns 1 to 4 hold sid, name, cell and text for the one family.
            Assert.Equal(new object[] { "2", "Ben", "0821110002", "two" }, Enumerable.Range(1, 4).Select(i => g[i, 0].Value));
            // Column 0 starts with today's date as dd MMM yyyy, eleven characters.
            Assert.Equal(DateTime.Today.ToString("dd MMM yyyy"), g[0, 0].Value.ToString().Substring(0, 11));
        }

        // Without a token (no key and secret stored) the gateway refuses the balance: the form
        // shows no credits instead of ending in the balance's exception.
        [Fact]
        public void Management_without_a_token_shows_no_credits()
        {
            // A families array with nine rows and no columns gives the form no families.
            var f = new frmNewSMSe("Sunny", new string[9, 0], 0);
            f.Show();
            // Waits up to about 2.5 seconds for timer1 to stop; the Controls check ends the loop
            // once the form has no controls.
            for (int i = 0; i < 100 && f.Controls.Count > 0 && Get<Timer>(f, "timer1").Enabled; i++)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(25);
            }
            Application.DoEvents();
            Assert.Equal("0", Get<Label>(f, "lblSMSCredits").Text);
            Get<ToolStripButton>(f, "btnMessages").PerformClick();  // and no families: nothing throws
            Get<TextBox>(f, "txtMessage").Text = "*balance*";
            Get<Button>(f, "btnReloadSMSMessage").PerformClick();
            // Uploading balances with no families must not throw either.
            Get<ToolStripButton>(f, "btnUploadBalances").PerformClick();
            f.Close();
        }

        // Faults the jobs rest on: a full group of 100 leaves no empty last request (which the
        // gateway refuses, turning a good send into "Nothing sent"); bad numbers come back as faults
        // and are not charged.
        [Fact]
        public void Bulk_send_of_a_full_group_and_of_a_bad_number()
        {
            string token = Token();
            // 100 messages to distinct cells with sids 1 to 100 fill exactly one group.
            var list = Messages(Enumerable.Range(1, 100).SelectMany(i => new[] { i.ToString(), "08211" + i.ToString("00000"), "P", "m" }).ToArray());
            // The result counts the messages sent, and no message box appears.
            Assert.Equal(100, Sms("SendSMSe", list, null, null, token, true));
            Assert.Empty(captions);
            // The cell 12345 is refused as a bad number, so one of the two messages is sent.
            Assert.Equal(1, Sms("SendSMSe", Messages("1", "12345", "P", "m", "1", "0821100001", "P", "m"), null, null, token, true));
            // 100 + 1 messages reached the gateway.
            Assert.Equal(101, Sent().Count);
            // Only the messages sent are charged: 500 - 101 = 399.
            Assert.Equal(399, Balance());
        }
    }
}
