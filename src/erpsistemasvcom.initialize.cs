/*
 * Puts every field of the erpsistemasvcom web form into a defined starting state and wires up its
 * data access. Strings start empty, and the form, the grid objects, the access object and the web
 * session are created. One-element buffer arrays are then built and handed to the default
 * DataStoreProvider grouped by cursor, so a group's position must match the cursor index it
 * serves. Three more providers are built with helpers that define no cursors and only name a data
 * store. Last, the defaults of SistemaEmitidos (1) and SistemaEstado (0) go into the Z, A and i
 * copies, with their n null flags cleared.
 */
using GeneXus.Utils;
using System;
using System.Web.UI.WebControls;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using System.Web;
using System.Web.UI;
using GeneXus.XML;
using System.Xml.Serialization;
using GeneXus.Http;
using GeneXus.Http.Server;
namespace GeneXus.Programs {
   public partial class erpsistemasvcom : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Assigns a non-null starting value to each reference field, so code that later reads,
      /// compares or concatenates these fields finds empty strings and live objects rather than
      /// null. The buffers must exist before the DataStoreProvider near the end receives them,
      /// which fixes the order of the two halves of this method.
      /// </summary>
      public override void initialize( )
      {
         sPrefix = "" ;
         // The wcpO copies of the three parameters tbCountry, SistemaId and Gx_mode start empty.
         wcpOAV9tbCountry = "" ;
         wcpOAV8SistemaId = "" ;
         wcpOGx_mode = "" ;
         // The Z-prefixed copies of the record's text attributes start empty, like their
         // A-prefixed counterparts assigned further down.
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
         // The form object is created here, before any control strings are set.
         Form = new GXWebForm();
         GX_FocusControl = "" ;
         sStyleString = "" ;
         // Each label and image button has its own Jsonclick string, and all of them start empty.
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
         // Grid1Container is created with the current context, while Grid1Row and Grid1Column
         // further down are created without one.
         Grid1Container = new GXWebGrid( context);
         sMode48 = "" ;
         bttBtn_enter_Jsonclick = "" ;
         bttBtn_cancel_Jsonclick = "" ;
         bttBtn_delete_Jsonclick = "" ;
         // Two property collections are created, each paired with its own hsh string, and the
         // pairs are kept apart.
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
         // The access object is built with the context. The session is fetched from the context
         // once here, so later uses of AV11Websession refer to this same session object.
         AV10sdtacceso = new SdtSdtAcceso(context);
         AV11Websession = context.GetSession();
         Gx_msg = "" ;
         // Each cursor buffer is a one-element array. The cursor writes the column value into
         // index 0, and for nullable columns it writes the flag into the matching n-prefixed bool
         // array. String buffers start as "" and bool buffers as false.
         T000J7_A110SistemaID = new string[] {""} ;
         T000J7_A112SistemaDescripcion = new string[] {""} ;
         T000J7_n112SistemaDescripcion = new bool[] {false} ;
         T000J7_A304SistemaRutaOrigen = new string[] {""} ;
         T000J7_n304SistemaRutaOrigen = new bool[] {false} ;
         T000J7_A215SistemaRutaDestino = new string[] {""} ;
         T000J7_n215SistemaRutaDestino = new bool[] {false} ;
         T000J7_A305SistemaRutaProceso = new string[] {""} ;
         T000J7_n305SistemaRutaProceso = new bool[] {false} ;
         // A short[1] array holds 0 by C# default, so numeric buffers need no explicit value.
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
         // T000J6 and T000J8 each read only the tbCountry column.
         T000J6_A1tbCountry = new string[] {""} ;
         T000J8_A1tbCountry = new string[] {""} ;
         T000J9_A1tbCountry = new string[] {""} ;
         T000J9_A110SistemaID = new string[] {""} ;
         // T000J5 has the same column set as T000J7: the identifier, nine nullable attributes each
         // with its n flag, and tbCountry.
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
         // T000J4 repeats that same column set again; each cursor keeps its own arrays, so a read
         // through one never overwrites another's values.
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
         // T000J15 reads FolioInicial and FolioFinal into long[1] buffers, which start at 0.
         T000J15_A1tbCountry = new string[] {""} ;
         T000J15_A110SistemaID = new string[] {""} ;
         T000J15_A5InvoiceSiglaSII = new short[1] ;
         T000J15_A141FolioInicial = new long[1] ;
         T000J15_A98FolioFinal = new long[1] ;
         T000J16_A1tbCountry = new string[] {""} ;
         T000J16_A110SistemaID = new string[] {""} ;
         // T000J17, T000J3 and T000J2 read rows keyed by tbCountry, SistemaID and SistemaLinea,
         // together with the nullable SistemaTipo and SistemaMail and their flags.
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
         // T000J23 reads ParCodigo with a nullable ParDescripcion, while T000J24 reads only
         // tbCountry.
         T000J23_A1tbCountry = new string[] {""} ;
         T000J23_A2ParCodigo = new short[1] ;
         T000J23_A185ParDescripcion = new string[] {""} ;
         T000J23_n185ParDescripcion = new bool[] {false} ;
         T000J24_A1tbCountry = new string[] {""} ;
         // These three providers receive an empty buffer list because their helpers define no
         // cursors.
         pr_appbravarex = new GeneXus.Data.NTier.DataStoreProvider(context, new erpsistemasvcom__appbravarex(),
            new Object[][] { }
         );
         pr_lanrabex = new GeneXus.Data.NTier.DataStoreProvider(context, new erpsistemasvcom__lanrabex(),
            new Object[][] { }
         );
         pr_usercore = new GeneXus.Data.NTier.DataStoreProvider(context, new erpsistemasvcom__usercore(),
            new Object[][] { }
         );
         // The outer array's entry at index n is paired with cursor n, and the buffers inside an
         // entry follow that cursor's column order. For example, index 0 holds the T000J2 buffers
         // and index 5 the T000J7 buffers. The empty entries at indexes 10 to 12 and 17 to 19
         // belong to cursors that take no result buffers. Reordering or dropping an entry would
         // shift every later cursor onto the wrong buffers.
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
         // The defaults are set after the provider exists. SistemaEmitidos becomes 1 in the Z, A
         // and i copies, and its n flag ends false, so all three count as non-null.
         Z822SistemaEmitidos = 1;
         n822SistemaEmitidos = false;
         A822SistemaEmitidos = 1;
         n822SistemaEmitidos = false;
         i822SistemaEmitidos = 1;
         n822SistemaEmitidos = false;
         // SistemaEstado defaults to 0 in all three copies, and its n flag likewise ends false.
         Z209SistemaEstado = 0;
         n209SistemaEstado = false;
         A209SistemaEstado = 0;
         n209SistemaEstado = false;
         i209SistemaEstado = 0;
         n209SistemaEstado = false;
      }

