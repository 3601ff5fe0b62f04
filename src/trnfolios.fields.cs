/*
 * Sets up each request of the folio-range transaction page and declares the page's state. INITTRN
 * reads the first request parameter. Some calls are served on their own, after which INITTRN
 * returns: a dynamic call, the InvoiceSiglaSII combo load, the two gxLoad lookups and a new row of
 * the Gridtrnfolios_foliono grid. For events and plain requests it goes on. On a plain request it
 * takes the seven key values from the URL. It then makes sure the session cookie exists, derives
 * GXKey, initializes the controls, writes meta tags, and sets the focus and the theme. Any AJAX
 * call that fails IsValidAjaxCall leaves GxWebError at 1.
 */
using GeneXus.Utils;
using GeneXus.Http.Server;
using GeneXus.Encryption;
using System;
using System.Web.UI;
using System.Xml.Serialization;
using System.Data.SqlTypes;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Data.NTier;
using System.Web;
namespace GeneXus.Programs {
    public partial class trnfolios : GXDataArea, System.Web.SessionState.IRequiresSessionState
    {
	 protected void INITENV( )
	 {
		if ( GxWebError != 0 )
		{
		}
	 }

	 /// <summary>
	 /// Runs on each request and decides whether it is an AJAX call served here or a page that goes
	 /// on loading.
	 /// </summary>
	 protected void INITTRN( )
	 {
		initialize_properties( ) ;
		entryPointCalled = false;
		// The first parameter does double duty: it is either a command word naming an AJAX call
		// or, on a plain request, the country key.
		gxfirstwebparm = GetFirstPar( "tbCountry");
		// Kept because DecryptAjaxCall may change gxfirstwebparm; the plain-request branch puts
		// the raw value back at the end of this chain.
		gxfirstwebparm_bkp = gxfirstwebparm;
		gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
		toggleJsOutput = isJsOutputEnabled( );
		// Every command branch other than the two event modes returns before the cookie, control
		// and meta setup below.
		if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
		{
			setAjaxCallMode();
			if ( IsValidAjaxCall( true) )
			{
				dyncall( GetNextPar( )) ;
			}
			else
			{
				// An invalid dynamic call only sets GxWebError; nothing else is done here.
				GxWebError = 1;
			}
			return  ;
		}
		else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxCallCrl_INVOICESIGLASII") == 0 )
		{
			// The country is the only value read before GXDLAINVOICESIGLASII1220 is called with
			// it.
			A1tbCountry = GetPar( "tbCountry");
			AssignAttri("", false, "A1tbCountry", A1tbCountry);
			setAjaxCallMode();
			if ( IsValidAjaxCall( true) )
			{
				GXDLAINVOICESIGLASII1220( A1tbCountry) ;
			}
			else
			{
				GxWebError = 1;
			}
			return  ;
		}
		else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_24") == 0 )
		{
			// gxLoad_24 gets the country and the sigla. The sigla arrives as text, is parsed with
			// '.' as the decimal separator, and is echoed with width 3, the same length
			// pvalidafolio__default declares for the sigla.
			A1tbCountry = GetPar( "tbCountry");
			AssignAttri("", false, "A1tbCountry", A1tbCountry);
			A5InvoiceSiglaSII = (short)(NumberUtil.Val( GetPar( "InvoiceSiglaSII"), "."));
			AssignAttri("", false, "A5InvoiceSiglaSII", StringUtil.LTrimStr( (decimal)(A5InvoiceSiglaSII), 3, 0));
			setAjaxCallMode();
			if ( IsValidAjaxCall( true) )
			{
				gxLoad_24 ( A1tbCountry, A5InvoiceSiglaSII) ;
			}
			else
			{
				GxWebError = 1;
			}
			return  ;
		}
		else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_26") == 0 )
		{
			// gxLoad_26 takes all five values of the range key: country, SistemaID, sigla, first
			// folio and final folio.
			A1tbCountry = GetPar( "tbCountry");
			AssignAttri("", false, "A1tbCountry", A1tbCountry);
			A110SistemaID = GetPar( "SistemaID");
			AssignAttri("", false, "A110SistemaID", A110SistemaID);
			A5InvoiceSiglaSII = (short)(NumberUtil.Val( GetPar( "InvoiceSiglaSII"), "."));
			AssignAttri("", false, "A5InvoiceSiglaSII", StringUtil.LTrimStr( (decimal)(A5InvoiceSiglaSII), 3, 0));
			// Folios arrive as text, are parsed by NumberUtil.Val with '.' before the cast to
			// long, and are echoed with width 10, the length of the Int64 folio parameters
			// elsewhere.
			A141FolioInicial = (long)(NumberUtil.Val( GetPar( "FolioInicial"), "."));
			AssignAttri("", false, "A141FolioInicial", StringUtil.LTrimStr( (decimal)(A141FolioInicial), 10, 0));
			A98FolioFinal = (long)(NumberUtil.Val( GetPar( "FolioFinal"), "."));
			AssignAttri("", false, "A98FolioFinal", StringUtil.LTrimStr( (decimal)(A98FolioFinal), 10, 0));
			setAjaxCallMode();
			if ( IsValidAjaxCall( true) )
			{
				gxLoad_26 ( A1tbCountry, A110SistemaID, A5InvoiceSiglaSII, A141FolioInicial, A98FolioFinal) ;
			}
			else
			{
				GxWebError = 1;
			}
			return  ;
		}
		else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
		{
			// Event requests, when valid, re-read the first parameter and carry on with the setup
			// below instead of returning; only this branch sets event mode.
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
		else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Gridtrnfolios_foliono") == 0 )
		{
			// Grid new-row requests are checked inside gxnrGridtrnfolios_foliono_newrow_invoke,
			// after their parameters have been read.
			gxnrGridtrnfolios_foliono_newrow_invoke( ) ;
			return  ;
		}
		else
		{
			// A plain request is still checked, with IsValidAjaxCall(false), before the page is
			// built.
			if ( ! IsValidAjaxCall( false) )
			{
				GxWebError = 1;
				return  ;
			}
			// Restores the undecrypted first parameter so it can become the country below.
			gxfirstwebparm = gxfirstwebparm_bkp;
		}
		// Key values come from the URL only while entryPointCalled is false and the request is in
		// neither AJAX nor full-AJAX mode.
		if ( ! entryPointCalled && ! ( isAjaxCallMode( ) || isFullAjaxMode() ) )
		{
			// The first parameter becomes the country before the viewer test, so when it is the
			// literal viewer, A1tbCountry takes that value and nothing else is read.
			A1tbCountry = gxfirstwebparm;
			AssignAttri("", false, "A1tbCountry", A1tbCountry);
			if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
			{
				// The other six values are read by name in the order SistemaID, InvoiceSiglaSII,
				// FolioInicial, FolioFinal, Mode and usuario, matching aP1 to aP6. The sigla and
				// the folios go into AV variables, not into the A attributes the AJAX loads fill.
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
				AV12usuario = GetPar( "usuario");
				AssignAttri("", false, "AV12usuario", AV12usuario);
			}
		}
		if ( toggleJsOutput )
		{
		}
		// The session cookie is created only when it is absent; its value is the encryption key,
		// encrypted with the server key.
		if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
		{
			// Empty path and domain, DateTime.MinValue as expiry, and the secure flag taken from
			// context.GetHttpSecure.
			gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
		}
		// GXKey is recovered by decrypting the cookie with the server key on every request that
		// reaches this point.
		GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
		toggleJsOutput = isJsOutputEnabled( );
		init_web_controls( ) ;
		if ( toggleJsOutput )
		{
		}
		// Meta tags are added only for requests that are not single-page-app requests; the
		// generator tag also needs ExposeMetadata.
		if ( ! context.isSpaRequest( ) )
		{
			if ( context.ExposeMetadata( ) )
			{
				Form.Meta.addItem("generator", "GeneXus .NET Framework 17_0_11-163677", 0) ;
			}
			Form.Meta.addItem("description", "Trn Folios", 0) ;
		}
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
			// On non-AJAX requests the focus starts on the InvoiceSiglaSII combo; AJAX requests
			// leave it as it is.
			GX_FocusControl = dynInvoiceSiglaSII_Internalname;
			AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
		}
		wbErr = false;
		// The theme is set on every request that gets this far, as the constructors of rlibro and
		// pvalidafolio also do.
		context.SetDefaultTheme("Bravarex");
		if ( ! context.IsLocalStorageSupported( ) )
		{
			// The current URL is pushed only when context.IsLocalStorageSupported is false.
			context.PushCurrentUrl();
		}
	 }

