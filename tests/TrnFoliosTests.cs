/*
 * Tests for the folio range entry page, driven over HTTP against the database. Setup empties and
 * seeds the tables, and Confirm reposts a page's own form with changed fields and the confirm
 * event. The first test checks that grid rows lacking a reason block the save until they are
 * filled in. The second test checks that an existing range key is refused in insert mode and that
 * its rows are shown read-only in display mode.
 */
using System.Collections.Generic;
using Xunit;

namespace GeneXus.Programs.Tests
{
	public class TrnFoliosTests
	{
		const string Insert = "trnfolios.aspx?CL,IBS,0,0,0,INS,mrojas";

		/// <summary>
		/// Joins the unused folio rows as number:reason:state, in folio order, comma-separated.
		/// COALESCE keeps a missing reason from making the whole PostgreSQL concatenation NULL. The
		/// result is null when the table has no rows.
		/// </summary>
		static string Unused() { return (string)TestDb.Scalar("SELECT string_agg(FolioNoUsado || ':' || COALESCE(FolioNoMotivo, '') || ':' || FolioNoEstado, ',' ORDER BY FolioNoUsado) FROM FoliosDocumentosFolioNo"); }

		static void Setup()
		{
			// Empties the tables this page touches, so each test starts with no rows from earlier
			// runs.
			TestDb.Clear("FoliosDocumentosFolioNo", "FoliosDocumentos", "SIICodigosDocumentos", "Sistemas");
			TestDb.Exec("INSERT INTO Sistemas (tbCountry, SistemaID) VALUES ('CL', 'IBS')");
			TestDb.Exec("INSERT INTO SIICodigosDocumentos (tbCountry, InvoiceSiglaSII, InvoiceSiglaDescripcion) VALUES ('CL', 33, 'Factura'), ('CL', 61, 'Nota de credito')");
		}

		// Fills the page's form as a user (and the client script, which flags a changed grid row in
		// nIsMod) would, and posts it with the confirm button.
		static TestWeb.Response Confirm(TestWeb web, string url, string body, Dictionary<string, string> values)
		{
			// Starts from every field the page rendered, hidden state included, so the post
			// carries what the server sent back.
			Dictionary<string, string> form = TestWeb.Fields(body);
			foreach (KeyValuePair<string, string> v in values) form[v.Key] = v.Value;
			// Names the server event to run; EENTER. is the confirm button's value, as the second
			// test checks.
			form["_EventName"] = "EENTER.";
			return web.Post(url, form);
		}

		[Fact]
		public void RangeWithTwoUnusedFoliosNeedsTheirReasons()
		{
			Setup();
			TestWeb web = new TestWeb();
			// Two grid rows with nIsMod set; row 0002 has an empty reason, which the first confirm
			// must refuse.
			Dictionary<string, string> range = new Dictionary<string, string> {
				{"INVOICESIGLASII", "33"}, {"FOLIOINICIAL", "1001"}, {"FOLIOFINAL", "2000"},
				{"FOLIONOUSADO_0001", "1005"}, {"FOLIONOMOTIVO_0001", "Anulado"}, {"FOLIONOESTADO_0001", "1"}, {"nIsMod_49_0001", "1"},
				{"FOLIONOUSADO_0002", "1010"}, {"FOLIONOMOTIVO_0002", ""}, {"FOLIONOESTADO_0002", "1"}, {"nIsMod_49_0002", "1"} };
			TestWeb.Response r = Confirm(web, Insert, web.Get(Insert).Body, range);
			Assert.Contains("Debe Ingresar Motivo", r.Body);
			// A refusal saves nothing: no range header row exists yet.
			Assert.Equal(0L, TestDb.Scalar("SELECT count(*) FROM FoliosDocumentos"));

			// Reposts the refused page's body, so both rows keep their values and only row 0002's
			// reason is supplied.
			r = Confirm(web, Insert, r.Body, new Dictionary<string, string> { {"FOLIONOMOTIVO_0002", "Salto"} });
			Assert.Contains("Data has been successfully added", r.Body);
			// The saved header has FolioEstado 0, though the form never set it.
			Assert.Equal("33:1001:2000:0", TestDb.Scalar("SELECT InvoiceSiglaSII || ':' || FolioInicial || ':' || FolioFinal || ':' || FolioEstado FROM FoliosDocumentos"));
			Assert.Equal("1005:Anulado:1,1010:Salto:1", Unused());
		}

		[Fact]
		public void ClosedRangeIsNotInsertedAgainAndDisplayIsReadOnly()
		{
			Setup();
			// The seeded range has FolioEstado 3, with the same key that the insert below posts.
			TestDb.Exec("INSERT INTO FoliosDocumentos (tbCountry, SistemaID, InvoiceSiglaSII, FolioInicial, FolioFinal, FolioEstado) VALUES ('CL', 'IBS', 33, 1001, 2000, 3)");
			// Fills all ten columns in table order, with no column list.
			TestDb.Exec("INSERT INTO FoliosDocumentosFolioNo VALUES ('CL', 'IBS', 33, 1001, 2000, 1005, 'Anulado', NULL, NULL, 1)");
			TestWeb web = new TestWeb();

			// Insert mode has the confirm button and editable keys; the kept range's key is refused.
			string body = web.Get(Insert).Body;
			Assert.Contains("value=\"EENTER.\" id=\"BTN_ENTER\"", body);
			Assert.Contains("id=\"FOLIOINICIAL\" value=\"0\" maxlength=\"10\" class=", body);
			TestWeb.Response r = Confirm(web, Insert, body, new Dictionary<string, string> {
				{"INVOICESIGLASII", "33"}, {"FOLIOINICIAL", "1001"}, {"FOLIOFINAL", "2000"},
				{"FOLIONOUSADO_0001", "1030"}, {"FOLIONOMOTIVO_0001", "Otro"}, {"nIsMod_49_0001", "1"} });
			Assert.Contains("The record already exists", r.Body);
			// The refused insert also added no unused folio: 1030 is absent and 1005 is unchanged.
			Assert.Equal("1005:Anulado:1", Unused());

			// Display mode shows the range and its unused folios read-only, without confirm.
			body = web.Get("trnfolios.aspx?CL,IBS,33,1001,2000,DSP,mrojas").Body;
			Assert.DoesNotContain("EENTER.", body);
			Assert.Contains("id=\"FOLIONOMOTIVO_0001\" value=\"Anulado\" maxlength=\"40\" readonly", body);
		}
	}
}
