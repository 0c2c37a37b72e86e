// A replacement over Mono.Data.Sqlite (see OleDbConnection.cs): runs a statement of the code's
// Access SQL on SQLite. The Access-only parts are rewritten first; quoted text stays as it is.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbCommand : IDisposable
    {
        public OleDbCommand(string cmdText, OleDbConnection connection)
        {
            CommandText = cmdText;
            Connection = connection;
        }

        public string CommandText { get; set; }
        public OleDbConnection Connection { get; set; }
        public OleDbParameterCollection Parameters { get; } = new OleDbParameterCollection();

        public int ExecuteNonQuery()
        {
            using (SqliteCommand c = Prepare()) return c.ExecuteNonQuery();
        }

        // The rows are read at once, so that any number of readers may stay open while others write.
        public OleDbDataReader ExecuteReader()
        {
            using (SqliteCommand c = Prepare())
            using (SqliteDataReader r = c.ExecuteReader())
                return new OleDbDataReader(r);
        }

        public void Dispose()
        {
        }

        // ? placeholders take the parameters in order, as OleDb does. Dates go in as the text the
        // date literals become.
        private SqliteCommand Prepare()
        {
            if (Connection == null || Connection.Sqlite == null) throw new InvalidOperationException("The connection is not open.");
            SqliteCommand c = new SqliteCommand(Translate(CommandText), Connection.Sqlite);
            foreach (object v in Parameters.Values)
            {
                object value = v;
                if (v is DateTime) value = ((DateTime)v).ToString(DateFormat, CultureInfo.InvariantCulture);
                else if (v is decimal) value = (double)(decimal)v;
                c.Parameters.Add(new SqliteParameter { Value = value ?? DBNull.Value });
            }
            return c;
        }

        private const string DateFormat = "yyyy-MM-dd HH:mm:ss";

        // Access SQL to SQLite: DELETE * FROM, #date# literals, and in CREATE/ALTER TABLE the
        // Access column types (AUTOINCREMENT/COUNTER keys, NUMBER, Yes/No defaulting to No, text
        // compared without regard to case). True/False, the other type names and [names] SQLite
        // takes as they are; year, month, len, mid and ucase are functions of the connection.
        internal static string Translate(string sql)
        {
            string[] parts = Regex.Split(sql, "('(?:[^']|'')*')");
            bool ddl = Regex.IsMatch(sql, @"^\s*(CREATE|ALTER)\s+TABLE\b", RegexOptions.IgnoreCase);
            for (int i = 0; i < parts.Length; i += 2)
            {
                string p = parts[i];
                if (i == 0) p = Regex.Replace(p, @"^\s*DELETE\s+\*\s+FROM\b", "DELETE FROM", RegexOptions.IgnoreCase);
                p = Regex.Replace(p, "#([^#]+)#", DateLiteral);
                if (ddl)
                {
                    p = Regex.Replace(p, @"\b(AUTOINCREMENT|COUNTER)\b(\s*\(\s*\d+\s*,\s*\d+\s*\))?(\s+NOT\s+NULL)?(\s+PRIMARY\s+KEY)?",
                        "INTEGER PRIMARY KEY AUTOINCREMENT", RegexOptions.IgnoreCase);
                    p = Regex.Replace(p, @"\bNUMBER\b", "DOUBLE", RegexOptions.IgnoreCase);
                    p = Regex.Replace(p, @"\b(YESNO|BIT)\b", "$1 DEFAULT 0", RegexOptions.IgnoreCase);
                    p = Regex.Replace(p, @"(?<=[\]\w]\s+)(TEXT|VARCHAR|CHAR|MEMO|LONGTEXT)\b(\s*\(\s*\d+\s*\))?",
                        "$0 COLLATE NOCASE", RegexOptions.IgnoreCase);
                }
                parts[i] = p;
            }
            return string.Concat(parts);
        }

        // The code writes dates as #dd MMM yyyy# (or with HH:mm:ss); Access also reads #MM/dd/yyyy#.
        private static string DateLiteral(Match m)
        {
            DateTime d;
            if (DateTime.TryParse(m.Groups[1].Value, CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces, out d)
                || DateTime.TryParse(m.Groups[1].Value, CultureInfo.CurrentCulture, DateTimeStyles.AllowWhiteSpaces, out d))
                return "'" + d.ToString(DateFormat, CultureInfo.InvariantCulture) + "'";
            return m.Value;
        }
    }

    public sealed class OleDbParameterCollection
    {
        internal readonly List<object> Values = new List<object>();

        public void AddWithValue(string parameterName, object value)
        {
            Values.Add(value);
        }
    }
}
