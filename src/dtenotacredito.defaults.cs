/*
 * Resets, seeds and renders the form state for one document header and its two line levels: the
 * items in the Griddtesii_detalle grid (suffix 0O68) and the references (suffix 0O25). Each field
 * is an A-prefixed current value with an n-prefixed null flag, and most have a Z-prefixed copy.
 * Each InitAll method clears its level's key fields and then calls the matching InitializeNonKey
 * method. For the header, StandaloneModalInsert can then replace two of those defaults with the
 * i-prefixed values. The remaining methods register the page's stylesheets and scripts, restore
 * which line-level key columns are enabled, and describe the detail grid's columns to the client.
 */
using System;
using System.Security;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Programs;
using System.Web.Security;
namespace GeneXus.Programs {
   public partial class dtenotacredito : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Sets each header field to its blank value ("", 0 or DateTime.MinValue), clears its null
      /// flag and sends the formatted value to the client through AssignAttri. For many fields the
      /// null flag is then recomputed from the blank value, so after this call those fields are
      /// flagged null. Fields with no recompute line, such as A67SiiEstado, A17TipoDespacho or
      /// A35CorreoRecep, keep their flag false even though they hold a blank value.
      /// </summary>
      protected void InitializeNonKey0O5( )
      {
         A68SiiUsrCross = "";
         n68SiiUsrCross = false;
         AssignAttri("", false, "A68SiiUsrCross", A68SiiUsrCross);
         A67SiiEstado = "";
         n67SiiEstado = false;
         AssignAttri("", false, "A67SiiEstado", A67SiiEstado);
         A43MntNeto = 0;
         n43MntNeto = false;
         AssignAttri("", false, "A43MntNeto", StringUtil.LTrimStr( (decimal)(A43MntNeto), 18, 0));
         // The flag is set only after AssignAttri has run. With A43MntNeto = 0 the test
         // 0==A43MntNeto is true, so n43MntNeto ends true and a zero amount counts as null. The
         // client received the text "0", formatted as 18 integer digits with no decimals and
         // left-trimmed.
         n43MntNeto = ((0==A43MntNeto) ? true : false);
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
         // The date is sent to the client in the "99/99/9999" picture. DateTime.MinValue is the
         // blank-date value, so the check on the next line leaves n16FchEmis true after a reset.
         AssignAttri("", false, "A16FchEmis", context.localUtil.Format(A16FchEmis, "99/99/9999"));
         n16FchEmis = ((DateTime.MinValue==A16FchEmis) ? true : false);
         A17TipoDespacho = 0;
         n17TipoDespacho = false;
         // Str with length 1 and no decimals gives these indicator fields a single-character
         // client value. They get no null-flag recompute, so a 0 here is stored as a real value
         // rather than as null.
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
         // RTrim runs before IsNullOrEmpty, so a value made only of trailing spaces also counts as
         // null. Here the value is "", so n21RutEmisor ends true.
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
         A44MntExe = 0;
         n44MntExe = false;
         AssignAttri("", false, "A44MntExe", StringUtil.LTrimStr( (decimal)(A44MntExe), 18, 0));
         n44MntExe = ((0==A44MntExe) ? true : false);
         A45TasaIVA = 0;
         n45TasaIVA = false;
         AssignAttri("", false, "A45TasaIVA", StringUtil.LTrimStr( (decimal)(A45TasaIVA), 5, 0));
         n45TasaIVA = ((0==A45TasaIVA) ? true : false);
         A506SiiUsrALias = "";
         n506SiiUsrALias = false;
         AssignAttri("", false, "A506SiiUsrALias", A506SiiUsrALias);
         A69SiiUsrDealer = "";
         n69SiiUsrDealer = false;
         AssignAttri("", false, "A69SiiUsrDealer", A69SiiUsrDealer);
         A139TotalDetalle = 0;
         n139TotalDetalle = false;
         AssignAttri("", false, "A139TotalDetalle", StringUtil.LTrimStr( (decimal)(A139TotalDetalle), 18, 0));
         // This is the only header field reset to a nonzero value (4) rather than to blank, and it
         // has no null recompute, so it stays non-null. Its Z copy below is reset to 0, so after
         // this method A610SiiCodeSignature and Z610SiiCodeSignature differ.
         A610SiiCodeSignature = 4;
         n610SiiCodeSignature = false;
         AssignAttri("", false, "A610SiiCodeSignature", StringUtil.LTrimStr( (decimal)(A610SiiCodeSignature), 2, 0));
         // O139TotalDetalle is given the current total, which is 0 at this point, so the O and A
         // copies match after a reset. A139TotalDetalle is then sent to the client again with its
         // null flag still false.
         O139TotalDetalle = A139TotalDetalle;
         n139TotalDetalle = false;
         AssignAttri("", false, "A139TotalDetalle", StringUtil.LTrimStr( (decimal)(A139TotalDetalle), 18, 0));
         // Each Z-prefixed copy below is set to the same blank value as its A field, except
         // Z610SiiCodeSignature (0 against 4). A506SiiUsrALias and A139TotalDetalle get no Z reset
         // in this method.
         Z67SiiEstado = "";
         Z43MntNeto = 0;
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
         Z44MntExe = 0;
         Z45TasaIVA = 0;
         Z69SiiUsrDealer = "";
         Z610SiiCodeSignature = 0;
         Z68SiiUsrCross = "";
      }

