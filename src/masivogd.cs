/*
 * Serves the "Guias Masivas" web page, which filters a paged grid of groups by folio, issue-date
 * range, receiver name and group state, and runs actions on one posted row. A request enters
 * through execute or webExecute. INITWEB first separates Ajax calls (dynamic-list load, new grid
 * row, grid refresh, events) from a plain page load. Outside Ajax calls, webExecute hands the page
 * to the master page masterhomegd, and the overridden start, event and render methods are the
 * hooks for that cycle. initialize must run before any of them, because it creates the fields and
 * the two data-store providers that fill the H001D buffers by position.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.XML;
using System.Xml.Serialization;
using System.Web.SessionState;
using System.Xml.Xsl;
using System.Web;
using GeneXus.WebControls;
using GeneXus.Encryption;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Programs;
namespace GeneXus.Programs
{
	public partial class masivogd : GXDataArea, IRequiresSessionState
	{
		/// <summary>
		/// Used when the page is the request's entry point. It builds its own context, loads the
		/// four data stores by name and marks itself as main. The last step is what makes cleanup
		/// close the connections at the end of the request.
		/// </summary>
		public masivogd( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			dsAppBravarex = context.GetDataStore( "AppBravarex");
			dsLanrabex = context.GetDataStore( "Lanrabex");
			dsUserCore = context.GetDataStore( "UserCore");
			dsDefault = context.GetDataStore( "Default");
			IsMain = true;
			context.SetDefaultTheme("Bravarex");
		}

		/// <summary>
		/// Used when another program runs the page. The page shares that program's context and
		/// takes its data stores from it, and IsMain is false.
		/// </summary>
		public masivogd( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsAppBravarex = context.GetDataStore( "AppBravarex");
			dsLanrabex = context.GetDataStore( "Lanrabex");
			dsUserCore = context.GetDataStore( "UserCore");
			dsDefault = context.GetDataStore( "Default");
		}

		/// <summary>
		/// Copies both ref arguments into the page's variables, runs the whole page, then copies
		/// the variables back. A caller therefore sees any value the page assigned to tbCountry or
		/// donde while it ran.
		/// </summary>
		public void execute( ref string aP0_tbCountry ,
							 ref short aP1_donde )
		{
			this.AV54tbCountry = aP0_tbCountry;
			this.AV8donde = aP1_donde;
			executePrivate();
			aP0_tbCountry=this.AV54tbCountry;
			aP1_donde=this.AV8donde;
		}

		private void executePrivate( )
		{
			// Marks the run as dynamic before handing over to the web cycle.
			isStatic = false;
			webExecute();
		}

		/// <summary>
		/// Only creates the three combo boxes. init_web_controls later names them and fills their
		/// item lists.
		/// </summary>
		protected override void createObjects( )
		{
			cmbavGrupoestado = new GXCombobox();
			dynTipoDTE = new GXCombobox();
			cmbGrupoEstado = new GXCombobox();
		}

		protected void INITWEB( )
		{
			// Resets the theme, control names and grid defaults on every request, before any
			// parameter is read.
			initialize_properties( ) ;
			// Parameters are read from the request only while nGotPars is 0.
			if ( nGotPars == 0 )
			{
				entryPointCalled = false;
				// The first parameter, named tbCountry, can also be an Ajax command marker. Its
				// raw value is kept in gxfirstwebparm_bkp because the comparisons below run on the
				// decrypted form, and a plain load must go back to the raw value.
				gxfirstwebparm = GetFirstPar( "tbCountry");
				gxfirstwebparm_bkp =  gxfirstwebparm;
				gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
				toggleJsOutput = isJsOutputEnabled( );
				// A "dyncall" request is answered entirely by dyncall and returns, so none of the
				// page's own events run.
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
				else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxCallCrl_TIPODTE") == 0 )
				{
					// The TIPODTE list call carries the country as its own parameter. The country
					// is stored and pushed to the client before GXDLATIPODTE1D2 builds the list
					// for it.
					AV54tbCountry = GetPar( "tbCountry");
					AssignAttri("", false, "AV54tbCountry", AV54tbCountry);
					setAjaxCallMode();
					if ( ! IsValidAjaxCall( true) )
					{
						GxWebError = 1;
						return  ;
					}
					GXDLATIPODTE1D2( AV54tbCountry) ;
					return  ;
				}
				else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
				{
					// An event call only switches to event mode and reads the first parameter
					// again, then falls through to the shared tail below.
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
					// A full-Ajax event is checked the same way but leaves the call mode as it is.
					if ( ! IsValidAjaxCall( true) )
					{
						GxWebError = 1;
						return  ;
					}
					gxfirstwebparm = GetFirstPar( "tbCountry");
				}
				else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Grid1") == 0 )
				{
					// New-row and grid-refresh calls are served by their own invoke methods and
					// return straight away.
					gxnrGrid1_newrow_invoke();
					return  ;
				}
				else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxGridRefresh_Grid1") == 0 )
				{
					gxgrGrid1_refresh_invoke();
					return  ;
				}
				else if ( ! IsValidAjaxCall( false) )
				{
					// Any other first value must still pass the non-Ajax validity check. Otherwise
					// GxWebError is set and nothing else is read.
					GxWebError = 1;
					return  ;
				}
				else
				{
					gxfirstwebparm = gxfirstwebparm_bkp;
				}
				// Only on a plain page load does the first parameter become AV54tbCountry.
				if ( ! entryPointCalled && ! isAjaxCallMode( ) && ! isFullAjaxMode( ))
				{
					AV54tbCountry = gxfirstwebparm;
					AssignAttri("", false, "AV54tbCountry", AV54tbCountry);
					// When the first parameter is "viewer", donde is not read and keeps its
					// earlier value.
					if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
					{
						// donde is parsed with "." as the decimal mark and cast to short, then
						// sent to the client trimmed to at most 4 digits.
						AV8donde = (short)(NumberUtil.Val( GetPar( "donde"), "."));
						AssignAttri("", false, "AV8donde", StringUtil.LTrimStr( (decimal)(AV8donde), 4, 0));
					}
				}
			}
			// When the browser has no local storage, the current URL is pushed on the context so
			// the page can be returned to.
			if ( ! context.IsLocalStorageSupported( ) )
			{
				context.PushCurrentUrl();
			}
		}

		protected void gxnrGrid1_newrow_invoke( )
		{
			// The row count, the numeric row index and its padded text form come in as three named
			// parameters. Example: row 7 arrives as 7 and "0007".
			nRC_GXsfl_74 = (int)(NumberUtil.Val( GetPar( "nRC_GXsfl_74"), "."));
			nGXsfl_74_idx = (int)(NumberUtil.Val( GetPar( "nGXsfl_74_idx"), "."));
			sGXsfl_74_idx = GetPar( "sGXsfl_74_idx");
			// GetNextPar reads by position, so the visibility of the annul image must be the next
			// value the client sent.
			edtavImganular_Visible = (int)(NumberUtil.Val( GetNextPar( ), "."));
			setAjaxCallMode();
			// The call is checked only after the parameters have been read. If the check fails, no
			// row is built.
			if ( ! IsValidAjaxCall( true) )
			{
				GxWebError = 1;
				return  ;
			}
			gxnrGrid1_newrow( ) ;
			/* End function gxnrGrid1_newrow_invoke */
		}

		protected void gxgrGrid1_refresh_invoke( )
		{
			// Reads every filter and state value that gxgrGrid1_refresh needs, using the same
			// names the hidden fields and controls carry in the form.
			subGrid1_Rows = (int)(NumberUtil.Val( GetPar( "subGrid1_Rows"), "."));
			AV16Folio = (long)(NumberUtil.Val( GetPar( "Folio"), "."));
			AV13FchEmis = context.localUtil.ParseDateParm( GetPar( "FchEmis"));
			AV14FchEmisHasta = context.localUtil.ParseDateParm( GetPar( "FchEmisHasta"));
			AV46RznSocRecep = GetPar( "RznSocRecep");
			// The filter combo is rebuilt from its JSON before its value is read. Both GetNextPar
			// calls here depend on the order in which the client sent its values.
			cmbavGrupoestado.FromJSonString( GetNextPar( ));
			AV67GrupoEstado = GetPar( "GrupoEstado");
			AV61Usuario = GetPar( "Usuario");
			AV60UsrPerfil = (short)(NumberUtil.Val( GetPar( "UsrPerfil"), "."));
			AV57TipoDTE = (short)(NumberUtil.Val( GetPar( "TipoDTE"), "."));
			AV54tbCountry = GetPar( "tbCountry");
			AV50SiiEstado = GetPar( "SiiEstado");
			edtavImganular_Visible = (int)(NumberUtil.Val( GetNextPar( ), "."));
			setAjaxCallMode();
			if ( ! IsValidAjaxCall( true) )
			{
				GxWebError = 1;
				return  ;
			}
			// The arguments are passed in the refresh's positional order: rows per page, folio,
			// date from, date to, receiver name, group state, user, profile, document type,
			// country, SII state.
			gxgrGrid1_refresh( subGrid1_Rows, AV16Folio, AV13FchEmis, AV14FchEmisHasta, AV46RznSocRecep, AV67GrupoEstado, AV61Usuario, AV60UsrPerfil, AV57TipoDTE, AV54tbCountry, AV50SiiEstado) ;
			// The session key is decrypted from the GX_SESSION_ID cookie with the server key
			// before the footer step and again after it. The JSON response is then appended as the
			// whole answer.
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
			send_integrity_footer_hashes( ) ;
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
			AddString( context.getJSONResponse( ));
			/* End function gxgrGrid1_refresh_invoke */
		}

		public override void webExecute( )
		{
			// createObjects and initialize run only while initialized is 0, so the fields are
			// reset once for this instance and not on every call.
			if ( initialized == 0 )
			{
				createObjects();
				initialize();
			}
			// INITWEB may answer an Ajax call completely, in which case only cleanup follows.
			INITWEB( ) ;
			if ( ! isAjaxCallMode( ) )
			{
				// The master page is loaded by name through ClassLoader. It gets a new context
				// that shares this request's handle, data stores and HTTP context, and setDataArea
				// links this page to it as its content.
				string masterURL = "masterhomegd";
				string masterType = "GeneXus.Programs.masterhomegd";
				object[] __gxObj = new object[1];
				__gxObj[0] = new GeneXus.Application.GxContext(context.handle, context.DataStores, context.HttpContext);
				MasterPageObj = (GeneXus.Http.GXMasterPage) ClassLoader.GetInstance(masterURL, masterType, __gxObj);
				MasterPageObj.setDataArea(this,false);
				ValidateSpaRequest();
				MasterPageObj.webExecute();
				// After the master page has run, an Ajax request with no error either follows a
				// pending redirect or gets the collected JSON response.
				if ((GxWebError==0) && context.isAjaxRequest( ))
				{
					enableOutput();
					if ( ! context.isAjaxRequest( ) )
					{
						context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
					}
					if ( context.WillRedirect( ) )
					{
						// On a redirect, output is turned off for Ajax so that only the headers
						// and the Ajax redirect commands are sent.
						if ( context.isAjaxRequest( ) )
						{
							disableOutput();
						}
						RenderHtmlHeaders( ) ;
						context.Redirect( context.wjLoc );
						context.DispatchAjaxCommands();
					}
					else
					{
						AddString( context.getJSONResponse( )) ;
					}
				}
			}
			// Runs on every path that gets this far, so buffers are flushed and, for the main
			// program, connections closed.
			cleanup();
		}

		public override short ExecuteStartEvent( )
		{
			// PA1D2 runs first in every mode, so the session key and control lists exist even for
			// Ajax calls.
			PA1D2( ) ;
			// Returns 1 in Ajax call mode and skips the start event. A plain load with no error
			// runs START1D2 and returns 0.
			gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
			if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
			{
				START1D2( ) ;
			}
			return gxajaxcallmode ;
		}

		public override void RenderHtmlHeaders( )
		{
			GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
		}

		public override void RenderHtmlOpenForm( )
		{
			// The title comes from Form.Caption. A BASE tag is written only when sDynURL is not
			// empty.
			context.WriteHtmlText( "<title>") ;
			context.SendWebValue( Form.Caption) ;
			context.WriteHtmlTextNl( "</title>") ;
			if ( StringUtil.Len( sDynURL) > 0 )
			{
				context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
			}
			define_styles( ) ;
			// The master page's styles are added only when the page is not wrapped (nGXWrapped not
			// 1).
			if ( ! ( nGXWrapped == 1 ) )
			{
				MasterPageObj.master_styles();
			}
			// Only browser types 1 and 5 that report version "7.0" get json2.js before the other
			// scripts.
			if ( ( context.GetBrowserType() == 1 || context.GetBrowserType() == 5 ) && ( StringUtil.StrCmp(context.GetBrowserVersion(), "7.0") == 0 ) )
			{
				context.AddJavascriptSource("json2.js", "?"+context.GetBuildNumber( 2148160), false, true);
			}
			// The framework scripts carry the build number as a query string, so a new build makes
			// browsers fetch them again. gxcfg.js uses the cache-invalidation token instead.
			context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 2148160), false, true);
			context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 2148160), false, true);
			context.AddJavascriptSource("gxcfg.js", "?"+GetCacheInvalidationToken( ), false, true);
			context.AddJavascriptSource("calendar.js", "?"+context.GetBuildNumber( 2148160), false, true);
			context.AddJavascriptSource("calendar-setup.js", "?"+context.GetBuildNumber( 2148160), false, true);
			context.AddJavascriptSource("calendar-es.js", "?"+context.GetBuildNumber( 2148160), false, true);
			context.AddJavascriptSource("Shared/jqueryui/jquery-ui-1.9.1.js", "", false, true);
			context.AddJavascriptSource("scaMessage/resources/js/jquery.pnotify.min.js", "", false, true);
			context.AddJavascriptSource("scaMessage/resources/js/classie.js", "", false, true);
			context.AddJavascriptSource("scaMessage/scaMessageRender.js", "", false, true);
			context.AddJavascriptSource("4RLoader/4RLoaderRender.js", "", false, true);
			context.WriteHtmlText( Form.Headerrawhtml) ;
			context.CloseHtmlHeader();
			FormProcess = " data-HasEnter=\"false\" data-Skiponenter=\"false\"";
			context.WriteHtmlText( "<body ") ;
			// Example: with Backcolor 0xFFFFFF and Textcolor 0, the style gets the HTML colors
			// built from white and black. The background image is added only when Form.Background
			// is not blank after trimming.
			bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
			// An unwrapped page starts fully transparent.
			if ( nGXWrapped == 0 )
			{
				bodyStyle += "-moz-opacity:0;opacity:0;";
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
			{
				bodyStyle = bodyStyle + " background-image:url(" + context.convertURL( Form.Background) + ")";
			}
			context.WriteHtmlText( " class=\"Form\" style='"+bodyStyle+"'") ;
			context.WriteHtmlText( FormProcess+">") ;
			context.skipLines(1);
			// The form posts back to masivogd.aspx with tbCountry and donde rebuilt from the
			// current variables. Example: donde 3 is sent as "3" after LTrimStr, and a post keeps
			// both parameters.
			context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1 "+" class=\"Form\" data-gx-class=\"Form\" novalidate "+"action=\""+formatLink("masivogd.aspx", new object[] {UrlEncode(StringUtil.RTrim(AV54tbCountry)),UrlEncode(StringUtil.LTrimStr(AV8donde,4,0))}, new string[] {"tbCountry","donde"})+"\">") ;
			// These three hidden fields are empty when drawn. EVT1D2 reads them on the post to
			// learn which event, grid and row fired.
			GxWebStd.gx_hidden_field( context, "_EventName", "");
			GxWebStd.gx_hidden_field( context, "_EventGridId", "");
			GxWebStd.gx_hidden_field( context, "_EventRowId", "");
			// A disabled, zero-height submit input is placed first in the form.
			context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:block;height:0;border:0;padding:0\" disabled>") ;
			// Sends the refresh-timeout setting as JSON, with type "always" and time "60".
			GxWebStd.gx_hidden_field( context, "_GxRefreshTimeout", "{\"Type\":\"always\",\"Time\":\"60\"}");
			AssignProp("", false, "FORM", "Class", "Form", true);
			toggleJsOutput = isJsOutputEnabled( );
		}

		protected void send_integrity_footer_hashes( )
		{
			// Only decrypts the session key from the cookie again into GXKey.
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
		}

		/// <summary>
		/// The saved values: the filters as drawn (a filter changed since makes the grid start again
		/// at its first page), the grid's row count and paging, the profile, the parameters and the
		/// user controls' properties that the post reads back; then the hashes, and the form's end.
		/// </summary>
		public override void RenderHtmlCloseForm( )
		{
			// Numbers are written without separators. Example: folio 1234 becomes "1234", and a
			// profile or EOF flag is written as a single digit.
			GxWebStd.gx_hidden_field( context, "GXH_vFOLIO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV16Folio), 10, 0, ",", "")));
			// Both dates use the "99/99/9999" picture, matching how the filter fields are drawn.
			GxWebStd.gx_hidden_field( context, "GXH_vFCHEMIS", context.localUtil.Format(AV13FchEmis, "99/99/9999"));
			GxWebStd.gx_hidden_field( context, "GXH_vFCHEMISHASTA", context.localUtil.Format(AV14FchEmisHasta, "99/99/9999"));
			GxWebStd.gx_hidden_field( context, "GXH_vRZNSOCRECEP", AV46RznSocRecep);
			GxWebStd.gx_hidden_field( context, "GXH_vGRUPOESTADO", StringUtil.RTrim( AV67GrupoEstado));
			// The row count of grid 74 is sent back so the next post knows how many rows to read.
			GxWebStd.gx_hidden_field( context, "nRC_GXsfl_74", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_74), 8, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "GRID1_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID1_nFirstRecordOnPage), 15, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "GRID1_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID1_nEOF), 1, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "vUSRPERFIL", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV60UsrPerfil), 1, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "vTBCOUNTRY", StringUtil.RTrim( AV54tbCountry));
			GxWebStd.gx_hidden_field( context, "vDONDE", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV8donde), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "SCAMESSAGE1_Messagetype", StringUtil.RTrim( Scamessage1_Messagetype));
			GxWebStd.gx_hidden_field( context, "SCAMESSAGE1_Niftydefaultmessagetitle", StringUtil.RTrim( Scamessage1_Niftydefaultmessagetitle));
			GxWebStd.gx_hidden_field( context, "SCAMESSAGE1_Niftybuttontext", StringUtil.RTrim( Scamessage1_Niftybuttontext));
			GxWebStd.gx_hidden_field( context, "LOADER1_Loader", StringUtil.RTrim( Loader1_Loader));
			GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
			// The key, token, component, command and state blocks are written after all the hidden
			// fields and just before the form closes.
			send_integrity_footer_hashes( ) ;
			SendAjaxEncryptionKey();
			SendSecurityToken(sPrefix);
			SendComponentObjects();
			SendServerCommands();
			SendState();
			context.WriteHtmlTextNl( "</form>") ;
		}

		/// <summary>
		/// The page's body: the grid loaded again (the Load event for each group) and the page drawn
		/// around it.
		/// </summary>
		public override void RenderHtmlContent( )
		{
			// Nothing is drawn in Ajax call mode or after an error.
			gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
			if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
			{
				context.WriteHtmlText( "<div") ;
				// The body class falls back to "Form" when Form.Class is blank. Example: a blank
				// class gives "gx-ct-body Form-fx".
				GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
				context.WriteHtmlText( ">") ;
				WE1D2( ) ;
				context.WriteHtmlText( "</div>") ;
			}
		}

		public override void DispatchEvents( )
		{
			// All of the posted event handling lives in EVT1D2.
			EVT1D2( ) ;
		}

		public override GXWebForm GetForm( )
		{
			return Form ;
		}

		/// <summary>
		/// Once a request: the session cookie (made when missing) and its key, and the controls'
		/// names and lists.
		/// </summary>
		protected void PA1D2( )
		{
			// nDonePA makes the block run once per instance, even though both the start event and
			// other paths may reach it.
			if ( nDonePA == 0 )
			{
				// A missing or blank GX_SESSION_ID cookie is created from the encryption key
				// encrypted with the server key. Its secure flag follows whether the request is
				// HTTPS.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
				{
					gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( )));
				}
				GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
				init_web_controls( ) ;
				// Initial focus goes to the folio filter only on non-Ajax requests.
				if ( ! context.isAjaxRequest( ) )
				{
					GX_FocusControl = edtavFolio_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
				nDonePA = 1;
			}
		}

		/// <summary>
		/// The page's start: its description, no redirect or return pending, then the Start event and
		/// the posted filters (STRUP1D0).
		/// </summary>
		protected void START1D2( )
		{
			// wbLoad false makes the next WB1D0 call write the tables. wbEnd and wbStart are reset
			// to 0.
			wbLoad = false;
			wbEnd = 0;
			wbStart = 0;
			Form.Meta.addItem("description", "Guias Masivas", 0) ;
			// Clearing wjLoc, nUserReturn and wbHandled means no redirect, return or handled event
			// is left over from before.
			context.wjLoc = "";
			context.nUserReturn = 0;
			context.wbHandled = 0;
			wbErr = false;
			STRUP1D0( ) ;
		}

		/// <summary>
		/// Runs the event the form was posted with (_EventName): a button's ("E", its name and "."),
		/// or a group row's, whose name ends with the row's 4-digit suffix ("E'IMPRIMIRPDF'.0001"). A
		/// row's event first reads that row's posted values and checks its hash. The row's SII image
		/// runs 'ImprimirPDF' (E151D2), its PDF image 'DoJuntaPDF' (E171D2), its mail image
		/// 'DoVerDetalle' (E181D2) and its annul image 'DoCambiarAEnviado' (E161D2).
		/// </summary>
		protected void EVT1D2( )
		{
			// Events are read only from POST requests. A GET just draws the page.
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				// No event runs when a redirect is pending, the user has returned, or an error is
				// flagged.
				if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && ! wbErr )
				{
					/* Read Web Panel buttons. */
					sEvt = cgiGet( "_EventName");
					EvtGridId = cgiGet( "_EventGridId");
					EvtRowId = cgiGet( "_EventRowId");
					if ( StringUtil.Len( sEvt) > 0 )
					{
						// The first character is the event type and is removed. Example: "EENTER."
						// gives type "E" and "ENTER.", and the trailing "." then leaves "ENTER".
						sEvtType = StringUtil.Left( sEvt, 1);
						sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
						if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
						{
							sEvtType = StringUtil.Right( sEvt, 1);
							if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
							{
								sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
								// RFR only reloads the dynamic lists. ENTER and 'DOLISTAR' also
								// call their handlers after that reload.
								if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
								{
									context.wbHandled = 1;
									dynload_actions( ) ;
								}
								else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
								{
									context.wbHandled = 1;
									dynload_actions( ) ;
									/* Execute user event: Enter */
									E111D2 ();
								}
								else if ( StringUtil.StrCmp(sEvt, "'DOLISTAR'") == 0 )
								{
									context.wbHandled = 1;
									dynload_actions( ) ;
									/* Execute user event: 'DoListar' */
									E121D2 ();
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
								// A name without a trailing "." is a row event whose last four
								// characters are the row. Example: "'DOJUNTAPDF'.0012" gives row
								// text "0012" and name "'DOJUNTAPDF'.".
								sEvtType = StringUtil.Right( sEvt, 4);
								sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
								if ( ( StringUtil.StrCmp(sEvt, "'IMPRIMIRPDF'.") == 0 ) || ( StringUtil.StrCmp(sEvt, "'DOJUNTAPDF'.") == 0 ) || ( StringUtil.StrCmp(sEvt, "'DOVERDETALLE'.") == 0 ) || ( StringUtil.StrCmp(sEvt, "'DOCAMBIARAENVIADO'.") == 0 ) )
								{
									nGXsfl_74_idx = (int)(NumberUtil.Val( sEvtType, "."));
									// The row number is padded back to four digits. Example: 12
									// becomes "0012".
									sGXsfl_74_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_74_idx), 4, 0), 4, "0");
									// Must come before the reads below, which find this row's
									// controls through their Internalname fields.
									SubsflControlProps_742( ) ;
									dynTipoDTE.Name = dynTipoDTE_Internalname;
									dynTipoDTE.CurrentValue = cgiGet( dynTipoDTE_Internalname);
									// Text fields are upper-cased and numbers parsed with "," as
									// the thousands mark and "." as the decimal mark. Each n flag
									// is set false, so every posted value counts as present.
									A14TipoDTE = (short)(NumberUtil.Val( cgiGet( dynTipoDTE_Internalname), "."));
									A1tbCountry = StringUtil.Upper( cgiGet( edttbCountry_Internalname));
									A499GrupoFolio = (long)(context.localUtil.CToN( cgiGet( edtGrupoFolio_Internalname), ",", "."));
									A504GrupoCantidad = (short)(context.localUtil.CToN( cgiGet( edtGrupoCantidad_Internalname), ",", "."));
									n504GrupoCantidad = false;
									A478CODIGOAGENTE = (int)(context.localUtil.CToN( cgiGet( edtCODIGOAGENTE_Internalname), ",", "."));
									n478CODIGOAGENTE = false;
									A486RZAGENTE = StringUtil.Upper( cgiGet( edtRZAGENTE_Internalname));
									n486RZAGENTE = false;
									A475AgenteLocalId = StringUtil.Upper( cgiGet( edtAgenteLocalId_Internalname));
									n475AgenteLocalId = false;
									A500GrupoFecha = context.localUtil.CToD( cgiGet( edtGrupoFecha_Internalname), 2);
									n500GrupoFecha = false;
									A501GrupoHora = cgiGet( edtGrupoHora_Internalname);
									n501GrupoHora = false;
									cmbGrupoEstado.Name = cmbGrupoEstado_Internalname;
									cmbGrupoEstado.CurrentValue = cgiGet( cmbGrupoEstado_Internalname);
									A487GrupoEstado = cgiGet( cmbGrupoEstado_Internalname);
									n487GrupoEstado = false;
									A72UsrName = StringUtil.Upper( cgiGet( edtUsrName_Internalname));
									n72UsrName = false;
									A71UsrCod = StringUtil.Upper( cgiGet( edtUsrCod_Internalname));
									n71UsrCod = false;
									// The row's posted values are checked against its hash. On
									// failure GxWebError is set and the method returns before any
									// handler runs.
									CheckSecurityRow1D74( sGXsfl_74_idx) ;
									if ( GxWebError != 0 )
									{
										return  ;
									}
									// Strips the trailing "." so the name matches the quoted event
									// names below.
									sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
									if ( StringUtil.StrCmp(sEvt, "'IMPRIMIRPDF'") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										/* Execute user event: 'ImprimirPDF' */
										E151D2 ();
									}
									else if ( StringUtil.StrCmp(sEvt, "'DOJUNTAPDF'") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										/* Execute user event: 'DoJuntaPDF' */
										E171D2 ();
									}
									else if ( StringUtil.StrCmp(sEvt, "'DOVERDETALLE'") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										/* Execute user event: 'DoVerDetalle' */
										E181D2 ();
									}
									else if ( StringUtil.StrCmp(sEvt, "'DOCAMBIARAENVIADO'") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										/* Execute user event: 'DoCambiarAEnviado' */
										E161D2 ();
									}
								}
							}
						}
						// Any non-empty event name marks the post as handled, including names no
						// branch matched.
						context.wbHandled = 1;
					}
				}
			}
		}

		protected void WE1D2( )
		{
			// When a redirect is already pending, neither the refresh nor the drawing runs.
			if ( ! GxWebStd.gx_redirect( context) )
			{
				// Rfr0gs is set before Refresh. The page is drawn only if Refresh did not start a
				// redirect.
				Rfr0gs = true;
				Refresh( ) ;
				if ( ! GxWebStd.gx_redirect( context) )
				{
					WB1D0( ) ;
				}
			}
		}

		/// <summary>
		/// Writes the page's tables the first time (from the first row sent, or after the load when
		/// there is none); later calls only walk them, so the grid and the tables' ends are written
		/// once the rows are all loaded (wbEnd 74).
		/// </summary>
		protected void WB1D0( )
		{
			if ( context.isAjaxRequest( ) )
			{
				// For Ajax requests the page is walked without writing HTML.
				disableOutput();
			}
			// Passes true only on the first call, since wbLoad becomes true right after.
			wb_table1_2_1D2( ! wbLoad) ;
			wbLoad = true;
		}

		protected void define_styles( )
		{
			// Adds the current theme's stylesheet with the cache-invalidation token as a query
			// string.
			AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
		}

		/// <summary>
		/// The controls' names and the lists of the fixed values: the filter's group states (an empty
		/// one for all, as the list's query takes it) and the rows' states, as the group page (norrerex)
		/// lists them.
		/// </summary>
		protected void init_web_controls( )
		{
			cmbavGrupoestado.Name = "vGRUPOESTADO";
			cmbavGrupoestado.WebTags = "";
			cmbavGrupoestado.addItem("", "Todos", 0);
			cmbavGrupoestado.addItem("IN", "Ingresada", 0);
			cmbavGrupoestado.addItem("CC", "Chasis Creados", 0);
			cmbavGrupoestado.addItem("EN", "Enviada", 0);
			cmbavGrupoestado.addItem("EM", "Emitida", 0);
			cmbavGrupoestado.addItem("AN", "Anulada", 0);
			// Row controls are named with the row suffix. Example: with sGXsfl_74_idx "0001", the
			// names are "TIPODTE_0001" and "GRUPOESTADO_0001".
			GXCCtl = "TIPODTE_" + sGXsfl_74_idx;
			dynTipoDTE.Name = GXCCtl;
			dynTipoDTE.WebTags = "";
			GXCCtl = "GRUPOESTADO_" + sGXsfl_74_idx;
			cmbGrupoEstado.Name = GXCCtl;
			cmbGrupoEstado.WebTags = "";
			cmbGrupoEstado.addItem("IN", "Ingresada", 0);
			cmbGrupoEstado.addItem("CC", "Chasis Creados", 0);
			cmbGrupoEstado.addItem("EN", "Enviada", 0);
			cmbGrupoEstado.addItem("EM", "Emitida", 0);
			cmbGrupoEstado.addItem("AN", "Anulada", 0);
		}

		/// <summary>
		/// Maps each control to the name it takes in the rendered form; posted values and events are
		/// matched by these names.
		/// </summary>
		protected void init_default_properties( )
		{
			// Each name must match what the client posts, because cgiGet and the event dispatch
			// look controls up by these strings.
			lblTxtsoporte_Internalname = "TXTSOPORTE";
			tblTable2_Internalname = "TABLE2";
			lblTextblock2_Internalname = "TEXTBLOCK2";
			lblTextblock5_Internalname = "TEXTBLOCK5";
			lblTextblock1_Internalname = "TEXTBLOCK1";
			lblTextblock3_Internalname = "TEXTBLOCK3";
			lblTextblock4_Internalname = "TEXTBLOCK4";
			edtavFolio_Internalname = "vFOLIO";
			edtavFchemis_Internalname = "vFCHEMIS";
			edtavFchemishasta_Internalname = "vFCHEMISHASTA";
			edtavRznsocrecep_Internalname = "vRZNSOCRECEP";
			cmbavGrupoestado_Internalname = "vGRUPOESTADO";
			bttButton1_Internalname = "BUTTON1";
			tblTable3_Internalname = "TABLE3";
			grpGroup2_Internalname = "GROUP2";
			bttButton2_Internalname = "BUTTON2";
			tblTable4_Internalname = "TABLE4";
			tblTable7_Internalname = "TABLE7";
			Scamessage1_Internalname = "SCAMESSAGE1";
			tblTable5_Internalname = "TABLE5";
			tblTable6_Internalname = "TABLE6";
			Loader1_Internalname = "LOADER1";
			tblTable1_Internalname = "TABLE1";
			// The form and grid names are also set here, so they exist before any rendering.
			Form.Internalname = "FORM";
			subGrid1_Internalname = "GRID1";
		}

		/// <summary>
		/// Sets the theme, control names and display defaults before the page renders.
		/// </summary>
		public override void initialize_properties( )
		{
			context.SetDefaultTheme("Bravarex");
			init_default_properties( );
			// Grid 1 allows selection, has no header text, and uses class "WorkWith" with
			// back-color style 2.
			subGrid1_Allowselection = 1;
			subGrid1_Header = "";
			subGrid1_Class = "WorkWith";
			subGrid1_Backcolorstyle = 2;
			edtavImganular_Visible = -1;
			edtavImganular_Enabled = 1;
			edtavImgsend_Visible = -1;
			edtavImgsend_Enabled = 1;
			edtavImgsend_Tooltiptext = "";
			edtavImgagrupa_Visible = -1;
			edtavImgagrupa_Enabled = 1;
			edtavImgagrupa_Tooltiptext = "";
			edtavImgsii_Visible = -1;
			edtavImgsii_Enabled = 1;
			edtavImgsii_Tooltiptext = "";
			edtavImgvisualizar_Visible = -1;
			edtavImgvisualizar_Enabled = 1;
			Form.Headerrawhtml = "";
			Form.Background = "";
			Form.Textcolor = 0;
			// White page background and text color 0.
			Form.Backcolor = (int)(0xFFFFFF) ;
			Form.Caption = "Guias Masivas";
			// The grid shows 25 rows per page unless a refresh call passes another count.
			subGrid1_Rows = 25;
			context.GX_msglist.DisplayMode = 2;
		}

		/// <summary>
		/// Closes the connections only when this page is the main program, so a caller that embeds it
		/// keeps its own open.
		/// </summary>
		public override void cleanup( )
		{
			// Output is flushed before cursors and connections are closed.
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
		/// Resets every field to a non-null starting value and wires the data stores before any
		/// event handler runs. The buffer groups are handed over positionally: the document types,
		/// the groups, the parameter row, the group's joined PDF and the group's guides (Default);
		/// the agent's name (Lanrabex).
		/// </summary>
		public override void initialize( )
		{
			// Every string starts empty and every date at DateTime.MinValue, so no handler finds a
			// null.
			wcpOAV54tbCountry = "";
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			AV13FchEmis = DateTime.MinValue;
			AV14FchEmisHasta = DateTime.MinValue;
			AV46RznSocRecep = "";
			AV67GrupoEstado = "";
			AV61Usuario = "";
			AV50SiiEstado = "";
			GXKey = "";
			sDynURL = "";
			FormProcess = "";
			bodyStyle = "";
			GX_FocusControl = "";
			Form = new GXWebForm();
			sPrefix = "";
			// The grid container and its row and column objects are created here, before the
			// render methods use them.
			Grid1Container = new GXWebGrid( context);
			sStyleString = "";
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			A1tbCountry = "";
			AV23ImgVisualizar = "";
			AV22ImgSII = "";
			AV73ImgAgrupa = "";
			AV72ImgSend = "";
			AV21ImgAnular = "";
			A486RZAGENTE = "";
			A475AgenteLocalId = "";
			A500GrupoFecha = DateTime.MinValue;
			A501GrupoHora = "";
			A487GrupoEstado = "";
			A72UsrName = "";
			A71UsrCod = "";
			gxdynajaxctrlcodr = new GxStringCollection();
			gxdynajaxctrldescr = new GxStringCollection();
			gxwrpcisep = "";
			scmdbuf = "";
			// Each buffer is a one-slot array. The providers write the current row's column into
			// slot 0.
			H001D2_A5InvoiceSiglaSII = new short[1] ;
			H001D2_A136InvoiceSiglaDescripcion = new string[] {""} ;
			H001D2_n136InvoiceSiglaDescripcion = new bool[] {false} ;
			H001D2_A1tbCountry = new string[] {""} ;
			Gx_date = DateTime.MinValue;
			H001D4_A1tbCountry = new string[] {""} ;
			H001D4_A14TipoDTE = new short[1] ;
			H001D4_A71UsrCod = new string[] {""} ;
			H001D4_n71UsrCod = new bool[] {false} ;
			H001D4_A72UsrName = new string[] {""} ;
			H001D4_n72UsrName = new bool[] {false} ;
			H001D4_A487GrupoEstado = new string[] {""} ;
			H001D4_n487GrupoEstado = new bool[] {false} ;
			H001D4_A501GrupoHora = new string[] {""} ;
			H001D4_n501GrupoHora = new bool[] {false} ;
			H001D4_A500GrupoFecha = new DateTime[] {DateTime.MinValue} ;
			H001D4_n500GrupoFecha = new bool[] {false} ;
			H001D4_A475AgenteLocalId = new string[] {""} ;
			H001D4_n475AgenteLocalId = new bool[] {false} ;
			H001D4_A478CODIGOAGENTE = new int[1] ;
			H001D4_n478CODIGOAGENTE = new bool[] {false} ;
			H001D4_A499GrupoFolio = new long[1] ;
			H001D4_A504GrupoCantidad = new short[1] ;
			H001D4_n504GrupoCantidad = new bool[] {false} ;
			H001D5_A486RZAGENTE = new string[] {""} ;
			H001D5_n486RZAGENTE = new bool[] {false} ;
			forbiddenHiddens = new GXProperties();
			hsh = "";
			AV48sdtAcceso = new SdtSdtAcceso(context);
			// The web session is taken from the context once, when the fields are set up.
			AV62WebSession = context.GetSession();
			AV38ParRutaPDFGraba = "";
			AV39ParRutaPDFLectura = "";
			AV40ParRutaPDFURL = "";
			AV41ParRutaProceso = "";
			AV5ParSistemaID = "";
			H001D6_A2ParCodigo = new short[1] ;
			H001D6_A1tbCountry = new string[] {""} ;
			H001D6_A145ParRutaPDFGraba = new string[] {""} ;
			H001D6_n145ParRutaPDFGraba = new bool[] {false} ;
			H001D6_A144ParRutaPDFLectura = new string[] {""} ;
			H001D6_n144ParRutaPDFLectura = new bool[] {false} ;
			H001D6_A146ParRutaPDFURL = new string[] {""} ;
			H001D6_n146ParRutaPDFURL = new bool[] {false} ;
			H001D6_A3ParRutaProceso = new string[] {""} ;
			H001D6_n3ParRutaProceso = new bool[] {false} ;
			H001D6_A111ParSistemaID = new string[] {""} ;
			H001D6_n111ParSistemaID = new bool[] {false} ;
			A145ParRutaPDFGraba = "";
			A144ParRutaPDFLectura = "";
			A146ParRutaPDFURL = "";
			A3ParRutaProceso = "";
			A111ParSistemaID = "";
			AV78Imgagrupa_GXI = "";
			AV79Imganular_GXI = "";
			AV80Imgsii_GXI = "";
			AV81Imgvisualizar_GXI = "";
			AV82Imgsend_GXI = "";
			AV58URL = "";
			AV69InvoiceNumber = "";
			AV71InvoiceType = "";
			H001D7_A4SAPNumber = new string[] {""} ;
			H001D7_A113InvoiceNumber = new string[] {""} ;
			H001D7_A96InvoiceType = new string[] {""} ;
			H001D7_A1tbCountry = new string[] {""} ;
			H001D7_A150SAPSIIXML = new string[] {""} ;
			H001D7_n150SAPSIIXML = new bool[] {false} ;
			H001D7_A154SAPSIGPDF = new string[] {""} ;
			H001D7_n154SAPSIGPDF = new bool[] {false} ;
			A4SAPNumber = "";
			A113InvoiceNumber = "";
			A96InvoiceType = "";
			A150SAPSIIXML = "";
			A154SAPSIGPDF = "";
			AV63window = new GeneXus.Application.GXWindow();
			H001D8_A354TagCHASIS = new string[] {""} ;
			H001D8_A503NorreRexFolio = new long[1] ;
			H001D8_n503NorreRexFolio = new bool[] {false} ;
			H001D8_A502GrupoChasisOk = new short[1] ;
			H001D8_n502GrupoChasisOk = new bool[] {false} ;
			H001D8_A499GrupoFolio = new long[1] ;
			H001D8_A14TipoDTE = new short[1] ;
			H001D8_A1tbCountry = new string[] {""} ;
			AV47SAPSIIXML = "";
			AV32Nombre = "";
			AV51SiiEstadop = "";
			GXt_char1 = "";
			GXt_char2 = "";
			GXt_char3 = "";
			GXt_char4 = "";
			ucLoader1 = new GXUserControl();
			ucScamessage1 = new GXUserControl();
			Scamessage1_Messagetype = "";
			Scamessage1_Niftydefaultmessagetitle = "";
			Scamessage1_Niftybuttontext = "";
			Loader1_Loader = "";
			ClassString = "";
			StyleString = "";
			TempTags = "";
			bttButton2_Jsonclick = "";
			lblTextblock2_Jsonclick = "";
			lblTextblock5_Jsonclick = "";
			lblTextblock1_Jsonclick = "";
			lblTextblock3_Jsonclick = "";
			lblTextblock4_Jsonclick = "";
			bttButton1_Jsonclick = "";
			lblTxtsoporte_Jsonclick = "";
			BackMsgLst = new msglist();
			LclMsgLst = new msglist();
			Grid1Row = new GXWebRow();
			subGrid1_Linesclass = "";
			ROClassString = "";
			GXCCtl = "";
			sImgUrl = "";
			Grid1Column = new GXWebColumn();
			// The arrays in each inner group must stay in the column order of the matching cursor
			// in masivogd__default. Swapping two of them would put values in the wrong fields.
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.masivogd__default(),
				new Object[][] {
					new Object[] {
					H001D2_A5InvoiceSiglaSII, H001D2_A136InvoiceSiglaDescripcion, H001D2_n136InvoiceSiglaDescripcion, H001D2_A1tbCountry
					}
					, new Object[] {
					H001D4_A1tbCountry, H001D4_A14TipoDTE, H001D4_A71UsrCod, H001D4_n71UsrCod, H001D4_A72UsrName, H001D4_n72UsrName, H001D4_A487GrupoEstado, H001D4_n487GrupoEstado, H001D4_A501GrupoHora, H001D4_n501GrupoHora,
					H001D4_A500GrupoFecha, H001D4_n500GrupoFecha, H001D4_A475AgenteLocalId, H001D4_n475AgenteLocalId, H001D4_A478CODIGOAGENTE, H001D4_n478CODIGOAGENTE, H001D4_A499GrupoFolio, H001D4_A504GrupoCantidad, H001D4_n504GrupoCantidad
					}
					, new Object[] {
					H001D6_A2ParCodigo, H001D6_A1tbCountry, H001D6_A145ParRutaPDFGraba, H001D6_n145ParRutaPDFGraba, H001D6_A144ParRutaPDFLectura, H001D6_n144ParRutaPDFLectura, H001D6_A146ParRutaPDFURL, H001D6_n146ParRutaPDFURL, H001D6_A3ParRutaProceso, H001D6_n3ParRutaProceso,
					H001D6_A111ParSistemaID, H001D6_n111ParSistemaID
					}
					, new Object[] {
					H001D7_A4SAPNumber, H001D7_A113InvoiceNumber, H001D7_A96InvoiceType, H001D7_A1tbCountry, H001D7_A150SAPSIIXML, H001D7_n150SAPSIIXML, H001D7_A154SAPSIGPDF, H001D7_n154SAPSIGPDF
					}
					, new Object[] {
					H001D8_A354TagCHASIS, H001D8_A503NorreRexFolio, H001D8_n503NorreRexFolio, H001D8_A502GrupoChasisOk, H001D8_n502GrupoChasisOk, H001D8_A499GrupoFolio, H001D8_A14TipoDTE, H001D8_A1tbCountry
					}
				}
			);
			// The agent-name query (Lanrabex) has its own provider with one buffer group.
			pr_lanrabex = new DataStoreProvider(context, new GeneXus.Programs.masivogd__lanrabex(),
				new Object[][] {
					new Object[] {
					H001D5_A486RZAGENTE, H001D5_n486RZAGENTE
					}
				}
			);
			// Clears the context's error code before any query runs.
			context.Gx_err = 0;
		}

		/// <summary>
		/// Second entry parameter. A plain load fills it from "donde" unless the first parameter is
		/// "viewer".
		/// </summary>
		private short AV8donde ;
		private short wcpOAV8donde ;
		/// <summary>
		/// Saved to the form as a single digit and read back with the grid's paging state.
		/// </summary>
		private short GRID1_nEOF ;
		private short nRcdExists_5 ;
		private short nIsMod_5 ;
		private short nRcdExists_4 ;
		private short nIsMod_4 ;
		private short nRcdExists_3 ;
		private short nIsMod_3 ;
		private short nGotPars ;
		/// <summary>
		/// Any nonzero value stops INITWEB, the start event, row events and the drawing.
		/// </summary>
		private short GxWebError ;
		private short AV60UsrPerfil ;
		private short AV57TipoDTE ;
		/// <summary>
		/// While 0, webExecute creates the objects and runs initialize.
		/// </summary>
		private short initialized ;
		private short gxajaxcallmode ;
		private short wbEnd ;
		private short wbStart ;
		private short A14TipoDTE ;
		private short A504GrupoCantidad ;
		/// <summary>
		/// Set to 1 after PA1D2's work, so that work runs once per instance.
		/// </summary>
		private short nDonePA ;
		private short gxcookieaux ;
		private short subGrid1_Backcolorstyle ;
		private short AV59usrGDAbiertas ;
		private short A2ParCodigo ;
		private short AV53sw ;
		private short AV52suma ;
		private short AV33ok ;
		private short A502GrupoChasisOk ;
		private short AV24InvoiceError ;
		private short GXt_int5 ;
		private short GXt_int6 ;
		private short nGXWrapped ;
		private short subGrid1_Backstyle ;
		private short subGrid1_Titlebackstyle ;
		private short subGrid1_Allowselection ;
		private short subGrid1_Allowhovering ;
		private short subGrid1_Allowcollapsing ;
		private short subGrid1_Collapsed ;
		/// <summary>
		/// Read by position from the new-row and refresh calls.
		/// </summary>
		private int edtavImganular_Visible ;
		/// <summary>
		/// Number of rows of grid 74, posted back through the hidden field nRC_GXsfl_74.
		/// </summary>
		private int nRC_GXsfl_74 ;
		/// <summary>
		/// Rows per page: 25 from initialize_properties, or the value the refresh call sends.
		/// </summary>
		private int subGrid1_Rows ;
		private int A478CODIGOAGENTE ;
		private int gxdynajaxindex ;
		private int subGrid1_Islastpage ;
		private int idxLst ;
		private int subGrid1_Backcolor ;
		private int subGrid1_Allbackcolor ;
		private int edtavImgvisualizar_Enabled ;
		private int edtavImgvisualizar_Visible ;
		private int edtavImgsii_Enabled ;
		private int edtavImgsii_Visible ;
		private int edtavImgagrupa_Enabled ;
		private int edtavImgagrupa_Visible ;
		private int edtavImgsend_Enabled ;
		private int edtavImgsend_Visible ;
		private int edtavImganular_Enabled ;
		private int subGrid1_Titlebackcolor ;
		private int subGrid1_Selectedindex ;
		private int subGrid1_Selectioncolor ;
		private int subGrid1_Hoveringcolor ;
		/// <summary>
		/// Offset of the page's first record, saved in a hidden field so paging can resume from it.
		/// </summary>
		private long GRID1_nFirstRecordOnPage ;
		private long AV16Folio ;
		private long A499GrupoFolio ;
		private long GRID1_nCurrentRecord ;
		private long AV65GrupoFolio ;
		private long A503NorreRexFolio ;
		/// <summary>
		/// First entry parameter. It is also used as a filter and in the form's action URL.
		/// </summary>
		private string AV54tbCountry ;
		private string wcpOAV54tbCountry ;
		/// <summary>
		/// Holds the decrypted first parameter while INITWEB compares it with the Ajax markers.
		/// </summary>
		private string gxfirstwebparm ;
		private string gxfirstwebparm_bkp ;
		private string AV46RznSocRecep ;
		private string AV67GrupoEstado ;
		private string AV61Usuario ;
		private string AV50SiiEstado ;
		/// <summary>
		/// Session key decrypted from the GX_SESSION_ID cookie with the server key.
		/// </summary>
		private string GXKey ;
		private string sDynURL ;
		private string FormProcess ;
		private string bodyStyle ;
		private string Scamessage1_Messagetype ;
		private string Scamessage1_Niftydefaultmessagetitle ;
		private string Scamessage1_Niftybuttontext ;
		private string Loader1_Loader ;
		private string GX_FocusControl ;
		private string sPrefix ;
		private string sStyleString ;
		private string subGrid1_Internalname ;
		private string sEvt ;
		private string EvtGridId ;
		private string EvtRowId ;
		private string sEvtType ;
		private string dynTipoDTE_Internalname ;
		private string A1tbCountry ;
		private string edttbCountry_Internalname ;
		private string edtavImgvisualizar_Internalname ;
		private string edtavImgsii_Internalname ;
		private string edtGrupoFolio_Internalname ;
		private string edtGrupoCantidad_Internalname ;
		private string edtavImgagrupa_Internalname ;
		private string edtCODIGOAGENTE_Internalname ;
		private string A486RZAGENTE ;
		private string edtRZAGENTE_Internalname ;
		private string edtavImgsend_Internalname ;
		private string A475AgenteLocalId ;
		private string edtAgenteLocalId_Internalname ;
		private string edtGrupoFecha_Internalname ;
		private string A501GrupoHora ;
		private string edtGrupoHora_Internalname ;
		private string cmbGrupoEstado_Internalname ;
		private string A487GrupoEstado ;
		private string A72UsrName ;
		private string edtUsrName_Internalname ;
		private string A71UsrCod ;
		private string edtUsrCod_Internalname ;
		private string edtavImganular_Internalname ;
		private string edtavFolio_Internalname ;
		private string gxwrpcisep ;
		private string scmdbuf ;
		private string hsh ;
		private string edtavFchemis_Internalname ;
		private string edtavFchemishasta_Internalname ;
		private string edtavRznsocrecep_Internalname ;
		private string cmbavGrupoestado_Internalname ;
		private string AV38ParRutaPDFGraba ;
		private string AV39ParRutaPDFLectura ;
		private string AV40ParRutaPDFURL ;
		private string A145ParRutaPDFGraba ;
		private string A144ParRutaPDFLectura ;
		private string A146ParRutaPDFURL ;
		private string A3ParRutaProceso ;
		private string A111ParSistemaID ;
		private string AV41ParRutaProceso ;
		private string AV5ParSistemaID ;
		private string edtavImgsend_Tooltiptext ;
		private string edtavImgsii_Tooltiptext ;
		private string edtavImgagrupa_Tooltiptext ;
		private string AV69InvoiceNumber ;
		private string AV71InvoiceType ;
		private string A4SAPNumber ;
		private string A113InvoiceNumber ;
		private string A96InvoiceType ;
		private string A150SAPSIIXML ;
		private string GXt_char2 ;
		private string GXt_char1 ;
		private string AV47SAPSIIXML ;
		private string AV32Nombre ;
		private string AV51SiiEstadop ;
		private string GXt_char4 ;
		private string GXt_char3 ;
		private string tblTable1_Internalname ;
		private string Loader1_Internalname ;
		private string tblTable6_Internalname ;
		private string grpGroup2_Internalname ;
		private string ClassString ;
		private string StyleString ;
		private string tblTable5_Internalname ;
		private string Scamessage1_Internalname ;
		private string tblTable7_Internalname ;
		private string tblTable4_Internalname ;
		private string TempTags ;
		private string bttButton2_Internalname ;
		private string bttButton2_Jsonclick ;
		private string tblTable3_Internalname ;
		private string lblTextblock2_Internalname ;
		private string lblTextblock2_Jsonclick ;
		private string lblTextblock5_Internalname ;
		private string lblTextblock5_Jsonclick ;
		private string lblTextblock1_Internalname ;
		private string lblTextblock1_Jsonclick ;
		private string lblTextblock3_Internalname ;
		private string lblTextblock3_Jsonclick ;
		private string lblTextblock4_Internalname ;
		private string lblTextblock4_Jsonclick ;
		private string edtavFolio_Jsonclick ;
		private string edtavFchemis_Jsonclick ;
		private string edtavFchemishasta_Jsonclick ;
		private string edtavRznsocrecep_Jsonclick ;
		private string cmbavGrupoestado_Jsonclick ;
		private string bttButton1_Internalname ;
		private string bttButton1_Jsonclick ;
		private string tblTable2_Internalname ;
		private string lblTxtsoporte_Internalname ;
		private string lblTxtsoporte_Jsonclick ;
		private string subGrid1_Class ;
		private string subGrid1_Linesclass ;
		private string GXCCtl ;
		private string dynTipoDTE_Jsonclick ;
		private string ROClassString ;
		private string edttbCountry_Jsonclick ;
		private string sImgUrl ;
		private string edtavImgvisualizar_Jsonclick ;
		private string edtavImgsii_Jsonclick ;
		private string edtGrupoFolio_Jsonclick ;
		private string edtGrupoCantidad_Jsonclick ;
		private string edtavImgagrupa_Jsonclick ;
		private string edtCODIGOAGENTE_Jsonclick ;
		private string edtRZAGENTE_Jsonclick ;
		private string edtavImgsend_Jsonclick ;
		private string edtAgenteLocalId_Jsonclick ;
		private string edtGrupoFecha_Jsonclick ;
		private string edtGrupoHora_Jsonclick ;
		private string cmbGrupoEstado_Jsonclick ;
		private string edtUsrName_Jsonclick ;
		private string edtUsrCod_Jsonclick ;
		private string edtavImganular_Jsonclick ;
		private string subGrid1_Header ;
		private DateTime AV13FchEmis ;
		private DateTime AV14FchEmisHasta ;
		private DateTime A500GrupoFecha ;
		private DateTime Gx_date ;
		/// <summary>
		/// INITWEB reads the entry parameters only while this is false and the call is not Ajax.
		/// </summary>
		private bool entryPointCalled ;
		private bool toggleJsOutput ;
		/// <summary>
		/// False until the first WB1D0 call writes the tables.
		/// </summary>
		private bool wbLoad ;
		private bool Rfr0gs ;
		private bool wbErr ;
		private bool n504GrupoCantidad ;
		private bool n478CODIGOAGENTE ;
		private bool n486RZAGENTE ;
		private bool n475AgenteLocalId ;
		private bool n500GrupoFecha ;
		private bool n501GrupoHora ;
		private bool n487GrupoEstado ;
		private bool n72UsrName ;
		private bool n71UsrCod ;
		private bool gxdyncontrolsrefreshing ;
		private bool returnInSub ;
		private bool n145ParRutaPDFGraba ;
		private bool n144ParRutaPDFLectura ;
		private bool n146ParRutaPDFURL ;
		private bool n3ParRutaProceso ;
		private bool n111ParSistemaID ;
		private bool n150SAPSIIXML ;
		private bool n154SAPSIGPDF ;
		private bool gx_refresh_fired ;
		private bool n503NorreRexFolio ;
		private bool n502GrupoChasisOk ;
		private bool AV23ImgVisualizar_IsBlob ;
		private bool AV22ImgSII_IsBlob ;
		private bool AV73ImgAgrupa_IsBlob ;
		private bool AV72ImgSend_IsBlob ;
		private bool AV21ImgAnular_IsBlob ;
		private string AV58URL ;
		private string AV78Imgagrupa_GXI ;
		private string AV79Imganular_GXI ;
		private string AV80Imgsii_GXI ;
		private string AV81Imgvisualizar_GXI ;
		private string AV82Imgsend_GXI ;
		private string AV23ImgVisualizar ;
		private string AV22ImgSII ;
		private string AV73ImgAgrupa ;
		private string AV72ImgSend ;
		private string AV21ImgAnular ;
		private string A154SAPSIGPDF ;
		private GXWebGrid Grid1Container ;
		private GXWebRow Grid1Row ;
		private GXWebColumn Grid1Column ;
		private IGxSession AV62WebSession ;
		private GXUserControl ucLoader1 ;
		private GXUserControl ucScamessage1 ;
		private IGxDataStore dsAppBravarex ;
		private IGxDataStore dsLanrabex ;
		private IGxDataStore dsUserCore ;
		private IGxDataStore dsDefault ;
		private GXCombobox cmbavGrupoestado ;
		private GXCombobox dynTipoDTE ;
		private GXCombobox cmbGrupoEstado ;
		private GxStringCollection gxdynajaxctrlcodr ;
		private GxStringCollection gxdynajaxctrldescr ;
		private GXProperties forbiddenHiddens ;
		private GXWebForm Form ;
		private GXWindow AV63window ;
		/// <summary>
		/// Provider for the five Default queries. Their results land in the H001D2, D4, D6, D7 and
		/// D8 buffers.
		/// </summary>
		private IDataStoreProvider pr_default ;
		private short[] H001D2_A5InvoiceSiglaSII ;
		private string[] H001D2_A136InvoiceSiglaDescripcion ;
		private bool[] H001D2_n136InvoiceSiglaDescripcion ;
		private string[] H001D2_A1tbCountry ;
		private string[] H001D4_A1tbCountry ;
		private short[] H001D4_A14TipoDTE ;
		private string[] H001D4_A71UsrCod ;
		private bool[] H001D4_n71UsrCod ;
		private string[] H001D4_A72UsrName ;
		private bool[] H001D4_n72UsrName ;
		private string[] H001D4_A487GrupoEstado ;
		private bool[] H001D4_n487GrupoEstado ;
		private string[] H001D4_A501GrupoHora ;
		private bool[] H001D4_n501GrupoHora ;
		private DateTime[] H001D4_A500GrupoFecha ;
		private bool[] H001D4_n500GrupoFecha ;
		private string[] H001D4_A475AgenteLocalId ;
		private bool[] H001D4_n475AgenteLocalId ;
		private int[] H001D4_A478CODIGOAGENTE ;
		private bool[] H001D4_n478CODIGOAGENTE ;
		private long[] H001D4_A499GrupoFolio ;
		private short[] H001D4_A504GrupoCantidad ;
		private bool[] H001D4_n504GrupoCantidad ;
		/// <summary>
		/// Provider for the Lanrabex query, whose results go to the H001D5 buffers.
		/// </summary>
		private IDataStoreProvider pr_lanrabex ;
		private string[] H001D5_A486RZAGENTE ;
		private bool[] H001D5_n486RZAGENTE ;
		private short[] H001D6_A2ParCodigo ;
		private string[] H001D6_A1tbCountry ;
		private string[] H001D6_A145ParRutaPDFGraba ;
		private bool[] H001D6_n145ParRutaPDFGraba ;
		private string[] H001D6_A144ParRutaPDFLectura ;
		private bool[] H001D6_n144ParRutaPDFLectura ;
		private string[] H001D6_A146ParRutaPDFURL ;
		private bool[] H001D6_n146ParRutaPDFURL ;
		private string[] H001D6_A3ParRutaProceso ;
		private bool[] H001D6_n3ParRutaProceso ;
		private string[] H001D6_A111ParSistemaID ;
		private bool[] H001D6_n111ParSistemaID ;
		private string[] H001D7_A4SAPNumber ;
		private string[] H001D7_A113InvoiceNumber ;
		private string[] H001D7_A96InvoiceType ;
		private string[] H001D7_A1tbCountry ;
		private string[] H001D7_A150SAPSIIXML ;
		private bool[] H001D7_n150SAPSIIXML ;
		private string[] H001D7_A154SAPSIGPDF ;
		private bool[] H001D7_n154SAPSIGPDF ;
		private string[] H001D8_A354TagCHASIS ;
		private long[] H001D8_A503NorreRexFolio ;
		private bool[] H001D8_n503NorreRexFolio ;
		private short[] H001D8_A502GrupoChasisOk ;
		private bool[] H001D8_n502GrupoChasisOk ;
		private long[] H001D8_A499GrupoFolio ;
		private short[] H001D8_A14TipoDTE ;
		private string[] H001D8_A1tbCountry ;
		private msglist BackMsgLst ;
		private msglist LclMsgLst ;
		private SdtSdtAcceso AV48sdtAcceso ;
		/// <summary>
		/// The row index and its four-digit text start at 1 and "0001". Both are changed together
		/// whenever a row event or a new-row call picks a row.
		/// </summary>
		private int nGXsfl_74_idx=1 ;
		private string sGXsfl_74_idx="0001" ;
		private string sGXsfl_74_fel_idx="0001" ;
		private bool bGXsfl_74_Refreshing=false ;
		private string aP0_tbCountry ;
		private short aP1_donde ;
	}

}
