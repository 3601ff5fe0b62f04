/*
 * Holds the fields of norrerex, a GXDataArea web page that implements IRequiresSessionState, so
 * ASP.NET gives it read-write session state. The fields fall into families that share a suffix. A
 * fields hold column values, and Z, O, B, s, T and wcpO fields reuse those suffixes with the same
 * types. n-prefixed bools sit beside most columns, and control names with Enabled and Visible ints
 * describe the form. Two GXWebGrid containers, four data stores and numbered T000X array sets
 * complete the state, so renaming or retyping a column means updating each family that carries its
 * suffix.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using GeneXus.Configuration;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   public partial class norrerex : GXDataArea, IRequiresSessionState
   {
      #region Class Data Definitions
      /// <summary>
      /// Session access is typed as the GeneXus IGxSession interface. IRequiresSessionState on the
      /// class is the ASP.NET marker for read-write session state; without it the handler would get
      /// no writable session.
      /// </summary>
      private GeneXus.Http.IGxSession AV7WebSession;
      /// <summary>
      /// The four aP fields are string, short, long and string. These are the same types as
      /// A1tbCountry, A14TipoDTE, A499GrupoFolio and Gx_mode, so assigning between them needs no
      /// conversion. aP2_GrupoFolio must stay long to hold folios past the int range.
      /// </summary>
      private string aP0_Pais ;
      private short aP1_TipoDTE ;
      private long aP2_GrupoFolio ;
      private string aP3_Gx_mode ;
      private GeneXus.Utils.GXProperties forbiddenHiddens;
      /// <summary>
      /// The wcpO fields reuse A-field suffixes with matching types. wcpOA14TipoDTE is short like
      /// A14TipoDTE, wcpOA1tbCountry and wcpOGx_mode are strings, and wcpOA499GrupoFolio is long
      /// like A499GrupoFolio.
      /// </summary>
      private short wcpOA14TipoDTE;
      private string sPrefix;
      private string wcpOA1tbCountry;
      private string wcpOGx_mode;
      private long wcpOA499GrupoFolio;
      /// <summary>
      /// Every Z field has an A field with the same suffix and type. For example, Z478CODIGOAGENTE
      /// and A478CODIGOAGENTE are both int, and Z835GrupoFchSalida and A835GrupoFchSalida are both
      /// DateTime. A copy between the two sets therefore needs no casts, and a column added or
      /// retyped on one side must be mirrored on the other.
      /// </summary>
      private string Z1tbCountry;
      private short Z14TipoDTE;
      private System.DateTime Z500GrupoFecha;
      private string Z501GrupoHora;
      private string Z487GrupoEstado;
      private string Z494GrupoLinea1;
      private string Z495GrupoLinea2;
      private string Z496GrupoLinea3;
      private string Z497GrupoLinea4;
      private string Z498GrupoLinea5;
      /// <summary>
      /// GrupoTipoDespacho, GrupoIndTraslado and GrupoIndServicio are short in Z, in A and in the
      /// T000X7, T000X8 and T000X16 arrays, so each is bounded by -32768 to 32767. Each also has a
      /// GXCombobox field of matching name.
      /// </summary>
      private short Z828GrupoTipoDespacho;
      private short Z829GrupoIndTraslado;
      private short Z830GrupoIndServicio;
      private string Z831GrupoPatente;
      private string Z832GrupoRutTrans;
      private string Z833GrupoRutChofer;
      private string Z834GrupoNombreChofer;
      /// <summary>
      /// Dates and times are split by type. GrupoFchSalida is a DateTime while GrupoHraSalida is a
      /// string, and the same split holds for GrupoFecha with GrupoHora and GrupoEventoFecha with
      /// GrupoEventoHora. GrupoFchLlegada has no hour field beside it.
      /// </summary>
      private System.DateTime Z835GrupoFchSalida;
      private string Z836GrupoHraSalida;
      private System.DateTime Z837GrupoFchLlegada;
      private string Z838GrupoPatenteCarro;
      private string Z486RZAGENTE;
      private string Z472AgenteDirDest;
      private string Z71UsrCod;
      private string Z72UsrName;
      /// <summary>
      /// CODIGOAGENTE is the only int column in the class. It is int in Z, A and the T000X7, T000X8
      /// and T000X16 arrays alike, so no copy of it can exceed 2147483647.
      /// </summary>
      private int Z478CODIGOAGENTE;
      private string Z475AgenteLocalId;
      private long Z499GrupoFolio;
      private long Z503NorreRexFolio;
      /// <summary>
      /// GrupoCantidad has five scalar copies, A, Z, O, B and s, all short, plus the T000X14 and
      /// T000X16 arrays. A count of 32767 is the top of the range, so 32767 plus one cannot be held
      /// by any of them.
      /// </summary>
      private short Z504GrupoCantidad;
      private short O504GrupoCantidad;
      /// <summary>
      /// GrupoChasisOk has four scalar copies, Z, O, A and T, all short, and a single
      /// n502GrupoChasisOk bool. GrupoCantidad is the only other column with an O copy.
      /// </summary>
      private short Z502GrupoChasisOk;
      private short O502GrupoChasisOk;
      private string Z354TagCHASIS;
      private System.DateTime Z489GrupoEventoFecha;
      private string Z493GrupoEventoUsuario;
      private string Z490GrupoEventoHora;
      private string Z488GrupoEventoEstado;
      private string Z492GrupoEventoMotivo;
      /// <summary>
      /// The _40 and _41 families are built alike, eight fields each: nRcdDeleted, nRcdExists,
      /// nIsMod, nIsDirty, nBlankRcdCount, nBlankRcdUsr, RcdFound and an sMode string. The _39
      /// family has only sMode39, nIsDirty_39 and RcdFound39. Adding a field to one of the two
      /// larger families breaks their symmetry.
      /// </summary>
      private short nRcdDeleted_40;
      private short nRcdExists_40;
      private short nIsMod_40;
      /// <summary>
      /// GrupoEventoId is short in Z491, A491 and every buffer that carries it: T000X2, T000X3,
      /// T000X37, T000X38 and T000X42. Ids are therefore limited to 32767. It has no n-prefixed
      /// bool anywhere.
      /// </summary>
      private short Z491GrupoEventoId;
      private short nRcdDeleted_41;
      private short nRcdExists_41;
      private short nIsMod_41;
      /// <summary>
      /// AnyError, IsConfirmed, IsModified and the other fields here are short rather than bool.
      /// Each can hold more than two values, and C# will not accept a short as a condition, so
      /// every test must compare it to a number.
      /// </summary>
      private short GxWebError ;
      private short A14TipoDTE ;
      private short gxcookieaux ;
      private short IsConfirmed ;
      private short IsModified ;
      private short AnyError ;
      private short nKeyPressed ;
      private short gxajaxcallmode ;
      private short initialized ;
      private int nRC_GXsfl_218 ;
      private int nRC_GXsfl_227 ;
      /// <summary>
      /// The control fields follow a fixed pattern: a control prefix plus name, then _Internalname
      /// and usually _Jsonclick strings. Many controls also have an _Enabled or _Visible int
      /// declared further down, so a new control needs entries in each of these places.
      /// </summary>
      private string sStyleString ;
      private string tblTable1_Internalname ;
      private string tblTable2_Internalname ;
      private string lblTxtsoporte_Internalname ;
      private string lblTxtsoporte_Caption ;
      private string lblTxtsoporte_Jsonclick ;
      private string tblTablemain_Internalname ;
      private string tblTabletoolbar_Internalname ;
      private string divSection1_Internalname ;
      private string TempTags ;
      private string ClassString ;
      private string StyleString ;
      private string sImgUrl ;
      /// <summary>
      /// Eight image buttons are declared: first, previous, next, last, select, enter2, cancel2 and
      /// delete2, each with a separator. Every button and every separator has _Internalname,
      /// _Jsonclick and a _Visible int, but only enter2 and delete2 also have an _Enabled int.
      /// </summary>
      private string imgBtn_first_Internalname ;
      private string imgBtn_first_Jsonclick ;
      private string imgBtn_first_separator_Internalname ;
      private string imgBtn_first_separator_Jsonclick ;
      private string imgBtn_previous_Internalname ;
      private string imgBtn_previous_Jsonclick ;
      private string imgBtn_previous_separator_Internalname ;
      private string imgBtn_previous_separator_Jsonclick ;
      private string imgBtn_next_Internalname ;
      private string imgBtn_next_Jsonclick ;
      private string imgBtn_next_separator_Internalname ;
      private string imgBtn_next_separator_Jsonclick ;
      private string imgBtn_last_Internalname ;
      private string imgBtn_last_Jsonclick ;
      private string imgBtn_last_separator_Internalname ;
      private string imgBtn_last_separator_Jsonclick ;
      private string imgBtn_select_Internalname ;
      private string imgBtn_select_Jsonclick ;
      private string imgBtn_select_separator_Internalname ;
      private string imgBtn_select_separator_Jsonclick ;
      private string imgBtn_enter2_Internalname ;
      private string imgBtn_enter2_Jsonclick ;
      private string imgBtn_enter2_separator_Internalname ;
      private string imgBtn_enter2_separator_Jsonclick ;
      private string imgBtn_cancel2_Internalname ;
      private string imgBtn_cancel2_Jsonclick ;
      private string imgBtn_cancel2_separator_Internalname ;
      private string imgBtn_cancel2_separator_Jsonclick ;
      private string imgBtn_delete2_Internalname ;
      private string imgBtn_delete2_Jsonclick ;
      private string imgBtn_delete2_separator_Internalname ;
      private string imgBtn_delete2_separator_Jsonclick ;
      private string grpGroupdata_Internalname ;
      private string tblTable14_Internalname ;
      private string tblTable13_Internalname ;
      private string lblTextblocktbcountry_Internalname ;
      private string lblTextblocktbcountry_Jsonclick ;
      private string edttbCountry_Internalname ;
      /// <summary>
      /// tbCountry is a string with no n-prefixed bool in any copy. It appears in twenty-one T000X
      /// sets, every one except the UsrName, RZAGENTE, AgenteDirDest and GrupoCantidad sets, so a
      /// change to its type reaches all twenty-one arrays.
      /// </summary>
      private string A1tbCountry ;
      /// <summary>
      /// UsrCod has an n71UsrCod bool and appears in T000X7, T000X8 and T000X16. Its companion
      /// UsrName has separate one-column sets, and T000X16 is the only set carrying both.
      /// </summary>
      private string A71UsrCod ;
      private string edttbCountry_Jsonclick ;
      private string lblTextblocktipodte_Internalname ;
      private string lblTextblocktipodte_Jsonclick ;
      private string tblTable11_Internalname ;
      /// <summary>
      /// TipoDTE is short in A14TipoDTE, Z14TipoDTE, aP1_TipoDTE, wcpOA14TipoDTE and every T000X
      /// array that carries it, so it is limited to -32768 through 32767 throughout. It has no
      /// n-prefixed bool.
      /// </summary>
      private string cmbTipoDTE_Internalname ;
      private string cmbTipoDTE_Jsonclick ;
      private string lblTextblockgrupofolio_Internalname ;
      private string lblTextblockgrupofolio_Jsonclick ;
      private string edtGrupoFolio_Internalname ;
      private string edtGrupoFolio_Jsonclick ;
      private string lblTextblockcodigoagente_Internalname ;
      private string lblTextblockcodigoagente_Jsonclick ;
      private string tblTable4_Internalname ;
      /// <summary>
      /// The int CODIGOAGENTE and the AgenteLocalId string are carried together, each with its bool
      /// array, in T000X7, T000X8 and T000X16. The RZAGENTE and AgenteDirDest strings shown beside
      /// them live in sets of their own.
      /// </summary>
      private string edtCODIGOAGENTE_Internalname ;
      private string edtCODIGOAGENTE_Jsonclick ;
      private string edtRZAGENTE_Internalname ;
      private string A486RZAGENTE ;
      private string edtRZAGENTE_Jsonclick ;
      private string lblTextblockagentelocalid_Internalname ;
      private string lblTextblockagentelocalid_Jsonclick ;
      private string tblTable5_Internalname ;
      private string edtAgenteLocalId_Internalname ;
      private string A475AgenteLocalId ;
      private string edtAgenteLocalId_Jsonclick ;
      private string edtAgenteDirDest_Internalname ;
      private string A472AgenteDirDest ;
      private string edtAgenteDirDest_Jsonclick ;
      private string tblTable15_Internalname ;
      private string lblTextblock6_Internalname ;
      private string lblTextblock6_Jsonclick ;
      private string cmbGrupoTipoDespacho_Internalname ;
      private string cmbGrupoTipoDespacho_Jsonclick ;
      private string lblTextblock7_Internalname ;
      private string lblTextblock7_Jsonclick ;
      private string cmbGrupoIndTraslado_Internalname ;
      private string cmbGrupoIndTraslado_Jsonclick ;
      private string lblTextblock9_Internalname ;
      private string lblTextblock9_Jsonclick ;
      /// <summary>
      /// From GrupoPatente to GrupoRutTrans, each editable string pairs an edt control's
      /// Internalname, Jsonclick and Enabled with an A value and an n-prefixed bool. Each value
      /// also appears in Z and in T000X7, T000X8 and T000X16.
      /// </summary>
      private string edtGrupoPatente_Internalname ;
      private string A831GrupoPatente ;
      private string edtGrupoPatente_Jsonclick ;
      private string lblTextblock16_Internalname ;
      private string lblTextblock16_Jsonclick ;
      private string edtGrupoPatenteCarro_Internalname ;
      private string A838GrupoPatenteCarro ;
      private string edtGrupoPatenteCarro_Jsonclick ;
      private string lblTextblock11_Internalname ;
      private string lblTextblock11_Jsonclick ;
      private string edtGrupoRutChofer_Internalname ;
      private string A833GrupoRutChofer ;
      private string edtGrupoRutChofer_Jsonclick ;
      private string lblTextblock12_Internalname ;
      private string lblTextblock12_Jsonclick ;
      private string edtGrupoNombreChofer_Internalname ;
      private string A834GrupoNombreChofer ;
      private string edtGrupoNombreChofer_Jsonclick ;
      private string lblTextblock13_Internalname ;
      private string lblTextblock13_Jsonclick ;
      private string edtGrupoFchSalida_Internalname ;
      private System.DateTime A835GrupoFchSalida ;
      private string edtGrupoFchSalida_Jsonclick ;
      private string lblTextblock14_Internalname ;
      private string lblTextblock14_Jsonclick ;
      private string edtGrupoHraSalida_Internalname ;
      private string A836GrupoHraSalida ;
      private string edtGrupoHraSalida_Jsonclick ;
      private string lblTextblock15_Internalname ;
      private string lblTextblock15_Jsonclick ;
      private string edtGrupoFchLlegada_Internalname ;
      private System.DateTime A837GrupoFchLlegada ;
      private string edtGrupoFchLlegada_Jsonclick ;
      private string lblTextblock8_Internalname ;
      private string lblTextblock8_Jsonclick ;
      private string cmbGrupoIndServicio_Internalname ;
      private string cmbGrupoIndServicio_Jsonclick ;
      private string lblTextblock18_Internalname ;
      private string lblTextblock18_Jsonclick ;
      private string edtGrupoRutTrans_Internalname ;
      private string A832GrupoRutTrans ;
      private string edtGrupoRutTrans_Jsonclick ;
      private string lblTextblockgrupofecha_Internalname ;
      private string lblTextblockgrupofecha_Jsonclick ;
      private string tblTable7_Internalname ;
      private string edtGrupoFecha_Internalname ;
      private System.DateTime A500GrupoFecha ;
      private string edtGrupoFecha_Jsonclick ;
      private string lblTextblockgrupohora_Internalname ;
      private string lblTextblockgrupohora_Jsonclick ;
      private string edtGrupoHora_Internalname ;
      private string A501GrupoHora ;
      private string edtGrupoHora_Jsonclick ;
      private string lblTextblockusrcod_Internalname ;
      private string lblTextblockusrcod_Jsonclick ;
      private string tblTable6_Internalname ;
      private string edtUsrCod_Internalname ;
      private string edtUsrCod_Jsonclick ;
      private string edtUsrName_Internalname ;
      private string A72UsrName ;
      private string edtUsrName_Jsonclick ;
      private string lblTextblockgrupoestado_Internalname ;
      private string lblTextblockgrupoestado_Jsonclick ;
      private string cmbGrupoEstado_Internalname ;
      private string A487GrupoEstado ;
      private string cmbGrupoEstado_Jsonclick ;
      private string lblTextblock1_Internalname ;
      private string lblTextblock1_Jsonclick ;
      private string tblTable8_Internalname ;
      private string edtGrupoLinea1_Internalname ;
      /// <summary>
      /// The five GrupoLinea values are separate string fields, each with its own n-prefixed bool,
      /// not one array. A change to one line must be repeated for the other four in A, Z, n and the
      /// T000X7, T000X8 and T000X16 sets.
      /// </summary>
      private string A494GrupoLinea1 ;
      private string edtGrupoLinea1_Jsonclick ;
      private string lblTextblock2_Internalname ;
      private string lblTextblock2_Jsonclick ;
      private string edtGrupoLinea2_Internalname ;
      private string A495GrupoLinea2 ;
      private string edtGrupoLinea2_Jsonclick ;
      private string lblTextblock3_Internalname ;
      private string lblTextblock3_Jsonclick ;
      private string tblTable12_Internalname ;
      private string edtGrupoLinea3_Internalname ;
      private string A496GrupoLinea3 ;
      private string edtGrupoLinea3_Jsonclick ;
      private string lblTextblock4_Internalname ;
      private string lblTextblock4_Jsonclick ;
      private string edtGrupoLinea4_Internalname ;
      private string A497GrupoLinea4 ;
      private string edtGrupoLinea4_Jsonclick ;
      private string lblTextblock5_Internalname ;
      private string lblTextblock5_Jsonclick ;
      private string edtGrupoLinea5_Internalname ;
      private string A498GrupoLinea5 ;
      private string edtGrupoLinea5_Jsonclick ;
      private string tblTable9_Internalname ;
      private string tblTable3_Internalname ;
      private string lblTitlechasis2_Internalname ;
      private string lblTitlechasis2_Jsonclick ;
      private string sMode40 ;
      private string edtTagCHASIS_Internalname ;
      /// <summary>
      /// TagCHASIS has Z, A and edt copies and a defedtTagCHASIS_Enabled default, but no n-prefixed
      /// bool. Every chassis set carries it alongside the three group columns.
      /// </summary>
      private string A354TagCHASIS ;
      private string subGridnorrerex_chasis_Internalname ;
      private string tblTable10_Internalname ;
      private string lblTitleeventos2_Internalname ;
      private string lblTitleeventos2_Jsonclick ;
      private string sMode41 ;
      private string edtGrupoEventoId_Internalname ;
      private string subGridnorrerexdummy_eventos_Internalname ;
      /// <summary>
      /// The enter, cancel and delete bttBtn buttons each have Internalname, Jsonclick and a
      /// Visible int but no Enabled int, unlike the enter2 and delete2 image buttons.
      /// </summary>
      private string bttBtn_enter_Internalname ;
      private string bttBtn_enter_Jsonclick ;
      private string bttBtn_cancel_Internalname ;
      private string bttBtn_cancel_Jsonclick ;
      private string bttBtn_delete_Internalname ;
      private string bttBtn_delete_Jsonclick ;
      private string hsh ;
      private string sMode39 ;
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      private string sEvt;
      private string EvtGridId;
      private string EvtRowId;
      private string sEvtType;
      private string endTrnMsgTxt;
      private string endTrnMsgCod;
      /// <summary>
      /// Every column has an n-prefixed bool except tbCountry, TipoDTE, GrupoFolio, GrupoEventoId
      /// and TagCHASIS, and those five have no bool arrays in any T000X set either. A new column
      /// given an n bool needs a matching bool array in each set that carries it. wbErr is declared
      /// among these bools but has no matching A field.
      /// </summary>
      private bool n71UsrCod ;
      private bool n478CODIGOAGENTE ;
      private bool n475AgenteLocalId ;
      private bool wbErr ;
      private bool n828GrupoTipoDespacho ;
      private bool n829GrupoIndTraslado ;
      private bool n830GrupoIndServicio ;
      private bool n487GrupoEstado ;
      private bool n504GrupoCantidad ;
      private bool n500GrupoFecha ;
      private bool n501GrupoHora ;
      private bool n494GrupoLinea1 ;
      private bool n495GrupoLinea2 ;
      private bool n496GrupoLinea3 ;
      private bool n497GrupoLinea4 ;
      private bool n498GrupoLinea5 ;
      private bool n831GrupoPatente ;
      private bool n832GrupoRutTrans ;
      private bool n833GrupoRutChofer ;
      private bool n834GrupoNombreChofer ;
      private bool n835GrupoFchSalida ;
      private bool n836GrupoHraSalida ;
      private bool n837GrupoFchLlegada ;
      private bool n838GrupoPatenteCarro ;
      private bool n486RZAGENTE ;
      private bool n472AgenteDirDest ;
      private bool n72UsrName ;
      private string GXCCtl;
      private string edtGrupoEventoUsuario_Internalname ;
      /// <summary>
      /// The event columns GrupoEventoUsuario, Fecha, Hora, Estado and Motivo have A, Z and n
      /// copies and appear together only in T000X2, T000X3 and T000X37. GrupoEventoEstado is edited
      /// through a GXCombobox, so unlike the other four it has no edt Enabled int.
      /// </summary>
      private System.DateTime A489GrupoEventoFecha ;
      private string A493GrupoEventoUsuario ;
      private string edtGrupoEventoFecha_Internalname ;
      private string edtGrupoEventoHora_Internalname ;
      private string A490GrupoEventoHora ;
      private string cmbGrupoEventoEstado_Internalname ;
      private string A488GrupoEventoEstado ;
      private string edtGrupoEventoMotivo_Internalname ;
      private string A492GrupoEventoMotivo ;
      /// <summary>
      /// NorreRexFolio and GrupoChasisOk have editor names here and Enabled ints further down but
      /// no def default copy. Only TagCHASIS, GrupoEventoMotivo and GrupoEventoId keep a def copy
      /// of their Enabled value.
      /// </summary>
      private string edtNorreRexFolio_Internalname ;
      private string edtGrupoChasisOk_Internalname ;
      /// <summary>
      /// Gx_mode is a string, like aP3_Gx_mode, wcpOGx_mode, sMode39, sMode40 and sMode41, so these
      /// can be assigned to one another directly.
      /// </summary>
      private string Gx_mode ;
      private string Gx_msg ;
      private string GXKey ;
      private string PreviousTooltip ;
      private string PreviousCaption ;
      private string GX_FocusControl ;
      /// <summary>
      /// The chassis grid and the eventos grid each carry the same sixteen fields: Internalname,
      /// Class, Linesclass, Header, Backcolorstyle, Backstyle, Allowselection, Allowhovering,
      /// Allowcollapsing, Collapsed, Backcolor, Allbackcolor, Selectedindex, Selectioncolor,
      /// Hoveringcolor and nFirstRecordOnPage. A setting added to one grid has a counterpart name
      /// ready in the other.
      /// </summary>
      private string subGridnorrerex_chasis_Class ;
      private string subGridnorrerex_chasis_Linesclass ;
      private string ROClassString ;
      private string edtTagCHASIS_Jsonclick ;
      private string edtNorreRexFolio_Jsonclick ;
      private string edtGrupoChasisOk_Jsonclick ;
      private string subGridnorrerexdummy_eventos_Class ;
      private string subGridnorrerexdummy_eventos_Linesclass ;
      private string edtGrupoEventoId_Jsonclick ;
      private string edtGrupoEventoUsuario_Jsonclick ;
      private string edtGrupoEventoFecha_Jsonclick ;
      private string edtGrupoEventoHora_Jsonclick ;
      private string cmbGrupoEventoEstado_Jsonclick ;
      private string edtGrupoEventoMotivo_Jsonclick ;
      private string sDynURL ;
      private string FormProcess ;
      private string bodyStyle ;
      private bool n502GrupoChasisOk ;
      private bool n503NorreRexFolio ;
      private bool n493GrupoEventoUsuario ;
      private bool n489GrupoEventoFecha ;
      private bool n490GrupoEventoHora ;
      private bool n488GrupoEventoEstado ;
      private bool n492GrupoEventoMotivo ;
      /// <summary>
      /// The grid style and behaviour switches are shorts, while the colours and indices further
      /// down are ints. Allowselection, Allowhovering, Allowcollapsing and Collapsed are therefore
      /// numeric values rather than bools.
      /// </summary>
      private short subGridnorrerex_chasis_Backcolorstyle ;
      private short subGridnorrerex_chasis_Backstyle ;
      private short subGridnorrerexdummy_eventos_Backcolorstyle ;
      private short subGridnorrerexdummy_eventos_Backstyle ;
      private short subGridnorrerex_chasis_Allowselection ;
      private short subGridnorrerex_chasis_Allowhovering ;
      private short subGridnorrerex_chasis_Allowcollapsing ;
      private short subGridnorrerex_chasis_Collapsed ;
      private string subGridnorrerex_chasis_Header ;
      private short subGridnorrerexdummy_eventos_Allowselection ;
      private short subGridnorrerexdummy_eventos_Allowhovering ;
      private short subGridnorrerexdummy_eventos_Allowcollapsing ;
      private short subGridnorrerexdummy_eventos_Collapsed ;
      private string subGridnorrerexdummy_eventos_Header ;
      /// <summary>
      /// trnEnded and fRowAdded are declared int, not bool, so a condition on either must compare
      /// it to a number.
      /// </summary>
      private int trnEnded ;
      private int fRowAdded ;
      /// <summary>
      /// Enabled and Visible states are ints rather than bools across the class: the grid editors
      /// here, the image buttons, the form editors and the bttBtn buttons.
      /// </summary>
      private int edtTagCHASIS_Enabled ;
      private int edtGrupoChasisOk_Enabled ;
      private int edtNorreRexFolio_Enabled ;
      private int edtGrupoEventoId_Enabled ;
      private int edtGrupoEventoUsuario_Enabled ;
      private int edtGrupoEventoFecha_Enabled ;
      private int edtGrupoEventoHora_Enabled ;
      private int edtGrupoEventoMotivo_Enabled ;
      private int imgBtn_first_Visible ;
      private int imgBtn_first_separator_Visible ;
      private int imgBtn_previous_Visible ;
      private int imgBtn_previous_separator_Visible ;
      private int imgBtn_next_Visible ;
      private int imgBtn_next_separator_Visible ;
      private int imgBtn_last_Visible ;
      private int imgBtn_last_separator_Visible ;
      private int imgBtn_select_Visible ;
      private int imgBtn_select_separator_Visible ;
      private int imgBtn_enter2_Visible ;
      private int imgBtn_enter2_Enabled ;
      private int imgBtn_enter2_separator_Visible ;
      private int imgBtn_cancel2_Visible ;
      private int imgBtn_cancel2_separator_Visible ;
      private int imgBtn_delete2_Visible ;
      private int imgBtn_delete2_Enabled ;
      private int imgBtn_delete2_separator_Visible ;
      /// <summary>
      /// Each of the twenty-three form editors from edttbCountry to edtGrupoLinea5 has an Enabled
      /// int. No combobox has one.
      /// </summary>
      private int edttbCountry_Enabled ;
      private int edtGrupoFolio_Enabled ;
      private int edtCODIGOAGENTE_Enabled ;
      private int edtRZAGENTE_Enabled ;
      private int edtAgenteLocalId_Enabled ;
      private int edtAgenteDirDest_Enabled ;
      private int edtGrupoPatente_Enabled ;
      private int edtGrupoPatenteCarro_Enabled ;
      private int edtGrupoRutChofer_Enabled ;
      private int edtGrupoNombreChofer_Enabled ;
      private int edtGrupoFchSalida_Enabled ;
      private int edtGrupoHraSalida_Enabled ;
      private int edtGrupoFchLlegada_Enabled ;
      private int edtGrupoRutTrans_Enabled ;
      private int edtGrupoFecha_Enabled ;
      private int edtGrupoHora_Enabled ;
      private int edtUsrCod_Enabled ;
      private int edtUsrName_Enabled ;
      private int edtGrupoLinea1_Enabled ;
      private int edtGrupoLinea2_Enabled ;
      private int edtGrupoLinea3_Enabled ;
      private int edtGrupoLinea4_Enabled ;
      private int edtGrupoLinea5_Enabled ;
      private int bttBtn_enter_Visible ;
      private int bttBtn_cancel_Visible ;
      private int bttBtn_delete_Visible ;
      private int subGridnorrerex_chasis_Backcolor ;
      private int subGridnorrerex_chasis_Allbackcolor ;
      private int subGridnorrerexdummy_eventos_Backcolor ;
      private int subGridnorrerexdummy_eventos_Allbackcolor ;
      private int defedtTagCHASIS_Enabled ;
      private int defedtGrupoEventoMotivo_Enabled ;
      private int defedtGrupoEventoId_Enabled ;
      private int idxLst ;
      private int subGridnorrerex_chasis_Selectedindex ;
      private int subGridnorrerex_chasis_Selectioncolor ;
      private int subGridnorrerex_chasis_Hoveringcolor ;
      private int subGridnorrerexdummy_eventos_Selectedindex ;
      private int subGridnorrerexdummy_eventos_Selectioncolor ;
      private int subGridnorrerexdummy_eventos_Hoveringcolor ;
      /// <summary>
      /// GrupoFolio and NorreRexFolio are long, but CODIGOAGENTE is int and TipoDTE is short. A
      /// folio above 2147483647 cannot be moved into an int field without loss. Keep these types
      /// apart when copying between key parts and other fields.
      /// </summary>
      private long A499GrupoFolio ;
      private long A503NorreRexFolio ;
      /// <summary>
      /// The paging offsets for both grids are long, like A499GrupoFolio and A503NorreRexFolio, not
      /// int like the nRC_GXsfl row counters.
      /// </summary>
      private long GRIDNORREREX_CHASIS_nFirstRecordOnPage ;
      private long GRIDNORREREXDUMMY_EVENTOS_nFirstRecordOnPage ;
      private bool returnInSub ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private string scmdbuf ;
      /// <summary>
      /// B504GrupoCantidad is the only B-prefixed field, and s504GrupoCantidad is the only
      /// s-prefixed field that carries a column suffix. Both are short, like the A copy here.
      /// </summary>
      private short A504GrupoCantidad ;
      private short A828GrupoTipoDespacho ;
      private short A829GrupoIndTraslado ;
      private short A830GrupoIndServicio ;
      private bool Gx_longc ;
      /// <summary>
      /// The nBlankRcdCount and nBlankRcdUsr fields for both families are shorts, so each can count
      /// to 32767 at most.
      /// </summary>
      private short nBlankRcdCount40 ;
      private short RcdFound40 ;
      private short GX_JID ;
      private short B504GrupoCantidad ;
      private int A478CODIGOAGENTE ;
      private short nIsDirty_39 ;
      private short nIsDirty_40 ;
      private short nIsDirty_41 ;
      private short Gx_BScreen ;
      private short A502GrupoChasisOk ;
      private short T502GrupoChasisOk ;
      private short nBlankRcdUsr40 ;
      private short nBlankRcdCount41 ;
      private short RcdFound41 ;
      private short A491GrupoEventoId ;
      private short nBlankRcdUsr41 ;
      private short s504GrupoCantidad ;
      private short RcdFound39 ;
      /// <summary>
      /// Four data stores are declared, each with one matching IDataStoreProvider further down:
      /// pr_default, pr_lanrabex, pr_appbravarex and pr_usercore.
      /// </summary>
      private IGxDataStore dsAppBravarex ;
      private IGxDataStore dsLanrabex ;
      private IGxDataStore dsUserCore ;
      private IGxDataStore dsDefault ;
      private GXWebForm Form ;
      /// <summary>
      /// Each grid is one GXWebGrid container with one GXWebRow field and one GXWebColumn field,
      /// single references rather than collections.
      /// </summary>
      private GXWebGrid Gridnorrerex_chasisContainer ;
      private GXWebGrid Gridnorrerexdummy_eventosContainer ;
      private GXWebRow Gridnorrerex_chasisRow ;
      private GXWebRow Gridnorrerexdummy_eventosRow ;
      private GXWebColumn Gridnorrerex_chasisColumn ;
      private GXWebColumn Gridnorrerexdummy_eventosColumn ;
      /// <summary>
      /// Six GXCombobox fields back the six cmb controls, and each one's Internalname and Jsonclick
      /// strings are declared above under the same name.
      /// </summary>
      private GXCombobox cmbTipoDTE ;
      private GXCombobox cmbGrupoTipoDespacho ;
      private GXCombobox cmbGrupoIndTraslado ;
      private GXCombobox cmbGrupoIndServicio ;
      private GXCombobox cmbGrupoEstado ;
      private GXCombobox cmbGrupoEventoEstado ;
      private IDataStoreProvider pr_default ;
      private IDataStoreProvider pr_lanrabex ;
      private IDataStoreProvider pr_appbravarex ;
      private IDataStoreProvider pr_usercore ;
      /// <summary>
      /// Each T000X field is an array holding one column, grouped by the number after T000X. Within
      /// a group, a column's n-prefixed bool array directly follows its value array, so the two are
      /// always declared as a pair. T000X2 holds fourteen arrays: TipoDTE, GrupoFolio,
      /// GrupoEventoId, the five event columns with their bools, and tbCountry.
      /// </summary>
      private short[] T000X2_A14TipoDTE ;
      private long[] T000X2_A499GrupoFolio ;
      private short[] T000X2_A491GrupoEventoId ;
      private string[] T000X2_A493GrupoEventoUsuario ;
      private bool[] T000X2_n493GrupoEventoUsuario ;
      private System.DateTime[] T000X2_A489GrupoEventoFecha ;
      private bool[] T000X2_n489GrupoEventoFecha ;
      private string[] T000X2_A490GrupoEventoHora ;
      private bool[] T000X2_n490GrupoEventoHora ;
      private string[] T000X2_A488GrupoEventoEstado ;
      private bool[] T000X2_n488GrupoEventoEstado ;
      private string[] T000X2_A492GrupoEventoMotivo ;
      private bool[] T000X2_n492GrupoEventoMotivo ;
      private string[] T000X2_A1tbCountry ;
      /// <summary>
      /// T000X3 repeats T000X2 array for array, in the same order and types, and T000X37 does the
      /// same, so a change to the event columns applies to all three sets.
      /// </summary>
      private short[] T000X3_A14TipoDTE ;
      private long[] T000X3_A499GrupoFolio ;
      private short[] T000X3_A491GrupoEventoId ;
      private string[] T000X3_A493GrupoEventoUsuario ;
      private bool[] T000X3_n493GrupoEventoUsuario ;
      private System.DateTime[] T000X3_A489GrupoEventoFecha ;
      private bool[] T000X3_n489GrupoEventoFecha ;
      private string[] T000X3_A490GrupoEventoHora ;
      private bool[] T000X3_n490GrupoEventoHora ;
      private string[] T000X3_A488GrupoEventoEstado ;
      private bool[] T000X3_n488GrupoEventoEstado ;
      private string[] T000X3_A492GrupoEventoMotivo ;
      private bool[] T000X3_n492GrupoEventoMotivo ;
      private string[] T000X3_A1tbCountry ;
      /// <summary>
      /// The T000X4 set lists tbCountry, then TipoDTE and GrupoFolio, and T000X5 uses the same
      /// order, eight arrays each.
      /// </summary>
      private string[] T000X4_A1tbCountry ;
      private short[] T000X4_A14TipoDTE ;
      private long[] T000X4_A499GrupoFolio ;
      private short[] T000X4_A502GrupoChasisOk ;
      private bool[] T000X4_n502GrupoChasisOk ;
      private long[] T000X4_A503NorreRexFolio ;
      private bool[] T000X4_n503NorreRexFolio ;
      /// <summary>
      /// The chassis buffers T000X4, T000X5 and T000X30 add TagCHASIS, GrupoChasisOk and
      /// NorreRexFolio to the three group columns. T000X32 and T000X36 hold just the three group
      /// columns and TagCHASIS.
      /// </summary>
      private string[] T000X4_A354TagCHASIS ;
      private string[] T000X5_A1tbCountry ;
      private short[] T000X5_A14TipoDTE ;
      private long[] T000X5_A499GrupoFolio ;
      private short[] T000X5_A502GrupoChasisOk ;
      private bool[] T000X5_n502GrupoChasisOk ;
      private long[] T000X5_A503NorreRexFolio ;
      private bool[] T000X5_n503NorreRexFolio ;
      private string[] T000X5_A354TagCHASIS ;
      /// <summary>
      /// T000X6, T000X9, T000X31 and T000X43 each hold only a tbCountry string array.
      /// </summary>
      private string[] T000X6_A1tbCountry ;
      /// <summary>
      /// T000X7 holds forty-seven arrays. TipoDTE, GrupoFolio and tbCountry have no bools.
      /// Twenty-two columns are each paired with a bool array: GrupoFecha, GrupoHora, GrupoEstado,
      /// the five lines, GrupoTipoDespacho through GrupoPatenteCarro, UsrCod, CODIGOAGENTE and
      /// AgenteLocalId.
      /// </summary>
      private short[] T000X7_A14TipoDTE ;
      private long[] T000X7_A499GrupoFolio ;
      private System.DateTime[] T000X7_A500GrupoFecha ;
      private bool[] T000X7_n500GrupoFecha ;
      private string[] T000X7_A501GrupoHora ;
      private bool[] T000X7_n501GrupoHora ;
      private string[] T000X7_A487GrupoEstado ;
      private bool[] T000X7_n487GrupoEstado ;
      private string[] T000X7_A494GrupoLinea1 ;
      private bool[] T000X7_n494GrupoLinea1 ;
      private string[] T000X7_A495GrupoLinea2 ;
      private bool[] T000X7_n495GrupoLinea2 ;
      private string[] T000X7_A496GrupoLinea3 ;
      private bool[] T000X7_n496GrupoLinea3 ;
      private string[] T000X7_A497GrupoLinea4 ;
      private bool[] T000X7_n497GrupoLinea4 ;
      private string[] T000X7_A498GrupoLinea5 ;
      private bool[] T000X7_n498GrupoLinea5 ;
      private short[] T000X7_A828GrupoTipoDespacho ;
      private bool[] T000X7_n828GrupoTipoDespacho ;
      private short[] T000X7_A829GrupoIndTraslado ;
      private bool[] T000X7_n829GrupoIndTraslado ;
      private short[] T000X7_A830GrupoIndServicio ;
      private bool[] T000X7_n830GrupoIndServicio ;
      private string[] T000X7_A831GrupoPatente ;
      private bool[] T000X7_n831GrupoPatente ;
      private string[] T000X7_A832GrupoRutTrans ;
      private bool[] T000X7_n832GrupoRutTrans ;
      private string[] T000X7_A833GrupoRutChofer ;
      private bool[] T000X7_n833GrupoRutChofer ;
      private string[] T000X7_A834GrupoNombreChofer ;
      private bool[] T000X7_n834GrupoNombreChofer ;
      private System.DateTime[] T000X7_A835GrupoFchSalida ;
      private bool[] T000X7_n835GrupoFchSalida ;
      private string[] T000X7_A836GrupoHraSalida ;
      private bool[] T000X7_n836GrupoHraSalida ;
      private System.DateTime[] T000X7_A837GrupoFchLlegada ;
      private bool[] T000X7_n837GrupoFchLlegada ;
      private string[] T000X7_A838GrupoPatenteCarro ;
      private bool[] T000X7_n838GrupoPatenteCarro ;
      private string[] T000X7_A1tbCountry ;
      private string[] T000X7_A71UsrCod ;
      private bool[] T000X7_n71UsrCod ;
      private int[] T000X7_A478CODIGOAGENTE ;
      private bool[] T000X7_n478CODIGOAGENTE ;
      private string[] T000X7_A475AgenteLocalId ;
      private bool[] T000X7_n475AgenteLocalId ;
      /// <summary>
      /// T000X8 matches T000X7 exactly: forty-seven arrays in the same order and types.
      /// </summary>
      private short[] T000X8_A14TipoDTE ;
      private long[] T000X8_A499GrupoFolio ;
      private System.DateTime[] T000X8_A500GrupoFecha ;
      private bool[] T000X8_n500GrupoFecha ;
      private string[] T000X8_A501GrupoHora ;
      private bool[] T000X8_n501GrupoHora ;
      private string[] T000X8_A487GrupoEstado ;
      private bool[] T000X8_n487GrupoEstado ;
      private string[] T000X8_A494GrupoLinea1 ;
      private bool[] T000X8_n494GrupoLinea1 ;
      private string[] T000X8_A495GrupoLinea2 ;
      private bool[] T000X8_n495GrupoLinea2 ;
      private string[] T000X8_A496GrupoLinea3 ;
      private bool[] T000X8_n496GrupoLinea3 ;
      private string[] T000X8_A497GrupoLinea4 ;
      private bool[] T000X8_n497GrupoLinea4 ;
      private string[] T000X8_A498GrupoLinea5 ;
      private bool[] T000X8_n498GrupoLinea5 ;
      private short[] T000X8_A828GrupoTipoDespacho ;
      private bool[] T000X8_n828GrupoTipoDespacho ;
      private short[] T000X8_A829GrupoIndTraslado ;
      private bool[] T000X8_n829GrupoIndTraslado ;
      private short[] T000X8_A830GrupoIndServicio ;
      private bool[] T000X8_n830GrupoIndServicio ;
      private string[] T000X8_A831GrupoPatente ;
      private bool[] T000X8_n831GrupoPatente ;
      private string[] T000X8_A832GrupoRutTrans ;
      private bool[] T000X8_n832GrupoRutTrans ;
      private string[] T000X8_A833GrupoRutChofer ;
      private bool[] T000X8_n833GrupoRutChofer ;
      private string[] T000X8_A834GrupoNombreChofer ;
      private bool[] T000X8_n834GrupoNombreChofer ;
      private System.DateTime[] T000X8_A835GrupoFchSalida ;
      private bool[] T000X8_n835GrupoFchSalida ;
      private string[] T000X8_A836GrupoHraSalida ;
      private bool[] T000X8_n836GrupoHraSalida ;
      private System.DateTime[] T000X8_A837GrupoFchLlegada ;
      private bool[] T000X8_n837GrupoFchLlegada ;
      private string[] T000X8_A838GrupoPatenteCarro ;
      private bool[] T000X8_n838GrupoPatenteCarro ;
      private string[] T000X8_A1tbCountry ;
      private string[] T000X8_A71UsrCod ;
      private bool[] T000X8_n71UsrCod ;
      private int[] T000X8_A478CODIGOAGENTE ;
      private bool[] T000X8_n478CODIGOAGENTE ;
      private string[] T000X8_A475AgenteLocalId ;
      private bool[] T000X8_n475AgenteLocalId ;
      private string[] T000X9_A1tbCountry ;
      /// <summary>
      /// UsrName has three single-column sets, T000X10, T000X17 and T000X28, each a string array
      /// with its bool array.
      /// </summary>
      private string[] T000X10_A72UsrName ;
      private bool[] T000X10_n72UsrName ;
      /// <summary>
      /// RZAGENTE follows the same layout in T000X11, T000X18 and T000X26, and AgenteDirDest in
      /// T000X12, T000X19 and T000X27. Neither appears in any wider set.
      /// </summary>
      private string[] T000X11_A486RZAGENTE ;
      private bool[] T000X11_n486RZAGENTE ;
      private string[] T000X12_A472AgenteDirDest ;
      private bool[] T000X12_n472AgenteDirDest ;
      /// <summary>
      /// T000X14 carries only GrupoCantidad, as a short array with its bool array. T000X16 is the
      /// only other set that includes GrupoCantidad.
      /// </summary>
      private short[] T000X14_A504GrupoCantidad ;
      private bool[] T000X14_n504GrupoCantidad ;
      /// <summary>
      /// T000X16 is the T000X7 column set plus UsrName and GrupoCantidad, fifty-one arrays in all.
      /// Its UsrName pair follows GrupoHora and its GrupoCantidad pair comes last.
      /// </summary>
      private short[] T000X16_A14TipoDTE ;
      private long[] T000X16_A499GrupoFolio ;
      private System.DateTime[] T000X16_A500GrupoFecha ;
      private bool[] T000X16_n500GrupoFecha ;
      private string[] T000X16_A501GrupoHora ;
      private bool[] T000X16_n501GrupoHora ;
      private string[] T000X16_A72UsrName ;
      private bool[] T000X16_n72UsrName ;
      private string[] T000X16_A487GrupoEstado ;
      private bool[] T000X16_n487GrupoEstado ;
      private string[] T000X16_A494GrupoLinea1 ;
      private bool[] T000X16_n494GrupoLinea1 ;
      private string[] T000X16_A495GrupoLinea2 ;
      private bool[] T000X16_n495GrupoLinea2 ;
      private string[] T000X16_A496GrupoLinea3 ;
      private bool[] T000X16_n496GrupoLinea3 ;
      private string[] T000X16_A497GrupoLinea4 ;
      private bool[] T000X16_n497GrupoLinea4 ;
      private string[] T000X16_A498GrupoLinea5 ;
      private bool[] T000X16_n498GrupoLinea5 ;
      private short[] T000X16_A828GrupoTipoDespacho ;
      private bool[] T000X16_n828GrupoTipoDespacho ;
      private short[] T000X16_A829GrupoIndTraslado ;
      private bool[] T000X16_n829GrupoIndTraslado ;
      private short[] T000X16_A830GrupoIndServicio ;
      private bool[] T000X16_n830GrupoIndServicio ;
      private string[] T000X16_A831GrupoPatente ;
      private bool[] T000X16_n831GrupoPatente ;
      private string[] T000X16_A832GrupoRutTrans ;
      private bool[] T000X16_n832GrupoRutTrans ;
      private string[] T000X16_A833GrupoRutChofer ;
      private bool[] T000X16_n833GrupoRutChofer ;
      private string[] T000X16_A834GrupoNombreChofer ;
      private bool[] T000X16_n834GrupoNombreChofer ;
      private System.DateTime[] T000X16_A835GrupoFchSalida ;
      private bool[] T000X16_n835GrupoFchSalida ;
      private string[] T000X16_A836GrupoHraSalida ;
      private bool[] T000X16_n836GrupoHraSalida ;
      private System.DateTime[] T000X16_A837GrupoFchLlegada ;
      private bool[] T000X16_n837GrupoFchLlegada ;
      private string[] T000X16_A838GrupoPatenteCarro ;
      private bool[] T000X16_n838GrupoPatenteCarro ;
      private string[] T000X16_A1tbCountry ;
      private string[] T000X16_A71UsrCod ;
      private bool[] T000X16_n71UsrCod ;
      private int[] T000X16_A478CODIGOAGENTE ;
      private bool[] T000X16_n478CODIGOAGENTE ;
      private string[] T000X16_A475AgenteLocalId ;
      private bool[] T000X16_n475AgenteLocalId ;
      private short[] T000X16_A504GrupoCantidad ;
      private bool[] T000X16_n504GrupoCantidad ;
      private string[] T000X17_A72UsrName ;
      private bool[] T000X17_n72UsrName ;
      private string[] T000X18_A486RZAGENTE ;
      private bool[] T000X18_n486RZAGENTE ;
      private string[] T000X19_A472AgenteDirDest ;
      private bool[] T000X19_n472AgenteDirDest ;
      /// <summary>
      /// T000X20, T000X21, T000X22 and T000X29 hold just tbCountry, TipoDTE and GrupoFolio, in that
      /// order, with no bool arrays.
      /// </summary>
      private string[] T000X20_A1tbCountry ;
      private short[] T000X20_A14TipoDTE ;
      private long[] T000X20_A499GrupoFolio ;
      private string[] T000X21_A1tbCountry ;
      private short[] T000X21_A14TipoDTE ;
      private long[] T000X21_A499GrupoFolio ;
      private string[] T000X22_A1tbCountry ;
      private short[] T000X22_A14TipoDTE ;
      private long[] T000X22_A499GrupoFolio ;
      private string[] T000X26_A486RZAGENTE ;
      private bool[] T000X26_n486RZAGENTE ;
      private string[] T000X27_A472AgenteDirDest ;
      private bool[] T000X27_n472AgenteDirDest ;
      private string[] T000X28_A72UsrName ;
      private bool[] T000X28_n72UsrName ;
      private string[] T000X29_A1tbCountry ;
      private short[] T000X29_A14TipoDTE ;
      private long[] T000X29_A499GrupoFolio ;
      /// <summary>
      /// T000X30 holds the same arrays as T000X4 but declares GrupoFolio before tbCountry and
      /// TipoDTE, so its order differs from T000X4 and T000X5.
      /// </summary>
      private long[] T000X30_A499GrupoFolio ;
      private string[] T000X30_A1tbCountry ;
      private short[] T000X30_A14TipoDTE ;
      private short[] T000X30_A502GrupoChasisOk ;
      private bool[] T000X30_n502GrupoChasisOk ;
      private long[] T000X30_A503NorreRexFolio ;
      private bool[] T000X30_n503NorreRexFolio ;
      private string[] T000X30_A354TagCHASIS ;
      private string[] T000X31_A1tbCountry ;
      private string[] T000X32_A1tbCountry ;
      private short[] T000X32_A14TipoDTE ;
      private long[] T000X32_A499GrupoFolio ;
      private string[] T000X32_A354TagCHASIS ;
      private string[] T000X36_A1tbCountry ;
      private short[] T000X36_A14TipoDTE ;
      private long[] T000X36_A499GrupoFolio ;
      private string[] T000X36_A354TagCHASIS ;
      private short[] T000X37_A14TipoDTE ;
      private long[] T000X37_A499GrupoFolio ;
      private short[] T000X37_A491GrupoEventoId ;
      private string[] T000X37_A493GrupoEventoUsuario ;
      private bool[] T000X37_n493GrupoEventoUsuario ;
      private System.DateTime[] T000X37_A489GrupoEventoFecha ;
      private bool[] T000X37_n489GrupoEventoFecha ;
      private string[] T000X37_A490GrupoEventoHora ;
      private bool[] T000X37_n490GrupoEventoHora ;
      private string[] T000X37_A488GrupoEventoEstado ;
      private bool[] T000X37_n488GrupoEventoEstado ;
      private string[] T000X37_A492GrupoEventoMotivo ;
      private bool[] T000X37_n492GrupoEventoMotivo ;
      private string[] T000X37_A1tbCountry ;
      /// <summary>
      /// T000X38 and T000X42 each hold four arrays, tbCountry, TipoDTE, GrupoFolio and
      /// GrupoEventoId. They have no bool arrays and none of the event detail columns.
      /// </summary>
      private string[] T000X38_A1tbCountry ;
      private short[] T000X38_A14TipoDTE ;
      private long[] T000X38_A499GrupoFolio ;
      private short[] T000X38_A491GrupoEventoId ;
      private string[] T000X42_A1tbCountry ;
      private short[] T000X42_A14TipoDTE ;
      private long[] T000X42_A499GrupoFolio ;
      private short[] T000X42_A491GrupoEventoId ;
      private string[] T000X43_A1tbCountry ;

      #endregion
   }
}
