/*
 * Builds a small workbook with EPPlus, runs psubirarchivo on it for country CL, a user and op C,
 * and checks the VinReferencia rows it creates. Row 1 is a header; rows 2 and 3 each hold a
 * chassis, a folio and a date.
 */
using System;
using System.IO;
using GeneXus.Application;
using OfficeOpenXml;
using Xunit;

namespace GeneXus.Programs.Tests
{
	// psubirarchivo, called as a caller would call it (nothing in the repo does): a chassis list
	// from a workbook's first sheet into VinReferencia.
	public class SubirArchivoTests
	{
		[Fact]
		public void EachChassisRowOfTheWorkbookBecomesAnOpenReferenceOfTheUser()
		{
			TestDb.Clear("VinReferencia");
			string archivo = TestDb.Folder("excel") + "chasis.xlsx";
			using (ExcelPackage p = new ExcelPackage(new FileInfo(archivo)))
			{
				ExcelWorksheet ws = p.Workbook.Worksheets.Add("Chasis");
				ws.Cells[1, 1].Value = "VIN";
				// The date here is an Excel serial number, read back as 2024-05-24.
				ws.Cells[2, 1].Value = "9BWZZZ377VT004251"; ws.Cells[2, 2].Value = "F-1001"; ws.Cells[2, 3].Value = 45436;
				// A numeric folio is stored as the text 1002, and this date is a real DateTime
				// with a display format.
				ws.Cells[3, 1].Value = "WVWZZZ1JZXW000002"; ws.Cells[3, 2].Value = 1002; ws.Cells[3, 3].Value = new DateTime(2024, 5, 20);
				ws.Cells[3, 3].Style.Numberformat.Format = "dd-mm-yyyy";
				p.Save();
			}
			string c = "CL", u = "mrojas", otro = "", op = "C";

			new psubirarchivo(new GxContext()).execute(ref c, ref u, ref archivo, ref otro, ref op);

			Assert.Equal("9BWZZZ377VT004251|F-1001|2024-05-24;WVWZZZ1JZXW000002|1002|2024-05-20", TestDb.Scalar("SELECT string_agg(VinChasis || '|' || VinFolio || '|' || VinFecha, ';' ORDER BY VinChasis) FROM VinReferencia"));
			// Both rows share the defaults the procedure sets: type 801, state 0, no guide, the
			// calling user and today's entry date.
			Assert.Equal(2L, TestDb.Scalar("SELECT count(*) FROM VinReferencia WHERE tbCountry = 'CL' AND VinTipoDte = 801 AND VinEstado = 0 AND VinGuiaDespacho = 0 AND VinUsuario = 'mrojas' AND VinFechaIngreso = current_date"));
		}
	}
}
