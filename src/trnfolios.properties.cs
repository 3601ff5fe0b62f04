/*
 * Part of the trnfolios page class: it names and configures the page's controls, describes the
 * grid of unused folios, fills the document-type list for a country from the database, and answers
 * the field validations the client sends back. GXDLAINVOICESIGLASII_data1220 fills two parallel
 * lists, gxdynajaxctrlcodr and gxdynajaxctrldescr. GXDLAINVOICESIGLASII1220 writes those lists out
 * as JSON for dyncall, and GXAINVOICESIGLASII_html1220 loads them into the dropdown control for
 * Valid_Tbcountry. Each validation handler reads A5InvoiceSiglaSII from the dropdown, fits it to
 * the list, and sends the results back with AssignAttri and AssignProp. InitializeDynEvents
 * declares which fields each handler receives and returns. initialize_properties applies the
 * internal names before the defaults, and cleanup releases output, cursors and connections in that
 * order.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;

using GeneXus;
using GeneXus.Data;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Http;
using GeneXus.WebControls;



using System.Xml.Serialization;

namespace GeneXus.Programs
{
	/// <summary>
	/// Summary description for trnfolios.
	/// </summary>
   public partial class trnfolios : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Describes the unused-folio grid to the client: first the container's own settings, then
      /// four columns in a fixed order (unused folio number, reason, date, state). Each column is a
      /// new GXWebColumn that holds the current record's value and its enabled flag, and is
      /// appended with AddColumnProperties.
      /// </summary>
      protected void StartGridControl95( )
      {
         Gridtrnfolios_folionoContainer.AddObjectProperty("GridName", "Gridtrnfolios_foliono");
         Gridtrnfolios_folionoContainer.AddObjectProperty("Header", subGridtrnfolios_foliono_Header);
         Gridtrnfolios_folionoContainer.AddObjectProperty("Class", "Grid");
         // NToC renders the number as fixed-width text and LTrim removes the left padding, so
         // cellpadding 1 is sent as "1" and cellspacing 2 as "2". Every numeric property in this
         // method follows the same pattern.
         Gridtrnfolios_folionoContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         Gridtrnfolios_folionoContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         Gridtrnfolios_folionoContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridtrnfolios_foliono_Backcolorstyle), 1, 0, ".", "")));
         Gridtrnfolios_folionoContainer.AddObjectProperty("CmpContext", "");
         Gridtrnfolios_folionoContainer.AddObjectProperty("InMasterPage", "false");
         Gridtrnfolios_folionoColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         // The folio number uses a width of 10 with no decimals; a folio of 1234 is sent as
         // "1234".
         Gridtrnfolios_folionoColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(A594FolioNoUsado), 10, 0, ".", "")));
         Gridtrnfolios_folionoColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtFolioNoUsado_Enabled), 5, 0, ".", "")));
         Gridtrnfolios_folionoContainer.AddColumnProperties(Gridtrnfolios_folionoColumn);
         Gridtrnfolios_folionoColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         Gridtrnfolios_folionoColumn.AddObjectProperty("Value", StringUtil.RTrim( A606FolioNoMotivo));
         Gridtrnfolios_folionoColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtFolioNoMotivo_Enabled), 5, 0, ".", "")));
         Gridtrnfolios_folionoContainer.AddColumnProperties(Gridtrnfolios_folionoColumn);
         Gridtrnfolios_folionoColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         // The date is formatted with the picture "99/99/9999" through the context's local
         // utilities.
         Gridtrnfolios_folionoColumn.AddObjectProperty("Value", context.localUtil.Format(A605FolioNoFecha, "99/99/9999"));
         Gridtrnfolios_folionoColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtFolioNoFecha_Enabled), 5, 0, ".", "")));
         Gridtrnfolios_folionoContainer.AddColumnProperties(Gridtrnfolios_folionoColumn);
         Gridtrnfolios_folionoColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         // The state is rendered as one digit, which matches the combo values "0" and "1" that
         // init_web_controls adds.
         Gridtrnfolios_folionoColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(A604FolioNoEstado), 1, 0, ".", "")));
         // This column's enabled flag is read from the combo control itself, not from a separate
         // _Enabled field like the other three columns.
         Gridtrnfolios_folionoColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbFolioNoEstado.Enabled), 5, 0, ".", "")));
         Gridtrnfolios_folionoContainer.AddColumnProperties(Gridtrnfolios_folionoColumn);
         // Selection, hover and collapse settings come from the subGrid fields.
         // initialize_properties sets Allowselection and Allowcollapsing to 0.
         Gridtrnfolios_folionoContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridtrnfolios_foliono_Selectedindex), 4, 0, ".", "")));
         Gridtrnfolios_folionoContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridtrnfolios_foliono_Allowselection), 1, 0, ".", "")));
         Gridtrnfolios_folionoContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridtrnfolios_foliono_Selectioncolor), 9, 0, ".", "")));
         Gridtrnfolios_folionoContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridtrnfolios_foliono_Allowhovering), 1, 0, ".", "")));
         Gridtrnfolios_folionoContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridtrnfolios_foliono_Hoveringcolor), 9, 0, ".", "")));
         Gridtrnfolios_folionoContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridtrnfolios_foliono_Allowcollapsing), 1, 0, ".", "")));
         Gridtrnfolios_folionoContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridtrnfolios_foliono_Collapsed), 1, 0, ".", "")));
      }

      /// <summary>
      /// Maps each control field to the uppercase internal name used on the page. The same names
      /// appear as the fld values in InitializeDynEvents, and in the focus and AssignProp calls of
      /// the validation handlers, so these two places must stay in step when a name changes.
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
         lblTextblocktbcountry_Internalname = "TEXTBLOCKTBCOUNTRY";
         edttbCountry_Internalname = "TBCOUNTRY";
         lblTextblocksistemaid_Internalname = "TEXTBLOCKSISTEMAID";
         edtSistemaID_Internalname = "SISTEMAID";
         lblTextblockinvoicesiglasii_Internalname = "TEXTBLOCKINVOICESIGLASII";
         dynInvoiceSiglaSII_Internalname = "INVOICESIGLASII";
         tblTable5_Internalname = "TABLE5";
         lblTextblockfolioinicial_Internalname = "TEXTBLOCKFOLIOINICIAL";
         lblTextblockfoliofinal_Internalname = "TEXTBLOCKFOLIOFINAL";
         lblTextblockfoliofechainicial_Internalname = "TEXTBLOCKFOLIOFECHAINICIAL";
         edtFolioInicial_Internalname = "FOLIOINICIAL";
         edtFolioFinal_Internalname = "FOLIOFINAL";
         lblTextblockfoliofechafinal_Internalname = "TEXTBLOCKFOLIOFECHAFINAL";
         edtFolioFechaInicial_Internalname = "FOLIOFECHAINICIAL";
         edtFolioFechaFinal_Internalname = "FOLIOFECHAFINAL";
         tblTable4_Internalname = "TABLE4";
         lblTitlefoliono_Internalname = "TITLEFOLIONO";
         tblTable3_Internalname = "TABLE3";
         edtFolioNoUsado_Internalname = "FOLIONOUSADO";
         edtFolioNoMotivo_Internalname = "FOLIONOMOTIVO";
         edtFolioNoFecha_Internalname = "FOLIONOFECHA";
         cmbFolioNoEstado_Internalname = "FOLIONOESTADO";
         tblTable6_Internalname = "TABLE6";
         bttBtn_enter_Internalname = "BTN_ENTER";
         bttBtn_cancel_Internalname = "BTN_CANCEL";
         bttBtn_delete_Internalname = "BTN_DELETE";
         tblTable7_Internalname = "TABLE7";
         grpGroupdata_Internalname = "GROUPDATA";
         tblTablemain_Internalname = "TABLEMAIN";
         tblTable1_Internalname = "TABLE1";
         Form.Internalname = "FORM";
         // The grid's internal name, GRIDTRNFOLIOS_FOLIONO, differs in case and form from the
         // "Gridtrnfolios_foliono" name that StartGridControl95 gives the container.
         subGridtrnfolios_foliono_Internalname = "GRIDTRNFOLIOS_FOLIONO";
      }

      /// <summary>
      /// Sets the page's default state: first the theme, then the internal names, then the
      /// captions, colors, enabled flags and visibility flags of every control.
      /// </summary>
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("Bravarex");
         // The names must be in place before anything else, because later code refers to controls
         // by these names; for example, Valid_Invoicesiglasii uses the list's name as the focus
         // target.
         init_default_properties( ) ;
         subGridtrnfolios_foliono_Allowcollapsing = 0;
         subGridtrnfolios_foliono_Allowselection = 0;
         subGridtrnfolios_foliono_Header = "";
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         // The form's background color is stored as the integer 0xFFFFFF; the text color is 0.
         Form.Backcolor = (int)(0xFFFFFF);
         Form.Caption = "Trn Folios";
         cmbFolioNoEstado_Jsonclick = "";
         edtFolioNoFecha_Jsonclick = "";
         edtFolioNoMotivo_Jsonclick = "";
         edtFolioNoUsado_Jsonclick = "";
         subGridtrnfolios_foliono_Class = "Grid";
         // Backcolorstyle 2 is what StartGridControl95 sends, as a single digit, in its
         // Backcolorstyle property.
         subGridtrnfolios_foliono_Backcolorstyle = 2;
         cmbFolioNoEstado.Enabled = 1;
         edtFolioNoFecha_Enabled = 1;
         edtFolioNoMotivo_Enabled = 1;
         edtFolioNoUsado_Enabled = 1;
         bttBtn_delete_Visible = 1;
         bttBtn_cancel_Visible = 1;
         bttBtn_enter_Visible = 1;
         edtFolioFechaFinal_Jsonclick = "";
         // The two folio date fields start disabled (0), while the initial and final folio fields
         // and the document-type list start enabled (1).
         edtFolioFechaFinal_Enabled = 0;
         edtFolioFechaInicial_Jsonclick = "";
         edtFolioFechaInicial_Enabled = 0;
         edtFolioFinal_Jsonclick = "";
         edtFolioFinal_Enabled = 1;
         edtFolioInicial_Jsonclick = "";
         edtFolioInicial_Enabled = 1;
         dynInvoiceSiglaSII_Jsonclick = "";
         dynInvoiceSiglaSII.Enabled = 1;
         edtSistemaID_Jsonclick = "";
         // The system and country fields also start disabled, so on this page their values are not
         // typed in.
         edtSistemaID_Enabled = 0;
         edttbCountry_Jsonclick = "";
         edttbCountry_Enabled = 0;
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
         // The message list display mode is set last, after all control defaults.
         context.GX_msglist.DisplayMode = 1;
      }

      /// <summary>
      /// This method has no body, so the calls to it in the validation handlers and in the grid row
      /// loop do nothing.
      /// </summary>
      protected void dynload_actions( )
      {
      }

      /// <summary>
      /// Writes the document types of one country as a JSON reply: an outer array that holds an
      /// inner array of {"c":code,"d":description} objects. When the query returns no rows, the
      /// reply is "[[],101]".
      /// </summary>
      protected void GXDLAINVOICESIGLASII1220( string A1tbCountry )
      {
         if ( ! context.isAjaxRequest( ) )
         {
            // The no-store header is added only for requests that are not AJAX calls.
            context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
         }
         AddString( "[[") ;
         // The two lists must be filled before the loop, which reads them by 1-based index up to
         // their Count.
         GXDLAINVOICESIGLASII_data1220( A1tbCountry) ;
         gxdynajaxindex = 1 ;
         while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
         {
            // The first object is prefixed with the current value of gxwrpcisep, and each later
            // object with a comma, because the separator is set to "," after every item. Both the
            // code and the description pass through EncodeJSConstant, so quotes in a description
            // do not break the string.
            AddString( gxwrpcisep + "{\"c\":\"" + GXUtil.EncodeJSConstant( gxdynajaxctrlcodr.Item(gxdynajaxindex)) + "\",\"d\":\"" + GXUtil.EncodeJSConstant( gxdynajaxctrldescr.Item(gxdynajaxindex)) + "\"}") ;
            gxdynajaxindex = (int)(gxdynajaxindex+1);
            gxwrpcisep = ",";
         }
         AddString( "]") ;
         // The marker ",101" is appended only when the list is empty, between the closing brackets
         // of the inner and outer arrays.
         if ( gxdynajaxctrlcodr.Count == 0 )
         {
            AddString( ",101") ;
         }
         AddString( "]");
      }

      /// <summary>
      /// Loads the same country-filtered rows directly into the dropdown control, as (code,
      /// description) items.
      /// </summary>
      protected void GXAINVOICESIGLASII_html1220( string A1tbCountry )
      {
         GXDLAINVOICESIGLASII_data1220( A1tbCountry) ;
         gxdynajaxindex = 1 ;
         // The existing items are removed unless this is an AJAX request made while dynamic
         // controls are refreshing; in that case the new items are added to the ones already
         // there.
         if ( ! ( gxdyncontrolsrefreshing && context.isAjaxRequest( ) ) )
         {
            dynInvoiceSiglaSII.removeAllItems();
         }
         while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
         {
            // Each code is parsed with Val and re-rendered with Str(...,3,0) and Trim, so "33"
            // becomes 33 and then " 33", and finally "33". The validators use this same text form
            // for CurrentValue.
            dynInvoiceSiglaSII.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(NumberUtil.Val( gxdynajaxctrlcodr.Item(gxdynajaxindex), ".")), 3, 0)), gxdynajaxctrldescr.Item(gxdynajaxindex), 0);
            gxdynajaxindex = (int)(gxdynajaxindex+1);
         }
      }

      /// <summary>
      /// Clears both lists and then runs statement 24 with the country as its only parameter. For
      /// each row it adds a code and a description at the same position, so item i of one list
      /// belongs to item i of the other.
      /// </summary>
      protected void GXDLAINVOICESIGLASII_data1220( string A1tbCountry )
      {
         gxdynajaxctrlcodr.Clear();
         gxdynajaxctrldescr.Clear();
         /* Using cursor T001230 */
         pr_default.execute(24, new Object[] {A1tbCountry});
         // Reads rows until the statement's status becomes 101.
         while ( (pr_default.getStatus(24) != 101) )
         {
            // The document-type code is written with 3 integer digits and no decimals, then
            // left-trimmed; 33 becomes "33".
            gxdynajaxctrlcodr.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(T001230_A5InvoiceSiglaSII[0]), 3, 0, ".", "")));
            // RTrim strips the trailing padding from the description.
            gxdynajaxctrldescr.Add(StringUtil.RTrim( T001230_A136InvoiceSiglaDescripcion[0]));
            pr_default.readNext(24);
         }
         // The statement is closed after the loop, so the next call can execute it again.
         pr_default.close(24);
      }

      /// <summary>
      /// Builds new grid rows in insert mode. For each index from nGXsfl_95_idx up to nRC_GXsfl_95
      /// it runs the page-level and row-level standalone steps, resets the controls and sends the
      /// row. Finally it appends the grid container's JSON.
      /// </summary>
      protected void gxnrGridtrnfolios_foliono_newrow( )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         // The mode is set to INS and sent to the client before any row is built, so IsIns holds
         // true for the whole loop.
         Gx_mode = "INS";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         // The row control properties are set for the starting index before the first row is
         // built.
         SubsflControlProps_9549( ) ;
         while ( nGXsfl_95_idx <= nRC_GXsfl_95 )
         {
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            standaloneNotModal1249( ) ;
            standaloneModal1249( ) ;
            init_web_controls( ) ;
            dynload_actions( ) ;
            SendRow1249( ) ;
            nGXsfl_95_idx = (short)(nGXsfl_95_idx+1);
            // The row suffix is the index padded with zeros to 4 characters; index 12 becomes
            // "0012".
            sGXsfl_95_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_95_idx), 4, 0), 4, "0");
            // The control properties are set again after the increment, so the next row uses its
            // own suffix.
            SubsflControlProps_9549( ) ;
         }
         AddString( context.httpAjaxContext.getJSONContainerResponse( Gridtrnfolios_folionoContainer)) ;
         /* End function gxnrGridtrnfolios_foliono_newrow */
      }

      /// <summary>
      /// Names the dropdown and the current row's state combo, and adds the combo's two items "0"
      /// and "1".
      /// </summary>
      protected void init_web_controls( )
      {
         dynInvoiceSiglaSII.Name = "INVOICESIGLASII";
         dynInvoiceSiglaSII.WebTags = "";
         // The combo's name carries the row suffix, so row "0012" gets "FOLIONOESTADO_0012" and
         // each row's combo has a distinct name.
         GXCCtl = "FOLIONOESTADO_" + sGXsfl_95_idx;
         cmbFolioNoEstado.Name = GXCCtl;
         cmbFolioNoEstado.WebTags = "";
         cmbFolioNoEstado.addItem("0", "Sin Justificar", 0);
         cmbFolioNoEstado.addItem("1", "Justificado", 0);
         if ( cmbFolioNoEstado.ItemCount > 0 )
         {
            // The current state is rendered as one digit, passed through the combo's
            // getValidValue, and parsed back to a short. The null flag is then cleared to mark the
            // field as having a value.
            A604FolioNoEstado = (short)(NumberUtil.Val( cmbFolioNoEstado.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A604FolioNoEstado), 1, 0))), "."));
            n604FolioNoEstado = false;
         }
      }

      /// <summary>
      /// IsIns, IsDlt, IsUpd and IsDsp each compare Gx_mode with one mode code (INS, DLT, UPD,
      /// DSP); StrCmp returns 0 on a match.
      /// </summary>
      protected bool IsIns( )
      {
         return (StringUtil.StrCmp(Gx_mode, "INS")==0) ? true : false ;
      }

      protected bool IsDlt( )
      {
         return (StringUtil.StrCmp(Gx_mode, "DLT")==0) ? true : false ;
      }

      protected bool IsUpd( )
      {
         return (StringUtil.StrCmp(Gx_mode, "UPD")==0) ? true : false ;
      }

      protected bool IsDsp( )
      {
         return (StringUtil.StrCmp(Gx_mode, "DSP")==0) ? true : false ;
      }

      /// <summary>
      /// Runs when the country changes: it rebuilds the document-type list for the new country and
      /// keeps the previously chosen type only as the list's getValidValue allows.
      /// </summary>
      public void Valid_Tbcountry( )
      {
         // The chosen type is read from the list before GXAINVOICESIGLASII_html1220 rebuilds the
         // list's items.
         A5InvoiceSiglaSII = (short)(NumberUtil.Val( dynInvoiceSiglaSII.CurrentValue, "."));
         GXAINVOICESIGLASII_html1220( A1tbCountry) ;
         dynload_actions( ) ;
         if ( dynInvoiceSiglaSII.ItemCount > 0 )
         {
            // This step runs only when the rebuilt list has items; with an empty list, the value
            // parsed from the old selection stays as it is.
            A5InvoiceSiglaSII = (short)(NumberUtil.Val( dynInvoiceSiglaSII.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A5InvoiceSiglaSII), 3, 0))), "."));
         }
         // Sends the type back as text, sets the list's selection to the same trimmed 3-digit form
         // used for item codes, and then pushes the list's values, so the client receives both the
         // new items and the selection.
         AssignAttri("", false, "A5InvoiceSiglaSII", StringUtil.LTrim( StringUtil.NToC( (decimal)(A5InvoiceSiglaSII), 3, 0, ".", "")));
         dynInvoiceSiglaSII.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A5InvoiceSiglaSII), 3, 0));
         AssignProp("", false, dynInvoiceSiglaSII_Internalname, "Values", dynInvoiceSiglaSII.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Checks that the chosen document type exists for the country by running statement 25 with
      /// (country, type).
      /// </summary>
      public void Valid_Invoicesiglasii( )
      {
         A5InvoiceSiglaSII = (short)(NumberUtil.Val( dynInvoiceSiglaSII.CurrentValue, "."));
         pr_default.execute(25, new Object[] {A1tbCountry, A5InvoiceSiglaSII});
         // When the status is 101, the handler records a ForeignKeyNotFound message for
         // INVOICESIGLASII, sets AnyError to 1, and moves focus to the list.
         if ( (pr_default.getStatus(25) == 101) )
         {
            GX_msglist.addItem("No existe 'SIICodigos Documentos'.", "ForeignKeyNotFound", 1, "INVOICESIGLASII");
            AnyError = 1;
            GX_FocusControl = dynInvoiceSiglaSII_Internalname;
         }
         // The statement is closed whether or not a row was found. This handler makes no
         // AssignAttri or AssignProp calls.
         pr_default.close(25);
         dynload_actions( ) ;
         if ( dynInvoiceSiglaSII.ItemCount > 0 )
         {
            A5InvoiceSiglaSII = (short)(NumberUtil.Val( dynInvoiceSiglaSII.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A5InvoiceSiglaSII), 3, 0))), "."));
         }
      }

      /// <summary>
      /// Recomputes two derived values when the final folio changes: FolioCantidad, from statement
      /// 26, and FolioFaltante, which is the final folio minus the used count.
      /// </summary>
      public void Valid_Foliofinal( )
      {
         n99FolioUsado = false;
         A5InvoiceSiglaSII = (short)(NumberUtil.Val( dynInvoiceSiglaSII.CurrentValue, "."));
         n603FolioCantidad = false;
         /* Using cursor T001233 */
         pr_default.execute(26, new Object[] {A1tbCountry, A110SistemaID, A5InvoiceSiglaSII, A141FolioInicial, A98FolioFinal});
         if ( (pr_default.getStatus(26) != 101) )
         {
            A603FolioCantidad = T001233_A603FolioCantidad[0];
            n603FolioCantidad = T001233_n603FolioCantidad[0];
         }
         else
         {
            // When no row is found, the quantity becomes 0 and is marked as not null.
            A603FolioCantidad = 0;
            n603FolioCantidad = false;
         }
         pr_default.close(26);
         // Worked example: a final folio of 500 with 120 used gives 380 remaining. FolioUsado
         // comes from the FOLIOUSADO input field.
         A211FolioFaltante = (int)(A98FolioFinal-A99FolioUsado);
         dynload_actions( ) ;
         if ( dynInvoiceSiglaSII.ItemCount > 0 )
         {
            A5InvoiceSiglaSII = (short)(NumberUtil.Val( dynInvoiceSiglaSII.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A5InvoiceSiglaSII), 3, 0))), "."));
         }
         // The quantity is sent with 4 digits and the remaining count with 10, matching the
         // pictures ZZZ9 and ZZZZZZZZZ9 in the event metadata.
         AssignAttri("", false, "A603FolioCantidad", StringUtil.LTrim( StringUtil.NToC( (decimal)(A603FolioCantidad), 4, 0, ".", "")));
         AssignAttri("", false, "A211FolioFaltante", StringUtil.LTrim( StringUtil.NToC( (decimal)(A211FolioFaltante), 10, 0, ".", "")));
      }

      /// <summary>
      /// The client script's request for a dynamic list: INVOICESIGLASII answers the document types
      /// of the country that follows it.
      /// </summary>
      protected void dyncall( string MethodName )
      {
         // Only the name INVOICESIGLASII is handled; any other name returns without writing
         // anything.
         if ( StringUtil.StrCmp(MethodName, "INVOICESIGLASII") == 0 )
         {
            // The country is taken from the next request parameter and stored in A1tbCountry
            // before the list reply is written.
            A1tbCountry = GetNextPar( );
            GXDLAINVOICESIGLASII1220( A1tbCountry) ;
            return  ;
         }
      }

      /// <summary>
      /// The validations of the system, the first folio and the unused folio's fields: as their
      /// event metadata says, each takes the document type from its list and gives it back as one
      /// of the list's values.
      /// </summary>
      public void Valid_Sistemaid( )
      {
         // The list's current text is parsed to a short; for example, "33" gives 33.
         A5InvoiceSiglaSII = (short)(NumberUtil.Val( dynInvoiceSiglaSII.CurrentValue, "."));
         dynload_actions( ) ;
         if ( dynInvoiceSiglaSII.ItemCount > 0 )
         {
            // The value is fitted to the list only when the list has items, and the text
            // getValidValue returns is parsed back to a short.
            A5InvoiceSiglaSII = (short)(NumberUtil.Val( dynInvoiceSiglaSII.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A5InvoiceSiglaSII), 3, 0))), "."));
         }
         /*  Sending validation outputs */
         AssignAttri("", false, "A5InvoiceSiglaSII", StringUtil.LTrim( StringUtil.NToC( (decimal)(A5InvoiceSiglaSII), 3, 0, ".", "")));
         // The selection is reset to the trimmed 3-digit text form, the same form used for the
         // item codes in GXAINVOICESIGLASII_html1220.
         dynInvoiceSiglaSII.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A5InvoiceSiglaSII), 3, 0));
         AssignProp("", false, dynInvoiceSiglaSII_Internalname, "Values", dynInvoiceSiglaSII.ToJavascriptSource(), true);
      }

      public void Valid_Folioinicial( )
      {
         A5InvoiceSiglaSII = (short)(NumberUtil.Val( dynInvoiceSiglaSII.CurrentValue, "."));
         dynload_actions( ) ;
         if ( dynInvoiceSiglaSII.ItemCount > 0 )
         {
            A5InvoiceSiglaSII = (short)(NumberUtil.Val( dynInvoiceSiglaSII.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A5InvoiceSiglaSII), 3, 0))), "."));
         }
         /*  Sending validation outputs */
         AssignAttri("", false, "A5InvoiceSiglaSII", StringUtil.LTrim( StringUtil.NToC( (decimal)(A5InvoiceSiglaSII), 3, 0, ".", "")));
         dynInvoiceSiglaSII.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A5InvoiceSiglaSII), 3, 0));
         AssignProp("", false, dynInvoiceSiglaSII_Internalname, "Values", dynInvoiceSiglaSII.ToJavascriptSource(), true);
      }

      public void Valid_Folionousado( )
      {
         A5InvoiceSiglaSII = (short)(NumberUtil.Val( dynInvoiceSiglaSII.CurrentValue, "."));
         dynload_actions( ) ;
         if ( dynInvoiceSiglaSII.ItemCount > 0 )
         {
            A5InvoiceSiglaSII = (short)(NumberUtil.Val( dynInvoiceSiglaSII.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A5InvoiceSiglaSII), 3, 0))), "."));
         }
         /*  Sending validation outputs */
         AssignAttri("", false, "A5InvoiceSiglaSII", StringUtil.LTrim( StringUtil.NToC( (decimal)(A5InvoiceSiglaSII), 3, 0, ".", "")));
         dynInvoiceSiglaSII.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A5InvoiceSiglaSII), 3, 0));
         AssignProp("", false, dynInvoiceSiglaSII_Internalname, "Values", dynInvoiceSiglaSII.ToJavascriptSource(), true);
      }

      /// <summary>
      /// The validations of the reason, date and state fields follow the same steps: read the
      /// chosen type, fit it to the list when the list has items, and send back the value, the
      /// selection and the list's values.
      /// </summary>
      public void Valid_Folionomotivo( )
      {
         A5InvoiceSiglaSII = (short)(NumberUtil.Val( dynInvoiceSiglaSII.CurrentValue, "."));
         dynload_actions( ) ;
         if ( dynInvoiceSiglaSII.ItemCount > 0 )
         {
            A5InvoiceSiglaSII = (short)(NumberUtil.Val( dynInvoiceSiglaSII.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A5InvoiceSiglaSII), 3, 0))), "."));
         }
         /*  Sending validation outputs */
         AssignAttri("", false, "A5InvoiceSiglaSII", StringUtil.LTrim( StringUtil.NToC( (decimal)(A5InvoiceSiglaSII), 3, 0, ".", "")));
         dynInvoiceSiglaSII.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A5InvoiceSiglaSII), 3, 0));
         AssignProp("", false, dynInvoiceSiglaSII_Internalname, "Values", dynInvoiceSiglaSII.ToJavascriptSource(), true);
      }

      public void Valid_Folionofecha( )
      {
         A5InvoiceSiglaSII = (short)(NumberUtil.Val( dynInvoiceSiglaSII.CurrentValue, "."));
         dynload_actions( ) ;
         if ( dynInvoiceSiglaSII.ItemCount > 0 )
         {
            A5InvoiceSiglaSII = (short)(NumberUtil.Val( dynInvoiceSiglaSII.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A5InvoiceSiglaSII), 3, 0))), "."));
         }
         /*  Sending validation outputs */
         AssignAttri("", false, "A5InvoiceSiglaSII", StringUtil.LTrim( StringUtil.NToC( (decimal)(A5InvoiceSiglaSII), 3, 0, ".", "")));
         dynInvoiceSiglaSII.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A5InvoiceSiglaSII), 3, 0));
         AssignProp("", false, dynInvoiceSiglaSII_Internalname, "Values", dynInvoiceSiglaSII.ToJavascriptSource(), true);
      }

      public void Valid_Folionoestado( )
      {
         A5InvoiceSiglaSII = (short)(NumberUtil.Val( dynInvoiceSiglaSII.CurrentValue, "."));
         dynload_actions( ) ;
         if ( dynInvoiceSiglaSII.ItemCount > 0 )
         {
            A5InvoiceSiglaSII = (short)(NumberUtil.Val( dynInvoiceSiglaSII.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A5InvoiceSiglaSII), 3, 0))), "."));
         }
         /*  Sending validation outputs */
         AssignAttri("", false, "A5InvoiceSiglaSII", StringUtil.LTrim( StringUtil.NToC( (decimal)(A5InvoiceSiglaSII), 3, 0, ".", "")));
         dynInvoiceSiglaSII.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A5InvoiceSiglaSII), 3, 0));
         AssignProp("", false, dynInvoiceSiglaSII_Internalname, "Values", dynInvoiceSiglaSII.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Returns "Warn" as the page's mode for AJAX calls that arrive after the session has
      /// expired.
      /// </summary>
      public override string AjaxOnSessionTimeout( )
      {
         return "Warn";
      }

      /// <summary>
      /// Reports to the base class that this page does not support SPA handling.
      /// </summary>
      protected override bool IsSpaSupported( )
      {
         return false;
      }


      /// <summary>
      /// Registers each validation event with two calls. The first string holds the handler and its
      /// iparms and has no closing brace; the second starts with ",oparms" and closes the object.
      /// The handler names must match the public Valid_ methods, and the fld values must match the
      /// internal names set in init_default_properties.
      /// </summary>
      public override void InitializeDynEvents( )
      {
         setEventMetadata("VALID_TBCOUNTRY","{handler:'Valid_Tbcountry',iparms:[{av:'A1tbCountry',fld:'TBCOUNTRY',pic:'@!'},{av:'dynInvoiceSiglaSII'},{av:'A5InvoiceSiglaSII',fld:'INVOICESIGLASII',pic:'ZZ9'}]");
         setEventMetadata("VALID_TBCOUNTRY",",oparms:[{av:'A1tbCountry',fld:'TBCOUNTRY',pic:'@!'},{av:'dynInvoiceSiglaSII'},{av:'A5InvoiceSiglaSII',fld:'INVOICESIGLASII',pic:'ZZ9'}]}");
         setEventMetadata("VALID_SISTEMAID","{handler:'Valid_Sistemaid',iparms:[{av:'A1tbCountry',fld:'TBCOUNTRY',pic:'@!'},{av:'dynInvoiceSiglaSII'},{av:'A5InvoiceSiglaSII',fld:'INVOICESIGLASII',pic:'ZZ9'}]");
         setEventMetadata("VALID_SISTEMAID",",oparms:[{av:'A1tbCountry',fld:'TBCOUNTRY',pic:'@!'},{av:'dynInvoiceSiglaSII'},{av:'A5InvoiceSiglaSII',fld:'INVOICESIGLASII',pic:'ZZ9'}]}");
         setEventMetadata("VALID_INVOICESIGLASII","{handler:'Valid_Invoicesiglasii',iparms:[{av:'A1tbCountry',fld:'TBCOUNTRY',pic:'@!'},{av:'dynInvoiceSiglaSII'},{av:'A5InvoiceSiglaSII',fld:'INVOICESIGLASII',pic:'ZZ9'}]");
         setEventMetadata("VALID_INVOICESIGLASII",",oparms:[{av:'A1tbCountry',fld:'TBCOUNTRY',pic:'@!'},{av:'dynInvoiceSiglaSII'},{av:'A5InvoiceSiglaSII',fld:'INVOICESIGLASII',pic:'ZZ9'}]}");
         setEventMetadata("VALID_FOLIOINICIAL","{handler:'Valid_Folioinicial',iparms:[{av:'A1tbCountry',fld:'TBCOUNTRY',pic:'@!'},{av:'dynInvoiceSiglaSII'},{av:'A5InvoiceSiglaSII',fld:'INVOICESIGLASII',pic:'ZZ9'}]");
         setEventMetadata("VALID_FOLIOINICIAL",",oparms:[{av:'A1tbCountry',fld:'TBCOUNTRY',pic:'@!'},{av:'dynInvoiceSiglaSII'},{av:'A5InvoiceSiglaSII',fld:'INVOICESIGLASII',pic:'ZZ9'}]}");
         // VALID_FOLIOFINAL is the only event with extra inputs (system, both folios, used,
         // quantity, remaining) and extra outputs (FOLIOCANTIDAD, FOLIOFALTANTE), which
         // Valid_Foliofinal computes.
         setEventMetadata("VALID_FOLIOFINAL","{handler:'Valid_Foliofinal',iparms:[{av:'A110SistemaID',fld:'SISTEMAID',pic:''},{av:'A141FolioInicial',fld:'FOLIOINICIAL',pic:'ZZZZZZZZZ9'},{av:'A98FolioFinal',fld:'FOLIOFINAL',pic:'ZZZZZZZZZ9'},{av:'A99FolioUsado',fld:'FOLIOUSADO',pic:'ZZZZZZZZZ9'},{av:'A603FolioCantidad',fld:'FOLIOCANTIDAD',pic:'ZZZ9'},{av:'A211FolioFaltante',fld:'FOLIOFALTANTE',pic:'ZZZZZZZZZ9'},{av:'A1tbCountry',fld:'TBCOUNTRY',pic:'@!'},{av:'dynInvoiceSiglaSII'},{av:'A5InvoiceSiglaSII',fld:'INVOICESIGLASII',pic:'ZZ9'}]");
         setEventMetadata("VALID_FOLIOFINAL",",oparms:[{av:'A603FolioCantidad',fld:'FOLIOCANTIDAD',pic:'ZZZ9'},{av:'A211FolioFaltante',fld:'FOLIOFALTANTE',pic:'ZZZZZZZZZ9'},{av:'A1tbCountry',fld:'TBCOUNTRY',pic:'@!'},{av:'dynInvoiceSiglaSII'},{av:'A5InvoiceSiglaSII',fld:'INVOICESIGLASII',pic:'ZZ9'}]}");
         setEventMetadata("VALID_FOLIONOUSADO","{handler:'Valid_Folionousado',iparms:[{av:'A1tbCountry',fld:'TBCOUNTRY',pic:'@!'},{av:'dynInvoiceSiglaSII'},{av:'A5InvoiceSiglaSII',fld:'INVOICESIGLASII',pic:'ZZ9'}]");
         setEventMetadata("VALID_FOLIONOUSADO",",oparms:[{av:'A1tbCountry',fld:'TBCOUNTRY',pic:'@!'},{av:'dynInvoiceSiglaSII'},{av:'A5InvoiceSiglaSII',fld:'INVOICESIGLASII',pic:'ZZ9'}]}");
         setEventMetadata("VALID_FOLIONOMOTIVO","{handler:'Valid_Folionomotivo',iparms:[{av:'A1tbCountry',fld:'TBCOUNTRY',pic:'@!'},{av:'dynInvoiceSiglaSII'},{av:'A5InvoiceSiglaSII',fld:'INVOICESIGLASII',pic:'ZZ9'}]");
         setEventMetadata("VALID_FOLIONOMOTIVO",",oparms:[{av:'A1tbCountry',fld:'TBCOUNTRY',pic:'@!'},{av:'dynInvoiceSiglaSII'},{av:'A5InvoiceSiglaSII',fld:'INVOICESIGLASII',pic:'ZZ9'}]}");
         setEventMetadata("VALID_FOLIONOFECHA","{handler:'Valid_Folionofecha',iparms:[{av:'A1tbCountry',fld:'TBCOUNTRY',pic:'@!'},{av:'dynInvoiceSiglaSII'},{av:'A5InvoiceSiglaSII',fld:'INVOICESIGLASII',pic:'ZZ9'}]");
         setEventMetadata("VALID_FOLIONOFECHA",",oparms:[{av:'A1tbCountry',fld:'TBCOUNTRY',pic:'@!'},{av:'dynInvoiceSiglaSII'},{av:'A5InvoiceSiglaSII',fld:'INVOICESIGLASII',pic:'ZZ9'}]}");
         setEventMetadata("VALID_FOLIONOESTADO","{handler:'Valid_Folionoestado',iparms:[{av:'A1tbCountry',fld:'TBCOUNTRY',pic:'@!'},{av:'dynInvoiceSiglaSII'},{av:'A5InvoiceSiglaSII',fld:'INVOICESIGLASII',pic:'ZZ9'}]");
         setEventMetadata("VALID_FOLIONOESTADO",",oparms:[{av:'A1tbCountry',fld:'TBCOUNTRY',pic:'@!'},{av:'dynInvoiceSiglaSII'},{av:'A5InvoiceSiglaSII',fld:'INVOICESIGLASII',pic:'ZZ9'}]}");
      }

      /// <summary>
      /// Flushes pending output first, then closes open cursors. Connections are closed only when
      /// this object is the main one, so an object that is not main leaves them open.
      /// </summary>
      public override void cleanup( )
      {
         flushBuffer();
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }
   }
}
