using System;
using System.Configuration;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace ncSystem
{
    // The shared library's application helpers: values read from the database and the grid,
    // dates, key and text checks, grid layout, the security gate and the licence. The licence
    // server, the address that tells whether the Internet is reached and the update check are
    // the program's appSettings LicenceServer, InternetCheck and UpdateCheck.
    public static partial class Gen
    {
        // A cell or database value as trimmed text; nothing (null, DBNull) is "".
        public static string CN(object value)
        {
            if (value == null || value is DBNull) return "";
            return Convert.ToString(value, CultureInfo.InvariantCulture).Trim();
        }

        // A Yes/No column's text ("True", "-1", "1", "Yes") as "Yes" or "No".
        public static string jsYN(string b)
        {
            return jbTF(b) ? "Yes" : "No";
        }

        public static bool jbTF(string b)
        {
            b = (b ?? "").Trim().ToUpperInvariant();
            return b == "TRUE" || b == "YES" || b == "-1" || b == "1";
        }

        // A bool as the SQL literal True or False.
        public static string jsTF(bool b)
        {
            return b ? "True" : "False";
        }

        // Reads a date: first as typed under the user's date format (also with one-digit day and
        // month), then as the system writes dates (a database value's ToString), then invariant.
        // Text that is no date gives DateTime.MinValue.
        public static DateTime GetDateDT(string text, string dateFormat)
        {
            DateTime d;
            text = (text ?? "").Trim();
            if (!string.IsNullOrEmpty(dateFormat))
            {
                string[] formats = { dateFormat, dateFormat.Replace("dd", "d").Replace("MM", "M") };
                if (DateTime.TryParseExact(text, formats, CultureInfo.CurrentCulture, DateTimeStyles.AllowWhiteSpaces, out d)) return d;
            }
            if (DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.AllowWhiteSpaces, out d)) return d;
            if (DateTime.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces, out d)) return d;
            if (DateTime.TryParse(text.Replace(" - ", " "), CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces, out d)) return d;
            return DateTime.MinValue;
        }

        // A database date's text written in the given format; "" when there is no date.
        public static string GetDateStr(string dateText, string outFormat, IFormatProvider provider = null)
        {
            DateTime d = GetDateDT(dateText, null);
            return d == DateTime.MinValue ? "" : d.ToString(outFormat, provider);
        }

        // The age in years, one decimal ("4.7"), between two dates given in either order; "" when
        // either is no date.
        public static string CalcAge(string toDate, string fromDate, string dateFormat)
        {
            DateTime d1 = GetDateDT(toDate, dateFormat);
            DateTime d2 = GetDateDT(fromDate, dateFormat);
            if (d1 == DateTime.MinValue || d2 == DateTime.MinValue) return "";
            if (d1 < d2)
            {
                DateTime t = d1; d1 = d2; d2 = t;
            }
            int months = (d1.Year - d2.Year) * 12 + d1.Month - d2.Month;
            if (d1.Day < d2.Day) months--;
            return (months / 12.0).ToString("0.0", CultureInfo.InvariantCulture);
        }

        public static DateTime getfirstDay(DateTime d)
        {
            return new DateTime(d.Year, d.Month, 1);
        }

        public static DateTime getlastDay(DateTime d)
        {
            return new DateTime(d.Year, d.Month, DateTime.DaysInMonth(d.Year, d.Month));
        }

        public static bool CheckEmailAddress(this string s)
        {
            return !string.IsNullOrEmpty(s) && Regex.IsMatch(s.Trim(), @"^[^@\s;,]+@[^@\s;,]+\.[^@\s;,.]+$");
        }

        // A South African mobile number (spaces ignored): 0 or 27 or +27, then 6, 7 or 8 and
        // eight digits.
        public static bool CheckCellNumber(string s)
        {
            return !string.IsNullOrEmpty(s) && Regex.IsMatch(s.Replace(" ", ""), @"^(0|\+?27)[6-8][0-9]{8}$");
        }

        // Key filters: digits (and the control keys such as Backspace); an amount also takes the
        // decimal point, the comma and the minus sign.
        public static bool CheckNumeric(char c)
        {
            return char.IsDigit(c) || char.IsControl(c);
        }

        public static bool CheckAmount(char c)
        {
            return CheckNumeric(c) || c == '.' || c == ',' || c == '-';
        }

        // Whether the folder exists; with create a missing folder is made first.
        public static bool checkifFOLDERExists(string folder, bool create)
        {
            if (string.IsNullOrEmpty(folder)) return false;
            if (Directory.Exists(folder)) return true;
            if (!create) return false;
            try
            {
                Directory.CreateDirectory(folder);
            }
            catch (Exception)
            {
                return false;
            }
            return Directory.Exists(folder);
        }

        // The folder part of a file's path ("" when it has none).
        public static string GetDir(this string path)
        {
            if (string.IsNullOrEmpty(path)) return "";
            int i = Math.Max(path.LastIndexOf('\\'), path.LastIndexOf('/'));
            return i < 0 ? "" : path.Substring(0, i + 1);
        }

        // Types a TAB at the caret.
        public static void addTAB(this TextBox tb)
        {
            tb.SelectedText = "\t";
            tb.Focus();
        }

        // Leaves one blank row (every cell ""), the row the callers' checks take for an empty grid;
        // a fill that follows (RowCount = y + 1) writes its first row into it.
        public static void ClearGrid(DataGridView g)
        {
            g.Rows.Clear();
            object[] blank = new object[g.ColumnCount];
            for (int i = 0; i < blank.Length; i++) blank[i] = "";
            // The row holds its "" before it is added, so the selection it gets sees no null cell.
            DataGridViewRow row = (DataGridViewRow)g.RowTemplate.Clone();
            row.CreateCells(g, blank);
            g.Rows.Add(row);
        }

        // The grid's fonts (header bold), row header width and header alignment (L, C or R), and
        // its number of columns.
        public static void setgridStyle(DataGridView g, string headerFont, string cellFont, int fontSize, int rowHeaderWidth, string headerAlign, int columnCount)
        {
            g.ColumnCount = columnCount;
            if (headerFont != "" && headerFont != "0")
                g.ColumnHeadersDefaultCellStyle.Font = new Font(headerFont, fontSize, FontStyle.Bold);
            if (cellFont != "" && cellFont != "0")
                g.DefaultCellStyle.Font = new Font(cellFont, fontSize);
            g.RowHeadersWidth = rowHeaderWidth;
            g.ColumnHeadersDefaultCellStyle.Alignment = Alignment(headerAlign);
        }

        // One letter (L, C, R) per column, from the first; columns past the letters keep theirs.
        public static void setgridAlignments(DataGridView g, string codes)
        {
            for (int i = 0; i < codes.Length && i < g.ColumnCount; i++)
                g.Columns[i].DefaultCellStyle.Alignment = Alignment(codes.Substring(i, 1));
        }

        private static DataGridViewContentAlignment Alignment(string code)
        {
            switch ((code ?? "").ToUpperInvariant())
            {
                case "C": return DataGridViewContentAlignment.MiddleCenter;
                case "R": return DataGridViewContentAlignment.MiddleRight;
                default: return DataGridViewContentAlignment.MiddleLeft;
            }
        }

        // The security gate: the user's level must reach the level the action needs.
        public static bool Allowed(int userLevel, int requiredLevel, bool showMessage)
        {
            if (userLevel >= requiredLevel) return true;
            if (showMessage)
                MessageBox.Show("Your security level does not allow this function", "NOT ALLOWED");
            return false;
        }

        // The boot record (SchoolDetails row 1) of a new database. Its last licence-verified date
        // (D9) lies in the past, so the program only runs after a live licence check.
        public static string getNewSchoolSQL(string appFolder)
        {
            return "Insert into SchoolDetails (ID, sNE, BackupFolder, SchoolLogo, D9) values (1, 'New School', '"
                + jRepIC(appFolder) + "', '', '" + jRepIC(Text2Encrypt("01 Jan 1980")) + "')";
        }

        // The licence request for the licence server: the project's cipher, as Base64, and with
        // urlSafe ready to stand in a form field.
        public static string EncryptString(string plain, bool urlSafe)
        {
            string s = Convert.ToBase64String(Encoding.UTF8.GetBytes(Text2Encrypt(plain)));
            return urlSafe ? Uri.EscapeDataString(s) : s;
        }

        // Posts the licence request to the licence server (appSettings LicenceServer) and returns
        // its answer: a number above 0 (licence valid), "NO SUCH USER" or the refusal to show.
        public static string getlivestatus(string encryptedParams)
        {
            try
            {
                using (WebClient wc = new WebClient())
                {
                    wc.Headers[HttpRequestHeader.ContentType] = "application/x-www-form-urlencoded";
                    return wc.UploadString(Setting("LicenceServer"), "parms=" + encryptedParams).Trim();
                }
            }
            catch (Exception ex)
            {
                return "The licence server cannot be reached: " + ex.Message;
            }
        }

        // Asks the update address (appSettings UpdateCheck) for the newest build of the program;
        // true when it is newer than the running one.
        public static bool checkifupdateable(string productName, int build, string dayOfWeek)
        {
            try
            {
                using (WebClient wc = new WebClient())
                {
                    string url = Setting("UpdateCheck") + "?app=" + Uri.EscapeDataString(productName)
                        + "&build=" + build + "&day=" + Uri.EscapeDataString(dayOfWeek);
                    return StrInt(wc.DownloadString(url)) > build;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        // Whether the address in appSettings InternetCheck answers (any HTTP answer counts).
        public static bool CheckForInternetConnection(bool showMessage)
        {
            bool ok;
            try
            {
                HttpWebRequest rq = (HttpWebRequest)WebRequest.Create(Setting("InternetCheck"));
                rq.Timeout = 5000;
                using (rq.GetResponse()) { }
                ok = true;
            }
            catch (WebException ex)
            {
                ok = ex.Response != null;
                if (ex.Response != null) ex.Response.Close();
            }
            catch (Exception)
            {
                ok = false;
            }
            if (!ok && showMessage)
                MessageBox.Show("No Internet connection", "NO INTERNET");
            return ok;
        }

        // The installation's user code: six hex characters from this computer and the place of
        // its settings file.
        public static string GetUserCode(string datPath)
        {
            return Code(Environment.MachineName.ToUpperInvariant() + "|" + Path.GetFullPath(datPath ?? "").ToUpperInvariant());
        }

        // The authorisation code that belongs to a user code and the program (upper case).
        public static string GetAuthCode(string userCode, string appName)
        {
            return Code((userCode ?? "").Trim().ToUpperInvariant() + "|" + (appName ?? "").ToUpperInvariant() + "|AUTH");
        }

        private static string Code(string s)
        {
            using (SHA256 sha = SHA256.Create())
            {
                byte[] h = sha.ComputeHash(Encoding.UTF8.GetBytes(s));
                return BitConverter.ToString(h, 0, 3).Replace("-", "").ToUpperInvariant();
            }
        }

        private static string Setting(string key)
        {
            string s = ConfigurationManager.AppSettings[key];
            if (string.IsNullOrEmpty(s)) throw new ConfigurationErrorsException("appSettings " + key + " is not set");
            return s;
        }
    }
}
