using System;
using Xunit;

namespace GeneXus.Programs.Tests
{
	public class CsvArchivoTests
	{
		[Fact]
		public void ExportDocumentDownloadsItsAccountingAndCostCsv()
		{
			TestDb.Clear("ExportacionesDTE", "ExportacionesDTERef", "Monedas", "MarcaExpoTipo", "MarcaExpo", "Tags");
			TestDb.Exec("INSERT INTO Monedas VALUES ('USD', 'US$')");
			TestDb.Exec(@"INSERT INTO ExportacionesDTE (ExpDTETipo, ExpDTEFolio, MonedaCodigo, ExpDTEEstado, ExpDTEFecha, ExpDTEForma, ExpVin, ExpMarca,
				ExpCosto, ExpCostoAdicional, ExpTipoCambio, ExpTotal, ClienteAcreedor, CuentaCecos, CuentaCodigo, CuentaMovFAC, CuentaClaseFAC, ClienteClaseFAC, ClienteMovFac)
				VALUES (110, 4521, 'USD', 'AU', '2025-03-14 10:00', 'M', 'WDB12345678901234', 'MB', 1000.5, 200.25, 950.75, 25000.5, '76123456-7', 'C100', '3101001', '01', 'DR', 'DZ', '09')");
			TestDb.Exec("INSERT INTO MarcaExpo (tbFabrikat, tbFabrikatName) VALUES ('MB', 'Mercedes')");
			TestDb.Exec(@"INSERT INTO MarcaExpoTipo (TbFabTipo, tbFabClaseOrden, tbFabrikat, tbFabEstado, tbFabClaseFAC, tbFabMovFAC, tbFabCuenta, tbFabCecos) VALUES
				('I', 1, 'MB', 1, 'RV', '50', '4101001', 'C200'), ('C', 2, 'MB', 1, 'CV', '41', '5101002', 'C300')");
			TestDb.Exec("INSERT INTO Tags VALUES ('CL', 'WDB12345678901234', 'M123', 'G1')");
			TestWeb web = new TestWeb();

			TestWeb.Response r = web.Get("acsvarchivo.aspx?CL,110,4521,I");
			// Splitting on ';' drops any charset parameter after the media type.
			Assert.Equal("application/vnd.ms-excel", r.Header("Content-Type").Split(';')[0]);
			Assert.Equal("inline;filename=Ingreso_110_Nro_4521.csv", r.Header("Content-Disposition"));
			// Each line ends with '\r' alone; trimming the last one keeps Split from adding an
			// empty final element.
			string[] lines = r.Body.TrimEnd('\r').Split('\r');
			Assert.Equal(2, lines.Length);
			// The brand's line: its class, movement, account and cost centre, the VIN's model and group.
			Assert.StartsWith("2650;RV    ;140325;140325;4521;US$;  950,75;Ventas Exportacion;50 ;4101001;    25000,50;MC;LD0000004521;79393;C200;", lines[0]);
			// The Tags row of the document's VIN supplies M123 and G1.
			Assert.Contains(";MCM123  ;G1 ;1;UN;", lines[0]);
			// The client's line.
			Assert.StartsWith("2650;DZ          ;140325;140325;4521;US$;  950,75;Ventas Exportacion;09          ;76123456-7;    25000,50;MC;", lines[1]);

			r = web.Get("acsvarchivo.aspx?CL,110,4521,C");
			Assert.Equal("inline;filename=Costo110_Nro_4521.csv", r.Header("Content-Disposition"));
			// The cost line leaves the rate and the description empty, and its amount is ExpCosto,
			// 1000,50.
			Assert.Equal("2650;CV    ;140325;140325;4521;US$;;;41 ;5101002;     1000,50;VX;LD0000004521;79393;C300;;;MB    ;;7890123;;MCM123  ;G1 ;1;UN;;;;;;;;;;;\r", r.Body);
		}

		[Fact]
		public void EachActiveBrandRowOfTheFileKindWritesItsLineInOrder()
		{
			TestDb.Clear("ExportacionesDTE", "ExportacionesDTERef", "Monedas", "MarcaExpoTipo", "MarcaExpo", "Tags");
			TestDb.Exec("INSERT INTO Monedas VALUES ('USD', 'US$')");
			TestDb.Exec(@"INSERT INTO ExportacionesDTE (ExpDTETipo, ExpDTEFolio, MonedaCodigo, ExpDTEEstado, ExpDTEFecha, ExpDTEForma, ExpMarca, ExpCosto, ExpCostoAdicional, ExpTotal)
				VALUES (110, 4522, 'USD', 'AU', '2025-03-14', 'M', 'MB', 1000.5, 200.25, 25000.5)");
			TestDb.Exec("INSERT INTO MarcaExpo (tbFabrikat, tbFabrikatName) VALUES ('MB', 'Mercedes')");
			// The rows are inserted in reverse of tbFabClaseOrden, so the output order cannot
			// simply follow insertion.
			TestDb.Exec(@"INSERT INTO MarcaExpoTipo (TbFabTipo, tbFabClaseOrden, tbFabrikat, tbFabEstado, tbFabClaseFAC, tbFabMovFAC, tbFabCuenta) VALUES
				('C', 3, 'MB', 1, 'CA', '42', '5101003'), ('C', 2, 'MB', 1, 'CV', '41', '5101002')");

			string[] lines = new TestWeb().Get("acsvarchivo.aspx?CL,110,4522,C").Body.TrimEnd('\r').Split('\r');
			Assert.Equal(2, lines.Length);
			Assert.StartsWith("2650;CV    ;140325;140325;4522;US$;;;41 ;5101002;     1000,50;", lines[0]);
			// The order 2 row (CV) is written with ExpCosto 1000,50, and the order 3 row (CA) with
			// ExpCostoAdicional 200,25.
			Assert.StartsWith("2650;CA    ;140325;140325;4522;US$;;;42 ;5101003;      200,25;", lines[1]);
		}
	}
}
