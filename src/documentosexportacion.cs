/*
 * A web panel that lists export document rows in a paged grid (Grid1, whose controls carry the
 * suffix 63) filtered by document type, folio, emission date, receiver name and state, and that
 * runs the buttons and per-row actions posted back from that page. A request enters through
 * execute or webExecute: the objects are built once, INITWEB reads the fTipoDTE and ExpDTEForma
 * parameters or answers an Ajax grid call (new row, refresh) on the spot, and otherwise the page
 * is handed to the masterhomegd master page. The overrides split the rest: ExecuteStartEvent runs
 * the once-per-request setup (PA1O2) and the Start event, DispatchEvents decodes the posted
 * _EventName, and the Render methods write the head, the form with its hidden state, and the body.
 * Filters, row attributes, their null flags and the grid's paging counters live in the class's
 * fields and are shared by all these steps, and each row action reads the row it names back into
 * them before it runs.
 */
using GeneXus.Application;
using GeneXus.Http;
using System.Web;
using System.Web.SessionState;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Metadata;
using System;
using GeneXus.Procedure;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   public partial class documentosexportacion : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Builds a page that owns its request: a new context, the data stores loaded into it, marked
      /// as the main object and given the Bravarex theme.
      /// </summary>
      public documentosexportacion( )
      {
         context = new GxContext( ) ;
         // Loading comes before the four lookups, so AppBravarex, Lanrabex, UserCore and Default
         // can be found by name in the new context.
         DataStoreUtil.LoadDataStores( context);
         dsAppBravarex = context.GetDataStore("AppBravarex");
         dsLanrabex = context.GetDataStore("Lanrabex");
         dsUserCore = context.GetDataStore("UserCore");
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
         context.SetDefaultTheme("Bravarex");
      }

      /// <summary>
      /// Builds the page on a caller's context: the stores are looked up in it without being loaded
      /// again, IsMain is false and no theme is set here.
      /// </summary>
      public documentosexportacion( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsAppBravarex = context.GetDataStore("AppBravarex");
         dsLanrabex = context.GetDataStore("Lanrabex");
         dsUserCore = context.GetDataStore("UserCore");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Runs the page with its two parameters given directly, storing them in the fields the URL
      /// parameters otherwise fill; execute(33, "A") stores 33 in AV72fTipoDTE and "A" in
      /// AV68ExpDTEForma, then runs the page through webExecute.
      /// </summary>
      public void execute( short aP0_fTipoDTE ,
                           string aP1_ExpDTEForma )
      {
         this.AV72fTipoDTE = aP0_fTipoDTE;
         this.AV68ExpDTEForma = aP1_ExpDTEForma;
         executePrivate();
      }

      void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// Creates the five combo boxes: the two filters (type and state), the row's invoice type and
      /// two grid columns. webExecute calls it only while the page is not yet initialized, ahead of
      /// initialize.
      /// </summary>
      protected override void createObjects( )
      {
         cmbavTipodte = new GXCombobox();
         cmbavSiiestado = new GXCombobox();
         dynavInvoicetype = new GXCombobox();
         cmbExpDTETipo = new GXCombobox();
         cmbExpDTEEstado = new GXCombobox();
      }

      protected void INITWEB( )
      {
         initialize_properties( ) ;
         // The parameters are taken from the request only while nGotPars is 0. In every branch, a
         // failed IsValidAjaxCall check sets GxWebError to 1 and returns at once.
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetFirstPar( "fTipoDTE");
            // The raw first parameter is kept because DecryptAjaxCall replaces it: the decrypted
            // form picks the Ajax branch, while a plain request goes back to the raw text before
            // parsing it as fTipoDTE.
            gxfirstwebparm_bkp = gxfirstwebparm;
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
            toggleJsOutput = isJsOutputEnabled( );
            // A first parameter of "dyncall" is a dynamic call: after the Ajax check it is
            // answered with the next parameter, and the rest of INITWEB is skipped.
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
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
            {
               setAjaxEventMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               // An Ajax event reads the first parameter again, raw and not decrypted, for the
               // binding below.
               gxfirstwebparm = GetFirstPar( "fTipoDTE");
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
            {
               // A full-Ajax event only needs the check; unlike gxajaxEvt, no mode is set here
               // before the parameter is read again.
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = GetFirstPar( "fTipoDTE");
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Grid1") == 0 )
            {
               // The grid's new-row and refresh calls read their own parameters in their invoke
               // methods and return, so fTipoDTE is not parsed here for them.
               gxnrGrid1_newrow_invoke( ) ;
               return  ;
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxGridRefresh_Grid1") == 0 )
            {
               gxgrGrid1_refresh_invoke( ) ;
               return  ;
            }
            else
            {
               // Any other first parameter is a plain page request, checked with
               // IsValidAjaxCall(false).
               if ( ! IsValidAjaxCall( false) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = gxfirstwebparm_bkp;
            }
            // Parameters are bound only when no entry point has bound them and the request is in
            // neither Ajax call mode nor full-Ajax mode.
            if ( ! entryPointCalled && ( ! isAjaxCallMode( ) && ! isFullAjaxMode( ) ) )
            {
               // The text is read as a number with "." as decimal separator and cast to short, so
               // "33" gives 33. AssignAttri sends it back trimmed to 3 digits, and the hidden
               // gxhash_vFTIPODTE field holds a signed token of the same value formatted "ZZ9".
               AV72fTipoDTE = (short)(NumberUtil.Val( gxfirstwebparm, "."));
               AssignAttri("", false, "AV72fTipoDTE", StringUtil.LTrimStr( (decimal)(AV72fTipoDTE), 3, 0));
               GxWebStd.gx_hidden_field( context, "gxhash_vFTIPODTE", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV72fTipoDTE), "ZZ9"), context));
               // ExpDTEForma is read only when the first parameter is not "viewer".
               if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
               {
                  AV68ExpDTEForma = GetPar( "ExpDTEForma");
                  AssignAttri("", false, "AV68ExpDTEForma", AV68ExpDTEForma);
               }
            }
         }
         // Without local storage support, the current URL is pushed onto the context.
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      protected void gxnrGrid1_newrow_invoke( )
      {
         // The row count, row index and its 4-digit text come by name; the three column titles
         // come by position through GetNextPar, so their order must match what the client sends.
         nRC_GXsfl_63 = (int)(NumberUtil.Val( GetPar( "nRC_GXsfl_63"), "."));
         nGXsfl_63_idx = (int)(NumberUtil.Val( GetPar( "nGXsfl_63_idx"), "."));
         sGXsfl_63_idx = GetPar( "sGXsfl_63_idx");
         edtExpPesoNeto_Title = GetNextPar( );
         edtExpPesoBruto_Title = GetNextPar( );
         edtExpFechaEmbarque_Title = GetNextPar( );
         // The Ajax check comes after the reads; on failure GxWebError is 1 and no row is built.
         setAjaxCallMode();
         if ( ! IsValidAjaxCall( true) )
         {
            GxWebError = 1;
            return  ;
         }
         gxnrGrid1_newrow( ) ;
      }

      protected void gxgrGrid1_refresh_invoke( )
      {
         // Named values arrive through GetPar, while the two filter combos and the three titles
         // arrive by position through GetNextPar, so the positional reads must stay in the
         // client's order. Pairs such as A1tbCountry and AV52tbCountry, or the InvoiceType and
         // InvoiceNumber pairs, are both filled from a single parameter name.
         subGrid1_Rows = (int)(NumberUtil.Val( GetPar( "subGrid1_Rows"), "."));
         cmbavTipodte.FromJSonString( GetNextPar( ));
         AV55TipoDTE = (short)(NumberUtil.Val( GetPar( "TipoDTE"), "."));
         AV17Folio = (long)(NumberUtil.Val( GetPar( "Folio"), "."));
         AV15FchEmis = context.localUtil.ParseDateParm( GetPar( "FchEmis"));
         AV46RznSocRecep = GetPar( "RznSocRecep");
         cmbavSiiestado.FromJSonString( GetNextPar( ));
         AV49SiiEstado = GetPar( "SiiEstado");
         AV68ExpDTEForma = GetPar( "ExpDTEForma");
         edtExpPesoNeto_Title = GetNextPar( );
         edtExpPesoBruto_Title = GetNextPar( );
         edtExpFechaEmbarque_Title = GetNextPar( );
         AV65existe = (short)(NumberUtil.Val( GetPar( "existe"), "."));
         A71UsrCod = GetPar( "UsrCod");
         AV73ExpUsuario = GetPar( "ExpUsuario");
         A72UsrName = GetPar( "UsrName");
         // A value was just read for the attribute, so its null flag is cleared; the same holds
         // for SAPSIIXML below.
         n72UsrName = false;
         A1tbCountry = GetPar( "tbCountry");
         AV52tbCountry = GetPar( "tbCountry");
         A96InvoiceType = GetPar( "InvoiceType");
         dynavInvoicetype.FromJSonString( GetNextPar( ));
         AV7InvoiceType = GetPar( "InvoiceType");
         A113InvoiceNumber = GetPar( "InvoiceNumber");
         AV5InvoiceNumber = GetPar( "InvoiceNumber");
         A4SAPNumber = GetPar( "SAPNumber");
         AV6InvoiceNumberSII = GetPar( "InvoiceNumberSII");
         A150SAPSIIXML = GetPar( "SAPSIIXML");
         n150SAPSIIXML = false;
         // fTipoDTE is read again here, because a grid refresh returns from INITWEB before the
         // normal parameter binding.
         AV72fTipoDTE = (short)(NumberUtil.Val( GetPar( "fTipoDTE"), "."));
         setAjaxCallMode();
         if ( ! IsValidAjaxCall( true) )
         {
            GxWebError = 1;
            return  ;
         }
         gxgrGrid1_refresh( subGrid1_Rows, AV55TipoDTE, AV17Folio, AV15FchEmis, AV46RznSocRecep, AV49SiiEstado, AV68ExpDTEForma, AV65existe, A71UsrCod, AV73ExpUsuario, A72UsrName, A1tbCountry, AV52tbCountry, A96InvoiceType, AV7InvoiceType, A113InvoiceNumber, AV5InvoiceNumber, A4SAPNumber, AV6InvoiceNumberSII, A150SAPSIIXML, AV72fTipoDTE) ;
         // GXKey is set from the decrypted GX_SESSION_ID cookie both before the footer hashes are
         // sent and after them, and only then is the JSON answer appended to the response.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
         send_integrity_footer_hashes( ) ;
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
         AddString( context.getJSONResponse( )) ;
      }

      public override short ExecuteStartEvent( )
      {
         // PA1O2 runs on every request; the Start event (START1O2) runs only on a non-Ajax request
         // without error. The returned value is 1 for an Ajax call and 0 otherwise.
         PA1O2( ) ;
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( gxajaxcallmode == 0 )
         {
            if ( GxWebError == 0 )
            {
               START1O2( ) ;
            }
         }
         return gxajaxcallmode ;
      }

      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

      /// <summary>
      /// The head's title and styles, then the body and the form, which posts back to this page
      /// with its two parameters, and the hidden fields that carry a button's or a row action's
      /// event.
      /// </summary>
      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         // A BASE tag is written only when sDynURL is set, so relative links in the page resolve
         // against it.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         MasterPageObj.master_styles();
         // The two core scripts get a query string built from the build number, and gxcfg.js gets
         // one from the cache invalidation token; a new value gives a new URL, so the browser
         // fetches the script again.
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 2148160), false, true);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 2148160), false, true);
         context.AddJavascriptSource("gxcfg.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader( ) ;
         FormProcess = " data-HasEnter=\"false\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         // When nGXWrapped is 0, the body starts fully transparent (opacity 0).
         if ( nGXWrapped == 0 )
         {
            bodyStyle += "-moz-opacity:0;opacity:0;";
         }
         context.WriteHtmlText( " class=\"Form\" style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         // The form posts back to this page with fTipoDTE as integer text of up to 3 digits and
         // ExpDTEForma right-trimmed, both URL-encoded; 33 and "A  " give fTipoDTE=33 and
         // ExpDTEForma=A.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\""+formatLink("documentosexportacion.aspx", new object[] {UrlEncode(StringUtil.LTrimStr((decimal)(AV72fTipoDTE),3,0)),UrlEncode(StringUtil.RTrim(AV68ExpDTEForma))}, new string[] {"fTipoDTE","ExpDTEForma"}) +"\">") ;
         // The event name, grid and row start empty; EVT1O2 reads them on the next post.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         // A disabled submit button of zero height sits at the top of the form.
         context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:block;height:0;border:0;padding:0\" disabled>") ;
         // The FORM control's Class is set to "Form", and the JS output toggle is read again after
         // the form is opened.
         AssignProp("", false, "FORM", "Class", "Form", true);
         toggleJsOutput = isJsOutputEnabled( );
      }

      /// <summary>
      /// The saved values: the filters as drawn (a filter changed since makes the grid start again
      /// at its first page), the grid's row count and paging, the parameters and the message
      /// control's icon; then the hashes, and the form's end.
      /// </summary>
      public override void RenderHtmlCloseForm( )
      {
         // Numbers go out left-trimmed with no decimals, in widths 3, 10, 8, 15 and 1. The date is
         // written as 99/99/9999.
         GxWebStd.gx_hidden_field( context, "GXH_vTIPODTE", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV55TipoDTE), 3, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GXH_vFOLIO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV17Folio), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GXH_vFCHEMIS", context.localUtil.Format(AV15FchEmis, "99/99/9999"));
         GxWebStd.gx_hidden_field( context, "GXH_vRZNSOCRECEP", AV46RznSocRecep);
         GxWebStd.gx_hidden_field( context, "GXH_vSIIESTADO", StringUtil.RTrim( AV49SiiEstado));
         // nRC_GXsfl_63 carries the grid's row count to the client, and the new-row call reads it
         // back by that name.
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_63", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_63), 8, 0, ",", "")));
         // The grid's paging position goes out as the first record on the page (up to 15 digits)
         // and the one-digit GRID1_nEOF.
         GxWebStd.gx_hidden_field( context, "GRID1_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID1_nFirstRecordOnPage), 15, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GRID1_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID1_nEOF), 1, 0, ",", "")));
         // The two parameters also travel as hidden fields: fTipoDTE as a number, ExpDTEForma
         // right-trimmed.
         GxWebStd.gx_hidden_field( context, "vFTIPODTE", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV72fTipoDTE), 3, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vEXPDTEFORMA", StringUtil.RTrim( AV68ExpDTEForma));
         GxWebStd.gx_hidden_field( context, "GXUI_MESSAGE1_Icon", StringUtil.RTrim( Gxui_message1_Icon));
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         // Hashes, the encryption key, the security token, component objects, commands and state
         // are all sent before the closing tag, so whatever they write lands inside the form and
         // is posted with it.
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
      /// around it, unless the answer sends the browser elsewhere.
      /// </summary>
      public override void RenderHtmlContent( )
      {
         // The body is drawn only on a non-Ajax request with no error. With an empty Form.Class,
         // the wrapper's class is "gx-ct-body Form-fx".
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            context.WriteHtmlText( "<div") ;
            GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
            context.WriteHtmlText( ">") ;
            WE1O2( ) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      public override void DispatchEvents( )
      {
         // Posted events are decoded and run by EVT1O2.
         EVT1O2( ) ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      /// <summary>
      /// Once a request: the session cookie (made when missing) and its key, and the controls'
      /// names and lists.
      /// </summary>
      protected void PA1O2( )
      {
         // The guard flag is set at the end of the block, so a second call does nothing.
         if ( nDonePA == 0 )
         {
            // A missing or blank session cookie is created with the encryption key encrypted under
            // the server key; its secure flag comes from context.GetHttpSecure.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
            {
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( )));
            }
            // GXKey is read back from the cookie and decrypted with the server key.
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            init_web_controls( ) ;
            if ( ! context.isAjaxRequest( ) )
            {
               // Focus starts on the document-type filter, and only on requests that are not Ajax.
               GX_FocusControl = cmbavTipodte_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
            nDonePA = 1;
         }
      }

      /// <summary>
      /// The page's start: the page's description, no redirect or return pending, then the Start
      /// event and the posted filters (STRUP1O0).
      /// </summary>
      protected void START1O2( )
      {
         // wbLoad false makes the next WB1O0 write the tables from the start; wbEnd and wbStart go
         // back to 0.
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         Form.Meta.addItem("description", "Emision de Documentos Exportacion", 0) ;
         // No redirect target, user return or handled mark is left over, and wbErr is cleared;
         // EVT1O2 checks the redirect, the user return and wbErr before it runs anything.
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         wbErr = false;
         STRUP1O0( ) ;
      }

      /// <summary>
      /// Runs the event the form was posted with (_EventName): a button's ("E", its name and "."),
      /// or a grid row's, whose name ends with the row's 4-digit suffix ("EVIMGSII.CLICK.0001",
      /// "E'INSERTA'.0001"). A row's event first reads that row's posted values and checks its hash.
      /// </summary>
      protected void EVT1O2( )
      {
         // Events are read only from a POST, and not while a redirect, a user return or an error
         // is pending.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && ! wbErr )
            {
               /* Read Web Panel buttons. */
               sEvt = cgiGet( "_EventName");
               EvtGridId = cgiGet( "_EventGridId");
               EvtRowId = cgiGet( "_EventRowId");
               // An empty _EventName runs nothing and leaves wbHandled as it was.
               if ( StringUtil.Len( sEvt) > 0 )
               {
                  // The first character is the event kind, and only "E" is handled. For "ERFR."
                  // the rest is "RFR.", whose trailing "." marks a page event named "RFR".
                  sEvtType = StringUtil.Left( sEvt, 1);
                  sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                  {
                     sEvtType = StringUtil.Right( sEvt, 1);
                     if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                     {
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                        // RFR and ENTER only run dynload_actions; the other page events also run
                        // their user event or move the grid to another page.
                        if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'AGREGAR'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: 'Agregar' */
                           E111O2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'MANEJODEPDFS'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: 'ManejodePdfs' */
                           E121O2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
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
                        // With no trailing ".", the event belongs to a row, and its last 4
                        // characters are the row. "EVIMGSII.CLICK.0012" leaves "VIMGSII.CLICK."
                        // and row 12, whose text is padded back to "0012".
                        sEvtType = StringUtil.Right( sEvt, 4);
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
                        // Only these five row events are handled; any other name with a row suffix
                        // runs nothing.
                        if ( ( StringUtil.StrCmp(sEvt, "VIMGSII.CLICK.") == 0 ) || ( StringUtil.StrCmp(sEvt, "'INSERTA'.") == 0 ) || ( StringUtil.StrCmp(sEvt, "'BTNCAMBIAESTADO'.") == 0 ) || ( StringUtil.StrCmp(sEvt, "'BTNIMPRIMEPDFIMPORTACION'.") == 0 ) || ( StringUtil.StrCmp(sEvt, "'BTNIMPRIMEPDFCOMERCIAL'.") == 0 ) )
                        {
                           nGXsfl_63_idx = (int)(NumberUtil.Val( sEvtType, "."));
                           sGXsfl_63_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_63_idx), 4, 0), 4, "0");
                           // Called once the row suffix is set, before that row's posted controls
                           // are read through the _Internalname fields.
                           SubsflControlProps_632( ) ;
                           // Numbers are parsed by CToN with "," and "." as the separators it is
                           // given, and dates by CToD. The client name, the export user and the
                           // user name are upper-cased, and each attribute read has its null flag
                           // cleared.
                           AV27InvoiceSiglaSII = (short)(context.localUtil.CToN( cgiGet( edtavInvoicesiglasii_Internalname), ",", "."));
                           AV6InvoiceNumberSII = cgiGet( edtavInvoicenumbersii_Internalname);
                           AV5InvoiceNumber = cgiGet( edtavInvoicenumber_Internalname);
                           AV7InvoiceType = cgiGet( dynavInvoicetype_Internalname);
                           A745ExpDTEForma = cgiGet( edtExpDTEForma_Internalname);
                           n745ExpDTEForma = false;
                           AV65existe = (short)(context.localUtil.CToN( cgiGet( edtavExiste_Internalname), ",", "."));
                           A706ExpDTETipo = (short)(NumberUtil.Val( cgiGet( cmbExpDTETipo_Internalname), "."));
                           A705ExpDTEFolio = (long)(context.localUtil.CToN( cgiGet( edtExpDTEFolio_Internalname), ",", "."));
                           A704ExpDTEFecha = context.localUtil.CToD( cgiGet( edtExpDTEFecha_Internalname), 2);
                           n704ExpDTEFecha = false;
                           A698ClienteAcreedor = cgiGet( edtClienteAcreedor_Internalname);
                           n698ClienteAcreedor = false;
                           A701ClienteNombre = StringUtil.Upper( cgiGet( edtClienteNombre_Internalname));
                           n701ClienteNombre = false;
                           A727MonedaAbreviatura = cgiGet( edtMonedaAbreviatura_Internalname);
                           n727MonedaAbreviatura = false;
                           A403MonedaCodigo = cgiGet( edtMonedaCodigo_Internalname);
                           n403MonedaCodigo = false;
                           A717ExpPesoNeto = context.localUtil.CToN( cgiGet( edtExpPesoNeto_Internalname), ",", ".");
                           n717ExpPesoNeto = false;
                           A716ExpPesoBruto = context.localUtil.CToN( cgiGet( edtExpPesoBruto_Internalname), ",", ".");
                           n716ExpPesoBruto = false;
                           A707ExpFechaEmbarque = context.localUtil.CToD( cgiGet( edtExpFechaEmbarque_Internalname), 2);
                           n707ExpFechaEmbarque = false;
                           A724ExpTotal = context.localUtil.CToN( cgiGet( edtExpTotal_Internalname), ",", ".");
                           n724ExpTotal = false;
                           A755ExpUsuario = StringUtil.Upper( cgiGet( edtExpUsuario_Internalname));
                           n755ExpUsuario = false;
                           AV74UsrName = StringUtil.Upper( cgiGet( edtavUsrname_Internalname));
                           A703ExpDTEEstado = cgiGet( cmbExpDTEEstado_Internalname);
                           n703ExpDTEEstado = false;
                           // The row's security check runs before any row event; if it leaves
                           // GxWebError set, the event is skipped.
                           CheckSecurityRow1O63( sGXsfl_63_idx) ;
                           if ( GxWebError != 0 )
                           {
                              return  ;
                           }
                           // The trailing "." is dropped to get the event's name.
                           sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                           if ( StringUtil.StrCmp(sEvt, "VIMGSII.CLICK") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E151O2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'INSERTA'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: 'Inserta' */
                              E161O2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'BTNCAMBIAESTADO'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: 'btnCambiaEstado' */
                              E171O2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'BTNIMPRIMEPDFIMPORTACION'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: 'btnimprimepdfimportacion' */
                              E181O2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'BTNIMPRIMEPDFCOMERCIAL'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: 'btnimprimepdfcomercial' */
                              E191O2 ();
                           }
                        }
                     }
                  }
                  // Any non-empty event name ends up marked as handled, even one that matched
                  // nothing.
                  context.wbHandled = 1;
               }
            }
         }
      }

      protected void WE1O2( )
      {
         // Refresh runs with Rfr0gs set. WB1O0 draws the page only if no redirect was pending
         // before Refresh and none was asked for by it.
         if ( ! GxWebStd.gx_redirect( context) )
         {
            Rfr0gs = true;
            Refresh( ) ;
            if ( ! GxWebStd.gx_redirect( context) )
            {
               WB1O0( ) ;
            }
         }
      }

      /// <summary>
      /// Writes the page's tables the first time (from the first row sent, or after the load when
      /// there is none); later calls only walk them, so the grid's data and the tables' ends are
      /// written once the rows are all loaded (wbEnd 63).
      /// </summary>
      protected void WB1O0( )
      {
         // On an Ajax request output is turned off, so the tables are walked without writing HTML.
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         // The first call passes true and later ones pass false; wbLoad stays true until START1O2
         // resets it.
         if ( ! wbLoad )
         {
            wb_table1_2_1O2( true) ;
         }
         else
         {
            wb_table1_2_1O2( false) ;
         }
         wbLoad = true;
      }

      public override void webExecute( )
      {
         // createObjects and initialize run only while initialized is 0.
         if ( ( initialized == 0 ) )
         {
            createObjects();
            initialize();
         }
         // INITWEB comes first, so the parameters and the Ajax routing are settled before the
         // master page runs.
         INITWEB( ) ;
         // When INITWEB has put the request in Ajax call mode, the master page is skipped and only
         // cleanup runs.
         if ( ! isAjaxCallMode( ) )
         {
            // The master page masterhomegd is created by name on this context and given this page
            // as its data area before ValidateSpaRequest and its own webExecute.
            MasterPageObj = (GeneXus.Http.GXMasterPage) ClassLoader.GetInstance("masterhomegd", "GeneXus.Programs.masterhomegd", new Object[] {context});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // An Ajax request without error gets the JSON response. When a redirect is pending, it
            // gets the headers and a redirect to context.wjLoc instead, followed by the Ajax
            // commands.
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
         // cleanup runs on every path, including after GxWebError was set.
         cleanup();
      }

      /// <summary>
      /// Set false by INITWEB; while it stays false, the URL parameters are bound to the fields.
      /// </summary>
      protected bool entryPointCalled ;
      protected bool toggleJsOutput ;
      /// <summary>
      /// The first page parameter, read from the URL or from execute. It is sent back in the form
      /// action and the vFTIPODTE hidden field as up to 3 digits, and signed in gxhash_vFTIPODTE.
      /// </summary>
      protected short AV72fTipoDTE ;
      protected short wcpOAV72fTipoDTE ;
      protected short GRID1_nEOF ;
      protected short nRcdExists_7 ;
      protected short nIsMod_7 ;
      protected short nRcdExists_6 ;
      protected short nIsMod_6 ;
      protected short nRcdExists_5 ;
      protected short nIsMod_5 ;
      protected short nRcdExists_4 ;
      protected short nIsMod_4 ;
      protected short nRcdExists_3 ;
      protected short nIsMod_3 ;
      /// <summary>
      /// INITWEB reads the request's parameters only while this is 0.
      /// </summary>
      protected short nGotPars ;
      /// <summary>
      /// 0 means no error. A failed Ajax check sets 1, which stops the Start event and the body; a
      /// row event returns without running when CheckSecurityRow1O63 leaves it nonzero.
      /// </summary>
      protected short GxWebError ;
      protected short AV55TipoDTE ;
      protected short AV65existe ;
      /// <summary>
      /// webExecute builds the objects while this is 0.
      /// </summary>
      protected short initialized ;
      /// <summary>
      /// 1 for an Ajax call, 0 otherwise; ExecuteStartEvent returns it and RenderHtmlContent checks
      /// it.
      /// </summary>
      protected short gxajaxcallmode ;
      protected short wbEnd ;
      protected short wbStart ;
      /// <summary>
      /// Set to 1 by PA1O2, so its block runs once.
      /// </summary>
      protected short nDonePA ;
      /// <summary>
      /// When 0, the body is written with opacity 0.
      /// </summary>
      protected short nGXWrapped ;
      protected short gxcookieaux ;
      protected short subGrid1_Backcolorstyle ;
      protected short AV59UsrPerfil ;
      protected short A2ParCodigo ;
      protected short A5InvoiceSiglaSII ;
      protected short A124InvoiceStatus ;
      protected short AV24InvoiceError ;
      protected short AV27InvoiceSiglaSII ;
      protected short A706ExpDTETipo ;
      protected short subGrid1_Backstyle ;
      protected short subGrid1_Titlebackstyle ;
      protected short subGrid1_Allowselection ;
      protected short subGrid1_Allowhovering ;
      protected short subGrid1_Allowcollapsing ;
      protected short subGrid1_Collapsed ;
      /// <summary>
      /// The grid's row count, read from the new-row call and written back in nRC_GXsfl_63.
      /// </summary>
      protected int nRC_GXsfl_63 ;
      /// <summary>
      /// The current grid row, starting at 1. It is kept in step with sGXsfl_63_idx, its 4-digit
      /// zero-padded text ("0001" for 1).
      /// </summary>
      protected int nGXsfl_63_idx=1 ;
      /// <summary>
      /// Rows per grid page, taken from the refresh call.
      /// </summary>
      protected int subGrid1_Rows ;
      protected int subGrid1_Islastpage ;
      protected int edtavInvoicesiglasii_Enabled ;
      protected int edtavInvoicenumbersii_Enabled ;
      protected int edtavInvoicenumber_Enabled ;
      protected int edtavExiste_Enabled ;
      protected int edtavUsrname_Enabled ;
      protected int GXPagingFrom2 ;
      protected int GXPagingTo2 ;
      protected int bttBtn_pdf_Visible ;
      protected int edtavExpdteforma_Visible ;
      protected int edtavImgcosto_Enabled ;
      protected int edtavImgingreso_Enabled ;
      protected int edtavImganular_Enabled ;
      protected int edtavImgvisualizar_Enabled ;
      protected int edtavImgsii_Enabled ;
      protected int idxLst ;
      protected int subGrid1_Backcolor ;
      protected int subGrid1_Allbackcolor ;
      protected int edtavInvoicesiglasii_Visible ;
      protected int edtavInvoicenumbersii_Visible ;
      protected int edtavInvoicenumber_Visible ;
      protected int edtavExiste_Visible ;
      protected int edtavImgvisualizar_Visible ;
      protected int edtavImgsii_Visible ;
      protected int edtavImganular_Visible ;
      protected int edtavUsrname_Visible ;
      protected int edtavImgingreso_Visible ;
      protected int edtavImgcosto_Visible ;
      protected int subGrid1_Titlebackcolor ;
      protected int subGrid1_Selectedindex ;
      protected int subGrid1_Selectioncolor ;
      protected int subGrid1_Hoveringcolor ;
      /// <summary>
      /// The grid's paging position, posted as GRID1_nFirstRecordOnPage.
      /// </summary>
      protected long GRID1_nFirstRecordOnPage ;
      protected long AV17Folio ;
      protected long A705ExpDTEFolio ;
      protected long GRID1_nCurrentRecord ;
      protected long GRID1_nRecordCount ;
      protected decimal A717ExpPesoNeto ;
      protected decimal A716ExpPesoBruto ;
      protected decimal A724ExpTotal ;
      /// <summary>
      /// The second page parameter, right-trimmed in the form action and in vEXPDTEFORMA.
      /// </summary>
      protected string AV68ExpDTEForma ;
      protected string wcpOAV68ExpDTEForma ;
      /// <summary>
      /// The first request parameter as read, then replaced by its decrypted form for Ajax routing.
      /// </summary>
      protected string gxfirstwebparm ;
      /// <summary>
      /// The raw first parameter, restored for plain requests before fTipoDTE is parsed.
      /// </summary>
      protected string gxfirstwebparm_bkp ;
      protected string sGXsfl_63_idx="0001" ;
      protected string sGXsfl_63_fel_idx="0001" ;
      protected string edtExpPesoNeto_Title ;
      protected string edtExpPesoBruto_Title ;
      protected string edtExpFechaEmbarque_Title ;
      protected string AV46RznSocRecep ;
      protected string AV49SiiEstado ;
      protected string A71UsrCod ;
      protected string AV73ExpUsuario ;
      protected string A72UsrName ;
      protected string A1tbCountry ;
      protected string AV52tbCountry ;
      protected string A96InvoiceType ;
      protected string AV7InvoiceType ;
      protected string A113InvoiceNumber ;
      protected string AV5InvoiceNumber ;
      protected string A4SAPNumber ;
      protected string AV6InvoiceNumberSII ;
      protected string A150SAPSIIXML ;
      /// <summary>
      /// Set from the GX_SESSION_ID cookie, decrypted with the server key, in PA1O2 and in the
      /// refresh call.
      /// </summary>
      protected string GXKey ;
      protected string gxwrpcisep ;
      protected string sDynURL ;
      protected string FormProcess ;
      protected string bodyStyle ;
      protected string Gxui_message1_Icon ;
      protected string GX_FocusControl ;
      protected string sPrefix ;
      protected string sStyleString ;
      protected string subGrid1_Internalname ;
      /// <summary>
      /// The posted event name, cut down step by step by EVT1O2 as it is parsed.
      /// </summary>
      protected string sEvt ;
      protected string EvtGridId ;
      protected string EvtRowId ;
      /// <summary>
      /// Holds first the event kind ("E"), then the last character, then the 4-digit row suffix,
      /// reused during parsing.
      /// </summary>
      protected string sEvtType ;
      protected string edtavInvoicesiglasii_Internalname ;
      protected string edtavInvoicenumbersii_Internalname ;
      protected string edtavInvoicenumber_Internalname ;
      protected string dynavInvoicetype_Internalname ;
      protected string A745ExpDTEForma ;
      protected string edtExpDTEForma_Internalname ;
      protected string edtavExiste_Internalname ;
      protected string edtavImgvisualizar_Internalname ;
      protected string edtavImgsii_Internalname ;
      protected string edtavImganular_Internalname ;
      protected string cmbExpDTETipo_Internalname ;
      protected string edtExpDTEFolio_Internalname ;
      protected string edtExpDTEFecha_Internalname ;
      protected string A698ClienteAcreedor ;
      protected string edtClienteAcreedor_Internalname ;
      protected string A701ClienteNombre ;
      protected string edtClienteNombre_Internalname ;
      protected string A727MonedaAbreviatura ;
      protected string edtMonedaAbreviatura_Internalname ;
      protected string A403MonedaCodigo ;
      protected string edtMonedaCodigo_Internalname ;
      protected string edtExpPesoNeto_Internalname ;
      protected string edtExpPesoBruto_Internalname ;
      protected string edtExpFechaEmbarque_Internalname ;
      protected string edtExpTotal_Internalname ;
      protected string A755ExpUsuario ;
      protected string edtExpUsuario_Internalname ;
      protected string AV74UsrName ;
      protected string edtavUsrname_Internalname ;
      protected string cmbExpDTEEstado_Internalname ;
      protected string A703ExpDTEEstado ;
      protected string edtavImgingreso_Internalname ;
      protected string edtavImgcosto_Internalname ;
      protected string cmbavTipodte_Internalname ;
      protected string scmdbuf ;
      protected string lV46RznSocRecep ;
      protected string hsh ;
      protected string edtavFolio_Internalname ;
      protected string edtavFchemis_Internalname ;
      protected string edtavRznsocrecep_Internalname ;
      protected string cmbavSiiestado_Internalname ;
      protected string AV60Usuario ;
      protected string bttBtn_pdf_Internalname ;
      protected string edtavExpdteforma_Internalname ;
      protected string AV38ParRutaPDFGraba ;
      protected string AV39ParRutaPDFLectura ;
      protected string AV40ParRutaPDFURL ;
      protected string A145ParRutaPDFGraba ;
      protected string A144ParRutaPDFLectura ;
      protected string A146ParRutaPDFURL ;
      protected string A3ParRutaProceso ;
      protected string A111ParSistemaID ;
      protected string AV41ParRutaProceso ;
      protected string AV8ParSistemaID ;
      protected string A136InvoiceSiglaDescripcion ;
      protected string edtavImgcosto_Tooltiptext ;
      protected string edtavImgingreso_Tooltiptext ;
      protected string edtavImganular_Tooltiptext ;
      protected string edtavImgsii_Tooltiptext ;
      protected string edtavImgvisualizar_Tooltiptext ;
      protected string AV47SAPSIIXML ;
      protected string AV32Nombre ;
      protected string AV50SiiEstadop ;
      protected string Gxui_message1_Internalname ;
      protected string AV66InvoiceEstado ;
      protected string GXt_char1 ;
      protected string tblTable1_Internalname ;
      protected string Gxui_message1_Title ;
      protected string tblTable5_Internalname ;
      protected string grpGroup2_Internalname ;
      protected string ClassString ;
      protected string StyleString ;
      protected string tblTable4_Internalname ;
      protected string tblTable6_Internalname ;
      protected string TempTags ;
      protected string bttBtnagregar_Internalname ;
      protected string bttBtnagregar_Jsonclick ;
      protected string bttBtn_pdf_Jsonclick ;
      protected string tblTable3_Internalname ;
      protected string lblTextblock1_Internalname ;
      protected string lblTextblock1_Jsonclick ;
      protected string lblTextblock2_Internalname ;
      protected string lblTextblock2_Jsonclick ;
      protected string lblTextblock5_Internalname ;
      protected string lblTextblock5_Jsonclick ;
      protected string lblTextblock3_Internalname ;
      protected string lblTextblock3_Jsonclick ;
      protected string lblTextblock4_Internalname ;
      protected string lblTextblock4_Jsonclick ;
      protected string edtavExpdteforma_Jsonclick ;
      protected string cmbavTipodte_Jsonclick ;
      protected string edtavFolio_Jsonclick ;
      protected string edtavFchemis_Jsonclick ;
      protected string edtavRznsocrecep_Jsonclick ;
      protected string cmbavSiiestado_Jsonclick ;
      protected string bttButton1_Internalname ;
      protected string bttButton1_Jsonclick ;
      protected string tblTable2_Internalname ;
      protected string lblTxtsoporte_Internalname ;
      protected string lblTxtsoporte_Jsonclick ;
      protected string subGrid1_Class ;
      protected string subGrid1_Linesclass ;
      protected string ROClassString ;
      protected string edtavInvoicesiglasii_Jsonclick ;
      protected string edtavInvoicenumbersii_Jsonclick ;
      protected string edtavInvoicenumber_Jsonclick ;
      protected string GXCCtl ;
      protected string dynavInvoicetype_Jsonclick ;
      protected string edtExpDTEForma_Jsonclick ;
      protected string edtavExiste_Jsonclick ;
      protected string sImgUrl ;
      protected string edtavImgvisualizar_Jsonclick ;
      protected string edtavImgsii_Jsonclick ;
      protected string edtavImganular_Jsonclick ;
      protected string cmbExpDTETipo_Jsonclick ;
      protected string edtExpDTEFolio_Jsonclick ;
      protected string edtExpDTEFecha_Jsonclick ;
      protected string edtClienteAcreedor_Jsonclick ;
      protected string edtClienteNombre_Jsonclick ;
      protected string edtMonedaAbreviatura_Jsonclick ;
      protected string edtMonedaCodigo_Jsonclick ;
      protected string edtExpPesoNeto_Jsonclick ;
      protected string edtExpPesoBruto_Jsonclick ;
      protected string edtExpFechaEmbarque_Jsonclick ;
      protected string edtExpTotal_Jsonclick ;
      protected string edtExpUsuario_Jsonclick ;
      protected string edtavUsrname_Jsonclick ;
      protected string cmbExpDTEEstado_Jsonclick ;
      protected string edtavImgingreso_Jsonclick ;
      protected string edtavImgcosto_Jsonclick ;
      protected string subGrid1_Header ;
      protected DateTime AV15FchEmis ;
      protected DateTime A704ExpDTEFecha ;
      protected DateTime A707ExpFechaEmbarque ;
      protected DateTime Gx_date ;
      protected bool bGXsfl_63_Refreshing=false ;
      /// <summary>
      /// The n flags mark an attribute as null; each read of a posted value in this page clears the
      /// matching flag.
      /// </summary>
      protected bool n72UsrName ;
      protected bool n150SAPSIIXML ;
      protected bool wbLoad ;
      protected bool Rfr0gs ;
      protected bool wbErr ;
      protected bool n745ExpDTEForma ;
      protected bool n704ExpDTEFecha ;
      protected bool n698ClienteAcreedor ;
      protected bool n701ClienteNombre ;
      protected bool n727MonedaAbreviatura ;
      protected bool n403MonedaCodigo ;
      protected bool n717ExpPesoNeto ;
      protected bool n716ExpPesoBruto ;
      protected bool n707ExpFechaEmbarque ;
      protected bool n724ExpTotal ;
      protected bool n755ExpUsuario ;
      protected bool n703ExpDTEEstado ;
      protected bool gxdyncontrolsrefreshing ;
      protected bool returnInSub ;
      protected bool n145ParRutaPDFGraba ;
      protected bool n144ParRutaPDFLectura ;
      protected bool n146ParRutaPDFURL ;
      protected bool n3ParRutaProceso ;
      protected bool n111ParSistemaID ;
      protected bool n5InvoiceSiglaSII ;
      protected bool n124InvoiceStatus ;
      protected bool n136InvoiceSiglaDescripcion ;
      protected bool n154SAPSIGPDF ;
      protected bool AV23ImgVisualizar_IsBlob ;
      protected bool AV22ImgSII_IsBlob ;
      protected bool AV21ImgAnular_IsBlob ;
      protected bool AV70ImgIngreso_IsBlob ;
      protected bool AV71ImgCosto_IsBlob ;
      protected string AV56URL ;
      protected string AV80Imgcosto_GXI ;
      protected string AV81Imgingreso_GXI ;
      protected string AV82Imganular_GXI ;
      protected string AV83Imgsii_GXI ;
      protected string AV84Imgvisualizar_GXI ;
      protected string AV23ImgVisualizar ;
      protected string AV22ImgSII ;
      protected string AV21ImgAnular ;
      protected string AV70ImgIngreso ;
      protected string AV71ImgCosto ;
      protected string A154SAPSIGPDF ;
      protected GXWebGrid Grid1Container ;
      protected GXWebRow Grid1Row ;
      protected GXWebColumn Grid1Column ;
      protected GXUserControl ucGxui_message1 ;
      protected IGxSession AV61WebSession ;
      /// <summary>
      /// The data stores, looked up by name in both constructors.
      /// </summary>
      protected IGxDataStore dsAppBravarex ;
      protected IGxDataStore dsLanrabex ;
      protected IGxDataStore dsUserCore ;
      protected IGxDataStore dsDefault ;
      protected GXCombobox cmbavTipodte ;
      protected GXCombobox cmbavSiiestado ;
      protected GXCombobox dynavInvoicetype ;
      protected GXCombobox cmbExpDTETipo ;
      protected GXCombobox cmbExpDTEEstado ;
      protected IDataStoreProvider pr_default ;
      protected GXProperties forbiddenHiddens ;
      protected short[] H001O3_A706ExpDTETipo ;
      protected string[] H001O3_A703ExpDTEEstado ;
      protected bool[] H001O3_n703ExpDTEEstado ;
      protected string[] H001O3_A755ExpUsuario ;
      protected bool[] H001O3_n755ExpUsuario ;
      protected DateTime[] H001O3_A707ExpFechaEmbarque ;
      protected bool[] H001O3_n707ExpFechaEmbarque ;
      protected decimal[] H001O3_A716ExpPesoBruto ;
      protected bool[] H001O3_n716ExpPesoBruto ;
      protected decimal[] H001O3_A717ExpPesoNeto ;
      protected bool[] H001O3_n717ExpPesoNeto ;
      protected string[] H001O3_A403MonedaCodigo ;
      protected bool[] H001O3_n403MonedaCodigo ;
      protected string[] H001O3_A727MonedaAbreviatura ;
      protected bool[] H001O3_n727MonedaAbreviatura ;
      protected string[] H001O3_A701ClienteNombre ;
      protected bool[] H001O3_n701ClienteNombre ;
      protected string[] H001O3_A698ClienteAcreedor ;
      protected bool[] H001O3_n698ClienteAcreedor ;
      protected DateTime[] H001O3_A704ExpDTEFecha ;
      protected bool[] H001O3_n704ExpDTEFecha ;
      protected long[] H001O3_A705ExpDTEFolio ;
      protected string[] H001O3_A745ExpDTEForma ;
      protected bool[] H001O3_n745ExpDTEForma ;
      protected decimal[] H001O3_A724ExpTotal ;
      protected bool[] H001O3_n724ExpTotal ;
      protected long[] H001O5_AGRID1_nRecordCount ;
      protected short[] H001O6_A2ParCodigo ;
      protected string[] H001O6_A1tbCountry ;
      protected string[] H001O6_A145ParRutaPDFGraba ;
      protected bool[] H001O6_n145ParRutaPDFGraba ;
      protected string[] H001O6_A144ParRutaPDFLectura ;
      protected bool[] H001O6_n144ParRutaPDFLectura ;
      protected string[] H001O6_A146ParRutaPDFURL ;
      protected bool[] H001O6_n146ParRutaPDFURL ;
      protected string[] H001O6_A3ParRutaProceso ;
      protected bool[] H001O6_n3ParRutaProceso ;
      protected string[] H001O6_A111ParSistemaID ;
      protected bool[] H001O6_n111ParSistemaID ;
      protected string[] H001O7_A96InvoiceType ;
      protected short[] H001O7_A5InvoiceSiglaSII ;
      protected bool[] H001O7_n5InvoiceSiglaSII ;
      protected string[] H001O7_A1tbCountry ;
      protected short[] H001O7_A124InvoiceStatus ;
      protected bool[] H001O7_n124InvoiceStatus ;
      protected string[] H001O7_A136InvoiceSiglaDescripcion ;
      protected bool[] H001O7_n136InvoiceSiglaDescripcion ;
      protected string[] H001O8_A4SAPNumber ;
      protected string[] H001O8_A113InvoiceNumber ;
      protected string[] H001O8_A96InvoiceType ;
      protected string[] H001O8_A1tbCountry ;
      protected string[] H001O8_A150SAPSIIXML ;
      protected bool[] H001O8_n150SAPSIIXML ;
      protected string[] H001O8_A154SAPSIGPDF ;
      protected bool[] H001O8_n154SAPSIGPDF ;
      protected string[] H001O9_A4SAPNumber ;
      protected string[] H001O9_A113InvoiceNumber ;
      protected string[] H001O9_A96InvoiceType ;
      protected string[] H001O9_A1tbCountry ;
      protected string[] H001O9_A150SAPSIIXML ;
      protected bool[] H001O9_n150SAPSIIXML ;
      protected string[] H001O10_A1tbCountry ;
      protected string[] H001O10_A71UsrCod ;
      protected string[] H001O10_A72UsrName ;
      protected bool[] H001O10_n72UsrName ;
      protected string[] H001O11_A1tbCountry ;
      protected string[] H001O11_A96InvoiceType ;
      protected string[] H001O12_A1tbCountry ;
      protected string[] H001O12_A96InvoiceType ;
      protected GXWindow AV62window ;
      protected msglist BackMsgLst ;
      protected msglist LclMsgLst ;
      protected SdtSdtAcceso AV64sdtAcceso ;
      protected GXWebForm Form ;
   }

}
