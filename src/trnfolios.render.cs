/*
 * Writes the HTML page around the trnfolios transaction form and resets its record fields.
 * RenderHtmlOpenForm writes the head, script and style includes, the body tag and the opening form
 * tag, whose action carries the same seven values that GetSelfLink builds. RenderHtmlContent wraps
 * Draw in a body div. RenderHtmlCloseForm writes the hidden fields, including two encrypted hashes
 * from send_integrity_footer_hashes, and then closes the form. The A, Z, O and n fields are shared
 * class state: the InitAll and InitializeNonKey methods reset them and push A values to the client
 * through AssignAttri, and the close-form code later writes them out as hidden inputs, so the open
 * step must run before the close step for those inputs to fall inside the form element.
 */
using System;
using System.Diagnostics;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Http;
namespace GeneXus.Programs {
   public partial class trnfolios : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         // The BASE tag is written only when sDynURL is non-empty; under HTML rules every relative
         // URL on the page then resolves against it.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
         MasterPageObj.master_styles();
         // json2.js is added ahead of the other scripts only when GetBrowserType returns 1 or 5
         // and the version string is exactly "7.0".
         if ( ( ( context.GetBrowserType( ) == 1 ) || ( context.GetBrowserType( ) == 5 ) ) && ( StringUtil.StrCmp(context.GetBrowserVersion( ), "7.0") == 0 ) )
         {
            context.AddJavascriptSource("json2.js", "?"+context.GetBuildNumber( 2048160), false, true);
         }
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 2048160), false, true);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 2048160), false, true);
         // gxcfg.js is versioned by the cache invalidation token rather than the build number, so
         // its query string changes independently of the others.
         context.AddJavascriptSource("gxcfg.js", "?"+GetCacheInvalidationToken( )+"", false, true);
         context.AddJavascriptSource("calendar.js", "?"+context.GetBuildNumber( 2048160), false, true);
         context.AddJavascriptSource("calendar-setup.js", "?"+context.GetBuildNumber( 2048160), false, true);
         context.AddJavascriptSource("calendar-es.js", "?"+context.GetBuildNumber( 2048160), false, true);
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader( );
         // These data attributes are appended to the body tag below, next to HasEnterEvent
         // returning true.
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         // For example, with back and text colors resolved to #FFFFFF and #000000, the style
         // starts "background-color:#FFFFFF;color:#000000;", and the next line appends opacity 0,
         // so the body is written fully transparent.
         bodyStyle = "" + "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         bodyStyle += "-moz-opacity:0;opacity:0;";
         // The background image is added only when Form.Background is non-blank after trimming
         // trailing spaces. A value of spaces only is treated as no image.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
         {
            bodyStyle = bodyStyle + " background-image:url(" + context.convertURL( Form.Background) + ")";
         }
         context.WriteHtmlText( " "+"class=\"Form\""+" style='"+bodyStyle+"'"+FormProcess+">") ;
         context.skipLines(1);
         // The action URL encodes the seven values in the same order as the names array.
         // InvoiceSiglaSII is trimmed to 3 digits and the two folio limits to 10, so
         // AV8FolioInicial 1001 becomes "1001". GetSelfLink builds the identical link and must
         // stay in step with this one.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\"" + formatLink("trnfolios.aspx", new object[] {UrlEncode(StringUtil.RTrim(A1tbCountry)),UrlEncode(StringUtil.RTrim(A110SistemaID)),UrlEncode(StringUtil.LTrimStr(AV10InvoiceSiglaSII,3,0)),UrlEncode(StringUtil.LTrimStr(AV8FolioInicial,10,0)),UrlEncode(StringUtil.LTrimStr(AV7FolioFinal,10,0)),UrlEncode(StringUtil.RTrim(Gx_mode)),UrlEncode(StringUtil.RTrim(AV12usuario))}, new string[] {"tbCountry","SistemaID","InvoiceSiglaSII","FolioInicial","FolioFinal","Gx_mode","usuario"}) + "\">") ;
         // The three event fields start empty on every render.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         // Under HTML's implicit-submission rule, a disabled default button stops Enter in a text
         // field from submitting the form natively.
         context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:block;height:0;border:0;padding:0\" disabled>") ;
         AssignProp("", false, "FORM", "Class", "Form", true);
         // Captures whether JS output is enabled at the end of the form opening.
         toggleJsOutput = isJsOutputEnabled( ) ;
      }

      protected void send_integrity_footer_hashes( )
      {
         // GXKey is obtained by decrypting the GX_SESSION_ID cookie with the server key. The same
         // key encrypts both hsh and hsh2.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( )) ;
         forbiddenHiddens = new GXProperties();
         // The first entry is a fixed salt. Changing any name, value or picture format below
         // changes the hash that is sent.
         forbiddenHiddens.Add("hshsalt", "hshTrnFolios");
         // Dates use the picture "99/99/9999" and numbers are cast to decimal before formatting.
         // With "ZZZZZZZZZ9", zero still prints a single 0 digit.
         forbiddenHiddens.Add("FolioFechaInicial", context.localUtil.Format(A593FolioFechaInicial, "99/99/9999"));
         forbiddenHiddens.Add("FolioFechaFinal", context.localUtil.Format(A592FolioFechaFinal, "99/99/9999"));
         forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
         forbiddenHiddens.Add("FolioUsado", context.localUtil.Format( (decimal)(A99FolioUsado), "ZZZZZZZZZ9"));
         forbiddenHiddens.Add("FolioCritico", context.localUtil.Format( (decimal)(A206FolioCritico), "ZZZZZZZZZ9"));
         forbiddenHiddens.Add("FolioEmitidos", context.localUtil.Format( (decimal)(A207FolioEmitidos), "ZZZZZZZZZ9"));
         forbiddenHiddens.Add("FolioAnulados", context.localUtil.Format( (decimal)(A208FolioAnulados), "ZZZZZZZZZ9"));
         forbiddenHiddens.Add("FolioEstado", context.localUtil.Format( (decimal)(A100FolioEstado), "9"));
         forbiddenHiddens.Add("FolioTolerancia", context.localUtil.Format( (decimal)(A210FolioTolerancia), "ZZZZZZZZZ9"));
         forbiddenHiddens.Add("FolioEnvioSap", context.localUtil.Format( (decimal)(A509FolioEnvioSap), "9"));
         forbiddenHiddens.Add("FolioAviso", context.localUtil.Format( (decimal)(A618FolioAviso), "9"));
         GxWebStd.gx_hidden_field( context, "hsh", GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
         GXUtil.WriteLogInfo("trnfolios:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
         forbiddenHiddens2 = new GXProperties();
         // InvoiceSiglaSII is added to the second list only in update or delete mode. In any other
         // mode hsh2 is still written, built from the empty list.
         if ( IsUpd( ) || IsDlt( ) )
         {
            forbiddenHiddens2.Add("InvoiceSiglaSII", context.localUtil.Format( (decimal)(A5InvoiceSiglaSII), "ZZ9"));
         }
         GxWebStd.gx_hidden_field( context, "hsh2", GetEncryptedHash( forbiddenHiddens2.ToString(), GXKey));
         GXUtil.WriteLogInfo("trnfolios:[ SendCondSecurityCheck value for]"+forbiddenHiddens2.ToJSonString());
      }

      protected void SendCloseFormHiddens( )
      {
         // The hashes are written before the plain hidden fields, so both end up inside the form
         // that RenderHtmlCloseForm closes afterwards.
         send_integrity_footer_hashes( ) ;
         // String values are right-trimmed. Numbers go through NToC with the digit count shown and
         // no decimals and are then left-trimmed, so a Z98FolioFinal of 1500 is sent as "1500".
         GxWebStd.gx_hidden_field( context, "Z1tbCountry", StringUtil.RTrim( Z1tbCountry));
         GxWebStd.gx_hidden_field( context, "Z110SistemaID", StringUtil.RTrim( Z110SistemaID));
         GxWebStd.gx_hidden_field( context, "Z5InvoiceSiglaSII", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z5InvoiceSiglaSII), 3, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z141FolioInicial", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z141FolioInicial), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z98FolioFinal", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z98FolioFinal), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z99FolioUsado", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z99FolioUsado), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z206FolioCritico", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z206FolioCritico), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z207FolioEmitidos", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z207FolioEmitidos), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z208FolioAnulados", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z208FolioAnulados), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z100FolioEstado", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z100FolioEstado), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z210FolioTolerancia", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z210FolioTolerancia), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z509FolioEnvioSap", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z509FolioEnvioSap), 1, 0, ",", "")));
         // Dates are written with DToC using "/" as the separator.
         GxWebStd.gx_hidden_field( context, "Z593FolioFechaInicial", context.localUtil.DToC( Z593FolioFechaInicial, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z592FolioFechaFinal", context.localUtil.DToC( Z592FolioFechaFinal, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z618FolioAviso", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z618FolioAviso), 1, 0, ",", "")));
         // O603FolioCantidad is sent alongside the current A603FolioCantidad written further down,
         // so both values come back on the next post.
         GxWebStd.gx_hidden_field( context, "O603FolioCantidad", StringUtil.LTrim( StringUtil.NToC( (decimal)(O603FolioCantidad), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
         // The hidden name is nRC_GXsfl_95, but the value comes from nGXsfl_95_idx.
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_95", StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_95_idx), 8, 0, ",", "")));
         // Gx_mode is written twice, under "Mode" above and "vMODE" here.
         GxWebStd.gx_hidden_field( context, "vMODE", StringUtil.RTrim( Gx_mode));
         // From here on, current A and AV values are sent under upper-case or v-prefixed names,
         // separate from the Z copies above.
         GxWebStd.gx_hidden_field( context, "FOLIOUSADO", StringUtil.LTrim( StringUtil.NToC( (decimal)(A99FolioUsado), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "FOLIOFALTANTE", StringUtil.LTrim( StringUtil.NToC( (decimal)(A211FolioFaltante), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vINVOICESIGLASII", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV10InvoiceSiglaSII), 3, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vFOLIOINICIAL", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV8FolioInicial), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vFOLIOFINAL", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV7FolioFinal), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vGXBSCREEN", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gx_BScreen), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "FOLIOAVISO", StringUtil.LTrim( StringUtil.NToC( (decimal)(A618FolioAviso), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "FOLIOENVIOSAP", StringUtil.LTrim( StringUtil.NToC( (decimal)(A509FolioEnvioSap), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "FOLIOESTADO", StringUtil.LTrim( StringUtil.NToC( (decimal)(A100FolioEstado), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "FOLIOCRITICO", StringUtil.LTrim( StringUtil.NToC( (decimal)(A206FolioCritico), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "FOLIOEMITIDOS", StringUtil.LTrim( StringUtil.NToC( (decimal)(A207FolioEmitidos), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "FOLIOANULADOS", StringUtil.LTrim( StringUtil.NToC( (decimal)(A208FolioAnulados), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "FOLIOTOLERANCIA", StringUtil.LTrim( StringUtil.NToC( (decimal)(A210FolioTolerancia), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "FOLIOCANTIDAD", StringUtil.LTrim( StringUtil.NToC( (decimal)(A603FolioCantidad), 4, 0, ",", "")));
         // Gx_date goes out as vTODAY in the same "/" date format.
         GxWebStd.gx_hidden_field( context, "vTODAY", context.localUtil.DToC( Gx_date, 0, "/"));
         GxWebStd.gx_hidden_field( context, "vUSUARIO", StringUtil.RTrim( AV12usuario));
         GxWebStd.gx_hidden_field( context, "FOLIONOUSUARIO", StringUtil.RTrim( A607FolioNoUsuario));
      }

      public override void RenderHtmlCloseForm( )
      {
         // Order matters: hidden fields, the focus control, the encryption key, the token,
         // component objects, server commands and state must all be written before the closing
         // form tag. The page scripts follow after it.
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

      public override short ExecuteStartEvent( )
      {
         // Runs standaloneStartup, then reports the call mode: 1 when isAjaxCallMode is true,
         // otherwise 0.
         standaloneStartup( ) ;
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         return gxajaxcallmode ;
      }

      public override void RenderHtmlContent( )
      {
         context.WriteHtmlText( "<div") ;
         // When Form.Class is blank the class becomes "gx-ct-body Form-fx". For example, a
         // Form.Class of "Main" yields "gx-ct-body Main-fx".
         GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
         context.WriteHtmlText( ">") ;
         Draw();
         context.WriteHtmlText( "</div>") ;
      }

      public override void DispatchEvents( )
      {
         // All posted-event handling is delegated to Process.
         Process();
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
      /// Must produce the same link as the form action in RenderHtmlOpenForm: the same seven
      /// values, order and digit widths.
      /// </summary>
      public override String GetSelfLink( )
      {
         return formatLink("trnfolios.aspx", new object[] {UrlEncode(StringUtil.RTrim(A1tbCountry)),UrlEncode(StringUtil.RTrim(A110SistemaID)),UrlEncode(StringUtil.LTrimStr(AV10InvoiceSiglaSII,3,0)),UrlEncode(StringUtil.LTrimStr(AV8FolioInicial,10,0)),UrlEncode(StringUtil.LTrimStr(AV7FolioFinal,10,0)),UrlEncode(StringUtil.RTrim(Gx_mode)),UrlEncode(StringUtil.RTrim(AV12usuario))}, new string[] {"tbCountry","SistemaID","InvoiceSiglaSII","FolioInicial","FolioFinal","Gx_mode","usuario"})  ;
      }

      public override string GetPgmname( )
      {
         return "TrnFolios" ;
      }

      public override string GetPgmdesc( )
      {
         return "Trn Folios" ;
      }

      /// <summary>
      /// Resets every non-key field of level 1220 to its default and sends each A value to the
      /// client through AssignAttri. For each field the n flag is cleared, except the two dates,
      /// whose flags end true because MinValue equals MinValue. FolioAviso defaults to 1 while its
      /// Z copy is set to 0. O603FolioCantidad is copied from A603FolioCantidad after that field is
      /// zeroed, so both hold 0. The Z fields are zeroed without being sent, and A211FolioFaltante
      /// has no n flag.
      /// </summary>
      protected void InitializeNonKey1220( )
      {
         A211FolioFaltante = 0 ;
         AssignAttri("", false, "A211FolioFaltante", StringUtil.LTrimStr( (decimal)(A211FolioFaltante), 10, 0));
         A99FolioUsado = 0 ;
         n99FolioUsado = false ;
         AssignAttri("", false, "A99FolioUsado", StringUtil.LTrimStr( (decimal)(A99FolioUsado), 10, 0));
         A206FolioCritico = 0 ;
         n206FolioCritico = false ;
         AssignAttri("", false, "A206FolioCritico", StringUtil.LTrimStr( (decimal)(A206FolioCritico), 10, 0));
         A207FolioEmitidos = 0 ;
         n207FolioEmitidos = false ;
         AssignAttri("", false, "A207FolioEmitidos", StringUtil.LTrimStr( (decimal)(A207FolioEmitidos), 10, 0));
         A208FolioAnulados = 0 ;
         n208FolioAnulados = false ;
         AssignAttri("", false, "A208FolioAnulados", StringUtil.LTrimStr( (decimal)(A208FolioAnulados), 10, 0));
         A100FolioEstado = 0 ;
         n100FolioEstado = false ;
         AssignAttri("", false, "A100FolioEstado", StringUtil.Str( (decimal)(A100FolioEstado), 1, 0));
         A210FolioTolerancia = 0 ;
         n210FolioTolerancia = false ;
         AssignAttri("", false, "A210FolioTolerancia", StringUtil.LTrimStr( (decimal)(A210FolioTolerancia), 10, 0));
         A593FolioFechaInicial = DateTime.MinValue ;
         n593FolioFechaInicial = false ;
         AssignAttri("", false, "A593FolioFechaInicial", context.localUtil.Format(A593FolioFechaInicial, "99/99/9999"));
         n593FolioFechaInicial = ((DateTime.MinValue==A593FolioFechaInicial) ? true : false) ;
         A592FolioFechaFinal = DateTime.MinValue ;
         n592FolioFechaFinal = false ;
         AssignAttri("", false, "A592FolioFechaFinal", context.localUtil.Format(A592FolioFechaFinal, "99/99/9999"));
         n592FolioFechaFinal = ((DateTime.MinValue==A592FolioFechaFinal) ? true : false) ;
         A603FolioCantidad = 0 ;
         n603FolioCantidad = false ;
         AssignAttri("", false, "A603FolioCantidad", StringUtil.LTrimStr( (decimal)(A603FolioCantidad), 4, 0));
         A509FolioEnvioSap = 0 ;
         n509FolioEnvioSap = false ;
         AssignAttri("", false, "A509FolioEnvioSap", StringUtil.Str( (decimal)(A509FolioEnvioSap), 1, 0));
         A618FolioAviso = 1 ;
         n618FolioAviso = false ;
         AssignAttri("", false, "A618FolioAviso", StringUtil.Str( (decimal)(A618FolioAviso), 1, 0));
         O603FolioCantidad = A603FolioCantidad ;
         n603FolioCantidad = false ;
         AssignAttri("", false, "A603FolioCantidad", StringUtil.LTrimStr( (decimal)(A603FolioCantidad), 4, 0));
         Z99FolioUsado = 0 ;
         Z206FolioCritico = 0 ;
         Z207FolioEmitidos = 0 ;
         Z208FolioAnulados = 0 ;
         Z100FolioEstado = 0 ;
         Z210FolioTolerancia = 0 ;
         Z509FolioEnvioSap = 0 ;
         Z593FolioFechaInicial = DateTime.MinValue ;
         Z592FolioFechaFinal = DateTime.MinValue ;
         Z618FolioAviso = 0 ;
      }

      /// <summary>
      /// Zeroes the three key fields A5InvoiceSiglaSII, A141FolioInicial and A98FolioFinal, sends
      /// each to the client, and then resets the non-key fields through InitializeNonKey1220.
      /// </summary>
      protected void InitAll1220( )
      {
         A5InvoiceSiglaSII = 0 ;
         AssignAttri("", false, "A5InvoiceSiglaSII", StringUtil.LTrimStr( (decimal)(A5InvoiceSiglaSII), 3, 0));
         A141FolioInicial = 0 ;
         AssignAttri("", false, "A141FolioInicial", StringUtil.LTrimStr( (decimal)(A141FolioInicial), 10, 0));
         A98FolioFinal = 0 ;
         AssignAttri("", false, "A98FolioFinal", StringUtil.LTrimStr( (decimal)(A98FolioFinal), 10, 0));
         InitializeNonKey1220( ) ;
      }

      /// <summary>
      /// In insert mode, FolioAviso and FolioEnvioSap are taken from i618FolioAviso and
      /// i509FolioEnvioSap, which replaces the value 1 and the value 0 set by InitializeNonKey1220.
      /// Their n flags are cleared and the client is updated.
      /// </summary>
      protected void StandaloneModalInsert( )
      {
         A618FolioAviso = i618FolioAviso;
         n618FolioAviso = false;
         AssignAttri("", false, "A618FolioAviso", StringUtil.Str( (decimal)(A618FolioAviso), 1, 0));
         A509FolioEnvioSap = i509FolioEnvioSap;
         n509FolioEnvioSap = false;
         AssignAttri("", false, "A509FolioEnvioSap", StringUtil.Str( (decimal)(A509FolioEnvioSap), 1, 0));
      }

      /// <summary>
      /// Resets the level 1249 fields: numbers to 0, the date to MinValue and strings to empty,
      /// with their n flags cleared and their Z copies reset. Only A607FolioNoUsuario is sent to
      /// the client.
      /// </summary>
      protected void InitializeNonKey1249( )
      {
         A604FolioNoEstado = 0 ;
         n604FolioNoEstado = false ;
         A605FolioNoFecha = DateTime.MinValue ;
         n605FolioNoFecha = false ;
         A607FolioNoUsuario = "" ;
         n607FolioNoUsuario = false ;
         AssignAttri("", false, "A607FolioNoUsuario", A607FolioNoUsuario);
         A606FolioNoMotivo = "" ;
         n606FolioNoMotivo = false ;
         Z604FolioNoEstado = 0 ;
         Z605FolioNoFecha = DateTime.MinValue ;
         Z607FolioNoUsuario = "" ;
         Z606FolioNoMotivo = "" ;
      }

      /// <summary>
      /// Zeroes A594FolioNoUsado, then runs the non-key reset for level 1249.
      /// </summary>
      protected void InitAll1249( )
      {
         A594FolioNoUsado = 0 ;
         InitializeNonKey1249( ) ;
      }

      protected void StandaloneModalInsert1249( )
      {
      }

      /// <summary>
      /// Called from RenderHtmlOpenForm before the master page styles. It adds the calendar
      /// stylesheet, the theme stylesheet named after context.GetTheme plus ".css", and every
      /// script listed on the form.
      /// </summary>
      protected void define_styles( )
      {
         AddStyleSheetFile("calendar-system.css", "", false);
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         idxLst = 1;
         // Form.Jscriptsrc is indexed from 1 through Count inclusive. An empty collection adds no
         // scripts.
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?20257219201333", true, true);
            idxLst = (int)(idxLst+1);
         }
      }

      /// <summary>
      /// Runs after the closing form tag. It adds the Spanish message script, versioned by the
      /// cache invalidation token, and this page's own script.
      /// </summary>
      protected void include_jscripts( )
      {
         context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("trnfolios.js", "?20257219201333", false, true);
      }

      /// <summary>
      /// Restores the FolioNoUsado edit field's enabled state from its stored default.
      /// </summary>
      protected void init_level_properties49( )
      {
         edtFolioNoUsado_Enabled = defedtFolioNoUsado_Enabled;
      }

   }

}
