/*
 * Drives the dtenotacredito page for credit note 61/5001 in update mode. SignedIn seeds a user and
 * the header-only document and logs in. Post sends a page's own form back with changed values and
 * a named event. Chaining Post on the body of the previous response carries the page's state
 * forward, so a receiver loaded by one event is still in the form at the next.
 */
using System;
using System.Collections.Generic;
using Xunit;

namespace GeneXus.Programs.Tests
{
	public class DteNotaCreditoTests
	{
		/// <summary>
		/// In order: country, type 61, folio 5001, mode UPD, then nc twice. Every post in this file
		/// goes to this same address.
		/// </summary>
		const string Page = "dtenotacredito.aspx?CL,61,5001,UPD,nc,nc";

		// A signed-in user and a local credit note as creacabeceradte leaves it: issuer only.
		static TestWeb SignedIn()
		{
			TestDb.Clear("DTESiiDetalle", "DTESiiReferencia", "DTESii", "Receptor", "ERPUsuario");
			TestDb.Exec("INSERT INTO ERPUsuario (tbCountry, UsrCod, UsrName, UsrXPss, UsrPerfil, UsrTipoNC) VALUES ('CL', 'nc', 'Notas', 'clave', 2, 1)");
			// The document has SiiEstado DI and MntExe 500 but no receiver, lines or references;
			// that 500 ends up in the saved note's total.
			TestDb.Exec("INSERT INTO DTESii (tbCountry, TipoDTE, Folio, FchEmis, RutEmisor, RznSocEmis, SiiEstado, TasaIVA, MntExe, SiiCodeSignature, SiiUsrCross) VALUES ('CL', 61, 5001, '2026-03-10', '96000000-1', 'Automotora', 'DI', 19, 500, 4, 'nc')");
			TestWeb web = new TestWeb();
			// The login fields are posted directly, without fetching the login form first.
			web.Post("login.aspx", new Dictionary<string, string> { {"vUSRCOD", "nc"}, {"vPASSWORD", "clave"}, {"_EventName", "EENTER."} });
			return web;
		}

		// Posts the page's form, as the user left it with these values, with an event.
		static TestWeb.Response Post(TestWeb web, string body, string eventName, Dictionary<string, string> values)
		{
			// The fields come from the body passed in, so each post starts from what that page
			// showed.
			Dictionary<string, string> form = TestWeb.Fields(body);
			foreach (KeyValuePair<string, string> v in values) form[v.Key] = v.Value;
			form["_EventName"] = eventName;
			return web.Post(Page, form);
		}

		[Fact]
		public void CreditNoteWithTwoLinesAndAReferenceIsSavedWithItsTotals()
		{
			TestWeb web = SignedIn();
			// A positional Receptor row, which the event below finds by its RUT.
			TestDb.Exec("INSERT INTO Receptor VALUES ('CL', '76543210-K', 'Comercial Sur', 'Repuestos', 'Central 123', 'Maipu', 'Santiago', 'Ana', '')");

			// The TRAERRECEPTOR event fills the receiver fields from Receptor.
			TestWeb.Response r = Post(web, web.Get(Page).Body, "E'TRAERRECEPTOR'.", new Dictionary<string, string> { {"RUTRECEP", "76543210-K"} });
			Assert.Contains("value=\"Comercial Sur\"", r.Body);
			// Posted on r.Body, so the receiver just loaded is part of this save.
			r = Post(web, r.Body, "EENTER.", new Dictionary<string, string> {
				{"NMBORDEN_0001", "1"}, {"NMBITEM_0001", "R1"}, {"DSCITEM_0001", "Filtro"}, {"QTYITEM_0001", "2"}, {"PRCITEM_0001", "5000"}, {"nIsMod_68_0001", "1"},
				{"NMBORDEN_0002", "2"}, {"NMBITEM_0002", "R2"}, {"DSCITEM_0002", "Pastillas"}, {"QTYITEM_0002", "1"}, {"PRCITEM_0002", "23450"}, {"DESCUENTOMONTO_0002", "450"}, {"nIsMod_68_0002", "1"},
				{"TPODOCREF_0001", "33"}, {"FOLIOREF_0001", "1234"}, {"FCHREF_0001", "01/03/2026"}, {"CODREF_0001", "1"}, {"nIsMod_25_0001", "1"} });

			Assert.Equal(200, r.Status);
			// Net is 10000 + 23000 = 33000, IVA is 33000 x 0.19 = 6270, and the total is 33000 +
			// 6270 + the exempt 500 = 39770. The state moves from DI to IN.
			Assert.Equal("IN|Comercial Sur|33000|6270|39770", TestDb.Scalar("SELECT SiiEstado || '|' || RznSocRecep || '|' || MntNeto || '|' || IVA || '|' || MntTotal FROM DTESii"));
			Assert.Equal("R1:10000,R2:23000", TestDb.Scalar("SELECT string_agg(NmbItem || ':' || MontoItem, ',' ORDER BY NmbOrden) FROM DTESiiDetalle"));
			Assert.Equal("33|1234|2026-03-01", TestDb.Scalar("SELECT TpoDocRef || '|' || FolioRef || '|' || FchRef FROM DTESiiReferencia"));
		}

		[Fact]
		public void LineWithoutNumberIsRefusedAndTheTypedReceiverIsKept()
		{
			TestWeb web = SignedIn();
			Dictionary<string, string> receiver = new Dictionary<string, string> { {"RUTRECEP", "11111111-1"}, {"RZNSOCRECEP", "Taller Uno"},
				{"GIRORECEP", "Mecanica"}, {"DIRRECEP", "Calle 1"}, {"CMNARECEP", "Nunoa"}, {"CIUDADRECEP", "Santiago"} };
			string page = web.Get(Page).Body;

			// The copy constructor leaves receiver unchanged, and the grid row is posted without
			// NMBORDEN_0001.
			TestWeb.Response r = Post(web, page, "EENTER.", new Dictionary<string, string>(receiver) {
				{"NMBITEM_0001", "R1"}, {"DSCITEM_0001", "Filtro"}, {"QTYITEM_0001", "1"}, {"PRCITEM_0001", "1000"}, {"nIsMod_68_0001", "1"} });
			Assert.Contains("ERROR: Debe Ingresar Linea", r.Body);
			// The refused save leaves the state at DI and stores no line.
			Assert.Equal("DI", TestDb.Scalar("SELECT SiiEstado FROM DTESii"));
			Assert.Equal(0L, Convert.ToInt64(TestDb.Scalar("SELECT count(*) FROM DTESiiDetalle")));

			// Kept as typed: inserted the first time, updated the next.
			r = Post(web, page, "E'GRABARRECEPTOR'.", receiver);
			receiver["DIRRECEP"] = "Calle 2";
			// The second save carries a new address and must leave the stored row showing Calle 2.
			Post(web, r.Body, "E'GRABARRECEPTOR'.", receiver);
			Assert.Equal("Taller Uno|Calle 2|Santiago", TestDb.Scalar("SELECT rRznSocRecep || '|' || rDirRecep || '|' || rCiudadRecep FROM Receptor WHERE rRutRecep = '11111111-1'"));
		}
	}
}
