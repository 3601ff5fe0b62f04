/*
 * Exercises the dteemitidos page as a signed-in profile-2 user. SignedIn seeds one issued document
 * of the chosen type and folio, with zero amounts and state RE, logs in through the login form,
 * and returns that same TestWeb for the requests that follow. The tests post changes through
 * Confirm, then read back DTESii, its lines, its references and the DTESIIEventos row a save
 * writes. Between them they cover the totals, the case of the key, the zero-total rule by type,
 * and deletion while events exist.
 */
using System;
using System.Collections.Generic;
using Xunit;

namespace GeneXus.Programs.Tests
{
	public class DteEmitidosTests
	{
		/// <summary>
		/// Scalar returns an object, so counts are converted to long before they are compared with
		/// 0L and 4L.
		/// </summary>
		static long Count(string sql) { return Convert.ToInt64(TestDb.Scalar(sql)); }

		// A finance user signed in, and an issued document of the given type with no lines.
		static TestWeb SignedIn(short tipoDte, long folio)
		{
			// The child tables are cleared too, so rows from an earlier test can't add to the
			// counts below.
			TestDb.Clear("DTESIIEventos", "DTESiiReferencia", "DTESiiDetalle", "DTESii", "ERPUsuario", "SIICodigosDocumentos");
			TestDb.Exec("INSERT INTO ERPUsuario (tbCountry, UsrCod, UsrName, UsrXPss, UsrPerfil) VALUES ('CL', 'finanzas', 'Ana', 'clave', 2)");
			TestDb.Exec("INSERT INTO SIICodigosDocumentos (tbCountry, InvoiceSiglaSII, InvoiceSiglaDescripcion) VALUES ('CL', 801, 'Orden de Compra')");
			// @p1 and @p2 take tipoDte and folio. Every amount is 0 and SiiEstado is RE, the state
			// a successful save turns into IN.
			TestDb.Exec("INSERT INTO DTESii (tbCountry, TipoDTE, Folio, FchEmis, FmaPago, RutRecep, RznSocRecep, GiroRecep, DirRecep, CmnaRecep, CiudadRecep, MntNeto, TasaIVA, IVA, MntTotal, SiiEstado, SiiUsrCross, SiiCodeSignature) " +
				"VALUES ('CL', @p1, @p2, '2026-03-02', 1, '77888999-K', 'Cliente Uno', 'Comercio', 'Calle Sur 5', 'Providencia', 'Santiago', 0, 19, 0, 0, 'RE', 'finanzas', 4)", tipoDte, folio);
			TestWeb web = new TestWeb();
			// The login form's own fields are fetched first and then overwritten, so any hidden
			// fields it renders are posted back.
			Dictionary<string, string> login = TestWeb.Fields(web.Get("login.aspx?").Body);
			login["vUSRCOD"] = "finanzas";
			login["vPASSWORD"] = "clave";
			login["_EventName"] = "EENTER.";
			web.Post("login.aspx", login);
			return web;
		}

		[Fact]
		public void IssuedInvoiceIsRepairedWithLinesAndReference()
		{
			TestWeb web = SignedIn(33, 5001);
			// MNTNETO is posted as 10003 while the lines add up to 10000, so the check below shows
			// which value each total is built from.
			web.Confirm("dteemitidos.aspx?CL,33,5001,UPD,finanzas,dealer", new Dictionary<string, string> {
				{"MNTNETO", "10003"},
				{"NMBORDEN_0001", "1"}, {"NMBITEM_0001", "R-100"}, {"DSCITEM_0001", "Filtro"}, {"QTYITEM_0001", "2"}, {"PRCITEM_0001", "3000"}, {"nIsMod_68_0001", "1"},
				{"NMBORDEN_0002", "2"}, {"NMBITEM_0002", "R-200"}, {"DSCITEM_0002", "Pastillas"}, {"QTYITEM_0002", "1"}, {"PRCITEM_0002", "4500"}, {"DESCUENTOMONTO_0002", "500"}, {"nIsMod_68_0002", "1"},
				{"TPODOCREF_0001", "801"}, {"FOLIOREF_0001", "OC-77"}, {"FCHREF_0001", "01/03/2026"}, {"RAZONREF_0001", "Orden"}, {"nIsMod_25_0001", "1"} });
			// IVA = round(10003 x 0.19) = 1901; the total adds it to the lines (6000 + 4000).
			Assert.Equal("IN|1901|11901", TestDb.Scalar("SELECT SiiEstado || '|' || IVA || '|' || MntTotal FROM DTESii WHERE Folio = 5001"));
			Assert.Equal("R-100:6000,R-200:4000", TestDb.Scalar("SELECT string_agg(NmbItem || ':' || MontoItem, ',' ORDER BY NmbOrden) FROM DTESiiDetalle WHERE Folio = 5001"));
			// The reference date typed as 01/03/2026 is stored as 2026-03-01.
			Assert.Equal("801:OC-77:2026-03-01", TestDb.Scalar("SELECT TpoDocRef || ':' || FolioRef || ':' || FchRef FROM DTESiiReferencia WHERE Folio = 5001"));
			// The save writes one event holding the user, the new state and a fixed reason.
			Assert.Equal("finanzas|IN|Actualizado por Finanzas", TestDb.Scalar("SELECT DTEEventoUsuario || '|' || DTEEventoEstado || '|' || DTEEventoMotivo FROM DTESIIEventos WHERE Folio = 5001"));
		}

