// Stand-in for the runtime library that the generated code was built against: the web controls
// (combo box, check box, grid with its rows and columns, user control), rendered as plain HTML form
// controls so that a form post carries their values. A grid's row action (a bitmap cell with a click
// event) is a submit button that posts _EventName as the page's event dispatch reads it: the event
// and the row's 4-digit suffix (E'INSERTA'.0001, EVIMGSII.CLICK.0001).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using System.Xml.Linq;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;

namespace GeneXus.WebControls
{
	// A grid: its properties, columns and rows, each row's cells with their render data.
	public class GXWebGrid
	{
		protected readonly IGxContext context;
		public readonly GXProperties Properties = new GXProperties();
		public readonly List<GXWebColumn> Columns = new List<GXWebColumn>();
		public readonly List<GXWebRow> Rows = new List<GXWebRow>();

		int wrapped;

		public GXWebGrid(IGxContext context) { this.context = context; }

		public IGxContext Context => context;
		public int PageSize { get; set; }
		public void AddObjectProperty(string name, object value) { Properties.Add(name, Convert.ToString(value)); }
		public void AddColumnProperties(GXWebColumn column) { Columns.Add(column); }
		// A row sent again under a drawn row's suffix (a last page's row index wraps back to 1) takes its place.
		public void AddRow(GXWebRow row) { int i = Rows.FindIndex(r => r.Name() == row.Name()); if (i < 0 || row.Name() == "") Rows.Add(row); else Rows[i] = row; }
		public void Clear() { Rows.Clear(); Columns.Clear(); }
		public void ClearRows() { Rows.Clear(); }

		// A wrapped grid writes its own table as its rows are sent; the others are drawn from their data.
		public void SetWrapped(int value) { wrapped = value; }
		public int GetWrapped() { return wrapped; }

		// The rows as table rows of form controls, for a view to put in its table.
		public string ToHtmlRows() { return string.Concat(Rows.Select(r => r.ToHtml())); }

		// The grid as a table: the columns' titles (a column with Visible 0 is hidden, its cells still
		// posted), then the rows. A grid that allows selection starts each row with a radio button
		// that posts the row's number in <grid>_ROW, the row the page reads as selected.
		public string ToHtml(string id)
		{
			bool select = Properties.Get("Allowselection") == "1";
			StringBuilder sb = new StringBuilder("<table id=\"" + HttpUtility.HtmlAttributeEncode(id) + "\" class=\"" + HttpUtility.HtmlAttributeEncode(Properties.Get("Class")) + "\"><thead><tr>" + (select ? "<th></th>" : ""));
			// A column whose cell every row hides is hidden with it.
			foreach (GXWebColumn c in Columns)
				sb.Append(c.Properties.Get("Visible") == "0" || Rows.Count > 0 && Rows.All(r => !r.Shown(Columns.IndexOf(c))) ? "<th style=\"display:none\"></th>" : "<th>" + c.Properties.Get("Title") + "</th>");
			sb.Append("</tr></thead><tbody>\n");
			for (int i = 0; i < Rows.Count; i++)
				sb.Append(select ? Rows[i].ToHtml().Insert(4, "<td><input type=\"radio\" name=\"" + HttpUtility.HtmlAttributeEncode(id) + "_ROW\" value=\"" + (i + 1) + "\"/></td>") : Rows[i].ToHtml());
			sb.Append("</tbody></table>\n");
			// A grid that pages (rows per page > 0) draws its paging buttons, each posting the grid's
			// paging event with its way (EGRID1PAGING.NEXT.), which the page's dispatch runs.
			if (PageSize > 0)
				foreach (string[] b in new[] { new[] { "FIRST", "<<" }, new[] { "PREV", "<" }, new[] { "NEXT", ">" }, new[] { "LAST", ">>" } })
					sb.Append("<button type=\"submit\" name=\"_EventName\" value=\"E" + HttpUtility.HtmlAttributeEncode(Properties.Get("GridName").ToUpper()) + "PAGING." + b[0] + ".\">" + HttpUtility.HtmlEncode(b[1]) + "</button>");
			return sb.ToString();
		}

