/*
 * Seeds the tables behind four download pages and requests each page through TestWeb, passing its
 * parameters as a comma-separated query. Each test then checks the Content-Disposition header and
 * the exact text of the CSV or HTML that comes back. Every test first clears the tables it fills,
 * so rows left by an earlier test can't change what a page lists. The HTML checks match whole runs
 * of cells, so one assertion fixes column order, the padding of numbers, the dd/MM/yy date format
 * and HTML encoding together. Folios pulls out the first cell of each row, so a test can compare
 * which documents appear and in what order.
 */
using System;
using System.Text.RegularExpressions;
using Xunit;

namespace GeneXus.Programs.Tests
{
	// The downloads of acsvarchivocompras, aexceldoctos, aexcelfolios and aexcelguias, each through
	// the class web.config maps.
	public class DownloadsTests
	{
		[Fact]
		public void PurchaseDocumentDownloadsItsTwoLineAccountingCsv()
		{
			TestDb.Clear("Cw_DTCab", "Cw_CC", "Cw_BNC", "acreedores", "Cw_DTItems1");
			// The positional values end with 12, the same number given as BncCuenta below and used
			// in the cost-centre key CL12.
			TestDb.Exec("INSERT INTO Cw_DTCab VALUES ('CL', 33, 1234, '76111222-3', 119000, 'ACR001', '2024-03-05', 12)");
			// The cost centre's key is the country followed by the account: tbCountry + convert(char(5), Cuenta).
			TestDb.Exec("INSERT INTO Cw_CC VALUES ('CL12', 'CC100', '5101001')");
			TestDb.Exec("INSERT INTO Cw_BNC (tbCountry, NmbForeignKey, BncCuenta, CuentaMovCMP, CuentaClaseCMP) VALUES ('CL', 'ADM_BancoCuenta', 12, '40', 'KR')");
			TestDb.Exec("INSERT INTO acreedores (ClienteAcreedor, ClienteClaseCMP, ClienteMovCMP) VALUES ('ACR001', 'K', '31')");
			TestDb.Exec("INSERT INTO Cw_DTItems1 VALUES ('CL', 33, 1234, 1, 'ITEM', 'Repuestos motor', 100000)");

			// The query carries the country, the document type and the number, and the expected
			// filename repeats type 33 and number 1234.
			TestWeb.Response r = new TestWeb().Get("acsvarchivocompras.aspx?CL,33,1234");

			Assert.Equal("inline;filename=Compras_33_Nro_1234.csv", r.Header("Content-Disposition"));
			// Records are separated by a bare carriage return. Trimming the final one first keeps
			// Split from yielding an empty third element, so the count is exactly 2.
			string[] lines = r.Body.TrimEnd('\r').Split('\r');
			Assert.Equal(2, lines.Length);
			// In the first record the date 2024-03-05 appears twice as 050324 (ddMMyy). KR and 40
			// come from the Cw_BNC row's CuentaClaseCMP and CuentaMovCMP, 5101001 comes from the
			// Cw_CC row, and 119000 is the header's total rather than the item's 100000.
			// StartsWith leaves the trailing fields unchecked.
			Assert.StartsWith("2650;KR;050324;050324;1234;CLP;1,00;Repuestos motor;40;5101001;119000;VX;Repuestos motor;FACTURA COMPRA;", lines[0]);
			// The second record uses the acreedores row instead: K and 31 come from
			// ClienteClaseCMP and ClienteMovCMP, and the creditor code ACR001 takes the place the
			// account had in the first record.
			Assert.StartsWith("2650;K;050324;050324;1234;CLP;1,00;Repuestos motor;31;ACR001;119000;VX;Repuestos motor;", lines[1]);
		}

