/*
 * Drives the agent page agente.aspx through TestWeb, using a query of country, agent code and mode
 * (INS, UPD, DSP, DLT), then checks the AGENTE and AGENTELOCALES tables through TestDb. Each test
 * first clears the tables it uses and seeds its own countries and lines of business (Giros), so no
 * test relies on rows left by another.
 */
using System;
using System.Collections.Generic;
using Xunit;

namespace GeneXus.Programs.Tests
{
	public class AgenteTests
	{
		static long Count(string sql) { return Convert.ToInt64(TestDb.Scalar(sql)); }

		[Fact]
		public void AgentWithBranchesIsInsertedUpdatedShownAndDeleted()
		{
			TestDb.Clear("AGENTELOCALES", "AGENTE", "NorreRex", "Giros", "countrys");
			TestDb.Exec("INSERT INTO countrys VALUES ('CL', 'Chile', 1)");
			TestDb.Exec("INSERT INTO Giros VALUES (1, 'Comercio'), (2, 'Transporte')");
			TestWeb web = new TestWeb();

			// Branch rows are fields with the grid suffixes _0001 and _0002, and each row is
			// marked as changed by its nIsMod_43 field.
			TestWeb.Response r = web.Confirm("agente.aspx?CL,0,INS", new Dictionary<string, string> {
				{"CODIGOAGENTE", "123"}, {"RZAGENTE", "Agente Norte"}, {"GDAGENTE", "1"}, {"AGENTECIUDAD", "Santiago"}, {"GIROCODIGO", "2"},
				{"AGENTELOCALID_0001", "l1"}, {"AGENTEDIRDEST_0001", "calle 1"}, {"nIsMod_43_0001", "1"},
				{"AGENTELOCALID_0002", "L2"}, {"AGENTEDIRDEST_0002", "calle 2"}, {"nIsMod_43_0002", "1"} });
			Assert.Contains("Data has been successfully added", r.Body);
			Assert.Equal("Agente Norte|1|Santiago|2", TestDb.Scalar("SELECT RZAGENTE || '|' || GDAgente || '|' || AgenteCiudad || '|' || GiroCodigo FROM AGENTE WHERE tbCountry = 'CL' AND CODIGOAGENTE = 123"));
			// The branch ids and addresses are sent in lowercase ("l1", "calle 1") but expected in
			// uppercase, so this also checks that the page upper-cases them. ORDER BY keeps the
			// joined text in a fixed order.
			Assert.Equal("L1:CALLE 1,L2:CALLE 2", TestDb.Scalar("SELECT string_agg(AgenteLocalId || ':' || AgenteDirDest, ',' ORDER BY AgenteLocalId) FROM AGENTELOCALES WHERE CODIGOAGENTE = 123"));

			// Row 1 gets a new address while nRcdDeleted_43_0002 removes row 2, which is why
			// exactly one branch, L1:CALLE 9, is expected afterwards.
			web.Confirm("agente.aspx?CL,123,UPD", new Dictionary<string, string> {
				{"RZAGENTE", "Agente Sur"}, {"AGENTEDIRDEST_0001", "calle 9"}, {"nIsMod_43_0001", "1"}, {"nRcdDeleted_43_0002", "1"} });
			Assert.Equal("Agente Sur", TestDb.Scalar("SELECT RZAGENTE FROM AGENTE WHERE CODIGOAGENTE = 123"));
			Assert.Equal("L1:CALLE 9", TestDb.Scalar("SELECT string_agg(AgenteLocalId || ':' || AgenteDirDest, ',') FROM AGENTELOCALES WHERE CODIGOAGENTE = 123"));

			r = web.Get("agente.aspx?CL,123,DSP");
			Assert.Contains("name=\"RZAGENTE\" id=\"RZAGENTE\" value=\"Agente Sur\" maxlength=\"80\" readonly", r.Body);
			Assert.DoesNotContain("EENTER.", r.Body);

			// A dispatch group that names the agent keeps it from being deleted.
			TestDb.Exec("INSERT INTO NorreRex (tbCountry, TipoDTE, GrupoFolio, CODIGOAGENTE) VALUES ('CL', 52, 1, 123)");
			r = web.Confirm("agente.aspx?CL,123,DLT", new Dictionary<string, string>());
			Assert.Contains("Grupo GD", r.Body);
			Assert.Equal(1L, Count("SELECT count(*) FROM AGENTE"));
			TestDb.Clear("NorreRex");
			web.Confirm("agente.aspx?CL,123,DLT", new Dictionary<string, string>());
			// Adding the two counts means a zero proves both the agent and its branches are gone.
			Assert.Equal(0L, Count("SELECT count(*) FROM AGENTE") + Count("SELECT count(*) FROM AGENTELOCALES"));
		}

		[Fact]
		public void AgentOfAnUnknownCountryOrLineOfBusinessIsNotSaved()
		{
			TestDb.Clear("AGENTELOCALES", "AGENTE", "Giros", "countrys");
			TestDb.Exec("INSERT INTO countrys VALUES ('CL', 'Chile', 1)");
			TestDb.Exec("INSERT INTO Giros VALUES (1, 'Comercio')");
			TestWeb web = new TestWeb();

			TestWeb.Response r = web.Confirm("agente.aspx?XX,0,INS", new Dictionary<string, string> { {"CODIGOAGENTE", "7"}, {"RZAGENTE", "Sin pais"} });
			// Country XX is not seeded, and the error text arrives HTML-encoded, with &#39; in
			// place of each apostrophe.
			Assert.Contains("No existe &#39;Paises&#39;.", r.Body);
			// Only Giro 1 exists, so code 9 is rejected even though the country is valid.
			r = web.Confirm("agente.aspx?CL,0,INS", new Dictionary<string, string> { {"CODIGOAGENTE", "8"}, {"GIROCODIGO", "9"},
				{"AGENTELOCALID_0001", "L1"}, {"nIsMod_43_0001", "1"} });
			Assert.Contains("No existe &#39;Giros&#39;.", r.Body);
			// The form comes back with what the user typed.
			Assert.Contains("value=\"L1\"", r.Body);
			Assert.Equal(0L, Count("SELECT count(*) FROM AGENTE") + Count("SELECT count(*) FROM AGENTELOCALES"));
		}
	}
}
