// Stand-in for the runtime library that the generated code was built against: the web controls
// (combo box, check box, grid with its rows and columns), rendered as plain HTML form controls so
// that a form post carries their values.
using System;
using System.Collections.Generic;
using System.Linq;
using GeneXus.Application;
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

		public GXWebGrid(IGxContext context) { this.context = context; }

		public void AddObjectProperty(string name, object value) { Properties.Add(name, Convert.ToString(value)); }
		public void AddColumnProperties(GXWebColumn column) { Columns.Add(column); }
		public void AddRow(GXWebRow row) { Rows.Add(row); }
		public void Clear() { Rows.Clear(); Columns.Clear(); }

		public string ToJSonString()
		{
			return "{\"Properties\":" + Properties.ToJSonString() + ",\"Rows\":[" + string.Join(",", Rows.Select(r => r.ToJSonString())) + "]}";
		}
	}

	public class GXWebColumn
	{
		public readonly GXProperties Properties = new GXProperties();
		public static GXWebColumn GetNew(bool isAjaxCallMode) { return new GXWebColumn(); }
		public void AddObjectProperty(string name, object value) { Properties.Add(name, Convert.ToString(value)); }
	}

	// A grid row: one cell for each AddColumnProperties call, its kind ("edit", ...) and its data.
	public class GXWebRow
	{
		public readonly List<KeyValuePair<string, object[]>> Cells = new List<KeyValuePair<string, object[]>>();

		public static GXWebRow GetNew(IGxContext context) { return new GXWebRow(); }

		public void AddColumnProperties(string kind, int visible, bool isAjaxCallMode, object[] props)
		{
			Cells.Add(new KeyValuePair<string, object[]>(kind, props));
		}

		public string ToJSonString()
		{
			return "[" + string.Join(",", Cells.Select(c => "\"" + GXUtil.EncodeJSConstant(Convert.ToString(c.Value.Length > 1 ? c.Value[1] : "")) + "\"")) + "]";
		}
	}
}
