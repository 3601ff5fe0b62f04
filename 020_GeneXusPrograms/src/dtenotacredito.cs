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
      /// Each grid keeps its current row as a number and as a four-digit padded string, e.g. row 1
      /// is "0001". Both forms must stay in step.
      /// </summary>
      private int nGXsfl_213_idx=1 ;
      private int nGXsfl_269_idx=1 ;
      private string sGXsfl_213_idx="0001" ;
      private string sGXsfl_269_idx="0001" ;
      private string sGXsfl_213_fel_idx="0001" ;
      private string sGXsfl_269_fel_idx="0001" ;
      private bool bGXsfl_213_Refreshing=false ;
      private bool bGXsfl_269_Refreshing=false ;

      protected void INITENV( )
      {
         if ( GxWebError != 0 )
         {
            return  ;
         }
      }

      protected void INITTRN( )
      {
         initialize_properties( ) ;
         entryPointCalled = false;
         gxfirstwebparm = GetFirstPar( "tbCountry");
         gxfirstwebparm_bkp = gxfirstwebparm;
         // The decrypted value is used only to choose the dispatch branch. The raw value stays in
         // gxfirstwebparm_bkp so a normal request can restore it as the country.
         gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
         toggleJsOutput = isJsOutputEnabled( );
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
            setAjaxEventMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            // Event calls re-read the first parameter by name, replacing the dispatch keyword
            // before it is bound as the country.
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
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Griddtesii_detalle") == 0 )
         {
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
            if ( ! IsValidAjaxCall( false) )
            {
               GxWebError = 1;
               return  ;
            }
            gxfirstwebparm = gxfirstwebparm_bkp;
         }
         // Positional URL parameters are bound only on a plain page request. Ajax and event calls
         // carry their values by name instead. When the first parameter is "viewer", the remaining
         // ones are not read.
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
         if ( String.IsNullOrEmpty( StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", context.GetHttpSecure( ));
         }
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         toggleJsOutput = isJsOutputEnabled( );
         init_web_controls( ) ;
         if ( toggleJsOutput )
         {
         }
         if ( ! context.isSpaRequest( ) )
         {
            if ( context.ExposeMetadata( ) )
            {
               Form.Meta.addItem("generator", "GeneXus .NET Framework 17_0_11-163677", 0) ;
            }
            Form.Meta.addItem("description", "DTE Local", 0) ;
         }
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
            // Initial focus goes to the issue-date field only on full page loads, never during
            // ajax updates.
            GX_FocusControl = edtFchEmis_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         wbErr = false;
         context.SetDefaultTheme("Bravarex");
         // Without local storage support the current URL is kept on the server side instead.
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      protected void gxnrGriddtesii_detalle_newrow_invoke( )
      {
         nRC_GXsfl_213 = (int)(NumberUtil.Val( GetPar( "nRC_GXsfl_213"), "."));
         nGXsfl_213_idx = (int)(NumberUtil.Val( GetPar( "nGXsfl_213_idx"), "."));
         sGXsfl_213_idx = GetPar( "sGXsfl_213_idx");
         // The Enabled flags arrive as unnamed parameters read in sequence. Their order here must
         // match the order the client sends them, or each flag lands on the wrong column.
         edtPrcItem_Enabled = (int)(NumberUtil.Val( GetNextPar( ), "."));
         edtDescuentoMonto_Enabled = (int)(NumberUtil.Val( GetNextPar( ), "."));
         edtDescuentoPct_Enabled = (int)(NumberUtil.Val( GetNextPar( ), "."));
         edtMontoItem_Enabled = (int)(NumberUtil.Val( GetNextPar( ), "."));
         edtQtyItem_Enabled = (int)(NumberUtil.Val( GetNextPar( ), "."));
         Gx_mode = GetPar( "Mode");
         A45TasaIVA = (int)(NumberUtil.Val( GetPar( "TasaIVA"), "."));
         n45TasaIVA = false;
         A47MntTotal = (long)(NumberUtil.Val( GetPar( "MntTotal"), "."));
         n47MntTotal = false;
         A14TipoDTE = (short)(NumberUtil.Val( GetPar( "TipoDTE"), "."));
         AV20UsrPerfil = (short)(NumberUtil.Val( GetPar( "UsrPerfil"), "."));
         // All row parameters are read before the call is validated. On failure, GxWebError is set
         // and no row is built.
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
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsAppBravarex = context.GetDataStore("AppBravarex");
         dsLanrabex = context.GetDataStore("Lanrabex");
         dsUserCore = context.GetDataStore("UserCore");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Bravarex");
      }

      /// <summary>
      /// Shares the caller's context, so this instance is not the main program (IsMain is false).
      /// The parameterless constructor creates its own context instead.
      /// </summary>
      public dtenotacredito( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsAppBravarex = context.GetDataStore("AppBravarex");
         dsLanrabex = context.GetDataStore("Lanrabex");
         dsUserCore = context.GetDataStore("UserCore");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Inputs are copied into fields and copied back afterwards, so the caller sees any value the
      /// page changed.
      /// </summary>
      public void execute( ref string aP0_tbCountry ,
                           ref short aP1_TipoDte ,
                           ref long aP2_Folio ,
                           ref string aP3_Gx_mode ,
                           ref string aP4_usrCross ,
                           ref string aP5_usrDealer )
      {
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
         isStatic = false;
         webExecute();
      }

      protected override void createObjects( )
      {
         cmbTipoDTE = new GXCombobox();
         cmbFmaPago = new GXCombobox();
         cmbTasaIVA = new GXCombobox();
         cmbTpoDocRef = new GXCombobox();
         cmbCodRef = new GXCombobox();
      }

      public override void webExecute( )
      {
         // Controls and state are built only on the first run, so repeated webExecute calls on one
         // instance keep their state.
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITENV( ) ;
         INITTRN( ) ;
         // The master page wraps the form only for non-ajax requests with no error. The ajax
         // dispatch branches in INITTRN return before this point.
         if ( ( GxWebError == 0 ) && ( ! isAjaxCallMode( ) ) )
         {
            /* Using master page masterhomegd */
            MasterPageObj = (GXMasterPage)ClassLoader.GetInstance("masterhomegd", "GeneXus.Programs.masterhomegd", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext)});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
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
         // Runs on every path, including error and ajax returns.
         cleanup();
      }

      protected void fix_multi_value_controls( )
      {
         // Each combo value is formatted at its field width with no decimals (3, 1 and 5 digits)
         // and trimmed. It is then replaced by the combo's valid value. An empty combo leaves the
         // value untouched.
         if ( cmbTipoDTE.ItemCount > 0 )
         {
            A14TipoDTE = (short)(NumberUtil.Val( cmbTipoDTE.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A14TipoDTE), 3, 0))), "."));
            AssignAttri("", false, "A14TipoDTE", StringUtil.LTrimStr( (decimal)(A14TipoDTE), 3, 0));
         }
         if ( cmbFmaPago.ItemCount > 0 )
         {
            A20FmaPago = (short)(NumberUtil.Val( cmbFmaPago.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A20FmaPago), 1, 0))), "."));
            // Clearing the null flag marks the payment form as set once it has passed through the
            // combo.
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
         // In ajax requests the drawn HTML is suppressed; only the JSON response is sent.
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         // Nothing is drawn while a redirect is pending.
         if ( ! GxWebStd.gx_redirect( context) )
         {
            disable_std_buttons( ) ;
            enableDisable( ) ;
            set_caption( ) ;
            /* Execute Draw Form Controls. */
            DrawControls( ) ;
            // Runs after DrawControls so the combos already hold their items when values are
            // checked against them.
            fix_multi_value_controls( ) ;
         }
      }
   }

}
