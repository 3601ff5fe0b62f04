/*
 * Builds the server side of a parameters maintenance web form. It gives each control the name it
 * uses in the page and sets the default look and enabled state of every control. It also loads the
 * system dropdown from a database cursor filtered by country, and renders new rows for two grids
 * during Ajax calls. GXDLAPARSISTEMAID_data0A11 fills two parallel lists, gxdynajaxctrlcodr and
 * gxdynajaxctrldescr. Both the JSON writer and the dropdown filler then read those lists by the
 * same 1-based index. initialize_properties runs init_default_properties first, because later
 * calls such as AssignProp address controls through those names.
 */
using System;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GeneXus.Programs
{
	public partial class erpparametros : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Maps each control field to the upper-case ID it carries in the rendered page and in Ajax
		/// messages. AssignProp calls elsewhere, such as in init_web_controls and Valid_Tbcountry,
		/// look controls up through these fields, so the names must be set before those calls run.
		/// initialize_properties calls this method before anything else.
		/// </summary>
		protected void init_default_properties()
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
			lblTextblockparcodigo_Internalname = "TEXTBLOCKPARCODIGO";
			edtParCodigo_Internalname = "PARCODIGO";
			lblTextblock12_Internalname = "TEXTBLOCK12";
			edtParDescripcion_Internalname = "PARDESCRIPCION";
			lblTextblocktbcountry2_Internalname = "TEXTBLOCKTBCOUNTRY2";
			lblTextblock1_Internalname = "TEXTBLOCK1";
			lblTextblockparsistemaid_Internalname = "TEXTBLOCKPARSISTEMAID";
			dynParSistemaID_Internalname = "PARSISTEMAID";
			lblTextblockparftpserver2_Internalname = "TEXTBLOCKPARFTPSERVER2";
			edtParFTPPdfServer_Internalname = "PARFTPPDFSERVER";
			lblTextblockparrutalectura_Internalname = "TEXTBLOCKPARRUTALECTURA";
			edtParRutaLectura_Internalname = "PARRUTALECTURA";
			lblTextblockparftpuser2_Internalname = "TEXTBLOCKPARFTPUSER2";
			edtParFTPPdfUser_Internalname = "PARFTPPDFUSER";
			lblTextblockparftppasswd2_Internalname = "TEXTBLOCKPARFTPPASSWD2";
			edtParFTPPdfPasswd_Internalname = "PARFTPPDFPASSWD";
			tblTable5_Internalname = "TABLE5";
			lblTextblockparrutaproceso_Internalname = "TEXTBLOCKPARRUTAPROCESO";
			edtParRutaProceso_Internalname = "PARRUTAPROCESO";
			lblTextblock13_Internalname = "TEXTBLOCK13";
			edtParRutaPDFLectura_Internalname = "PARRUTAPDFLECTURA";
			lblTextblockparempcod_Internalname = "TEXTBLOCKPAREMPCOD";
			edtParEmpCod_Internalname = "PAREMPCOD";
			lblTextblock15_Internalname = "TEXTBLOCK15";
			edtParRUTsmsg_Internalname = "PARRUTSMSG";
			tblTable6_Internalname = "TABLE6";
			lblTextblock14_Internalname = "TEXTBLOCK14";
			edtParRutaPDFGraba_Internalname = "PARRUTAPDFGRABA";
			lblTextblock7_Internalname = "TEXTBLOCK7";
			chkParMantencion_Internalname = "PARMANTENCION";
			lblTextblock3_Internalname = "TEXTBLOCK3";
			cmbParWsSigna_Internalname = "PARWSSIGNA";
			lblTextblock16_Internalname = "TEXTBLOCK16";
			edtParVigFolios_Internalname = "PARVIGFOLIOS";
			lblTextblock17_Internalname = "TEXTBLOCK17";
			tblTable3_Internalname = "TABLE3";
			lblTextblockparrutapdfurl_Internalname = "TEXTBLOCKPARRUTAPDFURL";
			edtParRutaPDFURL_Internalname = "PARRUTAPDFURL";
			lblTextblock6_Internalname = "TEXTBLOCK6";
			lblTextblock2_Internalname = "TEXTBLOCK2";
			lblTextblockparrutasapgraba4_Internalname = "TEXTBLOCKPARRUTASAPGRABA4";
			edtParImpresora_Internalname = "PARIMPRESORA";
			lblTextblocksegundos_Internalname = "TEXTBLOCKSEGUNDOS";
			edtParSignatureSegundos_Internalname = "PARSIGNATURESEGUNDOS";
			tblTable12_Internalname = "TABLE12";
			lblTextblockparftpserver_Internalname = "TEXTBLOCKPARFTPSERVER";
			edtParFTPServer_Internalname = "PARFTPSERVER";
			lblTextblock4_Internalname = "TEXTBLOCK4";
			edtParRutaExcel_Internalname = "PARRUTAEXCEL";
			lblTextblockparftpuser_Internalname = "TEXTBLOCKPARFTPUSER";
			edtParFTPUser_Internalname = "PARFTPUSER";
			lblTextblockparftppasswd_Internalname = "TEXTBLOCKPARFTPPASSWD";
			edtParFTPPasswd_Internalname = "PARFTPPASSWD";
			tblTable4_Internalname = "TABLE4";
			lblTextblock5_Internalname = "TEXTBLOCK5";
			edtParRutaLinkExcel_Internalname = "PARRUTALINKEXCEL";
			lblTextblock9_Internalname = "TEXTBLOCK9";
			edtParFTPRuta_Internalname = "PARFTPRUTA";
			lblTextblock10_Internalname = "TEXTBLOCK10";
			edtParFTPRutaOrigen_Internalname = "PARFTPRUTAORIGEN";
			lblTextblock8_Internalname = "TEXTBLOCK8";
			edtParImagenMenu_Internalname = "PARIMAGENMENU";
			lblTextblock11_Internalname = "TEXTBLOCK11";
			edtParFTPRutaDestino_Internalname = "PARFTPRUTADESTINO";
			tblTable13_Internalname = "TABLE13";
			Parhtmllogin_Internalname = "PARHTMLLOGIN";
			lblTitlearchivos2_Internalname = "TITLEARCHIVOS2";
			tblTable10_Internalname = "TABLE10";
			edtParImgId_Internalname = "PARIMGID";
			edtParImgLogin_Internalname = "PARIMGLOGIN";
			edtParImName_Internalname = "PARIMNAME";
			edtParImgExt_Internalname = "PARIMGEXT";
			tblTable7_Internalname = "TABLE7";
			lblTitlearchivos_Internalname = "TITLEARCHIVOS";
			tblTable9_Internalname = "TABLE9";
			edtParLinea_Internalname = "PARLINEA";
			edtParNombreArchivo_Internalname = "PARNOMBREARCHIVO";
			edtParExtensionArchivo_Internalname = "PAREXTENSIONARCHIVO";
			cmbParMetodo_Internalname = "PARMETODO";
			tblTable8_Internalname = "TABLE8";
			lblTextblock24_Internalname = "TEXTBLOCK24";
			lblTextblock18_Internalname = "TEXTBLOCK18";
			edtParSignatureBase_Internalname = "PARSIGNATUREBASE";
			lblTextblock26_Internalname = "TEXTBLOCK26";
			edtParSignatureWSUser_Internalname = "PARSIGNATUREWSUSER";
			lblTextblock19_Internalname = "TEXTBLOCK19";
			edtParSignatureServer_Internalname = "PARSIGNATURESERVER";
			lblTextblock27_Internalname = "TEXTBLOCK27";
			edtParSignatureWSClave_Internalname = "PARSIGNATUREWSCLAVE";
			lblTextblock20_Internalname = "TEXTBLOCK20";
			edtParSignaturePort_Internalname = "PARSIGNATUREPORT";
			lblTextblock21_Internalname = "TEXTBLOCK21";
			chkParSignatureSeguridad_Internalname = "PARSIGNATURESEGURIDAD";
			lblTextblock28_Internalname = "TEXTBLOCK28";
			edtParSignatureRuta_Internalname = "PARSIGNATURERUTA";
			lblTextblock22_Internalname = "TEXTBLOCK22";
			edtParSignatureUserName_Internalname = "PARSIGNATUREUSERNAME";
			lblTextblock23_Internalname = "TEXTBLOCK23";
			edtParSignaturePassword_Internalname = "PARSIGNATUREPASSWORD";
			lblTextblock25_Internalname = "TEXTBLOCK25";
			edtParSignatureSuscriber_Internalname = "PARSIGNATURESUSCRIBER";
			tblTable11_Internalname = "TABLE11";
			Gxui_tabpanel1_Internalname = "GXUI_TABPANEL1";
			bttBtn_enter_Internalname = "BTN_ENTER";
			bttBtn_cancel_Internalname = "BTN_CANCEL";
			bttBtn_delete_Internalname = "BTN_DELETE";
			tblTable14_Internalname = "TABLE14";
			grpGroupdata_Internalname = "GROUPDATA";
			tblTablemain_Internalname = "TABLEMAIN";
			tblTable1_Internalname = "TABLE1";
			Form.Internalname = "FORM";
			subGrid1_Internalname = "GRID1";
			subGriderpparametros_archivos_Internalname = "GRIDERPPARAMETROS_ARCHIVOS";
		}

		/// <summary>
		/// Applies the theme and the control names, then sets the initial state. Every edit, combo
		/// and checkbox control is enabled except edttbCountry, and every toolbar image button is
		/// visible. Neither grid allows collapsing or row selection.
		/// </summary>
		public override void initialize_properties( )
		{
			context.SetDefaultTheme("Bravarex");
			init_default_properties();
			subGriderpparametros_archivos_Allowcollapsing = 0;
			subGriderpparametros_archivos_Allowselection = 0;
			subGriderpparametros_archivos_Header = "";
			subGrid1_Allowcollapsing = 0;
			subGrid1_Allowselection = 0;
			subGrid1_Header = "";
			Form.Headerrawhtml = "";
			Form.Background = "";
			Form.Textcolor = 0;
			// The background is given as a single RGB integer, so 0xFFFFFF is white.
			Form.Backcolor = (int)(0xFFFFFF);
			Form.Caption = "Parametros";
			cmbParMetodo_Jsonclick = "";
			edtParExtensionArchivo_Jsonclick = "";
			edtParNombreArchivo_Jsonclick = "";
			edtParLinea_Jsonclick = "";
			subGriderpparametros_archivos_Class = "WorkWith";
			subGriderpparametros_archivos_Backcolorstyle = 2;
			edtParImgExt_Jsonclick = "";
			edtParImName_Jsonclick = "";
			edtParImgLogin_Jsonclick = "";
			edtParImgLogin_Parameters = "";
			edtParImgLogin_Contenttype = "";
			edtParImgId_Jsonclick = "";
			subGrid1_Class = "WorkWith";
			subGrid1_Backcolorstyle = 2;
			edtParImgLogin_Filename = "";
			edtParImgLogin_Filetype = "";
			edtParImgExt_Enabled = 1;
			edtParImName_Enabled = 1;
			edtParImgLogin_Enabled = 1;
			edtParImgId_Enabled = 1;
			cmbParMetodo.Enabled = 1;
			edtParExtensionArchivo_Enabled = 1;
			edtParNombreArchivo_Enabled = 1;
			edtParLinea_Enabled = 1;
			edtParImagenMenu_Filename = "";
			bttBtn_delete_Visible = 1;
			bttBtn_cancel_Visible = 1;
			bttBtn_enter_Visible = 1;
			edtParSignatureSuscriber_Jsonclick = "";
			edtParSignatureSuscriber_Enabled = 1;
			edtParSignaturePassword_Jsonclick = "";
			edtParSignaturePassword_Enabled = 1;
			edtParSignatureUserName_Jsonclick = "";
			edtParSignatureUserName_Enabled = 1;
			edtParSignatureRuta_Jsonclick = "";
			edtParSignatureRuta_Enabled = 1;
			chkParSignatureSeguridad.Enabled = 1;
			edtParSignaturePort_Jsonclick = "";
			edtParSignaturePort_Enabled = 1;
			edtParSignatureWSClave_Jsonclick = "";
			edtParSignatureWSClave_Enabled = 1;
			edtParSignatureServer_Jsonclick = "";
			edtParSignatureServer_Enabled = 1;
			edtParSignatureWSUser_Jsonclick = "";
			edtParSignatureWSUser_Enabled = 1;
			edtParSignatureBase_Jsonclick = "";
			edtParSignatureBase_Enabled = 1;
			Parhtmllogin_Height = "273px";
			Parhtmllogin_Width = "750px";
			Parhtmllogin_Enabled = Convert.ToBoolean(1);
			edtParFTPRutaDestino_Jsonclick = "";
			edtParFTPRutaDestino_Enabled = 1;
			edtParImagenMenu_Jsonclick = "";
			edtParImagenMenu_Parameters = "";
			edtParImagenMenu_Contenttype = "";
			edtParImagenMenu_Filetype = "";
			edtParImagenMenu_Enabled = 1;
			edtParFTPRutaOrigen_Jsonclick = "";
			edtParFTPRutaOrigen_Enabled = 1;
			edtParFTPRuta_Jsonclick = "";
			edtParFTPRuta_Enabled = 1;
			edtParRutaLinkExcel_Jsonclick = "";
			edtParRutaLinkExcel_Enabled = 1;
			edtParFTPPasswd_Jsonclick = "";
			edtParFTPPasswd_Enabled = 1;
			edtParFTPUser_Jsonclick = "";
			edtParFTPUser_Enabled = 1;
			edtParRutaExcel_Jsonclick = "";
			edtParRutaExcel_Enabled = 1;
			edtParFTPServer_Jsonclick = "";
			edtParFTPServer_Enabled = 1;
			edtParSignatureSegundos_Jsonclick = "";
			edtParSignatureSegundos_Enabled = 1;
			edtParImpresora_Jsonclick = "";
			edtParImpresora_Enabled = 1;
			edtParRutaPDFURL_Jsonclick = "";
			edtParRutaPDFURL_Enabled = 1;
			edtParVigFolios_Jsonclick = "";
			edtParVigFolios_Enabled = 1;
			cmbParWsSigna_Jsonclick = "";
			cmbParWsSigna.Enabled = 1;
			chkParMantencion.Enabled = 1;
			edtParRutaPDFGraba_Jsonclick = "";
			edtParRutaPDFGraba_Enabled = 1;
			edtParRUTsmsg_Jsonclick = "";
			edtParRUTsmsg_Enabled = 1;
			edtParEmpCod_Jsonclick = "";
			edtParEmpCod_Enabled = 1;
			edtParRutaPDFLectura_Jsonclick = "";
			edtParRutaPDFLectura_Enabled = 1;
			edtParRutaProceso_Jsonclick = "";
			edtParRutaProceso_Enabled = 1;
			edtParFTPPdfPasswd_Jsonclick = "";
			edtParFTPPdfPasswd_Enabled = 1;
			edtParFTPPdfUser_Jsonclick = "";
			edtParFTPPdfUser_Enabled = 1;
			edtParRutaLectura_Jsonclick = "";
			edtParRutaLectura_Enabled = 1;
			edtParFTPPdfServer_Jsonclick = "";
			edtParFTPPdfServer_Enabled = 1;
			dynParSistemaID_Jsonclick = "";
			dynParSistemaID.Enabled = 1;
			edtParDescripcion_Jsonclick = "";
			edtParDescripcion_Enabled = 1;
			edtParCodigo_Jsonclick = "";
			edtParCodigo_Enabled = 1;
			edttbCountry_Jsonclick = "";
			// The country field is the only input set to disabled here. Its value is the filter
			// used to reload the system dropdown in Valid_Tbcountry.
			edttbCountry_Enabled = 0;
			// JSON list of five tab panels in which only tabPanel1 is marked selected, so the
			// first tab is the one opened initially.
			Gxui_tabpanel1_Designtimetabs = "[{\"id\":\"tabPanel1\",\"selected\":\"true\"},{\"id\":\"tabPanel2\",\"selected\":\"false\"},{\"id\":\"tabPanel3\",\"selected\":\"false\"},{\"id\":\"tabPanel4\",\"selected\":\"false\"},{\"id\":\"tabPanel5\",\"selected\":\"false\"}]";
			Gxui_tabpanel1_Height = 400;
			Gxui_tabpanel1_Width = 900;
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

		protected void dynload_actions()
		{
			/*End function dynload_actions */
		}

		/// <summary>
		/// Writes the system dropdown options straight into the response as JSON text. The outer
		/// array's first element is an array of {"c":code,"d":description} objects. For example,
		/// two rows give [[{"c":"A","d":"X"},{"c":"B","d":"Y"}]], and no rows give [[],101]. Codes
		/// and descriptions pass through EncodeJSConstant before they are placed inside the quotes.
		/// </summary>
		protected void GXDLAPARSISTEMAID0A11(string A1tbCountry)
		{
			// A no-store Cache-Control header is added only for non-Ajax requests, which tells the
			// browser not to keep a copy of this list.
			if ( ! context.isAjaxRequest( ) )
			{
				context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
			}
			AddString( "[[") ;
			// Refills the shared code and description lists for the given country before they are
			// read below.
			GXDLAPARSISTEMAID_data0A11( A1tbCountry) ;
			// The index starts at 1 and runs while it is at most Count, matching the 1-based
			// Item() access of both lists.
			gxdynajaxindex = 1;
			while ( (gxdynajaxindex <= gxdynajaxctrlcodr.Count) )
			{
				AddString( gxwrpcisep + "{\"c\":\"" + GXUtil.EncodeJSConstant( ((string)gxdynajaxctrlcodr.Item(gxdynajaxindex))) + "\"" + "," + "\"d\":\"" + GXUtil.EncodeJSConstant( ((string)gxdynajaxctrldescr.Item(gxdynajaxindex))) + "\"" + "}");
				gxdynajaxindex = (int)(gxdynajaxindex+1);
				// After the first entry the separator becomes a comma, so later entries are
				// comma-separated. The first entry is preceded by whatever gxwrpcisep held when
				// the method was entered.
				gxwrpcisep = ",";
			}
			AddString( "]");
			// 101 is the same status value the cursor loop in GXDLAPARSISTEMAID_data0A11 treats as
			// end of data, and here it is appended only when the list came back empty.
			if ( gxdynajaxctrlcodr.Count == 0 )
			{
				AddString( ",101");
			}
			AddString( "]");
		}

		/// <summary>
		/// Loads the same code and description pairs into the server-side dropdown control, using
		/// each code as the item value and each description as its text.
		/// </summary>
		protected void GXAPARSISTEMAID_html0A11(string A1tbCountry)
		{
			 GXDLAPARSISTEMAID_data0A11( A1tbCountry) ;
			gxdynajaxindex = 1;
			// Existing items are cleared unless this is an Ajax request during a dynamic-control
			// refresh. In that case the new pairs are added after whatever items the control
			// already holds.
			if ( ! ( gxdyncontrolsrefreshing && context.isAjaxRequest() ) )
			{
				dynParSistemaID.removeAllItems();
			}
			while ( (gxdynajaxindex <= gxdynajaxctrlcodr.Count) )
			{
				dynParSistemaID.addItem(((string)gxdynajaxctrlcodr.Item(gxdynajaxindex)), ((string)gxdynajaxctrldescr.Item(gxdynajaxindex)), 0);
				gxdynajaxindex = (int)(gxdynajaxindex+1);
			}
		}

		/// <summary>
		/// Reads cursor 29 with the country as its only parameter and appends one right-trimmed
		/// code and one right-trimmed description per row. Because both lists are cleared first and
		/// grow together, an index refers to the same row in each. A country with no rows leaves
		/// both lists empty.
		/// </summary>
		protected void GXDLAPARSISTEMAID_data0A11( string A1tbCountry )
		{
			gxdynajaxctrlcodr.Clear();
			gxdynajaxctrldescr.Clear();
			/* Using cursor T000A31 */
			pr_default.execute(29, new Object[] {A1tbCountry});
			// Rows are read until the cursor status is 101, and the cursor is closed once the loop
			// ends.
			while ( (pr_default.getStatus(29) != 101) )
			{
				gxdynajaxctrlcodr.Add(StringUtil.RTrim( T000A31_A110SistemaID[0]));
				gxdynajaxctrldescr.Add(StringUtil.RTrim( T000A31_A112SistemaDescripcion[0]));
				pr_default.readNext(29);
			}
			pr_default.close(29);
		}

		/// <summary>
		/// Answers an Ajax request for new Grid1 rows. Every row from nGXsfl_246_idx through
		/// nRC_GXsfl_246 inclusive is rendered in insert mode, and the whole grid container is
		/// returned as JSON. If the start index is already past nRC_GXsfl_246, no row is sent and
		/// only the container is written.
		/// </summary>
		protected void gxnrGrid1_newrow( )
		{
			GxWebStd.set_html_headers( context, 0, "", "");
			// Insert mode is set and pushed to the client before the loop, so IsIns() is true
			// while each row's defaults are applied.
			Gx_mode = "INS";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			SubsflControlProps_24630( ) ;
			while ( nGXsfl_246_idx <= nRC_GXsfl_246 )
			{
				// For each row, the form-level and grid-level standalone rules and the control
				// setup run again before SendRow0A30 emits the row.
				standaloneNotModal( ) ;
				standaloneModal( ) ;
				standaloneNotModal0A30( ) ;
				standaloneModal0A30( ) ;
				init_web_controls( ) ;
				dynload_actions( ) ;
				SendRow0A30( ) ;
				nGXsfl_246_idx = (int)(nGXsfl_246_idx+1);
				// The row suffix is the index left-padded with zeros to four digits, so index 7
				// becomes "0007". SubsflControlProps_24630 is called again after the suffix
				// changes, so it sees the next row's index.
				sGXsfl_246_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_246_idx), 4, 0), 4, "0");
				SubsflControlProps_24630( ) ;
			}
			AddString( context.httpAjaxContext.getJSONContainerResponse( Grid1Container)) ;
		}

		/// <summary>
		/// Does the same for the archivos grid, driven by the 261 counters and the 0A27 rules, and
		/// returns that grid's container as JSON.
		/// </summary>
		protected void gxnrGriderpparametros_archivos_newrow( )
		{
			GxWebStd.set_html_headers( context, 0, "", "");
			Gx_mode = "INS";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			SubsflControlProps_26127( ) ;
			while ( nGXsfl_261_idx <= nRC_GXsfl_261 )
			{
				standaloneNotModal( ) ;
				standaloneModal( ) ;
				standaloneNotModal0A27( ) ;
				standaloneModal0A27( ) ;
				init_web_controls( ) ;
				dynload_actions( ) ;
				SendRow0A27( ) ;
				nGXsfl_261_idx = (int)(nGXsfl_261_idx+1);
				// Same four-digit suffix rule as Grid1: index 12 becomes "0012".
				sGXsfl_261_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_261_idx), 4, 0), 4, "0");
				SubsflControlProps_26127( ) ;
			}
			AddString( context.httpAjaxContext.getJSONContainerResponse( Griderpparametros_archivosContainer)) ;
		}

		/// <summary>
		/// Sets names and items for the combo and checkbox controls. In insert mode it also gives
		/// blank or zero attributes their starting values, clearing each one's null flag and
		/// sending the value to the client.
		/// </summary>
		protected void init_web_controls()
		{
			dynParSistemaID.Name = "PARSISTEMAID";
			dynParSistemaID.WebTags = "";
			chkParMantencion.Name = "PARMANTENCION";
			chkParMantencion.WebTags = "";
			chkParMantencion.Caption = "";
			AssignProp("", false, chkParMantencion_Internalname, "TitleCaption", chkParMantencion.Caption, true);
			// The maintenance checkbox uses "N" as its checked value. When inserting with a blank
			// value, the attribute becomes "N" and is no longer marked null.
			chkParMantencion.CheckedValue = "N";
			if ( IsIns() && String.IsNullOrEmpty(StringUtil.RTrim( A186ParMantencion)) )
			{
				A186ParMantencion = "N";
				n186ParMantencion = false;
				AssignAttri("", false, "A186ParMantencion", A186ParMantencion);
			}
			cmbParWsSigna.Name = "PARWSSIGNA";
			cmbParWsSigna.WebTags = "";
			// The signature combo offers "1" shown as Si and "0" shown as No. In insert mode, a
			// value of 0 stays 0, but it is marked non-null and sent to the client as the
			// one-character string "0".
			cmbParWsSigna.addItem("1", "Si", 0);
			cmbParWsSigna.addItem("0", "No", 0);
			if ( cmbParWsSigna.ItemCount > 0 )
			{
				if ( IsIns() && (0==A595ParWsSigna) )
				{
					A595ParWsSigna = 0;
					n595ParWsSigna = false;
					AssignAttri("", false, "A595ParWsSigna", StringUtil.Str( (decimal)(A595ParWsSigna), 1, 0));
				}
			}
			// The method combo belongs to the archivos grid, so its name carries the current row
			// suffix. For row 3 the name is "PARMETODO_0003".
			GXCCtl = "PARMETODO_" + sGXsfl_261_idx;
			cmbParMetodo.Name = GXCCtl;
			cmbParMetodo.WebTags = "";
			cmbParMetodo.addItem("XML", "XML", 0);
			cmbParMetodo.addItem("SMSG", "SMSG", 0);
			cmbParMetodo.addItem("PDF", "PDF", 0);
			// Unlike the insert-only defaults, this check runs in every mode. A190ParMetodo is
			// passed through getValidValue against the three items and then marked non-null.
			if ( cmbParMetodo.ItemCount > 0 )
			{
				A190ParMetodo = cmbParMetodo.getValidValue(A190ParMetodo);
				n190ParMetodo = false;
			}
			chkParSignatureSeguridad.Name = "PARSIGNATURESEGURIDAD";
			chkParSignatureSeguridad.WebTags = "";
			chkParSignatureSeguridad.Caption = "";
			AssignProp("", false, chkParSignatureSeguridad_Internalname, "TitleCaption", chkParSignatureSeguridad.Caption, true);
			// The security checkbox uses "0" as its checked value. In insert mode a 0 value is
			// marked non-null and sent to the client as "0".
			chkParSignatureSeguridad.CheckedValue = "0";
			if ( IsIns() && (0==A801ParSignatureSeguridad) )
			{
				A801ParSignatureSeguridad = 0;
				n801ParSignatureSeguridad = false;
				AssignAttri("", false, "A801ParSignatureSeguridad", StringUtil.Str( (decimal)(A801ParSignatureSeguridad), 1, 0));
			}
		}

		/// <summary>
		/// This and the next three helpers compare Gx_mode by exact string match against INS, DLT,
		/// UPD and DSP. Any other mode value makes all four return false.
		/// </summary>
		protected bool IsIns( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
			{
				return true ;
			}
			return false ;
		}

		protected bool IsDlt( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
			{
				return true ;
			}
			return false ;
		}

		protected bool IsUpd( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
			{
				return true ;
			}
			return false ;
		}

		protected bool IsDsp( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
			{
				return true ;
			}
			return false ;
		}

		/// <summary>
		/// Ajax validation for the country field. It keeps the user's current system selection,
		/// reloads the dropdown for A1tbCountry, and sends both the selection and the new option
		/// list back to the client.
		/// </summary>
		public void Valid_Tbcountry( )
		{
			n111ParSistemaID = false;
			// The selection is read before the reload, because GXAPARSISTEMAID_html0A11 may clear
			// the control's items.
			A111ParSistemaID = dynParSistemaID.CurrentValue;
			n111ParSistemaID = false;
			 GXAPARSISTEMAID_html0A11( A1tbCountry) ;
			/*  Sending validation outputs */
			 dynload_actions( ) ;
			// The stored selection is checked against the reloaded items only when the list is not
			// empty. For a country with no systems, the previous value is sent back unchanged.
			if (dynParSistemaID.ItemCount > 0)
			{
				A111ParSistemaID = dynParSistemaID.getValidValue(A111ParSistemaID);
				n111ParSistemaID = false;
			}
			AssignAttri("", false, "A111ParSistemaID", StringUtil.RTrim( A111ParSistemaID));
			dynParSistemaID.CurrentValue = StringUtil.RTrim( A111ParSistemaID);
			// The full item list is sent as the control's Values property, so the browser rebuilds
			// its options for the new country.
			AssignProp("", false, dynParSistemaID_Internalname, "Values", dynParSistemaID.ToJavascriptSource(), true);
		}

		/// <summary>
		/// Gives the string "Warn" as this form's Ajax session-timeout setting.
		/// </summary>
		public override string AjaxOnSessionTimeout( )
		{
			return "Warn";
		}

		/// <summary>
		/// The form reports that it does not support single-page navigation.
		/// </summary>
		protected override bool IsSpaSupported( )
		{
			return false ;
		}

	}

}
