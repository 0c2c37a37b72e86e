/*
 * Checks that ncSystem.DB accepts the Access-style SQL the application issues, run against a
 * SQLite file built from the WelleTia.sql schema. NewDb creates a fresh database in its own
 * temporary folder and connects DB to it, and each test calls it first. The DB collection keeps
 * xUnit from running these tests in parallel against that shared connection. Exec asserts that a
 * statement returns an empty error text, and Col joins one column of every row with commas, so
 * results compare as plain strings.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.IO;
using System.Runtime.CompilerServices;
using Mono.Data.Sqlite;
using Xunit;

namespace ncSystem.Tests
{
    // The code's own Access SQL, run through ncSystem.DB on a database made from WelleTia.sql.
    [Collection("DB")]
    public class DBTests
    {
        /// <summary>
        /// The caller's compile-time file path locates the schema relative to the source tree
        /// rather than the working directory.
        /// </summary>
        static string NewDb([CallerFilePath] string here = "")
        {
            string dir = Path.Combine(Path.GetTempPath(), "ncdb_" + Guid.NewGuid().ToString("N"));
            // The SQLite file takes the .accdb name and sits in a fresh folder, so no test sees
            // another's data.
            string path = Path.Combine(Directory.CreateDirectory(dir).FullName, "WelleTia.accdb");
            using (SqliteConnection c = new SqliteConnection("Data Source=" + path))
            {
                c.Open();
                // The whole schema script runs as one command before DB connects to the file.
                new SqliteCommand(File.ReadAllText(Path.Combine(Path.GetDirectoryName(here), "../../003_WelleTia/WelleTia.sql")), c).ExecuteNonQuery();
            }
            Assert.True(DB.DBConn(path));
            return path;
        }

        static void Exec(string sql)
        {
            Assert.Equal("", DB.DBExec(sql));
        }

        /// <summary>
        /// Reads the named column from every row; no rows give an empty string. The reader is
        /// closed here, since DB.DBView hands it back open.
        /// </summary>
        static string Col(string sql, string column)
        {
            List<string> l = new List<string>();
            OleDbDataReader r = DB.DBView(sql);
            while (r.Read()) l.Add(r[column].ToString());
            r.Close();
            return string.Join(",", l);
        }

        [Fact]
        public void AccessDdl()
        {
            NewDb();
            // frmUsers.cs:84, :71
            Assert.Equal("SUCCESS", DB.createTable("CREATE TABLE appusers ([ID] AUTOINCREMENT NOT NULL PRIMARY KEY ,[username] TEXT(20), " +
                "[passwords] TEXT(20), [levels] NUMBER, [lastchange] DATETIME, [useractive] YESNO)", "appusers", "username"));
            // An Access date literal (#day month year#) and true are accepted as values.
            Exec("Insert into appusers (username, passwords, levels, lastchange, useractive) Values('admin', 'x', 3, #13 Dec 2026#, true)");
            OleDbDataReader r = DB.DBView("Select * from appusers order by username");
            Assert.True(r.Read());
            // The first autoincrement ID is 1, and the YESNO column reads back as the boolean
            // True.
            Assert.Equal("1 3 True", r["ID"] + " " + r["levels"] + " " + r["useractive"]);
            Assert.Equal(new DateTime(2026, 12, 13), r["lastchange"]);
            // The table is found even though its name is given in a different case.
            Assert.True(DB.DBTableOK("APPUSERS"));
            // MainForm.FamiliesGridAndModules.cs:98, :105: a part number is unique without regard to case
            Exec("CREATE TABLE STOCK ([ID] AUTOINCREMENT NOT NULL PRIMARY KEY, [sDesc]  VARCHAR (40), [Stock]  INTEGER,[sMin] INTEGER, [Cost] CURRENCY, " +
                "[Retail]  CURRENCY, [sCat] VARCHAR (20), [sBin] VARCHAR (20), lSupplier VARCHAR (30), [PNUM] VARCHAR (20), [sNotes] VARCHAR (255), [Markup] SINGLE)");
            Exec("CREATE UNIQUE INDEX idx_partnumber ON stock (pnum)");
            Exec("Insert into stock (PNUM) Values('ab1')");
            // The upper-case duplicate fails, so DBExec returns error text.
            Assert.NotEqual("", DB.DBExec("Insert into stock (PNUM) Values('AB1')"));
            // MainForm.DataUpgrades.cs:146-161 on a ProfilesLink made before dStart
            Exec("Drop table ProfilesLink");
            Exec("CREATE TABLE ProfilesLink ([ID] AUTOINCREMENT NOT NULL PRIMARY KEY, [PID] INTEGER, [CID] INTEGER, [Cat] TEXT(50))");
            Exec("Insert into ProfilesLink (Cat, CID, PID) Values('Fees', 1, 1)");
            // DBFieldOK is false until the column is added.
            Assert.False(DB.DBFieldOK("dStart", "ProfilesLink"));
            Exec("alter table ProfilesLink add column dStart DATETIME");
            Exec("Update profileslink set dstart = #01 Jan 2026#");
            // The lower-case names in the update and the upper-case column in the read all reach
            // dStart.
            Assert.Equal(new DateTime(2026, 1, 1).ToString(), Col("Select * from ProfilesLink", "DSTART"));
            Assert.Equal(20, DB.DBFieldLength("class", "children"));
        }

        [Fact]
        public void AccessDates()
        {
            NewDb();
            Exec("Insert into Families (FName) Values('Smith')");
            Exec("Insert into Children (FID, CName, Birthday) Values(1, 'Ann', #20 May 2010#)");
            // MainForm.EventHandlers.cs:263; frmMonthly.cs:106; frmReceipts.cs:63; frmReporting.cs:118
            Assert.Equal("Ann", Col("Select * from children inner join Families on Children.FID = Families.ID where (Children.Birthday = #20 May 2010#) and (not fAdmin) order by CName", "CName"));
            Exec("INSERT into PITEMS (FID, PDate, Amount, Method, RNo, Comment, Paid, Cat) Values(1, #05 Mar 2026#, 350.50, 'Due', -1, 'Fees (Ann)', False, 'Fees')");
            Exec("INSERT into PItems (FID, pDate, Amount, Method, RNo, Comment, Paid, Cat) Values (1, #31 Mar 2026#, -100.00, 'CN', 7, 'x', False, 'Fees')");
            // Only the credit note has an RNo above 0, so the March range returns just -100.
            Assert.Equal("-100", Col("Select * from pitems inner join Families on Families.ID = PItems.FID where (RNo > 0) and month(pdate) = 3 and year(pdate) = 2026 " +
                "and pdate >= #01 Mar 2026# and pdate <= #31 Mar 2026#", "Amount"));
            // 350.50 + -100 sums to 250.5 for March 2026, compared in the current culture's number
            // format.
            Assert.Equal(250.5.ToString(), Col("Select count(Amount) as jCount, sum(Amount) as jTotal, cat as jCategory from PItems where month(pdate) = 3 and year(pdate) = 2026 group by cat", "jTotal"));
            // SMSPortal.cs:109 (with the time)
            Exec("INSERT INTO sms_logs(lid, cell, rname, sdate, message) VALUES(1, '082', 'Smith', #13 Dec 2026 14:05:09#, 'Hi')");
            Assert.Equal(new DateTime(2026, 12, 13, 14, 5, 9).ToString(), Col("Select * from SMS_Logs", "sdate"));
            // A date given as a parameter meets a date literal (MainForm.EventHandlers.cs:691)
            Assert.Equal("", DB.DBExec("Insert into Reminders (Reminder, dTarget) Values(?, ?)", "Pay", new DateTime(2026, 1, 2)));
            Assert.Equal("Pay", Col("Select * from reminders where not completed and dTarget < #03 Jan 2026# order by dtarget asc", "Reminder"));
        }

        [Fact]
        public void AccessFunctions()
        {
            NewDb();
            Exec("Insert into Families (FName, RP1_Email, RP1_ID) Values('A', 'a@b.co', '0805125000080')");
            Exec("Insert into Families (FName, RP1_Email, RP1_ID) Values('B', '', '0811305000080')");
            Exec("Insert into Children (FID, CName, Class) Values(1, 'Ann', 'Grade 1')");
            Exec("Insert into Children (FID, CName, Class) Values(2, 'Ben', 'Left 2025')");
            // frmPrinter.cs:228, MainForm.ToolsMenu.cs:502, frmMonthly.cs:138
            Assert.Equal("B", Col("Select * from families where not fadmin and len(rp1_email) < 5 order by fname", "fname"));
            // mid is 1-based and takes characters 3 to 6: 0512 for the first family and 1130 for
            // the second, so only the first falls in 0501 to 0531.
            Assert.Equal("A", Col("select ID, RP1, RP1_ID, FName from families where (((mid(rp1_id, 3, 4) >= '0501') and (mid(rp1_id, 3, 4) <= '0531')))", "FName"));
            // The first child has no ProfilesLink row and its class lacks LEFT. The second child's
            // class upper-cases to contain LEFT, so it is excluded.
            Assert.Equal("Ann", Col("SELECT * FROM Families inner join (Children left join Profileslink on Profileslink.CID = Children.ID) on Families.ID = Children.FID " +
                "where NOT Families.fAdmin and ProfilesLink.CID Is Null and ucase(Children.class) not like '%LEFT%'", "CName"));
        }

        [Fact]
        public void DeleteStar_AndTextWithoutCase()
        {
            NewDb();
            foreach (string c in new[] { "fees", "Books", "aftercare" }) Exec("Insert into Categories (Cat) Values('" + c + "')");
            // frmCategories.cs:15, :72, :117; MainForm.EventHandlers.cs:639; frmMonthly.cs:500
            Assert.Equal("aftercare,Books,fees", Col("Select * from Categories order by Cat", "CAT"));
            // ID 2 is the second inserted category, Books.
            Exec("Delete * from Categories where ID = 2");
            // The WHERE matches fees despite its different case.
            Exec("Update Categories set Cat = 'School fees' where Cat = 'FEES'");
            Assert.Equal("aftercare,School fees", Col("Select * from Categories order by Cat", "cat"));
            Exec("Insert into Families (FName) Values('smith')");
            // LIKE ignores case as well, so the SM% pattern matches a lower-case name.
            Assert.Equal("smith", Col("Select * from Families where (not fAdmin) and (FName like 'SM%')", "FNAME"));
            Exec("DELETE * from Categories");
            // An emptied table gives an empty string from Col.
            Assert.Equal("", Col("Select * from Categories", "Cat"));
        }

        [Fact]
        public void JoinedNames_AndTypedValues()
        {
            NewDb();
            Exec("Insert into Families (FName) Values('Other')");
            Exec("Insert into Families (FName) Values('Smith')");
            Exec("Insert into Children (FID, CName) Values(2, 'Ann')");
            Exec("Insert into Profiles (pDesc, Tariff, Cat) Values('Full day', 350.50, 'Fees')");
            Exec("Insert into ProfilesLink (Cat, CID, PID) Values('Fees', 1, 1)");
            // MainForm.Actions.cs:87: a column both tables have goes by Table.Column
            OleDbDataReader r = DB.DBView("Select * from children inner join families on families.id = children.fid where fid = 2 order by birthday");
            Assert.True(r.Read());
            Assert.Equal("1 2 Ann Smith False", r["Children.ID"] + " " + r["FAMILIES.id"] + " " + r["cname"] + " " + r["FName"] + " " + r["fAdmin"]);
            // A Birthday that was never set reads as DBNull rather than an empty string.
            Assert.Equal(DBNull.Value, r["Birthday"]);
            // frmMonthly.cs:268 (parenthesised joins), MainForm.Actions.cs:114 (a sum over no rows)
            r = DB.DBView("SELECT Families.fAdmin, Families.fName, Children.ID, Children.FID, Children.CName, Children.CSName, Profiles.PDesc, Profiles.Tariff, Profiles.Cat " +
                "FROM Families INNER JOIN(Profiles INNER JOIN(Children INNER JOIN ProfilesLink ON Children.ID = ProfilesLink.CID) ON Profiles.ID = ProfilesLink.PID) " +
                "ON (Families.ID = Children.FID) AND (Families.ID = Children.FID) where not fAdmin Order by fname");
            Assert.True(r.Read());
            // An unqualified ID resolves to Children.ID, the only ID in the select list, which is
            // 1.
            Assert.Equal(1, r["ID"]);
            // A currency column reads back as a decimal.
            Assert.Equal(350.5m, r["Tariff"]);
            // A sum over no rows yields empty text, not 0.
            Assert.Equal("", Col("Select sum(amount) as jsum from pitems where FID = 2", "jsum"));
            // MainForm.Actions.cs:106: currency adds up exactly, as in Access
            foreach (string a in new[] { "150.10", "150.20", "-300.30" }) Exec("Insert into PItems (FID, Amount) Values(2, " + a + ")");
            // 150.10 + 150.20 - 300.30 gives exactly 0, where binary floating point could leave a
            // remainder.
            Assert.Equal("0", Col("Select sum(amount) as jsum from pitems where FID = 2", "jsum"));
        }

        [Fact]
        public void DbMembers_ErrorTextLastIdAndOpenReaders()
        {
            NewDb();
            // The error text names the table that is missing.
            Assert.Contains("NoSuchTable", DB.DBExec("Delete * from NoSuchTable"));
            // Selecting from a missing table still returns a reader, which simply reads nothing.
            Assert.False(DB.DBView("Select * from NoSuchTable").Read());
            // frmEMails.cs:596, :638
            Assert.Equal(0, DB.getLastID("Attachments"));
            Exec("Insert into Attachments (ID, FID, aPath, aTitle) Values (5, 1, 's.pdf', 'Statement 1')");
            Assert.Equal(5, DB.getLastID("Attachments"));
            // MainForm.ToolsMenu.cs:286-312: rows deleted while the reader over them is open
            Exec("INSERT INTO sms_logs(lid, cell) VALUES(0, '1')");
            Exec("INSERT INTO sms_logs(lid, cell) VALUES(0, '2')");
            OleDbDataReader r = DB.DBView("Select ID, LID, Cell from SMS_Logs");
            int n = 0;
            // Deleting the row under the open reader does not stop it, so both rows are visited
            // and removed.
            while (r.Read()) { Exec("Delete * from sms_logs where ID = " + r["ID"]); n++; }
            Assert.Equal(2, n);
            Assert.Equal("", Col("Select * from SMS_Logs", "ID"));
        }

        [Fact]
        public void DbMembers_BackupAndLogs()
        {
            string db = NewDb();
            // frmUsers.cs:386 reads what addUserLog wrote
            DB.addUserLog("12", "admin", "Ad-hoc", "0", "1,250.50", "", "Ad-hoc=Trip, Cat=Fees");
            Assert.Equal(1250.5m.ToString(), Col("Select * from userlogs where logdate >= #" + DateTime.Today.ToString("dd MMM yyyy") + "# and logdate < #" +
                DateTime.Today.AddDays(1).ToString("dd MMM yyyy") + "# and username = 'admin' and accno = 12 order by logdate", "amnt_new"));
            // frmBulkEmail.cs:546 hands the body with its inverted commas doubled
            Assert.True(DB.addEmailLog("7", "a@b.co", "Statement", "It''s due", "s.pdf"));
            // The doubled apostrophes are stored as a single one.
            Assert.Equal("7 It's due", Col("Select * from EMAIL_Logs", "LID") + " " + Col("Select * from EMAIL_Logs", "eBody"));
            // MainForm.EventHandlers.cs:741
            string folder = Directory.CreateDirectory(Path.Combine(Path.GetDirectoryName(db), "backup")).FullName;
            // DB_Backup returns empty text on success and error text when the target folder does
            // not exist.
            Assert.Equal("", DB.DB_Backup(db, folder, "welleTia"));
            Assert.NotEqual("", DB.DB_Backup(db, Path.Combine(folder, "missing"), "welleTia"));
            // The backup is named with the given prefix, an underscore and today's date.
            // Connecting to it and finding the earlier log row shows the copy holds the data
            // written before.
            Assert.True(DB.DBConn(Path.Combine(folder, "welleTia_" + DateTime.Today.ToString("yyyyMMdd") + ".accdb")));
            Assert.Equal("admin", Col("Select * from userlogs", "username"));
        }
    }
}
