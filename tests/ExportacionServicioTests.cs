/*
 * Drives the export invoice page end to end through a test web client and a test database. Each
 * test seeds one invoice row in state IN with its lookup tables, fetches the page, and posts the
 * page's own form back with chosen fields and an event name. The first test changes the currency
 * three times, then saves a two-line invoice and checks both the rendered fields and the stored
 * rows. The second checks that a line with no description saves nothing, and that a client with no
 * session is redirected to sign-in.
 */
using System;
using System.Collections.Generic;
using Xunit;

namespace GeneXus.Programs.Tests
{
	public class ExportacionServicioTests
	{
		/// <summary>
		/// The first two values match the ExpDTETipo and ExpDTEFolio of the row SignedIn inserts,
		/// so every request here opens that invoice.
		/// </summary>
		const string Page = "exportacionservicio.aspx?110,601,UPD,ana";

		// A signed-in user and a service invoice as the export panel's Agregar leaves it (issuer, form
		// S, state IN); the customers, lists and exchange rates its header takes.
		static TestWeb SignedIn()
		{
			// Clearing the detail, event and error tables along with the header keeps rows from
			// other tests out of the counts and aggregates asserted below.
			TestDb.Clear("ExportacionDetalle", "ExportacionEvento", "ExportacionError", "ExportacionesDTERef", "ExportacionesDTE", "Clientes", "Monedas", "TablaTCValor",
				"MedioTransporte", "Puertos", "FormaPago", "MarcaExpo", "Cuentas");
			TestDb.Exec("INSERT INTO ExportacionesDTE (ExpDTETipo, ExpDTEFolio, ExpDTEFecha, ExpDTEEstado, ExpDTEForma, ExpUsuario, ExpRutEmisor, ExpRznSocEmis) VALUES (110, 601, '2026-03-10', 'IN', 'S', 'ana', '76123456-K', 'EXPORTADORA')");
			TestDb.Exec("INSERT INTO Clientes (ClienteAcreedor, ClienteNombre, ClientePais) VALUES ('C1', 'Andina', 'PE')");
			TestDb.Exec("INSERT INTO Monedas (MonedaCodigo, MonedaAbreviatura, MonedaEstado) VALUES ('USD', 'US$', 0), ('CLP', '$', 0), ('EUR', 'EUR', 0)");
			// The latest rate up to today that is not zero.
			TestDb.Exec("INSERT INTO TablaTCValor VALUES ('CL', 'USD', current_date - 3, 905.5), ('CL', 'USD', current_date - 1, 0), ('CL', 'USD', current_date + 1, 990)");
			TestDb.Exec("INSERT INTO MedioTransporte VALUES (1, 'Maritimo', 0)");
			TestDb.Exec("INSERT INTO Puertos (PuertoCodigo, tbCountry, PuertoNombre, PuertoEstado) VALUES (901, 'CL', 'Valparaiso', 0), (212, 'PE', 'Callao', 0)");
			TestDb.Exec("INSERT INTO FormaPago (FPCodigo, FPDescripcion, FPEstado) VALUES ('CONT', 'Contado', 0)");
			TestDb.Exec("INSERT INTO Cuentas (CuentaCodigo, CuentaCecos, CuentaNombre) VALUES ('410101', 'EXP', 'Ventas')");
			TestWeb web = new TestWeb();
			// The signed-in user goes into the Acceso session entry as serialized XML; a client
			// without it is redirected, as the second test shows.
			web.Session["Acceso"] = new SdtSdtAcceso { gxTpr_Tbcountry = "CL", gxTpr_Usrcod = "ana", gxTpr_Usrperfil = 1 }.ToXml(false, true, "", "");
			return web;
		}

		// Posts the page's form, as the user left it with these values, with an event.
		static TestWeb.Response Post(TestWeb web, string body, string eventName, Dictionary<string, string> values)
		{
			// Starting from the fields of the previous response's body keeps whatever that page
			// wrote into its form; keys in values then overwrite them.
			Dictionary<string, string> form = TestWeb.Fields(body);
			foreach (KeyValuePair<string, string> v in values) form[v.Key] = v.Value;
			form["_EventName"] = eventName;
			return web.Post(Page, form);
		}

		static Dictionary<string, string> Header()
		{
			// Amounts use a comma as decimal separator, as the page renders them; the grid row
			// with suffix 0001 holds one line of 3 at 120,50.
			return new Dictionary<string, string> { {"CLIENTEACREEDOR", "C1"}, {"MTCODIGO", "1"}, {"EXPNAVE", "Maersk Lima"}, {"EXPPUERTOORIGEN", "901"},
				{"EXPPUERTODESTINO", "212"}, {"FPCODIGO", "CONT"}, {"EXPFECHAEMBARQUE", "15/03/2026"}, {"EXPPESONETO", "1200"}, {"EXPPESOBRUTO", "1350,5"},
				{"CUENTACODIGO", "410101"}, {"CUENTACECOS", "EXP"},
				{"EXPLINNRO_0001", "01"}, {"EXPLINCODIGO_0001", "S1"}, {"EXPLINCANTIDAD_0001", "3"}, {"EXPLINDESCRIPCION_0001", "Flete"}, {"EXPLINPRECIOUNITARIO_0001", "120,50"}, {"nIsMod_54_0001", "1"} };
		}

