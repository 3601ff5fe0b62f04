/*
 * Resets the state of the dtenotacredito web form to empty, zero or minimum-date starting values
 * and builds the objects it uses for the page, its two grids, the session and data access. Record
 * fields come in prefixed families (A, Z, i, n and wcpO) that are each reset like their partners.
 * One-element arrays are created as result buffers, one group per database statement. Those arrays
 * are handed by reference to the pr_default provider, so they must exist before it is built. A few
 * key and signature fields are set again after the providers, and those later values are the ones
 * that stay.
 */
using System;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Data.NTier;

namespace GeneXus.Programs
{
   public partial class dtenotacredito : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Runs every step in a fixed order: scalar fields first, then buffer arrays, then the four
      /// providers, then key defaults. The provider table at the end captures the array objects
      /// themselves, not copies of their contents. If a buffer array were reassigned after that
      /// point, the provider would keep filling the old array and the field would never see fetched
      /// values.
      /// </summary>
      public override void initialize()
      {
         // Strings here start as "" rather than null, so later code that concatenates or compares
         // them does not have to test for null first.
         sPrefix = "";
         // The wcpO-prefixed fields are reset alongside the others; they start empty like the
         // matching A-prefixed fields.
         wcpOA1tbCountry = "";
         wcpOGx_mode = "";
         wcpOAV16usrCross = "";
         wcpOAV17usrDealer = "";
         // Each Z-prefixed field starts with the same empty value as its A-prefixed partner. For
         // example, both Z16FchEmis and A16FchEmis start at DateTime.MinValue.
         Z1tbCountry = "";
         Z67SiiEstado = "";
         // Every date field set in this method, whether Z, A or buffer, starts at
         // DateTime.MinValue rather than a real date.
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
         Z69SiiUsrDealer = "";
         Z68SiiUsrCross = "";
         Z48NmbItem = "";
         Z49DscItem = "";
         Z821DscItemAdic = "";
         Z52UnmdItem = "";
         Z62FolioRef = "";
         // The reference date follows the same rule as the header date: Z63FchRef and A63FchRef
         // both begin at DateTime.MinValue.
         Z63FchRef = DateTime.MinValue;
         Z65RazonRef = "";
         // The command buffer and both copies of the first web parameter start empty, so reading
         // them before any request data arrives yields "" and not null.
         scmdbuf = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         // A68SiiUsrCross is reset here, apart from the other A-prefixed header fields further
         // down; its Z copy was cleared above and its i copy is cleared near the grid rows.
         A68SiiUsrCross = "";
         GXKey = "";
         PreviousTooltip = "";
         PreviousCaption = "";
         // A new GXWebForm is created for every initialize call, so form state does not carry over
         // from an earlier pass through this method.
         Form = new GXWebForm();
         GX_FocusControl = "";
         sStyleString = "";
         // Each *_Jsonclick field for labels, image buttons and buttons starts as an empty string.
         // That includes eight image buttons, from first to delete2, each with a separator field,
         // which makes sixteen fields.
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
         // The issuer header fields (A22 to A27, then A21) are cleared one by one, interleaved
         // with their label click strings, and in the same way as their Z copies above.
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
         // The detail grid container is built with the current context, so it is tied to this
         // request rather than shared.
         Griddtesii_detalleContainer = new GXWebGrid(context);
         // sMode68, sMode25 and sMode5 are separate mode strings that all start empty.
         sMode68 = "";
         lblTextblockmntneto_Jsonclick = "";
         lblTextblockmntexe_Jsonclick = "";
         lblTextblockiva_Jsonclick = "";
         lblTextblockmnttotal_Jsonclick = "";
         lblTitlereferencia_Jsonclick = "";
         // The reference grid gets its own container, also bound to the current context and kept
         // apart from the detail grid.
         Griddtesii_referenciaContainer = new GXWebGrid(context);
         sMode25 = "";
         bttBtn_enter_Jsonclick = "";
         bttBtn_cancel_Jsonclick = "";
         bttBtn_delete_Jsonclick = "";
         A29MontoEnLetras = "";
         A35CorreoRecep = "";
         A39Patente = "";
         A40RutTrans = "";
         A41RutChofer = "";
         A42NombreChofer = "";
         A69SiiUsrDealer = "";
         A67SiiEstado = "";
         A506SiiUsrALias = "";
         A52UnmdItem = "";
         // forbiddenHiddens starts as an empty property set, and hsh starts as an empty string.
         forbiddenHiddens = new GXProperties();
         hsh = "";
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
         // The access object is created with the current context.
         AV22sdtAcceso = new SdtSdtAcceso(context);
         // The session is fetched from the context once, here, and kept in AV23Websession for the
         // rest of the object's life.
         AV23Websession = context.GetSession();
         AV21Usuario = "";
         // AV24UsrTipoNC is numeric and starts at 0, while the user name beside it starts as "".
         AV24UsrTipoNC = 0;
         Gx_msg = "";
         GXt_char1 = "";
         Z506SiiUsrALias = "";
         // Each statement's buffers come in pairs: a one-element value array and a one-element
         // bool array. Because arrays are reference types, the provider can write a fetched value
         // into element 0, and this class reads it from there. String buffers start as {""} and
         // bool flags as {false}.
         T000O8_A506SiiUsrALias = new string[] { "" } ;
         T000O8_n506SiiUsrALias = new bool[] { false } ;
         // T000O10 returns TotalDetalle and its flag, which are the two buffers in slot 7 of the
         // pr_default table. T000O15 and T000O23 bind the same pair of columns.
         T000O10_A139TotalDetalle = new long[1] ;
         T000O10_n139TotalDetalle = new bool[] {false} ;
         // T000O12 has the widest buffer set: the 75 header buffers of T000O6 and T000O7, plus
         // SiiUsrALias and TotalDetalle with their flags. That gives 75 + 4 = 79 buffers in slot
         // 8.
         T000O12_A15Folio = new long[1] ;
         T000O12_A14TipoDTE = new short[1] ;
         T000O12_A67SiiEstado = new string[] { "" } ;
         T000O12_n67SiiEstado = new bool[] {false} ;
         T000O12_A43MntNeto = new long[1] ;
         T000O12_n43MntNeto = new bool[] {false} ;
         T000O12_A46IVA = new long[1] ;
         T000O12_n46IVA = new bool[] {false} ;
         T000O12_A47MntTotal = new long[1] ;
         T000O12_n47MntTotal = new bool[] {false} ;
         // Numeric buffers such as new long[1] or new short[1] start at 0 by default. Only the
         // date buffers need an explicit DateTime.MinValue.
         T000O12_A16FchEmis = new DateTime[] {DateTime.MinValue} ;
         T000O12_n16FchEmis = new bool[] {false} ;
         T000O12_A17TipoDespacho = new short[1] ;
         T000O12_n17TipoDespacho = new bool[] {false} ;
         T000O12_A18IndTraslado = new short[1] ;
         T000O12_n18IndTraslado = new bool[] {false} ;
         T000O12_A19IndServicio = new short[1] ;
         T000O12_n19IndServicio = new bool[] {false} ;
         T000O12_A20FmaPago = new short[1] ;
         T000O12_n20FmaPago = new bool[] {false} ;
         T000O12_A21RutEmisor = new string[] { "" } ;
         T000O12_n21RutEmisor = new bool[] {false} ;
         T000O12_A22RznSocEmis = new string[] { "" } ;
         T000O12_n22RznSocEmis = new bool[] {false} ;
         T000O12_A23GiroEmis = new string[] { "" } ;
         T000O12_n23GiroEmis = new bool[] {false} ;
         T000O12_A24ActEco = new int[1] ;
         T000O12_n24ActEco = new bool[] {false} ;
         T000O12_A25DirOrigen = new string[] { "" } ;
         T000O12_n25DirOrigen = new bool[] {false} ;
         T000O12_A26CmnaOrigen = new string[] { "" } ;
         T000O12_n26CmnaOrigen = new bool[] {false} ;
         T000O12_A27CiudadOrigen = new string[] { "" } ;
         T000O12_n27CiudadOrigen = new bool[] {false} ;
         T000O12_A28FolioInterno = new long[1] ;
         T000O12_n28FolioInterno = new bool[] {false} ;
         T000O12_A29MontoEnLetras = new string[] { "" } ;
         T000O12_n29MontoEnLetras = new bool[] {false} ;
         T000O12_A30Vendedor = new string[] { "" } ;
         T000O12_n30Vendedor = new bool[] {false} ;
         T000O12_A31RutRecep = new string[] { "" } ;
         T000O12_n31RutRecep = new bool[] {false} ;
         T000O12_A32RznSocRecep = new string[] { "" } ;
         T000O12_n32RznSocRecep = new bool[] {false} ;
         T000O12_A33GiroRecep = new string[] { "" } ;
         T000O12_n33GiroRecep = new bool[] {false} ;
         T000O12_A34Contacto = new string[] { "" } ;
         T000O12_n34Contacto = new bool[] {false} ;
         T000O12_A35CorreoRecep = new string[] { "" } ;
         T000O12_n35CorreoRecep = new bool[] {false} ;
         T000O12_A36DirRecep = new string[] { "" } ;
         T000O12_n36DirRecep = new bool[] {false} ;
         T000O12_A37CmnaRecep = new string[] { "" } ;
         T000O12_n37CmnaRecep = new bool[] {false} ;
         T000O12_A38CiudadRecep = new string[] { "" } ;
         T000O12_n38CiudadRecep = new bool[] {false} ;
         T000O12_A39Patente = new string[] { "" } ;
         T000O12_n39Patente = new bool[] {false} ;
         T000O12_A40RutTrans = new string[] { "" } ;
         T000O12_n40RutTrans = new bool[] {false} ;
         T000O12_A41RutChofer = new string[] { "" } ;
         T000O12_n41RutChofer = new bool[] {false} ;
         T000O12_A42NombreChofer = new string[] { "" } ;
         T000O12_n42NombreChofer = new bool[] {false} ;
         T000O12_A44MntExe = new long[1] ;
         T000O12_n44MntExe = new bool[] {false} ;
         T000O12_A45TasaIVA = new int[1] ;
         T000O12_n45TasaIVA = new bool[] {false} ;
         T000O12_A506SiiUsrALias = new string[] { "" } ;
         T000O12_n506SiiUsrALias = new bool[] {false} ;
         T000O12_A69SiiUsrDealer = new string[] { "" } ;
         T000O12_n69SiiUsrDealer = new bool[] {false} ;
         T000O12_A610SiiCodeSignature = new short[1] ;
         T000O12_n610SiiCodeSignature = new bool[] {false} ;
         T000O12_A1tbCountry = new string[] { "" } ;
         T000O12_A68SiiUsrCross = new string[] { "" } ;
         T000O12_n68SiiUsrCross = new bool[] {false} ;
         T000O12_A139TotalDetalle = new long[1] ;
         T000O12_n139TotalDetalle = new bool[] {false} ;
         // T000O13 binds only the alias and its flag, the same shape as T000O8 and T000O24.
         T000O13_A506SiiUsrALias = new string[] { "" } ;
         T000O13_n506SiiUsrALias = new bool[] { false } ;
         T000O15_A139TotalDetalle = new long[1] ;
         T000O15_n139TotalDetalle = new bool[] {false} ;
         // T000O16 binds three key columns (country, TipoDTE, Folio) in that order. T000O17,
         // T000O18 and T000O29 bind the same shape.
         T000O16_A1tbCountry = new string[] {""} ;
         T000O16_A14TipoDTE = new short[1] ;
         T000O16_A15Folio = new long[1] ;
         // T000O7 binds the same 75 header buffers as T000O6, in the same order, starting with
         // Folio then TipoDTE.
         T000O7_A15Folio = new long[1] ;
         T000O7_A14TipoDTE = new short[1] ;
         T000O7_A67SiiEstado = new string[] { "" } ;
         T000O7_n67SiiEstado = new bool[] {false} ;
         T000O7_A43MntNeto = new long[1] ;
         T000O7_n43MntNeto = new bool[] {false} ;
         T000O7_A46IVA = new long[1] ;
         T000O7_n46IVA = new bool[] {false} ;
         T000O7_A47MntTotal = new long[1] ;
         T000O7_n47MntTotal = new bool[] {false} ;
         T000O7_A16FchEmis = new DateTime[] {DateTime.MinValue} ;
         T000O7_n16FchEmis = new bool[] {false} ;
         T000O7_A17TipoDespacho = new short[1] ;
         T000O7_n17TipoDespacho = new bool[] {false} ;
         T000O7_A18IndTraslado = new short[1] ;
         T000O7_n18IndTraslado = new bool[] {false} ;
         T000O7_A19IndServicio = new short[1] ;
         T000O7_n19IndServicio = new bool[] {false} ;
         T000O7_A20FmaPago = new short[1] ;
         T000O7_n20FmaPago = new bool[] {false} ;
         T000O7_A21RutEmisor = new string[] { "" } ;
         T000O7_n21RutEmisor = new bool[] {false} ;
         T000O7_A22RznSocEmis = new string[] { "" } ;
         T000O7_n22RznSocEmis = new bool[] {false} ;
         T000O7_A23GiroEmis = new string[] { "" } ;
         T000O7_n23GiroEmis = new bool[] {false} ;
         T000O7_A24ActEco = new int[1] ;
         T000O7_n24ActEco = new bool[] {false} ;
         T000O7_A25DirOrigen = new string[] { "" } ;
         T000O7_n25DirOrigen = new bool[] {false} ;
         T000O7_A26CmnaOrigen = new string[] { "" } ;
         T000O7_n26CmnaOrigen = new bool[] {false} ;
         T000O7_A27CiudadOrigen = new string[] { "" } ;
         T000O7_n27CiudadOrigen = new bool[] {false} ;
         T000O7_A28FolioInterno = new long[1] ;
         T000O7_n28FolioInterno = new bool[] {false} ;
         T000O7_A29MontoEnLetras = new string[] { "" } ;
         T000O7_n29MontoEnLetras = new bool[] {false} ;
         T000O7_A30Vendedor = new string[] { "" } ;
         T000O7_n30Vendedor = new bool[] {false} ;
         T000O7_A31RutRecep = new string[] { "" } ;
         T000O7_n31RutRecep = new bool[] {false} ;
         T000O7_A32RznSocRecep = new string[] { "" } ;
         T000O7_n32RznSocRecep = new bool[] {false} ;
         T000O7_A33GiroRecep = new string[] { "" } ;
         T000O7_n33GiroRecep = new bool[] {false} ;
         T000O7_A34Contacto = new string[] { "" } ;
         T000O7_n34Contacto = new bool[] {false} ;
         T000O7_A35CorreoRecep = new string[] { "" } ;
         T000O7_n35CorreoRecep = new bool[] {false} ;
         T000O7_A36DirRecep = new string[] { "" } ;
         T000O7_n36DirRecep = new bool[] {false} ;
         T000O7_A37CmnaRecep = new string[] { "" } ;
         T000O7_n37CmnaRecep = new bool[] {false} ;
         T000O7_A38CiudadRecep = new string[] { "" } ;
         T000O7_n38CiudadRecep = new bool[] {false} ;
         T000O7_A39Patente = new string[] { "" } ;
         T000O7_n39Patente = new bool[] {false} ;
         T000O7_A40RutTrans = new string[] { "" } ;
         T000O7_n40RutTrans = new bool[] {false} ;
         T000O7_A41RutChofer = new string[] { "" } ;
         T000O7_n41RutChofer = new bool[] {false} ;
         T000O7_A42NombreChofer = new string[] { "" } ;
         T000O7_n42NombreChofer = new bool[] {false} ;
         T000O7_A44MntExe = new long[1] ;
         T000O7_n44MntExe = new bool[] {false} ;
         T000O7_A45TasaIVA = new int[1] ;
         T000O7_n45TasaIVA = new bool[] {false} ;
         T000O7_A69SiiUsrDealer = new string[] { "" } ;
         T000O7_n69SiiUsrDealer = new bool[] {false} ;
         T000O7_A610SiiCodeSignature = new short[1] ;
         T000O7_n610SiiCodeSignature = new bool[] {false} ;
         T000O7_A1tbCountry = new string[] { "" } ;
         T000O7_A68SiiUsrCross = new string[] { "" } ;
         T000O7_n68SiiUsrCross = new bool[] {false} ;
         // T000O17 and T000O18 each bind only the three key columns, with country first.
         T000O17_A1tbCountry = new string[] {""} ;
         T000O17_A14TipoDTE = new short[1] ;
         T000O17_A15Folio = new long[1] ;
         T000O18_A1tbCountry = new string[] {""} ;
         T000O18_A14TipoDTE = new short[1] ;
         T000O18_A15Folio = new long[1] ;
         // T000O6 binds the header buffers and is slot 4 of the pr_default table. Its order starts
         // Folio, TipoDTE and ends with the country, SiiUsrCross and its flag.
         T000O6_A15Folio = new long[1] ;
         T000O6_A14TipoDTE = new short[1] ;
         T000O6_A67SiiEstado = new string[] { "" } ;
         T000O6_n67SiiEstado = new bool[] {false} ;
         T000O6_A43MntNeto = new long[1] ;
         T000O6_n43MntNeto = new bool[] {false} ;
         T000O6_A46IVA = new long[1] ;
         T000O6_n46IVA = new bool[] {false} ;
         T000O6_A47MntTotal = new long[1] ;
         T000O6_n47MntTotal = new bool[] {false} ;
         T000O6_A16FchEmis = new DateTime[] {DateTime.MinValue} ;
         T000O6_n16FchEmis = new bool[] {false} ;
         T000O6_A17TipoDespacho = new short[1] ;
         T000O6_n17TipoDespacho = new bool[] {false} ;
         T000O6_A18IndTraslado = new short[1] ;
         T000O6_n18IndTraslado = new bool[] {false} ;
         T000O6_A19IndServicio = new short[1] ;
         T000O6_n19IndServicio = new bool[] {false} ;
         T000O6_A20FmaPago = new short[1] ;
         T000O6_n20FmaPago = new bool[] {false} ;
         T000O6_A21RutEmisor = new string[] { "" } ;
         T000O6_n21RutEmisor = new bool[] {false} ;
         T000O6_A22RznSocEmis = new string[] { "" } ;
         T000O6_n22RznSocEmis = new bool[] {false} ;
         T000O6_A23GiroEmis = new string[] { "" } ;
         T000O6_n23GiroEmis = new bool[] {false} ;
         T000O6_A24ActEco = new int[1] ;
         T000O6_n24ActEco = new bool[] {false} ;
         T000O6_A25DirOrigen = new string[] { "" } ;
         T000O6_n25DirOrigen = new bool[] {false} ;
         T000O6_A26CmnaOrigen = new string[] { "" } ;
         T000O6_n26CmnaOrigen = new bool[] {false} ;
         T000O6_A27CiudadOrigen = new string[] { "" } ;
         T000O6_n27CiudadOrigen = new bool[] {false} ;
         T000O6_A28FolioInterno = new long[1] ;
         T000O6_n28FolioInterno = new bool[] {false} ;
         T000O6_A29MontoEnLetras = new string[] { "" } ;
         T000O6_n29MontoEnLetras = new bool[] {false} ;
         T000O6_A30Vendedor = new string[] { "" } ;
         T000O6_n30Vendedor = new bool[] {false} ;
         T000O6_A31RutRecep = new string[] { "" } ;
         T000O6_n31RutRecep = new bool[] {false} ;
         T000O6_A32RznSocRecep = new string[] { "" } ;
         T000O6_n32RznSocRecep = new bool[] {false} ;
         T000O6_A33GiroRecep = new string[] { "" } ;
         T000O6_n33GiroRecep = new bool[] {false} ;
         T000O6_A34Contacto = new string[] { "" } ;
         T000O6_n34Contacto = new bool[] {false} ;
         T000O6_A35CorreoRecep = new string[] { "" } ;
         T000O6_n35CorreoRecep = new bool[] {false} ;
         T000O6_A36DirRecep = new string[] { "" } ;
         T000O6_n36DirRecep = new bool[] {false} ;
         T000O6_A37CmnaRecep = new string[] { "" } ;
         T000O6_n37CmnaRecep = new bool[] {false} ;
         T000O6_A38CiudadRecep = new string[] { "" } ;
         T000O6_n38CiudadRecep = new bool[] {false} ;
         T000O6_A39Patente = new string[] { "" } ;
         T000O6_n39Patente = new bool[] {false} ;
         T000O6_A40RutTrans = new string[] { "" } ;
         T000O6_n40RutTrans = new bool[] {false} ;
         T000O6_A41RutChofer = new string[] { "" } ;
         T000O6_n41RutChofer = new bool[] {false} ;
         T000O6_A42NombreChofer = new string[] { "" } ;
         T000O6_n42NombreChofer = new bool[] {false} ;
         T000O6_A44MntExe = new long[1] ;
         T000O6_n44MntExe = new bool[] {false} ;
         T000O6_A45TasaIVA = new int[1] ;
         T000O6_n45TasaIVA = new bool[] {false} ;
         T000O6_A69SiiUsrDealer = new string[] { "" } ;
         T000O6_n69SiiUsrDealer = new bool[] {false} ;
         T000O6_A610SiiCodeSignature = new short[1] ;
         T000O6_n610SiiCodeSignature = new bool[] {false} ;
         T000O6_A1tbCountry = new string[] { "" } ;
         T000O6_A68SiiUsrCross = new string[] { "" } ;
         T000O6_n68SiiUsrCross = new bool[] {false} ;
         // T000O23 returns TotalDetalle and T000O24 returns the alias. These are slots 17 and 18.
         T000O23_A139TotalDetalle = new long[1] ;
         T000O23_n139TotalDetalle = new bool[] {false} ;
         T000O24_A506SiiUsrALias = new string[] { "" } ;
         T000O24_n506SiiUsrALias = new bool[] { false } ;
         // T000O25, T000O26 and T000O27 each bind the three key columns plus one extra column:
         // DTEAvisoID, DTEEventoID and DTEName, respectively.
         T000O25_A1tbCountry = new string[] {""} ;
         T000O25_A14TipoDTE = new short[1] ;
         T000O25_A15Folio = new long[1] ;
         T000O25_A611DTEAvisoID = new short[1] ;
         T000O26_A1tbCountry = new string[] {""} ;
         T000O26_A14TipoDTE = new short[1] ;
         T000O26_A15Folio = new long[1] ;
         T000O26_A457DTEEventoID = new short[1] ;
         T000O27_A1tbCountry = new string[] {""} ;
         T000O27_A14TipoDTE = new short[1] ;
         T000O27_A15Folio = new long[1] ;
         T000O27_A6DTEName = new string[] {""} ;
         T000O29_A1tbCountry = new string[] {""} ;
         T000O29_A14TipoDTE = new short[1] ;
         T000O29_A15Folio = new long[1] ;
         // T000O30 binds a full detail row of 23 buffers. It starts with TipoDTE, Folio, NmbOrden
         // and NmbItem and ends with the country. T000O4 and T000O5 use the same layout.
         T000O30_A14TipoDTE = new short[1] ;
         T000O30_A15Folio = new long[1] ;
         T000O30_A584NmbOrden = new short[1] ;
         T000O30_A48NmbItem = new string[] {""} ;
         T000O30_A51QtyItem = new long[1] ;
         T000O30_n51QtyItem = new bool[] {false} ;
         T000O30_A56MontoItem = new long[1] ;
         T000O30_n56MontoItem = new bool[] {false} ;
         T000O30_A49DscItem = new string[] { "" } ;
         T000O30_n49DscItem = new bool[] {false} ;
         T000O30_A821DscItemAdic = new string[] { "" } ;
         T000O30_n821DscItemAdic = new bool[] {false} ;
         T000O30_A50IndExe = new short[1] ;
         T000O30_n50IndExe = new bool[] {false} ;
         T000O30_A52UnmdItem = new string[] { "" } ;
         T000O30_n52UnmdItem = new bool[] {false} ;
         T000O30_A53PrcItem = new long[1] ;
         T000O30_n53PrcItem = new bool[] {false} ;
         T000O30_A54DescuentoPct = new int[1] ;
         T000O30_n54DescuentoPct = new bool[] {false} ;
         T000O30_A55DescuentoMonto = new long[1] ;
         T000O30_n55DescuentoMonto = new bool[] {false} ;
         T000O30_A1tbCountry = new string[] {""} ;
         // T000O31 binds the five detail key columns with the country first. T000O35 binds the
         // same five.
         T000O31_A1tbCountry = new string[] {""} ;
         T000O31_A14TipoDTE = new short[1] ;
         T000O31_A15Folio = new long[1] ;
         T000O31_A584NmbOrden = new short[1] ;
         T000O31_A48NmbItem = new string[] {""} ;
         // T000O5 binds the full 23-buffer detail row and is slot 3 of the provider table.
         T000O5_A14TipoDTE = new short[1] ;
         T000O5_A15Folio = new long[1] ;
         T000O5_A584NmbOrden = new short[1] ;
         T000O5_A48NmbItem = new string[] {""} ;
         T000O5_A51QtyItem = new long[1] ;
         T000O5_n51QtyItem = new bool[] {false} ;
         T000O5_A56MontoItem = new long[1] ;
         T000O5_n56MontoItem = new bool[] {false} ;
         T000O5_A49DscItem = new string[] { "" } ;
         T000O5_n49DscItem = new bool[] {false} ;
         T000O5_A821DscItemAdic = new string[] { "" } ;
         T000O5_n821DscItemAdic = new bool[] {false} ;
         T000O5_A50IndExe = new short[1] ;
         T000O5_n50IndExe = new bool[] {false} ;
         T000O5_A52UnmdItem = new string[] { "" } ;
         T000O5_n52UnmdItem = new bool[] {false} ;
         T000O5_A53PrcItem = new long[1] ;
         T000O5_n53PrcItem = new bool[] {false} ;
         T000O5_A54DescuentoPct = new int[1] ;
         T000O5_n54DescuentoPct = new bool[] {false} ;
         T000O5_A55DescuentoMonto = new long[1] ;
         T000O5_n55DescuentoMonto = new bool[] {false} ;
         T000O5_A1tbCountry = new string[] {""} ;
         // T000O4 binds the full 23-buffer detail row and is slot 2.
         T000O4_A14TipoDTE = new short[1] ;
         T000O4_A15Folio = new long[1] ;
         T000O4_A584NmbOrden = new short[1] ;
         T000O4_A48NmbItem = new string[] {""} ;
         T000O4_A51QtyItem = new long[1] ;
         T000O4_n51QtyItem = new bool[] {false} ;
         T000O4_A56MontoItem = new long[1] ;
         T000O4_n56MontoItem = new bool[] {false} ;
         T000O4_A49DscItem = new string[] { "" } ;
         T000O4_n49DscItem = new bool[] {false} ;
         T000O4_A821DscItemAdic = new string[] { "" } ;
         T000O4_n821DscItemAdic = new bool[] {false} ;
         T000O4_A50IndExe = new short[1] ;
         T000O4_n50IndExe = new bool[] {false} ;
         T000O4_A52UnmdItem = new string[] { "" } ;
         T000O4_n52UnmdItem = new bool[] {false} ;
         T000O4_A53PrcItem = new long[1] ;
         T000O4_n53PrcItem = new bool[] {false} ;
         T000O4_A54DescuentoPct = new int[1] ;
         T000O4_n54DescuentoPct = new bool[] {false} ;
         T000O4_A55DescuentoMonto = new long[1] ;
         T000O4_n55DescuentoMonto = new bool[] {false} ;
         T000O4_A1tbCountry = new string[] {""} ;
         // T000O35 binds only the five detail key columns, in the same order as T000O31.
         T000O35_A1tbCountry = new string[] {""} ;
         T000O35_A14TipoDTE = new short[1] ;
         T000O35_A15Folio = new long[1] ;
         T000O35_A584NmbOrden = new short[1] ;
         T000O35_A48NmbItem = new string[] {""} ;
         // T000O36 binds a full reference row of 11 buffers. It starts with TipoDTE, Folio,
         // TpoDocRef and FolioRef, puts the date, code and reason with their flags next, and ends
         // with the country. T000O2 and T000O3 use this layout.
         T000O36_A14TipoDTE = new short[1] ;
         T000O36_A15Folio = new long[1] ;
         T000O36_A61TpoDocRef = new short[1] ;
         T000O36_A62FolioRef = new string[] {""} ;
         T000O36_A63FchRef = new DateTime[] {DateTime.MinValue} ;
         T000O36_n63FchRef = new bool[] {false} ;
         T000O36_A64CodRef = new short[1] ;
         T000O36_n64CodRef = new bool[] {false} ;
         T000O36_A65RazonRef = new string[] { "" } ;
         T000O36_n65RazonRef = new bool[] {false} ;
         T000O36_A1tbCountry = new string[] {""} ;
         // T000O37 binds the five reference key columns with the country first. T000O41 binds the
         // same shape.
         T000O37_A1tbCountry = new string[] {""} ;
         T000O37_A14TipoDTE = new short[1] ;
         T000O37_A15Folio = new long[1] ;
         T000O37_A61TpoDocRef = new short[1] ;
         T000O37_A62FolioRef = new string[] {""} ;
         // T000O3 binds the 11-buffer reference row and is slot 1.
         T000O3_A14TipoDTE = new short[1] ;
         T000O3_A15Folio = new long[1] ;
         T000O3_A61TpoDocRef = new short[1] ;
         T000O3_A62FolioRef = new string[] {""} ;
         T000O3_A63FchRef = new DateTime[] {DateTime.MinValue} ;
         T000O3_n63FchRef = new bool[] {false} ;
         T000O3_A64CodRef = new short[1] ;
         T000O3_n64CodRef = new bool[] {false} ;
         T000O3_A65RazonRef = new string[] { "" } ;
         T000O3_n65RazonRef = new bool[] {false} ;
         T000O3_A1tbCountry = new string[] {""} ;
         // T000O2 binds the 11-buffer reference row and is slot 0, the first entry of the provider
         // table.
         T000O2_A14TipoDTE = new short[1] ;
         T000O2_A15Folio = new long[1] ;
         T000O2_A61TpoDocRef = new short[1] ;
         T000O2_A62FolioRef = new string[] {""} ;
         T000O2_A63FchRef = new DateTime[] {DateTime.MinValue} ;
         T000O2_n63FchRef = new bool[] {false} ;
         T000O2_A64CodRef = new short[1] ;
         T000O2_n64CodRef = new bool[] {false} ;
         T000O2_A65RazonRef = new string[] { "" } ;
         T000O2_n65RazonRef = new bool[] {false} ;
         T000O2_A1tbCountry = new string[] {""} ;
         // T000O41 binds the last group of buffers and is the last slot, 35, in the pr_default
         // table.
         T000O41_A1tbCountry = new string[] {""} ;
         T000O41_A14TipoDTE = new short[1] ;
         T000O41_A15Folio = new long[1] ;
         T000O41_A61TpoDocRef = new short[1] ;
         T000O41_A62FolioRef = new string[] {""} ;
         // Row objects for the detail and reference grids are created here, after all statement
         // buffers. Each grid's line class string starts empty.
         Griddtesii_detalleRow = new GXWebRow();
         subGriddtesii_detalle_Linesclass = "";
         ROClassString = "";
         Griddtesii_referenciaRow = new GXWebRow();
         subGriddtesii_referencia_Linesclass = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         // i68SiiUsrCross starts empty, like the A and Z copies of the same field.
         i68SiiUsrCross = "";
         // Each grid gets its own column object, just as each has its own row object.
         Griddtesii_detalleColumn = new GXWebColumn();
         Griddtesii_referenciaColumn = new GXWebColumn();
         // pr_appbravarex is given an empty statement table, so no result buffers are bound
         // through it.
         pr_appbravarex = new DataStoreProvider(context, new dtenotacredito__appbravarex(),
            new Object[][]{
            }
         );
         // pr_lanrabex also gets an empty buffer table.
         pr_lanrabex = new DataStoreProvider(context, new dtenotacredito__lanrabex(),
            new Object[][]{
            }
         );
         // pr_usercore also gets an empty buffer table; pr_default is the only provider here with
         // buffers.
         pr_usercore = new DataStoreProvider(context, new dtenotacredito__usercore(),
            new Object[][]{
            }
         );
         // The table has 36 positional entries, and ten of them are empty Object[] arrays that
         // bind nothing. Position sets the slot: T000O2 is slot 0, T000O12 is slot 8, slots 14 to
         // 16 are empty, and T000O41 is slot 35. Inserting or removing an entry shifts every later
         // slot. Inside an entry, the order of buffers must match the order of the statement's
         // columns.
         pr_default = new DataStoreProvider(context, new dtenotacredito__default(),
            new Object[][] {
                new Object[] {
               T000O2_A14TipoDTE, T000O2_A15Folio, T000O2_A61TpoDocRef, T000O2_A62FolioRef, T000O2_A63FchRef, T000O2_n63FchRef, T000O2_A64CodRef, T000O2_n64CodRef, T000O2_A65RazonRef, T000O2_n65RazonRef,
               T000O2_A1tbCountry
               }
               ,
               new Object[] {
               T000O3_A14TipoDTE, T000O3_A15Folio, T000O3_A61TpoDocRef, T000O3_A62FolioRef, T000O3_A63FchRef, T000O3_n63FchRef, T000O3_A64CodRef, T000O3_n64CodRef, T000O3_A65RazonRef, T000O3_n65RazonRef,
               T000O3_A1tbCountry
               }
               ,
               new Object[] {
               T000O4_A14TipoDTE, T000O4_A15Folio, T000O4_A584NmbOrden, T000O4_A48NmbItem, T000O4_A51QtyItem, T000O4_n51QtyItem, T000O4_A56MontoItem, T000O4_n56MontoItem, T000O4_A49DscItem, T000O4_n49DscItem,
               T000O4_A821DscItemAdic, T000O4_n821DscItemAdic, T000O4_A50IndExe, T000O4_n50IndExe, T000O4_A52UnmdItem, T000O4_n52UnmdItem, T000O4_A53PrcItem, T000O4_n53PrcItem, T000O4_A54DescuentoPct, T000O4_n54DescuentoPct,
               T000O4_A55DescuentoMonto, T000O4_n55DescuentoMonto, T000O4_A1tbCountry
               }
               ,
               new Object[] {
               T000O5_A14TipoDTE, T000O5_A15Folio, T000O5_A584NmbOrden, T000O5_A48NmbItem, T000O5_A51QtyItem, T000O5_n51QtyItem, T000O5_A56MontoItem, T000O5_n56MontoItem, T000O5_A49DscItem, T000O5_n49DscItem,
               T000O5_A821DscItemAdic, T000O5_n821DscItemAdic, T000O5_A50IndExe, T000O5_n50IndExe, T000O5_A52UnmdItem, T000O5_n52UnmdItem, T000O5_A53PrcItem, T000O5_n53PrcItem, T000O5_A54DescuentoPct, T000O5_n54DescuentoPct,
               T000O5_A55DescuentoMonto, T000O5_n55DescuentoMonto, T000O5_A1tbCountry
               }
               ,
               new Object[] {
               T000O6_A15Folio, T000O6_A14TipoDTE, T000O6_A67SiiEstado, T000O6_n67SiiEstado, T000O6_A43MntNeto, T000O6_n43MntNeto, T000O6_A46IVA, T000O6_n46IVA, T000O6_A47MntTotal, T000O6_n47MntTotal,
               T000O6_A16FchEmis, T000O6_n16FchEmis, T000O6_A17TipoDespacho, T000O6_n17TipoDespacho, T000O6_A18IndTraslado, T000O6_n18IndTraslado, T000O6_A19IndServicio, T000O6_n19IndServicio, T000O6_A20FmaPago, T000O6_n20FmaPago,
               T000O6_A21RutEmisor, T000O6_n21RutEmisor, T000O6_A22RznSocEmis, T000O6_n22RznSocEmis, T000O6_A23GiroEmis, T000O6_n23GiroEmis, T000O6_A24ActEco, T000O6_n24ActEco, T000O6_A25DirOrigen, T000O6_n25DirOrigen,
               T000O6_A26CmnaOrigen, T000O6_n26CmnaOrigen, T000O6_A27CiudadOrigen, T000O6_n27CiudadOrigen, T000O6_A28FolioInterno, T000O6_n28FolioInterno, T000O6_A29MontoEnLetras, T000O6_n29MontoEnLetras, T000O6_A30Vendedor, T000O6_n30Vendedor,
               T000O6_A31RutRecep, T000O6_n31RutRecep, T000O6_A32RznSocRecep, T000O6_n32RznSocRecep, T000O6_A33GiroRecep, T000O6_n33GiroRecep, T000O6_A34Contacto, T000O6_n34Contacto, T000O6_A35CorreoRecep, T000O6_n35CorreoRecep,
               T000O6_A36DirRecep, T000O6_n36DirRecep, T000O6_A37CmnaRecep, T000O6_n37CmnaRecep, T000O6_A38CiudadRecep, T000O6_n38CiudadRecep, T000O6_A39Patente, T000O6_n39Patente, T000O6_A40RutTrans, T000O6_n40RutTrans,
               T000O6_A41RutChofer, T000O6_n41RutChofer, T000O6_A42NombreChofer, T000O6_n42NombreChofer, T000O6_A44MntExe, T000O6_n44MntExe, T000O6_A45TasaIVA, T000O6_n45TasaIVA, T000O6_A69SiiUsrDealer, T000O6_n69SiiUsrDealer,
               T000O6_A610SiiCodeSignature, T000O6_n610SiiCodeSignature, T000O6_A1tbCountry, T000O6_A68SiiUsrCross, T000O6_n68SiiUsrCross
               }
               ,
               new Object[] {
               T000O7_A15Folio, T000O7_A14TipoDTE, T000O7_A67SiiEstado, T000O7_n67SiiEstado, T000O7_A43MntNeto, T000O7_n43MntNeto, T000O7_A46IVA, T000O7_n46IVA, T000O7_A47MntTotal, T000O7_n47MntTotal,
               T000O7_A16FchEmis, T000O7_n16FchEmis, T000O7_A17TipoDespacho, T000O7_n17TipoDespacho, T000O7_A18IndTraslado, T000O7_n18IndTraslado, T000O7_A19IndServicio, T000O7_n19IndServicio, T000O7_A20FmaPago, T000O7_n20FmaPago,
               T000O7_A21RutEmisor, T000O7_n21RutEmisor, T000O7_A22RznSocEmis, T000O7_n22RznSocEmis, T000O7_A23GiroEmis, T000O7_n23GiroEmis, T000O7_A24ActEco, T000O7_n24ActEco, T000O7_A25DirOrigen, T000O7_n25DirOrigen,
               T000O7_A26CmnaOrigen, T000O7_n26CmnaOrigen, T000O7_A27CiudadOrigen, T000O7_n27CiudadOrigen, T000O7_A28FolioInterno, T000O7_n28FolioInterno, T000O7_A29MontoEnLetras, T000O7_n29MontoEnLetras, T000O7_A30Vendedor, T000O7_n30Vendedor,
               T000O7_A31RutRecep, T000O7_n31RutRecep, T000O7_A32RznSocRecep, T000O7_n32RznSocRecep, T000O7_A33GiroRecep, T000O7_n33GiroRecep, T000O7_A34Contacto, T000O7_n34Contacto, T000O7_A35CorreoRecep, T000O7_n35CorreoRecep,
               T000O7_A36DirRecep, T000O7_n36DirRecep, T000O7_A37CmnaRecep, T000O7_n37CmnaRecep, T000O7_A38CiudadRecep, T000O7_n38CiudadRecep, T000O7_A39Patente, T000O7_n39Patente, T000O7_A40RutTrans, T000O7_n40RutTrans,
               T000O7_A41RutChofer, T000O7_n41RutChofer, T000O7_A42NombreChofer, T000O7_n42NombreChofer, T000O7_A44MntExe, T000O7_n44MntExe, T000O7_A45TasaIVA, T000O7_n45TasaIVA, T000O7_A69SiiUsrDealer, T000O7_n69SiiUsrDealer,
               T000O7_A610SiiCodeSignature, T000O7_n610SiiCodeSignature, T000O7_A1tbCountry, T000O7_A68SiiUsrCross, T000O7_n68SiiUsrCross
               }
               ,
               new Object[] {
               T000O8_A506SiiUsrALias, T000O8_n506SiiUsrALias
               }
               ,
               new Object[] {
               T000O10_A139TotalDetalle, T000O10_n139TotalDetalle
               }
               ,
               new Object[] {
               T000O12_A15Folio, T000O12_A14TipoDTE, T000O12_A67SiiEstado, T000O12_n67SiiEstado, T000O12_A43MntNeto, T000O12_n43MntNeto, T000O12_A46IVA, T000O12_n46IVA, T000O12_A47MntTotal, T000O12_n47MntTotal,
               T000O12_A16FchEmis, T000O12_n16FchEmis, T000O12_A17TipoDespacho, T000O12_n17TipoDespacho, T000O12_A18IndTraslado, T000O12_n18IndTraslado, T000O12_A19IndServicio, T000O12_n19IndServicio, T000O12_A20FmaPago, T000O12_n20FmaPago,
               T000O12_A21RutEmisor, T000O12_n21RutEmisor, T000O12_A22RznSocEmis, T000O12_n22RznSocEmis, T000O12_A23GiroEmis, T000O12_n23GiroEmis, T000O12_A24ActEco, T000O12_n24ActEco, T000O12_A25DirOrigen, T000O12_n25DirOrigen,
               T000O12_A26CmnaOrigen, T000O12_n26CmnaOrigen, T000O12_A27CiudadOrigen, T000O12_n27CiudadOrigen, T000O12_A28FolioInterno, T000O12_n28FolioInterno, T000O12_A29MontoEnLetras, T000O12_n29MontoEnLetras, T000O12_A30Vendedor, T000O12_n30Vendedor,
               T000O12_A31RutRecep, T000O12_n31RutRecep, T000O12_A32RznSocRecep, T000O12_n32RznSocRecep, T000O12_A33GiroRecep, T000O12_n33GiroRecep, T000O12_A34Contacto, T000O12_n34Contacto, T000O12_A35CorreoRecep, T000O12_n35CorreoRecep,
               T000O12_A36DirRecep, T000O12_n36DirRecep, T000O12_A37CmnaRecep, T000O12_n37CmnaRecep, T000O12_A38CiudadRecep, T000O12_n38CiudadRecep, T000O12_A39Patente, T000O12_n39Patente, T000O12_A40RutTrans, T000O12_n40RutTrans,
               T000O12_A41RutChofer, T000O12_n41RutChofer, T000O12_A42NombreChofer, T000O12_n42NombreChofer, T000O12_A44MntExe, T000O12_n44MntExe, T000O12_A45TasaIVA, T000O12_n45TasaIVA, T000O12_A506SiiUsrALias, T000O12_n506SiiUsrALias,
               T000O12_A69SiiUsrDealer, T000O12_n69SiiUsrDealer, T000O12_A610SiiCodeSignature, T000O12_n610SiiCodeSignature, T000O12_A1tbCountry, T000O12_A68SiiUsrCross, T000O12_n68SiiUsrCross, T000O12_A139TotalDetalle, T000O12_n139TotalDetalle
               }
               ,
               new Object[] {
               T000O13_A506SiiUsrALias, T000O13_n506SiiUsrALias
               }
               ,
               new Object[] {
               T000O15_A139TotalDetalle, T000O15_n139TotalDetalle
               }
               ,
               new Object[] {
               T000O16_A1tbCountry, T000O16_A14TipoDTE, T000O16_A15Folio
               }
               ,
               new Object[] {
               T000O17_A1tbCountry, T000O17_A14TipoDTE, T000O17_A15Folio
               }
               ,
               new Object[] {
               T000O18_A1tbCountry, T000O18_A14TipoDTE, T000O18_A15Folio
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
               ,
               new Object[] {
               T000O23_A139TotalDetalle, T000O23_n139TotalDetalle
               }
               ,
               new Object[] {
               T000O24_A506SiiUsrALias, T000O24_n506SiiUsrALias
               }
               ,
               new Object[] {
               T000O25_A1tbCountry, T000O25_A14TipoDTE, T000O25_A15Folio, T000O25_A611DTEAvisoID
               }
               ,
               new Object[] {
               T000O26_A1tbCountry, T000O26_A14TipoDTE, T000O26_A15Folio, T000O26_A457DTEEventoID
               }
               ,
               new Object[] {
               T000O27_A1tbCountry, T000O27_A14TipoDTE, T000O27_A15Folio, T000O27_A6DTEName
               }
               ,
               new Object[] {
               }
               ,
               new Object[] {
               T000O29_A1tbCountry, T000O29_A14TipoDTE, T000O29_A15Folio
               }
               ,
               new Object[] {
               T000O30_A14TipoDTE, T000O30_A15Folio, T000O30_A584NmbOrden, T000O30_A48NmbItem, T000O30_A51QtyItem, T000O30_n51QtyItem, T000O30_A56MontoItem, T000O30_n56MontoItem, T000O30_A49DscItem, T000O30_n49DscItem,
               T000O30_A821DscItemAdic, T000O30_n821DscItemAdic, T000O30_A50IndExe, T000O30_n50IndExe, T000O30_A52UnmdItem, T000O30_n52UnmdItem, T000O30_A53PrcItem, T000O30_n53PrcItem, T000O30_A54DescuentoPct, T000O30_n54DescuentoPct,
               T000O30_A55DescuentoMonto, T000O30_n55DescuentoMonto, T000O30_A1tbCountry
               }
               ,
               new Object[] {
               T000O31_A1tbCountry, T000O31_A14TipoDTE, T000O31_A15Folio, T000O31_A584NmbOrden, T000O31_A48NmbItem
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
               ,
               new Object[] {
               T000O35_A1tbCountry, T000O35_A14TipoDTE, T000O35_A15Folio, T000O35_A584NmbOrden, T000O35_A48NmbItem
               }
               ,
               new Object[] {
               T000O36_A14TipoDTE, T000O36_A15Folio, T000O36_A61TpoDocRef, T000O36_A62FolioRef, T000O36_A63FchRef, T000O36_n63FchRef, T000O36_A64CodRef, T000O36_n64CodRef, T000O36_A65RazonRef, T000O36_n65RazonRef,
               T000O36_A1tbCountry
               }
               ,
               new Object[] {
               T000O37_A1tbCountry, T000O37_A14TipoDTE, T000O37_A15Folio, T000O37_A61TpoDocRef, T000O37_A62FolioRef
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
               ,
               new Object[] {
               T000O41_A1tbCountry, T000O41_A14TipoDTE, T000O41_A15Folio, T000O41_A61TpoDocRef, T000O41_A62FolioRef
               }
            }
         );
         // These key fields are set after the providers are built. Folio starts at 0 in both its A
         // and Z copies.
         Z15Folio = 0;
         A15Folio = 0;
         // Z1tbCountry is set to "" again here after the earlier clear, so it is empty whichever
         // assignment is kept. A1tbCountry gets the same value.
         Z1tbCountry = "";
         A1tbCountry = "";
         // Unlike the SiiCodeSignature result buffers, which start at 0, the Z copy starts at 4,
         // and the null flag is cleared with it.
         Z610SiiCodeSignature = 4;
         n610SiiCodeSignature = false;
         // The A copy also starts at 4 and is marked not null, so the form begins with a value of
         // 4 rather than an empty one.
         A610SiiCodeSignature = 4;
         n610SiiCodeSignature = false;
         // The i copy is set to 4 as well. After the last assignment, n610SiiCodeSignature is
         // false, so all three copies read as a non-null 4.
         i610SiiCodeSignature = 4;
         n610SiiCodeSignature = false;
      }
   }
}
