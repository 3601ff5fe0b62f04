/*
 * Draws a web page that lists folio ranges in a read-only grid, filtered by system, document type
 * and state, and checks the rows that come back with a post. RenderHtmlOpenForm writes the head
 * and opens the form, RenderHtmlContent has WE0G2 draw the body, and RenderHtmlCloseForm writes
 * the hidden fields and the state before the scripts. Each row goes out in two calls. sendrow_432
 * names the row's controls, lets WB0G0 write the page's tables ahead of the first row, and adds
 * the cells to Grid1Container. sendsecurityrow_432 then writes that row's hash and moves the row
 * index on. These calls share fields such as the row indexes, wbLoad, wbEnd and Grid1Container, so
 * their order matters.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
   public partial class mantenedorfolios : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Runs after the form has closed, as the last step of RenderHtmlCloseForm. The messages
      /// script carries the cache invalidation token, so a browser fetches it again once that token
      /// changes. The page's own script carries a fixed query string instead.
      /// </summary>
      protected void include_jscripts( )
      {
         context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("mantenedorfolios.js", "?20264319522333", false, true);
         context.AddJavascriptSource("Shared/ext/ext-all.js", "", false, true);
         context.AddJavascriptSource("Shared/ext/ext-all.js", "", false, true);
         context.AddJavascriptSource("gxui/gxui-all.js", "", false, true);
         context.AddJavascriptSource("gxui/gxui-all.js", "", false, true);
      }

      /// <summary>
      /// Names each cell control with its column prefix plus the four-digit row suffix. For
      /// example, sGXsfl_43_idx "0003" gives "FOLIOINICIAL_0003". Call it whenever the suffix
      /// changes, before a row's cells are built or read.
      /// </summary>
      protected void SubsflControlProps_432( )
      {
         edtavNro_Internalname = "vNRO_"+sGXsfl_43_idx;
         edtSistemaID_Internalname = "SISTEMAID_"+sGXsfl_43_idx;
         edttbCountry_Internalname = "TBCOUNTRY_"+sGXsfl_43_idx;
         dynInvoiceSiglaSII_Internalname = "INVOICESIGLASII_"+sGXsfl_43_idx;
         edtavImgeliminar_Internalname = "vIMGELIMINAR_"+sGXsfl_43_idx;
         edtFolioInicial_Internalname = "FOLIOINICIAL_"+sGXsfl_43_idx;
         edtFolioFinal_Internalname = "FOLIOFINAL_"+sGXsfl_43_idx;
         edtFolioUsado_Internalname = "FOLIOUSADO_"+sGXsfl_43_idx;
         edtFolioFechaInicial_Internalname = "FOLIOFECHAINICIAL_"+sGXsfl_43_idx;
         edtFolioCritico_Internalname = "FOLIOCRITICO_"+sGXsfl_43_idx;
         edtFolioTolerancia_Internalname = "FOLIOTOLERANCIA_"+sGXsfl_43_idx;
         edtFolioEmitidos_Internalname = "FOLIOEMITIDOS_"+sGXsfl_43_idx;
         edtFolioAnulados_Internalname = "FOLIOANULADOS_"+sGXsfl_43_idx;
         edtFolioFaltante_Internalname = "FOLIOFALTANTE_"+sGXsfl_43_idx;
         cmbFolioEstado_Internalname = "FOLIOESTADO_"+sGXsfl_43_idx;
         edtFolioCantidad_Internalname = "FOLIOCANTIDAD_"+sGXsfl_43_idx;
      }

      /// <summary>
      /// Builds the same names from sGXsfl_43_fel_idx. Both methods write the same _Internalname
      /// fields, so whichever ran last decides the names in use.
      /// </summary>
      protected void SubsflControlProps_fel_432( )
      {
         edtavNro_Internalname = "vNRO_"+sGXsfl_43_fel_idx;
         edtSistemaID_Internalname = "SISTEMAID_"+sGXsfl_43_fel_idx;
         edttbCountry_Internalname = "TBCOUNTRY_"+sGXsfl_43_fel_idx;
         dynInvoiceSiglaSII_Internalname = "INVOICESIGLASII_"+sGXsfl_43_fel_idx;
         edtavImgeliminar_Internalname = "vIMGELIMINAR_"+sGXsfl_43_fel_idx;
         edtFolioInicial_Internalname = "FOLIOINICIAL_"+sGXsfl_43_fel_idx;
         edtFolioFinal_Internalname = "FOLIOFINAL_"+sGXsfl_43_fel_idx;
         edtFolioUsado_Internalname = "FOLIOUSADO_"+sGXsfl_43_fel_idx;
         edtFolioFechaInicial_Internalname = "FOLIOFECHAINICIAL_"+sGXsfl_43_fel_idx;
         edtFolioCritico_Internalname = "FOLIOCRITICO_"+sGXsfl_43_fel_idx;
         edtFolioTolerancia_Internalname = "FOLIOTOLERANCIA_"+sGXsfl_43_fel_idx;
         edtFolioEmitidos_Internalname = "FOLIOEMITIDOS_"+sGXsfl_43_fel_idx;
         edtFolioAnulados_Internalname = "FOLIOANULADOS_"+sGXsfl_43_fel_idx;
         edtFolioFaltante_Internalname = "FOLIOFALTANTE_"+sGXsfl_43_fel_idx;
         cmbFolioEstado_Internalname = "FOLIOESTADO_"+sGXsfl_43_fel_idx;
         edtFolioCantidad_Internalname = "FOLIOCANTIDAD_"+sGXsfl_43_fel_idx;
      }
   
      /// <summary>
      /// The filters as drawn (GXH_), the grid's paging, the toolbar's data and the page's country,
      /// for the next post.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         // The filters go back under a GXH_ prefix, as drawn. Text is right-trimmed. Numbers are
         // formatted to their width and then left-trimmed, so a document type of 33 is sent as
         // "33".
         GxWebStd.gx_hidden_field( context, "GXH_vSISTEMAID", StringUtil.RTrim( AV17SistemaId));
         GxWebStd.gx_hidden_field( context, "GXH_vINVOICESIGLASII", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV16InvoiceSiglasii), 3, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GXH_vSISTEMAESTADO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV18Sistemaestado), 1, 0, ",", "")));
         // The count of rows sent (set in WB0G0), so the next post knows how many rows to read
         // back.
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_43", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_43), 8, 0, ",", "")));
         // In an ajax answer the toolbar's data is assigned as a value of the answer. On a full
         // page it is written as a hidden field of the form.
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vGXUITOOLBAR", AV5gxuiToolbar);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vGXUITOOLBAR", AV5gxuiToolbar);
         }
         // The first record on the page and the end-of-data flag, so that paging can continue from
         // where this answer stopped.
         GxWebStd.gx_hidden_field( context, "GRID1_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID1_nFirstRecordOnPage), 15, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GRID1_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID1_nEOF), 1, 0, ",", "")));
         // The page's country parameter, which also appears in the form's action URL.
         GxWebStd.gx_hidden_field( context, "vTBCOUNTRY", StringUtil.RTrim( AV11tbCountry));
         GxWebStd.gx_hidden_field( context, "GXUI_MESSAGE1_Icon", StringUtil.RTrim( Gxui_message1_Icon));
      }

      public override void RenderHtmlHeaders( )
      {
         // Meta and http-equiv tags from the form's settings.
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         // A base element only when sDynURL is set, so relative links resolve against it. It is
         // left out when the value is empty.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         // The theme's stylesheet comes before the master page's styles and the framework scripts.
         // The scripts carry the build number so cached copies are refreshed after a new build.
         define_styles( ) ;
         MasterPageObj.master_styles();
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 2148160), false, true);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 2148160), false, true);
         context.AddJavascriptSource("gxcfg.js", "?"+GetCacheInvalidationToken( ), false, true);
         // Extra head HTML from the form goes in before the head is closed.
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader( ) ;
         FormProcess = " data-HasEnter=\"false\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         // The body's colours come from the form's back and text colours.
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         context.WriteHtmlText( " class=\"Form\" style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         // The form posts back to this same page and keeps tbCountry and Op as URL-encoded
         // parameters, so a post reaches the same country and operation.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\"" + formatLink("mantenedorfolios.aspx", new object[] {UrlEncode(StringUtil.RTrim(AV11tbCountry)),UrlEncode(StringUtil.RTrim(AV35Op))}, new string[] {"tbCountry","Op"}) +"\">") ;
         // The event name, grid and row are sent empty and travel back with the post, where
         // DispatchEvents reads the event.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:block;height:0;border:0;padding:0\" disabled>") ;
         AssignProp("", false, "FORM", "Class", "Form", true);
         toggleJsOutput = isJsOutputEnabled( );
      }

      public override void RenderHtmlCloseForm( )
      {
         // The hidden fields, focus, ajax key, security token, components, server commands and
         // state are all written before the form closes, so each of them is posted back. Only the
         // scripts come after the form.
         SendCloseFormHiddens( ) ;
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         SendAjaxEncryptionKey();
         SendSecurityToken(sPrefix);
         SendComponentObjects();
         SendServerCommands();
         SendState();
         context.WriteHtmlTextNl( "</form>") ;
         include_jscripts( ) ;
      }

      /// <summary>
      /// The page's body: the grid loaded again and the page drawn around it, unless the answer sends
      /// the browser elsewhere.
      /// </summary>
      public override void RenderHtmlContent( )
      {
         // The body is drawn only for a full request with no error. An ajax call skips it. So does
         // a request where CheckSecurityRow0G43 set GxWebError to 1, which leaves only the 403
         // text it wrote.
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            context.WriteHtmlText( "<div") ;
            // The class is "gx-ct-body Form-fx" when Form.Class is blank, or else "gx-ct-body
            // X-fx" for a class X.
            GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
            context.WriteHtmlText( ">") ;
            WE0G2( ) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      public override void DispatchEvents( )
      {
         // Posted events are handled by EVT0G2.
         EVT0G2( ) ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      protected void define_styles( )
      {
         // The stylesheet is named after the current theme, so a theme T loads "T.css".
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
      }

      /// <summary>
      /// Writes the page's tables the first time (from the first row sent, or after the load when
      /// there is none); the grid, the message box and the tables' ends once its rows are all loaded
      /// (wbEnd 43).
      /// </summary>
      protected void WB0G0( )
      {
         // In an ajax request no HTML is written. The grid still reaches the client through
         // ajax_rsp_assign_grid below.
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         // WB0G0 runs once for each row sent, and wbLoad keeps the tables from being written more
         // than once per request.
         if ( ! wbLoad )
         {
            wb_table1_2_0G2( ) ;
            wbLoad = true;
         }
         // Resetting wbEnd to 0 means the grid, the message box and the closing tags are sent
         // once.
         if ( wbEnd == 43 )
         {
            wbEnd = 0;
            // The index has already moved past the last row, hence the minus one. After rows 1 to
            // 3, sendsecurityrow_432 leaves the index at 4, so the count is 3.
            nRC_GXsfl_43 = (int)(nGXsfl_43_idx-1);
            Grid1Container.AddObjectProperty("GRID1_nEOF", GRID1_nEOF);
            Grid1Container.AddObjectProperty("GRID1_nFirstRecordOnPage", GRID1_nFirstRecordOnPage);
            context.httpAjaxContext.ajax_rsp_assign_grid("_Grid1", Grid1Container, subGrid1_Internalname);
            // Closes the grid's cell, which wb_table1_2_0G2 left open, and puts the message box in
            // the next cell before the outer table ends.
            context.WriteHtmlText( "</td></tr><tr><td>") ;
            ucGxui_message1.SetProperty("Title", Gxui_message1_Title);
            ucGxui_message1.SetProperty("Icon", Gxui_message1_Icon);
            ucGxui_message1.Render(context, "gxui.message", Gxui_message1_Internalname, "GXUI_MESSAGE1Container");
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
         }
      }

      /// <summary>
      /// The page's tables up to the grid: the title, the toolbar (before the other buttons: see
      /// its control), the filters (system, document type, state) with the search button, and the
      /// grid's columns.
      /// </summary>
      protected void wb_table1_2_0G2( )
      {
         // The outer table is fixed at 900 pixels wide.
         sStyleString = " width: "+StringUtil.LTrimStr( (decimal)(900), 10, 0)+"px;";
         GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody><tr><td bgcolor=\"#919195\" style=\"height:30px\">") ;
         GxWebStd.gx_label_ctrl( context, lblTxtsoporte_Internalname, lblTxtsoporte_Caption, 1, "TextBlockTitle");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         ucGxui_toolbar1.SetProperty("Data", AV5gxuiToolbar);
         ucGxui_toolbar1.Render(context, "gxui.toolbar", Gxui_toolbar1_Internalname, "GXUI_TOOLBAR1Container");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table", 0, "", "", 0, 0, "", "", "", 0);
         context.WriteHtmlText( "<tbody><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblock1_Internalname, "Sistema", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         // Each combobox shows the filter's current value. The document type is trimmed text, so
         // 33 shows as "33". The state is a single digit.
         GxWebStd.gx_combobox_ctrl1( context, cmbavSistemaid, StringUtil.RTrim( AV17SistemaId), "Attribute");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblock2_Internalname, "Tipo Documento", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_combobox_ctrl1( context, dynavInvoicesiglasii, StringUtil.Trim( StringUtil.Str( (decimal)(AV16InvoiceSiglasii), 3, 0)), "Attribute");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblock3_Internalname, "Estado", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_combobox_ctrl1( context, cmbavSistemaestado, StringUtil.Str( (decimal)(AV18Sistemaestado), 1, 0), "Attribute");
         context.WriteHtmlText( "</td><td>") ;
         // Buscar raises the EENTER event, which searches with the filters shown.
         GxWebStd.gx_button_ctrl( context, bttButton1_Internalname, "Buscar", "EENTER.", 1, 1, "BtnEnter");
         context.WriteHtmlText( "</td></tr></tbody></table></td></tr><tr><td>") ;
         // The cell holding the grid is left open here and is closed in WB0G0 once the rows are
         // in.
         Grid1Container.SetWrapped(nGXWrapped);
         StartGridControl43( ) ;
      }

      /// <summary>
      /// The grid's properties (its rows can be selected: the toolbar's Modificar takes the selected
      /// one) and its columns, in the order of the row's cells.
      /// </summary>
      protected void StartGridControl43( )
      {
         Grid1Container.AddObjectProperty("GridName", "Grid1");
         Grid1Container.AddObjectProperty("Class", "WorkWith");
         // Selection is on or off according to subGrid1_Allowselection.
         Grid1Container.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Allowselection), 1, 0, ".", "")));
         // There are sixteen columns, one for each cell sendrow_432 adds, in the same order.
         // Adding or moving a column means changing the row's cells to match.
         Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
         Grid1Column.AddObjectProperty("Title", "N");
         Grid1Container.AddColumnProperties(Grid1Column);
         Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
         Grid1Column.AddObjectProperty("Title", "Sistema");
         Grid1Container.AddColumnProperties(Grid1Column);
         Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
         Grid1Column.AddObjectProperty("Title", "Pais");
         Grid1Container.AddColumnProperties(Grid1Column);
         Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
         Grid1Column.AddObjectProperty("Title", "DTE");
         Grid1Container.AddColumnProperties(Grid1Column);
         // This column has no title and holds the delete image.
         Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
         Grid1Container.AddColumnProperties(Grid1Column);
         Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
         Grid1Column.AddObjectProperty("Title", "Inicial");
         Grid1Container.AddColumnProperties(Grid1Column);
         Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
         Grid1Column.AddObjectProperty("Title", "Final");
         Grid1Container.AddColumnProperties(Grid1Column);
         Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
         Grid1Column.AddObjectProperty("Title", "Usado");
         Grid1Container.AddColumnProperties(Grid1Column);
         Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
         Grid1Column.AddObjectProperty("Title", "Desde");
         Grid1Container.AddColumnProperties(Grid1Column);
         Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
         Grid1Column.AddObjectProperty("Title", "Critico");
         Grid1Container.AddColumnProperties(Grid1Column);
         Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
         Grid1Column.AddObjectProperty("Title", "Tolerancia");
         Grid1Container.AddColumnProperties(Grid1Column);
         Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
         Grid1Column.AddObjectProperty("Title", "Emitidos");
         Grid1Container.AddColumnProperties(Grid1Column);
         Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
         Grid1Column.AddObjectProperty("Title", "Anulados");
         Grid1Container.AddColumnProperties(Grid1Column);
         Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
         Grid1Column.AddObjectProperty("Title", "Faltante");
         Grid1Container.AddColumnProperties(Grid1Column);
         Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
         Grid1Column.AddObjectProperty("Title", "Estado");
         Grid1Container.AddColumnProperties(Grid1Column);
         Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
         Grid1Column.AddObjectProperty("Title", "No Usados");
         // The column is shown or hidden by edtFolioCantidad_Visible, the same flag the row's cell
         // uses.
         Grid1Column.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtFolioCantidad_Visible), 5, 0, ".", "")));
         Grid1Container.AddColumnProperties(Grid1Column);
      }

      /// <summary>
      /// Sends the row nGXsfl_43_idx to the grid (the page's tables are written first, with the first
      /// row): its cells, read-only, each posted under its name with the row's suffix; the delete
      /// image is the row's action (E140G2).
      /// </summary>
      protected void sendrow_432( )
      {
         // The row's names must carry its suffix before any cell is built.
         SubsflControlProps_432( ) ;
         // Writes the page's tables before the first row. Later calls add nothing unless the grid
         // is complete.
         WB0G0( ) ;
         // With paging off (subGrid1_Rows is 0) every row goes in. Otherwise only rows up to the
         // page size go in, so with 10 rows a page, row 11 is not added.
         if ( ( subGrid1_Rows == 0 ) || ( nGXsfl_43_idx <= subGrid1_fnc_Recordsperpage( ) ) )
         {
            Grid1Row = GXWebRow.GetNew(context,Grid1Container);
            ROClassString = "Attribute";
            ClassString = "Image";
            StyleString = "";
            // The Nro value is sent as plain digits and shown with the picture ZZZ9, which
            // suppresses leading zeros. It is the only cell whose enabled flag comes from a field
            // (edtavNro_Enabled). The other cells pass 0.
            Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavNro_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV21Nro), 4, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(AV21Nro), "ZZZ9")),"","'',false,''","","","","","",(short)(0),"Attribute","",ROClassString,"","",(short)(-1),(short)(edtavNro_Enabled),(short)(0),"text","",(short)(0),"px",(short)(17),"px",(short)(4),(short)(0),(short)(0),(short)(43),(short)(1),(short)(-1),(short)(0),true,"","right",false,""});
            Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtSistemaID_Internalname,StringUtil.RTrim( A110SistemaID),StringUtil.RTrim( A110SistemaID),"","'',false,''","","","","","",(short)(0),"Attribute","",ROClassString,"","",(short)(-1),(short)(0),(short)(0),"text","",(short)(0),"px",(short)(17),"px",(short)(40),(short)(0),(short)(0),(short)(43),(short)(1),(short)(-1),(short)(0),true,"","left",false,""});
            Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edttbCountry_Internalname,StringUtil.RTrim( A1tbCountry),StringUtil.RTrim( A1tbCountry),"","'',false,''","","","","","",(short)(0),"Attribute","",ROClassString,"","",(short)(-1),(short)(0),(short)(0),"text","",(short)(0),"px",(short)(17),"px",(short)(3),(short)(0),(short)(0),(short)(43),(short)(1),(short)(-1),(short)(0),true,"","left",false,""});
            // One combobox object serves every row, so it is renamed with this row's suffix before
            // its cell is added.
            GXCCtl = "INVOICESIGLASII_" + sGXsfl_43_idx;
            dynInvoiceSiglaSII.Name = GXCCtl;
            dynInvoiceSiglaSII.WebTags = "";
            Grid1Row.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)dynInvoiceSiglaSII,(String)dynInvoiceSiglaSII_Internalname,StringUtil.Trim( StringUtil.Str( (decimal)(A5InvoiceSiglaSII), 3, 0)),(short)1,(String)"",(short)0,(String)"'',false,''",(String)"int",(String)"",(short)-1,(short)0,(short)0,(short)0,(short)0,(String)"px",(short)0,(String)"px",(String)"",(String)"Attribute",(String)"",(String)"",(String)"",(String)"",(bool)true,(short)1});
            // The image is AV27ImgEliminar as a relative URL when that is set. Otherwise it is
            // AV39Imgeliminar_GXI.
            sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV27ImgEliminar)) ? AV39Imgeliminar_GXI : context.PathToRelativeUrl( AV27ImgEliminar));
            // A click raises the row's own event, for example "EVIMGELIMINAR.CLICK.0002" for row
            // 2, so the handler knows which row to delete. Whether the image shows depends on
            // edtavImgeliminar_Visible.
            Grid1Row.AddColumnProperties("bitmap", edtavImgeliminar_Visible, isAjaxCallMode( ), new Object[] {(String)edtavImgeliminar_Internalname,(String)sImgUrl,"","","",context.GetTheme( ),(short)(edtavImgeliminar_Visible),(short)(1),(String)"Eliminar",(String)"",(short)(0),(short)(1),(short)(16),"px",(short)(16),"px",(short)(0),(short)(0),(short)(5),(String)"","'',false,'EVIMGELIMINAR.CLICK."+sGXsfl_43_idx+"'",(String)StyleString,(String)ClassString,"","","","","","","",(short)(1),(bool)false,false});
            Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtFolioInicial_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A141FolioInicial), 10, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A141FolioInicial), "ZZZZZZZZZ9")),"","'',false,''","","","","","",(short)(0),"Attribute","",ROClassString,"","",(short)(-1),(short)(0),(short)(0),"text","",(short)(0),"px",(short)(17),"px",(short)(10),(short)(0),(short)(0),(short)(43),(short)(1),(short)(-1),(short)(0),true,"","right",false,""});
            Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtFolioFinal_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A98FolioFinal), 10, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A98FolioFinal), "ZZZZZZZZZ9")),"","'',false,''","","","","","",(short)(0),"Attribute","",ROClassString,"","",(short)(-1),(short)(0),(short)(0),"text","",(short)(0),"px",(short)(17),"px",(short)(10),(short)(0),(short)(0),(short)(43),(short)(1),(short)(-1),(short)(0),true,"","right",false,""});
            Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtFolioUsado_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A99FolioUsado), 10, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A99FolioUsado), "ZZZZZZZZZ9")),"","'',false,''","","","","","",(short)(0),"Attribute","",ROClassString,"","",(short)(-1),(short)(0),(short)(0),"text","",(short)(0),"px",(short)(17),"px",(short)(10),(short)(0),(short)(0),(short)(43),(short)(1),(short)(-1),(short)(0),true,"","right",false,""});
            // The date goes out as text in the 99/99/9999 picture.
            Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtFolioFechaInicial_Internalname,context.localUtil.Format(A593FolioFechaInicial, "99/99/9999"),context.localUtil.Format( A593FolioFechaInicial, "99/99/9999"),"","'',false,''","","","","","",(short)(0),"Attribute","",ROClassString,"","",(short)(-1),(short)(0),(short)(0),"text","",(short)(0),"px",(short)(17),"px",(short)(10),(short)(0),(short)(0),(short)(43),(short)(1),(short)(-1),(short)(0),true,"","right",false,""});
            Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtFolioCritico_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A206FolioCritico), 10, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A206FolioCritico), "ZZZZZZZZZ9")),"","'',false,''","","","","","",(short)(0),"Attribute","",ROClassString,"","",(short)(-1),(short)(0),(short)(0),"text","",(short)(0),"px",(short)(17),"px",(short)(10),(short)(0),(short)(0),(short)(43),(short)(1),(short)(-1),(short)(0),true,"","right",false,""});
            Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtFolioTolerancia_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A210FolioTolerancia), 10, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A210FolioTolerancia), "ZZZZZZZZZ9")),"","'',false,''","","","","","",(short)(0),"Attribute","",ROClassString,"","",(short)(-1),(short)(0),(short)(0),"text","",(short)(0),"px",(short)(17),"px",(short)(10),(short)(0),(short)(0),(short)(43),(short)(1),(short)(-1),(short)(0),true,"","right",false,""});
            Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtFolioEmitidos_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A207FolioEmitidos), 10, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A207FolioEmitidos), "ZZZZZZZZZ9")),"","'',false,''","","","","","",(short)(0),"Attribute","",ROClassString,"","",(short)(-1),(short)(0),(short)(0),"text","",(short)(0),"px",(short)(17),"px",(short)(10),(short)(0),(short)(0),(short)(43),(short)(1),(short)(-1),(short)(0),true,"","right",false,""});
            Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtFolioAnulados_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A208FolioAnulados), 10, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A208FolioAnulados), "ZZZZZZZZZ9")),"","'',false,''","","","","","",(short)(0),"Attribute","",ROClassString,"","",(short)(-1),(short)(0),(short)(0),"text","",(short)(0),"px",(short)(17),"px",(short)(10),(short)(0),(short)(0),(short)(43),(short)(1),(short)(-1),(short)(0),true,"","right",false,""});
            Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtFolioFaltante_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A211FolioFaltante), 10, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A211FolioFaltante), "ZZZZZZZZZ9")),"","'',false,''","","","","","",(short)(0),"Attribute","",ROClassString,"","",(short)(-1),(short)(0),(short)(0),"text","",(short)(0),"px",(short)(17),"px",(short)(10),(short)(0),(short)(0),(short)(43),(short)(1),(short)(-1),(short)(0),true,"","right",false,""});
            GXCCtl = "FOLIOESTADO_" + sGXsfl_43_idx;
            cmbFolioEstado.Name = GXCCtl;
            cmbFolioEstado.WebTags = "";
            // The state shows through the combobox's options, from its one-digit value.
            Grid1Row.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbFolioEstado,(String)cmbFolioEstado_Internalname,StringUtil.Trim( StringUtil.Str( (decimal)(A100FolioEstado), 1, 0)),(short)1,(String)"",(short)0,(String)"'',false,''",(String)"int",(String)"",(short)-1,(short)0,(short)0,(short)0,(short)0,(String)"px",(short)0,(String)"px",(String)"",(String)"Attribute",(String)"",(String)"",(String)"",(String)"",(bool)true,(short)1});
            // Whether this cell shows depends on the same flag as its column.
            Grid1Row.AddColumnProperties("edit", edtFolioCantidad_Visible, isAjaxCallMode( ), new Object[] {(String)edtFolioCantidad_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A603FolioCantidad), 4, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A603FolioCantidad), "ZZZ9")),"","'',false,''","","","","","",(short)(0),"Attribute","",ROClassString,"","",(short)(edtFolioCantidad_Visible),(short)(0),(short)(0),"text","",(short)(0),"px",(short)(17),"px",(short)(4),(short)(0),(short)(0),(short)(43),(short)(1),(short)(-1),(short)(0),true,"","right",false,""});
            // The row joins the grid only after all sixteen cells are in.
            Grid1Container.AddRow(Grid1Row);
         }
      }

      /// <summary>
      /// The row's hash, of its range's keys (the toolbar's Modificar and the row's delete act on
      /// them; CheckSecurityRow0G43 checks it when the row posts), then on to the next row.
      /// </summary>
      protected void sendsecurityrow_432( )
      {
         // The key comes from the session cookie, decrypted with the server key, so a hash made
         // for one session does not check in another.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         forbiddenHiddens = new GXProperties();
         // The salt holds the row suffix and the page name, so a hash sent with row 0001 fails
         // when posted as row 0002.
         forbiddenHiddens.Add("hshsalt", "hsh_43_" + sGXsfl_43_idx + "MantenedorFolios");
         forbiddenHiddens.Add("SistemaID", StringUtil.RTrim( A110SistemaID));
         // The hash is taken over text. The keys must therefore be formatted with the same
         // pictures, and added in the same order, as in CheckSecurityRow0G43, or every row will
         // fail.
         forbiddenHiddens.Add("InvoiceSiglaSII", context.localUtil.Format( (decimal)(A5InvoiceSiglaSII), "ZZ9"));
         forbiddenHiddens.Add("FolioInicial", context.localUtil.Format( (decimal)(A141FolioInicial), "ZZZZZZZZZ9"));
         forbiddenHiddens.Add("FolioFinal", context.localUtil.Format( (decimal)(A98FolioFinal), "ZZZZZZZZZ9"));
         GxWebStd.gx_hidden_field( context, "hsh_43_"+sGXsfl_43_idx, GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
         // Moves on to the next row. For example, 9 becomes 10, padded to "0010".
         nGXsfl_43_idx = (int)(nGXsfl_43_idx+1);
         sGXsfl_43_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_43_idx), 4, 0), 4, "0");
         // Renames the controls for that next row.
         SubsflControlProps_432( ) ;
      }

      /// <summary>
      /// A posted row whose range keys differ from those the page sent with it is refused (403).
      /// </summary>
      protected void CheckSecurityRow0G43( string sGXChecksfl_idx )
      {
         // The hash is rebuilt the same way sendsecurityrow_432 built it. The A fields must
         // already hold the posted row's keys when this runs.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         forbiddenHiddens = new GXProperties();
         forbiddenHiddens.Add("hshsalt", "hsh_43_" + sGXChecksfl_idx + "MantenedorFolios");
         forbiddenHiddens.Add("SistemaID", StringUtil.RTrim( A110SistemaID));
         forbiddenHiddens.Add("InvoiceSiglaSII", context.localUtil.Format( (decimal)(A5InvoiceSiglaSII), "ZZ9"));
         forbiddenHiddens.Add("FolioInicial", context.localUtil.Format( (decimal)(A141FolioInicial), "ZZZZZZZZZ9"));
         forbiddenHiddens.Add("FolioFinal", context.localUtil.Format( (decimal)(A98FolioFinal), "ZZZZZZZZZ9"));
         // The hash the page sent with this row is read from the post under the row's name.
         hsh = cgiGet( "hsh_43_"+sGXChecksfl_idx);
         if ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
         {
            GXUtil.WriteLogError("mantenedorfolios:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
            // GxWebError 1 keeps RenderHtmlContent from drawing the page, so the answer is only
            // this 403 text.
            GxWebError = 1;
            context.HttpContext.Response.StatusDescription = 403.ToString();
            context.HttpContext.Response.StatusCode = 403;
            context.WriteHtmlText( "<title>403 Forbidden</title>") ;
            context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
            context.WriteHtmlText( "<p /><hr />") ;
            GXUtil.WriteLog("send_http_error_code " + 403.ToString());
         }
      }
   }
}
