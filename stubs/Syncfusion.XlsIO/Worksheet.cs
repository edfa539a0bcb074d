// Stand-in for Syncfusion.XlsIO's IWorksheet, INames and IName (a paid library that is not
// served): find, named ranges, data-table export and import and sheet protection on an NPOI sheet.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using NPOI.SS.UserModel;
using NPOI.SS.Util;

namespace Syncfusion.XlsIO
{
    public interface IWorksheet
    {
        string Name { get; }
        IRanges Range { get; }
        INames Names { get; }
        IRange FindFirst(string findValue, ExcelFindType flags, ExcelFindOptions findOptions);
        IRange[] FindAll(string findValue, ExcelFindType flags);
        DataTable ExportDataTable(int firstRow, int firstColumn, int maxRows, int maxColumns, ExcelExportDataTableOptions options);
        int ImportDataTable(DataTable dataTable, bool isFieldNameShown, int firstRow, int firstColumn);
        void Protect(string password, ExcelSheetProtection options);
    }

    public interface IRanges
    {
        IRange this[string address] { get; }
    }

    public interface INames
    {
        IName Add(string name);
    }

    public interface IName
    {
        IRange RefersToRange { get; set; }
    }

    internal class Worksheet : IWorksheet, IRanges, INames
    {
        private readonly Workbook _workbook;
        private readonly List<Name> _names = new List<Name>();
        private string _password;

        public Worksheet(Workbook workbook, ISheet sheet)
        {
            _workbook = workbook;
            Sheet = sheet;
        }

        internal ISheet Sheet { get; set; }

        internal Workbook Workbook => _workbook;

        public string Name => Sheet.SheetName;

        public IRanges Range => this;

        public INames Names => this;

        /// <summary>One cell, given by an A1-style address.</summary>
        public IRange this[string address]
        {
            get
            {
                // Only a single-cell address is handled in this stub, unlike Syncfusion, whose
                // range indexer also takes block addresses such as A1:B4.
                var reference = new CellReference(address);
                return new Range(this, reference.Row, reference.Col);
            }
        }

        public IName Add(string name)
        {
            var existing = _names.FirstOrDefault(n => n.Text == name);
            if (existing != null)
            {
                return existing;
            }
            var added = new Name(this, name);
            _names.Add(added);
            return added;
        }

        /// <summary>The first cell, row by row, whose text holds the value (ignoring case); null when none.</summary>
        public IRange FindFirst(string findValue, ExcelFindType flags, ExcelFindOptions findOptions)
        {
            // The findOptions argument is ignored in this stub, so matching is always
            // case-insensitive and on any part of the cell text. Syncfusion applies these options,
            // such as matching case or matching the whole cell.
            return Find(findValue, flags).FirstOrDefault();
        }

        /// <summary>Every matching cell; null when none, as the library answers.</summary>
        public IRange[] FindAll(string findValue, ExcelFindType flags)
        {
            var found = Find(findValue, flags).ToArray();
            return found.Length == 0 ? null : found;
        }

        private IEnumerable<IRange> Find(string findValue, ExcelFindType flags)
        {
            foreach (IRow row in Sheet)
            {
                foreach (var cell in row)
                {
                    var range = new Range(this, cell.RowIndex, cell.ColumnIndex);
                    var isFormula = cell.CellType == CellType.Formula;
                    string content = null;
                    if (isFormula && flags.HasFlag(ExcelFindType.Formula))
                    {
                        content = range.Formula;
                    }
                    else if (!isFormula && flags.HasFlag(ExcelFindType.Text))
                    {
                        content = range.Text;
                    }
                    if (content != null && content.IndexOf(findValue, StringComparison.OrdinalIgnoreCase) >= 0)
                    {
                        yield return range;
                    }
                }
            }
        }

