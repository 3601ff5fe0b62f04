using System;
using System.Data;
using System.Timers;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.WebControls;
using System.Web;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.XML;
using GeneXus.Search;
using System.Web.Services;
namespace GeneXus.Programs {
public partial class documentosexportacion : GXDataArea, System.Web.SessionState.IRequiresSessionState
{
   /// <summary>
   /// Maps each control to the name it takes in the rendered form. Client events and posted values
   /// are matched by these names, so renaming one breaks the link to its control.
   /// </summary>
   protected void init_default_properties( )
   {
      lblTxtsoporte_Internalname = "TXTSOPORTE";
      tblTable2_Internalname = "TABLE2";
      lblTextblock1_Internalname = "TEXTBLOCK1";
      lblTextblock2_Internalname = "TEXTBLOCK2";
      lblTextblock5_Internalname = "TEXTBLOCK5";
      lblTextblock3_Internalname = "TEXTBLOCK3";
      lblTextblock4_Internalname = "TEXTBLOCK4";
      edtavExpdteforma_Internalname = "vEXPDTEFORMA";
      cmbavTipodte_Internalname = "vTIPODTE";
      edtavFolio_Internalname = "vFOLIO";
      edtavFchemis_Internalname = "vFCHEMIS";
      edtavRznsocrecep_Internalname = "vRZNSOCRECEP";
      cmbavSiiestado_Internalname = "vSIIESTADO";
      bttButton1_Internalname = "BUTTON1";
      tblTable3_Internalname = "TABLE3";
      grpGroup2_Internalname = "GROUP2";
      bttBtnagregar_Internalname = "BTNAGREGAR";
      bttBtn_pdf_Internalname = "BTN_PDF";
      tblTable6_Internalname = "TABLE6";
      edtavInvoicesiglasii_Internalname = "vINVOICESIGLASII";
      edtavInvoicenumbersii_Internalname = "vINVOICENUMBERSII";
      edtavInvoicenumber_Internalname = "vINVOICENUMBER";
      dynavInvoicetype_Internalname = "vINVOICETYPE";
      edtExpDTEForma_Internalname = "EXPDTEFORMA";
      edtavExiste_Internalname = "vEXISTE";
      edtavImgvisualizar_Internalname = "vIMGVISUALIZAR";
      edtavImgsii_Internalname = "vIMGSII";
      edtavImganular_Internalname = "vIMGANULAR";
      cmbExpDTETipo_Internalname = "EXPDTETIPO";
      edtExpDTEFolio_Internalname = "EXPDTEFOLIO";
      edtExpDTEFecha_Internalname = "EXPDTEFECHA";
      edtClienteAcreedor_Internalname = "CLIENTEACREEDOR";
      edtClienteNombre_Internalname = "CLIENTENOMBRE";
      edtMonedaAbreviatura_Internalname = "MONEDAABREVIATURA";
      edtMonedaCodigo_Internalname = "MONEDACODIGO";
      edtExpPesoNeto_Internalname = "EXPPESONETO";
      edtExpPesoBruto_Internalname = "EXPPESOBRUTO";
      edtExpFechaEmbarque_Internalname = "EXPFECHAEMBARQUE";
      edtExpTotal_Internalname = "EXPTOTAL";
      edtExpUsuario_Internalname = "EXPUSUARIO";
      edtavUsrname_Internalname = "vUSRNAME";
      cmbExpDTEEstado_Internalname = "EXPDTEESTADO";
      edtavImgingreso_Internalname = "vIMGINGRESO";
      edtavImgcosto_Internalname = "vIMGCOSTO";
      tblTable4_Internalname = "TABLE4";
      tblTable5_Internalname = "TABLE5";
      Gxui_message1_Internalname = "GXUI_MESSAGE1";
      tblTable1_Internalname = "TABLE1";
      Form.Internalname = "FORM";
      subGrid1_Internalname = "GRID1";
   }

   /// <summary>
   /// Sets the theme, control names and display defaults before the page renders.
   /// init_default_properties() must come first so the internal names exist when the later settings
   /// refer to the controls.
   /// </summary>
   public override void initialize_properties( )
   {
      context.SetDefaultTheme("Bravarex");
      init_default_properties( );
      subGrid1_Allowcollapsing = 0;
      subGrid1_Allowhovering = 0;
      subGrid1_Selectioncolor = (int)(0x80FFFF);
      subGrid1_Allowselection = 1;
      subGrid1_Header = "";
      edtavImgcosto_Jsonclick = "";
      edtavImgcosto_Visible = -1;
      edtavImgcosto_Tooltiptext = "Crea Archivo Costo";
      edtavImgcosto_Enabled = 1;
      edtavImgingreso_Jsonclick = "";
      edtavImgingreso_Visible = -1;
      edtavImgingreso_Tooltiptext = "Crea Archivo Ingreso";
      edtavImgingreso_Enabled = 1;
      cmbExpDTEEstado_Jsonclick = "";
      edtavUsrname_Jsonclick = "";
      edtavUsrname_Visible = -1;
      edtavUsrname_Enabled = 1;
      edtExpUsuario_Jsonclick = "";
      edtExpTotal_Jsonclick = "";
      edtExpFechaEmbarque_Jsonclick = "";
      edtExpPesoBruto_Jsonclick = "";
      edtExpPesoNeto_Jsonclick = "";
      edtMonedaCodigo_Jsonclick = "";
      edtMonedaAbreviatura_Jsonclick = "";
      edtClienteNombre_Jsonclick = "";
      edtClienteAcreedor_Jsonclick = "";
      edtExpDTEFecha_Jsonclick = "";
      edtExpDTEFolio_Jsonclick = "";
      cmbExpDTETipo_Jsonclick = "";
      edtavImganular_Jsonclick = "";
      edtavImganular_Visible = -1;
      edtavImganular_Tooltiptext = "Anular";
      edtavImganular_Enabled = 1;
      edtavImgsii_Jsonclick = "";
      edtavImgsii_Visible = -1;
      edtavImgsii_Tooltiptext = "";
      edtavImgsii_Enabled = 1;
      edtavImgvisualizar_Jsonclick = "";
      edtavImgvisualizar_Visible = -1;
      edtavImgvisualizar_Tooltiptext = "";
      edtavImgvisualizar_Enabled = 1;
      edtavExiste_Jsonclick = "";
      // The existence flag and the invoice fields are carried on the page but kept hidden.
      edtavExiste_Visible = 0;
      edtavExiste_Enabled = 1;
      edtExpDTEForma_Jsonclick = "";
      dynavInvoicetype_Jsonclick = "";
      // The invoice-type list is hidden, unlike the other lists.
      dynavInvoicetype.Visible = 0;
      dynavInvoicetype.Enabled = 1;
      edtavInvoicenumber_Jsonclick = "";
      edtavInvoicenumber_Visible = 0;
      edtavInvoicenumber_Enabled = 1;
      edtavInvoicenumbersii_Jsonclick = "";
      edtavInvoicenumbersii_Visible = 0;
      edtavInvoicenumbersii_Enabled = 1;
      edtavInvoicesiglasii_Jsonclick = "";
      edtavInvoicesiglasii_Visible = 0;
      edtavInvoicesiglasii_Enabled = 1;
      subGrid1_Class = "WorkWith";
      cmbavSiiestado_Jsonclick = "";
      edtavRznsocrecep_Jsonclick = "";
      edtavFchemis_Jsonclick = "";
      edtavFolio_Jsonclick = "";
      cmbavTipodte_Jsonclick = "";
      edtavExpdteforma_Jsonclick = "";
      bttBtn_pdf_Visible = 1;
      Gxui_message1_Title = "Title";
      edtavExpdteforma_Visible = 1;
      subGrid1_Backcolorstyle = 2;
      edtExpFechaEmbarque_Title = "Fecha Embarque";
      edtExpPesoBruto_Title = "Peso Bruto KG";
      edtExpPesoNeto_Title = "Peso Neto KG";
      Gxui_message1_Icon = "info";
      Form.Headerrawhtml = "";
      Form.Background = "";
      Form.Textcolor = 0;
      Form.Backcolor = (int)(0xFFFFFF) ;
      Form.Caption = "Emision de Documentos Exportacion";
      // Page size of the grid; the page-count query H001O5 also divides by 25.
      subGrid1_Rows = 25;
      context.GX_msglist.DisplayMode = 2;
   }

