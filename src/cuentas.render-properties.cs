/*
 * Renders the closing part of the Cuentas account form and supplies the form's settings, control
 * names, brand list and field validations. RenderHtmlCloseForm writes the hidden fields from
 * SendCloseFormHiddens before it closes the form tag, and adds the scripts afterwards.
 * initialize_properties sets the defaults and calls init_default_properties for the control ids,
 * and init_web_controls fills the account type combo. The brand list comes from
 * GXDLATBFABRIKAT_data1G64, which rebuilds two parallel lists on each call; both the JSON answer
 * sent through dyncall and the dropdown filler read those lists. The Valid_ handlers registered in
 * InitializeDynEvents run when a field is validated and send the brand and its list back to the
 * page.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.SessionState;
using System.Data.SqlClient;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
	public partial class cuentas : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Writes the form's hidden fields so that the next post back carries them: integrity
		/// hashes first, then the Z-prefixed copy of each column, the confirmation flags, the mode
		/// twice (as Mode and vMODE), the key the page received and the current state. Character
		/// values are right-trimmed, so "CC01      " is sent as "CC01".
		/// </summary>
		protected void SendCloseFormHiddens( )
		{
			send_integrity_footer_hashes( ) ;
			GxWebStd.gx_hidden_field( context, "Z776CuentaCodigo", StringUtil.RTrim( Z776CuentaCodigo));
			GxWebStd.gx_hidden_field( context, "Z779CuentaCecos", StringUtil.RTrim( Z779CuentaCecos));
			GxWebStd.gx_hidden_field( context, "Z777CuentaTipo", StringUtil.RTrim( Z777CuentaTipo));
			GxWebStd.gx_hidden_field( context, "Z778CuentaNombre", StringUtil.RTrim( Z778CuentaNombre));
			GxWebStd.gx_hidden_field( context, "Z780CuentaMovFAC", StringUtil.RTrim( Z780CuentaMovFAC));
			GxWebStd.gx_hidden_field( context, "Z781CuentaMovND", StringUtil.RTrim( Z781CuentaMovND));
			GxWebStd.gx_hidden_field( context, "Z782CuentaMovNC", StringUtil.RTrim( Z782CuentaMovNC));
			GxWebStd.gx_hidden_field( context, "Z783CuentaClaseFAC", StringUtil.RTrim( Z783CuentaClaseFAC));
			GxWebStd.gx_hidden_field( context, "Z784CuentaClaseND", StringUtil.RTrim( Z784CuentaClaseND));
			GxWebStd.gx_hidden_field( context, "Z785CuentaClaseNC", StringUtil.RTrim( Z785CuentaClaseNC));
			// NToC with length 1 and no decimals formats the state as a single digit, and LTrim
			// drops the padding, so a state of 1 is sent as "1".
			GxWebStd.gx_hidden_field( context, "Z786CuentaEstado", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z786CuentaEstado), 1, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z806CuentaMovCMP", StringUtil.RTrim( Z806CuentaMovCMP));
			GxWebStd.gx_hidden_field( context, "Z807CuentaClaseCMP", StringUtil.RTrim( Z807CuentaClaseCMP));
			GxWebStd.gx_hidden_field( context, "Z736tbFabrikat", StringUtil.RTrim( Z736tbFabrikat));
			// The flags are formatted with width 4, so values of up to four digits fit; after
			// LTrim a flag of 1 is sent as "1".
			GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
			GxWebStd.gx_hidden_field( context, "vMODE", StringUtil.RTrim( Gx_mode));
			// vCUENTACODIGO and vCUENTACECOS carry the key the page was opened with (AV7 and AV8).
			// They are kept apart from the edited A776 and A779 fields.
			GxWebStd.gx_hidden_field( context, "vCUENTACODIGO", StringUtil.RTrim( AV7CuentaCodigo));
			GxWebStd.gx_hidden_field( context, "vCUENTACECOS", StringUtil.RTrim( AV8CuentaCecos));
			// Unlike the Z fields above, this field sends the current A786 value and not its Z
			// copy.
			GxWebStd.gx_hidden_field( context, "CUENTAESTADO", StringUtil.LTrim( StringUtil.NToC( (decimal)(A786CuentaEstado), 1, 0, ",", "")));
		}

		/// <summary>
		/// The order matters. The hidden fields, the focus target, the encryption key, the security
		/// token, the components, the server commands and the state must all be written before
		/// "&lt;/form&gt;", or they would not be posted with the form. The scripts are included
		/// only after the form is closed.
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
		/// Runs the standalone startup, then returns 1 for an Ajax call and 0 otherwise, and keeps
		/// that value in gxajaxcallmode.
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
			// The class is "gx-ct-body" followed by the form class with "-fx" appended. A blank
			// Form.Class gives "gx-ct-body Form-fx", and a class of "Main" gives "gx-ct-body
			// Main-fx".
			GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
			context.WriteHtmlText( ">") ;
			Draw();
			context.WriteHtmlText( "</div>") ;
		}

		public override void DispatchEvents( )
		{
			// Every posted event is handled by Process.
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
			// Rebuilds the page URL from the key the page received and from the mode, each
			// right-trimmed, URL-encoded and separated by commas. A code of "4101", a cost centre
			// of "CC01" and the mode "UPD" give "cuentas.aspx?4101,CC01,UPD" after formatLink.
			return formatLink("cuentas.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV7CuentaCodigo)) + "," + UrlEncode(StringUtil.RTrim(AV8CuentaCecos)) + "," + UrlEncode(StringUtil.RTrim(Gx_mode)) ;
		}

		public override String GetPgmname( )
		{
			return "Cuentas" ;
		}

		public override String GetPgmdesc( )
		{
			return "Cuentas" ;
		}

		/// <summary>
		/// Clears each non-key column and its Z copy, and pushes each cleared value to the client
		/// with AssignAttri. For most string columns the n-flag is first set false and then
		/// recomputed from the blank value, so each of those ends up flagged null. tbFabrikat and
		/// CuentaEstado keep their flag false, so they stay an empty code and a zero state.
		/// </summary>
		protected void InitializeNonKey1G64( )
		{
			A777CuentaTipo = "";
			n777CuentaTipo = false;
			AssignAttri("", false, "A777CuentaTipo", A777CuentaTipo);
			// The recomputed flag is always true here, because the value was just set to "".
			n777CuentaTipo = (String.IsNullOrEmpty(StringUtil.RTrim( A777CuentaTipo)) ? true : false);
			A778CuentaNombre = "";
			n778CuentaNombre = false;
			AssignAttri("", false, "A778CuentaNombre", A778CuentaNombre);
			n778CuentaNombre = (String.IsNullOrEmpty(StringUtil.RTrim( A778CuentaNombre)) ? true : false);
			A736tbFabrikat = "";
			n736tbFabrikat = false;
			AssignAttri("", false, "A736tbFabrikat", A736tbFabrikat);
			A780CuentaMovFAC = "";
			n780CuentaMovFAC = false;
			AssignAttri("", false, "A780CuentaMovFAC", A780CuentaMovFAC);
			n780CuentaMovFAC = (String.IsNullOrEmpty(StringUtil.RTrim( A780CuentaMovFAC)) ? true : false);
			A781CuentaMovND = "";
			n781CuentaMovND = false;
			AssignAttri("", false, "A781CuentaMovND", A781CuentaMovND);
			n781CuentaMovND = (String.IsNullOrEmpty(StringUtil.RTrim( A781CuentaMovND)) ? true : false);
			A782CuentaMovNC = "";
			n782CuentaMovNC = false;
			AssignAttri("", false, "A782CuentaMovNC", A782CuentaMovNC);
			n782CuentaMovNC = (String.IsNullOrEmpty(StringUtil.RTrim( A782CuentaMovNC)) ? true : false);
			A783CuentaClaseFAC = "";
			n783CuentaClaseFAC = false;
			AssignAttri("", false, "A783CuentaClaseFAC", A783CuentaClaseFAC);
			n783CuentaClaseFAC = (String.IsNullOrEmpty(StringUtil.RTrim( A783CuentaClaseFAC)) ? true : false);
			A784CuentaClaseND = "";
			n784CuentaClaseND = false;
			AssignAttri("", false, "A784CuentaClaseND", A784CuentaClaseND);
			n784CuentaClaseND = (String.IsNullOrEmpty(StringUtil.RTrim( A784CuentaClaseND)) ? true : false);
			A785CuentaClaseNC = "";
			n785CuentaClaseNC = false;
			AssignAttri("", false, "A785CuentaClaseNC", A785CuentaClaseNC);
			n785CuentaClaseNC = (String.IsNullOrEmpty(StringUtil.RTrim( A785CuentaClaseNC)) ? true : false);
			A786CuentaEstado = 0;
			n786CuentaEstado = false;
			AssignAttri("", false, "A786CuentaEstado", StringUtil.Str( (decimal)(A786CuentaEstado), 1, 0));
			A806CuentaMovCMP = "";
			n806CuentaMovCMP = false;
			AssignAttri("", false, "A806CuentaMovCMP", A806CuentaMovCMP);
			n806CuentaMovCMP = (String.IsNullOrEmpty(StringUtil.RTrim( A806CuentaMovCMP)) ? true : false);
			A807CuentaClaseCMP = "";
			n807CuentaClaseCMP = false;
			AssignAttri("", false, "A807CuentaClaseCMP", A807CuentaClaseCMP);
			n807CuentaClaseCMP = (String.IsNullOrEmpty(StringUtil.RTrim( A807CuentaClaseCMP)) ? true : false);
			Z777CuentaTipo = "";
			Z778CuentaNombre = "";
			Z780CuentaMovFAC = "";
			Z781CuentaMovND = "";
			Z782CuentaMovNC = "";
			Z783CuentaClaseFAC = "";
			Z784CuentaClaseND = "";
			Z785CuentaClaseNC = "";
			Z786CuentaEstado = 0;
			Z806CuentaMovCMP = "";
			Z807CuentaClaseCMP = "";
			Z736tbFabrikat = "";
		}

		/// <summary>
		/// Clears the two key columns (code and cost centre) with their null flags set false, then
		/// clears the non-key columns. The key is pushed to the client before the rest.
		/// </summary>
		protected void InitAll1G64( )
		{
			A776CuentaCodigo = "";
			n776CuentaCodigo = false;
			AssignAttri("", false, "A776CuentaCodigo", A776CuentaCodigo);
			A779CuentaCecos = "";
			n779CuentaCecos = false;
			AssignAttri("", false, "A779CuentaCecos", A779CuentaCecos);
			InitializeNonKey1G64( ) ;
		}

		protected void StandaloneModalInsert( )
		{
		}

		protected void define_styles( )
		{
			// The cache invalidation token is added to the theme stylesheet URL as its query
			// string, so a changed token makes browsers load the stylesheet again.
			AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
			bool outputEnabled = isOutputEnabled( );
			// Form.Jscriptsrc is 1-based and is walked up to and including Count. An empty
			// collection adds nothing.
			idxLst = 1;
			while ( idxLst <= Form.Jscriptsrc.Count )
			{
				context.AddJavascriptSource(StringUtil.RTrim( ((String)Form.Jscriptsrc.Item(idxLst))), "?2026431955491", true, true);
				idxLst = (int)(idxLst+1);
			}
		}

		protected void include_jscripts( )
		{
			// The messages script is versioned by the cache token, while the page script uses a
			// fixed query string.
			context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
			context.AddJavascriptSource("cuentas.js", "?2026431955491", false, true);
		}

		/// <summary>
		/// Maps each control to the id the client sees. AssignProp, GX_FocusControl and the
		/// validation handlers address controls by these names, so renaming one here changes what
		/// those calls reach.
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
			lblTextblockcuentacodigo_Internalname = "TEXTBLOCKCUENTACODIGO";
			edtCuentaCodigo_Internalname = "CUENTACODIGO";
			edtCuentaNombre_Internalname = "CUENTANOMBRE";
			lblTextblockcuentatipo_Internalname = "TEXTBLOCKCUENTATIPO";
			cmbCuentaTipo_Internalname = "CUENTATIPO";
			lblTextblocktbfabrikat_Internalname = "TEXTBLOCKTBFABRIKAT";
			dyntbFabrikat_Internalname = "TBFABRIKAT";
			lblTextblockcuentacecos_Internalname = "TEXTBLOCKCUENTACECOS";
			edtCuentaCecos_Internalname = "CUENTACECOS";
			lblTextblockcuentamovfac2_Internalname = "TEXTBLOCKCUENTAMOVFAC2";
			lblTextblockcuentamovfac3_Internalname = "TEXTBLOCKCUENTAMOVFAC3";
			lblTextblockcuentamovfac_Internalname = "TEXTBLOCKCUENTAMOVFAC";
			edtCuentaMovFAC_Internalname = "CUENTAMOVFAC";
			edtCuentaClaseFAC_Internalname = "CUENTACLASEFAC";
			lblTextblockcuentamovnd_Internalname = "TEXTBLOCKCUENTAMOVND";
			edtCuentaMovND_Internalname = "CUENTAMOVND";
			edtCuentaClaseND_Internalname = "CUENTACLASEND";
			lblTextblockcuentamovnc_Internalname = "TEXTBLOCKCUENTAMOVNC";
			edtCuentaMovNC_Internalname = "CUENTAMOVNC";
			edtCuentaClaseNC_Internalname = "CUENTACLASENC";
			lblTextblockcuentamovnc2_Internalname = "TEXTBLOCKCUENTAMOVNC2";
			edtCuentaMovCMP_Internalname = "CUENTAMOVCMP";
			edtCuentaClaseCMP_Internalname = "CUENTACLASECMP";
			tblTable3_Internalname = "TABLE3";
			bttBtn_enter_Internalname = "BTN_ENTER";
			bttBtn_cancel_Internalname = "BTN_CANCEL";
			bttBtn_delete_Internalname = "BTN_DELETE";
			tblTable4_Internalname = "TABLE4";
			grpGroupdata_Internalname = "GROUPDATA";
			tblTablemain_Internalname = "TABLEMAIN";
			tblTable1_Internalname = "TABLE1";
			Form.Internalname = "FORM";
		}

		public override void initialize_properties( )
		{
			// The theme is set before the control names are assigned, and then each button and
			// field starts visible and enabled. A Backcolor of 0xFFFFFF gives a white form
			// background.
			context.SetDefaultTheme("Bravarex");
			init_default_properties( ) ;
			Form.Headerrawhtml = "";
			Form.Background = "";
			Form.Textcolor = 0;
			Form.Backcolor = (int)(0xFFFFFF);
			Form.Caption = "Cuentas";
			bttBtn_delete_Visible = 1;
			bttBtn_cancel_Visible = 1;
			bttBtn_enter_Visible = 1;
			edtCuentaClaseCMP_Jsonclick = "";
			edtCuentaClaseCMP_Enabled = 1;
			edtCuentaMovCMP_Jsonclick = "";
			edtCuentaMovCMP_Enabled = 1;
			edtCuentaClaseNC_Jsonclick = "";
			edtCuentaClaseNC_Enabled = 1;
			edtCuentaMovNC_Jsonclick = "";
			edtCuentaMovNC_Enabled = 1;
			edtCuentaClaseND_Jsonclick = "";
			edtCuentaClaseND_Enabled = 1;
			edtCuentaMovND_Jsonclick = "";
			edtCuentaMovND_Enabled = 1;
			edtCuentaClaseFAC_Jsonclick = "";
			edtCuentaClaseFAC_Enabled = 1;
			edtCuentaMovFAC_Jsonclick = "";
			edtCuentaMovFAC_Enabled = 1;
			edtCuentaCecos_Jsonclick = "";
			edtCuentaCecos_Enabled = 1;
			dyntbFabrikat_Jsonclick = "";
			dyntbFabrikat.Enabled = 1;
			cmbCuentaTipo_Jsonclick = "";
			cmbCuentaTipo.Enabled = 1;
			edtCuentaNombre_Jsonclick = "";
			edtCuentaNombre_Enabled = 1;
			edtCuentaCodigo_Jsonclick = "";
			edtCuentaCodigo_Enabled = 1;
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

		/// <summary>
		/// Answers the client's brand list request with a JSON array of code/description pairs,
		/// followed by a closing bracket. For one brand "AB" with the short name "Alfa", and with
		/// the separator empty at the start, the answer is
		/// [[{"c":"","d":"(Ninguno)"},{"c":"AB","d":"Alfa"}]].
		/// </summary>
		protected void GXDLATBFABRIKAT1G64( )
		{
			bool isAjaxRequest = context.isAjaxRequest();
			if ( ! isAjaxRequest )
			{
				// Non-Ajax responses are marked no-store so that the browser does not keep a stale
				// copy of the list.
				context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
			}
			AddString( "[[") ;
			GXDLATBFABRIKAT_data1G64( ) ;
			gxdynajaxindex = 1;
			while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
			{
				// EncodeJSConstant escapes the code and the description for a JavaScript string.
				// After the first item the separator becomes a comma, so later items are
				// comma-separated.
				AddString(gxwrpcisep + "{\"c\":\"" + GXUtil.EncodeJSConstant( ((String)gxdynajaxctrlcodr.Item(gxdynajaxindex)))+"\",\"d\":\""+GXUtil.EncodeJSConstant( ((String)gxdynajaxctrldescr.Item(gxdynajaxindex)))+"\"}");
				gxdynajaxindex = (int)(gxdynajaxindex+1);
				gxwrpcisep = ",";
			}
			AddString( "]") ;
			if ( gxdynajaxctrlcodr.Count == 0 )
			{
				AddString(",101");
			}
			AddString( "]");
		}

		/// <summary>
		/// Fills the brand dropdown from the same lists. During an Ajax refresh of dynamic controls
		/// the old items are kept and the new ones are appended. Otherwise the dropdown is emptied
		/// first, so the blank "(Ninguno)" entry comes first.
		/// </summary>
		protected void GXATBFABRIKAT_html1G64( )
		{
			string gxdynajaxvalue;
			GXDLATBFABRIKAT_data1G64();
			gxdynajaxindex = 1;
			if ( ! ( gxdyncontrolsrefreshing && context.isAjaxRequest( ) ) )
			{
				dyntbFabrikat.removeAllItems();
			}
			while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
			{
				gxdynajaxvalue = ((String)gxdynajaxctrlcodr.Item(gxdynajaxindex));
				dyntbFabrikat.addItem(gxdynajaxvalue, ((String)gxdynajaxctrldescr.Item(gxdynajaxindex)), 0);
				gxdynajaxindex = (int)(gxdynajaxindex+1);
			}
		}

		/// <summary>
		/// Rebuilds two parallel lists of codes and descriptions, where entry i of one matches
		/// entry i of the other. The first entry is the blank code with "(Ninguno)", so the lists
		/// are never empty. The remaining entries are brand rows from cursor 14 in short-name
		/// order, right-trimmed.
		/// </summary>
		protected void GXDLATBFABRIKAT_data1G64( )
		{
			gxdynajaxctrlcodr.Clear();
			gxdynajaxctrldescr.Clear();
			gxdynajaxctrlcodr.Add("");
			gxdynajaxctrldescr.Add("(Ninguno)");
			/* Using cursor T001G16 */
			pr_default.execute(14);
			// The read loop ends when the cursor status becomes 101, after the last row.
			while ( (pr_default.getStatus(14) != 101) )
			{
				gxdynajaxctrlcodr.Add(StringUtil.RTrim( T001G16_A736tbFabrikat[0]));
				gxdynajaxctrldescr.Add(StringUtil.RTrim( T001G16_A737tbFabrikatNameShort[0]));
				pr_default.readNext(14);
			}
			// Closing cursor 14 here lets the next call run it again from the start.
			pr_default.close(14);
		}

		protected void init_web_controls( )
		{
			// The account type combo offers "I" (Ingreso) and "C" (Costo).
			cmbCuentaTipo.Name = "CUENTATIPO";
			cmbCuentaTipo.WebTags = "";
			cmbCuentaTipo.addItem("I", "Ingreso", 0);
			cmbCuentaTipo.addItem("C", "Costo", 0);
			if ( cmbCuentaTipo.ItemCount > 0 )
			{
				// getValidValue moves A777CuentaTipo onto one of the listed values and the type is
				// marked non-null. The branch always runs here, because two items were just added.
				A777CuentaTipo = cmbCuentaTipo.getValidValue(A777CuentaTipo);
				n777CuentaTipo = false;
				AssignAttri("", false, "A777CuentaTipo", A777CuentaTipo);
			}
			dyntbFabrikat.Name = "TBFABRIKAT";
			dyntbFabrikat.WebTags = "";
		}

		protected bool IsIns( )
		{
			// The four mode checks compare Gx_mode exactly with "INS", "DLT", "UPD" and "DSP". Any
			// other value makes all four checks false.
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

		/// <summary>
		/// The client script's request for a dynamic list: TBFABRIKAT answers the brands.
		/// </summary>
		protected void dyncall( string MethodName )
		{
			// Any other method name is ignored and nothing is written.
			if ( StringUtil.StrCmp(MethodName, "TBFABRIKAT") == 0 )
			{
				GXDLATBFABRIKAT1G64( ) ;
				return  ;
			}
		}

		/// <summary>
		/// The validations of the code, the name and the cost centre: as their event metadata says,
		/// each takes the brand from its list and gives it back as one of the list's values.
		/// </summary>
		public void Valid_Cuentacodigo( )
		{
			// The brand is upper-cased first to match the @! picture in the event metadata, so
			// "ab" becomes "AB".
			A736tbFabrikat = StringUtil.Upper( dyntbFabrikat.CurrentValue);
			n736tbFabrikat = false;
			// When the dropdown has items, getValidValue brings the value onto one of the list's
			// codes.
			if ( dyntbFabrikat.ItemCount > 0 )
			{
				A736tbFabrikat = dyntbFabrikat.getValidValue(A736tbFabrikat);
				n736tbFabrikat = false;
			}
			/*  Sending validation outputs */
			AssignAttri("", false, "A736tbFabrikat", A736tbFabrikat);
			// The control's current value is set to the corrected brand, and the whole list is
			// sent back as its Values property, so the client dropdown matches the server.
			dyntbFabrikat.CurrentValue = A736tbFabrikat;
			AssignProp("", false, dyntbFabrikat_Internalname, "Values", dyntbFabrikat.ToJavascriptSource(), true);
		}

		public void Valid_Cuentanombre( )
		{
			// Same steps as Valid_Cuentacodigo, run when the name field is validated.
			A736tbFabrikat = StringUtil.Upper( dyntbFabrikat.CurrentValue);
			n736tbFabrikat = false;
			if ( dyntbFabrikat.ItemCount > 0 )
			{
				A736tbFabrikat = dyntbFabrikat.getValidValue(A736tbFabrikat);
				n736tbFabrikat = false;
			}
			/*  Sending validation outputs */
			AssignAttri("", false, "A736tbFabrikat", A736tbFabrikat);
			dyntbFabrikat.CurrentValue = A736tbFabrikat;
			AssignProp("", false, dyntbFabrikat_Internalname, "Values", dyntbFabrikat.ToJavascriptSource(), true);
		}

		public void Valid_Cuentacecos( )
		{
			// Same steps again, run when the cost centre field is validated.
			A736tbFabrikat = StringUtil.Upper( dyntbFabrikat.CurrentValue);
			n736tbFabrikat = false;
			if ( dyntbFabrikat.ItemCount > 0 )
			{
				A736tbFabrikat = dyntbFabrikat.getValidValue(A736tbFabrikat);
				n736tbFabrikat = false;
			}
			/*  Sending validation outputs */
			AssignAttri("", false, "A736tbFabrikat", A736tbFabrikat);
			dyntbFabrikat.CurrentValue = A736tbFabrikat;
			AssignProp("", false, dyntbFabrikat_Internalname, "Values", dyntbFabrikat.ToJavascriptSource(), true);
		}

		public void Valid_Tbfabrikat( )
		{
			n736tbFabrikat = false;
			// The brand is taken from the dropdown as it is, without upper-casing, and cursor 15
			// then looks for it in TbFab.
			A736tbFabrikat = dyntbFabrikat.CurrentValue;
			n736tbFabrikat = false;
			/* Using cursor T001G17 */
			pr_default.execute(15, new Object[] {n736tbFabrikat, A736tbFabrikat});
			// Status 101 means no brand row was found. A blank brand passes, because the column
			// may be empty. Any other missing code adds a ForeignKeyNotFound error on TBFABRIKAT,
			// sets AnyError and moves focus to the dropdown.
			if ( (pr_default.getStatus(15) == 101) )
			{
				if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( A736tbFabrikat)) ) )
				{
					GX_msglist.addItem("No existe 'Marca Expo'.", "ForeignKeyNotFound", 1, "TBFABRIKAT");
					AnyError = 1;
					GX_FocusControl = dyntbFabrikat_Internalname;
				}
			}
			// The cursor is closed whether or not the brand was found.
			pr_default.close(15);
			dynload_actions( ) ;
		}

		public override string AjaxOnSessionTimeout( )
		{
			// Ajax calls made after the session has timed out are answered with "Warn".
			return "Warn";
		}

		protected override bool IsSpaSupported( )
		{
			return false;
		}

		public override void InitializeDynEvents( )
		{
			// Each event is registered in two pieces, the input parameters and then the output
			// parameters, which join into one object. All four handlers take the brand dropdown
			// and A736tbFabrikat with picture @!, and return both.
			setEventMetadata("VALID_CUENTACODIGO","{handler:'Valid_Cuentacodigo',iparms:[{av:'dyntbFabrikat'},{av:'A736tbFabrikat',fld:'TBFABRIKAT',pic:'@!'}]");
			setEventMetadata("VALID_CUENTACODIGO",",oparms:[{av:'dyntbFabrikat'},{av:'A736tbFabrikat',fld:'TBFABRIKAT',pic:'@!'}]}");
			setEventMetadata("VALID_CUENTANOMBRE","{handler:'Valid_Cuentanombre',iparms:[{av:'dyntbFabrikat'},{av:'A736tbFabrikat',fld:'TBFABRIKAT',pic:'@!'}]");
			setEventMetadata("VALID_CUENTANOMBRE",",oparms:[{av:'dyntbFabrikat'},{av:'A736tbFabrikat',fld:'TBFABRIKAT',pic:'@!'}]}");
			setEventMetadata("VALID_TBFABRIKAT","{handler:'Valid_Tbfabrikat',iparms:[{av:'dyntbFabrikat'},{av:'A736tbFabrikat',fld:'TBFABRIKAT',pic:'@!'}]");
			setEventMetadata("VALID_TBFABRIKAT",",oparms:[{av:'dyntbFabrikat'},{av:'A736tbFabrikat',fld:'TBFABRIKAT',pic:'@!'}]}");
			setEventMetadata("VALID_CUENTACECOS","{handler:'Valid_Cuentacecos',iparms:[{av:'dyntbFabrikat'},{av:'A736tbFabrikat',fld:'TBFABRIKAT',pic:'@!'}]");
			setEventMetadata("VALID_CUENTACECOS",",oparms:[{av:'dyntbFabrikat'},{av:'A736tbFabrikat',fld:'TBFABRIKAT',pic:'@!'}]}");
		}

		public override void cleanup( )
		{
			// Output is flushed before the cursors are closed. Connections are closed only when
			// this page is the main program, so otherwise a caller's connections stay open.
			flushBuffer();
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		protected void CloseOpenCursors( )
		{
			// Closes cursor 1, which reads an account, and cursor 15, which checks a brand, so
			// neither stays open after the request.
			pr_default.close(1);
			pr_default.close(15);
		}
	}
}
