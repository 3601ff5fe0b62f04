/*
 * Renders the web page for an export document: a header record plus a grid of line rows (the 202
 * grid), and restores posted row values before processing. RenderHtmlOpenForm writes the head,
 * styles, scripts, body and the form tag, whose action carries the four keys. RenderHtmlCloseForm
 * writes hidden fields and a keyed hash over selected header values, then security and state data,
 * the closing tag and the page scripts. ConfirmValues1F0 moves per-row "ZT_" post values to their
 * "Z" names. The InitializeNonKey and InitAll methods reset header (1F53) or line (1F54)
 * attributes, null flags and Z copies in the class's shared A/Z/O/n fields.
 */
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using System;
namespace GeneXus.Programs
{
	public partial class exportacionservicio : GXDataArea
   , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Walks grid rows 1 to nRC_GXsfl_202. For each row, every "ZT_Z..." posted value is copied
		/// to the same name without "ZT_" and then removed. Later reads of "Z..._NNNN" keys
		/// therefore see the values the browser sent back.
		/// </summary>
		protected void ConfirmValues1F0( )
		{
			// Starting at 0 and calling SubsflControlProps_20254 before the loop sets the
			// row-dependent control names for index "0000" first.
			nGXsfl_202_idx = 0;
			// The row index becomes a four-character, zero-padded suffix, so 7 gives "0007". Every
			// per-row post key ends in this suffix.
			sGXsfl_202_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_202_idx), 4, 0), 4, "0");
			SubsflControlProps_20254( ) ;
			// When nRC_GXsfl_202 is zero or less, the loop body never runs and only the subtotal
			// value below is moved.
			while ( nGXsfl_202_idx < nRC_GXsfl_202 )
			{
				// The index is incremented before use, so rows are numbered from 1. With
				// nRC_GXsfl_202 = 3, the keys processed end in "0001", "0002" and "0003".
				nGXsfl_202_idx = (int)(nGXsfl_202_idx+1);
				sGXsfl_202_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_202_idx), 4, 0), 4, "0");
				SubsflControlProps_20254( ) ;
				// Each column uses the same ChangePostValue then DeletePostValue pair. The copy
				// must happen before the delete, or the "ZT_" value would be gone.
				ChangePostValue("Z711ExpLinNro_"+sGXsfl_202_idx, cgiGet( "ZT_Z711ExpLinNro_"+sGXsfl_202_idx)) ;
				DeletePostValue("ZT_Z711ExpLinNro_"+sGXsfl_202_idx);
				ChangePostValue("Z709ExpLinCodigo_"+sGXsfl_202_idx, cgiGet( "ZT_Z709ExpLinCodigo_"+sGXsfl_202_idx)) ;
				DeletePostValue("ZT_Z709ExpLinCodigo_"+sGXsfl_202_idx);
				ChangePostValue("Z708ExpLinCantidad_"+sGXsfl_202_idx, cgiGet( "ZT_Z708ExpLinCantidad_"+sGXsfl_202_idx)) ;
				DeletePostValue("ZT_Z708ExpLinCantidad_"+sGXsfl_202_idx);
				ChangePostValue("Z710ExpLinDescripcion_"+sGXsfl_202_idx, cgiGet( "ZT_Z710ExpLinDescripcion_"+sGXsfl_202_idx)) ;
				DeletePostValue("ZT_Z710ExpLinDescripcion_"+sGXsfl_202_idx);
				ChangePostValue("Z712ExpLinPrecioUnitario_"+sGXsfl_202_idx, cgiGet( "ZT_Z712ExpLinPrecioUnitario_"+sGXsfl_202_idx)) ;
				DeletePostValue("ZT_Z712ExpLinPrecioUnitario_"+sGXsfl_202_idx);
			}
			// The subtotal's old value is moved once, outside the loop, from "T713ExpLinSubTotal"
			// to "O713ExpLinSubTotal", not once per row.
			ChangePostValue( "O713ExpLinSubTotal", cgiGet( "T713ExpLinSubTotal")) ;
			DeletePostValue( "T713ExpLinSubTotal");
		}

		public override void RenderHtmlHeaders( )
		{
			// Passes Form.Meta and Form.Metaequiv so the page's meta tags go into the head.
			GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false );
		}

		/// <summary>
		/// Order matters: title, optional BASE, styles and scripts must be written before
		/// CloseHtmlHeader. After that come the body tag, the form tag and its first hidden fields.
		/// </summary>
		public override void RenderHtmlOpenForm( )
		{
			context.WriteHtmlText( "<title>") ;
			context.SendWebValue( Form.Caption) ;
			context.WriteHtmlTextNl( "</title>") ;
			// BASE is written only when sDynURL is non-empty, so relative URLs resolve against it
			// only in that case.
			if ( StringUtil.Len( sDynURL) > 0 )
			{
				context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
			}
			define_styles( ) ;
			MasterPageObj.master_styles();
			// json2.js is added only when the browser type is 1 or 5 and the version string is
			// exactly "7.0". Every other browser skips it.
			if ( ( context.GetBrowserType( ) == 1 || context.GetBrowserType( ) == 5 ) && ( StringUtil.StrCmp(context.GetBrowserVersion( ), "7.0") == 0 ) )
			{
				context.AddJavascriptSource("json2.js", "?"+context.GetBuildNumber( 2148160), false, true);
			}
			// Each script URL gets the build number as its query string, so a new build changes
			// the URL. gxcfg.js uses GetCacheInvalidationToken instead.
			context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 2148160), false, true);
			context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 2148160), false, true);
			context.AddJavascriptSource("gxcfg.js", "?"+GetCacheInvalidationToken( ), false, true);
			context.AddJavascriptSource("calendar.js", "?"+context.GetBuildNumber( 2148160), false, true);
			context.AddJavascriptSource("calendar-setup.js", "?"+context.GetBuildNumber( 2148160), false, true);
			context.AddJavascriptSource("calendar-es.js", "?"+context.GetBuildNumber( 2148160), false, true);
			context.WriteHtmlText( Form.Headerrawhtml) ;
			context.CloseHtmlHeader( );
			// These data attributes are written into the body tag below, after the style
			// attribute.
			FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
			context.WriteHtmlText( "<body ") ;
			bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
			// Opacity 0 is appended after the colors, so the body starts fully transparent.
			bodyStyle += "-moz-opacity:0;opacity:0;";
			// A background image is added only when Form.Background is not blank after
			// right-trimming.
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) ) )
			{
				bodyStyle = bodyStyle + " background-image:url(" + context.convertURL( Form.Background) + ")";
			}
			context.WriteHtmlText( " "+"class=\"Form\""+" style='"+""+bodyStyle+"'") ;
			context.WriteHtmlText( FormProcess+">") ;
			context.skipLines(1);
			// The form posts back to the same page with the keys joined by commas, each
			// URL-encoded: type (up to 3 digits), folio (up to 10), mode, then user. For example,
			// type 33, folio 1500, mode M and user U give "?33,1500,M,U". GetSelfLink builds the
			// same query.
			context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\"" + formatLink("exportacionservicio.aspx") +"?"+UrlEncode(StringUtil.LTrimStr(A706ExpDTETipo,3,0)) + "," + UrlEncode(StringUtil.LTrimStr(A705ExpDTEFolio,10,0)) + "," + UrlEncode(StringUtil.RTrim(Gx_mode)) + "," + UrlEncode(StringUtil.RTrim(AV7ExpUsuario)) +"\">") ;
			// Three empty hidden event fields (_EventName, _EventGridId, _EventRowId) are written
			// into every form.
			GxWebStd.gx_hidden_field( context, "_EventName", "");
			GxWebStd.gx_hidden_field( context, "_EventGridId", "");
			GxWebStd.gx_hidden_field( context, "_EventRowId", "");
			context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:block;height:0;border:0;padding:0\" disabled>") ;
			AssignProp("", false, "FORM", "Class", "Form", true);
			// Whether JavaScript output is enabled is captured into toggleJsOutput only after the
			// opening markup is complete.
			toggleJsOutput = isJsOutputEnabled( );
		}

		/// <summary>
		/// Collects a salt plus eight header values into a property set. The set is hashed with a
		/// key obtained by decrypting the GX_SESSION_ID cookie with the server key, and the result
		/// is written as the hidden field "hsh". The hash covers the set's whole string form, so
		/// adding, removing or reordering entries, or changing a picture, changes it.
		/// </summary>
		protected void send_integrity_footer_hashes( )
		{
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
			forbiddenHiddens = new GXProperties();
			forbiddenHiddens.Add("hshsalt", "hshExportacionServicio");
			// Strings are formatted with their picture ("@!" or empty) and right-trimmed before
			// being added, so trailing blanks never affect the hash.
			forbiddenHiddens.Add("ExpRznSocEmis", StringUtil.RTrim( context.localUtil.Format( A753ExpRznSocEmis, "@!")));
			forbiddenHiddens.Add("ExpRutEmisor", StringUtil.RTrim( context.localUtil.Format( A752ExpRutEmisor, "")));
			forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
			forbiddenHiddens.Add("ExpUsuario", StringUtil.RTrim( context.localUtil.Format( A755ExpUsuario, "@!")));
			forbiddenHiddens.Add("ExpDTEEstado", StringUtil.RTrim( context.localUtil.Format( A703ExpDTEEstado, "@!")));
			forbiddenHiddens.Add("ExpDTEForma", StringUtil.RTrim( context.localUtil.Format( A745ExpDTEForma, "")));
			forbiddenHiddens.Add("ExpVin", StringUtil.RTrim( context.localUtil.Format( A725ExpVin, "@!")));
			// The VAT rate is the only numeric entry and is formatted with picture "ZZZ9", as an
			// integer.
			forbiddenHiddens.Add("ExpTasaIVA", context.localUtil.Format( (decimal)(A754ExpTasaIVA), "ZZZ9"));
			GxWebStd.gx_hidden_field(context, "hsh", GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
			// The full JSON form of the hashed values is written to the info log.
			GXUtil.WriteLogInfo("exportacionservicio:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
		}

		/// <summary>
		/// Writes the hash first, then the Z (old) header values, then state and current values, so
		/// they come back on the next post. Numbers pass through NToC with the given length and
		/// decimals and are then left-trimmed. Dates pass through DToC with "/" as separator.
		/// </summary>
		protected void SendCloseFormHiddens( )
		{
			/* Send hidden variables. */
			send_integrity_footer_hashes( ) ;
			GxWebStd.gx_hidden_field( context, "Z706ExpDTETipo", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z706ExpDTETipo), 3, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z705ExpDTEFolio", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z705ExpDTEFolio), 10, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z755ExpUsuario", StringUtil.RTrim( Z755ExpUsuario));
			GxWebStd.gx_hidden_field( context, "Z703ExpDTEEstado", StringUtil.RTrim( Z703ExpDTEEstado));
			GxWebStd.gx_hidden_field( context, "Z745ExpDTEForma", StringUtil.RTrim( Z745ExpDTEForma));
			GxWebStd.gx_hidden_field( context, "Z752ExpRutEmisor", StringUtil.RTrim( Z752ExpRutEmisor));
			GxWebStd.gx_hidden_field( context, "Z753ExpRznSocEmis", StringUtil.RTrim( Z753ExpRznSocEmis));
			// Exchange rate, net weight and gross weight keep 2 decimals in 8 positions, while the
			// total below uses 12 positions.
			GxWebStd.gx_hidden_field( context, "Z787ExpTipoCambio", StringUtil.LTrim( StringUtil.NToC( Z787ExpTipoCambio, 8, 2, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z704ExpDTEFecha", context.localUtil.DToC( Z704ExpDTEFecha, 0, "/"));
			GxWebStd.gx_hidden_field( context, "Z707ExpFechaEmbarque", context.localUtil.DToC( Z707ExpFechaEmbarque, 0, "/"));
			GxWebStd.gx_hidden_field( context, "Z715ExpNave", StringUtil.RTrim( Z715ExpNave));
			GxWebStd.gx_hidden_field( context, "Z714ExpMarca", StringUtil.RTrim( Z714ExpMarca));
			GxWebStd.gx_hidden_field( context, "Z717ExpPesoNeto", StringUtil.LTrim( StringUtil.NToC( Z717ExpPesoNeto, 8, 2, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z716ExpPesoBruto", StringUtil.LTrim( StringUtil.NToC( Z716ExpPesoBruto, 8, 2, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z719ExpPuertoOrigen", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z719ExpPuertoOrigen), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z718ExpPuertoDestino", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z718ExpPuertoDestino), 3, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z725ExpVin", StringUtil.RTrim( Z725ExpVin));
			GxWebStd.gx_hidden_field( context, "Z754ExpTasaIVA", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z754ExpTasaIVA), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z698ClienteAcreedor", StringUtil.RTrim( Z698ClienteAcreedor));
			GxWebStd.gx_hidden_field( context, "Z729MTCodigo", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z729MTCodigo), 2, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z403MonedaCodigo", StringUtil.RTrim( Z403MonedaCodigo));
			GxWebStd.gx_hidden_field( context, "Z212FPCodigo", StringUtil.RTrim( Z212FPCodigo));
			GxWebStd.gx_hidden_field( context, "Z776CuentaCodigo", StringUtil.RTrim( Z776CuentaCodigo));
			GxWebStd.gx_hidden_field( context, "Z779CuentaCecos", StringUtil.RTrim( Z779CuentaCecos));
			// The total's old value is sent separately from the Z fields, so the previous total
			// survives the round trip.
			GxWebStd.gx_hidden_field( context, "O724ExpTotal", StringUtil.LTrim( StringUtil.NToC( O724ExpTotal, 12, 2, ",", "")));
			GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
			// The field named nRC_GXsfl_202 carries nGXsfl_202_idx, the row index reached by the
			// last grid rendering.
			GxWebStd.gx_hidden_field( context, "nRC_GXsfl_202", StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_202_idx), 8, 0, ",", "")));
			// The mode is written twice, as "Mode" and as "vMODE".
			GxWebStd.gx_hidden_field( context, "vMODE", StringUtil.RTrim( Gx_mode));
			GxWebStd.gx_hidden_field( context, "vEXPUSUARIO", StringUtil.RTrim( AV7ExpUsuario));
			GxWebStd.gx_hidden_field( context, "EXPUSUARIO", StringUtil.RTrim( A755ExpUsuario));
			GxWebStd.gx_hidden_field( context, "EXPDTEESTADO", StringUtil.RTrim( A703ExpDTEEstado));
			GxWebStd.gx_hidden_field( context, "CLIENTEPAIS", StringUtil.RTrim( A744ClientePais));
			GxWebStd.gx_hidden_field( context, "EXPDTEFORMA", StringUtil.RTrim( A745ExpDTEForma));
			GxWebStd.gx_hidden_field( context, "EXPVIN", StringUtil.RTrim( A725ExpVin));
			GxWebStd.gx_hidden_field( context, "EXPTASAIVA", StringUtil.LTrim( StringUtil.NToC( (decimal)(A754ExpTasaIVA), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "CLIENTENOMBRE", StringUtil.RTrim( A701ClienteNombre));
		}

		/// <summary>
		/// Hidden values come first, then focus control, Ajax key, security token with prefix,
		/// components, server commands and state, all inside the form. Page scripts are included
		/// only after the closing tag.
		/// </summary>
		public override void RenderHtmlCloseForm( )
		{
			SendCloseFormHiddens( ) ;
			GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
			SendAjaxEncryptionKey();
			SendSecurityToken((string)(sPrefix));
			SendComponentObjects();
			SendServerCommands();
			SendState();
			context.WriteHtmlTextNl( "</form>") ;
			include_jscripts( ) ;
		}

		public override short ExecuteStartEvent( )
		{
			// Runs standaloneStartup, then reports 1 for an Ajax call and 0 otherwise.
			standaloneStartup( ) ;
			gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
			return gxajaxcallmode ;
		}

		public override void RenderHtmlContent( )
		{
			context.WriteHtmlText( "<div") ;
			// The body class is "gx-ct-body X-fx", where X is Form.Class, or "Form" when
			// Form.Class is blank.
			GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+ (String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
			context.WriteHtmlText( ">") ;
			Draw();
			context.WriteHtmlText( "</div>") ;
		}

		public override void DispatchEvents( )
		{
			Process();
		}

		public override bool HasEnterEvent( )
		{
			// Always true, matching the data-HasEnter="true" attribute written on the body tag.
			return true;
		}

		public override GXWebForm GetForm( )
		{
			return (GXWebForm)(Form);
		}

		public override string GetSelfLink( )
		{
			// Builds the same URL and comma-joined key query as the form action, from the current
			// key, mode and user values.
			return formatLink("exportacionservicio.aspx") + "?" + UrlEncode(StringUtil.LTrimStr(A706ExpDTETipo,3,0)) + "," + UrlEncode(StringUtil.LTrimStr(A705ExpDTEFolio,10,0)) + "," + UrlEncode(StringUtil.RTrim(Gx_mode)) + "," + UrlEncode(StringUtil.RTrim(AV7ExpUsuario)) ;
		}

		public override string GetPgmname( )
		{
			return "ExportacionServicio" ;
		}

		public override string GetPgmdesc( )
		{
			return "Exportacion Servicio" ;
		}

		/// <summary>
		/// Resets every non-key header attribute to "", 0 or DateTime.MinValue and pushes each one
		/// to the client through AssignAttri. It then clears the Z copies. For several fields the
		/// null flag is first set false and then recomputed from the cleared value, so
		/// n752ExpRutEmisor ends true because "" is blank. Fields without that recompute, such as
		/// ExpUsuario or ExpVin, end with their flag false.
		/// </summary>
		protected void InitializeNonKey1F53( )
		{
			A755ExpUsuario = "";
			n755ExpUsuario = false;
			AssignAttri("", false, "A755ExpUsuario", A755ExpUsuario);
			A703ExpDTEEstado = "";
			n703ExpDTEEstado = false;
			AssignAttri("", false, "A703ExpDTEEstado", A703ExpDTEEstado);
			A745ExpDTEForma = "";
			n745ExpDTEForma = false;
			AssignAttri("", false, "A745ExpDTEForma", A745ExpDTEForma);
			A752ExpRutEmisor = "";
			n752ExpRutEmisor = false;
			AssignAttri("", false, "A752ExpRutEmisor", A752ExpRutEmisor);
			n752ExpRutEmisor = (String.IsNullOrEmpty(StringUtil.RTrim( A752ExpRutEmisor)) ? true : false);
			A753ExpRznSocEmis = "";
			n753ExpRznSocEmis = false;
			AssignAttri("", false, "A753ExpRznSocEmis", A753ExpRznSocEmis);
			n753ExpRznSocEmis = (String.IsNullOrEmpty(StringUtil.RTrim( A753ExpRznSocEmis)) ? true : false);
			A698ClienteAcreedor = "";
			n698ClienteAcreedor = false;
			AssignAttri("", false, "A698ClienteAcreedor", A698ClienteAcreedor);
			n698ClienteAcreedor = (String.IsNullOrEmpty(StringUtil.RTrim( A698ClienteAcreedor)) ? true : false);
			A701ClienteNombre = "";
			n701ClienteNombre = false;
			AssignAttri("", false, "A701ClienteNombre", A701ClienteNombre);
			A699ClienteDireccion = "";
			n699ClienteDireccion = false;
			AssignAttri("", false, "A699ClienteDireccion", A699ClienteDireccion);
			A744ClientePais = "";
			n744ClientePais = false;
			AssignAttri("", false, "A744ClientePais", A744ClientePais);
			A729MTCodigo = 0;
			n729MTCodigo = false;
			AssignAttri("", false, "A729MTCodigo", StringUtil.LTrimStr( (decimal)(A729MTCodigo), 2, 0));
			A403MonedaCodigo = "";
			n403MonedaCodigo = false;
			AssignAttri("", false, "A403MonedaCodigo", A403MonedaCodigo);
			A787ExpTipoCambio = 0;
			n787ExpTipoCambio = false;
			AssignAttri("", false, "A787ExpTipoCambio", StringUtil.LTrimStr( A787ExpTipoCambio, 8, 2));
			// Numeric and date fields count as null when equal to 0 or DateTime.MinValue, so after
			// the reset these flags are true.
			n787ExpTipoCambio = ((Convert.ToDecimal(0)==A787ExpTipoCambio) ? true : false);
			A212FPCodigo = "";
			n212FPCodigo = false;
			AssignAttri("", false, "A212FPCodigo", A212FPCodigo);
			A704ExpDTEFecha = DateTime.MinValue;
			n704ExpDTEFecha = false;
			AssignAttri("", false, "A704ExpDTEFecha", context.localUtil.Format(A704ExpDTEFecha, "99/99/9999"));
			n704ExpDTEFecha = ((DateTime.MinValue==A704ExpDTEFecha) ? true : false);
			A707ExpFechaEmbarque = DateTime.MinValue;
			n707ExpFechaEmbarque = false;
			AssignAttri("", false, "A707ExpFechaEmbarque", context.localUtil.Format(A707ExpFechaEmbarque, "99/99/9999"));
			n707ExpFechaEmbarque = ((DateTime.MinValue==A707ExpFechaEmbarque) ? true : false);
			A715ExpNave = "";
			n715ExpNave = false;
			AssignAttri("", false, "A715ExpNave", A715ExpNave);
			n715ExpNave = (String.IsNullOrEmpty(StringUtil.RTrim( A715ExpNave)) ? true : false);
			A714ExpMarca = "";
			n714ExpMarca = false;
			AssignAttri("", false, "A714ExpMarca", A714ExpMarca);
			A717ExpPesoNeto = 0;
			n717ExpPesoNeto = false;
			AssignAttri("", false, "A717ExpPesoNeto", StringUtil.LTrimStr( A717ExpPesoNeto, 8, 2));
			n717ExpPesoNeto = ((Convert.ToDecimal(0)==A717ExpPesoNeto) ? true : false);
			A716ExpPesoBruto = 0;
			n716ExpPesoBruto = false;
			AssignAttri("", false, "A716ExpPesoBruto", StringUtil.LTrimStr( A716ExpPesoBruto, 8, 2));
			n716ExpPesoBruto = ((Convert.ToDecimal(0)==A716ExpPesoBruto) ? true : false);
			A719ExpPuertoOrigen = 0;
			n719ExpPuertoOrigen = false;
			AssignAttri("", false, "A719ExpPuertoOrigen", StringUtil.LTrimStr( (decimal)(A719ExpPuertoOrigen), 4, 0));
			n719ExpPuertoOrigen = ((0==A719ExpPuertoOrigen) ? true : false);
			A718ExpPuertoDestino = 0;
			n718ExpPuertoDestino = false;
			AssignAttri("", false, "A718ExpPuertoDestino", StringUtil.LTrimStr( (decimal)(A718ExpPuertoDestino), 3, 0));
			n718ExpPuertoDestino = ((0==A718ExpPuertoDestino) ? true : false);
			A725ExpVin = "";
			n725ExpVin = false;
			AssignAttri("", false, "A725ExpVin", A725ExpVin);
			A754ExpTasaIVA = 0;
			n754ExpTasaIVA = false;
			AssignAttri("", false, "A754ExpTasaIVA", StringUtil.LTrimStr( (decimal)(A754ExpTasaIVA), 4, 0));
			A779CuentaCecos = "";
			n779CuentaCecos = false;
			AssignAttri("", false, "A779CuentaCecos", A779CuentaCecos);
			A776CuentaCodigo = "";
			n776CuentaCodigo = false;
			AssignAttri("", false, "A776CuentaCodigo", A776CuentaCodigo);
			A778CuentaNombre = "";
			n778CuentaNombre = false;
			AssignAttri("", false, "A778CuentaNombre", A778CuentaNombre);
			// A724ExpTotal itself is not reset. Only its old copy is synced to it, and the
			// unchanged total is resent to the client.
			O724ExpTotal = A724ExpTotal;
			n724ExpTotal = false;
			AssignAttri("", false, "A724ExpTotal", StringUtil.LTrimStr( A724ExpTotal, 12, 2));
			// The Z copies are cleared after the current values, so old and new both start empty.
			Z755ExpUsuario = "";
			Z703ExpDTEEstado = "";
			Z745ExpDTEForma = "";
			Z752ExpRutEmisor = "";
			Z753ExpRznSocEmis = "";
			Z787ExpTipoCambio = 0;
			Z704ExpDTEFecha = DateTime.MinValue;
			Z707ExpFechaEmbarque = DateTime.MinValue;
			Z715ExpNave = "";
			Z714ExpMarca = "";
			Z717ExpPesoNeto = 0;
			Z716ExpPesoBruto = 0;
			Z719ExpPuertoOrigen = 0;
			Z718ExpPuertoDestino = 0;
			Z725ExpVin = "";
			Z754ExpTasaIVA = 0;
			Z698ClienteAcreedor = "";
			Z729MTCodigo = 0;
			Z403MonedaCodigo = "";
			Z212FPCodigo = "";
			Z776CuentaCodigo = "";
			Z779CuentaCecos = "";
		}

		protected void InitAll1F53( )
		{
			// Only non-key attributes are reset; the header keys ExpDTETipo and ExpDTEFolio keep
			// their values.
			InitializeNonKey1F53( ) ;
		}

		protected void StandaloneModalInsert( )
		{
			// In insert mode the user attribute takes the value held in i755ExpUsuario, is marked
			// non-null and is sent to the client.
			A755ExpUsuario = i755ExpUsuario;
			n755ExpUsuario = false;
			AssignAttri("", false, "A755ExpUsuario", A755ExpUsuario);
		}

		/// <summary>
		/// Resets one line's non-key attributes and null flags. O713ExpLinSubTotal is set from the
		/// zeroed subtotal, so old and current subtotal are both 0.
		/// </summary>
		protected void InitializeNonKey1F54( )
		{
			A713ExpLinSubTotal = 0;
			A709ExpLinCodigo = "";
			n709ExpLinCodigo = false;
			A708ExpLinCantidad = 0;
			n708ExpLinCantidad = false;
			A710ExpLinDescripcion = "";
			n710ExpLinDescripcion = false;
			A712ExpLinPrecioUnitario = 0;
			n712ExpLinPrecioUnitario = false;
			O713ExpLinSubTotal = A713ExpLinSubTotal;
			Z709ExpLinCodigo = "";
			Z708ExpLinCantidad = 0;
			Z710ExpLinDescripcion = "";
			Z712ExpLinPrecioUnitario = 0;
		}

		protected void InitAll1F54( )
		{
			// Unlike the header version, this also clears the line key A711ExpLinNro before the
			// non-key reset.
			A711ExpLinNro = "";
			InitializeNonKey1F54( ) ;
		}

		protected void StandaloneModalInsert1F54( )
		{
		}

		/// <summary>
		/// Adds the calendar stylesheet and the theme stylesheet with the cache token. It then adds
		/// each Form.Jscriptsrc item, indexed 1 to Count, with a fixed query string; an empty list
		/// adds none.
		/// </summary>
		protected void define_styles( )
		{
			AddStyleSheetFile("calendar-system.css", "", false);
			AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
			for ( idxLst = 1 ; idxLst <= Form.Jscriptsrc.Count ; idxLst++ )
			{
				context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?20264319543698", true, true);
			}
		}

		protected void include_jscripts( )
		{
			// Loads the message script and then the page's own script. RenderHtmlCloseForm calls
			// this after the form is closed.
			context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
			context.AddJavascriptSource("exportacionservicio.js", "?20264319543698", false, true);
		}

		protected void init_level_properties54( )
		{
			// The line-number combobox's enabled state is reset to its default value.
			cmbExpLinNro.Enabled = defcmbExpLinNro_Enabled;
		}
	}
}
