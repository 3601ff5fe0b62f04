/*
 * Serves a web page that lists a country's locally stored documents in a grid of 25 rows a page,
 * filtered by document type, folio, a from-date and a state. webExecute reads the parameters in
 * INITWEB and hands the page to a master page. ExecuteStartEvent runs PA082 and START082 (session,
 * defaults from E14082, the posted filters and row). DispatchEvents runs EVT082 for the posted
 * event, and RenderHtmlContent runs WE082, where RF082 reads the rows through cursor 1 and WB080
 * writes the tables. The steps share fields: AV for filters and parameters, A for the current row,
 * GRID1_ for paging, and the H0008 buffers the cursors fill.
 */
using System;
using System.Web.UI;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Programs;
using System.Web;
namespace GeneXus.Programs
{
   public partial class documentoslocales : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Entry point used when the page is requested directly: its own context with every data
      /// store, and the page as the main object.
      /// </summary>
      public documentoslocales( )
      {
         context = new GxContext(  );
         // The stores must be loaded into the new context before the GetDataStore lookups below,
         // which read them from it.
         DataStoreUtil.LoadDataStores( context);
         dsAppBravarex = context.GetDataStore("AppBravarex");
         dsLanrabex = context.GetDataStore("Lanrabex");
         dsUserCore = context.GetDataStore("UserCore");
         dsDefault = context.GetDataStore("Default");
         // IsMain true is what lets cleanup close this context's connections at the end of
         // webExecute.
         IsMain = true;
         // The same default theme is set again by initialize_properties on every request.
         context.SetDefaultTheme("Bravarex");
      }

