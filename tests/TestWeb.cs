using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.Hosting;
using System.Web.SessionState;
using System.Xml.Linq;

namespace GeneXus.Programs.Tests
{
	// A browser for the tests: runs the class that web/web.config maps to a page, by its
	// ProcessRequest with a real HttpContext (GET, or POST with form fields), keeping the cookies
	// and the session between requests as a browser and the web server would.
	public class TestWeb
	{
		readonly Dictionary<string, string> cookies = new Dictionary<string, string>();
		readonly HttpSessionStateContainer session = new HttpSessionStateContainer(Guid.NewGuid().ToString("N"),
			new SessionStateItemCollection(), new HttpStaticObjectsCollection(), 20, true, HttpCookieMode.UseCookies, SessionStateMode.InProc, false);

		public IHttpSessionState Session => session;

		// The settings the program reads come from the environment: outside a web application
		// System.Web can't read a web.config.
		static TestWeb()
		{
			foreach (string store in new[] { "APPBRAVAREX", "LANRABEX", "USERCORE" })
				Environment.SetEnvironmentVariable("CONNECTION_" + store, TestDb.Connection);
			Environment.SetEnvironmentVariable("SERVERKEY", "00112233445566778899AABBCCDDEEFF");
			Environment.SetEnvironmentVariable("SITEKEY", "FFEEDDCCBBAA99887766554433221100");
		}

		public class Response
		{
			public int Status;
			public List<KeyValuePair<string, string>> Headers = new List<KeyValuePair<string, string>>();
			public string Body;
			public string Header(string name) => Headers.FirstOrDefault(h => string.Equals(h.Key, name, StringComparison.OrdinalIgnoreCase)).Value;
		}

		public Response Get(string url) { return Run("GET", url, null, null); }

		public Response Post(string url, IDictionary<string, string> form)
		{
			return Run("POST", url, Encoding.UTF8.GetBytes(string.Join("&", form.Select(f => HttpUtility.UrlEncode(f.Key) + "=" + HttpUtility.UrlEncode(f.Value ?? "")))), "application/x-www-form-urlencoded");
		}

		// Opens the page, fills its form as a user would (a changed grid row flagged as the browser flags
		// it, a removed one's deleted mark ticked), and posts it to the form's action with the confirm button.
		public Response Confirm(string url, IDictionary<string, string> values)
		{
			Response page = Get(url);
			Xunit.Assert.Equal(200, page.Status);
			Dictionary<string, string> form = Fields(page.Body);
			foreach (KeyValuePair<string, string> v in values) form[v.Key] = v.Value;
			form["_EventName"] = "EENTER.";
			return Post(HttpUtility.HtmlDecode(Regex.Match(page.Body, "<form [^>]*action=\"([^\"]*)\"").Groups[1].Value), form);
		}

		// A post with files (field name -> file name and content), as a form with file controls sends it.
		public Response Post(string url, IDictionary<string, string> form, IDictionary<string, KeyValuePair<string, byte[]>> files)
		{
			string boundary = "gx" + Guid.NewGuid().ToString("N");
			MemoryStream body = new MemoryStream();
			Action<string> write = s => { byte[] b = Encoding.UTF8.GetBytes(s); body.Write(b, 0, b.Length); };
			foreach (KeyValuePair<string, string> f in form)
				write("--" + boundary + "\r\nContent-Disposition: form-data; name=\"" + f.Key + "\"\r\n\r\n" + f.Value + "\r\n");
			foreach (KeyValuePair<string, KeyValuePair<string, byte[]>> f in files)
			{
				write("--" + boundary + "\r\nContent-Disposition: form-data; name=\"" + f.Key + "\"; filename=\"" + f.Value.Key + "\"\r\nContent-Type: application/octet-stream\r\n\r\n");
				body.Write(f.Value.Value, 0, f.Value.Value.Length);
				write("\r\n");
			}
			write("--" + boundary + "--\r\n");
			return Run("POST", url, body.ToArray(), "multipart/form-data; boundary=" + boundary);
		}

