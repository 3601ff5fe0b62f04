/*
 * Renders the HTML page for the DTEEmitidos web transaction and restores the values posted back
 * from it. RenderHtmlOpenForm writes the head, scripts, body tag and a form that posts back to
 * dteemitidos.aspx. RenderHtmlContent wraps Draw's output, and RenderHtmlCloseForm emits the
 * hidden fields. Those fields include the old Z values and two encrypted hashes over record
 * fields. ConfirmValues130 moves posted "ZT_" values for both grids into their "Z" keys. The
 * methods share the class fields (the A, Z, O and AV values, Gx_mode, the grid row indices and
 * GXKey), so what each one writes is the state those fields hold when it runs.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
namespace GeneXus.Programs {
	public partial class dteemitidos : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Moves each posted "ZT_" value to the matching key without the "ZT_" prefix, then deletes
		/// the "ZT_" entry, so every value ends up under one key only. Rows are numbered from 1 to
		/// nRC_GXsfl_213 for the first grid and 1 to nRC_GXsfl_275 for the second. With a count of
		/// 0 no row is touched, and only the index-0 setup runs.
		/// </summary>
		protected void ConfirmValues130( )
		{
			// Resets the index so the loop below starts numbering at row 1; the "0000" suffix
			// built here is used only by the first control-props call.
			nGXsfl_213_idx = 0;
			// Row suffixes are four digits, zero padded on the left: row 7 becomes "0007", so keys
			// read like "Z48NmbItem_0007".
			sGXsfl_213_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_213_idx), 4, 0), 4, "0");
			SubsflControlProps_21368( ) ;
			// The index is incremented before use, so a count of 3 visits rows 0001, 0002 and 0003
			// and then stops.
			while ( nGXsfl_213_idx < nRC_GXsfl_213 )
			{
				nGXsfl_213_idx = (int)(nGXsfl_213_idx+1);
				sGXsfl_213_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_213_idx), 4, 0), 4, "0");
				// Called after every suffix change so it runs with the current row's suffix.
				SubsflControlProps_21368( ) ;
				ChangePostValue( "Z584NmbOrden_"+sGXsfl_213_idx, cgiGet( "ZT_Z584NmbOrden_"+sGXsfl_213_idx)) ;
				DeletePostValue( "ZT_Z584NmbOrden_"+sGXsfl_213_idx);
				ChangePostValue( "Z48NmbItem_"+sGXsfl_213_idx, cgiGet( "ZT_Z48NmbItem_"+sGXsfl_213_idx)) ;
				DeletePostValue( "ZT_Z48NmbItem_"+sGXsfl_213_idx);
				ChangePostValue( "Z56MontoItem_"+sGXsfl_213_idx, cgiGet( "ZT_Z56MontoItem_"+sGXsfl_213_idx)) ;
				DeletePostValue( "ZT_Z56MontoItem_"+sGXsfl_213_idx);
				ChangePostValue( "Z49DscItem_"+sGXsfl_213_idx, cgiGet( "ZT_Z49DscItem_"+sGXsfl_213_idx)) ;
				DeletePostValue( "ZT_Z49DscItem_"+sGXsfl_213_idx);
				ChangePostValue( "Z821DscItemAdic_"+sGXsfl_213_idx, cgiGet( "ZT_Z821DscItemAdic_"+sGXsfl_213_idx)) ;
				DeletePostValue( "ZT_Z821DscItemAdic_"+sGXsfl_213_idx);
				ChangePostValue( "Z50IndExe_"+sGXsfl_213_idx, cgiGet( "ZT_Z50IndExe_"+sGXsfl_213_idx)) ;
				DeletePostValue( "ZT_Z50IndExe_"+sGXsfl_213_idx);
				ChangePostValue( "Z51QtyItem_"+sGXsfl_213_idx, cgiGet( "ZT_Z51QtyItem_"+sGXsfl_213_idx)) ;
				DeletePostValue( "ZT_Z51QtyItem_"+sGXsfl_213_idx);
				ChangePostValue( "Z52UnmdItem_"+sGXsfl_213_idx, cgiGet( "ZT_Z52UnmdItem_"+sGXsfl_213_idx)) ;
				DeletePostValue( "ZT_Z52UnmdItem_"+sGXsfl_213_idx);
				ChangePostValue( "Z53PrcItem_"+sGXsfl_213_idx, cgiGet( "ZT_Z53PrcItem_"+sGXsfl_213_idx)) ;
				DeletePostValue( "ZT_Z53PrcItem_"+sGXsfl_213_idx);
				ChangePostValue( "Z54DescuentoPct_"+sGXsfl_213_idx, cgiGet( "ZT_Z54DescuentoPct_"+sGXsfl_213_idx)) ;
				DeletePostValue( "ZT_Z54DescuentoPct_"+sGXsfl_213_idx);
				ChangePostValue( "Z55DescuentoMonto_"+sGXsfl_213_idx, cgiGet( "ZT_Z55DescuentoMonto_"+sGXsfl_213_idx)) ;
				DeletePostValue( "ZT_Z55DescuentoMonto_"+sGXsfl_213_idx);
			}
			// Same move for the second grid's five columns, with its own index and row count.
			nGXsfl_275_idx = 0;
			sGXsfl_275_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_275_idx), 4, 0), 4, "0");
			SubsflControlProps_27525( ) ;
			while ( nGXsfl_275_idx < nRC_GXsfl_275 )
			{
				nGXsfl_275_idx = (int)(nGXsfl_275_idx+1);
				sGXsfl_275_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_275_idx), 4, 0), 4, "0");
				SubsflControlProps_27525( ) ;
				ChangePostValue( "Z61TpoDocRef_"+sGXsfl_275_idx, cgiGet( "ZT_Z61TpoDocRef_"+sGXsfl_275_idx)) ;
				DeletePostValue( "ZT_Z61TpoDocRef_"+sGXsfl_275_idx);
				ChangePostValue( "Z62FolioRef_"+sGXsfl_275_idx, cgiGet( "ZT_Z62FolioRef_"+sGXsfl_275_idx)) ;
				DeletePostValue( "ZT_Z62FolioRef_"+sGXsfl_275_idx);
				ChangePostValue( "Z63FchRef_"+sGXsfl_275_idx, cgiGet( "ZT_Z63FchRef_"+sGXsfl_275_idx)) ;
				DeletePostValue( "ZT_Z63FchRef_"+sGXsfl_275_idx);
				ChangePostValue( "Z64CodRef_"+sGXsfl_275_idx, cgiGet( "ZT_Z64CodRef_"+sGXsfl_275_idx)) ;
				DeletePostValue( "ZT_Z64CodRef_"+sGXsfl_275_idx);
				ChangePostValue( "Z65RazonRef_"+sGXsfl_275_idx, cgiGet( "ZT_Z65RazonRef_"+sGXsfl_275_idx)) ;
				DeletePostValue( "ZT_Z65RazonRef_"+sGXsfl_275_idx);
			}
			// A single non-grid value is moved from "T56MontoItem" to "O56MontoItem" the same way.
			ChangePostValue( "O56MontoItem", cgiGet( "T56MontoItem")) ;
			DeletePostValue( "T56MontoItem") ;
		}

		public override void RenderHtmlHeaders( )
		{
			// Emits the standard headers with the form's meta tags.
			GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
		}

		public override void RenderHtmlOpenForm( )
		{
			context.WriteHtmlText( "<title>") ;
			context.SendWebValue( Form.Caption) ;
			context.WriteHtmlTextNl( "</title>") ;
			// A BASE tag is written only when sDynURL is non-empty.
			if ( StringUtil.Len( sDynURL) > 0 )
			{
				context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
			}
			define_styles( ) ;
			MasterPageObj.master_styles();
			// json2.js is added only for browser types 1 or 5 whose version string is exactly
			// "7.0".
			if ( ( ( context.GetBrowserType( ) == 1 ) || ( context.GetBrowserType( ) == 5 ) ) && ( StringUtil.StrCmp(context.GetBrowserVersion( ), "7.0") == 0 ) )
			{
				context.AddJavascriptSource("json2.js", "?"+context.GetBuildNumber( 2048160), false, true);
			}
			// Each script gets the build number as a query string, so a new build gives a new URL;
			// gxcfg.js uses the cache-invalidation token instead.
			context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 2048160), false, true);
			context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 2048160), false, true);
			context.AddJavascriptSource("gxcfg.js", "?"+GetCacheInvalidationToken( ), false, true);
			context.AddJavascriptSource("calendar.js", "?"+context.GetBuildNumber( 2048160), false, true);
			context.AddJavascriptSource("calendar-setup.js", "?"+context.GetBuildNumber( 2048160), false, true);
			context.AddJavascriptSource("calendar-es.js", "?"+context.GetBuildNumber( 2048160), false, true);
			context.WriteHtmlText( Form.Headerrawhtml) ;
			context.CloseHtmlHeader();
			// These attributes are appended to the body tag further down, after the style.
			FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
			context.WriteHtmlText( "<body ") ;
			// The body style holds the form's back and text colors, then opacity 0, then an
			// optional background image.
			bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
			bodyStyle += "-moz-opacity:0;opacity:0;";
			// The image is added only when Form.Background is not blank after trailing spaces are
			// trimmed.
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) ) )
			{
				 bodyStyle += " background-image:url(" + context.convertURL( Form.Background) + ")";
			}
			context.WriteHtmlText( " "+"class=\"Form\""+" style='"+bodyStyle+"'") ;
			context.WriteHtmlText( FormProcess+">") ;
			context.skipLines(1);
			// The form posts back to the same page with six URL-encoded parameters in a fixed
			// order. Numbers are left-trimmed, so TipoDTE 33 is sent as "33". GetSelfLink builds
			// the same link and must keep the same parameter list.
			context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1 "+" class=\"Form\""+" data-gx-class=\"Form\" novalidate action=\""+formatLink("dteemitidos.aspx", new object[] {UrlEncode(StringUtil.RTrim(AV21tbCountry)),UrlEncode(StringUtil.LTrimStr((decimal)(A14TipoDTE),3,0)),UrlEncode(StringUtil.LTrimStr((decimal)(A15Folio),10,0)),UrlEncode(StringUtil.RTrim(Gx_mode)),UrlEncode(StringUtil.RTrim(AV14usrCross)),UrlEncode(StringUtil.RTrim(AV15usrDealer))}, new string[] {"tbCountry","TipoDTE","Folio","Gx_mode","usrCross","usrDealer"}) +"\">") ;
			// The three event fields start empty.
			GxWebStd.gx_hidden_field( context, "_EventName", "");
			GxWebStd.gx_hidden_field( context, "_EventGridId", "");
			GxWebStd.gx_hidden_field( context, "_EventRowId", "");
			// A disabled, zero-height submit input is placed first in the form.
			context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:block;height:0;border:0;padding:0\" disabled>") ;
			AssignProp("", false, "FORM", "Class", "Form", true);
			// Stores whether JavaScript output is enabled at this point.
			toggleJsOutput = isJsOutputEnabled( );
		}

		/// <summary>
		/// Builds two property lists of formatted record values and writes each one's encrypted
		/// hash as a hidden field, "hsh" and "hsh2". The key is the GX_SESSION_ID cookie, decrypted
		/// with the server key.
		/// </summary>
		protected void send_integrity_footer_hashes( )
		{
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
			forbiddenHiddens = new GXProperties();
			// The salt entry comes first. The hash covers the formatted text of every entry in
			// this order, so changing a picture (for example "9" for one digit or "ZZZZZZZZZ9" for
			// ten), the order or the set of Add calls changes the value written to "hsh".
			forbiddenHiddens.Add("hshsalt", "hshDTEEmitidos");
			forbiddenHiddens.Add("RznSocEmis", StringUtil.RTrim( context.localUtil.Format( A22RznSocEmis, "")));
			forbiddenHiddens.Add("GiroEmis", StringUtil.RTrim( context.localUtil.Format( A23GiroEmis, "")));
			forbiddenHiddens.Add("DirOrigen", StringUtil.RTrim( context.localUtil.Format( A25DirOrigen, "")));
			forbiddenHiddens.Add("CmnaOrigen", StringUtil.RTrim( context.localUtil.Format( A26CmnaOrigen, "")));
			forbiddenHiddens.Add("CiudadOrigen", StringUtil.RTrim( context.localUtil.Format( A27CiudadOrigen, "")));
			forbiddenHiddens.Add("RutEmisor", StringUtil.RTrim( context.localUtil.Format( A21RutEmisor, "")));
			forbiddenHiddens.Add("MontoEnLetras", StringUtil.RTrim( context.localUtil.Format( A29MontoEnLetras, "")));
			forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
			forbiddenHiddens.Add("SiiUsrCross", StringUtil.RTrim( context.localUtil.Format( A68SiiUsrCross, "@!")));
			forbiddenHiddens.Add("SiiEstado", StringUtil.RTrim( context.localUtil.Format( A67SiiEstado, "")));
			// The date is formatted as "99/99/9999" text before it is hashed.
			forbiddenHiddens.Add("FchEmis", context.localUtil.Format(A16FchEmis, "99/99/9999"));
			forbiddenHiddens.Add("TipoDespacho", context.localUtil.Format( (decimal)(A17TipoDespacho), "9"));
			forbiddenHiddens.Add("IndTraslado", context.localUtil.Format( (decimal)(A18IndTraslado), "9"));
			forbiddenHiddens.Add("IndServicio", context.localUtil.Format( (decimal)(A19IndServicio), "9"));
			forbiddenHiddens.Add("ActEco", context.localUtil.Format( (decimal)(A24ActEco), "ZZZZZ9"));
			forbiddenHiddens.Add("FolioInterno", context.localUtil.Format( (decimal)(A28FolioInterno), "ZZZZZZZZZ9"));
			forbiddenHiddens.Add("CorreoRecep", StringUtil.RTrim( context.localUtil.Format( A35CorreoRecep, "")));
			forbiddenHiddens.Add("Patente", StringUtil.RTrim( context.localUtil.Format( A39Patente, "")));
			forbiddenHiddens.Add("RutTrans", StringUtil.RTrim( context.localUtil.Format( A40RutTrans, "")));
			forbiddenHiddens.Add("RutChofer", StringUtil.RTrim( context.localUtil.Format( A41RutChofer, "")));
			forbiddenHiddens.Add("NombreChofer", StringUtil.RTrim( context.localUtil.Format( A42NombreChofer, "")));
			forbiddenHiddens.Add("SiiUsrDealer", StringUtil.RTrim( context.localUtil.Format( A69SiiUsrDealer, "")));
			forbiddenHiddens.Add("SiiCodeSignature", context.localUtil.Format( (decimal)(A610SiiCodeSignature), "Z9"));
			GxWebStd.gx_hidden_field( context, "hsh", GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
			// Writes the hashed values as JSON to the info log.
			GeneXus.Utils.GXUtil.WriteLogInfo("dteemitidos:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
			forbiddenHiddens2 = new GXProperties();
			// tbCountry is covered only in update or insert mode; in other modes an empty list is
			// hashed into "hsh2".
			if ( IsUpd() || IsIns() )
			{
				forbiddenHiddens2.Add("tbCountry", StringUtil.RTrim( context.localUtil.Format( A1tbCountry, "@!")));
			}
			GxWebStd.gx_hidden_field( context, "hsh2", GetEncryptedHash( forbiddenHiddens2.ToString(), GXKey));
			GeneXus.Utils.GXUtil.WriteLogInfo("dteemitidos:[ SendCondSecurityCheck value for]"+forbiddenHiddens2.ToJSonString());
		}

		/// <summary>
		/// Writes every hidden field the page needs on post-back. The integrity hashes come first,
		/// built from the current A values. Then come the Z values, the mode and confirmation
		/// flags, the grid row counts and the uppercase fields carrying current values.
		/// </summary>
		protected void SendCloseFormHiddens( )
		{
			/* Send hidden variables. */
			send_integrity_footer_hashes( ) ;
			GxWebStd.gx_hidden_field( context, "Z1tbCountry", StringUtil.RTrim( Z1tbCountry));
			// Numbers are written with NToC at a fixed width and no decimals, then left-trimmed,
			// so TipoDTE 33 with width 3 becomes "33".
			GxWebStd.gx_hidden_field( context, "Z14TipoDTE", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z14TipoDTE), 3, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z15Folio", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z15Folio), 10, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z67SiiEstado", StringUtil.RTrim( Z67SiiEstado));
			GxWebStd.gx_hidden_field( context, "Z45TasaIVA", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z45TasaIVA), 5, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z46IVA", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z46IVA), 18, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z47MntTotal", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z47MntTotal), 18, 0, ",", "")));
			// Dates are written as text with "/" as separator.
			GxWebStd.gx_hidden_field( context, "Z16FchEmis", context.localUtil.DToC( Z16FchEmis, 0, "/"));
			GxWebStd.gx_hidden_field( context, "Z17TipoDespacho", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z17TipoDespacho), 1, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z18IndTraslado", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z18IndTraslado), 1, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z19IndServicio", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z19IndServicio), 1, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z20FmaPago", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z20FmaPago), 1, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z21RutEmisor", StringUtil.RTrim( Z21RutEmisor));
			GxWebStd.gx_hidden_field( context, "Z22RznSocEmis", StringUtil.RTrim( Z22RznSocEmis));
			GxWebStd.gx_hidden_field( context, "Z23GiroEmis", StringUtil.RTrim( Z23GiroEmis));
			GxWebStd.gx_hidden_field( context, "Z24ActEco", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z24ActEco), 6, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z25DirOrigen", StringUtil.RTrim( Z25DirOrigen));
			GxWebStd.gx_hidden_field( context, "Z26CmnaOrigen", StringUtil.RTrim( Z26CmnaOrigen));
			GxWebStd.gx_hidden_field( context, "Z27CiudadOrigen", StringUtil.RTrim( Z27CiudadOrigen));
			GxWebStd.gx_hidden_field( context, "Z28FolioInterno", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z28FolioInterno), 10, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z29MontoEnLetras", StringUtil.RTrim( Z29MontoEnLetras));
			GxWebStd.gx_hidden_field( context, "Z30Vendedor", StringUtil.RTrim( Z30Vendedor));
			GxWebStd.gx_hidden_field( context, "Z31RutRecep", StringUtil.RTrim( Z31RutRecep));
			GxWebStd.gx_hidden_field( context, "Z32RznSocRecep", StringUtil.RTrim( Z32RznSocRecep));
			GxWebStd.gx_hidden_field( context, "Z33GiroRecep", StringUtil.RTrim( Z33GiroRecep));
			GxWebStd.gx_hidden_field( context, "Z34Contacto", StringUtil.RTrim( Z34Contacto));
			GxWebStd.gx_hidden_field( context, "Z35CorreoRecep", StringUtil.RTrim( Z35CorreoRecep));
			GxWebStd.gx_hidden_field( context, "Z36DirRecep", StringUtil.RTrim( Z36DirRecep));
			GxWebStd.gx_hidden_field( context, "Z37CmnaRecep", StringUtil.RTrim( Z37CmnaRecep));
			GxWebStd.gx_hidden_field( context, "Z38CiudadRecep", StringUtil.RTrim( Z38CiudadRecep));
			GxWebStd.gx_hidden_field( context, "Z39Patente", StringUtil.RTrim( Z39Patente));
			GxWebStd.gx_hidden_field( context, "Z40RutTrans", StringUtil.RTrim( Z40RutTrans));
			GxWebStd.gx_hidden_field( context, "Z41RutChofer", StringUtil.RTrim( Z41RutChofer));
			GxWebStd.gx_hidden_field( context, "Z42NombreChofer", StringUtil.RTrim( Z42NombreChofer));
			GxWebStd.gx_hidden_field( context, "Z43MntNeto", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z43MntNeto), 18, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z44MntExe", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z44MntExe), 18, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z69SiiUsrDealer", StringUtil.RTrim( Z69SiiUsrDealer));
			GxWebStd.gx_hidden_field( context, "Z610SiiCodeSignature", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z610SiiCodeSignature), 2, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z68SiiUsrCross", StringUtil.RTrim( Z68SiiUsrCross));
			// O139TotalDetalle is sent next to TOTALDETALLE below, so both values reach the
			// post-back.
			GxWebStd.gx_hidden_field( context, "O139TotalDetalle", StringUtil.LTrim( StringUtil.NToC( (decimal)(O139TotalDetalle), 18, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
			// The count fields take the current row index, not the stored counts, so they hold how
			// far each grid's index got when the page rendered.
			GxWebStd.gx_hidden_field( context, "nRC_GXsfl_213", StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_213_idx), 8, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "nRC_GXsfl_275", StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_275_idx), 8, 0, ",", "")));
			// The mode is written twice, as "Mode" above and as "vMODE" here.
			GxWebStd.gx_hidden_field( context, "vMODE", StringUtil.RTrim( Gx_mode));
			GxWebStd.gx_hidden_field( context, "vUSRDEALER", StringUtil.RTrim( AV15usrDealer));
			GxWebStd.gx_hidden_field( context, "vTBCOUNTRY", StringUtil.RTrim( AV21tbCountry));
			GxWebStd.gx_hidden_field( context, "vGXBSCREEN", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gx_BScreen), 1, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "vUSRCROSS", StringUtil.RTrim( AV14usrCross));
			// These uppercase names carry the current A values, while the Z fields above carry
			// their Z counterparts.
			GxWebStd.gx_hidden_field( context, "SIIUSRCROSS", StringUtil.RTrim( A68SiiUsrCross));
			GxWebStd.gx_hidden_field( context, "SIIESTADO", StringUtil.RTrim( A67SiiEstado));
			GxWebStd.gx_hidden_field( context, "TOTALDETALLE", StringUtil.LTrim( StringUtil.NToC( (decimal)(A139TotalDetalle), 18, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "SIICODESIGNATURE", StringUtil.LTrim( StringUtil.NToC( (decimal)(A610SiiCodeSignature), 2, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "vUSRPERFIL", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV17UsrPerfil), 1, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "TIPODESPACHO", StringUtil.LTrim( StringUtil.NToC( (decimal)(A17TipoDespacho), 1, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "INDTRASLADO", StringUtil.LTrim( StringUtil.NToC( (decimal)(A18IndTraslado), 1, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "INDSERVICIO", StringUtil.LTrim( StringUtil.NToC( (decimal)(A19IndServicio), 1, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "ACTECO", StringUtil.LTrim( StringUtil.NToC( (decimal)(A24ActEco), 6, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "CORREORECEP", StringUtil.RTrim( A35CorreoRecep));
			GxWebStd.gx_hidden_field( context, "PATENTE", StringUtil.RTrim( A39Patente));
			GxWebStd.gx_hidden_field( context, "RUTTRANS", StringUtil.RTrim( A40RutTrans));
			GxWebStd.gx_hidden_field( context, "RUTCHOFER", StringUtil.RTrim( A41RutChofer));
			GxWebStd.gx_hidden_field( context, "NOMBRECHOFER", StringUtil.RTrim( A42NombreChofer));
			GxWebStd.gx_hidden_field( context, "SIIUSRDEALER", StringUtil.RTrim( A69SiiUsrDealer));
			GxWebStd.gx_hidden_field( context, "SIIUSRALIAS", StringUtil.RTrim( A506SiiUsrALias));
			GxWebStd.gx_hidden_field( context, "INDEXE", StringUtil.LTrim( StringUtil.NToC( (decimal)(A50IndExe), 1, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "UNMDITEM", StringUtil.RTrim( A52UnmdItem));
		}

		/// <summary>
		/// Writes the form's closing part in a set order: the record's hidden fields, the focus
		/// control, the Ajax key, the security token, component objects, server commands and state.
		/// Only then is the form closed and the scripts included after it.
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
		/// Runs standalone startup, then returns 1 when the request is an Ajax call and 0
		/// otherwise.
		/// </summary>
		public override short ExecuteStartEvent( )
		{
			standaloneStartup( ) ;
			gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
			return gxajaxcallmode ;
		}

		/// <summary>
		/// Wraps Draw's output in a div with class "gx-ct-body Form-fx" when Form.Class is blank,
		/// or "gx-ct-body &lt;class&gt;-fx" when it is set.
		/// </summary>
		public override void RenderHtmlContent( )
		{
			context.WriteHtmlText( "<div") ;
			GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class )+"-fx");
			context.WriteHtmlText( ">") ;
			Draw( ) ;
			context.WriteHtmlText( "</div>") ;
		}

		/// <summary>
		/// Event dispatch is handed entirely to Process.
		/// </summary>
		public override void DispatchEvents( )
		{
			Process( ) ;
		}

		/// <summary>
		/// Always true, matching the data-HasEnter="true" attribute written on the body tag.
		/// </summary>
		public override bool HasEnterEvent( )
		{
			return true ;
		}

		/// <summary>
		/// Returns the page's Form cast to GXWebForm.
		/// </summary>
		public override GXWebForm GetForm( )
		{
			return (GXWebForm)(Form) ;
		}

		/// <summary>
		/// Same URL and parameter order as the form action written in RenderHtmlOpenForm.
		/// </summary>
		public override String GetSelfLink( )
		{
			return formatLink("dteemitidos.aspx", new object[] {UrlEncode(StringUtil.RTrim(AV21tbCountry)),UrlEncode(StringUtil.LTrimStr((decimal)(A14TipoDTE),3,0)),UrlEncode(StringUtil.LTrimStr((decimal)(A15Folio),10,0)),UrlEncode(StringUtil.RTrim(Gx_mode)),UrlEncode(StringUtil.RTrim(AV14usrCross)),UrlEncode(StringUtil.RTrim(AV15usrDealer))}, new string[] {"tbCountry","TipoDTE","Folio","Gx_mode","usrCross","usrDealer"})  ;
		}

		/// <summary>
		/// A fixed program name, independent of request state.
		/// </summary>
		public override String GetPgmname( )
		{
			return "DTEEmitidos" ;
		}

		/// <summary>
		/// A fixed description, independent of request state.
		/// </summary>
		public override String GetPgmdesc( )
		{
			return "DTE Emitidos Reparacion" ;
		}

	}

}
