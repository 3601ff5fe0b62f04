/*
 * Prepares the consultadte web page before it handles requests: it names its controls, sets their
 * display defaults, resets its state and wires its data access. init_default_properties gives each
 * control field the string id that the client side and the event metadata use;
 * initialize_properties sets the theme, calls it, then sets visibility, enabled flags, grid style
 * and page size. initialize gives every variable a non-null starting value and builds one-element
 * result buffers for four queries, handing them to the data store provider in a fixed order.
 * InitializeDynEvents declares which variables each validation handler reads and writes back, and
 * cleanup flushes output and releases database resources.
 */
using System;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.XML;
using System.Web.UI;
namespace GeneXus.Programs {
   public partial class consultadte : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
		/// <summary>
		/// Each string set here is the id that both the client side and the server use for that
		/// control. For example, dynavSistemaidfiltro gets "vSISTEMAIDFILTRO", the same fld value
		/// that InitializeDynEvents lists for every handler, so renaming one without the other puts
		/// them out of step.
		/// </summary>
		protected void init_default_properties( )
		{
			lblTxtsoporte_Internalname = "TXTSOPORTE";
			tblTable2_Internalname = "TABLE2";
			lblTextblock1_Internalname = "TEXTBLOCK1";
			imgImage1_Internalname = "IMAGE1";
			cmbavTipodte_Internalname = "vTIPODTE";
			lblTextblock2_Internalname = "TEXTBLOCK2";
			imgImage3_Internalname = "IMAGE3";
			edtavFolio_Internalname = "vFOLIO";
			lblTextblock5_Internalname = "TEXTBLOCK5";
			imgImage5_Internalname = "IMAGE5";
			edtavFchemis_Internalname = "vFCHEMIS";
			lblTextblock3_Internalname = "TEXTBLOCK3";
			imgImage7_Internalname = "IMAGE7";
			edtavRutrecep_Internalname = "vRUTRECEP";
			lblTextblock4_Internalname = "TEXTBLOCK4";
			cmbavSiicode_Internalname = "vSIICODE";
			lblTextblock6_Internalname = "TEXTBLOCK6";
			cmbavSiiestado_Internalname = "vSIIESTADO";
			bttButton1_Internalname = "BUTTON1";
			lblTextblock8_Internalname = "TEXTBLOCK8";
			imgImage2_Internalname = "IMAGE2";
			dynavSistemaidfiltro_Internalname = "vSISTEMAIDFILTRO";
			lblTextblock10_Internalname = "TEXTBLOCK10";
			imgImage4_Internalname = "IMAGE4";
			edtavVfolio_Internalname = "vVFOLIO";
			lblTextblock7_Internalname = "TEXTBLOCK7";
			imgImage6_Internalname = "IMAGE6";
			edtavFchemister_Internalname = "vFCHEMISTER";
			lblTextblock9_Internalname = "TEXTBLOCK9";
			cmbavSiicodesignature_Internalname = "vSIICODESIGNATURE";
			tblTable5_Internalname = "TABLE5";
			grpGroup1_Internalname = "GROUP1";
			bttButton2_Internalname = "BUTTON2";
			lblTextblock11_Internalname = "TEXTBLOCK11";
			imgImage8_Internalname = "IMAGE8";
			lblTextblock12_Internalname = "TEXTBLOCK12";
			edtavImgmodificar_Internalname = "vIMGMODIFICAR";
			edttbCountry_Internalname = "TBCOUNTRY";
			edtavCuenta_Internalname = "vCUENTA";
			cmbTipoDTE_Internalname = "TIPODTE";
			edtFolio_Internalname = "FOLIO";
			edtavImgsii_Internalname = "vIMGSII";
			edtavSistemadescripcion_Internalname = "vSISTEMADESCRIPCION";
			edtavSistemaid_Internalname = "vSISTEMAID";
			edtFchEmis_Internalname = "FCHEMIS";
			edtRutEmisor_Internalname = "RUTEMISOR";
			edtRutRecep_Internalname = "RUTRECEP";
			edtRznSocRecep_Internalname = "RZNSOCRECEP";
			edtMntTotal_Internalname = "MNTTOTAL";
			cmbSiiCode_Internalname = "SIICODE";
			cmbSiiCodeSignature_Internalname = "SIICODESIGNATURE";
			edtavImgcode_Internalname = "vIMGCODE";
			cmbSiiEstado_Internalname = "SIIESTADO";
			edtavImgest_Internalname = "vIMGEST";
			edtavImgok_Internalname = "vIMGOK";
			edtSiiUsrDealer_Internalname = "SIIUSRDEALER";
			Gxui_message1_Internalname = "GXUI_MESSAGE1";
			tblTable3_Internalname = "TABLE3";
			tblTable4_Internalname = "TABLE4";
			tblTable1_Internalname = "TABLE1";
			// Form gets a new GXWebForm in initialize, so this name only stays on the form in use
			// if this assignment runs after that replacement.
			Form.Internalname = "FORM";
			subGrid2_Internalname = "GRID2";
		}

