using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using Xunit;

namespace GeneXus.Programs.Tests
{
	// The local documents' work panel (documentoslocales) as its user works it, and the XML it
	// builds (creadtesii).
	public class DocumentosLocalesTests
	{
		const string Page = "documentoslocales.aspx?CL,61";
		string proceso, pdf, ftp;

		// Credit notes of luis in several states and dates (22's receiver has no mail, which a rule
		// requires), an invoice, folio ranges, the issuer, the FTP servers of the XML (code 3) and of the
		// signed PDFs (code 1).
		void Data()
		{
			TestDb.Clear("ERPParametros", "Sistemas", "ERPUsuario", "ERPEmpresa", "FoliosDocumentos", "TiposDocumentos", "SIICodigosDocumentos", "DTESii", "DTESiiDetalle",
				"DTESiiReferencia", "DTESIIEventos", "DTESIIError", "DTESignatureEstructura", "DTESignatureEstructuraInvoice", "SAPDocumentos");
			proceso = TestDb.Folder("proceso"); pdf = TestDb.Folder("pdf"); ftp = TestDb.Folder("ftp");
			Directory.CreateDirectory(ftp + "ftp.sii/entrada");
			Directory.CreateDirectory(ftp + "ftp.pdf/firmados");
			Environment.SetEnvironmentVariable("FTP_ROOT", ftp);
			Environment.SetEnvironmentVariable("PROGRAM_FTP", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ftp.exe"));
			TestDb.Exec("INSERT INTO ERPUsuario (tbCountry, UsrCod, UsrName) VALUES ('CL', 'ana', 'Ana Rojas'), ('CL', 'luis', 'Luis Soto')");
			TestDb.Exec("INSERT INTO ERPEmpresa (tbCountry, EmpCod, EmpNombre, EmpRut, EmpDig) VALUES ('CL', 1, 'Autos del Sur', 96500000, '1')");
			TestDb.Exec("INSERT INTO ERPParametros (tbCountry, ParCodigo, ParSistemaID, ParRutaProceso, ParRutaPDFGraba, ParRutaPDFLectura, ParFTPPdfServer) VALUES ('CL', 1, 'LOC', @p1, @p2, 'firmados', 'ftp.pdf')", proceso, pdf);
			TestDb.Exec("INSERT INTO ERPParametros (tbCountry, ParCodigo, ParRutaProceso, ParRutaLectura, ParFTPServer) VALUES ('CL', 3, @p1, 'entrada', 'ftp.sii')", proceso);
			TestDb.Exec("INSERT INTO FoliosDocumentos (tbCountry, SistemaID, InvoiceSiglaSII, FolioInicial, FolioFinal, FolioUsado, FolioEstado) VALUES ('CL', 'LOC', 61, 1, 99, 30, 0)");
			TestDb.Exec("INSERT INTO TiposDocumentos VALUES ('CL', 'Creditnote', 61, 0), ('CL', 'Invoice', 33, 0)");
			TestDb.Exec("INSERT INTO SIICodigosDocumentos (tbCountry, InvoiceSiglaSII, InvoiceSiglaDescripcion) VALUES ('CL', 61, 'Nota de Credito'), ('CL', 33, 'Factura')");
			Rule("CorreoRecep", "S", 0, "N");
			TestDb.Exec("INSERT INTO DTESii (tbCountry, TipoDTE, Folio, FchEmis, SiiEstado, SiiUsrCross, RutEmisor, RznSocEmis, RutRecep, RznSocRecep, CorreoRecep, MntNeto, MntTotal) VALUES " +
				"('CL', 61, 21, current_date - 3, 'IN', 'luis', '96500000-1', 'Autos del Sur', '7654321-K', 'Andes', 'a@andes.cl', 1000, 1190), " +
				"('CL', 61, 22, current_date - 2, 'IN', 'luis', '96500000-1', 'Autos del Sur', '7654321-K', 'Sur', '', 2000, 2380), " +
				"('CL', 61, 23, current_date - 1, 'EN', 'luis', '96500000-1', 'Autos del Sur', '7654321-K', 'Norte', 'n@n.cl', 500, 595), " +
				"('CL', 61, 25, current_date - 60, 'IN', 'luis', '96500000-1', 'Autos del Sur', '7654321-K', 'Viejo', 'v@v.cl', 700, 833), " +
				"('CL', 33, 24, current_date - 1, 'IN', 'luis', '96500000-1', 'Autos del Sur', '7654321-K', 'Centro', 'c@c.cl', 700, 833)");
		}

		// A field's rule for credit notes: mandatory, empty accepted, required (Obligatorio).
		static void Rule(string field, string mandatorio, short aceptaVacio, string obligatorio)
		{
			TestDb.Exec("INSERT INTO DTESignatureEstructura (tbCountry, DTEName, DTEMandatorio, DTEAceptaVacio) VALUES ('CL', @p1, @p2, @p3)", field, mandatorio, aceptaVacio);
			TestDb.Exec("INSERT INTO DTESignatureEstructuraInvoice (tbCountry, DTEName, InvoiceSiglaSII, DTEObligatorio) VALUES ('CL', @p1, 61, @p2)", field, obligatorio);
		}

		static TestWeb SignedIn(string usuario, short perfil)
		{
			TestWeb web = new TestWeb();
			web.Session["Acceso"] = new SdtSdtAcceso { gxTpr_Tbcountry = "CL", gxTpr_Usrcod = usuario, gxTpr_Usrperfil = perfil }.ToXml(false, true, "", "");
			return web;
		}

		// Posts the page's form as shown (to its action), with the filters or the event given.
		static TestWeb.Response Post(TestWeb web, TestWeb.Response page, string evt, params string[] values)
		{
			Dictionary<string, string> form = TestWeb.Fields(page.Body);
			for (int i = 0; i < values.Length; i += 2) form[values[i]] = values[i + 1];
			form["_EventName"] = evt;
			return web.Post(Regex.Match(page.Body, "<form id=\"MAINFORM\"[^>]* action=\"([^\"]*)\"").Groups[1].Value, form);
		}

		static string Folios(TestWeb.Response r) { return string.Join(",", Regex.Matches(r.Body, "name=\"FOLIO_\\d+\" id=\"[^\"]*\" value=\"(\\d+)\"").Cast<Match>().Select(m => m.Groups[1].Value)); }
		static string Estado(long folio) { return (string)TestDb.Scalar("SELECT SiiEstado FROM DTESii WHERE Folio = @p1", folio); }

		[Fact]
		public void DocumentsAreListedAddedSentAndTheirPdfFetchedAndShown()
		{
			Data();
			TestWeb web = SignedIn("ana", 1);
			Assert.Equal("/login.aspx?", new TestWeb().Get(Page).Header("Location"));
			TestWeb.Response ingresadas = web.Get(Page);
			Assert.Equal("22,21", Folios(ingresadas));
			Assert.Equal("23", Folios(Post(web, ingresadas, "EENTER.", "vSIIESTADO", "EN")));
			Assert.Equal("24", Folios(Post(web, web.Get("documentoslocales.aspx?CL,0"), "EENTER.", "vTIPODTE", "33")));

			// New: the next folio of the range, its header, its editor opened; refused for a user with
			// documents still IN.
			Assert.Equal("/dtenotacredito.aspx?CL,61,31,UPD,ana,ana", Post(web, ingresadas, "E'INSERT'.").Header("Location"));
			Assert.Equal("ana", TestDb.Scalar("SELECT SiiUsrCross FROM DTESii WHERE Folio = 31"));
			TestWeb luis = SignedIn("luis", 3);
			Assert.Contains("Tiene aun Documentos sin emitir", Post(luis, luis.Get(Page), "E'INSERT'.").Body);

			// Sent to SII: 22's empty mail marked and logged, not sent, ER; 21 put on the FTP server, EN.
			Post(web, ingresadas, "EVIMGSII.CLICK.0001");
			Assert.Equal("ER", Estado(22));
			Assert.Equal("CorreoRecep", TestDb.Scalar("SELECT DTEName FROM DTESIIError WHERE Folio = 22"));
			Assert.False(File.Exists(ftp + "ftp.sii/entrada/Creditnote.22.SII.XML"));
			Post(web, ingresadas, "EVIMGSII.CLICK.0002");
			Assert.Equal("EN", Estado(21));
			Assert.Contains("<RznSocRecep>Andes</RznSocRecep>", File.ReadAllText(ftp + "ftp.sii/entrada/Creditnote.21.SII.XML"));
			Assert.Equal(403, Post(web, ingresadas, "EVIMGSII.CLICK.0002", "SIIESTADO_0002", "EN").Status);

			// The PDF of a sent document, fetched in the background by FTP and kept (EM), then shown.
			File.WriteAllText(ftp + "ftp.pdf/firmados/pdf_finanzas_61_23_" + DateTime.Today.AddDays(-1).ToString("yyyyMMdd") + ".pdf", "%PDF-1.4 firmado");
			TestWeb.Response enviadas = Post(web, ingresadas, "EENTER.", "vSIIESTADO", "EN");
			Assert.Contains("action=\"documentoslocales.aspx?CL,61\"", Post(web, enviadas, "EVIMGSII.CLICK.0001").Body);
			for (int i = 0; i < 100 && Estado(23) != "EM"; i++) Thread.Sleep(100);
			Assert.Equal("EM", Estado(23));
			Assert.Equal("/infpdf.aspx", Post(web, Post(web, enviadas, "EENTER.", "vSIIESTADO", "EM"), "EVIMGSII.CLICK.0001").Header("Location"));
			string url = Regex.Match(web.Get("infpdf.aspx").Body, "<object id=\"PDF\" data=\"([^\"]+)\"").Groups[1].Value;
			Assert.Equal("%PDF-1.4 firmado", File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, url)));
		}

