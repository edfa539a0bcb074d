/*
 * Drives ExcelConnector through its public calls and checks the files it writes by reading them
 * back with NPOI. Each test instance gets its own temporary folder and connector, and Dispose
 * removes the folder with everything saved in it. SaveAndRead saves under a .txt name, then opens
 * the file with the extension the chosen format should produce. TextAt reads a cell as Excel would
 * show it. Input comes either from CSV files written by WriteCsv and loaded with ImportTextFile,
 * or from template workbooks built here with NPOI.
 */
using System;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using Xunit;

namespace GarvoNia.Tests
{
	public class ExcelConnectorTests : IDisposable
	{
		private readonly string _folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
		private readonly ExcelConnector _excel = new ExcelConnector();

		public ExcelConnectorTests()
		{
			Directory.CreateDirectory(_folder);
		}

		public void Dispose()
		{
			_excel.Dispose();
			Directory.Delete(_folder, true);
		}

		private string PathOf(string name)
		{
			return Path.Combine(_folder, name);
		}

		private NPOI.SS.UserModel.IWorkbook SaveAndRead(ExcelConnector.SaveAsType type, string name = "book")
		{
			// The .txt name checks that SaveWorkbook replaces the extension with the one its type
			// calls for: .xls for Excel97_2003 and .xlsx for the other types used here.
			Assert.True(_excel.SaveWorkbook(PathOf(name + ".txt"), type));
			var extension = type == ExcelConnector.SaveAsType.Excel97_2003 ? ".xls" : ".xlsx";
			using (var stream = File.OpenRead(PathOf(name + extension)))
			{
				return WorkbookFactory.Create(stream);
			}
		}

		private static string TextAt(ISheet sheet, int row, int column)
		{
			// A missing row or cell passes null, which DataFormatter formats as an empty string,
			// so an absent cell compares equal to "".
			return new DataFormatter().FormatCellValue(sheet.GetRow(row)?.GetCell(column));
		}

		[Fact]
		public void NewWorkbookIsBlankOrACopyOfTheTemplate()
		{
			// An empty template path gives a blank workbook, whose current cell starts out empty.
			Assert.True(_excel.CreateNewWorkbook(""));
			Assert.Equal("", _excel.GetValueFromCell());
			Assert.True(_excel.InsertValue("from template"));
			Assert.True(_excel.SaveWorkbook(PathOf("template"), ExcelConnector.SaveAsType.Excel97_2003));

			// Writing to a workbook opened from a template must leave the template file itself
			// unchanged, as the read-back below checks.
			Assert.True(_excel.CreateNewWorkbook(PathOf("template.xls")));
			Assert.Equal("from template", _excel.GetValueFromCell());
			Assert.True(_excel.InsertValue("changed"));
			using (var stream = File.OpenRead(PathOf("template.xls")))
			{
				Assert.Equal("from template", TextAt(new HSSFWorkbook(stream).GetSheetAt(0), 0, 0));
			}
		}

		[Fact]
		public void AMissingTemplateLeavesNoWorkbookAndNoCurrentCell()
		{
			Assert.True(_excel.CreateNewWorkbook(""));
			Assert.True(_excel.InsertValue("old"));

			// A failed open also drops the earlier workbook: reads then give empty text, and
			// writes and saves fail.
			Assert.False(_excel.CreateNewWorkbook(PathOf("missing.xlsx")));
			Assert.Equal("", _excel.GetValueFromCell());
			Assert.False(_excel.InsertValue("x"));
			Assert.False(_excel.SaveWorkbook(PathOf("none"), ExcelConnector.SaveAsType.Excel2013));
		}

		[Fact]
		public void GoToSelectsASheetByNameOrIndex()
		{
			// Without a workbook GoTo fails. With one, both the target kind and the sheet name
			// match regardless of case, a byte index of 0 is accepted, and an out-of-range int or
			// any long index is refused.
			Assert.False(_excel.GoTo("sheet", "Sheet1"));
			Assert.True(_excel.CreateNewWorkbook(""));
			Assert.True(_excel.GoTo("SHEET", "sheet1"));
			Assert.True(_excel.GoTo("sheet", (byte)0));
			Assert.False(_excel.GoTo("sheet", "Other"));
			Assert.False(_excel.GoTo("sheet", 1));
			Assert.False(_excel.GoTo("sheet", 0L));
			Assert.False(_excel.GoTo("cell", "A1"));
		}

