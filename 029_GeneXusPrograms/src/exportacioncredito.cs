namespace GeneXus.Programs {
	using System;
	using GeneXus.Configuration;
	using GeneXus.Procedure;
	using GeneXus.Utils;
	using GeneXus.Application;
	using GeneXus.Http;
	using System.Xml.Serialization;
	using GeneXus.Http.Server;
	using System.Security;
	using GeneXus.XML;
	using GeneXus.WebControls;
	using GeneXus.Encryption;
	using GeneXus.Metadata;
	using GeneXus.Data.NTier;
	public partial class exportacioncredito : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		protected void INITENV( )
		{
		}

		protected void INITTRN( )
		{
			initialize_properties( ) ;
			entryPointCalled = false;
			gxfirstwebparm = GetFirstPar( "ExpDTETipo");
			gxfirstwebparm_bkp = gxfirstwebparm;
			// The first parameter arrives encrypted for background calls. The raw value is kept so
			// a plain page load can restore it once no background-call name matched.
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
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxCallCrl_CLIENTEACREEDOR") == 0 )
			{
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				GXDLACLIENTEACREEDOR1I53( ) ;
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
				GXDLAEXPMARCA1I53( ) ;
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
				GXDLAMTCODIGO1I53( ) ;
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
				GXDLAMONEDACODIGO1I53( ) ;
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
				GXDLAEXPPUERTOORIGEN1I53( ) ;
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
				GXDLAFPCODIGO1I53( ) ;
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxCallCrl_EXPPUERTODESTINO") == 0 )
			{
				// The destination-port list depends on the customer's country, so ClientePais must
				// be read and assigned before the list is built.
				A744ClientePais = GetPar( "ClientePais");
				n744ClientePais = false;
				AssignAttri("", false, "A744ClientePais", A744ClientePais);
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				GXDLAEXPPUERTODESTINO1I53( A744ClientePais) ;
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxCallCrl_EXPREFTIPO") == 0 )
			{
				// The reference-type list is filtered by tbCountry, which is read here the same
				// way as ClientePais is for the port list.
				AV9tbCountry = GetPar( "tbCountry");
				AssignAttri("", false, "AV9tbCountry", AV9tbCountry);
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				GXDLAEXPREFTIPO1I55( AV9tbCountry) ;
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_37") == 0 )
			{
				A698ClienteAcreedor = GetPar( "ClienteAcreedor");
				n698ClienteAcreedor = false;
				AssignAttri("", false, "A698ClienteAcreedor", A698ClienteAcreedor);
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				gxLoad_37( A698ClienteAcreedor) ;
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_38") == 0 )
			{
				A729MTCodigo = (short)(NumberUtil.Val( GetPar( "MTCodigo"), "."));
				n729MTCodigo = false;
				AssignAttri("", false, "A729MTCodigo", StringUtil.LTrimStr( (decimal)(A729MTCodigo), 2, 0));
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				gxLoad_38( A729MTCodigo) ;
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_39") == 0 )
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
				gxLoad_39( A403MonedaCodigo) ;
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_40") == 0 )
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
				gxLoad_40( A212FPCodigo) ;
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
				// For event posts the first parameter is read again under its own name instead of
				// using the decrypted call name.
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
			else
			{
				// New-row requests are matched before the general validity check below. Each
				// invoke method reads its own row parameters and then validates with the stricter
				// check.
				if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Gridexportacionservicio_detalle") == 0 )
				{
					gxnrGridexportacionservicio_detalle_newrow_invoke( ) ;
					return  ;
				}
				if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Gridexportacion_referencia") == 0 )
				{
					gxnrGridexportacion_referencia_newrow_invoke( ) ;
					return  ;
				}
				if ( ! IsValidAjaxCall( false) )
				{
					GxWebError = 1;
					return  ;
				}
				// On an ordinary request, restore the undecrypted value so it can be parsed as
				// ExpDTETipo below.
				gxfirstwebparm = gxfirstwebparm_bkp;
			}
			// The key parameters are parsed only on a direct page request. Background calls carry
			// their own parameters and skip this.
			if ( ! entryPointCalled && ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
			{
				A706ExpDTETipo = (short)(NumberUtil.Val( gxfirstwebparm, "."));
				AssignAttri("", false, "A706ExpDTETipo", StringUtil.LTrimStr( (decimal)(A706ExpDTETipo), 3, 0));
				// A "viewer" request skips reading folio, mode and user, so those keep their
				// current values.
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
			// On the first visit a session cookie holding the encrypted key is created. GXKey is
			// then decrypted from the cookie on every request.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
			{
				gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", context.GetHttpSecure( ));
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
				Form.Meta.addItem("description", "Exportacion Credito/Debito", 0) ;
			}
			context.wjLoc = "";
			context.nUserReturn = 0;
			context.wbHandled = 0;
			if ( ! context.isAjaxRequest( ) )
			{
				// Initial focus is set only on full page loads, so background responses do not
				// move the user's cursor.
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

		public exportacioncredito( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsAppBravarex = context.GetDataStore("AppBravarex");
			dsLanrabex = context.GetDataStore("Lanrabex");
			dsUserCore = context.GetDataStore("UserCore");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Bravarex");
		}

		/// <summary>
		/// Embedded use shares the caller's context. Data stores are not loaded here, so they must
		/// already exist in that context.
		/// </summary>
		public exportacioncredito( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsAppBravarex = context.GetDataStore("AppBravarex");
			dsLanrabex = context.GetDataStore("Lanrabex");
			dsUserCore = context.GetDataStore("UserCore");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// The parameters are passed by reference and copied back after the page runs, so the
		/// caller sees any values the page changed.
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
			ExecutePrivate();
			aP0_ExpDTETipo=this.A706ExpDTETipo;
			aP1_ExpDTEFolio=this.A705ExpDTEFolio;
			aP2_Gx_mode=this.Gx_mode;
			aP3_ExpUsuario=this.AV7ExpUsuario;
		}

		private void ExecutePrivate( )
		{
			isStatic = false;
			webExecute();
		}

		protected override void createObjects( )
		{
			dynClienteAcreedor = new GXCombobox();
			dynExpMarca = new GXCombobox();
			cmbExpDTEForma = new GXCombobox();
			cmbExpDTETipo = new GXCombobox();
			dynMTCodigo = new GXCombobox();
			dynMonedaCodigo = new GXCombobox();
			dynExpPuertoOrigen = new GXCombobox();
			dynFPCodigo = new GXCombobox();
			dynExpPuertoDestino = new GXCombobox();
			cmbExpLinNro = new GXCombobox();
			dynExpRefTipo = new GXCombobox();
		}

		public override void webExecute( )
		{
			// Controls are created and initialised only once per instance, even if webExecute is
			// called again.
			if ( initialized == 0 )
			{
				createObjects();
				initialize();
			}
			INITENV();
			INITTRN();
			// Only non-background requests render through the master page, which draws this form
			// as its data area.
			if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
			{
				MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("masterhomegd", "GeneXus.Programs.masterhomegd", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext)});
				MasterPageObj.setDataArea(this,false);
				ValidateSpaRequest();
				MasterPageObj.webExecute();
				// An event post answers with JSON, or with a redirect when one is pending.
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
			// Cleanup runs on every path, including after GxWebError was set.
			cleanup();
		}

		/// <summary>
		/// Each combo value is forced to one of that combo's items. A combo with no items leaves
		/// its value untouched. Numeric codes go to text at their field width (type 3, MT code 2,
		/// origin port 4, destination port 3) and back. Clearing each n-flag marks the value as
		/// present rather than null. ExpDTETipo has no such flag.
		/// </summary>
		protected void fix_multi_value_controls( )
		{
			if ( dynClienteAcreedor.ItemCount > 0 )
			{
				A698ClienteAcreedor = (string)(dynClienteAcreedor.getValidValue(A698ClienteAcreedor));
				n698ClienteAcreedor = false;
				AssignAttri("", false, "A698ClienteAcreedor", A698ClienteAcreedor);
			}
			if ( dynExpMarca.ItemCount > 0 )
			{
				A714ExpMarca = (string)(dynExpMarca.getValidValue(A714ExpMarca));
				n714ExpMarca = false;
				AssignAttri("", false, "A714ExpMarca", A714ExpMarca);
			}
			if ( cmbExpDTEForma.ItemCount > 0 )
			{
				A745ExpDTEForma = cmbExpDTEForma.getValidValue(A745ExpDTEForma);
				n745ExpDTEForma = false;
				AssignAttri("", false, "A745ExpDTEForma", A745ExpDTEForma);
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
				A403MonedaCodigo = (string)(dynMonedaCodigo.getValidValue(A403MonedaCodigo));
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
				A212FPCodigo = (string)(dynFPCodigo.getValidValue(A212FPCodigo));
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
		/// Row count, row index and mode are read before validation, because the row builder needs
		/// them to number the new row.
		/// </summary>
		protected void gxnrGridexportacionservicio_detalle_newrow_invoke( )
		{
			nRC_GXsfl_185 = (int)(NumberUtil.Val( GetPar( "nRC_GXsfl_185"), "."));
			nGXsfl_185_idx = (int)(NumberUtil.Val( GetPar( "nGXsfl_185_idx"), "."));
			sGXsfl_185_idx = GetPar( "sGXsfl_185_idx");
			Gx_mode = GetPar( "Mode");
			setAjaxCallMode();
			if ( ! IsValidAjaxCall( true) )
			{
				GxWebError = 1;
				return  ;
			}
			gxnrGridexportacionservicio_detalle_newrow( ) ;
		}

		/// <summary>
		/// This grid also needs tbCountry, because its reference-type combo is filtered by country.
		/// </summary>
		protected void gxnrGridexportacion_referencia_newrow_invoke( )
		{
			nRC_GXsfl_203 = (int)(NumberUtil.Val( GetPar( "nRC_GXsfl_203"), "."));
			nGXsfl_203_idx = (int)(NumberUtil.Val( GetPar( "nGXsfl_203_idx"), "."));
			sGXsfl_203_idx = GetPar( "sGXsfl_203_idx");
			Gx_mode = GetPar( "Mode");
			AV9tbCountry = GetPar( "tbCountry");
			setAjaxCallMode();
			if ( ! IsValidAjaxCall( true) )
			{
				GxWebError = 1;
				return  ;
			}
			gxnrGridexportacion_referencia_newrow( ) ;
		}

		protected void Draw( )
		{
			if (context.isAjaxRequest( ))
			{
				disableOutput();
			}
			// When a redirect is pending, nothing is drawn.
			if ( GxWebStd.gx_redirect( context) )
			{
				return  ;
			}
			disable_std_buttons( ) ;
			enableDisable();
			set_caption( ) ;
			DrawControls( ) ;
			fix_multi_value_controls( ) ;
		}

		/// <summary>
		/// Row indexes start at 1. The string forms are the same index zero-padded to four digits,
		/// so 1 is "0001". Keep each pair in step.
		/// </summary>
		private int nGXsfl_185_idx=1;
		private int nGXsfl_203_idx=1;
		private string sGXsfl_185_idx="0001";
		private string sGXsfl_203_idx="0001";
		private string sGXsfl_185_fel_idx="0001";
		private string sGXsfl_203_fel_idx="0001";
		private bool bGXsfl_185_Refreshing=false;
		private bool bGXsfl_203_Refreshing=false;
	}
}
