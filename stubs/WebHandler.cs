// Stand-in for the runtime library that the generated code was built against: the web handler base
// (request parameters, form fields, output, redirects, hidden-field hashes), the download procedure
// base, the response object, the keys and their cryptography, and the class loader. Handed on to
// System.Web and System.Security.Cryptography.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Web;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Encryption;
using GeneXus.Utils;

namespace GeneXus.Http
{
	public abstract partial class GXHttpHandler : IHttpHandler
	{
		protected IGxContext context;
		protected bool IsMain;
		string[] parms;
		int parmIndex;
		bool firstParRead;
		bool jsOutput = true;
		short ajaxCallMode;
		readonly Dictionary<string, string> postValues = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

		public bool IsReusable => false;

		// The web server hands each request to a new instance, whose constructor made its context.
		public virtual void ProcessRequest(HttpContext httpContext)
		{
			context.HttpContext = httpContext;
			webExecute();
		}

		public virtual void webExecute() { }
		public virtual void initialize() { }
		public virtual void cleanup() { }
		protected virtual void createObjects() { }
		protected virtual void ExitApp() { }
		protected void flushBuffer() { }

		public IGxContext GetContext() { return context; }
		public msglist GX_msglist => context.GX_msglist;
		HttpRequest Request => context.HttpContext?.Request;

		// The URL's parameters: positional (page.aspx?CL,110,4521) or by name (page.aspx?a=1&b=2).
		string[] Parms
		{
			get
			{
				if (parms == null)
				{
					string q = Request?.Url.Query.TrimStart('?') ?? "";
					parms = q.Length == 0 || q.Contains("=") ? new string[0] : q.Split(',').Select(p => HttpUtility.UrlDecode(p)).ToArray();
				}
				return parms;
			}
		}

		protected string GetPar(string name)
		{
			if (Request != null && Request.Url.Query.Contains("="))
				return Request.QueryString[name] ?? "";
			return GetNextPar();
		}

		// Read again in an ajax event, the first parameter is the one after the event's marker.
		protected string GetFirstPar(string name)
		{
			parmIndex = firstParRead && Parms.Length > 0 && (Parms[0] == "gxajaxEvt" || Parms[0] == "gxfullajaxEvt") ? 1 : 0;
			firstParRead = true;
			return GetPar(name);
		}

		protected string GetNextPar()
		{
			return parmIndex < Parms.Length ? Parms[parmIndex++] : "";
		}

		// A posted form field (as the page changed it, if it did). A field posted twice, as the
		// hidden _EventName and the button pressed, gives the last value set.
		protected string cgiGet(string name)
		{
			string v;
			if (postValues.TryGetValue(name, out v)) return v;
			// A file posted by a file control: kept as a file in PublicTempStorage, the value is its path.
			HttpPostedFile file = PostedFile(name);
			if (file != null)
			{
				v = GxFile.TempFile("", Path.GetExtension(file.FileName).TrimStart('.'));
				file.SaveAs(v);
				return postValues[name] = v;
			}
			// The page checks its own fields (a mail's body is HTML): read as posted, not validated.
			string[] values = Request?.Unvalidated.Form.GetValues(name);
			return values == null ? "" : values.LastOrDefault(x => !string.IsNullOrEmpty(x)) ?? "";
		}

		HttpPostedFile PostedFile(string name)
		{
			HttpPostedFile file = Request?.Files[name];
			return file != null && file.ContentLength > 0 ? file : null;
		}

		// The name (without extension) and the type (extension) of the file a file control posted.
		protected string CGIGetFileName(string name) { HttpPostedFile f = PostedFile(name); return f == null ? "" : Path.GetFileNameWithoutExtension(f.FileName); }
		protected string CGIGetFileType(string name) { HttpPostedFile f = PostedFile(name); return f == null ? "" : Path.GetExtension(f.FileName).TrimStart('.'); }

		protected void ChangePostValue(string name, string value) { postValues[name] = value ?? ""; }
		protected void DeletePostValue(string name) { postValues[name] = ""; }

