/*
 * Serves the web form for one company record. It reads the request, builds the session cookie and
 * key, and writes the HTML for a navigation toolbar, the labelled company fields and the confirm,
 * cancel and delete buttons. webExecute drives each request: it creates objects once, runs INITENV
 * and INITTRN to turn parameters into A1tbCountry, AV8EmpCod and Gx_mode, and then, unless in AJAX
 * call mode, runs the master page with this object as its data area. The many private fields are
 * shared state: INITTRN and execute fill the key values, and the *_Visible, *_Enabled and A*
 * fields are what DrawControls renders. execute lets another program run the page with arguments
 * passed by reference in both directions.
 */
using System;
using GeneXus.Programs;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.WebControls;
using System.Web.SessionState;
namespace GeneXus.Programs {
	public partial class empresa : GXDataArea, IRequiresSessionState {
		private short wcpOAV8EmpCod ;
		private short Z94EmpCod ;
		private short Z205EmpEstado ;
		/// <summary>
		/// Set to 1 when an AJAX validity check fails in INITTRN; webExecute then skips the master
		/// page and all output and goes straight to cleanup.
		/// </summary>
		private short GxWebError ;
		/// <summary>
		/// Company code taken from the "EmpCod" request parameter, or from the aP1_EmpCod argument
		/// of execute, which gets the final value back.
		/// </summary>
		private short AV8EmpCod ;
		private short gxcookieaux ;
		private short IsConfirmed ;
		private short IsModified ;
		private short AnyError ;
		private short nKeyPressed ;
		/// <summary>
		/// While zero, webExecute calls createObjects and initialize before handling the request.
		/// </summary>
		private short initialized ;
		/// <summary>
		/// Status code as a short; the status combo renders it, and fix_multi_value_controls resets
		/// it to a value the combo accepts.
		/// </summary>
		private short A205EmpEstado ;
		/// <summary>
		/// The code rendered in the code edit, formatted to 4 digits.
		/// </summary>
		private short A94EmpCod ;
		private short Gx_BScreen ;
		private short RcdFound18 ;
		private short GX_JID ;
		private short nIsDirty_18 ;
		private short gxajaxcallmode ;
		private int Z109EmpActEconomica ;
		private int trnEnded ;
		/// <summary>
		/// Visibility flags for the toolbar image buttons, passed straight to gx_button_ctrl; only
		/// the confirm and delete buttons also take an enabled flag, and the rest are drawn enabled
		/// with a literal 1.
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
		/// Enabled state of each field edit, passed to gx_single_line_edit as the argument after
		/// the value.
		/// </summary>
		private int edttbCountry_Enabled ;
		private int edtEmpCod_Enabled ;
		private int edtEmpNombre_Enabled ;
		private int edtEmpRut_Enabled ;
		private int edtEmpDig_Enabled ;
		private int edtEmpMemo_Enabled ;
		private int edtEmpSuc1_Enabled ;
		private int edtEmpSur2_Enabled ;
		private int edtEmpSur3_Enabled ;
		private int edtEmpSuc4_Enabled ;
		private int edtEmpSuc5_Enabled ;
		private int edtEmpSuc6_Enabled ;
		private int edtEmpSuc7_Enabled ;
		private int edtEmpLogoGral_Enabled ;
		private int edtEmpPieMail_Enabled ;
		private int edtEmpGiro_Enabled ;
		private int edtEmpDirOrigen_Enabled ;
		private int edtEmpCmnaOrigen_Enabled ;
		private int edtEmpCiuOrigen_Enabled ;
		private int A109EmpActEconomica ;
		private int edtEmpActEconomica_Enabled ;
		private int bttBtn_enter_Visible ;
		private int bttBtn_cancel_Visible ;
		private int bttBtn_delete_Visible ;
		private int idxLst ;
		private long Z103EmpRut ;
		/// <summary>
		/// Tax number held as a long and rendered with up to 10 digits.
		/// </summary>
		private long A103EmpRut ;
		private string sPrefix ;
		private string wcpOA1tbCountry ;
		private string wcpOGx_mode ;
		private string Z1tbCountry ;
		private string Z102EmpNombre ;
		private string Z101EmpDig ;
		private string Z293EmpLogoGral ;
		private string Z105EmpGiro ;
		private string Z106EmpDirOrigen ;
		private string Z107EmpCmnaOrigen ;
		private string Z108EmpCiuOrigen ;
		private string scmdbuf ;
		/// <summary>
		/// First request parameter, read under the name "tbCountry"; it holds either the dyncall,
		/// gxajaxEvt or gxfullajaxEvt marker or the country value.
		/// </summary>
		private string gxfirstwebparm ;
		/// <summary>
		/// Raw copy taken before DecryptAjaxCall, restored for ordinary requests so the country is
		/// the value as sent.
		/// </summary>
		private string gxfirstwebparm_bkp ;
		private string A1tbCountry ;
		/// <summary>
		/// Mode string read from the "Mode" parameter or passed in through execute.
		/// </summary>
		private string Gx_mode ;
		/// <summary>
		/// Session key decrypted from the GX_SESSION_ID cookie on every INITTRN run.
		/// </summary>
		private string GXKey ;
		private string PreviousTooltip ;
		private string PreviousCaption ;
		/// <summary>
		/// Set to the code edit's internal name on non-AJAX requests, so that field gets the
		/// initial focus.
		/// </summary>
		private string GX_FocusControl ;
		private string edtEmpCod_Internalname ;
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
		private string tblTable4_Internalname ;
		private string tblTable3_Internalname ;
		private string lblTextblocktbcountry_Internalname ;
		private string lblTextblocktbcountry_Jsonclick ;
		private string edttbCountry_Internalname ;
		private string edttbCountry_Jsonclick ;
		private string lblTextblockempcod_Internalname ;
		private string lblTextblockempcod_Jsonclick ;
		private string edtEmpCod_Jsonclick ;
		private string lblTextblockempnombre_Internalname ;
		private string lblTextblockempnombre_Jsonclick ;
		private string edtEmpNombre_Internalname ;
		private string A102EmpNombre ;
		private string edtEmpNombre_Jsonclick ;
		private string lblTextblockemprut_Internalname ;
		private string lblTextblockemprut_Jsonclick ;
		private string edtEmpRut_Internalname ;
		private string edtEmpRut_Jsonclick ;
		private string lblTextblockempdig_Internalname ;
		private string lblTextblockempdig_Jsonclick ;
		private string edtEmpDig_Internalname ;
		private string A101EmpDig ;
		private string edtEmpDig_Jsonclick ;
		private string lblTextblockempmemo_Internalname ;
		private string lblTextblockempmemo_Jsonclick ;
		private string edtEmpMemo_Internalname ;
		private string lblTextblockempsuc1_Internalname ;
		private string lblTextblockempsuc1_Jsonclick ;
		private string edtEmpSuc1_Internalname ;
		private string lblTextblockempsur2_Internalname ;
		private string lblTextblockempsur2_Jsonclick ;
		private string edtEmpSur2_Internalname ;
		private string lblTextblockempsur3_Internalname ;
		private string lblTextblockempsur3_Jsonclick ;
		private string edtEmpSur3_Internalname ;
		private string lblTextblockempsuc4_Internalname ;
		private string lblTextblockempsuc4_Jsonclick ;
		private string edtEmpSuc4_Internalname ;
		private string lblTextblockempsuc5_Internalname ;
		private string lblTextblockempsuc5_Jsonclick ;
		private string edtEmpSuc5_Internalname ;
		private string lblTextblockempsuc6_Internalname ;
		private string lblTextblockempsuc6_Jsonclick ;
		private string edtEmpSuc6_Internalname ;
		private string lblTextblockempsuc7_Internalname ;
		private string lblTextblockempsuc7_Jsonclick ;
		private string edtEmpSuc7_Internalname ;
		private string lblTextblockemplogogral_Internalname ;
		private string lblTextblockemplogogral_Jsonclick ;
		private string edtEmpLogoGral_Internalname ;
		private string A293EmpLogoGral ;
		private string edtEmpLogoGral_Jsonclick ;
		private string lblTextblockemppiemail_Internalname ;
		private string lblTextblockemppiemail_Jsonclick ;
		private string edtEmpPieMail_Internalname ;
		private string lblTextblockempestado_Internalname ;
		private string lblTextblockempestado_Jsonclick ;
		private string cmbEmpEstado_Internalname ;
		private string cmbEmpEstado_Jsonclick ;
		private string lblTextblockempgiro_Internalname ;
		private string lblTextblockempgiro_Jsonclick ;
		private string edtEmpGiro_Internalname ;
		private string A105EmpGiro ;
		private string edtEmpGiro_Jsonclick ;
		private string lblTextblockempdirorigen_Internalname ;
		private string lblTextblockempdirorigen_Jsonclick ;
		private string edtEmpDirOrigen_Internalname ;
		private string A106EmpDirOrigen ;
		private string edtEmpDirOrigen_Jsonclick ;
		private string lblTextblockempcmnaorigen_Internalname ;
		private string lblTextblockempcmnaorigen_Jsonclick ;
		private string edtEmpCmnaOrigen_Internalname ;
		private string A107EmpCmnaOrigen ;
		private string edtEmpCmnaOrigen_Jsonclick ;
		private string lblTextblockempciuorigen_Internalname ;
		private string lblTextblockempciuorigen_Jsonclick ;
		private string edtEmpCiuOrigen_Internalname ;
		private string A108EmpCiuOrigen ;
		private string edtEmpCiuOrigen_Jsonclick ;
		private string lblTextblockempacteconomica_Internalname ;
		private string lblTextblockempacteconomica_Jsonclick ;
		private string edtEmpActEconomica_Internalname ;
		private string edtEmpActEconomica_Jsonclick ;
		private string bttBtn_enter_Internalname ;
		private string bttBtn_enter_Jsonclick ;
		private string bttBtn_cancel_Internalname ;
		private string bttBtn_cancel_Jsonclick ;
		private string bttBtn_delete_Internalname ;
		private string bttBtn_delete_Jsonclick ;
		private string hsh ;
		private string hsh2 ;
		private string sMode18 ;
		private string sEvt ;
		private string EvtGridId ;
		private string EvtRowId ;
		private string sEvtType ;
		private string endTrnMsgTxt ;
		private string endTrnMsgCod ;
		private string Gx_msg ;
		private string sDynURL ;
		private string FormProcess ;
		private string bodyStyle ;
		/// <summary>
		/// Reset to false in INITTRN; request parameters are copied into fields only while it is
		/// still false.
		/// </summary>
		private bool entryPointCalled ;
		private bool toggleJsOutput ;
		private bool wbErr ;
		private bool n205EmpEstado ;
		private bool n102EmpNombre ;
		private bool n103EmpRut ;
		private bool n101EmpDig ;
		private bool n293EmpLogoGral ;
		private bool n105EmpGiro ;
		private bool n106EmpDirOrigen ;
		private bool n107EmpCmnaOrigen ;
		private bool n108EmpCiuOrigen ;
		private bool n109EmpActEconomica ;
		private bool n294EmpMemo ;
		private bool n296EmpSuc1 ;
		private bool n301EmpSur2 ;
		private bool n302EmpSur3 ;
		private bool n297EmpSuc4 ;
		private bool n298EmpSuc5 ;
		private bool n299EmpSuc6 ;
		private bool n300EmpSuc7 ;
		private bool n295EmpPieMail ;
		private bool returnInSub ;
		private bool Gx_longc ;
		private string A294EmpMemo ;
		private string A296EmpSuc1 ;
		private string A301EmpSur2 ;
		private string A302EmpSur3 ;
		private string A297EmpSuc4 ;
		private string A298EmpSuc5 ;
		private string A299EmpSuc6 ;
		private string A300EmpSuc7 ;
		private string A295EmpPieMail ;
		private string Z294EmpMemo ;
		private string Z296EmpSuc1 ;
		private string Z301EmpSur2 ;
		private string Z302EmpSur3 ;
		private string Z297EmpSuc4 ;
		private string Z298EmpSuc5 ;
		private string Z299EmpSuc6 ;
		private string Z300EmpSuc7 ;
		private string Z295EmpPieMail ;
		/// <summary>
		/// The four data stores are looked up by name in both constructors.
		/// </summary>
		private IGxSession AV9WebSession ;
		private GXProperties forbiddenHiddens ;
		private GXProperties forbiddenHiddens2 ;
		private IGxDataStore dsAppBravarex ;
		private IGxDataStore dsLanrabex ;
		private IGxDataStore dsUserCore ;
		private IGxDataStore dsDefault ;
		private string aP0_tbCountry ;
		private short aP1_EmpCod ;
		private string aP2_Gx_mode ;
		/// <summary>
		/// Created in createObjects; its items decide what fix_multi_value_controls accepts for the
		/// status.
		/// </summary>
		private GXCombobox cmbEmpEstado ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Column buffers grouped by statement name; each A-value array is paired with an n-flag
		/// array of the same field, just as the A and n fields are. T000F5, T000F3 and T000F2 carry
		/// the whole company row, while the others carry only the country and code key.
		/// </summary>
		private string[] T000F4_A1tbCountry ;
		private short[] T000F5_A94EmpCod ;
		private string[] T000F5_A102EmpNombre ;
		private bool[] T000F5_n102EmpNombre ;
		private long[] T000F5_A103EmpRut ;
		private bool[] T000F5_n103EmpRut ;
		private string[] T000F5_A101EmpDig ;
		private bool[] T000F5_n101EmpDig ;
		private string[] T000F5_A294EmpMemo ;
		private bool[] T000F5_n294EmpMemo ;
		private string[] T000F5_A296EmpSuc1 ;
		private bool[] T000F5_n296EmpSuc1 ;
		private string[] T000F5_A301EmpSur2 ;
		private bool[] T000F5_n301EmpSur2 ;
		private string[] T000F5_A302EmpSur3 ;
		private bool[] T000F5_n302EmpSur3 ;
		private string[] T000F5_A297EmpSuc4 ;
		private bool[] T000F5_n297EmpSuc4 ;
		private string[] T000F5_A298EmpSuc5 ;
		private bool[] T000F5_n298EmpSuc5 ;
		private string[] T000F5_A299EmpSuc6 ;
		private bool[] T000F5_n299EmpSuc6 ;
		private string[] T000F5_A300EmpSuc7 ;
		private bool[] T000F5_n300EmpSuc7 ;
		private string[] T000F5_A293EmpLogoGral ;
		private bool[] T000F5_n293EmpLogoGral ;
		private string[] T000F5_A295EmpPieMail ;
		private bool[] T000F5_n295EmpPieMail ;
		private short[] T000F5_A205EmpEstado ;
		private bool[] T000F5_n205EmpEstado ;
		private string[] T000F5_A105EmpGiro ;
		private bool[] T000F5_n105EmpGiro ;
		private string[] T000F5_A106EmpDirOrigen ;
		private bool[] T000F5_n106EmpDirOrigen ;
		private string[] T000F5_A107EmpCmnaOrigen ;
		private bool[] T000F5_n107EmpCmnaOrigen ;
		private string[] T000F5_A108EmpCiuOrigen ;
		private bool[] T000F5_n108EmpCiuOrigen ;
		private int[] T000F5_A109EmpActEconomica ;
		private bool[] T000F5_n109EmpActEconomica ;
		private string[] T000F5_A1tbCountry ;
		private string[] T000F6_A1tbCountry ;
		private short[] T000F6_A94EmpCod ;
		private short[] T000F3_A94EmpCod ;
		private string[] T000F3_A102EmpNombre ;
		private bool[] T000F3_n102EmpNombre ;
		private long[] T000F3_A103EmpRut ;
		private bool[] T000F3_n103EmpRut ;
		private string[] T000F3_A101EmpDig ;
		private bool[] T000F3_n101EmpDig ;
		private string[] T000F3_A294EmpMemo ;
		private bool[] T000F3_n294EmpMemo ;
		private string[] T000F3_A296EmpSuc1 ;
		private bool[] T000F3_n296EmpSuc1 ;
		private string[] T000F3_A301EmpSur2 ;
		private bool[] T000F3_n301EmpSur2 ;
		private string[] T000F3_A302EmpSur3 ;
		private bool[] T000F3_n302EmpSur3 ;
		private string[] T000F3_A297EmpSuc4 ;
		private bool[] T000F3_n297EmpSuc4 ;
		private string[] T000F3_A298EmpSuc5 ;
		private bool[] T000F3_n298EmpSuc5 ;
		private string[] T000F3_A299EmpSuc6 ;
		private bool[] T000F3_n299EmpSuc6 ;
		private string[] T000F3_A300EmpSuc7 ;
		private bool[] T000F3_n300EmpSuc7 ;
		private string[] T000F3_A293EmpLogoGral ;
		private bool[] T000F3_n293EmpLogoGral ;
		private string[] T000F3_A295EmpPieMail ;
		private bool[] T000F3_n295EmpPieMail ;
		private short[] T000F3_A205EmpEstado ;
		private bool[] T000F3_n205EmpEstado ;
		private string[] T000F3_A105EmpGiro ;
		private bool[] T000F3_n105EmpGiro ;
		private string[] T000F3_A106EmpDirOrigen ;
		private bool[] T000F3_n106EmpDirOrigen ;
		private string[] T000F3_A107EmpCmnaOrigen ;
		private bool[] T000F3_n107EmpCmnaOrigen ;
		private string[] T000F3_A108EmpCiuOrigen ;
		private bool[] T000F3_n108EmpCiuOrigen ;
		private int[] T000F3_A109EmpActEconomica ;
		private bool[] T000F3_n109EmpActEconomica ;
		private string[] T000F3_A1tbCountry ;
		private string[] T000F7_A1tbCountry ;
		private short[] T000F7_A94EmpCod ;
		private string[] T000F8_A1tbCountry ;
		private short[] T000F8_A94EmpCod ;
		private short[] T000F2_A94EmpCod ;
		private string[] T000F2_A102EmpNombre ;
		private bool[] T000F2_n102EmpNombre ;
		private long[] T000F2_A103EmpRut ;
		private bool[] T000F2_n103EmpRut ;
		private string[] T000F2_A101EmpDig ;
		private bool[] T000F2_n101EmpDig ;
		private string[] T000F2_A294EmpMemo ;
		private bool[] T000F2_n294EmpMemo ;
		private string[] T000F2_A296EmpSuc1 ;
		private bool[] T000F2_n296EmpSuc1 ;
		private string[] T000F2_A301EmpSur2 ;
		private bool[] T000F2_n301EmpSur2 ;
		private string[] T000F2_A302EmpSur3 ;
		private bool[] T000F2_n302EmpSur3 ;
		private string[] T000F2_A297EmpSuc4 ;
		private bool[] T000F2_n297EmpSuc4 ;
		private string[] T000F2_A298EmpSuc5 ;
		private bool[] T000F2_n298EmpSuc5 ;
		private string[] T000F2_A299EmpSuc6 ;
		private bool[] T000F2_n299EmpSuc6 ;
		private string[] T000F2_A300EmpSuc7 ;
		private bool[] T000F2_n300EmpSuc7 ;
		private string[] T000F2_A293EmpLogoGral ;
		private bool[] T000F2_n293EmpLogoGral ;
		private string[] T000F2_A295EmpPieMail ;
		private bool[] T000F2_n295EmpPieMail ;
		private short[] T000F2_A205EmpEstado ;
		private bool[] T000F2_n205EmpEstado ;
		private string[] T000F2_A105EmpGiro ;
		private bool[] T000F2_n105EmpGiro ;
		private string[] T000F2_A106EmpDirOrigen ;
		private bool[] T000F2_n106EmpDirOrigen ;
		private string[] T000F2_A107EmpCmnaOrigen ;
		private bool[] T000F2_n107EmpCmnaOrigen ;
		private string[] T000F2_A108EmpCiuOrigen ;
		private bool[] T000F2_n108EmpCiuOrigen ;
		private int[] T000F2_A109EmpActEconomica ;
		private bool[] T000F2_n109EmpActEconomica ;
		private string[] T000F2_A1tbCountry ;
		private string[] T000F12_A1tbCountry ;
		private short[] T000F12_A94EmpCod ;
		private IDataStoreProvider pr_appbravarex ;
		private IDataStoreProvider pr_lanrabex ;
		private IDataStoreProvider pr_usercore ;
		/// <summary>
		/// Page form; INITTRN adds meta items to it on non-SPA requests.
		/// </summary>
		private GXWebForm Form ;

