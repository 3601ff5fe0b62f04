/*
 * Tests the company page through a local Confirm, which reads the page, overwrites the chosen
 * fields, sets the confirm event and posts to empresa.aspx. Start leaves ERPEmpresa empty, with
 * only country CL. One test inserts and then updates a company. The other shows that a duplicate
 * code, an unknown country and a row changed between read and post are all refused.
 */
using System;
using System.Collections.Generic;
using Xunit;

namespace GeneXus.Programs.Tests
{
	public class EmpresaTests
	{
		// Opens the page, fills its form as a user would and posts it with the confirm button.
		static TestWeb.Response Confirm(TestWeb web, string url, Dictionary<string, string> values, string changeMeanwhile = null)
		{
			TestWeb.Response page = web.Get(url);
			Assert.Equal(200, page.Status);
			Dictionary<string, string> form = TestWeb.Fields(page.Body);
			foreach (KeyValuePair<string, string> v in values) form[v.Key] = v.Value;
			form["_EventName"] = "EENTER.";
			// This runs after the page was read and before the post, so the row the form holds is
			// already outdated when it arrives.
			if (changeMeanwhile != null) TestDb.Exec(changeMeanwhile);
			return web.Post("empresa.aspx", form);
		}

		static void Start()
		{
			TestDb.Clear("ERPEmpresa", "countrys");
			TestDb.Exec("INSERT INTO countrys VALUES ('CL', 'Chile', 1)");
		}

		[Fact]
		public void CompanyIsInsertedUnderCodeTwentyAndUpdated()
		{
			Start();
			TestWeb web = new TestWeb();
			TestWeb.Response r = Confirm(web, "empresa.aspx?CL,0,INS", new Dictionary<string, string> {
				{"EMPNOMBRE", "Comercial Andes"}, {"EMPRUT", "76123456"}, {"EMPDIG", "K"}, {"EMPGIRO", "Venta de vehiculos"}, {"EMPACTECONOMICA", "501010"} });
			Assert.Contains("Data has been successfully added", r.Body);
			// The insert asked for code 0 on an empty table, and the row is stored under 20.
			Assert.Equal("CL|20|Comercial Andes|76123456|K|Venta de vehiculos|501010", TestDb.Scalar("SELECT tbCountry || '|' || EmpCod || '|' || EmpNombre || '|' || EmpRut || '|' || EmpDig || '|' || EmpGiro || '|' || EmpActEconomica FROM ERPEmpresa"));

			Confirm(web, "empresa.aspx?CL,20,UPD", new Dictionary<string, string> { {"EMPNOMBRE", "Comercial Sur"}, {"EMPESTADO", "1"} });
			Assert.Equal("Comercial Sur|1|76123456", TestDb.Scalar("SELECT EmpNombre || '|' || EmpEstado || '|' || EmpRut FROM empresa WHERE EmpCod = 20"));
		}

		[Fact]
		public void ExistingCodeUnknownCountryOrRowChangedMeanwhileIsNotSaved()
		{
			Start();
			TestDb.Exec("INSERT INTO ERPEmpresa (tbCountry, EmpCod, EmpNombre, EmpGiro) VALUES ('CL', 20, 'Comercial Andes', 'Comercio')");
			TestWeb web = new TestWeb();
			// Code 20 already exists, so the same insert fails this time.
			Assert.Contains("The record already exists", Confirm(web, "empresa.aspx?CL,0,INS", new Dictionary<string, string> { {"EMPNOMBRE", "Otra"} }).Body);
			Assert.Contains("No existe &#39;Paises&#39;.", Confirm(web, "empresa.aspx?XX,0,INS", new Dictionary<string, string> { {"EMPCOD", "7"} }).Body);

			TestWeb.Response r = Confirm(web, "empresa.aspx?CL,20,UPD", new Dictionary<string, string> { {"EMPNOMBRE", "Otra"} },
				"UPDATE ERPEmpresa SET EmpGiro = 'Transporte'");
			Assert.Contains("Record was changed by another user", r.Body);
			// count(*) OVER () puts the row count on the single row. This proves there is still
			// one row, without the failed update's name and with the meanwhile change kept.
			Assert.Equal("Comercial Andes|Transporte|1", TestDb.Scalar("SELECT EmpNombre || '|' || EmpGiro || '|' || count(*) OVER () FROM ERPEmpresa"));
		}
	}
}
