/*
 * Serves a web page for one record keyed by tbCountry and DTEName, with a grid of rows keyed by
 * InvoiceSiglaSII beneath it, and runs it inside the masterhomegd master page. A request comes in
 * through execute or webExecute. These create the combo and checkbox controls on the first run,
 * then call INITENV and INITTRN. INITTRN reads the first request parameter and sends the request
 * down one of several paths: a dynamic call, a grid row load, an Ajax event, a new grid row or a
 * plain page request. Afterwards webExecute renders the master page, or writes the JSON response
 * or a redirect for Ajax requests. The long list of fields at the end holds the state these steps
 * share.
 */
using GeneXus.Programs;
using GeneXus.Application;
using GeneXus.Utils;
using System;
using System.Security.Policy;
using GeneXus;
using GeneXus.Configuration;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.WebControls;
using System.Xml.XPath;
using System.Xml.Serialization;
using System.Web.SessionState;
using System.Web.UI;
namespace GeneXus.Programs {
	public partial class dtesignatureestructura : GXDataArea, IRequiresSessionState
	{
		/// <summary>
		/// webExecute calls this first, before INITTRN; its only check is on GxWebError.
		/// </summary>
		protected void INITENV( )
		{
			if ( GxWebError != 0 )
			{
				return  ;
			}
		}

