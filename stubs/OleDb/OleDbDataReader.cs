// A replacement over Mono.Data.Sqlite (see OleDbConnection.cs): the rows of a query, read by
// position or by column name without regard to case. As with Access, a column of a join that two tables have
// is also named Table.Column, and values come typed by the column's Access type: DateTime for
// dates, bool for Yes/No, decimal for currency, int for counters and longs, DBNull for NULL.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbDataReader : IDisposable
    {
        private readonly List<object[]> rows = new List<object[]>();
        private readonly Dictionary<string, int> names = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
        private readonly string[] columns = new string[0];
        private readonly string[] types = new string[0];
        private readonly string[] tables = new string[0];
        private int row = -1;
        private bool closed;

        // A reader without rows.
        internal OleDbDataReader()
        {
        }

        internal OleDbDataReader(SqliteDataReader r)
        {
            columns = new string[r.FieldCount];
            types = new string[r.FieldCount];
            tables = new string[r.FieldCount];
            bool twice = false;
            for (int i = 0; i < columns.Length; i++)
            {
                // SQLite writes a repeated name as name:1.
                columns[i] = Regex.Replace(r.GetName(i), @":\d+$", "");
                types[i] = r.GetDataTypeName(i);
                if (names.ContainsKey(columns[i])) twice = true;
                else names[columns[i]] = i;
            }
            // A name twice comes from a join; the schema (slow to read) gives each column's table.
            if (twice)
            {
                DataTable schema = r.GetSchemaTable();
                for (int i = 0; i < columns.Length; i++)
                {
                    string table = tables[i] = schema.Rows[i]["BaseTableName"] as string;
                    if (!string.IsNullOrEmpty(table) && !names.ContainsKey(table + "." + columns[i])) names[table + "." + columns[i]] = i;
                }
            }
            while (r.Read())
            {
                object[] values = new object[columns.Length];
                for (int i = 0; i < values.Length; i++)
                {
                    object v;
                    try { v = r.GetValue(i); }
                    catch (FormatException) { v = r.GetString(i); }
                    if (v is long && (long)v >= int.MinValue && (long)v <= int.MaxValue) v = (int)(long)v;
                    values[i] = v;
                }
                rows.Add(values);
            }
        }

        public object this[string name]
        {
            get
            {
                int i;
                if (!names.TryGetValue(name, out i)) throw new IndexOutOfRangeException(name);
                return this[i];
            }
        }

        public object this[int i]
        {
            get
            {
                if (closed || row < 0 || row >= rows.Count) throw new InvalidOperationException("No data exists for the row/column.");
                return rows[row][i];
            }
        }

        public bool HasRows
        {
            get { return rows.Count > 0; }
        }

        public bool Read()
        {
            if (closed) throw new InvalidOperationException("Invalid attempt to call Read when reader is closed.");
            if (row < rows.Count) row++;
            return row < rows.Count;
        }

        public void Close()
        {
            closed = true;
        }

        public void Dispose()
        {
            Close();
        }

        // ColumnName and ColumnSize (the n of a TEXT(n) column, else 0) of each column.
        public DataTable GetSchemaTable()
        {
            DataTable t = new DataTable();
            t.Columns.Add("ColumnName", typeof(string));
            t.Columns.Add("ColumnSize", typeof(int));
            t.Columns.Add("BaseTableName", typeof(string));
            for (int i = 0; i < columns.Length; i++)
            {
                Match m = Regex.Match(types[i] ?? "", @"\(\s*(\d+)\s*\)");
                t.Rows.Add(columns[i], m.Success ? int.Parse(m.Groups[1].Value, CultureInfo.InvariantCulture) : 0, tables[i]);
            }
            return t;
        }
    }
}
