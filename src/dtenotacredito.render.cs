/*
 * Renders the HTML page for a credit-note form and moves posted grid values into place before they
 * are processed. RenderHtmlOpenForm writes the head, the transparent body and the opening form
 * tag. RenderHtmlContent wraps Draw in a body div, and RenderHtmlCloseForm emits hidden fields,
 * tokens and scripts. SendCloseFormHiddens first hashes a fixed set of values with a key from the
 * session cookie, then writes the saved "Z" values, the current values and the grid row counts.
 * ConfirmValues0O0 later copies each posted "ZT_" value into its "Z" name for every row of two
 * grids, up to the row counts held in nRC_GXsfl_213 and nRC_GXsfl_269.
 */
using System;

using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public partial class dtenotacredito : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// For each row of two grids, copies the value posted under the "ZT_" name into the
		/// matching "Z" name and then deletes the "ZT_" entry, so later reads of the Z keys see
		/// these values. The index starts at 0 and is raised before each use, so rows are numbered
		/// from 1: with nRC_GXsfl_213 = 3 the suffixes are "0001", "0002", "0003". When a count is
		/// 0, that loop never runs.
		/// </summary>
		protected void ConfirmValues0O0( )
		{
			nGXsfl_213_idx = 0;
			// The row suffix is the index left-padded with zeros to four characters, for example 7
			// becomes "0007", and it must match the suffix used in the posted field names.
			sGXsfl_213_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_213_idx), 4, 0), 4, "0");
			// Called again after every index change, keeping it in step with the current row
			// suffix.
			SubsflControlProps_21368( ) ;
			while ( nGXsfl_213_idx < nRC_GXsfl_213 )
			{
				nGXsfl_213_idx = (int)(nGXsfl_213_idx+1);
				sGXsfl_213_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_213_idx), 4, 0), 4, "0");
				SubsflControlProps_21368( ) ;
				// In each pair the ChangePostValue call reads the "ZT_" value before
				// DeletePostValue removes it. Swapping the two calls would copy a value that is
				// already gone.
				ChangePostValue( "Z584NmbOrden_"+sGXsfl_213_idx, cgiGet( "ZT_Z584NmbOrden_"+sGXsfl_213_idx)) ;
				DeletePostValue( "ZT_Z584NmbOrden_"+sGXsfl_213_idx);
				ChangePostValue( "Z48NmbItem_"+sGXsfl_213_idx, cgiGet( "ZT_Z48NmbItem_"+sGXsfl_213_idx)) ;
				DeletePostValue( "ZT_Z48NmbItem_"+sGXsfl_213_idx);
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
				ChangePostValue( "Z56MontoItem_"+sGXsfl_213_idx, cgiGet( "ZT_Z56MontoItem_"+sGXsfl_213_idx)) ;
				DeletePostValue( "ZT_Z56MontoItem_"+sGXsfl_213_idx);
			}
			// The second grid uses the same pattern: reset, pad, loop to nRC_GXsfl_269. It covers
			// five reference fields per row instead of eleven item fields.
			nGXsfl_269_idx = 0;
			sGXsfl_269_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_269_idx), 4, 0), 4, "0");
			SubsflControlProps_26925( ) ;
			while ( nGXsfl_269_idx < nRC_GXsfl_269 )
			{
				nGXsfl_269_idx = (int)(nGXsfl_269_idx+1);
				sGXsfl_269_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_269_idx), 4, 0), 4, "0");
				SubsflControlProps_26925( ) ;
				ChangePostValue( "Z61TpoDocRef_"+sGXsfl_269_idx, cgiGet( "ZT_Z61TpoDocRef_"+sGXsfl_269_idx)) ;
				DeletePostValue( "ZT_Z61TpoDocRef_"+sGXsfl_269_idx);
				ChangePostValue( "Z62FolioRef_"+sGXsfl_269_idx, cgiGet( "ZT_Z62FolioRef_"+sGXsfl_269_idx)) ;
				DeletePostValue( "ZT_Z62FolioRef_"+sGXsfl_269_idx);
				ChangePostValue( "Z63FchRef_"+sGXsfl_269_idx, cgiGet( "ZT_Z63FchRef_"+sGXsfl_269_idx)) ;
				DeletePostValue( "ZT_Z63FchRef_"+sGXsfl_269_idx);
				ChangePostValue( "Z64CodRef_"+sGXsfl_269_idx, cgiGet( "ZT_Z64CodRef_"+sGXsfl_269_idx)) ;
				DeletePostValue( "ZT_Z64CodRef_"+sGXsfl_269_idx);
				ChangePostValue( "Z65RazonRef_"+sGXsfl_269_idx, cgiGet( "ZT_Z65RazonRef_"+sGXsfl_269_idx)) ;
				DeletePostValue( "ZT_Z65RazonRef_"+sGXsfl_269_idx);
			}
			// A single value outside the grids: the posted "T56MontoItem" is moved to
			// "O56MontoItem" in the same read-then-delete order.
			ChangePostValue( "O56MontoItem", cgiGet( "T56MontoItem")) ;
			DeletePostValue( "T56MontoItem");
		}

		/// <summary>
		/// Writes the standard HTML headers using the form's meta and meta-equiv collections.
		/// </summary>
		public override void RenderHtmlHeaders( )
		{
			GxWebStd.gx_html_headers( context, 0, "", "",Form.Meta, Form.Metaequiv, false);
		}

		/// <summary>
		/// Writes the page head and opens the body and the main form. The steps are title, optional
		/// base URL, styles, scripts, header HTML, closing the header, the body tag and then the
		/// form tag with its hidden event fields.
		/// </summary>
		public override void RenderHtmlOpenForm( )
		{
			context.WriteHtmlText( "<title>") ;
			context.SendWebValue( Form.Caption) ;
			context.WriteHtmlTextNl( "</title>") ;
			// A BASE element is written only when sDynURL is non-empty.
			if ( StringUtil.Len( sDynURL) > 0 )
			{
				context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
			}
			define_styles( ) ;
			MasterPageObj.master_styles();
			// json2.js is added only for browser type 1 or 5 whose version string equals exactly
			// "7.0". This is a plain string comparison, so a version such as "7.01" does not
			// match.
			if ( ( ( context.GetBrowserType() == 1 ) || ( context.GetBrowserType() == 5 ) ) && ( StringUtil.StrCmp(context.GetBrowserVersion(), "7.0") == 0 ) )
			{
				// The build number appended as a query string changes the script URL with each
				// build. gxcfg.js uses GetCacheInvalidationToken instead.
				context.AddJavascriptSource("json2.js", "?"+context.GetBuildNumber( 2048160), false, true);
			}
			context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 2048160), false, true);
			context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 2048160), false, true);
			context.AddJavascriptSource("gxcfg.js", "?"+GetCacheInvalidationToken( ), false, true);
			context.AddJavascriptSource("calendar.js", "?"+context.GetBuildNumber( 2048160), false, true);
			context.AddJavascriptSource("calendar-setup.js", "?"+context.GetBuildNumber( 2048160), false, true);
			context.AddJavascriptSource("calendar-es.js", "?"+context.GetBuildNumber( 2048160), false, true);
			context.WriteHtmlText( Form.Headerrawhtml) ;
			context.CloseHtmlHeader();
			// These attributes are appended to the body tag written a few lines below.
			FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
			context.WriteHtmlText( "<body ") ;
			bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
			// The body starts with opacity 0, so it renders invisible until something else changes
			// the opacity.
			bodyStyle += "-moz-opacity:0;opacity:0;";
			// A background image is added only when Form.Background is not blank after
			// right-trimming.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
			{
				bodyStyle = bodyStyle + " background-image:url(" + context.convertURL( Form.Background) + ")";
			}
			context.WriteHtmlText( " "+"class=\"Form\""+" style='"+bodyStyle+"'"+FormProcess+">") ;
			context.skipLines( 1);
			// The form posts back to the same page with six URL-encoded parameters, in the same
			// order as GetSelfLink. TipoDte comes from the AV8TipoDte variable, while Folio comes
			// from the A15Folio attribute. Numbers are left-trimmed to at most 3 and 10 digits,
			// for example AV8TipoDte = 61 gives "61".
			context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\"" + formatLink("dtenotacredito.aspx", new object[] {UrlEncode(StringUtil.RTrim(A1tbCountry)),UrlEncode(StringUtil.LTrimStr( (decimal)(AV8TipoDte), 3, 0)),UrlEncode(StringUtil.LTrimStr( (decimal)(A15Folio), 10, 0)),UrlEncode(StringUtil.RTrim(Gx_mode)),UrlEncode(StringUtil.RTrim(AV16usrCross)),UrlEncode(StringUtil.RTrim(AV17usrDealer))}, new string[] {"tbCountry","TipoDte","Folio","Gx_mode","usrCross","usrDealer"}) + "\">") ;
			GxWebStd.gx_hidden_field( context, "_EventName", "");
			GxWebStd.gx_hidden_field( context, "_EventGridId", "");
			GxWebStd.gx_hidden_field( context, "_EventRowId", "");
			// A disabled submit input with zero height is placed inside the form ahead of its
			// content.
			context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:block;height:0;border:0;padding:0\" disabled>") ;
			AssignProp("", false, "FORM", "Class", "Form", true);
			// Stores the current JavaScript-output state in toggleJsOutput for later rendering.
			toggleJsOutput = isJsOutputEnabled( );
		}

		/// <summary>
		/// Builds an ordered property list of values the client must not change and writes its
		/// encrypted hash as the hidden field "hsh". The hashed text is the list's string form, so
		/// the order of Add calls, the salt and each picture format all change the result. For
		/// example, A14TipoDTE passes through picture "ZZ9" and A610SiiCodeSignature through "Z9".
		/// </summary>
		protected void send_integrity_footer_hashes( )
		{
			// The hash key is obtained by decrypting the GX_SESSION_ID cookie with the server key,
			// which ties the hash to that cookie's value.
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( )) ;
			forbiddenHiddens = new GXProperties();
			// The first entry is a fixed salt that names this form, so the hash also depends on
			// the form.
			forbiddenHiddens.Add("hshsalt", "hshDTENotaCredito");
			forbiddenHiddens.Add("RznSocEmis", StringUtil.RTrim( context.localUtil.Format( A22RznSocEmis, "")));
			forbiddenHiddens.Add("GiroEmis", StringUtil.RTrim( context.localUtil.Format( A23GiroEmis, "")));
			forbiddenHiddens.Add("DirOrigen", StringUtil.RTrim( context.localUtil.Format( A25DirOrigen, "")));
			forbiddenHiddens.Add("CmnaOrigen", StringUtil.RTrim( context.localUtil.Format( A26CmnaOrigen, "")));
			forbiddenHiddens.Add("CiudadOrigen", StringUtil.RTrim( context.localUtil.Format( A27CiudadOrigen, "")));
			forbiddenHiddens.Add("RutEmisor", StringUtil.RTrim( context.localUtil.Format( A21RutEmisor, "")));
			forbiddenHiddens.Add("TipoDTE", context.localUtil.Format( (decimal)(A14TipoDTE), "ZZ9"));
			forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
			forbiddenHiddens.Add("SiiUsrCross", StringUtil.RTrim( context.localUtil.Format( A68SiiUsrCross, "@!")));
			forbiddenHiddens.Add("SiiEstado", StringUtil.RTrim( context.localUtil.Format( A67SiiEstado, "")));
			forbiddenHiddens.Add("TipoDespacho", context.localUtil.Format( (decimal)(A17TipoDespacho), "9"));
			forbiddenHiddens.Add("IndTraslado", context.localUtil.Format( (decimal)(A18IndTraslado), "9"));
			forbiddenHiddens.Add("IndServicio", context.localUtil.Format( (decimal)(A19IndServicio), "9"));
			forbiddenHiddens.Add("ActEco", context.localUtil.Format( (decimal)(A24ActEco), "ZZZZZ9"));
			forbiddenHiddens.Add("MontoEnLetras", StringUtil.RTrim( context.localUtil.Format( A29MontoEnLetras, "")));
			forbiddenHiddens.Add("CorreoRecep", StringUtil.RTrim( context.localUtil.Format( A35CorreoRecep, "")));
			forbiddenHiddens.Add("Patente", StringUtil.RTrim( context.localUtil.Format( A39Patente, "")));
			forbiddenHiddens.Add("RutTrans", StringUtil.RTrim( context.localUtil.Format( A40RutTrans, "")));
			forbiddenHiddens.Add("RutChofer", StringUtil.RTrim( context.localUtil.Format( A41RutChofer, "")));
			forbiddenHiddens.Add("NombreChofer", StringUtil.RTrim( context.localUtil.Format( A42NombreChofer, "")));
			forbiddenHiddens.Add("SiiUsrDealer", StringUtil.RTrim( context.localUtil.Format( A69SiiUsrDealer, "")));
			forbiddenHiddens.Add("SiiCodeSignature", context.localUtil.Format( (decimal)(A610SiiCodeSignature), "Z9"));
			GxWebStd.gx_hidden_field( context, "hsh", GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
			// Logs the JSON of every hashed value at info level, so these values appear in the log
			// on each render.
			GXUtil.WriteLogInfo("dtenotacredito:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
		}

		/// <summary>
		/// Writes the closing hidden fields. It calls the integrity hash first, then writes the
		/// saved "Z" values, the old total, the confirm/modify flags, the mode, the grid row counts
		/// and the current attribute values. ConfirmValues0O0 only moves posted values under names
		/// with a "Z" prefix.
		/// </summary>
		protected void SendCloseFormHiddens( )
		{
			/* Send hidden variables. */
			/* Send saved values. */
			send_integrity_footer_hashes( ) ;
			GxWebStd.gx_hidden_field( context, "Z1tbCountry", StringUtil.RTrim( Z1tbCountry));
			// Numbers are written with NToC using the given length, zero decimals and "," as
			// separator. LTrim then strips the leading padding, so Z15Folio = 123 with length 10
			// becomes "123".
			GxWebStd.gx_hidden_field( context, "Z14TipoDTE", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z14TipoDTE), 3, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z15Folio", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z15Folio), 10, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z67SiiEstado", StringUtil.RTrim( Z67SiiEstado));
			GxWebStd.gx_hidden_field( context, "Z43MntNeto", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z43MntNeto), 18, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z46IVA", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z46IVA), 18, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z47MntTotal", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z47MntTotal), 18, 0, ",", "")));
			// Dates use DToC with "/" as the separator.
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
			GxWebStd.gx_hidden_field( context, "Z44MntExe", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z44MntExe), 18, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z45TasaIVA", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z45TasaIVA), 5, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z69SiiUsrDealer", StringUtil.RTrim( Z69SiiUsrDealer));
			GxWebStd.gx_hidden_field( context, "Z610SiiCodeSignature", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z610SiiCodeSignature), 2, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z68SiiUsrCross", StringUtil.RTrim( Z68SiiUsrCross));
			// The previous detail total is sent under the "O" prefix, alongside the "Z" saved
			// values.
			GxWebStd.gx_hidden_field( context, "O139TotalDetalle", StringUtil.LTrim( StringUtil.NToC( (decimal)(O139TotalDetalle), 18, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
			// The grid row count is taken from the index left after the grids were drawn, not from
			// nRC_GXsfl_213. The hidden field therefore holds the number of rows actually
			// rendered.
			GxWebStd.gx_hidden_field( context, "nRC_GXsfl_213", StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_213_idx), 8, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "nRC_GXsfl_269", StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_269_idx), 8, 0, ",", "")));
			// The mode is written a second time under "vMODE", in addition to "Mode" above.
			GxWebStd.gx_hidden_field( context, "vMODE", StringUtil.RTrim( Gx_mode));
			GxWebStd.gx_hidden_field( context, "vUSRDEALER", StringUtil.RTrim( AV17usrDealer));
			GxWebStd.gx_hidden_field( context, "vTIPODTE", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV8TipoDte), 3, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "vUSRCROSS", StringUtil.RTrim( AV16usrCross));
			// The upper-case names carry current attribute values in plain text. Several of them,
			// such as SIIUSRCROSS, SIIESTADO and TIPODESPACHO, are also entries in the integrity
			// hash.
			GxWebStd.gx_hidden_field( context, "SIIUSRCROSS", StringUtil.RTrim( A68SiiUsrCross));
			GxWebStd.gx_hidden_field( context, "SIIESTADO", StringUtil.RTrim( A67SiiEstado));
			GxWebStd.gx_hidden_field( context, "TOTALDETALLE", StringUtil.LTrim( StringUtil.NToC( (decimal)(A139TotalDetalle), 18, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "vGXBSCREEN", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gx_BScreen), 1, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "SIICODESIGNATURE", StringUtil.LTrim( StringUtil.NToC( (decimal)(A610SiiCodeSignature), 2, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "vUSRPERFIL", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV20UsrPerfil), 1, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "TIPODESPACHO", StringUtil.LTrim( StringUtil.NToC( (decimal)(A17TipoDespacho), 1, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "INDTRASLADO", StringUtil.LTrim( StringUtil.NToC( (decimal)(A18IndTraslado), 1, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "INDSERVICIO", StringUtil.LTrim( StringUtil.NToC( (decimal)(A19IndServicio), 1, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "ACTECO", StringUtil.LTrim( StringUtil.NToC( (decimal)(A24ActEco), 6, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "MONTOENLETRAS", StringUtil.RTrim( A29MontoEnLetras));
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
		/// Closes the main form. It writes the hidden fields and focus control, then the AJAX
		/// encryption key, security token, component objects, server commands and state, then the
		/// closing tag. The scripts are included after the form ends.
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
		/// Runs standaloneStartup and returns 1 for an AJAX call and 0 otherwise.
		/// </summary>
		public override short ExecuteStartEvent( )
		{
			standaloneStartup( ) ;
			gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
			return gxajaxcallmode ;
		}

		/// <summary>
		/// Wraps the drawn content in a div whose class is "gx-ct-body" plus the form class and
		/// "-fx". A blank Form.Class falls back to "Form", giving "gx-ct-body Form-fx".
		/// </summary>
		public override void RenderHtmlContent( )
		{
			context.WriteHtmlText( "<div") ;
			GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
			context.WriteHtmlText( ">") ;
			Draw();
			context.WriteHtmlText( "</div>") ;
		}

		/// <summary>
		/// Event dispatch is handled entirely by Process.
		/// </summary>
		public override void DispatchEvents( )
		{
			Process();
		}

		/// <summary>
		/// Always reports an Enter event, consistent with the data-HasEnter="true" attribute
		/// written on the body.
		/// </summary>
		public override bool HasEnterEvent( )
		{
			return true;
		}

		public override GXWebForm GetForm( )
		{
			return Form ;
		}

		/// <summary>
		/// Returns the same link used as the form action, built from the same six parameters in the
		/// same order.
		/// </summary>
		public override String GetSelfLink( )
		{
			return formatLink("dtenotacredito.aspx", new object[] {UrlEncode(StringUtil.RTrim(A1tbCountry)),UrlEncode(StringUtil.LTrimStr( (decimal)(AV8TipoDte), 3, 0)),UrlEncode(StringUtil.LTrimStr( (decimal)(A15Folio), 10, 0)),UrlEncode(StringUtil.RTrim(Gx_mode)),UrlEncode(StringUtil.RTrim(AV16usrCross)),UrlEncode(StringUtil.RTrim(AV17usrDealer))}, new string[] {"tbCountry","TipoDte","Folio","Gx_mode","usrCross","usrDealer"}) ;
		}

		/// <summary>
		/// Returns a constant program name.
		/// </summary>
		public override String GetPgmname( )
		{
			return "DTENotaCredito" ;
		}

		/// <summary>
		/// Returns a constant description string.
		/// </summary>
		public override String GetPgmdesc( )
		{
			return "DTE Local" ;
		}
	}
}
