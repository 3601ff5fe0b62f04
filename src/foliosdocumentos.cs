/*
 * Runs a web form that edits one stored record, keyed by country, system ID, a short document-type
 * code and a first and final number. INITTRN first decides whether the request is one of several
 * script calls, each answered at once by its own handler, or a page request whose parameters name
 * the record. On a posted form, standaloneStartupServer reads the saved and current field values,
 * range-checks numbers and dates, and rejects the post with 403 when the posted hash does not
 * match the hidden values. Process then maps the posted event name to the enter or delete action.
 * webExecute ties these steps together and hands page drawing to a master page.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http.Server;
using GeneXus.WebControls;
using System.Web;
using System.Web.UI;
namespace GeneXus.Programs {
	public partial class foliosdocumentos : GeneXus.Http.GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      protected void INITENV( )
      {
         if ( GxWebError != 0 )
         {
            return  ;
         }
      }

      /// <summary>
      /// Reads the request: the client script's calls (the document types' list, the type's check,
      /// the final folio's check against the kept ranges), or the page's parameters in order:
      /// country, system, document type, first folio, final folio and mode.
      /// </summary>
      protected void INITTRN( )
      {
         initialize_properties( ) ;
         entryPointCalled = false;
         // The first parameter is kept in its raw form before decryption, because a plain page
         // request does not use the decrypted text: its else branch below restores the raw value,
         // and that value later becomes the country key.
         gxfirstwebparm = GetFirstPar( "tbCountry");
         gxfirstwebparm_bkp = gxfirstwebparm;
         gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
         toggleJsOutput = isJsOutputEnabled( );
         // Each script-call branch reads its own parameters, validates the call and returns
         // straight away. Those requests therefore never reach the page-parameter reading, the
         // session cookie setup or the form setup further down.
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
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action23") == 0 )
         {
            // This call takes five named parameters in this order: mode, country, final number,
            // document-type code and the existe flag. They are stored in the page's fields so
            // XC_23_0H20 gets them from those fields as well as from its arguments.
            Gx_mode = GetPar( "Mode");
            AssignAttri("", false, "Gx_mode", Gx_mode);
            A1tbCountry = GetPar( "tbCountry");
            AssignAttri("", false, "A1tbCountry", A1tbCountry);
            // NumberUtil.Val parses with "." as the decimal mark, and the result is cast to long.
            // AssignAttri then sends the value back formatted to at most 10 digits with no leading
            // blanks. For example, "000123" becomes 123 and is sent as "123".
            A98FolioFinal = (long)(NumberUtil.Val( GetPar( "FolioFinal"), "."));
            AssignAttri("", false, "A98FolioFinal", StringUtil.LTrimStr( (decimal)(A98FolioFinal), 10, 0));
            A5InvoiceSiglaSII = (short)(NumberUtil.Val( GetPar( "InvoiceSiglaSII"), "."));
            AssignAttri("", false, "A5InvoiceSiglaSII", StringUtil.LTrimStr( (decimal)(A5InvoiceSiglaSII), 3, 0));
            AV11existe = (short)(NumberUtil.Val( GetPar( "existe"), "."));
            AssignAttri("", false, "AV11existe", StringUtil.LTrimStr( (decimal)(AV11existe), 4, 0));
            // Validation runs only after the parameters are read. When it fails, GxWebError is set
            // to 1 and the handler is never called, so webExecute also skips the master page for
            // this request.
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            XC_23_0H20( Gx_mode, A1tbCountry, A98FolioFinal, A5InvoiceSiglaSII, AV11existe) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxCallCrl_INVOICESIGLASII") == 0 )
         {
            // The document-type list call needs only the country, so no other parameter is read
            // before GXDLAINVOICESIGLASII0H20 runs.
            A1tbCountry = GetPar( "tbCountry");
            AssignAttri("", false, "A1tbCountry", A1tbCountry);
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            GXDLAINVOICESIGLASII0H20( A1tbCountry) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_26") == 0 )
         {
            // gxLoad_26 receives country and document-type code, the same pair that, together with
            // the folio numbers and system ID, keys the record.
            A1tbCountry = GetPar( "tbCountry");
            AssignAttri("", false, "A1tbCountry", A1tbCountry);
            A5InvoiceSiglaSII = (short)(NumberUtil.Val( GetPar( "InvoiceSiglaSII"), "."));
            AssignAttri("", false, "A5InvoiceSiglaSII", StringUtil.LTrimStr( (decimal)(A5InvoiceSiglaSII), 3, 0));
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxLoad_26( A1tbCountry, A5InvoiceSiglaSII) ;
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
         else
         {
            // A plain page request is validated with false, and its first parameter goes back to
            // the undecrypted value saved earlier.
            if ( ! IsValidAjaxCall( false) )
            {
               GxWebError = 1;
               return  ;
            }
            gxfirstwebparm = gxfirstwebparm_bkp;
         }
         // Page parameters are read only when no entry point has run yet and the request is not a
         // script call. The first parameter always becomes the country key, even when it is the
         // word "viewer".
         if ( ! entryPointCalled && ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
         {
            A1tbCountry = gxfirstwebparm;
            AssignAttri("", false, "A1tbCountry", A1tbCountry);
            // The "viewer" call reads its keys itself, in the startup.
            if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
            {
               // The document type and the two folio numbers go into AV variables, not into the
               // key fields. They reach A5InvoiceSiglaSII, A141FolioInicial and A98FolioFinal only
               // later, through the update/delete copies in standaloneStartupServer. For example,
               // parameters MX,S1,33,100,200,UPD give A1tbCountry "MX", A110SistemaID "S1",
               // AV10InvoiceSiglaSII 33, AV8FolioInicial 100, AV7FolioFinal 200 and mode UPD.
               A110SistemaID = GetPar( "SistemaID");
               AssignAttri("", false, "A110SistemaID", A110SistemaID);
               AV10InvoiceSiglaSII = (short)(NumberUtil.Val( GetPar( "InvoiceSiglaSII"), "."));
               AssignAttri("", false, "AV10InvoiceSiglaSII", StringUtil.LTrimStr( (decimal)(AV10InvoiceSiglaSII), 3, 0));
               AV8FolioInicial = (long)(NumberUtil.Val( GetPar( "FolioInicial"), "."));
               AssignAttri("", false, "AV8FolioInicial", StringUtil.LTrimStr( (decimal)(AV8FolioInicial), 10, 0));
               AV7FolioFinal = (long)(NumberUtil.Val( GetPar( "FolioFinal"), "."));
               AssignAttri("", false, "AV7FolioFinal", StringUtil.LTrimStr( (decimal)(AV7FolioFinal), 10, 0));
               Gx_mode = GetPar( "Mode");
               AssignAttri("", false, "Gx_mode", Gx_mode);
            }
         }
         // On a client's first visit the session cookie is empty, so it is created from the
         // encryption key encrypted with the server key. A cookie that already exists is kept as
         // it is.
         if ( string.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( )));
         }
         // GXKey is recovered from the cookie on every request, using the server key. It is the
         // key later passed to CheckEncryptedHash, so a missing or altered cookie makes that hash
         // check fail.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         toggleJsOutput = isJsOutputEnabled( );
         init_web_controls( ) ;
         if ( ! context.isSpaRequest( ) )
         {
            // SPA requests get no description meta entry, because only a full page carries the
            // form head.
            Form.Meta.addItem("description", "Folios Documentos", 0) ;
         }
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         if ( ! context.isAjaxRequest( ) )
         {
            // Only full page loads move focus to the document-type combobox; a script request
            // would otherwise steal the user's focus.
            GX_FocusControl = dynInvoiceSiglaSII_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         wbErr = false;
         context.SetDefaultTheme("Bravarex");
         // Without local storage, the current URL is pushed on the context's stack instead.
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// The standalone constructor builds its own context and loads all data stores into it. It
      /// also marks the page as main.
      /// </summary>
      public foliosdocumentos( )
      {
         context = (GeneXus.Application.IGxContext) new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsAppBravarex = context.GetDataStore("AppBravarex");
         dsLanrabex = context.GetDataStore("Lanrabex");
         dsUserCore = context.GetDataStore("UserCore");
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
         context.SetDefaultTheme("Bravarex");
      }

      /// <summary>
      /// The embedded constructor shares the caller's context, and therefore its data stores and
      /// request, and marks the page as not main. It does not call LoadDataStores, so it relies on
      /// the caller's context already holding the four named stores.
      /// </summary>
      public foliosdocumentos( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsAppBravarex = context.GetDataStore("AppBravarex");
         dsLanrabex = context.GetDataStore("Lanrabex");
         dsUserCore = context.GetDataStore("UserCore");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// The six ref arguments are copied into the page's key fields and mode before the run and
      /// copied back out after it. A caller therefore sees any value the run changed, such as the
      /// mode set to "DSP" by the viewer path.
      /// </summary>
      public void execute( ref string aP0_tbCountry ,
                           ref string aP1_SistemaID ,
                           ref short aP2_InvoiceSiglaSII ,
                           ref long aP3_FolioInicial ,
                           ref long aP4_FolioFinal ,
                           ref string aP5_Gx_mode )
      {
         this.A1tbCountry = aP0_tbCountry;
         this.A110SistemaID = aP1_SistemaID;
         this.AV10InvoiceSiglaSII = aP2_InvoiceSiglaSII;
         this.AV8FolioInicial = aP3_FolioInicial;
         this.AV7FolioFinal = aP4_FolioFinal;
         this.Gx_mode = aP5_Gx_mode;
         // executePrivate clears isStatic and then runs the whole request cycle through
         // webExecute.
         executePrivate();
         aP0_tbCountry=this.A1tbCountry;
         aP1_SistemaID=this.A110SistemaID;
         aP2_InvoiceSiglaSII=this.AV10InvoiceSiglaSII;
         aP3_FolioInicial=this.AV8FolioInicial;
         aP4_FolioFinal=this.AV7FolioFinal;
         aP5_Gx_mode=this.Gx_mode;
      }

      void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      public override void webExecute( )
      {
         // Controls and fields are built only on the first call; later calls on the same instance
         // reuse them.
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         // INITENV and INITTRN always run before anything is drawn, because INITTRN is what sets
         // GxWebError and the call mode that the next test reads.
         INITENV();
         INITTRN();
         // The master page is loaded by class name and given this object as its data area. It runs
         // only for a request that passed validation and is not a direct script call; those calls
         // have already answered inside INITTRN.
         if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
         {
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("masterhomegd", "GeneXus.Programs.masterhomegd", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext)});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // For a script request the answer is either the context's JSON response or, when a
            // redirect is pending, the headers followed by the redirect to context.wjLoc and the
            // queued commands.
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
                  RenderHtmlHeaders();
                  context.Redirect( context.wjLoc );
                  context.DispatchAjaxCommands();
               }
            }
         }
         // cleanup runs on every path, including after a validation failure.
         cleanup();
      }

      /// <summary>
      /// The four comboboxes must exist before the startup reads into them: the POST branch sets
      /// the CurrentValue of all four, for example dynInvoiceSiglaSII.
      /// </summary>
      protected override void createObjects( )
      {
         dynInvoiceSiglaSII = new GXCombobox();
         cmbFolioEnvioSap = new GXCombobox();
         cmbFolioAviso = new GXCombobox();
         cmbFolioEstado = new GXCombobox();
      }

      protected void UserMain( )
      {
         standaloneStartup();
      }

      /// <summary>
      /// A full script request repeats the whole setup in this order: environment, request parsing,
      /// the startup with event handling, drawing, and then the hidden closing fields.
      /// </summary>
      protected void UserMainFullajax( )
      {
         INITENV();
         INITTRN();
         UserMain();
         Draw();
         SendCloseFormHiddens();
      }

      /// <summary>
      /// The server pass must come first, because it fills the fields and mode that button
      /// disabling, enableDisable and event processing then read.
      /// </summary>
      protected void standaloneStartup( )
      {
         standaloneStartupServer( ) ;
         disable_std_buttons( ) ;
         enableDisable( ) ;
         Process( ) ;
      }

      /// <summary>
      /// E110H2 runs while wbGlbDoneStart is 0, and the flag is set to 1 only afterwards. Code that
      /// reads the flag can therefore tell whether the start event has finished.
      /// </summary>
      protected void standaloneStartupServer( )
      {
         context.wbGlbDoneStart = 0;
         E110H2 ();
         context.wbGlbDoneStart = 1;
         assign_properties_default( ) ;
         // A start event or property default that set AnyError skips both reading the post and
         // loading the record.
         if ( ( AnyError == 0 ) )
         {
            if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
            {
               /* Read saved values. */
               Z1tbCountry = cgiGet( "Z1tbCountry");
               Z110SistemaID = cgiGet( "Z110SistemaID");
               Z5InvoiceSiglaSII = (short)(context.localUtil.CToN( cgiGet( "Z5InvoiceSiglaSII"), ",", "."));
               Z141FolioInicial = (long)(context.localUtil.CToN( cgiGet( "Z141FolioInicial"), ",", "."));
               Z98FolioFinal = (long)(context.localUtil.CToN( cgiGet( "Z98FolioFinal"), ",", "."));
               Z509FolioEnvioSap = (short)(context.localUtil.CToN( cgiGet( "Z509FolioEnvioSap"), ",", "."));
               Z99FolioUsado = (long)(context.localUtil.CToN( cgiGet( "Z99FolioUsado"), ",", "."));
               n99FolioUsado = ((0==A99FolioUsado) ? true : false);
               Z206FolioCritico = (long)(context.localUtil.CToN( cgiGet( "Z206FolioCritico"), ",", "."));
               n206FolioCritico = ((0==A206FolioCritico) ? true : false);
               Z207FolioEmitidos = (long)(context.localUtil.CToN( cgiGet( "Z207FolioEmitidos"), ",", "."));
               n207FolioEmitidos = ((0==A207FolioEmitidos) ? true : false);
               Z208FolioAnulados = (long)(context.localUtil.CToN( cgiGet( "Z208FolioAnulados"), ",", "."));
               n208FolioAnulados = ((0==A208FolioAnulados) ? true : false);
               Z100FolioEstado = (short)(context.localUtil.CToN( cgiGet( "Z100FolioEstado"), ",", "."));
               Z210FolioTolerancia = (long)(context.localUtil.CToN( cgiGet( "Z210FolioTolerancia"), ",", "."));
               n210FolioTolerancia = ((0==A210FolioTolerancia) ? true : false);
               Z616FolioFechaAsignado = context.localUtil.CToD( cgiGet( "Z616FolioFechaAsignado"), 0);
               n616FolioFechaAsignado = ((DateTime.MinValue==A616FolioFechaAsignado) ? true : false);
               Z618FolioAviso = (short)(context.localUtil.CToN( cgiGet( "Z618FolioAviso"), ",", "."));
               Z592FolioFechaFinal = context.localUtil.CToD( cgiGet( "Z592FolioFechaFinal"), 0);
               n592FolioFechaFinal = ((DateTime.MinValue==A592FolioFechaFinal) ? true : false);
               Z593FolioFechaInicial = context.localUtil.CToD( cgiGet( "Z593FolioFechaInicial"), 0);
               n593FolioFechaInicial = ((DateTime.MinValue==A593FolioFechaInicial) ? true : false);
               A207FolioEmitidos = (long)(context.localUtil.CToN( cgiGet( "Z207FolioEmitidos"), ",", "."));
               n207FolioEmitidos = false;
               n207FolioEmitidos = ((0==A207FolioEmitidos) ? true : false);
               A208FolioAnulados = (long)(context.localUtil.CToN( cgiGet( "Z208FolioAnulados"), ",", "."));
               n208FolioAnulados = false;
               n208FolioAnulados = ((0==A208FolioAnulados) ? true : false);
               IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."));
               IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."));
               Gx_mode = cgiGet( "Mode");
               // A211FolioFaltante, Gx_BScreen, today's date and the existe flag come only from
               // hidden fields, because the form has no input for them.
               A211FolioFaltante = (long)(context.localUtil.CToN( cgiGet( "FOLIOFALTANTE"), ",", "."));
               AV10InvoiceSiglaSII = (short)(context.localUtil.CToN( cgiGet( "vINVOICESIGLASII"), ",", "."));
               AV8FolioInicial = (long)(context.localUtil.CToN( cgiGet( "vFOLIOINICIAL"), ",", "."));
               AV7FolioFinal = (long)(context.localUtil.CToN( cgiGet( "vFOLIOFINAL"), ",", "."));
               Gx_BScreen = (short)(context.localUtil.CToN( cgiGet( "vGXBSCREEN"), ",", "."));
               Gx_date = context.localUtil.CToD( cgiGet( "vTODAY"), 0);
               AV11existe = (short)(context.localUtil.CToN( cgiGet( "vEXISTE"), ",", "."));
               // The issued and voided counts are read again from their own hidden fields, and
               // these are the values that go into the hash string below. A zero count sets its n
               // flag, so zero is treated as null.
               A207FolioEmitidos = (long)(context.localUtil.CToN( cgiGet( "FOLIOEMITIDOS"), ",", "."));
               n207FolioEmitidos = ((0==A207FolioEmitidos) ? true : false);
               A208FolioAnulados = (long)(context.localUtil.CToN( cgiGet( "FOLIOANULADOS"), ",", "."));
               n208FolioAnulados = ((0==A208FolioAnulados) ? true : false);
               // The country is upper-cased as it is read, so "mx" and "MX" key the same record.
               A1tbCountry = StringUtil.Upper( cgiGet( edttbCountry_Internalname));
               AssignAttri("", false, "A1tbCountry", A1tbCountry);
               A110SistemaID = cgiGet( edtSistemaID_Internalname);
               AssignAttri("", false, "A110SistemaID", A110SistemaID);
               dynInvoiceSiglaSII.CurrentValue = cgiGet( dynInvoiceSiglaSII_Internalname);
               // The combobox's CurrentValue keeps the posted text, while A5InvoiceSiglaSII gets
               // the parsed short. Text that is not a number parses to 0.
               A5InvoiceSiglaSII = (short)(NumberUtil.Val( cgiGet( dynInvoiceSiglaSII_Internalname), "."));
               AssignAttri("", false, "A5InvoiceSiglaSII", StringUtil.LTrimStr( (decimal)(A5InvoiceSiglaSII), 3, 0));
               // Each number field must lie between 0 and 9999999999, that is, ten digits. For
               // example, "12345678901" is 11 digits and too large: it adds GXM_badnum for
               // FOLIOINICIAL, sets AnyError and wbErr, moves focus to the field and resets
               // A141FolioInicial to 0. A value of 4500 passes and is stored as is.
               if ( ( context.localUtil.CToN( cgiGet( edtFolioInicial_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtFolioInicial_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "FOLIOINICIAL");
                  AnyError = 1;
                  GX_FocusControl = edtFolioInicial_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A141FolioInicial = 0;
                  AssignAttri("", false, "A141FolioInicial", StringUtil.LTrimStr( (decimal)(A141FolioInicial), 10, 0));
               }
               else
               {
                  A141FolioInicial = (long)(context.localUtil.CToN( cgiGet( edtFolioInicial_Internalname), ",", "."));
                  AssignAttri("", false, "A141FolioInicial", StringUtil.LTrimStr( (decimal)(A141FolioInicial), 10, 0));
               }
               if ( ( context.localUtil.CToN( cgiGet( edtFolioFinal_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtFolioFinal_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "FOLIOFINAL");
                  AnyError = 1;
                  GX_FocusControl = edtFolioFinal_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A98FolioFinal = 0;
                  AssignAttri("", false, "A98FolioFinal", StringUtil.LTrimStr( (decimal)(A98FolioFinal), 10, 0));
               }
               else
               {
                  A98FolioFinal = (long)(context.localUtil.CToN( cgiGet( edtFolioFinal_Internalname), ",", "."));
                  AssignAttri("", false, "A98FolioFinal", StringUtil.LTrimStr( (decimal)(A98FolioFinal), 10, 0));
               }
               // FolioUsado, FolioCritico and FolioTolerancia follow the same 0 to 9999999999
               // rule. They also have n flags, which are cleared here because the field was read
               // from the form.
               if ( ( context.localUtil.CToN( cgiGet( edtFolioUsado_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtFolioUsado_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "FOLIOUSADO");
                  AnyError = 1;
                  GX_FocusControl = edtFolioUsado_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A99FolioUsado = 0;
                  n99FolioUsado = false;
                  AssignAttri("", false, "A99FolioUsado", StringUtil.LTrimStr( (decimal)(A99FolioUsado), 10, 0));
               }
               else
               {
                  A99FolioUsado = (long)(context.localUtil.CToN( cgiGet( edtFolioUsado_Internalname), ",", "."));
                  n99FolioUsado = false;
                  AssignAttri("", false, "A99FolioUsado", StringUtil.LTrimStr( (decimal)(A99FolioUsado), 10, 0));
               }
               if ( ( context.localUtil.CToN( cgiGet( edtFolioCritico_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtFolioCritico_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "FOLIOCRITICO");
                  AnyError = 1;
                  GX_FocusControl = edtFolioCritico_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A206FolioCritico = 0;
                  n206FolioCritico = false;
                  AssignAttri("", false, "A206FolioCritico", StringUtil.LTrimStr( (decimal)(A206FolioCritico), 10, 0));
               }
               else
               {
                  A206FolioCritico = (long)(context.localUtil.CToN( cgiGet( edtFolioCritico_Internalname), ",", "."));
                  n206FolioCritico = false;
                  AssignAttri("", false, "A206FolioCritico", StringUtil.LTrimStr( (decimal)(A206FolioCritico), 10, 0));
               }
               if ( ( context.localUtil.CToN( cgiGet( edtFolioTolerancia_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtFolioTolerancia_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "FOLIOTOLERANCIA");
                  AnyError = 1;
                  GX_FocusControl = edtFolioTolerancia_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A210FolioTolerancia = 0;
                  n210FolioTolerancia = false;
                  AssignAttri("", false, "A210FolioTolerancia", StringUtil.LTrimStr( (decimal)(A210FolioTolerancia), 10, 0));
               }
               else
               {
                  A210FolioTolerancia = (long)(context.localUtil.CToN( cgiGet( edtFolioTolerancia_Internalname), ",", "."));
                  n210FolioTolerancia = false;
                  AssignAttri("", false, "A210FolioTolerancia", StringUtil.LTrimStr( (decimal)(A210FolioTolerancia), 10, 0));
               }
               // Once read, a tolerance of 0 is marked as null again. For example, posting 0
               // leaves n210FolioTolerancia true, while posting 5 leaves it false.
               n210FolioTolerancia = ((0==A210FolioTolerancia) ? true : false);
               cmbFolioEnvioSap.CurrentValue = cgiGet( cmbFolioEnvioSap_Internalname);
               // The three comboboxes are parsed as numbers and sent back with StringUtil.Str at
               // width 1, so each holds a single digit.
               A509FolioEnvioSap = (short)(NumberUtil.Val( cgiGet( cmbFolioEnvioSap_Internalname), "."));
               n509FolioEnvioSap = false;
               AssignAttri("", false, "A509FolioEnvioSap", StringUtil.Str( (decimal)(A509FolioEnvioSap), 1, 0));
               // VCDate with format 2 returns 0 for text that is not a valid date. The failure
               // adds GXM_faildate naming the field, sets AnyError and focus, and stores
               // DateTime.MinValue.
               if ( context.localUtil.VCDate( cgiGet( edtFolioFechaAsignado_Internalname), 2) == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fecha Asignado"}), 1, "FOLIOFECHAASIGNADO");
                  AnyError = 1;
                  GX_FocusControl = edtFolioFechaAsignado_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A616FolioFechaAsignado = DateTime.MinValue;
                  n616FolioFechaAsignado = false;
                  AssignAttri("", false, "A616FolioFechaAsignado", context.localUtil.Format(A616FolioFechaAsignado, "99/99/9999"));
               }
               else
               {
                  A616FolioFechaAsignado = context.localUtil.CToD( cgiGet( edtFolioFechaAsignado_Internalname), 2);
                  n616FolioFechaAsignado = false;
                  AssignAttri("", false, "A616FolioFechaAsignado", context.localUtil.Format(A616FolioFechaAsignado, "99/99/9999"));
               }
               // A date left at DateTime.MinValue, whether it was empty or invalid, is flagged as
               // null. Only a real date is therefore stored as a value.
               n616FolioFechaAsignado = ((DateTime.MinValue==A616FolioFechaAsignado) ? true : false);
               cmbFolioAviso.CurrentValue = cgiGet( cmbFolioAviso_Internalname);
               A618FolioAviso = (short)(NumberUtil.Val( cgiGet( cmbFolioAviso_Internalname), "."));
               n618FolioAviso = false;
               AssignAttri("", false, "A618FolioAviso", StringUtil.Str( (decimal)(A618FolioAviso), 1, 0));
               cmbFolioEstado.CurrentValue = cgiGet( cmbFolioEstado_Internalname);
               A100FolioEstado = (short)(NumberUtil.Val( cgiGet( cmbFolioEstado_Internalname), "."));
               n100FolioEstado = false;
               AssignAttri("", false, "A100FolioEstado", StringUtil.Str( (decimal)(A100FolioEstado), 1, 0));
               if ( context.localUtil.VCDate( cgiGet( edtFolioFechaInicial_Internalname), 2) == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fecha Inicial"}), 1, "FOLIOFECHAINICIAL");
                  AnyError = 1;
                  GX_FocusControl = edtFolioFechaInicial_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A593FolioFechaInicial = DateTime.MinValue;
                  n593FolioFechaInicial = false;
                  AssignAttri("", false, "A593FolioFechaInicial", context.localUtil.Format(A593FolioFechaInicial, "99/99/9999"));
               }
               else
               {
                  A593FolioFechaInicial = context.localUtil.CToD( cgiGet( edtFolioFechaInicial_Internalname), 2);
                  n593FolioFechaInicial = false;
                  AssignAttri("", false, "A593FolioFechaInicial", context.localUtil.Format(A593FolioFechaInicial, "99/99/9999"));
               }
               n593FolioFechaInicial = ((DateTime.MinValue==A593FolioFechaInicial) ? true : false);
               if ( context.localUtil.VCDate( cgiGet( edtFolioFechaFinal_Internalname), 2) == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fecha Final"}), 1, "FOLIOFECHAFINAL");
                  AnyError = 1;
                  GX_FocusControl = edtFolioFechaFinal_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A592FolioFechaFinal = DateTime.MinValue;
                  n592FolioFechaFinal = false;
                  AssignAttri("", false, "A592FolioFechaFinal", context.localUtil.Format(A592FolioFechaFinal, "99/99/9999"));
               }
               else
               {
                  A592FolioFechaFinal = context.localUtil.CToD( cgiGet( edtFolioFechaFinal_Internalname), 2);
                  n592FolioFechaFinal = false;
                  AssignAttri("", false, "A592FolioFechaFinal", context.localUtil.Format(A592FolioFechaFinal, "99/99/9999"));
               }
               n592FolioFechaFinal = ((DateTime.MinValue==A592FolioFechaFinal) ? true : false);
               /* Read variables values. */
               GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
               // The hash input is the salt plus FolioAviso as one digit, the upper-cased mode,
               // and the issued and voided counts formatted as ZZZZZZZZZ9. Changing any of these
               // keys, values or formats changes the string whose hash is compared with hsh.
               forbiddenHiddens = new GXProperties();
               forbiddenHiddens.Add("hshsalt", "hshFoliosDocumentos");
               // FolioAviso is read from its combobox once more just before it goes into the hash
               // string, so the string uses the value in this post.
               A618FolioAviso = (short)(NumberUtil.Val( cgiGet( cmbFolioAviso_Internalname), "."));
               n618FolioAviso = false;
               AssignAttri("", false, "A618FolioAviso", StringUtil.Str( (decimal)(A618FolioAviso), 1, 0));
               forbiddenHiddens.Add("FolioAviso", context.localUtil.Format( (decimal)(A618FolioAviso), "9"));
               forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
               forbiddenHiddens.Add("FolioEmitidos", context.localUtil.Format( (decimal)(A207FolioEmitidos), "ZZZZZZZZZ9"));
               forbiddenHiddens.Add("FolioAnulados", context.localUtil.Format( (decimal)(A208FolioAnulados), "ZZZZZZZZZ9"));
               hsh = cgiGet( "hsh");
               // The hash is checked when none of A5InvoiceSiglaSII, A141FolioInicial and
               // A98FolioFinal differs from its Z value, and it is always checked in INS mode. For
               // example, an update that keeps document type 33, first folio 100 and final folio
               // 200 is checked, but an update that changes the first folio from 100 to 150 is
               // not. A failed check produces the 403 response below.
               if ( ( ! ( ( A5InvoiceSiglaSII != Z5InvoiceSiglaSII ) || ( A141FolioInicial != Z141FolioInicial ) || ( A98FolioFinal != Z98FolioFinal ) ) || ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) ) && ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
               {
                  // The failure is logged with the JSON form of the hidden values, answered with
                  // status 403 and a short HTML page, and AnyError is set. The return then skips
                  // standaloneNotModal and leaves the fields as posted.
                  GXUtil.WriteLogError("foliosdocumentos:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
                  GxWebError = 1;
                  context.HttpContext.Response.StatusDescription = 403.ToString();
                  context.HttpContext.Response.StatusCode = 403;
                  context.WriteHtmlText( "<title>403 Forbidden</title>");
                  context.WriteHtmlText( "<h1>403 Forbidden</h1>");
                  context.WriteHtmlText( "<p /><hr />");
                  GXUtil.WriteLog("send_http_error_code " + 403.ToString());
                  AnyError = 1;
                  return  ;
               }
               standaloneNotModal( ) ;
            }
            else
            {
               // A GET request loads the record instead of reading a form.
               standaloneNotModal( ) ;
               // The viewer entry takes all five keys from named parameters straight into the key
               // fields and forces display mode. It then reads the record with getEqualNoModal.
               if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 )
               {
                  Gx_mode = "DSP";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  A1tbCountry = GetPar( "tbCountry");
                  AssignAttri("", false, "A1tbCountry", A1tbCountry);
                  A110SistemaID = GetPar( "SistemaID");
                  AssignAttri("", false, "A110SistemaID", A110SistemaID);
                  A5InvoiceSiglaSII = (short)(NumberUtil.Val( GetPar( "InvoiceSiglaSII"), "."));
                  AssignAttri("", false, "A5InvoiceSiglaSII", StringUtil.LTrimStr( (decimal)(A5InvoiceSiglaSII), 3, 0));
                  A141FolioInicial = (long)(NumberUtil.Val( GetPar( "FolioInicial"), "."));
                  AssignAttri("", false, "A141FolioInicial", StringUtil.LTrimStr( (decimal)(A141FolioInicial), 10, 0));
                  A98FolioFinal = (long)(NumberUtil.Val( GetPar( "FolioFinal"), "."));
                  AssignAttri("", false, "A98FolioFinal", StringUtil.LTrimStr( (decimal)(A98FolioFinal), 10, 0));
                  getEqualNoModal( ) ;
                  if ( IsUpd() || IsDlt() )
                  {
                     A5InvoiceSiglaSII = AV10InvoiceSiglaSII;
                     AssignAttri("", false, "A5InvoiceSiglaSII", StringUtil.LTrimStr( (decimal)(A5InvoiceSiglaSII), 3, 0));
                  }
                  if ( IsUpd() || IsDlt() )
                  {
                     A141FolioInicial = AV8FolioInicial;
                     AssignAttri("", false, "A141FolioInicial", StringUtil.LTrimStr( (decimal)(A141FolioInicial), 10, 0));
                  }
                  if ( IsUpd() || IsDlt() )
                  {
                     A98FolioFinal = AV7FolioFinal;
                     AssignAttri("", false, "A98FolioFinal", StringUtil.LTrimStr( (decimal)(A98FolioFinal), 10, 0));
                  }
                  // The mode is set to "DSP" again after the read, so disable_std_buttons and
                  // standaloneModal run in display mode whatever getEqualNoModal left in Gx_mode.
                  Gx_mode = "DSP";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  disable_std_buttons( ) ;
                  standaloneModal( ) ;
               }
               else
               {
                  // The copies from the AV parameters into the key fields run only in UPD or DLT
                  // mode. In display mode the mode is therefore switched to UPD just long enough
                  // for the three copies to run, and the saved mode is then restored. Without the
                  // switch, display mode would look up the record with keys that were never set
                  // from the page parameters.
                  if ( IsDsp() )
                  {
                     sMode20 = Gx_mode;
                     Gx_mode = "UPD";
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                     if ( IsUpd() || IsDlt() )
                     {
                        A5InvoiceSiglaSII = AV10InvoiceSiglaSII;
                        AssignAttri("", false, "A5InvoiceSiglaSII", StringUtil.LTrimStr( (decimal)(A5InvoiceSiglaSII), 3, 0));
                     }
                     if ( IsUpd() || IsDlt() )
                     {
                        A141FolioInicial = AV8FolioInicial;
                        AssignAttri("", false, "A141FolioInicial", StringUtil.LTrimStr( (decimal)(A141FolioInicial), 10, 0));
                     }
                     if ( IsUpd() || IsDlt() )
                     {
                        A98FolioFinal = AV7FolioFinal;
                        AssignAttri("", false, "A98FolioFinal", StringUtil.LTrimStr( (decimal)(A98FolioFinal), 10, 0));
                     }
                     Gx_mode = sMode20;
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                  }
                  standaloneModal( ) ;
                  // Every mode except insert must find an existing record. In delete mode a found
                  // record is confirmed at once and focus moves to the enter button, so a single
                  // press completes the delete.
                  if ( ! IsIns() )
                  {
                     getByPrimaryKey( ) ;
                     if ( RcdFound20 == 1 )
                     {
                        if ( IsDlt() )
                        {
                           CONFIRM_0H0( ) ;
                           if ( AnyError == 0 )
                           {
                              GX_FocusControl = bttBtn_enter_Internalname;
                              AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                           }
                        }
                     }
                     else
                     {
                        // When no record matches the keys, GXM_noinsert is reported on the country
                        // field and AnyError is set.
                        GX_msglist.addItem(context.GetMessage( "GXM_noinsert", ""), 1, "TBCOUNTRY");
                        AnyError = 1;
                        GX_FocusControl = edttbCountry_Internalname;
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
         }
      }

      /// <summary>
      /// Only a POST carries an event. Its name holds a one-letter type, then the event name, then
      /// a closing "." for standard events.
      /// </summary>
      protected void Process( )
      {
         if ( ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
         {
            /* Read Button pressed. */
            sEvt = cgiGet( "_EventName");
            EvtGridId = cgiGet( "_EventGridId");
            EvtRowId = cgiGet( "_EventRowId");
            if ( StringUtil.Len( sEvt) > 0 )
            {
               // For example, "EENTER." gives type "E" and the rest "ENTER.". Because the rest
               // ends in ".", that dot is removed, leaving "ENTER". A name of type "M" is not
               // dispatched here.
               sEvtType = StringUtil.Left( sEvt, 1);
               sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
               if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
               {
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                  {
                     sEvtType = StringUtil.Right( sEvt, 1);
                     if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                     {
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                        if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                        {
                           context.wbHandled = 1;
                           // The start event reloads the dynamic controls first, so E110H2 sees
                           // the current lists.
                           dynload_actions( ) ;
                           E110H2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                        {
                           context.wbHandled = 1;
                           // Enter and delete do nothing in display mode, so a record opened
                           // through the viewer cannot be saved or removed from this page.
                           if ( ! ( IsDsp() ) )
                           {
                              btn_enter( ) ;
                           }
                        }
                        else if ( StringUtil.StrCmp(sEvt, "FIRST") == 0 )
                        {
                           // Navigation and select events are marked handled without any action.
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
                           if ( ! ( IsDsp() ) )
                           {
                              btn_delete( ) ;
                           }
                        }
                     }
                  }
                  // Any event of a type other than "M" is marked handled, even one whose name
                  // matched none of the cases above.
                  context.wbHandled = 1;
               }
            }
         }
      }

      /// <summary>
      /// AfterTrn acts only once a transaction has ended. It shows the closing message when one is
      /// set and resets trnEnded, so the next call does nothing until another transaction ends.
      /// </summary>
      protected void AfterTrn( )
      {
         if ( trnEnded == 1 )
         {
            if ( StringUtil.StrCmp(StringUtil.RTrim( endTrnMsgTxt), "") != 0 )
            {
               GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
            }
            trnEnded = 0;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            // After an insert, the fields are cleared and both standalone passes run again, so the
            // form is ready for the next new record with its defaults applied.
            if ( IsIns() )
            {
               /* Clear variables for new insertion. */
               InitAll0H20( ) ;
               standaloneNotModal( ) ;
               standaloneModal( ) ;
            }
         }
         // The closing message is cleared on every call, so it is shown only once.
         endTrnMsgTxt = "";
      }

      public override string ToString( )
      {
         return "" ;
      }

      public GxContentInfo GetContentInfo( )
      {
         return null;
      }

      private short A100FolioEstado ;
      private short A509FolioEnvioSap ;
      private short A5InvoiceSiglaSII ;
      private short A618FolioAviso ;
      private short AV10InvoiceSiglaSII ;
      private short AV11existe ;
      /// <summary>
      /// AnyError is set to 1 by every field, date, hash or lookup failure shown here. It is tested
      /// before the record is loaded and before focus moves to the enter button.
      /// </summary>
      private short AnyError ;
      /// <summary>
      /// GxWebError is set when a call fails validation or a security check. A nonzero value stops
      /// the master page from running.
      /// </summary>
      private short GxWebError ;
      private short Gx_BScreen ;
      private short IsConfirmed ;
      private short IsModified ;
      /// <summary>
      /// RcdFound20 is tested for 1 after getByPrimaryKey to tell whether the record exists.
      /// </summary>
      private short RcdFound20 ;
      private short Z100FolioEstado ;
      private short Z509FolioEnvioSap ;
      private short Z5InvoiceSiglaSII ;
      private short Z618FolioAviso ;
      private short i100FolioEstado ;
      private short i618FolioAviso ;
      private short nIsDirty_20 ;
      private short nKeyPressed ;
      /// <summary>
      /// trnEnded is set to 1 when a transaction ends, and AfterTrn acts on it and resets it to 0.
      /// </summary>
      private short trnEnded ;
      private short gxajaxcallmode ;
      /// <summary>
      /// While initialized is 0, webExecute builds the controls and fields before handling the
      /// request.
      /// </summary>
      private short initialized ;
      private short gxcookieaux ;
      private int bttBtn_cancel_Visible ;
      private int bttBtn_delete_Visible ;
      private int bttBtn_enter_Visible ;
      private int edtFolioCritico_Enabled ;
      private int edtFolioFechaAsignado_Enabled ;
      private int edtFolioFechaFinal_Enabled ;
      private int edtFolioFechaInicial_Enabled ;
      private int edtFolioFinal_Enabled ;
      private int edtFolioInicial_Enabled ;
      private int edtFolioTolerancia_Enabled ;
      private int edtFolioUsado_Enabled ;
      private int edtSistemaID_Enabled ;
      private int edttbCountry_Enabled ;
      private int gxdynajaxindex ;
      private int idxLst ;
      private int imgBtn_cancel2_Visible ;
      private int imgBtn_cancel2_separator_Visible ;
      private int imgBtn_delete2_Enabled ;
      private int imgBtn_delete2_Visible ;
      private int imgBtn_delete2_separator_Visible ;
      private int imgBtn_enter2_Enabled ;
      private int imgBtn_enter2_Visible ;
      private int imgBtn_enter2_separator_Visible ;
      private int imgBtn_first_Visible ;
      private int imgBtn_first_separator_Visible ;
      private int imgBtn_last_Visible ;
      private int imgBtn_last_separator_Visible ;
      private int imgBtn_next_Visible ;
      private int imgBtn_next_separator_Visible ;
      private int imgBtn_previous_Visible ;
      private int imgBtn_previous_separator_Visible ;
      private int imgBtn_select_Visible ;
      private int imgBtn_select_separator_Visible ;
      private long A141FolioInicial ;
      private long A206FolioCritico ;
      private long A207FolioEmitidos ;
      private long A208FolioAnulados ;
      private long A210FolioTolerancia ;
      /// <summary>
      /// A211FolioFaltante is read only from the hidden FOLIOFALTANTE field and has no input or
      /// range check of its own.
      /// </summary>
      private long A211FolioFaltante ;
      private long A98FolioFinal ;
      private long A99FolioUsado ;
      private long AV7FolioFinal ;
      private long AV8FolioInicial ;
      private long Z141FolioInicial ;
      private long Z206FolioCritico ;
      private long Z207FolioEmitidos ;
      private long Z208FolioAnulados ;
      private long Z210FolioTolerancia ;
      private long Z98FolioFinal ;
      private long Z99FolioUsado ;
      private string A110SistemaID ;
      private string A1tbCountry ;
      private string ClassString ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string FormProcess ;
      /// <summary>
      /// GXKey holds the session key decrypted from the GX_SESSION_ID cookie, and it is the key for
      /// the hash check on posts.
      /// </summary>
      private string GXKey ;
      private string GX_FocusControl ;
      /// <summary>
      /// Gx_mode holds the transaction mode tested by IsIns, IsUpd, IsDlt and IsDsp. The values set
      /// here are "INS" as tested, "UPD" and "DSP".
      /// </summary>
      private string Gx_mode ;
      private string Gx_msg ;
      private string PreviousCaption ;
      private string PreviousTooltip ;
      private string StyleString ;
      private string TempTags ;
      private string Z110SistemaID ;
      /// <summary>
      /// The Z fields keep the values the page held when it was sent. On a post they are compared
      /// with the newly read key fields to decide whether the hash check applies.
      /// </summary>
      private string Z1tbCountry ;
      private string bodyStyle ;
      private string bttBtn_cancel_Internalname ;
      private string bttBtn_cancel_Jsonclick ;
      private string bttBtn_delete_Internalname ;
      private string bttBtn_delete_Jsonclick ;
      private string bttBtn_enter_Internalname ;
      private string bttBtn_enter_Jsonclick ;
      private string cmbFolioAviso_Internalname ;
      private string cmbFolioAviso_Jsonclick ;
      private string cmbFolioEnvioSap_Internalname ;
      private string cmbFolioEnvioSap_Jsonclick ;
      private string cmbFolioEstado_Internalname ;
      private string cmbFolioEstado_Jsonclick ;
      private string divSection1_Internalname ;
      private string dynInvoiceSiglaSII_Internalname ;
      private string dynInvoiceSiglaSII_Jsonclick ;
      private string edtFolioCritico_Internalname ;
      private string edtFolioCritico_Jsonclick ;
      private string edtFolioFechaAsignado_Internalname ;
      private string edtFolioFechaAsignado_Jsonclick ;
      private string edtFolioFechaFinal_Internalname ;
      private string edtFolioFechaFinal_Jsonclick ;
      private string edtFolioFechaInicial_Internalname ;
      private string edtFolioFechaInicial_Jsonclick ;
      private string edtFolioFinal_Internalname ;
      private string edtFolioFinal_Jsonclick ;
      private string edtFolioInicial_Internalname ;
      private string edtFolioInicial_Jsonclick ;
      private string edtFolioTolerancia_Internalname ;
      private string edtFolioTolerancia_Jsonclick ;
      private string edtFolioUsado_Internalname ;
      private string edtFolioUsado_Jsonclick ;
      private string edtSistemaID_Internalname ;
      private string edtSistemaID_Jsonclick ;
      private string edttbCountry_Internalname ;
      private string edttbCountry_Jsonclick ;
      private string endTrnMsgCod ;
      /// <summary>
      /// endTrnMsgTxt and endTrnMsgCod are the message text and code shown once by AfterTrn after a
      /// transaction ends.
      /// </summary>
      private string endTrnMsgTxt ;
      private string grpGroupdata_Internalname ;
      private string gxfirstwebparm ;
      /// <summary>
      /// gxfirstwebparm_bkp holds the first parameter as it arrived, before DecryptAjaxCall, so a
      /// plain page request can use it again.
      /// </summary>
      private string gxfirstwebparm_bkp ;
      private string gxwrpcisep ;
      /// <summary>
      /// hsh holds the hash posted with the form, which is checked against the hidden values with
      /// GXKey.
      /// </summary>
      private string hsh ;
      private string imgBtn_cancel2_Internalname ;
      private string imgBtn_cancel2_Jsonclick ;
      private string imgBtn_cancel2_separator_Internalname ;
      private string imgBtn_cancel2_separator_Jsonclick ;
      private string imgBtn_delete2_Internalname ;
      private string imgBtn_delete2_Jsonclick ;
      private string imgBtn_delete2_separator_Internalname ;
      private string imgBtn_delete2_separator_Jsonclick ;
      private string imgBtn_enter2_Internalname ;
      private string imgBtn_enter2_Jsonclick ;
      private string imgBtn_enter2_separator_Internalname ;
      private string imgBtn_enter2_separator_Jsonclick ;
      private string imgBtn_first_Internalname ;
      private string imgBtn_first_Jsonclick ;
      private string imgBtn_first_separator_Internalname ;
      private string imgBtn_first_separator_Jsonclick ;
      private string imgBtn_last_Internalname ;
      private string imgBtn_last_Jsonclick ;
      private string imgBtn_last_separator_Internalname ;
      private string imgBtn_last_separator_Jsonclick ;
      private string imgBtn_next_Internalname ;
      private string imgBtn_next_Jsonclick ;
      private string imgBtn_next_separator_Internalname ;
      private string imgBtn_next_separator_Jsonclick ;
      private string imgBtn_previous_Internalname ;
      private string imgBtn_previous_Jsonclick ;
      private string imgBtn_previous_separator_Internalname ;
      private string imgBtn_previous_separator_Jsonclick ;
      private string imgBtn_select_Internalname ;
      private string imgBtn_select_Jsonclick ;
      private string imgBtn_select_separator_Internalname ;
      private string imgBtn_select_separator_Jsonclick ;
      private string lblTextblock1_Internalname ;
      private string lblTextblock1_Jsonclick ;
      private string lblTextblock2_Internalname ;
      private string lblTextblock2_Jsonclick ;
      private string lblTextblock3_Internalname ;
      private string lblTextblock3_Jsonclick ;
      private string lblTextblock4_Internalname ;
      private string lblTextblock4_Jsonclick ;
      private string lblTextblock5_Internalname ;
      private string lblTextblock5_Jsonclick ;
      private string lblTextblockfoliocritico_Internalname ;
      private string lblTextblockfoliocritico_Jsonclick ;
      private string lblTextblockfolioenviosap_Internalname ;
      private string lblTextblockfolioenviosap_Jsonclick ;
      private string lblTextblockfolioestado_Internalname ;
      private string lblTextblockfolioestado_Jsonclick ;
      private string lblTextblockfoliofinal_Internalname ;
      private string lblTextblockfoliofinal_Jsonclick ;
      private string lblTextblockfolioinicial_Internalname ;
      private string lblTextblockfolioinicial_Jsonclick ;
      private string lblTextblockfoliousado_Internalname ;
      private string lblTextblockfoliousado_Jsonclick ;
      private string lblTextblockinvoicesigla_Internalname ;
      private string lblTextblockinvoicesigla_Jsonclick ;
      private string lblTextblocksistemaid_Internalname ;
      private string lblTextblocksistemaid_Jsonclick ;
      private string lblTextblocktbcountry_Internalname ;
      private string lblTextblocktbcountry_Jsonclick ;
      private string lblTxtsoporte_Caption ;
      private string lblTxtsoporte_Internalname ;
      private string lblTxtsoporte_Jsonclick ;
      private string sDynURL ;
      private string sEvt ;
      private string sEvtType ;
      private string sImgUrl ;
      /// <summary>
      /// sMode20 keeps the real mode while display mode is briefly switched to UPD to copy the key
      /// parameters.
      /// </summary>
      private string sMode20 ;
      private string sPrefix ;
      private string sStyleString ;
      private string scmdbuf ;
      private string tblTable1_Internalname ;
      private string tblTable2_Internalname ;
      private string tblTable3_Internalname ;
      private string tblTable4_Internalname ;
      private string tblTable5_Internalname ;
      private string tblTablemain_Internalname ;
      private string tblTabletoolbar_Internalname ;
      private string wcpOA110SistemaID ;
      private string wcpOA1tbCountry ;
      private string wcpOGx_mode ;
      private DateTime A592FolioFechaFinal ;
      private DateTime A593FolioFechaInicial ;
      private DateTime A616FolioFechaAsignado ;
      private DateTime Gx_date ;
      private DateTime Z592FolioFechaFinal ;
      private DateTime Z593FolioFechaInicial ;
      private DateTime Z616FolioFechaAsignado ;
      private DateTime i616FolioFechaAsignado ;
      private bool Gx_longc ;
      private bool gxdyncontrolsrefreshing ;
      /// <summary>
      /// Each n flag marks its field as null. The post reading sets a flag when the field is 0 or
      /// DateTime.MinValue, and clears it right after a value is read from an input.
      /// </summary>
      private bool n100FolioEstado ;
      private bool n206FolioCritico ;
      private bool n207FolioEmitidos ;
      private bool n208FolioAnulados ;
      private bool n210FolioTolerancia ;
      private bool n509FolioEnvioSap ;
      private bool n592FolioFechaFinal ;
      private bool n593FolioFechaInicial ;
      private bool n616FolioFechaAsignado ;
      private bool n618FolioAviso ;
      private bool n99FolioUsado ;
      private bool returnInSub ;
      /// <summary>
      /// wbErr is set alongside AnyError whenever a posted number or date fails its check.
      /// </summary>
      private bool wbErr ;
      /// <summary>
      /// entryPointCalled is cleared at the start of INITTRN, and page parameters are read only
      /// while it stays false.
      /// </summary>
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      private short[] T000H10_A5InvoiceSiglaSII ;
      private short[] T000H14_A5InvoiceSiglaSII ;
      private short[] T000H15_A5InvoiceSiglaSII ;
      private short[] T000H16_A5InvoiceSiglaSII ;
      private short[] T000H16_A88InvoiceSiglaEstado ;
      private short[] T000H2_A100FolioEstado ;
      private short[] T000H2_A509FolioEnvioSap ;
      private short[] T000H2_A5InvoiceSiglaSII ;
      private short[] T000H2_A618FolioAviso ;
      private short[] T000H3_A100FolioEstado ;
      private short[] T000H3_A509FolioEnvioSap ;
      private short[] T000H3_A5InvoiceSiglaSII ;
      private short[] T000H3_A618FolioAviso ;
      private short[] T000H6_A100FolioEstado ;
      private short[] T000H6_A509FolioEnvioSap ;
      private short[] T000H6_A5InvoiceSiglaSII ;
      private short[] T000H6_A618FolioAviso ;
      private short[] T000H8_A5InvoiceSiglaSII ;
      private short[] T000H9_A5InvoiceSiglaSII ;
      private long[] T000H10_A141FolioInicial ;
      private long[] T000H10_A98FolioFinal ;
      private long[] T000H14_A141FolioInicial ;
      private long[] T000H14_A594FolioNoUsado ;
      private long[] T000H14_A98FolioFinal ;
      private long[] T000H15_A141FolioInicial ;
      private long[] T000H15_A98FolioFinal ;
      private long[] T000H2_A141FolioInicial ;
      private long[] T000H2_A206FolioCritico ;
      private long[] T000H2_A207FolioEmitidos ;
      private long[] T000H2_A208FolioAnulados ;
      private long[] T000H2_A210FolioTolerancia ;
      private long[] T000H2_A98FolioFinal ;
      private long[] T000H2_A99FolioUsado ;
      private long[] T000H3_A141FolioInicial ;
      private long[] T000H3_A206FolioCritico ;
      private long[] T000H3_A207FolioEmitidos ;
      private long[] T000H3_A208FolioAnulados ;
      private long[] T000H3_A210FolioTolerancia ;
      private long[] T000H3_A98FolioFinal ;
      private long[] T000H3_A99FolioUsado ;
      private long[] T000H6_A141FolioInicial ;
      private long[] T000H6_A206FolioCritico ;
      private long[] T000H6_A207FolioEmitidos ;
      private long[] T000H6_A208FolioAnulados ;
      private long[] T000H6_A210FolioTolerancia ;
      private long[] T000H6_A98FolioFinal ;
      private long[] T000H6_A99FolioUsado ;
      private long[] T000H8_A141FolioInicial ;
      private long[] T000H8_A98FolioFinal ;
      private long[] T000H9_A141FolioInicial ;
      private long[] T000H9_A98FolioFinal ;
      private string[] T000H10_A110SistemaID ;
      private string[] T000H10_A1tbCountry ;
      private string[] T000H14_A110SistemaID ;
      private string[] T000H14_A1tbCountry ;
      private string[] T000H15_A110SistemaID ;
      private string[] T000H15_A1tbCountry ;
      private string[] T000H16_A136InvoiceSiglaDescripcion ;
      private string[] T000H16_A1tbCountry ;
      private string[] T000H17_A1tbCountry ;
      private string[] T000H2_A110SistemaID ;
      private string[] T000H2_A1tbCountry ;
      private string[] T000H3_A110SistemaID ;
      private string[] T000H3_A1tbCountry ;
      private string[] T000H4_A1tbCountry ;
      private string[] T000H5_A1tbCountry ;
      private string[] T000H6_A110SistemaID ;
      private string[] T000H6_A1tbCountry ;
      private string[] T000H7_A1tbCountry ;
      private string[] T000H8_A110SistemaID ;
      private string[] T000H8_A1tbCountry ;
      private string[] T000H9_A110SistemaID ;
      private string[] T000H9_A1tbCountry ;
      private DateTime[] T000H2_A592FolioFechaFinal ;
      private DateTime[] T000H2_A593FolioFechaInicial ;
      private DateTime[] T000H2_A616FolioFechaAsignado ;
      private DateTime[] T000H3_A592FolioFechaFinal ;
      private DateTime[] T000H3_A593FolioFechaInicial ;
      private DateTime[] T000H3_A616FolioFechaAsignado ;
      private DateTime[] T000H6_A592FolioFechaFinal ;
      private DateTime[] T000H6_A593FolioFechaInicial ;
      private DateTime[] T000H6_A616FolioFechaAsignado ;
      private bool[] T000H16_n136InvoiceSiglaDescripcion ;
      private bool[] T000H16_n88InvoiceSiglaEstado ;
      private bool[] T000H2_n100FolioEstado ;
      private bool[] T000H2_n206FolioCritico ;
      private bool[] T000H2_n207FolioEmitidos ;
      private bool[] T000H2_n208FolioAnulados ;
      private bool[] T000H2_n210FolioTolerancia ;
      private bool[] T000H2_n509FolioEnvioSap ;
      private bool[] T000H2_n592FolioFechaFinal ;
      private bool[] T000H2_n593FolioFechaInicial ;
      private bool[] T000H2_n616FolioFechaAsignado ;
      private bool[] T000H2_n618FolioAviso ;
      private bool[] T000H2_n99FolioUsado ;
      private bool[] T000H3_n100FolioEstado ;
      private bool[] T000H3_n206FolioCritico ;
      private bool[] T000H3_n207FolioEmitidos ;
      private bool[] T000H3_n208FolioAnulados ;
      private bool[] T000H3_n210FolioTolerancia ;
      private bool[] T000H3_n509FolioEnvioSap ;
      private bool[] T000H3_n592FolioFechaFinal ;
      private bool[] T000H3_n593FolioFechaInicial ;
      private bool[] T000H3_n616FolioFechaAsignado ;
      private bool[] T000H3_n618FolioAviso ;
      private bool[] T000H3_n99FolioUsado ;
      private bool[] T000H6_n100FolioEstado ;
      private bool[] T000H6_n206FolioCritico ;
      private bool[] T000H6_n207FolioEmitidos ;
      private bool[] T000H6_n208FolioAnulados ;
      private bool[] T000H6_n210FolioTolerancia ;
      private bool[] T000H6_n509FolioEnvioSap ;
      private bool[] T000H6_n592FolioFechaFinal ;
      private bool[] T000H6_n593FolioFechaInicial ;
      private bool[] T000H6_n616FolioFechaAsignado ;
      private bool[] T000H6_n618FolioAviso ;
      private bool[] T000H6_n99FolioUsado ;
      private IGxSession AV12WebSession ;
      private GXWebForm Form ;
      private GXCombobox cmbFolioAviso ;
      private GXCombobox cmbFolioEnvioSap ;
      private GXCombobox cmbFolioEstado ;
      private GXCombobox dynInvoiceSiglaSII ;
      private IGxDataStore dsDefault ;
      private IGxDataStore dsAppBravarex ;
      private IGxDataStore dsLanrabex ;
      private IGxDataStore dsUserCore ;
      /// <summary>
      /// forbiddenHiddens holds the salted set of hidden values whose string form must match the
      /// posted hash.
      /// </summary>
      private GXProperties forbiddenHiddens ;
      private GxStringCollection gxdynajaxctrlcodr ;
      private GxStringCollection gxdynajaxctrldescr ;
      private IDataStoreProvider pr_appbravarex ;
      private IDataStoreProvider pr_default ;
      private IDataStoreProvider pr_lanrabex ;
      private IDataStoreProvider pr_usercore ;

   }
}
