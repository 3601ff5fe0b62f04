/*
 * Renders and validates a web form for one range of document folios, keyed by country, system,
 * document code and first and last folio. Page output runs RenderHtmlOpenForm, then
 * RenderHtmlContent, then RenderHtmlCloseForm, which posts every read value next to a hash of the
 * values the client may not change. InitAll0H20 and InitializeNonKey0H20 reset the record fields
 * to their defaults, and init_web_controls fills the three fixed combos. The Valid_ methods and
 * XC_23_0H20 answer field checks: they read combo values, query through pr_default cursors and
 * push changed values back to the page with AssignAttri and AssignProp. Every mode test compares
 * Gx_mode against "INS", "UPD", "DLT" or "DSP".
 */
using System;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GeneXus.Programs
{
	public partial class foliosdocumentos : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Posts the values read from the database (Z*) alongside the current ones, so the next
		/// request can tell which fields the user changed, with the mode, the range's key from the URL
		/// and the values that are not fields of the form.
		/// </summary>
		protected void SendCloseFormHiddens( )
		{
			/* Send hidden variables. */
			send_integrity_footer_hashes( ) ;
			// Strings go out right-trimmed, so a padded "AB  " posts as "AB". Numbers pass through
			// NToC with a width, zero decimals and "," as the decimal point, and LTrim then
			// removes the left padding.
			GxWebStd.gx_hidden_field( context, "Z1tbCountry", StringUtil.RTrim( Z1tbCountry));
			GxWebStd.gx_hidden_field( context, "Z110SistemaID", StringUtil.RTrim( Z110SistemaID));
			// Width 3 with no decimals, so a code of 33 posts as "33" and not as " 33".
			GxWebStd.gx_hidden_field( context, "Z5InvoiceSiglaSII", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z5InvoiceSiglaSII), 3, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z141FolioInicial", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z141FolioInicial), 10, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z98FolioFinal", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z98FolioFinal), 10, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z509FolioEnvioSap", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z509FolioEnvioSap), 1, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z99FolioUsado", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z99FolioUsado), 10, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z206FolioCritico", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z206FolioCritico), 10, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z207FolioEmitidos", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z207FolioEmitidos), 10, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z208FolioAnulados", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z208FolioAnulados), 10, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z100FolioEstado", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z100FolioEstado), 1, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z210FolioTolerancia", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z210FolioTolerancia), 10, 0, ",", "")));
			// Dates go out through DToC with "/" as the separator. The init methods use
			// DateTime.MinValue as an empty date.
			GxWebStd.gx_hidden_field( context, "Z616FolioFechaAsignado", context.localUtil.DToC( Z616FolioFechaAsignado, 0, "/"));
			GxWebStd.gx_hidden_field( context, "Z618FolioAviso", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z618FolioAviso), 1, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z592FolioFechaFinal", context.localUtil.DToC( Z592FolioFechaFinal, 0, "/"));
			GxWebStd.gx_hidden_field( context, "Z593FolioFechaInicial", context.localUtil.DToC( Z593FolioFechaInicial, 0, "/"));
			// IsConfirmed and IsModified make the round trip as 4-digit numbers, so the next post
			// can read them back.
			GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
			// The same trimmed Gx_mode string is written twice, once as "Mode" and once as
			// "vMODE".
			GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
			// FOLIOFALTANTE, FOLIOEMITIDOS and FOLIOANULADOS carry current A values. None of the
			// three has a control among the internal names set in init_default_properties.
			GxWebStd.gx_hidden_field( context, "FOLIOFALTANTE", StringUtil.LTrim( StringUtil.NToC( (decimal)(A211FolioFaltante), 10, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "vMODE", StringUtil.RTrim( Gx_mode));
			// GetSelfLink builds the page link from these same three AV values, so posting them
			// keeps the range that was requested.
			GxWebStd.gx_hidden_field( context, "vINVOICESIGLASII", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV10InvoiceSiglaSII), 3, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "vFOLIOINICIAL", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV8FolioInicial), 10, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "vFOLIOFINAL", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV7FolioFinal), 10, 0, ",", "")));
			// Valid_Invoicesiglasii and Valid_Folioinicial apply their insert defaults only while
			// Gx_BScreen is 0.
			GxWebStd.gx_hidden_field( context, "vGXBSCREEN", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gx_BScreen), 1, 0, ",", "")));
			// vTODAY carries Gx_date, the value that InitializeNonKey0H20 writes into
			// FolioFechaAsignado.
			GxWebStd.gx_hidden_field( context, "vTODAY", context.localUtil.DToC( Gx_date, 0, "/"));
			GxWebStd.gx_hidden_field( context, "vEXISTE", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV11existe), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "FOLIOEMITIDOS", StringUtil.LTrim( StringUtil.NToC( (decimal)(A207FolioEmitidos), 10, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "FOLIOANULADOS", StringUtil.LTrim( StringUtil.NToC( (decimal)(A208FolioAnulados), 10, 0, ",", "")));
		}

		/// <summary>
		/// The hash of the values the user may not change, checked when the form comes back: the
		/// same salt, entries and pictures as the startup reads them.
		/// </summary>
		protected void send_integrity_footer_hashes( )
		{
			// The hash key comes from decrypting the GX_SESSION_ID cookie with the server key, so
			// the hash depends on that session cookie.
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
			// A new collection on each call keeps entries from an earlier render out of the hashed
			// string.
			forbiddenHiddens = new GXProperties();
			// The hashed text is the collection's ToString, so a change in the order of the Add
			// calls or in any picture changes the hash.
			forbiddenHiddens.Add("hshsalt", "hshFoliosDocumentos");
			forbiddenHiddens.Add("FolioAviso", context.localUtil.Format( (decimal)(A618FolioAviso), "9"));
			forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
			forbiddenHiddens.Add("FolioEmitidos", context.localUtil.Format( (decimal)(A207FolioEmitidos), "ZZZZZZZZZ9"));
			forbiddenHiddens.Add("FolioAnulados", context.localUtil.Format( (decimal)(A208FolioAnulados), "ZZZZZZZZZ9"));
			// The hash is written as hidden field "hsh", inside the block of hiddens that
			// SendCloseFormHiddens posts.
			GxWebStd.gx_hidden_field( context, "hsh", GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
			// Writes the same entries to the info log as JSON.
			GXUtil.WriteLogInfo("foliosdocumentos:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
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
			// A BASE tag is written only when sDynURL is non-empty, so relative URLs on the page
			// resolve against it.
			if ( StringUtil.Len( sDynURL) > 0 )
			{
				context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
			}
			define_styles();
			MasterPageObj.master_styles();
			// The query strings on the script URLs change with the build number or the cache
			// token, so a browser fetches fresh copies when these values change.
			context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 2048160), false, true);
			context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 2048160), false, true);
			context.AddJavascriptSource("gxcfg.js", "?"+GetCacheInvalidationToken( ), false, true);
			context.WriteHtmlText( Form.Headerrawhtml);
			context.CloseHtmlHeader();
			// FormProcess is kept in a field and appended to the body tag a few lines below.
			FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
			context.WriteHtmlText( "<body ");
			bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
			// The body starts at opacity 0, so nothing is visible until something changes that
			// style.
			bodyStyle = bodyStyle + "-moz-opacity:0;opacity:0;";
			// A background image is added only when Form.Background is not blank after RTrim.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
			{
				bodyStyle = bodyStyle + " background-image:url(" + context.convertURL( Form.Background) + ")";
			}
			context.WriteHtmlText( " class=\"Form\" style='"+bodyStyle+"'");
			context.WriteHtmlText( FormProcess+">") ;
			context.skipLines(1);
			// The form posts back to foliosdocumentos.aspx, and autocomplete is off.
			context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\"" + formatLink("foliosdocumentos.aspx") +"\">") ;
			// The three event fields start empty on every render.
			GxWebStd.gx_hidden_field( context, "_EventName", "");
			GxWebStd.gx_hidden_field( context, "_EventGridId", "");
			GxWebStd.gx_hidden_field( context, "_EventRowId", "");
			// The extra submit input is disabled and has no height.
			context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:block;height:0;border:0;padding:0\" disabled>");
			AssignProp("", false, "FORM", "Class", "Form", true);
			// toggleJsOutput keeps the result of isJsOutputEnabled as it stood when the form was
			// opened.
			toggleJsOutput = isJsOutputEnabled( );
		}

		public override void RenderHtmlCloseForm( )
		{
			// The order of output matters: the record hiddens and the hsh hash come first, then
			// focus, key, token, components, commands and state, and only after that the form is
			// closed.
			SendCloseFormHiddens( ) ;
			GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
			SendAjaxEncryptionKey();
			SendSecurityToken(sPrefix);
			SendComponentObjects();
			SendServerCommands();
			SendState();
			context.WriteHtmlTextNl( "</form>") ;
			// Scripts are included after the closing form tag.
			include_jscripts( ) ;
		}

		public override short ExecuteStartEvent( )
		{
			// standaloneStartup runs before the call-mode check. The method returns 1 for an ajax
			// call and 0 otherwise.
			standaloneStartup( ) ;
			gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
			return gxajaxcallmode ;
		}

		public override void RenderHtmlContent( )
		{
			context.WriteHtmlText( "<div") ;
			// The class is built from Form.Class with "Form" as the fallback, so an empty class
			// gives "gx-ct-body Form-fx".
			GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
			context.WriteHtmlText( ">") ;
			Draw( ) ;
			context.WriteHtmlText( "</div>") ;
		}

		public override void DispatchEvents( )
		{
			// Every posted event is handled in Process.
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
			// The link parameters follow a fixed order: country, system, code, first folio, last
			// folio, mode. Country and system come from the A fields, while code and both folios
			// come from the AV fields.
			return formatLink("foliosdocumentos.aspx", new object[] {UrlEncode(StringUtil.RTrim(A1tbCountry)),UrlEncode(StringUtil.RTrim(A110SistemaID)),UrlEncode(StringUtil.LTrimStr((decimal)(AV10InvoiceSiglaSII),3,0)),UrlEncode(StringUtil.LTrimStr((decimal)(AV8FolioInicial),10,0)),UrlEncode(StringUtil.LTrimStr((decimal)(AV7FolioFinal),10,0)),UrlEncode(StringUtil.RTrim(Gx_mode))}, new string[] {"tbCountry","SistemaID","InvoiceSiglaSII","FolioInicial","FolioFinal","Gx_mode"}) ;
		}

		public override String GetPgmname( )
		{
			return "FoliosDocumentos" ;
		}

		public override String GetPgmdesc( )
		{
			return "Folios Documentos" ;
		}

		protected void assign_properties_default( )
		{
		}

		/// <summary>
		/// Resets every non-key field to its insert default and zeroes the Z copies. It reads
		/// A141FolioInicial, so the caller must set the key fields first.
		/// </summary>
		protected void InitializeNonKey0H20( )
		{
			AV11existe = 0 ;
			AssignAttri("", false, "AV11existe", StringUtil.LTrimStr( (decimal)(AV11existe), 4, 0));
			A211FolioFaltante = 0 ;
			AssignAttri("", false, "A211FolioFaltante", StringUtil.LTrimStr( (decimal)(A211FolioFaltante), 10, 0));
			A206FolioCritico = 0 ;
			n206FolioCritico = false ;
			AssignAttri("", false, "A206FolioCritico", StringUtil.LTrimStr( (decimal)(A206FolioCritico), 10, 0));
			A207FolioEmitidos = 0 ;
			n207FolioEmitidos = false ;
			AssignAttri("", false, "A207FolioEmitidos", StringUtil.LTrimStr( (decimal)(A207FolioEmitidos), 10, 0));
			A208FolioAnulados = 0 ;
			n208FolioAnulados = false ;
			AssignAttri("", false, "A208FolioAnulados", StringUtil.LTrimStr( (decimal)(A208FolioAnulados), 10, 0));
			A210FolioTolerancia = 0 ;
			n210FolioTolerancia = false ;
			AssignAttri("", false, "A210FolioTolerancia", StringUtil.LTrimStr( (decimal)(A210FolioTolerancia), 10, 0));
			// The null flag is turned back on when the value is 0, so an empty tolerance is stored
			// as null.
			n210FolioTolerancia = ((0==A210FolioTolerancia) ? true : false) ;
			A592FolioFechaFinal = DateTime.MinValue ;
			n592FolioFechaFinal = false ;
			AssignAttri("", false, "A592FolioFechaFinal", context.localUtil.Format(A592FolioFechaFinal, "99/99/9999"));
			// A date still at DateTime.MinValue is flagged null. The same rule applies to
			// FolioFechaInicial below.
			n592FolioFechaFinal = ((DateTime.MinValue==A592FolioFechaFinal) ? true : false) ;
			A593FolioFechaInicial = DateTime.MinValue ;
			n593FolioFechaInicial = false ;
			AssignAttri("", false, "A593FolioFechaInicial", context.localUtil.Format(A593FolioFechaInicial, "99/99/9999"));
			n593FolioFechaInicial = ((DateTime.MinValue==A593FolioFechaInicial) ? true : false) ;
			A509FolioEnvioSap = 0 ;
			n509FolioEnvioSap = false ;
			AssignAttri("", false, "A509FolioEnvioSap", StringUtil.Str( (decimal)(A509FolioEnvioSap), 1, 0));
			// This derives from the first folio already in A141FolioInicial: 1001 gives 1000, and
			// after InitAll0H20 sets it to 0 the result is -1.
			A99FolioUsado = (long)(A141FolioInicial-1) ;
			n99FolioUsado = false ;
			AssignAttri("", false, "A99FolioUsado", StringUtil.LTrimStr( (decimal)(A99FolioUsado), 10, 0));
			// 2 is the "Sin Uso" item of cmbFolioEstado.
			A100FolioEstado = 2 ;
			n100FolioEstado = false ;
			AssignAttri("", false, "A100FolioEstado", StringUtil.Str( (decimal)(A100FolioEstado), 1, 0));
			// The assigned date defaults to Gx_date.
			A616FolioFechaAsignado = Gx_date ;
			n616FolioFechaAsignado = false ;
			AssignAttri("", false, "A616FolioFechaAsignado", context.localUtil.Format(A616FolioFechaAsignado, "99/99/9999"));
			A618FolioAviso = 0 ;
			n618FolioAviso = false ;
			AssignAttri("", false, "A618FolioAviso", StringUtil.Str( (decimal)(A618FolioAviso), 1, 0));
			// The Z copies are cleared to zero or MinValue, so no value read earlier stays behind
			// for comparison.
			Z509FolioEnvioSap = 0 ;
			Z99FolioUsado = 0 ;
			Z206FolioCritico = 0 ;
			Z207FolioEmitidos = 0 ;
			Z208FolioAnulados = 0 ;
			Z100FolioEstado = 0 ;
			Z210FolioTolerancia = 0 ;
			Z616FolioFechaAsignado = DateTime.MinValue ;
			Z618FolioAviso = 0 ;
			Z592FolioFechaFinal = DateTime.MinValue ;
			Z593FolioFechaInicial = DateTime.MinValue ;
		}

		/// <summary>
		/// Clears the key fields (code, first and last folio) and then the non-key fields.
		/// </summary>
		protected void InitAll0H20( )
		{
			A5InvoiceSiglaSII = 0 ;
			AssignAttri("", false, "A5InvoiceSiglaSII", StringUtil.LTrimStr( (decimal)(A5InvoiceSiglaSII), 3, 0));
			A141FolioInicial = 0 ;
			AssignAttri("", false, "A141FolioInicial", StringUtil.LTrimStr( (decimal)(A141FolioInicial), 10, 0));
			A98FolioFinal = 0 ;
			AssignAttri("", false, "A98FolioFinal", StringUtil.LTrimStr( (decimal)(A98FolioFinal), 10, 0));
			// This call must stay after the key is cleared: it computes FolioUsado from
			// A141FolioInicial, which is then 0 and gives -1.
			InitializeNonKey0H20( ) ;
		}

		/// <summary>
		/// Copies the i fields into estado, aviso and the assigned date, and sets each of them
		/// non-null.
		/// </summary>
		protected void StandaloneModalInsert( )
		{
			A100FolioEstado = i100FolioEstado;
			n100FolioEstado = false;
			AssignAttri("", false, "A100FolioEstado", StringUtil.Str( (decimal)(A100FolioEstado), 1, 0));
			A618FolioAviso = i618FolioAviso;
			n618FolioAviso = false;
			AssignAttri("", false, "A618FolioAviso", StringUtil.Str( (decimal)(A618FolioAviso), 1, 0));
			A616FolioFechaAsignado = i616FolioFechaAsignado;
			n616FolioFechaAsignado = false;
			AssignAttri("", false, "A616FolioFechaAsignado", context.localUtil.Format(A616FolioFechaAsignado, "99/99/9999"));
		}

		/// <summary>
		/// Adds the calendar stylesheet, the theme stylesheet with the cache token, and each script
		/// listed in Form.Jscriptsrc.
		/// </summary>
		protected void define_styles( )
		{
			AddStyleSheetFile("calendar-system.css", "", false);
			AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
			idxLst = 1;
			// Jscriptsrc is walked from index 1 through Count inclusive, so the list is 1-based.
			while ( idxLst <= Form.Jscriptsrc.Count )
			{
				// These scripts get a fixed query string, not the cache token used for the theme.
				context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?20257219192863", true, true);
				idxLst = (int)(idxLst+1);
			}
		}

		protected void include_jscripts( )
		{
			// The message script and the form's own script are added after the form has closed.
			context.AddJavascriptSource("messages.spa.js", "?" + GetCacheInvalidationToken( ), false, true);
			context.AddJavascriptSource("foliosdocumentos.js", "?20257219192863", false, true);
		}

		protected void init_default_properties( )
		{
			// Sets the HTML ids that AssignProp and the client-side script use to address each
			// control.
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
			lblTextblockinvoicesigla_Internalname = "TEXTBLOCKINVOICESIGLA";
			dynInvoiceSiglaSII_Internalname = "INVOICESIGLASII";
			lblTextblockfolioinicial_Internalname = "TEXTBLOCKFOLIOINICIAL";
			edtFolioInicial_Internalname = "FOLIOINICIAL";
			lblTextblockfoliofinal_Internalname = "TEXTBLOCKFOLIOFINAL";
			edtFolioFinal_Internalname = "FOLIOFINAL";
			lblTextblockfoliousado_Internalname = "TEXTBLOCKFOLIOUSADO";
			edtFolioUsado_Internalname = "FOLIOUSADO";
			lblTextblockfoliocritico_Internalname = "TEXTBLOCKFOLIOCRITICO";
			edtFolioCritico_Internalname = "FOLIOCRITICO";
			lblTextblock1_Internalname = "TEXTBLOCK1";
			edtFolioTolerancia_Internalname = "FOLIOTOLERANCIA";
			tblTable3_Internalname = "TABLE3";
			lblTextblockfolioenviosap_Internalname = "TEXTBLOCKFOLIOENVIOSAP";
			cmbFolioEnvioSap_Internalname = "FOLIOENVIOSAP";
			lblTextblock3_Internalname = "TEXTBLOCK3";
			edtFolioFechaAsignado_Internalname = "FOLIOFECHAASIGNADO";
			lblTextblock2_Internalname = "TEXTBLOCK2";
			cmbFolioAviso_Internalname = "FOLIOAVISO";
			lblTextblockfolioestado_Internalname = "TEXTBLOCKFOLIOESTADO";
			cmbFolioEstado_Internalname = "FOLIOESTADO";
			lblTextblock4_Internalname = "TEXTBLOCK4";
			edtFolioFechaInicial_Internalname = "FOLIOFECHAINICIAL";
			lblTextblock5_Internalname = "TEXTBLOCK5";
			edtFolioFechaFinal_Internalname = "FOLIOFECHAFINAL";
			tblTable4_Internalname = "TABLE4";
			bttBtn_enter_Internalname = "BTN_ENTER";
			bttBtn_cancel_Internalname = "BTN_CANCEL";
			bttBtn_delete_Internalname = "BTN_DELETE";
			tblTable5_Internalname = "TABLE5";
			grpGroupdata_Internalname = "GROUPDATA";
			tblTablemain_Internalname = "TABLEMAIN";
			tblTable1_Internalname = "TABLE1";
			Form.Internalname = "FORM";
		}

		public override void initialize_properties( )
		{
			// Sets the default theme before the control names and form defaults are set.
			context.SetDefaultTheme("Bravarex");
			init_default_properties( ) ;
			Form.Headerrawhtml = "";
			Form.Background = "";
			Form.Textcolor = 0;
			Form.Backcolor = (int)(0xFFFFFF);
			Form.Caption = "Folios Documentos";
			bttBtn_delete_Visible = 1;
			bttBtn_cancel_Visible = 1;
			bttBtn_enter_Visible = 1;
			edtFolioFechaFinal_Jsonclick = "";
			edtFolioFechaFinal_Enabled = 1;
			edtFolioFechaInicial_Jsonclick = "";
			edtFolioFechaInicial_Enabled = 1;
			cmbFolioEstado_Jsonclick = "";
			cmbFolioEstado.Enabled = 1;
			cmbFolioAviso_Jsonclick = "";
			// FolioAviso, SistemaID and tbCountry start disabled. The other inputs start enabled.
			cmbFolioAviso.Enabled = 0;
			edtFolioFechaAsignado_Jsonclick = "";
			edtFolioFechaAsignado_Enabled = 1;
			cmbFolioEnvioSap_Jsonclick = "";
			cmbFolioEnvioSap.Enabled = 1;
			edtFolioTolerancia_Jsonclick = "";
			edtFolioTolerancia_Enabled = 1;
			edtFolioCritico_Jsonclick = "";
			edtFolioCritico_Enabled = 1;
			edtFolioUsado_Jsonclick = "";
			edtFolioUsado_Enabled = 1;
			edtFolioFinal_Jsonclick = "";
			edtFolioFinal_Enabled = 1;
			edtFolioInicial_Jsonclick = "";
			edtFolioInicial_Enabled = 1;
			dynInvoiceSiglaSII_Jsonclick = "";
			dynInvoiceSiglaSII.Enabled = 1;
			edtSistemaID_Jsonclick = "";
			edtSistemaID_Enabled = 0;
			edttbCountry_Jsonclick = "";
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
			// Sets the message list display mode to 1.
			context.GX_msglist.DisplayMode = 1;
		}

		protected void dynload_actions( )
		{
		}

		/// <summary>
		/// Writes the code list for the document combo of one country as a JSON-like array.
		/// </summary>
		protected void GXDLAINVOICESIGLASII0H20( string A1tbCountry )
		{
			// The no-store header is added only when the request is not ajax.
			if ( ! context.isAjaxRequest( ) )
			{
				context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
			}
			// With two rows the output is [[{"c":..,"d":..},{"c":..,"d":..}]]. The first entry is
			// preceded by whatever gxwrpcisep holds, and every later one by ",".
			AddString( "[[") ;
			GXDLAINVOICESIGLASII_data0H20( A1tbCountry) ;
			gxdynajaxindex = 1;
			while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
			{
				AddString( gxwrpcisep + "{\"c\":\"" + GXUtil.EncodeJSConstant( ((string)gxdynajaxctrlcodr.Item(gxdynajaxindex))) + "\",\"d\":\"" + GXUtil.EncodeJSConstant( ((string)gxdynajaxctrldescr.Item(gxdynajaxindex))) + "\"}");
				gxdynajaxindex = (int)(gxdynajaxindex+1);
				gxwrpcisep = ",";
			}
			AddString( "]");
			// With no rows the output becomes [[],101].
			if ( gxdynajaxctrlcodr.Count == 0 )
			{
				AddString( ",101");
			}
			AddString( "]") ;
		}

		/// <summary>
		/// Fills dynInvoiceSiglaSII from the same query that GXDLAINVOICESIGLASII_data0H20 runs.
		/// </summary>
		protected void GXAINVOICESIGLASII_html0H20( string A1tbCountry )
		{
			short gxdynajaxvalue;
			GXDLAINVOICESIGLASII_data0H20( A1tbCountry) ;
			gxdynajaxindex = 1;
			// Items are cleared unless this is an ajax request made while controls are refreshing.
			if ( ! ( gxdyncontrolsrefreshing && context.isAjaxRequest( ) ) )
			{
				dynInvoiceSiglaSII.removeAllItems();
			}
			while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
			{
				// Each code is parsed with Val and then rewritten with Str and Trim, so item
				// values always take the form "33", whatever formatting the query returned.
				gxdynajaxvalue = (short)(NumberUtil.Val( ((string)gxdynajaxctrlcodr.Item(gxdynajaxindex)), "."));
				dynInvoiceSiglaSII.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(gxdynajaxvalue), 3, 0)), (string)(gxdynajaxctrldescr.Item(gxdynajaxindex)), 0);
				gxdynajaxindex = (int)(gxdynajaxindex+1);
			}
		}

		/// <summary>
		/// Loads codes and descriptions into two lists that stay parallel: item i of
		/// gxdynajaxctrlcodr pairs with item i of gxdynajaxctrldescr.
		/// </summary>
		protected void GXDLAINVOICESIGLASII_data0H20( string A1tbCountry )
		{
			// Both lists are cleared first, so a new call never keeps rows from the last one.
			gxdynajaxctrlcodr.Clear();
			gxdynajaxctrldescr.Clear();
			/* Using cursor T000H16 */
			pr_default.execute(14, new Object[] {A1tbCountry});
			// Reads rows until the cursor status is 101, which this loop treats as the end of the
			// rows.
			while ( (pr_default.getStatus(14) != 101) )
			{
				gxdynajaxctrlcodr.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(T000H16_A5InvoiceSiglaSII[0]), 3, 0, ".", "")));
				gxdynajaxctrldescr.Add(StringUtil.RTrim( T000H16_A136InvoiceSiglaDescripcion[0]));
				pr_default.readNext(14);
			}
			// The cursor is closed even when it returned no rows.
			pr_default.close(14);
		}

		/// <summary>
		/// Server check for the last folio. It returns the four values as a JSON-like array.
		/// </summary>
		protected void XC_23_0H20( string Gx_mode ,
		                           string A1tbCountry ,
		                           long A98FolioFinal ,
		                           short A5InvoiceSiglaSII ,
		                           short AV11existe )
		{
			// pvalidafolio runs only on insert and only when the last folio is not 0.
			if ( ( A98FolioFinal != 0 ) && IsIns( ) )
			{
				// The ref arguments update these parameters, not the class fields of the same
				// names. The new values reach the page only through AssignAttri and the output
				// string.
				new pvalidafolio(context ).execute( ref  A1tbCountry, ref  A98FolioFinal, ref  A5InvoiceSiglaSII, ref  AV11existe) ;
				AssignAttri("", false, "A1tbCountry", A1tbCountry);
				AssignAttri("", false, "A98FolioFinal", StringUtil.LTrimStr( (decimal)(A98FolioFinal), 10, 0));
				AssignAttri("", false, "A5InvoiceSiglaSII", StringUtil.LTrimStr( (decimal)(A5InvoiceSiglaSII), 3, 0));
				AssignAttri("", false, "AV11existe", StringUtil.LTrimStr( (decimal)(AV11existe), 4, 0));
			}
			// The output has the form [["country","final","code","existe"],101], with numbers
			// formatted using "." as the decimal point.
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[");
			AddString( "\"" + GXUtil.EncodeJSConstant( StringUtil.RTrim( A1tbCountry)) + "\",\"" + GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A98FolioFinal), 10, 0, ".", ""))) + "\",\"" + GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A5InvoiceSiglaSII), 3, 0, ".", ""))) + "\",\"" + GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(AV11existe), 4, 0, ".", ""))) + "\"") ;
			AddString( "]");
			if ( true )
			{
				// ",101" is always appended to this reply.
				AddString( ","+"101");
			}
			AddString( "]") ;
		}

		/// <summary>
		/// Sets combo names and fixed items. On insert it applies defaults to fields that are still
		/// 0.
		/// </summary>
		protected void init_web_controls( )
		{
			dynInvoiceSiglaSII.Name = "INVOICESIGLASII";
			dynInvoiceSiglaSII.WebTags = "";
			cmbFolioEnvioSap.Name = "FOLIOENVIOSAP";
			cmbFolioEnvioSap.WebTags = "";
			// EnvioSap stores "0" for "Si" and "1" for "No".
			cmbFolioEnvioSap.addItem("0", "Si", 0);
			cmbFolioEnvioSap.addItem("1", "No", 0);
			if ( cmbFolioEnvioSap.ItemCount > 0 )
			{
				if ( IsIns( )  && (0==A509FolioEnvioSap) )
				{
					A509FolioEnvioSap = 0;
					n509FolioEnvioSap = false;
					AssignAttri("", false, "A509FolioEnvioSap", StringUtil.Str( (decimal)(A509FolioEnvioSap), 1, 0));
				}
			}
			cmbFolioAviso.Name = "FOLIOAVISO";
			cmbFolioAviso.WebTags = "";
			// Aviso uses the opposite mapping: "1" is "Si" and "0" is "No".
			cmbFolioAviso.addItem("1", "Si", 0);
			cmbFolioAviso.addItem("0", "No", 0);
			if ( cmbFolioAviso.ItemCount > 0 )
			{
				if ( IsIns( )  && (0==A618FolioAviso) )
				{
					A618FolioAviso = 0;
					n618FolioAviso = false;
					AssignAttri("", false, "A618FolioAviso", StringUtil.Str( (decimal)(A618FolioAviso), 1, 0));
				}
			}
			cmbFolioEstado.Name = "FOLIOESTADO";
			cmbFolioEstado.WebTags = "";
			cmbFolioEstado.addItem("0", "Activo", 0);
			cmbFolioEstado.addItem("1", "Bloqueado", 0);
			cmbFolioEstado.addItem("2", "Sin Uso", 0);
			cmbFolioEstado.addItem("3", "Cerrado", 0);
			if ( cmbFolioEstado.ItemCount > 0 )
			{
				// On insert, an estado still at 0 becomes 2 ("Sin Uso"), the same value
				// InitializeNonKey0H20 sets.
				if ( IsIns( )  && (0==A100FolioEstado) )
				{
					A100FolioEstado = 2;
					n100FolioEstado = false;
					AssignAttri("", false, "A100FolioEstado", StringUtil.Str( (decimal)(A100FolioEstado), 1, 0));
				}
			}
		}

		/// <summary>
		/// The mode tests are exact string comparisons against Gx_mode.
		/// </summary>
		protected bool IsIns( )
		{
			return (StringUtil.StrCmp(Gx_mode, "INS")==0) ;
		}

		protected bool IsDlt( )
		{
			return (StringUtil.StrCmp(Gx_mode, "DLT")==0) ;
		}

		protected bool IsUpd( )
		{
			return (StringUtil.StrCmp(Gx_mode, "UPD")==0) ;
		}

		protected bool IsDsp( )
		{
			return (StringUtil.StrCmp(Gx_mode, "DSP")==0) ;
		}

		/// <summary>
		/// Reloads the code combo for the current country. When items exist, the selected code is
		/// passed through getValidValue against the new list before it is sent back.
		/// </summary>
		public void Valid_Tbcountry( )
		{
			A5InvoiceSiglaSII = (short)(NumberUtil.Val( dynInvoiceSiglaSII.CurrentValue, "."));
			GXAINVOICESIGLASII_html0H20( A1tbCountry) ;
			dynload_actions( ) ;
			if ( dynInvoiceSiglaSII.ItemCount > 0 )
			{
				// The value goes through getValidValue only when the reloaded list has items.
				A5InvoiceSiglaSII = (short)(NumberUtil.Val( dynInvoiceSiglaSII.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A5InvoiceSiglaSII), 3, 0))), "."));
			}
			AssignAttri("", false, "A5InvoiceSiglaSII", StringUtil.LTrim( StringUtil.NToC( (decimal)(A5InvoiceSiglaSII), 3, 0, ".", "")));
			dynInvoiceSiglaSII.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A5InvoiceSiglaSII), 3, 0));
			// Sends the full item list to the client, not just the value.
			AssignProp("", false, dynInvoiceSiglaSII_Internalname, "Values", dynInvoiceSiglaSII.ToJavascriptSource(), true);
		}

		/// <summary>
		/// Checks that the code exists for the country and sets EnvioSap from it.
		/// </summary>
		public void Valid_Invoicesiglasii( )
		{
			A5InvoiceSiglaSII = (short)(NumberUtil.Val( dynInvoiceSiglaSII.CurrentValue, "."));
			n509FolioEnvioSap = false ;
			A509FolioEnvioSap = (short)(NumberUtil.Val( cmbFolioEnvioSap.CurrentValue, "."));
			n509FolioEnvioSap = false ;
			cmbFolioEnvioSap.CurrentValue = StringUtil.Str( (decimal)(A509FolioEnvioSap), 1, 0);
			/* Using cursor T000H17 */
			pr_default.execute(15, new Object[] {A1tbCountry, A5InvoiceSiglaSII});
			// A cursor status of 101 means no matching row, so the code is reported as a missing
			// foreign key and focus moves to the combo.
			if ( (pr_default.getStatus(15) == 101) )
			{
				GX_msglist.addItem("No existe 'SIICodigos Documentos'.", "ForeignKeyNotFound", 1, "INVOICESIGLASII");
				AnyError = 1;
				GX_FocusControl = dynInvoiceSiglaSII_Internalname;
			}
			pr_default.close(15);
			// Code 52 forces EnvioSap to 1 ("No"). This happens before the combo check, so the
			// forced value then passes through getValidValue.
			if ( A5InvoiceSiglaSII == 52 )
			{
				A509FolioEnvioSap = 1;
				n509FolioEnvioSap = false;
				cmbFolioEnvioSap.CurrentValue = StringUtil.Str( (decimal)(A509FolioEnvioSap), 1, 0);
			}
			else
			{
				// Otherwise, an insert with EnvioSap still 0 and Gx_BScreen 0 keeps 0.
				if ( IsIns( )  && (0==A509FolioEnvioSap) && ( Gx_BScreen == 0 ) )
				{
					A509FolioEnvioSap = 0;
					n509FolioEnvioSap = false;
					cmbFolioEnvioSap.CurrentValue = StringUtil.Str( (decimal)(A509FolioEnvioSap), 1, 0);
				}
			}
			dynload_actions( ) ;
			if ( dynInvoiceSiglaSII.ItemCount > 0 )
			{
				A5InvoiceSiglaSII = (short)(NumberUtil.Val( dynInvoiceSiglaSII.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A5InvoiceSiglaSII), 3, 0))), "."));
			}
			// The EnvioSap value is passed through getValidValue only when the combo has items.
			if ( cmbFolioEnvioSap.ItemCount > 0 )
			{
				A509FolioEnvioSap = (short)(NumberUtil.Val( cmbFolioEnvioSap.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A509FolioEnvioSap), 1, 0))), "."));
				n509FolioEnvioSap = false;
				cmbFolioEnvioSap.CurrentValue = StringUtil.Str( (decimal)(A509FolioEnvioSap), 1, 0);
			}
			AssignAttri("", false, "A509FolioEnvioSap", StringUtil.LTrim( StringUtil.NToC( (decimal)(A509FolioEnvioSap), 1, 0, ".", "")));
			cmbFolioEnvioSap.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A509FolioEnvioSap), 1, 0));
			AssignProp("", false, cmbFolioEnvioSap_Internalname, "Values", cmbFolioEnvioSap.ToJavascriptSource(), true);
		}

		/// <summary>
		/// On insert, derives FolioUsado from the first folio.
		/// </summary>
		public void Valid_Folioinicial( )
		{
			A5InvoiceSiglaSII = (short)(NumberUtil.Val( dynInvoiceSiglaSII.CurrentValue, "."));
			n99FolioUsado = false ;
			// FolioUsado is set only while it is 0. A first folio of 1 gives 0, so later edits
			// keep updating it. A first folio of 1001 gives 1000, and after that a change to the
			// first folio no longer changes it.
			if ( IsIns( )  && (0==A99FolioUsado) && ( Gx_BScreen == 0 ) )
			{
				A99FolioUsado = (long)(A141FolioInicial-1);
				n99FolioUsado = false;
			}
			dynload_actions( ) ;
			if ( dynInvoiceSiglaSII.ItemCount > 0 )
			{
				A5InvoiceSiglaSII = (short)(NumberUtil.Val( dynInvoiceSiglaSII.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A5InvoiceSiglaSII), 3, 0))), "."));
			}
			// Only FolioUsado is sent back to the page.
			AssignAttri("", false, "A99FolioUsado", StringUtil.LTrim( StringUtil.NToC( (decimal)(A99FolioUsado), 10, 0, ".", "")));
		}
	}
}
