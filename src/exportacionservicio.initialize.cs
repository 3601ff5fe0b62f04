/*
 * Puts the exportacionservicio page object into a known starting state: every scalar field is
 * cleared (0 for the numeric keys, "" for strings, DateTime.MinValue for dates), and the web form,
 * grid, row, column, property bag, string collections, access object and session handle are
 * created. After that, the method allocates many one-element arrays, most paired with a bool array
 * of the same prefix. It then hands them, grouped by their T001F prefix, to the pr_default
 * DataStoreProvider. The order matters because the provider constructor receives the array
 * references that exist when it runs, so every buffer must be allocated before that call.
 */
using System;

namespace GeneXus.Programs {
   public partial class exportacionservicio : GeneXus.Http.GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Overrides the GXDataArea initialize hook. It runs as one straight sequence with no
      /// branches, loops or early returns, so every assignment below takes effect on every call.
      /// Calling it again replaces all the arrays, the form, the grid objects and all four
      /// providers with new instances. Any object still holding a reference to the old ones keeps
      /// the old ones.
      /// </summary>
      public override void initialize( )
      {
         // The folio key and, below it, the type key are each held in a Z-prefixed and an
         // A-prefixed field, and both copies start at 0. Every Z field reset in this method has an
         // A counterpart with the same number and name reset somewhere in this method. The two are
         // not always adjacent: Z755ExpUsuario is set here near the top, A755ExpUsuario much
         // further down.
         Z705ExpDTEFolio = 0;
         A705ExpDTEFolio = 0;
         Z706ExpDTETipo = 0;
         A706ExpDTETipo = 0;
         // Strings are set to "" rather than left at the language default of null, so later string
         // operations on these fields work on an instance that has just been initialized.
         sPrefix = "";
         // The wcpO-prefixed fields get their own reset alongside the mode and user values they
         // are named after. They are separate fields, so clearing one does not clear the other.
         wcpOGx_mode = "";
         wcpOAV7ExpUsuario = "";
         Z755ExpUsuario = "";
         Z703ExpDTEEstado = "";
         Z745ExpDTEForma = "";
         Z752ExpRutEmisor = "";
         Z753ExpRznSocEmis = "";
         // DateTime.MinValue is the starting value for every date in this method: the Z and A date
         // fields and each one-element DateTime buffer array further down.
         Z704ExpDTEFecha = DateTime.MinValue;
         Z707ExpFechaEmbarque = DateTime.MinValue;
         Z715ExpNave = "";
         Z714ExpMarca = "";
         Z725ExpVin = "";
         Z698ClienteAcreedor = "";
         Z403MonedaCodigo = "";
         Z212FPCodigo = "";
         Z776CuentaCodigo = "";
         Z779CuentaCecos = "";
         Z711ExpLinNro = "";
         Z709ExpLinCodigo = "";
         Z710ExpLinDescripcion = "";
         // The command buffer and both first-web-parameter strings are cleared together, so a copy
         // held in gxfirstwebparm_bkp cannot outlive a reset of gxfirstwebparm.
         scmdbuf = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         A744ClientePais = "";
         A698ClienteAcreedor = "";
         A403MonedaCodigo = "";
         A212FPCodigo = "";
         A776CuentaCodigo = "";
         A779CuentaCecos = "";
         // GXKey and the previous tooltip and caption strings start empty. A comparison of a new
         // tooltip or caption against the previous value on a fresh instance therefore compares
         // against "".
         GXKey = "";
         PreviousTooltip = "";
         PreviousCaption = "";
         // A new GXWebForm replaces any form object held before, so state attached to an earlier
         // form is not carried into the reinitialized page.
         Form = new GeneXus.Http.GXWebForm();
         GX_FocusControl = "";
         A714ExpMarca = "";
         sStyleString = "";
         // The many fields ending in _Jsonclick are all reset to "". Each label, image button and
         // button has its own string, so there is no shared value to clear once.
         lblTxtsoporte_Jsonclick = "";
         TempTags = "";
         ClassString = "";
         StyleString = "";
         sImgUrl = "";
         // Eight image buttons (first, previous, next, last, select, enter2, cancel2, delete2)
         // each have a Jsonclick string and a separate separator Jsonclick string, so the sixteen
         // lines from here down come in button/separator pairs.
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
         A753ExpRznSocEmis = "";
         lblTextblockvendedor2_Jsonclick = "";
         lblTextblockvendedor3_Jsonclick = "";
         A699ClienteDireccion = "";
         lblTextblockvendedor4_Jsonclick = "";
         lblTextblockrutemisor_Jsonclick = "";
         A752ExpRutEmisor = "";
         lblTextblockrutemisor2_Jsonclick = "";
         lblTextblockfolio_Jsonclick = "";
         // A-prefixed data fields such as A704ExpDTEFecha and A707ExpFechaEmbarque are interleaved
         // with the label strings rather than grouped. Their reset is spread across the method,
         // and moving a line does not change the result because none of these assignments reads
         // another field.
         A704ExpDTEFecha = DateTime.MinValue;
         lblTextblockexpfechaembarque2_Jsonclick = "";
         lblTextblockexpnave_Jsonclick = "";
         A715ExpNave = "";
         lblTextblockmonedacodigo_Jsonclick = "";
         lblTextblockexppuertoorigen_Jsonclick = "";
         lblTextblockexppesoneto_Jsonclick = "";
         lblTextblockfmapago_Jsonclick = "";
         lblTextblockexpfechaembarque_Jsonclick = "";
         A707ExpFechaEmbarque = DateTime.MinValue;
         lblTextblockmonedacodigo2_Jsonclick = "";
         lblTextblockexppuertodestino_Jsonclick = "";
         lblTextblockexppesobruto_Jsonclick = "";
         lblTextblock1_Jsonclick = "";
         A778CuentaNombre = "";
         lblTextblock2_Jsonclick = "";
         // The grid container is built with the page context, while the row at
         // Gridexportacionservicio_detalleRow and the column at
         // Gridexportacionservicio_detalleColumn further down use parameterless constructors.
         Gridexportacionservicio_detalleContainer = new GeneXus.WebControls.GXWebGrid( context);
         // sMode54 is cleared here and sMode53 a few lines later; they are separate fields and
         // each needs its own reset.
         sMode54 = "";
         lblTextblockexptotal2_Jsonclick = "";
         bttBtn_enter_Jsonclick = "";
         bttBtn_cancel_Jsonclick = "";
         bttBtn_delete_Jsonclick = "";
         A755ExpUsuario = "";
         A745ExpDTEForma = "";
         A725ExpVin = "";
         A703ExpDTEEstado = "";
         A701ClienteNombre = "";
         // A new, empty GXProperties instance is created for forbiddenHiddens, and hsh is cleared
         // next to it. Neither value survives from before this call.
         forbiddenHiddens = new GeneXus.Utils.GXProperties();
         hsh = "";
         sMode53 = "";
         // The event name, grid id, row id and event type strings all start empty, so no event
         // information is left over on an initialized instance.
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         // Both the end-of-transaction message text and its code are cleared together.
         endTrnMsgTxt = "";
         endTrnMsgCod = "";
         GXCCtl = "";
         A711ExpLinNro = "";
         A709ExpLinCodigo = "";
         A710ExpLinDescripcion = "";
         // The access object is constructed with the same context the rest of the page uses.
         AV8sdtAcceso = new SdtSdtAcceso(context);
         // The session comes from the context. The class implements IRequiresSessionState, which
         // is the ASP.NET marker interface that gives the handler read-write session state, so a
         // session object is available to fetch here.
         AV9Websession = context.GetSession();
         Gx_msg = "";
         Z701ClienteNombre = "";
         Z699ClienteDireccion = "";
         Z744ClientePais = "";
         Z778CuentaNombre = "";
         // From here on, each buffer is a one-element array. Numeric arrays such as decimal[1],
         // short[1], long[1] and int[1] take the language default of 0 in element 0. String, bool
         // and DateTime arrays are given an explicit first element of "", false or
         // DateTime.MinValue, so no element starts as null.
         T001F12_A724ExpTotal = new decimal[1] ;
         // Most value buffers have a companion bool array with the same prefix and an n in place
         // of the A, created with false in element 0. For example, T001F12_A724ExpTotal holds 0
         // and T001F12_n724ExpTotal holds false right after this point.
         T001F12_n724ExpTotal = new bool[] {false} ;
         // T001F6 holds three string buffers (client name, address and country), each with its
         // flag. The same three columns appear again under T001F15, T001F26 and T001F45.
         T001F6_A701ClienteNombre = new string[] {""} ;
         T001F6_n701ClienteNombre = new bool[] {false} ;
         T001F6_A699ClienteDireccion = new string[] {""} ;
         T001F6_n699ClienteDireccion = new bool[] {false} ;
         T001F6_A744ClientePais = new string[] {""} ;
         T001F6_n744ClientePais = new bool[] {false} ;
         // The T001F14 group has key buffers first, the folio key as long and the type as short,
         // followed by the record columns. Compared with T001F4 and T001F5 it also holds
         // ClienteNombre, ClienteDireccion, ClientePais, CuentaNombre and ExpTotal. Its provider
         // entry therefore lists 56 buffers against 46 for T001F4 and T001F5.
         T001F14_A706ExpDTETipo = new short[1] ;
         T001F14_A705ExpDTEFolio = new long[1] ;
         T001F14_A755ExpUsuario = new string[] {""} ;
         T001F14_n755ExpUsuario = new bool[] {false} ;
         T001F14_A703ExpDTEEstado = new string[] {""} ;
         T001F14_n703ExpDTEEstado = new bool[] {false} ;
         T001F14_A745ExpDTEForma = new string[] {""} ;
         T001F14_n745ExpDTEForma = new bool[] {false} ;
         T001F14_A752ExpRutEmisor = new string[] {""} ;
         T001F14_n752ExpRutEmisor = new bool[] {false} ;
         T001F14_A753ExpRznSocEmis = new string[] {""} ;
         T001F14_n753ExpRznSocEmis = new bool[] {false} ;
         T001F14_A701ClienteNombre = new string[] {""} ;
         T001F14_n701ClienteNombre = new bool[] {false} ;
         T001F14_A699ClienteDireccion = new string[] {""} ;
         T001F14_n699ClienteDireccion = new bool[] {false} ;
         T001F14_A744ClientePais = new string[] {""} ;
         T001F14_n744ClientePais = new bool[] {false} ;
         T001F14_A787ExpTipoCambio = new decimal[1] ;
         T001F14_n787ExpTipoCambio = new bool[] {false} ;
         T001F14_A704ExpDTEFecha = new DateTime[] {DateTime.MinValue} ;
         T001F14_n704ExpDTEFecha = new bool[] {false} ;
         T001F14_A707ExpFechaEmbarque = new DateTime[] {DateTime.MinValue} ;
         T001F14_n707ExpFechaEmbarque = new bool[] {false} ;
         T001F14_A715ExpNave = new string[] {""} ;
         T001F14_n715ExpNave = new bool[] {false} ;
         T001F14_A714ExpMarca = new string[] {""} ;
         T001F14_n714ExpMarca = new bool[] {false} ;
         T001F14_A717ExpPesoNeto = new decimal[1] ;
         T001F14_n717ExpPesoNeto = new bool[] {false} ;
         T001F14_A716ExpPesoBruto = new decimal[1] ;
         T001F14_n716ExpPesoBruto = new bool[] {false} ;
         T001F14_A719ExpPuertoOrigen = new short[1] ;
         T001F14_n719ExpPuertoOrigen = new bool[] {false} ;
         T001F14_A718ExpPuertoDestino = new short[1] ;
         T001F14_n718ExpPuertoDestino = new bool[] {false} ;
         T001F14_A725ExpVin = new string[] {""} ;
         T001F14_n725ExpVin = new bool[] {false} ;
         T001F14_A754ExpTasaIVA = new short[1] ;
         T001F14_n754ExpTasaIVA = new bool[] {false} ;
         T001F14_A778CuentaNombre = new string[] {""} ;
         T001F14_n778CuentaNombre = new bool[] {false} ;
         T001F14_A698ClienteAcreedor = new string[] {""} ;
         T001F14_n698ClienteAcreedor = new bool[] {false} ;
         T001F14_A729MTCodigo = new short[1] ;
         T001F14_n729MTCodigo = new bool[] {false} ;
         T001F14_A403MonedaCodigo = new string[] {""} ;
         T001F14_n403MonedaCodigo = new bool[] {false} ;
         T001F14_A212FPCodigo = new string[] {""} ;
         T001F14_n212FPCodigo = new bool[] {false} ;
         T001F14_A776CuentaCodigo = new string[] {""} ;
         T001F14_n776CuentaCodigo = new bool[] {false} ;
         T001F14_A779CuentaCecos = new string[] {""} ;
         T001F14_n779CuentaCecos = new bool[] {false} ;
         T001F14_A724ExpTotal = new decimal[1] ;
         T001F14_n724ExpTotal = new bool[] {false} ;
         // T001F7, T001F8 and T001F9 each feed a single value buffer into the provider, and
         // T001F10 feeds CuentaNombre with its flag. The same shapes are repeated under T001F16 to
         // T001F19 and T001F46 to T001F49.
         T001F7_A729MTCodigo = new short[1] ;
         T001F7_n729MTCodigo = new bool[] {false} ;
         T001F8_A403MonedaCodigo = new string[] {""} ;
         T001F8_n403MonedaCodigo = new bool[] {false} ;
         T001F9_A212FPCodigo = new string[] {""} ;
         T001F9_n212FPCodigo = new bool[] {false} ;
         T001F10_A778CuentaNombre = new string[] {""} ;
         T001F10_n778CuentaNombre = new bool[] {false} ;
         T001F15_A701ClienteNombre = new string[] {""} ;
         T001F15_n701ClienteNombre = new bool[] {false} ;
         T001F15_A699ClienteDireccion = new string[] {""} ;
         T001F15_n699ClienteDireccion = new bool[] {false} ;
         T001F15_A744ClientePais = new string[] {""} ;
         T001F15_n744ClientePais = new bool[] {false} ;
         T001F16_A729MTCodigo = new short[1] ;
         T001F16_n729MTCodigo = new bool[] {false} ;
         T001F17_A403MonedaCodigo = new string[] {""} ;
         T001F17_n403MonedaCodigo = new bool[] {false} ;
         T001F18_A212FPCodigo = new string[] {""} ;
         T001F18_n212FPCodigo = new bool[] {false} ;
         T001F19_A778CuentaNombre = new string[] {""} ;
         T001F19_n778CuentaNombre = new bool[] {false} ;
         // T001F20, T001F21 and T001F22 hold only the type and folio key buffers, without flags,
         // because the key columns here are never paired with an n array.
         T001F20_A706ExpDTETipo = new short[1] ;
         T001F20_A705ExpDTEFolio = new long[1] ;
         // T001F5 declares exactly the same columns, in the same order, as T001F4 below. A column
         // added to one of these groups would have to be added to the other, and to its provider
         // entry, for the two to stay in step.
         T001F5_A706ExpDTETipo = new short[1] ;
         T001F5_A705ExpDTEFolio = new long[1] ;
         T001F5_A755ExpUsuario = new string[] {""} ;
         T001F5_n755ExpUsuario = new bool[] {false} ;
         T001F5_A703ExpDTEEstado = new string[] {""} ;
         T001F5_n703ExpDTEEstado = new bool[] {false} ;
         T001F5_A745ExpDTEForma = new string[] {""} ;
         T001F5_n745ExpDTEForma = new bool[] {false} ;
         T001F5_A752ExpRutEmisor = new string[] {""} ;
         T001F5_n752ExpRutEmisor = new bool[] {false} ;
         T001F5_A753ExpRznSocEmis = new string[] {""} ;
         T001F5_n753ExpRznSocEmis = new bool[] {false} ;
         T001F5_A787ExpTipoCambio = new decimal[1] ;
         T001F5_n787ExpTipoCambio = new bool[] {false} ;
         T001F5_A704ExpDTEFecha = new DateTime[] {DateTime.MinValue} ;
         T001F5_n704ExpDTEFecha = new bool[] {false} ;
         T001F5_A707ExpFechaEmbarque = new DateTime[] {DateTime.MinValue} ;
         T001F5_n707ExpFechaEmbarque = new bool[] {false} ;
         T001F5_A715ExpNave = new string[] {""} ;
         T001F5_n715ExpNave = new bool[] {false} ;
         T001F5_A714ExpMarca = new string[] {""} ;
         T001F5_n714ExpMarca = new bool[] {false} ;
         T001F5_A717ExpPesoNeto = new decimal[1] ;
         T001F5_n717ExpPesoNeto = new bool[] {false} ;
         T001F5_A716ExpPesoBruto = new decimal[1] ;
         T001F5_n716ExpPesoBruto = new bool[] {false} ;
         T001F5_A719ExpPuertoOrigen = new short[1] ;
         T001F5_n719ExpPuertoOrigen = new bool[] {false} ;
         T001F5_A718ExpPuertoDestino = new short[1] ;
         T001F5_n718ExpPuertoDestino = new bool[] {false} ;
         T001F5_A725ExpVin = new string[] {""} ;
         T001F5_n725ExpVin = new bool[] {false} ;
         T001F5_A754ExpTasaIVA = new short[1] ;
         T001F5_n754ExpTasaIVA = new bool[] {false} ;
         T001F5_A698ClienteAcreedor = new string[] {""} ;
         T001F5_n698ClienteAcreedor = new bool[] {false} ;
         T001F5_A729MTCodigo = new short[1] ;
         T001F5_n729MTCodigo = new bool[] {false} ;
         T001F5_A403MonedaCodigo = new string[] {""} ;
         T001F5_n403MonedaCodigo = new bool[] {false} ;
         T001F5_A212FPCodigo = new string[] {""} ;
         T001F5_n212FPCodigo = new bool[] {false} ;
         T001F5_A776CuentaCodigo = new string[] {""} ;
         T001F5_n776CuentaCodigo = new bool[] {false} ;
         T001F5_A779CuentaCecos = new string[] {""} ;
         T001F5_n779CuentaCecos = new bool[] {false} ;
         T001F21_A706ExpDTETipo = new short[1] ;
         T001F21_A705ExpDTEFolio = new long[1] ;
         T001F22_A706ExpDTETipo = new short[1] ;
         T001F22_A705ExpDTEFolio = new long[1] ;
         T001F4_A706ExpDTETipo = new short[1] ;
         T001F4_A705ExpDTEFolio = new long[1] ;
         T001F4_A755ExpUsuario = new string[] {""} ;
         T001F4_n755ExpUsuario = new bool[] {false} ;
         T001F4_A703ExpDTEEstado = new string[] {""} ;
         T001F4_n703ExpDTEEstado = new bool[] {false} ;
         T001F4_A745ExpDTEForma = new string[] {""} ;
         T001F4_n745ExpDTEForma = new bool[] {false} ;
         T001F4_A752ExpRutEmisor = new string[] {""} ;
         T001F4_n752ExpRutEmisor = new bool[] {false} ;
         T001F4_A753ExpRznSocEmis = new string[] {""} ;
         T001F4_n753ExpRznSocEmis = new bool[] {false} ;
         T001F4_A787ExpTipoCambio = new decimal[1] ;
         T001F4_n787ExpTipoCambio = new bool[] {false} ;
         T001F4_A704ExpDTEFecha = new DateTime[] {DateTime.MinValue} ;
         T001F4_n704ExpDTEFecha = new bool[] {false} ;
         T001F4_A707ExpFechaEmbarque = new DateTime[] {DateTime.MinValue} ;
         T001F4_n707ExpFechaEmbarque = new bool[] {false} ;
         T001F4_A715ExpNave = new string[] {""} ;
         T001F4_n715ExpNave = new bool[] {false} ;
         T001F4_A714ExpMarca = new string[] {""} ;
         T001F4_n714ExpMarca = new bool[] {false} ;
         T001F4_A717ExpPesoNeto = new decimal[1] ;
         T001F4_n717ExpPesoNeto = new bool[] {false} ;
         T001F4_A716ExpPesoBruto = new decimal[1] ;
         T001F4_n716ExpPesoBruto = new bool[] {false} ;
         T001F4_A719ExpPuertoOrigen = new short[1] ;
         T001F4_n719ExpPuertoOrigen = new bool[] {false} ;
         T001F4_A718ExpPuertoDestino = new short[1] ;
         T001F4_n718ExpPuertoDestino = new bool[] {false} ;
         T001F4_A725ExpVin = new string[] {""} ;
         T001F4_n725ExpVin = new bool[] {false} ;
         T001F4_A754ExpTasaIVA = new short[1] ;
         T001F4_n754ExpTasaIVA = new bool[] {false} ;
         T001F4_A698ClienteAcreedor = new string[] {""} ;
         T001F4_n698ClienteAcreedor = new bool[] {false} ;
         T001F4_A729MTCodigo = new short[1] ;
         T001F4_n729MTCodigo = new bool[] {false} ;
         T001F4_A403MonedaCodigo = new string[] {""} ;
         T001F4_n403MonedaCodigo = new bool[] {false} ;
         T001F4_A212FPCodigo = new string[] {""} ;
         T001F4_n212FPCodigo = new bool[] {false} ;
         T001F4_A776CuentaCodigo = new string[] {""} ;
         T001F4_n776CuentaCodigo = new bool[] {false} ;
         T001F4_A779CuentaCecos = new string[] {""} ;
         T001F4_n779CuentaCecos = new bool[] {false} ;
         // T001F26 repeats the client name, address and country trio, and T001F27 the CuentaNombre
         // pair, with the same value-then-flag pattern.
         T001F26_A701ClienteNombre = new string[] {""} ;
         T001F26_n701ClienteNombre = new bool[] {false} ;
         T001F26_A699ClienteDireccion = new string[] {""} ;
         T001F26_n699ClienteDireccion = new bool[] {false} ;
         T001F26_A744ClientePais = new string[] {""} ;
         T001F26_n744ClientePais = new bool[] {false} ;
         T001F27_A778CuentaNombre = new string[] {""} ;
         T001F27_n778CuentaNombre = new bool[] {false} ;
         // T001F28, T001F29 and T001F30 each carry the two key buffers plus one or two extra
         // columns (a name, an event id, a reference type and folio), all without flags. T001F31
         // carries only the keys.
         T001F28_A706ExpDTETipo = new short[1] ;
         T001F28_A705ExpDTEFolio = new long[1] ;
         T001F28_A756ExpDTEName = new string[] {""} ;
         T001F29_A706ExpDTETipo = new short[1] ;
         T001F29_A705ExpDTEFolio = new long[1] ;
         T001F29_A749ExpEventoID = new short[1] ;
         T001F30_A706ExpDTETipo = new short[1] ;
         T001F30_A705ExpDTEFolio = new long[1] ;
         T001F30_A723ExpRefTipo = new short[1] ;
         T001F30_A721ExpRefFolio = new string[] {""} ;
         T001F31_A706ExpDTETipo = new short[1] ;
         T001F31_A705ExpDTEFolio = new long[1] ;
         T001F32_A706ExpDTETipo = new short[1] ;
         // The T001F32, T001F3 and T001F2 groups describe detail lines. Their key has three parts,
         // type, folio and ExpLinNro, followed by code, quantity, description and unit price, each
         // with a flag. T001F33 and T001F37 hold just the three key parts.
         T001F32_A705ExpDTEFolio = new long[1] ;
         T001F32_A711ExpLinNro = new string[] {""} ;
         T001F32_A709ExpLinCodigo = new string[] {""} ;
         T001F32_n709ExpLinCodigo = new bool[] {false} ;
         T001F32_A708ExpLinCantidad = new int[1] ;
         T001F32_n708ExpLinCantidad = new bool[] {false} ;
         T001F32_A710ExpLinDescripcion = new string[] {""} ;
         T001F32_n710ExpLinDescripcion = new bool[] {false} ;
         T001F32_A712ExpLinPrecioUnitario = new decimal[1] ;
         T001F32_n712ExpLinPrecioUnitario = new bool[] {false} ;
         T001F33_A706ExpDTETipo = new short[1] ;
         T001F33_A705ExpDTEFolio = new long[1] ;
         T001F33_A711ExpLinNro = new string[] {""} ;
         T001F3_A706ExpDTETipo = new short[1] ;
         T001F3_A705ExpDTEFolio = new long[1] ;
         T001F3_A711ExpLinNro = new string[] {""} ;
         T001F3_A709ExpLinCodigo = new string[] {""} ;
         T001F3_n709ExpLinCodigo = new bool[] {false} ;
         T001F3_A708ExpLinCantidad = new int[1] ;
         T001F3_n708ExpLinCantidad = new bool[] {false} ;
         T001F3_A710ExpLinDescripcion = new string[] {""} ;
         T001F3_n710ExpLinDescripcion = new bool[] {false} ;
         T001F3_A712ExpLinPrecioUnitario = new decimal[1] ;
         T001F3_n712ExpLinPrecioUnitario = new bool[] {false} ;
         T001F2_A706ExpDTETipo = new short[1] ;
         T001F2_A705ExpDTEFolio = new long[1] ;
         T001F2_A711ExpLinNro = new string[] {""} ;
         T001F2_A709ExpLinCodigo = new string[] {""} ;
         T001F2_n709ExpLinCodigo = new bool[] {false} ;
         T001F2_A708ExpLinCantidad = new int[1] ;
         T001F2_n708ExpLinCantidad = new bool[] {false} ;
         T001F2_A710ExpLinDescripcion = new string[] {""} ;
         T001F2_n710ExpLinDescripcion = new bool[] {false} ;
         T001F2_A712ExpLinPrecioUnitario = new decimal[1] ;
         T001F2_n712ExpLinPrecioUnitario = new bool[] {false} ;
         T001F37_A706ExpDTETipo = new short[1] ;
         T001F37_A705ExpDTEFolio = new long[1] ;
         T001F37_A711ExpLinNro = new string[] {""} ;
         // The grid row and grid column helpers are created fresh here, so the grid container, row
         // and column all belong to the same call of this method.
         Gridexportacionservicio_detalleRow = new GeneXus.WebControls.GXWebRow();
         // The line class, read-only class string, dynamic URL, form process and body style
         // strings are cleared so that no style or URL text carries over.
         subGridexportacionservicio_detalle_Linesclass = "";
         ROClassString = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         // i755ExpUsuario is a separate field from Z755ExpUsuario and A755ExpUsuario and gets its
         // own reset to "".
         i755ExpUsuario = "";
         Gridexportacionservicio_detalleColumn = new GeneXus.WebControls.GXWebColumn();
         // Two independent GxStringCollection instances are created. They start empty and do not
         // share storage.
         gxdynajaxctrlcodr = new GeneXus.Utils.GxStringCollection();
         gxdynajaxctrldescr = new GeneXus.Utils.GxStringCollection();
         gxwrpcisep = "";
         // The T001F38 to T001F44 groups pair a code buffer with a name or description buffer and,
         // in most groups, a short status buffer. The T001F42 and T001F44 groups also carry a
         // country code, and the same port columns appear in both.
         T001F38_A698ClienteAcreedor = new string[] {""} ;
         T001F38_n698ClienteAcreedor = new bool[] {false} ;
         T001F38_A701ClienteNombre = new string[] {""} ;
         T001F38_n701ClienteNombre = new bool[] {false} ;
         T001F39_A736tbFabrikat = new string[] {""} ;
         T001F39_A739tbFabrikatName = new string[] {""} ;
         T001F39_n739tbFabrikatName = new bool[] {false} ;
         T001F39_A738tbFabrikatEstado = new short[1] ;
         T001F39_n738tbFabrikatEstado = new bool[] {false} ;
         T001F40_A729MTCodigo = new short[1] ;
         T001F40_n729MTCodigo = new bool[] {false} ;
         T001F40_A731MTNombre = new string[] {""} ;
         T001F40_n731MTNombre = new bool[] {false} ;
         T001F40_A730MTEstado = new short[1] ;
         T001F40_n730MTEstado = new bool[] {false} ;
         T001F41_A403MonedaCodigo = new string[] {""} ;
         T001F41_n403MonedaCodigo = new bool[] {false} ;
         T001F41_A727MonedaAbreviatura = new string[] {""} ;
         T001F41_n727MonedaAbreviatura = new bool[] {false} ;
         T001F41_A741MonedaEstado = new short[1] ;
         T001F41_n741MonedaEstado = new bool[] {false} ;
         T001F42_A732PuertoCodigo = new short[1] ;
         T001F42_A734PuertoNombre = new string[] {""} ;
         T001F42_n734PuertoNombre = new bool[] {false} ;
         T001F42_A733PuertoEstado = new short[1] ;
         T001F42_n733PuertoEstado = new bool[] {false} ;
         T001F42_A1tbCountry = new string[] {""} ;
         T001F42_n1tbCountry = new bool[] {false} ;
         T001F43_A212FPCodigo = new string[] {""} ;
         T001F43_n212FPCodigo = new bool[] {false} ;
         T001F43_A213FPDescripcion = new string[] {""} ;
         T001F43_n213FPDescripcion = new bool[] {false} ;
         T001F43_A735FPEstado = new short[1] ;
         T001F43_n735FPEstado = new bool[] {false} ;
         T001F44_A732PuertoCodigo = new short[1] ;
         T001F44_A734PuertoNombre = new string[] {""} ;
         T001F44_n734PuertoNombre = new bool[] {false} ;
         T001F44_A733PuertoEstado = new short[1] ;
         T001F44_n733PuertoEstado = new bool[] {false} ;
         T001F44_A1tbCountry = new string[] {""} ;
         T001F44_n1tbCountry = new bool[] {false} ;
         T001F45_A701ClienteNombre = new string[] {""} ;
         T001F45_n701ClienteNombre = new bool[] {false} ;
         T001F45_A699ClienteDireccion = new string[] {""} ;
         T001F45_n699ClienteDireccion = new bool[] {false} ;
         T001F45_A744ClientePais = new string[] {""} ;
         T001F45_n744ClientePais = new bool[] {false} ;
         T001F46_A729MTCodigo = new short[1] ;
         T001F46_n729MTCodigo = new bool[] {false} ;
         T001F47_A403MonedaCodigo = new string[] {""} ;
         T001F47_n403MonedaCodigo = new bool[] {false} ;
         T001F48_A212FPCodigo = new string[] {""} ;
         T001F48_n212FPCodigo = new bool[] {false} ;
         T001F49_A778CuentaNombre = new string[] {""} ;
         T001F49_n778CuentaNombre = new bool[] {false} ;
         // Three providers, pr_appbravarex, pr_lanrabex and pr_usercore, are each built with their
         // own helper object and an empty outer array, so none of them receives any result buffer
         // from this method.
         pr_appbravarex = new GeneXus.Data.NTier.DataStoreProvider(context, new exportacionservicio__appbravarex(),
            new Object[][]{
            }
         );
         pr_lanrabex = new GeneXus.Data.NTier.DataStoreProvider(context, new exportacionservicio__lanrabex(),
            new Object[][]{
            }
         );
         pr_usercore = new GeneXus.Data.NTier.DataStoreProvider(context, new exportacionservicio__usercore(),
            new Object[][]{
            }
         );
         // The outer array goes by position: index 0 holds the T001F2 buffers, index 9 the T001F12
         // buffers and index 10 the T001F14 buffers. Three empty entries follow the T001F22 group
         // at indexes 19 to 21, and three more follow the T001F33 group at indexes 30 to 32.
         // T001F49 sits at the last index, 45, for 46 entries in all. Inserting or removing an
         // entry shifts every later index. Inside an entry, each value buffer with a flag is
         // followed directly by that flag. Because arrays are reference types, the provider and
         // these fields hold the same array objects, so a value written into element 0 by either
         // side is visible through the other.
         pr_default = new GeneXus.Data.NTier.DataStoreProvider(context, new exportacionservicio__default(),
            new Object[][] {
                new Object[] {
               T001F2_A706ExpDTETipo, T001F2_A705ExpDTEFolio, T001F2_A711ExpLinNro, T001F2_A709ExpLinCodigo, T001F2_n709ExpLinCodigo, T001F2_A708ExpLinCantidad, T001F2_n708ExpLinCantidad, T001F2_A710ExpLinDescripcion, T001F2_n710ExpLinDescripcion, T001F2_A712ExpLinPrecioUnitario,
               T001F2_n712ExpLinPrecioUnitario
               }
               , new Object[] {
               T001F3_A706ExpDTETipo, T001F3_A705ExpDTEFolio, T001F3_A711ExpLinNro, T001F3_A709ExpLinCodigo, T001F3_n709ExpLinCodigo, T001F3_A708ExpLinCantidad, T001F3_n708ExpLinCantidad, T001F3_A710ExpLinDescripcion, T001F3_n710ExpLinDescripcion, T001F3_A712ExpLinPrecioUnitario,
               T001F3_n712ExpLinPrecioUnitario
               }
               , new Object[] {
               T001F4_A706ExpDTETipo, T001F4_A705ExpDTEFolio, T001F4_A755ExpUsuario, T001F4_n755ExpUsuario, T001F4_A703ExpDTEEstado, T001F4_n703ExpDTEEstado, T001F4_A745ExpDTEForma, T001F4_n745ExpDTEForma, T001F4_A752ExpRutEmisor, T001F4_n752ExpRutEmisor,
               T001F4_A753ExpRznSocEmis, T001F4_n753ExpRznSocEmis, T001F4_A787ExpTipoCambio, T001F4_n787ExpTipoCambio, T001F4_A704ExpDTEFecha, T001F4_n704ExpDTEFecha, T001F4_A707ExpFechaEmbarque, T001F4_n707ExpFechaEmbarque, T001F4_A715ExpNave, T001F4_n715ExpNave,
               T001F4_A714ExpMarca, T001F4_n714ExpMarca, T001F4_A717ExpPesoNeto, T001F4_n717ExpPesoNeto, T001F4_A716ExpPesoBruto, T001F4_n716ExpPesoBruto, T001F4_A719ExpPuertoOrigen, T001F4_n719ExpPuertoOrigen, T001F4_A718ExpPuertoDestino, T001F4_n718ExpPuertoDestino,
               T001F4_A725ExpVin, T001F4_n725ExpVin, T001F4_A754ExpTasaIVA, T001F4_n754ExpTasaIVA, T001F4_A698ClienteAcreedor, T001F4_n698ClienteAcreedor, T001F4_A729MTCodigo, T001F4_n729MTCodigo, T001F4_A403MonedaCodigo, T001F4_n403MonedaCodigo,
               T001F4_A212FPCodigo, T001F4_n212FPCodigo, T001F4_A776CuentaCodigo, T001F4_n776CuentaCodigo, T001F4_A779CuentaCecos, T001F4_n779CuentaCecos
               }
               , new Object[] {
               T001F5_A706ExpDTETipo, T001F5_A705ExpDTEFolio, T001F5_A755ExpUsuario, T001F5_n755ExpUsuario, T001F5_A703ExpDTEEstado, T001F5_n703ExpDTEEstado, T001F5_A745ExpDTEForma, T001F5_n745ExpDTEForma, T001F5_A752ExpRutEmisor, T001F5_n752ExpRutEmisor,
               T001F5_A753ExpRznSocEmis, T001F5_n753ExpRznSocEmis, T001F5_A787ExpTipoCambio, T001F5_n787ExpTipoCambio, T001F5_A704ExpDTEFecha, T001F5_n704ExpDTEFecha, T001F5_A707ExpFechaEmbarque, T001F5_n707ExpFechaEmbarque, T001F5_A715ExpNave, T001F5_n715ExpNave,
               T001F5_A714ExpMarca, T001F5_n714ExpMarca, T001F5_A717ExpPesoNeto, T001F5_n717ExpPesoNeto, T001F5_A716ExpPesoBruto, T001F5_n716ExpPesoBruto, T001F5_A719ExpPuertoOrigen, T001F5_n719ExpPuertoOrigen, T001F5_A718ExpPuertoDestino, T001F5_n718ExpPuertoDestino,
               T001F5_A725ExpVin, T001F5_n725ExpVin, T001F5_A754ExpTasaIVA, T001F5_n754ExpTasaIVA, T001F5_A698ClienteAcreedor, T001F5_n698ClienteAcreedor, T001F5_A729MTCodigo, T001F5_n729MTCodigo, T001F5_A403MonedaCodigo, T001F5_n403MonedaCodigo,
               T001F5_A212FPCodigo, T001F5_n212FPCodigo, T001F5_A776CuentaCodigo, T001F5_n776CuentaCodigo, T001F5_A779CuentaCecos, T001F5_n779CuentaCecos
               }
               , new Object[] {
               T001F6_A701ClienteNombre, T001F6_n701ClienteNombre, T001F6_A699ClienteDireccion, T001F6_n699ClienteDireccion, T001F6_A744ClientePais, T001F6_n744ClientePais
               }
               , new Object[] {
               T001F7_A729MTCodigo
               }
               , new Object[] {
               T001F8_A403MonedaCodigo
               }
               , new Object[] {
               T001F9_A212FPCodigo
               }
               , new Object[] {
               T001F10_A778CuentaNombre, T001F10_n778CuentaNombre
               }
               , new Object[] {
               T001F12_A724ExpTotal, T001F12_n724ExpTotal
               }
               , new Object[] {
               T001F14_A706ExpDTETipo, T001F14_A705ExpDTEFolio, T001F14_A755ExpUsuario, T001F14_n755ExpUsuario, T001F14_A703ExpDTEEstado, T001F14_n703ExpDTEEstado, T001F14_A745ExpDTEForma, T001F14_n745ExpDTEForma, T001F14_A752ExpRutEmisor, T001F14_n752ExpRutEmisor,
               T001F14_A753ExpRznSocEmis, T001F14_n753ExpRznSocEmis, T001F14_A701ClienteNombre, T001F14_n701ClienteNombre, T001F14_A699ClienteDireccion, T001F14_n699ClienteDireccion, T001F14_A744ClientePais, T001F14_n744ClientePais, T001F14_A787ExpTipoCambio, T001F14_n787ExpTipoCambio,
               T001F14_A704ExpDTEFecha, T001F14_n704ExpDTEFecha, T001F14_A707ExpFechaEmbarque, T001F14_n707ExpFechaEmbarque, T001F14_A715ExpNave, T001F14_n715ExpNave, T001F14_A714ExpMarca, T001F14_n714ExpMarca, T001F14_A717ExpPesoNeto, T001F14_n717ExpPesoNeto,
               T001F14_A716ExpPesoBruto, T001F14_n716ExpPesoBruto, T001F14_A719ExpPuertoOrigen, T001F14_n719ExpPuertoOrigen, T001F14_A718ExpPuertoDestino, T001F14_n718ExpPuertoDestino, T001F14_A725ExpVin, T001F14_n725ExpVin, T001F14_A754ExpTasaIVA, T001F14_n754ExpTasaIVA,
               T001F14_A778CuentaNombre, T001F14_n778CuentaNombre, T001F14_A698ClienteAcreedor, T001F14_n698ClienteAcreedor, T001F14_A729MTCodigo, T001F14_n729MTCodigo, T001F14_A403MonedaCodigo, T001F14_n403MonedaCodigo, T001F14_A212FPCodigo, T001F14_n212FPCodigo,
               T001F14_A776CuentaCodigo, T001F14_n776CuentaCodigo, T001F14_A779CuentaCecos, T001F14_n779CuentaCecos, T001F14_A724ExpTotal, T001F14_n724ExpTotal
               }
               , new Object[] {
               T001F15_A701ClienteNombre, T001F15_n701ClienteNombre, T001F15_A699ClienteDireccion, T001F15_n699ClienteDireccion, T001F15_A744ClientePais, T001F15_n744ClientePais
               }
               , new Object[] {
               T001F16_A729MTCodigo
               }
               , new Object[] {
               T001F17_A403MonedaCodigo
               }
               , new Object[] {
               T001F18_A212FPCodigo
               }
               , new Object[] {
               T001F19_A778CuentaNombre, T001F19_n778CuentaNombre
               }
               , new Object[] {
               T001F20_A706ExpDTETipo, T001F20_A705ExpDTEFolio
               }
               , new Object[] {
               T001F21_A706ExpDTETipo, T001F21_A705ExpDTEFolio
               }
               , new Object[] {
               T001F22_A706ExpDTETipo, T001F22_A705ExpDTEFolio
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T001F26_A701ClienteNombre, T001F26_n701ClienteNombre, T001F26_A699ClienteDireccion, T001F26_n699ClienteDireccion, T001F26_A744ClientePais, T001F26_n744ClientePais
               }
               , new Object[] {
               T001F27_A778CuentaNombre, T001F27_n778CuentaNombre
               }
               , new Object[] {
               T001F28_A706ExpDTETipo, T001F28_A705ExpDTEFolio, T001F28_A756ExpDTEName
               }
               , new Object[] {
               T001F29_A706ExpDTETipo, T001F29_A705ExpDTEFolio, T001F29_A749ExpEventoID
               }
               , new Object[] {
               T001F30_A706ExpDTETipo, T001F30_A705ExpDTEFolio, T001F30_A723ExpRefTipo, T001F30_A721ExpRefFolio
               }
               , new Object[] {
               T001F31_A706ExpDTETipo, T001F31_A705ExpDTEFolio
               }
               , new Object[] {
               T001F32_A706ExpDTETipo, T001F32_A705ExpDTEFolio, T001F32_A711ExpLinNro, T001F32_A709ExpLinCodigo, T001F32_n709ExpLinCodigo, T001F32_A708ExpLinCantidad, T001F32_n708ExpLinCantidad, T001F32_A710ExpLinDescripcion, T001F32_n710ExpLinDescripcion, T001F32_A712ExpLinPrecioUnitario,
               T001F32_n712ExpLinPrecioUnitario
               }
               , new Object[] {
               T001F33_A706ExpDTETipo, T001F33_A705ExpDTEFolio, T001F33_A711ExpLinNro
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T001F37_A706ExpDTETipo, T001F37_A705ExpDTEFolio, T001F37_A711ExpLinNro
               }
               , new Object[] {
               T001F38_A698ClienteAcreedor, T001F38_A701ClienteNombre, T001F38_n701ClienteNombre
               }
               , new Object[] {
               T001F39_A736tbFabrikat, T001F39_A739tbFabrikatName, T001F39_n739tbFabrikatName, T001F39_A738tbFabrikatEstado, T001F39_n738tbFabrikatEstado
               }
               , new Object[] {
               T001F40_A729MTCodigo, T001F40_A731MTNombre, T001F40_n731MTNombre, T001F40_A730MTEstado, T001F40_n730MTEstado
               }
               , new Object[] {
               T001F41_A403MonedaCodigo, T001F41_A727MonedaAbreviatura, T001F41_n727MonedaAbreviatura, T001F41_A741MonedaEstado, T001F41_n741MonedaEstado
               }
               , new Object[] {
               T001F42_A732PuertoCodigo, T001F42_A734PuertoNombre, T001F42_n734PuertoNombre, T001F42_A733PuertoEstado, T001F42_n733PuertoEstado, T001F42_A1tbCountry, T001F42_n1tbCountry
               }
               , new Object[] {
               T001F43_A212FPCodigo, T001F43_A213FPDescripcion, T001F43_n213FPDescripcion, T001F43_A735FPEstado, T001F43_n735FPEstado
               }
               , new Object[] {
               T001F44_A732PuertoCodigo, T001F44_A734PuertoNombre, T001F44_n734PuertoNombre, T001F44_A733PuertoEstado, T001F44_n733PuertoEstado, T001F44_A1tbCountry, T001F44_n1tbCountry
               }
               , new Object[] {
               T001F45_A701ClienteNombre, T001F45_n701ClienteNombre, T001F45_A699ClienteDireccion, T001F45_n699ClienteDireccion, T001F45_A744ClientePais, T001F45_n744ClientePais
               }
               , new Object[] {
               T001F46_A729MTCodigo
               }
               , new Object[] {
               T001F47_A403MonedaCodigo
               }
               , new Object[] {
               T001F48_A212FPCodigo
               }
               , new Object[] {
               T001F49_A778CuentaNombre, T001F49_n778CuentaNombre
               }
            }
         );
      }

   }

}
