/*
 * Calls the dispatch guide procedures directly, against tables and folders that Datos prepares. A
 * guide is built from a header insert plus creacabeceradtedetalle for each line. creadtesiigd
 * writes its XML, enviaxmlgd puts that file on the FTP folder and cambiaestadodte sets its state,
 * while copiapdfgd fetches, joins and stores the signed PDFs. Further tests cover folio ranges
 * through pfolio and creacabeceradte, the book report rlibro and pactuaizagd. Each procedure takes
 * its arguments by ref, so a test copies the shared fields into locals before a call and reads
 * results from those locals or the database.
 */
using System;
using System.IO;
using System.Text;
using GeneXus.Application;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;
using Xunit;

namespace GeneXus.Programs.Tests
{
	// The dispatch guides' procedures, called as the guide list (guiasdedespacho) calls them.
	public class GuiasProcsTests
	{
		/// <summary>
		/// Values shared by the calls: the country, the user Datos seeds and type 52. The folder
		/// paths are filled in by Datos.
		/// </summary>
		string country = "CL", user = "jperez", proceso, pdf, ftp;
		short tipo = 52;

		/// <summary>
		/// Empties the tables the procedures touch and gives each test fresh process, PDF and FTP
		/// folders. FTP_ROOT and PROGRAM_FTP point the FTP steps at the local ftp folder and at the
		/// ftp.exe beside the test binaries. The ftp.sii/entrada and ftp.pdf/firmados folders match
		/// the server names and read paths set in ERPParametros.
		/// </summary>
		void Datos()
		{
			TestDb.Clear("ERPParametros", "Sistemas", "ERPUsuario", "ERPEmpresa", "FoliosDocumentos", "DTESii", "DTESiiDetalle", "DTESiiReferencia", "DTESIIEventos", "DTESIIError", "DTESignatureEstructura", "DTESignatureEstructuraInvoice", "SAPDocumentos");
			proceso = TestDb.Folder("proceso"); pdf = TestDb.Folder("pdf"); ftp = TestDb.Folder("ftp");
			Directory.CreateDirectory(ftp + "ftp.sii/entrada");
			Directory.CreateDirectory(ftp + "ftp.pdf/firmados");
			Environment.SetEnvironmentVariable("FTP_ROOT", ftp);
			Environment.SetEnvironmentVariable("PROGRAM_FTP", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ftp.exe"));
			// Juan Perez is the name a new guide later gets as its Vendedor.
			TestDb.Exec("INSERT INTO ERPUsuario (tbCountry, UsrCod, UsrName, UsrPerfil) VALUES ('CL', 'jperez', 'Juan Perez', 4)");
			TestDb.Exec("INSERT INTO ERPEmpresa (tbCountry, EmpCod, EmpNombre, EmpRut, EmpDig, EmpDirOrigen) VALUES ('CL', 1, 'Autos del Sur', 96500000, '1', 'Av. Matta 100')");
			TestDb.Exec("INSERT INTO ERPParametros (tbCountry, ParCodigo, ParSistemaID, ParRutaProceso, ParRutaPDFGraba, ParRutaPDFLectura, ParFTPPdfServer) VALUES ('CL', 1, 'IBS', @p1, @p2, '/firmados', 'ftp.pdf')", proceso, pdf);
			// Parameter row 3 holds the XML process folder, read path and server; the Sistemas row
			// below makes IBS refer to it.
			TestDb.Exec("INSERT INTO ERPParametros (tbCountry, ParCodigo, ParRutaProceso, ParRutaLectura, ParFTPServer) VALUES ('CL', 3, @p1, '/entrada', 'ftp.sii')", proceso);
			TestDb.Exec("INSERT INTO Sistemas (tbCountry, SistemaID, SistemaParametro) VALUES ('CL', 'IBS', 3)");
		}

		// A guide in state IN with its receiver, transport and two lines, added as the guide editor adds them.
		long Guia(long folio, string rutRecep)
		{
			// The header totals agree: 2000 net at 19% gives 380 VAT, 2380 in all. The receiver's
			// RUT comes from the argument, so a test can leave it empty.
			TestDb.Exec("INSERT INTO DTESii (tbCountry, TipoDTE, Folio, FchEmis, TipoDespacho, IndTraslado, RutEmisor, RznSocEmis, GiroEmis, ActEco, SiiEstado, SiiUsrCross, RutRecep, RznSocRecep, DirRecep, CmnaRecep, Patente, RutTrans, MntNeto, IVA, MntTotal, TasaIVA) VALUES ('CL', 52, @p1, current_date, 2, 5, '96500000-1', 'Autos del Sur', '', 0, 'IN', 'jperez', @p2, 'Comercial Peñalolén', 'Av. Grecia 200', 'Peñalolén', 'AB1234', '76111222-3', 2000, 380, 2380, 19)", folio, rutRecep);
			// One context serves both line inserts and is closed after them.
			GxContext context = new GxContext();
			foreach (string item in new[] { "Camioneta", "Neumaticos" })
			{
				// Each line is 1 x 1000 = 1000, so the two lines make up the header's 2000 net.
				string c = country, u = user, dsc = item, adic = "", unidad = "UN"; short t = tipo; long f = folio, qty = 1, prc = 1000, monto = 1000;
				new creacabeceradtedetalle(context).execute(ref c, ref t, ref f, ref u, ref dsc, ref adic, ref unidad, ref qty, ref prc, ref monto);
			}
			context.CloseConnections();
			return folio;
		}

		// creadtesiigd as the list's send action calls it: the XML path, the error flag and the file name.
		(string xml, short error, string nombre) Xml(GxContext context, long folio)
		{
			string c = country, xml = "", nombre = ""; short t = tipo, error = 0;
			// xml receives the written file's full path, error 1 when a required field was empty,
			// and nombre the file name.
			new creadtesiigd(context).execute(ref c, ref t, ref folio, ref xml, ref error, ref nombre);
			return (xml, error, nombre);
		}

		static string Contenido(PdfDocument d, int page)
		{
			// Joins the page's content streams and decodes them as Windows-1252, so accented text
			// can be searched. Text shows up inside parentheses, the form of a PDF string literal.
			return Encoding.GetEncoding(1252).GetString(d.Pages[page].Contents.CreateSingleContent().Stream.UnfilteredValue);
		}

		[Fact]
		public void ANewGuideTakesTheNextFolioOfTheKeptRangesAndStartsInDI()
		{
			Datos();
			// The active range is used up; the unused one (state 2) is taken next.
			TestDb.Exec("INSERT INTO FoliosDocumentos (tbCountry, SistemaID, InvoiceSiglaSII, FolioInicial, FolioFinal, FolioUsado, FolioEstado) VALUES ('CL', 'IBS', 52, 1, 10, 10, 0), ('CL', 'IBS', 52, 11, 20, 10, 2)");
			// An existing IN guide of jperez, which sumaestadousuario is expected to count.
			TestDb.Exec("INSERT INTO DTESii (tbCountry, TipoDTE, Folio, SiiEstado, SiiUsrCross) VALUES ('CL', 52, 9, 'IN', 'jperez')");
			GxContext context = new GxContext();
			// folio starts at 0 and is filled in by creacabeceradte.
			string c = country, u = user, estado = "IN", op = "", chasis = ""; short t = tipo, suma = 0, tipoNC = 0; long folio = 0;

			new sumaestadousuario(context).execute(ref c, ref u, ref estado, ref t, ref suma, ref op);
			new creacabeceradte(context).execute(ref c, ref t, ref folio, ref u, ref chasis, ref tipoNC);
			context.CloseConnections();

			Assert.Equal(1, suma);
			Assert.Equal(11L, folio);
			Assert.Equal("DI|jperez|SCH|96500000-1|Juan Perez|2|5", TestDb.Scalar("SELECT SiiEstado || '|' || SiiUsrCross || '|' || SiiUsrDealer || '|' || RutEmisor || '|' || Vendedor || '|' || TipoDespacho || '|' || IndTraslado FROM DTESii WHERE Folio = 11"));
			// In FolioInicial order, the used-up range goes from state 0 to 1 and the reopened one
			// from 2 to 0.
			Assert.Equal("1,0", TestDb.Scalar("SELECT string_agg(FolioEstado::text, ',' ORDER BY FolioInicial) FROM FoliosDocumentos"));
			Assert.Equal("Crea Documento", TestDb.Scalar("SELECT DTEEventoMotivo FROM DTESIIEventos WHERE Folio = 11 AND DTEEventoEstado = 'DI'"));
		}

		[Fact]
		public void AnEmptyRequiredFieldIsMarkedInTheXmlAndGetsItsErrorRow()
		{
			Datos();
			TestDb.Exec("INSERT INTO DTESignatureEstructura (tbCountry, DTEName, DTEMandatorio, DTEAceptaVacio) VALUES ('CL', 'RUTRecep', 'S', 0)");
			TestDb.Exec("INSERT INTO DTESignatureEstructuraInvoice (tbCountry, DTEName, InvoiceSiglaSII, DTEObligatorio) VALUES ('CL', 'RUTRecep', 52, 'N')");
			// The receiver RUT is left empty, which the two rows above make mandatory for type 52.
			long folio = Guia(30, "");

			var (xml, error, nombre) = Xml(new GxContext(), folio);

			// error is 1, yet the XML is still written, with the empty field marked.
			Assert.Equal(1, error);
			Assert.Equal("Deliverynote.30.SII.XML", nombre);
			Assert.Equal(proceso + nombre, xml);
			// Read as ISO-8859-1 so that the accented letters of the receiver's name match.
			string texto = File.ReadAllText(xml, Encoding.GetEncoding("iso-8859-1"));
			Assert.Contains("<RUTRecep>ES MANDATORIO Y ESTA SIN VALOR</RUTRecep>", texto);
			Assert.Contains("<RznSocRecep>Comercial Peñalolén</RznSocRecep>", texto);
			Assert.Contains("<NmbItem>Neumaticos</NmbItem>", texto);
			// The error row is written with DTESIIEstado 0.
			Assert.Equal(0, Convert.ToInt32(TestDb.Scalar("SELECT DTESIIEstado FROM DTESIIError WHERE Folio = 30 AND DTEName = 'RUTRecep'")));
			// An empty line of business and activity are stored with the defaults written.
			Assert.Equal("501010|IMPORTACION,COMPRA, VENTA Y DISTRIBUCION DE VEHICULOS", TestDb.Scalar("SELECT ActEco || '|' || GiroEmis FROM DTESii WHERE Folio = 30"));
		}

		[Fact]
		public void ASentGuideIsUploadedThroughFtpAndSetEN()
		{
			Datos();
			long folio = Guia(31, "76543210-K");
			GxContext context = new GxContext();
			string c = country, u = user, sistema = "IBS", en = "EN"; short t = tipo;

			var (xml, error, nombre) = Xml(context, folio);
			// enviaxmlgd takes the name and path that creadtesiigd returned. Through the Sistemas
			// row, IBS leads to parameter row 3, whose server and read path match the folder
			// checked below.
			new enviaxmlgd(context).execute(ref c, ref nombre, ref xml, ref t, ref folio, ref sistema);
			new cambiaestadodte(context).execute(ref c, ref t, ref folio, ref en, ref u);
			context.CloseConnections();

			// Datos leaves the signature structure tables empty, so no field is required and error
			// is 0.
			Assert.Equal(0, error);
			// The uploaded file has the same text as the local XML.
			Assert.Equal(File.ReadAllText(xml), File.ReadAllText(ftp + "ftp.sii/entrada/Deliverynote.31.SII.XML"));
			Assert.Equal("EN", TestDb.Scalar("SELECT SiiEstado FROM DTESii WHERE Folio = 31"));
		}

		[Fact]
		public void TheSignedPdfsAreFetchedJoinedStoredAndTheGuideSetEM()
		{
			Datos();
			// A bare header in state EN is enough here; the guide has no lines.
			TestDb.Exec("INSERT INTO DTESii (tbCountry, TipoDTE, Folio, SiiEstado) VALUES ('CL', 52, 32, 'EN')");
			// Two one-page signed PDFs, named with and without the C, which the join turns into
			// two pages.
			foreach (string name in new[] { "52_32.pdf", "52C_32.pdf" })
				using (PdfDocument d = new PdfDocument())
				{
					d.AddPage();
					d.Save(ftp + "ftp.pdf/firmados/" + name);
				}
			string c = country, u = user, tipoDoc = "Deliverynote", numero = "32", numeroSii = "32", estado = "EN"; short sigla = tipo;

			new copiapdfgd(new GxContext()).execute(ref c, ref tipoDoc, ref numero, ref numeroSii, ref sigla, ref u, ref estado);

			using (PdfDocument unido = PdfReader.Open(pdf + "52_32_OK.pdf", PdfDocumentOpenMode.Import))
				Assert.Equal(2, unido.PageCount);
			// The stored bytes equal the joined file, in the SAPDocumentos row with SAPEstado 2.
			Assert.Equal(File.ReadAllBytes(pdf + "52_32_OK.pdf"), (byte[])TestDb.Scalar("SELECT SAPSIGPDF FROM SAPDocumentos WHERE InvoiceType = 'Deliverynote' AND SAPNumber = '32' AND SAPEstado = 2"));
			// After the fetch, a file 52_32.pdfx exists on the FTP folder.
			Assert.True(File.Exists(ftp + "ftp.pdf/firmados/52_32.pdfx"));
			Assert.Equal("EM", TestDb.Scalar("SELECT SiiEstado FROM DTESii WHERE Folio = 32"));
		}

		[Fact]
		public void TheBookListsTheGuidesOfTheFilterWithTheirTotal()
		{
			Datos();
			// Guides 40 and 41 match the filter. 42 is DI and 43 belongs to dealer PCL, so the
			// total is 1000 + 500 = 1500.
			TestDb.Exec("INSERT INTO DTESii (tbCountry, TipoDTE, Folio, FchEmis, SiiEstado, RznSocRecep, MntTotal, SiiUsrDealer) VALUES ('CL', 52, 40, current_date, 'EN', 'Comercial Peñalolén', 1000, 'SCH'), ('CL', 52, 41, current_date, 'EN', 'Otro', 500, 'SCH'), ('CL', 52, 42, current_date, 'DI', 'Otro', 700, 'SCH'), ('CL', 52, 43, current_date, 'EN', 'Otro', 900, 'PCL')");
			// archivo is a name under the base directory with a random suffix. It is read back
			// below with backslashes turned into slashes and .pdf appended.
			string c = country, u = user, estado = "EN", cliente = "", archivo = "PrivateTempStorage\\Libro-" + Guid.NewGuid().ToString("N").Substring(0, 5); long folio = 0; short perfil = 4;
			// desde is yesterday. hasta at DateTime.MinValue still lets today's guides in, as the
			// asserts show.
			DateTime desde = DateTime.Today.AddDays(-1), hasta = DateTime.MinValue;

			new rlibro(new GxContext()).execute(ref c, ref folio, ref estado, ref desde, ref hasta, ref cliente, ref u, ref perfil, ref archivo);

			using (PdfDocument libro = PdfReader.Open(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, archivo.Replace('\\', '/') + ".pdf"), PdfDocumentOpenMode.Import))
			{
				string texto = Contenido(libro, 0);
				Assert.Contains("(40)", texto);
				Assert.Contains("(Comercial Peñalolén)", texto);
				Assert.Contains("(41)", texto);
				// Another state, another dealer's guide.
				Assert.DoesNotContain("(42)", texto);
				Assert.DoesNotContain("(43)", texto);
				// The total appears with a comma as the thousands separator.
				Assert.Contains("(Total: 1,500)", texto);
			}
		}