   /// <summary>
   /// When the session has expired, an Ajax call gets a warning instead of going ahead.
   /// </summary>
   public override string AjaxOnSessionTimeout( )
   {
      return "Warn";
   }

   /// <summary>
   /// The page always loads as a full page, never as part of a single-page app.
   /// </summary>
   protected override bool IsSpaSupported( )
   {
      return false;
   }

   /// <summary>
   /// Each event's metadata is passed in two calls that are joined in order: the first opens the
   /// handler with its input parameters and the second closes it with the output parameters. The
   /// two calls of a pair must stay together and in this order.
   /// </summary>
   public override void InitializeDynEvents( )
   {
      setEventMetadata("VALIDV_TIPODTE","{handler:'Validv_Tipodte',iparms:[]");
      setEventMetadata("VALIDV_TIPODTE",",oparms:[]}");
      setEventMetadata("VALIDV_FCHEMIS","{handler:'Validv_Fchemis',iparms:[]");
      setEventMetadata("VALIDV_FCHEMIS",",oparms:[]}");
      setEventMetadata("VALIDV_INVOICENUMBERSII","{handler:'Validv_Invoicenumbersii',iparms:[]");
      setEventMetadata("VALIDV_INVOICENUMBERSII",",oparms:[]}");
      setEventMetadata("VALIDV_INVOICENUMBER","{handler:'Validv_Invoicenumber',iparms:[]");
      setEventMetadata("VALIDV_INVOICENUMBER",",oparms:[]}");
      setEventMetadata("VALIDV_INVOICETYPE","{handler:'Validv_Invoicetype',iparms:[]");
      setEventMetadata("VALIDV_INVOICETYPE",",oparms:[]}");
      setEventMetadata("VALID_EXPDTETIPO","{handler:'Valid_Expdtetipo',iparms:[]");
      setEventMetadata("VALID_EXPDTETIPO",",oparms:[]}");
      setEventMetadata("VALID_EXPDTEFOLIO","{handler:'Valid_Expdtefolio',iparms:[]");
      setEventMetadata("VALID_EXPDTEFOLIO",",oparms:[]}");
      setEventMetadata("VALID_CLIENTEACREEDOR","{handler:'Valid_Clienteacreedor',iparms:[]");
      setEventMetadata("VALID_CLIENTEACREEDOR",",oparms:[]}");
      setEventMetadata("VALID_MONEDACODIGO","{handler:'Valid_Monedacodigo',iparms:[]");
      setEventMetadata("VALID_MONEDACODIGO",",oparms:[]}");
      // This handler is registered under the key "NULL" rather than a control name.
      setEventMetadata("NULL","{handler:'Validv_Imgcosto',iparms:[]");
      setEventMetadata("NULL",",oparms:[]}");
   }

   /// <summary>
   /// Flushes the output and closes cursors on every request. Connections are closed only when this
   /// page is the main program, so a caller that embeds it keeps its own connections open.
   /// </summary>
   public override void cleanup( )
   {
      base.flushBuffer();
      CloseOpenCursors();
      if ( IsMain )
      {
         context.CloseConnections() ;
      }
   }

   /// <summary>
   /// Left empty: no cursor is held open past the point where it is read.
   /// </summary>
   protected void CloseOpenCursors( )
   {
   }