		protected void INITENV( )
		{
			if ( GxWebError != 0 )
			{
			}
		}

		/// <summary>
		/// Parses the request into the page's key fields, and must run before anything that reads
		/// A1tbCountry, AV8EmpCod or Gx_mode. A dyncall is served and INITTRN returns at once; any
		/// failed AJAX validity check sets GxWebError and returns before the cookie and key are set
		/// up.
		/// </summary>
		protected void INITTRN( )
		{
			initialize_properties( ) ;
			entryPointCalled = false ;
			// The raw value is saved because DecryptAjaxCall may replace it, and the
			// ordinary-request branch needs the value as sent.
			gxfirstwebparm = GetFirstPar( "tbCountry") ;
			gxfirstwebparm_bkp = gxfirstwebparm;
			gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm) ;
			toggleJsOutput = isJsOutputEnabled( ) ;
			/* Supports AJAX event or dyncall and decrypt gxfirstwebparm if needed */
			if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
			{
				// A dyncall is validated, then dispatched with the next parameter, and INITTRN
				// returns without reading the country, code, mode or cookie.
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				dyncall( GetNextPar( )) ;
				return  ;
			}
			// For an AJAX event, the first parameter is read again after validation, so the event
			// marker does not stay in gxfirstwebparm.
			if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
			{
				setAjaxEventMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				gxfirstwebparm = GetFirstPar( "tbCountry") ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
			{
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				gxfirstwebparm = GetFirstPar( "tbCountry") ;
			}
			else if ( ! IsValidAjaxCall( false) )
			{
				GxWebError = 1;
				return  ;
			}
			else
			{
				gxfirstwebparm = gxfirstwebparm_bkp;
			}
			// Parameters become field values only on a non-AJAX request. The country always comes
			// from the first parameter; the code and mode are read only when that value is not
			// "viewer". For example, EmpCod=12 gives AV8EmpCod 12, which is echoed to the client
			// as "12".
			if ( ! entryPointCalled && ! ( isAjaxCallMode() || isFullAjaxMode() ) )
			{
				A1tbCountry = gxfirstwebparm;
				AssignAttri("", false, "A1tbCountry", A1tbCountry);
				if ( ! ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 ) )
				{
					AV8EmpCod = (short)(NumberUtil.Val( GetPar( "EmpCod"), "."));
					AssignAttri("", false, "AV8EmpCod", StringUtil.LTrimStr( (decimal)(AV8EmpCod), 4, 0));
					Gx_mode = GetPar( "Mode");
					AssignAttri("", false, "Gx_mode", Gx_mode);
				}
			}
			if ( toggleJsOutput )
			{
			}
			// The cookie is created only when it is missing or blank after a right trim. Its
			// secure flag follows context.GetHttpSecure, and DateTime.MinValue is passed as the
			// expiry argument.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
			{
				gxcookieaux = context.SetCookie("GX_SESSION_ID", Encrypt64( GeneXus.Encryption.Crypto.GetEncryptionKey( ), GeneXus.Encryption.Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( )));
			}
			// Reads the cookie back with the server key, so GXKey is filled whether the cookie was
			// just set or came with the request.
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( )) ;
			toggleJsOutput = isJsOutputEnabled( ) ;
			init_web_controls( ) ;
			if ( toggleJsOutput )
			{
			}
			// Meta items are added only for non-SPA requests, and the generator item only when the
			// context exposes metadata.
			if ( ! context.isSpaRequest( ) )
			{
				if ( context.ExposeMetadata( ) )
				{
					Form.Meta.addItem("generator", "GeneXus .NET Framework 17_0_11-163677", 0) ;
				}
				Form.Meta.addItem("description", "Empresa", 0) ;
			}
			// Each request starts with an empty redirect location and with the return and handled
			// flags cleared.
			context.wjLoc = "" ;
			context.nUserReturn = 0;
			context.wbHandled = 0;
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
			}
			// AJAX requests keep the client's current focus; other requests focus the code edit.
			if ( ! context.isAjaxRequest( ) )
			{
				GX_FocusControl = edtEmpCod_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			wbErr = false;
			// The theme is set here as well because the constructor that takes a context does not
			// set it.
			context.SetDefaultTheme("Bravarex");
			if ( ! context.IsLocalStorageSupported( ) )
			{
				// When local storage is not supported, the current URL is pushed on the context.
				context.PushCurrentUrl();
			}
		}

		/// <summary>
		/// Standalone entry: builds its own context, loads the data stores into it, resolves the
		/// four stores used here and marks itself as main.
		/// </summary>
		public empresa( )
		{
			context = (IGxContext)(new GxContext());
			DataStoreUtil.LoadDataStores( context);
			dsAppBravarex = this.context.GetDataStore("AppBravarex");
			dsLanrabex = this.context.GetDataStore("Lanrabex");
			dsUserCore = this.context.GetDataStore("UserCore");
			dsDefault = this.context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Bravarex");
		}

		/// <summary>
		/// Nested use: shares the caller's context and looks up the four stores in it without
		/// calling LoadDataStores, marking itself as not main.
		/// </summary>
		public empresa( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsAppBravarex = context.GetDataStore("AppBravarex");
			dsLanrabex = context.GetDataStore("Lanrabex");
			dsUserCore = context.GetDataStore("UserCore");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Copies the three arguments into fields, runs the page, then writes the fields back. The
		/// caller therefore sees any change made during the run, such as a mode or country replaced
		/// by request parameters in INITTRN.
		/// </summary>
		public void execute( ref string aP0_tbCountry ,
							 ref short aP1_EmpCod ,
							 ref string aP2_Gx_mode )
		{
			this.A1tbCountry = aP0_tbCountry;
			this.AV8EmpCod = aP1_EmpCod;
			this.Gx_mode = aP2_Gx_mode;
			executePrivate();
			aP0_tbCountry=this.A1tbCountry;
			aP1_EmpCod=this.AV8EmpCod;
			aP2_Gx_mode=this.Gx_mode;
		}

		/// <summary>
		/// Marks the run as non-static before the shared web pipeline starts.
		/// </summary>
		private void executePrivate( )
		{
			isStatic = false;
			webExecute();
		}

		protected override void createObjects( )
		{
			cmbEmpEstado = new GXCombobox();
		}

		/// <summary>
		/// One request from start to finish: set-up, parameter parsing, then master-page rendering
		/// or an AJAX response, and cleanup last in every case.
		/// </summary>
		public override void webExecute( )
		{
			if ( initialized == 0 )
			{
				createObjects();
				initialize();
			}
			INITENV();
			INITTRN();
			// The master page is skipped after a validity error, and also in AJAX call mode, where
			// INITTRN has already served the dyncall.
			if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
			{
				// The master page class is loaded by name with this context and given this object
				// as its data area, so its own webExecute drives the page content.
				MasterPageObj = ClassLoader.GetInstance("masterhomegd", "GeneXus.Programs.masterhomegd", new Object[] {context}, "_P") as GXMasterPage;
				MasterPageObj.setDataArea(this, false);
				ValidateSpaRequest();
				((GXMasterPage)MasterPageObj).webExecute();
				// After the master page has run, an AJAX request either gets the JSON response
				// appended or, when a redirect is pending, gets headers written, a redirect to
				// context.wjLoc and the queued commands dispatched.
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
			// Runs on every path, including after GxWebError was set.
			cleanup();
		}

		/// <summary>
		/// Brings the status back in line with the combo's items. The short is turned into text,
		/// passed through getValidValue and parsed back. For example, status 2 goes through as "2"
		/// and stays 2 if the combo has that value. Nothing changes when the combo has no items.
		/// </summary>
		protected void fix_multi_value_controls( )
		{
			if ( ( cmbEmpEstado.ItemCount > 0 ) )
			{
				A205EmpEstado = (short)(NumberUtil.Val( cmbEmpEstado.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A205EmpEstado), 4, 0))), "."));
				// The status is then flagged as set and echoed to the client.
				n205EmpEstado = false;
				AssignAttri("", false, "A205EmpEstado", StringUtil.LTrimStr( (decimal)(A205EmpEstado), 4, 0));
			}
		}

		/// <summary>
		/// Renders the page body: for AJAX requests output is turned off first, and nothing is
		/// drawn while a redirect is pending.
		/// </summary>
		protected void Draw( )
		{
			if ( context.isAjaxRequest( ) )
			{
				disableOutput();
			}
			if ( ! GxWebStd.gx_redirect( context) )
			{
				// These three run before DrawControls, which reads the button and field state
				// fields; fix_multi_value_controls runs after the controls are written.
				disable_std_buttons( ) ;
				enableDisable( ) ;
				set_caption( ) ;
				DrawControls( ) ;
				fix_multi_value_controls( ) ;
			}
		}

		/// <summary>
		/// The view: the caption, the standard buttons, the company's fields with their labels (the
		/// status as its list) and the confirm, cancel and delete buttons.
		/// </summary>
		protected void DrawControls( )
		{
			// Title label, whose text comes from the lblTxtsoporte_Caption field.
			GxWebStd.gx_label_ctrl( context, lblTxtsoporte_Internalname, lblTxtsoporte_Caption, 1, "TextBlockTitle");
			// Toolbar of eight image buttons, each tied to its event name (EFIRST., EPREVIOUS.,
			// ENEXT., ELAST., ESELECT., EENTER., ECANCEL., EDELETE.).
			context.WriteHtmlText( "<div id=\""+tblTabletoolbar_Internalname+"\">") ;
			GxWebStd.gx_button_ctrl( context, imgBtn_first_Internalname, "|<", "EFIRST.", imgBtn_first_Visible, 1, "ImageHandCenter");
			GxWebStd.gx_button_ctrl( context, imgBtn_previous_Internalname, "<", "EPREVIOUS.", imgBtn_previous_Visible, 1, "ImageHandCenter");
			GxWebStd.gx_button_ctrl( context, imgBtn_next_Internalname, ">", "ENEXT.", imgBtn_next_Visible, 1, "ImageHandCenter");
			GxWebStd.gx_button_ctrl( context, imgBtn_last_Internalname, ">|", "ELAST.", imgBtn_last_Visible, 1, "ImageHandCenter");
			GxWebStd.gx_button_ctrl( context, imgBtn_select_Internalname, "Seleccionar", "ESELECT.", imgBtn_select_Visible, 1, "ImageHandCenter");
			GxWebStd.gx_button_ctrl( context, imgBtn_enter2_Internalname, "Confirmar", "EENTER.", imgBtn_enter2_Visible, imgBtn_enter2_Enabled, "ImageHandCenter");
			GxWebStd.gx_button_ctrl( context, imgBtn_cancel2_Internalname, "Cancelar", "ECANCEL.", imgBtn_cancel2_Visible, 1, "ImageHandCenter");
			GxWebStd.gx_button_ctrl( context, imgBtn_delete2_Internalname, "Eliminar", "EDELETE.", imgBtn_delete2_Visible, imgBtn_delete2_Enabled, "ImageHandCenter");
			context.WriteHtmlText( "</div>") ;
			// One table row per field: a label cell, then an edit cell. Each write before a label
			// closes the previous row and opens the next one.
			context.WriteHtmlText( "<table id=\""+tblTable3_Internalname+"\" class=\"Table\"><tbody>") ;
			context.WriteHtmlText( "<tr><td>") ;
			GxWebStd.gx_label_ctrl( context, lblTextblocktbcountry_Internalname, "País", 1, "TextBlock");
			context.WriteHtmlText( "</td><td>") ;
			// Text values are right-trimmed before display; the numeric argument gives 4 for the
			// country.
			GxWebStd.gx_single_line_edit( context, edttbCountry_Internalname, StringUtil.RTrim( A1tbCountry), edttbCountry_Enabled, 4, "Attribute");
			context.WriteHtmlText( "</td></tr><tr><td>") ;
			GxWebStd.gx_label_ctrl( context, lblTextblockempcod_Internalname, "Código", 1, "TextBlock");
			context.WriteHtmlText( "</td><td>") ;
			// Numbers go through NToC and LTrim. For example, code 7 is formatted to 4 places with
			// no decimals and shown as "7". The numeric argument, 4, matches that digit count.
			GxWebStd.gx_single_line_edit( context, edtEmpCod_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A94EmpCod), 4, 0, ",", "")), edtEmpCod_Enabled, 4, "Attribute");
			context.WriteHtmlText( "</td></tr><tr><td>") ;
			GxWebStd.gx_label_ctrl( context, lblTextblockempnombre_Internalname, "Nombre", 1, "TextBlock");
			context.WriteHtmlText( "</td><td>") ;
			GxWebStd.gx_single_line_edit( context, edtEmpNombre_Internalname, StringUtil.RTrim( A102EmpNombre), edtEmpNombre_Enabled, 50, "Attribute");
			context.WriteHtmlText( "</td></tr><tr><td>") ;
			GxWebStd.gx_label_ctrl( context, lblTextblockemprut_Internalname, "RUT", 1, "TextBlock");
			context.WriteHtmlText( "</td><td>") ;
			// Tax number formatted to 10 digits with no decimals, with a matching numeric argument
			// of 10.
			GxWebStd.gx_single_line_edit( context, edtEmpRut_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A103EmpRut), 10, 0, ",", "")), edtEmpRut_Enabled, 10, "Attribute");
			context.WriteHtmlText( "</td></tr><tr><td>") ;
			GxWebStd.gx_label_ctrl( context, lblTextblockempdig_Internalname, "Dígito", 1, "TextBlock");
			context.WriteHtmlText( "</td><td>") ;
			GxWebStd.gx_single_line_edit( context, edtEmpDig_Internalname, StringUtil.RTrim( A101EmpDig), edtEmpDig_Enabled, 1, "Attribute");
			context.WriteHtmlText( "</td></tr><tr><td>") ;
			GxWebStd.gx_label_ctrl( context, lblTextblockempmemo_Internalname, "Memo", 1, "TextBlock");
			context.WriteHtmlText( "</td><td>") ;
			// Unlike the other text fields, the memo is passed without RTrim, so trailing spaces
			// are kept; its numeric argument is 256.
			GxWebStd.gx_single_line_edit( context, edtEmpMemo_Internalname, A294EmpMemo, edtEmpMemo_Enabled, 256, "Attribute");
			context.WriteHtmlText( "</td></tr><tr><td>") ;
			GxWebStd.gx_label_ctrl( context, lblTextblockempsuc1_Internalname, "Sucursal 1", 1, "TextBlock");
			context.WriteHtmlText( "</td><td>") ;
			// The seven branch edits follow one pattern, each passing 80.
			GxWebStd.gx_single_line_edit( context, edtEmpSuc1_Internalname, StringUtil.RTrim( A296EmpSuc1), edtEmpSuc1_Enabled, 80, "Attribute");
			context.WriteHtmlText( "</td></tr><tr><td>") ;
			GxWebStd.gx_label_ctrl( context, lblTextblockempsur2_Internalname, "Sucursal 2", 1, "TextBlock");
			context.WriteHtmlText( "</td><td>") ;
			GxWebStd.gx_single_line_edit( context, edtEmpSur2_Internalname, StringUtil.RTrim( A301EmpSur2), edtEmpSur2_Enabled, 80, "Attribute");
			context.WriteHtmlText( "</td></tr><tr><td>") ;
			GxWebStd.gx_label_ctrl( context, lblTextblockempsur3_Internalname, "Sucursal 3", 1, "TextBlock");
			context.WriteHtmlText( "</td><td>") ;
			GxWebStd.gx_single_line_edit( context, edtEmpSur3_Internalname, StringUtil.RTrim( A302EmpSur3), edtEmpSur3_Enabled, 80, "Attribute");
			context.WriteHtmlText( "</td></tr><tr><td>") ;
			GxWebStd.gx_label_ctrl( context, lblTextblockempsuc4_Internalname, "Sucursal 4", 1, "TextBlock");
			context.WriteHtmlText( "</td><td>") ;
			GxWebStd.gx_single_line_edit( context, edtEmpSuc4_Internalname, StringUtil.RTrim( A297EmpSuc4), edtEmpSuc4_Enabled, 80, "Attribute");
			context.WriteHtmlText( "</td></tr><tr><td>") ;
			GxWebStd.gx_label_ctrl( context, lblTextblockempsuc5_Internalname, "Sucursal 5", 1, "TextBlock");
			context.WriteHtmlText( "</td><td>") ;
			GxWebStd.gx_single_line_edit( context, edtEmpSuc5_Internalname, StringUtil.RTrim( A298EmpSuc5), edtEmpSuc5_Enabled, 80, "Attribute");
			context.WriteHtmlText( "</td></tr><tr><td>") ;
			GxWebStd.gx_label_ctrl( context, lblTextblockempsuc6_Internalname, "Sucursal 6", 1, "TextBlock");
			context.WriteHtmlText( "</td><td>") ;
			GxWebStd.gx_single_line_edit( context, edtEmpSuc6_Internalname, StringUtil.RTrim( A299EmpSuc6), edtEmpSuc6_Enabled, 80, "Attribute");
			context.WriteHtmlText( "</td></tr><tr><td>") ;
			GxWebStd.gx_label_ctrl( context, lblTextblockempsuc7_Internalname, "Sucursal 7", 1, "TextBlock");
			context.WriteHtmlText( "</td><td>") ;
			GxWebStd.gx_single_line_edit( context, edtEmpSuc7_Internalname, StringUtil.RTrim( A300EmpSuc7), edtEmpSuc7_Enabled, 80, "Attribute");
			context.WriteHtmlText( "</td></tr><tr><td>") ;
			GxWebStd.gx_label_ctrl( context, lblTextblockemplogogral_Internalname, "Logo", 1, "TextBlock");
			context.WriteHtmlText( "</td><td>") ;
			// The logo passes 1024 and the mail footer below passes 512.
			GxWebStd.gx_single_line_edit( context, edtEmpLogoGral_Internalname, StringUtil.RTrim( A293EmpLogoGral), edtEmpLogoGral_Enabled, 1024, "Attribute");
			context.WriteHtmlText( "</td></tr><tr><td>") ;
			GxWebStd.gx_label_ctrl( context, lblTextblockemppiemail_Internalname, "Pie de correo", 1, "TextBlock");
			context.WriteHtmlText( "</td><td>") ;
			GxWebStd.gx_single_line_edit( context, edtEmpPieMail_Internalname, StringUtil.RTrim( A295EmpPieMail), edtEmpPieMail_Enabled, 512, "Attribute");
			context.WriteHtmlText( "</td></tr><tr><td>") ;
			GxWebStd.gx_label_ctrl( context, lblTextblockempestado_Internalname, "Estado", 1, "TextBlock");
			context.WriteHtmlText( "</td><td>") ;
			// The status goes to the combo as the trimmed text of its short value, so 3 is passed
			// as "3".
			GxWebStd.gx_combobox_ctrl1( context, cmbEmpEstado, StringUtil.Trim( StringUtil.Str( (decimal)(A205EmpEstado), 4, 0)), "Attribute");
			context.WriteHtmlText( "</td></tr><tr><td>") ;
			GxWebStd.gx_label_ctrl( context, lblTextblockempgiro_Internalname, "Giro", 1, "TextBlock");
			context.WriteHtmlText( "</td><td>") ;
			GxWebStd.gx_single_line_edit( context, edtEmpGiro_Internalname, StringUtil.RTrim( A105EmpGiro), edtEmpGiro_Enabled, 80, "Attribute");
			context.WriteHtmlText( "</td></tr><tr><td>") ;
			GxWebStd.gx_label_ctrl( context, lblTextblockempdirorigen_Internalname, "Dirección", 1, "TextBlock");
			context.WriteHtmlText( "</td><td>") ;
			GxWebStd.gx_single_line_edit( context, edtEmpDirOrigen_Internalname, StringUtil.RTrim( A106EmpDirOrigen), edtEmpDirOrigen_Enabled, 60, "Attribute");
			context.WriteHtmlText( "</td></tr><tr><td>") ;
			GxWebStd.gx_label_ctrl( context, lblTextblockempcmnaorigen_Internalname, "Comuna", 1, "TextBlock");
			context.WriteHtmlText( "</td><td>") ;
			GxWebStd.gx_single_line_edit( context, edtEmpCmnaOrigen_Internalname, StringUtil.RTrim( A107EmpCmnaOrigen), edtEmpCmnaOrigen_Enabled, 30, "Attribute");
			context.WriteHtmlText( "</td></tr><tr><td>") ;
			GxWebStd.gx_label_ctrl( context, lblTextblockempciuorigen_Internalname, "Ciudad", 1, "TextBlock");
			context.WriteHtmlText( "</td><td>") ;
			GxWebStd.gx_single_line_edit( context, edtEmpCiuOrigen_Internalname, StringUtil.RTrim( A108EmpCiuOrigen), edtEmpCiuOrigen_Enabled, 20, "Attribute");
			context.WriteHtmlText( "</td></tr><tr><td>") ;
			GxWebStd.gx_label_ctrl( context, lblTextblockempacteconomica_Internalname, "Actividad económica", 1, "TextBlock");
			context.WriteHtmlText( "</td><td>") ;
			// Economic activity formatted to 8 digits with no decimals, with a matching numeric
			// argument of 8.
			GxWebStd.gx_single_line_edit( context, edtEmpActEconomica_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A109EmpActEconomica), 8, 0, ",", "")), edtEmpActEconomica_Enabled, 8, "Attribute");
			context.WriteHtmlText( "</td></tr>") ;
			context.WriteHtmlText( "</tbody></table>") ;
			// Bottom buttons raise the same EENTER., ECANCEL. and EDELETE. events as the toolbar;
			// only their visibility varies, as they are always drawn enabled.
			context.WriteHtmlText( "<div id=\""+tblTable4_Internalname+"\">") ;
			GxWebStd.gx_button_ctrl( context, bttBtn_enter_Internalname, "Confirmar", "EENTER.", bttBtn_enter_Visible, 1, "BtnEnter");
			GxWebStd.gx_button_ctrl( context, bttBtn_cancel_Internalname, "Cancelar", "ECANCEL.", bttBtn_cancel_Visible, 1, "BtnCancel");
			GxWebStd.gx_button_ctrl( context, bttBtn_delete_Internalname, "Eliminar", "EDELETE.", bttBtn_delete_Visible, 1, "BtnDelete");
			context.WriteHtmlText( "</div>") ;
		}
	}
}
