/*
 * Backs a web transaction over records keyed by tbCountry, TipoDTE and Folio: it checks whether a
 * key exists, loads a full record, steps to the next or previous key, and answers client lookups
 * for related totals, client data and account data. Each method runs a numbered cursor on
 * pr_default, reads row 0 of that cursor's buffers into the A-prefixed fields with their
 * n-prefixed null flags, and closes the same cursor index. Status 101 is treated everywhere as "no
 * row". The methods share RcdFound5, Gx_mode, AnyError and the key fields, so a navigation call
 * leaves a new key in place for getByPrimaryKey to load.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Data.NTier.ADO;
using System.Data.SqlClient;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.Security;
using System.Xml.Serialization;
using System.Web.SessionState;
using System.Web.Caching;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public partial class dtecompras : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Answers a client lookup for the detail total and line count of the key passed in, using
      /// cursor 10. The reply is a nested array of quoted strings: 1500 and 3 give [["1500","3"]],
      /// and no row gives [["0","0"],101].
      /// </summary>
      protected void gxLoad_76( String A1tbCountry ,
                                short A14TipoDTE ,
                                long A15Folio )
      {
         /* Using cursor T001K15 */
         pr_default.execute(10, new Object[] {A1tbCountry, A14TipoDTE, A15Folio});
         // When a row exists the two values are only copied. The page is updated through
         // AssignAttri only in the zero branch, where both fields are reset.
         if ( (pr_default.getStatus(10) != 101) )
         {
            A139TotalDetalle = T001K15_A139TotalDetalle[0];
            A340TotalLineas = T001K15_A340TotalLineas[0];
         }
         else
         {
            A139TotalDetalle = 0;
            AssignAttri("", false, "A139TotalDetalle", StringUtil.LTrimStr( (decimal)(A139TotalDetalle), 18, 0));
            A340TotalLineas = 0;
            AssignAttri("", false, "A340TotalLineas", StringUtil.LTrimStr( (decimal)(A340TotalLineas), 4, 0));
         }
         // Headers go out before any AddString so the reply body is the bare array that follows.
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[");
         AddString( "\"") ;
         // Numbers are formatted with no decimals and "." as separator (18 digits for the total, 4
         // for the line count), left-trimmed and escaped as JS constants.
         AddString( GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A139TotalDetalle), 18, 0, ".", "")))) ;
         AddString( "\",\"") ;
         AddString( GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A340TotalLineas), 4, 0, ".", "")))) ;
         AddString( "\"") ;
         AddString( "]");
         // The trailing 101 tells the caller the row was missing, separately from the zero values.
         if ( (pr_default.getStatus(10) == 101) )
         {
            AddString( ",");
            AddString( StringUtil.LTrimStr( (decimal)(101), 3, 0)) ;
         }
         AddString( "]");
         // Cursor 10 is closed on both paths so the same index can be executed again on the next
         // request.
         pr_default.close(10);
      }

      /// <summary>
      /// Resolves ClienteAcreedor against cursor 11, passing its null flag with the value, and
      /// returns the client's eight descriptive columns as one quoted array.
      /// </summary>
      protected void gxLoad_74( String A698ClienteAcreedor )
      {
         /* Using cursor T001K16 */
         pr_default.execute(11, new Object[] {n698ClienteAcreedor, A698ClienteAcreedor});
         // A missing row is reported only when the key has text after right-trimming. A blank or
         // all-space key yields no message and AnyError is left unchanged.
         if ( (pr_default.getStatus(11) == 101) )
         {
            if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( A698ClienteAcreedor)) ) )
            {
               GX_msglist.addItem("No existe \'Clientes\'.", "ForeignKeyNotFound", 1, "CLIENTEACREEDOR");
               // Setting AnyError to 1 and moving focus to the client combo lets callers that test
               // AnyError stop with the message shown against CLIENTEACREEDOR.
               AnyError = 1;
               GX_FocusControl = dynClienteAcreedor_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         // Each column is copied from row 0 of the cursor buffer together with its null flag. None
         // of these fields is pushed to the page here; they travel only in the reply below.
         A814ClienteRut = T001K16_A814ClienteRut[0];
         n814ClienteRut = T001K16_n814ClienteRut[0];
         A701ClienteNombre = T001K16_A701ClienteNombre[0];
         n701ClienteNombre = T001K16_n701ClienteNombre[0];
         A815ClienteGiro = T001K16_A815ClienteGiro[0];
         n815ClienteGiro = T001K16_n815ClienteGiro[0];
         A699ClienteDireccion = T001K16_A699ClienteDireccion[0];
         n699ClienteDireccion = T001K16_n699ClienteDireccion[0];
         A818ClienteCmna = T001K16_A818ClienteCmna[0];
         n818ClienteCmna = T001K16_n818ClienteCmna[0];
         A819ClienteCiudad = T001K16_A819ClienteCiudad[0];
         n819ClienteCiudad = T001K16_n819ClienteCiudad[0];
         A744ClientePais = T001K16_A744ClientePais[0];
         n744ClientePais = T001K16_n744ClientePais[0];
         A820ClienteTelefono = T001K16_A820ClienteTelefono[0];
         n820ClienteTelefono = T001K16_n820ClienteTelefono[0];
         // The reply order is Rut, Nombre, Giro, Direccion, Cmna, Ciudad, Pais, Telefono, each
         // right-trimmed and escaped. A client that reads by position depends on this order.
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[");
         AddString( "\"") ;
         AddString( GXUtil.EncodeJSConstant( StringUtil.RTrim( A814ClienteRut))) ;
         AddString( "\",\"") ;
         AddString( GXUtil.EncodeJSConstant( StringUtil.RTrim( A701ClienteNombre))) ;
         AddString( "\",\"") ;
         AddString( GXUtil.EncodeJSConstant( StringUtil.RTrim( A815ClienteGiro))) ;
         AddString( "\",\"") ;
         AddString( GXUtil.EncodeJSConstant( StringUtil.RTrim( A699ClienteDireccion))) ;
         AddString( "\",\"") ;
         AddString( GXUtil.EncodeJSConstant( StringUtil.RTrim( A818ClienteCmna))) ;
         AddString( "\",\"") ;
         AddString( GXUtil.EncodeJSConstant( StringUtil.RTrim( A819ClienteCiudad))) ;
         AddString( "\",\"") ;
         AddString( GXUtil.EncodeJSConstant( StringUtil.RTrim( A744ClientePais))) ;
         AddString( "\",\"") ;
         AddString( GXUtil.EncodeJSConstant( StringUtil.RTrim( A820ClienteTelefono))) ;
         AddString( "\"") ;
         AddString( "]");
         if ( (pr_default.getStatus(11) == 101) )
         {
            AddString( ",");
            AddString( StringUtil.LTrimStr( (decimal)(101), 3, 0)) ;
         }
         AddString( "]");
         pr_default.close(11);
      }

      /// <summary>
      /// Resolves the two-part account key CuentaCodigo plus CuentaCecos through cursor 12, passing
      /// both values with their null flags.
      /// </summary>
      protected void gxLoad_75( String A776CuentaCodigo ,
                                String A779CuentaCecos )
      {
         /* Using cursor T001K17 */
         pr_default.execute(12, new Object[] {n776CuentaCodigo, A776CuentaCodigo, n779CuentaCecos, A779CuentaCecos});
         if ( (pr_default.getStatus(12) == 101) )
         {
            // The error is raised only when both parts are non-blank. For example, a code with an
            // empty Cecos produces no message, because either blank part short-circuits the test.
            if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( A776CuentaCodigo)) || String.IsNullOrEmpty(StringUtil.RTrim( A779CuentaCecos)) ) )
            {
               GX_msglist.addItem("No existe \'Cuentas\'.", "ForeignKeyNotFound", 1, "CUENTACECOS");
               AnyError = 1;
               GX_FocusControl = edtCuentaCodigo_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         A778CuentaNombre = T001K17_A778CuentaNombre[0];
         n778CuentaNombre = T001K17_n778CuentaNombre[0];
         // CuentaNombre is pushed to the page immediately, while tbFabrikat is returned only
         // inside the reply array.
         AssignAttri("", false, "A778CuentaNombre", A778CuentaNombre);
         A736tbFabrikat = T001K17_A736tbFabrikat[0];
         n736tbFabrikat = T001K17_n736tbFabrikat[0];
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[");
         AddString( "\"") ;
         AddString( GXUtil.EncodeJSConstant( StringUtil.RTrim( A778CuentaNombre))) ;
         AddString( "\",\"") ;
         AddString( GXUtil.EncodeJSConstant( StringUtil.RTrim( A736tbFabrikat))) ;
         AddString( "\"") ;
         AddString( "]");
         if ( (pr_default.getStatus(12) == 101) )
         {
            AddString( ",");
            AddString( StringUtil.LTrimStr( (decimal)(101), 3, 0)) ;
         }
         AddString( "]");
         pr_default.close(12);
      }

      /// <summary>
      /// Existence check only. Cursor 13 is run with the current key and RcdFound5 becomes 1 or 0;
      /// no column is copied into the fields.
      /// </summary>
      protected void GetKey1K5( )
      {
         /* Using cursor T001K18 */
         pr_default.execute(13, new Object[] {A1tbCountry, A14TipoDTE, A15Folio});
         if ( (pr_default.getStatus(13) != 101) )
         {
            RcdFound5 = 1;
         }
         else
         {
            RcdFound5 = 0;
         }
         pr_default.close(13);
      }

      /// <summary>
      /// Loads the full record for the current key through cursor 3. On a hit it fills every
      /// attribute and pushes the visible ones to the page; on a miss it clears the non-key fields.
      /// RcdFound5 reports which case happened.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor T001K5 */
         pr_default.execute(3, new Object[] {A1tbCountry, A14TipoDTE, A15Folio});
         if ( (pr_default.getStatus(3) != 101) )
         {
            // ZM1K5 is called with 72 before any column is copied from the cursor buffers.
            ZM1K5( 72) ;
            RcdFound5 = 1;
            A14TipoDTE = T001K5_A14TipoDTE[0];
            // Numeric fields are sent to the page as left-trimmed text sized to their length (3
            // digits here, 10 for Folio, 18 for amounts). The emission date is formatted as
            // 99/99/9999.
            AssignAttri("", false, "A14TipoDTE", StringUtil.LTrimStr( (decimal)(A14TipoDTE), 3, 0));
            A15Folio = T001K5_A15Folio[0];
            AssignAttri("", false, "A15Folio", StringUtil.LTrimStr( (decimal)(A15Folio), 10, 0));
            A18IndTraslado = T001K5_A18IndTraslado[0];
            n18IndTraslado = T001K5_n18IndTraslado[0];
            A43MntNeto = T001K5_A43MntNeto[0];
            n43MntNeto = T001K5_n43MntNeto[0];
            AssignAttri("", false, "A43MntNeto", StringUtil.LTrimStr( (decimal)(A43MntNeto), 18, 0));
            A46IVA = T001K5_A46IVA[0];
            n46IVA = T001K5_n46IVA[0];
            AssignAttri("", false, "A46IVA", StringUtil.LTrimStr( (decimal)(A46IVA), 18, 0));
            A811RetMonto = T001K5_A811RetMonto[0];
            n811RetMonto = T001K5_n811RetMonto[0];
            AssignAttri("", false, "A811RetMonto", StringUtil.LTrimStr( (decimal)(A811RetMonto), 18, 0));
            A47MntTotal = T001K5_A47MntTotal[0];
            n47MntTotal = T001K5_n47MntTotal[0];
            AssignAttri("", false, "A47MntTotal", StringUtil.LTrimStr( (decimal)(A47MntTotal), 18, 0));
            A38CiudadRecep = T001K5_A38CiudadRecep[0];
            n38CiudadRecep = T001K5_n38CiudadRecep[0];
            AssignAttri("", false, "A38CiudadRecep", A38CiudadRecep);
            A37CmnaRecep = T001K5_A37CmnaRecep[0];
            n37CmnaRecep = T001K5_n37CmnaRecep[0];
            AssignAttri("", false, "A37CmnaRecep", A37CmnaRecep);
            A36DirRecep = T001K5_A36DirRecep[0];
            n36DirRecep = T001K5_n36DirRecep[0];
            AssignAttri("", false, "A36DirRecep", A36DirRecep);
            A33GiroRecep = T001K5_A33GiroRecep[0];
            n33GiroRecep = T001K5_n33GiroRecep[0];
            AssignAttri("", false, "A33GiroRecep", A33GiroRecep);
            A32RznSocRecep = T001K5_A32RznSocRecep[0];
            n32RznSocRecep = T001K5_n32RznSocRecep[0];
            A31RutRecep = T001K5_A31RutRecep[0];
            n31RutRecep = T001K5_n31RutRecep[0];
            A34Contacto = T001K5_A34Contacto[0];
            n34Contacto = T001K5_n34Contacto[0];
            AssignAttri("", false, "A34Contacto", A34Contacto);
            A16FchEmis = T001K5_A16FchEmis[0];
            n16FchEmis = T001K5_n16FchEmis[0];
            AssignAttri("", false, "A16FchEmis", context.localUtil.Format(A16FchEmis, "99/99/9999"));
            A17TipoDespacho = T001K5_A17TipoDespacho[0];
            n17TipoDespacho = T001K5_n17TipoDespacho[0];
            A19IndServicio = T001K5_A19IndServicio[0];
            n19IndServicio = T001K5_n19IndServicio[0];
            A20FmaPago = T001K5_A20FmaPago[0];
            n20FmaPago = T001K5_n20FmaPago[0];
            AssignAttri("", false, "A20FmaPago", StringUtil.Str( (decimal)(A20FmaPago), 1, 0));
            A21RutEmisor = T001K5_A21RutEmisor[0];
            n21RutEmisor = T001K5_n21RutEmisor[0];
            AssignAttri("", false, "A21RutEmisor", A21RutEmisor);
            A22RznSocEmis = T001K5_A22RznSocEmis[0];
            n22RznSocEmis = T001K5_n22RznSocEmis[0];
            AssignAttri("", false, "A22RznSocEmis", A22RznSocEmis);
            A23GiroEmis = T001K5_A23GiroEmis[0];
            n23GiroEmis = T001K5_n23GiroEmis[0];
            AssignAttri("", false, "A23GiroEmis", A23GiroEmis);
            A24ActEco = T001K5_A24ActEco[0];
            n24ActEco = T001K5_n24ActEco[0];
            A25DirOrigen = T001K5_A25DirOrigen[0];
            n25DirOrigen = T001K5_n25DirOrigen[0];
            AssignAttri("", false, "A25DirOrigen", A25DirOrigen);
            A26CmnaOrigen = T001K5_A26CmnaOrigen[0];
            n26CmnaOrigen = T001K5_n26CmnaOrigen[0];
            AssignAttri("", false, "A26CmnaOrigen", A26CmnaOrigen);
            A27CiudadOrigen = T001K5_A27CiudadOrigen[0];
            n27CiudadOrigen = T001K5_n27CiudadOrigen[0];
            AssignAttri("", false, "A27CiudadOrigen", A27CiudadOrigen);
            A28FolioInterno = T001K5_A28FolioInterno[0];
            n28FolioInterno = T001K5_n28FolioInterno[0];
            A29MontoEnLetras = T001K5_A29MontoEnLetras[0];
            n29MontoEnLetras = T001K5_n29MontoEnLetras[0];
            A30Vendedor = T001K5_A30Vendedor[0];
            n30Vendedor = T001K5_n30Vendedor[0];
            AssignAttri("", false, "A30Vendedor", A30Vendedor);
            A35CorreoRecep = T001K5_A35CorreoRecep[0];
            n35CorreoRecep = T001K5_n35CorreoRecep[0];
            A39Patente = T001K5_A39Patente[0];
            n39Patente = T001K5_n39Patente[0];
            A40RutTrans = T001K5_A40RutTrans[0];
            n40RutTrans = T001K5_n40RutTrans[0];
            A41RutChofer = T001K5_A41RutChofer[0];
            n41RutChofer = T001K5_n41RutChofer[0];
            A42NombreChofer = T001K5_A42NombreChofer[0];
            n42NombreChofer = T001K5_n42NombreChofer[0];
            A44MntExe = T001K5_A44MntExe[0];
            n44MntExe = T001K5_n44MntExe[0];
            AssignAttri("", false, "A44MntExe", StringUtil.LTrimStr( (decimal)(A44MntExe), 18, 0));
            A45TasaIVA = T001K5_A45TasaIVA[0];
            n45TasaIVA = T001K5_n45TasaIVA[0];
            AssignAttri("", false, "A45TasaIVA", StringUtil.LTrimStr( (decimal)(A45TasaIVA), 5, 0));
            A810RetPorc = T001K5_A810RetPorc[0];
            n810RetPorc = T001K5_n810RetPorc[0];
            AssignAttri("", false, "A810RetPorc", StringUtil.LTrimStr( (decimal)(A810RetPorc), 2, 0));
            A67SiiEstado = T001K5_A67SiiEstado[0];
            n67SiiEstado = T001K5_n67SiiEstado[0];
            A69SiiUsrDealer = T001K5_A69SiiUsrDealer[0];
            n69SiiUsrDealer = T001K5_n69SiiUsrDealer[0];
            A339FechaEmision = T001K5_A339FechaEmision[0];
            n339FechaEmision = T001K5_n339FechaEmision[0];
            A463DirDest = T001K5_A463DirDest[0];
            n463DirDest = T001K5_n463DirDest[0];
            A464CmnaDest = T001K5_A464CmnaDest[0];
            n464CmnaDest = T001K5_n464CmnaDest[0];
            A465CiudadDest = T001K5_A465CiudadDest[0];
            n465CiudadDest = T001K5_n465CiudadDest[0];
            A466GuiaChasis = T001K5_A466GuiaChasis[0];
            n466GuiaChasis = T001K5_n466GuiaChasis[0];
            A505FolioGDMasivo = T001K5_A505FolioGDMasivo[0];
            n505FolioGDMasivo = T001K5_n505FolioGDMasivo[0];
            A610SiiCodeSignature = T001K5_A610SiiCodeSignature[0];
            n610SiiCodeSignature = T001K5_n610SiiCodeSignature[0];
            // The country key is taken back from the row as well, so the page shows the stored
            // value.
            A1tbCountry = T001K5_A1tbCountry[0];
            AssignAttri("", false, "A1tbCountry", A1tbCountry);
            A68SiiUsrCross = T001K5_A68SiiUsrCross[0];
            n68SiiUsrCross = T001K5_n68SiiUsrCross[0];
            A698ClienteAcreedor = T001K5_A698ClienteAcreedor[0];
            n698ClienteAcreedor = T001K5_n698ClienteAcreedor[0];
            AssignAttri("", false, "A698ClienteAcreedor", A698ClienteAcreedor);
            A776CuentaCodigo = T001K5_A776CuentaCodigo[0];
            n776CuentaCodigo = T001K5_n776CuentaCodigo[0];
            AssignAttri("", false, "A776CuentaCodigo", A776CuentaCodigo);
            A779CuentaCecos = T001K5_A779CuentaCecos[0];
            n779CuentaCecos = T001K5_n779CuentaCecos[0];
            AssignAttri("", false, "A779CuentaCecos", A779CuentaCecos);
            // The Z fields keep a copy of the key exactly as loaded, apart from the A fields that
            // the user may edit afterwards.
            Z1tbCountry = A1tbCountry;
            Z14TipoDTE = A14TipoDTE;
            Z15Folio = A15Folio;
            // The current mode is saved and Gx_mode is forced to DSP while Load1K5 runs. It is
            // restored afterwards, so the caller's mode survives the load.
            sMode5 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            Load1K5( ) ;
            // If Load1K5 reports an error, the record is treated as not found and its non-key
            // fields are wiped. The page then does not show half-loaded data.
            if ( AnyError == 1 )
            {
               RcdFound5 = 0;
               InitializeNonKey1K5( ) ;
            }
            Gx_mode = sMode5;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            // On a miss the non-key fields are reset and standaloneModal runs under DSP mode. Its
            // results are applied with the mode restored afterwards.
            RcdFound5 = 0;
            InitializeNonKey1K5( ) ;
            sMode5 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            standaloneModal( ) ;
            Gx_mode = sMode5;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         // Cursor 3 is closed on both paths.
         pr_default.close(3);
      }

      /// <summary>
      /// Runs the existence check and then always performs the full load. Both branches are empty,
      /// so RcdFound5 as set by GetKey1K5 is overwritten by getByPrimaryKey.
      /// </summary>
      protected void getEqualNoModal( )
      {
         GetKey1K5( ) ;
         if ( RcdFound5 == 0 )
         {
         }
         else
         {
         }
         getByPrimaryKey( ) ;
      }

      /// <summary>
      /// Moves to the next key in the order country, then TipoDTE, then Folio. Cursor 14 is opened
      /// from the current key and rows are skipped until one compares strictly greater. If that row
      /// exists it becomes the new key with RcdFound5 set to 1; otherwise the key is unchanged and
      /// RcdFound5 stays 0.
      /// </summary>
      protected void move_next( )
      {
         RcdFound5 = 0;
         /* Using cursor T001K19 */
         pr_default.execute(14, new Object[] {A1tbCountry, A14TipoDTE, A15Folio});
         if ( (pr_default.getStatus(14) != 101) )
         {
            // Because && binds tighter than ||, this reads as "row key lexicographically below the
            // current key". With current key (X,33,100), a row (X,33,98) is skipped and a row
            // (X,34,1) stops the loop.
            while ( (pr_default.getStatus(14) != 101) && ( ( StringUtil.StrCmp(T001K19_A1tbCountry[0], A1tbCountry) < 0 ) || ( StringUtil.StrCmp(T001K19_A1tbCountry[0], A1tbCountry) == 0 ) && ( T001K19_A14TipoDTE[0] < A14TipoDTE ) || ( StringUtil.StrCmp(T001K19_A1tbCountry[0], A1tbCountry) == 0 ) && ( T001K19_A14TipoDTE[0] == A14TipoDTE ) && ( T001K19_A15Folio[0] < A15Folio ) ) )
            {
               pr_default.readNext(14);
            }
            // Only a strictly greater key is accepted. If the loop stopped on a row equal to the
            // current key, or ran out of rows, nothing is assigned and RcdFound5 remains 0.
            if ( (pr_default.getStatus(14) != 101) && ( ( StringUtil.StrCmp(T001K19_A1tbCountry[0], A1tbCountry) > 0 ) || ( StringUtil.StrCmp(T001K19_A1tbCountry[0], A1tbCountry) == 0 ) && ( T001K19_A14TipoDTE[0] > A14TipoDTE ) || ( StringUtil.StrCmp(T001K19_A1tbCountry[0], A1tbCountry) == 0 ) && ( T001K19_A14TipoDTE[0] == A14TipoDTE ) && ( T001K19_A15Folio[0] > A15Folio ) ) )
            {
               // All three key parts are replaced and sent to the page. A following
               // getByPrimaryKey then loads that record.
               A1tbCountry = T001K19_A1tbCountry[0];
               AssignAttri("", false, "A1tbCountry", A1tbCountry);
               A14TipoDTE = T001K19_A14TipoDTE[0];
               AssignAttri("", false, "A14TipoDTE", StringUtil.LTrimStr( (decimal)(A14TipoDTE), 3, 0));
               A15Folio = T001K19_A15Folio[0];
               AssignAttri("", false, "A15Folio", StringUtil.LTrimStr( (decimal)(A15Folio), 10, 0));
               RcdFound5 = 1;
            }
         }
         pr_default.close(14);
      }

      /// <summary>
      /// Mirror of move_next using cursor 15. Rows whose key is above the current one are skipped,
      /// and the first strictly lower key is taken.
      /// </summary>
      protected void move_previous( )
      {
         RcdFound5 = 0;
         /* Using cursor T001K20 */
         pr_default.execute(15, new Object[] {A1tbCountry, A14TipoDTE, A15Folio});
         if ( (pr_default.getStatus(15) != 101) )
         {
            // With current key (X,33,100), a row (X,34,1) is skipped as higher, while a row
            // (X,33,99) ends the loop.
            while ( (pr_default.getStatus(15) != 101) && ( ( StringUtil.StrCmp(T001K20_A1tbCountry[0], A1tbCountry) > 0 ) || ( StringUtil.StrCmp(T001K20_A1tbCountry[0], A1tbCountry) == 0 ) && ( T001K20_A14TipoDTE[0] > A14TipoDTE ) || ( StringUtil.StrCmp(T001K20_A1tbCountry[0], A1tbCountry) == 0 ) && ( T001K20_A14TipoDTE[0] == A14TipoDTE ) && ( T001K20_A15Folio[0] > A15Folio ) ) )
            {
               pr_default.readNext(15);
            }
            // An equal key, or the end of the rows, leaves the key untouched and RcdFound5 at 0.
            // Callers see this as "no previous record".
            if ( (pr_default.getStatus(15) != 101) && ( ( StringUtil.StrCmp(T001K20_A1tbCountry[0], A1tbCountry) < 0 ) || ( StringUtil.StrCmp(T001K20_A1tbCountry[0], A1tbCountry) == 0 ) && ( T001K20_A14TipoDTE[0] < A14TipoDTE ) || ( StringUtil.StrCmp(T001K20_A1tbCountry[0], A1tbCountry) == 0 ) && ( T001K20_A14TipoDTE[0] == A14TipoDTE ) && ( T001K20_A15Folio[0] < A15Folio ) ) )
            {
               A1tbCountry = T001K20_A1tbCountry[0];
               AssignAttri("", false, "A1tbCountry", A1tbCountry);
               A14TipoDTE = T001K20_A14TipoDTE[0];
               AssignAttri("", false, "A14TipoDTE", StringUtil.LTrimStr( (decimal)(A14TipoDTE), 3, 0));
               A15Folio = T001K20_A15Folio[0];
               AssignAttri("", false, "A15Folio", StringUtil.LTrimStr( (decimal)(A15Folio), 10, 0));
               RcdFound5 = 1;
            }
         }
         pr_default.close(15);
      }

   }

}
