/*
 * Resets the dteemitidos page to a blank state and sets up its data access. initialize gives each
 * string field an empty value and each date field DateTime.MinValue, then builds the form, the two
 * grids with their rows and columns, the access object and the session handle. It then allocates
 * one-element buffer arrays for the columns of each database cursor and hands them, in a fixed
 * order, to the pr_default DataStoreProvider; pr_appbravarex, pr_lanrabex and pr_usercore are
 * built with no buffers. It ends by seeding defaults in both the A and Z copies: Folio and TipoDTE
 * at 0, SiiCodeSignature at 4 and tbCountry at "CL". Code that reads these fields before
 * initialize runs sees C# defaults instead, such as null strings and null arrays.
 */
using System;
using System.Web.UI;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.WebControls;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   public partial class dteemitidos : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
    {
       /// <summary>
       /// Runs straight through with no branches, so its only logic is order. Fields are blanked
       /// first. Buffer arrays are allocated before the provider constructors receive them. The
       /// closing default assignments run last, so they override the earlier blanks; for example
       /// A1tbCountry goes from "" to "CL".
       /// </summary>
       public override void initialize( )
       {
          // Strings start as "" rather than the null default. Members that call string methods
          // such as Trim or Length on these fields then get an empty value instead of a
          // NullReferenceException.
          sPrefix = "";
          // The four wcpO fields sit beside AV21tbCountry, Gx_mode, AV14usrCross and AV15usrDealer
          // by name, and are all cleared together here before any of those values is known.
          wcpOAV21tbCountry = "";
          wcpOGx_mode = "";
          wcpOAV14usrCross = "";
          wcpOAV15usrDealer = "";
          // Each Z field set in this method gets the same value as its A counterpart. For example,
          // Z16FchEmis and A16FchEmis both get DateTime.MinValue, and Z1tbCountry and A1tbCountry
          // both end as "CL". A field-by-field comparison of the two sets right after initialize
          // therefore finds no difference.
          Z1tbCountry = "";
          Z67SiiEstado = "";
          // DateTime is a value type and cannot hold null, so DateTime.MinValue is the empty date
          // here. A check for an unset date on these fields has to compare against MinValue, not
          // null.
          Z16FchEmis = DateTime.MinValue;
          Z21RutEmisor = "";
          Z22RznSocEmis = "";
          Z23GiroEmis = "";
          Z25DirOrigen = "";
          Z26CmnaOrigen = "";
          Z27CiudadOrigen = "";
          Z29MontoEnLetras = "";
          Z30Vendedor = "";
          Z31RutRecep = "";
          Z32RznSocRecep = "";
          Z33GiroRecep = "";
          Z34Contacto = "";
          Z35CorreoRecep = "";
          Z36DirRecep = "";
          Z37CmnaRecep = "";
          Z38CiudadRecep = "";
          Z39Patente = "";
          Z40RutTrans = "";
          Z41RutChofer = "";
          Z42NombreChofer = "";
          // Z69SiiUsrDealer and Z68SiiUsrCross are blanked here. Their A counterparts are blanked
          // at different points further down (A68SiiUsrCross early, A69SiiUsrDealer with the
          // carrier fields), but they end with the same "" value.
          Z69SiiUsrDealer = "";
          Z68SiiUsrCross = "";
          Z48NmbItem = "";
          Z49DscItem = "";
          // Item and reference fields (NmbItem, DscItem, DscItemAdic, UnmdItem, FolioRef, FchRef,
          // RazonRef) get a Z copy just like the header fields. The grid rows therefore also start
          // with matching A and Z values.
          Z821DscItemAdic = "";
          Z52UnmdItem = "";
          Z62FolioRef = "";
          Z63FchRef = DateTime.MinValue;
          Z65RazonRef = "";
          // scmdbuf and both gxfirstwebparm strings start empty. gxfirstwebparm and its _bkp copy
          // therefore begin equal.
          scmdbuf = "";
          gxfirstwebparm = "";
          gxfirstwebparm_bkp = "";
          // A1tbCountry is blanked here but overwritten with "CL" at the end of the method. Moving
          // the final default above this line would leave it empty.
          A1tbCountry = "";
          A67SiiEstado = "";
          A68SiiUsrCross = "";
          // GXKey, PreviousTooltip and PreviousCaption are plain strings cleared like the rest.
          // The next line is the first object creation in the method.
          GXKey = "";
          PreviousTooltip = "";
          PreviousCaption = "";
          // A new GXWebForm is created on every call, so a second call to initialize replaces the
          // form object instead of reusing the previous one.
          Form = new GXWebForm();
          GX_FocusControl = "";
          sStyleString = "";
          // Every _Jsonclick field for labels, image buttons and buttons is an ordinary string
          // initialised to "" in this method.
          lblTxtsoporte_Jsonclick = "";
          TempTags = "";
          ClassString = "";
          StyleString = "";
          sImgUrl = "";
          // The image-button fields come in pairs, each button with a _separator twin, for first,
          // previous, next, last, select, enter2, cancel2 and delete2. That is sixteen strings,
          // all set to "".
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
          // Header A fields are blanked in the order their labels appear. The issuer fields come
          // first, then RutEmisor and FchEmis, then the receiver fields interleaved with their
          // lblTextblock click strings.
          A22RznSocEmis = "";
          A23GiroEmis = "";
          A25DirOrigen = "";
          A26CmnaOrigen = "";
          A27CiudadOrigen = "";
          lblTextblockrutemisor_Jsonclick = "";
          A21RutEmisor = "";
          lblTextblockrutemisor2_Jsonclick = "";
          lblTextblockfolio_Jsonclick = "";
          // A16FchEmis is the only date among the header fields cleared here. Like Z16FchEmis, it
          // uses DateTime.MinValue.
          A16FchEmis = DateTime.MinValue;
          lblTextblockfmapago4_Jsonclick = "";
          A31RutRecep = "";
          lblTextblockfmapago5_Jsonclick = "";
          lblTextblockvendedor2_Jsonclick = "";
          A32RznSocRecep = "";
          lblTextblockvendedor3_Jsonclick = "";
          A36DirRecep = "";
          lblTextblockvendedor4_Jsonclick = "";
          A37CmnaRecep = "";
          lblTextblockvendedor5_Jsonclick = "";
          A38CiudadRecep = "";
          lblTextblockvendedor_Jsonclick = "";
          A30Vendedor = "";
          lblTextblockfmapago3_Jsonclick = "";
          A34Contacto = "";
          lblTextblockfmapago2_Jsonclick = "";
          A33GiroRecep = "";
          lblTextblockfmapago_Jsonclick = "";
          lblTitledetalle_Jsonclick = "";
          // The detail grid container takes the page context. The GXWebRow and GXWebColumn objects
          // created later for the same grid take no arguments.
          Griddtesii_detalleContainer = new GXWebGrid( context);
          // sMode68 follows the detail grid and sMode25 the reference grid. Together with sMode5
          // further down, all three mode strings start empty.
          sMode68 = "";
          // A29MontoEnLetras is a string field, cleared next to the amount labels for net, exempt,
          // tax and total.
          A29MontoEnLetras = "";
          lblTextblockmntneto_Jsonclick = "";
          lblTextblockmntexe_Jsonclick = "";
          lblTextblockiva_Jsonclick = "";
          lblTextblockmnttotal_Jsonclick = "";
          lblTitlereferencia_Jsonclick = "";
          // The reference grid gets its own container, also built with the page context. The two
          // grids share no state object.
          Griddtesii_referenciaContainer = new GXWebGrid( context);
          sMode25 = "";
          bttBtn_enter_Jsonclick = "";
          bttBtn_cancel_Jsonclick = "";
          bttBtn_delete_Jsonclick = "";
          // These receiver-contact and carrier fields (CorreoRecep, Patente, RutTrans, RutChofer,
          // NombreChofer) plus SiiUsrDealer, SiiUsrALias and UnmdItem are cleared after the
          // buttons rather than with the other header fields. The grouping has no effect on the
          // values.
          A35CorreoRecep = "";
          A39Patente = "";
          A40RutTrans = "";
          A41RutChofer = "";
          A42NombreChofer = "";
          A69SiiUsrDealer = "";
          // A506SiiUsrALias is blanked here; its Z copy, Z506SiiUsrALias, is blanked later, after
          // the access object and session are set up.
          A506SiiUsrALias = "";
          A52UnmdItem = "";
          // forbiddenHiddens and forbiddenHiddens2 are fresh GXProperties collections. Each is
          // paired with its own hash string (hsh and hsh2), and both pairs start empty together.
          forbiddenHiddens = new GXProperties();
          hsh = "";
          forbiddenHiddens2 = new GXProperties();
          hsh2 = "";
          sMode5 = "";
          // The event strings sEvt, EvtGridId, EvtRowId and sEvtType start as "". Before any event
          // is read, they compare equal to "" rather than being null.
          sEvt = "";
          EvtGridId = "";
          EvtRowId = "";
          sEvtType = "";
          // endTrnMsgTxt and endTrnMsgCod start empty, as does GXCCtl.
          endTrnMsgTxt = "";
          endTrnMsgCod = "";
          GXCCtl = "";
          A62FolioRef = "";
          A63FchRef = DateTime.MinValue;
          A65RazonRef = "";
          A48NmbItem = "";
          A49DscItem = "";
          A821DscItemAdic = "";
          // The access object is built with the current context, in the same way as the grid
          // containers and the data store providers.
          AV19sdtAcceso = new SdtSdtAcceso(context);
          // The session is taken from the context once, during initialization. The class
          // implements IRequiresSessionState, the ASP.NET marker that gives a handler read/write
          // session access, so a session object is available at this point.
          AV20Websession = context.GetSession();
          // AV18Usuario and Gx_msg start as empty strings, which also sets up Z506SiiUsrALias as
          // the last Z field blanked before the buffers.
          AV18Usuario = "";
          Gx_msg = "";
          Z506SiiUsrALias = "";
          // From here on, each database cursor gets output buffers: one-element arrays whose
          // element 0 holds a fetched column. String buffers are written {""} because new
          // string[1] would hold null. Numeric buffers use new long[1], new short[1] or new
          // int[1], which the language fills with 0. The bool arrays {false} equal the default of
          // new bool[1].
          T00138_A506SiiUsrALias = new string[] {""} ;
          // Each n-prefixed bool array sits beside the value array for the same column and follows
          // it directly in the provider registration. TipoDTE, Folio and tbCountry never get such
          // a companion in any buffer set here.
          T00138_n506SiiUsrALias = new bool[] {false} ;
          // T001310 has only a TotalDetalle value and its flag. The same two-array shape is
          // repeated for T001315 and T001323.
          T001310_A139TotalDetalle = new long[1] ;
          T001310_n139TotalDetalle = new bool[] {false} ;
          // T001312 has the widest column set: every column of T00136 and T00137, plus SiiUsrALias
          // and TotalDetalle. Those two extra columns also appear alone in the buffer sets T00138,
          // T001313, T001324 and T001310, T001315, T001323.
          T001312_A14TipoDTE = new short[1] ;
          T001312_A15Folio = new long[1] ;
          T001312_A67SiiEstado = new string[] {""} ;
          T001312_n67SiiEstado = new bool[] {false} ;
          T001312_A45TasaIVA = new int[1] ;
          T001312_n45TasaIVA = new bool[] {false} ;
          T001312_A46IVA = new long[1] ;
          T001312_n46IVA = new bool[] {false} ;
          T001312_A47MntTotal = new long[1] ;
          T001312_n47MntTotal = new bool[] {false} ;
          // Date buffers follow the same rule as date fields. DateTime[] {DateTime.MinValue} gives
          // element 0 the value MinValue, which is also what new DateTime[1] would hold.
          T001312_A16FchEmis = new DateTime[] {DateTime.MinValue} ;
          T001312_n16FchEmis = new bool[] {false} ;
          T001312_A17TipoDespacho = new short[1] ;
          T001312_n17TipoDespacho = new bool[] {false} ;
          T001312_A18IndTraslado = new short[1] ;
          T001312_n18IndTraslado = new bool[] {false} ;
          T001312_A19IndServicio = new short[1] ;
          T001312_n19IndServicio = new bool[] {false} ;
          T001312_A20FmaPago = new short[1] ;
          T001312_n20FmaPago = new bool[] {false} ;
          T001312_A21RutEmisor = new string[] {""} ;
          T001312_n21RutEmisor = new bool[] {false} ;
          T001312_A22RznSocEmis = new string[] {""} ;
          T001312_n22RznSocEmis = new bool[] {false} ;
          T001312_A23GiroEmis = new string[] {""} ;
          T001312_n23GiroEmis = new bool[] {false} ;
          T001312_A24ActEco = new int[1] ;
          T001312_n24ActEco = new bool[] {false} ;
          T001312_A25DirOrigen = new string[] {""} ;
          T001312_n25DirOrigen = new bool[] {false} ;
          T001312_A26CmnaOrigen = new string[] {""} ;
          T001312_n26CmnaOrigen = new bool[] {false} ;
          T001312_A27CiudadOrigen = new string[] {""} ;
          T001312_n27CiudadOrigen = new bool[] {false} ;
          T001312_A28FolioInterno = new long[1] ;
          T001312_n28FolioInterno = new bool[] {false} ;
          T001312_A29MontoEnLetras = new string[] {""} ;
          T001312_n29MontoEnLetras = new bool[] {false} ;
          T001312_A30Vendedor = new string[] {""} ;
          T001312_n30Vendedor = new bool[] {false} ;
          T001312_A31RutRecep = new string[] {""} ;
          T001312_n31RutRecep = new bool[] {false} ;
          T001312_A32RznSocRecep = new string[] {""} ;
          T001312_n32RznSocRecep = new bool[] {false} ;
          T001312_A33GiroRecep = new string[] {""} ;
          T001312_n33GiroRecep = new bool[] {false} ;
          T001312_A34Contacto = new string[] {""} ;
          T001312_n34Contacto = new bool[] {false} ;
          T001312_A35CorreoRecep = new string[] {""} ;
          T001312_n35CorreoRecep = new bool[] {false} ;
          T001312_A36DirRecep = new string[] {""} ;
          T001312_n36DirRecep = new bool[] {false} ;
          T001312_A37CmnaRecep = new string[] {""} ;
          T001312_n37CmnaRecep = new bool[] {false} ;
          T001312_A38CiudadRecep = new string[] {""} ;
          T001312_n38CiudadRecep = new bool[] {false} ;
          T001312_A39Patente = new string[] {""} ;
          T001312_n39Patente = new bool[] {false} ;
          T001312_A40RutTrans = new string[] {""} ;
          T001312_n40RutTrans = new bool[] {false} ;
          T001312_A41RutChofer = new string[] {""} ;
          T001312_n41RutChofer = new bool[] {false} ;
          T001312_A42NombreChofer = new string[] {""} ;
          T001312_n42NombreChofer = new bool[] {false} ;
          T001312_A43MntNeto = new long[1] ;
          T001312_n43MntNeto = new bool[] {false} ;
          T001312_A44MntExe = new long[1] ;
          T001312_n44MntExe = new bool[] {false} ;
          T001312_A506SiiUsrALias = new string[] {""} ;
          T001312_n506SiiUsrALias = new bool[] {false} ;
          T001312_A69SiiUsrDealer = new string[] {""} ;
          T001312_n69SiiUsrDealer = new bool[] {false} ;
          // SiiCodeSignature buffers are new short[1], so they read 0 before a fetch. This differs
          // from the field default of 4 assigned at the end of the method.
          T001312_A610SiiCodeSignature = new short[1] ;
          T001312_n610SiiCodeSignature = new bool[] {false} ;
          // T001312_A1tbCountry and T001312_A68SiiUsrCross come near the end of this set. In the
          // registration list below, tbCountry comes after SiiCodeSignature and before
          // SiiUsrCross; only that registration order matters to the provider.
          T001312_A1tbCountry = new string[] {""} ;
          T001312_A68SiiUsrCross = new string[] {""} ;
          T001312_n68SiiUsrCross = new bool[] {false} ;
          // TotalDetalle is the last column of T001312 both here and in its registration, giving
          // this set 79 arrays in total.
          T001312_A139TotalDetalle = new long[1] ;
          T001312_n139TotalDetalle = new bool[] {false} ;
          T001313_A506SiiUsrALias = new string[] {""} ;
          T001313_n506SiiUsrALias = new bool[] {false} ;
          T001315_A139TotalDetalle = new long[1] ;
          T001315_n139TotalDetalle = new bool[] {false} ;
          // The key-only buffer sets T001316, T001317, T001318 and T001329 list tbCountry first,
          // then TipoDTE and Folio. The full-row sets put tbCountry near the end, so the two
          // layouts cannot be swapped.
          T001316_A1tbCountry = new string[] {""} ;
          T001316_A14TipoDTE = new short[1] ;
          T001316_A15Folio = new long[1] ;
          // T00137 repeats T00136 column for column. Both have 77 arrays, ending with tbCountry,
          // SiiUsrCross and its flag.
          T00137_A14TipoDTE = new short[1] ;
          T00137_A15Folio = new long[1] ;
          T00137_A67SiiEstado = new string[] {""} ;
          T00137_n67SiiEstado = new bool[] {false} ;
          T00137_A45TasaIVA = new int[1] ;
          T00137_n45TasaIVA = new bool[] {false} ;
          T00137_A46IVA = new long[1] ;
          T00137_n46IVA = new bool[] {false} ;
          T00137_A47MntTotal = new long[1] ;
          T00137_n47MntTotal = new bool[] {false} ;
          T00137_A16FchEmis = new DateTime[] {DateTime.MinValue} ;
          T00137_n16FchEmis = new bool[] {false} ;
          T00137_A17TipoDespacho = new short[1] ;
          T00137_n17TipoDespacho = new bool[] {false} ;
          T00137_A18IndTraslado = new short[1] ;
          T00137_n18IndTraslado = new bool[] {false} ;
          T00137_A19IndServicio = new short[1] ;
          T00137_n19IndServicio = new bool[] {false} ;
          T00137_A20FmaPago = new short[1] ;
          T00137_n20FmaPago = new bool[] {false} ;
          T00137_A21RutEmisor = new string[] {""} ;
          T00137_n21RutEmisor = new bool[] {false} ;
          T00137_A22RznSocEmis = new string[] {""} ;
          T00137_n22RznSocEmis = new bool[] {false} ;
          T00137_A23GiroEmis = new string[] {""} ;
          T00137_n23GiroEmis = new bool[] {false} ;
          T00137_A24ActEco = new int[1] ;
          T00137_n24ActEco = new bool[] {false} ;
          T00137_A25DirOrigen = new string[] {""} ;
          T00137_n25DirOrigen = new bool[] {false} ;
          T00137_A26CmnaOrigen = new string[] {""} ;
          T00137_n26CmnaOrigen = new bool[] {false} ;
          T00137_A27CiudadOrigen = new string[] {""} ;
          T00137_n27CiudadOrigen = new bool[] {false} ;
          T00137_A28FolioInterno = new long[1] ;
          T00137_n28FolioInterno = new bool[] {false} ;
          T00137_A29MontoEnLetras = new string[] {""} ;
          T00137_n29MontoEnLetras = new bool[] {false} ;
          T00137_A30Vendedor = new string[] {""} ;
          T00137_n30Vendedor = new bool[] {false} ;
          T00137_A31RutRecep = new string[] {""} ;
          T00137_n31RutRecep = new bool[] {false} ;
          T00137_A32RznSocRecep = new string[] {""} ;
          T00137_n32RznSocRecep = new bool[] {false} ;
          T00137_A33GiroRecep = new string[] {""} ;
          T00137_n33GiroRecep = new bool[] {false} ;
          T00137_A34Contacto = new string[] {""} ;
          T00137_n34Contacto = new bool[] {false} ;
          T00137_A35CorreoRecep = new string[] {""} ;
          T00137_n35CorreoRecep = new bool[] {false} ;
          T00137_A36DirRecep = new string[] {""} ;
          T00137_n36DirRecep = new bool[] {false} ;
          T00137_A37CmnaRecep = new string[] {""} ;
          T00137_n37CmnaRecep = new bool[] {false} ;
          T00137_A38CiudadRecep = new string[] {""} ;
          T00137_n38CiudadRecep = new bool[] {false} ;
          T00137_A39Patente = new string[] {""} ;
          T00137_n39Patente = new bool[] {false} ;
          T00137_A40RutTrans = new string[] {""} ;
          T00137_n40RutTrans = new bool[] {false} ;
          T00137_A41RutChofer = new string[] {""} ;
          T00137_n41RutChofer = new bool[] {false} ;
          T00137_A42NombreChofer = new string[] {""} ;
          T00137_n42NombreChofer = new bool[] {false} ;
          T00137_A43MntNeto = new long[1] ;
          T00137_n43MntNeto = new bool[] {false} ;
          T00137_A44MntExe = new long[1] ;
          T00137_n44MntExe = new bool[] {false} ;
          T00137_A69SiiUsrDealer = new string[] {""} ;
          T00137_n69SiiUsrDealer = new bool[] {false} ;
          T00137_A610SiiCodeSignature = new short[1] ;
          T00137_n610SiiCodeSignature = new bool[] {false} ;
          T00137_A1tbCountry = new string[] {""} ;
          T00137_A68SiiUsrCross = new string[] {""} ;
          T00137_n68SiiUsrCross = new bool[] {false} ;
          // T001317 and T001318 are separate three-array key sets with the same layout as T001316,
          // each bound to its own slot in the provider.
          T001317_A1tbCountry = new string[] {""} ;
          T001317_A14TipoDTE = new short[1] ;
          T001317_A15Folio = new long[1] ;
          T001318_A1tbCountry = new string[] {""} ;
          T001318_A14TipoDTE = new short[1] ;
          T001318_A15Folio = new long[1] ;
          // T00136 mirrors T00137 exactly. An edit to one column list has to be repeated in the
          // other to keep the two sets the same shape.
          T00136_A14TipoDTE = new short[1] ;
          T00136_A15Folio = new long[1] ;
          T00136_A67SiiEstado = new string[] {""} ;
          T00136_n67SiiEstado = new bool[] {false} ;
          T00136_A45TasaIVA = new int[1] ;
          T00136_n45TasaIVA = new bool[] {false} ;
          T00136_A46IVA = new long[1] ;
          T00136_n46IVA = new bool[] {false} ;
          T00136_A47MntTotal = new long[1] ;
          T00136_n47MntTotal = new bool[] {false} ;
          T00136_A16FchEmis = new DateTime[] {DateTime.MinValue} ;
          T00136_n16FchEmis = new bool[] {false} ;
          T00136_A17TipoDespacho = new short[1] ;
          T00136_n17TipoDespacho = new bool[] {false} ;
          T00136_A18IndTraslado = new short[1] ;
          T00136_n18IndTraslado = new bool[] {false} ;
          T00136_A19IndServicio = new short[1] ;
          T00136_n19IndServicio = new bool[] {false} ;
          T00136_A20FmaPago = new short[1] ;
          T00136_n20FmaPago = new bool[] {false} ;
          T00136_A21RutEmisor = new string[] {""} ;
          T00136_n21RutEmisor = new bool[] {false} ;
          T00136_A22RznSocEmis = new string[] {""} ;
          T00136_n22RznSocEmis = new bool[] {false} ;
          T00136_A23GiroEmis = new string[] {""} ;
          T00136_n23GiroEmis = new bool[] {false} ;
          T00136_A24ActEco = new int[1] ;
          T00136_n24ActEco = new bool[] {false} ;
          T00136_A25DirOrigen = new string[] {""} ;
          T00136_n25DirOrigen = new bool[] {false} ;
          T00136_A26CmnaOrigen = new string[] {""} ;
          T00136_n26CmnaOrigen = new bool[] {false} ;
          T00136_A27CiudadOrigen = new string[] {""} ;
          T00136_n27CiudadOrigen = new bool[] {false} ;
          T00136_A28FolioInterno = new long[1] ;
          T00136_n28FolioInterno = new bool[] {false} ;
          T00136_A29MontoEnLetras = new string[] {""} ;
          T00136_n29MontoEnLetras = new bool[] {false} ;
          T00136_A30Vendedor = new string[] {""} ;
          T00136_n30Vendedor = new bool[] {false} ;
          T00136_A31RutRecep = new string[] {""} ;
          T00136_n31RutRecep = new bool[] {false} ;
          T00136_A32RznSocRecep = new string[] {""} ;
          T00136_n32RznSocRecep = new bool[] {false} ;
          T00136_A33GiroRecep = new string[] {""} ;
          T00136_n33GiroRecep = new bool[] {false} ;
          T00136_A34Contacto = new string[] {""} ;
          T00136_n34Contacto = new bool[] {false} ;
          T00136_A35CorreoRecep = new string[] {""} ;
          T00136_n35CorreoRecep = new bool[] {false} ;
          T00136_A36DirRecep = new string[] {""} ;
          T00136_n36DirRecep = new bool[] {false} ;
          T00136_A37CmnaRecep = new string[] {""} ;
          T00136_n37CmnaRecep = new bool[] {false} ;
          T00136_A38CiudadRecep = new string[] {""} ;
          T00136_n38CiudadRecep = new bool[] {false} ;
          T00136_A39Patente = new string[] {""} ;
          T00136_n39Patente = new bool[] {false} ;
          T00136_A40RutTrans = new string[] {""} ;
          T00136_n40RutTrans = new bool[] {false} ;
          T00136_A41RutChofer = new string[] {""} ;
          T00136_n41RutChofer = new bool[] {false} ;
          T00136_A42NombreChofer = new string[] {""} ;
          T00136_n42NombreChofer = new bool[] {false} ;
          T00136_A43MntNeto = new long[1] ;
          T00136_n43MntNeto = new bool[] {false} ;
          T00136_A44MntExe = new long[1] ;
          T00136_n44MntExe = new bool[] {false} ;
          T00136_A69SiiUsrDealer = new string[] {""} ;
          T00136_n69SiiUsrDealer = new bool[] {false} ;
          T00136_A610SiiCodeSignature = new short[1] ;
          T00136_n610SiiCodeSignature = new bool[] {false} ;
          T00136_A1tbCountry = new string[] {""} ;
          T00136_A68SiiUsrCross = new string[] {""} ;
          T00136_n68SiiUsrCross = new bool[] {false} ;
          // T001323 and T001324 again carry TotalDetalle and SiiUsrALias alone, one value array
          // plus flag each.
          T001323_A139TotalDetalle = new long[1] ;
          T001323_n139TotalDetalle = new bool[] {false} ;
          T001324_A506SiiUsrALias = new string[] {""} ;
          T001324_n506SiiUsrALias = new bool[] {false} ;
          // T001325, T001326 and T001327 each extend the tbCountry, TipoDTE, Folio key by one
          // column: DTEAvisoID, DTEEventoID and DTEName respectively.
          T001325_A1tbCountry = new string[] {""} ;
          T001325_A14TipoDTE = new short[1] ;
          T001325_A15Folio = new long[1] ;
          T001325_A611DTEAvisoID = new short[1] ;
          T001326_A1tbCountry = new string[] {""} ;
          T001326_A14TipoDTE = new short[1] ;
          T001326_A15Folio = new long[1] ;
          T001326_A457DTEEventoID = new short[1] ;
          T001327_A1tbCountry = new string[] {""} ;
          T001327_A14TipoDTE = new short[1] ;
          T001327_A15Folio = new long[1] ;
          T001327_A6DTEName = new string[] {""} ;
          T001329_A1tbCountry = new string[] {""} ;
          T001329_A14TipoDTE = new short[1] ;
          T001329_A15Folio = new long[1] ;
          // T001330, T00135 and T00134 share one 23-array column list for item lines. That list is
          // TipoDTE, Folio, NmbOrden and NmbItem without flags, then nine flagged columns, then
          // tbCountry.
          T001330_A14TipoDTE = new short[1] ;
          T001330_A15Folio = new long[1] ;
          T001330_A584NmbOrden = new short[1] ;
          T001330_A48NmbItem = new string[] {""} ;
          T001330_A56MontoItem = new long[1] ;
          T001330_n56MontoItem = new bool[] {false} ;
          T001330_A49DscItem = new string[] {""} ;
          T001330_n49DscItem = new bool[] {false} ;
          T001330_A821DscItemAdic = new string[] {""} ;
          T001330_n821DscItemAdic = new bool[] {false} ;
          T001330_A50IndExe = new short[1] ;
          T001330_n50IndExe = new bool[] {false} ;
          T001330_A51QtyItem = new long[1] ;
          T001330_n51QtyItem = new bool[] {false} ;
          T001330_A52UnmdItem = new string[] {""} ;
          T001330_n52UnmdItem = new bool[] {false} ;
          T001330_A53PrcItem = new long[1] ;
          T001330_n53PrcItem = new bool[] {false} ;
          T001330_A54DescuentoPct = new int[1] ;
          T001330_n54DescuentoPct = new bool[] {false} ;
          T001330_A55DescuentoMonto = new long[1] ;
          T001330_n55DescuentoMonto = new bool[] {false} ;
          T001330_A1tbCountry = new string[] {""} ;
          // T001331 and T001335 are five-array key sets: tbCountry, TipoDTE, Folio, NmbOrden and
          // NmbItem, with no flags.
          T001331_A1tbCountry = new string[] {""} ;
          T001331_A14TipoDTE = new short[1] ;
          T001331_A15Folio = new long[1] ;
          T001331_A584NmbOrden = new short[1] ;
          T001331_A48NmbItem = new string[] {""} ;
          // T00135 and T00134 follow the T001330 layout exactly. Item buffers mix short (NmbOrden,
          // IndExe), long (amounts and quantities) and int (DescuentoPct) element types.
          T00135_A14TipoDTE = new short[1] ;
          T00135_A15Folio = new long[1] ;
          T00135_A584NmbOrden = new short[1] ;
          T00135_A48NmbItem = new string[] {""} ;
          T00135_A56MontoItem = new long[1] ;
          T00135_n56MontoItem = new bool[] {false} ;
          T00135_A49DscItem = new string[] {""} ;
          T00135_n49DscItem = new bool[] {false} ;
          T00135_A821DscItemAdic = new string[] {""} ;
          T00135_n821DscItemAdic = new bool[] {false} ;
          T00135_A50IndExe = new short[1] ;
          T00135_n50IndExe = new bool[] {false} ;
          T00135_A51QtyItem = new long[1] ;
          T00135_n51QtyItem = new bool[] {false} ;
          T00135_A52UnmdItem = new string[] {""} ;
          T00135_n52UnmdItem = new bool[] {false} ;
          T00135_A53PrcItem = new long[1] ;
          T00135_n53PrcItem = new bool[] {false} ;
          T00135_A54DescuentoPct = new int[1] ;
          T00135_n54DescuentoPct = new bool[] {false} ;
          T00135_A55DescuentoMonto = new long[1] ;
          T00135_n55DescuentoMonto = new bool[] {false} ;
          T00135_A1tbCountry = new string[] {""} ;
          T00134_A14TipoDTE = new short[1] ;
          T00134_A15Folio = new long[1] ;
          T00134_A584NmbOrden = new short[1] ;
          T00134_A48NmbItem = new string[] {""} ;
          T00134_A56MontoItem = new long[1] ;
          T00134_n56MontoItem = new bool[] {false} ;
          T00134_A49DscItem = new string[] {""} ;
          T00134_n49DscItem = new bool[] {false} ;
          T00134_A821DscItemAdic = new string[] {""} ;
          T00134_n821DscItemAdic = new bool[] {false} ;
          T00134_A50IndExe = new short[1] ;
          T00134_n50IndExe = new bool[] {false} ;
          T00134_A51QtyItem = new long[1] ;
          T00134_n51QtyItem = new bool[] {false} ;
          T00134_A52UnmdItem = new string[] {""} ;
          T00134_n52UnmdItem = new bool[] {false} ;
          T00134_A53PrcItem = new long[1] ;
          T00134_n53PrcItem = new bool[] {false} ;
          T00134_A54DescuentoPct = new int[1] ;
          T00134_n54DescuentoPct = new bool[] {false} ;
          T00134_A55DescuentoMonto = new long[1] ;
          T00134_n55DescuentoMonto = new bool[] {false} ;
          T00134_A1tbCountry = new string[] {""} ;
          T001335_A1tbCountry = new string[] {""} ;
          T001335_A14TipoDTE = new short[1] ;
          T001335_A15Folio = new long[1] ;
          T001335_A584NmbOrden = new short[1] ;
          T001335_A48NmbItem = new string[] {""} ;
          // T001336, T00133 and T00132 share an 11-array reference layout: TipoDTE, Folio,
          // TpoDocRef and FolioRef unflagged, then FchRef, CodRef and RazonRef with flags, then
          // tbCountry.
          T001336_A14TipoDTE = new short[1] ;
          T001336_A15Folio = new long[1] ;
          T001336_A61TpoDocRef = new short[1] ;
          T001336_A62FolioRef = new string[] {""} ;
          T001336_A63FchRef = new DateTime[] {DateTime.MinValue} ;
          T001336_n63FchRef = new bool[] {false} ;
          T001336_A64CodRef = new short[1] ;
          T001336_n64CodRef = new bool[] {false} ;
          T001336_A65RazonRef = new string[] {""} ;
          T001336_n65RazonRef = new bool[] {false} ;
          T001336_A1tbCountry = new string[] {""} ;
          // T001337 and T001341 are five-array reference key sets: tbCountry, TipoDTE, Folio,
          // TpoDocRef and FolioRef.
          T001337_A1tbCountry = new string[] {""} ;
          T001337_A14TipoDTE = new short[1] ;
          T001337_A15Folio = new long[1] ;
          T001337_A61TpoDocRef = new short[1] ;
          T001337_A62FolioRef = new string[] {""} ;
          T00133_A14TipoDTE = new short[1] ;
          T00133_A15Folio = new long[1] ;
          T00133_A61TpoDocRef = new short[1] ;
          T00133_A62FolioRef = new string[] {""} ;
          T00133_A63FchRef = new DateTime[] {DateTime.MinValue} ;
          T00133_n63FchRef = new bool[] {false} ;
          T00133_A64CodRef = new short[1] ;
          T00133_n64CodRef = new bool[] {false} ;
          T00133_A65RazonRef = new string[] {""} ;
          T00133_n65RazonRef = new bool[] {false} ;
          T00133_A1tbCountry = new string[] {""} ;
          T00132_A14TipoDTE = new short[1] ;
          T00132_A15Folio = new long[1] ;
          T00132_A61TpoDocRef = new short[1] ;
          T00132_A62FolioRef = new string[] {""} ;
          T00132_A63FchRef = new DateTime[] {DateTime.MinValue} ;
          T00132_n63FchRef = new bool[] {false} ;
          T00132_A64CodRef = new short[1] ;
          T00132_n64CodRef = new bool[] {false} ;
          T00132_A65RazonRef = new string[] {""} ;
          T00132_n65RazonRef = new bool[] {false} ;
          T00132_A1tbCountry = new string[] {""} ;
          T001341_A1tbCountry = new string[] {""} ;
          T001341_A14TipoDTE = new short[1] ;
          T001341_A15Folio = new long[1] ;
          T001341_A61TpoDocRef = new short[1] ;
          T001341_A62FolioRef = new string[] {""} ;
          // Each grid gets one GXWebRow, with its Linesclass string cleared beside it;
          // ROClassString is shared between the two grids.
          Griddtesii_detalleRow = new GXWebRow();
          subGriddtesii_detalle_Linesclass = "";
          ROClassString = "";
          Griddtesii_referenciaRow = new GXWebRow();
          subGriddtesii_referencia_Linesclass = "";
          sDynURL = "";
          FormProcess = "";
          bodyStyle = "";
          // i68SiiUsrCross starts as "", like A68SiiUsrCross and Z68SiiUsrCross.
          i68SiiUsrCross = "";
          // One GXWebColumn is created per grid, both without arguments.
          Griddtesii_detalleColumn = new GXWebColumn();
          Griddtesii_referenciaColumn = new GXWebColumn();
          // gxdynajaxctrlcodr and gxdynajaxctrldescr are created as two separate empty string
          // collections.
          gxdynajaxctrlcodr = new GxStringCollection();
          gxdynajaxctrldescr = new GxStringCollection();
          gxwrpcisep = "";
          // T001342 reads tbCountry, InvoiceSiglaSII and InvoiceSiglaDescripcion with its flag,
          // and is the last entry in the pr_default registration.
          T001342_A1tbCountry = new string[] {""} ;
          T001342_A5InvoiceSiglaSII = new short[1] ;
          T001342_A136InvoiceSiglaDescripcion = new string[] {""} ;
          T001342_n136InvoiceSiglaDescripcion = new bool[] {false} ;
          // GXt_char1 is the last working string cleared before the providers are built.
          GXt_char1 = "";
          // pr_appbravarex, pr_lanrabex and pr_usercore each wrap their own dteemitidos__ helper
          // but receive an empty Object[][], so no output buffers are bound to them here.
          pr_appbravarex = new DataStoreProvider(context, new GeneXus.Programs.dteemitidos__appbravarex(),
             new Object[][] {
             }
          );
          pr_lanrabex = new DataStoreProvider(context, new GeneXus.Programs.dteemitidos__lanrabex(),
             new Object[][] {
             }
          );
          pr_usercore = new DataStoreProvider(context, new GeneXus.Programs.dteemitidos__usercore(),
             new Object[][] {
             }
          );
          // pr_default gets the only non-empty buffer table: 37 entries, 27 holding buffers and 10
          // empty. Entries are positional, so an empty entry still holds its slot; removing one
          // would move every later set down one place, for example T001323 from index 17 to 16.
          // Within an entry, arrays go in column order, with each flag right after its value
          // array.
          pr_default = new DataStoreProvider(context, new GeneXus.Programs.dteemitidos__default(),
             new Object[][] {
                 new Object[] {
                T00132_A14TipoDTE, T00132_A15Folio, T00132_A61TpoDocRef, T00132_A62FolioRef, T00132_A63FchRef, T00132_n63FchRef, T00132_A64CodRef, T00132_n64CodRef, T00132_A65RazonRef, T00132_n65RazonRef,
                T00132_A1tbCountry
                }
                , new Object[] {
                T00133_A14TipoDTE, T00133_A15Folio, T00133_A61TpoDocRef, T00133_A62FolioRef, T00133_A63FchRef, T00133_n63FchRef, T00133_A64CodRef, T00133_n64CodRef, T00133_A65RazonRef, T00133_n65RazonRef,
                T00133_A1tbCountry
                }
                , new Object[] {
                T00134_A14TipoDTE, T00134_A15Folio, T00134_A584NmbOrden, T00134_A48NmbItem, T00134_A56MontoItem, T00134_n56MontoItem, T00134_A49DscItem, T00134_n49DscItem, T00134_A821DscItemAdic, T00134_n821DscItemAdic,
                T00134_A50IndExe, T00134_n50IndExe, T00134_A51QtyItem, T00134_n51QtyItem, T00134_A52UnmdItem, T00134_n52UnmdItem, T00134_A53PrcItem, T00134_n53PrcItem, T00134_A54DescuentoPct, T00134_n54DescuentoPct,
                T00134_A55DescuentoMonto, T00134_n55DescuentoMonto, T00134_A1tbCountry
                }
                , new Object[] {
                T00135_A14TipoDTE, T00135_A15Folio, T00135_A584NmbOrden, T00135_A48NmbItem, T00135_A56MontoItem, T00135_n56MontoItem, T00135_A49DscItem, T00135_n49DscItem, T00135_A821DscItemAdic, T00135_n821DscItemAdic,
                T00135_A50IndExe, T00135_n50IndExe, T00135_A51QtyItem, T00135_n51QtyItem, T00135_A52UnmdItem, T00135_n52UnmdItem, T00135_A53PrcItem, T00135_n53PrcItem, T00135_A54DescuentoPct, T00135_n54DescuentoPct,
                T00135_A55DescuentoMonto, T00135_n55DescuentoMonto, T00135_A1tbCountry
                }
                , new Object[] {
                T00136_A14TipoDTE, T00136_A15Folio, T00136_A67SiiEstado, T00136_n67SiiEstado, T00136_A45TasaIVA, T00136_n45TasaIVA, T00136_A46IVA, T00136_n46IVA, T00136_A47MntTotal, T00136_n47MntTotal,
                T00136_A16FchEmis, T00136_n16FchEmis, T00136_A17TipoDespacho, T00136_n17TipoDespacho, T00136_A18IndTraslado, T00136_n18IndTraslado, T00136_A19IndServicio, T00136_n19IndServicio, T00136_A20FmaPago, T00136_n20FmaPago,
                T00136_A21RutEmisor, T00136_n21RutEmisor, T00136_A22RznSocEmis, T00136_n22RznSocEmis, T00136_A23GiroEmis, T00136_n23GiroEmis, T00136_A24ActEco, T00136_n24ActEco, T00136_A25DirOrigen, T00136_n25DirOrigen,
                T00136_A26CmnaOrigen, T00136_n26CmnaOrigen, T00136_A27CiudadOrigen, T00136_n27CiudadOrigen, T00136_A28FolioInterno, T00136_n28FolioInterno, T00136_A29MontoEnLetras, T00136_n29MontoEnLetras, T00136_A30Vendedor, T00136_n30Vendedor,
                T00136_A31RutRecep, T00136_n31RutRecep, T00136_A32RznSocRecep, T00136_n32RznSocRecep, T00136_A33GiroRecep, T00136_n33GiroRecep, T00136_A34Contacto, T00136_n34Contacto, T00136_A35CorreoRecep, T00136_n35CorreoRecep,
                T00136_A36DirRecep, T00136_n36DirRecep, T00136_A37CmnaRecep, T00136_n37CmnaRecep, T00136_A38CiudadRecep, T00136_n38CiudadRecep, T00136_A39Patente, T00136_n39Patente, T00136_A40RutTrans, T00136_n40RutTrans,
                T00136_A41RutChofer, T00136_n41RutChofer, T00136_A42NombreChofer, T00136_n42NombreChofer, T00136_A43MntNeto, T00136_n43MntNeto, T00136_A44MntExe, T00136_n44MntExe, T00136_A69SiiUsrDealer, T00136_n69SiiUsrDealer,
                T00136_A610SiiCodeSignature, T00136_n610SiiCodeSignature, T00136_A1tbCountry, T00136_A68SiiUsrCross, T00136_n68SiiUsrCross
                }
                , new Object[] {
                T00137_A14TipoDTE, T00137_A15Folio, T00137_A67SiiEstado, T00137_n67SiiEstado, T00137_A45TasaIVA, T00137_n45TasaIVA, T00137_A46IVA, T00137_n46IVA, T00137_A47MntTotal, T00137_n47MntTotal,
                T00137_A16FchEmis, T00137_n16FchEmis, T00137_A17TipoDespacho, T00137_n17TipoDespacho, T00137_A18IndTraslado, T00137_n18IndTraslado, T00137_A19IndServicio, T00137_n19IndServicio, T00137_A20FmaPago, T00137_n20FmaPago,
                T00137_A21RutEmisor, T00137_n21RutEmisor, T00137_A22RznSocEmis, T00137_n22RznSocEmis, T00137_A23GiroEmis, T00137_n23GiroEmis, T00137_A24ActEco, T00137_n24ActEco, T00137_A25DirOrigen, T00137_n25DirOrigen,
                T00137_A26CmnaOrigen, T00137_n26CmnaOrigen, T00137_A27CiudadOrigen, T00137_n27CiudadOrigen, T00137_A28FolioInterno, T00137_n28FolioInterno, T00137_A29MontoEnLetras, T00137_n29MontoEnLetras, T00137_A30Vendedor, T00137_n30Vendedor,
                T00137_A31RutRecep, T00137_n31RutRecep, T00137_A32RznSocRecep, T00137_n32RznSocRecep, T00137_A33GiroRecep, T00137_n33GiroRecep, T00137_A34Contacto, T00137_n34Contacto, T00137_A35CorreoRecep, T00137_n35CorreoRecep,
                T00137_A36DirRecep, T00137_n36DirRecep, T00137_A37CmnaRecep, T00137_n37CmnaRecep, T00137_A38CiudadRecep, T00137_n38CiudadRecep, T00137_A39Patente, T00137_n39Patente, T00137_A40RutTrans, T00137_n40RutTrans,
                T00137_A41RutChofer, T00137_n41RutChofer, T00137_A42NombreChofer, T00137_n42NombreChofer, T00137_A43MntNeto, T00137_n43MntNeto, T00137_A44MntExe, T00137_n44MntExe, T00137_A69SiiUsrDealer, T00137_n69SiiUsrDealer,
                T00137_A610SiiCodeSignature, T00137_n610SiiCodeSignature, T00137_A1tbCountry, T00137_A68SiiUsrCross, T00137_n68SiiUsrCross
                }
                , new Object[] {
                T00138_A506SiiUsrALias, T00138_n506SiiUsrALias
                }
                , new Object[] {
                T001310_A139TotalDetalle, T001310_n139TotalDetalle
                }
                , new Object[] {
                T001312_A14TipoDTE, T001312_A15Folio, T001312_A67SiiEstado, T001312_n67SiiEstado, T001312_A45TasaIVA, T001312_n45TasaIVA, T001312_A46IVA, T001312_n46IVA, T001312_A47MntTotal, T001312_n47MntTotal,
                T001312_A16FchEmis, T001312_n16FchEmis, T001312_A17TipoDespacho, T001312_n17TipoDespacho, T001312_A18IndTraslado, T001312_n18IndTraslado, T001312_A19IndServicio, T001312_n19IndServicio, T001312_A20FmaPago, T001312_n20FmaPago,
                T001312_A21RutEmisor, T001312_n21RutEmisor, T001312_A22RznSocEmis, T001312_n22RznSocEmis, T001312_A23GiroEmis, T001312_n23GiroEmis, T001312_A24ActEco, T001312_n24ActEco, T001312_A25DirOrigen, T001312_n25DirOrigen,
                T001312_A26CmnaOrigen, T001312_n26CmnaOrigen, T001312_A27CiudadOrigen, T001312_n27CiudadOrigen, T001312_A28FolioInterno, T001312_n28FolioInterno, T001312_A29MontoEnLetras, T001312_n29MontoEnLetras, T001312_A30Vendedor, T001312_n30Vendedor,
                T001312_A31RutRecep, T001312_n31RutRecep, T001312_A32RznSocRecep, T001312_n32RznSocRecep, T001312_A33GiroRecep, T001312_n33GiroRecep, T001312_A34Contacto, T001312_n34Contacto, T001312_A35CorreoRecep, T001312_n35CorreoRecep,
                T001312_A36DirRecep, T001312_n36DirRecep, T001312_A37CmnaRecep, T001312_n37CmnaRecep, T001312_A38CiudadRecep, T001312_n38CiudadRecep, T001312_A39Patente, T001312_n39Patente, T001312_A40RutTrans, T001312_n40RutTrans,
                T001312_A41RutChofer, T001312_n41RutChofer, T001312_A42NombreChofer, T001312_n42NombreChofer, T001312_A43MntNeto, T001312_n43MntNeto, T001312_A44MntExe, T001312_n44MntExe, T001312_A506SiiUsrALias, T001312_n506SiiUsrALias,
                T001312_A69SiiUsrDealer, T001312_n69SiiUsrDealer, T001312_A610SiiCodeSignature, T001312_n610SiiCodeSignature, T001312_A1tbCountry, T001312_A68SiiUsrCross, T001312_n68SiiUsrCross, T001312_A139TotalDetalle, T001312_n139TotalDetalle
                }
                , new Object[] {
                T001313_A506SiiUsrALias, T001313_n506SiiUsrALias
                }
                , new Object[] {
                T001315_A139TotalDetalle, T001315_n139TotalDetalle
                }
                , new Object[] {
                T001316_A1tbCountry, T001316_A14TipoDTE, T001316_A15Folio
                }
                , new Object[] {
                T001317_A1tbCountry, T001317_A14TipoDTE, T001317_A15Folio
                }
                , new Object[] {
                T001318_A1tbCountry, T001318_A14TipoDTE, T001318_A15Folio
                }
                , new Object[] {
                }
                , new Object[] {
                }
                , new Object[] {
                }
                , new Object[] {
                T001323_A139TotalDetalle, T001323_n139TotalDetalle
                }
                , new Object[] {
                T001324_A506SiiUsrALias, T001324_n506SiiUsrALias
                }
                , new Object[] {
                T001325_A1tbCountry, T001325_A14TipoDTE, T001325_A15Folio, T001325_A611DTEAvisoID
                }
                , new Object[] {
                T001326_A1tbCountry, T001326_A14TipoDTE, T001326_A15Folio, T001326_A457DTEEventoID
                }
                , new Object[] {
                T001327_A1tbCountry, T001327_A14TipoDTE, T001327_A15Folio, T001327_A6DTEName
                }
                , new Object[] {
                }
                , new Object[] {
                T001329_A1tbCountry, T001329_A14TipoDTE, T001329_A15Folio
                }
                , new Object[] {
                T001330_A14TipoDTE, T001330_A15Folio, T001330_A584NmbOrden, T001330_A48NmbItem, T001330_A56MontoItem, T001330_n56MontoItem, T001330_A49DscItem, T001330_n49DscItem, T001330_A821DscItemAdic, T001330_n821DscItemAdic,
                T001330_A50IndExe, T001330_n50IndExe, T001330_A51QtyItem, T001330_n51QtyItem, T001330_A52UnmdItem, T001330_n52UnmdItem, T001330_A53PrcItem, T001330_n53PrcItem, T001330_A54DescuentoPct, T001330_n54DescuentoPct,
                T001330_A55DescuentoMonto, T001330_n55DescuentoMonto, T001330_A1tbCountry
                }
                , new Object[] {
                T001331_A1tbCountry, T001331_A14TipoDTE, T001331_A15Folio, T001331_A584NmbOrden, T001331_A48NmbItem
                }
                , new Object[] {
                }
                , new Object[] {
                }
                , new Object[] {
                }
                , new Object[] {
                T001335_A1tbCountry, T001335_A14TipoDTE, T001335_A15Folio, T001335_A584NmbOrden, T001335_A48NmbItem
                }
                , new Object[] {
                T001336_A14TipoDTE, T001336_A15Folio, T001336_A61TpoDocRef, T001336_A62FolioRef, T001336_A63FchRef, T001336_n63FchRef, T001336_A64CodRef, T001336_n64CodRef, T001336_A65RazonRef, T001336_n65RazonRef,
                T001336_A1tbCountry
                }
                , new Object[] {
                T001337_A1tbCountry, T001337_A14TipoDTE, T001337_A15Folio, T001337_A61TpoDocRef, T001337_A62FolioRef
                }
                , new Object[] {
                }
                , new Object[] {
                }
                , new Object[] {
                }
                , new Object[] {
                T001341_A1tbCountry, T001341_A14TipoDTE, T001341_A15Folio, T001341_A61TpoDocRef, T001341_A62FolioRef
                }
                , new Object[] {
                T001342_A1tbCountry, T001342_A5InvoiceSiglaSII, T001342_A136InvoiceSiglaDescripcion, T001342_n136InvoiceSiglaDescripcion
                }
             }
          );
          // These defaults run after every buffer and provider exists and after the blanking
          // above, so they override it. Folio and TipoDTE are set to 0 in both copies, the same
          // value the language gives numeric fields.
          Z15Folio = 0;
          A15Folio = 0;
          Z14TipoDTE = 0;
          A14TipoDTE = 0;
          // SiiCodeSignature gets 4 in three copies (Z, A and i), and n610SiiCodeSignature is set
          // to false after each. Changing the default means changing all three lines, or the
          // copies would disagree on a fresh page.
          Z610SiiCodeSignature = 4;
          n610SiiCodeSignature = false;
          A610SiiCodeSignature = 4;
          n610SiiCodeSignature = false;
          i610SiiCodeSignature = 4;
          n610SiiCodeSignature = false;
          // tbCountry defaults to "CL" in both copies. Both were blanked near the top of the
          // method, so these two assignments must stay after that point or the blank value would
          // be left in place.
          Z1tbCountry = "CL";
          A1tbCountry = "CL";
        }
    }
}