		// The fields a page's form posts, as a browser would: its hidden and text inputs, and each
		// combo box's selected option (else its first).
		public static Dictionary<string, string> Fields(string html)
		{
			Dictionary<string, string> d = new Dictionary<string, string>();
			foreach (Match m in Regex.Matches(html, "<input type=\"(?:hidden|text)\" name=\"([^\"]*)\"[^>]*? value=\"([^\"]*)\""))
				d[HttpUtility.HtmlDecode(m.Groups[1].Value)] = HttpUtility.HtmlDecode(m.Groups[2].Value);
			foreach (Match m in Regex.Matches(html, "<select id=\"[^\"]*\" name=\"([^\"]*)\"[^>]*>(.*?)</select>"))
			{
				Match o = Regex.Match(m.Groups[2].Value, "<option value=\"([^\"]*)\" selected>");
				if (!o.Success) o = Regex.Match(m.Groups[2].Value, "<option value=\"([^\"]*)\"");
				d[m.Groups[1].Value] = HttpUtility.HtmlDecode(o.Groups[1].Value);
			}
			return d;
		}

		// The class web.config maps to the page (path="name.aspx").
		public static IHttpHandler Handler(string page)
		{
			XElement add = XDocument.Load(Path.Combine(TestDb.RepoRoot, "web", "web.config")).Descendants("httpHandlers").Elements("add")
				.First(a => string.Equals((string)a.Attribute("path"), page, StringComparison.OrdinalIgnoreCase));
			return (IHttpHandler)Activator.CreateInstance(Type.GetType((string)add.Attribute("type"), true));
		}

		Response Run(string method, string url, byte[] body, string contentType)
		{
			int q = url.IndexOf('?');
			string page = (q < 0 ? url : url.Substring(0, q)).TrimStart('/');
			Worker w = new Worker(page, q < 0 ? "" : url.Substring(q + 1), method, body ?? new byte[0], contentType,
				cookies.Count == 0 ? null : string.Join("; ", cookies.Select(c => c.Key + "=" + c.Value)));
			HttpContext ctx = new HttpContext(w);
			SessionStateUtility.AddHttpSessionStateToContext(ctx, session);
			Handler(page).ProcessRequest(ctx);
			ctx.Response.Flush();
			foreach (KeyValuePair<string, string> h in w.Result.Headers.Where(h => h.Key == "Set-Cookie"))
			{
				string pair = h.Value.Split(';')[0];
				int eq = pair.IndexOf('=');
				cookies[pair.Substring(0, eq)] = pair.Substring(eq + 1);
			}
			w.Result.Body = Encoding.UTF8.GetString(w.Output.ToArray());
			return w.Result;
		}

		class Worker : SimpleWorkerRequest
		{
			readonly string method, contentType, cookie;
			readonly byte[] body;
			public readonly Response Result = new Response { Status = 200 };
			public readonly MemoryStream Output = new MemoryStream();

			public Worker(string page, string query, string method, byte[] body, string contentType, string cookie)
				: base("/", Path.Combine(TestDb.RepoRoot, "web") + "/", page, query, TextWriter.Null)
			{
				this.method = method; this.body = body; this.contentType = contentType; this.cookie = cookie;
			}

			public override string GetHttpVerbName() => method;
			public override byte[] GetPreloadedEntityBody() => body;
			public override int GetPreloadedEntityBodyLength() => body.Length;
			public override int GetTotalEntityBodyLength() => body.Length;
			public override bool IsEntireEntityBodyIsPreloaded() => true;

			public override string GetKnownRequestHeader(int index)
			{
				switch (index)
				{
					case HeaderContentType: return contentType;
					case HeaderContentLength: return body.Length.ToString();
					case HeaderCookie: return cookie;
					default: return null;
				}
			}

			public override void SendStatus(int statusCode, string statusDescription) { Result.Status = statusCode; }
			public override void SendKnownResponseHeader(int index, string value) { Result.Headers.Add(new KeyValuePair<string, string>(GetKnownResponseHeaderName(index), value)); }
			public override void SendUnknownResponseHeader(string name, string value) { Result.Headers.Add(new KeyValuePair<string, string>(name, value)); }
			public override void SendResponseFromMemory(byte[] data, int length) { Output.Write(data, 0, length); }
		}
	}
}
