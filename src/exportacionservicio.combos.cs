/*
 * Loads the page's dynamic dropdowns (currency, origin port, payment form and destination port)
 * from database cursors, builds new rows for the detail grid, and validates header fields when
 * they change. Each `_data` method clears the two shared lists `gxdynajaxctrlcodr` and
 * `gxdynajaxctrldescr` and refills them with code/description pairs. The `GXDLA` methods then
 * write those pairs as a JSON Ajax response, and the `GXA..._html` methods load them into a server
 * control. Because every combo reuses the same two lists, each reader must call its own `_data`
 * method right before reading. The `Valid_` methods copy every combo's current value into
 * attributes, look up one key, report errors through `GX_msglist` and `AnyError`, and send the
 * refreshed values back.
 */
using System;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.XML;

namespace GeneXus.Programs
{
	public partial class exportacionservicio : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Fills the shared lists with currency codes and abbreviations from cursor 37. The lists
		/// are cleared first, so entries from whichever combo used them last cannot leak in.
		/// </summary>
		protected void GXDLAMONEDACODIGO_data1F53( )
		{
			gxdynajaxctrlcodr.Clear();
			gxdynajaxctrldescr.Clear();
			pr_default.execute(37);
			// Status 101 marks the end of the result set; each `readNext` refills the `T001F41`
			// buffers at index 0.
			while ( (pr_default.getStatus(37) != 101) )
			{
				gxdynajaxctrlcodr.Add(StringUtil.RTrim( T001F41_A403MonedaCodigo[0]));
				gxdynajaxctrldescr.Add(StringUtil.RTrim( T001F41_A727MonedaAbreviatura[0]));
				pr_default.readNext(37);
			}
			// The cursor is closed so that cursor number 37 can be executed again on the next
			// request.
			pr_default.close(37);
		}

		/// <summary>
		/// Writes the origin-port options as `[[{"c":code,"d":name},...]]`, or as `[[],101]` when
		/// the list is empty. For example, ports 5 "A" and 9 "B" give
		/// `[[{"c":"5","d":"A"},{"c":"9","d":"B"}]]`.
		/// </summary>
		protected void GXDLAEXPPUERTOORIGEN1F53( )
		{
			if ( ! context.isAjaxRequest( ) )
			{
				// The no-store header is added only for non-Ajax requests.
				context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
			}
			AddString( "[[") ;
			GXDLAEXPPUERTOORIGEN_data1F53( ) ;
			// List items are 1-based, so the loop runs from `Item(1)` through `Item(Count)`.
			gxdynajaxindex = 1;
			while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
			{
				AddString( gxwrpcisep+"{\"c\":\""+GXUtil.EncodeJSConstant( gxdynajaxctrlcodr.Item(gxdynajaxindex))+"\",\"d\":\""+GXUtil.EncodeJSConstant( gxdynajaxctrldescr.Item(gxdynajaxindex))+"\"}") ;
				gxdynajaxindex = (int)(gxdynajaxindex+1);
				// After the first entry the separator becomes a comma, so every later entry is
				// joined with a comma.
				gxwrpcisep = ",";
			}
			AddString( "]") ;
			if ( gxdynajaxctrlcodr.Count == 0 )
			{
				// The trailing 101 tells the client that the query returned no rows.
				AddString( ",101") ;
			}
			AddString( "]") ;
		}

