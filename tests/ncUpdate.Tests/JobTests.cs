using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace ncUpdate.Tests
{
    // Each job starts from frmMain on a UI thread, against the FTP server of ncUpdate's App.config (built
    // as this dll's .config too) that serves the folder $FTP_ROOT, which the tests fill.
    // A timer on that thread closes the message boxes (keeping their captions) and drives the forms.
    public class JobTests : IDisposable
    {
        static readonly string FtpRoot = Environment.GetEnvironmentVariable("FTP_ROOT");
        readonly string work = Path.Combine(Path.GetTempPath(), "ncupdate_" + Guid.NewGuid().ToString("N"));
        readonly string school = "T" + Guid.NewGuid().ToString("N").Substring(0, 8);
        readonly string oldDir = Environment.CurrentDirectory;
        readonly List<string> boxes = new List<string>();

        public JobTests()
        {
            Assert.False(string.IsNullOrEmpty(FtpRoot), "FTP_ROOT is not set (start the FTP server with ./run.sh servers)");
            Directory.CreateDirectory(work);
            Environment.CurrentDirectory = work;   // frmMain's c:/galvolio/... folders sit under the working folder
        }

        public void Dispose()
        {
            Environment.CurrentDirectory = oldDir;
            Directory.Delete(work, true);
            string sla = Path.Combine(FtpRoot, "galvolio_sla", school.ToLower());
            if (Directory.Exists(sla)) Directory.Delete(sla, true);
        }

        static object Get(object o, string name)
        {
            return o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        static void Zip(string zipPath, string entry, string text)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(zipPath));
            File.Delete(zipPath);
            using (ZipArchive z = ZipFile.Open(zipPath, ZipArchiveMode.Create))
            using (StreamWriter w = new StreamWriter(z.CreateEntry(entry).Open()))
                w.Write(text);
        }

        static string[] Column2(Form f)
        {
            DataGridView g = (DataGridView)Get(f, "gP");
            return g.Rows.Cast<DataGridViewRow>().Select(r => (r.Cells[2].Value ?? "").ToString()).ToArray();
        }

        // Mono's WinForms posts every BeginInvoke (and so the end of an asynchronous download) to the
        // first thread that made a control, so all jobs run on one UI thread.
        static Control ui;

        static JobTests()
        {
            ManualResetEvent ready = new ManualResetEvent(false);
            Control c = null;   // the thread must not wait on this class's static constructor
            Thread t = new Thread(() =>
            {
                c = new Control();
                c.CreateControl();
                ready.Set();
                Application.Run();
            });
            t.IsBackground = true;
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
            ready.WaitOne();
            ui = c;
        }

        // Creates frmMain, lets start fill and click it, and calls step with each open form every 100 ms.
        // Then disposes every form it saw: Mono's finalizer of an undisposed form fails and stalls the run's end.
        void Run(Action<frmMain> start, Action<Form> step)
        {
            Exception error = null;
            ManualResetEvent done = new ManualResetEvent(false);
            ThreadExceptionEventHandler onError = (s, e) => error = e.Exception;
            Application.ThreadException += onError;
            ui.BeginInvoke((Action)(() =>
            {
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
                HashSet<Form> seen = new HashSet<Form>();
                try
                {
                    frmMain main = new frmMain();
                    seen.Add(main);
                    timer.Interval = 100;
                    timer.Tick += (s, e) =>
                    {
                        foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                        {
                            seen.Add(f);
                            if (f.GetType().Name == "MessageBoxForm") { boxes.Add(f.Text); f.Close(); }
                            else if (error != null) f.Close();
                            else step(f);
                        }
                    };
                    timer.Start();
                    start(main);
                }
                catch (Exception e) { error = e; }
                timer.Dispose();
                done.Set();
                foreach (Form f in seen) f.Dispose();
            }));
            bool ended = done.WaitOne(20000);
            Application.ThreadException -= onError;
            if (error != null) throw new Exception("job failed", error);
            Assert.True(ended, "the job did not end; message boxes: " + string.Join(" | ", boxes));
        }

        // Clicks a button (its OnClick: PerformClick does nothing on a form that is not shown).
        static void Click(Form f, string button)
        {
            typeof(Button).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Get(f, button), new object[] { EventArgs.Empty });
        }

        // Clicks it once the current timer tick has returned.
        static void ClickLater(Form f, string button)
        {
            f.BeginInvoke((Action)(() => Click(f, button)));
        }

        [Fact]
        public void UpdateProgram_ReplacesTheProgramFilesWithThoseOfTheZip()
        {
            Zip(Path.Combine(FtpRoot, "galvolio", "welletia5_exe.zip"), "WelleTia.exe", "new exe");
            string prog = Path.Combine(work, "prog") + "/";
            Directory.CreateDirectory(prog);
            File.WriteAllText(prog + "WelleTia.exe", "old exe");
            Directory.CreateDirectory(frmMain.tempFolder);
            File.WriteAllText(frmMain.tempFolder + "left.over", "old temp file");
            string[] result = null;

            Run(m =>
            {
                m.GetType().GetField("installFolder", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(m, prog);
                Click(m, "btnEXE");
            }, f => result = f is frmEXE ? Column2(f) : result);

            Assert.Equal("new exe", File.ReadAllText(prog + "WelleTia.exe"));
            Assert.False(File.Exists(prog + "left.over"));
            Assert.False(File.Exists(frmMain.tempFolder + "welletia5_exe.zip"));
            Assert.Equal(new[] { "Success" }, boxes);
            Assert.Equal("Successfully updated target files", result[9]);
        }

        // The school's folder: two database zips, a name too short to list and the notes file.
        string MakeSchoolFolder()
        {
            string sla = Path.Combine(FtpRoot, "galvolio_sla", school.ToLower()) + "/";
            Zip(sla + "welletia_20240101.zip", "WelleTia.accdb", "january db");
            Zip(sla + "welletia_20240301.zip", "WelleTia.accdb", "march db");
            File.WriteAllText(sla + "a.zip", "");
            File.WriteAllText(sla + school.ToLower() + ".txt", "old notes");
            return sla;
        }

        void StartDirectory(frmMain m)
        {
            ((TextBox)Get(m, "txtCompany")).Text = school;
            ((TextBox)Get(m, "txtUser")).Text = "tester";
            Click(m, "btnDB");
        }

        static bool Listed(Form f)
        {
            return f is frmDirectory && !((System.Windows.Forms.Timer)Get(f, "thisTimer")).Enabled;
        }

        [Fact]
        public void ListDatabases_ShowsTheSchoolsZipsNewestFirst()
        {
            MakeSchoolFolder();
            string[] listed = null;
            List<bool> downloadable = new List<bool>();

            Run(StartDirectory, f =>
            {
                if (!Listed(f) || listed != null || !f.Enabled) return;   // the notes' error box closed
                ListBox files = (ListBox)Get(f, "lFiles");
                listed = files.Items.Cast<string>().ToArray();
                files.SelectedIndex = 1;   // as the Down key does, without a click
                downloadable.Add(((Button)Get(f, "btnDownload")).Enabled);
                files.SelectedIndex = 0;
                downloadable.Add(((Button)Get(f, "btnDownload")).Enabled);
                ClickLater(f, "btnExit");
            });

            Assert.Equal(new[] { "welletia_20240301.zip", "welletia_20240101.zip" }, listed);
            Assert.Equal(new[] { false, true }, downloadable);
        }

        [Fact]
        public void DownloadDatabase_BacksUpTheLiveFileInstallsTheNewOneAndLeavesANote()
        {
            string sla = MakeSchoolFolder();
            string data = Path.Combine(work, "data") + "/";
            Directory.CreateDirectory(data);
            File.WriteAllText(data + "WelleTia.accdb", "old db");
            Directory.CreateDirectory("c:/galvolio/welletia");
            File.WriteAllLines("c:/galvolio/welletia/welletia.dat", Enumerable.Repeat("0", 236).Concat(new[] { data }));
            bool clicked = false;
            string[] result = null;
            // An afternoon clock (local time is UTC + 15 - the UTC hour, up to UTC + 14).
            Environment.SetEnvironmentVariable("TZ", "Etc/GMT" + (Math.Max(DateTime.UtcNow.Hour, 1) - 15).ToString("+0;-0"));
            TimeZoneInfo.ClearCachedData();

            Run(StartDirectory, f =>
            {
                if (Listed(f) && !clicked)
                {
                    clicked = true;
                    ClickLater(f, "btnDownload");
                }
                if (f is frmDBDownload && result == null && !((System.Windows.Forms.Timer)Get(f, "timer1")).Enabled
                    && f.Cursor == Cursors.Default)
                {
                    result = Column2(f);
                    ClickLater(f, "btnCancel");
                }
            });

            Assert.Equal("SUCCESS !!!!", result[8]);
            Assert.Equal("march db", File.ReadAllText(data + "WelleTia.accdb"));
            string backup = Directory.GetFiles(data).Single(p => Regex.IsMatch(Path.GetFileName(p), @"^WelleTia_\d{8}_\d{6}\.accdb$"));
            Assert.Equal("old db", File.ReadAllText(backup));
            Environment.SetEnvironmentVariable("TZ", null);
            TimeZoneInfo.ClearCachedData();
            string note = File.ReadAllText(sla + school.ToLower() + ".txt");
            Assert.StartsWith("Downloaded by tester on ", note);
            Assert.Equal(Path.GetFileName(backup).Substring(18, 2), Regex.Match(note, @" (\d\d):\d\d:\d\d").Groups[1].Value);   // the backup's 24-hour clock
        }
    }
}
