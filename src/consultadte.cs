/*
 * Serves a query page that lists documents in the paged grid Grid2, filtered by type, folio range,
 * issue-date range, receiver RUT, SII code, signature code, state and issuing system, all within
 * the country given as the tbCountry parameter. webExecute creates the controls and calls INITWEB,
 * which either answers an Ajax sub-request (dynamic call, reload of the system combo, new grid
 * row, grid refresh) and stops, or keeps the first URL parameter as the country. For full pages
 * the master page then drives the request: ExecuteStartEvent (PA1M2, START1M2), DispatchEvents
 * (EVT1M2) and the render methods (RenderHtmlOpenForm, RenderHtmlContent, RenderHtmlCloseForm).
 * The filters, the folio collection and the paging state travel between requests as hidden fields
 * written before the form closes.
 */
using GeneXus.Http.Server;
using GeneXus.Http;
 
namespace GeneXus.Programs {
	using System;
	using System.Web.SessionState;
	using System.Web.UI;
	using System.Web.UI.WebControls;
	using System.Xml.Serialization;
	using GeneXus.Application;
	using GeneXus.Metadata;
	using GeneXus.Encryption;
	using GeneXus.Data;
	using GeneXus.Data.NTier;
	using GeneXus.WebControls;
	using GeneXus.Procedure;
	using GeneXus.XML;
	using GeneXus.Utils;
	public partial class consultadte : GXDataArea
   , System.Web.SessionState.IRequiresSessionState
  {
		/// <summary>
		/// Top-level entry: builds its own context, loads every data store into it, keeps the four
		/// it uses, and marks the page as the request's main object.
		/// </summary>
		public consultadte( )
		{
			this.context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( this.context) ;
			this.dsAppBravarex = this.context.GetDataStore("AppBravarex") ;
			this.dsLanrabex = this.context.GetDataStore("Lanrabex") ;
			this.dsUserCore = this.context.GetDataStore("UserCore") ;
			this.dsDefault = this.context.GetDataStore("Default") ;
			this.IsMain = true ;
			// The theme is set only here; a page built from a caller's context keeps that
			// context's theme.
			this.context.SetDefaultTheme("Bravarex") ;
		}

		/// <summary>
		/// Used when another object runs this page: it shares the caller's context and data stores
		/// instead of loading them, and IsMain stays false.
		/// </summary>
		public consultadte( IGxContext context )
		{
			this.context = context ;
			this.IsMain = false ;
			this.dsAppBravarex = context.GetDataStore("AppBravarex") ;
			this.dsLanrabex = context.GetDataStore("Lanrabex") ;
			this.dsUserCore = context.GetDataStore("UserCore") ;
			this.dsDefault = context.GetDataStore("Default") ;
		}

		/// <summary>
		/// The country goes in through the ref argument and comes back out of it, so the caller
		/// sees the value after the run, which INITWEB may replace with the request's first
		/// parameter.
		/// </summary>
		public void execute( ref string aP0_tbCountry )
		{
			this.AV30tbCountry = aP0_tbCountry;
			this.executePrivate();
			aP0_tbCountry=this.AV30tbCountry;
		}

		void executePrivate( )
		{
			this.isStatic = false ;
			this.webExecute( ) ;
		}

      /// <summary>
      /// PA1M2 always runs first (once per request, through its own guard). The return is 1 for an
      /// Ajax call and 0 otherwise; START1M2 runs only for a non-Ajax request with no error. An
      /// Ajax grid refresh, for example, returns 1 and skips the start event.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         this.PA1M2( ) ;
         this.gxajaxcallmode = (short)((this.isAjaxCallMode( ) ? 1 : 0));
         if ( ( this.gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            this.START1M2( ) ;
         }
         return this.gxajaxcallmode ;
      }

		/// <summary>
		/// Controls are created only while initialized is 0, and before INITWEB, because the
		/// grid-refresh branch reads posted JSON straight into the combo boxes.
		/// </summary>
		public override void webExecute( )
		{
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         this.INITWEB( ) ;
         if ( ! isAjaxCallMode( ) )
         {
            // The master page gets a new context over the same handle, data stores and HTTP
            // context, so both objects use the same request and connections; its webExecute then
            // calls back into this data area to render.
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("masterhomegd", "GeneXus.Programs.masterhomegd", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext)});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // After the master has run, an Ajax request with no error is answered with the JSON
            // response, or with a redirect that is sent back as an Ajax command when one is
            // pending.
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
                  context.DispatchAjaxCommands();
               }
            }
         }
         // Runs on every path, including the early returns INITWEB takes for Ajax sub-requests.
         cleanup();
		}

		/// <summary>
		/// Five combos are filters (document type, SII code, state, system, signature code); the
		/// other four belong to the grid's row cells.
		/// </summary>
		protected override void createObjects( )
		{
			this.cmbavTipodte = new GXCombobox();
			this.cmbavSiicode = new GXCombobox();
			this.cmbavSiiestado = new GXCombobox();
			this.dynavSistemaidfiltro = new GXCombobox();
			this.cmbavSiicodesignature = new GXCombobox();
			this.cmbTipoDTE = new GXCombobox();
			this.cmbSiiCode = new GXCombobox();
			this.cmbSiiCodeSignature = new GXCombobox();
			this.cmbSiiEstado = new GXCombobox();
		}

      /// <summary>
      /// Request parameters are read only while nGotPars is 0. The first parameter, named
      /// tbCountry, is either a command word that picks an Ajax branch or, for a normal request,
      /// the country itself.
      /// </summary>
      protected void INITWEB( )
      {
         initialize_properties( ) ;
         if ( nGotPars == 0 )
         {
            entryPointCalled = false ;
            gxfirstwebparm = GetFirstPar( "tbCountry");
            // The raw value is kept because DecryptAjaxCall may change it, and a plain request
            // needs the unchanged text back.
            gxfirstwebparm_bkp = gxfirstwebparm;
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
            toggleJsOutput = isJsOutputEnabled( );
            // Each Ajax branch that checks IsValidAjaxCall sets GxWebError to 1 and returns when
            // the check fails; the start event and rendering then do nothing.
            if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
            {
               setAjaxCallMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1 ;
                  return  ;
               }
               dyncall( GetNextPar( ));
               return  ;
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxCallCrl_vSISTEMAIDFILTRO") == 0 )
            {
               AV30tbCountry = (string)(GetPar( "tbCountry"))  ;
               AssignAttri("", false, "AV30tbCountry", AV30tbCountry);
               setAjaxCallMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1 ;
                  return  ;
               }
               GXDLVvSISTEMAIDFILTRO1M2( AV30tbCountry) ;
               return  ;
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
            {
               setAjaxEventMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1 ;
                  return  ;
               }
               gxfirstwebparm = GetFirstPar( "tbCountry");
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
            {
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1 ;
                  return  ;
               }
               gxfirstwebparm = GetFirstPar( "tbCountry");
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Grid2") == 0 )
            {
               gxnrGrid2_newrow_invoke( ) ;
               return  ;
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxGridRefresh_Grid2") == 0 )
            {
               gxgrGrid2_refresh_invoke( ) ;
               return  ;
            }
            else
            {
               if ( ! IsValidAjaxCall( false) )
               {
                  GxWebError = 1 ;
                  return  ;
               }
               gxfirstwebparm = gxfirstwebparm_bkp;
            }
            // The first parameter becomes the country only outside Ajax and full-Ajax modes and
            // when no entry point was called. For example, consultadte.aspx?ABC sets AV30tbCountry
            // to "ABC".
            if ( ! entryPointCalled && ( ! isAjaxCallMode( ) && ! isFullAjaxMode( ) ) )
            {
               AV30tbCountry = (string)(gxfirstwebparm)  ;
               AssignAttri("", false, "AV30tbCountry", AV30tbCountry);
            }
            if ( toggleJsOutput )
            {
            }
         }
         // When the client has no local storage, the current URL is pushed on the context instead.
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// Reads the grid's row count, the next row index (as a number and as its four-digit string)
      /// and cuenta from the request, checks the call, then writes the new row.
      /// </summary>
      protected void gxnrGrid2_newrow_invoke( )
      {
         nRC_GXsfl_94 = (int)(NumberUtil.Val( GetPar( "nRC_GXsfl_94"), "."));
         nGXsfl_94_idx = (int)(NumberUtil.Val( GetPar( "nGXsfl_94_idx"), "."));
         sGXsfl_94_idx = GetPar( "sGXsfl_94_idx");
         AV7cuenta = (short)(NumberUtil.Val( GetPar( "cuenta"), "."));
         setAjaxCallMode();
         if ( ! IsValidAjaxCall( true) )
         {
            GxWebError = 1 ;
            return  ;
         }
         gxnrGrid2_newrow ( ) ;
         return  ;
      }

      /// <summary>
      /// Parameters are read in a fixed order: each GetNextPar takes the next positional value
      /// between the named GetPar reads, so each combo is restored from JSON just before its
      /// variable. Changing this order breaks the match with what the client sends.
      /// </summary>
      protected void gxgrGrid2_refresh_invoke( )
      {
         subGrid2_Rows = (int)(NumberUtil.Val( GetPar( "subGrid2_Rows"), "."));
         cmbavTipodte.FromJSonString( GetNextPar( ));
         AV31TipoDTE = (short)(NumberUtil.Val( GetPar( "TipoDTE"), "."));
         AV9Folio = (long)(NumberUtil.Val( GetPar( "Folio"), "."));
         AV8FchEmis = context.localUtil.ParseDateParm( GetPar( "FchEmis"));
         AV21RutRecep = GetPar( "RutRecep");
         cmbavSiicode.FromJSonString( GetNextPar( ));
         AV26SiiCode = (short)(NumberUtil.Val( GetPar( "SiiCode"), "."));
         cmbavSiiestado.FromJSonString( GetNextPar( ));
         AV27SiiEstado = GetPar( "SiiEstado");
         AV43vFolio = (long)(NumberUtil.Val( GetPar( "vFolio"), "."));
         AV38FchEmisTer = context.localUtil.ParseDateParm( GetPar( "FchEmisTer"));
         cmbavSiicodesignature.FromJSonString( GetNextPar( ));
         AV39SiiCodeSignature = (short)(NumberUtil.Val( GetPar( "SiiCodeSignature"), "."));
         AV30tbCountry = GetPar( "tbCountry");
         AV7cuenta = (short)(NumberUtil.Val( GetPar( "cuenta"), "."));
         // The folio collection comes back as a hidden structured value and is loaded into
         // AV24sdtFolios before the refresh uses it.
         ajax_req_read_hidden_sdt(GetNextPar( ), AV24sdtFolios);
         dynavSistemaidfiltro.FromJSonString( GetNextPar( ));
         AV37SistemaIDFiltro = GetPar( "SistemaIDFiltro");
         setAjaxCallMode();
         if ( ! IsValidAjaxCall( true) )
         {
            GxWebError = 1 ;
            return  ;
         }
         // The grid is reloaded with the page size and every filter, the country, cuenta, the
         // folio collection and the system filter; the JSON response built afterwards is the whole
         // answer.
         gxgrGrid2_refresh( subGrid2_Rows, AV31TipoDTE, AV9Folio, AV8FchEmis, AV21RutRecep, AV26SiiCode, AV27SiiEstado, AV43vFolio, AV38FchEmisTer, AV39SiiCodeSignature, AV30tbCountry, AV7cuenta, AV24sdtFolios, AV37SistemaIDFiltro) ;
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         send_integrity_footer_hashes( ) ;
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         AddString( context.getJSONResponse( )) ;
         return  ;
      }

      /// <summary>
      /// Each filter is written with the width used on screen (type 3 digits, folios 10, SII code
      /// 4, signature code 2, dates as 99/99/9999) under a GXH_ name, so the next post carries the
      /// values as they were drawn.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         GxWebStd.gx_hidden_field( context, "GXH_vTIPODTE", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV31TipoDTE), 3, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GXH_vFOLIO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV9Folio), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GXH_vFCHEMIS", context.localUtil.Format(AV8FchEmis, "99/99/9999"));
         GxWebStd.gx_hidden_field( context, "GXH_vRUTRECEP", StringUtil.RTrim( AV21RutRecep));
         GxWebStd.gx_hidden_field( context, "GXH_vSIICODE", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV26SiiCode), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GXH_vSIIESTADO", StringUtil.RTrim( AV27SiiEstado));
         GxWebStd.gx_hidden_field( context, "GXH_vVFOLIO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV43vFolio), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GXH_vFCHEMISTER", context.localUtil.Format(AV38FchEmisTer, "99/99/9999"));
         GxWebStd.gx_hidden_field( context, "GXH_vSIICODESIGNATURE", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV39SiiCodeSignature), 2, 0, ",", "")));
         send_integrity_footer_hashes( ) ;
         // The number of grid rows written, which a later new-row request reads back as
         // nRC_GXsfl_94.
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_94", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_94), 8, 0, ",", "")));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSDTFOLIOS", AV24sdtFolios);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSDTFOLIOS", AV24sdtFolios);
         }
         GxWebStd.gx_hidden_field( context, "gxhash_vSDTFOLIOS", GetSecureSignedToken( "", AV24sdtFolios, context));
         // Paging state (first record shown and end-of-data flag) is written so it comes back with
         // the next post.
         GxWebStd.gx_hidden_field( context, "GRID2_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID2_nFirstRecordOnPage), 15, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GRID2_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID2_nEOF), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vTBCOUNTRY", StringUtil.RTrim( AV30tbCountry));
         GxWebStd.gx_hidden_field( context, "GXUI_MESSAGE1_Icon", StringUtil.RTrim( Gxui_message1_Icon));
      }

      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

      /// <summary>
      /// Writes the title, the optional BASE tag, the styles and the scripts, then opens body and
      /// form. json2.js is added only for browser types 1 or 5 reporting version "7.0"; the other
      /// scripts carry a build-number or cache token in their query string.
      /// </summary>
      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
         // The master's styles are added unless the page runs wrapped (nGXWrapped 1).
         if ( nGXWrapped != 1 )
         {
            this.MasterPageObj.master_styles();
         }
         if ( ( context.GetBrowserType( ) == 1 || context.GetBrowserType( ) == 5 ) && StringUtil.StrCmp(context.GetBrowserVersion( ), "7.0") == 0 )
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
         context.CloseHtmlHeader( ) ;
         FormProcess = " data-HasEnter=\"false\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         // When nGXWrapped is 0 the body starts fully transparent.
         if ( nGXWrapped == 0 )
         {
            bodyStyle += "-moz-opacity:0;opacity:0;";
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
         {
            bodyStyle += " background-image:url(" + context.convertURL( Form.Background) + ")";
         }
         context.WriteHtmlText( " class=\"Form\" style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         // The form posts back to this page with the trimmed, URL-encoded country as tbCountry, so
         // the country survives every post.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\"" + formatLink("consultadte.aspx", new object[] {UrlEncode(StringUtil.RTrim(AV30tbCountry))}, new string[] {"tbCountry"}) +"\">") ;
         // These start empty and carry the event name, grid and row that EVT1M2 reads after a
         // post.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         // A zero-height, disabled submit input placed first in the form.
         context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:block;height:0;border:0;padding:0\" disabled>") ;
         AssignProp("", false, "FORM", "Class", "Form", true);
         toggleJsOutput = isJsOutputEnabled( );
      }

      /// <summary>
      /// The saved values (the filters as drawn, the folio ranges, the grid's paging), then the
      /// form's end.
      /// </summary>
      public override void RenderHtmlCloseForm( )
      {
         // The hidden values go first and the closing tag last, so everything the next post needs
         // is inside the form.
         SendCloseFormHiddens( ) ;
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         SendAjaxEncryptionKey();
         SendSecurityToken(sPrefix);
         SendComponentObjects();
         SendServerCommands();
         SendState();
         context.WriteHtmlTextNl( "</form>") ;
      }

      /// <summary>
      /// The page's body: the grid loaded again and the page drawn around it, unless the answer
      /// sends the browser elsewhere.
      /// </summary>
      public override void RenderHtmlContent( )
      {
         // Only a non-Ajax request with no error gets a body. With an empty Form.Class the
         // wrapper's class is "gx-ct-body Form-fx".
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            context.WriteHtmlText( "<div") ;
            GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
            context.WriteHtmlText( ">") ;
            WE1M2( ) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      public override void DispatchEvents( )
      {
         EVT1M2( ) ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      /// <summary>
      /// The theme's stylesheet is followed by the form's own script sources, indexed from 1 to
      /// Count.
      /// </summary>
      protected void define_styles( )
      {
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         for ( idxLst = 1 ;  idxLst <= Form.Jscriptsrc.Count ;  idxLst++ )
         {
            context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?"+GetCacheInvalidationToken( ), true, true);
         }
      }

      /// <summary>
      /// Once a request: the session cookie (made when missing) and its key, and the controls'
      /// names and lists.
      /// </summary>
      protected void PA1M2( )
      {
         if ( nDonePA == 0 )
         {
            // A missing or blank session cookie is replaced by a new one holding the encryption
            // key encrypted with the server key; the secure flag follows the request.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
            {
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( )));
            }
            // GXKey is always taken back from the cookie, so a newly set cookie and an existing
            // one are handled the same way.
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            init_web_controls( ) ;
            // The document-type filter gets the first focus only on full page loads.
            if ( ! context.isAjaxRequest( ) )
            {
               GX_FocusControl = cmbavTipodte_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
            nDonePA = 1;
         }
      }

      /// <summary>
      /// The page's start: no redirect or return pending, then the Start event and the posted
      /// filters (STRUP1M0).
      /// </summary>
      protected void START1M2( )
      {
         // wbLoad and wbEnd are reset so WB1M0 writes the tables once and closes the grid only
         // after its load finishes.
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         Form.Meta.addItem("description", "Consulta DTE", 0) ;
         // The redirect location, the user-return flag and the handled flag are cleared; EVT1M2
         // reads the first two before handling an event.
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         wbErr = false;
         STRUP1M0( ) ;
      }

      /// <summary>
      /// Runs the event the form was posted with (_EventName): the search ("EENTER."), or a grid
      /// row's state image ("EVIMGEST.CLICK.0001"), which first reads that row's posted values and
      /// checks its hash, then toggles the document's state (E141M2).
      /// </summary>
      protected void EVT1M2( )
      {
         // Events are read only from POST requests with no pending redirect, no user return and no
         // earlier error.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && ! wbErr )
            {
               sEvt = cgiGet( "_EventName");
               EvtGridId = cgiGet( "_EventGridId");
               EvtRowId = cgiGet( "_EventRowId");
               if ( StringUtil.Len( sEvt) > 0 )
               {
                  // The first character is the event type; only "E" is handled. A name ending in
                  // "." is a page event: "EGRID2PAGING.NEXT." becomes "GRID2PAGING.NEXT" and moves
                  // the grid one page on. RFR and ENTER both reload the grid's dynamic lists.
                  sEvtType = StringUtil.Left( sEvt, 1);
                  sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                  {
                     sEvtType = StringUtil.Right( sEvt, 1);
                     if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                     {
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                        if ( ( StringUtil.StrCmp(sEvt, "RFR") == 0 ) || ( StringUtil.StrCmp(sEvt, "ENTER") == 0 ) )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "GRID2PAGING.FIRST") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           subgrid2_firstpage( ) ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "GRID2PAGING.PREV") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           subgrid2_previouspage( ) ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "GRID2PAGING.NEXT") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           subgrid2_nextpage( ) ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "GRID2PAGING.LAST") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           subgrid2_lastpage( ) ;
                        }
                     }
                     else
                     {
                        // Otherwise the last four characters are the row number. For
                        // "EVIMGEST.CLICK.0003" the name is "VIMGEST.CLICK." and the row is 3,
                        // padded back to "0003".
                        sEvtType = StringUtil.Right( sEvt, 4);
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
                        if ( StringUtil.StrCmp(sEvt, "VIMGEST.CLICK.") == 0 )
                        {
                           nGXsfl_94_idx = (int)(NumberUtil.Val( sEvtType, "."));
                           sGXsfl_94_idx = PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_94_idx), 4, 0), 4, "0");
                           // The row index is set before the control names are read, so the reads
                           // below take the values of that row.
                           SubsflControlProps_942( ) ;
                           // Every posted cell of the row is copied into the row fields; each
                           // matching n-flag is cleared to mark the value as present.
                           A1tbCountry = cgiGet( edttbCountry_Internalname);
                           AV7cuenta = (short)(context.localUtil.CToN( cgiGet( edtavCuenta_Internalname), ",", "."));
                           A14TipoDTE = (short)(NumberUtil.Val( cgiGet( cmbTipoDTE_Internalname), "."));
                           A15Folio = (long)(context.localUtil.CToN( cgiGet( edtFolio_Internalname), ",", "."));
                           AV41SistemaDescripcion = cgiGet( edtavSistemadescripcion_Internalname);
                           AV29SistemaID = cgiGet( edtavSistemaid_Internalname);
                           A16FchEmis = context.localUtil.CToD( cgiGet( edtFchEmis_Internalname), 2);
                           n16FchEmis = false;
                           A21RutEmisor = cgiGet( edtRutEmisor_Internalname);
                           n21RutEmisor = false;
                           A31RutRecep = cgiGet( edtRutRecep_Internalname);
                           n31RutRecep = false;
                           A32RznSocRecep = cgiGet( edtRznSocRecep_Internalname);
                           n32RznSocRecep = false;
                           A47MntTotal = (long)(context.localUtil.CToN( cgiGet( edtMntTotal_Internalname), ",", "."));
                           n47MntTotal = false;
                           A596SiiCode = (short)(NumberUtil.Val( cgiGet( cmbSiiCode_Internalname), "."));
                           n596SiiCode = false;
                           A610SiiCodeSignature = (short)(NumberUtil.Val( cgiGet( cmbSiiCodeSignature_Internalname), "."));
                           n610SiiCodeSignature = false;
                           A67SiiEstado = cgiGet( cmbSiiEstado_Internalname);
                           n67SiiEstado = false;
                           A69SiiUsrDealer = cgiGet( edtSiiUsrDealer_Internalname);
                           n69SiiUsrDealer = false;
                           // A failed row check sets GxWebError, and the method returns before the
                           // event runs.
                           CheckSecurityRow1M94( sGXsfl_94_idx) ;
                           if ( GxWebError != 0 )
                           {
                              return  ;
                           }
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: Usrperfil.Click */
                           E141M2 ();
                        }
                     }
                  }
                  // Any non-empty event name is marked as handled, including names that match no
                  // branch.
                  context.wbHandled = 1;
               }
            }
         }
      }

      /// <summary>
      /// Rfr0gs is set before the load. The second redirect check matters because the load can ask
      /// for a redirect, and then the tables are not written.
      /// </summary>
      protected void WE1M2( )
      {
         if ( ! GxWebStd.gx_redirect( context) )
         {
            Rfr0gs = true;
            RF1M2( ) ;
            if ( ! GxWebStd.gx_redirect( context) )
            {
               WB1M0( ) ;
            }
         }
      }

      /// <summary>
      /// Writes the page's tables the first time (from the first row sent, or after the load when
      /// there is none); the grid and the tables' ends once its rows are all loaded (wbEnd 94).
      /// </summary>
      protected void WB1M0( )
      {
         // In Ajax requests the tables are not written; only the grid data goes into the response.
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         if ( ! wbLoad )
         {
            wb_table1_2_1M2( ) ;
            wbLoad = true;
         }
         // wbEnd reaches 94 once the grid is loaded. The row count is the next free index minus
         // one: rows 1 to 10 leave the index at 11, so nRC_GXsfl_94 is 10.
         if ( wbEnd == 94 )
         {
            wbEnd = 0;
            nRC_GXsfl_94 = (int)(nGXsfl_94_idx-1);
            Grid2Container.AddObjectProperty("GRID2_nEOF", GRID2_nEOF);
            Grid2Container.AddObjectProperty("GRID2_nFirstRecordOnPage", GRID2_nFirstRecordOnPage);
            context.httpAjaxContext.ajax_rsp_assign_grid("_Grid2", Grid2Container, subGrid2_Internalname);
            context.WriteHtmlText( "</td></tr><tr><td>") ;
            // The message control is drawn below the grid with the title and icon set during the
            // load.
            ucGxui_message1.SetProperty("Title", Gxui_message1_Title);
            ucGxui_message1.SetProperty("Icon", Gxui_message1_Icon);
            ucGxui_message1.Render(context, "gxui.message", Gxui_message1_Internalname, "GXUI_MESSAGE1Container");
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
         }
      }

      /// <summary>
      /// The page's tables up to the grid: the title, the filters (type, folios from and to, dates
      /// from and to, receiver RUT, SII code, signature code, state, issuing system) with the
      /// search button, and the grid's columns.
      /// </summary>
      protected void wb_table1_2_1M2( )
      {
         // The outer table is fixed at 900 pixels.
         sStyleString = " width: "+StringUtil.LTrimStr( (decimal)(900), 10, 0)+"px;";
         GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody><tr><td bgcolor=\"#919195\" style=\"height:30px\">") ;
         GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table", 0, "", "", 0, 0, "", "", "", 0);
         context.WriteHtmlText( "<tbody><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTxtsoporte_Internalname, Form.Caption, 1, "TextBlockTitle");
         context.WriteHtmlText( "</td></tr></tbody></table></td></tr><tr><td>") ;
         GxWebStd.gx_group_start( context, grpGroup1_Internalname, "Filtros", 1, 0, "px", 0, "px", "Group", "", "HLP_ConsultaDTE.htm");
         GxWebStd.gx_table_start( context, tblTable5_Internalname, tblTable5_Internalname, "", "Table", 0, "", "", 0, 0, "", "", "", 0);
         context.WriteHtmlText( "<tbody><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblock1_Internalname, "Tipo Documento", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_combobox_ctrl1( context, cmbavTipodte, StringUtil.Trim( StringUtil.Str( (decimal)(AV31TipoDTE), 3, 0)), "Attribute");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblock8_Internalname, "Sistema", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_combobox_ctrl1( context, dynavSistemaidfiltro, StringUtil.RTrim( AV37SistemaIDFiltro), "Attribute");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblock2_Internalname, "Desde Folio", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtavFolio_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV9Folio), 10, 0, ",", "")), 1, 10, "Attribute");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblock10_Internalname, "Hasta Folio", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtavVfolio_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV43vFolio), 10, 0, ",", "")), 1, 10, "Attribute");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblock5_Internalname, "Desde Fecha", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtavFchemis_Internalname, context.localUtil.Format(AV8FchEmis, "99/99/9999"), 1, 10, "Attribute");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblock7_Internalname, "Hasta Fecha", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtavFchemister_Internalname, context.localUtil.Format(AV38FchEmisTer, "99/99/9999"), 1, 10, "Attribute");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblock3_Internalname, "Rut Receptor", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtavRutrecep_Internalname, StringUtil.RTrim( AV21RutRecep), 1, 12, "Attribute");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblock6_Internalname, "Estado", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_combobox_ctrl1( context, cmbavSiiestado, StringUtil.RTrim( AV27SiiEstado), "Attribute");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblock4_Internalname, "Codigo SII", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_combobox_ctrl1( context, cmbavSiicode, StringUtil.Trim( StringUtil.Str( (decimal)(AV26SiiCode), 4, 0)), "Attribute");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblock9_Internalname, "Codigo Firma", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_combobox_ctrl1( context, cmbavSiicodesignature, StringUtil.Trim( StringUtil.Str( (decimal)(AV39SiiCodeSignature), 2, 0)), "Attribute");
         context.WriteHtmlText( "</td></tr><tr><td></td><td>") ;
         // The button posts "EENTER.", which EVT1M2 handles as ENTER.
         GxWebStd.gx_button_ctrl( context, bttButton1_Internalname, "Buscar", "EENTER.", 1, 1, "BtnEnter");
         context.WriteHtmlText( "</td></tr></tbody></table></fieldset></td></tr><tr><td>") ;
         Grid2Container.SetWrapped(nGXWrapped);
         StartGridControl94( ) ;
      }

      /// <summary>
      /// The grid's properties and its columns, in the order of the row's cells.
      /// </summary>
      protected void StartGridControl94( )
      {
         // Twenty columns are added, each a new object even though the same variable is reused.
         // Five have no title, and the system-id column's visibility comes from
         // edtavSistemaid_Visible. Adding, removing or moving a column here must match the row
         // cells.
         Grid2Container.AddObjectProperty("GridName", "Grid2");
         Grid2Container.AddObjectProperty("Class", "WorkWith");
         Grid2Column = GXWebColumn.GetNew(isAjaxCallMode( ));
         Grid2Container.AddColumnProperties(Grid2Column);
         Grid2Column = GXWebColumn.GetNew(isAjaxCallMode( ));
         Grid2Column.AddObjectProperty("Title", "Pais");
         Grid2Container.AddColumnProperties(Grid2Column);
         Grid2Column = GXWebColumn.GetNew(isAjaxCallMode( ));
         Grid2Column.AddObjectProperty("Title", "N");
         Grid2Container.AddColumnProperties(Grid2Column);
         Grid2Column = GXWebColumn.GetNew(isAjaxCallMode( ));
         Grid2Column.AddObjectProperty("Title", "Tipo");
         Grid2Container.AddColumnProperties(Grid2Column);
         Grid2Column = GXWebColumn.GetNew(isAjaxCallMode( ));
         Grid2Column.AddObjectProperty("Title", "Folio");
         Grid2Container.AddColumnProperties(Grid2Column);
         Grid2Column = GXWebColumn.GetNew(isAjaxCallMode( ));
         Grid2Column.AddObjectProperty("Title", "SII");
         Grid2Container.AddColumnProperties(Grid2Column);
         Grid2Column = GXWebColumn.GetNew(isAjaxCallMode( ));
         Grid2Column.AddObjectProperty("Title", "Sistema");
         Grid2Container.AddColumnProperties(Grid2Column);
         Grid2Column = GXWebColumn.GetNew(isAjaxCallMode( ));
         Grid2Column.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavSistemaid_Visible), 5, 0, ".", "")));
         Grid2Container.AddColumnProperties(Grid2Column);
         Grid2Column = GXWebColumn.GetNew(isAjaxCallMode( ));
         Grid2Column.AddObjectProperty("Title", "Fecha");
         Grid2Container.AddColumnProperties(Grid2Column);
         Grid2Column = GXWebColumn.GetNew(isAjaxCallMode( ));
         Grid2Column.AddObjectProperty("Title", "Rut Emisor");
         Grid2Container.AddColumnProperties(Grid2Column);
         Grid2Column = GXWebColumn.GetNew(isAjaxCallMode( ));
         Grid2Column.AddObjectProperty("Title", "Rut Receptor");
         Grid2Container.AddColumnProperties(Grid2Column);
         Grid2Column = GXWebColumn.GetNew(isAjaxCallMode( ));
         Grid2Column.AddObjectProperty("Title", "Razon Social");
         Grid2Container.AddColumnProperties(Grid2Column);
         Grid2Column = GXWebColumn.GetNew(isAjaxCallMode( ));
         Grid2Column.AddObjectProperty("Title", "Total");
         Grid2Container.AddColumnProperties(Grid2Column);
         Grid2Column = GXWebColumn.GetNew(isAjaxCallMode( ));
         Grid2Column.AddObjectProperty("Title", "Codigo SII");
         Grid2Container.AddColumnProperties(Grid2Column);
         Grid2Column = GXWebColumn.GetNew(isAjaxCallMode( ));
         Grid2Column.AddObjectProperty("Title", "Codigo Firma");
         Grid2Container.AddColumnProperties(Grid2Column);
         Grid2Column = GXWebColumn.GetNew(isAjaxCallMode( ));
         Grid2Container.AddColumnProperties(Grid2Column);
         Grid2Column = GXWebColumn.GetNew(isAjaxCallMode( ));
         Grid2Column.AddObjectProperty("Title", "Estado");
         Grid2Container.AddColumnProperties(Grid2Column);
         Grid2Column = GXWebColumn.GetNew(isAjaxCallMode( ));
         Grid2Container.AddColumnProperties(Grid2Column);
         Grid2Column = GXWebColumn.GetNew(isAjaxCallMode( ));
         Grid2Container.AddColumnProperties(Grid2Column);
         Grid2Column = GXWebColumn.GetNew(isAjaxCallMode( ));
         Grid2Column.AddObjectProperty("Title", "Dealer");
         Grid2Container.AddColumnProperties(Grid2Column);
      }

      /// <summary>
      /// Only recomputes GXKey from the session cookie.
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
      }

      /// <summary>
      /// End-of-data flag for the grid's paging, sent as a single digit.
      /// </summary>
      private short GRID2_nEOF ;
      private short nRcdExists_3 ;
      private short nIsMod_3 ;
      /// <summary>
      /// While 0, INITWEB reads and dispatches the request's parameters.
      /// </summary>
      private short nGotPars ;
      /// <summary>
      /// Non-zero after a failed call check or row check; the start event and the page body are
      /// then skipped.
      /// </summary>
      private short GxWebError ;
      private short AV7cuenta ;
      private short AV31TipoDTE ;
      private short AV26SiiCode ;
      private short AV39SiiCodeSignature ;
      /// <summary>
      /// While 0, webExecute creates the controls and runs initialize.
      /// </summary>
      private short initialized ;
      /// <summary>
      /// 1 for an Ajax call and 0 otherwise, recomputed in ExecuteStartEvent and RenderHtmlContent.
      /// </summary>
      private short gxajaxcallmode ;
      /// <summary>
      /// 94 marks a finished grid load; WB1M0 resets it to 0 after closing the tables.
      /// </summary>
      private short wbEnd ;
      private short wbStart ;
      private short A14TipoDTE ;
      private short A596SiiCode ;
      private short A610SiiCodeSignature ;
      /// <summary>
      /// Makes PA1M2 run only once per request.
      /// </summary>
      private short nDonePA ;
      private short gxcookieaux ;
      private short subGrid2_Backcolorstyle ;
      private short AV42usrPerfil ;
      private short AV15InvoiceError ;
      private short A66DTESIIEstado ;
      private short GXt_int3 ;
      /// <summary>
      /// Wrapping mode: 1 skips the master styles and 0 makes the body start transparent.
      /// </summary>
      private short nGXWrapped ;
      private short subGrid2_Backstyle ;
      private short subGrid2_Titlebackstyle ;
      private short subGrid2_Allowselection ;
      private short subGrid2_Allowhovering ;
      private short subGrid2_Allowcollapsing ;
      private short subGrid2_Collapsed ;
      /// <summary>
      /// Number of grid rows written, derived in WB1M0 and sent as a hidden field.
      /// </summary>
      private int nRC_GXsfl_94 ;
      /// <summary>
      /// Grid page size, read from grid-refresh requests.
      /// </summary>
      private int subGrid2_Rows ;
      private int gxdynajaxindex ;
      private int subGrid2_Islastpage ;
      private int edtavCuenta_Enabled ;
      private int edtavSistemadescripcion_Enabled ;
      private int edtavSistemaid_Enabled ;
      private int AV52GXV1 ;
      private int idxLst ;
      private int subGrid2_Backcolor ;
      private int subGrid2_Allbackcolor ;
      private int edtavImgmodificar_Enabled ;
      private int edtavImgmodificar_Visible ;
      private int edtavCuenta_Visible ;
      private int edtavImgsii_Enabled ;
      private int edtavImgsii_Visible ;
      private int edtavSistemadescripcion_Visible ;
      private int edtavSistemaid_Visible ;
      private int edtavImgcode_Enabled ;
      private int edtavImgcode_Visible ;
      private int edtavImgest_Enabled ;
      private int edtavImgest_Visible ;
      private int edtavImgok_Enabled ;
      private int edtavImgok_Visible ;
      private int subGrid2_Titlebackcolor ;
      private int subGrid2_Selectedindex ;
      private int subGrid2_Selectioncolor ;
      private int subGrid2_Hoveringcolor ;
      /// <summary>
      /// Index of the first record on the current grid page, sent back in a hidden field.
      /// </summary>
      private long GRID2_nFirstRecordOnPage ;
      /// <summary>
      /// Folio filter range: this is the lower bound and AV43vFolio the upper, each sent 10 digits
      /// wide.
      /// </summary>
      private long AV9Folio ;
      private long AV43vFolio ;
      private long A15Folio ;
      private long A47MntTotal ;
      private long GRID2_nCurrentRecord ;
      private long GRID2_nRecordCount ;
      private string sPrefix ;
      /// <summary>
      /// The country for the whole page: it comes from the first parameter or a named parameter and
      /// goes into the form's action URL.
      /// </summary>
      private string AV30tbCountry ;
      private string wcpOAV30tbCountry ;
      /// <summary>
      /// First request parameter after decryption; the backup keeps the raw text for plain
      /// requests.
      /// </summary>
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private string AV21RutRecep ;
      private string AV27SiiEstado ;
      private string AV37SistemaIDFiltro ;
      /// <summary>
      /// Session key decrypted from the GX_SESSION_ID cookie with the server key.
      /// </summary>
      private string GXKey ;
      private string sDynURL ;
      private string FormProcess ;
      private string bodyStyle ;
      private string Gxui_message1_Icon ;
      private string GX_FocusControl ;
      private string sStyleString ;
      private string subGrid2_Internalname ;
      /// <summary>
      /// Posted event name, shortened in place by EVT1M2 while it is parsed; sEvtType holds its
      /// type character and then the row suffix.
      /// </summary>
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string edtavImgmodificar_Internalname ;
      private string A1tbCountry ;
      private string edttbCountry_Internalname ;
      private string edtavCuenta_Internalname ;
      private string cmbTipoDTE_Internalname ;
      private string edtFolio_Internalname ;
      private string edtavImgsii_Internalname ;
      private string AV41SistemaDescripcion ;
      private string edtavSistemadescripcion_Internalname ;
      private string AV29SistemaID ;
      private string edtavSistemaid_Internalname ;
      private string edtFchEmis_Internalname ;
      private string A21RutEmisor ;
      private string edtRutEmisor_Internalname ;
      private string A31RutRecep ;
      private string edtRutRecep_Internalname ;
      private string A32RznSocRecep ;
      private string edtRznSocRecep_Internalname ;
      private string edtMntTotal_Internalname ;
      private string cmbSiiCode_Internalname ;
      private string cmbSiiCodeSignature_Internalname ;
      private string edtavImgcode_Internalname ;
      private string cmbSiiEstado_Internalname ;
      private string A67SiiEstado ;
      private string edtavImgest_Internalname ;
      private string edtavImgok_Internalname ;
      private string A69SiiUsrDealer ;
      private string edtSiiUsrDealer_Internalname ;
      private string gxwrpcisep ;
      private string scmdbuf ;
      private string lV21RutRecep ;
      private string hsh ;
      private string dynavSistemaidfiltro_Internalname ;
      private string AV32Usuario ;
      private string AV5usrCross ;
      private string GXt_char1 ;
      private string AV34InvoiceType ;
      private string AV22SAPSIIXML ;
      private string AV19Nombre ;
      private string AV36texto ;
      private string A6DTEName ;
      private string cmbavTipodte_Internalname ;
      private string GXt_char2 ;
      private string tblTable1_Internalname ;
      private string tblTable4_Internalname ;
      private string grpGroup1_Internalname ;
      private string TempTags ;
      private string ClassString ;
      private string StyleString ;
      private string bttButton2_Internalname ;
      private string bttButton2_Jsonclick ;
      private string lblTextblock11_Internalname ;
      private string lblTextblock11_Jsonclick ;
      private string sImgUrl ;
      private string imgImage8_Internalname ;
      private string lblTextblock12_Internalname ;
      private string lblTextblock12_Jsonclick ;
      private string tblTable3_Internalname ;
      private string Gxui_message1_Title ;
      private string Gxui_message1_Internalname ;
      private string tblTable5_Internalname ;
      private string lblTextblock1_Internalname ;
      private string lblTextblock1_Jsonclick ;
      private string imgImage1_Internalname ;
      private string cmbavTipodte_Jsonclick ;
      private string lblTextblock2_Internalname ;
      private string lblTextblock2_Jsonclick ;
      private string imgImage3_Internalname ;
      private string edtavFolio_Internalname ;
      private string edtavFolio_Jsonclick ;
      private string lblTextblock5_Internalname ;
      private string lblTextblock5_Jsonclick ;
      private string imgImage5_Internalname ;
      private string edtavFchemis_Internalname ;
      private string edtavFchemis_Jsonclick ;
      private string lblTextblock3_Internalname ;
      private string lblTextblock3_Jsonclick ;
      private string imgImage7_Internalname ;
      private string edtavRutrecep_Internalname ;
      private string edtavRutrecep_Jsonclick ;
      private string lblTextblock4_Internalname ;
      private string lblTextblock4_Jsonclick ;
      private string cmbavSiicode_Internalname ;
      private string cmbavSiicode_Jsonclick ;
      private string lblTextblock6_Internalname ;
      private string lblTextblock6_Jsonclick ;
      private string cmbavSiiestado_Internalname ;
      private string cmbavSiiestado_Jsonclick ;
      private string bttButton1_Internalname ;
      private string bttButton1_Jsonclick ;
      private string lblTextblock8_Internalname ;
      private string lblTextblock8_Jsonclick ;
      private string imgImage2_Internalname ;
      private string dynavSistemaidfiltro_Jsonclick ;
      private string lblTextblock10_Internalname ;
      private string lblTextblock10_Jsonclick ;
      private string imgImage4_Internalname ;
      private string edtavVfolio_Internalname ;
      private string edtavVfolio_Jsonclick ;
      private string lblTextblock7_Internalname ;
      private string lblTextblock7_Jsonclick ;
      private string imgImage6_Internalname ;
      private string edtavFchemister_Internalname ;
      private string edtavFchemister_Jsonclick ;
      private string lblTextblock9_Internalname ;
      private string lblTextblock9_Jsonclick ;
      private string cmbavSiicodesignature_Internalname ;
      private string cmbavSiicodesignature_Jsonclick ;
      private string tblTable2_Internalname ;
      private string lblTxtsoporte_Internalname ;
      private string lblTxtsoporte_Jsonclick ;
      private string subGrid2_Class ;
      private string subGrid2_Linesclass ;
      private string edtavImgmodificar_Jsonclick ;
      private string ROClassString ;
      private string edttbCountry_Jsonclick ;
      private string edtavCuenta_Jsonclick ;
      private string GXCCtl ;
      private string cmbTipoDTE_Jsonclick ;
      private string edtFolio_Jsonclick ;
      private string edtavImgsii_Jsonclick ;
      private string edtavSistemadescripcion_Jsonclick ;
      private string edtavSistemaid_Jsonclick ;
      private string edtFchEmis_Jsonclick ;
      private string edtRutEmisor_Jsonclick ;
      private string edtRutRecep_Jsonclick ;
      private string edtRznSocRecep_Jsonclick ;
      private string edtMntTotal_Jsonclick ;
      private string cmbSiiCode_Jsonclick ;
      private string cmbSiiCodeSignature_Jsonclick ;
      private string edtavImgcode_Jsonclick ;
      private string cmbSiiEstado_Jsonclick ;
      private string edtavImgest_Jsonclick ;
      private string edtavImgok_Jsonclick ;
      private string edtSiiUsrDealer_Jsonclick ;
      private string subGrid2_Header ;
      /// <summary>
      /// Issue-date filter range: from here, and to AV38FchEmisTer; both are written as 99/99/9999.
      /// </summary>
      private DateTime AV8FchEmis ;
      private DateTime AV38FchEmisTer ;
      private DateTime A16FchEmis ;
      private DateTime Gx_date ;
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      private bool wbLoad ;
      private bool Rfr0gs ;
      private bool wbErr ;
      private bool n16FchEmis ;
      private bool n21RutEmisor ;
      private bool n31RutRecep ;
      private bool n32RznSocRecep ;
      private bool n47MntTotal ;
      private bool n596SiiCode ;
      private bool n610SiiCodeSignature ;
      private bool n67SiiEstado ;
      private bool n69SiiUsrDealer ;
      private bool gxdyncontrolsrefreshing ;
      private bool returnInSub ;
      private bool gx_refresh_fired ;
      private bool n66DTESIIEstado ;
      private bool AV12ImgModificar_IsBlob ;
      private bool AV14ImgSii_IsBlob ;
      private bool AV40ImgCode_IsBlob ;
      private bool AV11ImgEst_IsBlob ;
      private bool AV13ImgOk_IsBlob ;
      private string AV47Imgsii_GXI ;
      private string AV48Imgcode_GXI ;
      private string AV49Imgest_GXI ;
      private string AV50Imgmodificar_GXI ;
      private string AV51Imgok_GXI ;
      private string AV12ImgModificar ;
      private string AV14ImgSii ;
      private string AV40ImgCode ;
      private string AV11ImgEst ;
      private string AV13ImgOk ;
      private IGxSession AV33websession ;
      private GxStringCollection gxdynajaxctrlcodr ;
      private GxStringCollection gxdynajaxctrldescr ;
      private GXProperties forbiddenHiddens ;
      private GXCombobox cmbavTipodte ;
      private GXCombobox cmbavSiicode ;
      private GXCombobox cmbavSiiestado ;
      private GXCombobox dynavSistemaidfiltro ;
      private GXCombobox cmbavSiicodesignature ;
      private GXCombobox cmbTipoDTE ;
      private GXCombobox cmbSiiCode ;
      private GXCombobox cmbSiiCodeSignature ;
      private GXCombobox cmbSiiEstado ;
      private GXWebGrid Grid2Container ;
      private GXWebRow Grid2Row ;
      private GXWebColumn Grid2Column ;
      private GXUserControl ucGxui_message1 ;
      private GXWebForm Form ;
      private GXWindow AV6window ;
      private IDataStoreProvider pr_default ;
      private string[] H001M2_A110SistemaID ;
      private string[] H001M2_A112SistemaDescripcion ;
      private bool[] H001M2_n112SistemaDescripcion ;
      private string[] H001M2_A1tbCountry ;
      private short[] H001M2_A822SistemaEmitidos ;
      private bool[] H001M2_n822SistemaEmitidos ;
      private long[] H001M3_A15Folio ;
      private short[] H001M3_A14TipoDTE ;
      private string[] H001M3_A1tbCountry ;
      private string[] H001M3_A69SiiUsrDealer ;
      private bool[] H001M3_n69SiiUsrDealer ;
      private string[] H001M3_A67SiiEstado ;
      private bool[] H001M3_n67SiiEstado ;
      private short[] H001M3_A610SiiCodeSignature ;
      private bool[] H001M3_n610SiiCodeSignature ;
      private short[] H001M3_A596SiiCode ;
      private bool[] H001M3_n596SiiCode ;
      private long[] H001M3_A47MntTotal ;
      private bool[] H001M3_n47MntTotal ;
      private string[] H001M3_A32RznSocRecep ;
      private bool[] H001M3_n32RznSocRecep ;
      private string[] H001M3_A31RutRecep ;
      private bool[] H001M3_n31RutRecep ;
      private string[] H001M3_A21RutEmisor ;
      private bool[] H001M3_n21RutEmisor ;
      private DateTime[] H001M3_A16FchEmis ;
      private bool[] H001M3_n16FchEmis ;
      private long[] H001M4_AGRID2_nRecordCount ;
      private string[] H001M5_A1tbCountry ;
      private short[] H001M5_A14TipoDTE ;
      private long[] H001M5_A15Folio ;
      private short[] H001M5_A66DTESIIEstado ;
      private bool[] H001M5_n66DTESIIEstado ;
      private string[] H001M5_A6DTEName ;
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      /// <summary>
      /// Folio collection kept across posts as a hidden structure with its signed token.
      /// </summary>
      private GXBaseCollection<SdtSDTFolios_SDTFoliosItem> AV24sdtFolios ;
      private SdtSDTFolios_SDTFoliosItem AV17itemFolios ;
      private SdtSdtAcceso AV23sdtAcceso ;
      /// <summary>
      /// The four data stores taken from the context in either constructor.
      /// </summary>
      private IGxDataStore dsAppBravarex ;
      private IGxDataStore dsLanrabex ;
      private IGxDataStore dsUserCore ;
      private IGxDataStore dsDefault ;
      private string aP0_tbCountry ;
      /// <summary>
      /// Grid row index starts at 1; the string form stays in step as four zero-padded digits,
      /// "0001".
      /// </summary>
      private int nGXsfl_94_idx=1 ;
      private string sGXsfl_94_idx="0001" ;
      private string sGXsfl_94_fel_idx="0001" ;
      private bool bGXsfl_94_Refreshing=false ;
}

}
