/*
 * Puts the exportacioncredito page object into a known starting state by reassigning its fields.
 * Text fields become empty strings, date fields become DateTime.MinValue and the two numeric key
 * pairs become zero. Web form, grid, row, column and collection objects are created fresh, and the
 * page session is taken from the context. Many single-element buffer arrays are allocated, one per
 * column of each numbered T001I query set. The same array instances are then placed in the buffer
 * tables of four DataStoreProvider objects, so any value written into them through a provider is
 * visible through the class fields that reference them.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http.Server;
using System;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GeneXus.Programs
{
	public partial class exportacioncredito : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Overrides the GXDataArea initialize method and takes no input. Its whole effect is the
		/// field assignments below. A field that gets no line here keeps the language default: null
		/// for references, zero for numbers and false for bools. Any field added to the class that
		/// other methods read without checking for null needs a line in this method.
		/// </summary>
		public override void initialize( )
		{
			// Strings start as empty text rather than null, so later code that calls string
			// members on them, such as Length or Trim, does not throw.
			sPrefix = "";
			wcpOGx_mode = "";
			wcpOAV7ExpUsuario = "";
			// Each Z-prefixed field gets the same starting value as the A-prefixed field with the
			// same suffix further down, either empty text or DateTime.MinValue. Right after this
			// method runs, comparing any such pair finds the two values equal.
			Z755ExpUsuario = "";
			Z703ExpDTEEstado = "";
			Z745ExpDTEForma = "";
			Z752ExpRutEmisor = "";
			Z753ExpRznSocEmis = "";
			// DateTime is a value type and cannot be null, so DateTime.MinValue is the starting
			// value for every date field and every date buffer in this method. Code that tests for
			// an unset date must compare against DateTime.MinValue, not against null.
			Z704ExpDTEFecha = DateTime.MinValue;
			Z707ExpFechaEmbarque = DateTime.MinValue;
			Z715ExpNave = "";
			Z714ExpMarca = "";
			Z725ExpVin = "";
			Z698ClienteAcreedor = "";
			Z403MonedaCodigo = "";
			Z212FPCodigo = "";
			Z711ExpLinNro = "";
			Z709ExpLinCodigo = "";
			Z710ExpLinDescripcion = "";
			Z721ExpRefFolio = "";
			Z720ExpRefFecha = DateTime.MinValue;
			Z722ExpRefRazon = "";
			scmdbuf = "";
			// gxfirstwebparm and its _bkp companion are both cleared, so they start out holding
			// the same empty text.
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			A744ClientePais = "";
			// AV9tbCountry is the only string field in this method given a fixed non-empty
			// starting value. Every other string starts empty.
			AV9tbCountry = "CL";
			A698ClienteAcreedor = "";
			A403MonedaCodigo = "";
			A212FPCodigo = "";
			GXKey = "";
			PreviousTooltip = "";
			PreviousCaption = "";
			// A new GXWebForm replaces any form object that was there before, so properties set on
			// the previous form do not carry over.
			Form = new GXWebForm();
			GX_FocusControl = "";
			A714ExpMarca = "";
			A745ExpDTEForma = "";
			sStyleString = "";
			// The many *_Jsonclick fields, one for each label, image button and button, all start
			// as empty text. They are reassigned here one by one rather than in a loop.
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
			A753ExpRznSocEmis = "";
			lblTextblockvendedor2_Jsonclick = "";
			lblTextblockvendedor3_Jsonclick = "";
			A699ClienteDireccion = "";
			lblTextblockvendedor4_Jsonclick = "";
			lblTextblockvendedor5_Jsonclick = "";
			lblTextblockrutemisor_Jsonclick = "";
			A752ExpRutEmisor = "";
			lblTextblockrutemisor2_Jsonclick = "";
			lblTextblockfolio_Jsonclick = "";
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
			// Both grid containers are built with the current context. The row and column objects
			// created near the end of this method are built without any argument.
			Gridexportacionservicio_detalleContainer = new GXWebGrid( context);
			// sMode54 is cleared next to the detail grid container, sMode55 next to the reference
			// grid container, and sMode53 further down. All three start empty.
			sMode54 = "";
			lblTitlereferencia_Jsonclick = "";
			lblTextblockexptotal_Jsonclick = "";
			Gridexportacion_referenciaContainer = new GXWebGrid( context);
			sMode55 = "";
			bttBtn_enter_Jsonclick = "";
			bttBtn_cancel_Jsonclick = "";
			bttBtn_delete_Jsonclick = "";
			A755ExpUsuario = "";
			A725ExpVin = "";
			A703ExpDTEEstado = "";
			A701ClienteNombre = "";
			// A fresh GXProperties instance means no entries from any earlier use of
			// forbiddenHiddens remain. The hsh string is cleared alongside it.
			forbiddenHiddens = new GXProperties();
			hsh = "";
			sMode53 = "";
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			endTrnMsgTxt = "";
			endTrnMsgCod = "";
			GXCCtl = "";
			A721ExpRefFolio = "";
			A720ExpRefFecha = DateTime.MinValue;
			A722ExpRefRazon = "";
			A711ExpLinNro = "";
			A709ExpLinCodigo = "";
			A710ExpLinDescripcion = "";
			// AV10sdtAcceso is created with the same context that the grids and providers receive.
			AV10sdtAcceso = new SdtSdtAcceso(context);
			// The session is fetched from the context at initialization time. The class implements
			// IRequiresSessionState, which in ASP.NET marks a handler as needing read and write
			// access to session state, so a session is available to fetch here.
			AV11Websession = context.GetSession();
			// Gx_msg and the remaining Z fields for client name, address and country start empty,
			// matching their A counterparts.
			Gx_msg = "";
			Z701ClienteNombre = "";
			Z699ClienteDireccion = "";
			Z744ClientePais = "";
			// Every T001I-prefixed field from here on is a one-element array and can hold only one
			// value at a time. Numeric arrays such as decimal[1], short[1], long[1] and int[1]
			// start at zero by language default. String, bool and DateTime arrays use explicit
			// initializers holding "", false or DateTime.MinValue.
			T001I13_A724ExpTotal = new decimal[1] ;
			// Most value arrays have a companion bool array with an n prefix and the same suffix,
			// and every companion starts as false. Columns such as A706ExpDTETipo,
			// A705ExpDTEFolio, A711ExpLinNro, A723ExpRefTipo and A721ExpRefFolio have no companion
			// in any set.
			T001I13_n724ExpTotal = new bool[] {false} ;
			// T001I8, T001I16 and T001I26 each read the same three client columns: name, address
			// and country. Each column is paired with its flag array.
			T001I8_A701ClienteNombre = new string[] {""} ;
			T001I8_n701ClienteNombre = new bool[] {false} ;
			T001I8_A699ClienteDireccion = new string[] {""} ;
			T001I8_n699ClienteDireccion = new bool[] {false} ;
			T001I8_A744ClientePais = new string[] {""} ;
			T001I8_n744ClientePais = new bool[] {false} ;
			// T001I15 is the widest set. It has the same 22 columns as T001I6 and T001I7, plus
			// ClienteNombre, ClienteDireccion and ClientePais after ExpRznSocEmis, and ExpTotal at
			// the end. ExpTotal also appears on its own in T001I13.
			T001I15_A706ExpDTETipo = new short[1] ;
			T001I15_A705ExpDTEFolio = new long[1] ;
			T001I15_A755ExpUsuario = new string[] {""} ;
			T001I15_n755ExpUsuario = new bool[] {false} ;
			T001I15_A703ExpDTEEstado = new string[] {""} ;
			T001I15_n703ExpDTEEstado = new bool[] {false} ;
			T001I15_A745ExpDTEForma = new string[] {""} ;
			T001I15_n745ExpDTEForma = new bool[] {false} ;
			T001I15_A752ExpRutEmisor = new string[] {""} ;
			T001I15_n752ExpRutEmisor = new bool[] {false} ;
			T001I15_A753ExpRznSocEmis = new string[] {""} ;
			T001I15_n753ExpRznSocEmis = new bool[] {false} ;
			T001I15_A701ClienteNombre = new string[] {""} ;
			T001I15_n701ClienteNombre = new bool[] {false} ;
			T001I15_A699ClienteDireccion = new string[] {""} ;
			T001I15_n699ClienteDireccion = new bool[] {false} ;
			T001I15_A744ClientePais = new string[] {""} ;
			T001I15_n744ClientePais = new bool[] {false} ;
			T001I15_A787ExpTipoCambio = new decimal[1] ;
			T001I15_n787ExpTipoCambio = new bool[] {false} ;
			T001I15_A704ExpDTEFecha = new DateTime[] {DateTime.MinValue} ;
			T001I15_n704ExpDTEFecha = new bool[] {false} ;
			T001I15_A707ExpFechaEmbarque = new DateTime[] {DateTime.MinValue} ;
			T001I15_n707ExpFechaEmbarque = new bool[] {false} ;
			T001I15_A715ExpNave = new string[] {""} ;
			T001I15_n715ExpNave = new bool[] {false} ;
			T001I15_A714ExpMarca = new string[] {""} ;
			T001I15_n714ExpMarca = new bool[] {false} ;
			T001I15_A717ExpPesoNeto = new decimal[1] ;
			T001I15_n717ExpPesoNeto = new bool[] {false} ;
			T001I15_A716ExpPesoBruto = new decimal[1] ;
			T001I15_n716ExpPesoBruto = new bool[] {false} ;
			T001I15_A719ExpPuertoOrigen = new short[1] ;
			T001I15_n719ExpPuertoOrigen = new bool[] {false} ;
			T001I15_A718ExpPuertoDestino = new short[1] ;
			T001I15_n718ExpPuertoDestino = new bool[] {false} ;
			T001I15_A725ExpVin = new string[] {""} ;
			T001I15_n725ExpVin = new bool[] {false} ;
			T001I15_A754ExpTasaIVA = new short[1] ;
			T001I15_n754ExpTasaIVA = new bool[] {false} ;
			T001I15_A698ClienteAcreedor = new string[] {""} ;
			T001I15_n698ClienteAcreedor = new bool[] {false} ;
			T001I15_A729MTCodigo = new short[1] ;
			T001I15_n729MTCodigo = new bool[] {false} ;
			T001I15_A403MonedaCodigo = new string[] {""} ;
			T001I15_n403MonedaCodigo = new bool[] {false} ;
			T001I15_A212FPCodigo = new string[] {""} ;
			T001I15_n212FPCodigo = new bool[] {false} ;
			T001I15_A724ExpTotal = new decimal[1] ;
			T001I15_n724ExpTotal = new bool[] {false} ;
			// T001I9, T001I10 and T001I11 each read a single code column, as do T001I17 to T001I19
			// and T001I50 to T001I52. Their flag arrays are allocated here, but the pr_default
			// table registers only the value array for these sets.
			T001I9_A729MTCodigo = new short[1] ;
			T001I9_n729MTCodigo = new bool[] {false} ;
			T001I10_A403MonedaCodigo = new string[] {""} ;
			T001I10_n403MonedaCodigo = new bool[] {false} ;
			T001I11_A212FPCodigo = new string[] {""} ;
			T001I11_n212FPCodigo = new bool[] {false} ;
			T001I16_A701ClienteNombre = new string[] {""} ;
			T001I16_n701ClienteNombre = new bool[] {false} ;
			T001I16_A699ClienteDireccion = new string[] {""} ;
			T001I16_n699ClienteDireccion = new bool[] {false} ;
			T001I16_A744ClientePais = new string[] {""} ;
			T001I16_n744ClientePais = new bool[] {false} ;
			T001I17_A729MTCodigo = new short[1] ;
			T001I17_n729MTCodigo = new bool[] {false} ;
			T001I18_A403MonedaCodigo = new string[] {""} ;
			T001I18_n403MonedaCodigo = new bool[] {false} ;
			T001I19_A212FPCodigo = new string[] {""} ;
			T001I19_n212FPCodigo = new bool[] {false} ;
			// T001I20, T001I21, T001I22 and T001I29 read only the two columns ExpDTETipo and
			// ExpDTEFolio. The tipo column is always held in a short array and the folio column in
			// a long array.
			T001I20_A706ExpDTETipo = new short[1] ;
			T001I20_A705ExpDTEFolio = new long[1] ;
			// T001I7 declares exactly the same columns as T001I6, in the same order: tipo, folio
			// and then twenty flagged columns. If one of the two sets changes, the other set and
			// its pr_default entry must be changed too, or the two will stop matching.
			T001I7_A706ExpDTETipo = new short[1] ;
			T001I7_A705ExpDTEFolio = new long[1] ;
			T001I7_A755ExpUsuario = new string[] {""} ;
			T001I7_n755ExpUsuario = new bool[] {false} ;
			T001I7_A703ExpDTEEstado = new string[] {""} ;
			T001I7_n703ExpDTEEstado = new bool[] {false} ;
			T001I7_A745ExpDTEForma = new string[] {""} ;
			T001I7_n745ExpDTEForma = new bool[] {false} ;
			T001I7_A752ExpRutEmisor = new string[] {""} ;
			T001I7_n752ExpRutEmisor = new bool[] {false} ;
			T001I7_A753ExpRznSocEmis = new string[] {""} ;
			T001I7_n753ExpRznSocEmis = new bool[] {false} ;
			T001I7_A787ExpTipoCambio = new decimal[1] ;
			T001I7_n787ExpTipoCambio = new bool[] {false} ;
			T001I7_A704ExpDTEFecha = new DateTime[] {DateTime.MinValue} ;
			T001I7_n704ExpDTEFecha = new bool[] {false} ;
			T001I7_A707ExpFechaEmbarque = new DateTime[] {DateTime.MinValue} ;
			T001I7_n707ExpFechaEmbarque = new bool[] {false} ;
			T001I7_A715ExpNave = new string[] {""} ;
			T001I7_n715ExpNave = new bool[] {false} ;
			T001I7_A714ExpMarca = new string[] {""} ;
			T001I7_n714ExpMarca = new bool[] {false} ;
			T001I7_A717ExpPesoNeto = new decimal[1] ;
			T001I7_n717ExpPesoNeto = new bool[] {false} ;
			T001I7_A716ExpPesoBruto = new decimal[1] ;
			T001I7_n716ExpPesoBruto = new bool[] {false} ;
			T001I7_A719ExpPuertoOrigen = new short[1] ;
			T001I7_n719ExpPuertoOrigen = new bool[] {false} ;
			T001I7_A718ExpPuertoDestino = new short[1] ;
			T001I7_n718ExpPuertoDestino = new bool[] {false} ;
			T001I7_A725ExpVin = new string[] {""} ;
			T001I7_n725ExpVin = new bool[] {false} ;
			T001I7_A754ExpTasaIVA = new short[1] ;
			T001I7_n754ExpTasaIVA = new bool[] {false} ;
			T001I7_A698ClienteAcreedor = new string[] {""} ;
			T001I7_n698ClienteAcreedor = new bool[] {false} ;
			T001I7_A729MTCodigo = new short[1] ;
			T001I7_n729MTCodigo = new bool[] {false} ;
			T001I7_A403MonedaCodigo = new string[] {""} ;
			T001I7_n403MonedaCodigo = new bool[] {false} ;
			T001I7_A212FPCodigo = new string[] {""} ;
			T001I7_n212FPCodigo = new bool[] {false} ;
			// T001I21 and T001I22 repeat the two-column tipo and folio shape of T001I20.
			T001I21_A706ExpDTETipo = new short[1] ;
			T001I21_A705ExpDTEFolio = new long[1] ;
			T001I22_A706ExpDTETipo = new short[1] ;
			T001I22_A705ExpDTEFolio = new long[1] ;
			// T001I6 is the first of the two 22-column sets. In the pr_default table it sits at
			// index 4, just before T001I7.
			T001I6_A706ExpDTETipo = new short[1] ;
			T001I6_A705ExpDTEFolio = new long[1] ;
			T001I6_A755ExpUsuario = new string[] {""} ;
			T001I6_n755ExpUsuario = new bool[] {false} ;
			T001I6_A703ExpDTEEstado = new string[] {""} ;
			T001I6_n703ExpDTEEstado = new bool[] {false} ;
			T001I6_A745ExpDTEForma = new string[] {""} ;
			T001I6_n745ExpDTEForma = new bool[] {false} ;
			T001I6_A752ExpRutEmisor = new string[] {""} ;
			T001I6_n752ExpRutEmisor = new bool[] {false} ;
			T001I6_A753ExpRznSocEmis = new string[] {""} ;
			T001I6_n753ExpRznSocEmis = new bool[] {false} ;
			T001I6_A787ExpTipoCambio = new decimal[1] ;
			T001I6_n787ExpTipoCambio = new bool[] {false} ;
			T001I6_A704ExpDTEFecha = new DateTime[] {DateTime.MinValue} ;
			T001I6_n704ExpDTEFecha = new bool[] {false} ;
			T001I6_A707ExpFechaEmbarque = new DateTime[] {DateTime.MinValue} ;
			T001I6_n707ExpFechaEmbarque = new bool[] {false} ;
			T001I6_A715ExpNave = new string[] {""} ;
			T001I6_n715ExpNave = new bool[] {false} ;
			T001I6_A714ExpMarca = new string[] {""} ;
			T001I6_n714ExpMarca = new bool[] {false} ;
			T001I6_A717ExpPesoNeto = new decimal[1] ;
			T001I6_n717ExpPesoNeto = new bool[] {false} ;
			T001I6_A716ExpPesoBruto = new decimal[1] ;
			T001I6_n716ExpPesoBruto = new bool[] {false} ;
			T001I6_A719ExpPuertoOrigen = new short[1] ;
			T001I6_n719ExpPuertoOrigen = new bool[] {false} ;
			T001I6_A718ExpPuertoDestino = new short[1] ;
			T001I6_n718ExpPuertoDestino = new bool[] {false} ;
			T001I6_A725ExpVin = new string[] {""} ;
			T001I6_n725ExpVin = new bool[] {false} ;
			T001I6_A754ExpTasaIVA = new short[1] ;
			T001I6_n754ExpTasaIVA = new bool[] {false} ;
			T001I6_A698ClienteAcreedor = new string[] {""} ;
			T001I6_n698ClienteAcreedor = new bool[] {false} ;
			T001I6_A729MTCodigo = new short[1] ;
			T001I6_n729MTCodigo = new bool[] {false} ;
			T001I6_A403MonedaCodigo = new string[] {""} ;
			T001I6_n403MonedaCodigo = new bool[] {false} ;
			T001I6_A212FPCodigo = new string[] {""} ;
			T001I6_n212FPCodigo = new bool[] {false} ;
			// T001I26 repeats the three client columns of T001I8 and T001I16, each with its flag
			// array.
			T001I26_A701ClienteNombre = new string[] {""} ;
			T001I26_n701ClienteNombre = new bool[] {false} ;
			T001I26_A699ClienteDireccion = new string[] {""} ;
			T001I26_n699ClienteDireccion = new bool[] {false} ;
			T001I26_A744ClientePais = new string[] {""} ;
			T001I26_n744ClientePais = new bool[] {false} ;
			// T001I27 adds ExpDTEName and T001I28 adds ExpEventoID after the tipo and folio
			// columns. Neither added column has a flag array.
			T001I27_A706ExpDTETipo = new short[1] ;
			T001I27_A705ExpDTEFolio = new long[1] ;
			T001I27_A756ExpDTEName = new string[] {""} ;
			T001I28_A706ExpDTETipo = new short[1] ;
			T001I28_A705ExpDTEFolio = new long[1] ;
			T001I28_A749ExpEventoID = new short[1] ;
			T001I29_A706ExpDTETipo = new short[1] ;
			T001I29_A705ExpDTEFolio = new long[1] ;
			// T001I30 carries the full set of detail-line columns: line number, code, quantity,
			// description and unit price. T001I4 and T001I5 declare the same columns in the same
			// order.
			T001I30_A706ExpDTETipo = new short[1] ;
			T001I30_A705ExpDTEFolio = new long[1] ;
			T001I30_A711ExpLinNro = new string[] {""} ;
			T001I30_A709ExpLinCodigo = new string[] {""} ;
			T001I30_n709ExpLinCodigo = new bool[] {false} ;
			// ExpLinCantidad is the only int buffer in this method. Every other whole-number
			// column uses short or long.
			T001I30_A708ExpLinCantidad = new int[1] ;
			T001I30_n708ExpLinCantidad = new bool[] {false} ;
			T001I30_A710ExpLinDescripcion = new string[] {""} ;
			T001I30_n710ExpLinDescripcion = new bool[] {false} ;
			T001I30_A712ExpLinPrecioUnitario = new decimal[1] ;
			T001I30_n712ExpLinPrecioUnitario = new bool[] {false} ;
			// T001I31 and T001I35 read only tipo, folio and ExpLinNro, with no flags.
			T001I31_A706ExpDTETipo = new short[1] ;
			T001I31_A705ExpDTEFolio = new long[1] ;
			T001I31_A711ExpLinNro = new string[] {""} ;
			// T001I5 and T001I4 repeat the T001I30 layout. The four flagged columns each have
			// their bool array placed right after the value in the table.
			T001I5_A706ExpDTETipo = new short[1] ;
			T001I5_A705ExpDTEFolio = new long[1] ;
			T001I5_A711ExpLinNro = new string[] {""} ;
			T001I5_A709ExpLinCodigo = new string[] {""} ;
			T001I5_n709ExpLinCodigo = new bool[] {false} ;
			T001I5_A708ExpLinCantidad = new int[1] ;
			T001I5_n708ExpLinCantidad = new bool[] {false} ;
			T001I5_A710ExpLinDescripcion = new string[] {""} ;
			T001I5_n710ExpLinDescripcion = new bool[] {false} ;
			T001I5_A712ExpLinPrecioUnitario = new decimal[1] ;
			T001I5_n712ExpLinPrecioUnitario = new bool[] {false} ;
			T001I4_A706ExpDTETipo = new short[1] ;
			T001I4_A705ExpDTEFolio = new long[1] ;
			T001I4_A711ExpLinNro = new string[] {""} ;
			T001I4_A709ExpLinCodigo = new string[] {""} ;
			T001I4_n709ExpLinCodigo = new bool[] {false} ;
			T001I4_A708ExpLinCantidad = new int[1] ;
			T001I4_n708ExpLinCantidad = new bool[] {false} ;
			T001I4_A710ExpLinDescripcion = new string[] {""} ;
			T001I4_n710ExpLinDescripcion = new bool[] {false} ;
			T001I4_A712ExpLinPrecioUnitario = new decimal[1] ;
			T001I4_n712ExpLinPrecioUnitario = new bool[] {false} ;
			// T001I35 matches the three-column shape of T001I31.
			T001I35_A706ExpDTETipo = new short[1] ;
			T001I35_A705ExpDTEFolio = new long[1] ;
			T001I35_A711ExpLinNro = new string[] {""} ;
			// T001I36, T001I3 and T001I2 read the same reference columns: tipo, folio, ExpRefTipo,
			// ExpRefFolio, the flagged ExpRefFecha and the flagged ExpRefRazon. T001I37 and
			// T001I41 read only the first four of these.
			T001I36_A706ExpDTETipo = new short[1] ;
			T001I36_A705ExpDTEFolio = new long[1] ;
			T001I36_A723ExpRefTipo = new short[1] ;
			T001I36_A721ExpRefFolio = new string[] {""} ;
			T001I36_A720ExpRefFecha = new DateTime[] {DateTime.MinValue} ;
			T001I36_n720ExpRefFecha = new bool[] {false} ;
			T001I36_A722ExpRefRazon = new string[] {""} ;
			T001I36_n722ExpRefRazon = new bool[] {false} ;
			T001I37_A706ExpDTETipo = new short[1] ;
			T001I37_A705ExpDTEFolio = new long[1] ;
			T001I37_A723ExpRefTipo = new short[1] ;
			T001I37_A721ExpRefFolio = new string[] {""} ;
			// T001I3 matches the T001I36 column order exactly.
			T001I3_A706ExpDTETipo = new short[1] ;
			T001I3_A705ExpDTEFolio = new long[1] ;
			T001I3_A723ExpRefTipo = new short[1] ;
			T001I3_A721ExpRefFolio = new string[] {""} ;
			T001I3_A720ExpRefFecha = new DateTime[] {DateTime.MinValue} ;
			T001I3_n720ExpRefFecha = new bool[] {false} ;
			T001I3_A722ExpRefRazon = new string[] {""} ;
			T001I3_n722ExpRefRazon = new bool[] {false} ;
			// T001I2 matches the T001I36 column order exactly. It ends up at index 0 of the
			// pr_default table.
			T001I2_A706ExpDTETipo = new short[1] ;
			T001I2_A705ExpDTEFolio = new long[1] ;
			T001I2_A723ExpRefTipo = new short[1] ;
			T001I2_A721ExpRefFolio = new string[] {""} ;
			T001I2_A720ExpRefFecha = new DateTime[] {DateTime.MinValue} ;
			T001I2_n720ExpRefFecha = new bool[] {false} ;
			T001I2_A722ExpRefRazon = new string[] {""} ;
			T001I2_n722ExpRefRazon = new bool[] {false} ;
			// T001I41 repeats the four unflagged columns of T001I37.
			T001I41_A706ExpDTETipo = new short[1] ;
			T001I41_A705ExpDTEFolio = new long[1] ;
			T001I41_A723ExpRefTipo = new short[1] ;
			T001I41_A721ExpRefFolio = new string[] {""} ;
			// The row objects for both grids are created with no argument. Any row state from
			// earlier use of this object is dropped.
			Gridexportacionservicio_detalleRow = new GXWebRow();
			// The lines-class strings for both grids start empty, as do the read-only class string
			// and the dynamic URL.
			subGridexportacionservicio_detalle_Linesclass = "";
			ROClassString = "";
			Gridexportacion_referenciaRow = new GXWebRow();
			subGridexportacion_referencia_Linesclass = "";
			sDynURL = "";
			FormProcess = "";
			bodyStyle = "";
			// i755ExpUsuario starts empty, like A755ExpUsuario and Z755ExpUsuario.
			i755ExpUsuario = "";
			// One column object is created for each grid.
			Gridexportacionservicio_detalleColumn = new GXWebColumn();
			Gridexportacion_referenciaColumn = new GXWebColumn();
			// Two fresh GxStringCollection instances are created, so no entries from an earlier
			// use survive.
			gxdynajaxctrlcodr = new GxStringCollection();
			gxdynajaxctrldescr = new GxStringCollection();
			gxwrpcisep = "";
			// T001I42 reads ClienteAcreedor and ClienteNombre. In the table, only ClienteNombre is
			// followed by its flag array.
			T001I42_A698ClienteAcreedor = new string[] {""} ;
			T001I42_n698ClienteAcreedor = new bool[] {false} ;
			T001I42_A701ClienteNombre = new string[] {""} ;
			T001I42_n701ClienteNombre = new bool[] {false} ;
			// T001I43 to T001I47 each read a code column, a text column and a short Estado column.
			// The text and Estado columns are each paired with a flag array.
			T001I43_A736tbFabrikat = new string[] {""} ;
			T001I43_A739tbFabrikatName = new string[] {""} ;
			T001I43_n739tbFabrikatName = new bool[] {false} ;
			T001I43_A738tbFabrikatEstado = new short[1] ;
			T001I43_n738tbFabrikatEstado = new bool[] {false} ;
			T001I44_A729MTCodigo = new short[1] ;
			T001I44_n729MTCodigo = new bool[] {false} ;
			T001I44_A731MTNombre = new string[] {""} ;
			T001I44_n731MTNombre = new bool[] {false} ;
			T001I44_A730MTEstado = new short[1] ;
			T001I44_n730MTEstado = new bool[] {false} ;
			T001I45_A403MonedaCodigo = new string[] {""} ;
			T001I45_n403MonedaCodigo = new bool[] {false} ;
			T001I45_A727MonedaAbreviatura = new string[] {""} ;
			T001I45_n727MonedaAbreviatura = new bool[] {false} ;
			T001I45_A741MonedaEstado = new short[1] ;
			T001I45_n741MonedaEstado = new bool[] {false} ;
			// T001I46 and T001I48 declare identical columns: a short port code, name, state and
			// tbCountry. All but the code are flagged.
			T001I46_A732PuertoCodigo = new short[1] ;
			T001I46_A734PuertoNombre = new string[] {""} ;
			T001I46_n734PuertoNombre = new bool[] {false} ;
			T001I46_A733PuertoEstado = new short[1] ;
			T001I46_n733PuertoEstado = new bool[] {false} ;
			T001I46_A1tbCountry = new string[] {""} ;
			T001I46_n1tbCountry = new bool[] {false} ;
			T001I47_A212FPCodigo = new string[] {""} ;
			T001I47_n212FPCodigo = new bool[] {false} ;
			T001I47_A213FPDescripcion = new string[] {""} ;
			T001I47_n213FPDescripcion = new bool[] {false} ;
			T001I47_A735FPEstado = new short[1] ;
			T001I47_n735FPEstado = new bool[] {false} ;
			T001I48_A732PuertoCodigo = new short[1] ;
			T001I48_A734PuertoNombre = new string[] {""} ;
			T001I48_n734PuertoNombre = new bool[] {false} ;
			T001I48_A733PuertoEstado = new short[1] ;
			T001I48_n733PuertoEstado = new bool[] {false} ;
			T001I48_A1tbCountry = new string[] {""} ;
			T001I48_n1tbCountry = new bool[] {false} ;
			// T001I49 reads five columns: InvoiceType, SiglaSII, SiglaDescripcion, Status and
			// tbCountry.
			T001I49_A96InvoiceType = new string[] {""} ;
			T001I49_A5InvoiceSiglaSII = new short[1] ;
			T001I49_n5InvoiceSiglaSII = new bool[] {false} ;
			T001I49_A136InvoiceSiglaDescripcion = new string[] {""} ;
			T001I49_n136InvoiceSiglaDescripcion = new bool[] {false} ;
			T001I49_A124InvoiceStatus = new short[1] ;
			T001I49_n124InvoiceStatus = new bool[] {false} ;
			T001I49_A1tbCountry = new string[] {""} ;
			T001I49_n1tbCountry = new bool[] {false} ;
			// T001I50 to T001I52 repeat the single-column shapes of T001I9 to T001I11.
			T001I50_A729MTCodigo = new short[1] ;
			T001I50_n729MTCodigo = new bool[] {false} ;
			T001I51_A403MonedaCodigo = new string[] {""} ;
			T001I51_n403MonedaCodigo = new bool[] {false} ;
			T001I52_A212FPCodigo = new string[] {""} ;
			T001I52_n212FPCodigo = new bool[] {false} ;
			// pr_appbravarex gets an empty buffer table, so no result arrays are registered for it
			// in this method.
			pr_appbravarex = new DataStoreProvider(context, new exportacioncredito__appbravarex(),
				new Object[][]
				{
				}
			);
			// pr_lanrabex also gets an empty buffer table.
			pr_lanrabex = new DataStoreProvider(context, new exportacioncredito__lanrabex(),
				new Object[][]
				{
				}
			);
			// pr_usercore also gets an empty buffer table. Of the four providers, only pr_default
			// receives buffers.
			pr_usercore = new DataStoreProvider(context, new exportacioncredito__usercore(),
				new Object[][]
				{
				}
			);
			// The pr_default table is a positional array with 49 entries. Each entry lists one
			// query set's arrays in their declared column order. Nine entries are empty, in three
			// runs of three. For example, T001I2 sits at index 0, and T001I13 sits at index 10
			// because T001I12 and T001I14 have no entry. T001I26 sits at index 22, after the
			// empties at 19 to 21. Inserting or removing an entry shifts the index of every entry
			// after it.
			pr_default = new DataStoreProvider(context, new exportacioncredito__default(),
				new Object[][]
				{
					new Object[] {
					T001I2_A706ExpDTETipo, T001I2_A705ExpDTEFolio, T001I2_A723ExpRefTipo, T001I2_A721ExpRefFolio, T001I2_A720ExpRefFecha, T001I2_n720ExpRefFecha, T001I2_A722ExpRefRazon, T001I2_n722ExpRefRazon
					}
					, new Object[] {
					T001I3_A706ExpDTETipo, T001I3_A705ExpDTEFolio, T001I3_A723ExpRefTipo, T001I3_A721ExpRefFolio, T001I3_A720ExpRefFecha, T001I3_n720ExpRefFecha, T001I3_A722ExpRefRazon, T001I3_n722ExpRefRazon
					}
					, new Object[] {
					T001I4_A706ExpDTETipo, T001I4_A705ExpDTEFolio, T001I4_A711ExpLinNro, T001I4_A709ExpLinCodigo, T001I4_n709ExpLinCodigo, T001I4_A708ExpLinCantidad, T001I4_n708ExpLinCantidad, T001I4_A710ExpLinDescripcion, T001I4_n710ExpLinDescripcion, T001I4_A712ExpLinPrecioUnitario,
					T001I4_n712ExpLinPrecioUnitario
					}
					, new Object[] {
					T001I5_A706ExpDTETipo, T001I5_A705ExpDTEFolio, T001I5_A711ExpLinNro, T001I5_A709ExpLinCodigo, T001I5_n709ExpLinCodigo, T001I5_A708ExpLinCantidad, T001I5_n708ExpLinCantidad, T001I5_A710ExpLinDescripcion, T001I5_n710ExpLinDescripcion, T001I5_A712ExpLinPrecioUnitario,
					T001I5_n712ExpLinPrecioUnitario
					}
					, new Object[] {
					T001I6_A706ExpDTETipo, T001I6_A705ExpDTEFolio, T001I6_A755ExpUsuario, T001I6_n755ExpUsuario, T001I6_A703ExpDTEEstado, T001I6_n703ExpDTEEstado, T001I6_A745ExpDTEForma, T001I6_n745ExpDTEForma,
					T001I6_A752ExpRutEmisor, T001I6_n752ExpRutEmisor, T001I6_A753ExpRznSocEmis, T001I6_n753ExpRznSocEmis, T001I6_A787ExpTipoCambio, T001I6_n787ExpTipoCambio, T001I6_A704ExpDTEFecha, T001I6_n704ExpDTEFecha, T001I6_A707ExpFechaEmbarque, T001I6_n707ExpFechaEmbarque,
					T001I6_A715ExpNave, T001I6_n715ExpNave, T001I6_A714ExpMarca, T001I6_n714ExpMarca, T001I6_A717ExpPesoNeto, T001I6_n717ExpPesoNeto, T001I6_A716ExpPesoBruto, T001I6_n716ExpPesoBruto, T001I6_A719ExpPuertoOrigen, T001I6_n719ExpPuertoOrigen,
					T001I6_A718ExpPuertoDestino, T001I6_n718ExpPuertoDestino, T001I6_A725ExpVin, T001I6_n725ExpVin, T001I6_A754ExpTasaIVA, T001I6_n754ExpTasaIVA, T001I6_A698ClienteAcreedor, T001I6_n698ClienteAcreedor, T001I6_A729MTCodigo, T001I6_n729MTCodigo,
					T001I6_A403MonedaCodigo, T001I6_n403MonedaCodigo, T001I6_A212FPCodigo, T001I6_n212FPCodigo
					}
					, new Object[] {
					T001I7_A706ExpDTETipo, T001I7_A705ExpDTEFolio, T001I7_A755ExpUsuario, T001I7_n755ExpUsuario, T001I7_A703ExpDTEEstado, T001I7_n703ExpDTEEstado, T001I7_A745ExpDTEForma, T001I7_n745ExpDTEForma,
					T001I7_A752ExpRutEmisor, T001I7_n752ExpRutEmisor, T001I7_A753ExpRznSocEmis, T001I7_n753ExpRznSocEmis, T001I7_A787ExpTipoCambio, T001I7_n787ExpTipoCambio, T001I7_A704ExpDTEFecha, T001I7_n704ExpDTEFecha, T001I7_A707ExpFechaEmbarque, T001I7_n707ExpFechaEmbarque,
					T001I7_A715ExpNave, T001I7_n715ExpNave, T001I7_A714ExpMarca, T001I7_n714ExpMarca, T001I7_A717ExpPesoNeto, T001I7_n717ExpPesoNeto, T001I7_A716ExpPesoBruto, T001I7_n716ExpPesoBruto, T001I7_A719ExpPuertoOrigen, T001I7_n719ExpPuertoOrigen,
					T001I7_A718ExpPuertoDestino, T001I7_n718ExpPuertoDestino, T001I7_A725ExpVin, T001I7_n725ExpVin, T001I7_A754ExpTasaIVA, T001I7_n754ExpTasaIVA, T001I7_A698ClienteAcreedor, T001I7_n698ClienteAcreedor, T001I7_A729MTCodigo, T001I7_n729MTCodigo,
					T001I7_A403MonedaCodigo, T001I7_n403MonedaCodigo, T001I7_A212FPCodigo, T001I7_n212FPCodigo
					}
					, new Object[] {
					T001I8_A701ClienteNombre, T001I8_n701ClienteNombre, T001I8_A699ClienteDireccion, T001I8_n699ClienteDireccion, T001I8_A744ClientePais, T001I8_n744ClientePais
					}
					, new Object[] {
					T001I9_A729MTCodigo
					}
					, new Object[] {
					T001I10_A403MonedaCodigo
					}
					, new Object[] {
					T001I11_A212FPCodigo
					}
					, new Object[] {
					T001I13_A724ExpTotal, T001I13_n724ExpTotal
					}
					, new Object[] {
					T001I15_A706ExpDTETipo, T001I15_A705ExpDTEFolio, T001I15_A755ExpUsuario, T001I15_n755ExpUsuario, T001I15_A703ExpDTEEstado, T001I15_n703ExpDTEEstado, T001I15_A745ExpDTEForma, T001I15_n745ExpDTEForma,
					T001I15_A752ExpRutEmisor, T001I15_n752ExpRutEmisor, T001I15_A753ExpRznSocEmis, T001I15_n753ExpRznSocEmis, T001I15_A701ClienteNombre, T001I15_n701ClienteNombre, T001I15_A699ClienteDireccion, T001I15_n699ClienteDireccion, T001I15_A744ClientePais, T001I15_n744ClientePais,
					T001I15_A787ExpTipoCambio, T001I15_n787ExpTipoCambio, T001I15_A704ExpDTEFecha, T001I15_n704ExpDTEFecha, T001I15_A707ExpFechaEmbarque, T001I15_n707ExpFechaEmbarque, T001I15_A715ExpNave, T001I15_n715ExpNave, T001I15_A714ExpMarca, T001I15_n714ExpMarca,
					T001I15_A717ExpPesoNeto, T001I15_n717ExpPesoNeto, T001I15_A716ExpPesoBruto, T001I15_n716ExpPesoBruto, T001I15_A719ExpPuertoOrigen, T001I15_n719ExpPuertoOrigen, T001I15_A718ExpPuertoDestino, T001I15_n718ExpPuertoDestino, T001I15_A725ExpVin, T001I15_n725ExpVin,
					T001I15_A754ExpTasaIVA, T001I15_n754ExpTasaIVA, T001I15_A698ClienteAcreedor, T001I15_n698ClienteAcreedor, T001I15_A729MTCodigo, T001I15_n729MTCodigo, T001I15_A403MonedaCodigo, T001I15_n403MonedaCodigo, T001I15_A212FPCodigo, T001I15_n212FPCodigo,
					T001I15_A724ExpTotal, T001I15_n724ExpTotal
					}
					, new Object[] {
					T001I16_A701ClienteNombre, T001I16_n701ClienteNombre, T001I16_A699ClienteDireccion, T001I16_n699ClienteDireccion, T001I16_A744ClientePais, T001I16_n744ClientePais
					}
					, new Object[] {
					T001I17_A729MTCodigo
					}
					, new Object[] {
					T001I18_A403MonedaCodigo
					}
					, new Object[] {
					T001I19_A212FPCodigo
					}
					, new Object[] {
					T001I20_A706ExpDTETipo, T001I20_A705ExpDTEFolio
					}
					, new Object[] {
					T001I21_A706ExpDTETipo, T001I21_A705ExpDTEFolio
					}
					, new Object[] {
					T001I22_A706ExpDTETipo, T001I22_A705ExpDTEFolio
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					T001I26_A701ClienteNombre, T001I26_n701ClienteNombre, T001I26_A699ClienteDireccion, T001I26_n699ClienteDireccion, T001I26_A744ClientePais, T001I26_n744ClientePais
					}
					, new Object[] {
					T001I27_A706ExpDTETipo, T001I27_A705ExpDTEFolio, T001I27_A756ExpDTEName
					}
					, new Object[] {
					T001I28_A706ExpDTETipo, T001I28_A705ExpDTEFolio, T001I28_A749ExpEventoID
					}
					, new Object[] {
					T001I29_A706ExpDTETipo, T001I29_A705ExpDTEFolio
					}
					, new Object[] {
					T001I30_A706ExpDTETipo, T001I30_A705ExpDTEFolio, T001I30_A711ExpLinNro, T001I30_A709ExpLinCodigo, T001I30_n709ExpLinCodigo, T001I30_A708ExpLinCantidad, T001I30_n708ExpLinCantidad, T001I30_A710ExpLinDescripcion, T001I30_n710ExpLinDescripcion, T001I30_A712ExpLinPrecioUnitario,
					T001I30_n712ExpLinPrecioUnitario
					}
					, new Object[] {
					T001I31_A706ExpDTETipo, T001I31_A705ExpDTEFolio, T001I31_A711ExpLinNro
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					T001I35_A706ExpDTETipo, T001I35_A705ExpDTEFolio, T001I35_A711ExpLinNro
					}
					, new Object[] {
					T001I36_A706ExpDTETipo, T001I36_A705ExpDTEFolio, T001I36_A723ExpRefTipo, T001I36_A721ExpRefFolio, T001I36_A720ExpRefFecha, T001I36_n720ExpRefFecha, T001I36_A722ExpRefRazon, T001I36_n722ExpRefRazon
					}
					, new Object[] {
					T001I37_A706ExpDTETipo, T001I37_A705ExpDTEFolio, T001I37_A723ExpRefTipo, T001I37_A721ExpRefFolio
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					T001I41_A706ExpDTETipo, T001I41_A705ExpDTEFolio, T001I41_A723ExpRefTipo, T001I41_A721ExpRefFolio
					}
					, new Object[] {
					T001I42_A698ClienteAcreedor, T001I42_A701ClienteNombre, T001I42_n701ClienteNombre
					}
					, new Object[] {
					T001I43_A736tbFabrikat, T001I43_A739tbFabrikatName, T001I43_n739tbFabrikatName, T001I43_A738tbFabrikatEstado, T001I43_n738tbFabrikatEstado
					}
					, new Object[] {
					T001I44_A729MTCodigo, T001I44_A731MTNombre, T001I44_n731MTNombre, T001I44_A730MTEstado, T001I44_n730MTEstado
					}
					, new Object[] {
					T001I45_A403MonedaCodigo, T001I45_A727MonedaAbreviatura, T001I45_n727MonedaAbreviatura, T001I45_A741MonedaEstado, T001I45_n741MonedaEstado
					}
					, new Object[] {
					T001I46_A732PuertoCodigo, T001I46_A734PuertoNombre, T001I46_n734PuertoNombre, T001I46_A733PuertoEstado, T001I46_n733PuertoEstado, T001I46_A1tbCountry, T001I46_n1tbCountry
					}
					, new Object[] {
					T001I47_A212FPCodigo, T001I47_A213FPDescripcion, T001I47_n213FPDescripcion, T001I47_A735FPEstado, T001I47_n735FPEstado
					}
					, new Object[] {
					T001I48_A732PuertoCodigo, T001I48_A734PuertoNombre, T001I48_n734PuertoNombre, T001I48_A733PuertoEstado, T001I48_n733PuertoEstado, T001I48_A1tbCountry, T001I48_n1tbCountry
					}
					, new Object[] {
					T001I49_A96InvoiceType, T001I49_A5InvoiceSiglaSII, T001I49_n5InvoiceSiglaSII, T001I49_A136InvoiceSiglaDescripcion, T001I49_n136InvoiceSiglaDescripcion, T001I49_A124InvoiceStatus, T001I49_n124InvoiceStatus, T001I49_A1tbCountry
					}
					, new Object[] {
					T001I50_A729MTCodigo
					}
					, new Object[] {
					T001I51_A403MonedaCodigo
					}
					, new Object[] {
					T001I52_A212FPCodigo
					}
				}
			);
			// The two numeric key pairs are set to zero only after the providers exist. This
			// matches the zero defaults of the short and long buffers those columns use.
			Z705ExpDTEFolio = 0;
			A705ExpDTEFolio = 0;
			// ExpDTETipo starts at zero for both its A and Z fields, like ExpDTEFolio just above.
			Z706ExpDTETipo = 0;
			A706ExpDTETipo = 0;
		}

	}

}
