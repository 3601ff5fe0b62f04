/*
 * Runs the brand export invoice page (exportacionmarca.aspx) against an invoice that SignedIn
 * seeds with shipping data, a rate and two lines. Every post submits the enter event on a form
 * rebuilt from a fetched page with some fields changed. The tests then read back the header and
 * lines to see which changes were saved and which were refused.
 */
using System;
using System.Collections.Generic;
using Xunit;

namespace GeneXus.Programs.Tests
{
	public class ExportacionMarcaTests
	{
		/// <summary>
		/// Update mode on the invoice SignedIn seeds (type 110, folio 501) as user exp.
		/// </summary>
		const string Page = "exportacionmarca.aspx?110,501,UPD,exp";

		// A signed-in user, the lists the document chooses from and an export invoice of a brand with
		// its shipping data and two lines, as the export panel opens it.
		static TestWeb SignedIn()
		{
			TestDb.Clear("ExportacionDetalle", "ExportacionEvento", "ExportacionError", "ExportacionesDTE", "ERPUsuario",
				"Clientes", "MedioTransporte", "Monedas", "FormaPago", "Puertos", "MarcaExpoTipo", "MarcaExpo");
			TestDb.Exec("INSERT INTO ERPUsuario (tbCountry, UsrCod, UsrName, UsrXPss, UsrPerfil) VALUES ('CL', 'exp', 'Exportaciones', 'clave', 1)");
			TestDb.Exec("INSERT INTO Clientes (ClienteAcreedor, ClienteNombre, ClientePais) VALUES ('C001', 'Importadora Andes', 'PE')");
			// The second transport, together with the CRED payment form and port 907 below, are
			// the values the save test switches to.
			TestDb.Exec("INSERT INTO MedioTransporte VALUES (1, 'Maritimo', 0), (2, 'Terrestre', 0)");
			TestDb.Exec("INSERT INTO Monedas (MonedaCodigo, MonedaAbreviatura, MonedaEstado) VALUES ('USD', 'USD', 0)");
			TestDb.Exec("INSERT INTO FormaPago (FPCodigo, FPDescripcion, FPEstado) VALUES ('CONT', 'Contado', 0), ('CRED', 'Credito', 0)");
			TestDb.Exec("INSERT INTO Puertos (PuertoCodigo, tbCountry, PuertoNombre, PuertoEstado) VALUES (906, 'CL', 'Valparaiso', 0), (907, 'CL', 'San Antonio', 0), (210, 'PE', 'Callao', 0)");
			TestDb.Exec("INSERT INTO MarcaExpo (tbFabrikat, tbFabrikatName, tbFabrikatEstado) VALUES ('KIA', 'Kia Motors', 0)");
			// Seeded in state IN with user otro. The save test expects DI and exp afterwards, and
			// the refusal test expects IN after each failed attempt.
			TestDb.Exec("INSERT INTO ExportacionesDTE (ExpDTETipo, ExpDTEFolio, ExpDTEFecha, ExpDTEEstado, ExpDTEForma, ExpUsuario, ExpRutEmisor, ExpRznSocEmis, ExpMarca, ExpVin, " +
				"ClienteAcreedor, MTCodigo, MonedaCodigo, FPCodigo, ExpNave, ExpFechaEmbarque, ExpPuertoOrigen, ExpPuertoDestino, ExpPesoNeto, ExpPesoBruto, ExpTipoCambio, ExpCosto, ExpCostoAdicional) " +
				"VALUES (110, 501, '2026-12-10', 'IN', 'M', 'otro', '96000000-1', 'AUTOMOTORA', 'KIA', 'KNAB123', 'C001', 1, 'USD', 'CONT', 'NAVE NORTE', '2026-12-15', 906, 210, 1000, 1100, 950.25, 100, 20)");
			// Row 01 is 1 x 10000 and row 02 is 2 x 12000; the edits start from these values.
			TestDb.Exec("INSERT INTO ExportacionDetalle VALUES (110, 501, '01', 'A1', 'Auto Rio', 10000, 1), (110, 501, '02', 'A2', 'Auto Soul', 12000, 2)");
			TestWeb web = new TestWeb();
			web.Post("login.aspx", new Dictionary<string, string> { {"vUSRCOD", "exp"}, {"vPASSWORD", "clave"}, {"_EventName", "EENTER."} });
			return web;
		}

