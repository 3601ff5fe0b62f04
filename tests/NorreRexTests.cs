/*
 * Drives the norrerex.aspx page through TestWeb the way a browser would, then checks the stored
 * rows with TestDb queries. Data runs first in each test and reseeds a clean set of lookup rows,
 * so no test sees another test's groups. The query string carries country, type, folio and a mode:
 * INS, UPD, DSP or DLT. Confirm opens the page, overlays the given fields and posts it. The
 * concurrency test instead posts a page it fetched before the row was changed, and the last test
 * calls the page's AJAX lookup directly.
 */
using System;
using System.Collections.Generic;
using Xunit;

namespace GeneXus.Programs.Tests
{
	public class NorreRexTests
	{
		/// <summary>
		/// Returns the first column as text so counts and concatenations can be compared as
		/// strings; a SQL NULL comes back from TestDb.Scalar as null, which Convert.ToString turns
		/// into an empty string.
		/// </summary>
		static string Scalar(string sql) { return Convert.ToString(TestDb.Scalar(sql)); }

		static void Data()
		{
			// Empties every table the tests read or write, in the listed order, before reseeding.
			TestDb.Clear("NorreRexEventos", "NorreRexChasis", "NorreRex", "AGENTELOCALES", "AGENTE", "Tags", "ERPUsuario", "countrys");
			TestDb.Exec("INSERT INTO countrys VALUES ('CL', 'Chile', 1)");
			TestDb.Exec("INSERT INTO ERPUsuario (tbCountry, UsrCod, UsrName) VALUES ('CL', 'MROJAS', 'Marta Rojas')");
			TestDb.Exec("INSERT INTO AGENTE (tbCountry, CODIGOAGENTE, RZAGENTE) VALUES ('CL', 501, 'AUTOMOTORA NORTE')");
			TestDb.Exec("INSERT INTO AGENTELOCALES (tbCountry, CODIGOAGENTE, AgenteLocalId, AgenteDirDest) VALUES ('CL', 501, 'L01', 'AV. MATTA 1200')");
			// Only these two tags exist, so any other chassis value sent to the page fails its tag
			// check.
			TestDb.Exec("INSERT INTO Tags (tbCountry, TagCHASIS) VALUES ('CL', 'VIN00000000000001'), ('CL', 'VIN00000000000002')");
		}

