// Stand-in for the runtime library that the generated code was built against: the web side of the
// execution context (request, response, cookies, session, page output, redirects, messages), handed
// on to System.Web's HttpContext.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GeneXus.Application
{
	public partial interface IGxContext
	{
		HttpContext HttpContext { get; set; }
		int handle { get; }
		string GetCookie(string name);
		short SetCookie(string name, string value, string path, DateTime expires, string domain, int secure);
		short GetHttpSecure();
		string GetRequestMethod();
		bool isAjaxRequest();
		bool isSpaRequest();
		bool ExposeMetadata();
		string wjLoc { get; set; }
		short wjLocDisableFrm { get; set; }
		short nUserReturn { get; set; }
		short wbHandled { get; set; }
		short wbGlbDoneStart { get; set; }
		bool WillRedirect();
		void Redirect(string url);
		GxHttpResponse GX_webresponse { get; }
		msglist GX_msglist { get; }
		HttpAjaxContext httpAjaxContext { get; }
		IGxSession GetSession();
		bool OutputEnabled { get; set; }
		void WriteHtmlText(string text);
		void WriteHtmlTextNl(string text);
		void SendWebValue(string text);
		void AddJavascriptSource(string file, string query, bool userDefined, bool inline);
		void CloseHtmlHeader();
		void skipLines(int lines);
		string BuildHTMLColor(int color);
		string convertURL(string url);
		int GetBrowserType();
		string GetBrowserVersion();
		string GetBuildNumber(int build);
		bool IsLocalStorageSupported();
		void PushCurrentUrl();
		string PopReturnUrl();
		string getJSONResponse();
		void DispatchAjaxCommands();
		string GetMessage(string id, object[] args);
		void NewWindow(GXWindow window);
		void PopUp(string url, object[] returnParms);
		void DoAjaxRefresh();
		string GetImagePath(string id, string ext, string theme);
		string PathToUrl(string path);
		string PathToRelativeUrl(string path);
		string GetImageSrcSet(string url);
		void setWebReturnParms(object[] parms);
		void setWebReturnParmsMetadata(object[] names);
		string GetContentType(string typeOrPath);
	}

	public partial class GxContext
	{
		HttpContext httpContext;
		GxHttpResponse webResponse;
		readonly msglist messageList = new msglist();
		HttpAjaxContext ajaxContext;

		// A context for another object of the same request: the same data stores (so the same
		// connections and transaction) and the same HTTP context.
		public GxContext(int handle, List<IGxDataStore> stores, HttpContext httpContext) : this()
		{
			this.handle = handle;
			this.httpContext = httpContext;
			foreach (IGxDataStore ds in stores)
				dataStores[ds.Name] = ds;
		}

		public HttpContext HttpContext
		{
			get { return httpContext ?? System.Web.HttpContext.Current; }
			set { httpContext = value; }
		}

		public int handle { get; private set; }
		public string wjLoc { get; set; } = "";
		public short wjLocDisableFrm { get; set; }
		public short nUserReturn { get; set; }
		public short wbHandled { get; set; }
		public short wbGlbDoneStart { get; set; }
		public bool OutputEnabled { get; set; } = true;
		public msglist GX_msglist => messageList;
		public HttpAjaxContext httpAjaxContext => ajaxContext ?? (ajaxContext = new HttpAjaxContext(this));
		public GxHttpResponse GX_webresponse => webResponse ?? (webResponse = new GxHttpResponse(this));

		HttpRequest Request => HttpContext?.Request;
		HttpResponse Response => HttpContext?.Response;

		// A cookie set in this request is already the one in force.
		public string GetCookie(string name)
		{
			if (Response != null && Response.Cookies.AllKeys.Contains(name))
				return Response.Cookies[name].Value ?? "";
			HttpCookie c = Request?.Cookies[name];
			return c == null ? "" : c.Value ?? "";
		}

		public short SetCookie(string name, string value, string path, DateTime expires, string domain, int secure)
		{
			HttpCookie c = new HttpCookie(name, value) { Path = string.IsNullOrEmpty(path) ? "/" : path, Secure = secure != 0, HttpOnly = true };
			if (expires != DateTime.MinValue) c.Expires = expires;
			if (!string.IsNullOrEmpty(domain)) c.Domain = domain;
			Response.Cookies.Set(c);
			return 0;
		}

		public short GetHttpSecure() { return (short)(Request != null && Request.IsSecureConnection ? 1 : 0); }
		public string GetRequestMethod() { return Request?.HttpMethod ?? ""; }

		// An ajax request of the client script announces itself in a header; plain form posts don't.
		public bool isAjaxRequest() { return Request != null && !string.IsNullOrEmpty(Request.Headers["GxAjaxRequest"]); }
		public bool isSpaRequest() { return false; }
		public bool ExposeMetadata() { return false; }
		public bool WillRedirect() { return !string.IsNullOrEmpty(wjLoc); }

		public void Redirect(string url)
		{
			if (!string.IsNullOrEmpty(url) && Response != null)
				Response.Redirect(url, false);
		}

		public IGxSession GetSession() { return new GxWebSession(HttpContext); }

		public void WriteHtmlText(string text)
		{
			if (OutputEnabled && Response != null) Response.Write(text);
		}

		public void WriteHtmlTextNl(string text) { WriteHtmlText(text + "\n"); }
		public void SendWebValue(string text) { WriteHtmlText(HttpUtility.HtmlEncode(text ?? "")); }

		// The client script library is not part of the program: only its references are written.
		public void AddJavascriptSource(string file, string query, bool userDefined, bool inline)
		{
			WriteHtmlTextNl("<script type=\"text/javascript\" src=\"" + file + query + "\"></script>");
		}

		public void CloseHtmlHeader() { WriteHtmlTextNl("</head>"); }
		public void skipLines(int lines) { for (int i = 0; i < lines; i++) WriteHtmlText("\n"); }
		public string BuildHTMLColor(int color) { return "#" + (color & 0xFFFFFF).ToString("X6"); }
		public string convertURL(string url) { return url ?? ""; }
		public int GetBrowserType() { return 0; }
		public string GetBrowserVersion() { return ""; }
		public string GetBuildNumber(int build) { return build.ToString(); }
		public bool IsLocalStorageSupported() { return false; }

		// The pages a user went through, so that a page can return to the one that called it.
		const string UrlStack = "GX_URL_STACK";

		public void PushCurrentUrl()
		{
			if (Request == null || Request.HttpMethod != "GET" || HttpContext.Session == null) return;
			List<string> stack = HttpContext.Session[UrlStack] as List<string> ?? new List<string>();
			string url = Request.RawUrl;
			if (stack.Count == 0 || stack[stack.Count - 1] != url) stack.Add(url);
			if (stack.Count > 20) stack.RemoveAt(0);
			HttpContext.Session[UrlStack] = stack;
		}

		// Leaves the current page: the page that called it, "" when there is none.
		public string PopReturnUrl()
		{
			List<string> stack = HttpContext?.Session?[UrlStack] as List<string>;
			if (stack != null && stack.Count > 0) stack.RemoveAt(stack.Count - 1);
			return stack != null && stack.Count > 0 ? stack[stack.Count - 1] : "";
		}

		// The content type of a file type (an extension) or of a file's name.
		public string GetContentType(string typeOrPath)
		{
			string s = (typeOrPath ?? "").Trim();
			return MimeMapping.GetMimeMapping(s.Contains(".") ? s : "x." + s);
		}

		public string getJSONResponse() { return ajaxContext.getJSONResponse(messageList); }
		public void DispatchAjaxCommands() { }

		// A message with its %1, %2, ... filled from the arguments.
		public string GetMessage(string id, object[] args)
		{
			string text = GetMessage(id, "");
			for (int i = 0; args != null && i < args.Length; i++)
				text = text.Replace("%" + (i + 1), Convert.ToString(args[i]));
			return text;
		}
	}

	// A window a page opens on another page: its address, the variables its return writes back and
	// its size.
	public class GXWindow
	{
		public string Url { get; set; } = "";
		public int Autoresize { get; set; }
		public object[] ReturnParms { get; private set; } = new object[0];
		public void SetReturnParms(object[] parms) { ReturnParms = parms ?? new object[0]; }
	}

	public partial class GxContext
	{
		// Without the client script the answer can't open a second window: the browser goes to the
		// window's page instead.
		public void NewWindow(GXWindow window) { wjLoc = window.Url; }
		public void PopUp(string url, object[] returnParms) { wjLoc = url; }

		// The client script's refresh of the grid: a plain post is answered with the whole page,
		// its grid loaded again.
		public void DoAjaxRefresh() { }

		// The theme's images are not part of the program: an image has no path.
		public string GetImagePath(string id, string ext, string theme) { return ""; }
		public string GetImageSrcSet(string url) { return ""; }

		// The values a page hands back to the page that called it, and the caller's variables they
		// go to: the caller is shown again (nUserReturn), where without the client script nothing
		// reads them.
		public object[] WebReturnParms { get; private set; } = new object[0];
		public object[] WebReturnParmsMetadata { get; private set; } = new object[0];
		public void setWebReturnParms(object[] parms) { WebReturnParms = parms ?? new object[0]; }
		public void setWebReturnParmsMetadata(object[] names) { WebReturnParmsMetadata = names ?? new object[0]; }

		// A file under the program's folder by its address relative to the program's; another path
		// as it is.
		public string PathToUrl(string path)
		{
			string root = System.IO.Path.GetFullPath(GetPhysicalPath()).TrimEnd('/') + "/";
			string full = string.IsNullOrEmpty(path) ? "" : System.IO.Path.GetFullPath(path);
			return full.StartsWith(root) ? full.Substring(root.Length) : path ?? "";
		}

		public string PathToRelativeUrl(string path) { return PathToUrl(path); }
	}

	// The session of the request, through System.Web's session state.
	public class GxWebSession : IGxSession
	{
		readonly HttpContext httpContext;
		public GxWebSession(HttpContext httpContext) { this.httpContext = httpContext; }
		public string Get(string key) { return httpContext?.Session?[key] as string ?? ""; }
		public void Set(string key, string value) { if (httpContext?.Session != null) httpContext.Session[key] = value; }
		public void Remove(string key) { httpContext?.Session?.Remove(key); }
		public void Destroy() { httpContext?.Session?.Abandon(); }
		public string Id => httpContext?.Session?.SessionID ?? "";
	}
}