		[Fact]
		public void ServiceInvoiceWithTwoLinesIsSavedWithItsTotalAndStateDI()
		{
			TestWeb web = SignedIn();
			// Choosing the currency fills its exchange rate: the local one is worth 1.
			TestWeb.Response r = Post(web, web.Get(Page).Body, "EMONEDACODIGO.ISVALID.", new Dictionary<string, string> { {"MONEDACODIGO", "CLP"} });
			Assert.Contains("name=\"EXPTIPOCAMBIO\" id=\"EXPTIPOCAMBIO\" value=\"1,00\"", r.Body);
			// One with no rate in the last year gets none, and the page answers.
			string body = r.Body;
			// The post runs on a background thread so that if the page never answers for a
			// currency with no rate, Join times out after 60 seconds and the test fails instead of
			// hanging.
			System.Threading.Thread post = new System.Threading.Thread(() => r = Post(web, body, "EMONEDACODIGO.ISVALID.", new Dictionary<string, string> { {"MONEDACODIGO", "EUR"} })) { IsBackground = true };
			post.Start();
			Assert.True(post.Join(TimeSpan.FromSeconds(60)));
			Assert.Contains("name=\"EXPTIPOCAMBIO\" id=\"EXPTIPOCAMBIO\" value=\"0,00\"", r.Body);
			r = Post(web, r.Body, "EMONEDACODIGO.ISVALID.", new Dictionary<string, string> { {"MONEDACODIGO", "USD"} });
			// USD takes 905,50 from three days ago, because the zero rate from yesterday and the
			// rate dated tomorrow are both passed over.
			Assert.Contains("name=\"EXPTIPOCAMBIO\" id=\"EXPTIPOCAMBIO\" value=\"905,50\"", r.Body);

			Dictionary<string, string> form = Header();
			foreach (KeyValuePair<string, string> v in new Dictionary<string, string> { {"EXPLINNRO_0002", "02"}, {"EXPLINCODIGO_0002", "S2"}, {"EXPLINCANTIDAD_0002", "2"},
				{"EXPLINDESCRIPCION_0002", "Seguro"}, {"EXPLINPRECIOUNITARIO_0002", "75"}, {"nIsMod_54_0002", "1"} })
				form[v.Key] = v.Value;
			r = Post(web, r.Body, "EENTER.", form);

			Assert.Equal(200, r.Status);
			// The total is 3 x 120,50 = 361,50 plus 2 x 75 = 150, giving 511,50.
			Assert.Contains("name=\"EXPTOTAL\" id=\"EXPTOTAL\" value=\"511,50\"", r.Body);
			// Saving moves the state from IN to DI and stores the chosen currency and its rate at
			// four decimals.
			Assert.Equal("DI|ana|S|USD|905.5000|212", TestDb.Scalar("SELECT ExpDTEEstado || '|' || ExpUsuario || '|' || ExpDTEForma || '|' || MonedaCodigo || '|' || ExpTipoCambio || '|' || ExpPuertoDestino FROM ExportacionesDTE"));
			Assert.Equal("01:3x120.5000,02:2x75.0000", TestDb.Scalar("SELECT string_agg(ExpLinNro || ':' || ExpLinCantidad || 'x' || ExpLinPrecioUnitario, ',' ORDER BY ExpLinNro) FROM ExportacionDetalle"));

			// A stored line stays editable in update mode.
			Assert.Contains("name=\"EXPLINCANTIDAD_0001\" id=\"EXPLINCANTIDAD_0001\" value=\"3\" maxlength=\"6\" class=\"Attribute\"", web.Get(Page).Body);
		}

		[Fact]
		public void LineWithoutDescriptionIsRefusedAndAVisitorIsSentToSignIn()
		{
			TestWeb web = SignedIn();
			Dictionary<string, string> form = Header();
			form["EXPLINDESCRIPCION_0001"] = "";
			TestWeb.Response r = Post(web, web.Get(Page).Body, "EENTER.", form);

			Assert.Contains("ERROR: Debe Ingresar Descripci&#243;n Linea", r.Body);
			// The refused post leaves the header as inserted, still IN and with no customer, so
			// the COALESCE yields IN|.
			Assert.Equal("IN|", TestDb.Scalar("SELECT ExpDTEEstado || '|' || COALESCE(ClienteAcreedor, '') FROM ExportacionesDTE"));
			Assert.Equal(0L, Convert.ToInt64(TestDb.Scalar("SELECT count(*) FROM ExportacionDetalle")));

			// A fresh client has no Acceso session entry, so the page answers with a redirect to
			// the login page.
			r = new TestWeb().Get(Page);
			Assert.Equal(302, r.Status);
			Assert.StartsWith("/login.aspx", r.Header("Location"));
		}
	}
}