		protected bool isJsOutputEnabled() { return jsOutput; }
		protected void enableJsOutput() { jsOutput = true; }
		protected void disableJsOutput() { jsOutput = false; }
		protected void enableOutput() { context.OutputEnabled = true; }
		protected void disableOutput() { context.OutputEnabled = false; }
		protected bool isOutputEnabled() { return context.OutputEnabled; }
		protected void AddString(string text) { context.WriteHtmlText(text); }

		protected void setAjaxCallMode() { ajaxCallMode = 1; }
		protected void setAjaxEventMode() { ajaxCallMode = 2; }
		protected bool isAjaxCallMode() { return ajaxCallMode == 1; }
		protected bool isAjaxEventMode() { return ajaxCallMode == 2; }
		protected bool isFullAjaxMode() { return false; }

		// An ajax call is valid when the request carries the session cookie the page issued.
		protected bool IsValidAjaxCall(bool insideAjaxCall)
		{
			return !insideAjaxCall || !string.IsNullOrEmpty(context.GetCookie("GX_SESSION_ID"));
		}

		// An encrypted parameter (by the site key) is given back decrypted; a plain one as it is.
		protected string DecryptAjaxCall(string value)
		{
			string plain = Crypto.Decrypt64(value, Crypto.GetSiteKey());
			return string.IsNullOrEmpty(plain) ? value : plain;
		}

		protected string Encrypt64(string value, string key) { return Crypto.Encrypt64(value, key); }
		protected string Decrypt64(string value, string key) { return Crypto.Decrypt64(value, key); }
		protected string GetEncryptedHash(string value, string key) { return Crypto.GetEncryptedHash(value, key); }

		// A value's signed token, for a hidden field that the next post is checked against.
		protected string GetSecureSignedToken(string cmpContext, string value, IGxContext context)
		{
			return Crypto.GetEncryptedHash(value, Crypto.GetSiteKey());
		}

		protected string GetSecureSignedToken(string cmpContext, object sdt, IGxContext context)
		{
			return GetSecureSignedToken(cmpContext, SdtXml.Write(sdt), context);
		}

		// A structured value posted back in a hidden field (its XML), read into the page's variable.
		protected void ajax_req_read_hidden_sdt(string value, object sdt) { SdtXml.Read(value, sdt); }

		protected string PadL(string s, int length, string fill) { return StringUtil.PadL(s, length, fill); }

		// A method of a user control that its client script would run: one that shows something (a
		// message, an alert) shows its arguments among the page's messages.
		protected void executeUsercontrolMethod(string cmpContext, bool isMasterPage, string container, string method, string input, object[] args)
		{
			if (method.StartsWith("Show", StringComparison.Ordinal))
				context.GX_msglist.addItem(string.Join(": ", (args ?? new object[0]).Select(a => Convert.ToString(a)).Where(a => a.Length > 0)));
		}

		// Values and properties the page sets are answered to an ajax call; a full page renders them.
		protected void AssignAttri(string cmpContext, bool isMasterPage, string name, string value)
		{
			if (context.isAjaxRequest()) context.httpAjaxContext.ajax_rsp_assign_attri(cmpContext, isMasterPage, name, value);
		}

		protected void AssignProp(string cmpContext, bool isMasterPage, string control, string property, string value, bool sendAjax)
		{
			if (context.isAjaxRequest()) context.httpAjaxContext.ajax_rsp_assign_prop(cmpContext, isMasterPage, control, property, value);
		}

		// The page goes on to another after this request.
		protected void CallWebObject(string url) { context.wjLoc = url; }

		protected string UrlEncode(string value) { return HttpUtility.UrlEncode(value ?? ""); }

		protected string formatLink(string url) { return url; }

		// page.aspx?v1,v2,...: the values are given positionally, in the order the page reads them.
		protected string formatLink(string url, object[] values, string[] names)
		{
			return values == null || values.Length == 0 ? url : url + "?" + string.Join(",", values.Select(v => Convert.ToString(v)));
		}
	}
}

