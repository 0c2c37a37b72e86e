using System;
using System.Data;
using System.Data.OleDb;
using System.IO;

namespace ncSystem
{
    // The shared library's database: one connection to the program's Access database, shared by
    // all forms. DBExec gives "" when the statement ran, else the error text.
    public static class DB
    {
        private static OleDbConnection conn;

        // Opens (or opens again, on another file) the database.
        public static bool DBConn(string dbPath)
        {
            try
            {
                if (conn != null) conn.Close();
                conn = new OleDbConnection("Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + dbPath);
                conn.Open();
                return true;
            }
            catch (Exception)
            {
                conn = null;
                return false;
            }
        }

        // The rows of a query. A query that fails gives a reader without rows (its error goes to
        // the error output), since no caller checks for null.
        public static OleDbDataReader DBView(string sql)
        {
            return DBView(sql, new object[0]);
        }

        // The values stand for the ? placeholders of the SQL, in order.
        public static OleDbDataReader DBView(string sql, params object[] values)
        {
            try
            {
                return Command(sql, values).ExecuteReader();
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine("DBView: " + ex.Message + " [" + sql + "]");
                return new OleDbDataReader();
            }
        }

        public static string DBExec(string sql)
        {
            return DBExec(sql, new object[0]);
        }

        public static string DBExec(string sql, params object[] values)
        {
            try
            {
                Command(sql, values).ExecuteNonQuery();
                return "";
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        private static OleDbCommand Command(string sql, object[] values)
        {
            OleDbCommand cmd = new OleDbCommand(sql, conn);
            foreach (object v in values) cmd.Parameters.AddWithValue("?", v ?? DBNull.Value);
            return cmd;
        }

        // Whether a query on the table (or on the field of the table) runs.
        public static bool DBTableOK(string table)
        {
            return Runs("SELECT * FROM [" + table + "] WHERE 1 = 0");
        }

        public static bool DBFieldOK(string field, string table)
        {
            return Runs("SELECT [" + field + "] FROM [" + table + "] WHERE 1 = 0");
        }

        private static bool Runs(string sql)
        {
            try
            {
                Command(sql, new object[0]).ExecuteReader().Close();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        // The defined size of a field (text: its number of characters); 0 when there is no such field.
        public static int DBFieldLength(string field, string table)
        {
            try
            {
                OleDbDataReader r = Command("SELECT [" + field + "] FROM [" + table + "] WHERE 1 = 0", new object[0]).ExecuteReader();
                DataTable schema = r.GetSchemaTable();
                r.Close();
                return Convert.ToInt32(schema.Rows[0]["ColumnSize"]);
            }
            catch (Exception)
            {
                return 0;
            }
        }

        // Creates the table and an index on indexField; "SUCCESS", else the error text.
        public static string createTable(string sql, string table, string indexField)
        {
            string result = DBExec(sql);
            if (result == "" && indexField != "")
                result = DBExec("CREATE INDEX idx_" + table + "_" + indexField + " ON [" + table + "] ([" + indexField + "])");
            return result == "" ? "SUCCESS" : result;
        }

        // The highest ID of the table; 0 when it has no rows.
        public static int getLastID(string table)
        {
            OleDbDataReader r = DBView("SELECT MAX(ID) AS lastID FROM [" + table + "]");
            int id = r.Read() ? Gen.StrInt(r["lastID"].ToString()) : 0;
            r.Close();
            return id;
        }

        // Copies the database into the backup folder as <appName>_<yyyyMMdd><extension>;
        // "" when done, else the error text.
        public static string DB_Backup(string dbPath, string backupFolder, string appName)
        {
            try
            {
                string target = Path.Combine(backupFolder, appName + "_" + DateTime.Today.ToString("yyyyMMdd") + Path.GetExtension(dbPath));
                File.Copy(dbPath, target, true);
                return "";
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        // A row in userlogs (the table frmUsers creates), stamped now.
        public static void addUserLog(string accNo, string userName, string action, string oldAmount, string newAmount,
            string oldDetail, string newDetail)
        {
            DBExec("INSERT INTO userlogs (username, logdate, logaction, accno, amnt_old, amnt_new, detail_old, detail_new) "
                + "VALUES (?, ?, ?, ?, ?, ?, ?, ?)", Gen.Left(userName, 20), DateTime.Now, Gen.Left(action, 50), Gen.StrInt(accNo),
                Gen.StrDecimal(oldAmount), Gen.StrDecimal(newAmount), Gen.Left(oldDetail, 250), Gen.Left(newDetail, 250));
        }

        // A row in EMAIL_Logs for a sent message; the body comes with its inverted commas doubled
        // for SQL. True when saved.
        public static bool addEmailLog(string accountId, string recipients, string subject, string body, string attachments)
        {
            return DBExec("INSERT INTO EMAIL_Logs (LID, eDate, eRecipients, eSubject, eBody, eAttachments) VALUES (?, ?, ?, ?, ?, ?)",
                Gen.StrInt(accountId), DateTime.Now, recipients, subject, (body ?? "").Replace("''", "'"), attachments) == "";
        }
    }
}
