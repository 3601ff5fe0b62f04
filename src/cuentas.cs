/*
 * Serves a web page for one account record: its code, name, type, brand, cost centre, and the
 * movement and class codes for invoices, debit notes, credit notes and purchases. A request enters
 * through webExecute, or through execute, which copies three reference arguments in and back out
 * around the run. webExecute creates the controls on first use, then runs INITENV and INITTRN.
 * INITTRN reads the first URL parameter and either hands an ajax call to its handler and returns,
 * or records the page parameters and prepares the session key, metadata and focus. Unless that
 * step failed or was an ajax call, the page is then hosted in a master page and answered as JSON
 * or a redirect. Draw renders the controls from the A-prefixed fields through DrawControls, then
 * corrects the two combo values; GxWebError carries failures between these steps.
 */
using System;
using System.Web;
using GeneXus;
using GeneXus.Procedure;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.XML;
using GeneXus.WebControls;
using GeneXus.Encryption;
using GeneXus.Metadata;
using System.Xml.Serialization;
namespace GeneXus.Programs{
   public partial class cuentas : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      protected void INITENV( )
      {
         if ( GxWebError != 0 )
         {
            return  ;
         }
      }

      /// <summary>
      /// Reads the first parameter and branches on it. Most ajax markers are handled and return
      /// here, while event markers and plain requests continue to the shared setup below. Any
      /// failed IsValidAjaxCall check sets GxWebError to 1 and returns at once. webExecute checks
      /// that flag and skips the master page, going straight to cleanup.
      /// </summary>
      protected void INITTRN( )
      {
         initialize_properties( ) ;
         entryPointCalled = false;
         // The raw first parameter is kept in gxfirstwebparm_bkp because DecryptAjaxCall may
         // replace it. The plain-request branch restores the raw value, so the account code it
         // stores is what the URL carried, not the decrypted form.
         gxfirstwebparm = GetFirstPar( "CuentaCodigo");
         gxfirstwebparm_bkp = gxfirstwebparm;
         gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
         toggleJsOutput = isJsOutputEnabled( );
         // The "dyncall" branch passes the next parameter to dyncall and returns, so none of the
         // cookie, metadata or focus setup below runs for it.
         if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
         {
            setAjaxCallMode();
            // All ajax branches validate with true, but the plain-request branch passes false. A
            // failure in any branch sets GxWebError and leaves the method.
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            dyncall( GetNextPar( )) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxCallCrl_TBFABRIKAT") == 0 )
         {
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            // Serves the brand combo's ajax request and returns without the page setup below.
            GXDLATBFABRIKAT1G64( ) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_12") == 0 )
         {
            // The brand parameter is stored in A736tbFabrikat, marked non-null and assigned to the
            // client before validation runs. If validation then fails, that value has still been
            // set.
            A736tbFabrikat = GetPar( "tbFabrikat");
            n736tbFabrikat = false;
            AssignAttri("", false, "A736tbFabrikat", A736tbFabrikat);
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxLoad_12( A736tbFabrikat) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
         {
            // Event requests set event mode, then re-read the first parameter. Unlike the branches
            // above, they do not return, so they continue into the session and form setup.
            setAjaxEventMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxfirstwebparm = GetFirstPar( "CuentaCodigo");
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
         {
            // The full-ajax event branch validates without calling a mode setter first, then
            // re-reads the first parameter like the event branch.
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxfirstwebparm = GetFirstPar( "CuentaCodigo");
         }
         else
         {
            if ( ! IsValidAjaxCall( false) )
            {
               GxWebError = 1;
               return  ;
            }
            // A plain request restores the undecrypted first parameter saved before
            // DecryptAjaxCall.
            gxfirstwebparm = gxfirstwebparm_bkp;
         }
         // Because entryPointCalled was reset to false above, this condition rests on the ajax
         // modes alone. The first parameter becomes the account code. Cost centre and mode are
         // read only when that parameter is not "viewer". For example, a first parameter of
         // "viewer" sets AV7CuentaCodigo to "viewer" and leaves AV8CuentaCecos and Gx_mode as they
         // were.
         if ( ! entryPointCalled && ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
         {
            AV7CuentaCodigo = gxfirstwebparm;
            AssignAttri("", false, "AV7CuentaCodigo", AV7CuentaCodigo);
            if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
            {
               AV8CuentaCecos = GetPar( "CuentaCecos");
               AssignAttri("", false, "AV8CuentaCecos", AV8CuentaCecos);
               Gx_mode = GetPar( "Mode");
               AssignAttri("", false, "Gx_mode", Gx_mode);
            }
         }
         // When the GX_SESSION_ID cookie is absent or only whitespace, a new one is written
         // holding the encryption key encrypted under the server key. GXKey is then obtained by
         // decrypting the cookie's value with that same server key.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", context.GetHttpSecure( ));
         }
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         toggleJsOutput = isJsOutputEnabled( );
         init_web_controls( ) ;
         // Meta items are added only for requests that are not SPA requests. The generator item is
         // further limited to contexts that expose metadata.
         if ( ! context.isSpaRequest( ) )
         {
            if ( context.ExposeMetadata( ) )
            {
               Form.Meta.addItem("generator", "GeneXus .NET Framework 17_0_11-163677", 0) ;
            }
            Form.Meta.addItem("description", "Cuentas", 0) ;
         }
         // Clears the redirect location, user-return flag and handled flag before rendering.
         // webExecute later redirects to whatever context.wjLoc holds.
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         // Initial focus goes to the account code field only on non-ajax requests, so ajax round
         // trips do not move the user's focus.
         if ( ! context.isAjaxRequest( ) )
         {
            GX_FocusControl = edtCuentaCodigo_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         wbErr = false;
         context.SetDefaultTheme("Bravarex");
         // When local storage is not supported, the current URL is pushed on the context instead.
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// Standalone construction: creates its own context, loads the data stores into it and
      /// fetches the four named stores. IsMain marks this instance as the main one.
      /// </summary>
      public cuentas( )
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
      /// Construction with a caller's context: the four stores are taken from that context without
      /// calling LoadDataStores, and IsMain is false.
      /// </summary>
      public cuentas( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsAppBravarex = context.GetDataStore("AppBravarex");
         dsLanrabex = context.GetDataStore("Lanrabex");
         dsUserCore = context.GetDataStore("UserCore");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Copies the account code, cost centre and mode into fields, runs the page, then writes the
      /// fields back. Any change made during the run is therefore visible to the caller through the
      /// ref arguments.
      /// </summary>
      public void execute( ref string aP0_CuentaCodigo ,
                           ref string aP1_CuentaCecos ,
                           ref string aP2_Gx_mode )
      {
         this.AV7CuentaCodigo = aP0_CuentaCodigo;
         this.AV8CuentaCecos = aP1_CuentaCecos;
         this.Gx_mode = aP2_Gx_mode;
         executePrivate();
         aP0_CuentaCodigo=this.AV7CuentaCodigo;
         aP1_CuentaCecos=this.AV8CuentaCecos;
         aP2_Gx_mode=this.Gx_mode;
      }

      void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// The two combos must exist before DrawControls renders them and before
      /// fix_multi_value_controls reads their item counts. webExecute calls this only while
      /// initialized is 0.
      /// </summary>
      protected override void createObjects( )
      {
         cmbCuentaTipo = new GXCombobox();
         dyntbFabrikat = new GXCombobox();
      }

      /// <summary>
      /// The order is fixed: create objects and initialize on first use, then INITENV, then
      /// INITTRN. INITTRN may set GxWebError or ajax call mode, and either one skips the
      /// master-page stage. cleanup runs on every path.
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
         if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
         {
            // The master page is loaded by name through ClassLoader with a new GxContext that
            // shares this context's handle, data stores and HttpContext. setDataArea then attaches
            // this page to it before it executes.
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("masterhomegd", "GeneXus.Programs.masterhomegd", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext)});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // After the master page has run, an ajax request gets the JSON response. If a redirect
            // is pending instead, output is disabled and headers are rendered before redirecting
            // to context.wjLoc and dispatching the queued ajax commands.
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
                  context.DispatchAjaxCommands();
               }
            }
         }
         cleanup();
      }

      /// <summary>
      /// For each combo that has items, the stored value is replaced by the combo's valid value and
      /// its null flag is cleared. A combo with no items leaves its value and null flag untouched.
      /// </summary>
      protected void fix_multi_value_controls( )
      {
         if ( cmbCuentaTipo.ItemCount > 0 )
         {
            A777CuentaTipo = cmbCuentaTipo.getValidValue(A777CuentaTipo);
            n777CuentaTipo = false;
            AssignAttri("", false, "A777CuentaTipo", A777CuentaTipo);
         }
         if ( dyntbFabrikat.ItemCount > 0 )
         {
            A736tbFabrikat = dyntbFabrikat.getValidValue(A736tbFabrikat);
            n736tbFabrikat = false;
            AssignAttri("", false, "A736tbFabrikat", A736tbFabrikat);
         }
      }

      /// <summary>
      /// Ajax requests have output disabled before drawing. Unless a redirect is pending, button
      /// state, enablement and caption are set first so DrawControls renders them. The combo values
      /// are corrected after DrawControls, so the combos are drawn with the values as they stood
      /// beforehand.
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
      /// The view: the caption, the standard buttons, the account's code and name, type, brand and
      /// cost centre with their labels, the table of its accounting codes (movement and class for
      /// invoices, debit and credit notes and purchases) and the confirm, cancel and delete buttons.
      /// </summary>
      protected void DrawControls( )
      {
         // The title label's caption comes from a field, unlike the other labels, which use fixed
         // text.
         GxWebStd.gx_label_ctrl( context, lblTxtsoporte_Internalname, lblTxtsoporte_Caption, 1, "TextBlockTitle");
         context.WriteHtmlText( "<div id=\""+tblTabletoolbar_Internalname+"\">") ;
         // The toolbar buttons take their visibility from the matching _Visible fields. Only the
         // top confirm and delete buttons also take an _Enabled field; the others are passed 1.
         GxWebStd.gx_button_ctrl( context, imgBtn_first_Internalname, "|<", "EFIRST.", imgBtn_first_Visible, 1, "ImageHandCenter");
         GxWebStd.gx_button_ctrl( context, imgBtn_previous_Internalname, "<", "EPREVIOUS.", imgBtn_previous_Visible, 1, "ImageHandCenter");
         GxWebStd.gx_button_ctrl( context, imgBtn_next_Internalname, ">", "ENEXT.", imgBtn_next_Visible, 1, "ImageHandCenter");
         GxWebStd.gx_button_ctrl( context, imgBtn_last_Internalname, ">|", "ELAST.", imgBtn_last_Visible, 1, "ImageHandCenter");
         GxWebStd.gx_button_ctrl( context, imgBtn_select_Internalname, "Seleccionar", "ESELECT.", imgBtn_select_Visible, 1, "ImageHandCenter");
         GxWebStd.gx_button_ctrl( context, imgBtn_enter2_Internalname, "Confirmar", "EENTER.", imgBtn_enter2_Visible, imgBtn_enter2_Enabled, "ImageHandCenter");
         GxWebStd.gx_button_ctrl( context, imgBtn_cancel2_Internalname, "Cancelar", "ECANCEL.", imgBtn_cancel2_Visible, 1, "ImageHandCenter");
         GxWebStd.gx_button_ctrl( context, imgBtn_delete2_Internalname, "Eliminar", "EDELETE.", imgBtn_delete2_Visible, imgBtn_delete2_Enabled, "ImageHandCenter");
         context.WriteHtmlText( "</div>") ;
         context.WriteHtmlText( "<table id=\""+tblTablemain_Internalname+"\" class=\"Table\"><tbody>") ;
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockcuentacodigo_Internalname, "Cuenta", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         // Every text value is right-trimmed with RTrim before being drawn, so trailing padding in
         // the stored strings does not reach the inputs.
         GxWebStd.gx_single_line_edit( context, edtCuentaCodigo_Internalname, StringUtil.RTrim( A776CuentaCodigo), edtCuentaCodigo_Enabled, 30, "Attribute");
         GxWebStd.gx_single_line_edit( context, edtCuentaNombre_Internalname, StringUtil.RTrim( A778CuentaNombre), edtCuentaNombre_Enabled, 80, "Attribute");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockcuentatipo_Internalname, "Tipo", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         // Both combos receive the current A777CuentaTipo and A736tbFabrikat, which
         // fix_multi_value_controls only adjusts after this method returns.
         GxWebStd.gx_combobox_ctrl1( context, cmbCuentaTipo, StringUtil.RTrim( A777CuentaTipo), "Attribute");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblocktbfabrikat_Internalname, "Marca Expo", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_combobox_ctrl1( context, dyntbFabrikat, StringUtil.RTrim( A736tbFabrikat), "Attribute");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockcuentacecos_Internalname, "Cecos", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtCuentaCecos_Internalname, StringUtil.RTrim( A779CuentaCecos), edtCuentaCecos_Enabled, 10, "Attribute");
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "</tbody></table>") ;
         /* Accounting codes */
         context.WriteHtmlText( "<table id=\""+tblTable3_Internalname+"\" class=\"Table\"><tbody><tr><td></td><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockcuentamovfac2_Internalname, "Movimiento", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockcuentamovfac3_Internalname, "Clase", 1, "TextBlock");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockcuentamovfac_Internalname, "Factura", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtCuentaMovFAC_Internalname, StringUtil.RTrim( A780CuentaMovFAC), edtCuentaMovFAC_Enabled, 12, "Attribute");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtCuentaClaseFAC_Internalname, StringUtil.RTrim( A783CuentaClaseFAC), edtCuentaClaseFAC_Enabled, 12, "Attribute");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockcuentamovnd_Internalname, "Nota de débito", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtCuentaMovND_Internalname, StringUtil.RTrim( A781CuentaMovND), edtCuentaMovND_Enabled, 12, "Attribute");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtCuentaClaseND_Internalname, StringUtil.RTrim( A784CuentaClaseND), edtCuentaClaseND_Enabled, 12, "Attribute");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockcuentamovnc_Internalname, "Nota de crédito", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtCuentaMovNC_Internalname, StringUtil.RTrim( A782CuentaMovNC), edtCuentaMovNC_Enabled, 12, "Attribute");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtCuentaClaseNC_Internalname, StringUtil.RTrim( A785CuentaClaseNC), edtCuentaClaseNC_Enabled, 12, "Attribute");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockcuentamovnc2_Internalname, "Compras", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         // The purchases movement edit is given 16 where the other movement and class edits are
         // given 12.
         GxWebStd.gx_single_line_edit( context, edtCuentaMovCMP_Internalname, StringUtil.RTrim( A806CuentaMovCMP), edtCuentaMovCMP_Enabled, 16, "Attribute");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtCuentaClaseCMP_Internalname, StringUtil.RTrim( A807CuentaClaseCMP), edtCuentaClaseCMP_Enabled, 12, "Attribute");
         context.WriteHtmlText( "</td></tr></tbody></table>") ;
         context.WriteHtmlText( "<div id=\""+tblTable4_Internalname+"\">") ;
         // The bottom buttons take visibility from the bttBtn fields but are always passed 1 for
         // enabled. The toolbar's confirm and delete instead use their own _Enabled fields.
         GxWebStd.gx_button_ctrl( context, bttBtn_enter_Internalname, "Confirmar", "EENTER.", bttBtn_enter_Visible, 1, "BtnEnter");
         GxWebStd.gx_button_ctrl( context, bttBtn_cancel_Internalname, "Cancelar", "ECANCEL.", bttBtn_cancel_Visible, 1, "BtnCancel");
         GxWebStd.gx_button_ctrl( context, bttBtn_delete_Internalname, "Eliminar", "EDELETE.", bttBtn_delete_Visible, 1, "BtnDelete");
         context.WriteHtmlText( "</div>") ;
      }

