/*
 * Displays and reads back a web form for one tbFabrikat record plus a grid (grid 78) of tbFab
 * account rows. On postback, ReadRow1A67 reads one grid row at a time: its current values, its
 * prior Z-prefixed values and its row status flags. Each is taken from posted fields whose names
 * end in a four-digit, zero-padded row suffix that is kept in the shared nGXsfl_78_idx and
 * sGXsfl_78_idx fields. ConfirmValues1A0 walks every posted row and replaces the Z-prefixed
 * entries with their ZT_-prefixed counterparts. The RenderHtml methods write the page head, the
 * opening form, the body and the closing hidden fields. The closing fields include prior values,
 * mode, row count and two encrypted integrity hashes keyed by a value decrypted from the session
 * cookie.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using System;
using System.Web;
using System.Diagnostics;
using System.Linq;
using System.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using GeneXus.Programs;
using GeneXus.XML;
namespace GeneXus.Programs
{
	public partial class marcaexpo : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Advances the shared row index before reading, so the caller leaves nGXsfl_78_idx at the
		/// previous row (0 before the first). For example, index 4 becomes 5, the suffix becomes
		/// "0005", and names such as "TBFABCUENTA_0005Enabled" and "Z767tbFabCuenta_0005" are read.
		/// </summary>
		protected void ReadRow1A67( )
		{
			nGXsfl_78_idx = (short)(nGXsfl_78_idx+1);
			sGXsfl_78_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_78_idx), 4, 0), 4, "0");
			SubsflControlProps_7867( ) ;
			// Each control's enabled state comes back as a posted "<FIELD>_<row>Enabled" value
			// parsed to a number, so a row keeps the enabled or disabled look it was rendered
			// with.
			edttbFabCuenta_Enabled = (int)(context.localUtil.CToN( cgiGet( "TBFABCUENTA_"+sGXsfl_78_idx+"Enabled"), ",", "."));
			cmbTbFabTipo.Enabled = (int)(context.localUtil.CToN( cgiGet( "TBFABTIPO_"+sGXsfl_78_idx+"Enabled"), ",", "."));
			cmbtbFabClaseOrden.Enabled = (int)(context.localUtil.CToN( cgiGet( "TBFABCLASEORDEN_"+sGXsfl_78_idx+"Enabled"), ",", "."));
			edttbFabCtaNombre_Enabled = (int)(context.localUtil.CToN( cgiGet( "TBFABCTANOMBRE_"+sGXsfl_78_idx+"Enabled"), ",", "."));
			edttbFabCecos_Enabled = (int)(context.localUtil.CToN( cgiGet( "TBFABCECOS_"+sGXsfl_78_idx+"Enabled"), ",", "."));
			edttbFabMovFAC_Enabled = (int)(context.localUtil.CToN( cgiGet( "TBFABMOVFAC_"+sGXsfl_78_idx+"Enabled"), ",", "."));
			edttbFabMovND_Enabled = (int)(context.localUtil.CToN( cgiGet( "TBFABMOVND_"+sGXsfl_78_idx+"Enabled"), ",", "."));
			edttbFabMovNC_Enabled = (int)(context.localUtil.CToN( cgiGet( "TBFABMOVNC_"+sGXsfl_78_idx+"Enabled"), ",", "."));
			edttbFabClaseFAC_Enabled = (int)(context.localUtil.CToN( cgiGet( "TBFABCLASEFAC_"+sGXsfl_78_idx+"Enabled"), ",", "."));
			edttbFabClaseND_Enabled = (int)(context.localUtil.CToN( cgiGet( "TBFABCLASEND_"+sGXsfl_78_idx+"Enabled"), ",", "."));
			edttbFabClaseNC_Enabled = (int)(context.localUtil.CToN( cgiGet( "TBFABCLASENC_"+sGXsfl_78_idx+"Enabled"), ",", "."));
			cmbtbFabEstado.Enabled = (int)(context.localUtil.CToN( cgiGet( "TBFABESTADO_"+sGXsfl_78_idx+"Enabled"), ",", "."));
			// A-prefixed fields take the row's current values as posted under each control's
			// internal name; combo boxes also get their Name and CurrentValue set so they
			// redisplay the posted choice.
			A767tbFabCuenta = cgiGet( edttbFabCuenta_Internalname);
			cmbTbFabTipo.Name = cmbTbFabTipo_Internalname;
			cmbTbFabTipo.CurrentValue = cgiGet( cmbTbFabTipo_Internalname);
			A766TbFabTipo = cgiGet( cmbTbFabTipo_Internalname);
			n766TbFabTipo = false;
			cmbtbFabClaseOrden.Name = cmbtbFabClaseOrden_Internalname;
			cmbtbFabClaseOrden.CurrentValue = cgiGet( cmbtbFabClaseOrden_Internalname);
			// Combo values are posted as text and converted with NumberUtil.Val before being
			// narrowed to short, the same as tbFabEstado below.
			A795tbFabClaseOrden = (short)(NumberUtil.Val( cgiGet( cmbtbFabClaseOrden_Internalname), "."));
			n795tbFabClaseOrden = false;
			A768tbFabCtaNombre = cgiGet( edttbFabCtaNombre_Internalname);
			n768tbFabCtaNombre = false;
			// The null flag is true when the value is empty after right-trimming, so a blank or
			// all-space entry is stored as null rather than as an empty string.
			n768tbFabCtaNombre = (String.IsNullOrEmpty(StringUtil.RTrim( A768tbFabCtaNombre)) ? true : false);
			A769tbFabCecos = cgiGet( edttbFabCecos_Internalname);
			n769tbFabCecos = false;
			n769tbFabCecos = (String.IsNullOrEmpty(StringUtil.RTrim( A769tbFabCecos)) ? true : false);
			A770tbFabMovFAC = cgiGet( edttbFabMovFAC_Internalname);
			n770tbFabMovFAC = false;
			n770tbFabMovFAC = (String.IsNullOrEmpty(StringUtil.RTrim( A770tbFabMovFAC)) ? true : false);
			A771tbFabMovND = cgiGet( edttbFabMovND_Internalname);
			n771tbFabMovND = false;
			n771tbFabMovND = (String.IsNullOrEmpty(StringUtil.RTrim( A771tbFabMovND)) ? true : false);
			A772tbFabMovNC = cgiGet( edttbFabMovNC_Internalname);
			n772tbFabMovNC = false;
			n772tbFabMovNC = (String.IsNullOrEmpty(StringUtil.RTrim( A772tbFabMovNC)) ? true : false);
			A773tbFabClaseFAC = cgiGet( edttbFabClaseFAC_Internalname);
			n773tbFabClaseFAC = false;
			n773tbFabClaseFAC = (String.IsNullOrEmpty(StringUtil.RTrim( A773tbFabClaseFAC)) ? true : false);
			A774tbFabClaseND = cgiGet( edttbFabClaseND_Internalname);
			n774tbFabClaseND = false;
			n774tbFabClaseND = (String.IsNullOrEmpty(StringUtil.RTrim( A774tbFabClaseND)) ? true : false);
			A775tbFabClaseNC = cgiGet( edttbFabClaseNC_Internalname);
			n775tbFabClaseNC = false;
			n775tbFabClaseNC = (String.IsNullOrEmpty(StringUtil.RTrim( A775tbFabClaseNC)) ? true : false);
			cmbtbFabEstado.Name = cmbtbFabEstado_Internalname;
			cmbtbFabEstado.CurrentValue = cgiGet( cmbtbFabEstado_Internalname);
			A796tbFabEstado = (short)(NumberUtil.Val( cgiGet( cmbtbFabEstado_Internalname), "."));
			n796tbFabEstado = false;
			// Z-prefixed fields hold the row as it was when the page was sent, posted back as
			// "Z<field>_<row>"; GXCCtl is reused as a scratch field name for each lookup.
			GXCCtl = "Z767tbFabCuenta_" + sGXsfl_78_idx;
			Z767tbFabCuenta = cgiGet( GXCCtl);
			GXCCtl = "Z796tbFabEstado_" + sGXsfl_78_idx;
			Z796tbFabEstado = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
			GXCCtl = "Z766TbFabTipo_" + sGXsfl_78_idx;
			Z766TbFabTipo = cgiGet( GXCCtl);
			GXCCtl = "Z795tbFabClaseOrden_" + sGXsfl_78_idx;
			Z795tbFabClaseOrden = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
			GXCCtl = "Z768tbFabCtaNombre_" + sGXsfl_78_idx;
			Z768tbFabCtaNombre = cgiGet( GXCCtl);
			// The null flags are recomputed from the A values, not from the Z values just read, so
			// they keep following the current row contents.
			n768tbFabCtaNombre = (String.IsNullOrEmpty(StringUtil.RTrim( A768tbFabCtaNombre)) ? true : false);
			GXCCtl = "Z769tbFabCecos_" + sGXsfl_78_idx;
			Z769tbFabCecos = cgiGet( GXCCtl);
			n769tbFabCecos = (String.IsNullOrEmpty(StringUtil.RTrim( A769tbFabCecos)) ? true : false);
			GXCCtl = "Z770tbFabMovFAC_" + sGXsfl_78_idx;
			Z770tbFabMovFAC = cgiGet( GXCCtl);
			n770tbFabMovFAC = (String.IsNullOrEmpty(StringUtil.RTrim( A770tbFabMovFAC)) ? true : false);
			GXCCtl = "Z771tbFabMovND_" + sGXsfl_78_idx;
			Z771tbFabMovND = cgiGet( GXCCtl);
			n771tbFabMovND = (String.IsNullOrEmpty(StringUtil.RTrim( A771tbFabMovND)) ? true : false);
			GXCCtl = "Z772tbFabMovNC_" + sGXsfl_78_idx;
			Z772tbFabMovNC = cgiGet( GXCCtl);
			n772tbFabMovNC = (String.IsNullOrEmpty(StringUtil.RTrim( A772tbFabMovNC)) ? true : false);
			GXCCtl = "Z773tbFabClaseFAC_" + sGXsfl_78_idx;
			Z773tbFabClaseFAC = cgiGet( GXCCtl);
			n773tbFabClaseFAC = (String.IsNullOrEmpty(StringUtil.RTrim( A773tbFabClaseFAC)) ? true : false);
			GXCCtl = "Z774tbFabClaseND_" + sGXsfl_78_idx;
			Z774tbFabClaseND = cgiGet( GXCCtl);
			n774tbFabClaseND = (String.IsNullOrEmpty(StringUtil.RTrim( A774tbFabClaseND)) ? true : false);
			GXCCtl = "Z775tbFabClaseNC_" + sGXsfl_78_idx;
			Z775tbFabClaseNC = cgiGet( GXCCtl);
			n775tbFabClaseNC = (String.IsNullOrEmpty(StringUtil.RTrim( A775tbFabClaseNC)) ? true : false);
			// Per-row status flags posted with the grid: whether the row is marked deleted,
			// whether it already exists, and whether it was modified.
			GXCCtl = "nRcdDeleted_67_" + sGXsfl_78_idx;
			nRcdDeleted_67 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
			GXCCtl = "nRcdExists_67_" + sGXsfl_78_idx;
			nRcdExists_67 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
			GXCCtl = "nIsMod_67_" + sGXsfl_78_idx;
			nIsMod_67 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
			// Ends the row by deriving GXKey from the session cookie with the server key.
			CheckSecurityRow1A78( sGXsfl_78_idx) ;
		}

		/// <summary>
		/// Derives GXKey the same way as send_integrity_footer_hashes: it decrypts the
		/// GX_SESSION_ID cookie with the server key.
		/// </summary>
		protected void sendsecurityrow_7867( )
		{
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
		}

		/// <summary>
		/// Performs the same GXKey derivation as sendsecurityrow_7867, once for each row that
		/// ReadRow1A67 reads.
		/// </summary>
		protected void CheckSecurityRow1A78( string sGXChecksfl_idx )
		{
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
		}

		/// <summary>
		/// Saves the current enabled state of the cuenta field as the default that
		/// init_level_properties67 later restores.
		/// </summary>
		protected void assign_properties_default( )
		{
			defedttbFabCuenta_Enabled = edttbFabCuenta_Enabled;
		}

		/// <summary>
		/// Resets the row index to 0 and then visits rows 1 through nRC_GXsfl_78. For example, with
		/// a count of 3 it visits the suffixes "0001", "0002" and "0003". If the count is 0 or
		/// less, the loop body never runs.
		/// </summary>
		protected void ConfirmValues1A0( )
		{
			nGXsfl_78_idx = 0;
			sGXsfl_78_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_78_idx), 4, 0), 4, "0");
			SubsflControlProps_7867( ) ;
			while ( nGXsfl_78_idx < nRC_GXsfl_78 )
			{
				nGXsfl_78_idx = (short)(nGXsfl_78_idx+1);
				sGXsfl_78_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_78_idx), 4, 0), 4, "0");
				SubsflControlProps_7867( ) ;
				// Copies each posted ZT_ value into the matching Z entry and then deletes the ZT_
				// entry, so only the Z name remains for that field.
				ChangePostValue( "Z767tbFabCuenta_"+sGXsfl_78_idx, cgiGet( "ZT_Z767tbFabCuenta_"+sGXsfl_78_idx)) ;
				DeletePostValue( "ZT_Z767tbFabCuenta_"+sGXsfl_78_idx);
				ChangePostValue( "Z796tbFabEstado_"+sGXsfl_78_idx, cgiGet( "ZT_Z796tbFabEstado_"+sGXsfl_78_idx)) ;
				DeletePostValue( "ZT_Z796tbFabEstado_"+sGXsfl_78_idx);
				ChangePostValue( "Z766TbFabTipo_"+sGXsfl_78_idx, cgiGet( "ZT_Z766TbFabTipo_"+sGXsfl_78_idx)) ;
				DeletePostValue( "ZT_Z766TbFabTipo_"+sGXsfl_78_idx);
				ChangePostValue( "Z795tbFabClaseOrden_"+sGXsfl_78_idx, cgiGet( "ZT_Z795tbFabClaseOrden_"+sGXsfl_78_idx)) ;
				DeletePostValue( "ZT_Z795tbFabClaseOrden_"+sGXsfl_78_idx);
				ChangePostValue( "Z768tbFabCtaNombre_"+sGXsfl_78_idx, cgiGet( "ZT_Z768tbFabCtaNombre_"+sGXsfl_78_idx)) ;
				DeletePostValue( "ZT_Z768tbFabCtaNombre_"+sGXsfl_78_idx);
				ChangePostValue( "Z769tbFabCecos_"+sGXsfl_78_idx, cgiGet( "ZT_Z769tbFabCecos_"+sGXsfl_78_idx)) ;
				DeletePostValue( "ZT_Z769tbFabCecos_"+sGXsfl_78_idx);
				ChangePostValue( "Z770tbFabMovFAC_"+sGXsfl_78_idx, cgiGet( "ZT_Z770tbFabMovFAC_"+sGXsfl_78_idx)) ;
				DeletePostValue( "ZT_Z770tbFabMovFAC_"+sGXsfl_78_idx);
				ChangePostValue( "Z771tbFabMovND_"+sGXsfl_78_idx, cgiGet( "ZT_Z771tbFabMovND_"+sGXsfl_78_idx)) ;
				DeletePostValue( "ZT_Z771tbFabMovND_"+sGXsfl_78_idx);
				ChangePostValue( "Z772tbFabMovNC_"+sGXsfl_78_idx, cgiGet( "ZT_Z772tbFabMovNC_"+sGXsfl_78_idx)) ;
				DeletePostValue( "ZT_Z772tbFabMovNC_"+sGXsfl_78_idx);
				ChangePostValue( "Z773tbFabClaseFAC_"+sGXsfl_78_idx, cgiGet( "ZT_Z773tbFabClaseFAC_"+sGXsfl_78_idx)) ;
				DeletePostValue( "ZT_Z773tbFabClaseFAC_"+sGXsfl_78_idx);
				ChangePostValue( "Z774tbFabClaseND_"+sGXsfl_78_idx, cgiGet( "ZT_Z774tbFabClaseND_"+sGXsfl_78_idx)) ;
				DeletePostValue( "ZT_Z774tbFabClaseND_"+sGXsfl_78_idx);
				ChangePostValue( "Z775tbFabClaseNC_"+sGXsfl_78_idx, cgiGet( "ZT_Z775tbFabClaseNC_"+sGXsfl_78_idx)) ;
				DeletePostValue( "ZT_Z775tbFabClaseNC_"+sGXsfl_78_idx);
			}
		}

		/// <summary>
		/// Writes the standard HTML headers using the form's meta and meta-equiv collections.
		/// </summary>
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
			// against it only in that case.
			if ( StringUtil.Len( sDynURL) > 0 )
			{
				context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
			}
			define_styles( ) ;
			MasterPageObj.master_styles();
			// json2.js is added only for browser types 1 or 5 whose version string is exactly
			// "7.0"; any other version string skips it.
			if ( ( ( context.GetBrowserType( ) == 1 ) || ( context.GetBrowserType( ) == 5 ) ) && ( StringUtil.StrCmp(context.GetBrowserVersion( ), "7.0") == 0 ) )
			{
				context.AddJavascriptSource("json2.js", "?"+context.GetBuildNumber( 2048160), false, true);
			}
			context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 2048160), false, true);
			context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 2048160), false, true);
			// gxcfg.js is versioned with the cache invalidation token, while jquery.js and
			// gxgral.js use the build number.
			context.AddJavascriptSource("gxcfg.js", "?"+GetCacheInvalidationToken( ), false, true);
			context.WriteHtmlText( Form.Headerrawhtml) ;
			context.CloseHtmlHeader( );
			FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
			context.WriteHtmlText( "<body ") ;
			// The body style combines the form's back and text colours and sets opacity to 0, so
			// the body starts out fully transparent; a background image is added only when
			// Form.Background is non-blank.
			bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
			bodyStyle += "-moz-opacity:0;opacity:0;";
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
			{
				bodyStyle += " background-image:url(" + context.convertURL( Form.Background) + ")";
			}
			context.WriteHtmlText( " "+"class=\"Form\""+" style='"+bodyStyle+"'") ;
			context.WriteHtmlText( FormProcess+">") ;
			context.skipLines(1);
			// The form posts back to marcaexpo.aspx with tbFabrikat and Gx_mode, each
			// right-trimmed and URL-encoded. This is the same link that GetSelfLink returns.
			context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate "+"action=\""+formatLink("marcaexpo.aspx", new object[] {UrlEncode(StringUtil.RTrim(AV7tbFabrikat)),UrlEncode(StringUtil.RTrim(Gx_mode))}, new string[] {"tbFabrikat","Gx_mode"}) +"\">") ;
			// Empty event name, grid id and row id fields are written into the form as hidden
			// inputs.
			GxWebStd.gx_hidden_field( context, "_EventName", "");
			GxWebStd.gx_hidden_field( context, "_EventGridId", "");
			GxWebStd.gx_hidden_field( context, "_EventRowId", "");
			context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:block;height:0;border:0;padding:0\" disabled>") ;
			AssignProp("", false, "FORM", "Class", "Form", true);
			// Records whether JavaScript output is enabled at the moment the form opens.
			toggleJsOutput = isJsOutputEnabled( );
		}

		/// <summary>
		/// Builds two encrypted hashes with GXKey. The first, hsh, covers a fixed salt and Gx_mode
		/// formatted with the "@!" picture. The second, hsh2, covers the tbFabrikat key only in
		/// update or delete mode; in any other mode it hashes an empty property set. The JSON of
		/// each property set is logged.
		/// </summary>
		protected void send_integrity_footer_hashes( )
		{
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
			forbiddenHiddens = new GXProperties();
			forbiddenHiddens.Add("hshsalt", "hshMarcaExpo");
			forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
			GxWebStd.gx_hidden_field( context, "hsh", GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
			GXUtil.WriteLogInfo("marcaexpo:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
			forbiddenHiddens2 = new GXProperties();
			if ( ( IsUpd() ) || ( IsDlt() ) )
			{
				forbiddenHiddens2.Add("tbFabrikat", StringUtil.RTrim( context.localUtil.Format( A736tbFabrikat, "@!")));
			}
			GxWebStd.gx_hidden_field( context, "hsh2", GetEncryptedHash( forbiddenHiddens2.ToString(), GXKey));
			GXUtil.WriteLogInfo("marcaexpo:[ SendCondSecurityCheck value for]"+forbiddenHiddens2.ToJSonString());
		}

		/// <summary>
		/// Writes the integrity hashes first, then the header record's prior Z values and the form
		/// state for the next post.
		/// </summary>
		protected void SendCloseFormHiddens( )
		{
			/* Send saved values. */
			send_integrity_footer_hashes( ) ;
			GxWebStd.gx_hidden_field( context, "Z736tbFabrikat", StringUtil.RTrim( Z736tbFabrikat));
			GxWebStd.gx_hidden_field( context, "Z739tbFabrikatName", StringUtil.RTrim( Z739tbFabrikatName));
			// Numbers are written with NToC and left-trimmed, with lengths 2 for order, 1 for
			// estado and 4 for the confirm and modified flags; for example, an order of 7 is
			// written as "7".
			GxWebStd.gx_hidden_field( context, "Z740tbFabrikatOrder", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z740tbFabrikatOrder), 2, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z737tbFabrikatNameShort", StringUtil.RTrim( Z737tbFabrikatNameShort));
			GxWebStd.gx_hidden_field( context, "Z738tbFabrikatEstado", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z738tbFabrikatEstado), 1, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
			// The hidden row count named nRC_GXsfl_78 is taken from nGXsfl_78_idx, the index the
			// grid reached when this runs, not from a separate counter.
			GxWebStd.gx_hidden_field( context, "nRC_GXsfl_78", StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_78_idx), 8, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "vMODE", StringUtil.RTrim( Gx_mode));
			GxWebStd.gx_hidden_field( context, "vTBFABRIKAT", StringUtil.RTrim( AV7tbFabrikat));
			GxWebStd.gx_hidden_field( context, "vGXBSCREEN", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gx_BScreen), 1, 0, ",", "")));
		}

		/// <summary>
		/// Closes the form in this order: saved values and hashes, the focus control, the Ajax
		/// encryption key, the security token, component objects, server commands and state. After
		/// the form tag, the page scripts are included.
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

		/// <summary>
		/// Runs standaloneStartup, then returns 1 when the request is in Ajax call mode and 0
		/// otherwise. The same value is kept in gxajaxcallmode.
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
			// The wrapper class uses Form.Class, or "Form" when it is blank, with "-fx" appended;
			// for a blank class this gives "gx-ct-body Form-fx".
			GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
			context.WriteHtmlText( ">") ;
			Draw();
			context.WriteHtmlText( "</div>") ;
		}

		public override void DispatchEvents( )
		{
			Process();
		}

		/// <summary>
		/// Returns true, which matches the data-HasEnter="true" attribute written on the body in
		/// RenderHtmlOpenForm.
		/// </summary>
		public override bool HasEnterEvent( )
		{
			return true ;
		}

		public override GXWebForm GetForm( )
		{
			return Form ;
		}

		/// <summary>
		/// Builds the same URL as the form action, from the current tbFabrikat and Gx_mode.
		/// </summary>
		public override String GetSelfLink( )
		{
			return formatLink("marcaexpo.aspx", new object[] {UrlEncode(StringUtil.RTrim(AV7tbFabrikat)),UrlEncode(StringUtil.RTrim(Gx_mode))}, new string[] {"tbFabrikat","Gx_mode"}) ;
		}

		public override String GetPgmname( )
		{
			return "MarcaExpo" ;
		}

		public override String GetPgmdesc( )
		{
			return "Marca Expo" ;
		}

		/// <summary>
		/// Clears the header record's non-key fields, sends each value to the client with
		/// AssignAttri, and clears the matching Z copies.
		/// </summary>
		protected void InitializeNonKey1A57( )
		{
			A739tbFabrikatName = "";
			n739tbFabrikatName = false;
			AssignAttri("", false, "A739tbFabrikatName", A739tbFabrikatName);
			// After each reset the null flag is recomputed from the value, so an empty name is
			// flagged null, while estado's flag stays false.
			n739tbFabrikatName = (String.IsNullOrEmpty(StringUtil.RTrim( A739tbFabrikatName)) ? true : false);
			A740tbFabrikatOrder = 0;
			n740tbFabrikatOrder = false;
			AssignAttri("", false, "A740tbFabrikatOrder", StringUtil.LTrimStr( (decimal)(A740tbFabrikatOrder), 2, 0));
			// A zero order is treated as null; resetting to 0 therefore leaves n740tbFabrikatOrder
			// true.
			n740tbFabrikatOrder = ((0==A740tbFabrikatOrder) ? true : false);
			A737tbFabrikatNameShort = "";
			n737tbFabrikatNameShort = false;
			AssignAttri("", false, "A737tbFabrikatNameShort", A737tbFabrikatNameShort);
			n737tbFabrikatNameShort = (String.IsNullOrEmpty(StringUtil.RTrim( A737tbFabrikatNameShort)) ? true : false);
			A738tbFabrikatEstado = 0;
			n738tbFabrikatEstado = false;
			AssignAttri("", false, "A738tbFabrikatEstado", StringUtil.Str( (decimal)(A738tbFabrikatEstado), 1, 0));
			Z739tbFabrikatName = "";
			Z740tbFabrikatOrder = 0;
			Z737tbFabrikatNameShort = "";
			Z738tbFabrikatEstado = 0;
		}

		/// <summary>
		/// Clears the key tbFabrikat and sends it to the client before resetting the non-key
		/// fields.
		/// </summary>
		protected void InitAll1A57( )
		{
			A736tbFabrikat = "";
			n736tbFabrikat = false;
			AssignAttri("", false, "A736tbFabrikat", A736tbFabrikat);
			InitializeNonKey1A57( ) ;
		}

		/// <summary>
		/// In insert mode, seeds estado from the i738 initial value and sends it to the client.
		/// </summary>
		protected void StandaloneModalInsert( )
		{
			A738tbFabrikatEstado = i738tbFabrikatEstado;
			n738tbFabrikatEstado = false;
			AssignAttri("", false, "A738tbFabrikatEstado", StringUtil.Str( (decimal)(A738tbFabrikatEstado), 1, 0));
		}

		/// <summary>
		/// Resets one grid row's non-key fields and their Z copies. Unlike the header reset, every
		/// null flag is left false here, and no values are sent with AssignAttri.
		/// </summary>
		protected void InitializeNonKey1A67( )
		{
			A766TbFabTipo = "";
			n766TbFabTipo = false;
			A795tbFabClaseOrden = 0;
			n795tbFabClaseOrden = false;
			A768tbFabCtaNombre = "";
			n768tbFabCtaNombre = false;
			A769tbFabCecos = "";
			n769tbFabCecos = false;
			A770tbFabMovFAC = "";
			n770tbFabMovFAC = false;
			A771tbFabMovND = "";
			n771tbFabMovND = false;
			A772tbFabMovNC = "";
			n772tbFabMovNC = false;
			A773tbFabClaseFAC = "";
			n773tbFabClaseFAC = false;
			A774tbFabClaseND = "";
			n774tbFabClaseND = false;
			A775tbFabClaseNC = "";
			n775tbFabClaseNC = false;
			A796tbFabEstado = 0;
			n796tbFabEstado = false;
			Z796tbFabEstado = 0;
			Z766TbFabTipo = "";
			Z795tbFabClaseOrden = 0;
			Z768tbFabCtaNombre = "";
			Z769tbFabCecos = "";
			Z770tbFabMovFAC = "";
			Z771tbFabMovND = "";
			Z772tbFabMovNC = "";
			Z773tbFabClaseFAC = "";
			Z774tbFabClaseND = "";
			Z775tbFabClaseNC = "";
		}

		/// <summary>
		/// Clears the row key tbFabCuenta and then resets the rest of the row.
		/// </summary>
		protected void InitAll1A67( )
		{
			A767tbFabCuenta = "";
			InitializeNonKey1A67( ) ;
		}

		/// <summary>
		/// Seeds a new row's estado from i796 and marks it non-null.
		/// </summary>
		protected void StandaloneModalInsert1A67( )
		{
			A796tbFabEstado = i796tbFabEstado;
			n796tbFabEstado = false;
		}

		/// <summary>
		/// Adds the theme stylesheet, then each script listed in Form.Jscriptsrc using a 1-based
		/// index up to Count; an empty list adds none.
		/// </summary>
		protected void define_styles( )
		{
			AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
			idxLst = 1;
			while ( idxLst <= Form.Jscriptsrc.Count )
			{
				context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?20257219204452", true, true);
				idxLst = (int)(idxLst+1);
			}
		}

		/// <summary>
		/// messages.spa.js is versioned with the cache invalidation token, while marcaexpo.js uses
		/// a fixed query suffix.
		/// </summary>
		protected void include_jscripts( )
		{
			context.AddJavascriptSource("messages.spa.js", "?" + GetCacheInvalidationToken( ), false, true);
			context.AddJavascriptSource("marcaexpo.js", "?20257219204452", false, true);
		}

		/// <summary>
		/// Restores the cuenta field's enabled state to the default saved by
		/// assign_properties_default.
		/// </summary>
		protected void init_level_properties67( )
		{
			edttbFabCuenta_Enabled = defedttbFabCuenta_Enabled;
		}
	}
}
