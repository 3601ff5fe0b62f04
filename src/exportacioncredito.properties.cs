/*
 * Sets up the presentation state of a web form for export credit/debit records: control
 * identifiers, starting captions, enabled and visible flags, and the property bag for a reference
 * grid. initialize_properties calls init_default_properties before any other default, so each
 * control has its identifier first. The ClienteAcreedor, ExpMarca, MTCodigo and MonedaCodigo
 * dropdowns share one pattern. A _data method runs a numbered database cursor and fills the shared
 * gxdynajaxctrlcodr and gxdynajaxctrldescr collections with code and description pairs. An _html
 * method then loads those pairs into the control, or a GXDLA method writes them into the response
 * as a bracketed text array. Because both collections are shared fields, each _data call
 * overwrites what the previous one stored, so its results must be used before the next load.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using System.Xml.Serialization;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.WebControls;
using GeneXus.Http;

namespace GeneXus.Programs {
public partial class exportacioncredito : GeneXus.Http.GXDataArea
   ,System.Web.SessionState.IRequiresSessionState
{
   /// <summary>
   /// Builds the reference grid's container: its name, header, style class, spacing, color and
   /// selection options, then one column object for each editable reference field. Numbers are
   /// passed as trimmed text. For example, cellpadding 1 goes through NToC(1, 4, 0) to a padded
   /// text that LTrim reduces to "1".
   /// </summary>
   protected void StartGridControl203( )
   {
      Gridexportacion_referenciaContainer.AddObjectProperty("GridName", "Gridexportacion_referencia");
      Gridexportacion_referenciaContainer.AddObjectProperty("Header", subGridexportacion_referencia_Header);
      Gridexportacion_referenciaContainer.AddObjectProperty("Class", "WorkWith");
      Gridexportacion_referenciaContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
      Gridexportacion_referenciaContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
      Gridexportacion_referenciaContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridexportacion_referencia_Backcolorstyle), 1, 0, ".", "")));
      Gridexportacion_referenciaContainer.AddObjectProperty("CmpContext", "");
      Gridexportacion_referenciaContainer.AddObjectProperty("InMasterPage", "false");
      // Each column is a new GXWebColumn holding the current value and the field's enabled flag.
      // Columns are appended in the order type, folio, date, reason, and the container receives
      // them in that order.
      Gridexportacion_referenciaColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
      Gridexportacion_referenciaColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(A723ExpRefTipo), 4, 0, ".", "")));
      Gridexportacion_referenciaColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(dynExpRefTipo.Enabled), 5, 0, ".", "")));
      Gridexportacion_referenciaContainer.AddColumnProperties(Gridexportacion_referenciaColumn);
      Gridexportacion_referenciaColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
      Gridexportacion_referenciaColumn.AddObjectProperty("Value", StringUtil.RTrim( A721ExpRefFolio));
      Gridexportacion_referenciaColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtExpRefFolio_Enabled), 5, 0, ".", "")));
      Gridexportacion_referenciaContainer.AddColumnProperties(Gridexportacion_referenciaColumn);
      Gridexportacion_referenciaColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
      // The date goes through the 99/99/9999 picture, so the column holds formatted text rather
      // than a raw date value.
      Gridexportacion_referenciaColumn.AddObjectProperty("Value", context.localUtil.Format(A720ExpRefFecha, "99/99/9999"));
      Gridexportacion_referenciaColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtExpRefFecha_Enabled), 5, 0, ".", "")));
      Gridexportacion_referenciaContainer.AddColumnProperties(Gridexportacion_referenciaColumn);
      Gridexportacion_referenciaColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
      Gridexportacion_referenciaColumn.AddObjectProperty("Value", StringUtil.RTrim( A722ExpRefRazon));
      Gridexportacion_referenciaColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtExpRefRazon_Enabled), 5, 0, ".", "")));
      Gridexportacion_referenciaContainer.AddColumnProperties(Gridexportacion_referenciaColumn);
      // Selection, hover and collapse settings are added after the columns. The two colors get a
      // width of 9 digits, so a value as large as 16777215 fits; the on/off options use a width of
      // 1.
      Gridexportacion_referenciaContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridexportacion_referencia_Selectedindex), 4, 0, ".", "")));
      Gridexportacion_referenciaContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridexportacion_referencia_Allowselection), 1, 0, ".", "")));
      Gridexportacion_referenciaContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridexportacion_referencia_Selectioncolor), 9, 0, ".", "")));
      Gridexportacion_referenciaContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridexportacion_referencia_Allowhovering), 1, 0, ".", "")));
      Gridexportacion_referenciaContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridexportacion_referencia_Hoveringcolor), 9, 0, ".", "")));
      Gridexportacion_referenciaContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridexportacion_referencia_Allowcollapsing), 1, 0, ".", "")));
      Gridexportacion_referenciaContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridexportacion_referencia_Collapsed), 1, 0, ".", "")));
   }

   /// <summary>
   /// Gives each control object its uppercase internal name. There is no logic here, but it has to
   /// run before anything reads those names, which is why initialize_properties calls it before
   /// applying any other default.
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
      lblTextblockvendedor5_Internalname = "TEXTBLOCKVENDEDOR5";
      cmbExpDTEForma_Internalname = "EXPDTEFORMA";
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
      cmbExpLinNro_Internalname = "EXPLINNRO";
      edtExpLinCodigo_Internalname = "EXPLINCODIGO";
      edtExpLinCantidad_Internalname = "EXPLINCANTIDAD";
      edtExpLinDescripcion_Internalname = "EXPLINDESCRIPCION";
      edtExpLinPrecioUnitario_Internalname = "EXPLINPRECIOUNITARIO";
      edtExpLinSubTotal_Internalname = "EXPLINSUBTOTAL";
      tblTable4_Internalname = "TABLE4";
      lblTitlereferencia_Internalname = "TITLEREFERENCIA";
      lblTextblockexptotal_Internalname = "TEXTBLOCKEXPTOTAL";
      edtExpTotal_Internalname = "EXPTOTAL";
      tblTable6_Internalname = "TABLE6";
      dynExpRefTipo_Internalname = "EXPREFTIPO";
      edtExpRefFolio_Internalname = "EXPREFFOLIO";
      edtExpRefFecha_Internalname = "EXPREFFECHA";
      edtExpRefRazon_Internalname = "EXPREFRAZON";
      bttBtn_enter_Internalname = "BTN_ENTER";
      bttBtn_cancel_Internalname = "BTN_CANCEL";
      bttBtn_delete_Internalname = "BTN_DELETE";
      tblTable3_Internalname = "TABLE3";
      grpGroupdata_Internalname = "GROUPDATA";
      tblTablemain_Internalname = "TABLEMAIN";
      tblTable1_Internalname = "TABLE1";
      Form.Internalname = "FORM";
      // Both grids are named here as well, so both grid identifiers are set once this method
      // returns.
      subGridexportacionservicio_detalle_Internalname = "GRIDEXPORTACIONSERVICIO_DETALLE";
      subGridexportacion_referencia_Internalname = "GRIDEXPORTACION_REFERENCIA";
   }

   /// <summary>
   /// Applies the form's starting state: the theme, the identifiers, grid options, captions, empty
   /// Jsonclick strings, and per-control Enabled and Visible flags, where 1 turns the setting on
   /// and 0 turns it off.
   /// </summary>
   public override void initialize_properties( )
   {
      context.SetDefaultTheme("Bravarex");
      // Runs after the theme is set and before every other default, so the later assignments act
      // on controls that already have their internal names.
      init_default_properties( ) ;
      subGridexportacion_referencia_Allowcollapsing = 0;
      subGridexportacion_referencia_Allowselection = 0;
      subGridexportacion_referencia_Header = "";
      subGridexportacionservicio_detalle_Allowcollapsing = 0;
      subGridexportacionservicio_detalle_Allowselection = 0;
      subGridexportacionservicio_detalle_Width = 100;
      subGridexportacionservicio_detalle_Header = "";
      Form.Headerrawhtml = "";
      Form.Background = "";
      Form.Textcolor = 0;
      Form.Backcolor = (int)(0xFFFFFF);
      Form.Caption = "Exportacion Credito/Debito";
      edtExpRefRazon_Jsonclick = "";
      edtExpRefFecha_Jsonclick = "";
      edtExpRefFolio_Jsonclick = "";
      dynExpRefTipo_Jsonclick = "";
      subGridexportacion_referencia_Class = "WorkWith";
      // Both grids get background color style 2 and the WorkWith class. StartGridControl203 reads
      // the reference grid's Backcolorstyle back when it builds the container.
      subGridexportacion_referencia_Backcolorstyle = 2;
      edtExpLinSubTotal_Jsonclick = "";
      edtExpLinPrecioUnitario_Jsonclick = "";
      edtExpLinDescripcion_Jsonclick = "";
      edtExpLinCantidad_Jsonclick = "";
      edtExpLinCodigo_Jsonclick = "";
      cmbExpLinNro_Jsonclick = "";
      subGridexportacionservicio_detalle_Class = "WorkWith";
      subGridexportacionservicio_detalle_Backcolorstyle = 2;
      // The line subtotal starts disabled while the other detail line fields start enabled. The
      // user edits code, quantity, description and unit price, but not ExpLinSubTotal.
      edtExpLinSubTotal_Enabled = 0;
      edtExpLinPrecioUnitario_Enabled = 1;
      edtExpLinDescripcion_Enabled = 1;
      edtExpLinCantidad_Enabled = 1;
      edtExpLinCodigo_Enabled = 1;
      cmbExpLinNro.Enabled = 1;
      edtExpRefRazon_Enabled = 1;
      edtExpRefFecha_Enabled = 1;
      edtExpRefFolio_Enabled = 1;
      dynExpRefTipo.Enabled = 1;
      bttBtn_delete_Visible = 1;
      bttBtn_cancel_Visible = 1;
      bttBtn_enter_Visible = 1;
      edtExpTotal_Jsonclick = "";
      // Among the header fields, ExpTotal, ExpTipoCambio, ExpDTEFolio, cmbExpDTETipo,
      // ExpRutEmisor, ClienteDireccion and ExpRznSocEmis start disabled with 0. The other header
      // inputs in this block start enabled with 1.
      edtExpTotal_Enabled = 0;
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
      cmbExpDTEForma_Jsonclick = "";
      cmbExpDTEForma.Enabled = 1;
      dynExpMarca_Jsonclick = "";
      dynExpMarca.Enabled = 1;
      edtClienteDireccion_Jsonclick = "";
      edtClienteDireccion_Enabled = 0;
      dynClienteAcreedor_Jsonclick = "";
      dynClienteAcreedor.Enabled = 1;
      edtExpRznSocEmis_Jsonclick = "";
      edtExpRznSocEmis_Enabled = 0;
      grpGroupdata_Caption = "Exportación Crédito";
      // Every toolbar image button and its separator starts visible, and the enter2 and delete2
      // image buttons also start enabled.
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
   /// Rebuilds the ExpPuertoDestino dropdown from the current A744ClientePais value, so the
   /// destination choices depend on what that field holds when this runs.
   /// </summary>
   protected void dynload_actions( )
   {
      GXAEXPPUERTODESTINO_html1I53( A744ClientePais) ;
   }

   /// <summary>
   /// Answers a list request for ClienteAcreedor by writing its choices straight into the response.
   /// The output is an outer bracket holding an inner array of objects, each with c as the code and
   /// d as the description.
   /// </summary>
   protected void GXDLACLIENTEACREEDOR1I53( )
   {
      // The no-store header is added only for non-Ajax requests, telling browsers and proxies not
      // to keep this list. Ajax requests leave the headers untouched here.
      if ( ! context.isAjaxRequest( ) )
      {
         context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
      }
      AddString( "[[") ;
      /* Using cursor T001I42 */
      GXDLACLIENTEACREEDOR_data1I53();
      // The loop runs the index from 1 through Count inclusive and reads code and description at
      // the same index, so the two shared collections must stay equal in length. EncodeJSConstant
      // escapes each value before it is placed between the quotes.
      gxdynajaxindex = 1;
      while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
      {
         AddString( gxwrpcisep + "{\"c\":\"" + GXUtil.EncodeJSConstant( ((string)gxdynajaxctrlcodr.Item(gxdynajaxindex))) + "\",\"d\":\"" + GXUtil.EncodeJSConstant( ((string)gxdynajaxctrldescr.Item(gxdynajaxindex))) + "\"}");
         gxdynajaxindex = (int)(gxdynajaxindex + 1);
         // After the first entry the separator becomes a comma, so each later object is
         // comma-separated. The field keeps that value after the method returns.
         gxwrpcisep = ",";
      }
      AddString( "]");
      if ( ((System.Collections.Specialized.StringCollection)(gxdynajaxctrlcodr)).Count == 0 )
      {
         AddString( ",101");
      }
      AddString( "]");
   }

   /// <summary>
   /// Loads ClienteAcreedor's items from the same data the text path uses. The list is cleared
   /// first unless this is an Ajax request during a controls refresh; in that case the items are
   /// added without clearing.
   /// </summary>
   protected void GXACLIENTEACREEDOR_html1I53( )
   {
      /* Using cursor T001I42 */
      GXDLACLIENTEACREEDOR_data1I53();
      gxdynajaxindex = 1;
      string initchr = "";
      if ( ! ( gxdyncontrolsrefreshing && context.isAjaxRequest( ) ) )
      {
         dynClienteAcreedor.removeAllItems();
      }
      while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
      {
         // Codes stay strings, so each item's value is the trimmed code text exactly as the data
         // method stored it.
         initchr = ((string)gxdynajaxctrlcodr.Item(gxdynajaxindex));
         dynClienteAcreedor.addItem(initchr, ((string)gxdynajaxctrldescr.Item(gxdynajaxindex)), (short)(0));
         gxdynajaxindex = (int)(gxdynajaxindex + 1);
      }
   }

   /// <summary>
   /// Fills the shared collections for ClienteAcreedor. It adds a placeholder first, with an empty
   /// code and "(Ninguno)" as the description, then one right-trimmed pair per row of cursor 38.
   /// With two rows in the table, each collection ends with three entries.
   /// </summary>
   protected void GXDLACLIENTEACREEDOR_data1I53( )
   {
      ((System.Collections.Specialized.StringCollection)(gxdynajaxctrlcodr)).Clear();
      ((System.Collections.Specialized.StringCollection)(gxdynajaxctrldescr)).Clear();
      ((System.Collections.Specialized.StringCollection)(gxdynajaxctrlcodr)).Add("");
      ((System.Collections.Specialized.StringCollection)(gxdynajaxctrldescr)).Add("(Ninguno)");
      /* Using cursor T001I42 */
      pr_default.execute(38);
      // Rows are read until the cursor status becomes 101, which this loop treats as the end of
      // the rows. readNext advances the cursor and updates that status.
      while ( (pr_default.getStatus(38) != 101) )
      {
         ((System.Collections.Specialized.StringCollection)(gxdynajaxctrlcodr)).Add(StringUtil.RTrim( T001I42_A698ClienteAcreedor[0]));
         ((System.Collections.Specialized.StringCollection)(gxdynajaxctrldescr)).Add(StringUtil.RTrim( T001I42_A701ClienteNombre[0]));
         pr_default.readNext(38);
      }
      // The cursor is closed after the last row, once both collections are filled.
      pr_default.close(38);
   }

   /// <summary>
   /// Writes the ExpMarca choices in the same text format as the ClienteAcreedor list, using the
   /// pairs loaded by GXDLAEXPMARCA_data1I53.
   /// </summary>
   protected void GXDLAEXPMARCA1I53( )
   {
      if ( ! context.isAjaxRequest( ) )
      {
         context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
      }
      AddString( "[[") ;
      /* Using cursor T001I43 */
      GXDLAEXPMARCA_data1I53();
      gxdynajaxindex = 1;
      while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
      {
         AddString( gxwrpcisep + "{\"c\":\"" + GXUtil.EncodeJSConstant( ((string)gxdynajaxctrlcodr.Item(gxdynajaxindex))) + "\",\"d\":\"" + GXUtil.EncodeJSConstant( ((string)gxdynajaxctrldescr.Item(gxdynajaxindex))) + "\"}");
         gxdynajaxindex = (int)(gxdynajaxindex + 1);
         gxwrpcisep = ",";
      }
      AddString( "]");
      if ( ((System.Collections.Specialized.StringCollection)(gxdynajaxctrlcodr)).Count == 0 )
      {
         AddString( ",101");
      }
      AddString( "]");
   }

   /// <summary>
   /// Loads ExpMarca's items with the same rule as ClienteAcreedor: clear first, except during an
   /// Ajax controls refresh.
   /// </summary>
   protected void GXAEXPMARCA_html1I53( )
   {
      /* Using cursor T001I43 */
      GXDLAEXPMARCA_data1I53();
      gxdynajaxindex = 1;
      string initchr = "";
      if ( ! ( gxdyncontrolsrefreshing && context.isAjaxRequest( ) ) )
      {
         dynExpMarca.removeAllItems();
      }
      while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
      {
         initchr = ((string)gxdynajaxctrlcodr.Item(gxdynajaxindex));
         dynExpMarca.addItem(initchr, ((string)gxdynajaxctrldescr.Item(gxdynajaxindex)), (short)(0));
         gxdynajaxindex = (int)(gxdynajaxindex + 1);
      }
   }

   /// <summary>
   /// Uses the same placeholder-first layout as the ClienteAcreedor data. The codes come from
   /// tbFabrikat and the descriptions from tbFabrikatName, both read from cursor 39.
   /// </summary>
   protected void GXDLAEXPMARCA_data1I53( )
   {
      ((System.Collections.Specialized.StringCollection)(gxdynajaxctrlcodr)).Clear();
      ((System.Collections.Specialized.StringCollection)(gxdynajaxctrldescr)).Clear();
      ((System.Collections.Specialized.StringCollection)(gxdynajaxctrlcodr)).Add("");
      ((System.Collections.Specialized.StringCollection)(gxdynajaxctrldescr)).Add("(Ninguno)");
      /* Using cursor T001I43 */
      pr_default.execute(39);
      while ( (pr_default.getStatus(39) != 101) )
      {
         ((System.Collections.Specialized.StringCollection)(gxdynajaxctrlcodr)).Add(StringUtil.RTrim( T001I43_A736tbFabrikat[0]));
         ((System.Collections.Specialized.StringCollection)(gxdynajaxctrldescr)).Add(StringUtil.RTrim( T001I43_A739tbFabrikatName[0]));
         pr_default.readNext(39);
      }
      pr_default.close(39);
   }

   /// <summary>
   /// Writes the MTCodigo choices in the same format. Unlike the two lists above, its data has no
   /// placeholder entry, so an empty cursor leaves Count at 0.
   /// </summary>
   protected void GXDLAMTCODIGO1I53( )
   {
      if ( ! context.isAjaxRequest( ) )
      {
         context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
      }
      AddString( "[[") ;
      /* Using cursor T001I44 */
      GXDLAMTCODIGO_data1I53();
      gxdynajaxindex = 1;
      while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
      {
         AddString( gxwrpcisep + "{\"c\":\"" + GXUtil.EncodeJSConstant( ((string)gxdynajaxctrlcodr.Item(gxdynajaxindex))) + "\",\"d\":\"" + GXUtil.EncodeJSConstant( ((string)gxdynajaxctrldescr.Item(gxdynajaxindex))) + "\"}");
         gxdynajaxindex = (int)(gxdynajaxindex + 1);
         gxwrpcisep = ",";
      }
      AddString( "]");
      // When the cursor returned no rows, the inner array is empty and ",101" is added before the
      // closing bracket, giving [[],101]. When rows exist, the text ends with "]]" instead.
      if ( ((System.Collections.Specialized.StringCollection)(gxdynajaxctrlcodr)).Count == 0 )
      {
         AddString( ",101");
      }
      AddString( "]");
   }

   /// <summary>
   /// Loads MTCodigo's items. The codes are numeric, so each stored string is parsed and then
   /// turned back into text for the item value.
   /// </summary>
   protected void GXAMTCODIGO_html1I53( )
   {
      /* Using cursor T001I44 */
      GXDLAMTCODIGO_data1I53();
      gxdynajaxindex = 1;
      short initchr = 0;
      if ( ! ( gxdyncontrolsrefreshing && context.isAjaxRequest( ) ) )
      {
         dynMTCodigo.removeAllItems();
      }
      while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
      {
         // Example: a code of 5 is stored as "5" by the data method. Val parses it back to 5,
         // Str(5, 2, 0) pads it to two characters, and Trim returns "5", so for one- or two-digit
         // codes the item value matches the stored text.
         initchr = (short)(NumberUtil.Val( ((string)gxdynajaxctrlcodr.Item(gxdynajaxindex)), "."));
         dynMTCodigo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(initchr), 2, 0)), ((string)gxdynajaxctrldescr.Item(gxdynajaxindex)), (short)(0));
         gxdynajaxindex = (int)(gxdynajaxindex + 1);
      }
   }

   /// <summary>
   /// Clears the shared collections and adds one pair per row of cursor 40, with no placeholder, so
   /// MTCodigo has no empty choice. Numeric codes become text through NToC at width 2 and are then
   /// left-trimmed.
   /// </summary>
   protected void GXDLAMTCODIGO_data1I53( )
   {
      ((System.Collections.Specialized.StringCollection)(gxdynajaxctrlcodr)).Clear();
      ((System.Collections.Specialized.StringCollection)(gxdynajaxctrldescr)).Clear();
      /* Using cursor T001I44 */
      pr_default.execute(40);
      while ( (pr_default.getStatus(40) != 101) )
      {
         ((System.Collections.Specialized.StringCollection)(gxdynajaxctrlcodr)).Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(T001I44_A729MTCodigo[0]), 2, 0, ".", "")));
         ((System.Collections.Specialized.StringCollection)(gxdynajaxctrldescr)).Add(StringUtil.RTrim( T001I44_A731MTNombre[0]));
         pr_default.readNext(40);
      }
      pr_default.close(40);
   }

   /// <summary>
   /// Writes the MonedaCodigo choices in the same format. Like MTCodigo, its data has no
   /// placeholder, so the ,101 marker appears whenever cursor 41 yields no rows.
   /// </summary>
   protected void GXDLAMONEDACODIGO1I53( )
   {
      if ( ! context.isAjaxRequest( ) )
      {
         context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
      }
      AddString( "[[") ;
      /* Using cursor T001I45 */
      GXDLAMONEDACODIGO_data1I53();
      gxdynajaxindex = 1;
      while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
      {
         AddString( gxwrpcisep + "{\"c\":\"" + GXUtil.EncodeJSConstant( ((string)gxdynajaxctrlcodr.Item(gxdynajaxindex))) + "\",\"d\":\"" + GXUtil.EncodeJSConstant( ((string)gxdynajaxctrldescr.Item(gxdynajaxindex))) + "\"}");
         gxdynajaxindex = (int)(gxdynajaxindex + 1);
         gxwrpcisep = ",";
      }
      AddString( "]");
      if ( ((System.Collections.Specialized.StringCollection)(gxdynajaxctrlcodr)).Count == 0 )
      {
         AddString( ",101");
      }
      AddString( "]");
   }

   /// <summary>
   /// Loads MonedaCodigo's items. Its codes are strings and are used exactly as stored, with no
   /// numeric round trip.
   /// </summary>
   protected void GXAMONEDACODIGO_html1I53( )
   {
      /* Using cursor T001I45 */
      GXDLAMONEDACODIGO_data1I53();
      gxdynajaxindex = 1;
      string initchr = "";
      if ( ! ( gxdyncontrolsrefreshing && context.isAjaxRequest( ) ) )
      {
         dynMonedaCodigo.removeAllItems();
      }
      while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
      {
         initchr = ((string)gxdynajaxctrlcodr.Item(gxdynajaxindex));
         dynMonedaCodigo.addItem(initchr, ((string)gxdynajaxctrldescr.Item(gxdynajaxindex)), (short)(0));
         gxdynajaxindex = (int)(gxdynajaxindex + 1);
      }
   }

   /// <summary>
   /// Adds one pair per row of cursor 41, with MonedaCodigo as the code and MonedaAbreviatura as
   /// the description, both right-trimmed. No empty choice is added first.
   /// </summary>
   protected void GXDLAMONEDACODIGO_data1I53( )
   {
      ((System.Collections.Specialized.StringCollection)(gxdynajaxctrlcodr)).Clear();
      ((System.Collections.Specialized.StringCollection)(gxdynajaxctrldescr)).Clear();
      /* Using cursor T001I45 */
      pr_default.execute(41);
      while ( (pr_default.getStatus(41) != 101) )
      {
         ((System.Collections.Specialized.StringCollection)(gxdynajaxctrlcodr)).Add(StringUtil.RTrim( T001I45_A403MonedaCodigo[0]));
         ((System.Collections.Specialized.StringCollection)(gxdynajaxctrldescr)).Add(StringUtil.RTrim( T001I45_A727MonedaAbreviatura[0]));
         pr_default.readNext(41);
      }
      pr_default.close(41);
   }
}
}