		[Fact]
		public void XmlFieldRulesWriteMarkOrLeaveOutEmptyFields()
		{
			Data();
			Rule("Contacto", "S", 1, "N");
			Rule("GiroRecep", "N", 0, "S");
			Rule("MntExe", "S", 0, "N");
			TestDb.Exec("INSERT INTO DTESiiDetalle (tbCountry, TipoDTE, Folio, NmbOrden, NmbItem, DscItem, QtyItem, PrcItem, MontoItem) VALUES ('CL', 61, 22, 1, '01', 'Repuesto', 2, 1000, 2000)");
			TestDb.Exec("INSERT INTO DTESiiReferencia (tbCountry, TipoDTE, Folio, TpoDocRef, FolioRef, FchRef, CodRef, RazonRef) VALUES ('CL', 61, 22, 33, '15', '2024-03-05', 1, 'Anula')");
			string tbCountry = "CL", xml = "", nombre = "";
			short tipo = 61, error = 0;
			long folio = 22;
			new creadtesii().execute(ref tbCountry, ref tipo, ref folio, ref xml, ref error, ref nombre);
			string text = File.ReadAllText(xml);
			Assert.Equal(1, error);
			Assert.Equal("Creditnote.22.SII.XML", nombre);
			Assert.Equal(proceso + nombre, xml);
			// Mandatory and empty: marked and logged; empty accepted: written empty; required: marked and
			// logged; a zero amount counts as empty; an empty field without a rule is left out.
			Assert.Contains("<CorreoRecep>ES MANDATORIO Y ESTA SIN VALOR</CorreoRecep>", text);
			Assert.Contains("<Contacto />", text);
			Assert.Contains("<GiroRecep>ES MANDATORIO Y ESTA SIN VALOR</GiroRecep>", text);
			Assert.Contains("<MntExe>ES MANDATORIO Y ESTA SIN VALOR</MntExe>", text);
			Assert.DoesNotContain("<DirRecep", text);
			Assert.Equal("CorreoRecep,GiroRecep,MntExe", TestDb.Scalar("SELECT string_agg(DTEName, ',' ORDER BY DTEName) FROM DTESIIError WHERE Folio = 22"));
			// The line and the reference as the guides' XML has them.
			Assert.Contains("<TpoCodigo>Interna</TpoCodigo><VlrCodigo>01</VlrCodigo><NmbItem>Repuesto</NmbItem><QtyItem>2</QtyItem>", Regex.Replace(text, ">\\s+<", "><"));
			Assert.Contains("<TpoDocRef>33</TpoDocRef><FolioRef>15</FolioRef><FchRef>2024-03-05</FchRef>", Regex.Replace(text, ">\\s+<", "><"));

			// Built again once the fields have values: no error, the rows logged before stay.
			TestDb.Exec("UPDATE DTESii SET CorreoRecep = 's@sur.cl', GiroRecep = 'Comercio', MntExe = 10 WHERE Folio = 22");
			new creadtesii().execute(ref tbCountry, ref tipo, ref folio, ref xml, ref error, ref nombre);
			Assert.Equal(0, error);
			Assert.Contains("<CorreoRecep>s@sur.cl</CorreoRecep>", File.ReadAllText(xml));
		}
	}
}
