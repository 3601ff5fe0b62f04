/*
 * Partial web handler for a transaction form that edits a document header, its item and reference
 * grids and its totals. Its startup path runs initialize_properties, which calls
 * init_default_properties to bind each control field to its HTML name and then sets the enable,
 * visibility and grid defaults. Ajax entry points then use those names. The grid new-row handlers
 * render rows in insert mode, Valid_Folio recalculates the totals from a cursor, and XC_37_155
 * records an event and echoes its keys. All of them share the Gx_mode, row-index and attribute
 * fields of the class. cleanup releases the cursors and, for the main handler, the connections.
 */
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
using System;
using System.Web;
using System.Web.SessionState;

namespace GeneXus.Programs
{
	public partial class dtefinanzas : GXHttpHandler, IRequiresSessionState
	{
		/// <summary>
		/// Binds every control field to the internal name the rendered page and the client script
		/// use. It must run before any render or Ajax response reads a *_Internalname field,
		/// because those fields are otherwise unset.
		/// </summary>
		protected void init_default_properties( )
		{
			lblTxtsoporte_Internalname = "TXTSOPORTE";
			tblTable14_Internalname = "TABLE14";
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
			divSection2_Internalname = "SECTION2";
			tblTabletoolbar_Internalname = "TABLETOOLBAR";
			edttbCountry_Internalname = "TBCOUNTRY";
			edtRznSocEmis_Internalname = "RZNSOCEMIS";
			edtGiroEmis_Internalname = "GIROEMIS";
			edtDirOrigen_Internalname = "DIRORIGEN";
			edtCmnaOrigen_Internalname = "CMNAORIGEN";
			edtCiudadOrigen_Internalname = "CIUDADORIGEN";
			tblTable11_Internalname = "TABLE11";
			lblTextblockrutemisor_Internalname = "TEXTBLOCKRUTEMISOR";
			edtRutEmisor_Internalname = "RUTEMISOR";
			tblTable9_Internalname = "TABLE9";
			lblTextblockrutemisor2_Internalname = "TEXTBLOCKRUTEMISOR2";
			edtTipoDTE_Internalname = "TIPODTE";
			lblTextblockfolio_Internalname = "TEXTBLOCKFOLIO";
			edtFolio_Internalname = "FOLIO";
			tblTable10_Internalname = "TABLE10";
			edtFchEmis_Internalname = "FCHEMIS";
			tblTable8_Internalname = "TABLE8";
			tblTable16_Internalname = "TABLE16";
			lblTextblockvendedor2_Internalname = "TEXTBLOCKVENDEDOR2";
			edtRznSocRecep_Internalname = "RZNSOCRECEP";
			lblTextblockvendedor3_Internalname = "TEXTBLOCKVENDEDOR3";
			edtDirRecep_Internalname = "DIRRECEP";
			lblTextblockvendedor4_Internalname = "TEXTBLOCKVENDEDOR4";
			edtCmnaRecep_Internalname = "CMNARECEP";
			lblTextblockvendedor5_Internalname = "TEXTBLOCKVENDEDOR5";
			edtCiudadRecep_Internalname = "CIUDADRECEP";
			tblTable12_Internalname = "TABLE12";
			lblTextblockfmapago4_Internalname = "TEXTBLOCKFMAPAGO4";
			edtRutRecep_Internalname = "RUTRECEP";
			lblTextblockfmapago3_Internalname = "TEXTBLOCKFMAPAGO3";
			edtContacto_Internalname = "CONTACTO";
			lblTextblockfmapago2_Internalname = "TEXTBLOCKFMAPAGO2";
			edtGiroRecep_Internalname = "GIRORECEP";
			tblTable13_Internalname = "TABLE13";
			tblTable7_Internalname = "TABLE7";
			edtNmbOrden_Internalname = "NMBORDEN";
			edtNmbItem_Internalname = "NMBITEM";
			edtDscItem_Internalname = "DSCITEM";
			edtDscItemAdic_Internalname = "DSCITEMADIC";
			edtQtyItem_Internalname = "QTYITEM";
			edtPrcItem_Internalname = "PRCITEM";
			edtMontoItem_Internalname = "MONTOITEM";
			tblTable17_Internalname = "TABLE17";
			lblTextblockmntneto_Internalname = "TEXTBLOCKMNTNETO";
			edtMntNeto_Internalname = "MNTNETO";
			lblTextblockmntexe_Internalname = "TEXTBLOCKMNTEXE";
			edtMntExe_Internalname = "MNTEXE";
			lblTextblockiva_Internalname = "TEXTBLOCKIVA";
			edtTasaIVA_Internalname = "TASAIVA";
			edtIVA_Internalname = "IVA";
			lblTextblockmnttotal_Internalname = "TEXTBLOCKMNTTOTAL";
			edtMntTotal_Internalname = "MNTTOTAL";
			tblTable6_Internalname = "TABLE6";
			lblTitlereferencia_Internalname = "TITLEREFERENCIA";
			tblTable4_Internalname = "TABLE4";
			edtTpoDocRef_Internalname = "TPODOCREF";
			edtFolioRef_Internalname = "FOLIOREF";
			edtFchRef_Internalname = "FCHREF";
			cmbCodRef_Internalname = "CODREF";
			edtRazonRef_Internalname = "RAZONREF";
			tblTable3_Internalname = "TABLE3";
			bttBtn_enter_Internalname = "BTN_ENTER";
			bttBtn_cancel_Internalname = "BTN_CANCEL";
			tblTable5_Internalname = "TABLE5";
			grpGroupdata_Internalname = "GROUPDATA";
			tblTablemain_Internalname = "TABLEMAIN";
			tblTable15_Internalname = "TABLE15";
			// The form itself also gets a fixed name, so form-level messages and focus can target
			// it.
			Form.Internalname = "FORM";
			subGriddtesii_detalle_Internalname = "GRIDDTESII_DETALLE";
			subGriddtesii_referencia_Internalname = "GRIDDTESII_REFERENCIA";
		}

