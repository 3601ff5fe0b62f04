/*
 * Drives the user transaction page through TestWeb, with the query string carrying country, user
 * code and mode (INS, UPD or DLT), and checks the stored rows through TestDb. One test takes a
 * user through insert, sign-in, update and delete; the other checks the messages that refuse a
 * save and the references that block a delete. Each test begins with Start, which empties the user
 * table and the tables that can refer to a user, then seeds country CL.
 */
using System;
using System.Collections.Generic;
using Xunit;

namespace GeneXus.Programs.Tests
{
	public class ErpUsuarioTests
	{
		/// <summary>
		/// Converts the scalar to long so counts compare the same whatever numeric type the
		/// database returns.
		/// </summary>
		static long Count(string sql) { return Convert.ToInt64(TestDb.Scalar(sql)); }

		static void Start()
		{
			TestDb.Clear("ERPUsuario", "ERPUsuarioAccesoObjetos", "NorreRex", "DTESii", "countrys");
			TestDb.Exec("INSERT INTO countrys VALUES ('CL', 'Chile', 1)");
		}

		[Fact]
		public void UserIsInsertedSignsInIsUpdatedAndDeleted()
		{
			Start();
			TestWeb web = new TestWeb();
			// The empty code segment opens the page in insert mode with no user loaded.
			TestWeb.Response r = web.Confirm("erpusuario.aspx?CL,,INS", new Dictionary<string, string> {
				{"USRCOD", "jrojas"}, {"USRNAME", "Juana Rojas"}, {"USREMAIL", "jrojas@example.cl"}, {"USRPERFIL", "2"}, {"USRGDABIERTAS", "5"}, {"USRTIPONC", "3"} });
			Assert.Contains("Data has been successfully added", r.Body);
			// UsrEst comes back 0 although the form never posted it.
			Assert.Equal("Juana Rojas|jrojas@example.cl|0|2|5|3", TestDb.Scalar("SELECT UsrName || '|' || UsrEMail || '|' || UsrEst || '|' || UsrPerfil || '|' || UsrGDAbiertas || '|' || UsrTipoNC FROM ERPUsuario WHERE tbCountry = 'CL' AND UsrCod = 'jrojas'"));

			// The page sets no password: the user signs in with an empty one, with the profile saved.
			Dictionary<string, string> login = new Dictionary<string, string> { {"vUSRCOD", "jrojas"}, {"vPASSWORD", ""}, {"_EventName", "EENTER."} };
			Assert.Contains("Bienvenido jrojas", web.Post("login.aspx", login).Body);
			SdtSdtAcceso acceso = new SdtSdtAcceso();
			// The session holds the access record as XML; FromXml must parse it before the profile
			// can be checked.
			Assert.True(acceso.FromXml((string)web.Session["Acceso"], null, "", ""));
			Assert.Equal(2, acceso.gxTpr_Usrperfil);

			// Only name and state are posted; the email from the insert must survive.
			web.Confirm("erpusuario.aspx?CL,jrojas,UPD", new Dictionary<string, string> { {"USRNAME", "Juana Soto"}, {"USREST", "1"} });
			Assert.Equal("Juana Soto|1|jrojas@example.cl", TestDb.Scalar("SELECT UsrName || '|' || UsrEst || '|' || UsrEMail FROM ERPUsuario WHERE UsrCod = 'jrojas'"));

			web.Confirm("erpusuario.aspx?CL,jrojas,DLT", new Dictionary<string, string>());
			Assert.Equal(0L, Count("SELECT count(*) FROM ERPUsuario"));
		}

		[Fact]
		public void UserBreakingARuleIsNotSavedAndOneInUseIsNotDeleted()
		{
			Start();
			TestDb.Exec("INSERT INTO ERPUsuario (tbCountry, UsrCod, UsrName, UsrXPss, UsrPerfil) VALUES ('CL', 'admin', 'Admin', 'clave', 1)");
			TestWeb web = new TestWeb();
			Assert.Contains("Debe Ingresar Codigo/Rut", web.Confirm("erpusuario.aspx?CL,,INS", new Dictionary<string, string> { {"USRNAME", "Sin codigo"} }).Body);
			// Only CL is seeded, so country XX fails the lookup; the message arrives HTML-encoded.
			Assert.Contains("No existe &#39;Paises&#39;.", web.Confirm("erpusuario.aspx?CL,,INS", new Dictionary<string, string> { {"TBCOUNTRY", "XX"}, {"USRCOD", "a"} }).Body);
			Assert.Contains("No existe &#39;User Core&#39;.", web.Confirm("erpusuario.aspx?CL,,INS", new Dictionary<string, string> { {"USRCOD", "b"}, {"USRUSERCORECODIGO", "nadie"} }).Body);
			// admin exists from the seed above, so this insert is a duplicate key.
			Assert.Contains("The record already exists", web.Confirm("erpusuario.aspx?CL,,INS", new Dictionary<string, string> { {"USRCOD", "admin"} }).Body);
			// The stored password travels in a hidden field that the page's hash keeps from being changed.
			Assert.Equal(403, web.Confirm("erpusuario.aspx?CL,admin,UPD", new Dictionary<string, string> { {"USRXPSS", "otra"} }).Status);
			Assert.Equal("1|clave", TestDb.Scalar("SELECT count(*) || '|' || max(UsrXPss) FROM ERPUsuario"));
			// It is not drawn in the page, and an update keeps it.
			Assert.DoesNotContain("value=\"clave\"", web.Get("erpusuario.aspx?CL,admin,UPD").Body);
			web.Confirm("erpusuario.aspx?CL,admin,UPD", new Dictionary<string, string> { {"USRNAME", "Admin Dos"} });
			Assert.Equal("Admin Dos|clave", TestDb.Scalar("SELECT UsrName || '|' || UsrXPss FROM ERPUsuario"));

			// A DTE, an access type or a dispatch group that names the user keeps it.
			foreach (string use in new[] {
				"INSERT INTO DTESii (tbCountry, TipoDTE, Folio, SiiUsrCross) VALUES ('CL', 33, 100, 'admin')",
				"INSERT INTO ERPUsuarioAccesoObjetos VALUES ('CL', 'admin', 'FIN', 'BTN_DELFOLIO')",
				"INSERT INTO NorreRex (tbCountry, TipoDTE, GrupoFolio, UsrCod) VALUES ('CL', 52, 1, 'admin')" })
			{
				// Each reference is inserted alone, the delete is tried, and the tables are
				// cleared again so the next pass tests only its own reference.
				TestDb.Exec(use);
				Assert.Contains("refers to this record", web.Confirm("erpusuario.aspx?CL,admin,DLT", new Dictionary<string, string>()).Body);
				TestDb.Clear("DTESii", "ERPUsuarioAccesoObjetos", "NorreRex");
			}
			// The user survives all three refused deletes.
			Assert.Equal(1L, Count("SELECT count(*) FROM ERPUsuario"));
		}
	}
}