      /// <summary>
      /// The header key A14TipoDTE is cleared and sent to the client as up to 3 digits before the
      /// non-key fields are reset. This makes the whole header blank, with key and data reset
      /// together.
      /// </summary>
      protected void InitAll0O5( )
      {
         A14TipoDTE = 0;
         AssignAttri("", false, "A14TipoDTE", StringUtil.LTrimStr( (decimal)(A14TipoDTE), 3, 0));
         InitializeNonKey0O5( ) ;
      }

      /// <summary>
      /// Replaces the two defaults set in InitializeNonKey0O5 with the values held in
      /// i68SiiUsrCross and i610SiiCodeSignature, for example swapping the fixed 4 for whatever
      /// i610SiiCodeSignature contains. It clears both null flags and sends the new values to the
      /// client. Calling it before the reset would let the reset overwrite these values.
      /// </summary>
      protected void StandaloneModalInsert( )
      {
         A68SiiUsrCross = i68SiiUsrCross;
         n68SiiUsrCross = false;
         AssignAttri("", false, "A68SiiUsrCross", A68SiiUsrCross);
         A610SiiCodeSignature = i610SiiCodeSignature;
         n610SiiCodeSignature = false;
         AssignAttri("", false, "A610SiiCodeSignature", StringUtil.LTrimStr( (decimal)(A610SiiCodeSignature), 2, 0));
      }

      /// <summary>
      /// Resets the fields of one item line. Only A50IndExe and A52UnmdItem are sent to the client
      /// through AssignAttri here; the other item values reach the client through the grid column
      /// properties built in StartGridControl213. Unlike the header, no null flag here is
      /// recomputed from the blank value.
      /// </summary>
      protected void InitializeNonKey0O68( )
      {
         A51QtyItem = 0;
         n51QtyItem = false;
         A56MontoItem = 0;
         n56MontoItem = false;
         A49DscItem = "";
         n49DscItem = false;
         A821DscItemAdic = "";
         n821DscItemAdic = false;
         A50IndExe = 0;
         n50IndExe = false;
         AssignAttri("", false, "A50IndExe", StringUtil.Str( (decimal)(A50IndExe), 1, 0));
         A52UnmdItem = "";
         n52UnmdItem = false;
         AssignAttri("", false, "A52UnmdItem", A52UnmdItem);
         A53PrcItem = 0;
         n53PrcItem = false;
         A54DescuentoPct = 0;
         n54DescuentoPct = false;
         A55DescuentoMonto = 0;
         n55DescuentoMonto = false;
         // O56MontoItem receives the freshly zeroed line amount, so its O and A copies are equal
         // (both 0) at the start of a line.
         O56MontoItem = A56MontoItem;
         n56MontoItem = false;
         Z51QtyItem = 0;
         Z56MontoItem = 0;
         Z49DscItem = "";
         Z821DscItemAdic = "";
         Z50IndExe = 0;
         Z52UnmdItem = "";
         Z53PrcItem = 0;
         Z54DescuentoPct = 0;
         Z55DescuentoMonto = 0;
      }

      /// <summary>
      /// Clears the item line's two key fields, A584NmbOrden and A48NmbItem, and then resets the
      /// rest of the line.
      /// </summary>
      protected void InitAll0O68( )
      {
         A584NmbOrden = 0;
         A48NmbItem = "";
         InitializeNonKey0O68( ) ;
      }

      /// <summary>
      /// The item level has no i-prefixed defaults to apply on insert, so this method does nothing.
      /// </summary>
      protected void StandaloneModalInsert0O68( )
      {
      }

      /// <summary>
      /// Resets the data fields of one reference line along with their Z copies. Nothing is sent to
      /// the client through AssignAttri here.
      /// </summary>
      protected void InitializeNonKey0O25( )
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
      /// Clears the reference line's two key fields, A61TpoDocRef and A62FolioRef, before its data
      /// fields.
      /// </summary>
      protected void InitAll0O25( )
      {
         A61TpoDocRef = 0;
         A62FolioRef = "";
         InitializeNonKey0O25( ) ;
      }

      /// <summary>
      /// As at the item level, there are no insert-time defaults to apply to a reference line.
      /// </summary>
      protected void StandaloneModalInsert0O25( )
      {
      }