      /// <summary>
      /// initialize does not assign these fields, so they start at 0 or null by C# defaults.
      /// </summary>
      private short nRcdDeleted_8 ;
      private short nRcdExists_8 ;
      private short nIsMod_8 ;
      private short subGrid1_Titlebackstyle ;
      private int subGrid1_Titlebackcolor ;
      private string Grid1Container_Class ;
   }

   /// <summary>
   /// A data store helper with an empty cursor table. The provider built from it at the top of
   /// initialize has nothing to open or read.
   /// </summary>
   public class erpsistemasvcom__appbravarex : GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static, so one definition array is shared by every instance of this helper; it is only
      /// ever assigned an empty array.
      /// </summary>
      private static GeneXus.Data.NTier.ADO.CursorDef[] def ;

      /// <summary>
      /// cursorDefinitions runs first so def is set. The method then returns a new zero-length
      /// Cursor array on each call, matching the empty buffer list passed to this helper's
      /// provider.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[0] ;
      }

      private void cursorDefinitions( )
      {
         // Only the first call builds the array; later calls find def already set and leave it as
         // is.
         if ( def == null )
         {
            def = new GeneXus.Data.NTier.ADO.CursorDef[] {
            };
         }
      }

      /// <summary>
      /// With no cursors defined, there is no result to copy into buffers, so the body is empty.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      /// <summary>
      /// Each of the three helpers returns a different name here, and that name is the only thing
      /// telling them apart.
      /// </summary>
      public override string getDataStoreName( )
      {
         return "APPBRAVAREX";
      }

      /// <summary>
      /// The explicit interface method forwards straight to the base class and adds no parameter
      /// handling of its own.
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
      /// <summary>
      /// This class has its own static def, separate from the one in erpsistemasvcom__appbravarex,
      /// and the null check below assigns it at most once.
      /// </summary>
      private static GeneXus.Data.NTier.ADO.CursorDef[] def ;

      /// <summary>
      /// Returns a new empty Cursor array after making sure def is set.
      /// </summary>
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

      /// <summary>
      /// Empty, since there is no cursor whose results could be read.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      /// <summary>
      /// LANRABEX names this helper's data store.
      /// </summary>
      public override string getDataStoreName( )
      {
         return "LANRABEX";
      }

      /// <summary>
      /// Forwards to the base implementation unchanged.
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
   public class erpsistemasvcom__usercore : GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// This class keeps its own static definition array, assigned once to an empty array on the
      /// first getCursors call.
      /// </summary>
      private static GeneXus.Data.NTier.ADO.CursorDef[] def ;

      /// <summary>
      /// Returns a new empty Cursor array, matching the empty buffer list given to pr_usercore.
      /// </summary>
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

      /// <summary>
      /// Has nothing to fill, since no cursor exists.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      /// <summary>
      /// USERCORE names this helper's data store.
      /// </summary>
      public override string getDataStoreName( )
      {
         return "USERCORE";
      }

      /// <summary>
      /// Passes the cursor, statement and parameters to the base class without change.
      /// </summary>
      void IDataStoreHelper.setParameters(int cursor, IFieldSetter stmt, object[] parms)
      {
         base.setParameters(cursor, stmt, parms);
      }

   }

}