		public override void initialize_properties( )
		{
			// The theme is set first, then the internal names, so every default that follows
			// applies to controls whose ids are already fixed.
			context.SetDefaultTheme("Bravarex");
			init_default_properties( ) ;
			// From here on, grid columns get an empty Jsonclick and a Visible and Enabled value;
			// labels and filter fields only get an empty Jsonclick.
			subGrid2_Allowcollapsing = 0;
			subGrid2_Allowselection = 0;
			subGrid2_Header = "";
			edtSiiUsrDealer_Jsonclick = "";
			edtavImgok_Jsonclick = "";
			edtavImgok_Visible = -1;
			edtavImgok_Enabled = 1;
			edtavImgest_Jsonclick = "";
			edtavImgest_Visible = -1;
			edtavImgest_Enabled = 1;
			cmbSiiEstado_Jsonclick = "";
			edtavImgcode_Jsonclick = "";
			edtavImgcode_Visible = -1;
			edtavImgcode_Enabled = 1;
			cmbSiiCodeSignature_Jsonclick = "";
			cmbSiiCode_Jsonclick = "";
			edtMntTotal_Jsonclick = "";
			edtRznSocRecep_Jsonclick = "";
			edtRutRecep_Jsonclick = "";
			edtRutEmisor_Jsonclick = "";
			edtFchEmis_Jsonclick = "";
			edtavSistemaid_Jsonclick = "";
			// Of the grid columns given a Visible value here, edtavSistemaid is the only one set
			// to 0; the description and image columns beside it get -1.
			edtavSistemaid_Visible = 0;
			// initialize sets Enabled to 0 for Cuenta, Sistemadescripcion and Sistemaid, so their
			// final state depends on which of the two methods runs last.
			edtavSistemaid_Enabled = 1;
			edtavSistemadescripcion_Jsonclick = "";
			edtavSistemadescripcion_Visible = -1;
			edtavSistemadescripcion_Enabled = 1;
			edtavImgsii_Jsonclick = "";
			edtavImgsii_Visible = -1;
			edtavImgsii_Enabled = 1;
			edtFolio_Jsonclick = "";
			cmbTipoDTE_Jsonclick = "";
			edtavCuenta_Jsonclick = "";
			edtavCuenta_Visible = -1;
			edtavCuenta_Enabled = 1;
			edttbCountry_Jsonclick = "";
			edtavImgmodificar_Jsonclick = "";
			edtavImgmodificar_Visible = -1;
			edtavImgmodificar_Enabled = 1;
			// The grid's CSS class and, further down, its row background style are set here; the
			// message control gets a placeholder title and an icon name.
			subGrid2_Class = "WorkWith";
			cmbavSiicodesignature_Jsonclick = "";
			edtavFchemister_Jsonclick = "";
			edtavVfolio_Jsonclick = "";
			dynavSistemaidfiltro_Jsonclick = "";
			cmbavSiiestado_Jsonclick = "";
			cmbavSiicode_Jsonclick = "";
			edtavRutrecep_Jsonclick = "";
			edtavFchemis_Jsonclick = "";
			edtavFolio_Jsonclick = "";
			cmbavTipodte_Jsonclick = "";
			Gxui_message1_Title = "Title";
			subGrid2_Backcolorstyle = 2;
			Gxui_message1_Icon = "info";
			Form.Headerrawhtml = "";
			Form.Background = "";
			Form.Textcolor = 0;
			Form.Backcolor = (int)(0xFFFFFF);
			// The caption is the page title shown in the browser.
			Form.Caption = "Consulta DTE";
			// GRID2 is paged at 25 rows per page.
			subGrid2_Rows = 25;
		}

		/// <summary>
		/// The returned string tells the framework how to react when an Ajax call finds the session
		/// expired.
		/// </summary>
		public override string AjaxOnSessionTimeout( )
		{
			return "Warn";
		}

		/// <summary>
		/// Returning false opts this page out of single-page navigation, so it is loaded as a whole
		/// page.
		/// </summary>
		protected override bool IsSpaSupported( )
		{
			return false;
		}

