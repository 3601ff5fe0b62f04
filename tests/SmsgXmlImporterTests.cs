/*
 * Runs SmsgXmlImporter once for country CL, parameter code 4 and op S. FTP_ROOT folders reached
 * through ftp.exe play the FTP server, and a SiiStatus.StatusServer answers status codes from
 * files named type-folio. The entry folder holds one complete document and one truncated file, and
 * the truncated file is already recorded as pending from 20 days ago. Two existing documents in
 * state EN are queried for their status. The assertions cover the loaded header, detail and
 * reference rows, the alert raised, the processed-file record, the file's removal from the FTP
 * entry folder, the state changes, and that the old pending file is left alone.
 */
using System;
using System.IO;
using Xunit;

namespace GeneXus.Programs.Tests
{
	public class SmsgXmlImporterTests
	{
		/// <summary>
		/// A complete document whose GiroRecep is empty; MntTotal 1190 is MntNeto 1000 plus IVA
		/// 190, and it has one detail line and one reference.
		/// </summary>
		const string Dte = @"<?xml version=""1.0"" encoding=""ISO-8859-1""?>
<EnvioDTE><SetDTE><DTE><Documento>
 <Encabezado>
  <IdDoc><TipoDTE>33</TipoDTE><Folio>1234</Folio><FchEmis>2026-12-10</FchEmis><FmaDias>30 dias</FmaDias></IdDoc>
  <Emisor><RUTEmisor>96500000-1</RUTEmisor><RznSoc>Autos del Sur</RznSoc><GiroEmis>Vehiculos</GiroEmis><Acteco>501010</Acteco></Emisor>
  <Receptor><RUTRecep>76543210-K</RUTRecep><RznSocRecep>Comercial Norte</RznSocRecep><GiroRecep></GiroRecep><DirRecep>Calle 2</DirRecep><CmnaRecep>Antofagasta</CmnaRecep></Receptor>
  <Totales><MntNeto>1000</MntNeto><TasaIVA>19</TasaIVA><IVA>190</IVA><MntTotal>1190</MntTotal></Totales>
 </Encabezado>
 <Detalle><NroLinDet>1</NroLinDet><CdgItem><TpoCodigo>INT1</TpoCodigo><VlrCodigo>REP-01</VlrCodigo></CdgItem><NmbItem>Filtro</NmbItem><QtyItem>2</QtyItem><PrcItem>500</PrcItem><MontoItem>1000</MontoItem></Detalle>
 <Referencia><TpoDocRef>801</TpoDocRef><FolioRef>OC-7</FolioRef><FchRef>2026-12-01</FchRef><CodRef>1</CodRef><RazonRef>Orden</RazonRef></Referencia>
 <TED><DD><RE>96500000-1</RE></DD></TED>
</Documento></DTE></SetDTE></EnvioDTE>";

