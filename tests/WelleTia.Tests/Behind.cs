using System;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ncSystem;
using Xunit;

namespace WelleTia.Tests
{
    // What every WelleTia test class starts from, behind the licence: its own working folder (the
    // current directory, so c:/galvolio/... lies under it) holding a database made from the schema
    // and welletia.dat naming that folder on line 236; a timer answering the dialogs; and at the
    // end MainForm's statics, the current directory and any changed setting put back as they were.
    public abstract class Behind : IDisposable
    {
        protected const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;
        protected static readonly string Bin = Path.GetDirectoryName(typeof(MainForm).Assembly.Location) + "/";
        // MainForm's statics as the program starts them.
        static readonly Dictionary<FieldInfo, object> Start = typeof(MainForm).GetFields(BindingFlags.Public | BindingFlags.Static)
            .Where(f => !f.IsLiteral && !f.IsInitOnly).ToDictionary(f => f, f => f.GetValue(null));

        protected readonly string dir = Path.Combine(Path.GetTempPath(), "welletia_" + Guid.NewGuid().ToString("N"));
        protected readonly string db;
        protected readonly List<string> shown = new List<string>();     // "caption: text" of each message box, the type of each other dialog answered (not typed in)
        protected readonly List<string> captions = new List<string>();  // the caption of each dialog answered
        protected readonly List<string> listings = new List<string>();  // the listing of each report viewer (then closed)
        protected readonly Queue<string> answers = new Queue<string>(); // typed in turn into InputBox and Password dialogs ...
        protected string answer = "";                                   // ... and this once they are used up
        protected DialogResult reply = DialogResult.Yes;                // a message box's answer
        // Works a modal form of that type after the timer's tick (so the timer answers the dialogs it
        // opens), then closes it if still open; a failure inside is thrown at the test's end.
        protected readonly Dictionary<Type, Action<Form>> drive = new Dictionary<Type, Action<Form>>();
        protected readonly Queue<Action<Form>> fill = new Queue<Action<Form>>();  // as drive, for the next program forms in turn
        protected Exception error;
        readonly string home = Environment.CurrentDirectory;
        readonly CultureInfo culture = CultureInfo.CurrentCulture;
        readonly Dictionary<string, string> oldSettings = new Dictionary<string, string>();
        readonly List<MainForm> mains = new List<MainForm>();
        readonly HashSet<Form> seen = new HashSet<Form>();
        readonly Timer timer = new Timer { Interval = 50 };

        protected Behind()
        {
            Directory.CreateDirectory(dir + "/c:/galvolio/welletia");
            Environment.CurrentDirectory = dir;
            db = dir + "/WelleTia.accdb";
            File.Copy(Bin + "WelleTia.accdb", db);
            File.WriteAllLines("c:/galvolio/welletia/welletia.dat", Enumerable.Range(0, 237).Select(i => i == 236 ? dir + "/" : "0"));
            timer.Tick += (s, e) =>
            {
                foreach (Form d in Application.OpenForms.Cast<Form>().ToList())
                    if (d.Visible && d.Modal && seen.Add(d)) Answer(d);
            };
            timer.Start();
        }

        public virtual void Dispose()
        {
            timer.Dispose();
            foreach (Form f in Application.OpenForms.Cast<Form>().Concat(mains).Concat(seen).ToList()) { f.Close(); f.Dispose(); }
            foreach (var s in Start) s.Key.SetValue(null, s.Value is Array ? ((Array)s.Value).Clone() : s.Value is settings ? new settings() : s.Value);
            foreach (var s in oldSettings.ToList()) Setting(s.Key, s.Value);
            Environment.CurrentDirectory = home;
            CultureInfo.CurrentCulture = culture;
            Directory.Delete(dir, true);
            if (error != null) throw new Exception(error.Message, error);
        }

