// A replacement over Mono.Data.Sqlite (ships with Mono) for the System.Data.OleDb members the
// programs and ncSystem.DB call: the Access database WelleTia.accdb is an SQLite file here.
// OleDbCommand turns the Access SQL of the code into SQLite; OleDbDataReader gives values as
// Access does. The Access functions that the code's SQL calls are registered below, and sum,
// which adds as Access adds currency.
using System;
using System.Data.Common;
using System.Globalization;
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbConnection : IDisposable
    {
        internal SqliteConnection Sqlite;

        static OleDbConnection()
        {
            SqliteFunction.RegisterFunction(typeof(YearFunction));
            SqliteFunction.RegisterFunction(typeof(MonthFunction));
            SqliteFunction.RegisterFunction(typeof(LenFunction));
            SqliteFunction.RegisterFunction(typeof(MidFunction));
            SqliteFunction.RegisterFunction(typeof(UcaseFunction));
            SqliteFunction.RegisterFunction(typeof(SumFunction));
        }

        public OleDbConnection()
        {
        }

        public OleDbConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        public string ConnectionString { get; set; }

        // Opens the file named by "Data Source"; like Access, a missing file is an error.
        public void Open()
        {
            DbConnectionStringBuilder cs = new DbConnectionStringBuilder { ConnectionString = ConnectionString };
            string path = cs["Data Source"].ToString();
            if (!File.Exists(path)) throw new FileNotFoundException("Could not find file '" + path + "'.", path);
            Sqlite = new SqliteConnection("Data Source=" + path);
            Sqlite.Open();
        }

        public void Close()
        {
            if (Sqlite != null) Sqlite.Close();
            Sqlite = null;
        }

        public void Dispose()
        {
            Close();
        }

        // Dates are stored as 'yyyy-MM-dd HH:mm:ss' text (see OleDbCommand).
        private static object DatePart(object value, bool year)
        {
            DateTime d;
            if (value == null || value is DBNull
                || !DateTime.TryParse(value.ToString(), CultureInfo.InvariantCulture, DateTimeStyles.None, out d)) return null;
            return year ? d.Year : d.Month;
        }

        [SqliteFunction(Name = "year", Arguments = 1, FuncType = FunctionType.Scalar)]
        private sealed class YearFunction : SqliteFunction
        {
            public override object Invoke(object[] args) { return DatePart(args[0], true); }
        }

        [SqliteFunction(Name = "month", Arguments = 1, FuncType = FunctionType.Scalar)]
        private sealed class MonthFunction : SqliteFunction
        {
            public override object Invoke(object[] args) { return DatePart(args[0], false); }
        }

        [SqliteFunction(Name = "len", Arguments = 1, FuncType = FunctionType.Scalar)]
        private sealed class LenFunction : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                return args[0] == null || args[0] is DBNull ? null : (object)Convert.ToString(args[0], CultureInfo.InvariantCulture).Length;
            }
        }

        // mid(text, start, length) with a 1-based start, as Access's Mid.
        [SqliteFunction(Name = "mid", Arguments = 3, FuncType = FunctionType.Scalar)]
        private sealed class MidFunction : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                if (args[0] == null || args[0] is DBNull) return null;
                string s = Convert.ToString(args[0], CultureInfo.InvariantCulture);
                int start = Math.Min(Convert.ToInt32(args[1]) - 1, s.Length);
                return s.Substring(start, Math.Min(Convert.ToInt32(args[2]), s.Length - start));
            }
        }

        [SqliteFunction(Name = "ucase", Arguments = 1, FuncType = FunctionType.Scalar)]
        private sealed class UcaseFunction : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                return args[0] == null || args[0] is DBNull ? null : Convert.ToString(args[0], CultureInfo.InvariantCulture).ToUpper();
            }
        }

        // sum(x) adds exactly, to four decimal places, as Access sums a CURRENCY column (the code sums
        // only the CURRENCY column Amount); the total comes back as a double, as SQLite's sum gives it.
        [SqliteFunction(Name = "sum", Arguments = 1, FuncType = FunctionType.Aggregate)]
        private sealed class SumFunction : SqliteFunction
        {
            public override void Step(object[] args, int stepNumber, ref object contextData)
            {
                if (args[0] == null || args[0] is DBNull) return;
                contextData = (contextData == null ? 0m : (decimal)contextData) + Math.Round(Convert.ToDecimal(args[0], CultureInfo.InvariantCulture), 4);
            }

            public override object Final(object contextData)
            {
                return contextData == null ? null : (object)(double)(decimal)contextData;
            }
        }
    }
}