		[Fact]
		public void FindMovesTheCurrentCellOnlyWhenAsked()
		{
			Assert.True(_excel.CreateNewWorkbook(""));
			// The CSV lands at C2 and D2, away from the current cell, which therefore stays empty
			// until Find is asked to move it. The search "amount" matches "Amount" regardless of
			// case.
			Assert.True(_excel.ImportTextFile(WriteCsv("Order,Amount"), "'Sheet1'!C2", ",", ""));
			Assert.True(_excel.Find("amount", false));
			Assert.Equal("", _excel.GetValueFromCell());
			Assert.True(_excel.Find("amount", true));
			Assert.Equal("Amount", _excel.GetValueFromCell());
			// A miss returns false and leaves the current cell where the last hit put it.
			Assert.False(_excel.Find("Price", true));
			Assert.Equal("Amount", _excel.GetValueFromCell());
		}

		[Fact]
		public void ReplaceAllSubstitutesTextAndOverwritesWithNumbers()
		{
			Assert.True(_excel.CreateNewWorkbook(""));
			Assert.True(_excel.ImportTextFile(WriteCsv("Dear NAME,NAME", "COUNT,x"), "'Sheet1'!A1", ",", ""));
			// Text replacement works inside longer text, so "Dear NAME" becomes "Dear Ann", while
			// a number replaces the whole cell with a numeric value. An unsupported value type
			// fails, and a search with no hits still succeeds.
			Assert.True(_excel.ReplaceAll("NAME", "Ann"));
			Assert.True(_excel.ReplaceAll("COUNT", 42));
			Assert.False(_excel.ReplaceAll("x", new object()));
			Assert.True(_excel.ReplaceAll("absent", "y"));

			var sheet = SaveAndRead(ExcelConnector.SaveAsType.Excel2013).GetSheetAt(0);
			Assert.Equal("Dear Ann", TextAt(sheet, 0, 0));
			Assert.Equal("Ann", TextAt(sheet, 0, 1));
			Assert.Equal(42, sheet.GetRow(1).GetCell(0).NumericCellValue);
			Assert.Equal("x", TextAt(sheet, 1, 1));
		}

		[Fact]
		public void TheCurrentCellTakesTextDatesAndNumberFormats()
		{
			Assert.False(_excel.InsertValue("no workbook"));
			Assert.True(_excel.CreateNewWorkbook(""));
			// The current cell takes text but refuses an int. The text "45000" is stored as a
			// number, which is why the date format then shows serial day 45000 of Excel's 1900
			// date system.
			Assert.False(_excel.InsertValue(5));
			Assert.True(_excel.InsertValue("45000"));
			Assert.True(_excel.SetNumberFormat("yyyy-mm-dd"));
			Assert.Equal("2023-03-15", _excel.GetValueFromCell());

			var cell = SaveAndRead(ExcelConnector.SaveAsType.Excel2010).GetSheetAt(0).GetRow(0).GetCell(0);
			Assert.Equal(CellType.Numeric, cell.CellType);
			Assert.Equal("yyyy-mm-dd", cell.CellStyle.GetDataFormatString());

			// A DateTime goes in as a date cell, and a leap day must survive the round trip
			// through the .xls format.
			Assert.True(_excel.InsertValue(new DateTime(2024, 2, 29)));
			Assert.Equal(new DateTime(2024, 2, 29), SaveAndRead(ExcelConnector.SaveAsType.Excel97_2003).GetSheetAt(0).GetRow(0).GetCell(0).DateCellValue);
		}

		[Fact]
		public void ANumberFormatKeepsTheCellsFont()
		{
			// Builds a template whose A1 is bold, so the test can check that setting a number
			// format keeps the rest of the cell's style.
			var template = new XSSFWorkbook();
			var style = template.CreateCellStyle();
			var font = template.CreateFont();
			font.IsBold = true;
			style.SetFont(font);
			var templateCell = template.CreateSheet("Sheet1").CreateRow(0).CreateCell(0);
			templateCell.SetCellValue(45000);
			templateCell.CellStyle = style;
			using (var stream = File.Create(PathOf("bold.xlsx")))
			{
				template.Write(stream, false);
			}

			Assert.True(_excel.CreateNewWorkbook(PathOf("bold.xlsx")));
			Assert.True(_excel.SetNumberFormat("yyyy-mm-dd"));

			var cell = SaveAndRead(ExcelConnector.SaveAsType.Excel2013).GetSheetAt(0).GetRow(0).GetCell(0);
			Assert.Equal("yyyy-mm-dd", cell.CellStyle.GetDataFormatString());
			Assert.True(cell.CellStyle.GetFont(cell.Sheet.Workbook).IsBold);
		}

