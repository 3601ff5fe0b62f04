/*
 * Serves a web page that edits one brand record (code, name, order, short name, state) together
 * with a grid of accounting rows that belong to it. A request enters through execute or
 * webExecute. webExecute builds the controls on first use, then runs INITENV and INITTRN, which
 * sort the request by its first parameter into a dynamic call, an ajax event, a new-grid-row call
 * or a plain page load. Unless an error was flagged or the request is in ajax call mode, a master
 * page is loaded, handed this instance, and run; Draw and DrawControls then write the form.
 * Gx_mode, AV7tbFabrikat, the A-prefixed field values and the grid counters are shared by all of
 * these steps.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using System;
using System.Web.SessionState;
namespace GeneXus.Programs
{
	public partial class marcaexpo : GXDataArea, IRequiresSessionState
	{
		/// <summary>
		/// Runs first on every webExecute, ahead of INITTRN; its body is empty, so it sets nothing
		/// up.
		/// </summary>
		protected void INITENV( )
		{
		}

		/// <summary>
		/// Classifies the request and prepares per-request state: the route taken depends only on
		/// the decrypted first parameter, and any failed validation sets GxWebError and returns
		/// early, leaving the remaining setup undone.
		/// </summary>
		protected void INITTRN( )
		{
			initialize_properties( ) ;
			entryPointCalled = false;
			// The raw first parameter is kept aside because DecryptAjaxCall replaces it; the
			// plain-load branch below restores the raw value so it can serve as the brand key.
			gxfirstwebparm = GetFirstPar( "tbFabrikat");
			gxfirstwebparm_bkp = gxfirstwebparm;
			gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
			toggleJsOutput = isJsOutputEnabled( );
			// A dynamic call is handled entirely by dyncall with the next parameter, and the
			// method returns before the brand key, cookie or form setup below.
			if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
			{
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					// A nonzero GxWebError makes webExecute skip the master page, though cleanup
					// still runs.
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
				// For ajax events the first parameter is read again after the event mode has been
				// set, and that value replaces the decrypted marker.
				gxfirstwebparm = GetFirstPar( "tbFabrikat");
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
			{
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				gxfirstwebparm = GetFirstPar( "tbFabrikat");
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Gridmarcaexpo_tipo") == 0 )
			{
				gxnrGridmarcaexpo_tipo_newrow_invoke( ) ;
				return  ;
			}
			else
			{
				// Any other first parameter is treated as an ordinary page request, which is
				// validated with false where the ajax branches pass true.
				if ( ! IsValidAjaxCall( false) )
				{
					GxWebError = 1;
					return  ;
				}
				gxfirstwebparm = gxfirstwebparm_bkp;
			}
			// Only a request outside ajax call and full-ajax modes takes the first parameter as
			// the brand key. For example, a load whose first parameter is a brand code stores that
			// code in AV7tbFabrikat and then reads Mode; the literal value viewer skips reading
			// Mode.
			if ( ! entryPointCalled && ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
			{
				AV7tbFabrikat = gxfirstwebparm;
				AssignAttri("", false, "AV7tbFabrikat", AV7tbFabrikat);
				if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
				{
					Gx_mode = GetPar( "Mode");
					AssignAttri("", false, "Gx_mode", Gx_mode);
				}
			}
			// When the GX_SESSION_ID cookie is absent or blank, it is set to the encryption key
			// encrypted with the server key, with the secure flag taken from the request.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
			{
				gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", context.GetHttpSecure( ));
			}
			// GXKey is recovered on every pass by decrypting the cookie with the server key.
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
			toggleJsOutput = isJsOutputEnabled( );
			init_web_controls( ) ;
			// Meta tags are added only for full, non-SPA requests; the description is always added
			// there, and the generator tag is added only when metadata exposure is on.
			if ( ! context.isSpaRequest( ) )
			{
				if ( context.ExposeMetadata( ) )
				{
					Form.Meta.addItem("generator", "GeneXus .NET Framework 17_0_11-163677", 0) ;
				}
				Form.Meta.addItem("description", "Marca Expo", 0) ;
			}
			// The redirect target, user-return flag and handled flag are reset so nothing from
			// earlier processing carries into this request.
			context.wjLoc = "";
			context.nUserReturn = 0;
			context.wbHandled = 0;
			// Initial focus goes to the brand code field, and only when the request is not ajax.
			if ( ! context.isAjaxRequest( ) )
			{
				GX_FocusControl = edttbFabrikat_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			wbErr = false;
			context.SetDefaultTheme("Bravarex");
			// When the browser lacks local storage, the current URL is pushed on the server side
			// instead.
			if ( ! context.IsLocalStorageSupported( ) )
			{
				context.PushCurrentUrl();
			}
		}

		/// <summary>
		/// Renders one new grid row on request. It reads the row count, the numeric and string row
		/// index, Gx_BScreen and Mode from the request, switches to ajax call mode, validates, and
		/// only then builds the row.
		/// </summary>
		protected void gxnrGridmarcaexpo_tipo_newrow_invoke( )
		{
			nRC_GXsfl_78 = (int)(NumberUtil.Val( GetPar( "nRC_GXsfl_78"), "."));
			nGXsfl_78_idx = (int)(NumberUtil.Val( GetPar( "nGXsfl_78_idx"), "."));
			sGXsfl_78_idx = GetPar( "sGXsfl_78_idx");
			Gx_BScreen = (short)(NumberUtil.Val( GetPar( "Gx_BScreen"), "."));
			Gx_mode = GetPar( "Mode");
			setAjaxCallMode();
			if ( ! IsValidAjaxCall( true) )
			{
				GxWebError = 1;
				return  ;
			}
			gxnrGridmarcaexpo_tipo_newrow( ) ;
		}

		/// <summary>
		/// Standalone construction: it creates its own context, loads every data store into it,
		/// takes the four named stores, marks itself as the main object and sets the theme.
		/// </summary>
		public marcaexpo( )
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
		/// Embedded construction: it shares the caller's context and takes the same four stores
		/// from it, but does not load stores or set the theme and is not main; INITTRN sets the
		/// theme later anyway.
		/// </summary>
		public marcaexpo( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsAppBravarex = context.GetDataStore("AppBravarex");
			dsLanrabex = context.GetDataStore("Lanrabex");
			dsUserCore = context.GetDataStore("UserCore");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Runs the page with a given brand key and mode and copies both back through the ref
		/// parameters, so the caller sees any value the page assigned to them.
		/// </summary>
		public void execute( ref string aP0_tbFabrikat ,
                           ref string aP1_Gx_mode )
		{
			this.AV7tbFabrikat = aP0_tbFabrikat;
			this.Gx_mode = aP1_Gx_mode;
			executePrivate();
			aP0_tbFabrikat=this.AV7tbFabrikat;
			aP1_Gx_mode=this.Gx_mode;
		}

		/// <summary>
		/// Marks the page as not static before running the full web cycle.
		/// </summary>
		private void executePrivate( )
		{
			isStatic = false;
			webExecute();
		}

		/// <summary>
		/// Creates the four comboboxes; cmbtbFabrikatEstado must exist before DrawControls and
		/// fix_multi_value_controls read it.
		/// </summary>
		protected override void createObjects( )
		{
			cmbtbFabrikatEstado = new GXCombobox();
			cmbTbFabTipo = new GXCombobox();
			cmbtbFabClaseOrden = new GXCombobox();
			cmbtbFabEstado = new GXCombobox();
		}

		/// <summary>
		/// Full request cycle. Controls are created only while initialized is zero, INITENV and
		/// INITTRN always run, rendering through the master page happens only if no error was
		/// flagged and the request is not in ajax call mode, and cleanup runs on every path.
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
			if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
			{
				// The master page class is loaded by name and given a new context that shares this
				// context's handle, data stores and HTTP context.
				MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("masterhomegd", "GeneXus.Programs.masterhomegd", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext)});
				MasterPageObj.setDataArea(this,false);
				ValidateSpaRequest();
				MasterPageObj.webExecute();
				// After the master page has run an ajax request, the reply is either the JSON
				// response or, when a redirect is pending, the headers followed by a redirect to
				// wjLoc and the queued ajax commands.
				if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
				{
					enableOutput();
					if ( ! context.isAjaxRequest( ) )
					{
						context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
					}
					if ( ! context.WillRedirect( ) )
					{
						AddString(context.getJSONResponse( ));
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
			// Reached on every path, including after validation errors and early returns from
			// INITTRN.
			cleanup();
		}

		/// <summary>
		/// Coerces the state value to one the combobox accepts whenever the combobox has items. The
		/// short is written as a one-digit string, passed through getValidValue and parsed back;
		/// for example, a state of 1 becomes "1" and returns as 1 if "1" is a valid item. The null
		/// flag is then cleared and the value is sent to the client.
		/// </summary>
		protected void fix_multi_value_controls( )
		{
			if ( cmbtbFabrikatEstado.ItemCount > 0 )
			{
				A738tbFabrikatEstado = (short)(NumberUtil.Val( cmbtbFabrikatEstado.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A738tbFabrikatEstado), 1, 0))), "."));
				n738tbFabrikatEstado = false;
				AssignAttri("", false, "A738tbFabrikatEstado", StringUtil.Str( (decimal)(A738tbFabrikatEstado), 1, 0));
			}
		}

		/// <summary>
		/// Draws nothing when gx_redirect reports a redirect. Otherwise, the buttons are disabled
		/// and the enabled state and caption are set before DrawControls, which reads the _Visible
		/// and _Enabled fields as it writes the controls. The combobox value is corrected only
		/// afterwards, so the HTML already written keeps the earlier value.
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
		/// The view: the caption, the standard buttons, the brand's fields with their labels, the grid
		/// of accounting rows (the rows read back on an error, else the stored ones, then blank rows to
		/// add more outside display and delete modes) and the confirm, cancel and delete buttons.
		/// </summary>
		protected void DrawControls( )
		{
			GxWebStd.gx_label_ctrl( context, lblTxtsoporte_Internalname, lblTxtsoporte_Caption, 1, "TextBlockTitle");
			context.WriteHtmlText( "<div id=\""+tblTabletoolbar_Internalname+"\">") ;
			// The toolbar buttons post the EFIRST., EPREVIOUS., ENEXT., ELAST. and ESELECT.
			// events; only the confirm and delete buttons take their enabled state from fields,
			// while the others always pass 1.
			GxWebStd.gx_button_ctrl( context, imgBtn_first_Internalname, "|<", "EFIRST.", imgBtn_first_Visible, 1, "ImageHandCenter");
			GxWebStd.gx_button_ctrl( context, imgBtn_previous_Internalname, "<", "EPREVIOUS.", imgBtn_previous_Visible, 1, "ImageHandCenter");
			GxWebStd.gx_button_ctrl( context, imgBtn_next_Internalname, ">", "ENEXT.", imgBtn_next_Visible, 1, "ImageHandCenter");
			GxWebStd.gx_button_ctrl( context, imgBtn_last_Internalname, ">|", "ELAST.", imgBtn_last_Visible, 1, "ImageHandCenter");
			GxWebStd.gx_button_ctrl( context, imgBtn_select_Internalname, "Seleccionar", "ESELECT.", imgBtn_select_Visible, 1, "ImageHandCenter");
			GxWebStd.gx_button_ctrl( context, imgBtn_enter2_Internalname, "Confirmar", "EENTER.", imgBtn_enter2_Visible, imgBtn_enter2_Enabled, "ImageHandCenter");
			GxWebStd.gx_button_ctrl( context, imgBtn_cancel2_Internalname, "Cancelar", "ECANCEL.", imgBtn_cancel2_Visible, 1, "ImageHandCenter");
			GxWebStd.gx_button_ctrl( context, imgBtn_delete2_Internalname, "Eliminar", "EDELETE.", imgBtn_delete2_Visible, imgBtn_delete2_Enabled, "ImageHandCenter");
			context.WriteHtmlText( "</div>") ;
			context.WriteHtmlText( "<table id=\""+tblTablemain_Internalname+"\" class=\"Table\"><tbody>") ;
			context.WriteHtmlText( "<tr><td>") ;
			GxWebStd.gx_label_ctrl( context, lblTextblocktbfabrikat_Internalname, "Marca", 1, "TextBlock");
			context.WriteHtmlText( "</td><td>") ;
			GxWebStd.gx_single_line_edit( context, edttbFabrikat_Internalname, StringUtil.RTrim( A736tbFabrikat), edttbFabrikat_Enabled, 6, "Attribute");
			context.WriteHtmlText( "</td></tr><tr><td>") ;
			GxWebStd.gx_label_ctrl( context, lblTextblocktbfabrikatname_Internalname, "Nombre", 1, "TextBlock");
			context.WriteHtmlText( "</td><td>") ;
			GxWebStd.gx_single_line_edit( context, edttbFabrikatName_Internalname, StringUtil.RTrim( A739tbFabrikatName), edttbFabrikatName_Enabled, 40, "Attribute");
			context.WriteHtmlText( "</td></tr><tr><td>") ;
			GxWebStd.gx_label_ctrl( context, lblTextblocktbfabrikatorder_Internalname, "Orden", 1, "TextBlock");
			context.WriteHtmlText( "</td><td>") ;
			// The order is formatted with two integer digits and no decimals, then left-trimmed;
			// for example, 7 becomes " 7" and then "7".
			GxWebStd.gx_single_line_edit( context, edttbFabrikatOrder_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A740tbFabrikatOrder), 2, 0, ",", "")), edttbFabrikatOrder_Enabled, 2, "Attribute");
			context.WriteHtmlText( "</td></tr><tr><td>") ;
			GxWebStd.gx_label_ctrl( context, lblTextblocktbfabrikatnameshort_Internalname, "Nombre corto", 1, "TextBlock");
			context.WriteHtmlText( "</td><td>") ;
			GxWebStd.gx_single_line_edit( context, edttbFabrikatNameShort_Internalname, StringUtil.RTrim( A737tbFabrikatNameShort), edttbFabrikatNameShort_Enabled, 20, "Attribute");
			context.WriteHtmlText( "</td></tr><tr><td>") ;
			GxWebStd.gx_label_ctrl( context, lblTextblocktbfabrikatestado_Internalname, "Estado", 1, "TextBlock");
			context.WriteHtmlText( "</td><td>") ;
			// The combobox gets the state as a trimmed one-digit string, which selects the
			// matching item.
			GxWebStd.gx_combobox_ctrl1( context, cmbtbFabrikatEstado, StringUtil.Trim( StringUtil.Str( (decimal)(A738tbFabrikatEstado), 1, 0)), "Attribute");
			context.WriteHtmlText( "</td></tr>") ;
			context.WriteHtmlText( "</tbody></table>") ;
			GxWebStd.gx_label_ctrl( context, lblTitletipo_Internalname, "Cuentas", 1, "TextBlockTitle");
			/* Grid of accounting rows */
			StartGridControl78( ) ;
			// Row numbering restarts from zero before the grid is filled, overriding the field's
			// initial value of 1.
			nGXsfl_78_idx = 0;
			// After a POST that produced errors, the rows are rebuilt from the posted grid up to
			// nRC_GXsfl_78, so the user keeps their edits; otherwise they are read from storage.
			if ( ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) && ( AnyError != 0 ) )
			{
				/* The posted rows, as the user left them. */
				sMode67 = Gx_mode;
				while ( nGXsfl_78_idx < nRC_GXsfl_78 )
				{
					ReadRow1A67( ) ;
					// Each posted row that has no stored record is treated as an insert, while the
					// others keep the page mode; for example, a new row on an update page is
					// handled in INS. The page mode is restored after the loop.
					Gx_mode = ( ( nRcdExists_67 == 0 ) ? "INS" : sMode67);
					standaloneModal1A67( ) ;
					SendRow1A67( ) ;
				}
				Gx_mode = sMode67;
			}
			else
			{
				/* The stored rows of the brand. */
				ScanStart1A67( ) ;
				// Each stored row is added as existing, unmodified and not deleted, and the scan
				// advances until RcdFound67 reaches zero.
				while ( RcdFound67 != 0 )
				{
					init_level_properties67( ) ;
					standaloneModal1A67( ) ;
					getByPrimaryKey1A67( ) ;
					nRcdExists_67 = 1;
					nIsMod_67 = 0;
					nRcdDeleted_67 = 0;
					AddRow1A67( ) ;
					ScanNext1A67( ) ;
				}
				ScanEnd1A67( ) ;
				// Only this branch resets the blank-row count to 5; on the error path the count
				// keeps its prior value.
				nBlankRcdCount67 = 5;
			}
			// Blank rows for new entries are added only when the page is neither displaying nor
			// deleting.
			if ( ! IsDsp( ) && ! IsDlt( ) )
			{
				/* Blank rows to add accounting rows. */
				sMode67 = Gx_mode;
				// The mode is switched to INS while the blank rows are built and restored to the
				// saved mode afterwards, so the header keeps its own mode.
				Gx_mode = "INS";
				InitAll1A67( ) ;
				init_level_properties67( ) ;
				nRcdExists_67 = 0;
				nIsMod_67 = 0;
				nRcdDeleted_67 = 0;
				// Rows requested by the user are added to the base count; for example, 2 requested
				// plus 5 gives 7 blank rows, each added with a fresh standalone setup.
				nBlankRcdCount67 = (short)(nBlankRcdUsr67+nBlankRcdCount67);
				while ( nBlankRcdCount67 > 0 )
				{
					standaloneNotModal1A67( ) ;
					standaloneModal1A67( ) ;
					AddRow1A67( ) ;
					nBlankRcdCount67 = (short)(nBlankRcdCount67-1);
				}
				Gx_mode = sMode67;
			}
			// The grid has twelve fixed column headers, followed by the rows accumulated in the
			// grid container.
			context.WriteHtmlText( "<table id=\""+subGridmarcaexpo_tipo_Internalname+"\" class=\""+subGridmarcaexpo_tipo_Class+"\"><thead><tr><th>Cuenta</th><th>Tipo</th><th>Orden</th><th>Nombre cuenta</th><th>Cecos</th><th>Mov. FAC</th><th>Mov. ND</th><th>Mov. NC</th><th>Clase FAC</th><th>Clase ND</th><th>Clase NC</th><th>Estado</th></tr></thead><tbody>") ;
			context.WriteHtmlText( Gridmarcaexpo_tipoContainer.ToHtmlRows()) ;
			context.WriteHtmlText( "</tbody></table>") ;
			context.WriteHtmlText( "<div id=\""+tblTable4_Internalname+"\">") ;
			// The bottom buttons post the same EENTER., ECANCEL. and EDELETE. events as the
			// toolbar, but are always passed 1 where the toolbar's confirm and delete take their
			// enabled fields.
			GxWebStd.gx_button_ctrl( context, bttBtn_enter_Internalname, "Confirmar", "EENTER.", bttBtn_enter_Visible, 1, "BtnEnter");
			GxWebStd.gx_button_ctrl( context, bttBtn_cancel_Internalname, "Cancelar", "ECANCEL.", bttBtn_cancel_Visible, 1, "BtnCancel");
			GxWebStd.gx_button_ctrl( context, bttBtn_delete_Internalname, "Eliminar", "EDELETE.", bttBtn_delete_Visible, 1, "BtnDelete");
			context.WriteHtmlText( "</div>") ;
		}

		/// <summary>
		/// Holds the result of setting the session cookie; nothing in this code reads it.
		/// </summary>
		private short gxcookieaux ;
		private short IsConfirmed ;
		private short IsModified ;
		/// <summary>
		/// Nonzero after a failed POST, which makes DrawControls rebuild the grid from the posted
		/// rows instead of from storage.
		/// </summary>
		private short AnyError ;
		private short nKeyPressed ;
		private short Gx_BScreen ;
		/// <summary>
		/// While zero, webExecute creates the controls and initializes before handling the request.
		/// </summary>
		private short initialized ;
		/// <summary>
		/// Current state value of the brand, kept as a one-digit short; fix_multi_value_controls
		/// coerces it to a valid combobox value.
		/// </summary>
		private short A738tbFabrikatEstado ;
		private short A740tbFabrikatOrder ;
		/// <summary>
		/// Blank grid rows still to be drawn: set to 5 after the stored rows are read, increased by
		/// nBlankRcdUsr67, and counted down to zero as rows are added.
		/// </summary>
		private short nBlankRcdCount67 ;
		private short RcdFound67 ;
		private short nBlankRcdUsr67 ;
		private short RcdFound57 ;
		private short A795tbFabClaseOrden ;
		private short A796tbFabEstado ;
		private short GX_JID ;
		private short Z740tbFabrikatOrder ;
		private short Z738tbFabrikatEstado ;
		private short Z796tbFabEstado ;
		private short Z795tbFabClaseOrden ;
		private short nIsDirty_57 ;
		private short nIsDirty_67 ;
		private short subGridmarcaexpo_tipo_Backcolorstyle ;
		private short subGridmarcaexpo_tipo_Backstyle ;
		private short gxajaxcallmode ;
		private short nRcdDeleted_67 ;
		private short nRcdExists_67 ;
		private short nIsMod_67 ;
		private short i738tbFabrikatEstado ;
		private short i796tbFabEstado ;
		private short subGridmarcaexpo_tipo_Allowselection ;
		private short subGridmarcaexpo_tipo_Allowhovering ;
		private short subGridmarcaexpo_tipo_Allowcollapsing ;
		private short subGridmarcaexpo_tipo_Collapsed ;
		/// <summary>
		/// Set to 1 whenever a request fails validation; webExecute then skips rendering.
		/// </summary>
		private short GxWebError ;
		/// <summary>
		/// Number of grid rows posted by the client, read from nRC_GXsfl_78; it bounds the loop
		/// that rebuilds the rows after an error.
		/// </summary>
		private int nRC_GXsfl_78 ;
		/// <summary>
		/// Current grid row index; DrawControls resets it to 0 before filling the grid.
		/// </summary>
		private int nGXsfl_78_idx=1 ;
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
		private int edttbFabrikat_Enabled ;
		private int edttbFabrikatName_Enabled ;
		private int edttbFabrikatOrder_Enabled ;
		private int edttbFabrikatNameShort_Enabled ;
		private int edttbFabCuenta_Enabled ;
		private int edttbFabCtaNombre_Enabled ;
		private int edttbFabCecos_Enabled ;
		private int edttbFabMovFAC_Enabled ;
		private int edttbFabMovND_Enabled ;
		private int edttbFabMovNC_Enabled ;
		private int edttbFabClaseFAC_Enabled ;
		private int edttbFabClaseND_Enabled ;
		private int edttbFabClaseNC_Enabled ;
		private int fRowAdded ;
		private int bttBtn_enter_Visible ;
		private int bttBtn_cancel_Visible ;
		private int bttBtn_delete_Visible ;
		private int subGridmarcaexpo_tipo_Backcolor ;
		private int subGridmarcaexpo_tipo_Allbackcolor ;
		private int defedttbFabCuenta_Enabled ;
		private int idxLst ;
		private int subGridmarcaexpo_tipo_Selectedindex ;
		private int subGridmarcaexpo_tipo_Selectioncolor ;
		private int subGridmarcaexpo_tipo_Hoveringcolor ;
		private long GRIDMARCAEXPO_TIPO_nFirstRecordOnPage ;
		private string sPrefix ;
		private string wcpOAV7tbFabrikat ;
		private string wcpOGx_mode ;
		private string gxfirstwebparm ;
		private string gxfirstwebparm_bkp ;
		/// <summary>
		/// Current grid row index in four-digit string form, read from the request for new-row
		/// calls.
		/// </summary>
		private string sGXsfl_78_idx="0001" ;
		private string sGXsfl_78_fel_idx="0001" ;
		private string Z736tbFabrikat ;
		private string Z739tbFabrikatName ;
		private string Z737tbFabrikatNameShort ;
		private string Z767tbFabCuenta ;
		private string Z766TbFabTipo ;
		private string Z768tbFabCtaNombre ;
		private string Z769tbFabCecos ;
		private string Z770tbFabMovFAC ;
		private string Z771tbFabMovND ;
		private string Z772tbFabMovNC ;
		private string Z773tbFabClaseFAC ;
		private string Z774tbFabClaseND ;
		private string Z775tbFabClaseNC ;
		private string scmdbuf ;
		/// <summary>
		/// Brand key, taken from the first request parameter on a plain load or from execute's
		/// first argument.
		/// </summary>
		private string AV7tbFabrikat ;
		/// <summary>
		/// Page mode, such as INS, taken from the Mode parameter or from execute; DrawControls
		/// switches it temporarily for grid rows and always restores it.
		/// </summary>
		private string Gx_mode ;
		/// <summary>
		/// Key decrypted from the GX_SESSION_ID cookie in INITTRN on each request.
		/// </summary>
		private string GXKey ;
		private string PreviousTooltip ;
		private string PreviousCaption ;
		private string GX_FocusControl ;
		private string edttbFabrikat_Internalname ;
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
		private string lblTextblocktbfabrikat_Internalname ;
		private string lblTextblocktbfabrikat_Jsonclick ;
		/// <summary>
		/// Brand code drawn in the first edit field, right-trimmed.
		/// </summary>
		private string A736tbFabrikat ;
		private string edttbFabrikat_Jsonclick ;
		private string lblTextblocktbfabrikatname_Internalname ;
		private string lblTextblocktbfabrikatname_Jsonclick ;
		private string edttbFabrikatName_Internalname ;
		private string A739tbFabrikatName ;
		private string edttbFabrikatName_Jsonclick ;
		private string lblTextblocktbfabrikatorder_Internalname ;
		private string lblTextblocktbfabrikatorder_Jsonclick ;
		private string edttbFabrikatOrder_Internalname ;
		private string edttbFabrikatOrder_Jsonclick ;
		private string lblTextblocktbfabrikatnameshort_Internalname ;
		private string lblTextblocktbfabrikatnameshort_Jsonclick ;
		private string edttbFabrikatNameShort_Internalname ;
		private string A737tbFabrikatNameShort ;
		private string edttbFabrikatNameShort_Jsonclick ;
		private string lblTextblocktbfabrikatestado_Internalname ;
		private string lblTextblocktbfabrikatestado_Jsonclick ;
		private string cmbtbFabrikatEstado_Internalname ;
		private string cmbtbFabrikatEstado_Jsonclick ;
		private string tblTable3_Internalname ;
		private string lblTitletipo_Internalname ;
		private string lblTitletipo_Jsonclick ;
		/// <summary>
		/// Holds the page mode while DrawControls switches Gx_mode for grid rows.
		/// </summary>
		private string sMode67 ;
		private string edttbFabCuenta_Internalname ;
		private string subGridmarcaexpo_tipo_Internalname ;
		private string bttBtn_enter_Internalname ;
		private string bttBtn_enter_Jsonclick ;
		private string bttBtn_cancel_Internalname ;
		private string bttBtn_cancel_Jsonclick ;
		private string bttBtn_delete_Internalname ;
		private string bttBtn_delete_Jsonclick ;
		private string hsh ;
		private string hsh2 ;
		private string sMode57 ;
		private string sEvt ;
		private string EvtGridId ;
		private string EvtRowId ;
		private string sEvtType ;
		private string endTrnMsgTxt ;
		private string endTrnMsgCod ;
		private string GXCCtl ;
		private string A767tbFabCuenta ;
		private string cmbTbFabTipo_Internalname ;
		private string A766TbFabTipo ;
		private string cmbtbFabClaseOrden_Internalname ;
		private string edttbFabCtaNombre_Internalname ;
		private string A768tbFabCtaNombre ;
		private string edttbFabCecos_Internalname ;
		private string A769tbFabCecos ;
		private string edttbFabMovFAC_Internalname ;
		private string A770tbFabMovFAC ;
		private string edttbFabMovND_Internalname ;
		private string A771tbFabMovND ;
		private string edttbFabMovNC_Internalname ;
		private string A772tbFabMovNC ;
		private string edttbFabClaseFAC_Internalname ;
		private string A773tbFabClaseFAC ;
		private string edttbFabClaseND_Internalname ;
		private string A774tbFabClaseND ;
		private string edttbFabClaseNC_Internalname ;
		private string A775tbFabClaseNC ;
		private string cmbtbFabEstado_Internalname ;
		private string Gx_msg ;
		private string subGridmarcaexpo_tipo_Class ;
		private string subGridmarcaexpo_tipo_Linesclass ;
		private string ROClassString ;
		private string edttbFabCuenta_Jsonclick ;
		private string cmbTbFabTipo_Jsonclick ;
		private string cmbtbFabClaseOrden_Jsonclick ;
		private string edttbFabCtaNombre_Jsonclick ;
		private string edttbFabCecos_Jsonclick ;
		private string edttbFabMovFAC_Jsonclick ;
		private string edttbFabMovND_Jsonclick ;
		private string edttbFabMovNC_Jsonclick ;
		private string edttbFabClaseFAC_Jsonclick ;
		private string edttbFabClaseND_Jsonclick ;
		private string edttbFabClaseNC_Jsonclick ;
		private string cmbtbFabEstado_Jsonclick ;
		private string sDynURL ;
		private string FormProcess ;
		private string bodyStyle ;
		private string subGridmarcaexpo_tipo_Header ;
		private bool entryPointCalled ;
		private bool toggleJsOutput ;
		private bool wbErr ;
		private bool bGXsfl_78_Refreshing=false ;
		/// <summary>
		/// Null flag for the state value; fix_multi_value_controls clears it once it has assigned a
		/// coerced value.
		/// </summary>
		private bool n738tbFabrikatEstado ;
		private bool n739tbFabrikatName ;
		private bool n740tbFabrikatOrder ;
		private bool n737tbFabrikatNameShort ;
		private bool n736tbFabrikat ;
		private bool returnInSub ;
		private bool n796tbFabEstado ;
		private bool n766TbFabTipo ;
		private bool n795tbFabClaseOrden ;
		private bool n768tbFabCtaNombre ;
		private bool n769tbFabCecos ;
		private bool n770tbFabMovFAC ;
		private bool n771tbFabMovND ;
		private bool n772tbFabMovNC ;
		private bool n773tbFabClaseFAC ;
		private bool n774tbFabClaseND ;
		private bool n775tbFabClaseNC ;
		private bool Gx_longc ;
		private IGxSession AV8WebSession ;
		/// <summary>
		/// Container whose rows are written into the grid table body by DrawControls.
		/// </summary>
		private GXWebGrid Gridmarcaexpo_tipoContainer ;
		private GXWebRow Gridmarcaexpo_tipoRow ;
		private GXWebColumn Gridmarcaexpo_tipoColumn ;
		private GXProperties forbiddenHiddens ;
		private GXProperties forbiddenHiddens2 ;
		/// <summary>
		/// The four data stores are fetched by name in both constructors, from the same context
		/// that this page uses.
		/// </summary>
		private IGxDataStore dsAppBravarex ;
		private IGxDataStore dsLanrabex ;
		private IGxDataStore dsUserCore ;
		private IGxDataStore dsDefault ;
		private string aP0_tbFabrikat ;
		private string aP1_Gx_mode ;
		private GXCombobox cmbtbFabrikatEstado ;
		private GXCombobox cmbTbFabTipo ;
		private GXCombobox cmbtbFabClaseOrden ;
		private GXCombobox cmbtbFabEstado ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Parallel result arrays, one for each column; nullable columns have a matching bool array
		/// beside the value array.
		/// </summary>
		private string[] T001A6_A736tbFabrikat ;
		private bool[] T001A6_n736tbFabrikat ;
		private string[] T001A6_A739tbFabrikatName ;
		private bool[] T001A6_n739tbFabrikatName ;
		private short[] T001A6_A740tbFabrikatOrder ;
		private bool[] T001A6_n740tbFabrikatOrder ;
		private string[] T001A6_A737tbFabrikatNameShort ;
		private bool[] T001A6_n737tbFabrikatNameShort ;
		private short[] T001A6_A738tbFabrikatEstado ;
		private bool[] T001A6_n738tbFabrikatEstado ;
		private string[] T001A7_A736tbFabrikat ;
		private bool[] T001A7_n736tbFabrikat ;
		private string[] T001A5_A736tbFabrikat ;
		private bool[] T001A5_n736tbFabrikat ;
		private string[] T001A5_A739tbFabrikatName ;
		private bool[] T001A5_n739tbFabrikatName ;
		private short[] T001A5_A740tbFabrikatOrder ;
		private bool[] T001A5_n740tbFabrikatOrder ;
		private string[] T001A5_A737tbFabrikatNameShort ;
		private bool[] T001A5_n737tbFabrikatNameShort ;
		private short[] T001A5_A738tbFabrikatEstado ;
		private bool[] T001A5_n738tbFabrikatEstado ;
		private string[] T001A8_A736tbFabrikat ;
		private bool[] T001A8_n736tbFabrikat ;
		private string[] T001A9_A736tbFabrikat ;
		private bool[] T001A9_n736tbFabrikat ;
		private string[] T001A4_A736tbFabrikat ;
		private bool[] T001A4_n736tbFabrikat ;
		private string[] T001A4_A739tbFabrikatName ;
		private bool[] T001A4_n739tbFabrikatName ;
		private short[] T001A4_A740tbFabrikatOrder ;
		private bool[] T001A4_n740tbFabrikatOrder ;
		private string[] T001A4_A737tbFabrikatNameShort ;
		private bool[] T001A4_n737tbFabrikatNameShort ;
		private short[] T001A4_A738tbFabrikatEstado ;
		private bool[] T001A4_n738tbFabrikatEstado ;
		private string[] T001A13_A776CuentaCodigo ;
		private string[] T001A13_A779CuentaCecos ;
		private string[] T001A14_A736tbFabrikat ;
		private bool[] T001A14_n736tbFabrikat ;
		private string[] T001A15_A736tbFabrikat ;
		private bool[] T001A15_n736tbFabrikat ;
		private string[] T001A15_A767tbFabCuenta ;
		private short[] T001A15_A796tbFabEstado ;
		private bool[] T001A15_n796tbFabEstado ;
		private string[] T001A15_A766TbFabTipo ;
		private bool[] T001A15_n766TbFabTipo ;
		private short[] T001A15_A795tbFabClaseOrden ;
		private bool[] T001A15_n795tbFabClaseOrden ;
		private string[] T001A15_A768tbFabCtaNombre ;
		private bool[] T001A15_n768tbFabCtaNombre ;
		private string[] T001A15_A769tbFabCecos ;
		private bool[] T001A15_n769tbFabCecos ;
		private string[] T001A15_A770tbFabMovFAC ;
		private bool[] T001A15_n770tbFabMovFAC ;
		private string[] T001A15_A771tbFabMovND ;
		private bool[] T001A15_n771tbFabMovND ;
		private string[] T001A15_A772tbFabMovNC ;
		private bool[] T001A15_n772tbFabMovNC ;
		private string[] T001A15_A773tbFabClaseFAC ;
		private bool[] T001A15_n773tbFabClaseFAC ;
		private string[] T001A15_A774tbFabClaseND ;
		private bool[] T001A15_n774tbFabClaseND ;
		private string[] T001A15_A775tbFabClaseNC ;
		private bool[] T001A15_n775tbFabClaseNC ;
		private string[] T001A16_A736tbFabrikat ;
		private bool[] T001A16_n736tbFabrikat ;
		private string[] T001A16_A767tbFabCuenta ;
		private string[] T001A3_A736tbFabrikat ;
		private bool[] T001A3_n736tbFabrikat ;
		private string[] T001A3_A767tbFabCuenta ;
		private short[] T001A3_A796tbFabEstado ;
		private bool[] T001A3_n796tbFabEstado ;
		private string[] T001A3_A766TbFabTipo ;
		private bool[] T001A3_n766TbFabTipo ;
		private short[] T001A3_A795tbFabClaseOrden ;
		private bool[] T001A3_n795tbFabClaseOrden ;
		private string[] T001A3_A768tbFabCtaNombre ;
		private bool[] T001A3_n768tbFabCtaNombre ;
		private string[] T001A3_A769tbFabCecos ;
		private bool[] T001A3_n769tbFabCecos ;
		private string[] T001A3_A770tbFabMovFAC ;
		private bool[] T001A3_n770tbFabMovFAC ;
		private string[] T001A3_A771tbFabMovND ;
		private bool[] T001A3_n771tbFabMovND ;
		private string[] T001A3_A772tbFabMovNC ;
		private bool[] T001A3_n772tbFabMovNC ;
		private string[] T001A3_A773tbFabClaseFAC ;
		private bool[] T001A3_n773tbFabClaseFAC ;
		private string[] T001A3_A774tbFabClaseND ;
		private bool[] T001A3_n774tbFabClaseND ;
		private string[] T001A3_A775tbFabClaseNC ;
		private bool[] T001A3_n775tbFabClaseNC ;
		private string[] T001A2_A736tbFabrikat ;
		private bool[] T001A2_n736tbFabrikat ;
		private string[] T001A2_A767tbFabCuenta ;
		private short[] T001A2_A796tbFabEstado ;
		private bool[] T001A2_n796tbFabEstado ;
		private string[] T001A2_A766TbFabTipo ;
		private bool[] T001A2_n766TbFabTipo ;
		private short[] T001A2_A795tbFabClaseOrden ;
		private bool[] T001A2_n795tbFabClaseOrden ;
		private string[] T001A2_A768tbFabCtaNombre ;
		private bool[] T001A2_n768tbFabCtaNombre ;
		private string[] T001A2_A769tbFabCecos ;
		private bool[] T001A2_n769tbFabCecos ;
		private string[] T001A2_A770tbFabMovFAC ;
		private bool[] T001A2_n770tbFabMovFAC ;
		private string[] T001A2_A771tbFabMovND ;
		private bool[] T001A2_n771tbFabMovND ;
		private string[] T001A2_A772tbFabMovNC ;
		private bool[] T001A2_n772tbFabMovNC ;
		private string[] T001A2_A773tbFabClaseFAC ;
		private bool[] T001A2_n773tbFabClaseFAC ;
		private string[] T001A2_A774tbFabClaseND ;
		private bool[] T001A2_n774tbFabClaseND ;
		private string[] T001A2_A775tbFabClaseNC ;
		private bool[] T001A2_n775tbFabClaseNC ;
		private string[] T001A20_A736tbFabrikat ;
		private bool[] T001A20_n736tbFabrikat ;
		private string[] T001A20_A767tbFabCuenta ;
		private IDataStoreProvider pr_appbravarex ;
		private IDataStoreProvider pr_lanrabex ;
		private IDataStoreProvider pr_usercore ;
		/// <summary>
		/// Receives the description and generator meta tags in INITTRN when the request is not SPA.
		/// </summary>
		private GXWebForm Form ;
	}

}