		/// <summary>
		/// Rebuilds the origin-port control from freshly loaded data. Old items are removed except
		/// during an Ajax refresh of dynamic controls; in that case the loaded items are added on
		/// top of the existing ones.
		/// </summary>
		protected void GXAEXPPUERTOORIGEN_html1F53( )
		{
			GXDLAEXPPUERTOORIGEN_data1F53( ) ;
			gxdynajaxindex = 1;
			if ( ! ( gxdyncontrolsrefreshing && context.isAjaxRequest( ) ) )
			{
				dynExpPuertoOrigen.removeAllItems();
			}
			while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
			{
				// The text code is parsed back to a short and then reformatted. For example, "12"
				// becomes 12, then `Str` with width 4 gives "  12", and `Trim` gives "12".
				short puertoCodigo = (short)(NumberUtil.Val( gxdynajaxctrlcodr.Item(gxdynajaxindex), "."));
				dynExpPuertoOrigen.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(puertoCodigo), 4, 0)), gxdynajaxctrldescr.Item(gxdynajaxindex), 0);
				gxdynajaxindex = (int)(gxdynajaxindex+1);
			}
		}

		protected void GXDLAEXPPUERTOORIGEN_data1F53( )
		{
			gxdynajaxctrlcodr.Clear();
			gxdynajaxctrldescr.Clear();
			pr_default.execute(38);
			while ( (pr_default.getStatus(38) != 101) )
			{
				// Port codes become text through `NToC` with width 4 and no decimals, then are
				// left-trimmed; 7 becomes "7".
				gxdynajaxctrlcodr.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(T001F42_A732PuertoCodigo[0]), 4, 0, ".", "")));
				gxdynajaxctrldescr.Add(StringUtil.RTrim( T001F42_A734PuertoNombre[0]));
				pr_default.readNext(38);
			}
			pr_default.close(38);
		}

		/// <summary>
		/// Writes the payment-form JSON in the same shape as the origin-port response.
		/// </summary>
		protected void GXDLAFPCODIGO1F53( )
		{
			if ( ! context.isAjaxRequest( ) )
			{
				context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
			}
			AddString( "[[") ;
			GXDLAFPCODIGO_data1F53( ) ;
			gxdynajaxindex = 1;
			while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
			{
				AddString( gxwrpcisep+"{\"c\":\""+GXUtil.EncodeJSConstant( gxdynajaxctrlcodr.Item(gxdynajaxindex))+"\",\"d\":\""+GXUtil.EncodeJSConstant( gxdynajaxctrldescr.Item(gxdynajaxindex))+"\"}") ;
				gxdynajaxindex = (int)(gxdynajaxindex+1);
				gxwrpcisep = ",";
			}
			AddString( "]") ;
			// The data method always adds the "(Ninguno)" entry first, so `Count` is at least 1 at
			// this point.
			if ( gxdynajaxctrlcodr.Count == 0 )
			{
				AddString( ",101") ;
			}
			AddString( "]") ;
		}

		protected void GXAFPCODIGO_html1F53( )
		{
			GXDLAFPCODIGO_data1F53( ) ;
			gxdynajaxindex = 1;
			if ( ! ( gxdyncontrolsrefreshing && context.isAjaxRequest( ) ) )
			{
				dynFPCodigo.removeAllItems();
			}
			while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
			{
				// Payment-form codes are already strings, so they are added to the control
				// unchanged, unlike the numeric port codes.
				string fpCodigo = gxdynajaxctrlcodr.Item(gxdynajaxindex);
				dynFPCodigo.addItem(fpCodigo, gxdynajaxctrldescr.Item(gxdynajaxindex), 0);
				gxdynajaxindex = (int)(gxdynajaxindex+1);
			}
		}

		protected void GXDLAFPCODIGO_data1F53( )
		{
			gxdynajaxctrlcodr.Clear();
			gxdynajaxctrldescr.Clear();
			// An empty code labelled "(Ninguno)" comes before all database rows. This lets the
			// user choose no payment form, and it is always item 1.
			gxdynajaxctrlcodr.Add("");
			gxdynajaxctrldescr.Add("(Ninguno)");
			pr_default.execute(39);
			while ( (pr_default.getStatus(39) != 101) )
			{
				gxdynajaxctrlcodr.Add(StringUtil.RTrim( T001F43_A212FPCodigo[0]));
				gxdynajaxctrldescr.Add(StringUtil.RTrim( T001F43_A213FPDescripcion[0]));
				pr_default.readNext(39);
			}
			pr_default.close(39);
		}

		/// <summary>
		/// Writes the destination-port JSON, restricted to the ports that belong to the given
		/// client country.
		/// </summary>
		protected void GXDLAEXPPUERTODESTINO1F53( string A744ClientePais )
		{
			if ( ! context.isAjaxRequest( ) )
			{
				context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
			}
			AddString( "[[") ;
			GXDLAEXPPUERTODESTINO_data1F53( A744ClientePais) ;
			gxdynajaxindex = 1;
			while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
			{
				AddString( gxwrpcisep+"{\"c\":\""+GXUtil.EncodeJSConstant( gxdynajaxctrlcodr.Item(gxdynajaxindex))+"\",\"d\":\""+GXUtil.EncodeJSConstant( gxdynajaxctrldescr.Item(gxdynajaxindex))+"\"}") ;
				gxdynajaxindex = (int)(gxdynajaxindex+1);
				gxwrpcisep = ",";
			}
			AddString( "]") ;
			if ( gxdynajaxctrlcodr.Count == 0 )
			{
				AddString( ",101") ;
			}
			AddString( "]") ;
		}

		/// <summary>
		/// Reloads the destination-port control for a country. `Valid_Clienteacreedor` calls it
		/// after reading the client's country.
		/// </summary>
		protected void GXAEXPPUERTODESTINO_html1F53( string A744ClientePais )
		{
			GXDLAEXPPUERTODESTINO_data1F53( A744ClientePais) ;
			gxdynajaxindex = 1;
			if ( ! ( gxdyncontrolsrefreshing && context.isAjaxRequest( ) ) )
			{
				dynExpPuertoDestino.removeAllItems();
			}
			while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
			{
				short puertoCodigo = (short)(NumberUtil.Val( gxdynajaxctrlcodr.Item(gxdynajaxindex), "."));
				// Here the code is reformatted with `Str` width 3; for example, "7" becomes 7 and
				// then "7".
				dynExpPuertoDestino.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(puertoCodigo), 3, 0)), gxdynajaxctrldescr.Item(gxdynajaxindex), 0);
				gxdynajaxindex = (int)(gxdynajaxindex+1);
			}
		}

		protected void GXDLAEXPPUERTODESTINO_data1F53( string A744ClientePais )
		{
			gxdynajaxctrlcodr.Clear();
			gxdynajaxctrldescr.Clear();
			// The country's null flag is passed along with its value, so the cursor receives both.
			pr_default.execute(40, new Object[] {n744ClientePais, A744ClientePais});
			while ( (pr_default.getStatus(40) != 101) )
			{
				gxdynajaxctrlcodr.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(T001F44_A732PuertoCodigo[0]), 4, 0, ".", "")));
				gxdynajaxctrldescr.Add(StringUtil.RTrim( T001F44_A734PuertoNombre[0]));
				pr_default.readNext(40);
			}
			pr_default.close(40);
		}

		/// <summary>
		/// Sends empty detail rows in insert mode. It loops from the current row index up to
		/// `nRC_GXsfl_202`; for each row it reruns the standalone rules, control setup and load
		/// actions, then emits the row. The grid container's JSON is appended at the end.
		/// </summary>
		protected void gxnrGridexportacionservicio_detalle_newrow( )
		{
			GxWebStd.set_html_headers( context, 0, "", "");
			Gx_mode = "INS";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			SubsflControlProps_20254( ) ;
			while ( nGXsfl_202_idx <= nRC_GXsfl_202 )
			{
				standaloneNotModal( ) ;
				standaloneModal( ) ;
				standaloneNotModal1F54( ) ;
				standaloneModal1F54( ) ;
				init_web_controls( ) ;
				dynload_actions( ) ;
				SendRow1F54( ) ;
				nGXsfl_202_idx = (int)(nGXsfl_202_idx+1);
				// The row suffix is the index zero-padded to four digits, so 7 becomes "0007".
				// `SubsflControlProps_20254` then rebinds the row's control names to that suffix.
				sGXsfl_202_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_202_idx), 4, 0), 4, "0");
				SubsflControlProps_20254( ) ;
			}
			AddString( context.httpAjaxContext.getJSONContainerResponse( Gridexportacionservicio_detalleContainer)) ;
			/* End function gxnrGridexportacionservicio_detalle_newrow */
		}

		/// <summary>
		/// Names the header controls and fills the fixed combos. The document-type combo offers
		/// codes 110, 112 and 111. The line-number combo offers "01" to "19", displayed without the
		/// leading zero.
		/// </summary>
		protected void init_web_controls( )
		{
			dynClienteAcreedor.Name = "CLIENTEACREEDOR";
			dynClienteAcreedor.WebTags = "";
			dynExpMarca.Name = "EXPMARCA";
			dynExpMarca.WebTags = "";
			cmbExpDTETipo.Name = "EXPDTETIPO";
			cmbExpDTETipo.WebTags = "";
			cmbExpDTETipo.addItem("110", "Factura", 0);
			cmbExpDTETipo.addItem("112", "Nota Credito", 0);
			cmbExpDTETipo.addItem("111", "Nota Debito", 0);
			if ( cmbExpDTETipo.ItemCount > 0 )
			{
				// In insert mode a zero document type is kept at zero and sent to the client, so
				// no type is preselected.
				if ( IsIns( ) && (0==A706ExpDTETipo) )
				{
					A706ExpDTETipo = 0;
					AssignAttri("", false, "A706ExpDTETipo", StringUtil.LTrimStr( (decimal)(A706ExpDTETipo), 3, 0));
				}
			}
			dynMTCodigo.Name = "MTCODIGO";
			dynMTCodigo.WebTags = "";
			dynMonedaCodigo.Name = "MONEDACODIGO";
			dynMonedaCodigo.WebTags = "";
			dynExpPuertoOrigen.Name = "EXPPUERTOORIGEN";
			dynExpPuertoOrigen.WebTags = "";
			dynFPCodigo.Name = "FPCODIGO";
			dynFPCodigo.WebTags = "";
			dynExpPuertoDestino.Name = "EXPPUERTODESTINO";
			dynExpPuertoDestino.WebTags = "";
			// The line-number control name carries the current row suffix, for example
			// "EXPLINNRO_0003", so each grid row gets its own control.
			GXCCtl = "EXPLINNRO_" + sGXsfl_202_idx;
			cmbExpLinNro.Name = GXCCtl;
			cmbExpLinNro.WebTags = "";
			cmbExpLinNro.addItem("01", "1", 0);
			cmbExpLinNro.addItem("02", "2", 0);
			cmbExpLinNro.addItem("03", "3", 0);
			cmbExpLinNro.addItem("04", "4", 0);
			cmbExpLinNro.addItem("05", "5", 0);
			cmbExpLinNro.addItem("06", "6", 0);
			cmbExpLinNro.addItem("07", "7", 0);
			cmbExpLinNro.addItem("08", "8", 0);
			cmbExpLinNro.addItem("09", "9", 0);
			cmbExpLinNro.addItem("10", "10", 0);
			cmbExpLinNro.addItem("11", "11", 0);
			cmbExpLinNro.addItem("12", "12", 0);
			cmbExpLinNro.addItem("13", "13", 0);
			cmbExpLinNro.addItem("14", "14", 0);
			cmbExpLinNro.addItem("15", "15", 0);
			cmbExpLinNro.addItem("16", "16", 0);
			cmbExpLinNro.addItem("17", "17", 0);
			cmbExpLinNro.addItem("18", "18", 0);
			cmbExpLinNro.addItem("19", "19", 0);
			if ( cmbExpLinNro.ItemCount > 0 )
			{
				// `A711ExpLinNro` is replaced with what `getValidValue` returns for it against the
				// 19 codes above.
				A711ExpLinNro = cmbExpLinNro.getValidValue(A711ExpLinNro);
			}
		}

		/// <summary>
		/// Each of these four helpers returns true only when `Gx_mode` exactly matches its code:
		/// "INS", "DLT", "UPD" or "DSP".
		/// </summary>
		protected bool IsIns( )
		{
			return ((StringUtil.StrCmp(Gx_mode, "INS")==0) ? true : false) ;
		}

		protected bool IsDlt( )
		{
			return ((StringUtil.StrCmp(Gx_mode, "DLT")==0) ? true : false) ;
		}

		protected bool IsUpd( )
		{
			return ((StringUtil.StrCmp(Gx_mode, "UPD")==0) ? true : false) ;
		}

		protected bool IsDsp( )
		{
			return ((StringUtil.StrCmp(Gx_mode, "DSP")==0) ? true : false) ;
		}

		/// <summary>
		/// Validates a change of creditor. It first copies every combo's current value into its
		/// attribute, with numeric combos parsed through `Val`. Cursor 41 then looks up the client.
		/// The "not found" error is raised only when the code is non-empty, and a separate check
		/// requires the code to be entered at all.
		/// </summary>
		public void Valid_Clienteacreedor( )
		{
			n698ClienteAcreedor = false;
			A698ClienteAcreedor = dynClienteAcreedor.CurrentValue;
			n698ClienteAcreedor = false;
			n714ExpMarca = false;
			A714ExpMarca = dynExpMarca.CurrentValue;
			n714ExpMarca = false;
			n729MTCodigo = false;
			A729MTCodigo = (short)(NumberUtil.Val( dynMTCodigo.CurrentValue, "."));
			n729MTCodigo = false;
			n403MonedaCodigo = false;
			A403MonedaCodigo = dynMonedaCodigo.CurrentValue;
			n403MonedaCodigo = false;
			n719ExpPuertoOrigen = false;
			A719ExpPuertoOrigen = (short)(NumberUtil.Val( dynExpPuertoOrigen.CurrentValue, "."));
			n719ExpPuertoOrigen = false;
			n212FPCodigo = false;
			A212FPCodigo = dynFPCodigo.CurrentValue;
			n212FPCodigo = false;
			n744ClientePais = false;
			n718ExpPuertoDestino = false;
			A718ExpPuertoDestino = (short)(NumberUtil.Val( dynExpPuertoDestino.CurrentValue, "."));
			n718ExpPuertoDestino = false;
			n701ClienteNombre = false;
			n699ClienteDireccion = false;
			/* Using cursor T001F45 */
			pr_default.execute(41, new Object[] {n698ClienteAcreedor, A698ClienteAcreedor});
			if ( (pr_default.getStatus(41) == 101) )
			{
				if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( A698ClienteAcreedor)) ) )
				{
					GX_msglist.addItem("No existe 'Clientes'.", "ForeignKeyNotFound", 1, "CLIENTEACREEDOR");
					AnyError = 1;
					GX_FocusControl = dynClienteAcreedor_Internalname;
				}
			}
			A701ClienteNombre = T001F45_A701ClienteNombre[0];
			n701ClienteNombre = T001F45_n701ClienteNombre[0];
			A699ClienteDireccion = T001F45_A699ClienteDireccion[0];
			n699ClienteDireccion = T001F45_n699ClienteDireccion[0];
			// The country read here drives the destination-port reload below, so these assignments
			// must come before the call to `GXAEXPPUERTODESTINO_html1F53`.
			A744ClientePais = T001F45_A744ClientePais[0];
			n744ClientePais = T001F45_n744ClientePais[0];
			pr_default.close(41);
			// The destination-port combo is rebuilt for the client's country before its current
			// value is checked against it.
			GXAEXPPUERTODESTINO_html1F53( A744ClientePais) ;
			if ( String.IsNullOrEmpty(StringUtil.RTrim( A698ClienteAcreedor)) )
			{
				GX_msglist.addItem("ERROR: Debe ingresar Acreedor", 1, "CLIENTEACREEDOR");
				AnyError = 1;
				GX_FocusControl = dynClienteAcreedor_Internalname;
			}
			/*  Sending validation outputs */
			dynload_actions( ) ;
			if ( cmbExpDTETipo.ItemCount > 0 )
			{
				// The document type is re-checked against its three codes: it is formatted with
				// width 3, passed through `getValidValue` and parsed back to a short.
				A706ExpDTETipo = (short)(NumberUtil.Val( cmbExpDTETipo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A706ExpDTETipo), 3, 0))), "."));
			}
			if ( dynExpPuertoDestino.ItemCount > 0 )
			{
				// The destination port is re-checked against the reloaded list, and its null flag
				// is cleared.
				A718ExpPuertoDestino = (short)(NumberUtil.Val( dynExpPuertoDestino.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A718ExpPuertoDestino), 3, 0))), "."));
				n718ExpPuertoDestino = false;
			}
			AssignAttri("", false, "A701ClienteNombre", StringUtil.RTrim( A701ClienteNombre));
			AssignAttri("", false, "A699ClienteDireccion", StringUtil.RTrim( A699ClienteDireccion));
			AssignAttri("", false, "A744ClientePais", StringUtil.RTrim( A744ClientePais));
			// The port is sent as text formatted with width 3 and no decimals. The combo's current
			// value is set to the same text, so the attribute and the control agree.
			AssignAttri("", false, "A718ExpPuertoDestino", StringUtil.LTrim( StringUtil.NToC( (decimal)(A718ExpPuertoDestino), 3, 0, ".", "")));
			dynExpPuertoDestino.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A718ExpPuertoDestino), 3, 0));
			// Sending the Values property passes the combo's whole item list to the client, so the
			// dropdown shows the new country's ports.
			AssignProp("", false, dynExpPuertoDestino_Internalname, "Values", dynExpPuertoDestino.ToJavascriptSource(), true);
		}

		/// <summary>
		/// Validates a change of transport mode. It repeats the same combo-to-attribute copy, then
		/// cursor 42 checks that the mode exists. Zero means nothing was entered: zero gets only
		/// the "Debe ingresar" error, while a missing nonzero code gets "No existe".
		/// </summary>
		public void Valid_Mtcodigo( )
		{
			n698ClienteAcreedor = false;
			A698ClienteAcreedor = dynClienteAcreedor.CurrentValue;
			n698ClienteAcreedor = false;
			n714ExpMarca = false;
			A714ExpMarca = dynExpMarca.CurrentValue;
			n714ExpMarca = false;
			n729MTCodigo = false;
			A729MTCodigo = (short)(NumberUtil.Val( dynMTCodigo.CurrentValue, "."));
			n729MTCodigo = false;
			n403MonedaCodigo = false;
			A403MonedaCodigo = dynMonedaCodigo.CurrentValue;
			n403MonedaCodigo = false;
			n719ExpPuertoOrigen = false;
			A719ExpPuertoOrigen = (short)(NumberUtil.Val( dynExpPuertoOrigen.CurrentValue, "."));
			n719ExpPuertoOrigen = false;
			n212FPCodigo = false;
			A212FPCodigo = dynFPCodigo.CurrentValue;
			n212FPCodigo = false;
			n744ClientePais = false;
			n718ExpPuertoDestino = false;
			A718ExpPuertoDestino = (short)(NumberUtil.Val( dynExpPuertoDestino.CurrentValue, "."));
			n718ExpPuertoDestino = false;
			pr_default.execute(42, new Object[] {n729MTCodigo, A729MTCodigo});
			if ( (pr_default.getStatus(42) == 101) )
			{
				if ( ! ( (0==A729MTCodigo) ) )
				{
					GX_msglist.addItem("No existe 'Medio Transporte'.", "ForeignKeyNotFound", 1, "MTCODIGO");
					AnyError = 1;
					GX_FocusControl = dynMTCodigo_Internalname;
				}
			}
			pr_default.close(42);
			if ( (0==A729MTCodigo) )
			{
				GX_msglist.addItem("ERROR: Debe ingresar Medio Transporte", 1, "MTCODIGO");
				AnyError = 1;
				GX_FocusControl = dynMTCodigo_Internalname;
			}
			/*  Sending validation outputs */
			dynload_actions( ) ;
			if ( cmbExpDTETipo.ItemCount > 0 )
			{
				A706ExpDTETipo = (short)(NumberUtil.Val( cmbExpDTETipo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A706ExpDTETipo), 3, 0))), "."));
			}
		}

		/// <summary>
		/// Validates a change of currency. After the same combo copy, cursor 43 checks that the
		/// currency exists. An empty code gets only the "Debe ingresar" error, while a missing
		/// non-empty code gets "No existe".
		/// </summary>
		public void Valid_Monedacodigo( )
		{
			n698ClienteAcreedor = false;
			A698ClienteAcreedor = dynClienteAcreedor.CurrentValue;
			n698ClienteAcreedor = false;
			n714ExpMarca = false;
			A714ExpMarca = dynExpMarca.CurrentValue;
			n714ExpMarca = false;
			n729MTCodigo = false;
			A729MTCodigo = (short)(NumberUtil.Val( dynMTCodigo.CurrentValue, "."));
			n729MTCodigo = false;
			n403MonedaCodigo = false;
			A403MonedaCodigo = dynMonedaCodigo.CurrentValue;
			n403MonedaCodigo = false;
			n719ExpPuertoOrigen = false;
			A719ExpPuertoOrigen = (short)(NumberUtil.Val( dynExpPuertoOrigen.CurrentValue, "."));
			n719ExpPuertoOrigen = false;
			n212FPCodigo = false;
			A212FPCodigo = dynFPCodigo.CurrentValue;
			n212FPCodigo = false;
			n744ClientePais = false;
			n718ExpPuertoDestino = false;
			A718ExpPuertoDestino = (short)(NumberUtil.Val( dynExpPuertoDestino.CurrentValue, "."));
			n718ExpPuertoDestino = false;
			pr_default.execute(43, new Object[] {n403MonedaCodigo, A403MonedaCodigo});
			if ( (pr_default.getStatus(43) == 101) )
			{
				if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( A403MonedaCodigo)) ) )
				{
					GX_msglist.addItem("No existe 'Moneda'.", "ForeignKeyNotFound", 1, "MONEDACODIGO");
					AnyError = 1;
					GX_FocusControl = dynMonedaCodigo_Internalname;
				}
			}
			pr_default.close(43);
			// This required check runs after the lookup, so an empty currency produces only this
			// error and never the foreign-key error.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( A403MonedaCodigo)) )
			{
				GX_msglist.addItem("ERROR: Debe ingresar Moneda", 1, "MONEDACODIGO");
				AnyError = 1;
				GX_FocusControl = dynMonedaCodigo_Internalname;
			}
			/*  Sending validation outputs */
			dynload_actions( ) ;
			if ( cmbExpDTETipo.ItemCount > 0 )
			{
				A706ExpDTETipo = (short)(NumberUtil.Val( cmbExpDTETipo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A706ExpDTETipo), 3, 0))), "."));
			}
		}

	}

}
