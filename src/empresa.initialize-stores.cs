/*
 * Sets up the starting state of the empresa web form and defines the SQL that reads and writes the
 * empresa table and checks the countrys table. initialize clears the form's text fields and
 * fetches the session. It also allocates one-element arrays that act as receive buffers and hands
 * them, in groups, to a DataStoreProvider built over empresa__default; group i belongs to cursor
 * i. empresa__default builds its statements once into a static array and exposes them in the same
 * index order through getCursors. Its getResults then copies each fetched row's columns into the
 * buffer group of that cursor. The other three helpers define no cursors and differ only in the
 * store name they return, so a change to a query's column list means changing its getResults case
 * and its buffer group in initialize together.
 */
using GeneXus;
using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.Security;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.WebControls;
using GeneXus.Encryption;
namespace GeneXus.Programs {
   public partial class empresa : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Puts the form into its starting state before any cursor runs, setting text fields to empty
      /// strings and every buffer to a single default element. The buffer arrays must exist before
      /// the DataStoreProvider at the end is built, because the provider's groups hold references
      /// to these same array objects. Assigning a new array to one of these fields after this point
      /// would leave the provider's group pointing at the old array.
      /// </summary>
      public override void initialize( )
      {
         sPrefix = "";
         wcpOA1tbCountry = "";
         wcpOGx_mode = "";
         Z1tbCountry = "";
         Z102EmpNombre = "";
         Z101EmpDig = "";
         Z293EmpLogoGral = "";
         Z105EmpGiro = "";
         Z106EmpDirOrigen = "";
         Z107EmpCmnaOrigen = "";
         Z108EmpCiuOrigen = "";
         scmdbuf = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         GXKey = "";
         PreviousTooltip = "";
         PreviousCaption = "";
         // The form object is created fresh here, so any form state from an earlier use of this
         // instance is dropped.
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
         lblTextblockempcod_Jsonclick = "";
         lblTextblockempnombre_Jsonclick = "";
         A102EmpNombre = "";
         lblTextblockemprut_Jsonclick = "";
         lblTextblockempdig_Jsonclick = "";
         A101EmpDig = "";
         lblTextblockempmemo_Jsonclick = "";
         A294EmpMemo = "";
         lblTextblockempsuc1_Jsonclick = "";
         A296EmpSuc1 = "";
         lblTextblockempsur2_Jsonclick = "";
         A301EmpSur2 = "";
         lblTextblockempsur3_Jsonclick = "";
         A302EmpSur3 = "";
         lblTextblockempsuc4_Jsonclick = "";
         A297EmpSuc4 = "";
         lblTextblockempsuc5_Jsonclick = "";
         A298EmpSuc5 = "";
         lblTextblockempsuc6_Jsonclick = "";
         A299EmpSuc6 = "";
         lblTextblockempsuc7_Jsonclick = "";
         A300EmpSuc7 = "";
         lblTextblockemplogogral_Jsonclick = "";
         A293EmpLogoGral = "";
         lblTextblockemppiemail_Jsonclick = "";
         A295EmpPieMail = "";
         lblTextblockempestado_Jsonclick = "";
         lblTextblockempgiro_Jsonclick = "";
         A105EmpGiro = "";
         lblTextblockempdirorigen_Jsonclick = "";
         A106EmpDirOrigen = "";
         lblTextblockempcmnaorigen_Jsonclick = "";
         A107EmpCmnaOrigen = "";
         lblTextblockempciuorigen_Jsonclick = "";
         A108EmpCiuOrigen = "";
         lblTextblockempacteconomica_Jsonclick = "";
         bttBtn_enter_Jsonclick = "";
         bttBtn_cancel_Jsonclick = "";
         bttBtn_delete_Jsonclick = "";
         // Two separate property sets, each paired with its own hash string, are created empty
         // here and filled later by other code in the class.
         forbiddenHiddens = new GXProperties();
         hsh = "";
         forbiddenHiddens2 = new GXProperties();
         hsh2 = "";
         sMode18 = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         endTrnMsgTxt = "";
         endTrnMsgCod = "";
         Gx_msg = "";
         // The session is fetched once and kept in AV9WebSession for the life of this object. The
         // class implements IRequiresSessionState, which ASP.NET requires before it makes session
         // state available to the request.
         AV9WebSession = context.GetSession();
         Z294EmpMemo = "";
         Z296EmpSuc1 = "";
         Z301EmpSur2 = "";
         Z302EmpSur3 = "";
         Z297EmpSuc4 = "";
         Z298EmpSuc5 = "";
         Z299EmpSuc6 = "";
         Z300EmpSuc7 = "";
         Z295EmpPieMail = "";
         // Single-column buffer for cursor 2 (T000F4), which reads only tbCountry from countrys,
         // so one string slot is enough.
         this.T000F4_A1tbCountry = new string[] {""} ;
         // Buffers for cursor 3 (T000F5). Each nullable column gets a value array (A prefix) and a
         // flag array (n prefix) that starts false. EmpCod and tbCountry get no flag array because
         // getResults never records wasNull for those two columns.
         this.T000F5_A94EmpCod = new short[1] ;
         this.T000F5_A102EmpNombre = new string[] {""} ;
         this.T000F5_n102EmpNombre = new bool[] {false} ;
         this.T000F5_A103EmpRut = new long[1] ;
         this.T000F5_n103EmpRut = new bool[] {false} ;
         this.T000F5_A101EmpDig = new string[] {""} ;
         this.T000F5_n101EmpDig = new bool[] {false} ;
         this.T000F5_A294EmpMemo = new string[] {""} ;
         this.T000F5_n294EmpMemo = new bool[] {false} ;
         this.T000F5_A296EmpSuc1 = new string[] {""} ;
         this.T000F5_n296EmpSuc1 = new bool[] {false} ;
         this.T000F5_A301EmpSur2 = new string[] {""} ;
         this.T000F5_n301EmpSur2 = new bool[] {false} ;
         this.T000F5_A302EmpSur3 = new string[] {""} ;
         this.T000F5_n302EmpSur3 = new bool[] {false} ;
         this.T000F5_A297EmpSuc4 = new string[] {""} ;
         this.T000F5_n297EmpSuc4 = new bool[] {false} ;
         this.T000F5_A298EmpSuc5 = new string[] {""} ;
         this.T000F5_n298EmpSuc5 = new bool[] {false} ;
         this.T000F5_A299EmpSuc6 = new string[] {""} ;
         this.T000F5_n299EmpSuc6 = new bool[] {false} ;
         this.T000F5_A300EmpSuc7 = new string[] {""} ;
         this.T000F5_n300EmpSuc7 = new bool[] {false} ;
         this.T000F5_A293EmpLogoGral = new string[] {""} ;
         this.T000F5_n293EmpLogoGral = new bool[] {false} ;
         this.T000F5_A295EmpPieMail = new string[] {""} ;
         this.T000F5_n295EmpPieMail = new bool[] {false} ;
         this.T000F5_A205EmpEstado = new short[1] ;
         this.T000F5_n205EmpEstado = new bool[] {false} ;
         this.T000F5_A105EmpGiro = new string[] {""} ;
         this.T000F5_n105EmpGiro = new bool[] {false} ;
         this.T000F5_A106EmpDirOrigen = new string[] {""} ;
         this.T000F5_n106EmpDirOrigen = new bool[] {false} ;
         this.T000F5_A107EmpCmnaOrigen = new string[] {""} ;
         this.T000F5_n107EmpCmnaOrigen = new bool[] {false} ;
         this.T000F5_A108EmpCiuOrigen = new string[] {""} ;
         this.T000F5_n108EmpCiuOrigen = new bool[] {false} ;
         this.T000F5_A109EmpActEconomica = new int[1] ;
         this.T000F5_n109EmpActEconomica = new bool[] {false} ;
         // tbCountry is the last column of the wide queries, so its buffer is the last element of
         // each 40-element group.
         this.T000F5_A1tbCountry = new string[] {""} ;
         // Buffers for cursor 4 (T000F6), in SELECT order: country first, then code. This is the
         // reverse of the wide queries, which put EmpCod first and tbCountry last.
         this.T000F6_A1tbCountry = new string[] {""} ;
         this.T000F6_A94EmpCod = new short[1] ;
         // Buffers for cursor 1 (T000F3), with the same value-then-flag layout as the T000F5
         // group, because both queries select the same 21 columns in the same order.
         this.T000F3_A94EmpCod = new short[1] ;
         this.T000F3_A102EmpNombre = new string[] {""} ;
         this.T000F3_n102EmpNombre = new bool[] {false} ;
         this.T000F3_A103EmpRut = new long[1] ;
         this.T000F3_n103EmpRut = new bool[] {false} ;
         this.T000F3_A101EmpDig = new string[] {""} ;
         this.T000F3_n101EmpDig = new bool[] {false} ;
         this.T000F3_A294EmpMemo = new string[] {""} ;
         this.T000F3_n294EmpMemo = new bool[] {false} ;
         this.T000F3_A296EmpSuc1 = new string[] {""} ;
         this.T000F3_n296EmpSuc1 = new bool[] {false} ;
         this.T000F3_A301EmpSur2 = new string[] {""} ;
         this.T000F3_n301EmpSur2 = new bool[] {false} ;
         this.T000F3_A302EmpSur3 = new string[] {""} ;
         this.T000F3_n302EmpSur3 = new bool[] {false} ;
         this.T000F3_A297EmpSuc4 = new string[] {""} ;
         this.T000F3_n297EmpSuc4 = new bool[] {false} ;
         this.T000F3_A298EmpSuc5 = new string[] {""} ;
         this.T000F3_n298EmpSuc5 = new bool[] {false} ;
         this.T000F3_A299EmpSuc6 = new string[] {""} ;
         this.T000F3_n299EmpSuc6 = new bool[] {false} ;
         this.T000F3_A300EmpSuc7 = new string[] {""} ;
         this.T000F3_n300EmpSuc7 = new bool[] {false} ;
         this.T000F3_A293EmpLogoGral = new string[] {""} ;
         this.T000F3_n293EmpLogoGral = new bool[] {false} ;
         this.T000F3_A295EmpPieMail = new string[] {""} ;
         this.T000F3_n295EmpPieMail = new bool[] {false} ;
         this.T000F3_A205EmpEstado = new short[1] ;
         this.T000F3_n205EmpEstado = new bool[] {false} ;
         this.T000F3_A105EmpGiro = new string[] {""} ;
         this.T000F3_n105EmpGiro = new bool[] {false} ;
         this.T000F3_A106EmpDirOrigen = new string[] {""} ;
         this.T000F3_n106EmpDirOrigen = new bool[] {false} ;
         this.T000F3_A107EmpCmnaOrigen = new string[] {""} ;
         this.T000F3_n107EmpCmnaOrigen = new bool[] {false} ;
         this.T000F3_A108EmpCiuOrigen = new string[] {""} ;
         this.T000F3_n108EmpCiuOrigen = new bool[] {false} ;
         this.T000F3_A109EmpActEconomica = new int[1] ;
         this.T000F3_n109EmpActEconomica = new bool[] {false} ;
         this.T000F3_A1tbCountry = new string[] {""} ;
         // Cursors 5 and 6 (T000F7, T000F8) have the same two-column shape as T000F6, so each gets
         // a country slot and a code slot.
         this.T000F7_A1tbCountry = new string[] {""} ;
         this.T000F7_A94EmpCod = new short[1] ;
         this.T000F8_A1tbCountry = new string[] {""} ;
         this.T000F8_A94EmpCod = new short[1] ;
         // Buffers for cursor 0 (T000F2), the locking read of one company row, using the same
         // 40-element layout as T000F3 and T000F5.
         this.T000F2_A94EmpCod = new short[1] ;
         this.T000F2_A102EmpNombre = new string[] {""} ;
         this.T000F2_n102EmpNombre = new bool[] {false} ;
         this.T000F2_A103EmpRut = new long[1] ;
         this.T000F2_n103EmpRut = new bool[] {false} ;
         this.T000F2_A101EmpDig = new string[] {""} ;
         this.T000F2_n101EmpDig = new bool[] {false} ;
         this.T000F2_A294EmpMemo = new string[] {""} ;
         this.T000F2_n294EmpMemo = new bool[] {false} ;
         this.T000F2_A296EmpSuc1 = new string[] {""} ;
         this.T000F2_n296EmpSuc1 = new bool[] {false} ;
         this.T000F2_A301EmpSur2 = new string[] {""} ;
         this.T000F2_n301EmpSur2 = new bool[] {false} ;
         this.T000F2_A302EmpSur3 = new string[] {""} ;
         this.T000F2_n302EmpSur3 = new bool[] {false} ;
         this.T000F2_A297EmpSuc4 = new string[] {""} ;
         this.T000F2_n297EmpSuc4 = new bool[] {false} ;
         this.T000F2_A298EmpSuc5 = new string[] {""} ;
         this.T000F2_n298EmpSuc5 = new bool[] {false} ;
         this.T000F2_A299EmpSuc6 = new string[] {""} ;
         this.T000F2_n299EmpSuc6 = new bool[] {false} ;
         this.T000F2_A300EmpSuc7 = new string[] {""} ;
         this.T000F2_n300EmpSuc7 = new bool[] {false} ;
         this.T000F2_A293EmpLogoGral = new string[] {""} ;
         this.T000F2_n293EmpLogoGral = new bool[] {false} ;
         this.T000F2_A295EmpPieMail = new string[] {""} ;
         this.T000F2_n295EmpPieMail = new bool[] {false} ;
         this.T000F2_A205EmpEstado = new short[1] ;
         this.T000F2_n205EmpEstado = new bool[] {false} ;
         this.T000F2_A105EmpGiro = new string[] {""} ;
         this.T000F2_n105EmpGiro = new bool[] {false} ;
         this.T000F2_A106EmpDirOrigen = new string[] {""} ;
         this.T000F2_n106EmpDirOrigen = new bool[] {false} ;
         this.T000F2_A107EmpCmnaOrigen = new string[] {""} ;
         this.T000F2_n107EmpCmnaOrigen = new bool[] {false} ;
         this.T000F2_A108EmpCiuOrigen = new string[] {""} ;
         this.T000F2_n108EmpCiuOrigen = new bool[] {false} ;
         this.T000F2_A109EmpActEconomica = new int[1] ;
         this.T000F2_n109EmpActEconomica = new bool[] {false} ;
         this.T000F2_A1tbCountry = new string[] {""} ;
         // Buffers for cursor 10 (T000F12). That query walks every row, so these two slots are
         // overwritten once per fetched row and hold only the current row.
         this.T000F12_A1tbCountry = new string[] {""} ;
         this.T000F12_A94EmpCod = new short[1] ;
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         // These three providers get an empty group list because their helpers define zero
         // cursors; the number of groups given to a provider has to match the number of cursors
         // its helper returns.
         pr_appbravarex = new DataStoreProvider(context, new empresa__appbravarex(), new Object[][] {});
         pr_lanrabex = new DataStoreProvider(context, new empresa__lanrabex(), new Object[][] {});
         pr_usercore = new DataStoreProvider(context, new empresa__usercore(), new Object[][] {});
         // The position of each inner array is the cursor index: 0 is T000F2, 1 is T000F3, 2 is
         // T000F4, 3 is T000F5, 4 is T000F6, 5 is T000F7, 6 is T000F8, 7 to 9 are empty for the
         // INSERT, UPDATE and DELETE, which return no rows, and 10 is T000F12. Within a group,
         // element k arrives in getResults as buf[k]. For example, group 3 element 39 is
         // T000F5_A1tbCountry, which case 3 fills from column 21.
         this.pr_default = new DataStoreProvider(context, new empresa__default(),
            new Object[][] {
                new Object[] {
               T000F2_A94EmpCod, T000F2_A102EmpNombre, T000F2_n102EmpNombre, T000F2_A103EmpRut, T000F2_n103EmpRut, T000F2_A101EmpDig, T000F2_n101EmpDig, T000F2_A294EmpMemo, T000F2_n294EmpMemo, T000F2_A296EmpSuc1,
               T000F2_n296EmpSuc1, T000F2_A301EmpSur2, T000F2_n301EmpSur2, T000F2_A302EmpSur3, T000F2_n302EmpSur3, T000F2_A297EmpSuc4, T000F2_n297EmpSuc4, T000F2_A298EmpSuc5, T000F2_n298EmpSuc5, T000F2_A299EmpSuc6,
               T000F2_n299EmpSuc6, T000F2_A300EmpSuc7, T000F2_n300EmpSuc7, T000F2_A293EmpLogoGral, T000F2_n293EmpLogoGral, T000F2_A295EmpPieMail, T000F2_n295EmpPieMail, T000F2_A205EmpEstado, T000F2_n205EmpEstado, T000F2_A105EmpGiro,
               T000F2_n105EmpGiro, T000F2_A106EmpDirOrigen, T000F2_n106EmpDirOrigen, T000F2_A107EmpCmnaOrigen, T000F2_n107EmpCmnaOrigen, T000F2_A108EmpCiuOrigen, T000F2_n108EmpCiuOrigen, T000F2_A109EmpActEconomica, T000F2_n109EmpActEconomica, T000F2_A1tbCountry
               }
               , new Object[] {
               T000F3_A94EmpCod, T000F3_A102EmpNombre, T000F3_n102EmpNombre, T000F3_A103EmpRut, T000F3_n103EmpRut, T000F3_A101EmpDig, T000F3_n101EmpDig, T000F3_A294EmpMemo, T000F3_n294EmpMemo, T000F3_A296EmpSuc1,
               T000F3_n296EmpSuc1, T000F3_A301EmpSur2, T000F3_n301EmpSur2, T000F3_A302EmpSur3, T000F3_n302EmpSur3, T000F3_A297EmpSuc4, T000F3_n297EmpSuc4, T000F3_A298EmpSuc5, T000F3_n298EmpSuc5, T000F3_A299EmpSuc6,
               T000F3_n299EmpSuc6, T000F3_A300EmpSuc7, T000F3_n300EmpSuc7, T000F3_A293EmpLogoGral, T000F3_n293EmpLogoGral, T000F3_A295EmpPieMail, T000F3_n295EmpPieMail, T000F3_A205EmpEstado, T000F3_n205EmpEstado, T000F3_A105EmpGiro,
               T000F3_n105EmpGiro, T000F3_A106EmpDirOrigen, T000F3_n106EmpDirOrigen, T000F3_A107EmpCmnaOrigen, T000F3_n107EmpCmnaOrigen, T000F3_A108EmpCiuOrigen, T000F3_n108EmpCiuOrigen, T000F3_A109EmpActEconomica, T000F3_n109EmpActEconomica, T000F3_A1tbCountry
               }
               , new Object[] {
               T000F4_A1tbCountry
               }
               , new Object[] {
               T000F5_A94EmpCod, T000F5_A102EmpNombre, T000F5_n102EmpNombre, T000F5_A103EmpRut, T000F5_n103EmpRut, T000F5_A101EmpDig, T000F5_n101EmpDig, T000F5_A294EmpMemo, T000F5_n294EmpMemo, T000F5_A296EmpSuc1,
               T000F5_n296EmpSuc1, T000F5_A301EmpSur2, T000F5_n301EmpSur2, T000F5_A302EmpSur3, T000F5_n302EmpSur3, T000F5_A297EmpSuc4, T000F5_n297EmpSuc4, T000F5_A298EmpSuc5, T000F5_n298EmpSuc5, T000F5_A299EmpSuc6,
               T000F5_n299EmpSuc6, T000F5_A300EmpSuc7, T000F5_n300EmpSuc7, T000F5_A293EmpLogoGral, T000F5_n293EmpLogoGral, T000F5_A295EmpPieMail, T000F5_n295EmpPieMail, T000F5_A205EmpEstado, T000F5_n205EmpEstado, T000F5_A105EmpGiro,
               T000F5_n105EmpGiro, T000F5_A106EmpDirOrigen, T000F5_n106EmpDirOrigen, T000F5_A107EmpCmnaOrigen, T000F5_n107EmpCmnaOrigen, T000F5_A108EmpCiuOrigen, T000F5_n108EmpCiuOrigen, T000F5_A109EmpActEconomica, T000F5_n109EmpActEconomica, T000F5_A1tbCountry
               }
               , new Object[] {
               T000F6_A1tbCountry, T000F6_A94EmpCod
               }
               , new Object[] {
               T000F7_A1tbCountry, T000F7_A94EmpCod
               }
               , new Object[] {
               T000F8_A1tbCountry, T000F8_A94EmpCod
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T000F12_A1tbCountry, T000F12_A94EmpCod
               }
            }
         );
         // These starting values are set after the provider is built. They land in plain fields,
         // not in the buffer arrays, so the provider's references are unaffected.
         Z1tbCountry = "";
         A1tbCountry = "";
         // The Z and A copies of the company code start out equal. The value fits in C# short,
         // which matches the SmallInt type declared for @EmpCod.
         Z94EmpCod = 20;
         A94EmpCod = 20;
      }
   }

   #region DataStore handler implementation

   /// <summary>
   /// The only helper here with real statements. It holds the SQL for the empresa and countrys
   /// tables and maps each fetched row into the buffer group that initialize registered for the
   /// same cursor index.
   /// </summary>
   public class empresa__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// cursorDefinitions has to run first, or def would still be null when it is indexed.
      /// Row-returning statements are wrapped in ForEachCursor, and the INSERT, UPDATE and DELETE
      /// at positions 7 to 9 are wrapped in UpdateCursor. Each position must match both the def
      /// index and the buffer group position in initialize.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new ForEachCursor(def[5])
         ,new ForEachCursor(def[6])
         ,new UpdateCursor(def[7])
         ,new UpdateCursor(def[8])
         ,new UpdateCursor(def[9])
         ,new ForEachCursor(def[10])
       };
    }

    /// <summary>
    /// Static, so one definition array is shared by every instance of empresa__default.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       // The array is built only when def is still null. Each later call, from this instance or
       // another, reuses the same array.
       if ( def == null )
       {
          Object[] prmT000F2;
          // Each parameter entry gives the name used in the SQL text, the SqlDbType and two
          // numbers. EmpCod is declared SmallInt, whose range of -32768 to 32767 is also the range
          // of the C# short fields that carry it.
          prmT000F2 = new Object[] {
          new Object[] {"@EmpCod",SqlDbType.SmallInt,99,0}
          };
          Object[] prmT000F3;
          prmT000F3 = new Object[] {
          new Object[] {"@EmpCod",SqlDbType.SmallInt,99,0}
          };
          Object[] prmT000F4;
          // tbCountry is bound as Char with 4, and getResults reads it back with getString(...,
          // 4).
          prmT000F4 = new Object[] {
          new Object[] {"@1tbCountry",SqlDbType.Char,4,0}
          };
          Object[] prmT000F5;
          // T000F5 takes two parameters, code first and country second, the same order they appear
          // in its WHERE clause.
          prmT000F5 = new Object[] {
          new Object[] {"@EmpCod",SqlDbType.SmallInt,99,0} ,
          new Object[] {"@1tbCountry",SqlDbType.Char,4,0}
          };
          Object[] prmT000F6;
          // T000F6, T000F7 and T000F8 are keyed on the company code alone.
          prmT000F6 = new Object[] {
          new Object[] {"@EmpCod",SqlDbType.SmallInt,99,0}
          };
          Object[] prmT000F7;
          prmT000F7 = new Object[] {
          new Object[] {"@EmpCod",SqlDbType.SmallInt,99,0}
          };
          Object[] prmT000F8;
          prmT000F8 = new Object[] {
          new Object[] {"@EmpCod",SqlDbType.SmallInt,99,0}
          };
          Object[] prmT000F9;
          // The INSERT parameters follow the INSERT column list exactly, with tbCountry first and
          // EmpCod second. The text widths agree with the read side. For example, EmpNombre is
          // VarChar 50 and is read with getString(2, 50), and EmpPieMail is VarChar 512 and is
          // read with getString(14, 512). EmpRut is bound as Decimal with scale 0 and read back
          // with getLong.
          prmT000F9 = new Object[] {
          new Object[] {"@1tbCountry",SqlDbType.Char,4,0} ,
          new Object[] {"@EmpCod",SqlDbType.SmallInt,99,0} ,
          new Object[] {"@EmpNombre",SqlDbType.VarChar,50,0} ,
          new Object[] {"@EmpRut",SqlDbType.Decimal,9,0} ,
          new Object[] {"@EmpDig",SqlDbType.Char,1,0} ,
          new Object[] {"@EmpMemo",SqlDbType.VarChar,256,0} ,
          new Object[] {"@EmpSuc1",SqlDbType.VarChar,80,0} ,
          new Object[] {"@EmpSur2",SqlDbType.VarChar,80,0} ,
          new Object[] {"@EmpSur3",SqlDbType.VarChar,80,0} ,
          new Object[] {"@EmpSuc4",SqlDbType.VarChar,80,0} ,
          new Object[] {"@EmpSuc5",SqlDbType.VarChar,80,0} ,
          new Object[] {"@EmpSuc6",SqlDbType.VarChar,80,0} ,
          new Object[] {"@EmpSuc7",SqlDbType.VarChar,80,0} ,
          new Object[] {"@EmpLogoGral",SqlDbType.VarChar,1024,0} ,
          new Object[] {"@EmpPieMail",SqlDbType.VarChar,512,0} ,
          new Object[] {"@EmpEstado",SqlDbType.SmallInt,3,0} ,
          new Object[] {"@EmpGiro",SqlDbType.VarChar,80,0} ,
          new Object[] {"@EmpDirOrigen",SqlDbType.VarChar,60,0} ,
          new Object[] {"@EmpCmnaOrigen",SqlDbType.VarChar,30,0} ,
          new Object[] {"@EmpCiuOrigen",SqlDbType.VarChar,20,0} ,
          new Object[] {"@EmpActEconomica",SqlDbType.Int,6,0}
          };
          Object[] prmT000F10;
          // The UPDATE uses the same parameter list as the INSERT. EmpCod appears only in its
          // WHERE clause, so this statement can change tbCountry and every other column but never
          // the key itself.
          prmT000F10 = new Object[] {
          new Object[] {"@1tbCountry",SqlDbType.Char,4,0} ,
          new Object[] {"@EmpCod",SqlDbType.SmallInt,99,0} ,
          new Object[] {"@EmpNombre",SqlDbType.VarChar,50,0} ,
          new Object[] {"@EmpRut",SqlDbType.Decimal,9,0} ,
          new Object[] {"@EmpDig",SqlDbType.Char,1,0} ,
          new Object[] {"@EmpMemo",SqlDbType.VarChar,256,0} ,
          new Object[] {"@EmpSuc1",SqlDbType.VarChar,80,0} ,
          new Object[] {"@EmpSur2",SqlDbType.VarChar,80,0} ,
          new Object[] {"@EmpSur3",SqlDbType.VarChar,80,0} ,
          new Object[] {"@EmpSuc4",SqlDbType.VarChar,80,0} ,
          new Object[] {"@EmpSuc5",SqlDbType.VarChar,80,0} ,
          new Object[] {"@EmpSuc6",SqlDbType.VarChar,80,0} ,
          new Object[] {"@EmpSuc7",SqlDbType.VarChar,80,0} ,
          new Object[] {"@EmpLogoGral",SqlDbType.VarChar,1024,0} ,
          new Object[] {"@EmpPieMail",SqlDbType.VarChar,512,0} ,
          new Object[] {"@EmpEstado",SqlDbType.SmallInt,3,0} ,
          new Object[] {"@EmpGiro",SqlDbType.VarChar,80,0} ,
          new Object[] {"@EmpDirOrigen",SqlDbType.VarChar,60,0} ,
          new Object[] {"@EmpCmnaOrigen",SqlDbType.VarChar,30,0} ,
          new Object[] {"@EmpCiuOrigen",SqlDbType.VarChar,20,0} ,
          new Object[] {"@EmpActEconomica",SqlDbType.Int,6,0}
          };
          Object[] prmT000F11;
          // The DELETE removes a row by company code alone, with no country check.
          prmT000F11 = new Object[] {
          new Object[] {"@EmpCod",SqlDbType.SmallInt,99,0}
          };
          Object[] prmT000F12;
          prmT000F12 = new Object[] {
          new Object[] {"@EmpCod",SqlDbType.SmallInt,99,0}
          };
          // The index in this array is the cursor number used by getCursors, getResults and the
          // buffer groups in initialize. The names run T000F2 to T000F12, so index equals the
          // name's number minus 2; for example, T000F5 sits at index 3. T000F2 carries the UPDLOCK
          // text while T000F3 selects the same columns without it. T000F5 also requires a matching
          // tbCountry, and T000F12 reads every row ordered by EmpCod. GxCacheFrequency.OFF turns
          // off result caching for each select.
          def= new CursorDef[] {
              new CursorDef("T000F2", "SELECT EmpCod, EmpNombre, EmpRut, EmpDig, EmpMemo, EmpSuc1, EmpSur2, EmpSur3, EmpSuc4, EmpSuc5, EmpSuc6, EmpSuc7, EmpLogoGral, EmpPieMail, EmpEstado, EmpGiro, EmpDirOrigen, EmpCmnaOrigen, EmpCiuOrigen, EmpActEconomica, tbCountry FROM empresa WHERE EmpCod = @EmpCod ORDER BY EmpCod  UPDLOCK OPTIMIZE FOR 1 ROW",true, GxErrorMask.GX_NOMASK, false, this,prmT000F2,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T000F3", "SELECT EmpCod, EmpNombre, EmpRut, EmpDig, EmpMemo, EmpSuc1, EmpSur2, EmpSur3, EmpSuc4, EmpSuc5, EmpSuc6, EmpSuc7, EmpLogoGral, EmpPieMail, EmpEstado, EmpGiro, EmpDirOrigen, EmpCmnaOrigen, EmpCiuOrigen, EmpActEconomica, tbCountry FROM empresa WHERE EmpCod = @EmpCod ORDER BY EmpCod ",true, GxErrorMask.GX_NOMASK, false, this,prmT000F3,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T000F4", "SELECT tbCountry FROM countrys WHERE tbCountry = @1tbCountry ORDER BY tbCountry ",true, GxErrorMask.GX_NOMASK, false, this,prmT000F4,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T000F5", "SELECT TM1.EmpCod, TM1.EmpNombre, TM1.EmpRut, TM1.EmpDig, TM1.EmpMemo, TM1.EmpSuc1, TM1.EmpSur2, TM1.EmpSur3, TM1.EmpSuc4, TM1.EmpSuc5, TM1.EmpSuc6, TM1.EmpSuc7, TM1.EmpLogoGral, TM1.EmpPieMail, TM1.EmpEstado, TM1.EmpGiro, TM1.EmpDirOrigen, TM1.EmpCmnaOrigen, TM1.EmpCiuOrigen, TM1.EmpActEconomica, TM1.tbCountry FROM empresa TM1 WHERE TM1.EmpCod = @EmpCod and TM1.tbCountry = @1tbCountry ORDER BY TM1.EmpCod ",true, GxErrorMask.GX_NOMASK, false, this,prmT000F5,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T000F6", "SELECT tbCountry, EmpCod FROM empresa WHERE EmpCod = @EmpCod ORDER BY EmpCod  UPDLOCK OPTIMIZE FOR 1 ROW",true, GxErrorMask.GX_NOMASK, false, this,prmT000F6,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T000F7", "SELECT tbCountry, EmpCod FROM empresa WHERE EmpCod = @EmpCod ORDER BY EmpCod  UPDLOCK OPTIMIZE FOR 1 ROW",true, GxErrorMask.GX_NOMASK, false, this,prmT000F7,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T000F8", "SELECT tbCountry, EmpCod FROM empresa WHERE EmpCod = @EmpCod ORDER BY EmpCod ",true, GxErrorMask.GX_NOMASK, false, this,prmT000F8,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T000F9", "INSERT INTO empresa(tbCountry, EmpCod, EmpNombre, EmpRut, EmpDig, EmpMemo, EmpSuc1, EmpSur2, EmpSur3, EmpSuc4, EmpSuc5, EmpSuc6, EmpSuc7, EmpLogoGral, EmpPieMail, EmpEstado, EmpGiro, EmpDirOrigen, EmpCmnaOrigen, EmpCiuOrigen, EmpActEconomica) VALUES(@1tbCountry, @EmpCod, @EmpNombre, @EmpRut, @EmpDig, @EmpMemo, @EmpSuc1, @EmpSur2, @EmpSur3, @EmpSuc4, @EmpSuc5, @EmpSuc6, @EmpSuc7, @EmpLogoGral, @EmpPieMail, @EmpEstado, @EmpGiro, @EmpDirOrigen, @EmpCmnaOrigen, @EmpCiuOrigen, @EmpActEconomica)", GxErrorMask.GX_NOMASK,prmT000F9)
             ,new CursorDef("T000F10", "UPDATE empresa SET tbCountry=@1tbCountry, EmpNombre=@EmpNombre, EmpRut=@EmpRut, EmpDig=@EmpDig, EmpMemo=@EmpMemo, EmpSuc1=@EmpSuc1, EmpSur2=@EmpSur2, EmpSur3=@EmpSur3, EmpSuc4=@EmpSuc4, EmpSuc5=@EmpSuc5, EmpSuc6=@EmpSuc6, EmpSuc7=@EmpSuc7, EmpLogoGral=@EmpLogoGral, EmpPieMail=@EmpPieMail, EmpEstado=@EmpEstado, EmpGiro=@EmpGiro, EmpDirOrigen=@EmpDirOrigen, EmpCmnaOrigen=@EmpCmnaOrigen, EmpCiuOrigen=@EmpCiuOrigen, EmpActEconomica=@EmpActEconomica  WHERE EmpCod = @EmpCod", GxErrorMask.GX_NOMASK,prmT000F10)
             ,new CursorDef("T000F11", "DELETE FROM empresa  WHERE EmpCod = @EmpCod", GxErrorMask.GX_NOMASK,prmT000F11)
             ,new CursorDef("T000F12", "SELECT tbCountry, EmpCod FROM empresa ORDER BY EmpCod ",true, GxErrorMask.GX_NOMASK, false, this,prmT000F12,100, GxCacheFrequency.OFF ,true,false )
          };
       }
    }

    /// <summary>
    /// Copies the current row of a cursor into that cursor's buffer group. Result columns are
    /// numbered from 1, and each buffer is a one-element array, so only element 0 is written. For
    /// each nullable column, wasNull is called right after the value is read, because it reports on
    /// the column read last. Moving a wasNull call or inserting another read between the two would
    /// attach the flag to the wrong column.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       // Cursors 7, 8 and 9 have no case because the INSERT, UPDATE and DELETE return no rows. Any
       // cursor number without a case falls out of the switch and leaves every buffer untouched.
       switch ( cursor )
       {
             // In the wide layout, column c from 2 to 20 goes to buf[2c-3] and its null flag to
             // buf[2c-2]. For example, column 3 (EmpRut) fills buf[3] and buf[4], and column 20
             // (EmpActEconomica) fills buf[37] and buf[38]. Column 1 (EmpCod) goes to buf[0] and
             // column 21 (tbCountry) to buf[39], neither with a flag. EmpMemo is read with
             // getLongVarchar and EmpLogoGral with getVarchar without a width, while the other
             // text columns use getString with their declared width.
             case 0 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 50);
                ((bool[]) buf[2])[0] = rslt.wasNull();
                ((long[]) buf[3])[0] = rslt.getLong(3);
                ((bool[]) buf[4])[0] = rslt.wasNull();
                ((string[]) buf[5])[0] = rslt.getString(4, 1);
                ((bool[]) buf[6])[0] = rslt.wasNull();
                ((string[]) buf[7])[0] = rslt.getLongVarchar(5);
                ((bool[]) buf[8])[0] = rslt.wasNull();
                ((string[]) buf[9])[0] = rslt.getString(6, 80);
                ((bool[]) buf[10])[0] = rslt.wasNull();
                ((string[]) buf[11])[0] = rslt.getString(7, 80);
                ((bool[]) buf[12])[0] = rslt.wasNull();
                ((string[]) buf[13])[0] = rslt.getString(8, 80);
                ((bool[]) buf[14])[0] = rslt.wasNull();
                ((string[]) buf[15])[0] = rslt.getString(9, 80);
                ((bool[]) buf[16])[0] = rslt.wasNull();
                ((string[]) buf[17])[0] = rslt.getString(10, 80);
                ((bool[]) buf[18])[0] = rslt.wasNull();
                ((string[]) buf[19])[0] = rslt.getString(11, 80);
                ((bool[]) buf[20])[0] = rslt.wasNull();
                ((string[]) buf[21])[0] = rslt.getString(12, 80);
                ((bool[]) buf[22])[0] = rslt.wasNull();
                ((string[]) buf[23])[0] = rslt.getVarchar(13);
                ((bool[]) buf[24])[0] = rslt.wasNull();
                ((string[]) buf[25])[0] = rslt.getString(14, 512);
                ((bool[]) buf[26])[0] = rslt.wasNull();
                ((short[]) buf[27])[0] = rslt.getShort(15);
                ((bool[]) buf[28])[0] = rslt.wasNull();
                ((string[]) buf[29])[0] = rslt.getString(16, 80);
                ((bool[]) buf[30])[0] = rslt.wasNull();
                ((string[]) buf[31])[0] = rslt.getString(17, 60);
                ((bool[]) buf[32])[0] = rslt.wasNull();
                ((string[]) buf[33])[0] = rslt.getString(18, 30);
                ((bool[]) buf[34])[0] = rslt.wasNull();
                ((string[]) buf[35])[0] = rslt.getString(19, 20);
                ((bool[]) buf[36])[0] = rslt.wasNull();
                ((int[]) buf[37])[0] = rslt.getInt(20);
                ((bool[]) buf[38])[0] = rslt.wasNull();
                ((string[]) buf[39])[0] = rslt.getString(21, 4);
                // Each case returns on its own so that no other case's reads run against this row.
                return;
             // Identical to case 0, because T000F3 selects the same 21 columns in the same order
             // as T000F2; only the locking text differs between the two queries.
             case 1 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 50);
                ((bool[]) buf[2])[0] = rslt.wasNull();
                ((long[]) buf[3])[0] = rslt.getLong(3);
                ((bool[]) buf[4])[0] = rslt.wasNull();
                ((string[]) buf[5])[0] = rslt.getString(4, 1);
                ((bool[]) buf[6])[0] = rslt.wasNull();
                ((string[]) buf[7])[0] = rslt.getLongVarchar(5);
                ((bool[]) buf[8])[0] = rslt.wasNull();
                ((string[]) buf[9])[0] = rslt.getString(6, 80);
                ((bool[]) buf[10])[0] = rslt.wasNull();
                ((string[]) buf[11])[0] = rslt.getString(7, 80);
                ((bool[]) buf[12])[0] = rslt.wasNull();
                ((string[]) buf[13])[0] = rslt.getString(8, 80);
                ((bool[]) buf[14])[0] = rslt.wasNull();
                ((string[]) buf[15])[0] = rslt.getString(9, 80);
                ((bool[]) buf[16])[0] = rslt.wasNull();
                ((string[]) buf[17])[0] = rslt.getString(10, 80);
                ((bool[]) buf[18])[0] = rslt.wasNull();
                ((string[]) buf[19])[0] = rslt.getString(11, 80);
                ((bool[]) buf[20])[0] = rslt.wasNull();
                ((string[]) buf[21])[0] = rslt.getString(12, 80);
                ((bool[]) buf[22])[0] = rslt.wasNull();
                ((string[]) buf[23])[0] = rslt.getVarchar(13);
                ((bool[]) buf[24])[0] = rslt.wasNull();
                ((string[]) buf[25])[0] = rslt.getString(14, 512);
                ((bool[]) buf[26])[0] = rslt.wasNull();
                ((short[]) buf[27])[0] = rslt.getShort(15);
                ((bool[]) buf[28])[0] = rslt.wasNull();
                ((string[]) buf[29])[0] = rslt.getString(16, 80);
                ((bool[]) buf[30])[0] = rslt.wasNull();
                ((string[]) buf[31])[0] = rslt.getString(17, 60);
                ((bool[]) buf[32])[0] = rslt.wasNull();
                ((string[]) buf[33])[0] = rslt.getString(18, 30);
                ((bool[]) buf[34])[0] = rslt.wasNull();
                ((string[]) buf[35])[0] = rslt.getString(19, 20);
                ((bool[]) buf[36])[0] = rslt.wasNull();
                ((int[]) buf[37])[0] = rslt.getInt(20);
                ((bool[]) buf[38])[0] = rslt.wasNull();
                ((string[]) buf[39])[0] = rslt.getString(21, 4);
                return;
             // The countrys lookup returns one Char column of width 4, written to the only slot in
             // its group.
             case 2 :
                ((string[]) buf[0])[0] = rslt.getString(1, 4);
                return;
             // Same column-to-buffer layout as case 0. The TM1 alias in T000F5 does not change
             // column positions, so the same indexes apply.
             case 3 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 50);
                ((bool[]) buf[2])[0] = rslt.wasNull();
                ((long[]) buf[3])[0] = rslt.getLong(3);
                ((bool[]) buf[4])[0] = rslt.wasNull();
                ((string[]) buf[5])[0] = rslt.getString(4, 1);
                ((bool[]) buf[6])[0] = rslt.wasNull();
                ((string[]) buf[7])[0] = rslt.getLongVarchar(5);
                ((bool[]) buf[8])[0] = rslt.wasNull();
                ((string[]) buf[9])[0] = rslt.getString(6, 80);
                ((bool[]) buf[10])[0] = rslt.wasNull();
                ((string[]) buf[11])[0] = rslt.getString(7, 80);
                ((bool[]) buf[12])[0] = rslt.wasNull();
                ((string[]) buf[13])[0] = rslt.getString(8, 80);
                ((bool[]) buf[14])[0] = rslt.wasNull();
                ((string[]) buf[15])[0] = rslt.getString(9, 80);
                ((bool[]) buf[16])[0] = rslt.wasNull();
                ((string[]) buf[17])[0] = rslt.getString(10, 80);
                ((bool[]) buf[18])[0] = rslt.wasNull();
                ((string[]) buf[19])[0] = rslt.getString(11, 80);
                ((bool[]) buf[20])[0] = rslt.wasNull();
                ((string[]) buf[21])[0] = rslt.getString(12, 80);
                ((bool[]) buf[22])[0] = rslt.wasNull();
                ((string[]) buf[23])[0] = rslt.getVarchar(13);
                ((bool[]) buf[24])[0] = rslt.wasNull();
                ((string[]) buf[25])[0] = rslt.getString(14, 512);
                ((bool[]) buf[26])[0] = rslt.wasNull();
                ((short[]) buf[27])[0] = rslt.getShort(15);
                ((bool[]) buf[28])[0] = rslt.wasNull();
                ((string[]) buf[29])[0] = rslt.getString(16, 80);
                ((bool[]) buf[30])[0] = rslt.wasNull();
                ((string[]) buf[31])[0] = rslt.getString(17, 60);
                ((bool[]) buf[32])[0] = rslt.wasNull();
                ((string[]) buf[33])[0] = rslt.getString(18, 30);
                ((bool[]) buf[34])[0] = rslt.wasNull();
                ((string[]) buf[35])[0] = rslt.getString(19, 20);
                ((bool[]) buf[36])[0] = rslt.wasNull();
                ((int[]) buf[37])[0] = rslt.getInt(20);
                ((bool[]) buf[38])[0] = rslt.wasNull();
                ((string[]) buf[39])[0] = rslt.getString(21, 4);
                return;
             // Cursors 4, 5, 6 and 10 all select tbCountry and then EmpCod, so each case writes
             // the country to buf[0] and the short code to buf[1].
             case 4 :
                ((string[]) buf[0])[0] = rslt.getString(1, 4);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                return;
             case 5 :
                ((string[]) buf[0])[0] = rslt.getString(1, 4);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                return;
             case 6 :
                ((string[]) buf[0])[0] = rslt.getString(1, 4);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                return;
             // Same two-column read as cases 4 to 6. Because T000F12 returns every row, this case
             // runs once per row, and each run overwrites the previous values.
             case 10 :
                ((string[]) buf[0])[0] = rslt.getString(1, 4);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                return;
       }
    }
 }

 #endregion

 /// <summary>
 /// Defines no statements. It supplies only a store name, which is why initialize builds
 /// pr_appbravarex with an empty group list.
 /// </summary>
 public class empresa__appbravarex : DataStoreHelperBase, IDataStoreHelper
 {
    /// <summary>
    /// cursorDefinitions still runs first, then an empty cursor array is returned, so this store
    /// has no valid cursor index.
    /// </summary>
    public ICursor[] getCursors( )
    {
       cursorDefinitions();
       return new Cursor[] {
        };
    }

    private static CursorDef[] def;
    /// <summary>
    /// Builds a zero-length definition array once and shares it across instances through the static
    /// field.
    /// </summary>
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          def= new CursorDef[] {
          };
       }
    }

     /// <summary>
     /// The switch has no cases, so any cursor number passed here leaves buf unchanged.
     /// </summary>
     public void getResults(int cursor, IFieldGetter rslt, Object[] buf)
     {
         switch (cursor)
         {
         }
     }

     /// <summary>
     /// Returns a fixed store name. empresa__default does not override this method, so it keeps
     /// whatever name DataStoreHelperBase supplies.
     /// </summary>
     public override string getDataStoreName()
     {
         return "APPBRAVAREX";
     }
 }

 /// <summary>
 /// A named data store with no cursors, in the same form as empresa__appbravarex.
 /// </summary>
 public class empresa__lanrabex : DataStoreHelperBase, IDataStoreHelper
 {
    /// <summary>
    /// initialize builds pr_lanrabex with an empty group list to match this empty cursor array.
    /// </summary>
    public ICursor[] getCursors( )
    {
       cursorDefinitions();
       return new Cursor[] {
        };
    }

    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          def= new CursorDef[] {
          };
       }
    }

     /// <summary>
     /// With no cases in the switch, every call returns without touching buf.
     /// </summary>
     public void getResults(int cursor, IFieldGetter rslt, Object[] buf)
     {
         switch (cursor)
         {
         }
     }

     /// <summary>
     /// Fixed store name for this helper, as with the other named helpers.
     /// </summary>
     public override string getDataStoreName()
     {
         return "LANRABEX";
     }
 }

 /// <summary>
 /// A named data store with no cursors, in the same form as empresa__appbravarex.
 /// </summary>
 public class empresa__usercore : DataStoreHelperBase, IDataStoreHelper
 {
    /// <summary>
    /// initialize builds pr_usercore with an empty group list to match this empty cursor array.
    /// </summary>
    public ICursor[] getCursors( )
    {
       cursorDefinitions();
       return new Cursor[] {
        };
    }

    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          def= new CursorDef[] {
          };
       }
    }

     public void getResults(int cursor, IFieldGetter rslt, Object[] buf)
     {
         switch (cursor)
         {
         }
     }

     /// <summary>
     /// Fixed store name for this helper; no other part of it varies.
     /// </summary>
     public override string getDataStoreName()
     {
         return "USERCORE";
     }
 }

}
