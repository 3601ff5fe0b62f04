/*
 * Puts every field of the erpparametrossmsg web form into a known starting state and sets up its
 * data access. Scalar strings are set to empty, and the form, grid, row and column objects are
 * created. The web session is taken from the request context. One-element buffer arrays are
 * allocated for each cursor and passed to the DataStoreProvider instances, grouped per cursor in a
 * fixed positional order. Last, the key fields are zeroed and several columns get matching
 * starting values across their Z, A and i fields, with their n flags cleared.
 */
using System;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Data.NTier;
using GeneXus.WebControls;
using GeneXus.Http;
using System.Web.SessionState;
namespace GeneXus.Programs {
   public partial class erpparametrossmsg : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Field initialization runs in three phases, in this order: scalars and UI objects, then the
      /// T000N buffer arrays and the providers that take them, then the column defaults. The buffer
      /// arrays must exist before the pr_default constructor call that lists them, or that list
      /// would hold null entries.
      /// </summary>
      public override void initialize( )
      {
         // Strings start as empty rather than null. A read of any of them before real data is
         // assigned yields "" instead of null.
         sPrefix = "";
         wcpOA1tbCountry = "";
         Z1tbCountry = "";
         Z185ParDescripcion = "";
         Z172ParRutaLectura = "";
         Z3ParRutaProceso = "";
         Z181ParRutaSAPGraba = "";
         Z111ParSistemaID = "";
         Z173ParFTPServer = "";
         Z174ParFTPUser = "";
         Z175ParFTPPasswd = "";
         Z178ParFTPPdfServer = "";
         Z179ParFTPPdfUser = "";
         Z180ParFTPPdfPasswd = "";
         Z144ParRutaPDFLectura = "";
         Z145ParRutaPDFGraba = "";
         Z146ParRutaPDFURL = "";
         Z147ParSignatureSuscriber = "";
         Z148ParSignatureUserName = "";
         Z149ParSignaturePassword = "";
         Z151ParLocationHost = "";
         Z153ParLocationBaseURL = "";
         Z11ParGiro = "";
         Z177ParReferencia = "";
         Z182ParRutaSMSG = "";
         Z798ParSignatureBase = "";
         Z802ParSignatureServer = "";
         Z186ParMantencion = "";
         Z187ParNombreArchivo = "";
         Z189ParExtensionArchivo = "";
         Z190ParMetodo = "";
         O190ParMetodo = "";
         scmdbuf = "";
         // gxfirstwebparm and its _bkp twin both start empty. Nothing in this method gives either
         // a value.
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         GXKey = "";
         PreviousTooltip = "";
         PreviousCaption = "";
         Form = new GXWebForm();
         GX_FocusControl = "";
         Gx_mode = "";
         A111ParSistemaID = "";
         sStyleString = "";
         lblTxtsoporte_Jsonclick = "";
         TempTags = "";
         ClassString = "";
         StyleString = "";
         sImgUrl = "";
         imgBtn_first_Jsonclick = "";
         imgBtn_first_separator_Jsonclick = "";
         imgBtn_previous_Jsonclick = "";
         imgBtn_previous_separator_Jsonclick = "";
         imgBtn_next_Jsonclick = "";
         imgBtn_next_separator_Jsonclick = "";
         imgBtn_last_Jsonclick = "";
         imgBtn_last_separator_Jsonclick = "";
         imgBtn_select_Jsonclick = "";
         imgBtn_select_separator_Jsonclick = "";
         imgBtn_enter2_Jsonclick = "";
         imgBtn_enter2_separator_Jsonclick = "";
         imgBtn_cancel2_Jsonclick = "";
         imgBtn_cancel2_separator_Jsonclick = "";
         imgBtn_delete2_Jsonclick = "";
         imgBtn_delete2_separator_Jsonclick = "";
         lblTextblocktbcountry2_Jsonclick = "";
         lblTextblock1_Jsonclick = "";
         lblTextblocktbcountry_Jsonclick = "";
         lblTextblockparcodigo_Jsonclick = "";
         lblTextblockparftpserver2_Jsonclick = "";
         A178ParFTPPdfServer = "";
         lblTextblockparrutalectura2_Jsonclick = "";
         A185ParDescripcion = "";
         lblTextblockparftpuser2_Jsonclick = "";
         A179ParFTPPdfUser = "";
         lblTextblockparftppasswd2_Jsonclick = "";
         A180ParFTPPdfPasswd = "";
         lblTextblockparsistemaid_Jsonclick = "";
         lblTextblockparrutapdflectura_Jsonclick = "";
         A144ParRutaPDFLectura = "";
         lblTextblockparrutalectura_Jsonclick = "";
         A172ParRutaLectura = "";
         lblTextblockparrutapdfgraba_Jsonclick = "";
         A145ParRutaPDFGraba = "";
         lblTextblockparrutaproceso_Jsonclick = "";
         A3ParRutaProceso = "";
         lblTextblockparrutapdfurl_Jsonclick = "";
         A146ParRutaPDFURL = "";
         lblTextblockparftpuser3_Jsonclick = "";
         A182ParRutaSMSG = "";
         lblTextblockparrutasapgraba2_Jsonclick = "";
         lblTextblock2_Jsonclick = "";
         lblTextblockparrutasapgraba_Jsonclick = "";
         A181ParRutaSAPGraba = "";
         lblTextblockparftpserver_Jsonclick = "";
         A173ParFTPServer = "";
         lblTextblockparftpuser_Jsonclick = "";
         A174ParFTPUser = "";
         lblTextblockparftppasswd_Jsonclick = "";
         A175ParFTPPasswd = "";
         lblTitlearchivos_Jsonclick = "";
         // The grid container is the only object here built with the request context passed in.
         Griderpparametros_archivosContainer = new GXWebGrid( context);
         sMode27 = "";
         bttBtn_enter_Jsonclick = "";
         bttBtn_cancel_Jsonclick = "";
         bttBtn_delete_Jsonclick = "";
         A147ParSignatureSuscriber = "";
         A148ParSignatureUserName = "";
         A149ParSignaturePassword = "";
         A151ParLocationHost = "";
         A153ParLocationBaseURL = "";
         A11ParGiro = "";
         A177ParReferencia = "";
         A798ParSignatureBase = "";
         A802ParSignatureServer = "";
         A186ParMantencion = "";
         // forbiddenHiddens starts as an empty property set, and hsh as an empty string.
         forbiddenHiddens = new GXProperties();
         hsh = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         endTrnMsgTxt = "";
         endTrnMsgCod = "";
         GXCCtl = "";
         A187ParNombreArchivo = "";
         A189ParExtensionArchivo = "";
         A190ParMetodo = "";
         T190ParMetodo = "";
         Gx_msg = "";
         // The class implements IRequiresSessionState, which is how ASP.NET is told to supply
         // session state to the request. That gives context.GetSession() a session to hand back.
         // The reference is stored once for the life of this object.
         AV7WebSession = context.GetSession();
         // Each cursor has its own buffer fields, named T000N<n>_<column>. Every buffer is a
         // one-element array holding a single row value. String buffers start with one "" element,
         // and numeric ones (new short[1], new int[1], new long[1]) start with zero, so element 0
         // has a defined value before any fetch.
         T000N6_A1tbCountry = new string[] {""} ;
         T000N7_A2ParCodigo = new short[1] ;
         T000N7_A185ParDescripcion = new string[] {""} ;
         // Each bool array beginning with n is a companion flag for the value array of the same
         // column and starts as false. In the buffer list passed to pr_default, every flag sits
         // directly after its value array.
         T000N7_n185ParDescripcion = new bool[] {false} ;
         T000N7_A172ParRutaLectura = new string[] {""} ;
         T000N7_n172ParRutaLectura = new bool[] {false} ;
         T000N7_A3ParRutaProceso = new string[] {""} ;
         T000N7_n3ParRutaProceso = new bool[] {false} ;
         T000N7_A181ParRutaSAPGraba = new string[] {""} ;
         T000N7_n181ParRutaSAPGraba = new bool[] {false} ;
         T000N7_A111ParSistemaID = new string[] {""} ;
         T000N7_n111ParSistemaID = new bool[] {false} ;
         T000N7_A173ParFTPServer = new string[] {""} ;
         T000N7_n173ParFTPServer = new bool[] {false} ;
         T000N7_A174ParFTPUser = new string[] {""} ;
         T000N7_n174ParFTPUser = new bool[] {false} ;
         T000N7_A175ParFTPPasswd = new string[] {""} ;
         T000N7_n175ParFTPPasswd = new bool[] {false} ;
         T000N7_A178ParFTPPdfServer = new string[] {""} ;
         T000N7_n178ParFTPPdfServer = new bool[] {false} ;
         T000N7_A179ParFTPPdfUser = new string[] {""} ;
         T000N7_n179ParFTPPdfUser = new bool[] {false} ;
         T000N7_A180ParFTPPdfPasswd = new string[] {""} ;
         T000N7_n180ParFTPPdfPasswd = new bool[] {false} ;
         // Numeric buffers use different element types per column: short for ParEmpCod and
         // ParLineasInvoice, long for ParRUTBoletas, int for the two port columns. The buffer list
         // holds them as object, so nothing here checks those element types.
         T000N7_A176ParEmpCod = new short[1] ;
         T000N7_n176ParEmpCod = new bool[] {false} ;
         T000N7_A104ParLineasInvoice = new short[1] ;
         T000N7_n104ParLineasInvoice = new bool[] {false} ;
         T000N7_A9ParRUTBoletas = new long[1] ;
         T000N7_n9ParRUTBoletas = new bool[] {false} ;
         T000N7_A144ParRutaPDFLectura = new string[] {""} ;
         T000N7_n144ParRutaPDFLectura = new bool[] {false} ;
         T000N7_A145ParRutaPDFGraba = new string[] {""} ;
         T000N7_n145ParRutaPDFGraba = new bool[] {false} ;
         T000N7_A146ParRutaPDFURL = new string[] {""} ;
         T000N7_n146ParRutaPDFURL = new bool[] {false} ;
         T000N7_A147ParSignatureSuscriber = new string[] {""} ;
         T000N7_n147ParSignatureSuscriber = new bool[] {false} ;
         T000N7_A148ParSignatureUserName = new string[] {""} ;
         T000N7_n148ParSignatureUserName = new bool[] {false} ;
         T000N7_A149ParSignaturePassword = new string[] {""} ;
         T000N7_n149ParSignaturePassword = new bool[] {false} ;
         T000N7_A151ParLocationHost = new string[] {""} ;
         T000N7_n151ParLocationHost = new bool[] {false} ;
         T000N7_A152ParLocationPort = new int[1] ;
         T000N7_n152ParLocationPort = new bool[] {false} ;
         T000N7_A153ParLocationBaseURL = new string[] {""} ;
         T000N7_n153ParLocationBaseURL = new bool[] {false} ;
         T000N7_A11ParGiro = new string[] {""} ;
         T000N7_n11ParGiro = new bool[] {false} ;
         T000N7_A177ParReferencia = new string[] {""} ;
         T000N7_n177ParReferencia = new bool[] {false} ;
         T000N7_A182ParRutaSMSG = new string[] {""} ;
         T000N7_n182ParRutaSMSG = new bool[] {false} ;
         T000N7_A801ParSignatureSeguridad = new short[1] ;
         T000N7_n801ParSignatureSeguridad = new bool[] {false} ;
         T000N7_A799ParSignaturePort = new int[1] ;
         T000N7_n799ParSignaturePort = new bool[] {false} ;
         T000N7_A798ParSignatureBase = new string[] {""} ;
         T000N7_n798ParSignatureBase = new bool[] {false} ;
         T000N7_A802ParSignatureServer = new string[] {""} ;
         T000N7_n802ParSignatureServer = new bool[] {false} ;
         T000N7_A617ParVigFolios = new short[1] ;
         T000N7_n617ParVigFolios = new bool[] {false} ;
         T000N7_A595ParWsSigna = new short[1] ;
         T000N7_n595ParWsSigna = new bool[] {false} ;
         T000N7_A186ParMantencion = new string[] {""} ;
         T000N7_n186ParMantencion = new bool[] {false} ;
         // In the T000N7 row layout, ParCodigo comes first and tbCountry last. The smaller
         // key-only buffers (T000N8, T000N9, T000N10, T000N15) put tbCountry first instead. The
         // order that counts is the one in the buffer list below, which for T000N7 follows this
         // declaration order.
         T000N7_A1tbCountry = new string[] {""} ;
         // T000N8 carries only the two key columns, tbCountry then ParCodigo.
         T000N8_A1tbCountry = new string[] {""} ;
         T000N8_A2ParCodigo = new short[1] ;
         T000N5_A2ParCodigo = new short[1] ;
         T000N5_A185ParDescripcion = new string[] {""} ;
         T000N5_n185ParDescripcion = new bool[] {false} ;
         T000N5_A172ParRutaLectura = new string[] {""} ;
         T000N5_n172ParRutaLectura = new bool[] {false} ;
         T000N5_A3ParRutaProceso = new string[] {""} ;
         T000N5_n3ParRutaProceso = new bool[] {false} ;
         T000N5_A181ParRutaSAPGraba = new string[] {""} ;
         T000N5_n181ParRutaSAPGraba = new bool[] {false} ;
         T000N5_A111ParSistemaID = new string[] {""} ;
         T000N5_n111ParSistemaID = new bool[] {false} ;
         T000N5_A173ParFTPServer = new string[] {""} ;
         T000N5_n173ParFTPServer = new bool[] {false} ;
         T000N5_A174ParFTPUser = new string[] {""} ;
         T000N5_n174ParFTPUser = new bool[] {false} ;
         T000N5_A175ParFTPPasswd = new string[] {""} ;
         T000N5_n175ParFTPPasswd = new bool[] {false} ;
         T000N5_A178ParFTPPdfServer = new string[] {""} ;
         T000N5_n178ParFTPPdfServer = new bool[] {false} ;
         T000N5_A179ParFTPPdfUser = new string[] {""} ;
         T000N5_n179ParFTPPdfUser = new bool[] {false} ;
         T000N5_A180ParFTPPdfPasswd = new string[] {""} ;
         T000N5_n180ParFTPPdfPasswd = new bool[] {false} ;
         T000N5_A176ParEmpCod = new short[1] ;
         T000N5_n176ParEmpCod = new bool[] {false} ;
         T000N5_A104ParLineasInvoice = new short[1] ;
         T000N5_n104ParLineasInvoice = new bool[] {false} ;
         T000N5_A9ParRUTBoletas = new long[1] ;
         T000N5_n9ParRUTBoletas = new bool[] {false} ;
         T000N5_A144ParRutaPDFLectura = new string[] {""} ;
         T000N5_n144ParRutaPDFLectura = new bool[] {false} ;
         T000N5_A145ParRutaPDFGraba = new string[] {""} ;
         T000N5_n145ParRutaPDFGraba = new bool[] {false} ;
         T000N5_A146ParRutaPDFURL = new string[] {""} ;
         T000N5_n146ParRutaPDFURL = new bool[] {false} ;
         T000N5_A147ParSignatureSuscriber = new string[] {""} ;
         T000N5_n147ParSignatureSuscriber = new bool[] {false} ;
         T000N5_A148ParSignatureUserName = new string[] {""} ;
         T000N5_n148ParSignatureUserName = new bool[] {false} ;
         T000N5_A149ParSignaturePassword = new string[] {""} ;
         T000N5_n149ParSignaturePassword = new bool[] {false} ;
         T000N5_A151ParLocationHost = new string[] {""} ;
         T000N5_n151ParLocationHost = new bool[] {false} ;
         T000N5_A152ParLocationPort = new int[1] ;
         T000N5_n152ParLocationPort = new bool[] {false} ;
         T000N5_A153ParLocationBaseURL = new string[] {""} ;
         T000N5_n153ParLocationBaseURL = new bool[] {false} ;
         T000N5_A11ParGiro = new string[] {""} ;
         T000N5_n11ParGiro = new bool[] {false} ;
         T000N5_A177ParReferencia = new string[] {""} ;
         T000N5_n177ParReferencia = new bool[] {false} ;
         T000N5_A182ParRutaSMSG = new string[] {""} ;
         T000N5_n182ParRutaSMSG = new bool[] {false} ;
         T000N5_A801ParSignatureSeguridad = new short[1] ;
         T000N5_n801ParSignatureSeguridad = new bool[] {false} ;
         T000N5_A799ParSignaturePort = new int[1] ;
         T000N5_n799ParSignaturePort = new bool[] {false} ;
         T000N5_A798ParSignatureBase = new string[] {""} ;
         T000N5_n798ParSignatureBase = new bool[] {false} ;
         T000N5_A802ParSignatureServer = new string[] {""} ;
         T000N5_n802ParSignatureServer = new bool[] {false} ;
         T000N5_A617ParVigFolios = new short[1] ;
         T000N5_n617ParVigFolios = new bool[] {false} ;
         T000N5_A595ParWsSigna = new short[1] ;
         T000N5_n595ParWsSigna = new bool[] {false} ;
         T000N5_A186ParMantencion = new string[] {""} ;
         T000N5_n186ParMantencion = new bool[] {false} ;
         T000N5_A1tbCountry = new string[] {""} ;
         sMode11 = "";
         // T000N9 and T000N10 are further key-only pairs, each with tbCountry then ParCodigo and
         // no flags.
         T000N9_A1tbCountry = new string[] {""} ;
         T000N9_A2ParCodigo = new short[1] ;
         T000N10_A1tbCountry = new string[] {""} ;
         T000N10_A2ParCodigo = new short[1] ;
         T000N4_A2ParCodigo = new short[1] ;
         T000N4_A185ParDescripcion = new string[] {""} ;
         T000N4_n185ParDescripcion = new bool[] {false} ;
         T000N4_A172ParRutaLectura = new string[] {""} ;
         T000N4_n172ParRutaLectura = new bool[] {false} ;
         T000N4_A3ParRutaProceso = new string[] {""} ;
         T000N4_n3ParRutaProceso = new bool[] {false} ;
         T000N4_A181ParRutaSAPGraba = new string[] {""} ;
         T000N4_n181ParRutaSAPGraba = new bool[] {false} ;
         T000N4_A111ParSistemaID = new string[] {""} ;
         T000N4_n111ParSistemaID = new bool[] {false} ;
         T000N4_A173ParFTPServer = new string[] {""} ;
         T000N4_n173ParFTPServer = new bool[] {false} ;
         T000N4_A174ParFTPUser = new string[] {""} ;
         T000N4_n174ParFTPUser = new bool[] {false} ;
         T000N4_A175ParFTPPasswd = new string[] {""} ;
         T000N4_n175ParFTPPasswd = new bool[] {false} ;
         T000N4_A178ParFTPPdfServer = new string[] {""} ;
         T000N4_n178ParFTPPdfServer = new bool[] {false} ;
         T000N4_A179ParFTPPdfUser = new string[] {""} ;
         T000N4_n179ParFTPPdfUser = new bool[] {false} ;
         T000N4_A180ParFTPPdfPasswd = new string[] {""} ;
         T000N4_n180ParFTPPdfPasswd = new bool[] {false} ;
         T000N4_A176ParEmpCod = new short[1] ;
         T000N4_n176ParEmpCod = new bool[] {false} ;
         T000N4_A104ParLineasInvoice = new short[1] ;
         T000N4_n104ParLineasInvoice = new bool[] {false} ;
         T000N4_A9ParRUTBoletas = new long[1] ;
         T000N4_n9ParRUTBoletas = new bool[] {false} ;
         T000N4_A144ParRutaPDFLectura = new string[] {""} ;
         T000N4_n144ParRutaPDFLectura = new bool[] {false} ;
         T000N4_A145ParRutaPDFGraba = new string[] {""} ;
         T000N4_n145ParRutaPDFGraba = new bool[] {false} ;
         T000N4_A146ParRutaPDFURL = new string[] {""} ;
         T000N4_n146ParRutaPDFURL = new bool[] {false} ;
         T000N4_A147ParSignatureSuscriber = new string[] {""} ;
         T000N4_n147ParSignatureSuscriber = new bool[] {false} ;
         T000N4_A148ParSignatureUserName = new string[] {""} ;
         T000N4_n148ParSignatureUserName = new bool[] {false} ;
         T000N4_A149ParSignaturePassword = new string[] {""} ;
         T000N4_n149ParSignaturePassword = new bool[] {false} ;
         T000N4_A151ParLocationHost = new string[] {""} ;
         T000N4_n151ParLocationHost = new bool[] {false} ;
         T000N4_A152ParLocationPort = new int[1] ;
         T000N4_n152ParLocationPort = new bool[] {false} ;
         T000N4_A153ParLocationBaseURL = new string[] {""} ;
         T000N4_n153ParLocationBaseURL = new bool[] {false} ;
         T000N4_A11ParGiro = new string[] {""} ;
         T000N4_n11ParGiro = new bool[] {false} ;
         T000N4_A177ParReferencia = new string[] {""} ;
         T000N4_n177ParReferencia = new bool[] {false} ;
         T000N4_A182ParRutaSMSG = new string[] {""} ;
         T000N4_n182ParRutaSMSG = new bool[] {false} ;
         T000N4_A801ParSignatureSeguridad = new short[1] ;
         T000N4_n801ParSignatureSeguridad = new bool[] {false} ;
         T000N4_A799ParSignaturePort = new int[1] ;
         T000N4_n799ParSignaturePort = new bool[] {false} ;
         T000N4_A798ParSignatureBase = new string[] {""} ;
         T000N4_n798ParSignatureBase = new bool[] {false} ;
         T000N4_A802ParSignatureServer = new string[] {""} ;
         T000N4_n802ParSignatureServer = new bool[] {false} ;
         T000N4_A617ParVigFolios = new short[1] ;
         T000N4_n617ParVigFolios = new bool[] {false} ;
         T000N4_A595ParWsSigna = new short[1] ;
         T000N4_n595ParWsSigna = new bool[] {false} ;
         T000N4_A186ParMantencion = new string[] {""} ;
         T000N4_n186ParMantencion = new bool[] {false} ;
         T000N4_A1tbCountry = new string[] {""} ;
         // T000N14 adds ParImgId after the two key columns. It is the only buffer set here that
         // uses that column.
         T000N14_A1tbCountry = new string[] {""} ;
         T000N14_A2ParCodigo = new short[1] ;
         T000N14_A370ParImgId = new short[1] ;
         T000N15_A1tbCountry = new string[] {""} ;
         T000N15_A2ParCodigo = new short[1] ;
         T000N16_A1tbCountry = new string[] {""} ;
         T000N16_A2ParCodigo = new short[1] ;
         T000N16_A188ParLinea = new short[1] ;
         // T000N16, T000N3 and T000N2 share one layout: the three key columns tbCountry, ParCodigo
         // and ParLinea, then ParNombreArchivo, ParExtensionArchivo and ParMetodo. Each of the
         // last three has its own flag array.
         T000N16_A187ParNombreArchivo = new string[] {""} ;
         T000N16_n187ParNombreArchivo = new bool[] {false} ;
         T000N16_A189ParExtensionArchivo = new string[] {""} ;
         T000N16_n189ParExtensionArchivo = new bool[] {false} ;
         T000N16_A190ParMetodo = new string[] {""} ;
         T000N16_n190ParMetodo = new bool[] {false} ;
         T000N17_A1tbCountry = new string[] {""} ;
         T000N17_A2ParCodigo = new short[1] ;
         T000N17_A188ParLinea = new short[1] ;
         T000N3_A1tbCountry = new string[] {""} ;
         T000N3_A2ParCodigo = new short[1] ;
         T000N3_A188ParLinea = new short[1] ;
         T000N3_A187ParNombreArchivo = new string[] {""} ;
         T000N3_n187ParNombreArchivo = new bool[] {false} ;
         T000N3_A189ParExtensionArchivo = new string[] {""} ;
         T000N3_n189ParExtensionArchivo = new bool[] {false} ;
         T000N3_A190ParMetodo = new string[] {""} ;
         T000N3_n190ParMetodo = new bool[] {false} ;
         T000N2_A1tbCountry = new string[] {""} ;
         T000N2_A2ParCodigo = new short[1] ;
         T000N2_A188ParLinea = new short[1] ;
         T000N2_A187ParNombreArchivo = new string[] {""} ;
         T000N2_n187ParNombreArchivo = new bool[] {false} ;
         T000N2_A189ParExtensionArchivo = new string[] {""} ;
         T000N2_n189ParExtensionArchivo = new bool[] {false} ;
         T000N2_A190ParMetodo = new string[] {""} ;
         T000N2_n190ParMetodo = new bool[] {false} ;
         T000N21_A1tbCountry = new string[] {""} ;
         T000N21_A2ParCodigo = new short[1] ;
         T000N21_A188ParLinea = new short[1] ;
         Griderpparametros_archivosRow = new GXWebRow();
         subGriderpparametros_archivos_Linesclass = "";
         ROClassString = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         i798ParSignatureBase = "";
         i802ParSignatureServer = "";
         i186ParMantencion = "";
         i149ParSignaturePassword = "";
         i148ParSignatureUserName = "";
         i147ParSignatureSuscriber = "";
         i111ParSistemaID = "";
         Griderpparametros_archivosColumn = new GXWebColumn();
         // Two empty string collections, gxdynajaxctrlcodr and gxdynajaxctrldescr, are created
         // side by side. Neither gets entries in this method.
         gxdynajaxctrlcodr = new GxStringCollection();
         gxdynajaxctrldescr = new GxStringCollection();
         gxwrpcisep = "";
         // T000N22 is the only buffer set using SistemaID and SistemaDescripcion rather than
         // Par-prefixed columns. Only SistemaDescripcion has a companion flag.
         T000N22_A1tbCountry = new string[] {""} ;
         T000N22_A110SistemaID = new string[] {""} ;
         T000N22_A112SistemaDescripcion = new string[] {""} ;
         T000N22_n112SistemaDescripcion = new bool[] {false} ;
         // T000N23 carries only tbCountry, the same shape as T000N6.
         T000N23_A1tbCountry = new string[] {""} ;
         // The ZZ-prefixed fields all start empty. The default block at the end assigns none of
         // them, so they are still empty when initialize returns.
         ZZ1tbCountry = "";
         ZZ185ParDescripcion = "";
         ZZ172ParRutaLectura = "";
         ZZ3ParRutaProceso = "";
         ZZ181ParRutaSAPGraba = "";
         ZZ111ParSistemaID = "";
         ZZ173ParFTPServer = "";
         ZZ174ParFTPUser = "";
         ZZ175ParFTPPasswd = "";
         ZZ178ParFTPPdfServer = "";
         ZZ179ParFTPPdfUser = "";
         ZZ180ParFTPPdfPasswd = "";
         ZZ144ParRutaPDFLectura = "";
         ZZ145ParRutaPDFGraba = "";
         ZZ146ParRutaPDFURL = "";
         ZZ147ParSignatureSuscriber = "";
         ZZ148ParSignatureUserName = "";
         ZZ149ParSignaturePassword = "";
         ZZ151ParLocationHost = "";
         ZZ153ParLocationBaseURL = "";
         ZZ11ParGiro = "";
         ZZ177ParReferencia = "";
         ZZ182ParRutaSMSG = "";
         ZZ798ParSignatureBase = "";
         ZZ802ParSignatureServer = "";
         ZZ186ParMantencion = "";
         // pr_appbravarex, pr_lanrabex and pr_usercore are each given an empty outer array, so
         // this method registers no buffer sets with them.
         pr_appbravarex = new DataStoreProvider(context, new erpparametrossmsg__appbravarex(),
            new Object[][] {
            }
         );
         pr_lanrabex = new DataStoreProvider(context, new erpparametrossmsg__lanrabex(),
            new Object[][] {
            }
         );
         pr_usercore = new DataStoreProvider(context, new erpparametrossmsg__usercore(),
            new Object[][] {
            }
         );
         // The buffer sets for pr_default are positional. Reading the list in order gives N2, N3,
         // N4, N5, N6, N7, N8, N9, N10, three empty slots, N14, N15, N16, N17, three empty slots,
         // N21, N22, N23, so T000N<k> always sits at zero-based index k-2. For example, T000N14 is
         // at index 12. An empty inner array still takes a slot; removing one would shift every
         // later set to a different index.
         pr_default = new DataStoreProvider(context, new erpparametrossmsg__default(),
            new Object[][] {
                new Object[] {
               T000N2_A1tbCountry, T000N2_A2ParCodigo, T000N2_A188ParLinea, T000N2_A187ParNombreArchivo, T000N2_n187ParNombreArchivo, T000N2_A189ParExtensionArchivo, T000N2_n189ParExtensionArchivo, T000N2_A190ParMetodo, T000N2_n190ParMetodo
               }
               , new Object[] {
               T000N3_A1tbCountry, T000N3_A2ParCodigo, T000N3_A188ParLinea, T000N3_A187ParNombreArchivo, T000N3_n187ParNombreArchivo, T000N3_A189ParExtensionArchivo, T000N3_n189ParExtensionArchivo, T000N3_A190ParMetodo, T000N3_n190ParMetodo
               }
               , new Object[] {
               T000N4_A2ParCodigo, T000N4_A185ParDescripcion, T000N4_n185ParDescripcion, T000N4_A172ParRutaLectura, T000N4_n172ParRutaLectura, T000N4_A3ParRutaProceso, T000N4_n3ParRutaProceso, T000N4_A181ParRutaSAPGraba, T000N4_n181ParRutaSAPGraba, T000N4_A111ParSistemaID,
               T000N4_n111ParSistemaID, T000N4_A173ParFTPServer, T000N4_n173ParFTPServer, T000N4_A174ParFTPUser, T000N4_n174ParFTPUser, T000N4_A175ParFTPPasswd, T000N4_n175ParFTPPasswd, T000N4_A178ParFTPPdfServer, T000N4_n178ParFTPPdfServer, T000N4_A179ParFTPPdfUser,
               T000N4_n179ParFTPPdfUser, T000N4_A180ParFTPPdfPasswd, T000N4_n180ParFTPPdfPasswd, T000N4_A176ParEmpCod, T000N4_n176ParEmpCod, T000N4_A104ParLineasInvoice, T000N4_n104ParLineasInvoice, T000N4_A9ParRUTBoletas, T000N4_n9ParRUTBoletas, T000N4_A144ParRutaPDFLectura,
               T000N4_n144ParRutaPDFLectura, T000N4_A145ParRutaPDFGraba, T000N4_n145ParRutaPDFGraba, T000N4_A146ParRutaPDFURL, T000N4_n146ParRutaPDFURL, T000N4_A147ParSignatureSuscriber, T000N4_n147ParSignatureSuscriber, T000N4_A148ParSignatureUserName, T000N4_n148ParSignatureUserName, T000N4_A149ParSignaturePassword,
               T000N4_n149ParSignaturePassword, T000N4_A151ParLocationHost, T000N4_n151ParLocationHost, T000N4_A152ParLocationPort, T000N4_n152ParLocationPort, T000N4_A153ParLocationBaseURL, T000N4_n153ParLocationBaseURL, T000N4_A11ParGiro, T000N4_n11ParGiro, T000N4_A177ParReferencia,
               T000N4_n177ParReferencia, T000N4_A182ParRutaSMSG, T000N4_n182ParRutaSMSG, T000N4_A801ParSignatureSeguridad, T000N4_n801ParSignatureSeguridad, T000N4_A799ParSignaturePort, T000N4_n799ParSignaturePort, T000N4_A798ParSignatureBase, T000N4_n798ParSignatureBase, T000N4_A802ParSignatureServer,
               T000N4_n802ParSignatureServer, T000N4_A617ParVigFolios, T000N4_n617ParVigFolios, T000N4_A595ParWsSigna, T000N4_n595ParWsSigna, T000N4_A186ParMantencion, T000N4_n186ParMantencion, T000N4_A1tbCountry
               }
               , new Object[] {
               T000N5_A2ParCodigo, T000N5_A185ParDescripcion, T000N5_n185ParDescripcion, T000N5_A172ParRutaLectura, T000N5_n172ParRutaLectura, T000N5_A3ParRutaProceso, T000N5_n3ParRutaProceso, T000N5_A181ParRutaSAPGraba, T000N5_n181ParRutaSAPGraba, T000N5_A111ParSistemaID,
               T000N5_n111ParSistemaID, T000N5_A173ParFTPServer, T000N5_n173ParFTPServer, T000N5_A174ParFTPUser, T000N5_n174ParFTPUser, T000N5_A175ParFTPPasswd, T000N5_n175ParFTPPasswd, T000N5_A178ParFTPPdfServer, T000N5_n178ParFTPPdfServer, T000N5_A179ParFTPPdfUser,
               T000N5_n179ParFTPPdfUser, T000N5_A180ParFTPPdfPasswd, T000N5_n180ParFTPPdfPasswd, T000N5_A176ParEmpCod, T000N5_n176ParEmpCod, T000N5_A104ParLineasInvoice, T000N5_n104ParLineasInvoice, T000N5_A9ParRUTBoletas, T000N5_n9ParRUTBoletas, T000N5_A144ParRutaPDFLectura,
               T000N5_n144ParRutaPDFLectura, T000N5_A145ParRutaPDFGraba, T000N5_n145ParRutaPDFGraba, T000N5_A146ParRutaPDFURL, T000N5_n146ParRutaPDFURL, T000N5_A147ParSignatureSuscriber, T000N5_n147ParSignatureSuscriber, T000N5_A148ParSignatureUserName, T000N5_n148ParSignatureUserName, T000N5_A149ParSignaturePassword,
               T000N5_n149ParSignaturePassword, T000N5_A151ParLocationHost, T000N5_n151ParLocationHost, T000N5_A152ParLocationPort, T000N5_n152ParLocationPort, T000N5_A153ParLocationBaseURL, T000N5_n153ParLocationBaseURL, T000N5_A11ParGiro, T000N5_n11ParGiro, T000N5_A177ParReferencia,
               T000N5_n177ParReferencia, T000N5_A182ParRutaSMSG, T000N5_n182ParRutaSMSG, T000N5_A801ParSignatureSeguridad, T000N5_n801ParSignatureSeguridad, T000N5_A799ParSignaturePort, T000N5_n799ParSignaturePort, T000N5_A798ParSignatureBase, T000N5_n798ParSignatureBase, T000N5_A802ParSignatureServer,
               T000N5_n802ParSignatureServer, T000N5_A617ParVigFolios, T000N5_n617ParVigFolios, T000N5_A595ParWsSigna, T000N5_n595ParWsSigna, T000N5_A186ParMantencion, T000N5_n186ParMantencion, T000N5_A1tbCountry
               }
               , new Object[] {
               T000N6_A1tbCountry
               }
               , new Object[] {
               T000N7_A2ParCodigo, T000N7_A185ParDescripcion, T000N7_n185ParDescripcion, T000N7_A172ParRutaLectura, T000N7_n172ParRutaLectura, T000N7_A3ParRutaProceso, T000N7_n3ParRutaProceso, T000N7_A181ParRutaSAPGraba, T000N7_n181ParRutaSAPGraba, T000N7_A111ParSistemaID,
               T000N7_n111ParSistemaID, T000N7_A173ParFTPServer, T000N7_n173ParFTPServer, T000N7_A174ParFTPUser, T000N7_n174ParFTPUser, T000N7_A175ParFTPPasswd, T000N7_n175ParFTPPasswd, T000N7_A178ParFTPPdfServer, T000N7_n178ParFTPPdfServer, T000N7_A179ParFTPPdfUser,
               T000N7_n179ParFTPPdfUser, T000N7_A180ParFTPPdfPasswd, T000N7_n180ParFTPPdfPasswd, T000N7_A176ParEmpCod, T000N7_n176ParEmpCod, T000N7_A104ParLineasInvoice, T000N7_n104ParLineasInvoice, T000N7_A9ParRUTBoletas, T000N7_n9ParRUTBoletas, T000N7_A144ParRutaPDFLectura,
               T000N7_n144ParRutaPDFLectura, T000N7_A145ParRutaPDFGraba, T000N7_n145ParRutaPDFGraba, T000N7_A146ParRutaPDFURL, T000N7_n146ParRutaPDFURL, T000N7_A147ParSignatureSuscriber, T000N7_n147ParSignatureSuscriber, T000N7_A148ParSignatureUserName, T000N7_n148ParSignatureUserName, T000N7_A149ParSignaturePassword,
               T000N7_n149ParSignaturePassword, T000N7_A151ParLocationHost, T000N7_n151ParLocationHost, T000N7_A152ParLocationPort, T000N7_n152ParLocationPort, T000N7_A153ParLocationBaseURL, T000N7_n153ParLocationBaseURL, T000N7_A11ParGiro, T000N7_n11ParGiro, T000N7_A177ParReferencia,
               T000N7_n177ParReferencia, T000N7_A182ParRutaSMSG, T000N7_n182ParRutaSMSG, T000N7_A801ParSignatureSeguridad, T000N7_n801ParSignatureSeguridad, T000N7_A799ParSignaturePort, T000N7_n799ParSignaturePort, T000N7_A798ParSignatureBase, T000N7_n798ParSignatureBase, T000N7_A802ParSignatureServer,
               T000N7_n802ParSignatureServer, T000N7_A617ParVigFolios, T000N7_n617ParVigFolios, T000N7_A595ParWsSigna, T000N7_n595ParWsSigna, T000N7_A186ParMantencion, T000N7_n186ParMantencion, T000N7_A1tbCountry
               }
               , new Object[] {
               T000N8_A1tbCountry, T000N8_A2ParCodigo
               }
               , new Object[] {
               T000N9_A1tbCountry, T000N9_A2ParCodigo
               }
               , new Object[] {
               T000N10_A1tbCountry, T000N10_A2ParCodigo
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T000N14_A1tbCountry, T000N14_A2ParCodigo, T000N14_A370ParImgId
               }
               , new Object[] {
               T000N15_A1tbCountry, T000N15_A2ParCodigo
               }
               , new Object[] {
               T000N16_A1tbCountry, T000N16_A2ParCodigo, T000N16_A188ParLinea, T000N16_A187ParNombreArchivo, T000N16_n187ParNombreArchivo, T000N16_A189ParExtensionArchivo, T000N16_n189ParExtensionArchivo, T000N16_A190ParMetodo, T000N16_n190ParMetodo
               }
               , new Object[] {
               T000N17_A1tbCountry, T000N17_A2ParCodigo, T000N17_A188ParLinea
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T000N21_A1tbCountry, T000N21_A2ParCodigo, T000N21_A188ParLinea
               }
               , new Object[] {
               T000N22_A1tbCountry, T000N22_A110SistemaID, T000N22_A112SistemaDescripcion, T000N22_n112SistemaDescripcion
               }
               , new Object[] {
               T000N23_A1tbCountry
               }
            }
         );
         Z2ParCodigo = 0;
         A2ParCodigo = 0;
         Z1tbCountry = "";
         A1tbCountry = "";
         // From here on, each column gets the same value in its Z, A and i fields. Its single n
         // flag is set to false after each of the three, so it ends false. For
         // ParSignatureSeguridad all three are 0, so a freshly initialized form holds equal Z and
         // A values for it.
         Z801ParSignatureSeguridad = 0;
         n801ParSignatureSeguridad = false;
         A801ParSignatureSeguridad = 0;
         n801ParSignatureSeguridad = false;
         i801ParSignatureSeguridad = 0;
         n801ParSignatureSeguridad = false;
         // The int port columns and ParSignatureBase and ParSignatureServer follow the same
         // three-way pattern, ending at 0 or "".
         Z799ParSignaturePort = 0;
         n799ParSignaturePort = false;
         A799ParSignaturePort = 0;
         n799ParSignaturePort = false;
         i799ParSignaturePort = 0;
         n799ParSignaturePort = false;
         Z798ParSignatureBase = "";
         n798ParSignatureBase = false;
         A798ParSignatureBase = "";
         n798ParSignatureBase = false;
         i798ParSignatureBase = "";
         n798ParSignatureBase = false;
         Z802ParSignatureServer = "";
         n802ParSignatureServer = false;
         A802ParSignatureServer = "";
         n802ParSignatureServer = false;
         i802ParSignatureServer = "";
         n802ParSignatureServer = false;
         Z617ParVigFolios = 171;
         n617ParVigFolios = false;
         A617ParVigFolios = 171;
         n617ParVigFolios = false;
         i617ParVigFolios = 171;
         n617ParVigFolios = false;
         Z595ParWsSigna = 0;
         n595ParWsSigna = false;
         A595ParWsSigna = 0;
         n595ParWsSigna = false;
         i595ParWsSigna = 0;
         n595ParWsSigna = false;
         Z186ParMantencion = "N";
         n186ParMantencion = false;
         A186ParMantencion = "N";
         n186ParMantencion = false;
         i186ParMantencion = "N";
         n186ParMantencion = false;
         // The three ParSignature strings are set again to "" in Z, A and i. Their values are the
         // same as before, and their flags end false.
         Z149ParSignaturePassword = "";
         n149ParSignaturePassword = false;
         A149ParSignaturePassword = "";
         n149ParSignaturePassword = false;
         i149ParSignaturePassword = "";
         n149ParSignaturePassword = false;
         Z148ParSignatureUserName = "";
         n148ParSignatureUserName = false;
         A148ParSignatureUserName = "";
         n148ParSignatureUserName = false;
         i148ParSignatureUserName = "";
         n148ParSignatureUserName = false;
         Z147ParSignatureSuscriber = "";
         n147ParSignatureSuscriber = false;
         A147ParSignatureSuscriber = "";
         n147ParSignatureSuscriber = false;
         i147ParSignatureSuscriber = "";
         n147ParSignatureSuscriber = false;
         // The L suffix makes 50000000L a long literal, matching the long type of ParRUTBoletas
         // used in the T000N buffer arrays.
         Z9ParRUTBoletas = 50000000L;
         n9ParRUTBoletas = false;
         A9ParRUTBoletas = 50000000L;
         n9ParRUTBoletas = false;
         i9ParRUTBoletas = 50000000L;
         n9ParRUTBoletas = false;
         Z111ParSistemaID = "MICROSS";
         n111ParSistemaID = false;
         A111ParSistemaID = "MICROSS";
         n111ParSistemaID = false;
         i111ParSistemaID = "MICROSS";
         n111ParSistemaID = false;
      }

   }

}