		[Fact]
		public void IssuedDocumentsListIsFilteredAndCreditNotesAreNegative()
		{
			TestDb.Clear("Sistemas", "FoliosDocumentos", "DTESii", "DTESiiDetalle", "DTESiiReferencia");
			TestDb.Exec("INSERT INTO Sistemas (tbCountry, SistemaID, SistemaDescripcion) VALUES ('CL', 'IBS', 'Ventas IBS'), ('CL', 'SAP', 'Servicios SAP')");
			TestDb.Exec("INSERT INTO FoliosDocumentos (tbCountry, SistemaID, InvoiceSiglaSII, FolioInicial, FolioFinal) VALUES ('CL', 'IBS', 33, 1, 1000), ('CL', 'SAP', 61, 1, 500)");
			// Folio 101 has the receiver that the 5678 filter below drops, 102 has the dealer PCL,
			// and 103 has an April date.
			TestDb.Exec(@"INSERT INTO DTESii (tbCountry, TipoDTE, Folio, FchEmis, RutEmisor, RznSocEmis, RutRecep, SiiEstado, SiiUsrDealer, MntNeto, MntExe, IVA, MntTotal) VALUES
				('CL', 33, 100, '2024-03-04', '76000000-1', 'Emisora & Cia', '12345678-9', 'EM', 'SER', 1000, 0, 190, 1190),
				('CL', 61, 30, '2024-03-06', '76000000-1', 'Emisora & Cia', '12345678-9', 'AU', 'SER', 500, 0, 95, 595),
				('CL', 33, 101, '2024-03-07', '76000000-1', 'Emisora & Cia', '99999999-9', 'EM', 'SER', 10, 0, 2, 12),
				('CL', 33, 102, '2024-03-08', '76000000-1', 'Emisora & Cia', '12345678-9', 'EM', 'PCL', 10, 0, 2, 12),
				('CL', 33, 103, '2024-04-08', '76000000-1', 'Emisora & Cia', '12345678-9', 'EM', 'SER', 10, 0, 2, 12)");
			TestDb.Exec("INSERT INTO DTESiiDetalle (tbCountry, TipoDTE, Folio, NmbOrden, NmbItem, DscItem, DscItemAdic) VALUES ('CL', 33, 100, 1, 'A1', 'Aceite', 'Litro')");
			// Credit note 61/30 refers to invoice 33/100, and the list shows that reference in its
			// last columns.
			TestDb.Exec("INSERT INTO DTESiiReferencia (tbCountry, TipoDTE, Folio, TpoDocRef, FolioRef, FchRef) VALUES ('CL', 61, 30, 33, '100', '2024-03-04')");
			TestWeb web = new TestWeb();

			// All types and systems in March: a dealer's document (PCL) and April's stay out.
			TestWeb.Response r = web.Get("aexceldoctos.aspx?CL,0,2024/03/01,2024/03/31,,0,0,");
			Assert.StartsWith("inline;filename=Doctos_Todos_", r.Header("Content-Disposition"));
			// The order matches emission date (4, 6 and 7 March), not folio or type. The credit
			// note's system name comes from the FoliosDocumentos row for type 61.
			Assert.Equal(new[] { "100", "30", "101" }, Folios(r.Body));
			Assert.Contains("<TD valign=\"Top\">Servicios SAP</TD><TD valign=\"Top\"> 61</TD><TD valign=\"Top\">Nota de Credito</TD>", r.Body);
			// Every amount of the credit note is negated, zero included as -0, and the reference
			// date 2024-03-04 shows as 04/03/24.
			Assert.Contains("<TD valign=\"Top\">-500</TD><TD valign=\"Top\">-0</TD><TD valign=\"Top\">-95</TD><TD valign=\"Top\">-595</TD><TD valign=\"Top\">33</TD><TD valign=\"Top\">100</TD><TD valign=\"Top\">04/03/24</TD>", r.Body);
			// The ampersand in the issuer's name must come out HTML-encoded.
			Assert.Contains("<TD valign=\"Top\">Emisora &amp; Cia</TD>", r.Body);

			// Type 33 of system IBS for a receiver containing "5678".
			r = web.Get("aexceldoctos.aspx?CL,33,2024/03/01,2024/03/31,IBS,0,0,5678");
			// Folio 101 is dropped by the receiver filter, which matches a substring of RutRecep.
			Assert.Equal(new[] { "100" }, Folios(r.Body));
			Assert.Contains("<TD valign=\"Top\">1190</TD>", r.Body);
			// The item code, description and additional description of folio 100's DTESiiDetalle
			// row appear as three consecutive cells.
			Assert.Contains("<TD valign=\"Top\">A1</TD><TD valign=\"Top\">Aceite</TD><TD valign=\"Top\">Litro</TD>", r.Body);
		}

		[Fact]
		public void FolioRangesAndUnusedFoliosAreListed()
		{
			TestDb.Clear("Sistemas", "FoliosDocumentos", "FoliosDocumentosFolioNo", "SIICodigosDocumentos");
			TestDb.Exec("INSERT INTO Sistemas (tbCountry, SistemaID, SistemaDescripcion) VALUES ('CL', 'IBS', 'Ventas IBS'), ('CL', 'SAP', 'Servicios SAP')");
			// Type 46 has InvoiceSiglaValidoSII 0, so neither its range nor its unused folio 7 may
			// appear in either list.
			TestDb.Exec("INSERT INTO SIICodigosDocumentos (tbCountry, InvoiceSiglaSII, InvoiceSiglaDescShort, InvoiceSiglaValidoSII) VALUES ('CL', 33, 'Factura', 1), ('CL', 61, 'N.Credito', 1), ('CL', 46, 'Compra', 0)");
			TestDb.Exec(@"INSERT INTO FoliosDocumentos (tbCountry, SistemaID, InvoiceSiglaSII, FolioInicial, FolioFinal, FolioUsado, FolioCritico, FolioEstado, FolioTolerancia, FolioEnvioSap, FolioFechaAsignado, FolioFechaInicial, FolioFechaFinal) VALUES
				('CL', 'IBS', 33, 1, 1000, 120, 900, 0, 50, 0, '2024-01-15', '2024-01-20', '2024-03-01'),
				('CL', 'SAP', 61, 1, 500, 40, 450, 3, 10, 1, '2023-11-30', '2023-12-01', '2024-02-28'),
				('CL', 'SAP', 46, 1, 100, 5, 90, 3, 10, 1, '2023-11-30', null, null)");
			// Each row gives the range key, then the folio, the reason, the date and the user, and
			// ends with 1 or 0, which the list shows as Justificado or Sin Justificar.
			TestDb.Exec(@"INSERT INTO FoliosDocumentosFolioNo VALUES ('CL', 'SAP', 61, 1, 500, 41, 'Papel dañado', '2024-02-28', 'jperez', 1),
				('CL', 'SAP', 61, 1, 500, 42, 'Salto', '2024-02-28', 'jperez', 0), ('CL', 'SAP', 46, 1, 100, 7, 'Salto', '2024-02-28', 'jperez', 0)");
			TestWeb web = new TestWeb();

			TestWeb.Response r = web.Get("aexcelfolios.aspx?CL,F");
			// The filename ends in five digits that vary, so only their form is checked.
			Assert.Matches(@"^inline;filename=Folios\d{5}\.xls$", r.Header("Content-Disposition"));
			Assert.Contains("<h1>LISTADO DE FOLIOS</h1>", r.Body);
			// Used, critical, status, tolerance, remaining (final - used), EnvioSAP (0 is "Si"), expiry (assigned + 6 months).
			Assert.Contains("<TR><TD>Ventas IBS</TD><TD>Factura</TD><TD>         1</TD><TD>      1000</TD><TD>15/01/24</TD><TD>20/01/24</TD><TD>01/03/24</TD><TD>       120</TD><TD>       900</TD><TD>Activo</TD><TD>        50</TD><TD>       880</TD><TD>Si</TD><TD>15/07/24</TD></TR>", r.Body);
			// The SAP range: state 3 shows as Cerrado, remaining is 500 - 40 = 460, FolioEnvioSap
			// 1 shows as No, and 30/11/23 plus six months is 30/05/24.
			Assert.Contains("<TD>Cerrado</TD><TD>        10</TD><TD>       460</TD><TD>No</TD><TD>30/05/24</TD>", r.Body);
			Assert.DoesNotContain("Compra", r.Body);

			r = web.Get("aexcelfolios.aspx?CL,N");
			Assert.Contains("<h1>LISTADO DE NO USADOS</h1>", r.Body);
			// The reason spans three columns, and its ñ is written as a numeric character
			// reference.
			Assert.Contains("<TD>        41</TD><TD COLSPAN=\"3\">Papel da&#241;ado</TD><TD>28/02/24</TD><TD>jperez</TD><TD>Justificado</TD>", r.Body);
			Assert.Contains("<TD>        42</TD><TD COLSPAN=\"3\">Salto</TD><TD>28/02/24</TD><TD>jperez</TD><TD>Sin Justificar</TD>", r.Body);
			// Exactly two SAP rows are expected, for folios 41 and 42; type 46's folio 7 stays
			// out.
			Assert.Equal(2, Regex.Matches(r.Body, "<TD>Servicios SAP</TD>").Count);
			// IBS has no unused folios, so its system name never appears in this list.
			Assert.DoesNotContain("Ventas IBS", r.Body);
		}

		[Fact]
		public void EachUnusedFolioIsARowOfItsOwn()
		{
			TestDb.Clear("Sistemas", "FoliosDocumentos", "FoliosDocumentosFolioNo", "SIICodigosDocumentos");
			TestDb.Exec("INSERT INTO Sistemas (tbCountry, SistemaID, SistemaDescripcion) VALUES ('CL', 'SAP', 'Servicios SAP')");
			TestDb.Exec("INSERT INTO SIICodigosDocumentos (tbCountry, InvoiceSiglaSII, InvoiceSiglaDescShort, InvoiceSiglaValidoSII) VALUES ('CL', 61, 'N.Credito', 1)");
			// The second range, 501-900, has no unused folios and must add no row, neither an
			// empty one nor an unclosed one.
			TestDb.Exec(@"INSERT INTO FoliosDocumentos (tbCountry, SistemaID, InvoiceSiglaSII, FolioInicial, FolioFinal, FolioUsado, FolioEstado, FolioFechaAsignado) VALUES
				('CL', 'SAP', 61, 1, 500, 40, 3, '2023-11-30'), ('CL', 'SAP', 61, 501, 900, 0, 0, '2024-01-15')");
			TestDb.Exec("INSERT INTO FoliosDocumentosFolioNo VALUES ('CL', 'SAP', 61, 1, 500, 41, 'Salto', '2024-02-28', 'jperez', 0), ('CL', 'SAP', 61, 1, 500, 42, 'Salto', '2024-02-28', 'jperez', 0)");

			string body = new TestWeb().Get("aexcelfolios.aspx?CL,N").Body;
			Assert.Equal(2, Regex.Matches(body, "<TR><TD>Servicios SAP</TD>").Count);
			// Balanced tags show that no row is left open for a range with nothing to list.
			Assert.Equal(Regex.Matches(body, "<TR>").Count, Regex.Matches(body, "</TR>").Count);
		}

		[Fact]
		public void DispatchGuidesOfARangeShowTheUsersName()
		{
			TestDb.Clear("DTESii", "DTESiiDetalle", "ERPUsuario");
			// There are two guides of type 52 and one invoice of type 33, all by the same user;
			// the invoice must stay out of a type-52 query. Guide 6 has no chassis and state IN.
			TestDb.Exec(@"INSERT INTO DTESii (tbCountry, TipoDTE, Folio, FchEmis, RutRecep, RznSocRecep, DirDest, CmnaDest, MntTotal, SiiEstado, SiiUsrCross, SiiUsrDealer, GuiaChasis) VALUES
				('CL', 52, 5, '2024-03-02', '11111111-1', 'Transportes <Sur>', 'Av. Uno 100', 'Maipu', 500000, 'EM', 'jperez', 'PCL', 'CHASIS9'),
				('CL', 52, 6, '2024-03-03', '22222222-2', 'Taller Norte', 'Calle 2', 'Quilicura', 20000, 'IN', 'jperez', 'SCH', null),
				('CL', 33, 7, '2024-03-03', '22222222-2', 'Taller Norte', 'Calle 2', 'Quilicura', 20000, 'IN', 'jperez', 'SCH', null)");
			TestDb.Exec("INSERT INTO DTESiiDetalle (tbCountry, TipoDTE, Folio, NmbOrden, NmbItem, DscItem) VALUES ('CL', 52, 6, 1, 'X', 'Neumaticos'), ('CL', 52, 6, 2, 'Y', 'Llantas')");
			TestDb.Exec("INSERT INTO ERPUsuario (tbCountry, UsrCod, UsrName) VALUES ('CL', 'jperez', 'Juan Perez')");
			TestWeb web = new TestWeb();

			// The query gives the country, the type, a date range, a user code and a profile
			// number.
			TestWeb.Response r = web.Get("aexcelguias.aspx?CL,52,2024/03/01,2024/03/31,jperez,1");
			Assert.Matches(@"^inline;filename=GuiasDespacho\d{5}\.xls$", r.Header("Content-Disposition"));
			// The folio is padded to 10 characters and the amount to 18, state EM shows as
			// Emitido, the < and > in the receiver's name are encoded, and the last cell is the
			// name ERPUsuario holds for SiiUsrCross.
			Assert.Contains("<TR><TD>02/03/24</TD><TD>         5</TD><TD>CHASIS9</TD><TD>11111111-1</TD><TD>Transportes &lt;Sur&gt;</TD><TD>Av. Uno 100</TD><TD>Maipu</TD><TD>            500000</TD><TD>Emitido</TD><TD>Juan Perez</TD></TR>", r.Body);
			// No chassis: the first detail line stands in its place.
			Assert.Contains("<TR><TD>03/03/24</TD><TD>         6</TD><TD>Neumaticos</TD>", r.Body);
			// Profile 1 sees both guides, whatever their dealer.
			Assert.Equal(2, Regex.Matches(r.Body, "<TD>Juan Perez</TD>").Count);

			// A dealer's profile (4, SCH) sees only its own guides.
			r = web.Get("aexcelguias.aspx?CL,52,2024/03/01,2024/03/31,jperez,4");
			Assert.DoesNotContain("CHASIS9", r.Body);
			Assert.Contains("<TD>         6</TD>", r.Body);

			r = web.Get("aexcelguias.aspx?CL,52,2024/04/01,2024/04/30,jperez,1");
			// With no guide in April, the body is only the header row and the closing tags, with
			// nothing after the last header cell.
			Assert.EndsWith("<TD BGCOLOR=99CFF7>Nombre Usuario</TD></TR></TABLE></BODY></HTML>", r.Body);
		}

		static string[] Folios(string body)
		{
			// Captures the digits of the first cell in each top-aligned row, skipping its leading
			// spaces, and returns them in page order.
			MatchCollection m = Regex.Matches(body, "<TR><TD valign=\"Top\"> *(\\d+)</TD>");
			string[] folios = new string[m.Count];
			for (int i = 0; i < m.Count; i++) folios[i] = m[i].Groups[1].Value;
			return folios;
		}
	}
}
