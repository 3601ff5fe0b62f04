/*
 * Drives the customer maintenance page clientes.aspx through TestWeb and checks the Clientes table
 * directly through TestDb. Each test first resets the tables with Start. The query string carries
 * the key, then a comma and the mode: INS, UPD, DSP or DLT. The first test takes one record
 * through every mode. The second shows that a missing name blocks the insert and that a DTESii row
 * naming the customer blocks the delete.
 */
using System;
using System.Collections.Generic;
using Xunit;

namespace GeneXus.Programs.Tests
{
	public class ClientesTests
	{
		/// <summary>
		/// Scalar returns an object, so Convert.ToInt64 turns whatever numeric type the count comes
		/// back as into a long, letting the asserts compare with 0L or 1L.
		/// </summary>
		static long Count(string sql) { return Convert.ToInt64(TestDb.Scalar(sql)); }

		static void Start()
		{
			// DTESii rows can name a customer, which the second test relies on, so they are
			// cleared with the customers and no earlier test leaves a reference behind.
			TestDb.Clear("DTESii", "ExportacionesDTE", "Clientes", "countrys");
			// Gives the country codes that CLIENTEPAIS values such as 'CL' can match.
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
			Assert.Contains("Data has been successfully added", web.Confirm("clientes.aspx?,INS", customer).Body);
			// Joins the six stored fields with '|' so that one assert checks the whole insert.
			Assert.Equal("Comercial Andes|CL|40|K1|31|K", TestDb.Scalar("SELECT ClienteNombre || '|' || ClientePais || '|' || ClienteMovFac || '|' || ClienteClaseFAC || '|' || ClienteMovCMP || '|' || ClienteClaseCMP FROM Clientes WHERE ClienteAcreedor = 'C001'"));
			// Posting the same key again is refused as a duplicate, not stored twice.
			Assert.Contains("The record already exists", web.Confirm("clientes.aspx?,INS", customer).Body);

			web.Confirm("clientes.aspx?C001,UPD", new Dictionary<string, string> { {"CLIENTENOMBRE", "Comercial Sur"}, {"CLIENTEMOVND", "41"} });
			// Only the name and ClienteMovND were posted, yet ClienteMovFac is still 40. Fields
			// left out of an update keep their stored values, and the query needs no WHERE because
			// one row exists.
			Assert.Equal("Comercial Sur|41|40", TestDb.Scalar("SELECT ClienteNombre || '|' || ClienteMovND || '|' || ClienteMovFac FROM Clientes"));

			TestWeb.Response r = web.Get("clientes.aspx?C001,DSP");
			Assert.Contains("name=\"CLIENTENOMBRE\" id=\"CLIENTENOMBRE\" value=\"Comercial Sur\" maxlength=\"100\" readonly", r.Body);
			// In display mode no EENTER. event is rendered, so the form offers no confirm action.
			Assert.DoesNotContain("EENTER.", r.Body);

			web.Confirm("clientes.aspx?C001,DLT", new Dictionary<string, string>());
			Assert.Equal(0L, Count("SELECT count(*) FROM Clientes"));
		}

		[Fact]
		public void CustomerWithoutNameIsNotSavedAndOneThatADteNamesIsNotDeleted()
		{
			Start();
			TestWeb web = new TestWeb();
			TestWeb.Response r = web.Confirm("clientes.aspx?,INS", new Dictionary<string, string> { {"CLIENTEACREEDOR", "C002"}, {"CLIENTERUT", "1-9"} });
			// Only the key and RUT were posted, so the name check fails and nothing is written.
			Assert.Contains("ERROR: Debe ingresar Nombre", r.Body);
			Assert.Equal(0L, Count("SELECT count(*) FROM Clientes"));

			// Rows are inserted straight into the database, bypassing the page, to set up the
			// DTESii reference that the delete must respect.
			TestDb.Exec("INSERT INTO Clientes (ClienteAcreedor, ClienteNombre, ClienteRut) VALUES ('C003', 'Transportes Sur', '1-9')");
			TestDb.Exec("INSERT INTO DTESii (tbCountry, TipoDTE, Folio, ClienteAcreedor) VALUES ('CL', 33, 1001, 'C003')");
			r = web.Confirm("clientes.aspx?C003,DLT", new Dictionary<string, string>());
			Assert.Contains("DTESii refers to this record", r.Body);
			Assert.Equal(1L, Count("SELECT count(*) FROM Clientes"));
		}
	}
}
