/*
 * Drives the credit note export page (exportacioncredito.aspx) through TestWeb, against tables
 * that SignedIn refills for each test. Each post is built from the form fields of the previous
 * response, so page state carries from one request to the next. The currency event has to run
 * first for a save to find an exchange rate. Results are then read back with TestDb: the stored
 * header, lines and reference after a save, or the unchanged seed after a refused save, a delete
 * or a stale update.
 */
using System;
using System.Collections.Generic;
using Xunit;

namespace GeneXus.Programs.Tests
{
	public class ExportacionCreditoTests
	{
		/// <summary>
		/// Update mode on the note SignedIn seeds (type 112, folio 7001) as user exp; the delete
		/// test swaps UPD for DLT.
		/// </summary>
		const string Page = "exportacioncredito.aspx?112,7001,UPD,exp";

		// A signed-in user, the lists the note's header chooses from, a dollar rate two days ago (none
		// since: yesterday's is 0) and a credit note as the export panel's Agregar leaves it.
		static TestWeb SignedIn()
		{
			// Every table the tests read or seed is emptied first, so each test starts from the
			// same rows whatever ran before it.
			TestDb.Clear("ExportacionesDTERef", "ExportacionDetalle", "ExportacionEvento", "ExportacionError", "ExportacionesDTE", "ERPUsuario",
				"Clientes", "MedioTransporte", "Monedas", "FormaPago", "Puertos", "TablaTCValor");
			TestDb.Exec("INSERT INTO ERPUsuario (tbCountry, UsrCod, UsrName, UsrXPss, UsrPerfil) VALUES ('CL', 'exp', 'Exportaciones', 'clave', 1)");
			TestDb.Exec("INSERT INTO Clientes (ClienteAcreedor, ClienteNombre, ClientePais) VALUES ('C001', 'Importadora Andes', 'PE')");
			TestDb.Exec("INSERT INTO MedioTransporte VALUES (1, 'Maritimo', 0)");
			TestDb.Exec("INSERT INTO Monedas (MonedaCodigo, MonedaAbreviatura, MonedaEstado) VALUES ('USD', 'USD', 0)");
			TestDb.Exec("INSERT INTO FormaPago (FPCodigo, FPDescripcion, FPEstado) VALUES ('CONT', 'Contado', 0)");
			TestDb.Exec("INSERT INTO Puertos (PuertoCodigo, tbCountry, PuertoNombre, PuertoEstado) VALUES (906, 'CL', 'Valparaiso', 0), (210, 'PE', 'Callao', 0)");
			TestDb.Exec("INSERT INTO TablaTCValor VALUES ('CL', 'USD', current_date - 2, 950.25), ('CL', 'USD', current_date - 1, 0)");
			// Seeded in state IN and owned by otro. The asserts expect DI and exp when a save took
			// place, and IN and otro when it did not.
			TestDb.Exec("INSERT INTO ExportacionesDTE (ExpDTETipo, ExpDTEFolio, ExpDTEFecha, ExpDTEEstado, ExpDTEForma, ExpUsuario, ExpRutEmisor, ExpRznSocEmis) VALUES (112, 7001, current_date, 'IN', 'C', 'otro', '96000000-1', 'AUTOMOTORA')");
			TestWeb web = new TestWeb();
			// Every later request of a test goes through this same TestWeb, signed in as exp.
			web.Post("login.aspx", new Dictionary<string, string> { {"vUSRCOD", "exp"}, {"vPASSWORD", "clave"}, {"_EventName", "EENTER."} });
			return web;
		}

		// The header and one line as the user fills them in.
		static Dictionary<string, string> Note()
		{
			// Only row 0001 of the lines grid is filled, and it also carries its nIsMod field set
			// to 1. Dates are typed day/month/year and decimals with a comma, as the page takes
			// them.
			return new Dictionary<string, string> { {"CLIENTEACREEDOR", "C001"}, {"MTCODIGO", "1"}, {"MONEDACODIGO", "USD"}, {"FPCODIGO", "CONT"},
				{"EXPNAVE", "Nave Sur"}, {"EXPFECHAEMBARQUE", "20/12/2026"}, {"EXPPUERTOORIGEN", "906"}, {"EXPPUERTODESTINO", "210"},
				{"EXPPESONETO", "100"}, {"EXPPESOBRUTO", "120"},
				{"EXPLINNRO_0001", "01"}, {"EXPLINCODIGO_0001", "R1"}, {"EXPLINCANTIDAD_0001", "2"}, {"EXPLINDESCRIPCION_0001", "Filtro"}, {"EXPLINPRECIOUNITARIO_0001", "150"}, {"nIsMod_54_0001", "1"} };
		}

