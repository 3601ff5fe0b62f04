/*
 * Tests the access-type page and its grid of objects, whose rows are flagged as changed in
 * nIsMod_32 and as deleted in nRcdDeleted_32. Setup resets the tables, seeds country CL, creates
 * type FIN with objects BTN_DELFOLIO and BTN_JUSTIFICA through the page, and returns the browser
 * it used. The tests cover removing one object and three refusals.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Web;
using Xunit;

namespace GeneXus.Programs.Tests
{
	public class ErpTipoAccesoTests
	{
		const string Page = "erptipoacceso.aspx";

		/// <summary>
		/// Each object reads as code, name, state and order.
		/// </summary>
		static string Objects() { return (string)TestDb.Scalar("SELECT string_agg(TipoAccObjCod || ':' || TipoAccObjNom || ':' || TipoAccObjEst || ':' || TipoAccObjOrd, ',' ORDER BY TipoAccObjCod) FROM ERPTipoAccesoObjetos WHERE tbCountry = 'CL' AND TipoAccCod = 'FIN'"); }

		static TestWeb Setup()
		{
			TestDb.Clear("ERPUsuarioAccesoObjetos", "ERPTipoAccesoObjetos", "ERPTipoAcceso", "countrys");
			TestDb.Exec("INSERT INTO countrys VALUES ('CL', 'Chile', 1)");
			TestWeb web = new TestWeb();
			web.Confirm(Page + "?CL,,INS", new Dictionary<string, string> {
				{"TIPOACCCOD", "FIN"}, {"TIPOACCNOM", "Finanzas"},
				{"TIPOACCOBJCOD_0001", "BTN_DELFOLIO"}, {"TIPOACCOBJNOM_0001", "Eliminar folio"}, {"TIPOACCOBJORD_0001", "1"}, {"nIsMod_32_0001", "1"},
				{"TIPOACCOBJCOD_0002", "BTN_JUSTIFICA"}, {"TIPOACCOBJNOM_0002", "Justificar"}, {"TIPOACCOBJORD_0002", "2"}, {"TIPOACCOBJEST_0002", "1"}, {"nIsMod_32_0002", "1"} });
			return web;
		}

		[Fact]
		public void AccessTypeWithTwoObjectsIsSavedAndOneRemoved()
		{
			TestWeb web = Setup();
			Assert.Equal("Finanzas", TestDb.Scalar("SELECT TipoAccNom FROM ERPTipoAcceso WHERE tbCountry = 'CL' AND TipoAccCod = 'FIN'"));
			// TIPOACCOBJEST was posted only for the second row, so the first stores 0.
			Assert.Equal("BTN_DELFOLIO:Eliminar folio:0:1,BTN_JUSTIFICA:Justificar:1:2", Objects());

			web.Confirm(Page + "?CL,FIN,UPD", new Dictionary<string, string> { {"nRcdDeleted_32_0002", "1"} });
			Assert.Equal("BTN_DELFOLIO:Eliminar folio:0:1", Objects());
		}

		[Fact]
		public void ObjectAUserIsGivenAndTheAccessTypeAreNotRemovedNorAnythingOfAFailedSubmitSaved()
		{
			TestWeb web = Setup();
			// Gives a user the BTN_DELFOLIO object of type FIN.
			TestDb.Exec("INSERT INTO ERPUsuarioAccesoObjetos VALUES ('CL', 'ANA', 'FIN', 'BTN_DELFOLIO')");
			TestWeb.Response r = web.Confirm(Page + "?CL,FIN,UPD", new Dictionary<string, string> {
				{"nRcdDeleted_32_0001", "1"}, {"nRcdDeleted_32_0002", "1"} });
			Assert.Contains("Can&#39;t delete: Objeto refers to this record", r.Body);
			// Both objects remain, BTN_JUSTIFICA too, though nothing refers to it: the refusal
			// undoes the whole submit.
			Assert.Equal(2L, Convert.ToInt64(TestDb.Scalar("SELECT count(*) FROM ERPTipoAccesoObjetos")));

			// The refusal already shows when the delete page is opened, and confirming it still
			// leaves the type in place.
			Assert.Contains("No se Permite Eliminar", web.Get(Page + "?CL,FIN,DLT").Body);
			web.Confirm(Page + "?CL,FIN,DLT", new Dictionary<string, string>());
			Assert.Equal(1L, Convert.ToInt64(TestDb.Scalar("SELECT count(*) FROM ERPTipoAcceso")));

			// A row with an order out of range undoes the whole submit: the new type and its good row too.
			r = web.Confirm(Page + "?CL,,INS", new Dictionary<string, string> {
				{"TIPOACCCOD", "OPE"}, {"TIPOACCOBJCOD_0001", "BTN_A"}, {"nIsMod_32_0001", "1"},
				{"TIPOACCOBJCOD_0002", "BTN_B"}, {"TIPOACCOBJORD_0002", "123"}, {"nIsMod_32_0002", "1"} });
			// An order of 123 is refused as an invalid number.
			Assert.Contains("Invalid number", r.Body);
			// Neither the OPE header nor its valid BTN_A row was saved.
			Assert.Equal(0L, Convert.ToInt64(TestDb.Scalar("SELECT count(*) FROM ERPTipoAccesoObjetos WHERE TipoAccCod = 'OPE'")) + Convert.ToInt64(TestDb.Scalar("SELECT count(*) FROM ERPTipoAcceso WHERE TipoAccCod = 'OPE'")));
		}
	}
}