   /// <summary>
   /// Gives every field a non-null start value and wires up the data store. It must run before any
   /// cursor is opened, because the buffers passed to DataStoreProvider are the arrays the queries
   /// write into.
   /// </summary>
   public override void initialize( )
   {
      wcpOAV68ExpDTEForma = "";
      gxfirstwebparm = "";
      gxfirstwebparm_bkp = "";
      AV15FchEmis = DateTime.MinValue;
      AV46RznSocRecep = "";
      AV49SiiEstado = "";
      A71UsrCod = "";
      AV73ExpUsuario = "";
      A72UsrName = "";
      A1tbCountry = "";
      // Country used as the parameter of the invoice, user and invoice-type lookups. It must agree
      // with the 'CL' literal written into the grid and parameter queries.
      AV52tbCountry = "CL";
      A96InvoiceType = "";
      AV7InvoiceType = "";
      A113InvoiceNumber = "";
      AV5InvoiceNumber = "";
      A4SAPNumber = "";
      AV6InvoiceNumberSII = "";
      A150SAPSIIXML = "";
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
      A745ExpDTEForma = "";
      AV23ImgVisualizar = "";
      AV22ImgSII = "";
      AV21ImgAnular = "";
      A704ExpDTEFecha = DateTime.MinValue;
      A698ClienteAcreedor = "";
      A701ClienteNombre = "";
      A727MonedaAbreviatura = "";
      A403MonedaCodigo = "";
      A707ExpFechaEmbarque = DateTime.MinValue;
      A755ExpUsuario = "";
      AV74UsrName = "";
      A703ExpDTEEstado = "";
      AV70ImgIngreso = "";
      AV71ImgCosto = "";
      Gx_date = DateTime.MinValue;
      scmdbuf = "";
      lV46RznSocRecep = "";
      // Each cursor column has a one-element array that the data store overwrites for every row
      // fetched. Nullable columns have a paired n-flag array.
      H001O3_A706ExpDTETipo = new short[1] ;
      H001O3_A703ExpDTEEstado = new string[] {""} ;
      H001O3_n703ExpDTEEstado = new bool[] {false} ;
      H001O3_A755ExpUsuario = new string[] {""} ;
      H001O3_n755ExpUsuario = new bool[] {false} ;
      H001O3_A707ExpFechaEmbarque = new DateTime[] {DateTime.MinValue} ;
      H001O3_n707ExpFechaEmbarque = new bool[] {false} ;
      H001O3_A716ExpPesoBruto = new decimal[1] ;
      H001O3_n716ExpPesoBruto = new bool[] {false} ;
      H001O3_A717ExpPesoNeto = new decimal[1] ;
      H001O3_n717ExpPesoNeto = new bool[] {false} ;
      H001O3_A403MonedaCodigo = new string[] {""} ;
      H001O3_n403MonedaCodigo = new bool[] {false} ;
      H001O3_A727MonedaAbreviatura = new string[] {""} ;
      H001O3_n727MonedaAbreviatura = new bool[] {false} ;
      H001O3_A701ClienteNombre = new string[] {""} ;
      H001O3_n701ClienteNombre = new bool[] {false} ;
      H001O3_A698ClienteAcreedor = new string[] {""} ;
      H001O3_n698ClienteAcreedor = new bool[] {false} ;
      H001O3_A704ExpDTEFecha = new DateTime[] {DateTime.MinValue} ;
      H001O3_n704ExpDTEFecha = new bool[] {false} ;
      H001O3_A705ExpDTEFolio = new long[1] ;
      H001O3_A745ExpDTEForma = new string[] {""} ;
      H001O3_n745ExpDTEForma = new bool[] {false} ;
      H001O3_A724ExpTotal = new decimal[1] ;
      H001O3_n724ExpTotal = new bool[] {false} ;
      forbiddenHiddens = new GXProperties();
      hsh = "";
      H001O5_AGRID1_nRecordCount = new long[1] ;
      AV64sdtAcceso = new SdtSdtAcceso(context);
      // The session is captured once at initialize and kept for the life of the page object.
      AV61WebSession = context.GetSession();
      AV60Usuario = "";
      AV38ParRutaPDFGraba = "";
      AV39ParRutaPDFLectura = "";
      AV40ParRutaPDFURL = "";
      H001O6_A2ParCodigo = new short[1] ;
      H001O6_A1tbCountry = new string[] {""} ;
      H001O6_A145ParRutaPDFGraba = new string[] {""} ;
      H001O6_n145ParRutaPDFGraba = new bool[] {false} ;
      H001O6_A144ParRutaPDFLectura = new string[] {""} ;
      H001O6_n144ParRutaPDFLectura = new bool[] {false} ;
      H001O6_A146ParRutaPDFURL = new string[] {""} ;
      H001O6_n146ParRutaPDFURL = new bool[] {false} ;
      H001O6_A3ParRutaProceso = new string[] {""} ;
      H001O6_n3ParRutaProceso = new bool[] {false} ;
      H001O6_A111ParSistemaID = new string[] {""} ;
      H001O6_n111ParSistemaID = new bool[] {false} ;
      A145ParRutaPDFGraba = "";
      A144ParRutaPDFLectura = "";
      A146ParRutaPDFURL = "";
      A3ParRutaProceso = "";
      A111ParSistemaID = "";
      AV41ParRutaProceso = "";
      // Default system id; it applies when no value is loaded from the parameter row.
      AV8ParSistemaID = "SYVEVEL";
      H001O7_A96InvoiceType = new string[] {""} ;
      H001O7_A5InvoiceSiglaSII = new short[1] ;
      H001O7_n5InvoiceSiglaSII = new bool[] {false} ;
      H001O7_A1tbCountry = new string[] {""} ;
      H001O7_A124InvoiceStatus = new short[1] ;
      H001O7_n124InvoiceStatus = new bool[] {false} ;
      H001O7_A136InvoiceSiglaDescripcion = new string[] {""} ;
      H001O7_n136InvoiceSiglaDescripcion = new bool[] {false} ;
      A136InvoiceSiglaDescripcion = "";
      AV80Imgcosto_GXI = "";
      AV81Imgingreso_GXI = "";
      AV82Imganular_GXI = "";
      AV83Imgsii_GXI = "";
      AV84Imgvisualizar_GXI = "";
      AV47SAPSIIXML = "";
      AV32Nombre = "";
      AV50SiiEstadop = "";
      ucGxui_message1 = new GXUserControl();
      AV56URL = "";
      H001O8_A4SAPNumber = new string[] {""} ;
      H001O8_A113InvoiceNumber = new string[] {""} ;
      H001O8_A96InvoiceType = new string[] {""} ;
      H001O8_A1tbCountry = new string[] {""} ;
      H001O8_A150SAPSIIXML = new string[] {""} ;
      H001O8_n150SAPSIIXML = new bool[] {false} ;
      H001O8_A154SAPSIGPDF = new string[] {""} ;
      H001O8_n154SAPSIGPDF = new bool[] {false} ;
      A154SAPSIGPDF = "";
      AV62window = new GeneXus.Application.GXWindow();
      AV66InvoiceEstado = "";
      GXt_char1 = "";
      H001O9_A4SAPNumber = new string[] {""} ;
      H001O9_A113InvoiceNumber = new string[] {""} ;
      H001O9_A96InvoiceType = new string[] {""} ;
      H001O9_A1tbCountry = new string[] {""} ;
      H001O9_A150SAPSIIXML = new string[] {""} ;
      H001O9_n150SAPSIIXML = new bool[] {false} ;
      H001O10_A1tbCountry = new string[] {""} ;
      H001O10_A71UsrCod = new string[] {""} ;
      H001O10_A72UsrName = new string[] {""} ;
      H001O10_n72UsrName = new bool[] {false} ;
      ClassString = "";
      StyleString = "";
      TempTags = "";
      bttBtnagregar_Jsonclick = "";
      bttBtn_pdf_Jsonclick = "";
      lblTextblock1_Jsonclick = "";
      lblTextblock2_Jsonclick = "";
      lblTextblock5_Jsonclick = "";
      lblTextblock3_Jsonclick = "";
      lblTextblock4_Jsonclick = "";
      bttButton1_Jsonclick = "";
      lblTxtsoporte_Jsonclick = "";
      BackMsgLst = new GeneXus.Application.msglist();
      LclMsgLst = new GeneXus.Application.msglist();
      Grid1Row = new GXWebRow();
      subGrid1_Linesclass = "";
      ROClassString = "";
      GXCCtl = "";
      H001O11_A1tbCountry = new string[] {""} ;
      H001O11_A96InvoiceType = new string[] {""} ;
      sImgUrl = "";
      H001O12_A1tbCountry = new string[] {""} ;
      H001O12_A96InvoiceType = new string[] {""} ;
      Grid1Column = new GXWebColumn();
      // The buffer groups follow cursor order: H001O3, H001O5, H001O6 ... H001O12. Inside a group,
      // the order is the buf index read by getResults, so both must change together.
      this.pr_default = new DataStoreProvider(context,
      new documentosexportacion__default(),
      new Object[][] {
          new Object[] {
         H001O3_A706ExpDTETipo, H001O3_A703ExpDTEEstado, H001O3_n703ExpDTEEstado, H001O3_A755ExpUsuario, H001O3_n755ExpUsuario, H001O3_A707ExpFechaEmbarque, H001O3_n707ExpFechaEmbarque, H001O3_A716ExpPesoBruto, H001O3_n716ExpPesoBruto, H001O3_A717ExpPesoNeto, 
         H001O3_n717ExpPesoNeto, H001O3_A403MonedaCodigo, H001O3_n403MonedaCodigo, H001O3_A727MonedaAbreviatura, H001O3_n727MonedaAbreviatura, H001O3_A701ClienteNombre, H001O3_n701ClienteNombre, H001O3_A698ClienteAcreedor, H001O3_n698ClienteAcreedor, H001O3_A704ExpDTEFecha, 
         H001O3_n704ExpDTEFecha, H001O3_A705ExpDTEFolio, H001O3_A745ExpDTEForma, H001O3_n745ExpDTEForma, H001O3_A724ExpTotal, H001O3_n724ExpTotal
         }
         , new Object[] {
         H001O5_AGRID1_nRecordCount
         }
         , new Object[] {
         H001O6_A2ParCodigo, H001O6_A1tbCountry, H001O6_A145ParRutaPDFGraba, H001O6_n145ParRutaPDFGraba, H001O6_A144ParRutaPDFLectura, H001O6_n144ParRutaPDFLectura, H001O6_A146ParRutaPDFURL, H001O6_n146ParRutaPDFURL, H001O6_A3ParRutaProceso, H001O6_n3ParRutaProceso, 
         H001O6_A111ParSistemaID, H001O6_n111ParSistemaID
         }
         , new Object[] {
         H001O7_A96InvoiceType, H001O7_A5InvoiceSiglaSII, H001O7_n5InvoiceSiglaSII, H001O7_A1tbCountry, H001O7_A124InvoiceStatus, H001O7_n124InvoiceStatus, H001O7_A136InvoiceSiglaDescripcion, H001O7_n136InvoiceSiglaDescripcion
         }
         , new Object[] {
         H001O8_A4SAPNumber, H001O8_A113InvoiceNumber, H001O8_A96InvoiceType, H001O8_A1tbCountry, H001O8_A150SAPSIIXML, H001O8_n150SAPSIIXML, H001O8_A154SAPSIGPDF, H001O8_n154SAPSIGPDF
         }
         , new Object[] {
         H001O9_A4SAPNumber, H001O9_A113InvoiceNumber, H001O9_A96InvoiceType, H001O9_A1tbCountry, H001O9_A150SAPSIIXML, H001O9_n150SAPSIIXML
         }
         , new Object[] {
         H001O10_A1tbCountry, H001O10_A71UsrCod, H001O10_A72UsrName, H001O10_n72UsrName
         }
         , new Object[] {
         H001O11_A1tbCountry, H001O11_A96InvoiceType
         }
         , new Object[] {
         H001O12_A1tbCountry, H001O12_A96InvoiceType
         }
      }
      );
      // Gx_date holds today's date for the request; it is assigned twice with the same value.
      Gx_date = DateTimeUtil.Today( context);
      /* GeneXus formulas. */
      Gx_date = DateTimeUtil.Today( context);
      context.Gx_err = 0;
      // These fields are only shown and never edited, so they start disabled.
      edtavInvoicesiglasii_Enabled = 0;
      edtavInvoicenumbersii_Enabled = 0;
      edtavInvoicenumber_Enabled = 0;
      dynavInvoicetype.Enabled = 0;
      edtavExiste_Enabled = 0;
      edtavUsrname_Enabled = 0;
   }