		static TestWeb.Response Post(TestWeb web, string body, Dictionary<string, string> values)
		{
			Dictionary<string, string> form = TestWeb.Fields(body);
			foreach (KeyValuePair<string, string> v in values) form[v.Key] = v.Value;
			// Always the enter event, so each call in this class is a save attempt.
			form["_EventName"] = "EENTER.";
			return web.Post(Page, form);
		}

		[Fact]
		public void ShippingDataAndTwoLinesAreChangedAndSaved()
		{
			TestWeb web = SignedIn();
			// Row 0001 gets a new quantity and price. Row 0002 only gets a new description, so it
			// keeps 2 x 12000. Decimals are typed with a comma.
			TestWeb.Response r = Post(web, web.Get(Page).Body, new Dictionary<string, string> {
				{"EXPNAVE", "Nave Sur"}, {"EXPFECHAEMBARQUE", "20/12/2026"}, {"EXPPUERTOORIGEN", "907"}, {"MTCODIGO", "2"}, {"FPCODIGO", "CRED"},
				{"EXPPESONETO", "1500"}, {"EXPPESOBRUTO", "1650,5"}, {"EXPCOSTO", "250"}, {"EXPCOSTOADICIONAL", "35,75"},
				{"EXPLINCANTIDAD_0001", "3"}, {"EXPLINPRECIOUNITARIO_0001", "9500"}, {"nIsMod_54_0001", "1"},
				{"EXPLINDESCRIPCION_0002", "Auto Soul EX"}, {"nIsMod_54_0002", "1"} });

			Assert.Equal(200, r.Status);
			// The ship name is stored upper-cased. Brand and rate are not posted and keep their
			// seeded values.
			Assert.Equal("DI|exp|NAVE SUR|2026-12-20|907|2|CRED|1500.0000|1650.5000|250.0000|35.7500|KIA|950.2500", TestDb.Scalar("SELECT ExpDTEEstado || '|' || ExpUsuario || '|' || ExpNave || '|' || " +
				"ExpFechaEmbarque || '|' || ExpPuertoOrigen || '|' || MTCodigo || '|' || FPCodigo || '|' || ExpPesoNeto || '|' || ExpPesoBruto || '|' || ExpCosto || '|' || ExpCostoAdicional || '|' || ExpMarca || '|' || ExpTipoCambio FROM Exportacion"));
			Assert.Equal("01:Auto Rio:3x9500.0000,02:Auto Soul EX:2x12000.0000", TestDb.Scalar("SELECT string_agg(ExpLinNro || ':' || ExpLinDescripcion || ':' || ExpLinCantidad || 'x' || ExpLinPrecioUnitario, ',' ORDER BY ExpLinNro) FROM ExportacionDetalle"));
			// 3 x 9500 + 2 x 12000 = 28500 + 24000 = 52500. The costs of 250 and 35,75 are not
			// part of this total.
			Assert.Contains("name=\"EXPTOTAL\" id=\"EXPTOTAL\" value=\"52500,00\"", r.Body);
		}

		[Fact]
		public void MissingDataAChangedBrandOrAStalePageSavesNothing()
		{
			TestWeb web = SignedIn();
			string page = web.Get(Page).Body;
			// Each attempt posts from the same first page, so the attempts are independent of one
			// another.
			Assert.Contains("ERROR: Debe ingresar Nave", Post(web, page, new Dictionary<string, string> { {"EXPNAVE", ""} }).Body);
			Assert.Contains("ERROR: Debe Ingresar Descripci&#243;n Linea", Post(web, page, new Dictionary<string, string> { {"EXPLINDESCRIPCION_0002", ""}, {"nIsMod_54_0002", "1"} }).Body);

			// The brand is shown read-only and guarded by the form's hash.
			Assert.Equal(403, Post(web, page, new Dictionary<string, string> { {"EXPMARCA", "BMW"} }).Status);

			// Another user changed the document after the page was shown.
			TestDb.Exec("UPDATE ExportacionesDTE SET ExpPesoNeto = 999");
			// A valid change, posted from the page fetched before the update, is refused.
			Assert.Contains("Record was changed by another user", Post(web, page, new Dictionary<string, string> { {"EXPNAVE", "Nave Sur"} }).Body);

			// After all four attempts, the header and both line descriptions are as seeded.
			Assert.Equal("IN|NAVE NORTE|KIA", TestDb.Scalar("SELECT ExpDTEEstado || '|' || ExpNave || '|' || ExpMarca FROM Exportacion"));
			Assert.Equal("Auto Rio,Auto Soul", TestDb.Scalar("SELECT string_agg(ExpLinDescripcion, ',' ORDER BY ExpLinNro) FROM ExportacionDetalle"));
		}
	}
}
