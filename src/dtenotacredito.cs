/*
 * Serves a web form for a tax document: the issuer, the document type, folio and dates, the
 * receiver, a grid of lines, the totals and a grid of references, with toolbar and confirm, cancel
 * and delete buttons. A caller either constructs the page and calls execute, which copies six
 * by-ref values into fields and back, or the web runtime calls webExecute directly. webExecute
 * initialises once, then INITTRN reads the request. INITTRN either answers an Ajax command and
 * stops, or loads the page parameters and sets up the session key and the form. Rendering goes
 * through a master page that takes this object as its data area. Draw and DrawControls write the
 * HTML from the same attribute fields and the Gx_mode field that the request handlers fill, and a
 * nonzero GxWebError stops each later stage.
 */
namespace GeneXus.Programs {
   using System;
   using System.Web;
   using System.Web.UI;
   using System.Web.UI.WebControls;
   using System.Web.SessionState;
   using GeneXus;
   using GeneXus.Application;
   using GeneXus.Http;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Utils;
   using GeneXus.Encryption;
   using GeneXus.Metadata;
   using GeneXus.WebControls;

   public partial class dtenotacredito : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Current row of the lines grid (213). DrawControls resets it to 0 before filling the grid,
      /// and the new-row request sets it from the posted value.
      /// </summary>
      private int nGXsfl_213_idx=1 ;
      /// <summary>
      /// Same row index as four-digit text, so row 1 is "0001". The new-row request overwrites it
      /// with the posted string.
      /// </summary>
      private string sGXsfl_213_idx="0001" ;
      private string sGXsfl_213_fel_idx="0001" ;
      private string sGXsfl_269_fel_idx="0001" ;
      private bool bGXsfl_213_Refreshing=false ;

      protected void INITENV( )
      {
         if ( GxWebError != 0 )
         {
            return  ;
         }
      }