		public string ToJSonString()
		{
			return "{\"Properties\":" + Properties.ToJSonString() + ",\"Rows\":[" + string.Join(",", Rows.Select(r => r.ToJSonString())) + "]}";
		}

		// The grid's data for the client script: its properties and rows; and the rows' values alone.
		public string ToJavascriptSource() { return ToJSonString(); }
		public string GridValuesHidden() { return "[" + string.Join(",", Rows.Select(r => r.ToJSonString())) + "]"; }
	}

	public class GXWebColumn
	{
		public readonly GXProperties Properties = new GXProperties();
		public static GXWebColumn GetNew(bool isAjaxCallMode) { return new GXWebColumn(); }
		public void AddObjectProperty(string name, object value) { Properties.Add(name, Convert.ToString(value)); }
	}

	// A grid row: one cell for each AddColumnProperties call, its kind ("edit", ...), whether it is
	// shown (0: hidden, its value still posted) and its data; and a transaction line's deleted mark.
	public class GXWebRow
	{
		public readonly List<KeyValuePair<string, object[]>> Cells = new List<KeyValuePair<string, object[]>>();
		readonly List<int> visible = new List<int>();
		public string DeleteMark = "";

		public static GXWebRow GetNew(IGxContext context) { return new GXWebRow(); }
		public static GXWebRow GetNew(IGxContext context, GXWebGrid grid) { return new GXWebRow(); }

		public void AddColumnProperties(string kind, int visible, bool isAjaxCallMode, object[] props)
		{
			Cells.Add(new KeyValuePair<string, object[]>(kind, props));
			this.visible.Add(visible);
		}

		// An "edit" cell: {name, value, formatted value, tags, ..., [17] enabled, ..., [25] length}; a
		// "combobox" cell: {combo box, name, value, ..., [10] enabled, ..., [21] tags}; a "blob" cell:
		// {name, value, URL, content type, ..., [8] enabled, ...}; a "bitmap" cell:
		// {name, image url, ..., [7] enabled, [8] alternate text, [9] tooltip, ..., [20] its click event,
		// the last quoted text ('',false,'E\'INSERTA\'.0001')}: a button that posts the event, shown as
		// its image, else its tooltip, else its alternate text. A hidden cell (see Shown) is drawn disabled.
		public string ToHtml()
		{
			StringBuilder sb = new StringBuilder("<tr>");
			for (int i = 0; i < Cells.Count; i++)
			{
				KeyValuePair<string, object[]> c = Cells[i];
				object[] p = c.Value;
				bool shown = Shown(i);
				sb.Append(shown ? "<td>" : "<td style=\"display:none\">");
				if (c.Key == "edit")
					sb.Append(GxWebStd.EditHtml((string)p[0], Convert.ToString(p[1]), shown ? Convert.ToInt32(p[17]) : 0, Convert.ToInt32(p[25]), "Attribute", OnChange(Convert.ToString(p[3]))));
				else if (c.Key == "combobox")
					sb.Append(GxWebStd.ComboHtml((GXCombobox)p[0], (string)p[1], Convert.ToString(p[2]), shown ? Flag(p[10]) : 0, "Attribute", OnChange(Convert.ToString(p[21]))));
				else if (c.Key == "bitmap")
				{
					string url = Convert.ToString(p[1]), tooltip = Convert.ToString(p[9]);
					Match ev = Regex.Match(Convert.ToString(p[20]), @"'((?:\\'|[^'])*)'\s*$");
					string caption = url.Length > 0 ? "<img src=\"" + HttpUtility.HtmlAttributeEncode(url) + "\" alt=\"" + HttpUtility.HtmlAttributeEncode(Convert.ToString(p[8])) + "\"/>" : HttpUtility.HtmlEncode(tooltip.Length > 0 ? tooltip : Convert.ToString(p[8]));
					sb.Append("<button type=\"submit\" name=\"_EventName\" value=\"" + HttpUtility.HtmlAttributeEncode(ev.Groups[1].Value.Replace("\\'", "'")) + "\" id=\"" + HttpUtility.HtmlAttributeEncode((string)p[0]) + "\" title=\"" + HttpUtility.HtmlAttributeEncode(tooltip) + "\"" + (Convert.ToInt32(p[7]) == 0 || !ev.Success || !shown ? " disabled" : "") + ">" + caption + "</button>");
				}
				else if (c.Key == "blob")
					sb.Append(GxWebStd.BlobHtml((string)p[0], Convert.ToString(p[2]), shown ? Flag(p[8]) : 0, "Image", OnChange(Convert.ToString(p[27]))));
				else
					sb.Append(HttpUtility.HtmlEncode(Convert.ToString(p.Length > 1 ? p[1] : "")));
				sb.Append("</td>");
			}
			return sb.Append(DeleteMark + "</tr>\n").ToString();
		}

