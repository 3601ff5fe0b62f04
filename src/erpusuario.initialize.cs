/*
 * Prepares an erpusuario page instance before it handles a request. The initialize method clears
 * every text field to an empty string and every date to DateTime.MinValue. It then allocates
 * one-element arrays that each hold one column of a fetched row. Next it builds the four data
 * store providers and hands each one its arrays in cursor order, so after a fetch the page reads
 * the value at index 0 of the matching array. The closing block sets starting values for the
 * country and for UsrTipoNC and UsrEst, once every buffer and provider exists.
 */
using System ;
using GeneXus.Application ;
using GeneXus.Http ;
using System.Web.SessionState;
using GeneXus.Utils ;
using GeneXus.Data.NTier ;
namespace GeneXus.Programs {
/// <summary>
/// erpusuario
/// </summary>
public partial class erpusuario : GXDataArea , System.Web.SessionState.IRequiresSessionState
{
   /// <summary>
   /// Runs its steps in a fixed order: scalar fields, then row buffers, then the providers that
   /// capture those buffers, then defaults. If the buffer allocations moved below the provider
   /// constructors, the providers would be handed null entries instead of arrays.
   /// </summary>
   public override void initialize( )
   {
      // Text fields start as empty strings rather than null, so each holds a value before any row
      // has been loaded.
      sPrefix = "";
      wcpOAV10tbCountry = "";
      wcpOAV8usrcod = "";
      wcpOGx_mode = "";
      Z1tbCountry = "";
      Z71UsrCod = "";
      Z72UsrName = "";
      Z73UsrEMail = "";
      Z192UsrXPss = "";
      Z193UsrxClave = "";
      Z204UsrFono = "";
      // DateTime.MinValue is the starting value for both date fields, here and in the A-prefixed
      // copies further down.
      Z376UsrFechaUltAcceso = DateTime.MinValue;
      Z375UsrFechaActAcceso = DateTime.MinValue;
      Z317UsrUserCoreCodigo = "";
      scmdbuf = "";
      gxfirstwebparm = "";
      gxfirstwebparm_bkp = "";
      A1tbCountry = "";
      A317UsrUserCoreCodigo = "";
      GXKey = "";
      PreviousTooltip = "";
      PreviousCaption = "";
      // A new GXWebForm is created on each initialize call, replacing any form object the instance
      // held before.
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
      lblTextblockwfusrcod2_Jsonclick = "";
      lblTextblockwfusrcod_Jsonclick = "";
      A71UsrCod = "";
      lblTextblockwfusrname_Jsonclick = "";
      A72UsrName = "";
      lblTextblockwfusremail_Jsonclick = "";
      A73UsrEMail = "";
      lblTxtfono_Jsonclick = "";
      A204UsrFono = "";
      lblTextblockwfusremail2_Jsonclick = "";
      lblTxtfono2_Jsonclick = "";
      lblTextblockwfusremail3_Jsonclick = "";
      lblTxtfono3_Jsonclick = "";
      bttBtn_enter_Jsonclick = "";
      bttBtn_cancel_Jsonclick = "";
      A192UsrXPss = "";
      A193UsrxClave = "";
      A376UsrFechaUltAcceso = DateTime.MinValue;
      A375UsrFechaActAcceso = DateTime.MinValue;
      // forbiddenHiddens and forbiddenHiddens2 start as empty property sets, each next to its own
      // hash string, hsh and hsh2, which also start empty.
      forbiddenHiddens = new GXProperties();
      hsh = "";
      forbiddenHiddens2 = new GXProperties();
      hsh2 = "";
      sMode15 = "";
      sEvt = "";
      EvtGridId = "";
      EvtRowId = "";
      sEvtType = "";
      endTrnMsgTxt = "";
      endTrnMsgCod = "";
      // Built with the page context, the same context later passed to every data store provider.
      AV7sdtacceso = new SdtSdtAcceso(context);
      // Takes the session of the current request. The class declares IRequiresSessionState, which
      // makes ASP.NET load session state for this handler, so a session is available at this
      // point.
      AV9WebSession = context.GetSession();
      Gx_msg = "";
      // Row buffers for T000C6: each column gets a one-element array whose slot 0 receives the
      // fetched value, and most columns also get a bool array. String slots start as an empty
      // string and bool slots as false, so reading slot 0 before any fetch returns those values.
      T000C6_A71UsrCod = new string[] {""} ;
      T000C6_n71UsrCod = new bool[] {false} ;
      T000C6_A72UsrName = new string[] {""} ;
      T000C6_n72UsrName = new bool[] {false} ;
      T000C6_A73UsrEMail = new string[] {""} ;
      T000C6_n73UsrEMail = new bool[] {false} ;
      // new short[1] gives a single slot holding 0, the numeric counterpart of the empty-string
      // start of the text buffers.
      T000C6_A77UsrEst = new short[1] ;
      T000C6_n77UsrEst = new bool[] {false} ;
      T000C6_A192UsrXPss = new string[] {""} ;
      T000C6_n192UsrXPss = new bool[] {false} ;
      T000C6_A193UsrxClave = new string[] {""} ;
      T000C6_n193UsrxClave = new bool[] {false} ;
      T000C6_A79UsrPerfil = new short[1] ;
      T000C6_n79UsrPerfil = new bool[] {false} ;
      T000C6_A204UsrFono = new string[] {""} ;
      T000C6_n204UsrFono = new bool[] {false} ;
      T000C6_A364UsrGDAbiertas = new short[1] ;
      T000C6_n364UsrGDAbiertas = new bool[] {false} ;
      T000C6_A376UsrFechaUltAcceso = new DateTime[] {DateTime.MinValue} ;
      T000C6_n376UsrFechaUltAcceso = new bool[] {false} ;
      T000C6_A375UsrFechaActAcceso = new DateTime[] {DateTime.MinValue} ;
      T000C6_n375UsrFechaActAcceso = new bool[] {false} ;
      T000C6_A827UsrTipoNC = new short[1] ;
      T000C6_n827UsrTipoNC = new bool[] {false} ;
      T000C6_A1tbCountry = new string[] {""} ;
      T000C6_A317UsrUserCoreCodigo = new string[] {""} ;
      T000C6_n317UsrUserCoreCodigo = new bool[] {false} ;
      // These cursors fetch only tbCountry, so each needs a single one-element array. T000C5 goes
      // to the USERCORE provider, and T000C4 and T000C7 go to the default provider.
      T000C4_A1tbCountry = new string[] {""} ;
      T000C5_A1tbCountry = new string[] {""} ;
      T000C7_A1tbCountry = new string[] {""} ;
      T000C8_A1tbCountry = new string[] {""} ;
      T000C9_A1tbCountry = new string[] {""} ;
      T000C9_A71UsrCod = new string[] {""} ;
      T000C9_n71UsrCod = new bool[] {false} ;
      // T000C3 and T000C2 get the same columns as T000C6, in the same order, because the provider
      // list below passes all three with an identical layout.
      T000C3_A71UsrCod = new string[] {""} ;
      T000C3_n71UsrCod = new bool[] {false} ;
      T000C3_A72UsrName = new string[] {""} ;
      T000C3_n72UsrName = new bool[] {false} ;
      T000C3_A73UsrEMail = new string[] {""} ;
      T000C3_n73UsrEMail = new bool[] {false} ;
      T000C3_A77UsrEst = new short[1] ;
      T000C3_n77UsrEst = new bool[] {false} ;
      T000C3_A192UsrXPss = new string[] {""} ;
      T000C3_n192UsrXPss = new bool[] {false} ;
      T000C3_A193UsrxClave = new string[] {""} ;
      T000C3_n193UsrxClave = new bool[] {false} ;
      T000C3_A79UsrPerfil = new short[1] ;
      T000C3_n79UsrPerfil = new bool[] {false} ;
      T000C3_A204UsrFono = new string[] {""} ;
      T000C3_n204UsrFono = new bool[] {false} ;
      T000C3_A364UsrGDAbiertas = new short[1] ;
      T000C3_n364UsrGDAbiertas = new bool[] {false} ;
      T000C3_A376UsrFechaUltAcceso = new DateTime[] {DateTime.MinValue} ;
      T000C3_n376UsrFechaUltAcceso = new bool[] {false} ;
      T000C3_A375UsrFechaActAcceso = new DateTime[] {DateTime.MinValue} ;
      T000C3_n375UsrFechaActAcceso = new bool[] {false} ;
      T000C3_A827UsrTipoNC = new short[1] ;
      T000C3_n827UsrTipoNC = new bool[] {false} ;
      T000C3_A1tbCountry = new string[] {""} ;
      T000C3_A317UsrUserCoreCodigo = new string[] {""} ;
      T000C3_n317UsrUserCoreCodigo = new bool[] {false} ;
      T000C10_A1tbCountry = new string[] {""} ;
      T000C10_A71UsrCod = new string[] {""} ;
      T000C10_n71UsrCod = new bool[] {false} ;
      T000C11_A1tbCountry = new string[] {""} ;
      T000C11_A71UsrCod = new string[] {""} ;
      T000C11_n71UsrCod = new bool[] {false} ;
      T000C2_A71UsrCod = new string[] {""} ;
      T000C2_n71UsrCod = new bool[] {false} ;
      T000C2_A72UsrName = new string[] {""} ;
      T000C2_n72UsrName = new bool[] {false} ;
      T000C2_A73UsrEMail = new string[] {""} ;
      T000C2_n73UsrEMail = new bool[] {false} ;
      T000C2_A77UsrEst = new short[1] ;
      T000C2_n77UsrEst = new bool[] {false} ;
      T000C2_A192UsrXPss = new string[] {""} ;
      T000C2_n192UsrXPss = new bool[] {false} ;
      T000C2_A193UsrxClave = new string[] {""} ;
      T000C2_n193UsrxClave = new bool[] {false} ;
      T000C2_A79UsrPerfil = new short[1] ;
      T000C2_n79UsrPerfil = new bool[] {false} ;
      T000C2_A204UsrFono = new string[] {""} ;
      T000C2_n204UsrFono = new bool[] {false} ;
      T000C2_A364UsrGDAbiertas = new short[1] ;
      T000C2_n364UsrGDAbiertas = new bool[] {false} ;
      T000C2_A376UsrFechaUltAcceso = new DateTime[] {DateTime.MinValue} ;
      T000C2_n376UsrFechaUltAcceso = new bool[] {false} ;
      T000C2_A375UsrFechaActAcceso = new DateTime[] {DateTime.MinValue} ;
      T000C2_n375UsrFechaActAcceso = new bool[] {false} ;
      T000C2_A827UsrTipoNC = new short[1] ;
      T000C2_n827UsrTipoNC = new bool[] {false} ;
      T000C2_A1tbCountry = new string[] {""} ;
      T000C2_A317UsrUserCoreCodigo = new string[] {""} ;
      T000C2_n317UsrUserCoreCodigo = new bool[] {false} ;
      // T000C15 to T000C18 each fetch a small set of columns. T000C15 fetches country, TipoDTE and
      // GrupoFolio. T000C16 fetches country, UsrCod and TipoAccCod. T000C17 fetches country,
      // TipoDTE and Folio. T000C18 fetches country and UsrCod.
      T000C15_A1tbCountry = new string[] {""} ;
      T000C15_A14TipoDTE = new short[1] ;
      T000C15_A499GrupoFolio = new long[1] ;
      T000C16_A1tbCountry = new string[] {""} ;
      T000C16_A71UsrCod = new string[] {""} ;
      T000C16_n71UsrCod = new bool[] {false} ;
      T000C16_A76TipoAccCod = new string[] {""} ;
      T000C17_A1tbCountry = new string[] {""} ;
      T000C17_A14TipoDTE = new short[1] ;
      T000C17_A15Folio = new long[1] ;
      T000C18_A1tbCountry = new string[] {""} ;
      T000C18_A71UsrCod = new string[] {""} ;
      T000C18_n71UsrCod = new bool[] {false} ;
      sDynURL = "";
      FormProcess = "";
      bodyStyle = "";
      // T000C19 is the last entry of the default provider, and T000C20 is the third entry of
      // USERCORE.
      T000C19_A1tbCountry = new string[] {""} ;
      T000C20_A1tbCountry = new string[] {""} ;
      // All buffers above must exist before the providers are built, because the providers are
      // handed these exact arrays. Replacing an array later would leave its cursor writing into
      // the old one. This store and LANRABEX get an empty list because their helpers define no
      // cursors.
      pr_appbravarex = new DataStoreProvider(context, new erpusuario__appbravarex(),
         new Object[][]{
         }
      );
      pr_lanrabex = new DataStoreProvider(context, new erpusuario__lanrabex(),
         new Object[][]{
         }
      );
      // The three entries follow the USERCORE helper's cursor order of T000C5, T000C8 and T000C20,
      // because its getResults picks the buffer set by cursor index. For example, cursor 2 writes
      // the fetched country into T000C20_A1tbCountry[0].
      pr_usercore = new DataStoreProvider(context, new erpusuario__usercore(),
         new Object[][]{
             new Object[]{T000C5_A1tbCountry},
             new Object[]{T000C8_A1tbCountry},
             new Object[]{T000C20_A1tbCountry}
         }
      );
      // Entries run T000C2, T000C3, T000C4, T000C6, T000C7, T000C9, T000C10, T000C11 at positions
      // 0 to 7. Positions 8 to 10 are empty and read nothing back, followed by T000C15 to T000C18
      // and then T000C19 at 15. As with USERCORE, position is the cursor number, so inserting an
      // entry shifts every later one. In the full-row entries each bool array comes right after
      // the value array of its column.
      pr_default = new DataStoreProvider(context, new erpusuario__default(),
         new Object[][]{
             new Object[]{T000C2_A71UsrCod, T000C2_A72UsrName, T000C2_n72UsrName, T000C2_A73UsrEMail, T000C2_n73UsrEMail, T000C2_A77UsrEst, T000C2_n77UsrEst, T000C2_A192UsrXPss, T000C2_n192UsrXPss, T000C2_A193UsrxClave, 
             T000C2_n193UsrxClave, T000C2_A79UsrPerfil, T000C2_n79UsrPerfil, T000C2_A204UsrFono, T000C2_n204UsrFono, T000C2_A364UsrGDAbiertas, T000C2_n364UsrGDAbiertas, T000C2_A376UsrFechaUltAcceso, T000C2_n376UsrFechaUltAcceso, T000C2_A375UsrFechaActAcceso, 
             T000C2_n375UsrFechaActAcceso, T000C2_A827UsrTipoNC, T000C2_n827UsrTipoNC, T000C2_A1tbCountry, T000C2_A317UsrUserCoreCodigo, T000C2_n317UsrUserCoreCodigo
             }
             , new Object[] {
             T000C3_A71UsrCod, T000C3_A72UsrName, T000C3_n72UsrName, T000C3_A73UsrEMail, T000C3_n73UsrEMail, T000C3_A77UsrEst, T000C3_n77UsrEst, T000C3_A192UsrXPss, T000C3_n192UsrXPss, T000C3_A193UsrxClave, 
             T000C3_n193UsrxClave, T000C3_A79UsrPerfil, T000C3_n79UsrPerfil, T000C3_A204UsrFono, T000C3_n204UsrFono, T000C3_A364UsrGDAbiertas, T000C3_n364UsrGDAbiertas, T000C3_A376UsrFechaUltAcceso, T000C3_n376UsrFechaUltAcceso, T000C3_A375UsrFechaActAcceso, 
             T000C3_n375UsrFechaActAcceso, T000C3_A827UsrTipoNC, T000C3_n827UsrTipoNC, T000C3_A1tbCountry, T000C3_A317UsrUserCoreCodigo, T000C3_n317UsrUserCoreCodigo
             }
             , new Object[] {
             T000C4_A1tbCountry
             }
             , new Object[] {
             T000C6_A71UsrCod, T000C6_A72UsrName, T000C6_n72UsrName, T000C6_A73UsrEMail, T000C6_n73UsrEMail, T000C6_A77UsrEst, T000C6_n77UsrEst, T000C6_A192UsrXPss, T000C6_n192UsrXPss, T000C6_A193UsrxClave, 
             T000C6_n193UsrxClave, T000C6_A79UsrPerfil, T000C6_n79UsrPerfil, T000C6_A204UsrFono, T000C6_n204UsrFono, T000C6_A364UsrGDAbiertas, T000C6_n364UsrGDAbiertas, T000C6_A376UsrFechaUltAcceso, T000C6_n376UsrFechaUltAcceso, T000C6_A375UsrFechaActAcceso, 
             T000C6_n375UsrFechaActAcceso, T000C6_A827UsrTipoNC, T000C6_n827UsrTipoNC, T000C6_A1tbCountry, T000C6_A317UsrUserCoreCodigo, T000C6_n317UsrUserCoreCodigo
             }
             , new Object[] {
             T000C7_A1tbCountry
             }
             , new Object[] {
             T000C9_A1tbCountry, T000C9_A71UsrCod
             }
             , new Object[] {
             T000C10_A1tbCountry, T000C10_A71UsrCod
             }
             , new Object[] {
             T000C11_A1tbCountry, T000C11_A71UsrCod
             }
             , new Object[] {
            }
             , new Object[] {
            }
             , new Object[] {
            }
             , new Object[] {
             T000C15_A1tbCountry, T000C15_A14TipoDTE, T000C15_A499GrupoFolio
             }
             , new Object[] {
             T000C16_A1tbCountry, T000C16_A71UsrCod, T000C16_A76TipoAccCod
             }
             , new Object[] {
             T000C17_A1tbCountry, T000C17_A14TipoDTE, T000C17_A15Folio
             }
             , new Object[] {
             T000C18_A1tbCountry, T000C18_A71UsrCod
             }
             , new Object[] {
             T000C19_A1tbCountry
             }
         }
      );
      // Both copies of the country start as "CL", replacing the empty string assigned at the top,
      // so a new record begins with this value.
      Z1tbCountry = "CL";
      A1tbCountry = "CL";
      // UsrTipoNC starts at 0 in all three copies. Its flag is written false after each copy, so
      // it ends false.
      Z827UsrTipoNC = 0;
      n827UsrTipoNC = false;
      A827UsrTipoNC = 0;
      n827UsrTipoNC = false;
      i827UsrTipoNC = 0;
      n827UsrTipoNC = false;
      // UsrEst follows the same pattern: 0 in each copy, with its flag left false.
      Z77UsrEst = 0;
      n77UsrEst = false;
      A77UsrEst = 0;
      n77UsrEst = false;
      i77UsrEst = 0;
      n77UsrEst = false;
   }

}
}
