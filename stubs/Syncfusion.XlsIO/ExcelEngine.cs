// Stand-in for Syncfusion.XlsIO's ExcelEngine, IApplication and IWorkbooks (a paid library that is
// not served): opens, creates and reads workbooks through NPOI, which reads and writes .xls and .xlsx.
using System;
using System.Globalization;
using System.IO;
using Microsoft.VisualBasic.FileIO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.SS.Util;
using NPOI.XSSF.UserModel;

namespace Syncfusion.XlsIO
{
    public class ExcelEngine : IDisposable
    {
        public IApplication Excel { get; private set; } = new Application();

        public void Dispose()
        {
            Excel = null;
        }
    }

    public interface IApplication
    {
        IWorkbooks Workbooks { get; }
    }

    public interface IWorkbooks
    {
        IWorkbook Add();
        IWorkbook Add(string templatePath, ExcelVersion version);
        IWorkbook Open(string path);
        IWorkbook OpenReadOnly(string path, string separator);
    }

    internal class Application : IApplication, IWorkbooks
    {
        public IWorkbooks Workbooks => this;

        /// <summary>A blank workbook with one sheet, "Sheet1".</summary>
        public IWorkbook Add()
        {
            var book = new XSSFWorkbook();
            book.CreateSheet("Sheet1");
            return new Workbook(book, ExcelVersion.Excel2013, null);
        }

        /// <summary>A new, unsaved workbook holding the template's sheets.</summary>
        public IWorkbook Add(string templatePath, ExcelVersion version)
        {
            return new Workbook(Load(templatePath), version, null);
        }

        public IWorkbook Open(string path)
        {
            var book = Load(path);
            return new Workbook(book, book is HSSFWorkbook ? ExcelVersion.Excel97to2003 : ExcelVersion.Excel2007, path);
        }

        /// <summary>
        /// A text file as a one-sheet workbook: each line is a row, split at the separator except
        /// inside a field in double quotes, which loses its quotes; a field that reads as a number
        /// becomes a number cell.
        /// </summary>
        public IWorkbook OpenReadOnly(string path, string separator)
        {
            var book = new XSSFWorkbook();
            var sheet = book.CreateSheet(WorkbookUtil.CreateSafeSheetName(Path.GetFileNameWithoutExtension(path)));
            using (var parser = new TextFieldParser(path))
            {
                parser.SetDelimiters(separator);
                for (var r = 0; !parser.EndOfData; r++)
                {
                    var row = sheet.CreateRow(r);
                    var fields = parser.ReadFields();
                    for (var c = 0; c < fields.Length; c++)
                    {
                        var field = fields[c];
                        double number;
                        if (field.Length == 0)
                        {
                            continue;
                        }
                        if (double.TryParse(field, NumberStyles.Float, CultureInfo.InvariantCulture, out number))
                        {
                            row.CreateCell(c).SetCellValue(number);
                        }
                        else
                        {
                            row.CreateCell(c).SetCellValue(field);
                        }
                    }
                }
            }
            return new Workbook(book, ExcelVersion.Excel2013, null);
        }

        private static NPOI.SS.UserModel.IWorkbook Load(string path)
        {
            using (var stream = File.OpenRead(path))
            {
                return WorkbookFactory.Create(stream);
            }
        }
    }
}
