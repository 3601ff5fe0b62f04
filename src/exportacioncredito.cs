/*
 * Serves a web form that edits one credit/debit note, keyed by a short type and a long folio, with
 * a grid of lines and a grid of references. webExecute creates the combos once, then INITTRN reads
 * the first request parameter. It either answers an Ajax request (an option list, a lookup load or
 * a new grid row) and returns, or takes key, mode and user from the request. Unless an error was
 * flagged or the request is an Ajax call, a master page draws the form through Draw and
 * DrawControls. All state lives in instance fields, with the mode in Gx_mode.
 */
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
	using GeneXus.Data;
	using GeneXus.Data.NTier;
	public partial class exportacioncredito : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Has no body, but webExecute still calls it before INITTRN on every request, so anything
		/// placed here runs before the request is sorted.
		/// </summary>
		protected void INITENV( )
		{
		}

		/// <summary>
		/// Sorts the request by its first parameter. Each Ajax command word in the chain below is
		/// answered in its own branch, which returns at once, so nothing after the chain runs for
		/// it. Event posts and plain requests fall through to read the key and set up the session
		/// cookie, meta tags, focus and theme. A failed IsValidAjaxCall in any branch sets
		/// GxWebError to 1 and returns, and webExecute then draws nothing.
		/// </summary>
		protected void INITTRN( )
		{
			// Properties are reset first, so every request starts from the same control state
			// before any parameter is read or echoed.
			initialize_properties( ) ;
			// Cleared here and tested below: the key is parsed from the request only while this is
			// false.
			entryPointCalled = false;
			// The first parameter is read under the key's name, but it may hold either a command
			// word such as dyncall or, on a plain page request, the note type itself.
			gxfirstwebparm = GetFirstPar( "ExpDTETipo");
			// The raw value is kept because the next line replaces it with its decrypted form. The
			// plain-request branch restores it, so the type is parsed from the text as it was
			// sent.
			gxfirstwebparm_bkp = gxfirstwebparm;
			gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
			// Taken before dispatch, so the Ajax branches run with the current setting; it is read
			// again further down for requests that fall through.
			toggleJsOutput = isJsOutputEnabled( );
			// A generic dynamic call: after the check, the next request parameter is handed to
			// dyncall.
			if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
			{
				// Call mode is set before the check; when the check passes, this mode alone keeps
				// webExecute from drawing the page after the branch returns.
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					// 1 marks the request as rejected, and webExecute tests for 0 before it loads
					// the master page.
					GxWebError = 1;
					return  ;
				}
				// The branch returns straight after dyncall, so none of the cookie, meta or focus
				// steps below run for it.
				dyncall( GetNextPar( )) ;
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxCallCrl_CLIENTEACREEDOR") == 0 )
			{
				// Rebuilds the client combo's option list; unlike the port and reference lists, it
				// reads no extra parameter.
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				// Only the option list is produced; no field of the note is changed by this
				// branch.
				GXDLACLIENTEACREEDOR1I53( ) ;
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxCallCrl_EXPMARCA") == 0 )
			{
				// Same shape as the client branch, for the brand combo's options.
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
				// Same shape, for the transport combo's options.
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
				// Same shape, for the currency combo's options.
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
				// Same shape, for the origin port combo's options.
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
				// Same shape, for the payment combo's options.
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
				// Unlike the lists above, this one needs a value. ClientePais is read, its n-flag
				// cleared and the value echoed to the client, all before the check, and it is then
				// passed to the destination-port list builder.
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
				// The reference-type list takes tbCountry instead, read and echoed the same way
				// before the check.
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
				// gxLoad_37 to gxLoad_40 answer single lookups. Each reads its key from the
				// request, clears the matching n-flag and echoes it before the validity check,
				// then passes the key to its load method.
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
				// The text goes through NumberUtil.Val with "." as decimal point and is cast to
				// short; "7" gives 7, and the echo writes it back left-trimmed with at most two
				// digits and no decimals.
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
				// Currency code is kept as text, with no numeric conversion.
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
				// Payment code is also kept as text.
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
				// An event post. Event mode is set and the first parameter is read again under the
				// key's name; since this branch does not return, processing continues below as for
				// a page.
				setAjaxEventMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				gxfirstwebparm = GetFirstPar( "ExpDTETipo");
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
			{
				// Same as the event branch, but without setting event mode.
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				gxfirstwebparm = GetFirstPar( "ExpDTETipo");
			}
			else
			{
				// New-row requests for the two grids skip the check here; each invoke method reads
				// its row parameters first and validates afterwards.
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
				// Plain requests are checked with false, unlike the true that every Ajax branch
				// passes.
				if ( ! IsValidAjaxCall( false) )
				{
					GxWebError = 1;
					return  ;
				}
				// Undoes the decryption, so the type below is parsed from the parameter as sent.
				gxfirstwebparm = gxfirstwebparm_bkp;
			}
			// Only a plain page request takes its key from the URL; Ajax calls and full-Ajax posts
			// keep what the fields already hold.
			if ( ! entryPointCalled && ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
			{
				// The first parameter becomes the type: "33" gives 33, echoed with at most three
				// digits.
				A706ExpDTETipo = (short)(NumberUtil.Val( gxfirstwebparm, "."));
				AssignAttri("", false, "A706ExpDTETipo", StringUtil.LTrimStr( (decimal)(A706ExpDTETipo), 3, 0));
				// With "viewer" as first parameter, folio, mode and user are not read and keep
				// their current values.
				if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
				{
					// The folio is parsed as long and echoed with at most ten digits, so "1024"
					// gives 1024.
					A705ExpDTEFolio = (long)(NumberUtil.Val( GetPar( "ExpDTEFolio"), "."));
					AssignAttri("", false, "A705ExpDTEFolio", StringUtil.LTrimStr( (decimal)(A705ExpDTEFolio), 10, 0));
					// Mode arrives as text; DrawControls tests it through IsDsp and IsDlt and
					// switches it to INS while it builds new rows.
					Gx_mode = GetPar( "Mode");
					AssignAttri("", false, "Gx_mode", Gx_mode);
					AV7ExpUsuario = GetPar( "ExpUsuario");
					AssignAttri("", false, "AV7ExpUsuario", AV7ExpUsuario);
				}
			}
			// A session cookie is created only when it is missing or blank; its value is the
			// encryption key encrypted with the server key.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
			{
				gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", context.GetHttpSecure( ));
			}
			// GXKey is read back from the cookie and decrypted with the server key on every
			// request that reaches this point, whether the cookie existed or was just set.
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
			toggleJsOutput = isJsOutputEnabled( );
			init_web_controls( ) ;
			// Meta tags are written only for requests that are not SPA requests, and the generator
			// tag also needs ExposeMetadata.
			if ( ! context.isSpaRequest( ) )
			{
				if ( context.ExposeMetadata( ) )
				{
					Form.Meta.addItem("generator", "GeneXus .NET Framework 17_0_11-163677", 0) ;
				}
				Form.Meta.addItem("description", "Exportacion Credito/Debito", 0) ;
			}
			// Redirect target, user-return code and handled flag are reset, so nothing carries
			// over into this request's events.
			context.wjLoc = "";
			context.nUserReturn = 0;
			context.wbHandled = 0;
			// Only a request that is not Ajax moves the focus, and it goes to the client combo.
			if ( ! context.isAjaxRequest( ) )
			{
				GX_FocusControl = dynClienteAcreedor_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			wbErr = false;
			context.SetDefaultTheme("Bravarex");
			// The current URL is pushed to the context only when local storage is not supported.
			if ( ! context.IsLocalStorageSupported( ) )
			{
				context.PushCurrentUrl();
			}
		}

		/// <summary>
		/// Standalone entry: builds its own context, loads the data stores into it, takes the four
		/// it needs by name and marks itself as main.
		/// </summary>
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
		/// Embedded entry: shares the caller's context and takes the four stores from it by name,
		/// without loading any; IsMain stays false.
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
		/// Copies the four arguments into the type, folio, mode and user fields, runs the page,
		/// then copies the fields back, so the caller sees whatever values the fields hold when the
		/// page ends.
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

		/// <summary>
		/// Clears isStatic, then runs the same webExecute that a web request runs.
		/// </summary>
		private void ExecutePrivate( )
		{
			isStatic = false;
			webExecute();
		}

		/// <summary>
		/// Creates all eleven combos, including cmbExpLinNro and dynExpRefTipo, which the header
		/// does not draw. fix_multi_value_controls and DrawControls read these objects, so this
		/// must run before either.
		/// </summary>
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

		/// <summary>
		/// Per request the order is: objects once, INITENV, INITTRN, then the master page only if
		/// INITTRN left no error and did not enter Ajax call mode. cleanup runs last on every path.
		/// </summary>
		public override void webExecute( )
		{
			if ( initialized == 0 )
			{
				// createObjects comes before initialize, and both run only while initialized is 0.
				createObjects();
				initialize();
			}
			INITENV();
			INITTRN();
			if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
			{
				// The master page is loaded by name through ClassLoader, with a fresh context that
				// shares this one's handle, data stores and HTTP context; setDataArea then hands
				// it this form to draw inside it.
				MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("masterhomegd", "GeneXus.Programs.masterhomegd", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext)});
				MasterPageObj.setDataArea(this,false);
				ValidateSpaRequest();
				MasterPageObj.webExecute();
				// Full-Ajax event posts are answered with the context's JSON response unless a
				// redirect is pending.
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
						// With a redirect pending, output is turned off, then headers, the
						// redirect to wjLoc and the queued Ajax commands are sent instead of JSON.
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
			// Reached on every path, including rejected requests and Ajax calls already answered
			// in INITTRN.
			cleanup();
		}

		/// <summary>
		/// Forces each combo that has options to hold a value it accepts. The current value is
		/// passed through getValidValue and written back, and its n-flag is cleared; a combo with
		/// no items leaves its value as it is. Draw calls this after DrawControls, so the markup
		/// already written used the values from before this pass.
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
				// Numeric codes make a round trip through text: with a type of 33, Str with length
				// 3 and Trim give "33", getValidValue checks it and Val with a cast turns the
				// answer back into a short. The type has no n-flag, unlike the other codes.
				A706ExpDTETipo = (short)(NumberUtil.Val( cmbExpDTETipo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A706ExpDTETipo), 3, 0))), "."));
				AssignAttri("", false, "A706ExpDTETipo", StringUtil.LTrimStr( (decimal)(A706ExpDTETipo), 3, 0));
			}
			if ( dynMTCodigo.ItemCount > 0 )
			{
				// Same round trip with width 2; the origin port uses 4 and the destination port 3.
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
		/// Reads the line grid's row count, row index, its text form and the mode from the request,
		/// then validates, and only then builds the new row. A failed check sets GxWebError and
		/// builds nothing.
		/// </summary>
		protected void gxnrGridexportacionservicio_detalle_newrow_invoke( )
		{
			nRC_GXsfl_185 = (int)(NumberUtil.Val( GetPar( "nRC_GXsfl_185"), "."));
			nGXsfl_185_idx = (int)(NumberUtil.Val( GetPar( "nGXsfl_185_idx"), "."));
			sGXsfl_185_idx = GetPar( "sGXsfl_185_idx");
			// The request's mode overwrites Gx_mode before the row is built, so the new row
			// follows the mode the client sent.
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
		/// Same as the line grid's invoke, except that tbCountry is also read before validation for
		/// the reference row.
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

		/// <summary>
		/// Prepares and writes the form. Output is turned off for Ajax requests, and a pending
		/// redirect ends drawing at once. Button and field states are settled by
		/// disable_std_buttons and enableDisable before DrawControls reads the _Enabled and
		/// _Visible fields, and the combos are fixed last.
		/// </summary>
		protected void Draw( )
		{
			if (context.isAjaxRequest( ))
			{
				disableOutput();
			}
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
		/// The view: the caption and the standard buttons; in the note's group the issuer, customer,
		/// brand and form, the document (type, folio, date), the shipment (transport, ship, currency
		/// with its exchange rate, ports, payment, shipping date, weights), the grid of lines with the
		/// total, the grid of references and the confirm, cancel and delete buttons. Choosing another
		/// currency posts the form with its MONEDACODIGO.ISVALID event, as the page's script does when
		/// the currency is validated. A grid shows the posted rows again unless a confirm has just been
		/// saved, else the stored ones, then blank rows to add more outside display and delete modes.
		/// </summary>
		protected void DrawControls( )
		{
			// The title text comes from lblTxtsoporte_Caption rather than from a literal, so it
			// can change between requests.
			GxWebStd.gx_label_ctrl( context, lblTxtsoporte_Internalname, lblTxtsoporte_Caption, 1, "TextBlockTitle");
			// The toolbar posts fixed event names such as EFIRST. and ENEXT. Only confirm and
			// delete also take an enabled flag, so those two can be shown but inactive.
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
			// Opens the group with grpGroupdata_Caption; the matching close is the fieldset tag
			// written after the reference grid.
			GxWebStd.gx_group_start( context, grpGroupdata_Internalname, grpGroupdata_Caption, 1, 0, "px", 0, "px", "Group", "", "HLP_ExportacionCredito.htm");
			context.WriteHtmlText( "<table id=\""+tblTable11_Internalname+"\" class=\"Table\"><tbody>") ;
			context.WriteHtmlText( "<tr><td>Emisor</td><td>") ;
			// Text values are right-trimmed before they are written, so trailing padding on a
			// value is not shown.
			GxWebStd.gx_single_line_edit( context, edtExpRznSocEmis_Internalname, StringUtil.RTrim( A753ExpRznSocEmis), edtExpRznSocEmis_Enabled, 100, "Attribute");
			context.WriteHtmlText( "</td></tr>") ;
			context.WriteHtmlText( "<tr><td>") ;
			GxWebStd.gx_label_ctrl( context, lblTextblockvendedor2_Internalname, "Cliente", 1, "TextBlock");
			context.WriteHtmlText( "</td><td>") ;
			GxWebStd.gx_combobox_ctrl1( context, dynClienteAcreedor, StringUtil.RTrim( A698ClienteAcreedor), "Attribute");
			context.WriteHtmlText( "</td></tr>") ;
			context.WriteHtmlText( "<tr><td>") ;
			GxWebStd.gx_label_ctrl( context, lblTextblockvendedor3_Internalname, "Dirección", 1, "TextBlock");
			context.WriteHtmlText( "</td><td>") ;
			GxWebStd.gx_single_line_edit( context, edtClienteDireccion_Internalname, StringUtil.RTrim( A699ClienteDireccion), edtClienteDireccion_Enabled, 100, "Attribute");
			context.WriteHtmlText( "</td></tr>") ;
			context.WriteHtmlText( "<tr><td>") ;
			GxWebStd.gx_label_ctrl( context, lblTextblockvendedor4_Internalname, "Marca", 1, "TextBlock");
			context.WriteHtmlText( "</td><td>") ;
			GxWebStd.gx_combobox_ctrl1( context, dynExpMarca, StringUtil.RTrim( A714ExpMarca), "Attribute");
			context.WriteHtmlText( "</td></tr>") ;
			context.WriteHtmlText( "<tr><td>") ;
			GxWebStd.gx_label_ctrl( context, lblTextblockvendedor5_Internalname, "Forma", 1, "TextBlock");
			context.WriteHtmlText( "</td><td>") ;
			GxWebStd.gx_combobox_ctrl1( context, cmbExpDTEForma, StringUtil.RTrim( A745ExpDTEForma), "Attribute");
			context.WriteHtmlText( "</td></tr>") ;
			context.WriteHtmlText( "</tbody></table>") ;
			context.WriteHtmlText( "<table id=\""+tblTable9_Internalname+"\" class=\"Table\"><tbody><tr><td>") ;
			GxWebStd.gx_label_ctrl( context, lblTextblockrutemisor_Internalname, "RUT emisor", 1, "TextBlock");
			context.WriteHtmlText( "</td><td>") ;
			GxWebStd.gx_single_line_edit( context, edtExpRutEmisor_Internalname, StringUtil.RTrim( A752ExpRutEmisor), edtExpRutEmisor_Enabled, 12, "Attribute");
			context.WriteHtmlText( "</td></tr></tbody></table>") ;
			context.WriteHtmlText( "<table id=\""+tblTable10_Internalname+"\" class=\"Table\"><tbody>") ;
			context.WriteHtmlText( "<tr><td>") ;
			GxWebStd.gx_label_ctrl( context, lblTextblockrutemisor2_Internalname, "Tipo documento", 1, "TextBlock");
			context.WriteHtmlText( "</td><td>") ;
			// The type combo gets its value as trimmed text, so 33 becomes "33".
			GxWebStd.gx_combobox_ctrl1( context, cmbExpDTETipo, StringUtil.Trim( StringUtil.Str( (decimal)(A706ExpDTETipo), 3, 0)), "Attribute");
			context.WriteHtmlText( "</td></tr>") ;
			context.WriteHtmlText( "<tr><td>") ;
			GxWebStd.gx_label_ctrl( context, lblTextblockfolio_Internalname, "Folio", 1, "TextBlock");
			context.WriteHtmlText( "</td><td>") ;
			// The folio is written with NToC at ten digits, no decimals, "," as decimal point and
			// no thousands separator, then left-trimmed; 1024 shows as "1024".
			GxWebStd.gx_single_line_edit( context, edtExpDTEFolio_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A705ExpDTEFolio), 10, 0, ",", "")), edtExpDTEFolio_Enabled, 10, "Attribute");
			context.WriteHtmlText( "</td></tr>") ;
			context.WriteHtmlText( "<tr><td>Fecha</td><td>") ;
			// Dates go through the context's local formatting with the mask "99/99/9999".
			GxWebStd.gx_single_line_edit( context, edtExpDTEFecha_Internalname, context.localUtil.Format(A704ExpDTEFecha, "99/99/9999"), edtExpDTEFecha_Enabled, 10, "Attribute");
			context.WriteHtmlText( "</td></tr>") ;
			context.WriteHtmlText( "</tbody></table>") ;
			context.WriteHtmlText( "<table id=\""+tblTable16_Internalname+"\" class=\"Table\"><tbody>") ;
			context.WriteHtmlText( "<tr><td>") ;
			GxWebStd.gx_label_ctrl( context, lblTextblockexpfechaembarque2_Internalname, "Medio transporte", 1, "TextBlock");
			context.WriteHtmlText( "</td><td>") ;
			// Numeric codes reach their combos as trimmed text of the same widths that
			// fix_multi_value_controls uses.
			GxWebStd.gx_combobox_ctrl1( context, dynMTCodigo, StringUtil.Trim( StringUtil.Str( (decimal)(A729MTCodigo), 2, 0)), "Attribute");
			context.WriteHtmlText( "</td><td>") ;
			GxWebStd.gx_label_ctrl( context, lblTextblockfmapago_Internalname, "Forma de pago", 1, "TextBlock");
			context.WriteHtmlText( "</td><td>") ;
			GxWebStd.gx_combobox_ctrl1( context, dynFPCodigo, StringUtil.RTrim( A212FPCodigo), "Attribute");
			context.WriteHtmlText( "</td></tr>") ;
			context.WriteHtmlText( "<tr><td>") ;
			GxWebStd.gx_label_ctrl( context, lblTextblockexpnave_Internalname, "Nave", 1, "TextBlock");
			context.WriteHtmlText( "</td><td>") ;
			GxWebStd.gx_single_line_edit( context, edtExpNave_Internalname, StringUtil.RTrim( A715ExpNave), edtExpNave_Enabled, 60, "Attribute");
			context.WriteHtmlText( "</td><td>") ;
			GxWebStd.gx_label_ctrl( context, lblTextblockexpfechaembarque_Internalname, "Fecha embarque", 1, "TextBlock");
			context.WriteHtmlText( "</td><td>") ;
			GxWebStd.gx_single_line_edit( context, edtExpFechaEmbarque_Internalname, context.localUtil.Format(A707ExpFechaEmbarque, "99/99/9999"), edtExpFechaEmbarque_Enabled, 10, "Attribute");
			context.WriteHtmlText( "</td></tr>") ;
			context.WriteHtmlText( "<tr><td>") ;
			GxWebStd.gx_label_ctrl( context, lblTextblockmonedacodigo_Internalname, "Moneda", 1, "TextBlock");
			context.WriteHtmlText( "</td><td>") ;
			// Unlike the other combos, currency is written as raw HTML through ComboHtml, so it
			// can carry its own onchange script that posts the whole form.
			context.WriteHtmlText( GxWebStd.ComboHtml( dynMonedaCodigo, dynMonedaCodigo_Internalname, StringUtil.RTrim( A403MonedaCodigo), dynMonedaCodigo.Enabled, "Attribute", " onchange=\"document.getElementById('_EventName').value='EMONEDACODIGO.ISVALID.';this.form.submit()\"")) ;
			context.WriteHtmlText( "</td><td>") ;
			GxWebStd.gx_label_ctrl( context, lblTextblockmonedacodigo2_Internalname, "Tipo de cambio", 1, "TextBlock");
			context.WriteHtmlText( "</td><td>") ;
			// Two decimals with "," as decimal point: 950.5 is shown as "950,50"; the weights
			// below use the same format.
			GxWebStd.gx_single_line_edit( context, edtExpTipoCambio_Internalname, StringUtil.LTrim( StringUtil.NToC( A787ExpTipoCambio, 8, 2, ",", "")), edtExpTipoCambio_Enabled, 8, "Attribute");
			context.WriteHtmlText( "</td></tr>") ;
			context.WriteHtmlText( "<tr><td>") ;
			GxWebStd.gx_label_ctrl( context, lblTextblockexppuertoorigen_Internalname, "Puerto origen", 1, "TextBlock");
			context.WriteHtmlText( "</td><td>") ;
			GxWebStd.gx_combobox_ctrl1( context, dynExpPuertoOrigen, StringUtil.Trim( StringUtil.Str( (decimal)(A719ExpPuertoOrigen), 4, 0)), "Attribute");
			context.WriteHtmlText( "</td><td>") ;
			GxWebStd.gx_label_ctrl( context, lblTextblockexppuertodestino_Internalname, "Puerto destino", 1, "TextBlock");
			context.WriteHtmlText( "</td><td>") ;
			GxWebStd.gx_combobox_ctrl1( context, dynExpPuertoDestino, StringUtil.Trim( StringUtil.Str( (decimal)(A718ExpPuertoDestino), 3, 0)), "Attribute");
			context.WriteHtmlText( "</td></tr>") ;
			context.WriteHtmlText( "<tr><td>") ;
			GxWebStd.gx_label_ctrl( context, lblTextblockexppesoneto_Internalname, "Peso neto", 1, "TextBlock");
			context.WriteHtmlText( "</td><td>") ;
			GxWebStd.gx_single_line_edit( context, edtExpPesoNeto_Internalname, StringUtil.LTrim( StringUtil.NToC( A717ExpPesoNeto, 8, 2, ",", "")), edtExpPesoNeto_Enabled, 8, "Attribute");
			context.WriteHtmlText( "</td><td>") ;
			GxWebStd.gx_label_ctrl( context, lblTextblockexppesobruto_Internalname, "Peso bruto", 1, "TextBlock");
			context.WriteHtmlText( "</td><td>") ;
			GxWebStd.gx_single_line_edit( context, edtExpPesoBruto_Internalname, StringUtil.LTrim( StringUtil.NToC( A716ExpPesoBruto, 8, 2, ",", "")), edtExpPesoBruto_Enabled, 8, "Attribute");
			context.WriteHtmlText( "</td></tr>") ;
			context.WriteHtmlText( "</tbody></table>") ;
			/* Grid of lines */
			StartGridControl185( ) ;
			// The row index starts at 0 here, even though the field is declared with 1.
			nGXsfl_185_idx = 0;
			// On a GET the stored lines are always shown, and on a POST only when nKeyPressed is 1
			// and AnyError is 0. For example, a POST with nKeyPressed 1 and AnyError 1 re-shows
			// the posted rows, so the typed values are kept.
			if ( ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) && ! ( ( nKeyPressed == 1 ) && ( AnyError == 0 ) ) )
			{
				/* The posted rows, as the user left them. */
				sMode54 = Gx_mode;
				// The loop has no step of its own; it ends only because ReadRow1I54 advances
				// nGXsfl_185_idx toward nRC_GXsfl_185, the row count sent back by the client.
				while ( nGXsfl_185_idx < nRC_GXsfl_185 )
				{
					ReadRow1I54( ) ;
					// A row never stored is handled in INS mode, while stored rows use the page
					// mode saved in sMode54.
					Gx_mode = ( ( nRcdExists_54 == 0 ) ? "INS" : sMode54);
					standaloneModal1I54( ) ;
					SendRow1I54( ) ;
				}
				// The page mode is restored once all posted rows are sent.
				Gx_mode = sMode54;
			}
			else
			{
				/* The stored lines of the note. */
				ScanStart1I54( ) ;
				// Stored lines are read until RcdFound54 drops to 0, and each is marked as
				// existing, unmodified and not deleted before it is added.
				while ( RcdFound54 != 0 )
				{
					init_level_properties54( ) ;
					standaloneModal1I54( ) ;
					getByPrimaryKey1I54( ) ;
					nRcdExists_54 = 1;
					nIsMod_54 = 0;
					nRcdDeleted_54 = 0;
					AddRow1I54( ) ;
					ScanNext1I54( ) ;
				}
				ScanEnd1I54( ) ;
				// Five blank rows follow the stored lines; the POST path does not set this count,
				// so there it keeps whatever value it already held.
				nBlankRcdCount54 = 5;
			}
			// Display and delete modes get no blank rows.
			if ( ! IsDsp( ) && ! IsDlt( ) )
			{
				/* Blank rows to add lines. */
				sMode54 = Gx_mode;
				// Blank rows are built in INS mode with cleared values and no existing, modified
				// or deleted mark; the page mode is put back afterwards.
				Gx_mode = "INS";
				InitAll1I54( ) ;
				init_level_properties54( ) ;
				nRcdExists_54 = 0;
				nIsMod_54 = 0;
				nRcdDeleted_54 = 0;
				// Each pass adds one row and counts down, so a count of 5 adds five rows and a
				// count of 0 adds none.
				while ( nBlankRcdCount54 > 0 )
				{
					standaloneNotModal1I54( ) ;
					standaloneModal1I54( ) ;
					AddRow1I54( ) ;
					nBlankRcdCount54 = (short)(nBlankRcdCount54-1);
				}
				Gx_mode = sMode54;
			}
			// The six headings are written here; the rows themselves come whole from the
			// container's ToHtmlRows.
			context.WriteHtmlText( "<table id=\""+subGridexportacionservicio_detalle_Internalname+"\" class=\""+subGridexportacionservicio_detalle_Class+"\"><thead><tr><th>Línea</th><th>Código</th><th>Cantidad</th><th>Descripción</th><th>Precio unitario</th><th>Subtotal</th></tr></thead><tbody>") ;
			context.WriteHtmlText( Gridexportacionservicio_detalleContainer.ToHtmlRows()) ;
			context.WriteHtmlText( "</tbody></table>") ;
			context.WriteHtmlText( "<table id=\""+tblTable6_Internalname+"\" class=\"Table\"><tbody><tr><td>") ;
			GxWebStd.gx_label_ctrl( context, lblTextblockexptotal_Internalname, "Total", 1, "TextBlock");
			context.WriteHtmlText( "</td><td>") ;
			// The total uses twelve places with two decimals and "," as decimal point, so 1500
			// shows as "1500,00".
			GxWebStd.gx_single_line_edit( context, edtExpTotal_Internalname, StringUtil.LTrim( StringUtil.NToC( A724ExpTotal, 12, 2, ",", "")), edtExpTotal_Enabled, 12, "Attribute");
			context.WriteHtmlText( "</td></tr></tbody></table>") ;
			GxWebStd.gx_label_ctrl( context, lblTitlereferencia_Internalname, "Referencias", 1, "TextBlockTitle");
			/* Grid of references */
			StartGridControl203( ) ;
			// The reference grid goes through the same three steps as the line grid, with its own
			// counters, its own scan and nRC_GXsfl_203.
			nGXsfl_203_idx = 0;
			if ( ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) && ! ( ( nKeyPressed == 1 ) && ( AnyError == 0 ) ) )
			{
				sMode55 = Gx_mode;
				// As in the line grid, ReadRow1I55 must move nGXsfl_203_idx forward for this loop
				// to end.
				while ( nGXsfl_203_idx < nRC_GXsfl_203 )
				{
					ReadRow1I55( ) ;
					// A posted reference that was never stored is handled in INS mode.
					Gx_mode = ( ( nRcdExists_55 == 0 ) ? "INS" : sMode55);
					standaloneModal1I55( ) ;
					SendRow1I55( ) ;
				}
				Gx_mode = sMode55;
			}
			else
			{
				ScanStart1I55( ) ;
				// Stored references are read until RcdFound55 drops to 0.
				while ( RcdFound55 != 0 )
				{
					init_level_properties55( ) ;
					standaloneModal1I55( ) ;
					getByPrimaryKey1I55( ) ;
					nRcdExists_55 = 1;
					nIsMod_55 = 0;
					nRcdDeleted_55 = 0;
					AddRow1I55( ) ;
					ScanNext1I55( ) ;
				}
				ScanEnd1I55( ) ;
				// Five blank reference rows follow the stored ones; the POST path leaves this
				// count as it was.
				nBlankRcdCount55 = 5;
			}
			// Again, display and delete modes get no blank rows.
			if ( ! IsDsp( ) && ! IsDlt( ) )
			{
				sMode55 = Gx_mode;
				Gx_mode = "INS";
				InitAll1I55( ) ;
				init_level_properties55( ) ;
				nRcdExists_55 = 0;
				nIsMod_55 = 0;
				nRcdDeleted_55 = 0;
				while ( nBlankRcdCount55 > 0 )
				{
					standaloneNotModal1I55( ) ;
					standaloneModal1I55( ) ;
					AddRow1I55( ) ;
					nBlankRcdCount55 = (short)(nBlankRcdCount55-1);
				}
				Gx_mode = sMode55;
			}
			// Four headings: type, folio, date and reason.
			context.WriteHtmlText( "<table id=\""+subGridexportacion_referencia_Internalname+"\" class=\""+subGridexportacion_referencia_Class+"\"><thead><tr><th>Tipo</th><th>Folio</th><th>Fecha</th><th>Razón</th></tr></thead><tbody>") ;
			context.WriteHtmlText( Gridexportacion_referenciaContainer.ToHtmlRows()) ;
			context.WriteHtmlText( "</tbody></table>") ;
			// Closes the group begun before the first table.
			context.WriteHtmlText( "</fieldset>") ;
			context.WriteHtmlText( "<div id=\""+tblTable3_Internalname+"\">") ;
			// The bottom buttons take a visibility flag only and are always enabled, unlike the
			// toolbar's confirm and delete.
			GxWebStd.gx_button_ctrl( context, bttBtn_enter_Internalname, "Confirmar", "EENTER.", bttBtn_enter_Visible, 1, "BtnEnter");
			GxWebStd.gx_button_ctrl( context, bttBtn_cancel_Internalname, "Cancelar", "ECANCEL.", bttBtn_cancel_Visible, 1, "BtnCancel");
			GxWebStd.gx_button_ctrl( context, bttBtn_delete_Internalname, "Eliminar", "EDELETE.", bttBtn_delete_Visible, 1, "BtnDelete");
			context.WriteHtmlText( "</div>") ;
		}

		/// <summary>
		/// Current row index of each grid; they are declared with 1, but DrawControls sets them to
		/// 0 before filling.
		/// </summary>
		private int nGXsfl_185_idx=1;
		private int nGXsfl_203_idx=1;
		/// <summary>
		/// Text forms of the row indexes, four digits wide and starting at "0001"; the line grid's
		/// new-row request reads its own from the request.
		/// </summary>
		private string sGXsfl_185_idx="0001";
		private string sGXsfl_203_idx="0001";
		private string sGXsfl_185_fel_idx="0001";
		private string sGXsfl_203_fel_idx="0001";
		/// <summary>
		/// Refresh flags for the two grids, false until set.
		/// </summary>
		private bool bGXsfl_185_Refreshing=false;
		private bool bGXsfl_203_Refreshing=false;
		/// <summary>
		/// Note type, the first part of the key; it is set from the request, through execute or by
		/// the type combo's round trip.
		/// </summary>
		private short A706ExpDTETipo ;
		private short A718ExpPuertoDestino ;
		private short A719ExpPuertoOrigen ;
		private short A723ExpRefTipo ;
		private short A729MTCodigo ;
		private short A754ExpTasaIVA ;
		private short AV12UsrPerfil ;
		/// <summary>
		/// While this is nonzero, DrawControls re-shows the posted rows even after a key press.
		/// </summary>
		private short AnyError ;
		/// <summary>
		/// Any nonzero value stops webExecute from drawing the page; INITTRN and both invoke
		/// methods set it to 1 when a check fails.
		/// </summary>
		private short GxWebError ;
		private short Gx_BScreen ;
		private short IsConfirmed ;
		private short IsModified ;
		/// <summary>
		/// Scan flags: the grid loops keep reading stored rows while RcdFound54 or RcdFound55 is
		/// nonzero.
		/// </summary>
		private short RcdFound53 ;
		private short RcdFound54 ;
		private short RcdFound55 ;
		/// <summary>
		/// Z-prefixed fields pair by number and type with the A-prefixed fields of the same name.
		/// </summary>
		private short Z706ExpDTETipo ;
		private short Z718ExpPuertoDestino ;
		private short Z719ExpPuertoOrigen ;
		private short Z723ExpRefTipo ;
		private short Z729MTCodigo ;
		private short Z754ExpTasaIVA ;
		private short gxajaxcallmode ;
		private short gxcookieaux ;
		/// <summary>
		/// createObjects and initialize run only while this is 0.
		/// </summary>
		private short initialized ;
		private short nIsDirty_53 ;
		private short nIsDirty_54 ;
		private short nIsDirty_55 ;
		private short nIsMod_54 ;
		private short nIsMod_55 ;
		/// <summary>
		/// 1, together with AnyError 0, makes DrawControls show stored rows instead of posted ones
		/// on a POST.
		/// </summary>
		private short nKeyPressed ;
		private short nRcdDeleted_54 ;
		private short nRcdDeleted_55 ;
		/// <summary>
		/// Number of blank rows still to add; DrawControls sets 5 when it lists stored rows and
		/// counts down to 0.
		/// </summary>
		private short nBlankRcdCount54 ;
		private short nBlankRcdCount55 ;
		/// <summary>
		/// 0 means the row being handled is not stored, which puts a posted row into INS mode.
		/// </summary>
		private short nRcdExists_54 ;
		private short nRcdExists_55 ;
		/// <summary>
		/// Display settings of the reference grid; the line grid's matching settings follow.
		/// </summary>
		private short subGridexportacion_referencia_Allowcollapsing ;
		private short subGridexportacion_referencia_Allowhovering ;
		private short subGridexportacion_referencia_Allowselection ;
		private short subGridexportacion_referencia_Backcolorstyle ;
		private short subGridexportacion_referencia_Collapsed ;
		private short subGridexportacionservicio_detalle_Allowcollapsing ;
		private short subGridexportacionservicio_detalle_Allowhovering ;
		private short subGridexportacionservicio_detalle_Allowselection ;
		private short subGridexportacionservicio_detalle_Backcolorstyle ;
		private short subGridexportacionservicio_detalle_Collapsed ;
		/// <summary>
		/// Line quantity, an int, with its Z companion below.
		/// </summary>
		private int A708ExpLinCantidad ;
		private int Z708ExpLinCantidad ;
		/// <summary>
		/// Visibility of the bottom buttons, passed unchanged to gx_button_ctrl.
		/// </summary>
		private int bttBtn_cancel_Visible ;
		private int bttBtn_delete_Visible ;
		private int bttBtn_enter_Visible ;
		private int defcmbExpLinNro_Enabled ;
		private int defdynExpRefTipo_Enabled ;
		private int defedtExpRefFolio_Enabled ;
		/// <summary>
		/// Enabled flags for the single-line edits, each passed to gx_single_line_edit as drawn.
		/// </summary>
		private int edtClienteDireccion_Enabled ;
		private int edtExpDTEFecha_Enabled ;
		private int edtExpDTEFolio_Enabled ;
		private int edtExpFechaEmbarque_Enabled ;
		private int edtExpLinCantidad_Enabled ;
		private int edtExpLinCodigo_Enabled ;
		private int edtExpLinDescripcion_Enabled ;
		private int edtExpLinPrecioUnitario_Enabled ;
		private int edtExpLinSubTotal_Enabled ;
		private int edtExpNave_Enabled ;
		private int edtExpPesoBruto_Enabled ;
		private int edtExpPesoNeto_Enabled ;
		private int edtExpRefFecha_Enabled ;
		private int edtExpRefFolio_Enabled ;
		private int edtExpRefRazon_Enabled ;
		private int edtExpRutEmisor_Enabled ;
		private int edtExpRznSocEmis_Enabled ;
		private int edtExpTipoCambio_Enabled ;
		private int edtExpTotal_Enabled ;
		private int gxdynajaxindex ;
		private int idxLst ;
		/// <summary>
		/// Toolbar flags: each button has a visibility flag, and only confirm and delete also carry
		/// an enabled flag.
		/// </summary>
		private int imgBtn_cancel2_Visible ;
		private int imgBtn_cancel2_separator_Visible ;
		private int imgBtn_delete2_Enabled ;
		private int imgBtn_delete2_Visible ;
		private int imgBtn_delete2_separator_Visible ;
		private int imgBtn_enter2_Enabled ;
		private int imgBtn_enter2_Visible ;
		private int imgBtn_enter2_separator_Visible ;
		private int imgBtn_first_Visible ;
		private int imgBtn_first_separator_Visible ;
		private int imgBtn_last_Visible ;
		private int imgBtn_last_separator_Visible ;
		private int imgBtn_next_Visible ;
		private int imgBtn_next_separator_Visible ;
		private int imgBtn_previous_Visible ;
		private int imgBtn_previous_separator_Visible ;
		private int imgBtn_select_Visible ;
		private int imgBtn_select_separator_Visible ;
		/// <summary>
		/// Row counts sent by the client; they bound the loops that re-show posted rows.
		/// </summary>
		private int nRC_GXsfl_185 ;
		private int nRC_GXsfl_203 ;
		private int subGridexportacion_referencia_Allbackcolor ;
		private int subGridexportacion_referencia_Backcolor ;
		private int subGridexportacion_referencia_Backstyle ;
		private int subGridexportacion_referencia_Hoveringcolor ;
		private int subGridexportacion_referencia_Selectedindex ;
		private int subGridexportacion_referencia_Selectioncolor ;
		private int subGridexportacionservicio_detalle_Allbackcolor ;
		private int subGridexportacionservicio_detalle_Backcolor ;
		private int subGridexportacionservicio_detalle_Backstyle ;
		private int subGridexportacionservicio_detalle_Hoveringcolor ;
		private int subGridexportacionservicio_detalle_Selectedindex ;
		private int subGridexportacionservicio_detalle_Selectioncolor ;
		private int subGridexportacionservicio_detalle_Width ;
		private int trnEnded ;
		/// <summary>
		/// Folio, the second part of the key, held as long and shown with at most ten digits.
		/// </summary>
		private long A705ExpDTEFolio ;
		private long Z705ExpDTEFolio ;
		/// <summary>
		/// Amounts and measures: line price and subtotal, weights, total and exchange rate, all
		/// decimal.
		/// </summary>
		private decimal A712ExpLinPrecioUnitario ;
		private decimal A713ExpLinSubTotal ;
		private decimal A716ExpPesoBruto ;
		private decimal A717ExpPesoNeto ;
		private decimal A724ExpTotal ;
		private decimal A787ExpTipoCambio ;
		/// <summary>
		/// O-prefixed copies of the subtotal and total, declared beside their A and Z forms.
		/// </summary>
		private decimal O713ExpLinSubTotal ;
		private decimal O724ExpTotal ;
		private decimal Z712ExpLinPrecioUnitario ;
		private decimal Z716ExpPesoBruto ;
		private decimal Z717ExpPesoNeto ;
		private decimal Z724ExpTotal ;
		private decimal Z787ExpTipoCambio ;
		private decimal s724ExpTotal ;
		/// <summary>
		/// Codes and texts of the note, its client, lines and references, held as strings.
		/// </summary>
		private string A212FPCodigo ;
		private string A403MonedaCodigo ;
		private string A698ClienteAcreedor ;
		private string A699ClienteDireccion ;
		private string A701ClienteNombre ;
		private string A703ExpDTEEstado ;
		private string A709ExpLinCodigo ;
		private string A710ExpLinDescripcion ;
		private string A711ExpLinNro ;
		private string A714ExpMarca ;
		private string A715ExpNave ;
		private string A721ExpRefFolio ;
		private string A722ExpRefRazon ;
		private string A725ExpVin ;
		/// <summary>
		/// Client country, read from the request only for the destination-port list.
		/// </summary>
		private string A744ClientePais ;
		private string A745ExpDTEForma ;
		private string A752ExpRutEmisor ;
		private string A753ExpRznSocEmis ;
		private string A755ExpUsuario ;
		/// <summary>
		/// User value taken from the request or from execute and copied back to the caller when
		/// execute ends.
		/// </summary>
		private string AV7ExpUsuario ;
		/// <summary>
		/// Country value read from the request for the reference-type list and for new reference
		/// rows.
		/// </summary>
		private string AV9tbCountry ;
		private string ClassString ;
		private string EvtGridId ;
		private string EvtRowId ;
		private string FormProcess ;
		private string GXCCtl ;
		/// <summary>
		/// Decrypted from the session cookie on every request that reaches that step in INITTRN.
		/// </summary>
		private string GXKey ;
		private string GX_FocusControl ;
		/// <summary>
		/// Page mode as text, taken from the request or from execute; it becomes "INS" while new or
		/// never-stored rows are built.
		/// </summary>
		private string Gx_mode ;
		private string Gx_msg ;
		private string PreviousCaption ;
		private string PreviousTooltip ;
		private string ROClassString ;
		private string StyleString ;
		private string TempTags ;
		private string Z212FPCodigo ;
		private string Z403MonedaCodigo ;
		private string Z698ClienteAcreedor ;
		private string Z699ClienteDireccion ;
		private string Z701ClienteNombre ;
		private string Z703ExpDTEEstado ;
		private string Z709ExpLinCodigo ;
		private string Z710ExpLinDescripcion ;
		private string Z711ExpLinNro ;
		private string Z714ExpMarca ;
		private string Z715ExpNave ;
		private string Z721ExpRefFolio ;
		private string Z722ExpRefRazon ;
		private string Z725ExpVin ;
		private string Z744ClientePais ;
		private string Z745ExpDTEForma ;
		private string Z752ExpRutEmisor ;
		private string Z753ExpRznSocEmis ;
		private string Z755ExpUsuario ;
		private string bodyStyle ;
		private string bttBtn_cancel_Internalname ;
		private string bttBtn_cancel_Jsonclick ;
		private string bttBtn_delete_Internalname ;
		private string bttBtn_delete_Jsonclick ;
		private string bttBtn_enter_Internalname ;
		private string bttBtn_enter_Jsonclick ;
		private string cmbExpDTEForma_Internalname ;
		private string cmbExpDTEForma_Jsonclick ;
		private string cmbExpDTETipo_Internalname ;
		private string cmbExpDTETipo_Jsonclick ;
		private string cmbExpLinNro_Internalname ;
		private string cmbExpLinNro_Jsonclick ;
		private string divSection1_Internalname ;
		private string dynClienteAcreedor_Internalname ;
		private string dynClienteAcreedor_Jsonclick ;
		private string dynExpMarca_Internalname ;
		private string dynExpMarca_Jsonclick ;
		private string dynExpPuertoDestino_Internalname ;
		private string dynExpPuertoDestino_Jsonclick ;
		private string dynExpPuertoOrigen_Internalname ;
		private string dynExpPuertoOrigen_Jsonclick ;
		private string dynExpRefTipo_Internalname ;
		private string dynExpRefTipo_Jsonclick ;
		private string dynFPCodigo_Internalname ;
		private string dynFPCodigo_Jsonclick ;
		private string dynMTCodigo_Internalname ;
		private string dynMTCodigo_Jsonclick ;
		private string dynMonedaCodigo_Internalname ;
		private string dynMonedaCodigo_Jsonclick ;
		private string edtClienteDireccion_Internalname ;
		private string edtClienteDireccion_Jsonclick ;
		private string edtExpDTEFecha_Internalname ;
		private string edtExpDTEFecha_Jsonclick ;
		private string edtExpDTEFolio_Internalname ;
		private string edtExpDTEFolio_Jsonclick ;
		private string edtExpFechaEmbarque_Internalname ;
		private string edtExpFechaEmbarque_Jsonclick ;
		private string edtExpLinCantidad_Internalname ;
		private string edtExpLinCantidad_Jsonclick ;
		private string edtExpLinCodigo_Internalname ;
		private string edtExpLinCodigo_Jsonclick ;
		private string edtExpLinDescripcion_Internalname ;
		private string edtExpLinDescripcion_Jsonclick ;
		private string edtExpLinPrecioUnitario_Internalname ;
		private string edtExpLinPrecioUnitario_Jsonclick ;
		private string edtExpLinSubTotal_Internalname ;
		private string edtExpLinSubTotal_Jsonclick ;
		private string edtExpNave_Internalname ;
		private string edtExpNave_Jsonclick ;
		private string edtExpPesoBruto_Internalname ;
		private string edtExpPesoBruto_Jsonclick ;
		private string edtExpPesoNeto_Internalname ;
		private string edtExpPesoNeto_Jsonclick ;
		private string edtExpRefFecha_Internalname ;
		private string edtExpRefFecha_Jsonclick ;
		private string edtExpRefFolio_Internalname ;
		private string edtExpRefFolio_Jsonclick ;
		private string edtExpRefRazon_Internalname ;
		private string edtExpRefRazon_Jsonclick ;
		private string edtExpRutEmisor_Internalname ;
		private string edtExpRutEmisor_Jsonclick ;
		private string edtExpRznSocEmis_Internalname ;
		private string edtExpRznSocEmis_Jsonclick ;
		private string edtExpTipoCambio_Internalname ;
		private string edtExpTipoCambio_Jsonclick ;
		private string edtExpTotal_Internalname ;
		private string edtExpTotal_Jsonclick ;
		private string endTrnMsgCod ;
		private string endTrnMsgTxt ;
		private string grpGroupdata_Caption ;
		private string grpGroupdata_Internalname ;
		/// <summary>
		/// The first request parameter and its raw copy; the copy is restored for plain requests
		/// after decryption.
		/// </summary>
		private string gxfirstwebparm ;
		private string gxfirstwebparm_bkp ;
		private string gxwrpcisep ;
		private string hsh ;
		private string i755ExpUsuario ;
		private string imgBtn_cancel2_Internalname ;
		private string imgBtn_cancel2_Jsonclick ;
		private string imgBtn_cancel2_separator_Internalname ;
		private string imgBtn_cancel2_separator_Jsonclick ;
		private string imgBtn_delete2_Internalname ;
		private string imgBtn_delete2_Jsonclick ;
		private string imgBtn_delete2_separator_Internalname ;
		private string imgBtn_delete2_separator_Jsonclick ;
		private string imgBtn_enter2_Internalname ;
		private string imgBtn_enter2_Jsonclick ;
		private string imgBtn_enter2_separator_Internalname ;
		private string imgBtn_enter2_separator_Jsonclick ;
		private string imgBtn_first_Internalname ;
		private string imgBtn_first_Jsonclick ;
		private string imgBtn_first_separator_Internalname ;
		private string imgBtn_first_separator_Jsonclick ;
		private string imgBtn_last_Internalname ;
		private string imgBtn_last_Jsonclick ;
		private string imgBtn_last_separator_Internalname ;
		private string imgBtn_last_separator_Jsonclick ;
		private string imgBtn_next_Internalname ;
		private string imgBtn_next_Jsonclick ;
		private string imgBtn_next_separator_Internalname ;
		private string imgBtn_next_separator_Jsonclick ;
		private string imgBtn_previous_Internalname ;
		private string imgBtn_previous_Jsonclick ;
		private string imgBtn_previous_separator_Internalname ;
		private string imgBtn_previous_separator_Jsonclick ;
		private string imgBtn_select_Internalname ;
		private string imgBtn_select_Jsonclick ;
		private string imgBtn_select_separator_Internalname ;
		private string imgBtn_select_separator_Jsonclick ;
		private string lblTextblockexpfechaembarque2_Internalname ;
		private string lblTextblockexpfechaembarque2_Jsonclick ;
		private string lblTextblockexpfechaembarque_Internalname ;
		private string lblTextblockexpfechaembarque_Jsonclick ;
		private string lblTextblockexpnave_Internalname ;
		private string lblTextblockexpnave_Jsonclick ;
		private string lblTextblockexppesobruto_Internalname ;
		private string lblTextblockexppesobruto_Jsonclick ;
		private string lblTextblockexppesoneto_Internalname ;
		private string lblTextblockexppesoneto_Jsonclick ;
		private string lblTextblockexppuertodestino_Internalname ;
		private string lblTextblockexppuertodestino_Jsonclick ;
		private string lblTextblockexppuertoorigen_Internalname ;
		private string lblTextblockexppuertoorigen_Jsonclick ;
		private string lblTextblockexptotal_Internalname ;
		private string lblTextblockexptotal_Jsonclick ;
		private string lblTextblockfmapago_Internalname ;
		private string lblTextblockfmapago_Jsonclick ;
		private string lblTextblockfolio_Internalname ;
		private string lblTextblockfolio_Jsonclick ;
		private string lblTextblockmonedacodigo2_Internalname ;
		private string lblTextblockmonedacodigo2_Jsonclick ;
		private string lblTextblockmonedacodigo_Internalname ;
		private string lblTextblockmonedacodigo_Jsonclick ;
		private string lblTextblockrutemisor2_Internalname ;
		private string lblTextblockrutemisor2_Jsonclick ;
		private string lblTextblockrutemisor_Internalname ;
		private string lblTextblockrutemisor_Jsonclick ;
		private string lblTextblockvendedor2_Internalname ;
		private string lblTextblockvendedor2_Jsonclick ;
		private string lblTextblockvendedor3_Internalname ;
		private string lblTextblockvendedor3_Jsonclick ;
		private string lblTextblockvendedor4_Internalname ;
		private string lblTextblockvendedor4_Jsonclick ;
		private string lblTextblockvendedor5_Internalname ;
		private string lblTextblockvendedor5_Jsonclick ;
		private string lblTitlereferencia_Internalname ;
		private string lblTitlereferencia_Jsonclick ;
		private string lblTxtsoporte_Caption ;
		private string lblTxtsoporte_Internalname ;
		private string lblTxtsoporte_Jsonclick ;
		private string sDynURL ;
		private string sEvt ;
		private string sEvtType ;
		private string sImgUrl ;
		/// <summary>
		/// sMode54 and sMode55 hold the page mode while the grid code switches Gx_mode, and are
		/// written back when each grid is done.
		/// </summary>
		private string sMode53 ;
		private string sMode54 ;
		private string sMode55 ;
		private string sPrefix ;
		private string sStyleString ;
		private string scmdbuf ;
		private string subGridexportacion_referencia_Class ;
		private string subGridexportacion_referencia_Header ;
		private string subGridexportacion_referencia_Internalname ;
		private string subGridexportacion_referencia_Linesclass ;
		private string subGridexportacionservicio_detalle_Class ;
		private string subGridexportacionservicio_detalle_Header ;
		private string subGridexportacionservicio_detalle_Internalname ;
		private string subGridexportacionservicio_detalle_Linesclass ;
		private string tblTable10_Internalname ;
		private string tblTable11_Internalname ;
		private string tblTable12_Internalname ;
		private string tblTable13_Internalname ;
		private string tblTable16_Internalname ;
		private string tblTable1_Internalname ;
		private string tblTable2_Internalname ;
		private string tblTable3_Internalname ;
		private string tblTable4_Internalname ;
		private string tblTable6_Internalname ;
		private string tblTable7_Internalname ;
		private string tblTable8_Internalname ;
		private string tblTable9_Internalname ;
		private string tblTablemain_Internalname ;
		private string tblTabletoolbar_Internalname ;
		private string wcpOAV7ExpUsuario ;
		private string wcpOGx_mode ;
		/// <summary>
		/// Note, shipping and reference dates, written with the mask "99/99/9999".
		/// </summary>
		private DateTime A704ExpDTEFecha ;
		private DateTime A707ExpFechaEmbarque ;
		private DateTime A720ExpRefFecha ;
		private DateTime Z704ExpDTEFecha ;
		private DateTime Z707ExpFechaEmbarque ;
		private DateTime Z720ExpRefFecha ;
		private bool Gx_longc ;
		private bool entryPointCalled ;
		private bool gxdyncontrolsrefreshing ;
		/// <summary>
		/// n-prefixed flags; each is cleared wherever INITTRN or fix_multi_value_controls sets its
		/// matching value.
		/// </summary>
		private bool n212FPCodigo ;
		private bool n403MonedaCodigo ;
		private bool n698ClienteAcreedor ;
		private bool n699ClienteDireccion ;
		private bool n701ClienteNombre ;
		private bool n703ExpDTEEstado ;
		private bool n704ExpDTEFecha ;
		private bool n707ExpFechaEmbarque ;
		private bool n708ExpLinCantidad ;
		private bool n709ExpLinCodigo ;
		private bool n710ExpLinDescripcion ;
		private bool n712ExpLinPrecioUnitario ;
		private bool n714ExpMarca ;
		private bool n715ExpNave ;
		private bool n716ExpPesoBruto ;
		private bool n717ExpPesoNeto ;
		private bool n718ExpPuertoDestino ;
		private bool n719ExpPuertoOrigen ;
		private bool n720ExpRefFecha ;
		private bool n722ExpRefRazon ;
		private bool n724ExpTotal ;
		private bool n725ExpVin ;
		private bool n729MTCodigo ;
		private bool n744ClientePais ;
		private bool n745ExpDTEForma ;
		private bool n752ExpRutEmisor ;
		private bool n753ExpRznSocEmis ;
		private bool n754ExpTasaIVA ;
		private bool n755ExpUsuario ;
		private bool n787ExpTipoCambio ;
		private bool returnInSub ;
		private bool toggleJsOutput ;
		private bool wbErr ;
		/// <summary>
		/// Page form whose Meta receives the description and generator tags.
		/// </summary>
		private GXWebForm Form ;
		/// <summary>
		/// Combos created by createObjects; the header draws nine of them.
		/// </summary>
		private GXCombobox cmbExpDTEForma ;
		private GXCombobox cmbExpDTETipo ;
		private GXCombobox cmbExpLinNro ;
		private GXCombobox dynClienteAcreedor ;
		private GXCombobox dynExpMarca ;
		private GXCombobox dynExpPuertoDestino ;
		private GXCombobox dynExpPuertoOrigen ;
		private GXCombobox dynExpRefTipo ;
		private GXCombobox dynFPCodigo ;
		private GXCombobox dynMTCodigo ;
		private GXCombobox dynMonedaCodigo ;
		/// <summary>
		/// Grid containers whose ToHtmlRows output fills each grid body.
		/// </summary>
		private GXWebGrid Gridexportacion_referenciaContainer ;
		private GXWebGrid Gridexportacionservicio_detalleContainer ;
		private GXWebRow Gridexportacion_referenciaRow ;
		private GXWebRow Gridexportacionservicio_detalleRow ;
		private GXWebColumn Gridexportacion_referenciaColumn ;
		private GXWebColumn Gridexportacionservicio_detalleColumn ;
		private GXProperties forbiddenHiddens ;
		private GxStringCollection gxdynajaxctrlcodr ;
		private GxStringCollection gxdynajaxctrldescr ;
		private SdtSdtAcceso AV10sdtAcceso ;
		private IGxSession AV11Websession ;
		/// <summary>
		/// Data stores taken by name in both constructors.
		/// </summary>
		private IGxDataStore dsAppBravarex ;
		private IGxDataStore dsDefault ;
		private IGxDataStore dsLanrabex ;
		private IGxDataStore dsUserCore ;
		private IDataStoreProvider pr_appbravarex ;
		private IDataStoreProvider pr_default ;
		private IDataStoreProvider pr_lanrabex ;
		private IDataStoreProvider pr_usercore ;
		/// <summary>
		/// Typed arrays grouped by a shared T001I prefix; within a group each value array sits
		/// beside an n-prefixed bool array of the same name.
		/// </summary>
		private DateTime[] T001I15_A704ExpDTEFecha ;
		private DateTime[] T001I15_A707ExpFechaEmbarque ;
		private DateTime[] T001I7_A704ExpDTEFecha ;
		private DateTime[] T001I7_A707ExpFechaEmbarque ;
		private DateTime[] T001I6_A704ExpDTEFecha ;
		private DateTime[] T001I6_A707ExpFechaEmbarque ;
		private DateTime[] T001I36_A720ExpRefFecha ;
		private DateTime[] T001I3_A720ExpRefFecha ;
		private DateTime[] T001I2_A720ExpRefFecha ;
		private bool[] T001I13_n724ExpTotal ;
		private bool[] T001I8_n701ClienteNombre ;
		private bool[] T001I8_n699ClienteDireccion ;
		private bool[] T001I8_n744ClientePais ;
		private bool[] T001I15_n755ExpUsuario ;
		private bool[] T001I15_n703ExpDTEEstado ;
		private bool[] T001I15_n745ExpDTEForma ;
		private bool[] T001I15_n752ExpRutEmisor ;
		private bool[] T001I15_n753ExpRznSocEmis ;
		private bool[] T001I15_n701ClienteNombre ;
		private bool[] T001I15_n699ClienteDireccion ;
		private bool[] T001I15_n744ClientePais ;
		private bool[] T001I15_n787ExpTipoCambio ;
		private bool[] T001I15_n704ExpDTEFecha ;
		private bool[] T001I15_n707ExpFechaEmbarque ;
		private bool[] T001I15_n715ExpNave ;
		private bool[] T001I15_n714ExpMarca ;
		private bool[] T001I15_n717ExpPesoNeto ;
		private bool[] T001I15_n716ExpPesoBruto ;
		private bool[] T001I15_n719ExpPuertoOrigen ;
		private bool[] T001I15_n718ExpPuertoDestino ;
		private bool[] T001I15_n725ExpVin ;
		private bool[] T001I15_n754ExpTasaIVA ;
		private bool[] T001I15_n698ClienteAcreedor ;
		private bool[] T001I15_n729MTCodigo ;
		private bool[] T001I15_n403MonedaCodigo ;
		private bool[] T001I15_n212FPCodigo ;
		private bool[] T001I15_n724ExpTotal ;
		private bool[] T001I9_n729MTCodigo ;
		private bool[] T001I10_n403MonedaCodigo ;
		private bool[] T001I11_n212FPCodigo ;
		private bool[] T001I16_n701ClienteNombre ;
		private bool[] T001I16_n699ClienteDireccion ;
		private bool[] T001I16_n744ClientePais ;
		private bool[] T001I17_n729MTCodigo ;
		private bool[] T001I18_n403MonedaCodigo ;
		private bool[] T001I19_n212FPCodigo ;
		private bool[] T001I7_n755ExpUsuario ;
		private bool[] T001I7_n703ExpDTEEstado ;
		private bool[] T001I7_n745ExpDTEForma ;
		private bool[] T001I7_n752ExpRutEmisor ;
		private bool[] T001I7_n753ExpRznSocEmis ;
		private bool[] T001I7_n787ExpTipoCambio ;
		private bool[] T001I7_n704ExpDTEFecha ;
		private bool[] T001I7_n707ExpFechaEmbarque ;
		private bool[] T001I7_n715ExpNave ;
		private bool[] T001I7_n714ExpMarca ;
		private bool[] T001I7_n717ExpPesoNeto ;
		private bool[] T001I7_n716ExpPesoBruto ;
		private bool[] T001I7_n719ExpPuertoOrigen ;
		private bool[] T001I7_n718ExpPuertoDestino ;
		private bool[] T001I7_n725ExpVin ;
		private bool[] T001I7_n754ExpTasaIVA ;
		private bool[] T001I7_n698ClienteAcreedor ;
		private bool[] T001I7_n729MTCodigo ;
		private bool[] T001I7_n403MonedaCodigo ;
		private bool[] T001I7_n212FPCodigo ;
		private bool[] T001I6_n755ExpUsuario ;
		private bool[] T001I6_n703ExpDTEEstado ;
		private bool[] T001I6_n745ExpDTEForma ;
		private bool[] T001I6_n752ExpRutEmisor ;
		private bool[] T001I6_n753ExpRznSocEmis ;
		private bool[] T001I6_n787ExpTipoCambio ;
		private bool[] T001I6_n704ExpDTEFecha ;
		private bool[] T001I6_n707ExpFechaEmbarque ;
		private bool[] T001I6_n715ExpNave ;
		private bool[] T001I6_n714ExpMarca ;
		private bool[] T001I6_n717ExpPesoNeto ;
		private bool[] T001I6_n716ExpPesoBruto ;
		private bool[] T001I6_n719ExpPuertoOrigen ;
		private bool[] T001I6_n718ExpPuertoDestino ;
		private bool[] T001I6_n725ExpVin ;
		private bool[] T001I6_n754ExpTasaIVA ;
		private bool[] T001I6_n698ClienteAcreedor ;
		private bool[] T001I6_n729MTCodigo ;
		private bool[] T001I6_n403MonedaCodigo ;
		private bool[] T001I6_n212FPCodigo ;
		private bool[] T001I26_n701ClienteNombre ;
		private bool[] T001I26_n699ClienteDireccion ;
		private bool[] T001I26_n744ClientePais ;
		private bool[] T001I30_n709ExpLinCodigo ;
		private bool[] T001I30_n708ExpLinCantidad ;
		private bool[] T001I30_n710ExpLinDescripcion ;
		private bool[] T001I30_n712ExpLinPrecioUnitario ;
		private bool[] T001I5_n709ExpLinCodigo ;
		private bool[] T001I5_n708ExpLinCantidad ;
		private bool[] T001I5_n710ExpLinDescripcion ;
		private bool[] T001I5_n712ExpLinPrecioUnitario ;
		private bool[] T001I4_n709ExpLinCodigo ;
		private bool[] T001I4_n708ExpLinCantidad ;
		private bool[] T001I4_n710ExpLinDescripcion ;
		private bool[] T001I4_n712ExpLinPrecioUnitario ;
		private bool[] T001I36_n720ExpRefFecha ;
		private bool[] T001I36_n722ExpRefRazon ;
		private bool[] T001I3_n720ExpRefFecha ;
		private bool[] T001I3_n722ExpRefRazon ;
		private bool[] T001I2_n720ExpRefFecha ;
		private bool[] T001I2_n722ExpRefRazon ;
		private bool[] T001I42_n698ClienteAcreedor ;
		private bool[] T001I42_n701ClienteNombre ;
		private bool[] T001I43_n739tbFabrikatName ;
		private bool[] T001I43_n738tbFabrikatEstado ;
		private bool[] T001I44_n729MTCodigo ;
		private bool[] T001I44_n731MTNombre ;
		private bool[] T001I44_n730MTEstado ;
		private bool[] T001I45_n403MonedaCodigo ;
		private bool[] T001I45_n727MonedaAbreviatura ;
		private bool[] T001I45_n741MonedaEstado ;
		private bool[] T001I46_n734PuertoNombre ;
		private bool[] T001I46_n733PuertoEstado ;
		private bool[] T001I46_n1tbCountry ;
		private bool[] T001I47_n212FPCodigo ;
		private bool[] T001I47_n213FPDescripcion ;
		private bool[] T001I47_n735FPEstado ;
		private bool[] T001I48_n734PuertoNombre ;
		private bool[] T001I48_n733PuertoEstado ;
		private bool[] T001I48_n1tbCountry ;
		private bool[] T001I49_n5InvoiceSiglaSII ;
		private bool[] T001I49_n136InvoiceSiglaDescripcion ;
		private bool[] T001I49_n124InvoiceStatus ;
		private bool[] T001I49_n1tbCountry ;
		private bool[] T001I50_n729MTCodigo ;
		private bool[] T001I51_n403MonedaCodigo ;
		private bool[] T001I52_n212FPCodigo ;
		private decimal[] T001I13_A724ExpTotal ;
		private decimal[] T001I15_A787ExpTipoCambio ;
		private decimal[] T001I15_A717ExpPesoNeto ;
		private decimal[] T001I15_A716ExpPesoBruto ;
		private decimal[] T001I15_A724ExpTotal ;
		private decimal[] T001I7_A787ExpTipoCambio ;
		private decimal[] T001I7_A717ExpPesoNeto ;
		private decimal[] T001I7_A716ExpPesoBruto ;
		private decimal[] T001I6_A787ExpTipoCambio ;
		private decimal[] T001I6_A717ExpPesoNeto ;
		private decimal[] T001I6_A716ExpPesoBruto ;
		private decimal[] T001I30_A712ExpLinPrecioUnitario ;
		private decimal[] T001I5_A712ExpLinPrecioUnitario ;
		private decimal[] T001I4_A712ExpLinPrecioUnitario ;
		private int[] T001I30_A708ExpLinCantidad ;
		private int[] T001I5_A708ExpLinCantidad ;
		private int[] T001I4_A708ExpLinCantidad ;
		/// <summary>
		/// Folio arrays, typed long like the folio field.
		/// </summary>
		private long[] T001I15_A705ExpDTEFolio ;
		private long[] T001I20_A705ExpDTEFolio ;
		private long[] T001I7_A705ExpDTEFolio ;
		private long[] T001I21_A705ExpDTEFolio ;
		private long[] T001I22_A705ExpDTEFolio ;
		private long[] T001I6_A705ExpDTEFolio ;
		private long[] T001I27_A705ExpDTEFolio ;
		private long[] T001I28_A705ExpDTEFolio ;
		private long[] T001I29_A705ExpDTEFolio ;
		private long[] T001I30_A705ExpDTEFolio ;
		private long[] T001I31_A705ExpDTEFolio ;
		private long[] T001I5_A705ExpDTEFolio ;
		private long[] T001I4_A705ExpDTEFolio ;
		private long[] T001I35_A705ExpDTEFolio ;
		private long[] T001I36_A705ExpDTEFolio ;
		private long[] T001I37_A705ExpDTEFolio ;
		private long[] T001I3_A705ExpDTEFolio ;
		private long[] T001I2_A705ExpDTEFolio ;
		private long[] T001I41_A705ExpDTEFolio ;
		/// <summary>
		/// Short arrays, matching the short type of the fields they are named after.
		/// </summary>
		private short[] T001I15_A706ExpDTETipo ;
		private short[] T001I15_A719ExpPuertoOrigen ;
		private short[] T001I15_A718ExpPuertoDestino ;
		private short[] T001I15_A754ExpTasaIVA ;
		private short[] T001I15_A729MTCodigo ;
		private short[] T001I9_A729MTCodigo ;
		private short[] T001I17_A729MTCodigo ;
		private short[] T001I20_A706ExpDTETipo ;
		private short[] T001I7_A706ExpDTETipo ;
		private short[] T001I7_A719ExpPuertoOrigen ;
		private short[] T001I7_A718ExpPuertoDestino ;
		private short[] T001I7_A754ExpTasaIVA ;
		private short[] T001I7_A729MTCodigo ;
		private short[] T001I21_A706ExpDTETipo ;
		private short[] T001I22_A706ExpDTETipo ;
		private short[] T001I6_A706ExpDTETipo ;
		private short[] T001I6_A719ExpPuertoOrigen ;
		private short[] T001I6_A718ExpPuertoDestino ;
		private short[] T001I6_A754ExpTasaIVA ;
		private short[] T001I6_A729MTCodigo ;
		private short[] T001I27_A706ExpDTETipo ;
		private short[] T001I28_A706ExpDTETipo ;
		private short[] T001I28_A749ExpEventoID ;
		private short[] T001I29_A706ExpDTETipo ;
		private short[] T001I30_A706ExpDTETipo ;
		private short[] T001I31_A706ExpDTETipo ;
		private short[] T001I5_A706ExpDTETipo ;
		private short[] T001I4_A706ExpDTETipo ;
		private short[] T001I35_A706ExpDTETipo ;
		private short[] T001I36_A706ExpDTETipo ;
		private short[] T001I36_A723ExpRefTipo ;
		private short[] T001I37_A706ExpDTETipo ;
		private short[] T001I37_A723ExpRefTipo ;
		private short[] T001I3_A706ExpDTETipo ;
		private short[] T001I3_A723ExpRefTipo ;
		private short[] T001I2_A706ExpDTETipo ;
		private short[] T001I2_A723ExpRefTipo ;
		private short[] T001I41_A706ExpDTETipo ;
		private short[] T001I41_A723ExpRefTipo ;
		private short[] T001I43_A738tbFabrikatEstado ;
		private short[] T001I44_A729MTCodigo ;
		private short[] T001I44_A730MTEstado ;
		private short[] T001I45_A741MonedaEstado ;
		private short[] T001I46_A732PuertoCodigo ;
		private short[] T001I46_A733PuertoEstado ;
		private short[] T001I47_A735FPEstado ;
		private short[] T001I48_A732PuertoCodigo ;
		private short[] T001I48_A733PuertoEstado ;
		private short[] T001I49_A5InvoiceSiglaSII ;
		private short[] T001I49_A124InvoiceStatus ;
		private short[] T001I50_A729MTCodigo ;
		/// <summary>
		/// String arrays, matching the string fields they are named after.
		/// </summary>
		private string[] T001I8_A701ClienteNombre ;
		private string[] T001I8_A699ClienteDireccion ;
		private string[] T001I8_A744ClientePais ;
		private string[] T001I15_A755ExpUsuario ;
		private string[] T001I15_A703ExpDTEEstado ;
		private string[] T001I15_A745ExpDTEForma ;
		private string[] T001I15_A752ExpRutEmisor ;
		private string[] T001I15_A753ExpRznSocEmis ;
		private string[] T001I15_A701ClienteNombre ;
		private string[] T001I15_A699ClienteDireccion ;
		private string[] T001I15_A744ClientePais ;
		private string[] T001I15_A715ExpNave ;
		private string[] T001I15_A714ExpMarca ;
		private string[] T001I15_A725ExpVin ;
		private string[] T001I15_A698ClienteAcreedor ;
		private string[] T001I15_A403MonedaCodigo ;
		private string[] T001I15_A212FPCodigo ;
		private string[] T001I10_A403MonedaCodigo ;
		private string[] T001I11_A212FPCodigo ;
		private string[] T001I16_A701ClienteNombre ;
		private string[] T001I16_A699ClienteDireccion ;
		private string[] T001I16_A744ClientePais ;
		private string[] T001I18_A403MonedaCodigo ;
		private string[] T001I19_A212FPCodigo ;
		private string[] T001I7_A755ExpUsuario ;
		private string[] T001I7_A703ExpDTEEstado ;
		private string[] T001I7_A745ExpDTEForma ;
		private string[] T001I7_A752ExpRutEmisor ;
		private string[] T001I7_A753ExpRznSocEmis ;
		private string[] T001I7_A715ExpNave ;
		private string[] T001I7_A714ExpMarca ;
		private string[] T001I7_A725ExpVin ;
		private string[] T001I7_A698ClienteAcreedor ;
		private string[] T001I7_A403MonedaCodigo ;
		private string[] T001I7_A212FPCodigo ;
		private string[] T001I6_A755ExpUsuario ;
		private string[] T001I6_A703ExpDTEEstado ;
		private string[] T001I6_A745ExpDTEForma ;
		private string[] T001I6_A752ExpRutEmisor ;
		private string[] T001I6_A753ExpRznSocEmis ;
		private string[] T001I6_A715ExpNave ;
		private string[] T001I6_A714ExpMarca ;
		private string[] T001I6_A725ExpVin ;
		private string[] T001I6_A698ClienteAcreedor ;
		private string[] T001I6_A403MonedaCodigo ;
		private string[] T001I6_A212FPCodigo ;
		private string[] T001I26_A701ClienteNombre ;
		private string[] T001I26_A699ClienteDireccion ;
		private string[] T001I26_A744ClientePais ;
		private string[] T001I27_A756ExpDTEName ;
		private string[] T001I30_A711ExpLinNro ;
		private string[] T001I30_A709ExpLinCodigo ;
		private string[] T001I30_A710ExpLinDescripcion ;
		private string[] T001I31_A711ExpLinNro ;
		private string[] T001I5_A711ExpLinNro ;
		private string[] T001I5_A709ExpLinCodigo ;
		private string[] T001I5_A710ExpLinDescripcion ;
		private string[] T001I4_A711ExpLinNro ;
		private string[] T001I4_A709ExpLinCodigo ;
		private string[] T001I4_A710ExpLinDescripcion ;
		private string[] T001I35_A711ExpLinNro ;
		private string[] T001I36_A721ExpRefFolio ;
		private string[] T001I36_A722ExpRefRazon ;
		private string[] T001I37_A721ExpRefFolio ;
		private string[] T001I3_A721ExpRefFolio ;
		private string[] T001I3_A722ExpRefRazon ;
		private string[] T001I2_A721ExpRefFolio ;
		private string[] T001I2_A722ExpRefRazon ;
		private string[] T001I41_A721ExpRefFolio ;
		private string[] T001I42_A698ClienteAcreedor ;
		private string[] T001I42_A701ClienteNombre ;
		private string[] T001I43_A736tbFabrikat ;
		private string[] T001I43_A739tbFabrikatName ;
		private string[] T001I44_A731MTNombre ;
		private string[] T001I45_A403MonedaCodigo ;
		private string[] T001I45_A727MonedaAbreviatura ;
		private string[] T001I46_A734PuertoNombre ;
		private string[] T001I46_A1tbCountry ;
		private string[] T001I47_A212FPCodigo ;
		private string[] T001I47_A213FPDescripcion ;
		private string[] T001I48_A734PuertoNombre ;
		private string[] T001I48_A1tbCountry ;
		private string[] T001I49_A96InvoiceType ;
		private string[] T001I49_A136InvoiceSiglaDescripcion ;
		private string[] T001I49_A1tbCountry ;
		private string[] T001I51_A403MonedaCodigo ;
		private string[] T001I52_A212FPCodigo ;
	}
}