		/// <summary>
		/// Decides how this request is served from its first parameter. Paths that answer a request
		/// fully, such as the dynamic call, the row load and the new row, return early. So does a
		/// failed IsValidAjaxCall, which returns with GxWebError set to 1; webExecute reads that
		/// value to skip rendering.
		/// </summary>
		protected void INITTRN( )
		{
			initialize_properties( ) ;
			entryPointCalled = false;
			// The first parameter is read under the name tbCountry, but it can hold either an Ajax
			// marker such as dyncall or the record key itself.
			gxfirstwebparm = GetFirstPar( "tbCountry");
			gxfirstwebparm_bkp = gxfirstwebparm;
			// The raw value is kept in the backup field first, so a plain page request can restore
			// it at the else branch after the decrypted form fails to match any marker.
			gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
			toggleJsOutput = isJsOutputEnabled( );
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
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_9") == 0 )
			{
				// The row load takes both key parts from the request and pushes tbCountry back to
				// the client before it validates the call.
				A1tbCountry = GetPar( "tbCountry");
				AssignAttri("", false, "A1tbCountry", A1tbCountry);
				// NumberUtil.Val parses with a period as the decimal separator, and the cast to
				// short drops any fraction, so the text 33 gives 33.
				A5InvoiceSiglaSII = (short)(NumberUtil.Val( GetPar( "InvoiceSiglaSII"), "."));
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				// gxLoad_9 receives the two key values just read; no later code in this method
				// runs for this path.
				gxLoad_9( A1tbCountry, A5InvoiceSiglaSII) ;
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
				// The first parameter is read again so that gxfirstwebparm no longer holds the
				// event marker when the key check below runs.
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
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Griddtesignatureestructura_invoice") == 0 )
			{
				// The new-row path reads its own parameters and validates inside the invoked
				// method, so this branch does no check of its own.
				gxnrGriddtesignatureestructura_invoice_newrow_invoke( ) ;
				return  ;
			}
			else
			{
				// Plain requests are validated with false, unlike the true that every Ajax branch
				// above passes.
				if ( ! IsValidAjaxCall( false) )
				{
					GxWebError = 1;
					return  ;
				}
				// Restores the value as it arrived, before DecryptAjaxCall, so the key assigned
				// below is the undecrypted parameter.
				gxfirstwebparm = gxfirstwebparm_bkp;
			}
			// Only a first, non-Ajax entry takes the key from the URL; execute and Ajax modes
			// already have A1tbCountry set by other means.
			if ( ! entryPointCalled && ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
			{
				A1tbCountry = gxfirstwebparm;
				AssignAttri("", false, "A1tbCountry", A1tbCountry);
				// When the first parameter is the word viewer, DTEName and Mode are not read from
				// the request and keep their current values.
				if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
				{
					AV7DTEName = GetPar( "DTEName");
					AssignAttri("", false, "AV7DTEName", AV7DTEName);
					Gx_mode = GetPar( "Mode");
					AssignAttri("", false, "Gx_mode", Gx_mode);
				}
			}
			// A blank or whitespace-only GX_SESSION_ID cookie is replaced by the encryption key,
			// encrypted with the server key, sent with the request's secure setting.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
			{
				gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
			}
			// GXKey is the cookie value decrypted with the server key, the reverse of the
			// encryption used when the cookie is created above.
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
			toggleJsOutput = isJsOutputEnabled( );
			init_web_controls( ) ;
			if ( ! context.isSpaRequest( ) )
			{
				if ( context.ExposeMetadata( ) )
				{
					Form.Meta.addItem("generator", "GeneXus .NET Framework 17_0_11-163677", 0) ;
				}
				Form.Meta.addItem("description", "DTESignature Estructura", 0) ;
			}
			// The request starts with an empty redirect target. webExecute later passes wjLoc to
			// Redirect, so any event that sets it decides where the page goes.
			context.wjLoc = "";
			context.nUserReturn = 0;
			context.wbHandled = 0;
			if ( ! context.isAjaxRequest( ) )
			{
				// Initial focus on the DTEName field is set only for full page loads, not for Ajax
				// requests.
				GX_FocusControl = edtDTEName_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			wbErr = false;
			context.SetDefaultTheme("Bravarex");
			if ( ! context.IsLocalStorageSupported( ) )
			{
				// When the browser has no local storage support, the current URL is pushed on the
				// context instead.
				context.PushCurrentUrl();
			}
		}

		/// <summary>
		/// Serves an Ajax request for a new grid row. It reads the grid's row count and the current
		/// row index (as a number and as a string), along with Gx_BScreen and the mode. These
		/// values must be set before gxnrGriddtesignatureestructura_invoice_newrow builds the row.
		/// If validation fails, GxWebError is set and no row is built.
		/// </summary>
		protected void gxnrGriddtesignatureestructura_invoice_newrow_invoke( )
		{
			nRC_GXsfl_103 = (int)(NumberUtil.Val( GetPar( "nRC_GXsfl_103"), "."));
			nGXsfl_103_idx = (int)(NumberUtil.Val( GetPar( "nGXsfl_103_idx"), "."));
			sGXsfl_103_idx = GetPar( "sGXsfl_103_idx");
			Gx_BScreen = (short)(NumberUtil.Val( GetPar( "Gx_BScreen"), "."));
			Gx_mode = GetPar( "Mode");
			setAjaxCallMode();
			if ( ! IsValidAjaxCall( true) )
			{
				GxWebError = 1;
				return  ;
			}
			gxnrGriddtesignatureestructura_invoice_newrow( ) ;
		}

		/// <summary>
		/// Standalone entry: builds a new context, loads the data stores and looks up four of them
		/// by name, marking this page as the main object.
		/// </summary>
		public dtesignatureestructura( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			dsAppBravarex = context.GetDataStore("AppBravarex");
			dsLanrabex = context.GetDataStore("Lanrabex");
			dsUserCore = context.GetDataStore("UserCore");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Bravarex");
		}

		/// <summary>
		/// Embedded entry: reuses the caller's context and its data stores. Unlike the
		/// parameterless constructor, it neither loads data stores nor sets the theme.
		/// </summary>
		public dtesignatureestructura( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsAppBravarex = context.GetDataStore("AppBravarex");
			dsLanrabex = context.GetDataStore("Lanrabex");
			dsUserCore = context.GetDataStore("UserCore");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Copies the three ref arguments into the key and mode fields, runs the page, then copies
		/// the fields back, so the caller sees any change made during the run.
		/// </summary>
		public void execute( ref string aP0_tbCountry ,
		                     ref string aP1_DTEName ,
		                     ref string aP2_Gx_mode )
		{
			this.A1tbCountry = aP0_tbCountry;
			this.AV7DTEName = aP1_DTEName;
			this.Gx_mode = aP2_Gx_mode;
			executePrivate();
			aP0_tbCountry=this.A1tbCountry;
			aP1_DTEName=this.AV7DTEName;
			aP2_Gx_mode=this.Gx_mode;
		}

		void executePrivate( )
		{
			isStatic = false;
			webExecute();
		}

		/// <summary>
		/// Builds the four combo boxes and the checkbox; webExecute calls this before initialize
		/// while initialized is zero.
		/// </summary>
		protected override void createObjects( )
		{
			cmbDTECabecera = new GXCombobox();
			cmbDTEMandatorio = new GXCombobox();
			chkDTEAceptaVacio = new GXCheckbox();
			cmbDTESiglaEstado = new GXCombobox();
			cmbDTEObligatorio = new GXCombobox();
		}

		/// <summary>
		/// Runs the whole request in a fixed order: one-time setup, INITENV, INITTRN, then
		/// rendering, and finally cleanup, which runs on every path, including errors.
		/// </summary>
		public override void webExecute( )
		{
			if ( initialized == 0 )
			{
				createObjects();
				initialize();
			}
			INITENV( ) ;
			INITTRN( ) ;
			// Requests that INITTRN put into Ajax call mode skip the master page entirely; an
			// error set in INITTRN skips it as well.
			if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
			{
				// The master page is created by name with a fresh GxContext that shares this
				// context's handle, data stores and HTTP context, then linked to this page as its
				// data area.
				MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("masterhomegd", "GeneXus.Programs.masterhomegd", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext)});
				MasterPageObj.setDataArea(this,false);
				ValidateSpaRequest();
				MasterPageObj.webExecute();
				// After the master page runs, an Ajax request gets either the JSON response or, if
				// a redirect is pending, headers, a redirect to wjLoc and the queued Ajax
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
			cleanup();
		}

		/// <summary>
		/// Aligns the combo and checkbox values with what the controls can hold. Each combo value
		/// is replaced by a valid item only when its combo has items, and its null flag is cleared
		/// at the same time.
		/// </summary>
		protected void fix_multi_value_controls( )
		{
			if ( cmbDTECabecera.ItemCount > 0 )
			{
				A89DTECabecera = cmbDTECabecera.getValidValue(A89DTECabecera);
				n89DTECabecera = false;
				AssignAttri("", false, "A89DTECabecera", A89DTECabecera);
			}
			if ( cmbDTEMandatorio.ItemCount > 0 )
			{
				A7DTEMandatorio = cmbDTEMandatorio.getValidValue(A7DTEMandatorio);
				n7DTEMandatorio = false;
				AssignAttri("", false, "A7DTEMandatorio", A7DTEMandatorio);
			}
			// Forces the checkbox value to 1 or 0. It formats the value as one digit with no
			// decimals, trims the left side and compares it with 1. So 1 stays 1, while 0 or 5
			// become 0. The null flag is then always cleared.
			A10DTEAceptaVacio = (short)(((StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(A10DTEAceptaVacio), 1, 0, ".", "")), "1")==0) ? 1 : 0));
			n10DTEAceptaVacio = false;
			// The value is sent to the client as a one-digit string, matching the 0 or 1 just
			// computed.
			AssignAttri("", false, "A10DTEAceptaVacio", StringUtil.Str( (decimal)(A10DTEAceptaVacio), 1, 0));
		}