   /// <summary>
   /// Rows per grid page, set to 25 in initialize_properties().
   /// </summary>
   private int subGrid1_Rows ;
   private int Gx_OldLine ;
   private int gxdynajaxindex ;
   private long AV10i ;
   /// <summary>
   /// Zero-based index of the first record on the current grid page.
   /// </summary>
   private long GRID1_nFirstRecordOnPage ;
   private long GRID1_nEOF ;
   private long AV16Folio ;
   private long AV35ExpDTEFolio ;
   private long A705ExpDTEFolio ;
   private decimal A716ExpPesoBruto ;
   private decimal A717ExpPesoNeto ;
   private decimal AV34ExpPesoNeto ;
   private decimal AV36ExpPesoBruto ;
   private decimal A724ExpTotal ;
   private decimal AV37ExpTotal ;
   private string wcpOAV68ExpDTEForma ;
   private string gxfirstwebparm ;
   private string gxfirstwebparm_bkp ;
   private string AV46RznSocRecep ;
   private string AV49SiiEstado ;
   private string A71UsrCod ;
   private string AV73ExpUsuario ;
   private string A72UsrName ;
   private string A1tbCountry ;
   private string AV52tbCountry ;
   private string A96InvoiceType ;
   private string AV7InvoiceType ;
   private string A113InvoiceNumber ;
   private string AV5InvoiceNumber ;
   private string A4SAPNumber ;
   /// <summary>
   /// Row suffix of the grid row being rendered, always four digits, starting at the first row.
   /// </summary>
   private string sGXsfl_3_idx="0001" ;
   private string GXKey ;
   private string sDynURL ;
   private string FormProcess ;
   private string bodyStyle ;
   private string GX_FocusControl ;
   private string sPrefix ;
   private string sStyleString ;
   private string sEvt ;
   private string EvtGridId ;
   private string EvtRowId ;
   private string sEvtType ;
   private string A745ExpDTEForma ;
   private string A698ClienteAcreedor ;
   private string A701ClienteNombre ;
   private string A727MonedaAbreviatura ;
   private string A403MonedaCodigo ;
   private string A755ExpUsuario ;
   private string AV74UsrName ;
   private string A703ExpDTEEstado ;
   private string Gx_date_Format ;
   private string lV46RznSocRecep ;
   private string scmdbuf ;
   private bool entryPointCalled ;
   private bool n703ExpDTEEstado ;
   private bool n755ExpUsuario ;
   private bool n707ExpFechaEmbarque ;
   private bool n716ExpPesoBruto ;
   private bool n717ExpPesoNeto ;
   private bool n403MonedaCodigo ;
   private bool n727MonedaAbreviatura ;
   private bool n701ClienteNombre ;
   private bool n698ClienteAcreedor ;
   private bool n704ExpDTEFecha ;
   private bool n745ExpDTEForma ;
   private bool n724ExpTotal ;
   private bool toggleJsOutput ;
   private bool wbLoad ;
   private bool AV17Reset ;
   private bool n145ParRutaPDFGraba ;
   private bool n144ParRutaPDFLectura ;
   private bool n146ParRutaPDFURL ;
   private bool n3ParRutaProceso ;
   private bool n111ParSistemaID ;
   private bool n5InvoiceSiglaSII ;
   private bool n124InvoiceStatus ;
   private bool n136InvoiceSiglaDescripcion ;
   private bool n150SAPSIIXML ;
   private bool n154SAPSIGPDF ;
   private bool n72UsrName ;
   private string AV70ImgIngreso ;
   private string AV71ImgCosto ;
   private string AV80Imgcosto_GXI ;
   private string AV81Imgingreso_GXI ;
   private string AV82Imganular_GXI ;
   private string AV83Imgsii_GXI ;
   private string AV84Imgvisualizar_GXI ;
   private string AV38ParRutaPDFGraba ;
   private string AV39ParRutaPDFLectura ;
   private string AV40ParRutaPDFURL ;
   private string A145ParRutaPDFGraba ;
   private string A144ParRutaPDFLectura ;
   private string A146ParRutaPDFURL ;
   private string A3ParRutaProceso ;
   private string A111ParSistemaID ;
   private string AV41ParRutaProceso ;
   private string AV8ParSistemaID ;
   private string A136InvoiceSiglaDescripcion ;
   private string AV60Usuario ;
   private string AV47SAPSIIXML ;
   private string AV32Nombre ;
   private string AV50SiiEstadop ;
   private string AV23ImgVisualizar ;
   private string AV22ImgSII ;
   private string AV21ImgAnular ;
   private string AV56URL ;
   private string A154SAPSIGPDF ;
   private string AV66InvoiceEstado ;
   private string GXt_char1 ;
   private string hsh ;
   private string ClassString ;
   private string StyleString ;
   private string TempTags ;
   private string bttBtnagregar_Jsonclick ;
   private string bttBtn_pdf_Jsonclick ;
   private string lblTextblock1_Jsonclick ;
   private string lblTextblock2_Jsonclick ;
   private string lblTextblock5_Jsonclick ;
   private string lblTextblock3_Jsonclick ;
   private string lblTextblock4_Jsonclick ;
   private string bttButton1_Jsonclick ;
   private string lblTxtsoporte_Jsonclick ;
   private string subGrid1_Linesclass ;
   private string ROClassString ;
   private string edtavExpdteforma_Jsonclick ;
   private string cmbavTipodte_Jsonclick ;
   private string edtavFolio_Jsonclick ;
   private string edtavFchemis_Jsonclick ;
   private string edtavRznsocrecep_Jsonclick ;
   private string cmbavSiiestado_Jsonclick ;
   private string GXCCtl ;
   private string edtavInvoicesiglasii_Jsonclick ;
   private string edtavInvoicenumbersii_Jsonclick ;
   private string edtavInvoicenumber_Jsonclick ;
   private string dynavInvoicetype_Jsonclick ;
   private string edtExpDTEForma_Jsonclick ;
   private string edtavExiste_Jsonclick ;
   private string edtavImgvisualizar_Jsonclick ;
   private string edtavImgvisualizar_Tooltiptext ;
   private string edtavImgsii_Jsonclick ;
   private string edtavImgsii_Tooltiptext ;
   private string edtavImganular_Jsonclick ;
   private string edtavImganular_Tooltiptext ;
   private string cmbExpDTETipo_Jsonclick ;
   private string edtExpDTEFolio_Jsonclick ;
   private string edtExpDTEFecha_Jsonclick ;
   private string edtClienteAcreedor_Jsonclick ;
   private string edtClienteNombre_Jsonclick ;
   private string edtMonedaAbreviatura_Jsonclick ;
   private string edtMonedaCodigo_Jsonclick ;
   private string edtExpPesoNeto_Jsonclick ;
   private string edtExpPesoBruto_Jsonclick ;
   private string edtExpFechaEmbarque_Jsonclick ;
   private string edtExpTotal_Jsonclick ;
   private string edtExpUsuario_Jsonclick ;
   private string edtavUsrname_Jsonclick ;
   private string cmbExpDTEEstado_Jsonclick ;
   private string edtavImgingreso_Jsonclick ;
   private string edtavImgingreso_Tooltiptext ;
   private string edtavImgcosto_Jsonclick ;
   private string edtavImgcosto_Tooltiptext ;
   private string sImgUrl ;
   private DateTime Gx_date ;
   private DateTime AV15FchEmis ;
   private DateTime A704ExpDTEFecha ;
   private DateTime A707ExpFechaEmbarque ;
   /// <summary>
   /// Set to stop the remaining steps of a subroutine once one of them returns early.
   /// </summary>
   private bool returnInSub ;
   private GXProperties forbiddenHiddens ;
   private GXWebForm Form ;
   private GXWebGrid Grid1Container ;
   private GXWebRow Grid1Row ;
   private GXWebColumn Grid1Column ;
   private GXUserControl ucGxui_message1 ;
   private IDataStoreProvider pr_default ;
   private short[] H001O3_A706ExpDTETipo ;
   private string[] H001O3_A703ExpDTEEstado ;
   private bool[] H001O3_n703ExpDTEEstado ;
   private string[] H001O3_A755ExpUsuario ;
   private bool[] H001O3_n755ExpUsuario ;
   private DateTime[] H001O3_A707ExpFechaEmbarque ;
   private bool[] H001O3_n707ExpFechaEmbarque ;
   private decimal[] H001O3_A716ExpPesoBruto ;
   private bool[] H001O3_n716ExpPesoBruto ;
   private decimal[] H001O3_A717ExpPesoNeto ;
   private bool[] H001O3_n717ExpPesoNeto ;
   private string[] H001O3_A403MonedaCodigo ;
   private bool[] H001O3_n403MonedaCodigo ;
   private string[] H001O3_A727MonedaAbreviatura ;
   private bool[] H001O3_n727MonedaAbreviatura ;
   private string[] H001O3_A701ClienteNombre ;
   private bool[] H001O3_n701ClienteNombre ;
   private string[] H001O3_A698ClienteAcreedor ;
   private bool[] H001O3_n698ClienteAcreedor ;
   private DateTime[] H001O3_A704ExpDTEFecha ;
   private bool[] H001O3_n704ExpDTEFecha ;
   private long[] H001O3_A705ExpDTEFolio ;
   private string[] H001O3_A745ExpDTEForma ;
   private bool[] H001O3_n745ExpDTEForma ;
   private decimal[] H001O3_A724ExpTotal ;
   private bool[] H001O3_n724ExpTotal ;
   private long[] H001O5_AGRID1_nRecordCount ;
   private SdtSdtAcceso AV64sdtAcceso ;
   private IGxSession AV61WebSession ;
   private GeneXus.Application.GXWindow AV62window ;
   private short[] H001O6_A2ParCodigo ;
   private string[] H001O6_A1tbCountry ;
   private string[] H001O6_A145ParRutaPDFGraba ;
   private bool[] H001O6_n145ParRutaPDFGraba ;
   private string[] H001O6_A144ParRutaPDFLectura ;
   private bool[] H001O6_n144ParRutaPDFLectura ;
   private string[] H001O6_A146ParRutaPDFURL ;
   private bool[] H001O6_n146ParRutaPDFURL ;
   private string[] H001O6_A3ParRutaProceso ;
   private bool[] H001O6_n3ParRutaProceso ;
   private string[] H001O6_A111ParSistemaID ;
   private bool[] H001O6_n111ParSistemaID ;
   private string[] H001O7_A96InvoiceType ;
   private short[] H001O7_A5InvoiceSiglaSII ;
   private bool[] H001O7_n5InvoiceSiglaSII ;
   private string[] H001O7_A1tbCountry ;
   private short[] H001O7_A124InvoiceStatus ;
   private bool[] H001O7_n124InvoiceStatus ;
   private string[] H001O7_A136InvoiceSiglaDescripcion ;
   private bool[] H001O7_n136InvoiceSiglaDescripcion ;
   private string[] H001O8_A4SAPNumber ;
   private string[] H001O8_A113InvoiceNumber ;
   private string[] H001O8_A96InvoiceType ;
   private string[] H001O8_A1tbCountry ;
   private string[] H001O8_A150SAPSIIXML ;
   private bool[] H001O8_n150SAPSIIXML ;
   private string[] H001O8_A154SAPSIGPDF ;
   private bool[] H001O8_n154SAPSIGPDF ;
   private string[] H001O9_A4SAPNumber ;
   private string[] H001O9_A113InvoiceNumber ;
   private string[] H001O9_A96InvoiceType ;
   private string[] H001O9_A1tbCountry ;
   private string[] H001O9_A150SAPSIIXML ;
   private bool[] H001O9_n150SAPSIIXML ;
   private string[] H001O10_A1tbCountry ;
   private string[] H001O10_A71UsrCod ;
   private string[] H001O10_A72UsrName ;
   private bool[] H001O10_n72UsrName ;
   private string[] H001O11_A1tbCountry ;
   private string[] H001O11_A96InvoiceType ;
   private string[] H001O12_A1tbCountry ;
   private string[] H001O12_A96InvoiceType ;
}

/// <summary>
/// Holds the SQL and the row mapping for every query this page runs.
/// </summary>
public class documentosexportacion__default : DataStoreHelperBase, IDataStoreHelper
{
 public ICursor[] getCursors( )
 {
  cursorDefinitions();
  // The array position of each cursor is the index used by getResults and by the data store. It
  // must follow the order of def and of the buffer groups passed in initialize().
  return new Cursor[] {
        new ForEachCursor(def[0])
       ,new ForEachCursor(def[1])
       ,new ForEachCursor(def[2])
       ,new ForEachCursor(def[3])
       ,new ForEachCursor(def[4])
       ,new ForEachCursor(def[5])
       ,new ForEachCursor(def[6])
       ,new ForEachCursor(def[7])
       ,new ForEachCursor(def[8])
     };
 }

