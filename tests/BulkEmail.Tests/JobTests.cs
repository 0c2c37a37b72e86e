/*
 * Runs the bulk e-mail form end to end in a throwaway working folder. The constructor makes that
 * folder and the attachment files, and each test then writes the settings file, builds the
 * database from the SQL script and writes the input files before running its steps inside OnUi.
 * Results are read from the form's private grid and fields by reflection, from the .eml files in
 * the mail folder picked out by this test's subject, and from the EMAIL_Logs table. Dispose
 * restores the working folder and deletes the whole tree.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;
using Mono.Data.Sqlite;
using MimeKit;
using ncSystem;
using Xunit;

namespace BulkEmail.Tests
{
    // Each job runs frmBulkEmail on one UI thread, from the files WelleTia writes
    // (c:/galvolio/temp/emails.csv and emailmessage.txt under the working folder) against the
    // SMTP server that ./run.sh servers starts, which saves every message in $SMTP_MAILDIR.
    // A timer on that thread answers the message boxes (Yes) and keeps their captions.
    public class JobTests : IDisposable
    {
        /// <summary>
        /// Read once for the class; the constructor asserts it is set, so every test stops early
        /// with the hint instead of failing later on a null path.
        /// </summary>
        static readonly string MailDir = Environment.GetEnvironmentVariable("SMTP_MAILDIR");
        /// <summary>
        /// xUnit makes a new instance for each test, so each test gets its own folder and never
        /// sees another test's files.
        /// </summary>
        readonly string work = Path.Combine(Path.GetTempPath(), "bulkemail_" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// The random 8-character suffix lets Received pick out only this test's messages from a
        /// mail folder that keeps everything ever sent.
        /// </summary>
        readonly string subject = "Statement " + Guid.NewGuid().ToString("N").Substring(0, 8);
        /// <summary>
        /// The Send test expects *name*, *acc* and *balance* replaced, e.g. with "Ann Smith",
        /// "ABC00042" and "R 250.00".
        /// </summary>
        const string Body = "Dear *name*, your account *acc* owes *balance*.";
        readonly string oldDir = Environment.CurrentDirectory;
        /// <summary>
        /// Captions recorded by the timer in OnUi, in order; the Load test checks it is still
        /// empty, then holds exactly "File Error".
        /// </summary>
        readonly List<string> boxes = new List<string>();

        public JobTests()
        {
            Assert.False(string.IsNullOrEmpty(MailDir), "SMTP_MAILDIR is not set (start the SMTP server with ./run.sh servers)");
            // The Windows-style paths are relative here: on Unix "c:" is an ordinary folder name,
            // so they land under work once it is the current directory.
            Directory.CreateDirectory(work + "/c:/galvolio/temp");
            Directory.CreateDirectory(work + "/c:/galvolio/welletia");
            // This must come before the writes below, which use relative paths.
            Environment.CurrentDirectory = work;
            File.WriteAllText("c:/galvolio/temp/a0.pdf", "first statement");
            File.WriteAllText("c:/galvolio/temp/a1.pdf", "second statement");
            File.WriteAllText("c:/galvolio/temp/a2.txt", "a note");
        }

        public void Dispose()
        {
            // The old folder is restored before the delete, so the process is not left inside a
            // folder that no longer exists.
            Environment.CurrentDirectory = oldDir;
            Directory.Delete(work, true);
        }

        // The database from WelleTia's script, in folder; welletia.dat names that folder on line 236.
        static void MakeDatabase(string folder, [CallerFilePath] string me = "")
        {
            Directory.CreateDirectory(folder);
            // The script is found from this source file's own location, two folders up, so the
            // tests do not depend on the folder they are started from.
            string sql = File.ReadAllText(Path.Combine(Path.GetDirectoryName(me), "../../003_WelleTia/WelleTia.sql"));
            // The file is named .accdb but is SQLite, which is what OleDbConnection.Open expects
            // at the Data Source path.
            using (SqliteConnection c = new SqliteConnection("Data Source=" + Path.Combine(folder, "WelleTia.accdb")))
            {
                c.Open();
                using (SqliteCommand cmd = new SqliteCommand(sql, c)) cmd.ExecuteNonQuery();
            }
        }

        static void WriteDat(int lines, string dataFolder)
        {
            // Every line is empty except index 236, which is set only when the file is long
            // enough: WriteDat(10, null) leaves no data-folder line, while WriteDat(250, work +
            // "/data/") fills it.
            string[] dat = Enumerable.Repeat("", lines).ToArray();
            if (lines > 236) dat[236] = dataFolder;
            File.WriteAllLines("c:/galvolio/welletia/welletia.dat", dat);
        }

        // Line 0: the settings, each encrypted; then one line per family as frmEMails writes them
        // (with the balance as field 12 when the balances are shown).
        void WriteInput(bool balances, params string[] families)
        {
            // Field 3 is the subject, 5 comes back as the From address, 10 as the Cc address, and
            // 11 is the prefix that makes account 42 into ABC00042.
            string[] settings = { "licence-key", "", "", subject, "", "school@example.com", "127.0.0.1", "school", "school", "2525", "office@example.com", "ABC" };
            // When balances are shown, a trailing comma adds one empty field to the header as
            // well.
            string head = string.Join(",", settings.Select(s => s.Text2Encrypt())) + (balances ? "," : "");
            File.WriteAllLines("c:/galvolio/temp/emails.csv", new[] { head }.Concat(families));
            File.WriteAllText("c:/galvolio/temp/emailmessage.txt", Body);
        }

        /// <summary>
        /// Fields used by the tests: 0 the account number, 2 the name, 4 the address and 6 the
        /// attachments, separated by "#*#" as in Bob; Cy has none.
        /// </summary>
        const string Ann = "42,Smith,Ann Smith,0821234567,ann@example.com,note,c:/galvolio/temp/a0.pdf,,,,,";
        const string Bob = "7,Jones,Bob Jones,0827654321,bob@example.com,,c:/galvolio/temp/a1.pdf#*#c:/galvolio/temp/a2.txt,,,,,";
        const string Cy = "9,Nel,Cy Nel,0820000000,cy@example.com,,,,,,,";

        /// <summary>
        /// Reads a private instance field by name; a wrong name gives null from GetField and so a
        /// NullReferenceException.
        /// </summary>
        static object Get(object o, string name)
        {
            return o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        static void Call(object o, string handler, params object[] args)
        {
            // With no arguments, a handler is called with the (sender, EventArgs) pair of a click;
            // other handlers get exactly what is passed.
            if (args.Length == 0) args = new object[] { null, EventArgs.Empty };
            o.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, args);
        }

        static DataGridView Grid(Form f)
        {
            return (DataGridView)Get(f, "gS");
        }

        static string[] Column(Form f, int c)
        {
            // Empty cells read as "", so a column can be compared with plain string arrays.
            return Grid(f).Rows.Cast<DataGridViewRow>().Select(r => (r.Cells[c].Value ?? "").ToString()).ToArray();
        }

        // Mono's WinForms sends its messages to the first thread that made a control, so every
        // job runs on one UI thread.
        static Control ui;

        static JobTests()
        {
            // The event makes the static constructor wait until the control has a handle on the
            // new thread before any test can call Invoke on it.
            ManualResetEvent ready = new ManualResetEvent(false);
            Control c = null;
            Thread t = new Thread(() =>
            {
                c = new Control();
                c.CreateControl();
                ready.Set();
                Application.Run();
            });
            // Background, so the endless Application.Run does not keep the test process alive.
            t.IsBackground = true;
            t.Start();
            ready.WaitOne();
            ui = c;
        }

        void OnUi(Action job)
        {
            Exception error = null;
            // Invoke blocks until the job is done; exceptions are caught inside and rethrown here
            // on the test thread, together with the captions seen.
            ui.Invoke((Action)(() =>
            {
                // A UI timer still fires while a modal message box runs its own loop inside the
                // job, so each box is answered Yes and its caption kept.
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
                timer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToArray())
                    {
                        boxes.Add(f.Text);
                        f.DialogResult = DialogResult.Yes;
                    }
                };
                timer.Start();
                try { job(); }
                catch (Exception e) { error = e; }
                timer.Dispose();
                // Every form, including any leftover box, is closed so the next job starts with
                // none open.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToArray()) f.Close();
            }));
            if (error != null) throw new Exception("job failed; message boxes: " + string.Join(" | ", boxes), error);
        }

        static MimeMessage[] Received(string subject)
        {
            return Directory.GetFiles(MailDir, "*.eml").Select(p => MimeMessage.Load(p)).Where(m => m.Subject == subject).ToArray();
        }

        [Fact]
        public void Load_ShowsEachRecipientAndTheMessage_AndReportsAMissingFile()
        {
            WriteDat(10, null);   // a short settings file: the database is looked for in the working folder
            MakeDatabase(work);
            WriteInput(false, Ann, Bob);
            OnUi(() =>
            {
                frmBulkEmail f = new frmBulkEmail();
                f.Show();
                Assert.Equal(new[] { "ann@example.com", "bob@example.com" }, Column(f, 4));
                // Bob's "#*#" separator becomes a line break in the attachment column.
                Assert.Equal("c:/galvolio/temp/a1.pdf" + Environment.NewLine + "c:/galvolio/temp/a2.txt", Column(f, 6)[1]);
                string[] fields = (string[])Get(f, "sFields");
                Assert.Equal(subject, fields[3]);
                Assert.Equal(Body, fields[4]);
                Assert.Contains("[Data folder: " + work + "/ ]", f.Text);
                Assert.Empty(boxes);

                // Without the message file, a new form loads no rows and shows one box captioned
                // "File Error"; Show is not needed for that.
                File.Delete("c:/galvolio/temp/emailmessage.txt");
                f = new frmBulkEmail();
                Assert.Empty(Column(f, 4));
                Assert.Equal(new[] { "File Error" }, boxes);
            });
        }

        [Fact]
        public void Send_PersonalisesAttachesAndLogsEachEmail_StopsAndGoesOn()
        {
            WriteDat(250, work + "/data/");
            MakeDatabase(work + "/data");
            // The balance becomes field 12; the expected text below uses the same "#,###0.00"
            // format, so it holds in any culture.
            WriteInput(true, Ann + ",250.00", Bob + ",-10.5");
            OnUi(() =>
            {
                frmBulkEmail f = new frmBulkEmail();
                f.Show();
                Call(f, "btnSendBulkEmail_Click");
                Button send = (Button)Get(f, "btnSendBulkEmail");
                Call(f, "btnViewSubjects_Click");   // a subject saved mid-run leaves sending off
                Call(f, "btnSave_Click");
                Assert.False(send.Enabled);
                // Each tick sends one message: after the first, only Ann's row is marked.
                Call(f, "myTimer_Tick");   // the first e-mail
                Assert.Equal(new[] { "sent", "" }, Column(f, 7));
                Assert.Equal("Log SAVED", Column(f, 8)[0]);
                ListBox events = (ListBox)Get(f, "listBox1");
                Assert.Contains("ann@example.com accepted as recipient", events.Items.Cast<string>());
                Assert.True(((ProgressBar)Get(f, "PBCurEmail")).Maximum > 100);

                Call(f, "btnStopEmail_Click");
                Assert.False(((Panel)Get(f, "pSendEmail")).Visible);
                Assert.True(send.Enabled);
                Assert.False(((System.Windows.Forms.Timer)Get(f, "myCounter")).Enabled);
                // Still exactly one message for this subject after the stop.
                Call(f, "myTimer_Tick");   // a tick after the stop sends nothing
                Assert.Single(Received(subject));

                // Go on with the rest: drop the sent row and send again.
                Call(f, "btnRemoveSuccessRecipients_Click");
                Call(f, "btnSendBulkEmail_Click");
                Call(f, "myTimer_Tick");
                // Only Bob's row is left; one tick sends it and the single "FINISH" box shows that
                // no other box came up.
                Assert.Equal(new[] { "sent" }, Column(f, 7));
                Assert.Equal(new[] { "FINISH" }, boxes);
            });

            MimeMessage[] mails = Received(subject);
            Assert.Equal(2, mails.Length);
            // Single also proves that exactly one message went to each address.
            MimeMessage ann = mails.Single(m => m.To.ToString() == "ann@example.com");
            Assert.Equal("office@example.com", ann.Cc.ToString());
            Assert.Equal("school@example.com", ann.From.ToString());
            Assert.Equal("Dear Ann Smith, your account ABC00042 owes R " + 250m.ToString("#,###0.00") + ".", ann.TextBody);
            Assert.Equal(new[] { "a0.pdf" }, ann.Attachments.Select(a => a.ContentDisposition.FileName));
            MimeMessage bob = mails.Single(m => m.To.ToString() == "bob@example.com");
            Assert.Equal("Dear Bob Jones, your account ABC00007 owes R " + (-10.5m).ToString("#,###0.00") + ".", bob.TextBody);
            // Bob's attachment contents must match the row's files, in order.
            Assert.Equal(new[] { "second statement", "a note" },
                bob.Attachments.Cast<MimePart>().Select(a => new StreamReader(a.Content.Open()).ReadToEnd()));

            using (SqliteConnection c = new SqliteConnection("Data Source=" + work + "/data/WelleTia.accdb"))
            {
                c.Open();
                // Ordered by ID, so the rows follow the order of sending; eAttachments holds file
                // names without folders, one per line.
                SqliteDataReader r = new SqliteCommand("SELECT LID, eRecipients, eSubject, eBody, eAttachments FROM EMAIL_Logs ORDER BY ID", c).ExecuteReader();
                List<string> logs = new List<string>();
                while (r.Read()) logs.Add(string.Join("|", Enumerable.Range(0, 5).Select(i => r[i].ToString())));
                r.Close();
                Assert.Equal(new[]
                {
                    "42|ann@example.com|" + subject + "|" + ann.TextBody + "|a0.pdf",
                    "7|bob@example.com|" + subject + "|" + bob.TextBody + "|a1.pdf" + Environment.NewLine + "a2.txt"
                }, logs);
            }
        }

        [Fact]
        public void Remove_ARecipient_TheSentRows_AndMarkARowSentByDoubleClick()
        {
            WriteDat(10, null);
            MakeDatabase(work);
            WriteInput(false, Ann, Bob, Cy);
            OnUi(() =>
            {
                frmBulkEmail f = new frmBulkEmail();
                f.Show();
                DataGridView g = Grid(f);
                // Only the second row, Bob, is selected, so the remove takes Bob and nothing else.
                g.ClearSelection();
                g.Rows[1].Selected = true;
                Call(f, "btnRemove_Click");
                Assert.Equal(new[] { "ann@example.com", "cy@example.com" }, Column(f, 4));

                // A left double-click on column 7 of row 1, now Cy's row, marks it "sent", so the
                // removal of sent rows then leaves only Ann.
                Call(f, "gS_CellMouseDoubleClick", g, new DataGridViewCellMouseEventArgs(7, 1, 0, 0, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0)));
                Assert.Equal("sent", Column(f, 7)[1]);
                Call(f, "btnRemoveSuccessRecipients_Click");
                Assert.Equal(new[] { "ann@example.com" }, Column(f, 4));
            });
        }

        [Fact]
        public void Edit_TheSubjectAndTheBody_AndExportTheGrid()
        {
            WriteDat(10, null);
            MakeDatabase(work);
            WriteInput(false, Ann);
            OnUi(() =>
            {
                frmBulkEmail f = new frmBulkEmail();
                f.Show();
                TextBox editor = (TextBox)Get(f, "txtEng");
                Call(f, "btnViewSubjects_Click");
                Assert.Equal(subject, editor.Text);
                editor.Text = "New subject";
                Call(f, "btnSave_Click");
                Call(f, "btnViewMessages_Click");
                Assert.Equal(Body, editor.Text);
                // The subject has been saved but the edited body has not yet, and sending stays
                // off until the body is saved too.
                Assert.False(((Button)Get(f, "btnSendBulkEmail")).Enabled);
                editor.Text = "New body for *name*";
                Call(f, "btnSave_Click");
                string[] fields = (string[])Get(f, "sFields");
                Assert.Equal("New subject", fields[3]);
                Assert.Equal("New body for *name*", fields[4]);
                Assert.True(((Button)Get(f, "btnSendBulkEmail")).Enabled);

                Call(f, "btnExcel_Click");
                // The file is deleted once read, since Gen.LastExport may point outside the work
                // folder that Dispose removes.
                string export = File.ReadAllText(Gen.LastExport);
                File.Delete(Gen.LastExport);
                Assert.Contains("EMAIL REPORT", export);
                Assert.Contains("\"ann@example.com\"", export);
            });
        }
    }
}
