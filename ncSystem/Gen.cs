using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace ncSystem
{
    // The shared library's general helpers: text, numbers, names and the reversible cipher.
    public static partial class Gen
    {
        public static int StrInt(this string s)
        {
            if (string.IsNullOrEmpty(s)) return 0;
            s = s.Trim().Replace(" ", "").Replace(",", "");
            int i;
            if (int.TryParse(s, NumberStyles.Integer, CultureInfo.InvariantCulture, out i)) return i;
            decimal d;
            if (decimal.TryParse(s, NumberStyles.Any, CultureInfo.InvariantCulture, out d)
                && d >= int.MinValue && d <= int.MaxValue) return (int)Math.Truncate(d);
            return 0;
        }

        public static decimal StrDecimal(this string s)
        {
            if (string.IsNullOrEmpty(s)) return 0;
            s = s.Trim().Replace(" ", "").Replace("\u00a0", "");
            s = (s.Contains(".") ? s : s.Replace(NumberFormatInfo.CurrentInfo.NumberDecimalSeparator, ".")).Replace(",", "");
            decimal d;
            return decimal.TryParse(s, NumberStyles.Any, CultureInfo.InvariantCulture, out d) ? d : 0;
        }

        public static float StrFloat(this string s)
        {
            return (float)StrDecimal(s);
        }

        public static string jRepIC(string s)
        {
            return s == null ? "" : s.Replace("'", "''");
        }

        public static string Left(string s, int n)
        {
            if (s == null) return "";
            return s.Length <= n ? s : s.Substring(0, n);
        }

        public static string Right(string s, int n)
        {
            if (s == null) return "";
            return s.Length <= n ? s : s.Substring(s.Length - n);
        }

        public static bool FileExists(this string path)
        {
            return !string.IsNullOrEmpty(path) && File.Exists(path);
        }

        public static string getfileName(string path)
        {
            if (string.IsNullOrEmpty(path)) return "";
            return path.Substring(Math.Max(path.LastIndexOf('\\'), path.LastIndexOf('/')) + 1);
        }

        // The family's user name: the school's prefix and the account padded to five digits.
        public static string getuserName(string prefix, string acc)
        {
            return (prefix ?? "") + (acc ?? "").Trim().PadLeft(5, '0');
        }

        public static string jIndex(int id, string prefix)
        {
            return getuserName(prefix, id.ToString());
        }

        public static string jIndex(string id, string prefix)
        {
            return getuserName(prefix, id);
        }

        // Writes the grid (or list) to a CSV file and asks the system to open it.
        public static void OpenInExcel(DataGridView g, bool visibleOnly, string title)
        {
            StringBuilder sb = new StringBuilder();
            if (!string.IsNullOrEmpty(title)) sb.AppendLine(Csv(title));
            StringBuilder line = new StringBuilder();
            foreach (DataGridViewColumn c in g.Columns)
                if (c.Visible || !visibleOnly) line.Append(Csv(c.HeaderText)).Append(',');
            sb.AppendLine(line.ToString().TrimEnd(','));
            foreach (DataGridViewRow r in g.Rows)
            {
                if (r.IsNewRow || (visibleOnly && !r.Visible)) continue;
                line.Clear();
                foreach (DataGridViewColumn c in g.Columns)
                    if (c.Visible || !visibleOnly)
                        line.Append(Csv(r.Cells[c.Index].Value == null ? "" : r.Cells[c.Index].Value.ToString())).Append(',');
                sb.AppendLine(line.ToString().TrimEnd(','));
            }
            OpenCsv(sb.ToString());
        }

        public static void OpenInExcel(ListBox lb, string title)
        {
            StringBuilder sb = new StringBuilder();
            if (!string.IsNullOrEmpty(title)) sb.AppendLine(Csv(title));
            foreach (object o in lb.Items) sb.AppendLine(Csv(o.ToString()));
            OpenCsv(sb.ToString());
        }

        // Where the last export went; the export itself is the file.
        public static string LastExport;

        private static string Csv(string s)
        {
            return "\"" + (s ?? "").Replace("\"", "\"\"") + "\"";
        }

        private static void OpenCsv(string text)
        {
            LastExport = Path.Combine(Path.GetTempPath(), "export_" + DateTime.Now.ToString("yyyyMMdd_HHmmss_fff") + ".csv");
            File.WriteAllText(LastExport, text);
            try { Process.Start(LastExport); }
            catch (Exception) { }
        }

        // The project's reversible cipher. It keeps the length of the text and writes no
        // comma, inverted comma, space at the ends or line break, so that its output can stand
        // in a CSV field or a SQL literal. Characters outside its alphabet pass unchanged.
        private const string Plain = " !\"#$%&'()*+,-./0123456789:;<=>?@ABCDEFGHIJKLMNOPQRSTUVWXYZ[\\]^_`abcdefghijklmnopqrstuvwxyz{|}~\t\r\n";
        private const string Coded = "kP7!xQ}\"2#m$9%H&w(R)5*Z+b-L.0/a:3;Y<c=X>d?V@e[T\\f]S^g_N`h{M|i~K1j4J6l8ArBsCtDuEvFnGoIpOqUyWz\u00a4\u00a6\u00a7\u00b6\u00b5\u00bc";

        public static string Text2Encrypt(this string s)
        {
            return Shift(s, Plain, Coded, 1);
        }

        public static string Encrypt2Text(this string s)
        {
            return Shift(s, Coded, Plain, -1);
        }

        private static string Shift(string s, string from, string to, int dir)
        {
            if (string.IsNullOrEmpty(s)) return "";
            char[] c = s.ToCharArray();
            int n = from.Length;
            for (int i = 0; i < c.Length; i++)
            {
                int p = from.IndexOf(c[i]);
                if (p < 0) continue;
                int k = (i * 7 + 3) % n;
                c[i] = to[((p + dir * k) % n + n) % n];
            }
            return new string(c);
        }
    }
}
