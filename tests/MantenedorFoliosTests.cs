using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace GeneXus.Programs.Tests
{
	public class MantenedorFoliosTests
	{
		const string Page = "mantenedorfolios.aspx?CL,A";

		// Systems IBS and SAP, types 33 and 61 and their ranges: IBS 33 100-119 blocked (its folios
		// issued but 104 and 117), IBS 33 120-199 and 300-399, IBS 61 1-50 and SAP 33 200-299 active.
		// The user ana, of access type FIN, is given BTN_DELFOLIO; she signs in.
		static TestWeb Data(bool delete = true)
		{
			TestDb.Clear("ERPUsuario", "ERPUsuarioAccesoObjetos", "ERPTipoAccesoObjetos", "ERPTipoAcceso", "Sistemas", "SIICodigosDocumentos", "FoliosDocumentos", "FoliosDocumentosFolioNo", "DTESii");
			TestDb.Exec("INSERT INTO ERPUsuario (tbCountry, UsrCod, UsrXPss, UsrPerfil) VALUES ('CL', 'ana', 'clave', 2)");
			TestDb.Exec("INSERT INTO ERPTipoAccesoObjetos (tbCountry, TipoAccCod, TipoAccObjCod, TipoAccObjOrd) VALUES ('CL', 'FIN', 'BTN_DELFOLIO', 1)");
			if (delete) TestDb.Exec("INSERT INTO ERPUsuarioAccesoObjetos VALUES ('CL', 'ana', 'FIN', 'BTN_DELFOLIO')");
			TestDb.Exec("INSERT INTO Sistemas (tbCountry, SistemaID, SistemaDescripcion, SistemaEstado) VALUES ('CL', 'IBS', 'Sistema IBS', 0), ('CL', 'SAP', 'Sistema SAP', 0)");
			TestDb.Exec("INSERT INTO SIICodigosDocumentos (tbCountry, InvoiceSiglaSII, InvoiceSiglaDescShort, InvoiceSiglaValidoSII) VALUES ('CL', 33, 'Factura', 1), ('CL', 61, 'N.Credito', 1)");
			TestDb.Exec("INSERT INTO FoliosDocumentos (tbCountry, SistemaID, InvoiceSiglaSII, FolioInicial, FolioFinal, FolioUsado, FolioEstado) VALUES " +
				"('CL', 'IBS', 33, 100, 119, 119, 1), ('CL', 'IBS', 33, 120, 199, 0, 0), ('CL', 'IBS', 33, 300, 399, 0, 0), ('CL', 'IBS', 61, 1, 50, 0, 0), ('CL', 'SAP', 33, 200, 299, 0, 0)");
			TestDb.Exec("INSERT INTO DTESii (tbCountry, TipoDTE, Folio, FchEmis, SiiUsrDealer) SELECT 'CL', 33, f, DATE '2024-03-01' + (f - 100), 'BRV' FROM generate_series(100, 119) f WHERE f NOT IN (104, 117)");
			TestWeb web = new TestWeb();
			Dictionary<string, string> form = TestWeb.Fields(web.Get("login.aspx").Body);
			form["vUSRCOD"] = "ana"; form["vPASSWORD"] = "clave"; form["_EventName"] = "EENTER.";
			web.Post("login.aspx", form);
			return web;
		}

		// Posts the page's form as shown, with the values given (the toolbar's event stands in it).
		static TestWeb.Response Post(TestWeb web, TestWeb.Response page, params string[] values)
		{
			Dictionary<string, string> form = TestWeb.Fields(page.Body);
			for (int i = 0; i < values.Length; i += 2) form[values[i]] = values[i + 1];
			return web.Post(Page, form);
		}

		static string Ranges(TestWeb.Response r)
		{
			return string.Join(",", Regex.Matches(r.Body, "name=\"SISTEMAID_(\\d+)\"[^>]* value=\"(\\w+)\"").Cast<Match>().Select(m => m.Groups[2].Value + " " +
				Regex.Match(r.Body, "name=\"INVOICESIGLASII_" + m.Groups[1].Value + "\" value=\"(\\d+)\"").Groups[1].Value + " " +
				Regex.Match(r.Body, "name=\"FOLIOINICIAL_" + m.Groups[1].Value + "\"[^>]* value=\"(\\d+)\"").Groups[1].Value));
		}

		// Twelve ranges, ten a page: the last page holds the two last, back one page the ten first.
		[Fact]
		public void TheLastPageAndBackArePagedByTheGridsButtons()
		{
			TestWeb web = Data();
			TestDb.Exec("INSERT INTO FoliosDocumentos (tbCountry, SistemaID, InvoiceSiglaSII, FolioInicial, FolioFinal, FolioUsado, FolioEstado) SELECT 'CL', 'SAP', 61, g * 1000, g * 1000 + 99, 0, 0 FROM generate_series(1, 8) g");
			TestWeb.Response last = Post(web, web.Get(Page), "_EventName", "EGRID1PAGING.LAST.");
			Assert.Equal("SAP 61 7000,SAP 61 8000", Ranges(last));
			Assert.Equal(10, Ranges(Post(web, last, "_EventName", "EGRID1PAGING.PREV.")).Split(',').Length);
		}

		[Fact]
		public void RangesAreListedBySystemAndTypeAndClosingSetsState3AndRecordsTheUnusedFolios()
		{
			TestWeb web = Data();
			TestWeb.Response page = web.Get(Page);
			Assert.Equal("IBS 33 120,IBS 33 300,IBS 61 1,SAP 33 200", Ranges(page));
			Assert.Equal("IBS 33 120,IBS 33 300", Ranges(Post(web, page, "_EventName", "EENTER.", "vSISTEMAID", "IBS", "vINVOICESIGLASII", "33")));

			TestWeb.Response closed = Post(web, Post(web, page, "GXUI_TOOLBAR1_Buttonpressedid", "Cerrar"), "_EventName", "EENTER.", "vSISTEMAESTADO", "3");
			Assert.Equal("IBS 33 100", Ranges(closed));
			Assert.Equal("3|2024-03-01|2024-03-20", TestDb.Scalar("SELECT FolioEstado || '|' || FolioFechaInicial || '|' || FolioFechaFinal FROM FoliosDocumentos WHERE FolioInicial = 100"));
			Assert.Equal("104,117", TestDb.Scalar("SELECT string_agg(FolioNoUsado::text, ',' ORDER BY FolioNoUsado) FROM FoliosDocumentosFolioNo WHERE FolioInicial = 100 AND FolioNoEstado = 0"));
			Assert.Contains("name=\"FOLIOCANTIDAD_0001\" id=\"FOLIOCANTIDAD_0001\" value=\"2\"", closed.Body);
		}

		// The passes of the closing: a blocked range with most of its first eleven folios unissued is
		// closed without its unused folios and dated from its second folio's document, else today; an
		// active range gets its start date (its first document, else its second's) and, with most of
		// its first eleven unissued, its unused folios up to the last used; a document without a
		// dealer user gets the range's system.
		[Fact]
		public void ClosingDatesAndRecordsEachRangeByItsStateAndDocuments()
		{
			Data();
			TestDb.Exec("INSERT INTO FoliosDocumentos (tbCountry, SistemaID, InvoiceSiglaSII, FolioInicial, FolioFinal, FolioUsado, FolioEstado) VALUES " +
				"('CL', 'SAP', 61, 500, 519, 519, 1), ('CL', 'SAP', 61, 600, 699, 605, 0), ('CL', 'SAP', 61, 700, 799, 0, 0)");
			TestDb.Exec("INSERT INTO DTESii (tbCountry, TipoDTE, Folio, FchEmis) SELECT 'CL', 61, f, DATE '2024-05-01' + (f % 100) FROM generate_series(505, 519) f");
			TestDb.Exec("INSERT INTO DTESii (tbCountry, TipoDTE, Folio, FchEmis) VALUES ('CL', 61, 600, '2024-06-01'), ('CL', 61, 601, '2024-06-02'), ('CL', 61, 602, '2024-06-02'), ('CL', 61, 604, '2024-06-03'), ('CL', 61, 701, '2024-07-02')");
			string country = "CL";
			new pcerrarfolios().execute(ref country);

			Func<int, object> range = i => TestDb.Scalar("SELECT FolioEstado || '|' || COALESCE(FolioFechaInicial::text, '') || '|' || COALESCE(FolioFechaFinal::text, '') FROM FoliosDocumentos WHERE FolioInicial = @p1", i);
			Assert.Equal("3|" + DateTime.Today.ToString("yyyy-MM-dd") + "|2024-05-20", range(500));
			Assert.Equal("0|2024-06-01|", range(600));
			Assert.Equal("0|2024-07-02|", range(700));
			Assert.Equal("104,117,603,605", TestDb.Scalar("SELECT string_agg(FolioNoUsado::text, ',' ORDER BY FolioNoUsado) FROM FoliosDocumentosFolioNo"));
			Assert.Equal("SAP|BRV", TestDb.Scalar("SELECT (SELECT SiiUsrDealer FROM DTESii WHERE Folio = 505) || '|' || (SELECT SiiUsrDealer FROM DTESii WHERE Folio = 101)"));
		}

		// The toolbar's buttons and the rows' delete: the range page to add under the filter's system, to
		// modify the selected row (a row posted with other keys is refused) or to delete a row; the
		// spreadsheets of the ranges and of the unused folios. Without the option A there is no adding or
		// modifying, without BTN_DELFOLIO no delete, and without access the page sends to the sign-in.
		[Fact]
		public void ToolbarAndRowActionsOpenTheRangePageAndTheSpreadsheets()
		{
			TestWeb web = Data();
			TestWeb.Response page = web.Get(Page);
			Func<TestWeb.Response, string> to = r => r.Header("Location");
			Assert.Equal("/trnfolios.aspx?CL,IBS,0,0,0,INS,ana", to(Post(web, page, "GXUI_TOOLBAR1_Buttonpressedid", "Agregar", "vSISTEMAID", "IBS")));
			Assert.Equal("/trnfolios.aspx?CL,IBS,61,1,50,UPD,ana", to(Post(web, page, "GXUI_TOOLBAR1_Buttonpressedid", "Modificar", "GRID1_ROW", "3")));
			Assert.Equal(403, Post(web, page, "GXUI_TOOLBAR1_Buttonpressedid", "Modificar", "GRID1_ROW", "3", "FOLIOFINAL_0003", "60").Status);
			Assert.Equal("/aexcelfolios.aspx?CL,F", to(Post(web, page, "GXUI_TOOLBAR1_Buttonpressedid", "ExcelFolios")));
			Assert.Equal("/aexcelfolios.aspx?CL,N", to(Post(web, page, "GXUI_TOOLBAR1_Buttonpressedid", "pdfDoctos")));
			Assert.Equal("/trnfolios.aspx?CL,SAP,33,200,299,DLT,ana", to(Post(web, page, "_EventName", "EVIMGELIMINAR.CLICK.0004")));

			TestWeb.Response plain = web.Get("mantenedorfolios.aspx?CL");
			Assert.Contains("value=\"Cerrar\"", plain.Body);
			Assert.DoesNotContain("value=\"Agregar\"", plain.Body);
			const string delete = "<td><button type=\"submit\" name=\"_EventName\" value=\"EVIMGELIMINAR.CLICK.0001\"";
			Assert.Contains(delete, plain.Body);
			Assert.DoesNotContain(delete, Data(false).Get(Page).Body);
			Assert.Equal("/login.aspx?", to(new TestWeb().Get(Page)));
		}
	}
}
