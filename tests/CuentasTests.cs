/*
 * Exercises the account maintenance page cuentas.aspx. Its key is the account code plus the cost
 * centre (CuentaCecos), both passed in the query string before the mode. Start clears the tables
 * and seeds two brands. The tests check the brand drop-down and an insert and update. They also
 * check that the delete is refused while a DTESii row names the account and goes through once that
 * row is gone. Finally they check the messages for a missing name, a missing cost centre, an
 * unknown brand and a duplicate key.
 */
using System;
using System.Collections.Generic;
using Xunit;

namespace GeneXus.Programs.Tests
{
	public class CuentasTests
	{
		/// <summary>
		/// Converts whatever numeric type the count comes back as into a long, so the asserts can
		/// compare with 0L and 1L.
		/// </summary>
		static long Count(string sql) { return Convert.ToInt64(TestDb.Scalar(sql)); }

		static void Start()
		{
			TestDb.Clear("DTESii", "ExportacionesDTE", "Cuentas", "MarcaExpoTipo", "MarcaExpo");
			TestDb.Exec("INSERT INTO MarcaExpo (tbFabrikat, tbFabrikatNameShort) VALUES ('VOL', 'Volvo'), ('SCA', 'Scania')");
			TestDb.Exec("INSERT INTO MarcaExpoTipo (tbFabrikat, tbFabCuenta, TbFabTipo) VALUES ('VOL', '4101001', 'I'), ('VOL', '5101001', 'C')");
		}

		[Fact]
		public void AccountIsInsertedUpdatedAndDeletedButNotWhileADteNamesIt()
		{
			Start();
			TestWeb web = new TestWeb();
			TestWeb.Response r = web.Get("cuentas.aspx?,,INS");
			// The drop-down starts with an empty (Ninguno) choice, then lists both MarcaExpo rows
			// by their tbFabrikatNameShort.
			Assert.Contains("<option value=\"\" selected>(Ninguno)</option><option value=\"SCA\">Scania</option><option value=\"VOL\">Volvo</option></select>", r.Body);
			web.Confirm("cuentas.aspx?,,INS", new Dictionary<string, string> {
				{"CUENTACODIGO", "4101001"}, {"CUENTANOMBRE", "Ventas exportación"}, {"CUENTATIPO", "I"}, {"TBFABRIKAT", "VOL"}, {"CUENTACECOS", "CC01"},
				{"CUENTAMOVFAC", "40"}, {"CUENTACLASEFAC", "K1"}, {"CUENTAMOVCMP", "31"}, {"CUENTACLASECMP", "K"} });
			Assert.Equal("Ventas exportación|I|VOL|40|K1|31|K", TestDb.Scalar("SELECT CuentaNombre || '|' || CuentaTipo || '|' || tbFabrikat || '|' || CuentaMovFAC || '|' || CuentaClaseFAC || '|' || CuentaMovCMP || '|' || CuentaClaseCMP FROM Cuentas WHERE CuentaCodigo = '4101001' AND CuentaCecos = 'CC01'"));

			web.Confirm("cuentas.aspx?4101001,CC01,UPD", new Dictionary<string, string> { {"CUENTANOMBRE", "Ventas Scania"}, {"TBFABRIKAT", "SCA"}, {"CUENTAMOVND", "41"} });
			// The brand moved from VOL to SCA, and CuentaMovFAC, which was not posted, keeps 40.
			Assert.Equal("Ventas Scania|SCA|41|40", TestDb.Scalar("SELECT CuentaNombre || '|' || tbFabrikat || '|' || CuentaMovND || '|' || CuentaMovFAC FROM Cuentas"));

			// The reference must match both key parts, code and cost centre, to name the account.
			TestDb.Exec("INSERT INTO DTESii (tbCountry, TipoDTE, Folio, CuentaCodigo, CuentaCecos) VALUES ('CL', 33, 5001, '4101001', 'CC01')");
			r = web.Confirm("cuentas.aspx?4101001,CC01,DLT", new Dictionary<string, string>());
			Assert.Contains("DTESii refers to this record", r.Body);
			Assert.Equal(1L, Count("SELECT count(*) FROM Cuentas"));
			// Once the referencing row is gone, the same delete goes through.
			TestDb.Clear("DTESii");
			web.Confirm("cuentas.aspx?4101001,CC01,DLT", new Dictionary<string, string>());
			Assert.Equal(0L, Count("SELECT count(*) FROM Cuentas"));
		}

		[Fact]
		public void AccountWithoutNameCostCentreOrKnownBrandOrWithAnExistingKeyIsNotSaved()
		{
			Start();
			// An existing row with key 4101001/CC01, used by the duplicate-key case.
			TestDb.Exec("INSERT INTO Cuentas (CuentaCodigo, CuentaCecos, CuentaNombre) VALUES ('4101001', 'CC01', 'Ventas')");
			TestWeb web = new TestWeb();
			Assert.Contains("Debe ingresar Nombre Cuenta", web.Confirm("cuentas.aspx?,,INS", new Dictionary<string, string> { {"CUENTACODIGO", "1"}, {"CUENTACECOS", "CC01"} }).Body);
			Assert.Contains("Debe ingresar Cecos", web.Confirm("cuentas.aspx?,,INS", new Dictionary<string, string> { {"CUENTACODIGO", "2"}, {"CUENTANOMBRE", "Costos"} }).Body);
			// The page HTML-encodes the quotes around the table name as &#39;.
			Assert.Contains("No existe &#39;Marca Expo&#39;.", web.Confirm("cuentas.aspx?,,INS", new Dictionary<string, string> { {"CUENTACODIGO", "3"}, {"CUENTANOMBRE", "Costos"}, {"CUENTACECOS", "CC01"}, {"TBFABRIKAT", "XX"} }).Body);
			Assert.Contains("The record already exists", web.Confirm("cuentas.aspx?,,INS", new Dictionary<string, string> { {"CUENTACODIGO", "4101001"}, {"CUENTANOMBRE", "Otra"}, {"CUENTACECOS", "CC01"} }).Body);
			// Only the seeded row is left, still named Ventas, so none of the four rejected posts
			// wrote or overwrote anything.
			Assert.Equal("Ventas", TestDb.Scalar("SELECT string_agg(CuentaNombre, ',') FROM Cuentas"));
		}
	}
}
