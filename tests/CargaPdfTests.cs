/*
 * Runs acargapdfsistemas.Main for country CL against seeded parameter, system, folio and mail
 * tables, using temporary read and destination folders and an SmtpCapture listening on a local
 * port. It then checks which PDFs were moved, how each was recorded in ERPArchivosProcesados, the
 * folio counters and the captured mail.
 */
using System;
using System.IO;
using Xunit;

namespace GeneXus.Programs.Tests
{
	public class CargaPdfTests
	{
		[Fact]
		public void PdfsAreMovedToTheirSystemCountedAndTheCriticalRangeMailed()
		{
			TestDb.Clear("ERPParametrosArchivos", "ERPParametros", "Sistemas", "SistemasCorreos", "FoliosDocumentos", "tbscorreos", "ERPArchivosProcesados");
			string lectura = TestDb.Folder("pdf-in"), destino = TestDb.Folder("pdf-out");
			using (SmtpCapture smtp = new SmtpCapture())
			{
				TestDb.Exec("INSERT INTO ERPParametros (tbCountry, ParCodigo, ParRutaPDFLectura) VALUES ('CL', 2, @p1)", lectura);
				TestDb.Exec("INSERT INTO ERPParametrosArchivos VALUES ('CL', 2, 0, '_', '.pdf', 'PDF')");
				TestDb.Exec("INSERT INTO Sistemas (tbCountry, SistemaID, SistemaPdfDestino) VALUES ('CL', 'IBS', @p1)", destino);
				TestDb.Exec("INSERT INTO SistemasCorreos (tbCountry, SistemaID, SistemaLinea, SistemaMail, SistemaTipo) VALUES ('CL', 'IBS', 1, 'folios@example.cl', 'TO')");
				// The range runs from 1 to 2000 with FolioCritico 1000, so folio 1234, read from
				// the file name, lies past the critical value; the mail assertions at the end
				// expect exactly that case.
				TestDb.Exec("INSERT INTO FoliosDocumentos (tbCountry, SistemaID, InvoiceSiglaSII, FolioInicial, FolioFinal, FolioUsado, FolioCritico, FolioTolerancia, FolioEmitidos) VALUES ('CL', 'IBS', 33, 1, 2000, 0, 1000, 500, 0)");
				// The port parameter points the program's mail at the capture server instead of a
				// real one.
				TestDb.Exec("INSERT INTO tbscorreos (tbCountry, CorreosCodigo, CorreosDeMail, CorreosDeName, CorreosServidor, CorreosPort, CorreosAutentificacion, CorreosSecurity, CorreosAsunto) VALUES ('CL', 2, 'dte@example.cl', 'DTE', '127.0.0.1', @p1, 0, 0, 'Folios')", smtp.Port);
				File.WriteAllText(lectura + "33_0001234.pdf", "%PDF-1.4");
				File.WriteAllText(lectura + "33_sinfoli.pdf", "%PDF-1.4");

				Assert.Equal(0, acargapdfsistemas.Main(new[] { "CL" }));

				// The moved file keeps its name, with an underscore and today's date as yyyyMMdd
				// added before the extension.
				Assert.True(File.Exists(destino + "33_0001234_" + DateTime.Today.ToString("yyyyMMdd") + ".pdf"));
				Assert.False(File.Exists(lectura + "33_0001234.pdf"));
				// No folio in the name: it fits no range, stays in the folder and stays pending.
				Assert.True(File.Exists(lectura + "33_sinfoli.pdf"));
				Assert.Equal(0, Convert.ToInt32(TestDb.Scalar("SELECT ArchivoProcesado FROM ERPArchivosProcesados WHERE ArchivoNombre = '33_sinfoli.pdf'")));
				Assert.Equal(2, Convert.ToInt32(TestDb.Scalar("SELECT ArchivoProcesado FROM ERPArchivosProcesados WHERE ArchivoNombre = '33_0001234.pdf'")));
				// FolioUsado takes the number from the name (0001234 gives 1234), and
				// FolioEmitidos counts only the one file that fit the range.
				Assert.Equal(1234L, TestDb.Scalar("SELECT FolioUsado FROM FoliosDocumentos"));
				Assert.Equal(1L, TestDb.Scalar("SELECT FolioEmitidos FROM FoliosDocumentos"));
				Assert.Contains("folios@example.cl", smtp.Recipients);
				Assert.Contains("1234", smtp.Messages[0]);
			}
		}
	}
}
