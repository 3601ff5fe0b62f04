/*
 * Resets the header and detail-line attributes of a web form to their defaults, applies
 * insert-mode values, registers stylesheets and scripts, and describes the detail grid to the
 * client. InitAll1K5 clears the three key attributes and then calls InitializeNonKey1K5 for
 * everything else. InitAll1K68 and InitializeNonKey1K68 do the same for one detail line. Most
 * resets are pushed to the page through AssignAttri, so the client sees the cleared values.
 * StartGridControl201 then reads the detail attributes and Enabled flags left by these resets to
 * build one column description per field.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Mail;
using System.Web.Security;


namespace GeneXus.Programs
{
	public partial class dtecompras : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Resets every non-key header attribute, the AV22RutRecep variable, the O copies of two
		/// totals and the Z-prefixed fields. Each attribute goes through the same steps: set the
		/// value, set its n flag, send it to the client with AssignAttri, and for many of them
		/// recompute the n flag from the new value. The client side therefore ends up matching the
		/// server state.
		/// </summary>
		protected void InitializeNonKey1K5( )
		{
			A68SiiUsrCross = "";
			n68SiiUsrCross = false;
			AssignAttri("", false, "A68SiiUsrCross", A68SiiUsrCross);
			// AV22RutRecep is cleared together with the table attributes, so a value typed for an
			// earlier record does not carry over into the next one.
			AV22RutRecep = "";
			AssignAttri("", false, "AV22RutRecep", AV22RutRecep);
			// For amounts, the n flag is first forced to false and then recomputed from the value.
			// Since the value is 0, n43MntNeto ends as true. LTrimStr formats with 18 integer
			// digits and no decimals, so 0 is sent as "0".
			A43MntNeto = 0;
			n43MntNeto = false;
			AssignAttri("", false, "A43MntNeto", StringUtil.LTrimStr( (decimal)(A43MntNeto), 18, 0));
			// Worked case: A43MntNeto is 0, so (0==A43MntNeto) is true and n43MntNeto becomes
			// true. The same test follows the reset of A46IVA, A811RetMonto, A47MntTotal,
			// A44MntExe and A810RetPorc.
			n43MntNeto = (bool)((0==A43MntNeto) ? true : false);
			A46IVA = 0;
			n46IVA = false;
			AssignAttri("", false, "A46IVA", StringUtil.LTrimStr( (decimal)(A46IVA), 18, 0));
			n46IVA = (bool)((0==A46IVA) ? true : false);
			A811RetMonto = 0;
			n811RetMonto = false;
			AssignAttri("", false, "A811RetMonto", StringUtil.LTrimStr( (decimal)(A811RetMonto), 18, 0));
			n811RetMonto = (bool)((0==A811RetMonto) ? true : false);
			A47MntTotal = 0;
			n47MntTotal = false;
			AssignAttri("", false, "A47MntTotal", StringUtil.LTrimStr( (decimal)(A47MntTotal), 18, 0));
			n47MntTotal = (bool)((0==A47MntTotal) ? true : false);
			A38CiudadRecep = "";
			n38CiudadRecep = false;
			AssignAttri("", false, "A38CiudadRecep", A38CiudadRecep);
			// For text, the value is right-trimmed before the empty test, so both "" and an
			// all-blank string set the flag to true. Here the value is "", so n38CiudadRecep ends
			// true.
			n38CiudadRecep = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A38CiudadRecep))) ? true : false);
			A37CmnaRecep = "";
			n37CmnaRecep = false;
			AssignAttri("", false, "A37CmnaRecep", A37CmnaRecep);
			n37CmnaRecep = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A37CmnaRecep))) ? true : false);
			A36DirRecep = "";
			n36DirRecep = false;
			AssignAttri("", false, "A36DirRecep", A36DirRecep);
			n36DirRecep = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A36DirRecep))) ? true : false);
			A33GiroRecep = "";
			n33GiroRecep = false;
			AssignAttri("", false, "A33GiroRecep", A33GiroRecep);
			n33GiroRecep = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A33GiroRecep))) ? true : false);
			// A32RznSocRecep and A31RutRecep get no recompute step, so their n flags stay false
			// after the reset, unlike the text fields around them.
			A32RznSocRecep = "";
			n32RznSocRecep = false;
			AssignAttri("", false, "A32RznSocRecep", A32RznSocRecep);
			A31RutRecep = "";
			n31RutRecep = false;
			AssignAttri("", false, "A31RutRecep", A31RutRecep);
			A34Contacto = "";
			n34Contacto = false;
			AssignAttri("", false, "A34Contacto", A34Contacto);
			n34Contacto = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A34Contacto))) ? true : false);
			// A812TotalDocto has no n flag, so only the value and its client copy are reset.
			A812TotalDocto = 0;
			AssignAttri("", false, "A812TotalDocto", StringUtil.LTrimStr( (decimal)(A812TotalDocto), 18, 0));
			// DateTime.MinValue serves as the empty date. The client receives it formatted by
			// localUtil with the "99/99/9999" picture, and the comparison that follows turns
			// n16FchEmis true.
			A16FchEmis = DateTime.MinValue;
			n16FchEmis = false;
			AssignAttri("", false, "A16FchEmis", context.localUtil.Format(A16FchEmis, "99/99/9999"));
			n16FchEmis = (bool)((DateTime.MinValue==A16FchEmis) ? true : false);
			A19IndServicio = 0;
			n19IndServicio = false;
			// Str with length 1 and no decimals sends single-digit indicators, so 0 goes to the
			// client as "0".
			AssignAttri("", false, "A19IndServicio", StringUtil.Str( (decimal)(A19IndServicio), 1, 0));
			A20FmaPago = 0;
			n20FmaPago = false;
			AssignAttri("", false, "A20FmaPago", StringUtil.Str( (decimal)(A20FmaPago), 1, 0));
			A21RutEmisor = "";
			n21RutEmisor = false;
			AssignAttri("", false, "A21RutEmisor", A21RutEmisor);
			n21RutEmisor = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A21RutEmisor))) ? true : false);
			A22RznSocEmis = "";
			n22RznSocEmis = false;
			AssignAttri("", false, "A22RznSocEmis", A22RznSocEmis);
			n22RznSocEmis = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A22RznSocEmis))) ? true : false);
			A23GiroEmis = "";
			n23GiroEmis = false;
			AssignAttri("", false, "A23GiroEmis", A23GiroEmis);
			n23GiroEmis = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A23GiroEmis))) ? true : false);
			A24ActEco = 0;
			n24ActEco = false;
			// A24ActEco is formatted six digits wide and, unlike the text fields, its n flag is
			// left false.
			AssignAttri("", false, "A24ActEco", StringUtil.LTrimStr( (decimal)(A24ActEco), 6, 0));
			A25DirOrigen = "";
			n25DirOrigen = false;
			AssignAttri("", false, "A25DirOrigen", A25DirOrigen);
			n25DirOrigen = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A25DirOrigen))) ? true : false);
			A26CmnaOrigen = "";
			n26CmnaOrigen = false;
			AssignAttri("", false, "A26CmnaOrigen", A26CmnaOrigen);
			n26CmnaOrigen = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A26CmnaOrigen))) ? true : false);
			A27CiudadOrigen = "";
			n27CiudadOrigen = false;
			AssignAttri("", false, "A27CiudadOrigen", A27CiudadOrigen);
			n27CiudadOrigen = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A27CiudadOrigen))) ? true : false);
			A28FolioInterno = 0;
			n28FolioInterno = false;
			AssignAttri("", false, "A28FolioInterno", StringUtil.LTrimStr( (decimal)(A28FolioInterno), 10, 0));
			A29MontoEnLetras = "";
			n29MontoEnLetras = false;
			AssignAttri("", false, "A29MontoEnLetras", A29MontoEnLetras);
			A30Vendedor = "";
			n30Vendedor = false;
			AssignAttri("", false, "A30Vendedor", A30Vendedor);
			n30Vendedor = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A30Vendedor))) ? true : false);
			A698ClienteAcreedor = "";
			n698ClienteAcreedor = false;
			AssignAttri("", false, "A698ClienteAcreedor", A698ClienteAcreedor);
			n698ClienteAcreedor = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A698ClienteAcreedor))) ? true : false);
			A814ClienteRut = "";
			n814ClienteRut = false;
			AssignAttri("", false, "A814ClienteRut", A814ClienteRut);
			A701ClienteNombre = "";
			n701ClienteNombre = false;
			AssignAttri("", false, "A701ClienteNombre", A701ClienteNombre);
			A815ClienteGiro = "";
			n815ClienteGiro = false;
			AssignAttri("", false, "A815ClienteGiro", A815ClienteGiro);
			A699ClienteDireccion = "";
			n699ClienteDireccion = false;
			AssignAttri("", false, "A699ClienteDireccion", A699ClienteDireccion);
			A818ClienteCmna = "";
			n818ClienteCmna = false;
			AssignAttri("", false, "A818ClienteCmna", A818ClienteCmna);
			A819ClienteCiudad = "";
			n819ClienteCiudad = false;
			AssignAttri("", false, "A819ClienteCiudad", A819ClienteCiudad);
			A744ClientePais = "";
			n744ClientePais = false;
			AssignAttri("", false, "A744ClientePais", A744ClientePais);
			A820ClienteTelefono = "";
			n820ClienteTelefono = false;
			AssignAttri("", false, "A820ClienteTelefono", A820ClienteTelefono);
			A35CorreoRecep = "";
			n35CorreoRecep = false;
			AssignAttri("", false, "A35CorreoRecep", A35CorreoRecep);
			A39Patente = "";
			n39Patente = false;
			AssignAttri("", false, "A39Patente", A39Patente);
			A40RutTrans = "";
			n40RutTrans = false;
			AssignAttri("", false, "A40RutTrans", A40RutTrans);
			A41RutChofer = "";
			n41RutChofer = false;
			AssignAttri("", false, "A41RutChofer", A41RutChofer);
			A42NombreChofer = "";
			n42NombreChofer = false;
			AssignAttri("", false, "A42NombreChofer", A42NombreChofer);
			A44MntExe = 0;
			n44MntExe = false;
			AssignAttri("", false, "A44MntExe", StringUtil.LTrimStr( (decimal)(A44MntExe), 18, 0));
			n44MntExe = (bool)((0==A44MntExe) ? true : false);
			A810RetPorc = 0;
			n810RetPorc = false;
			AssignAttri("", false, "A810RetPorc", StringUtil.LTrimStr( (decimal)(A810RetPorc), 2, 0));
			n810RetPorc = (bool)((0==A810RetPorc) ? true : false);
			A67SiiEstado = "";
			n67SiiEstado = false;
			AssignAttri("", false, "A67SiiEstado", A67SiiEstado);
			A69SiiUsrDealer = "";
			n69SiiUsrDealer = false;
			AssignAttri("", false, "A69SiiUsrDealer", A69SiiUsrDealer);
			// A139TotalDetalle and A340TotalLineas carry no n flag. They are sent 18 and 4 digits
			// wide respectively.
			A139TotalDetalle = 0;
			AssignAttri("", false, "A139TotalDetalle", StringUtil.LTrimStr( (decimal)(A139TotalDetalle), 18, 0));
			A340TotalLineas = 0;
			AssignAttri("", false, "A340TotalLineas", StringUtil.LTrimStr( (decimal)(A340TotalLineas), 4, 0));
			// Unlike A16FchEmis, A339FechaEmision keeps n339FechaEmision false even though it is
			// reset to DateTime.MinValue.
			A339FechaEmision = DateTime.MinValue;
			n339FechaEmision = false;
			AssignAttri("", false, "A339FechaEmision", context.localUtil.Format(A339FechaEmision, "99/99/9999"));
			A463DirDest = "";
			n463DirDest = false;
			AssignAttri("", false, "A463DirDest", A463DirDest);
			A464CmnaDest = "";
			n464CmnaDest = false;
			AssignAttri("", false, "A464CmnaDest", A464CmnaDest);
			A465CiudadDest = "";
			n465CiudadDest = false;
			AssignAttri("", false, "A465CiudadDest", A465CiudadDest);
			A466GuiaChasis = "";
			n466GuiaChasis = false;
			AssignAttri("", false, "A466GuiaChasis", A466GuiaChasis);
			A505FolioGDMasivo = 0;
			n505FolioGDMasivo = false;
			AssignAttri("", false, "A505FolioGDMasivo", StringUtil.LTrimStr( (decimal)(A505FolioGDMasivo), 8, 0));
			A779CuentaCecos = "";
			n779CuentaCecos = false;
			AssignAttri("", false, "A779CuentaCecos", A779CuentaCecos);
			A776CuentaCodigo = "";
			n776CuentaCodigo = false;
			AssignAttri("", false, "A776CuentaCodigo", A776CuentaCodigo);
			A778CuentaNombre = "";
			n778CuentaNombre = false;
			AssignAttri("", false, "A778CuentaNombre", A778CuentaNombre);
			A736tbFabrikat = "";
			n736tbFabrikat = false;
			AssignAttri("", false, "A736tbFabrikat", A736tbFabrikat);
			// These four attributes reset to non-zero values: 5, 2, 19 and 4. In insert mode,
			// StandaloneModalInsert later replaces A17TipoDespacho, A45TasaIVA and
			// A610SiiCodeSignature, while A18IndTraslado keeps the 5 set here.
			A18IndTraslado = 5;
			n18IndTraslado = false;
			AssignAttri("", false, "A18IndTraslado", StringUtil.Str( (decimal)(A18IndTraslado), 1, 0));
			A17TipoDespacho = 2;
			n17TipoDespacho = false;
			AssignAttri("", false, "A17TipoDespacho", StringUtil.Str( (decimal)(A17TipoDespacho), 1, 0));
			A45TasaIVA = 19;
			n45TasaIVA = false;
			AssignAttri("", false, "A45TasaIVA", StringUtil.LTrimStr( (decimal)(A45TasaIVA), 5, 0));
			A610SiiCodeSignature = 4;
			n610SiiCodeSignature = false;
			AssignAttri("", false, "A610SiiCodeSignature", StringUtil.LTrimStr( (decimal)(A610SiiCodeSignature), 2, 0));
			// The O copies are taken after the totals are zeroed, so O139TotalDetalle and
			// O340TotalLineas both start equal to their A values (0). The totals are then sent to
			// the client again.
			O139TotalDetalle = A139TotalDetalle;
			AssignAttri("", false, "A139TotalDetalle", StringUtil.LTrimStr( (decimal)(A139TotalDetalle), 18, 0));
			O340TotalLineas = A340TotalLineas;
			AssignAttri("", false, "A340TotalLineas", StringUtil.LTrimStr( (decimal)(A340TotalLineas), 4, 0));
			// All Z fields are zeroed or emptied, including those whose A value was just given a
			// non-zero default. After this method, for example, Z18IndTraslado is 0 while
			// A18IndTraslado is 5.
			Z18IndTraslado = 0;
			Z43MntNeto = 0;
			Z46IVA = 0;
			Z811RetMonto = 0;
			Z47MntTotal = 0;
			Z38CiudadRecep = "";
			Z37CmnaRecep = "";
			Z36DirRecep = "";
			Z33GiroRecep = "";
			Z32RznSocRecep = "";
			Z31RutRecep = "";
			Z34Contacto = "";
			Z16FchEmis = DateTime.MinValue;
			Z17TipoDespacho = 0;
			Z19IndServicio = 0;
			Z20FmaPago = 0;
			Z21RutEmisor = "";
			Z22RznSocEmis = "";
			Z23GiroEmis = "";
			Z24ActEco = 0;
			Z25DirOrigen = "";
			Z26CmnaOrigen = "";
			Z27CiudadOrigen = "";
			Z28FolioInterno = 0;
			Z29MontoEnLetras = "";
			Z30Vendedor = "";
			Z35CorreoRecep = "";
			Z39Patente = "";
			Z40RutTrans = "";
			Z41RutChofer = "";
			Z42NombreChofer = "";
			Z44MntExe = 0;
			Z45TasaIVA = 0;
			Z810RetPorc = 0;
			Z67SiiEstado = "";
			Z69SiiUsrDealer = "";
			Z339FechaEmision = DateTime.MinValue;
			Z463DirDest = "";
			Z464CmnaDest = "";
			Z465CiudadDest = "";
			Z466GuiaChasis = "";
			Z505FolioGDMasivo = 0;
			Z610SiiCodeSignature = 0;
			Z68SiiUsrCross = "";
			Z698ClienteAcreedor = "";
			Z776CuentaCodigo = "";
			Z779CuentaCecos = "";
		}

		/// <summary>
		/// Clears the key attributes first (A14TipoDTE sent 3 digits wide, A15Folio 10 digits
		/// wide), then resets all non-key attributes, so one call restores the whole header.
		/// </summary>
		protected void InitAll1K5( )
		{
			A1tbCountry = "";
			AssignAttri("", false, "A1tbCountry", A1tbCountry);
			A14TipoDTE = 0;
			AssignAttri("", false, "A14TipoDTE", StringUtil.LTrimStr( (decimal)(A14TipoDTE), 3, 0));
			A15Folio = 0;
			AssignAttri("", false, "A15Folio", StringUtil.LTrimStr( (decimal)(A15Folio), 10, 0));
			InitializeNonKey1K5( ) ;
		}

		/// <summary>
		/// Copies four i-prefixed fields over their A attributes and clears their n flags. It must
		/// run after InitializeNonKey1K5: if that method ran later, these values would be replaced
		/// by its constants 2, 19, 4 and an empty string.
		/// </summary>
		protected void StandaloneModalInsert( )
		{
			A68SiiUsrCross = i68SiiUsrCross;
			n68SiiUsrCross = false;
			AssignAttri("", false, "A68SiiUsrCross", A68SiiUsrCross);
			A610SiiCodeSignature = i610SiiCodeSignature;
			n610SiiCodeSignature = false;
			AssignAttri("", false, "A610SiiCodeSignature", StringUtil.LTrimStr( (decimal)(A610SiiCodeSignature), 2, 0));
			A17TipoDespacho = i17TipoDespacho;
			n17TipoDespacho = false;
			AssignAttri("", false, "A17TipoDespacho", StringUtil.Str( (decimal)(A17TipoDespacho), 1, 0));
			A45TasaIVA = i45TasaIVA;
			n45TasaIVA = false;
			AssignAttri("", false, "A45TasaIVA", StringUtil.LTrimStr( (decimal)(A45TasaIVA), 5, 0));
		}

		/// <summary>
		/// Resets one detail line. Only A813MontoItemLinea, A50IndExe and A52UnmdItem are sent
		/// through AssignAttri. The others stay server-side until StartGridControl201 reads them
		/// into the grid columns.
		/// </summary>
		protected void InitializeNonKey1K68( )
		{
			A56MontoItem = 0;
			n56MontoItem = false;
			A813MontoItemLinea = 0;
			AssignAttri("", false, "A813MontoItemLinea", StringUtil.LTrimStr( (decimal)(A813MontoItemLinea), 18, 0));
			A49DscItem = "";
			n49DscItem = false;
			A821DscItemAdic = "";
			n821DscItemAdic = false;
			A50IndExe = 0;
			n50IndExe = false;
			AssignAttri("", false, "A50IndExe", StringUtil.Str( (decimal)(A50IndExe), 1, 0));
			A51QtyItem = 0;
			n51QtyItem = false;
			A52UnmdItem = "";
			n52UnmdItem = false;
			AssignAttri("", false, "A52UnmdItem", A52UnmdItem);
			A53PrcItem = 0;
			n53PrcItem = false;
			A54DescuentoPct = 0;
			n54DescuentoPct = false;
			A55DescuentoMonto = 0;
			n55DescuentoMonto = false;
			// O56MontoItem copies the zero just set, and n56MontoItem is cleared a second time
			// after the copy.
			O56MontoItem = A56MontoItem;
			n56MontoItem = false;
			Z56MontoItem = 0;
			Z49DscItem = "";
			Z821DscItemAdic = "";
			Z50IndExe = 0;
			Z51QtyItem = 0;
			Z52UnmdItem = "";
			Z53PrcItem = 0;
			Z54DescuentoPct = 0;
			Z55DescuentoMonto = 0;
		}

		/// <summary>
		/// Clears the two detail key attributes, A584NmbOrden to 0 and A48NmbItem to empty, then
		/// resets the rest of the line. None of these key values is sent through AssignAttri.
		/// </summary>
		protected void InitAll1K68( )
		{
			A584NmbOrden = 0;
			A48NmbItem = "";
			InitializeNonKey1K68( ) ;
		}

		protected void StandaloneModalInsert1K68( )
		{
		}

		/// <summary>
		/// Registers the calendar stylesheet and the current theme's stylesheet, then every script
		/// listed in Form.Jscriptsrc. The theme file is requested with the cache-invalidation token
		/// appended.
		/// </summary>
		protected void define_styles( )
		{
			AddStyleSheetFile("calendar-system.css", "", false);
			AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
			bool outputEnabled = isOutputEnabled( );
			idxLst = 1;
			// The Jscriptsrc collection is walked from index 1 up to and including Count, so an
			// empty collection adds no scripts. Each entry is right-trimmed before it is
			// registered.
			while ( idxLst <= Form.Jscriptsrc.Count )
			{
				context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?20264141054255", true, true);
				idxLst = (int)(idxLst+1);
			}
			if ( ! outputEnabled )
			{
			}
		}

		/// <summary>
		/// Adds the message script, gxdec.js and the form's own script. Each URL gets a query
		/// suffix (a token, a build number or a fixed string), so a browser fetches a new copy
		/// whenever that suffix changes.
		/// </summary>
		protected void include_jscripts( )
		{
			context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
			context.AddJavascriptSource("gxdec.js", "?"+context.GetBuildNumber( 2048160), false, true);
			context.AddJavascriptSource("dtecompras.js", "?20264141054255", false, true);
		}

		/// <summary>
		/// Restores the Enabled state of five detail controls from their def-prefixed copies. The
		/// Enabled flags of DscItem, DscItemAdic, QtyItem and PrcItem are not touched here.
		/// </summary>
		protected void init_level_properties68( )
		{
			edtMontoItem_Enabled = defedtMontoItem_Enabled;
			edtDescuentoMonto_Enabled = defedtDescuentoMonto_Enabled;
			edtDescuentoPct_Enabled = defedtDescuentoPct_Enabled;
			edtNmbItem_Enabled = defedtNmbItem_Enabled;
			cmbNmbOrden.Enabled = defcmbNmbOrden_Enabled;
		}

		/// <summary>
		/// Builds the client description of the detail grid: container properties first, then one
		/// column per detail field, then the selection, hover and collapse settings. Each column
		/// takes its Value from the current A attribute and its Enabled state from the matching
		/// control flag.
		/// </summary>
		protected void StartGridControl201( )
		{
			Griddtesii_detalleContainer.AddObjectProperty("GridName", "Griddtesii_detalle");
			Griddtesii_detalleContainer.AddObjectProperty("Header", subGriddtesii_detalle_Header);
			Griddtesii_detalleContainer.AddObjectProperty("Class", "WorkWith");
			// NToC formats a number with a given width and decimals, and LTrim strips the leading
			// padding. For example, 1 with width 4 becomes "1", which is sent as the cell padding.
			Griddtesii_detalleContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
			Griddtesii_detalleContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
			Griddtesii_detalleContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddtesii_detalle_Backcolorstyle), 1, 0, ".", "")));
			Griddtesii_detalleContainer.AddObjectProperty("Backcolorodd", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddtesii_detalle_Backcolorodd), 9, 0, ".", "")));
			Griddtesii_detalleContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddtesii_detalle_Width), 9, 0, ".", "")));
			Griddtesii_detalleContainer.AddObjectProperty("CmpContext", "");
			Griddtesii_detalleContainer.AddObjectProperty("InMasterPage", "false");
			// A fresh column object is created for each field. The columns are added in a fixed
			// sequence: order, name, description, additional description, quantity, price,
			// discount percent, discount amount and line amount.
			Griddtesii_detalleColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
			Griddtesii_detalleColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(A584NmbOrden), 2, 0, ".", "")));
			Griddtesii_detalleColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbNmbOrden.Enabled), 5, 0, ".", "")));
			Griddtesii_detalleContainer.AddColumnProperties(Griddtesii_detalleColumn);
			Griddtesii_detalleColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
			Griddtesii_detalleColumn.AddObjectProperty("Value", StringUtil.RTrim( A48NmbItem));
			Griddtesii_detalleColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtNmbItem_Enabled), 5, 0, ".", "")));
			Griddtesii_detalleContainer.AddColumnProperties(Griddtesii_detalleColumn);
			Griddtesii_detalleColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
			Griddtesii_detalleColumn.AddObjectProperty("Value", StringUtil.RTrim( A49DscItem));
			Griddtesii_detalleColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDscItem_Enabled), 5, 0, ".", "")));
			Griddtesii_detalleContainer.AddColumnProperties(Griddtesii_detalleColumn);
			Griddtesii_detalleColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
			// This is the only text column sent without RTrim, so trailing blanks in
			// A821DscItemAdic reach the client unchanged.
			Griddtesii_detalleColumn.AddObjectProperty("Value", A821DscItemAdic);
			Griddtesii_detalleColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDscItemAdic_Enabled), 5, 0, ".", "")));
			Griddtesii_detalleContainer.AddColumnProperties(Griddtesii_detalleColumn);
			Griddtesii_detalleColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
			Griddtesii_detalleColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(A51QtyItem), 18, 0, ".", "")));
			Griddtesii_detalleColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtQtyItem_Enabled), 5, 0, ".", "")));
			Griddtesii_detalleContainer.AddColumnProperties(Griddtesii_detalleColumn);
			Griddtesii_detalleColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
			Griddtesii_detalleColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(A53PrcItem), 23, 0, ".", "")));
			Griddtesii_detalleColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtPrcItem_Enabled), 5, 0, ".", "")));
			Griddtesii_detalleContainer.AddColumnProperties(Griddtesii_detalleColumn);
			Griddtesii_detalleColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
			Griddtesii_detalleColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(A54DescuentoPct), 5, 0, ".", "")));
			Griddtesii_detalleColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDescuentoPct_Enabled), 5, 0, ".", "")));
			Griddtesii_detalleContainer.AddColumnProperties(Griddtesii_detalleColumn);
			Griddtesii_detalleColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
			Griddtesii_detalleColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(A55DescuentoMonto), 23, 0, ".", "")));
			Griddtesii_detalleColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDescuentoMonto_Enabled), 5, 0, ".", "")));
			Griddtesii_detalleContainer.AddColumnProperties(Griddtesii_detalleColumn);
			Griddtesii_detalleColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
			Griddtesii_detalleColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(A56MontoItem), 23, 0, ".", "")));
			Griddtesii_detalleColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtMontoItem_Enabled), 5, 0, ".", "")));
			Griddtesii_detalleContainer.AddColumnProperties(Griddtesii_detalleColumn);
			// The selection, hover and collapse settings are numeric flags or colours. Like the
			// other numbers, they go through NToC and LTrim, so the client receives them without
			// padding.
			Griddtesii_detalleContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddtesii_detalle_Selectedindex), 4, 0, ".", "")));
			Griddtesii_detalleContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddtesii_detalle_Allowselection), 1, 0, ".", "")));
			Griddtesii_detalleContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddtesii_detalle_Selectioncolor), 9, 0, ".", "")));
			Griddtesii_detalleContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddtesii_detalle_Allowhovering), 1, 0, ".", "")));
			Griddtesii_detalleContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddtesii_detalle_Hoveringcolor), 9, 0, ".", "")));
			Griddtesii_detalleContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddtesii_detalle_Allowcollapsing), 1, 0, ".", "")));
			Griddtesii_detalleContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddtesii_detalle_Collapsed), 1, 0, ".", "")));
		}
	}
}
