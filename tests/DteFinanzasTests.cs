using System;
using System.Collections.Generic;
using Xunit;

namespace GeneXus.Programs.Tests
{
	public class DteFinanzasTests
	{
		// A document of the given type with two lines (2 x 1000 and 1 x 505: net 2505) and two
		// references, stored with amounts that don't follow from its lines.
		static void Document(short tipo)
		{
			TestDb.Clear("DTESIIEventos", "DTESiiReferencia", "DTESiiDetalle", "DTESii");
			TestDb.Exec("INSERT INTO DTESii (tbCountry, TipoDTE, Folio, FchEmis, RutEmisor, RznSocEmis, RutRecep, RznSocRecep, GiroRecep, DirRecep, CmnaRecep, CiudadRecep, MntNeto, TasaIVA, IVA, MntTotal, FmaPago, SiiEstado, SiiCodeSignature) "
				+ "VALUES ('CL', @p1, 1001, '2024-03-15', '76111222-3', 'Bravarex SpA', '77888999-K', 'Cliente Sur', 'Transporte', 'Calle Dos 200', 'Temuco', 'Temuko', 2000, 19, 0, 2000, 1, 'AC', 4)", tipo);
			TestDb.Exec("INSERT INTO DTESiiDetalle (tbCountry, TipoDTE, Folio, NmbOrden, NmbItem, DscItem, QtyItem, PrcItem, MontoItem) VALUES "
				+ "('CL', @p1, 1001, 1, 'Neumatico', 'Neumatico 205/55', 2, 1000, 2000), ('CL', @p1, 1001, 2, 'Instalacion', 'Instalacion', 1, 505, 505)", tipo);
			TestDb.Exec("INSERT INTO DTESiiReferencia (tbCountry, TipoDTE, Folio, TpoDocRef, FolioRef, FchRef, CodRef, RazonRef) VALUES "
				+ "('CL', @p1, 1001, 52, '3001', '2024-03-10', 0, 'Guia'), ('CL', @p1, 1001, 801, 'OC-55', '2024-03-01', 0, 'Orden')", tipo);
		}

		// Opens the document in update mode (or the mode given), changes the form as a user (and the
		// client script, which flags a changed grid row in nIsMod) would, and posts it with the confirm button.
		static TestWeb.Response Save(short tipo, Dictionary<string, string> values, string mode = "UPD")
		{
			TestWeb web = new TestWeb();
			string url = "dtefinanzas.aspx?CL," + tipo + ",1001," + mode + ",finanzas";
			TestWeb.Response page = web.Get(url);
			Assert.Equal(200, page.Status);
			Dictionary<string, string> form = TestWeb.Fields(page.Body);
			foreach (KeyValuePair<string, string> v in values) form[v.Key] = v.Value;
			form["_EventName"] = "EENTER.";
			return web.Post(url, form);
		}

		static string Header() { return (string)TestDb.Scalar("SELECT CiudadRecep || '|' || TasaIVA || '|' || MntNeto || '|' || IVA || '|' || MntTotal FROM DTESii"); }

		[Fact]
		public void FinanceCorrectsCityAndReferencesOfAnInvoiceAndTheEventIsWritten()
		{
			Document(33);
			TestWeb.Response r = Save(33, new Dictionary<string, string> { {"CIUDADRECEP", "Temuco"},
				{"RAZONREF_0001", "Guia corregida"}, {"CODREF_0001", "2"}, {"nIsMod_25_0001", "1"},
				{"FCHREF_0002", "05/03/2024"}, {"RAZONREF_0002", "Orden corregida"}, {"nIsMod_25_0002", "1"} });
			Assert.Equal(200, r.Status);
			// The references stay open to change in update mode.
			Assert.Contains("value=\"Guia corregida\" maxlength=\"90\" class", r.Body);
			// IVA = round(2505 x 0.19) = round(475.95).
			Assert.Equal("Temuco|19|2505|476|2981", Header());
			Assert.Equal("52:2:Guia corregida:2024-03-10,801:0:Orden corregida:2024-03-05", TestDb.Scalar(
				"SELECT string_agg(TpoDocRef || ':' || CodRef || ':' || RazonRef || ':' || FchRef, ',' ORDER BY TpoDocRef) FROM DTESiiReferencia"));
			Assert.Equal("finanzas:AC:Actualizado por Finanzas", TestDb.Scalar("SELECT DTEEventoUsuario || ':' || DTEEventoEstado || ':' || DTEEventoMotivo FROM DTESIIEventos"));
		}

		[Fact]
		public void OtherTypesCarryNoIvaAndAMissingCityOrAChangedLockedFieldSavesNothing()
		{
			Document(34);
			Save(34, new Dictionary<string, string> { {"CIUDADRECEP", "Temuco"} });
			Assert.Equal("Temuco|0|2505|0|2505", Header());

			Document(33);
			TestWeb.Response r = Save(33, new Dictionary<string, string> { {"CIUDADRECEP", ""}, {"RAZONREF_0001", "Otra"}, {"nIsMod_25_0001", "1"} });
			Assert.Contains("ERROR: Debe Ingresar Ciudad", r.Body);
			// The form comes back with what the user typed.
			Assert.Contains("value=\"Otra\"", r.Body);
			r = Save(33, new Dictionary<string, string> { {"RZNSOCRECEP", "Otro cliente"} });
			Assert.Equal(403, r.Status);
			Assert.Equal("Temuko|19|2000|0|2000", Header());
			Assert.Equal("Guia", TestDb.Scalar("SELECT RazonRef FROM DTESiiReferencia WHERE TpoDocRef = 52"));
			Assert.Equal(0L, Convert.ToInt64(TestDb.Scalar("SELECT count(*) FROM DTESIIEventos")));
		}

		// The receiver's RUT typed in lower case is saved upper-cased, as its field's picture says.
		[Fact]
		public void ReceiverRutTypedInLowerCaseIsSavedUpperCased()
		{
			Document(34);
			Save(34, new Dictionary<string, string> { {"RUTRECEP", "77888999-k"}, {"CIUDADRECEP", "Temuco"} });
			Assert.Equal("77888999-K|Temuco", TestDb.Scalar("SELECT RutRecep || '|' || CiudadRecep FROM DTESii"));
		}

		// A delete starts from the stored total (not from zero), so each line's delete passes the
		// total's check.
		[Fact]
		public void DeletingADocumentDeletesItsLinesAndReferences()
		{
			Document(33);
			Save(33, new Dictionary<string, string>(), "DLT");
			Assert.Equal(0L, Convert.ToInt64(TestDb.Scalar("SELECT (SELECT count(*) FROM DTESii) + (SELECT count(*) FROM DTESiiDetalle) + (SELECT count(*) FROM DTESiiReferencia)")));
		}
	}
}
