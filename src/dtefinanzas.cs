/*
 * Serves a web page for one document record, keyed by country, document type and folio, with two
 * child grids: one of lines and one of references. Each request goes through webExecute. INITTRN
 * reads the first URL parameter and either handles an Ajax call (a dynamic call, an action, a load
 * or a new grid row) and stops, or reads the page parameters into fields. UserMain then runs the
 * request and Draw renders the form. The attribute fields (A…), the variables (AV…) and Gx_mode
 * are state shared across these steps: INITTRN fills them and DrawControls reads them.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.WebControls;
using GeneXus.Encryption;
using GeneXus.Mail;
using GeneXus.XML;
using System.Xml.Serialization;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using System.Web;
using System.Web.UI.HtmlControls;
using System.Data.SqlTypes;
namespace GeneXus.Programs
{
	public partial class dtefinanzas : GXHttpHandler, IRequiresSessionState
	{
		protected void INITENV( )
		{
		}

		/// <summary>
		/// Chooses the kind of request from the first parameter, after decrypting it. Each Ajax
		/// branch calls IsValidAjaxCall; on failure it sets GxWebError to 1 and returns, so
		/// webExecute skips UserMain and Draw. Branches that return handle the whole call here. The
		/// two event branches and the plain request fall through to the session and form setup
		/// below.
		/// </summary>
		protected void INITTRN( )
		{
			initialize_properties( ) ;
			entryPointCalled = false;
			// The first parameter is read under the key field's name. Its raw value is kept
			// because the plain-request branch restores it after the decryption attempt.
			gxfirstwebparm = GetFirstPar( "tbCountry");
			gxfirstwebparm_bkp = gxfirstwebparm;
			gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
			toggleJsOutput = isJsOutputEnabled( );
			if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
			{
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1 ;
					return  ;
				}
				// The remainder of the call goes to dyncall with the next parameter, and nothing
				// below runs.
				dyncall( GetNextPar( )) ;
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action37") == 0 )
			{
				// Each value is read and registered with AssignAttri before the call is validated;
				// only then is it passed on to XC_37_155.
				A1tbCountry = GetPar( "tbCountry");
				AssignAttri("", false, "A1tbCountry", A1tbCountry);
				// Parsed with "." as the decimal separator and cast to short. It is then sent back
				// as text of at most 3 digits with no decimals, so 33 becomes "33".
				A14TipoDTE = (short)(NumberUtil.Val( GetPar( "TipoDTE"), "."));
				AssignAttri("", false, "A14TipoDTE", StringUtil.LTrimStr( (decimal)(A14TipoDTE), 3, 0));
				// Folio is cast to long and sent back as text of up to 10 digits.
				A15Folio = (long)(NumberUtil.Val( GetPar( "Folio"), "."));
				AssignAttri("", false, "A15Folio", StringUtil.LTrimStr( (decimal)(A15Folio), 10, 0));
				A67SiiEstado = GetPar( "SiiEstado");
				n67SiiEstado = false;
				AssignAttri("", false, "A67SiiEstado", A67SiiEstado);
				AV16usrCross = GetPar( "usrCross");
				AssignAttri("", false, "AV16usrCross", AV16usrCross);
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1 ;
					return  ;
				}
				XC_37_155( A1tbCountry, A14TipoDTE, A15Folio, A67SiiEstado, AV16usrCross) ;
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_60") == 0 )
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
					GxWebError = 1 ;
					return  ;
				}
				gxLoad_60( A1tbCountry, A14TipoDTE, A15Folio) ;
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
				// The first parameter is read again after validation. The event itself is handled
				// later in the request.
				gxfirstwebparm = GetFirstPar( "tbCountry");
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
			{
				// Unlike gxajaxEvt, this branch does not set an Ajax mode before validating.
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1 ;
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
				// Any other first value is a plain page request. Validation is called with false
				// here, unlike every Ajax branch, and the undecrypted value is restored so it can
				// be used as the country.
				if ( ! IsValidAjaxCall( false) )
				{
					GxWebError = 1 ;
					return  ;
				}
				gxfirstwebparm = gxfirstwebparm_bkp;
			}
			// Only a direct page request copies the URL parameters into the AV variables and
			// Gx_mode. When the first value is "viewer", only the country is taken and the type,
			// folio, mode and user keep their current values.
			if ( ! ( entryPointCalled || isAjaxCallMode() || isFullAjaxMode() ) )
			{
				AV18tbCountry = gxfirstwebparm;
				AssignAttri("", false, "AV18tbCountry", AV18tbCountry);
				if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
				{
					AV8TipoDte = (short)(NumberUtil.Val( GetPar( "TipoDte"), "."));
					AssignAttri("", false, "AV8TipoDte", StringUtil.LTrimStr( (decimal)(AV8TipoDte), 3, 0));
					AV7Folio = (long)(NumberUtil.Val( GetPar( "Folio"), "."));
					AssignAttri("", false, "AV7Folio", StringUtil.LTrimStr( (decimal)(AV7Folio), 10, 0));
					Gx_mode = GetPar( "Mode");
					AssignAttri("", false, "Gx_mode", Gx_mode);
					AV16usrCross = GetPar( "usrCross");
					AssignAttri("", false, "AV16usrCross", AV16usrCross);
				}
			}
			// The session cookie is created only when it is missing or blank. It holds the
			// encryption key encrypted with the server key, and every request decrypts it back
			// into GXKey.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
			{
				gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( )));
			}
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
			toggleJsOutput = isJsOutputEnabled( );
			init_web_controls( ) ;
			if ( ! context.isSpaRequest() )
			{
				if ( context.ExposeMetadata( ) )
				{
					Form.Meta.addItem("generator", "GeneXus .NET Framework 17_0_11-163677", 0) ;
				}
				Form.Meta.addItem("description", "DTE Finanzas", 0) ;
			}
			context.wjLoc = "";
			// Clearing the return and handled flags here means UserMain pops a return URL only
			// when this request sets nUserReturn to 1.
			context.nUserReturn = (short)(0);
			context.wbHandled = (short)(0);
			// Initial focus goes to the country field on full page loads only.
			if ( ! context.isAjaxRequest( ) )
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
		/// Prepares one new row of the line grid for an Ajax request. It reads the row count, the
		/// index and its four-digit text form, plus the document type, mode and amounts the row may
		/// depend on. It then validates the call and hands over to gxnrGriddtesii_detalle_newrow.
		/// </summary>
		protected void gxnrGriddtesii_detalle_newrow_invoke( )
		{
			nRC_GXsfl_169 = (int)(NumberUtil.Val( GetPar( "nRC_GXsfl_169"), "."));
			nGXsfl_169_idx = (int)(NumberUtil.Val( GetPar( "nGXsfl_169_idx"), "."));
			sGXsfl_169_idx = GetPar( "sGXsfl_169_idx");
			A14TipoDTE = (short)(NumberUtil.Val( GetPar( "TipoDTE"), "."));
			Gx_mode = GetPar( "Mode");
			A139TotalDetalle = (long)(NumberUtil.Val( GetPar( "TotalDetalle"), "."));
			n139TotalDetalle = false;
			A43MntNeto = (long)(NumberUtil.Val( GetPar( "MntNeto"), "."));
			n43MntNeto = false;
			AV8TipoDte = (short)(NumberUtil.Val( GetPar( "TipoDte"), "."));
			A47MntTotal = (long)(NumberUtil.Val( GetPar( "MntTotal"), "."));
			n47MntTotal = false;
			setAjaxCallMode();
			if ( ! IsValidAjaxCall( true) )
			{
				GxWebError = 1 ;
				return  ;
			}
			gxnrGriddtesii_detalle_newrow( ) ;
		}
		/// <summary>
		/// The reference grid's new row needs only its counters and the mode before validation.
		/// </summary>
		protected void gxnrGriddtesii_referencia_newrow_invoke( )
		{
			nRC_GXsfl_217 = (int)(NumberUtil.Val( GetPar( "nRC_GXsfl_217"), "."));
			nGXsfl_217_idx = (int)(NumberUtil.Val( GetPar( "nGXsfl_217_idx"), "."));
			sGXsfl_217_idx = GetPar( "sGXsfl_217_idx");
			Gx_mode = GetPar( "Mode");
			setAjaxCallMode();
			if ( ! IsValidAjaxCall( true) )
			{
				GxWebError = 1 ;
				return  ;
			}
			gxnrGriddtesii_referencia_newrow( ) ;
		}
		/// <summary>
		/// Row counters for the two grids, 169 for lines and 217 for references. Their text forms
		/// keep four digits, so row 1 is "0001". DrawControls resets each numeric index to 0 before
		/// filling its grid.
		/// </summary>
		private int nGXsfl_169_idx=1;
		private int nGXsfl_217_idx=1;
		private string sGXsfl_169_idx="0001";
		private string sGXsfl_217_idx="0001";
		private string sGXsfl_169_fel_idx="0001";
		private string sGXsfl_217_fel_idx="0001";
		bool bGXsfl_169_Refreshing = false;
		bool bGXsfl_217_Refreshing = false;
		/// <summary>
		/// Standalone use: builds its own context, loads the data stores, keeps the four this page
		/// uses, and marks itself as main.
		/// </summary>
		public dtefinanzas( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsAppBravarex = context.GetDataStore("AppBravarex");
			dsLanrabex = context.GetDataStore("Lanrabex");
			dsUserCore = context.GetDataStore("UserCore");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Bravarex");
		}
		/// <summary>
		/// Use inside a caller: shares the caller's context and its data stores and is not main. No
		/// theme is set here, but INITTRN sets one on each request.
		/// </summary>
		public dtefinanzas( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsAppBravarex = context.GetDataStore("AppBravarex");
			dsLanrabex = context.GetDataStore("Lanrabex");
			dsUserCore = context.GetDataStore("UserCore");
			dsDefault = context.GetDataStore("Default");
		}
		/// <summary>
		/// Runs the page with the five values as its starting key, mode and user. Each value is
		/// copied back after the run, so the caller sees any change the page made, such as a new
		/// mode.
		/// </summary>
		public void execute( ref string aP0_tbCountry ,
		                     ref short aP1_TipoDte ,
		                     ref long aP2_Folio ,
		                     ref string aP3_Gx_mode ,
		                     ref string aP4_usrCross )
		{
			this.AV18tbCountry = aP0_tbCountry;
			this.AV8TipoDte = aP1_TipoDte;
			this.AV7Folio = aP2_Folio;
			this.Gx_mode = aP3_Gx_mode;
			this.AV16usrCross = aP4_usrCross;
			executePrivate();
			aP0_tbCountry=this.AV18tbCountry;
			aP1_TipoDte=this.AV8TipoDte;
			aP2_Folio=this.AV7Folio;
			aP3_Gx_mode=this.Gx_mode;
			aP4_usrCross=this.AV16usrCross;
		}
		private void executePrivate( )
		{
			isStatic = false;
			webExecute();
		}
		protected override void createObjects( )
		{
			cmbCodRef = new GXCombobox();
		}
		/// <summary>
		/// Runs one request. Objects and defaults are created only while initialized is 0. If
		/// INITTRN handled an Ajax call or set GxWebError, neither UserMain nor Draw runs. cleanup
		/// runs on every path.
		/// </summary>
		public override void webExecute()
		{
			if ( initialized == 0 )
			{
				createObjects();
				initialize();
			}
			INITENV();
			INITTRN();
			if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
			{
				ValidateSpaRequest();
				UserMain();
				// Full-Ajax requests and dynamic components skip drawing the HTML page.
				if ( ( ! isFullAjaxMode( ) ) && ( nDynComponent == 0 ) )
				{
					Draw();
				}
				// An Ajax request is answered with the JSON response. If a redirect is pending,
				// the headers, the redirect to wjLoc and the queued commands are sent instead.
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
			cleanup();
		}
		protected void fix_multi_value_controls( )
		{
		}
		/// <summary>
		/// For Ajax requests output is disabled, so the HTML is built but not written. When
		/// gx_redirect returns true, nothing is drawn.
		/// </summary>
		protected void Draw( )
		{
			if ( context.isAjaxRequest( ) )
			{
				disableOutput();
			}
			if ( ! GxWebStd.gx_redirect( context) )
			{
				// These run before DrawControls, which reads the Visible and Enabled fields of the
				// buttons and edits.
				disable_std_buttons();
				enableDisable();
				set_caption();
				DrawControls();
				fix_multi_value_controls();
				RenderHtmlCloseForm155( ) ;
			}
		}

		/// <summary>
		/// The request: the start and the posted form with its event. A transaction that ended in
		/// update or delete goes back to the page that opened this one, when there is one.
		/// </summary>
		protected void UserMain( )
		{
			standaloneStartup( ) ;
			// wjLoc takes the popped return URL, and the check below redirects to it.
			if ( context.nUserReturn == 1 )
			{
				context.wjLoc = context.PopReturnUrl( );
			}
			// Plain requests redirect here. Ajax requests redirect from webExecute instead, after
			// the JSON handling.
			if ( context.WillRedirect( ) && ! context.isAjaxRequest( ) )
			{
				context.Redirect( context.wjLoc );
			}
		}

		/// <summary>
		/// The view: the document and the form it posts, the messages, the caption, the standard
		/// buttons, the issuer, the document's key and date, the receiver, the grid of lines, the
		/// amounts, the grid of references and the confirm and cancel buttons. Each grid shows the
		/// rows read back on an error, else the stored ones, then a blank row to add one outside
		/// display and delete modes.
		/// </summary>
		protected void DrawControls( )
		{
			RenderHtmlHeaders( ) ;
			RenderHtmlOpenForm( ) ;
			GxWebStd.gx_msg_list( context, GX_msglist, "ErrorViewer");
			GxWebStd.gx_label_ctrl( context, lblTxtsoporte_Internalname, lblTxtsoporte_Caption, 1, "TextBlockTitle");
			context.WriteHtmlText( "<div id=\""+tblTabletoolbar_Internalname+"\">") ;
			// Each button posts the event name shown, such as "EFIRST.", which the posted form
			// handles.
			GxWebStd.gx_button_ctrl( context, imgBtn_first_Internalname, "|<", "EFIRST.", imgBtn_first_Visible, 1, "ImageHandCenter");
			GxWebStd.gx_button_ctrl( context, imgBtn_previous_Internalname, "<", "EPREVIOUS.", imgBtn_previous_Visible, 1, "ImageHandCenter");
			GxWebStd.gx_button_ctrl( context, imgBtn_next_Internalname, ">", "ENEXT.", imgBtn_next_Visible, 1, "ImageHandCenter");
			GxWebStd.gx_button_ctrl( context, imgBtn_last_Internalname, ">|", "ELAST.", imgBtn_last_Visible, 1, "ImageHandCenter");
			GxWebStd.gx_button_ctrl( context, imgBtn_select_Internalname, "Seleccionar", "ESELECT.", imgBtn_select_Visible, 1, "ImageHandCenter");
			GxWebStd.gx_button_ctrl( context, imgBtn_enter2_Internalname, "Confirmar", "EENTER.", imgBtn_enter2_Visible, imgBtn_enter2_Enabled, "ImageHandCenter");
			GxWebStd.gx_button_ctrl( context, imgBtn_cancel2_Internalname, "Cancelar", "ECANCEL.", imgBtn_cancel2_Visible, 1, "ImageHandCenter");
			GxWebStd.gx_button_ctrl( context, imgBtn_delete2_Internalname, "Eliminar", "EDELETE.", imgBtn_delete2_Visible, imgBtn_delete2_Enabled, "ImageHandCenter");
			context.WriteHtmlText( "</div>") ;
			// When hidden, the country is still written as a hidden field, so its value is posted
			// back with the form.
			if ( edttbCountry_Visible != 0 )
			{
				GxWebStd.gx_single_line_edit( context, edttbCountry_Internalname, StringUtil.RTrim( A1tbCountry), edttbCountry_Enabled, 3, "Attribute");
			}
			else
			{
				GxWebStd.gx_hidden_field( context, edttbCountry_Internalname, StringUtil.RTrim( A1tbCountry));
			}
			context.WriteHtmlText( "<table id=\""+tblTablemain_Internalname+"\" class=\"Table\"><tbody>") ;
			context.WriteHtmlText( "<tr><td>") ;
			GxWebStd.gx_label_ctrl( context, lblTextblockrutemisor_Internalname, "Emisor", 1, "TextBlock");
			context.WriteHtmlText( "</td><td>") ;
			GxWebStd.gx_single_line_edit( context, edtRutEmisor_Internalname, StringUtil.RTrim( A21RutEmisor), edtRutEmisor_Enabled, 12, "Attribute");
			GxWebStd.gx_single_line_edit( context, edtRznSocEmis_Internalname, StringUtil.RTrim( A22RznSocEmis), edtRznSocEmis_Enabled, 100, "Attribute");
			GxWebStd.gx_single_line_edit( context, edtGiroEmis_Internalname, StringUtil.RTrim( A23GiroEmis), edtGiroEmis_Enabled, 80, "Attribute");
			context.WriteHtmlText( "</td></tr><tr><td></td><td>") ;
			GxWebStd.gx_single_line_edit( context, edtDirOrigen_Internalname, StringUtil.RTrim( A25DirOrigen), edtDirOrigen_Enabled, 60, "Attribute");
			GxWebStd.gx_single_line_edit( context, edtCmnaOrigen_Internalname, StringUtil.RTrim( A26CmnaOrigen), edtCmnaOrigen_Enabled, 20, "Attribute");
			GxWebStd.gx_single_line_edit( context, edtCiudadOrigen_Internalname, StringUtil.RTrim( A27CiudadOrigen), edtCiudadOrigen_Enabled, 20, "Attribute");
			context.WriteHtmlText( "</td></tr><tr><td>") ;
			GxWebStd.gx_label_ctrl( context, lblTextblockrutemisor2_Internalname, "Tipo DTE", 1, "TextBlock");
			context.WriteHtmlText( "</td><td>") ;
			// Written into a 3-wide field with no decimals and left-trimmed, so type 33 shows as
			// "33".
			GxWebStd.gx_single_line_edit( context, edtTipoDTE_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A14TipoDTE), 3, 0, ",", "")), edtTipoDTE_Enabled, 3, "Attribute");
			GxWebStd.gx_label_ctrl( context, lblTextblockfolio_Internalname, "Folio", 1, "TextBlock");
			GxWebStd.gx_single_line_edit( context, edtFolio_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A15Folio), 10, 0, ",", "")), edtFolio_Enabled, 10, "Attribute");
			// The date is written with the 99/99/9999 picture, ten characters including the
			// slashes.
			GxWebStd.gx_single_line_edit( context, edtFchEmis_Internalname, context.localUtil.Format(A16FchEmis, "99/99/9999"), edtFchEmis_Enabled, 10, "Attribute");
			context.WriteHtmlText( "</td></tr><tr><td>") ;
			GxWebStd.gx_label_ctrl( context, lblTextblockfmapago4_Internalname, "RUT", 1, "TextBlock");
			context.WriteHtmlText( "</td><td>") ;
			GxWebStd.gx_single_line_edit( context, edtRutRecep_Internalname, StringUtil.RTrim( A31RutRecep), edtRutRecep_Enabled, 20, "Attribute");
			context.WriteHtmlText( "</td></tr><tr><td>") ;
			GxWebStd.gx_label_ctrl( context, lblTextblockvendedor2_Internalname, "Razón social", 1, "TextBlock");
			context.WriteHtmlText( "</td><td>") ;
			GxWebStd.gx_single_line_edit( context, edtRznSocRecep_Internalname, StringUtil.RTrim( A32RznSocRecep), edtRznSocRecep_Enabled, 100, "Attribute");
			context.WriteHtmlText( "</td></tr><tr><td>") ;
			GxWebStd.gx_label_ctrl( context, lblTextblockfmapago2_Internalname, "Giro", 1, "TextBlock");
			context.WriteHtmlText( "</td><td>") ;
			GxWebStd.gx_single_line_edit( context, edtGiroRecep_Internalname, StringUtil.RTrim( A33GiroRecep), edtGiroRecep_Enabled, 100, "Attribute");
			context.WriteHtmlText( "</td></tr><tr><td>") ;
			GxWebStd.gx_label_ctrl( context, lblTextblockfmapago3_Internalname, "Contacto", 1, "TextBlock");
			context.WriteHtmlText( "</td><td>") ;
			GxWebStd.gx_single_line_edit( context, edtContacto_Internalname, StringUtil.RTrim( A34Contacto), edtContacto_Enabled, 80, "Attribute");
			context.WriteHtmlText( "</td></tr><tr><td>") ;
			GxWebStd.gx_label_ctrl( context, lblTextblockvendedor3_Internalname, "Dirección", 1, "TextBlock");
			context.WriteHtmlText( "</td><td>") ;
			GxWebStd.gx_single_line_edit( context, edtDirRecep_Internalname, StringUtil.RTrim( A36DirRecep), edtDirRecep_Enabled, 100, "Attribute");
			context.WriteHtmlText( "</td></tr><tr><td>") ;
			GxWebStd.gx_label_ctrl( context, lblTextblockvendedor4_Internalname, "Comuna", 1, "TextBlock");
			context.WriteHtmlText( "</td><td>") ;
			GxWebStd.gx_single_line_edit( context, edtCmnaRecep_Internalname, StringUtil.RTrim( A37CmnaRecep), edtCmnaRecep_Enabled, 40, "Attribute");
			context.WriteHtmlText( "</td></tr><tr><td>") ;
			GxWebStd.gx_label_ctrl( context, lblTextblockvendedor5_Internalname, "Ciudad", 1, "TextBlock");
			context.WriteHtmlText( "</td><td>") ;
			GxWebStd.gx_single_line_edit( context, edtCiudadRecep_Internalname, StringUtil.RTrim( A38CiudadRecep), edtCiudadRecep_Enabled, 40, "Attribute");
			context.WriteHtmlText( "</td></tr>") ;
			context.WriteHtmlText( "</tbody></table>") ;
			/* Grid of lines */
			StartGridControl169( ) ;
			// Reset to 0 so the grid numbers its rows from the first one on every draw.
			nGXsfl_169_idx = 0;
			// After a failed post, the rows are redrawn from the form, up to nRC_GXsfl_169 of
			// them. The loop relies on ReadRow1568 moving nGXsfl_169_idx forward. A row not yet
			// stored is redrawn in INS mode and the others in the page's mode, which is restored
			// after the loop.
			if ( ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) && ( AnyError != 0 ) )
			{
				/* The posted lines, as the user left them. */
				sMode68 = Gx_mode;
				while ( nGXsfl_169_idx < nRC_GXsfl_169 )
				{
					ReadRow1568( ) ;
					Gx_mode = ( ( nRcdExists_68 == 0 ) ? "INS" : sMode68);
					standaloneModal1568( ) ;
					SendRow1568( ) ;
				}
				Gx_mode = sMode68;
			}
			else
			{
				/* The stored lines of the document. */
				ScanStart1568( ) ;
				// RcdFound68 is driven by the scan calls. Each stored line is loaded by key and
				// marked as existing, unmodified and not deleted before it is added.
				while ( RcdFound68 != 0 )
				{
					init_level_properties68( ) ;
					getByPrimaryKey1568( ) ;
					standaloneModal1568( ) ;
					nRcdExists_68 = 1;
					nIsMod_68 = 0;
					nRcdDeleted_68 = 0;
					AddRow1568( ) ;
					ScanNext1568( ) ;
				}
				ScanEnd1568( ) ;
			}
			// The blank row is built in INS mode with every flag at 0, so on post it counts as a
			// new line. The page's mode is restored afterwards so later code sees it unchanged.
			if ( ! IsDsp( ) && ! IsDlt( ) )
			{
				/* A blank line to add one. */
				sMode68 = Gx_mode;
				Gx_mode = "INS";
				InitAll1568( ) ;
				init_level_properties68( ) ;
				nRcdExists_68 = 0;
				nIsMod_68 = 0;
				nRcdDeleted_68 = 0;
				standaloneNotModal1568( ) ;
				standaloneModal1568( ) ;
				AddRow1568( ) ;
				Gx_mode = sMode68;
			}
			// The rows from either path, plus any blank row, are taken from the container in one
			// piece.
			context.WriteHtmlText( "<table id=\""+subGriddtesii_detalle_Internalname+"\" class=\""+subGriddtesii_detalle_Class+"\"><thead><tr><th>Línea</th><th>Item</th><th>Descripción</th><th>Descripción adicional</th><th>Cantidad</th><th>Precio</th><th>Monto</th></tr></thead><tbody>") ;
			context.WriteHtmlText( Griddtesii_detalleContainer.ToHtmlRows()) ;
			context.WriteHtmlText( "</tbody></table>") ;
			context.WriteHtmlText( "<table id=\""+tblTable17_Internalname+"\" class=\"Table\"><tbody><tr><td>") ;
			GxWebStd.gx_label_ctrl( context, lblTextblockmntneto_Internalname, "Neto", 1, "TextBlock");
			context.WriteHtmlText( "</td><td>") ;
			// Amounts use an 18-digit field with no decimals. The rate below uses 5 digits.
			GxWebStd.gx_single_line_edit( context, edtMntNeto_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A43MntNeto), 18, 0, ",", "")), edtMntNeto_Enabled, 18, "Attribute");
			context.WriteHtmlText( "</td></tr><tr><td>") ;
			GxWebStd.gx_label_ctrl( context, lblTextblockmntexe_Internalname, "Exento", 1, "TextBlock");
			context.WriteHtmlText( "</td><td>") ;
			GxWebStd.gx_single_line_edit( context, edtMntExe_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A44MntExe), 18, 0, ",", "")), edtMntExe_Enabled, 18, "Attribute");
			context.WriteHtmlText( "</td></tr><tr><td>") ;
			GxWebStd.gx_label_ctrl( context, lblTextblockiva_Internalname, "IVA", 1, "TextBlock");
			context.WriteHtmlText( "</td><td>") ;
			GxWebStd.gx_single_line_edit( context, edtTasaIVA_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A45TasaIVA), 5, 0, ",", "")), edtTasaIVA_Enabled, 5, "Attribute");
			GxWebStd.gx_single_line_edit( context, edtIVA_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A46IVA), 18, 0, ",", "")), edtIVA_Enabled, 18, "Attribute");
			context.WriteHtmlText( "</td></tr><tr><td>") ;
			GxWebStd.gx_label_ctrl( context, lblTextblockmnttotal_Internalname, "Total", 1, "TextBlock");
			context.WriteHtmlText( "</td><td>") ;
			GxWebStd.gx_single_line_edit( context, edtMntTotal_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A47MntTotal), 18, 0, ",", "")), edtMntTotal_Enabled, 18, "Attribute");
			context.WriteHtmlText( "</td></tr></tbody></table>") ;
			GxWebStd.gx_label_ctrl( context, lblTitlereferencia_Internalname, "Referencias", 1, "TextBlockTitle");
			/* Grid of references */
			StartGridControl217( ) ;
			nGXsfl_217_idx = 0;
			// Same rule as the line grid, using the 217 counters and ReadRow1525 to advance the
			// index.
			if ( ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) && ( AnyError != 0 ) )
			{
				sMode25 = Gx_mode;
				while ( nGXsfl_217_idx < nRC_GXsfl_217 )
				{
					ReadRow1525( ) ;
					Gx_mode = ( ( nRcdExists_25 == 0 ) ? "INS" : sMode25);
					standaloneModal1525( ) ;
					SendRow1525( ) ;
				}
				Gx_mode = sMode25;
			}
			else
			{
				ScanStart1525( ) ;
				while ( RcdFound25 != 0 )
				{
					init_level_properties25( ) ;
					getByPrimaryKey1525( ) ;
					standaloneModal1525( ) ;
					nRcdExists_25 = 1;
					nIsMod_25 = 0;
					nRcdDeleted_25 = 0;
					AddRow1525( ) ;
					ScanNext1525( ) ;
				}
				ScanEnd1525( ) ;
			}
			// The blank reference row follows the same rule as the blank line, in INS mode only
			// outside display and delete.
			if ( ! IsDsp( ) && ! IsDlt( ) )
			{
				sMode25 = Gx_mode;
				Gx_mode = "INS";
				InitAll1525( ) ;
				init_level_properties25( ) ;
				nRcdExists_25 = 0;
				nIsMod_25 = 0;
				nRcdDeleted_25 = 0;
				standaloneNotModal1525( ) ;
				standaloneModal1525( ) ;
				AddRow1525( ) ;
				Gx_mode = sMode25;
			}
			context.WriteHtmlText( "<table id=\""+subGriddtesii_referencia_Internalname+"\" class=\""+subGriddtesii_referencia_Class+"\"><thead><tr><th>Tipo documento</th><th>Folio</th><th>Fecha</th><th>Código</th><th>Razón</th></tr></thead><tbody>") ;
			context.WriteHtmlText( Griddtesii_referenciaContainer.ToHtmlRows()) ;
			context.WriteHtmlText( "</tbody></table>") ;
			context.WriteHtmlText( "<div id=\""+tblTable5_Internalname+"\">") ;
			// These bottom buttons post the same EENTER. and ECANCEL. events as the toolbar, but
			// only their visibility is taken from fields.
			GxWebStd.gx_button_ctrl( context, bttBtn_enter_Internalname, "Confirmar", "EENTER.", bttBtn_enter_Visible, 1, "BtnEnter");
			GxWebStd.gx_button_ctrl( context, bttBtn_cancel_Internalname, "Cancelar", "ECANCEL.", bttBtn_cancel_Visible, 1, "BtnCancel");
			context.WriteHtmlText( "</div>") ;
		}
	}
}
