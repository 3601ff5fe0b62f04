/*
 * Renders the web page for editing one mail-sending configuration record, keyed by a country value
 * and a numeric code, and sets up its controls and client-side validation handlers. The render
 * methods write the page head, open the main form, draw the body through Draw, and then close the
 * form. Before closing, they emit hidden fields: the Z-prefixed copies of the stored values, the
 * current mode, and two integrity hashes keyed from the session cookie. InitAll089 and
 * InitializeNonKey089 reset the A-prefixed attribute fields and their n-prefixed null flags, and
 * push each value to the client through AssignAttri. Gx_mode, read by the four mode predicates,
 * shapes both the second hash and the self link.
 */
using System.Security;
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.WebControls;
namespace GeneXus.Programs {
    public partial class erpcorreos : GXDataArea, System.Web.SessionState.IRequiresSessionState {
	/// <summary>
	/// Writes the hidden fields that close the form, after the integrity hashes. Strings are
	/// right-trimmed. Numbers go through NToC with a fixed width, zero decimals and a comma
	/// separator, then LTrim drops the leading padding. For example, a Z163CorreosPort of 25 is
	/// formatted at width 5 and sent as "25".
	/// </summary>
	protected void SendCloseFormHiddens( )
	{
		/* Send hidden variables. */
		send_integrity_footer_hashes( ) ;
		GxWebStd.gx_hidden_field( context, "Z1tbCountry", StringUtil.RTrim( Z1tbCountry));
		GxWebStd.gx_hidden_field( context, "Z156CorreosCodigo", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z156CorreosCodigo), 4, 0, ",", "")));
		GxWebStd.gx_hidden_field( context, "Z159CorreosDescripcion", StringUtil.RTrim( Z159CorreosDescripcion));
		GxWebStd.gx_hidden_field( context, "Z165CorreosServidor", StringUtil.RTrim( Z165CorreosServidor));
		GxWebStd.gx_hidden_field( context, "Z163CorreosPort", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z163CorreosPort), 5, 0, ",", "")));
		GxWebStd.gx_hidden_field( context, "Z166CorreosUser", StringUtil.RTrim( Z166CorreosUser));
		GxWebStd.gx_hidden_field( context, "Z161CorreosPassword", StringUtil.RTrim( Z161CorreosPassword));
		GxWebStd.gx_hidden_field( context, "Z155CorreosAutentificacion", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z155CorreosAutentificacion), 1, 0, ",", "")));
		GxWebStd.gx_hidden_field( context, "Z164CorreosSecurity", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z164CorreosSecurity), 1, 0, ",", "")));
		GxWebStd.gx_hidden_field( context, "Z158CorreosDeName", StringUtil.RTrim( Z158CorreosDeName));
		GxWebStd.gx_hidden_field( context, "Z157CorreosDeMail", StringUtil.RTrim( Z157CorreosDeMail));
		GxWebStd.gx_hidden_field( context, "Z160CorreosEstado", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z160CorreosEstado), 1, 0, ",", "")));
		GxWebStd.gx_hidden_field( context, "Z162CorreosPath", StringUtil.RTrim( Z162CorreosPath));
		GxWebStd.gx_hidden_field( context, "Z167CorreosAsunto", StringUtil.RTrim( Z167CorreosAsunto));
		GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
		GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
		// The same Gx_mode value is sent under two names, "Mode" and "vMODE".
		GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
		GxWebStd.gx_hidden_field( context, "vMODE", StringUtil.RTrim( Gx_mode));
		// This is the code variable AV8CorreosCodigo, not the A156 attribute; GetSelfLink builds
		// its URL from the same variable.
		GxWebStd.gx_hidden_field( context, "vCORREOSCODIGO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV8CorreosCodigo), 4, 0, ",", "")));
		GxWebStd.gx_hidden_field( context, "vGXBSCREEN", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gx_BScreen), 1, 0, ",", "")));
	}

	/// <summary>
	/// Order matters here: the record hiddens, the focus control, the Ajax key, the security token,
	/// component objects, server commands and state are all written before the closing form tag.
	/// The page scripts are added only after the tag.
	/// </summary>
	public override void RenderHtmlCloseForm( )
	{
		SendCloseFormHiddens( ) ;
		GxWebStd.gx_hidden_field(context, "GX_FocusControl", GX_FocusControl);
		SendAjaxEncryptionKey();
		SendSecurityToken(sPrefix);
		SendComponentObjects();
		SendServerCommands();
		SendState();
		/* End of Send hidden variables. */
		context.WriteHtmlTextNl( "</form>") ;
		include_jscripts( ) ;
	}

	/// <summary>
	/// Builds the two integrity hashes. GXKey is the GX_SESSION_ID cookie decrypted with the server
	/// key. The "hsh" hash covers a fixed salt plus the mode formatted with the "@!" picture. The
	/// "hsh2" hash covers a second list whose contents depend on the mode. Both lists are logged as
	/// JSON.
	/// </summary>
	protected void send_integrity_footer_hashes( )
	{
		GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
		forbiddenHiddens = new GXProperties();
		forbiddenHiddens.Add("hshsalt", "hshERPCorreos");
		forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
		GxWebStd.gx_hidden_field( context, "hsh", GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
		GXUtil.WriteLogInfo("erpcorreos:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
		forbiddenHiddens2 = new GXProperties();
		// The record code joins the second hashed list only in update or delete mode. In insert or
		// display mode, "hsh2" is the hash of an empty list.
		if ( IsUpd() || IsDlt() )
		{
			// The code is formatted with the four-position "ZZZ9" picture, matching the four-digit
			// width used for it elsewhere in this class.
			forbiddenHiddens2.Add("CorreosCodigo", context.localUtil.Format( (decimal)(A156CorreosCodigo), "ZZZ9"));
		}
		GxWebStd.gx_hidden_field( context, "hsh2", GetEncryptedHash( forbiddenHiddens2.ToString(), GXKey));
		GXUtil.WriteLogInfo("erpcorreos:[ SendCondSecurityCheck value for]"+forbiddenHiddens2.ToJSonString());
	}

	public override void RenderHtmlHeaders( )
	{
		GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
	}

	/// <summary>
	/// Writes everything from the title up to the opened form. That is the optional BASE tag, the
	/// styles, the scripts, any raw header HTML, the body tag with its style, and the form posting
	/// back to erpcorreos.aspx. Three empty event fields and a hidden submit input follow.
	/// </summary>
	public override void RenderHtmlOpenForm( )
	{
		context.WriteHtmlText( "<title>") ;
		context.SendWebValue( Form.Caption) ;
		context.WriteHtmlTextNl( "</title>") ;
		// The BASE tag is written only when sDynURL is not empty.
		if ( StringUtil.Len( sDynURL) > 0 )
		{
			context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
		}
		define_styles();
		MasterPageObj.master_styles();
		// The jquery and gxgral scripts get build-number query strings. gxcfg gets the
		// cache-invalidation token instead.
		context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 2048160), false, true);
		context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 2048160), false, true);
		context.AddJavascriptSource("gxcfg.js", "?"+GetCacheInvalidationToken( ), false, true);
		context.WriteHtmlText( Form.Headerrawhtml);
		context.CloseHtmlHeader();
		FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
		context.WriteHtmlText( "<body ");
		bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
		// The body style always ends with opacity 0, so the body starts fully transparent. Nothing
		// in this class raises it again.
		bodyStyle = bodyStyle + "-moz-opacity:0;opacity:0;";
		if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
		{
			// A background image is added only when Form.Background is non-blank after trimming,
			// and its URL is passed through convertURL.
			bodyStyle = bodyStyle + " background-image:url(" + context.convertURL( Form.Background) + ")";
		}
		context.WriteHtmlText( " class=\"Form\" style='"+bodyStyle+"'");
		context.WriteHtmlText( FormProcess+">") ;
		context.skipLines(1);
		context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\"" + formatLink("erpcorreos.aspx") +"\">") ;
		GxWebStd.gx_hidden_field( context, "_EventName", "");
		GxWebStd.gx_hidden_field( context, "_EventGridId", "");
		GxWebStd.gx_hidden_field( context, "_EventRowId", "");
		// This submit input is disabled, zero height and borderless, so it takes no visible room
		// and cannot itself be clicked.
		context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:block;height:0;border:0;padding:0\" disabled>");
		AssignProp("", false, "FORM", "Class", "Form", true);
		// Records whether JavaScript output is enabled at the point the form opens.
		toggleJsOutput = isJsOutputEnabled( );
	}

	/// <summary>
	/// Runs standaloneStartup, then returns 1 when the request is an Ajax call and 0 otherwise. The
	/// same value is kept in gxajaxcallmode.
	/// </summary>
	public override short ExecuteStartEvent( )
	{
		standaloneStartup( ) ;
		gxajaxcallmode = (short)(isAjaxCallMode() ? 1 : 0);
		return gxajaxcallmode ;
	}

	public override void RenderHtmlContent( )
	{
		context.WriteHtmlText( "<div") ;
		// The wrapper class is "gx-ct-body" plus the form class with "-fx" appended. A blank
		// Form.Class falls back to "Form", giving "gx-ct-body Form-fx".
		GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
		context.WriteHtmlText( ">") ;
		Draw();
		context.WriteHtmlText( "</div>") ;
	}

	public override void DispatchEvents( )
	{
		// All event dispatch goes straight to Process.
		Process();
	}

	public override bool HasEnterEvent( )
	{
		return true;
	}

	public override GXWebForm GetForm( )
	{
		return Form;
	}

	public override string GetSelfLink( )
	{
		// Parameters are URL-encoded and joined by commas in the order country, code, mode. For
		// example, country "AR", code 12 and mode "UPD" give the link to erpcorreos.aspx followed
		// by "?AR,12,UPD". The code is trimmed to at most four digits.
		return formatLink("erpcorreos.aspx")  + "?" + UrlEncode("" +StringUtil.RTrim(A1tbCountry)) + "," + UrlEncode(StringUtil.LTrimStr(AV8CorreosCodigo,4,0)) + "," + UrlEncode(StringUtil.RTrim(Gx_mode)) ;
	}

	public override string GetPgmname( )
	{
		return "ERPCorreos" ;
	}

	public override string GetPgmdesc( )
	{
		return "ERPCorreos" ;
	}

	/// <summary>
	/// Resets every non-key attribute. For each one, it sets the value to "" or 0, clears the null
	/// flag, sends the value to the client, and then recomputes the flag from the value. Because
	/// each value was just blanked, the recomputed flags all end true, except for CorreosEstado,
	/// which is set to 1 and stays not null. Last, it clears the Z copies.
	/// </summary>
	protected void InitializeNonKey089( )
	{
		A159CorreosDescripcion = "";
		n159CorreosDescripcion = false;
		AssignAttri("", false, "A159CorreosDescripcion", A159CorreosDescripcion);
		// The null flag is derived from the value: a blank string after RTrim, or a zero number,
		// counts as null.
		n159CorreosDescripcion = (String.IsNullOrEmpty(StringUtil.RTrim( A159CorreosDescripcion)) ? true : false);
		A165CorreosServidor = "";
		n165CorreosServidor = false;
		AssignAttri("", false, "A165CorreosServidor", A165CorreosServidor);
		n165CorreosServidor = (String.IsNullOrEmpty(StringUtil.RTrim( A165CorreosServidor)) ? true : false);
		A163CorreosPort = 0;
		n163CorreosPort = false;
		AssignAttri("", false, "A163CorreosPort", StringUtil.LTrimStr( (decimal)(A163CorreosPort), 5, 0));
		n163CorreosPort = ((0==A163CorreosPort) ? true : false);
		A166CorreosUser = "";
		n166CorreosUser = false;
		AssignAttri("", false, "A166CorreosUser", A166CorreosUser);
		n166CorreosUser = (String.IsNullOrEmpty(StringUtil.RTrim( A166CorreosUser)) ? true : false);
		A161CorreosPassword = "";
		n161CorreosPassword = false;
		AssignAttri("", false, "A161CorreosPassword", A161CorreosPassword);
		n161CorreosPassword = (String.IsNullOrEmpty(StringUtil.RTrim( A161CorreosPassword)) ? true : false);
		A155CorreosAutentificacion = 0;
		n155CorreosAutentificacion = false;
		AssignAttri("", false, "A155CorreosAutentificacion", StringUtil.Str( (decimal)(A155CorreosAutentificacion), 1, 0));
		n155CorreosAutentificacion = ((0==A155CorreosAutentificacion) ? true : false);
		A164CorreosSecurity = 0;
		n164CorreosSecurity = false;
		AssignAttri("", false, "A164CorreosSecurity", StringUtil.Str( (decimal)(A164CorreosSecurity), 1, 0));
		n164CorreosSecurity = ((0==A164CorreosSecurity) ? true : false);
		A158CorreosDeName = "";
		n158CorreosDeName = false;
		AssignAttri("", false, "A158CorreosDeName", A158CorreosDeName);
		n158CorreosDeName = (String.IsNullOrEmpty(StringUtil.RTrim( A158CorreosDeName)) ? true : false);
		A157CorreosDeMail = "";
		n157CorreosDeMail = false;
		AssignAttri("", false, "A157CorreosDeMail", A157CorreosDeMail);
		n157CorreosDeMail = (String.IsNullOrEmpty(StringUtil.RTrim( A157CorreosDeMail)) ? true : false);
		A162CorreosPath = "";
		n162CorreosPath = false;
		AssignAttri("", false, "A162CorreosPath", A162CorreosPath);
		n162CorreosPath = (String.IsNullOrEmpty(StringUtil.RTrim( A162CorreosPath)) ? true : false);
		A167CorreosAsunto = "";
		n167CorreosAsunto = false;
		AssignAttri("", false, "A167CorreosAsunto", A167CorreosAsunto);
		n167CorreosAsunto = (String.IsNullOrEmpty(StringUtil.RTrim( A167CorreosAsunto)) ? true : false);
		A168CorreosBody = "";
		n168CorreosBody = false;
		AssignAttri("", false, "A168CorreosBody", A168CorreosBody);
		n168CorreosBody = (String.IsNullOrEmpty(StringUtil.RTrim( A168CorreosBody)) ? true : false);
		A169CorreosPie = "";
		n169CorreosPie = false;
		AssignAttri("", false, "A169CorreosPie", A169CorreosPie);
		n169CorreosPie = (String.IsNullOrEmpty(StringUtil.RTrim( A169CorreosPie)) ? true : false);
		// Estado defaults to 1 rather than 0, and its null flag is not recomputed, so it stays
		// false. init_web_controls applies the same default of 1 in insert mode.
		A160CorreosEstado = 1;
		n160CorreosEstado = false;
		AssignAttri("", false, "A160CorreosEstado", StringUtil.Str( (decimal)(A160CorreosEstado), 1, 0));
		// Only the attributes that SendCloseFormHiddens sends have Z copies. CorreosBody and
		// CorreosPie have none. Z160CorreosEstado is cleared to 0 even though A160 is now 1.
		Z159CorreosDescripcion = "";
		Z165CorreosServidor = "";
		Z163CorreosPort = 0;
		Z166CorreosUser = "";
		Z161CorreosPassword = "";
		Z155CorreosAutentificacion = 0;
		Z164CorreosSecurity = 0;
		Z158CorreosDeName = "";
		Z157CorreosDeMail = "";
		Z160CorreosEstado = 0;
		Z162CorreosPath = "";
		Z167CorreosAsunto = "";
	}

	/// <summary>
	/// Clears the numeric key and sends it to the client before the non-key reset. The country key
	/// field is not touched here.
	/// </summary>
	protected void InitAll089( )
	{
		A156CorreosCodigo = 0;
		AssignAttri("", false, "A156CorreosCodigo", StringUtil.LTrimStr( (decimal)(A156CorreosCodigo), 4, 0));
		InitializeNonKey089( ) ;
	}

	/// <summary>
	/// Copies i160CorreosEstado into the estado attribute, marks it not null, and sends it to the
	/// client.
	/// </summary>
	protected void StandaloneModalInsert( )
	{
		A160CorreosEstado = i160CorreosEstado;
		n160CorreosEstado = false;
		AssignAttri("", false, "A160CorreosEstado", StringUtil.Str( (decimal)(A160CorreosEstado), 1, 0));
	}

	/// <summary>
	/// Adds the theme stylesheet with the cache token, then every script listed in Form.Jscriptsrc.
	/// That collection is read with 1-based indexes, from 1 through Count, so an empty list adds
	/// nothing.
	/// </summary>
	protected void define_styles( )
	{
		AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
		bool outputEnabled = isOutputEnabled( );
		idxLst = 1;
		while ( idxLst <= Form.Jscriptsrc.Count )
		{
			// Form-supplied scripts use a fixed query string instead of the cache-invalidation
			// token used for the theme.
			context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?20264319533977", true, true);
			idxLst = (int)(idxLst+1);
		}
	}

	protected void include_jscripts( )
	{
		// The messages script is cache-busted by token, while the page's own script uses a fixed
		// query string.
		context.AddJavascriptSource("messages.spa.js", "?" + GetCacheInvalidationToken( ), false, true);
		context.AddJavascriptSource("erpcorreos.js", "?20264319533978", false, true);
		/* End function include_jscripts */
	}

	/// <summary>
	/// Maps each control field to its HTML internal name. These names must match the fld values in
	/// the event metadata, such as CORREOSAUTENTIFICACION and CORREOSSECURITY.
	/// </summary>
	protected void init_default_properties( )
	{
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
		lblTextblockcorreoscodigo_Internalname = "TEXTBLOCKCORREOSCODIGO";
		edtCorreosCodigo_Internalname = "CORREOSCODIGO";
		lblTextblockcorreosdescripcion_Internalname = "TEXTBLOCKCORREOSDESCRIPCION";
		edtCorreosDescripcion_Internalname = "CORREOSDESCRIPCION";
		lblTextblockcorreosservidor_Internalname = "TEXTBLOCKCORREOSSERVIDOR";
		edtCorreosServidor_Internalname = "CORREOSSERVIDOR";
		lblTextblockcorreosport_Internalname = "TEXTBLOCKCORREOSPORT";
		edtCorreosPort_Internalname = "CORREOSPORT";
		lblTextblockcorreosuser_Internalname = "TEXTBLOCKCORREOSUSER";
		edtCorreosUser_Internalname = "CORREOSUSER";
		lblTextblockcorreospassword_Internalname = "TEXTBLOCKCORREOSPASSWORD";
		edtCorreosPassword_Internalname = "CORREOSPASSWORD";
		lblTextblockcorreosautentificacion_Internalname = "TEXTBLOCKCORREOSAUTENTIFICACION";
		chkCorreosAutentificacion_Internalname = "CORREOSAUTENTIFICACION";
		lblTextblockcorreossecurity_Internalname = "TEXTBLOCKCORREOSSECURITY";
		chkCorreosSecurity_Internalname = "CORREOSSECURITY";
		lblTextblockcorreosdename_Internalname = "TEXTBLOCKCORREOSDENAME";
		edtCorreosDeName_Internalname = "CORREOSDENAME";
		lblTextblockcorreosdemail_Internalname = "TEXTBLOCKCORREOSDEMAIL";
		edtCorreosDeMail_Internalname = "CORREOSDEMAIL";
		lblTextblockcorreosestado_Internalname = "TEXTBLOCKCORREOSESTADO";
		cmbCorreosEstado_Internalname = "CORREOSESTADO";
		lblTextblock1_Internalname = "TEXTBLOCK1";
		edtCorreosPath_Internalname = "CORREOSPATH";
		lblTextblock2_Internalname = "TEXTBLOCK2";
		edtCorreosAsunto_Internalname = "CORREOSASUNTO";
		lblTextblock3_Internalname = "TEXTBLOCK3";
		edtCorreosBody_Internalname = "CORREOSBODY";
		lblTextblock4_Internalname = "TEXTBLOCK4";
		edtCorreosPie_Internalname = "CORREOSPIE";
		tblTable7_Internalname = "TABLE7";
		bttBtn_enter_Internalname = "BTN_ENTER";
		bttBtn_cancel_Internalname = "BTN_CANCEL";
		bttBtn_delete_Internalname = "BTN_DELETE";
		tblTable3_Internalname = "TABLE3";
		grpGroupdata_Internalname = "GROUPDATA";
		tblTablemain_Internalname = "TABLEMAIN";
		tblTable1_Internalname = "TABLE1";
		Form.Internalname = "FORM";
	}

	/// <summary>
	/// Sets the page defaults: the Bravarex theme, the internal names, a white background with
	/// black text, every button visible and every edit control enabled except the country field.
	/// The ordering matters, because init_default_properties runs first and assigns
	/// Form.Internalname before the other Form properties are set.
	/// </summary>
	public override void initialize_properties( )
	{
		context.SetDefaultTheme("Bravarex");
		init_default_properties( ) ;
		Form.Headerrawhtml = "";
		Form.Background = "";
		Form.Textcolor = 0;
		Form.Backcolor = (int)(0xFFFFFF);
		Form.Caption = "ERPCorreos";
		bttBtn_delete_Visible = 1;
		bttBtn_cancel_Visible = 1;
		bttBtn_enter_Visible = 1;
		edtCorreosPie_Enabled = 1;
		edtCorreosBody_Enabled = 1;
		edtCorreosAsunto_Jsonclick = "";
		edtCorreosAsunto_Enabled = 1;
		edtCorreosPath_Jsonclick = "";
		edtCorreosPath_Enabled = 1;
		cmbCorreosEstado_Jsonclick = "";
		cmbCorreosEstado.Enabled = 1;
		edtCorreosDeMail_Jsonclick = "";
		edtCorreosDeMail_Enabled = 1;
		edtCorreosDeName_Jsonclick = "";
		edtCorreosDeName_Enabled = 1;
		chkCorreosSecurity.Enabled = 1;
		chkCorreosAutentificacion.Enabled = 1;
		edtCorreosPassword_Jsonclick = "";
		edtCorreosPassword_Enabled = 1;
		edtCorreosUser_Jsonclick = "";
		edtCorreosUser_Enabled = 1;
		edtCorreosPort_Jsonclick = "";
		edtCorreosPort_Enabled = 1;
		edtCorreosServidor_Jsonclick = "";
		edtCorreosServidor_Enabled = 1;
		edtCorreosDescripcion_Jsonclick = "";
		edtCorreosDescripcion_Enabled = 1;
		edtCorreosCodigo_Jsonclick = "";
		edtCorreosCodigo_Enabled = 1;
		edttbCountry_Jsonclick = "";
		// The country field is the one edit control rendered disabled, so its value can only come
		// from outside the form.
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
		lblTxtsoporte_Caption = "Mantención Correos";
		context.GX_msglist.DisplayMode = 1;
	}

	/// <summary>
	/// Called at the end of every Valid_ handler. It is empty, so those handlers send back only the
	/// two normalized check-box values.
	/// </summary>
	protected void dynload_actions( )
	{
	}

	/// <summary>
	/// Configures the two check boxes and the estado combo. Both check box values are normalized to
	/// 1 or 0, and the combo gets its two items before the insert-mode default is applied.
	/// </summary>
	protected void init_web_controls( )
	{
		chkCorreosAutentificacion.Name = "CORREOSAUTENTIFICACION";
		chkCorreosAutentificacion.WebTags = "";
		chkCorreosAutentificacion.Caption = "";
		AssignProp("", false, chkCorreosAutentificacion_Internalname, "TitleCaption", chkCorreosAutentificacion.Caption, true);
		chkCorreosAutentificacion.CheckedValue = "0";
		// The value is formatted as one digit with "." as separator and compared with "1". Only a
		// value of exactly 1 stays 1; 0, 2 or any other one-digit value becomes 0.
		A155CorreosAutentificacion = (short)(StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(A155CorreosAutentificacion), 1, 0, ".", "")), "1")==0 ? 1 : 0);
		n155CorreosAutentificacion = false;
		AssignAttri("", false, "A155CorreosAutentificacion", StringUtil.Str( (decimal)(A155CorreosAutentificacion), 1, 0));
			chkCorreosSecurity.Name = "CORREOSSECURITY";
			chkCorreosSecurity.WebTags = "";
			chkCorreosSecurity.Caption = "";
			AssignProp("", false, chkCorreosSecurity_Internalname, "TitleCaption", chkCorreosSecurity.Caption, true);
			chkCorreosSecurity.CheckedValue = "0";
			A164CorreosSecurity = (short)(StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(A164CorreosSecurity), 1, 0, ".", "")), "1")==0 ? 1 : 0);
			n164CorreosSecurity = false;
			AssignAttri("", false, "A164CorreosSecurity", StringUtil.Str( (decimal)(A164CorreosSecurity), 1, 0));
			cmbCorreosEstado.Name = "CORREOSESTADO";
			cmbCorreosEstado.WebTags = "";
			// The combo offers value "0" for "No Vigente" and "1" for "Vigente".
			cmbCorreosEstado.addItem("0", "No Vigente", 0);
			cmbCorreosEstado.addItem("1", "Vigente", 0);
			// After the two addItem calls, ItemCount is 2, so this branch always runs.
			if ( cmbCorreosEstado.ItemCount > 0 )
			{
				// In insert mode, an estado of 0 is replaced by 1. In other modes a stored 0 is
				// kept.
				if ( IsIns( )  && (0==A160CorreosEstado) )
				{
					A160CorreosEstado = 1;
					n160CorreosEstado = false;
					AssignAttri("", false, "A160CorreosEstado", StringUtil.Str( (decimal)(A160CorreosEstado), 1, 0));
				}
			}
	}

	/// <summary>
	/// IsIns, IsDlt, IsUpd and IsDsp each compare Gx_mode with one four-letter-or-shorter code:
	/// "INS", "DLT", "UPD" or "DSP". The integrity hash and the Valid_ setup depend on these exact
	/// values.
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

	public override string AjaxOnSessionTimeout( )
	{
		// On an Ajax session timeout the page asks for the "Warn" behaviour.
		return "Warn";
	}

	protected override bool IsSpaSupported( )
	{
		// The page declares no single-page-application support.
		return false;
	}

	/// <summary>
	/// The client script's request for a dynamic list: the page has none to answer.
	/// </summary>
	protected void dyncall( string MethodName )
	{
	}

	/// <summary>
	/// The validations of the key, description, server and sender fields: as their event metadata
	/// says, each takes the authentication and security check boxes and gives them back as 1 or 0.
	/// </summary>
	public void Valid_Tbcountry( )
	{
		A155CorreosAutentificacion = (short)(((StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(A155CorreosAutentificacion), 1, 0, ".", "")), "1")==0) ? 1 : 0));
		n155CorreosAutentificacion = false;
		A164CorreosSecurity = (short)(((StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(A164CorreosSecurity), 1, 0, ".", "")), "1")==0) ? 1 : 0));
		n164CorreosSecurity = false;
		// The normalization above is identical in all six Valid_ handlers, so a change to one must
		// be copied to the others to keep the fields consistent.
		dynload_actions( ) ;
		/*  Sending validation outputs */
		AssignAttri("", false, "A155CorreosAutentificacion", StringUtil.Str( (decimal)(A155CorreosAutentificacion), 1, 0));
		AssignAttri("", false, "A164CorreosSecurity", StringUtil.Str( (decimal)(A164CorreosSecurity), 1, 0));
	}

	/// <summary>
	/// Same body as Valid_Tbcountry. It forces both check-box attributes to 1 or 0, clears their
	/// null flags, and sends them back.
	/// </summary>
	public void Valid_Correoscodigo( )
	{
		A155CorreosAutentificacion = (short)(((StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(A155CorreosAutentificacion), 1, 0, ".", "")), "1")==0) ? 1 : 0));
		n155CorreosAutentificacion = false;
		A164CorreosSecurity = (short)(((StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(A164CorreosSecurity), 1, 0, ".", "")), "1")==0) ? 1 : 0));
		n164CorreosSecurity = false;
		dynload_actions( ) ;
		/*  Sending validation outputs */
		AssignAttri("", false, "A155CorreosAutentificacion", StringUtil.Str( (decimal)(A155CorreosAutentificacion), 1, 0));
		AssignAttri("", false, "A164CorreosSecurity", StringUtil.Str( (decimal)(A164CorreosSecurity), 1, 0));
	}

	public void Valid_Correosdescripcion( )
	{
		A155CorreosAutentificacion = (short)(((StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(A155CorreosAutentificacion), 1, 0, ".", "")), "1")==0) ? 1 : 0));
		n155CorreosAutentificacion = false;
		A164CorreosSecurity = (short)(((StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(A164CorreosSecurity), 1, 0, ".", "")), "1")==0) ? 1 : 0));
		n164CorreosSecurity = false;
		dynload_actions( ) ;
		/*  Sending validation outputs */
		AssignAttri("", false, "A155CorreosAutentificacion", StringUtil.Str( (decimal)(A155CorreosAutentificacion), 1, 0));
		AssignAttri("", false, "A164CorreosSecurity", StringUtil.Str( (decimal)(A164CorreosSecurity), 1, 0));
	}

	public void Valid_Correosservidor( )
	{
		A155CorreosAutentificacion = (short)(((StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(A155CorreosAutentificacion), 1, 0, ".", "")), "1")==0) ? 1 : 0));
		n155CorreosAutentificacion = false;
		A164CorreosSecurity = (short)(((StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(A164CorreosSecurity), 1, 0, ".", "")), "1")==0) ? 1 : 0));
		n164CorreosSecurity = false;
		dynload_actions( ) ;
		/*  Sending validation outputs */
		AssignAttri("", false, "A155CorreosAutentificacion", StringUtil.Str( (decimal)(A155CorreosAutentificacion), 1, 0));
		AssignAttri("", false, "A164CorreosSecurity", StringUtil.Str( (decimal)(A164CorreosSecurity), 1, 0));
	}

	public void Valid_Correosdename( )
	{
		A155CorreosAutentificacion = (short)(((StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(A155CorreosAutentificacion), 1, 0, ".", "")), "1")==0) ? 1 : 0));
		n155CorreosAutentificacion = false;
		A164CorreosSecurity = (short)(((StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(A164CorreosSecurity), 1, 0, ".", "")), "1")==0) ? 1 : 0));
		n164CorreosSecurity = false;
		dynload_actions( ) ;
		/*  Sending validation outputs */
		AssignAttri("", false, "A155CorreosAutentificacion", StringUtil.Str( (decimal)(A155CorreosAutentificacion), 1, 0));
		AssignAttri("", false, "A164CorreosSecurity", StringUtil.Str( (decimal)(A164CorreosSecurity), 1, 0));
	}

	public void Valid_Correosdemail( )
	{
		A155CorreosAutentificacion = (short)(((StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(A155CorreosAutentificacion), 1, 0, ".", "")), "1")==0) ? 1 : 0));
		n155CorreosAutentificacion = false;
		A164CorreosSecurity = (short)(((StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(A164CorreosSecurity), 1, 0, ".", "")), "1")==0) ? 1 : 0));
		n164CorreosSecurity = false;
		dynload_actions( ) ;
		/*  Sending validation outputs */
		AssignAttri("", false, "A155CorreosAutentificacion", StringUtil.Str( (decimal)(A155CorreosAutentificacion), 1, 0));
		AssignAttri("", false, "A164CorreosSecurity", StringUtil.Str( (decimal)(A164CorreosSecurity), 1, 0));
	}

	/// <summary>
	/// Registers the six validation events. Each one takes two calls: the first string opens the
	/// object with the handler name and input parameters, and the second appends the output
	/// parameters and closes the brace. Only the two strings read in that order form one object.
	/// Every event names the same two one-digit ('9') check-box fields for input and output.
	/// </summary>
	public override void InitializeDynEvents( )
	{
		setEventMetadata("VALID_TBCOUNTRY","{handler:'Valid_Tbcountry',iparms:[{av:'A155CorreosAutentificacion',fld:'CORREOSAUTENTIFICACION',pic:'9'},{av:'A164CorreosSecurity',fld:'CORREOSSECURITY',pic:'9'}]");
		setEventMetadata("VALID_TBCOUNTRY",",oparms:[{av:'A155CorreosAutentificacion',fld:'CORREOSAUTENTIFICACION',pic:'9'},{av:'A164CorreosSecurity',fld:'CORREOSSECURITY',pic:'9'}]}");
		setEventMetadata("VALID_CORREOSCODIGO","{handler:'Valid_Correoscodigo',iparms:[{av:'A155CorreosAutentificacion',fld:'CORREOSAUTENTIFICACION',pic:'9'},{av:'A164CorreosSecurity',fld:'CORREOSSECURITY',pic:'9'}]");
		setEventMetadata("VALID_CORREOSCODIGO",",oparms:[{av:'A155CorreosAutentificacion',fld:'CORREOSAUTENTIFICACION',pic:'9'},{av:'A164CorreosSecurity',fld:'CORREOSSECURITY',pic:'9'}]}");
		setEventMetadata("VALID_CORREOSDESCRIPCION","{handler:'Valid_Correosdescripcion',iparms:[{av:'A155CorreosAutentificacion',fld:'CORREOSAUTENTIFICACION',pic:'9'},{av:'A164CorreosSecurity',fld:'CORREOSSECURITY',pic:'9'}]");
		setEventMetadata("VALID_CORREOSDESCRIPCION",",oparms:[{av:'A155CorreosAutentificacion',fld:'CORREOSAUTENTIFICACION',pic:'9'},{av:'A164CorreosSecurity',fld:'CORREOSSECURITY',pic:'9'}]}");
		setEventMetadata("VALID_CORREOSSERVIDOR","{handler:'Valid_Correosservidor',iparms:[{av:'A155CorreosAutentificacion',fld:'CORREOSAUTENTIFICACION',pic:'9'},{av:'A164CorreosSecurity',fld:'CORREOSSECURITY',pic:'9'}]");
		setEventMetadata("VALID_CORREOSSERVIDOR",",oparms:[{av:'A155CorreosAutentificacion',fld:'CORREOSAUTENTIFICACION',pic:'9'},{av:'A164CorreosSecurity',fld:'CORREOSSECURITY',pic:'9'}]}");
		setEventMetadata("VALID_CORREOSDENAME","{handler:'Valid_Correosdename',iparms:[{av:'A155CorreosAutentificacion',fld:'CORREOSAUTENTIFICACION',pic:'9'},{av:'A164CorreosSecurity',fld:'CORREOSSECURITY',pic:'9'}]");
		setEventMetadata("VALID_CORREOSDENAME",",oparms:[{av:'A155CorreosAutentificacion',fld:'CORREOSAUTENTIFICACION',pic:'9'},{av:'A164CorreosSecurity',fld:'CORREOSSECURITY',pic:'9'}]}");
		setEventMetadata("VALID_CORREOSDEMAIL","{handler:'Valid_Correosdemail',iparms:[{av:'A155CorreosAutentificacion',fld:'CORREOSAUTENTIFICACION',pic:'9'},{av:'A164CorreosSecurity',fld:'CORREOSSECURITY',pic:'9'}]");
		setEventMetadata("VALID_CORREOSDEMAIL",",oparms:[{av:'A155CorreosAutentificacion',fld:'CORREOSAUTENTIFICACION',pic:'9'},{av:'A164CorreosSecurity',fld:'CORREOSSECURITY',pic:'9'}]}");
	}

	/// <summary>
	/// Flushes the buffered output, then closes the open cursors. Database connections are closed
	/// only when this page is the main program, so a page running inside another leaves them open
	/// for its caller.
	/// </summary>
	public override void cleanup( )
	{
	   flushBuffer();
		CloseOpenCursors();
		if ( IsMain )
		{
			context.CloseConnections();
		}
	}

	protected void CloseOpenCursors()
	{
		// Closes cursor 1 of the pr_default data provider.
		pr_default.close(1);
	}
   }
}
