using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Xunit;

namespace GeneXus.Programs.Tests
{
	public class FoliosDocumentosTests
	{
		const string Page = "foliosdocumentos.aspx";

		static void Setup()
		{
			TestDb.Clear("FoliosDocumentosFolioNo", "FoliosDocumentos", "SIICodigosDocumentos", "Sistemas");
			TestDb.Exec("INSERT INTO Sistemas (tbCountry, SistemaID, SistemaDescripcion) VALUES ('CL', 'IBS', 'Sistema IBS'), ('CL', 'SAP', 'Sistema SAP')");
			TestDb.Exec("INSERT INTO SIICodigosDocumentos (tbCountry, InvoiceSiglaSII, InvoiceSiglaDescripcion) VALUES ('CL', 33, 'Factura'), ('CL', 61, 'Nota de Credito')");
		}

		// A new range: the first folio's change posts the form with its check, which draws the used
		// folio; the confirm saves it with today's date; a range whose final folio lies in it is refused.
		[Fact]
		public void RangeIsInsertedAndOneEndingInsideItIsRefused()
		{
			Setup();
			TestWeb web = new TestWeb();
			string page = web.Get(Page + "?CL,IBS,0,0,0,INS").Body;
			Dictionary<string, string> form = TestWeb.Fields(page);
			form["INVOICESIGLASII"] = "33";
			form["FOLIOINICIAL"] = "2001";
			form["FOLIOFINAL"] = "3000";
			form["_EventName"] = Regex.Match(page, "id=\"FOLIOINICIAL\"[^>]*value='(VALID_\\w+)'").Groups[1].Value;
			form = TestWeb.Fields(web.Post(Page, form).Body);
			form["_EventName"] = "EENTER.";
			Assert.Contains("Data has been successfully added", web.Post(Page, form).Body);
			Assert.Equal("2000|2|" + DateTime.Today.ToString("yyyy-MM-dd"), TestDb.Scalar("SELECT FolioUsado || '|' || FolioEstado || '|' || FolioFechaAsignado FROM FoliosDocumentos WHERE tbCountry = 'CL' AND SistemaID = 'IBS' AND InvoiceSiglaSII = 33 AND FolioInicial = 2001 AND FolioFinal = 3000"));

			form["FOLIOINICIAL"] = "2501";
			form["FOLIOFINAL"] = "2800";
			Assert.Contains("Folio Final ya Existe en Otro Intervalo", web.Post(Page, form).Body);
			Assert.Equal(1L, TestDb.Scalar("SELECT count(*) FROM FoliosDocumentos"));
		}

		// A final folio is in a kept range of its country and type, whatever the system, ends included.
		[Fact]
		public void FinalFolioIsFoundInsideRangesOfItsCountryAndType()
		{
			Setup();
			TestDb.Exec("INSERT INTO FoliosDocumentos (tbCountry, SistemaID, InvoiceSiglaSII, FolioInicial, FolioFinal) VALUES ('CL', 'SAP', 33, 2001, 3000)");
			Func<string, long, short, short> existe = (country, folio, type) =>
			{
				short found = 9;
				new pvalidafolio().execute(ref country, ref folio, ref type, ref found);
				return found;
			};
			Assert.Equal(1, existe("CL", 2001, 33));
			Assert.Equal(1, existe("CL", 3000, 33));
			Assert.Equal(0, existe("CL", 3001, 33));
			Assert.Equal(0, existe("CL", 2000, 33));
			Assert.Equal(0, existe("CL", 2500, 61));
			Assert.Equal(0, existe("AR", 2500, 33));
		}
	}
}
