/*
 * Serves a web form for one system record keyed by country and system ID, with a grid of recipient
 * lines (line number, type, mail). The methods reset the record's attributes (A*) and their stored
 * copies (Z*), write the page head, the open form, the body and the closing hidden fields, and set
 * control ids and default properties. They fill the parameter dropdown from a per-country query
 * and build grid rows for new lines. They also answer the client's validation events. The
 * parameter list is shared state: GXDLASISTEMAPARAMETRO_data0J22 refills gxdynajaxctrlcodr and
 * gxdynajaxctrldescr, and the JSON writer and the HTML combo filler read them afterwards. Gx_mode
 * (INS, UPD, DLT, DSP) decides the insert defaults in init_web_controls and whether the system ID
 * goes into the second integrity hash.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

namespace GeneXus.Programs
{
	public partial class erpsistemasvcom : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Each nullable column is reset the same way: its null flag is cleared so AssignAttri
		/// sends the empty value, then the flag is recomputed from that value. Estado and Emitidos
		/// get no recomputed flag, so they stay non-null.
		/// </summary>
		protected void InitializeNonKey0J22( )
		{
			A112SistemaDescripcion = "";
			n112SistemaDescripcion = false;
			AssignAttri("", false, "A112SistemaDescripcion", A112SistemaDescripcion);
			// An empty or all-blank value marks the column null, so with the "" just assigned the
			// flag ends true; the text columns below repeat this pattern.
			n112SistemaDescripcion = (string.IsNullOrEmpty(StringUtil.RTrim( A112SistemaDescripcion)) ? true : false);
			A304SistemaRutaOrigen = "";
			n304SistemaRutaOrigen = false;
			AssignAttri("", false, "A304SistemaRutaOrigen", A304SistemaRutaOrigen);
			n304SistemaRutaOrigen = (string.IsNullOrEmpty(StringUtil.RTrim( A304SistemaRutaOrigen)) ? true : false);
			A215SistemaRutaDestino = "";
			n215SistemaRutaDestino = false;
			AssignAttri("", false, "A215SistemaRutaDestino", A215SistemaRutaDestino);
			n215SistemaRutaDestino = (string.IsNullOrEmpty(StringUtil.RTrim( A215SistemaRutaDestino)) ? true : false);
			A305SistemaRutaProceso = "";
			n305SistemaRutaProceso = false;
			AssignAttri("", false, "A305SistemaRutaProceso", A305SistemaRutaProceso);
			n305SistemaRutaProceso = (string.IsNullOrEmpty(StringUtil.RTrim( A305SistemaRutaProceso)) ? true : false);
			A608SistemaParametro = 0;
			n608SistemaParametro = false;
			AssignAttri("", false, "A608SistemaParametro", StringUtil.Str( (decimal)(A608SistemaParametro), 1, 0));
			// The parameter treats 0 as empty: 0==A608SistemaParametro sets its null flag, so a
			// fresh record has a null parameter until one is picked.
			n608SistemaParametro = ((0==A608SistemaParametro) ? true : false);
			A308SistemaPdfOrigen = "";
			n308SistemaPdfOrigen = false;
			AssignAttri("", false, "A308SistemaPdfOrigen", A308SistemaPdfOrigen);
			n308SistemaPdfOrigen = (string.IsNullOrEmpty(StringUtil.RTrim( A308SistemaPdfOrigen)) ? true : false);
			A309SistemaPdfDestino = "";
			n309SistemaPdfDestino = false;
			AssignAttri("", false, "A309SistemaPdfDestino", A309SistemaPdfDestino);
			n309SistemaPdfDestino = (string.IsNullOrEmpty(StringUtil.RTrim( A309SistemaPdfDestino)) ? true : false);
			A310SistemaPdfProceso = "";
			n310SistemaPdfProceso = false;
			AssignAttri("", false, "A310SistemaPdfProceso", A310SistemaPdfProceso);
			n310SistemaPdfProceso = (string.IsNullOrEmpty(StringUtil.RTrim( A310SistemaPdfProceso)) ? true : false);
			A209SistemaEstado = 0;
			n209SistemaEstado = false;
			AssignAttri("", false, "A209SistemaEstado", StringUtil.Str( (decimal)(A209SistemaEstado), 1, 0));
			// Emitidos starts at 1, while its Z copy below starts at 0, so on a fresh record the
			// current and stored values differ.
			A822SistemaEmitidos = 1;
			n822SistemaEmitidos = false;
			AssignAttri("", false, "A822SistemaEmitidos", StringUtil.Str( (decimal)(A822SistemaEmitidos), 1, 0));
			// The Z* copies are cleared to empty strings and zeros; SendCloseFormHiddens posts
			// them as they stand here.
			Z112SistemaDescripcion = "";
			Z304SistemaRutaOrigen = "";
			Z215SistemaRutaDestino = "";
			Z305SistemaRutaProceso = "";
			Z209SistemaEstado = 0;
			Z608SistemaParametro = 0;
			Z822SistemaEmitidos = 0;
			Z308SistemaPdfOrigen = "";
			Z309SistemaPdfDestino = "";
			Z310SistemaPdfProceso = "";
		}

		/// <summary>
		/// Clears both key parts (country and system ID) and sends them to the client, then the
		/// non-key columns; InitializeNonKey0J22 alone leaves the keys untouched.
		/// </summary>
		protected void InitAll0J22( )
		{
			A1tbCountry = "";
			AssignAttri("", false, "A1tbCountry", A1tbCountry);
			A110SistemaID = "";
			AssignAttri("", false, "A110SistemaID", A110SistemaID);
			InitializeNonKey0J22( ) ;
		}

		/// <summary>
		/// On insert, Emitidos and Estado take the values held in i822SistemaEmitidos and
		/// i209SistemaEstado rather than the literals of InitializeNonKey0J22. Both are sent to the
		/// client formatted to one digit.
		/// </summary>
		protected void StandaloneModalInsert( )
		{
			A822SistemaEmitidos = i822SistemaEmitidos;
			n822SistemaEmitidos = false;
			AssignAttri("", false, "A822SistemaEmitidos", StringUtil.Str( (decimal)(A822SistemaEmitidos), 1, 0));
			A209SistemaEstado = i209SistemaEstado;
			n209SistemaEstado = false;
			AssignAttri("", false, "A209SistemaEstado", StringUtil.Str( (decimal)(A209SistemaEstado), 1, 0));
		}

		/// <summary>
		/// Resets a grid line's type and mail and their Z copies. Unlike the header columns, the
		/// null flags stay false and are not recomputed, so empty strings are not marked null here.
		/// </summary>
		protected void InitializeNonKey0J48( )
		{
			A586SistemaTipo = "";
			n586SistemaTipo = false;
			A306SistemaMail = "";
			n306SistemaMail = false;
			Z586SistemaTipo = "";
			Z306SistemaMail = "";
		}

		protected void InitAll0J48( )
		{
			// Line number 0 plus the cleared non-key columns give a blank grid line.
			A585SistemaLinea = 0;
			InitializeNonKey0J48( ) ;
		}

		protected void StandaloneModalInsert0J48( )
		{
		}

		protected void define_styles( )
		{
			// The theme stylesheet carries the runtime's cache-invalidation token, so its URL
			// changes when that token does.
			AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
			bool outputEnabled = isOutputEnabled( );
			// Jscriptsrc is read 1-based: idxLst runs from 1 through Count inclusive, and an empty
			// list adds no script.
			for ( idxLst = 1 ; idxLst <= Form.Jscriptsrc.Count ; idxLst++ )
			{
				context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?20264319534589", true, true);
			}
			if ( ! outputEnabled )
			{
			}
		}

		protected void include_jscripts( )
		{
			context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
			// messages.spa.js uses the runtime token, but the page's own script has a fixed query
			// string, so its URL changes only when that literal changes.
			context.AddJavascriptSource("erpsistemasvcom.js", "?20264319534589", false, true);
		}

		/// <summary>
		/// Posts the values read from the database (Z*) with the current ones, so the next request can
		/// tell what the user changed, and the page's parameters (country, system), so a post keeps
		/// working on the system the URL named.
		/// </summary>
		protected void SendCloseFormHiddens( )
		{
			/* Send hidden variables. */
			send_integrity_footer_hashes( ) ;
			GxWebStd.gx_hidden_field( context, "Z1tbCountry", StringUtil.RTrim( Z1tbCountry));
			GxWebStd.gx_hidden_field( context, "Z110SistemaID", StringUtil.RTrim( Z110SistemaID));
			GxWebStd.gx_hidden_field( context, "Z112SistemaDescripcion", StringUtil.RTrim( Z112SistemaDescripcion));
			GxWebStd.gx_hidden_field( context, "Z304SistemaRutaOrigen", StringUtil.RTrim( Z304SistemaRutaOrigen));
			GxWebStd.gx_hidden_field( context, "Z215SistemaRutaDestino", StringUtil.RTrim( Z215SistemaRutaDestino));
			GxWebStd.gx_hidden_field( context, "Z305SistemaRutaProceso", StringUtil.RTrim( Z305SistemaRutaProceso));
			GxWebStd.gx_hidden_field( context, "Z209SistemaEstado", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z209SistemaEstado), 1, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z608SistemaParametro", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z608SistemaParametro), 1, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z822SistemaEmitidos", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z822SistemaEmitidos), 1, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z308SistemaPdfOrigen", StringUtil.RTrim( Z308SistemaPdfOrigen));
			GxWebStd.gx_hidden_field( context, "Z309SistemaPdfDestino", StringUtil.RTrim( Z309SistemaPdfDestino));
			GxWebStd.gx_hidden_field( context, "Z310SistemaPdfProceso", StringUtil.RTrim( Z310SistemaPdfProceso));
			GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
			// The posted grid row count is taken from nGXsfl_124_idx, the index that
			// gxnrGrid1_newrow advances as it sends rows.
			GxWebStd.gx_hidden_field( context, "nRC_GXsfl_124", StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_124_idx), 8, 0, ",", "")));
			// The mode is posted twice, as Mode and as vMODE, both from Gx_mode.
			GxWebStd.gx_hidden_field( context, "vMODE", StringUtil.RTrim( Gx_mode));
			// These two carry the page's country and system ID; the form's action URL has no
			// parameters, so a post gets them from here.
			GxWebStd.gx_hidden_field( context, "vTBCOUNTRY", StringUtil.RTrim( AV9tbCountry));
			GxWebStd.gx_hidden_field( context, "vSISTEMAID", StringUtil.RTrim( AV8SistemaId));
		}

		/// <summary>
		/// The hidden fields, the Ajax key, the security token, component data, server commands and
		/// state are all written before the closing form tag, so they are posted with the form. The
		/// scripts are included only after the form is closed.
		/// </summary>
		public override void RenderHtmlCloseForm( )
		{
			SendCloseFormHiddens( ) ;
			GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
			SendAjaxEncryptionKey();
			SendSecurityToken(sPrefix);
			SendComponentObjects();
			SendServerCommands();
			SendState();
			context.WriteHtmlTextNl( "</form>") ;
			include_jscripts( ) ;
		}

		/// <summary>
		/// Runs the start-up steps, then returns 1 for an Ajax call and 0 otherwise, as a short.
		/// </summary>
		public override short ExecuteStartEvent( )
		{
			standaloneStartup( ) ;
			gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
			return gxajaxcallmode ;
		}

		public override void RenderHtmlContent( )
		{
			context.WriteHtmlText( "<div") ;
			// The class is gx-ct-body plus the form class with -fx appended, and it falls back to
			// Form when the class is blank. For example, an empty Form.Class gives "gx-ct-body
			// Form-fx".
			GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
			context.WriteHtmlText( ">") ;
			Draw( ) ;
			context.WriteHtmlText( "</div>") ;
		}

		public override void DispatchEvents( )
		{
			// Every event dispatch goes through Process.
			Process( ) ;
		}

		public override bool HasEnterEvent( )
		{
			return true ;
		}

		public override GXWebForm GetForm( )
		{
			return Form ;
		}

		public override String GetSelfLink( )
		{
			// The self link carries country, system ID and mode, in that order, each right-trimmed
			// and URL-encoded, under the names tbCountry, SistemaId and Gx_mode.
			return formatLink("erpsistemasvcom.aspx", new object[] {UrlEncode(StringUtil.RTrim(AV9tbCountry)),UrlEncode(StringUtil.RTrim(AV8SistemaId)),UrlEncode(StringUtil.RTrim(Gx_mode))}, new string[] {"tbCountry","SistemaId","Gx_mode"}) ;
		}

		public override String GetPgmname( )
		{
			return "ERPSistemasvcom" ;
		}

		public override String GetPgmdesc( )
		{
			return "Sistemas Bravarex LANRABEX" ;
		}

		public override void RenderHtmlHeaders( )
		{
			GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
		}

		public override void RenderHtmlOpenForm( )
		{
			context.WriteHtmlText( "<title>") ;
			context.SendWebValue( Form.Caption) ;
			context.WriteHtmlTextNl( "</title>") ;
			// A BASE element is written only when sDynURL is non-empty, so relative URLs resolve
			// against it.
			if ( StringUtil.Len( sDynURL) > 0 )
			{
				context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
			}
			define_styles();
			MasterPageObj.master_styles();
			context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 2048160), false, true);
			context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 2048160), false, true);
			context.AddJavascriptSource("gxcfg.js", "?"+GetCacheInvalidationToken( ), false, true);
			context.WriteHtmlText( Form.Headerrawhtml);
			context.CloseHtmlHeader();
			// The body is marked as having an Enter action that is not skipped, matching
			// HasEnterEvent returning true.
			FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
			context.WriteHtmlText( "<body ");
			// Both colours come from the form's integer colour values through BuildHTMLColor.
			// Opacity 0 is appended after them, and a background image is added only when
			// Form.Background is non-blank.
			bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
			bodyStyle = bodyStyle + "-moz-opacity:0;opacity:0;";
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
			{
				bodyStyle = bodyStyle + " background-image:url(" + context.convertURL( Form.Background) + ")";
			}
			context.WriteHtmlText( " class=\"Form\" style='"+bodyStyle+"'");
			context.WriteHtmlText( FormProcess+">") ;
			context.skipLines(1);
			// The action URL has no query parameters; country, system and mode travel in the
			// hidden fields posted by SendCloseFormHiddens.
			context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\"" + formatLink("erpsistemasvcom.aspx") +"\">") ;
			// These hidden fields are written empty, ready for the event name, grid id and row id
			// of the next post.
			GxWebStd.gx_hidden_field( context, "_EventName", "");
			GxWebStd.gx_hidden_field( context, "_EventGridId", "");
			GxWebStd.gx_hidden_field( context, "_EventRowId", "");
			context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:block;height:0;border:0;padding:0\" disabled>");
			AssignProp("", false, "FORM", "Class", "Form", true);
			toggleJsOutput = isJsOutputEnabled( );
		}

		/// <summary>
		/// Builds two property lists and posts each one as a hash encrypted with GXKey, which is
		/// the GX_SESSION_ID cookie decrypted with the server key. hsh covers a fixed salt and the
		/// mode formatted with the @! picture.
		/// </summary>
		protected void send_integrity_footer_hashes( )
		{
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
			forbiddenHiddens = new GXProperties();
			forbiddenHiddens.Add("hshsalt", "hshERPSistemasvcom");
			forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
			GxWebStd.gx_hidden_field( context, "hsh", GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
			forbiddenHiddens2 = new GXProperties();
			// The system ID is hashed only in update or delete mode; in insert or display mode
			// hsh2 is the hash of an empty list.
			if ( IsUpd( ) || IsDlt( ) )
			{
				forbiddenHiddens2.Add("SistemaID", StringUtil.RTrim( context.localUtil.Format( A110SistemaID, "@!")));
			}
			GxWebStd.gx_hidden_field( context, "hsh2", GetEncryptedHash( forbiddenHiddens2.ToString(), GXKey));
		}

		protected void init_level_properties48( )
		{
			// Restores the line-number column's enabled flag from its default,
			// defedtSistemaLinea_Enabled.
			edtSistemaLinea_Enabled = defedtSistemaLinea_Enabled;
		}

		/// <summary>
		/// Describes the grid to the client: container settings first, then three columns in order
		/// (line, type, mail). Each column takes its value from the current A* attributes and its
		/// enabled flag from the matching control. Selection, hover and collapse settings come
		/// last.
		/// </summary>
		protected void StartGridControl124( )
		{
			Grid1Container.AddObjectProperty("GridName", "Grid1");
			Grid1Container.AddObjectProperty("Header", subGrid1_Header);
			Grid1Container.AddObjectProperty("Class", "Grid");
			Grid1Container.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
			Grid1Container.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
			Grid1Container.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Backcolorstyle), 1, 0, ".", "")));
			Grid1Container.AddObjectProperty("CmpContext", "");
			Grid1Container.AddObjectProperty("InMasterPage", "false");
			Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
			// The line number is formatted to width 2 with no decimals, for example 7 becomes "7"
			// after LTrim.
			Grid1Column.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(A585SistemaLinea), 2, 0, ".", "")));
			Grid1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtSistemaLinea_Enabled), 5, 0, ".", "")));
			Grid1Container.AddColumnProperties(Grid1Column);
			Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
			Grid1Column.AddObjectProperty("Value", StringUtil.RTrim( A586SistemaTipo));
			Grid1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbSistemaTipo.Enabled), 5, 0, ".", "")));
			Grid1Container.AddColumnProperties(Grid1Column);
			Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
			Grid1Column.AddObjectProperty("Value", StringUtil.RTrim( A306SistemaMail));
			Grid1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtSistemaMail_Enabled), 5, 0, ".", "")));
			Grid1Container.AddColumnProperties(Grid1Column);
			Grid1Container.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Selectedindex), 4, 0, ".", "")));
			Grid1Container.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Allowselection), 1, 0, ".", "")));
			Grid1Container.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Selectioncolor), 9, 0, ".", "")));
			Grid1Container.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Allowhovering), 1, 0, ".", "")));
			Grid1Container.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Hoveringcolor), 9, 0, ".", "")));
			Grid1Container.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Allowcollapsing), 1, 0, ".", "")));
			Grid1Container.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Collapsed), 1, 0, ".", "")));
		}

		protected void init_default_properties( )
		{
			// Maps each control variable to the HTML id the client uses. The validation metadata
			// in InitializeDynEvents refers to these same ids, for example TBCOUNTRY,
			// SISTEMAPARAMETRO and SISTEMAEMITIDOS.
			lblTxtsoporte_Internalname = "TXTSOPORTE";
			tblTable2_Internalname = "TABLE2";
			imgBtn_first_Internalname = "BTN_FIRST";
			imgBtn_first_separator_Internalname = "BTN_FIRST_SEPARATOR";
			imgBtn_previous_Internalname = "BTN_PREVIOUS";
			imgBtn_previous_separator_Internalname = "BTN_PREVIOUS_SEPARATOR";
			imgBtn_next_Internalname = "BTN_NEXT";
			imgBtn_next_separator_Internalname = "BTN_NEXT_SEPARATOR";
			imgBtn_last_Internalname = "BTN_LAST";
			imgBtn_last_separator_Internalname = "BTN_LAST_SEPARATOR";
			imgBtn_select_Internalname = "BTN_SELECT";
			imgBtn_select_separator_Internalname = "BTN_SELECT_SEPARATOR";
			imgBtn_enter2_Internalname = "BTN_ENTER2";
			imgBtn_enter2_separator_Internalname = "BTN_ENTER2_SEPARATOR";
			imgBtn_cancel2_Internalname = "BTN_CANCEL2";
			imgBtn_cancel2_separator_Internalname = "BTN_CANCEL2_SEPARATOR";
			imgBtn_delete2_Internalname = "BTN_DELETE2";
			imgBtn_delete2_separator_Internalname = "BTN_DELETE2_SEPARATOR";
			divSection1_Internalname = "SECTION1";
			tblTabletoolbar_Internalname = "TABLETOOLBAR";
			lblTextblocktbcountry_Internalname = "TEXTBLOCKTBCOUNTRY";
			edttbCountry_Internalname = "TBCOUNTRY";
			lblTextblocksistemaid_Internalname = "TEXTBLOCKSISTEMAID";
			edtSistemaID_Internalname = "SISTEMAID";
			lblTextblocksistemadescripcion_Internalname = "TEXTBLOCKSISTEMADESCRIPCION";
			edtSistemaDescripcion_Internalname = "SISTEMADESCRIPCION";
			lblTextblocksistemarutaorigen2_Internalname = "TEXTBLOCKSISTEMARUTAORIGEN2";
			lblTextblocksistemarutaorigen3_Internalname = "TEXTBLOCKSISTEMARUTAORIGEN3";
			lblTextblocksistemarutaorigen_Internalname = "TEXTBLOCKSISTEMARUTAORIGEN";
			edtSistemaRutaOrigen_Internalname = "SISTEMARUTAORIGEN";
			lblTextblocksistemarutaorigen4_Internalname = "TEXTBLOCKSISTEMARUTAORIGEN4";
			edtSistemaPdfOrigen_Internalname = "SISTEMAPDFORIGEN";
			lblTextblocksistemarutadestino_Internalname = "TEXTBLOCKSISTEMARUTADESTINO";
			edtSistemaRutaDestino_Internalname = "SISTEMARUTADESTINO";
			lblTextblocksistemarutadestino2_Internalname = "TEXTBLOCKSISTEMARUTADESTINO2";
			edtSistemaPdfDestino_Internalname = "SISTEMAPDFDESTINO";
			lblTextblocksistemarutaproceso_Internalname = "TEXTBLOCKSISTEMARUTAPROCESO";
			edtSistemaRutaProceso_Internalname = "SISTEMARUTAPROCESO";
			lblTextblocksistemarutaproceso2_Internalname = "TEXTBLOCKSISTEMARUTAPROCESO2";
			edtSistemaPdfProceso_Internalname = "SISTEMAPDFPROCESO";
			lblTextblocksistemaestado_Internalname = "TEXTBLOCKSISTEMAESTADO";
			cmbSistemaEstado_Internalname = "SISTEMAESTADO";
			lblTextblocksistemarutaproceso3_Internalname = "TEXTBLOCKSISTEMARUTAPROCESO3";
			dynSistemaParametro_Internalname = "SISTEMAPARAMETRO";
			lblTextblocksistemamail1_Internalname = "TEXTBLOCKSISTEMAMAIL1";
			lblTextblock12_Internalname = "TEXTBLOCK12";
			chkSistemaEmitidos_Internalname = "SISTEMAEMITIDOS";
			tblTable3_Internalname = "TABLE3";
			edtSistemaLinea_Internalname = "SISTEMALINEA";
			cmbSistemaTipo_Internalname = "SISTEMATIPO";
			edtSistemaMail_Internalname = "SISTEMAMAIL";
			bttBtn_enter_Internalname = "BTN_ENTER";
			bttBtn_cancel_Internalname = "BTN_CANCEL";
			bttBtn_delete_Internalname = "BTN_DELETE";
			tblTable4_Internalname = "TABLE4";
			grpGroupdata_Internalname = "GROUPDATA";
			tblTablemain_Internalname = "TABLEMAIN";
			tblTable1_Internalname = "TABLE1";
			Form.Internalname = "FORM";
			subGrid1_Internalname = "GRID1";
		}

		public override void initialize_properties( )
		{
			// The theme is set before init_default_properties and the property defaults;
			// define_styles later builds the stylesheet name from context.GetTheme.
			context.SetDefaultTheme("Bravarex");
			init_default_properties( ) ;
			subGrid1_Allowcollapsing = 0;
			subGrid1_Allowselection = 0;
			subGrid1_Header = "";
			Form.Headerrawhtml = "";
			Form.Background = "";
			Form.Textcolor = 0;
			Form.Backcolor = (int)(0xFFFFFF);
			Form.Caption = "Sistemas Bravarex LANRABEX";
			edtSistemaMail_Jsonclick = "";
			cmbSistemaTipo_Jsonclick = "";
			edtSistemaLinea_Jsonclick = "";
			subGrid1_Class = "Grid";
			subGrid1_Backcolorstyle = 0;
			edtSistemaMail_Enabled = 1;
			cmbSistemaTipo.Enabled = 1;
			edtSistemaLinea_Enabled = 1;
			bttBtn_delete_Visible = 1;
			bttBtn_cancel_Visible = 1;
			bttBtn_enter_Visible = 1;
			chkSistemaEmitidos.Enabled = 1;
			dynSistemaParametro_Jsonclick = "";
			dynSistemaParametro.Enabled = 1;
			cmbSistemaEstado_Jsonclick = "";
			cmbSistemaEstado.Enabled = 1;
			edtSistemaPdfProceso_Enabled = 1;
			edtSistemaRutaProceso_Enabled = 1;
			edtSistemaPdfDestino_Enabled = 1;
			edtSistemaRutaDestino_Enabled = 1;
			edtSistemaPdfOrigen_Enabled = 1;
			edtSistemaRutaOrigen_Enabled = 1;
			edtSistemaDescripcion_Jsonclick = "";
			edtSistemaDescripcion_Enabled = 1;
			edtSistemaID_Jsonclick = "";
			edtSistemaID_Enabled = 1;
			edttbCountry_Jsonclick = "";
			// The country field is the only header field disabled by default; its value comes from
			// the page's tbCountry parameter (see GetSelfLink and dyncall).
			edttbCountry_Enabled = 0;
			imgBtn_delete2_separator_Visible = 1;
			imgBtn_delete2_Enabled = 1;
			imgBtn_delete2_Visible = 1;
			imgBtn_cancel2_separator_Visible = 1;
			imgBtn_cancel2_Visible = 1;
			imgBtn_enter2_separator_Visible = 1;
			imgBtn_enter2_Enabled = 1;
			imgBtn_enter2_Visible = 1;
			imgBtn_select_separator_Visible = 1;
			imgBtn_select_Visible = 1;
			imgBtn_last_separator_Visible = 1;
			imgBtn_last_Visible = 1;
			imgBtn_next_separator_Visible = 1;
			imgBtn_next_Visible = 1;
			imgBtn_previous_separator_Visible = 1;
			imgBtn_previous_Visible = 1;
			imgBtn_first_separator_Visible = 1;
			imgBtn_first_Visible = 1;
			lblTxtsoporte_Caption = "Mantención Monedas";
			context.GX_msglist.DisplayMode = 1;
		}

		protected void dynload_actions( )
		{
		}

		protected void GXDLASISTEMAPARAMETRO0J22( string AV9tbCountry )
		{
			// Non-Ajax requests get Cache-Control: no-store, so caches do not keep the list.
			if ( ! context.isAjaxRequest( ) )
			{
				context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
			}
			// Writes an outer array holding an inner array of {"c": code, "d": description}
			// objects, and each object after the first is preceded by a comma. With two rows,
			// codes 1 and 2 and descriptions A and B, the output is
			// [[{"c":"1","d":"A"},{"c":"2","d":"B"}]] once the separator is a comma. With no rows
			// it is [[],101].
			AddString( "[[")  ;
			GXDLASISTEMAPARAMETRO_data0J22( AV9tbCountry) ;
			gxdynajaxindex = 1;
			while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
			{
				AddString( gxwrpcisep + "{"  ) ;
				AddString( "\"c\":" + "\""  ) ;
				// Code and description are passed through EncodeJSConstant, so quotes or
				// backslashes in a description do not break the JSON string.
				AddString( GXUtil.EncodeJSConstant( gxdynajaxctrlcodr.Item(gxdynajaxindex))  ) ;
				AddString( "\""  ) ;
				AddString( ",\"d\":" + "\""  ) ;
				AddString( GXUtil.EncodeJSConstant( gxdynajaxctrldescr.Item(gxdynajaxindex))  ) ;
				AddString( "\""  ) ;
				AddString( "}"  ) ;
				gxdynajaxindex = (int)(gxdynajaxindex+1);
				gxwrpcisep = ",";
			}
			AddString( "]"  ) ;
			if ( gxdynajaxctrlcodr.Count == 0 )
			{
				AddString( ",101"  ) ;
			}
			AddString( "]"  ) ;
		}

		/// <summary>
		/// Refills the parameter dropdown from the same query. Items are removed first, except
		/// during an Ajax refresh of dynamic controls, when the new items are added after the
		/// existing ones.
		/// </summary>
		protected void GXASISTEMAPARAMETRO_html0J22( string AV9tbCountry )
		{
			short gxdynajaxvalue ;
			GXDLASISTEMAPARAMETRO_data0J22( AV9tbCountry) ;
			gxdynajaxindex = 1;
			if ( ! ( gxdyncontrolsrefreshing && context.isAjaxRequest() ) )
			{
				dynSistemaParametro.removeAllItems();
			}
			while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
			{
				// Each code string from the query is parsed with Val, cast to short and rendered
				// again with Str(…,1,0) for the item value. The JSON writer, in contrast, sends
				// the code string as formatted by the query loop.
				gxdynajaxvalue = (short)(NumberUtil.Val( gxdynajaxctrlcodr.Item(gxdynajaxindex), "."));
				dynSistemaParametro.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(gxdynajaxvalue), 1, 0)), gxdynajaxctrldescr.Item(gxdynajaxindex), 0);
				gxdynajaxindex = (int)(gxdynajaxindex+1);
			}
		}

		protected void GXDLASISTEMAPARAMETRO_data0J22( string AV9tbCountry )
		{
			// Both lists are cleared first, so each call holds only the current country's rows.
			// Each row appends one code and one description, which keeps the two lists aligned by
			// index; both readers rely on that alignment.
			gxdynajaxctrlcodr.Clear();
			gxdynajaxctrldescr.Clear();
			/* Using cursor T000J23 */
			pr_default.execute(21, new Object[] {AV9tbCountry});
			// Cursor 21 is read with the country as its only argument until its status is 101,
			// then it is closed. A country with no rows leaves both lists empty.
			while ( (pr_default.getStatus(21) != 101) )
			{
				// The code is formatted to width 4 with no decimals, for example 3 becomes "3".
				gxdynajaxctrlcodr.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(T000J23_A2ParCodigo[0]), 4, 0, ".", ""))); gxdynajaxctrldescr.Add(StringUtil.RTrim( T000J23_A185ParDescripcion[0]));
				pr_default.readNext(21);
			}
			pr_default.close(21);
		}

		protected void gxnrGrid1_newrow( )
		{
			GxWebStd.set_html_headers( context, 0, "", "");
			// New grid rows are always built in insert mode, so init_web_controls applies its
			// insert defaults to each row.
			Gx_mode = "INS";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			SubsflControlProps_12448( ) ;
			// Sends one row for each index from the current nGXsfl_124_idx up to nRC_GXsfl_124. If
			// the index already exceeds the count, only the empty grid container is returned.
			while ( nGXsfl_124_idx <= nRC_GXsfl_124 )
			{
				standaloneNotModal( ) ;
				standaloneModal( ) ;
				standaloneNotModal0J48( ) ;
				standaloneModal0J48( ) ;
				init_web_controls( ) ;
				dynload_actions( ) ;
				SendRow0J48( ) ;
				nGXsfl_124_idx = (short)(nGXsfl_124_idx+1);
				// The index is zero-padded to 4 digits, so 7 becomes "0007". init_web_controls
				// names the row's type combo from this suffix (SISTEMATIPO_0007), so it is updated
				// before SubsflControlProps_12448 and the next row.
				sGXsfl_124_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_124_idx), 4, 0), 4, "0");
				SubsflControlProps_12448( ) ;
			}
			// The whole grid container is returned as JSON after all rows are sent.
			AddString( context.httpAjaxContext.getJSONContainerResponse( Grid1Container)) ;
		}

		protected void init_web_controls( )
		{
			cmbSistemaEstado.Name = "SISTEMAESTADO";
			cmbSistemaEstado.WebTags = "";
			// Items are added on every call, one pair for each of the four fixed values (Activo,
			// Bloqueado).
			cmbSistemaEstado.addItem("0", "Activo", 0);
			cmbSistemaEstado.addItem("1", "Bloqueado", 0);
			if ( cmbSistemaEstado.ItemCount > 0 )
			{
				// In insert mode a state of 0 stays 0; the block only clears its null flag and
				// sends the value to the client again.
				if ( IsIns( )  && (0==A209SistemaEstado) )
				{
					A209SistemaEstado = 0;
					n209SistemaEstado = false;
					AssignAttri("", false, "A209SistemaEstado", StringUtil.Str( (decimal)(A209SistemaEstado), 1, 0));
				}
			}
			dynSistemaParametro.Name = "SISTEMAPARAMETRO";
			dynSistemaParametro.WebTags = "";
			chkSistemaEmitidos.Name = "SISTEMAEMITIDOS";
			chkSistemaEmitidos.WebTags = "";
			chkSistemaEmitidos.Caption = "ZENRONO";
			AssignProp("", false, chkSistemaEmitidos_Internalname, "TitleCaption", chkSistemaEmitidos.Caption, true);
			// The checkbox reports "0" when checked, and in insert mode a stored 0 is replaced by
			// 1.
			chkSistemaEmitidos.CheckedValue = "0";
			if ( IsIns( )  && (0==A822SistemaEmitidos) )
			{
				A822SistemaEmitidos = 1;
				n822SistemaEmitidos = false;
				AssignAttri("", false, "A822SistemaEmitidos", StringUtil.Str( (decimal)(A822SistemaEmitidos), 1, 0));
			}
			// The row's type combo is named SISTEMATIPO_ followed by the 4-digit row suffix, so
			// each grid row posts its own type field.
			GXCCtl = "SISTEMATIPO_" + sGXsfl_124_idx;
			cmbSistemaTipo.Name = GXCCtl;
			cmbSistemaTipo.WebTags = "";
			cmbSistemaTipo.addItem("TO", "Para", 0);
			cmbSistemaTipo.addItem("CC", "Copia", 0);
			cmbSistemaTipo.addItem("BCC", "Copia Oculta", 0);
			if ( cmbSistemaTipo.ItemCount > 0 )
			{
				// Only TO, CC or BCC are kept as the line's type; getValidValue normalizes any
				// other value, a blank one included.
				A586SistemaTipo = cmbSistemaTipo.getValidValue(A586SistemaTipo);
				n586SistemaTipo = false;
			}
		}

		protected bool IsIns( )
		{
			// The four mode tests compare Gx_mode with StrCmp against INS, DLT, UPD and DSP. A
			// mode outside these codes makes all four false, which also leaves hsh2 empty.
			return (StringUtil.StrCmp(Gx_mode, "INS")==0 ? true : false) ;
		}

		protected bool IsDlt( )
		{
			return (StringUtil.StrCmp(Gx_mode, "DLT")==0 ? true : false) ;
		}

		protected bool IsUpd( )
		{
			return (StringUtil.StrCmp(Gx_mode, "UPD")==0 ? true : false) ;
		}

		protected bool IsDsp( )
		{
			return (StringUtil.StrCmp(Gx_mode, "DSP")==0 ? true : false) ;
		}

		public void Valid_Tbcountry( )
		{
			n608SistemaParametro = false;
			// The parameter is read from the dropdown's current value before the country check,
			// whatever the result of that check.
			A608SistemaParametro = (short)(NumberUtil.Val( dynSistemaParametro.CurrentValue, "."));
			n608SistemaParametro = false;
			// Cursor 22 looks up the country. When it reports status 101, the ForeignKeyNotFound
			// message is queued for TBCOUNTRY, AnyError is set and focus moves to the country
			// field. The cursor is closed in both cases.
			pr_default.execute(22, new Object[] {A1tbCountry});
			if ( (pr_default.getStatus(22) == 101) )
			{
				GX_msglist.addItem("No existe 'Paises'.", "ForeignKeyNotFound", 1, "TBCOUNTRY");
				AnyError = 1;
				GX_FocusControl = edttbCountry_Internalname;
			}
			pr_default.close(22);
			dynload_actions( ) ;
		}

		/// <summary>
		/// The client script's request for a dynamic list: SISTEMAPARAMETRO answers the country's
		/// parameter sets.
		/// </summary>
		protected void dyncall( string MethodName )
		{
			if ( StringUtil.StrCmp(MethodName, "SISTEMAPARAMETRO") == 0 )
			{
				// The country comes from the tbCountry request parameter and overwrites
				// AV9tbCountry before the list query uses it.
				AV9tbCountry = GetPar( "tbCountry");
				GXDLASISTEMAPARAMETRO0J22( AV9tbCountry) ;
				return  ;
			}
		}

		/// <summary>
		/// The validations of the system's key and of the grid's line and mail: as their event metadata
		/// says, each takes the parameter set from its list and the issued flag, and gives them back as
		/// one of the list's values and as 0 or 1.
		/// </summary>
		public void Valid_Sistemaid( )
		{
			A608SistemaParametro = (short)(NumberUtil.Val( dynSistemaParametro.CurrentValue, "."));
			n608SistemaParametro = false;
			// Normalizes the issued flag: only a value that formats as "1" stays 1, so 0, 2 or 9
			// all become 0.
			A822SistemaEmitidos = (short)(((StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(A822SistemaEmitidos), 1, 0, ".", "")), "1")==0) ? 1 : 0));
			n822SistemaEmitidos = false;
			dynload_actions( ) ;
			// When the dropdown has items, the parameter is replaced by a valid list value. When
			// it has none, the value read from the dropdown's current value is kept.
			if ( dynSistemaParametro.ItemCount > 0 )
			{
				A608SistemaParametro = (short)(NumberUtil.Val( dynSistemaParametro.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A608SistemaParametro), 1, 0))), "."));
				n608SistemaParametro = false;
			}
			/*  Sending validation outputs */
			AssignAttri("", false, "AV9tbCountry", AV9tbCountry);
			AssignAttri("", false, "A608SistemaParametro", StringUtil.Str( (decimal)(A608SistemaParametro), 1, 0));
			// The dropdown's current value and its full item list are sent back together with the
			// attributes, so the client redraws the list as well as the selection.
			dynSistemaParametro.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A608SistemaParametro), 1, 0));
			AssignProp("", false, dynSistemaParametro_Internalname, "Values", dynSistemaParametro.ToJavascriptSource(), true);
			AssignAttri("", false, "A822SistemaEmitidos", StringUtil.Str( (decimal)(A822SistemaEmitidos), 1, 0));
		}

		/// <summary>
		/// Runs the same steps as Valid_Sistemaid: it reads the parameter, forces the issued flag
		/// to 0 or 1, checks the parameter against the list and sends back the country, parameter,
		/// list and flag.
		/// </summary>
		public void Valid_Sistemalinea( )
		{
			A608SistemaParametro = (short)(NumberUtil.Val( dynSistemaParametro.CurrentValue, "."));
			n608SistemaParametro = false;
			A822SistemaEmitidos = (short)(((StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(A822SistemaEmitidos), 1, 0, ".", "")), "1")==0) ? 1 : 0));
			n822SistemaEmitidos = false;
			dynload_actions( ) ;
			if ( dynSistemaParametro.ItemCount > 0 )
			{
				A608SistemaParametro = (short)(NumberUtil.Val( dynSistemaParametro.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A608SistemaParametro), 1, 0))), "."));
				n608SistemaParametro = false;
			}
			/*  Sending validation outputs */
			AssignAttri("", false, "AV9tbCountry", AV9tbCountry);
			AssignAttri("", false, "A608SistemaParametro", StringUtil.Str( (decimal)(A608SistemaParametro), 1, 0));
			dynSistemaParametro.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A608SistemaParametro), 1, 0));
			AssignProp("", false, dynSistemaParametro_Internalname, "Values", dynSistemaParametro.ToJavascriptSource(), true);
			AssignAttri("", false, "A822SistemaEmitidos", StringUtil.Str( (decimal)(A822SistemaEmitidos), 1, 0));
		}

		/// <summary>
		/// Same body as Valid_Sistemalinea; InitializeDynEvents registers it under the event name
		/// NULL.
		/// </summary>
		public void Valid_Sistemamail( )
		{
			A608SistemaParametro = (short)(NumberUtil.Val( dynSistemaParametro.CurrentValue, "."));
			n608SistemaParametro = false;
			A822SistemaEmitidos = (short)(((StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(A822SistemaEmitidos), 1, 0, ".", "")), "1")==0) ? 1 : 0));
			n822SistemaEmitidos = false;
			dynload_actions( ) ;
			if ( dynSistemaParametro.ItemCount > 0 )
			{
				A608SistemaParametro = (short)(NumberUtil.Val( dynSistemaParametro.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A608SistemaParametro), 1, 0))), "."));
				n608SistemaParametro = false;
			}
			/*  Sending validation outputs */
			AssignAttri("", false, "AV9tbCountry", AV9tbCountry);
			AssignAttri("", false, "A608SistemaParametro", StringUtil.Str( (decimal)(A608SistemaParametro), 1, 0));
			dynSistemaParametro.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A608SistemaParametro), 1, 0));
			AssignProp("", false, dynSistemaParametro_Internalname, "Values", dynSistemaParametro.ToJavascriptSource(), true);
			AssignAttri("", false, "A822SistemaEmitidos", StringUtil.Str( (decimal)(A822SistemaEmitidos), 1, 0));
		}

		public override string AjaxOnSessionTimeout( )
		{
			// Ajax calls made after the session has expired get the "Warn" behaviour.
			return "Warn";
		}

		protected override bool IsSpaSupported( )
		{
			return false;
		}

		public override void InitializeDynEvents( )
		{
			// Each event's metadata is registered in two calls, iparms and then oparms. Every
			// event sends and receives dynSistemaParametro itself. Only VALID_TBCOUNTRY takes the
			// record's country (TBCOUNTRY); the other events take the page variable vTBCOUNTRY.
			setEventMetadata("VALID_TBCOUNTRY","{handler:'Valid_Tbcountry',iparms:[{av:'A1tbCountry',fld:'TBCOUNTRY',pic:'@!'},{av:'AV9tbCountry',fld:'vTBCOUNTRY',pic:'@!'},{av:'dynSistemaParametro'},{av:'A608SistemaParametro',fld:'SISTEMAPARAMETRO',pic:'9'},{av:'A822SistemaEmitidos',fld:'SISTEMAEMITIDOS',pic:'9'}]");
			setEventMetadata("VALID_TBCOUNTRY",",oparms:[{av:'AV9tbCountry',fld:'vTBCOUNTRY',pic:'@!'},{av:'dynSistemaParametro'},{av:'A608SistemaParametro',fld:'SISTEMAPARAMETRO',pic:'9'},{av:'A822SistemaEmitidos',fld:'SISTEMAEMITIDOS',pic:'9'}]}");
			setEventMetadata("VALID_SISTEMAID","{handler:'Valid_Sistemaid',iparms:[{av:'AV9tbCountry',fld:'vTBCOUNTRY',pic:'@!'},{av:'dynSistemaParametro'},{av:'A608SistemaParametro',fld:'SISTEMAPARAMETRO',pic:'9'},{av:'A822SistemaEmitidos',fld:'SISTEMAEMITIDOS',pic:'9'}]");
			setEventMetadata("VALID_SISTEMAID",",oparms:[{av:'AV9tbCountry',fld:'vTBCOUNTRY',pic:'@!'},{av:'dynSistemaParametro'},{av:'A608SistemaParametro',fld:'SISTEMAPARAMETRO',pic:'9'},{av:'A822SistemaEmitidos',fld:'SISTEMAEMITIDOS',pic:'9'}]}");
			setEventMetadata("VALID_SISTEMALINEA","{handler:'Valid_Sistemalinea',iparms:[{av:'AV9tbCountry',fld:'vTBCOUNTRY',pic:'@!'},{av:'dynSistemaParametro'},{av:'A608SistemaParametro',fld:'SISTEMAPARAMETRO',pic:'9'},{av:'A822SistemaEmitidos',fld:'SISTEMAEMITIDOS',pic:'9'}]");
			setEventMetadata("VALID_SISTEMALINEA",",oparms:[{av:'AV9tbCountry',fld:'vTBCOUNTRY',pic:'@!'},{av:'dynSistemaParametro'},{av:'A608SistemaParametro',fld:'SISTEMAPARAMETRO',pic:'9'},{av:'A822SistemaEmitidos',fld:'SISTEMAEMITIDOS',pic:'9'}]}");
			setEventMetadata("NULL","{handler:'Valid_Sistemamail',iparms:[{av:'AV9tbCountry',fld:'vTBCOUNTRY',pic:'@!'},{av:'dynSistemaParametro'},{av:'A608SistemaParametro',fld:'SISTEMAPARAMETRO',pic:'9'},{av:'A822SistemaEmitidos',fld:'SISTEMAEMITIDOS',pic:'9'}]");
			setEventMetadata("NULL",",oparms:[{av:'AV9tbCountry',fld:'vTBCOUNTRY',pic:'@!'},{av:'dynSistemaParametro'},{av:'A608SistemaParametro',fld:'SISTEMAPARAMETRO',pic:'9'},{av:'A822SistemaEmitidos',fld:'SISTEMAEMITIDOS',pic:'9'}]}");
		}

		public override void cleanup( )
		{
			// Output is flushed before cursors are closed, and connections are closed only when
			// this object is the main program.
			flushBuffer();
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
		}

		protected void CloseOpenCursors( )
		{
			// Closes cursors 1, 3 and 22; GXDLASISTEMAPARAMETRO_data0J22 closes cursor 21 itself
			// after reading it.
			pr_default.close(1);
			pr_default.close(3);
			pr_default.close(22);
		}
	}
}