		[Fact]
		public void GroupWithAgentBranchTransportAndChassisIsSavedChangedAndShown()
		{
			Data();
			TestWeb web = new TestWeb();
			// Keys are the page's form field names; the _0001 and _0002 suffixes address grid
			// rows, and each row's nIsMod_40 entry is set to 1 the way the browser flags a changed
			// row.
			Dictionary<string, string> group = new Dictionary<string, string> {
				{"CODIGOAGENTE", "501"}, {"AGENTELOCALID", "L01"}, {"GRUPOTIPODESPACHO", "2"}, {"GRUPOINDTRASLADO", "5"},
				{"GRUPOPATENTE", "BXTR-45"}, {"GRUPONOMBRECHOFER", "Pedro Soto"}, {"GRUPOFCHSALIDA", "14/12/2026"}, {"USRCOD", "mrojas"},
				{"TAGCHASIS_0001", "VIN00000000000001"}, {"GRUPOCHASISOK_0001", "1"}, {"nIsMod_40_0001", "1"},
				{"TAGCHASIS_0002", "VIN00000000000009"}, {"GRUPOCHASISOK_0002", "1"}, {"nIsMod_40_0002", "1"} };

			// A chassis that Vista_GD does not hold refuses the whole group.
			TestWeb.Response r = web.Confirm("norrerex.aspx?CL,666,1001,INS", group);
			// The page HTML-encodes its messages, so the quotes around the table name appear as
			// &#39;.
			Assert.Contains("No existe &#39;Tages Tab&#39;.", r.Body);
			// Both counts are joined into one string, so "00" means neither the group nor any
			// chassis row was written.
			Assert.Equal("00", Scalar("SELECT count(*) FROM NorreRex") + Scalar("SELECT count(*) FROM NorreRexChasis"));

			// Swapping the unknown chassis for the second seeded tag makes the same post valid.
			group["TAGCHASIS_0002"] = "VIN00000000000002";
			web.Confirm("norrerex.aspx?CL,666,1001,INS", group);
			// The date posted as 14/12/2026 is stored as 2026-12-14, the lowercase user code is
			// stored uppercased, and a new group starts in state IN.
			Assert.Equal("501|L01|2|5|BXTR-45|Pedro Soto|2026-12-14|MROJAS|IN", Scalar("SELECT CODIGOAGENTE || '|' || AgenteLocalId || '|' || GrupoTipoDespacho || '|' || GrupoIndTraslado || '|' || GrupoPatente || '|' || GrupoNombreChofer || '|' || GrupoFchSalida || '|' || UsrCod || '|' || GrupoEstado FROM NorreRex WHERE tbCountry = 'CL' AND TipoDTE = 666 AND GrupoFolio = 1001"));
			// ORDER BY fixes the order of the aggregated rows so the expected string is stable.
			Assert.Equal("VIN00000000000001:1,VIN00000000000002:1", Scalar("SELECT string_agg(TagCHASIS || ':' || GrupoChasisOk, ',' ORDER BY TagCHASIS) FROM NorreRexChasis"));

			// In update mode a stored chassis keeps its key but its flag can be changed.
			r = web.Get("norrerex.aspx?CL,666,1001,UPD");
			// In UPD the stored chassis input carries readonly, while its flag input on the next
			// check does not.
			Assert.Contains("value=\"VIN00000000000002\" maxlength=\"17\" readonly", r.Body);
			Assert.Contains("name=\"GRUPOCHASISOK_0002\" id=\"GRUPOCHASISOK_0002\" value=\"1\" maxlength=\"1\" class", r.Body);
			// Only the changed fields are given; Confirm keeps every other field as the page
			// rendered it.
			web.Confirm("norrerex.aspx?CL,666,1001,UPD", new Dictionary<string, string> {
				{"GRUPONOMBRECHOFER", "Juan Perez"}, {"GRUPOCHASISOK_0002", "0"}, {"nIsMod_40_0002", "1"} });
			Assert.Equal("Juan Perez", Scalar("SELECT GrupoNombreChofer FROM NorreRex"));
			// The flag posted as 0 reads back as NULL, which COALESCE turns into an empty string;
			// the first chassis keeps its 1.
			Assert.Equal("VIN00000000000001:1,VIN00000000000002:", Scalar("SELECT string_agg(TagCHASIS || ':' || COALESCE(GrupoChasisOk::text, ''), ',' ORDER BY TagCHASIS) FROM NorreRexChasis"));

			// Displayed read-only, with the agent's and branch's names and the count of chassis marked OK.
			r = web.Get("norrerex.aspx?CL,666,1001,DSP");
			Assert.Contains("value=\"AUTOMOTORA NORTE\"", r.Body);
			Assert.Contains("value=\"AV. MATTA 1200\"", r.Body);
			// After the update only one chassis still has flag 1, so the shown count is 1.
			Assert.Contains("name=\"GRUPOCANTIDAD\" id=\"GRUPOCANTIDAD\" value=\"1\"", r.Body);
			Assert.Contains("name=\"GRUPOCHASISOK_0001\" id=\"GRUPOCHASISOK_0001\" value=\"1\" maxlength=\"1\" readonly", r.Body);
			// The display page offers no confirm event.
			Assert.DoesNotContain("EENTER.", r.Body);
		}