		// The name of the row's first cell, which ends in the row's suffix.
		public string Name() { return Cells.Count == 0 ? "" : Convert.ToString(Cells[0].Value[Cells[0].Key == "combobox" ? 1 : 0]); }

		// A cell is shown unless the row's call or the cell's own Visible (an edit's [16], a bitmap's [6]) is 0.
		public bool Shown(int i) { return i >= Cells.Count || visible[i] != 0 && Convert.ToInt32(Cells[i].Key == "edit" ? Cells[i].Value[16] : Cells[i].Key == "bitmap" ? Cells[i].Value[6] : 1) != 0; }

		// A cell's enabled flag, whether the page passed it as a number, a truth value or a combo
		// box's Enabled.
		static int Flag(object o) { return o is GxEnabled e ? e : Convert.ToInt32(o); }

		// The one client call a cell's tags make when it changes, marking its row changed
		// (gx.fn.setControlValue('nIsMod_43_0001',1)), done by the browser itself.
		static string OnChange(string tags)
		{
			Match m = Regex.Match(tags ?? "", @"gx\.fn\.setControlValue\('([^']+)',(\d+)\)");
			return m.Success ? " onchange=\"this.form.elements['" + m.Groups[1].Value + "'].value='" + m.Groups[2].Value + "'\"" : "";
		}

		public string ToJSonString()
		{
			return "[" + string.Join(",", Cells.Select(c => "\"" + GXUtil.EncodeJSConstant(Convert.ToString(c.Key == "combobox" ? c.Value[2] : c.Value.Length > 1 ? c.Value[1] : "")) + "\"")) + "]";
		}
	}
}

namespace GeneXus.WebControls
{
	// A control of the form: its name, tags and whether it is enabled and shown.
	public class GXWebControl
	{
		public string Name = "", WebTags = "";
		public GxEnabled Enabled = 1;
		public int Visible = 1;
	}

	// A list of items, each a value and its description.
	public class GXWebListControl : GXWebControl, IEnumerable<KeyValuePair<string, string>>
	{
		public readonly List<KeyValuePair<string, string>> Items = new List<KeyValuePair<string, string>>();

		public int ItemCount => Items.Count;
		// A value already in the list is not added again.
		public void addItem(string value, string description, int index)
		{
			if (!Items.Any(i => StringUtil.StrCmp(i.Key, value) == 0)) Items.Add(new KeyValuePair<string, string>(value, description));
		}
		public void removeAllItems() { Items.Clear(); }

		// The value when it is one of the items, else the first item's.
		public string getValidValue(string value)
		{
			if (Items.Count == 0 || Items.Any(i => StringUtil.StrCmp(i.Key, value) == 0)) return value;
			return Items[0].Key;
		}

		public string getItemText(int index) { return Items[index - 1].Value; }

		// The items as the client script sends them back ([["value","text"],...]).
		public void FromJSonString(string json)
		{
			Items.Clear();
			foreach (Match m in Regex.Matches(json ?? "", @"\[\s*""((?:\\.|[^""])*)""\s*,\s*""((?:\\.|[^""])*)""\s*\]"))
				Items.Add(new KeyValuePair<string, string>(Regex.Unescape(m.Groups[1].Value), Regex.Unescape(m.Groups[2].Value)));
		}

		public string ToJavascriptSource()
		{
			return "[" + string.Join(",", Items.Select(i => "[\"" + GXUtil.EncodeJSConstant(i.Key) + "\",\"" + GXUtil.EncodeJSConstant(i.Value) + "\"]")) + "]";
		}