namespace GeneXus.Http
{
	public interface IGxSession
	{
		string Get(string key);
		void Set(string key, string value);
		void Remove(string key);
		void Destroy();
		string Id { get; }
	}

	// The answer to the client script's ajax calls: the values and properties the page assigned, as JSON.
	public class HttpAjaxContext
	{
		readonly List<string> items = new List<string>();
		readonly IGxContext context;
		// The grid row being sent, whose hidden fields the page writes between its two calls.
		public GXWebRow SendingRow { get; private set; }

		public HttpAjaxContext(IGxContext context) { this.context = context; }

		public void ajax_rsp_assign_attri(string cmpContext, bool isMasterPage, string name, string value)
		{
			items.Add("\"" + GXUtil.EncodeJSConstant(name) + "\":\"" + GXUtil.EncodeJSConstant(value) + "\"");
		}

		public void ajax_rsp_assign_prop(string cmpContext, bool isMasterPage, string control, string property, string value)
		{
			items.Add("\"" + GXUtil.EncodeJSConstant(control + "." + property) + "\":\"" + GXUtil.EncodeJSConstant(value) + "\"");
		}

		public void ajax_sending_grid_row(GXWebRow row) { SendingRow = row; }

		// A structured value of the page: answered to an ajax call, or kept in a hidden field of the
		// form (its XML) for the next post.
		public void ajax_rsp_assign_sdt_attri(string cmpContext, bool isMasterPage, string name, object sdt)
		{
			ajax_rsp_assign_attri(cmpContext, isMasterPage, name, SdtXml.Write(sdt));
		}

		public void ajax_rsp_assign_hidden_sdt(string name, object sdt)
		{
			GxWebStd.gx_hidden_field(context, name, SdtXml.Write(sdt));
		}

		// A grid assigned to the answer: the client script's answer gets its data; a full page, which
		// has no script to draw the grid from its data, gets its table drawn where it stands.
		public void ajax_rsp_assign_grid(string name, GXWebGrid grid, string control)
		{
			if (grid.Context.isAjaxRequest())
				items.Add("\"" + GXUtil.EncodeJSConstant(name) + "\":" + grid.ToJSonString());
			else
				grid.Context.WriteHtmlText(grid.ToHtml(control));
		}
		// The values and properties assigned, and the page's messages.
		public string getJSONResponse(msglist messages)
		{
			string gxMessages = "\"gx_msglist\":[" + string.Join(",", messages.Items.Select(m => "\"" + GXUtil.EncodeJSConstant(m.Text) + "\"")) + "]";
			return "{" + string.Join(",", items.Concat(new[] { gxMessages })) + "}";
		}
		public string getJSONContainerResponse(GXWebGrid grid) { return grid.ToJSonString(); }
	}
}
