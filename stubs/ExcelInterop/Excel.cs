// Stands in for Microsoft.Office.Interop.Excel, the automation objects of Excel: an application
// holding workbooks, whose sheets hold cells (value and number format). Saving a workbook writes
// its sheets and cells to the named file through EPPlus; no Excel runs.
using System.Collections.Generic;
using System.IO;
using OfficeOpenXml;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlWBATemplate
    {
        xlWBATWorksheet = -4167
    }

    public enum XlSaveAsAccessMode
    {
        xlExclusive = 3
    }

    public class Application
    {
        public Application()
        {
            Workbooks = new Workbooks(this);
            SheetsInNewWorkbook = 1;
        }

        public bool Visible { get; set; }

        public bool DisplayAlerts { get; set; }

        /// <summary>How many sheets a new workbook gets.</summary>
        public int SheetsInNewWorkbook { get; set; }

        public Workbooks Workbooks { get; private set; }

        /// <summary>
        /// Quit here only forgets the open workbooks and saves none of them, whereas the real
        /// Application.Quit shuts down the Excel process.
        /// </summary>
        public void Quit()
        {
            Workbooks.Items.Clear();
        }
    }

    public class ApplicationClass : Application
    {
    }

    public class Workbooks
    {
        private readonly Application _application;

        internal Workbooks(Application application)
        {
            _application = application;
            Items = new List<Workbook>();
        }

        internal List<Workbook> Items { get; private set; }

        /// <summary>
        /// Adds a new workbook; a worksheet template gives it one sheet, a file name a copy of that file's sheets and
        /// cell values (a file saved by SaveAs), else it gets SheetsInNewWorkbook sheets.
        /// </summary>
        public Workbook Add(object template)
        {
            string file = template as string;
            int sheetCount = (template is XlWBATemplate) ? 1 : (file != null) ? 0 : _application.SheetsInNewWorkbook;
            Workbook workbook = new Workbook(this, sheetCount);
            if (file != null)
            {
                if (!File.Exists(file))
                {
                    // A missing template file throws FileNotFoundException here, where Excel
                    // raises a COMException.
                    throw new FileNotFoundException("Workbook not found", file);
                }
                using (ExcelPackage package = new ExcelPackage(new FileInfo(file)))
                {
                    foreach (ExcelWorksheet source in package.Workbook.Worksheets)
                    {
                        Worksheet sheet = new Worksheet(source.Name);
                        // Only cell values are copied from the file and its number formats and
                        // other styles are dropped, whereas a workbook Excel makes from a template
                        // keeps them.
                        foreach (ExcelRangeBase cell in source.Cells)
                        {
                            ((Range)sheet.Cells[cell.Start.Row, cell.Start.Column]).Value2 = cell.Value;
                        }
                        workbook.Sheets.Items.Add(sheet);
                    }
                }
            }
            Items.Add(workbook);
            return workbook;
        }
    }

    public class Workbook
    {
        private readonly Workbooks _workbooks;

        internal Workbook(Workbooks workbooks, int sheetCount)
        {
            _workbooks = workbooks;
            Sheets = new Sheets();
            for (int i = 1; i <= sheetCount; i++)
            {
                Sheets.Items.Add(new Worksheet("Sheet" + i));
            }
        }

        public Sheets Sheets { get; private set; }

        /// <summary>Writes every sheet with its cells and number formats to the file.</summary>
        public void SaveAs(object Filename, object FileFormat, object Password, object WriteResPassword, object ReadOnlyRecommended, object CreateBackup,
            XlSaveAsAccessMode AccessMode, object ConflictResolution, object AddToMru, object TextCodepage, object TextVisualLayout, object Local)
        {
            // Every argument but Filename is ignored, so the file is always written as an Open XML
            // workbook by EPPlus, whatever FileFormat, Password or AccessMode ask for.
            using (ExcelPackage package = new ExcelPackage())
            {
                foreach (Worksheet sheet in Sheets.Items)
                {
                    ExcelWorksheet target = package.Workbook.Worksheets.Add(sheet.Name);
                    foreach (KeyValuePair<int, string> columnFormat in sheet.ColumnFormats)
                    {
                        target.Column(columnFormat.Key).Style.Numberformat.Format = columnFormat.Value;
                    }
                    foreach (KeyValuePair<KeyValuePair<int, int>, Range> cell in sheet.CellsByPosition)
                    {
                        ExcelRange targetCell = target.Cells[cell.Key.Key, cell.Key.Value];
                        if (cell.Value.NumberFormat != null)
                        {
                            targetCell.Style.Numberformat.Format = cell.Value.NumberFormat.ToString();
                        }
                        targetCell.Value = cell.Value.Value2;
                    }
                }
                package.SaveAs(new FileInfo(Filename.ToString()));
            }
        }

        public void Close(object SaveChanges, object Filename, object RouteWorkbook)
        {
            // SaveChanges and Filename are ignored, so closing never saves here, unlike Excel,
            // which saves the workbook when SaveChanges is true.
            _workbooks.Items.Remove(this);
        }
    }

    public class Sheets
    {
        internal Sheets()
        {
            Items = new List<Worksheet>();
        }

        internal List<Worksheet> Items { get; private set; }

        /// <summary>The sheet at a one-based index, or the sheet of that name.</summary>
        public object this[object index]
        {
            // An unknown sheet name gives null in this stub, unlike Excel, which throws a
            // COMException.
            get { return (index is string) ? Items.Find(s => s.Name == (string)index) : Items[System.Convert.ToInt32(index) - 1]; }
        }
    }

    public class Worksheet
    {
        internal Worksheet(string name)
        {
            Name = name;
            CellsByPosition = new SortedDictionary<KeyValuePair<int, int>, Range>(new PositionComparer());
            ColumnFormats = new SortedDictionary<int, string>();
            Cells = new Range(this, 0, 0);
        }

        public string Name { get; set; }

        /// <summary>Every cell of the sheet; index it by row and column (one-based).</summary>
        public Range Cells { get; private set; }

        internal SortedDictionary<KeyValuePair<int, int>, Range> CellsByPosition { get; private set; }

        internal SortedDictionary<int, string> ColumnFormats { get; private set; }

        private class PositionComparer : IComparer<KeyValuePair<int, int>>
        {
            public int Compare(KeyValuePair<int, int> x, KeyValuePair<int, int> y)
            {
                return (x.Key != y.Key) ? x.Key.CompareTo(y.Key) : x.Value.CompareTo(y.Value);
            }
        }
    }

    /// <summary>One cell (row and column set), a whole column (row 0) or the whole sheet (both 0).</summary>
    public class Range
    {
        private readonly Worksheet _sheet;
        private readonly int _row;
        private readonly int _column;
        private object _numberFormat;

        internal Range(Worksheet sheet, int row, int column)
        {
            _sheet = sheet;
            _row = row;
            _column = column;
        }

        public object this[object RowIndex, object ColumnIndex]
        {
            get
            {
                KeyValuePair<int, int> position = new KeyValuePair<int, int>(_row + System.Convert.ToInt32(RowIndex) - (_row > 0 ? 1 : 0),
                    _column + System.Convert.ToInt32(ColumnIndex) - (_column > 0 ? 1 : 0));
                Range cell;
                if (!_sheet.CellsByPosition.TryGetValue(position, out cell))
                {
                    cell = new Range(_sheet, position.Key, position.Value);
                    _sheet.CellsByPosition.Add(position, cell);
                }
                return cell;
            }
        }

        public object Value2 { get; set; }

        /// <summary>The number format; set on a whole column, it applies to every cell of it.</summary>
        public object NumberFormat
        {
            get
            {
                string columnFormat;
                return (_numberFormat == null && _sheet.ColumnFormats.TryGetValue(_column, out columnFormat)) ? columnFormat : _numberFormat;
            }
            set
            {
                if (_row == 0 && _column > 0)
                {
                    _sheet.ColumnFormats[_column] = System.Convert.ToString(value);
                }
                else
                {
                    _numberFormat = value;
                }
            }
        }

        public Range EntireColumn
        {
            get { return new Range(_sheet, 0, _column); }
        }
    }
}
