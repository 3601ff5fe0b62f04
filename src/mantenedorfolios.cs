/*
 * Serves a web page that lists folio ranges in a paged grid, filtered by system, document type and
 * state, with a toolbar that opens other pages or closes ranges. A request comes in through
 * webExecute, which renders this area inside a master page. The start path PA0G2, START0G2 and
 * STRUP0G0 sets up the session key and controls, runs the start event E130G2, and reads the posted
 * filters and grid row. EVT0G2 sends the posted event to its handler. RF0G2 reads ranges through
 * cursor 1 and passes each one to E150G2, which numbers it and sends it when it falls on the shown
 * page. The fields hold the state these methods share for one request.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GeneXus.Programs
{
	public partial class mantenedorfolios : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Used when the page is the main object: it builds its own context, loads the four data
		/// stores into it and sets the theme, which the other constructor leaves to the caller's
		/// context.
		/// </summary>
		public mantenedorfolios( )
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
		/// Used when another object calls this page: it shares the caller's context and its data
		/// stores, and IsMain is false.
		/// </summary>
		public mantenedorfolios( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsAppBravarex = context.GetDataStore("AppBravarex");
			dsLanrabex = context.GetDataStore("Lanrabex");
			dsUserCore = context.GetDataStore("UserCore");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// The page's parameters are the country and the option (Op "A" adds the buttons that add and
		/// modify a range), as initialize names them: mantenedorfolios.aspx?CL,A.
		/// </summary>
		public void execute( ref string aP0_tbCountry ,
		                     ref string aP1_Op )
		{
			// The ref parameters are copied into fields before the run and copied back after it,
			// so the caller sees any change the page made to the country or the option.
			this.AV11tbCountry = aP0_tbCountry;
			this.AV35Op = aP1_Op;
			executePrivate();
			aP0_tbCountry=this.AV11tbCountry;
			aP1_Op=this.AV35Op;
		}

		void executePrivate( )
		{
			// The page is marked non-static before webExecute, so it is processed as a dynamic
			// page.
			isStatic = false;
			webExecute( );
		}

		public override short ExecuteStartEvent( )
		{
			// PA0G2 runs on every call. START0G2 runs only for a non-Ajax call while GxWebError is
			// still 0. The return value is 1 for an Ajax call and 0 otherwise.
			PA0G2( ) ;
			gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
			if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
			{
				START0G2( ) ;
			}
			return gxajaxcallmode ;
		}

		public override void webExecute( )
		{
			// createObjects and initialize run once per instance, guarded by the initialized flag.
			if ( initialized == 0 )
			{
				createObjects();
				initialize();
			}
			INITWEB( ) ;
			if ( ! isAjaxCallMode( ) )
			{
				// The master page gets a new context built from this page's handle, data stores
				// and HTTP context, and then drives this data area through setDataArea and its own
				// webExecute.
				MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("masterhomegd", "GeneXus.Programs.masterhomegd", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext)});
				MasterPageObj.setDataArea(this,false);
				ValidateSpaRequest();
				MasterPageObj.webExecute();
				// On an Ajax request without errors the reply is the JSON response, unless a
				// redirect is pending; then headers are rendered and the redirect and queued Ajax
				// commands are sent instead.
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
			// cleanup runs on every path through webExecute, including Ajax and error cases.
			cleanup();
		}

		protected override void createObjects( )
		{
			// These combo objects must exist before initialize and the start path fill their
			// names, current values and item lists.
			cmbavSistemaid = new GXCombobox();
			dynavInvoicesiglasii = new GXCombobox();
			cmbavSistemaestado = new GXCombobox();
			dynInvoiceSiglaSII = new GXCombobox();
			cmbFolioEstado = new GXCombobox();
		}

		protected void INITWEB( )
		{
			initialize_properties( ) ;
			// Parameters are read only once per request; nGotPars guards the whole block.
			if ( nGotPars == 0 )
			{
				entryPointCalled = false;
				// The first URL parameter is also where Ajax markers arrive. It is backed up
				// before decryption so a plain call can restore the raw value.
				gxfirstwebparm = GetFirstPar( "tbCountry");
				gxfirstwebparm_bkp = gxfirstwebparm;
				gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
				toggleJsOutput = isJsOutputEnabled( );
				if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
				{
					setAjaxEventMode();
					if ( ! IsValidAjaxCall( true) )
					{
						// A call that fails IsValidAjaxCall sets GxWebError to 1 and leaves at
						// once; ExecuteStartEvent then skips START0G2.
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
					// For a non-event call the decrypted value is dropped and the raw first
					// parameter is used again as the country.
					gxfirstwebparm = gxfirstwebparm_bkp;
				}
				// The country and option come from the URL only on a normal page load, not during
				// Ajax or full-Ajax events. E130G2 later replaces the country with the one in the
				// session.
				if ( ! entryPointCalled && ( ! isAjaxCallMode( ) && ! isFullAjaxMode( ) ) )
				{
					AV11tbCountry = gxfirstwebparm;
					AssignAttri("", false, "AV11tbCountry", AV11tbCountry);
					// When the first parameter is "viewer", Op is not read and keeps its earlier
					// value.
					if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
					{
						AV35Op = GetPar( "Op");
						AssignAttri("", false, "AV35Op", AV35Op);
					}
				}
			}
			if ( ! context.IsLocalStorageSupported( ) )
			{
				context.PushCurrentUrl();
			}
		}

		/// <summary>
		/// Once a request: the session cookie (made when missing) and its key, and the controls'
		/// names and lists.
		/// </summary>
		protected void PA0G2( )
		{
			if ( nDonePA == 0 )
			{
				// If the cookie is missing or blank, one is created that holds the encryption key
				// encrypted with the server key. The next line then decrypts it into GXKey, so
				// GXKey is set whether or not the cookie existed.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
				{
					gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( )));
				}
				GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
				init_web_controls( ) ;
				if ( ! context.isAjaxRequest( ) )
				{
					// Only a full page load puts focus on the system filter; Ajax replies leave
					// focus where it is.
					GX_FocusControl = cmbavSistemaid_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
				nDonePA = 1;
			}
		}

		protected void START0G2( )
		{
			// Resets the load and error flags and the redirect and return state before STRUP0G0
			// runs the start event and reads the post.
			wbLoad = false;
			wbEnd = 0;
			wbStart = 0;
			Form.Meta.addItem("description", "Mantenedor Folios", 0) ;
			context.wjLoc = "";
			context.nUserReturn = 0;
			context.wbHandled = 0;
			wbErr = false;
			STRUP0G0( ) ;
		}

		/// <summary>
		/// Runs the event the form was posted with (_EventName): the search ("EENTER."), a toolbar
		/// button ("EGXUI_TOOLBAR1.BUTTONPRESSED.", the button's id in GXUI_TOOLBAR1_Buttonpressedid),
		/// the grid's paging back or to its last page ("EGRID1PAGING.PREV.", "EGRID1PAGING.LAST.", the
		/// two pagings the page has), or a row's delete image ("EVIMGELIMINAR.CLICK.0001"), which first
		/// reads that row's keys and checks its hash.
		/// </summary>
		protected void EVT0G2( )
		{
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && ! wbErr )
				{
					sEvt = cgiGet( "_EventName");
					EvtGridId = cgiGet( "_EventGridId");
					EvtRowId = cgiGet( "_EventRowId");
					if ( StringUtil.Len( sEvt) > 0 )
					{
						// Parsing trace for "EVIMGELIMINAR.CLICK.0001": the first character "E" is
						// the type and the rest is "VIMGELIMINAR.CLICK.0001". Its last character
						// is "1", not ".", so the row branch below is taken.
						sEvtType = StringUtil.Left( sEvt, 1);
						sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
						if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
						{
							sEvtType = StringUtil.Right( sEvt, 1);
							if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
							{
								// For "EENTER." the trailing dot is removed, leaving "ENTER". RFR
								// and ENTER only reload the dynamic lists; the grid refresh itself
								// happens later in WE0G2.
								sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
								if ( ( StringUtil.StrCmp(sEvt, "RFR") == 0 ) || ( StringUtil.StrCmp(sEvt, "ENTER") == 0 ) )
								{
									context.wbHandled = 1;
									dynload_actions( ) ;
								}
								else if ( StringUtil.StrCmp(sEvt, "GXUI_TOOLBAR1.BUTTONPRESSED") == 0 )
								{
									context.wbHandled = 1;
									dynload_actions( ) ;
									/* Execute user event: Gxui_toolbar1.Buttonpressed */
									E120G2 ();
								}
								else if ( StringUtil.StrCmp(sEvt, "GRID1PAGING.PREV") == 0 )
								{
									context.wbHandled = 1;
									dynload_actions( ) ;
									subgrid1_previouspage( ) ;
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
								// Row events end in a four-digit row suffix.
								// "VIMGELIMINAR.CLICK.0001" splits into "0001", which becomes row
								// 1, and the name "VIMGELIMINAR.CLICK.".
								sEvtType = StringUtil.Right( sEvt, 4);
								sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
								if ( StringUtil.StrCmp(sEvt, "VIMGELIMINAR.CLICK.") == 0 )
								{
									nGXsfl_43_idx = (int)(NumberUtil.Val( sEvtType, "."));
									sGXsfl_43_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_43_idx), 4, 0), 4, "0");
									SubsflControlProps_432( ) ;
									// The row's keys are read from the posted grid cells of that
									// row, after SubsflControlProps_432 has set the cell names for
									// the row suffix.
									A110SistemaID = cgiGet( edtSistemaID_Internalname);
									A1tbCountry = StringUtil.Upper( cgiGet( edttbCountry_Internalname));
									A5InvoiceSiglaSII = (short)(NumberUtil.Val( cgiGet( dynInvoiceSiglaSII_Internalname), "."));
									AV27ImgEliminar = cgiGet( edtavImgeliminar_Internalname);
									A141FolioInicial = (long)(context.localUtil.CToN( cgiGet( edtFolioInicial_Internalname), ",", "."));
									A98FolioFinal = (long)(context.localUtil.CToN( cgiGet( edtFolioFinal_Internalname), ",", "."));
									// The row's hash check must pass before E140G2 uses these
									// keys. A failure sets GxWebError and stops here, so no window
									// opens.
									CheckSecurityRow0G43( sGXsfl_43_idx) ;
									if ( GxWebError != 0 )
									{
										return  ;
									}
									context.wbHandled = 1;
									dynload_actions( ) ;
									/* Execute user event: Imgeliminar.Click */
									E140G2 ();
								}
							}
						}
						// Any event with a non-empty name counts as handled, even one that matches
						// no branch.
						context.wbHandled = 1;
					}
				}
			}
		}

		protected void WE0G2( )
		{
			if ( ! GxWebStd.gx_redirect( context) )
			{
				// RF0G2 loads the grid and WB0G0 writes the page. Each runs only while no redirect
				// is pending, so a redirect from the load skips the page output.
				Rfr0gs = true;
				RF0G2( ) ;
				if ( ! GxWebStd.gx_redirect( context) )
				{
					WB0G0( ) ;
				}
			}
		}

		/// <summary>
		/// The grid's load: the refresh event, the document types of its type column, then the ranges
		/// that the filters select, each through the load event, up to the end of the page.
		/// </summary>
		protected void RF0G2( )
		{
			if ( isAjaxCallMode( ) )
			{
				// An Ajax refresh clears the rows already in the container so the reloaded page
				// does not add to them.
				Grid1Container.ClearRows();
			}
			wbStart = 43;
			/* Execute user event: Refresh */
			E110G2 ();
			nGXsfl_43_idx = 1;
			sGXsfl_43_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_43_idx), 4, 0), 4, "0");
			SubsflControlProps_432( ) ;
			bGXsfl_43_Refreshing = true;
			Grid1Container.AddObjectProperty("GridName", "Grid1");
			Grid1Container.AddObjectProperty("CmpContext", "");
			Grid1Container.AddObjectProperty("InMasterPage", "false");
			Grid1Container.AddObjectProperty("Class", "WorkWith");
			Grid1Container.PageSize = subGrid1_fnc_Recordsperpage( );
			gxdyncontrolsrefreshing = true;
			fix_multi_value_controls( ) ;
			gxdyncontrolsrefreshing = false;
			if ( ( context.WillRedirect( ) ) || ( context.nUserReturn == 1 ) )
			{
			}
			else
			{
				SubsflControlProps_432( ) ;
				GXAINVOICESIGLASII_html0G2( ) ;
				// The nine values decide which optional filter conditions cursor 1 applies. The
				// execute below binds the country, state, system and type filters.
				pr_default.dynParam(1, new Object[]{ new Object[]{
				AV17SistemaId ,
				AV16InvoiceSiglasii ,
				A110SistemaID ,
				A5InvoiceSiglaSII ,
				AV18Sistemaestado ,
				A100FolioEstado ,
				A609InvoiceSiglaValidoSII ,
				AV11tbCountry ,
				A1tbCountry } ,
				new int[]{
				2, 2, 2, 2, 2, 2, 2, 2
				}
				} );
				/* Using cursor H000G4 */
				pr_default.execute(1, new Object[] {AV11tbCountry, AV18Sistemaestado, AV17SistemaId, AV16InvoiceSiglasii});
				nGXsfl_43_idx = 1;
				sGXsfl_43_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_43_idx), 4, 0), 4, "0");
				SubsflControlProps_432( ) ;
				GRID1_nEOF = 0;
				// Reading stops at end of data (status 101) or once the current record reaches the
				// end of the shown page. Rows before the page's first record are still read and
				// handed to E150G2.
				while ( (pr_default.getStatus(1) != 101) && ( ( GRID1_nCurrentRecord < GRID1_nFirstRecordOnPage + subGrid1_fnc_Recordsperpage( ) ) ) )
				{
					A609InvoiceSiglaValidoSII = H000G4_A609InvoiceSiglaValidoSII[0];
					n609InvoiceSiglaValidoSII = H000G4_n609InvoiceSiglaValidoSII[0];
					A100FolioEstado = H000G4_A100FolioEstado[0];
					n100FolioEstado = H000G4_n100FolioEstado[0];
					A208FolioAnulados = H000G4_A208FolioAnulados[0];
					n208FolioAnulados = H000G4_n208FolioAnulados[0];
					A207FolioEmitidos = H000G4_A207FolioEmitidos[0];
					n207FolioEmitidos = H000G4_n207FolioEmitidos[0];
					A210FolioTolerancia = H000G4_A210FolioTolerancia[0];
					n210FolioTolerancia = H000G4_n210FolioTolerancia[0];
					A206FolioCritico = H000G4_A206FolioCritico[0];
					n206FolioCritico = H000G4_n206FolioCritico[0];
					A593FolioFechaInicial = H000G4_A593FolioFechaInicial[0];
					n593FolioFechaInicial = H000G4_n593FolioFechaInicial[0];
					A141FolioInicial = H000G4_A141FolioInicial[0];
					A5InvoiceSiglaSII = H000G4_A5InvoiceSiglaSII[0];
					A1tbCountry = H000G4_A1tbCountry[0];
					A110SistemaID = H000G4_A110SistemaID[0];
					A603FolioCantidad = H000G4_A603FolioCantidad[0];
					n603FolioCantidad = H000G4_n603FolioCantidad[0];
					A99FolioUsado = H000G4_A99FolioUsado[0];
					n99FolioUsado = H000G4_n99FolioUsado[0];
					A98FolioFinal = H000G4_A98FolioFinal[0];
					// The missing count is derived as final minus used. For example, final 500 and
					// used 320 give 180.
					A211FolioFaltante = (long)(A98FolioFinal-A99FolioUsado);
					/* Execute user event: Grid1.Load */
					E150G2 ();
					pr_default.readNext(1);
				}
				// GRID1_nEOF is 1 only when the cursor ran out of rows, so the client can tell
				// whether a later page exists.
				GRID1_nEOF = (short)(((pr_default.getStatus(1) == 101) ? 1 : 0));
				pr_default.close(1);
				wbEnd = 43;
				WB0G0( ) ;
			}
			bGXsfl_43_Refreshing = true;
		}

		protected short subgrid1_previouspage( )
		{
			// GRID1_nFirstRecordOnPage is a zero-based offset. With 10 rows per page, an offset of
			// 20 becomes 10. An offset below one page size is already the first page and returns 2
			// without any change.
			if ( GRID1_nFirstRecordOnPage >= subGrid1_fnc_Recordsperpage( ) )
			{
				GRID1_nFirstRecordOnPage = (long)(GRID1_nFirstRecordOnPage-subGrid1_fnc_Recordsperpage( ));
			}
			else
			{
				return 2 ;
			}
			return 0 ;
		}

		protected short subgrid1_lastpage( )
		{
			// The record count comes from a separate count query. With 10 per page, 25 records
			// give 25 % 10 = 5 and a start of 20; 30 records give 30 - 10 = 20; 8 records give 0.
			GRID1_nRecordCount = subGrid1_fnc_Recordcount( );
			if ( GRID1_nRecordCount > subGrid1_fnc_Recordsperpage( ) )
			{
				if ( ((int)((GRID1_nRecordCount) % (subGrid1_fnc_Recordsperpage( )))) == 0 )
				{
					GRID1_nFirstRecordOnPage = (long)(GRID1_nRecordCount-subGrid1_fnc_Recordsperpage( ));
				}
				else
				{
					GRID1_nFirstRecordOnPage = (long)(GRID1_nRecordCount-((int)((GRID1_nRecordCount) % (subGrid1_fnc_Recordsperpage( )))));
				}
			}
			else
			{
				GRID1_nFirstRecordOnPage = 0;
			}
			return 0 ;
		}

		protected int subgrid1_gotopage( int nPageNo )
		{
			// Pages are numbered from 1. Page 3 at 10 per page starts at offset 20, and a page of
			// 0 or less starts at 0.
			if ( nPageNo > 0 )
			{
				GRID1_nFirstRecordOnPage = (long)(subGrid1_fnc_Recordsperpage( )*(nPageNo-1));
			}
			else
			{
				GRID1_nFirstRecordOnPage = 0;
			}
			return 0 ;
		}

		protected void before_start_formulas( )
		{
			context.Gx_err = 0;
			// The row-number column is display only; it is filled by E150G2.
			edtavNro_Enabled = 0;
			GXVvINVOICESIGLASII_html0G2( );
			fix_multi_value_controls( );
		}

		protected void STRUP0G0( )
		{
			before_start_formulas( );
			context.wbGlbDoneStart = 0;
			// The start event runs with wbGlbDoneStart at 0, and the flag is set to 1 after it,
			// before the post is read.
			E130G2 ();
			context.wbGlbDoneStart = 1;
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				// On a post the toolbar, paging state and filters are restored from hidden and
				// visible fields, so the load uses the values the user sent rather than those
				// E130G2 set.
				ajax_req_read_hidden_sdt(cgiGet( "vGXUITOOLBAR"), AV5gxuiToolbar);
				nRC_GXsfl_43 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_43"), ",", "."));
				GRID1_nFirstRecordOnPage = (long)(context.localUtil.CToN( cgiGet( "GRID1_nFirstRecordOnPage"), ",", "."));
				GRID1_nEOF = (short)(context.localUtil.CToN( cgiGet( "GRID1_nEOF"), ",", "."));
				Gxui_message1_Icon = cgiGet( "GXUI_MESSAGE1_Icon");
				Gxui_toolbar1_Buttonpressedid = cgiGet( "GXUI_TOOLBAR1_Buttonpressedid");
				cmbavSistemaid.Name = cmbavSistemaid_Internalname;
				cmbavSistemaid.CurrentValue = cgiGet( cmbavSistemaid_Internalname);
				AV17SistemaId = cgiGet( cmbavSistemaid_Internalname);
				AssignAttri("", false, "AV17SistemaId", AV17SistemaId);
				dynavInvoicesiglasii.Name = dynavInvoicesiglasii_Internalname;
				dynavInvoicesiglasii.CurrentValue = cgiGet( dynavInvoicesiglasii_Internalname);
				AV16InvoiceSiglasii = (short)(NumberUtil.Val( cgiGet( dynavInvoicesiglasii_Internalname), "."));
				AssignAttri("", false, "AV16InvoiceSiglasii", StringUtil.LTrimStr( (decimal)(AV16InvoiceSiglasii), 3, 0));
				cmbavSistemaestado.Name = cmbavSistemaestado_Internalname;
				cmbavSistemaestado.CurrentValue = cgiGet( cmbavSistemaestado_Internalname);
				AV18Sistemaestado = (short)(NumberUtil.Val( cgiGet( cmbavSistemaestado_Internalname), "."));
				AssignAttri("", false, "AV18Sistemaestado", StringUtil.Str( (decimal)(AV18Sistemaestado), 1, 0));
				nGXsfl_43_idx = (int)(context.localUtil.CToN( cgiGet( subGrid1_Internalname+"_ROW"), ",", "."));
				sGXsfl_43_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_43_idx), 4, 0), 4, "0");
				SubsflControlProps_432( );
				// A row index above 0 means the post carries a current grid row. Its cells are
				// read into the row fields before the hash check below.
				if ( nGXsfl_43_idx > 0 )
				{
					// The row number must lie between 0 and 9999. Outside that range a message is
					// added, focus moves to the cell, wbErr is set, and the number becomes 0.
					if ( ( context.localUtil.CToN( cgiGet( edtavNro_Internalname), ",", ".") < 0 ) || ( context.localUtil.CToN( cgiGet( edtavNro_Internalname), ",", ".") > 9999 ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vNRO");
						GX_FocusControl = edtavNro_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						AV21Nro = 0;
					}
					else
					{
						AV21Nro = (short)(context.localUtil.CToN( cgiGet( edtavNro_Internalname), ",", "."));
					}
					A110SistemaID = cgiGet( edtSistemaID_Internalname);
					A1tbCountry = StringUtil.Upper( cgiGet( edttbCountry_Internalname));
					dynInvoiceSiglaSII.Name = dynInvoiceSiglaSII_Internalname;
					dynInvoiceSiglaSII.CurrentValue = cgiGet( dynInvoiceSiglaSII_Internalname);
					A5InvoiceSiglaSII = (short)(NumberUtil.Val( cgiGet( dynInvoiceSiglaSII_Internalname), "."));
					AV27ImgEliminar = cgiGet( edtavImgeliminar_Internalname);
					A141FolioInicial = (long)(context.localUtil.CToN( cgiGet( edtFolioInicial_Internalname), ",", "."));
					A98FolioFinal = (long)(context.localUtil.CToN( cgiGet( edtFolioFinal_Internalname), ",", "."));
					A99FolioUsado = (long)(context.localUtil.CToN( cgiGet( edtFolioUsado_Internalname), ",", "."));
					// Each value read from the post clears its paired n flag.
					n99FolioUsado = false;
					A593FolioFechaInicial = context.localUtil.CToD( cgiGet( edtFolioFechaInicial_Internalname), 2);
					n593FolioFechaInicial = false;
					A206FolioCritico = (long)(context.localUtil.CToN( cgiGet( edtFolioCritico_Internalname), ",", "."));
					n206FolioCritico = false;
					A210FolioTolerancia = (long)(context.localUtil.CToN( cgiGet( edtFolioTolerancia_Internalname), ",", "."));
					n210FolioTolerancia = false;
					A207FolioEmitidos = (long)(context.localUtil.CToN( cgiGet( edtFolioEmitidos_Internalname), ",", "."));
					n207FolioEmitidos = false;
					A208FolioAnulados = (long)(context.localUtil.CToN( cgiGet( edtFolioAnulados_Internalname), ",", "."));
					n208FolioAnulados = false;
					A211FolioFaltante = (long)(context.localUtil.CToN( cgiGet( edtFolioFaltante_Internalname), ",", "."));
					cmbFolioEstado.Name = cmbFolioEstado_Internalname;
					cmbFolioEstado.CurrentValue = cgiGet( cmbFolioEstado_Internalname);
					A100FolioEstado = (short)(NumberUtil.Val( cgiGet( cmbFolioEstado_Internalname), "."));
					n100FolioEstado = false;
					A603FolioCantidad = (short)(context.localUtil.CToN( cgiGet( edtFolioCantidad_Internalname), ",", "."));
					n603FolioCantidad = false;
					// A row whose hash does not match stops the start path with GxWebError set.
					CheckSecurityRow0G43( sGXsfl_43_idx);
					if ( GxWebError != 0 )
					{
						return  ;
					}
				}
				GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
				// Each GXH_ hidden field holds the filter value sent with the page. If the system,
				// type or state differ from it, paging goes back to offset 0. For example,
				// switching the system filter from one value to another shows the first page
				// again.
				if ( StringUtil.StrCmp(cgiGet( "GXH_vSISTEMAID"), AV17SistemaId) != 0 )
				{
					GRID1_nFirstRecordOnPage = 0;
				}
				if ( context.localUtil.CToN( cgiGet( "GXH_vINVOICESIGLASII"), ",", ".") != AV16InvoiceSiglasii )
				{
					GRID1_nFirstRecordOnPage = 0;
				}
				if ( context.localUtil.CToN( cgiGet( "GXH_vSISTEMAESTADO"), ",", ".") != AV18Sistemaestado )
				{
					GRID1_nFirstRecordOnPage = 0;
				}
			}
			else
			{
				// On a GET no post is read; only the dynamic lists are loaded.
				dynload_actions( );
			}
		}

		protected void GXStart( )
		{
			E130G2 ();
			if (returnInSub) return;
		}

		protected void E130G2( )
		{
			returnInSub = false;
			// The access data is stored in the session as XML under "Acceso". With no user code
			// the page moves to login.aspx and disables the form, but the rest of this event still
			// runs.
			AV20sdtAcceso.FromXml(AV10WebSession.Get("Acceso"), null, "", "");
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV20sdtAcceso.gxTpr_Usrcod)) )
			{
				CallWebObject(formatLink("login.aspx", new Object[] {UrlEncode(StringUtil.RTrim(""))}, new string[] {"acceso"}) );
				context.wjLocDisableFrm = 1;
			}
			AV24usuario = AV20sdtAcceso.gxTpr_Usrcod;
			AssignAttri("", false, "AV24usuario", AV24usuario);
			// The country comes from the session access data and overrides any country given in
			// the URL.
			AV11tbCountry = AV20sdtAcceso.gxTpr_Tbcountry;
			AssignAttri("", false, "AV11tbCountry", AV11tbCountry);
			AV26UsrPerfil = AV20sdtAcceso.gxTpr_Usrperfil;
			AV28TipoAccCod = AV20sdtAcceso.gxTpr_Tipoacccod;
			AssignAttri("", false, "AV28TipoAccCod", AV28TipoAccCod);
			// Loads the objects this user may use for the country and access type. S112 searches
			// that list below.
			new dpusuarioacceso(context ).execute(  AV11tbCountry,  AV24usuario,  AV28TipoAccCod, out  AV29SdtTipoAcceso) ;
			lblTxtsoporte_Caption = AV10WebSession.Get("TITULO");
			AssignProp("", false, lblTxtsoporte_Internalname, "Caption", lblTxtsoporte_Caption, true);
			// The quantity column is hidden unless Op is "A", which also adds the add and modify
			// buttons. Buttons appear in the order they are added.
			edtFolioCantidad_Visible = 0;
			if ( StringUtil.StrCmp(AV35Op, "A") == 0 )
			{
				AddToolbarButton( "Agregar", "Agregar", "5649fbb8-8ce0-4810-a5ce-bd649ea83c3a");
				AddToolbarButton( "Modificar", "Modificar", "7c63c2b9-483e-4035-b512-febf9186a274");
				edtFolioCantidad_Visible = 1;
			}
			AddToolbarButton( "ExcelFolios", "Folios", "96a795ad-779b-4bea-9ad9-51eda5dd16aa");
			AddToolbarButton( "Cerrar", "Cerrar", "213d0f08-9a7e-4b28-b09f-19b33ee60c91");
			AddToolbarButton( "pdfDoctos", "No Usados", "73b80611-e9bc-4d58-bde4-e296cada4eb1");
			AddToolbarButton( "trnDoctos", "Justificar", "2061cf2c-bd33-4433-a13e-34af954142e9");
			// Only profile 1 gets the automatic justify button.
			if ( AV26UsrPerfil == 1 )
			{
				AddToolbarButton( "PrcDoctos", "Justificar Aut", "2061cf2c-bd33-4433-a13e-34af954142e9");
			}
			AddToolbarButton( "ExcelDoctos", "Documentos", "96a795ad-779b-4bea-9ad9-51eda5dd16aa");
			// The state filter is first set to 0 and then, like the system and type filters,
			// replaced by the value saved in the session.
			AV18Sistemaestado = 0;
			AssignAttri("", false, "AV18Sistemaestado", StringUtil.Str( (decimal)(AV18Sistemaestado), 1, 0));
			cmbavSistemaid.removeAllItems();
			cmbavSistemaid.addItem("", "Todos", 0);
			pr_default.execute(3);
			while ( (pr_default.getStatus(3) != 101) )
			{
				A209SistemaEstado = H000G7_A209SistemaEstado[0];
				n209SistemaEstado = H000G7_n209SistemaEstado[0];
				A112SistemaDescripcion = H000G7_A112SistemaDescripcion[0];
				n112SistemaDescripcion = H000G7_n112SistemaDescripcion[0];
				A110SistemaID = H000G7_A110SistemaID[0];
				cmbavSistemaid.addItem(A110SistemaID, A112SistemaDescripcion, 0);
				pr_default.readNext(3);
			}
			pr_default.close(3);
			AV17SistemaId = AV10WebSession.Get("SISTEMA");
			AssignAttri("", false, "AV17SistemaId", AV17SistemaId);
			AV16InvoiceSiglasii = (short)(NumberUtil.Val( AV10WebSession.Get("TIPO"), "."));
			AssignAttri("", false, "AV16InvoiceSiglasii", StringUtil.LTrimStr( (decimal)(AV16InvoiceSiglasii), 3, 0));
			AV18Sistemaestado = (short)(NumberUtil.Val( AV10WebSession.Get("ESTADO"), "."));
			AssignAttri("", false, "AV18Sistemaestado", StringUtil.Str( (decimal)(AV18Sistemaestado), 1, 0));
			// The delete image stays hidden unless S112 sets AV32puede to "S" for BTN_DELFOLIO.
			edtavImgeliminar_Visible = 0;
			AV34TipoAccObjCod = "BTN_DELFOLIO";
			AssignAttri("", false, "AV34TipoAccObjCod", AV34TipoAccObjCod);
			S112 ();
			if ( returnInSub )
			{
				returnInSub = true;
				return;
			}
			if ( StringUtil.StrCmp(AV32puede, "S") == 0 )
			{
				edtavImgeliminar_Visible = 1;
			}
		}

		private void AddToolbarButton( string id, string text, string imageId )
		{
			// A new item is built for each button, so items already in the toolbar list are not
			// changed. After each property is set, the item is also sent to the Ajax response.
			AV9ToolBarDetalleItems = new SdtgxuiToolbarItem(context);
			AV9ToolBarDetalleItems.gxTpr_Id = id;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV9ToolBarDetalleItems", AV9ToolBarDetalleItems);
			AV9ToolBarDetalleItems.gxTpr_Text = text;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV9ToolBarDetalleItems", AV9ToolBarDetalleItems);
			AV9ToolBarDetalleItems.gxTpr_Type = "Button";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV9ToolBarDetalleItems", AV9ToolBarDetalleItems);
			AV9ToolBarDetalleItems.gxTpr_Icon = context.convertURL( context.GetImagePath( imageId, "", context.GetTheme( )));
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV9ToolBarDetalleItems", AV9ToolBarDetalleItems);
			// Appends the finished item to the toolbar's button list, which is posted back as
			// vGXUITOOLBAR.
			AV5gxuiToolbar.gxTpr_Buttons.Add(AV9ToolBarDetalleItems, 0);
		}

		/// <summary>
		/// The grid's refresh: its rows are numbered from 1 again.
		/// </summary>
		protected void E110G2( )
		{
			/* Refresh Routine */
			returnInSub = false;
			// Resetting the counter here makes the next load number its rows from 1.
			AV21Nro = 0;
		}

		/// <summary>
		/// A toolbar button: Agregar opens the range page (trnfolios) to add a range, Modificar to
		/// change the range of the row selected in the grid; Folios and No Usados open the
		/// spreadsheets of the ranges and of their unused folios (aexcelfolios, Op "F" and any other);
		/// Cerrar closes the country's ranges (pcerrarfolios) and shows them again. Justificar,
		/// Justificar Aut and Documentos have no action here: nothing in the program tells theirs.
		/// </summary>
		protected void E120G2( )
		{
			/* Gxui_toolbar1_Buttonpressed Routine */
			returnInSub = false;
			if ( StringUtil.StrCmp(Gxui_toolbar1_Buttonpressedid, "Agregar") == 0 )
			{
				// Adding passes the session country and the selected system filter, and zeros for
				// the type and both folios, in INS mode.
				AV22window.Url = formatLink("trnfolios.aspx", new object[] {UrlEncode(StringUtil.RTrim(AV11tbCountry)),UrlEncode(StringUtil.RTrim(AV17SistemaId)),UrlEncode(StringUtil.LTrimStr(0,3,0)),UrlEncode(StringUtil.LTrimStr(0,10,0)),UrlEncode(StringUtil.LTrimStr(0,10,0)),UrlEncode(StringUtil.RTrim("INS")),UrlEncode(StringUtil.RTrim(AV24usuario))}, new string[] {"tbCountry","SistemaID","InvoiceSiglaSII","FolioInicial","FolioFinal","Gx_mode","usuario"}) ;
				AV22window.Autoresize = 1;
				context.NewWindow(AV22window);
			}
			else if ( StringUtil.StrCmp(Gxui_toolbar1_Buttonpressedid, "Modificar") == 0 )
			{
				// Modifying uses the row fields last set on this page, with the same parameter
				// list in UPD mode.
				AV22window.Url = formatLink("trnfolios.aspx", new object[] {UrlEncode(StringUtil.RTrim(A1tbCountry)),UrlEncode(StringUtil.RTrim(A110SistemaID)),UrlEncode(StringUtil.LTrimStr(A5InvoiceSiglaSII,3,0)),UrlEncode(StringUtil.LTrimStr(A141FolioInicial,10,0)),UrlEncode(StringUtil.LTrimStr(A98FolioFinal,10,0)),UrlEncode(StringUtil.RTrim("UPD")),UrlEncode(StringUtil.RTrim(AV24usuario))}, new string[] {"tbCountry","SistemaID","InvoiceSiglaSII","FolioInicial","FolioFinal","Gx_mode","usuario"}) ;
				AV22window.Autoresize = 1;
				context.NewWindow(AV22window);
			}
			else if ( StringUtil.StrCmp(Gxui_toolbar1_Buttonpressedid, "ExcelFolios") == 0 )
			{
				AV22window.Url = formatLink("aexcelfolios.aspx", new object[] {UrlEncode(StringUtil.RTrim(AV11tbCountry)),UrlEncode(StringUtil.RTrim("F"))}, new string[] {"tbcountry","Op"}) ;
				AV22window.Autoresize = 1;
				context.NewWindow(AV22window);
			}
			else if ( StringUtil.StrCmp(Gxui_toolbar1_Buttonpressedid, "pdfDoctos") == 0 )
			{
				AV22window.Url = formatLink("aexcelfolios.aspx", new object[] {UrlEncode(StringUtil.RTrim(AV11tbCountry)),UrlEncode(StringUtil.RTrim("N"))}, new string[] {"tbcountry","Op"}) ;
				AV22window.Autoresize = 1;
				context.NewWindow(AV22window);
			}
			else if ( StringUtil.StrCmp(Gxui_toolbar1_Buttonpressedid, "Cerrar") == 0 )
			{
				// The country is passed by ref and sent back to the client before the Ajax refresh
				// reloads the grid.
				new pcerrarfolios(context ).execute( ref  AV11tbCountry) ;
				AssignAttri("", false, "AV11tbCountry", AV11tbCountry);
				context.DoAjaxRefresh();
			}
		}

		/// <summary>
		/// A row's delete image (shown to the users whose access has BTN_DELFOLIO): the range page
		/// opens the row's range to delete it.
		/// </summary>
		protected void E140G2( )
		{
			/* Imgeliminar_Click Routine */
			returnInSub = false;
			// Uses the keys read and hash-checked in EVT0G2 for the clicked row, in DLT mode, with
			// the session user.
			AV22window.Url = formatLink("trnfolios.aspx", new object[] {UrlEncode(StringUtil.RTrim(A1tbCountry)),UrlEncode(StringUtil.RTrim(A110SistemaID)),UrlEncode(StringUtil.LTrimStr(A5InvoiceSiglaSII,3,0)),UrlEncode(StringUtil.LTrimStr(A141FolioInicial,10,0)),UrlEncode(StringUtil.LTrimStr(A98FolioFinal,10,0)),UrlEncode(StringUtil.RTrim("DLT")),UrlEncode(StringUtil.RTrim(AV24usuario))}, new string[] {"tbCountry","SistemaID","InvoiceSiglaSII","FolioInicial","FolioFinal","Gx_mode","usuario"}) ;
			AV22window.Autoresize = 1;
			context.NewWindow(AV22window);
		}

		/// <summary>
		/// A range of the grid: numbered, and sent when it falls in the page shown.
		/// </summary>
		private void E150G2( )
		{
			/* Grid1_Load Routine */
			returnInSub = false;
			// AV21Nro grows for every row handed here, including rows read before the page's first
			// record that are not sent.
			AV21Nro = (short)(AV21Nro+1);
			// A row is sent when it lies in the window from GRID1_nFirstRecordOnPage up to one
			// page later, or on any row when the last-page flag is 1. Either way the record
			// counter moves on.
			if ( ( subGrid1_Islastpage == 1 ) || ( ( GRID1_nCurrentRecord >= GRID1_nFirstRecordOnPage ) && ( GRID1_nCurrentRecord < GRID1_nFirstRecordOnPage + subGrid1_fnc_Recordsperpage( ) ) ) )
			{
				sendrow_432( ) ;
				sendsecurityrow_432( ) ;
			}
			GRID1_nCurrentRecord = (long)(GRID1_nCurrentRecord+1);
		}

		/// <summary>
		/// Whether the user's access permits the object AV34TipoAccObjCod: AV32puede "S" when the
		/// user's permitted objects (dpusuarioacceso) hold it, else "N".
		/// </summary>
		protected void S112( )
		{
			/* 'PERMISO' Routine */
			returnInSub = false;
			// The answer starts as "N", so an empty access list leaves it at "N".
			AV32puede = "N";
			AV40GXV1 = 1;
			// The collection is walked from item 1 to Count. Both codes are trimmed before the
			// comparison, and the scan goes on after a match, which leaves "S" in place.
			while ( AV40GXV1 <= AV29SdtTipoAcceso.Count )
			{
				AV33itemTipoAcceso = ((SdtSdtTipoAcceso_SdtTipoAccesoItem)AV29SdtTipoAcceso.Item(AV40GXV1));
				if ( StringUtil.StrCmp(StringUtil.Trim( AV33itemTipoAcceso.gxTpr_Tipoaccobjcod), StringUtil.Trim( AV34TipoAccObjCod)) == 0 )
				{
					AV32puede = "S";
				}
				AV40GXV1 = (int)(AV40GXV1+1);
			}
		}

		/// <summary>
		/// 1 when the last grid load reached the end of the cursor, else 0.
		/// </summary>
		private short GRID1_nEOF ;
		private short nGotPars ;
		private short GxWebError ;
		private short initialized ;
		private short gxajaxcallmode ;
		private short wbEnd ;
		private short wbStart ;
		private short nDonePA ;
		private short gxcookieaux ;
		private short nGXWrapped ;
		private short subGrid1_Allowselection ;
		private short AV16InvoiceSiglasii ;
		private short AV18Sistemaestado ;
		/// <summary>
		/// Row counter shown in the grid's number column; reset by E110G2 and increased by E150G2.
		/// </summary>
		private short AV21Nro ;
		private short AV26UsrPerfil ;
		private short A5InvoiceSiglaSII ;
		private short A100FolioEstado ;
		private short A603FolioCantidad ;
		private short A609InvoiceSiglaValidoSII ;
		private short A209SistemaEstado ;
		private int nRC_GXsfl_43 ;
		private int subGrid1_Rows ;
		private int subGrid1_Islastpage ;
		private int edtavNro_Enabled ;
		private int edtavImgeliminar_Visible ;
		private int edtFolioCantidad_Visible ;
		private int gxdynajaxindex ;
		private int AV40GXV1 ;
		/// <summary>
		/// Zero-based index of the first record on the shown page; set back to 0 when a filter
		/// changes.
		/// </summary>
		private long GRID1_nFirstRecordOnPage ;
		private long GRID1_nRecordCount ;
		/// <summary>
		/// Position of the row being loaded, compared with the page window in RF0G2 and E150G2.
		/// </summary>
		private long GRID1_nCurrentRecord ;
		private long A141FolioInicial ;
		private long A98FolioFinal ;
		private long A99FolioUsado ;
		private long A206FolioCritico ;
		private long A210FolioTolerancia ;
		private long A207FolioEmitidos ;
		private long A208FolioAnulados ;
		/// <summary>
		/// Derived as A98FolioFinal minus A99FolioUsado during the load.
		/// </summary>
		private long A211FolioFaltante ;
		private string sPrefix ;
		/// <summary>
		/// Starts as the page parameter and is replaced by the session's country in E130G2.
		/// </summary>
		private string AV11tbCountry ;
		private string AV35Op ;
		private string wcpOAV11tbCountry ;
		private string wcpOAV35Op ;
		private string gxfirstwebparm ;
		private string gxfirstwebparm_bkp ;
		private string AV17SistemaId ;
		private string AV24usuario ;
		private string AV28TipoAccCod ;
		private string AV34TipoAccObjCod ;
		/// <summary>
		/// "S" or "N", set by S112 for the object in AV34TipoAccObjCod.
		/// </summary>
		private string AV32puede ;
		private string AV25cFilePdf ;
		private string AV27ImgEliminar ;
		private string AV39Imgeliminar_GXI ;
		/// <summary>
		/// Session key decrypted from the GX_SESSION_ID cookie in PA0G2 and again in STRUP0G0.
		/// </summary>
		private string GXKey ;
		private string sDynURL ;
		private string FormProcess ;
		private string bodyStyle ;
		private string GX_FocusControl ;
		private string sStyleString ;
		private string sEvt ;
		private string EvtGridId ;
		private string EvtRowId ;
		private string sEvtType ;
		private string GXCCtl ;
		private string sImgUrl ;
		private string ROClassString ;
		private string ClassString ;
		private string StyleString ;
		private string TempTags ;
		private string hsh ;
		private string scmdbuf ;
		private string gxwrpcisep ;
		private string A110SistemaID ;
		private string A1tbCountry ;
		private string A112SistemaDescripcion ;
		private string Gxui_message1_Icon ;
		private string Gxui_message1_Title ;
		private string Gxui_message1_Internalname ;
		/// <summary>
		/// Id of the toolbar button pressed, read from the post and matched in E120G2.
		/// </summary>
		private string Gxui_toolbar1_Buttonpressedid ;
		private string Gxui_toolbar1_Internalname ;
		private string lblTxtsoporte_Caption ;
		private string lblTxtsoporte_Internalname ;
		private string lblTxtsoporte_Jsonclick ;
		private string lblTextblock1_Internalname ;
		private string lblTextblock1_Jsonclick ;
		private string lblTextblock2_Internalname ;
		private string lblTextblock2_Jsonclick ;
		private string lblTextblock3_Internalname ;
		private string lblTextblock3_Jsonclick ;
		private string bttButton1_Internalname ;
		private string bttButton1_Jsonclick ;
		private string tblTable1_Internalname ;
		private string tblTable2_Internalname ;
		private string cmbavSistemaid_Internalname ;
		private string dynavInvoicesiglasii_Internalname ;
		private string cmbavSistemaestado_Internalname ;
		private string subGrid1_Internalname ;
		private string subGrid1_Linesclass ;
		private string edtavNro_Internalname ;
		private string edtSistemaID_Internalname ;
		private string edttbCountry_Internalname ;
		private string dynInvoiceSiglaSII_Internalname ;
		private string edtavImgeliminar_Internalname ;
		private string edtFolioInicial_Internalname ;
		private string edtFolioFinal_Internalname ;
		private string edtFolioUsado_Internalname ;
		private string edtFolioFechaInicial_Internalname ;
		private string edtFolioCritico_Internalname ;
		private string edtFolioTolerancia_Internalname ;
		private string edtFolioEmitidos_Internalname ;
		private string edtFolioAnulados_Internalname ;
		private string edtFolioFaltante_Internalname ;
		private string cmbFolioEstado_Internalname ;
		private string edtFolioCantidad_Internalname ;
		private DateTime A593FolioFechaInicial ;
		private bool entryPointCalled ;
		private bool toggleJsOutput ;
		private bool wbLoad ;
		private bool wbErr ;
		private bool Rfr0gs ;
		private bool returnInSub ;
		private bool gxdyncontrolsrefreshing ;
		private bool n99FolioUsado ;
		private bool n593FolioFechaInicial ;
		private bool n206FolioCritico ;
		private bool n210FolioTolerancia ;
		private bool n207FolioEmitidos ;
		private bool n208FolioAnulados ;
		private bool n100FolioEstado ;
		private bool n603FolioCantidad ;
		private bool n609InvoiceSiglaValidoSII ;
		private bool n209SistemaEstado ;
		private bool n112SistemaDescripcion ;
		private IGxSession AV10WebSession ;
		private SdtSdtAcceso AV20sdtAcceso ;
		/// <summary>
		/// Objects this user may use, filled by dpusuarioacceso in E130G2.
		/// </summary>
		private GXBaseCollection<SdtSdtTipoAcceso_SdtTipoAccesoItem> AV29SdtTipoAcceso ;
		private SdtSdtTipoAcceso_SdtTipoAccesoItem AV33itemTipoAcceso ;
		private SdtgxuiToolbar AV5gxuiToolbar ;
		private SdtgxuiToolbarItem AV9ToolBarDetalleItems ;
		private GXWindow AV22window ;
		private GXCombobox cmbavSistemaid ;
		private GXCombobox dynavInvoicesiglasii ;
		private GXCombobox cmbavSistemaestado ;
		private GXCombobox dynInvoiceSiglaSII ;
		private GXCombobox cmbFolioEstado ;
		private GXWebGrid Grid1Container ;
		private GXWebRow Grid1Row ;
		private GXWebColumn Grid1Column ;
		private GXUserControl ucGxui_message1 ;
		private GXUserControl ucGxui_toolbar1 ;
		private GXWebForm Form ;
		private GXProperties forbiddenHiddens ;
		private GxStringCollection gxdynajaxctrlcodr ;
		private GxStringCollection gxdynajaxctrldescr ;
		private msglist BackMsgLst ;
		private msglist LclMsgLst ;
		private IGxDataStore dsAppBravarex ;
		private IGxDataStore dsLanrabex ;
		private IGxDataStore dsUserCore ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] H000G2_A1tbCountry ;
		private string[] H000G2_A333InvoiceSiglaDescShort ;
		private short[] H000G2_A5InvoiceSiglaSII ;
		private short[] H000G2_A88InvoiceSiglaEstado ;
		private bool[] H000G2_n333InvoiceSiglaDescShort ;
		private bool[] H000G2_n88InvoiceSiglaEstado ;
		/// <summary>
		/// One-element buffers that cursor 1 fills on each read; RF0G2 copies element 0 into the
		/// row fields.
		/// </summary>
		private short[] H000G4_A609InvoiceSiglaValidoSII ;
		private short[] H000G4_A100FolioEstado ;
		private short[] H000G4_A5InvoiceSiglaSII ;
		private short[] H000G4_A603FolioCantidad ;
		private long[] H000G4_A208FolioAnulados ;
		private long[] H000G4_A207FolioEmitidos ;
		private long[] H000G4_A210FolioTolerancia ;
		private long[] H000G4_A206FolioCritico ;
		private long[] H000G4_A141FolioInicial ;
		private long[] H000G4_A99FolioUsado ;
		private long[] H000G4_A98FolioFinal ;
		private DateTime[] H000G4_A593FolioFechaInicial ;
		private string[] H000G4_A1tbCountry ;
		private string[] H000G4_A110SistemaID ;
		private bool[] H000G4_n609InvoiceSiglaValidoSII ;
		private bool[] H000G4_n100FolioEstado ;
		private bool[] H000G4_n208FolioAnulados ;
		private bool[] H000G4_n207FolioEmitidos ;
		private bool[] H000G4_n210FolioTolerancia ;
		private bool[] H000G4_n206FolioCritico ;
		private bool[] H000G4_n593FolioFechaInicial ;
		private bool[] H000G4_n603FolioCantidad ;
		private bool[] H000G4_n99FolioUsado ;
		private long[] H000G6_AGRID1_nRecordCount ;
		/// <summary>
		/// Buffers for cursor 3, which fills the system filter in E130G2.
		/// </summary>
		private string[] H000G7_A1tbCountry ;
		private string[] H000G7_A112SistemaDescripcion ;
		private string[] H000G7_A110SistemaID ;
		private short[] H000G7_A209SistemaEstado ;
		private bool[] H000G7_n209SistemaEstado ;
		private bool[] H000G7_n112SistemaDescripcion ;
		private string[] H000G8_A1tbCountry ;
		private string[] H000G8_A333InvoiceSiglaDescShort ;
		private string[] H000G9_A1tbCountry ;
		private string[] H000G9_A333InvoiceSiglaDescShort ;
		private short[] H000G8_A5InvoiceSiglaSII ;
		private short[] H000G9_A5InvoiceSiglaSII ;
		private bool[] H000G8_n333InvoiceSiglaDescShort ;
		private bool[] H000G9_n333InvoiceSiglaDescShort ;
		/// <summary>
		/// Current grid row, both as a number and as the four-digit suffix used in cell names: row
		/// 1 is "0001".
		/// </summary>
		private int nGXsfl_43_idx=1 ;
		private string sGXsfl_43_idx="0001" ;
		private string sGXsfl_43_fel_idx="0001" ;
		private bool bGXsfl_43_Refreshing=false ;
	}
}