      /// <summary>
      /// Adds the calendar stylesheet and the current theme's stylesheet, with a cache-invalidation
      /// token appended to the theme file. It then registers every script listed in
      /// Form.Jscriptsrc.
      /// </summary>
      protected void define_styles( )
      {
         AddStyleSheetFile("calendar-system.css", "", false);
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         bool outputEnabled = isOutputEnabled( );
         idxLst = 1;
         // The collection is read from index 1 up to and including Count, so the loop uses <=
         // rather than <. An empty list skips the loop entirely.
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            // Each listed script is added with the same fixed query suffix, so every file in
            // Form.Jscriptsrc shares one cache key.
            context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?202641410541144", true, true);
            idxLst = (int)(idxLst+1);
         }
      }

      /// <summary>
      /// Registers the Spanish message file with the cache token, the gxdec script keyed by a build
      /// number, and the form's own script with a fixed query suffix.
      /// </summary>
      protected void include_jscripts( )
      {
         context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("gxdec.js", "?"+context.GetBuildNumber( 2048160), false, true);
         context.AddJavascriptSource("dtenotacredito.js", "?202641410541145", false, true);
      }

      /// <summary>
      /// Copies the defedt-prefixed defaults into the enabled flags of the item key columns,
      /// NmbItem and NmbOrden. StartGridControl213 reads edtNmbOrden_Enabled and edtNmbItem_Enabled
      /// when it writes the column metadata.
      /// </summary>
      protected void init_level_properties68( )
      {
         edtNmbItem_Enabled = defedtNmbItem_Enabled;
         edtNmbOrden_Enabled = defedtNmbOrden_Enabled;
      }

      /// <summary>
      /// Does the same for the reference level's key controls, the FolioRef edit field and the
      /// TpoDocRef combo box.
      /// </summary>
      protected void init_level_properties25( )
      {
         edtFolioRef_Enabled = defedtFolioRef_Enabled;
         cmbTpoDocRef.Enabled = defcmbTpoDocRef_Enabled;
      }

      /// <summary>
      /// Writes the Griddtesii_detalle container's display settings and then one column per item
      /// field, each carrying its current value and enabled state. The order of the
      /// AddColumnProperties calls sets the column order: NmbOrden, NmbItem, DscItem, DscItemAdic,
      /// QtyItem, PrcItem, DescuentoPct, DescuentoMonto, MontoItem. Adding or moving a column
      /// changes the position of every column after it.
      /// </summary>
      protected void StartGridControl213( )
      {
         Griddtesii_detalleContainer.AddObjectProperty("GridName", "Griddtesii_detalle");
         Griddtesii_detalleContainer.AddObjectProperty("Header", subGriddtesii_detalle_Header);
         Griddtesii_detalleContainer.AddObjectProperty("Class", "WorkWith");
         // NToC(1, 4, 0, ".", "") formats 1 in a 4-wide field with no decimals, and LTrim strips
         // the leading padding, so the property value is "1". Cellspacing follows the same steps
         // and yields "2".
         Griddtesii_detalleContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         Griddtesii_detalleContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         Griddtesii_detalleContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddtesii_detalle_Backcolorstyle), 1, 0, ".", "")));
         Griddtesii_detalleContainer.AddObjectProperty("Backcolorodd", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddtesii_detalle_Backcolorodd), 9, 0, ".", "")));
         Griddtesii_detalleContainer.AddObjectProperty("CmpContext", "");
         Griddtesii_detalleContainer.AddObjectProperty("InMasterPage", "false");
         // Each column gets a new object from GXWebColumn.GetNew, based on whether the request is
         // an Ajax call. The single Griddtesii_detalleColumn variable is reused, so each column
         // must be added to the container before the next GetNew call replaces it.
         Griddtesii_detalleColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         // The line number is formatted to 2 digits with no decimals, so a value of 7 is sent as
         // "7". The enabled flag is formatted to 5 digits.
         Griddtesii_detalleColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(A584NmbOrden), 2, 0, ".", "")));
         Griddtesii_detalleColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtNmbOrden_Enabled), 5, 0, ".", "")));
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
         // A821DscItemAdic is passed as it is, without the RTrim that the other text columns
         // (NmbItem, DscItem) get, so any trailing spaces reach the client.
         Griddtesii_detalleColumn.AddObjectProperty("Value", A821DscItemAdic);
         Griddtesii_detalleColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDscItemAdic_Enabled), 5, 0, ".", "")));
         Griddtesii_detalleContainer.AddColumnProperties(Griddtesii_detalleColumn);
         Griddtesii_detalleColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         Griddtesii_detalleColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(A51QtyItem), 18, 0, ".", "")));
         Griddtesii_detalleColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtQtyItem_Enabled), 5, 0, ".", "")));
         Griddtesii_detalleContainer.AddColumnProperties(Griddtesii_detalleColumn);
         Griddtesii_detalleColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         // The price, discount amount and line amount use 23-digit integer formatting, while
         // quantity uses 18 and discount percentage uses 5. Values with decimals would be sent
         // rounded to whole numbers by the zero-decimal format.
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
         // The selection, hover and collapse settings are written after the columns. Each is
         // formatted from the subGriddtesii_detalle fields in the same left-trimmed way, with
         // colors taking up to 9 digits and on/off switches taking 1.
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
