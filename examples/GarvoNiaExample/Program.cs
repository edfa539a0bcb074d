/*
 * Drives the spreadsheet connector without a compile-time reference: it loads the GarvoNia
 * assembly, finds the single type carrying the wanted ProgId, creates it and calls its members
 * through dynamic dispatch, printing each result beside its call. All calls run in order on one
 * instance: a blank workbook is saved as a template, then reopened, searched and edited, filled
 * from a CSV, protected and saved in two formats.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;

namespace GarvoNiaExample
{
	/// <summary>
	/// Plays a late-bound caller of the spreadsheet connector: finds the class by its ProgId and
	/// calls its members by name. Writes report.xls and report.xlsx into the folder given (default: out).
	/// </summary>
	public static class Program
	{
		public static void Main(string[] args)
		{
			var folder = Path.GetFullPath(args.Length > 0 ? args[0] : "out");
			Directory.CreateDirectory(folder);

			var assembly = Assembly.Load("GarvoNia");
			// Single throws unless exactly one type in the assembly has that ProgId, so a missing
			// or repeated ProgId stops the run here.
			var type = assembly.GetTypes().Single(t => t.GetCustomAttributes(typeof(ProgIdAttribute), false)
				.Cast<ProgIdAttribute>().Any(p => p.Value == "GarvoNia.ExcelConnector"));
			dynamic excel = Activator.CreateInstance(type);
			// The save type is parsed by name from the type's nested SaveAsType enum; a name that
			// enum lacks makes Enum.Parse throw.
			Func<string, dynamic> saveAs = name => Enum.Parse(type.GetNestedType("SaveAsType"), name);

			var template = Path.Combine(folder, "template.xlsx");
			var csv = Path.Combine(folder, "data.csv");
			// Find(45000) later looks for the first Delivery value written here.
			File.WriteAllLines(csv, new[] { "Item,Count,Price,Delivery", "Bolt,12,0.25,45000", "Nut,30,0.1,45001" });

			Show("CreateNewWorkbook(blank)", excel.CreateNewWorkbook(""));
			Show("InsertValue(Customer: NAME)", excel.InsertValue("Customer: NAME"));
			Show("SaveWorkbook(template.xlsx)", excel.SaveWorkbook(template, saveAs("Excel2007")));

			Show("CreateNewWorkbook(template)", excel.CreateNewWorkbook(template));
			Show("GoTo(sheet, \"sheet1\")", excel.GoTo("sheet", "sheet1"));
			Show("GoTo(sheet, 0)", excel.GoTo("sheet", 0));
			Show("GoTo(sheet, \"Missing\")", excel.GoTo("sheet", "Missing"));
			Show("ReplaceAll(NAME, Quarefen)", excel.ReplaceAll("NAME", "Quarefen"));
			Show("A1 reads", excel.GetValueFromCell());
			Show("ImportTextFile(data.csv, 'Sheet1'!B3)", excel.ImportTextFile(csv, "'Sheet1'!B3", ",", ""));
			Show("Find(45000)", excel.Find("45000", true));
			Show("SetNumberFormat(yyyy-mm-dd)", excel.SetNumberFormat("yyyy-mm-dd"));
			Show("found cell reads", excel.GetValueFromCell());
			Show("Find(Nut)", excel.Find("Nut", true));
			Show("InsertValue(Washer)", excel.InsertValue("Washer"));
			Show("found cell reads", excel.GetValueFromCell());
			Show("ProtectWorksheet", excel.ProtectWorksheet("secret"));
			Show("SaveWorkbook(report.xls)", excel.SaveWorkbook(Path.Combine(folder, "report.txt"), saveAs("Excel97_2003")));
			Show("SaveWorkbook(report.xlsx)", excel.SaveWorkbook(Path.Combine(folder, "report"), saveAs("Excel2013")));
			excel.Dispose();
		}

		private static void Show(string call, object result)
		{
			Console.WriteLine("{0,-40} {1}", call, result);
		}
	}
}
