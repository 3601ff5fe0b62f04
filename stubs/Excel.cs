// Stand-in for the runtime library that the generated code was built against: the spreadsheet
// objects (a workbook, a worksheet by its position, a cell's value), handed on to EPPlus 4.5.3.3.
using System;
using System.Globalization;
using System.IO;
using GeneXus.Application;
using GeneXus.Utils;
using OfficeOpenXml;

namespace GeneXus.Programs
{
	public class SdtExcelPackage
	{
		readonly IGxContext context;
		internal ExcelPackage Package;

		public SdtExcelPackage(IGxContext context) { this.context = context; }

		// Opens the workbook at the path, taken as the file objects take it (relative to the application's folder).
		public void excelpackageopen(string fileName)
		{
			dispose();
			Package = new ExcelPackage(new FileInfo(new GxFile(context.GetPhysicalPath()) { Source = fileName }.GetAbsoluteName()));
		}

		public void dispose()
		{
			Package?.Dispose();
			Package = null;
		}
	}

	public class SdtExcelPos
	{
		public SdtExcelPos(IGxContext context) { }

		// The worksheet at the 1-based position; one that the workbook hasn't has empty cells.
		public SdtExcelWorksheet excelposition(int position, SdtExcelPackage package)
		{
			ExcelWorksheets sheets = package.Package?.Workbook.Worksheets;
			return new SdtExcelWorksheet(sheets != null && position >= 1 && position <= sheets.Count ? sheets[position] : null);
		}
	}

	public class SdtExcelWorksheet
	{
		readonly ExcelWorksheet sheet;

		public SdtExcelWorksheet(IGxContext context) { }
		internal SdtExcelWorksheet(ExcelWorksheet sheet) { this.sheet = sheet; }

		public SdtExcelCell cell(int row, int column) { return new SdtExcelCell(sheet?.Cells[row, column].Value); }
	}

	// A cell's value as text: a number (a date is kept as its serial number) in invariant form, an empty cell "".
	public class SdtExcelCell
	{
		internal SdtExcelCell(object value) { gxTpr_Value = Convert.ToString(value, CultureInfo.InvariantCulture); }

		public string gxTpr_Value { get; }
	}
}