      /// <summary>
      /// Runs the page inside a caller's context, sharing its stores and connections. IsMain stays
      /// false, so cleanup leaves those connections open for the caller.
      /// </summary>
      public documentoslocales( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsAppBravarex = context.GetDataStore("AppBravarex");
         dsLanrabex = context.GetDataStore("Lanrabex");
         dsUserCore = context.GetDataStore("UserCore");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// The country and the document type the type filter starts from (donde; 0 for every type of
      /// the country).
      /// </summary>
      public void execute( ref string aP0_tbCountry ,
                           ref short aP1_donde )
      {
         // The ref arguments are copied into fields so the page's steps can read and change them.
         // Once the run ends, the possibly changed values are copied back to the caller.
         this.AV52tbCountry = aP0_tbCountry;
         this.AV11donde = aP1_donde;
         executePrivate();
         aP0_tbCountry=this.AV52tbCountry;
         aP1_donde=this.AV11donde;
      }

      void executePrivate( )
      {
         // The whole page cycle of webExecute runs here, so execute returns only after the page
         // has been handled and cleaned up.
         isStatic = false;
         webExecute();
      }

      protected override void createObjects( )
      {
         // The combo objects must exist before initialize and init_web_controls fill them. Two are
         // the type and state filters; the other two are the grid's per-row type and state
         // columns, one object each, renamed for every row.
         cmbavTipodte = new GXCombobox();
         cmbavSiiestado = new GXCombobox();
         dynTipoDTE = new GXCombobox();
         cmbSiiEstado = new GXCombobox();
      }

      /// <summary>
      /// Reads the parameters (documentoslocales.aspx?tbCountry,donde) on a plain first entry; an
      /// event post keeps them in the form's action.
      /// </summary>
      protected void INITWEB( )
      {
         // Control names and default visibilities are reset at the start of every request, before
         // any parameter or posted value is read.
         initialize_properties( ) ;
         // Parameters are read from the request only while nGotPars is 0.
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetFirstPar( "tbCountry");
            gxfirstwebparm_bkp = gxfirstwebparm;
            // The first parameter is decrypted to look for the Ajax event markers, while the raw
            // value is kept in gxfirstwebparm_bkp for a plain request.
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
            toggleJsOutput = isJsOutputEnabled( );
            // An Ajax event ("gxajaxEvt") switches to Ajax event mode before it is validated; a
            // full Ajax event ("gxfullajaxEvt") is only validated. In both cases the tbCountry
            // parameter is read again in place of the marker.
            if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
            {
               setAjaxEventMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  // A failed validation sets GxWebError. This keeps ExecuteStartEvent from running
                  // START082 and RenderHtmlContent from writing the body.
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
               if ( ! IsValidAjaxCall( false) )
               {
                  GxWebError = 1;
                  return  ;
               }
               // A plain request keeps the undecrypted first parameter as the country.
               gxfirstwebparm = gxfirstwebparm_bkp;
            }
            // Parameters are taken from the URL only on a plain request, not on an Ajax call.
            if ( ! entryPointCalled && ! ( isAjaxCallMode() || isFullAjaxMode() ) )
            {
               AV52tbCountry = gxfirstwebparm;
               AssignAttri("", false, "AV52tbCountry", AV52tbCountry);
               // When the first parameter is "viewer", AV52tbCountry becomes "viewer" and donde is
               // not read, so AV11donde keeps its current value.
               if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
               {
                  // donde is parsed with '.' as the decimal point and cast to short.
                  AV11donde = (short)(NumberUtil.Val( GetPar( "donde"), "."));
                  AssignAttri("", false, "AV11donde", StringUtil.LTrimStr( (decimal)(AV11donde), 4, 0));
               }
            }
         }
         // Without local storage support, the current URL is pushed onto the context's URL stack.
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      public override void webExecute( )
      {
         // The combos, fields and cursor buffers are built only while initialized is 0.
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITWEB( ) ;
         // An Ajax call skips the master page and this reply block; only a full request builds the
         // master page around this page.
         if ( ! isAjaxCallMode( ) )
         {
            // The master page gets a new context that shares this page's handle, data stores and
            // HTTP context. This page is set as its data area before the master page's webExecute
            // runs.
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("masterhomegd", "GeneXus.Programs.masterhomegd", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext)});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // An Ajax request that ended without error is answered with the JSON response. When a
            // redirect is pending, the answer is the headers, the redirect and the queued Ajax
            // commands instead.
            if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
            {
               enableOutput();
               if ( ! context.WillRedirect( ) )
               {
                  AddString( context.getJSONResponse( )) ;
               }
               else
               {
                  disableOutput();
                  RenderHtmlHeaders( ) ;
                  context.Redirect( context.wjLoc );
                  context.DispatchAjaxCommands( );
               }
            }
         }
         // cleanup runs on every path through webExecute, including an Ajax call and a failed
         // validation.
         cleanup();
      }

      public override short ExecuteStartEvent( )
      {
         // PA082 runs even on an Ajax call; START082 runs only for a full request without error.
         // The returned flag is 1 for an Ajax call and 0 otherwise.
         PA082( ) ;
         gxajaxcallmode = (short)(isAjaxCallMode() ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            START082( ) ;
         }
         return gxajaxcallmode ;
      }

      public override void RenderHtmlHeaders( )
      {
         // Writes the HTTP headers with the form's meta and meta-equiv entries.
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

      /// <summary>
      /// The document's head and the opening of the form, which posts back to the page with its
      /// parameters.
      /// </summary>
      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         // A BASE tag is written only when sDynURL is set; initialize starts it empty.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
         // Master page styles are added unless the page is rendered wrapped (nGXWrapped 1).
         if ( ! ( nGXWrapped == 1 ) )
         {
            MasterPageObj.master_styles();
         }
         // Library scripts carry the build number in their query string, so a new build changes
         // their URLs. gxcfg.js carries the cache invalidation token instead.
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 2148160), false, true);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 2148160), false, true);
         context.AddJavascriptSource("gxcfg.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("calendar.js", "?"+context.GetBuildNumber( 2148160), false, true);
         context.AddJavascriptSource("calendar-setup.js", "?"+context.GetBuildNumber( 2148160), false, true);
         context.AddJavascriptSource("calendar-es.js", "?"+context.GetBuildNumber( 2148160), false, true);
         // The ext and gxui scripts are added with no query suffix.
         context.AddJavascriptSource("Shared/ext/ext-all.js", "", false, true);
         context.AddJavascriptSource("gxui/gxui-all.js", "", false, true);
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader( );
         FormProcess = " data-HasEnter=\"false\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         // Body colors are built from Form.Backcolor and Form.Textcolor, which
         // initialize_properties sets to 0xFFFFFF and 0.
         bodyStyle = "background-color:"+context.BuildHTMLColor( Form.Backcolor)+";color:"+context.BuildHTMLColor( Form.Textcolor)+";";
         // An unwrapped page writes its body with opacity 0.
         if ( nGXWrapped == 0 )
         {
            bodyStyle += "-moz-opacity:0;opacity:0;";
         }
         // A background image is added only when Form.Background is not blank;
         // initialize_properties sets it empty.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
         {
            bodyStyle += " background-image:url(" + context.convertURL( Form.Background) + ")";
         }
         context.WriteHtmlText( " "+"class=\"Form\""+" style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         // tbCountry is right-trimmed and donde is written as a whole number of up to 4 digits,
         // both URL-encoded, so every post reaches the page with the same two parameters.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\""+formatLink("documentoslocales.aspx", new object[] {UrlEncode(StringUtil.RTrim(AV52tbCountry)),UrlEncode(StringUtil.LTrimStr((decimal)(AV11donde),4,0))}, new string[] {"tbCountry","donde"}) +"\">") ;
         // The three hidden fields receive the event name, grid id and row id that EVT082 reads on
         // the post.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:block;height:0;border:0;padding:0\" disabled>") ;
         AssignProp("", false, "FORM", "Class", "Form", true);
         toggleJsOutput = isJsOutputEnabled( );
      }

      protected void send_integrity_footer_hashes( )
      {
         // GXKey is decrypted from the GX_SESSION_ID cookie with the server key; it is the same
         // key the row hashes use.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
      }

      /// <summary>
      /// The saved values: the filters as drawn (a filter changed since makes the grid start again at
      /// its first page), the grid's row count and paging, the parameters and the message control's
      /// icon; then the form's end.
      /// </summary>
      public override void RenderHtmlCloseForm( )
      {
         // Numbers are written with ',' as the decimal point and no thousands separator, matching
         // how STRUP080 reads them back with CToN. For example, folio 1234 is written as "1234".
         GxWebStd.gx_hidden_field( context, "GXH_vTIPODTE", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV55TipoDTE), 3, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GXH_vFOLIO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV17Folio), 10, 0, ",", "")));
         // The date uses the 99/99/9999 picture. STRUP080 reads it back with CToD(…, 2) and
         // compares it without its time.
         GxWebStd.gx_hidden_field( context, "GXH_vFCHEMIS", context.localUtil.Format(AV15FchEmis, "99/99/9999"));
         GxWebStd.gx_hidden_field( context, "GXH_vSIIESTADO", StringUtil.RTrim( AV50SiiEstado));
         // nRC_GXsfl_64 is the row count WB080 computed after the last load; STRUP080 reads it
         // back on a post.
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_64", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_64), 8, 0, ",", "")));
         // GRID1_nFirstRecordOnPage (for example, 25 on the second page) and GRID1_nEOF (1 once
         // the cursor was read to its end) come back in STRUP080. The paging events then work from
         // them.
         GxWebStd.gx_hidden_field( context, "GRID1_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID1_nFirstRecordOnPage), 15, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GRID1_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID1_nEOF), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vTBCOUNTRY", StringUtil.RTrim( AV52tbCountry));
         GxWebStd.gx_hidden_field( context, "vDONDE", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV11donde), 4, 0, ",", "")));
         // The message icon is kept so the next post restores it in STRUP080 over the "info"
         // default.
         GxWebStd.gx_hidden_field( context, "GXUI_MESSAGE1_Icon", StringUtil.RTrim( Gxui_message1_Icon));
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         // GXKey is refreshed before the encryption key, security token, component objects, server
         // commands and state are written, all inside the form.
         send_integrity_footer_hashes( ) ;
         SendAjaxEncryptionKey();
         SendSecurityToken(sPrefix);
         SendComponentObjects();
         SendServerCommands();
         SendState();
         context.WriteHtmlTextNl( "</form>") ;
      }

      public override void RenderHtmlContent( )
      {
         // Only a full request without error writes the body; an Ajax call or an earlier error
         // renders nothing here.
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            context.WriteHtmlText( "<div") ;
            // The body div's class is the form's class with "-fx" added, or "Form-fx" when the
            // class is blank.
            GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
            context.WriteHtmlText( ">") ;
            WE082( ) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      public override void DispatchEvents( )
      {
         EVT082( ) ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      /// <summary>
      /// Once a request: the session cookie (made when missing) and its key, and the controls' names
      /// and lists.
      /// </summary>
      protected void PA082( )
      {
         // nDonePA makes this block run at most once per page object, even if PA082 is called
         // again.
         if ( nDonePA == 0 )
         {
            // A missing session cookie gets a new one holding the encryption key encrypted with
            // the server key. It is set with DateTime.MinValue as its date and the current
            // connection's secure flag.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
            {
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( )));
            }
            // GXKey is read back from the cookie, whether it was just set or already present, so
            // the hashes of this request use the same key.
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            init_web_controls( ) ;
            if ( ! context.isAjaxRequest( ) )
            {
               // On a full request the focus starts on the document type filter; an Ajax reply
               // leaves the focus alone.
               GX_FocusControl = cmbavTipodte_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
            nDonePA = 1;
         }
      }

      protected void START082( )
      {
         // Resets the flags WB080 checks: wbLoad false makes the tables be written, and wbEnd 0
         // holds back the grid's end until RF082 sets 64.
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         Form.Meta.addItem("description", "Documentos Locales", 0) ;
         // Clears the redirect target, user return and handled flag, which EVT082 and RF082 test
         // before doing any work.
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         wbErr = false;
         // STRUP080 runs the start routine E14082 and then reads the post; events and rendering
         // come after it.
         STRUP080( ) ;
      }

      /// <summary>
      /// Runs the event the form was posted with (_EventName): the search ("EENTER."), the new
      /// document's button ("E'INSERT'."), or a row's SII image ("EVIMGSII.CLICK.0001"), which first
      /// reads that row's posted values and checks its hash, then runs E16082.
      /// </summary>
      protected void EVT082( )
      {
         // Only a POST carries events; a GET renders with the defaults E14082 set.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // A pending redirect, a user return, or an input error STRUP080 flagged in wbErr skips
            // every event.
            if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && ! wbErr )
            {
               sEvt = cgiGet( "_EventName");
               EvtGridId = cgiGet( "_EventGridId");
               EvtRowId = cgiGet( "_EventRowId");
               if ( StringUtil.Len( sEvt) > 0 )
               {
                  // The name is split into a type letter, a body and a trailing mark. For example,
                  // "EENTER." gives type "E"; the final "." marks a form event and leaves the body
                  // "ENTER".
                  sEvtType = StringUtil.Left( sEvt, 1);
                  sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                  {
                     sEvtType = StringUtil.Right( sEvt, 1);
                     if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                     {
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                        // RFR and ENTER have no handler of their own. Marking the event handled is
                        // enough, because WE082 reloads the grid with the filters STRUP080 has
                        // read.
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
                           E11082 ();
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
                        // A grid event ends in a 4-digit row number instead of ".". For example,
                        // "EVIMGSII.CLICK.0003" gives the row text "0003" and the body
                        // "VIMGSII.CLICK.", so the click came from row 3.
                        sEvtType = StringUtil.Right( sEvt, 4);
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
                        if ( StringUtil.StrCmp(sEvt, "VIMGSII.CLICK.") == 0 )
                        {
                           // The row number rebuilds the zero-padded suffix, so
                           // SubsflControlProps_642 names the clicked row's controls (FOLIO_0003
                           // for row 3) before they are read.
                           nGXsfl_64_idx = (int)(NumberUtil.Val( sEvtType, "."));
                           sGXsfl_64_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_64_idx), 4, 0), 4, "0");
                           SubsflControlProps_642( ) ;
                           // Posted numbers are read with ',' as the decimal point and '.' as the
                           // thousands separator. Character fields are upper-cased, as their @!
                           // picture shows them.
                           AV68existe = (short)(context.localUtil.CToN( cgiGet( edtavExiste_Internalname), ",", "."));
                           A28FolioInterno = (long)(context.localUtil.CToN( cgiGet( edtFolioInterno_Internalname), ",", "."));
                           n28FolioInterno = false;
                           A1tbCountry = StringUtil.Upper( cgiGet( edttbCountry_Internalname));
                           A14TipoDTE = (short)(NumberUtil.Val( cgiGet( dynTipoDTE_Internalname), "."));
                           A15Folio = (long)(context.localUtil.CToN( cgiGet( edtFolio_Internalname), ",", "."));
                           A32RznSocRecep = cgiGet( edtRznSocRecep_Internalname);
                           n32RznSocRecep = false;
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
                           A596SiiCode = (short)(context.localUtil.CToN( cgiGet( edtSiiCode_Internalname), ",", "."));
                           n596SiiCode = false;
                           // The hash check must come after the row's values are read, because it
                           // rehashes the posted existe, SiiEstado and SiiCode. A mismatch sets
                           // GxWebError and returns before E16082.
                           CheckSecurityRow0864( sGXsfl_64_idx) ;
                           if ( GxWebError != 0 )
                           {
                              return  ;
                           }
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: E16082 */
                           E16082 ();
                        }
                     }
                  }
                  // Any non-empty event name, even one that matches no branch, ends with wbHandled
                  // set to 1.
                  context.wbHandled = 1;
               }
            }
         }
      }

      protected void WE082( )
      {
         // Nothing is loaded while a redirect is pending, and the tables are not written when the
         // load itself ended in one.
         if ( ! GxWebStd.gx_redirect( context) )
         {
            Rfr0gs = true;
            RF082( ) ;
            if ( ! GxWebStd.gx_redirect( context) )
            {
               WB080( ) ;
            }
         }
      }

      /// <summary>
      /// Writes the page's tables the first time (from the first row sent, or after the load when
      /// there is none); the grid and the tables' ends once its rows are all loaded (wbEnd 64).
      /// </summary>
      protected void WB080( )
      {
         // On an Ajax request the HTML output is switched off; the grid still reaches the client
         // through ajax_rsp_assign_grid below.
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         // sendrow_642 calls WB080 before every row, and wbLoad makes only the first call write
         // the tables. With no rows, RF082's closing call writes them.
         if ( ! wbLoad )
         {
            wb_table1_2_082( ) ;
            wbLoad = true;
         }
         // RF082 sets wbEnd to 64 after its row loop, so the grid and the tables are closed once,
         // by that call.
         if ( wbEnd == 64 )
         {
            wbEnd = 0;
            // The index points one past the last row sent, because sendsecurityrow_642 steps it
            // after each row. After 25 rows it is 26 and the count is 25; with no rows it stays 1
            // and the count is 0.
            nRC_GXsfl_64 = (int)(nGXsfl_64_idx-1);
            // The paging state is attached to the grid, so an Ajax reply carries it as well.
            Grid1Container.AddObjectProperty("GRID1_nEOF", GRID1_nEOF);
            Grid1Container.AddObjectProperty("GRID1_nFirstRecordOnPage", GRID1_nFirstRecordOnPage);
            context.httpAjaxContext.ajax_rsp_assign_grid("_Grid1", Grid1Container, subGrid1_Internalname);
            context.WriteHtmlText( "</td></tr><tr><td>") ;
            // The message control is rendered in the last cell of the page's table, with its title
            // and the icon kept across posts.
            ucGxui_message1.SetProperty("Title", Gxui_message1_Title);
            ucGxui_message1.SetProperty("Icon", Gxui_message1_Icon);
            ucGxui_message1.Render(context, "gxui.message", Gxui_message1_Internalname, "GXUI_MESSAGE1Container");
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
         }
      }

      /// <summary>
      /// The page's tables up to the grid: the title, the filters (document type, folio, date from,
      /// receiver, state) with the search button, the new document's button and the PDF and file
      /// buttons, and the grid's columns.
      /// </summary>
      protected void wb_table1_2_082( )
      {
         // The outer table is fixed at 900 pixels: LTrimStr turns 900 into "900", giving " width:
         // 900px;".
         sStyleString = " width: "+StringUtil.LTrimStr( (decimal)(900), 10, 0)+"px;";
         GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody><tr><td bgcolor=\"#919195\" style=\"height:30px\">") ;
         GxWebStd.gx_label_ctrl( context, lblTxtsoporte_Internalname, Form.Caption, 1, "TextBlockTitle");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         // The filters sit in a group titled "Filtros", as label and control cells of TABLE3.
         GxWebStd.gx_group_start( context, grpGroup1_Internalname, "Filtros", 1, 0, "px", 0, "px", "Group", "", "HLP_DocumentosLocales.htm");
         GxWebStd.gx_table_start( context, tblTable3_Internalname, tblTable3_Internalname, "", "Table", 0, "", "", 0, 0, "", "", "", 0);
         context.WriteHtmlText( "<tbody><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblock1_Internalname, "Tipo Documento", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         // The type combo shows AV55TipoDTE as text (33 as "33"); E14082 has already filled its
         // items with the country's types.
         GxWebStd.gx_combobox_ctrl1( context, cmbavTipodte, StringUtil.Trim( StringUtil.Str( (decimal)(AV55TipoDTE), 3, 0)), "Attribute");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblock2_Internalname, "Folio", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         // The folio is drawn with up to 10 digits, the same limit STRUP080 checks on a post.
         GxWebStd.gx_single_line_edit( context, edtavFolio_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV17Folio), 10, 0, ",", "")), 1, 10, "Attribute");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblock5_Internalname, "Desde Fecha", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         // The from-date uses the 99/99/9999 picture; E14082 starts it 30 days before today.
         GxWebStd.gx_single_line_edit( context, edtavFchemis_Internalname, context.localUtil.Format(AV15FchEmis, "99/99/9999"), 1, 10, "Attribute");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblock3_Internalname, "Cliente", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         // The receiver filter allows up to 100 characters.
         GxWebStd.gx_single_line_edit( context, edtavRznsocrecep_Internalname, AV46RznSocRecep, 1, 100, "Attribute");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblock4_Internalname, "Estado", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         // The state combo shows AV50SiiEstado, "IN" until the user posts another state.
         GxWebStd.gx_combobox_ctrl1( context, cmbavSiiestado, StringUtil.RTrim( AV50SiiEstado), "Attribute");
         context.WriteHtmlText( "</td></tr><tr><td></td><td>") ;
         // "EENTER." is the event name the button posts, which EVT082 splits into ENTER.
         GxWebStd.gx_button_ctrl( context, bttButton1_Internalname, "Buscar", "EENTER.", 1, 1, "BtnEnter");
         context.WriteHtmlText( "</td></tr></tbody></table></fieldset></td></tr><tr><td>") ;
         // "E'INSERT'." reaches EVT082 as 'INSERT' and runs E11082.
         GxWebStd.gx_button_ctrl( context, bttBtnadd_Internalname, "Nuevo", "E'INSERT'.", 1, 1, "BtnEnter");
         // The PDF and file buttons: what they do stands nowhere in the page's code, so they post no
         // event.
         GxWebStd.gx_button_ctrl( context, bttBtn_pdf_Internalname, "PDF", "", bttBtn_pdf_Visible, 1, "BtnEnter");
         // The file button is visible only when E14082 found type 46, and the PDF button only for
         // profile 1.
         GxWebStd.gx_button_ctrl( context, bttBtnarchivo_Internalname, "Archivo", "", bttBtnarchivo_Visible, 1, "BtnEnter");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         // The grid is told whether the page is wrapped before its columns are described.
         Grid1Container.SetWrapped(nGXWrapped);
         StartGridControl64( ) ;
      }

      /// <summary>
      /// The grid's properties and its columns' titles, in the order of the row's cells (the cells
      /// that the rows send hidden have none and are hidden; the intake file's as its cells are).
      /// </summary>
      protected void StartGridControl64( )
      {
         Grid1Container.AddObjectProperty("GridName", "Grid1");
         Grid1Container.AddObjectProperty("Class", "WorkWith");
         // There are 17 titles, one for each cell sendrow_642 adds. The 14th and 16th (empty) are
         // SiiUsrCross and SiiCode, and the 15th, "Usuario", is SiiUsrALias.
         foreach ( string title in new string[] {"", "", "", "Ver", "SII", "Tipo", "Folio", "Cliente", "Total", "Firma", "Fecha", "Estado", "Anular", "", "Usuario", "", "Ingreso"} )
         {
            Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
            Grid1Column.AddObjectProperty("Title", title);
            // Visible is "0" for an empty title, and edtavImgingreso_Visible as text for "Ingreso"
            // (0 unless the starting type is 46). Every other column gets "1".
            Grid1Column.AddObjectProperty("Visible", ((StringUtil.StrCmp(title, "")==0) ? "0" : ((StringUtil.StrCmp(title, "Ingreso")==0) ? StringUtil.LTrimStr( (decimal)(edtavImgingreso_Visible), 5, 0) : "1")));
            Grid1Container.AddColumnProperties(Grid1Column);
         }
      }

      /// <summary>
      /// The names of the grid's controls in the row nGXsfl_64_idx: each name with the row's 4-digit
      /// suffix.
      /// </summary>
      protected void SubsflControlProps_642( )
      {
         // Each name is the column's base name plus the suffix, so row 3 gives FOLIO_0003. Writing
         // a row and reading it back from the post both rely on these names.
         edtavExiste_Internalname = "vEXISTE_"+sGXsfl_64_idx;
         edtFolioInterno_Internalname = "FOLIOINTERNO_"+sGXsfl_64_idx;
         edttbCountry_Internalname = "TBCOUNTRY_"+sGXsfl_64_idx;
         edtavImgvisualizar_Internalname = "vIMGVISUALIZAR_"+sGXsfl_64_idx;
         edtavImgsii_Internalname = "vIMGSII_"+sGXsfl_64_idx;
         dynTipoDTE_Internalname = "TIPODTE_"+sGXsfl_64_idx;
         edtFolio_Internalname = "FOLIO_"+sGXsfl_64_idx;
         edtRznSocRecep_Internalname = "RZNSOCRECEP_"+sGXsfl_64_idx;
         edtMntTotal_Internalname = "MNTTOTAL_"+sGXsfl_64_idx;
         edtavImgsigna_Internalname = "vIMGSIGNA_"+sGXsfl_64_idx;
         edtFchEmis_Internalname = "FCHEMIS_"+sGXsfl_64_idx;
         cmbSiiEstado_Internalname = "SIIESTADO_"+sGXsfl_64_idx;
         edtavImganular_Internalname = "vIMGANULAR_"+sGXsfl_64_idx;
         edtSiiUsrCross_Internalname = "SIIUSRCROSS_"+sGXsfl_64_idx;
         edtSiiUsrALias_Internalname = "SIIUSRALIAS_"+sGXsfl_64_idx;
         edtSiiCode_Internalname = "SIICODE_"+sGXsfl_64_idx;
         edtavImgingreso_Internalname = "vIMGINGRESO_"+sGXsfl_64_idx;
      }

      /// <summary>
      /// Sends the row nGXsfl_64_idx to the grid (the page's tables are written first, with the first
      /// row): its cells, read-only, each posted under its name with the row's suffix; the SII image
      /// is the row's action (E16082). The other images' actions stand nowhere in the page's code.
      /// </summary>
      protected void sendrow_642( )
      {
         // The names must match the current index before any cell is added, because each cell is
         // posted under its control's name.
         SubsflControlProps_642( ) ;
         // Only the first call writes the page's tables. Later calls find wbLoad true and, while
         // wbEnd is 0, do nothing.
         WB080( ) ;
         Grid1Row = GXWebRow.GetNew(context,Grid1Container);
         ROClassString = "Attribute";
         ClassString = "Image";
         StyleString = "";
         // The number after the cell kind is 0 for the cells with an empty title (existe,
         // FolioInterno, tbCountry, SiiUsrCross, SiiCode), 1 for shown cells and 2 for the two
         // combos.
         Grid1Row.AddColumnProperties("edit", 0, isAjaxCallMode( ), new Object[] {(String)edtavExiste_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV68existe), 4, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(AV68existe), "ZZZ9")),"","'',false,''","","","","","",(short)(0),"Attribute","",ROClassString,"","",(short)(0),(short)(edtavExiste_Enabled),(short)(0),"text","",(short)(0),"px",(short)(17),"px",(short)(4),(short)(0),(short)(0),(short)(64),(short)(1),(short)(-1),(short)(0),true,"","right",false,""});
         Grid1Row.AddColumnProperties("edit", 0, isAjaxCallMode( ), new Object[] {(String)edtFolioInterno_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A28FolioInterno), 10, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A28FolioInterno), "ZZZZZZZZZ9")),"","'',false,''","","","","","",(short)(0),"Attribute","",ROClassString,"","",(short)(0),(short)(0),(short)(0),"text","",(short)(0),"px",(short)(17),"px",(short)(10),(short)(0),(short)(0),(short)(64),(short)(1),(short)(-1),(short)(0),true,"","right",false,""});
         Grid1Row.AddColumnProperties("edit", 0, isAjaxCallMode( ), new Object[] {(String)edttbCountry_Internalname,StringUtil.RTrim( A1tbCountry),StringUtil.RTrim( context.localUtil.Format( A1tbCountry, "@!")),"","'',false,''","","","","","",(short)(0),"Attribute","",ROClassString,"","",(short)(0),(short)(0),(short)(0),"text","",(short)(0),"px",(short)(17),"px",(short)(3),(short)(0),(short)(0),(short)(64),(short)(1),(short)(-1),(short)(-1),true,"","left",true,""});
         // Each image cell uses its variable's path made relative when it is set, otherwise its
         // _GXI counterpart.
         sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV23ImgVisualizar)) ? AV83Imgvisualizar_GXI : context.PathToRelativeUrl( AV23ImgVisualizar));
         Grid1Row.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {(String)edtavImgvisualizar_Internalname,(String)sImgUrl,"","","",context.GetTheme( ),(short)(-1),(short)(1),(String)"Ver",(String)"",(short)(0),(short)(1),(short)(16),"px",(short)(16),"px",(short)(0),(short)(0),(short)(5),"","",(String)StyleString,(String)ClassString,"","","","","","","",(short)(1),false,false});
         sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV22ImgSII)) ? AV82Imgsii_GXI : context.PathToRelativeUrl( AV22ImgSII));
         // The SII image carries the row's click: it posts "EVIMGSII.CLICK." plus the suffix, for
         // example EVIMGSII.CLICK.0003, which EVT082 splits back into the row number.
         Grid1Row.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {(String)edtavImgsii_Internalname,(String)sImgUrl,"","","",context.GetTheme( ),(short)(-1),(short)(1),(String)"SII",(String)"",(short)(0),(short)(1),(short)(16),"px",(short)(16),"px",(short)(0),(short)(0),(short)(5),"","'',false,'EVIMGSII.CLICK."+sGXsfl_64_idx+"'",(String)StyleString,(String)ClassString,"","","","","","","",(short)(1),false,false});
         // The type list is re-read from cursor 0 for each row before the shared combo is named
         // for that row.
         GXATIPODTE_html082( AV52tbCountry) ;
         GXCCtl = "TIPODTE_" + sGXsfl_64_idx;
         // The single combo object is renamed for every row (TIPODTE_0003 for row 3) before its
         // cell is added, so each row posts its own value.
         dynTipoDTE.Name = GXCCtl;
         dynTipoDTE.WebTags = "";
         Grid1Row.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)dynTipoDTE,(String)dynTipoDTE_Internalname,StringUtil.Trim( StringUtil.Str( (decimal)(A14TipoDTE), 3, 0)),(short)(1),"",(short)(0),"'',false,''","int","",(short)(-1),(short)(0),(short)(0),(short)(0),(short)(0),"px",(short)(0),"px","","Attribute","","","","",true,(short)(1)});
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtFolio_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A15Folio), 10, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A15Folio), "ZZZZZZZZZ9")),"","'',false,''","","","","","",(short)(0),"Attribute","",ROClassString,"","",(short)(-1),(short)(0),(short)(0),"text","",(short)(0),"px",(short)(17),"px",(short)(10),(short)(0),(short)(0),(short)(64),(short)(1),(short)(-1),(short)(0),true,"","right",false,""});
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtRznSocRecep_Internalname,StringUtil.RTrim( A32RznSocRecep),StringUtil.RTrim( A32RznSocRecep),"","'',false,''","","","","","",(short)(0),"Attribute","",ROClassString,"","",(short)(-1),(short)(0),(short)(0),"text","",(short)(300),"px",(short)(17),"px",(short)(100),(short)(0),(short)(0),(short)(64),(short)(1),(short)(-1),(short)(-1),true,"","left",true,""});
         // The total is written with up to 18 digits and shown grouped by the ZZZ,ZZZ,… picture.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtMntTotal_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A47MntTotal), 18, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A47MntTotal), "ZZZ,ZZZ,ZZZ,ZZZ,ZZZ,ZZ9")),"","'',false,''","","","","","",(short)(0),"Attribute","",ROClassString,"","",(short)(-1),(short)(0),(short)(0),"text","",(short)(60),"px",(short)(17),"px",(short)(18),(short)(0),(short)(0),(short)(64),(short)(1),(short)(-1),(short)(0),true,"","right",false,""});
         sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV72ImgSigna)) ? AV84Imgsigna_GXI : context.PathToRelativeUrl( AV72ImgSigna));
         Grid1Row.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {(String)edtavImgsigna_Internalname,(String)sImgUrl,"","","",context.GetTheme( ),(short)(-1),(short)(1),(String)"Firma",(String)"",(short)(0),(short)(1),(short)(16),"px",(short)(16),"px",(short)(0),(short)(0),(short)(5),"","",(String)StyleString,(String)ClassString,"","","","","","","",(short)(1),false,false});
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtFchEmis_Internalname,context.localUtil.Format(A16FchEmis, "99/99/9999"),context.localUtil.Format( A16FchEmis, "99/99/9999"),"","'',false,''","","","","","",(short)(0),"Attribute","",ROClassString,"","",(short)(-1),(short)(0),(short)(0),"text","",(short)(0),"px",(short)(17),"px",(short)(10),(short)(0),(short)(0),(short)(64),(short)(1),(short)(-1),(short)(0),true,"","right",false,""});
         GXCCtl = "SIIESTADO_" + sGXsfl_64_idx;
         cmbSiiEstado.Name = GXCCtl;
         cmbSiiEstado.WebTags = "";
         // The rows' state combo holds the eight fixed states from init_web_controls, so a stored
         // "IN" shows as "Ingresada".
         Grid1Row.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbSiiEstado,(String)cmbSiiEstado_Internalname,StringUtil.RTrim( A67SiiEstado),(short)(1),"",(short)(0),"'',false,''","char","",(short)(-1),(short)(0),(short)(0),(short)(0),(short)(0),"px",(short)(0),"px","","Attribute","","","","",true,(short)(1)});
         sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV21ImgAnular)) ? AV81Imganular_GXI : context.PathToRelativeUrl( AV21ImgAnular));
         Grid1Row.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {(String)edtavImganular_Internalname,(String)sImgUrl,"","","",context.GetTheme( ),(short)(-1),(short)(1),(String)"Anular",(String)edtavImganular_Tooltiptext,(short)(0),(short)(1),(short)(16),"px",(short)(16),"px",(short)(0),(short)(0),(short)(5),"","",(String)StyleString,(String)ClassString,"","","","","","","",(short)(1),false,false});
         Grid1Row.AddColumnProperties("edit", 0, isAjaxCallMode( ), new Object[] {(String)edtSiiUsrCross_Internalname,StringUtil.RTrim( A68SiiUsrCross),StringUtil.RTrim( context.localUtil.Format( A68SiiUsrCross, "@!")),"","'',false,''","","","","","",(short)(0),"Attribute","",ROClassString,"","",(short)(0),(short)(0),(short)(0),"text","",(short)(100),"px",(short)(17),"px",(short)(30),(short)(0),(short)(0),(short)(64),(short)(1),(short)(-1),(short)(-1),true,"","left",true,""});
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtSiiUsrALias_Internalname,StringUtil.RTrim( A506SiiUsrALias),StringUtil.RTrim( context.localUtil.Format( A506SiiUsrALias, "@!")),"","'',false,''","","","","","",(short)(0),"Attribute","",ROClassString,"","",(short)(-1),(short)(0),(short)(0),"text","",(short)(0),"px",(short)(17),"px",(short)(80),(short)(0),(short)(0),(short)(64),(short)(1),(short)(-1),(short)(-1),true,"","left",true,""});
         Grid1Row.AddColumnProperties("edit", 0, isAjaxCallMode( ), new Object[] {(String)edtSiiCode_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A596SiiCode), 4, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A596SiiCode), "ZZZ9")),"","'',false,''","","","","","",(short)(0),"Attribute","",ROClassString,"","",(short)(0),(short)(0),(short)(0),"text","",(short)(0),"px",(short)(17),"px",(short)(4),(short)(0),(short)(0),(short)(64),(short)(1),(short)(-1),(short)(0),true,"","right",false,""});
         sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV71ImgIngreso)) ? AV80Imgingreso_GXI : context.PathToRelativeUrl( AV71ImgIngreso));
         // The intake image's visibility and enabled flag come from the fields E14082 sets,
         // matching its column's Visible.
         Grid1Row.AddColumnProperties("bitmap", edtavImgingreso_Visible, isAjaxCallMode( ), new Object[] {(String)edtavImgingreso_Internalname,(String)sImgUrl,"","","",context.GetTheme( ),(short)(edtavImgingreso_Visible),(short)(edtavImgingreso_Enabled),(String)"Ingreso",(String)edtavImgingreso_Tooltiptext,(short)(0),(short)(1),(short)(16),"px",(short)(16),"px",(short)(0),(short)(0),(short)(5),"","",(String)StyleString,(String)ClassString,"","","","","","","",(short)(1),false,false});
         Grid1Container.AddRow(Grid1Row);
      }

      /// <summary>
      /// The row's hash, of the values that its action rests on (whether its PDF is kept, its state
      /// and SII code; CheckSecurityRow0864 checks it when the row posts), then on to the next row.
      /// </summary>
      protected void sendsecurityrow_642( )
      {
         // GXKey is re-read from the session cookie, so the hash uses the key CheckSecurityRow0864
         // will use on the post.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         forbiddenHiddens = new GXProperties();
         // The salt ties the hash to the row's suffix and the page: row 3 is salted with
         // "hsh_64_0003DocumentosLocales", so one row's hash does not match another row's values.
         forbiddenHiddens.Add("hshsalt", "hsh_64_" + sGXsfl_64_idx + "DocumentosLocales");
         forbiddenHiddens.Add("existe", context.localUtil.Format( (decimal)(AV68existe), "ZZZ9"));
         forbiddenHiddens.Add("SiiEstado", StringUtil.RTrim( context.localUtil.Format( A67SiiEstado, "")));
         forbiddenHiddens.Add("SiiCode", context.localUtil.Format( (decimal)(A596SiiCode), "ZZZ9"));
         // The hash goes into the hidden field hsh_64_ plus the suffix, the name
         // CheckSecurityRow0864 reads.
         GxWebStd.gx_hidden_field( context, "hsh_64_"+sGXsfl_64_idx, GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
         // The index is stepped only after the hash is written, so the next row's names and salt
         // use the next suffix: 0003 becomes 0004.
         nGXsfl_64_idx = (int)(nGXsfl_64_idx+1);
         sGXsfl_64_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_64_idx), 4, 0), 4, "0");
         SubsflControlProps_642( ) ;
      }

      /// <summary>
      /// Fills the rows' document type list with the country's types.
      /// </summary>
      protected void GXATIPODTE_html082( string AV52tbCountry )
      {
         // The list is cleared first because this runs once for each row sent, and repeated calls
         // would otherwise add the same types again.
         dynTipoDTE.removeAllItems();
         /* Using cursor H00082 */
         pr_default.execute(0, new Object[] {AV52tbCountry});
         // Reading continues until the cursor's status is 101; a country with no rows leaves the
         // list empty.
         while ( (pr_default.getStatus(0) != 101) )
         {
            dynTipoDTE.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(H00082_A5InvoiceSiglaSII[0]), 3, 0)), H00082_A136InvoiceSiglaDescripcion[0], 0);
            pr_default.readNext(0);
         }
         pr_default.close(0);
      }

      /// <summary>
      /// Forces each filter's value to one of its list's items.
      /// </summary>
      protected void fix_multi_value_controls( )
      {
         // An empty list leaves the value as it is; otherwise the value is passed through
         // getValidValue.
         if ( cmbavTipodte.ItemCount > 0 )
         {
            // The type goes through its text form and back, for example 33 to "33" and then to 33.
            AV55TipoDTE = (short)(NumberUtil.Val( cmbavTipodte.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV55TipoDTE), 3, 0))), "."));
            AssignAttri("", false, "AV55TipoDTE", StringUtil.LTrimStr( (decimal)(AV55TipoDTE), 3, 0));
         }
         if ( cmbavSiiestado.ItemCount > 0 )
         {
            AV50SiiEstado = cmbavSiiestado.getValidValue(AV50SiiEstado);
            AssignAttri("", false, "AV50SiiEstado", AV50SiiEstado);
         }
      }

      protected void dynload_actions( )
      {
         /* End function dynload_actions */
      }

      protected void define_styles( )
      {
         // The stylesheet is named after the current theme and carries the cache token in its
         // query string.
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
      }

      /// <summary>
      /// The controls' names and the lists of the fixed values: the filter's states (an empty one for
      /// all, as the list's query takes it) and the rows' states.
      /// </summary>
      protected void init_web_controls( )
      {
         cmbavTipodte.Name = "vTIPODTE";
         cmbavTipodte.WebTags = "";
         cmbavSiiestado.Name = "vSIIESTADO";
         cmbavSiiestado.WebTags = "";
         cmbavSiiestado.addItem("", "Todos", 0);
         // Each pair is a code and its text. The filter and the rows' combo get the same eight
         // pairs, but the rows' combo has no empty item.
         foreach ( string[] estado in new string[][] {new string[] {"DI", "Digitada"}, new string[] {"IN", "Ingresada"}, new string[] {"EN", "Enviada a SII"}, new string[] {"EM", "Emitida"}, new string[] {"AN", "Anulada"}, new string[] {"ER", "Error SII"}, new string[] {"PS", "Primer SII"}, new string[] {"AU", "Autorizada"}} )
         {
            cmbavSiiestado.addItem(estado[0], estado[1], 0);
            cmbSiiEstado.addItem(estado[0], estado[1], 0);
         }
      }

      protected void init_default_properties( )
      {
         // These fixed names are the HTML ids and the names cgiGet reads in STRUP080; vFOLIO, for
         // example, is the folio filter.
         lblTxtsoporte_Internalname = "TXTSOPORTE";
         lblTextblock1_Internalname = "TEXTBLOCK1";
         lblTextblock2_Internalname = "TEXTBLOCK2";
         lblTextblock3_Internalname = "TEXTBLOCK3";
         lblTextblock4_Internalname = "TEXTBLOCK4";
         lblTextblock5_Internalname = "TEXTBLOCK5";
         cmbavTipodte_Internalname = "vTIPODTE";
         edtavFolio_Internalname = "vFOLIO";
         edtavFchemis_Internalname = "vFCHEMIS";
         edtavRznsocrecep_Internalname = "vRZNSOCRECEP";
         cmbavSiiestado_Internalname = "vSIIESTADO";
         bttButton1_Internalname = "BUTTON1";
         tblTable3_Internalname = "TABLE3";
         grpGroup1_Internalname = "GROUP1";
         bttBtnadd_Internalname = "BTNADD";
         bttBtn_pdf_Internalname = "BTN_PDF";
         bttBtnarchivo_Internalname = "BTNARCHIVO";
         Gxui_message1_Internalname = "GXUI_MESSAGE1";
         tblTable1_Internalname = "TABLE1";
         Form.Internalname = "FORM";
         subGrid1_Internalname = "GRID1";
      }

      public override void initialize_properties( )
      {
         // Called from INITWEB at the start of every request, so visibilities and the message icon
         // return to these defaults before E14082 and the post change them.
         context.SetDefaultTheme("Bravarex");
         init_default_properties( );
         subGrid1_Backcolorstyle = 2;
         edtavExiste_Enabled = 0;
         // The intake image and the PDF and file buttons start visible; E14082 hides them by
         // profile and type.
         edtavImgingreso_Visible = 1;
         edtavImgingreso_Enabled = 1;
         edtavImgingreso_Tooltiptext = "";
         edtavImganular_Tooltiptext = "";
         bttBtn_pdf_Visible = 1;
         bttBtnarchivo_Visible = 1;
         Gxui_message1_Title = "Title";
         // The "info" default is replaced on a post by the posted GXUI_MESSAGE1_Icon.
         Gxui_message1_Icon = "info";
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         Form.Backcolor = (int)(0xFFFFFF) ;
         Form.Caption = "Documentos Locales";
         context.GX_msglist.DisplayMode = 2;
      }

      public override string AjaxOnSessionTimeout( )
      {
         return "Warn";
      }

      protected override bool IsSpaSupported( )
      {
         return false;
      }

      /// <summary>
      /// Closes the connections only when this page is the main program.
      /// </summary>
      public override void cleanup( )
      {
         // Output is flushed before the connections are closed.
         base.flushBuffer();
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Every field to its starting value, the session, and the data store with the buffers each
      /// cursor fills, in the cursors' order.
      /// </summary>
      public override void initialize( )
      {
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         // The from-date starts at DateTime.MinValue until E14082 sets it.
         AV15FchEmis = DateTime.MinValue;
         AV46RznSocRecep = "";
         AV50SiiEstado = "";
         GXKey = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GX_FocusControl = "";
         Form = new GXWebForm();
         sPrefix = "";
         Grid1Container = new GXWebGrid( context);
         Grid1Row = new GXWebRow();
         Grid1Column = new GXWebColumn();
         sStyleString = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         A1tbCountry = "";
         A32RznSocRecep = "";
         A16FchEmis = DateTime.MinValue;
         A67SiiEstado = "";
         A68SiiUsrCross = "";
         A506SiiUsrALias = "";
         A69SiiUsrDealer = "";
         AV23ImgVisualizar = "";
         AV22ImgSII = "";
         AV72ImgSigna = "";
         AV21ImgAnular = "";
         AV71ImgIngreso = "";
         AV80Imgingreso_GXI = "";
         AV81Imganular_GXI = "";
         AV82Imgsii_GXI = "";
         AV83Imgvisualizar_GXI = "";
         AV84Imgsigna_GXI = "";
         forbiddenHiddens = new GXProperties();
         hsh = "";
         Gx_date = DateTime.MinValue;
         AV60Usuario = "";
         // The access data object and the session are bound here; E14082 reads the "Acceso"
         // session entry into AV67sdtAcceso.
         AV67sdtAcceso = new SdtSdtAcceso(context);
         AV61WebSession = context.GetSession();
         // The equivalences collection is created once per page object; E14082 adds one item for
         // each row of cursor 4.
         AV9SDTEquivalentes = new GXBaseCollection<SdtSDTEquivalentes_SDTEquivalentesItem>( context, "SDTEquivalentesItem", "Finanzas");
         AV28ItemEQUI = new SdtSDTEquivalentes_SDTEquivalentesItem(context);
         AV38ParRutaPDFGraba = "";
         AV39ParRutaPDFLectura = "";
         AV40ParRutaPDFURL = "";
         AV41ParRutaProceso = "";
         AV8ParSistemaID = "";
         A145ParRutaPDFGraba = "";
         A144ParRutaPDFLectura = "";
         A146ParRutaPDFURL = "";
         A3ParRutaProceso = "";
         A111ParSistemaID = "";
         A12EquiLetra = "";
         A135EquiSinLetra = "";
         A136InvoiceSiglaDescripcion = "";
         AV7InvoiceType = "";
         AV12DTE = "";
         AV6InvoiceNumberSII = "";
         AV5InvoiceNumber = "";
         AV47SAPSIIXML = "";
         AV32Nombre = "";
         AV51SiiEstadop = "";
         AV69InvoiceEstado = "";
         AV56URL = "";
         A4SAPNumber = "";
         A113InvoiceNumber = "";
         A96InvoiceType = "";
         A150SAPSIIXML = "";
         A154SAPSIGPDF = "";
         AV62window = new GeneXus.Application.GXWindow();
         ucGxui_message1 = new GeneXus.WebControls.GXUserControl();
         GXt_char1 = "";
         GXt_char2 = "";
         ClassString = "";
         StyleString = "";
         ROClassString = "";
         GXCCtl = "";
         sImgUrl = "";
         // Each cursor reads into one-element arrays, where element 0 holds the row just read; the
         // loops copy it into the A fields.
         H00082_A5InvoiceSiglaSII = new short[1] ;
         H00082_A136InvoiceSiglaDescripcion = new string[] {""} ;
         H00082_n136InvoiceSiglaDescripcion = new bool[] {false} ;
         H00082_A1tbCountry = new string[] {""} ;
         H00083_A69SiiUsrDealer = new string[] {""} ;
         H00083_n69SiiUsrDealer = new bool[] {false} ;
         H00083_A596SiiCode = new short[1] ;
         H00083_n596SiiCode = new bool[] {false} ;
         H00083_A506SiiUsrALias = new string[] {""} ;
         H00083_n506SiiUsrALias = new bool[] {false} ;
         H00083_A68SiiUsrCross = new string[] {""} ;
         H00083_n68SiiUsrCross = new bool[] {false} ;
         H00083_A67SiiEstado = new string[] {""} ;
         H00083_n67SiiEstado = new bool[] {false} ;
         H00083_A16FchEmis = new DateTime[] {DateTime.MinValue} ;
         H00083_n16FchEmis = new bool[] {false} ;
         H00083_A47MntTotal = new long[1] ;
         H00083_n47MntTotal = new bool[] {false} ;
         H00083_A32RznSocRecep = new string[] {""} ;
         H00083_n32RznSocRecep = new bool[] {false} ;
         H00083_A15Folio = new long[1] ;
         H00083_A14TipoDTE = new short[1] ;
         H00083_A1tbCountry = new string[] {""} ;
         H00083_A28FolioInterno = new long[1] ;
         H00083_n28FolioInterno = new bool[] {false} ;
         H00084_AGRID1_nRecordCount = new long[1] ;
         H00085_A2ParCodigo = new short[1] ;
         H00085_A1tbCountry = new string[] {""} ;
         H00085_A145ParRutaPDFGraba = new string[] {""} ;
         H00085_n145ParRutaPDFGraba = new bool[] {false} ;
         H00085_A144ParRutaPDFLectura = new string[] {""} ;
         H00085_n144ParRutaPDFLectura = new bool[] {false} ;
         H00085_A146ParRutaPDFURL = new string[] {""} ;
         H00085_n146ParRutaPDFURL = new bool[] {false} ;
         H00085_A3ParRutaProceso = new string[] {""} ;
         H00085_n3ParRutaProceso = new bool[] {false} ;
         H00085_A111ParSistemaID = new string[] {""} ;
         H00085_n111ParSistemaID = new bool[] {false} ;
         H00086_A13EquiValor = new short[1] ;
         H00086_n13EquiValor = new bool[] {false} ;
         H00086_A12EquiLetra = new string[] {""} ;
         H00086_n12EquiLetra = new bool[] {false} ;
         H00086_A135EquiSinLetra = new string[] {""} ;
         H00086_n135EquiSinLetra = new bool[] {false} ;
         H00087_A5InvoiceSiglaSII = new short[1] ;
         H00087_n5InvoiceSiglaSII = new bool[] {false} ;
         H00087_A1tbCountry = new string[] {""} ;
         H00087_A124InvoiceStatus = new short[1] ;
         H00087_n124InvoiceStatus = new bool[] {false} ;
         H00087_A136InvoiceSiglaDescripcion = new string[] {""} ;
         H00087_n136InvoiceSiglaDescripcion = new bool[] {false} ;
         H00088_A4SAPNumber = new string[] {""} ;
         H00088_A113InvoiceNumber = new string[] {""} ;
         H00088_A96InvoiceType = new string[] {""} ;
         H00088_A1tbCountry = new string[] {""} ;
         H00088_A150SAPSIIXML = new string[] {""} ;
         H00088_n150SAPSIIXML = new bool[] {false} ;
         H00088_A154SAPSIGPDF = new string[] {""} ;
         H00088_n154SAPSIGPDF = new bool[] {false} ;
         H00089_A4SAPNumber = new string[] {""} ;
         H00089_A113InvoiceNumber = new string[] {""} ;
         H00089_A96InvoiceType = new string[] {""} ;
         H00089_A1tbCountry = new string[] {""} ;
         H00089_A150SAPSIIXML = new string[] {""} ;
         H00089_n150SAPSIIXML = new bool[] {false} ;
         // The buffers are listed in cursor order, 0 to 7 (H00082 to H00089), each cursor's in the
         // order it fills them. A buffer out of place would receive another column's values.
         pr_default = new DataStoreProvider(context, new documentoslocales__default(),
            new Object[][] {
                new Object[] {
               H00082_A5InvoiceSiglaSII, H00082_A136InvoiceSiglaDescripcion, H00082_n136InvoiceSiglaDescripcion, H00082_A1tbCountry
               }
               , new Object[] {
               H00083_A69SiiUsrDealer, H00083_n69SiiUsrDealer, H00083_A596SiiCode, H00083_n596SiiCode, H00083_A506SiiUsrALias, H00083_n506SiiUsrALias, H00083_A68SiiUsrCross, H00083_n68SiiUsrCross, H00083_A67SiiEstado, H00083_n67SiiEstado,
               H00083_A16FchEmis, H00083_n16FchEmis, H00083_A47MntTotal, H00083_n47MntTotal, H00083_A32RznSocRecep, H00083_n32RznSocRecep, H00083_A15Folio, H00083_A14TipoDTE, H00083_A1tbCountry, H00083_A28FolioInterno,
               H00083_n28FolioInterno
               }
               , new Object[] {
               H00084_AGRID1_nRecordCount
               }
               , new Object[] {
               H00085_A2ParCodigo, H00085_A1tbCountry, H00085_A145ParRutaPDFGraba, H00085_n145ParRutaPDFGraba, H00085_A144ParRutaPDFLectura, H00085_n144ParRutaPDFLectura, H00085_A146ParRutaPDFURL, H00085_n146ParRutaPDFURL, H00085_A3ParRutaProceso, H00085_n3ParRutaProceso,
               H00085_A111ParSistemaID, H00085_n111ParSistemaID
               }
               , new Object[] {
               H00086_A13EquiValor, H00086_n13EquiValor, H00086_A12EquiLetra, H00086_n12EquiLetra, H00086_A135EquiSinLetra, H00086_n135EquiSinLetra
               }
               , new Object[] {
               H00087_A5InvoiceSiglaSII, H00087_n5InvoiceSiglaSII, H00087_A1tbCountry, H00087_A124InvoiceStatus, H00087_n124InvoiceStatus, H00087_A136InvoiceSiglaDescripcion, H00087_n136InvoiceSiglaDescripcion
               }
               , new Object[] {
               H00088_A4SAPNumber, H00088_A113InvoiceNumber, H00088_A96InvoiceType, H00088_A1tbCountry, H00088_A150SAPSIIXML, H00088_n150SAPSIIXML, H00088_A154SAPSIGPDF, H00088_n154SAPSIGPDF
               }
               , new Object[] {
               H00089_A4SAPNumber, H00089_A113InvoiceNumber, H00089_A96InvoiceType, H00089_A1tbCountry, H00089_A150SAPSIIXML, H00089_n150SAPSIIXML
               }
            }
         );
         // Gx_date, today's date, is the base for E14082's 30-day default; before_start_formulas
         // sets it again.
         Gx_date = DateTimeUtil.Today( context);
         context.Gx_err = 0;
      }

      protected void RF082( )
      {
         // An Ajax refresh starts from an empty grid.
         if ( isAjaxCallMode( ) )
         {
            Grid1Container.ClearRows();
         }
         // Rows are numbered from 0001 on every load.
         wbStart = 64;
         nGXsfl_64_idx = 1;
         sGXsfl_64_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_64_idx), 4, 0), 4, "0");
         SubsflControlProps_642( ) ;
         bGXsfl_64_Refreshing = true;
         Grid1Container.AddObjectProperty("GridName", "Grid1");
         Grid1Container.AddObjectProperty("CmpContext", "");
         Grid1Container.AddObjectProperty("InMasterPage", "false");
         Grid1Container.AddObjectProperty("Class", "WorkWith");
         Grid1Container.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         Grid1Container.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         Grid1Container.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Backcolorstyle), 1, 0, ".", "")));
         // The page size is 25, the value of subGrid1_fnc_Recordsperpage.
         Grid1Container.PageSize = subGrid1_fnc_Recordsperpage( );
         gxdyncontrolsrefreshing = true;
         // The filters are fitted to their lists before they go into the query.
         fix_multi_value_controls( ) ;
         gxdyncontrolsrefreshing = false;
         // A pending redirect or user return skips the query and the grid's end.
         if ( ( context.WillRedirect( ) )
            || ( context.nUserReturn == 1 ) )
         {
            return  ;
         }
         else
         {
            SubsflControlProps_642( ) ;
            // dynParam receives the current values the query's optional conditions depend on: the
            // filter values and the row fields. execute then binds the five filter values.
            pr_default.dynParam(1, new Object[]{ new Object[]{
                                                 A69SiiUsrDealer ,
                                                 AV17Folio ,
                                                 AV50SiiEstado ,
                                                 AV15FchEmis ,
                                                 A15Folio ,
                                                 A67SiiEstado ,
                                                 A16FchEmis ,
                                                 AV52tbCountry ,
                                                 AV55TipoDTE ,
                                                 A1tbCountry ,
                                                 A14TipoDTE },
                                                 new int[] {
                                                 10, 4, 8, 4, 10, 8, 10, 2, 2
                                                 }
            });
            // Country, type, folio, state and from-date are bound in this order.
            // subGrid1_fnc_Recordcount binds the same values in the same order, so the count
            // matches the rows paged.
            pr_default.execute(1, new Object[] {AV52tbCountry, AV55TipoDTE, AV17Folio, AV50SiiEstado, AV15FchEmis});
            nGXsfl_64_idx = 1;
            sGXsfl_64_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_64_idx), 4, 0), 4, "0");
            SubsflControlProps_642( ) ;
            // GRID1_nEOF is cleared before the loop and set from the cursor's status after it.
            GRID1_nEOF = 0;
            // The loop stops at the cursor's end or once GRID1_nCurrentRecord reaches the page's
            // first record plus 25. On the second page that limit is 25 + 25 = 50.
            while ( ( pr_default.getStatus(1) != 101 ) && ( ( GRID1_nCurrentRecord < GRID1_nFirstRecordOnPage + subGrid1_fnc_Recordsperpage( ) ) ) )
            {
               // Each row read is copied from the buffers into the A fields, which sendrow_642
               // writes to the grid.
               A69SiiUsrDealer = H00083_A69SiiUsrDealer[0];
               n69SiiUsrDealer = H00083_n69SiiUsrDealer[0];
               A596SiiCode = H00083_A596SiiCode[0];
               n596SiiCode = H00083_n596SiiCode[0];
               A506SiiUsrALias = H00083_A506SiiUsrALias[0];
               n506SiiUsrALias = H00083_n506SiiUsrALias[0];
               A68SiiUsrCross = H00083_A68SiiUsrCross[0];
               n68SiiUsrCross = H00083_n68SiiUsrCross[0];
               A67SiiEstado = H00083_A67SiiEstado[0];
               n67SiiEstado = H00083_n67SiiEstado[0];
               A16FchEmis = H00083_A16FchEmis[0];
               n16FchEmis = H00083_n16FchEmis[0];
               A47MntTotal = H00083_A47MntTotal[0];
               n47MntTotal = H00083_n47MntTotal[0];
               A32RznSocRecep = H00083_A32RznSocRecep[0];
               n32RznSocRecep = H00083_n32RznSocRecep[0];
               A15Folio = H00083_A15Folio[0];
               A14TipoDTE = H00083_A14TipoDTE[0];
               A1tbCountry = H00083_A1tbCountry[0];
               A28FolioInterno = H00083_A28FolioInterno[0];
               n28FolioInterno = H00083_n28FolioInterno[0];
               A506SiiUsrALias = H00083_A506SiiUsrALias[0];
               n506SiiUsrALias = H00083_n506SiiUsrALias[0];
               /* Execute user event: E15082 */
               E15082 ();
               pr_default.readNext(1);
            }
            // GRID1_nEOF becomes 1 only when the cursor was read to its end, not when the loop
            // stopped at the page limit; subgrid1_nextpage checks it.
            GRID1_nEOF = (short)(((pr_default.getStatus(1) == 101) ? 1 : 0));
            pr_default.close(1);
            // wbEnd 64 makes this WB080 call close the grid and the page's table. With no rows
            // sent, the same call also writes the tables first.
            wbEnd = 64;
            WB080( ) ;
         }
         bGXsfl_64_Refreshing = true;
      }

      protected void send_integrity_lvl_hashes082( )
      {
      }

      protected void CheckSecurityRow0864( string sGXChecksfl_idx )
      {
         // The check rebuilds the four values sendrow's hash was made of, with the posted existe,
         // SiiEstado and SiiCode, the same salt for the row's suffix, and the key from the cookie.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         forbiddenHiddens = new GXProperties();
         forbiddenHiddens.Add("hshsalt", "hsh_64_" + sGXChecksfl_idx + "DocumentosLocales");
         forbiddenHiddens.Add("existe", context.localUtil.Format( (decimal)(AV68existe), "ZZZ9"));
         forbiddenHiddens.Add("SiiEstado", StringUtil.RTrim( context.localUtil.Format( A67SiiEstado, "")));
         forbiddenHiddens.Add("SiiCode", context.localUtil.Format( (decimal)(A596SiiCode), "ZZZ9"));
         hsh = cgiGet( "hsh_64_"+sGXChecksfl_idx);
         // A mismatch logs the values, sets GxWebError (which stops EVT082 and STRUP080), and
         // answers with status 403 and a short HTML page.
         if ( ! ( GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) ) )
         {
            GXUtil.WriteLogError("documentoslocales:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
            GxWebError = 1 ;
            context.HttpContext.Response.StatusDescription = 403.ToString();
            context.HttpContext.Response.StatusCode = 403;
            context.WriteHtmlText( "<title>403 Forbidden</title>");
            context.WriteHtmlText( "<h1>403 Forbidden</h1>");
            context.WriteHtmlText( "<p /><hr />");
            GXUtil.WriteLog("send_http_error_code " + 403.ToString());
         }
      }

      protected int subGrid1_fnc_Pagecount( )
      {
         // Pages from the record count: 50 records give 50 / 25 = 2 pages, 51 give the truncated
         // quotient 2 plus 1 = 3, and 0 records give 0.
         GRID1_nRecordCount = subGrid1_fnc_Recordcount( );
         if ( ((int)((GRID1_nRecordCount) % (subGrid1_fnc_Recordsperpage( )))) == 0 )
         {
            return (int)(NumberUtil.Int( (long)(Math.Round(NumberUtil.Div( (decimal)(GRID1_nRecordCount), (decimal)(subGrid1_fnc_Recordsperpage( ))), 18, MidpointRounding.ToEven))));
         }
         return (int)(NumberUtil.Int( (long)(Math.Round(NumberUtil.Div( (decimal)(GRID1_nRecordCount), (decimal)(subGrid1_fnc_Recordsperpage( ))), 18, MidpointRounding.ToEven)))+1) ;
      }

      /// <summary>
      /// Runs the counting cursor 2 with the same conditions and values as the row cursor in RF082,
      /// and returns its single result.
      /// </summary>
      protected int subGrid1_fnc_Recordcount( )
      {
         pr_default.dynParam(2, new Object[]{ new Object[]{
                                              A69SiiUsrDealer ,
                                              AV17Folio ,
                                              AV50SiiEstado ,
                                              AV15FchEmis ,
                                              A15Folio ,
                                              A67SiiEstado ,
                                              A16FchEmis ,
                                              AV52tbCountry ,
                                              AV55TipoDTE ,
                                              A1tbCountry ,
                                              A14TipoDTE },
                                              new int[] {
                                              10, 4, 8, 4, 10, 8, 10, 2, 2
                                              }
         });
         pr_default.execute(2, new Object[] {AV52tbCountry, AV55TipoDTE, AV17Folio, AV50SiiEstado, AV15FchEmis});
         GRID1_nRecordCount = H00084_AGRID1_nRecordCount[0];
         pr_default.close(2);
         return (int)(GRID1_nRecordCount) ;
      }

      protected int subGrid1_fnc_Recordsperpage( )
      {
         // 25 rows a page; every paging computation here uses this value.
         return 25 ;
      }

      protected int subGrid1_fnc_Currentpage( )
      {
         // Current page from the first record: offset 50 gives 50 / 25 = 2, plus 1, which is page
         // 3.
         return (int)(NumberUtil.Int( (long)(Math.Round(NumberUtil.Div( (decimal)(GRID1_nFirstRecordOnPage), (decimal)(subGrid1_fnc_Recordsperpage( ))), 18, MidpointRounding.ToEven)))+1) ;
      }

      protected short subgrid1_firstpage( )
      {
         // Returns 0; the rows are then read from the first record when the page is rendered.
         GRID1_nFirstRecordOnPage = 0;
         return (short)(0) ;
      }

      protected short subgrid1_nextpage( )
      {
         // The next page needs at least 25 records and a page not read to its end. From offset 25
         // with 80 records it moves to 50; otherwise it returns 2 and leaves the offset.
         GRID1_nRecordCount = subGrid1_fnc_Recordcount( );
         if ( ( GRID1_nRecordCount >= subGrid1_fnc_Recordsperpage( ) ) && ( GRID1_nEOF == 0 ) )
         {
            GRID1_nFirstRecordOnPage = (long)(GRID1_nFirstRecordOnPage+subGrid1_fnc_Recordsperpage( ));
         }
         else
         {
            return (short)(2) ;
         }
         return (short)(((GRID1_nEOF==0) ? 0 : 2)) ;
      }

      protected short subgrid1_previouspage( )
      {
         // The previous page moves back 25 only when a page precedes it: offset 25 goes to 0,
         // while offset 0 returns 2 and stays.
         if ( GRID1_nFirstRecordOnPage >= subGrid1_fnc_Recordsperpage( ) )
         {
            GRID1_nFirstRecordOnPage = (long)(GRID1_nFirstRecordOnPage-subGrid1_fnc_Recordsperpage( ));
         }
         else
         {
            return (short)(2) ;
         }
         return (short)(0) ;
      }

      protected short subgrid1_lastpage( )
      {
         GRID1_nRecordCount = subGrid1_fnc_Recordcount( );
         // The last page starts at the last multiple of 25 below the count: 60 records give 60 −
         // 60 % 25 = 50, and 75 give 75 − 25 = 50. A count of 25 or fewer gives 0.
         if ( GRID1_nRecordCount > subGrid1_fnc_Recordsperpage( ) )
         {
            if ( ((int)((GRID1_nRecordCount) % (subGrid1_fnc_Recordsperpage( ))))==0 )
            {
               GRID1_nFirstRecordOnPage = (long)(GRID1_nRecordCount-subGrid1_fnc_Recordsperpage( ));
            }
            else
            {
               GRID1_nFirstRecordOnPage = (long)(GRID1_nRecordCount-((int)((GRID1_nRecordCount) % (subGrid1_fnc_Recordsperpage( )))));
            }
         }
         else
         {
            GRID1_nFirstRecordOnPage = 0;
         }
         return (short)(0) ;
      }

      protected int subgrid1_gotopage( int nPageNo )
      {
         // Page n starts at 25 × (n − 1), so page 3 starts at 50; n of 0 or less goes to the first
         // record.
         if ( nPageNo > 0 )
         {
            GRID1_nFirstRecordOnPage = (long)(subGrid1_fnc_Recordsperpage( )*(nPageNo-1));
         }
         else
         {
            GRID1_nFirstRecordOnPage = 0;
         }
         return 0 ;
      }

      protected void before_start_formulas( )
      {
         // Runs before E14082 on every start: today's date, the row count cell set read-only, and
         // the rows' type list filled for a posted row that STRUP080 may read.
         Gx_date = DateTimeUtil.Today( context) ;
         context.Gx_err = 0 ;
         edtavExiste_Enabled = 0;
         GXATIPODTE_html082( AV52tbCountry) ;
         // At this point the type filter's list is still empty, because E14082 fills it
         // afterwards, so its value is left as it is.
         fix_multi_value_controls( ) ;
      }

      protected void STRUP080( )
      {
         /* Before Start, stand alone formulas. */
         before_start_formulas( ) ;
         /* Execute Start event if defined. */
         context.wbGlbDoneStart = 0;
         /* Execute user event: E14082 */
         E14082 ();
         context.wbGlbDoneStart = 1;
         // Only a POST reads the form. A GET keeps E14082's defaults: type from donde, state "IN",
         // and from-date 30 days back.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            /* Read saved values. */
            nRC_GXsfl_64 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_64"), ",", "."));
            // The paging state comes back from the page; the filter comparisons at the end may
            // still reset the offset to 0.
            GRID1_nFirstRecordOnPage = (long)(context.localUtil.CToN( cgiGet( "GRID1_nFirstRecordOnPage"), ",", "."));
            GRID1_nEOF = (short)(context.localUtil.CToN( cgiGet( "GRID1_nEOF"), ",", "."));
            Gxui_message1_Icon = cgiGet( "GXUI_MESSAGE1_Icon");
            /* Read variables values. */
            cmbavTipodte.Name = cmbavTipodte_Internalname;
            cmbavTipodte.CurrentValue = cgiGet( cmbavTipodte_Internalname);
            // The posted type replaces the one E14082 set from donde, so a post keeps the chosen
            // type.
            AV55TipoDTE = (short)(NumberUtil.Val( cgiGet( cmbavTipodte_Internalname), "."));
            AssignAttri("", false, "AV55TipoDTE", StringUtil.LTrimStr( (decimal)(AV55TipoDTE), 3, 0));
            // A folio outside 0..9999999999 is an error: the message goes on vFOLIO, the focus
            // moves there, wbErr stops EVT082's events, and the filter becomes 0.
            if ( ( context.localUtil.CToN( cgiGet( edtavFolio_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavFolio_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFOLIO");
               GX_FocusControl = edtavFolio_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV17Folio = 0;
               AssignAttri("", false, "AV17Folio", StringUtil.LTrimStr( (decimal)(AV17Folio), 10, 0));
            }
            else
            {
               AV17Folio = (long)(context.localUtil.CToN( cgiGet( edtavFolio_Internalname), ",", "."));
               AssignAttri("", false, "AV17Folio", StringUtil.LTrimStr( (decimal)(AV17Folio), 10, 0));
            }
            // A date VCDate rejects is handled the same way: message, focus, wbErr, and the filter
            // reset to DateTime.MinValue.
            if ( context.localUtil.VCDate( cgiGet( edtavFchemis_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fch Emis"}), 1, "vFCHEMIS");
               GX_FocusControl = edtavFchemis_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV15FchEmis = DateTime.MinValue;
               AssignAttri("", false, "AV15FchEmis", context.localUtil.Format(AV15FchEmis, "99/99/9999"));
            }
            else
            {
               AV15FchEmis = context.localUtil.CToD( cgiGet( edtavFchemis_Internalname), 2);
               AssignAttri("", false, "AV15FchEmis", context.localUtil.Format(AV15FchEmis, "99/99/9999"));
            }
            // The receiver text is taken as posted, with no check.
            AV46RznSocRecep = cgiGet( edtavRznsocrecep_Internalname);
            AssignAttri("", false, "AV46RznSocRecep", AV46RznSocRecep);
            cmbavSiiestado.Name = cmbavSiiestado_Internalname;
            cmbavSiiestado.CurrentValue = cgiGet( cmbavSiiestado_Internalname);
            AV50SiiEstado = cgiGet( cmbavSiiestado_Internalname);
            AssignAttri("", false, "AV50SiiEstado", AV50SiiEstado);
            /* Read saved values. */
            nGXsfl_64_idx = (int)(context.localUtil.CToN( cgiGet( subGrid1_Internalname+"_ROW"), ",", "."));
            sGXsfl_64_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_64_idx), 4, 0), 4, "0");
            SubsflControlProps_642( ) ;
            if ( nGXsfl_64_idx > 0 )
            {
               // existe outside 0..9999 is reported like the folio and set to 0 before the row's
               // hash is checked.
               if ( ( context.localUtil.CToN( cgiGet( edtavExiste_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavExiste_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vEXISTE");
                  GX_FocusControl = edtavExiste_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  AV68existe = 0;
               }
               else
               {
                  AV68existe = (short)(context.localUtil.CToN( cgiGet( edtavExiste_Internalname), ",", "."));
               }
               A28FolioInterno = (long)(context.localUtil.CToN( cgiGet( edtFolioInterno_Internalname), ",", "."));
               n28FolioInterno = false;
               A1tbCountry = StringUtil.Upper( cgiGet( edttbCountry_Internalname));
               AV23ImgVisualizar = cgiGet( edtavImgvisualizar_Internalname);
               AV22ImgSII = cgiGet( edtavImgsii_Internalname);
               dynTipoDTE.Name = dynTipoDTE_Internalname;
               dynTipoDTE.CurrentValue = cgiGet( dynTipoDTE_Internalname);
               A14TipoDTE = (short)(NumberUtil.Val( cgiGet( dynTipoDTE_Internalname), "."));
               A15Folio = (long)(context.localUtil.CToN( cgiGet( edtFolio_Internalname), ",", "."));
               A32RznSocRecep = cgiGet( edtRznSocRecep_Internalname);
               n32RznSocRecep = false;
               A47MntTotal = (long)(context.localUtil.CToN( cgiGet( edtMntTotal_Internalname), ",", "."));
               n47MntTotal = false;
               AV72ImgSigna = cgiGet( edtavImgsigna_Internalname);
               A16FchEmis = context.localUtil.CToD( cgiGet( edtFchEmis_Internalname), 2);
               n16FchEmis = false;
               cmbSiiEstado.Name = cmbSiiEstado_Internalname;
               cmbSiiEstado.CurrentValue = cgiGet( cmbSiiEstado_Internalname);
               A67SiiEstado = cgiGet( cmbSiiEstado_Internalname);
               n67SiiEstado = false;
               AV21ImgAnular = cgiGet( edtavImganular_Internalname);
               A68SiiUsrCross = StringUtil.Upper( cgiGet( edtSiiUsrCross_Internalname));
               n68SiiUsrCross = false;
               A506SiiUsrALias = StringUtil.Upper( cgiGet( edtSiiUsrALias_Internalname));
               n506SiiUsrALias = false;
               A596SiiCode = (short)(context.localUtil.CToN( cgiGet( edtSiiCode_Internalname), ",", "."));
               n596SiiCode = false;
               AV71ImgIngreso = cgiGet( edtavImgingreso_Internalname);
               // The posted row's hash must match. A mismatch returns with GxWebError set and
               // skips the paging resets below.
               CheckSecurityRow0864( sGXsfl_64_idx) ;
               if ( GxWebError != 0 )
               {
                  return  ;
               }
            }
            // The key is refreshed from the cookie for the hashes written later in this request.
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            /* Check if conditions changed and reset current page numbers */
            if ( ( context.localUtil.CToN( cgiGet( "GXH_vTIPODTE"), ",", ".") != Convert.ToDecimal( AV55TipoDTE )) )
            {
               // A type differing from the one drawn sends the grid back to its first record, so
               // moving from type 33 to 34 at offset 50 gives offset 0.
               GRID1_nFirstRecordOnPage = 0;
            }
            if ( ( context.localUtil.CToN( cgiGet( "GXH_vFOLIO"), ",", ".") != Convert.ToDecimal( AV17Folio )) )
            {
               // A changed folio also restarts the paging at offset 0.
               GRID1_nFirstRecordOnPage = 0;
            }
            if ( ( DateTimeUtil.ResetTime ( context.localUtil.CToD( cgiGet( "GXH_vFCHEMIS"), 2) ) != DateTimeUtil.ResetTime ( AV15FchEmis ) ) )
            {
               // Dates are compared without their time, so only a different day resets the paging.
               GRID1_nFirstRecordOnPage = 0;
            }
            if ( ( StringUtil.StrCmp(cgiGet( "GXH_vSIIESTADO"), AV50SiiEstado) != 0 ) )
            {
               // The state is compared as text, so moving from "IN" to "" (all) resets the paging.
               GRID1_nFirstRecordOnPage = 0;
            }
         }
         else
         {
            // On a GET nothing is read from the form.
            dynload_actions( ) ;
         }
      }

      protected void GXStart( )
      {
         /* Execute user event: E14082 */
         E14082 ();
         // Runs only the start routine, without the form reading that STRUP080 does after it.
         if (returnInSub) return;
      }

      protected void E14082( )
      {
         /* Start Routine */
         returnInSub = false;
         // The "Acceso" session entry is read as XML. With no user code, the page calls login.aspx
         // with an empty acceso parameter and disables the form.
         AV67sdtAcceso.FromXml(AV61WebSession.Get("Acceso"), null, "", "");
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV67sdtAcceso.gxTpr_Usrcod)) )
         {
            CallWebObject(formatLink("login.aspx", new object[] {UrlEncode(StringUtil.RTrim(""))}, new string[] {"acceso"}) );
            context.wjLocDisableFrm = 1;
         }
         AV60Usuario = AV67sdtAcceso.gxTpr_Usrcod;
         AssignAttri("", false, "AV60Usuario", AV60Usuario);
         AV59UsrPerfil = AV67sdtAcceso.gxTpr_Usrperfil;
         AssignAttri("", false, "AV59UsrPerfil", StringUtil.Str( (decimal)(AV59UsrPerfil), 1, 0));
         AV73UsrTipoNC = AV67sdtAcceso.gxTpr_Usrtiponc;
         AssignAttri("", false, "AV73UsrTipoNC", StringUtil.Str( (decimal)(AV73UsrTipoNC), 1, 0));
         // The PDF button is hidden first and shown again only for profile 1, so every other
         // profile gets no PDF button.
         bttBtn_pdf_Visible = 0;
         AssignProp("", false, bttBtn_pdf_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_pdf_Visible), 5, 0), true);
         if ( AV59UsrPerfil == 1 )
         {
            bttBtn_pdf_Visible = 1;
            AssignProp("", false, bttBtn_pdf_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_pdf_Visible), 5, 0), true);
         }
         // The from-date starts 30 days before Gx_date.
         AV15FchEmis = DateTimeUtil.DAdd( Gx_date, -30);
         AssignAttri("", false, "AV15FchEmis", context.localUtil.Format(AV15FchEmis, "99/99/9999"));
         // The three PDF paths are cleared first, so they stay empty when the country has no
         // parameter row.
         AV38ParRutaPDFGraba = "";
         AV39ParRutaPDFLectura = "";
         AV40ParRutaPDFURL = "";
         /* Using cursor H00085 */
         pr_default.execute(3, new Object[] {AV52tbCountry});
         while ( (pr_default.getStatus(3) != 101) )
         {
            A2ParCodigo = H00085_A2ParCodigo[0];
            A1tbCountry = H00085_A1tbCountry[0];
            A145ParRutaPDFGraba = H00085_A145ParRutaPDFGraba[0];
            n145ParRutaPDFGraba = H00085_n145ParRutaPDFGraba[0];
            A144ParRutaPDFLectura = H00085_A144ParRutaPDFLectura[0];
            n144ParRutaPDFLectura = H00085_n144ParRutaPDFLectura[0];
            A146ParRutaPDFURL = H00085_A146ParRutaPDFURL[0];
            n146ParRutaPDFURL = H00085_n146ParRutaPDFURL[0];
            A3ParRutaProceso = H00085_A3ParRutaProceso[0];
            n3ParRutaProceso = H00085_n3ParRutaProceso[0];
            A111ParSistemaID = H00085_A111ParSistemaID[0];
            n111ParSistemaID = H00085_n111ParSistemaID[0];
            AV38ParRutaPDFGraba = StringUtil.Trim( A145ParRutaPDFGraba);
            AV39ParRutaPDFLectura = StringUtil.Trim( A144ParRutaPDFLectura);
            AV40ParRutaPDFURL = StringUtil.Trim( A146ParRutaPDFURL);
            AV41ParRutaProceso = StringUtil.Trim( A3ParRutaProceso);
            AV8ParSistemaID = StringUtil.Trim( A111ParSistemaID);
            if (true) break;
         }
         pr_default.close(3);
         /* Using cursor H00086 */
         pr_default.execute(4);
         while ( (pr_default.getStatus(4) != 101) )
         {
            A13EquiValor = H00086_A13EquiValor[0];
            n13EquiValor = H00086_n13EquiValor[0];
            A12EquiLetra = H00086_A12EquiLetra[0];
            n12EquiLetra = H00086_n12EquiLetra[0];
            A135EquiSinLetra = H00086_A135EquiSinLetra[0];
            n135EquiSinLetra = H00086_n135EquiSinLetra[0];
            AV28ItemEQUI = new SdtSDTEquivalentes_SDTEquivalentesItem(context);
            AV28ItemEQUI.gxTpr_Equiletra = A12EquiLetra;
            // Each change to the item is also sent to the client as an Ajax assignment.
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV28ItemEQUI", AV28ItemEQUI);
            AV28ItemEQUI.gxTpr_Equisinletra = A135EquiSinLetra;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV28ItemEQUI", AV28ItemEQUI);
            AV9SDTEquivalentes.Add(AV28ItemEQUI, 0);
            pr_default.readNext(4);
         }
         pr_default.close(4);
         // The type filter starts from donde and the state filter from "IN"; on a post, STRUP080
         // then overwrites both with the posted values.
         AV55TipoDTE = AV11donde;
         AssignAttri("", false, "AV55TipoDTE", StringUtil.LTrimStr( (decimal)(AV55TipoDTE), 3, 0));
         AV50SiiEstado = "IN";
         AssignAttri("", false, "AV50SiiEstado", AV50SiiEstado);
         // The type filter's list is rebuilt from cursor 5, which takes the country and the
         // starting type; dynParam passes the values its conditions depend on.
         cmbavTipodte.removeAllItems();
         /* Using cursor H00087 */
         pr_default.dynParam(5, new Object[]{ new Object[]{
                                              A5InvoiceSiglaSII ,
                                              AV55TipoDTE ,
                                              A124InvoiceStatus ,
                                              AV52tbCountry ,
                                              A1tbCountry },
                                              new int[] {
                                              2, 10, 2, 2, 10
                                              }
         });
         pr_default.execute(5, new Object[] {AV52tbCountry, AV55TipoDTE});
         while ( (pr_default.getStatus(5) != 101) )
         {
            A5InvoiceSiglaSII = H00087_A5InvoiceSiglaSII[0];
            n5InvoiceSiglaSII = H00087_n5InvoiceSiglaSII[0];
            A1tbCountry = H00087_A1tbCountry[0];
            A124InvoiceStatus = H00087_A124InvoiceStatus[0];
            n124InvoiceStatus = H00087_n124InvoiceStatus[0];
            A136InvoiceSiglaDescripcion = H00087_A136InvoiceSiglaDescripcion[0];
            n136InvoiceSiglaDescripcion = H00087_n136InvoiceSiglaDescripcion[0];
            A136InvoiceSiglaDescripcion = H00087_A136InvoiceSiglaDescripcion[0];
            n136InvoiceSiglaDescripcion = H00087_n136InvoiceSiglaDescripcion[0];
            // Each item's value is the type code as text (33 as "33"), the same form in which
            // wb_table1_2_082 draws the combo's value.
            cmbavTipodte.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(A5InvoiceSiglaSII), 3, 0)), A136InvoiceSiglaDescripcion, 0);
            pr_default.readNext(5);
         }
         pr_default.close(5);
         // The intake column and the file button are hidden unless the starting type is 46. The
         // check sees the type from donde, because the post has not been read yet when E14082
         // runs.
         edtavImgingreso_Visible = 0;
         bttBtnarchivo_Visible = 0;
         AssignProp("", false, bttBtnarchivo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtnarchivo_Visible), 5, 0), true);
         if ( AV55TipoDTE == 46 )
         {
            edtavImgingreso_Visible = 1;
            bttBtnarchivo_Visible = 1;
            AssignProp("", false, bttBtnarchivo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtnarchivo_Visible), 5, 0), true);
         }
      }
   }
}
