/*
 * Supplies the option lists for the credit export form's dynamic dropdowns, renders new rows for
 * its two grids, and validates the creditor and transport fields. Each list has a data method that
 * refills the shared code and description collections from a database cursor, an Ajax method that
 * writes those collections as JSON, and an html method that reloads the control's items from them.
 * dyncall routes a client request, by control name, to the matching Ajax writer. All lists share
 * gxdynajaxctrlcodr, gxdynajaxctrldescr and gxdynajaxindex, so each list must be built and
 * consumed before the next one is filled.
 */
using System;
using System.Drawing.Printing;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Security.Cryptography;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Http.Server;
using System.Xml.Serialization;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
	public partial class exportacioncredito : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		protected void GXDLAEXPPUERTOORIGEN1I53( )
		{
			// The no-store header is added only to non-Ajax responses, so a plain request does not
			// get a cached copy of the list.
			if ( ! context.isAjaxRequest( ) )
			{
				context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
			}
			// The reply is an outer array: its first element is the list of objects pairing code
			// "c" with description "d", and when that list is empty a second element 101 follows.
			// 101 is the same status the cursors report at end of data.
			AddString( "[[") ;
			GXDLAEXPPUERTOORIGEN_data1I53( ) ;
			gxdynajaxindex = 1;
			// The collections are indexed from 1, so the loop runs while the index is at most
			// Count. After the first entry the separator becomes a comma, so later entries are
			// comma-separated.
			while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
			{
				AddString( gxwrpcisep+"{\"c\":\""+GXUtil.EncodeJSConstant( gxdynajaxctrlcodr.Item(gxdynajaxindex))+"\",\"d\":\""+GXUtil.EncodeJSConstant( gxdynajaxctrldescr.Item(gxdynajaxindex))+"\"}") ;
				gxdynajaxindex = (short)(gxdynajaxindex+1);
				gxwrpcisep = ",";
			}
			AddString( "]") ;
			// With no ports in the table, the reply closes as an empty list followed by ",101",
			// which marks that no rows were found.
			if ( gxdynajaxctrlcodr.Count == 0 )
			{
				AddString( ",101") ;
			}
			AddString( "]") ;
		}

		protected void GXAEXPPUERTOORIGEN_html1I53( )
		{
			short gxdynajaxvalue ;

			// The data is rebuilt first. Existing items are removed except during an Ajax control
			// refresh, where the new items are added to those already present.
			GXDLAEXPPUERTOORIGEN_data1I53( ) ;
			gxdynajaxindex = 1;
			if ( ! ( gxdyncontrolsrefreshing && context.isAjaxRequest( ) ) )
			{
				dynExpPuertoOrigen.removeAllItems();
			}
			while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
			{
				// Each code is parsed to a number and reformatted, trimmed, at width 4. For
				// example "12" becomes 12, then the padded "  12", then "12" again, so item values
				// match the numeric attribute's text form.
				gxdynajaxvalue = (short)(NumberUtil.Val( gxdynajaxctrlcodr.Item(gxdynajaxindex), "."));
				dynExpPuertoOrigen.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(gxdynajaxvalue), 4, 0)), gxdynajaxctrldescr.Item(gxdynajaxindex), 0);
				gxdynajaxindex = (short)(gxdynajaxindex+1);
			}
		}

		protected void GXDLAEXPPUERTOORIGEN_data1I53( )
		{
			// Both collections are cleared first so that one list never carries entries left over
			// from another list built earlier in the same request.
			gxdynajaxctrlcodr.Clear();
			gxdynajaxctrldescr.Clear();
			/* Using cursor T001I46 */
			pr_default.execute(42);
			// Cursor 42 is read until its status is 101 (no more rows) and then closed. Each row
			// adds one code and one description, so the two collections stay the same length.
			while ( (pr_default.getStatus(42) != 101) )
			{
				// The port number is written as text with no group separator and left-trimmed. For
				// example 37 becomes "37".
				gxdynajaxctrlcodr.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(T001I46_A732PuertoCodigo[0]), 4, 0, ".", "")));
				gxdynajaxctrldescr.Add(StringUtil.RTrim( T001I46_A734PuertoNombre[0]));
				pr_default.readNext(42);
			}
			pr_default.close(42);
		}

		protected void GXDLAFPCODIGO1I53( )
		{
			if ( ! context.isAjaxRequest( ) )
			{
				context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
			}
			AddString( "[[") ;
			GXDLAFPCODIGO_data1I53( ) ;
			gxdynajaxindex = 1;
			while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
			{
				AddString( gxwrpcisep+"{\"c\":\""+GXUtil.EncodeJSConstant( gxdynajaxctrlcodr.Item(gxdynajaxindex))+"\",\"d\":\""+GXUtil.EncodeJSConstant( gxdynajaxctrldescr.Item(gxdynajaxindex))+"\"}") ;
				gxdynajaxindex = (short)(gxdynajaxindex+1);
				gxwrpcisep = ",";
			}
			AddString( "]") ;
			if ( gxdynajaxctrlcodr.Count == 0 )
			{
				AddString( ",101") ;
			}
			AddString( "]") ;
		}

		protected void GXAFPCODIGO_html1I53( )
		{
			String gxdynajaxvalue ;

			GXDLAFPCODIGO_data1I53( ) ;
			gxdynajaxindex = 1;
			if ( ! ( gxdyncontrolsrefreshing && context.isAjaxRequest( ) ) )
			{
				dynFPCodigo.removeAllItems();
			}
			while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
			{
				// Payment form codes are strings, so they are used as item values unchanged, with
				// no numeric round trip.
				gxdynajaxvalue = gxdynajaxctrlcodr.Item(gxdynajaxindex);
				dynFPCodigo.addItem(gxdynajaxvalue, gxdynajaxctrldescr.Item(gxdynajaxindex), 0);
				gxdynajaxindex = (short)(gxdynajaxindex+1);
			}
		}

		protected void GXDLAFPCODIGO_data1I53( )
		{
			gxdynajaxctrlcodr.Clear();
			gxdynajaxctrldescr.Clear();
			// The empty-code "(Ninguno)" entry comes first, so this list always has at least one
			// item and its Ajax reply never carries the 101 marker.
			gxdynajaxctrlcodr.Add("");
			gxdynajaxctrldescr.Add("(Ninguno)");
			/* Using cursor T001I47 */
			pr_default.execute(43);
			while ( (pr_default.getStatus(43) != 101) )
			{
				gxdynajaxctrlcodr.Add(StringUtil.RTrim( T001I47_A212FPCodigo[0]));
				gxdynajaxctrldescr.Add(StringUtil.RTrim( T001I47_A213FPDescripcion[0]));
				pr_default.readNext(43);
			}
			pr_default.close(43);
		}

		protected void GXDLAEXPPUERTODESTINO1I53( string A744ClientePais )
		{
			if ( ! context.isAjaxRequest( ) )
			{
				context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
			}
			AddString( "[[") ;
			// Same reply shape as the origin list, but only ports of the given country are listed.
			GXDLAEXPPUERTODESTINO_data1I53( A744ClientePais) ;
			gxdynajaxindex = 1;
			while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
			{
				AddString( gxwrpcisep+"{\"c\":\""+GXUtil.EncodeJSConstant( gxdynajaxctrlcodr.Item(gxdynajaxindex))+"\",\"d\":\""+GXUtil.EncodeJSConstant( gxdynajaxctrldescr.Item(gxdynajaxindex))+"\"}") ;
				gxdynajaxindex = (short)(gxdynajaxindex+1);
				gxwrpcisep = ",";
			}
			AddString( "]") ;
			if ( gxdynajaxctrlcodr.Count == 0 )
			{
				AddString( ",101") ;
			}
			AddString( "]") ;
		}

		protected void GXAEXPPUERTODESTINO_html1I53( string A744ClientePais )
		{
			short gxdynajaxvalue ;

			// Destination ports are filtered by the country passed in, which Valid_Clienteacreedor
			// takes from the selected customer.
			GXDLAEXPPUERTODESTINO_data1I53( A744ClientePais) ;
			gxdynajaxindex = 1;
			if ( ! ( gxdyncontrolsrefreshing && context.isAjaxRequest( ) ) )
			{
				dynExpPuertoDestino.removeAllItems();
			}
			while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
			{
				gxdynajaxvalue = (short)(NumberUtil.Val( gxdynajaxctrlcodr.Item(gxdynajaxindex), "."));
				// Destination codes are formatted at width 3, where origin codes use 4.
				dynExpPuertoDestino.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(gxdynajaxvalue), 3, 0)), gxdynajaxctrldescr.Item(gxdynajaxindex), 0);
				gxdynajaxindex = (short)(gxdynajaxindex+1);
			}
		}

		protected void GXDLAEXPPUERTODESTINO_data1I53( string A744ClientePais )
		{
			gxdynajaxctrlcodr.Clear();
			gxdynajaxctrldescr.Clear();
			/* Using cursor T001I48 */
			pr_default.execute(44, new Object[] {n744ClientePais, A744ClientePais});
			while ( (pr_default.getStatus(44) != 101) )
			{
				gxdynajaxctrlcodr.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(T001I48_A732PuertoCodigo[0]), 4, 0, ".", "")));
				gxdynajaxctrldescr.Add(StringUtil.RTrim( T001I48_A734PuertoNombre[0]));
				pr_default.readNext(44);
			}
			pr_default.close(44);
		}

		protected void GXDLAEXPREFTIPO1I55( string AV9tbCountry )
		{
			if ( ! context.isAjaxRequest( ) )
			{
				context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
			}
			AddString( "[[") ;
			GXDLAEXPREFTIPO_data1I55( AV9tbCountry) ;
			gxdynajaxindex = 1;
			while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
			{
				AddString( gxwrpcisep+"{\"c\":\""+GXUtil.EncodeJSConstant( gxdynajaxctrlcodr.Item(gxdynajaxindex))+"\",\"d\":\""+GXUtil.EncodeJSConstant( gxdynajaxctrldescr.Item(gxdynajaxindex))+"\"}") ;
				gxdynajaxindex = (short)(gxdynajaxindex+1);
				gxwrpcisep = ",";
			}
			AddString( "]") ;
			if ( gxdynajaxctrlcodr.Count == 0 )
			{
				AddString( ",101") ;
			}
			AddString( "]") ;
		}

		protected void GXAEXPREFTIPO_html1I55( string AV9tbCountry )
		{
			short gxdynajaxvalue ;

			GXDLAEXPREFTIPO_data1I55( AV9tbCountry) ;
			gxdynajaxindex = 1;
			if ( ! ( gxdyncontrolsrefreshing && context.isAjaxRequest( ) ) )
			{
				dynExpRefTipo.removeAllItems();
			}
			while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
			{
				gxdynajaxvalue = (short)(NumberUtil.Val( gxdynajaxctrlcodr.Item(gxdynajaxindex), "."));
				dynExpRefTipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(gxdynajaxvalue), 4, 0)), gxdynajaxctrldescr.Item(gxdynajaxindex), 0);
				gxdynajaxindex = (short)(gxdynajaxindex+1);
			}
		}

		protected void GXDLAEXPREFTIPO_data1I55( string AV9tbCountry )
		{
			gxdynajaxctrlcodr.Clear();
			gxdynajaxctrldescr.Clear();
			// The first entry has code "0" (Str of zero at width 1) and text "(Ninguno)", so the
			// reference type list is never empty.
			gxdynajaxctrlcodr.Add(StringUtil.Str( (decimal)(0), 1, 0));
			gxdynajaxctrldescr.Add("(Ninguno)");
			/* Using cursor T001I49 */
			pr_default.execute(45, new Object[] {AV9tbCountry});
			while ( (pr_default.getStatus(45) != 101) )
			{
				gxdynajaxctrlcodr.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(T001I49_A5InvoiceSiglaSII[0]), 3, 0, ".", "")));
				gxdynajaxctrldescr.Add(StringUtil.RTrim( T001I49_A136InvoiceSiglaDescripcion[0]));
				pr_default.readNext(45);
			}
			pr_default.close(45);
		}

		/// <summary>
		/// The client script's request for a dynamic list, by its control's name: the destination
		/// ports take the customer's country and the reference types the country of the note, each as
		/// the next parameter.
		/// </summary>
		protected void dyncall( string MethodName )
		{
			// Names are compared exactly. A name that matches no branch writes nothing to the
			// response.
			if ( StringUtil.StrCmp(MethodName, "CLIENTEACREEDOR") == 0 )
			{
				GXDLACLIENTEACREEDOR1I53( ) ;
				return  ;
			}
			else if ( StringUtil.StrCmp(MethodName, "EXPMARCA") == 0 )
			{
				GXDLAEXPMARCA1I53( ) ;
				return  ;
			}
			else if ( StringUtil.StrCmp(MethodName, "MTCODIGO") == 0 )
			{
				GXDLAMTCODIGO1I53( ) ;
				return  ;
			}
			else if ( StringUtil.StrCmp(MethodName, "MONEDACODIGO") == 0 )
			{
				GXDLAMONEDACODIGO1I53( ) ;
				return  ;
			}
			else if ( StringUtil.StrCmp(MethodName, "EXPPUERTOORIGEN") == 0 )
			{
				GXDLAEXPPUERTOORIGEN1I53( ) ;
				return  ;
			}
			else if ( StringUtil.StrCmp(MethodName, "FPCODIGO") == 0 )
			{
				GXDLAFPCODIGO1I53( ) ;
				return  ;
			}
			else if ( StringUtil.StrCmp(MethodName, "EXPPUERTODESTINO") == 0 )
			{
				// The country is read from the next request parameter into the shared field, and
				// its null flag is cleared so the cursor treats it as a real value.
				A744ClientePais = GetNextPar( );
				n744ClientePais = false;
				GXDLAEXPPUERTODESTINO1I53( A744ClientePais) ;
				return  ;
			}
			else if ( StringUtil.StrCmp(MethodName, "EXPREFTIPO") == 0 )
			{
				// The reference type list takes its country from the next request parameter, in
				// the same way as the destination ports.
				AV9tbCountry = GetNextPar( );
				GXDLAEXPREFTIPO1I55( AV9tbCountry) ;
				return  ;
			}
		}

		protected void gxnrGridexportacionservicio_detalle_newrow( )
		{
			GxWebStd.set_html_headers( context, 0, "", "");
			// New grid rows are always rendered in insert mode, and the mode is pushed to the
			// client.
			Gx_mode = "INS";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			// The control properties are set for the current row index before the loop, and again
			// after each increment, so each row's controls get their own names.
			SubsflControlProps_18554( ) ;
			// Rows are rendered from the current index up to the requested count. Both standalone
			// steps, for the header and for the detail level, run before each row is sent.
			while ( ( nGXsfl_185_idx <= nRC_GXsfl_185 ) )
			{
				standaloneNotModal( ) ;
				standaloneModal( ) ;
				standaloneNotModal1I54( ) ;
				standaloneModal1I54( ) ;
				init_web_controls( ) ;
				dynload_actions( ) ;
				SendRow1I54( ) ;
				nGXsfl_185_idx = (int)(nGXsfl_185_idx+1);
				// The row index is zero-padded to four characters. For example 7 becomes "0007",
				// the suffix used in per-row control names.
				sGXsfl_185_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_185_idx), 4, 0), 4, "0");
				SubsflControlProps_18554( ) ;
			}
			// The grid container is returned as JSON, holding the rows just sent.
			AddString( context.httpAjaxContext.getJSONContainerResponse( Gridexportacionservicio_detalleContainer)) ;
		}

		protected void gxnrGridexportacion_referencia_newrow( )
		{
			GxWebStd.set_html_headers( context, 0, "", "");
			Gx_mode = "INS";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			SubsflControlProps_20355( ) ;
			while ( ( nGXsfl_203_idx <= nRC_GXsfl_203 ) )
			{
				standaloneNotModal( ) ;
				standaloneModal( ) ;
				standaloneNotModal1I55( ) ;
				standaloneModal1I55( ) ;
				init_web_controls( ) ;
				dynload_actions( ) ;
				SendRow1I55( ) ;
				nGXsfl_203_idx = (int)(nGXsfl_203_idx+1);
				sGXsfl_203_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_203_idx), 4, 0), 4, "0");
				SubsflControlProps_20355( ) ;
			}
			// The reference grid rows are returned the same way as the service detail rows.
			AddString( context.httpAjaxContext.getJSONContainerResponse( Gridexportacion_referenciaContainer)) ;
		}

		protected void init_web_controls( )
		{
			dynClienteAcreedor.Name = "CLIENTEACREEDOR";
			dynClienteAcreedor.WebTags = "";
			dynExpMarca.Name = "EXPMARCA";
			dynExpMarca.WebTags = "";
			cmbExpDTEForma.Name = "EXPDTEFORMA";
			cmbExpDTEForma.WebTags = "";
			cmbExpDTEForma.addItem("M", "Marca", 0);
			cmbExpDTEForma.addItem("S", "Servicio/Repuesto", 0);
			// getValidValue coerces the current form value to one of the listed items, and the
			// result is published to the client.
			if ( cmbExpDTEForma.ItemCount > 0 )
			{
				A745ExpDTEForma = cmbExpDTEForma.getValidValue(A745ExpDTEForma);
				n745ExpDTEForma = false;
				AssignAttri("", false, "A745ExpDTEForma", A745ExpDTEForma);
			}
			cmbExpDTETipo.Name = "EXPDTETIPO";
			cmbExpDTETipo.WebTags = "";
			cmbExpDTETipo.addItem("110", "Factura", 0);
			cmbExpDTETipo.addItem("112", "Nota Credito", 0);
			cmbExpDTETipo.addItem("111", "Nota Debito", 0);
			if ( cmbExpDTETipo.ItemCount > 0 )
			{
				if ( IsIns( ) && ( A706ExpDTETipo == 0 ) )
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
			// Per-row controls get the row index as a suffix. For example row "0003" becomes
			// "EXPLINNRO_0003".
			GXCCtl = "EXPLINNRO_" + sGXsfl_185_idx;
			cmbExpLinNro.Name = GXCCtl;
			cmbExpLinNro.WebTags = "";
			// Line numbers are stored as two-digit codes ("01" to "19") and shown without the
			// leading zero.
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
				A711ExpLinNro = cmbExpLinNro.getValidValue(A711ExpLinNro);
			}
			// The reference type dropdown is named after the current row of grid 203.
			GXCCtl = "EXPREFTIPO_" + sGXsfl_203_idx;
			dynExpRefTipo.Name = GXCCtl;
			dynExpRefTipo.WebTags = "";
		}

		/// <summary>
		/// Gx_mode holds one of "INS", "DLT", "UPD" or "DSP", and these checks compare it exactly.
		/// </summary>
		protected bool IsIns( )
		{
			return (StringUtil.StrCmp(Gx_mode, "INS")==0) ;
		}

		protected bool IsDlt( )
		{
			return (StringUtil.StrCmp(Gx_mode, "DLT")==0) ;
		}

		protected bool IsUpd( )
		{
			return (StringUtil.StrCmp(Gx_mode, "UPD")==0) ;
		}

		protected bool IsDsp( )
		{
			return (StringUtil.StrCmp(Gx_mode, "DSP")==0) ;
		}

		public void Valid_Clienteacreedor( )
		{
			// Every dynamic control's current value is first copied into its attribute, with
			// numeric codes parsed to short, so the validation works on what the client currently
			// shows.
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
			A723ExpRefTipo = (short)(NumberUtil.Val( dynExpRefTipo.CurrentValue, "."));
			n701ClienteNombre = false;
			n699ClienteDireccion = false;
			/* Using cursor T001I26 */
			pr_default.execute(22, new Object[] {n698ClienteAcreedor, A698ClienteAcreedor});
			// A failed lookup is reported only for a non-empty key. An empty key gets the
			// required-field message further down instead, so it never gets both messages.
			if ( (pr_default.getStatus(22) == 101) )
			{
				if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( A698ClienteAcreedor)) ) )
				{
					GX_msglist.addItem("No existe 'Clientes'.", "ForeignKeyNotFound", 1, "CLIENTEACREEDOR");
					AnyError = 1;
					GX_FocusControl = dynClienteAcreedor_Internalname;
				}
			}
			// Name, address and country are taken from the cursor buffers and then sent to the
			// client.
			A701ClienteNombre = T001I26_A701ClienteNombre[0];
			n701ClienteNombre = T001I26_n701ClienteNombre[0];
			A699ClienteDireccion = T001I26_A699ClienteDireccion[0];
			n699ClienteDireccion = T001I26_n699ClienteDireccion[0];
			A744ClientePais = T001I26_A744ClientePais[0];
			n744ClientePais = T001I26_n744ClientePais[0];
			pr_default.close(22);
			// The destination port list is rebuilt for the customer's country before the current
			// port is checked against it.
			GXAEXPPUERTODESTINO_html1I53( A744ClientePais) ;
			if ( String.IsNullOrEmpty(StringUtil.RTrim( A698ClienteAcreedor)) )
			{
				GX_msglist.addItem("ERROR: Debe ingresar Acreedor", 1, "CLIENTEACREEDOR");
				AnyError = 1;
				GX_FocusControl = dynClienteAcreedor_Internalname;
			}
			dynload_actions( ) ;
			if ( cmbExpDTETipo.ItemCount > 0 )
			{
				A706ExpDTETipo = (short)(NumberUtil.Val( cmbExpDTETipo.getValidValue(StringUtil.Trim(StringUtil.Str( (decimal)(A706ExpDTETipo), 3, 0))), "."));
			}
			if ( dynExpPuertoDestino.ItemCount > 0 )
			{
				// The chosen destination port is coerced to a value present in the refreshed list.
				// For example, with port 5 no longer listed for the new country, getValidValue
				// replaces it.
				A718ExpPuertoDestino = (short)(NumberUtil.Val( dynExpPuertoDestino.getValidValue(StringUtil.Trim(StringUtil.Str( (decimal)(A718ExpPuertoDestino), 3, 0))), "."));
				n718ExpPuertoDestino = false;
			}
			AssignAttri("", false, "A701ClienteNombre", StringUtil.RTrim( A701ClienteNombre));
			AssignAttri("", false, "A699ClienteDireccion", StringUtil.RTrim( A699ClienteDireccion));
			AssignAttri("", false, "A744ClientePais", StringUtil.RTrim( A744ClientePais));
			AssignAttri("", false, "A718ExpPuertoDestino", StringUtil.LTrimStr( (decimal)(A718ExpPuertoDestino), 3, 0));
			// The control's current value and its item list are sent back so the client dropdown
			// matches the server.
			dynExpPuertoDestino.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A718ExpPuertoDestino), 3, 0));
			AssignProp("", false, dynExpPuertoDestino_Internalname, "Values", dynExpPuertoDestino.ToJavascriptSource(), true);
		}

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
			A723ExpRefTipo = (short)(NumberUtil.Val( dynExpRefTipo.CurrentValue, "."));
			/* Using cursor T001I50 */
			pr_default.execute(46, new Object[] {n729MTCodigo, A729MTCodigo});
			if ( (pr_default.getStatus(46) == 101) )
			{
				// A missing code is reported as not found only when it is non-zero. A zero code
				// instead gets the "must enter" message below, so zero always counts as no
				// selection.
				if ( A729MTCodigo != 0 )
				{
					GX_msglist.addItem("No existe 'Medio Transporte'.", "ForeignKeyNotFound", 1, "MTCODIGO");
					AnyError = 1;
					GX_FocusControl = dynMTCodigo_Internalname;
				}
			}
			pr_default.close(46);
			if ( A729MTCodigo == 0 )
			{
				GX_msglist.addItem("ERROR: Debe ingresar Medio Transporte", 1, "MTCODIGO");
				AnyError = 1;
				GX_FocusControl = dynMTCodigo_Internalname;
			}
			dynload_actions( ) ;
			// The document type is coerced to a listed item after the dynamic actions run, as in
			// the customer validation.
			if ( cmbExpDTETipo.ItemCount > 0 )
			{
				A706ExpDTETipo = (short)(NumberUtil.Val( cmbExpDTETipo.getValidValue(StringUtil.Trim(StringUtil.Str( (decimal)(A706ExpDTETipo), 3, 0))), "."));
			}
		}
	}
}
