/*
 * Sets up a purchase-document web form and serves several of its Ajax callbacks.
 * initialize_properties first calls init_default_properties to bind each control field to its
 * client-side name, then sets default enablement, visibility and captions. init_web_controls fills
 * the fixed combo boxes and coerces the matching attributes to one of their options. The
 * client/creditor dropdown is filled from a database cursor by GXDLACLIENTEACREEDOR_data1K5 into
 * the shared gxdynajaxctrlcodr/gxdynajaxctrldescr lists, which are then emitted either as JSON or
 * as dropdown items. Valid_Folio loads the stored detail totals for the current document key and
 * rejects documents with more than 20 lines.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using System.Web.UI;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   public partial class dtecompras : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Binds every control field to the client-side name used by AssignAttri, messages and focus
      /// handling. For example, Valid_Folio attaches its error to "FOLIO" and focuses
      /// edtFolio_Internalname, and both resolve to the same control only because of the assignment
      /// made here.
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
         divPp_Internalname = "PP";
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
         lblTextblockrutemisor2_Internalname = "TEXTBLOCKRUTEMISOR2";
         cmbTipoDTE_Internalname = "TIPODTE";
         lblTextblockfolio_Internalname = "TEXTBLOCKFOLIO";
         edtFolio_Internalname = "FOLIO";
         lblTextblockfolio2_Internalname = "TEXTBLOCKFOLIO2";
         edtFchEmis_Internalname = "FCHEMIS";
         tblTable8_Internalname = "TABLE8";
         tblTable16_Internalname = "TABLE16";
         lblTextblockvendedor2_Internalname = "TEXTBLOCKVENDEDOR2";
         dynClienteAcreedor_Internalname = "CLIENTEACREEDOR";
         lblTextblockvendedor3_Internalname = "TEXTBLOCKVENDEDOR3";
         edtDirRecep_Internalname = "DIRRECEP";
         lblTextblockfmapago2_Internalname = "TEXTBLOCKFMAPAGO2";
         edtGiroRecep_Internalname = "GIRORECEP";
         lblTextblockvendedor_Internalname = "TEXTBLOCKVENDEDOR";
         edtVendedor_Internalname = "VENDEDOR";
         tblTable12_Internalname = "TABLE12";
         lblTextblockvendedor4_Internalname = "TEXTBLOCKVENDEDOR4";
         edtCmnaRecep_Internalname = "CMNARECEP";
         lblTextblockvendedor5_Internalname = "TEXTBLOCKVENDEDOR5";
         edtCiudadRecep_Internalname = "CIUDADRECEP";
         lblTextblockfmapago3_Internalname = "TEXTBLOCKFMAPAGO3";
         edtContacto_Internalname = "CONTACTO";
         lblTextblockfmapago_Internalname = "TEXTBLOCKFMAPAGO";
         cmbFmaPago_Internalname = "FMAPAGO";
         tblTable13_Internalname = "TABLE13";
         tblTable7_Internalname = "TABLE7";
         lblTextblock1_Internalname = "TEXTBLOCK1";
         edtCuentaCodigo_Internalname = "CUENTACODIGO";
         edtCuentaNombre_Internalname = "CUENTANOMBRE";
         lblTextblock2_Internalname = "TEXTBLOCK2";
         edtCuentaCecos_Internalname = "CUENTACECOS";
         imgImgayuda_Internalname = "IMGAYUDA";
         tblTable4_Internalname = "TABLE4";
         cmbNmbOrden_Internalname = "NMBORDEN";
         edtNmbItem_Internalname = "NMBITEM";
         edtDscItem_Internalname = "DSCITEM";
         edtDscItemAdic_Internalname = "DSCITEMADIC";
         edtQtyItem_Internalname = "QTYITEM";
         edtPrcItem_Internalname = "PRCITEM";
         edtDescuentoPct_Internalname = "DESCUENTOPCT";
         edtDescuentoMonto_Internalname = "DESCUENTOMONTO";
         edtMontoItem_Internalname = "MONTOITEM";
         lblTextblockmntneto_Internalname = "TEXTBLOCKMNTNETO";
         edtMntNeto_Internalname = "MNTNETO";
         lblTextblockiva2_Internalname = "TEXTBLOCKIVA2";
         edtMntExe_Internalname = "MNTEXE";
         lblTextblockiva_Internalname = "TEXTBLOCKIVA";
         cmbTasaIVA_Internalname = "TASAIVA";
         edtIVA_Internalname = "IVA";
         lblTextblockiva3_Internalname = "TEXTBLOCKIVA3";
         edtRetPorc_Internalname = "RETPORC";
         edtRetMonto_Internalname = "RETMONTO";
         lblTextblockmnttotal_Internalname = "TEXTBLOCKMNTTOTAL";
         edtMntTotal_Internalname = "MNTTOTAL";
         tblTable6_Internalname = "TABLE6";
         tblTable14_Internalname = "TABLE14";
         tblTable9_Internalname = "TABLE9";
         tblTable5_Internalname = "TABLE5";
         tblTable17_Internalname = "TABLE17";
         tblTable3_Internalname = "TABLE3";
         bttBtn_enter_Internalname = "BTN_ENTER";
         bttBtn_cancel_Internalname = "BTN_CANCEL";
         tblTable10_Internalname = "TABLE10";
         tblTablemain_Internalname = "TABLEMAIN";
         tblTable1_Internalname = "TABLE1";
         Form.Internalname = "FORM";
         subGriddtesii_detalle_Internalname = "GRIDDTESII_DETALLE";
      }

      /// <summary>
      /// Sets the theme and control names before any defaults, so every property set afterwards
      /// refers to an already-named control. Enabled 1 marks a field the user can type into.
      /// Enabled 0 marks a field that is only shown.
      /// </summary>
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("Bravarex");
         init_default_properties( ) ;
         // The detail grid starts with collapsing and selection turned off, a fixed width of 1000
         // and the "WorkWith" class.
         subGriddtesii_detalle_Allowcollapsing = 0;
         subGriddtesii_detalle_Allowselection = 0;
         subGriddtesii_detalle_Width = 1000;
         subGriddtesii_detalle_Backcolorodd = (int)(0xFFFFFF);
         subGriddtesii_detalle_Header = "";
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         Form.Backcolor = (int)(0xFFFFFF);
         Form.Caption = "DTECompras";
         edtMontoItem_Jsonclick = "";
         edtDescuentoMonto_Jsonclick = "";
         edtDescuentoPct_Jsonclick = "";
         edtPrcItem_Jsonclick = "";
         edtQtyItem_Jsonclick = "";
         edtDscItemAdic_Jsonclick = "";
         edtDscItem_Jsonclick = "";
         edtNmbItem_Jsonclick = "";
         cmbNmbOrden_Jsonclick = "";
         subGriddtesii_detalle_Class = "WorkWith";
         subGriddtesii_detalle_Backcolorstyle = 2;
         // In each detail row, the line amount and both discount columns are read-only. Order,
         // item name, descriptions, quantity and price stay editable.
         edtMontoItem_Enabled = 0;
         edtDescuentoMonto_Enabled = 0;
         edtDescuentoPct_Enabled = 0;
         edtPrcItem_Enabled = 1;
         edtQtyItem_Enabled = 1;
         edtDscItemAdic_Enabled = 1;
         edtDscItem_Enabled = 1;
         edtNmbItem_Enabled = 1;
         cmbNmbOrden.Enabled = 1;
         bttBtn_cancel_Visible = 1;
         bttBtn_enter_Visible = 1;
         edtMntTotal_Jsonclick = "";
         // Among the totals, net amount, IVA, retention amount and grand total are read-only,
         // while exempt amount, IVA rate and retention percent are editable. Valid_Folio fills the
         // net amount from the stored detail total.
         edtMntTotal_Enabled = 0;
         edtRetMonto_Jsonclick = "";
         edtRetMonto_Enabled = 0;
         edtRetPorc_Jsonclick = "";
         edtRetPorc_Enabled = 1;
         edtIVA_Jsonclick = "";
         edtIVA_Enabled = 0;
         cmbTasaIVA_Jsonclick = "";
         cmbTasaIVA.Enabled = 1;
         edtMntExe_Jsonclick = "";
         edtMntExe_Enabled = 1;
         edtMntNeto_Jsonclick = "";
         edtMntNeto_Enabled = 0;
         imgImgayuda_Visible = 1;
         imgImgayuda_Link = "";
         edtCuentaCecos_Jsonclick = "";
         edtCuentaCecos_Enabled = 1;
         edtCuentaNombre_Jsonclick = "";
         edtCuentaNombre_Enabled = 0;
         edtCuentaCodigo_Jsonclick = "";
         edtCuentaCodigo_Enabled = 1;
         cmbFmaPago_Jsonclick = "";
         cmbFmaPago.Enabled = 1;
         edtContacto_Jsonclick = "";
         // The receiver's address, business line, district, city and contact are read-only. The
         // client/creditor dropdown, seller and payment method stay editable.
         edtContacto_Enabled = 0;
         edtCiudadRecep_Jsonclick = "";
         edtCiudadRecep_Enabled = 0;
         edtCmnaRecep_Jsonclick = "";
         edtCmnaRecep_Enabled = 0;
         edtVendedor_Jsonclick = "";
         edtVendedor_Enabled = 1;
         edtGiroRecep_Jsonclick = "";
         edtGiroRecep_Enabled = 0;
         edtDirRecep_Jsonclick = "";
         edtDirRecep_Enabled = 0;
         dynClienteAcreedor_Jsonclick = "";
         dynClienteAcreedor.Enabled = 1;
         edtFchEmis_Jsonclick = "";
         edtFchEmis_Enabled = 1;
         edtFolio_Jsonclick = "";
         // Folio, issuer RUT and the issuer's name, business line and address fields are
         // read-only. Country, document type and issue date can be edited.
         edtFolio_Enabled = 0;
         cmbTipoDTE_Jsonclick = "";
         cmbTipoDTE.Enabled = 1;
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
         // All toolbar navigation and action image buttons, with their separators, start visible.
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
      /// Empty hook. It is still called from the new-row loop and from Valid_Folio, so those
      /// callers do nothing extra here.
      /// </summary>
      protected void dynload_actions( )
      {
      }

      /// <summary>
      /// Ajax response for the client/creditor dropdown. It writes a nested JSON array of
      /// {"c":code,"d":description} objects built from the shared lists. Each value is escaped with
      /// EncodeJSConstant.
      /// </summary>
      protected void GXDLACLIENTEACREEDOR1K5( )
      {
         if ( ! context.isAjaxRequest( ) )
         {
            // The no-store header is added only when the request is not an Ajax request.
            context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
         }
         AddString( "[[") ;
         GXDLACLIENTEACREEDOR_data1K5();
         // The shared lists are read 1-based, from index 1 through Count inclusive.
         gxdynajaxindex = 1;
         while ( ( gxdynajaxindex <= gxdynajaxctrlcodr.Count ) )
         {
            AddString( gxwrpcisep+"{\"c\":\""+GXUtil.EncodeJSConstant( gxdynajaxctrlcodr.Item(gxdynajaxindex))+"\""+",\"d\":\""+GXUtil.EncodeJSConstant( gxdynajaxctrldescr.Item(gxdynajaxindex))+"\"}") ;
            gxdynajaxindex = (int)(gxdynajaxindex+1);
            // After the first entry the separator becomes a comma, so later entries are
            // comma-separated. The first entry is preceded by whatever gxwrpcisep held before.
            gxwrpcisep = ",";
         }
         AddString( "]") ;
         if ( gxdynajaxctrlcodr.Count == 0 )
         {
            AddString( ",101") ;
         }
         AddString( "]");
      }

      /// <summary>
      /// HTML path for the same dropdown. It refills dynClienteAcreedor from the shared lists
      /// loaded just before.
      /// </summary>
      protected void GXACLIENTEACREEDOR_html1K5( )
      {
         GXDLACLIENTEACREEDOR_data1K5();
         gxdynajaxindex = 1;
         // During an Ajax refresh of dynamic controls the existing items are kept and the loaded
         // ones are added. Otherwise the dropdown is cleared first, so options are not duplicated.
         if ( gxdyncontrolsrefreshing && context.isAjaxRequest() )
         {
         }
         else
         {
            dynClienteAcreedor.removeAllItems();
         }
         while ( ( gxdynajaxindex <= gxdynajaxctrlcodr.Count ) )
         {
            dynClienteAcreedor.addItem(gxdynajaxctrlcodr.Item(gxdynajaxindex), gxdynajaxctrldescr.Item(gxdynajaxindex), 0);
            gxdynajaxindex = (int)(gxdynajaxindex+1);
         }
      }

      /// <summary>
      /// Both dropdown builders depend on this loader and must call it first. It clears the two
      /// parallel lists and seeds them with an empty code labelled "(Ninguno)", so the first option
      /// is always "none". It then appends one code/name pair per cursor row.
      /// </summary>
      protected void GXDLACLIENTEACREEDOR_data1K5( )
      {
         gxdynajaxctrlcodr.Clear();
         gxdynajaxctrldescr.Clear();
         gxdynajaxctrlcodr.Add("");
         gxdynajaxctrldescr.Add("(Ninguno)");
         /* Using cursor T001K40 */
         pr_default.execute(34);
         // Rows are read from cursor 34 until its status is 101. Codes and names have trailing
         // spaces trimmed. The cursor is closed afterwards so it can be executed again on the next
         // call.
         while ( (pr_default.getStatus(34) != 101) )
         {
            gxdynajaxctrlcodr.Add(StringUtil.RTrim( T001K40_A698ClienteAcreedor[0]));
            gxdynajaxctrldescr.Add(StringUtil.RTrim( T001K40_A701ClienteNombre[0]));
            pr_default.readNext(34);
         }
         pr_default.close(34);
      }

      /// <summary>
      /// Ajax callback for the receiver RUT. When A31RutRecep is not blank, pverdigito receives
      /// both values by reference and may change either one. The results are pushed back to the
      /// client and echoed as [["rut","value"],101]. A blank RUT skips the call and echoes both
      /// inputs unchanged.
      /// </summary>
      protected void XC_49_1K5( string A31RutRecep ,
                                string AV22RutRecep )
      {
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A31RutRecep)) )
         {
            new pverdigito(context ).execute( ref  A31RutRecep, ref  AV22RutRecep) ;
            AssignAttri("", false, "A31RutRecep", A31RutRecep);
            AssignAttri("", false, "AV22RutRecep", AV22RutRecep);
            // The null indicator is set to true when the RUT comes back blank.
            n31RutRecep = String.IsNullOrEmpty(StringUtil.RTrim( A31RutRecep));
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A31RutRecep))+"\""+",\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( AV22RutRecep))+"\"") ;
         AddString( "]") ;
         AddString( ",") ;
         AddString( "101") ;
         AddString( "]");
      }

      /// <summary>
      /// Renders new detail-grid rows for an Ajax request. The mode is forced to insert so that
      /// init_web_controls applies the insert-only IVA-rate default. Rows are produced from
      /// nGXsfl_201_idx through nRC_GXsfl_201 inclusive, each running the standalone, control-setup
      /// and SendRow1K68 steps in order.
      /// </summary>
      protected void gxnrGriddtesii_detalle_newrow( )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         Gx_mode = "INS";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         SubsflControlProps_20168( ) ;
         while ( nGXsfl_201_idx <= nRC_GXsfl_201 )
         {
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            standaloneNotModal1K68( ) ;
            standaloneModal1K68( ) ;
            init_web_controls( ) ;
            dynload_actions( ) ;
            SendRow1K68( ) ;
            nGXsfl_201_idx = (int)(nGXsfl_201_idx+1);
            // The row suffix is the index zero-padded to four digits, for example 7 becomes
            // "0007". init_web_controls uses it to name per-row controls such as "NMBORDEN_0007".
            // SubsflControlProps_20168 runs again after the index changes.
            sGXsfl_201_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_201_idx), 4, 0), 4, "0");
            SubsflControlProps_20168( ) ;
         }
         // The JSON for the whole grid container is appended only once, after all rows have been
         // sent.
         AddString( context.httpAjaxContext.getJSONContainerResponse( Griddtesii_detalleContainer)) ;
      }

      /// <summary>
      /// Defines the fixed option lists and keeps each bound attribute consistent with them. A
      /// value is turned into text of the combo's width, trimmed, passed through getValidValue and
      /// parsed back to a number. Document type offers only "46".
      /// </summary>
      protected void init_web_controls( )
      {
         cmbTipoDTE.Name = "TIPODTE";
         cmbTipoDTE.WebTags = "";
         cmbTipoDTE.addItem("46", "FACTURA COMPRA", 0);
         if ( cmbTipoDTE.ItemCount > 0 )
         {
            // A14TipoDTE is rendered three characters wide to match the option codes before it is
            // validated.
            A14TipoDTE = (short)(NumberUtil.Val( cmbTipoDTE.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A14TipoDTE), 3, 0))), "."));
            AssignAttri("", false, "A14TipoDTE", StringUtil.LTrimStr( (decimal)(A14TipoDTE), 3, 0));
         }
         dynClienteAcreedor.Name = "CLIENTEACREEDOR";
         dynClienteAcreedor.WebTags = "";
         cmbFmaPago.Name = "FMAPAGO";
         cmbFmaPago.WebTags = "";
         cmbFmaPago.addItem("1", "Contado", 0);
         cmbFmaPago.addItem("2", "Crédito", 0);
         cmbFmaPago.addItem("3", "Sin Costo", 0);
         if ( cmbFmaPago.ItemCount > 0 )
         {
            // The payment method uses a one-character width, matching its single-digit codes 1 to
            // 3. Its null indicator is cleared.
            A20FmaPago = (short)(NumberUtil.Val( cmbFmaPago.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A20FmaPago), 1, 0))), "."));
            n20FmaPago = false;
            AssignAttri("", false, "A20FmaPago", StringUtil.Str( (decimal)(A20FmaPago), 1, 0));
         }
         // The order combo is named per grid row, using the zero-padded row suffix.
         GXCCtl = "NMBORDEN_" + sGXsfl_201_idx;
         cmbNmbOrden.Name = GXCCtl;
         cmbNmbOrden.WebTags = "";
         // Stored codes run from 11 to 23 and display as "01" to "13", so each code is the shown
         // number plus 10. For example, stored 15 shows as "05".
         cmbNmbOrden.addItem("11", "01", 0);
         cmbNmbOrden.addItem("12", "02", 0);
         cmbNmbOrden.addItem("13", "03", 0);
         cmbNmbOrden.addItem("14", "04", 0);
         cmbNmbOrden.addItem("15", "05", 0);
         cmbNmbOrden.addItem("16", "06", 0);
         cmbNmbOrden.addItem("17", "07", 0);
         cmbNmbOrden.addItem("18", "08", 0);
         cmbNmbOrden.addItem("19", "09", 0);
         cmbNmbOrden.addItem("20", "10", 0);
         cmbNmbOrden.addItem("21", "11", 0);
         cmbNmbOrden.addItem("22", "12", 0);
         cmbNmbOrden.addItem("23", "13", 0);
         if ( cmbNmbOrden.ItemCount > 0 )
         {
            // A584NmbOrden is validated two characters wide, which matches its two-digit codes.
            A584NmbOrden = (short)(NumberUtil.Val( cmbNmbOrden.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A584NmbOrden), 2, 0))), "."));
         }
         cmbTasaIVA.Name = "TASAIVA";
         cmbTasaIVA.WebTags = "";
         cmbTasaIVA.addItem("19", "19", 0);
         cmbTasaIVA.addItem("0", "0", 0);
         if ( cmbTasaIVA.ItemCount > 0 )
         {
            // The IVA rate defaults to 19 only in insert mode and only when the current value is
            // 0. Because "0" is also a listed option, an explicit 0 rate in insert mode is
            // replaced by 19 as well.
            if ( IsIns( )  && (0==A45TasaIVA) )
            {
               A45TasaIVA = 19;
               n45TasaIVA = false;
               AssignAttri("", false, "A45TasaIVA", StringUtil.LTrimStr( (decimal)(A45TasaIVA), 5, 0));
            }
         }
      }

      /// <summary>
      /// The mode tests compare Gx_mode exactly against "INS", "DLT", "UPD" and "DSP". Any other
      /// value makes all four return false.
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
      /// Validation callback for the folio. It copies the current document type and client/creditor
      /// selections into their attributes. It then reads cursor 35, keyed by country, type and
      /// folio, to get the detail total and line count. When no row exists, both values are zero.
      /// </summary>
      public void Valid_Folio( )
      {
         A14TipoDTE = (short)(NumberUtil.Val( cmbTipoDTE.CurrentValue, "."));
         n698ClienteAcreedor = false;
         A698ClienteAcreedor = dynClienteAcreedor.CurrentValue;
         n698ClienteAcreedor = false;
         n43MntNeto = false;
         /* Using cursor T001K42 */
         pr_default.execute(35, new Object[] {A1tbCountry, A14TipoDTE, A15Folio});
         if ( (pr_default.getStatus(35) != 101) )
         {
            A139TotalDetalle = T001K42_A139TotalDetalle[0];
            A340TotalLineas = T001K42_A340TotalLineas[0];
         }
         else
         {
            A139TotalDetalle = 0;
            A340TotalLineas = 0;
         }
         pr_default.close(35);
         // The net amount always mirrors the stored detail total, so it is zero for a document
         // with no stored detail.
         A43MntNeto = A139TotalDetalle;
         n43MntNeto = false;
         // The limit is strict: 20 lines pass and 21 raise the message on FOLIO, set AnyError and
         // move focus to the folio field.
         if ( A340TotalLineas > 20 )
         {
            GX_msglist.addItem("No Puede exceder mas de 20 Lineas", 1, "FOLIO");
            AnyError = 1;
            GX_FocusControl = edtFolio_Internalname;
         }
         dynload_actions( ) ;
         // The document type is coerced again to a valid combo option before the outputs are sent.
         if ( cmbTipoDTE.ItemCount > 0 )
         {
            A14TipoDTE = (short)(NumberUtil.Val( cmbTipoDTE.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A14TipoDTE), 3, 0))), "."));
         }
         /*  Sending validation outputs */
         AssignAttri("", false, "A139TotalDetalle", StringUtil.LTrim( StringUtil.NToC( (decimal)(A139TotalDetalle), 18, 0, ".", "")));
         // The outputs go back as whole numbers with no decimals: the totals are formatted 18 wide
         // and the line count 4 wide, then left-trimmed.
         AssignAttri("", false, "A340TotalLineas", StringUtil.LTrim( StringUtil.NToC( (decimal)(A340TotalLineas), 4, 0, ".", "")));
         AssignAttri("", false, "A43MntNeto", StringUtil.LTrim( StringUtil.NToC( (decimal)(A43MntNeto), 18, 0, ".", "")));
      }
   }

}