		// pactuaizagd (nothing in the repo calls it): a guide's transport data into its DTESii row.
		[Fact]
		public void ThePlatesDriverCarrierDatesAndIndicatorsAreWrittenIntoTheGuide()
		{
			TestDb.Clear("DTESii");
			// Two guides, but only folio 700 is passed, so 701 must keep its plate and get no
			// driver.
			TestDb.Exec("INSERT INTO DTESii (tbCountry, TipoDTE, Folio, Patente) VALUES ('CL', 52, 700, 'OLD'), ('CL', 52, 701, 'OLD')");
			string c = country, hora = "08:30", chofer = "Pedro Soto", patente = "AB1234", carro = "CD5678", rutChofer = "12345678-5", rutTrans = "76111222-3";
			short t = tipo, servicio = 1, traslado = 5, despacho = 2; long folio = 700;
			DateTime llegada = new DateTime(2024, 3, 6), salida = new DateTime(2024, 3, 5);

			new pactuaizagd(new GxContext()).execute(ref c, ref t, ref folio, ref llegada, ref salida, ref hora, ref servicio, ref traslado, ref chofer, ref patente, ref carro, ref rutChofer, ref rutTrans, ref despacho);

			// concat_ws skips NULLs, so an unwritten column would shorten the string rather than
			// leave an empty field.
			Assert.Equal("AB1234|CD5678|Pedro Soto|12345678-5|76111222-3|2024-03-05|08:30|2024-03-06|1|5|2", TestDb.Scalar("SELECT concat_ws('|', Patente, PatenteCarro, NombreChofer, RutChofer, RutTrans, FchSalida, HraSalida, FchLlegada, IndServicio, IndTraslado, TipoDespacho) FROM DTESii WHERE Folio = 700"));
			// coalesce turns the missing driver name into an empty string, so the result ends in a
			// bar.
			Assert.Equal("OLD|", TestDb.Scalar("SELECT concat_ws('|', Patente, coalesce(NombreChofer, '')) FROM DTESii WHERE Folio = 701"));
		}

