/*
 * Resets the form's header record and its two child levels (item lines and references) to blank
 * defaults, and describes the item-line grid for rendering. Each level has an InitAll method that
 * clears the level's key fields and then calls its InitializeNonKey method, which blanks the A
 * values, sets the n flags and clears the Z copies. Header values are also pushed to the client
 * through AssignAttri. StandaloneModalInsert copies three i-prefixed values into the header. The
 * rest registers stylesheets and scripts and builds the column and display properties of the item
 * grid.
 */
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.WebControls;
using GeneXus.Utils;
using GeneXus.Metadata;
using GeneXus.XML;
using System;
using System.Data.Common;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;

namespace GeneXus.Programs
{
	public partial class dteemitidos : GXDataArea, IRequiresSessionState
	{
		/// <summary>
		/// Blanks every non-key header field: strings to "", numbers to 0, the date to
		/// DateTime.MinValue. Each value is sent to the client with AssignAttri, then its Z copy is
		/// cleared at the end. Fields that are followed by an n recompute end up flagged null
		/// whenever the value is blank, for example A45TasaIVA = 0 makes n45TasaIVA true. Fields
		/// without a recompute, such as A17TipoDespacho or A35CorreoRecep, keep n = false.
		/// </summary>
		protected void InitializeNonKey135( )
		{
			A68SiiUsrCross = "";
			n68SiiUsrCross = false;
			AssignAttri("", false, "A68SiiUsrCross", A68SiiUsrCross);
			A67SiiEstado = "";
			n67SiiEstado = false;
			AssignAttri("", false, "A67SiiEstado", A67SiiEstado);
			A45TasaIVA = 0;
			n45TasaIVA = false;
			// LTrimStr(value, 5, 0) gives text of length 5 with no decimals and no leading spaces,
			// so 0 is sent as "0".
			AssignAttri("", false, "A45TasaIVA", StringUtil.LTrimStr( (decimal)(A45TasaIVA), 5, 0));
			// The n flag is recomputed only after AssignAttri has sent the value, so a zero rate
			// is marked null here.
			n45TasaIVA = ((0==A45TasaIVA) ? true : false);
			A46IVA = 0;
			n46IVA = false;
			AssignAttri("", false, "A46IVA", StringUtil.LTrimStr( (decimal)(A46IVA), 18, 0));
			n46IVA = ((0==A46IVA) ? true : false);
			A47MntTotal = 0;
			n47MntTotal = false;
			AssignAttri("", false, "A47MntTotal", StringUtil.LTrimStr( (decimal)(A47MntTotal), 18, 0));
			n47MntTotal = ((0==A47MntTotal) ? true : false);
			A16FchEmis = DateTime.MinValue;
			n16FchEmis = false;
			// The date is sent through the locale formatter with the "99/99/9999" picture, not as
			// raw DateTime text.
			AssignAttri("", false, "A16FchEmis", context.localUtil.Format(A16FchEmis, "99/99/9999"));
			// DateTime.MinValue acts as the empty date, so a reset date is flagged null.
			n16FchEmis = ((DateTime.MinValue==A16FchEmis) ? true : false);
			A17TipoDespacho = 0;
			n17TipoDespacho = false;
			// The single-digit fields use Str with length 1 rather than LTrimStr, and their n
			// flags are not recomputed, so a 0 stays non-null.
			AssignAttri("", false, "A17TipoDespacho", StringUtil.Str( (decimal)(A17TipoDespacho), 1, 0));
			A18IndTraslado = 0;
			n18IndTraslado = false;
			AssignAttri("", false, "A18IndTraslado", StringUtil.Str( (decimal)(A18IndTraslado), 1, 0));
			A19IndServicio = 0;
			n19IndServicio = false;
			AssignAttri("", false, "A19IndServicio", StringUtil.Str( (decimal)(A19IndServicio), 1, 0));
			A20FmaPago = 0;
			n20FmaPago = false;
			AssignAttri("", false, "A20FmaPago", StringUtil.Str( (decimal)(A20FmaPago), 1, 0));
			A21RutEmisor = "";
			n21RutEmisor = false;
			AssignAttri("", false, "A21RutEmisor", A21RutEmisor);
			// RTrim runs before the emptiness test, so an all-space value is also treated as null,
			// not only "".
			n21RutEmisor = (String.IsNullOrEmpty(StringUtil.RTrim( A21RutEmisor)) ? true : false);
			A22RznSocEmis = "";
			n22RznSocEmis = false;
			AssignAttri("", false, "A22RznSocEmis", A22RznSocEmis);
			n22RznSocEmis = (String.IsNullOrEmpty(StringUtil.RTrim( A22RznSocEmis)) ? true : false);
			A23GiroEmis = "";
			n23GiroEmis = false;
			AssignAttri("", false, "A23GiroEmis", A23GiroEmis);
			n23GiroEmis = (String.IsNullOrEmpty(StringUtil.RTrim( A23GiroEmis)) ? true : false);
			A24ActEco = 0;
			n24ActEco = false;
			AssignAttri("", false, "A24ActEco", StringUtil.LTrimStr( (decimal)(A24ActEco), 6, 0));
			A25DirOrigen = "";
			n25DirOrigen = false;
			AssignAttri("", false, "A25DirOrigen", A25DirOrigen);
			n25DirOrigen = (String.IsNullOrEmpty(StringUtil.RTrim( A25DirOrigen)) ? true : false);
			A26CmnaOrigen = "";
			n26CmnaOrigen = false;
			AssignAttri("", false, "A26CmnaOrigen", A26CmnaOrigen);
			n26CmnaOrigen = (String.IsNullOrEmpty(StringUtil.RTrim( A26CmnaOrigen)) ? true : false);
			A27CiudadOrigen = "";
			n27CiudadOrigen = false;
			AssignAttri("", false, "A27CiudadOrigen", A27CiudadOrigen);
			n27CiudadOrigen = (String.IsNullOrEmpty(StringUtil.RTrim( A27CiudadOrigen)) ? true : false);
			A28FolioInterno = 0;
			n28FolioInterno = false;
			AssignAttri("", false, "A28FolioInterno", StringUtil.LTrimStr( (decimal)(A28FolioInterno), 10, 0));
			n28FolioInterno = ((0==A28FolioInterno) ? true : false);
			A29MontoEnLetras = "";
			n29MontoEnLetras = false;
			AssignAttri("", false, "A29MontoEnLetras", A29MontoEnLetras);
			n29MontoEnLetras = (String.IsNullOrEmpty(StringUtil.RTrim( A29MontoEnLetras)) ? true : false);
			A30Vendedor = "";
			n30Vendedor = false;
			AssignAttri("", false, "A30Vendedor", A30Vendedor);
			n30Vendedor = (String.IsNullOrEmpty(StringUtil.RTrim( A30Vendedor)) ? true : false);
			A31RutRecep = "";
			n31RutRecep = false;
			AssignAttri("", false, "A31RutRecep", A31RutRecep);
			n31RutRecep = (String.IsNullOrEmpty(StringUtil.RTrim( A31RutRecep)) ? true : false);
			A32RznSocRecep = "";
			n32RznSocRecep = false;
			AssignAttri("", false, "A32RznSocRecep", A32RznSocRecep);
			n32RznSocRecep = (String.IsNullOrEmpty(StringUtil.RTrim( A32RznSocRecep)) ? true : false);
			A33GiroRecep = "";
			n33GiroRecep = false;
			AssignAttri("", false, "A33GiroRecep", A33GiroRecep);
			n33GiroRecep = (String.IsNullOrEmpty(StringUtil.RTrim( A33GiroRecep)) ? true : false);
			A34Contacto = "";
			n34Contacto = false;
			AssignAttri("", false, "A34Contacto", A34Contacto);
			n34Contacto = (String.IsNullOrEmpty(StringUtil.RTrim( A34Contacto)) ? true : false);
			A35CorreoRecep = "";
			n35CorreoRecep = false;
			AssignAttri("", false, "A35CorreoRecep", A35CorreoRecep);
			A36DirRecep = "";
			n36DirRecep = false;
			AssignAttri("", false, "A36DirRecep", A36DirRecep);
			n36DirRecep = (String.IsNullOrEmpty(StringUtil.RTrim( A36DirRecep)) ? true : false);
			A37CmnaRecep = "";
			n37CmnaRecep = false;
			AssignAttri("", false, "A37CmnaRecep", A37CmnaRecep);
			n37CmnaRecep = (String.IsNullOrEmpty(StringUtil.RTrim( A37CmnaRecep)) ? true : false);
			A38CiudadRecep = "";
			n38CiudadRecep = false;
			AssignAttri("", false, "A38CiudadRecep", A38CiudadRecep);
			n38CiudadRecep = (String.IsNullOrEmpty(StringUtil.RTrim( A38CiudadRecep)) ? true : false);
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
			A43MntNeto = 0;
			n43MntNeto = false;
			AssignAttri("", false, "A43MntNeto", StringUtil.LTrimStr( (decimal)(A43MntNeto), 18, 0));
			n43MntNeto = ((0==A43MntNeto) ? true : false);
			A44MntExe = 0;
			n44MntExe = false;
			AssignAttri("", false, "A44MntExe", StringUtil.LTrimStr( (decimal)(A44MntExe), 18, 0));
			n44MntExe = ((0==A44MntExe) ? true : false);
			A506SiiUsrALias = "";
			n506SiiUsrALias = false;
			AssignAttri("", false, "A506SiiUsrALias", A506SiiUsrALias);
			A69SiiUsrDealer = "";
			n69SiiUsrDealer = false;
			AssignAttri("", false, "A69SiiUsrDealer", A69SiiUsrDealer);
			A139TotalDetalle = 0;
			n139TotalDetalle = false;
			AssignAttri("", false, "A139TotalDetalle", StringUtil.LTrimStr( (decimal)(A139TotalDetalle), 18, 0));
			// Unlike the other numeric fields, this one defaults to 4 rather than 0, while its Z
			// copy below is cleared to 0.
			A610SiiCodeSignature = 4;
			n610SiiCodeSignature = false;
			AssignAttri("", false, "A610SiiCodeSignature", StringUtil.LTrimStr( (decimal)(A610SiiCodeSignature), 2, 0));
			// O139TotalDetalle takes the reset total (0) after the assignment above, so the old
			// and current totals agree once initialization finishes.
			O139TotalDetalle = A139TotalDetalle;
			n139TotalDetalle = false;
			AssignAttri("", false, "A139TotalDetalle", StringUtil.LTrimStr( (decimal)(A139TotalDetalle), 18, 0));
			// The Z fields are cleared only after every A value has been reset and sent.
			Z67SiiEstado = "";
			Z45TasaIVA = 0;
			Z46IVA = 0;
			Z47MntTotal = 0;
			Z16FchEmis = DateTime.MinValue;
			Z17TipoDespacho = 0;
			Z18IndTraslado = 0;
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
			Z43MntNeto = 0;
			Z44MntExe = 0;
			Z69SiiUsrDealer = "";
			Z610SiiCodeSignature = 0;
			Z68SiiUsrCross = "";
		}

