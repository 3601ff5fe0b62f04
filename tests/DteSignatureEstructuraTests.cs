/*
 * Drives the page for document field rules through TestWeb and checks what lands in the database.
 * Setup resets the tables and seeds country CL with document types 33 and 52. Each test then
 * inserts, updates or deletes the rule for RUTRecep through the page, with country, key and mode
 * in the query string. Rules and Count read back what was stored.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Xunit;

namespace GeneXus.Programs.Tests
{
	public class DteSignatureEstructuraTests
	{
		const string Page = "dtesignatureestructura.aspx";

		/// <summary>
		/// Convert.ToInt64 takes whatever numeric type the scalar comes back as, so sums compare
		/// with 0L and 2L.
		/// </summary>
		static long Count(string sql) { return Convert.ToInt64(TestDb.Scalar(sql)); }

		// The rules as the XML builders read them.
		static string Rules() { return (string)TestDb.Scalar("SELECT string_agg(InvoiceSiglaSII || ':' || DTESiglaEstado || DTEObligatorio || DTEMandatorio || DTEAceptaVacio, ',' ORDER BY InvoiceSiglaSII) FROM SdtTipoDTEDefinicion WHERE tbCountry = 'CL' AND DTEName = 'RUTRecep'"); }

		static void Setup()
		{
			TestDb.Clear("DTESignatureEstructuraInvoice", "DTESignatureEstructura", "DTESIIError", "SIICodigosDocumentos", "countrys");
			TestDb.Exec("INSERT INTO countrys VALUES ('CL', 'Chile', 1)");
			// Only types 33 and 52 exist, and the unknown-type test relies on 99 being absent.
			TestDb.Exec("INSERT INTO SIICodigosDocumentos (tbCountry, InvoiceSiglaSII, InvoiceSiglaDescripcion) VALUES ('CL', 33, 'Factura'), ('CL', 52, 'Guia')");
		}

		[Fact]
		public void FieldRuleWithTwoDocumentTypesIsSavedChangedAndDeleted()
		{
			Setup();
			TestWeb web = new TestWeb();

			TestWeb.Response r = web.Confirm(Page + "?CL,,INS", new Dictionary<string, string> {
				{"DTENAME", "RUTRecep"}, {"DTEMANDATORIO", "S"}, {"DTELARGO", "10"},
				{"INVOICESIGLASII_0001", "33"}, {"DTEOBLIGATORIO_0001", "S"}, {"nIsMod_3_0001", "1"},
				{"INVOICESIGLASII_0002", "52"}, {"DTESIGLAESTADO_0002", "1"}, {"nIsMod_3_0002", "1"} });
			Assert.Contains("Data has been successfully added", r.Body);
			// Each entry is the type, then DTESiglaEstado, DTEObligatorio, DTEMandatorio and
			// DTEAceptaVacio run together. For 52:1NS0 the estado 1 comes from its row, N stands
			// for the obligatorio that was not posted, S comes from the header's DTEMANDATORIO,
			// and 0 stands for DTEAceptaVacio, which was not posted.
			Assert.Equal("33:0SS0,52:1NS0", Rules());

			r = web.Get(Page + "?CL,RUTRecep,UPD");
			Assert.Contains("value=\"Guia\"", r.Body);
			web.Confirm(Page + "?CL,RUTRecep,UPD", new Dictionary<string, string> {
				{"DTEACEPTAVACIO", "1"}, {"DTEOBLIGATORIO_0002", "S"}, {"nIsMod_3_0002", "1"} });
			// DTEACEPTAVACIO is posted once, on the header, yet it shows as 1 in both entries, and
			// row 52's obligatorio turns to S.
			Assert.Equal("33:0SS1,52:1SS1", Rules());

			web.Confirm(Page + "?CL,RUTRecep,DLT", new Dictionary<string, string>());
			Assert.Equal(0L, Count("SELECT count(*) FROM DTESignatureEstructura") + Count("SELECT count(*) FROM DTESignatureEstructuraInvoice"));
		}

		// A document type's row ticked deleted (the check box its row draws) is removed on confirm.
		[Fact]
		public void DocumentTypeRowMarkedDeletedIsRemoved()
		{
			Setup();
			TestDb.Exec("INSERT INTO DTESignatureEstructura (tbCountry, DTEName, DTEMandatorio, DTEAceptaVacio) VALUES ('CL', 'RUTRecep', 'S', 0)");
			TestDb.Exec("INSERT INTO DTESignatureEstructuraInvoice (tbCountry, DTEName, InvoiceSiglaSII, DTESiglaEstado, DTEObligatorio) VALUES ('CL', 'RUTRecep', 33, 0, 'S'), ('CL', 'RUTRecep', 52, 1, 'N')");
			TestWeb web = new TestWeb();
			// Takes the name and value of the first check box after type 52's value. Since .
			// matches no line break here, both must sit on one line of the page.
			Match mark = Regex.Match(web.Get(Page + "?CL,RUTRecep,UPD").Body, "value=\"52\".*?<input type=\"checkbox\" name=\"([^\"]+)\" id=\"[^\"]*\" value=\"([^\"]*)\"");
			web.Confirm(Page + "?CL,RUTRecep,UPD", new Dictionary<string, string> { {mark.Groups[1].Value, mark.Groups[2].Value} });
			Assert.Equal("33:0SS0", Rules());
		}

		[Fact]
		public void RuleWithAnUnknownDocumentTypeIsNotSavedNorOneThatAnErrorNamesDeleted()
		{
			Setup();
			TestWeb web = new TestWeb();

			TestWeb.Response r = web.Confirm(Page + "?CL,,INS", new Dictionary<string, string> {
				{"DTENAME", "RUTRecep"}, {"INVOICESIGLASII_0001", "33"}, {"nIsMod_3_0001", "1"},
				{"INVOICESIGLASII_0002", "99"}, {"nIsMod_3_0002", "1"} });
			Assert.Contains("No existe &#39;SIICodigos Documentos&#39;.", r.Body);
			// The form comes back with what the user typed.
			Assert.Contains("value=\"99\"", r.Body);
			// Both sums are zero: the bad row 99 keeps the header and the good row 33 from being
			// saved too.
			Assert.Equal(0L, Count("SELECT count(*) FROM DTESignatureEstructura") + Count("SELECT count(*) FROM DTESignatureEstructuraInvoice"));

			web.Confirm(Page + "?CL,,INS", new Dictionary<string, string> {
				{"DTENAME", "RUTRecep"}, {"INVOICESIGLASII_0001", "33"}, {"nIsMod_3_0001", "1"} });
			TestDb.Exec("INSERT INTO DTESIIError VALUES ('CL', 33, 1001, 'RUTRecep', 1)");
			r = web.Confirm(Page + "?CL,RUTRecep,DLT", new Dictionary<string, string>());
			Assert.Contains("DTESIIError refers to this record", r.Body);
			// The header and its row for type 33 both remain.
			Assert.Equal(2L, Count("SELECT count(*) FROM DTESignatureEstructura") + Count("SELECT count(*) FROM DTESignatureEstructuraInvoice"));
		}
	}
}
