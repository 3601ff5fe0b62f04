using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Programs;

namespace GeneXus.Programs
{
    /// <summary>
    /// Data area behind Web Form.
    /// </summary>
    public partial class norrerex : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
    {
        protected void ConfirmValues0X0( )
        {
            // Moves each row's posted values for the grid numbered 218 from its ZT_-prefixed keys
            // to the matching Z keys, then removes the ZT_ keys. It then does the same for the
            // grid numbered 227, and finally for the single O502GrupoChasisOk value. The row index
            // starts at 0 and is raised before each row is handled, so rows 1 through
            // nRC_GXsfl_218 are visited. With a count of 0 or less, the loop body never runs.
            nGXsfl_218_idx = 0;
            // The suffix is the index trimmed to digits and left-padded with "0" to four
            // characters. For example, 7 becomes "7" and then "0007", so row 7 reads
            // "ZT_Z354TagCHASIS_0007".
            sGXsfl_218_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_218_idx), 4, 0), 4, "0");
            // Re-run each time the index changes, so that it works from the current
            // sGXsfl_218_idx.
            SubsflControlProps_21840( ) ;
            while ( nGXsfl_218_idx < nRC_GXsfl_218 )
            {
               // The increment comes before the key is built, so the first row handled is 1, not
               // 0.
               nGXsfl_218_idx = (int)(nGXsfl_218_idx+1);
               sGXsfl_218_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_218_idx), 4, 0), 4, "0");
               SubsflControlProps_21840( ) ;
               // ChangePostValue runs before DeletePostValue. Reversing them would make cgiGet
               // read a key that has already been removed.
               ChangePostValue( "Z354TagCHASIS_"+sGXsfl_218_idx, cgiGet( "ZT_Z354TagCHASIS_"+sGXsfl_218_idx)) ;
               DeletePostValue( "ZT_Z354TagCHASIS_"+sGXsfl_218_idx);
               ChangePostValue( "Z502GrupoChasisOk_"+sGXsfl_218_idx, cgiGet( "ZT_Z502GrupoChasisOk_"+sGXsfl_218_idx)) ;
               DeletePostValue( "ZT_Z502GrupoChasisOk_"+sGXsfl_218_idx);
               ChangePostValue( "Z503NorreRexFolio_"+sGXsfl_218_idx, cgiGet( "ZT_Z503NorreRexFolio_"+sGXsfl_218_idx)) ;
               DeletePostValue( "ZT_Z503NorreRexFolio_"+sGXsfl_218_idx);
            }
            // The second grid uses its own index and count (nGXsfl_227_idx, nRC_GXsfl_227) and its
            // own SubsflControlProps_22741, independent of the grid numbered 218.
            nGXsfl_227_idx = 0;
            sGXsfl_227_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_227_idx), 4, 0), 4, "0");
            SubsflControlProps_22741( ) ;
            while ( nGXsfl_227_idx < nRC_GXsfl_227 )
            {
               nGXsfl_227_idx = (int)(nGXsfl_227_idx+1);
               sGXsfl_227_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_227_idx), 4, 0), 4, "0");
               SubsflControlProps_22741( ) ;
               // Six columns per row are carried over here, against three for the first grid. Each
               // Z/ZT_ pair uses the same attribute name and the same row suffix.
               ChangePostValue( "Z491GrupoEventoId_"+sGXsfl_227_idx, cgiGet( "ZT_Z491GrupoEventoId_"+sGXsfl_227_idx)) ;
               DeletePostValue( "ZT_Z491GrupoEventoId_"+sGXsfl_227_idx);
               ChangePostValue( "Z493GrupoEventoUsuario_"+sGXsfl_227_idx, cgiGet( "ZT_Z493GrupoEventoUsuario_"+sGXsfl_227_idx)) ;
               DeletePostValue( "ZT_Z493GrupoEventoUsuario_"+sGXsfl_227_idx);
               ChangePostValue( "Z489GrupoEventoFecha_"+sGXsfl_227_idx, cgiGet( "ZT_Z489GrupoEventoFecha_"+sGXsfl_227_idx)) ;
               DeletePostValue( "ZT_Z489GrupoEventoFecha_"+sGXsfl_227_idx);
               ChangePostValue( "Z490GrupoEventoHora_"+sGXsfl_227_idx, cgiGet( "ZT_Z490GrupoEventoHora_"+sGXsfl_227_idx)) ;
               DeletePostValue( "ZT_Z490GrupoEventoHora_"+sGXsfl_227_idx);
               ChangePostValue( "Z488GrupoEventoEstado_"+sGXsfl_227_idx, cgiGet( "ZT_Z488GrupoEventoEstado_"+sGXsfl_227_idx)) ;
               DeletePostValue( "ZT_Z488GrupoEventoEstado_"+sGXsfl_227_idx);
               ChangePostValue( "Z492GrupoEventoMotivo_"+sGXsfl_227_idx, cgiGet( "ZT_Z492GrupoEventoMotivo_"+sGXsfl_227_idx)) ;
               DeletePostValue( "ZT_Z492GrupoEventoMotivo_"+sGXsfl_227_idx);
            }
            // Outside both loops, so the T-prefixed value is moved only once per request, not once
            // per row.
            ChangePostValue( "O502GrupoChasisOk", cgiGet( "T502GrupoChasisOk")) ;
            DeletePostValue( "T502GrupoChasisOk");
         }

         public override void RenderHtmlHeaders( )
         {
            // The empty strings and false are passed as given. Meta and Metaequiv come from the
            // Form object.
            GxWebStd.gx_html_headers( context, 0, "", "",Form.Meta, Form.Metaequiv, false);
         }

         public override void RenderHtmlOpenForm( )
         {
            // The title is written through SendWebValue rather than WriteHtmlText, so Form.Caption
            // goes out through the value-writing path and not as raw markup.
            context.WriteHtmlText( "<title>") ;
            context.SendWebValue( Form.Caption );
            context.WriteHtmlTextNl( "</title>") ;
            // A BASE tag is written only when sDynURL has at least one character. Otherwise,
            // relative URLs resolve against the page's own address.
            if ( StringUtil.Len( sDynURL) > 0 )
            {
               context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
            }
            // Page styles are added before the master page's styles, and both come before any
            // script is registered.
            define_styles();
            MasterPageObj.master_styles();
            // json2.js is added only when GetBrowserType returns 1 or 5 and the version string is
            // exactly "7.0". A version such as "7.1" fails the StrCmp test, and the script is
            // skipped.
            if ( context.GetBrowserType( ) == 1 || context.GetBrowserType( ) == 5 )
            {
               if ( StringUtil.StrCmp(context.GetBrowserVersion( ), "7.0") == 0 )
               {
                  context.AddJavascriptSource("json2.js", "?"+context.GetBuildNumber( 2048160), false, true);
               }
            }
            context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 2048160), false, true);
            context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 2048160), false, true);
            // Unlike its neighbours, gxcfg.js is versioned with GetCacheInvalidationToken instead
            // of the build number.
            context.AddJavascriptSource("gxcfg.js", "?"+GetCacheInvalidationToken( ), false, true);
            context.AddJavascriptSource("calendar.js", "?"+context.GetBuildNumber( 2048160), false, true);
            context.AddJavascriptSource("calendar-setup.js", "?"+context.GetBuildNumber( 2048160), false, true);
            context.AddJavascriptSource("calendar-es.js", "?"+context.GetBuildNumber( 2048160), false, true);
            // Form.Headerrawhtml is written as-is, just before the header is closed.
            context.WriteHtmlText( Form.Headerrawhtml) ;
            context.CloseHtmlHeader();
            // data-HasEnter="true" matches HasEnterEvent, which always returns true. Both are set
            // by hand, so they must be changed together.
            FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
            context.WriteHtmlText( "<body ") ;
            // The body style is built from Form colours. It ends with opacity 0, so the body
            // starts out invisible.
            bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
            bodyStyle += "-moz-opacity:0;opacity:0;";
            // A background-image rule is added only when Form.Background is non-blank after
            // right-trimming, and its URL goes through convertURL.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
            {
               bodyStyle += " background-image:url(" + context.convertURL( Form.Background) + ")";
            }
            context.WriteHtmlText( " class=\"Form\" style='"+bodyStyle+"'") ;
            context.WriteHtmlText( FormProcess+">") ;
            context.skipLines(1);
            // The form posts back to norrerex.aspx with four URL-encoded parameters: tbCountry
            // (right-trimmed), TipoDTE (trimmed, 3 digits), GrupoFolio (trimmed, 10 digits) and
            // Gx_mode. The same link is built in GetSelfLink, so the two must stay in step.
            context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\"" + formatLink("norrerex.aspx", new object[] {UrlEncode(StringUtil.RTrim(A1tbCountry)),UrlEncode(StringUtil.LTrimStr((decimal)(A14TipoDTE),3,0)),UrlEncode(StringUtil.LTrimStr((decimal)(A499GrupoFolio),10,0)),UrlEncode(StringUtil.RTrim(Gx_mode))}, new string[] {"tbCountry","TipoDTE","GrupoFolio","Gx_mode"}) + "\">") ;
            // The three event fields start empty on every render.
            GxWebStd.gx_hidden_field( context, "_EventName", "");
            GxWebStd.gx_hidden_field( context, "_EventGridId", "");
            GxWebStd.gx_hidden_field( context, "_EventRowId", "");
            // A disabled submit input of zero height is placed at the top of the form.
            context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:block;height:0;border:0;padding:0\" disabled>") ;
            AssignProp("", false, "FORM", "Class", "Form", true);
            // The current JS-output setting is captured into toggleJsOutput once the opening
            // markup is done.
            toggleJsOutput = isJsOutputEnabled( );
         }

         protected void send_integrity_footer_hashes( )
         {
            // GXKey is obtained by decrypting the GX_SESSION_ID cookie with the server key. It is
            // then used as the key for the hash written below.
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
            forbiddenHiddens = new GXProperties();
            // The hash input is built from three entries: a fixed salt, the formatted GrupoEstado,
            // and Gx_mode formatted with "@!". Changing the entries, their order or their formats
            // changes the resulting hsh value.
            forbiddenHiddens.Add("hshsalt", "hshNorreRex");
            forbiddenHiddens.Add("GrupoEstado", StringUtil.RTrim( context.localUtil.Format( A487GrupoEstado, "")));
            forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
            // The property set is turned into a string, hashed with GXKey, and the result goes out
            // as the hidden field "hsh".
            GxWebStd.gx_hidden_field(context, "hsh", GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
            // The same property set is logged as JSON on every render.
            GXUtil.WriteLogInfo("norrerex:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
         }

         protected void SendCloseFormHiddens( )
         {
            // The integrity hash is emitted first, ahead of the Z hidden fields that follow.
            send_integrity_footer_hashes( ) ;
            // Each Z value is written as a hidden field so that it goes out with the page. Text is
            // right-trimmed, and numbers are rendered by NToC with a fixed width and no decimals.
            // For example, Z14TipoDTE uses width 3, and 42 is sent as "42".
            GxWebStd.gx_hidden_field( context, "Z1tbCountry", StringUtil.RTrim( Z1tbCountry));
            GxWebStd.gx_hidden_field( context, "Z14TipoDTE", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z14TipoDTE), 3, 0, ",", "")));
            GxWebStd.gx_hidden_field( context, "Z499GrupoFolio", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z499GrupoFolio), 10, 0, ",", "")));
            // Dates are written by DToC with mode 0 and "/" as the separator.
            GxWebStd.gx_hidden_field( context, "Z500GrupoFecha", context.localUtil.DToC( Z500GrupoFecha, 0, "/"));
            GxWebStd.gx_hidden_field( context, "Z501GrupoHora", StringUtil.RTrim( Z501GrupoHora));
            GxWebStd.gx_hidden_field( context, "Z487GrupoEstado", StringUtil.RTrim( Z487GrupoEstado));
            GxWebStd.gx_hidden_field( context, "Z494GrupoLinea1", StringUtil.RTrim( Z494GrupoLinea1));
            GxWebStd.gx_hidden_field( context, "Z495GrupoLinea2", StringUtil.RTrim( Z495GrupoLinea2));
            GxWebStd.gx_hidden_field( context, "Z496GrupoLinea3", StringUtil.RTrim( Z496GrupoLinea3));
            GxWebStd.gx_hidden_field( context, "Z497GrupoLinea4", StringUtil.RTrim( Z497GrupoLinea4));
            GxWebStd.gx_hidden_field( context, "Z498GrupoLinea5", StringUtil.RTrim( Z498GrupoLinea5));
            // The three indicator fields are formatted with width 1, so each is rendered as a
            // single digit.
            GxWebStd.gx_hidden_field( context, "Z828GrupoTipoDespacho", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z828GrupoTipoDespacho), 1, 0, ",", "")));
            GxWebStd.gx_hidden_field( context, "Z829GrupoIndTraslado", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z829GrupoIndTraslado), 1, 0, ",", "")));
            GxWebStd.gx_hidden_field( context, "Z830GrupoIndServicio", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z830GrupoIndServicio), 1, 0, ",", "")));
            GxWebStd.gx_hidden_field( context, "Z831GrupoPatente", StringUtil.RTrim( Z831GrupoPatente));
            GxWebStd.gx_hidden_field( context, "Z832GrupoRutTrans", StringUtil.RTrim( Z832GrupoRutTrans));
            GxWebStd.gx_hidden_field( context, "Z833GrupoRutChofer", StringUtil.RTrim( Z833GrupoRutChofer));
            GxWebStd.gx_hidden_field( context, "Z834GrupoNombreChofer", StringUtil.RTrim( Z834GrupoNombreChofer));
            GxWebStd.gx_hidden_field( context, "Z835GrupoFchSalida", context.localUtil.DToC( Z835GrupoFchSalida, 0, "/"));
            GxWebStd.gx_hidden_field( context, "Z836GrupoHraSalida", StringUtil.RTrim( Z836GrupoHraSalida));
            GxWebStd.gx_hidden_field( context, "Z837GrupoFchLlegada", context.localUtil.DToC( Z837GrupoFchLlegada, 0, "/"));
            GxWebStd.gx_hidden_field( context, "Z838GrupoPatenteCarro", StringUtil.RTrim( Z838GrupoPatenteCarro));
            GxWebStd.gx_hidden_field( context, "Z71UsrCod", StringUtil.RTrim( Z71UsrCod));
            GxWebStd.gx_hidden_field( context, "Z478CODIGOAGENTE", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z478CODIGOAGENTE), 9, 0, ",", "")));
            GxWebStd.gx_hidden_field( context, "Z475AgenteLocalId", StringUtil.RTrim( Z475AgenteLocalId));
            // O504GrupoCantidad is sent alongside the current A504GrupoCantidad (the GRUPOCANTIDAD
            // field below), so both values of the quantity go out with the page.
            GxWebStd.gx_hidden_field( context, "O504GrupoCantidad", StringUtil.LTrim( StringUtil.NToC( (decimal)(O504GrupoCantidad), 4, 0, ",", "")));
            GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
            GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
            GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
            // The row-count fields are filled from the current grid indexes (nGXsfl_218_idx and
            // nGXsfl_227_idx), not from the nRC_ counters, so they carry whatever index each grid
            // holds when the form closes.
            GxWebStd.gx_hidden_field( context, "nRC_GXsfl_218", StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_218_idx), 8, 0, ",", "")));
            GxWebStd.gx_hidden_field( context, "nRC_GXsfl_227", StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_227_idx), 8, 0, ",", "")));
            // Gx_mode is written twice, once as "Mode" and once as "vMODE".
            GxWebStd.gx_hidden_field( context, "vMODE", StringUtil.RTrim( Gx_mode));
            GxWebStd.gx_hidden_field( context, "GRUPOCANTIDAD", StringUtil.LTrim( StringUtil.NToC( (decimal)(A504GrupoCantidad), 4, 0, ",", "")));
         }

         public override void RenderHtmlCloseForm( )
         {
            // Order matters here. The form's own hidden fields, including hsh, come first, then
            // focus, encryption key, security token, components, server commands and state. The
            // form is closed only after all of these, and the scripts are added after it.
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
            // Startup runs before the Ajax check. The result is 1 for an Ajax call and 0
            // otherwise.
            standaloneStartup( ) ;
            gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
            return gxajaxcallmode ;
         }

         public override void RenderHtmlContent( )
         {
            context.WriteHtmlText( "<div") ;
            // The wrapper class is "gx-ct-body" plus the form class with "-fx" appended. When
            // Form.Class is blank after trimming, "Form" is used, giving "gx-ct-body Form-fx".
            GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class) + "-fx");
            context.WriteHtmlText( ">") ;
            Draw();
            context.WriteHtmlText( "</div>") ;
         }

         public override void DispatchEvents( )
         {
            // Event dispatch is handed straight to Process.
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

         public override string GetSelfLink( )
         {
            // Builds the same URL and parameter list as the form action in RenderHtmlOpenForm, so
            // both must be edited together.
            return formatLink("norrerex.aspx", new object[] {UrlEncode(StringUtil.RTrim(A1tbCountry)),UrlEncode(StringUtil.LTrimStr((decimal)(A14TipoDTE),3,0)),UrlEncode(StringUtil.LTrimStr((decimal)(A499GrupoFolio),10,0)),UrlEncode(StringUtil.RTrim(Gx_mode))}, new string[] {"tbCountry","TipoDTE","GrupoFolio","Gx_mode"}) ;
         }

         public override string GetPgmname( )
         {
            return "NorreRex" ;
         }

         public override string GetPgmdesc( )
         {
            return "Grupo GD" ;
         }

         protected void InitializeNonKey0X39( )
         {
            // Resets every non-key attribute of the main record. Each one follows the same steps:
            // set a blank value, clear its null flag, push the value to the client with
            // AssignAttri, then set the flag again when the value is 0, empty or
            // DateTime.MinValue. For example, A478CODIGOAGENTE = 0 ends with n478CODIGOAGENTE
            // true. The key attributes tbCountry, TipoDTE and GrupoFolio are not touched here.
            A478CODIGOAGENTE = 0;
            n478CODIGOAGENTE = false;
            AssignAttri("", false, "A478CODIGOAGENTE", StringUtil.LTrimStr( (decimal)(A478CODIGOAGENTE), 9, 0));
            n478CODIGOAGENTE = ((0==A478CODIGOAGENTE) ? true : false);
            A486RZAGENTE = "";
            // Unlike most attributes here, A486RZAGENTE, A472AgenteDirDest, A72UsrName and
            // A487GrupoEstado have no recompute step. Their null flags stay false even though they
            // are left empty.
            n486RZAGENTE = false;
            AssignAttri("", false, "A486RZAGENTE", A486RZAGENTE);
            A475AgenteLocalId = "";
            n475AgenteLocalId = false;
            AssignAttri("", false, "A475AgenteLocalId", A475AgenteLocalId);
            n475AgenteLocalId = (String.IsNullOrEmpty(StringUtil.RTrim( A475AgenteLocalId)) ? true : false);
            A472AgenteDirDest = "";
            n472AgenteDirDest = false;
            AssignAttri("", false, "A472AgenteDirDest", A472AgenteDirDest);
            A500GrupoFecha = DateTime.MinValue;
            n500GrupoFecha = false;
            // Dates are pushed to the client formatted as "99/99/9999". Their null flags become
            // true because the value is DateTime.MinValue.
            AssignAttri("", false, "A500GrupoFecha", context.localUtil.Format(A500GrupoFecha, "99/99/9999"));
            n500GrupoFecha = ((DateTime.MinValue==A500GrupoFecha) ? true : false);
            A501GrupoHora = "";
            n501GrupoHora = false;
            AssignAttri("", false, "A501GrupoHora", A501GrupoHora);
            n501GrupoHora = (String.IsNullOrEmpty(StringUtil.RTrim( A501GrupoHora)) ? true : false);
            A71UsrCod = "";
            n71UsrCod = false;
            AssignAttri("", false, "A71UsrCod", A71UsrCod);
            n71UsrCod = (String.IsNullOrEmpty(StringUtil.RTrim( A71UsrCod)) ? true : false);
            A72UsrName = "";
            n72UsrName = false;
            AssignAttri("", false, "A72UsrName", A72UsrName);
            A487GrupoEstado = "";
            n487GrupoEstado = false;
            AssignAttri("", false, "A487GrupoEstado", A487GrupoEstado);
            A494GrupoLinea1 = "";
            n494GrupoLinea1 = false;
            AssignAttri("", false, "A494GrupoLinea1", A494GrupoLinea1);
            n494GrupoLinea1 = (String.IsNullOrEmpty(StringUtil.RTrim( A494GrupoLinea1)) ? true : false);
            A495GrupoLinea2 = "";
            n495GrupoLinea2 = false;
            AssignAttri("", false, "A495GrupoLinea2", A495GrupoLinea2);
            n495GrupoLinea2 = (String.IsNullOrEmpty(StringUtil.RTrim( A495GrupoLinea2)) ? true : false);
            A496GrupoLinea3 = "";
            n496GrupoLinea3 = false;
            AssignAttri("", false, "A496GrupoLinea3", A496GrupoLinea3);
            n496GrupoLinea3 = (String.IsNullOrEmpty(StringUtil.RTrim( A496GrupoLinea3)) ? true : false);
            A497GrupoLinea4 = "";
            n497GrupoLinea4 = false;
            AssignAttri("", false, "A497GrupoLinea4", A497GrupoLinea4);
            n497GrupoLinea4 = (String.IsNullOrEmpty(StringUtil.RTrim( A497GrupoLinea4)) ? true : false);
            A498GrupoLinea5 = "";
            n498GrupoLinea5 = false;
            AssignAttri("", false, "A498GrupoLinea5", A498GrupoLinea5);
            n498GrupoLinea5 = (String.IsNullOrEmpty(StringUtil.RTrim( A498GrupoLinea5)) ? true : false);
            A828GrupoTipoDespacho = 0;
            n828GrupoTipoDespacho = false;
            AssignAttri("", false, "A828GrupoTipoDespacho", StringUtil.Str( (decimal)(A828GrupoTipoDespacho), 1, 0));
            n828GrupoTipoDespacho = ((0==A828GrupoTipoDespacho) ? true : false);
            A829GrupoIndTraslado = 0;
            n829GrupoIndTraslado = false;
            AssignAttri("", false, "A829GrupoIndTraslado", StringUtil.Str( (decimal)(A829GrupoIndTraslado), 1, 0));
            n829GrupoIndTraslado = ((0==A829GrupoIndTraslado) ? true : false);
            A830GrupoIndServicio = 0;
            n830GrupoIndServicio = false;
            AssignAttri("", false, "A830GrupoIndServicio", StringUtil.Str( (decimal)(A830GrupoIndServicio), 1, 0));
            n830GrupoIndServicio = ((0==A830GrupoIndServicio) ? true : false);
            A831GrupoPatente = "";
            n831GrupoPatente = false;
            AssignAttri("", false, "A831GrupoPatente", A831GrupoPatente);
            n831GrupoPatente = (String.IsNullOrEmpty(StringUtil.RTrim( A831GrupoPatente)) ? true : false);
            A832GrupoRutTrans = "";
            n832GrupoRutTrans = false;
            AssignAttri("", false, "A832GrupoRutTrans", A832GrupoRutTrans);
            n832GrupoRutTrans = (String.IsNullOrEmpty(StringUtil.RTrim( A832GrupoRutTrans)) ? true : false);
            A833GrupoRutChofer = "";
            n833GrupoRutChofer = false;
            AssignAttri("", false, "A833GrupoRutChofer", A833GrupoRutChofer);
            n833GrupoRutChofer = (String.IsNullOrEmpty(StringUtil.RTrim( A833GrupoRutChofer)) ? true : false);
            A834GrupoNombreChofer = "";
            n834GrupoNombreChofer = false;
            AssignAttri("", false, "A834GrupoNombreChofer", A834GrupoNombreChofer);
            n834GrupoNombreChofer = (String.IsNullOrEmpty(StringUtil.RTrim( A834GrupoNombreChofer)) ? true : false);
            A835GrupoFchSalida = DateTime.MinValue;
            n835GrupoFchSalida = false;
            AssignAttri("", false, "A835GrupoFchSalida", context.localUtil.Format(A835GrupoFchSalida, "99/99/9999"));
            n835GrupoFchSalida = ((DateTime.MinValue==A835GrupoFchSalida) ? true : false);
            A836GrupoHraSalida = "";
            n836GrupoHraSalida = false;
            AssignAttri("", false, "A836GrupoHraSalida", A836GrupoHraSalida);
            n836GrupoHraSalida = (String.IsNullOrEmpty(StringUtil.RTrim( A836GrupoHraSalida)) ? true : false);
            A837GrupoFchLlegada = DateTime.MinValue;
            n837GrupoFchLlegada = false;
            AssignAttri("", false, "A837GrupoFchLlegada", context.localUtil.Format(A837GrupoFchLlegada, "99/99/9999"));
            n837GrupoFchLlegada = ((DateTime.MinValue==A837GrupoFchLlegada) ? true : false);
            A838GrupoPatenteCarro = "";
            n838GrupoPatenteCarro = false;
            AssignAttri("", false, "A838GrupoPatenteCarro", A838GrupoPatenteCarro);
            n838GrupoPatenteCarro = (String.IsNullOrEmpty(StringUtil.RTrim( A838GrupoPatenteCarro)) ? true : false);
            // A504GrupoCantidad is not reset. O504GrupoCantidad takes its current value, and that
            // current value is what is pushed to the client.
            O504GrupoCantidad = A504GrupoCantidad;
            n504GrupoCantidad = false;
            AssignAttri("", false, "A504GrupoCantidad", StringUtil.LTrimStr( (decimal)(A504GrupoCantidad), 4, 0));
            // The Z copies are cleared after the A values, so none of the old Z values survive
            // into the next record.
            Z500GrupoFecha = DateTime.MinValue;
            Z501GrupoHora = "";
            Z487GrupoEstado = "";
            Z494GrupoLinea1 = "";
            Z495GrupoLinea2 = "";
            Z496GrupoLinea3 = "";
            Z497GrupoLinea4 = "";
            Z498GrupoLinea5 = "";
            Z828GrupoTipoDespacho = 0;
            Z829GrupoIndTraslado = 0;
            Z830GrupoIndServicio = 0;
            Z831GrupoPatente = "";
            Z832GrupoRutTrans = "";
            Z833GrupoRutChofer = "";
            Z834GrupoNombreChofer = "";
            Z835GrupoFchSalida = DateTime.MinValue;
            Z836GrupoHraSalida = "";
            Z837GrupoFchLlegada = DateTime.MinValue;
            Z838GrupoPatenteCarro = "";
            Z71UsrCod = "";
            Z478CODIGOAGENTE = 0;
            Z475AgenteLocalId = "";
         }

         protected void InitAll0X39( )
         {
            // Only the non-key reset is run; no key attribute is cleared here.
            InitializeNonKey0X39( ) ;
         }

         protected void StandaloneModalInsert( )
         {
         }

         protected void InitializeNonKey0X40( )
         {
            // Resets the fields of one row of the grid numbered 218. O502GrupoChasisOk is copied
            // after A502GrupoChasisOk has been zeroed, so it also ends at 0.
            A502GrupoChasisOk = 0;
            n502GrupoChasisOk = false;
            A503NorreRexFolio = 0;
            n503NorreRexFolio = false;
            O502GrupoChasisOk = A502GrupoChasisOk;
            n502GrupoChasisOk = false;
            Z502GrupoChasisOk = 0;
            Z503NorreRexFolio = 0;
         }

         protected void InitAll0X40( )
         {
            // The row key A354TagCHASIS is cleared here, before the non-key fields are reset.
            A354TagCHASIS = "";
            InitializeNonKey0X40( ) ;
         }

         protected void StandaloneModalInsert0X40( )
         {
         }

         protected void InitializeNonKey0X41( )
         {
            // Resets the non-key fields of one row of the grid numbered 227, along with their Z
            // copies. Only the A fields have null flags set here, and all of them are set to
            // false.
            A493GrupoEventoUsuario = "";
            n493GrupoEventoUsuario = false;
            A489GrupoEventoFecha = DateTime.MinValue;
            n489GrupoEventoFecha = false;
            A490GrupoEventoHora = "";
            n490GrupoEventoHora = false;
            A488GrupoEventoEstado = "";
            n488GrupoEventoEstado = false;
            A492GrupoEventoMotivo = "";
            n492GrupoEventoMotivo = false;
            Z493GrupoEventoUsuario = "";
            Z489GrupoEventoFecha = DateTime.MinValue;
            Z490GrupoEventoHora = "";
            Z488GrupoEventoEstado = "";
            Z492GrupoEventoMotivo = "";
         }

         protected void InitAll0X41( )
         {
            // The row key A491GrupoEventoId is zeroed before the non-key reset.
            A491GrupoEventoId = 0;
            InitializeNonKey0X41( ) ;
         }

         protected void StandaloneModalInsert0X41( )
         {
         }

         protected void define_styles( )
         {
            // The calendar stylesheet and the theme stylesheet come first. The theme file name is
            // built from context.GetTheme plus ".css".
            AddStyleSheetFile("calendar-system.css", "", false);
            AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
            // Form.Jscriptsrc is walked from index 1 to Count inclusive. When the collection is
            // empty, no script is added.
            idxLst = 1;
            while ( idxLst <= Form.Jscriptsrc.Count )
            {
               // Each entry is right-trimmed before it is added. Unlike the fixed scripts, these
               // are added with true as the third argument.
               context.AddJavascriptSource(StringUtil.RTrim( ((String)Form.Jscriptsrc.Item(idxLst))), "?20264141054503", true, true);
               idxLst = (int)(idxLst+1);
            }
         }

         protected void include_jscripts( )
         {
            // Called from RenderHtmlCloseForm after "</form>", so these scripts come after the
            // form markup.
            context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
            context.AddJavascriptSource("norrerex.js", "?20264141054503", false, true);
         }

         protected void init_level_properties40( )
         {
            // Resets the enabled state of the TagCHASIS column to its stored default.
            edtTagCHASIS_Enabled = defedtTagCHASIS_Enabled;
         }

         protected void init_level_properties41( )
         {
            // Resets both editable columns of the second grid to their stored defaults.
            edtGrupoEventoMotivo_Enabled = defedtGrupoEventoMotivo_Enabled;
            edtGrupoEventoId_Enabled = defedtGrupoEventoId_Enabled;
         }
   }
}