namespace GeneXus.Http.Server
{
	// A download: the procedure writes its content to the response itself.
	public abstract class GXWebProcedure : GeneXus.Http.GXHttpHandler
	{
		public override void cleanup() { }

		// Runs the procedure in the background on the thread pool.
		protected void Submit(System.Threading.WaitCallback callback, object state)
		{
			System.Threading.ThreadPool.QueueUserWorkItem(callback, state);
		}
	}

	public class GxHttpResponse
	{
		readonly IGxContext context;
		public GxHttpResponse(IGxContext context) { this.context = context; }
		HttpResponse Response => context.HttpContext.Response;

		public void AddString(string text) { Response.Write(text); }

		public void AppendHeader(string name, string value)
		{
			if (string.Equals(name, "Content-Type", StringComparison.OrdinalIgnoreCase)) Response.ContentType = value;
			else Response.AppendHeader(name, value);
		}
	}
}

namespace GeneXus.Encryption
{
	// The keys: the server's and the site's from the settings ServerKey and SiteKey (32 hex digits),
	// else one made at random for the life of the process. A value is encrypted with AES, its random
	// IV in front, and written as base64.
	public static class Crypto
	{
		static readonly string processKey = GetEncryptionKey();

		public static string GetServerKey() { return Config.GetValueOf("ServerKey") ?? processKey; }
		public static string GetSiteKey() { return Config.GetValueOf("SiteKey") ?? processKey; }

		// A new random key: 32 hex digits.
		public static string GetEncryptionKey()
		{
			byte[] b = new byte[16];
			using (RandomNumberGenerator rng = RandomNumberGenerator.Create()) rng.GetBytes(b);
			return string.Concat(b.Select(x => x.ToString("X2")));
		}

		static byte[] KeyBytes(string key)
		{
			key = (key ?? "").Trim();
			if (key.Length == 32 && key.All(Uri.IsHexDigit))
				return Enumerable.Range(0, 16).Select(i => Convert.ToByte(key.Substring(i * 2, 2), 16)).ToArray();
			using (SHA256 sha = SHA256.Create()) return sha.ComputeHash(Encoding.UTF8.GetBytes(key)).Take(16).ToArray();
		}

		public static string Encrypt64(string value, string key)
		{
			using (Aes aes = Aes.Create())
			{
				aes.Key = KeyBytes(key);
				aes.GenerateIV();
				byte[] plain = Encoding.UTF8.GetBytes(value ?? "");
				byte[] cipher = aes.CreateEncryptor().TransformFinalBlock(plain, 0, plain.Length);
				return Convert.ToBase64String(aes.IV.Concat(cipher).ToArray());
			}
		}

		// "" when the value was not encrypted with this key.
		public static string Decrypt64(string value, string key)
		{
			try
			{
				byte[] all = Convert.FromBase64String(value ?? "");
				if (all.Length < 32) return "";
				using (Aes aes = Aes.Create())
				{
					aes.Key = KeyBytes(key);
					aes.IV = all.Take(16).ToArray();
					return Encoding.UTF8.GetString(aes.CreateDecryptor().TransformFinalBlock(all, 16, all.Length - 16));
				}
			}
			catch (FormatException) { return ""; }
			catch (CryptographicException) { return ""; }
		}

		// The SHA-256 digest of the value, encrypted with the key.
		public static string GetEncryptedHash(string value, string key)
		{
			return Encrypt64(Digest(value), key);
		}

		public static bool CheckEncryptedHash(string value, string hash, string key)
		{
			return Decrypt64(hash, key) == Digest(value);
		}

		static string Digest(string value)
		{
			using (SHA256 sha = SHA256.Create()) return Convert.ToBase64String(sha.ComputeHash(Encoding.UTF8.GetBytes(value ?? "")));
		}
	}
}

