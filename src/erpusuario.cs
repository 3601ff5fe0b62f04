/*
 * Shows and edits one user record, keyed by country and user code, as a web form inside the
 * masterhomegd master page. execute copies its three ref arguments into fields, runs the request,
 * and then copies those fields back to the caller. webExecute builds the combo boxes once per
 * instance and then calls INITTRN. INITTRN reads the first request parameter and either answers an
 * Ajax load or dynamic call itself or, on a plain request, takes country, user code and mode from
 * the request. The master page runs only when setup leaves GxWebError at zero and no Ajax call
 * mode is set. Draw and DrawControls then emit the toolbar, the field table and the confirm and
 * cancel buttons from the record fields.
 */
using GeneXus;
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Encryption;
namespace GeneXus.Programs {
   public partial class erpusuario : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Used when the form is entered directly. It creates its own context, loads the data stores
      /// into it, keeps handles to the four named stores, marks itself as main and sets the
      /// Bravarex theme.
      /// </summary>
      public erpusuario( )
      {
         context = new GxContext( ) ;
         // The stores are loaded into the new context before the four lookups below read them by
         // name.
         DataStoreUtil.LoadDataStores( context);
         dsAppBravarex = context.GetDataStore("AppBravarex");
         dsLanrabex = context.GetDataStore("Lanrabex");
         dsUserCore = context.GetDataStore("UserCore");
         dsDefault = context.GetDataStore("Default");
         // IsMain is true only here; the constructor that receives a context sets it to false.
         IsMain = true ;
         context.SetDefaultTheme("Bravarex");
      }

