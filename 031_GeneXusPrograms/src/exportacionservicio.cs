using System;
using System.Data.SqlTypes;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Metadata;
using GeneXus.Utils;

namespace GeneXus.Programs {
	public partial class exportacionservicio : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		private short GxWebError ;
		private short A729MTCodigo ;
		private short A706ExpDTETipo ;
		private short gxcookieaux ;
		private short initialized ;
		private short A719ExpPuertoOrigen ;
		private short A718ExpPuertoDestino ;
		private int nRC_GXsfl_202 ;
		private int nGXsfl_202_idx=1 ;
		private long A705ExpDTEFolio ;
		private string gxfirstwebparm ;
		private string gxfirstwebparm_bkp ;
		private string A744ClientePais ;
		private string A698ClienteAcreedor ;
		private string A403MonedaCodigo ;
		private string A212FPCodigo ;
		private string A776CuentaCodigo ;
		private string A779CuentaCecos ;
		private string Gx_mode ;
		private string AV7ExpUsuario ;
		private string sGXsfl_202_idx="0001" ;
		private string GXKey ;
		private string GX_FocusControl ;
		private string dynClienteAcreedor_Internalname ;
		private string sGXsfl_202_fel_idx="0001" ;
		private string A714ExpMarca ;
		private bool entryPointCalled ;
		private bool toggleJsOutput ;
		private bool n744ClientePais ;
		private bool n698ClienteAcreedor ;
		private bool n729MTCodigo ;
		private bool n403MonedaCodigo ;
		private bool n212FPCodigo ;
		private bool n776CuentaCodigo ;
		private bool n779CuentaCecos ;
		private bool wbErr ;
		private bool bGXsfl_202_Refreshing=false ;
		private bool n714ExpMarca ;
		private bool n719ExpPuertoOrigen ;
		private bool n718ExpPuertoDestino ;
		private GeneXus.Data.IGxDataStore dsAppBravarex;
		private GeneXus.Data.IGxDataStore dsLanrabex;
		private GeneXus.Data.IGxDataStore dsUserCore;
		private GeneXus.Data.IGxDataStore dsDefault;
		private short aP0_ExpDTETipo ;
		private long aP1_ExpDTEFolio ;
		private string aP2_Gx_mode ;
		private string aP3_ExpUsuario ;
		private GeneXus.WebControls.GXCombobox dynClienteAcreedor ;
		private GeneXus.WebControls.GXCombobox dynExpMarca ;
		private GeneXus.WebControls.GXCombobox cmbExpDTETipo ;
		private GeneXus.WebControls.GXCombobox dynMTCodigo ;
		private GeneXus.WebControls.GXCombobox dynMonedaCodigo ;
		private GeneXus.WebControls.GXCombobox dynExpPuertoOrigen ;
		private GeneXus.WebControls.GXCombobox dynFPCodigo ;
		private GeneXus.WebControls.GXCombobox dynExpPuertoDestino ;
		private GeneXus.WebControls.GXCombobox cmbExpLinNro ;
		private GeneXus.Http.GXWebForm Form ;
		protected void INITENV( )
		{
			if ( GxWebError != 0 )
			{
				return  ;
			}
			return  ;
		}

