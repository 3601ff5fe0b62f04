/*
 * Checks two programs for issued documents. The first test writes an XML file and two PDFs for
 * type 33, folio 100, into a folder and serves them with CoreEmitidos.DocumentServer. It records
 * the server's port and the web-service user and password in ERPParametros, then calls
 * awsemitidoslocal.aspx with user, password, type and folio and reads the XML answer through
 * Salida. The second test runs pgrabapdflocal twice and reads SAPDocumentos to see where each PDF
 * landed.
 */
using System;
using System.IO;
using System.Text;
using System.Xml.Linq;
using Xunit;

namespace GeneXus.Programs.Tests
{
	// wsemitidoslocal and pgrabapdflocal: the issued-document web service at its address, and the local
	// PDF attach.
	public class EmitidosLocalTests
	{
		static XElement Salida(TestWeb.Response r) => XElement.Parse(r.Body);

		[Fact]
		public void ServiceAnswersTheProvidersXmlAndBothPdfsOnlyToItsUserAndPassesOnTheProvidersError()
		{
			TestDb.Clear("ERPParametros");
			string docs = TestDb.Folder("coreemitidos");
			// The file is written in ISO-8859-1, with an ñ and CRLF breaks. The answer is expected
			// to keep the ñ intact and to drop the line breaks.
			File.WriteAllText(docs + "33-100.xml", "<?xml version=\"1.0\" encoding=\"ISO-8859-1\"?>\r\n<DTE><RznSoc>Compañía</RznSoc></DTE>\r\n", Encoding.GetEncoding("ISO-8859-1"));
			File.WriteAllBytes(docs + "33-100.pdfg", Encoding.ASCII.GetBytes("%PDF-1.4 G"));
			File.WriteAllBytes(docs + "33-100.pdft", Encoding.ASCII.GetBytes("%PDF-1.4 T"));
			// The server is up only inside this block and is disposed at its end.
			using (CoreEmitidos.DocumentServer provider = new CoreEmitidos.DocumentServer(docs))
			{
				TestDb.Exec("INSERT INTO ERPParametros (tbCountry, ParCodigo, ParSignatureServer, ParSignaturePort, ParSignatureBase, ParSignatureSeguridad, ParSignatureSuscriber, ParSignatureUserName, ParSignaturePassword, ParSignatureWSUser, ParSignatureWSClave) VALUES ('CL', 4, '127.0.0.1', @p1, 'ws', 0, '76000000', 'prov', 'pclave', 'externo', 'Clave1')", provider.Port);
				TestWeb web = new TestWeb();

				XElement ok = Salida(web.Get("awsemitidoslocal.aspx?externo,Clave1,33,100"));
				Assert.Equal("<?xml version=\"1.0\" encoding=\"ISO-8859-1\"?><DTE><RznSoc>Compañía</RznSoc></DTE>", (string)ok.Element("XMLTxt"));
				// PDFNor and PDFCed come base64-encoded and must hold the .pdfg and the .pdft file
				// respectively.
				Assert.Equal("%PDF-1.4 G", Encoding.ASCII.GetString(Convert.FromBase64String((string)ok.Element("PDFNor"))));
				Assert.Equal("%PDF-1.4 T", Encoding.ASCII.GetString(Convert.FromBase64String((string)ok.Element("PDFCed"))));
				Assert.Equal("", (string)ok.Element("Mensaje"));

				// The password is checked as stored (case counts); a document the provider lacks gives its error.
				XElement denied = Salida(web.Get("awsemitidoslocal.aspx?externo,clave1,33,100"));
				Assert.Equal("Usuario y/o Clave Erroneas", (string)denied.Element("Mensaje"));
				Assert.Equal("", (string)denied.Element("XMLTxt"));
				Assert.Equal("Documento 33 folio 101 (xml) no existe", (string)Salida(web.Get("awsemitidoslocal.aspx?externo,Clave1,33,101")).Element("Mensaje"));
			}
		}

		[Fact]
		public void LocalPdfIsAttachedToTheDocumentsRowOrToANewOne()
		{
			TestDb.Clear("SAPDocumentos");
			TestDb.Exec("INSERT INTO SAPDocumentos (tbCountry, InvoiceType, InvoiceNumber, SAPNumber, SAPEstado, SAPMotivo, SAPSIIXML) VALUES ('CL', '33', '100', '5000', 1, 'Emitido', 'F33_100.xml')");
			string dir = TestDb.Folder("pdflocal");
			File.WriteAllText(dir + "a.pdf", "%PDF-1.4 A");
			File.WriteAllText(dir + "b.pdf", "%PDF-1.4 B");
			// execute takes all five by ref, so each one is set again before the second call.
			string c = "CL", t = "33", n = "100", s = "5000", a = dir + "a.pdf";
			new pgrabapdflocal().execute(ref c, ref t, ref n, ref s, ref a);
			c = "CL"; t = "33"; n = "101"; s = "5001"; a = dir + "b.pdf";
			new pgrabapdflocal().execute(ref c, ref t, ref n, ref s, ref a);

			Assert.Equal("%PDF-1.4 A", Encoding.ASCII.GetString((byte[])TestDb.Scalar("SELECT SAPSIGPDF FROM SAPDocumentos WHERE InvoiceNumber = '100'")));
			// Attaching a PDF to the existing row leaves its state, reason and XML name as they
			// were.
			Assert.Equal("1 Emitido F33_100.xml", TestDb.Scalar("SELECT SAPEstado || ' ' || SAPMotivo || ' ' || SAPSIIXML FROM SAPDocumentos WHERE InvoiceNumber = '100'"));
			Assert.Equal("%PDF-1.4 B", Encoding.ASCII.GetString((byte[])TestDb.Scalar("SELECT SAPSIGPDF FROM SAPDocumentos WHERE tbCountry = 'CL' AND InvoiceType = '33' AND InvoiceNumber = '101' AND SAPNumber = '5001'")));
			// The cast matters: the expected value is a boxed Int16 and the assertion compares
			// objects, so it passes only if the column comes back as a short.
			Assert.Equal((short)2, TestDb.Scalar("SELECT SAPEstado FROM SAPDocumentos WHERE InvoiceNumber = '101'"));
		}
	}
}
