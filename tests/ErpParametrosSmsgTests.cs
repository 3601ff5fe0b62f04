using System;
using System.Collections.Generic;
using Xunit;

namespace GeneXus.Programs.Tests
{
	public class ErpParametrosSmsgTests
	{
		// A parameter set (CL, 4) with the columns this page only carries in hidden fields.
		static void Set()
		{
			TestDb.Clear("ERPParametrosArchivos", "ERPParametros", "Sistemas", "countrys");
			TestDb.Exec("INSERT INTO countrys VALUES ('CL', 'Chile', 1)");
			TestDb.Exec("INSERT INTO Sistemas (tbCountry, SistemaID, SistemaDescripcion) VALUES ('CL', 'IBS', 'Sistema IBS')");
			TestDb.Exec("INSERT INTO ERPParametros (tbCountry, ParCodigo, ParDescripcion, ParSistemaID, ParRutaSMSG, ParFTPServer, ParFTPUser, ParLineasInvoice, ParLocationHost, ParLocationPort, ParVigFolios, ParSignaturePassword) VALUES ('CL', 4, 'SMSG', 'IBS', '/smsg/in', 'ftp.local', 'dte', 30, 'sii.local', 8443, 171, 'firma-clave')");
		}

		// Opens the page on the set, fills its form as a user (and the client script, which flags a
		// changed or deleted grid row) would, and posts it with the confirm button.
		static TestWeb.Response Confirm(TestWeb web, Dictionary<string, string> values)
		{
			TestWeb.Response page = web.Get("erpparametrossmsg.aspx?CL,4");
			Assert.Equal(200, page.Status);
			Dictionary<string, string> form = TestWeb.Fields(page.Body);
			foreach (KeyValuePair<string, string> v in values) form[v.Key] = v.Value;
			form["_EventName"] = "EENTER.";
			return web.Post("erpparametrossmsg.aspx?CL,4", form);
		}

		[Fact]
		public void SmsgSubsetOfASetIsChangedAndSavedWithAnOutputFile()
		{
			Set();
			TestWeb web = new TestWeb();
			TestWeb.Response r = Confirm(web, new Dictionary<string, string> {
				{"PARDESCRIPCION", "SMSG norte"}, {"PARRUTASMSG", "/smsg/entrada"}, {"PARFTPUSER", "dte2"},
				{"PARLINEA_0001", "1"}, {"PARNOMBREARCHIVO_0001", "_"}, {"PAREXTENSIONARCHIVO_0001", ".smsg"}, {"PARMETODO_0001", "SMSG"}, {"nIsMod_27_0001", "1"} });
			Assert.Contains("Data has been successfully updated", r.Body);
			Assert.Equal("SMSG norte|/smsg/entrada|ftp.local|dte2|30|sii.local|8443|IBS", TestDb.Scalar("SELECT ParDescripcion || '|' || ParRutaSMSG || '|' || ParFTPServer || '|' || ParFTPUser || '|' || ParLineasInvoice || '|' || ParLocationHost || '|' || ParLocationPort || '|' || ParSistemaID FROM ERPParametros"));
			// The batch jobs read the set with its output files under the name Parametros.
			Assert.Equal("1|_|.smsg|SMSG", TestDb.Scalar("SELECT ParLinea || '|' || ParNombreArchivo || '|' || ParExtensionArchivo || '|' || ParMetodo FROM Parametros WHERE tbCountry = 'CL' AND ParCodigo = 4"));
			// In update mode the stored file and the blank rows after it stay editable.
			r = web.Get("erpparametrossmsg.aspx?CL,4");
			Assert.Contains("name=\"PARNOMBREARCHIVO_0001\" id=\"PARNOMBREARCHIVO_0001\" value=\"_\" maxlength=\"100\" class", r.Body);
			Assert.Contains("<select id=\"PARMETODO_0002\" name=\"PARMETODO_0002\"", r.Body);
			// The signature password is kept, and not drawn in the page.
			Assert.Equal("firma-clave", TestDb.Scalar("SELECT ParSignaturePassword FROM ERPParametros"));
			Assert.DoesNotContain("firma-clave", r.Body);
		}

		[Fact]
		public void AnOutputFileDoesNotBecomeXmlAnXmlOneStaysAndHiddenValuesAreChecked()
		{
			Set();
			TestDb.Exec("INSERT INTO ERPParametrosArchivos VALUES ('CL', 4, 1, '_', '.smsg', 'SMSG'), ('CL', 4, 2, 'X', '.xml', 'XML')");
			TestWeb web = new TestWeb();

			// Changing a stored file to XML refuses the whole save.
			TestWeb.Response r = Confirm(web, new Dictionary<string, string> { {"PARRUTASMSG", "/otra"}, {"PARMETODO_0001", "XML"}, {"nIsMod_27_0001", "1"} });
			Assert.Contains("No puede Modificar, solo formatos SMSG y PDF", r.Body);
			Assert.Equal("/smsg/in|SMSG", TestDb.Scalar("SELECT ParRutaSMSG || '|' || ParMetodo FROM ERPParametros NATURAL JOIN ERPParametrosArchivos WHERE ParLinea = 1"));

			// An XML file is not deleted; an SMSG one is.
			r = Confirm(web, new Dictionary<string, string> { {"nRcdDeleted_27_0002", "1"} });
			Assert.Contains("No puede Eliminar, solo formatos SMSG y PDF", r.Body);
			Confirm(web, new Dictionary<string, string> { {"nRcdDeleted_27_0001", "1"} });
			Assert.Equal("2", TestDb.Scalar("SELECT string_agg(ParLinea::text, ',') FROM ERPParametrosArchivos"));

			// A value the page only carries in a hidden field, changed in the form, is refused.
			r = Confirm(web, new Dictionary<string, string> { {"PARLOCATIONHOST", "otro.host"}, {"PARDESCRIPCION", "cambiada"} });
			Assert.Equal(403, r.Status);
			Assert.Equal("SMSG|sii.local", TestDb.Scalar("SELECT ParDescripcion || '|' || ParLocationHost FROM ERPParametros"));
		}

		[Fact]
		public void DeletingASetShowsTheNextSetOfTheCountry()
		{
			Set();
			TestDb.Exec("INSERT INTO ERPParametros (tbCountry, ParCodigo, ParDescripcion) VALUES ('CL', 7, 'Siete')");
			TestWeb web = new TestWeb();
			TestWeb.Response page = web.Get("erpparametrossmsg.aspx?CL,4");
			Dictionary<string, string> form = TestWeb.Fields(page.Body);
			form["_EventName"] = "EDELETE.";
			TestWeb.Response r = web.Post("erpparametrossmsg.aspx?CL,4", form);
			Assert.Contains("Data has been successfully deleted", r.Body);
			Assert.Equal("7", Convert.ToString(TestDb.Scalar("SELECT string_agg(ParCodigo::text, ',') FROM ERPParametros")));
			Assert.Contains("name=\"PARDESCRIPCION\" id=\"PARDESCRIPCION\" value=\"Siete\"", r.Body);
		}
	}
}
