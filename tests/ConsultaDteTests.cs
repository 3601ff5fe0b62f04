/*
 * Drives the DTE query page consultadte.aspx for country CL as a signed-in user. Data resets the
 * tables, seeds two systems with folio ranges and six documents, and stores an access record in
 * the session. Post replays the page's own form fields with overrides and an event name, and
 * Folios reads the listed folios in page order. The tests cover the filters, the row action that
 * toggles state and logs an event, refusal of tampered rows, the redirect without a session, and
 * paging.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace GeneXus.Programs.Tests
{
	public class ConsultaDteTests
	{
		const string Page = "consultadte.aspx?CL";

		// Issued documents of types 33 and 61 in several states, dates, codes and dealers; the
		// systems IBS and SAP and their folio ranges, which give each document its system.
		static TestWeb Data()
		{
			TestDb.Clear("DTESii", "DTESIIEventos", "Sistemas", "FoliosDocumentos");
			TestDb.Exec("INSERT INTO Sistemas (tbCountry, SistemaID, SistemaDescripcion, SistemaEmitidos) VALUES ('CL', 'IBS', 'Sistema IBS', 1), ('CL', 'SAP', 'Sistema SAP', 1)");
			TestDb.Exec("INSERT INTO FoliosDocumentos (tbCountry, SistemaID, InvoiceSiglaSII, FolioInicial, FolioFinal) VALUES ('CL', 'IBS', 33, 100, 199), ('CL', 'SAP', 33, 200, 299)");
			TestDb.Exec("INSERT INTO DTESii (tbCountry, TipoDTE, Folio, FchEmis, RutRecep, SiiEstado, SiiUsrDealer, SiiCode, SiiCodeSignature) VALUES " +
				"('CL', 33, 101, current_date - 10, '11111111-1', 'IN', 'BRV', 4, 4), ('CL', 33, 205, current_date - 5, '22222222-2', 'IN', 'BRV', 4, 5), " +
				"('CL', 61, 3, current_date - 3, '22222222-2', 'IN', 'BRV', 0, 0), ('CL', 33, 150, current_date - 60, '11111111-1', 'IN', 'BRV', 4, 4), " +
				"('CL', 33, 102, current_date - 2, '11111111-1', 'AN', 'BRV', 4, 4), ('CL', 33, 103, current_date - 2, '11111111-1', 'IN', 'PCL', 4, 4)");
			TestWeb web = new TestWeb();
			// The session entry "Acceso" holds the serialized access record; a TestWeb without it
			// is redirected to login.
			web.Session["Acceso"] = new SdtSdtAcceso { gxTpr_Tbcountry = "CL", gxTpr_Usrcod = "ANA", gxTpr_Usrperfil = 1 }.ToXml(false, true, "", "");
			return web;
		}

		// Posts the page's form as shown, with the filters or the event given.
		static TestWeb.Response Post(TestWeb web, TestWeb.Response page, string evt, params string[] values)
		{
			Dictionary<string, string> form = TestWeb.Fields(page.Body);
			// The values come as name/value pairs; an odd count makes values[i + 1] run past the
			// end of the array.
			for (int i = 0; i < values.Length; i += 2) form[values[i]] = values[i + 1];
			// _EventName chooses the server event: "EENTER." re-runs the filters, and
			// "EVIMGEST.CLICK.0002" is the state image of row 2.
			form["_EventName"] = evt;
			return web.Post(Page, form);
		}

		/// <summary>
		/// Takes the value of each FOLIO_n input and joins them in page order; an empty grid gives
		/// "".
		/// </summary>
		static string Folios(TestWeb.Response r) { return string.Join(",", Regex.Matches(r.Body, "name=\"FOLIO_\\d+\" id=\"[^\"]*\" value=\"(\\d+)\"").Cast<Match>().Select(m => m.Groups[1].Value)); }
		/// <summary>
		/// Formats a date as dd/MM/yyyy; for example, Day(12) is the day twelve days before today.
		/// </summary>
		static string Day(int daysAgo) { return DateTime.Today.AddDays(-daysAgo).ToString("dd/MM/yyyy"); }

		[Fact]
		public void DocumentsAreFoundByDatesTypeAndRutAndTheRowActionTogglesTheirState()
		{
			TestWeb web = Data();
			TestWeb.Response list = Post(web, web.Get(Page), "EENTER.", "vTIPODTE", "33", "vFCHEMIS", Day(12), "vFCHEMISTER", Day(1));
			// Type 33 issued 12 to 1 days ago in the default state IN gives 101 and 205. Folio 150
			// is 60 days old, 102 is AN and 103 belongs to the excluded dealer PCL.
			Assert.Equal("101,205", Folios(list));
			// Posting from the filtered list keeps its dates, and the partial RUT "2222" matches
			// only 22222222-2.
			Assert.Equal("205", Folios(Post(web, list, "EENTER.", "vRUTRECEP", "2222")));

			// The row's state image: IN becomes AN, logged under the user; the list shows IN ones.
			Assert.Equal("101", Folios(Post(web, list, "EVIMGEST.CLICK.0002")));
			Assert.Equal("AN|ANA|AN", TestDb.Scalar("SELECT d.SiiEstado || '|' || e.DTEEventoUsuario || '|' || e.DTEEventoEstado FROM DTESii d JOIN DTESIIEventos e USING (tbCountry, TipoDTE, Folio) WHERE d.Folio = 205"));
		}

		[Fact]
		public void FiltersTakeTheSystemFromTheRangesCodesAndStateAllByDefaultAndRowsAreChecked()
		{
			TestWeb web = Data();
			TestWeb.Response list = web.Get(Page);
			// Defaults: state IN, the last 30 days, all codes; the excluded dealer PCL never shows.
			Assert.Equal("101,205,3", Folios(list));
			// Folio 205 lies in SAP's range 200 to 299, which is how the document gets its system.
			Assert.Equal("205", Folios(Post(web, list, "EENTER.", "vSISTEMAIDFILTRO", "SAP")));
			Assert.Equal("205", Folios(Post(web, list, "EENTER.", "vSIICODESIGNATURE", "5")));
			// An empty state means any state, and the folio range 100 to 199 keeps 101 and 102.
			Assert.Equal("101,102", Folios(Post(web, list, "EENTER.", "vSIIESTADO", "", "vVFOLIO", "199", "vFOLIO", "100")));

			// A row whose posted state was changed is refused; the other state goes back to IN.
			Assert.Equal(403, Post(web, list, "EVIMGEST.CLICK.0001", "SIIESTADO_0001", "AN").Status);
			// Filtering on AN lists only 102, and its row action sets it back to IN.
			Post(web, Post(web, list, "EENTER.", "vSIIESTADO", "AN"), "EVIMGEST.CLICK.0001");
			Assert.Equal("IN", TestDb.Scalar("SELECT SiiEstado FROM DTESii WHERE Folio = 102"));
			Assert.Equal("/login.aspx?", new TestWeb().Get(Page).Header("Location"));
		}

		[Fact]
		public void ThirtyDocumentsArePagedByTheGridsButtons()
		{
			TestWeb web = Data();
			// Adds folios 1001 to 1027 dated yesterday, so 30 documents are listed in all.
			TestDb.Exec("INSERT INTO DTESii (tbCountry, TipoDTE, Folio, FchEmis, RutRecep, SiiEstado, SiiUsrDealer, SiiCode, SiiCodeSignature) SELECT 'CL', 33, 1000 + g, current_date - 1, '11111111-1', 'IN', 'BRV', 4, 4 FROM generate_series(1, 27) g");
			TestWeb.Response first = web.Get(Page);
			// A page holds 25 rows, so the NEXT. button is rendered.
			Assert.Equal(25, Folios(first).Split(',').Length);
			Assert.Contains("value=\"EGRID2PAGING.NEXT.\"", first.Body);
			TestWeb.Response next = Post(web, first, "EGRID2PAGING.NEXT.");
			// The second page holds the last five: four of type 33 and then folio 3 of type 61.
			Assert.Equal("1024,1025,1026,1027,3", Folios(next));
			Assert.Equal(Folios(first), Folios(Post(web, next, "EGRID2PAGING.FIRST.")));
		}
	}
}
