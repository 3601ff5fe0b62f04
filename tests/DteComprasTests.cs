/*
 * Drives the dtecompras page through TestWeb. Setup seeds a user, a supplier and an account.
 * Invoice builds the posted form for a two-line purchase document, and Header reads back computed
 * columns of the stored DTESii row with type 46 and folio 0. The tests save through Confirm and
 * check the totals, the copied supplier data and the line amounts, then check which inputs stop a
 * save and which fields profile three sees read-only.
 */
using System;
using System.Collections.Generic;
using Xunit;

namespace GeneXus.Programs.Tests
{
	public class DteComprasTests
	{
		/// <summary>
		/// In order: country, type 46, folio 0, mode INS, the user code, then 1 and 1. The
		/// read-only test puts 3 in the place of the first 1 for its profile-three user.
		/// </summary>
		const string Ins = "dtecompras.aspx?CL,46,0,INS,compras1,1,1";

		// A supplier with a valid RUT, an account, and the user whose code the document keeps.
		static TestWeb Setup()
		{
			// Each test starts from empty tables, and the user row makes compras1 a profile-1
			// user.
			TestDb.Clear("DTESiiDetalle", "DTESii", "Clientes", "Cuentas", "ERPUsuario");
			TestDb.Exec("INSERT INTO ERPUsuario (tbCountry, UsrCod, UsrPerfil) VALUES ('CL', 'compras1', 1)");
			TestDb.Exec("INSERT INTO Clientes (ClienteAcreedor, ClienteNombre, ClienteRut, ClienteGiro, ClienteDireccion, ClienteCmna, ClienteCiudad, ClienteTelefono) VALUES ('P001', 'Repuestos del Sur', '76123456-0', 'Repuestos', 'Av. Matta 1234', 'Santiago', 'Santiago', '225551234')");
			TestDb.Exec("INSERT INTO Cuentas (CuentaCodigo, CuentaCecos, CuentaNombre) VALUES ('5101001', 'CC10', 'Compras')");
			return new TestWeb();
		}

		/// <summary>
		/// more holds key, value pairs that replace or add fields, so a test can vary one input at
		/// a time. Each grid row (_0001, _0002) is flagged in nIsMod_68; with both flags at 0 the
		/// save counts no lines.
		/// </summary>
		static Dictionary<string, string> Invoice(params string[] more)
		{
			Dictionary<string, string> d = new Dictionary<string, string> {
				{"FCHEMIS", "15/03/2026"}, {"CLIENTEACREEDOR", "P001"}, {"CUENTACODIGO", "5101001"}, {"CUENTACECOS", "CC10"}, {"RETPORC", "10"},
				{"NMBORDEN_0001", "11"}, {"NMBITEM_0001", "A100"}, {"DSCITEM_0001", "Filtro"}, {"QTYITEM_0001", "2"}, {"PRCITEM_0001", "1500"}, {"nIsMod_68_0001", "1"},
				{"NMBORDEN_0002", "12"}, {"NMBITEM_0002", "B200"}, {"DSCITEM_0002", "Pastillas"}, {"QTYITEM_0002", "1"}, {"PRCITEM_0002", "12345"}, {"nIsMod_68_0002", "1"} };
			for (int i = 0; i < more.Length; i += 2) d[more[i]] = more[i + 1];
			return d;
		}

		/// <summary>
		/// columns is pasted into the SQL, so callers pass a concatenation expression and get back
		/// one pipe-joined string.
		/// </summary>
		static object Header(string columns) { return TestDb.Scalar("SELECT " + columns + " FROM DTESii WHERE tbCountry = 'CL' AND TipoDTE = 46 AND Folio = 0"); }

