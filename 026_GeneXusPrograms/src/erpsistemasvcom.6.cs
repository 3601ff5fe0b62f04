using GeneXus.Utils;
using GeneXus.Resources;
using System;
using System.Web.UI.WebControls;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using System.Web;
using System.Web.UI;
using GeneXus.Reorg;
using GeneXus.XML;
using GeneXus.Data.NTier.StoredProcedures;
using GeneXus.Search;
using System.Xml.Serialization;
using GeneXus.Http;
using GeneXus.Http.Server;
namespace GeneXus.Programs {
   public partial class erpsistemasvcom : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      public override void initialize( )
      {
         // Every string field starts as "" rather than null, so comparisons and concatenations
         // made before a request fills these fields do not meet a null reference.
         sPrefix = "" ;
         wcpOAV9tbCountry = "" ;
         wcpOAV8SistemaId = "" ;
         wcpOGx_mode = "" ;
         Z1tbCountry = "" ;
         Z110SistemaID = "" ;
         Z112SistemaDescripcion = "" ;
         Z304SistemaRutaOrigen = "" ;
         Z215SistemaRutaDestino = "" ;
         Z305SistemaRutaProceso = "" ;
         Z308SistemaPdfOrigen = "" ;
         Z309SistemaPdfDestino = "" ;
         Z310SistemaPdfProceso = "" ;
         Z586SistemaTipo = "" ;
         Z306SistemaMail = "" ;
         scmdbuf = "" ;
         gxfirstwebparm = "" ;
         gxfirstwebparm_bkp = "" ;
         A1tbCountry = "" ;
         GXKey = "" ;
         PreviousTooltip = "" ;
         PreviousCaption = "" ;
         Form = new GXWebForm();
         GX_FocusControl = "" ;
         sStyleString = "" ;
         lblTxtsoporte_Jsonclick = "" ;
         TempTags = "" ;
         ClassString = "" ;
         StyleString = "" ;
         sImgUrl = "" ;
         imgBtn_first_Jsonclick = "" ;
         imgBtn_first_separator_Jsonclick = "" ;
         imgBtn_previous_Jsonclick = "" ;
         imgBtn_previous_separator_Jsonclick = "" ;
         imgBtn_next_Jsonclick = "" ;
         imgBtn_next_separator_Jsonclick = "" ;
         imgBtn_last_Jsonclick = "" ;
         imgBtn_last_separator_Jsonclick = "" ;
         imgBtn_select_Jsonclick = "" ;
         imgBtn_select_separator_Jsonclick = "" ;
         imgBtn_enter2_Jsonclick = "" ;
         imgBtn_enter2_separator_Jsonclick = "" ;
         imgBtn_cancel2_Jsonclick = "" ;
         imgBtn_cancel2_separator_Jsonclick = "" ;
         imgBtn_delete2_Jsonclick = "" ;
         imgBtn_delete2_separator_Jsonclick = "" ;
         lblTextblocktbcountry_Jsonclick = "" ;
         lblTextblocksistemaid_Jsonclick = "" ;
         A110SistemaID = "" ;
         lblTextblocksistemadescripcion_Jsonclick = "" ;
         A112SistemaDescripcion = "" ;
         lblTextblocksistemarutaorigen2_Jsonclick = "" ;
         lblTextblocksistemarutaorigen3_Jsonclick = "" ;
         lblTextblocksistemarutaorigen_Jsonclick = "" ;
         A304SistemaRutaOrigen = "" ;
         lblTextblocksistemarutaorigen4_Jsonclick = "" ;
         A308SistemaPdfOrigen = "" ;
         lblTextblocksistemarutadestino_Jsonclick = "" ;
         A215SistemaRutaDestino = "" ;
         lblTextblocksistemarutadestino2_Jsonclick = "" ;
         A309SistemaPdfDestino = "" ;
         lblTextblocksistemarutaproceso_Jsonclick = "" ;
         A305SistemaRutaProceso = "" ;
         lblTextblocksistemarutaproceso2_Jsonclick = "" ;
         A310SistemaPdfProceso = "" ;
         lblTextblocksistemaestado_Jsonclick = "" ;
         lblTextblocksistemarutaproceso3_Jsonclick = "" ;
         lblTextblocksistemamail1_Jsonclick = "" ;
         lblTextblock12_Jsonclick = "" ;
         Grid1Container = new GXWebGrid( context);
         sMode48 = "" ;
         bttBtn_enter_Jsonclick = "" ;
         bttBtn_cancel_Jsonclick = "" ;
         bttBtn_delete_Jsonclick = "" ;
         forbiddenHiddens = new GXProperties();
         hsh = "" ;
         forbiddenHiddens2 = new GXProperties();
         hsh2 = "" ;
         sMode22 = "" ;
         sEvt = "" ;
         EvtGridId = "" ;
         EvtRowId = "" ;
         sEvtType = "" ;
         endTrnMsgTxt = "" ;
         endTrnMsgCod = "" ;
         GXCCtl = "" ;
         A586SistemaTipo = "" ;
         A306SistemaMail = "" ;
         AV10sdtacceso = new SdtSdtAcceso(context);
         // The session is taken from the current context at initialize time.
         AV11Websession = context.GetSession();
         Gx_msg = "" ;
         // Each cursor buffer is a one-element array, so the provider can only write the current
         // row into element 0. Each n array has the same length and records whether that column
         // came back null. Before any read, string buffers hold "" and flags hold false, never
         // null references.
         T000J7_A110SistemaID = new string[] {""} ;
         T000J7_A112SistemaDescripcion = new string[] {""} ;
         T000J7_n112SistemaDescripcion = new bool[] {false} ;
         T000J7_A304SistemaRutaOrigen = new string[] {""} ;
         T000J7_n304SistemaRutaOrigen = new bool[] {false} ;
         T000J7_A215SistemaRutaDestino = new string[] {""} ;
         T000J7_n215SistemaRutaDestino = new bool[] {false} ;
         T000J7_A305SistemaRutaProceso = new string[] {""} ;
         T000J7_n305SistemaRutaProceso = new bool[] {false} ;
         // Numeric buffers created as new short[1] start at 0 until a cursor writes to them.
         T000J7_A209SistemaEstado = new short[1] ;
         T000J7_n209SistemaEstado = new bool[] {false} ;
         T000J7_A608SistemaParametro = new short[1] ;
         T000J7_n608SistemaParametro = new bool[] {false} ;
         T000J7_A822SistemaEmitidos = new short[1] ;
         T000J7_n822SistemaEmitidos = new bool[] {false} ;
         T000J7_A308SistemaPdfOrigen = new string[] {""} ;
         T000J7_n308SistemaPdfOrigen = new bool[] {false} ;
         T000J7_A309SistemaPdfDestino = new string[] {""} ;
         T000J7_n309SistemaPdfDestino = new bool[] {false} ;
         T000J7_A310SistemaPdfProceso = new string[] {""} ;
         T000J7_n310SistemaPdfProceso = new bool[] {false} ;
         T000J7_A1tbCountry = new string[] {""} ;
         T000J6_A1tbCountry = new string[] {""} ;
         T000J8_A1tbCountry = new string[] {""} ;
         T000J9_A1tbCountry = new string[] {""} ;
         T000J9_A110SistemaID = new string[] {""} ;
         T000J5_A110SistemaID = new string[] {""} ;
         T000J5_A112SistemaDescripcion = new string[] {""} ;
         T000J5_n112SistemaDescripcion = new bool[] {false} ;
         T000J5_A304SistemaRutaOrigen = new string[] {""} ;
         T000J5_n304SistemaRutaOrigen = new bool[] {false} ;
         T000J5_A215SistemaRutaDestino = new string[] {""} ;
         T000J5_n215SistemaRutaDestino = new bool[] {false} ;
         T000J5_A305SistemaRutaProceso = new string[] {""} ;
         T000J5_n305SistemaRutaProceso = new bool[] {false} ;
         T000J5_A209SistemaEstado = new short[1] ;
         T000J5_n209SistemaEstado = new bool[] {false} ;
         T000J5_A608SistemaParametro = new short[1] ;
         T000J5_n608SistemaParametro = new bool[] {false} ;
         T000J5_A822SistemaEmitidos = new short[1] ;
         T000J5_n822SistemaEmitidos = new bool[] {false} ;
         T000J5_A308SistemaPdfOrigen = new string[] {""} ;
         T000J5_n308SistemaPdfOrigen = new bool[] {false} ;
         T000J5_A309SistemaPdfDestino = new string[] {""} ;
         T000J5_n309SistemaPdfDestino = new bool[] {false} ;
         T000J5_A310SistemaPdfProceso = new string[] {""} ;
         T000J5_n310SistemaPdfProceso = new bool[] {false} ;
         T000J5_A1tbCountry = new string[] {""} ;
         T000J10_A1tbCountry = new string[] {""} ;
         T000J10_A110SistemaID = new string[] {""} ;
         T000J11_A1tbCountry = new string[] {""} ;
         T000J11_A110SistemaID = new string[] {""} ;
         T000J4_A110SistemaID = new string[] {""} ;
         T000J4_A112SistemaDescripcion = new string[] {""} ;
         T000J4_n112SistemaDescripcion = new bool[] {false} ;
         T000J4_A304SistemaRutaOrigen = new string[] {""} ;
         T000J4_n304SistemaRutaOrigen = new bool[] {false} ;
         T000J4_A215SistemaRutaDestino = new string[] {""} ;
         T000J4_n215SistemaRutaDestino = new bool[] {false} ;
         T000J4_A305SistemaRutaProceso = new string[] {""} ;
         T000J4_n305SistemaRutaProceso = new bool[] {false} ;
         T000J4_A209SistemaEstado = new short[1] ;
         T000J4_n209SistemaEstado = new bool[] {false} ;
         T000J4_A608SistemaParametro = new short[1] ;
         T000J4_n608SistemaParametro = new bool[] {false} ;
         T000J4_A822SistemaEmitidos = new short[1] ;
         T000J4_n822SistemaEmitidos = new bool[] {false} ;
         T000J4_A308SistemaPdfOrigen = new string[] {""} ;
         T000J4_n308SistemaPdfOrigen = new bool[] {false} ;
         T000J4_A309SistemaPdfDestino = new string[] {""} ;
         T000J4_n309SistemaPdfDestino = new bool[] {false} ;
         T000J4_A310SistemaPdfProceso = new string[] {""} ;
         T000J4_n310SistemaPdfProceso = new bool[] {false} ;
         T000J4_A1tbCountry = new string[] {""} ;
         T000J15_A1tbCountry = new string[] {""} ;
         T000J15_A110SistemaID = new string[] {""} ;
         // The folio bounds are read into long buffers, while the other numeric columns in this
         // class use short, which holds only -32768 to 32767.
         T000J15_A5InvoiceSiglaSII = new short[1] ;
         T000J15_A141FolioInicial = new long[1] ;
         T000J15_A98FolioFinal = new long[1] ;
         T000J16_A1tbCountry = new string[] {""} ;
         T000J16_A110SistemaID = new string[] {""} ;
         T000J17_A1tbCountry = new string[] {""} ;
         T000J17_A110SistemaID = new string[] {""} ;
         T000J17_A585SistemaLinea = new short[1] ;
         T000J17_A586SistemaTipo = new string[] {""} ;
         T000J17_n586SistemaTipo = new bool[] {false} ;
         T000J17_A306SistemaMail = new string[] {""} ;
         T000J17_n306SistemaMail = new bool[] {false} ;
         T000J18_A1tbCountry = new string[] {""} ;
         T000J18_A110SistemaID = new string[] {""} ;
         T000J18_A585SistemaLinea = new short[1] ;
         T000J3_A1tbCountry = new string[] {""} ;
         T000J3_A110SistemaID = new string[] {""} ;
         T000J3_A585SistemaLinea = new short[1] ;
         T000J3_A586SistemaTipo = new string[] {""} ;
         T000J3_n586SistemaTipo = new bool[] {false} ;
         T000J3_A306SistemaMail = new string[] {""} ;
         T000J3_n306SistemaMail = new bool[] {false} ;
         T000J2_A1tbCountry = new string[] {""} ;
         T000J2_A110SistemaID = new string[] {""} ;
         T000J2_A585SistemaLinea = new short[1] ;
         T000J2_A586SistemaTipo = new string[] {""} ;
         T000J2_n586SistemaTipo = new bool[] {false} ;
         T000J2_A306SistemaMail = new string[] {""} ;
         T000J2_n306SistemaMail = new bool[] {false} ;
         T000J22_A1tbCountry = new string[] {""} ;
         T000J22_A110SistemaID = new string[] {""} ;
         T000J22_A585SistemaLinea = new short[1] ;
         Grid1Row = new GXWebRow();
         subGrid1_Linesclass = "" ;
         ROClassString = "" ;
         sDynURL = "" ;
         FormProcess = "" ;
         bodyStyle = "" ;
         Grid1Column = new GXWebColumn();
         gxdynajaxctrlcodr = new GxStringCollection();
         gxdynajaxctrldescr = new GxStringCollection();
         gxwrpcisep = "" ;
         T000J23_A1tbCountry = new string[] {""} ;
         T000J23_A2ParCodigo = new short[1] ;
         T000J23_A185ParDescripcion = new string[] {""} ;
         T000J23_n185ParDescripcion = new bool[] {false} ;
         T000J24_A1tbCountry = new string[] {""} ;
         // These three providers get no result buffers because their helpers define no cursors.
         pr_appbravarex = new GeneXus.Data.NTier.DataStoreProvider(context, new erpsistemasvcom__appbravarex(),
            new Object[][] { }
         );
         pr_lanrabex = new GeneXus.Data.NTier.DataStoreProvider(context, new erpsistemasvcom__lanrabex(),
            new Object[][] { }
         );
         pr_usercore = new GeneXus.Data.NTier.DataStoreProvider(context, new erpsistemasvcom__usercore(),
            new Object[][] { }
         );
         // The position of each inner array is the cursor number, so the groups must stay in the
         // same order as the cursors of erpsistemasvcom__default. Moving or dropping one,
         // including the empty groups kept for cursors that fill no buffers, makes every later
         // cursor write into another cursor's variables. Inside a group the buffers follow the
         // column order the cursor reads, with each nullable value directly followed by its n
         // flag.
         this.pr_default = new DataStoreProvider(context, new erpsistemasvcom__default(),
            new Object[][] {
                new Object[] {
               T000J2_A1tbCountry, T000J2_A110SistemaID, T000J2_A585SistemaLinea, T000J2_A586SistemaTipo, T000J2_n586SistemaTipo, T000J2_A306SistemaMail, T000J2_n306SistemaMail
               }
               , new Object[] {
               T000J3_A1tbCountry, T000J3_A110SistemaID, T000J3_A585SistemaLinea, T000J3_A586SistemaTipo, T000J3_n586SistemaTipo, T000J3_A306SistemaMail, T000J3_n306SistemaMail
               }
               , new Object[] {
               T000J4_A110SistemaID, T000J4_A112SistemaDescripcion, T000J4_n112SistemaDescripcion, T000J4_A304SistemaRutaOrigen, T000J4_n304SistemaRutaOrigen, T000J4_A215SistemaRutaDestino, T000J4_n215SistemaRutaDestino, T000J4_A305SistemaRutaProceso, T000J4_n305SistemaRutaProceso, T000J4_A209SistemaEstado,
               T000J4_n209SistemaEstado, T000J4_A608SistemaParametro, T000J4_n608SistemaParametro, T000J4_A822SistemaEmitidos, T000J4_n822SistemaEmitidos, T000J4_A308SistemaPdfOrigen, T000J4_n308SistemaPdfOrigen, T000J4_A309SistemaPdfDestino, T000J4_n309SistemaPdfDestino, T000J4_A310SistemaPdfProceso,
               T000J4_n310SistemaPdfProceso, T000J4_A1tbCountry
               }
               , new Object[] {
               T000J5_A110SistemaID, T000J5_A112SistemaDescripcion, T000J5_n112SistemaDescripcion, T000J5_A304SistemaRutaOrigen, T000J5_n304SistemaRutaOrigen, T000J5_A215SistemaRutaDestino, T000J5_n215SistemaRutaDestino, T000J5_A305SistemaRutaProceso, T000J5_n305SistemaRutaProceso, T000J5_A209SistemaEstado,
               T000J5_n209SistemaEstado, T000J5_A608SistemaParametro, T000J5_n608SistemaParametro, T000J5_A822SistemaEmitidos, T000J5_n822SistemaEmitidos, T000J5_A308SistemaPdfOrigen, T000J5_n308SistemaPdfOrigen, T000J5_A309SistemaPdfDestino, T000J5_n309SistemaPdfDestino, T000J5_A310SistemaPdfProceso,
               T000J5_n310SistemaPdfProceso, T000J5_A1tbCountry
               }
               , new Object[] {
               T000J6_A1tbCountry
               }
               , new Object[] {
               T000J7_A110SistemaID, T000J7_A112SistemaDescripcion, T000J7_n112SistemaDescripcion, T000J7_A304SistemaRutaOrigen, T000J7_n304SistemaRutaOrigen, T000J7_A215SistemaRutaDestino, T000J7_n215SistemaRutaDestino, T000J7_A305SistemaRutaProceso, T000J7_n305SistemaRutaProceso, T000J7_A209SistemaEstado,
               T000J7_n209SistemaEstado, T000J7_A608SistemaParametro, T000J7_n608SistemaParametro, T000J7_A822SistemaEmitidos, T000J7_n822SistemaEmitidos, T000J7_A308SistemaPdfOrigen, T000J7_n308SistemaPdfOrigen, T000J7_A309SistemaPdfDestino, T000J7_n309SistemaPdfDestino, T000J7_A310SistemaPdfProceso,
               T000J7_n310SistemaPdfProceso, T000J7_A1tbCountry
               }
               , new Object[] {
               T000J8_A1tbCountry
               }
               , new Object[] {
               T000J9_A1tbCountry, T000J9_A110SistemaID
               }
               , new Object[] {
               T000J10_A1tbCountry, T000J10_A110SistemaID
               }
               , new Object[] {
               T000J11_A1tbCountry, T000J11_A110SistemaID
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T000J15_A1tbCountry, T000J15_A110SistemaID, T000J15_A5InvoiceSiglaSII, T000J15_A141FolioInicial, T000J15_A98FolioFinal
               }
               , new Object[] {
               T000J16_A1tbCountry, T000J16_A110SistemaID
               }
               , new Object[] {
               T000J17_A1tbCountry, T000J17_A110SistemaID, T000J17_A585SistemaLinea, T000J17_A586SistemaTipo, T000J17_n586SistemaTipo, T000J17_A306SistemaMail, T000J17_n306SistemaMail
               }
               , new Object[] {
               T000J18_A1tbCountry, T000J18_A110SistemaID, T000J18_A585SistemaLinea
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T000J22_A1tbCountry, T000J22_A110SistemaID, T000J22_A585SistemaLinea
               }
               , new Object[] {
               T000J23_A1tbCountry, T000J23_A2ParCodigo, T000J23_A185ParDescripcion, T000J23_n185ParDescripcion
               }
               , new Object[] {
               T000J24_A1tbCountry
               }
            }
         );
         // Defaults for a new record: SistemaEmitidos starts at 1 and SistemaEstado at 0. The Z, A
         // and i copies all get the same value, so they start out equal. Each n flag is cleared so
         // the value counts as present rather than null.
         Z822SistemaEmitidos = 1;
         n822SistemaEmitidos = false;
         A822SistemaEmitidos = 1;
         n822SistemaEmitidos = false;
         i822SistemaEmitidos = 1;
         n822SistemaEmitidos = false;
         // SistemaEstado is a short in all three copies, so any value stored there must fit in
         // -32768 to 32767.
         Z209SistemaEstado = 0;
         n209SistemaEstado = false;
         A209SistemaEstado = 0;
         n209SistemaEstado = false;
         i209SistemaEstado = 0;
         n209SistemaEstado = false;
      }