		/// <summary>
		/// Sets the theme first, then the control names, then the per-control defaults. In the
		/// Enabled and Visible flags, 0 means off and 1 means on. The item grid's quantity, price
		/// and amount, all header amounts, and most emitter and receiver fields start read-only.
		/// The order number, additional description, reference columns, country, document type and
		/// receiver city start editable.
		/// </summary>
		public override void initialize_properties( )
		{
			context.SetDefaultTheme("Bravarex");
			init_default_properties();
			subGriddtesii_referencia_Allowcollapsing = 0;
			subGriddtesii_referencia_Allowselection = 0;
			// Odd rows of both grids get the colour value 0xFFFFFF, and Backcolorstyle 2 below
			// selects how that colour is applied.
			subGriddtesii_referencia_Backcolorodd = (int)(0xFFFFFF);
			subGriddtesii_referencia_Header = "";
			subGriddtesii_detalle_Allowcollapsing = 0;
			subGriddtesii_detalle_Allowselection = 0;
			subGriddtesii_detalle_Backcolorodd = (int)(0xFFFFFF);
			subGriddtesii_detalle_Header = "";
			edtRazonRef_Jsonclick = "";
			cmbCodRef_Jsonclick = "";
			edtFchRef_Jsonclick = "";
			edtFolioRef_Jsonclick = "";
			edtTpoDocRef_Jsonclick = "";
			subGriddtesii_referencia_Class = "WorkWith";
			subGriddtesii_referencia_Backcolorstyle = 2;
			edtMontoItem_Jsonclick = "";
			edtPrcItem_Jsonclick = "";
			edtQtyItem_Jsonclick = "";
			edtDscItemAdic_Jsonclick = "";
			edtDscItem_Jsonclick = "";
			edtNmbItem_Jsonclick = "";
			edtNmbOrden_Jsonclick = "";
			subGriddtesii_detalle_Class = "WorkWith";
			subGriddtesii_detalle_Backcolorstyle = 2;
			edtMontoItem_Enabled = 0;
			edtPrcItem_Enabled = 0;
			edtQtyItem_Enabled = 0;
			edtDscItemAdic_Enabled = 1;
			edtDscItem_Enabled = 0;
			edtNmbItem_Enabled = 0;
			edtNmbOrden_Enabled = 1;
			edtRazonRef_Enabled = 1;
			// The reference-code combo is an object, not a plain flag, so its Enabled property is
			// set directly.
			cmbCodRef.Enabled = 1;
			edtFchRef_Enabled = 1;
			edtFolioRef_Enabled = 1;
			edtTpoDocRef_Enabled = 1;
			bttBtn_cancel_Visible = 1;
			bttBtn_enter_Visible = 1;
			edtMntTotal_Jsonclick = "";
			edtMntTotal_Enabled = 0;
			edtIVA_Jsonclick = "";
			edtIVA_Enabled = 0;
			edtTasaIVA_Jsonclick = "";
			edtTasaIVA_Enabled = 0;
			edtMntExe_Jsonclick = "";
			edtMntExe_Enabled = 0;
			edtMntNeto_Jsonclick = "";
			edtMntNeto_Enabled = 0;
			edtGiroRecep_Jsonclick = "";
			edtGiroRecep_Enabled = 0;
			edtContacto_Jsonclick = "";
			edtContacto_Enabled = 0;
			edtRutRecep_Jsonclick = "";
			edtRutRecep_Enabled = 0;
			edtCiudadRecep_Jsonclick = "";
			edtCiudadRecep_Enabled = 1;
			edtCmnaRecep_Jsonclick = "";
			edtCmnaRecep_Enabled = 0;
			edtDirRecep_Jsonclick = "";
			edtDirRecep_Enabled = 0;
			edtRznSocRecep_Jsonclick = "";
			edtRznSocRecep_Enabled = 0;
			edtFchEmis_Jsonclick = "";
			edtFchEmis_Enabled = 0;
			edtFolio_Jsonclick = "";
			edtFolio_Enabled = 0;
			edtTipoDTE_Jsonclick = "";
			edtTipoDTE_Enabled = 1;
			edtRutEmisor_Jsonclick = "";
			edtRutEmisor_Enabled = 0;
			edtCiudadOrigen_Jsonclick = "";
			edtCiudadOrigen_Enabled = 0;
			edtCmnaOrigen_Jsonclick = "";
			edtCmnaOrigen_Enabled = 0;
			edtDirOrigen_Jsonclick = "";
			edtDirOrigen_Enabled = 0;
			edtGiroEmis_Jsonclick = "";
			edtGiroEmis_Enabled = 0;
			edtRznSocEmis_Jsonclick = "";
			edtRznSocEmis_Enabled = 0;
			edttbCountry_Jsonclick = "";
			edttbCountry_Enabled = 1;
			edttbCountry_Visible = 1;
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
			lblTxtsoporte_Caption = "Mantención Monedas";
			context.GX_msglist.DisplayMode = 1;
		}

