/*
 * Tests the mail-profile page with signed-in users, and the batch program that mails through the
 * saved profile. SignedIn stores a user of the given profile with password clave and posts the
 * sign-in form. Profile returns the form values for profile code 5, pointed at a chosen port on
 * 127.0.0.1. Start clears the tables involved and seeds country CL.
 */
using System;
using System.Collections.Generic;
using Xunit;

namespace GeneXus.Programs.Tests
{
	public class ErpCorreosTests
	{
		// A user of the given profile, signed in.
		static TestWeb SignedIn(string user, short profile)
		{
			TestDb.Exec("INSERT INTO ERPUsuario (tbCountry, UsrCod, UsrXPss, UsrPerfil, UsrTipoNC) VALUES ('CL', @p1, 'clave', @p2, 1)", user, profile);
			TestWeb web = new TestWeb();
			// The sign-in form is posted without reading the page first.
			web.Post("login.aspx", new Dictionary<string, string> { {"vUSRCOD", user}, {"vPASSWORD", "clave"}, {"_EventName", "EENTER."} });
			return web;
		}

		static Dictionary<string, string> Profile(int port)
		{
			// CORREOSBODY opens a paragraph and CORREOSPIE closes it; the batch test finds the
			// body followed by <br>.
			return new Dictionary<string, string> { {"CORREOSCODIGO", "5"}, {"CORREOSDESCRIPCION", "Avisos de folios"}, {"CORREOSSERVIDOR", "127.0.0.1"},
				{"CORREOSPORT", port.ToString()}, {"CORREOSDENAME", "Facturacion"}, {"CORREOSDEMAIL", "dte@empresa.cl"},
				{"CORREOSASUNTO", "Folios por vencer"}, {"CORREOSBODY", "<p>Rangos:"}, {"CORREOSPIE", "</p>"} };
		}

		static void Start()
		{
			TestDb.Clear("ERPUsuario", "tbscorreos", "countrys", "ERPParametros", "Sistemas", "SistemasCorreos", "FoliosDocumentos");
			TestDb.Exec("INSERT INTO countrys VALUES ('CL', 'Chile', 1)");
		}

		[Fact]
		public void ProfileSavedOnThePageIsTheOneTheBatchMailSendsThrough()
		{
			Start();
			TestDb.Exec("INSERT INTO Sistemas (tbCountry, SistemaID, SistemaDescripcion) VALUES ('CL', 'IBS', 'Sistema IBS')");
			TestDb.Exec("INSERT INTO SistemasCorreos (tbCountry, SistemaID, SistemaLinea, SistemaMail, SistemaTipo) VALUES ('CL', 'IBS', 1, 'ibs@empresa.cl', 'TO')");
			TestDb.Exec("INSERT INTO ERPParametros (tbCountry, ParCodigo, ParVigFolios) VALUES ('CL', 1, 171)");
			// The range was assigned 175 days before today, against a ParVigFolios of 171. With
			// these values the batch sends exactly one mail.
			TestDb.Exec("INSERT INTO FoliosDocumentos (tbCountry, SistemaID, InvoiceSiglaSII, FolioInicial, FolioFinal, FolioEstado, FolioAviso, FolioFechaAsignado) VALUES ('CL', 'IBS', 33, 1, 1000, 0, 0, current_date - 175)");
			using (SmtpCapture smtp = new SmtpCapture())
			{
				TestWeb web = SignedIn("admin", 1);
				Assert.Contains("Data has been successfully added", web.Confirm("erpcorreos.aspx?CL,5,INS", Profile(smtp.Port)).Body);

				// Main returns 0 for country CL and has to reach the capture server through the
				// port saved on the page.
				Assert.Equal(0, anotificafolios.Main(new[] { "CL" }));
				Assert.Single(smtp.Messages);
				Assert.Contains("From: \"Facturacion\" <dte@empresa.cl>", smtp.Messages[0]);
				// The subject is the profile's subject followed by the description of system IBS.
				Assert.Contains("Subject: Folios por vencer Sistema IBS", smtp.Messages[0]);
				Assert.Contains("<p>Rangos:<br>", smtp.Messages[0]);
			}
		}

		[Fact]
		public void OnlyProfileOneChangesTheProfileAndUsersWithoutAccessAreSentToLogin()
		{
			Start();
			TestWeb admin = SignedIn("admin", 1);
			// Port 25 is not dialled here, because this test runs no batch.
			admin.Confirm("erpcorreos.aspx?CL,5,INS", Profile(25));
			admin.Confirm("erpcorreos.aspx?CL,5,UPD", new Dictionary<string, string> { {"CORREOSSERVIDOR", "smtp.empresa.cl"}, {"CORREOSAUTENTIFICACION", "1"} });
			Assert.Equal("smtp.empresa.cl|1|Avisos de folios", TestDb.Scalar("SELECT CorreosServidor || '|' || CorreosAutentificacion || '|' || CorreosDescripcion FROM tbscorreos"));

			TestWeb.Response r = SignedIn("consulta", 2).Get("erpcorreos.aspx?CL,5,UPD");
			Assert.Contains("name=\"CORREOSSERVIDOR\" id=\"CORREOSSERVIDOR\" value=\"smtp.empresa.cl\" maxlength=\"100\" readonly", r.Body);
			// Profile 2 gets the same values read-only, with the check box disabled.
			Assert.Contains("<input type=\"checkbox\" id=\"CORREOSAUTENTIFICACION\" disabled value=\"1\" checked", r.Body);

			Assert.Equal("/login.aspx?", new TestWeb().Get("erpcorreos.aspx?CL,5,UPD").Header("Location"));
			// A session that ended: the posted form saves nothing.
			Dictionary<string, string> form = TestWeb.Fields(admin.Get("erpcorreos.aspx?CL,5,UPD").Body);
			form["CORREOSSERVIDOR"] = "otro";
			form["_EventName"] = "EENTER.";
			// Dropping the Acceso entry after the form was read makes the post arrive without
			// access.
			admin.Session.Remove("Acceso");
			Assert.Equal("/login.aspx?", admin.Post("erpcorreos.aspx", form).Header("Location"));
			Assert.Equal("smtp.empresa.cl", TestDb.Scalar("SELECT CorreosServidor FROM tbscorreos"));
		}

		[Fact]
		public void ProfileWithoutServerOrWithACodeInUseIsNotSaved()
		{
			Start();
			TestWeb web = SignedIn("admin", 1);
			Dictionary<string, string> profile = Profile(25);
			profile["CORREOSSERVIDOR"] = "";
			Assert.Contains("Debe Ingresar Servidor", web.Confirm("erpcorreos.aspx?CL,5,INS", profile).Body);
			Assert.Equal(0L, Convert.ToInt64(TestDb.Scalar("SELECT count(*) FROM tbscorreos")));

			web.Confirm("erpcorreos.aspx?CL,5,INS", Profile(25));
			Assert.Contains("The record already exists", web.Confirm("erpcorreos.aspx?CL,5,INS", Profile(26)).Body);
			// The port is still 25 from the first save. The expected value is a boxed int, so the
			// column must come back as one.
			Assert.Equal(25, TestDb.Scalar("SELECT CorreosPort FROM tbscorreos"));
		}
	}
}
