/*
 * Tests for the dispatch guide page, run as a signed-in user against folio 7001 of type 52.
 * SignedIn resets the tables, seeds a user, document codes and a guide header, then logs in. Post
 * resubmits the page's own form with chosen values and an event. The tests cover paging and
 * deleting in the references grid, the 80-character line limit, a full guide saved through several
 * posts, refused guides, delete buttons by mode, and line numbering past 100 in
 * creacabeceradtedetalle.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace GeneXus.Programs.Tests
{
	public class WdteGuiaDespachoTests
	{
		/// <summary>
		/// Country, type, folio, user and mode here match the header and user that SignedIn seeds;
		/// UPD opens it for editing.
		/// </summary>
		const string Page = "wdteguiadespacho.aspx?CL,52,7001,UPD,gd,2,1";

		// A signed-in user and a dispatch guide as the guide list leaves it: issuer only, state DI.
		static TestWeb SignedIn()
		{
			// Empties every table the page reads or writes, so each test starts from the same
			// seed.
			TestDb.Clear("DTESiiDetalle", "DTESiiReferencia", "DTESIIEventos", "DTESii", "Receptor", "AGENTELOCALES", "AGENTE", "SIICodigosDocumentos", "ERPUsuario");
			TestDb.Exec("INSERT INTO ERPUsuario (tbCountry, UsrCod, UsrName, UsrXPss, UsrPerfil) VALUES ('CL', 'gd', 'Guias', 'clave', 2)");
			TestDb.Exec("INSERT INTO SIICodigosDocumentos (tbCountry, InvoiceSiglaSII, InvoiceSiglaDescripcion) VALUES ('CL', 33, 'Factura'), ('CL', 801, 'Orden de Compra')");
			TestDb.Exec("INSERT INTO DTESii (tbCountry, TipoDTE, Folio, FchEmis, RutEmisor, RznSocEmis, CmnaOrigen, SiiEstado, TasaIVA, SiiUsrCross, TipoDespacho, IndTraslado) VALUES ('CL', 52, 7001, '2026-03-10', '96000000-1', 'Automotora', 'Renca', 'DI', 19, 'gd', 0, 0)");
			TestWeb web = new TestWeb();
			// Later requests from this same TestWeb follow the login post.
			web.Post("login.aspx", new Dictionary<string, string> { {"vUSRCOD", "gd"}, {"vPASSWORD", "clave"}, {"_EventName", "EENTER."} });
			return web;
		}

		// Posts the page's form, as the user left it with these values, with an event.
		static TestWeb.Response Post(TestWeb web, string body, string eventName, Dictionary<string, string> values)
		{
			Dictionary<string, string> form = TestWeb.Fields(body);
			foreach (KeyValuePair<string, string> v in values) form[v.Key] = v.Value;
			form["_EventName"] = eventName;
			// Always posts to Page, so it only drives the guide seeded for folio 7001.
			return web.Post(Page, form);
		}

		[Fact]
		public void TheNextPageShowsTheSecondReferenceWhichIsDeleted()
		{
			TestWeb web = SignedIn();
			// Two references inserted F-2 then OC-9.
			TestDb.Exec("INSERT INTO DTESiiReferencia (tbCountry, TipoDTE, Folio, TpoDocRef, FolioRef, FchRef, CodRef, RazonRef) VALUES ('CL', 52, 7001, 33, 'F-2', '2026-03-02', 1, 'Anula'), ('CL', 52, 7001, 801, 'OC-9', '2026-03-05', 0, 'Pedido')");
			TestWeb.Response r = web.Get(Page);
			// The first page offers a next-page button, so not all references fit on it.
			Assert.Contains("value=\"EGRIDDTESII_REFERENCIAPAGING.NEXT.\"", r.Body);
			r = Post(web, r.Body, "EGRIDDTESII_REFERENCIAPAGING.NEXT.", new Dictionary<string, string>());
			// After paging, row 0001 shows OC-9, the second reference.
			Assert.Contains("name=\"vFOLIOREF_0001\" id=\"vFOLIOREF_0001\" value=\"OC-9\"", r.Body);
			// Deletes row 0001 of the current page; F-2 surviving shows the row index is taken
			// within the page shown, not from the first page.
			Post(web, r.Body, "E'ELIMINARREFERENCIA'.0001", new Dictionary<string, string>());
			Assert.Equal("F-2", TestDb.Scalar("SELECT string_agg(FolioRef, ',') FROM DTESiiReferencia"));
		}

		[Fact]
		public void TheLastPageShowsTheLastReference()
		{
			TestWeb web = SignedIn();
			// Three references inserted F-1, OC-2, OC-3.
			TestDb.Exec("INSERT INTO DTESiiReferencia (tbCountry, TipoDTE, Folio, TpoDocRef, FolioRef, CodRef) VALUES ('CL', 52, 7001, 33, 'F-1', 1), ('CL', 52, 7001, 801, 'OC-2', 0), ('CL', 52, 7001, 801, 'OC-3', 0)");
			TestWeb.Response r = Post(web, web.Get(Page).Body, "EGRIDDTESII_REFERENCIAPAGING.LAST.", new Dictionary<string, string>());
			// The last page starts with the last reference, and PREV then steps back one.
			Assert.Contains("name=\"vFOLIOREF_0001\" id=\"vFOLIOREF_0001\" value=\"OC-3\"", r.Body);
			r = Post(web, r.Body, "EGRIDDTESII_REFERENCIAPAGING.PREV.", new Dictionary<string, string>());
			Assert.Contains("name=\"vFOLIOREF_0001\" id=\"vFOLIOREF_0001\" value=\"OC-2\"", r.Body);
		}

		[Fact]
		public void ALineDescriptionOver80CharactersIsNotAdded()
		{
			TestWeb web = SignedIn();
			// An 81-character description is refused with a limit message.
			TestWeb.Response r = Post(web, web.Get(Page).Body, "E'AGREGARITEM'.", new Dictionary<string, string> { {"vDSCITEMI", new string('A', 81)}, {"vUNMDITEMI", "UN"}, {"vQTYITEMI", "1"} });
			Assert.Contains("tope caracteres 80", r.Body);
			// Posts from the refused page, with 80 characters, which is accepted.
			Post(web, r.Body, "E'AGREGARITEM'.", new Dictionary<string, string> { {"vDSCITEMI", new string('B', 80)}, {"vUNMDITEMI", "UN"}, {"vQTYITEMI", "1"} });
			// A single "80" proves that exactly one line was saved and that it is the 80-character
			// one; the refused line left no row.
			Assert.Equal("80", TestDb.Scalar("SELECT string_agg(length(DscItemAdic)::text, ',') FROM DTESiiDetalle"));
		}

		[Fact]
		public void GuideWithReceiverByRutLinesAndAReferenceIsSavedIngresada()
		{
			TestWeb web = SignedIn();
			// Fills all nine Receptor columns in table order, with no column list.
			TestDb.Exec("INSERT INTO Receptor VALUES ('CL', '76543210-3', 'Comercial Sur', 'Repuestos', 'Central 123', 'Maipu', 'Santiago', 'Ana', '')");
			TestDb.Exec("INSERT INTO AGENTE (tbCountry, CODIGOAGENTE, RutAgenteRecep) VALUES ('CL', 15, '76543210-3')");
			TestDb.Exec("INSERT INTO AGENTELOCALES (tbCountry, CODIGOAGENTE, AgenteLocalId, AgenteDirDest, AgenteCmnaDest, AgenteCiudadDest) VALUES ('CL', 15, 'L1', 'Bodega 45', 'Quilicura', 'Santiago')");
			TestWeb.Response r = web.Get(Page);
			// The origin commune comes from the seeded header.
			Assert.Contains("name=\"vCMNAORIGEN\" id=\"vCMNAORIGEN\" value=\"Renca\"", r.Body);

			// Validating the RUT loads the receiver's other fields from Receptor.
			r = Post(web, r.Body, "EVRUTRECEP.ISVALID.", new Dictionary<string, string> { {"vRUTRECEP", "76543210-3"} });
			Assert.Contains("value=\"Comercial Sur\"", r.Body);
			r = Post(web, r.Body, "E'AGREGARITEM'.", new Dictionary<string, string> { {"vDSCITEMI", "Motor"}, {"vUNMDITEMI", "UN"}, {"vQTYITEMI", "2"} });
			r = Post(web, r.Body, "E'AGREGARITEM'.", new Dictionary<string, string> { {"vDSCITEMI", "Radio"}, {"vUNMDITEMI", "UN"}, {"vQTYITEMI", "3"} });
			// Deletes the first added line (Motor) before saving.
			r = Post(web, r.Body, "E'ELIMINARITEM'.0001", new Dictionary<string, string>());
			r = Post(web, r.Body, "E'AGREGARREFERENCIA'.", new Dictionary<string, string> { {"vTPODOCREFP", "801"}, {"vFOLIOREFP", "OC-9"}, {"vFECHAREFP", "05/03/2026"}, {"vRAZONREFP", "Pedido"} });
			// Choosing agent 15's local fills the destination address and commune from
			// AGENTELOCALES.
			r = Post(web, r.Body, "EVAGENTELOCALID.ISVALID.", new Dictionary<string, string> { {"vCODIGOAGENTE", "15"}, {"vAGENTELOCALID", "L1"} });
			r = Post(web, r.Body, "EENTER.", new Dictionary<string, string> { {"vTIPODESPACHO", "2"}, {"vINDTRASLADO", "5"}, {"vRUTTRANS", "11111111-1"}, {"vPATENTE", "AB1234"} });

			Assert.Equal(200, r.Status);
			// Saving moves SiiEstado from DI to IN, and the destination comes from the chosen
			// local.
			Assert.Equal("IN|Comercial Sur|Maipu|2|5|11111111-1|AB1234|Bodega 45|Quilicura|15|L1", TestDb.Scalar("SELECT SiiEstado || '|' || RznSocRecep || '|' || CmnaRecep || '|' || TipoDespacho || '|' || IndTraslado || '|' || RutTrans || '|' || Patente || '|' || DirDest || '|' || CmnaDest || '|' || AgenteCodigo || '|' || AgenteLocal FROM DTESii"));
			Assert.Equal("2:02:Radio:3", TestDb.Scalar("SELECT string_agg(NmbOrden || ':' || NmbItem || ':' || DscItemAdic || ':' || QtyItem, ',') FROM DTESiiDetalle"));
			Assert.Equal("801|OC-9|2026-03-05|Pedido", TestDb.Scalar("SELECT TpoDocRef || '|' || FolioRef || '|' || FchRef || '|' || RazonRef FROM DTESiiReferencia"));
		}

		[Fact]
		public void GuideWithoutLinesOrWithABadCarrierRutIsRefused()
		{
			TestWeb web = SignedIn();
			// Full receiver and destination fields but no carrier RUT, so the first refusal can
			// only be about lines.
			Dictionary<string, string> guide = new Dictionary<string, string> { {"vRUTRECEP", "76543210-3"}, {"vRZNSOCRECEP", "Comercial Sur"},
				{"vGIRORECEP", "Repuestos"}, {"vDIRRECEP", "Central 123"}, {"vCMNARECEP", "Maipu"}, {"vCIUDADRECEP", "Santiago"}, {"vDIRDEST", "Bodega 45"}, {"vCMNADEST", "Quilicura"} };

			TestWeb.Response r = Post(web, web.Get(Page).Body, "EENTER.", guide);
			Assert.Contains("Debe Ingresar por lo Menos una L", r.Body);
			// With no lines, the carrier RUT check does not show, so the missing-lines message
			// stands alone.
			Assert.DoesNotContain("RUT Transportista Invalido", r.Body);

			r = Post(web, r.Body, "E'AGREGARITEM'.", new Dictionary<string, string> { {"vDSCITEMI", "Motor"}, {"vQTYITEMI", "1"} });
			// The same number with a different verifier than the 11111111-1 accepted in the saving
			// test.
			guide["vRUTTRANS"] = "11111111-2";
			r = Post(web, r.Body, "EENTER.", guide);
			Assert.Contains("RUT Transportista Invalido", r.Body);
			Assert.DoesNotContain("Debe Ingresar por lo Menos", r.Body);
			// Neither refusal saved anything: the state is still DI and the receiver RUT is empty.
			// coalesce keeps a NULL from blanking the result.
			Assert.Equal("DI|", TestDb.Scalar("SELECT SiiEstado || '|' || coalesce(RutRecep, '') FROM DTESii"));
		}

		// Display mode offers no delete of a line or a reference; update mode deletes a line by the button its row draws.
		[Fact]
		public void DisplayModeOffersNoDelete()
		{
			TestWeb web = SignedIn();
			TestDb.Exec("INSERT INTO DTESiiDetalle (tbCountry, TipoDTE, Folio, NmbOrden, NmbItem, QtyItem) VALUES ('CL', 52, 7001, 1, 'Motor', 1), ('CL', 52, 7001, 2, 'Radio', 1)");
			TestDb.Exec("INSERT INTO DTESiiReferencia (tbCountry, TipoDTE, Folio, TpoDocRef, FolioRef) VALUES ('CL', 52, 7001, 801, 'OC-9')");
			// Collects each delete button's event value, turning the HTML-escaped apostrophes back
			// into quotes so they can be posted.
			Func<TestWeb.Response, string[]> deletes = r => Regex.Matches(r.Body, "value=\"(E&#39;ELIMINAR\\w+&#39;\\.\\d+)\"[^>]*\"\\>").Cast<Match>().Select(m => m.Groups[1].Value.Replace("&#39;", "'")).ToArray();
			Assert.Empty(deletes(web.Get("wdteguiadespacho.aspx?CL,52,7001,DSP,gd,2,1")));
			TestWeb.Response upd = web.Get(Page);
			// In update mode there is one button per line and per reference, with row suffixes in
			// grid order.
			Assert.Equal(new[] { "E'ELIMINARITEM'.0001", "E'ELIMINARITEM'.0002", "E'ELIMINARREFERENCIA'.0001" }, deletes(upd));
			Post(web, upd.Body, deletes(upd)[0], new Dictionary<string, string>());
			Assert.Equal("Radio", TestDb.Scalar("SELECT string_agg(NmbItem, ',') FROM DTESiiDetalle"));
		}

		// creacabeceradtedetalle, as the page's add-line button calls it: a guide with lines 99 and 100 ("99" sorts
		// after "100" as text) gets its next line as 101, and line 100 stays as it was.
		[Fact]
		public void TheLineAfterTheHundredthIsNumbered101()
		{
			// Only this table is cleared; the procedure is called directly, with no page or login.
			TestDb.Clear("DTESiiDetalle");
			TestDb.Exec("INSERT INTO DTESiiDetalle (tbCountry, TipoDTE, Folio, NmbOrden, NmbItem, DscItem, QtyItem) VALUES ('CL', 52, 7002, 99, '99', 'Motor', 1), ('CL', 52, 7002, 100, '100', 'Radio', 1)");
			// The procedure takes every argument by ref.
			string c = "CL", u = "gd", dsc = "Espejo", adic = "", unidad = "UN"; short t = 52; long f = 7002, qty = 1, prc = 500, monto = 500;
			GeneXus.Application.GxContext context = new GeneXus.Application.GxContext();
			new creacabeceradtedetalle(context).execute(ref c, ref t, ref f, ref u, ref dsc, ref adic, ref unidad, ref qty, ref prc, ref monto);
			// Closes the context's connections once the procedure has run, before the assertion
			// reads the table.
			context.CloseConnections();
			// trim keeps any padding in the stored text out of the comparison. Ordering by number
			// checks that 99 and 100 are unchanged and that the new line is 101.
			Assert.Equal("99:99:Motor,100:100:Radio,101:101:Espejo", TestDb.Scalar("SELECT string_agg(NmbOrden || ':' || trim(NmbItem) || ':' || trim(DscItem), ',' ORDER BY NmbOrden) FROM DTESiiDetalle WHERE Folio = 7002"));
		}
	}
}