		/// <summary>
		/// Renders the page body. Output is switched off for Ajax requests, and nothing is drawn if
		/// a redirect is pending. The value fix-up runs after the controls are drawn.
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
				DrawControls( ) ;
				fix_multi_value_controls( ) ;
			}
		}

		/// <summary>
		/// Z-prefixed fields pair by number and name with the A-prefixed attribute fields of the
		/// same record.
		/// </summary>
		private short Z90DTERepite ;
		private short Z92DTELargo ;
		private short Z93DTELinea ;
		private short Z10DTEAceptaVacio ;
		private short Z5InvoiceSiglaSII ;
		private short Z8DTESiglaEstado ;
		private short nRcdDeleted_3 ;
		private short nRcdExists_3 ;
		private short nIsMod_3 ;
		/// <summary>
		/// Null flags paired by number with the attribute fields; fix_multi_value_controls sets
		/// three of them to false whenever it writes a value.
		/// </summary>
		private bool n89DTECabecera ;
		private bool n7DTEMandatorio ;
		private bool n10DTEAceptaVacio ;
		private bool n90DTERepite ;
		private bool n91DTEDescripcion ;
		private bool n92DTELargo ;
		private bool n93DTELinea ;
		private bool n137DTEObservacion ;
		private bool returnInSub ;
		private bool Gx_longc ;
		private bool n70DTEObligatorio ;
		private bool n136InvoiceSiglaDescripcion ;
		private bool n8DTESiglaEstado ;
		/// <summary>
		/// Zero means no error. INITTRN and the new-row handler set it to 1 when IsValidAjaxCall
		/// fails, and webExecute renders only while it stays zero.
		/// </summary>
		private short GxWebError ;
		private short A5InvoiceSiglaSII ;
		private short gxcookieaux ;
		private short IsConfirmed ;
		private short IsModified ;
		private short AnyError ;
		private short nKeyPressed ;
		private short Gx_BScreen ;
		private short initialized ;
		private short A10DTEAceptaVacio ;
		private short A90DTERepite ;
		private short A92DTELargo ;
		private short A93DTELinea ;
		private short nBlankRcdCount3 ;
		private short RcdFound3 ;
		private short nBlankRcdUsr3 ;
		private short RcdFound2 ;
		private short A8DTESiglaEstado ;
		private short GX_JID ;
		private short nIsDirty_2 ;
		private short nIsDirty_3 ;
		private short subGriddtesignatureestructura_invoice_Backcolorstyle ;
		private short subGriddtesignatureestructura_invoice_Backstyle ;
		private short gxajaxcallmode ;
		private short i10DTEAceptaVacio ;
		private short subGriddtesignatureestructura_invoice_Allowselection ;
		private short subGriddtesignatureestructura_invoice_Allowhovering ;
		private short subGriddtesignatureestructura_invoice_Allowcollapsing ;
		private short subGriddtesignatureestructura_invoice_Collapsed ;
		/// <summary>
		/// Grid row count as sent by the client, read only on the new-row path.
		/// </summary>
		private int nRC_GXsfl_103 ;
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
		private int edttbCountry_Enabled ;
		private int edtDTEName_Enabled ;
		private int edtDTERepite_Enabled ;
		private int edtDTEDescripcion_Enabled ;
		private int edtDTEObservacion_Enabled ;
		private int edtDTELargo_Enabled ;
		private int edtDTELinea_Enabled ;
		private int edtInvoiceSiglaSII_Enabled ;
		private int edtInvoiceSiglaDescripcion_Enabled ;
		private int fRowAdded ;
		private int bttBtn_enter_Visible ;
		private int bttBtn_cancel_Visible ;
		private int bttBtn_delete_Visible ;
		private int subGriddtesignatureestructura_invoice_Backcolor ;
		private int subGriddtesignatureestructura_invoice_Allbackcolor ;
		private int defedtInvoiceSiglaSII_Enabled ;
		private int idxLst ;
		private int subGriddtesignatureestructura_invoice_Selectedindex ;
		private int subGriddtesignatureestructura_invoice_Selectioncolor ;
		private int subGriddtesignatureestructura_invoice_Hoveringcolor ;
		/// <summary>
		/// First record shown on the current page of the invoice grid.
		/// </summary>
		private long GRIDDTESIGNATUREESTRUCTURA_INVOICE_nFirstRecordOnPage ;
		private string sPrefix ;
		private string wcpOA1tbCountry ;
		private string wcpOAV7DTEName ;
		private string wcpOGx_mode ;
		private string Z1tbCountry ;
		private string Z6DTEName ;
		private string Z89DTECabecera ;
		private string Z91DTEDescripcion ;
		private string Z7DTEMandatorio ;
		private string Z70DTEObligatorio ;
		private string scmdbuf ;
		/// <summary>
		/// Holds the first request parameter, first decrypted and then possibly restored from
		/// gxfirstwebparm_bkp.
		/// </summary>
		private string gxfirstwebparm ;
		private string gxfirstwebparm_bkp ;
		/// <summary>
		/// First key part; set from the URL, the row-load parameters or execute, and returned to
		/// the caller by execute.
		/// </summary>
		private string A1tbCountry ;
		private string AV7DTEName ;
		/// <summary>
		/// Mode text taken from the Mode parameter or from execute's third argument.
		/// </summary>
		private string Gx_mode ;
		/// <summary>
		/// Decrypted content of the GX_SESSION_ID cookie, set on every INITTRN run.
		/// </summary>
		private string GXKey ;
		private string PreviousTooltip ;
		private string PreviousCaption ;
		private string GX_FocusControl ;
		private string edtDTEName_Internalname ;
		private string A89DTECabecera ;
		private string A7DTEMandatorio ;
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
		private string tblTable5_Internalname ;
		private string tblTable4_Internalname ;
		private string lblTextblocktbcountry_Internalname ;
		private string lblTextblocktbcountry_Jsonclick ;
		private string edttbCountry_Internalname ;
		private string edttbCountry_Jsonclick ;
		private string lblTextblockdtename_Internalname ;
		private string lblTextblockdtename_Jsonclick ;
		/// <summary>
		/// Second key part as a table attribute, distinct from AV7DTEName, which holds the value
		/// taken from the request.
		/// </summary>
		private string A6DTEName ;
		private string edtDTEName_Jsonclick ;
		private string lblTextblockdtecabecera_Internalname ;
		private string lblTextblockdtecabecera_Jsonclick ;
		private string cmbDTECabecera_Internalname ;
		private string cmbDTECabecera_Jsonclick ;
		private string lblTextblockdterepite_Internalname ;
		private string lblTextblockdterepite_Jsonclick ;
		private string edtDTERepite_Internalname ;
		private string edtDTERepite_Jsonclick ;
		private string lblTextblockdtedescripcion_Internalname ;
		private string lblTextblockdtedescripcion_Jsonclick ;
		private string edtDTEDescripcion_Internalname ;
		private string A91DTEDescripcion ;
		private string edtDTEDescripcion_Jsonclick ;
		private string lblTextblockdteobservacion_Internalname ;
		private string lblTextblockdteobservacion_Jsonclick ;
		private string edtDTEObservacion_Internalname ;
		private string lblTextblockdtemandatorio_Internalname ;
		private string lblTextblockdtemandatorio_Jsonclick ;
		private string cmbDTEMandatorio_Internalname ;
		private string cmbDTEMandatorio_Jsonclick ;
		private string lblTextblockdtelargo_Internalname ;
		private string lblTextblockdtelargo_Jsonclick ;
		private string edtDTELargo_Internalname ;
		private string edtDTELargo_Jsonclick ;
		private string lblTextblockdtelinea_Internalname ;
		private string lblTextblockdtelinea_Jsonclick ;
		private string edtDTELinea_Internalname ;
		private string edtDTELinea_Jsonclick ;
		private string lblTextblockdteaceptavacio_Internalname ;
		private string lblTextblockdteaceptavacio_Jsonclick ;
		private string chkDTEAceptaVacio_Internalname ;
		private string tblTable3_Internalname ;
		private string lblTitleinvoice_Internalname ;
		private string lblTitleinvoice_Jsonclick ;
		private string sMode3 ;
		private string edtInvoiceSiglaSII_Internalname ;
		private string subGriddtesignatureestructura_invoice_Internalname ;
		private string bttBtn_enter_Internalname ;
		private string bttBtn_enter_Jsonclick ;
		private string bttBtn_cancel_Internalname ;
		private string bttBtn_cancel_Jsonclick ;
		private string bttBtn_delete_Internalname ;
		private string bttBtn_delete_Jsonclick ;
		private string hsh ;
		private string hsh2 ;
		private string sMode2 ;
		private string sEvt ;
		private string EvtGridId ;
		private string EvtRowId ;
		private string sEvtType ;
		private string endTrnMsgTxt ;
		private string endTrnMsgCod ;
		private string GXCCtl ;
		private string edtInvoiceSiglaDescripcion_Internalname ;
		private string A136InvoiceSiglaDescripcion ;
		private string cmbDTESiglaEstado_Internalname ;
		private string cmbDTEObligatorio_Internalname ;
		private string A70DTEObligatorio ;
		private string Gx_msg ;
		private string Z136InvoiceSiglaDescripcion ;
		private string subGriddtesignatureestructura_invoice_Class ;
		private string subGriddtesignatureestructura_invoice_Linesclass ;
		private string ROClassString ;
		private string edtInvoiceSiglaSII_Jsonclick ;
		private string edtInvoiceSiglaDescripcion_Jsonclick ;
		private string cmbDTESiglaEstado_Jsonclick ;
		private string cmbDTEObligatorio_Jsonclick ;
		private string sDynURL ;
		private string FormProcess ;
		private string bodyStyle ;
		private string i70DTEObligatorio ;
		private string subGriddtesignatureestructura_invoice_Header ;
		private bool entryPointCalled ;
		private bool toggleJsOutput ;
		private bool wbErr ;
		private string A137DTEObservacion ;
		private string Z137DTEObservacion ;
		private IGxSession AV8WebSession ;
		private GXProperties forbiddenHiddens ;
		private GXProperties forbiddenHiddens2 ;
		private GXWebGrid Griddtesignatureestructura_invoiceContainer ;
		private GXWebRow Griddtesignatureestructura_invoiceRow ;
		private GXWebColumn Griddtesignatureestructura_invoiceColumn ;
		/// <summary>
		/// Data store handles looked up by name in both constructors.
		/// </summary>
		private IGxDataStore dsAppBravarex ;
		private IGxDataStore dsLanrabex ;
		private IGxDataStore dsUserCore ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// These fields share names with execute's parameters, but execute reads and writes its own
		/// parameters, not these fields.
		/// </summary>
		private string aP0_tbCountry ;
		private string aP1_DTEName ;
		private string aP2_Gx_mode ;
		private GXCombobox cmbDTECabecera ;
		private GXCombobox cmbDTEMandatorio ;
		private GXCheckbox chkDTEAceptaVacio ;
		private GXCombobox cmbDTESiglaEstado ;
		private GXCombobox cmbDTEObligatorio ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Typed result buffers grouped by the T-prefixed number before the underscore; each array
		/// carries one attribute, with n-prefixed arrays as its null flags.
		/// </summary>
		private string[] T00027_A1tbCountry ;
		private string[] T00028_A6DTEName ;
		private string[] T00028_A89DTECabecera ;
		private bool[] T00028_n89DTECabecera ;
		private short[] T00028_A90DTERepite ;
		private bool[] T00028_n90DTERepite ;
		private string[] T00028_A91DTEDescripcion ;
		private bool[] T00028_n91DTEDescripcion ;
		private string[] T00028_A137DTEObservacion ;
		private bool[] T00028_n137DTEObservacion ;
		private short[] T00028_A92DTELargo ;
		private bool[] T00028_n92DTELargo ;
		private short[] T00028_A93DTELinea ;
		private bool[] T00028_n93DTELinea ;
		private string[] T00028_A7DTEMandatorio ;
		private bool[] T00028_n7DTEMandatorio ;
		private short[] T00028_A10DTEAceptaVacio ;
		private bool[] T00028_n10DTEAceptaVacio ;
		private string[] T00028_A1tbCountry ;
		private string[] T00029_A1tbCountry ;
		private string[] T00029_A6DTEName ;
		private string[] T00026_A6DTEName ;
		private string[] T00026_A89DTECabecera ;
		private bool[] T00026_n89DTECabecera ;
		private short[] T00026_A90DTERepite ;
		private bool[] T00026_n90DTERepite ;
		private string[] T00026_A91DTEDescripcion ;
		private bool[] T00026_n91DTEDescripcion ;
		private string[] T00026_A137DTEObservacion ;
		private bool[] T00026_n137DTEObservacion ;
		private short[] T00026_A92DTELargo ;
		private bool[] T00026_n92DTELargo ;
		private short[] T00026_A93DTELinea ;
		private bool[] T00026_n93DTELinea ;
		private string[] T00026_A7DTEMandatorio ;
		private bool[] T00026_n7DTEMandatorio ;
		private short[] T00026_A10DTEAceptaVacio ;
		private bool[] T00026_n10DTEAceptaVacio ;
		private string[] T00026_A1tbCountry ;
		private string[] T000210_A1tbCountry ;
		private string[] T000210_A6DTEName ;
		private string[] T000211_A1tbCountry ;
		private string[] T000211_A6DTEName ;
		private string[] T00025_A6DTEName ;
		private string[] T00025_A89DTECabecera ;
		private bool[] T00025_n89DTECabecera ;
		private short[] T00025_A90DTERepite ;
		private bool[] T00025_n90DTERepite ;
		private string[] T00025_A91DTEDescripcion ;
		private bool[] T00025_n91DTEDescripcion ;
		private string[] T00025_A137DTEObservacion ;
		private bool[] T00025_n137DTEObservacion ;
		private short[] T00025_A92DTELargo ;
		private bool[] T00025_n92DTELargo ;
		private short[] T00025_A93DTELinea ;
		private bool[] T00025_n93DTELinea ;
		private string[] T00025_A7DTEMandatorio ;
		private bool[] T00025_n7DTEMandatorio ;
		private short[] T00025_A10DTEAceptaVacio ;
		private bool[] T00025_n10DTEAceptaVacio ;
		private string[] T00025_A1tbCountry ;
		private string[] T000215_A1tbCountry ;
		private short[] T000215_A14TipoDTE ;
		private long[] T000215_A15Folio ;
		private string[] T000215_A6DTEName ;
		private string[] T000216_A1tbCountry ;
		private string[] T000216_A6DTEName ;
		private string[] T000217_A6DTEName ;
		private string[] T000217_A70DTEObligatorio ;
		private bool[] T000217_n70DTEObligatorio ;
		private string[] T000217_A136InvoiceSiglaDescripcion ;
		private bool[] T000217_n136InvoiceSiglaDescripcion ;
		private short[] T000217_A8DTESiglaEstado ;
		private bool[] T000217_n8DTESiglaEstado ;
		private string[] T000217_A1tbCountry ;
		private short[] T000217_A5InvoiceSiglaSII ;
		private string[] T00024_A136InvoiceSiglaDescripcion ;
		private bool[] T00024_n136InvoiceSiglaDescripcion ;
		private string[] T000218_A136InvoiceSiglaDescripcion ;
		private bool[] T000218_n136InvoiceSiglaDescripcion ;
		private string[] T000219_A1tbCountry ;
		private string[] T000219_A6DTEName ;
		private short[] T000219_A5InvoiceSiglaSII ;
		private string[] T00023_A6DTEName ;
		private string[] T00023_A70DTEObligatorio ;
		private bool[] T00023_n70DTEObligatorio ;
		private short[] T00023_A8DTESiglaEstado ;
		private bool[] T00023_n8DTESiglaEstado ;
		private string[] T00023_A1tbCountry ;
		private short[] T00023_A5InvoiceSiglaSII ;
		private string[] T00022_A6DTEName ;
		private string[] T00022_A70DTEObligatorio ;
		private bool[] T00022_n70DTEObligatorio ;
		private short[] T00022_A8DTESiglaEstado ;
		private bool[] T00022_n8DTESiglaEstado ;
		private string[] T00022_A1tbCountry ;
		private short[] T00022_A5InvoiceSiglaSII ;
		private string[] T000223_A136InvoiceSiglaDescripcion ;
		private bool[] T000223_n136InvoiceSiglaDescripcion ;
		private string[] T000224_A1tbCountry ;
		private string[] T000224_A6DTEName ;
		private short[] T000224_A5InvoiceSiglaSII ;
		/// <summary>
		/// Current invoice grid row index, starting at row 1; the two strings below hold the same
		/// index zero-padded to four digits.
		/// </summary>
		private int nGXsfl_103_idx=1 ;
		private string sGXsfl_103_idx="0001" ;
		private string sGXsfl_103_fel_idx="0001" ;
		private bool bGXsfl_103_Refreshing=false ;
		private IDataStoreProvider pr_appbravarex ;
		private IDataStoreProvider pr_lanrabex ;
		private IDataStoreProvider pr_usercore ;
		/// <summary>
		/// Page form whose meta items, such as the description, are added in INITTRN for requests
		/// that are not single-page-application requests.
		/// </summary>
		private GXWebForm Form ;
	}

}
