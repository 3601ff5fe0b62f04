// Stand-in for the signing program (BravarexSII.exe) that the DTE import's batch file runs to ask the
// tax authority the status of a document: it asks the status service (the setting WsSmsg-Url) for
// the document /d (type) /n (folio) and writes the answer as a signature message, the file
// <folder /o><year of /f>.<receiver /r>.<type>.<folio>.txt, whose Authorization holds the status code.
//   BravarexSII /e <emitter> /u <user> /l <folder> /r <receiver> /f <dd-mm-yyyy> /n <folio> /t <total> /d <type> ... /o <folder>
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Xml;
using GeneXus.Configuration;
using GeneXus.Utils;

namespace BravarexSII
{
	public static class Program
	{
		public static int Main(string[] args)
		{
			Dictionary<string, string> a = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
			for (int i = 0; i + 1 < args.Length; i++)
				if (args[i].StartsWith("/")) a[args[i].Substring(1)] = args[++i];
			string type = Arg(a, "d"), folio = Arg(a, "n"), date = Arg(a, "f");
			string code;
			try { code = Status(Arg(a, "e"), Arg(a, "u"), type, folio); }
			catch (Exception e) when (e is WebException || e is XmlException || e is ArgumentException)
			{
				Console.Error.WriteLine("BravarexSII: " + e.Message);
				return 1;
			}
			string stamp = date.Length == 10 ? date.Substring(6, 4) + "-" + date.Substring(3, 2) + "-" + date.Substring(0, 2) : date;
			string file = Path.Combine(FileUtil.MapPath(Arg(a, "o")), (date.Length == 10 ? date.Substring(6, 4) : "") + "." + Arg(a, "r") + "." + type + "." + folio + ".txt");
			File.WriteAllText(file, "<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n<SignatureMessage type=\"MSGSAS\" tstamp=\"" + stamp + "\">\n"
				+ "  <Document Id=\"\">\n    <Sender>" + Arg(a, "e") + "</Sender>\n    <Receiver>" + Arg(a, "r") + "</Receiver>\n    <Type>" + type + "</Type>\n    <Number>" + folio + "</Number>\n  </Document>\n"
				+ "  <Authorization>\n    <Code>" + folio + "</Code>\n    <TrackId>" + Arg(a, "TrackId") + "</TrackId>\n    <Status>\n      <Code>" + code + "</Code>\n    </Status>\n  </Authorization>\n"
				+ "  <Status>\n    <Code>" + code + "</Code>\n  </Status>\n</SignatureMessage>\n");
			Console.WriteLine(file + ": " + code);
			return 0;
		}

		static string Arg(Dictionary<string, string> a, string name) { string v; return a.TryGetValue(name, out v) ? v : ""; }

		// The status code that the service answers for the document.
		static string Status(string emitter, string user, string type, string folio)
		{
			string request = "<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body><Execute xmlns=\"Finanzas\">"
				+ "<RutConsulta>" + user + "</RutConsulta><RutEmpresa>" + emitter + "</RutEmpresa><TipoDte>" + type + "</TipoDte><Folio>" + folio + "</Folio></Execute></soap:Body></soap:Envelope>";
			using (WebClient client = new WebClient())
			{
				client.Headers[HttpRequestHeader.ContentType] = "text/xml; charset=utf-8";
				client.Headers["SOAPAction"] = "Finanzas/Execute";
				XmlDocument response = new XmlDocument();
				response.LoadXml(client.UploadString(Config.GetValueOf("WsSmsg-Url") ?? "", request));
				return response.GetElementsByTagName("Code", "Finanzas")[0]?.InnerText.Trim() ?? "0";
			}
		}
	}
}