        void Answer(Form d)
        {
            Control viewer = d.Controls.Find("crViewer", true).FirstOrDefault();
            bool typed = d is InputBox || d is Password;
            Action<Form> work;
            if (viewer != null) { listings.Add(viewer.Text); d.Close(); }
            else if (drive.TryGetValue(d.GetType(), out work) || (!typed && d.GetType().Namespace == "WelleTia" && fill.Count > 0 && (work = fill.Dequeue()) != null))
                d.BeginInvoke((Action)(() =>
                {
                    try { work(d); }
                    catch (Exception ex) { error = error ?? ex; }
                    if (!d.IsDisposed && d.Visible && d.DialogResult == DialogResult.None) d.Close();
                }));
            else
            {
                FieldInfo text = d.GetType().GetField("msgbox_text", Any);
                captions.Add(d.Text);
                if (!typed) shown.Add(text != null ? d.Text + ": " + text.GetValue(d) : d.GetType().Name);
                if (typed) d.Controls.Find(d is InputBox ? "txtInput" : "txtPassword", true)[0].Text = answers.Count > 0 ? answers.Dequeue() : answer;
                d.DialogResult = typed ? DialogResult.OK : reply;
            }
        }

        // The main window as the start makes it (on the test's database), then logged in.
        protected MainForm Main()
        {
            MainForm m = new MainForm();
            mains.Add(m);
            LoggedIn();
            return m;
        }

        // The state the start leaves after the checks: the database connected, an administrator
        // logged in, the school's details read.
        protected void LoggedIn()
        {
            Assert.True(DB.DBConn(db));
            MainForm.jMainDB = db;
            MainForm.jMainDir = dir + "/";
            MainForm.jCurrentDir = Bin;
            MainForm.jDAT = "c:/galvolio/welletia/welletia.dat";
            MainForm.aFolder = dir + "/Attachments/";
            MainForm.jLocal = Enumerable.Repeat("0", 400).ToArray();
            MainForm.jData = Enumerable.Repeat("", 20).ToArray();
            MainForm.jPWD = new string[5];
            MainForm.sDateFormat = "dd/MM/yyyy";
            MainForm.secLevel = 4;
            MainForm.xUser = "admin";
            MainForm.xPref = "WT";
            MainForm.xSchoolName = "Sunny School";
        }

        // The thread's culture for the test's steps, e.g. "en-ZA": South African settings with a decimal comma.
        protected static void Culture(string name)
        {
            CultureInfo.CurrentCulture = new CultureInfo(name);
        }

        // The report placeholders beside the program, copied into the data folder.
        protected void Reports()
        {
            foreach (string f in Directory.GetFiles(Bin, "*.rpt")) File.Copy(f, Path.Combine(dir, Path.GetFileName(f)), true);
        }

        // Sets an appSettings value (null: none) in the loaded configuration for the test's time.
        protected void Setting(string key, string value)
        {
            if (!oldSettings.ContainsKey(key)) oldSettings[key] = ConfigurationManager.AppSettings[key];
            object cs = typeof(ConfigurationManager).GetField("configSystem", Any).GetValue(null);
            object conf = cs.GetType().GetProperty("Configuration", Any).GetValue(cs);
            KeyValueConfigurationCollection app = ((AppSettingsSection)conf.GetType().GetProperty("AppSettings").GetValue(conf)).Settings;
            app.Remove(key);
            if (value != null) app.Add(key, value);
        }

        protected static T Get<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, Any).GetValue(o);
        }

        protected static object Call(object o, string method, params object[] args)
        {
            return o.GetType().GetMethod(method, Any).Invoke(o, args);
        }

        // Runs an event handler of the form as its control would.
        protected static void Handle(object o, string handler)
        {
            Call(o, handler, o, EventArgs.Empty);
        }

        // Raises the control's event as a user action would (OnClick, OnDoubleClick ...), so the
        // handler the designer attached runs.
        protected static void Raise(object control, string on, EventArgs args = null)
        {
            args = args ?? EventArgs.Empty;
            control.GetType().GetMethod(on, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { args.GetType() }, null)
                .Invoke(control, new object[] { args });
        }

        protected static void Click(object form, string name)
        {
            Raise(Get<object>(form, name), "OnClick");
        }

        protected static void Exec(string sql, params object[] values)
        {
            Assert.Equal("", DB.DBExec(sql, values));
        }

        // The first row's value of a query "Select <expression> as v from ...".
        protected static string Value(string sql, params object[] values)
        {
            using (var r = DB.DBView(sql, values)) return r.Read() ? Gen.CN(r["v"]) : null;
        }
    }
}
