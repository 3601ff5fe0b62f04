/*
 * Resets the dtefinanzas handler to an empty working state and connects its database access.
 * initialize gives the page's fields starting values: empty strings, DateTime.MinValue or new
 * web-control objects. It then allocates one-element buffers for each statement's result columns
 * and hands those buffers to four DataStoreProvider instances, of which only pr_default receives
 * any. The buffer arrays are shared by reference between these fields and the provider, so the
 * fields filled here must keep pointing at the same array objects afterwards. The remaining
 * declarations hold the form's column values, their n-prefixed flags, control names and grid
 * settings used by the rest of the partial class.
 */
using System;
using System.Drawing.Imaging;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Http;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
namespace GeneXus.Programs
{
	public partial class dtefinanzas : GXHttpHandler, IRequiresSessionState
	{
      /// <summary>
      /// Fields must get their values here before anything reads them. Strings are set to "" so
      /// members such as Length or Trim can be called without a null check. Dates are set to
      /// DateTime.MinValue because DateTime cannot be null. The buffer arrays are allocated before
      /// the providers are built, since each provider is constructed from whatever those fields
      /// hold at that moment. Numeric fields are not touched here. As an override, any call made
      /// through a GXHttpHandler reference runs this body.
      /// </summary>
      public override void initialize( )
      {
         sPrefix = "";
         // The three wcpO fields share their suffixes with AV18tbCountry, Gx_mode and
         // AV16usrCross, declared further down. Those counterparts are not assigned in this
         // method. After it runs, the wcpO copies are "" while the counterparts keep their
         // previous value, which is null on a fresh instance.
         wcpOAV18tbCountry = "";
         wcpOGx_mode = "";
         wcpOAV16usrCross = "";
         // Each Z-prefixed field here has an A-prefixed field with the same number and name that
         // is also cleared in this method. A fresh instance therefore starts with each such pair
         // equal, at "" or DateTime.MinValue, until one side is assigned.
         Z1tbCountry = "";
         // DateTime.MinValue is the empty marker for every date field and date buffer in this
         // method, because DateTime is a value type. A test for "no date" has to compare against
         // MinValue, since these fields can never hold null.
         Z16FchEmis = DateTime.MinValue;
         Z21RutEmisor = "";
         Z22RznSocEmis = "";
         Z23GiroEmis = "";
         Z25DirOrigen = "";
         Z26CmnaOrigen = "";
         Z27CiudadOrigen = "";
         Z31RutRecep = "";
         Z601RutRecepCCS = "";
         Z32RznSocRecep = "";
         Z602RznSocRecepCCS = "";
         Z33GiroRecep = "";
         Z34Contacto = "";
         Z35CorreoRecep = "";
         Z36DirRecep = "";
         Z37CmnaRecep = "";
         Z38CiudadRecep = "";
         Z67SiiEstado = "";
         Z48NmbItem = "";
         Z49DscItem = "";
         Z821DscItemAdic = "";
         Z52UnmdItem = "";
         Z62FolioRef = "";
         Z63FchRef = DateTime.MinValue;
         Z65RazonRef = "";
         scmdbuf = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         // A1tbCountry is the one column that appears in every non-empty buffer set except T00159,
         // T001513 and T001521. Starting it at "" means a key built from it before any load is an
         // empty string, not null.
         A1tbCountry = "";
         A67SiiEstado = "";
         GXKey = "";
         PreviousTooltip = "";
         PreviousCaption = "";
         // Form, the two grid containers, the grid rows and columns, and both property bags are
         // replaced with new objects on every call. Nothing held by the previous objects carries
         // over into a later use of the instance.
         Form = new GXWebForm();
         GX_FocusControl = "";
         sStyleString = "";
         lblTxtsoporte_Jsonclick = "";
         TempTags = "";
         ClassString = "";
         StyleString = "";
         sImgUrl = "";
         // The eight toolbar images (first, previous, next, last, select, enter2, cancel2 and
         // delete2) each have a Jsonclick string for the image and one for its separator, sixteen
         // strings in all. Their matching _Visible ints, and the _Enabled ints that exist only for
         // enter2 and delete2, are declared below and are not set here.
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
         A22RznSocEmis = "";
         A23GiroEmis = "";
         A25DirOrigen = "";
         A26CmnaOrigen = "";
         A27CiudadOrigen = "";
         lblTextblockrutemisor_Jsonclick = "";
         A21RutEmisor = "";
         lblTextblockrutemisor2_Jsonclick = "";
         lblTextblockfolio_Jsonclick = "";
         A16FchEmis = DateTime.MinValue;
         lblTextblockvendedor2_Jsonclick = "";
         A32RznSocRecep = "";
         lblTextblockvendedor3_Jsonclick = "";
         A36DirRecep = "";
         lblTextblockvendedor4_Jsonclick = "";
         A37CmnaRecep = "";
         lblTextblockvendedor5_Jsonclick = "";
         A38CiudadRecep = "";
         lblTextblockfmapago4_Jsonclick = "";
         A31RutRecep = "";
         lblTextblockfmapago3_Jsonclick = "";
         A34Contacto = "";
         lblTextblockfmapago2_Jsonclick = "";
         A33GiroRecep = "";
         // Both grid containers are built with the request context. The row and column objects
         // created further down take no arguments.
         Griddtesii_detalleContainer = new GXWebGrid( context);
         // sMode68 is cleared beside the detail grid and sMode25 beside the reference grid. The
         // numbers 68 and 25 recur in nGXsfl_68_idx, RcdFound68, nIsMod_68, nIsDirty_68,
         // nRcdDeleted_68 and nRcdExists_68, and in the same names ending in 25, so the fields
         // form two parallel groups.
         sMode68 = "";
         lblTextblockmntneto_Jsonclick = "";
         lblTextblockmntexe_Jsonclick = "";
         lblTextblockiva_Jsonclick = "";
         lblTextblockmnttotal_Jsonclick = "";
         lblTitlereferencia_Jsonclick = "";
         Griddtesii_referenciaContainer = new GXWebGrid( context);
         sMode25 = "";
         bttBtn_enter_Jsonclick = "";
         bttBtn_cancel_Jsonclick = "";
         A601RutRecepCCS = "";
         A602RznSocRecepCCS = "";
         A35CorreoRecep = "";
         A52UnmdItem = "";
         // Each property bag is paired with a hash string: forbiddenHiddens with hsh and
         // forbiddenHiddens2 with hsh2. Creating the bags anew and emptying both hashes together
         // keeps a bag and its hash from disagreeing at the start.
         forbiddenHiddens = new GXProperties();
         hsh = "";
         forbiddenHiddens2 = new GXProperties();
         hsh2 = "";
         sMode5 = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         endTrnMsgTxt = "";
         endTrnMsgCod = "";
         GXCCtl = "";
         A62FolioRef = "";
         A63FchRef = DateTime.MinValue;
         A65RazonRef = "";
         A48NmbItem = "";
         A49DscItem = "";
         A821DscItemAdic = "";
         Gx_msg = "";
         // The session is fetched once and kept in a field, so it is tied to the context this
         // instance holds when initialize runs. The class implements IRequiresSessionState, the
         // ASP.NET marker interface that makes session state available to the handler.
         AV19WebSession = context.GetSession();
         // Every statement's result columns get a one-element array. Value arrays use the column's
         // own type, and nullable columns also get a parallel bool array prefixed n. Element 0
         // starts at 0, "" or DateTime.MinValue and every flag at false, so a buffer read before
         // any fetch returns those values. Key-like columns such as TipoDTE, Folio, tbCountry,
         // NmbOrden, NmbItem, TpoDocRef and FolioRef have no n partner in any set.
         T00159_A139TotalDetalle = new long[1] ;
         T00159_n139TotalDetalle = new bool[] {false} ;
         // T001511 declares the same 29 columns and 26 flags as T00156 and T00157 and adds
         // TotalDetalle with its flag. That gives 57 entries when handed to pr_default, against 55
         // for each of those two sets.
         T001511_A14TipoDTE = new short[1] ;
         T001511_A15Folio = new long[1] ;
         T001511_A43MntNeto = new long[1] ;
         T001511_n43MntNeto = new bool[] {false} ;
         T001511_A45TasaIVA = new int[1] ;
         T001511_n45TasaIVA = new bool[] {false} ;
         T001511_A46IVA = new long[1] ;
         T001511_n46IVA = new bool[] {false} ;
         T001511_A47MntTotal = new long[1] ;
         T001511_n47MntTotal = new bool[] {false} ;
         T001511_A16FchEmis = new DateTime[] {DateTime.MinValue} ;
         T001511_n16FchEmis = new bool[] {false} ;
         T001511_A21RutEmisor = new string[] {""} ;
         T001511_n21RutEmisor = new bool[] {false} ;
         T001511_A22RznSocEmis = new string[] {""} ;
         T001511_n22RznSocEmis = new bool[] {false} ;
         T001511_A23GiroEmis = new string[] {""} ;
         T001511_n23GiroEmis = new bool[] {false} ;
         T001511_A24ActEco = new int[1] ;
         T001511_n24ActEco = new bool[] {false} ;
         T001511_A25DirOrigen = new string[] {""} ;
         T001511_n25DirOrigen = new bool[] {false} ;
         T001511_A26CmnaOrigen = new string[] {""} ;
         T001511_n26CmnaOrigen = new bool[] {false} ;
         T001511_A27CiudadOrigen = new string[] {""} ;
         T001511_n27CiudadOrigen = new bool[] {false} ;
         T001511_A31RutRecep = new string[] {""} ;
         T001511_n31RutRecep = new bool[] {false} ;
         T001511_A601RutRecepCCS = new string[] {""} ;
         T001511_n601RutRecepCCS = new bool[] {false} ;
         T001511_A32RznSocRecep = new string[] {""} ;
         T001511_n32RznSocRecep = new bool[] {false} ;
         T001511_A602RznSocRecepCCS = new string[] {""} ;
         T001511_n602RznSocRecepCCS = new bool[] {false} ;
         T001511_A33GiroRecep = new string[] {""} ;
         T001511_n33GiroRecep = new bool[] {false} ;
         T001511_A34Contacto = new string[] {""} ;
         T001511_n34Contacto = new bool[] {false} ;
         T001511_A35CorreoRecep = new string[] {""} ;
         T001511_n35CorreoRecep = new bool[] {false} ;
         T001511_A36DirRecep = new string[] {""} ;
         T001511_n36DirRecep = new bool[] {false} ;
         T001511_A37CmnaRecep = new string[] {""} ;
         T001511_n37CmnaRecep = new bool[] {false} ;
         T001511_A38CiudadRecep = new string[] {""} ;
         T001511_n38CiudadRecep = new bool[] {false} ;
         T001511_A44MntExe = new long[1] ;
         T001511_n44MntExe = new bool[] {false} ;
         T001511_A20FmaPago = new short[1] ;
         T001511_n20FmaPago = new bool[] {false} ;
         T001511_A67SiiEstado = new string[] {""} ;
         T001511_n67SiiEstado = new bool[] {false} ;
         T001511_A610SiiCodeSignature = new short[1] ;
         T001511_n610SiiCodeSignature = new bool[] {false} ;
         T001511_A1tbCountry = new string[] {""} ;
         // In T001511, TotalDetalle comes after tbCountry. It is the last pair passed to the
         // provider, placed after the column that T00156 and T00157 end with.
         T001511_A139TotalDetalle = new long[1] ;
         T001511_n139TotalDetalle = new bool[] {false} ;
         // T00159, T001513 and T001521 carry only TotalDetalle and its flag, with no key columns.
         // They are the only non-empty sets without tbCountry.
         T001513_A139TotalDetalle = new long[1] ;
         T001513_n139TotalDetalle = new bool[] {false} ;
         // T001514, T001515, T001516 and T001526 hold only the three keys. They are passed in the
         // order tbCountry, TipoDTE, Folio, whereas the full sets begin with TipoDTE and Folio and
         // list tbCountry last. Code reading these buffers must not assume the two layouts agree.
         T001514_A1tbCountry = new string[] {""} ;
         T001514_A14TipoDTE = new short[1] ;
         T001514_A15Folio = new long[1] ;
         // T00157 declares exactly the same columns, element types and initial values as T00156.
         // The two are separate arrays, so a fetch into one leaves the other untouched.
         T00157_A14TipoDTE = new short[1] ;
         T00157_A15Folio = new long[1] ;
         T00157_A43MntNeto = new long[1] ;
         T00157_n43MntNeto = new bool[] {false} ;
         T00157_A45TasaIVA = new int[1] ;
         T00157_n45TasaIVA = new bool[] {false} ;
         T00157_A46IVA = new long[1] ;
         T00157_n46IVA = new bool[] {false} ;
         T00157_A47MntTotal = new long[1] ;
         T00157_n47MntTotal = new bool[] {false} ;
         T00157_A16FchEmis = new DateTime[] {DateTime.MinValue} ;
         T00157_n16FchEmis = new bool[] {false} ;
         T00157_A21RutEmisor = new string[] {""} ;
         T00157_n21RutEmisor = new bool[] {false} ;
         T00157_A22RznSocEmis = new string[] {""} ;
         T00157_n22RznSocEmis = new bool[] {false} ;
         T00157_A23GiroEmis = new string[] {""} ;
         T00157_n23GiroEmis = new bool[] {false} ;
         T00157_A24ActEco = new int[1] ;
         T00157_n24ActEco = new bool[] {false} ;
         T00157_A25DirOrigen = new string[] {""} ;
         T00157_n25DirOrigen = new bool[] {false} ;
         T00157_A26CmnaOrigen = new string[] {""} ;
         T00157_n26CmnaOrigen = new bool[] {false} ;
         T00157_A27CiudadOrigen = new string[] {""} ;
         T00157_n27CiudadOrigen = new bool[] {false} ;
         T00157_A31RutRecep = new string[] {""} ;
         T00157_n31RutRecep = new bool[] {false} ;
         T00157_A601RutRecepCCS = new string[] {""} ;
         T00157_n601RutRecepCCS = new bool[] {false} ;
         T00157_A32RznSocRecep = new string[] {""} ;
         T00157_n32RznSocRecep = new bool[] {false} ;
         T00157_A602RznSocRecepCCS = new string[] {""} ;
         T00157_n602RznSocRecepCCS = new bool[] {false} ;
         T00157_A33GiroRecep = new string[] {""} ;
         T00157_n33GiroRecep = new bool[] {false} ;
         T00157_A34Contacto = new string[] {""} ;
         T00157_n34Contacto = new bool[] {false} ;
         T00157_A35CorreoRecep = new string[] {""} ;
         T00157_n35CorreoRecep = new bool[] {false} ;
         T00157_A36DirRecep = new string[] {""} ;
         T00157_n36DirRecep = new bool[] {false} ;
         T00157_A37CmnaRecep = new string[] {""} ;
         T00157_n37CmnaRecep = new bool[] {false} ;
         T00157_A38CiudadRecep = new string[] {""} ;
         T00157_n38CiudadRecep = new bool[] {false} ;
         T00157_A44MntExe = new long[1] ;
         T00157_n44MntExe = new bool[] {false} ;
         T00157_A20FmaPago = new short[1] ;
         T00157_n20FmaPago = new bool[] {false} ;
         T00157_A67SiiEstado = new string[] {""} ;
         T00157_n67SiiEstado = new bool[] {false} ;
         T00157_A610SiiCodeSignature = new short[1] ;
         T00157_n610SiiCodeSignature = new bool[] {false} ;
         T00157_A1tbCountry = new string[] {""} ;
         T001515_A1tbCountry = new string[] {""} ;
         T001515_A14TipoDTE = new short[1] ;
         T001515_A15Folio = new long[1] ;
         T001516_A1tbCountry = new string[] {""} ;
         T001516_A14TipoDTE = new short[1] ;
         T001516_A15Folio = new long[1] ;
         // T00156 has the same 55-entry layout: 29 columns, 26 of them paired with a null flag.
         // TasaIVA and ActEco are int[], the money columns are long[], TipoDTE, FmaPago and
         // SiiCodeSignature are short[], and FchEmis is DateTime[].
         T00156_A14TipoDTE = new short[1] ;
         T00156_A15Folio = new long[1] ;
         T00156_A43MntNeto = new long[1] ;
         T00156_n43MntNeto = new bool[] {false} ;
         T00156_A45TasaIVA = new int[1] ;
         T00156_n45TasaIVA = new bool[] {false} ;
         T00156_A46IVA = new long[1] ;
         T00156_n46IVA = new bool[] {false} ;
         T00156_A47MntTotal = new long[1] ;
         T00156_n47MntTotal = new bool[] {false} ;
         T00156_A16FchEmis = new DateTime[] {DateTime.MinValue} ;
         T00156_n16FchEmis = new bool[] {false} ;
         T00156_A21RutEmisor = new string[] {""} ;
         T00156_n21RutEmisor = new bool[] {false} ;
         T00156_A22RznSocEmis = new string[] {""} ;
         T00156_n22RznSocEmis = new bool[] {false} ;
         T00156_A23GiroEmis = new string[] {""} ;
         T00156_n23GiroEmis = new bool[] {false} ;
         T00156_A24ActEco = new int[1] ;
         T00156_n24ActEco = new bool[] {false} ;
         T00156_A25DirOrigen = new string[] {""} ;
         T00156_n25DirOrigen = new bool[] {false} ;
         T00156_A26CmnaOrigen = new string[] {""} ;
         T00156_n26CmnaOrigen = new bool[] {false} ;
         T00156_A27CiudadOrigen = new string[] {""} ;
         T00156_n27CiudadOrigen = new bool[] {false} ;
         T00156_A31RutRecep = new string[] {""} ;
         T00156_n31RutRecep = new bool[] {false} ;
         T00156_A601RutRecepCCS = new string[] {""} ;
         T00156_n601RutRecepCCS = new bool[] {false} ;
         T00156_A32RznSocRecep = new string[] {""} ;
         T00156_n32RznSocRecep = new bool[] {false} ;
         T00156_A602RznSocRecepCCS = new string[] {""} ;
         T00156_n602RznSocRecepCCS = new bool[] {false} ;
         T00156_A33GiroRecep = new string[] {""} ;
         T00156_n33GiroRecep = new bool[] {false} ;
         T00156_A34Contacto = new string[] {""} ;
         T00156_n34Contacto = new bool[] {false} ;
         T00156_A35CorreoRecep = new string[] {""} ;
         T00156_n35CorreoRecep = new bool[] {false} ;
         T00156_A36DirRecep = new string[] {""} ;
         T00156_n36DirRecep = new bool[] {false} ;
         T00156_A37CmnaRecep = new string[] {""} ;
         T00156_n37CmnaRecep = new bool[] {false} ;
         T00156_A38CiudadRecep = new string[] {""} ;
         T00156_n38CiudadRecep = new bool[] {false} ;
         T00156_A44MntExe = new long[1] ;
         T00156_n44MntExe = new bool[] {false} ;
         T00156_A20FmaPago = new short[1] ;
         T00156_n20FmaPago = new bool[] {false} ;
         T00156_A67SiiEstado = new string[] {""} ;
         T00156_n67SiiEstado = new bool[] {false} ;
         T00156_A610SiiCodeSignature = new short[1] ;
         T00156_n610SiiCodeSignature = new bool[] {false} ;
         T00156_A1tbCountry = new string[] {""} ;
         T001521_A139TotalDetalle = new long[1] ;
         T001521_n139TotalDetalle = new bool[] {false} ;
         // T001522, T001523 and T001524 each add a single column after the three keys. That column
         // is DTEAvisoID (short), DTEEventoID (short) and DTEName (string) respectively, and none
         // of the four entries in these sets has a null flag.
         T001522_A1tbCountry = new string[] {""} ;
         T001522_A14TipoDTE = new short[1] ;
         T001522_A15Folio = new long[1] ;
         T001522_A611DTEAvisoID = new short[1] ;
         T001523_A1tbCountry = new string[] {""} ;
         T001523_A14TipoDTE = new short[1] ;
         T001523_A15Folio = new long[1] ;
         T001523_A457DTEEventoID = new short[1] ;
         T001524_A1tbCountry = new string[] {""} ;
         T001524_A14TipoDTE = new short[1] ;
         T001524_A15Folio = new long[1] ;
         T001524_A6DTEName = new string[] {""} ;
         T001526_A1tbCountry = new string[] {""} ;
         T001526_A14TipoDTE = new short[1] ;
         T001526_A15Folio = new long[1] ;
         // T001527, T00155 and T00154 share one 19-entry layout for item rows: 12 columns, 7 of
         // them with flags. MontoItem, QtyItem and PrcItem are long, and IndExe is short.
         T001527_A14TipoDTE = new short[1] ;
         T001527_A15Folio = new long[1] ;
         T001527_A584NmbOrden = new short[1] ;
         T001527_A48NmbItem = new string[] {""} ;
         T001527_A56MontoItem = new long[1] ;
         T001527_n56MontoItem = new bool[] {false} ;
         T001527_A49DscItem = new string[] {""} ;
         T001527_n49DscItem = new bool[] {false} ;
         T001527_A821DscItemAdic = new string[] {""} ;
         T001527_n821DscItemAdic = new bool[] {false} ;
         T001527_A50IndExe = new short[1] ;
         T001527_n50IndExe = new bool[] {false} ;
         T001527_A51QtyItem = new long[1] ;
         T001527_n51QtyItem = new bool[] {false} ;
         T001527_A52UnmdItem = new string[] {""} ;
         T001527_n52UnmdItem = new bool[] {false} ;
         T001527_A53PrcItem = new long[1] ;
         T001527_n53PrcItem = new bool[] {false} ;
         T001527_A1tbCountry = new string[] {""} ;
         // T001528 and T001532 hold five columns: tbCountry, TipoDTE, Folio, NmbOrden and NmbItem,
         // in that order, all without flags. This is the item key with tbCountry moved to the
         // front.
         T001528_A1tbCountry = new string[] {""} ;
         T001528_A14TipoDTE = new short[1] ;
         T001528_A15Folio = new long[1] ;
         T001528_A584NmbOrden = new short[1] ;
         T001528_A48NmbItem = new string[] {""} ;
         T00155_A14TipoDTE = new short[1] ;
         T00155_A15Folio = new long[1] ;
         T00155_A584NmbOrden = new short[1] ;
         T00155_A48NmbItem = new string[] {""} ;
         T00155_A56MontoItem = new long[1] ;
         T00155_n56MontoItem = new bool[] {false} ;
         T00155_A49DscItem = new string[] {""} ;
         T00155_n49DscItem = new bool[] {false} ;
         T00155_A821DscItemAdic = new string[] {""} ;
         T00155_n821DscItemAdic = new bool[] {false} ;
         T00155_A50IndExe = new short[1] ;
         T00155_n50IndExe = new bool[] {false} ;
         T00155_A51QtyItem = new long[1] ;
         T00155_n51QtyItem = new bool[] {false} ;
         T00155_A52UnmdItem = new string[] {""} ;
         T00155_n52UnmdItem = new bool[] {false} ;
         T00155_A53PrcItem = new long[1] ;
         T00155_n53PrcItem = new bool[] {false} ;
         T00155_A1tbCountry = new string[] {""} ;
         T00154_A14TipoDTE = new short[1] ;
         T00154_A15Folio = new long[1] ;
         T00154_A584NmbOrden = new short[1] ;
         T00154_A48NmbItem = new string[] {""} ;
         T00154_A56MontoItem = new long[1] ;
         T00154_n56MontoItem = new bool[] {false} ;
         T00154_A49DscItem = new string[] {""} ;
         T00154_n49DscItem = new bool[] {false} ;
         T00154_A821DscItemAdic = new string[] {""} ;
         T00154_n821DscItemAdic = new bool[] {false} ;
         T00154_A50IndExe = new short[1] ;
         T00154_n50IndExe = new bool[] {false} ;
         T00154_A51QtyItem = new long[1] ;
         T00154_n51QtyItem = new bool[] {false} ;
         T00154_A52UnmdItem = new string[] {""} ;
         T00154_n52UnmdItem = new bool[] {false} ;
         T00154_A53PrcItem = new long[1] ;
         T00154_n53PrcItem = new bool[] {false} ;
         T00154_A1tbCountry = new string[] {""} ;
         T001532_A1tbCountry = new string[] {""} ;
         T001532_A14TipoDTE = new short[1] ;
         T001532_A15Folio = new long[1] ;
         T001532_A584NmbOrden = new short[1] ;
         T001532_A48NmbItem = new string[] {""} ;
         // T001533, T00153 and T00152 share an 11-entry layout for reference rows. FchRef, CodRef
         // and RazonRef carry null flags, while TpoDocRef and FolioRef do not.
         T001533_A14TipoDTE = new short[1] ;
         T001533_A15Folio = new long[1] ;
         T001533_A61TpoDocRef = new short[1] ;
         T001533_A62FolioRef = new string[] {""} ;
         T001533_A63FchRef = new DateTime[] {DateTime.MinValue} ;
         T001533_n63FchRef = new bool[] {false} ;
         T001533_A64CodRef = new short[1] ;
         T001533_n64CodRef = new bool[] {false} ;
         T001533_A65RazonRef = new string[] {""} ;
         T001533_n65RazonRef = new bool[] {false} ;
         T001533_A1tbCountry = new string[] {""} ;
         // T001534 and T001538 hold tbCountry, TipoDTE, Folio, TpoDocRef and FolioRef. This is the
         // reference-row key, again with tbCountry first rather than last.
         T001534_A1tbCountry = new string[] {""} ;
         T001534_A14TipoDTE = new short[1] ;
         T001534_A15Folio = new long[1] ;
         T001534_A61TpoDocRef = new short[1] ;
         T001534_A62FolioRef = new string[] {""} ;
         T00153_A14TipoDTE = new short[1] ;
         T00153_A15Folio = new long[1] ;
         T00153_A61TpoDocRef = new short[1] ;
         T00153_A62FolioRef = new string[] {""} ;
         T00153_A63FchRef = new DateTime[] {DateTime.MinValue} ;
         T00153_n63FchRef = new bool[] {false} ;
         T00153_A64CodRef = new short[1] ;
         T00153_n64CodRef = new bool[] {false} ;
         T00153_A65RazonRef = new string[] {""} ;
         T00153_n65RazonRef = new bool[] {false} ;
         T00153_A1tbCountry = new string[] {""} ;
         T00152_A14TipoDTE = new short[1] ;
         T00152_A15Folio = new long[1] ;
         T00152_A61TpoDocRef = new short[1] ;
         T00152_A62FolioRef = new string[] {""} ;
         T00152_A63FchRef = new DateTime[] {DateTime.MinValue} ;
         T00152_n63FchRef = new bool[] {false} ;
         T00152_A64CodRef = new short[1] ;
         T00152_n64CodRef = new bool[] {false} ;
         T00152_A65RazonRef = new string[] {""} ;
         T00152_n65RazonRef = new bool[] {false} ;
         T00152_A1tbCountry = new string[] {""} ;
         T001538_A1tbCountry = new string[] {""} ;
         T001538_A14TipoDTE = new short[1] ;
         T001538_A15Folio = new long[1] ;
         T001538_A61TpoDocRef = new short[1] ;
         T001538_A62FolioRef = new string[] {""} ;
         // The row and column helpers and the Linesclass strings for both grids are reset in
         // pairs, one of each per grid. A change made to one grid's objects has a matching field
         // on the other grid.
         Griddtesii_detalleRow = new GXWebRow();
         subGriddtesii_detalle_Linesclass = "";
         ROClassString = "";
         Griddtesii_referenciaRow = new GXWebRow();
         subGriddtesii_referencia_Linesclass = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         Griddtesii_detalleColumn = new GXWebColumn();
         Griddtesii_referenciaColumn = new GXWebColumn();
         GXt_char1 = "";
         // The providers for appbravarex, lanrabex and usercore each receive an empty outer array.
         // None of the buffer fields above is bound to them.
         pr_appbravarex = new DataStoreProvider(context, new GeneXus.Programs.dtefinanzas__appbravarex(), new Object[][] {}   );
         pr_lanrabex = new DataStoreProvider(context, new GeneXus.Programs.dtefinanzas__lanrabex(), new Object[][] {}   );
         pr_usercore = new DataStoreProvider(context, new GeneXus.Programs.dtefinanzas__usercore(), new Object[][] {}   );
         // pr_default binds 23 non-empty buffer sets and 10 empty entries, 33 positions in all.
         // Each inner array is tied to its statement only by its place in this outer array, so
         // adding, removing or reordering an entry shifts every later one. Inside an inner array,
         // position is likewise all that links a field to a column, and each value array is
         // followed by its flag where it has one. The provider holds these same array objects, so
         // assigning a new array to a T-field later would leave the provider filling the old one.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.dtefinanzas__default(),
            new Object[][] {
                new Object[] {
               T00152_A14TipoDTE, T00152_A15Folio, T00152_A61TpoDocRef, T00152_A62FolioRef, T00152_A63FchRef, T00152_n63FchRef, T00152_A64CodRef, T00152_n64CodRef, T00152_A65RazonRef, T00152_n65RazonRef,
               T00152_A1tbCountry
               }
               , new Object[] {
               T00153_A14TipoDTE, T00153_A15Folio, T00153_A61TpoDocRef, T00153_A62FolioRef, T00153_A63FchRef, T00153_n63FchRef, T00153_A64CodRef, T00153_n64CodRef, T00153_A65RazonRef, T00153_n65RazonRef,
               T00153_A1tbCountry
               }
               , new Object[] {
               T00154_A14TipoDTE, T00154_A15Folio, T00154_A584NmbOrden, T00154_A48NmbItem, T00154_A56MontoItem, T00154_n56MontoItem, T00154_A49DscItem, T00154_n49DscItem, T00154_A821DscItemAdic, T00154_n821DscItemAdic,
               T00154_A50IndExe, T00154_n50IndExe, T00154_A51QtyItem, T00154_n51QtyItem, T00154_A52UnmdItem, T00154_n52UnmdItem, T00154_A53PrcItem, T00154_n53PrcItem, T00154_A1tbCountry
               }
               , new Object[] {
               T00155_A14TipoDTE, T00155_A15Folio, T00155_A584NmbOrden, T00155_A48NmbItem, T00155_A56MontoItem, T00155_n56MontoItem, T00155_A49DscItem, T00155_n49DscItem, T00155_A821DscItemAdic, T00155_n821DscItemAdic,
               T00155_A50IndExe, T00155_n50IndExe, T00155_A51QtyItem, T00155_n51QtyItem, T00155_A52UnmdItem, T00155_n52UnmdItem, T00155_A53PrcItem, T00155_n53PrcItem, T00155_A1tbCountry
               }
               , new Object[] {
               T00156_A14TipoDTE, T00156_A15Folio, T00156_A43MntNeto, T00156_n43MntNeto, T00156_A45TasaIVA, T00156_n45TasaIVA, T00156_A46IVA, T00156_n46IVA, T00156_A47MntTotal, T00156_n47MntTotal,
               T00156_A16FchEmis, T00156_n16FchEmis, T00156_A21RutEmisor, T00156_n21RutEmisor, T00156_A22RznSocEmis, T00156_n22RznSocEmis, T00156_A23GiroEmis, T00156_n23GiroEmis, T00156_A24ActEco, T00156_n24ActEco,
               T00156_A25DirOrigen, T00156_n25DirOrigen, T00156_A26CmnaOrigen, T00156_n26CmnaOrigen, T00156_A27CiudadOrigen, T00156_n27CiudadOrigen, T00156_A31RutRecep, T00156_n31RutRecep, T00156_A601RutRecepCCS, T00156_n601RutRecepCCS,
               T00156_A32RznSocRecep, T00156_n32RznSocRecep, T00156_A602RznSocRecepCCS, T00156_n602RznSocRecepCCS, T00156_A33GiroRecep, T00156_n33GiroRecep, T00156_A34Contacto, T00156_n34Contacto, T00156_A35CorreoRecep, T00156_n35CorreoRecep,
               T00156_A36DirRecep, T00156_n36DirRecep, T00156_A37CmnaRecep, T00156_n37CmnaRecep, T00156_A38CiudadRecep, T00156_n38CiudadRecep, T00156_A44MntExe, T00156_n44MntExe, T00156_A20FmaPago, T00156_n20FmaPago,
               T00156_A67SiiEstado, T00156_n67SiiEstado, T00156_A610SiiCodeSignature, T00156_n610SiiCodeSignature, T00156_A1tbCountry
               }
               , new Object[] {
               T00157_A14TipoDTE, T00157_A15Folio, T00157_A43MntNeto, T00157_n43MntNeto, T00157_A45TasaIVA, T00157_n45TasaIVA, T00157_A46IVA, T00157_n46IVA, T00157_A47MntTotal, T00157_n47MntTotal,
               T00157_A16FchEmis, T00157_n16FchEmis, T00157_A21RutEmisor, T00157_n21RutEmisor, T00157_A22RznSocEmis, T00157_n22RznSocEmis, T00157_A23GiroEmis, T00157_n23GiroEmis, T00157_A24ActEco, T00157_n24ActEco,
               T00157_A25DirOrigen, T00157_n25DirOrigen, T00157_A26CmnaOrigen, T00157_n26CmnaOrigen, T00157_A27CiudadOrigen, T00157_n27CiudadOrigen, T00157_A31RutRecep, T00157_n31RutRecep, T00157_A601RutRecepCCS, T00157_n601RutRecepCCS,
               T00157_A32RznSocRecep, T00157_n32RznSocRecep, T00157_A602RznSocRecepCCS, T00157_n602RznSocRecepCCS, T00157_A33GiroRecep, T00157_n33GiroRecep, T00157_A34Contacto, T00157_n34Contacto, T00157_A35CorreoRecep, T00157_n35CorreoRecep,
               T00157_A36DirRecep, T00157_n36DirRecep, T00157_A37CmnaRecep, T00157_n37CmnaRecep, T00157_A38CiudadRecep, T00157_n38CiudadRecep, T00157_A44MntExe, T00157_n44MntExe, T00157_A20FmaPago, T00157_n20FmaPago,
               T00157_A67SiiEstado, T00157_n67SiiEstado, T00157_A610SiiCodeSignature, T00157_n610SiiCodeSignature, T00157_A1tbCountry
               }
               , new Object[] {
               T00159_A139TotalDetalle, T00159_n139TotalDetalle
               }
               , new Object[] {
               T001511_A14TipoDTE, T001511_A15Folio, T001511_A43MntNeto, T001511_n43MntNeto, T001511_A45TasaIVA, T001511_n45TasaIVA, T001511_A46IVA, T001511_n46IVA, T001511_A47MntTotal, T001511_n47MntTotal,
               T001511_A16FchEmis, T001511_n16FchEmis, T001511_A21RutEmisor, T001511_n21RutEmisor, T001511_A22RznSocEmis, T001511_n22RznSocEmis, T001511_A23GiroEmis, T001511_n23GiroEmis, T001511_A24ActEco, T001511_n24ActEco,
               T001511_A25DirOrigen, T001511_n25DirOrigen, T001511_A26CmnaOrigen, T001511_n26CmnaOrigen, T001511_A27CiudadOrigen, T001511_n27CiudadOrigen, T001511_A31RutRecep, T001511_n31RutRecep, T001511_A601RutRecepCCS, T001511_n601RutRecepCCS,
               T001511_A32RznSocRecep, T001511_n32RznSocRecep, T001511_A602RznSocRecepCCS, T001511_n602RznSocRecepCCS, T001511_A33GiroRecep, T001511_n33GiroRecep, T001511_A34Contacto, T001511_n34Contacto, T001511_A35CorreoRecep, T001511_n35CorreoRecep,
               T001511_A36DirRecep, T001511_n36DirRecep, T001511_A37CmnaRecep, T001511_n37CmnaRecep, T001511_A38CiudadRecep, T001511_n38CiudadRecep, T001511_A44MntExe, T001511_n44MntExe, T001511_A20FmaPago, T001511_n20FmaPago,
               T001511_A67SiiEstado, T001511_n67SiiEstado, T001511_A610SiiCodeSignature, T001511_n610SiiCodeSignature, T001511_A1tbCountry, T001511_A139TotalDetalle, T001511_n139TotalDetalle
               }
               , new Object[] {
               T001513_A139TotalDetalle, T001513_n139TotalDetalle
               }
               , new Object[] {
               T001514_A1tbCountry, T001514_A14TipoDTE, T001514_A15Folio
               }
               , new Object[] {
               T001515_A1tbCountry, T001515_A14TipoDTE, T001515_A15Folio
               }
               , new Object[] {
               T001516_A1tbCountry, T001516_A14TipoDTE, T001516_A15Folio
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T001521_A139TotalDetalle, T001521_n139TotalDetalle
               }
               , new Object[] {
               T001522_A1tbCountry, T001522_A14TipoDTE, T001522_A15Folio, T001522_A611DTEAvisoID
               }
               , new Object[] {
               T001523_A1tbCountry, T001523_A14TipoDTE, T001523_A15Folio, T001523_A457DTEEventoID
               }
               , new Object[] {
               T001524_A1tbCountry, T001524_A14TipoDTE, T001524_A15Folio, T001524_A6DTEName
               }
               , new Object[] {
               }
               , new Object[] {
               T001526_A1tbCountry, T001526_A14TipoDTE, T001526_A15Folio
               }
               , new Object[] {
               T001527_A14TipoDTE, T001527_A15Folio, T001527_A584NmbOrden, T001527_A48NmbItem, T001527_A56MontoItem, T001527_n56MontoItem, T001527_A49DscItem, T001527_n49DscItem, T001527_A821DscItemAdic, T001527_n821DscItemAdic,
               T001527_A50IndExe, T001527_n50IndExe, T001527_A51QtyItem, T001527_n51QtyItem, T001527_A52UnmdItem, T001527_n52UnmdItem, T001527_A53PrcItem, T001527_n53PrcItem, T001527_A1tbCountry
               }
               , new Object[] {
               T001528_A1tbCountry, T001528_A14TipoDTE, T001528_A15Folio, T001528_A584NmbOrden, T001528_A48NmbItem
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T001532_A1tbCountry, T001532_A14TipoDTE, T001532_A15Folio, T001532_A584NmbOrden, T001532_A48NmbItem
               }
               , new Object[] {
               T001533_A14TipoDTE, T001533_A15Folio, T001533_A61TpoDocRef, T001533_A62FolioRef, T001533_A63FchRef, T001533_n63FchRef, T001533_A64CodRef, T001533_n64CodRef, T001533_A65RazonRef, T001533_n65RazonRef,
               T001533_A1tbCountry
               }
               , new Object[] {
               T001534_A1tbCountry, T001534_A14TipoDTE, T001534_A15Folio, T001534_A61TpoDocRef, T001534_A62FolioRef
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T001538_A1tbCountry, T001538_A14TipoDTE, T001538_A15Folio, T001538_A61TpoDocRef, T001538_A62FolioRef
               }
            }
         );
         // SiiCodeSignature gets 4 in its Z, A and i fields, and its flag is written false after
         // each assignment. After the three pairs of writes, all three fields hold 4 and
         // n610SiiCodeSignature is false. The T-buffers for this column were created earlier as
         // new short[1], so their element still starts at 0; only these scalar fields start at 4.
         Z610SiiCodeSignature = 4;
         n610SiiCodeSignature = false;
         A610SiiCodeSignature = 4;
         n610SiiCodeSignature = false;
         i610SiiCodeSignature = 4;
         n610SiiCodeSignature = false;
      }