		protected void INITTRN( )
		{
			initialize_properties( ) ;
			entryPointCalled = false ;
			// The first parameter is either a background-request marker or the document type. The
			// raw value is kept so that a plain page load can restore it after decryption.
			gxfirstwebparm = GetFirstPar( "ExpDTETipo");
			gxfirstwebparm_bkp = gxfirstwebparm;
			gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
			toggleJsOutput = isJsOutputEnabled( );
			// Each marker below serves one drop-down list or one lookup and returns straight away.
			// The request is rejected with GxWebError = 1 when IsValidAjaxCall fails, and nothing
			// else runs.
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
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxCallCrl_CLIENTEACREEDOR") == 0 )
			{
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				GXDLACLIENTEACREEDOR1F53( ) ;
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxCallCrl_EXPMARCA") == 0 )
			{
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				GXDLAEXPMARCA1F53( ) ;
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxCallCrl_MTCODIGO") == 0 )
			{
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				GXDLAMTCODIGO1F53( ) ;
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxCallCrl_MONEDACODIGO") == 0 )
			{
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				GXDLAMONEDACODIGO1F53( ) ;
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxCallCrl_EXPPUERTOORIGEN") == 0 )
			{
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				GXDLAEXPPUERTOORIGEN1F53( ) ;
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxCallCrl_FPCODIGO") == 0 )
			{
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				GXDLAFPCODIGO1F53( ) ;
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxCallCrl_EXPPUERTODESTINO") == 0 )
			{
				// The destination-port list is filtered by the customer's country. ClientePais
				// must be read from the request and assigned before the list is built.
				A744ClientePais = GetPar( "ClientePais");
				n744ClientePais = false;
				AssignAttri("", false, "A744ClientePais", A744ClientePais);
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				GXDLAEXPPUERTODESTINO1F53( A744ClientePais) ;
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_35") == 0 )
			{
				// Lookups gxLoad_35 to gxLoad_39 take their key values from the request. Each key
				// is assigned, and its null flag cleared, before validation, so the key is set
				// even when the call is then rejected.
				A698ClienteAcreedor = GetPar( "ClienteAcreedor");
				n698ClienteAcreedor = false;
				AssignAttri("", false, "A698ClienteAcreedor", A698ClienteAcreedor);
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				gxLoad_35( A698ClienteAcreedor) ;
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_36") == 0 )
			{
				// MTCodigo is parsed with "." as the decimal separator and cast to short, so it is
				// shown with 2 digits.
				A729MTCodigo = (short)(NumberUtil.Val( GetPar( "MTCodigo"), "."));
				n729MTCodigo = false;
				AssignAttri("", false, "A729MTCodigo", StringUtil.LTrimStr( (decimal)(A729MTCodigo), 2, 0));
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				gxLoad_36( A729MTCodigo) ;
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_37") == 0 )
			{
				A403MonedaCodigo = GetPar( "MonedaCodigo");
				n403MonedaCodigo = false;
				AssignAttri("", false, "A403MonedaCodigo", A403MonedaCodigo);
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				gxLoad_37( A403MonedaCodigo) ;
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_38") == 0 )
			{
				A212FPCodigo = GetPar( "FPCodigo");
				n212FPCodigo = false;
				AssignAttri("", false, "A212FPCodigo", A212FPCodigo);
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				gxLoad_38( A212FPCodigo) ;
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_39") == 0 )
			{
				// Lookup 39 needs both the account code and the cost-centre value.
				A776CuentaCodigo = GetPar( "CuentaCodigo");
				n776CuentaCodigo = false;
				AssignAttri("", false, "A776CuentaCodigo", A776CuentaCodigo);
				A779CuentaCecos = GetPar( "CuentaCecos");
				n779CuentaCecos = false;
				AssignAttri("", false, "A779CuentaCecos", A779CuentaCecos);
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				gxLoad_39( A776CuentaCodigo,A779CuentaCecos) ;
				return  ;
			}
			{
				if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
				{
					setAjaxEventMode();
					if ( ! IsValidAjaxCall( true) )
					{
						GxWebError = 1;
						return  ;
					}
					// After an event-mode marker, the first parameter is read again so that it
					// holds the document type rather than the marker.
					gxfirstwebparm = GetFirstPar( "ExpDTETipo");
				}
				else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
				{
					if ( ! IsValidAjaxCall( true) )
					{
						GxWebError = 1;
						return  ;
					}
					gxfirstwebparm = GetFirstPar( "ExpDTETipo");
				}
				else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Gridexportacionservicio_detalle") == 0 )
				{
					gxnrGridexportacionservicio_detalle_newrow_invoke();
					return  ;
				}
				else
				{
					if ( ! IsValidAjaxCall( false) )
					{
						GxWebError = 1;
						return  ;
					}
					// On a plain request, the undecrypted value is put back so that the type can
					// be parsed from it.
					gxfirstwebparm = gxfirstwebparm_bkp;
				}
				// Key fields are taken from the URL only on a first, non-background load. On
				// background calls they come from the posted form state instead.
				if ( ( ! entryPointCalled && ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) ) )
				{
					A706ExpDTETipo = (short)(NumberUtil.Val( gxfirstwebparm, "."));
					AssignAttri("", false, "A706ExpDTETipo", StringUtil.LTrimStr( (decimal)(A706ExpDTETipo), 3, 0));
					// With "viewer", the folio, mode and user parameters are not read and keep
					// their current values.
					if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
					{
						A705ExpDTEFolio = (long)(NumberUtil.Val( GetPar( "ExpDTEFolio"), "."));
						AssignAttri("", false, "A705ExpDTEFolio", StringUtil.LTrimStr( (decimal)(A705ExpDTEFolio), 10, 0));
						Gx_mode = GetPar( "Mode");
						AssignAttri("", false, "Gx_mode", Gx_mode);
						AV7ExpUsuario = GetPar( "ExpUsuario");
						AssignAttri("", false, "AV7ExpUsuario", AV7ExpUsuario);
					}
				}
				if ( toggleJsOutput )
				{
				}
				// A session cookie is created once when absent. GXKey is then always decrypted
				// from it with the server key, so the cookie must exist before that line.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
				{
					gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", context.GetHttpSecure( ));
				}
				GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
				toggleJsOutput = isJsOutputEnabled( );
				init_web_controls( ) ;
				if ( toggleJsOutput )
				{
				}
				if ( ! context.isSpaRequest( ) )
				{
					if ( context.ExposeMetadata( ) )
					{
						Form.Meta.addItem("generator", "GeneXus .NET Framework 17_0_11-163677", 0) ;
					}
					Form.Meta.addItem("description", "Exportacion Servicio", 0) ;
				}
				context.wjLoc = "";
				context.nUserReturn = 0;
				context.wbHandled = 0;
				if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
				{
				}
				if ( ! context.isAjaxRequest( ) )
				{
					// Focus starts on the creditor-customer list, but only for full page loads.
					GX_FocusControl = dynClienteAcreedor_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
				wbErr = false;
				context.SetDefaultTheme("Bravarex");
				if ( ! context.IsLocalStorageSupported( ) )
				{
					context.PushCurrentUrl();
				}
			}
		}

		/// <summary>
		/// Row counters and the mode come from the request, so the new row is numbered after the
		/// rows the client already has.
		/// </summary>
		protected void gxnrGridexportacionservicio_detalle_newrow_invoke( )
		{
			nRC_GXsfl_202 = (int)(NumberUtil.Val( GetPar( "nRC_GXsfl_202"), "."));
			nGXsfl_202_idx = (int)(NumberUtil.Val( GetPar( "nGXsfl_202_idx"), "."));
			sGXsfl_202_idx = GetPar( "sGXsfl_202_idx");
			Gx_mode = GetPar( "Mode");
			setAjaxCallMode();
			if ( ! IsValidAjaxCall( true) )
			{
				GxWebError = 1;
				return  ;
			}
			gxnrGridexportacionservicio_detalle_newrow( ) ;
			return  ;
		}

		public exportacionservicio( )
		{
			context = new GeneXus.Application.GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsAppBravarex = context.GetDataStore("AppBravarex");
			dsLanrabex = context.GetDataStore("Lanrabex");
			dsUserCore = context.GetDataStore("UserCore");
			dsDefault = context.GetDataStore("Default");
			IsMain = true ;
			context.SetDefaultTheme("Bravarex");
		}

		/// <summary>
		/// Used when another object runs this form inside its own context. Data stores are shared,
		/// and IsMain is false.
		/// </summary>
		public exportacionservicio( GeneXus.Application.IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsAppBravarex = context.GetDataStore("AppBravarex");
			dsLanrabex = context.GetDataStore("Lanrabex");
			dsUserCore = context.GetDataStore("UserCore");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// The four key values are copied in before the page runs and copied back afterwards, so
		/// the caller sees any change made by the form.
		/// </summary>
		public void execute( ref short aP0_ExpDTETipo ,
							 ref long aP1_ExpDTEFolio ,
							 ref string aP2_Gx_mode ,
							 ref string aP3_ExpUsuario )
		{
			this.A706ExpDTETipo = aP0_ExpDTETipo;
			this.A705ExpDTEFolio = aP1_ExpDTEFolio;
			this.Gx_mode = aP2_Gx_mode;
			this.AV7ExpUsuario = aP3_ExpUsuario;
			executePrivate();
			aP0_ExpDTETipo=this.A706ExpDTETipo;
			aP1_ExpDTEFolio=this.A705ExpDTEFolio;
			aP2_Gx_mode=this.Gx_mode;
			aP3_ExpUsuario=this.AV7ExpUsuario;
		}

		private void executePrivate( )
		{
			isStatic = false ;
			webExecute();
		}

		protected override void createObjects( )
		{
			dynClienteAcreedor = new GeneXus.WebControls.GXCombobox();
			dynExpMarca = new GeneXus.WebControls.GXCombobox();
			cmbExpDTETipo = new GeneXus.WebControls.GXCombobox();
			dynMTCodigo = new GeneXus.WebControls.GXCombobox();
			dynMonedaCodigo = new GeneXus.WebControls.GXCombobox();
			dynExpPuertoOrigen = new GeneXus.WebControls.GXCombobox();
			dynFPCodigo = new GeneXus.WebControls.GXCombobox();
			dynExpPuertoDestino = new GeneXus.WebControls.GXCombobox();
			cmbExpLinNro = new GeneXus.WebControls.GXCombobox();
		}

		public override void webExecute( )
		{
			// Controls and state are built only once per instance, even if webExecute is called
			// again.
			if ( initialized == 0 )
			{
				createObjects();
				initialize();
			}
			INITENV();
			INITTRN();
			// The master page is only built for page loads and events. Lookup calls have already
			// written their answer and skip it.
			if ( GxWebError == 0 && ! isAjaxCallMode( ) )
			{
				// The master page gets a new context that shares this one's handle, data stores
				// and HTTP context, so both write to the same response.
				MasterPageObj = (GeneXus.Http.GXMasterPage) ClassLoader.GetInstance("masterhomegd", "GeneXus.Programs.masterhomegd", new Object[] { new GxContext( context.handle, context.DataStores, context.HttpContext)});
				MasterPageObj.setDataArea(this,false);
				ValidateSpaRequest();
				MasterPageObj.webExecute();
				if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
				{
					enableOutput();
					if ( ! context.isAjaxRequest( ) )
					{
						context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
					}
					// On a background request the JSON state is returned unless a redirect was
					// requested. In that case headers are rendered and the redirect is sent as an
					// Ajax command.
					if ( ! context.WillRedirect( ) )
					{
						AddString(context.getJSONResponse()) ;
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
			// Cleanup runs on every path, including rejected calls.
			cleanup();
		}

		/// <summary>
		/// Each list value is replaced by a value the list accepts, but only when the list has
		/// items. An empty list leaves the stored value as it is. Numeric codes are formatted at
		/// their field width before the check (type 3 digits, transport mode 2, origin port 4,
		/// destination port 3).
		/// </summary>
		protected void fix_multi_value_controls( )
		{
			if ( dynClienteAcreedor.ItemCount > 0 )
			{
				A698ClienteAcreedor = dynClienteAcreedor.getValidValue(A698ClienteAcreedor);
				n698ClienteAcreedor = false;
				AssignAttri("", false, "A698ClienteAcreedor", A698ClienteAcreedor);
			}
			if ( dynExpMarca.ItemCount > 0 )
			{
				A714ExpMarca = dynExpMarca.getValidValue(A714ExpMarca);
				n714ExpMarca = false;
				AssignAttri("", false, "A714ExpMarca", A714ExpMarca);
			}
			if ( cmbExpDTETipo.ItemCount > 0 )
			{
				A706ExpDTETipo = (short)(NumberUtil.Val( cmbExpDTETipo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A706ExpDTETipo), 3, 0))), "."));
				AssignAttri("", false, "A706ExpDTETipo", StringUtil.LTrimStr( (decimal)(A706ExpDTETipo), 3, 0));
			}
			if ( dynMTCodigo.ItemCount > 0 )
			{
				A729MTCodigo = (short)(NumberUtil.Val( dynMTCodigo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A729MTCodigo), 2, 0))), "."));
				n729MTCodigo = false;
				AssignAttri("", false, "A729MTCodigo", StringUtil.LTrimStr( (decimal)(A729MTCodigo), 2, 0));
			}
			if ( dynMonedaCodigo.ItemCount > 0 )
			{
				A403MonedaCodigo = dynMonedaCodigo.getValidValue(A403MonedaCodigo);
				n403MonedaCodigo = false;
				AssignAttri("", false, "A403MonedaCodigo", A403MonedaCodigo);
			}
			if ( dynExpPuertoOrigen.ItemCount > 0 )
			{
				A719ExpPuertoOrigen = (short)(NumberUtil.Val( dynExpPuertoOrigen.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A719ExpPuertoOrigen), 4, 0))), "."));
				n719ExpPuertoOrigen = false;
				AssignAttri("", false, "A719ExpPuertoOrigen", StringUtil.LTrimStr( (decimal)(A719ExpPuertoOrigen), 4, 0));
			}
			if ( dynFPCodigo.ItemCount > 0 )
			{
				A212FPCodigo = dynFPCodigo.getValidValue(A212FPCodigo);
				n212FPCodigo = false;
				AssignAttri("", false, "A212FPCodigo", A212FPCodigo);
			}
			if ( dynExpPuertoDestino.ItemCount > 0 )
			{
				A718ExpPuertoDestino = (short)(NumberUtil.Val( dynExpPuertoDestino.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A718ExpPuertoDestino), 3, 0))), "."));
				n718ExpPuertoDestino = false;
				AssignAttri("", false, "A718ExpPuertoDestino", StringUtil.LTrimStr( (decimal)(A718ExpPuertoDestino), 3, 0));
			}
		}

		/// <summary>
		/// The steps run in this order so that the controls are drawn before their values are
		/// matched to the items they now hold. A pending redirect stops drawing entirely.
		/// </summary>
		protected void Draw( )
		{
			if ( context.isAjaxRequest( ) )
			{
				disableOutput();
			}
			if ( GxWebStd.gx_redirect( context) )
			{
				return  ;
			}
			disable_std_buttons( ) ;
			enableDisable( ) ;
			set_caption( ) ;
			DrawControls( ) ;
			fix_multi_value_controls();
		}
	}
}