		// The country key posted in lower case is taken upper-cased: the document is saved under CL.
		[Fact]
		public void CountryPostedInLowerCaseSavesTheDocumentUnderItsKey()
		{
			TestWeb web = SignedIn(33, 5004);
			web.Confirm("dteemitidos.aspx?CL,33,5004,UPD,finanzas,dealer", new Dictionary<string, string> { {"TBCOUNTRY", "cl"}, {"MNTNETO", "1000"} });
			// string_agg runs over every row, so a single CL|IN also shows that no second row was
			// created under the lower-case key.
			Assert.Equal("CL|IN", TestDb.Scalar("SELECT string_agg(tbCountry || '|' || SiiEstado, ',') FROM DTESii"));
		}

		[Fact]
		public void ZeroTotalIsRefusedOnAnInvoiceOnly()
		{
			TestWeb web = SignedIn(33, 5002);
			// Posting nothing leaves every amount at 0 on type 33.
			TestWeb.Response r = web.Confirm("dteemitidos.aspx?CL,33,5002,UPD,finanzas,dealer", new Dictionary<string, string>());
			Assert.Contains("ERROR: Monto Total no puede ser cero", r.Body);
			Assert.Equal("RE", TestDb.Scalar("SELECT SiiEstado FROM DTESii WHERE Folio = 5002"));
			// A refused save neither changes the state nor writes an event.
			Assert.Equal(0L, Count("SELECT count(*) FROM DTESIIEventos"));

			// A dispatch guide may carry no amount, and no type but 33 carries VAT.
			TestDb.Exec("UPDATE DTESii SET TipoDTE = 52, TasaIVA = 0 WHERE Folio = 5002");
			// TasaIVA is set to 0 first. The posted net of 5000 still ends with IVA and total at
			// 0, since the guide has no lines.
			r = web.Confirm("dteemitidos.aspx?CL,52,5002,UPD,finanzas,dealer", new Dictionary<string, string> { {"MNTNETO", "5000"} });
			Assert.DoesNotContain("ERROR", r.Body);
			Assert.Equal("IN|0|0|0", TestDb.Scalar("SELECT SiiEstado || '|' || TasaIVA || '|' || IVA || '|' || MntTotal FROM DTESii WHERE Folio = 5002"));
		}

		[Fact]
		public void DeleteIsRefusedWhileEventsExistElseRemovesLinesAndReferences()
		{
			TestWeb web = SignedIn(33, 5003);
			TestDb.Exec("INSERT INTO DTESiiDetalle (tbCountry, TipoDTE, Folio, NmbOrden, NmbItem, DscItem, QtyItem, PrcItem, MontoItem) VALUES ('CL', 33, 5003, 1, 'A', 'a', 1, 1000, 1000), ('CL', 33, 5003, 2, 'B', 'b', 2, 500, 1000)");
			TestDb.Exec("INSERT INTO DTESiiReferencia (tbCountry, TipoDTE, Folio, TpoDocRef, FolioRef, CodRef) VALUES ('CL', 33, 5003, 801, 'OC-1', 0)");
			TestDb.Exec("INSERT INTO DTESIIEventos (tbCountry, TipoDTE, Folio, DTEEventoID, DTEEventoMotivo) VALUES ('CL', 33, 5003, 1, 'Emitido')");

			// A delete while an event exists is refused with a message naming the DTE events.
			TestWeb.Response r = web.Confirm("dteemitidos.aspx?CL,33,5003,DLT,finanzas,dealer", new Dictionary<string, string>());
			Assert.Contains("Eventos de DTE", r.Body);
			// The header, two lines and one reference survive: 1 + 2 + 1 = 4 rows.
			Assert.Equal(4L, Count("SELECT (SELECT count(*) FROM DTESii) + (SELECT count(*) FROM DTESiiDetalle) + (SELECT count(*) FROM DTESiiReferencia)"));

			TestDb.Clear("DTESIIEventos");
			// Once the events are gone, the same delete removes the header along with every line
			// and reference.
			web.Confirm("dteemitidos.aspx?CL,33,5003,DLT,finanzas,dealer", new Dictionary<string, string>());
			Assert.Equal(0L, Count("SELECT (SELECT count(*) FROM DTESii) + (SELECT count(*) FROM DTESiiDetalle) + (SELECT count(*) FROM DTESiiReferencia)"));
		}
	}
}
