/*
 * Resets and defaults the state of a partial web handler that edits one header record and its two
 * child grids, one of items and one of references. Each InitializeNonKey method clears one level's
 * non-key attributes: the A-prefixed current value, its n-prefixed null flag and its Z-prefixed
 * copy. For the header level it also pushes each value to the client through AssignAttri. Each
 * InitAll method clears that level's key fields and then calls its InitializeNonKey. The
 * StandaloneModalInsert methods copy i-prefixed fields into current values, and the rest registers
 * styles and scripts, restores per-level enabled flags and builds each grid's column and
 * appearance properties.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.XML;
using System.Xml.Serialization;
namespace GeneXus.Programs {
   public partial class dtefinanzas : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Each header attribute is reset in the same four steps: set it to the empty value for its
      /// type, clear its null flag, send the formatted value to the client, and then set the null
      /// flag again from the reset value. As a result most header null flags end up true. The flags
      /// of ActEco, RutRecepCCS, RznSocRecepCCS, CorreoRecep, FmaPago, SiiEstado, TotalDetalle and
      /// SiiCodeSignature are not recomputed, so they stay false.
      /// </summary>
      protected void InitializeNonKey155( )
      {
         A43MntNeto = 0;
         n43MntNeto = false;
         AssignAttri("", false, "A43MntNeto", StringUtil.LTrimStr( (decimal)(A43MntNeto), 18, 0));
         // The flag is recomputed from the value that was just reset. A43MntNeto is 0 here, so
         // n43MntNeto ends true, while the client receives "0" (LTrimStr with 18 digits and no
         // decimals).
         n43MntNeto = ((0==A43MntNeto) ? true : false);
         A45TasaIVA = 0;
         n45TasaIVA = false;
         AssignAttri("", false, "A45TasaIVA", StringUtil.LTrimStr( (decimal)(A45TasaIVA), 5, 0));
         n45TasaIVA = ((0==A45TasaIVA) ? true : false);
         A46IVA = 0;
         n46IVA = false;
         AssignAttri("", false, "A46IVA", StringUtil.LTrimStr( (decimal)(A46IVA), 18, 0));
         n46IVA = ((0==A46IVA) ? true : false);
         A47MntTotal = 0;
         n47MntTotal = false;
         AssignAttri("", false, "A47MntTotal", StringUtil.LTrimStr( (decimal)(A47MntTotal), 18, 0));
         n47MntTotal = ((0==A47MntTotal) ? true : false);
         // DateTime.MinValue stands for an empty date. It is sent using the "99/99/9999" picture,
         // and the check below compares against the same MinValue, so n16FchEmis ends true.
         A16FchEmis = DateTime.MinValue;
         n16FchEmis = false;
         AssignAttri("", false, "A16FchEmis", context.localUtil.Format(A16FchEmis, "99/99/9999"));
         n16FchEmis = ((DateTime.MinValue==A16FchEmis) ? true : false);
         A21RutEmisor = "";
         n21RutEmisor = false;
         AssignAttri("", false, "A21RutEmisor", A21RutEmisor);
         // The value is right-trimmed before the emptiness test, so a value made only of spaces
         // would also mark the field null. For the "" assigned here, n21RutEmisor ends true.
         n21RutEmisor = (String.IsNullOrEmpty(StringUtil.RTrim( A21RutEmisor)) ? true : false);
         A22RznSocEmis = "";
         n22RznSocEmis = false;
         AssignAttri("", false, "A22RznSocEmis", A22RznSocEmis);
         n22RznSocEmis = (String.IsNullOrEmpty(StringUtil.RTrim( A22RznSocEmis)) ? true : false);
         A23GiroEmis = "";
         n23GiroEmis = false;
         AssignAttri("", false, "A23GiroEmis", A23GiroEmis);
         n23GiroEmis = (String.IsNullOrEmpty(StringUtil.RTrim( A23GiroEmis)) ? true : false);
         // A24ActEco is sent with six digits, and unlike the fields around it, its null flag is
         // not recomputed afterwards.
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
         A31RutRecep = "";
         n31RutRecep = false;
         AssignAttri("", false, "A31RutRecep", A31RutRecep);
         n31RutRecep = (String.IsNullOrEmpty(StringUtil.RTrim( A31RutRecep)) ? true : false);
         A601RutRecepCCS = "";
         n601RutRecepCCS = false;
         AssignAttri("", false, "A601RutRecepCCS", A601RutRecepCCS);
         A32RznSocRecep = "";
         n32RznSocRecep = false;
         AssignAttri("", false, "A32RznSocRecep", A32RznSocRecep);
         n32RznSocRecep = (String.IsNullOrEmpty(StringUtil.RTrim( A32RznSocRecep)) ? true : false);
         A602RznSocRecepCCS = "";
         n602RznSocRecepCCS = false;
         AssignAttri("", false, "A602RznSocRecepCCS", A602RznSocRecepCCS);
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
         A44MntExe = 0;
         n44MntExe = false;
         AssignAttri("", false, "A44MntExe", StringUtil.LTrimStr( (decimal)(A44MntExe), 18, 0));
         n44MntExe = ((0==A44MntExe) ? true : false);
         A20FmaPago = 0;
         n20FmaPago = false;
         // A20FmaPago is formatted with StringUtil.Str at a width of one digit, not with LTrimStr
         // as the other numbers are.
         AssignAttri("", false, "A20FmaPago", StringUtil.Str( (decimal)(A20FmaPago), 1, 0));
         A67SiiEstado = "";
         n67SiiEstado = false;
         AssignAttri("", false, "A67SiiEstado", A67SiiEstado);
         A139TotalDetalle = 0;
         n139TotalDetalle = false;
         AssignAttri("", false, "A139TotalDetalle", StringUtil.LTrimStr( (decimal)(A139TotalDetalle), 18, 0));
         // SiiCodeSignature resets to 4, not to zero, while Z610SiiCodeSignature below resets to
         // 0. After this method the current value and its Z copy therefore differ.
         A610SiiCodeSignature = 4;
         n610SiiCodeSignature = false;
         AssignAttri("", false, "A610SiiCodeSignature", StringUtil.LTrimStr( (decimal)(A610SiiCodeSignature), 2, 0));
         // O139TotalDetalle takes the freshly reset total, which is 0, so it starts from zero. The
         // flag and the client value for A139TotalDetalle are then set and sent a second time.
         O139TotalDetalle = A139TotalDetalle;
         n139TotalDetalle = false;
         AssignAttri("", false, "A139TotalDetalle", StringUtil.LTrimStr( (decimal)(A139TotalDetalle), 18, 0));
         // Every Z copy is set to the empty value for its type, so after this method the Z fields
         // match the reset A fields except for SiiCodeSignature.
         Z43MntNeto = 0;
         Z45TasaIVA = 0;
         Z46IVA = 0;
         Z47MntTotal = 0;
         Z16FchEmis = DateTime.MinValue;
         Z21RutEmisor = "";
         Z22RznSocEmis = "";
         Z23GiroEmis = "";
         Z24ActEco = 0;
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
         Z44MntExe = 0;
         Z20FmaPago = 0;
         Z67SiiEstado = "";
         Z610SiiCodeSignature = 0;
      }
      /// <summary>
      /// The three key fields, country, document type and folio, are cleared and sent to the client
      /// first. Only then are the non-key attributes reset, so a full reset of the header touches
      /// every field this file assigns at that level.
      /// </summary>
      protected void InitAll155( )
      {
         A1tbCountry = "";
         AssignAttri("", false, "A1tbCountry", A1tbCountry);
         A14TipoDTE = 0;
         AssignAttri("", false, "A14TipoDTE", StringUtil.LTrimStr( (decimal)(A14TipoDTE), 3, 0));
         A15Folio = 0;
         AssignAttri("", false, "A15Folio", StringUtil.LTrimStr( (decimal)(A15Folio), 10, 0));
         InitializeNonKey155( ) ;
      }

      /// <summary>
      /// For insert mode, the tax rate and the signature code are taken from i-prefixed fields and
      /// sent to the client. Their null flags are set false and are not recomputed. If i45TasaIVA
      /// is 0, for example, n45TasaIVA stays false here, whereas InitializeNonKey155 would have
      /// left it true.
      /// </summary>
      protected void StandaloneModalInsert( )
      {
         A45TasaIVA = i45TasaIVA;
         n45TasaIVA = false;
         AssignAttri("", false, "A45TasaIVA", StringUtil.LTrimStr( (decimal)(A45TasaIVA), 5, 0));
         A610SiiCodeSignature = i610SiiCodeSignature;
         n610SiiCodeSignature = false;
         AssignAttri("", false, "A610SiiCodeSignature", StringUtil.LTrimStr( (decimal)(A610SiiCodeSignature), 2, 0));
      }

      /// <summary>
      /// Resets the non-key fields of one item row. Of these fields, only IndExe and UnmdItem are
      /// sent to the client through AssignAttri. Every null flag at this level is set false and is
      /// not recomputed from the value.
      /// </summary>
      protected void InitializeNonKey1568( )
      {
         A56MontoItem = 0;
         n56MontoItem = false;
         A49DscItem = "";
         n49DscItem = false;
         A821DscItemAdic = "";
         n821DscItemAdic = false;
         A50IndExe = 0;
         n50IndExe = false;
         // IndExe uses StringUtil.Str at a width of one digit, as FmaPago does at the header
         // level.
         AssignAttri("", false, "A50IndExe", StringUtil.Str( (decimal)(A50IndExe), 1, 0));
         A51QtyItem = 0;
         n51QtyItem = false;
         A52UnmdItem = "";
         n52UnmdItem = false;
         AssignAttri("", false, "A52UnmdItem", A52UnmdItem);
         A53PrcItem = 0;
         n53PrcItem = false;
         // O56MontoItem takes the reset line amount, which is 0.
         O56MontoItem = A56MontoItem;
         n56MontoItem = false;
         Z56MontoItem = 0;
         Z49DscItem = "";
         Z821DscItemAdic = "";
         Z50IndExe = 0;
         Z51QtyItem = 0;
         Z52UnmdItem = "";
         Z53PrcItem = 0;
      }

      /// <summary>
      /// Clears the item key, which is the order number plus the item name, and then resets the
      /// row's non-key fields.
      /// </summary>
      protected void InitAll1568( )
      {
         A584NmbOrden = 0;
         A48NmbItem = "";
         InitializeNonKey1568( ) ;
      }

      /// <summary>
      /// Insert mode at item level touches the header rather than the row. The detail total, net
      /// amount, VAT and grand total are copied from their i-prefixed fields, their null flags are
      /// set false, and the values are sent to the client with 18 digits.
      /// </summary>
      protected void StandaloneModalInsert1568( )
      {
         A139TotalDetalle = i139TotalDetalle;
         n139TotalDetalle = false;
         AssignAttri("", false, "A139TotalDetalle", StringUtil.LTrimStr( (decimal)(A139TotalDetalle), 18, 0));
         A43MntNeto = i43MntNeto;
         n43MntNeto = false;
         AssignAttri("", false, "A43MntNeto", StringUtil.LTrimStr( (decimal)(A43MntNeto), 18, 0));
         A46IVA = i46IVA;
         n46IVA = false;
         AssignAttri("", false, "A46IVA", StringUtil.LTrimStr( (decimal)(A46IVA), 18, 0));
         A47MntTotal = i47MntTotal;
         n47MntTotal = false;
         AssignAttri("", false, "A47MntTotal", StringUtil.LTrimStr( (decimal)(A47MntTotal), 18, 0));
      }

      /// <summary>
      /// Resets one reference row: the date to DateTime.MinValue, the code to 0 and the reason to
      /// "". Each has its null flag set false and its Z copy cleared, and nothing is sent to the
      /// client.
      /// </summary>
      protected void InitializeNonKey1525( )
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
      /// Clears the reference key, which is the document type plus the referenced folio, and then
      /// resets the row's other fields.
      /// </summary>
      protected void InitAll1525( )
      {
         A61TpoDocRef = 0;
         A62FolioRef = "";
         InitializeNonKey1525( ) ;
      }

      /// <summary>
      /// No fields are copied for reference rows in insert mode.
      /// </summary>
      protected void StandaloneModalInsert1525( )
      {
      }

      /// <summary>
      /// Registers the calendar stylesheet and the current theme's stylesheet, with a
      /// cache-invalidation token on the theme file. It then adds every script listed in
      /// Form.Jscriptsrc.
      /// </summary>
      protected void define_styles( )
      {
         AddStyleSheetFile("calendar-system.css", "", false);
         AddThemeStyleSheetFile("", context.GetTheme()+".css", "?"+GetCacheInvalidationToken( ));
         bool outputEnabled = isOutputEnabled( );
         // The script list is read from index 1 up to and including Count. An empty list adds
         // nothing, and a list of three adds items 1, 2 and 3.
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            // Each entry is right-trimmed and added with a fixed query suffix instead of
            // GetCacheInvalidationToken. Both boolean arguments are true, unlike the calls in
            // include_jscripts.
            context.AddJavascriptSource(StringUtil.RTrim( ((String)Form.Jscriptsrc.Item(idxLst))), "?20264319542526", true, true);
            idxLst = (int)(idxLst+1);
         }
         if ( ! outputEnabled )
         {
         }
      }

      /// <summary>
      /// Adds the message resources with the cache token, the decimal script with a build-number
      /// suffix, and this handler's own script with a fixed suffix. All three calls pass false and
      /// true as their flags.
      /// </summary>
      protected void include_jscripts( )
      {
         context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("gxdec.js", "?"+context.GetBuildNumber( 2148160), false, true);
         context.AddJavascriptSource("dtefinanzas.js", "?20264319542527", false, true);
      }

      /// <summary>
      /// Restores the enabled state of the item grid columns from their def-prefixed copies.
      /// edtDscItemAdic_Enabled is not among them and keeps its current value.
      /// </summary>
      protected void init_level_properties68( )
      {
         edtMontoItem_Enabled = defedtMontoItem_Enabled;
         edtPrcItem_Enabled = defedtPrcItem_Enabled;
         edtQtyItem_Enabled = defedtQtyItem_Enabled;
         edtDscItem_Enabled = defedtDscItem_Enabled;
         edtNmbItem_Enabled = defedtNmbItem_Enabled;
         edtNmbOrden_Enabled = defedtNmbOrden_Enabled;
      }

      /// <summary>
      /// Only the two reference key columns, FolioRef and TpoDocRef, get their def-prefixed enabled
      /// state back. The date, code and reason columns keep theirs.
      /// </summary>
      protected void init_level_properties25( )
      {
         edtFolioRef_Enabled = defedtFolioRef_Enabled;
         edtTpoDocRef_Enabled = defedtTpoDocRef_Enabled;
      }

      /// <summary>
      /// Describes the item grid to the client. Container-wide settings come first, then one column
      /// for each field, each with its Value and Enabled state. The columns are added in this
      /// order: NmbOrden, NmbItem, DscItem, DscItemAdic, QtyItem, PrcItem, MontoItem. Selection,
      /// hover and collapse settings follow last.
      /// </summary>
      protected void StartGridControl169( )
      {
         Griddtesii_detalleContainer.AddObjectProperty("GridName", "Griddtesii_detalle");
         Griddtesii_detalleContainer.AddObjectProperty("Header", subGriddtesii_detalle_Header);
         Griddtesii_detalleContainer.AddObjectProperty("Class", "WorkWith");
         // Numbers are written with NToC at a fixed width, with no decimals and "." as separator,
         // and LTrim removes the padding. Here 1 at width 4 becomes "1".
         Griddtesii_detalleContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         Griddtesii_detalleContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         Griddtesii_detalleContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddtesii_detalle_Backcolorstyle), 1, 0, ".", "")));
         Griddtesii_detalleContainer.AddObjectProperty("Backcolorodd", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddtesii_detalle_Backcolorodd), 9, 0, ".", "")));
         Griddtesii_detalleContainer.AddObjectProperty("CmpContext", "");
         Griddtesii_detalleContainer.AddObjectProperty("InMasterPage", "false");
         // A new column object is created for each field and stored in the same variable. It is
         // handed to AddColumnProperties before the next one replaces it.
         Griddtesii_detalleColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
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
         // DscItemAdic is passed as it is, without the RTrim applied to the other text columns.
         Griddtesii_detalleColumn.AddObjectProperty("Value", A821DscItemAdic);
         Griddtesii_detalleColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDscItemAdic_Enabled), 5, 0, ".", "")));
         Griddtesii_detalleContainer.AddColumnProperties(Griddtesii_detalleColumn);
         Griddtesii_detalleColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         Griddtesii_detalleColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(A51QtyItem), 18, 0, ".", "")));
         Griddtesii_detalleColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtQtyItem_Enabled), 5, 0, ".", "")));
         Griddtesii_detalleContainer.AddColumnProperties(Griddtesii_detalleColumn);
         Griddtesii_detalleColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         // Price and line amount are formatted at width 23, while quantity uses 18. All three have
         // no decimals.
         Griddtesii_detalleColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(A53PrcItem), 23, 0, ".", "")));
         Griddtesii_detalleColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtPrcItem_Enabled), 5, 0, ".", "")));
         Griddtesii_detalleContainer.AddColumnProperties(Griddtesii_detalleColumn);
         Griddtesii_detalleColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         Griddtesii_detalleColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(A56MontoItem), 23, 0, ".", "")));
         Griddtesii_detalleColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtMontoItem_Enabled), 5, 0, ".", "")));
         Griddtesii_detalleContainer.AddColumnProperties(Griddtesii_detalleColumn);
         // The grid-level selection, hover and collapse values are set after all columns have been
         // added.
         Griddtesii_detalleContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddtesii_detalle_Selectedindex), 4, 0, ".", "")));
         Griddtesii_detalleContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddtesii_detalle_Allowselection), 1, 0, ".", "")));
         Griddtesii_detalleContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddtesii_detalle_Selectioncolor), 9, 0, ".", "")));
         Griddtesii_detalleContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddtesii_detalle_Allowhovering), 1, 0, ".", "")));
         Griddtesii_detalleContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddtesii_detalle_Hoveringcolor), 9, 0, ".", "")));
         Griddtesii_detalleContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddtesii_detalle_Allowcollapsing), 1, 0, ".", "")));
         Griddtesii_detalleContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddtesii_detalle_Collapsed), 1, 0, ".", "")));
      }

      /// <summary>
      /// Builds the reference grid in the same way as the item grid. Its columns are added in this
      /// order: TpoDocRef, FolioRef, FchRef, CodRef, RazonRef.
      /// </summary>
      protected void StartGridControl217( )
      {
         Griddtesii_referenciaContainer.AddObjectProperty("GridName", "Griddtesii_referencia");
         Griddtesii_referenciaContainer.AddObjectProperty("Header", subGriddtesii_referencia_Header);
         Griddtesii_referenciaContainer.AddObjectProperty("Class", "WorkWith");
         Griddtesii_referenciaContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         Griddtesii_referenciaContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         Griddtesii_referenciaContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddtesii_referencia_Backcolorstyle), 1, 0, ".", "")));
         Griddtesii_referenciaContainer.AddObjectProperty("Backcolorodd", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddtesii_referencia_Backcolorodd), 9, 0, ".", "")));
         Griddtesii_referenciaContainer.AddObjectProperty("CmpContext", "");
         Griddtesii_referenciaContainer.AddObjectProperty("InMasterPage", "false");
         Griddtesii_referenciaColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         Griddtesii_referenciaColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(A61TpoDocRef), 3, 0, ".", "")));
         Griddtesii_referenciaColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtTpoDocRef_Enabled), 5, 0, ".", "")));
         Griddtesii_referenciaContainer.AddColumnProperties(Griddtesii_referenciaColumn);
         Griddtesii_referenciaColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         Griddtesii_referenciaColumn.AddObjectProperty("Value", StringUtil.RTrim( A62FolioRef));
         Griddtesii_referenciaColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtFolioRef_Enabled), 5, 0, ".", "")));
         Griddtesii_referenciaContainer.AddColumnProperties(Griddtesii_referenciaColumn);
         Griddtesii_referenciaColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         // The reference date uses the same "99/99/9999" picture as the header emission date.
         Griddtesii_referenciaColumn.AddObjectProperty("Value", context.localUtil.Format(A63FchRef, "99/99/9999"));
         Griddtesii_referenciaColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtFchRef_Enabled), 5, 0, ".", "")));
         Griddtesii_referenciaContainer.AddColumnProperties(Griddtesii_referenciaColumn);
         Griddtesii_referenciaColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         Griddtesii_referenciaColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(A64CodRef), 1, 0, ".", "")));
         // The enabled state of CodRef comes from the cmbCodRef combo control and not from an
         // edt-prefixed flag, so init_level_properties25 does not reset it.
         Griddtesii_referenciaColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbCodRef.Enabled), 5, 0, ".", "")));
         Griddtesii_referenciaContainer.AddColumnProperties(Griddtesii_referenciaColumn);
         Griddtesii_referenciaColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         Griddtesii_referenciaColumn.AddObjectProperty("Value", StringUtil.RTrim( A65RazonRef));
         Griddtesii_referenciaColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtRazonRef_Enabled), 5, 0, ".", "")));
         Griddtesii_referenciaContainer.AddColumnProperties(Griddtesii_referenciaColumn);
         Griddtesii_referenciaContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddtesii_referencia_Selectedindex), 4, 0, ".", "")));
         Griddtesii_referenciaContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddtesii_referencia_Allowselection), 1, 0, ".", "")));
         Griddtesii_referenciaContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddtesii_referencia_Selectioncolor), 9, 0, ".", "")));
         Griddtesii_referenciaContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddtesii_referencia_Allowhovering), 1, 0, ".", "")));
         Griddtesii_referenciaContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddtesii_referencia_Hoveringcolor), 9, 0, ".", "")));
         Griddtesii_referenciaContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddtesii_referencia_Allowcollapsing), 1, 0, ".", "")));
         Griddtesii_referenciaContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddtesii_referencia_Collapsed), 1, 0, ".", "")));
      }
   }
}
