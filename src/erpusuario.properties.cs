/*
 * Renders and serves the maintenance form for one user record, keyed by country and user code, in
 * the mode held in Gx_mode (INS, UPD, DLT or DSP). RenderHtmlOpenForm writes the head and opens
 * the form, RenderHtmlContent draws the body, and RenderHtmlCloseForm writes hidden fields and
 * closes the form. The hidden fields carry the record's loaded Z values, the fields the form does
 * not show, and two integrity hashes keyed to the session cookie. Init routines clear or default
 * the record fields and push each value to the client with AssignAttri. The Valid_* handlers check
 * the country and user core references through database cursors, which cleanup closes at the end.
 */
using System;
using System.Diagnostics;
using System.Web;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Mail;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   public partial class erpusuario : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Writes the record state into the form just before it closes, and runs first in
      /// RenderHtmlCloseForm. It covers the Z values, the current values of the password, key and
      /// access dates, the mode, and the parameters the page was opened with.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         // The hash fields go out first; they are built from the current A values of the mode,
         // password, key and dates, so those must already hold their final values for this
         // response.
         send_integrity_footer_hashes( ) ;
         // Z-prefixed fields hold the values the record had when the page was built; strings are
         // right-trimmed so trailing spaces are not sent.
         GxWebStd.gx_hidden_field( context, "Z1tbCountry", StringUtil.RTrim( Z1tbCountry));
         GxWebStd.gx_hidden_field( context, "Z71UsrCod", StringUtil.RTrim( Z71UsrCod));
         GxWebStd.gx_hidden_field( context, "Z72UsrName", StringUtil.RTrim( Z72UsrName));
         GxWebStd.gx_hidden_field( context, "Z73UsrEMail", StringUtil.RTrim( Z73UsrEMail));
         // Numbers go out with zero decimals and no leading padding: width 1 for status, profile
         // and UsrTipoNC, 2 for UsrGDAbiertas and 4 for the confirm and modify flags, so a status
         // of 1 is sent as "1".
         GxWebStd.gx_hidden_field( context, "Z77UsrEst", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z77UsrEst), 1, 0, ",", "")));
         // The password and key, which the form does not show, are sent encrypted with the server key;
         // the post decrypts them (standaloneStartupServer).
         GxWebStd.gx_hidden_field( context, "Z192UsrXPss", Encrypt64( StringUtil.RTrim( Z192UsrXPss), GeneXus.Encryption.Crypto.GetServerKey( )));
         GxWebStd.gx_hidden_field( context, "Z193UsrxClave", Encrypt64( StringUtil.RTrim( Z193UsrxClave), GeneXus.Encryption.Crypto.GetServerKey( )));
         GxWebStd.gx_hidden_field( context, "Z79UsrPerfil", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z79UsrPerfil), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z204UsrFono", StringUtil.RTrim( Z204UsrFono));
         GxWebStd.gx_hidden_field( context, "Z364UsrGDAbiertas", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z364UsrGDAbiertas), 2, 0, ",", "")));
         // Dates are written with DToC using format 0 and "/" as the separator.
         GxWebStd.gx_hidden_field( context, "Z376UsrFechaUltAcceso", context.localUtil.DToC( Z376UsrFechaUltAcceso, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z375UsrFechaActAcceso", context.localUtil.DToC( Z375UsrFechaActAcceso, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z827UsrTipoNC", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z827UsrTipoNC), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z317UsrUserCoreCodigo", StringUtil.RTrim( Z317UsrUserCoreCodigo));
         // The confirm and modify flags travel in hidden fields, so their values survive the round
         // trip to the browser and back.
         GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
         // The mode is written twice, under "Mode" and "vMODE", with the same value.
         GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
         GxWebStd.gx_hidden_field( context, "vMODE", StringUtil.RTrim( Gx_mode));
         // vTBCOUNTRY and vUSRCOD carry the page parameters; GetSelfLink builds the page URL from
         // the same two values.
         GxWebStd.gx_hidden_field( context, "vTBCOUNTRY", StringUtil.RTrim( AV10tbCountry));
         GxWebStd.gx_hidden_field( context, "vGXBSCREEN", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gx_BScreen), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vUSRCOD", StringUtil.RTrim( AV8usrcod));
         // The current password and key are encrypted with the server key, in the same way as
         // their Z copies; their plain values also feed the hsh hash.
         GxWebStd.gx_hidden_field( context, "USRXPSS", Encrypt64( StringUtil.RTrim( A192UsrXPss), GeneXus.Encryption.Crypto.GetServerKey( )));
         GxWebStd.gx_hidden_field( context, "USRXCLAVE", Encrypt64( StringUtil.RTrim( A193UsrxClave), GeneXus.Encryption.Crypto.GetServerKey( )));
         GxWebStd.gx_hidden_field( context, "USRFECHAULTACCESO", context.localUtil.DToC( A376UsrFechaUltAcceso, 0, "/"));
         GxWebStd.gx_hidden_field( context, "USRFECHAACTACCESO", context.localUtil.DToC( A375UsrFechaActAcceso, 0, "/"));
      }

      /// <summary>
      /// Builds two property lists from values the user must not change, hashes each with a key
      /// taken from the session, and writes the results as the hidden fields "hsh" and "hsh2".
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         // The hash key comes from the GX_SESSION_ID cookie, decrypted with the server key, so
         // both hashes are tied to the browser session that received the page.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
         forbiddenHiddens = new GXProperties();
         // The salt entry goes in first, so the same values hash differently on this page than in
         // a list without it.
         forbiddenHiddens.Add("hshsalt", "hshERPUsuario");
         // Each value is formatted with the picture it has elsewhere on the page ("@!" for mode
         // and country, "99/99/9999" for dates), so the string hashed here depends on that
         // formatting.
         forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
         forbiddenHiddens.Add("UsrXPss", StringUtil.RTrim( context.localUtil.Format( A192UsrXPss, "")));
         forbiddenHiddens.Add("UsrxClave", StringUtil.RTrim( context.localUtil.Format( A193UsrxClave, "")));
         forbiddenHiddens.Add("UsrFechaUltAcceso", context.localUtil.Format(A376UsrFechaUltAcceso, "99/99/9999"));
         forbiddenHiddens.Add("UsrFechaActAcceso", context.localUtil.Format(A375UsrFechaActAcceso, "99/99/9999"));
         GxWebStd.gx_hidden_field( context, "hsh", GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
         GXUtil.WriteLogInfo("erpusuario:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
         forbiddenHiddens2 = new GXProperties();
         // The key goes into the second list only when updating or deleting; on insert or display
         // the list stays empty, but its hash is still written to hsh2.
         if ( IsUpd( ) || IsDlt( ) )
         {
            forbiddenHiddens2.Add("tbCountry", StringUtil.RTrim( context.localUtil.Format( A1tbCountry, "@!")));
            forbiddenHiddens2.Add("UsrCod", StringUtil.RTrim( context.localUtil.Format( A71UsrCod, "")));
         }
         GxWebStd.gx_hidden_field( context, "hsh2", GetEncryptedHash( forbiddenHiddens2.ToString(), GXKey));
         GXUtil.WriteLogInfo("erpusuario:[ SendCondSecurityCheck value for]"+forbiddenHiddens2.ToJSonString());
      }

      /// <summary>
      /// Passes the form's meta and http-equiv tags to the standard header writer.
      /// </summary>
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
         // The title comes from Form.Caption, which initialize_properties sets to "Usuario".
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         // A BASE tag is written only when sDynURL is not empty.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         // The theme stylesheet and the form's own scripts (define_styles), then the master page
         // styles, are added before the head is closed at CloseHtmlHeader.
         define_styles();
         MasterPageObj.master_styles();
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 2048160), false, true);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 2048160), false, true);
         context.AddJavascriptSource("gxcfg.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.WriteHtmlText( Form.Headerrawhtml);
         context.CloseHtmlHeader();
         // These body attributes declare that the form handles Enter, which matches HasEnterEvent
         // returning true.
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ");
         // Colours come from Form.Backcolor and Form.Textcolor, which initialize_properties sets
         // to white (0xFFFFFF) and 0.
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         bodyStyle = bodyStyle + "-moz-opacity:0;opacity:0;";
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
         {
            // A background image is added only when Form.Background is not blank;
            // initialize_properties sets it to "", so by default none is written.
            bodyStyle = bodyStyle + " background-image:url(" + context.convertURL( Form.Background) + ")";
         }
         context.WriteHtmlText( " class=\"Form\" style='"+bodyStyle+"'");
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         // The form posts back to erpusuario.aspx itself, with browser autocomplete and native
         // validation turned off.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\"" + formatLink("erpusuario.aspx") +"\">") ;
         // These three hidden fields start empty on every render and carry the event name, grid
         // and row when the page posts.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:block;height:0;border:0;padding:0\" disabled>");
         AssignProp("", false, "FORM", "Class", "Form", true);
         // Records whether script output is enabled at the moment the form opens.
         toggleJsOutput = isJsOutputEnabled( );
      }

      /// <summary>
      /// Order matters here: the record hiddens and hashes, the focus control, the AJAX key, the
      /// security token, components, server commands and state all go inside the form; the form is
      /// closed before include_jscripts adds messages.spa.js and erpusuario.js.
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

      /// <summary>
      /// Runs standaloneStartup, then returns 1 when the request is an AJAX call and 0 otherwise.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         standaloneStartup( ) ;
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         return gxajaxcallmode ;
      }

      /// <summary>
      /// The body wrapper class is "gx-ct-body " plus Form.Class and "-fx"; when Form.Class is
      /// empty, "Form" is used instead, giving "gx-ct-body Form-fx".
      /// </summary>
      public override void RenderHtmlContent( )
      {
         context.WriteHtmlText( "<div") ;
         GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+((StringUtil.StrCmp(Form.Class, "")==0) ? "Form" : Form.Class)+"-fx");
         context.WriteHtmlText( ">") ;
         Draw( ) ;
         context.WriteHtmlText( "</div>") ;
      }

      /// <summary>
      /// Event handling for a post goes entirely through Process.
      /// </summary>
      public override void DispatchEvents( )
      {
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

      /// <summary>
      /// Rebuilds the page URL from its three parameters, each right-trimmed and URL-encoded,
      /// separated by commas: for country CL, user code ABC and mode UPD the query part is
      /// CL,ABC,UPD.
      /// </summary>
      public override string GetSelfLink( )
      {
         return formatLink("erpusuario.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV10tbCountry)) + "," + UrlEncode(StringUtil.RTrim(AV8usrcod)) + "," + UrlEncode(StringUtil.RTrim(Gx_mode)) ;
      }

      public override string GetPgmname( )
      {
         return "ERPUsuario" ;
      }

      public override string GetPgmdesc( )
      {
         return "Usuario" ;
      }

      /// <summary>
      /// Clears every non-key field and its Z copy. Each field gets its value, its null flag, then
      /// AssignAttri to the client. Name, email, profile, phone, user core code and UsrGDAbiertas
      /// then have their flag recomputed from the new value, so they end marked null; password,
      /// key, both dates, status and UsrTipoNC keep the flag false.
      /// </summary>
      protected void InitializeNonKey0C15( )
      {
         A72UsrName = "";
         n72UsrName = false;
         AssignAttri("", false, "A72UsrName", A72UsrName);
         n72UsrName = (String.IsNullOrEmpty(StringUtil.RTrim( A72UsrName)) ? true : false);
         A73UsrEMail = "";
         n73UsrEMail = false;
         AssignAttri("", false, "A73UsrEMail", A73UsrEMail);
         n73UsrEMail = (String.IsNullOrEmpty(StringUtil.RTrim( A73UsrEMail)) ? true : false);
         A192UsrXPss = "";
         n192UsrXPss = false;
         AssignAttri("", false, "A192UsrXPss", A192UsrXPss);
         A193UsrxClave = "";
         n193UsrxClave = false;
         AssignAttri("", false, "A193UsrxClave", A193UsrxClave);
         A79UsrPerfil = 0;
         n79UsrPerfil = false;
         AssignAttri("", false, "A79UsrPerfil", StringUtil.Str( (decimal)(A79UsrPerfil), 1, 0));
         // A profile of 0 counts as null; 0 is not among the profile list items, which run from 1
         // to 6.
         n79UsrPerfil = ((0==A79UsrPerfil) ? true : false);
         A204UsrFono = "";
         n204UsrFono = false;
         AssignAttri("", false, "A204UsrFono", A204UsrFono);
         n204UsrFono = (String.IsNullOrEmpty(StringUtil.RTrim( A204UsrFono)) ? true : false);
         A317UsrUserCoreCodigo = "";
         n317UsrUserCoreCodigo = false;
         AssignAttri("", false, "A317UsrUserCoreCodigo", A317UsrUserCoreCodigo);
         n317UsrUserCoreCodigo = (String.IsNullOrEmpty(StringUtil.RTrim( A317UsrUserCoreCodigo)) ? true : false);
         A364UsrGDAbiertas = 0;
         n364UsrGDAbiertas = false;
         AssignAttri("", false, "A364UsrGDAbiertas", StringUtil.LTrimStr( (decimal)(A364UsrGDAbiertas), 2, 0));
         n364UsrGDAbiertas = ((0==A364UsrGDAbiertas) ? true : false);
         // DateTime.MinValue is the empty date here, sent to the client with the picture
         // 99/99/9999.
         A376UsrFechaUltAcceso = DateTime.MinValue;
         n376UsrFechaUltAcceso = false;
         AssignAttri("", false, "A376UsrFechaUltAcceso", context.localUtil.Format(A376UsrFechaUltAcceso, "99/99/9999"));
         A375UsrFechaActAcceso = DateTime.MinValue;
         n375UsrFechaActAcceso = false;
         AssignAttri("", false, "A375UsrFechaActAcceso", context.localUtil.Format(A375UsrFechaActAcceso, "99/99/9999"));
         A77UsrEst = 0;
         n77UsrEst = false;
         AssignAttri("", false, "A77UsrEst", StringUtil.Str( (decimal)(A77UsrEst), 1, 0));
         A827UsrTipoNC = 0;
         n827UsrTipoNC = false;
         AssignAttri("", false, "A827UsrTipoNC", StringUtil.Str( (decimal)(A827UsrTipoNC), 1, 0));
         // The Z copies are reset to the same empty values; the key Z values for country and user
         // code are not touched here.
         Z72UsrName = "";
         Z73UsrEMail = "";
         Z77UsrEst = 0;
         Z192UsrXPss = "";
         Z193UsrxClave = "";
         Z79UsrPerfil = 0;
         Z204UsrFono = "";
         Z364UsrGDAbiertas = 0;
         Z376UsrFechaUltAcceso = DateTime.MinValue;
         Z375UsrFechaActAcceso = DateTime.MinValue;
         Z827UsrTipoNC = 0;
         Z317UsrUserCoreCodigo = "";
      }

      /// <summary>
      /// Resets the whole record: the country key defaults to "CL", the user code is emptied, then
      /// InitializeNonKey0C15 clears the other fields.
      /// </summary>
      protected void InitAll0C15( )
      {
         A1tbCountry = "CL";
         AssignAttri("", false, "A1tbCountry", A1tbCountry);
         A71UsrCod = "";
         n71UsrCod = false;
         AssignAttri("", false, "A71UsrCod", A71UsrCod);
         InitializeNonKey0C15( ) ;
      }

      /// <summary>
      /// On insert, status and UsrTipoNC take the values held in i77UsrEst and i827UsrTipoNC,
      /// marked not null, and each is pushed to the client.
      /// </summary>
      protected void StandaloneModalInsert( )
      {
         A77UsrEst = i77UsrEst;
         n77UsrEst = false;
         AssignAttri("", false, "A77UsrEst", StringUtil.Str( (decimal)(A77UsrEst), 1, 0));
         A827UsrTipoNC = i827UsrTipoNC;
         n827UsrTipoNC = false;
         AssignAttri("", false, "A827UsrTipoNC", StringUtil.Str( (decimal)(A827UsrTipoNC), 1, 0));
      }

      /// <summary>
      /// Adds the theme stylesheet, then each entry of Form.Jscriptsrc in order, indexed from 1 to
      /// Count; with an empty list, no script is added.
      /// </summary>
      protected void define_styles( )
      {
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         bool outputEnabled = isOutputEnabled( );
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            // The form's scripts carry a fixed query string, not the cache token used for the
            // theme file.
            context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?20264319535266", true, true);
            idxLst = (int)(idxLst+1);
         }
      }

      protected void include_jscripts( )
      {
         // The messages script uses the cache token; the page script uses the same fixed query
         // string as the form scripts.
         context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("erpusuario.js", "?20264319535266", false, true);
      }

      /// <summary>
      /// Maps each control to the HTML id the client uses; ids such as TBCOUNTRY and
      /// USRUSERCORECODIGO must match the field names in InitializeDynEvents and the ids the
      /// validators attach errors to.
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
         lblTextblockwfusrcod2_Internalname = "TEXTBLOCKWFUSRCOD2";
         edttbCountry_Internalname = "TBCOUNTRY";
         lblTextblockwfusrcod_Internalname = "TEXTBLOCKWFUSRCOD";
         edtUsrCod_Internalname = "USRCOD";
         lblTextblockwfusrname_Internalname = "TEXTBLOCKWFUSRNAME";
         edtUsrName_Internalname = "USRNAME";
         lblEstado_Internalname = "ESTADO";
         cmbUsrEst_Internalname = "USREST";
         lblTextblockwfusremail_Internalname = "TEXTBLOCKWFUSREMAIL";
         edtUsrEMail_Internalname = "USREMAIL";
         lblTxtfono_Internalname = "TXTFONO";
         edtUsrFono_Internalname = "USRFONO";
         lblTextblockwfusremail2_Internalname = "TEXTBLOCKWFUSREMAIL2";
         cmbUsrPerfil_Internalname = "USRPERFIL";
         lblTxtfono2_Internalname = "TXTFONO2";
         edtUsrGDAbiertas_Internalname = "USRGDABIERTAS";
         lblTextblockwfusremail3_Internalname = "TEXTBLOCKWFUSREMAIL3";
         edtUsrUserCoreCodigo_Internalname = "USRUSERCORECODIGO";
         lblTxtfono3_Internalname = "TXTFONO3";
         cmbUsrTipoNC_Internalname = "USRTIPONC";
         tblTable4_Internalname = "TABLE4";
         bttBtn_enter_Internalname = "BTN_ENTER";
         bttBtn_cancel_Internalname = "BTN_CANCEL";
         tblTable5_Internalname = "TABLE5";
         tblTable3_Internalname = "TABLE3";
         grpGroupdata_Internalname = "GROUPDATA";
         tblTablemain_Internalname = "TABLEMAIN";
         tblTable1_Internalname = "TABLE1";
         Form.Internalname = "FORM";
      }

      /// <summary>
      /// Sets the default theme, the control ids, then the form's look, and leaves every toolbar
      /// button, separator and input visible and enabled (1) until the mode logic changes them.
      /// </summary>
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("Bravarex");
         init_default_properties( ) ;
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         Form.Backcolor = (int)(0xFFFFFF) ;
         Form.Caption = "Usuario";
         bttBtn_cancel_Visible = 1;
         bttBtn_enter_Visible = 1;
         cmbUsrTipoNC_Jsonclick = "";
         cmbUsrTipoNC.Enabled = 1;
         edtUsrUserCoreCodigo_Jsonclick = "";
         edtUsrUserCoreCodigo_Enabled = 1;
         edtUsrGDAbiertas_Jsonclick = "";
         edtUsrGDAbiertas_Enabled = 1;
         cmbUsrPerfil_Jsonclick = "";
         cmbUsrPerfil.Enabled = 1;
         edtUsrFono_Jsonclick = "";
         edtUsrFono_Enabled = 1;
         edtUsrEMail_Jsonclick = "";
         edtUsrEMail_Enabled = 1;
         cmbUsrEst_Jsonclick = "";
         cmbUsrEst.Enabled = 1;
         lblEstado_Jsonclick = "";
         edtUsrName_Jsonclick = "";
         edtUsrName_Enabled = 1;
         edtUsrCod_Jsonclick = "";
         edtUsrCod_Enabled = 1;
         edttbCountry_Jsonclick = "";
         edttbCountry_Enabled = 1;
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
      /// Has no body; both validators still call it as their last step.
      /// </summary>
      protected void dynload_actions( )
      {
      }

      /// <summary>
      /// Fills the three fixed lists: status 0 to 1, profile 1 to 6 and UsrTipoNC 0 to 3. Each list
      /// is adjusted only if it has items, which after these addItem calls is always true.
      /// </summary>
      protected void init_web_controls( )
      {
         cmbUsrEst.Name = "USREST";
         cmbUsrEst.WebTags = "";
         cmbUsrEst.addItem("0", "Activo", 0);
         cmbUsrEst.addItem("1", "Bloqueado", 0);
         if ( cmbUsrEst.ItemCount > 0 )
         {
            // On insert, a status of 0 stays 0 but has its null flag cleared and is pushed to the
            // client.
            if ( IsIns( ) && (0==A77UsrEst) )
            {
               A77UsrEst = 0;
               n77UsrEst = false;
               AssignAttri("", false, "A77UsrEst", StringUtil.Str( (decimal)(A77UsrEst), 1, 0));
            }
         }
         cmbUsrPerfil.Name = "USRPERFIL";
         cmbUsrPerfil.WebTags = "";
         cmbUsrPerfil.addItem("1", "ADMINISTRADOR", 0);
         cmbUsrPerfil.addItem("2", "FINANZAS", 0);
         cmbUsrPerfil.addItem("3", "NORTEVIA", 0);
         cmbUsrPerfil.addItem("4", "SURANDES", 0);
         cmbUsrPerfil.addItem("5", "Externo A", 0);
         cmbUsrPerfil.addItem("6", "Externo B", 0);
         if ( cmbUsrPerfil.ItemCount > 0 )
         {
            // The profile is run through the list: its value as text goes to getValidValue and the
            // result is parsed back to a short, so a profile of 3 matches item "3" and stays 3.
            A79UsrPerfil = (short)(NumberUtil.Val( cmbUsrPerfil.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A79UsrPerfil), 1, 0))), "."));
            n79UsrPerfil = false;
            AssignAttri("", false, "A79UsrPerfil", StringUtil.Str( (decimal)(A79UsrPerfil), 1, 0));
         }
         cmbUsrTipoNC.Name = "USRTIPONC";
         cmbUsrTipoNC.WebTags = "";
         cmbUsrTipoNC.addItem("0", "Sin Permiso", 0);
         cmbUsrTipoNC.addItem("1", "Afecta", 0);
         cmbUsrTipoNC.addItem("2", "Exenta", 0);
         cmbUsrTipoNC.addItem("3", "Ambas", 0);
         if ( cmbUsrTipoNC.ItemCount > 0 )
         {
            if ( IsIns( ) && (0==A827UsrTipoNC) )
            {
               A827UsrTipoNC = 0;
               n827UsrTipoNC = false;
               AssignAttri("", false, "A827UsrTipoNC", StringUtil.Str( (decimal)(A827UsrTipoNC), 1, 0));
            }
         }
      }

      /// <summary>
      /// The four mode tests compare Gx_mode with the exact codes INS, DLT, UPD and DSP; any other
      /// value makes all four false.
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
      /// Looks the country up with cursor 15. A status of 101 adds the "No existe 'Paises'" error,
      /// sets AnyError and moves focus to the country field. The cursor is closed either way, so
      /// the next call can reopen it.
      /// </summary>
      public void Valid_Tbcountry( )
      {
         pr_default.execute(15, new Object[] {A1tbCountry});
         if ( (pr_default.getStatus(15) == 101) )
         {
            GX_msglist.addItem("No existe 'Paises'.", "ForeignKeyNotFound", 1, "TBCOUNTRY");
            AnyError = 1;
            GX_FocusControl = edttbCountry_Internalname;
         }
         pr_default.close(15);
         dynload_actions( ) ;
      }

      public void Valid_Usrusercorecodigo( )
      {
         // The null flag is forced false before the lookup, so cursor 2 receives the user core
         // code as a value even when it is blank.
         n317UsrUserCoreCodigo = false;
         pr_usercore.execute(2, new Object[] {A1tbCountry, n317UsrUserCoreCodigo, A317UsrUserCoreCodigo});
         if ( (pr_usercore.getStatus(2) == 101) )
         {
            // A failed lookup is an error only when both country and user core code are filled in;
            // if either is blank, no error is raised.
            if ( ! ( (String.IsNullOrEmpty(StringUtil.RTrim( A1tbCountry))) || (String.IsNullOrEmpty(StringUtil.RTrim( A317UsrUserCoreCodigo))) ) )
            {
               GX_msglist.addItem("No existe 'User Core'.", "ForeignKeyNotFound", 1, "USRUSERCORECODIGO");
               AnyError = 1;
               GX_FocusControl = edttbCountry_Internalname;
            }
         }
         pr_usercore.close(2);
         dynload_actions( ) ;
      }

      /// <summary>
      /// The client script's request for a dynamic list: the page has none (its lists, the status,
      /// the profile and the credit-note type, are fixed), so no call is answered.
      /// </summary>
      protected void dyncall( string MethodName )
      {
         /* End function dyncall */
      }

      /// <summary>
      /// On session timeout during an AJAX call the page returns "Warn".
      /// </summary>
      public override string AjaxOnSessionTimeout( )
      {
         return "Warn";
      }

      /// <summary>
      /// The page does not run in single-page mode.
      /// </summary>
      protected override bool IsSpaSupported( )
      {
         return false;
      }

      /// <summary>
      /// Registers the client-side validation events. Each event's metadata is split over two
      /// calls: the first gives the handler and its input fields with their pictures, the second
      /// closes it with an empty output list.
      /// </summary>
      public override void InitializeDynEvents( )
      {
         setEventMetadata("VALID_TBCOUNTRY","{handler:'Valid_Tbcountry',iparms:[{av:'A1tbCountry',fld:'TBCOUNTRY',pic:'@!'}]");
         setEventMetadata("VALID_TBCOUNTRY",",oparms:[]}");
         setEventMetadata("VALID_USRCOD","{handler:'Valid_Usrcod',iparms:[]");
         setEventMetadata("VALID_USRCOD",",oparms:[]}");
         setEventMetadata("VALID_USRUSERCORECODIGO","{handler:'Valid_Usrusercorecodigo',iparms:[{av:'A1tbCountry',fld:'TBCOUNTRY',pic:'@!'},{av:'A317UsrUserCoreCodigo',fld:'USRUSERCORECODIGO',pic:''}]");
         setEventMetadata("VALID_USRUSERCORECODIGO",",oparms:[]}");
      }

      /// <summary>
      /// Flushes the output, closes the page's cursors, and closes the database connections only
      /// when this page is the main object of the request.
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
      /// Closes cursors 1 and 15 on the default store and cursor 2 on the user core store, which
      /// include both cursors that the validators open.
      /// </summary>
      protected void CloseOpenCursors( )
      {
         pr_default.close(1);
         pr_default.close(15);
         pr_usercore.close(2);
      }
   }

}
