using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Web;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;
using Xunit;

namespace GeneXus.Programs.Tests
{
	// The dispatch guides' list (guiasdedespacho) as its user works it.
	public class GuiasDeDespachoTests
	{
		const string Page = "guiasdedespacho.aspx?CL,0";
		string proceso, pdf, ftp;

		// Guides of several dates and states (folio 12's receiver has no mail, which a rule requires),
		// a folio range, the issuer, the FTP servers of the XML (code 3) and of the signed PDFs (code 1).
		void Data()
		{
			TestDb.Clear("ERPParametros", "Sistemas", "ERPUsuario", "ERPEmpresa", "FoliosDocumentos", "DTESii", "DTESiiDetalle", "DTESIIEventos", "DTESIIError", "DTESignatureEstructura", "DTESignatureEstructuraInvoice", "SAPDocumentos", "SIICodigosDocumentos");
			proceso = TestDb.Folder("proceso"); pdf = TestDb.Folder("pdf"); ftp = TestDb.Folder("ftp");
			Directory.CreateDirectory(ftp + "ftp.sii/entrada");
			Directory.CreateDirectory(ftp + "ftp.pdf/firmados");
			Environment.SetEnvironmentVariable("FTP_ROOT", ftp);
			Environment.SetEnvironmentVariable("PROGRAM_FTP", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ftp.exe"));
			TestDb.Exec("INSERT INTO ERPUsuario (tbCountry, UsrCod, UsrName) VALUES ('CL', 'ANA', 'Ana Rojas')");
			TestDb.Exec("INSERT INTO ERPEmpresa (tbCountry, EmpCod, EmpNombre, EmpRut, EmpDig) VALUES ('CL', 1, 'Autos del Sur', 96500000, '1')");
			TestDb.Exec("INSERT INTO ERPParametros (tbCountry, ParCodigo, ParSistemaID, ParRutaProceso, ParRutaPDFGraba, ParRutaPDFLectura, ParFTPPdfServer) VALUES ('CL', 1, 'IBS', @p1, @p2, '/firmados', 'ftp.pdf')", proceso, pdf);
			TestDb.Exec("INSERT INTO ERPParametros (tbCountry, ParCodigo, ParRutaProceso, ParRutaLectura, ParFTPServer) VALUES ('CL', 3, @p1, '/entrada', 'ftp.sii')", proceso);
			TestDb.Exec("INSERT INTO Sistemas (tbCountry, SistemaID, SistemaParametro) VALUES ('CL', 'IBS', 3)");
			TestDb.Exec("INSERT INTO FoliosDocumentos (tbCountry, SistemaID, InvoiceSiglaSII, FolioInicial, FolioFinal, FolioUsado, FolioEstado) VALUES ('CL', 'IBS', 52, 1, 99, 20, 0)");
			TestDb.Exec("INSERT INTO SIICodigosDocumentos (tbCountry, InvoiceSiglaSII, InvoiceSiglaDescripcion) VALUES ('CL', 52, 'Guia')");
			TestDb.Exec("INSERT INTO DTESignatureEstructura (tbCountry, DTEName, DTEMandatorio, DTEAceptaVacio) VALUES ('CL', 'CorreoRecep', 'S', 0)");
			TestDb.Exec("INSERT INTO DTESignatureEstructuraInvoice (tbCountry, DTEName, InvoiceSiglaSII, DTEObligatorio) VALUES ('CL', 'CorreoRecep', 52, 'N')");
			TestDb.Exec("INSERT INTO DTESii (tbCountry, TipoDTE, Folio, FchEmis, SiiEstado, SiiUsrCross, SiiUsrDealer, RutEmisor, RznSocEmis, RutRecep, RznSocRecep, CorreoRecep, MntTotal) VALUES " +
				"('CL', 52, 11, current_date - 20, 'IN', 'ANA', 'SCH', '96500000-1', 'Autos del Sur', '7654321-K', 'Andes', 'a@andes.cl', 2380), ('CL', 52, 12, current_date - 3, 'IN', 'ANA', 'PCL', '96500000-1', 'Autos del Sur', '7654321-K', 'Sur', '', 1190), " +
				"('CL', 52, 13, current_date - 2, 'EN', 'ANA', 'SCH', '96500000-1', 'Autos del Sur', '7654321-K', 'Norte', 'n@n.cl', 595), ('CL', 52, 14, current_date - 40, 'IN', 'ANA', 'SCH', '96500000-1', 'Autos del Sur', '7654321-K', 'Viejo', 'v@v.cl', 833), " +
				"('CL', 52, 15, current_date - 1, 'DI', 'ANA', 'SCH', '96500000-1', 'Autos del Sur', '7654321-K', 'Centro', 'c@c.cl', 833)");
			TestDb.Exec("INSERT INTO DTESiiDetalle (tbCountry, TipoDTE, Folio, NmbOrden, NmbItem, QtyItem, PrcItem, MontoItem) VALUES ('CL', 52, 11, 1, 'Camioneta', 1, 2000, 2000)");
		}

		static TestWeb SignedIn(short perfil)
		{
			TestWeb web = new TestWeb();
			web.Session["Acceso"] = new SdtSdtAcceso { gxTpr_Tbcountry = "CL", gxTpr_Usrcod = "ANA", gxTpr_Usrperfil = perfil }.ToXml(false, true, "", "");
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

		// The folios the list shows, in its order.
		static string Folios(TestWeb.Response r) { return string.Join(",", Regex.Matches(r.Body, "name=\"FOLIO_\\d+\" id=\"[^\"]*\" value=\"(\\d+)\"").Cast<Match>().Select(m => m.Groups[1].Value)); }
		static string Estado(long folio) { return (string)TestDb.Scalar("SELECT SiiEstado FROM DTESii WHERE Folio = @p1", folio); }
		static string Desde(int days) { return DateTime.Today.AddDays(-days).ToString("dd/MM/yyyy"); }

		[Fact]
		public void TheNextPageShowsThe26thTo30thGuide()
		{
			TestDb.Clear("DTESii");
			TestDb.Exec("INSERT INTO DTESii (tbCountry, TipoDTE, Folio, FchEmis, SiiEstado, SiiUsrCross) SELECT 'CL', 52, 500 + g, current_date - 1, 'IN', 'ANA' FROM generate_series(1, 30) g");
			TestWeb web = SignedIn(1);
			TestWeb.Response first = web.Get(Page);
			Assert.Contains("value=\"EGRID1PAGING.NEXT.\"", first.Body);
			Assert.Equal("505,504,503,502,501", Folios(Post(web, first, "EGRID1PAGING.NEXT.")));
		}

		[Fact]
		public void GuidesAreListedAddedSentFetchedAnnulledAndBooked()
		{
			Data();
			TestWeb web = SignedIn(1);
			Assert.Equal("/login.aspx?", new TestWeb().Get(Page).Header("Location"));
			TestWeb.Response ingresadas = Post(web, web.Get(Page), "EENTER.", "vFCHEMIS", Desde(25), "vSIIESTADO", "IN");
			Assert.Equal("12,11", Folios(ingresadas));

			// New: the next folio of the range, its header in DI, the editor opened on it.
			Assert.Equal("/wdteguiadespacho.aspx?CL,52,21,UPD,ANA,1,0", Post(web, ingresadas, "E'INSERT'.").Header("Location"));
			Assert.Equal("DI|ANA", TestDb.Scalar("SELECT SiiEstado || '|' || SiiUsrCross FROM DTESii WHERE Folio = 21"));

			// Sent to SII: 12's empty mail is marked and logged, nothing sent, ER; 11 is put on the FTP
			// server and EN, and the message page is opened.
			Post(web, ingresadas, "E'ENVIAR A SII'.0001");
			Assert.Equal("ER", Estado(12));
			Assert.Contains("<CorreoRecep>ES MANDATORIO Y ESTA SIN VALOR</CorreoRecep>", File.ReadAllText(proceso + "Deliverynote.12.SII.XML"));
			Assert.Equal("CorreoRecep", TestDb.Scalar("SELECT DTEName FROM DTESIIError WHERE Folio = 12"));
			Assert.False(File.Exists(ftp + "ftp.sii/entrada/Deliverynote.12.SII.XML"));
			Assert.StartsWith("/infmsggd.aspx?CL,Deliverynote,11,11,52,ANA,IN,", Post(web, ingresadas, "E'ENVIAR A SII'.0002").Header("Location"));
			Assert.Equal("EN", Estado(11));
			Assert.Contains("<RznSocRecep>Andes</RznSocRecep>", File.ReadAllText(ftp + "ftp.sii/entrada/Deliverynote.11.SII.XML"));

			// The PDF of a sent guide: both signed PDFs fetched, joined and kept, EM; then shown.
			foreach (string name in new[] { "52_13.pdf", "52C_13.pdf" })
				using (PdfDocument d = new PdfDocument())
				{
					d.AddPage();
					d.Save(ftp + "ftp.pdf/firmados/" + name);
				}
			TestWeb.Response enviadas = Post(web, ingresadas, "EENTER.", "vSIIESTADO", "EN");
			Assert.Equal("13,11", Folios(enviadas));
			Post(web, enviadas, "E'ENVIAR A SII'.0001");
			Assert.Equal("EM", Estado(13));
			using (PdfDocument unido = PdfReader.Open(pdf + "52_13_OK.pdf", PdfDocumentOpenMode.Import))
				Assert.Equal(2, unido.PageCount);
			Assert.Equal("/infpdf.aspx", Post(web, Post(web, enviadas, "EENTER.", "vSIIESTADO", "EM"), "E'ENVIAR A SII'.0001").Header("Location"));
			Assert.Matches("data=\"PublicTempStorage/\\w+\\.pdf\"", web.Get("infpdf.aspx").Body);

			// The book of the listed guides, shown by the viewer.
			TestWeb.Response todas = Post(web, enviadas, "EENTER.", "vFCHEMIS", "", "vSIIESTADO", "");
			Assert.Equal("/infpdf.aspx", Post(web, todas, "E'IMPRIMIRLIBRO'.").Header("Location"));
			string libro = Regex.Match(web.Get("infpdf.aspx").Body, "data=\"(PrivateTempStorage/Libro-\\d{5}\\.pdf)\"").Groups[1].Value;
			using (PdfDocument d = PdfReader.Open(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, libro), PdfDocumentOpenMode.Import))
				Assert.Equal(1, d.PageCount);
		}

		[Fact]
		public void AnnulDependsOnStateAndAgeAChangedRowIsRefusedAndADealerSeesItsOwnGuides()
		{
			Data();
			TestWeb web = SignedIn(1);
			TestWeb.Response todas = web.Get(Page);
			Assert.Equal("15,13,12,11,14", Folios(todas));
			// A row whose hashed receiver was changed is refused.
			Assert.Equal(403, Post(web, todas, "E'ANULAR'.0005", "RZNSOCRECEP_0005", "Otro").Status);
			Assert.Equal("IN", Estado(14));
			// Older than 7 days: AN; newer: LP; sent: back to IN.
			Post(web, todas, "E'ANULAR'.0005");
			Post(web, todas, "E'ANULAR'.0001");
			Post(web, todas, "E'ANULAR'.0002");
			Assert.Equal("AN|LP|IN", Estado(14) + "|" + TestDb.Scalar("SELECT DTEEventoEstado FROM DTESIIEventos WHERE Folio = 15") + "|" + Estado(13));

			// Profile 3 is the dealer PCL: only its guide.
			Assert.Equal("12", Folios(SignedIn(3).Get(Page)));
		}

		// The annul buttons a row draws working (not disabled), as the browser posts them.
		static string[] Anular(TestWeb.Response r) { return Regex.Matches(r.Body, "value=\"(E&#39;ANULAR&#39;\\.\\d+)\"[^>]*\"\\>").Cast<Match>().Select(m => HttpUtility.HtmlDecode(m.Groups[1].Value)).ToArray(); }

		// The read-only list (3) hides each row's annul and its title; the full list annuls with its row's button.
		[Fact]
		public void ReadOnlyListOffersNoAnnul()
		{
			Data();
			TestWeb web = SignedIn(1);
			TestWeb.Response soloVer = web.Get("guiasdedespacho.aspx?CL,3");
			Assert.Equal("15,13,12,11,14", Folios(soloVer));
			Assert.Empty(Anular(soloVer));
			Assert.DoesNotContain("<th>Anular</th>", soloVer.Body);
			TestWeb.Response todas = web.Get(Page);
			Post(web, todas, Anular(todas)[4]);
			Assert.Equal("AN", Estado(14));
		}
	}
}
