/*
 * Drives the "DTE Emitidos Reparacion" web form: it names every control, sets their starting
 * state, describes the reference grid for the client, and answers client calls for lists, new grid
 * rows and event logging. initialize_properties runs init_default_properties first, so the
 * internal names exist before enabled and visible defaults are applied. The reference
 * document-type list is built once into the shared lists gxdynajaxctrlcodr and gxdynajaxctrldescr
 * by GXDLATPODOCREF_data1325. GXDLATPODOCREF1325 then reads those lists to write JSON, and
 * GXATPODOCREF_html1325 reads them to fill the dropdown. The new-row handlers advance a grid row
 * index that init_web_controls uses to build per-row control names.
 */
using System;
using System.Xml.Serialization;
using System.Web;
using System.Web.UI;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GeneXus.Programs{
   public partial class dteemitidos : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
	   /// <summary>
	   /// Loads the reference grid container: grid-level properties first, then one column
	   /// descriptor per field, then the selection, hover and collapse settings. The order of the
	   /// AddColumnProperties calls fixes the column order in the container: type, folio, date,
	   /// code, reason. Each column carries the current row's value and an enabled flag, so the
	   /// container holds whatever row attributes are loaded when this runs.
	   /// </summary>
	   protected void StartGridControl275( )
	   {
		   Griddtesii_referenciaContainer.AddObjectProperty("GridName", "Griddtesii_referencia");
         Griddtesii_referenciaContainer.AddObjectProperty("Header", subGriddtesii_referencia_Header);
         Griddtesii_referenciaContainer.AddObjectProperty("Class", "WorkWith");
         // NToC formats the number to a fixed width of 4 with no decimals, and LTrim strips any
         // leading padding, so the property text is "1".
         Griddtesii_referenciaContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         Griddtesii_referenciaContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         Griddtesii_referenciaContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddtesii_referencia_Backcolorstyle), 1, 0, ".", "")));
         // Backcolorodd is formatted with width 9 so a full colour value such as 0xFFFFFF
         // (16777215, 8 digits) fits.
         Griddtesii_referenciaContainer.AddObjectProperty("Backcolorodd", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddtesii_referencia_Backcolorodd), 9, 0, ".", "")));
         Griddtesii_referenciaContainer.AddObjectProperty("CmpContext", "");
         Griddtesii_referenciaContainer.AddObjectProperty("InMasterPage", "false");
         // Each field gets a fresh column object, created for the current ajax or full-page mode,
         // so properties from the previous column do not carry over.
         Griddtesii_referenciaColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         // The type code is formatted to at most 3 digits, and its enabled state comes from the
         // dropdown control rather than an edt field.
         Griddtesii_referenciaColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(A61TpoDocRef), 3, 0, ".", "")));
         Griddtesii_referenciaColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(dynTpoDocRef.Enabled), 5, 0, ".", "")));
         Griddtesii_referenciaContainer.AddColumnProperties(Griddtesii_referenciaColumn);
         Griddtesii_referenciaColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         // Text values are right-trimmed only, since fixed-length strings may carry trailing
         // blanks.
         Griddtesii_referenciaColumn.AddObjectProperty("Value", StringUtil.RTrim( A62FolioRef));
         Griddtesii_referenciaColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtFolioRef_Enabled), 5, 0, ".", "")));
         Griddtesii_referenciaContainer.AddColumnProperties(Griddtesii_referenciaColumn);
         Griddtesii_referenciaColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         // The reference date is shown through the 99/99/9999 picture, two digits, two digits and
         // a four-digit year.
         Griddtesii_referenciaColumn.AddObjectProperty("Value", context.localUtil.Format(A63FchRef, "99/99/9999"));
         Griddtesii_referenciaColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtFchRef_Enabled), 5, 0, ".", "")));
         Griddtesii_referenciaContainer.AddColumnProperties(Griddtesii_referenciaColumn);
         Griddtesii_referenciaColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         // The reference code uses width 1, matching the one-digit items that init_web_controls
         // puts in the CODREF combo.
         Griddtesii_referenciaColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(A64CodRef), 1, 0, ".", "")));
         Griddtesii_referenciaColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbCodRef.Enabled), 5, 0, ".", "")));
         Griddtesii_referenciaContainer.AddColumnProperties(Griddtesii_referenciaColumn);
         Griddtesii_referenciaColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         Griddtesii_referenciaColumn.AddObjectProperty("Value", StringUtil.RTrim( A65RazonRef));
         Griddtesii_referenciaColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtRazonRef_Enabled), 5, 0, ".", "")));
         Griddtesii_referenciaContainer.AddColumnProperties(Griddtesii_referenciaColumn);
         // These settings are added after the columns; their values come from fields that
         // initialize_properties sets, for example Allowselection 0.
         Griddtesii_referenciaContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddtesii_referencia_Selectedindex), 4, 0, ".", "")));
         Griddtesii_referenciaContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddtesii_referencia_Allowselection), 1, 0, ".", "")));
         Griddtesii_referenciaContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddtesii_referencia_Selectioncolor), 9, 0, ".", "")));
         Griddtesii_referenciaContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddtesii_referencia_Allowhovering), 1, 0, ".", "")));
         Griddtesii_referenciaContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddtesii_referencia_Hoveringcolor), 9, 0, ".", "")));
         Griddtesii_referenciaContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddtesii_referencia_Allowcollapsing), 1, 0, ".", "")));
         Griddtesii_referenciaContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddtesii_referencia_Collapsed), 1, 0, ".", "")));
	   }

	   /// <summary>
	   /// Only assigns internal names to the control fields; nothing is rendered or sent here. The
	   /// uppercase strings are the names the page uses to identify each control, so changing one
	   /// renames that control on the client.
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
         cmbTipoDTE_Internalname = "TIPODTE";
         lblTextblockfolio_Internalname = "TEXTBLOCKFOLIO";
         edtFolio_Internalname = "FOLIO";
         tblTable10_Internalname = "TABLE10";
         edtFchEmis_Internalname = "FCHEMIS";
         edtFolioInterno_Internalname = "FOLIOINTERNO";
         tblTable8_Internalname = "TABLE8";
         tblTable16_Internalname = "TABLE16";
         lblTextblockfmapago4_Internalname = "TEXTBLOCKFMAPAGO4";
         edtRutRecep_Internalname = "RUTRECEP";
         lblTextblockfmapago5_Internalname = "TEXTBLOCKFMAPAGO5";
         lblTextblockvendedor2_Internalname = "TEXTBLOCKVENDEDOR2";
         edtRznSocRecep_Internalname = "RZNSOCRECEP";
         lblTextblockvendedor3_Internalname = "TEXTBLOCKVENDEDOR3";
         edtDirRecep_Internalname = "DIRRECEP";
         lblTextblockvendedor4_Internalname = "TEXTBLOCKVENDEDOR4";
         edtCmnaRecep_Internalname = "CMNARECEP";
         lblTextblockvendedor5_Internalname = "TEXTBLOCKVENDEDOR5";
         edtCiudadRecep_Internalname = "CIUDADRECEP";
         lblTextblockvendedor_Internalname = "TEXTBLOCKVENDEDOR";
         edtVendedor_Internalname = "VENDEDOR";
         tblTable12_Internalname = "TABLE12";
         lblTextblockfmapago3_Internalname = "TEXTBLOCKFMAPAGO3";
         edtContacto_Internalname = "CONTACTO";
         lblTextblockfmapago2_Internalname = "TEXTBLOCKFMAPAGO2";
         edtGiroRecep_Internalname = "GIRORECEP";
         lblTextblockfmapago_Internalname = "TEXTBLOCKFMAPAGO";
         cmbFmaPago_Internalname = "FMAPAGO";
         tblTable13_Internalname = "TABLE13";
         tblTable7_Internalname = "TABLE7";
         lblTitledetalle_Internalname = "TITLEDETALLE";
         tblTable3_Internalname = "TABLE3";
         edtNmbOrden_Internalname = "NMBORDEN";
         edtNmbItem_Internalname = "NMBITEM";
         edtDscItem_Internalname = "DSCITEM";
         edtDscItemAdic_Internalname = "DSCITEMADIC";
         edtQtyItem_Internalname = "QTYITEM";
         edtPrcItem_Internalname = "PRCITEM";
         edtDescuentoPct_Internalname = "DESCUENTOPCT";
         edtDescuentoMonto_Internalname = "DESCUENTOMONTO";
         edtMontoItem_Internalname = "MONTOITEM";
         edtMontoEnLetras_Internalname = "MONTOENLETRAS";
         tblTable18_Internalname = "TABLE18";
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
         tblTable17_Internalname = "TABLE17";
         lblTitlereferencia_Internalname = "TITLEREFERENCIA";
         tblTable4_Internalname = "TABLE4";
         dynTpoDocRef_Internalname = "TPODOCREF";
         edtFolioRef_Internalname = "FOLIOREF";
         edtFchRef_Internalname = "FCHREF";
         cmbCodRef_Internalname = "CODREF";
         edtRazonRef_Internalname = "RAZONREF";
         tblTable5_Internalname = "TABLE5";
         bttBtn_enter_Internalname = "BTN_ENTER";
         bttBtn_cancel_Internalname = "BTN_CANCEL";
         bttBtn_delete_Internalname = "BTN_DELETE";
         tblTable14_Internalname = "TABLE14";
         grpGroupdata_Internalname = "GROUPDATA";
         tblTablemain_Internalname = "TABLEMAIN";
         tblTable1_Internalname = "TABLE1";
         // The form itself is named here too, so Form must already exist when this runs.
         Form.Internalname = "FORM";
         // The two grids get names separate from their per-row cell controls, which
         // init_web_controls names with a row suffix.
         subGriddtesii_detalle_Internalname = "GRIDDTESII_DETALLE";
         subGriddtesii_referencia_Internalname = "GRIDDTESII_REFERENCIA";
	   }

        /// <summary>
        /// Sets the theme, then calls init_default_properties, then applies defaults. Enabled 1
        /// leaves a field editable, and 0 makes it start disabled. The emitter, folio, date, type,
        /// internal folio and amount-in-words fields start disabled, while receiver, item, totals
        /// and reference fields start editable.
        /// </summary>
        public override void initialize_properties( )
        {
           context.SetDefaultTheme("Bravarex");
           init_default_properties();
           // The reference grid starts with collapsing and selection off, and odd rows are painted
           // white (0xFFFFFF).
           subGriddtesii_referencia_Allowcollapsing = 0;
           subGriddtesii_referencia_Allowselection = 0;
           subGriddtesii_referencia_Backcolorodd = (int)(0xFFFFFF);
           subGriddtesii_referencia_Header = "";
           // The detail grid receives the same defaults as the reference grid.
           subGriddtesii_detalle_Allowcollapsing = 0;
           subGriddtesii_detalle_Allowselection = 0;
           subGriddtesii_detalle_Backcolorodd = (int)(0xFFFFFF);
           subGriddtesii_detalle_Header = "";
           Form.Headerrawhtml = "";
           Form.Background = "";
           Form.Textcolor = 0;
           Form.Backcolor = (int)(0xFFFFFF);
           // This caption is the title the form shows.
           Form.Caption = "DTE Emitidos Reparacion";
           edtRazonRef_Jsonclick = "";
           cmbCodRef_Jsonclick = "";
           edtFchRef_Jsonclick = "";
           edtFolioRef_Jsonclick = "";
           dynTpoDocRef_Jsonclick = "";
           // Both grids use the WorkWith class, the same class that StartGridControl275 writes
           // into the container.
           subGriddtesii_referencia_Class = "WorkWith";
           subGriddtesii_referencia_Backcolorstyle = 2;
           edtMontoItem_Jsonclick = "";
           edtDescuentoMonto_Jsonclick = "";
           edtDescuentoPct_Jsonclick = "";
           edtPrcItem_Jsonclick = "";
           edtQtyItem_Jsonclick = "";
           edtDscItemAdic_Jsonclick = "";
           edtDscItem_Jsonclick = "";
           edtNmbItem_Jsonclick = "";
           edtNmbOrden_Jsonclick = "";
           subGriddtesii_detalle_Class = "WorkWith";
           subGriddtesii_detalle_Backcolorstyle = 2;
           edtMontoItem_Enabled = 1;
           edtDescuentoMonto_Enabled = 1;
           edtDescuentoPct_Enabled = 1;
           edtPrcItem_Enabled = 1;
           edtQtyItem_Enabled = 1;
           edtDscItemAdic_Enabled = 1;
           edtDscItem_Enabled = 1;
           edtNmbItem_Enabled = 1;
           edtNmbOrden_Enabled = 1;
           edtRazonRef_Enabled = 1;
           // Combo and dynamic controls keep their enabled flag on the control object itself, not
           // in a separate edt field.
           cmbCodRef.Enabled = 1;
           edtFchRef_Enabled = 1;
           edtFolioRef_Enabled = 1;
           dynTpoDocRef.Enabled = 1;
           bttBtn_delete_Visible = 1;
           bttBtn_cancel_Visible = 1;
           bttBtn_enter_Visible = 1;
           edtMntTotal_Jsonclick = "";
           edtMntTotal_Enabled = 1;
           edtIVA_Jsonclick = "";
           edtIVA_Enabled = 1;
           edtTasaIVA_Jsonclick = "";
           edtTasaIVA_Enabled = 1;
           edtMntExe_Jsonclick = "";
           edtMntExe_Enabled = 1;
           edtMntNeto_Jsonclick = "";
           edtMntNeto_Enabled = 1;
           edtMontoEnLetras_Jsonclick = "";
           // Unlike the other amount fields around it, the amount in words starts disabled.
           edtMontoEnLetras_Enabled = 0;
           cmbFmaPago_Jsonclick = "";
           cmbFmaPago.Enabled = 1;
           edtGiroRecep_Jsonclick = "";
           edtGiroRecep_Enabled = 1;
           edtContacto_Jsonclick = "";
           edtContacto_Enabled = 1;
           edtVendedor_Jsonclick = "";
           edtVendedor_Enabled = 1;
           edtCiudadRecep_Jsonclick = "";
           edtCiudadRecep_Enabled = 1;
           edtCmnaRecep_Jsonclick = "";
           edtCmnaRecep_Enabled = 1;
           edtDirRecep_Jsonclick = "";
           edtDirRecep_Enabled = 1;
           edtRznSocRecep_Jsonclick = "";
           edtRznSocRecep_Enabled = 1;
           edtRutRecep_Jsonclick = "";
           edtRutRecep_Enabled = 1;
           edtFolioInterno_Jsonclick = "";
           // From the internal folio up to the emitter name, every field is set to 0 and so starts
           // disabled.
           edtFolioInterno_Enabled = 0;
           edtFchEmis_Jsonclick = "";
           edtFchEmis_Enabled = 0;
           edtFolio_Jsonclick = "";
           edtFolio_Enabled = 0;
           cmbTipoDTE_Jsonclick = "";
           cmbTipoDTE.Enabled = 0;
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
           // The country field starts enabled and visible; it also supplies the country that
           // filters the reference type list.
           edttbCountry_Enabled = 1;
           edttbCountry_Visible = 1;
           // Every toolbar image button and its separator starts visible.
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
           // Sets the display mode of the context message list to 1.
           context.GX_msglist.DisplayMode = 1;
        }

	   protected void dynload_actions( )
	   {
	   }

	   /// <summary>
	   /// The client script's request for a dynamic list: TPODOCREF answers the document types of
	   /// the country that follows it.
	   /// </summary>
	   protected void dyncall( string MethodName )
	   {
		   // Only the exact name TPODOCREF is handled; any other method name produces no output.
		   if ( StringUtil.StrCmp(MethodName, "TPODOCREF") == 0 )
		   {
			   // GetNextPar takes the next request parameter as the country; it is stored in the
			   // field and also passed on.
			   AV21tbCountry = GetNextPar( );
			   GXDLATPODOCREF1325( AV21tbCountry) ;
			   return  ;
		   }
	   }

	   /// <summary>
	   /// Writes the document-type list for one country as JSON text. The list opens with "[[" and
	   /// holds one object per entry, with "c" as the code and "d" as the description, both encoded
	   /// as JS constants. The array is closed before the outer bracket. Entries are read from the
	   /// 1-based shared lists, from index 1 up to Count inclusive.
	   /// </summary>
	   protected void GXDLATPODOCREF1325( string AV21tbCountry )
	   {
		   // Only non-ajax responses get Cache-Control: no-store, so browsers and proxies do not
		   // store this list.
		   if ( ! context.isAjaxRequest( ) )
		   {
		      context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
		   }
         this.AddString("[[" );
         // The shared lists must be rebuilt before the loop reads them, because they hold whatever
         // was last loaded.
         GXDLATPODOCREF_data1325( AV21tbCountry) ;
         gxdynajaxindex = 1;
         while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
         {
            this.AddString(gxwrpcisep + "{" + "\"c\":\"" + GXUtil.EncodeJSConstant( ((string)gxdynajaxctrlcodr.Item(gxdynajaxindex))) + "\",\"d\":\"" + GXUtil.EncodeJSConstant( ((string)gxdynajaxctrldescr.Item(gxdynajaxindex))) + "\"}");
            gxdynajaxindex = (int)(gxdynajaxindex+1);
            // Setting the separator after each item puts a comma before every later item.
            gxwrpcisep = ",";
         }
         this.AddString("]");
         if ( gxdynajaxctrlcodr.Count == 0 )
         {
            this.AddString(",101");
         }
         this.AddString("]");
	   }

	   /// <summary>
	   /// Fills the TPODOCREF dropdown from the same data the JSON path uses. Each code is parsed
	   /// to a number and reformatted, for example "33" becomes 33, then Str(33,3,0) gives " 33",
	   /// and Trim gives "33". The placeholder code "0" stays "0".
	   /// </summary>
	   protected void GXATPODOCREF_html1325( string AV21tbCountry )
	   {
		   short gxdynajaxvalue;
         GXDLATPODOCREF_data1325( AV21tbCountry) ;
         gxdynajaxindex = 1;
         // Existing items are cleared unless both an ajax request and a controls refresh are in
         // progress. In that case the new items are added after those already present.
         if ( ! gxdyncontrolsrefreshing || ! context.isAjaxRequest( ) )
         {
            dynTpoDocRef.removeAllItems();
         }
         while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
         {
            // The parsed value is narrowed to short; codes from the data step have at most 3
            // digits, so they fit.
            gxdynajaxvalue = (short)(NumberUtil.Val( ((string)gxdynajaxctrlcodr.Item(gxdynajaxindex)), "."));
            dynTpoDocRef.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(gxdynajaxvalue), 3, 0)), ((string)gxdynajaxctrldescr.Item(gxdynajaxindex)), 0);
            gxdynajaxindex = (int)(gxdynajaxindex+1);
         }
	   }

	   /// <summary>
	   /// Rebuilds both shared lists in step, so the code at index i always matches the description
	   /// at index i. Both lists are cleared first. The "(Ninguno)" placeholder with code "0" is
	   /// added before the query, so index 1 always holds it and Count is at least 1.
	   /// </summary>
	   protected void GXDLATPODOCREF_data1325( string AV21tbCountry )
	   {
		   gxdynajaxctrlcodr.Clear();
         gxdynajaxctrldescr.Clear();
         gxdynajaxctrlcodr.Add(StringUtil.Str( (decimal)(0), 1, 0));
         gxdynajaxctrldescr.Add("(Ninguno)");
         /* Using cursor T001342 */
         pr_default.execute(36, new Object[] {AV21tbCountry});
         // Rows are read until the cursor status is 101, which ends the loop. The T001342_ arrays
         // hold the current row at index 0, and readNext advances it.
         while ( (pr_default.getStatus(36) != 101) )
         {
            // The code is formatted to at most 3 digits with leading padding removed, and the
            // description is right-trimmed.
            gxdynajaxctrlcodr.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(T001342_A5InvoiceSiglaSII[0]), 3, 0, ".", "")));
            gxdynajaxctrldescr.Add(StringUtil.RTrim( T001342_A136InvoiceSiglaDescripcion[0]));
            pr_default.readNext(36);
         }
         // Closing after the loop releases cursor 36 so the next call can execute it again.
         pr_default.close(36);
	   }

	   /// <summary>
	   /// Records an event through pcreaevento with the fixed text "Actualizado por Finanzas", then
	   /// returns the resulting values to the client. Every argument is passed by ref, so the
	   /// procedure may change them. That is why each value is reassigned to the client and echoed
	   /// afterwards.
	   /// </summary>
	   protected void XC_28_135( string A1tbCountry ,
	                             short A14TipoDTE ,
	                             long A15Folio ,
	                             string A67SiiEstado ,
	                             string AV14usrCross )
	   {
		   // The text goes into a variable first because a C# ref argument must be a variable, not
		   // a literal.
		   GXt_char1 = "Actualizado por Finanzas";
         new pcreaevento(context ).execute( ref  A1tbCountry, ref  A14TipoDTE, ref  A15Folio, ref  A67SiiEstado, ref  AV14usrCross, ref  GXt_char1) ;
         AssignAttri("", false, "A1tbCountry", A1tbCountry);
         AssignAttri("", false, "A14TipoDTE", StringUtil.LTrimStr( (decimal)(A14TipoDTE), 3, 0));
         AssignAttri("", false, "A15Folio", StringUtil.LTrimStr( (decimal)(A15Folio), 10, 0));
         AssignAttri("", false, "A67SiiEstado", A67SiiEstado);
         AssignAttri("", false, "AV14usrCross", AV14usrCross);
         // Sends the response headers before any body text is written.
         GxWebStd.set_html_headers( context, 0, "", "");
         this.AddString("[[");
         // The values are echoed as quoted strings in a fixed order: country, type, folio, state,
         // user. For example, type 33 and folio 1234 are written as "33" and "1234". The folio
         // uses a width of 10 digits.
         this.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A1tbCountry))+"\",\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A14TipoDTE), 3, 0, ".", "")))+"\",\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A15Folio), 10, 0, ".", "")))+"\",\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A67SiiEstado))+"\",\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( AV14usrCross))+"\"");
         this.AddString("]");
         this.AddString(",");
         // The echoed array is followed by the number 101 inside the outer array.
         this.AddString("101");
         this.AddString("]");
	   }

	   /// <summary>
	   /// Builds new rows for the detail grid in an ajax call. The mode is set to INS, so
	   /// insert-mode rules and IsIns apply to every row. Rows run from the current nGXsfl_213_idx
	   /// through nRC_GXsfl_213 inclusive. If the start is already past the count, no rows are sent
	   /// and only the container is returned.
	   /// </summary>
	   protected void gxnrGriddtesii_detalle_newrow( )
	   {
		   GxWebStd.set_html_headers( context, 0, "", "") ;
         Gx_mode = "INS" ;
         AssignAttri("", false, "Gx_mode", Gx_mode);
         // Row control properties are computed before the first row so its controls use the
         // current index suffix.
         SubsflControlProps_21368( ) ;
         while ( nGXsfl_213_idx <= nRC_GXsfl_213 )
         {
            // The order matters: the form-level standalone rules run first, then the row-level
            // ones, and only then are the controls initialised and the row sent.
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            standaloneNotModal1368( ) ;
            standaloneModal1368( ) ;
            init_web_controls( ) ;
            dynload_actions( ) ;
            SendRow1368( ) ;
            nGXsfl_213_idx = (int)(nGXsfl_213_idx+1);
            // The suffix is the index zero-padded to four characters, for example 7 becomes
            // "0007". SubsflControlProps_21368 then recomputes the row controls for the new
            // suffix.
            sGXsfl_213_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_213_idx), 4, 0), 4, "0");
            SubsflControlProps_21368( ) ;
         }
         /* End function gxnrGriddtesii_detalle_newrow */
		this.AddString( context.httpAjaxContext.getJSONContainerResponse( Griddtesii_detalleContainer));
	   }

	   /// <summary>
	   /// Works like the detail grid handler, but for the reference grid: it uses the 275 counters
	   /// and the 1325 row routines. Each row's init_web_controls call therefore names TPODOCREF
	   /// and CODREF with that row's suffix.
	   /// </summary>
	   protected void gxnrGriddtesii_referencia_newrow( )
	   {
		   GxWebStd.set_html_headers( context, 0, "", "") ;
         Gx_mode = "INS" ;
         AssignAttri("", false, "Gx_mode", Gx_mode);
         SubsflControlProps_27525( ) ;
         while ( nGXsfl_275_idx <= nRC_GXsfl_275 )
         {
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            standaloneNotModal1325( ) ;
            standaloneModal1325( ) ;
            init_web_controls( ) ;
            dynload_actions( ) ;
            SendRow1325( ) ;
            nGXsfl_275_idx = (int)(nGXsfl_275_idx+1);
            sGXsfl_275_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_275_idx), 4, 0), 4, "0");
            SubsflControlProps_27525( ) ;
         }
         /* End function gxnrGriddtesii_referencia_newrow */
		this.AddString( context.httpAjaxContext.getJSONContainerResponse( Griddtesii_referenciaContainer));
	   }

	   /// <summary>
	   /// Sets up the combo controls and their item lists on every call. TIPODTE and FMAPAGO get
	   /// fixed names, while TPODOCREF and CODREF are named per reference row. The row suffix is
	   /// read from sGXsfl_275_idx, so it must be set before this runs, as the reference new-row
	   /// loop does.
	   /// </summary>
	   protected void init_web_controls( )
	   {
         cmbTipoDTE.Name = "TIPODTE";
         cmbTipoDTE.WebTags = "";
         cmbTipoDTE.addItem("52", "Guia de Descpacho", 0);
         cmbTipoDTE.addItem("61", "Nota de Credito", 0);
         cmbTipoDTE.addItem("33", "Factura", 0);
         cmbTipoDTE.addItem("34", "Factura Exenta", 0);
         cmbTipoDTE.addItem("56", "Nota Debito", 0);
         if ( cmbTipoDTE.ItemCount > 0 )
         {
            // In insert mode with a zero type, the zero value is still pushed to the client
            // through AssignAttri.
            if ( IsIns( )  && ( 0 == A14TipoDTE ) )
            {
               A14TipoDTE = 0;
               AssignAttri("", false, "A14TipoDTE", StringUtil.LTrimStr( (decimal)(A14TipoDTE), 3, 0));
            }
         }
         cmbFmaPago.Name = "FMAPAGO";
         cmbFmaPago.WebTags = "";
         cmbFmaPago.addItem("1", "Contado", 0);
         cmbFmaPago.addItem("2", "Crédito", 0);
         if ( cmbFmaPago.ItemCount > 0 )
         {
            // The payment form is formatted as one digit, passed through the combo's
            // getValidValue, and parsed back to a short. The result is then sent to the client.
            A20FmaPago = (short)(NumberUtil.Val( cmbFmaPago.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A20FmaPago), 1, 0))), "."));
            // The n20FmaPago flag is cleared whenever the combo has items, which is always the
            // case after the two addItem calls above.
            n20FmaPago = false;
            AssignAttri("", false, "A20FmaPago", StringUtil.Str( (decimal)(A20FmaPago), 1, 0));
         }
         // The row suffix makes each row's control name distinct, for example TPODOCREF_0003 for
         // the third row.
         GXCCtl = "TPODOCREF_" + sGXsfl_275_idx;
         dynTpoDocRef.Name = GXCCtl;
         dynTpoDocRef.WebTags = "";
         GXCCtl = "CODREF_" + sGXsfl_275_idx;
         cmbCodRef.Name = GXCCtl;
         cmbCodRef.WebTags = "";
         cmbCodRef.addItem("1", "Anula Documento", 0);
         cmbCodRef.addItem("2", "Corrige Texto", 0);
         cmbCodRef.addItem("3", "Corrige Monto", 0);
         cmbCodRef.addItem("0", "Sin Info", 0);
         if ( cmbCodRef.ItemCount > 0 )
         {
            // CODREF is coerced the same way as the payment form, but the value is not assigned
            // back to the client here.
            A64CodRef = (short)(NumberUtil.Val( cmbCodRef.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A64CodRef), 1, 0))), "."));
            n64CodRef = false;
         }
	   }

	   /// <summary>
	   /// True only when Gx_mode is exactly "INS". The new-row handlers set this mode before their
	   /// loops, so it holds for every row they send.
	   /// </summary>
	   protected bool IsIns( )
	   {
		   return ((StringUtil.StrCmp(Gx_mode, "INS")==0) ? true : false) ;
	   }
   }
}
