/*
 * A GeneXus web panel that lists documents in a paged grid (Grid1, whose row controls carry the
 * suffix 91). The grid is filtered by folio, an emission date range, receiver name, chassis, SII
 * state and user, and each row offers modify, send, 'ENVIAR A SII' and annul actions. webExecute
 * creates the controls once and then calls INITWEB, which sorts the request by its first
 * parameter: a dynamic-list call, an Ajax event, a grid new-row or refresh call, or a plain page
 * load that reads tbCountry and donde. For anything but an Ajax call, the page is handed to the
 * master page object through setDataArea before that object runs; the GXDataArea overrides
 * (ExecuteStartEvent, DispatchEvents, the RenderHtml* methods) hold the page's own steps. Shared
 * state lives in fields: AV* for the page's variables, A* and n* for the values and null flags of
 * the row being handled, H0016* arrays as query output buffers, and the once-flags nDonePA,
 * initialized and wbLoad.
 */
using GeneXus;
using System;
using System.Timers;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Metadata;
using GeneXus.WebControls;
using GeneXus.Procedure;
using GeneXus.XML;
namespace GeneXus.Programs {
   public partial class guiasdedespacho : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Builds the page with a context of its own, loads the data stores into that context,
      /// fetches four stores by name and sets the theme. IsMain is true here, while the
      /// context-taking constructor sets it false.
      /// </summary>
      public guiasdedespacho( )
      {
         context = new GxContext(  );
         // The stores are loaded before the GetDataStore calls below, which fetch them from this
         // context by name.
         DataStoreUtil.LoadDataStores( context);
         dsAppBravarex = context.GetDataStore("AppBravarex");
         dsLanrabex = context.GetDataStore("Lanrabex");
         dsUserCore = context.GetDataStore("UserCore");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Bravarex");
      }