      private short nRcdDeleted_8 ;
      private short nRcdExists_8 ;
      private short nIsMod_8 ;
      private short Z822SistemaEmitidos ;
      private short A822SistemaEmitidos ;
      private short i822SistemaEmitidos ;
      private short subGrid1_Titlebackstyle ;
      private short subGrid1_Allowselection ;
      private short subGrid1_Allowhovering ;
      private short subGrid1_Allowcollapsing ;
      private short subGrid1_Collapsed ;
      private short Z209SistemaEstado ;
      private short A209SistemaEstado ;
      private short i209SistemaEstado ;
      private short gxajaxcallmode ;
      private int subGrid1_Backcolor ;
      private int subGrid1_Allbackcolor ;
      private int subGrid1_Titlebackcolor ;
      private int subGrid1_Selectedindex ;
      private int subGrid1_Selectioncolor ;
      private int subGrid1_Hoveringcolor ;
      private int fRowAdded ;
      private int idxLst ;
      private string wcpOAV9tbCountry ;
      private string wcpOAV8SistemaId ;
      private string wcpOGx_mode ;
      private string Z1tbCountry ;
      private string Z110SistemaID ;
      private string Z112SistemaDescripcion ;
      private string Z304SistemaRutaOrigen ;
      private string Z215SistemaRutaDestino ;
      private string Z305SistemaRutaProceso ;
      private string Z308SistemaPdfOrigen ;
      private string Z309SistemaPdfDestino ;
      private string Z310SistemaPdfProceso ;
      private string Z586SistemaTipo ;
      private string scmdbuf ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private string A1tbCountry ;
      private string GXKey ;
      private string PreviousTooltip ;
      private string PreviousCaption ;
      private string sStyleString ;
      private string TempTags ;
      private string ClassString ;
      private string StyleString ;
      private string sImgUrl ;
      private string Gx_mode ;
      private string A110SistemaID ;
      private string sMode48 ;
      private string hsh ;
      private string hsh2 ;
      private string sMode22 ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string endTrnMsgTxt ;
      private string endTrnMsgCod ;
      private string GXCCtl ;
      private string A586SistemaTipo ;
      private string Gx_msg ;
      private string Grid1Container_Class ;
      private string subGrid1_Linesclass ;
      private string ROClassString ;
      private string sDynURL ;
      private string FormProcess ;
      private string bodyStyle ;
      /// <summary>
      /// Each buffer is named after the cursor that fills it and the column it holds. The groups
      /// are handed to pr_default in initialize, in cursor order.
      /// </summary>
      private string[] T000J7_A110SistemaID ;
      private string[] T000J7_A112SistemaDescripcion ;
      private bool[] T000J7_n112SistemaDescripcion ;
      private string[] T000J7_A304SistemaRutaOrigen ;
      private bool[] T000J7_n304SistemaRutaOrigen ;
      private string[] T000J7_A215SistemaRutaDestino ;
      private bool[] T000J7_n215SistemaRutaDestino ;
      private string[] T000J7_A305SistemaRutaProceso ;
      private bool[] T000J7_n305SistemaRutaProceso ;
      private short[] T000J7_A209SistemaEstado ;
      private bool[] T000J7_n209SistemaEstado ;
      private short[] T000J7_A608SistemaParametro ;
      private bool[] T000J7_n608SistemaParametro ;
      private short[] T000J7_A822SistemaEmitidos ;
      private bool[] T000J7_n822SistemaEmitidos ;
      private string[] T000J7_A308SistemaPdfOrigen ;
      private bool[] T000J7_n308SistemaPdfOrigen ;
      private string[] T000J7_A309SistemaPdfDestino ;
      private bool[] T000J7_n309SistemaPdfDestino ;
      private string[] T000J7_A310SistemaPdfProceso ;
      private bool[] T000J7_n310SistemaPdfProceso ;
      private string[] T000J7_A1tbCountry ;
      private string[] T000J6_A1tbCountry ;
      private string[] T000J8_A1tbCountry ;
      private string[] T000J9_A1tbCountry ;
      private string[] T000J9_A110SistemaID ;
      private string[] T000J5_A110SistemaID ;
      private string[] T000J5_A112SistemaDescripcion ;
      private bool[] T000J5_n112SistemaDescripcion ;
      private string[] T000J5_A304SistemaRutaOrigen ;
      private bool[] T000J5_n304SistemaRutaOrigen ;
      private string[] T000J5_A215SistemaRutaDestino ;
      private bool[] T000J5_n215SistemaRutaDestino ;
      private string[] T000J5_A305SistemaRutaProceso ;
      private bool[] T000J5_n305SistemaRutaProceso ;
      private short[] T000J5_A209SistemaEstado ;
      private bool[] T000J5_n209SistemaEstado ;
      private short[] T000J5_A608SistemaParametro ;
      private bool[] T000J5_n608SistemaParametro ;
      private short[] T000J5_A822SistemaEmitidos ;
      private bool[] T000J5_n822SistemaEmitidos ;
      private string[] T000J5_A308SistemaPdfOrigen ;
      private bool[] T000J5_n308SistemaPdfOrigen ;
      private string[] T000J5_A309SistemaPdfDestino ;
      private bool[] T000J5_n309SistemaPdfDestino ;
      private string[] T000J5_A310SistemaPdfProceso ;
      private bool[] T000J5_n310SistemaPdfProceso ;
      private string[] T000J5_A1tbCountry ;
      private string[] T000J10_A1tbCountry ;
      private string[] T000J10_A110SistemaID ;
      private string[] T000J11_A1tbCountry ;
      private string[] T000J11_A110SistemaID ;
      private string[] T000J4_A110SistemaID ;
      private string[] T000J4_A112SistemaDescripcion ;
      private bool[] T000J4_n112SistemaDescripcion ;
      private string[] T000J4_A304SistemaRutaOrigen ;
      private bool[] T000J4_n304SistemaRutaOrigen ;
      private string[] T000J4_A215SistemaRutaDestino ;
      private bool[] T000J4_n215SistemaRutaDestino ;
      private string[] T000J4_A305SistemaRutaProceso ;
      private bool[] T000J4_n305SistemaRutaProceso ;
      private short[] T000J4_A209SistemaEstado ;
      private bool[] T000J4_n209SistemaEstado ;
      private short[] T000J4_A608SistemaParametro ;
      private bool[] T000J4_n608SistemaParametro ;
      private short[] T000J4_A822SistemaEmitidos ;
      private bool[] T000J4_n822SistemaEmitidos ;
      private string[] T000J4_A308SistemaPdfOrigen ;
      private bool[] T000J4_n308SistemaPdfOrigen ;
      private string[] T000J4_A309SistemaPdfDestino ;
      private bool[] T000J4_n309SistemaPdfDestino ;
      private string[] T000J4_A310SistemaPdfProceso ;
      private bool[] T000J4_n310SistemaPdfProceso ;
      private string[] T000J4_A1tbCountry ;
      private string[] T000J15_A1tbCountry ;
      private string[] T000J15_A110SistemaID ;
      private short[] T000J15_A5InvoiceSiglaSII ;
      private long[] T000J15_A141FolioInicial ;
      private long[] T000J15_A98FolioFinal ;
      private string[] T000J16_A1tbCountry ;
      private string[] T000J16_A110SistemaID ;
      private string[] T000J17_A1tbCountry ;
      private string[] T000J17_A110SistemaID ;
      private short[] T000J17_A585SistemaLinea ;
      private string[] T000J17_A586SistemaTipo ;
      private bool[] T000J17_n586SistemaTipo ;
      private string[] T000J17_A306SistemaMail ;
      private bool[] T000J17_n306SistemaMail ;
      private string[] T000J18_A1tbCountry ;
      private string[] T000J18_A110SistemaID ;
      private short[] T000J18_A585SistemaLinea ;
      private string[] T000J3_A1tbCountry ;
      private string[] T000J3_A110SistemaID ;
      private short[] T000J3_A585SistemaLinea ;
      private string[] T000J3_A586SistemaTipo ;
      private bool[] T000J3_n586SistemaTipo ;
      private string[] T000J3_A306SistemaMail ;
      private bool[] T000J3_n306SistemaMail ;
      private string[] T000J2_A1tbCountry ;
      private string[] T000J2_A110SistemaID ;
      private short[] T000J2_A585SistemaLinea ;
      private string[] T000J2_A586SistemaTipo ;
      private bool[] T000J2_n586SistemaTipo ;
      private string[] T000J2_A306SistemaMail ;
      private bool[] T000J2_n306SistemaMail ;
      private string[] T000J22_A1tbCountry ;
      private string[] T000J22_A110SistemaID ;
      private short[] T000J22_A585SistemaLinea ;
      private GXWebForm Form ;
      private GXWebGrid Grid1Container ;
      private GXProperties forbiddenHiddens ;
      private GXProperties forbiddenHiddens2 ;
      private GXWebRow Grid1Row ;
      private GXWebColumn Grid1Column ;
      private SdtSdtAcceso AV10sdtacceso ;
      private IGxSession AV11Websession ;
      private GxStringCollection gxdynajaxctrlcodr ;
      private GxStringCollection gxdynajaxctrldescr ;
      private string gxwrpcisep ;
      private string[] T000J23_A1tbCountry ;
      private short[] T000J23_A2ParCodigo ;
      private string[] T000J23_A185ParDescripcion ;
      private bool[] T000J23_n185ParDescripcion ;
      private string[] T000J24_A1tbCountry ;
      /// <summary>
      /// pr_default is the only provider here that is given result buffers.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private IDataStoreProvider pr_appbravarex ;
      private IDataStoreProvider pr_lanrabex ;
      private IDataStoreProvider pr_usercore ;
   }

   /// <summary>
   /// This data store helper has no cursors. getCursors always returns an empty array and
   /// getResults has nothing to read. Only the name from getDataStoreName sets it apart from the
   /// other two empty helpers.
   /// </summary>
   public class erpsistemasvcom__appbravarex : GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// This field is static, so every instance of this helper shares it. cursorDefinitions fills
      /// it on the first call.
      /// </summary>
      private static GeneXus.Data.NTier.ADO.CursorDef[] def ;

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[0] ;
      }

      private void cursorDefinitions( )
      {
         // The null check lets later calls reuse the existing empty array instead of allocating a
         // new one each time.
         if ( def == null )
         {
            def = new GeneXus.Data.NTier.ADO.CursorDef[] {
            };
         }
      }

      /// <summary>
      /// With no cursors defined, there is never a result to copy into buf.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public override string getDataStoreName( )
      {
         // This string is the data store name this helper reports to its provider. The three empty
         // helpers differ only in this value.
         return "APPBRAVAREX";
      }

      /// <summary>
      /// This is an explicit interface implementation that only forwards to the base class, so
      /// calls made through IDataStoreHelper get the base parameter handling.
      /// </summary>
      void IDataStoreHelper.setParameters(int cursor, IFieldSetter stmt, object[] parms)
      {
         base.setParameters(cursor, stmt, parms);
      }

   }

   /// <summary>
   /// This helper has the same shape as erpsistemasvcom__appbravarex: no cursors, only a different
   /// data store name.
   /// </summary>
   public class erpsistemasvcom__lanrabex : GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper
   {
      private static GeneXus.Data.NTier.ADO.CursorDef[] def ;

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[0] ;
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new GeneXus.Data.NTier.ADO.CursorDef[] {
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public override string getDataStoreName( )
      {
         return "LANRABEX";
      }

      void IDataStoreHelper.setParameters(int cursor, IFieldSetter stmt, object[] parms)
      {
         base.setParameters(cursor, stmt, parms);
      }

   }

   /// <summary>
   /// This helper has the same shape as erpsistemasvcom__appbravarex: no cursors, only a different
   /// data store name.
   /// </summary>
   public class erpsistemasvcom__usercore : GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper
   {
      private static GeneXus.Data.NTier.ADO.CursorDef[] def ;

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[0] ;
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new GeneXus.Data.NTier.ADO.CursorDef[] {
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public override string getDataStoreName( )
      {
         return "USERCORE";
      }

      void IDataStoreHelper.setParameters(int cursor, IFieldSetter stmt, object[] parms)
      {
         base.setParameters(cursor, stmt, parms);
      }

   }

}
