using System;
using System.Drawing.Printing;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.WebControls;
using System.Xml.Serialization;
namespace GeneXus.Programs {
   public partial class dteemitidos : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      public dteemitidos( )
      {
         // The standalone constructor builds its own context and loads the data stores; the
         // constructor that takes a context reuses the caller's context and marks the page as not
         // main.
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsAppBravarex = context.GetDataStore("AppBravarex");
         dsLanrabex = context.GetDataStore("Lanrabex");
         dsUserCore = context.GetDataStore("UserCore");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Bravarex");
      }

      public dteemitidos( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsAppBravarex = context.GetDataStore("AppBravarex");
         dsLanrabex = context.GetDataStore("Lanrabex");
         dsUserCore = context.GetDataStore("UserCore");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// The parameters are ref so any change made while the page runs is copied back to the caller
      /// after executePrivate returns.
      /// </summary>
      public void execute( ref string aP0_tbCountry ,
                           ref short aP1_TipoDTE ,
                           ref long aP2_Folio ,
                           ref string aP3_Gx_mode ,
                           ref string aP4_usrCross ,
                           ref string aP5_usrDealer )
      {
         this.AV21tbCountry = aP0_tbCountry;
         this.A14TipoDTE = aP1_TipoDTE;
         this.A15Folio = aP2_Folio;
         this.Gx_mode = aP3_Gx_mode;
         this.AV14usrCross = aP4_usrCross;
         this.AV15usrDealer = aP5_usrDealer;
         executePrivate();
         aP0_tbCountry=this.AV21tbCountry;
         aP1_TipoDTE=this.A14TipoDTE;
         aP2_Folio=this.A15Folio;
         aP3_Gx_mode=this.Gx_mode;
         aP4_usrCross=this.AV14usrCross;
         aP5_usrDealer=this.AV15usrDealer;
      }

      void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      protected override void createObjects( )
      {
         cmbTipoDTE = new GXCombobox();
         cmbFmaPago = new GXCombobox();
         dynTpoDocRef = new GXCombobox();
         cmbCodRef = new GXCombobox();
      }

      public override void webExecute( )
      {
         if ( ! context.isSpaRequest( ) )
            context.SetDefaultTheme("Bravarex", true);
         createObjects();
         if ( ! context.isAjaxRequest( ) )
         {
            dynload_actions( ) ;
         }
         if ( initialized == 0 )
         {
            initialize ();
         }
         INITENV();
         INITTRN();
         if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
         {
            /* Execute Start event if defined. */
            /* Execute user event: Start */
            e11012 ();
            // A Start event that sets returnInSub stops the request before the master page is
            // drawn and before cleanup runs.
            if (returnInSub) return;
         }
         if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
         {
            MasterPageObj = getMasterPage( context, "GeneXus.Programs.masterhomegd", new Object[] {context} );
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            ((GXWebForm)MasterPageObj).webExecute();
         }
         if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
         {
            enableOutput();
            // This check is always false inside the ajax branch, so the no-store header is never
            // added here.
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
               // On a redirect during an ajax call, output is disabled so that only the headers
               // and the redirect command reach the client.
               if ( context.isAjaxRequest( ) )
               {
                  disableOutput();
               }
               RenderHtmlHeaders( ) ;
               context.Redirect( context.wjLoc );
               context.DispatchAjaxCommands( );
            }
         }
         cleanup();
      }