      /// <summary>
      /// Builds the page on a context the caller supplies. It neither calls LoadDataStores nor sets
      /// a theme, so the four stores are whatever the given context holds under those names.
      /// </summary>
      public guiasdedespacho( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsAppBravarex = context.GetDataStore("AppBravarex");
         dsLanrabex = context.GetDataStore("Lanrabex");
         dsUserCore = context.GetDataStore("UserCore");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Copies the two ref arguments into fields, runs the page, then copies the fields back. Any
      /// change made while the page runs therefore reaches the caller: for example, if INITWEB
      /// replaces AV11donde with a value parsed from the request, the caller's donde receives that
      /// value.
      /// </summary>
      public void execute( ref string aP0_tbCountry ,
                           ref short aP1_donde )
      {
         this.AV52tbCountry = aP0_tbCountry;
         this.AV11donde = aP1_donde;
         executePrivate();
         aP0_tbCountry=this.AV52tbCountry;
         aP1_donde=this.AV11donde;
      }

      void executePrivate( )
      {
         // The page is run as a dynamic request rather than a static one, then goes through the
         // usual webExecute path.
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// The list and checkbox controls must exist before initialize and INITWEB run, because the
      /// grid refresh handler fills cmbavSiiestado from JSON and the new-row handler sets
      /// chkavSw.Visible.
      /// </summary>
      protected override void createObjects( )
      {
         cmbavSiiestado = new GXCombobox();
         chkavSw = new GXCheckbox();
         dynTipoDTE = new GXCombobox();
         cmbSiiEstado = new GXCombobox();
      }

      /// <summary>
      /// Works out what kind of request this is from its first parameter. The work is done only
      /// while nGotPars is 0; every Ajax branch that fails IsValidAjaxCall sets GxWebError to 1 and
      /// returns.
      /// </summary>
      protected void INITWEB( )
      {
         initialize_properties( ) ;
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetFirstPar( "tbCountry");
            // A copy of the raw value is kept because the decrypted value is only compared against
            // the Ajax keywords. On a plain load, the raw copy is put back before it is used as
            // tbCountry.
            gxfirstwebparm_bkp = gxfirstwebparm;
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
            toggleJsOutput = isJsOutputEnabled( );
            // "dyncall" hands the next parameter to dyncall and ends INITWEB, so nothing below
            // runs for that request.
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
            // Rebuilds the TipoDTE dynamic list for the tbCountry sent with the call. tbCountry is
            // assigned and pushed to the client first, because GXDLATIPODTE162 takes it as its
            // argument.
            if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxCallCrl_TIPODTE") == 0 )
            {
               AV52tbCountry = GetPar( "tbCountry");
               AssignAttri("", false, "AV52tbCountry", AV52tbCountry);
               setAjaxCallMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               GXDLATIPODTE162( AV52tbCountry) ;
               return  ;
            }
            // Both event kinds read the first parameter again afterwards; only gxajaxEvt switches
            // to Ajax event mode.
            if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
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
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Grid1") == 0 )
            {
               gxnrGrid1_newrow_invoke();
               return  ;
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxGridRefresh_Grid1") == 0 )
            {
               gxgrGrid1_refresh_invoke();
               return  ;
            }
            else
            {
               // Any other first parameter is a plain request. It is checked with
               // IsValidAjaxCall(false), and the undecrypted value is restored.
               if ( ! IsValidAjaxCall( false) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = gxfirstwebparm_bkp;
            }
            // Only a first page load, that is one not in Ajax call or full-Ajax mode, takes the
            // first parameter as tbCountry. donde is parsed as a short unless that first parameter
            // is "viewer". For example, a first parameter "CL" with donde "2" gives AV52tbCountry
            // "CL" and AV11donde 2.
            if ( ! entryPointCalled && ! ( isAjaxCallMode() || isFullAjaxMode() ))
            {
               AV52tbCountry = gxfirstwebparm;
               AssignAttri("", false, "AV52tbCountry", AV52tbCountry);
               if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
               {
                  AV11donde = (short)(NumberUtil.Val( GetPar( "donde"), "."));
                  // The value is sent back as text of up to 4 integer digits, with no decimals.
                  AssignAttri("", false, "AV11donde", StringUtil.LTrimStr( (decimal)(AV11donde), 4, 0));
               }
            }
         }
         // When the context reports no local storage support, the current URL is pushed on the
         // context.
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// Handles the client's request for a new Grid1 row. Values read with GetNextPar are taken in
      /// order, so their sequence must match what the client sends: the chassis column, the
      /// tracking image, the annul image and the sw checkbox visibility, with sw itself read by
      /// name between them.
      /// </summary>
      protected void gxnrGrid1_newrow_invoke( )
      {
         nRC_GXsfl_91 = (int)(NumberUtil.Val( GetPar( "nRC_GXsfl_91"), "."));
         nGXsfl_91_idx = (int)(NumberUtil.Val( GetPar( "nGXsfl_91_idx"), "."));
         sGXsfl_91_idx = GetPar( "sGXsfl_91_idx");
         edtGuiaChasis_Visible = (int)(NumberUtil.Val( GetNextPar( ), "."));
         edtavImgtracking_Visible = (int)(NumberUtil.Val( GetNextPar( ), "."));
         AV73sw = (short)(NumberUtil.Val( GetPar( "sw"), "."));
         edtavImganular_Visible = (int)(NumberUtil.Val( GetNextPar( ), "."));
         chkavSw.Visible = (int)(NumberUtil.Val( GetNextPar( ), "."));
         setAjaxCallMode();
         if ( ! IsValidAjaxCall( true) )
         {
            GxWebError = 1;
            return  ;
         }
         gxnrGrid1_newrow( ) ;
      }

      /// <summary>
      /// Handles an Ajax refresh of Grid1. It reads the page size, every filter, the user profile,
      /// both page parameters and the column visibilities, refreshes the grid with them, and
      /// answers with the integrity data and the JSON response.
      /// </summary>
      protected void gxgrGrid1_refresh_invoke( )
      {
         subGrid1_Rows = (int)(NumberUtil.Val( GetPar( "subGrid1_Rows"), "."));
         AV17Folio = (long)(NumberUtil.Val( GetPar( "Folio"), "."));
         AV15FchEmis = context.localUtil.ParseDateParm( GetPar( "FchEmis"));
         AV69FchEmisHasta = context.localUtil.ParseDateParm( GetPar( "FchEmisHasta"));
         AV46RznSocRecep = GetPar( "RznSocRecep");
         AV72GuiaChasis = GetPar( "GuiaChasis");
         // The SII state combo's item list arrives as JSON at this position in the positional
         // parameters; the chosen value comes separately under the name "SiiEstado".
         cmbavSiiestado.FromJSonString( GetNextPar( ));
         AV50SiiEstado = GetPar( "SiiEstado");
         AV75SiiUsrCross = GetPar( "SiiUsrCross");
         AV59UsrPerfil = (short)(NumberUtil.Val( GetPar( "UsrPerfil"), "."));
         AV52tbCountry = GetPar( "tbCountry");
         AV11donde = (short)(NumberUtil.Val( GetPar( "donde"), "."));
         edtGuiaChasis_Visible = (int)(NumberUtil.Val( GetNextPar( ), "."));
         edtavImgtracking_Visible = (int)(NumberUtil.Val( GetNextPar( ), "."));
         AV73sw = (short)(NumberUtil.Val( GetPar( "sw"), "."));
         edtavImganular_Visible = (int)(NumberUtil.Val( GetNextPar( ), "."));
         chkavSw.Visible = (int)(NumberUtil.Val( GetNextPar( ), "."));
         setAjaxCallMode();
         if ( ! IsValidAjaxCall( true) )
         {
            GxWebError = 1;
            return  ;
         }
         gxgrGrid1_refresh( subGrid1_Rows, AV17Folio, AV15FchEmis, AV69FchEmisHasta, AV46RznSocRecep, AV72GuiaChasis, AV50SiiEstado, AV75SiiUsrCross, AV59UsrPerfil, AV52tbCountry, AV11donde, AV73sw) ;
         // GXKey is the session cookie decrypted with the server key. It is set here and again
         // inside send_integrity_footer_hashes and after it, always from the same cookie.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
         send_integrity_footer_hashes( ) ;
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
         AddString( context.getJSONResponse( )) ;
      }

      /// <summary>
      /// Entry point of the request. createObjects and initialize run only while initialized is 0.
      /// For a request that is not an Ajax call, a master page object is loaded by name with a new
      /// GxContext that shares this context's handle, data stores and HTTP context, and this page
      /// is set as its data area before it runs.
      /// </summary>
      public override void webExecute( )
      {
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITWEB( ) ;
         if ( ! isAjaxCallMode( ) )
         {
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("masterhomegd", "GeneXus.Programs.masterhomegd", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext)});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // After the master page runs, an Ajax request with no error gets either the JSON
            // response or, when a redirect is pending, the headers, the redirect to wjLoc and the
            // dispatched Ajax commands.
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
         // cleanup runs on every path through webExecute, including Ajax calls and requests with
         // errors.
         cleanup();
      }

      /// <summary>
      /// PA162 always runs first, setting up the session cookie and controls. START162 runs only
      /// for a non-Ajax-call request with no error. The return value is 1 in Ajax call mode and 0
      /// otherwise.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         PA162( ) ;
         gxajaxcallmode = (short)(isAjaxCallMode() ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            START162( ) ;
         }
         return gxajaxcallmode ;
      }

      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

      /// <summary>
      /// Writes the page head and the opening of the body and form: the title, an optional BASE
      /// tag, the theme and master styles, and the scripts. Script URLs carry the build number, or
      /// for gxcfg.js the cache token, as a query string so a new build is fetched afresh.
      /// </summary>
      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         // The BASE tag is written only when sDynURL is not empty.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
         // Master styles are added only when nGXWrapped is not 1.
         if ( ! ( nGXWrapped == 1 ) )
         {
            MasterPageObj.master_styles();
         }
         // json2.js is added only for browser types 1 or 5 when the version string is exactly
         // "7.0".
         if ( ( ( context.GetBrowserType( ) == 1 ) || ( context.GetBrowserType( ) == 5 ) ) && ( StringUtil.StrCmp(context.GetBrowserVersion( ), "7.0") == 0 ) )
         {
            context.AddJavascriptSource("json2.js", "?"+context.GetBuildNumber( 2148160), false, true);
         }
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 2148160), false, true);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 2148160), false, true);
         context.AddJavascriptSource("gxcfg.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("calendar.js", "?"+context.GetBuildNumber( 2148160), false, true);
         context.AddJavascriptSource("calendar-setup.js", "?"+context.GetBuildNumber( 2148160), false, true);
         context.AddJavascriptSource("calendar-es.js", "?"+context.GetBuildNumber( 2148160), false, true);
         context.AddJavascriptSource("Shared/ext/ext-all.js", "", false, true);
         context.AddJavascriptSource("gxui/gxui-all.js", "", false, true);
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader( );
         FormProcess = " data-HasEnter=\"false\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         bodyStyle = "";
         bodyStyle += "background-color:"+context.BuildHTMLColor( Form.Backcolor)+";";
         bodyStyle += "color:"+context.BuildHTMLColor( Form.Textcolor)+";";
         // When the page is not wrapped, the body style adds zero opacity after the background and
         // text colours.
         if ( nGXWrapped == 0 )
         {
            bodyStyle += "-moz-opacity:0;opacity:0;";
         }
         // A background image is added only when Form.Background is not blank after trimming.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
         {
            bodyStyle += " background-image:url(" + context.convertURL( Form.Background) + ")";
         }
         context.WriteHtmlText( " "+"class=\"Form\""+" style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         // The form posts back to this same page with tbCountry (right-trimmed) and donde (up to 4
         // digits) encoded in the link, so a postback keeps both parameters.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\""+formatLink("guiasdedespacho.aspx", new object[] {UrlEncode(StringUtil.RTrim(AV52tbCountry)),UrlEncode(StringUtil.LTrimStr((decimal)(AV11donde),4,0))}, new string[] {"tbCountry","donde"}) +"\">") ;
         // These three hidden fields are what EVT162 reads to find which event was fired and on
         // which grid row.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         // A disabled submit input of zero height is written inside the form.
         context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:block;height:0;border:0;padding:0\" disabled>") ;
         GxWebStd.gx_hidden_field( context, "_GxRefreshTimeout", "{\"Type\":\"always\",\"Time\":\"300\"}");
         AssignProp("", false, "FORM", "Class", "Form", true);
         toggleJsOutput = isJsOutputEnabled( );
      }

      /// <summary>
      /// Only sets GXKey again from the session cookie and the server key; no hashes are written
      /// here.
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
      }

      /// <summary>
      /// The saved values: the filters as drawn (a filter changed since makes the grid start again at
      /// its first page), the grid's row count and paging, the parameters and the message control's
      /// icon; then the hashes, and the form's end.
      /// </summary>
      public override void RenderHtmlCloseForm( )
      {
         // The filters are written as their drawn values: the folio as a plain integer of up to 10
         // digits, and the dates in the "99/99/9999" picture.
         GxWebStd.gx_hidden_field( context, "GXH_vFOLIO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV17Folio), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GXH_vFCHEMIS", context.localUtil.Format(AV15FchEmis, "99/99/9999"));
         GxWebStd.gx_hidden_field( context, "GXH_vFCHEMISHASTA", context.localUtil.Format(AV69FchEmisHasta, "99/99/9999"));
         GxWebStd.gx_hidden_field( context, "GXH_vRZNSOCRECEP", AV46RznSocRecep);
         GxWebStd.gx_hidden_field( context, "GXH_vGUIACHASIS", AV72GuiaChasis);
         GxWebStd.gx_hidden_field( context, "GXH_vSIIESTADO", StringUtil.RTrim( AV50SiiEstado));
         GxWebStd.gx_hidden_field( context, "GXH_vSIIUSRCROSS", AV75SiiUsrCross);
         // The grid's posted row count, first record on the page and end flag (a single digit) are
         // written so the next request can page from the same place.
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_91", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_91), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GRID1_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID1_nFirstRecordOnPage), 15, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GRID1_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID1_nEOF), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vTBCOUNTRY", StringUtil.RTrim( AV52tbCountry));
         GxWebStd.gx_hidden_field( context, "vDONDE", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV11donde), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GXUI_MESSAGE1_Icon", StringUtil.RTrim( Gxui_message1_Icon));
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         // The order is hashes, Ajax encryption key, security token, component objects, server
         // commands and state, and only then the closing form tag.
         send_integrity_footer_hashes( ) ;
         SendAjaxEncryptionKey();
         SendSecurityToken(sPrefix);
         SendComponentObjects();
         SendServerCommands();
         SendState();
         context.WriteHtmlTextNl( "</form>") ;
      }

      /// <summary>
      /// The page's body: the grid loaded again (the Load event for each row) and the page drawn
      /// around it.
      /// </summary>
      public override void RenderHtmlContent( )
      {
         // The body is written only for a request that is not an Ajax call and has no error. Its
         // class is "gx-ct-body" followed by the form class, or "Form" when that is blank, plus
         // "-fx"; an empty Form.Class gives "gx-ct-body Form-fx".
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            context.WriteHtmlText( "<div") ;
            GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
            context.WriteHtmlText( ">") ;
            WE162( ) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      public override void DispatchEvents( )
      {
         EVT162( ) ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      /// <summary>
      /// Once a request: the session cookie (made when missing) and its key, and the controls' names
      /// and lists.
      /// </summary>
      protected void PA162( )
      {
         // nDonePA makes this block run once per request, even if PA162 is called again.
         if ( nDonePA == 0 )
         {
            // When the GX_SESSION_ID cookie is missing or blank, a new one is set: the encryption
            // key encrypted with the server key, with the secure flag taken from the request.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
            {
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( )));
            }
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            init_web_controls( ) ;
            if ( ! context.isAjaxRequest( ) )
            {
               // Focus goes to the folio filter only on a request that is not Ajax.
               GX_FocusControl = edtavFolio_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
            nDonePA = 1;
         }
      }

      /// <summary>
      /// The page's start: its description, no redirect or return pending, then the Start event and
      /// the posted filters (STRUP160).
      /// </summary>
      protected void START162( )
      {
         // The load, start and end markers are reset so that WB160 writes the tables again as on a
         // first pass.
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         Form.Meta.addItem("description", "Guias de Despacho", 0) ;
         // Any pending redirect target, user return and handled flag are cleared before the Start
         // event, so EVT162 begins from a clean state.
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         wbErr = false;
         STRUP160( ) ;
      }

      /// <summary>
      /// Runs the event the form was posted with (_EventName): a button's ("E", its name and "."), or
      /// a grid row's, whose name ends with the row's 4-digit suffix ("E'ANULAR'.0001"). A row's event
      /// first reads that row's posted values and checks its hash. The SII image's event, 'ENVIAR A
      /// SII', runs E18162.
      /// </summary>
      protected void EVT162( )
      {
         // Events are read only from POST requests, and only when no redirect is pending, no user
         // return was set and no error was flagged.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && ! wbErr )
            {
               /* Read Web Panel buttons. */
               sEvt = cgiGet( "_EventName");
               EvtGridId = cgiGet( "_EventGridId");
               EvtRowId = cgiGet( "_EventRowId");
               // The first character is the event type. For "E'INSERT'." the type is "E" and the
               // rest is "'INSERT'."; since its last character is ".", that dot is stripped and
               // "'INSERT'" is matched below.
               if ( StringUtil.Len( sEvt) > 0 )
               {
                  sEvtType = StringUtil.Left( sEvt, 1);
                  sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                  {
                     sEvtType = StringUtil.Right( sEvt, 1);
                     if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                     {
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                        // RFR and ENTER only reload the dynamic lists; the grid is then redrawn by
                        // the normal render path.
                        if ( ( StringUtil.StrCmp(sEvt, "RFR") == 0 ) || ( StringUtil.StrCmp(sEvt, "ENTER") == 0 ) )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'INSERT'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: 'INSERT' */
                           E11162 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'IMPRIMIRLIBRO'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: 'IMPRIMIRLIBRO' */
                           E12162 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'EXPORTCSV'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: 'EXPORTCSV' */
                           E15162 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "GRID1PAGING.FIRST") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           subgrid1_firstpage( ) ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "GRID1PAGING.PREV") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           subgrid1_previouspage( ) ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "GRID1PAGING.NEXT") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           subgrid1_nextpage( ) ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "GRID1PAGING.LAST") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           subgrid1_lastpage( ) ;
                        }
                     }
                     else
                     {
                        // A name not ending in "." carries a row suffix. For "'ANULAR'.0001" the
                        // last four characters "0001" are the row and "'ANULAR'." is the event;
                        // any other name is ignored.
                        sEvtType = StringUtil.Right( sEvt, 4);
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
                        if ( ( StringUtil.StrCmp(sEvt, "'MODIFICAR'.") == 0 ) || ( StringUtil.StrCmp(sEvt, "'ENVIAR A SII'.") == 0 ) || ( StringUtil.StrCmp(sEvt, "'ANULAR'.") == 0 ) )
                        {
                           // The suffix is parsed and then padded back to 4 digits, so "0001"
                           // gives row 1 and "0001" again. SubsflControlProps_912 is called before
                           // the reads below, which take the row's control names from the
                           // *_Internalname fields.
                           nGXsfl_91_idx = (int)(NumberUtil.Val( sEvtType, "."));
                           sGXsfl_91_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_91_idx), 4, 0), 4, "0");
                           SubsflControlProps_912( ) ;
                           // The row's posted values are loaded into the A* fields, and each n*
                           // flag is cleared so the value counts as not null. The country and both
                           // user columns are upper-cased.
                           A505FolioGDMasivo = (int)(context.localUtil.CToN( cgiGet( edtFolioGDMasivo_Internalname), ",", "."));
                           n505FolioGDMasivo = false;
                           A1tbCountry = StringUtil.Upper( cgiGet( edttbCountry_Internalname));
                           A14TipoDTE = (short)(NumberUtil.Val( cgiGet( dynTipoDTE_Internalname), "."));
                           A15Folio = (long)(context.localUtil.CToN( cgiGet( edtFolio_Internalname), ",", "."));
                           A32RznSocRecep = cgiGet( edtRznSocRecep_Internalname);
                           n32RznSocRecep = false;
                           A466GuiaChasis = cgiGet( edtGuiaChasis_Internalname);
                           n466GuiaChasis = false;
                           A47MntTotal = (long)(context.localUtil.CToN( cgiGet( edtMntTotal_Internalname), ",", "."));
                           n47MntTotal = false;
                           A16FchEmis = context.localUtil.CToD( cgiGet( edtFchEmis_Internalname), 2);
                           n16FchEmis = false;
                           A67SiiEstado = cgiGet( cmbSiiEstado_Internalname);
                           n67SiiEstado = false;
                           A68SiiUsrCross = StringUtil.Upper( cgiGet( edtSiiUsrCross_Internalname));
                           n68SiiUsrCross = false;
                           A506SiiUsrALias = StringUtil.Upper( cgiGet( edtSiiUsrALias_Internalname));
                           n506SiiUsrALias = false;
                           // The row's values are checked against the hash sent for that row. If
                           // the check sets GxWebError, no row event runs.
                           CheckSecurityRow1691( sGXsfl_91_idx) ;
                           if ( GxWebError != 0 )
                           {
                              return  ;
                           }
                           // The trailing "." is removed so the name matches the plain event names
                           // below.
                           sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                           if ( StringUtil.StrCmp(sEvt, "'MODIFICAR'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: 'MODIFICAR' */
                              E19162 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'ENVIAR A SII'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: 'ENVIAR A SII' */
                              E18162 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'ANULAR'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: 'ANULAR' */
                              E20162 ();
                           }
                        }
                     }
                  }
                  // Any non-empty event name is marked handled, even one that matched none of the
                  // branches above.
                  context.wbHandled = 1;
               }
            }
         }
      }

      /// <summary>
      /// Draws the page unless a redirect is pending. Refresh runs first, with Rfr0gs set, and the
      /// redirect check is repeated after it because Refresh can start one.
      /// </summary>
      protected void WE162( )
      {
         if ( ! GxWebStd.gx_redirect( context) )
         {
            Rfr0gs = true;
            Refresh( ) ;
            if ( ! GxWebStd.gx_redirect( context) )
            {
               WB160( ) ;
            }
         }
      }

      /// <summary>
      /// Writes the page's tables the first time (from the first row sent, or after the load when
      /// there is none); later calls only walk them, so the grid and the tables' ends are written once
      /// the rows are all loaded (wbEnd 91).
      /// </summary>
      protected void WB160( )
      {
         if ( context.isAjaxRequest( ) )
         {
            // In an Ajax request nothing from the tables is written to the output.
            disableOutput();
         }
         // The first call passes true, because wbLoad is still false, and then sets wbLoad; every
         // later call in the same request passes false.
         wb_table1_2_162( ! wbLoad) ;
         wbLoad = true;
      }

      protected void define_styles( )
      {
         // The theme's stylesheet is named after the current theme and carries the cache token as
         // its query string.
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
      }

      /// <summary>
      /// First page parameter, taken from the URL on a plain load and from the request on Ajax
      /// calls. It is written back through execute's ref argument.
      /// </summary>
      private string AV52tbCountry ;
      private string wcpOAV52tbCountry ;
      /// <summary>
      /// Second page parameter, parsed as a short. It is sent with every postback link and grid
      /// refresh.
      /// </summary>
      private short AV11donde ;
      private short wcpOAV11donde ;
      /// <summary>
      /// Grid end flag, written to the form as one digit.
      /// </summary>
      private short GRID1_nEOF ;
      private short nRcdExists_5 ;
      private short nIsMod_5 ;
      private short nRcdExists_4 ;
      private short nIsMod_4 ;
      private short nRcdExists_3 ;
      private short nIsMod_3 ;
      /// <summary>
      /// While 0, INITWEB reads the request parameters.
      /// </summary>
      private short nGotPars ;
      /// <summary>
      /// Any non-zero value stops the rest of the request: Ajax handlers return, and no start
      /// event, rows or body are run or written.
      /// </summary>
      private short GxWebError ;
      private short AV73sw ;
      private short AV59UsrPerfil ;
      /// <summary>
      /// While 0, webExecute creates the controls and initializes before INITWEB.
      /// </summary>
      private short initialized ;
      private short gxajaxcallmode ;
      private short wbEnd ;
      private short wbStart ;
      private short A14TipoDTE ;
      /// <summary>
      /// Once-per-request flag for PA162.
      /// </summary>
      private short nDonePA ;
      private short gxcookieaux ;
      private short subGrid1_Backcolorstyle ;
      private short AV71usrGDAbiertas ;
      private short AV55TipoDTE ;
      private short AV78UsrTipoNC ;
      private short A2ParCodigo ;
      private short AV27InvoiceSiglaSII ;
      private short AV24InvoiceError ;
      private short AV65suma ;
      private short AV20I ;
      private short nGXWrapped ;
      private short subGrid1_Backstyle ;
      private short subGrid1_Titlebackstyle ;
      private short subGrid1_Allowselection ;
      private short subGrid1_Allowhovering ;
      private short subGrid1_Allowcollapsing ;
      private short subGrid1_Collapsed ;
      private int edtGuiaChasis_Visible ;
      private int edtavImgtracking_Visible ;
      private int edtavImganular_Visible ;
      /// <summary>
      /// Row count of Grid1 as posted by the client and written back in a hidden field.
      /// </summary>
      private int nRC_GXsfl_91 ;
      private int subGrid1_Rows ;
      private int A505FolioGDMasivo ;
      private int gxdynajaxindex ;
      private int subGrid1_Islastpage ;
      private int GXPagingFrom2 ;
      private int GXPagingTo2 ;
      private int bttBtnlibro_Visible ;
      private int edtavGuiachasis_Visible ;
      private int lblTxtguia_Visible ;
      private int edtavTipodte_Visible ;
      private int edtavUsuario_Visible ;
      private int edtavUsrgdabiertas_Visible ;
      private int bttBtnadd_Visible ;
      private int bttBtnall_Visible ;
      private int bttBtnenviar_Visible ;
      private int idxLst ;
      private int subGrid1_Backcolor ;
      private int subGrid1_Allbackcolor ;
      private int edtavImgvisualizar_Enabled ;
      private int edtavImgvisualizar_Visible ;
      private int edtavImgsii_Enabled ;
      private int edtavImgsii_Visible ;
      private int edtavImgtracking_Enabled ;
      private int edtavImgsend_Enabled ;
      private int edtavImgsend_Visible ;
      private int edtavImganular_Enabled ;
      private int subGrid1_Titlebackcolor ;
      private int subGrid1_Selectedindex ;
      private int subGrid1_Selectioncolor ;
      private int subGrid1_Hoveringcolor ;
      /// <summary>
      /// Current Grid1 row number, starting at 1. Its 4-digit text form below starts as "0001" to
      /// match.
      /// </summary>
      private int nGXsfl_91_idx=1 ;
      private int nGXsfl_91_fel_idx=1 ;
      /// <summary>
      /// Index of the first record shown on Grid1's page. It is posted back so paging resumes from
      /// it.
      /// </summary>
      private long GRID1_nFirstRecordOnPage ;
      private long AV17Folio ;
      private long A15Folio ;
      private long A47MntTotal ;
      private long GRID1_nCurrentRecord ;
      private long A28FolioInterno ;
      private long GRID1_nRecordCount ;
      /// <summary>
      /// Text filters of the grid; the folio and the dates are held in the long and DateTime fields
      /// below.
      /// </summary>
      private string AV46RznSocRecep ;
      private string AV72GuiaChasis ;
      private string AV50SiiEstado ;
      private string AV75SiiUsrCross ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      /// <summary>
      /// The session cookie decrypted with the server key. It is set in PA162 and again before the
      /// integrity footer.
      /// </summary>
      private string GXKey ;
      private string sDynURL ;
      private string FormProcess ;
      private string bodyStyle ;
      private string Gxui_message1_Icon ;
      private string GX_FocusControl ;
      private string sPrefix ;
      private string sStyleString ;
      private string subGrid1_Internalname ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string edtFolioGDMasivo_Internalname ;
      private string chkavSw_Internalname ;
      private string A1tbCountry ;
      private string edttbCountry_Internalname ;
      private string edtavImgvisualizar_Internalname ;
      private string edtavImgsii_Internalname ;
      private string dynTipoDTE_Internalname ;
      private string edtFolio_Internalname ;
      private string edtavImgtracking_Internalname ;
      /// <summary>
      /// Column values of the grid row whose event is being handled, read from the post in EVT162.
      /// </summary>
      private string A32RznSocRecep ;
      private string edtRznSocRecep_Internalname ;
      private string edtavImgsend_Internalname ;
      private string A466GuiaChasis ;
      private string edtGuiaChasis_Internalname ;
      private string edtMntTotal_Internalname ;
      private string edtFchEmis_Internalname ;
      private string cmbSiiEstado_Internalname ;
      private string A67SiiEstado ;
      private string A68SiiUsrCross ;
      private string edtSiiUsrCross_Internalname ;
      private string A506SiiUsrALias ;
      private string edtSiiUsrALias_Internalname ;
      private string edtavImganular_Internalname ;
      private string edtavUsuario_Internalname ;
      private string gxwrpcisep ;
      private string scmdbuf ;
      private string lV46RznSocRecep ;
      private string lV75SiiUsrCross ;
      private string lV72GuiaChasis ;
      private string A69SiiUsrDealer ;
      private string hsh ;
      private string AV60Usuario ;
      private string edtavFolio_Internalname ;
      private string edtavFchemis_Internalname ;
      private string edtavFchemishasta_Internalname ;
      private string edtavRznsocrecep_Internalname ;
      private string edtavGuiachasis_Internalname ;
      private string cmbavSiiestado_Internalname ;
      private string edtavSiiusrcross_Internalname ;
      private string edtavUsrgdabiertas_Internalname ;
      private string edtavTipodte_Internalname ;
      private string AV38ParRutaPDFGraba ;
      private string AV39ParRutaPDFLectura ;
      private string AV40ParRutaPDFURL ;
      private string A145ParRutaPDFGraba ;
      private string A144ParRutaPDFLectura ;
      private string A146ParRutaPDFURL ;
      private string A3ParRutaProceso ;
      private string A111ParSistemaID ;
      private string AV41ParRutaProceso ;
      private string AV8ParSistemaID ;
      private string bttBtnlibro_Internalname ;
      private string lblTxtguia_Internalname ;
      private string bttBtnadd_Internalname ;
      private string bttBtnall_Internalname ;
      private string bttBtnenviar_Internalname ;
      private string edtavImgvisualizar_Tooltiptext ;
      private string edtavImgsii_Tooltiptext ;
      private string edtavImgsend_Tooltiptext ;
      private string AV7InvoiceType ;
      private string AV12DTE ;
      private string AV6InvoiceNumberSII ;
      private string AV5InvoiceNumber ;
      private string AV47SAPSIIXML ;
      private string AV32Nombre ;
      private string AV51SiiEstadop ;
      private string A4SAPNumber ;
      private string A113InvoiceNumber ;
      private string A96InvoiceType ;
      private string A150SAPSIIXML ;
      private string Gxui_message1_Internalname ;
      private string AV68cFilePdf ;
      private string GXt_char1 ;
      private string GXt_char2 ;
      private string tblTable1_Internalname ;
      private string tblTable6_Internalname ;
      private string grpGroup2_Internalname ;
      private string ClassString ;
      private string StyleString ;
      private string tblTable5_Internalname ;
      private string Gxui_message1_Title ;
      private string tblTable7_Internalname ;
      private string tblTable8_Internalname ;
      private string TempTags ;
      private string bttBtnall_Jsonclick ;
      private string bttBtnenviar_Jsonclick ;
      private string tblTable4_Internalname ;
      private string bttBtnadd_Jsonclick ;
      private string bttButton3_Internalname ;
      private string bttButton3_Jsonclick ;
      private string bttBtnlibro_Jsonclick ;
      private string tblTable3_Internalname ;
      private string lblTextblock2_Internalname ;
      private string lblTextblock2_Jsonclick ;
      private string lblTextblock5_Internalname ;
      private string lblTextblock5_Jsonclick ;
      private string lblTextblock1_Internalname ;
      private string lblTextblock1_Jsonclick ;
      private string lblTextblock3_Internalname ;
      private string lblTextblock3_Jsonclick ;
      private string lblTxtguia_Jsonclick ;
      private string lblTextblock4_Internalname ;
      private string lblTextblock4_Jsonclick ;
      private string lblTextblock6_Internalname ;
      private string lblTextblock6_Jsonclick ;
      private string edtavUsuario_Jsonclick ;
      private string edtavFolio_Jsonclick ;
      private string edtavFchemis_Jsonclick ;
      private string edtavFchemishasta_Jsonclick ;
      private string edtavRznsocrecep_Jsonclick ;
      private string edtavGuiachasis_Jsonclick ;
      private string cmbavSiiestado_Jsonclick ;
      private string edtavSiiusrcross_Jsonclick ;
      private string bttButton1_Internalname ;
      private string bttButton1_Jsonclick ;
      private string edtavUsrgdabiertas_Jsonclick ;
      private string edtavTipodte_Jsonclick ;
      private string tblTable2_Internalname ;
      private string lblTxtsoporte_Internalname ;
      private string lblTxtsoporte_Jsonclick ;
      private string subGrid1_Class ;
      private string subGrid1_Linesclass ;
      private string ROClassString ;
      private string edtFolioGDMasivo_Jsonclick ;
      private string GXCCtl ;
      private string edttbCountry_Jsonclick ;
      private string sImgUrl ;
      private string edtavImgvisualizar_Jsonclick ;
      private string edtavImgsii_Jsonclick ;
      private string dynTipoDTE_Jsonclick ;
      private string edtFolio_Jsonclick ;
      private string edtavImgtracking_Jsonclick ;
      private string edtRznSocRecep_Jsonclick ;
      private string edtavImgsend_Jsonclick ;
      private string edtGuiaChasis_Jsonclick ;
      private string edtMntTotal_Jsonclick ;
      private string edtFchEmis_Jsonclick ;
      private string cmbSiiEstado_Jsonclick ;
      private string edtSiiUsrCross_Jsonclick ;
      private string edtSiiUsrALias_Jsonclick ;
      private string edtavImganular_Jsonclick ;
      private string subGrid1_Header ;
      private string sGXsfl_91_idx="0001" ;
      private string sGXsfl_91_fel_idx="0001" ;
      private DateTime AV15FchEmis ;
      private DateTime AV69FchEmisHasta ;
      private DateTime A16FchEmis ;
      private DateTime Gx_date ;
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      private bool wbLoad ;
      private bool Rfr0gs ;
      private bool wbErr ;
      /// <summary>
      /// Null flags for the matching A* values; false means the value is present.
      /// </summary>
      private bool n505FolioGDMasivo ;
      private bool n32RznSocRecep ;
      private bool n466GuiaChasis ;
      private bool n47MntTotal ;
      private bool n16FchEmis ;
      private bool n67SiiEstado ;
      private bool n68SiiUsrCross ;
      private bool n506SiiUsrALias ;
      private bool gxdyncontrolsrefreshing ;
      private bool n69SiiUsrDealer ;
      private bool n28FolioInterno ;
      private bool returnInSub ;
      private bool n145ParRutaPDFGraba ;
      private bool n144ParRutaPDFLectura ;
      private bool n146ParRutaPDFURL ;
      private bool n3ParRutaProceso ;
      private bool n111ParSistemaID ;
      private bool n150SAPSIIXML ;
      private bool n154SAPSIGPDF ;
      private bool gx_refresh_fired ;
      private bool AV23ImgVisualizar_IsBlob ;
      private bool AV22ImgSII_IsBlob ;
      private bool AV77ImgTracking_IsBlob ;
      private bool AV74ImgSend_IsBlob ;
      private bool AV21ImgAnular_IsBlob ;
      /// <summary>
      /// Grid1 refresh marker, starting as false.
      /// </summary>
      private bool bGXsfl_91_Refreshing=false ;
      private string AV56URL ;
      private string AV83Imgtracking_GXI ;
      private string AV84Imganular_GXI ;
      private string AV85Imgsii_GXI ;
      private string AV86Imgvisualizar_GXI ;
      private string AV87Imgsend_GXI ;
      private string AV23ImgVisualizar ;
      private string AV22ImgSII ;
      private string AV77ImgTracking ;
      private string AV74ImgSend ;
      private string AV21ImgAnular ;
      private string A154SAPSIGPDF ;
      private IGxSession AV61WebSession ;
      private GXWebGrid Grid1Container ;
      private GXWebRow Grid1Row ;
      private GXWebColumn Grid1Column ;
      private GXCombobox cmbavSiiestado ;
      private GXUserControl ucGxui_message1 ;
      private GXCheckbox chkavSw ;
      private GXCombobox dynTipoDTE ;
      private GXCombobox cmbSiiEstado ;
      /// <summary>
      /// Code and description lists for the dynamic combos.
      /// </summary>
      private GxStringCollection gxdynajaxctrlcodr ;
      private GxStringCollection gxdynajaxctrldescr ;
      private GXProperties forbiddenHiddens ;
      /// <summary>
      /// The four data stores fetched by name in both constructors.
      /// </summary>
      private IGxDataStore dsAppBravarex ;
      private IGxDataStore dsLanrabex ;
      private IGxDataStore dsUserCore ;
      private IGxDataStore dsDefault ;
      private string aP0_tbCountry ;
      private short aP1_donde ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Output buffers of the page's queries, one array per column, with a parallel bool array
      /// marking null values.
      /// </summary>
      private short[] H00162_A5InvoiceSiglaSII ;
      private string[] H00162_A136InvoiceSiglaDescripcion ;
      private bool[] H00162_n136InvoiceSiglaDescripcion ;
      private string[] H00162_A1tbCountry ;
      private string[] H00163_A69SiiUsrDealer ;
      private bool[] H00163_n69SiiUsrDealer ;
      private long[] H00163_A28FolioInterno ;
      private bool[] H00163_n28FolioInterno ;
      private string[] H00163_A506SiiUsrALias ;
      private bool[] H00163_n506SiiUsrALias ;
      private string[] H00163_A68SiiUsrCross ;
      private bool[] H00163_n68SiiUsrCross ;
      private string[] H00163_A67SiiEstado ;
      private bool[] H00163_n67SiiEstado ;
      private DateTime[] H00163_A16FchEmis ;
      private bool[] H00163_n16FchEmis ;
      private long[] H00163_A47MntTotal ;
      private bool[] H00163_n47MntTotal ;
      private string[] H00163_A466GuiaChasis ;
      private bool[] H00163_n466GuiaChasis ;
      private string[] H00163_A32RznSocRecep ;
      private bool[] H00163_n32RznSocRecep ;
      private long[] H00163_A15Folio ;
      private short[] H00163_A14TipoDTE ;
      private string[] H00163_A1tbCountry ;
      private int[] H00163_A505FolioGDMasivo ;
      private bool[] H00163_n505FolioGDMasivo ;
      /// <summary>
      /// Buffer for the record count of Grid1.
      /// </summary>
      private long[] H00164_AGRID1_nRecordCount ;
      private short[] H00165_A2ParCodigo ;
      private string[] H00165_A1tbCountry ;
      private string[] H00165_A145ParRutaPDFGraba ;
      private bool[] H00165_n145ParRutaPDFGraba ;
      private string[] H00165_A144ParRutaPDFLectura ;
      private bool[] H00165_n144ParRutaPDFLectura ;
      private string[] H00165_A146ParRutaPDFURL ;
      private bool[] H00165_n146ParRutaPDFURL ;
      private string[] H00165_A3ParRutaProceso ;
      private bool[] H00165_n3ParRutaProceso ;
      private string[] H00165_A111ParSistemaID ;
      private bool[] H00165_n111ParSistemaID ;
      private string[] H00166_A4SAPNumber ;
      private string[] H00166_A113InvoiceNumber ;
      private string[] H00166_A96InvoiceType ;
      private string[] H00166_A1tbCountry ;
      private string[] H00166_A150SAPSIIXML ;
      private bool[] H00166_n150SAPSIIXML ;
      private string[] H00166_A154SAPSIGPDF ;
      private bool[] H00166_n154SAPSIGPDF ;
      private string[] H00167_A4SAPNumber ;
      private string[] H00167_A113InvoiceNumber ;
      private string[] H00167_A96InvoiceType ;
      private string[] H00167_A1tbCountry ;
      private string[] H00167_A150SAPSIIXML ;
      private bool[] H00167_n150SAPSIIXML ;
      private string[] H00167_A154SAPSIGPDF ;
      private bool[] H00167_n154SAPSIGPDF ;
      private GXWindow AV62window ;
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      /// <summary>
      /// Holds the form's caption, meta data, colours, background and class, which are used when
      /// the page head and body are written.
      /// </summary>
      private SdtSdtAcceso AV70sdtAcceso ;
      private GXWebForm Form ;
   }

}
