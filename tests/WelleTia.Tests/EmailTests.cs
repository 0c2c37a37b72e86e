using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ncSystem;
using Xunit;

namespace WelleTia.Tests
{
    // WelleTia's e-mail jobs, started behind the licence from MainForm's items or the forms'
    // controls, against the local servers of ./run.sh servers: SMTP 127.0.0.1:2525 (each message
    // an .eml in $SMTP_MAILDIR) and POP3 127.0.0.1:1110 (servers/pop3.sh, mailbox $POP3_MAILDIR).
    // A timer handles the dialogs: `onDialog` gets each one first; a dialog it leaves open is
    // answered (an InputBox with `answer`, any other with OK) and its caption and text kept in `shown`.
    public class EmailTests : IDisposable
    {
        static readonly string SmtpDir = Environment.GetEnvironmentVariable("SMTP_MAILDIR") ?? "/work/main/.run/mail";
        static readonly string PopDir = Environment.GetEnvironmentVariable("POP3_MAILDIR") ?? "/work/main/.run/pop3/mail";
        const BindingFlags Any = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static;
        readonly string dir;
        readonly string mark = Guid.NewGuid().ToString("N");
        readonly MainForm m;
        readonly List<string> shown = new List<string>();
        readonly HashSet<Form> seen = new HashSet<Form>();
        readonly Timer timer = new Timer { Interval = 100 };
        string answer = "";
        Func<Form, bool> onDialog = d => false;