		/// <summary>
		/// Called from each grid row loop and from Valid_Folio, so any dynamic list loading added
		/// here runs on every row sent and on each folio validation.
		/// </summary>
		protected void dynload_actions( )
		{
		}

		/// <summary>
		/// The client script's request for a dynamic list: the page has none to answer.
		/// </summary>
		protected void dyncall( string MethodName )
		{
		}

		/// <summary>
		/// Passes the five key and state values plus a fixed description to pcreaevento by
		/// reference, so the procedure may change them. It then pushes the possibly changed values
		/// back to the client, both as attributes and as a JSON array. For example, country "CL",
		/// type 33, folio 1500, state "X" and user "U" produce [["CL","33","1500","X","U"],101].
		/// </summary>
		protected void XC_37_155( string A1tbCountry ,
		                          short A14TipoDTE ,
		                          long A15Folio ,
		                          string A67SiiEstado ,
		                          string AV16usrCross )
		{
			GXt_char1 = "Actualizado por Finanzas";
			new pcreaevento(context ).execute( ref  A1tbCountry, ref  A14TipoDTE, ref  A15Folio, ref  A67SiiEstado, ref  AV16usrCross, ref  GXt_char1) ;
			AssignAttri("", false, "A1tbCountry", A1tbCountry);
			// Numbers are sent as left-trimmed text: type with up to 3 digits, folio with up to
			// 10, so folio 1500 becomes "1500" and not a padded field.
			AssignAttri("", false, "A14TipoDTE", StringUtil.LTrimStr( (decimal)(A14TipoDTE), 3, 0));
			AssignAttri("", false, "A15Folio", StringUtil.LTrimStr( (decimal)(A15Folio), 10, 0));
			AssignAttri("", false, "A67SiiEstado", A67SiiEstado);
			AssignAttri("", false, "AV16usrCross", AV16usrCross);
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[") ;
			// Each value is right-trimmed or formatted, then JS-escaped and quoted. The escaping
			// keeps quotes or backslashes inside the strings from breaking the array.
			AddString( "\"" + GXUtil.EncodeJSConstant( StringUtil.RTrim( A1tbCountry)) + "\",\"" + GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A14TipoDTE), 3, 0, ".", ""))) + "\",\"" + GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A15Folio), 10, 0, ".", ""))) + "\",\"" + GXUtil.EncodeJSConstant( StringUtil.RTrim( A67SiiEstado)) + "\",\"" + GXUtil.EncodeJSConstant( StringUtil.RTrim( AV16usrCross)) + "\"") ;
			AddString( "]") ;
			AddString( ",") ;
			AddString( "101") ;
			AddString( "]") ;
		}

		/// <summary>
		/// Renders new item-grid rows from the current index up to the row count the client asked
		/// for, and returns them as one JSON container. The mode is forced to insert and sent to
		/// the client first, so IsIns() is true in every standalone routine run for these rows.
		/// </summary>
		protected void gxnrGriddtesii_detalle_newrow( )
		{
			GxWebStd.set_html_headers( context, 0, "", "");
			Gx_mode = "INS";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			// Rebinds the row controls to the current index suffix before the first row is built.
			SubsflControlProps_16968( ) ;
			while ( ( nGXsfl_169_idx <= nRC_GXsfl_169 ) )
			{
				standaloneNotModal( ) ;
				standaloneModal( ) ;
				standaloneNotModal1568( ) ;
				standaloneModal1568( ) ;
				init_web_controls( ) ;
				dynload_actions( ) ;
				SendRow1568( ) ;
				// The index is kept both as a number and as four-digit text. Index 7 becomes
				// "0007", and that text forms the row's control names.
				nGXsfl_169_idx = (int)(nGXsfl_169_idx+1);
				sGXsfl_169_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_169_idx), 4, 0), 4, "0");
				// Must follow the increment so the next row's controls carry the new suffix rather
				// than overwriting the previous row.
				SubsflControlProps_16968( ) ;
			}
			AddString( context.httpAjaxContext.getJSONContainerResponse( Griddtesii_detalleContainer)) ;
		}

		/// <summary>
		/// Same loop as the item grid, but for the reference grid, with its own index, row count,
		/// standalone routines and container.
		/// </summary>
		protected void gxnrGriddtesii_referencia_newrow( )
		{
			GxWebStd.set_html_headers( context, 0, "", "");
			Gx_mode = "INS";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			SubsflControlProps_21725( ) ;
			while ( ( nGXsfl_217_idx <= nRC_GXsfl_217 ) )
			{
				standaloneNotModal( ) ;
				standaloneModal( ) ;
				standaloneNotModal1525( ) ;
				standaloneModal1525( ) ;
				init_web_controls( ) ;
				dynload_actions( ) ;
				SendRow1525( ) ;
				nGXsfl_217_idx = (int)(nGXsfl_217_idx+1);
				sGXsfl_217_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_217_idx), 4, 0), 4, "0");
				SubsflControlProps_21725( ) ;
			}
			AddString( context.httpAjaxContext.getJSONContainerResponse( Griddtesii_referenciaContainer)) ;
		}

		/// <summary>
		/// Names the code combo for the current reference row, "CODREF_0003" for row 3, and loads
		/// its four choices. It then passes the current code as one-digit text through the combo's
		/// getValidValue and parses the result back. That way A64CodRef holds what the combo
		/// accepts, and the code is marked as not null.
		/// </summary>
		protected void init_web_controls( )
		{
			// Uses the reference grid's row suffix even when called from the item-grid loop, so
			// the name there reflects whatever that index currently holds.
			GXCCtl = "CODREF_" + sGXsfl_217_idx;
			cmbCodRef.Name = GXCCtl;
			cmbCodRef.WebTags = "";
			cmbCodRef.addItem("1", "Anula Documento", 0);
			cmbCodRef.addItem("2", "Corrige Texto", 0);
			cmbCodRef.addItem("3", "Corrige Monto", 0);
			cmbCodRef.addItem("0", "Sin Info", 0);
			if ( cmbCodRef.ItemCount > 0 )
			{
				A64CodRef = (short)(NumberUtil.Val( cmbCodRef.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A64CodRef), 1, 0))), "."));
				n64CodRef = false;
			}
		}

		/// <summary>
		/// The four mode checks compare Gx_mode exactly against "INS", "DLT", "UPD" or "DSP". At
		/// most one is true, and none is true for any other mode text.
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

		/// <summary>
		/// Recomputes the document totals after the folio changes. It reads the detail total for
		/// country, type and folio from cursor 15, defaulting to 0 when the cursor reports status
		/// 101. Only in insert or update mode does it derive the net, VAT and total. The four
		/// values are sent back to the client, matching the VALID_FOLIO output list.
		/// </summary>
		public void Valid_Folio( )
		{
			// Every total is flagged non-null up front, so the client receives values even when a
			// branch below leaves one unchanged.
			n139TotalDetalle = false;
			n43MntNeto = false;
			n47MntTotal = false;
			n46IVA = false;
			/* Using cursor T001521 */
			pr_default.execute(15, new Object[] {A1tbCountry, A14TipoDTE, A15Folio});
			if ( (pr_default.getStatus(15) != 101) )
			{
				A139TotalDetalle = T001521_A139TotalDetalle[0];
				n139TotalDetalle = T001521_n139TotalDetalle[0];
			}
			else
			{
				A139TotalDetalle = 0;
				n139TotalDetalle = false;
			}
			// The cursor is closed right after the single read, so the next validation reopens it
			// with fresh keys.
			pr_default.close(15);
			if ( (IsUpd() || IsIns()) )
			{
				A43MntNeto = A139TotalDetalle;
				n43MntNeto = false;
			}
			// VAT depends on the form variable AV8TipoDte, not on the attribute A14TipoDTE. At 19%
			// rounded to a whole number, net 1005 gives 190.95, which becomes VAT 191. Any other
			// type gets VAT 0.
			if ( (AV8TipoDte==33) && (IsUpd() || IsIns()) )
			{
				A46IVA = (long)(NumberUtil.Round( A43MntNeto*(decimal)(19)/ (decimal)(100), 0));
				n46IVA = false;
			}
			else
			{
				if ( ! ( (AV8TipoDte==33) ) && (IsUpd() || IsIns()) )
				{
					A46IVA = 0;
					n46IVA = false;
				}
			}
			if ( (AV8TipoDte==33) && (IsUpd() || IsIns()) )
			{
				// The total adds the rounded VAT to the detail total, which equals the net in
				// these modes. Net 1000 gives 1000 + 190 = 1190, and for other types the total is
				// the detail total alone.
				A47MntTotal = (long)(A139TotalDetalle+NumberUtil.Round( A43MntNeto*(decimal)(19)/ (decimal)(100), 0));
				n47MntTotal = false;
			}
			else
			{
				if ( ! ( (AV8TipoDte==33) ) && (IsUpd() || IsIns()) )
				{
					A47MntTotal = A139TotalDetalle;
					n47MntTotal = false;
				}
			}
			// Runs in every mode. In display or delete mode the total is not recomputed, so the
			// check applies to the value posted by the client. The check uses the attribute
			// A14TipoDTE, and type 52 skips it.
			if ( ( A47MntTotal == 0 ) && ( A14TipoDTE != 52 ) )
			{
				GX_msglist.addItem("ERROR: Debe Ingresar Total", 1, "FOLIO");
				// Setting AnyError and focusing the folio field reports the failure, but the
				// computed values are still sent below.
				AnyError = 1;
				GX_FocusControl = edtFolio_Internalname;
			}
			dynload_actions( ) ;
			/*  Sending validation outputs */
			AssignAttri("", false, "A139TotalDetalle", StringUtil.LTrim( StringUtil.NToC( (decimal)(A139TotalDetalle), 18, 0, ".", "")));
			AssignAttri("", false, "A43MntNeto", StringUtil.LTrim( StringUtil.NToC( (decimal)(A43MntNeto), 18, 0, ".", "")));
			AssignAttri("", false, "A46IVA", StringUtil.LTrim( StringUtil.NToC( (decimal)(A46IVA), 18, 0, ".", "")));
			AssignAttri("", false, "A47MntTotal", StringUtil.LTrim( StringUtil.NToC( (decimal)(A47MntTotal), 18, 0, ".", "")));
		}

		/// <summary>
		/// On an Ajax call after the session has expired, the handler answers "Warn" rather than
		/// continuing silently.
		/// </summary>
		public override String AjaxOnSessionTimeout( )
		{
			return "Warn";
		}

		/// <summary>
		/// Single-page navigation is turned off for this form.
		/// </summary>
		protected override bool IsSpaSupported( )
		{
			return false;
		}

		/// <summary>
		/// Registers the server handler behind each client validation event. Each event is declared
		/// in two calls: the first opens the descriptor with its input parameters and the second
		/// closes it with its outputs. Only VALID_FOLIO sends inputs and receives outputs. If
		/// Valid_Folio starts reading or returning another field, its two lists here must change
		/// with it.
		/// </summary>
		public override void InitializeDynEvents( )
		{
			setEventMetadata("VALID_TBCOUNTRY","{handler:'Valid_Tbcountry',iparms:[]");
			setEventMetadata("VALID_TBCOUNTRY",",oparms:[]}");
			setEventMetadata("VALID_TIPODTE","{handler:'Valid_Tipodte',iparms:[]");
			setEventMetadata("VALID_TIPODTE",",oparms:[]}");
			// The inputs include the mode and vTIPODTE because Valid_Folio branches on both. They
			// also include the three keys its cursor needs.
			setEventMetadata("VALID_FOLIO","{handler:'Valid_Folio',iparms:[{av:'Gx_mode',fld:'vMODE',pic:'@!'},{av:'A1tbCountry',fld:'TBCOUNTRY',pic:'@!'},{av:'A14TipoDTE',fld:'TIPODTE',pic:'ZZ9'},{av:'A15Folio',fld:'FOLIO',pic:'ZZZZZZZZZ9'},{av:'A139TotalDetalle',fld:'TOTALDETALLE',pic:'ZZZ,ZZZ,ZZZ,ZZZ,ZZZ,ZZ9'},{av:'A43MntNeto',fld:'MNTNETO',pic:'ZZZ,ZZZ,ZZZ,ZZZ,ZZZ,ZZ9'},{av:'AV8TipoDte',fld:'vTIPODTE',pic:'ZZ9'},{av:'A47MntTotal',fld:'MNTTOTAL',pic:'ZZZ,ZZZ,ZZZ,ZZZ,ZZZ,ZZ9'},{av:'A46IVA',fld:'IVA',pic:'ZZZ,ZZZ,ZZZ,ZZZ,ZZZ,ZZ9'}]");
			setEventMetadata("VALID_FOLIO",",oparms:[{av:'A139TotalDetalle',fld:'TOTALDETALLE',pic:'ZZZ,ZZZ,ZZZ,ZZZ,ZZZ,ZZ9'},{av:'A43MntNeto',fld:'MNTNETO',pic:'ZZZ,ZZZ,ZZZ,ZZZ,ZZZ,ZZ9'},{av:'A46IVA',fld:'IVA',pic:'ZZZ,ZZZ,ZZZ,ZZZ,ZZZ,ZZ9'},{av:'A47MntTotal',fld:'MNTTOTAL',pic:'ZZZ,ZZZ,ZZZ,ZZZ,ZZZ,ZZ9'}]}");
			setEventMetadata("VALID_RZNSOCRECEP","{handler:'Valid_Rznsocrecep',iparms:[]");
			setEventMetadata("VALID_RZNSOCRECEP",",oparms:[]}");
			setEventMetadata("VALID_DIRRECEP","{handler:'Valid_Dirrecep',iparms:[]");
			setEventMetadata("VALID_DIRRECEP",",oparms:[]}");
			setEventMetadata("VALID_CMNARECEP","{handler:'Valid_Cmnarecep',iparms:[]");
			setEventMetadata("VALID_CMNARECEP",",oparms:[]}");
			setEventMetadata("VALID_CIUDADRECEP","{handler:'Valid_Ciudadrecep',iparms:[]");
			setEventMetadata("VALID_CIUDADRECEP",",oparms:[]}");
			setEventMetadata("VALID_RUTRECEP","{handler:'Valid_Rutrecep',iparms:[]");
			setEventMetadata("VALID_RUTRECEP",",oparms:[]}");
			setEventMetadata("VALID_GIRORECEP","{handler:'Valid_Girorecep',iparms:[]");
			setEventMetadata("VALID_GIRORECEP",",oparms:[]}");
			setEventMetadata("VALID_MNTNETO","{handler:'Valid_Mntneto',iparms:[]");
			setEventMetadata("VALID_MNTNETO",",oparms:[]}");
			setEventMetadata("VALID_MNTTOTAL","{handler:'Valid_Mnttotal',iparms:[]");
			setEventMetadata("VALID_MNTTOTAL",",oparms:[]}");
			setEventMetadata("VALID_NMBORDEN","{handler:'Valid_Nmborden',iparms:[]");
			setEventMetadata("VALID_NMBORDEN",",oparms:[]}");
			setEventMetadata("VALID_NMBITEM","{handler:'Valid_Nmbitem',iparms:[]");
			setEventMetadata("VALID_NMBITEM",",oparms:[]}");
			setEventMetadata("VALID_DSCITEM","{handler:'Valid_Dscitem',iparms:[]");
			setEventMetadata("VALID_DSCITEM",",oparms:[]}");
			setEventMetadata("VALID_QTYITEM","{handler:'Valid_Qtyitem',iparms:[]");
			setEventMetadata("VALID_QTYITEM",",oparms:[]}");
			setEventMetadata("VALID_PRCITEM","{handler:'Valid_Prcitem',iparms:[]");
			setEventMetadata("VALID_PRCITEM",",oparms:[]}");
			setEventMetadata("VALID_MONTOITEM","{handler:'Valid_Montoitem',iparms:[]");
			setEventMetadata("VALID_MONTOITEM",",oparms:[]}");
			setEventMetadata("VALID_TPODOCREF","{handler:'Valid_Tpodocref',iparms:[]");
			setEventMetadata("VALID_TPODOCREF",",oparms:[]}");
			setEventMetadata("VALID_FOLIOREF","{handler:'Valid_Folioref',iparms:[]");
			setEventMetadata("VALID_FOLIOREF",",oparms:[]}");
			setEventMetadata("VALID_FCHREF","{handler:'Valid_Fchref',iparms:[]");
			setEventMetadata("VALID_FCHREF",",oparms:[]}");
			setEventMetadata("NULL","{handler:'Valid_Razonref',iparms:[]");
			setEventMetadata("NULL",",oparms:[]}");
		}

		/// <summary>
		/// Flushes pending output before releasing resources, so the response is complete even if
		/// closing fails later. Connections are closed only when this handler is the main program,
		/// because a nested call shares its caller's connections.
		/// </summary>
		public override void cleanup( )
		{
			base.flushBuffer();
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		/// <summary>
		/// Closes cursors 1, 3, 5 and 15. Cursor 15 is the one Valid_Folio opens.
		/// </summary>
		protected void CloseOpenCursors( )
		{
			pr_default.close(1);
			pr_default.close(3);
			pr_default.close(5);
			pr_default.close(15);
		}
	}
}
