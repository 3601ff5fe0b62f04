/*
 * Runs the two notification console programs against seeded tables, with an SmtpCapture server
 * receiving their mail, then checks what was sent and how the tables changed. Mail seeds a
 * mail-settings row under the code each program reads, pointing at the capture server's port,
 * together with two systems and their TO and CC addresses. Each program gets the country as its
 * only argument and must return 0.
 */
using System;
using Xunit;

namespace GeneXus.Programs.Tests
{
	public class NotificaTests
	{
		static void Mail(short codigo, int port)
		{
			TestDb.Exec("INSERT INTO tbscorreos (tbCountry, CorreosCodigo, CorreosDeMail, CorreosDeName, CorreosServidor, CorreosPort, CorreosAutentificacion, CorreosSecurity, CorreosAsunto, CorreosBody, CorreosPie) VALUES ('CL', @p1, 'dte@example.cl', 'DTE', '127.0.0.1', @p2, 0, 0, 'Avisos', '<p>', '</p>')", codigo, port);
			TestDb.Exec("INSERT INTO Sistemas (tbCountry, SistemaID, SistemaDescripcion) VALUES ('CL', 'IBS', 'Sistema IBS'), ('CL', 'SAP', 'Sistema SAP')");
			TestDb.Exec("INSERT INTO SistemasCorreos (tbCountry, SistemaID, SistemaLinea, SistemaMail, SistemaTipo) VALUES ('CL', 'IBS', 1, 'ibs@example.cl', 'TO'), ('CL', 'IBS', 2, 'jefe@example.cl', 'CC'), ('CL', 'SAP', 1, 'sap@example.cl', 'TO')");
		}

		[Fact]
		public void RangesNearExpiryAreMailedToTheirSystemAndMarked()
		{
			TestDb.Clear("ERPParametros", "Sistemas", "SistemasCorreos", "FoliosDocumentos", "tbscorreos");
			using (SmtpCapture smtp = new SmtpCapture())
			{
				Mail(5, smtp.Port);
				// With ParVigFolios at 171, only the range assigned 175 days ago is selected; the
				// ranges assigned 10 and 30 days ago are not.
				TestDb.Exec("INSERT INTO ERPParametros (tbCountry, ParCodigo, ParVigFolios) VALUES ('CL', 1, 171)");
				TestDb.Exec("INSERT INTO FoliosDocumentos (tbCountry, SistemaID, InvoiceSiglaSII, FolioInicial, FolioFinal, FolioEstado, FolioAviso, FolioFechaAsignado) VALUES ('CL', 'IBS', 33, 1, 1000, 0, 0, current_date - 175), ('CL', 'IBS', 33, 1001, 2000, 0, 0, current_date - 10), ('CL', 'SAP', 52, 1, 500, 0, 0, current_date - 30)");

				Assert.Equal(0, anotificafolios.Main(new[] { "CL" }));

				// Only the selected range's system is mailed, its TO address before its CC
				// address, so the SAP address does not appear.
				Assert.Equal(new[] { "ibs@example.cl", "jefe@example.cl" }, smtp.Recipients.ToArray());
				Assert.Single(smtp.Messages);
				Assert.Contains("Folio Final   :       1000", smtp.Messages[0]);
				Assert.DoesNotContain("2000", smtp.Messages[0]);
				// The mailed range is marked with FolioAviso 1, and the two unselected ranges keep
				// 0.
				Assert.Equal(1L, TestDb.Scalar("SELECT count(*) FROM FoliosDocumentos WHERE FolioAviso = 1 AND FolioInicial = 1 AND SistemaID = 'IBS'"));
				Assert.Equal(2L, TestDb.Scalar("SELECT count(*) FROM FoliosDocumentos WHERE FolioAviso = 0"));
			}
		}

		[Fact]
		public void PendingAlertsAreMailedPerSystemCountedAndResolvedOnesPurged()
		{
			TestDb.Clear("Sistemas", "SistemasCorreos", "tbscorreos", "DTESii", "DTEAvisos");
			using (SmtpCapture smtp = new SmtpCapture())
			{
				Mail(4, smtp.Port);
				// Folio 10 is still IN, while folios 11 and 12 are AU with different SiiCode
				// values (4 and 6).
				TestDb.Exec("INSERT INTO DTESii (tbCountry, TipoDTE, Folio, SiiEstado, SiiCode) VALUES ('CL', 33, 10, 'IN', 0), ('CL', 33, 11, 'AU', 4), ('CL', 52, 12, 'AU', 6)");
				TestDb.Exec("INSERT INTO DTEAvisos VALUES ('CL', 33, 10, 1, 'Sin Giro', 1, 'Sistema IBS', 'Factura Afecta'), ('CL', 33, 11, 1, 'Sin Comuna', 2, 'Sistema IBS', 'Factura Afecta'), ('CL', 52, 12, 1, 'Rechazado', 1, 'Sistema SAP', 'Guia Despacho')");

				Assert.Equal(0, anotificasmsg.Main(new[] { "CL" }));

				// One message is sent per system that has alerts: one for the IBS folios and one
				// for the SAP folio.
				Assert.Equal(2, smtp.Messages.Count);
				Assert.Contains("Subject: Avisos[10]", smtp.Messages[0]);
				Assert.Contains("Sin Giro", smtp.Messages[0]);
				Assert.Contains("Subject: Avisos[12]", smtp.Messages[1]);
				Assert.Contains("sap@example.cl", smtp.Recipients);
				// The approved and authorized document's alert is gone; the others counted once more.
				Assert.Equal(0L, TestDb.Scalar("SELECT count(*) FROM DTEAvisos WHERE Folio = 11"));
				// Both remaining alerts start with a count of 1, so after one more count each the
				// sum is 4 over 2 rows, giving 2.
				Assert.Equal(2L, TestDb.Scalar("SELECT sum(DTEAvisoCantidad) / count(*) FROM DTEAvisos"));
			}
		}
	}
}