		/// <summary>
		/// Builds the next request from the page the previous one returned. It starts from that
		/// page's parsed fields, lays the given values on top and sets the event name last, so no
		/// value can replace it.
		/// </summary>
		static TestWeb.Response Post(TestWeb web, string body, string eventName, Dictionary<string, string> values)
		{
			Dictionary<string, string> form = TestWeb.Fields(body);
			foreach (KeyValuePair<string, string> v in values) form[v.Key] = v.Value;
			form["_EventName"] = eventName;
			return web.Post(Page, form);
		}

		[Fact]
		public void CreditNoteWithTwoLinesAndAReferenceIsSavedAtTheCurrencysRate()
		{
			TestWeb web = SignedIn();
			// The currency's validation event fills the exchange rate into the page, and the save
			// below posts r.Body, which holds it. The page shows 950,25: the 0 stored for
			// yesterday is passed over for the latest nonzero rate.
			TestWeb.Response r = Post(web, web.Get(Page).Body, "EMONEDACODIGO.ISVALID.", new Dictionary<string, string> { {"MONEDACODIGO", "USD"} });
			Assert.Contains("name=\"EXPTIPOCAMBIO\" id=\"EXPTIPOCAMBIO\" value=\"950,25\"", r.Body);

			Dictionary<string, string> note = Note();
			// A second line row, 1 x 45,50 with a comma decimal. With row 0001's 2 x 150, the
			// total is 300 + 45,50 = 345,50.
			note["EXPLINNRO_0002"] = "02"; note["EXPLINCANTIDAD_0002"] = "1"; note["EXPLINDESCRIPCION_0002"] = "Pastillas"; note["EXPLINPRECIOUNITARIO_0002"] = "45,50"; note["nIsMod_54_0002"] = "1";
			// One row of the reference grid; its date is typed day/month/year and read back in ISO
			// form.
			note["EXPREFTIPO_0001"] = "110"; note["EXPREFFOLIO_0001"] = "5500"; note["EXPREFFECHA_0001"] = "01/12/2026"; note["EXPREFRAZON_0001"] = "Devolucion"; note["nIsMod_55_0001"] = "1";
			r = Post(web, r.Body, "EENTER.", note);

			Assert.Equal(200, r.Status);
			// Saving moves the note from IN to DI and makes exp its user; the rate is stored with
			// four decimals.
			Assert.Equal("DI|exp|C001|USD|950.2500|210", TestDb.Scalar("SELECT ExpDTEEstado || '|' || ExpUsuario || '|' || ClienteAcreedor || '|' || MonedaCodigo || '|' || ExpTipoCambio || '|' || ExpPuertoDestino FROM Exportacion"));
			Assert.Equal("01:Filtro:2x150.0000,02:Pastillas:1x45.5000", TestDb.Scalar("SELECT string_agg(ExpLinNro || ':' || ExpLinDescripcion || ':' || ExpLinCantidad || 'x' || ExpLinPrecioUnitario, ',' ORDER BY ExpLinNro) FROM ExportacionDetalle"));
			Assert.Equal("110|5500|2026-12-01|Devolucion", TestDb.Scalar("SELECT ExpRefTipo || '|' || ExpRefFolio || '|' || ExpRefFecha || '|' || ExpRefRazon FROM ExportacionReferencia"));
			Assert.Contains("name=\"EXPTOTAL\" id=\"EXPTOTAL\" value=\"345,50\"", r.Body);
		}