namespace GeneXus.Metadata
{
	public static class ClassLoader
	{
		// An instance of the program's class by its full name, made with the given arguments.
		public static object GetInstance(string assemblyName, string className, object[] args)
		{
			Type t = AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType(className, false, true)).FirstOrDefault(x => x != null);
			if (t == null) throw new TypeLoadException("Class " + className + " not found");
			return Activator.CreateInstance(t, args);
		}

		// Runs a method of a class of the program by their names; the arguments it takes by reference
		// are given back in the array.
		public static void Execute(string assemblyName, string nameSpace, string className, object[] constructorArgs, string methodName, object[] args)
		{
			object o = GetInstance(assemblyName, nameSpace + "." + className, constructorArgs);
			MethodInfo m = o.GetType().GetMethods().First(x => x.Name == methodName && x.GetParameters().Length == (args?.Length ?? 0));
			m.Invoke(o, args);
		}

		// The fourth argument names a variant of the class ("_P"); the program has one of each.
		public static object GetInstance(string assemblyName, string className, object[] args, string variant)
		{
			return GetInstance(assemblyName, className, args);
		}
	}
}

namespace GeneXus.Utils
{
	public static partial class GXUtil
	{
		public static bool CheckEncryptedHash(string value, string hash, string key) { return Crypto.CheckEncryptedHash(value, hash, key); }
		public static void WriteLogError(string message) { Console.Error.WriteLine(message); }

		// The text as the inside of a JavaScript (and JSON) string constant.
		public static string EncodeJSConstant(string text)
		{
			return HttpUtility.JavaScriptStringEncode(text ?? "");
		}
	}

	public static partial class StringUtil
	{
		public static string Left(string s, int length) { return Substring(s, 1, Math.Max(length, 0)); }
		public static string Right(string s, int length) { s = s ?? ""; return length >= s.Length ? s : s.Substring(s.Length - Math.Max(length, 0)); }
	}

	public partial class LocalUtil
	{
		// A text in a picture: "@!" is upper case; other pictures leave it as it is.
		public string Format(string value, string picture)
		{
			return picture != null && picture.Contains("!") ? (value ?? "").ToUpperInvariant() : value ?? "";
		}
	}

	// What a page tells about its content (GeneXus.Utils.GxContentInfo, as the pages name it); the
	// pages answer none.
	public class GxContentInfo { }

	// Ordered names and values, as in a hidden field's hashed set.
	public class GXProperties
	{
		readonly List<KeyValuePair<string, string>> items = new List<KeyValuePair<string, string>>();

		public void Add(string name, string value)
		{
			items.RemoveAll(p => p.Key == name);
			items.Add(new KeyValuePair<string, string>(name, value ?? ""));
		}

		public void Set(string name, string value) { Add(name, value); }
		public string Get(string name) { return items.FirstOrDefault(p => p.Key == name).Value ?? ""; }
		public int Count => items.Count;

		public string ToJSonString()
		{
			return "[" + string.Join(",", items.Select(p => "{\"" + GXUtil.EncodeJSConstant(p.Key) + "\":\"" + GXUtil.EncodeJSConstant(p.Value) + "\"}")) + "]";
		}

		public override string ToString() { return ToJSonString(); }
	}
}

namespace GeneXus.Application
{
	// The messages a page gives the user; the master page shows them.
	public class msglist
	{
		public class Item
		{
			public string Text, Code, Att;
			public int Type;
		}

		public readonly List<Item> Items = new List<Item>();
		public int DisplayMode { get; set; }
		public int ItemCount => Items.Count;

		public void addItem(string text) { addItem(text, "", 0, ""); }
		public void addItem(string text, int type, string att) { addItem(text, "", type, att); }
		public void addItem(string text, string code, int type, string att) { Items.Add(new Item { Text = text, Code = code, Type = type, Att = att }); }
		public void addItem(string text, string code, int type, string att, bool show) { addItem(text, code, type, att); }
		public void addItem(string text, int type, string att, bool show) { addItem(text, "", type, att); }
		public string getItemText(int i) { return Items[i - 1].Text; }
	}
}
