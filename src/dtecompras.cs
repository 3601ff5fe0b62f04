/*
 * Serves a web form for a document record with an issuer, document type, folio and date, supplier
 * and receiver details, payment form, account, a grid of lines and the amounts. A run enters
 * through execute or directly through webExecute, which creates the comboboxes once and then calls
 * INITTRN. INITTRN reads the first request parameter and either hands the request to a single ajax
 * handler and returns, or reads the page parameters into the AV fields and Gx_mode. For other
 * requests the master page runs with this object as its data area, and Draw writes the form
 * through DrawControls. The steps share state only through the private fields: request parsing
 * fills the value, mode and flag fields, and drawing reads them back.
 */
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
      /// Builds its own GxContext and calls DataStoreUtil.LoadDataStores on it before looking up
      /// the four data stores by name, so each lookup runs against a context whose stores were just
      /// loaded. IsMain is true here and false in the other constructor. This constructor also sets
      /// the "Bravarex" theme on the new context.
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
      /// Reuses the caller's context instead of creating one. Unlike the parameterless constructor,
      /// it neither calls LoadDataStores nor sets the theme; it only looks up the same four data
      /// store names on the context it is given. IsMain is false.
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
      /// Entry point for callers that pass the page arguments in code rather than through the URL.
      /// The seven ref arguments are copied into fields, the whole page runs, and then every field
      /// is copied back. A caller therefore sees each value as it stands after the run, including
      /// any value that INITTRN replaced from request parameters while reading them.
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
         // Runs the full request through webExecute; the write-backs below take place only after
         // it returns, so they reflect whatever the request parsing and handlers left in the
         // fields.
         executePrivate();
         aP0_tbCountry=this.AV18tbCountry;
         aP1_TipoDte=this.AV8TipoDte;
         aP2_Folio=this.AV7Folio;
         aP3_Gx_mode=this.Gx_mode;
         aP4_usrCod=this.AV21usrCod;
         aP5_usrPerfil=this.AV20usrPerfil;
         aP6_donde=this.AV24donde;
      }

      /// <summary>
      /// Clears isStatic before running, so the page executes in its non-static form for this call.
      /// </summary>
      void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// Creates the five comboboxes as new, empty objects. webExecute calls this only while
      /// initialized is 0, and before initialize. DrawControls and fix_multi_value_controls both
      /// read these objects (item counts and selected values), so they must exist before either
      /// runs.
      /// </summary>
      protected override void createObjects( )
      {
         cmbTipoDTE = new GXCombobox();
         dynClienteAcreedor = new GXCombobox();
         cmbFmaPago = new GXCombobox();
         cmbNmbOrden = new GXCombobox();
         cmbTasaIVA = new GXCombobox();
      }

      /// <summary>
      /// Drives one request: creates objects if needed, checks the environment, parses the request
      /// in INITTRN, then, for non-ajax calls without errors, runs the master page and writes
      /// either the JSON response or a redirect. cleanup runs at the end of every path, including
      /// early errors and ajax calls already handled inside INITTRN.
      /// </summary>
      public override void webExecute( )
      {
         // Objects and initial values are created only while initialized is 0, so that step is
         // tied to this field rather than repeated unconditionally on each call.
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         // INITENV must come first: it returns at once when GxWebError is already set. INITTRN may
         // then set GxWebError to 1 or handle an ajax call completely, and in both cases the check
         // below skips the master page.
         INITENV( ) ;
         INITTRN( ) ;
         // The master page runs only when INITTRN reported no error and did not switch into ajax
         // call mode. The ajax branches of INITTRN call setAjaxCallMode and have already produced
         // their answer by this point.
         if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
         {
            // The master page object is looked up by name through ClassLoader and receives a new
            // GxContext built from this context's handle, data stores and HttpContext.
            // setDataArea(this, false) then attaches this page as its content area.
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("masterhomegd", "GeneXus.Programs.masterhomegd", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext)});
            MasterPageObj.setDataArea(this,false);
            // The SPA request check runs after the data area is attached and before the master
            // page runs.
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // After the master page has run, an ajax request without errors gets output re-enabled
            // and is answered with either the JSON response or a redirect, depending on
            // context.WillRedirect.
            if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
            {
               enableOutput();
               if ( ! context.isAjaxRequest( ) )
               {
                  context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
               }
               if ( ! context.WillRedirect( ) )
               {
                  // When no redirect is pending, the JSON response from the context is appended as
                  // the body of the answer.
                  AddString( context.getJSONResponse( )) ;
               }
               else
               {
                  if ( context.isAjaxRequest( ) )
                  {
                     // On the redirect path for an ajax request, output is turned off before the
                     // headers are written and the redirect to context.wjLoc is issued; any queued
                     // ajax commands are then dispatched.
                     disableOutput();
                  }
                  RenderHtmlHeaders( ) ;
                  context.Redirect( context.wjLoc );
                  context.DispatchAjaxCommands();
               }
            }
         }
         // Reached on every path through this method, so errors and ajax calls handled in INITTRN
         // go through the same cleanup as full page renders.
         cleanup();
      }

      /// <summary>
      /// Returns at once when GxWebError is already non-zero.
      /// </summary>
      protected void INITENV( )
      {
         if ( GxWebError != 0 )
         {
            return  ;
         }
      }

      /// <summary>
      /// Parses the request. The first parameter, read under the name "tbCountry", is decrypted and
      /// compared with a fixed set of ajax command names. Each matching branch reads its own named
      /// parameters into fields, validates the call with IsValidAjaxCall(true), sets GxWebError to
      /// 1 and returns on failure, and otherwise runs its handler and returns. The two event
      /// branches fall through to the common setup, and any other value is treated as a plain page
      /// request.
      /// </summary>
      protected void INITTRN( )
      {
         // Control properties are initialised first, so request values read further down overwrite
         // the defaults rather than being overwritten by them.
         initialize_properties( ) ;
         entryPointCalled = false;
         gxfirstwebparm = GetFirstPar( "tbCountry");
         // The raw first parameter is kept because DecryptAjaxCall replaces gxfirstwebparm. The
         // final else branch restores this copy, so a plain page request uses the value as it
         // arrived and not the decrypted form.
         gxfirstwebparm_bkp = gxfirstwebparm;
         gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
         toggleJsOutput = isJsOutputEnabled( );
         // A "dyncall" request passes the next positional parameter to dyncall and returns without
         // reading any page parameters.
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
            // The RutRecep parameter is read twice from the same request value, once into
            // A31RutRecep, whose paired flag n31RutRecep is cleared, and once into AV22RutRecep,
            // and both are sent to XC_49_1K5. The fields are assigned before the validity check,
            // so a rejected call leaves them holding the request value even though the handler
            // does not run.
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
            // gxLoad_73 receives tbCountry and SiiUsrCross from the request; n68SiiUsrCross is
            // cleared because a value was supplied.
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
            // Numeric parameters are parsed with NumberUtil.Val using "." as the decimal
            // separator, then cast to the field type, short for TipoDTE and long for Folio. The
            // value is echoed to the client with LTrimStr at 3 and 10 digits, so a request value
            // "33" becomes A14TipoDTE 33 and is echoed back as "33".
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
            // gxLoad_74 takes only the supplier code, with its flag cleared.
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
            // gxLoad_75 takes the account code and CuentaCecos as a pair, clearing both flags
            // before the call.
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
            // Unlike the other ajax branches, an ajax event switches to event mode and does not
            // return. After validation it re-reads the first parameter, and processing continues
            // through the common setup below.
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
            // A full ajax event only validates the call and re-reads the first parameter; it sets
            // no mode and continues through the common setup.
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxfirstwebparm = GetFirstPar( "tbCountry");
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Griddtesii_detalle") == 0 )
         {
            // Adding a grid row is delegated without checks here;
            // gxnrGriddtesii_detalle_newrow_invoke reads its parameters first and validates the
            // call itself.
            gxnrGriddtesii_detalle_newrow_invoke( ) ;
            return  ;
         }
         else
         {
            // Plain page request: validated with IsValidAjaxCall(false), and gxfirstwebparm goes
            // back to the undecoded value because it holds the actual first page argument.
            if ( ! IsValidAjaxCall( false) )
            {
               GxWebError = 1;
               return  ;
            }
            gxfirstwebparm = gxfirstwebparm_bkp;
         }
         // Page parameters are read from the request only when no entry point was called and the
         // request is not in ajax or full-ajax mode. entryPointCalled was set to false above, so
         // the mode checks decide.
         if ( ! ( entryPointCalled || (isAjaxCallMode( ) || isFullAjaxMode( )) ) )
         {
            // The first positional parameter always becomes AV18tbCountry on this path. When that
            // value is "viewer", the remaining six parameters are not read and keep their current
            // values.
            AV18tbCountry = gxfirstwebparm;
            AssignAttri("", false, "AV18tbCountry", AV18tbCountry);
            if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
            {
               // Each numeric page parameter is parsed with "." as the decimal separator and cast
               // down: TipoDte and usrPerfil to short, Folio to long. The echoed text uses 3, 10,
               // 1 and 4 digits; usrPerfil goes through Str rather than LTrimStr, so a value of 2
               // is echoed at one digit as "2".
               AV8TipoDte = (short)(NumberUtil.Val( GetPar( "TipoDte"), "."));
               AssignAttri("", false, "AV8TipoDte", StringUtil.LTrimStr( (decimal)(AV8TipoDte), 3, 0));
               AV7Folio = (long)(NumberUtil.Val( GetPar( "Folio"), "."));
               AssignAttri("", false, "AV7Folio", StringUtil.LTrimStr( (decimal)(AV7Folio), 10, 0));
               // The mode is taken verbatim from the "Mode" parameter; DrawControls compares it
               // through IsIns, IsDsp and IsDlt and temporarily replaces it while building grid
               // rows.
               Gx_mode = GetPar( "Mode");
               AssignAttri("", false, "Gx_mode", Gx_mode);
               AV21usrCod = GetPar( "usrCod");
               AssignAttri("", false, "AV21usrCod", AV21usrCod);
               AV20usrPerfil = (short)(NumberUtil.Val( GetPar( "usrPerfil"), "."));
               AssignAttri("", false, "AV20usrPerfil", StringUtil.Str( (decimal)(AV20usrPerfil), 1, 0));
               AV24donde = (short)(NumberUtil.Val( GetPar( "donde"), "."));
               AssignAttri("", false, "AV24donde", StringUtil.LTrimStr( (decimal)(AV24donde), 4, 0));
            }
         }
         if ( toggleJsOutput )
         {
         }
         // When the request carries no GX_SESSION_ID cookie, or only blanks, one is set from the
         // encryption key encrypted with the server key. The expiry argument is DateTime.MinValue
         // and the secure flag comes from GetHttpSecure.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(System.DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
         }
         // GXKey is then decrypted from the cookie with the server key, on every request, whether
         // or not the cookie was just set above.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         // The JS output flag is read again after the session key step, right before the web
         // controls are set up.
         toggleJsOutput = isJsOutputEnabled( );
         // init_web_controls runs after the session key is in GXKey.
         init_web_controls( ) ;
         if ( toggleJsOutput )
         {
         }
         // Meta items are added only for non-SPA requests. The generator entry is further limited
         // to contexts that expose metadata, while the description "DTECompras" is always added on
         // this path.
         if ( ! context.isSpaRequest( ) )
         {
            if ( context.ExposeMetadata( ) )
            {
               Form.Meta.addItem("generator", "GeneXus .NET Framework 17_0_11-163677", 0) ;
            }
            Form.Meta.addItem("description", "DTECompras", 0) ;
         }
         // The redirect target, user-return code and handled flag are reset on each request, so
         // values from an earlier run of the same context are not carried into this one.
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
            // Initial focus goes to the tbCountry edit only for non-ajax requests; ajax requests
            // leave the client's focus as it is.
            GX_FocusControl = edttbCountry_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // wbErr starts each request cleared.
         wbErr = false;
         // The theme is set here as well as in the parameterless constructor, so a page built with
         // a caller's context also gets "Bravarex".
         context.SetDefaultTheme("Bravarex");
         if ( ! context.IsLocalStorageSupported( ) )
         {
            // The current URL is pushed on the context only when local storage is not supported.
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// Handles the ajax request that adds a grid row. The total row count, the current row index
      /// and its text form come from named parameters. The enabled flags for the price and amount
      /// columns come from the next two positional parameters, in that order, so swapping the two
      /// reads would swap the columns. The call is validated only after Gx_mode has been read.
      /// </summary>
      protected void gxnrGriddtesii_detalle_newrow_invoke( )
      {
         nRC_GXsfl_201 = (int)(NumberUtil.Val( GetPar( "nRC_GXsfl_201"), "."));
         nGXsfl_201_idx = (int)(NumberUtil.Val( GetPar( "nGXsfl_201_idx"), "."));
         sGXsfl_201_idx = GetPar( "sGXsfl_201_idx");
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
      /// Brings each populated combobox's field back to a value the combobox accepts and echoes it
      /// to the client. The field is turned into text with the same width the drawing code uses,
      /// passed through getValidValue and parsed back. For example, A14TipoDTE 33 becomes "33", is
      /// checked, and returns as 33. A combobox with no items leaves its field unchanged.
      /// </summary>
      protected void fix_multi_value_controls( )
      {
         if ( cmbTipoDTE.ItemCount > 0 )
         {
            A14TipoDTE = (short)(NumberUtil.Val( cmbTipoDTE.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A14TipoDTE), 3, 0))), "."));
            AssignAttri("", false, "A14TipoDTE", StringUtil.LTrimStr( (decimal)(A14TipoDTE), 3, 0));
         }
         if ( dynClienteAcreedor.ItemCount > 0 )
         {
            // The supplier code is a string, so it is checked directly without conversion; its
            // paired flag is cleared afterwards, as with the payment form and VAT rate below.
            A698ClienteAcreedor = dynClienteAcreedor.getValidValue(A698ClienteAcreedor);
            n698ClienteAcreedor = false;
            AssignAttri("", false, "A698ClienteAcreedor", A698ClienteAcreedor);
         }
         if ( cmbFmaPago.ItemCount > 0 )
         {
            // FmaPago is converted at one digit and TasaIVA at five, matching the widths
            // DrawControls gives these comboboxes, so the text the combobox compares has the same
            // form it was drawn with.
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

      /// <summary>
      /// Writes the page. For ajax requests output is turned off first. When no redirect is
      /// pending, the button states, enabled flags and caption are worked out before DrawControls
      /// reads the matching visibility and enabled fields. The combobox check runs after the HTML
      /// has been written, so the controls show the values as they were before it, and the checked
      /// values reach the client through AssignAttri.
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
            /* Form start */
            DrawControls( ) ;
            fix_multi_value_controls( ) ;
         }
      }

      /// <summary>
      /// The view: the caption, the standard buttons, the issuer, the document's type, folio and
      /// date, the supplier with the receiver fields copied from it, the payment form, the account,
      /// the grid of lines (the rows read back on an error, else the stored ones, then blank rows to
      /// add more outside display and delete modes), the amounts and the confirm and cancel buttons.
      /// </summary>
      protected void DrawControls( )
      {
         // The title label's text comes from lblTxtsoporte_Caption, which set_caption runs before
         // this in Draw.
         GxWebStd.gx_label_ctrl( context, lblTxtsoporte_Internalname, lblTxtsoporte_Caption, 1, "TextBlockTitle");
         context.WriteHtmlText( "<div id=\""+tblTabletoolbar_Internalname+"\">") ;
         // Each toolbar button is tied to an event name ending in a dot ("EFIRST.", "ENEXT." and
         // so on). Confirm and Delete take their enabled flags from fields, while the other
         // buttons are always passed 1.
         GxWebStd.gx_button_ctrl( context, imgBtn_first_Internalname, "|<", "EFIRST.", imgBtn_first_Visible, 1, "ImageHandCenter");
         GxWebStd.gx_button_ctrl( context, imgBtn_previous_Internalname, "<", "EPREVIOUS.", imgBtn_previous_Visible, 1, "ImageHandCenter");
         GxWebStd.gx_button_ctrl( context, imgBtn_next_Internalname, ">", "ENEXT.", imgBtn_next_Visible, 1, "ImageHandCenter");
         GxWebStd.gx_button_ctrl( context, imgBtn_last_Internalname, ">|", "ELAST.", imgBtn_last_Visible, 1, "ImageHandCenter");
         GxWebStd.gx_button_ctrl( context, imgBtn_select_Internalname, "Seleccionar", "ESELECT.", imgBtn_select_Visible, 1, "ImageHandCenter");
         GxWebStd.gx_button_ctrl( context, imgBtn_enter2_Internalname, "Confirmar", "EENTER.", imgBtn_enter2_Visible, imgBtn_enter2_Enabled, "ImageHandCenter");
         GxWebStd.gx_button_ctrl( context, imgBtn_cancel2_Internalname, "Cancelar", "ECANCEL.", imgBtn_cancel2_Visible, 1, "ImageHandCenter");
         GxWebStd.gx_button_ctrl( context, imgBtn_delete2_Internalname, "Eliminar", "EDELETE.", imgBtn_delete2_Visible, imgBtn_delete2_Enabled, "ImageHandCenter");
         context.WriteHtmlText( "</div>") ;
         // With the tbCountry edit hidden, its value is written as a hidden field instead, so
         // A1tbCountry stays in the page either way; otherwise it is an edit whose enabled state
         // comes from edttbCountry_Enabled.
         if ( edttbCountry_Visible == 0 )
         {
            GxWebStd.gx_hidden_field( context, edttbCountry_Internalname, StringUtil.RTrim( A1tbCountry));
         }
         else
         {
            GxWebStd.gx_single_line_edit( context, edttbCountry_Internalname, StringUtil.RTrim( A1tbCountry), edttbCountry_Enabled, 3, "Attribute");
         }
         /* Issuer */
         context.WriteHtmlText( "<table id=\""+tblTable2_Internalname+"\" class=\"Table\"><tbody><tr><td>") ;
         GxWebStd.gx_single_line_edit( context, edtRznSocEmis_Internalname, StringUtil.RTrim( A22RznSocEmis), edtRznSocEmis_Enabled, 100, "Attribute");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_single_line_edit( context, edtGiroEmis_Internalname, StringUtil.RTrim( A23GiroEmis), edtGiroEmis_Enabled, 80, "Attribute");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_single_line_edit( context, edtDirOrigen_Internalname, StringUtil.RTrim( A25DirOrigen), edtDirOrigen_Enabled, 60, "Attribute");
         GxWebStd.gx_single_line_edit( context, edtCmnaOrigen_Internalname, StringUtil.RTrim( A26CmnaOrigen), edtCmnaOrigen_Enabled, 20, "Attribute");
         GxWebStd.gx_single_line_edit( context, edtCiudadOrigen_Internalname, StringUtil.RTrim( A27CiudadOrigen), edtCiudadOrigen_Enabled, 20, "Attribute");
         context.WriteHtmlText( "</td></tr></tbody></table>") ;
         /* Document */
         context.WriteHtmlText( "<table id=\""+tblTable11_Internalname+"\" class=\"Table\"><tbody><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockrutemisor_Internalname, "R.U.T.", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtRutEmisor_Internalname, StringUtil.RTrim( A21RutEmisor), edtRutEmisor_Enabled, 12, "Attribute");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockrutemisor2_Internalname, "Documento", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         // The selected document type is passed as trimmed text of A14TipoDTE at three digits, the
         // same conversion the combobox check uses, so both compare values in the same form.
         GxWebStd.gx_combobox_ctrl1( context, cmbTipoDTE, StringUtil.Trim( StringUtil.Str( (decimal)(A14TipoDTE), 3, 0)), "Attribute");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockfolio_Internalname, "Folio", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         // The folio is formatted by NToC at 10 digits with no decimals and then left-trimmed, so
         // a folio of 1234 is shown without leading padding.
         GxWebStd.gx_single_line_edit( context, edtFolio_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A15Folio), 10, 0, ",", "")), edtFolio_Enabled, 10, "Attribute");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockfolio2_Internalname, "Fecha", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         // The issue date is formatted with the "99/99/9999" picture through the context's
         // localUtil.
         GxWebStd.gx_single_line_edit( context, edtFchEmis_Internalname, context.localUtil.Format(A16FchEmis, "99/99/9999"), edtFchEmis_Enabled, 10, "Attribute");
         context.WriteHtmlText( "</td></tr></tbody></table>") ;
         /* Supplier and receiver */
         context.WriteHtmlText( "<table id=\""+tblTable16_Internalname+"\" class=\"Table\"><tbody><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockvendedor2_Internalname, "Proveedor", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         // The supplier combobox gets the right-trimmed supplier code as its selected value. The
         // address, business line, seller, commune, city and contact edits that follow are filled
         // from the receiver fields.
         GxWebStd.gx_combobox_ctrl1( context, dynClienteAcreedor, StringUtil.RTrim( A698ClienteAcreedor), "Attribute");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockvendedor3_Internalname, "Dirección", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtDirRecep_Internalname, StringUtil.RTrim( A36DirRecep), edtDirRecep_Enabled, 100, "Attribute");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockfmapago2_Internalname, "Giro", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtGiroRecep_Internalname, StringUtil.RTrim( A33GiroRecep), edtGiroRecep_Enabled, 100, "Attribute");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockvendedor_Internalname, "Vendedor", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtVendedor_Internalname, StringUtil.RTrim( A30Vendedor), edtVendedor_Enabled, 60, "Attribute");
         context.WriteHtmlText( "</td></tr></tbody></table>") ;
         context.WriteHtmlText( "<table id=\""+tblTable12_Internalname+"\" class=\"Table\"><tbody><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockvendedor4_Internalname, "Comuna", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtCmnaRecep_Internalname, StringUtil.RTrim( A37CmnaRecep), edtCmnaRecep_Enabled, 40, "Attribute");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockvendedor5_Internalname, "Ciudad", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtCiudadRecep_Internalname, StringUtil.RTrim( A38CiudadRecep), edtCiudadRecep_Enabled, 40, "Attribute");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockfmapago3_Internalname, "Contacto", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtContacto_Internalname, StringUtil.RTrim( A34Contacto), edtContacto_Enabled, 80, "Attribute");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockfmapago_Internalname, "Forma de Pago", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         // The payment form is drawn from A20FmaPago at one digit, matching the width used by the
         // combobox check.
         GxWebStd.gx_combobox_ctrl1( context, cmbFmaPago, StringUtil.Trim( StringUtil.Str( (decimal)(A20FmaPago), 1, 0)), "Attribute");
         context.WriteHtmlText( "</td></tr></tbody></table>") ;
         /* Account */
         context.WriteHtmlText( "<table id=\""+tblTable7_Internalname+"\" class=\"Table\"><tbody><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblock1_Internalname, "Cuenta", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         // The account code and account name sit in the same cell; CuentaCecos follows in its own
         // row. Each has its own enabled flag.
         GxWebStd.gx_single_line_edit( context, edtCuentaCodigo_Internalname, StringUtil.RTrim( A776CuentaCodigo), edtCuentaCodigo_Enabled, 30, "Attribute");
         GxWebStd.gx_single_line_edit( context, edtCuentaNombre_Internalname, StringUtil.RTrim( A778CuentaNombre), edtCuentaNombre_Enabled, 80, "Attribute");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblock2_Internalname, "Cecos", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtCuentaCecos_Internalname, StringUtil.RTrim( A779CuentaCecos), edtCuentaCecos_Enabled, 10, "Attribute");
         context.WriteHtmlText( "</td></tr></tbody></table>") ;
         /* Grid of lines */
         StartGridControl201( ) ;
         // The row index restarts at 0 for each drawing. nBlankRcdCount68 stays 0 unless the
         // stored-lines branch sets it, so after a repost with errors no blank rows are appended.
         nGXsfl_201_idx = 0;
         short nBlankRcdCount68 = 0;
         // A POST that ended with errors rebuilds the grid from the posted rows, up to the row
         // count read from the request, instead of reading stored lines. The loop itself never
         // changes nGXsfl_201_idx or nRC_GXsfl_201, so it ends only when a call in its body
         // advances the index; with nRC_GXsfl_201 at 3 and one step per row, three rows are sent.
         if ( ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) && ( AnyError != 0 ) )
         {
            /* The posted rows, as the user left them. */
            sMode68 = Gx_mode;
            while ( nGXsfl_201_idx < nRC_GXsfl_201 )
            {
               ReadRow1K68( ) ;
               // A posted row with nRcdExists_68 equal to 0 is processed in "INS" mode and any
               // other row in the page's own mode, so in update mode with two stored rows and one
               // new row, the new row runs as an insert. The page mode is restored once all rows
               // have been processed.
               Gx_mode = ( ( nRcdExists_68 == 0 ) ? "INS" : sMode68);
               standaloneModal1K68( ) ;
               SendRow1K68( ) ;
            }
            Gx_mode = sMode68;
         }
         else
         {
            /* The stored lines of the document (a new one has none). */
            if ( ! IsIns( ) )
            {
               // Stored lines are read only when not inserting, so a new document starts with an
               // empty grid. Each row found is marked as existing, unmodified and not deleted
               // before it is added. The loop depends on ScanNext1K68 updating RcdFound68, and
               // ScanEnd1K68 runs once the loop finishes.
               ScanStart1K68( ) ;
               while ( RcdFound68 != 0 )
               {
                  init_level_properties68( ) ;
                  standaloneModal1K68( ) ;
                  getByPrimaryKey1K68( ) ;
                  nRcdExists_68 = 1;
                  nIsMod_68 = 0;
                  nRcdDeleted_68 = 0;
                  AddRow1K68( ) ;
                  ScanNext1K68( ) ;
               }
               ScanEnd1K68( ) ;
            }
            // After stored lines, or for a new document, five blank rows are planned for entering
            // more lines.
            nBlankRcdCount68 = 5;
         }
         // Blank rows are added only outside display and delete modes, so viewing or deleting a
         // document shows just its own lines.
         if ( ! IsDsp( ) && ! IsDlt( ) )
         {
            /* Blank rows to add lines. */
            sMode68 = Gx_mode;
            // The page mode is saved and replaced by "INS" while the blank rows are built, and
            // restored afterwards. Before the loop the row values are reset and all three row
            // flags are set to 0, marking the rows as new.
            Gx_mode = "INS";
            InitAll1K68( ) ;
            init_level_properties68( ) ;
            nRcdExists_68 = 0;
            nIsMod_68 = 0;
            nRcdDeleted_68 = 0;
            // Runs once per planned blank row: with nBlankRcdCount68 at 5 it adds five rows and
            // stops when the count reaches 0. On the error-repost path the count is 0, so the loop
            // body never runs.
            while ( nBlankRcdCount68 > 0 )
            {
               standaloneNotModal1K68( ) ;
               standaloneModal1K68( ) ;
               AddRow1K68( ) ;
               nBlankRcdCount68 = (short)(nBlankRcdCount68-1);
            }
            Gx_mode = sMode68;
         }
         // The grid has nine header columns. "% Dcto." and "Descuento" are written with
         // display:none, so their cells remain in the HTML but are not shown.
         context.WriteHtmlText( "<table id=\""+subGriddtesii_detalle_Internalname+"\" class=\""+subGriddtesii_detalle_Class+"\"><thead><tr><th>Orden</th><th>Código</th><th>Descripción</th><th>Descripción adicional</th><th>Cantidad</th><th>Precio</th><th style=\"display:none\">% Dcto.</th><th style=\"display:none\">Descuento</th><th>Monto</th></tr></thead><tbody>") ;
         // All rows added above are written at once from the grid container, between the header
         // and the closing tags.
         context.WriteHtmlText( Griddtesii_detalleContainer.ToHtmlRows()) ;
         context.WriteHtmlText( "</tbody></table>") ;
         /* Amounts */
         context.WriteHtmlText( "<table id=\""+tblTable6_Internalname+"\" class=\"Table\"><tbody><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockmntneto_Internalname, "Neto", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         // The amounts use NToC at 18 digits with no decimals, except the retention percentage,
         // which uses 2. The VAT rate combobox is drawn at five digits, matching the width used by
         // the combobox check.
         GxWebStd.gx_single_line_edit( context, edtMntNeto_Internalname, StringUtil.LTrim( StringUtil.NToC( A43MntNeto, 18, 0, ",", "")), edtMntNeto_Enabled, 18, "Attribute");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockiva2_Internalname, "Exento", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtMntExe_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A44MntExe), 18, 0, ",", "")), edtMntExe_Enabled, 18, "Attribute");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockiva_Internalname, "I.V.A.", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_combobox_ctrl1( context, cmbTasaIVA, StringUtil.Trim( StringUtil.Str( (decimal)(A45TasaIVA), 5, 0)), "Attribute");
         GxWebStd.gx_single_line_edit( context, edtIVA_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A46IVA), 18, 0, ",", "")), edtIVA_Enabled, 18, "Attribute");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockiva3_Internalname, "Retención", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtRetPorc_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A810RetPorc), 2, 0, ",", "")), edtRetPorc_Enabled, 2, "Attribute");
         GxWebStd.gx_single_line_edit( context, edtRetMonto_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A811RetMonto), 18, 0, ",", "")), edtRetMonto_Enabled, 18, "Attribute");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockmnttotal_Internalname, "Total", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtMntTotal_Internalname, StringUtil.LTrim( StringUtil.NToC( A47MntTotal, 18, 0, ",", "")), edtMntTotal_Enabled, 18, "Attribute");
         context.WriteHtmlText( "</td></tr></tbody></table>") ;
         context.WriteHtmlText( "<div id=\""+tblTable10_Internalname+"\">") ;
         // The Confirm and Cancel buttons at the bottom fire the same events, "EENTER." and
         // "ECANCEL.", as their toolbar counterparts, but their visibility comes from separate
         // fields.
         GxWebStd.gx_button_ctrl( context, bttBtn_enter_Internalname, "Confirmar", "EENTER.", bttBtn_enter_Visible, 1, "BtnEnter");
         GxWebStd.gx_button_ctrl( context, bttBtn_cancel_Internalname, "Cancelar", "ECANCEL.", bttBtn_cancel_Visible, 1, "BtnCancel");
         context.WriteHtmlText( "</div>") ;
      }

      /// <summary>
      /// Index of the grid row being handled. DrawControls resets it to 0 before adding rows, and
      /// the new-row request sets it from "nGXsfl_201_idx".
      /// </summary>
      private int nGXsfl_201_idx=1 ;
      /// <summary>
      /// Text form of the grid row index, starting at "0001" alongside the numeric index; the
      /// new-row request reads it from "sGXsfl_201_idx".
      /// </summary>
      private String sGXsfl_201_idx="0001" ;
      private String sGXsfl_201_fel_idx="0001" ;
      /// <summary>
      /// Becomes 1 in INITTRN when IsValidAjaxCall fails. A non-zero value makes INITENV return at
      /// once and stops webExecute from running the master page.
      /// </summary>
      private short GxWebError ;
      private short A14TipoDTE ;
      private short AV8TipoDte ;
      private short AV20usrPerfil ;
      private short AV24donde ;
      private short gxcookieaux ;
      /// <summary>
      /// webExecute creates objects and calls initialize only while this is 0.
      /// </summary>
      private short initialized ;
      private short A20FmaPago ;
      /// <summary>
      /// Number of grid rows read from the new-row request; DrawControls rebuilds posted rows only
      /// up to this count after a POST with errors.
      /// </summary>
      private int nRC_GXsfl_201 ;
      private int edtPrcItem_Enabled ;
      /// <summary>
      /// Enabled flags for the price and amount columns, taken in that order from the positional
      /// parameters of the new-row request.
      /// </summary>
      private int edtMontoItem_Enabled ;
      private int A45TasaIVA ;
      private long A15Folio ;
      /// <summary>
      /// Page folio argument: set from execute's aP2_Folio or from the "Folio" page parameter, and
      /// copied back to the caller after the run.
      /// </summary>
      private long AV7Folio ;
      /// <summary>
      /// Decrypted first request parameter, compared with the ajax command names; the backup below
      /// holds the value as received.
      /// </summary>
      private String gxfirstwebparm ;
      private String gxfirstwebparm_bkp ;
      /// <summary>
      /// Both RutRecep fields are filled from the same "RutRecep" parameter in the gxJX_Action49
      /// branch and passed together to its handler.
      /// </summary>
      private String A31RutRecep ;
      private String AV22RutRecep ;
      private String A1tbCountry ;
      private String A68SiiUsrCross ;
      private String A698ClienteAcreedor ;
      private String A776CuentaCodigo ;
      private String A779CuentaCecos ;
      /// <summary>
      /// Page argument read from the first positional parameter, unless the run came through an
      /// ajax mode.
      /// </summary>
      private String AV18tbCountry ;
      /// <summary>
      /// Form mode, read from the "Mode" parameter or from execute. DrawControls temporarily sets
      /// it to "INS" for new rows and restores it from sMode68.
      /// </summary>
      private String Gx_mode ;
      private String AV21usrCod ;
      /// <summary>
      /// Holds the value decrypted from the GX_SESSION_ID cookie with the server key; it is set on
      /// each non-ajax-handled pass through INITTRN.
      /// </summary>
      private String GXKey ;
      private String GX_FocusControl ;
      private String edttbCountry_Internalname ;
      /// <summary>
      /// Cleared at the start of INITTRN; page parameters are read from the request only while it
      /// is false and no ajax mode is active.
      /// </summary>
      private bool entryPointCalled ;
      /// <summary>
      /// Read from isJsOutputEnabled twice in INITTRN, before the command dispatch and again after
      /// the session key step.
      /// </summary>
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
      /// <summary>
      /// The four data stores looked up by the names "AppBravarex", "Lanrabex", "UserCore" and
      /// "Default" in both constructors.
      /// </summary>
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
      /// <summary>
      /// Comboboxes created in createObjects. Four of them are drawn and checked for valid values;
      /// all five must exist before drawing starts.
      /// </summary>
      private GXCombobox cmbTipoDTE ;
      private GXCombobox dynClienteAcreedor ;
      private GXCombobox cmbFmaPago ;
      private GXCombobox cmbNmbOrden ;
      private GXCombobox cmbTasaIVA ;
      private GXWebForm Form ;
      private short A17TipoDespacho ;
      private short A18IndTraslado ;
      private short A19IndServicio ;
      private short A340TotalLineas ;
      private short A50IndExe ;
      private short A584NmbOrden ;
      private short A610SiiCodeSignature ;
      private short A810RetPorc ;
      /// <summary>
      /// Read in DrawControls: a non-zero value on a POST makes the grid rebuild from the posted
      /// rows instead of reading stored lines.
      /// </summary>
      private short AnyError ;
      private short Gx_BScreen ;
      private short gxajaxcallmode ;
      private short i17TipoDespacho ;
      private short i610SiiCodeSignature ;
      private short IsConfirmed ;
      private short IsModified ;
      private short nIsDirty_5 ;
      private short nIsDirty_68 ;
      private short nIsMod_68 ;
      private short nKeyPressed ;
      /// <summary>
      /// Row flags set for each grid row before it is added: 1, 0, 0 for stored lines and 0, 0, 0
      /// for blank rows. In the error-repost path, a 0 in nRcdExists_68 makes the row run in "INS"
      /// mode.
      /// </summary>
      private short nRcdDeleted_68 ;
      private short nRcdExists_68 ;
      private short O340TotalLineas ;
      private short RcdFound5 ;
      /// <summary>
      /// Loop condition for reading stored lines in DrawControls; the scan must set it to 0 to end
      /// the loop.
      /// </summary>
      private short RcdFound68 ;
      private short s340TotalLineas ;
      private short subGriddtesii_detalle_Allowcollapsing ;
      private short subGriddtesii_detalle_Allowhovering ;
      private short subGriddtesii_detalle_Allowselection ;
      private short subGriddtesii_detalle_Backcolorstyle ;
      private short subGriddtesii_detalle_Backstyle ;
      private short subGriddtesii_detalle_Collapsed ;
      private short Z14TipoDTE ;
      private short Z17TipoDespacho ;
      private short Z18IndTraslado ;
      private short Z19IndServicio ;
      private short Z20FmaPago ;
      private short Z340TotalLineas ;
      private short Z50IndExe ;
      private short Z584NmbOrden ;
      private short Z610SiiCodeSignature ;
      private short Z810RetPorc ;
      private int A24ActEco ;
      private int A505FolioGDMasivo ;
      private int A54DescuentoPct ;
      private int bttBtn_cancel_Visible ;
      private int bttBtn_enter_Visible ;
      private int defcmbNmbOrden_Enabled ;
      private int defedtDescuentoMonto_Enabled ;
      private int defedtDescuentoPct_Enabled ;
      private int defedtMontoItem_Enabled ;
      private int defedtNmbItem_Enabled ;
      private int edtCiudadOrigen_Enabled ;
      private int edtCiudadRecep_Enabled ;
      private int edtCmnaOrigen_Enabled ;
      private int edtCmnaRecep_Enabled ;
      private int edtContacto_Enabled ;
      private int edtCuentaCecos_Enabled ;
      private int edtCuentaCodigo_Enabled ;
      private int edtCuentaNombre_Enabled ;
      private int edtDescuentoMonto_Enabled ;
      private int edtDescuentoPct_Enabled ;
      private int edtDirOrigen_Enabled ;
      private int edtDirRecep_Enabled ;
      private int edtDscItem_Enabled ;
      private int edtDscItemAdic_Enabled ;
      private int edtFchEmis_Enabled ;
      private int edtFolio_Enabled ;
      private int edtGiroEmis_Enabled ;
      private int edtGiroRecep_Enabled ;
      private int edtIVA_Enabled ;
      private int edtMntExe_Enabled ;
      private int edtMntNeto_Enabled ;
      private int edtMntTotal_Enabled ;
      private int edtNmbItem_Enabled ;
      private int edtQtyItem_Enabled ;
      private int edtRetMonto_Enabled ;
      private int edtRetPorc_Enabled ;
      private int edtRutEmisor_Enabled ;
      private int edtRznSocEmis_Enabled ;
      private int edttbCountry_Enabled ;
      private int edttbCountry_Visible ;
      private int edtVendedor_Enabled ;
      private int gxdynajaxindex ;
      private int i45TasaIVA ;
      private int idxLst ;
      private int imgBtn_cancel2_separator_Visible ;
      private int imgBtn_cancel2_Visible ;
      private int imgBtn_delete2_Enabled ;
      private int imgBtn_delete2_separator_Visible ;
      private int imgBtn_delete2_Visible ;
      private int imgBtn_enter2_Enabled ;
      private int imgBtn_enter2_separator_Visible ;
      private int imgBtn_enter2_Visible ;
      private int imgBtn_first_separator_Visible ;
      private int imgBtn_first_Visible ;
      private int imgBtn_last_separator_Visible ;
      private int imgBtn_last_Visible ;
      private int imgBtn_next_separator_Visible ;
      private int imgBtn_next_Visible ;
      private int imgBtn_previous_separator_Visible ;
      private int imgBtn_previous_Visible ;
      private int imgBtn_select_separator_Visible ;
      private int imgBtn_select_Visible ;
      private int imgImgayuda_Visible ;
      private int subGriddtesii_detalle_Allbackcolor ;
      private int subGriddtesii_detalle_Backcolor ;
      private int subGriddtesii_detalle_Backcolorodd ;
      private int subGriddtesii_detalle_Hoveringcolor ;
      private int subGriddtesii_detalle_Selectedindex ;
      private int subGriddtesii_detalle_Selectioncolor ;
      private int subGriddtesii_detalle_Width ;
      private int trnEnded ;
      private int Z24ActEco ;
      private int Z45TasaIVA ;
      private int Z505FolioGDMasivo ;
      private int Z54DescuentoPct ;
      private decimal A139TotalDetalle ;
      private long A28FolioInterno ;
      private decimal A43MntNeto ;
      private long A44MntExe ;
      private long A46IVA ;
      private decimal A47MntTotal ;
      private long A51QtyItem ;
      private long A53PrcItem ;
      private long A55DescuentoMonto ;
      private long A811RetMonto ;
      private decimal A812TotalDocto ;
      private decimal O139TotalDetalle ;
      private decimal O43MntNeto ;
      private long O46IVA ;
      private decimal O47MntTotal ;
      private long O811RetMonto ;
      private decimal s139TotalDetalle ;
      private decimal s43MntNeto ;
      private long s46IVA ;
      private decimal s47MntTotal ;
      private long s811RetMonto ;
      private decimal Z139TotalDetalle ;
      private long Z15Folio ;
      private long Z28FolioInterno ;
      private decimal Z43MntNeto ;
      private long Z44MntExe ;
      private long Z46IVA ;
      private decimal Z47MntTotal ;
      private long Z51QtyItem ;
      private long Z53PrcItem ;
      private long Z55DescuentoMonto ;
      private long Z811RetMonto ;
      private decimal A56MontoItem ;
      private decimal A813MontoItemLinea ;
      private decimal O56MontoItem ;
      private decimal Z56MontoItem ;
      private String A21RutEmisor ;
      private String A22RznSocEmis ;
      private String A23GiroEmis ;
      private String A25DirOrigen ;
      private String A26CmnaOrigen ;
      private String A27CiudadOrigen ;
      private String A29MontoEnLetras ;
      private String A30Vendedor ;
      private String A32RznSocRecep ;
      private String A33GiroRecep ;
      private String A34Contacto ;
      private String A35CorreoRecep ;
      private String A36DirRecep ;
      private String A37CmnaRecep ;
      private String A38CiudadRecep ;
      private String A39Patente ;
      private String A40RutTrans ;
      private String A41RutChofer ;
      private String A42NombreChofer ;
      private String A463DirDest ;
      private String A464CmnaDest ;
      private String A465CiudadDest ;
      private String A466GuiaChasis ;
      private String A48NmbItem ;
      private String A49DscItem ;
      private String A52UnmdItem ;
      private String A67SiiEstado ;
      private String A699ClienteDireccion ;
      private String A69SiiUsrDealer ;
      private String A701ClienteNombre ;
      private String A736tbFabrikat ;
      private String A744ClientePais ;
      private String A778CuentaNombre ;
      private String A814ClienteRut ;
      private String A815ClienteGiro ;
      private String A818ClienteCmna ;
      private String A819ClienteCiudad ;
      private String A820ClienteTelefono ;
      private String A821DscItemAdic ;
      private String bodyStyle ;
      private String bttBtn_cancel_Internalname ;
      private String bttBtn_cancel_Jsonclick ;
      private String bttBtn_enter_Internalname ;
      private String bttBtn_enter_Jsonclick ;
      private String ClassString ;
      private String cmbFmaPago_Internalname ;
      private String cmbFmaPago_Jsonclick ;
      private String cmbNmbOrden_Internalname ;
      private String cmbNmbOrden_Jsonclick ;
      private String cmbTasaIVA_Internalname ;
      private String cmbTasaIVA_Jsonclick ;
      private String cmbTipoDTE_Internalname ;
      private String cmbTipoDTE_Jsonclick ;
      private String divPp_Internalname ;
      private String dynClienteAcreedor_Internalname ;
      private String dynClienteAcreedor_Jsonclick ;
      private String edtCiudadOrigen_Internalname ;
      private String edtCiudadOrigen_Jsonclick ;
      private String edtCiudadRecep_Internalname ;
      private String edtCiudadRecep_Jsonclick ;
      private String edtCmnaOrigen_Internalname ;
      private String edtCmnaOrigen_Jsonclick ;
      private String edtCmnaRecep_Internalname ;
      private String edtCmnaRecep_Jsonclick ;
      private String edtContacto_Internalname ;
      private String edtContacto_Jsonclick ;
      private String edtCuentaCecos_Internalname ;
      private String edtCuentaCecos_Jsonclick ;
      private String edtCuentaCodigo_Internalname ;
      private String edtCuentaCodigo_Jsonclick ;
      private String edtCuentaNombre_Internalname ;
      private String edtCuentaNombre_Jsonclick ;
      private String edtDescuentoMonto_Internalname ;
      private String edtDescuentoMonto_Jsonclick ;
      private String edtDescuentoPct_Internalname ;
      private String edtDescuentoPct_Jsonclick ;
      private String edtDirOrigen_Internalname ;
      private String edtDirOrigen_Jsonclick ;
      private String edtDirRecep_Internalname ;
      private String edtDirRecep_Jsonclick ;
      private String edtDscItem_Internalname ;
      private String edtDscItem_Jsonclick ;
      private String edtDscItemAdic_Internalname ;
      private String edtDscItemAdic_Jsonclick ;
      private String edtFchEmis_Internalname ;
      private String edtFchEmis_Jsonclick ;
      private String edtFolio_Internalname ;
      private String edtFolio_Jsonclick ;
      private String edtGiroEmis_Internalname ;
      private String edtGiroEmis_Jsonclick ;
      private String edtGiroRecep_Internalname ;
      private String edtGiroRecep_Jsonclick ;
      private String edtIVA_Internalname ;
      private String edtIVA_Jsonclick ;
      private String edtMntExe_Internalname ;
      private String edtMntExe_Jsonclick ;
      private String edtMntNeto_Internalname ;
      private String edtMntNeto_Jsonclick ;
      private String edtMntTotal_Internalname ;
      private String edtMntTotal_Jsonclick ;
      private String edtMontoItem_Internalname ;
      private String edtMontoItem_Jsonclick ;
      private String edtNmbItem_Internalname ;
      private String edtNmbItem_Jsonclick ;
      private String edtPrcItem_Internalname ;
      private String edtPrcItem_Jsonclick ;
      private String edtQtyItem_Internalname ;
      private String edtQtyItem_Jsonclick ;
      private String edtRetMonto_Internalname ;
      private String edtRetMonto_Jsonclick ;
      private String edtRetPorc_Internalname ;
      private String edtRetPorc_Jsonclick ;
      private String edtRutEmisor_Internalname ;
      private String edtRutEmisor_Jsonclick ;
      private String edtRznSocEmis_Internalname ;
      private String edtRznSocEmis_Jsonclick ;
      private String edttbCountry_Jsonclick ;
      private String edtVendedor_Internalname ;
      private String edtVendedor_Jsonclick ;
      private String endTrnMsgCod ;
      private String endTrnMsgTxt ;
      private String EvtGridId ;
      private String EvtRowId ;
      private String FormProcess ;
      private String Gx_msg ;
      private String GXCCtl ;
      private String gxwrpcisep ;
      private String hsh ;
      private String hsh2 ;
      private String i68SiiUsrCross ;
      private String imgBtn_cancel2_Internalname ;
      private String imgBtn_cancel2_Jsonclick ;
      private String imgBtn_cancel2_separator_Internalname ;
      private String imgBtn_cancel2_separator_Jsonclick ;
      private String imgBtn_delete2_Internalname ;
      private String imgBtn_delete2_Jsonclick ;
      private String imgBtn_delete2_separator_Internalname ;
      private String imgBtn_delete2_separator_Jsonclick ;
      private String imgBtn_enter2_Internalname ;
      private String imgBtn_enter2_Jsonclick ;
      private String imgBtn_enter2_separator_Internalname ;
      private String imgBtn_enter2_separator_Jsonclick ;
      private String imgBtn_first_Internalname ;
      private String imgBtn_first_Jsonclick ;
      private String imgBtn_first_separator_Internalname ;
      private String imgBtn_first_separator_Jsonclick ;
      private String imgBtn_last_Internalname ;
      private String imgBtn_last_Jsonclick ;
      private String imgBtn_last_separator_Internalname ;
      private String imgBtn_last_separator_Jsonclick ;
      private String imgBtn_next_Internalname ;
      private String imgBtn_next_Jsonclick ;
      private String imgBtn_next_separator_Internalname ;
      private String imgBtn_next_separator_Jsonclick ;
      private String imgBtn_previous_Internalname ;
      private String imgBtn_previous_Jsonclick ;
      private String imgBtn_previous_separator_Internalname ;
      private String imgBtn_previous_separator_Jsonclick ;
      private String imgBtn_select_Internalname ;
      private String imgBtn_select_Jsonclick ;
      private String imgBtn_select_separator_Internalname ;
      private String imgBtn_select_separator_Jsonclick ;
      private String imgImgayuda_Internalname ;
      private String imgImgayuda_Link ;
      private String lblTextblock1_Internalname ;
      private String lblTextblock1_Jsonclick ;
      private String lblTextblock2_Internalname ;
      private String lblTextblock2_Jsonclick ;
      private String lblTextblockfmapago2_Internalname ;
      private String lblTextblockfmapago2_Jsonclick ;
      private String lblTextblockfmapago3_Internalname ;
      private String lblTextblockfmapago3_Jsonclick ;
      private String lblTextblockfmapago_Internalname ;
      private String lblTextblockfmapago_Jsonclick ;
      private String lblTextblockfolio2_Internalname ;
      private String lblTextblockfolio2_Jsonclick ;
      private String lblTextblockfolio_Internalname ;
      private String lblTextblockfolio_Jsonclick ;
      private String lblTextblockiva2_Internalname ;
      private String lblTextblockiva2_Jsonclick ;
      private String lblTextblockiva3_Internalname ;
      private String lblTextblockiva3_Jsonclick ;
      private String lblTextblockiva_Internalname ;
      private String lblTextblockiva_Jsonclick ;
      private String lblTextblockmntneto_Internalname ;
      private String lblTextblockmntneto_Jsonclick ;
      private String lblTextblockmnttotal_Internalname ;
      private String lblTextblockmnttotal_Jsonclick ;
      private String lblTextblockrutemisor2_Internalname ;
      private String lblTextblockrutemisor2_Jsonclick ;
      private String lblTextblockrutemisor_Internalname ;
      private String lblTextblockrutemisor_Jsonclick ;
      private String lblTextblockvendedor2_Internalname ;
      private String lblTextblockvendedor2_Jsonclick ;
      private String lblTextblockvendedor3_Internalname ;
      private String lblTextblockvendedor3_Jsonclick ;
      private String lblTextblockvendedor4_Internalname ;
      private String lblTextblockvendedor4_Jsonclick ;
      private String lblTextblockvendedor5_Internalname ;
      private String lblTextblockvendedor5_Jsonclick ;
      private String lblTextblockvendedor_Internalname ;
      private String lblTextblockvendedor_Jsonclick ;
      private String lblTxtsoporte_Caption ;
      private String lblTxtsoporte_Internalname ;
      private String lblTxtsoporte_Jsonclick ;
      private String PreviousCaption ;
      private String PreviousTooltip ;
      private String ROClassString ;
      private String scmdbuf ;
      private String sDynURL ;
      private String sEvt ;
      private String sEvtType ;
      private String sImgUrl ;
      private String sMode5 ;
      /// <summary>
      /// Saved form mode while grid rows run in a different mode; DrawControls restores Gx_mode
      /// from it after both row loops.
      /// </summary>
      private String sMode68 ;
      private String sPrefix ;
      private String sStyleString ;
      private String StyleString ;
      private String subGriddtesii_detalle_Class ;
      private String subGriddtesii_detalle_Header ;
      private String subGriddtesii_detalle_Internalname ;
      private String subGriddtesii_detalle_Linesclass ;
      private String tblTable10_Internalname ;
      private String tblTable11_Internalname ;
      private String tblTable12_Internalname ;
      private String tblTable13_Internalname ;
      private String tblTable14_Internalname ;
      private String tblTable16_Internalname ;
      private String tblTable17_Internalname ;
      private String tblTable1_Internalname ;
      private String tblTable2_Internalname ;
      private String tblTable3_Internalname ;
      private String tblTable4_Internalname ;
      private String tblTable5_Internalname ;
      private String tblTable6_Internalname ;
      private String tblTable7_Internalname ;
      private String tblTable8_Internalname ;
      private String tblTable9_Internalname ;
      private String tblTablemain_Internalname ;
      private String tblTabletoolbar_Internalname ;
      private String TempTags ;
      private String wcpOAV18tbCountry ;
      private String wcpOAV21usrCod ;
      private String wcpOGx_mode ;
      private String Z1tbCountry ;
      private String Z21RutEmisor ;
      private String Z22RznSocEmis ;
      private String Z23GiroEmis ;
      private String Z25DirOrigen ;
      private String Z26CmnaOrigen ;
      private String Z27CiudadOrigen ;
      private String Z29MontoEnLetras ;
      private String Z30Vendedor ;
      private String Z31RutRecep ;
      private String Z32RznSocRecep ;
      private String Z33GiroRecep ;
      private String Z34Contacto ;
      private String Z35CorreoRecep ;
      private String Z36DirRecep ;
      private String Z37CmnaRecep ;
      private String Z38CiudadRecep ;
      private String Z39Patente ;
      private String Z40RutTrans ;
      private String Z41RutChofer ;
      private String Z42NombreChofer ;
      private String Z463DirDest ;
      private String Z464CmnaDest ;
      private String Z465CiudadDest ;
      private String Z466GuiaChasis ;
      private String Z48NmbItem ;
      private String Z49DscItem ;
      private String Z52UnmdItem ;
      private String Z67SiiEstado ;
      private String Z68SiiUsrCross ;
      private String Z698ClienteAcreedor ;
      private String Z699ClienteDireccion ;
      private String Z69SiiUsrDealer ;
      private String Z701ClienteNombre ;
      private String Z736tbFabrikat ;
      private String Z744ClientePais ;
      private String Z776CuentaCodigo ;
      private String Z778CuentaNombre ;
      private String Z779CuentaCecos ;
      private String Z814ClienteRut ;
      private String Z815ClienteGiro ;
      private String Z818ClienteCmna ;
      private String Z819ClienteCiudad ;
      private String Z820ClienteTelefono ;
      private String Z821DscItemAdic ;
      private String ZV22RutRecep ;
      /// <summary>
      /// Issue date, written in DrawControls with the "99/99/9999" picture.
      /// </summary>
      private DateTime A16FchEmis ;
      private DateTime A339FechaEmision ;
      private DateTime Z16FchEmis ;
      private DateTime Z339FechaEmision ;
      private bool Gx_longc ;
      private bool gxdyncontrolsrefreshing ;
      private bool n16FchEmis ;
      private bool n17TipoDespacho ;
      private bool n18IndTraslado ;
      private bool n19IndServicio ;
      private bool n21RutEmisor ;
      private bool n22RznSocEmis ;
      private bool n23GiroEmis ;
      private bool n24ActEco ;
      private bool n25DirOrigen ;
      private bool n26CmnaOrigen ;
      private bool n27CiudadOrigen ;
      private bool n28FolioInterno ;
      private bool n29MontoEnLetras ;
      private bool n30Vendedor ;
      private bool n32RznSocRecep ;
      private bool n339FechaEmision ;
      private bool n33GiroRecep ;
      private bool n34Contacto ;
      private bool n35CorreoRecep ;
      private bool n36DirRecep ;
      private bool n37CmnaRecep ;
      private bool n38CiudadRecep ;
      private bool n39Patente ;
      private bool n40RutTrans ;
      private bool n41RutChofer ;
      private bool n42NombreChofer ;
      private bool n43MntNeto ;
      private bool n44MntExe ;
      private bool n463DirDest ;
      private bool n464CmnaDest ;
      private bool n465CiudadDest ;
      private bool n466GuiaChasis ;
      private bool n46IVA ;
      private bool n47MntTotal ;
      private bool n49DscItem ;
      private bool n505FolioGDMasivo ;
      private bool n50IndExe ;
      private bool n51QtyItem ;
      private bool n52UnmdItem ;
      private bool n53PrcItem ;
      private bool n54DescuentoPct ;
      private bool n55DescuentoMonto ;
      private bool n56MontoItem ;
      private bool n610SiiCodeSignature ;
      private bool n67SiiEstado ;
      private bool n699ClienteDireccion ;
      private bool n69SiiUsrDealer ;
      private bool n701ClienteNombre ;
      private bool n736tbFabrikat ;
      private bool n744ClientePais ;
      private bool n778CuentaNombre ;
      private bool n810RetPorc ;
      private bool n811RetMonto ;
      private bool n814ClienteRut ;
      private bool n815ClienteGiro ;
      private bool n818ClienteCmna ;
      private bool n819ClienteCiudad ;
      private bool n820ClienteTelefono ;
      private bool n821DscItemAdic ;
      private bool returnInSub ;
      private IGxSession AV25WebSession ;
      private GXProperties forbiddenHiddens ;
      private GXProperties forbiddenHiddens2 ;
      private GxStringCollection gxdynajaxctrlcodr ;
      private GxStringCollection gxdynajaxctrldescr ;
      /// <summary>
      /// Grid container filled by the row methods and written out in one go by ToHtmlRows inside
      /// the grid table.
      /// </summary>
      private GXWebGrid Griddtesii_detalleContainer ;
      private GXWebRow Griddtesii_detalleRow ;
      private GXWebColumn Griddtesii_detalleColumn ;
      private IDataStoreProvider pr_appbravarex ;
      private IDataStoreProvider pr_default ;
      private IDataStoreProvider pr_lanrabex ;
      private IDataStoreProvider pr_usercore ;
      /// <summary>
      /// Each array below has the same element type as the field whose name ends its own name; for
      /// example, T001K4_A14TipoDTE is short like A14TipoDTE, and T001K4_A15Folio is long like
      /// A15Folio.
      /// </summary>
      private short[] T001K2_A14TipoDTE ;
      private short[] T001K2_A50IndExe ;
      private short[] T001K2_A584NmbOrden ;
      private short[] T001K3_A14TipoDTE ;
      private short[] T001K3_A50IndExe ;
      private short[] T001K3_A584NmbOrden ;
      private short[] T001K4_A14TipoDTE ;
      private short[] T001K4_A17TipoDespacho ;
      private short[] T001K4_A18IndTraslado ;
      private short[] T001K4_A19IndServicio ;
      private short[] T001K4_A20FmaPago ;
      private short[] T001K4_A610SiiCodeSignature ;
      private short[] T001K4_A810RetPorc ;
      private short[] T001K5_A14TipoDTE ;
      private short[] T001K5_A17TipoDespacho ;
      private short[] T001K5_A18IndTraslado ;
      private short[] T001K5_A19IndServicio ;
      private short[] T001K5_A20FmaPago ;
      private short[] T001K5_A610SiiCodeSignature ;
      private short[] T001K5_A810RetPorc ;
      private short[] T001K10_A340TotalLineas ;
      private short[] T001K12_A14TipoDTE ;
      private short[] T001K12_A17TipoDespacho ;
      private short[] T001K12_A18IndTraslado ;
      private short[] T001K12_A19IndServicio ;
      private short[] T001K12_A20FmaPago ;
      private short[] T001K12_A340TotalLineas ;
      private short[] T001K12_A610SiiCodeSignature ;
      private short[] T001K12_A810RetPorc ;
      private short[] T001K15_A340TotalLineas ;
      private short[] T001K18_A14TipoDTE ;
      private short[] T001K19_A14TipoDTE ;
      private short[] T001K20_A14TipoDTE ;
      private short[] T001K25_A340TotalLineas ;
      private short[] T001K28_A14TipoDTE ;
      private short[] T001K28_A611DTEAvisoID ;
      private short[] T001K29_A14TipoDTE ;
      private short[] T001K29_A457DTEEventoID ;
      private short[] T001K30_A14TipoDTE ;
      private short[] T001K30_A61TpoDocRef ;
      private short[] T001K31_A14TipoDTE ;
      private short[] T001K33_A14TipoDTE ;
      private short[] T001K34_A14TipoDTE ;
      private short[] T001K34_A50IndExe ;
      private short[] T001K34_A584NmbOrden ;
      private short[] T001K35_A14TipoDTE ;
      private short[] T001K35_A584NmbOrden ;
      private short[] T001K39_A14TipoDTE ;
      private short[] T001K39_A584NmbOrden ;
      private short[] T001K42_A340TotalLineas ;
      private int[] T001K2_A54DescuentoPct ;
      private int[] T001K3_A54DescuentoPct ;
      private int[] T001K4_A24ActEco ;
      private int[] T001K4_A45TasaIVA ;
      private int[] T001K4_A505FolioGDMasivo ;
      private int[] T001K5_A24ActEco ;
      private int[] T001K5_A45TasaIVA ;
      private int[] T001K5_A505FolioGDMasivo ;
      private int[] T001K12_A24ActEco ;
      private int[] T001K12_A45TasaIVA ;
      private int[] T001K12_A505FolioGDMasivo ;
      private int[] T001K34_A54DescuentoPct ;
      private long[] T001K2_A15Folio ;
      private long[] T001K2_A51QtyItem ;
      private long[] T001K2_A53PrcItem ;
      private long[] T001K2_A55DescuentoMonto ;
      private long[] T001K2_A56MontoItem ;
      private long[] T001K3_A15Folio ;
      private long[] T001K3_A51QtyItem ;
      private long[] T001K3_A53PrcItem ;
      private long[] T001K3_A55DescuentoMonto ;
      private long[] T001K3_A56MontoItem ;
      private long[] T001K4_A15Folio ;
      private long[] T001K4_A28FolioInterno ;
      private long[] T001K4_A43MntNeto ;
      private long[] T001K4_A44MntExe ;
      private long[] T001K4_A46IVA ;
      private long[] T001K4_A47MntTotal ;
      private long[] T001K4_A811RetMonto ;
      private long[] T001K5_A15Folio ;
      private long[] T001K5_A28FolioInterno ;
      private long[] T001K5_A43MntNeto ;
      private long[] T001K5_A44MntExe ;
      private long[] T001K5_A46IVA ;
      private long[] T001K5_A47MntTotal ;
      private long[] T001K5_A811RetMonto ;
      private long[] T001K10_A139TotalDetalle ;
      private long[] T001K12_A15Folio ;
      private long[] T001K12_A28FolioInterno ;
      private long[] T001K12_A43MntNeto ;
      private long[] T001K12_A44MntExe ;
      private long[] T001K12_A46IVA ;
      private long[] T001K12_A47MntTotal ;
      private long[] T001K12_A139TotalDetalle ;
      private long[] T001K12_A811RetMonto ;
      private long[] T001K15_A139TotalDetalle ;
      private long[] T001K18_A15Folio ;
      private long[] T001K19_A15Folio ;
      private long[] T001K20_A15Folio ;
      private long[] T001K25_A139TotalDetalle ;
      private long[] T001K28_A15Folio ;
      private long[] T001K29_A15Folio ;
      private long[] T001K30_A15Folio ;
      private long[] T001K31_A15Folio ;
      private long[] T001K33_A15Folio ;
      private long[] T001K34_A15Folio ;
      private long[] T001K34_A51QtyItem ;
      private long[] T001K34_A53PrcItem ;
      private long[] T001K34_A55DescuentoMonto ;
      private long[] T001K34_A56MontoItem ;
      private long[] T001K35_A15Folio ;
      private long[] T001K39_A15Folio ;
      private long[] T001K42_A139TotalDetalle ;
      private string[] T001K2_A1tbCountry ;
      private string[] T001K2_A48NmbItem ;
      private string[] T001K2_A49DscItem ;
      private string[] T001K2_A52UnmdItem ;
      private string[] T001K2_A821DscItemAdic ;
      private string[] T001K3_A1tbCountry ;
      private string[] T001K3_A48NmbItem ;
      private string[] T001K3_A49DscItem ;
      private string[] T001K3_A52UnmdItem ;
      private string[] T001K3_A821DscItemAdic ;
      private string[] T001K4_A1tbCountry ;
      private string[] T001K4_A21RutEmisor ;
      private string[] T001K4_A22RznSocEmis ;
      private string[] T001K4_A23GiroEmis ;
      private string[] T001K4_A25DirOrigen ;
      private string[] T001K4_A26CmnaOrigen ;
      private string[] T001K4_A27CiudadOrigen ;
      private string[] T001K4_A29MontoEnLetras ;
      private string[] T001K4_A30Vendedor ;
      private string[] T001K4_A31RutRecep ;
      private string[] T001K4_A32RznSocRecep ;
      private string[] T001K4_A33GiroRecep ;
      private string[] T001K4_A34Contacto ;
      private string[] T001K4_A35CorreoRecep ;
      private string[] T001K4_A36DirRecep ;
      private string[] T001K4_A37CmnaRecep ;
      private string[] T001K4_A38CiudadRecep ;
      private string[] T001K4_A39Patente ;
      private string[] T001K4_A40RutTrans ;
      private string[] T001K4_A41RutChofer ;
      private string[] T001K4_A42NombreChofer ;
      private string[] T001K4_A67SiiEstado ;
      private string[] T001K4_A68SiiUsrCross ;
      private string[] T001K4_A69SiiUsrDealer ;
      private string[] T001K4_A463DirDest ;
      private string[] T001K4_A464CmnaDest ;
      private string[] T001K4_A465CiudadDest ;
      private string[] T001K4_A466GuiaChasis ;
      private string[] T001K4_A698ClienteAcreedor ;
      private string[] T001K4_A776CuentaCodigo ;
      private string[] T001K4_A779CuentaCecos ;
      private string[] T001K5_A1tbCountry ;
      private string[] T001K5_A21RutEmisor ;
      private string[] T001K5_A22RznSocEmis ;
      private string[] T001K5_A23GiroEmis ;
      private string[] T001K5_A25DirOrigen ;
      private string[] T001K5_A26CmnaOrigen ;
      private string[] T001K5_A27CiudadOrigen ;
      private string[] T001K5_A29MontoEnLetras ;
      private string[] T001K5_A30Vendedor ;
      private string[] T001K5_A31RutRecep ;
      private string[] T001K5_A32RznSocRecep ;
      private string[] T001K5_A33GiroRecep ;
      private string[] T001K5_A34Contacto ;
      private string[] T001K5_A35CorreoRecep ;
      private string[] T001K5_A36DirRecep ;
      private string[] T001K5_A37CmnaRecep ;
      private string[] T001K5_A38CiudadRecep ;
      private string[] T001K5_A39Patente ;
      private string[] T001K5_A40RutTrans ;
      private string[] T001K5_A41RutChofer ;
      private string[] T001K5_A42NombreChofer ;
      private string[] T001K5_A67SiiEstado ;
      private string[] T001K5_A68SiiUsrCross ;
      private string[] T001K5_A69SiiUsrDealer ;
      private string[] T001K5_A463DirDest ;
      private string[] T001K5_A464CmnaDest ;
      private string[] T001K5_A465CiudadDest ;
      private string[] T001K5_A466GuiaChasis ;
      private string[] T001K5_A698ClienteAcreedor ;
      private string[] T001K5_A776CuentaCodigo ;
      private string[] T001K5_A779CuentaCecos ;
      private string[] T001K6_A1tbCountry ;
      private string[] T001K7_A699ClienteDireccion ;
      private string[] T001K7_A701ClienteNombre ;
      private string[] T001K7_A744ClientePais ;
      private string[] T001K7_A814ClienteRut ;
      private string[] T001K7_A815ClienteGiro ;
      private string[] T001K7_A818ClienteCmna ;
      private string[] T001K7_A819ClienteCiudad ;
      private string[] T001K7_A820ClienteTelefono ;
      private string[] T001K8_A736tbFabrikat ;
      private string[] T001K8_A778CuentaNombre ;
      private string[] T001K12_A1tbCountry ;
      private string[] T001K12_A21RutEmisor ;
      private string[] T001K12_A22RznSocEmis ;
      private string[] T001K12_A23GiroEmis ;
      private string[] T001K12_A25DirOrigen ;
      private string[] T001K12_A26CmnaOrigen ;
      private string[] T001K12_A27CiudadOrigen ;
      private string[] T001K12_A29MontoEnLetras ;
      private string[] T001K12_A30Vendedor ;
      private string[] T001K12_A31RutRecep ;
      private string[] T001K12_A32RznSocRecep ;
      private string[] T001K12_A33GiroRecep ;
      private string[] T001K12_A34Contacto ;
      private string[] T001K12_A35CorreoRecep ;
      private string[] T001K12_A36DirRecep ;
      private string[] T001K12_A37CmnaRecep ;
      private string[] T001K12_A38CiudadRecep ;
      private string[] T001K12_A39Patente ;
      private string[] T001K12_A40RutTrans ;
      private string[] T001K12_A41RutChofer ;
      private string[] T001K12_A42NombreChofer ;
      private string[] T001K12_A67SiiEstado ;
      private string[] T001K12_A68SiiUsrCross ;
      private string[] T001K12_A69SiiUsrDealer ;
      private string[] T001K12_A463DirDest ;
      private string[] T001K12_A464CmnaDest ;
      private string[] T001K12_A465CiudadDest ;
      private string[] T001K12_A466GuiaChasis ;
      private string[] T001K12_A698ClienteAcreedor ;
      private string[] T001K12_A699ClienteDireccion ;
      private string[] T001K12_A701ClienteNombre ;
      private string[] T001K12_A736tbFabrikat ;
      private string[] T001K12_A744ClientePais ;
      private string[] T001K12_A776CuentaCodigo ;
      private string[] T001K12_A778CuentaNombre ;
      private string[] T001K12_A779CuentaCecos ;
      private string[] T001K12_A814ClienteRut ;
      private string[] T001K12_A815ClienteGiro ;
      private string[] T001K12_A818ClienteCmna ;
      private string[] T001K12_A819ClienteCiudad ;
      private string[] T001K12_A820ClienteTelefono ;
      private string[] T001K13_A1tbCountry ;
      private string[] T001K16_A699ClienteDireccion ;
      private string[] T001K16_A701ClienteNombre ;
      private string[] T001K16_A744ClientePais ;
      private string[] T001K16_A814ClienteRut ;
      private string[] T001K16_A815ClienteGiro ;
      private string[] T001K16_A818ClienteCmna ;
      private string[] T001K16_A819ClienteCiudad ;
      private string[] T001K16_A820ClienteTelefono ;
      private string[] T001K17_A736tbFabrikat ;
      private string[] T001K17_A778CuentaNombre ;
      private string[] T001K18_A1tbCountry ;
      private string[] T001K19_A1tbCountry ;
      private string[] T001K20_A1tbCountry ;
      private string[] T001K26_A699ClienteDireccion ;
      private string[] T001K26_A701ClienteNombre ;
      private string[] T001K26_A744ClientePais ;
      private string[] T001K26_A814ClienteRut ;
      private string[] T001K26_A815ClienteGiro ;
      private string[] T001K26_A818ClienteCmna ;
      private string[] T001K26_A819ClienteCiudad ;
      private string[] T001K26_A820ClienteTelefono ;
      private string[] T001K27_A736tbFabrikat ;
      private string[] T001K27_A778CuentaNombre ;
      private string[] T001K28_A1tbCountry ;
      private string[] T001K29_A1tbCountry ;
      private string[] T001K30_A1tbCountry ;
      private string[] T001K30_A62FolioRef ;
      private string[] T001K31_A1tbCountry ;
      private string[] T001K31_A6DTEName ;
      private string[] T001K33_A1tbCountry ;
      private string[] T001K34_A1tbCountry ;
      private string[] T001K34_A48NmbItem ;
      private string[] T001K34_A49DscItem ;
      private string[] T001K34_A52UnmdItem ;
      private string[] T001K34_A821DscItemAdic ;
      private string[] T001K35_A1tbCountry ;
      private string[] T001K35_A48NmbItem ;
      private string[] T001K39_A1tbCountry ;
      private string[] T001K39_A48NmbItem ;
      private string[] T001K40_A698ClienteAcreedor ;
      private string[] T001K40_A701ClienteNombre ;
      private string[] T001K43_A699ClienteDireccion ;
      private string[] T001K43_A701ClienteNombre ;
      private string[] T001K43_A744ClientePais ;
      private string[] T001K43_A814ClienteRut ;
      private string[] T001K43_A815ClienteGiro ;
      private string[] T001K43_A818ClienteCmna ;
      private string[] T001K43_A819ClienteCiudad ;
      private string[] T001K43_A820ClienteTelefono ;
      private string[] T001K44_A736tbFabrikat ;
      private string[] T001K44_A778CuentaNombre ;
      private DateTime[] T001K4_A16FchEmis ;
      private DateTime[] T001K4_A339FechaEmision ;
      private DateTime[] T001K5_A16FchEmis ;
      private DateTime[] T001K5_A339FechaEmision ;
      private DateTime[] T001K12_A16FchEmis ;
      private DateTime[] T001K12_A339FechaEmision ;
      /// <summary>
      /// The bool arrays match, by the end of their names, the bool fields paired with the value
      /// fields, such as T001K4_n20FmaPago with n20FmaPago, which is cleared whenever A20FmaPago is
      /// set from the payment form combobox.
      /// </summary>
      private bool[] T001K2_n49DscItem ;
      private bool[] T001K2_n50IndExe ;
      private bool[] T001K2_n51QtyItem ;
      private bool[] T001K2_n52UnmdItem ;
      private bool[] T001K2_n53PrcItem ;
      private bool[] T001K2_n54DescuentoPct ;
      private bool[] T001K2_n55DescuentoMonto ;
      private bool[] T001K2_n56MontoItem ;
      private bool[] T001K2_n821DscItemAdic ;
      private bool[] T001K3_n49DscItem ;
      private bool[] T001K3_n50IndExe ;
      private bool[] T001K3_n51QtyItem ;
      private bool[] T001K3_n52UnmdItem ;
      private bool[] T001K3_n53PrcItem ;
      private bool[] T001K3_n54DescuentoPct ;
      private bool[] T001K3_n55DescuentoMonto ;
      private bool[] T001K3_n56MontoItem ;
      private bool[] T001K3_n821DscItemAdic ;
      private bool[] T001K4_n16FchEmis ;
      private bool[] T001K4_n17TipoDespacho ;
      private bool[] T001K4_n18IndTraslado ;
      private bool[] T001K4_n19IndServicio ;
      private bool[] T001K4_n20FmaPago ;
      private bool[] T001K4_n21RutEmisor ;
      private bool[] T001K4_n22RznSocEmis ;
      private bool[] T001K4_n23GiroEmis ;
      private bool[] T001K4_n24ActEco ;
      private bool[] T001K4_n25DirOrigen ;
      private bool[] T001K4_n26CmnaOrigen ;
      private bool[] T001K4_n27CiudadOrigen ;
      private bool[] T001K4_n28FolioInterno ;
      private bool[] T001K4_n29MontoEnLetras ;
      private bool[] T001K4_n30Vendedor ;
      private bool[] T001K4_n31RutRecep ;
      private bool[] T001K4_n32RznSocRecep ;
      private bool[] T001K4_n33GiroRecep ;
      private bool[] T001K4_n34Contacto ;
      private bool[] T001K4_n35CorreoRecep ;
      private bool[] T001K4_n36DirRecep ;
      private bool[] T001K4_n37CmnaRecep ;
      private bool[] T001K4_n38CiudadRecep ;
      private bool[] T001K4_n39Patente ;
      private bool[] T001K4_n40RutTrans ;
      private bool[] T001K4_n41RutChofer ;
      private bool[] T001K4_n42NombreChofer ;
      private bool[] T001K4_n43MntNeto ;
      private bool[] T001K4_n44MntExe ;
      private bool[] T001K4_n45TasaIVA ;
      private bool[] T001K4_n46IVA ;
      private bool[] T001K4_n47MntTotal ;
      private bool[] T001K4_n67SiiEstado ;
      private bool[] T001K4_n68SiiUsrCross ;
      private bool[] T001K4_n69SiiUsrDealer ;
      private bool[] T001K4_n339FechaEmision ;
      private bool[] T001K4_n463DirDest ;
      private bool[] T001K4_n464CmnaDest ;
      private bool[] T001K4_n465CiudadDest ;
      private bool[] T001K4_n466GuiaChasis ;
      private bool[] T001K4_n505FolioGDMasivo ;
      private bool[] T001K4_n610SiiCodeSignature ;
      private bool[] T001K4_n698ClienteAcreedor ;
      private bool[] T001K4_n776CuentaCodigo ;
      private bool[] T001K4_n779CuentaCecos ;
      private bool[] T001K4_n810RetPorc ;
      private bool[] T001K4_n811RetMonto ;
      private bool[] T001K5_n16FchEmis ;
      private bool[] T001K5_n17TipoDespacho ;
      private bool[] T001K5_n18IndTraslado ;
      private bool[] T001K5_n19IndServicio ;
      private bool[] T001K5_n20FmaPago ;
      private bool[] T001K5_n21RutEmisor ;
      private bool[] T001K5_n22RznSocEmis ;
      private bool[] T001K5_n23GiroEmis ;
      private bool[] T001K5_n24ActEco ;
      private bool[] T001K5_n25DirOrigen ;
      private bool[] T001K5_n26CmnaOrigen ;
      private bool[] T001K5_n27CiudadOrigen ;
      private bool[] T001K5_n28FolioInterno ;
      private bool[] T001K5_n29MontoEnLetras ;
      private bool[] T001K5_n30Vendedor ;
      private bool[] T001K5_n31RutRecep ;
      private bool[] T001K5_n32RznSocRecep ;
      private bool[] T001K5_n33GiroRecep ;
      private bool[] T001K5_n34Contacto ;
      private bool[] T001K5_n35CorreoRecep ;
      private bool[] T001K5_n36DirRecep ;
      private bool[] T001K5_n37CmnaRecep ;
      private bool[] T001K5_n38CiudadRecep ;
      private bool[] T001K5_n39Patente ;
      private bool[] T001K5_n40RutTrans ;
      private bool[] T001K5_n41RutChofer ;
      private bool[] T001K5_n42NombreChofer ;
      private bool[] T001K5_n43MntNeto ;
      private bool[] T001K5_n44MntExe ;
      private bool[] T001K5_n45TasaIVA ;
      private bool[] T001K5_n46IVA ;
      private bool[] T001K5_n47MntTotal ;
      private bool[] T001K5_n67SiiEstado ;
      private bool[] T001K5_n68SiiUsrCross ;
      private bool[] T001K5_n69SiiUsrDealer ;
      private bool[] T001K5_n339FechaEmision ;
      private bool[] T001K5_n463DirDest ;
      private bool[] T001K5_n464CmnaDest ;
      private bool[] T001K5_n465CiudadDest ;
      private bool[] T001K5_n466GuiaChasis ;
      private bool[] T001K5_n505FolioGDMasivo ;
      private bool[] T001K5_n610SiiCodeSignature ;
      private bool[] T001K5_n698ClienteAcreedor ;
      private bool[] T001K5_n776CuentaCodigo ;
      private bool[] T001K5_n779CuentaCecos ;
      private bool[] T001K5_n810RetPorc ;
      private bool[] T001K5_n811RetMonto ;
      private bool[] T001K7_n699ClienteDireccion ;
      private bool[] T001K7_n701ClienteNombre ;
      private bool[] T001K7_n744ClientePais ;
      private bool[] T001K7_n814ClienteRut ;
      private bool[] T001K7_n815ClienteGiro ;
      private bool[] T001K7_n818ClienteCmna ;
      private bool[] T001K7_n819ClienteCiudad ;
      private bool[] T001K7_n820ClienteTelefono ;
      private bool[] T001K8_n736tbFabrikat ;
      private bool[] T001K8_n778CuentaNombre ;
      private bool[] T001K12_n16FchEmis ;
      private bool[] T001K12_n17TipoDespacho ;
      private bool[] T001K12_n18IndTraslado ;
      private bool[] T001K12_n19IndServicio ;
      private bool[] T001K12_n20FmaPago ;
      private bool[] T001K12_n21RutEmisor ;
      private bool[] T001K12_n22RznSocEmis ;
      private bool[] T001K12_n23GiroEmis ;
      private bool[] T001K12_n24ActEco ;
      private bool[] T001K12_n25DirOrigen ;
      private bool[] T001K12_n26CmnaOrigen ;
      private bool[] T001K12_n27CiudadOrigen ;
      private bool[] T001K12_n28FolioInterno ;
      private bool[] T001K12_n29MontoEnLetras ;
      private bool[] T001K12_n30Vendedor ;
      private bool[] T001K12_n31RutRecep ;
      private bool[] T001K12_n32RznSocRecep ;
      private bool[] T001K12_n33GiroRecep ;
      private bool[] T001K12_n34Contacto ;
      private bool[] T001K12_n35CorreoRecep ;
      private bool[] T001K12_n36DirRecep ;
      private bool[] T001K12_n37CmnaRecep ;
      private bool[] T001K12_n38CiudadRecep ;
      private bool[] T001K12_n39Patente ;
      private bool[] T001K12_n40RutTrans ;
      private bool[] T001K12_n41RutChofer ;
      private bool[] T001K12_n42NombreChofer ;
      private bool[] T001K12_n43MntNeto ;
      private bool[] T001K12_n44MntExe ;
      private bool[] T001K12_n45TasaIVA ;
      private bool[] T001K12_n46IVA ;
      private bool[] T001K12_n47MntTotal ;
      private bool[] T001K12_n67SiiEstado ;
      private bool[] T001K12_n68SiiUsrCross ;
      private bool[] T001K12_n69SiiUsrDealer ;
      private bool[] T001K12_n339FechaEmision ;
      private bool[] T001K12_n463DirDest ;
      private bool[] T001K12_n464CmnaDest ;
      private bool[] T001K12_n465CiudadDest ;
      private bool[] T001K12_n466GuiaChasis ;
      private bool[] T001K12_n505FolioGDMasivo ;
      private bool[] T001K12_n610SiiCodeSignature ;
      private bool[] T001K12_n698ClienteAcreedor ;
      private bool[] T001K12_n699ClienteDireccion ;
      private bool[] T001K12_n701ClienteNombre ;
      private bool[] T001K12_n736tbFabrikat ;
      private bool[] T001K12_n744ClientePais ;
      private bool[] T001K12_n776CuentaCodigo ;
      private bool[] T001K12_n778CuentaNombre ;
      private bool[] T001K12_n779CuentaCecos ;
      private bool[] T001K12_n810RetPorc ;
      private bool[] T001K12_n811RetMonto ;
      private bool[] T001K12_n814ClienteRut ;
      private bool[] T001K12_n815ClienteGiro ;
      private bool[] T001K12_n818ClienteCmna ;
      private bool[] T001K12_n819ClienteCiudad ;
      private bool[] T001K12_n820ClienteTelefono ;
      private bool[] T001K16_n699ClienteDireccion ;
      private bool[] T001K16_n701ClienteNombre ;
      private bool[] T001K16_n744ClientePais ;
      private bool[] T001K16_n814ClienteRut ;
      private bool[] T001K16_n815ClienteGiro ;
      private bool[] T001K16_n818ClienteCmna ;
      private bool[] T001K16_n819ClienteCiudad ;
      private bool[] T001K16_n820ClienteTelefono ;
      private bool[] T001K17_n736tbFabrikat ;
      private bool[] T001K17_n778CuentaNombre ;
      private bool[] T001K26_n699ClienteDireccion ;
      private bool[] T001K26_n701ClienteNombre ;
      private bool[] T001K26_n744ClientePais ;
      private bool[] T001K26_n814ClienteRut ;
      private bool[] T001K26_n815ClienteGiro ;
      private bool[] T001K26_n818ClienteCmna ;
      private bool[] T001K26_n819ClienteCiudad ;
      private bool[] T001K26_n820ClienteTelefono ;
      private bool[] T001K27_n736tbFabrikat ;
      private bool[] T001K27_n778CuentaNombre ;
      private bool[] T001K34_n49DscItem ;
      private bool[] T001K34_n50IndExe ;
      private bool[] T001K34_n51QtyItem ;
      private bool[] T001K34_n52UnmdItem ;
      private bool[] T001K34_n53PrcItem ;
      private bool[] T001K34_n54DescuentoPct ;
      private bool[] T001K34_n55DescuentoMonto ;
      private bool[] T001K34_n56MontoItem ;
      private bool[] T001K34_n821DscItemAdic ;
      private bool[] T001K40_n698ClienteAcreedor ;
      private bool[] T001K40_n701ClienteNombre ;
      private bool[] T001K43_n699ClienteDireccion ;
      private bool[] T001K43_n701ClienteNombre ;
      private bool[] T001K43_n744ClientePais ;
      private bool[] T001K43_n814ClienteRut ;
      private bool[] T001K43_n815ClienteGiro ;
      private bool[] T001K43_n818ClienteCmna ;
      private bool[] T001K43_n819ClienteCiudad ;
      private bool[] T001K43_n820ClienteTelefono ;
      private bool[] T001K44_n736tbFabrikat ;
      private bool[] T001K44_n778CuentaNombre ;
   }

}