		[Fact]
		public void XmlFromTheFtpIsLoadedProblemsNotedStatesFollowTheServiceAndAnOldPendingFileIsSetAside()
		{
			TestDb.Clear("ERPParametrosArchivos", "ERPParametros", "Sistemas", "FoliosDocumentos", "ERPArchivosProcesados", "DTESii", "DTESiiDetalle", "DTESiiReferencia", "DTEAvisos", "DTESIIEventos");
			string bin = AppDomain.CurrentDomain.BaseDirectory, ftp = TestDb.Folder("ftp"), proceso = TestDb.Folder("proceso"), answers = TestDb.Folder("answers");
			// The folder under DRIVE_ROOT must exist before the run; DRIVE_ROOT is set when
			// TestDb.Connection is first read, which the Clear above has already done.
			Directory.CreateDirectory(Path.Combine(Environment.GetEnvironmentVariable("DRIVE_ROOT"), "c", "galnetra"));
			Directory.CreateDirectory(ftp + "ftp.local/entrada");
			File.WriteAllText(ftp + "ftp.local/entrada/33_0001234.xml", Dte);
			// Only the start of an envelope: this is the file that sits pending from an earlier
			// run.
			File.WriteAllText(ftp + "ftp.local/entrada/33_0000777.xml", "<EnvioDTE><SetDTE>");
			// Each answer file is named type-folio and holds the code; folios 1234 and 500 get 4,
			// and no file exists for 501.
			File.WriteAllText(answers + "33-1234", "4");
			File.WriteAllText(answers + "33-500", "4");
			using (SiiStatus.StatusServer status = new SiiStatus.StatusServer(answers))
			{
				Environment.SetEnvironmentVariable("FTP_ROOT", ftp);
				Environment.SetEnvironmentVariable("PROGRAM_FTP", Path.Combine(bin, "ftp.exe"));
				Environment.SetEnvironmentVariable("WSSMSG_URL", status.Url);
				// ParRutaLectura is the bin folder with a trailing slash, so ftp.exe is found
				// there; /entrada is the FTP folder read from.
				TestDb.Exec("INSERT INTO ERPParametros (tbCountry, ParCodigo, ParRutaLectura, ParRutaProceso, ParFTPServer, ParFTPUser, ParFTPPasswd, ParFTPRuta, ParFTPRutaDestino, ParFTPRutaOrigen, ParRUTsmsg, ParWsSigna) VALUES ('CL', 4, @p1, @p2, 'ftp.local', 'dte', 'clave', '/procesados', '/', '/entrada', '11111111-1', 1)", bin + "/", proceso);
				TestDb.Exec("INSERT INTO ERPParametrosArchivos VALUES ('CL', 4, 0, '_', '.xml', 'XML')");
				TestDb.Exec("INSERT INTO Sistemas (tbCountry, SistemaID, SistemaDescripcion) VALUES ('CL', 'IBS', 'Sistema IBS')");
				// The range 1 to 5000 for IBS includes folio 1234, and the alert check below
				// expects that system's description.
				TestDb.Exec("INSERT INTO FoliosDocumentos (tbCountry, SistemaID, InvoiceSiglaSII, FolioInicial, FolioFinal) VALUES ('CL', 'IBS', 33, 1, 5000)");
				TestDb.Exec("INSERT INTO DTESii (tbCountry, TipoDTE, Folio, FchEmis, SiiEstado, RutRecep) VALUES ('CL', 33, 500, current_date, 'EN', '7-7'), ('CL', 33, 501, current_date, 'EN', '7-7')");
				// A file that an earlier run left pending three weeks ago.
				TestDb.Exec("INSERT INTO ERPArchivosProcesados (ArchivoNombre, ArchivoCountry, ArchivoProcesado, ArchivoFecha) VALUES ('33_0000777.XML', 'CL', 0, current_date - 20)");

				Assert.Equal(0, SmsgXmlImporter.Main(new[] { "CL", "4", "S" }));
			}

			// The total is read back as a bigint, hence 1190L.
			Assert.Equal(1190L, TestDb.Scalar("SELECT MntTotal FROM DTESii WHERE Folio = 1234"));
			// The detail's NmbItem holds the item code from VlrCodigo, not the item name.
			Assert.Equal("REP-01", TestDb.Scalar("SELECT NmbItem FROM DTESiiDetalle WHERE Folio = 1234"));
			Assert.Equal("OC-7", TestDb.Scalar("SELECT FolioRef FROM DTESiiReferencia WHERE Folio = 1234"));
			Assert.StartsWith("Sin Giro", (string)TestDb.Scalar("SELECT DTEAvisoRazon FROM DTEAvisos WHERE Folio = 1234 AND DTEAvisoSistema = 'Sistema IBS'"));
			// The processed-file record uses the uppercased name with .XML and ends at 2.
			Assert.Equal(2, Convert.ToInt32(TestDb.Scalar("SELECT ArchivoProcesado FROM ERPArchivosProcesados WHERE ArchivoNombre = '33_0001234.XML'")));
			Assert.False(File.Exists(ftp + "ftp.local/entrada/33_0001234.xml"));
			// Approved (4): on to PS, then AU, its response put on the server; unknown to the service (5): back to IN.
			Assert.Equal("AU", TestDb.Scalar("SELECT SiiEstado FROM DTESii WHERE Folio = 500"));
			// The uploaded response is named from the current year, the receiver RUT, the type,
			// and the folio with the code.
			Assert.True(File.Exists(ftp + "ftp.local/" + DateTime.Today.Year + ".7-7.33.500-4.smsg"));
			Assert.Equal("IN", TestDb.Scalar("SELECT SiiEstado FROM DTESii WHERE Folio = 501"));
			// Op S sets the old pending file aside: marked 1, neither fetched nor read.
			Assert.Equal(1, Convert.ToInt32(TestDb.Scalar("SELECT ArchivoProcesado FROM ERPArchivosProcesados WHERE ArchivoNombre = '33_0000777.XML'")));
			Assert.True(File.Exists(ftp + "ftp.local/entrada/33_0000777.xml"));
			Assert.Null(TestDb.Scalar("SELECT Folio FROM DTESii WHERE Folio = 777"));
		}
	}
}