	 /// <summary>
	 /// Serves a request for one new row of the Gridtrnfolios_foliono grid. It reads nRC_GXsfl_95,
	 /// nGXsfl_95_idx and its text form sGXsfl_95_idx, plus usuario and Mode, then builds the row
	 /// only if the call is valid.
	 /// </summary>
	 protected void gxnrGridtrnfolios_foliono_newrow_invoke( )
	 {
		nRC_GXsfl_95 = (int)(NumberUtil.Val( GetPar( "nRC_GXsfl_95"), "."));
		nGXsfl_95_idx = (int)(NumberUtil.Val( GetPar( "nGXsfl_95_idx"), "."));
		sGXsfl_95_idx = GetPar( "sGXsfl_95_idx");
		// usuario and Mode are read here because this request returns from INITTRN before its
		// key-reading block.
		AV12usuario = GetPar( "usuario");
		Gx_mode = GetPar( "Mode");
		setAjaxCallMode();
		if ( IsValidAjaxCall( true) )
		{
			gxnrGridtrnfolios_foliono_newrow( ) ;
		}
		else
		{
			GxWebError = 1;
		}
	 }

	 /// <summary>
	 /// The wcpO fields share their names with the seven key values INITTRN reads on a plain
	 /// request: this one, wcpOAV8FolioInicial, wcpOAV7FolioFinal, wcpOA1tbCountry,
	 /// wcpOA110SistemaID, wcpOGx_mode and wcpOAV12usuario.
	 /// </summary>
	 private short wcpOAV10InvoiceSiglaSII ;
	 private short Z5InvoiceSiglaSII ;
	 private short Z100FolioEstado ;
	 private short Z509FolioEnvioSap ;
	 private short Z618FolioAviso ;
	 /// <summary>
	 /// FolioCantidad appears as the fields A603, B603, O603, s603 and Z603; the arrays of cursors
	 /// T00129, T001211, T001214, T001222 and T001233 each carry it together with its n flag.
	 /// </summary>
	 private short O603FolioCantidad ;
	 private short Z604FolioNoEstado ;
	 private short nRcdDeleted_49 ;
	 private short nRcdExists_49 ;
	 private short nIsMod_49 ;
	 /// <summary>
	 /// Set to 1 by every failed IsValidAjaxCall check in this file; INITENV tests it.
	 /// </summary>
	 private short GxWebError ;
	 /// <summary>
	 /// Filled from the request by the two gxLoad branches; a plain page request fills
	 /// AV10InvoiceSiglaSII instead.
	 /// </summary>
	 private short A5InvoiceSiglaSII ;
	 private short AV10InvoiceSiglaSII ;
	 private short gxcookieaux ;
	 private short IsConfirmed ;
	 private short IsModified ;
	 private short AnyError ;
	 private short nKeyPressed ;
	 private short initialized ;
	 private short nBlankRcdCount49 ;
	 private short RcdFound49 ;
	 private short B603FolioCantidad ;
	 private short A603FolioCantidad ;
	 private short nBlankRcdUsr49 ;
	 private short A100FolioEstado ;
	 private short A509FolioEnvioSap ;
	 private short A618FolioAviso ;
	 private short Gx_BScreen ;
	 private short RcdFound20 ;
	 private short s603FolioCantidad ;
	 private short A604FolioNoEstado ;
	 private short GX_JID ;
	 private short Z603FolioCantidad ;
	 private short nIsDirty_20 ;
	 private short nIsDirty_49 ;
	 /// <summary>
	 /// The subGridtrnfolios_foliono_ fields hold the style and behaviour settings of the grid
	 /// whose new rows gxnrGridtrnfolios_foliono_newrow_invoke serves.
	 /// </summary>
	 private short subGridtrnfolios_foliono_Backcolorstyle ;
	 private short subGridtrnfolios_foliono_Backstyle ;
	 private short gxajaxcallmode ;
	 private short i618FolioAviso ;
	 private short i509FolioEnvioSap ;
	 private short subGridtrnfolios_foliono_Allowselection ;
	 private short subGridtrnfolios_foliono_Allowhovering ;
	 private short subGridtrnfolios_foliono_Allowcollapsing ;
	 private short subGridtrnfolios_foliono_Collapsed ;
	 /// <summary>
	 /// Read from the grid new-row request, together with nGXsfl_95_idx and its string form
	 /// sGXsfl_95_idx.
	 /// </summary>
	 private int nRC_GXsfl_95 ;
	 private int trnEnded ;
	 /// <summary>
	 /// Each toolbar image button has a Visible flag and a separator Visible flag; enter2 and
	 /// delete2 also have an Enabled flag.
	 /// </summary>
	 private int imgBtn_first_Visible ;
	 private int imgBtn_first_separator_Visible ;
	 private int imgBtn_previous_Visible ;
	 private int imgBtn_previous_separator_Visible ;
	 private int imgBtn_next_Visible ;
	 private int imgBtn_next_separator_Visible ;
	 private int imgBtn_last_Visible ;
	 private int imgBtn_last_separator_Visible ;
	 private int imgBtn_select_Visible ;
	 private int imgBtn_select_separator_Visible ;
	 private int imgBtn_enter2_Visible ;
	 private int imgBtn_enter2_Enabled ;
	 private int imgBtn_enter2_separator_Visible ;
	 private int imgBtn_cancel2_Visible ;
	 private int imgBtn_cancel2_separator_Visible ;
	 private int imgBtn_delete2_Visible ;
	 private int imgBtn_delete2_Enabled ;
	 private int imgBtn_delete2_separator_Visible ;
	 /// <summary>
	 /// Enabled state of each edit field of the range and of the grid's FolioNoUsado, FolioNoMotivo
	 /// and FolioNoFecha; defedtFolioNoUsado_Enabled also exists for FolioNoUsado.
	 /// </summary>
	 private int edttbCountry_Enabled ;
	 private int edtSistemaID_Enabled ;
	 private int edtFolioInicial_Enabled ;
	 private int edtFolioFinal_Enabled ;
	 private int edtFolioFechaInicial_Enabled ;
	 private int edtFolioFechaFinal_Enabled ;
	 private int edtFolioNoUsado_Enabled ;
	 private int edtFolioNoMotivo_Enabled ;
	 private int edtFolioNoFecha_Enabled ;
	 private int fRowAdded ;
	 private int bttBtn_enter_Visible ;
	 private int bttBtn_cancel_Visible ;
	 private int bttBtn_delete_Visible ;
	 private int subGridtrnfolios_foliono_Backcolor ;
	 private int subGridtrnfolios_foliono_Allbackcolor ;
	 private int defedtFolioNoUsado_Enabled ;
	 private int idxLst ;
	 private int subGridtrnfolios_foliono_Selectedindex ;
	 private int subGridtrnfolios_foliono_Selectioncolor ;
	 private int subGridtrnfolios_foliono_Hoveringcolor ;
	 private int gxdynajaxindex ;
	 private long wcpOAV8FolioInicial ;
	 private long wcpOAV7FolioFinal ;
	 private long Z141FolioInicial ;
	 private long Z98FolioFinal ;
	 private long Z99FolioUsado ;
	 private long Z206FolioCritico ;
	 private long Z207FolioEmitidos ;
	 private long Z208FolioAnulados ;
	 private long Z210FolioTolerancia ;
	 private long Z594FolioNoUsado ;
	 /// <summary>
	 /// A141FolioInicial and A98FolioFinal are set by the gxLoad_26 branch; AV8FolioInicial and
	 /// AV7FolioFinal are set by a plain request.
	 /// </summary>
	 private long A141FolioInicial ;
	 private long A98FolioFinal ;
	 private long AV8FolioInicial ;
	 private long AV7FolioFinal ;
	 private long A99FolioUsado ;
	 private long A206FolioCritico ;
	 private long A207FolioEmitidos ;
	 private long A208FolioAnulados ;
	 private long A210FolioTolerancia ;
	 private long A211FolioFaltante ;
	 private long GRIDTRNFOLIOS_FOLIONO_nFirstRecordOnPage ;
	 private long A594FolioNoUsado ;
	 private long Z211FolioFaltante ;
	 private string sPrefix ;
	 private string wcpOA1tbCountry ;
	 private string wcpOA110SistemaID ;
	 private string wcpOGx_mode ;
	 private string wcpOAV12usuario ;
	 private string Z1tbCountry ;
	 private string Z110SistemaID ;
	 private string Z607FolioNoUsuario ;
	 private string Z606FolioNoMotivo ;
	 private string scmdbuf ;
	 /// <summary>
	 /// Holds the first request parameter, decrypted for command matching; gxfirstwebparm_bkp keeps
	 /// it as received.
	 /// </summary>
	 private string gxfirstwebparm ;
	 private string gxfirstwebparm_bkp ;
	 /// <summary>
	 /// Set on every INITTRN path that reads a country: the three AJAX lookups and the plain
	 /// request.
	 /// </summary>
	 private string A1tbCountry ;
	 private string A110SistemaID ;
	 private string Gx_mode ;
	 private string AV12usuario ;
	 /// <summary>
	 /// Decrypted from the GX_SESSION_ID cookie in INITTRN.
	 /// </summary>
	 private string GXKey ;
	 private string PreviousTooltip ;
	 private string PreviousCaption ;
	 /// <summary>
	 /// Name of the control to focus; INITTRN sets it to the InvoiceSiglaSII combo on non-AJAX
	 /// requests.
	 /// </summary>
	 private string GX_FocusControl ;
	 private string dynInvoiceSiglaSII_Internalname ;
	 private string sStyleString ;
	 private string tblTable1_Internalname ;
	 private string tblTable2_Internalname ;
	 private string lblTxtsoporte_Internalname ;
	 private string lblTxtsoporte_Caption ;
	 private string lblTxtsoporte_Jsonclick ;
	 private string tblTablemain_Internalname ;
	 private string tblTabletoolbar_Internalname ;
	 private string divSection1_Internalname ;
	 private string TempTags ;
	 private string ClassString ;
	 private string StyleString ;
	 private string sImgUrl ;
	 private string imgBtn_first_Internalname ;
	 private string imgBtn_first_Jsonclick ;
	 private string imgBtn_first_separator_Internalname ;
	 private string imgBtn_first_separator_Jsonclick ;
	 private string imgBtn_previous_Internalname ;
	 private string imgBtn_previous_Jsonclick ;
	 private string imgBtn_previous_separator_Internalname ;
	 private string imgBtn_previous_separator_Jsonclick ;
	 private string imgBtn_next_Internalname ;
	 private string imgBtn_next_Jsonclick ;
	 private string imgBtn_next_separator_Internalname ;
	 private string imgBtn_next_separator_Jsonclick ;
	 private string imgBtn_last_Internalname ;
	 private string imgBtn_last_Jsonclick ;
	 private string imgBtn_last_separator_Internalname ;
	 private string imgBtn_last_separator_Jsonclick ;
	 private string imgBtn_select_Internalname ;
	 private string imgBtn_select_Jsonclick ;
	 private string imgBtn_select_separator_Internalname ;
	 private string imgBtn_select_separator_Jsonclick ;
	 private string imgBtn_enter2_Internalname ;
	 private string imgBtn_enter2_Jsonclick ;
	 private string imgBtn_enter2_separator_Internalname ;
	 private string imgBtn_enter2_separator_Jsonclick ;
	 private string imgBtn_cancel2_Internalname ;
	 private string imgBtn_cancel2_Jsonclick ;
	 private string imgBtn_cancel2_separator_Internalname ;
	 private string imgBtn_cancel2_separator_Jsonclick ;
	 private string imgBtn_delete2_Internalname ;
	 private string imgBtn_delete2_Jsonclick ;
	 private string imgBtn_delete2_separator_Internalname ;
	 private string imgBtn_delete2_separator_Jsonclick ;
	 private string grpGroupdata_Internalname ;
	 private string tblTable7_Internalname ;
	 private string tblTable6_Internalname ;
	 private string lblTextblocktbcountry_Internalname ;
	 private string lblTextblocktbcountry_Jsonclick ;
	 private string edttbCountry_Internalname ;
	 private string edttbCountry_Jsonclick ;
	 private string lblTextblocksistemaid_Internalname ;
	 private string lblTextblocksistemaid_Jsonclick ;
	 private string tblTable5_Internalname ;
	 private string edtSistemaID_Internalname ;
	 private string edtSistemaID_Jsonclick ;
	 private string lblTextblockinvoicesiglasii_Internalname ;
	 private string lblTextblockinvoicesiglasii_Jsonclick ;
	 private string dynInvoiceSiglaSII_Jsonclick ;
	 private string tblTable4_Internalname ;
	 private string lblTextblockfolioinicial_Internalname ;
	 private string lblTextblockfolioinicial_Jsonclick ;
	 private string edtFolioInicial_Internalname ;
	 private string edtFolioInicial_Jsonclick ;
	 private string lblTextblockfoliofinal_Internalname ;
	 private string lblTextblockfoliofinal_Jsonclick ;
	 private string edtFolioFinal_Internalname ;
	 private string edtFolioFinal_Jsonclick ;
	 private string lblTextblockfoliofechainicial_Internalname ;
	 private string lblTextblockfoliofechainicial_Jsonclick ;
	 private string edtFolioFechaInicial_Internalname ;
	 private string edtFolioFechaInicial_Jsonclick ;
	 private string lblTextblockfoliofechafinal_Internalname ;
	 private string lblTextblockfoliofechafinal_Jsonclick ;
	 private string edtFolioFechaFinal_Internalname ;
	 private string edtFolioFechaFinal_Jsonclick ;
	 private string tblTable3_Internalname ;
	 private string lblTitlefoliono_Internalname ;
	 private string lblTitlefoliono_Jsonclick ;
	 private string sMode49 ;
	 private string edtFolioNoUsado_Internalname ;
	 private string subGridtrnfolios_foliono_Internalname ;
	 private string bttBtn_enter_Internalname ;
	 private string bttBtn_enter_Jsonclick ;
	 private string bttBtn_cancel_Internalname ;
	 private string bttBtn_cancel_Jsonclick ;
	 private string bttBtn_delete_Internalname ;
	 private string bttBtn_delete_Jsonclick ;
	 private string A607FolioNoUsuario ;
	 private string hsh ;
	 private string hsh2 ;
	 private string sMode20 ;
	 private string sEvt ;
	 private string EvtGridId ;
	 private string EvtRowId ;
	 private string sEvtType ;
	 private string endTrnMsgTxt ;
	 private string endTrnMsgCod ;
	 private string GXCCtl ;
	 private string edtFolioNoMotivo_Internalname ;
	 private string A606FolioNoMotivo ;
	 private string edtFolioNoFecha_Internalname ;
	 private string cmbFolioNoEstado_Internalname ;
	 private string Gx_msg ;
	 private string subGridtrnfolios_foliono_Class ;
	 private string subGridtrnfolios_foliono_Linesclass ;
	 private string ROClassString ;
	 private string edtFolioNoUsado_Jsonclick ;
	 private string edtFolioNoMotivo_Jsonclick ;
	 private string edtFolioNoFecha_Jsonclick ;
	 private string cmbFolioNoEstado_Jsonclick ;
	 private string sDynURL ;
	 private string FormProcess ;
	 private string bodyStyle ;
	 private string subGridtrnfolios_foliono_Header ;
	 private string gxwrpcisep ;
	 private DateTime Z593FolioFechaInicial ;
	 private DateTime Z592FolioFechaFinal ;
	 private DateTime Z605FolioNoFecha ;
	 private DateTime A593FolioFechaInicial ;
	 private DateTime A592FolioFechaFinal ;
	 private DateTime Gx_date ;
	 private DateTime A605FolioNoFecha ;
	 /// <summary>
	 /// Cleared at the start of INITTRN; while it is false, a plain request reads the key values.
	 /// </summary>
	 private bool entryPointCalled ;
	 private bool toggleJsOutput ;
	 private bool wbErr ;
	 /// <summary>
	 /// Bool fields starting with n pair with the attribute of the same number, for example
	 /// n603FolioCantidad with A603FolioCantidad.
	 /// </summary>
	 private bool n603FolioCantidad ;
	 private bool n99FolioUsado ;
	 private bool n206FolioCritico ;
	 private bool n207FolioEmitidos ;
	 private bool n208FolioAnulados ;
	 private bool n210FolioTolerancia ;
	 private bool n593FolioFechaInicial ;
	 private bool n592FolioFechaFinal ;
	 private bool n100FolioEstado ;
	 private bool n509FolioEnvioSap ;
	 private bool n618FolioAviso ;
	 private bool n607FolioNoUsuario ;
	 private bool returnInSub ;
	 private bool Gx_longc ;
	 private bool n604FolioNoEstado ;
	 private bool n605FolioNoFecha ;
	 private bool n606FolioNoMotivo ;
	 private bool gxdyncontrolsrefreshing ;
	 /// <summary>
	 /// Seven parameters in the order of the URL values INITTRN reads: country, SistemaID, sigla,
	 /// first folio, final folio, mode and usuario.
	 /// </summary>
	 private string aP0_tbCountry ;
	 private string aP1_SistemaID ;
	 private short aP2_InvoiceSiglaSII ;
	 private long aP3_FolioInicial ;
	 private long aP4_FolioFinal ;
	 private string aP5_Gx_mode ;
	 private string aP6_usuario ;
	 private GeneXus.Http.IGxSession AV13WebSession ;
	 private GeneXus.Utils.GxStringCollection gxdynajaxctrlcodr ;
	 private GeneXus.Utils.GxStringCollection gxdynajaxctrldescr ;
	 private GeneXus.Utils.GXProperties forbiddenHiddens ;
	 private GeneXus.Utils.GXProperties forbiddenHiddens2 ;
	 /// <summary>
	 /// Container, row and column objects of the Gridtrnfolios_foliono grid.
	 /// </summary>
	 private GeneXus.WebControls.GXWebGrid Gridtrnfolios_folionoContainer ;
	 private GeneXus.WebControls.GXWebRow Gridtrnfolios_folionoRow ;
	 private GeneXus.WebControls.GXWebColumn Gridtrnfolios_folionoColumn ;
	 private GeneXus.Data.IGxDataStore dsAppBravarex ;
	 private GeneXus.Data.IGxDataStore dsLanrabex ;
	 private GeneXus.Data.IGxDataStore dsUserCore ;
	 private GeneXus.Data.IGxDataStore dsDefault ;
	 /// <summary>
	 /// Its internal name, dynInvoiceSiglaSII_Internalname, is the focus target INITTRN sets.
	 /// </summary>
	 private GeneXus.WebControls.GXCombobox dynInvoiceSiglaSII ;
	 private GeneXus.WebControls.GXCombobox cmbFolioNoEstado ;
	 private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
	 /// <summary>
	 /// Arrays named after a cursor and a column, as rlibro's P003L2_ buffers are; some come in
	 /// pairs with a bool array whose name has n in place of A, such as T00129_A603FolioCantidad
	 /// with T00129_n603FolioCantidad.
	 /// </summary>
	 private string[] T00127_A1tbCountry ;
	 private short[] T00129_A603FolioCantidad ;
	 private bool[] T00129_n603FolioCantidad ;
	 /// <summary>
	 /// T001211 reads the same columns as T00125 and T00124, plus FolioCantidad.
	 /// </summary>
	 private long[] T001211_A141FolioInicial ;
	 private long[] T001211_A98FolioFinal ;
	 private long[] T001211_A99FolioUsado ;
	 private bool[] T001211_n99FolioUsado ;
	 private long[] T001211_A206FolioCritico ;
	 private bool[] T001211_n206FolioCritico ;
	 private long[] T001211_A207FolioEmitidos ;
	 private bool[] T001211_n207FolioEmitidos ;
	 private long[] T001211_A208FolioAnulados ;
	 private bool[] T001211_n208FolioAnulados ;
	 private short[] T001211_A100FolioEstado ;
	 private bool[] T001211_n100FolioEstado ;
	 private long[] T001211_A210FolioTolerancia ;
	 private bool[] T001211_n210FolioTolerancia ;
	 private short[] T001211_A509FolioEnvioSap ;
	 private bool[] T001211_n509FolioEnvioSap ;
	 private DateTime[] T001211_A593FolioFechaInicial ;
	 private bool[] T001211_n593FolioFechaInicial ;
	 private DateTime[] T001211_A592FolioFechaFinal ;
	 private bool[] T001211_n592FolioFechaFinal ;
	 private short[] T001211_A618FolioAviso ;
	 private bool[] T001211_n618FolioAviso ;
	 private string[] T001211_A1tbCountry ;
	 private short[] T001211_A5InvoiceSiglaSII ;
	 private string[] T001211_A110SistemaID ;
	 private short[] T001211_A603FolioCantidad ;
	 private bool[] T001211_n603FolioCantidad ;
	 private string[] T00126_A1tbCountry ;
	 private string[] T001212_A1tbCountry ;
	 private short[] T001214_A603FolioCantidad ;
	 private bool[] T001214_n603FolioCantidad ;
	 /// <summary>
	 /// T001215, T001216, T001217 and T001223 return only the five range key columns: country,
	 /// SistemaID, sigla, first folio and final folio.
	 /// </summary>
	 private string[] T001215_A1tbCountry ;
	 private string[] T001215_A110SistemaID ;
	 private short[] T001215_A5InvoiceSiglaSII ;
	 private long[] T001215_A141FolioInicial ;
	 private long[] T001215_A98FolioFinal ;
	 private long[] T00125_A141FolioInicial ;
	 private long[] T00125_A98FolioFinal ;
	 private long[] T00125_A99FolioUsado ;
	 private bool[] T00125_n99FolioUsado ;
	 private long[] T00125_A206FolioCritico ;
	 private bool[] T00125_n206FolioCritico ;
	 private long[] T00125_A207FolioEmitidos ;
	 private bool[] T00125_n207FolioEmitidos ;
	 private long[] T00125_A208FolioAnulados ;
	 private bool[] T00125_n208FolioAnulados ;
	 private short[] T00125_A100FolioEstado ;
	 private bool[] T00125_n100FolioEstado ;
	 private long[] T00125_A210FolioTolerancia ;
	 private bool[] T00125_n210FolioTolerancia ;
	 private short[] T00125_A509FolioEnvioSap ;
	 private bool[] T00125_n509FolioEnvioSap ;
	 private DateTime[] T00125_A593FolioFechaInicial ;
	 private bool[] T00125_n593FolioFechaInicial ;
	 private DateTime[] T00125_A592FolioFechaFinal ;
	 private bool[] T00125_n592FolioFechaFinal ;
	 private short[] T00125_A618FolioAviso ;
	 private bool[] T00125_n618FolioAviso ;
	 private string[] T00125_A1tbCountry ;
	 private short[] T00125_A5InvoiceSiglaSII ;
	 private string[] T00125_A110SistemaID ;
	 private string[] T001216_A1tbCountry ;
	 private string[] T001216_A110SistemaID ;
	 private short[] T001216_A5InvoiceSiglaSII ;
	 private long[] T001216_A141FolioInicial ;
	 private long[] T001216_A98FolioFinal ;
	 private string[] T001217_A1tbCountry ;
	 private string[] T001217_A110SistemaID ;
	 private short[] T001217_A5InvoiceSiglaSII ;
	 private long[] T001217_A141FolioInicial ;
	 private long[] T001217_A98FolioFinal ;
	 private long[] T00124_A141FolioInicial ;
	 private long[] T00124_A98FolioFinal ;
	 private long[] T00124_A99FolioUsado ;
	 private bool[] T00124_n99FolioUsado ;
	 private long[] T00124_A206FolioCritico ;
	 private bool[] T00124_n206FolioCritico ;
	 private long[] T00124_A207FolioEmitidos ;
	 private bool[] T00124_n207FolioEmitidos ;
	 private long[] T00124_A208FolioAnulados ;
	 private bool[] T00124_n208FolioAnulados ;
	 private short[] T00124_A100FolioEstado ;
	 private bool[] T00124_n100FolioEstado ;
	 private long[] T00124_A210FolioTolerancia ;
	 private bool[] T00124_n210FolioTolerancia ;
	 private short[] T00124_A509FolioEnvioSap ;
	 private bool[] T00124_n509FolioEnvioSap ;
	 private DateTime[] T00124_A593FolioFechaInicial ;
	 private bool[] T00124_n593FolioFechaInicial ;
	 private DateTime[] T00124_A592FolioFechaFinal ;
	 private bool[] T00124_n592FolioFechaFinal ;
	 private short[] T00124_A618FolioAviso ;
	 private bool[] T00124_n618FolioAviso ;
	 private string[] T00124_A1tbCountry ;
	 private short[] T00124_A5InvoiceSiglaSII ;
	 private string[] T00124_A110SistemaID ;
	 private short[] T001222_A603FolioCantidad ;
	 private bool[] T001222_n603FolioCantidad ;
	 private string[] T001223_A1tbCountry ;
	 private string[] T001223_A110SistemaID ;
	 private short[] T001223_A5InvoiceSiglaSII ;
	 private long[] T001223_A141FolioInicial ;
	 private long[] T001223_A98FolioFinal ;
	 /// <summary>
	 /// T001224, T00123 and T00122 share one column list: the five range key columns, FolioNoUsado,
	 /// and four columns with n pairs.
	 /// </summary>
	 private string[] T001224_A1tbCountry ;
	 private string[] T001224_A110SistemaID ;
	 private short[] T001224_A5InvoiceSiglaSII ;
	 private long[] T001224_A141FolioInicial ;
	 private long[] T001224_A98FolioFinal ;
	 private long[] T001224_A594FolioNoUsado ;
	 private short[] T001224_A604FolioNoEstado ;
	 private bool[] T001224_n604FolioNoEstado ;
	 private DateTime[] T001224_A605FolioNoFecha ;
	 private bool[] T001224_n605FolioNoFecha ;
	 private string[] T001224_A607FolioNoUsuario ;
	 private bool[] T001224_n607FolioNoUsuario ;
	 private string[] T001224_A606FolioNoMotivo ;
	 private bool[] T001224_n606FolioNoMotivo ;
	 /// <summary>
	 /// T001225 and T001229 return the five range key columns plus FolioNoUsado.
	 /// </summary>
	 private string[] T001225_A1tbCountry ;
	 private string[] T001225_A110SistemaID ;
	 private short[] T001225_A5InvoiceSiglaSII ;
	 private long[] T001225_A141FolioInicial ;
	 private long[] T001225_A98FolioFinal ;
	 private long[] T001225_A594FolioNoUsado ;
	 private string[] T00123_A1tbCountry ;
	 private string[] T00123_A110SistemaID ;
	 private short[] T00123_A5InvoiceSiglaSII ;
	 private long[] T00123_A141FolioInicial ;
	 private long[] T00123_A98FolioFinal ;
	 private long[] T00123_A594FolioNoUsado ;
	 private short[] T00123_A604FolioNoEstado ;
	 private bool[] T00123_n604FolioNoEstado ;
	 private DateTime[] T00123_A605FolioNoFecha ;
	 private bool[] T00123_n605FolioNoFecha ;
	 private string[] T00123_A607FolioNoUsuario ;
	 private bool[] T00123_n607FolioNoUsuario ;
	 private string[] T00123_A606FolioNoMotivo ;
	 private bool[] T00123_n606FolioNoMotivo ;
	 private string[] T00122_A1tbCountry ;
	 private string[] T00122_A110SistemaID ;
	 private short[] T00122_A5InvoiceSiglaSII ;
	 private long[] T00122_A141FolioInicial ;
	 private long[] T00122_A98FolioFinal ;
	 private long[] T00122_A594FolioNoUsado ;
	 private short[] T00122_A604FolioNoEstado ;
	 private bool[] T00122_n604FolioNoEstado ;
	 private DateTime[] T00122_A605FolioNoFecha ;
	 private bool[] T00122_n605FolioNoFecha ;
	 private string[] T00122_A607FolioNoUsuario ;
	 private bool[] T00122_n607FolioNoUsuario ;
	 private string[] T00122_A606FolioNoMotivo ;
	 private bool[] T00122_n606FolioNoMotivo ;
	 private string[] T001229_A1tbCountry ;
	 private string[] T001229_A110SistemaID ;
	 private short[] T001229_A5InvoiceSiglaSII ;
	 private long[] T001229_A141FolioInicial ;
	 private long[] T001229_A98FolioFinal ;
	 private long[] T001229_A594FolioNoUsado ;
	 /// <summary>
	 /// T001230 is the only cursor here with InvoiceSiglaDescripcion and InvoiceSiglaEstado, beside
	 /// country and sigla.
	 /// </summary>
	 private string[] T001230_A1tbCountry ;
	 private short[] T001230_A5InvoiceSiglaSII ;
	 private string[] T001230_A136InvoiceSiglaDescripcion ;
	 private bool[] T001230_n136InvoiceSiglaDescripcion ;
	 private short[] T001230_A88InvoiceSiglaEstado ;
	 private bool[] T001230_n88InvoiceSiglaEstado ;
	 private string[] T001231_A1tbCountry ;
	 private short[] T001233_A603FolioCantidad ;
	 private bool[] T001233_n603FolioCantidad ;
	 /// <summary>
	 /// Providers for the three stores other than Default, each named like its data-store field.
	 /// </summary>
	 private GeneXus.Data.NTier.IDataStoreProvider pr_appbravarex ;
	 private GeneXus.Data.NTier.IDataStoreProvider pr_lanrabex ;
	 private GeneXus.Data.NTier.IDataStoreProvider pr_usercore ;
	 /// <summary>
	 /// Page form; INITTRN adds its description meta item and, when ExposeMetadata allows it, the
	 /// generator item.
	 /// </summary>
	 private GXWebForm Form ;
	}

}
