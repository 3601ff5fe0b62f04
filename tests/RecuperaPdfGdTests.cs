using System;
using System.IO;
using GeneXus.Application;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;
using Xunit;

namespace GeneXus.Programs.Tests
{
	// precuperapdfgd, called as the bulk groups' panel calls its group procedures (country, type 666,
	// group, user): nothing in the repo calls it.
	public class RecuperaPdfGdTests
	{
		string pdf;

		// Group 5001 (EN) of the guides 101 and 102, the given signed PDFs on the FTP server.
		void Recupera(params string[] firmados)
		{
			TestDb.Clear("ERPParametros", "NorreRex", "NorreRexChasis", "NorreRexEventos", "DTESii", "DTESIIEventos", "SAPDocumentos");
			string proceso = TestDb.Folder("proceso"), ftp = TestDb.Folder("ftp");
			pdf = TestDb.Folder("pdf");
			Directory.CreateDirectory(ftp + "ftp.pdf/firmados");
			Environment.SetEnvironmentVariable("FTP_ROOT", ftp);
			Environment.SetEnvironmentVariable("PROGRAM_FTP", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ftp.exe"));
			TestDb.Exec("INSERT INTO ERPParametros (tbCountry, ParCodigo, ParRutaProceso, ParRutaPDFGraba, ParRutaPDFLectura, ParFTPPdfServer) VALUES ('CL', 1, @p1, @p2, '/firmados', 'ftp.pdf')", proceso, pdf);
			TestDb.Exec("INSERT INTO NorreRex (tbCountry, TipoDTE, GrupoFolio, GrupoEstado) VALUES ('CL', 666, 5001, 'EN')");
			// The third chassis has no guide: it is left out.
			TestDb.Exec("INSERT INTO NorreRexChasis (tbCountry, TipoDTE, GrupoFolio, TagCHASIS, GrupoChasisOk, NorreRexFolio) VALUES ('CL', 666, 5001, 'VIN-A', 1, 101), ('CL', 666, 5001, 'VIN-B', 1, 102), ('CL', 666, 5001, 'VIN-C', 0, 0)");
			TestDb.Exec("INSERT INTO DTESii (tbCountry, TipoDTE, Folio, SiiEstado) VALUES ('CL', 52, 101, 'EN'), ('CL', 52, 102, 'EN')");
			int ancho = 100;
			foreach (string name in firmados)
				using (PdfDocument d = new PdfDocument())
				{
					d.AddPage().Width = PdfSharp.Drawing.XUnit.FromPoint(ancho += 100);
					d.Save(ftp + "ftp.pdf/firmados/" + name + ".pdf");
				}
			string c = "CL", u = "mrojas"; short tipo = 666; long grupo = 5001;

			new precuperapdfgd(new GxContext()).execute(ref c, ref tipo, ref grupo, ref u);
		}

		[Fact]
		public void TheGroupsPdfIsJoinedFromItsGuidesSignedPdfsAndTheGroupSetEM()
		{
			Recupera("52_101", "52C_101", "52_102", "52C_102");

			// The guides in chassis order, each main PDF before its copy.
			string paginas = "";
			using (PdfDocument unido = PdfReader.Open(pdf + "666_5001.pdf", PdfDocumentOpenMode.Import))
				foreach (PdfPage page in unido.Pages)
					paginas += page.Width.Point + " ";
			Assert.Equal("200 300 400 500 ", paginas);
			Assert.Equal(File.ReadAllBytes(pdf + "666_5001.pdf"), (byte[])TestDb.Scalar("SELECT SAPSIGPDF FROM SAPDocumentos WHERE InvoiceType = 'GDMasivas' AND SAPNumber = '5001' AND SAPEstado = 2"));
			Assert.Equal("EM|Emitido", TestDb.Scalar("SELECT GrupoEstado || '|' || GrupoEventoMotivo FROM NorreRex JOIN NorreRexEventos USING (tbCountry, TipoDTE, GrupoFolio)"));
			// Then each guide's PDFs are copied as copiapdfgd does, and the guide set EM.
			Assert.Equal("101 EM;102 EM", TestDb.Scalar("SELECT string_agg(Folio || ' ' || SiiEstado, ';' ORDER BY Folio) FROM DTESii"));
			Assert.True(File.Exists(pdf + "52_102_OK.pdf"));
		}

		[Fact]
		public void AGroupWithNoneOfItsPdfsOnTheServerGetsNoJoinedPdfAndStaysEN()
		{
			Recupera();

			Assert.False(File.Exists(pdf + "666_5001.pdf"));
			Assert.Equal("EN|0", TestDb.Scalar("SELECT GrupoEstado || '|' || (SELECT count(*) FROM SAPDocumentos) FROM NorreRex"));
		}
	}
}