		[Fact]
		public void ImportTextFilePutsTheFileAtTheNamedCell()
		{
			Assert.True(_excel.CreateNewWorkbook(""));
			var csv = WriteCsv("Item;Count", "Bolt;12", "Nut;3.5");
			// B3 is the third row and second column, which NPOI reads back at zero-based row 2,
			// column 1, and the rows above stay absent. The quoted sheet name matches regardless
			// of case.
			Assert.True(_excel.ImportTextFile(csv, "'sheet1'!B3", ";", ""));

			var sheet = SaveAndRead(ExcelConnector.SaveAsType.Excel97_2003).GetSheetAt(0);
			Assert.Null(sheet.GetRow(0));
			Assert.Equal("Item", TextAt(sheet, 2, 1));
			Assert.Equal("Count", TextAt(sheet, 2, 2));
			Assert.Equal("Nut", TextAt(sheet, 4, 1));
			Assert.Equal(CellType.Numeric, sheet.GetRow(3).GetCell(2).CellType);
			Assert.Equal(3.5, sheet.GetRow(4).GetCell(2).NumericCellValue);
		}

		[Fact]
		public void ImportTextFileKeepsAQuotedFieldWhole()
		{
			Assert.True(_excel.CreateNewWorkbook(""));
			// A comma inside quotes stays part of the field instead of splitting it.
			Assert.True(_excel.ImportTextFile(WriteCsv("\"Smith, John\",5"), "'Sheet1'!A1", ",", ""));

			var sheet = SaveAndRead(ExcelConnector.SaveAsType.Excel2013).GetSheetAt(0);
			Assert.Equal("Smith, John", TextAt(sheet, 0, 0));
			Assert.Equal(5, sheet.GetRow(0).GetCell(1).NumericCellValue);
		}

		[Fact]
		public void ImportTextFileRefusesBadReferencesSheetsAndFiles()
		{
			var csv = WriteCsv("a,b");
			// Each of these is refused: a call with no workbook yet, a sheet name without quotes,
			// an unknown sheet, and a missing file.
			Assert.False(_excel.ImportTextFile(csv, "'Sheet1'!A1", ",", ""));
			Assert.True(_excel.CreateNewWorkbook(""));
			Assert.False(_excel.ImportTextFile(csv, "Sheet1!A1", ",", ""));
			Assert.False(_excel.ImportTextFile(csv, "'Other'!A1", ",", ""));
			Assert.False(_excel.ImportTextFile(PathOf("missing.csv"), "'Sheet1'!A1", ",", ""));
		}

		[Fact]
		public void ProtectWorksheetLocksTheSavedSheet()
		{
			Assert.False(_excel.ProtectWorksheet("secret"));
			Assert.True(_excel.CreateNewWorkbook(""));
			Assert.True(_excel.ProtectWorksheet("secret"));
			// Protection must survive saving in both the .xls and the .xlsx format.
			Assert.True(SaveAndRead(ExcelConnector.SaveAsType.Excel97_2003).GetSheetAt(0).Protect);
			Assert.True(SaveAndRead(ExcelConnector.SaveAsType.Excel2013).GetSheetAt(0).Protect);
		}

		[Fact]
		public void SaveWorkbookWritesTheFormatItsTypeNames()
		{
			Assert.True(_excel.CreateNewWorkbook(""));
			Assert.True(_excel.InsertValue("kept"));
			var xls = SaveAndRead(ExcelConnector.SaveAsType.Excel97_2003, "report");
			var xlsx = SaveAndRead(ExcelConnector.SaveAsType.Excel2007, "report");
			Assert.IsType<HSSFWorkbook>(xls);
			Assert.IsType<XSSFWorkbook>(xlsx);
			Assert.Equal("kept", TextAt(xls.GetSheetAt(0), 0, 0));
			Assert.Equal("kept", TextAt(xlsx.GetSheetAt(0), 0, 0));
			// Saving under a .txt path must produce only the renamed files, never a file under the
			// name as given.
			Assert.False(File.Exists(PathOf("report.txt")));
		}

		private string WriteCsv(params string[] lines)
		{
			var path = PathOf(Guid.NewGuid().ToString("N") + ".csv");
			File.WriteAllLines(path, lines);
			return path;
		}
	}
}