      protected void fix_multi_value_controls( )
      {
         // A combo is checked only once it has items; the value is passed through getValidValue,
         // so a value that is not in the list is replaced before it is sent back to the client.
         if ( cmbTipoDTE.ItemCount > 0 )
         {
            // The width of 3 digits matches the 3 digits used when TipoDTE is sent to the client.
            A14TipoDTE = (short)(NumberUtil.Val( cmbTipoDTE.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A14TipoDTE), 3, 0))), "."));
            AssignAttri("", false, "A14TipoDTE", StringUtil.LTrimStr( (decimal)(A14TipoDTE), 3, 0));
         }
         if ( cmbFmaPago.ItemCount > 0 )
         {
            A20FmaPago = (short)(NumberUtil.Val( cmbFmaPago.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A20FmaPago), 1, 0))), "."));
            // Setting a payment method means the field is no longer null.
            n20FmaPago = false;
            AssignAttri("", false, "A20FmaPago", StringUtil.Str( (decimal)(A20FmaPago), 1, 0));
         }
      }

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
            /* Form Start  */
            DrawControls( ) ;
            fix_multi_value_controls( ) ;
         }
      }

      private int nGXsfl_213_idx=1 ;
      protected void gxnrGriddtesii_detalle_newrow_invoke( )
      {
         // The row count, row index and its zero-padded text form (for example "0001") come from
         // the client, so a new row continues the numbering of the grid already on the page.
         nRC_GXsfl_213 = (int)(NumberUtil.Val( GetPar( "nRC_GXsfl_213"), "."));
         nGXsfl_213_idx = (int)(NumberUtil.Val( GetPar( "nGXsfl_213_idx"), "."));
         sGXsfl_213_idx = GetPar( "sGXsfl_213_idx");
         // These four enable flags must be read in the same order the client sends them, because
         // GetNextPar is positional.
         edtPrcItem_Enabled = (int)(NumberUtil.Val( GetNextPar( ), "."));
         edtDescuentoMonto_Enabled = (int)(NumberUtil.Val( GetNextPar( ), "."));
         edtDescuentoPct_Enabled = (int)(NumberUtil.Val( GetNextPar( ), "."));
         edtMontoItem_Enabled = (int)(NumberUtil.Val( GetNextPar( ), "."));
         Gx_mode = GetPar( "Mode");
         setAjaxCallMode();
         // An invalid call sets GxWebError and adds no row; webExecute then skips the Start event
         // and rendering because the error is nonzero.
         if ( ! IsValidAjaxCall( true) )
         {
            GxWebError = 1;
            return  ;
         }
         gxnrGriddtesii_detalle_newrow ();
      }

      private int nGXsfl_275_idx=1 ;
      protected void gxnrGriddtesii_referencia_newrow_invoke( )
      {
         nRC_GXsfl_275 = (int)(NumberUtil.Val( GetPar( "nRC_GXsfl_275"), "."));
         nGXsfl_275_idx = (int)(NumberUtil.Val( GetPar( "nGXsfl_275_idx"), "."));
         sGXsfl_275_idx = GetPar( "sGXsfl_275_idx");
         Gx_mode = GetPar( "Mode");
         // The country fills both the record attribute and the page variable, so the reference
         // lookup in the new row filters by the same country as the page.
         A1tbCountry = GetPar( "tbCountry");
         AV21tbCountry = GetPar( "tbCountry");
         setAjaxCallMode();
         if ( ! IsValidAjaxCall( true) )
         {
            GxWebError = 1;
            return  ;
         }
         gxnrGriddtesii_referencia_newrow ();
      }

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
         // The first parameter doubles as a command selector; it is decrypted here so the dispatch
         // below can match command names, and the raw value is kept in the backup in case it turns
         // out to be the country.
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
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action28") == 0 )
         {
            A1tbCountry = GetPar( "tbCountry");
            AssignAttri("", false, "A1tbCountry", A1tbCountry);
            A14TipoDTE = (short)(NumberUtil.Val( GetPar( "TipoDTE"), "."));
            AssignAttri("", false, "A14TipoDTE", StringUtil.LTrimStr( (decimal)(A14TipoDTE), 3, 0));
            A15Folio = (long)(NumberUtil.Val( GetPar( "Folio"), "."));
            AssignAttri("", false, "A15Folio", StringUtil.LTrimStr( (decimal)(A15Folio), 10, 0));
            A67SiiEstado = GetPar( "SiiEstado");
            n67SiiEstado = false;
            AssignAttri("", false, "A67SiiEstado", A67SiiEstado);
            AV14usrCross = GetPar( "usrCross");
            AssignAttri("", false, "AV14usrCross", AV14usrCross);
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            // Runs the status action from the posted document key, SII status and user; it returns
            // before the page is drawn, so the response carries only that action's result.
            XC_28_135( A1tbCountry, A14TipoDTE, A15Folio, A67SiiEstado, AV14usrCross) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxCallCrl_TPODOCREF") == 0 )
         {
            AV21tbCountry = GetPar( "tbCountry");
            AssignAttri("", false, "AV21tbCountry", AV21tbCountry);
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            // Refills the reference document type list for the posted country only.
            GXDLATPODOCREF1325( AV21tbCountry) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_41") == 0 )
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
            gxLoad_41( A1tbCountry, A68SiiUsrCross) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_42") == 0 )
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
            gxLoad_42( A1tbCountry, A14TipoDTE, A15Folio) ;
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
            // The event call is checked first, then the first parameter is read again and falls
            // through to the normal page setup below.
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
            // None of the command names matched, so the first parameter is ordinary page data;
            // restore the undecrypted value so it is read as the country code below.
            gxfirstwebparm = gxfirstwebparm_bkp;
         }
         // Positional URL parameters are read only on a plain page load; ajax and full-ajax calls
         // carry their values in the request instead, and the entry point may already have set
         // them through execute.
         if ( ! entryPointCalled && ! isAjaxCallMode( ) && ! isFullAjaxMode( ) )
         {
            AV21tbCountry = gxfirstwebparm;
            AssignAttri("", false, "AV21tbCountry", AV21tbCountry);
            // With "viewer" as the first parameter, the type, number, mode and user values are not
            // read from the URL and keep whatever they held before.
            if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
            {
               A14TipoDTE = (short)(NumberUtil.Val( GetPar( "TipoDTE"), "."));
               AssignAttri("", false, "A14TipoDTE", StringUtil.LTrimStr( (decimal)(A14TipoDTE), 3, 0));
               A15Folio = (long)(NumberUtil.Val( GetPar( "Folio"), "."));
               AssignAttri("", false, "A15Folio", StringUtil.LTrimStr( (decimal)(A15Folio), 10, 0));
               Gx_mode = GetPar( "Mode");
               AssignAttri("", false, "Gx_mode", Gx_mode);
               AV14usrCross = GetPar( "usrCross");
               AssignAttri("", false, "AV14usrCross", AV14usrCross);
               AV15usrDealer = GetPar( "usrDealer");
               AssignAttri("", false, "AV15usrDealer", AV15usrDealer);
            }
         }
         // The session cookie is created only when it is absent or blank, so an existing key is
         // never replaced within the session.
         if ( string.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( GeneXus.Encryption.Crypto.GetEncryptionKey( ), GeneXus.Encryption.Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
         }
         // GXKey is always taken from the cookie, not from the value just written, so a new
         // session and a returning one derive the key the same way.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
         toggleJsOutput = isJsOutputEnabled( );
         init_web_controls( ) ;
         if ( ! context.isSpaRequest( ) )
         {
            if ( context.ExposeMetadata( ) )
            {
               ((GXWebListControl)Form.Meta).addItem("generator", "GeneXus .NET Framework 17_0_11-163677", 0) ;
            }
            ((GXWebListControl)Form.Meta).addItem("description", "DTE Emitidos Reparacion", 0) ;
         }
         // The redirect location and the return and handled flags are cleared for every request,
         // so values left from an earlier request cannot trigger a redirect.
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         if ( ! context.isAjaxRequest( ) )
         {
            GX_FocusControl = edttbCountry_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         wbErr = false;
         context.SetDefaultTheme("Bravarex");
         // Without local storage support, the current URL is pushed on the server so return
         // navigation still works.
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      private string sGXsfl_213_idx="0001" ;
      private string sGXsfl_275_idx="0001" ;
      private string sGXsfl_213_fel_idx="0001" ;
      private string sGXsfl_275_fel_idx="0001" ;
      private bool bGXsfl_213_Refreshing=false ;
      private bool bGXsfl_275_Refreshing=false ;
   }

}
