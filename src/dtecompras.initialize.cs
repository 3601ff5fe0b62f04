/*
 * Puts a large set of fields of the dtecompras data area into a known starting state and connects
 * the data-access providers. Text fields are set to empty strings and date fields to
 * DateTime.MinValue. The web form, grid, row, column and session objects are created or fetched
 * here. One-element arrays are allocated to act as receive buffers for query results, and these
 * arrays are passed, grouped per statement, to the pr_default DataStoreProvider so that the
 * provider and the rest of the class work through the same array instances. The method ends by
 * seeding four numeric fields with fixed defaults and clearing their null flags.
 */
using GeneXus;
using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Metadata;
using GeneXus.WebControls;
using System.Web.Security;
namespace GeneXus.Programs
{
	public partial class dtecompras : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Overrides the base initialize. The method only assigns fields and builds objects; it
		/// issues no statement itself. Calling it again replaces every object it creates, so
		/// anything those fields held is dropped. One order matters: every T001K buffer array must
		/// be assigned before the pr_default constructor near the end captures references to it.
		/// </summary>
		public override void initialize( )
		{
			// Text fields are set to "" rather than left null, so later string operations and
			// comparisons on them need no null check. The same applies to every string assignment
			// in this method.
			sPrefix = "";
			// The three wcpO-prefixed strings start empty, like the fields they sit beside. Their
			// names are kept exactly as declared elsewhere in the class.
			wcpOAV18tbCountry = "";
			wcpOGx_mode = "";
			wcpOAV21usrCod = "";
			// The Z-prefixed fields share their suffixes with A-prefixed fields set further down,
			// for example Z31RutRecep and A31RutRecep. Both groups start as "" or
			// DateTime.MinValue, so before any data is loaded each Z/A pair compares equal.
			Z1tbCountry = "";
			Z38CiudadRecep = "";
			Z37CmnaRecep = "";
			Z36DirRecep = "";
			Z33GiroRecep = "";
			Z32RznSocRecep = "";
			Z31RutRecep = "";
			Z34Contacto = "";
			// DateTime.MinValue serves as the starting value for dates here, because DateTime is a
			// value type and cannot be null. The same value is used for A16FchEmis,
			// A339FechaEmision and the date buffers, so an unset date looks the same in every
			// copy.
			Z16FchEmis = DateTime.MinValue;
			Z21RutEmisor = "";
			Z22RznSocEmis = "";
			Z23GiroEmis = "";
			Z25DirOrigen = "";
			Z26CmnaOrigen = "";
			Z27CiudadOrigen = "";
			Z29MontoEnLetras = "";
			Z30Vendedor = "";
			Z35CorreoRecep = "";
			Z39Patente = "";
			Z40RutTrans = "";
			Z41RutChofer = "";
			Z42NombreChofer = "";
			Z67SiiEstado = "";
			Z69SiiUsrDealer = "";
			// Z339FechaEmision gets the same MinValue starting point as Z16FchEmis. A second date
			// field therefore follows the same rule as the first.
			Z339FechaEmision = DateTime.MinValue;
			Z463DirDest = "";
			Z464CmnaDest = "";
			Z465CiudadDest = "";
			Z466GuiaChasis = "";
			Z68SiiUsrCross = "";
			Z698ClienteAcreedor = "";
			Z776CuentaCodigo = "";
			Z779CuentaCecos = "";
			// These item-level Z fields (NmbItem, DscItem, DscItemAdic, UnmdItem) match text
			// columns of the item statements registered below: T001K2, T001K3 and T001K34.
			Z48NmbItem = "";
			Z49DscItem = "";
			Z821DscItemAdic = "";
			Z52UnmdItem = "";
			// scmdbuf starts empty like the other scratch strings in this class.
			scmdbuf = "";
			// gxfirstwebparm and its _bkp twin both start empty, so the two hold equal values
			// until other code writes to one of them.
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			// A31RutRecep, AV22RutRecep and ZV22RutRecep (set near the end of the buffer section)
			// carry the same RutRecep suffix and all start as empty text.
			A31RutRecep = "";
			AV22RutRecep = "";
			// A1tbCountry is a column in almost every buffer group registered with pr_default.
			// Here it is reset to empty along with the other A fields that group the record.
			A1tbCountry = "";
			A68SiiUsrCross = "";
			A698ClienteAcreedor = "";
			A776CuentaCodigo = "";
			A779CuentaCecos = "";
			// GXKey, PreviousTooltip and PreviousCaption start empty rather than null.
			GXKey = "";
			PreviousTooltip = "";
			PreviousCaption = "";
			// A new GXWebForm is created on every call, so a second call to initialize replaces
			// the form object rather than reusing the old one.
			Form = new GXWebForm();
			GX_FocusControl = "";
			sStyleString = "";
			// The many _Jsonclick strings belong to labels and buttons, and each starts empty.
			// Only their initial value is set here.
			lblTxtsoporte_Jsonclick = "";
			TempTags = "";
			ClassString = "";
			StyleString = "";
			// sImgUrl starts empty.
			sImgUrl = "";
			// Each navigation or action image button (first, previous, next, last, select, enter2,
			// cancel2, delete2) has a main Jsonclick string and a matching _separator_Jsonclick
			// string. All sixteen start empty here.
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
			// The emitter A fields (razón social, giro, address, comuna, ciudad) are cleared, and
			// the RutEmisor field follows a few lines below. Label strings are interleaved with
			// them in this section.
			A22RznSocEmis = "";
			A23GiroEmis = "";
			A25DirOrigen = "";
			A26CmnaOrigen = "";
			A27CiudadOrigen = "";
			lblTextblockrutemisor_Jsonclick = "";
			A21RutEmisor = "";
			lblTextblockrutemisor2_Jsonclick = "";
			lblTextblockfolio_Jsonclick = "";
			lblTextblockfolio2_Jsonclick = "";
			A16FchEmis = DateTime.MinValue;
			lblTextblockvendedor2_Jsonclick = "";
			lblTextblockvendedor3_Jsonclick = "";
			A36DirRecep = "";
			lblTextblockfmapago2_Jsonclick = "";
			A33GiroRecep = "";
			lblTextblockvendedor_Jsonclick = "";
			A30Vendedor = "";
			lblTextblockvendedor4_Jsonclick = "";
			A37CmnaRecep = "";
			lblTextblockvendedor5_Jsonclick = "";
			A38CiudadRecep = "";
			lblTextblockfmapago3_Jsonclick = "";
			A34Contacto = "";
			lblTextblockfmapago_Jsonclick = "";
			lblTextblock1_Jsonclick = "";
			// A778CuentaNombre is also a column of the T001K8, T001K12, T001K17, T001K27 and
			// T001K44 buffer groups. Here it only gets its empty starting value.
			A778CuentaNombre = "";
			lblTextblock2_Jsonclick = "";
			// The grid container is built with context, as are the session lookup and the four
			// DataStoreProviders. This means context must already be usable when initialize runs.
			Griddtesii_detalleContainer = new GXWebGrid( context);
			// sMode68 and sMode5 (further down) start empty.
			sMode68 = "";
			lblTextblockmntneto_Jsonclick = "";
			lblTextblockiva2_Jsonclick = "";
			lblTextblockiva_Jsonclick = "";
			lblTextblockiva3_Jsonclick = "";
			lblTextblockmnttotal_Jsonclick = "";
			// The enter and cancel buttons get their empty Jsonclick strings next to the total
			// labels.
			bttBtn_enter_Jsonclick = "";
			bttBtn_cancel_Jsonclick = "";
			A32RznSocRecep = "";
			A29MontoEnLetras = "";
			A35CorreoRecep = "";
			A39Patente = "";
			A40RutTrans = "";
			A41RutChofer = "";
			A42NombreChofer = "";
			A69SiiUsrDealer = "";
			// A339FechaEmision uses the same MinValue start as A16FchEmis and the matching Z
			// field.
			A339FechaEmision = DateTime.MinValue;
			A463DirDest = "";
			A464CmnaDest = "";
			A465CiudadDest = "";
			A466GuiaChasis = "";
			A67SiiEstado = "";
			// The Cliente A fields match the columns of the T001K7, T001K16, T001K26 and T001K43
			// groups. Each of those groups holds exactly these eight cliente columns, each with a
			// null flag.
			A819ClienteCiudad = "";
			A818ClienteCmna = "";
			A699ClienteDireccion = "";
			A815ClienteGiro = "";
			A701ClienteNombre = "";
			A814ClienteRut = "";
			A820ClienteTelefono = "";
			A744ClientePais = "";
			A736tbFabrikat = "";
			A52UnmdItem = "";
			// forbiddenHiddens/hsh and forbiddenHiddens2/hsh2 form two independent pairs. Each
			// GXProperties object is new on every call, so no entries carry over from a previous
			// call.
			forbiddenHiddens = new GXProperties();
			hsh = "";
			forbiddenHiddens2 = new GXProperties();
			hsh2 = "";
			sMode5 = "";
			// sEvt, EvtGridId, EvtRowId and sEvtType start empty.
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			// endTrnMsgTxt and endTrnMsgCod start empty, as does Gx_msg a few lines below.
			endTrnMsgTxt = "";
			endTrnMsgCod = "";
			GXCCtl = "";
			A48NmbItem = "";
			A49DscItem = "";
			A821DscItemAdic = "";
			Gx_msg = "";
			// This is the only field here that is fetched from context instead of being
			// constructed. The class implements IRequiresSessionState, the ASP.NET marker
			// interface that requests read-write session state for the request.
			AV25WebSession = context.GetSession();
			// The Cliente, CuentaNombre and tbFabrikat Z fields are reset here, after the A
			// versions, and start equal to them.
			Z814ClienteRut = "";
			Z701ClienteNombre = "";
			Z815ClienteGiro = "";
			Z699ClienteDireccion = "";
			Z818ClienteCmna = "";
			Z819ClienteCiudad = "";
			Z744ClientePais = "";
			Z820ClienteTelefono = "";
			Z778CuentaNombre = "";
			Z736tbFabrikat = "";
			// Each query column gets a one-element array as its value buffer. Each column that can
			// be null also gets a one-element bool array as its flag. String buffers are created
			// as {""}, so slot 0 holds empty text, not null. Numeric buffers such as new long[1]
			// start at 0, and bool flags start false.
			T001K7_A814ClienteRut = new string[] {""} ;
			T001K7_n814ClienteRut = new bool[] {false} ;
			T001K7_A701ClienteNombre = new string[] {""} ;
			T001K7_n701ClienteNombre = new bool[] {false} ;
			T001K7_A815ClienteGiro = new string[] {""} ;
			T001K7_n815ClienteGiro = new bool[] {false} ;
			T001K7_A699ClienteDireccion = new string[] {""} ;
			T001K7_n699ClienteDireccion = new bool[] {false} ;
			T001K7_A818ClienteCmna = new string[] {""} ;
			T001K7_n818ClienteCmna = new bool[] {false} ;
			T001K7_A819ClienteCiudad = new string[] {""} ;
			T001K7_n819ClienteCiudad = new bool[] {false} ;
			T001K7_A744ClientePais = new string[] {""} ;
			T001K7_n744ClientePais = new bool[] {false} ;
			T001K7_A820ClienteTelefono = new string[] {""} ;
			T001K7_n820ClienteTelefono = new bool[] {false} ;
			// TotalDetalle and TotalLineas form a two-column group of their own. The same pair
			// appears in T001K15, T001K25 and T001K42, and closes the wide T001K12 group.
			T001K10_A139TotalDetalle = new long[1] ;
			T001K10_A340TotalLineas = new short[1] ;
			// T001K12 is the widest group: header, emitter, receptor, cliente, transport, tax,
			// SII, cuenta and tbFabrikat columns, plus the totals pair. TipoDTE, Folio, tbCountry,
			// TotalDetalle and TotalLineas have no bool array beside them, so for those columns
			// there is nowhere to record a null.
			T001K12_A14TipoDTE = new short[1] ;
			T001K12_A15Folio = new long[1] ;
			T001K12_A18IndTraslado = new short[1] ;
			T001K12_n18IndTraslado = new bool[] {false} ;
			T001K12_A43MntNeto = new long[1] ;
			T001K12_n43MntNeto = new bool[] {false} ;
			T001K12_A46IVA = new long[1] ;
			T001K12_n46IVA = new bool[] {false} ;
			T001K12_A811RetMonto = new long[1] ;
			T001K12_n811RetMonto = new bool[] {false} ;
			T001K12_A47MntTotal = new long[1] ;
			T001K12_n47MntTotal = new bool[] {false} ;
			T001K12_A38CiudadRecep = new string[] {""} ;
			T001K12_n38CiudadRecep = new bool[] {false} ;
			T001K12_A37CmnaRecep = new string[] {""} ;
			T001K12_n37CmnaRecep = new bool[] {false} ;
			T001K12_A36DirRecep = new string[] {""} ;
			T001K12_n36DirRecep = new bool[] {false} ;
			T001K12_A33GiroRecep = new string[] {""} ;
			T001K12_n33GiroRecep = new bool[] {false} ;
			T001K12_A32RznSocRecep = new string[] {""} ;
			T001K12_n32RznSocRecep = new bool[] {false} ;
			T001K12_A31RutRecep = new string[] {""} ;
			T001K12_n31RutRecep = new bool[] {false} ;
			T001K12_A34Contacto = new string[] {""} ;
			T001K12_n34Contacto = new bool[] {false} ;
			// Date buffers are seeded with DateTime.MinValue, matching the A and Z date fields.
			// Slot 0 therefore reads the same unset value before any fetch.
			T001K12_A16FchEmis = new DateTime[] {DateTime.MinValue} ;
			T001K12_n16FchEmis = new bool[] {false} ;
			T001K12_A17TipoDespacho = new short[1] ;
			T001K12_n17TipoDespacho = new bool[] {false} ;
			T001K12_A19IndServicio = new short[1] ;
			T001K12_n19IndServicio = new bool[] {false} ;
			T001K12_A20FmaPago = new short[1] ;
			T001K12_n20FmaPago = new bool[] {false} ;
			T001K12_A21RutEmisor = new string[] {""} ;
			T001K12_n21RutEmisor = new bool[] {false} ;
			T001K12_A22RznSocEmis = new string[] {""} ;
			T001K12_n22RznSocEmis = new bool[] {false} ;
			T001K12_A23GiroEmis = new string[] {""} ;
			T001K12_n23GiroEmis = new bool[] {false} ;
			T001K12_A24ActEco = new int[1] ;
			T001K12_n24ActEco = new bool[] {false} ;
			T001K12_A25DirOrigen = new string[] {""} ;
			T001K12_n25DirOrigen = new bool[] {false} ;
			T001K12_A26CmnaOrigen = new string[] {""} ;
			T001K12_n26CmnaOrigen = new bool[] {false} ;
			T001K12_A27CiudadOrigen = new string[] {""} ;
			T001K12_n27CiudadOrigen = new bool[] {false} ;
			T001K12_A28FolioInterno = new long[1] ;
			T001K12_n28FolioInterno = new bool[] {false} ;
			T001K12_A29MontoEnLetras = new string[] {""} ;
			T001K12_n29MontoEnLetras = new bool[] {false} ;
			T001K12_A30Vendedor = new string[] {""} ;
			T001K12_n30Vendedor = new bool[] {false} ;
			T001K12_A814ClienteRut = new string[] {""} ;
			T001K12_n814ClienteRut = new bool[] {false} ;
			T001K12_A701ClienteNombre = new string[] {""} ;
			T001K12_n701ClienteNombre = new bool[] {false} ;
			T001K12_A815ClienteGiro = new string[] {""} ;
			T001K12_n815ClienteGiro = new bool[] {false} ;
			T001K12_A699ClienteDireccion = new string[] {""} ;
			T001K12_n699ClienteDireccion = new bool[] {false} ;
			T001K12_A818ClienteCmna = new string[] {""} ;
			T001K12_n818ClienteCmna = new bool[] {false} ;
			T001K12_A819ClienteCiudad = new string[] {""} ;
			T001K12_n819ClienteCiudad = new bool[] {false} ;
			T001K12_A744ClientePais = new string[] {""} ;
			T001K12_n744ClientePais = new bool[] {false} ;
			T001K12_A820ClienteTelefono = new string[] {""} ;
			T001K12_n820ClienteTelefono = new bool[] {false} ;
			T001K12_A35CorreoRecep = new string[] {""} ;
			T001K12_n35CorreoRecep = new bool[] {false} ;
			T001K12_A39Patente = new string[] {""} ;
			T001K12_n39Patente = new bool[] {false} ;
			T001K12_A40RutTrans = new string[] {""} ;
			T001K12_n40RutTrans = new bool[] {false} ;
			T001K12_A41RutChofer = new string[] {""} ;
			T001K12_n41RutChofer = new bool[] {false} ;
			T001K12_A42NombreChofer = new string[] {""} ;
			T001K12_n42NombreChofer = new bool[] {false} ;
			T001K12_A44MntExe = new long[1] ;
			T001K12_n44MntExe = new bool[] {false} ;
			T001K12_A45TasaIVA = new int[1] ;
			T001K12_n45TasaIVA = new bool[] {false} ;
			T001K12_A810RetPorc = new short[1] ;
			T001K12_n810RetPorc = new bool[] {false} ;
			T001K12_A67SiiEstado = new string[] {""} ;
			T001K12_n67SiiEstado = new bool[] {false} ;
			T001K12_A69SiiUsrDealer = new string[] {""} ;
			T001K12_n69SiiUsrDealer = new bool[] {false} ;
			// The second date column of T001K12 gets the same MinValue seed as A16FchEmis.
			T001K12_A339FechaEmision = new DateTime[] {DateTime.MinValue} ;
			T001K12_n339FechaEmision = new bool[] {false} ;
			T001K12_A463DirDest = new string[] {""} ;
			T001K12_n463DirDest = new bool[] {false} ;
			T001K12_A464CmnaDest = new string[] {""} ;
			T001K12_n464CmnaDest = new bool[] {false} ;
			T001K12_A465CiudadDest = new string[] {""} ;
			T001K12_n465CiudadDest = new bool[] {false} ;
			T001K12_A466GuiaChasis = new string[] {""} ;
			T001K12_n466GuiaChasis = new bool[] {false} ;
			T001K12_A505FolioGDMasivo = new int[1] ;
			T001K12_n505FolioGDMasivo = new bool[] {false} ;
			T001K12_A778CuentaNombre = new string[] {""} ;
			T001K12_n778CuentaNombre = new bool[] {false} ;
			T001K12_A610SiiCodeSignature = new short[1] ;
			T001K12_n610SiiCodeSignature = new bool[] {false} ;
			// tbCountry has no null-flag array in T001K12. The following SiiUsrCross column does
			// have one.
			T001K12_A1tbCountry = new string[] {""} ;
			T001K12_A68SiiUsrCross = new string[] {""} ;
			T001K12_n68SiiUsrCross = new bool[] {false} ;
			T001K12_A698ClienteAcreedor = new string[] {""} ;
			T001K12_n698ClienteAcreedor = new bool[] {false} ;
			T001K12_A776CuentaCodigo = new string[] {""} ;
			T001K12_n776CuentaCodigo = new bool[] {false} ;
			T001K12_A779CuentaCecos = new string[] {""} ;
			T001K12_n779CuentaCecos = new bool[] {false} ;
			T001K12_A736tbFabrikat = new string[] {""} ;
			T001K12_n736tbFabrikat = new bool[] {false} ;
			T001K12_A139TotalDetalle = new long[1] ;
			T001K12_A340TotalLineas = new short[1] ;
			// T001K6 and T001K13 each carry a single column, tbCountry, with no null flag.
			T001K6_A1tbCountry = new string[] {""} ;
			// T001K8 holds CuentaNombre and tbFabrikat, each with a flag. T001K17, T001K27 and
			// T001K44 repeat the same four-array layout.
			T001K8_A778CuentaNombre = new string[] {""} ;
			T001K8_n778CuentaNombre = new bool[] {false} ;
			T001K8_A736tbFabrikat = new string[] {""} ;
			T001K8_n736tbFabrikat = new bool[] {false} ;
			T001K13_A1tbCountry = new string[] {""} ;
			T001K15_A139TotalDetalle = new long[1] ;
			T001K15_A340TotalLineas = new short[1] ;
			T001K16_A814ClienteRut = new string[] {""} ;
			T001K16_n814ClienteRut = new bool[] {false} ;
			T001K16_A701ClienteNombre = new string[] {""} ;
			T001K16_n701ClienteNombre = new bool[] {false} ;
			T001K16_A815ClienteGiro = new string[] {""} ;
			T001K16_n815ClienteGiro = new bool[] {false} ;
			T001K16_A699ClienteDireccion = new string[] {""} ;
			T001K16_n699ClienteDireccion = new bool[] {false} ;
			T001K16_A818ClienteCmna = new string[] {""} ;
			T001K16_n818ClienteCmna = new bool[] {false} ;
			T001K16_A819ClienteCiudad = new string[] {""} ;
			T001K16_n819ClienteCiudad = new bool[] {false} ;
			T001K16_A744ClientePais = new string[] {""} ;
			T001K16_n744ClientePais = new bool[] {false} ;
			T001K16_A820ClienteTelefono = new string[] {""} ;
			T001K16_n820ClienteTelefono = new bool[] {false} ;
			T001K17_A778CuentaNombre = new string[] {""} ;
			T001K17_n778CuentaNombre = new bool[] {false} ;
			T001K17_A736tbFabrikat = new string[] {""} ;
			T001K17_n736tbFabrikat = new bool[] {false} ;
			// T001K18, T001K19 and T001K20 each hold the three key columns tbCountry, TipoDTE and
			// Folio in that order. T001K33 later repeats that layout.
			T001K18_A1tbCountry = new string[] {""} ;
			T001K18_A14TipoDTE = new short[1] ;
			T001K18_A15Folio = new long[1] ;
			// T001K5 and T001K4 (below) have the same column list. Compared with T001K12, they
			// lack the cliente columns, CuentaNombre, tbFabrikat and the totals pair.
			T001K5_A14TipoDTE = new short[1] ;
			T001K5_A15Folio = new long[1] ;
			T001K5_A18IndTraslado = new short[1] ;
			T001K5_n18IndTraslado = new bool[] {false} ;
			T001K5_A43MntNeto = new long[1] ;
			T001K5_n43MntNeto = new bool[] {false} ;
			T001K5_A46IVA = new long[1] ;
			T001K5_n46IVA = new bool[] {false} ;
			T001K5_A811RetMonto = new long[1] ;
			T001K5_n811RetMonto = new bool[] {false} ;
			T001K5_A47MntTotal = new long[1] ;
			T001K5_n47MntTotal = new bool[] {false} ;
			T001K5_A38CiudadRecep = new string[] {""} ;
			T001K5_n38CiudadRecep = new bool[] {false} ;
			T001K5_A37CmnaRecep = new string[] {""} ;
			T001K5_n37CmnaRecep = new bool[] {false} ;
			T001K5_A36DirRecep = new string[] {""} ;
			T001K5_n36DirRecep = new bool[] {false} ;
			T001K5_A33GiroRecep = new string[] {""} ;
			T001K5_n33GiroRecep = new bool[] {false} ;
			T001K5_A32RznSocRecep = new string[] {""} ;
			T001K5_n32RznSocRecep = new bool[] {false} ;
			T001K5_A31RutRecep = new string[] {""} ;
			T001K5_n31RutRecep = new bool[] {false} ;
			T001K5_A34Contacto = new string[] {""} ;
			T001K5_n34Contacto = new bool[] {false} ;
			T001K5_A16FchEmis = new DateTime[] {DateTime.MinValue} ;
			T001K5_n16FchEmis = new bool[] {false} ;
			T001K5_A17TipoDespacho = new short[1] ;
			T001K5_n17TipoDespacho = new bool[] {false} ;
			T001K5_A19IndServicio = new short[1] ;
			T001K5_n19IndServicio = new bool[] {false} ;
			T001K5_A20FmaPago = new short[1] ;
			T001K5_n20FmaPago = new bool[] {false} ;
			T001K5_A21RutEmisor = new string[] {""} ;
			T001K5_n21RutEmisor = new bool[] {false} ;
			T001K5_A22RznSocEmis = new string[] {""} ;
			T001K5_n22RznSocEmis = new bool[] {false} ;
			T001K5_A23GiroEmis = new string[] {""} ;
			T001K5_n23GiroEmis = new bool[] {false} ;
			T001K5_A24ActEco = new int[1] ;
			T001K5_n24ActEco = new bool[] {false} ;
			T001K5_A25DirOrigen = new string[] {""} ;
			T001K5_n25DirOrigen = new bool[] {false} ;
			T001K5_A26CmnaOrigen = new string[] {""} ;
			T001K5_n26CmnaOrigen = new bool[] {false} ;
			T001K5_A27CiudadOrigen = new string[] {""} ;
			T001K5_n27CiudadOrigen = new bool[] {false} ;
			T001K5_A28FolioInterno = new long[1] ;
			T001K5_n28FolioInterno = new bool[] {false} ;
			T001K5_A29MontoEnLetras = new string[] {""} ;
			T001K5_n29MontoEnLetras = new bool[] {false} ;
			T001K5_A30Vendedor = new string[] {""} ;
			T001K5_n30Vendedor = new bool[] {false} ;
			T001K5_A35CorreoRecep = new string[] {""} ;
			T001K5_n35CorreoRecep = new bool[] {false} ;
			T001K5_A39Patente = new string[] {""} ;
			T001K5_n39Patente = new bool[] {false} ;
			T001K5_A40RutTrans = new string[] {""} ;
			T001K5_n40RutTrans = new bool[] {false} ;
			T001K5_A41RutChofer = new string[] {""} ;
			T001K5_n41RutChofer = new bool[] {false} ;
			T001K5_A42NombreChofer = new string[] {""} ;
			T001K5_n42NombreChofer = new bool[] {false} ;
			T001K5_A44MntExe = new long[1] ;
			T001K5_n44MntExe = new bool[] {false} ;
			T001K5_A45TasaIVA = new int[1] ;
			T001K5_n45TasaIVA = new bool[] {false} ;
			T001K5_A810RetPorc = new short[1] ;
			T001K5_n810RetPorc = new bool[] {false} ;
			T001K5_A67SiiEstado = new string[] {""} ;
			T001K5_n67SiiEstado = new bool[] {false} ;
			T001K5_A69SiiUsrDealer = new string[] {""} ;
			T001K5_n69SiiUsrDealer = new bool[] {false} ;
			T001K5_A339FechaEmision = new DateTime[] {DateTime.MinValue} ;
			T001K5_n339FechaEmision = new bool[] {false} ;
			T001K5_A463DirDest = new string[] {""} ;
			T001K5_n463DirDest = new bool[] {false} ;
			T001K5_A464CmnaDest = new string[] {""} ;
			T001K5_n464CmnaDest = new bool[] {false} ;
			T001K5_A465CiudadDest = new string[] {""} ;
			T001K5_n465CiudadDest = new bool[] {false} ;
			T001K5_A466GuiaChasis = new string[] {""} ;
			T001K5_n466GuiaChasis = new bool[] {false} ;
			T001K5_A505FolioGDMasivo = new int[1] ;
			T001K5_n505FolioGDMasivo = new bool[] {false} ;
			T001K5_A610SiiCodeSignature = new short[1] ;
			T001K5_n610SiiCodeSignature = new bool[] {false} ;
			// In T001K5, tbCountry sits after SiiCodeSignature, not at the start. The same is true
			// in T001K4 and T001K12.
			T001K5_A1tbCountry = new string[] {""} ;
			T001K5_A68SiiUsrCross = new string[] {""} ;
			T001K5_n68SiiUsrCross = new bool[] {false} ;
			T001K5_A698ClienteAcreedor = new string[] {""} ;
			T001K5_n698ClienteAcreedor = new bool[] {false} ;
			T001K5_A776CuentaCodigo = new string[] {""} ;
			T001K5_n776CuentaCodigo = new bool[] {false} ;
			T001K5_A779CuentaCecos = new string[] {""} ;
			T001K5_n779CuentaCecos = new bool[] {false} ;
			T001K19_A1tbCountry = new string[] {""} ;
			T001K19_A14TipoDTE = new short[1] ;
			T001K19_A15Folio = new long[1] ;
			T001K20_A1tbCountry = new string[] {""} ;
			T001K20_A14TipoDTE = new short[1] ;
			T001K20_A15Folio = new long[1] ;
			// T001K4 repeats the T001K5 column list exactly. Each of its columns has its own fresh
			// arrays, so the two groups never share a buffer.
			T001K4_A14TipoDTE = new short[1] ;
			T001K4_A15Folio = new long[1] ;
			T001K4_A18IndTraslado = new short[1] ;
			T001K4_n18IndTraslado = new bool[] {false} ;
			T001K4_A43MntNeto = new long[1] ;
			T001K4_n43MntNeto = new bool[] {false} ;
			T001K4_A46IVA = new long[1] ;
			T001K4_n46IVA = new bool[] {false} ;
			T001K4_A811RetMonto = new long[1] ;
			T001K4_n811RetMonto = new bool[] {false} ;
			T001K4_A47MntTotal = new long[1] ;
			T001K4_n47MntTotal = new bool[] {false} ;
			T001K4_A38CiudadRecep = new string[] {""} ;
			T001K4_n38CiudadRecep = new bool[] {false} ;
			T001K4_A37CmnaRecep = new string[] {""} ;
			T001K4_n37CmnaRecep = new bool[] {false} ;
			T001K4_A36DirRecep = new string[] {""} ;
			T001K4_n36DirRecep = new bool[] {false} ;
			T001K4_A33GiroRecep = new string[] {""} ;
			T001K4_n33GiroRecep = new bool[] {false} ;
			T001K4_A32RznSocRecep = new string[] {""} ;
			T001K4_n32RznSocRecep = new bool[] {false} ;
			T001K4_A31RutRecep = new string[] {""} ;
			T001K4_n31RutRecep = new bool[] {false} ;
			T001K4_A34Contacto = new string[] {""} ;
			T001K4_n34Contacto = new bool[] {false} ;
			T001K4_A16FchEmis = new DateTime[] {DateTime.MinValue} ;
			T001K4_n16FchEmis = new bool[] {false} ;
			T001K4_A17TipoDespacho = new short[1] ;
			T001K4_n17TipoDespacho = new bool[] {false} ;
			T001K4_A19IndServicio = new short[1] ;
			T001K4_n19IndServicio = new bool[] {false} ;
			T001K4_A20FmaPago = new short[1] ;
			T001K4_n20FmaPago = new bool[] {false} ;
			T001K4_A21RutEmisor = new string[] {""} ;
			T001K4_n21RutEmisor = new bool[] {false} ;
			T001K4_A22RznSocEmis = new string[] {""} ;
			T001K4_n22RznSocEmis = new bool[] {false} ;
			T001K4_A23GiroEmis = new string[] {""} ;
			T001K4_n23GiroEmis = new bool[] {false} ;
			T001K4_A24ActEco = new int[1] ;
			T001K4_n24ActEco = new bool[] {false} ;
			T001K4_A25DirOrigen = new string[] {""} ;
			T001K4_n25DirOrigen = new bool[] {false} ;
			T001K4_A26CmnaOrigen = new string[] {""} ;
			T001K4_n26CmnaOrigen = new bool[] {false} ;
			T001K4_A27CiudadOrigen = new string[] {""} ;
			T001K4_n27CiudadOrigen = new bool[] {false} ;
			T001K4_A28FolioInterno = new long[1] ;
			T001K4_n28FolioInterno = new bool[] {false} ;
			T001K4_A29MontoEnLetras = new string[] {""} ;
			T001K4_n29MontoEnLetras = new bool[] {false} ;
			T001K4_A30Vendedor = new string[] {""} ;
			T001K4_n30Vendedor = new bool[] {false} ;
			T001K4_A35CorreoRecep = new string[] {""} ;
			T001K4_n35CorreoRecep = new bool[] {false} ;
			T001K4_A39Patente = new string[] {""} ;
			T001K4_n39Patente = new bool[] {false} ;
			T001K4_A40RutTrans = new string[] {""} ;
			T001K4_n40RutTrans = new bool[] {false} ;
			T001K4_A41RutChofer = new string[] {""} ;
			T001K4_n41RutChofer = new bool[] {false} ;
			T001K4_A42NombreChofer = new string[] {""} ;
			T001K4_n42NombreChofer = new bool[] {false} ;
			T001K4_A44MntExe = new long[1] ;
			T001K4_n44MntExe = new bool[] {false} ;
			T001K4_A45TasaIVA = new int[1] ;
			T001K4_n45TasaIVA = new bool[] {false} ;
			T001K4_A810RetPorc = new short[1] ;
			T001K4_n810RetPorc = new bool[] {false} ;
			T001K4_A67SiiEstado = new string[] {""} ;
			T001K4_n67SiiEstado = new bool[] {false} ;
			T001K4_A69SiiUsrDealer = new string[] {""} ;
			T001K4_n69SiiUsrDealer = new bool[] {false} ;
			T001K4_A339FechaEmision = new DateTime[] {DateTime.MinValue} ;
			T001K4_n339FechaEmision = new bool[] {false} ;
			T001K4_A463DirDest = new string[] {""} ;
			T001K4_n463DirDest = new bool[] {false} ;
			T001K4_A464CmnaDest = new string[] {""} ;
			T001K4_n464CmnaDest = new bool[] {false} ;
			T001K4_A465CiudadDest = new string[] {""} ;
			T001K4_n465CiudadDest = new bool[] {false} ;
			T001K4_A466GuiaChasis = new string[] {""} ;
			T001K4_n466GuiaChasis = new bool[] {false} ;
			T001K4_A505FolioGDMasivo = new int[1] ;
			T001K4_n505FolioGDMasivo = new bool[] {false} ;
			T001K4_A610SiiCodeSignature = new short[1] ;
			T001K4_n610SiiCodeSignature = new bool[] {false} ;
			T001K4_A1tbCountry = new string[] {""} ;
			T001K4_A68SiiUsrCross = new string[] {""} ;
			T001K4_n68SiiUsrCross = new bool[] {false} ;
			T001K4_A698ClienteAcreedor = new string[] {""} ;
			T001K4_n698ClienteAcreedor = new bool[] {false} ;
			T001K4_A776CuentaCodigo = new string[] {""} ;
			T001K4_n776CuentaCodigo = new bool[] {false} ;
			T001K4_A779CuentaCecos = new string[] {""} ;
			T001K4_n779CuentaCecos = new bool[] {false} ;
			// T001K25 is another TotalDetalle/TotalLineas pair, registered separately from
			// T001K10, T001K15 and T001K42.
			T001K25_A139TotalDetalle = new long[1] ;
			T001K25_A340TotalLineas = new short[1] ;
			// T001K26 repeats the eight-column cliente layout of T001K7 and T001K16.
			T001K26_A814ClienteRut = new string[] {""} ;
			T001K26_n814ClienteRut = new bool[] {false} ;
			T001K26_A701ClienteNombre = new string[] {""} ;
			T001K26_n701ClienteNombre = new bool[] {false} ;
			T001K26_A815ClienteGiro = new string[] {""} ;
			T001K26_n815ClienteGiro = new bool[] {false} ;
			T001K26_A699ClienteDireccion = new string[] {""} ;
			T001K26_n699ClienteDireccion = new bool[] {false} ;
			T001K26_A818ClienteCmna = new string[] {""} ;
			T001K26_n818ClienteCmna = new bool[] {false} ;
			T001K26_A819ClienteCiudad = new string[] {""} ;
			T001K26_n819ClienteCiudad = new bool[] {false} ;
			T001K26_A744ClientePais = new string[] {""} ;
			T001K26_n744ClientePais = new bool[] {false} ;
			T001K26_A820ClienteTelefono = new string[] {""} ;
			T001K26_n820ClienteTelefono = new bool[] {false} ;
			T001K27_A778CuentaNombre = new string[] {""} ;
			T001K27_n778CuentaNombre = new bool[] {false} ;
			T001K27_A736tbFabrikat = new string[] {""} ;
			T001K27_n736tbFabrikat = new bool[] {false} ;
			// T001K28 through T001K31 each extend the key triple with one or two more columns: an
			// aviso ID, an evento ID, a reference type with folio, or a DTE name.
			T001K28_A1tbCountry = new string[] {""} ;
			T001K28_A14TipoDTE = new short[1] ;
			T001K28_A15Folio = new long[1] ;
			T001K28_A611DTEAvisoID = new short[1] ;
			T001K29_A1tbCountry = new string[] {""} ;
			T001K29_A14TipoDTE = new short[1] ;
			T001K29_A15Folio = new long[1] ;
			T001K29_A457DTEEventoID = new short[1] ;
			T001K30_A1tbCountry = new string[] {""} ;
			T001K30_A14TipoDTE = new short[1] ;
			T001K30_A15Folio = new long[1] ;
			T001K30_A61TpoDocRef = new short[1] ;
			T001K30_A62FolioRef = new string[] {""} ;
			T001K31_A1tbCountry = new string[] {""} ;
			T001K31_A14TipoDTE = new short[1] ;
			T001K31_A15Folio = new long[1] ;
			T001K31_A6DTEName = new string[] {""} ;
			T001K33_A1tbCountry = new string[] {""} ;
			T001K33_A14TipoDTE = new short[1] ;
			T001K33_A15Folio = new long[1] ;
			// T001K34, T001K3 and T001K2 share one 23-array item layout. The order is TipoDTE,
			// Folio, NmbOrden and NmbItem, then value/flag pairs, with tbCountry last.
			T001K34_A14TipoDTE = new short[1] ;
			T001K34_A15Folio = new long[1] ;
			T001K34_A584NmbOrden = new short[1] ;
			T001K34_A48NmbItem = new string[] {""} ;
			T001K34_A56MontoItem = new long[1] ;
			T001K34_n56MontoItem = new bool[] {false} ;
			T001K34_A49DscItem = new string[] {""} ;
			T001K34_n49DscItem = new bool[] {false} ;
			T001K34_A821DscItemAdic = new string[] {""} ;
			T001K34_n821DscItemAdic = new bool[] {false} ;
			T001K34_A50IndExe = new short[1] ;
			T001K34_n50IndExe = new bool[] {false} ;
			T001K34_A51QtyItem = new long[1] ;
			T001K34_n51QtyItem = new bool[] {false} ;
			T001K34_A52UnmdItem = new string[] {""} ;
			T001K34_n52UnmdItem = new bool[] {false} ;
			T001K34_A53PrcItem = new long[1] ;
			T001K34_n53PrcItem = new bool[] {false} ;
			T001K34_A54DescuentoPct = new int[1] ;
			T001K34_n54DescuentoPct = new bool[] {false} ;
			T001K34_A55DescuentoMonto = new long[1] ;
			T001K34_n55DescuentoMonto = new bool[] {false} ;
			T001K34_A1tbCountry = new string[] {""} ;
			// T001K35 and T001K39 carry only the five item key columns, and put tbCountry first
			// rather than last as in the full item groups.
			T001K35_A1tbCountry = new string[] {""} ;
			T001K35_A14TipoDTE = new short[1] ;
			T001K35_A15Folio = new long[1] ;
			T001K35_A584NmbOrden = new short[1] ;
			T001K35_A48NmbItem = new string[] {""} ;
			T001K3_A14TipoDTE = new short[1] ;
			T001K3_A15Folio = new long[1] ;
			T001K3_A584NmbOrden = new short[1] ;
			T001K3_A48NmbItem = new string[] {""} ;
			T001K3_A56MontoItem = new long[1] ;
			T001K3_n56MontoItem = new bool[] {false} ;
			T001K3_A49DscItem = new string[] {""} ;
			T001K3_n49DscItem = new bool[] {false} ;
			T001K3_A821DscItemAdic = new string[] {""} ;
			T001K3_n821DscItemAdic = new bool[] {false} ;
			T001K3_A50IndExe = new short[1] ;
			T001K3_n50IndExe = new bool[] {false} ;
			T001K3_A51QtyItem = new long[1] ;
			T001K3_n51QtyItem = new bool[] {false} ;
			T001K3_A52UnmdItem = new string[] {""} ;
			T001K3_n52UnmdItem = new bool[] {false} ;
			T001K3_A53PrcItem = new long[1] ;
			T001K3_n53PrcItem = new bool[] {false} ;
			T001K3_A54DescuentoPct = new int[1] ;
			T001K3_n54DescuentoPct = new bool[] {false} ;
			T001K3_A55DescuentoMonto = new long[1] ;
			T001K3_n55DescuentoMonto = new bool[] {false} ;
			T001K3_A1tbCountry = new string[] {""} ;
			T001K2_A14TipoDTE = new short[1] ;
			T001K2_A15Folio = new long[1] ;
			T001K2_A584NmbOrden = new short[1] ;
			T001K2_A48NmbItem = new string[] {""} ;
			T001K2_A56MontoItem = new long[1] ;
			T001K2_n56MontoItem = new bool[] {false} ;
			T001K2_A49DscItem = new string[] {""} ;
			T001K2_n49DscItem = new bool[] {false} ;
			T001K2_A821DscItemAdic = new string[] {""} ;
			T001K2_n821DscItemAdic = new bool[] {false} ;
			T001K2_A50IndExe = new short[1] ;
			T001K2_n50IndExe = new bool[] {false} ;
			T001K2_A51QtyItem = new long[1] ;
			T001K2_n51QtyItem = new bool[] {false} ;
			T001K2_A52UnmdItem = new string[] {""} ;
			T001K2_n52UnmdItem = new bool[] {false} ;
			T001K2_A53PrcItem = new long[1] ;
			T001K2_n53PrcItem = new bool[] {false} ;
			T001K2_A54DescuentoPct = new int[1] ;
			T001K2_n54DescuentoPct = new bool[] {false} ;
			T001K2_A55DescuentoMonto = new long[1] ;
			T001K2_n55DescuentoMonto = new bool[] {false} ;
			T001K2_A1tbCountry = new string[] {""} ;
			T001K39_A1tbCountry = new string[] {""} ;
			T001K39_A14TipoDTE = new short[1] ;
			T001K39_A15Folio = new long[1] ;
			T001K39_A584NmbOrden = new short[1] ;
			T001K39_A48NmbItem = new string[] {""} ;
			// The grid row and, further down, the grid column objects are created once here; only
			// the container took context as an argument.
			Griddtesii_detalleRow = new GXWebRow();
			subGriddtesii_detalle_Linesclass = "";
			ROClassString = "";
			sDynURL = "";
			FormProcess = "";
			bodyStyle = "";
			// i68SiiUsrCross is the only i-prefixed string reset here. The numeric i-prefixed
			// fields are set at the end of the method.
			i68SiiUsrCross = "";
			Griddtesii_detalleColumn = new GXWebColumn();
			// The two GxStringCollection objects are created empty on every call.
			gxdynajaxctrlcodr = new GxStringCollection();
			gxdynajaxctrldescr = new GxStringCollection();
			gxwrpcisep = "";
			// T001K40 is allocated with value and flag arrays for both ClienteAcreedor and
			// ClienteNombre. The registration below passes three of these arrays: both values and
			// the ClienteNombre flag.
			T001K40_A698ClienteAcreedor = new string[] {""} ;
			T001K40_n698ClienteAcreedor = new bool[] {false} ;
			T001K40_A701ClienteNombre = new string[] {""} ;
			T001K40_n701ClienteNombre = new bool[] {false} ;
			T001K42_A139TotalDetalle = new long[1] ;
			T001K42_A340TotalLineas = new short[1] ;
			T001K43_A814ClienteRut = new string[] {""} ;
			T001K43_n814ClienteRut = new bool[] {false} ;
			T001K43_A701ClienteNombre = new string[] {""} ;
			T001K43_n701ClienteNombre = new bool[] {false} ;
			T001K43_A815ClienteGiro = new string[] {""} ;
			T001K43_n815ClienteGiro = new bool[] {false} ;
			T001K43_A699ClienteDireccion = new string[] {""} ;
			T001K43_n699ClienteDireccion = new bool[] {false} ;
			T001K43_A818ClienteCmna = new string[] {""} ;
			T001K43_n818ClienteCmna = new bool[] {false} ;
			T001K43_A819ClienteCiudad = new string[] {""} ;
			T001K43_n819ClienteCiudad = new bool[] {false} ;
			T001K43_A744ClientePais = new string[] {""} ;
			T001K43_n744ClientePais = new bool[] {false} ;
			T001K43_A820ClienteTelefono = new string[] {""} ;
			T001K43_n820ClienteTelefono = new bool[] {false} ;
			// ZV22RutRecep starts empty, matching AV22RutRecep set earlier, so the pair compares
			// equal until one of them changes.
			ZV22RutRecep = "";
			T001K44_A778CuentaNombre = new string[] {""} ;
			T001K44_n778CuentaNombre = new bool[] {false} ;
			T001K44_A736tbFabrikat = new string[] {""} ;
			T001K44_n736tbFabrikat = new bool[] {false} ;
			// The appbravarex, lanrabex and usercore providers get empty buffer lists. So in this
			// method, only pr_default has statements with output buffers registered.
			pr_appbravarex = new DataStoreProvider(context, new dtecompras__appbravarex(),new Object[][]{}
			);
			// Each provider gets the same context and a new instance of its own dtecompras__
			// helper class, so no two providers share a helper object.
			pr_lanrabex = new DataStoreProvider(context, new dtecompras__lanrabex(),new Object[][]{}
			);
			pr_usercore = new DataStoreProvider(context, new dtecompras__usercore(),new Object[][]{}
			);
			// The outer Object[][] holds one inner array per statement, in the order T001K2, K3,
			// K4, K5, K6, K7, K8, K10, K12, and so on through K44. Empty inner arrays hold
			// positions for statements with no result columns, for example the three after
			// T001K20. Inside each group, value buffers and null flags appear in the same order as
			// the columns. The provider receives references to these arrays, so results it places
			// in slot 0 are read through the T001K fields. Assigning a new array to one of those
			// fields after this call would cut it off from the provider.
			pr_default = new DataStoreProvider(context, new dtecompras__default(),
				new Object[][] {
					new Object[] {
					T001K2_A14TipoDTE, T001K2_A15Folio, T001K2_A584NmbOrden, T001K2_A48NmbItem, T001K2_A56MontoItem, T001K2_n56MontoItem, T001K2_A49DscItem, T001K2_n49DscItem, T001K2_A821DscItemAdic, T001K2_n821DscItemAdic,
					T001K2_A50IndExe, T001K2_n50IndExe, T001K2_A51QtyItem, T001K2_n51QtyItem, T001K2_A52UnmdItem, T001K2_n52UnmdItem, T001K2_A53PrcItem, T001K2_n53PrcItem, T001K2_A54DescuentoPct, T001K2_n54DescuentoPct,
					T001K2_A55DescuentoMonto, T001K2_n55DescuentoMonto, T001K2_A1tbCountry
					}
					, new Object[] {
					T001K3_A14TipoDTE, T001K3_A15Folio, T001K3_A584NmbOrden, T001K3_A48NmbItem, T001K3_A56MontoItem, T001K3_n56MontoItem, T001K3_A49DscItem, T001K3_n49DscItem, T001K3_A821DscItemAdic, T001K3_n821DscItemAdic,
					T001K3_A50IndExe, T001K3_n50IndExe, T001K3_A51QtyItem, T001K3_n51QtyItem, T001K3_A52UnmdItem, T001K3_n52UnmdItem, T001K3_A53PrcItem, T001K3_n53PrcItem, T001K3_A54DescuentoPct, T001K3_n54DescuentoPct,
					T001K3_A55DescuentoMonto, T001K3_n55DescuentoMonto, T001K3_A1tbCountry
					}
					, new Object[] {
					T001K4_A14TipoDTE, T001K4_A15Folio, T001K4_A18IndTraslado, T001K4_n18IndTraslado, T001K4_A43MntNeto, T001K4_n43MntNeto, T001K4_A46IVA, T001K4_n46IVA, T001K4_A811RetMonto, T001K4_n811RetMonto,
					T001K4_A47MntTotal, T001K4_n47MntTotal, T001K4_A38CiudadRecep, T001K4_n38CiudadRecep, T001K4_A37CmnaRecep, T001K4_n37CmnaRecep, T001K4_A36DirRecep, T001K4_n36DirRecep, T001K4_A33GiroRecep, T001K4_n33GiroRecep,
					T001K4_A32RznSocRecep, T001K4_n32RznSocRecep, T001K4_A31RutRecep, T001K4_n31RutRecep, T001K4_A34Contacto, T001K4_n34Contacto, T001K4_A16FchEmis, T001K4_n16FchEmis, T001K4_A17TipoDespacho, T001K4_n17TipoDespacho,
					T001K4_A19IndServicio, T001K4_n19IndServicio, T001K4_A20FmaPago, T001K4_n20FmaPago, T001K4_A21RutEmisor, T001K4_n21RutEmisor, T001K4_A22RznSocEmis, T001K4_n22RznSocEmis, T001K4_A23GiroEmis, T001K4_n23GiroEmis,
					T001K4_A24ActEco, T001K4_n24ActEco, T001K4_A25DirOrigen, T001K4_n25DirOrigen, T001K4_A26CmnaOrigen, T001K4_n26CmnaOrigen, T001K4_A27CiudadOrigen, T001K4_n27CiudadOrigen, T001K4_A28FolioInterno, T001K4_n28FolioInterno,
					T001K4_A29MontoEnLetras, T001K4_n29MontoEnLetras, T001K4_A30Vendedor, T001K4_n30Vendedor, T001K4_A35CorreoRecep, T001K4_n35CorreoRecep, T001K4_A39Patente, T001K4_n39Patente, T001K4_A40RutTrans, T001K4_n40RutTrans,
					T001K4_A41RutChofer, T001K4_n41RutChofer, T001K4_A42NombreChofer, T001K4_n42NombreChofer, T001K4_A44MntExe, T001K4_n44MntExe, T001K4_A45TasaIVA, T001K4_n45TasaIVA, T001K4_A810RetPorc, T001K4_n810RetPorc,
					T001K4_A67SiiEstado, T001K4_n67SiiEstado, T001K4_A69SiiUsrDealer, T001K4_n69SiiUsrDealer, T001K4_A339FechaEmision, T001K4_n339FechaEmision, T001K4_A463DirDest, T001K4_n463DirDest, T001K4_A464CmnaDest, T001K4_n464CmnaDest,
					T001K4_A465CiudadDest, T001K4_n465CiudadDest, T001K4_A466GuiaChasis, T001K4_n466GuiaChasis, T001K4_A505FolioGDMasivo, T001K4_n505FolioGDMasivo, T001K4_A610SiiCodeSignature, T001K4_n610SiiCodeSignature, T001K4_A1tbCountry, T001K4_A68SiiUsrCross,
					T001K4_n68SiiUsrCross, T001K4_A698ClienteAcreedor, T001K4_n698ClienteAcreedor, T001K4_A776CuentaCodigo, T001K4_n776CuentaCodigo, T001K4_A779CuentaCecos, T001K4_n779CuentaCecos
					}
					, new Object[] {
					T001K5_A14TipoDTE, T001K5_A15Folio, T001K5_A18IndTraslado, T001K5_n18IndTraslado, T001K5_A43MntNeto, T001K5_n43MntNeto, T001K5_A46IVA, T001K5_n46IVA, T001K5_A811RetMonto, T001K5_n811RetMonto,
					T001K5_A47MntTotal, T001K5_n47MntTotal, T001K5_A38CiudadRecep, T001K5_n38CiudadRecep, T001K5_A37CmnaRecep, T001K5_n37CmnaRecep, T001K5_A36DirRecep, T001K5_n36DirRecep, T001K5_A33GiroRecep, T001K5_n33GiroRecep,
					T001K5_A32RznSocRecep, T001K5_n32RznSocRecep, T001K5_A31RutRecep, T001K5_n31RutRecep, T001K5_A34Contacto, T001K5_n34Contacto, T001K5_A16FchEmis, T001K5_n16FchEmis, T001K5_A17TipoDespacho, T001K5_n17TipoDespacho,
					T001K5_A19IndServicio, T001K5_n19IndServicio, T001K5_A20FmaPago, T001K5_n20FmaPago, T001K5_A21RutEmisor, T001K5_n21RutEmisor, T001K5_A22RznSocEmis, T001K5_n22RznSocEmis, T001K5_A23GiroEmis, T001K5_n23GiroEmis,
					T001K5_A24ActEco, T001K5_n24ActEco, T001K5_A25DirOrigen, T001K5_n25DirOrigen, T001K5_A26CmnaOrigen, T001K5_n26CmnaOrigen, T001K5_A27CiudadOrigen, T001K5_n27CiudadOrigen, T001K5_A28FolioInterno, T001K5_n28FolioInterno,
					T001K5_A29MontoEnLetras, T001K5_n29MontoEnLetras, T001K5_A30Vendedor, T001K5_n30Vendedor, T001K5_A35CorreoRecep, T001K5_n35CorreoRecep, T001K5_A39Patente, T001K5_n39Patente, T001K5_A40RutTrans, T001K5_n40RutTrans,
					T001K5_A41RutChofer, T001K5_n41RutChofer, T001K5_A42NombreChofer, T001K5_n42NombreChofer, T001K5_A44MntExe, T001K5_n44MntExe, T001K5_A45TasaIVA, T001K5_n45TasaIVA, T001K5_A810RetPorc, T001K5_n810RetPorc,
					T001K5_A67SiiEstado, T001K5_n67SiiEstado, T001K5_A69SiiUsrDealer, T001K5_n69SiiUsrDealer, T001K5_A339FechaEmision, T001K5_n339FechaEmision, T001K5_A463DirDest, T001K5_n463DirDest, T001K5_A464CmnaDest, T001K5_n464CmnaDest,
					T001K5_A465CiudadDest, T001K5_n465CiudadDest, T001K5_A466GuiaChasis, T001K5_n466GuiaChasis, T001K5_A505FolioGDMasivo, T001K5_n505FolioGDMasivo, T001K5_A610SiiCodeSignature, T001K5_n610SiiCodeSignature, T001K5_A1tbCountry, T001K5_A68SiiUsrCross,
					T001K5_n68SiiUsrCross, T001K5_A698ClienteAcreedor, T001K5_n698ClienteAcreedor, T001K5_A776CuentaCodigo, T001K5_n776CuentaCodigo, T001K5_A779CuentaCecos, T001K5_n779CuentaCecos
					}
					, new Object[] {
					T001K6_A1tbCountry
					}
					, new Object[] {
					T001K7_A814ClienteRut, T001K7_n814ClienteRut, T001K7_A701ClienteNombre, T001K7_n701ClienteNombre, T001K7_A815ClienteGiro, T001K7_n815ClienteGiro, T001K7_A699ClienteDireccion, T001K7_n699ClienteDireccion, T001K7_A818ClienteCmna, T001K7_n818ClienteCmna,
					T001K7_A819ClienteCiudad, T001K7_n819ClienteCiudad, T001K7_A744ClientePais, T001K7_n744ClientePais, T001K7_A820ClienteTelefono, T001K7_n820ClienteTelefono
					}
					, new Object[] {
					T001K8_A778CuentaNombre, T001K8_n778CuentaNombre, T001K8_A736tbFabrikat, T001K8_n736tbFabrikat
					}
					, new Object[] {
					T001K10_A139TotalDetalle, T001K10_A340TotalLineas
					}
					, new Object[] {
					T001K12_A14TipoDTE, T001K12_A15Folio, T001K12_A18IndTraslado, T001K12_n18IndTraslado, T001K12_A43MntNeto, T001K12_n43MntNeto, T001K12_A46IVA, T001K12_n46IVA, T001K12_A811RetMonto, T001K12_n811RetMonto,
					T001K12_A47MntTotal, T001K12_n47MntTotal, T001K12_A38CiudadRecep, T001K12_n38CiudadRecep, T001K12_A37CmnaRecep, T001K12_n37CmnaRecep, T001K12_A36DirRecep, T001K12_n36DirRecep, T001K12_A33GiroRecep, T001K12_n33GiroRecep,
					T001K12_A32RznSocRecep, T001K12_n32RznSocRecep, T001K12_A31RutRecep, T001K12_n31RutRecep, T001K12_A34Contacto, T001K12_n34Contacto, T001K12_A16FchEmis, T001K12_n16FchEmis, T001K12_A17TipoDespacho, T001K12_n17TipoDespacho,
					T001K12_A19IndServicio, T001K12_n19IndServicio, T001K12_A20FmaPago, T001K12_n20FmaPago, T001K12_A21RutEmisor, T001K12_n21RutEmisor, T001K12_A22RznSocEmis, T001K12_n22RznSocEmis, T001K12_A23GiroEmis, T001K12_n23GiroEmis,
					T001K12_A24ActEco, T001K12_n24ActEco, T001K12_A25DirOrigen, T001K12_n25DirOrigen, T001K12_A26CmnaOrigen, T001K12_n26CmnaOrigen, T001K12_A27CiudadOrigen, T001K12_n27CiudadOrigen, T001K12_A28FolioInterno, T001K12_n28FolioInterno,
					T001K12_A29MontoEnLetras, T001K12_n29MontoEnLetras, T001K12_A30Vendedor, T001K12_n30Vendedor, T001K12_A814ClienteRut, T001K12_n814ClienteRut, T001K12_A701ClienteNombre, T001K12_n701ClienteNombre, T001K12_A815ClienteGiro, T001K12_n815ClienteGiro,
					T001K12_A699ClienteDireccion, T001K12_n699ClienteDireccion, T001K12_A818ClienteCmna, T001K12_n818ClienteCmna, T001K12_A819ClienteCiudad, T001K12_n819ClienteCiudad, T001K12_A744ClientePais, T001K12_n744ClientePais, T001K12_A820ClienteTelefono, T001K12_n820ClienteTelefono,
					T001K12_A35CorreoRecep, T001K12_n35CorreoRecep, T001K12_A39Patente, T001K12_n39Patente, T001K12_A40RutTrans, T001K12_n40RutTrans, T001K12_A41RutChofer, T001K12_n41RutChofer, T001K12_A42NombreChofer, T001K12_n42NombreChofer,
					T001K12_A44MntExe, T001K12_n44MntExe, T001K12_A45TasaIVA, T001K12_n45TasaIVA, T001K12_A810RetPorc, T001K12_n810RetPorc, T001K12_A67SiiEstado, T001K12_n67SiiEstado, T001K12_A69SiiUsrDealer, T001K12_n69SiiUsrDealer,
					T001K12_A339FechaEmision, T001K12_n339FechaEmision, T001K12_A463DirDest, T001K12_n463DirDest, T001K12_A464CmnaDest, T001K12_n464CmnaDest, T001K12_A465CiudadDest, T001K12_n465CiudadDest, T001K12_A466GuiaChasis, T001K12_n466GuiaChasis,
					T001K12_A505FolioGDMasivo, T001K12_n505FolioGDMasivo, T001K12_A778CuentaNombre, T001K12_n778CuentaNombre, T001K12_A610SiiCodeSignature, T001K12_n610SiiCodeSignature, T001K12_A1tbCountry, T001K12_A68SiiUsrCross, T001K12_n68SiiUsrCross, T001K12_A698ClienteAcreedor,
					T001K12_n698ClienteAcreedor, T001K12_A776CuentaCodigo, T001K12_n776CuentaCodigo, T001K12_A779CuentaCecos, T001K12_n779CuentaCecos, T001K12_A736tbFabrikat, T001K12_n736tbFabrikat, T001K12_A139TotalDetalle, T001K12_A340TotalLineas
					}
					, new Object[] {
					T001K13_A1tbCountry
					}
					, new Object[] {
					T001K15_A139TotalDetalle, T001K15_A340TotalLineas
					}
					, new Object[] {
					T001K16_A814ClienteRut, T001K16_n814ClienteRut, T001K16_A701ClienteNombre, T001K16_n701ClienteNombre, T001K16_A815ClienteGiro, T001K16_n815ClienteGiro, T001K16_A699ClienteDireccion, T001K16_n699ClienteDireccion, T001K16_A818ClienteCmna, T001K16_n818ClienteCmna,
					T001K16_A819ClienteCiudad, T001K16_n819ClienteCiudad, T001K16_A744ClientePais, T001K16_n744ClientePais, T001K16_A820ClienteTelefono, T001K16_n820ClienteTelefono
					}
					, new Object[] {
					T001K17_A778CuentaNombre, T001K17_n778CuentaNombre, T001K17_A736tbFabrikat, T001K17_n736tbFabrikat
					}
					, new Object[] {
					T001K18_A1tbCountry, T001K18_A14TipoDTE, T001K18_A15Folio
					}
					, new Object[] {
					T001K19_A1tbCountry, T001K19_A14TipoDTE, T001K19_A15Folio
					}
					, new Object[] {
					T001K20_A1tbCountry, T001K20_A14TipoDTE, T001K20_A15Folio
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					T001K25_A139TotalDetalle, T001K25_A340TotalLineas
					}
					, new Object[] {
					T001K26_A814ClienteRut, T001K26_n814ClienteRut, T001K26_A701ClienteNombre, T001K26_n701ClienteNombre, T001K26_A815ClienteGiro, T001K26_n815ClienteGiro, T001K26_A699ClienteDireccion, T001K26_n699ClienteDireccion, T001K26_A818ClienteCmna, T001K26_n818ClienteCmna,
					T001K26_A819ClienteCiudad, T001K26_n819ClienteCiudad, T001K26_A744ClientePais, T001K26_n744ClientePais, T001K26_A820ClienteTelefono, T001K26_n820ClienteTelefono
					}
					, new Object[] {
					T001K27_A778CuentaNombre, T001K27_n778CuentaNombre, T001K27_A736tbFabrikat, T001K27_n736tbFabrikat
					}
					, new Object[] {
					T001K28_A1tbCountry, T001K28_A14TipoDTE, T001K28_A15Folio, T001K28_A611DTEAvisoID
					}
					, new Object[] {
					T001K29_A1tbCountry, T001K29_A14TipoDTE, T001K29_A15Folio, T001K29_A457DTEEventoID
					}
					, new Object[] {
					T001K30_A1tbCountry, T001K30_A14TipoDTE, T001K30_A15Folio, T001K30_A61TpoDocRef, T001K30_A62FolioRef
					}
					, new Object[] {
					T001K31_A1tbCountry, T001K31_A14TipoDTE, T001K31_A15Folio, T001K31_A6DTEName
					}
					, new Object[] {
					}
					, new Object[] {
					T001K33_A1tbCountry, T001K33_A14TipoDTE, T001K33_A15Folio
					}
					, new Object[] {
					T001K34_A14TipoDTE, T001K34_A15Folio, T001K34_A584NmbOrden, T001K34_A48NmbItem, T001K34_A56MontoItem, T001K34_n56MontoItem, T001K34_A49DscItem, T001K34_n49DscItem, T001K34_A821DscItemAdic, T001K34_n821DscItemAdic,
					T001K34_A50IndExe, T001K34_n50IndExe, T001K34_A51QtyItem, T001K34_n51QtyItem, T001K34_A52UnmdItem, T001K34_n52UnmdItem, T001K34_A53PrcItem, T001K34_n53PrcItem, T001K34_A54DescuentoPct, T001K34_n54DescuentoPct,
					T001K34_A55DescuentoMonto, T001K34_n55DescuentoMonto, T001K34_A1tbCountry
					}
					, new Object[] {
					T001K35_A1tbCountry, T001K35_A14TipoDTE, T001K35_A15Folio, T001K35_A584NmbOrden, T001K35_A48NmbItem
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					T001K39_A1tbCountry, T001K39_A14TipoDTE, T001K39_A15Folio, T001K39_A584NmbOrden, T001K39_A48NmbItem
					}
					, new Object[] {
					T001K40_A698ClienteAcreedor, T001K40_A701ClienteNombre, T001K40_n701ClienteNombre
					}
					, new Object[] {
					T001K42_A139TotalDetalle, T001K42_A340TotalLineas
					}
					, new Object[] {
					T001K43_A814ClienteRut, T001K43_n814ClienteRut, T001K43_A701ClienteNombre, T001K43_n701ClienteNombre, T001K43_A815ClienteGiro, T001K43_n815ClienteGiro, T001K43_A699ClienteDireccion, T001K43_n699ClienteDireccion, T001K43_A818ClienteCmna, T001K43_n818ClienteCmna,
					T001K43_A819ClienteCiudad, T001K43_n819ClienteCiudad, T001K43_A744ClientePais, T001K43_n744ClientePais, T001K43_A820ClienteTelefono, T001K43_n820ClienteTelefono
					}
					, new Object[] {
					T001K44_A778CuentaNombre, T001K44_n778CuentaNombre, T001K44_A736tbFabrikat, T001K44_n736tbFabrikat
					}
				}
			);
			// SiiCodeSignature is seeded to 4 in its Z, A and i copies. n610SiiCodeSignature is
			// cleared after each assignment, so the final state is the value 4 with the null flag
			// false.
			Z610SiiCodeSignature = 4;
			n610SiiCodeSignature = false;
			// Only these scalar copies change; buffer arrays such as T001K4_A610SiiCodeSignature
			// still hold 0 from their allocation.
			A610SiiCodeSignature = 4;
			n610SiiCodeSignature = false;
			i610SiiCodeSignature = 4;
			n610SiiCodeSignature = false;
			// TasaIVA follows the same pattern with 19: Z45TasaIVA, A45TasaIVA and i45TasaIVA all
			// end at 19 and n45TasaIVA ends false. T001K12_A45TasaIVA[0] stays 0.
			Z45TasaIVA = 19;
			n45TasaIVA = false;
			A45TasaIVA = 19;
			n45TasaIVA = false;
			i45TasaIVA = 19;
			n45TasaIVA = false;
			// IndTraslado is seeded to 5 in its Z and A copies only; unlike the other three
			// defaults, no i-prefixed copy is assigned in this method.
			Z18IndTraslado = 5;
			n18IndTraslado = false;
			A18IndTraslado = 5;
			n18IndTraslado = false;
			// TipoDespacho is set to 2 in its Z, A and i copies, and n17TipoDespacho ends false,
			// as with the first two defaults.
			Z17TipoDespacho = 2;
			n17TipoDespacho = false;
			A17TipoDespacho = 2;
			n17TipoDespacho = false;
			i17TipoDespacho = 2;
			n17TipoDespacho = false;
		}
	}

}
