/*
 * Drives sign-in from start to end. A country and a user are stored, and a page that needs access
 * is visited first. The login form is then posted with a wrong password and then the right one.
 * Only the right password stores the access record in the session and redirects back to that first
 * page.
 */
using System.Collections.Generic;
using Xunit;

namespace GeneXus.Programs.Tests
{
	public class LoginTests
	{
		[Fact]
		public void RightPasswordStoresTheAccessRecordAndReturnsToThePage()
		{
			TestDb.Clear("ERPUsuario", "countrys");
			TestDb.Exec("INSERT INTO countrys VALUES ('CL', 'Chile', 1)");
			TestDb.Exec("INSERT INTO ERPUsuario (tbCountry, UsrCod, UsrXPss, UsrPerfil, UsrTipoNC, UsrGDAbiertas) VALUES ('CL', 'jperez', 'secreto', 2, 1, 3)");
			TestWeb web = new TestWeb();
			// This address is visited before signing in because the redirect checked at the end
			// points back to it.
			Assert.Equal(200, web.Get("agente.aspx?CL,0,INS").Status);
			Dictionary<string, string> form = TestWeb.Fields(web.Get("login.aspx?").Body);
			form["vUSRCOD"] = "jperez";
			form["_EventName"] = "EENTER.";

			form["vPASSWORD"] = "otra";
			TestWeb.Response r = web.Post("login.aspx", form);
			Assert.Equal(200, r.Status);
			Assert.Contains("Usuario o clave incorrectos.", r.Body);
			Assert.Null(web.Session["Acceso"]);

			form["vPASSWORD"] = "secreto";
			r = web.Post("login.aspx", form);
			Assert.Equal(302, r.Status);
			Assert.Equal("/agente.aspx?CL,0,INS", r.Header("Location"));
			SdtSdtAcceso acceso = new SdtSdtAcceso();
			Assert.True(acceso.FromXml((string)web.Session["Acceso"], null, "", ""));
			// Joining the fields with | lets one assertion match the stored row: jperez, CL,
			// profile 2, type NC 1, open GD 3.
			Assert.Equal("jperez|CL|2|1|3", acceso.gxTpr_Usrcod + "|" + acceso.gxTpr_Tbcountry + "|" + acceso.gxTpr_Usrperfil + "|" + acceso.gxTpr_Usrtiponc + "|" + acceso.gxTpr_Usrgdabiertas);
			Assert.Equal(200, web.Get("agente.aspx?CL,0,INS").Status);
		}
	}
}
