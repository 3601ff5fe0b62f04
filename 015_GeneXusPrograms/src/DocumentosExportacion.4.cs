using GeneXus;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
   public partial class documentosexportacion : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      protected void E111O2( )
      {
         /* E11 Routine */
         returnInSub = false;
         // A document type of zero means none was chosen; nothing is created and no window opens
         // until one is picked.
         if ( AV55TipoDTE == 0 )
         {
            Gxui_message1_Icon = "error";
            ucGxui_message1.SendProperty(context, "", false, Gxui_message1_Internalname, "Icon", Gxui_message1_Icon);
            this.executeUsercontrolMethod("", false, "GXUI_MESSAGE1Container", "ShowMessage", "", new Object[] {(String)"Documentos",(String)"Debe Seleccionar Tipo de Documento"});
         }
         else
         {
            if ( StringUtil.StrCmp(AV68ExpDTEForma, "S") == 0 )
            {
               // The header is created before the URL is built because this call fills AV17Folio
               // by reference; the new window's link carries that folio, so building the link
               // first would send a stale value.
               new pexpcreacabecera(context ).execute( ref  AV52tbCountry, ref  AV55TipoDTE, ref  AV17Folio, ref  AV60Usuario, ref  AV68ExpDTEForma) ;
               // The values written back by the procedure are pushed to the client so the page and
               // the return parameters match what was created.
               AssignAttri("", false, "AV52tbCountry", AV52tbCountry);
               AssignAttri("", false, "AV55TipoDTE", StringUtil.LTrimStr( (decimal)(AV55TipoDTE), 3, 0));
               AssignAttri("", false, "AV17Folio", StringUtil.LTrimStr( (decimal)(AV17Folio), 10, 0));
               AssignAttri("", false, "AV60Usuario", AV60Usuario);
               AssignAttri("", false, "AV68ExpDTEForma", AV68ExpDTEForma);
               AV62window.Url = formatLink("exportacionservicio.aspx", new object[] {UrlEncode(StringUtil.LTrimStr((decimal)(AV55TipoDTE), 3, 0)),UrlEncode(StringUtil.LTrimStr((decimal)(AV17Folio), 10, 0)),UrlEncode(StringUtil.RTrim("UPD")),UrlEncode(StringUtil.RTrim(AV60Usuario))}, new string[] {"ExpDTETipo","ExpDTEFolio","Mode","ExpUsuario"}) ;
               // The return parameters name the variables that the child window writes back into
               // when it closes; the third slot is empty because Mode is not returned.
               AV62window.SetReturnParms(new Object[] {"AV55TipoDTE","AV17Folio","","AV60Usuario"});
            }
            else if ( StringUtil.StrCmp(AV68ExpDTEForma, "C") == 0 )
            {
               new pexpcreacabecera(context ).execute( ref  AV52tbCountry, ref  AV55TipoDTE, ref  AV17Folio, ref  AV60Usuario, ref  AV68ExpDTEForma) ;
               AssignAttri("", false, "AV52tbCountry", AV52tbCountry);
               AssignAttri("", false, "AV55TipoDTE", StringUtil.LTrimStr( (decimal)(AV55TipoDTE), 3, 0));
               AssignAttri("", false, "AV17Folio", StringUtil.LTrimStr( (decimal)(AV17Folio), 10, 0));
               AssignAttri("", false, "AV60Usuario", AV60Usuario);
               AssignAttri("", false, "AV68ExpDTEForma", AV68ExpDTEForma);
               // Forms "C" and "D" both open the same credit page; only "S" uses the service page.
               AV62window.Url = formatLink("exportacioncredito.aspx", new object[] {UrlEncode(StringUtil.LTrimStr((decimal)(AV55TipoDTE), 3, 0)),UrlEncode(StringUtil.LTrimStr((decimal)(AV17Folio), 10, 0)),UrlEncode(StringUtil.RTrim("UPD")),UrlEncode(StringUtil.RTrim(AV60Usuario))}, new string[] {"ExpDTETipo","ExpDTEFolio","Mode","ExpUsuario"}) ;
               AV62window.SetReturnParms(new Object[] {"AV55TipoDTE","AV17Folio","","AV60Usuario"});
            }
            else if ( StringUtil.StrCmp(AV68ExpDTEForma, "D") == 0 )
            {
               new pexpcreacabecera(context ).execute( ref  AV52tbCountry, ref  AV55TipoDTE, ref  AV17Folio, ref  AV60Usuario, ref  AV68ExpDTEForma) ;
               AssignAttri("", false, "AV52tbCountry", AV52tbCountry);
               AssignAttri("", false, "AV55TipoDTE", StringUtil.LTrimStr( (decimal)(AV55TipoDTE), 3, 0));
               AssignAttri("", false, "AV17Folio", StringUtil.LTrimStr( (decimal)(AV17Folio), 10, 0));
               AssignAttri("", false, "AV60Usuario", AV60Usuario);
               AssignAttri("", false, "AV68ExpDTEForma", AV68ExpDTEForma);
               AV62window.Url = formatLink("exportacioncredito.aspx", new object[] {UrlEncode(StringUtil.LTrimStr((decimal)(AV55TipoDTE), 3, 0)),UrlEncode(StringUtil.LTrimStr((decimal)(AV17Folio), 10, 0)),UrlEncode(StringUtil.RTrim("UPD")),UrlEncode(StringUtil.RTrim(AV60Usuario))}, new string[] {"ExpDTETipo","ExpDTEFolio","Mode","ExpUsuario"}) ;
               AV62window.SetReturnParms(new Object[] {"AV55TipoDTE","AV17Folio","","AV60Usuario"});
            }
            else if ( StringUtil.StrCmp(AV68ExpDTEForma, "M") == 0 )
            {
               // Form "M" creates no header here and opens a different page keyed by country and
               // user, unlike the other forms, which pass type, folio and mode.
               AV62window.Url = formatLink("wingresofacchasis.aspx", new object[] {UrlEncode(StringUtil.RTrim(AV52tbCountry)),UrlEncode(StringUtil.RTrim(AV60Usuario))}, new string[] {"tbCountry","Usuario"}) ;
               AV62window.SetReturnParms(new Object[] {"AV52tbCountry","AV60Usuario"});
            }
            // If AV68ExpDTEForma matches none of the four forms, the URL is left as it was and the
            // window still opens with the same settings.
            AV62window.Autoresize = 1;
            context.NewWindow(AV62window);
            // The refresh redraws the grid so the newly created header shows up in the list.
            context.DoAjaxRefresh();
         }
      }

      protected void E161O2( )
      {
         /* 'Inserta' Routine */
         returnInSub = false;
         // Only entered ("IN") or "DI" documents open in edit mode (Mode=UPD); "AN" documents open
         // read-only (DSP) further down, and any other status shows an error instead of opening a
         // window.
         if ( StringUtil.StrCmp(A703ExpDTEEstado, "IN") == 0 || StringUtil.StrCmp(A703ExpDTEEstado, "DI") == 0 )
         {
            if ( StringUtil.StrCmp(AV68ExpDTEForma, "S") == 0 )
            {
               AV62window.Url = formatLink("exportacionservicio.aspx", new object[] {UrlEncode(StringUtil.LTrimStr((decimal)(A706ExpDTETipo), 3, 0)),UrlEncode(StringUtil.LTrimStr((decimal)(A705ExpDTEFolio), 10, 0)),UrlEncode(StringUtil.RTrim("UPD")),UrlEncode(StringUtil.RTrim(AV60Usuario))}, new string[] {"ExpDTETipo","ExpDTEFolio","Mode","ExpUsuario"}) ;
               AV62window.SetReturnParms(new Object[] {"A706ExpDTETipo","A705ExpDTEFolio","","AV60Usuario"});
            }
            else if ( StringUtil.StrCmp(AV68ExpDTEForma, "C") == 0 )
            {
               AV62window.Url = formatLink("exportacioncredito.aspx", new object[] {UrlEncode(StringUtil.LTrimStr((decimal)(A706ExpDTETipo), 3, 0)),UrlEncode(StringUtil.LTrimStr((decimal)(A705ExpDTEFolio), 10, 0)),UrlEncode(StringUtil.RTrim("UPD")),UrlEncode(StringUtil.RTrim(AV60Usuario))}, new string[] {"ExpDTETipo","ExpDTEFolio","Mode","ExpUsuario"}) ;
               AV62window.SetReturnParms(new Object[] {"A706ExpDTETipo","A705ExpDTEFolio","","AV60Usuario"});
            }
            else if ( StringUtil.StrCmp(AV68ExpDTEForma, "D") == 0 )
            {
               AV62window.Url = formatLink("exportacioncredito.aspx", new object[] {UrlEncode(StringUtil.LTrimStr((decimal)(A706ExpDTETipo), 3, 0)),UrlEncode(StringUtil.LTrimStr((decimal)(A705ExpDTEFolio), 10, 0)),UrlEncode(StringUtil.RTrim("UPD")),UrlEncode(StringUtil.RTrim(AV60Usuario))}, new string[] {"ExpDTETipo","ExpDTEFolio","Mode","ExpUsuario"}) ;
               AV62window.SetReturnParms(new Object[] {"A706ExpDTETipo","A705ExpDTEFolio","","AV60Usuario"});
            }
            else if ( StringUtil.StrCmp(AV68ExpDTEForma, "M") == 0 )
            {
               // When editing an existing document, form "M" opens the brand page, not the page
               // that form "M" uses when creating one.
               AV62window.Url = formatLink("exportacionmarca.aspx", new object[] {UrlEncode(StringUtil.LTrimStr((decimal)(A706ExpDTETipo), 3, 0)),UrlEncode(StringUtil.LTrimStr((decimal)(A705ExpDTEFolio), 10, 0)),UrlEncode(StringUtil.RTrim("UPD")),UrlEncode(StringUtil.RTrim(AV60Usuario))}, new string[] {"ExpDTETipo","ExpDTEFolio","Mode","ExpUsuario"}) ;
               AV62window.SetReturnParms(new Object[] {"A706ExpDTETipo","A705ExpDTEFolio","","AV60Usuario"});
            }
            AV62window.Autoresize = 1;
            context.NewWindow(AV62window);
            // Only the edit branch refreshes the grid; the display-only branch below opens the
            // window without a refresh.
            context.DoAjaxRefresh();
         }
         else
         {
            if ( StringUtil.StrCmp(A703ExpDTEEstado, "AN") == 0 )
            {
               if ( StringUtil.StrCmp(AV68ExpDTEForma, "S") == 0 )
               {
                  AV62window.Url = formatLink("exportacionservicio.aspx", new object[] {UrlEncode(StringUtil.LTrimStr((decimal)(A706ExpDTETipo), 3, 0)),UrlEncode(StringUtil.LTrimStr((decimal)(A705ExpDTEFolio), 10, 0)),UrlEncode(StringUtil.RTrim("DSP")),UrlEncode(StringUtil.RTrim(AV60Usuario))}, new string[] {"ExpDTETipo","ExpDTEFolio","Mode","ExpUsuario"}) ;
                  AV62window.SetReturnParms(new Object[] {"A706ExpDTETipo","A705ExpDTEFolio","","AV60Usuario"});
               }
               else if ( StringUtil.StrCmp(AV68ExpDTEForma, "C") == 0 )
               {
                  AV62window.Url = formatLink("exportacioncredito.aspx", new object[] {UrlEncode(StringUtil.LTrimStr((decimal)(A706ExpDTETipo), 3, 0)),UrlEncode(StringUtil.LTrimStr((decimal)(A705ExpDTEFolio), 10, 0)),UrlEncode(StringUtil.RTrim("DSP")),UrlEncode(StringUtil.RTrim(AV60Usuario))}, new string[] {"ExpDTETipo","ExpDTEFolio","Mode","ExpUsuario"}) ;
                  AV62window.SetReturnParms(new Object[] {"A706ExpDTETipo","A705ExpDTEFolio","","AV60Usuario"});
               }
               else if ( StringUtil.StrCmp(AV68ExpDTEForma, "D") == 0 )
               {
                  AV62window.Url = formatLink("exportacioncredito.aspx", new object[] {UrlEncode(StringUtil.LTrimStr((decimal)(A706ExpDTETipo), 3, 0)),UrlEncode(StringUtil.LTrimStr((decimal)(A705ExpDTEFolio), 10, 0)),UrlEncode(StringUtil.RTrim("DSP")),UrlEncode(StringUtil.RTrim(AV60Usuario))}, new string[] {"ExpDTETipo","ExpDTEFolio","Mode","ExpUsuario"}) ;
                  AV62window.SetReturnParms(new Object[] {"A706ExpDTETipo","A705ExpDTEFolio","","AV60Usuario"});
               }
               else if ( StringUtil.StrCmp(AV68ExpDTEForma, "M") == 0 )
               {
                  AV62window.Url = formatLink("exportacionmarca.aspx", new object[] {UrlEncode(StringUtil.LTrimStr((decimal)(A706ExpDTETipo), 3, 0)),UrlEncode(StringUtil.LTrimStr((decimal)(A705ExpDTEFolio), 10, 0)),UrlEncode(StringUtil.RTrim("DSP")),UrlEncode(StringUtil.RTrim(AV60Usuario))}, new string[] {"ExpDTETipo","ExpDTEFolio","Mode","ExpUsuario"}) ;
                  AV62window.SetReturnParms(new Object[] {"A706ExpDTETipo","A705ExpDTEFolio","","AV60Usuario"});
               }
               AV62window.Autoresize = 1;
               context.NewWindow(AV62window);
            }
            else
            {
               // Any status other than "IN", "DI" or "AN" gets this message, and no window opens.
               Gxui_message1_Icon = "error";
               ucGxui_message1.SendProperty(context, "", false, Gxui_message1_Internalname, "Icon", Gxui_message1_Icon);
               this.executeUsercontrolMethod("", false, "GXUI_MESSAGE1Container", "ShowMessage", "", new Object[] {(String)"Documentos",(String)"Solo Documentos En Estado Ingresado"});
            }
         }
      }

      protected void E121O2( )
      {
         /* 'ManejodePdfs' Routine */
         returnInSub = false;
         // The PDFs are gathered for one country, issue date and user; the call is submitted
         // asynchronously, so this handler returns without waiting for it to finish.
         new ptraepdf(context ).executeSubmit(ref  AV52tbCountry, ref  AV15FchEmis, ref  AV60Usuario) ;
      }

      protected void E171O2( )
      {
         /* 'btnCambiaEstado' Routine */
         returnInSub = false;
         // Cancellation is limited to the same statuses that can be edited; this keeps a cancelled
         // document from being cancelled again.
         if ( StringUtil.StrCmp(A703ExpDTEEstado, "IN") == 0 || StringUtil.StrCmp(A703ExpDTEEstado, "DI") == 0 )
         {
            // The status is passed by reference, so it goes in a temporary variable and not as a
            // literal.
            GXt_char1 = "AN";
            new pexpcambiaestadodte(context ).execute( ref  A706ExpDTETipo, ref  A705ExpDTEFolio, ref  GXt_char1, ref  AV60Usuario) ;
            AssignAttri("", false, "AV60Usuario", AV60Usuario);
            // The refresh makes the grid show the new "AN" status.
            context.DoAjaxRefresh();
         }
         else
         {
            Gxui_message1_Icon = "error";
            ucGxui_message1.SendProperty(context, "", false, Gxui_message1_Internalname, "Icon", Gxui_message1_Icon);
            this.executeUsercontrolMethod("", false, "GXUI_MESSAGE1Container", "ShowMessage", "", new Object[] {(String)"Estado",(String)"No esta Permitido"});
         }
      }

      /// <summary>
      /// Sets AV65existe to 1 when at least one report row matches country, invoice type, invoice
      /// number and the SII number, and 0 otherwise.
      /// </summary>
      protected void S122( )
      {
         /* 'BUSCAREPORTE' Routine */
         returnInSub = false;
         // The flag is cleared first so that a search with no matching rows leaves it at 0 and not
         // at an earlier result.
         AV65existe = 0;
         /* Using cursor H001O9 */
         pr_default.execute(5, new Object[] {AV52tbCountry, AV7InvoiceType, AV5InvoiceNumber, AV6InvoiceNumberSII});
         while ( (pr_default.getStatus(5) != 101) )
         {
            A4SAPNumber = H001O9_A4SAPNumber[0];
            A113InvoiceNumber = H001O9_A113InvoiceNumber[0];
            A96InvoiceType = H001O9_A96InvoiceType[0];
            A1tbCountry = H001O9_A1tbCountry[0];
            A150SAPSIIXML = H001O9_A150SAPSIIXML[0];
            n150SAPSIIXML = H001O9_n150SAPSIIXML[0];
            AV65existe = 1;
            // The first matching row is enough to show that a report exists, so the loop stops
            // there.
            break;
         }
         // The cursor is closed on both paths; the break above jumps straight here.
         pr_default.close(5);
      }

      protected void E181O2( )
      {
         /* 'btnimprimepdfimportacion' Routine */
         returnInSub = false;
         // "I" selects the import file that is linked to the document; the page is called with the
         // session country, not the row's country.
         CallWebObject(formatLink("acsvarchivo.aspx", new object[] {UrlEncode(StringUtil.RTrim(AV52tbCountry)),UrlEncode(StringUtil.LTrimStr((decimal)(A706ExpDTETipo), 3, 0)),UrlEncode(StringUtil.LTrimStr((decimal)(A705ExpDTEFolio), 10, 0)),UrlEncode(StringUtil.RTrim("I"))}, new string[] {"tbcountry","ExpDTETipo","ExpDTEFolio","TbFabTipo"}) );
         // This setting keeps the form usable after the download request goes out.
         context.wjLocDisableFrm = 2;
      }

      protected void E191O2( )
      {
         /* 'btnimprimepdfcomercial' Routine */
         returnInSub = false;
         // Only form "M" documents have a commercial file; for any other form the button does
         // nothing.
         if ( StringUtil.StrCmp(A745ExpDTEForma, "M") == 0 )
         {
            // "C" selects the commercial file through the same download page that serves the
            // import file.
            CallWebObject(formatLink("acsvarchivo.aspx", new object[] {UrlEncode(StringUtil.RTrim(AV52tbCountry)),UrlEncode(StringUtil.LTrimStr((decimal)(A706ExpDTETipo), 3, 0)),UrlEncode(StringUtil.LTrimStr((decimal)(A705ExpDTEFolio), 10, 0)),UrlEncode(StringUtil.RTrim("C"))}, new string[] {"tbcountry","ExpDTETipo","ExpDTEFolio","TbFabTipo"}) );
            context.wjLocDisableFrm = 2;
         }
      }

      /// <summary>
      /// Looks up the display name for AV73ExpUsuario; the name stays empty when no user matches.
      /// </summary>
      protected void S112( )
      {
         /* 'BUSCAUSUARIO' Routine */
         returnInSub = false;
         AV74UsrName = "";
         /* Using cursor H001O10 */
         pr_default.execute(6, new Object[] {AV73ExpUsuario});
         while ( (pr_default.getStatus(6) != 101) )
         {
            A71UsrCod = H001O10_A71UsrCod[0];
            A72UsrName = H001O10_A72UsrName[0];
            n72UsrName = H001O10_n72UsrName[0];
            // If more than one row matched, the last one read would win, because the loop keeps
            // reading to the end.
            AV74UsrName = A72UsrName;
            pr_default.readNext(6);
         }
         pr_default.close(6);
      }

      /// <summary>
      /// The layout is written as nested tables through paired open and close routines; each "e"
      /// routine closes its own table and then calls its parent's close, so the calls must stay in
      /// this order for the HTML to be well formed.
      /// </summary>
      protected void wb_table1_2_1O2( bool wbgen )
      {
         // With wbgen false no HTML is written, but the chain is still walked so the nested
         // routines and the grid run their processing.
         if ( wbgen )
         {
            sStyleString = "";
            // The outer table is fixed at 900 px wide.
            sStyleString = sStyleString + " width: "+StringUtil.LTrimStr( (decimal)(900), 10, 0)+"px;";
            GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td bgcolor=\"#919195\"  style=\""+CSSHelper.Prettify("height:30px")+"\">") ;
            wb_table2_5_1O2( true) ;
         }
         else
         {
            wb_table2_5_1O2( false) ;
         }
         return  ;
      }

      protected void wb_table2_5_1O2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td bgcolor=\"#FFFFFF\"  style=\""+CSSHelper.Prettify("height:10px")+"\">") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            // The centring is repeated for each browser engine's own text-align value, because
            // older engines ignore the standard one.
            context.WriteHtmlText( "<td data-align=\"center\" bgcolor=\"#FFFFFF\"  style=\""+CSSHelper.Prettify("text-align:-khtml-center;text-align:-moz-center;text-align:-webkit-center;vertical-align:top;height:500px")+"\">") ;
            wb_table3_14_1O2( true) ;
         }
         else
         {
            wb_table3_14_1O2( false) ;
         }
         return  ;
      }

      protected void wb_table3_14_1O2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            // The message control's title and icon are set before it renders; the handlers above
            // change Icon to "error" before they show a message.
            ucGxui_message1.SetProperty("Title", Gxui_message1_Title);
            ucGxui_message1.SetProperty("Icon", Gxui_message1_Icon);
            ucGxui_message1.Render(context, "gxui.message", Gxui_message1_Internalname, "GXUI_MESSAGE1Container");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table1_2_1O2e( true) ;
         }
         else
         {
            wb_table1_2_1O2e( false) ;
         }
      }

      protected void wb_table3_14_1O2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable5_Internalname, tblTable5_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_group_start( context, grpGroup2_Internalname, "Filtros", 1, 0, "px", 0, "px", "Group", "", "HLP_DocumentosExportacion.htm");
            wb_table4_18_1O2( true) ;
         }
         else
         {
            wb_table4_18_1O2( false) ;
         }
         return  ;
      }

      protected void wb_table4_18_1O2e( bool wbgen )
      {
         if ( wbgen )
         {
            // This closes the fieldset that the "Filtros" group opened.
            context.WriteHtmlText( "</fieldset>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            ClassString = "ErrorViewer";
            StyleString = "";
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, StyleString, ClassString, "", "false");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            wb_table5_52_1O2( true) ;
         }
         else
         {
            wb_table5_52_1O2( false) ;
         }
         return  ;
      }

      protected void wb_table5_52_1O2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            wb_table6_60_1O2( true) ;
         }
         else
         {
            wb_table6_60_1O2( false) ;
         }
         return  ;
      }

      protected void wb_table6_60_1O2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table3_14_1O2e( true) ;
         }
         else
         {
            wb_table3_14_1O2e( false) ;
         }
      }

      protected void wb_table6_60_1O2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable4_Internalname, tblTable4_Internalname, "", "Table", 0, "left", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            Grid1Container.SetWrapped(nGXWrapped);
            StartGridControl63( ) ;
         }
         // wbEnd reaches 63 only after the grid's rows have all been written; nothing after this
         // point runs until then.
         if ( wbEnd == 63 )
         {
            wbEnd = 0;
            // The row index points one past the last row written, so subtracting 1 gives the row
            // count; for example, an index of 11 after ten rows gives 10.
            nRC_GXsfl_63 = (int)(nGXsfl_63_idx-1);
            if ( Grid1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "</table>") ;
               context.WriteHtmlText( "</div>") ;
            }
            else
            {
               // The paging state is stored on the container so the client can ask for the next or
               // previous page.
               Grid1Container.AddObjectProperty("GRID1_nEOF", GRID1_nEOF);
               Grid1Container.AddObjectProperty("GRID1_nFirstRecordOnPage", GRID1_nFirstRecordOnPage);
               sStyleString = "";
               context.WriteHtmlText( "<div id=\""+"Grid1ContainerDiv"+"\" "+sStyleString+"></div>") ;
               context.httpAjaxContext.ajax_rsp_assign_grid("_Grid1", Grid1Container, subGrid1_Internalname);
               if ( ! context.isAjaxRequest( ) && ! context.isSpaRequest( ) )
               {
                  // A full page load sends the whole grid definition as a hidden field; Ajax and
                  // SPA responses send only the values, because the client already has the
                  // definition.
                  GxWebStd.gx_hidden_field( context, "Grid1ContainerData", Grid1Container.ToJavascriptSource());
               }
               if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, "Grid1ContainerDataV", Grid1Container.GridValuesHidden());
               }
               else
               {
                  // Outside Ajax the values field is written as raw HTML inside single quotes, so
                  // the grid values must not contain a single quote.
                  context.WriteHtmlText( "<input type=\"hidden\" "+"name=\"Grid1ContainerDataV\""+" value='"+Grid1Container.GridValuesHidden()+"'/>") ;
               }
            }
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table6_60_1O2e( true) ;
         }
         else
         {
            wb_table6_60_1O2e( false) ;
         }
      }

   }
}
