/*
 * Gives a web page its starting state: the names its controls render under, display defaults, and
 * empty values for its fields. It also sets up the query buffers for the page and ties them to a
 * data provider. The form is captioned "Guias de Despacho" and shows a grid of 25 rows. initialize
 * creates the fields and the data provider, initialize_properties fills in names and display
 * settings, and cleanup releases resources afterwards. The class implements IRequiresSessionState,
 * which ASP.NET requires before it gives a page read and write access to session state, so the
 * GetSession call in initialize depends on it.
 */
using System;
using GeneXus.Procedure;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.XML;
using System.Xml.Serialization;
using GeneXus.Encryption;
using GeneXus.Programs;
using GeneXus.Data.NTier;
using GeneXus.WebControls;
using System.Web.SessionState;
namespace GeneXus.Programs {
   public partial class guiasdedespacho : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Maps each control to the name it takes in the rendered form; posted values and events are
      /// matched by these names.
      /// </summary>
      protected void init_default_properties( )
      {
         // Controls bound to variables take names with a "v" prefix, such as vUSUARIO and vFOLIO.
         // Labels, tables, groups and buttons take bare upper-case names.
         lblTxtsoporte_Internalname = "TXTSOPORTE";
         tblTable2_Internalname = "TABLE2";
         lblTextblock2_Internalname = "TEXTBLOCK2";
         lblTextblock5_Internalname = "TEXTBLOCK5";
         lblTextblock1_Internalname = "TEXTBLOCK1";
         lblTextblock3_Internalname = "TEXTBLOCK3";
         lblTxtguia_Internalname = "TXTGUIA";
         lblTextblock4_Internalname = "TEXTBLOCK4";
         lblTextblock6_Internalname = "TEXTBLOCK6";
         edtavUsuario_Internalname = "vUSUARIO";
         edtavFolio_Internalname = "vFOLIO";
         edtavFchemis_Internalname = "vFCHEMIS";
         edtavFchemishasta_Internalname = "vFCHEMISHASTA";
         edtavRznsocrecep_Internalname = "vRZNSOCRECEP";
         edtavGuiachasis_Internalname = "vGUIACHASIS";
         cmbavSiiestado_Internalname = "vSIIESTADO";
         edtavSiiusrcross_Internalname = "vSIIUSRCROSS";
         bttButton1_Internalname = "BUTTON1";
         edtavUsrgdabiertas_Internalname = "vUSRGDABIERTAS";
         edtavTipodte_Internalname = "vTIPODTE";
         tblTable3_Internalname = "TABLE3";
         grpGroup2_Internalname = "GROUP2";
         bttBtnadd_Internalname = "BTNADD";
         bttButton3_Internalname = "BUTTON3";
         bttBtnlibro_Internalname = "BTNLIBRO";
         tblTable4_Internalname = "TABLE4";
         bttBtnall_Internalname = "BTNALL";
         bttBtnenviar_Internalname = "BTNENVIAR";
         Gxui_message1_Internalname = "GXUI_MESSAGE1";
         tblTable1_Internalname = "TABLE1";
         // The form and the grid get names here as well, so all parts of the page are named in one
         // place.
         Form.Internalname = "FORM";
         subGrid1_Internalname = "GRID1";
      }

      /// <summary>
      /// Sets the theme, control names and display defaults before the page renders.
      /// </summary>
      public override void initialize_properties( )
      {
         // The theme is set on the context before any control settings, so the page renders with
         // it.
         context.SetDefaultTheme("Bravarex");
         init_default_properties( );
         // Grid settings come right after the control names. These numeric codes are framework
         // values, so keep them as they are unless the grid control's own settings are changed.
         subGrid1_Allowselection = 1;
         subGrid1_Header = "";
         subGrid1_Class = "WorkWith";
         subGrid1_Backcolorstyle = 2;
         // Image controls inside the grid rows start with Visible = -1, while the filter fields
         // and buttons further down use 1. Keep each control's value in the form it already uses
         // when you change it.
         edtavImganular_Visible = -1;
         edtavImganular_Enabled = 1;
         edtavImgsend_Visible = -1;
         edtavImgsend_Enabled = 1;
         edtavImgsend_Tooltiptext = "";
         edtavImgtracking_Visible = -1;
         edtavImgtracking_Enabled = 1;
         edtavImgsii_Visible = -1;
         edtavImgsii_Enabled = 1;
         edtavImgsii_Tooltiptext = "";
         edtavImgvisualizar_Visible = -1;
         edtavImgvisualizar_Enabled = 1;
         edtavImgvisualizar_Tooltiptext = "";
         edtGuiaChasis_Visible = -1;
         chkavSw.Visible = -1;
         chkavSw.Enabled = 1;
         // The filter fields, the guide label and the action buttons all start visible. These are
         // only defaults, and later assignments can change them.
         edtavGuiachasis_Visible = 1;
         lblTxtguia_Visible = 1;
         edtavTipodte_Visible = 1;
         edtavUsuario_Visible = 1;
         edtavUsrgdabiertas_Visible = 1;
         bttBtnadd_Visible = 1;
         bttBtnall_Visible = 1;
         bttBtnenviar_Visible = 1;
         bttBtnlibro_Visible = 1;
         Gxui_message1_Title = "Title";
         Gxui_message1_Icon = "info";
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         // 0xFFFFFF is the RGB value for white, so the form background starts white and the text
         // colour starts at 0.
         Form.Backcolor = (int)(0xFFFFFF) ;
         Form.Caption = "Guias de Despacho";
         // The grid shows 25 rows at a time. For example, 60 rows of data would fill two screens
         // of 25 and leave 10 for a third.
         subGrid1_Rows = 25;
         context.GX_msglist.DisplayMode = 2;
      }