      protected void INITTRN( )
      {
         // Defaults are set first, so the request values read below overwrite them rather than the
         // other way round.
         initialize_properties( ) ;
         entryPointCalled = false;
         // The first parameter is the country in a plain page request but an Ajax command name
         // otherwise. The raw value is kept because DecryptAjaxCall may change it, and the final
         // else branch puts the raw value back.
         gxfirstwebparm = GetFirstPar( "tbCountry");
         gxfirstwebparm_bkp = gxfirstwebparm;
         gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
         toggleJsOutput = isJsOutputEnabled( );
         // A dynamic call is validated, dispatched with the next parameter, and returns before any
         // page setup. Every branch that fails IsValidAjaxCall sets GxWebError to 1, and
         // webExecute then skips rendering.
         if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
         {
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            dyncall( GetNextPar( )) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_47") == 0 )
         {
            // gxLoad_47 is keyed by country and SiiUsrCross. The n68 flag is cleared together with
            // the value, and each value is echoed back to the client with AssignAttri.
            A1tbCountry = GetPar( "tbCountry");
            AssignAttri("", false, "A1tbCountry", A1tbCountry);
            A68SiiUsrCross = GetPar( "SiiUsrCross");
            n68SiiUsrCross = false;
            AssignAttri("", false, "A68SiiUsrCross", A68SiiUsrCross);
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxLoad_47 ( A1tbCountry, A68SiiUsrCross) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_48") == 0 )
         {
            A1tbCountry = GetPar( "tbCountry");
            AssignAttri("", false, "A1tbCountry", A1tbCountry);
            // Numbers arrive as text and are parsed with "." as the decimal point, then narrowed:
            // TipoDTE to short and Folio to long. They are echoed back left-trimmed to 3 and 10
            // digits, so "33" comes back as "33".
            A14TipoDTE = (short)(NumberUtil.Val( GetPar( "TipoDTE"), "."));
            AssignAttri("", false, "A14TipoDTE", StringUtil.LTrimStr( (decimal)(A14TipoDTE), 3, 0));
            A15Folio = (long)(NumberUtil.Val( GetPar( "Folio"), "."));
            AssignAttri("", false, "A15Folio", StringUtil.LTrimStr( (decimal)(A15Folio), 10, 0));
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxLoad_48 ( A1tbCountry, A14TipoDTE, A15Folio) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
         {
            // Event requests switch to event mode. The command name is then replaced by the first
            // parameter read afresh.
            setAjaxEventMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxfirstwebparm = GetFirstPar( "tbCountry");
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
         {
            // Full-Ajax events are only validated here. No mode is set in this branch.
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxfirstwebparm = GetFirstPar( "tbCountry");
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Griddtesii_detalle") == 0 )
         {
            // New-row requests for either grid return at once. Their invoke methods do their own
            // validation.
            gxnrGriddtesii_detalle_newrow_invoke( ) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Griddtesii_referencia") == 0 )
         {
            gxnrGriddtesii_referencia_newrow_invoke( ) ;
            return  ;
         }
         else
         {
            // Any other first value is a plain page request, validated with false, and the
            // pre-decryption value is restored so it can be used as the country.
            if ( ! IsValidAjaxCall( false) )
            {
               GxWebError = 1;
               return  ;
            }
            gxfirstwebparm = gxfirstwebparm_bkp;
         }
         // Only on a first, non-Ajax entry does the first parameter become the country. Unless it
         // is "viewer", the remaining parameters follow in the same order as execute's arguments:
         // TipoDte, Folio, Mode, usrCross, usrDealer. The type is read into AV8TipoDte, not
         // A14TipoDTE.
         if ( ! entryPointCalled && ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
         {
            A1tbCountry = gxfirstwebparm;
            AssignAttri("", false, "A1tbCountry", A1tbCountry);
            if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
            {
               AV8TipoDte = (short)(NumberUtil.Val( GetPar( "TipoDte"), "."));
               AssignAttri("", false, "AV8TipoDte", StringUtil.LTrimStr( (decimal)(AV8TipoDte), 3, 0));
               A15Folio = (long)(NumberUtil.Val( GetPar( "Folio"), "."));
               AssignAttri("", false, "A15Folio", StringUtil.LTrimStr( (decimal)(A15Folio), 10, 0));
               Gx_mode = GetPar( "Mode");
               AssignAttri("", false, "Gx_mode", Gx_mode);
               AV16usrCross = GetPar( "usrCross");
               AssignAttri("", false, "AV16usrCross", AV16usrCross);
               AV17usrDealer = GetPar( "usrDealer");
               AssignAttri("", false, "AV17usrDealer", AV17usrDealer);
            }
         }
         if ( toggleJsOutput )
         {
         }
         // When GX_SESSION_ID is missing or blank, it is created holding the encryption key
         // encrypted under the server key. It has no expiry date, and its secure flag follows the
         // request.
         if ( String.IsNullOrEmpty( StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", context.GetHttpSecure( ));
         }
         // GXKey is taken from the cookie by decrypting it with the same server key that encrypted
         // it.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         toggleJsOutput = isJsOutputEnabled( );
         init_web_controls( ) ;
         if ( toggleJsOutput )
         {
         }
         // The meta tags are only added for full page loads, not for SPA requests.
         if ( ! context.isSpaRequest( ) )
         {
            if ( context.ExposeMetadata( ) )
            {
               Form.Meta.addItem("generator", "GeneXus .NET Framework 17_0_11-163677", 0) ;
            }
            Form.Meta.addItem("description", "DTE Local", 0) ;
         }
         // The redirect target, the user-return flag and the handled flag are cleared so this
         // request starts from none.
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
         }
         if ( context.isAjaxRequest( ) )
         {
         }
         else
         {
            // On a normal page load, focus starts on the emission date field.
            GX_FocusControl = edtFchEmis_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         wbErr = false;
         // The theme is set per request because the constructor that takes a context does not set
         // it.
         context.SetDefaultTheme("Bravarex");
         if ( ! context.IsLocalStorageSupported( ) )
         {
            // The current URL is pushed onto the context only when local storage is not supported.
            context.PushCurrentUrl();
         }
      }

      protected void gxnrGriddtesii_detalle_newrow_invoke( )
      {
         // The five enabled flags are read positionally with GetNextPar: price, discount amount,
         // discount percent, amount, quantity. The client must send them in this order, or each
         // flag lands on the wrong column.
         nRC_GXsfl_213 = (int)(NumberUtil.Val( GetPar( "nRC_GXsfl_213"), "."));
         nGXsfl_213_idx = (int)(NumberUtil.Val( GetPar( "nGXsfl_213_idx"), "."));
         sGXsfl_213_idx = GetPar( "sGXsfl_213_idx");
         edtPrcItem_Enabled = (int)(NumberUtil.Val( GetNextPar( ), "."));
         edtDescuentoMonto_Enabled = (int)(NumberUtil.Val( GetNextPar( ), "."));
         edtDescuentoPct_Enabled = (int)(NumberUtil.Val( GetNextPar( ), "."));
         edtMontoItem_Enabled = (int)(NumberUtil.Val( GetNextPar( ), "."));
         edtQtyItem_Enabled = (int)(NumberUtil.Val( GetNextPar( ), "."));
         Gx_mode = GetPar( "Mode");
         // Values the new row depends on are read from the request, with the null flags cleared
         // for TasaIVA and MntTotal. The row is built only after the call validates.
         A45TasaIVA = (int)(NumberUtil.Val( GetPar( "TasaIVA"), "."));
         n45TasaIVA = false;
         A47MntTotal = (long)(NumberUtil.Val( GetPar( "MntTotal"), "."));
         n47MntTotal = false;
         A14TipoDTE = (short)(NumberUtil.Val( GetPar( "TipoDTE"), "."));
         AV20UsrPerfil = (short)(NumberUtil.Val( GetPar( "UsrPerfil"), "."));
         setAjaxCallMode();
         if ( ! IsValidAjaxCall( true) )
         {
            GxWebError = 1;
            return  ;
         }
         gxnrGriddtesii_detalle_newrow ( ) ;
      }

      protected void gxnrGriddtesii_referencia_newrow_invoke( )
      {
         // The reference grid's new row needs only its row count, its index and the mode before
         // validation.
         nRC_GXsfl_269 = (int)(NumberUtil.Val( GetPar( "nRC_GXsfl_269"), "."));
         nGXsfl_269_idx = (int)(NumberUtil.Val( GetPar( "nGXsfl_269_idx"), "."));
         sGXsfl_269_idx = GetPar( "sGXsfl_269_idx");
         Gx_mode = GetPar( "Mode");
         setAjaxCallMode();
         if ( ! IsValidAjaxCall( true) )
         {
            GxWebError = 1;
            return  ;
         }
         gxnrGriddtesii_referencia_newrow ( ) ;
      }

      public dtenotacredito( )
      {
         // A fresh context is created and its data stores loaded, then four named stores are taken
         // from it. IsMain marks this page as the top-level program.
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsAppBravarex = context.GetDataStore("AppBravarex");
         dsLanrabex = context.GetDataStore("Lanrabex");
         dsUserCore = context.GetDataStore("UserCore");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Bravarex");
      }

      public dtenotacredito( IGxContext context )
      {
         // Shares the caller's context and its already loaded data stores, and is marked as not
         // main.
         this.context = context;
         IsMain = false;
         dsAppBravarex = context.GetDataStore("AppBravarex");
         dsLanrabex = context.GetDataStore("Lanrabex");
         dsUserCore = context.GetDataStore("UserCore");
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( ref string aP0_tbCountry ,
                           ref short aP1_TipoDte ,
                           ref long aP2_Folio ,
                           ref string aP3_Gx_mode ,
                           ref string aP4_usrCross ,
                           ref string aP5_usrDealer )
      {
         // The six arguments are copied into the fields that a page request would fill, in the
         // same order. After the run they are copied back, so the caller sees any change the page
         // made, for example to Gx_mode or Folio.
         this.A1tbCountry = aP0_tbCountry;
         this.AV8TipoDte = aP1_TipoDte;
         this.A15Folio = aP2_Folio;
         this.Gx_mode = aP3_Gx_mode;
         this.AV16usrCross = aP4_usrCross;
         this.AV17usrDealer = aP5_usrDealer;
         executePrivate();
         aP0_tbCountry=this.A1tbCountry;
         aP1_TipoDte=this.AV8TipoDte;
         aP2_Folio=this.A15Folio;
         aP3_Gx_mode=this.Gx_mode;
         aP4_usrCross=this.AV16usrCross;
         aP5_usrDealer=this.AV17usrDealer;
      }

      private void executePrivate( )
      {
         // Forces a dynamic run before handing over to webExecute.
         isStatic = false;
         webExecute();
      }

      protected override void createObjects( )
      {
         // The five combos must exist before DrawControls and fix_multi_value_controls use them.
         // webExecute calls this only while initialized is 0.
         cmbTipoDTE = new GXCombobox();
         cmbFmaPago = new GXCombobox();
         cmbTasaIVA = new GXCombobox();
         cmbTpoDocRef = new GXCombobox();
         cmbCodRef = new GXCombobox();
      }

      public override void webExecute( )
      {
         // Objects are created and initialised once per instance. INITENV and INITTRN then run on
         // every call.
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITENV( ) ;
         INITTRN( ) ;
         // Rendering is skipped when setup failed or when INITTRN has already answered an Ajax
         // call.
         if ( ( GxWebError == 0 ) && ( ! isAjaxCallMode( ) ) )
         {
            /* Using master page masterhomegd */
            MasterPageObj = (GXMasterPage)ClassLoader.GetInstance("masterhomegd", "GeneXus.Programs.masterhomegd", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext)});
            // The master page gets its own context over the same handle, data stores and HTTP
            // context, and takes this page as its data area before running.
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // After the master page runs, an Ajax request is answered either with the JSON
            // response or, when a redirect is pending, with the headers, the redirect to wjLoc and
            // the queued Ajax commands.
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
         // Cleanup runs on every path, including errors and Ajax answers.
         cleanup();
      }

      protected void fix_multi_value_controls( )
      {
         // Each combo that has items has its value replaced by getValidValue of the value's
         // trimmed text, parsed back to a number. The text widths are 3 for TipoDTE, 1 for FmaPago
         // and 5 for TasaIVA. A combo with no items leaves its value as it is.
         if ( cmbTipoDTE.ItemCount > 0 )
         {
            A14TipoDTE = (short)(NumberUtil.Val( cmbTipoDTE.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A14TipoDTE), 3, 0))), "."));
            AssignAttri("", false, "A14TipoDTE", StringUtil.LTrimStr( (decimal)(A14TipoDTE), 3, 0));
         }
         if ( cmbFmaPago.ItemCount > 0 )
         {
            A20FmaPago = (short)(NumberUtil.Val( cmbFmaPago.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A20FmaPago), 1, 0))), "."));
            // Both FmaPago and TasaIVA clear their null flags when normalised, and each new value
            // is echoed back to the client.
            n20FmaPago = false;
            AssignAttri("", false, "A20FmaPago", StringUtil.Str( (decimal)(A20FmaPago), 1, 0));
         }
         if ( cmbTasaIVA.ItemCount > 0 )
         {
            A45TasaIVA = (int)(NumberUtil.Val( cmbTasaIVA.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A45TasaIVA), 5, 0))), "."));
            n45TasaIVA = false;
            AssignAttri("", false, "A45TasaIVA", StringUtil.LTrimStr( (decimal)(A45TasaIVA), 5, 0));
         }
      }

      protected void Draw( )
      {
         if ( context.isAjaxRequest( ) )
         {
            // For Ajax requests the markup is suppressed, while the state changes below still run.
            disableOutput();
         }
         // Nothing is drawn when a redirect is pending.
         if ( ! GxWebStd.gx_redirect( context) )
         {
            // Button and field states and the caption are settled before the controls are drawn.
            // Combo values are normalised only afterwards.
            disable_std_buttons( ) ;
            enableDisable( ) ;
            set_caption( ) ;
            /* Execute Draw Form Controls. */
            DrawControls( ) ;
            fix_multi_value_controls( ) ;
         }
      }

      /// <summary>
      /// The view: the caption and the standard buttons; the issuer, the document (type, folio, dates)
      /// and the receiver with the buttons of its two events; the grid of lines, the totals, the grid
      /// of references and the confirm, cancel and delete buttons. A grid shows the posted rows again
      /// unless a confirm has just been saved, else the stored ones, then blank rows to add more
      /// outside display and delete modes.
      /// </summary>
      protected void DrawControls( )
      {
         GxWebStd.gx_label_ctrl( context, lblTxtsoporte_Internalname, lblTxtsoporte_Caption, 1, "TextBlockTitle");
         context.WriteHtmlText( "<div id=\""+tblTabletoolbar_Internalname+"\">") ;
         // Each toolbar button posts the event name in its third argument, and its Visible field
         // decides whether it appears. Confirm and delete also take enabled fields, while the
         // others are always enabled.
         GxWebStd.gx_button_ctrl( context, imgBtn_first_Internalname, "|<", "EFIRST.", imgBtn_first_Visible, 1, "ImageHandCenter");
         GxWebStd.gx_button_ctrl( context, imgBtn_previous_Internalname, "<", "EPREVIOUS.", imgBtn_previous_Visible, 1, "ImageHandCenter");
         GxWebStd.gx_button_ctrl( context, imgBtn_next_Internalname, ">", "ENEXT.", imgBtn_next_Visible, 1, "ImageHandCenter");
         GxWebStd.gx_button_ctrl( context, imgBtn_last_Internalname, ">|", "ELAST.", imgBtn_last_Visible, 1, "ImageHandCenter");
         GxWebStd.gx_button_ctrl( context, imgBtn_select_Internalname, "Seleccionar", "ESELECT.", imgBtn_select_Visible, 1, "ImageHandCenter");
         GxWebStd.gx_button_ctrl( context, imgBtn_enter2_Internalname, "Confirmar", "EENTER.", imgBtn_enter2_Visible, imgBtn_enter2_Enabled, "ImageHandCenter");
         GxWebStd.gx_button_ctrl( context, imgBtn_cancel2_Internalname, "Cancelar", "ECANCEL.", imgBtn_cancel2_Visible, 1, "ImageHandCenter");
         GxWebStd.gx_button_ctrl( context, imgBtn_delete2_Internalname, "Eliminar", "EDELETE.", imgBtn_delete2_Visible, imgBtn_delete2_Enabled, "ImageHandCenter");
         context.WriteHtmlText( "</div>") ;
         /* The country is out of sight while the start event hides it; it still posts its value. */
         if ( edttbCountry_Visible != 0 )
         {
            // The country edit is limited to 3 characters. In every single-line edit the number
            // before the class is the length and the Enabled field decides editability.
            GxWebStd.gx_single_line_edit( context, edttbCountry_Internalname, StringUtil.RTrim( A1tbCountry), edttbCountry_Enabled, 3, "Attribute");
         }
         else
         {
            GxWebStd.gx_hidden_field( context, edttbCountry_Internalname, StringUtil.RTrim( A1tbCountry));
         }
         context.WriteHtmlText( "<table id=\""+tblTable11_Internalname+"\" class=\"Table\"><tbody>") ;
         context.WriteHtmlText( "<tr><td>Emisor</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtRznSocEmis_Internalname, StringUtil.RTrim( A22RznSocEmis), edtRznSocEmis_Enabled, 100, "Attribute");
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td>Giro</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtGiroEmis_Internalname, StringUtil.RTrim( A23GiroEmis), edtGiroEmis_Enabled, 80, "Attribute");
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td>Dirección</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtDirOrigen_Internalname, StringUtil.RTrim( A25DirOrigen), edtDirOrigen_Enabled, 60, "Attribute");
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td>Comuna</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtCmnaOrigen_Internalname, StringUtil.RTrim( A26CmnaOrigen), edtCmnaOrigen_Enabled, 20, "Attribute");
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td>Ciudad</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtCiudadOrigen_Internalname, StringUtil.RTrim( A27CiudadOrigen), edtCiudadOrigen_Enabled, 20, "Attribute");
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockrutemisor_Internalname, "RUT emisor", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtRutEmisor_Internalname, StringUtil.RTrim( A21RutEmisor), edtRutEmisor_Enabled, 12, "Attribute");
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "</tbody></table>") ;
         context.WriteHtmlText( "<table id=\""+tblTable10_Internalname+"\" class=\"Table\"><tbody>") ;
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockrutemisor2_Internalname, "Tipo documento", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         // The combo gets the type as trimmed text, using the same 3-digit width that
         // fix_multi_value_controls validates.
         GxWebStd.gx_combobox_ctrl1( context, cmbTipoDTE, StringUtil.Trim( StringUtil.Str( (decimal)(A14TipoDTE), 3, 0)), "Attribute");
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockfolio_Internalname, "Folio", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         // The folio is written as a whole number of up to 10 digits with no grouping,
         // left-trimmed, so 1234 shows as "1234".
         GxWebStd.gx_single_line_edit( context, edtFolio_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A15Folio), 10, 0, ",", "")), edtFolio_Enabled, 10, "Attribute");
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td>Fecha emisión</td><td>") ;
         // The date is written with the 99/99/9999 picture.
         GxWebStd.gx_single_line_edit( context, edtFchEmis_Internalname, context.localUtil.Format(A16FchEmis, "99/99/9999"), edtFchEmis_Enabled, 10, "Attribute");
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td>Folio interno</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtFolioInterno_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A28FolioInterno), 10, 0, ",", "")), edtFolioInterno_Enabled, 10, "Attribute");
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "</tbody></table>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockfmapago5_Internalname, "Receptor", 1, "TextBlockTitle");
         context.WriteHtmlText( "<table id=\""+tblTable16_Internalname+"\" class=\"Table\"><tbody>") ;
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockfmapago4_Internalname, "RUT", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtRutRecep_Internalname, StringUtil.RTrim( A31RutRecep), edtRutRecep_Enabled, 12, "Attribute");
         /* The receiver's events: its data from the RUT, and the receiver kept as typed. */
         GxWebStd.gx_button_ctrl( context, "BTNTRAERRECEPTOR", "Traer receptor", "E'TRAERRECEPTOR'.", edtRutRecep_Enabled, 1, "BtnTraer");
         GxWebStd.gx_button_ctrl( context, "BTNGRABARRECEPTOR", "Grabar receptor", "E'GRABARRECEPTOR'.", edtRutRecep_Enabled, 1, "BtnGrabar");
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockvendedor2_Internalname, "Razón social", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtRznSocRecep_Internalname, StringUtil.RTrim( A32RznSocRecep), edtRznSocRecep_Enabled, 100, "Attribute");
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockfmapago2_Internalname, "Giro", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtGiroRecep_Internalname, StringUtil.RTrim( A33GiroRecep), edtGiroRecep_Enabled, 40, "Attribute");
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockvendedor3_Internalname, "Dirección", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtDirRecep_Internalname, StringUtil.RTrim( A36DirRecep), edtDirRecep_Enabled, 70, "Attribute");
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockvendedor4_Internalname, "Comuna", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtCmnaRecep_Internalname, StringUtil.RTrim( A37CmnaRecep), edtCmnaRecep_Enabled, 20, "Attribute");
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockvendedor5_Internalname, "Ciudad", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtCiudadRecep_Internalname, StringUtil.RTrim( A38CiudadRecep), edtCiudadRecep_Enabled, 20, "Attribute");
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockfmapago3_Internalname, "Contacto", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtContacto_Internalname, StringUtil.RTrim( A34Contacto), edtContacto_Enabled, 80, "Attribute");
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockvendedor_Internalname, "Vendedor", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtVendedor_Internalname, StringUtil.RTrim( A30Vendedor), edtVendedor_Enabled, 60, "Attribute");
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockfmapago_Internalname, "Forma de pago", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_combobox_ctrl1( context, cmbFmaPago, StringUtil.Trim( StringUtil.Str( (decimal)(A20FmaPago), 1, 0)), "Attribute");
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "</tbody></table>") ;
         GxWebStd.gx_label_ctrl( context, lblTitledetalle_Internalname, "Detalle", 1, "TextBlockTitle");
         /* Grid of lines */
         StartGridControl213( ) ;
         nGXsfl_213_idx = 0;
         // A GET, or a POST with nKeyPressed 1 and AnyError 0, takes the stored branch. A POST
         // with AnyError 1, or with any other nKeyPressed, replays the posted rows.
         if ( ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) && ! ( ( nKeyPressed == 1 ) && ( AnyError == 0 ) ) )
         {
            /* The posted rows, as the user left them. */
            sMode68 = Gx_mode;
            // The loop relies on the row routines moving nGXsfl_213_idx forward toward the posted
            // row count nRC_GXsfl_213.
            while ( nGXsfl_213_idx < nRC_GXsfl_213 )
            {
               ReadRow0O68( ) ;
               // A posted row with no stored record is redrawn in INS mode, and the others in the
               // page's mode. The page mode is restored after the loop.
               Gx_mode = ( ( nRcdExists_68 == 0 ) ? "INS" : sMode68);
               standaloneModal0O68( ) ;
               SendRow0O68( ) ;
            }
            Gx_mode = sMode68;
         }
         else
         {
            /* The stored lines of the document. */
            ScanStart0O68( ) ;
            while ( RcdFound68 != 0 )
            {
               // Each stored line is marked as existing, unmodified and not deleted before it is
               // added, so it renders as loaded.
               init_level_properties68( ) ;
               standaloneModal0O68( ) ;
               getByPrimaryKey0O68( ) ;
               nRcdExists_68 = 1;
               nIsMod_68 = 0;
               nRcdDeleted_68 = 0;
               AddRow0O68( ) ;
               ScanNext0O68( ) ;
            }
            ScanEnd0O68( ) ;
            // Five blank rows are queued after the stored lines. For example, 3 stored lines give
            // 8 rows when editing and 3 rows in display mode.
            nBlankRcdCount68 = 5;
         }
         if ( ! IsDsp( ) && ! IsDlt( ) )
         {
            /* Blank rows to add lines. */
            sMode68 = Gx_mode;
            // Blank rows are built in INS mode with all row flags at zero. The count is
            // decremented until none remain.
            Gx_mode = "INS";
            InitAll0O68( ) ;
            init_level_properties68( ) ;
            nRcdExists_68 = 0;
            nIsMod_68 = 0;
            nRcdDeleted_68 = 0;
            while ( nBlankRcdCount68 > 0 )
            {
               standaloneNotModal0O68( ) ;
               standaloneModal0O68( ) ;
               AddRow0O68( ) ;
               nBlankRcdCount68 = (short)(nBlankRcdCount68-1);
            }
            Gx_mode = sMode68;
         }
         // The header has 9 columns, and the rows collected above are written into the body.
         context.WriteHtmlText( "<table id=\""+subGriddtesii_detalle_Internalname+"\" class=\""+subGriddtesii_detalle_Class+"\"><thead><tr><th>Línea</th><th>Código</th><th>Descripción</th><th>Descripción adicional</th><th>Cantidad</th><th>Precio</th><th>Dcto. %</th><th>Dcto. $</th><th>Monto</th></tr></thead><tbody>") ;
         context.WriteHtmlText( Griddtesii_detalleContainer.ToHtmlRows()) ;
         context.WriteHtmlText( "</tbody></table>") ;
         context.WriteHtmlText( "<table id=\""+tblTable6_Internalname+"\" class=\"Table\"><tbody>") ;
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockmntneto_Internalname, "Neto", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         // Totals are written as whole numbers of up to 18 digits, in the same form as the folio.
         GxWebStd.gx_single_line_edit( context, edtMntNeto_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A43MntNeto), 18, 0, ",", "")), edtMntNeto_Enabled, 18, "Attribute");
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockmntexe_Internalname, "Exento", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtMntExe_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A44MntExe), 18, 0, ",", "")), edtMntExe_Enabled, 18, "Attribute");
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockiva_Internalname, "IVA", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         // The IVA rate combo and the IVA amount share one cell.
         GxWebStd.gx_combobox_ctrl1( context, cmbTasaIVA, StringUtil.Trim( StringUtil.Str( (decimal)(A45TasaIVA), 5, 0)), "Attribute");
         GxWebStd.gx_single_line_edit( context, edtIVA_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A46IVA), 18, 0, ",", "")), edtIVA_Enabled, 18, "Attribute");
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockmnttotal_Internalname, "Total", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtMntTotal_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A47MntTotal), 18, 0, ",", "")), edtMntTotal_Enabled, 18, "Attribute");
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "</tbody></table>") ;
         GxWebStd.gx_label_ctrl( context, lblTitlereferencia_Internalname, "Referencias", 1, "TextBlockTitle");
         /* Grid of references */
         StartGridControl269( ) ;
         nGXsfl_269_idx = 0;
         // The reference grid follows the same replay and stored rules as the lines grid, with its
         // own counters, mode copy and five blank rows.
         if ( ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) && ! ( ( nKeyPressed == 1 ) && ( AnyError == 0 ) ) )
         {
            sMode25 = Gx_mode;
            while ( nGXsfl_269_idx < nRC_GXsfl_269 )
            {
               ReadRow0O25( ) ;
               Gx_mode = ( ( nRcdExists_25 == 0 ) ? "INS" : sMode25);
               standaloneModal0O25( ) ;
               SendRow0O25( ) ;
            }
            Gx_mode = sMode25;
         }
         else
         {
            ScanStart0O25( ) ;
            while ( RcdFound25 != 0 )
            {
               init_level_properties25( ) ;
               standaloneModal0O25( ) ;
               getByPrimaryKey0O25( ) ;
               nRcdExists_25 = 1;
               nIsMod_25 = 0;
               nRcdDeleted_25 = 0;
               AddRow0O25( ) ;
               ScanNext0O25( ) ;
            }
            ScanEnd0O25( ) ;
            nBlankRcdCount25 = 5;
         }
         if ( ! IsDsp( ) && ! IsDlt( ) )
         {
            sMode25 = Gx_mode;
            Gx_mode = "INS";
            InitAll0O25( ) ;
            init_level_properties25( ) ;
            nRcdExists_25 = 0;
            nIsMod_25 = 0;
            nRcdDeleted_25 = 0;
            while ( nBlankRcdCount25 > 0 )
            {
               standaloneNotModal0O25( ) ;
               standaloneModal0O25( ) ;
               AddRow0O25( ) ;
               nBlankRcdCount25 = (short)(nBlankRcdCount25-1);
            }
            Gx_mode = sMode25;
         }
         // The reference grid's header has 5 columns.
         context.WriteHtmlText( "<table id=\""+subGriddtesii_referencia_Internalname+"\" class=\""+subGriddtesii_referencia_Class+"\"><thead><tr><th>Tipo</th><th>Folio</th><th>Fecha</th><th>Código</th><th>Razón</th></tr></thead><tbody>") ;
         context.WriteHtmlText( Griddtesii_referenciaContainer.ToHtmlRows()) ;
         context.WriteHtmlText( "</tbody></table>") ;
         context.WriteHtmlText( "<div id=\""+tblTable5_Internalname+"\">") ;
         // The bottom buttons take only visibility fields and are always enabled, unlike the
         // toolbar's confirm and delete buttons.
         GxWebStd.gx_button_ctrl( context, bttBtn_enter_Internalname, "Confirmar", "EENTER.", bttBtn_enter_Visible, 1, "BtnEnter");
         GxWebStd.gx_button_ctrl( context, bttBtn_cancel_Internalname, "Cancelar", "ECANCEL.", bttBtn_cancel_Visible, 1, "BtnCancel");
         GxWebStd.gx_button_ctrl( context, bttBtn_delete_Internalname, "Eliminar", "EDELETE.", bttBtn_delete_Visible, 1, "BtnDelete");
         context.WriteHtmlText( "</div>") ;
      }
   }

}
