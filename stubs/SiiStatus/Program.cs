// Stand-in for the tax authority's document status web service, which WsSmsgClient and the signing
// program ask: a small HTTP server on 127.0.0.1 that answers each SOAP request for a document
// (TipoDte, Folio) with the status code that its answers folder holds: a file named
// <TipoDte>-<Folio> whose text is the code (4 approved, 5 not received, 6 rejected). A document
// without a file is one the authority has not received: 5.
//   SiiStatus <port> <answers folder>      (its address, for the setting WsSmsg-Url: http://127.0.0.1:<port>/)
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Xml;

namespace SiiStatus
{
	public sealed class StatusServer : IDisposable
	{
		readonly HttpListener listener = new HttpListener();
		readonly string answers;

		public StatusServer(string answersFolder, int port = 0)
		{
			answers = answersFolder;
			if (port == 0)
			{
				TcpListener free = new TcpListener(IPAddress.Loopback, 0);
				free.Start(); port = ((IPEndPoint)free.LocalEndpoint).Port; free.Stop();
			}
			Url = "http://127.0.0.1:" + port + "/";
			listener.Prefixes.Add(Url);
			listener.Start();
			new Thread(Serve) { IsBackground = true }.Start();
		}

		public string Url { get; }

		void Serve()
		{
			try
			{
				while (true)
				{
					HttpListenerContext c = listener.GetContext();
					string code;
					try
					{
						XmlDocument request = new XmlDocument();
						using (StreamReader r = new StreamReader(c.Request.InputStream)) request.LoadXml(r.ReadToEnd());
						string file = Path.Combine(answers, Text(request, "TipoDte") + "-" + Text(request, "Folio"));
						code = File.Exists(file) ? File.ReadAllText(file).Trim() : "5";
					}
					catch (XmlException) { c.Response.StatusCode = 400; c.Response.Close(); continue; }
					byte[] body = Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body><ExecuteResponse xmlns=\"Finanzas\"><Code>"
						+ SecurityElementEscape(code) + "</Code></ExecuteResponse></soap:Body></soap:Envelope>");
					c.Response.ContentType = "text/xml; charset=utf-8";
					c.Response.OutputStream.Write(body, 0, body.Length);
					c.Response.Close();
				}
			}
			catch (Exception e) when (e is HttpListenerException || e is ObjectDisposedException || e is InvalidOperationException) { }
		}

		static string Text(XmlDocument d, string name)
		{
			XmlNodeList n = d.GetElementsByTagName(name, "Finanzas");
			return n.Count == 0 ? "" : n[0].InnerText.Trim();
		}

		static string SecurityElementEscape(string s) { return System.Security.SecurityElement.Escape(s); }

		public void Dispose() { listener.Close(); }

		public static int Main(string[] args)
		{
			if (args.Length < 2) { Console.Error.WriteLine("usage: SiiStatus <port> <answers folder>"); return 2; }
			using (StatusServer s = new StatusServer(args[1], int.Parse(args[0])))
			{
				Console.WriteLine("Status service on " + s.Url + ", answers in " + args[1]);
				Thread.Sleep(Timeout.Infinite);
			}
			return 0;
		}
	}
}