		/// <summary>
		/// Each event is registered in two calls under the same key: the first string opens the
		/// object with the handler and its iparms, and the second starts with ",oparms" and closes
		/// the brace, so together they form one description. Every handler here takes and returns
		/// the same three entries: the AV30tbCountry variable, the dynavSistemaidfiltro control and
		/// AV37SistemaIDFiltro.
		/// </summary>
		public override void InitializeDynEvents( )
		{
			setEventMetadata("VALIDV_FCHEMIS","{handler:'Validv_Fchemis',iparms:[{av:'AV30tbCountry',fld:'vTBCOUNTRY',pic:'@!'},{av:'dynavSistemaidfiltro'},{av:'AV37SistemaIDFiltro',fld:'vSISTEMAIDFILTRO',pic:''}]");
			setEventMetadata("VALIDV_FCHEMIS",",oparms:[{av:'AV30tbCountry',fld:'vTBCOUNTRY',pic:'@!'},{av:'dynavSistemaidfiltro'},{av:'AV37SistemaIDFiltro',fld:'vSISTEMAIDFILTRO',pic:''}]}");
			setEventMetadata("VALIDV_FCHEMISTER","{handler:'Validv_Fchemister',iparms:[{av:'AV30tbCountry',fld:'vTBCOUNTRY',pic:'@!'},{av:'dynavSistemaidfiltro'},{av:'AV37SistemaIDFiltro',fld:'vSISTEMAIDFILTRO',pic:''}]");
			setEventMetadata("VALIDV_FCHEMISTER",",oparms:[{av:'AV30tbCountry',fld:'vTBCOUNTRY',pic:'@!'},{av:'dynavSistemaidfiltro'},{av:'AV37SistemaIDFiltro',fld:'vSISTEMAIDFILTRO',pic:''}]}");
			setEventMetadata("VALID_TBCOUNTRY","{handler:'Valid_Tbcountry',iparms:[{av:'AV30tbCountry',fld:'vTBCOUNTRY',pic:'@!'},{av:'dynavSistemaidfiltro'},{av:'AV37SistemaIDFiltro',fld:'vSISTEMAIDFILTRO',pic:''}]");
			setEventMetadata("VALID_TBCOUNTRY",",oparms:[{av:'AV30tbCountry',fld:'vTBCOUNTRY',pic:'@!'},{av:'dynavSistemaidfiltro'},{av:'AV37SistemaIDFiltro',fld:'vSISTEMAIDFILTRO',pic:''}]}");
			setEventMetadata("VALID_TIPODTE","{handler:'Valid_Tipodte',iparms:[{av:'AV30tbCountry',fld:'vTBCOUNTRY',pic:'@!'},{av:'dynavSistemaidfiltro'},{av:'AV37SistemaIDFiltro',fld:'vSISTEMAIDFILTRO',pic:''}]");
			setEventMetadata("VALID_TIPODTE",",oparms:[{av:'AV30tbCountry',fld:'vTBCOUNTRY',pic:'@!'},{av:'dynavSistemaidfiltro'},{av:'AV37SistemaIDFiltro',fld:'vSISTEMAIDFILTRO',pic:''}]}");
			setEventMetadata("VALID_FOLIO","{handler:'Valid_Folio',iparms:[{av:'AV30tbCountry',fld:'vTBCOUNTRY',pic:'@!'},{av:'dynavSistemaidfiltro'},{av:'AV37SistemaIDFiltro',fld:'vSISTEMAIDFILTRO',pic:''}]");
			setEventMetadata("VALID_FOLIO",",oparms:[{av:'AV30tbCountry',fld:'vTBCOUNTRY',pic:'@!'},{av:'dynavSistemaidfiltro'},{av:'AV37SistemaIDFiltro',fld:'vSISTEMAIDFILTRO',pic:''}]}");
			// The Valid_Siiusrdealer handler is registered under the key "NULL" instead of a
			// VALID_ name.
			setEventMetadata("NULL","{handler:'Valid_Siiusrdealer',iparms:[{av:'AV30tbCountry',fld:'vTBCOUNTRY',pic:'@!'},{av:'dynavSistemaidfiltro'},{av:'AV37SistemaIDFiltro',fld:'vSISTEMAIDFILTRO',pic:''}]");
			setEventMetadata("NULL",",oparms:[{av:'AV30tbCountry',fld:'vTBCOUNTRY',pic:'@!'},{av:'dynavSistemaidfiltro'},{av:'AV37SistemaIDFiltro',fld:'vSISTEMAIDFILTRO',pic:''}]}");
		}

