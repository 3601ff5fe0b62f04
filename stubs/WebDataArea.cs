// Stand-in for the runtime library that the generated code was built against: the page base (the
// data area that a master page writes around), the master page base and the page's form.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Text.RegularExpressions;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GeneXus.Http
{
	// What every page has, whether it writes its whole HTML itself or a master page writes around it.
	public abstract partial class GXHttpHandler
	{
		protected readonly Dictionary<string, string> eventMetadata = new Dictionary<string, string>();
		protected bool isStatic;

		public virtual string GetPgmname() { return ""; }
		public virtual string GetPgmdesc() { return ""; }
		public virtual void initialize_properties() { }
		public virtual void InitializeDynEvents() { }
		public virtual string AjaxOnSessionTimeout() { return "Ignore"; }
		protected virtual bool IsSpaSupported() { return true; }
		protected void ValidateSpaRequest() { }

		protected void setEventMetadata(string eventName, string metadata)
		{
			string m;
			eventMetadata[eventName] = eventMetadata.TryGetValue(eventName, out m) ? m + metadata : metadata;
		}

		protected string GetCacheInvalidationToken() { return context.GetBuildNumber(0); }

		protected void AddThemeStyleSheetFile(string prefix, string file, string query)
		{
			context.WriteHtmlTextNl("<link rel=\"stylesheet\" type=\"text/css\" href=\"" + prefix + file + query + "\"/>");
		}

		protected void AddStyleSheetFile(string file, string query, bool isGxFile)
		{
			context.WriteHtmlTextNl("<link rel=\"stylesheet\" type=\"text/css\" href=\"" + file + query + "\"/>");
		}

		// What the client script needs (its key, token, components, commands and state) has no
		// reader without the script; the form's own hidden fields carry the page's state.
		protected void SendAjaxEncryptionKey() { }
		protected void SendSecurityToken(string prefix) { }
		protected void SendComponentObjects() { }
		protected void SendServerCommands() { }
		protected void SendState() { }
	}

	public abstract class GXDataArea : GXHttpHandler
	{
		protected GXMasterPage MasterPageObj;

		public virtual void RenderHtmlHeaders() { }
		public virtual void RenderHtmlOpenForm() { }
		public virtual void RenderHtmlContent() { }
		public virtual void RenderHtmlCloseForm() { }
		public virtual void DispatchEvents() { }
		public virtual short ExecuteStartEvent() { return 0; }
		public virtual bool HasEnterEvent() { return false; }
		public virtual GXWebForm GetForm() { return null; }
		public virtual string GetSelfLink() { return ""; }

		protected GXMasterPage getMasterPage(IGxContext context, string className, object[] args)
		{
			return (GXMasterPage)ClassLoader.GetInstance("", className, args);
		}

		// An event of the client script (an ajax request), or a field's check that a plain post of the
		// field's change carries, its name posted in _EventName, runs the handler that the page's event
		// metadata names for it (e.g. VALID_GIROCODIGO -> Valid_Girocodigo). The events that have a
		// handler are kept in the request's items, for the fields drawn after (GxWebStd).
		public void DispatchAjaxEvent()
		{
			InitializeDynEvents();
			foreach (KeyValuePair<string, string> e in eventMetadata)
				if (Handler(e.Value) != null) context.HttpContext.Items[e.Key] = e.Value;
			string meta;
			if (!eventMetadata.TryGetValue(cgiGet("_EventName"), out meta)) return;
			MethodInfo handler = Handler(meta);
			if (handler == null) return;
			handler.Invoke(this, null);
			context.wbHandled = 1;
		}

		MethodInfo Handler(string meta) { return GetType().GetMethod(Regex.Match(meta, @"handler:'(\w+)'").Groups[1].Value, BindingFlags.Public | BindingFlags.Instance, null, Type.EmptyTypes, null); }
	}

	// A master page: writes the page around its data area.
	public abstract class GXMasterPage : GXDataArea
	{
		protected GXDataArea DataAreaObj;

		public void setDataArea(GXDataArea dataArea, bool isSpa) { DataAreaObj = dataArea; }
		public virtual void master_styles() { }
	}

	public class GXWebForm
	{
		// A page may run its master page through the form's type.
		GXMasterPage masterPage;
		public static explicit operator GXWebForm(GXMasterPage masterPage) { return new GXWebForm { masterPage = masterPage }; }
		public void webExecute() { masterPage.webExecute(); }

		public GxMetaCollection Meta = new GxMetaCollection();
		public GxMetaCollection Metaequiv = new GxMetaCollection();
		public GxStringCollection Jscriptsrc = new GxStringCollection();
		public string Caption = "", Headerrawhtml = "", Background = "", Class = "", Internalname = "";
		public int Textcolor, Backcolor;
	}

	// The page's meta tags: name and content.
	public class GxMetaCollection : GXWebListControl { }
}