		/// <summary>
		/// The key is set before InitializeNonKey135 runs, so a full reset always leaves
		/// A1tbCountry as "CL" and all other header fields blank.
		/// </summary>
		protected void InitAll135( )
		{
			A1tbCountry = "CL";
			AssignAttri("", false, "A1tbCountry", A1tbCountry);
			InitializeNonKey135();
		}

		/// <summary>
		/// Overwrites three header fields with their i-prefixed values and marks them non-null. It
		/// does not recompute the n flags, so a zero i45TasaIVA still leaves n45TasaIVA false. That
		/// differs from InitializeNonKey135, which marks a zero rate null.
		/// </summary>
		protected void StandaloneModalInsert( )
		{
			A68SiiUsrCross = i68SiiUsrCross;
			n68SiiUsrCross = false;
			AssignAttri("", false, "A68SiiUsrCross", A68SiiUsrCross);
			A45TasaIVA = i45TasaIVA;
			n45TasaIVA = false;
			AssignAttri("", false, "A45TasaIVA", StringUtil.LTrimStr( (decimal)(A45TasaIVA), 5, 0));
			A610SiiCodeSignature = i610SiiCodeSignature;
			n610SiiCodeSignature = false;
			AssignAttri("", false, "A610SiiCodeSignature", StringUtil.LTrimStr( (decimal)(A610SiiCodeSignature), 2, 0));
		}

