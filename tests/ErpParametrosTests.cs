/*
 * Tests the parameter-set page, with its grid of login images (row flags nIsMod_30) and its grid
 * of output files (nIsMod_27). Data resets the tables and seeds country CL with systems IBS and
 * MICROSS. Confirm reads the page, overrides fields, sets the confirm event and posts to
 * erpparametros.aspx with the chosen files. One test inserts set 4, updates it and displays it;
 * the other shows that a missing description and a changed protected folder are both refused.
 */
using System;
using System.Collections.Generic;
using Xunit;

namespace GeneXus.Programs.Tests
{
	public class ErpParametrosTests
	{
		/// <summary>
		/// The arrays are three and four bytes long, so the stored lengths tell which file ended up
		/// in which row.
		/// </summary>
		static readonly byte[] Logo = { 1, 2, 3 }, Fondo = { 4, 5, 6, 7 };

		static void Data()
		{
			TestDb.Clear("ERPParametrosImagen", "ERPParametrosArchivos", "ERPParametros", "Sistemas", "countrys");
			TestDb.Exec("INSERT INTO countrys VALUES ('CL', 'Chile', 1)");
			TestDb.Exec("INSERT INTO Sistemas (tbCountry, SistemaID, SistemaDescripcion) VALUES ('CL', 'IBS', 'Sistema IBS'), ('CL', 'MICROSS', 'Micross')");
		}

		// Opens the page, fills its form as a user (and the client script, which flags a changed
		// grid row in nIsMod) would, and posts it with the confirm button and the files chosen.
		static TestWeb.Response Confirm(TestWeb web, string url, Dictionary<string, string> values, Dictionary<string, KeyValuePair<string, byte[]>> files = null)
		{
			TestWeb.Response page = web.Get(url);
			Assert.Equal(200, page.Status);
			Dictionary<string, string> form = TestWeb.Fields(page.Body);
			foreach (KeyValuePair<string, string> v in values) form[v.Key] = v.Value;
			form["_EventName"] = "EENTER.";
			// Every post carries a files dictionary, an empty one when none is given.
			return web.Post("erpparametros.aspx", form, files ?? new Dictionary<string, KeyValuePair<string, byte[]>>());
		}