        /// <summary>
        /// The block from the one-based first row and column, cut at the last used row and column;
        /// columns are named Column1, Column2 ... and, when types are detected, a column of numbers
        /// only is a number column and a column of numbers and text keeps each cell's own type.
        /// </summary>
        public DataTable ExportDataTable(int firstRow, int firstColumn, int maxRows, int maxColumns, ExcelExportDataTableOptions options)
        {
            var lastRow = Math.Min(Sheet.LastRowNum + 1, firstRow + maxRows - 1);
            var lastColumn = firstColumn - 1;
            for (var r = firstRow; r <= lastRow; r++)
            {
                var row = Sheet.GetRow(r - 1);
                if (row != null)
                {
                    lastColumn = Math.Max(lastColumn, Math.Min(row.LastCellNum, firstColumn + maxColumns - 1));
                }
            }

            var table = new DataTable();
            for (var c = firstColumn; c <= lastColumn; c++)
            {
                var numbers = 0;
                var texts = 0;
                for (var r = firstRow; r <= lastRow; r++)
                {
                    var cell = Sheet.GetRow(r - 1)?.GetCell(c - 1);
                    numbers += cell != null && cell.CellType == CellType.Numeric ? 1 : 0;
                    texts += cell != null && cell.CellType != CellType.Numeric && cell.CellType != CellType.Blank ? 1 : 0;
                }
                // Of the export options, only DetectColumnTypes has any effect in this stub.
                // Syncfusion also acts on others, such as taking column names from the first row.
                var type = !options.HasFlag(ExcelExportDataTableOptions.DetectColumnTypes) || numbers == 0 ? typeof(string)
                    : texts == 0 ? typeof(double) : typeof(object);
                table.Columns.Add("Column" + (c - firstColumn + 1), type);
            }
            for (var r = firstRow; r <= lastRow; r++)
            {
                var values = new object[table.Columns.Count];
                for (var c = firstColumn; c <= lastColumn; c++)
                {
                    var cell = Sheet.GetRow(r - 1)?.GetCell(c - 1);
                    var column = table.Columns[c - firstColumn];
                    if (cell == null || cell.CellType == CellType.Blank)
                    {
                        values[c - firstColumn] = DBNull.Value;
                    }
                    else if (column.DataType != typeof(string) && cell.CellType == CellType.Numeric)
                    {
                        values[c - firstColumn] = cell.NumericCellValue;
                    }
                    else
                    {
                        values[c - firstColumn] = cell.CellType == CellType.Numeric
                            ? cell.NumericCellValue.ToString(CultureInfo.InvariantCulture)
                            : new Range(this, r - 1, c - 1).Text;
                    }
                }
                table.Rows.Add(values);
            }
            return table;
        }

        /// <summary>
        /// Writes the table's rows, without its column names, from the one-based row and column;
        /// returns the rows written.
        /// </summary>
        public int ImportDataTable(DataTable dataTable, bool isFieldNameShown, int firstRow, int firstColumn)
        {
            // The isFieldNameShown argument has no effect in this stub. Given true, Syncfusion
            // puts a header row of column names above the data.
            var rowIndex = firstRow - 1;
            foreach (DataRow dataRow in dataTable.Rows)
            {
                for (var c = 0; c < dataTable.Columns.Count; c++)
                {
                    var value = dataRow[c];
                    var range = new Range(this, rowIndex, firstColumn - 1 + c);
                    if (value is double || value is int || value is long || value is decimal || value is float)
                    {
                        range.Number = Convert.ToDouble(value);
                    }
                    else if (value is DateTime)
                    {
                        range.DateTime = (DateTime)value;
                    }
                    else if (value != DBNull.Value)
                    {
                        range.Text = Convert.ToString(value, CultureInfo.InvariantCulture);
                    }
                }
                rowIndex++;
            }
            return dataTable.Rows.Count;
        }

        public void Protect(string password, ExcelSheetProtection options)
        {
            _password = password;
            // The protection options are dropped and only the password reaches NPOI. Syncfusion
            // uses these options to choose which actions stay allowed on the locked sheet.
            Sheet.ProtectSheet(password);
        }

        /// <summary>Puts names and protection on the sheet again after it moved to another file format.</summary>
        internal void Reapply()
        {
            foreach (var name in _names)
            {
                name.Write();
            }
            if (_password != null)
            {
                Sheet.ProtectSheet(_password);
            }
        }
    }

    internal class Name : IName
    {
        private readonly Worksheet _sheet;
        private IRange _range;

        public Name(Worksheet sheet, string text)
        {
            _sheet = sheet;
            Text = text;
        }

        public string Text { get; }

        public IRange RefersToRange
        {
            get { return _range; }
            set
            {
                _range = value;
                Write();
            }
        }

        /// <summary>Keeps the name in the workbook, scoped to its sheet, so that it is saved.</summary>
        internal void Write()
        {
            if (_range == null)
            {
                return;
            }
            var book = _sheet.Workbook.Book;
            var sheetIndex = book.GetSheetIndex(_sheet.Sheet);
            var name = book.GetAllNames().FirstOrDefault(n => n.NameName == Text && n.SheetIndex == sheetIndex) ?? book.CreateName();
            name.SheetIndex = sheetIndex;
            name.NameName = Text;
            var reference = new CellReference(_sheet.Name, _range.Row - 1, _range.Column - 1, true, true);
            name.RefersToFormula = reference.FormatAsString();
        }
    }
}