      /// <summary>
      /// Returns "Warn" as this page's response when the session expires during an Ajax request.
      /// </summary>
      public override string AjaxOnSessionTimeout( )
      {
         return "Warn";
      }

      /// <summary>
      /// Returning false opts the page out of single-page navigation, so it always loads as a full
      /// page.
      /// </summary>
      protected override bool IsSpaSupported( )
      {
         return false;
      }

      /// <summary>
      /// Closes the connections only when this page is the main program, so a caller that embeds it
      /// keeps its own open.
      /// </summary>
      public override void cleanup( )
      {
         // Buffered output is flushed first, so content already written reaches the response
         // before cursors and connections are released.
         base.flushBuffer();
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
      }

      /// <summary>
      /// Has an empty body, so the call to it in cleanup has no effect for this page.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Gives fields their starting values: strings become empty, dates become DateTime.MinValue,
      /// and codes become 0. It then creates the web objects and the data provider, and finally
      /// stamps today's date.
      /// </summary>
      public override void initialize( )
      {
         wcpOAV52tbCountry = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         // Both ends of the emission-date filter start at DateTime.MinValue, the value this class
         // uses for an empty date, as it does for A16FchEmis and Gx_date.
         AV15FchEmis = DateTime.MinValue;
         AV69FchEmisHasta = DateTime.MinValue;
         AV46RznSocRecep = "";
         AV72GuiaChasis = "";
         AV50SiiEstado = "";
         AV75SiiUsrCross = "";
         GXKey = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GX_FocusControl = "";
         Form = new GXWebForm();
         sPrefix = "";
         Grid1Container = new GXWebGrid( context);
         sStyleString = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         A1tbCountry = "";
         AV23ImgVisualizar = "";
         AV22ImgSII = "";
         AV77ImgTracking = "";
         A32RznSocRecep = "";
         AV74ImgSend = "";
         A466GuiaChasis = "";
         A16FchEmis = DateTime.MinValue;
         A67SiiEstado = "";
         A68SiiUsrCross = "";
         A506SiiUsrALias = "";
         AV21ImgAnular = "";
         gxdynajaxctrlcodr = new GxStringCollection();
         gxdynajaxctrldescr = new GxStringCollection();
         gxwrpcisep = "";
         scmdbuf = "";
         // Each H0016x array holds one element, making it a single-slot buffer that goes to the
         // data provider below. Each bool array with an "n" prefix sits next to the array for the
         // same column in the provider's list.
         H00162_A5InvoiceSiglaSII = new short[1] ;
         H00162_A136InvoiceSiglaDescripcion = new String[] {""} ;
         H00162_n136InvoiceSiglaDescripcion = new bool[] {false} ;
         H00162_A1tbCountry = new String[] {""} ;
         Gx_date = DateTime.MinValue;
         lV46RznSocRecep = "";
         lV75SiiUsrCross = "";
         lV72GuiaChasis = "";
         A69SiiUsrDealer = "";
         H00163_A69SiiUsrDealer = new String[] {""} ;
         H00163_n69SiiUsrDealer = new bool[] {false} ;
         H00163_A28FolioInterno = new long[1] ;
         H00163_n28FolioInterno = new bool[] {false} ;
         H00163_A506SiiUsrALias = new String[] {""} ;
         H00163_n506SiiUsrALias = new bool[] {false} ;
         H00163_A68SiiUsrCross = new String[] {""} ;
         H00163_n68SiiUsrCross = new bool[] {false} ;
         H00163_A67SiiEstado = new String[] {""} ;
         H00163_n67SiiEstado = new bool[] {false} ;
         H00163_A16FchEmis = new DateTime[] {DateTime.MinValue} ;
         H00163_n16FchEmis = new bool[] {false} ;
         H00163_A47MntTotal = new long[1] ;
         H00163_n47MntTotal = new bool[] {false} ;
         H00163_A466GuiaChasis = new String[] {""} ;
         H00163_n466GuiaChasis = new bool[] {false} ;
         H00163_A32RznSocRecep = new String[] {""} ;
         H00163_n32RznSocRecep = new bool[] {false} ;
         H00163_A15Folio = new long[1] ;
         H00163_A14TipoDTE = new short[1] ;
         H00163_A1tbCountry = new String[] {""} ;
         H00163_A505FolioGDMasivo = new int[1] ;
         H00163_n505FolioGDMasivo = new bool[] {false} ;
         forbiddenHiddens = new GXProperties();
         hsh = "";
         // This query has a single long buffer, named as the record count for GRID1.
         H00164_AGRID1_nRecordCount = new long[1] ;
         AV60Usuario = "";
         // Access settings and the session are objects rather than strings, so they are created
         // here instead of being cleared.
         AV70sdtAcceso = new SdtSdtAcceso(context);
         // Stores the current session object, which works only because the class implements
         // IRequiresSessionState.
         AV61WebSession = context.GetSession();
         AV78UsrTipoNC = 0;
         AV38ParRutaPDFGraba = "";
         AV39ParRutaPDFLectura = "";
         AV40ParRutaPDFURL = "";
         H00165_A2ParCodigo = new short[1] ;
         H00165_A1tbCountry = new String[] {""} ;
         H00165_A145ParRutaPDFGraba = new String[] {""} ;
         H00165_n145ParRutaPDFGraba = new bool[] {false} ;
         H00165_A144ParRutaPDFLectura = new String[] {""} ;
         H00165_n144ParRutaPDFLectura = new bool[] {false} ;
         H00165_A146ParRutaPDFURL = new String[] {""} ;
         H00165_n146ParRutaPDFURL = new bool[] {false} ;
         H00165_A3ParRutaProceso = new String[] {""} ;
         H00165_n3ParRutaProceso = new bool[] {false} ;
         H00165_A111ParSistemaID = new String[] {""} ;
         H00165_n111ParSistemaID = new bool[] {false} ;
         A145ParRutaPDFGraba = "";
         A144ParRutaPDFLectura = "";
         A146ParRutaPDFURL = "";
         A3ParRutaProceso = "";
         A111ParSistemaID = "";
         AV41ParRutaProceso = "";
         // Unlike the other parameter fields, which start empty, the system identifier starts with
         // a fixed non-empty value.
         AV8ParSistemaID = "MICROSS";
         AV83Imgtracking_GXI = "";
         AV84Imganular_GXI = "";
         AV85Imgsii_GXI = "";
         AV86Imgvisualizar_GXI = "";
         AV87Imgsend_GXI = "";
         AV7InvoiceType = "";
         AV12DTE = "";
         AV6InvoiceNumberSII = "";
         AV5InvoiceNumber = "";
         AV47SAPSIIXML = "";
         AV32Nombre = "";
         AV51SiiEstadop = "";
         AV56URL = "";
         H00166_A4SAPNumber = new String[] {""} ;
         H00166_A113InvoiceNumber = new String[] {""} ;
         H00166_A96InvoiceType = new String[] {""} ;
         H00166_A1tbCountry = new String[] {""} ;
         H00166_A150SAPSIIXML = new String[] {""} ;
         H00166_n150SAPSIIXML = new bool[] {false} ;
         H00166_A154SAPSIGPDF = new String[] {""} ;
         H00166_n154SAPSIGPDF = new bool[] {false} ;
         A4SAPNumber = "";
         A113InvoiceNumber = "";
         A96InvoiceType = "";
         A150SAPSIIXML = "";
         A154SAPSIGPDF = "";
         // The window object, the message control and the message lists are created once here and
         // then reused by the page.
         AV62window = new GeneXus.Application.GXWindow();
         H00167_A4SAPNumber = new String[] {""} ;
         H00167_A113InvoiceNumber = new String[] {""} ;
         H00167_A96InvoiceType = new String[] {""} ;
         H00167_A1tbCountry = new String[] {""} ;
         H00167_A150SAPSIIXML = new String[] {""} ;
         H00167_n150SAPSIIXML = new bool[] {false} ;
         H00167_A154SAPSIGPDF = new String[] {""} ;
         H00167_n154SAPSIGPDF = new bool[] {false} ;
         ucGxui_message1 = new GeneXus.WebControls.GXUserControl();
         AV68cFilePdf = "";
         GXt_char1 = "";
         GXt_char2 = "";
         ClassString = "";
         StyleString = "";
         TempTags = "";
         bttBtnall_Jsonclick = "";
         bttBtnenviar_Jsonclick = "";
         bttBtnadd_Jsonclick = "";
         bttButton3_Jsonclick = "";
         bttBtnlibro_Jsonclick = "";
         lblTextblock2_Jsonclick = "";
         lblTextblock5_Jsonclick = "";
         lblTextblock1_Jsonclick = "";
         lblTextblock3_Jsonclick = "";
         lblTxtguia_Jsonclick = "";
         lblTextblock4_Jsonclick = "";
         lblTextblock6_Jsonclick = "";
         bttButton1_Jsonclick = "";
         lblTxtsoporte_Jsonclick = "";
         // There are two separate message lists, BackMsgLst and LclMsgLst, so each can hold its
         // own set of messages apart from context.GX_msglist.
         BackMsgLst = new GeneXus.Application.msglist();
         LclMsgLst = new GeneXus.Application.msglist();
         Grid1Row = new GXWebRow();
         subGrid1_Linesclass = "";
         ROClassString = "";
         GXCCtl = "";
         sImgUrl = "";
         Grid1Column = new GXWebColumn();
         // The outer array lists the buffer groups from H00162 to H00167 in order, and each inner
         // array lists one group's buffers column by column. Only position ties each group to a
         // statement of guiasdedespacho__default. Adding, removing or reordering a buffer
         // therefore has to follow that class's statement and column order, or values will land in
         // the wrong fields.
         pr_default = new DataStoreProvider(context, new guiasdedespacho__default(),
            new Object[][] {
                new Object[] {
               H00162_A5InvoiceSiglaSII, H00162_A136InvoiceSiglaDescripcion, H00162_n136InvoiceSiglaDescripcion, H00162_A1tbCountry
               }
               , new Object[] {
               H00163_A69SiiUsrDealer, H00163_n69SiiUsrDealer, H00163_A28FolioInterno, H00163_n28FolioInterno, H00163_A506SiiUsrALias, H00163_n506SiiUsrALias, H00163_A68SiiUsrCross, H00163_n68SiiUsrCross, H00163_A67SiiEstado, H00163_n67SiiEstado,
               H00163_A16FchEmis, H00163_n16FchEmis, H00163_A47MntTotal, H00163_n47MntTotal, H00163_A466GuiaChasis, H00163_n466GuiaChasis, H00163_A32RznSocRecep, H00163_n32RznSocRecep, H00163_A15Folio, H00163_A14TipoDTE,
               H00163_A1tbCountry, H00163_A505FolioGDMasivo, H00163_n505FolioGDMasivo
               }
               , new Object[] {
               H00164_AGRID1_nRecordCount
               }
               , new Object[] {
               H00165_A2ParCodigo, H00165_A1tbCountry, H00165_A145ParRutaPDFGraba, H00165_n145ParRutaPDFGraba, H00165_A144ParRutaPDFLectura, H00165_n144ParRutaPDFLectura, H00165_A146ParRutaPDFURL, H00165_n146ParRutaPDFURL, H00165_A3ParRutaProceso, H00165_n3ParRutaProceso,
               H00165_A111ParSistemaID, H00165_n111ParSistemaID
               }
               , new Object[] {
               H00166_A4SAPNumber, H00166_A113InvoiceNumber, H00166_A96InvoiceType, H00166_A1tbCountry, H00166_A150SAPSIIXML, H00166_n150SAPSIIXML, H00166_A154SAPSIGPDF, H00166_n154SAPSIGPDF
               }
               , new Object[] {
               H00167_A4SAPNumber, H00167_A113InvoiceNumber, H00167_A96InvoiceType, H00167_A1tbCountry, H00167_A150SAPSIIXML, H00167_n150SAPSIIXML, H00167_A154SAPSIGPDF, H00167_n154SAPSIGPDF
               }
            }
         );
         // The data provider already exists at this point, and today's date from the context
         // replaces the MinValue set earlier.
         Gx_date = DateTimeUtil.Today( context);
         /* GeneXus formulas. */
         Gx_date = DateTimeUtil.Today( context);
         // The error code is reset to 0, so initialization finishes without leaving an error code
         // set on the context.
         context.Gx_err = 0;
      }
   }

}