 /// <summary>
 /// Static, so it is shared by every page instance and built only on the first call of
 /// cursorDefinitions().
 /// </summary>
 private static CursorDef[] def;
 private void cursorDefinitions( )
 {
  // Built only once; later calls reuse the same definitions.
  if ( def == null )
  {
   Object[] prmH001O3;
   // The names, SQL types and lengths of each parameter list must match the :name markers in that
   // cursor's SQL. NChar and Char are kept apart as the columns are typed. An InvoiceNumber longer
   // than 10 characters or a country longer than 2 does not fit its declared length.
   prmH001O3 = new Object[] {
   new Object[] {"@AV7InvoiceType",SqlDbType.NChar,10,0} ,
   new Object[] {"@AV5InvoiceNumber",SqlDbType.Char,10,0}
   } ;
   Object[] prmH001O5;
   // H001O5, H001O6 and H001O7 take no parameters; their filters are literals.
   prmH001O5 = new Object[] {
   } ;
   Object[] prmH001O6;
   prmH001O6 = new Object[] {
   } ;
   Object[] prmH001O7;
   prmH001O7 = new Object[] {
   } ;
   Object[] prmH001O8;
   prmH001O8 = new Object[] {
   new Object[] {"@AV6InvoiceNumberSII",SqlDbType.Char,20,0} ,
   new Object[] {"@AV7InvoiceType",SqlDbType.NChar,10,0} ,
   new Object[] {"@AV52tbCountry",SqlDbType.NChar,2,0}
   } ;
   Object[] prmH001O9;
   prmH001O9 = new Object[] {
   new Object[] {"@AV5InvoiceNumber",SqlDbType.Char,10,0} ,
   new Object[] {"@AV7InvoiceType",SqlDbType.NChar,10,0} ,
   new Object[] {"@AV52tbCountry",SqlDbType.NChar,2,0}
   } ;
   Object[] prmH001O10;
   prmH001O10 = new Object[] {
   new Object[] {"@AV52tbCountry",SqlDbType.NChar,2,0} ,
   new Object[] {"@AV60Usuario",SqlDbType.Char,10,0}
   } ;
   Object[] prmH001O11;
   prmH001O11 = new Object[] {
   new Object[] {"@AV7InvoiceType",SqlDbType.NChar,10,0} ,
   new Object[] {"@AV52tbCountry",SqlDbType.NChar,2,0}
   } ;
   Object[] prmH001O12;
   prmH001O12 = new Object[] {
   new Object[] {"@AV7InvoiceType",SqlDbType.NChar,10,0} ,
   new Object[] {"@AV52tbCountry",SqlDbType.NChar,2,0}
   } ;
   // Each query runs without locks (NOLOCK), so the grid, the counts and the lookups can show rows
   // another transaction has not yet committed, and two queries in one request can disagree with
   // each other.
   def= new CursorDef[] {
       new CursorDef("H001O3", "SELECT T1.[ExpDTETipo], T1.[ExpDTEEstado] AS ExpDTEEstado, T1.[ExpUsuario] AS ExpUsuario, (Select COALESCE(( SELECT MIN(T2.[PackageFechaCarga]) FROM [DTEExportacionPacking] T2 WITH (NOLOCK) WHERE T2.[tbCountry] = T1.[tbCountry] AND T2.[ExpDTETipo] = T1.[ExpDTETipo] AND T2.[ExpDTEFolio] = T1.[ExpDTEFolio] ),convert( DATETIME, '18000101', 112 )) ) AS ExpFechaEmbarque, (Select COALESCE(SUM(T2.[PackagePesoBrutoKG]), 0) FROM [DTEExportacionPacking] T2 WITH (NOLOCK) WHERE T2.[tbCountry] = T1.[tbCountry] AND T2.[ExpDTETipo] = T1.[ExpDTETipo] AND T2.[ExpDTEFolio] = T1.[ExpDTEFolio] ) AS ExpPesoBruto, (Select COALESCE(SUM(T2.[PackagePesoNetoKG]), 0) FROM [DTEExportacionPacking] T2 WITH (NOLOCK) WHERE T2.[tbCountry] = T1.[tbCountry] AND T2.[ExpDTETipo] = T1.[ExpDTETipo] AND T2.[ExpDTEFolio] = T1.[ExpDTEFolio] ) AS ExpPesoNeto, T1.[MonedaCodigo], T2.[MonedaAbreviatura], T3.[ClienteNombre], T1.[ClienteAcreedor], T1.[ExpDTEFecha], T1.[ExpDTEFolio], T1.[ExpDTEForma], T1.[ExpTotal] FROM (([DTEExportacion] T1 WITH (NOLOCK) INNER JOIN [Moneda] T2 WITH (NOLOCK) ON T2.[tbCountry] = T1.[tbCountry] AND T2.[MonedaCodigo] = T1.[MonedaCodigo]) INNER JOIN [Cliente] T3 WITH (NOLOCK) ON T3.[tbCountry] = T1.[tbCountry] AND T3.[ClienteAcreedor] = T1.[ClienteAcreedor]) WHERE (T1.[tbCountry] = 'CL') AND (T1.[ExpDTETipo] = :AV7InvoiceType) AND (T1.[ExpDTEFolio] = :AV5InvoiceNumber) ORDER BY T1.[tbCountry], T1.[ExpDTETipo], T1.[ExpDTEFolio], T1.[ExpDTEForma] DESC ",true, GxErrorMask.GX_NOMASK, false, this,false,0,false )
       ,new CursorDef("H001O5", "SELECT FLOOR(COUNT(*) / 25) FROM [DTEExportacion] T1 WITH (NOLOCK) INNER JOIN [Moneda] T2 WITH (NOLOCK) ON T2.[tbCountry] = T1.[tbCountry] AND T2.[MonedaCodigo] = T1.[MonedaCodigo] INNER JOIN [Cliente] T3 WITH (NOLOCK) ON T3.[tbCountry] = T1.[tbCountry] AND T3.[ClienteAcreedor] = T1.[ClienteAcreedor] WHERE (T1.[tbCountry] = 'CL') AND (T1.[ExpDTETipo] = :AV7InvoiceType) AND (T1.[ExpDTEFolio] = :AV5InvoiceNumber) ",true, GxErrorMask.GX_NOMASK, false, this,false,0,false )
       ,new CursorDef("H001O6", "SELECT [ParCodigo], [tbCountry], [ParRutaPDFGraba], [ParRutaPDFLectura], [ParRutaPDFURL], [ParRutaProceso], [ParSistemaID] FROM [Parametros] WITH (NOLOCK) WHERE ([tbCountry] = 'CL') AND ([ParCodigo] = 1) ORDER BY [tbCountry], [ParCodigo] ",true, GxErrorMask.GX_NOMASK, false, this,false,0,false )
       ,new CursorDef("H001O7", "SELECT [InvoiceType], [InvoiceSiglaSII], [tbCountry], [InvoiceStatus], [InvoiceSiglaDescripcion] FROM [InvoiceTypesTypes] WITH (NOLOCK) WHERE ([tbCountry] = 'CL') AND ([InvoiceStatus] = 1) ORDER BY [tbCountry], [InvoiceType], [InvoiceSiglaSII] ",true, GxErrorMask.GX_NOMASK, false, this,false,0,false )
       ,new CursorDef("H001O8", "SELECT [SAPNumber], [InvoiceNumber], [InvoiceType], [tbCountry], [SAPSIIXML], [SAPSIGPDF] FROM [InvoicesUnSal] WITH (NOLOCK) WHERE (([SAPNumber] = ( :AV6InvoiceNumberSII)) AND [InvoiceType] = ( :AV7InvoiceType) AND [tbCountry] = ( :AV52tbCountry)) ",true, GxErrorMask.GX_NOMASK, false, this,false,0,false )
       ,new CursorDef("H001O9", "SELECT [SAPNumber], [InvoiceNumber], [InvoiceType], [tbCountry], [SAPSIIXML] FROM [InvoicesUnSal] WITH (NOLOCK) WHERE (([InvoiceNumber] = ( :AV5InvoiceNumber)) AND ([InvoiceType] = ( :AV7InvoiceType)) AND ([tbCountry] = ( :AV52tbCountry))) ",true, GxErrorMask.GX_NOMASK, false, this,false,0,false )
       ,new CursorDef("H001O10", "SELECT [tbCountry], [UsrCod], [UsrName] FROM [Usuarios] WITH (NOLOCK) WHERE [tbCountry] = ( :AV52tbCountry) AND [UsrCod] = ( :AV60Usuario) ",true, GxErrorMask.GX_NOMASK, false, this,false,0,false )
       ,new CursorDef("H001O11", "SELECT [tbCountry], [InvoiceType] FROM [InvoiceTypesTypes] WITH (NOLOCK) WHERE ([InvoiceType] = ( :AV7InvoiceType)) AND ([tbCountry] = ( :AV52tbCountry)) ORDER BY [tbCountry], [InvoiceType] ",true, GxErrorMask.GX_NOMASK, false, this,false,0,false )
       ,new CursorDef("H001O12", "SELECT [tbCountry], [InvoiceType] FROM [InvoiceTypesTypes] WITH (NOLOCK) WHERE ([InvoiceType] = ( :AV7InvoiceType)) AND ([tbCountry] = ( :AV52tbCountry)) ORDER BY [tbCountry], [InvoiceType] ",true, GxErrorMask.GX_NOMASK, false, this,false,0,false )
      };
  }
 }

