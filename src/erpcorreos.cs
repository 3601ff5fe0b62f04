/*
 * Serves a web form for one mail-sending profile, keyed by a country text and a short numeric
 * code, on the GeneXus web runtime. The flow runs through execute, when the page is embedded, or
 * straight into webExecute. That method creates the controls once and runs INITENV and then
 * INITTRN. INITTRN sorts the request by its first parameter, binds the key and mode fields and
 * sets up the session key cookie. Unless the request is an ajax call, a master page is loaded
 * around this data area, and Draw writes the form through DrawControls. The methods share state
 * through fields: current values in the A-prefixed fields, null flags in the n-prefixed ones, and
 * GxWebError, which stops rendering once it is set.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.WebControls;
using System.Web.SessionState;
namespace GeneXus.Programs {
   public partial class erpcorreos : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Runs before INITTRN on every webExecute. As shown, it only returns early when GxWebError
      /// is already nonzero and has no other effect.
      /// </summary>
      protected void INITENV( )
      {
         if ( GxWebError != 0 )
         {
            return  ;
         }
      }

      /// <summary>
      /// Works out which kind of request arrived and prepares page state for it. Any failed ajax
      /// validation sets GxWebError to 1 and returns at once, which later makes webExecute skip the
      /// master page and go straight to cleanup.
      /// </summary>
      protected void INITTRN( )
      {
         initialize_properties( ) ;
         entryPointCalled = false;
         // The raw first parameter is kept in gxfirstwebparm_bkp before decryption, because the
         // plain-request branch below puts the undecrypted value back.
         gxfirstwebparm = GetFirstPar( "tbCountry");
         gxfirstwebparm_bkp = gxfirstwebparm;
         gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
         // Read here before any ajax mode is set. It is read again later, after the branches below
         // may have changed the mode.
         toggleJsOutput = isJsOutputEnabled( );
         // The decrypted first parameter is compared with fixed keywords to pick one of four
         // paths: dynamic call, ajax event, full ajax event or plain request.
         if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
         {
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            // A dynamic call is handled entirely by dyncall with the next parameter, and returns
            // before the cookie, meta and focus setup further down.
            dyncall( GetNextPar( )) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
         {
            setAjaxEventMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            // In event mode the first parameter is read again, so the key value comes from what
            // follows the event keyword and not from the keyword itself.
            gxfirstwebparm = GetFirstPar( "tbCountry");
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
         {
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxfirstwebparm = GetFirstPar( "tbCountry");
         }
         else
         {
            // A plain request is validated with false rather than true, the flag used by every
            // ajax branch.
            if ( ! IsValidAjaxCall( false) )
            {
               GxWebError = 1;
               return  ;
            }
            // The decrypted text was needed only to match the keywords. For a plain request the
            // raw value is the country key, so it is restored.
            gxfirstwebparm = gxfirstwebparm_bkp;
         }
         // Positional parameters are bound to the key and mode fields only on a first, non-ajax
         // entry. Ajax requests carry their state some other way and skip this step.
         if ( ! entryPointCalled && ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
         {
            A1tbCountry = gxfirstwebparm;
            AssignAttri("", false, "A1tbCountry", A1tbCountry);
            // When the first parameter is the text "viewer", it is still stored as the country,
            // but the code and mode parameters are not read.
            if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
            {
               // The code parameter is parsed with "." as the decimal separator and cast to short.
               // For example, "12" gives 12. It is then echoed to the client formatted to at most
               // 4 digits with no decimals.
               AV8CorreosCodigo = (short)(NumberUtil.Val( GetPar( "CorreosCodigo"), "."));
               AssignAttri("", false, "AV8CorreosCodigo", StringUtil.LTrimStr( (decimal)(AV8CorreosCodigo), 4, 0));
               Gx_mode = GetPar( "Mode");
               AssignAttri("", false, "Gx_mode", Gx_mode);
            }
         }
         // When the request has no session-id cookie, one is created. It holds the encryption key
         // encrypted with the server key, it has no expiry date, and it is flagged secure when the
         // connection is.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", context.GetHttpSecure( ));
         }
         // Decrypting the cookie with the same server key gives back the key stored at 84. GXKey
         // therefore holds the same value for every request that carries that cookie.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         // Read again because setAjaxCallMode or setAjaxEventMode may have run since the first
         // read at 30.
         toggleJsOutput = isJsOutputEnabled( );
         init_web_controls( ) ;
         // Meta items are added only for full, non-SPA requests. The generator item is also added
         // only when the context allows metadata to be exposed.
         if ( ! context.isSpaRequest( ) )
         {
            if ( context.ExposeMetadata( ) )
            {
               Form.Meta.addItem("generator", "GeneXus .NET Framework 17_0_11-163677", 0) ;
            }
            Form.Meta.addItem("description", "ERPCorreos", 0) ;
         }
         // Clears the redirect target, the user-return flag and the handled flag, so nothing left
         // from an earlier step on this context leads to a redirect or skipped handling.
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         // Initial focus on the code field is set only for full page loads. Ajax requests keep
         // whatever focus the client already has.
         if ( ! context.isAjaxRequest( ) )
         {
            GX_FocusControl = edtCorreosCodigo_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         wbErr = false;
         context.SetDefaultTheme("Bravarex");
         // When the browser side lacks local storage, the current URL is pushed onto the context
         // instead.
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// Standalone entry: builds its own context, loads all data stores into it and resolves the
      /// four named stores. IsMain is true, so this page is the top of the request.
      /// </summary>
      public erpcorreos( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsAppBravarex = context.GetDataStore("AppBravarex");
         dsLanrabex = context.GetDataStore("Lanrabex");
         dsUserCore = context.GetDataStore("UserCore");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Bravarex");
      }

      /// <summary>
      /// Embedded entry: reuses the caller's context without loading data stores, so the caller's
      /// context must already hold the four named stores. IsMain is false.
      /// </summary>
      public erpcorreos( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsAppBravarex = context.GetDataStore("AppBravarex");
         dsLanrabex = context.GetDataStore("Lanrabex");
         dsUserCore = context.GetDataStore("UserCore");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Copies the three ref arguments into the key and mode fields, runs the page, then writes
      /// the fields back. A caller therefore sees any change the run made to the country, the code
      /// or the mode.
      /// </summary>
      public void execute( ref string aP0_tbCountry ,
                           ref short aP1_CorreosCodigo ,
                           ref string aP2_Gx_mode )
      {
         this.A1tbCountry = aP0_tbCountry;
         this.AV8CorreosCodigo = aP1_CorreosCodigo;
         this.Gx_mode = aP2_Gx_mode;
         executePrivate();
         aP0_tbCountry=this.A1tbCountry;
         aP1_CorreosCodigo=this.AV8CorreosCodigo;
         aP2_Gx_mode=this.Gx_mode;
      }

      private void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// Builds the two checkboxes and the combo. DrawControls and fix_multi_value_controls both
      /// dereference them, so this has to run first. webExecute ensures it does through the
      /// initialized check.
      /// </summary>
      protected override void createObjects( )
      {
         chkCorreosAutentificacion = new GXCheckbox();
         chkCorreosSecurity = new GXCheckbox();
         cmbCorreosEstado = new GXCombobox();
      }

      /// <summary>
      /// Drives one request from start to finish. Initialization runs only while initialized is 0,
      /// INITENV runs before INITTRN, and cleanup runs on every path, including after an error or a
      /// dynamic call.
      /// </summary>
      public override void webExecute( )
      {
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITENV( ) ;
         INITTRN( ) ;
         // Rendering happens only when INITTRN recorded no error and the request is not in ajax
         // call mode. In that mode, dyncall has already produced the response.
         if ( ( GxWebError == 0 ) && ( ! isAjaxCallMode( )) )
         {
            // The master page gets a new context that shares this context's handle, data stores
            // and HttpContext. setDataArea then attaches this page to it before the master page
            // executes.
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("masterhomegd", "GeneXus.Programs.masterhomegd", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext )});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // For an ajax request that reached this point, output is turned back on. The response
            // is the context's JSON unless a redirect is pending. In that case headers are
            // written, the client is sent to wjLoc and queued ajax commands are dispatched.
            if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
            {
               enableOutput();
               if ( ! context.WillRedirect( ) )
               {
                  AddString( context.getJSONResponse( )) ;
               }
               else
               {
                  if ( context.isAjaxRequest( ) )
                  {
                     disableOutput();
                  }
                  RenderHtmlHeaders( ) ;
                  context.Redirect( context.wjLoc );
                  context.DispatchAjaxCommands( );
               }
            }
         }
         cleanup();
      }

      /// <summary>
      /// Brings the multi-value fields into shape and pushes each one to the client. A checkbox
      /// value is formatted as one digit, and only the text "1" stays 1. Anything else, 0 or 2 for
      /// example, becomes 0. Each field's null flag is then cleared.
      /// </summary>
      protected void fix_multi_value_controls( )
      {
         A155CorreosAutentificacion = (short)(((StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(A155CorreosAutentificacion), 1, 0, ".", "")), "1")==0) ? 1 : 0));
         n155CorreosAutentificacion = false;
         AssignAttri("", false, "A155CorreosAutentificacion", StringUtil.Str( (decimal)(A155CorreosAutentificacion), 1, 0));
         A164CorreosSecurity = (short)(((StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(A164CorreosSecurity), 1, 0, ".", "")), "1")==0) ? 1 : 0));
         n164CorreosSecurity = false;
         AssignAttri("", false, "A164CorreosSecurity", StringUtil.Str( (decimal)(A164CorreosSecurity), 1, 0));
         // The combo is adjusted only when it has items. Its current value, as trimmed one-digit
         // text, is passed through getValidValue and parsed back into A160CorreosEstado.
         if ( cmbCorreosEstado.ItemCount > 0 )
         {
            A160CorreosEstado = (short)(NumberUtil.Val( cmbCorreosEstado.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A160CorreosEstado), 1, 0))), "."));
            n160CorreosEstado = false;
            AssignAttri("", false, "A160CorreosEstado", StringUtil.Str( (decimal)(A160CorreosEstado), 1, 0));
         }
      }

      /// <summary>
      /// Writes the page body. Output is turned off for ajax requests, and nothing is drawn when a
      /// redirect is pending. Otherwise button states, enablement and the caption are set before
      /// the controls are written, because DrawControls reads those fields.
      /// </summary>
      protected void Draw( )
      {
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         if ( GxWebStd.gx_redirect( context) )
         {
            return  ;
         }
         disable_std_buttons( ) ;
         enableDisable( ) ;
         set_caption( ) ;
         DrawControls( ) ;
         // Runs last, after the HTML has been written. It changes the field values and the
         // attributes sent to the client, not markup that has already been output.
         fix_multi_value_controls( ) ;
      }

      /// <summary>
      /// The view: the caption, the standard buttons, the sender profile's fields with their labels
      /// (server, port, login, authentication and security, sender, state, folder, subject, body and
      /// footer of the mails) and the confirm, cancel and delete buttons.
      /// </summary>
      protected void DrawControls( )
      {
         GxWebStd.gx_label_ctrl( context, lblTxtsoporte_Internalname, lblTxtsoporte_Caption, 1, "TextBlockTitle");
         context.WriteHtmlText( "<div id=\""+tblTabletoolbar_Internalname+"\">") ;
         // The toolbar buttons raise the event named in their third argument and are shown or
         // hidden through their Visible fields. Only Confirmar and Eliminar also take a separate
         // Enabled field.
         GxWebStd.gx_button_ctrl( context, imgBtn_first_Internalname, "|<", "EFIRST.", imgBtn_first_Visible, 1, "ImageHandCenter");
         GxWebStd.gx_button_ctrl( context, imgBtn_previous_Internalname, "<", "EPREVIOUS.", imgBtn_previous_Visible, 1, "ImageHandCenter");
         GxWebStd.gx_button_ctrl( context, imgBtn_next_Internalname, ">", "ENEXT.", imgBtn_next_Visible, 1, "ImageHandCenter");
         GxWebStd.gx_button_ctrl( context, imgBtn_last_Internalname, ">|", "ELAST.", imgBtn_last_Visible, 1, "ImageHandCenter");
         GxWebStd.gx_button_ctrl( context, imgBtn_select_Internalname, "Seleccionar", "ESELECT.", imgBtn_select_Visible, 1, "ImageHandCenter");
         GxWebStd.gx_button_ctrl( context, imgBtn_enter2_Internalname, "Confirmar", "EENTER.", imgBtn_enter2_Visible, imgBtn_enter2_Enabled, "ImageHandCenter");
         GxWebStd.gx_button_ctrl( context, imgBtn_cancel2_Internalname, "Cancelar", "ECANCEL.", imgBtn_cancel2_Visible, 1, "ImageHandCenter");
         GxWebStd.gx_button_ctrl( context, imgBtn_delete2_Internalname, "Eliminar", "EDELETE.", imgBtn_delete2_Visible, imgBtn_delete2_Enabled, "ImageHandCenter");
         context.WriteHtmlText( "</div>") ;
         context.WriteHtmlText( "<table id=\""+tblTable7_Internalname+"\" class=\"Table\"><tbody>") ;
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblocktbcountry_Internalname, "País", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         // Each edit control is written with its current field value, its Enabled flag and a size
         // argument. For the country that size is 3.
         GxWebStd.gx_single_line_edit( context, edttbCountry_Internalname, StringUtil.RTrim( A1tbCountry), edttbCountry_Enabled, 3, "Attribute");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockcorreoscodigo_Internalname, "Código", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         // The numeric code and the port are formatted as integers of at most 4 and 5 digits, with
         // no decimals, then left-trimmed. The text fields are right-trimmed instead.
         GxWebStd.gx_single_line_edit( context, edtCorreosCodigo_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A156CorreosCodigo), 4, 0, ",", "")), edtCorreosCodigo_Enabled, 4, "Attribute");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockcorreosdescripcion_Internalname, "Descripción", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtCorreosDescripcion_Internalname, StringUtil.RTrim( A159CorreosDescripcion), edtCorreosDescripcion_Enabled, 60, "Attribute");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockcorreosservidor_Internalname, "Servidor", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtCorreosServidor_Internalname, StringUtil.RTrim( A165CorreosServidor), edtCorreosServidor_Enabled, 100, "Attribute");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockcorreosport_Internalname, "Puerto", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtCorreosPort_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A163CorreosPort), 5, 0, ",", "")), edtCorreosPort_Enabled, 5, "Attribute");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockcorreosuser_Internalname, "Usuario", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtCorreosUser_Internalname, StringUtil.RTrim( A166CorreosUser), edtCorreosUser_Enabled, 100, "Attribute");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockcorreospassword_Internalname, "Clave", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtCorreosPassword_Internalname, StringUtil.RTrim( A161CorreosPassword), edtCorreosPassword_Enabled, 100, "Attribute");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockcorreosautentificacion_Internalname, "Autentificación", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         // A checkbox counts as checked when its one-digit value equals "1". This is the same test
         // fix_multi_value_controls uses to normalize the value.
         GxWebStd.gx_checkbox_ctrl( context, chkCorreosAutentificacion_Internalname, StringUtil.Str( (decimal)(A155CorreosAutentificacion), 1, 0), chkCorreosAutentificacion.Enabled, "1", "Attribute");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockcorreossecurity_Internalname, "Seguridad", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_checkbox_ctrl( context, chkCorreosSecurity_Internalname, StringUtil.Str( (decimal)(A164CorreosSecurity), 1, 0), chkCorreosSecurity.Enabled, "1", "Attribute");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockcorreosdename_Internalname, "Nombre de quien envía", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtCorreosDeName_Internalname, StringUtil.RTrim( A158CorreosDeName), edtCorreosDeName_Enabled, 100, "Attribute");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockcorreosdemail_Internalname, "Mail de quien envía", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtCorreosDeMail_Internalname, StringUtil.RTrim( A157CorreosDeMail), edtCorreosDeMail_Enabled, 100, "Attribute");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockcorreosestado_Internalname, "Estado", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         // The selected combo value is passed as trimmed one-digit text, the same form that
         // fix_multi_value_controls sends to getValidValue.
         GxWebStd.gx_combobox_ctrl1( context, cmbCorreosEstado, StringUtil.Trim( StringUtil.Str( (decimal)(A160CorreosEstado), 1, 0)), "Attribute");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblock1_Internalname, "Ruta", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtCorreosPath_Internalname, StringUtil.RTrim( A162CorreosPath), edtCorreosPath_Enabled, 150, "Attribute");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblock2_Internalname, "Asunto", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtCorreosAsunto_Internalname, StringUtil.RTrim( A167CorreosAsunto), edtCorreosAsunto_Enabled, 200, "Attribute");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblock3_Internalname, "Cuerpo", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         // Body and footer are passed untrimmed and with size 0, unlike the other text fields.
         GxWebStd.gx_single_line_edit( context, edtCorreosBody_Internalname, A168CorreosBody, edtCorreosBody_Enabled, 0, "Attribute");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblock4_Internalname, "Pie", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtCorreosPie_Internalname, A169CorreosPie, edtCorreosPie_Enabled, 0, "Attribute");
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "</tbody></table>") ;
         context.WriteHtmlText( "<div id=\""+tblTable3_Internalname+"\">") ;
         // These bottom buttons raise the same events as the toolbar's Confirmar, Cancelar and
         // Eliminar. Here the enabled argument is always 1, while the toolbar uses
         // imgBtn_enter2_Enabled and imgBtn_delete2_Enabled.
         GxWebStd.gx_button_ctrl( context, bttBtn_enter_Internalname, "Confirmar", "EENTER.", bttBtn_enter_Visible, 1, "BtnEnter");
         GxWebStd.gx_button_ctrl( context, bttBtn_cancel_Internalname, "Cancelar", "ECANCEL.", bttBtn_cancel_Visible, 1, "BtnCancel");
         GxWebStd.gx_button_ctrl( context, bttBtn_delete_Internalname, "Eliminar", "EDELETE.", bttBtn_delete_Visible, 1, "BtnDelete");
         context.WriteHtmlText( "</div>") ;
      }

      private short wcpOAV8CorreosCodigo ;
      private short Z156CorreosCodigo ;
      private short Z155CorreosAutentificacion ;
      private short Z164CorreosSecurity ;
      private short Z160CorreosEstado ;
      /// <summary>
      /// Set to 1 by INITTRN when validation fails. Any nonzero value makes webExecute skip the
      /// master page and the ajax response.
      /// </summary>
      private short GxWebError ;
      /// <summary>
      /// Code received from the request or from execute. DrawControls instead shows
      /// A156CorreosCodigo, a separate field.
      /// </summary>
      private short AV8CorreosCodigo ;
      private short gxcookieaux ;
      private short IsConfirmed ;
      private short IsModified ;
      private short AnyError ;
      private short nKeyPressed ;
      /// <summary>
      /// Zero until initialization has run. webExecute calls createObjects and initialize only in
      /// that state.
      /// </summary>
      private short initialized ;
      /// <summary>
      /// Checkbox values, always 0 or 1 after fix_multi_value_controls, and the combo value. Each
      /// is written as a one-digit string.
      /// </summary>
      private short A155CorreosAutentificacion ;
      private short A164CorreosSecurity ;
      private short A160CorreosEstado ;
      private short A156CorreosCodigo ;
      private short Gx_BScreen ;
      private short RcdFound9 ;
      private short AV12Usrperfil ;
      private short GX_JID ;
      private short nIsDirty_9 ;
      private short gxajaxcallmode ;
      private short i160CorreosEstado ;
      private int Z163CorreosPort ;
      private int trnEnded ;
      private int imgBtn_first_Visible ;
      private int imgBtn_first_separator_Visible ;
      private int imgBtn_previous_Visible ;
      private int imgBtn_previous_separator_Visible ;
      private int imgBtn_next_Visible ;
      private int imgBtn_next_separator_Visible ;
      private int imgBtn_last_Visible ;
      private int imgBtn_last_separator_Visible ;
      private int imgBtn_select_Visible ;
      private int imgBtn_select_separator_Visible ;
      private int imgBtn_enter2_Visible ;
      private int imgBtn_enter2_Enabled ;
      private int imgBtn_enter2_separator_Visible ;
      private int imgBtn_cancel2_Visible ;
      private int imgBtn_cancel2_separator_Visible ;
      private int imgBtn_delete2_Visible ;
      private int imgBtn_delete2_Enabled ;
      private int imgBtn_delete2_separator_Visible ;
      private int edttbCountry_Enabled ;
      private int edtCorreosCodigo_Enabled ;
      private int edtCorreosDescripcion_Enabled ;
      private int edtCorreosServidor_Enabled ;
      private int A163CorreosPort ;
      private int edtCorreosPort_Enabled ;
      private int edtCorreosUser_Enabled ;
      private int edtCorreosPassword_Enabled ;
      private int edtCorreosDeName_Enabled ;
      private int edtCorreosDeMail_Enabled ;
      private int edtCorreosPath_Enabled ;
      private int edtCorreosAsunto_Enabled ;
      private int edtCorreosBody_Enabled ;
      private int edtCorreosPie_Enabled ;
      private int bttBtn_enter_Visible ;
      private int bttBtn_cancel_Visible ;
      private int bttBtn_delete_Visible ;
      /// <summary>
      /// Edit-control values are held as numbers here, and DrawControls formats them into text. The
      /// port allows up to 5 digits, the code up to 4.
      /// </summary>
      private int idxLst ;
      private string sPrefix ;
      private string wcpOA1tbCountry ;
      private string wcpOGx_mode ;
      private string Z1tbCountry ;
      private string Z159CorreosDescripcion ;
      private string Z165CorreosServidor ;
      private string Z166CorreosUser ;
      private string Z161CorreosPassword ;
      private string Z158CorreosDeName ;
      private string Z157CorreosDeMail ;
      private string Z162CorreosPath ;
      private string Z167CorreosAsunto ;
      private string scmdbuf ;
      /// <summary>
      /// First request parameter. It is decrypted to match the ajax keywords, then restored from
      /// gxfirstwebparm_bkp for plain requests and stored as the country key.
      /// </summary>
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      /// <summary>
      /// Country key. It is taken from the first parameter or from execute and returned to the
      /// caller through execute's ref argument.
      /// </summary>
      private string A1tbCountry ;
      /// <summary>
      /// Mode text read from the "Mode" parameter or passed to execute, and returned through
      /// execute.
      /// </summary>
      private string Gx_mode ;
      /// <summary>
      /// Key decrypted from the session-id cookie in INITTRN.
      /// </summary>
      private string GXKey ;
      private string PreviousTooltip ;
      private string PreviousCaption ;
      /// <summary>
      /// Internal name of the control that gets focus on full page loads, which is the code field.
      /// </summary>
      private string GX_FocusControl ;
      private string edtCorreosCodigo_Internalname ;
      private string sStyleString ;
      private string tblTable1_Internalname ;
      private string tblTable2_Internalname ;
      private string lblTxtsoporte_Internalname ;
      private string lblTxtsoporte_Caption ;
      private string lblTxtsoporte_Jsonclick ;
      private string tblTablemain_Internalname ;
      private string tblTabletoolbar_Internalname ;
      private string divSection1_Internalname ;
      private string TempTags ;
      private string ClassString ;
      private string StyleString ;
      private string sImgUrl ;
      private string imgBtn_first_Internalname ;
      private string imgBtn_first_Jsonclick ;
      private string imgBtn_first_separator_Internalname ;
      private string imgBtn_first_separator_Jsonclick ;
      private string imgBtn_previous_Internalname ;
      private string imgBtn_previous_Jsonclick ;
      private string imgBtn_previous_separator_Internalname ;
      private string imgBtn_previous_separator_Jsonclick ;
      private string imgBtn_next_Internalname ;
      private string imgBtn_next_Jsonclick ;
      private string imgBtn_next_separator_Internalname ;
      private string imgBtn_next_separator_Jsonclick ;
      private string imgBtn_last_Internalname ;
      private string imgBtn_last_Jsonclick ;
      private string imgBtn_last_separator_Internalname ;
      private string imgBtn_last_separator_Jsonclick ;
      private string imgBtn_select_Internalname ;
      private string imgBtn_select_Jsonclick ;
      private string imgBtn_select_separator_Internalname ;
      private string imgBtn_select_separator_Jsonclick ;
      private string imgBtn_enter2_Internalname ;
      private string imgBtn_enter2_Jsonclick ;
      private string imgBtn_enter2_separator_Internalname ;
      private string imgBtn_enter2_separator_Jsonclick ;
      private string imgBtn_cancel2_Internalname ;
      private string imgBtn_cancel2_Jsonclick ;
      private string imgBtn_cancel2_separator_Internalname ;
      private string imgBtn_cancel2_separator_Jsonclick ;
      private string imgBtn_delete2_Internalname ;
      private string imgBtn_delete2_Jsonclick ;
      private string imgBtn_delete2_separator_Internalname ;
      private string imgBtn_delete2_separator_Jsonclick ;
      private string grpGroupdata_Internalname ;
      private string tblTable3_Internalname ;
      private string tblTable7_Internalname ;
      private string lblTextblocktbcountry_Internalname ;
      private string lblTextblocktbcountry_Jsonclick ;
      private string edttbCountry_Internalname ;
      private string edttbCountry_Jsonclick ;
      private string lblTextblockcorreoscodigo_Internalname ;
      private string lblTextblockcorreoscodigo_Jsonclick ;
      private string edtCorreosCodigo_Jsonclick ;
      private string lblTextblockcorreosdescripcion_Internalname ;
      private string lblTextblockcorreosdescripcion_Jsonclick ;
      private string edtCorreosDescripcion_Internalname ;
      private string A159CorreosDescripcion ;
      private string edtCorreosDescripcion_Jsonclick ;
      private string lblTextblockcorreosservidor_Internalname ;
      private string lblTextblockcorreosservidor_Jsonclick ;
      private string edtCorreosServidor_Internalname ;
      private string A165CorreosServidor ;
      private string edtCorreosServidor_Jsonclick ;
      private string lblTextblockcorreosport_Internalname ;
      private string lblTextblockcorreosport_Jsonclick ;
      private string edtCorreosPort_Internalname ;
      private string edtCorreosPort_Jsonclick ;
      private string lblTextblockcorreosuser_Internalname ;
      private string lblTextblockcorreosuser_Jsonclick ;
      private string edtCorreosUser_Internalname ;
      private string A166CorreosUser ;
      private string edtCorreosUser_Jsonclick ;
      private string lblTextblockcorreospassword_Internalname ;
      private string lblTextblockcorreospassword_Jsonclick ;
      private string edtCorreosPassword_Internalname ;
      private string A161CorreosPassword ;
      private string edtCorreosPassword_Jsonclick ;
      private string lblTextblockcorreosautentificacion_Internalname ;
      private string lblTextblockcorreosautentificacion_Jsonclick ;
      private string chkCorreosAutentificacion_Internalname ;
      private string lblTextblockcorreossecurity_Internalname ;
      private string lblTextblockcorreossecurity_Jsonclick ;
      private string chkCorreosSecurity_Internalname ;
      private string lblTextblockcorreosdename_Internalname ;
      private string lblTextblockcorreosdename_Jsonclick ;
      private string edtCorreosDeName_Internalname ;
      private string A158CorreosDeName ;
      private string edtCorreosDeName_Jsonclick ;
      private string lblTextblockcorreosdemail_Internalname ;
      private string lblTextblockcorreosdemail_Jsonclick ;
      private string edtCorreosDeMail_Internalname ;
      private string A157CorreosDeMail ;
      private string edtCorreosDeMail_Jsonclick ;
      private string lblTextblockcorreosestado_Internalname ;
      private string lblTextblockcorreosestado_Jsonclick ;
      private string cmbCorreosEstado_Internalname ;
      private string cmbCorreosEstado_Jsonclick ;
      private string lblTextblock1_Internalname ;
      private string lblTextblock1_Jsonclick ;
      private string edtCorreosPath_Internalname ;
      private string A162CorreosPath ;
      private string edtCorreosPath_Jsonclick ;
      private string lblTextblock2_Internalname ;
      private string lblTextblock2_Jsonclick ;
      private string edtCorreosAsunto_Internalname ;
      private string A167CorreosAsunto ;
      private string edtCorreosAsunto_Jsonclick ;
      private string lblTextblock3_Internalname ;
      private string lblTextblock3_Jsonclick ;
      private string edtCorreosBody_Internalname ;
      private string lblTextblock4_Internalname ;
      private string lblTextblock4_Jsonclick ;
      private string edtCorreosPie_Internalname ;
      private string bttBtn_enter_Internalname ;
      private string bttBtn_enter_Jsonclick ;
      private string bttBtn_cancel_Internalname ;
      private string bttBtn_cancel_Jsonclick ;
      private string bttBtn_delete_Internalname ;
      private string bttBtn_delete_Jsonclick ;
      private string hsh ;
      private string hsh2 ;
      private string sMode9 ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string endTrnMsgTxt ;
      private string endTrnMsgCod ;
      private string Gx_msg ;
      private string sDynURL ;
      private string FormProcess ;
      private string bodyStyle ;
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      private bool wbErr ;
      /// <summary>
      /// Null flags of the record fields. fix_multi_value_controls clears those for the two
      /// checkboxes and the combo after normalizing them.
      /// </summary>
      private bool n155CorreosAutentificacion ;
      private bool n164CorreosSecurity ;
      private bool n160CorreosEstado ;
      private bool n159CorreosDescripcion ;
      private bool n165CorreosServidor ;
      private bool n163CorreosPort ;
      private bool n166CorreosUser ;
      private bool n161CorreosPassword ;
      private bool n158CorreosDeName ;
      private bool n157CorreosDeMail ;
      private bool n162CorreosPath ;
      private bool n167CorreosAsunto ;
      private bool n168CorreosBody ;
      private bool n169CorreosPie ;
      private bool returnInSub ;
      private bool Gx_longc ;
      /// <summary>
      /// Body and footer text. Unlike the other text fields, DrawControls writes them without
      /// trimming.
      /// </summary>
      private string A168CorreosBody ;
      private string A169CorreosPie ;
      private string Z168CorreosBody ;
      private string Z169CorreosPie ;
      private IGxSession AV10Websession ;
      private GXProperties forbiddenHiddens ;
      private GXProperties forbiddenHiddens2 ;
      /// <summary>
      /// Resolved by name in both constructors. In the embedded case they come from the caller's
      /// context.
      /// </summary>
      private IGxDataStore dsAppBravarex ;
      private IGxDataStore dsLanrabex ;
      private IGxDataStore dsUserCore ;
      private IGxDataStore dsDefault ;
      private string aP0_tbCountry ;
      private short aP1_CorreosCodigo ;
      private string aP2_Gx_mode ;
      /// <summary>
      /// Created by createObjects. Until then these are null, and both DrawControls and
      /// fix_multi_value_controls would fail on them.
      /// </summary>
      private GXCheckbox chkCorreosAutentificacion ;
      private GXCheckbox chkCorreosSecurity ;
      private GXCombobox cmbCorreosEstado ;
      private IDataStoreProvider pr_default ;
      private string[] T00084_A1tbCountry ;
      private short[] T00085_A156CorreosCodigo ;
      private string[] T00085_A159CorreosDescripcion ;
      private bool[] T00085_n159CorreosDescripcion ;
      private string[] T00085_A165CorreosServidor ;
      private bool[] T00085_n165CorreosServidor ;
      private int[] T00085_A163CorreosPort ;
      private bool[] T00085_n163CorreosPort ;
      private string[] T00085_A166CorreosUser ;
      private bool[] T00085_n166CorreosUser ;
      private string[] T00085_A161CorreosPassword ;
      private bool[] T00085_n161CorreosPassword ;
      private short[] T00085_A155CorreosAutentificacion ;
      private bool[] T00085_n155CorreosAutentificacion ;
      private short[] T00085_A164CorreosSecurity ;
      private bool[] T00085_n164CorreosSecurity ;
      private string[] T00085_A158CorreosDeName ;
      private bool[] T00085_n158CorreosDeName ;
      private string[] T00085_A157CorreosDeMail ;
      private bool[] T00085_n157CorreosDeMail ;
      private short[] T00085_A160CorreosEstado ;
      private bool[] T00085_n160CorreosEstado ;
      private string[] T00085_A162CorreosPath ;
      private bool[] T00085_n162CorreosPath ;
      private string[] T00085_A167CorreosAsunto ;
      private bool[] T00085_n167CorreosAsunto ;
      private string[] T00085_A168CorreosBody ;
      private bool[] T00085_n168CorreosBody ;
      private string[] T00085_A169CorreosPie ;
      private bool[] T00085_n169CorreosPie ;
      private string[] T00085_A1tbCountry ;
      private string[] T00086_A1tbCountry ;
      private short[] T00086_A156CorreosCodigo ;
      private short[] T00083_A156CorreosCodigo ;
      private string[] T00083_A159CorreosDescripcion ;
      private bool[] T00083_n159CorreosDescripcion ;
      private string[] T00083_A165CorreosServidor ;
      private bool[] T00083_n165CorreosServidor ;
      private int[] T00083_A163CorreosPort ;
      private bool[] T00083_n163CorreosPort ;
      private string[] T00083_A166CorreosUser ;
      private bool[] T00083_n166CorreosUser ;
      private string[] T00083_A161CorreosPassword ;
      private bool[] T00083_n161CorreosPassword ;
      private short[] T00083_A155CorreosAutentificacion ;
      private bool[] T00083_n155CorreosAutentificacion ;
      private short[] T00083_A164CorreosSecurity ;
      private bool[] T00083_n164CorreosSecurity ;
      private string[] T00083_A158CorreosDeName ;
      private bool[] T00083_n158CorreosDeName ;
      private string[] T00083_A157CorreosDeMail ;
      private bool[] T00083_n157CorreosDeMail ;
      private short[] T00083_A160CorreosEstado ;
      private bool[] T00083_n160CorreosEstado ;
      private string[] T00083_A162CorreosPath ;
      private bool[] T00083_n162CorreosPath ;
      private string[] T00083_A167CorreosAsunto ;
      private bool[] T00083_n167CorreosAsunto ;
      private string[] T00083_A168CorreosBody ;
      private bool[] T00083_n168CorreosBody ;
      private string[] T00083_A169CorreosPie ;
      private bool[] T00083_n169CorreosPie ;
      private string[] T00083_A1tbCountry ;
      private string[] T00087_A1tbCountry ;
      private short[] T00087_A156CorreosCodigo ;
      private string[] T00088_A1tbCountry ;
      private short[] T00088_A156CorreosCodigo ;
      private short[] T00082_A156CorreosCodigo ;
      private string[] T00082_A159CorreosDescripcion ;
      private bool[] T00082_n159CorreosDescripcion ;
      private string[] T00082_A165CorreosServidor ;
      private bool[] T00082_n165CorreosServidor ;
      private int[] T00082_A163CorreosPort ;
      private bool[] T00082_n163CorreosPort ;
      private string[] T00082_A166CorreosUser ;
      private bool[] T00082_n166CorreosUser ;
      private string[] T00082_A161CorreosPassword ;
      private bool[] T00082_n161CorreosPassword ;
      private short[] T00082_A155CorreosAutentificacion ;
      private bool[] T00082_n155CorreosAutentificacion ;
      private short[] T00082_A164CorreosSecurity ;
      private bool[] T00082_n164CorreosSecurity ;
      private string[] T00082_A158CorreosDeName ;
      private bool[] T00082_n158CorreosDeName ;
      private string[] T00082_A157CorreosDeMail ;
      private bool[] T00082_n157CorreosDeMail ;
      private short[] T00082_A160CorreosEstado ;
      private bool[] T00082_n160CorreosEstado ;
      private string[] T00082_A162CorreosPath ;
      private bool[] T00082_n162CorreosPath ;
      private string[] T00082_A167CorreosAsunto ;
      private bool[] T00082_n167CorreosAsunto ;
      private string[] T00082_A168CorreosBody ;
      private bool[] T00082_n168CorreosBody ;
      private string[] T00082_A169CorreosPie ;
      private bool[] T00082_n169CorreosPie ;
      private string[] T00082_A1tbCountry ;
      private string[] T000812_A1tbCountry ;
      private short[] T000812_A156CorreosCodigo ;
      private IDataStoreProvider pr_appbravarex ;
      private IDataStoreProvider pr_lanrabex ;
      private IDataStoreProvider pr_usercore ;
      /// <summary>
      /// Page form. INITTRN adds its description and, when metadata may be exposed, its generator
      /// meta items.
      /// </summary>
      private GXWebForm Form ;
      private SdtSdtAcceso AV9sdtacceso ;
   }

}