		[Fact]
		public void PurchaseInvoiceWithTwoLinesIsSavedWithItsTotalsAndTheSupplierAsReceiverThenUpdated()
		{
			TestWeb web = Setup();
			TestWeb.Response r = web.Confirm(Ins, Invoice());
			Assert.Contains("Data has been successfully added", r.Body);
			// Net 3000 + 12345; VAT round(15345 x 19 / 100); withholding round(15345 x 10 / 100).
			Assert.Equal("15345|2916|1535|16726", Header("MntNeto || '|' || IVA || '|' || RetMonto || '|' || MntTotal"));
			// The supplier's Clientes fields are copied into the receiver columns, its phone into
			// Contacto, and the posting user into SiiUsrCross.
			Assert.Equal("76123456-0|Repuestos del Sur|Repuestos|Av. Matta 1234|Santiago|Santiago|225551234|compras1",
				Header("RutRecep || '|' || RznSocRecep || '|' || GiroRecep || '|' || DirRecep || '|' || CmnaRecep || '|' || CiudadRecep || '|' || Contacto || '|' || SiiUsrCross"));
			// Each line amount is quantity times price: 2 x 1500 = 3000, and 1 x 12345 = 12345.
			Assert.Equal("A100:3000,B200:12345", TestDb.Scalar("SELECT string_agg(NmbItem || ':' || MontoItem, ',' ORDER BY NmbItem) FROM DTESiiDetalle"));

			web.Confirm("dtecompras.aspx?CL,46,0,UPD,compras1,1,1", new Dictionary<string, string> { {"QTYITEM_0001", "3"}, {"nIsMod_68_0001", "1"}, {"MNTEXE", "1000"}, {"RETPORC", "0"} });
			// Net is 4500 + 12345 = 16845, VAT is round(3200.55) = 3201, and the total is 16845 +
			// 3201 + 1000 = 21046. Before the update it was 15345 + 2916 - 1535 = 16726, so the
			// withholding is subtracted and the exempt amount added.
			Assert.Equal("16845|3201|0|21046", Header("MntNeto || '|' || IVA || '|' || RetMonto || '|' || MntTotal"));
		}

		[Fact]
		public void DocumentWithoutLinesOrWithZeroTotalOrWithoutAccountIsNotKept()
		{
			TestWeb web = Setup();
			Dictionary<string, string> noLines = Invoice("nIsMod_68_0001", "0", "nIsMod_68_0002", "0");
			Assert.Contains("Debe Ingresar por lo Menos una L&#237;nea", web.Confirm(Ins, noLines).Body);
			// Both prices set to 0 give a zero total.
			Assert.Contains("ERROR: Monto Total no puede ser cero", web.Confirm(Ins, Invoice("PRCITEM_0001", "0", "PRCITEM_0002", "0")).Body);
			Assert.Contains("ERROR: Debe Cuenta y Cecos, si corresponde", web.Confirm(Ins, Invoice("CUENTACODIGO", "", "CUENTACECOS", "")).Body);
			// None of the three refused saves leaves a header or a line.
			Assert.Equal(0L, Convert.ToInt64(TestDb.Scalar("SELECT (SELECT count(*) FROM DTESii) + (SELECT count(*) FROM DTESiiDetalle)")));
		}

		[Fact]
		public void ProfileThreeGetsTheDateAndThePricesReadOnly()
		{
			TestWeb web = Setup();
			string body = web.Get("dtecompras.aspx?CL,46,0,INS,lector3,3,1").Body;
			// Each check matches the value, maxlength and readonly together, so the DoesNotContain
			// checks below prove only that the profile-1 page lacks these exact strings.
			Assert.Contains("id=\"FCHEMIS\" value=\"  /  /    \" maxlength=\"10\" readonly", body);
			Assert.Contains("id=\"PRCITEM_0001\" value=\"0\" maxlength=\"23\" readonly", body);
			body = web.Get(Ins).Body;
			Assert.DoesNotContain("id=\"FCHEMIS\" value=\"  /  /    \" maxlength=\"10\" readonly", body);
			Assert.DoesNotContain("id=\"PRCITEM_0001\" value=\"0\" maxlength=\"23\" readonly", body);
		}
	}
}
