/*
 * Serves the page that edits or shows one dispatch guide: it takes the guide's country, type,
 * folio, mode, user, profile and origin either from execute's typed parameters or from the request
 * URL in INITWEB, and writes them back into the form's action so that each postback carries the
 * same seven values. webExecute initializes the controls once, reads the parameters, and then
 * draws through a master page. The overridden hooks run PA1C2 and START1C2, then EVT1C2 to run the
 * posted event, then WE1C2 to refresh both grids and draw. The item grid uses the 295 row counters
 * and the reference grid the 404 counters; the reference grid shows one record per page. Fields
 * the user may not edit are disabled by two formula routines and hashed with the session key into
 * the form's footer.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Http;
using GeneXus.Encryption;
using GeneXus.WebControls;
using System.Web.SessionState;
using GeneXus.XML;

namespace GeneXus.Programs {
   public partial class wdteguiadespacho : GXDataArea , System.Web.SessionState.IRequiresSessionState {
      /// <summary>
      /// The page requested on its own: its own context and data stores; it is the main object.
      /// </summary>
      public wdteguiadespacho( )
      {
         // A new context means this page owns the request's state. LoadDataStores fills that
         // context before the four stores are looked up by name below.
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsAppBravarex = context.GetDataStore("AppBravarex");
         dsLanrabex = context.GetDataStore("Lanrabex");
         dsUserCore = context.GetDataStore("UserCore");
         dsDefault = context.GetDataStore("Default");
         // IsMain true marks this instance as the request's main object. The other constructor
         // sets it false, sets no theme and does not load data stores, so it leaves the caller's
         // context as it is.
         IsMain = true ;
         context.SetDefaultTheme("Bravarex");
      }

      /// <summary>
      /// Used when another object hosts the page: it shares the caller's context and takes the same
      /// four named data stores from it.
      /// </summary>
      public wdteguiadespacho( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsAppBravarex = context.GetDataStore("AppBravarex");
         dsLanrabex = context.GetDataStore("Lanrabex");
         dsUserCore = context.GetDataStore("UserCore");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// The page called with its parameters already typed (the URL is not read then): the guide's
      /// country, type and folio, the mode (UPD, DSP), the user, the user's profile and where the
      /// page was opened from.
      /// </summary>
      public void execute( string aP0_tbCountry ,
                           short aP1_TipoDTE ,
                           long aP2_Folio ,
                           string aP3_Gx_mode ,
                           string aP4_usrCod ,
                           short aP5_usrPerfil ,
                           short aP6_donde )
      {
         // The parameters go into the same fields that INITWEB fills from the URL, so the rest of
         // the page works the same whichever way it was called.
         this.AV72tbCountry = aP0_tbCountry;
         this.AV74TipoDTE = aP1_TipoDTE;
         this.AV29Folio = aP2_Folio;
         this.Gx_mode = aP3_Gx_mode;
         this.AV79usrCod = aP4_usrCod;
         this.AV80usrPerfil = aP5_usrPerfil;
         this.AV21donde = aP6_donde;
         // INITWEB tests this flag before it reads parameters from the URL, so the values just set
         // are not overwritten by empty URL values.
         entryPointCalled = true;
         executePrivate();
      }

      void executePrivate( )
      {
         // isStatic is false, so webExecute runs the full request cycle on the values above.
         isStatic = false;
         webExecute();
      }

      protected override void createObjects( )
      {
         // webExecute calls this only while initialized is 0, before initialize and INITWEB. The
         // cmbav and dynav boxes created here are later checked by fix_multi_value_controls and
         // read back by name from posted rows in EVT1C2.
         cmbavTipodte = new GXCombobox();
         cmbavTipodespacho = new GXCombobox();
         cmbavIndtraslado = new GXCombobox();
         dynavTpodocrefp = new GXCombobox();
         cmbavCodrefp = new GXCombobox();
         dynavTpodocref = new GXCombobox();
         cmbavCodref = new GXCombobox();
      }

      /// <summary>
      /// The kind of request from its first parameter ("gxajaxEvt", "gxfullajaxEvt": the client
      /// script's events), else the page's parameters in order: tbCountry, TipoDTE, Folio, Mode,
      /// usrCod, usrPerfil, donde.
      /// </summary>
      protected void INITWEB( )
      {
         // Runs on every request, before the nGotPars test, so the properties are reset even when
         // the parameters are already held.
         initialize_properties( ) ;
         // nGotPars 0 means the parameters have not been read for this instance yet; any other
         // value leaves the seven fields as they are.
         if ( nGotPars == 0 )
         {
            gxfirstwebparm = GetFirstPar( "tbCountry");
            gxfirstwebparm_bkp = gxfirstwebparm;
            // The raw value is copied into gxfirstwebparm_bkp before decryption, because a plain
            // page request needs it back unchanged as the country.
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
            toggleJsOutput = isJsOutputEnabled( );
            // For an ajax event, the event mode is set before the call is validated. After a valid
            // call, the first parameter is read again.
            if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
            {
               setAjaxEventMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  // A failed validation sets GxWebError to 1 and returns at once, which also skips
                  // PushCurrentUrl. While GxWebError is not 0, ExecuteStartEvent skips START1C2
                  // and RenderHtmlContent writes nothing.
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
               // On a plain request the decrypted text is dropped and the value as received is
               // restored, since it is the country itself.
               gxfirstwebparm = gxfirstwebparm_bkp;
            }
            // URL values are taken only when execute was not used and the request is neither kind
            // of ajax call.
            if ( ! entryPointCalled && ( ! isAjaxCallMode( ) && ! isFullAjaxMode( ) ) )
            {
               AV72tbCountry = gxfirstwebparm;
               AssignAttri("", false, "AV72tbCountry", AV72tbCountry);
               // A first parameter of "viewer" becomes the country value, and the other six fields
               // are then not read from the URL at all.
               if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
               {
                  // Numbers are parsed by NumberUtil.Val with "." as the decimal point and cast to
                  // the field's type. For example, TipoDTE=52 gives 52 and Folio=1234 gives 1234.
                  AV74TipoDTE = (short)(NumberUtil.Val( GetPar( "TipoDTE"), "."));
                  // Each AssignAttri sends the value to the client under its variable name. The
                  // widths used (3 for TipoDTE, 10 for Folio, 1 for usrPerfil, 4 for donde) match
                  // those used to format the form's action.
                  AssignAttri("", false, "AV74TipoDTE", StringUtil.LTrimStr( (decimal)(AV74TipoDTE), 3, 0));
                  AV29Folio = (long)(NumberUtil.Val( GetPar( "Folio"), "."));
                  AssignAttri("", false, "AV29Folio", StringUtil.LTrimStr( (decimal)(AV29Folio), 10, 0));
                  Gx_mode = GetPar( "Mode");
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  AV79usrCod = GetPar( "usrCod");
                  AssignAttri("", false, "AV79usrCod", AV79usrCod);
                  AV80usrPerfil = (short)(NumberUtil.Val( GetPar( "usrPerfil"), "."));
                  AssignAttri("", false, "AV80usrPerfil", StringUtil.Str( (decimal)(AV80usrPerfil), 1, 0));
                  AV21donde = (short)(NumberUtil.Val( GetPar( "donde"), "."));
                  AssignAttri("", false, "AV21donde", StringUtil.LTrimStr( (decimal)(AV21donde), 4, 0));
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

      public override void webExecute( )
      {
         // Controls are built and initialize runs only while initialized is 0.
         if ( ( initialized == 0 ) )
         {
            createObjects();
            initialize();
         }
         INITWEB( ) ;
         // An ajax call skips the master page. Any other request draws through the master page,
         // which gets this page as its data area.
         if ( ! isAjaxCallMode( ) )
         {
            // The master page class is created by name at run time and receives this page's
            // context.
            MasterPageObj = (GeneXus.Http.GXMasterPage) ClassLoader.GetInstance("masterhomegd", "GeneXus.Programs.masterhomegd", new Object[] {context});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // For an ajax request without error, the answer is one of two things. Normally it is
            // the JSON that the context collected. When a redirect is pending, it is the headers,
            // a redirect to wjLoc and the queued ajax commands.
            if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
            {
               enableOutput();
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
         // cleanup runs on every path through webExecute, including after INITWEB has set
         // GxWebError.
         cleanup();
      }

      public override short ExecuteStartEvent( )
      {
         // PA1C2 runs even for ajax calls, so the session key and the controls' names are ready
         // before any event. START1C2 runs only for a non-ajax request without error.
         PA1C2( ) ;
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            START1C2( ) ;
         }
         // The result is 1 in ajax call mode and 0 otherwise.
         return gxajaxcallmode ;
      }

      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

      /// <summary>
      /// The head's title and styles, then the body and the form, which posts back to this page
      /// with its parameters, and the hidden fields that carry a button's or a row action's event.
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
         MasterPageObj.master_styles();
         // Both library scripts carry the build number as a query string, and gxcfg.js carries a
         // cache token, so a new build or token makes browsers fetch them again.
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 2148160), false, true);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 2148160), false, true);
         context.AddJavascriptSource("gxcfg.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader( ) ;
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         // With nGXWrapped at 0, the body starts fully transparent.
         if ( nGXWrapped == 0 )
         {
            bodyStyle += "-moz-opacity:0;opacity:0;";
         }
         context.WriteHtmlText( " class=\"Form\" style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         // The action repeats the seven parameters in INITWEB's order and with its widths, so a
         // postback names the same guide. For example, TipoDTE 52 is written as "52" and Folio
         // 1234 as "1234", each URL-encoded.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\""+formatLink("wdteguiadespacho.aspx", new object[] {UrlEncode(StringUtil.RTrim(AV72tbCountry)),UrlEncode(StringUtil.LTrimStr((decimal)(AV74TipoDTE),3,0)),UrlEncode(StringUtil.LTrimStr((decimal)(AV29Folio),10,0)),UrlEncode(StringUtil.RTrim(Gx_mode)),UrlEncode(StringUtil.RTrim(AV79usrCod)),UrlEncode(StringUtil.LTrimStr((decimal)(AV80usrPerfil),1,0)),UrlEncode(StringUtil.LTrimStr((decimal)(AV21donde),4,0))}, new string[] {"tbCountry","TipoDTE","Folio","Mode","usrCod","usrPerfil","donde"}) +"\">") ;
         // EVT1C2 reads these three hidden fields to find the posted event and, for a row event,
         // its grid and row.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:block;height:0;border:0;padding:0\" disabled>") ;
         AssignProp("", false, "FORM", "Class", "Form", true);
         toggleJsOutput = isJsOutputEnabled( );
      }

      /// <summary>
      /// The saved values: the grids' row counts and the reference grid's paging, then the hash
      /// of the protected fields, and the form's end.
      /// </summary>
      public override void RenderHtmlCloseForm( )
      {
         // The two grids' row counts are written with eight digits.
         // gxnrGriddtesii_referencia_newrow sends reference rows up to nRC_GXsfl_404.
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_295", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_295), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_404", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_404), 8, 0, ",", "")));
         // The reference grid's offset and end flag travel in these fields between requests. The
         // paging routines below move the offset, and nextpage tests the flag.
         GxWebStd.gx_hidden_field( context, "GRIDDTESII_REFERENCIA_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDDTESII_REFERENCIA_nFirstRecordOnPage), 15, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GRIDDTESII_REFERENCIA_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDDTESII_REFERENCIA_nEOF), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         // The hash goes out before the state and the form's end. It is keyed with the value
         // decrypted from the session cookie.
         send_integrity_footer_hashes( ) ;
         SendAjaxEncryptionKey();
         SendSecurityToken(sPrefix);
         SendComponentObjects();
         SendServerCommands();
         SendState();
         context.WriteHtmlTextNl( "</form>") ;
      }

      /// <summary>
      /// The page's body: the grids loaded again (their Load events) and the page drawn around
      /// them, unless the answer sends the browser elsewhere.
      /// </summary>
      public override void RenderHtmlContent( )
      {
         // Nothing is written for an ajax call or after a request error. The div's class adds
         // "-fx" to the form's class, using "Form" when that class is blank, which gives for
         // example "gx-ct-body Form-fx".
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            context.WriteHtmlText( "<div") ;
            GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
            context.WriteHtmlText( ">") ;
            WE1C2( ) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      public override void DispatchEvents( )
      {
         EVT1C2( ) ;
      }

      public override bool HasEnterEvent( )
      {
         // True, matching the body's data-HasEnter attribute and the ENTER branch in EVT1C2.
         return true ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      /// <summary>
      /// Once a request: the session cookie (made when missing) and its key, and the controls'
      /// names and lists.
      /// </summary>
      protected void PA1C2( )
      {
         // nDonePA makes the body run once per instance, however often the method is called.
         if ( nDonePA == 0 )
         {
            // When GX_SESSION_ID is missing or blank, a new cookie is set holding the encryption
            // key encrypted with the server key.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
            {
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( )));
            }
            // GXKey is taken from the cookie by decrypting with the server key.
            // send_integrity_footer_hashes and both CheckSecurityRow routines read it the same
            // way.
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            init_web_controls( ) ;
            // Only a non-ajax request moves the focus to the RutRecep field; ajax requests leave
            // the focus alone.
            if ( ! context.isAjaxRequest( ) )
            {
               GX_FocusControl = edtavRutrecep_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
            nDonePA = 1;
         }
      }

      /// <summary>
      /// The page's start: its description, no redirect or return pending, then the Start event
      /// and the posted values (STRUP1C0).
      /// </summary>
      protected void START1C2( )
      {
         // wbStart and wbEnd go back to 0; RF1C2 and RF1C3 later set them to their grid numbers,
         // 295 and 404.
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         Form.Meta.addItem("description", "DTE Guia Despacho", 0) ;
         // EVT1C2, RF1C2 and RF1C3 test wjLoc's redirect and nUserReturn before running events or
         // loads, so these are cleared here.
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         // EVT1C2 runs events only while wbErr stays false after this point.
         wbErr = false;
         STRUP1C0( ) ;
      }

      /// <summary>
      /// Runs the event the form was posted with (_EventName): a button's or a field's ("E", its
      /// name and "."), or a grid row's, whose name ends with the row's 4-digit suffix
      /// ("E'ELIMINARITEM'.0001", "E'ELIMINARREFERENCIA'.0001"); a row's event first reads that
      /// row's posted values. Cancel goes back to the caller without saving.
      /// </summary>
      protected void EVT1C2( )
      {
         // Events are read only from a POST, and only while no redirect, user return or error is
         // pending.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && ! wbErr )
            {
               /* Read Web Panel buttons. */
               sEvt = cgiGet( "_EventName");
               EvtGridId = cgiGet( "_EventGridId");
               EvtRowId = cgiGet( "_EventRowId");
               if ( StringUtil.Len( sEvt) > 0 )
               {
                  // The first character is the event's type and the rest is its name. For example,
                  // "EENTER." gives the type "E" and the name "ENTER.".
                  sEvtType = StringUtil.Left( sEvt, 1);
                  sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                  {
                     // A trailing "." marks a form event, so "ENTER." becomes "ENTER". Without it,
                     // the last four characters are a row number, which the else branch handles.
                     sEvtType = StringUtil.Right( sEvt, 1);
                     if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                     {
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                        // RFR runs dynload_actions and no user event.
                        if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                        {
                           context.wbHandled = 1;
                           if ( ! wbErr )
                           {
                              Rfr0gs = false;
                              if ( ! Rfr0gs )
                              {
                                 /* Execute user event: Enter */
                                 E111C2 ();
                              }
                              // For ENTER, dynload_actions runs after the event; every other event
                              // here calls it before its own event.
                              dynload_actions( ) ;
                           }
                        }
                        else if ( StringUtil.StrCmp(sEvt, "VCODIGOAGENTE.ISVALID") == 0 )
                        {
                           // The VCODIGOAGENTE, VRUTRECEP and VAGENTELOCALID IsValid events each
                           // run after dynload_actions, with the values already posted.
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: Codigoagente.Isvalid */
                           E121C2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "VRUTRECEP.ISVALID") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: Rutrecep.Isvalid */
                           E131C2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "VAGENTELOCALID.ISVALID") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: Agentelocalid.Isvalid */
                           E141C2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'AGREGARREFERENCIA'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: 'AgregarReferencia' */
                           E151C2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'AGREGARITEM'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: 'AgregarItem' */
                           E161C2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "CANCEL") == 0 )
                        {
                           context.wbHandled = 1;
                           // Cancel hands back the seven values in the order and types of
                           // execute's parameters, with metadata naming each variable. nUserReturn
                           // 1 then stops RF1C2 and RF1C3 from running their Load events and
                           // WB1C0. No dynload_actions runs for Cancel.
                           context.setWebReturnParms(new Object[] {(String)AV72tbCountry,(short)AV74TipoDTE,(long)AV29Folio,(String)Gx_mode,(String)AV79usrCod,(short)AV80usrPerfil,(short)AV21donde});
                           context.setWebReturnParmsMetadata(new Object[] {"AV72tbCountry","AV74TipoDTE","AV29Folio","Gx_mode","AV79usrCod","AV80usrPerfil","AV21donde"});
                           context.wjLocDisableFrm = 1;
                           context.nUserReturn = 1;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "GRIDDTESII_REFERENCIAPAGING.FIRST") == 0 )
                        {
                           // The four paging events only move the reference grid's offset or set
                           // its last-page flag. The grid is loaded at that position when Refresh
                           // runs RF1C3 while the page is drawn.
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           subgriddtesii_referencia_firstpage( ) ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "GRIDDTESII_REFERENCIAPAGING.PREV") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           subgriddtesii_referencia_previouspage( ) ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "GRIDDTESII_REFERENCIAPAGING.NEXT") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           subgriddtesii_referencia_nextpage( ) ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "GRIDDTESII_REFERENCIAPAGING.LAST") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           subgriddtesii_referencia_lastpage( ) ;
                        }
                     }
                     else
                     {
                        // A row event such as "'ELIMINARITEM'.0001" (after its leading "E") splits
                        // into the suffix "0001" and the name "'ELIMINARITEM'.". The suffix is the
                        // row's index.
                        sEvtType = StringUtil.Right( sEvt, 4);
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
                        if ( StringUtil.StrCmp(sEvt, "'ELIMINARITEM'.") == 0 )
                        {
                           // The suffix becomes the index (for example "0012" gives 12) and is
                           // rebuilt as four digits. SubsflControlProps_2952 is then called,
                           // before the row's cells are read by their internal names.
                           nGXsfl_295_idx = (int)(NumberUtil.Val( sEvtType, "."));
                           sGXsfl_295_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_295_idx), 4, 0), 4, "0");
                           SubsflControlProps_2952( ) ;
                           AV35ImgDelete = cgiGet( edtavImgdelete_Internalname);
                           // The order number is read as short; the quantity, price and amount are
                           // read as long, all through localUtil.CToN.
                           AV94NmbOrden = (short)(context.localUtil.CToN( cgiGet( edtavNmborden_Internalname), ",", "."));
                           AV50NmbItem = cgiGet( edtavNmbitem_Internalname);
                           AV22DscItem = cgiGet( edtavDscitem_Internalname);
                           AV96DscItemAdic = cgiGet( edtavDscitemadic_Internalname);
                           AV78UnmdItem = cgiGet( edtavUnmditem_Internalname);
                           AV56QtyItem = (long)(context.localUtil.CToN( cgiGet( edtavQtyitem_Internalname), ",", "."));
                           AV54PrcItem = (long)(context.localUtil.CToN( cgiGet( edtavPrcitem_Internalname), ",", "."));
                           AV47MontoItem = (long)(context.localUtil.CToN( cgiGet( edtavMontoitem_Internalname), ",", "."));
                           // CheckSecurityRow1C295 reloads GXKey from the cookie. GxWebError is
                           // tested right after it, and a nonzero value returns without running
                           // the row's event.
                           CheckSecurityRow1C295( sGXsfl_295_idx) ;
                           if ( GxWebError != 0 )
                           {
                              return  ;
                           }
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: 'EliminarItem' */
                           E191C2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'ELIMINARREFERENCIA'.") == 0 )
                        {
                           nGXsfl_404_idx = (int)(NumberUtil.Val( sEvtType, "."));
                           sGXsfl_404_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_404_idx), 4, 0), 4, "0");
                           SubsflControlProps_4043( ) ;
                           AV36ImgRef = cgiGet( edtavImgref_Internalname);
                           AV42LineaRef = (short)(context.localUtil.CToN( cgiGet( edtavLinearef_Internalname), ",", "."));
                           // Each combo's Name and CurrentValue are set from the posted text
                           // before its variable is parsed from the same text.
                           dynavTpodocref.Name = dynavTpodocref_Internalname;
                           dynavTpodocref.CurrentValue = cgiGet( dynavTpodocref_Internalname);
                           AV77TpoDocRef = (short)(NumberUtil.Val( cgiGet( dynavTpodocref_Internalname), "."));
                           AV31FolioRef = cgiGet( edtavFolioref_Internalname);
                           AV25FchRef = context.localUtil.CToD( cgiGet( edtavFchref_Internalname), 2);
                           cmbavCodref.Name = cmbavCodref_Internalname;
                           cmbavCodref.CurrentValue = cgiGet( cmbavCodref_Internalname);
                           AV13CodRef = (short)(NumberUtil.Val( cgiGet( cmbavCodref_Internalname), "."));
                           AV58RazonRef = cgiGet( edtavRazonref_Internalname);
                           // As with item rows, a nonzero GxWebError after this call returns
                           // before 'EliminarReferencia' runs.
                           CheckSecurityRow1C404( sGXsfl_404_idx) ;
                           if ( GxWebError != 0 )
                           {
                              return  ;
                           }
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: 'EliminarReferencia' */
                           E211C2 ();
                        }
                     }
                  }
                  // Any posted event marks the request handled, even one whose name matched no
                  // branch.
                  context.wbHandled = 1;
               }
            }
         }
      }

      protected void WE1C2( )
      {
         // Redirect is checked both before and after Refresh, so a redirect raised while the grids
         // load skips drawing the page with WB1C0.
         if ( ! GxWebStd.gx_redirect( context) )
         {
            // WE1C2 sets Rfr0gs to true before refreshing; the ENTER branch sets it to false just
            // before its event.
            Rfr0gs = true;
            Refresh( ) ;
            if ( ! GxWebStd.gx_redirect( context) )
            {
               WB1C0( ) ;
            }
         }
      }

      protected void fix_multi_value_controls( )
      {
         // Each combo that has items gets its variable replaced by getValidValue of the value's
         // trimmed text. A combo with no items leaves its variable untouched. For example, TipoDTE
         // 52 is formatted with width 3 as " 52", trimmed to "52", and then looked up.
         bool gxcconjunto = cmbavTipodte.ItemCount > 0 ;
         if ( gxcconjunto )
         {
            AV74TipoDTE = (short)(NumberUtil.Val( cmbavTipodte.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV74TipoDTE), 3, 0))), "."));
            AssignAttri("", false, "AV74TipoDTE", StringUtil.LTrimStr( (decimal)(AV74TipoDTE), 3, 0));
         }
         gxcconjunto = cmbavTipodespacho.ItemCount > 0 ;
         if ( gxcconjunto )
         {
            // TipoDespacho, IndTraslado and CodRefp are formatted with width 1, and TpoDocRefp
            // with width 3, before the same lookup.
            AV73TipoDespacho = (short)(NumberUtil.Val( cmbavTipodespacho.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV73TipoDespacho), 1, 0))), "."));
            AssignAttri("", false, "AV73TipoDespacho", StringUtil.Str( (decimal)(AV73TipoDespacho), 1, 0));
         }
         gxcconjunto = cmbavIndtraslado.ItemCount > 0 ;
         if ( gxcconjunto )
         {
            AV39IndTraslado = (short)(NumberUtil.Val( cmbavIndtraslado.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV39IndTraslado), 1, 0))), "."));
            AssignAttri("", false, "AV39IndTraslado", StringUtil.Str( (decimal)(AV39IndTraslado), 1, 0));
         }
         gxcconjunto = dynavTpodocrefp.ItemCount > 0 ;
         if ( gxcconjunto )
         {
            AV93TpoDocRefp = (short)(NumberUtil.Val( dynavTpodocrefp.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV93TpoDocRefp), 3, 0))), "."));
            AssignAttri("", false, "AV93TpoDocRefp", StringUtil.LTrimStr( (decimal)(AV93TpoDocRefp), 3, 0));
         }
         gxcconjunto = cmbavCodrefp.ItemCount > 0 ;
         if ( gxcconjunto )
         {
            AV89CodRefp = (short)(NumberUtil.Val( cmbavCodrefp.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV89CodRefp), 1, 0))), "."));
            AssignAttri("", false, "AV89CodRefp", StringUtil.Str( (decimal)(AV89CodRefp), 1, 0));
         }
      }

      protected void gxnrGriddtesii_referencia_newrow( )
      {
         // For an ajax request, the reference rows are written from the current index up to
         // nRC_GXsfl_404.
         GxWebStd.set_html_headers( context, 0, "", "");
         SubsflControlProps_4043( ) ;
         while ( nGXsfl_404_idx <= nRC_GXsfl_404 )
         {
            // Each row is sent with its security row. Then the index and its four-digit text
            // advance together, and the row's control names are set again.
            sendrow_4043( ) ;
            sendsecurityrow_4043( ) ;
            nGXsfl_404_idx = ((subGriddtesii_referencia_Islastpage==1)&&(nGXsfl_404_idx+1>subGriddtesii_referencia_fnc_Recordsperpage( )) ? 1 : nGXsfl_404_idx+1);
            sGXsfl_404_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_404_idx), 4, 0), 4, "0");
            SubsflControlProps_4043( ) ;
         }
         // The container's JSON is added once, after all rows.
         AddString( context.httpAjaxContext.getJSONContainerResponse( Griddtesii_referenciaContainer)) ;
         /* End function gxnrGriddtesii_referencia_newrow */
      }

      protected void gxgrGriddtesii_detalle_refresh( int subGriddtesii_referencia_Rows ,
                                                     SdtsdtDTE AV67sdtDTE ,
                                                     int AV71TasaIVA ,
                                                     string AV72tbCountry ,
                                                     short AV93TpoDocRefp ,
                                                     string AV65RznSocEmis ,
                                                     string AV32GiroEmis ,
                                                     string AV19DirOrigen ,
                                                     string AV8CiudadOrigen ,
                                                     string AV60RutEmisor ,
                                                     long AV30FolioInterno )
      {
         // Reloads the item grid for a grid-refresh call. The formulas run first so that the
         // read-only fields stay disabled, and the current record goes back to 0 before RF1C2.
         initialize_formulas( ) ;
         GxWebStd.set_html_headers( context, 0, "", "");
         GRIDDTESII_DETALLE_nCurrentRecord = 0;
         RF1C2( ) ;
         /* End function gxgrGriddtesii_detalle_refresh */
      }

      protected void gxgrGriddtesii_referencia_refresh( int subGriddtesii_referencia_Rows ,
                                                        SdtsdtDTE AV67sdtDTE ,
                                                        string AV72tbCountry ,
                                                        short AV93TpoDocRefp ,
                                                        string AV65RznSocEmis ,
                                                        string AV32GiroEmis ,
                                                        string AV19DirOrigen ,
                                                        string AV8CiudadOrigen ,
                                                        string AV60RutEmisor ,
                                                        long AV30FolioInterno ,
                                                        int AV71TasaIVA )
      {
         // Reloads the reference grid in the same way: formulas first, current record set to 0,
         // then RF1C3.
         initialize_formulas( ) ;
         GxWebStd.set_html_headers( context, 0, "", "");
         GRIDDTESII_REFERENCIA_nCurrentRecord = 0;
         RF1C3( ) ;
         /* End function gxgrGriddtesii_referencia_refresh */
      }

      protected void send_integrity_hashes( )
      {
      }

      /// <summary>
      /// The hash of the fields the user may not change (the issuer, the internal folio and the
      /// VAT rate), with the page's salt, as STRUP1C0 checks it when the form comes back.
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         // The key is read again here because this runs both when the form closes and from Refresh
         // in full-ajax mode.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         forbiddenHiddens = new GXProperties();
         // Each entry pairs a field name with its formatted value. Text fields are right-trimmed;
         // FolioInterno uses picture "ZZZZZZZZZ9" and TasaIVA "ZZZZ9". A change to any entry, its
         // name or its format changes the resulting hash.
         forbiddenHiddens.Add("hshsalt", "hshwDTEGuiaDespacho");
         forbiddenHiddens.Add("RznSocEmis", StringUtil.RTrim( context.localUtil.Format( AV65RznSocEmis, "")));
         forbiddenHiddens.Add("GiroEmis", StringUtil.RTrim( context.localUtil.Format( AV32GiroEmis, "")));
         forbiddenHiddens.Add("DirOrigen", StringUtil.RTrim( context.localUtil.Format( AV19DirOrigen, "")));
         forbiddenHiddens.Add("CiudadOrigen", StringUtil.RTrim( context.localUtil.Format( AV8CiudadOrigen, "")));
         forbiddenHiddens.Add("RutEmisor", StringUtil.RTrim( context.localUtil.Format( AV60RutEmisor, "")));
         forbiddenHiddens.Add("FolioInterno", context.localUtil.Format( (decimal)(AV30FolioInterno), "ZZZZZZZZZ9"));
         forbiddenHiddens.Add("TasaIVA", context.localUtil.Format( (decimal)(AV71TasaIVA), "ZZZZ9"));
         // The properties' text is hashed with GXKey into the hidden field "hsh".
         GxWebStd.gx_hidden_field( context, "hsh", GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
      }

      protected void clear_multi_value_controls( )
      {
         // Only an ajax request rebuilds the dynamic lists and reruns the formulas here.
         if ( context.isAjaxRequest( ) )
         {
            dynload_actions( ) ;
            before_start_formulas( ) ;
         }
      }

      public void Refresh( )
      {
         send_integrity_hashes( ) ;
         // The item grid loads before the reference grid. The footer hash is sent here only in
         // full-ajax mode; a full page writes it in RenderHtmlCloseForm.
         RF1C2( ) ;
         RF1C3( ) ;
         if ( isFullAjaxMode( ) )
         {
            send_integrity_footer_hashes( ) ;
         }
      }

      protected void initialize_formulas( )
      {
         /* GeneXus formulas. */
         context.Gx_err = 0;
         // The issuer's fields, the folios and the totals are disabled on screen through
         // AssignProp, with the Enabled value sent as text ("0"). The grid columns only have their
         // fields set to 0, with no AssignProp.
         edtavRznsocemis_Enabled = 0;
         AssignProp("", false, edtavRznsocemis_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavRznsocemis_Enabled), 5, 0), true);
         edtavGiroemis_Enabled = 0;
         AssignProp("", false, edtavGiroemis_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavGiroemis_Enabled), 5, 0), true);
         edtavDirorigen_Enabled = 0;
         AssignProp("", false, edtavDirorigen_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavDirorigen_Enabled), 5, 0), true);
         edtavCmnaorigen_Enabled = 0;
         AssignProp("", false, edtavCmnaorigen_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCmnaorigen_Enabled), 5, 0), true);
         edtavCiudadorigen_Enabled = 0;
         AssignProp("", false, edtavCiudadorigen_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCiudadorigen_Enabled), 5, 0), true);
         edtavRutemisor_Enabled = 0;
         AssignProp("", false, edtavRutemisor_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavRutemisor_Enabled), 5, 0), true);
         edtavFolio_Enabled = 0;
         AssignProp("", false, edtavFolio_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavFolio_Enabled), 5, 0), true);
         edtavFoliointerno_Enabled = 0;
         AssignProp("", false, edtavFoliointerno_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavFoliointerno_Enabled), 5, 0), true);
         edtavNmborden_Enabled = 0;
         edtavNmbitem_Enabled = 0;
         edtavDscitem_Enabled = 0;
         edtavDscitemadic_Enabled = 0;
         edtavUnmditem_Enabled = 0;
         edtavQtyitem_Enabled = 0;
         edtavPrcitem_Enabled = 0;
         edtavMontoitem_Enabled = 0;
         edtavMntneto_Enabled = 0;
         AssignProp("", false, edtavMntneto_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavMntneto_Enabled), 5, 0), true);
         edtavTasaiva_Enabled = 0;
         AssignProp("", false, edtavTasaiva_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTasaiva_Enabled), 5, 0), true);
         edtavIva_Enabled = 0;
         AssignProp("", false, edtavIva_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavIva_Enabled), 5, 0), true);
         edtavMnttotal_Enabled = 0;
         AssignProp("", false, edtavMnttotal_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavMnttotal_Enabled), 5, 0), true);
         edtavLinearef_Enabled = 0;
         dynavTpodocref.Enabled = 0;
         edtavFolioref_Enabled = 0;
         edtavFchref_Enabled = 0;
         cmbavCodref.Enabled = 0;
         edtavRazonref_Enabled = 0;
      }

      protected void RF1C2( )
      {
         // In an ajax call the container's previous rows are cleared before the load.
         if ( isAjaxCallMode( ) )
         {
            Griddtesii_detalleContainer.ClearRows();
         }
         // The load starts with wbStart 295 and row index 1 (text "0001"). wbEnd becomes 295 only
         // after the Load event E181C2.
         wbStart = 295;
         nGXsfl_295_idx = 1;
         sGXsfl_295_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_295_idx), 4, 0), 4, "0");
         SubsflControlProps_2952( ) ;
         bGXsfl_295_Refreshing = true;
         Griddtesii_detalleContainer.AddObjectProperty("GridName", "Griddtesii_detalle");
         Griddtesii_detalleContainer.AddObjectProperty("CmpContext", "");
         Griddtesii_detalleContainer.AddObjectProperty("InMasterPage", "false");
         Griddtesii_detalleContainer.AddObjectProperty("Class", "WorkWith");
         Griddtesii_detalleContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         Griddtesii_detalleContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         Griddtesii_detalleContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddtesii_detalle_Backcolorstyle), 1, 0, ".", "")));
         Griddtesii_detalleContainer.AddObjectProperty("Backcolorodd", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddtesii_detalle_Backcolorodd), 9, 0, ".", "")));
         Griddtesii_detalleContainer.AddObjectProperty("Titlefont", StringUtil.RTrim( subGriddtesii_detalle_Titlefont));
         // This grid is not paged: its page-size and count functions return -1. On the last-page
         // path the offset therefore comes out as -1 - (-1) = 0.
         Griddtesii_detalleContainer.PageSize = subGriddtesii_detalle_fnc_Recordsperpage( );
         if ( subGriddtesii_detalle_Islastpage != 0 )
         {
            GRIDDTESII_DETALLE_nFirstRecordOnPage = (long)(subGriddtesii_detalle_fnc_Recordcount( )-subGriddtesii_detalle_fnc_Recordsperpage( ));
            GxWebStd.gx_hidden_field( context, "GRIDDTESII_DETALLE_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDDTESII_DETALLE_nFirstRecordOnPage), 15, 0, ".", "")));
            Griddtesii_detalleContainer.AddObjectProperty("GRIDDTESII_DETALLE_nFirstRecordOnPage", GRIDDTESII_DETALLE_nFirstRecordOnPage);
         }
         // gxdyncontrolsrefreshing is true only while the combos are checked.
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls( ) ;
         gxdyncontrolsrefreshing = false;
         // After a Cancel or when a redirect is pending, neither the Load event nor WB1C0 runs.
         if ( ! ( ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) ) ) )
         {
            SubsflControlProps_2952( ) ;
            /* Execute user event: E181C2 */
            E181C2 ();
            wbEnd = 295;
            WB1C0( ) ;
         }
         bGXsfl_295_Refreshing = true;
      }

      protected void send_integrity_lvl_hashes1C2( )
      {
      }

      protected void CheckSecurityRow1C295( string sGXChecksfl_idx )
      {
         // Takes GXKey from the session cookie. EVT1C2 tests GxWebError right after this call.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
      }

      protected void RF1C3( )
      {
         if ( isAjaxCallMode( ) )
         {
            Griddtesii_referenciaContainer.ClearRows();
         }
         // Same pattern as RF1C2 for the reference grid: wbStart 404, row index 1 and a page size
         // of one record.
         wbStart = 404;
         nGXsfl_404_idx = 1;
         sGXsfl_404_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_404_idx), 4, 0), 4, "0");
         SubsflControlProps_4043( ) ;
         bGXsfl_404_Refreshing = true;
         Griddtesii_referenciaContainer.AddObjectProperty("GridName", "Griddtesii_referencia");
         Griddtesii_referenciaContainer.AddObjectProperty("CmpContext", "");
         Griddtesii_referenciaContainer.AddObjectProperty("InMasterPage", "false");
         Griddtesii_referenciaContainer.AddObjectProperty("Class", "WorkWith");
         Griddtesii_referenciaContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         Griddtesii_referenciaContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         Griddtesii_referenciaContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddtesii_referencia_Backcolorstyle), 1, 0, ".", "")));
         Griddtesii_referenciaContainer.AddObjectProperty("Titlefont", StringUtil.RTrim( subGriddtesii_referencia_Titlefont));
         Griddtesii_referenciaContainer.AddObjectProperty("Titleforecolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddtesii_referencia_Titleforecolor), 9, 0, ".", "")));
         Griddtesii_referenciaContainer.PageSize = subGriddtesii_referencia_fnc_Recordsperpage( );
         if ( subGriddtesii_referencia_Islastpage != 0 )
         {
            // The count is the document's references, which the Start event loaded; the Load
            // routine sets it again. Once the offset stands, the last page loads as any other page.
            subGriddtesii_referencia_Recordcount = AV67sdtDTE.gxTpr_Referencia.Count;
            // For example, 5 references give an offset of 5 - 1 = 4, which is the fifth and last
            // page; the flag is then reset to 0. With no references, the count function falls back
            // to offset + 1, so the offset stays where it was.
            GRIDDTESII_REFERENCIA_nFirstRecordOnPage = (long)(subGriddtesii_referencia_fnc_Recordcount( )-subGriddtesii_referencia_fnc_Recordsperpage( ));
            GxWebStd.gx_hidden_field( context, "GRIDDTESII_REFERENCIA_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDDTESII_REFERENCIA_nFirstRecordOnPage), 15, 0, ".", "")));
            Griddtesii_referenciaContainer.AddObjectProperty("GRIDDTESII_REFERENCIA_nFirstRecordOnPage", GRIDDTESII_REFERENCIA_nFirstRecordOnPage);
            subGriddtesii_referencia_Islastpage = 0;
         }
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls( ) ;
         gxdyncontrolsrefreshing = false;
         if ( ! ( ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) ) ) )
         {
            SubsflControlProps_4043( ) ;
            /* Execute user event: E201C3 */
            E201C3 ();
            // If the Load event counted records (nCurrentRecord > 0) but no row was sent (the
            // index is still 1), the offset lies past the data. The grid goes back to its first
            // page and loads again. Setting nGridOutOfScope to 1 keeps this from repeating while
            // it stays 1.
            if ( ( GRIDDTESII_REFERENCIA_nCurrentRecord > 0 ) && ( GRIDDTESII_REFERENCIA_nGridOutOfScope == 0 ) && ( nGXsfl_404_idx == 1 ) )
            {
               GRIDDTESII_REFERENCIA_nCurrentRecord = 0;
               GRIDDTESII_REFERENCIA_nGridOutOfScope = 1;
               subgriddtesii_referencia_firstpage( ) ;
               /* Execute user event: E201C3 */
               E201C3 ();
            }
            wbEnd = 404;
            WB1C0( ) ;
         }
         bGXsfl_404_Refreshing = true;
      }

      protected void send_integrity_lvl_hashes1C3( )
      {
      }

      protected void CheckSecurityRow1C404( string sGXChecksfl_idx )
      {
         // Takes GXKey from the session cookie. EVT1C2 tests GxWebError right after this call.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
      }

      /// <summary>
      /// The item grid keeps no paging, so its four page functions return -1.
      /// </summary>
      protected int subGriddtesii_detalle_fnc_Pagecount( )
      {
         return -1 ;
      }

      protected int subGriddtesii_detalle_fnc_Recordcount( )
      {
         return -1 ;
      }

      protected int subGriddtesii_detalle_fnc_Recordsperpage( )
      {
         return -1 ;
      }

      protected int subGriddtesii_detalle_fnc_Currentpage( )
      {
         return -1 ;
      }

      protected int subGriddtesii_referencia_fnc_Pagecount( )
      {
         return -1 ;
      }

      protected int subGriddtesii_referencia_fnc_Recordcount( )
      {
         // A stored count of 0 is treated as unknown, and the count becomes offset + 1 (offset 4
         // gives 5). Otherwise the stored count is used.
         return (int)(subGriddtesii_referencia_Recordcount==0 ? GRIDDTESII_REFERENCIA_nFirstRecordOnPage+1 : subGriddtesii_referencia_Recordcount) ;
      }

      protected int subGriddtesii_referencia_fnc_Recordsperpage( )
      {
         // One reference per page, so the offset always equals the page number minus 1.
         return 1 ;
      }

      protected int subGriddtesii_referencia_fnc_Currentpage( )
      {
         // With the last-page flag set, the page is count / 1 plus 1 when there is a remainder,
         // which with one record per page is the count itself. Otherwise it is offset / 1 + 1; for
         // example, offset 2 gives page 3.
         return (int)(subGriddtesii_referencia_Islastpage==1 ? NumberUtil.Int( (long)(subGriddtesii_referencia_fnc_Recordcount()/ (decimal)(subGriddtesii_referencia_fnc_Recordsperpage()))+((subGriddtesii_referencia_fnc_Recordcount() % (subGriddtesii_referencia_fnc_Recordsperpage()))==0 ? 0 : 1)) : NumberUtil.Int( (long)(GRIDDTESII_REFERENCIA_nFirstRecordOnPage/ (decimal)(subGriddtesii_referencia_fnc_Recordsperpage())))+1) ;
      }

      protected short subgriddtesii_referencia_firstpage( )
      {
         // Returns 0. The next refresh loads the grid from offset 0.
         GRIDDTESII_REFERENCIA_nFirstRecordOnPage = 0;
         return (short)(0) ;
      }

      protected short subgriddtesii_referencia_nextpage( )
      {
         // Moves forward one page only while nEOF is 0. It returns 0 after a move and 2 at the
         // end, with the offset unchanged.
         if ( GRIDDTESII_REFERENCIA_nEOF == 0 )
         {
            GRIDDTESII_REFERENCIA_nFirstRecordOnPage = (long)(GRIDDTESII_REFERENCIA_nFirstRecordOnPage+subGriddtesii_referencia_fnc_Recordsperpage( ));
         }
         return (short)(((GRIDDTESII_REFERENCIA_nEOF==0) ? 0 : 2)) ;
      }

      protected short subgriddtesii_referencia_previouspage( )
      {
         // Moves back one page when the offset is at least 1. At offset 0 it returns 2 and leaves
         // the offset alone.
         if ( GRIDDTESII_REFERENCIA_nFirstRecordOnPage >= subGriddtesii_referencia_fnc_Recordsperpage( ) )
         {
            GRIDDTESII_REFERENCIA_nFirstRecordOnPage = (long)(GRIDDTESII_REFERENCIA_nFirstRecordOnPage-subGriddtesii_referencia_fnc_Recordsperpage( ));
         }
         else
         {
            return 2 ;
         }
         return (short)(0) ;
      }

      protected short subgriddtesii_referencia_lastpage( )
      {
         // Only sets the flag; RF1C3 then computes the offset from the reference count and clears
         // the flag.
         subGriddtesii_referencia_Islastpage = 1;
         return (short)(0) ;
      }

      protected int subgriddtesii_referencia_gotopage( int nPageNo )
      {
         // Page numbers start at 1: page 3 gives an offset of 1 * (3 - 1) = 2. A page of 0 or
         // below gives offset 0.
         if ( nPageNo > 0 )
         {
            GRIDDTESII_REFERENCIA_nFirstRecordOnPage = (long)(subGriddtesii_referencia_fnc_Recordsperpage( )*(nPageNo-1));
         }
         else
         {
            GRIDDTESII_REFERENCIA_nFirstRecordOnPage = 0;
         }
         return 0 ;
      }

      protected void before_start_formulas( )
      {
         /* GeneXus formulas. */
         context.Gx_err = 0;
         // Same disabling as initialize_formulas. Then GXVvTPODOCREFP_html1C2 and
         // GXVvTPODOCREF_html1C3 run with the country, before fix_multi_value_controls. That order
         // matters because fix_multi_value_controls checks only combos that already have items.
         edtavRznsocemis_Enabled = 0;
         AssignProp("", false, edtavRznsocemis_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavRznsocemis_Enabled), 5, 0), true);
         edtavGiroemis_Enabled = 0;
         AssignProp("", false, edtavGiroemis_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavGiroemis_Enabled), 5, 0), true);
         edtavDirorigen_Enabled = 0;
         AssignProp("", false, edtavDirorigen_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavDirorigen_Enabled), 5, 0), true);
         edtavCmnaorigen_Enabled = 0;
         AssignProp("", false, edtavCmnaorigen_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCmnaorigen_Enabled), 5, 0), true);
         edtavCiudadorigen_Enabled = 0;
         AssignProp("", false, edtavCiudadorigen_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCiudadorigen_Enabled), 5, 0), true);
         edtavRutemisor_Enabled = 0;
         AssignProp("", false, edtavRutemisor_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavRutemisor_Enabled), 5, 0), true);
         edtavFolio_Enabled = 0;
         AssignProp("", false, edtavFolio_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavFolio_Enabled), 5, 0), true);
         edtavFoliointerno_Enabled = 0;
         AssignProp("", false, edtavFoliointerno_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavFoliointerno_Enabled), 5, 0), true);
         edtavNmborden_Enabled = 0;
         edtavNmbitem_Enabled = 0;
         edtavDscitem_Enabled = 0;
         edtavDscitemadic_Enabled = 0;
         edtavUnmditem_Enabled = 0;
         edtavQtyitem_Enabled = 0;
         edtavPrcitem_Enabled = 0;
         edtavMontoitem_Enabled = 0;
         edtavMntneto_Enabled = 0;
         AssignProp("", false, edtavMntneto_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavMntneto_Enabled), 5, 0), true);
         edtavTasaiva_Enabled = 0;
         AssignProp("", false, edtavTasaiva_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTasaiva_Enabled), 5, 0), true);
         edtavIva_Enabled = 0;
         AssignProp("", false, edtavIva_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavIva_Enabled), 5, 0), true);
         edtavMnttotal_Enabled = 0;
         AssignProp("", false, edtavMnttotal_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavMnttotal_Enabled), 5, 0), true);
         edtavLinearef_Enabled = 0;
         dynavTpodocref.Enabled = 0;
         edtavFolioref_Enabled = 0;
         edtavFchref_Enabled = 0;
         cmbavCodref.Enabled = 0;
         edtavRazonref_Enabled = 0;
         GXVvTPODOCREFP_html1C2(AV72tbCountry) ;
         GXVvTPODOCREF_html1C3(AV72tbCountry) ;
         fix_multi_value_controls( ) ;
      }

      protected bool AV35ImgDelete_IsBlob ;
      protected bool AV36ImgRef_IsBlob ;
      /// <summary>
      /// True while a grid refresh is running; RF1C2 and RF1C3 set these flags.
      /// </summary>
      protected bool bGXsfl_295_Refreshing ;
      protected bool bGXsfl_404_Refreshing ;
      protected bool gxdyncontrolsrefreshing ;
      protected bool returnInSub ;
      protected bool wbErr ;
      /// <summary>
      /// Set by execute; INITWEB reads the URL only while this is false.
      /// </summary>
      protected bool entryPointCalled ;
      protected bool toggleJsOutput ;
      protected bool wbLoad ;
      /// <summary>
      /// WE1C2 sets this to true before Refresh; the ENTER branch sets it to false before its
      /// event.
      /// </summary>
      protected bool Rfr0gs ;
      protected short AV13CodRef ;
      protected short AV21donde ;
      protected short AV28FmaPago ;
      protected short AV38IndServicio ;
      protected short AV39IndTraslado ;
      protected short AV42LineaRef ;
      protected short AV52NumERROR ;
      protected short AV73TipoDespacho ;
      protected short AV74TipoDTE ;
      protected short AV76TotalLineas ;
      protected short AV77TpoDocRef ;
      protected short AV80usrPerfil ;
      protected short AV86pos ;
      protected short AV87ok ;
      protected short AV88cantidad ;
      protected short AV89CodRefp ;
      protected short AV93TpoDocRefp ;
      protected short AV94NmbOrden ;
      /// <summary>
      /// While this is nonzero, nextpage does not move the offset. It travels in a hidden field.
      /// </summary>
      protected short GRIDDTESII_REFERENCIA_nEOF ;
      /// <summary>
      /// Set to 1 when RF1C3 goes back to the first page, which stops that fallback from repeating.
      /// </summary>
      protected short GRIDDTESII_REFERENCIA_nGridOutOfScope ;
      /// <summary>
      /// Set to 1 when INITWEB's validation fails. While it is nonzero, START1C2, the page body and
      /// row events do not run.
      /// </summary>
      protected short GxWebError ;
      protected short subGriddtesii_detalle_Allowcollapsing ;
      protected short subGriddtesii_detalle_Allowhovering ;
      protected short subGriddtesii_detalle_Allowselection ;
      protected short subGriddtesii_detalle_Backcolorstyle ;
      protected short subGriddtesii_detalle_Backstyle ;
      protected short subGriddtesii_detalle_Collapsed ;
      protected short subGriddtesii_detalle_Titlebackstyle ;
      protected short subGriddtesii_referencia_Allowcollapsing ;
      protected short subGriddtesii_referencia_Allowhovering ;
      protected short subGriddtesii_referencia_Allowselection ;
      protected short subGriddtesii_referencia_Backcolorstyle ;
      protected short subGriddtesii_referencia_Backstyle ;
      protected short subGriddtesii_referencia_Collapsed ;
      protected short subGriddtesii_referencia_Titlebackstyle ;
      protected short wbEnd ;
      protected short wbStart ;
      /// <summary>
      /// 0 until the parameters are read; INITWEB reads them only then.
      /// </summary>
      protected short nGotPars ;
      protected short initialized ;
      protected short gxajaxcallmode ;
      /// <summary>
      /// Makes PA1C2's body run once per instance.
      /// </summary>
      protected short nDonePA ;
      /// <summary>
      /// At 0, RenderHtmlOpenForm makes the body start transparent.
      /// </summary>
      protected short nGXWrapped ;
      protected short gxcookieaux ;
      protected int AV107GXV1 ;
      protected int AV6ActEco ;
      protected int AV71TasaIVA ;
      protected int AV83CODIGOAGENTE ;
      protected int GXt_int2 ;
      protected int bttBtn_enter_Visible ;
      protected int edtavAgentelocalid_Enabled ;
      protected int edtavCantidad_Visible ;
      protected int edtavCiudaddest_Enabled ;
      protected int edtavCiudadorigen_Enabled ;
      protected int edtavCiudadrecep_Enabled ;
      protected int edtavCmnadest_Enabled ;
      protected int edtavCmnaorigen_Enabled ;
      protected int edtavCmnarecep_Enabled ;
      protected int edtavCodigoagente_Enabled ;
      protected int edtavContacto_Enabled ;
      protected int edtavCorreorecep_Enabled ;
      protected int edtavDirdest_Enabled ;
      protected int edtavDirorigen_Enabled ;
      protected int edtavDirrecep_Enabled ;
      protected int edtavDscitem_Enabled ;
      protected int edtavDscitem_Visible ;
      protected int edtavDscitemadic_Enabled ;
      protected int edtavDscitemadic_Visible ;
      protected int edtavFchemis_Enabled ;
      protected int edtavFchllegada_Enabled ;
      protected int edtavFchref_Enabled ;
      protected int edtavFchref_Visible ;
      protected int edtavFchsalida_Enabled ;
      protected int edtavFolio_Enabled ;
      protected int edtavFoliointerno_Enabled ;
      protected int edtavFolioref_Enabled ;
      protected int edtavFolioref_Visible ;
      protected int edtavGiroemis_Enabled ;
      protected int edtavGirorecep_Enabled ;
      protected int edtavHrasalida_Enabled ;
      protected int edtavImgdelete_Enabled ;
      protected int edtavImgdelete_Visible ;
      protected int edtavImgref_Enabled ;
      protected int edtavImgref_Visible ;
      protected int edtavIva_Enabled ;
      protected int edtavLinearef_Enabled ;
      protected int edtavLinearef_Visible ;
      protected int edtavMntneto_Enabled ;
      protected int edtavMnttotal_Enabled ;
      protected int edtavMontoitem_Enabled ;
      protected int edtavMontoitem_Visible ;
      protected int edtavMontoitemi_Enabled ;
      protected int edtavNmbitem_Enabled ;
      protected int edtavNmbitem_Visible ;
      protected int edtavNmborden_Enabled ;
      protected int edtavNmborden_Visible ;
      protected int edtavNombrechofer_Enabled ;
      protected int edtavPatente_Enabled ;
      protected int edtavPatentecarro_Enabled ;
      protected int edtavPrcitem_Enabled ;
      protected int edtavPrcitem_Visible ;
      protected int edtavPrcitemi_Enabled ;
      protected int edtavQtyitem_Enabled ;
      protected int edtavQtyitem_Visible ;
      protected int edtavRazonref_Enabled ;
      protected int edtavRazonref_Visible ;
      protected int edtavRutchofer_Enabled ;
      protected int edtavRutemisor_Enabled ;
      protected int edtavRutrecep_Enabled ;
      protected int edtavRuttrans_Enabled ;
      protected int edtavRznsocemis_Enabled ;
      protected int edtavRznsocrecep_Enabled ;
      protected int edtavTasaiva_Enabled ;
      protected int edtavTbcountry_Visible ;
      protected int edtavUnmditem_Enabled ;
      protected int edtavUnmditem_Visible ;
      protected int edtavVendedor_Enabled ;
      protected int imgBtn_enter2_Visible ;
      /// <summary>
      /// The item grid's row index as a number; sGXsfl_295_idx holds the same index as four digits.
      /// </summary>
      protected int nGXsfl_295_idx=1 ;
      protected int nGXsfl_404_fel_idx=1 ;
      protected int nGXsfl_404_idx=1 ;
      /// <summary>
      /// Row counts per grid, written to the form with eight digits.
      /// </summary>
      protected int nRC_GXsfl_295 ;
      protected int nRC_GXsfl_404 ;
      protected int subGriddtesii_detalle_Allbackcolor ;
      protected int subGriddtesii_detalle_Backcolor ;
      protected int subGriddtesii_detalle_Backcolorodd ;
      protected int subGriddtesii_detalle_Hoveringcolor ;
      protected int subGriddtesii_detalle_Islastpage ;
      protected int subGriddtesii_detalle_Selectedindex ;
      protected int subGriddtesii_detalle_Selectioncolor ;
      protected int subGriddtesii_detalle_Titlebackcolor ;
      protected int subGriddtesii_referencia_Allbackcolor ;
      protected int subGriddtesii_referencia_Backcolor ;
      protected int subGriddtesii_referencia_Hoveringcolor ;
      protected int subGriddtesii_referencia_Islastpage ;
      /// <summary>
      /// Reference count; 0 makes the count function fall back to offset + 1. RF1C3 sets it from
      /// the document on the last-page path.
      /// </summary>
      protected int subGriddtesii_referencia_Recordcount ;
      protected int subGriddtesii_referencia_Rows ;
      protected int subGriddtesii_referencia_Selectedindex ;
      protected int subGriddtesii_referencia_Selectioncolor ;
      protected int subGriddtesii_referencia_Titlebackcolor ;
      protected int subGriddtesii_referencia_Titleforecolor ;
      protected int tblTblconfirmar_Height ;
      protected int tblTbldetalle_Visible ;
      protected int tblTblrefin_Visible ;
      protected int AV109GXV2 ;
      protected int gxdynajaxindex ;
      /// <summary>
      /// Folio is a long so that ten-digit values fit; the form's action writes it with width 10.
      /// </summary>
      protected long AV29Folio ;
      protected long AV30FolioInterno ;
      protected long AV40IVA ;
      protected long AV43MntExe ;
      protected long AV44MntNeto ;
      protected long AV45MntTotal ;
      protected long AV47MontoItem ;
      protected long AV48MontoItemI ;
      protected long AV54PrcItem ;
      protected long AV55PrcItemI ;
      protected long AV56QtyItem ;
      protected long AV57QtyItemI ;
      protected long AV75TotalDetalle ;
      protected long GRIDDTESII_DETALLE_nCurrentRecord ;
      protected long GRIDDTESII_DETALLE_nFirstRecordOnPage ;
      protected long GRIDDTESII_REFERENCIA_nCurrentRecord ;
      /// <summary>
      /// Zero-based offset of the reference grid's first row. With one record per page, it is the
      /// page number minus 1.
      /// </summary>
      protected long GRIDDTESII_REFERENCIA_nFirstRecordOnPage ;
      protected DateTime AV24FchEmis ;
      protected DateTime AV25FchRef ;
      protected DateTime AV27FechaRef ;
      protected DateTime AV91FechaRefp ;
      protected DateTime AV97FchLlegada ;
      protected DateTime AV98FchSalida ;
      protected string AV100PatenteCarro ;
      protected string AV101UnmdItemI ;
      protected string AV102RazonRefp ;
      protected string AV106Imgdelete_GXI ;
      protected string AV108Imgref_GXI ;
      protected string AV10CmnaDest ;
      protected string AV11CmnaOrigen ;
      protected string AV12CmnaRecep ;
      protected string AV14Contacto ;
      protected string AV15CorreoRecep ;
      protected string AV18DirDest ;
      protected string AV19DirOrigen ;
      protected string AV20DirRecep ;
      protected string AV22DscItem ;
      protected string AV23DscItemI ;
      protected string AV31FolioRef ;
      protected string AV32GiroEmis ;
      protected string AV33GiroRecep ;
      protected string AV34GuiaChasis ;
      protected string AV35ImgDelete ;
      protected string AV36ImgRef ;
      protected string AV46MontoEnLetras ;
      protected string AV49MsgERROR ;
      protected string AV50NmbItem ;
      protected string AV51NombreChofer ;
      protected string AV53Patente ;
      protected string AV58RazonRef ;
      protected string AV59RutChofer ;
      protected string AV60RutEmisor ;
      protected string AV61RutRecep ;
      protected string AV62RutRecepi ;
      protected string AV63RutTrans ;
      protected string AV64RutTransi ;
      protected string AV65RznSocEmis ;
      protected string AV66RznSocRecep ;
      protected string AV68SiiEstado ;
      protected string AV69SiiUsrCross ;
      protected string AV70SiiUsrDealer ;
      /// <summary>
      /// Country, from the first parameter. before_start_formulas passes it to both reference-type
      /// list routines.
      /// </summary>
      protected string AV72tbCountry ;
      protected string AV78UnmdItem ;
      protected string AV79usrCod ;
      protected string AV7CiudadDest ;
      protected string AV81Vendedor ;
      protected string AV82AgenteLocalId ;
      protected string AV8CiudadOrigen ;
      protected string AV92FolioRefp ;
      protected string AV95NmbItemI ;
      protected string AV96DscItemAdic ;
      protected string AV99HraSalida ;
      protected string AV9CiudadRecep ;
      protected string ClassString ;
      protected string EvtGridId ;
      protected string EvtRowId ;
      protected string FormProcess ;
      protected string GXCCtl ;
      /// <summary>
      /// The key decrypted from GX_SESSION_ID; the footer hash is keyed with it.
      /// </summary>
      protected string GXKey ;
      protected string GX_FocusControl ;
      protected string GXt_char1 ;
      protected string GXt_char3 ;
      /// <summary>
      /// Mode from the parameters, written into the form's action and returned on Cancel.
      /// </summary>
      protected string Gx_mode ;
      protected string ROClassString ;
      protected string Rcoalert1_Internalname ;
      protected string StyleString ;
      protected string TempTags ;
      protected string bodyStyle ;
      protected string bttBtn_cancel_Internalname ;
      protected string bttBtn_cancel_Jsonclick ;
      protected string bttBtn_enter_Internalname ;
      protected string bttBtn_enter_Jsonclick ;
      protected string cmbavCodref_Internalname ;
      protected string cmbavCodref_Jsonclick ;
      protected string cmbavCodrefp_Internalname ;
      protected string cmbavCodrefp_Jsonclick ;
      protected string cmbavIndtraslado_Internalname ;
      protected string cmbavIndtraslado_Jsonclick ;
      protected string cmbavTipodespacho_Internalname ;
      protected string cmbavTipodespacho_Jsonclick ;
      protected string cmbavTipodte_Internalname ;
      protected string cmbavTipodte_Jsonclick ;
      protected string divPp_Internalname ;
      protected string dynavTpodocref_Internalname ;
      protected string dynavTpodocref_Jsonclick ;
      protected string dynavTpodocrefp_Internalname ;
      protected string dynavTpodocrefp_Jsonclick ;
      protected string edtavAgentelocalid_Internalname ;
      protected string edtavAgentelocalid_Jsonclick ;
      protected string edtavCantidad_Internalname ;
      protected string edtavCantidad_Jsonclick ;
      protected string edtavCiudaddest_Internalname ;
      protected string edtavCiudaddest_Jsonclick ;
      protected string edtavCiudadorigen_Internalname ;
      protected string edtavCiudadorigen_Jsonclick ;
      protected string edtavCiudadrecep_Internalname ;
      protected string edtavCiudadrecep_Jsonclick ;
      protected string edtavCmnadest_Internalname ;
      protected string edtavCmnadest_Jsonclick ;
      protected string edtavCmnaorigen_Internalname ;
      protected string edtavCmnaorigen_Jsonclick ;
      protected string edtavCmnarecep_Internalname ;
      protected string edtavCmnarecep_Jsonclick ;
      protected string edtavCodigoagente_Internalname ;
      protected string edtavCodigoagente_Jsonclick ;
      protected string edtavContacto_Internalname ;
      protected string edtavContacto_Jsonclick ;
      protected string edtavCorreorecep_Internalname ;
      protected string edtavCorreorecep_Jsonclick ;
      protected string edtavDirdest_Internalname ;
      protected string edtavDirdest_Jsonclick ;
      protected string edtavDirorigen_Internalname ;
      protected string edtavDirorigen_Jsonclick ;
      protected string edtavDirrecep_Internalname ;
      protected string edtavDirrecep_Jsonclick ;
      protected string edtavDscitem_Internalname ;
      protected string edtavDscitem_Jsonclick ;
      protected string edtavDscitemadic_Internalname ;
      protected string edtavDscitemadic_Jsonclick ;
      protected string edtavDscitemi_Internalname ;
      protected string edtavDscitemi_Jsonclick ;
      protected string edtavFchemis_Internalname ;
      protected string edtavFchemis_Jsonclick ;
      protected string edtavFchllegada_Internalname ;
      protected string edtavFchllegada_Jsonclick ;
      protected string edtavFchref_Internalname ;
      protected string edtavFchref_Jsonclick ;
      protected string edtavFchsalida_Internalname ;
      protected string edtavFchsalida_Jsonclick ;
      protected string edtavFecharefp_Internalname ;
      protected string edtavFecharefp_Jsonclick ;
      protected string edtavFolio_Internalname ;
      protected string edtavFolio_Jsonclick ;
      protected string edtavFoliointerno_Internalname ;
      protected string edtavFoliointerno_Jsonclick ;
      protected string edtavFolioref_Internalname ;
      protected string edtavFolioref_Jsonclick ;
      protected string edtavFoliorefp_Internalname ;
      protected string edtavFoliorefp_Jsonclick ;
      protected string edtavGiroemis_Internalname ;
      protected string edtavGiroemis_Jsonclick ;
      protected string edtavGirorecep_Internalname ;
      protected string edtavGirorecep_Jsonclick ;
      protected string edtavHrasalida_Internalname ;
      protected string edtavHrasalida_Jsonclick ;
      protected string edtavImgdelete_Internalname ;
      protected string edtavImgdelete_Jsonclick ;
      protected string edtavImgref_Internalname ;
      protected string edtavImgref_Jsonclick ;
      protected string edtavIva_Internalname ;
      protected string edtavIva_Jsonclick ;
      protected string edtavLinearef_Internalname ;
      protected string edtavLinearef_Jsonclick ;
      protected string edtavMntneto_Internalname ;
      protected string edtavMntneto_Jsonclick ;
      protected string edtavMnttotal_Internalname ;
      protected string edtavMnttotal_Jsonclick ;
      protected string edtavMontoitem_Internalname ;
      protected string edtavMontoitem_Jsonclick ;
      protected string edtavMontoitemi_Internalname ;
      protected string edtavMontoitemi_Jsonclick ;
      protected string edtavNmbitem_Internalname ;
      protected string edtavNmbitem_Jsonclick ;
      protected string edtavNmbitemi_Internalname ;
      protected string edtavNmbitemi_Jsonclick ;
      protected string edtavNmborden_Internalname ;
      protected string edtavNmborden_Jsonclick ;
      protected string edtavNombrechofer_Internalname ;
      protected string edtavNombrechofer_Jsonclick ;
      protected string edtavPatente_Internalname ;
      protected string edtavPatente_Jsonclick ;
      protected string edtavPatentecarro_Internalname ;
      protected string edtavPatentecarro_Jsonclick ;
      protected string edtavPrcitem_Internalname ;
      protected string edtavPrcitem_Jsonclick ;
      protected string edtavPrcitemi_Internalname ;
      protected string edtavPrcitemi_Jsonclick ;
      protected string edtavQtyitem_Internalname ;
      protected string edtavQtyitem_Jsonclick ;
      protected string edtavQtyitemi_Internalname ;
      protected string edtavQtyitemi_Jsonclick ;
      protected string edtavRazonref_Internalname ;
      protected string edtavRazonref_Jsonclick ;
      protected string edtavRazonrefp_Internalname ;
      protected string edtavRazonrefp_Jsonclick ;
      protected string edtavRutchofer_Internalname ;
      protected string edtavRutchofer_Jsonclick ;
      protected string edtavRutemisor_Internalname ;
      protected string edtavRutemisor_Jsonclick ;
      protected string edtavRutrecep_Internalname ;
      protected string edtavRutrecep_Jsonclick ;
      protected string edtavRuttrans_Internalname ;
      protected string edtavRuttrans_Jsonclick ;
      protected string edtavRznsocemis_Internalname ;
      protected string edtavRznsocemis_Jsonclick ;
      protected string edtavRznsocrecep_Internalname ;
      protected string edtavRznsocrecep_Jsonclick ;
      protected string edtavTasaiva_Internalname ;
      protected string edtavTasaiva_Jsonclick ;
      protected string edtavTbcountry_Internalname ;
      protected string edtavTbcountry_Jsonclick ;
      protected string edtavUnmditem_Internalname ;
      protected string edtavUnmditem_Jsonclick ;
      protected string edtavUnmditemi_Internalname ;
      protected string edtavUnmditemi_Jsonclick ;
      protected string edtavVendedor_Internalname ;
      protected string edtavVendedor_Jsonclick ;
      protected string gxfirstwebparm ;
      protected string gxfirstwebparm_bkp ;
      protected string gxwrpcisep ;
      protected string hsh ;
      protected string imgBtn_cancel2_Internalname ;
      protected string imgBtn_cancel2_Jsonclick ;
      protected string imgBtn_enter2_Internalname ;
      protected string imgBtn_enter2_Jsonclick ;
      protected string imgImage13_Internalname ;
      protected string imgImage13_Jsonclick ;
      protected string imgImage2_Internalname ;
      protected string imgImage2_Jsonclick ;
      protected string lblTextblock10_Internalname ;
      protected string lblTextblock10_Jsonclick ;
      protected string lblTextblock11_Internalname ;
      protected string lblTextblock11_Jsonclick ;
      protected string lblTextblock12_Internalname ;
      protected string lblTextblock12_Jsonclick ;
      protected string lblTextblock13_Internalname ;
      protected string lblTextblock13_Jsonclick ;
      protected string lblTextblock14_Internalname ;
      protected string lblTextblock14_Jsonclick ;
      protected string lblTextblock1_Internalname ;
      protected string lblTextblock1_Jsonclick ;
      protected string lblTextblock2_Internalname ;
      protected string lblTextblock2_Jsonclick ;
      protected string lblTextblock3_Internalname ;
      protected string lblTextblock3_Jsonclick ;
      protected string lblTextblock4_Internalname ;
      protected string lblTextblock4_Jsonclick ;
      protected string lblTextblock5_Internalname ;
      protected string lblTextblock5_Jsonclick ;
      protected string lblTextblock6_Internalname ;
      protected string lblTextblock6_Jsonclick ;
      protected string lblTextblock7_Internalname ;
      protected string lblTextblock7_Jsonclick ;
      protected string lblTextblock8_Internalname ;
      protected string lblTextblock8_Jsonclick ;
      protected string lblTextblock9_Internalname ;
      protected string lblTextblock9_Jsonclick ;
      protected string lblTextblockfmapago2_Internalname ;
      protected string lblTextblockfmapago2_Jsonclick ;
      protected string lblTextblockfmapago3_Internalname ;
      protected string lblTextblockfmapago3_Jsonclick ;
      protected string lblTextblockfmapago4_Internalname ;
      protected string lblTextblockfmapago4_Jsonclick ;
      protected string lblTextblockfmapago5_Internalname ;
      protected string lblTextblockfmapago5_Jsonclick ;
      protected string lblTextblockfmapago6_Internalname ;
      protected string lblTextblockfmapago6_Jsonclick ;
      protected string lblTextblockfolio2_Internalname ;
      protected string lblTextblockfolio2_Jsonclick ;
      protected string lblTextblockfolio3_Internalname ;
      protected string lblTextblockfolio3_Jsonclick ;
      protected string lblTextblockfolio_Internalname ;
      protected string lblTextblockfolio_Jsonclick ;
      protected string lblTextblockindtraslado2_Internalname ;
      protected string lblTextblockindtraslado2_Jsonclick ;
      protected string lblTextblockindtraslado3_Internalname ;
      protected string lblTextblockindtraslado3_Jsonclick ;
      protected string lblTextblockindtraslado4_Internalname ;
      protected string lblTextblockindtraslado4_Jsonclick ;
      protected string lblTextblockindtraslado5_Internalname ;
      protected string lblTextblockindtraslado5_Jsonclick ;
      protected string lblTextblockindtraslado_Internalname ;
      protected string lblTextblockindtraslado_Jsonclick ;
      protected string lblTextblockiva_Internalname ;
      protected string lblTextblockiva_Jsonclick ;
      protected string lblTextblockmntneto_Internalname ;
      protected string lblTextblockmntneto_Jsonclick ;
      protected string lblTextblockmnttotal_Internalname ;
      protected string lblTextblockmnttotal_Jsonclick ;
      protected string lblTextblocknombrechofer_Internalname ;
      protected string lblTextblocknombrechofer_Jsonclick ;
      protected string lblTextblockpatente2_Internalname ;
      protected string lblTextblockpatente2_Jsonclick ;
      protected string lblTextblockpatente3_Internalname ;
      protected string lblTextblockpatente3_Jsonclick ;
      protected string lblTextblockpatente_Internalname ;
      protected string lblTextblockpatente_Jsonclick ;
      protected string lblTextblockrutchofer_Internalname ;
      protected string lblTextblockrutchofer_Jsonclick ;
      protected string lblTextblockrutemisor2_Internalname ;
      protected string lblTextblockrutemisor2_Jsonclick ;
      protected string lblTextblockrutemisor_Internalname ;
      protected string lblTextblockrutemisor_Jsonclick ;
      protected string lblTextblockruttrans_Internalname ;
      protected string lblTextblockruttrans_Jsonclick ;
      protected string lblTextblocktipodespacho2_Internalname ;
      protected string lblTextblocktipodespacho2_Jsonclick ;
      protected string lblTextblocktipodespacho_Internalname ;
      protected string lblTextblocktipodespacho_Jsonclick ;
      protected string lblTextblockvendedor2_Internalname ;
      protected string lblTextblockvendedor2_Jsonclick ;
      protected string lblTextblockvendedor3_Internalname ;
      protected string lblTextblockvendedor3_Jsonclick ;
      protected string lblTextblockvendedor4_Internalname ;
      protected string lblTextblockvendedor4_Jsonclick ;
      protected string lblTextblockvendedor5_Internalname ;
      protected string lblTextblockvendedor5_Jsonclick ;
      protected string lblTextblockvendedor_Internalname ;
      protected string lblTextblockvendedor_Jsonclick ;
      /// <summary>
      /// When not empty, it is written as the page's base href.
      /// </summary>
      protected string sDynURL ;
      /// <summary>
      /// The posted event name, which EVT1C2 cuts down to the bare name.
      /// </summary>
      protected string sEvt ;
      /// <summary>
      /// Holds first the event's type letter, then either the trailing "." or a row's four-digit
      /// suffix.
      /// </summary>
      protected string sEvtType ;
      /// <summary>
      /// Four-digit text forms of the row indexes, starting at "0001"; each is updated together
      /// with its number.
      /// </summary>
      protected string sGXsfl_295_idx="0001" ;
      protected string sGXsfl_404_fel_idx="0001" ;
      protected string sGXsfl_404_idx="0001" ;
      protected string sImgUrl ;
      protected string sPrefix ;
      protected string sStyleString ;
      protected string scmdbuf ;
      protected string subGriddtesii_detalle_Class ;
      protected string subGriddtesii_detalle_Header ;
      protected string subGriddtesii_detalle_Internalname ;
      protected string subGriddtesii_detalle_Linesclass ;
      protected string subGriddtesii_detalle_Titlefont ;
      protected string subGriddtesii_referencia_Class ;
      protected string subGriddtesii_referencia_Header ;
      protected string subGriddtesii_referencia_Internalname ;
      protected string subGriddtesii_referencia_Linesclass ;
      protected string subGriddtesii_referencia_Titlefont ;
      protected string tblTable11_Internalname ;
      protected string tblTable12_Internalname ;
      protected string tblTable13_Internalname ;
      protected string tblTable14_Internalname ;
      protected string tblTable15_Internalname ;
      protected string tblTable16_Internalname ;
      protected string tblTable17_Internalname ;
      protected string tblTable18_Internalname ;
      protected string tblTable1_Internalname ;
      protected string tblTable2_Internalname ;
      protected string tblTable3_Internalname ;
      protected string tblTable4_Internalname ;
      protected string tblTable5_Internalname ;
      protected string tblTable6_Internalname ;
      protected string tblTable7_Internalname ;
      protected string tblTable8_Internalname ;
      protected string tblTable9_Internalname ;
      protected string tblTablemain_Internalname ;
      protected string tblTabletoolbar_Internalname ;
      protected string tblTblconfirmar_Internalname ;
      protected string tblTbldetalle_Internalname ;
      protected string tblTblref_Internalname ;
      protected string tblTblrefin_Internalname ;
      protected string wcpOAV72tbCountry ;
      protected string wcpOAV79usrCod ;
      protected string wcpOGx_mode ;
      protected IGxSession AV5websession ;
      /// <summary>
      /// The guide document. Its Referencia collection gives the reference grid's count on the
      /// last-page path.
      /// </summary>
      protected SdtsdtDTE AV67sdtDTE ;
      protected SdtsdtDTE_ItemItem AV84ItemItem ;
      protected SdtsdtDTE_ReferenciaItem AV85ItemReferencia ;
      protected msglist BackMsgLst ;
      protected msglist LclMsgLst ;
      protected GXWebForm Form ;
      protected GXUserControl ucRcoalert1 ;
      protected GXWebGrid Griddtesii_detalleContainer ;
      protected GXWebGrid Griddtesii_referenciaContainer ;
      protected GXWebRow Griddtesii_detalleRow ;
      protected GXWebRow Griddtesii_referenciaRow ;
      protected GXWebColumn Griddtesii_detalleColumn ;
      protected GXWebColumn Griddtesii_referenciaColumn ;
      protected GXCombobox cmbavCodref ;
      protected GXCombobox cmbavCodrefp ;
      protected GXCombobox cmbavIndtraslado ;
      protected GXCombobox cmbavTipodespacho ;
      protected GXCombobox cmbavTipodte ;
      protected GXCombobox dynavTpodocref ;
      protected GXCombobox dynavTpodocrefp ;
      /// <summary>
      /// Rebuilt each time the footer hash is sent, so the hash uses only the current values.
      /// </summary>
      protected GXProperties forbiddenHiddens ;
      protected GxStringCollection gxdynajaxctrlcodr ;
      protected GxStringCollection gxdynajaxctrldescr ;
      protected IDataStoreProvider pr_default ;
      protected short[] H001C2_A5InvoiceSiglaSII ;
      protected short[] H001C3_A5InvoiceSiglaSII ;
      protected string[] H001C2_A136InvoiceSiglaDescripcion ;
      protected string[] H001C2_A1tbCountry ;
      protected string[] H001C3_A136InvoiceSiglaDescripcion ;
      protected string[] H001C3_A1tbCountry ;
      protected bool[] H001C2_n136InvoiceSiglaDescripcion ;
      protected bool[] H001C3_n136InvoiceSiglaDescripcion ;
      /// <summary>
      /// Taken by name from the context in both constructors.
      /// </summary>
      protected GeneXus.Data.IGxDataStore dsAppBravarex ;
      protected GeneXus.Data.IGxDataStore dsLanrabex ;
      protected GeneXus.Data.IGxDataStore dsUserCore ;
      protected GeneXus.Data.IGxDataStore dsDefault ;
   }
}