		[Fact]
		public void UnknownUserAgentOrBranchIsRefusedAndDeleteTakesChassisAndEvents()
		{
			Data();
			TestWeb web = new TestWeb();
			// All three lookups are checked on the same post, so a single response reports the
			// user, agent and branch errors together.
			TestWeb.Response r = web.Confirm("norrerex.aspx?CL,666,7,INS", new Dictionary<string, string> {
				{"CODIGOAGENTE", "999"}, {"AGENTELOCALID", "L09"}, {"USRCOD", "NADIE"} });
			Assert.Contains("No existe &#39;Usuario&#39;.", r.Body);
			Assert.Contains("No existe &#39;AGENTE&#39;.", r.Body);
			Assert.Contains("No existe &#39;Local&#39;.", r.Body);
			// A valid agent paired with a branch not seeded for it still fails the branch check.
			r = web.Confirm("norrerex.aspx?CL,666,7,INS", new Dictionary<string, string> { {"CODIGOAGENTE", "501"}, {"AGENTELOCALID", "L02"} });
			Assert.Contains("No existe &#39;Local&#39;.", r.Body);
			Assert.Equal("0", Scalar("SELECT count(*) FROM NorreRex"));

			// The group, one chassis and one event are inserted directly, so the delete shows that
			// removing the group also removes its child rows.
			TestDb.Exec("INSERT INTO NorreRex (tbCountry, TipoDTE, GrupoFolio, CODIGOAGENTE, AgenteLocalId, GrupoEstado) VALUES ('CL', 666, 7, 501, 'L01', 'CC')");
			TestDb.Exec("INSERT INTO NorreRexChasis VALUES ('CL', 666, 7, 'VIN00000000000001', 1, 0)");
			TestDb.Exec("INSERT INTO NorreRexEventos VALUES ('CL', 666, 7, 1, 'MROJAS', '2026-12-13', '10:20:00', 'IN', 'Grupo ingresado')");
			web.Confirm("norrerex.aspx?CL,666,7,DLT", new Dictionary<string, string>());
			// "000" means the group, chassis and event tables are all empty.
			Assert.Equal("000", Scalar("SELECT count(*) FROM NorreRex") + Scalar("SELECT count(*) FROM NorreRexChasis") + Scalar("SELECT count(*) FROM NorreRexEventos"));
		}

		[Fact]
		public void AGroupThatAnotherSessionChangedIsNotOverwritten()
		{
			Data();
			TestDb.Exec("INSERT INTO NorreRex (tbCountry, TipoDTE, GrupoFolio, CODIGOAGENTE, AgenteLocalId, GrupoNombreChofer, GrupoPatente, GrupoEstado) VALUES ('CL', 666, 8, 501, 'L01', 'Pedro Soto', 'BXTR-45', 'IN')");
			TestWeb web = new TestWeb();
			TestWeb.Response page = web.Get("norrerex.aspx?CL,666,8,UPD");
			TestDb.Exec("UPDATE NorreRex SET GrupoNombreChofer = 'Juan Perez'");
			// The stale page is posted with Fields and Post rather than Confirm, which would fetch
			// the page again after the direct UPDATE and no longer hold the old values.
			Dictionary<string, string> form = TestWeb.Fields(page.Body);
			form["GRUPOPATENTE"] = "ZZZZ-99";
			form["_EventName"] = "EENTER.";
			TestWeb.Response r = web.Post("norrerex.aspx?CL,666,8,UPD", form);
			Assert.Contains("Record was changed by another user", r.Body);
			// The other session's driver name is kept and the posted plate is not applied.
			Assert.Equal("Juan Perez|BXTR-45", Scalar("SELECT GrupoNombreChofer || '|' || GrupoPatente FROM NorreRex"));
		}

		// The chassis lookup answers the not-found marker only for a tag that Tags lacks.
		[Fact]
		public void TheChassisLookupMarksOnlyAMissingTag()
		{
			Data();
			TestWeb web = new TestWeb();
			// Opening the page first sets up the cookies and session that the lookup request then
			// reuses.
			web.Get("norrerex.aspx?CL,666,7,INS");
			Assert.Equal("[[]]", web.Get("norrerex.aspx?gxajaxExecAct_gxLoad_15,CL,VIN00000000000001").Body.Trim());
			Assert.Equal("[[],101]", web.Get("norrerex.aspx?gxajaxExecAct_gxLoad_15,CL,VIN00000000000009").Body.Trim());
		}
	}
}
