/*
 * Event handlers for a list page of documents keyed by country, document type and folio: insert,
 * modify, print a book, refresh, annul and export. They share page fields for the filter and user
 * (AV52tbCountry, AV55TipoDTE, AV17Folio, AV60Usuario, AV59UsrPerfil, AV11donde) and the current
 * row's attributes (A1tbCountry, A14TipoDTE, A15Folio, A67SiiEstado). Most handlers call a
 * procedure with ref arguments and then resend any possibly changed variables to the client with
 * AssignAttri. They finish by opening a popup through AV62window or by redirecting with
 * CallWebObject.
 */
using System;
using System.Drawing;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
	public partial class guiasdedespacho : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		protected void E11162( )
		{
			/* 'INSERT' Routine */
			returnInSub = false;
			// GXt_char1 and GXt_char2 hold literal arguments because the procedure takes them by
			// ref. GXt_char2 is cleared so no value left by another handler is passed in.
			GXt_char1 = "IN";
			GXt_char2 = "";
			new sumaestadousuario(context ).execute( ref  AV52tbCountry, ref  AV60Usuario, ref  GXt_char1, ref  AV55TipoDTE, ref  AV65suma, ref  GXt_char2) ;
			AssignAttri("", false, "AV52tbCountry", AV52tbCountry);
			AssignAttri("", false, "AV60Usuario", AV60Usuario);
			AssignAttri("", false, "AV55TipoDTE", StringUtil.LTrimStr( (decimal)(AV55TipoDTE), 3, 0));
			AssignAttri("", false, "AV65suma", StringUtil.LTrimStr( (decimal)(AV65suma), 4, 0));
			// Creation is allowed when the count returned in AV65suma is within the
			// AV71usrGDAbiertas limit, or when that limit is 0, which turns the check off. For
			// example, with a limit of 3, a suma of 4 shows the error, while a limit of 0 always
			// passes.
			if ( ( AV65suma <= AV71usrGDAbiertas ) || ( 0 == AV71usrGDAbiertas ) )
			{
				// When donde is 2, no header is created here; the page redirects to
				// wingresogdchasis with only country and user.
				if ( AV11donde == 2 )
				{
					CallWebObject(formatLink("wingresogdchasis.aspx", new object[] {UrlEncode(StringUtil.RTrim(AV52tbCountry)),UrlEncode(StringUtil.RTrim(AV60Usuario))}, new string[] {"tbCountry","Usuario"}) );
					context.wjLocDisableFrm = 1;
				}
				else
				{
					GXt_char2 = "";
					// The folio and other ref arguments may be changed by this call, so they are
					// resent below and the returned AV17Folio goes into the popup URL.
					new creacabeceradte(context ).execute( ref  AV52tbCountry, ref  AV55TipoDTE, ref  AV17Folio, ref  AV60Usuario, ref  GXt_char2, ref  AV78UsrTipoNC) ;
					AssignAttri("", false, "AV52tbCountry", AV52tbCountry);
					AssignAttri("", false, "AV55TipoDTE", StringUtil.LTrimStr( (decimal)(AV55TipoDTE), 3, 0));
					AssignAttri("", false, "AV17Folio", StringUtil.LTrimStr( (decimal)(AV17Folio), 10, 0));
					AssignAttri("", false, "AV60Usuario", AV60Usuario);
					AssignAttri("", false, "AV78UsrTipoNC", StringUtil.Str( (decimal)(AV78UsrTipoNC), 1, 0));
					AV62window.Url = formatLink("wdteguiadespacho.aspx", new object[] {UrlEncode(StringUtil.RTrim(AV52tbCountry)),UrlEncode(StringUtil.LTrimStr(AV55TipoDTE,3,0)),UrlEncode(StringUtil.LTrimStr(AV17Folio,10,0)),UrlEncode(StringUtil.RTrim("UPD")),UrlEncode(StringUtil.RTrim(AV60Usuario)),UrlEncode(StringUtil.LTrimStr(AV59UsrPerfil,1,0)),UrlEncode(StringUtil.LTrimStr(AV11donde,4,0))}, new string[] {"tbCountry","TipoDTE","Folio","Mode","usrCod","usrPerfil","donde"}) ;
					// These names list the variables that receive values back when the popup
					// closes, in the same order as the URL parameters.
					AV62window.SetReturnParms(new Object[] {"AV52tbCountry","AV55TipoDTE","AV17Folio","","AV60Usuario","AV59UsrPerfil","AV11donde"});
					AV62window.Autoresize = 1;
					context.NewWindow(AV62window);
				}
			}
			else
			{
				// Reached when the user is over the limit; an error icon is set before the message
				// is shown.
				Gxui_message1_Icon = "error";
				ucGxui_message1.SendProperty(context, "", false, Gxui_message1_Internalname, "Icon", Gxui_message1_Icon);
				this.executeUsercontrolMethod("", false, "GXUI_MESSAGE1Container", "ShowMessage", "", new Object[] {(object)("Documentos"),(object)("Tiene aun Documentos sin emitir, por favor complete ese Documento antes de crear uno nuevo")});
			}
			// The refresh runs on every branch, including the error branch.
			context.DoAjaxRefresh();
		}

		protected void E19162( )
		{
			/* 'MODIFICAR' Routine */
			returnInSub = false;
			// When donde is 3, the handler does nothing.
			if ( AV11donde != 3 )
			{
				// Only rows in state IN, DI or ER can be opened for update.
				if ( ( StringUtil.StrCmp(A67SiiEstado, "IN") == 0 ) || ( StringUtil.StrCmp(A67SiiEstado, "DI") == 0 ) || ( StringUtil.StrCmp(A67SiiEstado, "ER") == 0 ) )
				{
					// A row with a nonzero A505FolioGDMasivo can be updated only by profile 1 or
					// 2.
					if ( ( A505FolioGDMasivo == 0 ) || ( AV59UsrPerfil == 1 ) || ( AV59UsrPerfil == 2 ) )
					{
						if ( StringUtil.StrCmp(A67SiiEstado, "DI") == 0 )
						{
							GXt_char2 = "DI";
							// A DI row has cambiaestadodte called with "DI" before the editor
							// opens.
							new cambiaestadodte(context ).execute( ref  A1tbCountry, ref  A14TipoDTE, ref  A15Folio, ref  GXt_char2, ref  AV60Usuario) ;
							AssignAttri("", false, "AV60Usuario", AV60Usuario);
						}
						AV62window.Url = formatLink("wdteguiadespacho.aspx", new object[] {UrlEncode(StringUtil.RTrim(A1tbCountry)),UrlEncode(StringUtil.LTrimStr(A14TipoDTE,3,0)),UrlEncode(StringUtil.LTrimStr(A15Folio,10,0)),UrlEncode(StringUtil.RTrim("UPD")),UrlEncode(StringUtil.RTrim(AV60Usuario)),UrlEncode(StringUtil.LTrimStr(AV59UsrPerfil,1,0)),UrlEncode(StringUtil.LTrimStr(AV11donde,4,0))}, new string[] {"tbCountry","TipoDTE","Folio","Mode","usrCod","usrPerfil","donde"}) ;
						AV62window.SetReturnParms(new Object[] {"A1tbCountry","A14TipoDTE","A15Folio","","AV60Usuario","AV59UsrPerfil","AV11donde"});
						AV62window.Autoresize = 1;
						context.NewWindow(AV62window);
						context.DoAjaxRefresh();
					}
					else
					{
						Gxui_message1_Icon = "error";
						ucGxui_message1.SendProperty(context, "", false, Gxui_message1_Internalname, "Icon", Gxui_message1_Icon);
						this.executeUsercontrolMethod("", false, "GXUI_MESSAGE1Container", "ShowMessage", "", new Object[] {(object)("Documentos"),(object)("Fue Creado Masivo, no se permite Modificar")});
					}
				}
				else
				{
					// Rows in any other state open read-only ("DSP"), and only for profile 1 or 2.
					if ( ( AV59UsrPerfil == 1 ) || ( AV59UsrPerfil == 2 ) )
					{
						AV62window.Url = formatLink("wdteguiadespacho.aspx", new object[] {UrlEncode(StringUtil.RTrim(A1tbCountry)),UrlEncode(StringUtil.LTrimStr(A14TipoDTE,3,0)),UrlEncode(StringUtil.LTrimStr(A15Folio,10,0)),UrlEncode(StringUtil.RTrim("DSP")),UrlEncode(StringUtil.RTrim(AV60Usuario)),UrlEncode(StringUtil.LTrimStr(AV59UsrPerfil,1,0)),UrlEncode(StringUtil.LTrimStr(AV11donde,4,0))}, new string[] {"tbCountry","TipoDTE","Folio","Mode","usrCod","usrPerfil","donde"}) ;
						AV62window.SetReturnParms(new Object[] {"A1tbCountry","A14TipoDTE","A15Folio","","AV60Usuario","AV59UsrPerfil","AV11donde"});
						AV62window.Autoresize = 1;
						context.NewWindow(AV62window);
					}
					else
					{
						Gxui_message1_Icon = "error";
						ucGxui_message1.SendProperty(context, "", false, Gxui_message1_Internalname, "Icon", Gxui_message1_Icon);
						this.executeUsercontrolMethod("", false, "GXUI_MESSAGE1Container", "ShowMessage", "", new Object[] {(object)("Documentos"),(object)("Solo Documentos En Estado Ingresado o Digitado")});
					}
				}
			}
		}

		protected void E12162( )
		{
			/* 'IMPRIMIRLIBRO' Routine */
			returnInSub = false;
			// The name is a random number from 0 to 9999, written without decimals and left-padded
			// with zeros to 5 characters. For example, 423 becomes "00423".
			AV32Nombre = StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(NumberUtil.Random( )*10000), 10, 0)), 5, "0");
			AssignAttri("", false, "AV32Nombre", AV32Nombre);
			// The name has no extension yet. rlibro receives it by ref, and ".pdf" is appended
			// only after the call returns.
			AV68cFilePdf = "PrivateTempStorage\\Libro-" + StringUtil.Trim( AV32Nombre);
			new rlibro(context ).execute( ref  AV52tbCountry, ref  AV17Folio, ref  AV50SiiEstado, ref  AV15FchEmis, ref  AV69FchEmisHasta, ref  AV46RznSocRecep, ref  AV60Usuario, ref  AV59UsrPerfil, ref  AV68cFilePdf) ;
			AssignAttri("", false, "AV52tbCountry", AV52tbCountry);
			AssignAttri("", false, "AV17Folio", StringUtil.LTrimStr( (decimal)(AV17Folio), 10, 0));
			AssignAttri("", false, "AV50SiiEstado", AV50SiiEstado);
			AssignAttri("", false, "AV15FchEmis", context.localUtil.Format(AV15FchEmis, "99/99/9999"));
			AssignAttri("", false, "AV69FchEmisHasta", context.localUtil.Format(AV69FchEmisHasta, "99/99/9999"));
			AssignAttri("", false, "AV46RznSocRecep", AV46RznSocRecep);
			AssignAttri("", false, "AV60Usuario", AV60Usuario);
			AssignAttri("", false, "AV59UsrPerfil", StringUtil.Str( (decimal)(AV59UsrPerfil), 1, 0));
			AV68cFilePdf = StringUtil.Trim( AV68cFilePdf) + ".pdf";
			// Backslashes become forward slashes so the path can be used as a URL.
			AV68cFilePdf = StringUtil.StringReplace( AV68cFilePdf, "\\", "/");
			AV56URL = AV68cFilePdf;
			// infpdf gets the file path from the session key "URL", not from a query parameter.
			AV61WebSession.Set("URL", AV56URL);
			AV62window.Autoresize = 1;
			AV62window.Url = formatLink("infpdf.aspx") ;
			AV62window.SetReturnParms(new Object[] {});
			context.NewWindow(AV62window);
		}

		protected void E13162( )
		{
			// Once gx_refresh_fired is set, later calls return without rewriting the session
			// values.
			if ( gx_refresh_fired )
			{
				return  ;
			}
			gx_refresh_fired = true;
			returnInSub = false;
			// The current filter values are stored under the G* session keys. The dates use DToC
			// with format 2 and a "/" separator.
			AV61WebSession.Set("GFOLIO", StringUtil.Str( (decimal)(AV17Folio), 10, 0));
			AV61WebSession.Set("GFECINI", context.localUtil.DToC( AV15FchEmis, 2, "/"));
			AV61WebSession.Set("GFECTER", context.localUtil.DToC( AV69FchEmisHasta, 2, "/"));
			AV61WebSession.Set("GCLIENTE", AV46RznSocRecep);
			AV61WebSession.Set("GESTADO", AV50SiiEstado);
			AV61WebSession.Set("GUSUARIO", AV75SiiUsrCross);
		}

		protected void E20162( )
		{
			/* 'ANULAR' Routine */
			returnInSub = false;
			// Rows not yet in state AN get a new state based on their current state.
			if ( StringUtil.StrCmp(A67SiiEstado, "AN") != 0 )
			{
				if ( StringUtil.StrCmp(A67SiiEstado, "IN") == 0 )
				{
					// A document emitted 7 or more days before Gx_date goes to AN; a newer one
					// goes to LP. For example, if today is day 20, an emission on day 13 or
					// earlier gives AN, and day 14 gives LP.
					if ( DateTimeUtil.ResetTime(A16FchEmis) <= DateTimeUtil.ResetTime(DateTimeUtil.DAdd( Gx_date, -(7))) )
					{
						GXt_char2 = "AN";
						new cambiaestadodte(context ).execute( ref  A1tbCountry, ref  A14TipoDTE, ref  A15Folio, ref  GXt_char2, ref  AV60Usuario) ;
						AssignAttri("", false, "AV60Usuario", AV60Usuario);
					}
					else
					{
						GXt_char1 = "LP";
						new cambiaestadodte(context ).execute( ref  A1tbCountry, ref  A14TipoDTE, ref  A15Folio, ref  GXt_char1, ref  AV60Usuario) ;
						AssignAttri("", false, "AV60Usuario", AV60Usuario);
					}
				}
				else if ( StringUtil.StrCmp(A67SiiEstado, "DI") == 0 )
				{
					// DI rows follow the same 7-day rule as IN rows.
					if ( DateTimeUtil.ResetTime(A16FchEmis) <= DateTimeUtil.ResetTime(DateTimeUtil.DAdd( Gx_date, -(7))) )
					{
						GXt_char2 = "AN";
						new cambiaestadodte(context ).execute( ref  A1tbCountry, ref  A14TipoDTE, ref  A15Folio, ref  GXt_char2, ref  AV60Usuario) ;
						AssignAttri("", false, "AV60Usuario", AV60Usuario);
					}
					else
					{
						GXt_char1 = "LP";
						new cambiaestadodte(context ).execute( ref  A1tbCountry, ref  A14TipoDTE, ref  A15Folio, ref  GXt_char1, ref  AV60Usuario) ;
						AssignAttri("", false, "AV60Usuario", AV60Usuario);
					}
				}
				else if ( StringUtil.StrCmp(A67SiiEstado, "EN") == 0 )
				{
					// An EN row is set back to IN rather than annulled.
					GXt_char2 = "IN";
					new cambiaestadodte(context ).execute( ref  A1tbCountry, ref  A14TipoDTE, ref  A15Folio, ref  GXt_char2, ref  AV60Usuario) ;
					AssignAttri("", false, "AV60Usuario", AV60Usuario);
				}
				else
				{
					// Any other state goes to AN regardless of its emission date.
					GXt_char1 = "AN";
					new cambiaestadodte(context ).execute( ref  A1tbCountry, ref  A14TipoDTE, ref  A15Folio, ref  GXt_char1, ref  AV60Usuario) ;
					AssignAttri("", false, "AV60Usuario", AV60Usuario);
				}
				// Only this branch refreshes the grid; the AN branch below does not.
				context.DoAjaxRefresh();
			}
			else
			{
				// An already annulled row is changed to EM only for profile 1. For other profiles
				// nothing happens.
				if ( AV59UsrPerfil == 1 )
				{
					GXt_char2 = "EM";
					new cambiaestadodte(context ).execute( ref  A1tbCountry, ref  A14TipoDTE, ref  A15Folio, ref  GXt_char2, ref  AV60Usuario) ;
					AssignAttri("", false, "AV60Usuario", AV60Usuario);
				}
			}
		}

		protected void E15162( )
		{
			/* 'EXPORTCSV' Routine */
			returnInSub = false;
			// The export receives the filter values in the query string, with dates formatted by
			// FormatDateParm. The row selection is not passed.
			CallWebObject(formatLink("aexcelguias.aspx", new object[] {UrlEncode(StringUtil.RTrim(AV52tbCountry)),UrlEncode(StringUtil.LTrimStr(AV55TipoDTE,3,0)),UrlEncode(DateTimeUtil.FormatDateParm(AV15FchEmis)),UrlEncode(DateTimeUtil.FormatDateParm(AV69FchEmisHasta)),UrlEncode(StringUtil.RTrim(AV60Usuario)),UrlEncode(StringUtil.LTrimStr(AV59UsrPerfil,1,0))}, new string[] {"tbcountry","TipoDTE","Fecha","FechaTer","usrCod","UsrPerfil"}) );
			context.wjLocDisableFrm = 2;
		}

	}
}
