/*
 * Exposes Syncfusion XlsIO spreadsheet operations to COM clients through one object that keeps a
 * current workbook, worksheet and cell as shared state. CreateNewWorkbook must succeed first: it
 * builds the workbook empty or from a template and points the selection at A1 of the first sheet.
 * GoTo and Find move that selection, and InsertValue, SetNumberFormat, GetValueFromCell and
 * ProtectWorksheet act on it, while ReplaceAll, ImportTextFile and SaveWorkbook work on a whole
 * sheet or the workbook. Print and LaunchWorkbook hand a file to the operating system shell
 * instead. Apart from the constructor and Dispose, each public member catches its own exceptions
 * and reports failure as false, or as an empty string from GetValueFromCell.
 */
using System;
using System.Data;
using System.DirectoryServices.AccountManagement;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using Syncfusion.XlsIO;

namespace GarvoNia
{
    /// <summary>
    /// COM clients create this class by its ProgId and call its members late-bound through the
    /// dispatch interface that AutoDispatch generates.
    /// </summary>
    [ProgId("GarvoNia.ExcelConnector")]
    [ClassInterface(ClassInterfaceType.AutoDispatch)]
    [ComVisible(true)]
    public class ExcelConnector : IDisposable
    {

        #region Private Fields

        /// <summary>
        /// Taken from the engine in the constructor and used to open, add and read workbooks, so it
        /// must stay set while any workbook operation runs.
        /// </summary>
        private IApplication _excelApplication = null;
        /// <summary>
        /// The workbook every other method works on; it stays null until CreateNewWorkbook assigns
        /// one.
        /// </summary>
        private IWorkbook _workbook = null;
        /// <summary>
        /// Current sheet, set to the first sheet by CreateNewWorkbook and changed by GoTo.
        /// </summary>
        private IWorksheet _worksheet = null;
        /// <summary>
        /// Current cell: A1 after CreateNewWorkbook or GoTo, or the found cell after Find with
        /// moveSelection set; InsertValue, SetNumberFormat and GetValueFromCell read and write it.
        /// </summary>
        private IRange _range = null;

        private ExcelEngine _excelEngine = new ExcelEngine();

        /// <summary>
        /// Together with csv_columncount this bounds the block read from the imported text file,
        /// rows 1 to 32011 and columns 1 to 6; anything beyond it is not copied.
        /// </summary>
        private const int csv_rowcount = 32011;
        private const int csv_columncount = 6;

        /// <summary>
        /// Splits a reference such as "'Sales 2'!C5" into group 1, the sheet name "Sales 2", and
        /// group 2, the cell address "C5"; the lazy group stops at the first quote followed by "!".
        /// </summary>
        private static readonly Regex s_regCellReference = new Regex(@"'(.*?)'!(.*)", RegexOptions.Compiled | RegexOptions.IgnoreCase);

        #endregion

        #region Constructors