		/// <summary>
		/// Pending output is flushed before cursors and connections are released. Connections are
		/// closed only when IsMain is true and are otherwise left open.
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

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Every string gets "", every date DateTime.MinValue and every object a fresh instance, so
		/// later code never meets null in these fields.
		/// </summary>
		public override void initialize( )
		{
			wcpOAV30tbCountry = "";
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			AV8FchEmis = DateTime.MinValue;
			AV21RutRecep = "";
			AV27SiiEstado = "";
			AV38FchEmisTer = DateTime.MinValue;
			// Unlike the other filters, which start empty or at MinValue, the signature filter
			// starts at 4.
			AV39SiiCodeSignature = 4;
			// The collection is created with its item type name and namespace, and it stays empty
			// until the page's events fill it.
			AV24sdtFolios = new GXBaseCollection<SdtSDTFolios_SDTFoliosItem>( context, "SDTFoliosItem", "Finanzas");
			AV37SistemaIDFiltro = "";
			GXKey = "";
			sDynURL = "";
			FormProcess = "";
			bodyStyle = "";
			GX_FocusControl = "";
			Form = new GXWebForm();
			sPrefix = "";
			Grid2Container = new GXWebGrid( context);
			sStyleString = "";
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			AV12ImgModificar = "";
			A1tbCountry = "";
			AV14ImgSii = "";
			AV41SistemaDescripcion = "";
			AV29SistemaID = "";
			A16FchEmis = DateTime.MinValue;
			A21RutEmisor = "";
			A31RutRecep = "";
			A32RznSocRecep = "";
			AV40ImgCode = "";
			A67SiiEstado = "";
			AV11ImgEst = "";
			AV13ImgOk = "";
			A69SiiUsrDealer = "";
			gxdynajaxctrlcodr = new GxStringCollection();
			gxdynajaxctrldescr = new GxStringCollection();
			gxwrpcisep = "";
			scmdbuf = "";
			// Each query gets single-element arrays that receive one row's column values per
			// fetch; each bool array beside a column is paired with that column, as with
			// n112SistemaDescripcion after A112SistemaDescripcion.
			H001M2_A110SistemaID = new string[] {""} ;
			H001M2_A112SistemaDescripcion = new string[] {""} ;
			H001M2_n112SistemaDescripcion = new bool[] {false} ;
			H001M2_A1tbCountry = new string[] {""} ;
			H001M2_A822SistemaEmitidos = new short[1] ;
			H001M2_n822SistemaEmitidos = new bool[] {false} ;
			Gx_date = DateTime.MinValue;
			lV21RutRecep = "";
			// These arrays take the columns of the row query that feeds GRID2: folio, type,
			// country, dealer, states, codes, amount, receiver, issuer and issue date.
			H001M3_A15Folio = new long[1] ;
			H001M3_A14TipoDTE = new short[1] ;
			H001M3_A1tbCountry = new string[] {""} ;
			H001M3_A69SiiUsrDealer = new string[] {""} ;
			H001M3_n69SiiUsrDealer = new bool[] {false} ;
			H001M3_A67SiiEstado = new string[] {""} ;
			H001M3_n67SiiEstado = new bool[] {false} ;
			H001M3_A610SiiCodeSignature = new short[1] ;
			H001M3_n610SiiCodeSignature = new bool[] {false} ;
			H001M3_A596SiiCode = new short[1] ;
			H001M3_n596SiiCode = new bool[] {false} ;
			H001M3_A47MntTotal = new long[1] ;
			H001M3_n47MntTotal = new bool[] {false} ;
			H001M3_A32RznSocRecep = new string[] {""} ;
			H001M3_n32RznSocRecep = new bool[] {false} ;
			H001M3_A31RutRecep = new string[] {""} ;
			H001M3_n31RutRecep = new bool[] {false} ;
			H001M3_A21RutEmisor = new string[] {""} ;
			H001M3_n21RutEmisor = new bool[] {false} ;
			H001M3_A16FchEmis = new DateTime[] {DateTime.MinValue} ;
			H001M3_n16FchEmis = new bool[] {false} ;
			GXCCtl = "";
			forbiddenHiddens = new GXProperties();
			hsh = "";
			// This single-element array takes the GRID2 record count from its own query.
			H001M4_AGRID2_nRecordCount = new long[1] ;
			AV23sdtAcceso = new SdtSdtAcceso(context);
			// The session comes from the current context, so it reflects the request that created
			// the page.
			AV33websession = context.GetSession();
			AV32Usuario = "";
			AV5usrCross = "";
			GXt_char1 = "";
			AV47Imgsii_GXI = "";
			AV48Imgcode_GXI = "";
			AV49Imgest_GXI = "";
			AV50Imgmodificar_GXI = "";
			AV51Imgok_GXI = "";
			AV17itemFolios = new SdtSDTFolios_SDTFoliosItem(context);
			AV6window = new GeneXus.Application.GXWindow();
			AV34InvoiceType = "";
			AV22SAPSIIXML = "";
			AV19Nombre = "";
			AV36texto = "";
			H001M5_A1tbCountry = new string[] {""} ;
			H001M5_A14TipoDTE = new short[1] ;
			H001M5_A15Folio = new long[1] ;
			H001M5_A66DTESIIEstado = new short[1] ;
			H001M5_n66DTESIIEstado = new bool[] {false} ;
			H001M5_A6DTEName = new string[] {""} ;
			A6DTEName = "";
			GXt_char2 = "";
			TempTags = "";
			ClassString = "";
			StyleString = "";
			bttButton2_Jsonclick = "";
			lblTextblock11_Jsonclick = "";
			sImgUrl = "";
			lblTextblock12_Jsonclick = "";
			ucGxui_message1 = new GXUserControl();
			lblTextblock1_Jsonclick = "";
			lblTextblock2_Jsonclick = "";
			lblTextblock5_Jsonclick = "";
			lblTextblock3_Jsonclick = "";
			lblTextblock4_Jsonclick = "";
			lblTextblock6_Jsonclick = "";
			bttButton1_Jsonclick = "";
			lblTextblock8_Jsonclick = "";
			lblTextblock10_Jsonclick = "";
			lblTextblock7_Jsonclick = "";
			lblTextblock9_Jsonclick = "";
			lblTxtsoporte_Jsonclick = "";
			BackMsgLst = new GeneXus.Application.msglist();
			LclMsgLst = new GeneXus.Application.msglist();
			Grid2Row = new GXWebRow();
			subGrid2_Linesclass = "";
			ROClassString = "";
			Grid2Column = new GXWebColumn();
			// The four buffer groups are matched by position to the statements of
			// consultadte__default: H001M2, H001M3, H001M4 and H001M5 in that order. Inside a
			// group, the array order must match the column order of its statement, or fetched
			// values land in the wrong fields.
			pr_default = new DataStoreProvider(context, new consultadte__default(),
				new Object[][] {
					new Object[] {
					H001M2_A110SistemaID, H001M2_A112SistemaDescripcion, H001M2_n112SistemaDescripcion, H001M2_A1tbCountry, H001M2_A822SistemaEmitidos, H001M2_n822SistemaEmitidos
					}
					, new Object[] {
					H001M3_A15Folio, H001M3_A14TipoDTE, H001M3_A1tbCountry, H001M3_A69SiiUsrDealer, H001M3_n69SiiUsrDealer, H001M3_A67SiiEstado, H001M3_n67SiiEstado, H001M3_A610SiiCodeSignature, H001M3_n610SiiCodeSignature, H001M3_A596SiiCode,
					H001M3_n596SiiCode, H001M3_A47MntTotal, H001M3_n47MntTotal, H001M3_A32RznSocRecep, H001M3_n32RznSocRecep, H001M3_A31RutRecep, H001M3_n31RutRecep, H001M3_A21RutEmisor, H001M3_n21RutEmisor, H001M3_A16FchEmis,
					H001M3_n16FchEmis
					}
					, new Object[] {
					H001M4_AGRID2_nRecordCount
					}
					, new Object[] {
					H001M5_A1tbCountry, H001M5_A14TipoDTE, H001M5_A15Folio, H001M5_A66DTESIIEstado, H001M5_n66DTESIIEstado, H001M5_A6DTEName
					}
				}
			);
			// Gx_date is replaced with today's date from the context, overwriting the MinValue it
			// was given above; the next assignment sets the same value again.
			Gx_date = DateTimeUtil.Today( context);
			/* GeneXus formulas. */
			Gx_date = DateTimeUtil.Today( context);
			// The context's error code is reset so that a later check does not see a leftover
			// value.
			context.Gx_err = 0;
			// These three controls are made read-only, overriding the Enabled value of 1 that
			// initialize_properties assigns.
			edtavCuenta_Enabled = 0;
			edtavSistemadescripcion_Enabled = 0;
			edtavSistemaid_Enabled = 0;
		}
	}

}
