/*
 * Renders and processes the web form for one parameter set, keyed by a country and a numeric code.
 * Rendering runs in order: RenderHtmlOpenForm writes the head and a form whose action repeats the
 * key, RenderHtmlContent draws the fields and the grid of output files through Draw, and
 * RenderHtmlCloseForm adds the hidden fields. The hidden fields are old values (Z fields), current
 * values the form does not edit, the grid row count and a hash over fields the browser must not
 * change. On a post, DispatchEvents hands the posted _EventName to Process, which runs the
 * matching routine. The A fields (current values), Z fields (old values) and the grid index
 * nGXsfl_169_idx with its row count nRC_GXsfl_169 are shared by all these steps.
 */
using System;
using System.Diagnostics;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using System.Data.SqlClient;
using System.Data.Common;
using System.Data.SqlTypes;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Encryption;
namespace GeneXus.Programs {
   public partial class erpparametrossmsg : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      protected void ConfirmValues0N0( )
      {
         // Walks the posted grid rows 1 to nRC_GXsfl_169 and renames each row's "ZT_" prefixed old
         // values to their "Z" names, removing the "ZT_" entries so only one copy stays in the
         // post.
         nGXsfl_169_idx = 0;
         // The row suffix is the index padded to four digits, so row 3 becomes "0003" and its keys
         // read like "Z188ParLinea_0003"; the same padding is rebuilt on every pass.
         sGXsfl_169_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_169_idx), 4, 0), 4, "0");
         // Called after each index change so the row-dependent control state follows the new
         // suffix.
         SubsflControlProps_16927( ) ;
         // Ends when the index reaches the posted row count; with a count of zero the body never
         // runs and only the form-level ParMetodo value below is moved.
         while ( nGXsfl_169_idx < nRC_GXsfl_169 )
         {
            // The index is raised before use, so the first row handled is 1, not 0.
            nGXsfl_169_idx = (int)(nGXsfl_169_idx+1);
            sGXsfl_169_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_169_idx), 4, 0), 4, "0");
            SubsflControlProps_16927( ) ;
            ChangePostValue( "Z188ParLinea_"+sGXsfl_169_idx, cgiGet( "ZT_Z188ParLinea_"+sGXsfl_169_idx)) ;
            DeletePostValue( "ZT_Z188ParLinea_"+sGXsfl_169_idx) ;
            ChangePostValue( "Z187ParNombreArchivo_"+sGXsfl_169_idx, cgiGet( "ZT_Z187ParNombreArchivo_"+sGXsfl_169_idx)) ;
            DeletePostValue( "ZT_Z187ParNombreArchivo_"+sGXsfl_169_idx) ;
            ChangePostValue( "Z189ParExtensionArchivo_"+sGXsfl_169_idx, cgiGet( "ZT_Z189ParExtensionArchivo_"+sGXsfl_169_idx)) ;
            DeletePostValue( "ZT_Z189ParExtensionArchivo_"+sGXsfl_169_idx) ;
            ChangePostValue( "Z190ParMetodo_"+sGXsfl_169_idx, cgiGet( "ZT_Z190ParMetodo_"+sGXsfl_169_idx)) ;
            DeletePostValue( "ZT_Z190ParMetodo_"+sGXsfl_169_idx) ;
         }
         // Outside the loop: the form-level "T190ParMetodo" post value is copied into
         // "O190ParMetodo" and then removed.
         ChangePostValue( "O190ParMetodo", cgiGet( "T190ParMetodo")) ;
         DeletePostValue( "T190ParMetodo") ;
      }

      public override void RenderHtmlHeaders( )
      {
         // Writes the standard head tags and the form's meta and http-equiv entries.
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         // A base href is written only when sDynURL is non-empty, so relative links resolve
         // against it.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
         MasterPageObj.master_styles();
         // json2.js is added only when the browser type is 1 or 5 and its version string is
         // exactly "7.0"; other browsers get only the scripts below.
         if ( ( ( context.GetBrowserType( ) == 1 /* IE */ ) || ( context.GetBrowserType( ) == 5 /* Edge */ ) ) && ( StringUtil.StrCmp(context.GetBrowserVersion( ), "7.0") == 0 ) )
         {
            context.AddJavascriptSource("json2.js", "?"+context.GetBuildNumber( 2048160), false, true);
         }
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 2048160), false, true);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 2048160), false, true);
         // Unlike the two scripts above, gxcfg.js is tagged with the cache invalidation token
         // rather than the build number.
         context.AddJavascriptSource("gxcfg.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader( );
         // Marks the body as having an Enter event that is not skipped, which matches
         // HasEnterEvent returning true.
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         // The body starts fully transparent; the opacity settings are appended after the colours.
         bodyStyle += "-moz-opacity:0;opacity:0;";
         // A background image is added only when Form.Background is not blank after trimming.
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( Form.Background))) )
         {
            bodyStyle = bodyStyle + " background-image:url(" + context.convertURL( Form.Background) + ")";
         }
         context.WriteHtmlText( " "+"class=\"Form\""+" style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines( 1);
         // The form posts back to this same page with tbCountry (right-trimmed) and ParCodigo (no
         // leading zeros, up to four digits) as URL-encoded parameters, the same link GetSelfLink
         // builds.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\"" + formatLink("erpparametrossmsg.aspx", new object[] {UrlEncode(StringUtil.RTrim(A1tbCountry)),UrlEncode(StringUtil.LTrimStr(A2ParCodigo,4,0))}, new string[] {"tbCountry","ParCodigo"}) +"\">") ;
         // Blank event fields that a posted event fills in; Process reads them back as _EventName,
         // _EventGridId and _EventRowId.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         // A zero-height, disabled submit input placed at the start of the form.
         context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:block;height:0;border:0;padding:0\" disabled>") ;
         AssignProp("", false, "FORM", "Class", "Form", true);
         // Records whether JavaScript output is on at the point the form opens.
         toggleJsOutput = isJsOutputEnabled( );
      }

      protected void send_integrity_footer_hashes( )
      {
         // The hash key comes from decrypting the GX_SESSION_ID cookie with the server key, so the
         // hash is tied to that session.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
         // Each entry pairs a field name with the text the field has now; the salt goes first,
         // then fields this form only shows or carries hidden.
         forbiddenHiddens = new GXProperties();
         // A fixed salt specific to this form, so hashes from other forms do not match.
         forbiddenHiddens.Add("hshsalt", "hshERPParametrosSMSG");
         forbiddenHiddens.Add("ParFTPPdfServer", StringUtil.RTrim( context.localUtil.Format( A178ParFTPPdfServer, "")));
         forbiddenHiddens.Add("ParFTPPdfUser", StringUtil.RTrim( context.localUtil.Format( A179ParFTPPdfUser, "")));
         forbiddenHiddens.Add("ParFTPPdfPasswd", StringUtil.RTrim( context.localUtil.Format( A180ParFTPPdfPasswd, "")));
         forbiddenHiddens.Add("ParSistemaID", StringUtil.RTrim( context.localUtil.Format( A111ParSistemaID, "")));
         forbiddenHiddens.Add("ParRutaPDFLectura", StringUtil.RTrim( context.localUtil.Format( A144ParRutaPDFLectura, "")));
         forbiddenHiddens.Add("ParRutaLectura", StringUtil.RTrim( context.localUtil.Format( A172ParRutaLectura, "")));
         forbiddenHiddens.Add("ParRutaPDFGraba", StringUtil.RTrim( context.localUtil.Format( A145ParRutaPDFGraba, "")));
         forbiddenHiddens.Add("ParRutaProceso", StringUtil.RTrim( context.localUtil.Format( A3ParRutaProceso, "")));
         forbiddenHiddens.Add("ParRutaPDFURL", StringUtil.RTrim( context.localUtil.Format( A146ParRutaPDFURL, "")));
         forbiddenHiddens.Add("ParRutaSAPGraba", StringUtil.RTrim( context.localUtil.Format( A181ParRutaSAPGraba, "")));
         // Numbers go through an edit picture and strings are right-trimmed; changing any entry,
         // its order or its picture changes the resulting hash.
         forbiddenHiddens.Add("ParEmpCod", context.localUtil.Format( (decimal)(A176ParEmpCod), "ZZZ9"));
         forbiddenHiddens.Add("ParLineasInvoice", context.localUtil.Format( (decimal)(A104ParLineasInvoice), "ZZZ9"));
         forbiddenHiddens.Add("ParRUTBoletas", context.localUtil.Format( (decimal)(A9ParRUTBoletas), "ZZZZZZZZZ9"));
         forbiddenHiddens.Add("ParSignatureSuscriber", StringUtil.RTrim( context.localUtil.Format( A147ParSignatureSuscriber, "")));
         forbiddenHiddens.Add("ParSignatureUserName", StringUtil.RTrim( context.localUtil.Format( A148ParSignatureUserName, "")));
         forbiddenHiddens.Add("ParSignaturePassword", StringUtil.RTrim( context.localUtil.Format( A149ParSignaturePassword, "")));
         forbiddenHiddens.Add("ParLocationHost", StringUtil.RTrim( context.localUtil.Format( A151ParLocationHost, "")));
         forbiddenHiddens.Add("ParLocationPort", context.localUtil.Format( (decimal)(A152ParLocationPort), "ZZZZZ9"));
         forbiddenHiddens.Add("ParLocationBaseURL", StringUtil.RTrim( context.localUtil.Format( A153ParLocationBaseURL, "")));
         forbiddenHiddens.Add("ParGiro", StringUtil.RTrim( context.localUtil.Format( A11ParGiro, "")));
         forbiddenHiddens.Add("ParReferencia", StringUtil.RTrim( context.localUtil.Format( A177ParReferencia, "")));
         forbiddenHiddens.Add("ParSignatureSeguridad", context.localUtil.Format( (decimal)(A801ParSignatureSeguridad), "9"));
         forbiddenHiddens.Add("ParSignaturePort", context.localUtil.Format( (decimal)(A799ParSignaturePort), "ZZZZZ9"));
         forbiddenHiddens.Add("ParSignatureBase", StringUtil.RTrim( context.localUtil.Format( A798ParSignatureBase, "")));
         forbiddenHiddens.Add("ParSignatureServer", StringUtil.RTrim( context.localUtil.Format( A802ParSignatureServer, "")));
         forbiddenHiddens.Add("ParVigFolios", context.localUtil.Format( (decimal)(A617ParVigFolios), "ZZZ9"));
         forbiddenHiddens.Add("ParWsSigna", context.localUtil.Format( (decimal)(A595ParWsSigna), "9"));
         forbiddenHiddens.Add("ParMantencion", StringUtil.RTrim( context.localUtil.Format( A186ParMantencion, "")));
         // Writes the encrypted hash of the whole list as the hidden field "hsh".
         GxWebStd.gx_hidden_field( context, "hsh", GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
      }

      /// <summary>
      /// Writes the hidden fields that make the next post work: the integrity hash, the Z old
      /// values, the form state flags, the grid row count and the current values of fields the form
      /// does not edit.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         /* Send hidden variables. */
         send_integrity_footer_hashes( ) ;
         // Z fields hold the values as last read, separate from the A fields the user edits; keys
         // use the same formatting as the visible fields.
         GxWebStd.gx_hidden_field( context, "Z1tbCountry", StringUtil.RTrim( Z1tbCountry));
         // Numbers are written without thousands separators and left-trimmed, so code 7 is sent as
         // "7".
         GxWebStd.gx_hidden_field( context, "Z2ParCodigo", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z2ParCodigo), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z185ParDescripcion", StringUtil.RTrim( Z185ParDescripcion));
         GxWebStd.gx_hidden_field( context, "Z172ParRutaLectura", StringUtil.RTrim( Z172ParRutaLectura));
         GxWebStd.gx_hidden_field( context, "Z3ParRutaProceso", StringUtil.RTrim( Z3ParRutaProceso));
         GxWebStd.gx_hidden_field( context, "Z181ParRutaSAPGraba", StringUtil.RTrim( Z181ParRutaSAPGraba));
         GxWebStd.gx_hidden_field( context, "Z111ParSistemaID", StringUtil.RTrim( Z111ParSistemaID));
         GxWebStd.gx_hidden_field( context, "Z173ParFTPServer", StringUtil.RTrim( Z173ParFTPServer));
         GxWebStd.gx_hidden_field( context, "Z174ParFTPUser", StringUtil.RTrim( Z174ParFTPUser));
         GxWebStd.gx_hidden_field( context, "Z175ParFTPPasswd", StringUtil.RTrim( Z175ParFTPPasswd));
         GxWebStd.gx_hidden_field( context, "Z178ParFTPPdfServer", StringUtil.RTrim( Z178ParFTPPdfServer));
         GxWebStd.gx_hidden_field( context, "Z179ParFTPPdfUser", StringUtil.RTrim( Z179ParFTPPdfUser));
         GxWebStd.gx_hidden_field( context, "Z180ParFTPPdfPasswd", StringUtil.RTrim( Z180ParFTPPdfPasswd));
         GxWebStd.gx_hidden_field( context, "Z176ParEmpCod", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z176ParEmpCod), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z104ParLineasInvoice", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z104ParLineasInvoice), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z9ParRUTBoletas", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z9ParRUTBoletas), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z144ParRutaPDFLectura", StringUtil.RTrim( Z144ParRutaPDFLectura));
         GxWebStd.gx_hidden_field( context, "Z145ParRutaPDFGraba", StringUtil.RTrim( Z145ParRutaPDFGraba));
         GxWebStd.gx_hidden_field( context, "Z146ParRutaPDFURL", StringUtil.RTrim( Z146ParRutaPDFURL));
         GxWebStd.gx_hidden_field( context, "Z147ParSignatureSuscriber", StringUtil.RTrim( Z147ParSignatureSuscriber));
         GxWebStd.gx_hidden_field( context, "Z148ParSignatureUserName", StringUtil.RTrim( Z148ParSignatureUserName));
         // The signature password, which the form does not show, is sent encrypted with the server key
         // here, in PARSIGNATUREPASSWORD and in Valid_Parcodigo; the post decrypts it.
         GxWebStd.gx_hidden_field( context, "Z149ParSignaturePassword", Encrypt64( StringUtil.RTrim( Z149ParSignaturePassword), Crypto.GetServerKey( )));
         GxWebStd.gx_hidden_field( context, "Z151ParLocationHost", StringUtil.RTrim( Z151ParLocationHost));
         GxWebStd.gx_hidden_field( context, "Z152ParLocationPort", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z152ParLocationPort), 6, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z153ParLocationBaseURL", StringUtil.RTrim( Z153ParLocationBaseURL));
         GxWebStd.gx_hidden_field( context, "Z11ParGiro", StringUtil.RTrim( Z11ParGiro));
         GxWebStd.gx_hidden_field( context, "Z177ParReferencia", StringUtil.RTrim( Z177ParReferencia));
         GxWebStd.gx_hidden_field( context, "Z182ParRutaSMSG", StringUtil.RTrim( Z182ParRutaSMSG));
         GxWebStd.gx_hidden_field( context, "Z801ParSignatureSeguridad", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z801ParSignatureSeguridad), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z799ParSignaturePort", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z799ParSignaturePort), 6, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z798ParSignatureBase", StringUtil.RTrim( Z798ParSignatureBase));
         GxWebStd.gx_hidden_field( context, "Z802ParSignatureServer", StringUtil.RTrim( Z802ParSignatureServer));
         GxWebStd.gx_hidden_field( context, "Z617ParVigFolios", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z617ParVigFolios), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z595ParWsSigna", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z595ParWsSigna), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z186ParMantencion", StringUtil.RTrim( Z186ParMantencion));
         // Confirmation and modification flags plus the mode travel with the form so the next post
         // resumes in the same state.
         GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
         // Sent from the grid index, which DrawControls leaves at the count of rows it wrote;
         // ConfirmValues0N0 and the error branch of DrawControls loop up to this count on the next
         // post.
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_169", StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_169_idx), 8, 0, ",", "")));
         // The screen flag is written as a single digit.
         GxWebStd.gx_hidden_field( context, "vGXBSCREEN", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gx_BScreen), 1, 0, ",", "")));
         // From here on the current values of fields not drawn as editable controls are carried
         // under upper-case names, so a post still contains them.
         GxWebStd.gx_hidden_field( context, "PARSIGNATURESEGURIDAD", StringUtil.LTrim( StringUtil.NToC( (decimal)(A801ParSignatureSeguridad), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "PARSIGNATUREPORT", StringUtil.LTrim( StringUtil.NToC( (decimal)(A799ParSignaturePort), 6, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "PARSIGNATUREBASE", StringUtil.RTrim( A798ParSignatureBase));
         GxWebStd.gx_hidden_field( context, "PARSIGNATURESERVER", StringUtil.RTrim( A802ParSignatureServer));
         GxWebStd.gx_hidden_field( context, "PARVIGFOLIOS", StringUtil.LTrim( StringUtil.NToC( (decimal)(A617ParVigFolios), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "PARWSSIGNA", StringUtil.LTrim( StringUtil.NToC( (decimal)(A595ParWsSigna), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "PARMANTENCION", StringUtil.RTrim( A186ParMantencion));
         GxWebStd.gx_hidden_field( context, "PARSIGNATUREPASSWORD", Encrypt64( StringUtil.RTrim( A149ParSignaturePassword), Crypto.GetServerKey( )));
         GxWebStd.gx_hidden_field( context, "PARSIGNATUREUSERNAME", StringUtil.RTrim( A148ParSignatureUserName));
         GxWebStd.gx_hidden_field( context, "PARSIGNATURESUSCRIBER", StringUtil.RTrim( A147ParSignatureSuscriber));
         GxWebStd.gx_hidden_field( context, "PARRUTBOLETAS", StringUtil.LTrim( StringUtil.NToC( (decimal)(A9ParRUTBoletas), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "PAREMPCOD", StringUtil.LTrim( StringUtil.NToC( (decimal)(A176ParEmpCod), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "PARLINEASINVOICE", StringUtil.LTrim( StringUtil.NToC( (decimal)(A104ParLineasInvoice), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "PARLOCATIONHOST", StringUtil.RTrim( A151ParLocationHost));
         GxWebStd.gx_hidden_field( context, "PARLOCATIONPORT", StringUtil.LTrim( StringUtil.NToC( (decimal)(A152ParLocationPort), 6, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "PARLOCATIONBASEURL", StringUtil.RTrim( A153ParLocationBaseURL));
         GxWebStd.gx_hidden_field( context, "PARGIRO", StringUtil.RTrim( A11ParGiro));
         GxWebStd.gx_hidden_field( context, "PARREFERENCIA", StringUtil.RTrim( A177ParReferencia));
      }

      public override void RenderHtmlCloseForm( )
      {
         // Hidden fields go out before the closing form tag so they are posted with it; scripts
         // follow after the form.
         SendCloseFormHiddens( ) ;
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         SendAjaxEncryptionKey();
         // The security token is written with this form's prefix.
         SendSecurityToken(sPrefix);
         SendComponentObjects();
         SendServerCommands();
         SendState();
         context.WriteHtmlTextNl( "</form>") ;
         include_jscripts( ) ;
      }

      protected void Draw( )
      {
         // In an Ajax request the HTML output is switched off, yet the draw steps below still run.
         if ( context.isAjaxRequest( ) )
         {
            disableOutput( ) ;
         }
         // Nothing is drawn when a redirect is pending.
         if ( ! GxWebStd.gx_redirect( context) )
         {
            // These run before DrawControls, which reads the buttons' visible and enabled fields
            // and the caption.
            disable_std_buttons( ) ;
            enableDisable( ) ;
            set_caption( ) ;
            /* Form start */
            DrawControls( ) ;
         }
      }

      /// <summary>
      /// The view: the caption, the standard buttons, the parameter set's fields with their labels
      /// (the SMSG subset editable, the rest shown read-only or carried in hidden fields), the grid of
      /// output files (the rows read back on an error, else the stored ones, then blank rows to add
      /// more outside display and delete modes) and the confirm, cancel and delete buttons.
      /// </summary>
      protected void DrawControls( )
      {
         // Toolbar with navigation, select, confirm, cancel and delete buttons; each posts an
         // event name such as "EENTER." that Process decodes.
         GxWebStd.gx_label_ctrl( context, lblTxtsoporte_Internalname, lblTxtsoporte_Caption, 1, "TextBlockTitle");
         context.WriteHtmlText( "<div id=\""+tblTabletoolbar_Internalname+"\">") ;
         GxWebStd.gx_button_ctrl( context, imgBtn_first_Internalname, "|<", "EFIRST.", imgBtn_first_Visible, 1, "ImageHandCenter");
         GxWebStd.gx_button_ctrl( context, imgBtn_previous_Internalname, "<", "EPREVIOUS.", imgBtn_previous_Visible, 1, "ImageHandCenter");
         GxWebStd.gx_button_ctrl( context, imgBtn_next_Internalname, ">", "ENEXT.", imgBtn_next_Visible, 1, "ImageHandCenter");
         GxWebStd.gx_button_ctrl( context, imgBtn_last_Internalname, ">|", "ELAST.", imgBtn_last_Visible, 1, "ImageHandCenter");
         GxWebStd.gx_button_ctrl( context, imgBtn_select_Internalname, "Seleccionar", "ESELECT.", imgBtn_select_Visible, 1, "ImageHandCenter");
         // Confirm and delete take both a visible and an enabled flag; the other toolbar buttons
         // are always enabled.
         GxWebStd.gx_button_ctrl( context, imgBtn_enter2_Internalname, "Confirmar", "EENTER.", imgBtn_enter2_Visible, imgBtn_enter2_Enabled, "ImageHandCenter");
         GxWebStd.gx_button_ctrl( context, imgBtn_cancel2_Internalname, "Cancelar", "ECANCEL.", imgBtn_cancel2_Visible, 1, "ImageHandCenter");
         GxWebStd.gx_button_ctrl( context, imgBtn_delete2_Internalname, "Eliminar", "EDELETE.", imgBtn_delete2_Visible, imgBtn_delete2_Enabled, "ImageHandCenter");
         context.WriteHtmlText( "</div>") ;
         context.WriteHtmlText( "<table id=\""+tblTablemain_Internalname+"\" class=\"Table\"><tbody>") ;
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblocktbcountry_Internalname, "País", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         // Each key and field is drawn with its own enabled flag and a display width (3 for the
         // country, 4 for the code).
         GxWebStd.gx_single_line_edit( context, edttbCountry_Internalname, StringUtil.RTrim( A1tbCountry), edttbCountry_Enabled, 3, "Attribute");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockparcodigo_Internalname, "Código", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         // The code is shown as plain digits, the same formatting used for its Z field.
         GxWebStd.gx_single_line_edit( context, edtParCodigo_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A2ParCodigo), 4, 0, ",", "")), edtParCodigo_Enabled, 4, "Attribute");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockparrutalectura2_Internalname, "Descripción", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtParDescripcion_Internalname, StringUtil.RTrim( A185ParDescripcion), edtParDescripcion_Enabled, 60, "Attribute");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockparsistemaid_Internalname, "Sistema", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         // The system is a combo box bound to dynParSistemaID rather than a text field.
         GxWebStd.gx_combobox_ctrl1( context, dynParSistemaID, StringUtil.RTrim( A111ParSistemaID), "Attribute");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockparftpserver2_Internalname, "Servidor FTP PDF", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtParFTPPdfServer_Internalname, StringUtil.RTrim( A178ParFTPPdfServer), edtParFTPPdfServer_Enabled, 100, "Attribute");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockparftpuser2_Internalname, "Usuario FTP PDF", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtParFTPPdfUser_Internalname, StringUtil.RTrim( A179ParFTPPdfUser), edtParFTPPdfUser_Enabled, 20, "Attribute");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockparftppasswd2_Internalname, "Clave FTP PDF", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtParFTPPdfPasswd_Internalname, StringUtil.RTrim( A180ParFTPPdfPasswd), edtParFTPPdfPasswd_Enabled, 20, "Attribute");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockparrutapdflectura_Internalname, "Ruta lectura PDF", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtParRutaPDFLectura_Internalname, StringUtil.RTrim( A144ParRutaPDFLectura), edtParRutaPDFLectura_Enabled, 150, "Attribute");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockparrutalectura_Internalname, "Ruta lectura", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtParRutaLectura_Internalname, StringUtil.RTrim( A172ParRutaLectura), edtParRutaLectura_Enabled, 150, "Attribute");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockparrutapdfgraba_Internalname, "Ruta grabación PDF", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtParRutaPDFGraba_Internalname, StringUtil.RTrim( A145ParRutaPDFGraba), edtParRutaPDFGraba_Enabled, 150, "Attribute");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockparrutaproceso_Internalname, "Ruta proceso", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtParRutaProceso_Internalname, StringUtil.RTrim( A3ParRutaProceso), edtParRutaProceso_Enabled, 150, "Attribute");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockparrutapdfurl_Internalname, "URL PDF", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtParRutaPDFURL_Internalname, StringUtil.RTrim( A146ParRutaPDFURL), edtParRutaPDFURL_Enabled, 150, "Attribute");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockparftpuser3_Internalname, "Ruta SMSG", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtParRutaSMSG_Internalname, StringUtil.RTrim( A182ParRutaSMSG), edtParRutaSMSG_Enabled, 150, "Attribute");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockparrutasapgraba_Internalname, "Ruta grabación SAP", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtParRutaSAPGraba_Internalname, StringUtil.RTrim( A181ParRutaSAPGraba), edtParRutaSAPGraba_Enabled, 150, "Attribute");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockparftpserver_Internalname, "Servidor FTP", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtParFTPServer_Internalname, StringUtil.RTrim( A173ParFTPServer), edtParFTPServer_Enabled, 100, "Attribute");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockparftpuser_Internalname, "Usuario FTP", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtParFTPUser_Internalname, StringUtil.RTrim( A174ParFTPUser), edtParFTPUser_Enabled, 20, "Attribute");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockparftppasswd_Internalname, "Clave FTP", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtParFTPPasswd_Internalname, StringUtil.RTrim( A175ParFTPPasswd), edtParFTPPasswd_Enabled, 20, "Attribute");
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "</tbody></table>") ;
         GxWebStd.gx_label_ctrl( context, lblTitlearchivos_Internalname, "Archivos", 1, "TextBlockTitle");
         /* Grid of output files */
         StartGridControl169( ) ;
         // The grid index restarts at 0 before rows are written.
         nGXsfl_169_idx = 0;
         // After a failed post the rows are redrawn from the post so the user's entries are kept;
         // otherwise they come from storage.
         if ( ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) && ( AnyError != 0 ) )
         {
            /* The posted rows, as the user left them. */
            sMode27 = Gx_mode;
            // Ends only when the row index reaches the posted row count.
            while ( nGXsfl_169_idx < nRC_GXsfl_169 )
            {
               ReadRow0N27( ) ;
               // A posted row with no stored record is redrawn in insert mode; for example a row
               // added on the page but never saved shows as "INS" while the form itself stays in
               // "UPD".
               Gx_mode = ( ( nRcdExists_27 == 0 ) ? "INS" : sMode27);
               standaloneModal0N27( ) ;
               SendRow0N27( ) ;
            }
            Gx_mode = sMode27;
         }
         else
         {
            /* The stored rows of the parameter set. */
            ScanStart0N27( ) ;
            while ( RcdFound27 != 0 )
            {
               init_level_properties27( ) ;
               standaloneModal0N27( ) ;
               getByPrimaryKey0N27( ) ;
               // Stored rows are marked existing, unmodified and not deleted before they are
               // added.
               nRcdExists_27 = 1;
               nIsMod_27 = 0;
               nRcdDeleted_27 = 0;
               AddRow0N27( ) ;
               ScanNext0N27( ) ;
            }
            // Ends the read of stored rows once the loop stops.
            ScanEnd0N27( ) ;
            // Five blank rows are set only here; in the error branch the count keeps its earlier
            // value.
            nBlankRcdCount27 = 5;
         }
         // Display and delete modes get no blank rows, since nothing can be added there.
         if ( ! IsDsp( ) && ! IsDlt( ) )
         {
            /* Blank rows to add output files. */
            sMode27 = Gx_mode;
            // Blank rows are built in insert mode with fresh defaults, then the saved mode is
            // restored.
            Gx_mode = "INS";
            InitAll0N27( ) ;
            init_level_properties27( ) ;
            nRcdExists_27 = 0;
            nIsMod_27 = 0;
            nRcdDeleted_27 = 0;
            // Adds the extra blank rows requested by the user; for example 2 requested plus the
            // base 5 gives 7 blank rows.
            nBlankRcdCount27 = (short)(nBlankRcdUsr27+nBlankRcdCount27);
            while ( nBlankRcdCount27 > 0 )
            {
               standaloneNotModal0N27( ) ;
               standaloneModal0N27( ) ;
               AddRow0N27( ) ;
               // The counter falls by one per blank row added, ending at zero.
               nBlankRcdCount27 = (short)(nBlankRcdCount27-1);
            }
            Gx_mode = sMode27;
         }
         // The four header columns follow the row fields: line, file name, extension and method.
         context.WriteHtmlText( "<table id=\""+subGriderpparametros_archivos_Internalname+"\" class=\""+subGriderpparametros_archivos_Class+"\"><thead><tr><th>Línea</th><th>Nombre archivo</th><th>Extensión</th><th>Método</th></tr></thead><tbody>") ;
         context.WriteHtmlText( Griderpparametros_archivosContainer.ToHtmlRows()) ;
         context.WriteHtmlText( "</tbody></table>") ;
         context.WriteHtmlText( "<div id=\""+tblTable7_Internalname+"\">") ;
         GxWebStd.gx_button_ctrl( context, bttBtn_enter_Internalname, "Confirmar", "EENTER.", bttBtn_enter_Visible, 1, "BtnEnter");
         GxWebStd.gx_button_ctrl( context, bttBtn_cancel_Internalname, "Cancelar", "ECANCEL.", bttBtn_cancel_Visible, 1, "BtnCancel");
         // The bottom delete button takes its enabled state from the toolbar delete button's flag.
         GxWebStd.gx_button_ctrl( context, bttBtn_delete_Internalname, "Eliminar", "EDELETE.", bttBtn_delete_Visible, imgBtn_delete2_Enabled, "BtnDelete");
         context.WriteHtmlText( "</div>") ;
      }

      /// <summary>
      /// Runs the event the form was posted with (_EventName: "E", the event's name and "." for a
      /// standard event). Enter and delete do nothing in display mode; cancel returns to the caller.
      /// </summary>
      protected void Process( )
      {
         // Only a POST is handled; a GET just renders.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            /* Read Subfile selected row values. */
            /* Read hidden variables. */
            sEvt = cgiGet( "_EventName");
            EvtGridId = cgiGet( "_EventGridId");
            EvtRowId = cgiGet( "_EventRowId");
            if ( StringUtil.Len( sEvt) > 0 )
            {
               // The first character is the event type and is removed from the name; type "M" is
               // ignored entirely.
               sEvtType = StringUtil.Left( sEvt, 1);
               sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
               if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
               {
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                  {
                     // A trailing "." marks a standard event: for example "EENTER." gives type
                     // "E", then "ENTER." ends in "." and is cut to "ENTER".
                     sEvtType = StringUtil.Right( sEvt, 1);
                     if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                     {
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                        if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                        {
                           // The dynamic-load actions run before the Start user event.
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: Start */
                           E110N2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                        {
                           context.wbHandled = 1;
                           if ( ! IsDsp( ) )
                           {
                              /* Enter Routine */
                              btn_enter( ) ;
                           }
                        }
                        else if ( StringUtil.StrCmp(sEvt, "FIRST") == 0 )
                        {
                           // First, previous, next, last and select are only marked handled here;
                           // no navigation runs for them.
                           context.wbHandled = 1;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "PREVIOUS") == 0 )
                        {
                           context.wbHandled = 1;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "NEXT") == 0 )
                        {
                           context.wbHandled = 1;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "LAST") == 0 )
                        {
                           context.wbHandled = 1;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "SELECT") == 0 )
                        {
                           context.wbHandled = 1;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "DELETE") == 0 )
                        {
                           context.wbHandled = 1;
                           if ( ! IsDsp( ) )
                           {
                              /* Delete Routine */
                              btn_delete( ) ;
                           }
                        }
                        else if ( StringUtil.StrCmp(sEvt, "CANCEL") == 0 )
                        {
                           context.wbHandled = 1;
                           // Cancel sets the return flag, sending control back to the caller.
                           context.nUserReturn = 1;
                        }
                     }
                     else
                     {
                        // Without a trailing ".", the last four characters are split off the name;
                        // for example "EABC0003" leaves "ABC" and "0003".
                        sEvtType = StringUtil.Right( sEvt, 4);
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
                     }
                  }
                  // Any event whose type is not "M" is marked handled, even one that matched no
                  // branch above.
                  context.wbHandled = 1;
               }
            }
         }
      }

      public override short ExecuteStartEvent( )
      {
         // Runs the standalone startup, then reports 1 when the call is in Ajax mode and 0
         // otherwise.
         standaloneStartup( ) ;
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         return gxajaxcallmode ;
      }

      public override void RenderHtmlContent( )
      {
         context.WriteHtmlText( "<div") ;
         // The body class is "gx-ct-body" plus the form's class with "-fx", using "Form" when the
         // class is blank; class "X" gives "gx-ct-body X-fx".
         GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+((String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx"));
         context.WriteHtmlText( ">") ;
         Draw();
         context.WriteHtmlText( "</div>") ;
      }

      public override void DispatchEvents( )
      {
         // Event dispatch is done entirely by Process.
         Process();
      }

      public override bool HasEnterEvent( )
      {
         // Always true, matching the data-HasEnter attribute written on the body.
         return true ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      public override string GetSelfLink( )
      {
         // Builds the same URL as the form action, so country "CL " with code 7 yields the
         // parameters "CL" and "7".
         return formatLink("erpparametrossmsg.aspx", new object[] {UrlEncode(StringUtil.RTrim(A1tbCountry)),UrlEncode(StringUtil.LTrimStr(A2ParCodigo,4,0))}, new string[] {"tbCountry","ParCodigo"})  ;
      }

      public override string GetPgmname( )
      {
         return "ERPParametrosSMSG" ;
      }

      public override string GetPgmdesc( )
      {
         return "Parametros SMSG" ;
      }

   }
}
