using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace GeneXus.Programs.Tests
{
	public class DocumentosExportacionTests
	{
		const string Page = "documentosexportacion.aspx?110,S";
		string ftp, proceso, pdf;

		// Export documents of type 110 (form S) in several states (the list shows the latest first),
		// one of type 112; the FTP servers of the XML send (code 3) and of the signed PDFs (code 6), a
		// folio range and the issuer.
		void Data()
		{
			TestDb.Clear("ExportacionesDTE", "ExportacionDetalle", "ExportacionError", "ExportacionEvento", "DTESIIError", "DTESignatureEstructuraInvoice", "DTESignatureEstructura",
				"Clientes", "Monedas", "FormaPago", "ERPParametros", "ERPEmpresa", "ERPUsuario", "FoliosDocumentos", "SAPDocumentos", "TiposDocumentos", "SIICodigosDocumentos");
			ftp = TestDb.Folder("ftp"); proceso = TestDb.Folder("proceso"); pdf = TestDb.Folder("pdf");
			Directory.CreateDirectory(ftp + "sii/entrada");
			Directory.CreateDirectory(ftp + "pdfs/firmados");
			Environment.SetEnvironmentVariable("FTP_ROOT", ftp);
			Environment.SetEnvironmentVariable("PROGRAM_FTP", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ftp.exe"));
			TestDb.Exec("INSERT INTO ERPParametros (tbCountry, ParCodigo, ParRutaProceso, ParFTPServer, ParRutaLectura) VALUES ('CL', 3, @p1, 'sii', 'entrada')", proceso);
			TestDb.Exec("INSERT INTO ERPParametros (tbCountry, ParCodigo, ParRutaProceso, ParRutaPDFGraba, ParRutaPDFLectura, ParFTPPdfServer, ParSistemaID) VALUES ('CL', 6, @p1, @p2, 'firmados', 'pdfs', 'EXP')", proceso, pdf);
			TestDb.Exec("INSERT INTO ERPEmpresa (EmpCod, tbCountry, EmpNombre, EmpRut, EmpDig) VALUES (1, 'CL', 'Exportadora', 76123456, 'K')");
			TestDb.Exec("INSERT INTO ERPUsuario (tbCountry, UsrCod, UsrName) VALUES ('CL', 'ANA', 'Ana Rojas')");
			TestDb.Exec("INSERT INTO FoliosDocumentos (tbCountry, SistemaID, InvoiceSiglaSII, FolioInicial, FolioFinal, FolioUsado, FolioEstado) VALUES ('CL', 'EXP', 110, 1, 999, 20, 0)");
			TestDb.Exec("INSERT INTO TiposDocumentos VALUES ('CL', 'ExpInvoice', 110, 0)");
			TestDb.Exec("INSERT INTO SIICodigosDocumentos (tbCountry, InvoiceSiglaSII, InvoiceSiglaDescripcion) VALUES ('CL', 110, 'Factura')");
			TestDb.Exec("INSERT INTO Clientes VALUES ('C1', 'Andina', 'Lima 5'), ('C2', 'Sur', NULL)");
			TestDb.Exec("INSERT INTO Monedas VALUES ('USD', 'US$', 'DOLAR')");
			TestDb.Exec("INSERT INTO ExportacionesDTE (ExpDTETipo, ExpDTEFolio, ExpDTEFecha, ExpDTEEstado, ExpDTEForma, ExpUsuario, ClienteAcreedor, MonedaCodigo, ExpTipoCambio) VALUES " +
				"(110, 11, current_date - 4, 'IN', 'S', 'ANA', 'C1', 'USD', 800), (110, 12, current_date - 3, 'IN', 'S', 'ANA', 'C2', 'USD', 800), " +
				"(110, 13, current_date - 2, 'DI', 'S', 'ANA', 'C1', 'USD', 800), (110, 14, current_date - 1, 'DI', 'S', 'ANA', 'C2', 'USD', 800), " +
				"(110, 15, current_date, 'EN', 'S', 'ANA', 'C1', 'USD', 800), (112, 16, current_date, 'IN', 'C', 'ANA', 'C1', 'USD', 800)");
			TestDb.Exec("INSERT INTO ExportacionDetalle VALUES (110, 13, '01', 'X5', 'BMW X5', 1000.5, 2)");
			Rule("DirRecep", "N", 0, "S");
		}

		// A field's rule for type 110: mandatory, empty accepted, required (Obligatorio).
		static void Rule(string field, string mandatorio, short aceptaVacio, string obligatorio)
		{
			TestDb.Exec("INSERT INTO DTESignatureEstructura (tbCountry, DTEName, DTEMandatorio, DTEAceptaVacio) VALUES ('CL', @p1, @p2, @p3)", field, mandatorio, aceptaVacio);
			TestDb.Exec("INSERT INTO DTESignatureEstructuraInvoice (tbCountry, DTEName, InvoiceSiglaSII, DTEObligatorio) VALUES ('CL', @p1, 110, @p2)", field, obligatorio);
		}

		static TestWeb SignedIn()
		{
			TestWeb web = new TestWeb();
			web.Session["Acceso"] = new SdtSdtAcceso { gxTpr_Tbcountry = "CL", gxTpr_Usrcod = "ANA", gxTpr_Usrperfil = 1 }.ToXml(false, true, "", "");
			return web;
		}

		// Posts the page's form as shown, with the filters or the event given.
		static TestWeb.Response Post(TestWeb web, TestWeb.Response page, string evt, params string[] values)
		{
			Dictionary<string, string> form = TestWeb.Fields(page.Body);
			for (int i = 0; i < values.Length; i += 2) form[values[i]] = values[i + 1];
			form["_EventName"] = evt;
			return web.Post(Page, form);
		}

		static string Folios(TestWeb.Response r) { return string.Join(",", Regex.Matches(r.Body, "name=\"EXPDTEFOLIO_\\d+\" id=\"[^\"]*\" value=\"(\\d+)\"").Cast<Match>().Select(m => m.Groups[1].Value).OrderBy(f => f)); }
		static string Estado(int folio) { return (string)TestDb.Scalar("SELECT ExpDTEEstado FROM ExportacionesDTE WHERE ExpDTEFolio = @p1", (long)folio); }

		[Fact]
		public void DocumentsAreListedByTypeAndStateSentCancelledAndAdded()
		{
			Data();
			TestWeb web = SignedIn();
			TestWeb.Response list = web.Get(Page);
			Assert.Equal("11,12", Folios(list));

			TestWeb.Response di = Post(web, list, "EENTER.", "vSIIESTADO", "DI");
			Assert.Equal("13,14", Folios(di));
			// Sent: the XML on the tax authority's FTP server, the document EN and its event logged.
			Post(web, di, "EVIMGSII.CLICK.0002");
			Assert.Contains("<MntBruto>2001.00</MntBruto>", File.ReadAllText(ftp + "sii/entrada/ExpInvoice.13.SII.XML"));
			Assert.Equal("EN", Estado(13));
			Assert.Equal("ANA", TestDb.Scalar("SELECT ExpEventoUsuario FROM ExportacionEvento WHERE ExpDTEFolio = 13"));
			// The client of 14 has no address, which its rule requires: not sent, ER, the field logged.
			Assert.Contains("XML sin generar", Post(web, di, "EVIMGSII.CLICK.0001").Body);
			Assert.Equal("ER", Estado(14));
			Assert.Equal("DirRecep", TestDb.Scalar("SELECT ExpDTEName FROM ExportacionError WHERE ExpDTEFolio = 14"));
			Assert.False(File.Exists(ftp + "sii/entrada/ExpInvoice.14.SII.XML"));

			// A row whose posted state was changed is refused; the row as shown is cancelled.
			Assert.Equal(403, Post(web, list, "E'BTNCAMBIAESTADO'.0001", "EXPDTEESTADO_0001", "DI").Status);
			Post(web, list, "E'BTNCAMBIAESTADO'.0001");
			Assert.Equal("AN", Estado(12));

			// Agregar: the next folio of the range, a new header, and its page opened.
			TestWeb.Response added = Post(web, list, "E'AGREGAR'.");
			Assert.Equal("/exportacionservicio.aspx?110,21,UPD,ANA", added.Header("Location"));
			Assert.Equal("IN|S|ANA|76123456-K", TestDb.Scalar("SELECT ExpDTEEstado || '|' || ExpDTEForma || '|' || ExpUsuario || '|' || ExpRutEmisor FROM ExportacionesDTE WHERE ExpDTEFolio = 21"));
		}

		[Fact]
		public void SignedPdfIsFetchedByFtpStoredAndShownByTheViewer()
		{
			Data();
			File.WriteAllText(ftp + "pdfs/firmados/110_15.pdf", "%PDF-1.4 firmado");
			TestWeb web = SignedIn();
			TestWeb.Response en = Post(web, web.Get(Page), "EENTER.", "vSIIESTADO", "EN");
			Post(web, en, "EVIMGSII.CLICK.0001");
			Assert.Equal("EM", Estado(15));
			Assert.Equal(16, Convert.ToInt32(TestDb.Scalar("SELECT length(SAPSIGPDF) FROM SAPDocumentos WHERE InvoiceType = 'ExpInvoice' AND SAPNumber = '15'")));

			TestWeb.Response em = Post(web, en, "EENTER.", "vSIIESTADO", "EM");
			Assert.Equal("/infpdf.aspx", Post(web, em, "EVIMGSII.CLICK.0001").Header("Location"));
			string url = Regex.Match(web.Get("infpdf.aspx").Body, "<object id=\"PDF\" data=\"([^\"]+)\" type=\"application/pdf\"").Groups[1].Value;
			Assert.Equal("%PDF-1.4 firmado", File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, url)));
		}

		[Fact]
		public void XmlFieldRulesMarkAndLogEmptyFieldsAndAHeaderNeedsAFolio()
		{
			Data();
			Rule("RznSocRecep", "S", 0, "N");
			Rule("Contacto", "S", 1, "N");
			Rule("MntNeto", "S", 0, "N");
			TestDb.Exec("UPDATE Clientes SET ClienteNombre = NULL WHERE ClienteAcreedor = 'C2'");
			string tbCountry = "CL", xml = "", nombre = "";
			short tipo = 110, error = 0;
			long folio = 14;
			new pexpcreadtesii().execute(ref tbCountry, ref tipo, ref folio, ref xml, ref error, ref nombre);
			string text = File.ReadAllText(xml);
			Assert.Equal(1, error);
			// Mandatory and empty: marked, logged as the DTE's error; empty accepted: written empty;
			// required (Obligatorio): marked, logged as the export's error; a zero amount counts as empty.
			Assert.Contains("<RznSocRecep>ES MANDATORIO Y ESTA SIN VALOR</RznSocRecep>", text);
			Assert.Contains("<Contacto />", text);
			Assert.Contains("<DirRecep>ES MANDATORIO Y ESTA SIN VALOR</DirRecep>", text);
			Assert.Contains("<MntNeto>ES MANDATORIO Y ESTA SIN VALOR</MntNeto>", text);
			Assert.DoesNotContain("<CorreoRecep", text);
			Assert.Equal("MntNeto,RznSocRecep", TestDb.Scalar("SELECT string_agg(DTEName, ',' ORDER BY DTEName) FROM DTESIIError WHERE Folio = 14"));
			Assert.Equal("DirRecep", TestDb.Scalar("SELECT ExpDTEName FROM ExportacionError WHERE ExpDTEFolio = 14"));

			// With the range used up, no folio: the header is not made.
			TestDb.Exec("UPDATE FoliosDocumentos SET FolioUsado = 999");
			string usuario = "ANA", forma = "S";
			long nuevo = 0;
			new pexpcreacabecera().execute(ref tbCountry, ref tipo, ref nuevo, ref usuario, ref forma);
			Assert.Equal(0L, nuevo);
			Assert.Equal(6L, Convert.ToInt64(TestDb.Scalar("SELECT count(*) FROM ExportacionesDTE")));
		}

		// The page's PDF button (ptraepdf, run here in the foreground): each sent document's signed PDF is
		// looked for on each day from its issue date, and kept under its own row's type (a debit note has none).
		[Fact]
		public void PdfButtonFetchesEachSentDocumentsPdfDatedAfterItsIssue()
		{
			Data();
			TestDb.Clear("DTESii", "DTESIIEventos");
			TestDb.Exec("INSERT INTO ERPParametros (tbCountry, ParCodigo, ParRutaProceso, ParRutaPDFGraba, ParRutaPDFLectura, ParFTPPdfServer) VALUES ('CL', 1, @p1, @p2, 'firmados', 'pdfs')", proceso, pdf);
			TestDb.Exec("INSERT INTO DTESii (tbCountry, TipoDTE, Folio, FchEmis, SiiEstado) VALUES ('CL', 33, 500, current_date - 4, 'EN'), ('CL', 56, 501, current_date - 4, 'EN')");
			string dia = DateTime.Today.AddDays(-2).ToString("yyyyMMdd");
			File.WriteAllText(ftp + "pdfs/firmados/pdf_finanzas_33_500_" + dia + ".pdf", "%PDF-1.4 factura");
			File.WriteAllText(ftp + "pdfs/firmados/pdf_finanzas_56_501_" + dia + ".pdf", "%PDF-1.4 debito");
			string c = "CL", u = "ANA"; DateTime desde = DateTime.Today.AddDays(-10);

			new ptraepdf(new GeneXus.Application.GxContext()).execute(ref c, ref desde, ref u);

			Assert.Equal("EM,EM", TestDb.Scalar("SELECT string_agg(SiiEstado, ',' ORDER BY Folio) FROM DTESii"));
			Assert.Equal("Invoice|500,|501", TestDb.Scalar("SELECT string_agg(InvoiceType || '|' || SAPNumber, ',' ORDER BY SAPNumber) FROM SAPDocumentos"));
		}
	}
}
