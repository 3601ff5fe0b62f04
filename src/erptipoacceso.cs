/*
 * Serves a web transaction page that edits one access type record, keyed by country and access
 * code, together with a grid (Grid1) of access objects. A request enters through webExecute,
 * either from the parameterless constructor as the top-level page or through execute, which passes
 * country, code and mode by reference. INITTRN reads the first request parameter to pick the kind
 * of request: dynamic Ajax call, Ajax event, full Ajax event, new grid row or plain page load.
 * Only when no error was flagged and the request is not in Ajax call mode does the master page
 * render this data area and, for Ajax requests, write JSON or a redirect. All steps share the
 * instance fields, so one instance handles one request at a time.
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
using GeneXus.WebControls;
using GeneXus.XML;
using System.Xml.Serialization;
using System.Web.SessionState;
using System.Web;
namespace GeneXus.Programs
{
	public partial class erptipoacceso : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Top-level constructor: it creates a fresh context, loads its data stores, takes handles
		/// to the four named stores, marks the page as main and sets the theme.
		/// </summary>
		public erptipoacceso( )
		{
			context = new GxContext( ) ;
			// Loads the stores into the new context before the four GetDataStore lookups below
			// read from it.
			DataStoreUtil.LoadDataStores( context);
			dsAppBravarex = context.GetDataStore("AppBravarex");
			dsLanrabex = context.GetDataStore("Lanrabex");
			dsUserCore = context.GetDataStore("UserCore");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Bravarex");
		}

		/// <summary>
		/// Embedded constructor: it reuses the caller's context and does not load stores or set the
		/// theme, and IsMain stays false.
		/// </summary>
		public erptipoacceso( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsAppBravarex = context.GetDataStore("AppBravarex");
			dsLanrabex = context.GetDataStore("Lanrabex");
			dsUserCore = context.GetDataStore("UserCore");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Copies the three ref arguments into fields, runs the whole request, then copies the
		/// fields back, so the caller sees any value the request handling assigned, such as a
		/// country taken from the first request parameter.
		/// </summary>
		public void execute( ref string aP0_tbCountry ,
							 ref string aP1_TipoAccCod ,
							 ref string aP2_Gx_mode )
		{
			this.A1tbCountry = aP0_tbCountry;
			this.AV9TipoAccCod = aP1_TipoAccCod;
			this.Gx_mode = aP2_Gx_mode;
			executePrivate();
			aP0_tbCountry=this.A1tbCountry;
			aP1_TipoAccCod=this.AV9TipoAccCod;
			aP2_Gx_mode=this.Gx_mode;
		}

		/// <summary>
		/// Clears isStatic before running the request.
		/// </summary>
		void executePrivate( )
		{
			isStatic = false;
			webExecute();
		}

		/// <summary>
		/// Builds the two combo boxes; webExecute calls this before initialize.
		/// </summary>
		protected override void createObjects( )
		{
			cmbTipoAccEst = new GXCombobox();
			cmbTipoAccObjEst = new GXCombobox();
		}

		public override void webExecute( )
		{
			// The combos are built and initialize runs only while initialized is zero; this method
			// does not change the flag itself.
			if ( initialized == 0 )
			{
				createObjects();
				initialize();
			}
			INITENV( ) ;
			// INITTRN parses the request and may set GxWebError or switch to Ajax call mode, and
			// both of these change what happens below.
			INITTRN( ) ;
			// A dyncall or a new-row request has set Ajax call mode inside INITTRN and already
			// answered there, so it skips the master page; a failed Ajax validation skips it too.
			if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
			{
				// The master page gets a new GxContext that shares this request's handle, data
				// stores and HttpContext.
				MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("masterhomegd", "GeneXus.Programs.masterhomegd", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext)});
				// Attaches this page as the master page's data area before the master page
				// executes.
				MasterPageObj.setDataArea(this,false);
				ValidateSpaRequest();
				MasterPageObj.webExecute();
				// After rendering, an Ajax request (for example an event posted with gxajaxEvt)
				// gets its answer here, as JSON or as a redirect.
				if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
				{
					enableOutput();
					if ( ! context.isAjaxRequest( ) )
					{
						context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
					}
					// With no redirect pending, the JSON response is appended to the output.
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
						// Redirect path: headers are written, then the response redirects to
						// context.wjLoc and queued Ajax commands are sent.
						RenderHtmlHeaders( ) ;
						context.Redirect( context.wjLoc );
						context.DispatchAjaxCommands();
					}
				}
			}
			// Runs on every path, including when GxWebError is set.
			cleanup();
		}

		/// <summary>
		/// Makes A200TipoAccEst agree with the status combo. Example: a value of 1 is formatted as
		/// "1", passed through getValidValue, and parsed back with "." as the decimal separator.
		/// The value is then pushed to the client. When the combo has no items, the field is left
		/// as it is.
		/// </summary>
		protected void fix_multi_value_controls( )
		{
			if ( cmbTipoAccEst.ItemCount > 0 )
			{
				A200TipoAccEst = (short)(NumberUtil.Val( cmbTipoAccEst.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A200TipoAccEst), 1, 0))), "."));
				// Marks the status value as present (not null) after the combo assignment.
				n200TipoAccEst = false;
				AssignAttri("", false, "A200TipoAccEst", StringUtil.Str( (decimal)(A200TipoAccEst), 1, 0));
			}
		}

		/// <summary>
		/// Writes the form. Output is disabled for Ajax requests, and nothing is drawn when a
		/// redirect is pending.
		/// </summary>
		protected void Draw( )
		{
			if ( context.isAjaxRequest( ) )
			{
				disableOutput();
			}
			if ( ! GxWebStd.gx_redirect( context) )
			{
				disable_std_buttons( ) ;
				enableDisable( ) ;
				set_caption( ) ;
				/* Form start */
				DrawControls( ) ;
				// Runs after DrawControls so the status value sent to the client matches the drawn
				// combo.
				fix_multi_value_controls();
			}
		}

		protected void INITENV( )
		{
		}

		/// <summary>
		/// Sorts the request by the first parameter, which is read under the name "tbCountry" and
		/// can also be a command token, validates Ajax requests, loads the page's key parameters,
		/// ensures the session cookie, sets form metadata and resets per-request context flags.
		/// </summary>
		protected void INITTRN( )
		{
			initialize_properties( ) ;
			entryPointCalled = false;
			gxfirstwebparm = GetFirstPar( "tbCountry");
			// Keeps the raw parameter because DecryptAjaxCall may replace it, and a plain page
			// load uses the raw value.
			gxfirstwebparm_bkp = gxfirstwebparm;
			gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
			toggleJsOutput = isJsOutputEnabled( );
			// Dynamic call: this branch sets Ajax call mode, validates, dispatches the next
			// parameter to dyncall and returns before cookie and form setup.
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
				// A new-row request returns here before IsValidAjaxCall(false); the invoked method
				// validates it with IsValidAjaxCall(true).
				if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Grid1") == 0 )
				{
					gxnrGrid1_newrow_invoke( ) ;
					return  ;
				}
				if ( ! IsValidAjaxCall( false) )
				{
					GxWebError = 1;
					return  ;
				}
				// On a plain load, the raw parameter is restored so the country is not taken from
				// the decrypted value.
				gxfirstwebparm = gxfirstwebparm_bkp;
			}
			// On a plain load, the first parameter becomes the country. When it equals "viewer",
			// the code and mode parameters are not read.
			if ( ! entryPointCalled && ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
			{
				A1tbCountry = gxfirstwebparm;
				AssignAttri("", false, "A1tbCountry", A1tbCountry);
				if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
				{
					AV9TipoAccCod = GetPar( "TipoAccCod");
					AssignAttri("", false, "AV9TipoAccCod", AV9TipoAccCod);
					Gx_mode = GetPar( "Mode");
					AssignAttri("", false, "Gx_mode", Gx_mode);
				}
			}
			// When the GX_SESSION_ID cookie is missing or blank, it is set to the encryption key
			// encrypted with the server key; GXKey then holds the cookie value decrypted with that
			// same server key.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
			{
				gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", context.GetHttpSecure( ));
			}
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
			toggleJsOutput = isJsOutputEnabled( );
			init_web_controls( ) ;
			if ( ! context.isSpaRequest( ) )
			{
				if ( context.ExposeMetadata( ) )
				{
					Form.Meta.addItem("generator", "GeneXus .NET Framework 17_0_11-163677", 0) ;
				}
				// The description meta tag is added only for non-SPA requests.
				Form.Meta.addItem("description", "Tipo Acceso Usuario", 0) ;
			}
			// Clears the redirect target, user-return flag and handled flag for this request.
			context.wjLoc = "";
			context.nUserReturn = 0;
			context.wbHandled = 0;
			if ( ! context.isAjaxRequest( ) )
			{
				// On a non-Ajax load, focus goes to the access code field.
				GX_FocusControl = edtTipoAccCod_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			wbErr = false;
			context.SetDefaultTheme("Bravarex");
			// Without local storage support, the current URL is pushed onto the context.
			if ( ! context.IsLocalStorageSupported( ) )
			{
				context.PushCurrentUrl();
			}
		}

		/// <summary>
		/// Grid1 row index, kept both as an int and as a four-digit string; they start at 1 and
		/// "0001".
		/// </summary>
		private int nGXsfl_76_idx=1 ;
		private string sGXsfl_76_idx="0001" ;
		private string sGXsfl_76_fel_idx="0001" ;
		private bool bGXsfl_76_Refreshing=false ;

		/// <summary>
		/// Handles the new-row Ajax request. It reads the row count, the row index in both forms
		/// and the mode from the request, sets Ajax call mode and validates the call. A new row is
		/// built only when validation succeeds; otherwise GxWebError is set to 1.
		/// </summary>
		protected void gxnrGrid1_newrow_invoke( )
		{
			// Non-numeric or missing text is parsed by NumberUtil.Val with "." as the decimal
			// separator and then truncated to int.
			nRC_GXsfl_76 = (int)(NumberUtil.Val( GetPar( "nRC_GXsfl_76"), "."));
			nGXsfl_76_idx = (int)(NumberUtil.Val( GetPar( "nGXsfl_76_idx"), "."));
			sGXsfl_76_idx = GetPar( "sGXsfl_76_idx");
			Gx_mode = GetPar( "Mode");
			setAjaxCallMode();
			if ( ! IsValidAjaxCall( true) )
			{
				GxWebError = 1;
				return  ;
			}
			gxnrGrid1_newrow ();
			/* End function gxnrGrid1_newrow_invoke */
		}

		private short Z200TipoAccEst ;
		private short Z199TipoAccUni ;
		private short Z203TipoAccObjEst ;
		private short Z202TipoAccObjOrd ;
		private short nRcdDeleted_32 ;
		private short nRcdExists_32 ;
		private short nIsMod_32 ;
		/// <summary>
		/// Any nonzero value makes webExecute skip the master page; INITTRN and the new-row handler
		/// set it to 1 when Ajax validation fails.
		/// </summary>
		private short GxWebError ;
		private short gxcookieaux ;
		private short IsConfirmed ;
		private short IsModified ;
		private short AnyError ;
		private short nKeyPressed ;
		/// <summary>
		/// Checked by webExecute to decide whether to build the combos and call initialize.
		/// </summary>
		private short initialized ;
		private short A200TipoAccEst ;
		private short A199TipoAccUni ;
		private short nBlankRcdCount32 ;
		private short RcdFound32 ;
		private short nBlankRcdUsr32 ;
		private short Gx_BScreen ;
		private short RcdFound31 ;
		private short A202TipoAccObjOrd ;
		private short A203TipoAccObjEst ;
		private short GX_JID ;
		private short nIsDirty_31 ;
		private short nIsDirty_32 ;
		private short subGrid1_Backcolorstyle ;
		private short subGrid1_Backstyle ;
		private short gxajaxcallmode ;
		private short i199TipoAccUni ;
		private short subGrid1_Allowselection ;
		private short subGrid1_Allowhovering ;
		private short subGrid1_Allowcollapsing ;
		private short subGrid1_Collapsed ;
		/// <summary>
		/// Grid1 row count read from the new-row request.
		/// </summary>
		private int nRC_GXsfl_76 ;
		private int trnEnded ;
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
		private int edtTipoAccCod_Enabled ;
		private int edtTipoAccNom_Enabled ;
		private int edtTipoAccUni_Enabled ;
		private int edtTipoAccObjCod_Enabled ;
		private int edtTipoAccObjNom_Enabled ;
		private int edtTipoAccObjOrd_Enabled ;
		private int fRowAdded ;
		private int bttBtn_enter_Visible ;
		private int bttBtn_cancel_Visible ;
		private int subGrid1_Backcolor ;
		private int subGrid1_Allbackcolor ;
		private int defedtTipoAccObjCod_Enabled ;
		private int idxLst ;
		private int subGrid1_Selectedindex ;
		private int subGrid1_Selectioncolor ;
		private int subGrid1_Hoveringcolor ;
		private long GRID1_nFirstRecordOnPage ;
		private string sPrefix ;
		private string wcpOA1tbCountry ;
		private string wcpOAV9TipoAccCod ;
		private string wcpOGx_mode ;
		private string Z1tbCountry ;
		private string Z76TipoAccCod ;
		private string Z78TipoAccNom ;
		private string Z74TipoAccTitle ;
		private string Z75TipoAccSubTitle ;
		private string Z197TipoAccObjCod ;
		private string Z201TipoAccObjNom ;
		private string scmdbuf ;
		/// <summary>
		/// First request parameter after DecryptAjaxCall; compared against the command tokens in
		/// INITTRN.
		/// </summary>
		private string gxfirstwebparm ;
		private string gxfirstwebparm_bkp ;
		/// <summary>
		/// Country, code and mode are exchanged with execute's ref arguments and set from request
		/// parameters on plain loads.
		/// </summary>
		private string A1tbCountry ;
		private string AV9TipoAccCod ;
		private string Gx_mode ;
		/// <summary>
		/// Result of decrypting the GX_SESSION_ID cookie with the server key.
		/// </summary>
		private string GXKey ;
		private string PreviousTooltip ;
		private string PreviousCaption ;
		private string GX_FocusControl ;
		private string edtTipoAccCod_Internalname ;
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
		private string tblTable3_Internalname ;
		private string tblTable4_Internalname ;
		private string lblTextblockwfusrcod_Internalname ;
		private string lblTextblockwfusrcod_Jsonclick ;
		private string A76TipoAccCod ;
		private string edtTipoAccCod_Jsonclick ;
		private string lblTextblockwfusrname_Internalname ;
		private string lblTextblockwfusrname_Jsonclick ;
		private string edtTipoAccNom_Internalname ;
		private string A78TipoAccNom ;
		private string edtTipoAccNom_Jsonclick ;
		private string lblTextblockwfusremail_Internalname ;
		private string lblTextblockwfusremail_Jsonclick ;
		private string cmbTipoAccEst_Internalname ;
		private string cmbTipoAccEst_Jsonclick ;
		private string lblTextblock1_Internalname ;
		private string lblTextblock1_Jsonclick ;
		private string edtTipoAccUni_Internalname ;
		private string edtTipoAccUni_Jsonclick ;
		private string lblTextblock2_Internalname ;
		private string lblTextblock2_Jsonclick ;
		private string sMode32 ;
		private string edtTipoAccObjCod_Internalname ;
		private string subGrid1_Internalname ;
		private string bttBtn_enter_Internalname ;
		private string bttBtn_enter_Jsonclick ;
		private string bttBtn_cancel_Internalname ;
		private string bttBtn_cancel_Jsonclick ;
		private string A74TipoAccTitle ;
		private string A75TipoAccSubTitle ;
		private string hsh ;
		private string hsh2 ;
		private string sMode31 ;
		private string sEvt ;
		private string EvtGridId ;
		private string EvtRowId ;
		private string sEvtType ;
		private string endTrnMsgTxt ;
		private string endTrnMsgCod ;
		private string GXCCtl ;
		private string A197TipoAccObjCod ;
		private string edtTipoAccObjNom_Internalname ;
		private string A201TipoAccObjNom ;
		private string edtTipoAccObjOrd_Internalname ;
		private string cmbTipoAccObjEst_Internalname ;
		private string Gx_msg ;
		private string subGrid1_Class ;
		private string subGrid1_Linesclass ;
		private string ROClassString ;
		private string edtTipoAccObjCod_Jsonclick ;
		private string edtTipoAccObjNom_Jsonclick ;
		private string edtTipoAccObjOrd_Jsonclick ;
		private string cmbTipoAccObjEst_Jsonclick ;
		private string sDynURL ;
		private string FormProcess ;
		private string bodyStyle ;
		private string subGrid1_Header ;
		private bool entryPointCalled ;
		private bool toggleJsOutput ;
		private bool wbErr ;
		/// <summary>
		/// Null flag for the status value; fix_multi_value_controls clears it.
		/// </summary>
		private bool n200TipoAccEst ;
		private bool n78TipoAccNom ;
		private bool n199TipoAccUni ;
		private bool n74TipoAccTitle ;
		private bool n75TipoAccSubTitle ;
		private bool returnInSub ;
		private bool n201TipoAccObjNom ;
		private bool n203TipoAccObjEst ;
		private bool n202TipoAccObjOrd ;
		private IGxSession AV8WebSession ;
		private GXProperties forbiddenHiddens ;
		private GXProperties forbiddenHiddens2 ;
		private GXWebGrid Grid1Container ;
		private GXWebRow Grid1Row ;
		private GXWebColumn Grid1Column ;
		/// <summary>
		/// Store handles assigned by both constructors from the same four names.
		/// </summary>
		private IGxDataStore dsAppBravarex ;
		private IGxDataStore dsLanrabex ;
		private IGxDataStore dsUserCore ;
		private IGxDataStore dsDefault ;
		private string aP0_tbCountry ;
		private string aP1_TipoAccCod ;
		private string aP2_Gx_mode ;
		/// <summary>
		/// Built by createObjects; fix_multi_value_controls reads item count and valid values from
		/// the status combo.
		/// </summary>
		private GXCombobox cmbTipoAccEst ;
		private GXCombobox cmbTipoAccObjEst ;
		private IDataStoreProvider pr_default ;
		private string[] T000B6_A1tbCountry ;
		private string[] T000B7_A76TipoAccCod ;
		private string[] T000B7_A78TipoAccNom ;
		private bool[] T000B7_n78TipoAccNom ;
		private short[] T000B7_A200TipoAccEst ;
		private bool[] T000B7_n200TipoAccEst ;
		private short[] T000B7_A199TipoAccUni ;
		private bool[] T000B7_n199TipoAccUni ;
		private string[] T000B7_A74TipoAccTitle ;
		private bool[] T000B7_n74TipoAccTitle ;
		private string[] T000B7_A75TipoAccSubTitle ;
		private bool[] T000B7_n75TipoAccSubTitle ;
		private string[] T000B7_A1tbCountry ;
		private string[] T000B8_A1tbCountry ;
		private string[] T000B8_A76TipoAccCod ;
		private string[] T000B5_A76TipoAccCod ;
		private string[] T000B5_A78TipoAccNom ;
		private bool[] T000B5_n78TipoAccNom ;
		private short[] T000B5_A200TipoAccEst ;
		private bool[] T000B5_n200TipoAccEst ;
		private short[] T000B5_A199TipoAccUni ;
		private bool[] T000B5_n199TipoAccUni ;
		private string[] T000B5_A74TipoAccTitle ;
		private bool[] T000B5_n74TipoAccTitle ;
		private string[] T000B5_A75TipoAccSubTitle ;
		private bool[] T000B5_n75TipoAccSubTitle ;
		private string[] T000B5_A1tbCountry ;
		private string[] T000B9_A1tbCountry ;
		private string[] T000B9_A76TipoAccCod ;
		private string[] T000B10_A1tbCountry ;
		private string[] T000B10_A76TipoAccCod ;
		private string[] T000B4_A76TipoAccCod ;
		private string[] T000B4_A78TipoAccNom ;
		private bool[] T000B4_n78TipoAccNom ;
		private short[] T000B4_A200TipoAccEst ;
		private bool[] T000B4_n200TipoAccEst ;
		private short[] T000B4_A199TipoAccUni ;
		private bool[] T000B4_n199TipoAccUni ;
		private string[] T000B4_A74TipoAccTitle ;
		private bool[] T000B4_n74TipoAccTitle ;
		private string[] T000B4_A75TipoAccSubTitle ;
		private bool[] T000B4_n75TipoAccSubTitle ;
		private string[] T000B4_A1tbCountry ;
		private string[] T000B14_A1tbCountry ;
		private string[] T000B14_A76TipoAccCod ;
		private string[] T000B15_A1tbCountry ;
		private string[] T000B15_A76TipoAccCod ;
		private string[] T000B15_A197TipoAccObjCod ;
		private string[] T000B15_A201TipoAccObjNom ;
		private bool[] T000B15_n201TipoAccObjNom ;
		private short[] T000B15_A203TipoAccObjEst ;
		private bool[] T000B15_n203TipoAccObjEst ;
		private short[] T000B15_A202TipoAccObjOrd ;
		private bool[] T000B15_n202TipoAccObjOrd ;
		private string[] T000B16_A1tbCountry ;
		private string[] T000B16_A76TipoAccCod ;
		private string[] T000B16_A197TipoAccObjCod ;
		private string[] T000B3_A1tbCountry ;
		private string[] T000B3_A76TipoAccCod ;
		private string[] T000B3_A197TipoAccObjCod ;
		private string[] T000B3_A201TipoAccObjNom ;
		private bool[] T000B3_n201TipoAccObjNom ;
		private short[] T000B3_A203TipoAccObjEst ;
		private bool[] T000B3_n203TipoAccObjEst ;
		private short[] T000B3_A202TipoAccObjOrd ;
		private bool[] T000B3_n202TipoAccObjOrd ;
		private string[] T000B2_A1tbCountry ;
		private string[] T000B2_A76TipoAccCod ;
		private string[] T000B2_A197TipoAccObjCod ;
		private string[] T000B2_A201TipoAccObjNom ;
		private bool[] T000B2_n201TipoAccObjNom ;
		private short[] T000B2_A203TipoAccObjEst ;
		private bool[] T000B2_n203TipoAccObjEst ;
		private short[] T000B2_A202TipoAccObjOrd ;
		private bool[] T000B2_n202TipoAccObjOrd ;
		private string[] T000B20_A1tbCountry ;
		private string[] T000B20_A71UsrCod ;
		private string[] T000B20_A76TipoAccCod ;
		private string[] T000B20_A197TipoAccObjCod ;
		private string[] T000B21_A1tbCountry ;
		private string[] T000B21_A76TipoAccCod ;
		private string[] T000B21_A197TipoAccObjCod ;
		private IDataStoreProvider pr_appbravarex ;
		private IDataStoreProvider pr_lanrabex ;
		private IDataStoreProvider pr_usercore ;
		private GXWebForm Form ;
		private SdtSdtAcceso AV7sdtacceso ;
	}

}