		public IEnumerator<KeyValuePair<string, string>> GetEnumerator() { return Items.GetEnumerator(); }
		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }
	}

	// A combo box: its items (value and description) and the value chosen.
	public class GXCombobox : GXWebListControl
	{
		public string CurrentValue = "";
	}

	// A combo box's Enabled: set and read as a number (1 on, 0 off), and taken as a truth value
	// too (a grid cell's properties cast it to bool).
	public struct GxEnabled
	{
		readonly int value;
		GxEnabled(int value) { this.value = value; }
		public static implicit operator GxEnabled(int value) { return new GxEnabled(value); }
		public static implicit operator int(GxEnabled e) { return e.value; }
		public static explicit operator bool(GxEnabled e) { return e.value != 0; }
		public override string ToString() { return value.ToString(); }
	}

	// A check box: the value it posts when checked and the one it stands for when not.
	public class GXCheckbox
	{
		public string Name = "", WebTags = "", Caption = "", CheckedValue = "1", UncheckedValue = "0";
		public int Enabled = 1, Visible = 1;
	}
}

namespace GeneXus.WebControls
{
	// A user control (a message box, a loader): its properties, drawn as a plain element that holds
	// its title. What its client script would do with them has no reader without the script.
	public class GXUserControl
	{
		public readonly GXProperties Properties = new GXProperties();

		// A structured value (a toolbar's data) is kept as its XML.
		public void SetProperty(string name, object value) { Properties.Set(name, value is GxUserType sdt ? sdt.ToXml() : Convert.ToString(value)); }

		public void SendProperty(IGxContext context, string cmpContext, bool isMasterPage, string control, string property, string value)
		{
			SetProperty(property, value);
			if (context.isAjaxRequest()) context.httpAjaxContext.ajax_rsp_assign_prop(cmpContext, isMasterPage, control, property, value);
		}

		// A toolbar (gxui.toolbar, its Data's buttons each an Id and a Text) draws its buttons: each
		// posts the toolbar's ButtonPressed event with its id in <control>_Buttonpressedid. The event
		// is a hidden _EventName; a button further down the form posts its own after it, the one read
		// (the last value), so a page draws its toolbar before its other buttons.
		public void Render(IGxContext context, string type, string internalName, string containerName)
		{
			context.WriteHtmlText("<div id=\"" + HttpUtility.HtmlAttributeEncode(containerName) + "\" class=\"" + HttpUtility.HtmlAttributeEncode(type) + "\">");
			string data = Properties.Get("Data");
			if (type == "gxui.toolbar" && data.Length > 0)
			{
				context.WriteHtmlText("<input type=\"hidden\" name=\"_EventName\" value=\"E" + HttpUtility.HtmlAttributeEncode(internalName) + ".BUTTONPRESSED.\"/>");
				foreach (XElement b in XDocument.Parse(data).Descendants().Where(e => e.Element("Id") != null))
					context.WriteHtmlText("<button type=\"submit\" name=\"" + HttpUtility.HtmlAttributeEncode(internalName) + "_Buttonpressedid\" value=\"" + HttpUtility.HtmlAttributeEncode((string)b.Element("Id")) + "\">" + HttpUtility.HtmlEncode((string)b.Element("Text") ?? "") + "</button>");
			}
			context.WriteHtmlText("</div>");
		}
	}
}

namespace GeneXus.Utils
{
	using GeneXus.WebControls;

	// The HTML of the form's controls. Each control posts its value under its name; a disabled one
	// is shown read-only and still posts it, as the page reads every field back.
	// Style text as written in the page.
	public static class CSSHelper
	{
		public static string Prettify(string style) { return style ?? ""; }
	}

	public static class GxWebStd
	{
		static string Attr(string s) { return HttpUtility.HtmlAttributeEncode(s ?? ""); }

		// A transaction line's deleted mark (nRcdDeleted_<level>_<row>), which the client script set as the
		// user removed the line, is a check box in the line's row that posts 1 when ticked.
		public static void gx_hidden_field(IGxContext context, string name, string value)
		{
			GXWebRow row = context.httpAjaxContext.SendingRow;
			if (row != null && name.StartsWith("nRcdDeleted_"))
				row.DeleteMark = "<td><input type=\"checkbox\" name=\"" + Attr(name) + "\" id=\"" + Attr(name) + "\" value=\"1\"" + (value == "1" ? " checked" : "") + " title=\"Eliminar\"/></td>";
			else
				context.WriteHtmlTextNl("<input type=\"hidden\" name=\"" + Attr(name) + "\" id=\"" + Attr(name) + "\" value=\"" + Attr(value) + "\"/>");
		}