		// pfolio, as creacabeceradte calls it: once the active range is used up, the unused range (state 2)
		// is reopened and each folio it gives is recorded there, so the next call gets the next one.
		[Fact]
		public void TheReopenedUnusedRangeRecordsEachFolioItGives()
		{
			TestDb.Clear("FoliosDocumentos", "DTESii");
			TestDb.Exec("INSERT INTO FoliosDocumentos (tbCountry, SistemaID, InvoiceSiglaSII, FolioInicial, FolioFinal, FolioUsado, FolioEstado) VALUES ('CL', 'IBS', 52, 1, 10, 10, 0), ('CL', 'IBS', 52, 11, 20, 10, 2)");
			// Each call gets its own context and writes its folio into its own local.
			string c = country, s = "IBS"; short t = tipo; long primero = 0, segundo = 0;

			new pfolio(new GxContext()).execute(ref c, ref s, ref t, ref primero);
			new pfolio(new GxContext()).execute(ref c, ref s, ref t, ref segundo);

			// 11 then 12: the second call continues from the folio the first one recorded.
			Assert.Equal("11,12", primero + "," + segundo);
			// The used-up range gets state 1; the reopened one has FolioUsado 12 and state 0.
			Assert.Equal("10|1,12|0", TestDb.Scalar("SELECT string_agg(FolioUsado || '|' || FolioEstado, ',' ORDER BY FolioInicial) FROM FoliosDocumentos"));
		}

