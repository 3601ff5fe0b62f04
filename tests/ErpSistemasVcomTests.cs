/*
 * Tests the systems page, whose grid of notification addresses flags rows in nIsMod_48, with users
 * signed in through the real sign-in page. Setup seeds country CL, parameter sets 1 and 2, and two
 * users: admin with profile 1 and finanzas with profile 2, both with password clave. The tests
 * cover inserting a system with two addresses, who may change the header, and deleting a row that
 * another session removed first.
 */
using System;
using System.Collections.Generic;
using Xunit;

namespace GeneXus.Programs.Tests
{
	public class ErpSistemasVcomTests
	{
		const string Page = "erpsistemasvcom.aspx";

		/// <summary>
		/// Lists the IBS addresses as line, type and address, ordered by line.
		/// </summary>
		static string Addresses() { return (string)TestDb.Scalar("SELECT string_agg(SistemaLinea || ':' || SistemaTipo || ':' || SistemaMail, ',' ORDER BY SistemaLinea) FROM SistemasCorreos WHERE tbCountry = 'CL' AND SistemaID = 'IBS'"); }

		// A browser signed in as the user: the sign-in page keeps the access record in the session.
		static TestWeb SignedIn(string user)
		{
			TestWeb web = new TestWeb();
			// The sign-in page is read first, so its own fields go back with the post.
			Dictionary<string, string> form = TestWeb.Fields(web.Get("login.aspx?").Body);
			form["vUSRCOD"] = user;
			form["vPASSWORD"] = "clave";
			form["_EventName"] = "EENTER.";
			web.Post("login.aspx", form);
			return web;
		}

		static void Setup()
		{
			TestDb.Clear("SistemasCorreos", "Sistemas", "ERPParametros", "ERPUsuario", "countrys");
			TestDb.Exec("INSERT INTO countrys VALUES ('CL', 'Chile', 1)");
			TestDb.Exec("INSERT INTO ERPParametros (tbCountry, ParCodigo, ParDescripcion) VALUES ('CL', 1, 'Facturas'), ('CL', 2, 'Guias')");
			TestDb.Exec("INSERT INTO ERPUsuario (tbCountry, UsrCod, UsrXPss, UsrPerfil) VALUES ('CL', 'admin', 'clave', 1), ('CL', 'finanzas', 'clave', 2)");
		}

		[Fact]
		public void SystemWithTwoNotificationAddressesIsSaved()
		{
			Setup();
			TestWeb web = SignedIn("admin");

			TestWeb.Response r = web.Confirm(Page + "?CL,,INS", new Dictionary<string, string> {
				{"SISTEMAID", "IBS"}, {"SISTEMADESCRIPCION", "Sistema IBS"}, {"SISTEMARUTAORIGEN", "c:\\ibs\\xml"}, {"SISTEMAPDFORIGEN", "c:\\ibs\\pdf"},
				{"SISTEMAPARAMETRO", "2"}, {"SISTEMAEMITIDOS", "1"},
				{"SISTEMALINEA_0001", "1"}, {"SISTEMATIPO_0001", "TO"}, {"SISTEMAMAIL_0001", "folios@example.cl"}, {"nIsMod_48_0001", "1"},
				{"SISTEMALINEA_0002", "2"}, {"SISTEMATIPO_0002", "CC"}, {"SISTEMAMAIL_0002", "jefe@example.cl"}, {"nIsMod_48_0002", "1"} });
			Assert.Contains("Data has been successfully added", r.Body);
			// SistemaEstado was not posted and is stored as 0.
			Assert.Equal("Sistema IBS|c:\\ibs\\xml|c:\\ibs\\pdf|0|2|1", TestDb.Scalar("SELECT SistemaDescripcion || '|' || SistemaRutaOrigen || '|' || SistemaPdfOrigen || '|' || SistemaEstado || '|' || SistemaParametro || '|' || SistemaEmitidos FROM Sistemas WHERE tbCountry = 'CL' AND SistemaID = 'IBS'"));
			Assert.Equal("1:TO:folios@example.cl,2:CC:jefe@example.cl", Addresses());
		}

		[Fact]
		public void OnlyProfileOneChangesTheHeaderAndAVisitorIsSentToSignIn()
		{
			Setup();
			TestDb.Exec("INSERT INTO Sistemas (tbCountry, SistemaID, SistemaDescripcion, SistemaEstado, SistemaParametro, SistemaEmitidos) VALUES ('CL', 'IBS', 'Sistema IBS', 0, 1, 1)");
			TestDb.Exec("INSERT INTO SistemasCorreos VALUES ('CL', 'IBS', 1, 'folios@example.cl', 'TO')");

			// A browser without a session is redirected to the sign-in page.
			TestWeb.Response r = new TestWeb().Get(Page + "?CL,IBS,UPD");
			Assert.Equal(302, r.Status);
			Assert.StartsWith("/login.aspx", r.Header("Location"));

			// For admin the description field carries a class and no readonly, so it is editable.
			Assert.Contains("value=\"Sistema IBS\" maxlength=\"60\" class=", SignedIn("admin").Get(Page + "?CL,IBS,UPD").Body);

			// The other profiles see the header read-only; their post keeps it and saves the addresses.
			TestWeb web = SignedIn("finanzas");
			r = web.Get(Page + "?CL,IBS,UPD");
			Assert.Contains("value=\"Sistema IBS\" maxlength=\"60\" readonly", r.Body);
			Assert.Contains("<select id=\"SISTEMAPARAMETRO\" disabled", r.Body);
			// finanzas posts SISTEMAEMITIDOS with the value already stored, plus a new address row
			// 2.
			web.Confirm(Page + "?CL,IBS,UPD", new Dictionary<string, string> { {"SISTEMAEMITIDOS", "1"},
				{"SISTEMALINEA_0002", "2"}, {"SISTEMATIPO_0002", "BCC"}, {"SISTEMAMAIL_0002", "auditor@example.cl"}, {"nIsMod_48_0002", "1"} });
			// Address 1 stays as stored, and 2 arrives with type BCC.
			Assert.Equal("1:TO:folios@example.cl,2:BCC:auditor@example.cl", Addresses());
			// The header keeps every stored value while the new address is saved.
			Assert.Equal("Sistema IBS|0|1|1", TestDb.Scalar("SELECT SistemaDescripcion || '|' || SistemaEstado || '|' || SistemaParametro || '|' || SistemaEmitidos FROM Sistemas"));
		}

		[Fact]
		public void DeletingASystemThatAnotherSessionDeletedReportsItDeleted()
		{
			Setup();
			TestDb.Exec("INSERT INTO Sistemas (tbCountry, SistemaID, SistemaDescripcion, SistemaEstado, SistemaParametro, SistemaEmitidos) VALUES ('CL', 'IBS', 'Sistema IBS', 0, 1, 1)");
			TestWeb web = SignedIn("admin");
			TestWeb.Response page = web.Get(Page + "?CL,IBS,DLT");
			// This is another session's delete, made between reading the page and posting it.
			TestDb.Clear("Sistemas");
			Dictionary<string, string> form = TestWeb.Fields(page.Body);
			form["_EventName"] = "EENTER.";
			TestWeb.Response r = web.Post(Page + "?CL,IBS,DLT", form);
			Assert.Contains("Record was deleted by another user", r.Body);
			// The table stays empty, so the post added nothing back.
			Assert.Equal(0L, Convert.ToInt64(TestDb.Scalar("SELECT count(*) FROM Sistemas")));
		}
	}
}
