// A stand-in for the spreadsheet program's interop types (Microsoft.Office.Interop.Excel) that the
// ECD import calls: Open reads the whole workbook (.xlsx/.xls) through the package
// ExcelDataReader; a sheet's Cells[row, column].Value gives its values (1-based, null when empty).
using System;
using System.Collections.Generic;
using System.IO;
using ExcelDataReader;

namespace Microsoft.Office.Interop.Excel
{
    public class Application
    {
        public Workbooks Workbooks { get; } = new Workbooks();

        /// <summary>
        /// Empty here, since no spreadsheet program runs; in Excel interop, Quit closes the
        /// application.
        /// </summary>
        public void Quit()
        {
        }
    }

    public class Workbooks
    {
        /// <summary>
        /// Only Filename is used here; every other argument, such as Password or ReadOnly, is
        /// ignored, unlike Excel.
        /// </summary>
        public Workbook Open(string Filename, object UpdateLinks = null, object ReadOnly = null, object Format = null,
            object Password = null, object WriteResPassword = null, object IgnoreReadOnlyRecommended = null,
            object Origin = null, object Delimiter = null, object Editable = null, object Notify = null,
            object Converter = null, object AddToMru = null, object Local = null, object CorruptLoad = null)
        {
            Workbook wb = new Workbook();
            using (FileStream fs = File.Open(Filename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (IExcelDataReader r = ExcelReaderFactory.CreateReader(fs))
            {
                do
                {
                    Worksheet ws = new Worksheet(r.Name);
                    while (r.Read())
                    {
                        object[] row = new object[r.FieldCount];
                        for (int c = 0; c < row.Length; c++) row[c] = r.GetValue(c);
                        ws.Rows.Add(row);
                    }
                    wb.Worksheets.List.Add(ws);
                } while (r.NextResult());
            }
            return wb;
        }
    }

    public class Workbook
    {
        public Sheets Worksheets { get; } = new Sheets();
    }

    public class Sheets
    {
        internal readonly List<Worksheet> List = new List<Worksheet>();

        // A sheet by its name or by its number (from 1).
        public object this[object index]
        {
            get
            {
                if (index is int) return List[(int)index - 1];
                Worksheet ws = List.Find(s => string.Equals(s.Name, Convert.ToString(index), StringComparison.OrdinalIgnoreCase));
                if (ws == null) throw new ArgumentException("Invalid index: no sheet " + index);
                return ws;
            }
        }
    }

    public class Worksheet
    {
        internal readonly List<object[]> Rows = new List<object[]>();

        internal Worksheet(string name)
        {
            Name = name;
            Cells = new Range(this, 0, 0);
        }

        public string Name { get; private set; }
        public Range Cells { get; private set; }
    }

    public class Range
    {
        private readonly Worksheet sheet;
        private readonly int row, column;

        internal Range(Worksheet sheet, int row, int column)
        {
            this.sheet = sheet;
            this.row = row;
            this.column = column;
        }

        public Range this[int row, int column]
        {
            get { return new Range(sheet, row, column); }
        }

        public object Value
        {
            get
            {
                if (row < 1 || row > sheet.Rows.Count) return null;
                object[] r = sheet.Rows[row - 1];
                return column < 1 || column > r.Length ? null : r[column - 1];
            }
        }
    }
}
