/*
 * Drives the main window's tool menus end to end. The constructor creates the main window and
 * points its data and backup folders at the test folder. It then seeds a school, one family, one
 * class and two children, runs StartMain so the main grids load from those rows, and stops the
 * main timer. Menu queues a callback in fill for the modal form a menu item opens, clicks the
 * item, rethrows any error recorded in error, and fails if no form consumed the callback. Forms
 * shown without blocking are instead found afterwards in Application.OpenForms. Each test then
 * checks the tables through Value, the messages in shown or the main window's grids.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Windows.Forms;
using ncSystem;
using Xunit;

namespace WelleTia.Tests
{
    // The tool forms (reminders, teachers, waiting list, subjects, maintenance, workbook import,
    // cloud, school data, raw data), each opened from its menu item in the main window (created
    // behind the licence, its grids loaded by its own StartMain) on a database made from the
    // schema (Behind, whose timer works the dialog the menu opens and answers message boxes).
    public class ToolFormTests : Behind
    {
        readonly MainForm m;

        public ToolFormTests()
        {
            // The main window is created before the folder globals are set and the rows are
            // seeded, and StartMain then loads its grids from those rows.
            m = Main();
            MainForm.jCurrentDir = MainForm.jBackupFolder = dir + "/";
            Exec("Insert into SchoolDetails (ID, sNE) values (1, 'Hill School')");
            Exec("Insert into Families (ID, FName, RP1, RP1_Cell, fAdmin) values (1, 'Lee', 'Mum', '0821', 0)");
            Exec("Insert into Classes (ID, CName, Teacher, cInd) values (7, 'Red', 'Kim', 1)");
            Exec("Insert into Children (ID, FID, CID, CName, CSName, Class) values (5, 1, 7, 'Ann', 'Lee', 'Red'), (6, 1, 7, 'Ben', 'Lee', 'Red')");
            Call(m, "StartMain");
            // Disabling the timer keeps it from firing while a test runs.
            Get<Timer>(m, "myTimer").Enabled = false;
        }

        // Clicks the main window's menu item; `work` drives the modal form it opens (if any).
        void Menu(string item, Action<Form> work = null)
        {
            // The callback must be queued before the click because the modal form blocks Click
            // until it closes. An empty queue afterwards proves a form took the callback;
            // otherwise the assert message lists the messages that were shown instead.
            if (work != null) fill.Enqueue(work);
            Click(m, item);
            if (error != null) throw new Exception(error.Message, error);
            Assert.True(fill.Count == 0, item + " opened no form; " + string.Join(" / ", shown));
        }

        static void Set(Form f, string name, string text)
        {
            Get<Control>(f, name).Text = text;
        }

        static void Choose(Form f, string combo, string text)
        {
            ComboBox c = Get<ComboBox>(f, combo);
            // Selects an item by its string form. Text that is not in the list gives IndexOf -1,
            // which clears the selection rather than throwing.
            c.SelectedIndex = c.Items.Cast<object>().Select(x => x.ToString()).ToList().IndexOf(text);
        }

        [Fact]
        public void Reminders_adds_one_and_marks_it_done()
        {
            Menu("remindersToolStripMenuItem", f =>
            {
                Get<DateTimePicker>(f, "dtTarget").Value = new DateTime(2024, 5, 3);
                Set(f, "txtReminder", "Order books");
                Click(f, "btnAdd");
                Assert.Equal("Order books", Get<DataGridView>(f, "gReminders")[2, 0].Value);
                Click(f, "btnDone");
            });
            // The completed flag is read as a boolean, so Yes proves that btnDone marked the new
            // row.
            Assert.Equal("Order books|2024-05-03|Yes", Value("Select Reminder || '|' || date(dTarget) || '|' || " +
                "(case when completed then 'Yes' else 'No' end) as v from Reminders"));
        }

        [Fact]
        public void Teachers_adds_one_and_gives_the_class_to_the_teacher()
        {
            Menu("teachersToolStripMenuItem", f =>
            {
                Set(f, "txtTeacher", "Abigail Van der Merwe");
                Click(f, "btnAdd");
                Choose(f, "cClass", "Red");
                Click(f, "btnAssign");
            });
            Assert.Equal("Abigail Van der Merwe", Value("Select Teacher as v from Teachers"));
            Assert.Equal("Abigail Van der Merwe", Value("Select Teacher as v from Classes where ID = 7"));
            // Each child of the class gets the teacher too, but there the 21-character name is cut
            // to 20 characters.
            Assert.Equal("Abigail Van der Merw|Abigail Van der Merw", Value("Select group_concat(Teacher, '|') as v from Children"));
            // The main window's class grid is refreshed, so the new teacher shows in the first
            // class row.
            Assert.Contains("Abigail Van der Merwe", Get<DataGridView>(m, "gClasses").Rows[0].Cells.Cast<DataGridViewCell>().Select(c => c.Value));
        }

        [Fact]
        public void WaitingList_adds_a_child_entered_today()
        {
            Menu("waitingListToolStripMenuItem", f =>
            {
                Set(f, "txtCName", "Zoe");
                Get<DateTimePicker>(f, "dtBirthday").Value = new DateTime(2022, 1, 9);
                Set(f, "txtParent", "Dad");
                Set(f, "txtCell", "0831");
                Click(f, "btnAdd");
            });
            // The entry date is today, although the test never sets it in the form.
            Assert.Equal(DateTime.Today.ToString("yyyy-MM-dd") + "|Zoe|2022-01-09|Dad|0831",
                Value("Select date(dEntry) || '|' || CName || '|' || date(Birthday) || '|' || Parent || '|' || Cell as v from WaitingList"));
        }

        [Fact]
        public void Subjects_made_by_the_menu_are_given_to_a_class()
        {
            MainForm.j_dr = DB.DBView("Select 1 as v");
            // The subject tables must be created before the subjects form can store anything.
            Menu("btnCreateSubjects");
            Assert.Contains("SUCCESS: All tables created", shown);
            Menu("btnSubjects");
            Form f = Application.OpenForms.OfType<frmSubjects>().Single();
            Set(f, "txtGrade", "Grade 1");
            Set(f, "txtLevel", "1");
            Click(f, "btnAddGrade");
            Set(f, "txtSubject", "Maths");
            Set(f, "txtPeriods", "5");
            Click(f, "btnAddSubject");
            Set(f, "txtSubject", "Reading");
            Click(f, "btnAddSubject");
            Choose(f, "cClass", "Red");
            Click(f, "btnAssign");
            // Assign is clicked twice, but the expected four rows (two children × two subjects)
            // show that the second click adds no duplicates.
            Click(f, "btnAssign");
            string gid = Value("Select ID as v from Grades");
            Assert.Equal("Grade 1|Maths|5", Value("Select gTitle || '|' || sTitle || '|' || Periods as v from dSubjects where sTitle = 'Maths'"));
            // Subjects rows carry the grade ID and the current year, with one row per child and
            // subject.
            Assert.Equal("5:Maths,5:Reading,6:Maths,6:Reading", Value("Select group_concat(x) as v from (Select CID || ':' || sTitle as x from Subjects " +
                "where GID = ? and sYear = ? order by CID, sTitle)", Gen.StrInt(gid), DateTime.Today.Year));
            // Each child's F1 is set to the ID of the grade.
            Assert.Equal(gid + "|" + gid, Value("Select group_concat(F1, '|') as v from Children"));
        }

        [Fact]
        public void Maintenance_backs_up_and_switches_the_data_folder()
        {
            // The copy made here, before a child is deleted from the current database, still holds
            // both children. The grid's final count of 2 therefore shows that the main window was
            // reloaded from the new data folder.
            string other = Path.Combine(dir, "other") + "/";
            Directory.CreateDirectory(other);
            File.Copy(MainForm.jMainDB, other + "WelleTia.accdb");
            Exec("Delete from Children where ID = 6");
            Menu("mnuMaintenanceSettings", f =>
            {
                Set(f, "txtBackupFolder", dir + "/backup/");
                Click(f, "btnBackup");
                Get<CheckBox>(f, "chkBackup").Checked = true;
                Set(f, "txtDataFolder", other);
                Click(f, "btnSave");
            });
            Assert.Contains("BACKUP SUCCESS: Successfully created today's backup", shown);
            // The backup is named WelleTia_ followed by today's date as yyyyMMdd.
            Assert.True(File.Exists(dir + "/backup/WelleTia_" + DateTime.Today.ToString("yyyyMMdd") + ".accdb"));
            Assert.Equal(other + "WelleTia.accdb", MainForm.jMainDB);
            Assert.Equal(dir + "/backup/", MainForm.jBackupFolder);
            Assert.Equal(dir + "/backup/", Value("Select BackupFolder as v from SchoolDetails where ID = 1"));
            // The settings file at jDAT records the backup flag and the new data folder, each on a
            // fixed line.
            string[] dat = File.ReadAllLines(MainForm.jDAT);
            Assert.Equal("BACKUP", dat[5]);
            Assert.Equal(other, dat[236]);
            Assert.Equal(2, Get<DataGridView>(m, "gChildrenAll").RowCount);
        }

        [Fact]
        public void ImportFromExcel_adds_families_and_children_of_a_workbook()
        {
            string fn = Path.Combine(dir, "import.xlsx");
            // A header row and three children follow. The first child joins the seeded family and
            // the other two share one new family, giving 1 family and 3 children.
            MakeWorkbook(fn, new[] { "Family", "Parent", "Cell", "Email", "Child", "Surname", "Birthday", "Gender", "Class" },
                new[] { "Lee", "Mum", "0821", "", "Cal", "", "2021-02-03", "Boy", "Red" },
                new[] { "O'Hara", "Pat", "0839", "pat@example.com", "Dee", "Smith", "", "Girl", "Blue" },
                new[] { "O'Hara", "Pat", "0839", "", "Eve", "", "", "Girl", "" });
            Menu("importEXCELIntoDBToolStripMenuItem", f =>
            {
                Set(f, "txtFN", fn);
                Set(f, "txtSheet", "Kids");
                Click(f, "btnImport");
            });
            Assert.Contains("FINISH: 1 families and 3 children imported", shown);
            Assert.Equal("1:Ann,1:Ben,1:Cal,2:Dee,2:Eve", Value("Select group_concat(x) as v from (Select FID || ':' || CName as x from Children order by FID, CName)"));
            // The family name with an apostrophe is stored intact, along with its email, and the
            // family is not marked as admin.
            Assert.Equal("O'Hara|pat@example.com|0", Value("Select FName || '|' || RP1_Email || '|' || fAdmin as v from Families where ID = 2"));
            // A blank surname takes the family's name and a known class gives its ID 7. A class
            // that does not exist gives 0, and a given surname is kept.
            Assert.Equal("Lee|7|2021-02-03|Smith|0", Value("Select c.CSName || '|' || c.CID || '|' || date(c.Birthday) || '|' || d.CSName || '|' || d.CID as v " +
                "from Children c, Children d where c.CName = 'Cal' and d.CName = 'Dee'"));
        }

        [Fact]
        public void Cloud_uploads_the_database_and_downloads_it_again()
        {
            // The server's folder of the schools' databases (made here on a fresh server).
            string root = Environment.GetEnvironmentVariable("FTP_ROOT") + "/galvolio_sla/";
            Directory.CreateDirectory(root);
            // A random prefix gives each run its own folder on the server, which is deleted once
            // the form has closed.
            MainForm.xPref = "T" + Guid.NewGuid().ToString("N").Substring(0, 8);
            string folder = Gen.mystats[0] + MainForm.xPref.ToLower() + "/";
            // The changed family name marks the uploaded copy, so the downloaded file can be
            // recognised by it.
            Exec("Update Families set FName = 'Cloudy'");
            Menu("cloudServicesToolStripMenuItem", f =>
            {
                Assert.Equal(folder, Get<Label>(f, "lblFolder").Text);
                Click(f, "btnUpload");
                ListBox l = Get<ListBox>(f, "lFiles");
                // After the upload the server folder holds exactly one file.
                Assert.Equal(1, l.Items.Count);
                l.SelectedIndex = 0;
                Click(f, "btnDownload");
            });
            Directory.Delete(root + MainForm.xPref.ToLower(), true);
            Assert.Equal(2, shown.Count(x => x.StartsWith("SUCCESS")));
            string got = MainForm.tempFolder + "WelleTia.accdb";
            // The download lands in tempFolder. Connecting DB to it and reading the changed name
            // proves it is the uploaded database.
            Assert.True(DB.DBConn(got));
            Assert.Equal("Cloudy", Value("Select FName as v from Families"));
        }

        [Fact]
        public void Data_edits_the_school_record()
        {
            Menu("mnuGALVOLIOData", f =>
            {
                DataGridView g = Get<DataGridView>(f, "gData");
                // The grid lists name and value pairs of the school record; only the value next to
                // sNE is changed.
                g.Rows.Cast<DataGridViewRow>().Single(r => r.Cells[0].Value.ToString() == "sNE").Cells[1].Value = "Hill College";
                Click(f, "btnSave");
            });
            Assert.Equal("Hill College", Value("Select sNE as v from SchoolDetails where ID = 1"));
            // Saving shows no message at all.
            Assert.Empty(shown);
        }

        [Fact]
        public void Raw_runs_a_statement_and_lists_a_query()
        {
            // The raw data form stays open without blocking, so it is found afterwards in
            // OpenForms.
            Menu("rawDataToolStripMenuItem");
            Form f = Application.OpenForms.OfType<frmRaw>().Single();
            Set(f, "txtSQL", "Update Children set cNote = 'raw' where ID = 6");
            Click(f, "btnRun");
            // A statement that returns no rows reports Done in the status label.
            Assert.Equal("Done", Get<Label>(f, "lblStatus").Text);
            // Two tables supply an ID column, but the grid keeps all four columns in select order.
            Set(f, "txtSQL", "Select CName, cNote, Families.ID, Children.ID from Children inner join Families on Families.ID = FID order by Children.ID");
            Click(f, "btnRun");
            DataGridView g = Get<DataGridView>(f, "gRaw");
            Assert.Equal("cNote", g.Columns[1].HeaderText);
            // The second row is the child updated above, with its family ID and its own ID.
            Assert.Equal("Ben|raw|1|6", g[0, 1].Value + "|" + g[1, 1].Value + "|" + g[2, 1].Value + "|" + g[3, 1].Value);
        }

        // The plainest .xlsx: one sheet "Kids" of inline strings.
        static void MakeWorkbook(string fn, params string[][] rows)
        {
            const string ns = "http://schemas.openxmlformats.org/";
            using (ZipArchive z = ZipFile.Open(fn, ZipArchiveMode.Create))
            {
                // Each part gets an XML declaration. Disposing the writer closes the entry before
                // the next one is created, which ZipArchive requires in Create mode.
                Action<string, string> part = (name, xml) =>
                {
                    using (var w = new StreamWriter(z.CreateEntry(name).Open())) w.Write("<?xml version=\"1.0\" encoding=\"UTF-8\"?>" + xml);
                };
                // The content types declare the package relationships, the workbook and the single
                // worksheet.
                part("[Content_Types].xml", "<Types xmlns=\"" + ns + "package/2006/content-types\"><Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/>" +
                    "<Default Extension=\"xml\" ContentType=\"application/xml\"/><Override PartName=\"/xl/workbook.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml\"/>" +
                    "<Override PartName=\"/xl/worksheets/sheet1.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml\"/></Types>");
                part("_rels/.rels", "<Relationships xmlns=\"" + ns + "package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"" + ns +
                    "officeDocument/2006/relationships/officeDocument\" Target=\"xl/workbook.xml\"/></Relationships>");
                part("xl/workbook.xml", "<workbook xmlns=\"" + ns + "spreadsheetml/2006/main\" xmlns:r=\"" + ns + "officeDocument/2006/relationships\">" +
                    "<sheets><sheet name=\"Kids\" sheetId=\"1\" r:id=\"rId1\"/></sheets></workbook>");
                part("xl/_rels/workbook.xml.rels", "<Relationships xmlns=\"" + ns + "package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"" + ns +
                    "officeDocument/2006/relationships/worksheet\" Target=\"worksheets/sheet1.xml\"/></Relationships>");
                // Cell references take a single letter from A by position, and rows are numbered
                // from 1, so the third value of the second row is C2. Each value is XML-escaped,
                // so an apostrophe or ampersand survives.
                string data = string.Concat(rows.Select((r, i) => "<row r=\"" + (i + 1) + "\">" + string.Concat(r.Select((v, c) =>
                    "<c r=\"" + (char)('A' + c) + (i + 1) + "\" t=\"inlineStr\"><is><t>" + System.Security.SecurityElement.Escape(v) + "</t></is></c>")) + "</row>"));
                part("xl/worksheets/sheet1.xml", "<worksheet xmlns=\"" + ns + "spreadsheetml/2006/main\"><sheetData>" + data + "</sheetData></worksheet>");
            }
        }
    }
}
