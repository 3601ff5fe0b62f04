/*
 * Builds the server-side setup for an export-service data-entry page: default identifiers and
 * initial properties for its controls, the column layout of its detail grid, and the dropdown
 * lists. initialize_properties sets the theme, calls init_default_properties for the control
 * identifiers, then assigns enabled, visible and caption defaults that StartGridControl202 later
 * reads when describing the grid. Each dropdown has three methods. A data method refills the two
 * shared parallel lists gxdynajaxctrlcodr and gxdynajaxctrldescr from a cursor. An ajax provider
 * writes those lists to the response as an array. An html method copies them into the dropdown
 * control. Because every data method overwrites the same two lists, each consumer must read them
 * right after its own data call.
 */
namespace GeneXus.Programs
{
	using System;
	using System.Web;
	using System.Web.SessionState;
	using GeneXus.Http;
	using GeneXus.Utils;
	using GeneXus.Data.NTier;
	using GeneXus.Data.NTier.ADO;
	using GeneXus.WebControls;
	using GeneXus.Application;
	public partial class exportacionservicio : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		#region GridControl
		/// <summary>
		/// Describes the detail grid to the web layer: grid-level properties first, then one column
		/// object per line field, then the selection, hover and collapse settings. Each column gets
		/// a "Value" from the current line record and an "Enabled" flag from the matching field
		/// that initialize_properties sets.
		/// </summary>
		protected void StartGridControl202( )
		{
			Gridexportacionservicio_detalleContainer.AddObjectProperty("GridName", "Gridexportacionservicio_detalle");
			Gridexportacionservicio_detalleContainer.AddObjectProperty("Header", subGridexportacionservicio_detalle_Header);
			Gridexportacionservicio_detalleContainer.AddObjectProperty("Class", "WorkWith");
			// Numbers are passed as trimmed text. NToC pads to the given width and LTrim removes
			// the padding, so cellpadding 1 at width 4 becomes "1" and a Width of 100 at width 9
			// becomes "100".
			Gridexportacionservicio_detalleContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
			Gridexportacionservicio_detalleContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
			Gridexportacionservicio_detalleContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridexportacionservicio_detalle_Backcolorstyle), 1, 0, ".", "")));
			Gridexportacionservicio_detalleContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridexportacionservicio_detalle_Width), 9, 0, ".", "")));
			Gridexportacionservicio_detalleContainer.AddObjectProperty("CmpContext", "");
			Gridexportacionservicio_detalleContainer.AddObjectProperty("InMasterPage", "false");
			// One column field is reused: GetNew hands back a fresh column for each field, and
			// AddColumnProperties appends it, so the column order is the order of these six
			// blocks.
			Gridexportacionservicio_detalleColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
			Gridexportacionservicio_detalleColumn.AddObjectProperty("Value", StringUtil.RTrim( A711ExpLinNro));
			Gridexportacionservicio_detalleColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbExpLinNro.Enabled), 5, 0, ".", "")));
			Gridexportacionservicio_detalleContainer.AddColumnProperties(Gridexportacionservicio_detalleColumn);
			Gridexportacionservicio_detalleColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
			Gridexportacionservicio_detalleColumn.AddObjectProperty("Value", StringUtil.RTrim( A709ExpLinCodigo));
			Gridexportacionservicio_detalleColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtExpLinCodigo_Enabled), 5, 0, ".", "")));
			Gridexportacionservicio_detalleContainer.AddColumnProperties(Gridexportacionservicio_detalleColumn);
			Gridexportacionservicio_detalleColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
			// The quantity is formatted as a whole number up to 6 characters wide. The text fields
			// before and after it are only right-trimmed.
			Gridexportacionservicio_detalleColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(A708ExpLinCantidad), 6, 0, ".", "")));
			Gridexportacionservicio_detalleColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtExpLinCantidad_Enabled), 5, 0, ".", "")));
			Gridexportacionservicio_detalleContainer.AddColumnProperties(Gridexportacionservicio_detalleColumn);
			Gridexportacionservicio_detalleColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
			Gridexportacionservicio_detalleColumn.AddObjectProperty("Value", StringUtil.RTrim( A710ExpLinDescripcion));
			Gridexportacionservicio_detalleColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtExpLinDescripcion_Enabled), 5, 0, ".", "")));
			Gridexportacionservicio_detalleContainer.AddColumnProperties(Gridexportacionservicio_detalleColumn);
			Gridexportacionservicio_detalleColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
			// Money-like values keep two decimals with a dot separator, so 1234.5 becomes
			// "1234.50" after trimming the left padding.
			Gridexportacionservicio_detalleColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( A712ExpLinPrecioUnitario, 14, 2, ".", "")));
			Gridexportacionservicio_detalleColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtExpLinPrecioUnitario_Enabled), 5, 0, ".", "")));
			Gridexportacionservicio_detalleContainer.AddColumnProperties(Gridexportacionservicio_detalleColumn);
			Gridexportacionservicio_detalleColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
			Gridexportacionservicio_detalleColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( A713ExpLinSubTotal, 14, 2, ".", "")));
			Gridexportacionservicio_detalleColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtExpLinSubTotal_Enabled), 5, 0, ".", "")));
			Gridexportacionservicio_detalleContainer.AddColumnProperties(Gridexportacionservicio_detalleColumn);
			// These flags are read from fields. initialize_properties sets Allowselection and
			// Allowcollapsing to 0, so the grid starts with selection and collapsing off unless
			// other code changes them.
			Gridexportacionservicio_detalleContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridexportacionservicio_detalle_Selectedindex), 4, 0, ".", "")));
			Gridexportacionservicio_detalleContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridexportacionservicio_detalle_Allowselection), 1, 0, ".", "")));
			Gridexportacionservicio_detalleContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridexportacionservicio_detalle_Selectioncolor), 9, 0, ".", "")));
			Gridexportacionservicio_detalleContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridexportacionservicio_detalle_Allowhovering), 1, 0, ".", "")));
			Gridexportacionservicio_detalleContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridexportacionservicio_detalle_Hoveringcolor), 9, 0, ".", "")));
			Gridexportacionservicio_detalleContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridexportacionservicio_detalle_Allowcollapsing), 1, 0, ".", "")));
			Gridexportacionservicio_detalleContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridexportacionservicio_detalle_Collapsed), 1, 0, ".", "")));
		}
		#endregion

		#region Fill Combo helper
		/// <summary>
		/// Rebuilds the destination-port dropdown through its html filler, passing the current
		/// A744ClientePais value, so the list matches whatever that field holds when this runs.
		/// </summary>
		protected void dynload_actions( )
		{
			GXAEXPPUERTODESTINO_html1F53( A744ClientePais) ;
		}
		#endregion

		#region Combo's ajax data providers

		/// <summary>
		/// Ajax data provider for the ClienteAcreedor dropdown. It reloads the shared lists and
		/// writes them as [[item,item,...]], or as [[],101] when the lists are empty. Each item has
		/// the form {"c":code,"d":description}.
		/// </summary>
		protected void GXDLACLIENTEACREEDOR1F53( )
		{
			// Only non-ajax responses get a no-store Cache-Control header. Ajax requests are left
			// to the default caching behaviour.
			if ( ! context.isAjaxRequest( ) )
			{
				context.GX_webresponse.AppendHeader( "Cache-Control", "no-store");
			}
			AddString( "[[");
			GXDLACLIENTEACREEDOR_data1F53( ) ;
			gxdynajaxindex = 1;
			// Walks both lists in step from index 1 through Count, so code and description at the
			// same index form one item.
			while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
			{
				// EncodeJSConstant escapes each value before it is put inside the double quotes.
				// The shared separator field is written before the item and is then set to a
				// comma, so every later item is comma-separated. It is not reset here, so the
				// first item carries whatever value the field held on entry.
				AddString( gxwrpcisep + "{" + "\"c\":" + "\"" + GXUtil.EncodeJSConstant( (String)gxdynajaxctrlcodr.Item(gxdynajaxindex)) + "\"" + "," + "\"d\":" + "\"" + GXUtil.EncodeJSConstant( (String)gxdynajaxctrldescr.Item(gxdynajaxindex)) + "\"" + "}");
				gxdynajaxindex = (int)(gxdynajaxindex+1);
				gxwrpcisep = ",";
			}
			AddString( "]");
			// The extra 101 is the same number the data methods use as the cursor's end status.
			// Here it follows the empty array, telling the caller that no rows came back.
			if ( gxdynajaxctrlcodr.Count == 0 )
			{
				AddString( ",101");
			}
			AddString( "]");
		}

		/// <summary>
		/// Fills the ClienteAcreedor dropdown on the server from the same data method, adding one
		/// item per code/description pair.
		/// </summary>
		protected void GXACLIENTEACREEDOR_html1F53( )
		{
			String gxdynajaxvalue;
			GXDLACLIENTEACREEDOR_data1F53( ) ;
			gxdynajaxindex = 1;
			// Existing items are cleared unless this is an ajax request during a control refresh.
			// In that case the new items are appended after the items already there.
			if ( ! ( gxdyncontrolsrefreshing && context.isAjaxRequest( ) ) )
			{
				dynClienteAcreedor.removeAllItems();
			}
			while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
			{
				gxdynajaxvalue = (String)gxdynajaxctrlcodr.Item(gxdynajaxindex);
				dynClienteAcreedor.addItem(gxdynajaxvalue, (String)(gxdynajaxctrldescr.Item(gxdynajaxindex)), 0);
				gxdynajaxindex = (int)(gxdynajaxindex+1);
			}
		}

		/// <summary>
		/// Loads the ClienteAcreedor options. It clears both lists, adds a blank code labelled
		/// "(Ninguno)" as the first option, then adds one trimmed code and name pair per row of
		/// cursor 34.
		/// </summary>
		protected void GXDLACLIENTEACREEDOR_data1F53( )
		{
			gxdynajaxctrlcodr.Clear();
			gxdynajaxctrldescr.Clear();
			// Because this placeholder is always added, the lists are never empty after this
			// method, and the ",101" branch in the matching provider cannot be reached for this
			// dropdown.
			gxdynajaxctrlcodr.Add("") ;
			gxdynajaxctrldescr.Add("(Ninguno)");
			/* Using cursor T001F38 */
			pr_default.execute(34);
			// Reads until the cursor reports status 101, then closes cursor 34. If no rows come
			// back, only the placeholder remains.
			while ( (pr_default.getStatus(34) != 101) )
			{
				gxdynajaxctrlcodr.Add(StringUtil.RTrim( T001F38_A698ClienteAcreedor[0]));
				gxdynajaxctrldescr.Add(StringUtil.RTrim( T001F38_A701ClienteNombre[0]));
				pr_default.readNext(34);
			}
			pr_default.close(34);
		}

		/// <summary>
		/// Ajax provider for the ExpMarca dropdown. It writes the same array shape as the
		/// ClienteAcreedor provider, using the lists filled by GXDLAEXPMARCA_data1F53.
		/// </summary>
		protected void GXDLAEXPMARCA1F53( )
		{
			if ( ! context.isAjaxRequest( ) )
			{
				context.GX_webresponse.AppendHeader( "Cache-Control", "no-store");
			}
			AddString( "[[");
			GXDLAEXPMARCA_data1F53( ) ;
			gxdynajaxindex = 1;
			while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
			{
				AddString( gxwrpcisep + "{" + "\"c\":" + "\"" + GXUtil.EncodeJSConstant( (String)gxdynajaxctrlcodr.Item(gxdynajaxindex)) + "\"" + "," + "\"d\":" + "\"" + GXUtil.EncodeJSConstant( (String)gxdynajaxctrldescr.Item(gxdynajaxindex)) + "\"" + "}");
				gxdynajaxindex = (int)(gxdynajaxindex+1);
				gxwrpcisep = ",";
			}
			AddString( "]");
			if ( gxdynajaxctrlcodr.Count == 0 )
			{
				AddString( ",101");
			}
			AddString( "]");
		}

		/// <summary>
		/// Server-side filler for the ExpMarca dropdown, with the same clear-or-append rule as the
		/// other html fillers.
		/// </summary>
		protected void GXAEXPMARCA_html1F53( )
		{
			String gxdynajaxvalue;
			GXDLAEXPMARCA_data1F53( ) ;
			gxdynajaxindex = 1;
			if ( ! ( gxdyncontrolsrefreshing && context.isAjaxRequest( ) ) )
			{
				dynExpMarca.removeAllItems();
			}
			while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
			{
				gxdynajaxvalue = (String)gxdynajaxctrlcodr.Item(gxdynajaxindex);
				dynExpMarca.addItem(gxdynajaxvalue, (String)(gxdynajaxctrldescr.Item(gxdynajaxindex)), 0);
				gxdynajaxindex = (int)(gxdynajaxindex+1);
			}
		}

		/// <summary>
		/// Loads ExpMarca options from cursor 35, after the same blank "(Ninguno)" first entry, so
		/// this list is never empty either.
		/// </summary>
		protected void GXDLAEXPMARCA_data1F53( )
		{
			gxdynajaxctrlcodr.Clear();
			gxdynajaxctrldescr.Clear();
			gxdynajaxctrlcodr.Add("") ;
			gxdynajaxctrldescr.Add("(Ninguno)");
			/* Using cursor T001F39 */
			pr_default.execute(35);
			while ( (pr_default.getStatus(35) != 101) )
			{
				gxdynajaxctrlcodr.Add(StringUtil.RTrim( T001F39_A736tbFabrikat[0]));
				gxdynajaxctrldescr.Add(StringUtil.RTrim( T001F39_A739tbFabrikatName[0]));
				pr_default.readNext(35);
			}
			pr_default.close(35);
		}

		/// <summary>
		/// Ajax provider for the MTCodigo dropdown. Its data method adds no placeholder, so an
		/// empty cursor does produce the [[],101] output here.
		/// </summary>
		protected void GXDLAMTCODIGO1F53( )
		{
			if ( ! context.isAjaxRequest( ) )
			{
				context.GX_webresponse.AppendHeader( "Cache-Control", "no-store");
			}
			AddString( "[[");
			GXDLAMTCODIGO_data1F53( ) ;
			gxdynajaxindex = 1;
			while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
			{
				AddString( gxwrpcisep + "{" + "\"c\":" + "\"" + GXUtil.EncodeJSConstant( (String)gxdynajaxctrlcodr.Item(gxdynajaxindex)) + "\"" + "," + "\"d\":" + "\"" + GXUtil.EncodeJSConstant( (String)gxdynajaxctrldescr.Item(gxdynajaxindex)) + "\"" + "}");
				gxdynajaxindex = (int)(gxdynajaxindex+1);
				gxwrpcisep = ",";
			}
			AddString( "]");
			if ( gxdynajaxctrlcodr.Count == 0 )
			{
				AddString( ",101");
			}
			AddString( "]");
		}

		/// <summary>
		/// Unlike the string-coded dropdowns, MTCodigo codes are numeric. Each code text is parsed
		/// to a short and re-rendered before it is added as an item value.
		/// </summary>
		protected void GXAMTCODIGO_html1F53( )
		{
			short gxdynajaxvalue;
			GXDLAMTCODIGO_data1F53( ) ;
			gxdynajaxindex = 1;
			if ( ! ( gxdyncontrolsrefreshing && context.isAjaxRequest( ) ) )
			{
				dynMTCodigo.removeAllItems();
			}
			while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
			{
				// Parse-and-format round trip. A row code of 7 is stored as "7", Val gives 7,
				// Str(7,2,0) gives " 7", and Trim gives "7". The item value therefore matches the
				// provider's text for the same row.
				gxdynajaxvalue = (short)(NumberUtil.Val( (String)gxdynajaxctrlcodr.Item(gxdynajaxindex), "."));
				dynMTCodigo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(gxdynajaxvalue), 2, 0)), (String)(gxdynajaxctrldescr.Item(gxdynajaxindex)), 0);
				gxdynajaxindex = (int)(gxdynajaxindex+1);
			}
		}

		/// <summary>
		/// Loads MTCodigo options from cursor 36 with no blank first entry, so an empty table
		/// leaves both lists empty.
		/// </summary>
		protected void GXDLAMTCODIGO_data1F53( )
		{
			gxdynajaxctrlcodr.Clear();
			gxdynajaxctrldescr.Clear();
			/* Using cursor T001F40 */
			pr_default.execute(36);
			while ( (pr_default.getStatus(36) != 101) )
			{
				// Codes are stored as text, formatted to width 2 with no decimals and
				// left-trimmed.
				gxdynajaxctrlcodr.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(T001F40_A729MTCodigo[0]), 2, 0, ".", "")));
				gxdynajaxctrldescr.Add(StringUtil.RTrim( T001F40_A731MTNombre[0]));
				pr_default.readNext(36);
			}
			pr_default.close(36);
		}

		/// <summary>
		/// Ajax provider for the MonedaCodigo dropdown, with the same output shape and cache-header
		/// rule as the other providers.
		/// </summary>
		protected void GXDLAMONEDACODIGO1F53( )
		{
			if ( ! context.isAjaxRequest( ) )
			{
				context.GX_webresponse.AppendHeader( "Cache-Control", "no-store");
			}
			AddString( "[[");
			GXDLAMONEDACODIGO_data1F53( ) ;
			gxdynajaxindex = 1;
			while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
			{
				AddString( gxwrpcisep + "{" + "\"c\":" + "\"" + GXUtil.EncodeJSConstant( (String)gxdynajaxctrlcodr.Item(gxdynajaxindex)) + "\"" + "," + "\"d\":" + "\"" + GXUtil.EncodeJSConstant( (String)gxdynajaxctrldescr.Item(gxdynajaxindex)) + "\"" + "}");
				gxdynajaxindex = (int)(gxdynajaxindex+1);
				gxwrpcisep = ",";
			}
			AddString( "]");
			if ( gxdynajaxctrlcodr.Count == 0 )
			{
				AddString( ",101");
			}
			AddString( "]");
		}

		/// <summary>
		/// Server-side filler for the MonedaCodigo dropdown. Item values are the code strings
		/// exactly as the data method stores them.
		/// </summary>
		protected void GXAMONEDACODIGO_html1F53( )
		{
			String gxdynajaxvalue;
			GXDLAMONEDACODIGO_data1F53( ) ;
			gxdynajaxindex = 1;
			if ( ! ( gxdyncontrolsrefreshing && context.isAjaxRequest( ) ) )
			{
				dynMonedaCodigo.removeAllItems();
			}
			while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
			{
				gxdynajaxvalue = (String)gxdynajaxctrlcodr.Item(gxdynajaxindex);
				dynMonedaCodigo.addItem(gxdynajaxvalue, (String)(gxdynajaxctrldescr.Item(gxdynajaxindex)), 0);
				gxdynajaxindex = (int)(gxdynajaxindex+1);
			}
		}
		#endregion

		/// <summary>
		/// Assigns the fixed identifier string that each control, table, button and the grid uses
		/// on the page. initialize_properties runs this before setting any other default.
		/// </summary>
		protected void init_default_properties( )
		{
			lblTxtsoporte_Internalname = "TXTSOPORTE";
			tblTable2_Internalname = "TABLE2";
			imgBtn_first_Internalname = "BTN_FIRST";
			imgBtn_first_separator_Internalname = "BTN_FIRST_SEPARATOR";
			imgBtn_previous_Internalname = "BTN_PREVIOUS";
			imgBtn_previous_separator_Internalname = "BTN_PREVIOUS_SEPARATOR";
			imgBtn_next_Internalname = "BTN_NEXT";
			imgBtn_next_separator_Internalname = "BTN_NEXT_SEPARATOR";
			imgBtn_last_Internalname = "BTN_LAST";
			imgBtn_last_separator_Internalname = "BTN_LAST_SEPARATOR";
			imgBtn_select_Internalname = "BTN_SELECT";
			imgBtn_select_separator_Internalname = "BTN_SELECT_SEPARATOR";
			imgBtn_enter2_Internalname = "BTN_ENTER2";
			imgBtn_enter2_separator_Internalname = "BTN_ENTER2_SEPARATOR";
			imgBtn_cancel2_Internalname = "BTN_CANCEL2";
			imgBtn_cancel2_separator_Internalname = "BTN_CANCEL2_SEPARATOR";
			imgBtn_delete2_Internalname = "BTN_DELETE2";
			imgBtn_delete2_separator_Internalname = "BTN_DELETE2_SEPARATOR";
			divSection1_Internalname = "SECTION1";
			tblTabletoolbar_Internalname = "TABLETOOLBAR";
			edtExpRznSocEmis_Internalname = "EXPRZNSOCEMIS";
			lblTextblockvendedor2_Internalname = "TEXTBLOCKVENDEDOR2";
			dynClienteAcreedor_Internalname = "CLIENTEACREEDOR";
			lblTextblockvendedor3_Internalname = "TEXTBLOCKVENDEDOR3";
			edtClienteDireccion_Internalname = "CLIENTEDIRECCION";
			lblTextblockvendedor4_Internalname = "TEXTBLOCKVENDEDOR4";
			dynExpMarca_Internalname = "EXPMARCA";
			tblTable11_Internalname = "TABLE11";
			lblTextblockrutemisor_Internalname = "TEXTBLOCKRUTEMISOR";
			edtExpRutEmisor_Internalname = "EXPRUTEMISOR";
			tblTable9_Internalname = "TABLE9";
			lblTextblockrutemisor2_Internalname = "TEXTBLOCKRUTEMISOR2";
			cmbExpDTETipo_Internalname = "EXPDTETIPO";
			lblTextblockfolio_Internalname = "TEXTBLOCKFOLIO";
			edtExpDTEFolio_Internalname = "EXPDTEFOLIO";
			tblTable10_Internalname = "TABLE10";
			edtExpDTEFecha_Internalname = "EXPDTEFECHA";
			tblTable8_Internalname = "TABLE8";
			tblTable16_Internalname = "TABLE16";
			lblTextblockexpfechaembarque2_Internalname = "TEXTBLOCKEXPFECHAEMBARQUE2";
			dynMTCodigo_Internalname = "MTCODIGO";
			lblTextblockexpnave_Internalname = "TEXTBLOCKEXPNAVE";
			edtExpNave_Internalname = "EXPNAVE";
			lblTextblockmonedacodigo_Internalname = "TEXTBLOCKMONEDACODIGO";
			dynMonedaCodigo_Internalname = "MONEDACODIGO";
			lblTextblockexppuertoorigen_Internalname = "TEXTBLOCKEXPPUERTOORIGEN";
			dynExpPuertoOrigen_Internalname = "EXPPUERTOORIGEN";
			lblTextblockexppesoneto_Internalname = "TEXTBLOCKEXPPESONETO";
			edtExpPesoNeto_Internalname = "EXPPESONETO";
			tblTable12_Internalname = "TABLE12";
			lblTextblockfmapago_Internalname = "TEXTBLOCKFMAPAGO";
			dynFPCodigo_Internalname = "FPCODIGO";
			lblTextblockexpfechaembarque_Internalname = "TEXTBLOCKEXPFECHAEMBARQUE";
			edtExpFechaEmbarque_Internalname = "EXPFECHAEMBARQUE";
			lblTextblockmonedacodigo2_Internalname = "TEXTBLOCKMONEDACODIGO2";
			edtExpTipoCambio_Internalname = "EXPTIPOCAMBIO";
			lblTextblockexppuertodestino_Internalname = "TEXTBLOCKEXPPUERTODESTINO";
			dynExpPuertoDestino_Internalname = "EXPPUERTODESTINO";
			lblTextblockexppesobruto_Internalname = "TEXTBLOCKEXPPESOBRUTO";
			edtExpPesoBruto_Internalname = "EXPPESOBRUTO";
			tblTable13_Internalname = "TABLE13";
			tblTable7_Internalname = "TABLE7";
			lblTextblock1_Internalname = "TEXTBLOCK1";
			edtCuentaCodigo_Internalname = "CUENTACODIGO";
			edtCuentaNombre_Internalname = "CUENTANOMBRE";
			lblTextblock2_Internalname = "TEXTBLOCK2";
			edtCuentaCecos_Internalname = "CUENTACECOS";
			imgImgayuda_Internalname = "IMGAYUDA";
			tblTable3_Internalname = "TABLE3";
			cmbExpLinNro_Internalname = "EXPLINNRO";
			edtExpLinCodigo_Internalname = "EXPLINCODIGO";
			edtExpLinCantidad_Internalname = "EXPLINCANTIDAD";
			edtExpLinDescripcion_Internalname = "EXPLINDESCRIPCION";
			edtExpLinPrecioUnitario_Internalname = "EXPLINPRECIOUNITARIO";
			edtExpLinSubTotal_Internalname = "EXPLINSUBTOTAL";
			tblTable4_Internalname = "TABLE4";
			lblTextblockexptotal2_Internalname = "TEXTBLOCKEXPTOTAL2";
			edtExpTotal_Internalname = "EXPTOTAL";
			tblTable6_Internalname = "TABLE6";
			bttBtn_enter_Internalname = "BTN_ENTER";
			bttBtn_cancel_Internalname = "BTN_CANCEL";
			bttBtn_delete_Internalname = "BTN_DELETE";
			tblTable5_Internalname = "TABLE5";
			grpGroupdata_Internalname = "GROUPDATA";
			tblTablemain_Internalname = "TABLEMAIN";
			tblTable1_Internalname = "TABLE1";
			Form.Internalname = "FORM";
			subGridexportacionservicio_detalle_Internalname = "GRIDEXPORTACIONSERVICIO_DETALLE";
		}

		/// <summary>
		/// Sets the page's starting state: the theme, the control identifiers, the grid defaults,
		/// the form appearance and caption, empty Jsonclick handlers, and the enabled and visible
		/// flags for every control. StartGridControl202 and the rendering code read these values
		/// later.
		/// </summary>
		public override void initialize_properties( )
		{
			context.SetDefaultTheme("Bravarex");
			init_default_properties( ) ;
			// Grid defaults: collapsing and selection off, width 100, an empty header and the
			// "WorkWith" class. The class matches the one StartGridControl202 sends for the grid
			// container.
			subGridexportacionservicio_detalle_Allowcollapsing = 0;
			subGridexportacionservicio_detalle_Allowselection = 0;
			subGridexportacionservicio_detalle_Width = 100;
			subGridexportacionservicio_detalle_Header = "";
			Form.Headerrawhtml = "";
			Form.Background = "";
			Form.Textcolor = 0;
			Form.Backcolor = 16777215;
			Form.Caption = "Exportacion Servicio";
			edtExpLinSubTotal_Jsonclick = "";
			edtExpLinPrecioUnitario_Jsonclick = "";
			edtExpLinDescripcion_Jsonclick = "";
			edtExpLinCantidad_Jsonclick = "";
			edtExpLinCodigo_Jsonclick = "";
			cmbExpLinNro_Jsonclick = "";
			subGridexportacionservicio_detalle_Class = "WorkWith";
			subGridexportacionservicio_detalle_Backcolorstyle = 2;
			// Every detail-line column starts editable except the subtotal, which starts at 0.
			// These flags become the columns' "Enabled" properties in StartGridControl202.
			edtExpLinSubTotal_Enabled = 0;
			edtExpLinPrecioUnitario_Enabled = 1;
			edtExpLinDescripcion_Enabled = 1;
			edtExpLinCantidad_Enabled = 1;
			edtExpLinCodigo_Enabled = 1;
			cmbExpLinNro.Enabled = 1;
			bttBtn_delete_Visible = 1;
			bttBtn_cancel_Visible = 1;
			bttBtn_enter_Visible = 1;
			edtExpTotal_Jsonclick = "";
			// Fields that start disabled (0): total, account name, exchange rate, folio, document
			// type, issuer id, client address and issuer business name. Every other input and
			// dropdown here starts enabled (1).
			edtExpTotal_Enabled = 0;
			imgImgayuda_Visible = 1;
			imgImgayuda_Link = "";
			edtCuentaCecos_Jsonclick = "";
			edtCuentaCecos_Enabled = 1;
			edtCuentaNombre_Jsonclick = "";
			edtCuentaNombre_Enabled = 0;
			edtCuentaCodigo_Jsonclick = "";
			edtCuentaCodigo_Enabled = 1;
			edtExpPesoBruto_Jsonclick = "";
			edtExpPesoBruto_Enabled = 1;
			dynExpPuertoDestino_Jsonclick = "";
			dynExpPuertoDestino.Enabled = 1;
			edtExpTipoCambio_Jsonclick = "";
			edtExpTipoCambio_Enabled = 0;
			edtExpFechaEmbarque_Jsonclick = "";
			edtExpFechaEmbarque_Enabled = 1;
			dynFPCodigo_Jsonclick = "";
			dynFPCodigo.Enabled = 1;
			edtExpPesoNeto_Jsonclick = "";
			edtExpPesoNeto_Enabled = 1;
			dynExpPuertoOrigen_Jsonclick = "";
			dynExpPuertoOrigen.Enabled = 1;
			dynMonedaCodigo_Jsonclick = "";
			dynMonedaCodigo.Enabled = 1;
			edtExpNave_Jsonclick = "";
			edtExpNave_Enabled = 1;
			dynMTCodigo_Jsonclick = "";
			dynMTCodigo.Enabled = 1;
			edtExpDTEFecha_Jsonclick = "";
			edtExpDTEFecha_Enabled = 1;
			edtExpDTEFolio_Jsonclick = "";
			edtExpDTEFolio_Enabled = 0;
			cmbExpDTETipo_Jsonclick = "";
			cmbExpDTETipo.Enabled = 0;
			edtExpRutEmisor_Jsonclick = "";
			edtExpRutEmisor_Enabled = 0;
			dynExpMarca_Jsonclick = "";
			dynExpMarca.Enabled = 1;
			edtClienteDireccion_Jsonclick = "";
			edtClienteDireccion_Enabled = 0;
			dynClienteAcreedor_Jsonclick = "";
			dynClienteAcreedor.Enabled = 1;
			edtExpRznSocEmis_Jsonclick = "";
			edtExpRznSocEmis_Enabled = 0;
			// All toolbar image buttons and their separators start visible. Only the delete and
			// enter buttons also get an explicit enabled flag.
			imgBtn_delete2_separator_Visible = 1;
			imgBtn_delete2_Enabled = 1;
			imgBtn_delete2_Visible = 1;
			imgBtn_cancel2_separator_Visible = 1;
			imgBtn_cancel2_Visible = 1;
			imgBtn_enter2_separator_Visible = 1;
			imgBtn_enter2_Enabled = 1;
			imgBtn_enter2_Visible = 1;
			imgBtn_select_separator_Visible = 1;
			imgBtn_select_Visible = 1;
			imgBtn_last_separator_Visible = 1;
			imgBtn_last_Visible = 1;
			imgBtn_next_separator_Visible = 1;
			imgBtn_next_Visible = 1;
			imgBtn_previous_separator_Visible = 1;
			imgBtn_previous_Visible = 1;
			imgBtn_first_separator_Visible = 1;
			imgBtn_first_Visible = 1;
			// The support label's caption is set as a fixed text here, separate from the form
			// caption set above.
			lblTxtsoporte_Caption = "Mantención Monedas";
			context.GX_msglist.DisplayMode = 1;
		}
	}
}