      private short Z786CuentaEstado ;
      /// <summary>
      /// Nonzero means this request has failed. INITENV and INITTRN return on it, and webExecute
      /// skips the master page. INITTRN sets it to 1 when an ajax validation fails.
      /// </summary>
      private short GxWebError ;
      private short gxcookieaux ;
      private short IsConfirmed ;
      private short IsModified ;
      private short AnyError ;
      private short nKeyPressed ;
      /// <summary>
      /// webExecute calls createObjects and initialize only while this is 0.
      /// </summary>
      private short initialized ;
      private short A786CuentaEstado ;
      private short RcdFound64 ;
      private short GX_JID ;
      private short Gx_BScreen ;
      private short nIsDirty_64 ;
      private short gxajaxcallmode ;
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
      private int edtCuentaCodigo_Enabled ;
      private int edtCuentaNombre_Enabled ;
      private int edtCuentaCecos_Enabled ;
      private int edtCuentaMovFAC_Enabled ;
      private int edtCuentaClaseFAC_Enabled ;
      private int edtCuentaMovND_Enabled ;
      private int edtCuentaClaseND_Enabled ;
      private int edtCuentaMovNC_Enabled ;
      private int edtCuentaClaseNC_Enabled ;
      private int edtCuentaMovCMP_Enabled ;
      private int edtCuentaClaseCMP_Enabled ;
      private int bttBtn_enter_Visible ;
      private int bttBtn_cancel_Visible ;
      private int bttBtn_delete_Visible ;
      private int idxLst ;
      private int gxdynajaxindex ;
      private string sPrefix ;
      private string wcpOAV7CuentaCodigo ;
      private string wcpOAV8CuentaCecos ;
      private string wcpOGx_mode ;
      private string Z776CuentaCodigo ;
      private string Z779CuentaCecos ;
      private string Z777CuentaTipo ;
      private string Z778CuentaNombre ;
      private string Z780CuentaMovFAC ;
      private string Z781CuentaMovND ;
      private string Z782CuentaMovNC ;
      private string Z783CuentaClaseFAC ;
      private string Z784CuentaClaseND ;
      private string Z785CuentaClaseNC ;
      private string Z806CuentaMovCMP ;
      private string Z807CuentaClaseCMP ;
      private string Z736tbFabrikat ;
      private string scmdbuf ;
      /// <summary>
      /// Holds the first URL parameter: first raw, then decrypted, then in the plain-request branch
      /// the raw value again from gxfirstwebparm_bkp.
      /// </summary>
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      /// <summary>
      /// Brand value of the current record. It can come from the gxLoad_12 parameter or from the
      /// combo's valid value, and n736tbFabrikat records whether it is null.
      /// </summary>
      private string A736tbFabrikat ;
      /// <summary>
      /// AV7CuentaCodigo, AV8CuentaCecos and Gx_mode are filled either by execute's arguments or by
      /// INITTRN from the URL. execute returns them to its caller.
      /// </summary>
      private string AV7CuentaCodigo ;
      private string AV8CuentaCecos ;
      private string Gx_mode ;
      /// <summary>
      /// Set in INITTRN by decrypting the GX_SESSION_ID cookie with the server key.
      /// </summary>
      private string GXKey ;
      private string PreviousTooltip ;
      private string PreviousCaption ;
      /// <summary>
      /// Name of the control to focus. INITTRN points it at the account code edit on non-ajax
      /// requests.
      /// </summary>
      private string GX_FocusControl ;
      private string edtCuentaCodigo_Internalname ;
      private string A777CuentaTipo ;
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
      private string tblTable4_Internalname ;
      private string tblTable3_Internalname ;
      private string lblTextblockcuentacodigo_Internalname ;
      private string lblTextblockcuentacodigo_Jsonclick ;
      private string A776CuentaCodigo ;
      private string edtCuentaCodigo_Jsonclick ;
      private string edtCuentaNombre_Internalname ;
      private string A778CuentaNombre ;
      private string edtCuentaNombre_Jsonclick ;
      private string lblTextblockcuentatipo_Internalname ;
      private string lblTextblockcuentatipo_Jsonclick ;
      private string cmbCuentaTipo_Internalname ;
      private string cmbCuentaTipo_Jsonclick ;
      private string lblTextblocktbfabrikat_Internalname ;
      private string lblTextblocktbfabrikat_Jsonclick ;
      private string dyntbFabrikat_Internalname ;
      private string dyntbFabrikat_Jsonclick ;
      private string lblTextblockcuentacecos_Internalname ;
      private string lblTextblockcuentacecos_Jsonclick ;
      private string edtCuentaCecos_Internalname ;
      private string A779CuentaCecos ;
      private string edtCuentaCecos_Jsonclick ;
      private string lblTextblockcuentamovfac2_Internalname ;
      private string lblTextblockcuentamovfac2_Jsonclick ;
      private string lblTextblockcuentamovfac3_Internalname ;
      private string lblTextblockcuentamovfac3_Jsonclick ;
      private string lblTextblockcuentamovfac_Internalname ;
      private string lblTextblockcuentamovfac_Jsonclick ;
      private string edtCuentaMovFAC_Internalname ;
      private string A780CuentaMovFAC ;
      private string edtCuentaMovFAC_Jsonclick ;
      private string edtCuentaClaseFAC_Internalname ;
      private string A783CuentaClaseFAC ;
      private string edtCuentaClaseFAC_Jsonclick ;
      private string lblTextblockcuentamovnd_Internalname ;
      private string lblTextblockcuentamovnd_Jsonclick ;
      private string edtCuentaMovND_Internalname ;
      private string A781CuentaMovND ;
      private string edtCuentaMovND_Jsonclick ;
      private string edtCuentaClaseND_Internalname ;
      private string A784CuentaClaseND ;
      private string edtCuentaClaseND_Jsonclick ;
      private string lblTextblockcuentamovnc_Internalname ;
      private string lblTextblockcuentamovnc_Jsonclick ;
      private string edtCuentaMovNC_Internalname ;
      private string A782CuentaMovNC ;
      private string edtCuentaMovNC_Jsonclick ;
      private string edtCuentaClaseNC_Internalname ;
      private string A785CuentaClaseNC ;
      private string edtCuentaClaseNC_Jsonclick ;
      private string lblTextblockcuentamovnc2_Internalname ;
      private string lblTextblockcuentamovnc2_Jsonclick ;
      private string edtCuentaMovCMP_Internalname ;
      private string A806CuentaMovCMP ;
      private string edtCuentaMovCMP_Jsonclick ;
      private string edtCuentaClaseCMP_Internalname ;
      private string A807CuentaClaseCMP ;
      private string edtCuentaClaseCMP_Jsonclick ;
      private string bttBtn_enter_Internalname ;
      private string bttBtn_enter_Jsonclick ;
      private string bttBtn_cancel_Internalname ;
      private string bttBtn_cancel_Jsonclick ;
      private string bttBtn_delete_Internalname ;
      private string bttBtn_delete_Jsonclick ;
      private string hsh ;
      private string hsh2 ;
      private string sMode64 ;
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
      private string gxwrpcisep ;
      /// <summary>
      /// Reset to false at the start of every INITTRN, before the parameter checks use it.
      /// </summary>
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      /// <summary>
      /// Each n-prefixed flag pairs with the A-prefixed field of the same name and tells whether
      /// that value is null. fix_multi_value_controls clears the flags for type and brand.
      /// </summary>
      private bool n736tbFabrikat ;
      private bool wbErr ;
      private bool n777CuentaTipo ;
      private bool n778CuentaNombre ;
      private bool n780CuentaMovFAC ;
      private bool n781CuentaMovND ;
      private bool n782CuentaMovNC ;
      private bool n783CuentaClaseFAC ;
      private bool n784CuentaClaseND ;
      private bool n785CuentaClaseNC ;
      private bool n806CuentaMovCMP ;
      private bool n807CuentaClaseCMP ;
      private bool n786CuentaEstado ;
      private bool n776CuentaCodigo ;
      private bool n779CuentaCecos ;
      private bool returnInSub ;
      private bool Gx_longc ;
      private bool gxdyncontrolsrefreshing ;
      private IGxSession AV10WebSession ;
      private GxStringCollection gxdynajaxctrlcodr ;
      private GxStringCollection gxdynajaxctrldescr ;
      private GXProperties forbiddenHiddens ;
      private GXProperties forbiddenHiddens2 ;
      /// <summary>
      /// The four stores are fetched by name from the context in both constructors.
      /// </summary>
      private IGxDataStore dsAppBravarex ;
      private IGxDataStore dsLanrabex ;
      private IGxDataStore dsUserCore ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// These fields share names with execute's parameters. Inside execute the parameters shadow
      /// them, so execute never reads or writes these fields.
      /// </summary>
      private string aP0_CuentaCodigo ;
      private string aP1_CuentaCecos ;
      private string aP2_Gx_mode ;
      /// <summary>
      /// Created in createObjects. They are drawn by DrawControls and used by
      /// fix_multi_value_controls to coerce A777CuentaTipo and A736tbFabrikat.
      /// </summary>
      private GXCombobox cmbCuentaTipo ;
      private GXCombobox dyntbFabrikat ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Each value array under a T001G prefix has a bool array beside it under the same prefix,
      /// mirroring how the A-prefixed fields pair with their n-prefixed null flags.
      /// </summary>
      private string[] T001G5_A776CuentaCodigo ;
      private bool[] T001G5_n776CuentaCodigo ;
      private string[] T001G5_A779CuentaCecos ;
      private bool[] T001G5_n779CuentaCecos ;
      private string[] T001G5_A777CuentaTipo ;
      private bool[] T001G5_n777CuentaTipo ;
      private string[] T001G5_A778CuentaNombre ;
      private bool[] T001G5_n778CuentaNombre ;
      private string[] T001G5_A780CuentaMovFAC ;
      private bool[] T001G5_n780CuentaMovFAC ;
      private string[] T001G5_A781CuentaMovND ;
      private bool[] T001G5_n781CuentaMovND ;
      private string[] T001G5_A782CuentaMovNC ;
      private bool[] T001G5_n782CuentaMovNC ;
      private string[] T001G5_A783CuentaClaseFAC ;
      private bool[] T001G5_n783CuentaClaseFAC ;
      private string[] T001G5_A784CuentaClaseND ;
      private bool[] T001G5_n784CuentaClaseND ;
      private string[] T001G5_A785CuentaClaseNC ;
      private bool[] T001G5_n785CuentaClaseNC ;
      private short[] T001G5_A786CuentaEstado ;
      private bool[] T001G5_n786CuentaEstado ;
      private string[] T001G5_A806CuentaMovCMP ;
      private bool[] T001G5_n806CuentaMovCMP ;
      private string[] T001G5_A807CuentaClaseCMP ;
      private bool[] T001G5_n807CuentaClaseCMP ;
      private string[] T001G5_A736tbFabrikat ;
      private bool[] T001G5_n736tbFabrikat ;
      private string[] T001G4_A736tbFabrikat ;
      private bool[] T001G4_n736tbFabrikat ;
      private string[] T001G6_A736tbFabrikat ;
      private bool[] T001G6_n736tbFabrikat ;
      private string[] T001G7_A776CuentaCodigo ;
      private bool[] T001G7_n776CuentaCodigo ;
      private string[] T001G7_A779CuentaCecos ;
      private bool[] T001G7_n779CuentaCecos ;
      private string[] T001G3_A776CuentaCodigo ;
      private bool[] T001G3_n776CuentaCodigo ;
      private string[] T001G3_A779CuentaCecos ;
      private bool[] T001G3_n779CuentaCecos ;
      private string[] T001G3_A777CuentaTipo ;
      private bool[] T001G3_n777CuentaTipo ;
      private string[] T001G3_A778CuentaNombre ;
      private bool[] T001G3_n778CuentaNombre ;
      private string[] T001G3_A780CuentaMovFAC ;
      private bool[] T001G3_n780CuentaMovFAC ;
      private string[] T001G3_A781CuentaMovND ;
      private bool[] T001G3_n781CuentaMovND ;
      private string[] T001G3_A782CuentaMovNC ;
      private bool[] T001G3_n782CuentaMovNC ;
      private string[] T001G3_A783CuentaClaseFAC ;
      private bool[] T001G3_n783CuentaClaseFAC ;
      private string[] T001G3_A784CuentaClaseND ;
      private bool[] T001G3_n784CuentaClaseND ;
      private string[] T001G3_A785CuentaClaseNC ;
      private bool[] T001G3_n785CuentaClaseNC ;
      private short[] T001G3_A786CuentaEstado ;
      private bool[] T001G3_n786CuentaEstado ;
      private string[] T001G3_A806CuentaMovCMP ;
      private bool[] T001G3_n806CuentaMovCMP ;
      private string[] T001G3_A807CuentaClaseCMP ;
      private bool[] T001G3_n807CuentaClaseCMP ;
      private string[] T001G3_A736tbFabrikat ;
      private bool[] T001G3_n736tbFabrikat ;
      private string[] T001G8_A776CuentaCodigo ;
      private bool[] T001G8_n776CuentaCodigo ;
      private string[] T001G8_A779CuentaCecos ;
      private bool[] T001G8_n779CuentaCecos ;
      private string[] T001G9_A776CuentaCodigo ;
      private bool[] T001G9_n776CuentaCodigo ;
      private string[] T001G9_A779CuentaCecos ;
      private bool[] T001G9_n779CuentaCecos ;
      private string[] T001G2_A776CuentaCodigo ;
      private bool[] T001G2_n776CuentaCodigo ;
      private string[] T001G2_A779CuentaCecos ;
      private bool[] T001G2_n779CuentaCecos ;
      private string[] T001G2_A777CuentaTipo ;
      private bool[] T001G2_n777CuentaTipo ;
      private string[] T001G2_A778CuentaNombre ;
      private bool[] T001G2_n778CuentaNombre ;
      private string[] T001G2_A780CuentaMovFAC ;
      private bool[] T001G2_n780CuentaMovFAC ;
      private string[] T001G2_A781CuentaMovND ;
      private bool[] T001G2_n781CuentaMovND ;
      private string[] T001G2_A782CuentaMovNC ;
      private bool[] T001G2_n782CuentaMovNC ;
      private string[] T001G2_A783CuentaClaseFAC ;
      private bool[] T001G2_n783CuentaClaseFAC ;
      private string[] T001G2_A784CuentaClaseND ;
      private bool[] T001G2_n784CuentaClaseND ;
      private string[] T001G2_A785CuentaClaseNC ;
      private bool[] T001G2_n785CuentaClaseNC ;
      private short[] T001G2_A786CuentaEstado ;
      private bool[] T001G2_n786CuentaEstado ;
      private string[] T001G2_A806CuentaMovCMP ;
      private bool[] T001G2_n806CuentaMovCMP ;
      private string[] T001G2_A807CuentaClaseCMP ;
      private bool[] T001G2_n807CuentaClaseCMP ;
      private string[] T001G2_A736tbFabrikat ;
      private bool[] T001G2_n736tbFabrikat ;
      private short[] T001G13_A706ExpDTETipo ;
      private long[] T001G13_A705ExpDTEFolio ;
      private string[] T001G14_A1tbCountry ;
      private short[] T001G14_A14TipoDTE ;
      private long[] T001G14_A15Folio ;
      private string[] T001G15_A776CuentaCodigo ;
      private bool[] T001G15_n776CuentaCodigo ;
      private string[] T001G15_A779CuentaCecos ;
      private bool[] T001G15_n779CuentaCecos ;
      private string[] T001G16_A736tbFabrikat ;
      private bool[] T001G16_n736tbFabrikat ;
      private string[] T001G16_A737tbFabrikatNameShort ;
      private bool[] T001G16_n737tbFabrikatNameShort ;
      private string[] T001G17_A736tbFabrikat ;
      private bool[] T001G17_n736tbFabrikat ;
      private IDataStoreProvider pr_appbravarex ;
      private IDataStoreProvider pr_lanrabex ;
      private IDataStoreProvider pr_usercore ;
      /// <summary>
      /// INITTRN adds the description and, when metadata is exposed, generator items to this form's
      /// Meta, but only on requests that are not SPA requests.
      /// </summary>
      private GXWebForm Form ;
   }

}
