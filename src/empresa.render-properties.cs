/*
 * Renders the company maintenance page's HTML shell and sets the starting state of its controls
 * and record. RenderHtmlOpenForm writes the head and opens the form, RenderHtmlContent wraps Draw
 * in the body div, and RenderHtmlCloseForm writes the hidden fields and scripts before and after
 * closing the form. The mode string Gx_mode is shared by the IsIns/IsUpd/IsDlt/IsDsp tests, the
 * integrity hashes, the hidden fields and the self link. initialize_properties assigns the control
 * ids first and then the form and control defaults. InitAll0F18 resets the key and then every
 * non-key attribute, and cleanup flushes output and releases the cursor and connections.
 */
using System;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.WebControls;
using GeneXus.Http;
namespace GeneXus.Programs {
   public partial class empresa : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// standaloneStartup runs first, then the ajax flag is stored in gxajaxcallmode as 1 or 0 and
      /// returned, so the caller and later steps see the same value.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         standaloneStartup( ) ;
         gxajaxcallmode = (short)(isAjaxCallMode() ? 1 : 0);
         return gxajaxcallmode ;
      }

      /// <summary>
      /// Runs from RenderHtmlCloseForm, so every field lands inside the open form. The hashes go
      /// first, then the saved Z values, the confirm/modify flags, the mode and the page variables.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         send_integrity_footer_hashes( ) ;
         /* Send hidden variables. */
         GxWebStd.gx_hidden_field( context, "Z1tbCountry", StringUtil.RTrim( Z1tbCountry));
         // Numbers are formatted to a fixed width with zero decimals, and LTrim drops the leading
         // padding. For example, Z94EmpCod 7 at width 4 is sent as "7". Strings are only
         // right-trimmed.
         GxWebStd.gx_hidden_field( context, "Z94EmpCod", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z94EmpCod), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z102EmpNombre", StringUtil.RTrim( Z102EmpNombre));
         GxWebStd.gx_hidden_field( context, "Z103EmpRut", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z103EmpRut), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z101EmpDig", StringUtil.RTrim( Z101EmpDig));
         GxWebStd.gx_hidden_field( context, "Z293EmpLogoGral", StringUtil.RTrim( Z293EmpLogoGral));
         GxWebStd.gx_hidden_field( context, "Z205EmpEstado", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z205EmpEstado), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z105EmpGiro", StringUtil.RTrim( Z105EmpGiro));
         GxWebStd.gx_hidden_field( context, "Z106EmpDirOrigen", StringUtil.RTrim( Z106EmpDirOrigen));
         GxWebStd.gx_hidden_field( context, "Z107EmpCmnaOrigen", StringUtil.RTrim( Z107EmpCmnaOrigen));
         GxWebStd.gx_hidden_field( context, "Z108EmpCiuOrigen", StringUtil.RTrim( Z108EmpCiuOrigen));
         GxWebStd.gx_hidden_field( context, "Z109EmpActEconomica", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z109EmpActEconomica), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
         // The same Gx_mode value is sent under two names, "Mode" and "vMODE".
         GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
         GxWebStd.gx_hidden_field( context, "vMODE", StringUtil.RTrim( Gx_mode));
         GxWebStd.gx_hidden_field( context, "vEMPCOD", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV8EmpCod), 4, 0, ",", "")));
         // Gx_BScreen is formatted to a single digit.
         GxWebStd.gx_hidden_field( context, "vGXBSCREEN", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gx_BScreen), 1, 0, ",", "")));
      }

      /// <summary>
      /// The hash key comes from decrypting the GX_SESSION_ID cookie with the server key. Two
      /// hashes are written: hsh always covers the salt and the mode, and hsh2 covers a set that
      /// depends on the mode. Both property sets are also written to the info log as JSON.
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
         forbiddenHiddens = new GXProperties();
         forbiddenHiddens.Add("hshsalt", "hshEmpresa");
         // The mode goes into the hash formatted with the "@!" picture and right-trimmed, not as
         // the raw Gx_mode string.
         forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
         GxWebStd.gx_hidden_field( context, "hsh", GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
         GXUtil.WriteLogInfo("empresa:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
         forbiddenHiddens2 = new GXProperties();
         // In update or delete mode the key is added to the second set. In insert or display mode
         // hsh2 is the hash of an empty property set.
         if ( IsUpd( ) || IsDlt( ) )
         {
            // The key is formatted with the four-position picture "ZZZ9", the same width it has in
            // the hidden fields.
            forbiddenHiddens2.Add("EmpCod", context.localUtil.Format( (decimal)(A94EmpCod), "ZZZ9"));
         }
         GxWebStd.gx_hidden_field( context, "hsh2", GetEncryptedHash( forbiddenHiddens2.ToString(), GXKey));
         GXUtil.WriteLogInfo("empresa:[ SendCondSecurityCheck value for]"+forbiddenHiddens2.ToJSonString());
      }

      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

      /// <summary>
      /// The head (title, styles, scripts) and the opening of the body and of the form, which posts
      /// back to the page with the event in _EventName.
      /// </summary>
      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         // A BASE tag is written only when sDynURL is non-empty, so relative links otherwise
         // resolve against the page's own address.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         // Style sheets and the form's extra scripts (from define_styles) are added before the
         // framework scripts and before the header is closed.
         define_styles();
         MasterPageObj.master_styles();
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 2048160), false, true);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 2048160), false, true);
         context.AddJavascriptSource("gxcfg.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.WriteHtmlText( Form.Headerrawhtml);
         context.CloseHtmlHeader();
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ");
         // The body style combines the form's background and text colors and then sets the body
         // fully transparent (opacity 0).
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         bodyStyle = bodyStyle + "-moz-opacity:0;opacity:0;";
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
         {
            bodyStyle = bodyStyle + " background-image:url(" + context.convertURL( Form.Background) + ")";
         }
         context.WriteHtmlText( " class=\"Form\" style='"+bodyStyle+"'");
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         // The form posts back to empresa.aspx, with autocomplete and browser validation turned
         // off.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\"" + formatLink("empresa.aspx") +"\">") ;
         // The three event fields start empty and are written right after the form opens.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         // The submit input has zero height, no border and no padding, and it is disabled.
         context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:block;height:0;border:0;padding:0\" disabled>");
         AssignProp("", false, "FORM", "Class", "Form", true);
         // toggleJsOutput records whether JavaScript output is enabled at the moment the form has
         // been opened.
         toggleJsOutput = isJsOutputEnabled( );
      }

      /// <summary>
      /// The order is fixed: record hiddens and hashes, focus control, encryption key, security
      /// token, components, server commands and state, all before "&lt;/form&gt;". The page scripts
      /// are included only after the form is closed.
      /// </summary>
      public override void RenderHtmlCloseForm( )
      {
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

      public override void RenderHtmlContent( )
      {
         context.WriteHtmlText( "<div") ;
         // The class is "gx-ct-body" plus Form.Class, or plus "Form" when Form.Class is blank,
         // with "-fx" appended. A blank class gives "gx-ct-body Form-fx".
         GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
         context.WriteHtmlText( ">") ;
         Draw( ) ;
         context.WriteHtmlText( "</div>") ;
      }

      public override void DispatchEvents( )
      {
         // Every dispatched event is handled by Process.
         Process( ) ;
      }

      public override bool HasEnterEvent( )
      {
         return true ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      public override String GetSelfLink( )
      {
         // The link uses the country attribute, the key variable AV8EmpCod (not the attribute
         // A94EmpCod) and the mode, each URL-encoded and joined by commas. Country "X", key 20 and
         // mode "UPD" give empresa.aspx?X,20,UPD.
         return formatLink("empresa.aspx")  + "?" + UrlEncode(StringUtil.RTrim(A1tbCountry)) + "," + UrlEncode(StringUtil.LTrimStr(AV8EmpCod,4,0)) + "," + UrlEncode(StringUtil.RTrim(Gx_mode)) ;
      }

      public override String GetPgmname( )
      {
         return "Empresa" ;
      }

      public override String GetPgmdesc( )
      {
         return "Empresa" ;
      }

      /// <summary>
      /// Each nullable attribute follows the same pattern: it is set to "" or 0, its null flag is
      /// cleared, the value is pushed to the client, and the flag is recomputed as empty-or-zero.
      /// As a result every flag ends true except n205EmpEstado.
      /// </summary>
      protected void InitializeNonKey0F18( )
      {
         A102EmpNombre = "";
         n102EmpNombre = false;
         AssignAttri("", false, "A102EmpNombre", A102EmpNombre);
         n102EmpNombre = (String.IsNullOrEmpty(StringUtil.RTrim( A102EmpNombre)) ? true : false);
         A103EmpRut = 0;
         n103EmpRut = false;
         AssignAttri("", false, "A103EmpRut", StringUtil.LTrimStr( (decimal)(A103EmpRut), 10, 0));
         // A number counts as null only when it equals zero, so a reset RUT is flagged null.
         n103EmpRut = ((0==A103EmpRut) ? true : false);
         A101EmpDig = "";
         n101EmpDig = false;
         AssignAttri("", false, "A101EmpDig", A101EmpDig);
         n101EmpDig = (String.IsNullOrEmpty(StringUtil.RTrim( A101EmpDig)) ? true : false);
         A294EmpMemo = "";
         n294EmpMemo = false;
         AssignAttri("", false, "A294EmpMemo", A294EmpMemo);
         n294EmpMemo = (String.IsNullOrEmpty(StringUtil.RTrim( A294EmpMemo)) ? true : false);
         A296EmpSuc1 = "";
         n296EmpSuc1 = false;
         AssignAttri("", false, "A296EmpSuc1", A296EmpSuc1);
         n296EmpSuc1 = (String.IsNullOrEmpty(StringUtil.RTrim( A296EmpSuc1)) ? true : false);
         A301EmpSur2 = "";
         n301EmpSur2 = false;
         AssignAttri("", false, "A301EmpSur2", A301EmpSur2);
         n301EmpSur2 = (String.IsNullOrEmpty(StringUtil.RTrim( A301EmpSur2)) ? true : false);
         A302EmpSur3 = "";
         n302EmpSur3 = false;
         AssignAttri("", false, "A302EmpSur3", A302EmpSur3);
         n302EmpSur3 = (String.IsNullOrEmpty(StringUtil.RTrim( A302EmpSur3)) ? true : false);
         A297EmpSuc4 = "";
         n297EmpSuc4 = false;
         AssignAttri("", false, "A297EmpSuc4", A297EmpSuc4);
         n297EmpSuc4 = (String.IsNullOrEmpty(StringUtil.RTrim( A297EmpSuc4)) ? true : false);
         A298EmpSuc5 = "";
         n298EmpSuc5 = false;
         AssignAttri("", false, "A298EmpSuc5", A298EmpSuc5);
         n298EmpSuc5 = (String.IsNullOrEmpty(StringUtil.RTrim( A298EmpSuc5)) ? true : false);
         A299EmpSuc6 = "";
         n299EmpSuc6 = false;
         AssignAttri("", false, "A299EmpSuc6", A299EmpSuc6);
         n299EmpSuc6 = (String.IsNullOrEmpty(StringUtil.RTrim( A299EmpSuc6)) ? true : false);
         A300EmpSuc7 = "";
         n300EmpSuc7 = false;
         AssignAttri("", false, "A300EmpSuc7", A300EmpSuc7);
         n300EmpSuc7 = (String.IsNullOrEmpty(StringUtil.RTrim( A300EmpSuc7)) ? true : false);
         A293EmpLogoGral = "";
         n293EmpLogoGral = false;
         AssignAttri("", false, "A293EmpLogoGral", A293EmpLogoGral);
         n293EmpLogoGral = (String.IsNullOrEmpty(StringUtil.RTrim( A293EmpLogoGral)) ? true : false);
         A295EmpPieMail = "";
         n295EmpPieMail = false;
         AssignAttri("", false, "A295EmpPieMail", A295EmpPieMail);
         n295EmpPieMail = (String.IsNullOrEmpty(StringUtil.RTrim( A295EmpPieMail)) ? true : false);
         A205EmpEstado = 0;
         // The status flag is not recomputed, so status 0 stays a real value rather than a null.
         n205EmpEstado = false;
         AssignAttri("", false, "A205EmpEstado", StringUtil.LTrimStr( (decimal)(A205EmpEstado), 4, 0));
         A105EmpGiro = "";
         n105EmpGiro = false;
         AssignAttri("", false, "A105EmpGiro", A105EmpGiro);
         n105EmpGiro = (String.IsNullOrEmpty(StringUtil.RTrim( A105EmpGiro)) ? true : false);
         A106EmpDirOrigen = "";
         n106EmpDirOrigen = false;
         AssignAttri("", false, "A106EmpDirOrigen", A106EmpDirOrigen);
         n106EmpDirOrigen = (String.IsNullOrEmpty(StringUtil.RTrim( A106EmpDirOrigen)) ? true : false);
         A107EmpCmnaOrigen = "";
         n107EmpCmnaOrigen = false;
         AssignAttri("", false, "A107EmpCmnaOrigen", A107EmpCmnaOrigen);
         n107EmpCmnaOrigen = (String.IsNullOrEmpty(StringUtil.RTrim( A107EmpCmnaOrigen)) ? true : false);
         A108EmpCiuOrigen = "";
         n108EmpCiuOrigen = false;
         AssignAttri("", false, "A108EmpCiuOrigen", A108EmpCiuOrigen);
         n108EmpCiuOrigen = (String.IsNullOrEmpty(StringUtil.RTrim( A108EmpCiuOrigen)) ? true : false);
         A109EmpActEconomica = 0;
         n109EmpActEconomica = false;
         AssignAttri("", false, "A109EmpActEconomica", StringUtil.LTrimStr( (decimal)(A109EmpActEconomica), 8, 0));
         n109EmpActEconomica = ((0==A109EmpActEconomica) ? true : false);
         // Only the ten Z values sent by SendCloseFormHiddens are cleared here. Z1tbCountry and
         // Z94EmpCod keep their values, and the memo, branch and mail-footer fields have no Z
         // copy.
         Z102EmpNombre = "";
         Z103EmpRut = 0;
         Z101EmpDig = "";
         Z293EmpLogoGral = "";
         Z205EmpEstado = 0;
         Z105EmpGiro = "";
         Z106EmpDirOrigen = "";
         Z107EmpCmnaOrigen = "";
         Z108EmpCiuOrigen = "";
         Z109EmpActEconomica = 0;
      }

      /// <summary>
      /// The key is set to the fixed value 20 and sent to the client before the non-key reset runs.
      /// </summary>
      protected void InitAll0F18( )
      {
         A94EmpCod = 20;
         AssignAttri("", false, "A94EmpCod", StringUtil.LTrimStr( (decimal)(A94EmpCod), 4, 0));
         InitializeNonKey0F18( ) ;
      }

      protected void StandaloneModalInsert( )
      {
      }

      /// <summary>
      /// The theme style sheet gets a cache-invalidation token. The form's script list is walked
      /// 1-based up to and including Count, so an empty list adds nothing.
      /// </summary>
      protected void define_styles( )
      {
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?20257219191283", true, true);
            idxLst = (int)(idxLst+1);
         }
      }

      protected void include_jscripts( )
      {
         // The message script is added before the page's own script. Both are added after the form
         // closes.
         context.AddJavascriptSource("messages.spa.js", "?" + GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("empresa.js", "?20257219191283", false, true);
      }

      /// <summary>
      /// Maps each control field to the HTML id that the render, hidden-field and assign calls use.
      /// initialize_properties runs it before setting any other default.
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
         lblTextblockempcod_Internalname = "TEXTBLOCKEMPCOD";
         edtEmpCod_Internalname = "EMPCOD";
         lblTextblockempnombre_Internalname = "TEXTBLOCKEMPNOMBRE";
         edtEmpNombre_Internalname = "EMPNOMBRE";
         lblTextblockemprut_Internalname = "TEXTBLOCKEMPRUT";
         edtEmpRut_Internalname = "EMPRUT";
         lblTextblockempdig_Internalname = "TEXTBLOCKEMPDIG";
         edtEmpDig_Internalname = "EMPDIG";
         lblTextblockempmemo_Internalname = "TEXTBLOCKEMPMEMO";
         edtEmpMemo_Internalname = "EMPMEMO";
         lblTextblockempsuc1_Internalname = "TEXTBLOCKEMPSUC1";
         edtEmpSuc1_Internalname = "EMPSUC1";
         lblTextblockempsur2_Internalname = "TEXTBLOCKEMPSUR2";
         edtEmpSur2_Internalname = "EMPSUR2";
         lblTextblockempsur3_Internalname = "TEXTBLOCKEMPSUR3";
         edtEmpSur3_Internalname = "EMPSUR3";
         lblTextblockempsuc4_Internalname = "TEXTBLOCKEMPSUC4";
         edtEmpSuc4_Internalname = "EMPSUC4";
         lblTextblockempsuc5_Internalname = "TEXTBLOCKEMPSUC5";
         edtEmpSuc5_Internalname = "EMPSUC5";
         lblTextblockempsuc6_Internalname = "TEXTBLOCKEMPSUC6";
         edtEmpSuc6_Internalname = "EMPSUC6";
         lblTextblockempsuc7_Internalname = "TEXTBLOCKEMPSUC7";
         edtEmpSuc7_Internalname = "EMPSUC7";
         lblTextblockemplogogral_Internalname = "TEXTBLOCKEMPLOGOGRAL";
         edtEmpLogoGral_Internalname = "EMPLOGOGRAL";
         lblTextblockemppiemail_Internalname = "TEXTBLOCKEMPPIEMAIL";
         edtEmpPieMail_Internalname = "EMPPIEMAIL";
         lblTextblockempestado_Internalname = "TEXTBLOCKEMPESTADO";
         cmbEmpEstado_Internalname = "EMPESTADO";
         lblTextblockempgiro_Internalname = "TEXTBLOCKEMPGIRO";
         edtEmpGiro_Internalname = "EMPGIRO";
         lblTextblockempdirorigen_Internalname = "TEXTBLOCKEMPDIRORIGEN";
         edtEmpDirOrigen_Internalname = "EMPDIRORIGEN";
         lblTextblockempcmnaorigen_Internalname = "TEXTBLOCKEMPCMNAORIGEN";
         edtEmpCmnaOrigen_Internalname = "EMPCMNAORIGEN";
         lblTextblockempciuorigen_Internalname = "TEXTBLOCKEMPCIUORIGEN";
         edtEmpCiuOrigen_Internalname = "EMPCIUORIGEN";
         lblTextblockempacteconomica_Internalname = "TEXTBLOCKEMPACTECONOMICA";
         edtEmpActEconomica_Internalname = "EMPACTECONOMICA";
         tblTable3_Internalname = "TABLE3";
         bttBtn_enter_Internalname = "BTN_ENTER";
         bttBtn_cancel_Internalname = "BTN_CANCEL";
         bttBtn_delete_Internalname = "BTN_DELETE";
         tblTable4_Internalname = "TABLE4";
         grpGroupdata_Internalname = "GROUPDATA";
         tblTablemain_Internalname = "TABLEMAIN";
         tblTable1_Internalname = "TABLE1";
         Form.Internalname = "FORM";
      }

      public override void initialize_properties( )
      {
         // The theme is set before the ids and the form's appearance.
         context.SetDefaultTheme("Bravarex");
         init_default_properties( ) ;
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         // Masking 0xFFFFFF with itself leaves 0xFFFFFF (16777215), so the form background is
         // white and the text color is 0.
         Form.Backcolor = (int)((0xFFFFFF & 0xFFFFFF));
         Form.Caption = "Empresa";
         bttBtn_delete_Visible = 1;
         bttBtn_cancel_Visible = 1;
         bttBtn_enter_Visible = 1;
         edtEmpActEconomica_Jsonclick = "";
         edtEmpActEconomica_Enabled = 1;
         edtEmpCiuOrigen_Jsonclick = "";
         edtEmpCiuOrigen_Enabled = 1;
         edtEmpCmnaOrigen_Jsonclick = "";
         edtEmpCmnaOrigen_Enabled = 1;
         edtEmpDirOrigen_Jsonclick = "";
         edtEmpDirOrigen_Enabled = 1;
         edtEmpGiro_Jsonclick = "";
         edtEmpGiro_Enabled = 1;
         cmbEmpEstado_Jsonclick = "";
         cmbEmpEstado.Enabled = 1;
         edtEmpPieMail_Enabled = 1;
         edtEmpLogoGral_Jsonclick = "";
         edtEmpLogoGral_Enabled = 1;
         edtEmpSuc7_Enabled = 1;
         edtEmpSuc6_Enabled = 1;
         edtEmpSuc5_Enabled = 1;
         edtEmpSuc4_Enabled = 1;
         edtEmpSur3_Enabled = 1;
         edtEmpSur2_Enabled = 1;
         edtEmpSuc1_Enabled = 1;
         edtEmpMemo_Enabled = 1;
         edtEmpDig_Jsonclick = "";
         edtEmpDig_Enabled = 1;
         edtEmpRut_Jsonclick = "";
         edtEmpRut_Enabled = 1;
         edtEmpNombre_Jsonclick = "";
         edtEmpNombre_Enabled = 1;
         edtEmpCod_Jsonclick = "";
         edtEmpCod_Enabled = 1;
         edttbCountry_Jsonclick = "";
         // The country field is the only edit field that starts disabled. Every other field,
         // button and separator starts enabled or visible.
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
         // Messages are set to display mode 1.
         context.GX_msglist.DisplayMode = 1;
      }

      protected void dynload_actions( )
      {
         /* End function dynload_actions */
      }

      /// <summary>
      /// The status combo gets exactly two items, "0" and "1", so the ItemCount test always passes
      /// here.
      /// </summary>
      protected void init_web_controls( )
      {
         cmbEmpEstado.Name = "EMPESTADO";
         cmbEmpEstado.WebTags = "";
         cmbEmpEstado.addItem("0", "Activa", 0);
         cmbEmpEstado.addItem("1", "Inactiva", 0);
         if ( cmbEmpEstado.ItemCount > 0 )
         {
            // The current status is converted to a width-4 string, trimmed, checked against the
            // combo's items and parsed back to a short. Status 0 goes "0" -> "0" -> 0. The null
            // flag is then cleared.
            A205EmpEstado = (short)(NumberUtil.Val( cmbEmpEstado.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A205EmpEstado), 4, 0))), "."));
            n205EmpEstado = false;
            AssignAttri("", false, "A205EmpEstado", StringUtil.LTrimStr( (decimal)(A205EmpEstado), 4, 0));
         }
      }

      /// <summary>
      /// The four mode tests each compare Gx_mode with a single code, so at most one of them is
      /// true. A mode that matches none of the codes makes all four false.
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
      /// The client script's request for a dynamic list: the page has none (its one list, the
      /// status, is fixed), so no call is answered.
      /// </summary>
      protected void dyncall( string MethodName )
      {
         /* End function dyncall */
      }

      public override string AjaxOnSessionTimeout( )
      {
         // When the session times out during an ajax call, "Warn" is returned.
         return "Warn";
      }

      protected override bool IsSpaSupported( )
      {
         // The page reports that it does not support single-page navigation.
         return false;
      }

      public override void InitializeDynEvents( )
      {
         // Each validation's metadata is registered in two calls whose strings join into one
         // object: the handler with empty inputs, then empty outputs. Neither handler takes or
         // returns any fields.
         setEventMetadata("VALID_TBCOUNTRY","{handler:'Valid_Tbcountry',iparms:[]");
         setEventMetadata("VALID_TBCOUNTRY",",oparms:[]}");
         setEventMetadata("VALID_EMPCOD","{handler:'Valid_Empcod',iparms:[]");
         setEventMetadata("VALID_EMPCOD",",oparms:[]}");
      }

      /// <summary>
      /// Output is flushed before the cursor is closed. Connections are closed only when the page
      /// runs as the main program.
      /// </summary>
      public override void cleanup( )
      {
         flushBuffer( );
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      protected void CloseOpenCursors( )
      {
         // Only cursor 1 of pr_default is closed.
         pr_default.close(1);
      }

   }

}
