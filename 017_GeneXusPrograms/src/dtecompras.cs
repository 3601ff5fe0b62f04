namespace GeneXus.Programs {
   using System;
   using GeneXus.Application;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Encryption;
   using GeneXus.Http;
   using GeneXus.Metadata;
   using GeneXus.Utils;
   using GeneXus.WebControls;


   /// <summary>
   /// DTECompras
   /// </summary>
   public partial class dtecompras : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Standalone entry: builds its own context and data stores, marks itself as the main object
      /// and applies the page theme.
      /// </summary>
      public dtecompras( )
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
      /// Entry when called from another object: reuses the caller's context and data stores and is
      /// not the main object, so it sets no theme here.
      /// </summary>
      public dtecompras( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsAppBravarex = context.GetDataStore("AppBravarex");
         dsLanrabex = context.GetDataStore("Lanrabex");
         dsUserCore = context.GetDataStore("UserCore");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Every parameter is passed by ref and copied back after the run, so the caller sees any
      /// value the page changed.
      /// </summary>
      public void execute( ref string aP0_tbCountry ,
                           ref short aP1_TipoDte ,
                           ref long aP2_Folio ,
                           ref string aP3_Gx_mode ,
                           ref string aP4_usrCod ,
                           ref short aP5_usrPerfil ,
                           ref short aP6_donde )
      {
         this.AV18tbCountry = aP0_tbCountry;
         this.AV8TipoDte = aP1_TipoDte;
         this.AV7Folio = aP2_Folio;
         this.Gx_mode = aP3_Gx_mode;
         this.AV21usrCod = aP4_usrCod;
         this.AV20usrPerfil = aP5_usrPerfil;
         this.AV24donde = aP6_donde;
         executePrivate();
         aP0_tbCountry=this.AV18tbCountry;
         aP1_TipoDte=this.AV8TipoDte;
         aP2_Folio=this.AV7Folio;
         aP3_Gx_mode=this.Gx_mode;
         aP4_usrCod=this.AV21usrCod;
         aP5_usrPerfil=this.AV20usrPerfil;
         aP6_donde=this.AV24donde;
      }

      void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      protected override void createObjects( )
      {
         cmbTipoDTE = new GXCombobox();
         dynClienteAcreedor = new GXCombobox();
         cmbFmaPago = new GXCombobox();
         cmbNmbOrden = new GXCombobox();
         cmbTasaIVA = new GXCombobox();
      }

      /// <summary>
      /// Controls are created and initialized only on the first run of this instance; later runs
      /// skip that and go straight to request setup.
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
         // Ajax call modes set in INITTRN, and any validation failure, skip the master page and
         // page output; the handler in INITTRN has already answered.
         if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
         {
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("masterhomegd", "GeneXus.Programs.masterhomegd", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext)});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // Only an ajax request sends back JSON or a redirect command; a normal request has
            // been rendered by the master page.
            if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
            {
               enableOutput();
               // This branch sits inside an ajax-only block, so the no-store header is never added
               // here.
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
                  // On a redirect during an ajax request, output is turned off so only the
                  // redirect commands reach the client.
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
         // Runs on every path, including validation failures.
         cleanup();
      }

      protected void INITENV( )
      {
         if ( GxWebError != 0 )
         {
            return  ;
         }
      }

      /// <summary>
      /// Reads the first URL parameter and routes on it. Each ajax action marks the call as ajax
      /// and validates it before its handler runs; a failed check sets GxWebError = 1 and ends
      /// processing.
      /// </summary>
      protected void INITTRN( )
      {
         initialize_properties( ) ;
         entryPointCalled = false;
         gxfirstwebparm = GetFirstPar( "tbCountry");
         gxfirstwebparm_bkp = gxfirstwebparm;
         // A decrypted ajax action name is compared below; gxfirstwebparm_bkp keeps the raw value
         // so a plain page request can restore it as the country parameter.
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
            dyncall( GetNextPar( ));
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action49") == 0 )
         {
            A31RutRecep = GetPar( "RutRecep");
            n31RutRecep = false;
            AssignAttri("", false, "A31RutRecep", A31RutRecep);
            AV22RutRecep = GetPar( "RutRecep");
            AssignAttri("", false, "AV22RutRecep", AV22RutRecep);
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            XC_49_1K5( A31RutRecep, AV22RutRecep) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxCallCrl_CLIENTEACREEDOR") == 0 )
         {
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            GXDLACLIENTEACREEDOR1K5( ) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_73") == 0 )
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
            gxLoad_73( A1tbCountry, A68SiiUsrCross) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_76") == 0 )
         {
            A1tbCountry = GetPar( "tbCountry");
            AssignAttri("", false, "A1tbCountry", A1tbCountry);
            // Numeric parameters are parsed with "." as the decimal separator and narrowed to the
            // field type. TipoDTE is echoed with 3 digits and Folio with 10.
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
            gxLoad_76( A1tbCountry, A14TipoDTE, A15Folio) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_74") == 0 )
         {
            A698ClienteAcreedor = GetPar( "ClienteAcreedor");
            n698ClienteAcreedor = false;
            AssignAttri("", false, "A698ClienteAcreedor", A698ClienteAcreedor);
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxLoad_74( A698ClienteAcreedor) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_75") == 0 )
         {
            A776CuentaCodigo = GetPar( "CuentaCodigo");
            n776CuentaCodigo = false;
            AssignAttri("", false, "A776CuentaCodigo", A776CuentaCodigo);
            A779CuentaCecos = GetPar( "CuentaCecos");
            n779CuentaCecos = false;
            AssignAttri("", false, "A779CuentaCecos", A779CuentaCecos);
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxLoad_75( A776CuentaCodigo, A779CuentaCecos) ;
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
         else
         {
            if ( ! IsValidAjaxCall( false) )
            {
               GxWebError = 1;
               return  ;
            }
            gxfirstwebparm = gxfirstwebparm_bkp;
         }
         // Positional page parameters are read only on a plain request that did not come in
         // through execute.
         if ( ! ( entryPointCalled || (isAjaxCallMode( ) || isFullAjaxMode( )) ) )
         {
            AV18tbCountry = gxfirstwebparm;
            AssignAttri("", false, "AV18tbCountry", AV18tbCountry);
            // With "viewer" as the first parameter, the rest are not read and keep their values.
            if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
            {
               AV8TipoDte = (short)(NumberUtil.Val( GetPar( "TipoDte"), "."));
               AssignAttri("", false, "AV8TipoDte", StringUtil.LTrimStr( (decimal)(AV8TipoDte), 3, 0));
               AV7Folio = (long)(NumberUtil.Val( GetPar( "Folio"), "."));
               AssignAttri("", false, "AV7Folio", StringUtil.LTrimStr( (decimal)(AV7Folio), 10, 0));
               Gx_mode = GetPar( "Mode");
               AssignAttri("", false, "Gx_mode", Gx_mode);
               AV21usrCod = GetPar( "usrCod");
               AssignAttri("", false, "AV21usrCod", AV21usrCod);
               AV20usrPerfil = (short)(NumberUtil.Val( GetPar( "usrPerfil"), "."));
               // usrPerfil is formatted with a single digit and donde with up to 4, matching the
               // widths of the other echoes.
               AssignAttri("", false, "AV20usrPerfil", StringUtil.Str( (decimal)(AV20usrPerfil), 1, 0));
               AV24donde = (short)(NumberUtil.Val( GetPar( "donde"), "."));
               AssignAttri("", false, "AV24donde", StringUtil.LTrimStr( (decimal)(AV24donde), 4, 0));
            }
         }
         if ( toggleJsOutput )
         {
         }
         // The session cookie is created only when it is missing or blank; GXKey is then always
         // decrypted from the cookie, so a new cookie is written before it is read.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(System.DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
         }
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         // Read again because the handling above can change the JS output state.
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
            Form.Meta.addItem("description", "DTECompras", 0) ;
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
      /// Reads the row count and index for grid 201 and the enabled flags of the price and amount
      /// columns in the order the client sends them, then validates before adding the row.
      /// </summary>
      protected void gxnrGriddtesii_detalle_newrow_invoke( )
      {
         nRC_GXsfl_201 = (int)(NumberUtil.Val( GetPar( "nRC_GXsfl_201"), "."));
         nGXsfl_201_idx = (int)(NumberUtil.Val( GetPar( "nGXsfl_201_idx"), "."));
         sGXsfl_201_idx = GetPar( "sGXsfl_201_idx");
         // GetNextPar reads positionally, so these two lines must stay in this order and match the
         // client.
         edtPrcItem_Enabled = (int)(NumberUtil.Val( GetNextPar( ), "."));
         edtMontoItem_Enabled = (int)(NumberUtil.Val( GetNextPar( ), "."));
         Gx_mode = GetPar( "Mode");
         setAjaxCallMode();
         if ( ! IsValidAjaxCall( true) )
         {
            GxWebError = 1;
            return  ;
         }
         gxnrGriddtesii_detalle_newrow( ) ;
      }

      /// <summary>
      /// Forces each combo's value to one of its items, so a value not in the list is not rendered
      /// as is. Empty combos are skipped and keep their value.
      /// </summary>
      protected void fix_multi_value_controls( )
      {
         if ( cmbTipoDTE.ItemCount > 0 )
         {
            // The value is turned into text with the same width as the field (3 digits for
            // TipoDTE, 1 for FmaPago, 5 for TasaIVA), looked up, then parsed back.
            A14TipoDTE = (short)(NumberUtil.Val( cmbTipoDTE.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A14TipoDTE), 3, 0))), "."));
            AssignAttri("", false, "A14TipoDTE", StringUtil.LTrimStr( (decimal)(A14TipoDTE), 3, 0));
         }
         if ( dynClienteAcreedor.ItemCount > 0 )
         {
            A698ClienteAcreedor = dynClienteAcreedor.getValidValue(A698ClienteAcreedor);
            // After normalizing, the field is marked non-null even when it started as null.
            n698ClienteAcreedor = false;
            AssignAttri("", false, "A698ClienteAcreedor", A698ClienteAcreedor);
         }
         if ( cmbFmaPago.ItemCount > 0 )
         {
            A20FmaPago = (short)(NumberUtil.Val( cmbFmaPago.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A20FmaPago), 1, 0))), "."));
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
            disableOutput();
         }
         // Nothing is drawn when a redirect is pending.
         if ( ! GxWebStd.gx_redirect( context) )
         {
            disable_std_buttons( ) ;
            enableDisable( ) ;
            set_caption( ) ;
            /* Form start */
            DrawControls( ) ;
            // Runs after the controls are drawn, when the combo lists are filled, so the values
            // are checked against the final item lists.
            fix_multi_value_controls( ) ;
         }
      }

      /// <summary>
      /// Grid 201 row indices start at 1; the string form is the 4-digit zero-padded index, for
      /// example 1 becomes "0001".
      /// </summary>
      private int nGXsfl_201_idx=1 ;
      private String sGXsfl_201_idx="0001" ;
      private String sGXsfl_201_fel_idx="0001" ;
      private short GxWebError ;
      private short A14TipoDTE ;
      private short AV8TipoDte ;
      private short AV20usrPerfil ;
      private short AV24donde ;
      private short gxcookieaux ;
      private short initialized ;
      private short A20FmaPago ;
      private int nRC_GXsfl_201 ;
      private int edtPrcItem_Enabled ;
      private int edtMontoItem_Enabled ;
      private int A45TasaIVA ;
      private long A15Folio ;
      private long AV7Folio ;
      private String gxfirstwebparm ;
      private String gxfirstwebparm_bkp ;
      private String A31RutRecep ;
      private String AV22RutRecep ;
      private String A1tbCountry ;
      private String A68SiiUsrCross ;
      private String A698ClienteAcreedor ;
      private String A776CuentaCodigo ;
      private String A779CuentaCecos ;
      private String AV18tbCountry ;
      private String Gx_mode ;
      private String AV21usrCod ;
      private String GXKey ;
      private String GX_FocusControl ;
      private String edttbCountry_Internalname ;
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      private bool n31RutRecep ;
      private bool n68SiiUsrCross ;
      private bool n698ClienteAcreedor ;
      private bool n776CuentaCodigo ;
      private bool n779CuentaCecos ;
      private bool wbErr ;
      private bool n20FmaPago ;
      private bool n45TasaIVA ;
      private bool bGXsfl_201_Refreshing=false ;
      private IGxDataStore dsAppBravarex ;
      private IGxDataStore dsLanrabex ;
      private IGxDataStore dsUserCore ;
      private IGxDataStore dsDefault ;
      private String aP0_tbCountry ;
      private short aP1_TipoDte ;
      private long aP2_Folio ;
      private String aP3_Gx_mode ;
      private String aP4_usrCod ;
      private short aP5_usrPerfil ;
      private short aP6_donde ;
      private GXCombobox cmbTipoDTE ;
      private GXCombobox dynClienteAcreedor ;
      private GXCombobox cmbFmaPago ;
      private GXCombobox cmbNmbOrden ;
      private GXCombobox cmbTasaIVA ;
      private GXWebForm Form ;
   }

}
