/*
 * Drives WelleTia's e-mail features end to end: each test opens a form through a main-form
 * handler, fills and clicks its controls, then checks the message the SMTP server wrote to disk,
 * the database rows, or the POP3 mailbox files. The constructor seeds two families and the
 * positional mail settings, so every test starts with the same server and recipients. Dialog
 * registers a handler for one modal form type before opening it and removes it afterwards. Arrived
 * polls the SMTP folder for the file carrying this instance's unique mark, so messages from other
 * tests or earlier runs never match.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ncSystem;
using Xunit;

namespace WelleTia.Tests
{
    // WelleTia's e-mail jobs, started behind the licence (Behind) from MainForm's items or the forms'
    // controls, against the local servers of ./run.sh servers: SMTP 127.0.0.1:2525 (each message
    // an .eml in $SMTP_MAILDIR) and POP3 127.0.0.1:1110 (servers/pop3.sh, mailbox $POP3_MAILDIR).
    public class EmailTests : Behind
    {
        /// <summary>
        /// Arrived and the test-mail check list every file here, so this folder must exist and be
        /// the one the running SMTP server writes to.
        /// </summary>
        static readonly string SmtpDir = Environment.GetEnvironmentVariable("SMTP_MAILDIR") ?? "/work/main/.run/mail";
        /// <summary>
        /// Mailbox root whose new and cur subfolders must exist; Inbox_ListReadDelete treats their
        /// combined file count as the messages still on the server.
        /// </summary>
        static readonly string PopDir = Environment.GetEnvironmentVariable("POP3_MAILDIR") ?? "/work/main/.run/pop3/mail";
        /// <summary>
        /// A fresh GUID per test instance; format N gives 32 hex digits with no hyphens. It goes
        /// into subjects and bodies so Arrived can pick out this test's message.
        /// </summary>
        readonly string mark = Guid.NewGuid().ToString("N");
        readonly MainForm m;

        public EmailTests()
        {
            // The port is set only when unset, so an outer environment can override it, and it is
            // in place before Main builds the form.
            if (Environment.GetEnvironmentVariable("POP3_PORT") == null) Environment.SetEnvironmentVariable("POP3_PORT", "1110");
            m = Main();
            Call(m, "InitGrids");
            // Positional settings: index 10 is the sender that FamilyEmail finds in the From
            // header, 11 and 14 are the local SMTP host and port, and 15 repeats the account
            // prefix; all other slots stay empty.
            MainForm.jData = new[] { "", "", "", "", "", "", "", "", "", "", "school@school.example", "127.0.0.1", "school", "school", "2525", "ABC", "", "", "", "" };
            // The prefix plus the family ID padded to five digits forms the account number, so
            // family 1 becomes ABC00001 in the merged statement body.
            MainForm.xPref = "ABC";
            MainForm.xAlwaysCopyTo = "";
            MainForm.xStatementTitle = "Statement";
            MainForm.xPageFormat = "Grouped";
            // Message boxes raised during these tests are answered OK unless a test changes reply.
            reply = DialogResult.OK;
            // Family 1 is the family the tests expect in row 0 after ShowFamilies, and the
            // recipient the statement and family-email tests check. Family 2 gives the error-file
            // filter a family to tell apart.
            Exec("Insert into Families (ID, FName, RP1, RP1_Cell, RP1_Email, fNote, email) values (1, 'Lee', 'Mum', '0821234567', 'mum@example.com', '', 'mum@example.com')");
            Exec("Insert into Families (ID, FName, RP1, RP1_Cell, RP1_Email, fNote, email) values (2, 'Ngo', 'Dad', '0827654321', 'dad@example.com', '', 'dad@example.com')");
        }

        // Runs `open`, which shows a T modal; `work` works that dialog, which is then closed.
        void Dialog<T>(Action open, Action<T> work) where T : Form
        {
            // done proves the handler actually ran; if the form never opened, open() returns
            // without setting it, and the assertion lists the messages that were shown instead.
            bool done = false;
            // The handler is keyed by exact type and must be registered before open(), because the
            // modal call blocks until the form closes.
            drive[typeof(T)] = d => { work((T)d); done = true; };
            open();
            // The handler is removed straight away, so a later Dialog call for the same type
            // starts with no handler.
            drive.Remove(typeof(T));
            // A failure recorded while the dialog ran is rethrown here with its message and the
            // original as inner exception, so the test fails at this call.
            if (error != null) throw new Exception(error.Message, error);
            Assert.True(done, typeof(T).Name + " was not shown; " + string.Join(" | ", shown));
        }

        // The .eml the SMTP server saved holding this test's mark, waiting up to `seconds`.
        string Arrived(int seconds)
        {
            // Deadline by wall clock: with 15 seconds and a 200 ms pause, that is at most about 75
            // passes over the folder.
            for (DateTime end = DateTime.Now.AddSeconds(seconds); DateTime.Now < end; )
            {
                foreach (string f in Directory.GetFiles(SmtpDir))
                {
                    string s = File.ReadAllText(f);
                    // Returns the first file whose full text contains the mark. GetFiles order is
                    // not defined, so if two files match, either may come back.
                    if (s.Contains(mark)) return s;
                }
                // Pumps the UI message queue so work queued on the UI thread can go on while the
                // test waits.
                Application.DoEvents();
                System.Threading.Thread.Sleep(200);
            }
            // null means timeout; callers assert NotNull on it, so a missing message fails there.
            return null;
        }

        /// <summary>
        /// Starts a program without the shell and returns its trimmed standard output. Output is
        /// read to the end before WaitForExit, so a child that writes a lot cannot fill the pipe
        /// and block.
        /// </summary>
        static string Run(string file, string args)
        {
            Process p = Process.Start(new ProcessStartInfo(file, args) { UseShellExecute = false, RedirectStandardOutput = true });
            string o = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            // Trimming drops the trailing newline, so readlink output can be compared with dir
            // directly.
            return o.Trim();
        }

        /// <summary>
        /// Loads every family into the main grid, then makes row 0 both current and selected for
        /// the family-scoped menu handlers; the tests expect that row to be family 1.
        /// </summary>
        void ShowFamilies()
        {
            Call(m, "Fill_Families", "Select * from Families");
            DataGridView g = Get<DataGridView>(m, "gFamilies");
            g.CurrentCell = g[1, 0];
            g.Rows[0].Selected = true;
        }

        [Fact]
        public void EmailManagement_StatementAndBalance_GoThroughBulkEmail()
        {
            Assert.True(File.Exists(MainForm.jCurrentDir + "BulkEmail.exe"), "BulkEmail.exe must sit beside WelleTia.exe");
            File.WriteAllText(MainForm.jMainDir + "Statement2.rpt", "");
            string extra = dir + "/rules.pdf", fees = dir + "/fees.pdf";
            // Each file is 2,700,000 bytes. Together they make 5,400,000, which is over the 5 MB
            // limit the first send reports, while either one alone would not be.
            File.WriteAllBytes(extra, new byte[2700000]);
            File.WriteAllBytes(fees, new byte[2700000]);
            // The file-dialog handler takes the extra file on the first Attach click and the fees
            // file on the second.
            Queue<string> picks = new Queue<string>(new[] { extra, fees });
            // The dialog's internal form type is found by name. Its owner's private file-name box
            // and open button are then reached by reflection to type a path and accept it.
            drive[typeof(CommonDialog).Assembly.GetType("System.Windows.Forms.CommonDialog+DialogForm")] = d =>
            {
                object o = Get<object>(d, "owner");
                ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", Any).GetValue(o)).Text = picks.Dequeue();
                ((Button)typeof(FileDialog).GetField("openSaveButton", Any).GetValue(o)).PerformClick();
            };
            // One charge of 123456.78 for family 1 gives the balance that appears in the merged
            // body checked at the end.
            Exec("Insert into PItems (FID, PDate, Amount) values (1, '2026-01-01', 123456.78)");
            Exec("Update Families set fNote = 'Prefers email, no SMS' where ID = 1");
            ShowFamilies();
            // Text given to the next input prompt raised while the dialog runs.
            answer = "March statement";
            Dialog<frmEMails>(() => Handle(m, "tsEmailManagement_Click"), f =>
            {
                Get<TextBox>(f, "txtESubject").Text = "Statement " + mark;
                // For family 1, *name*, *balance* and *acc* must become the parent, R 123,456.78
                // and ABC00001, as the final assertion on the delivered body shows.
                Get<TextBox>(f, "txtEMessage").Text = "Dear *name*, you owe *balance* on *acc*.";
                DataGridView g = Get<DataGridView>(f, "gS");
                g.ClearSelection();
                // Only family 1's row is selected, so the batch has a single recipient.
                g.Rows[0].Selected = true;
                Get<CheckBox>(f, "chkAttach").Checked = true;
                Get<Button>(f, "btnAttachStatements").PerformClick();
                Get<Button>(f, "btnAttachFile").PerformClick();
                Get<Button>(f, "btnAttachFile").PerformClick();
                // The first send stops at the size check because the two picked files are still
                // 2.7 MB each.
                Get<Button>(f, "btnSendEmail").PerformClick();
                Assert.Contains("Remove file: Attachments larger than 5MB for account: 1", shown);
                // Shrinking the picked files in place lets the next send pass the size check; the
                // attachment list still points at the same paths.
                File.WriteAllText(extra, "rules");
                File.WriteAllText(fees, "fees");
                Get<Button>(f, "btnSendEmail").PerformClick();
                Assert.Contains("Check the balances", captions);
                Culture("en-ZA");
                Get<CheckBox>(f, "hkShowArrears").Checked = true;
                Get<Button>(f, "btnSendEmail").PerformClick();
            });
            // None of the report, file or validation error messages may have appeared during the
            // three sends.
            Assert.DoesNotContain(shown, s => s.StartsWith("REPORT ERROR") || s.StartsWith("File Error") || s.StartsWith("Invalid"));
            Assert.Equal("1_1.pdf", Value("Select aPath as v from Attachments where FID = 1"));
            Assert.True(File.Exists(dir + "/Attachments/1_1.pdf"));
            // BulkEmail.exe, started by frmEMails, shows the batch; its "Start BULK sending" is clicked.
            string win = Run("timeout", "30 xdotool search --sync --name \"Data folder\"").Split('\n')[0];
            // xdotool prints one window ID per line. An empty first line means no window with that
            // name appeared within timeout's 30 seconds.
            Assert.NotEqual("", win);
            // Clicks at fixed coordinates inside the external window where the start button sits,
            // so a change to that window's layout breaks this step.
            Run("xdotool", "mousemove --window " + win + " 542 84 click 1");
            // Allows 40 seconds, because the external program does its sending in its own process.
            string eml = Arrived(40);
            // Kills each BulkEmail process whose working folder is this test's folder, found among
            // the numeric /proc entries. This runs before the asserts, so a failed assertion still
            // leaves no window behind.
            foreach (string pid in Directory.GetDirectories("/proc").Select(Path.GetFileName).Where(p => p.All(char.IsDigit)))
            {
                try
                {
                    // A process that exits or refuses access during the scan throws here, and the
                    // empty catch skips it.
                    if (Run("readlink", "/proc/" + pid + "/cwd") == dir && File.ReadAllText("/proc/" + pid + "/cmdline").Contains("BulkEmail.exe"))
                        Process.GetProcessById(int.Parse(pid)).Kill();
                }
                catch (Exception) { }
            }
            Assert.NotNull(eml);
            Assert.Contains("To: mum@example.com", eml);
            Assert.Contains("Dear Mum, you owe R 123,456.78 on ABC00001.", eml);
            // The statement is named from family ID, family name and today's date as yyyyMMdd, for
            // example 1_Lee_ followed by eight date digits.
            Assert.Contains("1_Lee_" + DateTime.Today.ToString("yyyyMMdd") + ".pdf", eml);
            Assert.Contains("rules.pdf", eml);
            Assert.Contains("fees.pdf", eml);
        }

        [Fact]
        public void EmailManagement_TemplateSaved()
        {
            // With no family selected yet the dialog lists nobody; ticking the arrears box there
            // must not throw.
            Dialog<frmEMails>(() => Handle(m, "tsEmailManagement_Click"), f => Get<CheckBox>(f, "hkShowArrears").Checked = true);  // no families listed
            ShowFamilies();
            Dialog<frmEMails>(() => Handle(m, "tsEmailManagement_Click"), f =>
            {
                Get<TextBox>(f, "txtESubject").Text = "Fees " + mark;
                Get<TextBox>(f, "txtEMessage").Text = "Pay *balance*";
                // Row index -1 is the header row.
                Call(f, "gS_CellMouseDoubleClick", Get<DataGridView>(f, "gS"), new DataGridViewCellMouseEventArgs(0, -1, 3, 3, new MouseEventArgs(MouseButtons.Left, 2, 3, 3, 0)));  // the header: nothing happens
                // Save2 writes the subject and body into template row 2. Loading template 1 and
                // then template 2 must bring the saved subject back.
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
            Dialog<frmEMail>(() => Handle(m, "mnuFamilyEmail_Click"), f =>
            {
                Get<TextBox>(f, "txtSubject").Text = "Hello " + mark;
                Get<TextBox>(f, "txtMessage").Text = "See you at 8.";
                Get<Button>(f, "btnSend").PerformClick();
            });
            string eml = Arrived(15);
            Assert.NotNull(eml);
            Assert.Contains("To: mum@example.com", eml);
            Assert.Contains("From: school@school.example", eml);
            // The log row is found by its unique subject, and LID must hold the recipient family's
            // ID.
            Assert.Equal("1", Value("Select LID as v from EMAIL_Logs where eSubject = ?", "Hello " + mark));
        }

        [Fact]
        public void SupportEmail_Sent()
        {
            MainForm.xSchoolName = "Sunny School";
            Dialog<frmSupport>(() => Handle(m, "mnuSendSupportEmailToGALVOLIO_Click"), f =>
            {
                Get<TextBox>(f, "txtMessage").Text = "Help " + mark;
                Get<Button>(f, "btnSend").PerformClick();
            });
            string eml = Arrived(15);
            Assert.NotNull(eml);
            // The recipient comes from the SupportEmail app setting, so the check follows whatever
            // address the config file holds.
            Assert.Contains("To: " + System.Configuration.ConfigurationManager.AppSettings["SupportEmail"], eml);
            Assert.Contains("Sunny School", eml);
        }

        [Fact]
        public void TestMail_GoesToTheConfiguredServer()
        {
            Raise(Get<ToolStripMenuItem>(m, "testGMAILEmailToolStripMenuItem"), "OnClick");
            // Exactly one message may have been shown, and it must have this text.
            Assert.Equal(new[] { ": success" }, shown);
            // This message carries no mark, so the newest file by write time is taken as the one
            // just sent.
            Assert.Contains("Subject: GMAIL TEST", File.ReadAllText(Directory.GetFiles(SmtpDir).OrderBy(File.GetLastWriteTime).Last()));
        }

        [Fact]
        public void Inbox_ListReadDelete()
        {
            // Empties the mailbox so the two messages written next are the only ones the server
            // offers.
            foreach (string f in Directory.GetFiles(PopDir + "/new").Concat(Directory.GetFiles(PopDir + "/cur"))) File.Delete(f);
            File.WriteAllText(PopDir + "/new/1.eml", "From: a@parent.example\r\nSubject: Plain " + mark + "\r\n\r\nHello\r\n");
            // The HTML body includes a script tag so the grid's raw body column can be checked for
            // the unaltered text.
            File.WriteAllText(PopDir + "/new/2.eml", "From: b@parent.example\r\nSubject: Html " + mark + "\r\nContent-Type: text/html\r\n\r\n<p>Hi<script>alert(1)</script></p>\r\n");
            Func<int> left = () => Directory.GetFiles(PopDir + "/new").Length + Directory.GetFiles(PopDir + "/cur").Length;
            Dialog<frmInbox>(() => Handle(m, "mnuInbox_Click"), f =>
            {
                DataGridView g = Get<DataGridView>(f, "gInbox");
                Get<ToolStripButton>(f, "tsReadEmailMessages").PerformClick();
                g.Sort(g.Columns[0], System.ComponentModel.ListSortDirection.Descending);  // last message first, as a header click may do
                List<string> subjects = g.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[3].Value.ToString()).ToList();
                // Compared after sorting, because the grid order depends on the sort applied
                // above.
                Assert.Equal(new[] { "Html " + mark, "Plain " + mark }, subjects.OrderBy(x => x));
                // The HTML message is found by subject, because the descending sort decides its
                // row.
                int html = subjects.IndexOf("Html " + mark);
                g.ClearSelection();
                g.Rows[html].Selected = true;
                // Mono's WebBrowser has no engine here: the click runs, the page stays blank.
                Handle(f, "gInbox_Click");
                // Column 5 holds the raw body, script tag included.
                Assert.Contains("<p>Hi<script>", g[5, html].Value.ToString());
                Get<ToolStripButton>(f, "tsDeleteSelected").PerformClick();
                // After the first delete the selection lands on the blank row; deleting that must
                // not remove another message, so one file is left.
                Get<ToolStripButton>(f, "tsDeleteSelected").PerformClick();  // on the blank row left
                Assert.Equal(1, left());
                // Reading again must list only the plain message, in row 0.
                Get<ToolStripButton>(f, "tsReadEmailMessages").PerformClick();
                Assert.Equal("Plain " + mark, g[3, 0].Value);
                // tsDelete removes the remaining message, so no files are left in either
                // subfolder.
                Get<ToolStripButton>(f, "tsDelete").PerformClick();
                Assert.Equal(0, left());
            });
        }

        [Fact]
        public void EmailLogs_AllAndOneFamily()
        {
            // LID holds the family ID: two rows for family 1 and one for family 2, on three
            // successive days.
            Exec("Insert into EMAIL_Logs (LID, eDate, eRecipients, eSubject, eBody, eAttachments) values (1, '2026-01-01', 'mum@example.com', 'A', 'a', '')");
            Exec("Insert into EMAIL_Logs (LID, eDate, eRecipients, eSubject, eBody, eAttachments) values (2, '2026-01-02', 'dad@example.com', 'B', 'b', 'x.pdf')");
            Exec("Insert into EMAIL_Logs (LID, eDate, eRecipients, eSubject, eBody, eAttachments) values (1, '2026-01-03', 'mum@example.com', 'C', 'c', '')");
            // Joins the column 4 values, the subjects, in grid order.
            Func<frmEmailLOGS, string> subjects = f => string.Join(",", Get<DataGridView>(f, "gLogs").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[4].Value));
            string all = null, one = null;
            Dialog<frmEmailLOGS>(() => Handle(m, "viewEmailLogsToolStripMenuItem_Click"), f => all = subjects(f));
            ShowFamilies();
            Dialog<frmEmailLOGS>(() => Handle(m, "viewEmailLogsToolStripMenuItem2_Click"), f => one = subjects(f));
            // The full log comes newest first. The family view keeps only family 1's rows, still
            // newest first.
            Assert.Equal("C,B,A", all);
            Assert.Equal("C,A", one);
        }

        [Fact]
        public void EmailErrorsFile_ListsItsFamilies()
        {
            // The error file lists one address per line; the handler must narrow the family grid
            // to the matching family, here only family 2.
            File.WriteAllLines("c:/galvolio/temp/email errors.txt", new[] { "dad@example.com" });
            Handle(m, "listEmailErrorstxtFamiliesToolStripMenuItem1_Click");
            DataGridView g = Get<DataGridView>(m, "gFamilies");
            Assert.Equal(1, g.RowCount);
            Assert.Equal("Ngo", g[1, 0].Value);
        }
    }
}
