// Stand-in for Syncfusion.XlsIO's IRange (a paid library that is not served): one cell of an NPOI
// sheet, made when it is first written.
using System;
using System.Globalization;
using NPOI.SS.UserModel;

namespace Syncfusion.XlsIO
{
    public interface IRange
    {
        string Formula { get; set; }
        string Text { get; set; }
        double Number { set; }
        DateTime DateTime { set; }
        string NumberFormat { set; }
        int Row { get; }
        int Column { get; }
    }

    internal class Range : IRange
    {
        private const string DefaultDateFormat = "m/d/yyyy";

        private readonly Worksheet _sheet;
        private readonly int _row;
        private readonly int _column;

        public Range(Worksheet sheet, int row, int column)
        {
            _sheet = sheet;
            _row = row;
            _column = column;
        }

        public int Row => _row + 1;

        public int Column => _column + 1;

        /// <summary>"=" and the formula for a formula cell, else null; a value without "=" is set as text.</summary>
        public string Formula
        {
            get
            {
                var cell = Find();
                return cell != null && cell.CellType == CellType.Formula ? "=" + cell.CellFormula : null;
            }
            set
            {
                if (value != null && value.StartsWith("="))
                {
                    Cell().SetCellFormula(value.Substring(1));
                }
                else
                {
                    Cell().SetCellValue(value);
                }
            }
        }

        /// <summary>The cell as it is shown, in its number format; empty for a missing cell.</summary>
        public string Text
        {
            get
            {
                var cell = Find();
                return cell == null ? string.Empty : new DataFormatter(CultureInfo.CurrentCulture).FormatCellValue(cell);
            }
            set { Cell().SetCellValue(value); }
        }

        public double Number
        {
            set { Cell().SetCellValue(value); }
        }

        /// <summary>Stores the date as a number; a cell without a date format gets a default one in its style.</summary>
        public DateTime DateTime
        {
            set
            {
                var cell = Cell();
                cell.SetCellValue(value);
                if (!DateUtil.IsADateFormat(cell.CellStyle.DataFormat, cell.CellStyle.GetDataFormatString()))
                {
                    cell.CellStyle = _sheet.Workbook.StyleFor(cell.CellStyle, DefaultDateFormat);
                }
            }
        }

        /// <summary>Keeps the cell's font, fill and borders and changes only its number format.</summary>
        public string NumberFormat
        {
            set
            {
                var cell = Cell();
                cell.CellStyle = _sheet.Workbook.StyleFor(cell.CellStyle, value);
            }
        }

        private ICell Find()
        {
            return _sheet.Sheet.GetRow(_row)?.GetCell(_column);
        }

        private ICell Cell()
        {
            var row = _sheet.Sheet.GetRow(_row) ?? _sheet.Sheet.CreateRow(_row);
            return row.GetCell(_column) ?? row.CreateCell(_column);
        }
    }
}