		// The FTP scripts hold the password: once the XML is put and the PDFs are fetched, none is left
		// in the process folder (a Windows-style one, as the settings name it).
		[Fact]
		public void TheFtpScriptsAreDeletedOnceTheXmlIsPutAndThePdfsFetched()
		{
			Datos();
			// local is DRIVE_ROOT/c/<carpeta>, the folder the test checks for scripts written to
			// c:\<carpeta>\.
			string carpeta = "guias" + Guid.NewGuid().ToString("N").Substring(0, 8), local = Path.Combine(Environment.GetEnvironmentVariable("DRIVE_ROOT"), "c", carpeta);
			Directory.CreateDirectory(local);
			// Every ERPParametros row gets the c:\ process path and FTP passwords.
			TestDb.Exec("UPDATE ERPParametros SET ParRutaProceso = @p1, ParFTPPdfPasswd = 'secreto', ParFTPPasswd = 'secreto'", "c:\\" + carpeta + "\\");
			// Only the guide's own signed PDF is placed on the FTP folder; no 52C_33 file exists.
			using (PdfDocument d = new PdfDocument())
			{
				d.AddPage();
				d.Save(ftp + "ftp.pdf/firmados/52_33.pdf");
			}
			long folio = Guia(33, "76543210-K");
			GxContext context = new GxContext();
			string c = country, u = user, sistema = "IBS", tipoDoc = "Deliverynote", numero = "33", estado = "EN"; short t = tipo;

			var (xml, error, nombre) = Xml(context, folio);
			new enviaxmlgd(context).execute(ref c, ref nombre, ref xml, ref t, ref folio, ref sistema);
			// numero fills both the number argument and the SII number argument.
			new copiapdfgd(context).execute(ref c, ref tipoDoc, ref numero, ref numero, ref t, ref u, ref estado);
			context.CloseConnections();

			// Both transfers succeeded, so the checks for leftover scripts below follow a real put
			// and get.
			Assert.True(File.Exists(ftp + "ftp.sii/entrada/Deliverynote.33.SII.XML"));
			Assert.True(File.Exists(pdf + "52_33.pdf"));
			Assert.Empty(Directory.GetFiles(local, "*.cfg"));
			Assert.Empty(Directory.GetFiles(local, "EnviaXML_*"));
		}
	}
}
