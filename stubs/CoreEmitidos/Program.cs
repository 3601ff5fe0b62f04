// Stand-in for the document provider's service of issued documents, which the client SdtCoreEmitidos
// asks: a small HTTP server on 127.0.0.1 that answers each SOAP request RecoverDocument (TipoDte,
// Folio, Kind) from its documents folder. Kind "xml" is the file <TipoDte>-<Folio>.xml, answered as
// its text (ISO-8859-1, the documents' encoding); "pdfg" and "pdft" are the files
// <TipoDte>-<Folio>.pdfg and <TipoDte>-<Folio>.pdft, answered in base64. The answer is the XML of a
// recovery: <RecoverDocument><ReturnValue>0</ReturnValue><TextData>...</TextData></RecoverDocument>,
// or, for a document the folder lacks, ReturnValue 1 and <Error><Description>.
//   CoreEmitidos <port> <documents folder>     (the signature-service parameters name 127.0.0.1 and the port)
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Security;
using System.Text;
using System.Threading;
using System.Xml;

namespace CoreEmitidos
{
	public sealed class DocumentServer : IDisposable
	{
		readonly HttpListener listener = new HttpListener();
		readonly string documents;

		public DocumentServer(string documentsFolder, int port = 0)
		{
			documents = documentsFolder;
			if (port == 0)
			{
				TcpListener free = new TcpListener(IPAddress.Loopback, 0);
				free.Start(); port = ((IPEndPoint)free.LocalEndpoint).Port; free.Stop();
			}
			Port = port;
			listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
			listener.Start();
			new Thread(Serve) { IsBackground = true }.Start();
		}

		public int Port { get; }

		void Serve()
		{
			try
			{
				while (true)
				{
					HttpListenerContext c = listener.GetContext();
					string answer;
					try
					{
						XmlDocument request = new XmlDocument();
						using (StreamReader r = new StreamReader(c.Request.InputStream)) request.LoadXml(r.ReadToEnd());
						answer = Recover(Text(request, "TipoDte"), Text(request, "Folio"), Text(request, "Kind"));
					}
					catch (XmlException) { c.Response.StatusCode = 400; c.Response.Close(); continue; }
					byte[] body = Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body><RecoverDocumentResponse xmlns=\"CoreEmitidos\"><Result>"
						+ SecurityElement.Escape(answer) + "</Result></RecoverDocumentResponse></soap:Body></soap:Envelope>");
					c.Response.ContentType = "text/xml; charset=utf-8";
					c.Response.OutputStream.Write(body, 0, body.Length);
					c.Response.Close();
				}
			}
			catch (Exception e) when (e is HttpListenerException || e is ObjectDisposedException || e is InvalidOperationException) { }
		}

		// The recovery's XML for one document of the folder.
		string Recover(string tipoDte, string folio, string kind)
		{
			string file = Path.Combine(documents, tipoDte + "-" + folio + "." + kind);
			if (kind.Length == 0 || kind.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0 || !File.Exists(file))
				return "<RecoverDocument><ReturnValue>1</ReturnValue><Error><Description>"
					+ SecurityElement.Escape("Documento " + tipoDte + " folio " + folio + " (" + kind + ") no existe") + "</Description></Error></RecoverDocument>";
			string text = kind == "xml" ? File.ReadAllText(file, Encoding.GetEncoding("ISO-8859-1")) : Convert.ToBase64String(File.ReadAllBytes(file));
			return "<RecoverDocument><ReturnValue>0</ReturnValue><TextData><![CDATA[" + text + "]]></TextData></RecoverDocument>";
		}

		static string Text(XmlDocument d, string name)
		{
			XmlNodeList n = d.GetElementsByTagName(name, "CoreEmitidos");
			return n.Count == 0 ? "" : n[0].InnerText.Trim();
		}

		public void Dispose() { listener.Close(); }

		public static int Main(string[] args)
		{
			if (args.Length < 2) { Console.Error.WriteLine("usage: CoreEmitidos <port> <documents folder>"); return 2; }
			using (DocumentServer s = new DocumentServer(args[1], int.Parse(args[0])))
			{
				Console.WriteLine("Document service on http://127.0.0.1:" + s.Port + "/, documents in " + args[1]);
				Thread.Sleep(Timeout.Infinite);
			}
			return 0;
		}
	}
}
