/*
 * Prepares the foliosdocumentos page before it handles a request, and declares the data-store
 * helpers it uses. initialize first clears every page field to an empty string or
 * DateTime.MinValue. It then allocates one-element buffers for each T000H query and hands them to
 * pr_default, grouped per query. It also builds three more providers over the helpers below, which
 * declare no cursors. Last, it sets the starting values for a new record, such as today's date and
 * a FolioEstado of 2; these have to be in place before any event reads them.
 */
using System;
using System.Web.UI;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   public partial class foliosdocumentos : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Builds all per-request state in one pass. The buffer arrays must exist before pr_default
      /// is constructed, because the provider receives these array objects themselves and later
      /// fills them in place. Swapping that order would give the provider null slots.
      /// </summary>
      public override void initialize( )
      {
         // String fields start as "" rather than null, so later concatenation and comparison on
         // them cannot hit a null reference.
         sPrefix = "";
         wcpOA1tbCountry = "";
         wcpOA110SistemaID = "";
         wcpOGx_mode = "";
         // Z-prefixed fields hold the values a record had when it was loaded. Clearing them here
         // keeps values from an earlier record out of the next comparison.
         Z1tbCountry = "";
         Z110SistemaID = "";
         // DateTime.MinValue acts as the empty date throughout this page, both for the Z copies
         // and, further down, for the A fields and the date buffers.
         Z616FolioFechaAsignado = DateTime.MinValue;
         Z592FolioFechaFinal = DateTime.MinValue;
         Z593FolioFechaInicial = DateTime.MinValue;
         scmdbuf = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         GXKey = "";
         PreviousTooltip = "";
         PreviousCaption = "";
         // The form object is created fresh for each page instance, so form settings from one
         // request do not reach the next.
         Form = new GXWebForm();
         GX_FocusControl = "";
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
         lblTextblocktbcountry_Jsonclick = "";
         lblTextblocksistemaid_Jsonclick = "";
         lblTextblockinvoicesigla_Jsonclick = "";
         lblTextblockfolioinicial_Jsonclick = "";
         lblTextblockfoliofinal_Jsonclick = "";
         lblTextblockfoliousado_Jsonclick = "";
         lblTextblockfoliocritico_Jsonclick = "";
         lblTextblock1_Jsonclick = "";
         lblTextblockfolioenviosap_Jsonclick = "";
         lblTextblock3_Jsonclick = "";
         A616FolioFechaAsignado = DateTime.MinValue;
         lblTextblock2_Jsonclick = "";
         lblTextblockfolioestado_Jsonclick = "";
         lblTextblock4_Jsonclick = "";
         A593FolioFechaInicial = DateTime.MinValue;
         lblTextblock5_Jsonclick = "";
         A592FolioFechaFinal = DateTime.MinValue;
         bttBtn_enter_Jsonclick = "";
         bttBtn_cancel_Jsonclick = "";
         bttBtn_delete_Jsonclick = "";
         Gx_date = DateTime.MinValue;
         // forbiddenHiddens starts empty here and is only filled later in the request.
         forbiddenHiddens = new GXProperties();
         hsh = "";
         sMode20 = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         endTrnMsgTxt = "";
         endTrnMsgCod = "";
         Gx_msg = "";
         // The session is fetched once and kept in AV12WebSession, so later code reads the same
         // session object instead of calling context.GetSession again.
         AV12WebSession = context.GetSession();
         // String buffers are seeded with "" because a new string[1] would hold null. Numeric
         // arrays such as new long[1] already start at 0, and bool arrays start at false.
         T000H5_A1tbCountry = new string[] {""} ;
         // T000H6 returns the same 27 columns, in the same order, as T000H2 and T000H3. That order
         // is the one used for their slots in the pr_default list below.
         T000H6_A141FolioInicial = new long[1] ;
         T000H6_A98FolioFinal = new long[1] ;
         // Each n-prefixed bool array sits beside the value array of the same column and starts
         // false. Only tbCountry, SistemaID, InvoiceSiglaSII, FolioInicial and FolioFinal have no
         // such flag. Those five are exactly the columns that T000H8, T000H9, T000H10 and T000H15
         // return.
         T000H6_A509FolioEnvioSap = new short[1] ;
         T000H6_n509FolioEnvioSap = new bool[] {false} ;
         T000H6_A99FolioUsado = new long[1] ;
         T000H6_n99FolioUsado = new bool[] {false} ;
         T000H6_A206FolioCritico = new long[1] ;
         T000H6_n206FolioCritico = new bool[] {false} ;
         T000H6_A207FolioEmitidos = new long[1] ;
         T000H6_n207FolioEmitidos = new bool[] {false} ;
         T000H6_A208FolioAnulados = new long[1] ;
         T000H6_n208FolioAnulados = new bool[] {false} ;
         T000H6_A100FolioEstado = new short[1] ;
         T000H6_n100FolioEstado = new bool[] {false} ;
         T000H6_A210FolioTolerancia = new long[1] ;
         T000H6_n210FolioTolerancia = new bool[] {false} ;
         // Date buffers are seeded with DateTime.MinValue, which keeps them in line with the
         // empty-date value used by the Z and A fields.
         T000H6_A616FolioFechaAsignado = new DateTime[] {DateTime.MinValue} ;
         T000H6_n616FolioFechaAsignado = new bool[] {false} ;
         T000H6_A618FolioAviso = new short[1] ;
         T000H6_n618FolioAviso = new bool[] {false} ;
         T000H6_A592FolioFechaFinal = new DateTime[] {DateTime.MinValue} ;
         T000H6_n592FolioFechaFinal = new bool[] {false} ;
         T000H6_A593FolioFechaInicial = new DateTime[] {DateTime.MinValue} ;
         T000H6_n593FolioFechaInicial = new bool[] {false} ;
         T000H6_A1tbCountry = new string[] {""} ;
         T000H6_A5InvoiceSiglaSII = new short[1] ;
         T000H6_A110SistemaID = new string[] {""} ;
         // T000H4, T000H5, T000H7 and T000H17 each bind only tbCountry, so they return a single
         // country string per row.
         T000H4_A1tbCountry = new string[] {""} ;
         T000H7_A1tbCountry = new string[] {""} ;
         // T000H8 returns the five-column key list: tbCountry, SistemaID, InvoiceSiglaSII,
         // FolioInicial and FolioFinal.
         T000H8_A1tbCountry = new string[] {""} ;
         T000H8_A110SistemaID = new string[] {""} ;
         T000H8_A5InvoiceSiglaSII = new short[1] ;
         T000H8_A141FolioInicial = new long[1] ;
         T000H8_A98FolioFinal = new long[1] ;
         // T000H3 has the same full column set as T000H2 and T000H6, so a change to one of these
         // three shapes needs matching changes in the other two.
         T000H3_A141FolioInicial = new long[1] ;
         T000H3_A98FolioFinal = new long[1] ;
         T000H3_A509FolioEnvioSap = new short[1] ;
         T000H3_n509FolioEnvioSap = new bool[] {false} ;
         T000H3_A99FolioUsado = new long[1] ;
         T000H3_n99FolioUsado = new bool[] {false} ;
         T000H3_A206FolioCritico = new long[1] ;
         T000H3_n206FolioCritico = new bool[] {false} ;
         T000H3_A207FolioEmitidos = new long[1] ;
         T000H3_n207FolioEmitidos = new bool[] {false} ;
         T000H3_A208FolioAnulados = new long[1] ;
         T000H3_n208FolioAnulados = new bool[] {false} ;
         T000H3_A100FolioEstado = new short[1] ;
         T000H3_n100FolioEstado = new bool[] {false} ;
         T000H3_A210FolioTolerancia = new long[1] ;
         T000H3_n210FolioTolerancia = new bool[] {false} ;
         T000H3_A616FolioFechaAsignado = new DateTime[] {DateTime.MinValue} ;
         T000H3_n616FolioFechaAsignado = new bool[] {false} ;
         T000H3_A618FolioAviso = new short[1] ;
         T000H3_n618FolioAviso = new bool[] {false} ;
         T000H3_A592FolioFechaFinal = new DateTime[] {DateTime.MinValue} ;
         T000H3_n592FolioFechaFinal = new bool[] {false} ;
         T000H3_A593FolioFechaInicial = new DateTime[] {DateTime.MinValue} ;
         T000H3_n593FolioFechaInicial = new bool[] {false} ;
         T000H3_A1tbCountry = new string[] {""} ;
         T000H3_A5InvoiceSiglaSII = new short[1] ;
         T000H3_A110SistemaID = new string[] {""} ;
         T000H9_A1tbCountry = new string[] {""} ;
         T000H9_A110SistemaID = new string[] {""} ;
         T000H9_A5InvoiceSiglaSII = new short[1] ;
         T000H9_A141FolioInicial = new long[1] ;
         T000H9_A98FolioFinal = new long[1] ;
         // T000H10 binds the same five key columns as T000H8 and T000H9.
         T000H10_A1tbCountry = new string[] {""} ;
         T000H10_A110SistemaID = new string[] {""} ;
         T000H10_A5InvoiceSiglaSII = new short[1] ;
         T000H10_A141FolioInicial = new long[1] ;
         T000H10_A98FolioFinal = new long[1] ;
         T000H2_A141FolioInicial = new long[1] ;
         T000H2_A98FolioFinal = new long[1] ;
         T000H2_A509FolioEnvioSap = new short[1] ;
         T000H2_n509FolioEnvioSap = new bool[] {false} ;
         T000H2_A99FolioUsado = new long[1] ;
         T000H2_n99FolioUsado = new bool[] {false} ;
         T000H2_A206FolioCritico = new long[1] ;
         T000H2_n206FolioCritico = new bool[] {false} ;
         T000H2_A207FolioEmitidos = new long[1] ;
         T000H2_n207FolioEmitidos = new bool[] {false} ;
         T000H2_A208FolioAnulados = new long[1] ;
         T000H2_n208FolioAnulados = new bool[] {false} ;
         T000H2_A100FolioEstado = new short[1] ;
         T000H2_n100FolioEstado = new bool[] {false} ;
         T000H2_A210FolioTolerancia = new long[1] ;
         T000H2_n210FolioTolerancia = new bool[] {false} ;
         T000H2_A616FolioFechaAsignado = new DateTime[] {DateTime.MinValue} ;
         T000H2_n616FolioFechaAsignado = new bool[] {false} ;
         T000H2_A618FolioAviso = new short[1] ;
         T000H2_n618FolioAviso = new bool[] {false} ;
         T000H2_A592FolioFechaFinal = new DateTime[] {DateTime.MinValue} ;
         T000H2_n592FolioFechaFinal = new bool[] {false} ;
         T000H2_A593FolioFechaInicial = new DateTime[] {DateTime.MinValue} ;
         T000H2_n593FolioFechaInicial = new bool[] {false} ;
         T000H2_A1tbCountry = new string[] {""} ;
         T000H2_A5InvoiceSiglaSII = new short[1] ;
         T000H2_A110SistemaID = new string[] {""} ;
         // T000H14 returns the five key columns plus FolioNoUsado as a sixth value. It is the only
         // query here that reads that column.
         T000H14_A1tbCountry = new string[] {""} ;
         T000H14_A110SistemaID = new string[] {""} ;
         T000H14_A5InvoiceSiglaSII = new short[1] ;
         T000H14_A141FolioInicial = new long[1] ;
         T000H14_A98FolioFinal = new long[1] ;
         T000H14_A594FolioNoUsado = new long[1] ;
         T000H15_A1tbCountry = new string[] {""} ;
         T000H15_A110SistemaID = new string[] {""} ;
         T000H15_A5InvoiceSiglaSII = new short[1] ;
         T000H15_A141FolioInicial = new long[1] ;
         T000H15_A98FolioFinal = new long[1] ;
         // sDynURL, FormProcess and bodyStyle start empty and are only filled later in the
         // request.
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         // i-prefixed fields hold the starting values for a new record. They are reset here and
         // set again in the default block at the end.
         i616FolioFechaAsignado = DateTime.MinValue;
         // These two collections start empty for every page instance, so entries from one request
         // do not carry over to the next.
         gxdynajaxctrlcodr = new GxStringCollection();
         gxdynajaxctrldescr = new GxStringCollection();
         gxwrpcisep = "";
         // T000H16 reads the InvoiceSigla description and state for a country and code; its
         // description and state each have an n flag beside them.
         T000H16_A1tbCountry = new string[] {""} ;
         T000H16_A5InvoiceSiglaSII = new short[1] ;
         T000H16_A136InvoiceSiglaDescripcion = new string[] {""} ;
         T000H16_n136InvoiceSiglaDescripcion = new bool[] {false} ;
         T000H16_A88InvoiceSiglaEstado = new short[1] ;
         T000H16_n88InvoiceSiglaEstado = new bool[] {false} ;
         T000H17_A1tbCountry = new string[] {""} ;
         // The three helpers below declare no cursors, so each of these providers receives an
         // empty result-buffer list.
         pr_appbravarex = new DataStoreProvider(context, new foliosdocumentos__appbravarex(),
            new Object[][]{});
         pr_lanrabex = new DataStoreProvider(context, new foliosdocumentos__lanrabex(),
            new Object[][]{});
         pr_usercore = new DataStoreProvider(context, new foliosdocumentos__usercore(),
            new Object[][]{});
         // The outer array goes by position. It lists the buffers for T000H2, T000H3, T000H4,
         // T000H5, T000H6, T000H7, T000H8, T000H9 and T000H10 in that order. Slots ten to twelve
         // are empty arrays that bind no output, followed by T000H14, T000H15, T000H16 and
         // T000H17. Inside each slot, the buffers follow the column order of that query, so
         // inserting or reordering an entry shifts every later slot.
         pr_default = new DataStoreProvider(context, new foliosdocumentos__default(),
            new Object[][] {
                new Object[] {
               T000H2_A141FolioInicial, T000H2_A98FolioFinal, T000H2_A509FolioEnvioSap, T000H2_n509FolioEnvioSap, T000H2_A99FolioUsado, T000H2_n99FolioUsado, T000H2_A206FolioCritico, T000H2_n206FolioCritico, T000H2_A207FolioEmitidos, T000H2_n207FolioEmitidos,
               T000H2_A208FolioAnulados, T000H2_n208FolioAnulados, T000H2_A100FolioEstado, T000H2_n100FolioEstado, T000H2_A210FolioTolerancia, T000H2_n210FolioTolerancia, T000H2_A616FolioFechaAsignado, T000H2_n616FolioFechaAsignado, T000H2_A618FolioAviso, T000H2_n618FolioAviso,
               T000H2_A592FolioFechaFinal, T000H2_n592FolioFechaFinal, T000H2_A593FolioFechaInicial, T000H2_n593FolioFechaInicial, T000H2_A1tbCountry, T000H2_A5InvoiceSiglaSII, T000H2_A110SistemaID
               }
               , new Object[] {
               T000H3_A141FolioInicial, T000H3_A98FolioFinal, T000H3_A509FolioEnvioSap, T000H3_n509FolioEnvioSap, T000H3_A99FolioUsado, T000H3_n99FolioUsado, T000H3_A206FolioCritico, T000H3_n206FolioCritico, T000H3_A207FolioEmitidos, T000H3_n207FolioEmitidos,
               T000H3_A208FolioAnulados, T000H3_n208FolioAnulados, T000H3_A100FolioEstado, T000H3_n100FolioEstado, T000H3_A210FolioTolerancia, T000H3_n210FolioTolerancia, T000H3_A616FolioFechaAsignado, T000H3_n616FolioFechaAsignado, T000H3_A618FolioAviso, T000H3_n618FolioAviso,
               T000H3_A592FolioFechaFinal, T000H3_n592FolioFechaFinal, T000H3_A593FolioFechaInicial, T000H3_n593FolioFechaInicial, T000H3_A1tbCountry, T000H3_A5InvoiceSiglaSII, T000H3_A110SistemaID
               }
               , new Object[] {
               T000H4_A1tbCountry
               }
               , new Object[] {
               T000H5_A1tbCountry
               }
               , new Object[] {
               T000H6_A141FolioInicial, T000H6_A98FolioFinal, T000H6_A509FolioEnvioSap, T000H6_n509FolioEnvioSap, T000H6_A99FolioUsado, T000H6_n99FolioUsado, T000H6_A206FolioCritico, T000H6_n206FolioCritico, T000H6_A207FolioEmitidos, T000H6_n207FolioEmitidos,
               T000H6_A208FolioAnulados, T000H6_n208FolioAnulados, T000H6_A100FolioEstado, T000H6_n100FolioEstado, T000H6_A210FolioTolerancia, T000H6_n210FolioTolerancia, T000H6_A616FolioFechaAsignado, T000H6_n616FolioFechaAsignado, T000H6_A618FolioAviso, T000H6_n618FolioAviso,
               T000H6_A592FolioFechaFinal, T000H6_n592FolioFechaFinal, T000H6_A593FolioFechaInicial, T000H6_n593FolioFechaInicial, T000H6_A1tbCountry, T000H6_A5InvoiceSiglaSII, T000H6_A110SistemaID
               }
               , new Object[] {
               T000H7_A1tbCountry
               }
               , new Object[] {
               T000H8_A1tbCountry, T000H8_A110SistemaID, T000H8_A5InvoiceSiglaSII, T000H8_A141FolioInicial, T000H8_A98FolioFinal
               }
               , new Object[] {
               T000H9_A1tbCountry, T000H9_A110SistemaID, T000H9_A5InvoiceSiglaSII, T000H9_A141FolioInicial, T000H9_A98FolioFinal
               }
               , new Object[] {
               T000H10_A1tbCountry, T000H10_A110SistemaID, T000H10_A5InvoiceSiglaSII, T000H10_A141FolioInicial, T000H10_A98FolioFinal
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T000H14_A1tbCountry, T000H14_A110SistemaID, T000H14_A5InvoiceSiglaSII, T000H14_A141FolioInicial, T000H14_A98FolioFinal, T000H14_A594FolioNoUsado
               }
               , new Object[] {
               T000H15_A1tbCountry, T000H15_A110SistemaID, T000H15_A5InvoiceSiglaSII, T000H15_A141FolioInicial, T000H15_A98FolioFinal
               }
               , new Object[] {
               T000H16_A1tbCountry, T000H16_A5InvoiceSiglaSII, T000H16_A136InvoiceSiglaDescripcion, T000H16_n136InvoiceSiglaDescripcion, T000H16_A88InvoiceSiglaEstado, T000H16_n88InvoiceSiglaEstado
               }
               , new Object[] {
               T000H17_A1tbCountry
               }
            }
         );
         // The default block runs after the provider is built. It repeats the empty resets for the
         // key strings and dates and adds numeric defaults; each value is written to its Z and A
         // copy and, where one exists, the i copy.
         Z110SistemaID = "";
         A110SistemaID = "";
         Z1tbCountry = "";
         A1tbCountry = "";
         Z509FolioEnvioSap = 0;
         // A n flag of false goes with each numeric or date default, including the 0 values and
         // the MinValue date.
         n509FolioEnvioSap = false;
         A509FolioEnvioSap = 0;
         n509FolioEnvioSap = false;
         Z618FolioAviso = 0;
         n618FolioAviso = false;
         A618FolioAviso = 0;
         n618FolioAviso = false;
         i618FolioAviso = 0;
         n618FolioAviso = false;
         Z616FolioFechaAsignado = DateTime.MinValue;
         n616FolioFechaAsignado = false;
         A616FolioFechaAsignado = DateTime.MinValue;
         n616FolioFechaAsignado = false;
         i616FolioFechaAsignado = DateTime.MinValue;
         n616FolioFechaAsignado = false;
         // Gx_date takes today's date from the context here, replacing the MinValue it received
         // earlier in this method.
         Gx_date = DateTimeUtil.Today( context);
         // FolioUsado starts at 0 in both its Z and A copies.
         Z99FolioUsado = 0;
         n99FolioUsado = false;
         A99FolioUsado = 0;
         n99FolioUsado = false;
         // FolioEstado starts at 2 in the Z, A and i copies alike, so a new record reads the same
         // value in all three.
         Z100FolioEstado = 2;
         n100FolioEstado = false;
         A100FolioEstado = 2;
         n100FolioEstado = false;
         i100FolioEstado = 2;
         n100FolioEstado = false;
      }

   }

   /// <summary>
   /// Helper for the APPBRAVAREX store. It declares no cursors, so getCursors returns an empty array
   /// and getResults reads nothing. No query on this page runs against this store.
   /// </summary>
   public class foliosdocumentos__appbravarex : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// getCursors makes sure the shared definitions exist, then returns an empty array, so this
      /// store exposes no cursor.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          };
      }

      /// <summary>
      /// Because def is static, one definition array serves every instance of this class. It is
      /// built on the first call to cursorDefinitions.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // The null check means the definitions are built once per class and reused by each later
         // call.
         if ( def == null )
         {
            def = new CursorDef[] {
          };
         }
      }

      /// <summary>
      /// There is no cursor whose results could be read, so this method writes nothing into buf for
      /// any cursor number.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      /// <summary>
      /// This name is the only thing that sets this helper apart from the LANRABEX and USERCORE ones.
      /// Changing it points the provider at a different store.
      /// </summary>
      public override string getDataStoreName( )
      {
         return "APPBRAVAREX";
      }

   }

   /// <summary>
   /// Same empty shape as foliosdocumentos__appbravarex, under the name LANRABEX.
   /// </summary>
   public class foliosdocumentos__lanrabex : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Works like the APPBRAVAREX helper: the definitions are built first and an empty cursor
      /// array is returned.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          };
      }

      /// <summary>
      /// Static fields belong to each class, so this def is separate from the ones in the other two
      /// helpers.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new CursorDef[] {
          };
         }
      }

      /// <summary>
      /// Since no cursor is declared, nothing is ever copied into buf.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      /// <summary>
      /// pr_lanrabex in initialize is constructed over this helper, so this name decides which
      /// store that provider addresses.
      /// </summary>
      public override string getDataStoreName( )
      {
         return "LANRABEX";
      }

   }

   /// <summary>
   /// Same empty shape as foliosdocumentos__appbravarex, under the name USERCORE.
   /// </summary>
   public class foliosdocumentos__usercore : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The definitions are built first and an empty cursor array is returned, as in the other two
      /// helpers.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          };
      }

      /// <summary>
      /// This def is a separate static field from the definition arrays of the APPBRAVAREX and
      /// LANRABEX helpers.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new CursorDef[] {
          };
         }
      }

      /// <summary>
      /// With no cursor defined, this method has nothing to copy.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      /// <summary>
      /// pr_usercore in initialize is constructed over this helper and uses the store named here.
      /// </summary>
      public override string getDataStoreName( )
      {
         return "USERCORE";
      }

   }

}