		/// <summary>
		/// Resets the non-key fields of one item line. Only A50IndExe and A52UnmdItem are pushed
		/// with AssignAttri. The other line fields are cleared in memory only, and their n flags
		/// stay false even when the value is zero or empty.
		/// </summary>
		protected void InitializeNonKey1368( )
		{
			A56MontoItem = 0;
			n56MontoItem = false;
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
			// O56MontoItem captures the reset line amount (0), so the previous and current amounts
			// match after a reset.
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
		/// Clears the item line's two key fields, A584NmbOrden and A48NmbItem, before the non-key
		/// reset.
		/// </summary>
		protected void InitAll1368( )
		{
			A584NmbOrden = 0;
			A48NmbItem = "";
			InitializeNonKey1368();
		}

		protected void StandaloneModalInsert1368( )
		{
		}

		/// <summary>
		/// Resets the reference fields to MinValue, 0 and "" and clears their Z copies. None of
		/// them are sent to the client, and every n flag stays false.
		/// </summary>
		protected void InitializeNonKey1325( )
		{
			A63FchRef = DateTime.MinValue;
			n63FchRef = false;
			A64CodRef = 0;
			n64CodRef = false;
			A65RazonRef = "";
			n65RazonRef = false;
			Z63FchRef = DateTime.MinValue;
			Z64CodRef = 0;
			Z65RazonRef = "";
		}

		/// <summary>
		/// Clears the reference key pair, A61TpoDocRef and A62FolioRef, then the remaining
		/// reference fields.
		/// </summary>
		protected void InitAll1325( )
		{
			A61TpoDocRef = 0;
			A62FolioRef = "";
			InitializeNonKey1325();
		}

		protected void StandaloneModalInsert1325( )
		{
		}

		/// <summary>
		/// Registers the calendar stylesheet first and then the current theme's stylesheet. The
		/// cache-invalidation token is added to the theme sheet's query string.
		/// </summary>
		protected void define_styles( )
		{
			AddStyleSheetFile("calendar-system.css", "", false);
			AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
			// Form.Jscriptsrc is read from index 1 through Count inclusive, so an empty collection
			// adds no scripts.
			idxLst = 1;
			while ( idxLst <= Form.Jscriptsrc.Count )
			{
				// Each script path is right-trimmed before it is added, and every one gets the
				// same fixed query string.
				context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?20264141055110", true, true);
				idxLst = (int)(idxLst+1);
			}
		}

		/// <summary>
		/// Adds three scripts in order: the message file with the cache token, gxdec.js with a
		/// build number taken from context.GetBuildNumber, and the page's own script with a fixed
		/// query string.
		/// </summary>
		protected void include_jscripts( )
		{
			context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
			context.AddJavascriptSource("gxdec.js", "?"+context.GetBuildNumber( 2048160), false, true);
			context.AddJavascriptSource("dteemitidos.js", "?20264141055110", false, true);
		}

		/// <summary>
		/// Restores the enabled state of the item level's two key columns, NmbItem and NmbOrden,
		/// from their def-prefixed values.
		/// </summary>
		protected void init_level_properties68( )
		{
			edtNmbItem_Enabled = defedtNmbItem_Enabled;
			edtNmbOrden_Enabled = defedtNmbOrden_Enabled;
		}

		/// <summary>
		/// Restores the enabled state of the reference level's key controls, FolioRef and the
		/// TpoDocRef dynamic control, from their def-prefixed values.
		/// </summary>
		protected void init_level_properties25( )
		{
			edtFolioRef_Enabled = defedtFolioRef_Enabled;
			dynTpoDocRef.Enabled = defdynTpoDocRef_Enabled;
		}

		/// <summary>
		/// Fills Griddtesii_detalleContainer with the grid-wide settings, then adds nine columns in
		/// this order: NmbOrden, NmbItem, DscItem, DscItemAdic, QtyItem, PrcItem, DescuentoPct,
		/// DescuentoMonto, MontoItem. It finishes with the selection, hover and collapse settings.
		/// Each column gets a fresh GXWebColumn carrying the current row's value and its Enabled
		/// flag.
		/// </summary>
		protected void StartGridControl213( )
		{
			Griddtesii_detalleContainer.AddObjectProperty("GridName", "Griddtesii_detalle");
			Griddtesii_detalleContainer.AddObjectProperty("Header", subGriddtesii_detalle_Header);
			Griddtesii_detalleContainer.AddObjectProperty("Class", "WorkWith");
			// Numbers are turned into fixed-length text by NToC (length, decimals, "." as the
			// decimal point, no thousands separator), and LTrim then strips the leading spaces.
			// For example, cellpadding 1 is sent as "1".
			Griddtesii_detalleContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
			Griddtesii_detalleContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
			Griddtesii_detalleContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddtesii_detalle_Backcolorstyle), 1, 0, ".", "")));
			Griddtesii_detalleContainer.AddObjectProperty("Backcolorodd", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddtesii_detalle_Backcolorodd), 9, 0, ".", "")));
			Griddtesii_detalleContainer.AddObjectProperty("CmpContext", "");
			Griddtesii_detalleContainer.AddObjectProperty("InMasterPage", "false");
			// GetNew is passed isAjaxCallMode(), so the column object is created for whichever
			// mode the current request is in.
			Griddtesii_detalleColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
			Griddtesii_detalleColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(A584NmbOrden), 2, 0, ".", "")));
			Griddtesii_detalleColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtNmbOrden_Enabled), 5, 0, ".", "")));
			Griddtesii_detalleContainer.AddColumnProperties(Griddtesii_detalleColumn);
			Griddtesii_detalleColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
			// The item name and description are right-trimmed, but A821DscItemAdic on the column
			// below is passed as is.
			Griddtesii_detalleColumn.AddObjectProperty("Value", StringUtil.RTrim( A48NmbItem));
			Griddtesii_detalleColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtNmbItem_Enabled), 5, 0, ".", "")));
			Griddtesii_detalleContainer.AddColumnProperties(Griddtesii_detalleColumn);
			Griddtesii_detalleColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
			Griddtesii_detalleColumn.AddObjectProperty("Value", StringUtil.RTrim( A49DscItem));
			Griddtesii_detalleColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDscItem_Enabled), 5, 0, ".", "")));
			Griddtesii_detalleContainer.AddColumnProperties(Griddtesii_detalleColumn);
			Griddtesii_detalleColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
			Griddtesii_detalleColumn.AddObjectProperty("Value", A821DscItemAdic);
			Griddtesii_detalleColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDscItemAdic_Enabled), 5, 0, ".", "")));
			Griddtesii_detalleContainer.AddColumnProperties(Griddtesii_detalleColumn);
			Griddtesii_detalleColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
			// The quantity uses length 18 and the price and amount columns use length 23, all with
			// 0 decimals. Each value is converted to decimal first.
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
			// Selection, hover and collapse settings are added after all the columns. Colors are
			// formatted with length 9 and the boolean-like switches with length 1.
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