      /// <summary>
      /// Used when another object supplies the context. The caller's context and its stores are
      /// reused rather than loaded again, IsMain is false, and the theme is left to INITTRN, which
      /// sets Bravarex on each request.
      /// </summary>
      public erpusuario( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsAppBravarex = context.GetDataStore("AppBravarex");
         dsLanrabex = context.GetDataStore("Lanrabex");
         dsUserCore = context.GetDataStore("UserCore");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Called with the country, user code and mode by reference. The values are stored in
      /// AV10tbCountry, AV8usrcod and Gx_mode before the run and written back afterwards. Because
      /// INITTRN can reassign all three from request parameters on a plain request, the caller may
      /// get back values that differ from those it passed in.
      /// </summary>
      public void execute( ref string aP0_tbCountry ,
                           ref string aP1_usrcod ,
                           ref string aP2_Gx_mode )
      {
         this.AV10tbCountry = aP0_tbCountry;
         this.AV8usrcod = aP1_usrcod;
         this.Gx_mode = aP2_Gx_mode;
         executePrivate();
         aP0_tbCountry=this.AV10tbCountry;
         aP1_usrcod=this.AV8usrcod;
         aP2_Gx_mode=this.Gx_mode;
      }

      /// <summary>
      /// Clears isStatic and then runs the whole request pipeline on the fields that execute has
      /// just filled.
      /// </summary>
      private void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// Runs the request in a fixed order: one-time object setup, environment, parameter handling,
      /// then the master page, with cleanup last. When INITTRN has already answered an Ajax call,
      /// or has set GxWebError after a failed validity check, the master page is skipped and only
      /// cleanup runs.
      /// </summary>
      public override void webExecute( )
      {
         // While initialized is zero, createObjects and initialize run. This guard keeps a
         // repeated run of the same instance from rebuilding its combo boxes.
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITENV( ) ;
         // INITTRN may answer a load or dyncall request by itself and switch to Ajax call mode.
         // The check below then keeps the master page from rendering on top of that answer.
         INITTRN( ) ;
         if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
         {
            // The master page gets a new context that shares this one's handle, data stores and
            // HTTP context, so both objects write to the same response. setDataArea then attaches
            // this form to it as content.
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("masterhomegd", "GeneXus.Programs.masterhomegd", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext)});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // For an Ajax request the body is either the JSON response or, when a redirect is
            // pending, the headers followed by a redirect to wjLoc and the queued Ajax commands.
            if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
            {
               enableOutput();
               if ( ! context.isAjaxRequest( ) )
               {
                  context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
               }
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
         // cleanup is reached on every path, including the early returns that INITTRN takes on
         // error.
         cleanup();
      }

      protected void INITENV( )
      {
         if ( GxWebError != 0 )
         {
         }
      }

      /// <summary>
      /// Decides what kind of request this is from the first parameter and prepares the form state
      /// for it. The load branches return as soon as their answer is sent; the event branches and
      /// the plain branch fall through to key, cookie and form setup.
      /// </summary>
      protected void INITTRN( )
      {
         // Properties are reset on every request, before any parameter is read into the form.
         initialize_properties( ) ;
         entryPointCalled = false;
         // The first parameter is either a command word (dyncall, one of the two gxajaxExecAct
         // loads, gxajaxEvt or gxfullajaxEvt) or, on a plain request, the country. The raw value
         // is kept because DecryptAjaxCall may change it and the plain branch needs the original
         // back.
         gxfirstwebparm = GetFirstPar( "tbCountry");
         gxfirstwebparm_bkp = gxfirstwebparm;
         gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
         toggleJsOutput = isJsOutputEnabled( );
         // Dynamic call: Ajax call mode is set and the call is validated. The remaining parameters
         // are then handed to dyncall, and the rest of the setup is skipped.
         if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
         {
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               // A failed validity check sets GxWebError to 1 and returns at once. webExecute then
               // renders nothing and only cleans up.
               GxWebError = 1;
               return  ;
            }
            dyncall( GetNextPar( )) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_11") == 0 )
         {
            // The first load needs only the country. It is read from the tbCountry parameter and
            // pushed to the client before gxLoad_11 runs.
            A1tbCountry = GetPar( "tbCountry");
            AssignAttri("", false, "A1tbCountry", A1tbCountry);
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxLoad_11 ( A1tbCountry) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_12") == 0 )
         {
            A1tbCountry = GetPar( "tbCountry");
            AssignAttri("", false, "A1tbCountry", A1tbCountry);
            // The second load also needs the user-core code. Clearing n317UsrUserCoreCodigo marks
            // the code as present before gxLoad_12 receives both values.
            A317UsrUserCoreCodigo = GetPar( "UsrUserCoreCodigo");
            n317UsrUserCoreCodigo = false;
            AssignAttri("", false, "A317UsrUserCoreCodigo", A317UsrUserCoreCodigo);
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxLoad_12 ( A1tbCountry, A317UsrUserCoreCodigo) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
         {
            // Event posts set Ajax event mode rather than call mode, and after validation they
            // fall through to the common setup below.
            setAjaxEventMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            // After a validated event post, the first parameter is read again and replaces the
            // command word.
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
            // A plain request is validated with false, unlike the Ajax branches, which pass true.
            // If it passes, the undecrypted first parameter is restored.
            if ( ! IsValidAjaxCall( false) )
            {
               GxWebError = 1;
               return  ;
            }
            gxfirstwebparm = gxfirstwebparm_bkp;
         }
         // Outside Ajax call and full-Ajax modes, the form's keys come from the request. The first
         // parameter becomes the country, and unless it is exactly "viewer", usrcod and Mode are
         // read as well. For example, a first parameter of "viewer" sets the country to "viewer"
         // and leaves AV8usrcod and Gx_mode as they were.
         if ( ( entryPointCalled == false ) && ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
         {
            AV10tbCountry = gxfirstwebparm;
            AssignAttri("", false, "AV10tbCountry", AV10tbCountry);
            if ( ! ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 ) )
            {
               AV8usrcod = GetPar( "usrcod");
               AssignAttri("", false, "AV8usrcod", AV8usrcod);
               Gx_mode = GetPar( "Mode");
               AssignAttri("", false, "Gx_mode", Gx_mode);
            }
         }
         // When the GX_SESSION_ID cookie is missing or blank, a new one is set. It holds the
         // encryption key encrypted with the server key and is marked secure according to the
         // request.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (short)(context.GetHttpSecure( )));
         }
         // GXKey is read back by decrypting the cookie value with the same server key.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         toggleJsOutput = isJsOutputEnabled( );
         init_web_controls( ) ;
         // Meta tags are added only for requests that are not single-page-app requests. The
         // generator tag additionally requires that metadata exposure is enabled.
         if ( ! context.isSpaRequest( ) )
         {
            if ( context.ExposeMetadata( ) )
            {
               Form.Meta.addItem("generator", "GeneXus .NET Framework 17_0_11-163677", 0) ;
            }
            Form.Meta.addItem("description", "Usuario", 0) ;
         }
         // The redirect target, user-return flag and handled flag are reset on every request.
         // webExecute redirects to wjLoc when a redirect is pending.
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
         }
         // Initial focus is set to the country field only on non-Ajax requests.
         if ( ! context.isAjaxRequest( ) )
         {
            GX_FocusControl = edttbCountry_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         wbErr = false;
         context.SetDefaultTheme("Bravarex");
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// Creates the status, profile and credit-note type combo boxes. fix_multi_value_controls and
      /// DrawControls read these boxes, so webExecute creates them before any drawing.
      /// </summary>
      protected override void createObjects( )
      {
         cmbUsrEst = new GXCombobox();
         cmbUsrPerfil = new GXCombobox();
         cmbUsrTipoNC = new GXCombobox();
      }

      /// <summary>
      /// Keeps each combo-backed short field in line with its list. The value is formatted as
      /// one-wide integer text, passed through the combo's getValidValue, parsed back with "." as
      /// the decimal separator, cast to short and pushed to the client. For example, A79UsrPerfil =
      /// 2 is formatted as "2", and whatever getValidValue returns for "2" becomes the new value. A
      /// combo with no items is skipped, and its field and null flag stay untouched.
      /// </summary>
      protected void fix_multi_value_controls( )
      {
         if ( cmbUsrEst.ItemCount > 0 )
         {
            A77UsrEst = (short)(NumberUtil.Val( cmbUsrEst.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A77UsrEst), 1, 0))), "."));
            // Once the value has passed through the list, its null flag is cleared so the value
            // counts as set.
            n77UsrEst = false;
            AssignAttri("", false, "A77UsrEst", StringUtil.Str( (decimal)(A77UsrEst), 1, 0));
         }
         if ( cmbUsrPerfil.ItemCount > 0 )
         {
            A79UsrPerfil = (short)(NumberUtil.Val( cmbUsrPerfil.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A79UsrPerfil), 1, 0))), "."));
            n79UsrPerfil = false;
            AssignAttri("", false, "A79UsrPerfil", StringUtil.Str( (decimal)(A79UsrPerfil), 1, 0));
         }
         if ( cmbUsrTipoNC.ItemCount > 0 )
         {
            A827UsrTipoNC = (short)(NumberUtil.Val( cmbUsrTipoNC.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A827UsrTipoNC), 1, 0))), "."));
            n827UsrTipoNC = false;
            AssignAttri("", false, "A827UsrTipoNC", StringUtil.Str( (decimal)(A827UsrTipoNC), 1, 0));
         }
      }

      /// <summary>
      /// For an Ajax request, output is switched off first. Nothing is drawn while a redirect is
      /// pending. Otherwise the button states, enabled states and caption are set before
      /// DrawControls writes the markup, and the combo-backed fields are normalised afterwards.
      /// </summary>
      protected void Draw( )
      {
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         if ( ! GxWebStd.gx_redirect( context) )
         {
            disable_std_buttons( ) ;
            enableDisable( ) ;
            set_caption( ) ;
            DrawControls( ) ;
            fix_multi_value_controls( ) ;
         }
      }

      /// <summary>
      /// The view: the caption, the standard buttons, the user's fields with their labels (the
      /// status, profile and credit-note type as their lists) and the confirm and cancel buttons.
      /// </summary>
      protected void DrawControls( )
      {
         // Unlike the other labels, the title text comes from the lblTxtsoporte_Caption field
         // rather than from a literal.
         GxWebStd.gx_label_ctrl( context, lblTxtsoporte_Internalname, lblTxtsoporte_Caption, 1, "TextBlockTitle");
         context.WriteHtmlText( "<div id=\""+tblTabletoolbar_Internalname+"\">") ;
         // Each toolbar button carries the event it fires (EFIRST., EPREVIOUS., ENEXT., ELAST.,
         // ESELECT., EENTER., ECANCEL., EDELETE.) and its own visibility field. Only Confirmar and
         // Eliminar also take an enabled field, so those two can be shown but disabled.
         GxWebStd.gx_button_ctrl( context, imgBtn_first_Internalname, "|<", "EFIRST.", imgBtn_first_Visible, 1, "ImageHandCenter");
         GxWebStd.gx_button_ctrl( context, imgBtn_previous_Internalname, "<", "EPREVIOUS.", imgBtn_previous_Visible, 1, "ImageHandCenter");
         GxWebStd.gx_button_ctrl( context, imgBtn_next_Internalname, ">", "ENEXT.", imgBtn_next_Visible, 1, "ImageHandCenter");
         GxWebStd.gx_button_ctrl( context, imgBtn_last_Internalname, ">|", "ELAST.", imgBtn_last_Visible, 1, "ImageHandCenter");
         GxWebStd.gx_button_ctrl( context, imgBtn_select_Internalname, "Seleccionar", "ESELECT.", imgBtn_select_Visible, 1, "ImageHandCenter");
         GxWebStd.gx_button_ctrl( context, imgBtn_enter2_Internalname, "Confirmar", "EENTER.", imgBtn_enter2_Visible, imgBtn_enter2_Enabled, "ImageHandCenter");
         GxWebStd.gx_button_ctrl( context, imgBtn_cancel2_Internalname, "Cancelar", "ECANCEL.", imgBtn_cancel2_Visible, 1, "ImageHandCenter");
         GxWebStd.gx_button_ctrl( context, imgBtn_delete2_Internalname, "Eliminar", "EDELETE.", imgBtn_delete2_Visible, imgBtn_delete2_Enabled, "ImageHandCenter");
         context.WriteHtmlText( "</div>") ;
         // The field table is written as raw HTML, one row per label and control pair. The opening
         // and closing row and cell tags must stay balanced when a field is added or removed.
         context.WriteHtmlText( "<table id=\""+tblTable4_Internalname+"\" class=\"Table\"><tbody>") ;
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockwfusrcod2_Internalname, "País", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         // Text values are right-trimmed before display, so trailing spaces in a stored value are
         // not shown.
         GxWebStd.gx_single_line_edit( context, edttbCountry_Internalname, StringUtil.RTrim( A1tbCountry), edttbCountry_Enabled, 3, "Attribute");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockwfusrcod_Internalname, "Código/Rut", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtUsrCod_Internalname, StringUtil.RTrim( A71UsrCod), edtUsrCod_Enabled, 30, "Attribute");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockwfusrname_Internalname, "Nombre", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtUsrName_Internalname, StringUtil.RTrim( A72UsrName), edtUsrName_Enabled, 80, "Attribute");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblEstado_Internalname, "Estado", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         // The combo receives its current value as trimmed one-wide text, the same form that
         // fix_multi_value_controls uses.
         GxWebStd.gx_combobox_ctrl1( context, cmbUsrEst, StringUtil.Trim( StringUtil.Str( (decimal)(A77UsrEst), 1, 0)), "Attribute");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockwfusremail_Internalname, "E-Mail", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtUsrEMail_Internalname, StringUtil.RTrim( A73UsrEMail), edtUsrEMail_Enabled, 100, "Attribute");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTxtfono_Internalname, "Fono", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtUsrFono_Internalname, StringUtil.RTrim( A204UsrFono), edtUsrFono_Enabled, 20, "Attribute");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockwfusremail2_Internalname, "Perfil", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_combobox_ctrl1( context, cmbUsrPerfil, StringUtil.Trim( StringUtil.Str( (decimal)(A79UsrPerfil), 1, 0)), "Attribute");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTxtfono2_Internalname, "GD Abiertas", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         // GD Abiertas is numeric. NToC formats it with two digits, no decimals and "," as the
         // decimal point, and the result is left-trimmed instead of right-trimmed. For example, 7
         // is formatted as " 7" and displayed as "7".
         GxWebStd.gx_single_line_edit( context, edtUsrGDAbiertas_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A364UsrGDAbiertas), 2, 0, ",", "")), edtUsrGDAbiertas_Enabled, 2, "Attribute");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockwfusremail3_Internalname, "User Core", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtUsrUserCoreCodigo_Internalname, StringUtil.RTrim( A317UsrUserCoreCodigo), edtUsrUserCoreCodigo_Enabled, 10, "Attribute");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTxtfono3_Internalname, "Tipo NC", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_combobox_ctrl1( context, cmbUsrTipoNC, StringUtil.Trim( StringUtil.Str( (decimal)(A827UsrTipoNC), 1, 0)), "Attribute");
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "</tbody></table>") ;
         context.WriteHtmlText( "<div id=\""+tblTable5_Internalname+"\">") ;
         // The bottom buttons fire the same EENTER. and ECANCEL. events as the toolbar's Confirmar
         // and Cancelar buttons. They have only visibility fields, with no enabled field.
         GxWebStd.gx_button_ctrl( context, bttBtn_enter_Internalname, "Confirmar", "EENTER.", bttBtn_enter_Visible, 1, "BtnEnter");
         GxWebStd.gx_button_ctrl( context, bttBtn_cancel_Internalname, "Cancelar", "ECANCEL.", bttBtn_cancel_Visible, 1, "BtnCancel");
         context.WriteHtmlText( "</div>") ;
      }

      private GXProperties forbiddenHiddens ;
      private GXProperties forbiddenHiddens2 ;
      private short Z77UsrEst ;
      private short Z79UsrPerfil ;
      private short Z364UsrGDAbiertas ;
      private short Z827UsrTipoNC ;
      /// <summary>
      /// Set to 1 in INITTRN when an Ajax or plain-request validity check fails. webExecute then
      /// skips the master page.
      /// </summary>
      private short GxWebError ;
      private short gxcookieaux ;
      private short IsConfirmed ;
      private short IsModified ;
      private short AnyError ;
      private short nKeyPressed ;
      /// <summary>
      /// Checked by webExecute. While it is zero, createObjects and initialize still have to run.
      /// </summary>
      private short initialized ;
      /// <summary>
      /// Current values of the combo-backed fields. Each one is normalised by
      /// fix_multi_value_controls and drawn by DrawControls as one-wide text.
      /// </summary>
      private short A77UsrEst ;
      private short A79UsrPerfil ;
      private short A827UsrTipoNC ;
      /// <summary>
      /// Numeric value shown in the GD Abiertas field, drawn through NToC rather than as plain
      /// text.
      /// </summary>
      private short A364UsrGDAbiertas ;
      private short Gx_BScreen ;
      private short RcdFound15 ;
      private short GX_JID ;
      private short nIsDirty_15 ;
      private short gxajaxcallmode ;
      private short i77UsrEst ;
      private short i827UsrTipoNC ;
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
      private int edtUsrCod_Enabled ;
      private int edtUsrName_Enabled ;
      private int edtUsrEMail_Enabled ;
      private int edtUsrFono_Enabled ;
      private int edtUsrGDAbiertas_Enabled ;
      private int edtUsrUserCoreCodigo_Enabled ;
      private int bttBtn_enter_Visible ;
      private int bttBtn_cancel_Visible ;
      private int idxLst ;
      private string sPrefix ;
      private string wcpOAV10tbCountry ;
      private string wcpOAV8usrcod ;
      private string wcpOGx_mode ;
      private string Z1tbCountry ;
      private string Z71UsrCod ;
      private string Z72UsrName ;
      private string Z73UsrEMail ;
      private string Z192UsrXPss ;
      private string Z193UsrxClave ;
      private string Z204UsrFono ;
      private string Z317UsrUserCoreCodigo ;
      private string scmdbuf ;
      /// <summary>
      /// The first request parameter. It holds a command word or the country, and it can be
      /// replaced by decryption or by a second read during event posts.
      /// </summary>
      private string gxfirstwebparm ;
      /// <summary>
      /// Copy of the first parameter taken before decryption, restored on plain requests.
      /// </summary>
      private string gxfirstwebparm_bkp ;
      /// <summary>
      /// Country shown in the first field. The two load requests set it from the tbCountry
      /// parameter.
      /// </summary>
      private string A1tbCountry ;
      /// <summary>
      /// User-core code drawn in its own field and passed to gxLoad_12. Its null flag is
      /// n317UsrUserCoreCodigo.
      /// </summary>
      private string A317UsrUserCoreCodigo ;
      /// <summary>
      /// AV10tbCountry, AV8usrcod and Gx_mode are exchanged with execute's ref parameters and may
      /// be reassigned from the request in INITTRN.
      /// </summary>
      private string AV10tbCountry ;
      private string AV8usrcod ;
      private string Gx_mode ;
      /// <summary>
      /// Key decrypted from the GX_SESSION_ID cookie with the server key on each pass through
      /// INITTRN.
      /// </summary>
      private string GXKey ;
      private string PreviousTooltip ;
      private string PreviousCaption ;
      /// <summary>
      /// Name of the control that receives initial focus. On non-Ajax requests it is set to the
      /// country field.
      /// </summary>
      private string GX_FocusControl ;
      private string edttbCountry_Internalname ;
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
      private string tblTable5_Internalname ;
      private string tblTable4_Internalname ;
      private string lblTextblockwfusrcod2_Internalname ;
      private string lblTextblockwfusrcod2_Jsonclick ;
      private string edttbCountry_Jsonclick ;
      private string lblTextblockwfusrcod_Internalname ;
      private string lblTextblockwfusrcod_Jsonclick ;
      private string edtUsrCod_Internalname ;
      private string A71UsrCod ;
      private string edtUsrCod_Jsonclick ;
      private string lblTextblockwfusrname_Internalname ;
      private string lblTextblockwfusrname_Jsonclick ;
      private string edtUsrName_Internalname ;
      private string A72UsrName ;
      private string edtUsrName_Jsonclick ;
      private string lblEstado_Internalname ;
      private string lblEstado_Jsonclick ;
      private string cmbUsrEst_Internalname ;
      private string cmbUsrEst_Jsonclick ;
      private string lblTextblockwfusremail_Internalname ;
      private string lblTextblockwfusremail_Jsonclick ;
      private string edtUsrEMail_Internalname ;
      private string A73UsrEMail ;
      private string edtUsrEMail_Jsonclick ;
      private string lblTxtfono_Internalname ;
      private string lblTxtfono_Jsonclick ;
      private string edtUsrFono_Internalname ;
      private string A204UsrFono ;
      private string edtUsrFono_Jsonclick ;
      private string lblTextblockwfusremail2_Internalname ;
      private string lblTextblockwfusremail2_Jsonclick ;
      private string cmbUsrPerfil_Internalname ;
      private string cmbUsrPerfil_Jsonclick ;
      private string lblTxtfono2_Internalname ;
      private string lblTxtfono2_Jsonclick ;
      private string edtUsrGDAbiertas_Internalname ;
      private string edtUsrGDAbiertas_Jsonclick ;
      private string lblTextblockwfusremail3_Internalname ;
      private string lblTextblockwfusremail3_Jsonclick ;
      private string edtUsrUserCoreCodigo_Internalname ;
      private string edtUsrUserCoreCodigo_Jsonclick ;
      private string lblTxtfono3_Internalname ;
      private string lblTxtfono3_Jsonclick ;
      private string cmbUsrTipoNC_Internalname ;
      private string cmbUsrTipoNC_Jsonclick ;
      private string bttBtn_enter_Internalname ;
      private string bttBtn_enter_Jsonclick ;
      private string bttBtn_cancel_Internalname ;
      private string bttBtn_cancel_Jsonclick ;
      private string A192UsrXPss ;
      private string A193UsrxClave ;
      private string hsh ;
      private string hsh2 ;
      private string sMode15 ;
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
      private DateTime Z376UsrFechaUltAcceso ;
      private DateTime Z375UsrFechaActAcceso ;
      private DateTime A376UsrFechaUltAcceso ;
      private DateTime A375UsrFechaActAcceso ;
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      /// <summary>
      /// Null flag for the user-core code. INITTRN clears it when the code is read from the
      /// request.
      /// </summary>
      private bool n317UsrUserCoreCodigo ;
      private bool wbErr ;
      /// <summary>
      /// Null flags of the combo-backed fields. fix_multi_value_controls clears each one after that
      /// field passes through its list.
      /// </summary>
      private bool n77UsrEst ;
      private bool n79UsrPerfil ;
      private bool n827UsrTipoNC ;
      private bool n72UsrName ;
      private bool n73UsrEMail ;
      private bool n192UsrXPss ;
      private bool n193UsrxClave ;
      private bool n204UsrFono ;
      private bool n364UsrGDAbiertas ;
      private bool n376UsrFechaUltAcceso ;
      private bool n375UsrFechaActAcceso ;
      private bool n71UsrCod ;
      private bool returnInSub ;
      private bool Gx_longc ;
      private IGxSession AV9WebSession ;
      /// <summary>
      /// Store handles that both constructors take from the context by name.
      /// </summary>
      private IGxDataStore dsAppBravarex ;
      private IGxDataStore dsLanrabex ;
      private IGxDataStore dsUserCore ;
      private IGxDataStore dsDefault ;
      private string aP0_tbCountry ;
      private string aP1_usrcod ;
      private string aP2_Gx_mode ;
      /// <summary>
      /// Combo boxes built in createObjects and used for normalising and drawing the status,
      /// profile and credit-note type.
      /// </summary>
      private GXCombobox cmbUsrEst ;
      private GXCombobox cmbUsrPerfil ;
      private GXCombobox cmbUsrTipoNC ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Each field in the T000C6 group pairs a value array with a bool array of the same name
      /// prefixed n, except tbCountry, which has no such flag. The T000C3 and T000C2 groups follow
      /// the same layout.
      /// </summary>
      private string[] T000C6_A71UsrCod ;
      private bool[] T000C6_n71UsrCod ;
      private string[] T000C6_A72UsrName ;
      private bool[] T000C6_n72UsrName ;
      private string[] T000C6_A73UsrEMail ;
      private bool[] T000C6_n73UsrEMail ;
      private short[] T000C6_A77UsrEst ;
      private bool[] T000C6_n77UsrEst ;
      private string[] T000C6_A192UsrXPss ;
      private bool[] T000C6_n192UsrXPss ;
      private string[] T000C6_A193UsrxClave ;
      private bool[] T000C6_n193UsrxClave ;
      private short[] T000C6_A79UsrPerfil ;
      private bool[] T000C6_n79UsrPerfil ;
      private string[] T000C6_A204UsrFono ;
      private bool[] T000C6_n204UsrFono ;
      private short[] T000C6_A364UsrGDAbiertas ;
      private bool[] T000C6_n364UsrGDAbiertas ;
      private DateTime[] T000C6_A376UsrFechaUltAcceso ;
      private bool[] T000C6_n376UsrFechaUltAcceso ;
      private DateTime[] T000C6_A375UsrFechaActAcceso ;
      private bool[] T000C6_n375UsrFechaActAcceso ;
      private short[] T000C6_A827UsrTipoNC ;
      private bool[] T000C6_n827UsrTipoNC ;
      private string[] T000C6_A1tbCountry ;
      private string[] T000C6_A317UsrUserCoreCodigo ;
      private bool[] T000C6_n317UsrUserCoreCodigo ;
      private string[] T000C4_A1tbCountry ;
      private IDataStoreProvider pr_usercore ;
      private string[] T000C5_A1tbCountry ;
      private string[] T000C7_A1tbCountry ;
      private string[] T000C8_A1tbCountry ;
      private string[] T000C9_A1tbCountry ;
      private string[] T000C9_A71UsrCod ;
      private bool[] T000C9_n71UsrCod ;
      private string[] T000C3_A71UsrCod ;
      private bool[] T000C3_n71UsrCod ;
      private string[] T000C3_A72UsrName ;
      private bool[] T000C3_n72UsrName ;
      private string[] T000C3_A73UsrEMail ;
      private bool[] T000C3_n73UsrEMail ;
      private short[] T000C3_A77UsrEst ;
      private bool[] T000C3_n77UsrEst ;
      private string[] T000C3_A192UsrXPss ;
      private bool[] T000C3_n192UsrXPss ;
      private string[] T000C3_A193UsrxClave ;
      private bool[] T000C3_n193UsrxClave ;
      private short[] T000C3_A79UsrPerfil ;
      private bool[] T000C3_n79UsrPerfil ;
      private string[] T000C3_A204UsrFono ;
      private bool[] T000C3_n204UsrFono ;
      private short[] T000C3_A364UsrGDAbiertas ;
      private bool[] T000C3_n364UsrGDAbiertas ;
      private DateTime[] T000C3_A376UsrFechaUltAcceso ;
      private bool[] T000C3_n376UsrFechaUltAcceso ;
      private DateTime[] T000C3_A375UsrFechaActAcceso ;
      private bool[] T000C3_n375UsrFechaActAcceso ;
      private short[] T000C3_A827UsrTipoNC ;
      private bool[] T000C3_n827UsrTipoNC ;
      private string[] T000C3_A1tbCountry ;
      private string[] T000C3_A317UsrUserCoreCodigo ;
      private bool[] T000C3_n317UsrUserCoreCodigo ;
      private string[] T000C10_A1tbCountry ;
      private string[] T000C10_A71UsrCod ;
      private bool[] T000C10_n71UsrCod ;
      private string[] T000C11_A1tbCountry ;
      private string[] T000C11_A71UsrCod ;
      private bool[] T000C11_n71UsrCod ;
      private string[] T000C2_A71UsrCod ;
      private bool[] T000C2_n71UsrCod ;
      private string[] T000C2_A72UsrName ;
      private bool[] T000C2_n72UsrName ;
      private string[] T000C2_A73UsrEMail ;
      private bool[] T000C2_n73UsrEMail ;
      private short[] T000C2_A77UsrEst ;
      private bool[] T000C2_n77UsrEst ;
      private string[] T000C2_A192UsrXPss ;
      private bool[] T000C2_n192UsrXPss ;
      private string[] T000C2_A193UsrxClave ;
      private bool[] T000C2_n193UsrxClave ;
      private short[] T000C2_A79UsrPerfil ;
      private bool[] T000C2_n79UsrPerfil ;
      private string[] T000C2_A204UsrFono ;
      private bool[] T000C2_n204UsrFono ;
      private short[] T000C2_A364UsrGDAbiertas ;
      private bool[] T000C2_n364UsrGDAbiertas ;
      private DateTime[] T000C2_A376UsrFechaUltAcceso ;
      private bool[] T000C2_n376UsrFechaUltAcceso ;
      private DateTime[] T000C2_A375UsrFechaActAcceso ;
      private bool[] T000C2_n375UsrFechaActAcceso ;
      private short[] T000C2_A827UsrTipoNC ;
      private bool[] T000C2_n827UsrTipoNC ;
      private string[] T000C2_A1tbCountry ;
      private string[] T000C2_A317UsrUserCoreCodigo ;
      private bool[] T000C2_n317UsrUserCoreCodigo ;
      private string[] T000C15_A1tbCountry ;
      private short[] T000C15_A14TipoDTE ;
      private long[] T000C15_A499GrupoFolio ;
      private string[] T000C16_A1tbCountry ;
      private string[] T000C16_A71UsrCod ;
      private bool[] T000C16_n71UsrCod ;
      private string[] T000C16_A76TipoAccCod ;
      private string[] T000C17_A1tbCountry ;
      private short[] T000C17_A14TipoDTE ;
      private long[] T000C17_A15Folio ;
      private string[] T000C18_A1tbCountry ;
      private string[] T000C18_A71UsrCod ;
      private bool[] T000C18_n71UsrCod ;
      private string[] T000C19_A1tbCountry ;
      private string[] T000C20_A1tbCountry ;
      private IDataStoreProvider pr_appbravarex ;
      private IDataStoreProvider pr_lanrabex ;
      private GXWebForm Form ;
      private SdtSdtAcceso AV7sdtacceso ;
   }

}