        public ExcelConnector()
        {
            _excelEngine = new ExcelEngine();
            _excelApplication = _excelEngine.Excel;
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Drops the application reference and disposes the engine; after this, CreateNewWorkbook
        /// returns false because its call on the null application throws and is caught.
        /// </summary>
        public void Dispose()
        {
            _excelApplication = null;
            _excelEngine.Dispose();
            _excelEngine = null;
        }

        public bool Print(string fileName)
        {
            // The "Print" shell verb asks the program registered for the file type to print it.
            return HandleLaunch(fileName, "Print");
        }

        public bool LaunchWorkbook(string fileName)
        {
            // An empty verb runs the shell's default action for the file, normally opening it.
            return HandleLaunch(fileName, "");
        }

        /// <summary>
        /// Starts the file through ProcessStartInfo and does not wait for the launched program;
        /// true only means that Process.Start did not throw, and a missing file or an unsupported
        /// verb gives false.
        /// </summary>
        public bool HandleLaunch(string fileName, string verb)
        {
            var success = true;

            try
            {
                var startInfo = new System.Diagnostics.ProcessStartInfo(fileName);
                startInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Normal;
                startInfo.Verb = verb;

                System.Diagnostics.Process.Start(startInfo);
            }
            catch (System.Exception)
            {
                success = false;
            }

            return success;
        }

        /// <summary>
        /// Create a new workbook
        /// </summary>
        /// <returns>
        /// True for success, otherwise false.
        /// </returns>
        public bool CreateNewWorkbook(string TemplateName)
        {
            // Any open workbook is closed first; errors while closing are swallowed and the
            // finally clears all three selection fields, so a failed close still leaves a fresh
            // start.
            try
            {
                try
                {
                    if (_workbook != null)
                    {
                        _workbook.Close(true);
                    }
                }
                catch (System.Exception)
                { }
            }
            finally
            {
                _workbook = null;
                _worksheet = null;
                _range = null;
            }

            try
            {
                // A blank or whitespace-only name gives a new empty workbook.
                if (string.IsNullOrWhiteSpace(TemplateName))
                {
                    _workbook = _excelApplication.Workbooks.Add();
                }
                else
                {
                    // The template is opened once only to read its version and then closed, so
                    // that the new workbook based on it is created in that same version.
                    IWorkbook tempWorkbook = _excelApplication.Workbooks.Open(TemplateName);
                    ExcelVersion excelVersion = tempWorkbook.Version;
                    tempWorkbook.Close();
                    _workbook = _excelApplication.Workbooks.Add(TemplateName, excelVersion);
                }
                // Index 0 is the first sheet; the selection starts at its A1.
                _worksheet = _workbook.Worksheets[0];
                _range = _worksheet.Range["A1"];

                // The author falls back in turn to the directory display name, then the Windows
                // user name, then "Unknown".
                try
                {
                    _workbook.Author = GetDirectoryDisplayName();
                }
                catch (Exception)
                {
                    try
                    {
                        _workbook.Author = Environment.UserName;
                    }
                    catch (Exception)
                    {
                        _workbook.Author = "Unknown";
                    }
                }
            }
            catch (System.Exception)
            { }

            // Success is judged only by whether a workbook was assigned, so a failure in the open
            // or add call gives false.
            return _workbook != null;
        }

        /// <summary>
        /// Kept apart so that a runtime without the directory services assembly fails here, inside
        /// the caller's try, and not when the caller itself is compiled.
        /// </summary>
        private static string GetDirectoryDisplayName()
        {
            return UserPrincipal.Current.DisplayName;
        }

        /// <summary>
        /// Goto a place on the workbook
        /// </summary>
        /// <param name="destinationType">Type of movement either "sheet" supported currently.</param>
        /// <param name="destination">Destination according to movement type</param>
        public bool GoTo(string destinationType, object destination)
        {
            // Only "sheet" is accepted, in any letter case; any other type, or a null one, ends in
            // the catch and returns false.
            var success = false;

            try
            {

                if (_workbook == null)
                {
                    throw new COMException("Workbook is null");
                }

                switch (destinationType.ToLowerInvariant())
                {
                    case "sheet":
                        // A name is matched ignoring case, such as "sheet2" for "Sheet2"; with no
                        // match the selection is left as it was and false is returned.
                        if (destination is string)
                        {
                            foreach (IWorksheet worksheet in _workbook.Worksheets)
                            {
                                if (worksheet.Name.Equals((string)destination, StringComparison.InvariantCultureIgnoreCase))
                                {
                                    _worksheet = worksheet;
                                    _range = _worksheet.Range["A1"];
                                    success = true;
                                    break;
                                }
                            }
                        }
                        else if (destination is byte || destination is Int16 || destination is UInt16 || destination is int || destination is UInt32)
                        {
                            // Small integer types are read as a zero-based index, so GoTo("sheet",
                            // 1) selects the second sheet; an index out of range, or a UInt32
                            // above int.MaxValue, throws and returns false.
                            _worksheet = _workbook.Worksheets[Convert.ToInt32(destination)];
                            _range = _worksheet.Range["A1"];
                            success = true;
                        }
                        else
                        {
                            // Long, floating and other types land here; a null destination also
                            // throws, at GetType, and still returns false.
                            throw new ArgumentException(string.Format("Unsupported destination type {0}", destination.GetType()));
                        }
                        break;
                    default:
                        throw new ArgumentException(string.Format("Unknown destinationType {0}", destinationType), "destinationType");
                }
            }
            catch (System.Exception)
            {
                success = false;
            }

            return success;
        }

        /// <summary>
        /// Searches cell text on the current sheet only; with moveSelection false it just reports
        /// whether the text exists, and a miss returns false without moving the selection.
        /// </summary>
        public bool Find(string strFind, bool moveSelection)
        {
            var success = true;
            try
            {
                if (_worksheet == null)
                {
                    throw new InvalidOperationException(string.Format("Worksheet is null in Find for {0}", strFind));
                }

                IRange range = _worksheet.FindFirst(strFind, ExcelFindType.Text, ExcelFindOptions.None);

                if (range == null)
                {
                    throw new InvalidOperationException(string.Format("Range is null in Find for {0}, _worksheet is {1}", strFind, _worksheet.Name));
                }

                if (moveSelection)
                {
                    _range = range;
                }
            }
            catch (System.Exception)
            {
                success = false;
            }
            return success;
        }

        // Replace all occurrences of 'strFind' with 'replace'.
        public bool ReplaceAll(string strFind, object replace)
        {
            // Matches are looked for in both cell text and formulas; no matches at all still
            // returns true, and a null current sheet returns false.
            var success = true;
            try
            {
                IRange[] ranges = _worksheet.FindAll(strFind, ExcelFindType.Text | ExcelFindType.Formula);
                if ( (ranges != null) && ranges.Any())
                {
                    foreach (IRange item in ranges)
                    {
                        try
                        {
                            // A string replaces only the matched substring, preferring the formula
                            // when it holds the text, so "=\"Total {x}\"" keeps its formula and
                            // becomes "=\"Total 9\"" for "{x}" and "9".
                            if (replace is string)
                            {
                                // Use the Formula because it includes formatting
                                if (!string.IsNullOrEmpty(item.Formula) && item.Formula.Contains(strFind))
                                {
                                    item.Formula = item.Formula.Replace(strFind, (string)replace);
                                }
                                else if (!string.IsNullOrEmpty(item.Text) && item.Text.Contains(strFind))
                                    item.Text = item.Text.Replace(strFind, (string)replace);
                            }
                            else if (replace is Byte || replace is UInt16 || replace is Int16 || replace is UInt32 || replace is int)
                            {
                                // A numeric replacement overwrites the whole cell, so a cell
                                // holding "Qty: {qty}" becomes the number 5, not "Qty: 5".
                                item.Number = Convert.ToInt32(replace);
                            }
                            else if (replace is UInt64 || replace is Int64)
                            {
                                item.Number = Convert.ToInt64(replace);
                            }
                            else if (replace is float)
                            {
                                item.Number = Convert.ToDouble(replace);
                            }
                            else if (replace is double)
                            {
                                item.Number = Convert.ToDouble(replace);
                            }
                            else if (replace is DateTime)
                            {
                                item.DateTime = Convert.ToDateTime(replace);
                            }
                            else
                            {
                                // An unsupported replacement type changes no cell but the loop
                                // keeps going; errors on single cells are swallowed and do not
                                // change the result.
                                success = false;
                            }
                        }
                        catch (Exception)
                        { }
                    }
                }
            }
            catch (System.Exception)
            {
                success = false;
            }
            return success;
        }

        /// <summary>
        /// Chooses both the XlsIO version written and the file extension used by SaveWorkbook.
        /// </summary>
        public enum SaveAsType
        {
            Excel97_2003,
            Excel2007,
            Excel2010,
            Excel2013
        }

        /// <summary>
        /// Save workbook
        /// </summary>
        /// <param name="saveAsFilePath">Path to save to; the extension is set by the format.</param>
        /// <param name="saveAsType">Format to save in.</param>
        /// <returns>
        /// True for success, otherwise false.
        /// </returns>
        public bool SaveWorkbook(string saveAsFilePath, SaveAsType saveAsType)
        {
            // The chosen version is set on the workbook itself, so it also applies to later saves.
            var success = true;

            try
            {
                if (_workbook == null)
                {
                    throw new InvalidOperationException("Workbook is null");
                }

                string format;

                switch (saveAsType)
                {
                    case SaveAsType.Excel97_2003:
                        _workbook.Version = ExcelVersion.Excel97to2003;
                        format = ".xls";
                        break;
                    case SaveAsType.Excel2007:
                        _workbook.Version = ExcelVersion.Excel2007;
                        format = ".xlsx";
                        break;
                    case SaveAsType.Excel2010:
                        _workbook.Version = ExcelVersion.Excel2010;
                        format = ".xlsx";
                        break;
                    case SaveAsType.Excel2013:
                        _workbook.Version = ExcelVersion.Excel2013;
                        format = ".xlsx";
                        break;
                    default:
                        throw new InvalidOperationException("Unsupported file format");
                }

                // The path is resolved against the current directory and its extension is
                // replaced: "out\report.txt" with Excel2010 is saved as "out\report.xlsx" under
                // that directory.
                var saveAsFilePathResolved = Path.GetFullPath(saveAsFilePath);
                var fileNameWithChangeExtension = Path.GetFileNameWithoutExtension(saveAsFilePathResolved) + format;
                var directoryName = Path.GetDirectoryName(saveAsFilePathResolved);
                _workbook.SaveAs(Path.Combine(directoryName, fileNameWithChangeExtension));
            }
            catch (System.Exception)
            {
                success = false;
            }

            return success;
        }

        /// <summary>
        /// Inserts a value, may be string or DateTime in currently selected cell.
        /// </summary>
        public bool InsertValue(object value)
        {
            // Only DateTime and string values are written; numbers and any other type return false
            // and leave the cell unchanged.
            var success = true;

            try
            {
                if (_worksheet == null)
                {
                    throw new InvalidOperationException("Worksheet not set");
                }


                if (value is DateTime)
                {
                    _range.DateTime = (DateTime)value;
                }
                else if (value is string)
                {
                    _range.Text = (string)value;
                }
                else
                {
                    throw new ArgumentException(string.Format("Unsupported type "), "value");
                }
            }
            catch (System.Exception)
            {
                success = false;
            }

            return success;
        }

        /// <summary>
        /// Sets the Number Format of the current Selection (Cell)
        /// </summary>
        /// <param name="strFormat">Number Format like dd:mm:yyyy and yyyy-xxx-nn</param>
        public bool SetNumberFormat(string strFormat)
        {
            var success = true;

            try
            {
                if (_worksheet == null)
                {
                    throw new InvalidOperationException("Worksheet not set");
                }

                // Example: a cell whose text is "45000" gets the format and is then rewritten as
                // the number 45000, so a date format shows it as a date. The parse uses the
                // current culture, so decimal separators follow the machine's locale.
                _range.NumberFormat = strFormat;
                //In idle case, If the Value is in date format, it won't consider the Cell Data as date type itself.
                //To format the range with date format, we need to assign the value explicitly
                Double dateResult;
                if ((!String.IsNullOrEmpty(_range.Text)) && (Double.TryParse(this._range.Text, out dateResult)))
                {
                    this._range.Number = (dateResult);
                }                

            }
            catch (System.Exception)
            {
                success = false;
            }

            return success;
        }

        public string GetValueFromCell()
        {
            // An empty cell and a failure both give "", so callers cannot tell them apart from the
            // result alone.
            string strCellValue = "";
            try
            {
                if (_range == null)
                {
                    throw new InvalidOperationException("Range must be set when calling GetValueFromCell");
                }
                strCellValue = _range.Text;             
            }
            catch (System.Exception)
            {
                strCellValue = "";
            }
            return strCellValue;
        }      
        /// <summary>
        /// Imports text file into an Excel sheet.
        /// </summary>
        /// <param name="csvImport">FIle name and path of the text file to be imported.</param>
        /// <param name="cellReference">Location of where data will be imported</param>
        /// <param name="separator">The separator used to distinguish cell on same line.</param>
        /// <param name="ignored">Not used.</param>
        public bool ImportTextFile(string csvImport, string cellReference, string separator, string ignored)
        {
            // The import targets the sheet named in cellReference, not the current selection, and
            // leaves _worksheet and _range unchanged.
            var success = true;
            IWorkbook tempWorkbook = null;

            try
            {
                if (_workbook == null)
                {
                    throw new InvalidOperationException("Workbook is null");
                }

                // Extract sheet name and cell
                Match match = s_regCellReference.Match(cellReference);
                // A reference without a quoted sheet name, such as "C5" alone, is rejected here.
                if (!match.Success || (match.Groups.Count < 2))
                {
                    throw new ArgumentException("Bad cell reference", "cellReference");
                }

                IWorksheet worksheet = null;
                // Ignore case when matching supplied worksheet and those in workbook 
                foreach (IWorksheet sheet in _workbook.Worksheets)
                {
                    // The sheet name from the reference is compared ignoring case, like GoTo.
                    if (sheet.Name.Equals(match.Groups[1].Value, StringComparison.InvariantCultureIgnoreCase))
                    {
                        worksheet = sheet;
                        break;
                    }
                }

                if (worksheet == null)
                {
                    throw new InvalidOperationException(string.Format("Workbook does not contain '{0}'", match.Groups[1].Value));
                }

                //Open the CSV file as an Excel workbook
                tempWorkbook = _excelApplication.Workbooks.OpenReadOnly(csvImport, separator);
                // A name "DataStartArea" is added on the target sheet and pointed at the start
                // cell; its row and column then place the imported data.
                IName name = worksheet.Names.Add("DataStartArea");
                name.RefersToRange = worksheet.Range[match.Groups[2].Value];
                // The text file, opened read-only with the given separator, is read from its first
                // sheet as a table, with column types detected from the data.
                DataTable tempDataTable = tempWorkbook.Worksheets[0].ExportDataTable(1, 1, csv_rowcount, csv_columncount, ExcelExportDataTableOptions.DetectColumnTypes);
                //Import data to the location specified
                worksheet.ImportDataTable(tempDataTable, false, name.RefersToRange.Row, name.RefersToRange.Column);
            }
            catch (System.Exception)
            {
                success = false;
            }
            finally
            {
                // The temporary workbook is closed whether or not the import succeeded.
                if (tempWorkbook != null)
                {
                    tempWorkbook.Close();
                }
            }
            return success;
        }

        /// <summary>
        /// Protect the current worksheet with the specified password
        /// </summary>
        /// <param name="password"></param>
        /// <returns>
        /// True for success, otherwise false.
        /// </returns>
        public bool ProtectWorksheet(string password)
        {
            // Protects every element of the current sheet; false when no sheet is selected or
            // Protect throws.
            var success = true;

            try
            {
                if (_worksheet != null)
                {
                    _worksheet.Protect(password, ExcelSheetProtection.All);
                }
                else
                {
                    success = false;
                }
            }
            catch (System.Exception)
            {
                success = false;
            }
            return success;
        }

        #endregion

    }
}
