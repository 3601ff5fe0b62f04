using System;
using System.Collections.Generic;
using Xunit;

namespace GeneXus.Programs.Tests
{
	public class ClientesTests
	{
		static long Count(string sql) { return Convert.ToInt64(TestDb.Scalar(sql)); }

		// Opens the page, fills its form as a user would and posts it with the confirm button.
		static TestWeb.Response Confirm(TestWeb web, string url, Dictionary<string, string> values)
		{
			TestWeb.Response page = web.Get(url);
			Assert.Equal(200, page.Status);
			Dictionary<string, string> form = TestWeb.Fields(page.Body);
			foreach (KeyValuePair<string, string> v in values) form[v.Key] = v.Value;
			form["_EventName"] = "EENTER.";
			return web.Post("clientes.aspx", form);
		}

		static void Start()
		{
			TestDb.Clear("DTESii", "ExportacionesDTE", "Clientes", "countrys");
			TestDb.Exec("INSERT INTO countrys VALUES ('AR', 'Argentina', 0), ('CL', 'Chile', 0)");
		}

		[Fact]
		public void CustomerWithAccountingCodesIsInsertedUpdatedShownAndDeleted()
		{
			Start();
			TestWeb web = new TestWeb();
			Dictionary<string, string> customer = new Dictionary<string, string> {
				{"CLIENTEACREEDOR", "C001"}, {"CLIENTENOMBRE", "Comercial Andes"}, {"CLIENTERUT", "76123456-7"}, {"CLIENTEPAIS", "CL"},
				{"CLIENTEMOVFAC", "40"}, {"CLIENTECLASEFAC", "K1"}, {"CLIENTEMOVCMP", "31"}, {"CLIENTECLASECMP", "K"} };
			Assert.Contains("Data has been successfully added", Confirm(web, "clientes.aspx?,INS", customer).Body);
			Assert.Equal("Comercial Andes|CL|40|K1|31|K", TestDb.Scalar("SELECT ClienteNombre || '|' || ClientePais || '|' || ClienteMovFac || '|' || ClienteClaseFAC || '|' || ClienteMovCMP || '|' || ClienteClaseCMP FROM Clientes WHERE ClienteAcreedor = 'C001'"));
			Assert.Contains("The record already exists", Confirm(web, "clientes.aspx?,INS", customer).Body);

			Confirm(web, "clientes.aspx?C001,UPD", new Dictionary<string, string> { {"CLIENTENOMBRE", "Comercial Sur"}, {"CLIENTEMOVND", "41"} });
			Assert.Equal("Comercial Sur|41|40", TestDb.Scalar("SELECT ClienteNombre || '|' || ClienteMovND || '|' || ClienteMovFac FROM Clientes"));

			TestWeb.Response r = web.Get("clientes.aspx?C001,DSP");
			Assert.Contains("name=\"CLIENTENOMBRE\" id=\"CLIENTENOMBRE\" value=\"Comercial Sur\" maxlength=\"100\" readonly", r.Body);
			Assert.DoesNotContain("EENTER.", r.Body);

			Confirm(web, "clientes.aspx?C001,DLT", new Dictionary<string, string>());
			Assert.Equal(0L, Count("SELECT count(*) FROM Clientes"));
		}

		[Fact]
		public void CustomerWithoutNameIsNotSavedAndOneThatADteNamesIsNotDeleted()
		{
			Start();
			TestWeb web = new TestWeb();
			TestWeb.Response r = Confirm(web, "clientes.aspx?,INS", new Dictionary<string, string> { {"CLIENTEACREEDOR", "C002"}, {"CLIENTERUT", "1-9"} });
			Assert.Contains("ERROR: Debe ingresar Nombre", r.Body);
			Assert.Equal(0L, Count("SELECT count(*) FROM Clientes"));

			TestDb.Exec("INSERT INTO Clientes (ClienteAcreedor, ClienteNombre, ClienteRut) VALUES ('C003', 'Transportes Sur', '1-9')");
			TestDb.Exec("INSERT INTO DTESii (tbCountry, TipoDTE, Folio, ClienteAcreedor) VALUES ('CL', 33, 1001, 'C003')");
			r = Confirm(web, "clientes.aspx?C003,DLT", new Dictionary<string, string>());
			Assert.Contains("DTESii refers to this record", r.Body);
			Assert.Equal(1L, Count("SELECT count(*) FROM Clientes"));
		}
	}
}