		public static void gx_html_headers(IGxContext context, int opt, string favicon, string title, GxMetaCollection meta, GxMetaCollection metaequiv, bool b)
		{
			set_html_headers(context, opt, "", "");
			context.WriteHtmlTextNl("<!DOCTYPE html>");
			context.WriteHtmlTextNl("<html>");
			context.WriteHtmlTextNl("<head>");
			context.WriteHtmlTextNl("<meta charset=\"utf-8\"/>");
			foreach (KeyValuePair<string, string> m in meta)
				context.WriteHtmlTextNl("<meta name=\"" + Attr(m.Key) + "\" content=\"" + Attr(m.Value) + "\"/>");
			foreach (KeyValuePair<string, string> m in metaequiv)
				context.WriteHtmlTextNl("<meta http-equiv=\"" + Attr(m.Key) + "\" content=\"" + Attr(m.Value) + "\"/>");
		}

		public static void set_html_headers(IGxContext context, int opt, string contentType, string charset)
		{
			if (context.HttpContext != null)
				context.HttpContext.Response.ContentType = string.IsNullOrEmpty(contentType) ? "text/html" : contentType;
		}

		// A redirect is pending: the page is not drawn.
		public static bool gx_redirect(IGxContext context) { return context.WillRedirect(); }

		public static void ClassAttribute(IGxContext context, string cls) { context.WriteHtmlText(" class=\"" + Attr(cls) + "\""); }

		// A layout table's start (its rows and end are written by the page) and a group's frame (a
		// fieldset, which the page closes).
		public static void gx_table_start(IGxContext context, string id, string name, string tags, string cls, int border, string align, string tooltip, int cellpadding, int cellspacing, string style, string rules, string js, int hidden)
		{
			context.WriteHtmlText("<table id=\"" + Attr(id) + "\" class=\"" + Attr(cls) + "\"" + (string.IsNullOrEmpty(style) ? "" : " style=\"" + Attr(style) + "\"") + ">");
		}

		public static void gx_group_start(IGxContext context, string id, string caption, int width, int widthUnit, string u1, int height, string u2, string cls, string style, string help)
		{
			context.WriteHtmlText("<fieldset id=\"" + Attr(id) + "\" class=\"" + Attr(cls) + "\"><legend>" + HttpUtility.HtmlEncode(caption ?? "") + "</legend>");
		}

		// The page's messages; errors (type 1) apart from the others.
		public static void gx_msg_list(IGxContext context, string name, int displayMode, string style, string cls, string cmpContext, string isMasterPage)
		{
			gx_msg_list(context, context.GX_msglist, cls);
		}

		public static void gx_msg_list(IGxContext context, msglist messages, string cls)
		{
			context.WriteHtmlText("<div class=\"" + Attr(cls) + "\">");
			foreach (msglist.Item m in messages.Items)
				context.WriteHtmlText("<span class=\"" + (m.Type == 1 ? "gx-error-message" : "gx-warning-message") + "\">" + HttpUtility.HtmlEncode(m.Text) + "</span><br/>");
			context.WriteHtmlTextNl("</div>");
		}

		public static void gx_label_ctrl(IGxContext context, string name, string caption, int visible, string cls)
		{
			if (visible != 0)
				context.WriteHtmlText("<span id=\"" + Attr(name) + "\" class=\"" + Attr(cls) + "\">" + HttpUtility.HtmlEncode(caption ?? "") + "</span>");
		}

		public static string EditHtml(string name, string value, int enabled, int length, string cls, string events = "")
		{
			return "<input type=\"text\" name=\"" + Attr(name) + "\" id=\"" + Attr(name) + "\" value=\"" + Attr(value) + "\"" + (length > 0 ? " maxlength=\"" + length + "\"" : "") + (enabled == 0 ? " readonly" : "") + " class=\"" + Attr(cls) + "\"" + events + "/>";
		}

