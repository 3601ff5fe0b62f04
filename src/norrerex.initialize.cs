/*
 * Puts the norrerex page into its starting state and sets up its data access. The string fields
 * assigned here get "", date fields get DateTime.MinValue and the key numbers get 0. The web form,
 * two grids with their row and column objects, and the session are created. One-element arrays are
 * then allocated as fetch buffers, each paired with a bool array where its column carries a null
 * flag. These are grouped per cursor and handed to four DataStoreProvider instances. The groups
 * are built from the buffer fields at the moment each provider is constructed, so each buffer
 * named in a group has to be allocated above that point.
 */
using System;
using GeneXus.Utils;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.WebControls;
using GeneXus.Http ;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Configuration;
using GeneXus.Procedure;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
   public partial class norrerex : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Overrides the GXDataArea method and does nothing but assign fields and build objects. It
      /// uses context only to get the session, to build the two grids and to build the providers.
      /// Because the string fields here start as "" rather than null, code that reads them before
      /// any data is loaded sees empty text.
      /// </summary>
      public override void initialize( )
      {
         // sPrefix starts empty, together with the wcpO-prefixed wcpOA1tbCountry and wcpOGx_mode
         // that follow.
         sPrefix = "";
         wcpOA1tbCountry = "";
         wcpOGx_mode = "";
         // The Z-prefixed fields take the same defaults as the A-prefixed fields that share their
         // suffix, so a pair such as Z500GrupoFecha and A500GrupoFecha begins equal. Z1tbCountry
         // is assigned "" once more at the end of the method, after the providers are built.
         Z1tbCountry = "";
         // DateTime.MinValue is the empty value used for every date field in this method. It is
         // also the initial element of every DateTime fetch buffer below.
         Z500GrupoFecha = DateTime.MinValue;
         Z501GrupoHora = "";
         Z487GrupoEstado = "";
         Z494GrupoLinea1 = "";
         Z495GrupoLinea2 = "";
         Z496GrupoLinea3 = "";
         Z497GrupoLinea4 = "";
         Z498GrupoLinea5 = "";
         Z831GrupoPatente = "";
         Z832GrupoRutTrans = "";
         Z833GrupoRutChofer = "";
         Z834GrupoNombreChofer = "";
         Z835GrupoFchSalida = DateTime.MinValue;
         Z836GrupoHraSalida = "";
         Z837GrupoFchLlegada = DateTime.MinValue;
         Z838GrupoPatenteCarro = "";
         // Z71UsrCod, Z475AgenteLocalId and Z354TagCHASIS are cleared here. Their A-prefixed pairs
         // are cleared a few assignments later, after the command buffer and web parameter
         // strings.
         Z71UsrCod = "";
         Z475AgenteLocalId = "";
         Z354TagCHASIS = "";
         Z493GrupoEventoUsuario = "";
         Z489GrupoEventoFecha = DateTime.MinValue;
         Z490GrupoEventoHora = "";
         Z488GrupoEventoEstado = "";
         Z492GrupoEventoMotivo = "";
         // scmdbuf, gxfirstwebparm and gxfirstwebparm_bkp all begin as "", so the backup and the
         // value it pairs with start out equal.
         scmdbuf = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         A71UsrCod = "";
         A475AgenteLocalId = "";
         A354TagCHASIS = "";
         // GXKey, PreviousTooltip and PreviousCaption begin empty.
         GXKey = "";
         PreviousTooltip = "";
         PreviousCaption = "";
         // Form gets a new GXWebForm on each call, so a form built by an earlier call on the same
         // instance is replaced rather than reused.
         Form = new GXWebForm();
         GX_FocusControl = "";
         A487GrupoEstado = "";
         sStyleString = "";
         // The _Jsonclick strings, and the rendering buffers sStyleString, TempTags, ClassString,
         // StyleString and sImgUrl, all start as "".
         lblTxtsoporte_Jsonclick = "";
         TempTags = "";
         ClassString = "";
         StyleString = "";
         sImgUrl = "";
         // The first, previous, next, last, select, enter2, cancel2 and delete2 images each get
         // their own _Jsonclick string and a second one for their separator. That gives sixteen
         // strings in this run.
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
         // In this run the label _Jsonclick strings are interleaved with A-prefixed data fields
         // such as A486RZAGENTE and A472AgenteDirDest, and both kinds start empty.
         lblTextblocktbcountry_Jsonclick = "";
         lblTextblocktipodte_Jsonclick = "";
         lblTextblockgrupofolio_Jsonclick = "";
         lblTextblockcodigoagente_Jsonclick = "";
         A486RZAGENTE = "";
         lblTextblockagentelocalid_Jsonclick = "";
         A472AgenteDirDest = "";
         lblTextblock6_Jsonclick = "";
         lblTextblock7_Jsonclick = "";
         lblTextblock9_Jsonclick = "";
         // GrupoPatente, GrupoPatenteCarro, GrupoRutChofer, GrupoNombreChofer, GrupoHraSalida and
         // GrupoRutTrans start as "". GrupoFchSalida and GrupoFchLlegada start at
         // DateTime.MinValue.
         A831GrupoPatente = "";
         lblTextblock16_Jsonclick = "";
         A838GrupoPatenteCarro = "";
         lblTextblock11_Jsonclick = "";
         A833GrupoRutChofer = "";
         lblTextblock12_Jsonclick = "";
         A834GrupoNombreChofer = "";
         lblTextblock13_Jsonclick = "";
         A835GrupoFchSalida = DateTime.MinValue;
         lblTextblock14_Jsonclick = "";
         A836GrupoHraSalida = "";
         lblTextblock15_Jsonclick = "";
         A837GrupoFchLlegada = DateTime.MinValue;
         lblTextblock8_Jsonclick = "";
         lblTextblock18_Jsonclick = "";
         A832GrupoRutTrans = "";
         lblTextblockgrupofecha_Jsonclick = "";
         A500GrupoFecha = DateTime.MinValue;
         lblTextblockgrupohora_Jsonclick = "";
         A501GrupoHora = "";
         lblTextblockusrcod_Jsonclick = "";
         A72UsrName = "";
         lblTextblockgrupoestado_Jsonclick = "";
         lblTextblock1_Jsonclick = "";
         // A494GrupoLinea1 through A498GrupoLinea5 start as "". Their fetch buffers appear in the
         // X7, X8 and X16 groups, each with its own null flag.
         A494GrupoLinea1 = "";
         lblTextblock2_Jsonclick = "";
         A495GrupoLinea2 = "";
         lblTextblock3_Jsonclick = "";
         A496GrupoLinea3 = "";
         lblTextblock4_Jsonclick = "";
         A497GrupoLinea4 = "";
         lblTextblock5_Jsonclick = "";
         A498GrupoLinea5 = "";
         lblTitlechasis2_Jsonclick = "";
         // Gridnorrerex_chasisContainer is built with the request context. Its row and column
         // objects, Gridnorrerex_chasisRow and Gridnorrerex_chasisColumn, are created further down
         // without it.
         Gridnorrerex_chasisContainer = new GXWebGrid( context);
         // sMode40 is cleared beside the chassis grid and sMode41 beside the events grid. sMode39
         // is cleared after the hidden-field properties.
         sMode40 = "";
         lblTitleeventos2_Jsonclick = "";
         // The events grid container is built the same way as the chassis grid, with context, and
         // gets its own row and column objects further down.
         Gridnorrerexdummy_eventosContainer = new GXWebGrid( context);
         sMode41 = "";
         bttBtn_enter_Jsonclick = "";
         bttBtn_cancel_Jsonclick = "";
         bttBtn_delete_Jsonclick = "";
         // forbiddenHiddens starts as a new, empty GXProperties and hsh as "". No hidden-field
         // values set by an earlier call on this instance carry over.
         forbiddenHiddens = new GXProperties();
         hsh = "";
         sMode39 = "";
         // sEvt, EvtGridId, EvtRowId and sEvtType start empty, as do endTrnMsgTxt, endTrnMsgCod
         // and GXCCtl just after.
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         endTrnMsgTxt = "";
         endTrnMsgCod = "";
         GXCCtl = "";
         // The event fields cover the same columns as the X2, X3 and X37 buffer groups. The user,
         // hour, state and reason strings get "", and GrupoEventoFecha gets DateTime.MinValue.
         A493GrupoEventoUsuario = "";
         A489GrupoEventoFecha = DateTime.MinValue;
         A490GrupoEventoHora = "";
         A488GrupoEventoEstado = "";
         A492GrupoEventoMotivo = "";
         Gx_msg = "";
         // The session comes from context.GetSession(). The class implements
         // IRequiresSessionState, which tells ASP.NET to make read-write session state available
         // to this handler.
         AV7WebSession = context.GetSession();
         Z72UsrName = "";
         // From here on each T000X-prefixed array is a fetch buffer with exactly one element. They
         // are not allocated in cursor-number order. What binds a buffer to a cursor is the
         // position of its group in a provider's list below, not its place in this sequence.
         T000X9_A1tbCountry = new string[] {""} ;
         // Numeric buffers are created as new short[1], long[1] or int[1], which start at 0.
         // String, date and flag buffers use an initializer with "", DateTime.MinValue or false
         // instead.
         T000X14_A504GrupoCantidad = new short[1] ;
         // Each n-prefixed bool array is the null flag for the value array with the same cursor
         // number and suffix, and each starts false. In every group passed to a provider, a flag
         // comes directly after its value.
         T000X14_n504GrupoCantidad = new bool[] {false} ;
         // X16 has the widest group, with 51 buffers. It is the only group that carries both
         // A72UsrName and A504GrupoCantidad alongside the Grupo columns. A72UsrName sits right
         // after GrupoHora and its flag.
         T000X16_A14TipoDTE = new short[1] ;
         T000X16_A499GrupoFolio = new long[1] ;
         T000X16_A500GrupoFecha = new DateTime[] {DateTime.MinValue} ;
         T000X16_n500GrupoFecha = new bool[] {false} ;
         T000X16_A501GrupoHora = new string[] {""} ;
         T000X16_n501GrupoHora = new bool[] {false} ;
         T000X16_A72UsrName = new string[] {""} ;
         T000X16_n72UsrName = new bool[] {false} ;
         T000X16_A487GrupoEstado = new string[] {""} ;
         T000X16_n487GrupoEstado = new bool[] {false} ;
         T000X16_A494GrupoLinea1 = new string[] {""} ;
         T000X16_n494GrupoLinea1 = new bool[] {false} ;
         T000X16_A495GrupoLinea2 = new string[] {""} ;
         T000X16_n495GrupoLinea2 = new bool[] {false} ;
         T000X16_A496GrupoLinea3 = new string[] {""} ;
         T000X16_n496GrupoLinea3 = new bool[] {false} ;
         T000X16_A497GrupoLinea4 = new string[] {""} ;
         T000X16_n497GrupoLinea4 = new bool[] {false} ;
         T000X16_A498GrupoLinea5 = new string[] {""} ;
         T000X16_n498GrupoLinea5 = new bool[] {false} ;
         T000X16_A828GrupoTipoDespacho = new short[1] ;
         T000X16_n828GrupoTipoDespacho = new bool[] {false} ;
         T000X16_A829GrupoIndTraslado = new short[1] ;
         T000X16_n829GrupoIndTraslado = new bool[] {false} ;
         T000X16_A830GrupoIndServicio = new short[1] ;
         T000X16_n830GrupoIndServicio = new bool[] {false} ;
         T000X16_A831GrupoPatente = new string[] {""} ;
         T000X16_n831GrupoPatente = new bool[] {false} ;
         T000X16_A832GrupoRutTrans = new string[] {""} ;
         T000X16_n832GrupoRutTrans = new bool[] {false} ;
         T000X16_A833GrupoRutChofer = new string[] {""} ;
         T000X16_n833GrupoRutChofer = new bool[] {false} ;
         T000X16_A834GrupoNombreChofer = new string[] {""} ;
         T000X16_n834GrupoNombreChofer = new bool[] {false} ;
         T000X16_A835GrupoFchSalida = new DateTime[] {DateTime.MinValue} ;
         T000X16_n835GrupoFchSalida = new bool[] {false} ;
         T000X16_A836GrupoHraSalida = new string[] {""} ;
         T000X16_n836GrupoHraSalida = new bool[] {false} ;
         T000X16_A837GrupoFchLlegada = new DateTime[] {DateTime.MinValue} ;
         T000X16_n837GrupoFchLlegada = new bool[] {false} ;
         T000X16_A838GrupoPatenteCarro = new string[] {""} ;
         T000X16_n838GrupoPatenteCarro = new bool[] {false} ;
         T000X16_A1tbCountry = new string[] {""} ;
         T000X16_A71UsrCod = new string[] {""} ;
         T000X16_n71UsrCod = new bool[] {false} ;
         // CODIGOAGENTE is held in int[1] and GrupoFolio in long[1]. TipoDTE, GrupoCantidad,
         // GrupoTipoDespacho, GrupoIndTraslado and GrupoIndServicio are held in short[1]. These
         // element types fix the C# type each fetched value lands in.
         T000X16_A478CODIGOAGENTE = new int[1] ;
         T000X16_n478CODIGOAGENTE = new bool[] {false} ;
         T000X16_A475AgenteLocalId = new string[] {""} ;
         T000X16_n475AgenteLocalId = new bool[] {false} ;
         T000X16_A504GrupoCantidad = new short[1] ;
         T000X16_n504GrupoCantidad = new bool[] {false} ;
         // X11, X18 and X26 each get an A486RZAGENTE buffer with its flag. X12, X19 and X27 each
         // get an A472AgenteDirDest buffer with its flag. All six groups go to pr_lanrabex, not
         // pr_default.
         T000X11_A486RZAGENTE = new string[] {""} ;
         T000X11_n486RZAGENTE = new bool[] {false} ;
         T000X12_A472AgenteDirDest = new string[] {""} ;
         T000X12_n472AgenteDirDest = new bool[] {false} ;
         // X10, X17 and X28 each hold A72UsrName with its flag and all go to pr_default. All three
         // groups have the same two-item shape.
         T000X10_A72UsrName = new string[] {""} ;
         T000X10_n72UsrName = new bool[] {false} ;
         T000X17_A72UsrName = new string[] {""} ;
         T000X17_n72UsrName = new bool[] {false} ;
         T000X18_A486RZAGENTE = new string[] {""} ;
         T000X18_n486RZAGENTE = new bool[] {false} ;
         T000X19_A472AgenteDirDest = new string[] {""} ;
         T000X19_n472AgenteDirDest = new bool[] {false} ;
         // X20, X21, X22 and X29 each bind tbCountry, TipoDTE and GrupoFolio in that order, with
         // no null flags. These are the same three key names the method resets after the providers
         // are built.
         T000X20_A1tbCountry = new string[] {""} ;
         T000X20_A14TipoDTE = new short[1] ;
         T000X20_A499GrupoFolio = new long[1] ;
         // X8 and X7 bind the same 47 items in the same order. X8 is allocated first here, but in
         // the pr_default list the X7 group comes before the X8 group.
         T000X8_A14TipoDTE = new short[1] ;
         T000X8_A499GrupoFolio = new long[1] ;
         T000X8_A500GrupoFecha = new DateTime[] {DateTime.MinValue} ;
         T000X8_n500GrupoFecha = new bool[] {false} ;
         T000X8_A501GrupoHora = new string[] {""} ;
         T000X8_n501GrupoHora = new bool[] {false} ;
         T000X8_A487GrupoEstado = new string[] {""} ;
         T000X8_n487GrupoEstado = new bool[] {false} ;
         T000X8_A494GrupoLinea1 = new string[] {""} ;
         T000X8_n494GrupoLinea1 = new bool[] {false} ;
         T000X8_A495GrupoLinea2 = new string[] {""} ;
         T000X8_n495GrupoLinea2 = new bool[] {false} ;
         T000X8_A496GrupoLinea3 = new string[] {""} ;
         T000X8_n496GrupoLinea3 = new bool[] {false} ;
         T000X8_A497GrupoLinea4 = new string[] {""} ;
         T000X8_n497GrupoLinea4 = new bool[] {false} ;
         T000X8_A498GrupoLinea5 = new string[] {""} ;
         T000X8_n498GrupoLinea5 = new bool[] {false} ;
         T000X8_A828GrupoTipoDespacho = new short[1] ;
         T000X8_n828GrupoTipoDespacho = new bool[] {false} ;
         T000X8_A829GrupoIndTraslado = new short[1] ;
         T000X8_n829GrupoIndTraslado = new bool[] {false} ;
         T000X8_A830GrupoIndServicio = new short[1] ;
         T000X8_n830GrupoIndServicio = new bool[] {false} ;
         T000X8_A831GrupoPatente = new string[] {""} ;
         T000X8_n831GrupoPatente = new bool[] {false} ;
         T000X8_A832GrupoRutTrans = new string[] {""} ;
         T000X8_n832GrupoRutTrans = new bool[] {false} ;
         T000X8_A833GrupoRutChofer = new string[] {""} ;
         T000X8_n833GrupoRutChofer = new bool[] {false} ;
         T000X8_A834GrupoNombreChofer = new string[] {""} ;
         T000X8_n834GrupoNombreChofer = new bool[] {false} ;
         T000X8_A835GrupoFchSalida = new DateTime[] {DateTime.MinValue} ;
         T000X8_n835GrupoFchSalida = new bool[] {false} ;
         T000X8_A836GrupoHraSalida = new string[] {""} ;
         T000X8_n836GrupoHraSalida = new bool[] {false} ;
         T000X8_A837GrupoFchLlegada = new DateTime[] {DateTime.MinValue} ;
         T000X8_n837GrupoFchLlegada = new bool[] {false} ;
         T000X8_A838GrupoPatenteCarro = new string[] {""} ;
         T000X8_n838GrupoPatenteCarro = new bool[] {false} ;
         // Apart from TipoDTE and GrupoFolio at the start, tbCountry is the only column in the X7
         // and X8 groups without a flag. It falls between the GrupoPatenteCarro flag and UsrCod.
         T000X8_A1tbCountry = new string[] {""} ;
         T000X8_A71UsrCod = new string[] {""} ;
         T000X8_n71UsrCod = new bool[] {false} ;
         T000X8_A478CODIGOAGENTE = new int[1] ;
         T000X8_n478CODIGOAGENTE = new bool[] {false} ;
         T000X8_A475AgenteLocalId = new string[] {""} ;
         T000X8_n475AgenteLocalId = new bool[] {false} ;
         T000X21_A1tbCountry = new string[] {""} ;
         T000X21_A14TipoDTE = new short[1] ;
         T000X21_A499GrupoFolio = new long[1] ;
         T000X22_A1tbCountry = new string[] {""} ;
         T000X22_A14TipoDTE = new short[1] ;
         T000X22_A499GrupoFolio = new long[1] ;
         T000X7_A14TipoDTE = new short[1] ;
         T000X7_A499GrupoFolio = new long[1] ;
         T000X7_A500GrupoFecha = new DateTime[] {DateTime.MinValue} ;
         T000X7_n500GrupoFecha = new bool[] {false} ;
         T000X7_A501GrupoHora = new string[] {""} ;
         T000X7_n501GrupoHora = new bool[] {false} ;
         T000X7_A487GrupoEstado = new string[] {""} ;
         T000X7_n487GrupoEstado = new bool[] {false} ;
         T000X7_A494GrupoLinea1 = new string[] {""} ;
         T000X7_n494GrupoLinea1 = new bool[] {false} ;
         T000X7_A495GrupoLinea2 = new string[] {""} ;
         T000X7_n495GrupoLinea2 = new bool[] {false} ;
         T000X7_A496GrupoLinea3 = new string[] {""} ;
         T000X7_n496GrupoLinea3 = new bool[] {false} ;
         T000X7_A497GrupoLinea4 = new string[] {""} ;
         T000X7_n497GrupoLinea4 = new bool[] {false} ;
         T000X7_A498GrupoLinea5 = new string[] {""} ;
         T000X7_n498GrupoLinea5 = new bool[] {false} ;
         T000X7_A828GrupoTipoDespacho = new short[1] ;
         T000X7_n828GrupoTipoDespacho = new bool[] {false} ;
         T000X7_A829GrupoIndTraslado = new short[1] ;
         T000X7_n829GrupoIndTraslado = new bool[] {false} ;
         T000X7_A830GrupoIndServicio = new short[1] ;
         T000X7_n830GrupoIndServicio = new bool[] {false} ;
         T000X7_A831GrupoPatente = new string[] {""} ;
         T000X7_n831GrupoPatente = new bool[] {false} ;
         T000X7_A832GrupoRutTrans = new string[] {""} ;
         T000X7_n832GrupoRutTrans = new bool[] {false} ;
         T000X7_A833GrupoRutChofer = new string[] {""} ;
         T000X7_n833GrupoRutChofer = new bool[] {false} ;
         T000X7_A834GrupoNombreChofer = new string[] {""} ;
         T000X7_n834GrupoNombreChofer = new bool[] {false} ;
         T000X7_A835GrupoFchSalida = new DateTime[] {DateTime.MinValue} ;
         T000X7_n835GrupoFchSalida = new bool[] {false} ;
         T000X7_A836GrupoHraSalida = new string[] {""} ;
         T000X7_n836GrupoHraSalida = new bool[] {false} ;
         T000X7_A837GrupoFchLlegada = new DateTime[] {DateTime.MinValue} ;
         T000X7_n837GrupoFchLlegada = new bool[] {false} ;
         T000X7_A838GrupoPatenteCarro = new string[] {""} ;
         T000X7_n838GrupoPatenteCarro = new bool[] {false} ;
         T000X7_A1tbCountry = new string[] {""} ;
         T000X7_A71UsrCod = new string[] {""} ;
         T000X7_n71UsrCod = new bool[] {false} ;
         T000X7_A478CODIGOAGENTE = new int[1] ;
         T000X7_n478CODIGOAGENTE = new bool[] {false} ;
         T000X7_A475AgenteLocalId = new string[] {""} ;
         T000X7_n475AgenteLocalId = new bool[] {false} ;
         T000X26_A486RZAGENTE = new string[] {""} ;
         T000X26_n486RZAGENTE = new bool[] {false} ;
         T000X27_A472AgenteDirDest = new string[] {""} ;
         T000X27_n472AgenteDirDest = new bool[] {false} ;
         T000X28_A72UsrName = new string[] {""} ;
         T000X28_n72UsrName = new bool[] {false} ;
         T000X29_A1tbCountry = new string[] {""} ;
         T000X29_A14TipoDTE = new short[1] ;
         T000X29_A499GrupoFolio = new long[1] ;
         T000X30_A14TipoDTE = new short[1] ;
         T000X30_A499GrupoFolio = new long[1] ;
         // The chassis cursors X4, X5 and X30 each bind eight items in the order TipoDTE,
         // GrupoFolio, GrupoChasisOk with its flag, NorreRexFolio with its flag, tbCountry and
         // TagCHASIS.
         T000X30_A502GrupoChasisOk = new short[1] ;
         T000X30_n502GrupoChasisOk = new bool[] {false} ;
         T000X30_A503NorreRexFolio = new long[1] ;
         T000X30_n503NorreRexFolio = new bool[] {false} ;
         T000X30_A1tbCountry = new string[] {""} ;
         T000X30_A354TagCHASIS = new string[] {""} ;
         // X6, X31 and X43 each bind only A1tbCountry and go to pr_lanrabex. X9 has the same
         // single buffer but goes to pr_default.
         T000X6_A1tbCountry = new string[] {""} ;
         T000X31_A1tbCountry = new string[] {""} ;
         // X32 and X36 bind tbCountry, TipoDTE, GrupoFolio and TagCHASIS with no flags. TagCHASIS
         // is fourth in these groups but last of the eight in the chassis groups.
         T000X32_A1tbCountry = new string[] {""} ;
         T000X32_A14TipoDTE = new short[1] ;
         T000X32_A499GrupoFolio = new long[1] ;
         T000X32_A354TagCHASIS = new string[] {""} ;
         T000X5_A14TipoDTE = new short[1] ;
         T000X5_A499GrupoFolio = new long[1] ;
         T000X5_A502GrupoChasisOk = new short[1] ;
         T000X5_n502GrupoChasisOk = new bool[] {false} ;
         T000X5_A503NorreRexFolio = new long[1] ;
         T000X5_n503NorreRexFolio = new bool[] {false} ;
         T000X5_A1tbCountry = new string[] {""} ;
         T000X5_A354TagCHASIS = new string[] {""} ;
         T000X4_A14TipoDTE = new short[1] ;
         T000X4_A499GrupoFolio = new long[1] ;
         T000X4_A502GrupoChasisOk = new short[1] ;
         T000X4_n502GrupoChasisOk = new bool[] {false} ;
         T000X4_A503NorreRexFolio = new long[1] ;
         T000X4_n503NorreRexFolio = new bool[] {false} ;
         T000X4_A1tbCountry = new string[] {""} ;
         T000X4_A354TagCHASIS = new string[] {""} ;
         T000X36_A1tbCountry = new string[] {""} ;
         T000X36_A14TipoDTE = new short[1] ;
         T000X36_A499GrupoFolio = new long[1] ;
         T000X36_A354TagCHASIS = new string[] {""} ;
         // X37, X3 and X2 bind the same 14 items. They start with TipoDTE, GrupoFolio and
         // GrupoEventoId, then the five event columns each followed by its flag, then tbCountry.
         T000X37_A14TipoDTE = new short[1] ;
         T000X37_A499GrupoFolio = new long[1] ;
         T000X37_A491GrupoEventoId = new short[1] ;
         T000X37_A493GrupoEventoUsuario = new string[] {""} ;
         T000X37_n493GrupoEventoUsuario = new bool[] {false} ;
         T000X37_A489GrupoEventoFecha = new DateTime[] {DateTime.MinValue} ;
         T000X37_n489GrupoEventoFecha = new bool[] {false} ;
         T000X37_A490GrupoEventoHora = new string[] {""} ;
         T000X37_n490GrupoEventoHora = new bool[] {false} ;
         T000X37_A488GrupoEventoEstado = new string[] {""} ;
         T000X37_n488GrupoEventoEstado = new bool[] {false} ;
         T000X37_A492GrupoEventoMotivo = new string[] {""} ;
         T000X37_n492GrupoEventoMotivo = new bool[] {false} ;
         T000X37_A1tbCountry = new string[] {""} ;
         // X38 and X42 bind tbCountry, TipoDTE, GrupoFolio and GrupoEventoId, all without flags.
         T000X38_A1tbCountry = new string[] {""} ;
         T000X38_A14TipoDTE = new short[1] ;
         T000X38_A499GrupoFolio = new long[1] ;
         T000X38_A491GrupoEventoId = new short[1] ;
         T000X3_A14TipoDTE = new short[1] ;
         T000X3_A499GrupoFolio = new long[1] ;
         T000X3_A491GrupoEventoId = new short[1] ;
         T000X3_A493GrupoEventoUsuario = new string[] {""} ;
         T000X3_n493GrupoEventoUsuario = new bool[] {false} ;
         T000X3_A489GrupoEventoFecha = new DateTime[] {DateTime.MinValue} ;
         T000X3_n489GrupoEventoFecha = new bool[] {false} ;
         T000X3_A490GrupoEventoHora = new string[] {""} ;
         T000X3_n490GrupoEventoHora = new bool[] {false} ;
         T000X3_A488GrupoEventoEstado = new string[] {""} ;
         T000X3_n488GrupoEventoEstado = new bool[] {false} ;
         T000X3_A492GrupoEventoMotivo = new string[] {""} ;
         T000X3_n492GrupoEventoMotivo = new bool[] {false} ;
         T000X3_A1tbCountry = new string[] {""} ;
         T000X2_A14TipoDTE = new short[1] ;
         T000X2_A499GrupoFolio = new long[1] ;
         T000X2_A491GrupoEventoId = new short[1] ;
         T000X2_A493GrupoEventoUsuario = new string[] {""} ;
         T000X2_n493GrupoEventoUsuario = new bool[] {false} ;
         T000X2_A489GrupoEventoFecha = new DateTime[] {DateTime.MinValue} ;
         T000X2_n489GrupoEventoFecha = new bool[] {false} ;
         T000X2_A490GrupoEventoHora = new string[] {""} ;
         T000X2_n490GrupoEventoHora = new bool[] {false} ;
         T000X2_A488GrupoEventoEstado = new string[] {""} ;
         T000X2_n488GrupoEventoEstado = new bool[] {false} ;
         T000X2_A492GrupoEventoMotivo = new string[] {""} ;
         T000X2_n492GrupoEventoMotivo = new bool[] {false} ;
         T000X2_A1tbCountry = new string[] {""} ;
         T000X42_A1tbCountry = new string[] {""} ;
         T000X42_A14TipoDTE = new short[1] ;
         T000X42_A499GrupoFolio = new long[1] ;
         T000X42_A491GrupoEventoId = new short[1] ;
         // Each grid gets one fresh row object here and one fresh column object further down.
         // Unlike the grid containers, these are built without the context.
         Gridnorrerex_chasisRow = new GXWebRow();
         // The lines class strings for both grids and ROClassString start empty.
         subGridnorrerex_chasis_Linesclass = "";
         ROClassString = "";
         Gridnorrerexdummy_eventosRow = new GXWebRow();
         subGridnorrerexdummy_eventos_Linesclass = "";
         // sDynURL, FormProcess and bodyStyle start empty.
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         Gridnorrerex_chasisColumn = new GXWebColumn();
         Gridnorrerexdummy_eventosColumn = new GXWebColumn();
         // Z486RZAGENTE and Z472AgenteDirDest are cleared late, after the grid objects, but still
         // ahead of the providers.
         Z486RZAGENTE = "";
         Z472AgenteDirDest = "";
         // X43 is the last buffer allocated. Only after it are the providers built, so each buffer
         // field already holds its array when the groups are assembled.
         T000X43_A1tbCountry = new string[] {""} ;
         // Four providers are built in order: pr_appbravarex, pr_lanrabex, pr_usercore and
         // pr_default. Each receives context, a new instance of its own norrerex__ class and an
         // Object[][] of buffer groups. The groups hold references to the arrays as they are when
         // each provider is constructed. Assigning a new array to one of these T000X fields
         // afterwards does not change what the groups hold.
         pr_appbravarex = new DataStoreProvider(context, new norrerex__appbravarex(),
            new Object[][] {
            }
         );
         // The nine entries here line up, in order, with the cursors of norrerex__lanrabex: T000X6,
         // X11, X12, X18, X19, X26, X27, X31 and X43. The agent name and address lookups each bind
         // a value array plus its null flag. The country lookups bind only a value array because
         // they carry no null flag.
         pr_lanrabex = new DataStoreProvider(context, new norrerex__lanrabex(),
            new Object[][] {
                new Object[] {
               T000X6_A1tbCountry
               }
               , new Object[] {
               T000X11_A486RZAGENTE, T000X11_n486RZAGENTE
               }
               , new Object[] {
               T000X12_A472AgenteDirDest, T000X12_n472AgenteDirDest
               }
               , new Object[] {
               T000X18_A486RZAGENTE, T000X18_n486RZAGENTE
               }
               , new Object[] {
               T000X19_A472AgenteDirDest, T000X19_n472AgenteDirDest
               }
               , new Object[] {
               T000X26_A486RZAGENTE, T000X26_n486RZAGENTE
               }
               , new Object[] {
               T000X27_A472AgenteDirDest, T000X27_n472AgenteDirDest
               }
               , new Object[] {
               T000X31_A1tbCountry
               }
               , new Object[] {
               T000X43_A1tbCountry
               }
            }
         );
         // As with pr_appbravarex, this provider gets no bound fetch buffers.
         pr_usercore = new DataStoreProvider(context, new norrerex__usercore(),
            new Object[][] {
            }
         );
         // Each inner array in this list is matched by position to a cursor of norrerex__default,
         // and its buffers are matched by position to that cursor's output columns. Moving, adding
         // or dropping an entry shifts every later cursor onto the wrong buffers. The list has 31
         // entries. Nine of them are empty Object[] placeholders, at indexes 14–16, 21–23 and
         // 27–29, and they hold those slots for cursors that bind no output buffers. Removing a
         // placeholder misaligns every entry after it.
         pr_default = new DataStoreProvider(context, new norrerex__default(),
            new Object[][] {
                new Object[] {
               T000X2_A14TipoDTE, T000X2_A499GrupoFolio, T000X2_A491GrupoEventoId, T000X2_A493GrupoEventoUsuario, T000X2_n493GrupoEventoUsuario, T000X2_A489GrupoEventoFecha, T000X2_n489GrupoEventoFecha, T000X2_A490GrupoEventoHora, T000X2_n490GrupoEventoHora, T000X2_A488GrupoEventoEstado,
               T000X2_n488GrupoEventoEstado, T000X2_A492GrupoEventoMotivo, T000X2_n492GrupoEventoMotivo, T000X2_A1tbCountry
               }
               , new Object[] {
               T000X3_A14TipoDTE, T000X3_A499GrupoFolio, T000X3_A491GrupoEventoId, T000X3_A493GrupoEventoUsuario, T000X3_n493GrupoEventoUsuario, T000X3_A489GrupoEventoFecha, T000X3_n489GrupoEventoFecha, T000X3_A490GrupoEventoHora, T000X3_n490GrupoEventoHora, T000X3_A488GrupoEventoEstado,
               T000X3_n488GrupoEventoEstado, T000X3_A492GrupoEventoMotivo, T000X3_n492GrupoEventoMotivo, T000X3_A1tbCountry
               }
               , new Object[] {
               T000X4_A14TipoDTE, T000X4_A499GrupoFolio, T000X4_A502GrupoChasisOk, T000X4_n502GrupoChasisOk, T000X4_A503NorreRexFolio, T000X4_n503NorreRexFolio, T000X4_A1tbCountry, T000X4_A354TagCHASIS
               }
               , new Object[] {
               T000X5_A14TipoDTE, T000X5_A499GrupoFolio, T000X5_A502GrupoChasisOk, T000X5_n502GrupoChasisOk, T000X5_A503NorreRexFolio, T000X5_n503NorreRexFolio, T000X5_A1tbCountry, T000X5_A354TagCHASIS
               }
               , new Object[] {
               T000X7_A14TipoDTE, T000X7_A499GrupoFolio, T000X7_A500GrupoFecha, T000X7_n500GrupoFecha, T000X7_A501GrupoHora, T000X7_n501GrupoHora, T000X7_A487GrupoEstado, T000X7_n487GrupoEstado, T000X7_A494GrupoLinea1, T000X7_n494GrupoLinea1,
               T000X7_A495GrupoLinea2, T000X7_n495GrupoLinea2, T000X7_A496GrupoLinea3, T000X7_n496GrupoLinea3, T000X7_A497GrupoLinea4, T000X7_n497GrupoLinea4, T000X7_A498GrupoLinea5, T000X7_n498GrupoLinea5, T000X7_A828GrupoTipoDespacho, T000X7_n828GrupoTipoDespacho,
               T000X7_A829GrupoIndTraslado, T000X7_n829GrupoIndTraslado, T000X7_A830GrupoIndServicio, T000X7_n830GrupoIndServicio, T000X7_A831GrupoPatente, T000X7_n831GrupoPatente, T000X7_A832GrupoRutTrans, T000X7_n832GrupoRutTrans, T000X7_A833GrupoRutChofer, T000X7_n833GrupoRutChofer,
               T000X7_A834GrupoNombreChofer, T000X7_n834GrupoNombreChofer, T000X7_A835GrupoFchSalida, T000X7_n835GrupoFchSalida, T000X7_A836GrupoHraSalida, T000X7_n836GrupoHraSalida, T000X7_A837GrupoFchLlegada, T000X7_n837GrupoFchLlegada, T000X7_A838GrupoPatenteCarro, T000X7_n838GrupoPatenteCarro,
               T000X7_A1tbCountry, T000X7_A71UsrCod, T000X7_n71UsrCod, T000X7_A478CODIGOAGENTE, T000X7_n478CODIGOAGENTE, T000X7_A475AgenteLocalId, T000X7_n475AgenteLocalId
               }
               , new Object[] {
               T000X8_A14TipoDTE, T000X8_A499GrupoFolio, T000X8_A500GrupoFecha, T000X8_n500GrupoFecha, T000X8_A501GrupoHora, T000X8_n501GrupoHora, T000X8_A487GrupoEstado, T000X8_n487GrupoEstado, T000X8_A494GrupoLinea1, T000X8_n494GrupoLinea1,
               T000X8_A495GrupoLinea2, T000X8_n495GrupoLinea2, T000X8_A496GrupoLinea3, T000X8_n496GrupoLinea3, T000X8_A497GrupoLinea4, T000X8_n497GrupoLinea4, T000X8_A498GrupoLinea5, T000X8_n498GrupoLinea5, T000X8_A828GrupoTipoDespacho, T000X8_n828GrupoTipoDespacho,
               T000X8_A829GrupoIndTraslado, T000X8_n829GrupoIndTraslado, T000X8_A830GrupoIndServicio, T000X8_n830GrupoIndServicio, T000X8_A831GrupoPatente, T000X8_n831GrupoPatente, T000X8_A832GrupoRutTrans, T000X8_n832GrupoRutTrans, T000X8_A833GrupoRutChofer, T000X8_n833GrupoRutChofer,
               T000X8_A834GrupoNombreChofer, T000X8_n834GrupoNombreChofer, T000X8_A835GrupoFchSalida, T000X8_n835GrupoFchSalida, T000X8_A836GrupoHraSalida, T000X8_n836GrupoHraSalida, T000X8_A837GrupoFchLlegada, T000X8_n837GrupoFchLlegada, T000X8_A838GrupoPatenteCarro, T000X8_n838GrupoPatenteCarro,
               T000X8_A1tbCountry, T000X8_A71UsrCod, T000X8_n71UsrCod, T000X8_A478CODIGOAGENTE, T000X8_n478CODIGOAGENTE, T000X8_A475AgenteLocalId, T000X8_n475AgenteLocalId
               }
               , new Object[] {
               T000X9_A1tbCountry
               }
               , new Object[] {
               T000X10_A72UsrName, T000X10_n72UsrName
               }
               , new Object[] {
               T000X14_A504GrupoCantidad, T000X14_n504GrupoCantidad
               }
               , new Object[] {
               T000X16_A14TipoDTE, T000X16_A499GrupoFolio, T000X16_A500GrupoFecha, T000X16_n500GrupoFecha, T000X16_A501GrupoHora, T000X16_n501GrupoHora, T000X16_A72UsrName, T000X16_n72UsrName, T000X16_A487GrupoEstado, T000X16_n487GrupoEstado,
               T000X16_A494GrupoLinea1, T000X16_n494GrupoLinea1, T000X16_A495GrupoLinea2, T000X16_n495GrupoLinea2, T000X16_A496GrupoLinea3, T000X16_n496GrupoLinea3, T000X16_A497GrupoLinea4, T000X16_n497GrupoLinea4, T000X16_A498GrupoLinea5, T000X16_n498GrupoLinea5,
               T000X16_A828GrupoTipoDespacho, T000X16_n828GrupoTipoDespacho, T000X16_A829GrupoIndTraslado, T000X16_n829GrupoIndTraslado, T000X16_A830GrupoIndServicio, T000X16_n830GrupoIndServicio, T000X16_A831GrupoPatente, T000X16_n831GrupoPatente, T000X16_A832GrupoRutTrans, T000X16_n832GrupoRutTrans,
               T000X16_A833GrupoRutChofer, T000X16_n833GrupoRutChofer, T000X16_A834GrupoNombreChofer, T000X16_n834GrupoNombreChofer, T000X16_A835GrupoFchSalida, T000X16_n835GrupoFchSalida, T000X16_A836GrupoHraSalida, T000X16_n836GrupoHraSalida, T000X16_A837GrupoFchLlegada, T000X16_n837GrupoFchLlegada,
               T000X16_A838GrupoPatenteCarro, T000X16_n838GrupoPatenteCarro, T000X16_A1tbCountry, T000X16_A71UsrCod, T000X16_n71UsrCod, T000X16_A478CODIGOAGENTE, T000X16_n478CODIGOAGENTE, T000X16_A475AgenteLocalId, T000X16_n475AgenteLocalId, T000X16_A504GrupoCantidad,
               T000X16_n504GrupoCantidad
               }
               , new Object[] {
               T000X17_A72UsrName, T000X17_n72UsrName
               }
               , new Object[] {
               T000X20_A1tbCountry, T000X20_A14TipoDTE, T000X20_A499GrupoFolio
               }
               , new Object[] {
               T000X21_A1tbCountry, T000X21_A14TipoDTE, T000X21_A499GrupoFolio
               }
               , new Object[] {
               T000X22_A1tbCountry, T000X22_A14TipoDTE, T000X22_A499GrupoFolio
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T000X28_A72UsrName, T000X28_n72UsrName
               }
               , new Object[] {
               T000X29_A1tbCountry, T000X29_A14TipoDTE, T000X29_A499GrupoFolio
               }
               , new Object[] {
               T000X30_A14TipoDTE, T000X30_A499GrupoFolio, T000X30_A502GrupoChasisOk, T000X30_n502GrupoChasisOk, T000X30_A503NorreRexFolio, T000X30_n503NorreRexFolio, T000X30_A1tbCountry, T000X30_A354TagCHASIS
               }
               , new Object[] {
               T000X32_A1tbCountry, T000X32_A14TipoDTE, T000X32_A499GrupoFolio, T000X32_A354TagCHASIS
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T000X36_A1tbCountry, T000X36_A14TipoDTE, T000X36_A499GrupoFolio, T000X36_A354TagCHASIS
               }
               , new Object[] {
               T000X37_A14TipoDTE, T000X37_A499GrupoFolio, T000X37_A491GrupoEventoId, T000X37_A493GrupoEventoUsuario, T000X37_n493GrupoEventoUsuario, T000X37_A489GrupoEventoFecha, T000X37_n489GrupoEventoFecha, T000X37_A490GrupoEventoHora, T000X37_n490GrupoEventoHora, T000X37_A488GrupoEventoEstado,
               T000X37_n488GrupoEventoEstado, T000X37_A492GrupoEventoMotivo, T000X37_n492GrupoEventoMotivo, T000X37_A1tbCountry
               }
               , new Object[] {
               T000X38_A1tbCountry, T000X38_A14TipoDTE, T000X38_A499GrupoFolio, T000X38_A491GrupoEventoId
               }
               ,
               new Object[] {
               }
               ,
               new Object[] {
               }
               ,
               new Object[] {
               }
               , new Object[] {
               T000X42_A1tbCountry, T000X42_A14TipoDTE, T000X42_A499GrupoFolio, T000X42_A491GrupoEventoId
               }
            }
         );
         // Z499GrupoFolio, A499GrupoFolio, Z14TipoDTE and A14TipoDTE get 0 only here, after all
         // providers exist. Together with tbCountry they are the three key names that lead the
         // X20, X21, X22 and X29 groups.
         Z499GrupoFolio = 0;
         A499GrupoFolio = 0;
         Z14TipoDTE = 0;
         A14TipoDTE = 0;
         // Z1tbCountry already got "" near the top of the method, so this assignment leaves it
         // unchanged. A1tbCountry gets its "" only here. Both prefixes end the method with keys of
         // 0, 0 and "".
         Z1tbCountry = "";
         A1tbCountry = "";
      }

   }
}
