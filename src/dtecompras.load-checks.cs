/*
 * Loads one document row by country, document type and folio, then checks it against linked tables
 * and recomputes its derived amounts. Load1K5 reads the row into the shared A-prefixed fields and
 * their n-prefixed null flags, then always calls OnLoadActions1K5. OnLoadActions1K5 copies client
 * data into the receiver fields, recomputes net, tax, retention and totals, and sets the transfer
 * indicator. CheckExtendedTable1K5 repeats those derivations and adds foreign-key lookups, a line
 * limit, a date range check and required-field checks; each failure adds a message and sets
 * AnyError. Values shown on the page are pushed through AssignAttri, and gxLoad_73 answers a
 * single foreign-key check with a small bracketed reply.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   public partial class dtecompras : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Fills the shared fields from cursor 8 using the three-part key, then runs the load-time
      /// derivations whether or not a row was found.
      /// </summary>
      protected void Load1K5( )
      {
         /* Using cursor T001K12 */
         pr_default.execute(8, new Object[] {A1tbCountry, A14TipoDTE, A15Folio});
         // Status 101 means the cursor returned no row; only a found row sets RcdFound5 and
         // overwrites the fields.
         if ( (pr_default.getStatus(8) != 101) )
         {
            // RcdFound5 is only set to 1 here and is not reset when the row is missing, so it
            // keeps whatever value it held before.
            RcdFound5 = 1;
            A18IndTraslado = T001K12_A18IndTraslado[0];
            n18IndTraslado = T001K12_n18IndTraslado[0];
            A43MntNeto = T001K12_A43MntNeto[0];
            n43MntNeto = T001K12_n43MntNeto[0];
            // Each value is copied together with its null flag, and only the values shown on the
            // page are published; receiver fields such as A32RznSocRecep and A31RutRecep are
            // published later by OnLoadActions1K5 after being rederived.
            AssignAttri("", false, "A43MntNeto", StringUtil.LTrimStr( (decimal)(A43MntNeto), 18, 0));
            A46IVA = T001K12_A46IVA[0];
            n46IVA = T001K12_n46IVA[0];
            AssignAttri("", false, "A46IVA", StringUtil.LTrimStr( (decimal)(A46IVA), 18, 0));
            A811RetMonto = T001K12_A811RetMonto[0];
            n811RetMonto = T001K12_n811RetMonto[0];
            AssignAttri("", false, "A811RetMonto", StringUtil.LTrimStr( (decimal)(A811RetMonto), 18, 0));
            A47MntTotal = T001K12_A47MntTotal[0];
            n47MntTotal = T001K12_n47MntTotal[0];
            AssignAttri("", false, "A47MntTotal", StringUtil.LTrimStr( (decimal)(A47MntTotal), 18, 0));
            A38CiudadRecep = T001K12_A38CiudadRecep[0];
            n38CiudadRecep = T001K12_n38CiudadRecep[0];
            AssignAttri("", false, "A38CiudadRecep", A38CiudadRecep);
            A37CmnaRecep = T001K12_A37CmnaRecep[0];
            n37CmnaRecep = T001K12_n37CmnaRecep[0];
            AssignAttri("", false, "A37CmnaRecep", A37CmnaRecep);
            A36DirRecep = T001K12_A36DirRecep[0];
            n36DirRecep = T001K12_n36DirRecep[0];
            AssignAttri("", false, "A36DirRecep", A36DirRecep);
            A33GiroRecep = T001K12_A33GiroRecep[0];
            n33GiroRecep = T001K12_n33GiroRecep[0];
            AssignAttri("", false, "A33GiroRecep", A33GiroRecep);
            A32RznSocRecep = T001K12_A32RznSocRecep[0];
            n32RznSocRecep = T001K12_n32RznSocRecep[0];
            A31RutRecep = T001K12_A31RutRecep[0];
            n31RutRecep = T001K12_n31RutRecep[0];
            A34Contacto = T001K12_A34Contacto[0];
            n34Contacto = T001K12_n34Contacto[0];
            AssignAttri("", false, "A34Contacto", A34Contacto);
            A16FchEmis = T001K12_A16FchEmis[0];
            n16FchEmis = T001K12_n16FchEmis[0];
            // The emission date is published formatted with the "99/99/9999" mask rather than as a
            // raw value.
            AssignAttri("", false, "A16FchEmis", context.localUtil.Format(A16FchEmis, "99/99/9999"));
            A17TipoDespacho = T001K12_A17TipoDespacho[0];
            n17TipoDespacho = T001K12_n17TipoDespacho[0];
            A19IndServicio = T001K12_A19IndServicio[0];
            n19IndServicio = T001K12_n19IndServicio[0];
            A20FmaPago = T001K12_A20FmaPago[0];
            n20FmaPago = T001K12_n20FmaPago[0];
            AssignAttri("", false, "A20FmaPago", StringUtil.Str( (decimal)(A20FmaPago), 1, 0));
            A21RutEmisor = T001K12_A21RutEmisor[0];
            n21RutEmisor = T001K12_n21RutEmisor[0];
            AssignAttri("", false, "A21RutEmisor", A21RutEmisor);
            A22RznSocEmis = T001K12_A22RznSocEmis[0];
            n22RznSocEmis = T001K12_n22RznSocEmis[0];
            AssignAttri("", false, "A22RznSocEmis", A22RznSocEmis);
            A23GiroEmis = T001K12_A23GiroEmis[0];
            n23GiroEmis = T001K12_n23GiroEmis[0];
            AssignAttri("", false, "A23GiroEmis", A23GiroEmis);
            A24ActEco = T001K12_A24ActEco[0];
            n24ActEco = T001K12_n24ActEco[0];
            A25DirOrigen = T001K12_A25DirOrigen[0];
            n25DirOrigen = T001K12_n25DirOrigen[0];
            AssignAttri("", false, "A25DirOrigen", A25DirOrigen);
            A26CmnaOrigen = T001K12_A26CmnaOrigen[0];
            n26CmnaOrigen = T001K12_n26CmnaOrigen[0];
            AssignAttri("", false, "A26CmnaOrigen", A26CmnaOrigen);
            A27CiudadOrigen = T001K12_A27CiudadOrigen[0];
            n27CiudadOrigen = T001K12_n27CiudadOrigen[0];
            AssignAttri("", false, "A27CiudadOrigen", A27CiudadOrigen);
            A28FolioInterno = T001K12_A28FolioInterno[0];
            n28FolioInterno = T001K12_n28FolioInterno[0];
            A29MontoEnLetras = T001K12_A29MontoEnLetras[0];
            n29MontoEnLetras = T001K12_n29MontoEnLetras[0];
            A30Vendedor = T001K12_A30Vendedor[0];
            n30Vendedor = T001K12_n30Vendedor[0];
            AssignAttri("", false, "A30Vendedor", A30Vendedor);
            A814ClienteRut = T001K12_A814ClienteRut[0];
            n814ClienteRut = T001K12_n814ClienteRut[0];
            A701ClienteNombre = T001K12_A701ClienteNombre[0];
            n701ClienteNombre = T001K12_n701ClienteNombre[0];
            A815ClienteGiro = T001K12_A815ClienteGiro[0];
            n815ClienteGiro = T001K12_n815ClienteGiro[0];
            A699ClienteDireccion = T001K12_A699ClienteDireccion[0];
            n699ClienteDireccion = T001K12_n699ClienteDireccion[0];
            A818ClienteCmna = T001K12_A818ClienteCmna[0];
            n818ClienteCmna = T001K12_n818ClienteCmna[0];
            A819ClienteCiudad = T001K12_A819ClienteCiudad[0];
            n819ClienteCiudad = T001K12_n819ClienteCiudad[0];
            A744ClientePais = T001K12_A744ClientePais[0];
            n744ClientePais = T001K12_n744ClientePais[0];
            A820ClienteTelefono = T001K12_A820ClienteTelefono[0];
            n820ClienteTelefono = T001K12_n820ClienteTelefono[0];
            A35CorreoRecep = T001K12_A35CorreoRecep[0];
            n35CorreoRecep = T001K12_n35CorreoRecep[0];
            A39Patente = T001K12_A39Patente[0];
            n39Patente = T001K12_n39Patente[0];
            A40RutTrans = T001K12_A40RutTrans[0];
            n40RutTrans = T001K12_n40RutTrans[0];
            A41RutChofer = T001K12_A41RutChofer[0];
            n41RutChofer = T001K12_n41RutChofer[0];
            A42NombreChofer = T001K12_A42NombreChofer[0];
            n42NombreChofer = T001K12_n42NombreChofer[0];
            A44MntExe = T001K12_A44MntExe[0];
            n44MntExe = T001K12_n44MntExe[0];
            AssignAttri("", false, "A44MntExe", StringUtil.LTrimStr( (decimal)(A44MntExe), 18, 0));
            A45TasaIVA = T001K12_A45TasaIVA[0];
            n45TasaIVA = T001K12_n45TasaIVA[0];
            AssignAttri("", false, "A45TasaIVA", StringUtil.LTrimStr( (decimal)(A45TasaIVA), 5, 0));
            A810RetPorc = T001K12_A810RetPorc[0];
            n810RetPorc = T001K12_n810RetPorc[0];
            AssignAttri("", false, "A810RetPorc", StringUtil.LTrimStr( (decimal)(A810RetPorc), 2, 0));
            A67SiiEstado = T001K12_A67SiiEstado[0];
            n67SiiEstado = T001K12_n67SiiEstado[0];
            A69SiiUsrDealer = T001K12_A69SiiUsrDealer[0];
            n69SiiUsrDealer = T001K12_n69SiiUsrDealer[0];
            A339FechaEmision = T001K12_A339FechaEmision[0];
            n339FechaEmision = T001K12_n339FechaEmision[0];
            A463DirDest = T001K12_A463DirDest[0];
            n463DirDest = T001K12_n463DirDest[0];
            A464CmnaDest = T001K12_A464CmnaDest[0];
            n464CmnaDest = T001K12_n464CmnaDest[0];
            A465CiudadDest = T001K12_A465CiudadDest[0];
            n465CiudadDest = T001K12_n465CiudadDest[0];
            A466GuiaChasis = T001K12_A466GuiaChasis[0];
            n466GuiaChasis = T001K12_n466GuiaChasis[0];
            A505FolioGDMasivo = T001K12_A505FolioGDMasivo[0];
            n505FolioGDMasivo = T001K12_n505FolioGDMasivo[0];
            A778CuentaNombre = T001K12_A778CuentaNombre[0];
            n778CuentaNombre = T001K12_n778CuentaNombre[0];
            AssignAttri("", false, "A778CuentaNombre", A778CuentaNombre);
            A610SiiCodeSignature = T001K12_A610SiiCodeSignature[0];
            n610SiiCodeSignature = T001K12_n610SiiCodeSignature[0];
            A68SiiUsrCross = T001K12_A68SiiUsrCross[0];
            n68SiiUsrCross = T001K12_n68SiiUsrCross[0];
            A698ClienteAcreedor = T001K12_A698ClienteAcreedor[0];
            n698ClienteAcreedor = T001K12_n698ClienteAcreedor[0];
            AssignAttri("", false, "A698ClienteAcreedor", A698ClienteAcreedor);
            A776CuentaCodigo = T001K12_A776CuentaCodigo[0];
            n776CuentaCodigo = T001K12_n776CuentaCodigo[0];
            AssignAttri("", false, "A776CuentaCodigo", A776CuentaCodigo);
            A779CuentaCecos = T001K12_A779CuentaCecos[0];
            n779CuentaCecos = T001K12_n779CuentaCecos[0];
            AssignAttri("", false, "A779CuentaCecos", A779CuentaCecos);
            A736tbFabrikat = T001K12_A736tbFabrikat[0];
            n736tbFabrikat = T001K12_n736tbFabrikat[0];
            // The two aggregates come without null flags and are not published here;
            // OnLoadActions1K5 publishes them straight away.
            A139TotalDetalle = T001K12_A139TotalDetalle[0];
            A340TotalLineas = T001K12_A340TotalLineas[0];
            // ZM1K5 is reached only when a row was found.
            ZM1K5( -72) ;
         }
         // The cursor is closed before the derivations run, and OnLoadActions1K5 runs even on a
         // miss, so it works on whatever the fields already held.
         pr_default.close(8);
         OnLoadActions1K5( ) ;
      }

      /// <summary>
      /// Recomputes every value that depends on other fields, in dependency order: net from the
      /// detail total, receiver data from the client, then tax and retention from net, and finally
      /// both totals.
      /// </summary>
      protected void OnLoadActions1K5( )
      {
         // The loaded aggregates are kept in the O-prefixed fields and published, the line count
         // with a 4-digit width.
         O139TotalDetalle = A139TotalDetalle;
         AssignAttri("", false, "A139TotalDetalle", StringUtil.LTrimStr( (decimal)(A139TotalDetalle), 18, 0));
         O340TotalLineas = A340TotalLineas;
         AssignAttri("", false, "A340TotalLineas", StringUtil.LTrimStr( (decimal)(A340TotalLineas), 4, 0));
         // Net amount always mirrors the detail total and is marked non-null, so any stored net
         // value is replaced on load.
         A43MntNeto = A139TotalDetalle;
         n43MntNeto = false;
         AssignAttri("", false, "A43MntNeto", StringUtil.LTrimStr( (decimal)(A43MntNeto), 18, 0));
         // The receiver RUT, name, activity, address, commune, city and contact are overwritten
         // from the client fields; contact takes the client phone.
         A31RutRecep = A814ClienteRut;
         n31RutRecep = false;
         AssignAttri("", false, "A31RutRecep", A31RutRecep);
         A32RznSocRecep = A701ClienteNombre;
         n32RznSocRecep = false;
         AssignAttri("", false, "A32RznSocRecep", A32RznSocRecep);
         A33GiroRecep = A815ClienteGiro;
         n33GiroRecep = false;
         AssignAttri("", false, "A33GiroRecep", A33GiroRecep);
         A36DirRecep = A699ClienteDireccion;
         n36DirRecep = false;
         AssignAttri("", false, "A36DirRecep", A36DirRecep);
         A37CmnaRecep = A818ClienteCmna;
         n37CmnaRecep = false;
         AssignAttri("", false, "A37CmnaRecep", A37CmnaRecep);
         A38CiudadRecep = A819ClienteCiudad;
         n38CiudadRecep = false;
         AssignAttri("", false, "A38CiudadRecep", A38CiudadRecep);
         A34Contacto = A820ClienteTelefono;
         n34Contacto = false;
         AssignAttri("", false, "A34Contacto", A34Contacto);
         // Tax is net times rate divided by 100, rounded to 0 decimals; for example net 10005 with
         // rate 19 gives 190095/100 = 1900.95, stored as 1901.
         A46IVA = (long)(NumberUtil.Round( (decimal)(A43MntNeto*A45TasaIVA) / (decimal)(100), 0));
         n46IVA = false;
         AssignAttri("", false, "A46IVA", StringUtil.LTrimStr( (decimal)(A46IVA), 18, 0));
         // Retention divides the percentage by 100 before multiplying; net 10000 with 10 gives
         // 10000 × 0.10 = 1000, and a zero percentage gives 0.
         A811RetMonto = (long)(NumberUtil.Round( (decimal)(A43MntNeto) * ( (decimal)(A810RetPorc) / (decimal)(100)), 0));
         n811RetMonto = false;
         AssignAttri("", false, "A811RetMonto", StringUtil.LTrimStr( (decimal)(A811RetMonto), 18, 0));
         // The document total leaves retention out; net 10000, exempt 0 and tax 1900 give 11900.
         A812TotalDocto = A43MntNeto+A44MntExe+A46IVA;
         AssignAttri("", false, "A812TotalDocto", StringUtil.LTrimStr( (decimal)(A812TotalDocto), 18, 0));
         // The final amount subtracts retention; the same figures with retention 1000 give 10000 +
         // 1900 − 1000 + 0 = 10900.
         A47MntTotal = A43MntNeto+A46IVA-A811RetMonto+A44MntExe;
         n47MntTotal = false;
         AssignAttri("", false, "A47MntTotal", StringUtil.LTrimStr( (decimal)(A47MntTotal), 18, 0));
         // On insert with no indicator chosen and Gx_BScreen at 0, the indicator defaults to 5; in
         // every other case it follows the dispatch type.
         if ( ( IsIns( )  && ( A18IndTraslado == 0 )) && ( Gx_BScreen == 0 ) )
         {
            A18IndTraslado = 5;
            n18IndTraslado = false;
            AssignAttri("", false, "A18IndTraslado", StringUtil.Str( (decimal)(A18IndTraslado), 1, 0));
         }
         else
         {
            // Dispatch type 1 maps to indicator 1, 2 to 5 and 3 to 6; any other dispatch type
            // leaves the indicator as it is.
            if ( A17TipoDespacho == 1 )
            {
               A18IndTraslado = 1;
               n18IndTraslado = false;
               AssignAttri("", false, "A18IndTraslado", StringUtil.Str( (decimal)(A18IndTraslado), 1, 0));
            }
            else
            {
               if ( A17TipoDespacho == 2 )
               {
                  A18IndTraslado = 5;
                  n18IndTraslado = false;
                  AssignAttri("", false, "A18IndTraslado", StringUtil.Str( (decimal)(A18IndTraslado), 1, 0));
               }
               else
               {
                  if ( A17TipoDespacho == 3 )
                  {
                     A18IndTraslado = 6;
                     n18IndTraslado = false;
                     AssignAttri("", false, "A18IndTraslado", StringUtil.Str( (decimal)(A18IndTraslado), 1, 0));
                  }
               }
            }
         }
      }

      /// <summary>
      /// Validates the current fields against related tables and business rules and rederives the
      /// same values as OnLoadActions1K5, setting nIsDirty_5 whenever a derived value is written;
      /// every failed check adds a message and sets AnyError without stopping the later checks.
      /// </summary>
      protected void CheckExtendedTable1K5( )
      {
         // nIsDirty_5 starts at 0 on each check so it reflects only what this pass rewrites.
         nIsDirty_5 = 0;
         // Gx_BScreen is set to 1 and published before standaloneModal runs.
         Gx_BScreen = 1;
         AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         standaloneModal( ) ;
         // Cursor 4 looks up the user record for this country; a miss is reported only when both
         // key parts are non-blank, so a blank key is allowed.
         pr_default.execute(4, new Object[] {A1tbCountry, n68SiiUsrCross, A68SiiUsrCross});
         if ( (pr_default.getStatus(4) == 101) )
         {
            if ( ! ( ( String.IsNullOrEmpty(StringUtil.RTrim( A1tbCountry)) ) || ( String.IsNullOrEmpty(StringUtil.RTrim( A68SiiUsrCross)) ) ) )
            {
               GX_msglist.addItem("No existe 'Usr DTE'.", "ForeignKeyNotFound", 1, "SIIUSRCROSS");
               AnyError = 1;
               GX_FocusControl = edttbCountry_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         pr_default.close(4);
         /* Using cursor T001K10 */
         pr_default.execute(7, new Object[] {A1tbCountry, A14TipoDTE, A15Folio});
         // When the detail aggregate has no row, both totals fall back to 0 and are published,
         // which makes the net amount 0.
         if ( (pr_default.getStatus(7) != 101) )
         {
            A139TotalDetalle = T001K10_A139TotalDetalle[0];
            A340TotalLineas = T001K10_A340TotalLineas[0];
         }
         else
         {
            nIsDirty_5 = 1;
            A139TotalDetalle = 0;
            AssignAttri("", false, "A139TotalDetalle", StringUtil.LTrimStr( (decimal)(A139TotalDetalle), 18, 0));
            nIsDirty_5 = 1;
            A340TotalLineas = 0;
            AssignAttri("", false, "A340TotalLineas", StringUtil.LTrimStr( (decimal)(A340TotalLineas), 4, 0));
         }
         pr_default.close(7);
         // Net is rederived from the detail total just read, before the limit check and the tax
         // calculation that depend on it.
         nIsDirty_5 = 1;
         A43MntNeto = A139TotalDetalle;
         n43MntNeto = false;
         AssignAttri("", false, "A43MntNeto", StringUtil.LTrimStr( (decimal)(A43MntNeto), 18, 0));
         // More than 20 detail lines is an error; exactly 20 passes.
         if ( A340TotalLineas > 20 )
         {
            GX_msglist.addItem("No Puede exceder mas de 20 Lineas", 1, "");
            AnyError = 1;
         }
         // An empty date (DateTime.MinValue) is skipped; any other date before 1753-01-01,
         // compared without its time part, is out of range.
         if ( ! (DateTime.MinValue==A16FchEmis) && ( DateTimeUtil.ResetTime ( A16FchEmis ) < DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) )
         {
            GX_msglist.addItem("Campo Fch Emis fuera de rango", "OutOfRange", 1, "FCHEMIS");
            AnyError = 1;
            GX_FocusControl = edtFchEmis_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         /* Using cursor T001K7 */
         pr_default.execute(5, new Object[] {n698ClienteAcreedor, A698ClienteAcreedor});
         // Cursor 5 checks the client key; a miss is an error only when the client key is
         // non-blank.
         if ( (pr_default.getStatus(5) == 101) )
         {
            if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( A698ClienteAcreedor)) ) )
            {
               GX_msglist.addItem("No existe 'Clientes'.", "ForeignKeyNotFound", 1, "CLIENTEACREEDOR");
               AnyError = 1;
               GX_FocusControl = dynClienteAcreedor_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         // The client fields are read from the cursor buffers even when the lookup missed, and are
         // then copied into the receiver fields.
         A814ClienteRut = T001K7_A814ClienteRut[0];
         n814ClienteRut = T001K7_n814ClienteRut[0];
         A701ClienteNombre = T001K7_A701ClienteNombre[0];
         n701ClienteNombre = T001K7_n701ClienteNombre[0];
         A815ClienteGiro = T001K7_A815ClienteGiro[0];
         n815ClienteGiro = T001K7_n815ClienteGiro[0];
         A699ClienteDireccion = T001K7_A699ClienteDireccion[0];
         n699ClienteDireccion = T001K7_n699ClienteDireccion[0];
         A818ClienteCmna = T001K7_A818ClienteCmna[0];
         n818ClienteCmna = T001K7_n818ClienteCmna[0];
         A819ClienteCiudad = T001K7_A819ClienteCiudad[0];
         n819ClienteCiudad = T001K7_n819ClienteCiudad[0];
         A744ClientePais = T001K7_A744ClientePais[0];
         n744ClientePais = T001K7_n744ClientePais[0];
         A820ClienteTelefono = T001K7_A820ClienteTelefono[0];
         n820ClienteTelefono = T001K7_n820ClienteTelefono[0];
         pr_default.close(5);
         nIsDirty_5 = 1;
         // Each receiver field is marked dirty, overwritten from the client and published, in the
         // same mapping as OnLoadActions1K5.
         A31RutRecep = A814ClienteRut;
         n31RutRecep = false;
         AssignAttri("", false, "A31RutRecep", A31RutRecep);
         nIsDirty_5 = 1;
         A32RznSocRecep = A701ClienteNombre;
         n32RznSocRecep = false;
         AssignAttri("", false, "A32RznSocRecep", A32RznSocRecep);
         nIsDirty_5 = 1;
         A33GiroRecep = A815ClienteGiro;
         n33GiroRecep = false;
         AssignAttri("", false, "A33GiroRecep", A33GiroRecep);
         nIsDirty_5 = 1;
         A36DirRecep = A699ClienteDireccion;
         n36DirRecep = false;
         AssignAttri("", false, "A36DirRecep", A36DirRecep);
         nIsDirty_5 = 1;
         A37CmnaRecep = A818ClienteCmna;
         n37CmnaRecep = false;
         AssignAttri("", false, "A37CmnaRecep", A37CmnaRecep);
         nIsDirty_5 = 1;
         A38CiudadRecep = A819ClienteCiudad;
         n38CiudadRecep = false;
         AssignAttri("", false, "A38CiudadRecep", A38CiudadRecep);
         nIsDirty_5 = 1;
         A34Contacto = A820ClienteTelefono;
         n34Contacto = false;
         AssignAttri("", false, "A34Contacto", A34Contacto);
         nIsDirty_5 = 1;
         // Tax and retention are computed after net and before the account lookup, with the same
         // rounding as at load time.
         A46IVA = (long)(NumberUtil.Round( (decimal)(A43MntNeto*A45TasaIVA) / (decimal)(100), 0));
         n46IVA = false;
         AssignAttri("", false, "A46IVA", StringUtil.LTrimStr( (decimal)(A46IVA), 18, 0));
         nIsDirty_5 = 1;
         A811RetMonto = (long)(NumberUtil.Round( (decimal)(A43MntNeto) * ( (decimal)(A810RetPorc) / (decimal)(100)), 0));
         n811RetMonto = false;
         AssignAttri("", false, "A811RetMonto", StringUtil.LTrimStr( (decimal)(A811RetMonto), 18, 0));
         /* Using cursor T001K8 */
         pr_default.execute(6, new Object[] {n776CuentaCodigo, A776CuentaCodigo, n779CuentaCecos, A779CuentaCecos});
         // Cursor 6 checks the account by code and cost centre together; a miss is reported only
         // when both are non-blank, and the focus goes to the code field.
         if ( (pr_default.getStatus(6) == 101) )
         {
            if ( ! ( ( String.IsNullOrEmpty(StringUtil.RTrim( A776CuentaCodigo)) ) || ( String.IsNullOrEmpty(StringUtil.RTrim( A779CuentaCecos)) ) ) )
            {
               GX_msglist.addItem("No existe 'Cuentas'.", "ForeignKeyNotFound", 1, "CUENTACECOS");
               AnyError = 1;
               GX_FocusControl = edtCuentaCodigo_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         // The account name is published, while the tbFabrikat value is only stored.
         A778CuentaNombre = T001K8_A778CuentaNombre[0];
         n778CuentaNombre = T001K8_n778CuentaNombre[0];
         AssignAttri("", false, "A778CuentaNombre", A778CuentaNombre);
         A736tbFabrikat = T001K8_A736tbFabrikat[0];
         n736tbFabrikat = T001K8_n736tbFabrikat[0];
         pr_default.close(6);
         nIsDirty_5 = 1;
         // Both totals are computed after tax and retention, in the same way as at load time.
         A812TotalDocto = A43MntNeto+A44MntExe+A46IVA;
         AssignAttri("", false, "A812TotalDocto", StringUtil.LTrimStr( (decimal)(A812TotalDocto), 18, 0));
         nIsDirty_5 = 1;
         A47MntTotal = A43MntNeto+A46IVA-A811RetMonto+A44MntExe;
         n47MntTotal = false;
         AssignAttri("", false, "A47MntTotal", StringUtil.LTrimStr( (decimal)(A47MntTotal), 18, 0));
         // The receiver fields must be non-blank after trimming; since they were just copied from
         // the client, a client with missing data fails these checks.
         if ( ! ( ! String.IsNullOrEmpty(StringUtil.RTrim( A38CiudadRecep)) ) )
         {
            GX_msglist.addItem("ERROR: Debe Ingresar Ciudad", 1, "");
            AnyError = 1;
         }
         if ( ! ( ! String.IsNullOrEmpty(StringUtil.RTrim( A37CmnaRecep)) ) )
         {
            GX_msglist.addItem("ERROR: Debe Ingresar Comuna", 1, "");
            AnyError = 1;
         }
         if ( ! ( ! String.IsNullOrEmpty(StringUtil.RTrim( A36DirRecep)) ) )
         {
            GX_msglist.addItem("ERROR: Debe Ingresar Direccion", 1, "");
            AnyError = 1;
         }
         if ( ! ( ! String.IsNullOrEmpty(StringUtil.RTrim( A33GiroRecep)) ) )
         {
            GX_msglist.addItem("ERROR: Debe Ingresar Giro", 1, "");
            AnyError = 1;
         }
         if ( ! ( ! String.IsNullOrEmpty(StringUtil.RTrim( A32RznSocRecep)) ) )
         {
            GX_msglist.addItem("ERROR: Debe ingresar Razon Social", 1, "");
            AnyError = 1;
         }
         // A blank receiver RUT is reported here, and the checks below skip it so it is not
         // reported twice.
         if ( ! ( ! String.IsNullOrEmpty(StringUtil.RTrim( A31RutRecep)) ) )
         {
            GX_msglist.addItem("ERROR: Verificar Cliente, esta sin Rut", 1, "");
            AnyError = 1;
         }
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( A31RutRecep)) ) )
         {
            // pverdigito takes both the RUT and AV22RutRecep by reference, and both are published
            // afterwards because either may have changed.
            new GeneXus.Programs.pverdigito(context ).execute( ref  A31RutRecep, ref  AV22RutRecep) ;
            AssignAttri("", false, "A31RutRecep", A31RutRecep);
            AssignAttri("", false, "AV22RutRecep", AV22RutRecep);
            // The null flag is recomputed from the possibly rewritten RUT: blank after trimming
            // means null.
            n31RutRecep = (String.IsNullOrEmpty(StringUtil.RTrim( A31RutRecep)) ? true : false);
         }
         // A non-blank RUT is valid only when it matches AV22RutRecep exactly in a StrCmp
         // comparison; any difference raises the invalid-RUT error.
         if ( ! ( ( String.IsNullOrEmpty(StringUtil.RTrim( A31RutRecep)) ) || ( StringUtil.StrCmp(A31RutRecep, AV22RutRecep) == 0 ) ) )
         {
            GX_msglist.addItem("ERROR: RUT Invalido", 1, "");
            AnyError = 1;
         }
         // This is the same default-then-map rule for the transfer indicator as at load time,
         // except that each assignment also marks the record dirty.
         if ( ( IsIns( )  && ( A18IndTraslado == 0 )) && ( Gx_BScreen == 0 ) )
         {
            nIsDirty_5 = 1;
            A18IndTraslado = 5;
            n18IndTraslado = false;
            AssignAttri("", false, "A18IndTraslado", StringUtil.Str( (decimal)(A18IndTraslado), 1, 0));
         }
         else
         {
            if ( A17TipoDespacho == 1 )
            {
               nIsDirty_5 = 1;
               A18IndTraslado = 1;
               n18IndTraslado = false;
               AssignAttri("", false, "A18IndTraslado", StringUtil.Str( (decimal)(A18IndTraslado), 1, 0));
            }
            else
            {
               if ( A17TipoDespacho == 2 )
               {
                  nIsDirty_5 = 1;
                  A18IndTraslado = 5;
                  n18IndTraslado = false;
                  AssignAttri("", false, "A18IndTraslado", StringUtil.Str( (decimal)(A18IndTraslado), 1, 0));
               }
               else
               {
                  if ( A17TipoDespacho == 3 )
                  {
                     nIsDirty_5 = 1;
                     A18IndTraslado = 6;
                     n18IndTraslado = false;
                     AssignAttri("", false, "A18IndTraslado", StringUtil.Str( (decimal)(A18IndTraslado), 1, 0));
                  }
               }
            }
         }
      }

      /// <summary>
      /// Closes the four cursors CheckExtendedTable1K5 uses (4, 7, 5 and 6); the order differs from
      /// the order in which they are opened.
      /// </summary>
      protected void CloseExtendedTableCursors1K5( )
      {
         pr_default.close(4);
         pr_default.close(7);
         pr_default.close(5);
         pr_default.close(6);
      }

      protected void enableDisable( )
      {
      }

      /// <summary>
      /// Answers one foreign-key check for the country and user pair given as parameters; the null
      /// flag passed to cursor 9 comes from the instance field n68SiiUsrCross, not from a
      /// parameter.
      /// </summary>
      protected void gxLoad_73( string A1tbCountry ,
                                string A68SiiUsrCross )
      {
         // Cursor 9 takes the same parameters as cursor 4, and a miss adds the same message under
         // the same blank-key rule.
         pr_default.execute(9, new Object[] {A1tbCountry, n68SiiUsrCross, A68SiiUsrCross});
         if ( (pr_default.getStatus(9) == 101) )
         {
            if ( ! ( ( String.IsNullOrEmpty(StringUtil.RTrim( A1tbCountry)) ) || ( String.IsNullOrEmpty(StringUtil.RTrim( A68SiiUsrCross)) ) ) )
            {
               GX_msglist.addItem("No existe 'Usr DTE'.", "ForeignKeyNotFound", 1, "SIIUSRCROSS");
               AnyError = 1;
               GX_FocusControl = edttbCountry_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         // The reply is written straight to the response after setting the HTTP headers.
         GxWebStd.set_html_headers( context, 0, "", "");
         // The reply is an empty inner array inside an outer array: a found row produces [[]], and
         // a miss produces [[],101].
         AddString( "[[")  ;
         AddString( "]") ;
         // The cursor status is read again to decide the suffix, so the cursor must stay open
         // until after this point.
         if ( (pr_default.getStatus(9) == 101) )
         {
            AddString( ",") ;
            AddString( "101") ;
         }
         AddString( "]") ;
         // Cursor 9 is closed only after the reply has been written.
         pr_default.close(9);
      }

   }
}
