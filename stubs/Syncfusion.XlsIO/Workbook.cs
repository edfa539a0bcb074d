// Stand-in for Syncfusion.XlsIO's IWorkbook and IWorksheets (a paid library that is not served):
// a workbook on NPOI that is saved in the format its Version names (.xls for Excel97to2003).
using System.Collections;
using System.Collections.Generic;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;

namespace Syncfusion.XlsIO
{
    public interface IWorkbook
    {
        ExcelVersion Version { get; set; }
        IWorksheets Worksheets { get; }
        string Author { set; }
        void Close();
        void Close(bool saveChanges);
        void SaveAs(string path);
    }

    public interface IWorksheets : IEnumerable
    {
        IWorksheet this[int index] { get; }
    }

    internal class Workbook : IWorkbook, IWorksheets
    {
        private readonly List<Worksheet> _sheets = new List<Worksheet>();
        private readonly Dictionary<string, ICellStyle> _styles = new Dictionary<string, ICellStyle>();
        private readonly string _path;
        private string _author;

        public Workbook(NPOI.SS.UserModel.IWorkbook book, ExcelVersion version, string path)
        {
            Book = book;
            Version = version;
            _path = path;
            for (var i = 0; i < book.NumberOfSheets; i++)
            {
                _sheets.Add(new Worksheet(this, book.GetSheetAt(i)));
            }
        }

        internal NPOI.SS.UserModel.IWorkbook Book { get; private set; }

        public ExcelVersion Version { get; set; }

        public IWorksheets Worksheets => this;

        public IWorksheet this[int index] => _sheets[index];

        public string Author
        {
            set { _author = value; }
        }

        public IEnumerator GetEnumerator() => _sheets.GetEnumerator();

        public void Close()
        {
            Close(false);
        }

        /// <summary>Saves to the file it was opened from when asked to and when it has one.</summary>
        public void Close(bool saveChanges)
        {
            if (saveChanges && _path != null)
            {
                SaveAs(_path);
            }
            Book.Close();
        }

        public void SaveAs(string path)
        {
            var wantsXls = Version == ExcelVersion.Excel97to2003;
            if (wantsXls != (Book is HSSFWorkbook))
            {
                ConvertTo(wantsXls ? (NPOI.SS.UserModel.IWorkbook)new HSSFWorkbook() : new XSSFWorkbook());
            }
            if (_author != null)
            {
                var xls = Book as HSSFWorkbook;
                if (xls != null)
                {
                    xls.CreateInformationProperties();
                    xls.SummaryInformation.Author = _author;
                }
                else
                {
                    ((XSSFWorkbook)Book).GetProperties().CoreProperties.Creator = _author;
                }
            }
            using (var stream = File.Create(path))
            {
                Book.Write(stream, true);
            }
        }

        /// <summary>
        /// The cell style of this workbook that looks like the given one of this workbook but shows
        /// a number in the given format.
        /// </summary>
        internal ICellStyle StyleFor(ICellStyle basis, string format)
        {
            ICellStyle style;
            var key = basis.Index + ":" + format;
            if (!_styles.TryGetValue(key, out style))
            {
                style = Book.CreateCellStyle();
                style.CloneStyleFrom(basis);
                style.DataFormat = Book.CreateDataFormat().GetFormat(format);
                _styles[key] = style;
            }
            return style;
        }

        /// <summary>
        /// Moves the sheets, cell values, formulas, number formats, names and protection into a
        /// workbook of the other file format.
        /// </summary>
        private void ConvertTo(NPOI.SS.UserModel.IWorkbook target)
        {
            var source = Book;
            Book = target;
            _styles.Clear();
            foreach (var worksheet in _sheets)
            {
                var from = worksheet.Sheet;
                var to = target.CreateSheet(from.SheetName);
                foreach (IRow row in from)
                {
                    var newRow = to.CreateRow(row.RowNum);
                    foreach (var cell in row)
                    {
                        var newCell = newRow.CreateCell(cell.ColumnIndex);
                        // Each cell copied here keeps only its value or formula, plus a new style
                        // that holds just its number format. Its font, fill and borders are left
                        // behind, and an error cell, which has no case in this switch, arrives
                        // with no value. Syncfusion keeps a cell's whole style and its error value
                        // when a workbook is saved in another version.
                        switch (cell.CellType)
                        {
                            case CellType.Formula: newCell.SetCellFormula(cell.CellFormula); break;
                            case CellType.Numeric: newCell.SetCellValue(cell.NumericCellValue); break;
                            case CellType.Boolean: newCell.SetCellValue(cell.BooleanCellValue); break;
                            case CellType.String: newCell.SetCellValue(cell.StringCellValue); break;
                        }
                        var format = cell.CellStyle.GetDataFormatString();
                        if (cell.CellStyle.DataFormat != 0 && !string.IsNullOrEmpty(format))
                        {
                            newCell.CellStyle = StyleFor(newCell.CellStyle, format);
                        }
                    }
                }
                worksheet.Sheet = to;
                worksheet.Reapply();
            }
            source.Close();
        }
    }
}
