/*
 * Exercises the brand maintenance page, marcaexpo.aspx. A brand is a header in MarcaExpo with a
 * grid of accounting rows in MarcaExpoTipo, keyed by account. The first test adds, changes and
 * deletes a brand, and shows that a Cuentas row naming the brand blocks the delete. The second
 * shows that an existing brand key, or an account the brand already has, rejects the whole save.
 * It also shows that a row changed in the database after the page was drawn is refused. Count and
 * Rows read the results back from the database.
 */
using System;
using System.Collections.Generic;
using Xunit;

namespace GeneXus.Programs.Tests
{
	public class MarcaExpoTests
	{
		/// <summary>
		/// Convert.ToInt64 accepts whatever numeric type the scalar query returns, so the sums
		/// compare against long literals.
		/// </summary>
		static long Count(string sql) { return Convert.ToInt64(TestDb.Scalar(sql)); }

		/// <summary>
		/// Each row reads cuenta:tipo+orden:nombre:movND:estado, sorted by account. COALESCE
		/// matters because a null in the concatenation would make that row's whole string null, and
		/// string_agg would then skip it. An example is "4101001:I1:Ventas::0".
		/// </summary>
		static string Rows() { return (string)TestDb.Scalar("SELECT string_agg(tbFabCuenta || ':' || TbFabTipo || tbFabClaseOrden || ':' || COALESCE(tbFabCtaNombre, '') || ':' || COALESCE(tbFabMovND, '') || ':' || tbFabEstado, ',' ORDER BY tbFabCuenta) FROM MarcaExpoTipo WHERE tbFabrikat = 'MB'"); }

		static void Start()
		{
			// Cuentas is cleared too, since a leftover account naming MB would block the delete.
			TestDb.Clear("Cuentas", "MarcaExpoTipo", "MarcaExpo");
		}

		[Fact]
		public void BrandWithTwoAccountingRowsIsSavedChangedAndNotDeletedWhileAnAccountNamesIt()
		{
			Start();
			TestWeb web = new TestWeb();
			// The nIsMod_67 fields mark each grid row as modified. Row 1 sends no TBFABESTADO and
			// is read back with state 0.
			TestWeb.Response r = web.Confirm("marcaexpo.aspx?,INS", new Dictionary<string, string> {
				{"TBFABRIKAT", "MB"}, {"TBFABRIKATNAME", "Mercedes"}, {"TBFABRIKATORDER", "3"}, {"TBFABRIKATNAMESHORT", "Merc"},
				{"TBFABCUENTA_0001", "4101001"}, {"TBFABTIPO_0001", "I"}, {"TBFABCLASEORDEN_0001", "1"}, {"TBFABCTANOMBRE_0001", "Ventas"}, {"TBFABCECOS_0001", "C200"}, {"nIsMod_67_0001", "1"},
				{"TBFABCUENTA_0002", "5101002"}, {"TBFABTIPO_0002", "C"}, {"TBFABCLASEORDEN_0002", "2"}, {"TBFABCTANOMBRE_0002", "Costo"}, {"TBFABESTADO_0002", "1"}, {"nIsMod_67_0002", "1"} });
			Assert.Contains("Data has been successfully added", r.Body);
			Assert.Equal("Mercedes|3|Merc|0", TestDb.Scalar("SELECT tbFabrikatName || '|' || tbFabrikatOrder || '|' || tbFabrikatNameShort || '|' || tbFabrikatEstado FROM MarcaExpo WHERE tbFabrikat = 'MB'"));
			Assert.Equal("4101001:I1:Ventas::0,5101002:C2:Costo::1", Rows());

			// Only row 2's fields and its flag are posted, and row 1 comes back as stored.
			web.Confirm("marcaexpo.aspx?MB,UPD", new Dictionary<string, string> {
				{"TBFABCTANOMBRE_0002", "Costo camiones"}, {"TBFABMOVND_0002", "42"}, {"TBFABESTADO_0002", "0"}, {"nIsMod_67_0002", "1"} });
			Assert.Equal("4101001:I1:Ventas::0,5101002:C2:Costo camiones:42:0", Rows());

			// An account of the brand keeps it from being deleted.
			TestDb.Exec("INSERT INTO Cuentas (CuentaCodigo, CuentaCecos, tbFabrikat) VALUES ('4101001', 'C200', 'MB')");
			r = web.Confirm("marcaexpo.aspx?MB,DLT", new Dictionary<string, string>());
			Assert.Contains("Cuentas refers to this record", r.Body);
			// The total of 3 is the brand plus its two rows, so the refused delete removed
			// nothing.
			Assert.Equal(3L, Count("SELECT count(*) FROM MarcaExpo") + Count("SELECT count(*) FROM MarcaExpoTipo"));
			TestDb.Clear("Cuentas");
			web.Confirm("marcaexpo.aspx?MB,DLT", new Dictionary<string, string>());
			Assert.Equal(0L, Count("SELECT count(*) FROM MarcaExpo") + Count("SELECT count(*) FROM MarcaExpoTipo"));
		}

		[Fact]
		public void ExistingBrandOrAccountOrARowChangedMeanwhileIsNotSaved()
		{
			Start();
			TestDb.Exec("INSERT INTO MarcaExpo (tbFabrikat, tbFabrikatName, tbFabrikatEstado) VALUES ('MB', 'Mercedes', 0)");
			TestDb.Exec("INSERT INTO MarcaExpoTipo (tbFabrikat, tbFabCuenta, TbFabTipo, tbFabClaseOrden, tbFabCtaNombre, tbFabEstado) VALUES ('MB', '4101001', 'I', 1, 'Ventas', 0)");
			TestWeb web = new TestWeb();

			TestWeb.Response r = web.Confirm("marcaexpo.aspx?,INS", new Dictionary<string, string> { {"TBFABRIKAT", "MB"}, {"TBFABRIKATNAME", "Otra"} });
			Assert.Contains("The record already exists", r.Body);
			// A new row with an account the brand has: nothing is saved, the brand's change neither.
			r = web.Confirm("marcaexpo.aspx?MB,UPD", new Dictionary<string, string> { {"TBFABRIKATNAME", "Mercedes-Benz"},
				{"TBFABCUENTA_0002", "4101001"}, {"TBFABTIPO_0002", "C"}, {"nIsMod_67_0002", "1"} });
			Assert.Contains("The record already exists", r.Body);
			// The form comes back with what the user typed.
			Assert.Contains("value=\"Mercedes-Benz\"", r.Body);
			// The header's new name was rolled back together with the rejected row.
			Assert.Equal("Mercedes", TestDb.Scalar("SELECT tbFabrikatName FROM MarcaExpo"));

			TestWeb.Response page = web.Get("marcaexpo.aspx?MB,UPD");
			Dictionary<string, string> form = TestWeb.Fields(page.Body);
			// The update happens between drawing the page and posting it, so the values the form
			// carries no longer match the database.
			TestDb.Exec("UPDATE MarcaExpoTipo SET tbFabCtaNombre = 'Ventas autos'");
			form["TBFABCECOS_0001"] = "C900";
			form["nIsMod_67_0001"] = "1";
			form["_EventName"] = "EENTER.";
			r = web.Post("marcaexpo.aspx?MB,UPD", form);
			Assert.Contains("Record was changed by another user", r.Body);
			Assert.Equal("4101001:I1:Ventas autos::0", Rows());
			// A null here shows the C900 cost centre was never written.
			Assert.Null(TestDb.Scalar("SELECT tbFabCecos FROM MarcaExpoTipo"));
		}
	}
}