		public static void gx_single_line_edit(IGxContext context, string name, string value, int enabled, int length, string cls)
		{
			context.WriteHtmlText(EditHtml(name, value, enabled, length, cls, Check(context, name)));
		}

		// A field whose page has a check of its own (VALID_<FIELD>) posts the form with it when it changes.
		static string Check(IGxContext context, string name)
		{
			return context.HttpContext?.Items["VALID_" + name] == null ? "" : " onchange=\"document.getElementById('_EventName').value='VALID_" + Attr(name) + "';this.form.submit()\"";
		}

		// A blob (an image): shown from its URL, with a file control to post another when enabled.
		public static string BlobHtml(string name, string url, int enabled, string cls, string events = "")
		{
			return (string.IsNullOrEmpty(url) ? "" : "<img src=\"" + Attr(url) + "\" class=\"" + Attr(cls) + "\"/>")
				+ (enabled == 0 ? "" : "<input type=\"file\" name=\"" + Attr(name) + "\" id=\"" + Attr(name) + "\"" + events + "/>");
		}

		public static void gx_blob_field(IGxContext context, string name, string url, int enabled, string cls)
		{
			context.WriteHtmlText(BlobHtml(name, url, enabled, cls));
		}

		public static void gx_html_textarea(IGxContext context, string name, string value, int enabled, string cls)
		{
			context.WriteHtmlText("<textarea name=\"" + Attr(name) + "\" id=\"" + Attr(name) + "\"" + (enabled == 0 ? " readonly" : "") + " class=\"" + Attr(cls) + "\">" + HttpUtility.HtmlEncode(value ?? "") + "</textarea>");
		}

		public static void gx_combobox_ctrl1(IGxContext context, GXCombobox combo, string value, string cls)
		{
			context.WriteHtmlText(ComboHtml(combo, combo.Name, value, combo.Enabled, cls, Check(context, combo.Name)));
		}

		public static string ComboHtml(GXCombobox combo, string name, string value, int enabled, string cls, string events = "")
		{
			StringBuilder sb = new StringBuilder("<select id=\"" + Attr(name) + "\"" + (enabled == 0 ? " disabled" : " name=\"" + Attr(name) + "\"") + " class=\"" + Attr(cls) + "\"" + events + ">");
			foreach (KeyValuePair<string, string> i in combo.Items)
				sb.Append("<option value=\"" + Attr(i.Key) + "\"" + (StringUtil.StrCmp(i.Key, value) == 0 ? " selected" : "") + ">" + HttpUtility.HtmlEncode(i.Value) + "</option>");
			sb.Append("</select>");
			if (enabled == 0)
				sb.Append("<input type=\"hidden\" name=\"" + Attr(name) + "\" value=\"" + Attr(value) + "\"/>");
			return sb.ToString();
		}

		// A check box posts its checked value when ticked and nothing when not; a disabled one posts
		// the value it shows.
		public static void gx_checkbox_ctrl(IGxContext context, string name, string value, int enabled, string checkedValue, string cls)
		{
			bool ticked = StringUtil.StrCmp(StringUtil.Trim(value), checkedValue) == 0;
			context.WriteHtmlText("<input type=\"checkbox\" id=\"" + Attr(name) + "\"" + (enabled == 0 ? " disabled" : " name=\"" + Attr(name) + "\"") + " value=\"" + Attr(checkedValue) + "\"" + (ticked ? " checked" : "") + " class=\"" + Attr(cls) + "\"/>");
			if (enabled == 0 && ticked)
				context.WriteHtmlText("<input type=\"hidden\" name=\"" + Attr(name) + "\" value=\"" + Attr(checkedValue) + "\"/>");
		}

		// A button posts the form with its event: type "E", the event's name and "." for a standard event.
		public static void gx_button_ctrl(IGxContext context, string name, string caption, string eventName, int visible, int enabled, string cls)
		{
			if (visible != 0)
				context.WriteHtmlText("<button type=\"submit\" name=\"_EventName\" value=\"" + Attr(eventName) + "\" id=\"" + Attr(name) + "\"" + (enabled == 0 ? " disabled" : "") + " class=\"" + Attr(cls) + "\">" + HttpUtility.HtmlEncode(caption ?? "") + "</button>");
		}
	}
}
