/*
 * Runs the event handlers and writes the HTML for a page that lists export documents in a paged
 * grid, with filters above it and actions on each row. The handlers read the clicked row's keys
 * (A706ExpDTETipo, A705ExpDTEFolio) and its state A703ExpDTEEstado. Each one then opens an edit
 * page in a popup window, calls a procedure, or passes an acsvarchivo.aspx link to CallWebObject,
 * and refusals are reported through the GXUI_MESSAGE1 message control. The layout is a chain of
 * paired wb_table methods: each opener calls the next opener, and each closer calls its parent's
 * closer, so the call order sets how the HTML tables nest. StartGridControl63 declares the grid's
 * columns, sendrow_632 adds one record's cells in the same order, and sendsecurityrow_632 then
 * writes that row's hash and advances the shared row index nGXsfl_63_idx and its text suffix
 * sGXsfl_63_idx. S122 and S112 are lookups that fill AV65existe and AV74UsrName, which sendrow_632
 * shows as row cells.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.WebControls;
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
      /// <summary>
      /// Runs only when a document type has been picked, meaning AV55TipoDTE is nonzero. For forms
      /// S, C and D it first calls pexpcreacabecera with the filter values. It then opens
      /// exportacionservicio.aspx (for S) or exportacioncredito.aspx (for C and D) in UPD mode for
      /// that type and folio. Form M skips the procedure and opens wingresofacchasis.aspx with only
      /// the country and the user. The popup is opened and then the page is refreshed through Ajax.
      /// </summary>
      protected void E111O2( )
      {
         /* E11 Routine */
         returnInSub = false;
         // Zero means no type was chosen in the cmbavTipodte combo, which shows AV55TipoDTE. The
         // error icon is pushed to the client before ShowMessage so the message appears with it,
         // and no window is opened.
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
               // All five arguments are passed by ref, so the procedure may change any of them.
               // The AssignAttri calls that follow send each value back to the browser, so the
               // filters show whatever the procedure left. The type and folio placed in the URL
               // below are read after this call.
               new pexpcreacabecera(context ).execute( ref  AV52tbCountry, ref  AV55TipoDTE, ref  AV17Folio, ref  AV60Usuario, ref  AV68ExpDTEForma) ;
               AssignAttri("", false, "AV52tbCountry", AV52tbCountry);
               // Numbers are sent as trimmed text at their field widths: three digits for the type
               // and ten for the folio. For example, a type of 7 goes as "7" and a folio of 42 as
               // "42".
               AssignAttri("", false, "AV55TipoDTE", StringUtil.LTrimStr( (decimal)(AV55TipoDTE), 3, 0));
               AssignAttri("", false, "AV17Folio", StringUtil.LTrimStr( (decimal)(AV17Folio), 10, 0));
               AssignAttri("", false, "AV60Usuario", AV60Usuario);
               AssignAttri("", false, "AV68ExpDTEForma", AV68ExpDTEForma);
               // The four values are URL-encoded and bound by position to the parameter names in
               // the second array, and Mode is the literal UPD. SetReturnParms names, in the same
               // order, the variables that receive the popup's returned parameters. The empty
               // entry leaves Mode with no receiving variable.
               AV62window.Url = formatLink("exportacionservicio.aspx", new object[] {UrlEncode(StringUtil.LTrimStr((decimal)(AV55TipoDTE), 3, 0)),UrlEncode(StringUtil.LTrimStr((decimal)(AV17Folio), 10, 0)),UrlEncode(StringUtil.RTrim("UPD")),UrlEncode(StringUtil.RTrim(AV60Usuario))}, new string[] {"ExpDTETipo","ExpDTEFolio","Mode","ExpUsuario"}) ;
               AV62window.SetReturnParms(new Object[] {"AV55TipoDTE","AV17Folio","","AV60Usuario"});
            }
            else if ( StringUtil.StrCmp(AV68ExpDTEForma, "C") == 0 )
            {
               // Form C repeats the S branch step for step; only the target page is different.
               new pexpcreacabecera(context ).execute( ref  AV52tbCountry, ref  AV55TipoDTE, ref  AV17Folio, ref  AV60Usuario, ref  AV68ExpDTEForma) ;
               AssignAttri("", false, "AV52tbCountry", AV52tbCountry);
               AssignAttri("", false, "AV55TipoDTE", StringUtil.LTrimStr( (decimal)(AV55TipoDTE), 3, 0));
               AssignAttri("", false, "AV17Folio", StringUtil.LTrimStr( (decimal)(AV17Folio), 10, 0));
               AssignAttri("", false, "AV60Usuario", AV60Usuario);
               AssignAttri("", false, "AV68ExpDTEForma", AV68ExpDTEForma);
               AV62window.Url = formatLink("exportacioncredito.aspx", new object[] {UrlEncode(StringUtil.LTrimStr((decimal)(AV55TipoDTE), 3, 0)),UrlEncode(StringUtil.LTrimStr((decimal)(AV17Folio), 10, 0)),UrlEncode(StringUtil.RTrim("UPD")),UrlEncode(StringUtil.RTrim(AV60Usuario))}, new string[] {"ExpDTETipo","ExpDTEFolio","Mode","ExpUsuario"}) ;
               AV62window.SetReturnParms(new Object[] {"AV55TipoDTE","AV17Folio","","AV60Usuario"});
            }
            else if ( StringUtil.StrCmp(AV68ExpDTEForma, "D") == 0 )
            {
               // Form D opens the same exportacioncredito.aspx page as form C, with the same
               // arguments and the same return variables.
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
               // Form M does not call pexpcreacabecera, so no values are reassigned to the client.
               // The popup gets only the country and the user, and only those two variables
               // receive returned values.
               AV62window.Url = formatLink("wingresofacchasis.aspx", new object[] {UrlEncode(StringUtil.RTrim(AV52tbCountry)),UrlEncode(StringUtil.RTrim(AV60Usuario))}, new string[] {"tbCountry","Usuario"}) ;
               AV62window.SetReturnParms(new Object[] {"AV52tbCountry","AV60Usuario"});
            }
            // The four form branches share these steps: the window sizes itself and opens, and the
            // Ajax refresh reloads the page's data after the procedure call.
            AV62window.Autoresize = 1;
            context.NewWindow(AV62window);
            context.DoAjaxRefresh();
         }
      }

      /// <summary>
      /// Acts on the clicked row, which reaches this event because the row's Modificar image posts
      /// E'INSERTA' with the row suffix. States IN and DI open the edit page in UPD mode and
      /// refresh the page. State AN opens the same page in DSP mode and does not refresh. Any other
      /// state shows an error. The target page is chosen by AV68ExpDTEForma, while the type and
      /// folio come from the row.
      /// </summary>
      protected void E161O2( )
      {
         /* 'Inserta' Routine */
         returnInSub = false;
         // These are the same two states that E171O2 accepts before it changes a document's state
         // to AN.
         if ( StringUtil.StrCmp(A703ExpDTEEstado, "IN") == 0 || StringUtil.StrCmp(A703ExpDTEEstado, "DI") == 0 )
         {
            if ( StringUtil.StrCmp(AV68ExpDTEForma, "S") == 0 )
            {
               // Unlike E111O2, no procedure runs first. The keys sent are the row's
               // A706ExpDTETipo and A705ExpDTEFolio, and the return names point at those row
               // attributes.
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
               // Here form M opens exportacionmarca.aspx with type, folio, mode and user, whereas
               // E111O2 sends form M to wingresofacchasis.aspx.
               AV62window.Url = formatLink("exportacionmarca.aspx", new object[] {UrlEncode(StringUtil.LTrimStr((decimal)(A706ExpDTETipo), 3, 0)),UrlEncode(StringUtil.LTrimStr((decimal)(A705ExpDTEFolio), 10, 0)),UrlEncode(StringUtil.RTrim("UPD")),UrlEncode(StringUtil.RTrim(AV60Usuario))}, new string[] {"ExpDTETipo","ExpDTEFolio","Mode","ExpUsuario"}) ;
               AV62window.SetReturnParms(new Object[] {"A706ExpDTETipo","A705ExpDTEFolio","","AV60Usuario"});
            }
            AV62window.Autoresize = 1;
            context.NewWindow(AV62window);
            context.DoAjaxRefresh();
         }
         else
         {
            // AN is the state that E171O2 sets. Such documents can still be opened, but the Mode
            // literal is DSP instead of UPD; the four targets are the same as in the branch above.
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
               // This branch has no DoAjaxRefresh, so the grid is not reloaded when a DSP window
               // opens.
               AV62window.Autoresize = 1;
               context.NewWindow(AV62window);
            }
            else
            {
               // Any state other than IN, DI and AN ends here, with the error icon and a message
               // naming the accepted state.
               Gxui_message1_Icon = "error";
               ucGxui_message1.SendProperty(context, "", false, Gxui_message1_Internalname, "Icon", Gxui_message1_Icon);
               this.executeUsercontrolMethod("", false, "GXUI_MESSAGE1Container", "ShowMessage", "", new Object[] {(String)"Documentos",(String)"Solo Documentos En Estado Ingresado"});
            }
         }
      }

      /// <summary>
      /// Submits ptraepdf with the country, the filter's from-date AV15FchEmis and the user. It
      /// uses executeSubmit rather than the execute used by the other procedure calls here, and the
      /// event gives no message or refresh afterwards.
      /// </summary>
      protected void E121O2( )
      {
         /* 'ManejodePdfs' Routine */
         returnInSub = false;
         new ptraepdf(context ).executeSubmit(ref  AV52tbCountry, ref  AV15FchEmis, ref  AV60Usuario) ;
      }

      /// <summary>
      /// Changes the clicked row's state to AN through pexpcambiaestadodte, but only when the
      /// current state is IN or DI. Any other state gets an error and is left unchanged. The row's
      /// Anular image posts this event.
      /// </summary>
      protected void E171O2( )
      {
         /* 'btnCambiaEstado' Routine */
         returnInSub = false;
         if ( StringUtil.StrCmp(A703ExpDTEEstado, "IN") == 0 || StringUtil.StrCmp(A703ExpDTEEstado, "DI") == 0 )
         {
            // The new state is passed through the temporary GXt_char1 because the procedure takes
            // it by ref, and a literal cannot be passed by ref.
            GXt_char1 = "AN";
            new pexpcambiaestadodte(context ).execute( ref  A706ExpDTETipo, ref  A705ExpDTEFolio, ref  GXt_char1, ref  AV60Usuario) ;
            // AV60Usuario is also passed by ref, so its value after the call is sent back to the
            // browser. The refresh then reloads the grid so the row shows its new state.
            AssignAttri("", false, "AV60Usuario", AV60Usuario);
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
      /// Sets AV65existe to 1 when cursor 5 finds a row for the current country, invoice type,
      /// invoice number and SII number, and leaves it at 0 otherwise. sendrow_632 shows this value
      /// in the existe cell, and sendsecurityrow_632 includes it in the row hash.
      /// </summary>
      protected void S122( )
      {
         /* 'BUSCAREPORTE' Routine */
         returnInSub = false;
         // The value is reset first, so a lookup that finds nothing leaves 0 instead of the
         // previous row's value.
         AV65existe = 0;
         /* Using cursor H001O9 */
         pr_default.execute(5, new Object[] {AV52tbCountry, AV7InvoiceType, AV5InvoiceNumber, AV6InvoiceNumberSII});
         // The loop ends on status 101. The break after the first row means only one match is
         // read, and A150SAPSIIXML with its null flag n150SAPSIIXML is copied from that match.
         while ( (pr_default.getStatus(5) != 101) )
         {
            A4SAPNumber = H001O9_A4SAPNumber[0];
            A113InvoiceNumber = H001O9_A113InvoiceNumber[0];
            A96InvoiceType = H001O9_A96InvoiceType[0];
            A1tbCountry = H001O9_A1tbCountry[0];
            A150SAPSIIXML = H001O9_A150SAPSIIXML[0];
            n150SAPSIIXML = H001O9_n150SAPSIIXML[0];
            AV65existe = 1;
            break;
         }
         // The cursor is closed after the single read, whether or not a row was found, before S122
         // can run again.
         pr_default.close(5);
      }

      /// <summary>
      /// Builds the acsvarchivo.aspx link from the country filter and the row's type and folio,
      /// with TbFabTipo set to the literal I. The link is handed to CallWebObject rather than to a
      /// popup window, and wjLocDisableFrm is set to 2 after the call.
      /// </summary>
      protected void E181O2( )
      {
         /* 'btnimprimepdfimportacion' Routine */
         returnInSub = false;
         CallWebObject(formatLink("acsvarchivo.aspx", new object[] {UrlEncode(StringUtil.RTrim(AV52tbCountry)),UrlEncode(StringUtil.LTrimStr((decimal)(A706ExpDTETipo), 3, 0)),UrlEncode(StringUtil.LTrimStr((decimal)(A705ExpDTEFolio), 10, 0)),UrlEncode(StringUtil.RTrim("I"))}, new string[] {"tbcountry","ExpDTETipo","ExpDTEFolio","TbFabTipo"}) );
         context.wjLocDisableFrm = 2;
      }

      protected void E191O2( )
      {
         /* 'btnimprimepdfcomercial' Routine */
         returnInSub = false;
         // Only rows of form M get a response, and they pass TbFabTipo C; for any other form the
         // click does nothing. The test reads the row's own A745ExpDTEForma, not the filter value
         // AV68ExpDTEForma that the other events use.
         if ( StringUtil.StrCmp(A745ExpDTEForma, "M") == 0 )
         {
            CallWebObject(formatLink("acsvarchivo.aspx", new object[] {UrlEncode(StringUtil.RTrim(AV52tbCountry)),UrlEncode(StringUtil.LTrimStr((decimal)(A706ExpDTETipo), 3, 0)),UrlEncode(StringUtil.LTrimStr((decimal)(A705ExpDTEFolio), 10, 0)),UrlEncode(StringUtil.RTrim("C"))}, new string[] {"tbcountry","ExpDTETipo","ExpDTEFolio","TbFabTipo"}) );
            context.wjLocDisableFrm = 2;
         }
      }

      /// <summary>
      /// Looks up the display name for AV73ExpUsuario through cursor 6 and stores it in
      /// AV74UsrName, which the grid shows in its Nombre column.
      /// </summary>
      protected void S112( )
      {
         /* 'BUSCAUSUARIO' Routine */
         returnInSub = false;
         // The name is cleared first, so an unknown user shows an empty name instead of the
         // previous row's name.
         AV74UsrName = "";
         /* Using cursor H001O10 */
         pr_default.execute(6, new Object[] {AV73ExpUsuario});
         // Unlike S122, this loop reads every match and each one overwrites AV74UsrName, so when
         // there are several matches the last one read wins.
         while ( (pr_default.getStatus(6) != 101) )
         {
            A71UsrCod = H001O10_A71UsrCod[0];
            A72UsrName = H001O10_A72UsrName[0];
            n72UsrName = H001O10_n72UsrName[0];
            AV74UsrName = A72UsrName;
            pr_default.readNext(6);
         }
         pr_default.close(6);
      }

      /// <summary>
      /// Opens the outer table, 900 px wide, with its grey title cell, and starts the layout chain.
      /// With wbgen false it writes nothing but still walks down the chain. This lets
      /// wb_table6_60_1O2 reach its grid-end code when wbEnd is 63.
      /// </summary>
      protected void wb_table1_2_1O2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            // LTrimStr(900, 10, 0) yields "900", so the style becomes " width: 900px;".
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

      /// <summary>
      /// This is the last step of the chain, reached from wb_table3_14_1O2e, and it writes nothing
      /// of its own.
      /// </summary>
      protected void wb_table1_2_1O2e( bool wbgen )
      {
         if ( wbgen )
         {
            /* The page's tables end here; the saved values follow, before the form's end. */
         }
      }

      /// <summary>
      /// The title bar: the page's caption.
      /// </summary>
      protected void wb_table2_5_1O2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            // The title text comes from Form.Caption rather than a literal, so it follows the
            // form's caption.
            GxWebStd.gx_label_ctrl( context, lblTxtsoporte_Internalname, Form.Caption, 1, "TextBlockTitle");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            // Table2 is closed before its closer is called. wb_table2_5_1O2e then finishes the
            // title cell of the outer table, which keeps the nesting intact.
            wb_table2_5_1O2e( true) ;
         }
         else
         {
            wb_table2_5_1O2e( false) ;
         }
      }

      /// <summary>
      /// The filters: document type, folio, date from, client and state (the form, hidden unless
      /// shown), and the button that searches with them.
      /// </summary>
      protected void wb_table4_18_1O2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable3_Internalname, tblTable3_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr><td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock1_Internalname, "Tipo Documento", 1, "TextBlock");
            context.WriteHtmlText( "</td><td>") ;
            GxWebStd.gx_combobox_ctrl1( context, cmbavTipodte, StringUtil.Trim( StringUtil.Str( (decimal)(AV55TipoDTE), 3, 0)), "Attribute");
            // The form field is written only when edtavExpdteforma_Visible is nonzero.
            // AV68ExpDTEForma still selects the target page in E111O2 and E161O2 even when the
            // field is not shown.
            if ( edtavExpdteforma_Visible != 0 )
            {
               GxWebStd.gx_single_line_edit( context, edtavExpdteforma_Internalname, StringUtil.RTrim( AV68ExpDTEForma), 1, 1, "Attribute");
            }
            context.WriteHtmlText( "</td></tr><tr><td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock2_Internalname, "Folio", 1, "TextBlock");
            context.WriteHtmlText( "</td><td>") ;
            // The folio is written with ten digits and no decimals. The from-date uses the
            // 99/99/9999 picture, with a four-digit year, unlike the two-digit year in the grid.
            GxWebStd.gx_single_line_edit( context, edtavFolio_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV17Folio), 10, 0, ",", "")), 1, 10, "Attribute");
            context.WriteHtmlText( "</td></tr><tr><td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock5_Internalname, "Desde Fecha", 1, "TextBlock");
            context.WriteHtmlText( "</td><td>") ;
            GxWebStd.gx_single_line_edit( context, edtavFchemis_Internalname, context.localUtil.Format(AV15FchEmis, "99/99/9999"), 1, 10, "Attribute");
            context.WriteHtmlText( "</td></tr><tr><td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock3_Internalname, "Cliente", 1, "TextBlock");
            context.WriteHtmlText( "</td><td>") ;
            GxWebStd.gx_single_line_edit( context, edtavRznsocrecep_Internalname, AV46RznSocRecep, 1, 100, "Attribute");
            context.WriteHtmlText( "</td></tr><tr><td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock4_Internalname, "Estado", 1, "TextBlock");
            context.WriteHtmlText( "</td><td>") ;
            GxWebStd.gx_combobox_ctrl1( context, cmbavSiiestado, StringUtil.RTrim( AV49SiiEstado), "Attribute");
            context.WriteHtmlText( "</td></tr><tr><td></td><td>") ;
            GxWebStd.gx_button_ctrl( context, bttButton1_Internalname, "Buscar", "EENTER.", 1, 1, "BtnEnter");
            context.WriteHtmlText( "</td></tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table4_18_1O2e( true) ;
         }
         else
         {
            wb_table4_18_1O2e( false) ;
         }
      }

      /// <summary>
      /// The page's buttons: add a document, and fetch the PDFs (profile 1 only).
      /// </summary>
      protected void wb_table5_52_1O2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable6_Internalname, tblTable6_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_button_ctrl( context, bttBtnagregar_Internalname, "Agregar", "E'AGREGAR'.", 1, 1, "BtnEnter");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_button_ctrl( context, bttBtn_pdf_Internalname, "PDF", "E'MANEJODEPDFS'.", bttBtn_pdf_Visible, 1, "BtnEnter");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table5_52_1O2e( true) ;
         }
         else
         {
            wb_table5_52_1O2e( false) ;
         }
      }

      /// <summary>
      /// Closes the title row of the outer table, adds a 10 px white spacer row, and opens the 500
      /// px high main cell. The cell's vendor-prefixed text-align values center the nested table,
      /// and then wb_table3_14_1O2 is called.
      /// </summary>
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
            context.WriteHtmlText( "<td data-align=\"center\" bgcolor=\"#FFFFFF\"  style=\""+CSSHelper.Prettify("text-align:-khtml-center;text-align:-moz-center;text-align:-webkit-center;vertical-align:top;height:500px")+"\">") ;
            wb_table3_14_1O2( true) ;
         }
         else
         {
            wb_table3_14_1O2( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Closes the main cell, renders the message user control in its own row, and closes the
      /// outer table. The control is rendered with the current Gxui_message1_Title and
      /// Gxui_message1_Icon; the event handlers set the icon to error before they call ShowMessage.
      /// </summary>
      protected void wb_table3_14_1O2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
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

      /// <summary>
      /// Opens table5 and the Filtros group before the filters table is written. The group is a
      /// fieldset, which wb_table4_18_1O2e closes.
      /// </summary>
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

      /// <summary>
      /// Closes the Filtros fieldset and its cell, writes the message list with the ErrorViewer
      /// class in its own row, then opens the cell that holds the buttons table.
      /// </summary>
      protected void wb_table4_18_1O2e( bool wbgen )
      {
         if ( wbgen )
         {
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

      /// <summary>
      /// Closes the buttons cell, then opens the row and cell that hold the grid's table.
      /// </summary>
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

      /// <summary>
      /// wbgen is true only when this is called from the wbEnd == 63 branch of wb_table6_60_1O2. It
      /// then closes the grid's cell and table5 and hands on to wb_table3_14_1O2e.
      /// </summary>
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

      /// <summary>
      /// Opens table4 and starts the grid. The grid's end is handled outside the wbgen test, so it
      /// runs on any pass where wbEnd is 63, including a pass made with wbgen false.
      /// </summary>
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
         // wbEnd equal to 63 is the signal to write the grid's end. It is reset to 0 so the end is
         // written only once. nRC_GXsfl_63 takes the row count from the index, which
         // sendsecurityrow_632 leaves one past the last row: with rows 1 to 3 sent, the index is 4
         // and the count is 3.
         if ( wbEnd == 63 )
         {
            wbEnd = 0;
            nRC_GXsfl_63 = (int)(nGXsfl_63_idx-1);
            // A wrapped grid has already been written as HTML, so only its table and div need
            // closing. Otherwise the grid is sent as data for the client to draw into the empty
            // Grid1ContainerDiv.
            if ( Grid1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "</table>") ;
               context.WriteHtmlText( "</div>") ;
            }
            else
            {
               // Paging state travels with the grid data: the end-of-data flag and the first
               // record on the page.
               Grid1Container.AddObjectProperty("GRID1_nEOF", GRID1_nEOF);
               Grid1Container.AddObjectProperty("GRID1_nFirstRecordOnPage", GRID1_nFirstRecordOnPage);
               sStyleString = "";
               context.WriteHtmlText( "<div id=\""+"Grid1ContainerDiv"+"\" "+sStyleString+"></div>") ;
               context.httpAjaxContext.ajax_rsp_assign_grid("_Grid1", Grid1Container, subGrid1_Internalname);
               // A full page load embeds the grid's data as JavaScript source in a hidden field.
               // Ajax and SPA requests get the grid through ajax_rsp_assign_grid above instead.
               if ( ! context.isAjaxRequest( ) && ! context.isSpaRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, "Grid1ContainerData", Grid1Container.ToJavascriptSource());
               }
               // The row values are sent as Grid1ContainerDataV: through gx_hidden_field for Ajax
               // and SPA requests, or as a literal input tag on a full page load.
               if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, "Grid1ContainerDataV", Grid1Container.GridValuesHidden());
               }
               else
               {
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


      /// <summary>
      /// The grid's properties and its columns, in the order of the row's cells: the hidden invoice
      /// keys, form and report flag, the row's actions (edit, send to SII or its PDF, cancel), the
      /// document's data and its state, and the CSV downloads.
      /// </summary>
      protected void StartGridControl63( )
      {
         // The 25 columns declared below are matched by position with the 25 AddColumnProperties
         // calls in sendrow_632. A column added or removed here needs its cell added or removed at
         // the same place there.
         Grid1Container.AddObjectProperty("GridName", "Grid1");
         Grid1Container.AddObjectProperty("Header", subGrid1_Header);
         Grid1Container.AddObjectProperty("Class", "WorkWith");
         Grid1Container.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         Grid1Container.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         Grid1Container.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Backcolorstyle), 1, 0, ".", "")));
         Grid1Container.AddObjectProperty("CmpContext", "");
         Grid1Container.AddObjectProperty("InMasterPage", "false");
         // Only the first four columns and the existe column carry a Visible property; the other
         // columns get none.
         Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
         Grid1Column.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavInvoicesiglasii_Visible), 5, 0, ".", "")));
         Grid1Container.AddColumnProperties(Grid1Column);
         Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
         Grid1Column.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavInvoicenumbersii_Visible), 5, 0, ".", "")));
         Grid1Container.AddColumnProperties(Grid1Column);
         Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
         Grid1Column.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavInvoicenumber_Visible), 5, 0, ".", "")));
         Grid1Container.AddColumnProperties(Grid1Column);
         Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
         Grid1Column.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(dynavInvoicetype.Visible), 5, 0, ".", "")));
         Grid1Container.AddColumnProperties(Grid1Column);
         Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
         Grid1Column.AddObjectProperty("Title", "Forma");
         Grid1Container.AddColumnProperties(Grid1Column);
         Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
         Grid1Column.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavExiste_Visible), 5, 0, ".", "")));
         Grid1Container.AddColumnProperties(Grid1Column);
         // This column has no title and holds the Modificar image, just as the untitled column
         // after SII holds the Anular image.
         Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
         Grid1Container.AddColumnProperties(Grid1Column);
         Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
         Grid1Column.AddObjectProperty("Title", "SII");
         Grid1Container.AddColumnProperties(Grid1Column);
         Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
         Grid1Container.AddColumnProperties(Grid1Column);
         Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
         Grid1Column.AddObjectProperty("Title", "Tipo");
         Grid1Container.AddColumnProperties(Grid1Column);
         Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
         Grid1Column.AddObjectProperty("Title", "Folio");
         Grid1Container.AddColumnProperties(Grid1Column);
         Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
         Grid1Column.AddObjectProperty("Title", "Fecha");
         Grid1Container.AddColumnProperties(Grid1Column);
         Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
         Grid1Column.AddObjectProperty("Title", "Acreedor");
         Grid1Container.AddColumnProperties(Grid1Column);
         Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
         Grid1Column.AddObjectProperty("Title", "Cliente");
         Grid1Container.AddColumnProperties(Grid1Column);
         Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
         // The Moneda column shows MonedaAbreviatura and the Codigo column shows MonedaCodigo in
         // sendrow_632.
         Grid1Column.AddObjectProperty("Title", "Moneda");
         Grid1Container.AddColumnProperties(Grid1Column);
         Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
         Grid1Column.AddObjectProperty("Title", "Codigo");
         Grid1Container.AddColumnProperties(Grid1Column);
         Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
         // The titles for the two weights and the shipping date come from fields rather than
         // literals.
         Grid1Column.AddObjectProperty("Title", edtExpPesoNeto_Title);
         Grid1Container.AddColumnProperties(Grid1Column);
         Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
         Grid1Column.AddObjectProperty("Title", edtExpPesoBruto_Title);
         Grid1Container.AddColumnProperties(Grid1Column);
         Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
         Grid1Column.AddObjectProperty("Title", edtExpFechaEmbarque_Title);
         Grid1Container.AddColumnProperties(Grid1Column);
         Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
         Grid1Column.AddObjectProperty("Title", "Total");
         Grid1Container.AddColumnProperties(Grid1Column);
         Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
         Grid1Column.AddObjectProperty("Title", "Usuario");
         Grid1Container.AddColumnProperties(Grid1Column);
         Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
         Grid1Column.AddObjectProperty("Title", "Nombre");
         Grid1Container.AddColumnProperties(Grid1Column);
         Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
         Grid1Column.AddObjectProperty("Title", "Estado");
         Grid1Container.AddColumnProperties(Grid1Column);
         Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
         Grid1Column.AddObjectProperty("Title", "Ingreso");
         Grid1Container.AddColumnProperties(Grid1Column);
         Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
         Grid1Column.AddObjectProperty("Title", "Costo");
         Grid1Container.AddColumnProperties(Grid1Column);
         Grid1Container.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Selectedindex), 4, 0, ".", "")));
         Grid1Container.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Allowselection), 1, 0, ".", "")));
      }

      /// <summary>
      /// Sends the row nGXsfl_63_idx to the grid (its tables are written first, with the first
      /// row): its cells, read-only, each posted under its name with the row's suffix; its actions
      /// are buttons posting their event with the row's suffix.
      /// </summary>
      protected void sendrow_632( )
      {
         // The control names are set for the current suffix before any cell is built, so each cell
         // posts under a name that ends in sGXsfl_63_idx.
         SubsflControlProps_632( ) ;
         WB1O0( ) ;
         // With subGrid1_Rows at 0, every row is added. Otherwise only rows whose index fits on
         // one page are added: with 10 per page, rows 11 and later are skipped here, although the
         // two calls above still run for them.
         if ( ( subGrid1_Rows == 0 ) || ( nGXsfl_63_idx <= subGrid1_fnc_Recordsperpage( ) ) )
         {
            Grid1Row = GXWebRow.GetNew(context,Grid1Container);
            ROClassString = "Attribute";
            // The first three cells hold the invoice keys that S122 searches with. SiglaSII is
            // shown with the picture ZZ9, up to three digits.
            Grid1Row.AddColumnProperties("edit", edtavInvoicesiglasii_Visible, isAjaxCallMode( ), new Object[] {(String)edtavInvoicesiglasii_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV27InvoiceSiglaSII), 3, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(AV27InvoiceSiglaSII), "ZZ9")),"","'',false,''","","","","",edtavInvoicesiglasii_Jsonclick,(short)(0),"Attribute","",ROClassString,"","",(short)(edtavInvoicesiglasii_Visible),(short)(edtavInvoicesiglasii_Enabled),(short)(0),"text","1",(short)(0),"px",(short)(17),"px",(short)(3),(short)(0),(short)(0),(short)(63),(short)(1),(short)(-1),(short)(0),true,"","right",false,""});
            Grid1Row.AddColumnProperties("edit", edtavInvoicenumbersii_Visible, isAjaxCallMode( ), new Object[] {(String)edtavInvoicenumbersii_Internalname,StringUtil.RTrim( AV6InvoiceNumberSII),StringUtil.RTrim( AV6InvoiceNumberSII),"","'',false,''","","","","",edtavInvoicenumbersii_Jsonclick,(short)(0),"Attribute","",ROClassString,"","",(short)(edtavInvoicenumbersii_Visible),(short)(edtavInvoicenumbersii_Enabled),(short)(0),"text","",(short)(0),"px",(short)(17),"px",(short)(20),(short)(0),(short)(0),(short)(63),(short)(1),(short)(-1),(short)(-1),true,"","left",true,""});
            Grid1Row.AddColumnProperties("edit", edtavInvoicenumber_Visible, isAjaxCallMode( ), new Object[] {(String)edtavInvoicenumber_Internalname,StringUtil.RTrim( AV5InvoiceNumber),StringUtil.RTrim( AV5InvoiceNumber),"","'',false,''","","","","",edtavInvoicenumber_Jsonclick,(short)(0),"Attribute","",ROClassString,"","",(short)(edtavInvoicenumber_Visible),(short)(edtavInvoicenumber_Enabled),(short)(0),"text","",(short)(0),"px",(short)(17),"px",(short)(20),(short)(0),(short)(0),(short)(63),(short)(1),(short)(-1),(short)(-1),true,"","left",true,""});
            // GXVvINVOICETYPE_html1O2 runs before the combo is named and added. The combo gets the
            // suffixed name vINVOICETYPE_ plus the suffix, so each row's value posts separately.
            GXVvINVOICETYPE_html1O2( ) ;
            GXCCtl = "vINVOICETYPE_" + sGXsfl_63_idx;
            dynavInvoicetype.Name = GXCCtl;
            dynavInvoicetype.WebTags = "";
            Grid1Row.AddColumnProperties("combobox", dynavInvoicetype.Visible, isAjaxCallMode( ), new Object[] {(GXCombobox)dynavInvoicetype,(String)dynavInvoicetype_Internalname,StringUtil.RTrim( AV7InvoiceType),(short)1,(String)dynavInvoicetype_Jsonclick,(short)0,(String)"'',false,''",(String)"char",(String)"",(short)dynavInvoicetype.Visible,(short)dynavInvoicetype.Enabled,(short)0,(short)0,(short)0,(String)"px",(short)0,(String)"px",(String)"",(String)"Attribute",(String)"",(String)"",(String)"",(String)"",(bool)true,(short)1});
            Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtExpDTEForma_Internalname,StringUtil.RTrim( A745ExpDTEForma),StringUtil.RTrim( A745ExpDTEForma),"","'',false,''","","","","",edtExpDTEForma_Jsonclick,(short)(0),"Attribute","",ROClassString,"","",(short)(-1),(short)(0),(short)(0),"text","",(short)(0),"px",(short)(17),"px",(short)(1),(short)(0),(short)(0),(short)(63),(short)(1),(short)(-1),(short)(-1),true,"","left",true,""});
            // The existe cell shows AV65existe as S122 set it, with the picture ZZZ9.
            Grid1Row.AddColumnProperties("edit", edtavExiste_Visible, isAjaxCallMode( ), new Object[] {(String)edtavExiste_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV65existe), 4, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(AV65existe), "ZZZ9")),"","'',false,''","","","","",edtavExiste_Jsonclick,(short)(0),"Attribute","",ROClassString,"","",(short)(edtavExiste_Visible),(short)(edtavExiste_Enabled),(short)(0),"text","1",(short)(0),"px",(short)(17),"px",(short)(4),(short)(0),(short)(0),(short)(63),(short)(1),(short)(-1),(short)(0),true,"","right",false,""});
            /* Static Bitmap Variable */
            ClassString = "Image";
            StyleString = "";
            // IsBlob is true when both image values are empty or when AV23ImgVisualizar is set. It
            // is false only when the local value is empty and the _GXI value is not. The URL
            // follows the same choice: an empty AV23ImgVisualizar gives AV84Imgvisualizar_GXI, and
            // otherwise the local path is made relative.
            AV23ImgVisualizar_IsBlob = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( AV23ImgVisualizar))&&String.IsNullOrEmpty(StringUtil.RTrim( AV84Imgvisualizar_GXI)))||!String.IsNullOrEmpty(StringUtil.RTrim( AV23ImgVisualizar)));
            sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV23ImgVisualizar)) ? AV84Imgvisualizar_GXI : context.PathToRelativeUrl( AV23ImgVisualizar));
            // Clicking the image posts E'INSERTA' with the row suffix, for example .0003 for row
            // 3, so E161O2 runs against that row's attributes.
            Grid1Row.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {(String)edtavImgvisualizar_Internalname,(String)sImgUrl,"","","",context.GetTheme( ),(short)(-1),(short)(edtavImgvisualizar_Enabled),(String)"Modificar",(String)edtavImgvisualizar_Tooltiptext,(short)(0),(short)(1),(short)(16),"px",(short)(16),"px",(short)(0),(short)(0),(short)(5),(String)edtavImgvisualizar_Jsonclick,"'',false,'E\\'INSERTA\\'."+sGXsfl_63_idx+"'",(String)StyleString,(String)ClassString,"","","","","","","",(short)(1),(bool)AV23ImgVisualizar_IsBlob,false});
            // The SII image follows the same rule with AV22ImgSII and AV83Imgsii_GXI, and posts
            // VIMGSII.CLICK for the row.
            AV22ImgSII_IsBlob = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( AV22ImgSII))&&String.IsNullOrEmpty(StringUtil.RTrim( AV83Imgsii_GXI)))||!String.IsNullOrEmpty(StringUtil.RTrim( AV22ImgSII)));
            sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV22ImgSII)) ? AV83Imgsii_GXI : context.PathToRelativeUrl( AV22ImgSII));
            Grid1Row.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {(String)edtavImgsii_Internalname,(String)sImgUrl,"","","",context.GetTheme( ),(short)(-1),(short)(edtavImgsii_Enabled),(String)"SII",(String)edtavImgsii_Tooltiptext,(short)(0),(short)(1),(short)(16),"px",(short)(16),"px",(short)(0),(short)(0),(short)(5),(String)edtavImgsii_Jsonclick,"'',false,'EVIMGSII.CLICK."+sGXsfl_63_idx+"'",(String)StyleString,(String)ClassString,"","","","","","","",(short)(1),(bool)AV22ImgSII_IsBlob,false});
            // The Anular image posts BTNCAMBIAESTADO with the row suffix, which is handled by
            // E171O2.
            AV21ImgAnular_IsBlob = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( AV21ImgAnular))&&String.IsNullOrEmpty(StringUtil.RTrim( AV82Imganular_GXI)))||!String.IsNullOrEmpty(StringUtil.RTrim( AV21ImgAnular)));
            sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV21ImgAnular)) ? AV82Imganular_GXI : context.PathToRelativeUrl( AV21ImgAnular));
            Grid1Row.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {(String)edtavImganular_Internalname,(String)sImgUrl,"","","",context.GetTheme( ),(short)(-1),(short)(edtavImganular_Enabled),(String)"Anular",(String)edtavImganular_Tooltiptext,(short)(0),(short)(1),(short)(16),"px",(short)(16),"px",(short)(0),(short)(0),(short)(5),(String)edtavImganular_Jsonclick,"'',false,'E\\'BTNCAMBIAESTADO\\'."+sGXsfl_63_idx+"'",(String)StyleString,(String)ClassString,"","","","","","","",(short)(1),(bool)AV21ImgAnular_IsBlob,false});
            GXCCtl = "EXPDTETIPO_" + sGXsfl_63_idx;
            cmbExpDTETipo.Name = GXCCtl;
            cmbExpDTETipo.WebTags = "";
            // Type and state are combos with suffixed names, so each row's value posts on its own.
            Grid1Row.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbExpDTETipo,(String)cmbExpDTETipo_Internalname,StringUtil.Trim( StringUtil.Str( (decimal)(A706ExpDTETipo), 3, 0)),(short)1,(String)cmbExpDTETipo_Jsonclick,(short)0,(String)"'',false,''",(String)"int",(String)"",(short)-1,(short)0,(short)0,(short)0,(short)0,(String)"px",(short)0,(String)"px",(String)"",(String)"Attribute",(String)"",(String)"",(String)"",(String)"",(bool)true,(short)1});
            // The folio has up to ten digits (ZZZZZZZZZ9). The dates that follow use 99/99/99,
            // with a two-digit year.
            Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtExpDTEFolio_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A705ExpDTEFolio), 10, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A705ExpDTEFolio), "ZZZZZZZZZ9")),"","'',false,''","","","","",edtExpDTEFolio_Jsonclick,(short)(0),"Attribute","",ROClassString,"","",(short)(-1),(short)(0),(short)(0),"text","1",(short)(0),"px",(short)(17),"px",(short)(10),(short)(0),(short)(0),(short)(63),(short)(1),(short)(-1),(short)(0),true,"","right",false,""});
            Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtExpDTEFecha_Internalname,context.localUtil.Format(A704ExpDTEFecha, "99/99/99"),context.localUtil.Format( A704ExpDTEFecha, "99/99/99"),"","'',false,''","","","","",edtExpDTEFecha_Jsonclick,(short)(0),"Attribute","",ROClassString,"","",(short)(-1),(short)(0),(short)(0),"text","",(short)(0),"px",(short)(17),"px",(short)(8),(short)(0),(short)(0),(short)(63),(short)(1),(short)(-1),(short)(0),true,"","right",false,""});
            Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtClienteAcreedor_Internalname,StringUtil.RTrim( A698ClienteAcreedor),StringUtil.RTrim( A698ClienteAcreedor),"","'',false,''","","","","",edtClienteAcreedor_Jsonclick,(short)(0),"Attribute","",ROClassString,"","",(short)(-1),(short)(0),(short)(0),"text","",(short)(0),"px",(short)(17),"px",(short)(15),(short)(0),(short)(0),(short)(63),(short)(1),(short)(-1),(short)(-1),true,"","left",true,""});
            // The @! picture shows the client name in upper case, and the user cells use the same
            // picture.
            Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtClienteNombre_Internalname,StringUtil.RTrim( A701ClienteNombre),StringUtil.RTrim( context.localUtil.Format( A701ClienteNombre, "@!")),"","'',false,''","","","","",edtClienteNombre_Jsonclick,(short)(0),"Attribute","",ROClassString,"","",(short)(-1),(short)(0),(short)(0),"text","",(short)(0),"px",(short)(17),"px",(short)(60),(short)(0),(short)(0),(short)(63),(short)(1),(short)(-1),(short)(-1),true,"","left",true,""});
            Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtMonedaAbreviatura_Internalname,StringUtil.RTrim( A727MonedaAbreviatura),StringUtil.RTrim( A727MonedaAbreviatura),"","'',false,''","","","","",edtMonedaAbreviatura_Jsonclick,(short)(0),"Attribute","",ROClassString,"","",(short)(-1),(short)(0),(short)(0),"text","",(short)(0),"px",(short)(17),"px",(short)(3),(short)(0),(short)(0),(short)(63),(short)(1),(short)(-1),(short)(-1),true,"","left",true,""});
            Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtMonedaCodigo_Internalname,StringUtil.RTrim( A403MonedaCodigo),StringUtil.RTrim( A403MonedaCodigo),"","'',false,''","","","","",edtMonedaCodigo_Jsonclick,(short)(0),"Attribute","",ROClassString,"","",(short)(-1),(short)(0),(short)(0),"text","",(short)(0),"px",(short)(17),"px",(short)(5),(short)(0),(short)(0),(short)(63),(short)(1),(short)(-1),(short)(-1),true,"","left",true,""});
            // The weights and the total use 18 digits with 2 decimals, shown with the picture
            // ZZZZZZZZZZZZZZ9.99.
            Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtExpPesoNeto_Internalname,StringUtil.LTrim( StringUtil.NToC( A717ExpPesoNeto, 18, 2, ",", "")),StringUtil.LTrim( context.localUtil.Format( A717ExpPesoNeto, "ZZZZZZZZZZZZZZ9.99")),"","'',false,''","","","","",edtExpPesoNeto_Jsonclick,(short)(0),"Attribute","",ROClassString,"","",(short)(-1),(short)(0),(short)(0),"text","",(short)(0),"px",(short)(17),"px",(short)(18),(short)(0),(short)(0),(short)(63),(short)(1),(short)(-1),(short)(0),true,"","right",false,""});
            Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtExpPesoBruto_Internalname,StringUtil.LTrim( StringUtil.NToC( A716ExpPesoBruto, 18, 2, ",", "")),StringUtil.LTrim( context.localUtil.Format( A716ExpPesoBruto, "ZZZZZZZZZZZZZZ9.99")),"","'',false,''","","","","",edtExpPesoBruto_Jsonclick,(short)(0),"Attribute","",ROClassString,"","",(short)(-1),(short)(0),(short)(0),"text","",(short)(0),"px",(short)(17),"px",(short)(18),(short)(0),(short)(0),(short)(63),(short)(1),(short)(-1),(short)(0),true,"","right",false,""});
            Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtExpFechaEmbarque_Internalname,context.localUtil.Format(A707ExpFechaEmbarque, "99/99/99"),context.localUtil.Format( A707ExpFechaEmbarque, "99/99/99"),"","'',false,''","","","","",edtExpFechaEmbarque_Jsonclick,(short)(0),"Attribute","",ROClassString,"","",(short)(-1),(short)(0),(short)(0),"text","",(short)(0),"px",(short)(17),"px",(short)(8),(short)(0),(short)(0),(short)(63),(short)(1),(short)(-1),(short)(0),true,"","right",false,""});
            Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtExpTotal_Internalname,StringUtil.LTrim( StringUtil.NToC( A724ExpTotal, 18, 2, ",", "")),StringUtil.LTrim( context.localUtil.Format( A724ExpTotal, "ZZZZZZZZZZZZZZ9.99")),"","'',false,''","","","","",edtExpTotal_Jsonclick,(short)(0),"Attribute","",ROClassString,"","",(short)(-1),(short)(0),(short)(0),"text","",(short)(0),"px",(short)(17),"px",(short)(18),(short)(0),(short)(0),(short)(63),(short)(1),(short)(-1),(short)(0),true,"","right",false,""});
            Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtExpUsuario_Internalname,StringUtil.RTrim( A755ExpUsuario),StringUtil.RTrim( context.localUtil.Format( A755ExpUsuario, "@!")),"","'',false,''","","","","",edtExpUsuario_Jsonclick,(short)(0),"Attribute","",ROClassString,"","",(short)(-1),(short)(0),(short)(0),"text","",(short)(0),"px",(short)(17),"px",(short)(30),(short)(0),(short)(0),(short)(63),(short)(1),(short)(-1),(short)(-1),true,"","left",true,""});
            // The Nombre cell shows AV74UsrName as S112 left it.
            Grid1Row.AddColumnProperties("edit", edtavUsrname_Visible, isAjaxCallMode( ), new Object[] {(String)edtavUsrname_Internalname,StringUtil.RTrim( AV74UsrName),StringUtil.RTrim( context.localUtil.Format( AV74UsrName, "@!")),"","'',false,''","","","","",edtavUsrname_Jsonclick,(short)(0),"Attribute","",ROClassString,"","",(short)(edtavUsrname_Visible),(short)(edtavUsrname_Enabled),(short)(0),"text","",(short)(0),"px",(short)(17),"px",(short)(80),(short)(0),(short)(0),(short)(63),(short)(1),(short)(-1),(short)(-1),true,"","left",true,""});
            GXCCtl = "EXPDTEESTADO_" + sGXsfl_63_idx;
            cmbExpDTEEstado.Name = GXCCtl;
            cmbExpDTEEstado.WebTags = "";
            Grid1Row.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbExpDTEEstado,(String)cmbExpDTEEstado_Internalname,StringUtil.RTrim( A703ExpDTEEstado),(short)1,(String)cmbExpDTEEstado_Jsonclick,(short)0,(String)"'',false,''",(String)"char",(String)"",(short)-1,(short)0,(short)0,(short)0,(short)0,(String)"px",(short)0,(String)"px",(String)"",(String)"Attribute",(String)"",(String)"",(String)"",(String)"",(bool)true,(short)1});
            AV70ImgIngreso_IsBlob = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( AV70ImgIngreso))&&String.IsNullOrEmpty(StringUtil.RTrim( AV81Imgingreso_GXI)))||!String.IsNullOrEmpty(StringUtil.RTrim( AV70ImgIngreso)));
            sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV70ImgIngreso)) ? AV81Imgingreso_GXI : context.PathToRelativeUrl( AV70ImgIngreso));
            // The Ingreso image posts BTNIMPRIMEPDFIMPORTACION (E181O2, TbFabTipo I). The Costo
            // image posts BTNIMPRIMEPDFCOMERCIAL (E191O2, TbFabTipo C, form M only).
            Grid1Row.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {(String)edtavImgingreso_Internalname,(String)sImgUrl,"","","",context.GetTheme( ),(short)(-1),(short)(edtavImgingreso_Enabled),(String)"Ingreso",(String)edtavImgingreso_Tooltiptext,(short)(0),(short)(1),(short)(16),"px",(short)(16),"px",(short)(0),(short)(0),(short)(5),(String)edtavImgingreso_Jsonclick,"'',false,'E\\'BTNIMPRIMEPDFIMPORTACION\\'."+sGXsfl_63_idx+"'",(String)StyleString,(String)ClassString,"","","","","","","",(short)(1),(bool)AV70ImgIngreso_IsBlob,false});
            AV71ImgCosto_IsBlob = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( AV71ImgCosto))&&String.IsNullOrEmpty(StringUtil.RTrim( AV80Imgcosto_GXI)))||!String.IsNullOrEmpty(StringUtil.RTrim( AV71ImgCosto)));
            sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV71ImgCosto)) ? AV80Imgcosto_GXI : context.PathToRelativeUrl( AV71ImgCosto));
            Grid1Row.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {(String)edtavImgcosto_Internalname,(String)sImgUrl,"","","",context.GetTheme( ),(short)(-1),(short)(edtavImgcosto_Enabled),(String)"Costo",(String)edtavImgcosto_Tooltiptext,(short)(0),(short)(1),(short)(16),"px",(short)(16),"px",(short)(0),(short)(0),(short)(5),(String)edtavImgcosto_Jsonclick,"'',false,'E\\'BTNIMPRIMEPDFCOMERCIAL\\'."+sGXsfl_63_idx+"'",(String)StyleString,(String)ClassString,"","","","","","","",(short)(1),(bool)AV71ImgCosto_IsBlob,false});
            // The row is added to the container only inside the page test above.
            Grid1Container.AddRow(Grid1Row);
         }
         /* End function sendrow_632 */
      }

      /// <summary>
      /// The row's hash, of the hidden values that its actions rest on (form, report flag, user and
      /// state; CheckSecurityRow1O63 checks it when the row posts an action), then on to the next row.
      /// </summary>
      protected void sendsecurityrow_632( )
      {
         // The key is the GX_SESSION_ID cookie decrypted with the server key, so the hash is tied
         // to the session.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
         forbiddenHiddens = new GXProperties();
         // The salt contains the grid id and the row suffix, so the hash for row 0003 differs from
         // the hash for row 0004 even when their values are equal.
         forbiddenHiddens.Add("hshsalt", "hsh"+"_63_"+sGXsfl_63_idx+"DocumentosExportacion");
         forbiddenHiddens.Add("ExpDTEForma", StringUtil.RTrim( context.localUtil.Format( A745ExpDTEForma, "")));
         forbiddenHiddens.Add("existe", context.localUtil.Format( (decimal)(AV65existe), "ZZZ9"));
         forbiddenHiddens.Add("ExpUsuario", StringUtil.RTrim( context.localUtil.Format( A755ExpUsuario, "@!")));
         forbiddenHiddens.Add("ExpDTEEstado", StringUtil.RTrim( context.localUtil.Format( A703ExpDTEEstado, "@!")));
         // The hash is written under hsh_63_ plus the suffix, the same text that starts the salt.
         GxWebStd.gx_hidden_field( context, "hsh"+"_63_"+sGXsfl_63_idx, GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
         // Advancing here, after the row's hash, is what moves the grid to the next row: an index
         // of 7 becomes 8 and the suffix becomes "0008". SubsflControlProps_632 then renames the
         // controls for that row.
         nGXsfl_63_idx = (int)(nGXsfl_63_idx+1);
         sGXsfl_63_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_63_idx), 4, 0), 4, "0");
         SubsflControlProps_632( ) ;
      }
   }
}
