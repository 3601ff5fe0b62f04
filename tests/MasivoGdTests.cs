/*
 * Tests the bulk delivery-guide groups page (masivogd.aspx) and pcreagrupo against a database and
 * folders seeded by Data. Groups in NorreRex move through the states IN, CC, EN, EM and AN. Row
 * actions make one type 52 guide per found chassis, put guide XML in the FTP folder, join the
 * signed PDFs, step a group back or annul it, and write NorreRexEventos as they go. SignedIn puts
 * an access record straight into the session with a chosen profile. Post re-posts a drawn page
 * with an event. Grupos, Estado, Guias and Eventos read the outcome.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using GeneXus.Application;
using GeneXus.Utils;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;
using Xunit;

namespace GeneXus.Programs.Tests
{
	// The bulk guide groups' panel (masivogd) as its user works it.
	public class MasivoGdTests
	{
		const string Page = "masivogd.aspx?CL,0";
		/// <summary>
		/// These paths are instance fields set by Data and read by the assertions. xUnit creates a
		/// new instance for each test.
		/// </summary>
		string proceso, pdf, ftp;

		// Group 7 (IN, of ANA) with two valid chassis and one not found, its agent 123 and branch L1;
		// group 8 (EM, of LUIS) with two guides whose signed PDFs are kept; the issuer, a folio range
		// and the FTP server of the XML (code 3).
		void Data()
		{
			TestDb.Clear("ERPParametros", "Sistemas", "ERPUsuario", "ERPEmpresa", "FoliosDocumentos", "SIICodigosDocumentos", "AGENTE", "AGENTELOCALES", "Receptor", "NorreRex", "NorreRexChasis", "NorreRexEventos",
				"DTESii", "DTESiiDetalle", "DTESiiReferencia", "DTESIIEventos", "DTESIIError", "DTESignatureEstructura", "DTESignatureEstructuraInvoice", "SAPDocumentos", "VinReferencia");
			// File names are joined to these paths by plain concatenation, as in pdf + folio +
			// ".pdf".
			proceso = TestDb.Folder("proceso"); pdf = TestDb.Folder("pdf"); ftp = TestDb.Folder("ftp");
			// The folder matches parameter 3's ParFTPServer 'ftp.sii' and ParRutaLectura
			// '/entrada'. This is where the sent XML is later looked for.
			Directory.CreateDirectory(ftp + "ftp.sii/entrada");
			// FTP_ROOT and PROGRAM_FTP point at the test folder and at an ftp.exe beside the test
			// binaries.
			Environment.SetEnvironmentVariable("FTP_ROOT", ftp);
			Environment.SetEnvironmentVariable("PROGRAM_FTP", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ftp.exe"));
			TestDb.Exec("INSERT INTO ERPUsuario (tbCountry, UsrCod, UsrName) VALUES ('CL', 'ANA', 'Ana Rojas'), ('CL', 'LUIS', 'Luis Vega')");
			TestDb.Exec("INSERT INTO ERPEmpresa (tbCountry, EmpCod, EmpNombre, EmpRut, EmpDig) VALUES ('CL', 1, 'Autos del Sur', 96500000, '1')");
			// Parameter 1 ties CL to system IBS and gives the process and PDF folders. Parameter
			// 3, which Sistemas names through SistemaParametro, holds the FTP server.
			TestDb.Exec("INSERT INTO ERPParametros (tbCountry, ParCodigo, ParSistemaID, ParRutaProceso, ParRutaPDFGraba) VALUES ('CL', 1, 'IBS', @p1, @p2)", proceso, pdf);
			TestDb.Exec("INSERT INTO ERPParametros (tbCountry, ParCodigo, ParRutaProceso, ParRutaLectura, ParFTPServer) VALUES ('CL', 3, @p1, '/entrada', 'ftp.sii')", proceso);
			TestDb.Exec("INSERT INTO Sistemas (tbCountry, SistemaID, SistemaParametro) VALUES ('CL', 'IBS', 3)");
			// With FolioUsado at 40, the next guides of type 52 are expected as 41 and 42.
			TestDb.Exec("INSERT INTO FoliosDocumentos (tbCountry, SistemaID, InvoiceSiglaSII, FolioInicial, FolioFinal, FolioUsado, FolioEstado) VALUES ('CL', 'IBS', 52, 1, 99, 40, 0)");
			TestDb.Exec("INSERT INTO SIICodigosDocumentos (tbCountry, InvoiceSiglaSII, InvoiceSiglaDescripcion) VALUES ('CL', 666, 'Guias Masivas')");
			TestDb.Exec("INSERT INTO AGENTE (tbCountry, CODIGOAGENTE, RZAGENTE, RutAgenteRecep, AgenteDireccion) VALUES ('CL', 123, 'AUTOMOTORA NORTE', '76543210-K', 'Av. Grecia 200'), ('CL', 124, 'CAMIONES DEL SUR', '77111222-3', '')");
			TestDb.Exec("INSERT INTO AGENTELOCALES (tbCountry, CODIGOAGENTE, AgenteLocalId, AgenteDirDest, AgenteCmnaDest) VALUES ('CL', 123, 'L1', 'Av. Vicuna Mackenna 5000', 'Macul')");
			// Group 7 is IN, belongs to ANA, and uses agent 123 with branch L1. Group 8 is EM,
			// belongs to LUIS, and uses agent 124 with branch L9, which has no AGENTELOCALES row.
			TestDb.Exec("INSERT INTO NorreRex (tbCountry, TipoDTE, GrupoFolio, CODIGOAGENTE, AgenteLocalId, GrupoFecha, UsrCod, GrupoEstado, GrupoLinea1, GrupoLinea2, GrupoTipoDespacho, GrupoIndTraslado, GrupoPatente, GrupoNombreChofer) VALUES " +
				"('CL', 666, 7, 123, 'L1', current_date, 'ANA', 'IN', 'Camioneta 4x4', 'Con llaves', 2, 5, 'AB1234', 'Pedro Soto'), ('CL', 666, 8, 124, 'L9', current_date, 'LUIS', 'EM', 'Camion', '', 2, 5, '', '')");
			// VIN0003 has GrupoChasisOk 0, so it gets no guide and keeps folio 0. Group 8's
			// chassis already carry folios 31 and 32.
			TestDb.Exec("INSERT INTO NorreRexChasis (tbCountry, TipoDTE, GrupoFolio, TagCHASIS, GrupoChasisOk, NorreRexFolio) VALUES ('CL', 666, 7, 'VIN0001', 1, 0), ('CL', 666, 7, 'VIN0002', 1, 0), ('CL', 666, 7, 'VIN0003', 0, 0), ('CL', 666, 8, 'VIN0031', 1, 31), ('CL', 666, 8, 'VIN0032', 1, 32)");
			// VIN0001's reference supplies folio 5501, which is expected on guide 41.
			TestDb.Exec("INSERT INTO VinReferencia (tbCountry, VinChasis, VinTipoDte, VinFolio, VinFecha, VinEstado) VALUES ('CL', 'VIN0001', 33, '5501', current_date, 0)");
			TestDb.Exec("INSERT INTO DTESii (tbCountry, TipoDTE, Folio, FchEmis, SiiEstado, SiiUsrCross, FolioGDMasivo) VALUES ('CL', 52, 31, current_date, 'EM', 'LUIS', 8), ('CL', 52, 32, current_date, 'EM', 'LUIS', 8)");
			// Each of group 8's guides gets a one-page PDF on disk and the same bytes in
			// SAPSIGPDF. Joining them should therefore give two pages.
			foreach (long folio in new long[] { 31, 32 })
				using (PdfDocument d = new PdfDocument())
				{
					d.AddPage();
					d.Save(pdf + folio + ".pdf");
					TestDb.Exec("INSERT INTO SAPDocumentos (tbCountry, InvoiceType, InvoiceNumber, SAPNumber, SAPEstado, SAPSIGPDF) VALUES ('CL', 'Deliverynote', @p1, @p1, 2, @p2)", folio.ToString(), File.ReadAllBytes(pdf + folio + ".pdf"));
				}
		}

		/// <summary>
		/// Profile 1 lists every group. Profile 4 lists only the signed-in user's groups, as the
		/// dealer test shows.
		/// </summary>
		static TestWeb SignedIn(short perfil)
		{
			TestWeb web = new TestWeb();
			web.Session["Acceso"] = new SdtSdtAcceso { gxTpr_Tbcountry = "CL", gxTpr_Usrcod = "ANA", gxTpr_Usrperfil = perfil }.ToXml(false, true, "", "");
			return web;
		}

		static TestWeb.Response Post(TestWeb web, TestWeb.Response page, string evt, params string[] values)
		{
			Dictionary<string, string> form = TestWeb.Fields(page.Body);
			for (int i = 0; i < values.Length; i += 2) form[values[i]] = values[i + 1];
			// _EventName is set last, so the event wins over any value pair. Its suffix picks the
			// listed row, for example .0001 for the first.
			form["_EventName"] = evt;
			return web.Post(Page, form);
		}

		// The groups the list shows, in its order.
		static string Grupos(TestWeb.Response r) { return string.Join(",", Regex.Matches(r.Body, "name=\"GRUPOFOLIO_\\d+\" id=\"[^\"]*\" value=\"(\\d+)\"").Cast<Match>().Select(m => m.Groups[1].Value)); }
		static string Estado(long grupo) { return (string)TestDb.Scalar("SELECT GrupoEstado FROM NorreRex WHERE GrupoFolio = @p1", grupo); }
		static string Guias(long grupo) { return (string)TestDb.Scalar("SELECT string_agg(Folio || ':' || SiiEstado, ',' ORDER BY Folio) FROM DTESii WHERE FolioGDMasivo = @p1", (int)grupo); }
		/// <summary>
		/// Ordering by GrupoEventoId keeps the events in the order they were written.
		/// </summary>
		static string Eventos(long grupo) { return (string)TestDb.Scalar("SELECT string_agg(GrupoEventoEstado || ' ' || GrupoEventoMotivo, ',' ORDER BY GrupoEventoId) FROM NorreRexEventos WHERE GrupoFolio = @p1", grupo); }

		[Fact]
		public void GroupsAreListedByStateTheirGuidesMadeSentJoinedSteppedBackAndAnnulled()
		{
			Data();
			TestWeb web = SignedIn(1);
			// Without an access record in the session, the page redirects to the sign-in page.
			Assert.Equal("/login.aspx?", new TestWeb().Get(Page).Header("Location"));
			// Groups are listed with the highest folio first, so 8 comes before 7.
			Assert.Equal("8,7", Grupos(web.Get(Page)));
			TestWeb.Response ingresados = Post(web, web.Get(Page), "E'DOLISTAR'.", "vGRUPOESTADO", "IN");
			Assert.Equal("7", Grupos(ingresados));

			// IN: a guide for each valid chassis, the group's agent (its registered RUT) as receiver,
			// the branch as destination, the group's transport and lines; the chassis' reference.
			Post(web, ingresados, "E'IMPRIMIRPDF'.0001");
			// Folios 41 and 42 follow the range's FolioUsado of 40. Only the two found chassis of
			// group 7 get guides.
			Assert.Equal("41:IN,42:IN", Guias(7));
			Assert.Equal("VIN0001:41,VIN0002:42,VIN0003:0", TestDb.Scalar("SELECT string_agg(TagCHASIS || ':' || NorreRexFolio, ',' ORDER BY TagCHASIS) FROM NorreRexChasis WHERE GrupoFolio = 7"));
			// Guide 41 carries its chassis and agent 123's RUT, name and address as the receiver.
			// It also has branch L1's address as the destination, plus the group's plate and
			// driver.
			Assert.Equal("VIN0001|76543210-K|AUTOMOTORA NORTE|Av. Grecia 200|Av. Vicuna Mackenna 5000|123|L1|AB1234|Pedro Soto", TestDb.Scalar("SELECT GuiaChasis || '|' || RutRecep || '|' || RznSocRecep || '|' || DirRecep || '|' || DirDest || '|' || AgenteCodigo || '|' || AgenteLocal || '|' || Patente || '|' || NombreChofer FROM DTESii WHERE Folio = 41"));
			Assert.Equal("Camioneta 4x4,Con llaves", TestDb.Scalar("SELECT string_agg(DscItem, ',' ORDER BY NmbItem) FROM DTESiiDetalle WHERE Folio = 42"));
			Assert.Equal("5501", TestDb.Scalar("SELECT FolioRef FROM DTESiiReferencia WHERE Folio = 41"));
			// Making the guides moves group 7 from IN to CC.
			Assert.Equal("CC", Estado(7));

			// CC: each guide's XML put on the FTP server, each guide and the group EN.
			Post(web, Post(web, ingresados, "E'DOLISTAR'.", "vGRUPOESTADO", "CC"), "E'IMPRIMIRPDF'.0001");
			// The CC pass sends both guides, and the XML is named Deliverynote.<folio>.SII.XML.
			Assert.Equal("41:EN,42:EN", Guias(7));
			Assert.True(File.Exists(ftp + "ftp.sii/entrada/Deliverynote.42.SII.XML"));
			Assert.Equal("EN", Estado(7));

			// EM: the guides' PDFs joined into the group's, which the print action shows.
			TestWeb.Response emitidos = Post(web, ingresados, "E'DOLISTAR'.", "vGRUPOESTADO", "EM");
			Assert.Equal("8", Grupos(emitidos));
			// The joined file is written as 666_8.pdf, from the guide type and the group.
			Post(web, emitidos, "E'DOJUNTAPDF'.0001");
			// A count of two pages proves both signed PDFs were joined.
			using (PdfDocument unido = PdfReader.Open(pdf + "666_8.pdf", PdfDocumentOpenMode.Import))
				Assert.Equal(2, unido.PageCount);
			// Printing an EM group redirects to infpdf.aspx, which embeds a PDF copy under
			// PublicTempStorage.
			Assert.Equal("/infpdf.aspx", Post(web, emitidos, "E'IMPRIMIRPDF'.0001").Header("Location"));
			Assert.Matches("data=\"PublicTempStorage/\\w+\\.pdf\"", web.Get("infpdf.aspx").Body);

			// Back a state (EN to CC), or annulled with its guides (EM), each with its event.
			TestWeb.Response todos = Post(web, ingresados, "E'DOLISTAR'.", "vGRUPOESTADO", "");
			// With no filter, row .0002 is group 7, which steps back from EN to CC. Row .0001 is
			// group 8, which is annulled from EM with its guides.
			Post(web, todos, "E'DOCAMBIARAENVIADO'.0002");
			Post(web, todos, "E'DOCAMBIARAENVIADO'.0001");
			Assert.Equal("CC|41:EN,42:EN|CC Crea GD x Chasis,EN Envio Masivo,CC Vuelve a Crea Chasis", Estado(7) + "|" + Guias(7) + "|" + Eventos(7));
			Assert.Equal("AN|31:AN,32:AN|AN Anula Grupo y GD", Estado(8) + "|" + Guias(8) + "|" + Eventos(8));
		}

		// pcreagrupo as the new group's page (wingresomasivo, left out) would call it: the chassis
		// given, found (1) or not (0).
		static void CreaGrupo(GxContext context, params string[] chasis)
		{
			GXBaseCollection<SdtSDTChasis_SDTChasisItem> items = new GXBaseCollection<SdtSDTChasis_SDTChasisItem>();
			foreach (string vin in chasis)
				items.Add(new SdtSDTChasis_SDTChasisItem(context) { gxTpr_Chasis = vin.TrimStart('!'), gxTpr_Existe = (short)(vin.StartsWith("!") ? 0 : 1) });
			// Locals are needed because execute takes every argument by ref. The empty vacia is
			// passed for several of them.
			string c = "CL", local = "L1", usr = "ANA", l1 = "Camioneta 4x4", vacia = "", pat = "AB1234", rut = "76111222-3", chofer = "Pedro Soto", hora = "08:30";
			short tipo = 666, despacho = 2, traslado = 5, servicio = 0; int agente = 123; DateTime salida = DateTime.Today, llegada = DateTime.Today.AddDays(1);
			new pcreagrupo(context).execute(ref c, ref tipo, ref agente, ref local, ref items, ref usr, ref l1, ref vacia, ref vacia, ref vacia, ref vacia, ref despacho, ref traslado, ref servicio, ref pat, ref vacia, ref rut, ref rut, ref chofer, ref salida, ref hora, ref llegada);
		}

		[Fact]
		public void ANewGroupTakesItsFolioFromTheSystemsRangeMadeWhenMissingAndIsListedIN()
		{
			// There is no FoliosDocumentos row, so the first call has to create the range for IBS,
			// the system of parameter 1.
			TestDb.Clear("ERPParametros", "FoliosDocumentos", "NorreRex", "NorreRexChasis", "NorreRexEventos");
			TestDb.Exec("INSERT INTO ERPParametros (tbCountry, ParCodigo, ParSistemaID) VALUES ('CL', 1, 'IBS')");
			GxContext context = new GxContext();
			CreaGrupo(context, "VIN0101", "!VIN0102");
			CreaGrupo(context, "VIN0201", "VIN0202");
			context.CloseConnections();
			// One range is created from 1 to 99999999, logged as AUTO. After two groups its
			// FolioUsado is 2.
			Assert.Equal("IBS 1-99999999 2 AUTO", TestDb.Scalar("SELECT SistemaID || ' ' || FolioInicial || '-' || FolioFinal || ' ' || FolioUsado || ' ' || tbUserLog FROM FoliosDocumentos WHERE InvoiceSiglaSII = 666"));
			// Each group keeps all its chassis, flagged 1 or 0 by the ! prefix.
			Assert.Equal("1:VIN0101:1,1:VIN0102:0,2:VIN0201:1,2:VIN0202:1", TestDb.Scalar("SELECT string_agg(GrupoFolio || ':' || TagCHASIS || ':' || GrupoChasisOk, ',' ORDER BY GrupoFolio, TagCHASIS) FROM NorreRexChasis"));
			// The new group starts IN with its creation event and stores the agent, branch, user,
			// plate and departure time it was given.
			Assert.Equal("IN|IN Crea GD Masivo|123 L1 ANA AB1234 08:30", Estado(2) + "|" + Eventos(2) + "|" + TestDb.Scalar("SELECT CODIGOAGENTE || ' ' || AgenteLocalId || ' ' || UsrCod || ' ' || GrupoPatente || ' ' || GrupoHraSalida FROM NorreRex WHERE GrupoFolio = 2"));
			Assert.Equal("2,1", Grupos(SignedIn(1).Get(Page)));
		}

		[Fact]
		public void AChangedRowIsRefusedADealerSeesItsOwnGroupsAndAGroupWithoutFoliosStaysIN()
		{
			Data();
			TestWeb web = SignedIn(1);
			TestWeb.Response todos = web.Get(Page);
			// A row whose hashed state was changed is refused.
			Assert.Equal(403, Post(web, todos, "E'DOCAMBIARAENVIADO'.0001", "GRUPOESTADO_0001", "EN").Status);
			Assert.Equal("EM", Estado(8));
			// A dealer profile lists its own user's groups only.
			Assert.Equal("7", Grupos(SignedIn(4).Get(Page)));

			// No folio left: no guide is made and the group stays IN; back from CC is IN.
			TestDb.Exec("UPDATE FoliosDocumentos SET FolioUsado = FolioFinal, FolioEstado = 1");
			// With every range used up and blocked, no folio is left for group 7, which is row
			// .0002.
			Post(web, todos, "E'IMPRIMIRPDF'.0002");
			// Counting type 52 folios above 32 confirms that no guide was made.
			Assert.Equal("IN|0", Estado(7) + "|" + TestDb.Scalar("SELECT count(*) FROM DTESii WHERE TipoDTE = 52 AND Folio > 32"));
			TestDb.Exec("UPDATE NorreRex SET GrupoEstado = 'CC' WHERE GrupoFolio = 7");
			// Stepping back from CC returns the group to IN.
			Post(web, web.Get(Page), "E'DOCAMBIARAENVIADO'.0002");
			Assert.Equal("IN", Estado(7));
		}

		// A page drawn for profile 1 and posted after the user signed in again as a dealer lists by the session's profile.
		[Fact]
		public void APostListsByTheSessionsProfile()
		{
			Data();
			TestWeb web = SignedIn(1);
			TestWeb.Response todos = web.Get(Page);
			Assert.Equal("8,7", Grupos(todos));
			// The session is switched to the dealer profile after the page was drawn. The post
			// then lists only group 7, so listing follows the session at post time.
			web.Session["Acceso"] = new SdtSdtAcceso { gxTpr_Tbcountry = "CL", gxTpr_Usrcod = "ANA", gxTpr_Usrperfil = 4 }.ToXml(false, true, "", "");
			TestWeb.Response r = Post(web, todos, "E'DOLISTAR'.");
			Assert.Equal(200, r.Status);
			Assert.Equal("7", Grupos(r));
		}
	}
}
