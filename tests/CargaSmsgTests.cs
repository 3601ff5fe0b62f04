/*
 * Tests the SMSG load job, the signature code change and the marking of processed files against
 * the test database and folders. Each test empties the tables it touches through TestDb before
 * seeding, so what it asserts comes only from its own rows. The first test runs acargasmsgsistemas
 * end to end; the others call pcambiaestadosii and cargaarchivossinprocesar directly with ref
 * arguments.
 */
using System;
using System.IO;
using Xunit;

namespace GeneXus.Programs.Tests
{
	public class CargaSmsgTests
	{
		/// <summary>
		/// Builds a minimal signature message from the three numbers; Smsg(33, 1234, 4) gives Type
		/// 33, Number 1234 and Code 4.
		/// </summary>
		static string Smsg(int type, long number, int code)
		{
			return "<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n<SignatureMessage type=\"MSGSAS\">\n  <Document Id=\"\">\n    <Type>" + type + "</Type>\n    <Number>" + number
				+ "</Number>\n  </Document>\n  <Status>\n    <Code>" + code + "</Code>\n  </Status>\n</SignatureMessage>\n";
		}

		[Fact]
		public void ApprovedResponseSignsTheDocumentAndIsCopiedAGuideResponseIsOnlyRemoved()
		{
			TestDb.Clear("ERPParametrosArchivos", "ERPParametros", "Sistemas", "FoliosDocumentos", "ERPArchivosProcesados", "DTESii", "DTESIIEventos");
			string lectura = TestDb.Folder("smsg-in"), destino = TestDb.Folder("smsg-out");
			TestDb.Exec("INSERT INTO ERPParametros (tbCountry, ParCodigo, ParRutaSMSG) VALUES ('CL', 2, @p1)", lectura);
			TestDb.Exec("INSERT INTO ERPParametrosArchivos VALUES ('CL', 2, 0, '_', '.smsg', 'SMSG')");
			TestDb.Exec("INSERT INTO Sistemas (tbCountry, SistemaID, SistemaRutaDestino) VALUES ('CL', 'IBS', @p1)", destino);
			// Folios 1 to 2000 start with none used, so FolioUsado reading 1234 after the run
			// shows the approved folio was recorded.
			TestDb.Exec("INSERT INTO FoliosDocumentos (tbCountry, SistemaID, InvoiceSiglaSII, FolioInicial, FolioFinal, FolioUsado, FolioCritico, FolioTolerancia, FolioEmitidos) VALUES ('CL', 'IBS', 33, 1, 2000, 0, 1900, 10, 0)");
			TestDb.Exec("INSERT INTO DTESii (tbCountry, TipoDTE, Folio, SiiEstado) VALUES ('CL', 33, 1234, 'EN'), ('CL', 52, 77, 'EN')");
			File.WriteAllText(lectura + "R_1234.smsg", Smsg(33, 1234, 4));
			// The R file carries type 33 with code 4 and the G file type 52 with code 2; only the
			// first is expected to sign its document and be copied out as R_1234.ok.smsg.
			File.WriteAllText(lectura + "G_77.smsg", Smsg(52, 77, 2));

			Assert.Equal(0, acargasmsgsistemas.Main(new[] { "CL" }));

			Assert.Equal((short)4, TestDb.Scalar("SELECT SiiCodeSignature FROM DTESii WHERE TipoDTE = 33"));
			Assert.Equal(1L, TestDb.Scalar("SELECT COUNT(*) FROM DTESIIEventos WHERE TipoDTE = 33 AND Folio = 1234"));
			Assert.True(File.Exists(destino + "R_1234.ok.smsg"));
			Assert.False(File.Exists(lectura + "R_1234.smsg"));
			Assert.False(File.Exists(lectura + "G_77.smsg"));
			// The guide's file leaves the read folder without reaching the destination.
			Assert.Single(Directory.GetFiles(destino));
			Assert.Equal(1234L, TestDb.Scalar("SELECT FolioUsado FROM FoliosDocumentos"));
		}

		[Fact]
		public void ASignatureCodeIsSetOnceAndCodeZeroMovesAnApprovedOneToSix()
		{
			TestDb.Clear("DTESii", "DTESIIEventos");
			TestDb.Exec("INSERT INTO DTESii (tbCountry, TipoDTE, Folio, SiiEstado, SiiCodeSignature) VALUES ('CL', 33, 10, 'EN', 5)");
			string country = "CL", user = "tester";
			short type = 33, code = 4;
			long folio = 10;
			// Code 4 on a document already at 5 changes nothing and logs no event.
			new pcambiaestadosii().execute(ref country, ref type, ref folio, ref user, ref code);
			Assert.Equal((short)5, TestDb.Scalar("SELECT SiiCodeSignature FROM DTESii"));
			Assert.Equal(0L, TestDb.Scalar("SELECT COUNT(*) FROM DTESIIEventos"));
			code = 0;
			new pcambiaestadosii().execute(ref country, ref type, ref folio, ref user, ref code);
			Assert.Equal((short)6, TestDb.Scalar("SELECT SiiCodeSignature FROM DTESii"));
			// The motive is read back padded, so TrimEnd is needed; the two spaces are part of the
			// stored text.
			Assert.Equal("Cambia SII a  6", ((string)TestDb.Scalar("SELECT DTEEventoMotivo FROM DTESIIEventos")).TrimEnd());
		}

		[Fact]
		public void AFolioThatDoesNotExistChangesNoOtherDocument()
		{
			TestDb.Clear("DTESii", "DTESIIEventos");
			TestDb.Exec("INSERT INTO DTESii (tbCountry, TipoDTE, Folio, SiiEstado, SiiCodeSignature) VALUES ('CL', 33, 20, 'EN', 0)");
			string country = "CL", user = "tester";
			short type = 33, code = 4;
			// Folio 15 does not exist, so the folio-20 row must keep code 0.
			long folio = 15;
			new pcambiaestadosii().execute(ref country, ref type, ref folio, ref user, ref code);
			Assert.Equal((short)0, TestDb.Scalar("SELECT SiiCodeSignature FROM DTESii"));
			Assert.Equal(0L, TestDb.Scalar("SELECT COUNT(*) FROM DTESIIEventos"));
		}

		[Fact]
		public void TheFunctionFormMarksAFileProcessedWithTheNumberItIsGiven()
		{
			TestDb.Clear("ERPArchivosProcesados");
			string country = "CL", name = "R_55.smsg", system = "IBS";
			short register = 0, mark = 1, type = 33;
			long none = 0;
			new cargaarchivossinprocesar().execute(ref country, ref name, ref register, ref system, ref type, ref none);
			// executeUdp returns the number it is given, here 55, and the row stores that number.
			Assert.Equal(55L, new cargaarchivossinprocesar().executeUdp(ref country, ref name, ref mark, ref system, ref type, 55));
			Assert.Equal("2|55", TestDb.Scalar("SELECT ArchivoProcesado || '|' || ArchivoNumber FROM ERPArchivosProcesados"));
		}
	}
}
