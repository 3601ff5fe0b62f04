/*
 * Sets up the web form of the dtenotacredito page, a GeneXus GXDataArea. It gives each control a
 * fixed internal name and a default look and enabled state, fills the option lists of the combo
 * boxes, and builds the property set of the Griddtesii_referencia grid. initialize_properties runs
 * init_default_properties first and then applies the defaults. init_web_controls rebuilds the
 * combos and matches each bound attribute to its list. The two newrow handlers build new grid rows
 * in INS mode and return the grid container as JSON, while Valid_Tipodte reloads A139TotalDetalle
 * through cursor 17 and may copy it into A43MntNeto.
 */
using System;
using System.Drawing.Imaging;
using System.Xml.Serialization;
using System.Web.UI;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Utils;
using System.Runtime.Remoting;
using System.Web;
using System.Web.SessionState;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
   public partial class dtenotacredito : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Fills Griddtesii_referenciaContainer with the grid-level settings and one GXWebColumn per
      /// field, so it describes the whole grid rather than a single row. Numbers are sent as text:
      /// NToC pads each value to the given length with no decimals, and LTrim removes that padding,
      /// so a Cellpadding of 1 formatted to length 4 becomes "1".
      /// </summary>
      protected void StartGridControl269( )
      {
         Griddtesii_referenciaContainer.AddObjectProperty("GridName", "Griddtesii_referencia");
         Griddtesii_referenciaContainer.AddObjectProperty("Header", subGriddtesii_referencia_Header);
         Griddtesii_referenciaContainer.AddObjectProperty("Class", "WorkWith");
         Griddtesii_referenciaContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         Griddtesii_referenciaContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         Griddtesii_referenciaContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddtesii_referencia_Backcolorstyle), 1, 0, ".", "")));
         Griddtesii_referenciaContainer.AddObjectProperty("Backcolorodd", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddtesii_referencia_Backcolorodd), 9, 0, ".", "")));
         Griddtesii_referenciaContainer.AddObjectProperty("CmpContext", "");
         Griddtesii_referenciaContainer.AddObjectProperty("InMasterPage", "false");
         // Each column takes a fresh object from GXWebColumn.GetNew, which is told whether the
         // request is an Ajax call. Columns are added in the order A61TpoDocRef, A62FolioRef,
         // A63FchRef, A64CodRef, A65RazonRef.
         Griddtesii_referenciaColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         // The value is formatted to at most 3 digits. The Enabled flag for a combo column comes
         // from the combo's own Enabled property, while the text columns use their separate
         // _Enabled fields.
         Griddtesii_referenciaColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(A61TpoDocRef), 3, 0, ".", "")));
         Griddtesii_referenciaColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbTpoDocRef.Enabled), 5, 0, ".", "")));
         Griddtesii_referenciaContainer.AddColumnProperties(Griddtesii_referenciaColumn);
         Griddtesii_referenciaColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         // Text values are right-trimmed, so trailing spaces in A62FolioRef are not sent to the
         // client.
         Griddtesii_referenciaColumn.AddObjectProperty("Value", StringUtil.RTrim( A62FolioRef));
         Griddtesii_referenciaColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtFolioRef_Enabled), 5, 0, ".", "")));
         Griddtesii_referenciaContainer.AddColumnProperties(Griddtesii_referenciaColumn);
         Griddtesii_referenciaColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         // The date is rendered through the context's locale utility with the picture 99/99/9999,
         // which is two digits, two digits and four digits.
         Griddtesii_referenciaColumn.AddObjectProperty("Value", context.localUtil.Format(A63FchRef, "99/99/9999"));
         Griddtesii_referenciaColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtFchRef_Enabled), 5, 0, ".", "")));
         Griddtesii_referenciaContainer.AddColumnProperties(Griddtesii_referenciaColumn);
         Griddtesii_referenciaColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         // A64CodRef is formatted to a single digit, which fits the one-character values 0 to 3
         // that init_web_controls loads into cmbCodRef.
         Griddtesii_referenciaColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(A64CodRef), 1, 0, ".", "")));
         Griddtesii_referenciaColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbCodRef.Enabled), 5, 0, ".", "")));
         Griddtesii_referenciaContainer.AddColumnProperties(Griddtesii_referenciaColumn);
         Griddtesii_referenciaColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         Griddtesii_referenciaColumn.AddObjectProperty("Value", StringUtil.RTrim( A65RazonRef));
         Griddtesii_referenciaColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtRazonRef_Enabled), 5, 0, ".", "")));
         Griddtesii_referenciaContainer.AddColumnProperties(Griddtesii_referenciaColumn);
         // The selection, hover and collapsing settings follow the columns. initialize_properties
         // sets Allowselection and Allowcollapsing to 0 for this grid, and the colour values are
         // formatted to nine digits.
         Griddtesii_referenciaContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddtesii_referencia_Selectedindex), 4, 0, ".", "")));
         Griddtesii_referenciaContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddtesii_referencia_Allowselection), 1, 0, ".", "")));
         Griddtesii_referenciaContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddtesii_referencia_Selectioncolor), 9, 0, ".", "")));
         Griddtesii_referenciaContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddtesii_referencia_Allowhovering), 1, 0, ".", "")));
         Griddtesii_referenciaContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddtesii_referencia_Hoveringcolor), 9, 0, ".", "")));
         Griddtesii_referenciaContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddtesii_referencia_Allowcollapsing), 1, 0, ".", "")));
         Griddtesii_referenciaContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddtesii_referencia_Collapsed), 1, 0, ".", "")));
      }

      /// <summary>
      /// Gives each control its fixed upper-case internal name. These names carry no row suffix.
      /// The per-row combos TPODOCREF and CODREF get their suffix later, in init_web_controls, from
      /// sGXsfl_269_idx (for example TPODOCREF_0003). The names of the two grids are assigned last.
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
         lblTextblockmntneto_Internalname = "TEXTBLOCKMNTNETO";
         edtMntNeto_Internalname = "MNTNETO";
         lblTextblockmntexe_Internalname = "TEXTBLOCKMNTEXE";
         edtMntExe_Internalname = "MNTEXE";
         lblTextblockiva_Internalname = "TEXTBLOCKIVA";
         cmbTasaIVA_Internalname = "TASAIVA";
         edtIVA_Internalname = "IVA";
         lblTextblockmnttotal_Internalname = "TEXTBLOCKMNTTOTAL";
         edtMntTotal_Internalname = "MNTTOTAL";
         tblTable6_Internalname = "TABLE6";
         tblTable17_Internalname = "TABLE17";
         lblTitlereferencia_Internalname = "TITLEREFERENCIA";
         tblTable4_Internalname = "TABLE4";
         cmbTpoDocRef_Internalname = "TPODOCREF";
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
         Form.Internalname = "FORM";
         subGriddtesii_detalle_Internalname = "GRIDDTESII_DETALLE";
         subGriddtesii_referencia_Internalname = "GRIDDTESII_REFERENCIA";
      }

      /// <summary>
      /// Sets the Bravarex theme, loads the internal names through init_default_properties, and
      /// then sets the defaults. These cover both grids, the form, each control's Jsonclick script,
      /// each control's enabled flag and the visibility of the toolbar buttons and their
      /// separators.
      /// </summary>
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("Bravarex");
         init_default_properties( ) ;
         subGriddtesii_referencia_Allowcollapsing = 0;
         subGriddtesii_referencia_Allowselection = 0;
         subGriddtesii_referencia_Backcolorodd = (int)(0xFFFFFF);
         subGriddtesii_referencia_Header = "";
         subGriddtesii_detalle_Allowcollapsing = 0;
         subGriddtesii_detalle_Allowselection = 0;
         subGriddtesii_detalle_Backcolorodd = (int)(0xFFFFFF);
         subGriddtesii_detalle_Header = "";
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         Form.Backcolor = (int)(0xFFFFFF);
         Form.Caption = "DTE Local";
         edtRazonRef_Jsonclick = "";
         cmbCodRef_Jsonclick = "";
         edtFchRef_Jsonclick = "";
         edtFolioRef_Jsonclick = "";
         cmbTpoDocRef_Jsonclick = "";
         subGriddtesii_referencia_Class = "WorkWith";
         // Both grids get back colour style 2, and StartGridControl269 sends this value as a
         // single digit.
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
         // Every field of the detail rows and the reference rows starts enabled (1).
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
         cmbCodRef.Enabled = 1;
         edtFchRef_Enabled = 1;
         edtFolioRef_Enabled = 1;
         cmbTpoDocRef.Enabled = 1;
         bttBtn_delete_Visible = 1;
         bttBtn_cancel_Visible = 1;
         bttBtn_enter_Visible = 1;
         edtMntTotal_Jsonclick = "";
         // MntTotal and IVA start disabled (0), as do Folio, TipoDTE, RutEmisor and the emitter
         // fields further down. MntNeto, MntExe, TasaIVA, FmaPago and the receiver fields start
         // enabled.
         edtMntTotal_Enabled = 0;
         edtIVA_Jsonclick = "";
         edtIVA_Enabled = 0;
         cmbTasaIVA_Jsonclick = "";
         cmbTasaIVA.Enabled = 1;
         edtMntExe_Jsonclick = "";
         edtMntExe_Enabled = 1;
         edtMntNeto_Jsonclick = "";
         edtMntNeto_Enabled = 1;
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
         edtFolioInterno_Enabled = 1;
         edtFchEmis_Jsonclick = "";
         edtFchEmis_Enabled = 1;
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
         edttbCountry_Enabled = 0;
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
         lblTxtsoporte_Caption = "Mantención DTE";
         context.GX_msglist.DisplayMode = 1;
      }

      /// <summary>
      /// Has an empty body. It still runs once per row in both newrow loops and once in
      /// Valid_Tipodte after the lookup, so any code placed here would run at each of those points.
      /// </summary>
      protected void dynload_actions( )
      {
      }

      /// <summary>
      /// Builds new rows for the detail grid. Gx_mode is set to INS and sent to the client first,
      /// so the standalone routines and IsIns see insert mode. Rows are built from the current
      /// nGXsfl_213_idx up to nRC_GXsfl_213 inclusive. If the index is already past the count, no
      /// row is built and only the container is returned.
      /// </summary>
      protected void gxnrGriddtesii_detalle_newrow( )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         Gx_mode = "INS";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         // The control names for the current index are set before the first row is built.
         SubsflControlProps_21368( ) ;
         while ( ( nGXsfl_213_idx <= nRC_GXsfl_213 ) )
         {
            // For each row, the generic standalone routines run before the 0O68 ones, then the
            // combos are rebuilt, and then the row is sent.
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            standaloneNotModal0O68( ) ;
            standaloneModal0O68( ) ;
            init_web_controls( ) ;
            dynload_actions( ) ;
            SendRow0O68( ) ;
            nGXsfl_213_idx = (int)(nGXsfl_213_idx+1);
            // The string index is the number left-padded with zeros to four places, so 12 becomes
            // "0012". The props call that follows renames the row controls for the next pass.
            sGXsfl_213_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_213_idx), 4, 0), 4, "0");
            SubsflControlProps_21368( ) ;
         }
         // Once the loop ends, the whole detail container is serialized to JSON and added to the
         // response.
         AddString( context.httpAjaxContext.getJSONContainerResponse( Griddtesii_detalleContainer)) ;
         /* End function gxnrGriddtesii_detalle_newrow */
      }

      /// <summary>
      /// Follows the same pattern as the detail handler, but for Griddtesii_referencia, using
      /// nGXsfl_269_idx, nRC_GXsfl_269 and the 0O25 routines. This index also drives
      /// init_web_controls, which names cmbTpoDocRef and cmbCodRef from sGXsfl_269_idx, so the
      /// combos in each row carry that row's suffix.
      /// </summary>
      protected void gxnrGriddtesii_referencia_newrow( )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         Gx_mode = "INS";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         SubsflControlProps_26925( ) ;
         while ( ( nGXsfl_269_idx <= nRC_GXsfl_269 ) )
         {
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            standaloneNotModal0O25( ) ;
            standaloneModal0O25( ) ;
            init_web_controls( ) ;
            dynload_actions( ) ;
            SendRow0O25( ) ;
            nGXsfl_269_idx = (int)(nGXsfl_269_idx+1);
            // Moving from row 1 to row 2 gives "0002", so the combos of the next row are named
            // TPODOCREF_0002 and CODREF_0002.
            sGXsfl_269_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_269_idx), 4, 0), 4, "0");
            SubsflControlProps_26925( ) ;
         }
         AddString( context.httpAjaxContext.getJSONContainerResponse( Griddtesii_referenciaContainer)) ;
         /* End function gxnrGriddtesii_referencia_newrow */
      }

      /// <summary>
      /// Rebuilds the option lists of the five combos and matches each bound attribute to its list.
      /// For the three page combos, the matched value is also sent to the client through
      /// AssignAttri. The row combos cmbTpoDocRef and cmbCodRef are not sent this way, and their
      /// names take the row suffix from sGXsfl_269_idx.
      /// </summary>
      protected void init_web_controls( )
      {
         cmbTipoDTE.Name = "TIPODTE";
         cmbTipoDTE.WebTags = "";
         // Each option value is a code as text with the given label, added in the order 52, 61,
         // 33, 34, 56.
         cmbTipoDTE.addItem("52", "Guia de Descpacho", 0);
         cmbTipoDTE.addItem("61", "Nota de Credito", 0);
         cmbTipoDTE.addItem("33", "Factura", 0);
         cmbTipoDTE.addItem("34", "Factura Exenta", 0);
         cmbTipoDTE.addItem("56", "Nota Debito", 0);
         if ( cmbTipoDTE.ItemCount > 0 )
         {
            // The attribute is turned into a three-digit string, passed through getValidValue
            // against the items just added, and parsed back into a short.
            A14TipoDTE = (short)(NumberUtil.Val( cmbTipoDTE.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A14TipoDTE), 3, 0))), "."));
            AssignAttri("", false, "A14TipoDTE", StringUtil.LTrimStr( (decimal)(A14TipoDTE), 3, 0));
         }
         cmbFmaPago.Name = "FMAPAGO";
         cmbFmaPago.WebTags = "";
         cmbFmaPago.addItem("1", "Contado", 0);
         cmbFmaPago.addItem("2", "Crédito", 0);
         if ( cmbFmaPago.ItemCount > 0 )
         {
            A20FmaPago = (short)(NumberUtil.Val( cmbFmaPago.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A20FmaPago), 1, 0))), "."));
            // n20FmaPago is set to false once A20FmaPago is matched. The same is done for
            // A45TasaIVA and A64CodRef, but not for A61TpoDocRef.
            n20FmaPago = false;
            AssignAttri("", false, "A20FmaPago", StringUtil.Str( (decimal)(A20FmaPago), 1, 0));
         }
         cmbTasaIVA.Name = "TASAIVA";
         cmbTasaIVA.WebTags = "";
         cmbTasaIVA.addItem("19", "19", 0);
         cmbTasaIVA.addItem("0", "0", 0);
         if ( cmbTasaIVA.ItemCount > 0 )
         {
            // A45TasaIVA is an int formatted to five digits, although its list holds only 19 and
            // 0.
            A45TasaIVA = (int)(NumberUtil.Val( cmbTasaIVA.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A45TasaIVA), 5, 0))), "."));
            n45TasaIVA = false;
            AssignAttri("", false, "A45TasaIVA", StringUtil.LTrimStr( (decimal)(A45TasaIVA), 5, 0));
         }
         // The row combo's name is its base name plus the row suffix, for example TPODOCREF_0001
         // when the row index is 1.
         GXCCtl = "TPODOCREF_" + sGXsfl_269_idx;
         cmbTpoDocRef.Name = GXCCtl;
         cmbTpoDocRef.WebTags = "";
         // The list holds a single item: 0 formatted to three digits and trimmed gives the value
         // "0", with the label (Ninguno).
         cmbTpoDocRef.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(0), 3, 0)), "(Ninguno)", 0);
         if ( cmbTpoDocRef.ItemCount > 0 )
         {
            A61TpoDocRef = (short)(NumberUtil.Val( cmbTpoDocRef.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A61TpoDocRef), 3, 0))), "."));
         }
         GXCCtl = "CODREF_" + sGXsfl_269_idx;
         cmbCodRef.Name = GXCCtl;
         cmbCodRef.WebTags = "";
         // Four items with the values 1, 2, 3 and 0, each a single digit to match the one-digit
         // formatting of A64CodRef.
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
      /// True only when Gx_mode is exactly "INS", which is the mode the newrow handlers set. IsDlt,
      /// IsUpd and IsDsp check for "DLT", "UPD" and "DSP" in the same way.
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
      /// The client script's request for a dynamic list: the page's lists are fixed, so there is
      /// none to answer.
      /// </summary>
      protected void dyncall( string MethodName )
      {
      }

      /// <summary>
      /// Reads TipoDTE from the combo and reloads A139TotalDetalle for the key A1tbCountry,
      /// A14TipoDTE, A15Folio. It then sends A139TotalDetalle and A43MntNeto back to the client.
      /// </summary>
      public void Valid_Tipodte( )
      {
         A14TipoDTE = (short)(NumberUtil.Val( cmbTipoDTE.CurrentValue, "."));
         // Both null flags are cleared first, so the totals count as set even when later steps
         // leave them alone, as happens to A43MntNeto outside insert and update mode.
         n139TotalDetalle = false;
         n43MntNeto = false;
         /* Using cursor T000O23 */
         pr_default.execute(17, new Object[] {A1tbCountry, A14TipoDTE, A15Folio});
         // For any status other than 101, the total and its null flag are taken from the first
         // entry of the cursor's result buffers. Status 101 sets the total to 0 and marks it as
         // not null.
         if ( (pr_default.getStatus(17) != 101) )
         {
            A139TotalDetalle = T000O23_A139TotalDetalle[0];
            n139TotalDetalle = T000O23_n139TotalDetalle[0];
         }
         else
         {
            A139TotalDetalle = 0;
            n139TotalDetalle = false;
         }
         // The cursor is closed on both paths before the total is used.
         pr_default.close(17);
         // Only insert and update mode copy the total into A43MntNeto. In DLT or DSP mode,
         // A43MntNeto keeps its earlier value but is still sent back below.
         if ( IsUpd() || IsIns() )
         {
            A43MntNeto = A139TotalDetalle;
            n43MntNeto = false;
         }
         dynload_actions( ) ;
         // The combo value is matched to its list only after the lookup, so the cursor ran with
         // the number parsed directly from CurrentValue.
         if ( cmbTipoDTE.ItemCount > 0 )
         {
            A14TipoDTE = (short)(NumberUtil.Val( cmbTipoDTE.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A14TipoDTE), 3, 0))), "."));
         }
         // Both totals are sent with up to 18 digits and no decimals, so 125000 goes out as
         // "125000".
         AssignAttri("", false, "A139TotalDetalle", StringUtil.LTrim( StringUtil.NToC( (decimal)(A139TotalDetalle), 18, 0, ".", "")));
         AssignAttri("", false, "A43MntNeto", StringUtil.LTrim( StringUtil.NToC( (decimal)(A43MntNeto), 18, 0, ".", "")));
      }

      /// <summary>
      /// Returns "Warn" as the page's response to a session timeout.
      /// </summary>
      public override string AjaxOnSessionTimeout( )
      {
         return "Warn";
      }

      /// <summary>
      /// Returns false, so the page reports no SPA support.
      /// </summary>
      protected override bool IsSpaSupported( )
      {
         return false;
      }

   }

}
