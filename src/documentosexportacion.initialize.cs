/*
 * Sets up the web page that issues export documents, listing them in a paged grid (GRID1) with
 * filter fields and per-row action images. init_default_properties gives each control field its
 * client-side name. initialize_properties sets the theme, grid layout and control defaults.
 * InitializeDynEvents registers the validation events the browser can raise. initialize resets all
 * state, allocates the per-query output buffers and hands them to a DataStoreProvider, and cleanup
 * releases output and connections at the end of a request.
 */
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
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.WebControls;
using System.Web;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.XML;
namespace GeneXus.Programs {
public partial class documentosexportacion : GXDataArea, System.Web.SessionState.IRequiresSessionState
{
   /// <summary>
   /// Gives each control the name used for it in the generated HTML and in posted form data. Fields
   /// whose names contain "av", such as edtavFolio, get a name starting with "v" ("vFOLIO"). The
   /// others, such as edtExpDTEFolio, get the bare column name ("EXPDTEFOLIO"). Both forms exist
   /// for ExpDTEForma: "vEXPDTEFORMA" for the filter variable and "EXPDTEFORMA" for the grid
   /// column, so the two must not be merged.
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
      // The form and the grid are named here as well; other code refers to the grid by "GRID1".
      Form.Internalname = "FORM";
      subGrid1_Internalname = "GRID1";
   }

   /// <summary>
   /// Calls init_default_properties before anything else, then sets display defaults. Columns set
   /// to Visible 0 here are the Existe flag and the four invoice lookup fields (sigla SII, number
   /// SII, number, type). The action images (visualizar, SII, anular, ingreso, costo) and UsrName
   /// get -1 instead. Tooltips are set only for Anular and the two "Crea Archivo" images.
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
      edtavExiste_Visible = 0;
      edtavExiste_Enabled = 1;
      edtExpDTEForma_Jsonclick = "";
      dynavInvoicetype_Jsonclick = "";
      // dynavInvoicetype is an object, so its Visible and Enabled are properties, unlike the plain
      // int fields used for the other controls.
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
      // Grid styling comes from the theme class "WorkWith", together with the back-color style set
      // further down.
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
      // The grid pages its rows 25 at a time; the record-count buffer allocated in initialize
      // supports this paging.
      subGrid1_Rows = 25;
      context.GX_msglist.DisplayMode = 2;
   }

   /// <summary>
   /// For an Ajax request that arrives after the session has expired, the framework is asked to use
   /// its "Warn" handling.
   /// </summary>
   public override string AjaxOnSessionTimeout( )
   {
      return "Warn";
   }

   /// <summary>
   /// Returning false keeps this page out of single-page-application navigation, so it loads as a
   /// full page.
   /// </summary>
   protected override bool IsSpaSupported( )
   {
      return false;
   }

   /// <summary>
   /// Registers each validation handler with two calls that share the same key. The first call
   /// opens the descriptor with the handler name and an empty input list. The second call appends
   /// an empty output list and closes the brace, so the two fragments form one descriptor only when
   /// read in this order. Every handler here declares no input or output parameters.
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
      // Validv_Imgcosto is registered under the key "NULL" and not under a VALIDV_ name like the
      // others.
      setEventMetadata("NULL","{handler:'Validv_Imgcosto',iparms:[]");
      setEventMetadata("NULL",",oparms:[]}");
   }

   /// <summary>
   /// Flushes buffered output first, then closes cursors. Connections are closed only when this
   /// page is the main object of the request; when another object invoked it, the connections stay
   /// open.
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
   /// The body is empty, so the call from cleanup does nothing.
   /// </summary>
   protected void CloseOpenCursors( )
   {
   }

   /// <summary>
   /// Puts every field into a known state before use: strings become "", dates become
   /// DateTime.MinValue, and each query output buffer becomes a one-element array. A few fields get
   /// real defaults instead, namely the country, the system id and the web session. It ends by
   /// building the data store, taking today's date and making several lookup controls read-only.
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
      // The country variable starts as "CL", unlike its column counterpart A1tbCountry, which
      // starts empty.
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
      // Form and Grid1Container are created here, so anything touching them must run after
      // initialize.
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
      // Output buffers for the grid query. Each nullable column has a matching bool array with the
      // same name plus "n", which flags a null value. ExpDTETipo and ExpDTEFolio have no such
      // flag, so they are read as never null. Each array holds one element, the value of the row
      // currently fetched.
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
      // Holds the single row count returned by the grid's counting query.
      H001O5_AGRID1_nRecordCount = new long[1] ;
      // The session is taken from the context here; the class's IRequiresSessionState marker is
      // what lets it hold session state.
      AV64sdtAcceso = new SdtSdtAcceso(context);
      AV61WebSession = context.GetSession();
      AV60Usuario = "";
      AV38ParRutaPDFGraba = "";
      AV39ParRutaPDFLectura = "";
      AV40ParRutaPDFURL = "";
      // Buffers for the parameter query: PDF write, read and URL paths, process path and system
      // id, each nullable except ParCodigo and tbCountry.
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
      // The system id variable starts as "SYVEVEL", while its column counterpart A111ParSistemaID
      // starts empty.
      AV8ParSistemaID = "SYVEVEL";
      // Buffers for the invoice-type query: sigla SII, status and sigla description, each with a
      // null flag.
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
      // Two buffer sets share the key columns SAPNumber, InvoiceNumber, InvoiceType and tbCountry.
      // The first also reads SAPSIGPDF along with the SII XML; the second reads the XML only.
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
      // Buffers for the user-name lookup by country and user code.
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
      // Two separate message lists are created here, one named Back and one named Lcl.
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
      // The provider receives one inner array per query, in this order: H001O3, O5, O6, O7, O8,
      // O9, O10, O11, O12, which is nine entries. Position is all that links a query to its
      // buffers. Inserting, removing or reordering an entry, or a buffer inside one, makes results
      // land in the wrong fields. It is built last because every buffer above must already exist.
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
      // Replaces the MinValue placed earlier with today's date, taken from the context; the same
      // assignment is repeated under the formulas marker.
      Gx_date = DateTimeUtil.Today( context);
      /* GeneXus formulas. */
      Gx_date = DateTimeUtil.Today( context);
      // Clears the context error code, so a failed step before this point does not carry over.
      context.Gx_err = 0;
      // Makes the invoice lookup fields, Existe and UsrName read-only. initialize_properties sets
      // the same controls to Enabled 1, so whichever of the two methods runs later decides their
      // state.
      edtavInvoicesiglasii_Enabled = 0;
      edtavInvoicenumbersii_Enabled = 0;
      edtavInvoicenumber_Enabled = 0;
      dynavInvoicetype.Enabled = 0;
      edtavExiste_Enabled = 0;
      edtavUsrname_Enabled = 0;
   }

   private int Gx_OldLine ;
   private int gxdynajaxindex ;
   /// <summary>
   /// AV10i and the folio, weight and total fields below receive no assignment in initialize, so
   /// each starts at the C# default of 0.
   /// </summary>
   private long AV10i ;
   private long AV16Folio ;
   private long AV35ExpDTEFolio ;
   private decimal AV34ExpPesoNeto ;
   private decimal AV36ExpPesoBruto ;
   private decimal AV37ExpTotal ;
   /// <summary>
   /// Starts at the four-digit, zero-padded string "0001", so the first row's value is "0001" and
   /// not "1".
   /// </summary>
   private string sGXsfl_3_idx="0001" ;
   private string Gx_date_Format ;
   /// <summary>
   /// AV17Reset is not assigned in initialize and starts as false.
   /// </summary>
   private bool AV17Reset ;
}
}