		[Fact]
		public void NoRateALineWithoutDescriptionOrAnIncompleteReferenceSavesNothing()
		{
			TestWeb web = SignedIn();
			string page = web.Get(Page).Body;
			// Posted on the first page, before the currency event has run, the note has no rate
			// and is refused.
			Assert.Contains("ERROR: Debe Ingresar Tipo Cambio", Post(web, page, "EENTER.", Note()).Body);

			// Later attempts start from the page after the currency event, so each one fails only
			// on the field it leaves empty.
			page = Post(web, page, "EMONEDACODIGO.ISVALID.", new Dictionary<string, string> { {"MONEDACODIGO", "USD"} }).Body;
			Dictionary<string, string> note = Note();
			note["EXPLINDESCRIPCION_0001"] = "";
			Assert.Contains("ERROR: Debe Ingresar Descripci&#243;n Linea", Post(web, page, "EENTER.", note).Body);

			note = Note();
			// The reference has a type and a date but no folio.
			note["EXPREFTIPO_0001"] = "110"; note["EXPREFFECHA_0001"] = "01/12/2026"; note["nIsMod_55_0001"] = "1";
			Assert.Contains("ERROR: Debe Ingresar Referencia", Post(web, page, "EENTER.", note).Body);

			// None of the three refused saves changed the header's state or user, nor wrote a
			// line.
			Assert.Equal("IN|otro", TestDb.Scalar("SELECT ExpDTEEstado || '|' || ExpUsuario FROM Exportacion"));
			Assert.Equal(0L, Convert.ToInt64(TestDb.Scalar("SELECT count(*) FROM ExportacionDetalle")));
		}

		[Fact]
		public void DeleteIsRefusedWhileTheNoteHasEventsAndTakesItsLinesOnceItHasNone()
		{
			TestWeb web = SignedIn();
			// One line and one event point at the note; the event is what blocks the delete.
			TestDb.Exec("INSERT INTO ExportacionDetalle VALUES (112, 7001, '01', 'R1', 'Filtro', 150, 2)");
			TestDb.Exec("INSERT INTO ExportacionEvento (ExpDTETipo, ExpDTEFolio, ExpEventoID, ExpEventoMotivo) VALUES (112, 7001, 1, 'Envio')");
			const string delete = "exportacioncredito.aspx?112,7001,DLT,exp";

			TestWeb.Response r = web.Get(delete);
			// The delete page's own fields are posted back unchanged with the enter event, which
			// confirms the delete.
			r = web.Post(delete, new Dictionary<string, string>(TestWeb.Fields(r.Body)) { ["_EventName"] = "EENTER." });
			Assert.Contains("Evento refers to this record", r.Body);
			Assert.Equal(1L, Convert.ToInt64(TestDb.Scalar("SELECT count(*) FROM Exportacion")));

			// With the event gone, the page is fetched again so the confirm posts a fresh form.
			TestDb.Clear("ExportacionEvento");
			r = web.Get(delete);
			web.Post(delete, new Dictionary<string, string>(TestWeb.Fields(r.Body)) { ["_EventName"] = "EENTER." });
			// Both counts are summed, so zero means the header and its line were removed together.
			Assert.Equal(0L, Convert.ToInt64(TestDb.Scalar("SELECT (SELECT count(*) FROM Exportacion) + (SELECT count(*) FROM ExportacionDetalle)")));
		}

		[Fact]
		public void ANoteThatAnotherSessionChangedIsNotOverwritten()
		{
			TestWeb web = SignedIn();
			TestWeb.Response r = Post(web, web.Get(Page).Body, "EMONEDACODIGO.ISVALID.", new Dictionary<string, string> { {"MONEDACODIGO", "USD"} });
			// After the page was fetched, the row is updated directly, as another session would
			// change it.
			TestDb.Exec("UPDATE ExportacionesDTE SET ExpRznSocEmis = 'OTRA RAZON'");
			r = Post(web, r.Body, "EENTER.", Note());
			Assert.Contains("Record was changed by another user", r.Body);
			// The other session's value is kept, and the note stays IN and owned by otro.
			Assert.Equal("IN|otro|OTRA RAZON", TestDb.Scalar("SELECT ExpDTEEstado || '|' || ExpUsuario || '|' || ExpRznSocEmis FROM Exportacion"));
			Assert.Equal(0L, Convert.ToInt64(TestDb.Scalar("SELECT count(*) FROM ExportacionDetalle")));
		}
	}
}