		[Fact]
		public void ParameterSetWithLoginImagesIsSavedChangedAndShown()
		{
			Data();
			TestWeb web = new TestWeb();
			TestWeb.Response r = Confirm(web, "erpparametros.aspx?CL,0,INS", new Dictionary<string, string> {
				{"PARCODIGO", "4"}, {"PARDESCRIPCION", "Importación DTE"}, {"PARSISTEMAID", "IBS"}, {"PARRUTALECTURA", "/srv/dte/"}, {"PARRUTAPROCESO", "/srv/proceso/"},
				{"PARFTPSERVER", "ftp.local"}, {"PARFTPUSER", "dte"}, {"PARFTPRUTAORIGEN", "/entrada"}, {"PARVIGFOLIOS", "90"},
				{"PARIMGID_0001", "1"}, {"nIsMod_30_0001", "1"}, {"PARIMGID_0002", "2"}, {"nIsMod_30_0002", "1"},
				{"PARLINEA_0001", "1"}, {"PARNOMBREARCHIVO_0001", "_"}, {"PAREXTENSIONARCHIVO_0001", ".xml"}, {"PARMETODO_0001", "XML"}, {"nIsMod_27_0001", "1"} },
				new Dictionary<string, KeyValuePair<string, byte[]>> {
				{"PARIMGLOGIN_0001", new KeyValuePair<string, byte[]>("logo.png", Logo)}, {"PARIMGLOGIN_0002", new KeyValuePair<string, byte[]>("fondo.gif", Fondo)} });
			Assert.Contains("Data has been successfully added", r.Body);
			// ParMantencion and ParRUTBoletas were not posted, so N and 50000000 are the values
			// the page stores by itself on insert.
			Assert.Equal("Importación DTE|IBS|/srv/dte/|ftp.local|/entrada|90|N|50000000", TestDb.Scalar("SELECT ParDescripcion || '|' || ParSistemaID || '|' || ParRutaLectura || '|' || ParFTPServer || '|' || ParFTPRutaOrigen || '|' || ParVigFolios || '|' || ParMantencion || '|' || ParRUTBoletas FROM ERPParametros WHERE tbCountry = 'CL' AND ParCodigo = 4"));
			// Each uploaded name is stored split into ParImName and ParImgExt, joined again here
			// with a dot and followed by the byte length. For example, logo.png holding Logo gives
			// 1:logo.png:3.
			Assert.Equal("1:logo.png:3,2:fondo.gif:4", TestDb.Scalar("SELECT string_agg(ParImgId || ':' || ParImName || '.' || ParImgExt || ':' || length(ParImgLogin), ',' ORDER BY ParImgId) FROM ERPParametrosImagen WHERE ParCodigo = 4"));
			// The batch jobs read the set with its output files under the name Parametros.
			Assert.Equal("ftp.local|_.xml", TestDb.Scalar("SELECT ParFTPServer || '|' || ParNombreArchivo || ParExtensionArchivo FROM Parametros WHERE tbCountry = 'CL' AND ParCodigo = 4"));

			// Only image row 2 is flagged as changed and given a new file, so row 1 must come back
			// untouched.
			Confirm(web, "erpparametros.aspx?CL,4,UPD", new Dictionary<string, string> { {"PARFTPSERVER", "ftp2.local"}, {"PARVIGFOLIOS", "120"}, {"nIsMod_30_0002", "1"} },
				new Dictionary<string, KeyValuePair<string, byte[]>> { {"PARIMGLOGIN_0002", new KeyValuePair<string, byte[]>("nuevo.png", Logo)} });
			// ParRutaLectura was not posted this time and keeps its earlier value.
			Assert.Equal("ftp2.local|120|/srv/dte/", TestDb.Scalar("SELECT ParFTPServer || '|' || ParVigFolios || '|' || ParRutaLectura FROM ERPParametros WHERE ParCodigo = 4"));
			Assert.Equal("1:logo.png:3,2:nuevo.png:3", TestDb.Scalar("SELECT string_agg(ParImgId || ':' || ParImName || '.' || ParImgExt || ':' || length(ParImgLogin), ',' ORDER BY ParImgId) FROM ERPParametrosImagen WHERE ParCodigo = 4"));

			r = web.Get("erpparametros.aspx?CL,4,DSP");
			Assert.Contains("name=\"PARFTPSERVER\" id=\"PARFTPSERVER\" value=\"ftp2.local\" maxlength=\"100\" readonly", r.Body);
			Assert.Contains("<option value=\"IBS\" selected>", r.Body);
			// Splitting on the image prefix gives one piece more than there are images, so 3 means
			// both stored images are drawn.
			Assert.Equal(3, r.Body.Split(new[] { "<img src=\"PublicTempStorage/" }, StringSplitOptions.None).Length);
			// Display mode offers no confirm event.
			Assert.DoesNotContain("EENTER.", r.Body);
		}

		[Fact]
		public void ParameterSetWithoutDescriptionOrWithAChangedProtectedFolderIsNotSaved()
		{
			Data();
			TestWeb web = new TestWeb();
			TestWeb.Response r = Confirm(web, "erpparametros.aspx?CL,0,INS", new Dictionary<string, string> { {"PARCODIGO", "5"}, {"PARFTPSERVER", "ftp.local"},
				{"PARLINEA_0001", "1"}, {"PARNOMBREARCHIVO_0001", "_"}, {"nIsMod_27_0001", "1"} });
			Assert.Contains("Debe ingresar descripcion", r.Body);
			// The form comes back with what the user typed.
			Assert.Contains("value=\"ftp.local\"", r.Body);

			// The folders the form does not show travel hashed: a changed one is refused.
			r = Confirm(web, "erpparametros.aspx?CL,0,INS", new Dictionary<string, string> { {"PARCODIGO", "5"}, {"PARDESCRIPCION", "SMSG"}, {"PARRUTASMSG", "/otra/"} });
			// PARRUTASMSG is not an editable field of this form, so changing it gets the post
			// refused with 403.
			Assert.Equal(403, r.Status);
			// Neither refused insert left a row in either table.
			Assert.Equal(0L, Convert.ToInt64(TestDb.Scalar("SELECT count(*) FROM ERPParametros")) + Convert.ToInt64(TestDb.Scalar("SELECT count(*) FROM ERPParametrosArchivos")));
		}
	}
}
