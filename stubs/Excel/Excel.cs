// Stand-in for Microsoft Excel's interop assembly. Excel is a host program that can't be had here,
// so this keeps only the members that cPublic calls. It holds the cells that are set and, each time
// the sheet changes, writes it as tab-separated text to excel-sheet.tsv in the current folder, so
// what an export produced can be read.
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;

namespace Microsoft.Office.Interop.Excel
{
    [ComImport, Guid("5648c680-ba14-4e02-bbca-ee2dacf84b9d"), CoClass(typeof(ApplicationClass))]
    public interface Application
    {
        Application Application { get; }
        Workbooks Workbooks { get; }
        Range Cells { get; }
        bool Visible { get; set; }
        Range get_Range(object Cell1, object Cell2);
    }

    public class ApplicationClass : Application
    {
        private readonly Workbooks workbooks = new Workbooks();

        public Application Application { get { return this; } }
        public Workbooks Workbooks { get { return workbooks; } }
        public Range Cells { get { return new Range(workbooks.ActiveSheet, 1, 1, 1, 1); } }
        public bool Visible { get; set; }

        /// <summary>
        /// Cell2 is ignored and the range is the single cell Cell1, unlike Excel, which spans from
        /// Cell1 to Cell2. For example, "B3" gives row 3, column 2.
        /// </summary>
        public Range get_Range(object Cell1, object Cell2)
        {
            string address = Cell1.ToString().ToUpperInvariant();
            int col = 0, i = 0;
            for (; i < address.Length && char.IsLetter(address[i]); i++)
            {
                col = col * 26 + (address[i] - 'A' + 1);
            }
            return new Range(workbooks.ActiveSheet, int.Parse(address.Substring(i)), col, 1, 1);
        }
    }

    public class Workbooks
    {
        internal Worksheet ActiveSheet;

        /// <summary>
        /// Template is ignored and every new workbook has one sheet, which all later ranges write
        /// to, unlike Excel, where Template names a file or sheet kind to start from.
        /// </summary>
        public Workbook Add(object Template)
        {
            Workbook book = new Workbook();
            ActiveSheet = (Worksheet)book.Worksheets.get_Item(1);
            return book;
        }
    }

    public class Workbook
    {
        private readonly Sheets sheets = new Sheets();

        public Sheets Worksheets { get { return sheets; } }
    }

    public class Sheets
    {
        private readonly List<Worksheet> items = new List<Worksheet> { new Worksheet() };

        /// <summary>
        /// Only a number counting from 1 is taken here. Excel also takes a sheet name, which here
        /// throws.
        /// </summary>
        public object get_Item(object Index)
        {
            return items[Convert.ToInt32(Index) - 1];
        }
    }

    public class Worksheet
    {
        private readonly SortedDictionary<int, SortedDictionary<int, object>> rows = new SortedDictionary<int, SortedDictionary<int, object>>();

        internal void Set(int row, int col, object value)
        {
            if (!rows.ContainsKey(row))
            {
                rows[row] = new SortedDictionary<int, object>();
            }
            rows[row][col] = value;
        }

        internal object Get(int row, int col)
        {
            object value = null;
            SortedDictionary<int, object> cells;
            if (rows.TryGetValue(row, out cells))
            {
                cells.TryGetValue(col, out value);
            }
            return value;
        }

        /// <summary>Writes the sheet, row 1 column 1 first, as tab-separated lines.</summary>
        internal void Save()
        {
            int lastRow = 0, lastCol = 0;
            foreach (KeyValuePair<int, SortedDictionary<int, object>> row in rows)
            {
                lastRow = Math.Max(lastRow, row.Key);
                foreach (int col in row.Value.Keys)
                {
                    lastCol = Math.Max(lastCol, col);
                }
            }
            StringBuilder text = new StringBuilder();
            for (int r = 1; r <= lastRow; r++)
            {
                for (int c = 1; c <= lastCol; c++)
                {
                    if (c > 1) text.Append('\t');
                    text.Append(Convert.ToString(Get(r, c)));
                }
                text.Append('\n');
            }
            File.WriteAllText("excel-sheet.tsv", text.ToString(), Encoding.UTF8);
        }
    }

    public class Range
    {
        private readonly Worksheet sheet;
        private readonly int row, col, rowCount, colCount;
        private readonly Borders borders = new Borders();

        internal Range(Worksheet sheet, int row, int col, int rowCount, int colCount)
        {
            this.sheet = sheet;
            this.row = row;
            this.col = col;
            this.rowCount = rowCount;
            this.colCount = colCount;
        }

        public object this[object RowIndex, object ColumnIndex]
        {
            set
            {
                sheet.Set(row + Convert.ToInt32(RowIndex) - 1, col + Convert.ToInt32(ColumnIndex) - 1, value);
                sheet.Save();
            }
        }

        public Range get_Resize(object RowSize, object ColumnSize)
        {
            return new Range(sheet, row, col, Convert.ToInt32(RowSize), Convert.ToInt32(ColumnSize));
        }

        /// <summary>A two-dimensional array fills the range cell by cell; any other value fills every cell.</summary>
        public object Value2
        {
            set
            {
                Array values = value as Array;
                for (int r = 0; r < rowCount; r++)
                {
                    for (int c = 0; c < colCount; c++)
                    {
                        sheet.Set(row + r, col + c, values != null && values.Rank == 2 ? values.GetValue(r, c) : value);
                    }
                }
                sheet.Save();
            }
        }

        public Borders Borders { get { return borders; } }
    }

    public class Borders
    {
        /// <summary>
        /// The value is only stored, and no border is drawn or written to the file, unlike in
        /// Excel.
        /// </summary>
        public object LineStyle { get; set; }
    }
}