		/// <summary>
		/// The nRcdExists_, nIsMod_ and RcdFound fields come in groups numbered 51, 55, 59, 57 and
		/// 53, and below in groups numbered 25, 5 and 68; each number has only some of these names.
		/// Like every numeric field, they are not assigned by initialize, so on a fresh instance
		/// they are zero.
		/// </summary>
		private short nRcdExists_51 ;
		private short nIsMod_51 ;
		/// <summary>
		/// These short Z fields use the same type as their A counterparts and the matching buffer
		/// columns: TipoDTE, FmaPago, NmbOrden, IndExe, TpoDocRef and CodRef are short throughout.
		/// Values can move between them without conversion. Z611DTEAvisoID and Z457DTEEventoID have
		/// short buffers in T001522 and T001523 but no A field in this declaration list.
		/// </summary>
		private short Z14TipoDTE ;
		private short Z20FmaPago ;
		private short Z610SiiCodeSignature ;
		private short Z584NmbOrden ;
		private short Z50IndExe ;
		private short Z61TpoDocRef ;
		private short Z64CodRef ;
		private short Z611DTEAvisoID ;
		private short Z457DTEEventoID ;
		private short nRcdExists_55 ;
		private short nIsMod_55 ;
		private short nRcdExists_59 ;
		private short nIsMod_59 ;
		private short nRcdExists_57 ;
		private short nIsMod_57 ;
		private short nRcdExists_53 ;
		/// <summary>
		/// A610SiiCodeSignature and i610SiiCodeSignature are the only short fields that initialize
		/// gives a non-zero start, namely 4.
		/// </summary>
		private short A610SiiCodeSignature ;
		private short i610SiiCodeSignature ;
		/// <summary>
		/// Appearance and behaviour settings for the two grids come in matching pairs, one per
		/// grid, for back colour style, selection, hovering and collapsing. Initialize sets none of
		/// them, so each is zero until assigned elsewhere in the class.
		/// </summary>
		private short subGriddtesii_detalle_Backcolorstyle ;
		private short subGriddtesii_detalle_Allowselection ;
		private short subGriddtesii_detalle_Allowhovering ;
		private short subGriddtesii_detalle_Allowcollapsing ;
		private short subGriddtesii_detalle_Collapsed ;
		private short subGriddtesii_referencia_Backcolorstyle ;
		private short subGriddtesii_referencia_Allowselection ;
		private short subGriddtesii_referencia_Allowhovering ;
		private short subGriddtesii_referencia_Allowcollapsing ;
		private short subGriddtesii_referencia_Collapsed ;
		private short gxajaxcallmode ;
		private short Gx_BScreen ;
		private short Gx_backmode ;
		private short RcdFound51 ;
		private short RcdFound55 ;
		private short RcdFound59 ;
		private short RcdFound57 ;
		private short nBlankRcdCount53 ;
		private short gxcookieaux ;
		private short A14TipoDTE ;
		private short A20FmaPago ;
		private short A50IndExe ;
		private short A584NmbOrden ;
		private short A61TpoDocRef ;
		private short A64CodRef ;
		/// <summary>
		/// AV8TipoDte and AV7Folio share the types of A14TipoDTE (short) and A15Folio (long).
		/// Copying between each pair needs no cast.
		/// </summary>
		private short AV8TipoDte ;
		private short AnyError ;
		private short GxWebError ;
		private short IsConfirmed ;
		private short IsModified ;
		private short RcdFound25 ;
		private short RcdFound5 ;
		private short RcdFound68 ;
		private short initialized ;
		private short nDynComponent ;
		private short nIsDirty_25 ;
		private short nIsDirty_5 ;
		private short nIsDirty_68 ;
		private short nIsMod_25 ;
		private short nIsMod_68 ;
		private short nKeyPressed ;
		private short nRcdDeleted_25 ;
		private short nRcdDeleted_68 ;
		private short nRcdExists_25 ;
		private short nRcdExists_68 ;
		private short subGriddtesii_detalle_Backstyle ;
		private short subGriddtesii_referencia_Backstyle ;
		private int trnEnded ;
		private int nDynDataReadLinesCount ;
		private int subGriddtesii_detalle_Recordcount ;
		private int subGriddtesii_detalle_Recordsperpage ;
		private int subGriddtesii_detalle_Recordsperpagecurrent ;
		private int subGriddtesii_detalle_Rows ;
		private int subGriddtesii_detalle_Rownumbering ;
		private int subGriddtesii_detalle_Cellpadding ;
		private int subGriddtesii_detalle_Cellspacing ;
		private int subGriddtesii_detalle_Cellsubstyle ;
		private int subGriddtesii_detalle_Cellclass ;
		private int subGriddtesii_referencia_Recordcount ;
		private int subGriddtesii_referencia_Recordsperpage ;
		private int subGriddtesii_referencia_Recordsperpagecurrent ;
		private int subGriddtesii_referencia_Rows ;
		private int subGriddtesii_referencia_Rownumbering ;
		private int subGriddtesii_referencia_Cellpadding ;
		private int subGriddtesii_referencia_Cellspacing ;
		private int subGriddtesii_referencia_Cellsubstyle ;
		private int subGriddtesii_referencia_Cellclass ;
		/// <summary>
		/// ActEco and TasaIVA are the only int-typed columns, and every buffer for them is int[] to
		/// match. i45TasaIVA is also int, while the i fields for the amounts are long.
		/// </summary>
		private int A24ActEco ;
		private int A45TasaIVA ;
		private int Z24ActEco ;
		private int Z45TasaIVA ;
		/// <summary>
		/// Visible and Enabled states are stored as ints, not bools. None is written by initialize,
		/// so on a fresh instance each is 0.
		/// </summary>
		private int bttBtn_cancel_Visible ;
		private int bttBtn_enter_Visible ;
		/// <summary>
		/// The defedt group repeats eight of the edt…_Enabled names: DscItem, FolioRef, MontoItem,
		/// NmbItem, NmbOrden, PrcItem, QtyItem and TpoDocRef. Each of those controls therefore has
		/// two separate int fields with the same name stem.
		/// </summary>
		private int defedtDscItem_Enabled ;
		private int defedtFolioRef_Enabled ;
		private int defedtMontoItem_Enabled ;
		private int defedtNmbItem_Enabled ;
		private int defedtNmbOrden_Enabled ;
		private int defedtPrcItem_Enabled ;
		private int defedtQtyItem_Enabled ;
		private int defedtTpoDocRef_Enabled ;
		private int edtCiudadOrigen_Enabled ;
		private int edtCiudadRecep_Enabled ;
		private int edtCmnaOrigen_Enabled ;
		private int edtCmnaRecep_Enabled ;
		private int edtContacto_Enabled ;
		private int edtDirOrigen_Enabled ;
		private int edtDirRecep_Enabled ;
		private int edtDscItemAdic_Enabled ;
		private int edtDscItem_Enabled ;
		private int edtFchEmis_Enabled ;
		private int edtFchRef_Enabled ;
		private int edtFolioRef_Enabled ;
		private int edtFolio_Enabled ;
		private int edtGiroEmis_Enabled ;
		private int edtGiroRecep_Enabled ;
		private int edtIVA_Enabled ;
		private int edtMntExe_Enabled ;
		private int edtMntNeto_Enabled ;
		private int edtMntTotal_Enabled ;
		private int edtMontoItem_Enabled ;
		private int edtNmbItem_Enabled ;
		private int edtNmbOrden_Enabled ;
		private int edtPrcItem_Enabled ;
		private int edtQtyItem_Enabled ;
		private int edtRazonRef_Enabled ;
		private int edtRutEmisor_Enabled ;
		private int edtRutRecep_Enabled ;
		private int edtRznSocEmis_Enabled ;
		private int edtRznSocRecep_Enabled ;
		private int edtTasaIVA_Enabled ;
		private int edtTipoDTE_Enabled ;
		private int edtTpoDocRef_Enabled ;
		private int edttbCountry_Enabled ;
		private int edttbCountry_Visible ;
		private int i45TasaIVA ;
		private int idxLst ;
		private int imgBtn_cancel2_Visible ;
		private int imgBtn_cancel2_separator_Visible ;
		private int imgBtn_delete2_Enabled ;
		private int imgBtn_delete2_Visible ;
		private int imgBtn_delete2_separator_Visible ;
		private int imgBtn_enter2_Enabled ;
		private int imgBtn_enter2_Visible ;
		private int imgBtn_enter2_separator_Visible ;
		private int imgBtn_first_Visible ;
		private int imgBtn_first_separator_Visible ;
		private int imgBtn_last_Visible ;
		private int imgBtn_last_separator_Visible ;
		private int imgBtn_next_Visible ;
		private int imgBtn_next_separator_Visible ;
		private int imgBtn_previous_Visible ;
		private int imgBtn_previous_separator_Visible ;
		private int imgBtn_select_Visible ;
		private int imgBtn_select_separator_Visible ;
		/// <summary>
		/// The two nRC_GXsfl counters and the selection, colour and paging ints for both grids are
		/// declared in matching pairs. Initialize leaves all of them at zero on a fresh instance.
		/// </summary>
		private int nRC_GXsfl_169 ;
		private int nRC_GXsfl_217 ;
		private int subGriddtesii_detalle_Allbackcolor ;
		private int subGriddtesii_detalle_Backcolor ;
		private int subGriddtesii_detalle_Backcolorodd ;
		private int subGriddtesii_detalle_Hoveringcolor ;
		private int subGriddtesii_detalle_Selectedindex ;
		private int subGriddtesii_detalle_Selectioncolor ;
		private int subGriddtesii_referencia_Allbackcolor ;
		private int subGriddtesii_referencia_Backcolor ;
		private int subGriddtesii_referencia_Backcolorodd ;
		private int subGriddtesii_referencia_Hoveringcolor ;
		private int subGriddtesii_referencia_Selectedindex ;
		private int subGriddtesii_referencia_Selectioncolor ;
		/// <summary>
		/// Amounts and quantities are held as long, so these fields can only hold whole numbers.
		/// TotalDetalle alone has a decimal companion, Z139TotalDetalle_Precision.
		/// </summary>
		private long Z15Folio ;
		private long Z47MntTotal ;
		private long Z46IVA ;
		private long Z43MntNeto ;
		private long Z44MntExe ;
		private long Z139TotalDetalle ;
		private long Z56MontoItem ;
		private long Z51QtyItem ;
		private long Z53PrcItem ;
		private long A15Folio ;
		private long A139TotalDetalle ;
		private long A43MntNeto ;
		private long A44MntExe ;
		private long A46IVA ;
		private long A47MntTotal ;
		private long A56MontoItem ;
		private long A51QtyItem ;
		private long A53PrcItem ;
		private long GX_JID ;
		private long GRIDDTESII_DETALLE_nFirstRecordOnPage ;
		private long GRIDDTESII_REFERENCIA_nFirstRecordOnPage ;
		/// <summary>
		/// These two indices are the only fields given a value in their declaration. They start at
		/// 1 rather than 0, and initialize does not reset them, so calling it again leaves whatever
		/// value they have reached.
		/// </summary>
		private long nGXsfl_68_idx=1 ;
		private long nGXsfl_25_idx=1 ;
		private long GXt_int2 ;
		private long AV7Folio ;
		/// <summary>
		/// TotalDetalle, MntNeto, IVA and MntTotal each appear with O, i and s prefixes besides A
		/// and Z, and MontoItem also has an O copy. These extra copies are plain longs with no
		/// flags of their own. The A side has n139TotalDetalle, n43MntNeto, n46IVA and n47MntTotal.
		/// </summary>
		private long O139TotalDetalle ;
		private long O43MntNeto ;
		private long O46IVA ;
		private long O47MntTotal ;
		private long O56MontoItem ;
		private long i139TotalDetalle ;
		private long i43MntNeto ;
		private long i46IVA ;
		private long i47MntTotal ;
		private long s139TotalDetalle ;
		private long s43MntNeto ;
		private long s46IVA ;
		private long s47MntTotal ;
		private decimal Z139TotalDetalle_Precision ;
		/// <summary>
		/// Every string declared from sPrefix through GXt_char1 is set to "" by initialize. A
		/// maintainer adding a string to this block should add it there as well, or it will start
		/// as null unlike its neighbours.
		/// </summary>
		private string sPrefix ;
		private string wcpOAV18tbCountry ;
		private string wcpOGx_mode ;
		private string wcpOAV16usrCross ;
		private string Z1tbCountry ;
		private string Z21RutEmisor ;
		private string Z22RznSocEmis ;
		private string Z23GiroEmis ;
		private string Z25DirOrigen ;
		private string Z26CmnaOrigen ;
		private string Z27CiudadOrigen ;
		private string Z31RutRecep ;
		private string Z601RutRecepCCS ;
		private string Z32RznSocRecep ;
		private string Z602RznSocRecepCCS ;
		private string Z33GiroRecep ;
		private string Z34Contacto ;
		private string Z35CorreoRecep ;
		private string Z36DirRecep ;
		private string Z37CmnaRecep ;
		private string Z38CiudadRecep ;
		private string Z67SiiEstado ;
		private string Z48NmbItem ;
		private string Z49DscItem ;
		private string Z821DscItemAdic ;
		private string Z52UnmdItem ;
		private string Z62FolioRef ;
		private string Z65RazonRef ;
		private string scmdbuf ;
		private string gxfirstwebparm ;
		private string gxfirstwebparm_bkp ;
		private string A1tbCountry ;
		private string A67SiiEstado ;
		private string GXKey ;
		private string PreviousTooltip ;
		private string PreviousCaption ;
		private string GX_FocusControl ;
		private string sStyleString ;
		private string lblTxtsoporte_Jsonclick ;
		private string TempTags ;
		private string ClassString ;
		private string StyleString ;
		private string sImgUrl ;
		private string imgBtn_first_Jsonclick ;
		private string imgBtn_first_separator_Jsonclick ;
		private string imgBtn_previous_Jsonclick ;
		private string imgBtn_previous_separator_Jsonclick ;
		private string imgBtn_next_Jsonclick ;
		private string imgBtn_next_separator_Jsonclick ;
		private string imgBtn_last_Jsonclick ;
		private string imgBtn_last_separator_Jsonclick ;
		private string imgBtn_select_Jsonclick ;
		private string imgBtn_select_separator_Jsonclick ;
		private string imgBtn_enter2_Jsonclick ;
		private string imgBtn_enter2_separator_Jsonclick ;
		private string imgBtn_cancel2_Jsonclick ;
		private string imgBtn_cancel2_separator_Jsonclick ;
		private string imgBtn_delete2_Jsonclick ;
		private string imgBtn_delete2_separator_Jsonclick ;
		private string A22RznSocEmis ;
		private string A23GiroEmis ;
		private string A25DirOrigen ;
		private string A26CmnaOrigen ;
		private string A27CiudadOrigen ;
		private string lblTextblockrutemisor_Jsonclick ;
		private string A21RutEmisor ;
		private string lblTextblockrutemisor2_Jsonclick ;
		private string lblTextblockfolio_Jsonclick ;
		private string lblTextblockvendedor2_Jsonclick ;
		private string A32RznSocRecep ;
		private string lblTextblockvendedor3_Jsonclick ;
		private string A36DirRecep ;
		private string lblTextblockvendedor4_Jsonclick ;
		private string A37CmnaRecep ;
		private string lblTextblockvendedor5_Jsonclick ;
		private string A38CiudadRecep ;
		private string lblTextblockfmapago4_Jsonclick ;
		private string A31RutRecep ;
		private string lblTextblockfmapago3_Jsonclick ;
		private string A34Contacto ;
		private string lblTextblockfmapago2_Jsonclick ;
		private string A33GiroRecep ;
		private string sMode68 ;
		private string lblTextblockmntneto_Jsonclick ;
		private string lblTextblockmntexe_Jsonclick ;
		private string lblTextblockiva_Jsonclick ;
		private string lblTextblockmnttotal_Jsonclick ;
		private string lblTitlereferencia_Jsonclick ;
		private string sMode25 ;
		private string bttBtn_enter_Jsonclick ;
		private string bttBtn_cancel_Jsonclick ;
		private string A601RutRecepCCS ;
		private string A602RznSocRecepCCS ;
		private string A35CorreoRecep ;
		private string A52UnmdItem ;
		private string hsh ;
		private string hsh2 ;
		private string sMode5 ;
		private string sEvt ;
		private string EvtGridId ;
		private string EvtRowId ;
		private string sEvtType ;
		private string endTrnMsgTxt ;
		private string endTrnMsgCod ;
		private string GXCCtl ;
		private string A62FolioRef ;
		private string A65RazonRef ;
		private string A48NmbItem ;
		private string A49DscItem ;
		private string A821DscItemAdic ;
		private string Gx_msg ;
		private string subGriddtesii_detalle_Linesclass ;
		private string ROClassString ;
		private string subGriddtesii_referencia_Linesclass ;
		private string sDynURL ;
		private string FormProcess ;
		private string bodyStyle ;
		private string GXt_char1 ;
		/// <summary>
		/// All four date fields, the Z and A versions of FchEmis and FchRef, are set to
		/// DateTime.MinValue by initialize.
		/// </summary>
		private DateTime Z16FchEmis ;
		private DateTime Z63FchRef ;
		private DateTime A16FchEmis ;
		private DateTime A63FchRef ;
		/// <summary>
		/// Of the bool fields, only n610SiiCodeSignature is written by initialize. Every other flag
		/// keeps the language default of false, the same value that initialize pairs with the value
		/// 4 for SiiCodeSignature and that every bool buffer starts with.
		/// </summary>
		private bool entryPointCalled ;
		private bool n610SiiCodeSignature ;
		private bool toggleJsOutput ;
		private bool wbLoad ;
		private bool wbEnd ;
		private bool wbStart ;
		private bool n139TotalDetalle ;
		private bool n43MntNeto ;
		private bool n45TasaIVA ;
		private bool n46IVA ;
		private bool n47MntTotal ;
		private bool n16FchEmis ;
		private bool n21RutEmisor ;
		private bool n22RznSocEmis ;
		private bool n23GiroEmis ;
		private bool n24ActEco ;
		private bool n25DirOrigen ;
		private bool n26CmnaOrigen ;
		private bool n27CiudadOrigen ;
		private bool n31RutRecep ;
		private bool n601RutRecepCCS ;
		private bool n32RznSocRecep ;
		private bool n602RznSocRecepCCS ;
		private bool n33GiroRecep ;
		private bool n34Contacto ;
		private bool n35CorreoRecep ;
		private bool n36DirRecep ;
		private bool n37CmnaRecep ;
		private bool n38CiudadRecep ;
		private bool n44MntExe ;
		private bool n20FmaPago ;
		private bool n67SiiEstado ;
		private bool n56MontoItem ;
		private bool n49DscItem ;
		private bool n821DscItemAdic ;
		private bool n50IndExe ;
		private bool n51QtyItem ;
		private bool n52UnmdItem ;
		private bool n53PrcItem ;
		private bool n63FchRef ;
		private bool n64CodRef ;
		private bool n65RazonRef ;
		private bool Gx_longc ;
		private bool returnInSub ;
		private bool wbErr ;
		/// <summary>
		/// These row and column fields are replaced by new objects in initialize. Code that keeps a
		/// reference to an older row or column will not see later changes to the field.
		/// </summary>
		private GXWebRow Griddtesii_detalleRow ;
		private GXWebRow Griddtesii_referenciaRow ;
		private GXWebColumn Griddtesii_detalleColumn ;
		private GXWebColumn Griddtesii_referenciaColumn ;
		/// <summary>
		/// From here on, the string fields are not assigned by initialize, including the aP
		/// parameters, AV16usrCross, AV18tbCountry, Gx_mode and every _Internalname and _Jsonclick
		/// name below. They stay null on a fresh instance until other code in the class sets them.
		/// </summary>
		private string aP0_tbCountry ;
		private string aP1_Gx_mode ;
		private string aP2_usrCross ;
		private string AV16usrCross ;
		private string AV18tbCountry ;
		private string Gx_mode ;
		/// <summary>
		/// Control internal names and the edt and cmb Jsonclick strings are paired per control.
		/// Only the Jsonclick strings declared in the earlier block are set to "" by initialize;
		/// these are not.
		/// </summary>
		private string bttBtn_cancel_Internalname ;
		private string bttBtn_enter_Internalname ;
		private string cmbCodRef_Internalname ;
		private string cmbCodRef_Jsonclick ;
		private string divSection2_Internalname ;
		private string edtCiudadOrigen_Internalname ;
		private string edtCiudadOrigen_Jsonclick ;
		private string edtCiudadRecep_Internalname ;
		private string edtCiudadRecep_Jsonclick ;
		private string edtCmnaOrigen_Internalname ;
		private string edtCmnaOrigen_Jsonclick ;
		private string edtCmnaRecep_Internalname ;
		private string edtCmnaRecep_Jsonclick ;
		private string edtContacto_Internalname ;
		private string edtContacto_Jsonclick ;
		private string edtDirOrigen_Internalname ;
		private string edtDirOrigen_Jsonclick ;
		private string edtDirRecep_Internalname ;
		private string edtDirRecep_Jsonclick ;
		private string edtDscItemAdic_Internalname ;
		private string edtDscItemAdic_Jsonclick ;
		private string edtDscItem_Internalname ;
		private string edtDscItem_Jsonclick ;
		private string edtFchEmis_Internalname ;
		private string edtFchEmis_Jsonclick ;
		private string edtFchRef_Internalname ;
		private string edtFchRef_Jsonclick ;
		private string edtFolioRef_Internalname ;
		private string edtFolioRef_Jsonclick ;
		private string edtFolio_Internalname ;
		private string edtFolio_Jsonclick ;
		private string edtGiroEmis_Internalname ;
		private string edtGiroEmis_Jsonclick ;
		private string edtGiroRecep_Internalname ;
		private string edtGiroRecep_Jsonclick ;
		private string edtIVA_Internalname ;
		private string edtIVA_Jsonclick ;
		private string edtMntExe_Internalname ;
		private string edtMntExe_Jsonclick ;
		private string edtMntNeto_Internalname ;
		private string edtMntNeto_Jsonclick ;
		private string edtMntTotal_Internalname ;
		private string edtMntTotal_Jsonclick ;
		private string edtMontoItem_Internalname ;
		private string edtMontoItem_Jsonclick ;
		private string edtNmbItem_Internalname ;
		private string edtNmbItem_Jsonclick ;
		private string edtNmbOrden_Internalname ;
		private string edtNmbOrden_Jsonclick ;
		private string edtPrcItem_Internalname ;
		private string edtPrcItem_Jsonclick ;
		private string edtQtyItem_Internalname ;
		private string edtQtyItem_Jsonclick ;
		private string edtRazonRef_Internalname ;
		private string edtRazonRef_Jsonclick ;
		private string edtRutEmisor_Internalname ;
		private string edtRutEmisor_Jsonclick ;
		private string edtRutRecep_Internalname ;
		private string edtRutRecep_Jsonclick ;
		private string edtRznSocEmis_Internalname ;
		private string edtRznSocEmis_Jsonclick ;
		private string edtRznSocRecep_Internalname ;
		private string edtRznSocRecep_Jsonclick ;
		private string edtTasaIVA_Internalname ;
		private string edtTasaIVA_Jsonclick ;
		private string edtTipoDTE_Internalname ;
		private string edtTipoDTE_Jsonclick ;
		private string edtTpoDocRef_Internalname ;
		private string edtTpoDocRef_Jsonclick ;
		private string edttbCountry_Internalname ;
		private string edttbCountry_Jsonclick ;
		private string grpGroupdata_Internalname ;
		private string imgBtn_cancel2_Internalname ;
		private string imgBtn_cancel2_separator_Internalname ;
		private string imgBtn_delete2_Internalname ;
		private string imgBtn_delete2_separator_Internalname ;
		private string imgBtn_enter2_Internalname ;
		private string imgBtn_enter2_separator_Internalname ;
		private string imgBtn_first_Internalname ;
		private string imgBtn_first_separator_Internalname ;
		private string imgBtn_last_Internalname ;
		private string imgBtn_last_separator_Internalname ;
		private string imgBtn_next_Internalname ;
		private string imgBtn_next_separator_Internalname ;
		private string imgBtn_previous_Internalname ;
		private string imgBtn_previous_separator_Internalname ;
		private string imgBtn_select_Internalname ;
		private string imgBtn_select_separator_Internalname ;
		private string lblTextblockfmapago2_Internalname ;
		private string lblTextblockfmapago3_Internalname ;
		private string lblTextblockfmapago4_Internalname ;
		private string lblTextblockfolio_Internalname ;
		private string lblTextblockiva_Internalname ;
		private string lblTextblockmntexe_Internalname ;
		private string lblTextblockmntneto_Internalname ;
		private string lblTextblockmnttotal_Internalname ;
		private string lblTextblockrutemisor2_Internalname ;
		private string lblTextblockrutemisor_Internalname ;
		private string lblTextblockvendedor2_Internalname ;
		private string lblTextblockvendedor3_Internalname ;
		private string lblTextblockvendedor4_Internalname ;
		private string lblTextblockvendedor5_Internalname ;
		private string lblTitlereferencia_Internalname ;
		private string lblTxtsoporte_Caption ;
		private string lblTxtsoporte_Internalname ;
		private string subGriddtesii_detalle_Class ;
		private string subGriddtesii_detalle_Header ;
		private string subGriddtesii_detalle_Internalname ;
		private string subGriddtesii_referencia_Class ;
		private string subGriddtesii_referencia_Header ;
		private string subGriddtesii_referencia_Internalname ;
		private string tblTable10_Internalname ;
		private string tblTable11_Internalname ;
		private string tblTable12_Internalname ;
		private string tblTable13_Internalname ;
		private string tblTable14_Internalname ;
		private string tblTable15_Internalname ;
		private string tblTable16_Internalname ;
		private string tblTable17_Internalname ;
		private string tblTable3_Internalname ;
		private string tblTable4_Internalname ;
		private string tblTable5_Internalname ;
		private string tblTable6_Internalname ;
		private string tblTable7_Internalname ;
		private string tblTable8_Internalname ;
		private string tblTable9_Internalname ;
		private string tblTablemain_Internalname ;
		private string tblTabletoolbar_Internalname ;
		/// <summary>
		/// The four providers are held through the IDataStoreProvider interface but are built as
		/// DataStoreProvider instances in initialize. Each is constructed from the context and its
		/// own dtefinanzas__ statement class.
		/// </summary>
		private IDataStoreProvider pr_appbravarex ;
		private IDataStoreProvider pr_lanrabex ;
		private IDataStoreProvider pr_usercore ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Array fields are declared in the same groups in which initialize allocates them. Each
		/// element type matches the scalar field its column corresponds to: for example,
		/// T00156_A45TasaIVA is int[] for the int A45TasaIVA, and T00156_A43MntNeto is long[] for
		/// the long A43MntNeto.
		/// </summary>
		private long[] T00159_A139TotalDetalle ;
		private bool[] T00159_n139TotalDetalle ;
		private short[] T001511_A14TipoDTE ;
		private long[] T001511_A15Folio ;
		private long[] T001511_A43MntNeto ;
		private bool[] T001511_n43MntNeto ;
		private int[] T001511_A45TasaIVA ;
		private bool[] T001511_n45TasaIVA ;
		private long[] T001511_A46IVA ;
		private bool[] T001511_n46IVA ;
		private long[] T001511_A47MntTotal ;
		private bool[] T001511_n47MntTotal ;
		private DateTime[] T001511_A16FchEmis ;
		private bool[] T001511_n16FchEmis ;
		private string[] T001511_A21RutEmisor ;
		private bool[] T001511_n21RutEmisor ;
		private string[] T001511_A22RznSocEmis ;
		private bool[] T001511_n22RznSocEmis ;
		private string[] T001511_A23GiroEmis ;
		private bool[] T001511_n23GiroEmis ;
		private int[] T001511_A24ActEco ;
		private bool[] T001511_n24ActEco ;
		private string[] T001511_A25DirOrigen ;
		private bool[] T001511_n25DirOrigen ;
		private string[] T001511_A26CmnaOrigen ;
		private bool[] T001511_n26CmnaOrigen ;
		private string[] T001511_A27CiudadOrigen ;
		private bool[] T001511_n27CiudadOrigen ;
		private string[] T001511_A31RutRecep ;
		private bool[] T001511_n31RutRecep ;
		private string[] T001511_A601RutRecepCCS ;
		private bool[] T001511_n601RutRecepCCS ;
		private string[] T001511_A32RznSocRecep ;
		private bool[] T001511_n32RznSocRecep ;
		private string[] T001511_A602RznSocRecepCCS ;
		private bool[] T001511_n602RznSocRecepCCS ;
		private string[] T001511_A33GiroRecep ;
		private bool[] T001511_n33GiroRecep ;
		private string[] T001511_A34Contacto ;
		private bool[] T001511_n34Contacto ;
		private string[] T001511_A35CorreoRecep ;
		private bool[] T001511_n35CorreoRecep ;
		private string[] T001511_A36DirRecep ;
		private bool[] T001511_n36DirRecep ;
		private string[] T001511_A37CmnaRecep ;
		private bool[] T001511_n37CmnaRecep ;
		private string[] T001511_A38CiudadRecep ;
		private bool[] T001511_n38CiudadRecep ;
		private long[] T001511_A44MntExe ;
		private bool[] T001511_n44MntExe ;
		private short[] T001511_A20FmaPago ;
		private bool[] T001511_n20FmaPago ;
		private string[] T001511_A67SiiEstado ;
		private bool[] T001511_n67SiiEstado ;
		private short[] T001511_A610SiiCodeSignature ;
		private bool[] T001511_n610SiiCodeSignature ;
		private string[] T001511_A1tbCountry ;
		private long[] T001511_A139TotalDetalle ;
		private bool[] T001511_n139TotalDetalle ;
		private long[] T001513_A139TotalDetalle ;
		private bool[] T001513_n139TotalDetalle ;
		private string[] T001514_A1tbCountry ;
		private short[] T001514_A14TipoDTE ;
		private long[] T001514_A15Folio ;
		private short[] T00157_A14TipoDTE ;
		private long[] T00157_A15Folio ;
		private long[] T00157_A43MntNeto ;
		private bool[] T00157_n43MntNeto ;
		private int[] T00157_A45TasaIVA ;
		private bool[] T00157_n45TasaIVA ;
		private long[] T00157_A46IVA ;
		private bool[] T00157_n46IVA ;
		private long[] T00157_A47MntTotal ;
		private bool[] T00157_n47MntTotal ;
		private DateTime[] T00157_A16FchEmis ;
		private bool[] T00157_n16FchEmis ;
		private string[] T00157_A21RutEmisor ;
		private bool[] T00157_n21RutEmisor ;
		private string[] T00157_A22RznSocEmis ;
		private bool[] T00157_n22RznSocEmis ;
		private string[] T00157_A23GiroEmis ;
		private bool[] T00157_n23GiroEmis ;
		private int[] T00157_A24ActEco ;
		private bool[] T00157_n24ActEco ;
		private string[] T00157_A25DirOrigen ;
		private bool[] T00157_n25DirOrigen ;
		private string[] T00157_A26CmnaOrigen ;
		private bool[] T00157_n26CmnaOrigen ;
		private string[] T00157_A27CiudadOrigen ;
		private bool[] T00157_n27CiudadOrigen ;
		private string[] T00157_A31RutRecep ;
		private bool[] T00157_n31RutRecep ;
		private string[] T00157_A601RutRecepCCS ;
		private bool[] T00157_n601RutRecepCCS ;
		private string[] T00157_A32RznSocRecep ;
		private bool[] T00157_n32RznSocRecep ;
		private string[] T00157_A602RznSocRecepCCS ;
		private bool[] T00157_n602RznSocRecepCCS ;
		private string[] T00157_A33GiroRecep ;
		private bool[] T00157_n33GiroRecep ;
		private string[] T00157_A34Contacto ;
		private bool[] T00157_n34Contacto ;
		private string[] T00157_A35CorreoRecep ;
		private bool[] T00157_n35CorreoRecep ;
		private string[] T00157_A36DirRecep ;
		private bool[] T00157_n36DirRecep ;
		private string[] T00157_A37CmnaRecep ;
		private bool[] T00157_n37CmnaRecep ;
		private string[] T00157_A38CiudadRecep ;
		private bool[] T00157_n38CiudadRecep ;
		private long[] T00157_A44MntExe ;
		private bool[] T00157_n44MntExe ;
		private short[] T00157_A20FmaPago ;
		private bool[] T00157_n20FmaPago ;
		private string[] T00157_A67SiiEstado ;
		private bool[] T00157_n67SiiEstado ;
		private short[] T00157_A610SiiCodeSignature ;
		private bool[] T00157_n610SiiCodeSignature ;
		private string[] T00157_A1tbCountry ;
		private string[] T001515_A1tbCountry ;
		private short[] T001515_A14TipoDTE ;
		private long[] T001515_A15Folio ;
		private string[] T001516_A1tbCountry ;
		private short[] T001516_A14TipoDTE ;
		private long[] T001516_A15Folio ;
		private short[] T00156_A14TipoDTE ;
		private long[] T00156_A15Folio ;
		private long[] T00156_A43MntNeto ;
		private bool[] T00156_n43MntNeto ;
		private int[] T00156_A45TasaIVA ;
		private bool[] T00156_n45TasaIVA ;
		private long[] T00156_A46IVA ;
		private bool[] T00156_n46IVA ;
		private long[] T00156_A47MntTotal ;
		private bool[] T00156_n47MntTotal ;
		private DateTime[] T00156_A16FchEmis ;
		private bool[] T00156_n16FchEmis ;
		private string[] T00156_A21RutEmisor ;
		private bool[] T00156_n21RutEmisor ;
		private string[] T00156_A22RznSocEmis ;
		private bool[] T00156_n22RznSocEmis ;
		private string[] T00156_A23GiroEmis ;
		private bool[] T00156_n23GiroEmis ;
		private int[] T00156_A24ActEco ;
		private bool[] T00156_n24ActEco ;
		private string[] T00156_A25DirOrigen ;
		private bool[] T00156_n25DirOrigen ;
		private string[] T00156_A26CmnaOrigen ;
		private bool[] T00156_n26CmnaOrigen ;
		private string[] T00156_A27CiudadOrigen ;
		private bool[] T00156_n27CiudadOrigen ;
		private string[] T00156_A31RutRecep ;
		private bool[] T00156_n31RutRecep ;
		private string[] T00156_A601RutRecepCCS ;
		private bool[] T00156_n601RutRecepCCS ;
		private string[] T00156_A32RznSocRecep ;
		private bool[] T00156_n32RznSocRecep ;
		private string[] T00156_A602RznSocRecepCCS ;
		private bool[] T00156_n602RznSocRecepCCS ;
		private string[] T00156_A33GiroRecep ;
		private bool[] T00156_n33GiroRecep ;
		private string[] T00156_A34Contacto ;
		private bool[] T00156_n34Contacto ;
		private string[] T00156_A35CorreoRecep ;
		private bool[] T00156_n35CorreoRecep ;
		private string[] T00156_A36DirRecep ;
		private bool[] T00156_n36DirRecep ;
		private string[] T00156_A37CmnaRecep ;
		private bool[] T00156_n37CmnaRecep ;
		private string[] T00156_A38CiudadRecep ;
		private bool[] T00156_n38CiudadRecep ;
		private long[] T00156_A44MntExe ;
		private bool[] T00156_n44MntExe ;
		private short[] T00156_A20FmaPago ;
		private bool[] T00156_n20FmaPago ;
		private string[] T00156_A67SiiEstado ;
		private bool[] T00156_n67SiiEstado ;
		private short[] T00156_A610SiiCodeSignature ;
		private bool[] T00156_n610SiiCodeSignature ;
		private string[] T00156_A1tbCountry ;
		private long[] T001521_A139TotalDetalle ;
		private bool[] T001521_n139TotalDetalle ;
		private string[] T001522_A1tbCountry ;
		private short[] T001522_A14TipoDTE ;
		private long[] T001522_A15Folio ;
		private short[] T001522_A611DTEAvisoID ;
		private string[] T001523_A1tbCountry ;
		private short[] T001523_A14TipoDTE ;
		private long[] T001523_A15Folio ;
		private short[] T001523_A457DTEEventoID ;
		private string[] T001524_A1tbCountry ;
		private short[] T001524_A14TipoDTE ;
		private long[] T001524_A15Folio ;
		private string[] T001524_A6DTEName ;
		private string[] T001526_A1tbCountry ;
		private short[] T001526_A14TipoDTE ;
		private long[] T001526_A15Folio ;
		private short[] T001527_A14TipoDTE ;
		private long[] T001527_A15Folio ;
		private short[] T001527_A584NmbOrden ;
		private string[] T001527_A48NmbItem ;
		private long[] T001527_A56MontoItem ;
		private bool[] T001527_n56MontoItem ;
		private string[] T001527_A49DscItem ;
		private bool[] T001527_n49DscItem ;
		private string[] T001527_A821DscItemAdic ;
		private bool[] T001527_n821DscItemAdic ;
		private short[] T001527_A50IndExe ;
		private bool[] T001527_n50IndExe ;
		private long[] T001527_A51QtyItem ;
		private bool[] T001527_n51QtyItem ;
		private string[] T001527_A52UnmdItem ;
		private bool[] T001527_n52UnmdItem ;
		private long[] T001527_A53PrcItem ;
		private bool[] T001527_n53PrcItem ;
		private string[] T001527_A1tbCountry ;
		private string[] T001528_A1tbCountry ;
		private short[] T001528_A14TipoDTE ;
		private long[] T001528_A15Folio ;
		private short[] T001528_A584NmbOrden ;
		private string[] T001528_A48NmbItem ;
		private short[] T00155_A14TipoDTE ;
		private long[] T00155_A15Folio ;
		private short[] T00155_A584NmbOrden ;
		private string[] T00155_A48NmbItem ;
		private long[] T00155_A56MontoItem ;
		private bool[] T00155_n56MontoItem ;
		private string[] T00155_A49DscItem ;
		private bool[] T00155_n49DscItem ;
		private string[] T00155_A821DscItemAdic ;
		private bool[] T00155_n821DscItemAdic ;
		private short[] T00155_A50IndExe ;
		private bool[] T00155_n50IndExe ;
		private long[] T00155_A51QtyItem ;
		private bool[] T00155_n51QtyItem ;
		private string[] T00155_A52UnmdItem ;
		private bool[] T00155_n52UnmdItem ;
		private long[] T00155_A53PrcItem ;
		private bool[] T00155_n53PrcItem ;
		private string[] T00155_A1tbCountry ;
		private short[] T00154_A14TipoDTE ;
		private long[] T00154_A15Folio ;
		private short[] T00154_A584NmbOrden ;
		private string[] T00154_A48NmbItem ;
		private long[] T00154_A56MontoItem ;
		private bool[] T00154_n56MontoItem ;
		private string[] T00154_A49DscItem ;
		private bool[] T00154_n49DscItem ;
		private string[] T00154_A821DscItemAdic ;
		private bool[] T00154_n821DscItemAdic ;
		private short[] T00154_A50IndExe ;
		private bool[] T00154_n50IndExe ;
		private long[] T00154_A51QtyItem ;
		private bool[] T00154_n51QtyItem ;
		private string[] T00154_A52UnmdItem ;
		private bool[] T00154_n52UnmdItem ;
		private long[] T00154_A53PrcItem ;
		private bool[] T00154_n53PrcItem ;
		private string[] T00154_A1tbCountry ;
		private string[] T001532_A1tbCountry ;
		private short[] T001532_A14TipoDTE ;
		private long[] T001532_A15Folio ;
		private short[] T001532_A584NmbOrden ;
		private string[] T001532_A48NmbItem ;
		private short[] T001533_A14TipoDTE ;
		private long[] T001533_A15Folio ;
		private short[] T001533_A61TpoDocRef ;
		private string[] T001533_A62FolioRef ;
		private DateTime[] T001533_A63FchRef ;
		private bool[] T001533_n63FchRef ;
		private short[] T001533_A64CodRef ;
		private bool[] T001533_n64CodRef ;
		private string[] T001533_A65RazonRef ;
		private bool[] T001533_n65RazonRef ;
		private string[] T001533_A1tbCountry ;
		private string[] T001534_A1tbCountry ;
		private short[] T001534_A14TipoDTE ;
		private long[] T001534_A15Folio ;
		private short[] T001534_A61TpoDocRef ;
		private string[] T001534_A62FolioRef ;
		private short[] T00153_A14TipoDTE ;
		private long[] T00153_A15Folio ;
		private short[] T00153_A61TpoDocRef ;
		private string[] T00153_A62FolioRef ;
		private DateTime[] T00153_A63FchRef ;
		private bool[] T00153_n63FchRef ;
		private short[] T00153_A64CodRef ;
		private bool[] T00153_n64CodRef ;
		private string[] T00153_A65RazonRef ;
		private bool[] T00153_n65RazonRef ;
		private string[] T00153_A1tbCountry ;
		private short[] T00152_A14TipoDTE ;
		private long[] T00152_A15Folio ;
		private short[] T00152_A61TpoDocRef ;
		private string[] T00152_A62FolioRef ;
		private DateTime[] T00152_A63FchRef ;
		private bool[] T00152_n63FchRef ;
		private short[] T00152_A64CodRef ;
		private bool[] T00152_n64CodRef ;
		private string[] T00152_A65RazonRef ;
		private bool[] T00152_n65RazonRef ;
		private string[] T00152_A1tbCountry ;
		private string[] T001538_A1tbCountry ;
		private short[] T001538_A14TipoDTE ;
		private long[] T001538_A15Folio ;
		private short[] T001538_A61TpoDocRef ;
		private string[] T001538_A62FolioRef ;
		/// <summary>
		/// None of the five IGxDataStore fields is assigned by initialize. The providers there are
		/// built from the context and a statement class, not from these fields.
		/// </summary>
		private IGxDataStore dsDataStore1 ;
		private IGxDataStore dsAppBravarex ;
		private IGxDataStore dsDefault ;
		private IGxDataStore dsLanrabex ;
		private IGxDataStore dsUserCore ;
		/// <summary>
		/// cmbCodRef is not created in initialize, unlike Form and the grids, so on a fresh
		/// instance it is null until other code in the class assigns it.
		/// </summary>
		private GXCombobox cmbCodRef ;
		private GXWebForm Form ;
		/// <summary>
		/// The two GXProperties bags are created anew on each initialize call, each alongside its
		/// hash string, hsh or hsh2.
		/// </summary>
		private GXProperties forbiddenHiddens ;
		private GXProperties forbiddenHiddens2 ;
		/// <summary>
		/// The grid containers are built with the request context in initialize, so they belong to
		/// the context the instance holds at that call.
		/// </summary>
		private GXWebGrid Griddtesii_detalleContainer ;
		private GXWebGrid Griddtesii_referenciaContainer ;
		/// <summary>
		/// AV12TrnContext, of type wwpbaseobjects.SdtWWPTransactionContext, is not set in
		/// initialize and stays null on a fresh instance.
		/// </summary>
		private wwpbaseobjects.SdtWWPTransactionContext AV12TrnContext ;
		/// <summary>
		/// AV19WebSession is filled from context.GetSession() during initialize and is held through
		/// the IGxSession interface.
		/// </summary>
		private IGxSession AV19WebSession ;
	}

}