        public EmailTests()
        {
            dir = Path.Combine(Path.GetTempPath(), "mail_" + mark);
            Directory.CreateDirectory(dir + "/c:/galvolio/welletia");
            Environment.CurrentDirectory = dir;
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "WelleTia.accdb"), dir + "/WelleTia.accdb");
            // Slot 236, the data folder, is read by MainForm and by BulkEmail.
            File.WriteAllLines("c:/galvolio/welletia/welletia.dat", Enumerable.Range(0, 400).Select(i => i == 236 ? dir + "/" : "0"));
            if (Environment.GetEnvironmentVariable("POP3_PORT") == null) Environment.SetEnvironmentVariable("POP3_PORT", "1110");
            Setting("InternetCheck", "http://127.0.0.1:8089/");
            m = new MainForm();
            MainForm.jCurrentDir = Path.GetDirectoryName(typeof(MainForm).Assembly.Location) + "/";
            m.GetType().GetMethod("InitGrids", Any).Invoke(m, null);
            MainForm.jData = new[] { "", "", "", "", "", "", "", "", "", "", "school@school.example", "127.0.0.1", "school", "school", "2525", "ABC", "", "", "", "" };
            MainForm.secLevel = 4;
            MainForm.xPref = "ABC";
            MainForm.xAlwaysCopyTo = "";
            MainForm.xStatementTitle = "Statement";
            MainForm.xPageFormat = "Grouped";
            Exec("Insert into Families (ID, FName, RP1, RP1_Cell, RP1_Email, fNote, email) values (1, 'Lee', 'Mum', '0821234567', 'mum@example.com', '', 'mum@example.com')");
            Exec("Insert into Families (ID, FName, RP1, RP1_Cell, RP1_Email, fNote, email) values (2, 'Ngo', 'Dad', '0827654321', 'dad@example.com', '', 'dad@example.com')");
            timer.Tick += Answer;
            timer.Start();
        }

        public void Dispose()
        {
            timer.Dispose();
            m.Dispose();
            Environment.CurrentDirectory = Path.GetTempPath();
            Directory.Delete(dir, true);
        }

        // Adds an appSettings value the test dll's config lacks, in Mono's loaded configuration.
        static void Setting(string key, string value)
        {
            Type cm = Type.GetType("System.Configuration.ConfigurationManager, System.Configuration, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a");
            if (((NameValueCollection)cm.GetProperty("AppSettings").GetValue(null))[key] != null) return;
            object sys = cm.GetField("configSystem", Any).GetValue(null);
            object cfg = sys.GetType().GetField("cfg", Any).GetValue(sys);
            object settings = cfg.GetType().GetProperty("AppSettings").GetValue(cfg);
            object list = settings.GetType().GetProperty("Settings").GetValue(settings);
            list.GetType().GetMethod("Add", new[] { typeof(string), typeof(string) }).Invoke(list, new object[] { key, value });
        }

        void Answer(object sender, EventArgs e)
        {
            foreach (Form d in Application.OpenForms.Cast<Form>().ToList())
            {
                if (d == m || !d.Visible || !d.Modal || !seen.Add(d) || onDialog(d)) continue;
                FieldInfo text = d.GetType().GetField("msgbox_text", Any);
                shown.Add(d.Text + ": " + (text == null ? "" : text.GetValue(d)));
                if (d is InputBox) d.Controls.Find("txtInput", true)[0].Text = answer;
                d.DialogResult = DialogResult.OK;
            }
        }

        // Runs `open`, which shows a T modal; `drive` works that dialog, which is then closed. It
        // runs after the timer's tick (a tick does not fire while another runs), its error kept.
        void Dialog<T>(Action open, Action<T> drive) where T : Form
        {
            bool done = false;
            Exception error = null;
            onDialog = d =>
            {
                if (!(d is T)) return false;
                onDialog = x => false;
                d.BeginInvoke(new Action(() =>
                {
                    try { drive((T)d); }
                    catch (Exception ex) { error = ex; }
                    d.Close();
                    done = true;
                }));
                return true;
            };
            open();
            if (error != null) throw new Exception(error.Message, error);
            Assert.True(done, typeof(T).Name + " was not shown; " + string.Join(" | ", shown));
        }

        static T Get<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, Any).GetValue(o);
        }

        static void Call(object o, string handler)
        {
            o.GetType().GetMethod(handler, Any).Invoke(o, new object[] { null, EventArgs.Empty });
        }

        static void Exec(string sql, params object[] values)
        {
            Assert.Equal("", DB.DBExec(sql, values));
        }

        static string Value(string sql, params object[] values)
        {
            using (var r = DB.DBView(sql, values)) return r.Read() ? Gen.CN(r["v"]) : null;
        }

        // The .eml the SMTP server saved holding this test's mark, waiting up to `seconds`.
        string Arrived(int seconds)
        {
            for (DateTime end = DateTime.Now.AddSeconds(seconds); DateTime.Now < end; )
            {
                foreach (string f in Directory.GetFiles(SmtpDir))
                {
                    string s = File.ReadAllText(f);
                    if (s.Contains(mark)) return s;
                }
                Application.DoEvents();
                System.Threading.Thread.Sleep(200);
            }
            return null;
        }

        static string Run(string file, string args)
        {
            Process p = Process.Start(new ProcessStartInfo(file, args) { UseShellExecute = false, RedirectStandardOutput = true });
            string o = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            return o.Trim();
        }

        void ShowFamilies()
        {
            m.GetType().GetMethod("Fill_Families", Any).Invoke(m, new object[] { "Select * from Families" });
            DataGridView g = Get<DataGridView>(m, "gFamilies");
            g.CurrentCell = g[1, 0];
            g.Rows[0].Selected = true;
        }

        [Fact]
        public void EmailManagement_StatementAndBalance_GoThroughBulkEmail()
        {
            Assert.True(File.Exists(MainForm.jCurrentDir + "BulkEmail.exe"), "BulkEmail.exe must sit beside WelleTia.exe");
            File.WriteAllText(MainForm.jMainDir + "Statement2.rpt", "");
            Exec("Insert into PItems (FID, PDate, Amount) values (1, '2026-01-01', 150.5)");
            ShowFamilies();
            answer = "March statement";
            Dialog<frmEMails>(() => Call(m, "tsEmailManagement_Click"), f =>
            {
                Get<TextBox>(f, "txtESubject").Text = "Statement " + mark;
                Get<TextBox>(f, "txtEMessage").Text = "Dear *name*, you owe *balance* on *acc*.";
                DataGridView g = Get<DataGridView>(f, "gS");
                g.ClearSelection();
                g.Rows[0].Selected = true;
                Get<CheckBox>(f, "hkShowArrears").Checked = true;
                Get<Button>(f, "btnAttachStatements").PerformClick();
                Get<Button>(f, "btnSendEmail").PerformClick();
            });
            Assert.DoesNotContain(shown, s => s.StartsWith("REPORT ERROR") || s.StartsWith("File Error"));
            // BulkEmail.exe, started by frmEMails, shows the batch; its "Start BULK sending" is clicked.
            string win = Run("timeout", "30 xdotool search --sync --name \"Data folder\"").Split('\n')[0];
            Assert.NotEqual("", win);
            Run("xdotool", "mousemove --window " + win + " 542 84 click 1");
            string eml = Arrived(40);
            foreach (string pid in Directory.GetDirectories("/proc").Select(Path.GetFileName).Where(p => p.All(char.IsDigit)))
            {
                try
                {
                    if (Run("readlink", "/proc/" + pid + "/cwd") == dir && File.ReadAllText("/proc/" + pid + "/cmdline").Contains("BulkEmail.exe"))
                        Process.GetProcessById(int.Parse(pid)).Kill();
                }
                catch (Exception) { }
            }
            Assert.NotNull(eml);
            Assert.Contains("To: mum@example.com", eml);
            Assert.Contains("Dear Mum, you owe R 150.50 on ABC00001.", eml);
            Assert.Contains("1_Lee_" + DateTime.Today.ToString("yyyyMMdd") + ".pdf", eml);
        }

        [Fact]
        public void EmailManagement_TemplateSaved()
        {
            ShowFamilies();
            Dialog<frmEMails>(() => Call(m, "tsEmailManagement_Click"), f =>
            {
                Get<TextBox>(f, "txtESubject").Text = "Fees " + mark;
                Get<TextBox>(f, "txtEMessage").Text = "Pay *balance*";
                Get<ToolStripButton>(f, "Save2").PerformClick();
                Get<ToolStripButton>(f, "Load1").PerformClick();
                Get<ToolStripButton>(f, "Load2").PerformClick();
                Assert.Equal("Fees " + mark, Get<TextBox>(f, "txtESubject").Text);
            });
            Assert.Equal("Fees " + mark, Value("Select Subject as v from Speed_Emails where ID = 2"));
            Assert.Equal("Pay *balance*", Value("Select Body as v from Speed_Emails where ID = 2"));
        }

        [Fact]
        public void FamilyEmail_SentAndLogged()
        {
            ShowFamilies();
            Dialog<frmEMail>(() => Call(m, "mnuFamilyEmail_Click"), f =>
            {
                Get<TextBox>(f, "txtSubject").Text = "Hello " + mark;
                Get<TextBox>(f, "txtMessage").Text = "See you at 8.";
                Get<Button>(f, "btnSend").PerformClick();
            });
            string eml = Arrived(15);
            Assert.NotNull(eml);
            Assert.Contains("To: mum@example.com", eml);
            Assert.Contains("From: school@school.example", eml);
            Assert.Equal("1", Value("Select LID as v from EMAIL_Logs where eSubject = ?", "Hello " + mark));
        }

        [Fact]
        public void SupportEmail_Sent()
        {
            Setting("SupportEmail", "support@support.example");
            MainForm.xSchoolName = "Sunny School";
            Dialog<frmSupport>(() => Call(m, "mnuSendSupportEmailToGALVOLIO_Click"), f =>
            {
                Get<TextBox>(f, "txtMessage").Text = "Help " + mark;
                Get<Button>(f, "btnSend").PerformClick();
            });
            string eml = Arrived(15);
            Assert.NotNull(eml);
            Assert.Contains("To: support@support.example", eml);
            Assert.Contains("Sunny School", eml);
        }

        [Fact]
        public void TestMail_GoesToTheConfiguredServer()
        {
            Setting("TestMailServer", "127.0.0.1");
            Setting("TestMailPort", "2525");
            Call(m, "testGMAILEmailToolStripMenuItem_Click");
            // The item's own account is refused by the local server: it was reached.
            Assert.Contains(shown, s => s.Contains("uthentication"));
        }

        [Fact]
        public void Inbox_ListReadDelete()
        {
            foreach (string f in Directory.GetFiles(PopDir + "/new").Concat(Directory.GetFiles(PopDir + "/cur"))) File.Delete(f);
            File.WriteAllText(PopDir + "/new/1.eml", "From: a@parent.example\r\nSubject: Plain " + mark + "\r\n\r\nHello\r\n");
            File.WriteAllText(PopDir + "/new/2.eml", "From: b@parent.example\r\nSubject: Html " + mark + "\r\nContent-Type: text/html\r\n\r\n<p>Hi<script>alert(1)</script></p>\r\n");
            Func<int> left = () => Directory.GetFiles(PopDir + "/new").Length + Directory.GetFiles(PopDir + "/cur").Length;
            Dialog<frmInbox>(() => Call(m, "mnuInbox_Click"), f =>
            {
                DataGridView g = Get<DataGridView>(f, "gInbox");
                Get<ToolStripButton>(f, "tsReadEmailMessages").PerformClick();
                List<string> subjects = g.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[3].Value.ToString()).ToList();
                Assert.Equal(new[] { "Html " + mark, "Plain " + mark }, subjects.OrderBy(x => x));
                int html = subjects.IndexOf("Html " + mark);
                g.ClearSelection();
                g.Rows[html].Selected = true;
                // Mono's WebBrowser has no engine here: the click runs, the page stays blank.
                Call(f, "gInbox_Click");
                Assert.Contains("<p>Hi<script>", g[5, html].Value.ToString());
                Get<ToolStripButton>(f, "tsDeleteSelected").PerformClick();
                Assert.Equal(1, left());
                Get<ToolStripButton>(f, "tsReadEmailMessages").PerformClick();
                Assert.Equal("Plain " + mark, g[3, 0].Value);
                Get<ToolStripButton>(f, "tsDelete").PerformClick();
                Assert.Equal(0, left());
            });
        }

        [Fact]
        public void EmailLogs_AllAndOneFamily()
        {
            Exec("Insert into EMAIL_Logs (LID, eDate, eRecipients, eSubject, eBody, eAttachments) values (1, '2026-01-01', 'mum@example.com', 'A', 'a', '')");
            Exec("Insert into EMAIL_Logs (LID, eDate, eRecipients, eSubject, eBody, eAttachments) values (2, '2026-01-02', 'dad@example.com', 'B', 'b', 'x.pdf')");
            Exec("Insert into EMAIL_Logs (LID, eDate, eRecipients, eSubject, eBody, eAttachments) values (1, '2026-01-03', 'mum@example.com', 'C', 'c', '')");
            Func<frmEmailLOGS, string> subjects = f => string.Join(",", Get<DataGridView>(f, "gLogs").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[4].Value));
            string all = null, one = null;
            Dialog<frmEmailLOGS>(() => Call(m, "viewEmailLogsToolStripMenuItem_Click"), f => all = subjects(f));
            ShowFamilies();
            Dialog<frmEmailLOGS>(() => Call(m, "viewEmailLogsToolStripMenuItem2_Click"), f => one = subjects(f));
            Assert.Equal("C,B,A", all);
            Assert.Equal("C,A", one);
        }

        [Fact]
        public void EmailErrorsFile_ListsItsFamilies()
        {
            File.WriteAllLines("c:/galvolio/temp/email errors.txt", new[] { "dad@example.com" });
            Call(m, "listEmailErrorstxtFamiliesToolStripMenuItem1_Click");
            DataGridView g = Get<DataGridView>(m, "gFamilies");
            Assert.Equal(1, g.RowCount);
            Assert.Equal("Ngo", g[1, 0].Value);
        }
    }
}