 /// <summary>
 /// Copies one fetched row into the buffers registered for that cursor. Case numbers follow the
 /// order of getCursors() and of the Object[][] passed to DataStoreProvider in initialize(). Within
 /// a case, each buffer index must match that cursor's SELECT column order, and every wasNull call
 /// must follow the getter for the same column. Reordering any SELECT list, buffer array or case
 /// breaks reads without a compile error.
 /// </summary>
 public void getResults( int cursor ,
                         IFieldGetter rslt ,
                         Object[] buf )
 {
    switch ( cursor )
    {
          // H001O3: 14 columns fill 26 buffers. Each nullable column is followed by its null flag;
          // ExpDTETipo and ExpDTEFolio have no flag.
          case 0 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 1);
                ((bool[]) buf[2])[0] = rslt.wasNull(2);
                ((string[]) buf[3])[0] = rslt.getString(3, 10);
                ((bool[]) buf[4])[0] = rslt.wasNull(3);
                ((DateTime[]) buf[5])[0] = rslt.getGXDate(4);
                ((bool[]) buf[6])[0] = rslt.wasNull(4);
                ((decimal[]) buf[7])[0] = rslt.getDecimal(5);
                ((bool[]) buf[8])[0] = rslt.wasNull(5);
                ((decimal[]) buf[9])[0] = rslt.getDecimal(6);
                ((bool[]) buf[10])[0] = rslt.wasNull(6);
                ((string[]) buf[11])[0] = rslt.getString(7, 2);
                ((bool[]) buf[12])[0] = rslt.wasNull(7);
                ((string[]) buf[13])[0] = rslt.getString(8, 10);
                ((bool[]) buf[14])[0] = rslt.wasNull(8);
                ((string[]) buf[15])[0] = rslt.getString(9, 40);
                ((bool[]) buf[16])[0] = rslt.wasNull(9);
                ((string[]) buf[17])[0] = rslt.getString(10, 13);
                ((bool[]) buf[18])[0] = rslt.wasNull(10);
                ((DateTime[]) buf[19])[0] = rslt.getGXDateTime(11);
                ((bool[]) buf[20])[0] = rslt.wasNull(11);
                ((long[]) buf[21])[0] = rslt.getLong(12);
                ((string[]) buf[22])[0] = rslt.getString(13, 1);
                ((bool[]) buf[23])[0] = rslt.wasNull(13);
                ((decimal[]) buf[24])[0] = rslt.getDecimal(14);
                ((bool[]) buf[25])[0] = rslt.wasNull(14);
                return;
          // H001O5: a single value, the page count described above.
          case 1 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                return;
          // H001O6: the single parameter row (ParCodigo 1) holding the PDF write, read and URL
          // paths, the process path and the system id.
          case 2 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 2);
                ((string[]) buf[2])[0] = rslt.getString(3, 60);
                ((bool[]) buf[3])[0] = rslt.wasNull(3);
                ((string[]) buf[4])[0] = rslt.getString(4, 60);
                ((bool[]) buf[5])[0] = rslt.wasNull(4);
                ((string[]) buf[6])[0] = rslt.getString(5, 60);
                ((bool[]) buf[7])[0] = rslt.wasNull(5);
                ((string[]) buf[8])[0] = rslt.getString(6, 30);
                ((bool[]) buf[9])[0] = rslt.wasNull(6);
                ((string[]) buf[10])[0] = rslt.getString(7, 20);
                ((bool[]) buf[11])[0] = rslt.wasNull(7);
                return;
          // H001O7: active invoice types, taken from InvoiceStatus 1, for the invoice-type list.
          case 3 :
                ((string[]) buf[0])[0] = rslt.getString(1, 10);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((bool[]) buf[2])[0] = rslt.wasNull(2);
                ((string[]) buf[3])[0] = rslt.getString(3, 2);
                ((short[]) buf[4])[0] = rslt.getShort(4);
                ((bool[]) buf[5])[0] = rslt.wasNull(4);
                ((string[]) buf[6])[0] = rslt.getString(5, 20);
                ((bool[]) buf[7])[0] = rslt.wasNull(5);
                return;
          // H001O8 looks up by SAPNumber and H001O9 by InvoiceNumber. SAPSIIXML and SAPSIGPDF are
          // long text and are read whole with getLongVarchar, with no width limit.
          case 4 :
                ((string[]) buf[0])[0] = rslt.getString(1, 20);
                ((string[]) buf[1])[0] = rslt.getString(2, 10);
                ((string[]) buf[2])[0] = rslt.getString(3, 10);
                ((string[]) buf[3])[0] = rslt.getString(4, 2);
                ((string[]) buf[4])[0] = rslt.getLongVarchar(5);
                ((bool[]) buf[5])[0] = rslt.wasNull(5);
                ((string[]) buf[6])[0] = rslt.getLongVarchar(6);
                ((bool[]) buf[7])[0] = rslt.wasNull(6);
                return;
          case 5 :
                ((string[]) buf[0])[0] = rslt.getString(1, 20);
                ((string[]) buf[1])[0] = rslt.getString(2, 10);
                ((string[]) buf[2])[0] = rslt.getString(3, 10);
                ((string[]) buf[3])[0] = rslt.getString(4, 2);
                ((string[]) buf[4])[0] = rslt.getLongVarchar(5);
                ((bool[]) buf[5])[0] = rslt.wasNull(5);
                return;
          // H001O10: resolves a user code to its display name for the country.
          case 6 :
                ((string[]) buf[0])[0] = rslt.getString(1, 2);
                ((string[]) buf[1])[0] = rslt.getString(2, 10);
                ((string[]) buf[2])[0] = rslt.getString(3, 40);
                ((bool[]) buf[3])[0] = rslt.wasNull(3);
                return;
          // H001O11 and H001O12 run the same query and fill separate buffers.
          case 7 :
                ((string[]) buf[0])[0] = rslt.getString(1, 2);
                ((string[]) buf[1])[0] = rslt.getString(2, 10);
                return;
          case 8 :
                ((string[]) buf[0])[0] = rslt.getString(1, 2);
                ((string[]) buf[1])[0] = rslt.getString(2, 10);
                return;
    }
 }

}

}
