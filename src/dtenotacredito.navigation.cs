/*
 * Validates and saves one document record keyed by country, TipoDTE and Folio, and moves between
 * records that share the same country and Folio. CheckExtendedTable0O5 checks the user
 * cross-reference, loads the detail total, derives the net amount, IVA and grand total, and checks
 * the receiver fields and the issue date. The A-prefixed fields hold the current values and
 * RcdFound5 records whether the key exists. The Z-prefixed keys snapshot the last fetched key, and
 * the O-prefixed fields hold the earlier computed totals. GetKey0O5 or getByPrimaryKey must run
 * before btn_enter or btn_delete, because both handlers compare the current key against the Z
 * snapshot.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Procedure;
using System;
using System.Web;
using System.Web.SessionState;
using System.Data.SqlTypes;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs
{
   public partial class dtenotacredito : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Runs the checks and derivations that need other tables. Each failure adds a message and
      /// sets AnyError to 1 without stopping, so one call can report several errors.
      /// </summary>
      protected void CheckExtendedTable0O5( )
      {
         nIsDirty_5 = 0;
         // Gx_BScreen is set to 1 and pushed to the client before standaloneModal runs, so
         // standaloneModal sees this flag for the whole pass.
         Gx_BScreen = 1;
         AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         standaloneModal( ) ;
         /* Using cursor T000O8 */
         pr_default.execute(6, new Object[] {A1tbCountry, n68SiiUsrCross, A68SiiUsrCross});
         // Status 101 is handled as no matching row. The missing-reference error is raised only
         // when both the country and SiiUsrCross are non-blank, so a blank reference passes.
         if ( (pr_default.getStatus(6) == 101) )
         {
            if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( A1tbCountry)) || String.IsNullOrEmpty(StringUtil.RTrim( A68SiiUsrCross)) ) )
            {
               GX_msglist.addItem("No existe 'Usr DTE'.", "ForeignKeyNotFound", 1, "SIIUSRCROSS");
               AnyError = 1;
            }
         }
         A506SiiUsrALias = T000O8_A506SiiUsrALias[0];
         n506SiiUsrALias = T000O8_n506SiiUsrALias[0];
         pr_default.close(6);
         /* Using cursor T000O10 */
         pr_default.execute(7, new Object[] {A1tbCountry, A14TipoDTE, A15Folio});
         // When the detail query returns a row, its total is used as stored, nullness included.
         // When it returns nothing, the total becomes a non-null 0 and is pushed to the screen.
         if ( (pr_default.getStatus(7) != 101) )
         {
            A139TotalDetalle = T000O10_A139TotalDetalle[0];
            n139TotalDetalle = T000O10_n139TotalDetalle[0];
         }
         else
         {
            nIsDirty_5 = 1;
            A139TotalDetalle = 0;
            n139TotalDetalle = false;
            AssignAttri("", false, "A139TotalDetalle", StringUtil.LTrimStr( (decimal)(A139TotalDetalle), 18, 0));
         }
         pr_default.close(7);
         // On insert or update the net amount is always overwritten with the detail total, so any
         // net amount typed on the screen is discarded.
         if ( IsUpd() || IsIns() )
         {
            nIsDirty_5 = 1;
            A43MntNeto = A139TotalDetalle;
            n43MntNeto = false;
            AssignAttri("", false, "A43MntNeto", StringUtil.LTrimStr( (decimal)(A43MntNeto), 18, 0));
         }
         // An empty date (DateTime.MinValue) is accepted. Any other date, with its time stripped,
         // must be on or after 1753-01-01; for example, 1700-05-01 is rejected.
         if ( ! ( (DateTime.MinValue==A16FchEmis) || ( DateTimeUtil.ResetTime ( A16FchEmis ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1)) ) ) )
         {
            GX_msglist.addItem("Campo Fch Emis fuera de rango", "OutOfRange", 1, "FCHEMIS");
            AnyError = 1;
            GX_FocusControl = edtFchEmis_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // Every required receiver field runs this same blank-after-trim test, and each failure
         // moves the focus. Later failures overwrite the focus, so if all six fields are blank,
         // focus ends on CiudadRecep.
         if ( ! ( ! String.IsNullOrEmpty(StringUtil.RTrim( A31RutRecep)) ) )
         {
            GX_msglist.addItem("ERROR: Debe ingresar Rut formato 99999999-9", 1, "RUTRECEP");
            AnyError = 1;
            GX_FocusControl = edtRutRecep_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         if ( ! ( ! String.IsNullOrEmpty(StringUtil.RTrim( A32RznSocRecep)) ) )
         {
            GX_msglist.addItem("ERROR: Debe ingresar Razon Social", 1, "RZNSOCRECEP");
            AnyError = 1;
            GX_FocusControl = edtRznSocRecep_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         if ( ! ( ! String.IsNullOrEmpty(StringUtil.RTrim( A33GiroRecep)) ) )
         {
            GX_msglist.addItem("ERROR: Debe Ingresar Giro", 1, "GIRORECEP");
            AnyError = 1;
            GX_FocusControl = edtGiroRecep_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         if ( ! ( ! String.IsNullOrEmpty(StringUtil.RTrim( A36DirRecep)) ) )
         {
            GX_msglist.addItem("ERROR: Debe Ingresar Direccion", 1, "DIRRECEP");
            AnyError = 1;
            GX_FocusControl = edtDirRecep_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         if ( ! ( ! String.IsNullOrEmpty(StringUtil.RTrim( A37CmnaRecep)) ) )
         {
            GX_msglist.addItem("ERROR: Debe Ingresar Comuna", 1, "CMNARECEP");
            AnyError = 1;
            GX_FocusControl = edtCmnaRecep_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         if ( ! ( ! String.IsNullOrEmpty(StringUtil.RTrim( A38CiudadRecep)) ) )
         {
            GX_msglist.addItem("ERROR: Debe Ingresar Ciudad", 1, "CIUDADRECEP");
            AnyError = 1;
            GX_FocusControl = edtCiudadRecep_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         nIsDirty_5 = 1;
         // IVA is the detail total times the rate divided by 100, rounded to zero decimals. For
         // example, 10000 at rate 19 gives 1900, and 12345 at rate 19 gives 2345.55, which rounds
         // to 2346.
         A46IVA = (long)(NumberUtil.Round( (decimal)(A139TotalDetalle*A45TasaIVA)/ (decimal)(100), 0));
         n46IVA = false;
         AssignAttri("", false, "A46IVA", StringUtil.LTrimStr( (decimal)(A46IVA), 18, 0));
         nIsDirty_5 = 1;
         // The total recomputes the rounded IVA from the detail total instead of reading A46IVA,
         // then adds the exempt amount. For example, detail 10000, rate 19 and exempt 500 give
         // 10000 + 1900 + 500 = 12400.
         A47MntTotal = (long)(A139TotalDetalle+NumberUtil.Round( (decimal)(A139TotalDetalle*A45TasaIVA)/ (decimal)(100), 0)+A44MntExe);
         n47MntTotal = false;
         AssignAttri("", false, "A47MntTotal", StringUtil.LTrimStr( (decimal)(A47MntTotal), 18, 0));
         // A zero total is an error unless TipoDTE is 52, 61 or 56.
         if ( ! ( ( 0L != A47MntTotal ) || ( A14TipoDTE == 52 ) || ( A14TipoDTE == 61 ) || ( A14TipoDTE == 56 ) ) )
         {
            GX_msglist.addItem("ERROR: Monto Total no puede ser cero", 1, "");
            AnyError = 1;
         }
         // This raises an error when the total is non-zero, AV20UsrPerfil equals 3 and TipoDTE is
         // not 56. Under profile 3, every other type must therefore total zero.
         if ( ! ( ! ( 0L != A47MntTotal ) || ( AV20UsrPerfil != 3 ) || ( A14TipoDTE == 56 ) ) )
         {
            GX_msglist.addItem("ERROR: Monto Total debe ser Cero", 1, "");
            AnyError = 1;
         }
      }

      /// <summary>
      /// Closes the same two cursors that CheckExtendedTable0O5 opens, so those cursors are
      /// released when validation is cut short.
      /// </summary>
      protected void CloseExtendedTableCursors0O5( )
      {
         pr_default.close(6);
         pr_default.close(7);
      }

      /// <summary>
      /// Has no body, so this form does not toggle any control's enabled state.
      /// </summary>
      protected void enableDisable( )
      {
      }

      /// <summary>
      /// Answers a lookup for the SiiUsrCross reference by writing the alias as a small array to
      /// the response. The shape is [["alias"]] when found and [["alias"],101] when not found. The
      /// same not-found error as in CheckExtendedTable0O5 is raised when both key parts are
      /// non-blank.
      /// </summary>
      protected void gxLoad_47( string A1tbCountry ,
                                string A68SiiUsrCross )
      {
         /* Using cursor T000O13 */
         pr_default.execute(9, new Object[] {A1tbCountry, n68SiiUsrCross, A68SiiUsrCross});
         if ( (pr_default.getStatus(9) == 101) )
         {
            if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( A1tbCountry)) || String.IsNullOrEmpty(StringUtil.RTrim( A68SiiUsrCross)) ) )
            {
               GX_msglist.addItem("No existe 'Usr DTE'.", "ForeignKeyNotFound", 1, "SIIUSRCROSS");
               AnyError = 1;
            }
         }
         A506SiiUsrALias = T000O13_A506SiiUsrALias[0];
         n506SiiUsrALias = T000O13_n506SiiUsrALias[0];
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         // The alias is right-trimmed and escaped as a JavaScript string constant before it is
         // wrapped in quotes, so quotes inside the alias cannot break the array text.
         AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A506SiiUsrALias))+"\"") ;
         AddString( "]") ;
         if ( (pr_default.getStatus(9) == 101) )
         {
            AddString( ",") ;
            AddString( "101") ;
         }
         AddString( "]") ;
         pr_default.close(9);
      }

      /// <summary>
      /// Answers a lookup for the detail total of one document key, using the same response shape
      /// as gxLoad_47. For example, a key with no detail rows produces [["0"],101].
      /// </summary>
      protected void gxLoad_48( string A1tbCountry ,
                                short A14TipoDTE ,
                                long A15Folio )
      {
         /* Using cursor T000O15 */
         pr_default.execute(10, new Object[] {A1tbCountry, A14TipoDTE, A15Folio});
         if ( (pr_default.getStatus(10) != 101) )
         {
            A139TotalDetalle = T000O15_A139TotalDetalle[0];
            n139TotalDetalle = T000O15_n139TotalDetalle[0];
         }
         else
         {
            A139TotalDetalle = 0;
            n139TotalDetalle = false;
            AssignAttri("", false, "A139TotalDetalle", StringUtil.LTrimStr( (decimal)(A139TotalDetalle), 18, 0));
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         // The total is formatted as an integer of up to 18 digits with no decimals, then
         // left-trimmed, so 12400 is sent as "12400".
         AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A139TotalDetalle), 18, 0, ".", "")))+"\"") ;
         AddString( "]") ;
         if ( (pr_default.getStatus(10) == 101) )
         {
            AddString( ",") ;
            AddString( "101") ;
         }
         AddString( "]") ;
         pr_default.close(10);
      }

      /// <summary>
      /// Checks only whether the key exists and sets RcdFound5 to 1 or 0. It loads no field values
      /// and leaves the Z snapshot untouched.
      /// </summary>
      protected void GetKey0O5( )
      {
         pr_default.execute(11, new Object[] {A1tbCountry, A14TipoDTE, A15Folio});
         if ( (pr_default.getStatus(11) != 101) )
         {
            RcdFound5 = 1;
         }
         else
         {
            RcdFound5 = 0;
         }
         pr_default.close(11);
      }

      /// <summary>
      /// Fetches the record for the current key and copies every stored column into the A fields,
      /// pushing the visible ones to the screen. If the key is missing, or loading it raises an
      /// error, the non-key fields are cleared and RcdFound5 stays 0.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor T000O7 */
         pr_default.execute(5, new Object[] {A1tbCountry, A14TipoDTE, A15Folio});
         // Besides a found status, the returned Folio and country must equal the requested ones,
         // so a row for a different key never counts as a match. TipoDTE is then taken from the
         // row.
         if ( (pr_default.getStatus(5) != 101) && ( T000O7_A15Folio[0] == A15Folio ) && ( StringUtil.StrCmp(T000O7_A1tbCountry[0], A1tbCountry) == 0 ) )
         {
            ZM0O5( 46) ;
            RcdFound5 = 1;
            A14TipoDTE = T000O7_A14TipoDTE[0];
            AssignAttri("", false, "A14TipoDTE", StringUtil.LTrimStr( (decimal)(A14TipoDTE), 3, 0));
            A67SiiEstado = T000O7_A67SiiEstado[0];
            n67SiiEstado = T000O7_n67SiiEstado[0];
            A43MntNeto = T000O7_A43MntNeto[0];
            n43MntNeto = T000O7_n43MntNeto[0];
            AssignAttri("", false, "A43MntNeto", StringUtil.LTrimStr( (decimal)(A43MntNeto), 18, 0));
            A46IVA = T000O7_A46IVA[0];
            n46IVA = T000O7_n46IVA[0];
            AssignAttri("", false, "A46IVA", StringUtil.LTrimStr( (decimal)(A46IVA), 18, 0));
            A47MntTotal = T000O7_A47MntTotal[0];
            n47MntTotal = T000O7_n47MntTotal[0];
            AssignAttri("", false, "A47MntTotal", StringUtil.LTrimStr( (decimal)(A47MntTotal), 18, 0));
            A16FchEmis = T000O7_A16FchEmis[0];
            n16FchEmis = T000O7_n16FchEmis[0];
            AssignAttri("", false, "A16FchEmis", context.localUtil.Format(A16FchEmis, "99/99/9999"));
            A17TipoDespacho = T000O7_A17TipoDespacho[0];
            n17TipoDespacho = T000O7_n17TipoDespacho[0];
            A18IndTraslado = T000O7_A18IndTraslado[0];
            n18IndTraslado = T000O7_n18IndTraslado[0];
            A19IndServicio = T000O7_A19IndServicio[0];
            n19IndServicio = T000O7_n19IndServicio[0];
            A20FmaPago = T000O7_A20FmaPago[0];
            n20FmaPago = T000O7_n20FmaPago[0];
            AssignAttri("", false, "A20FmaPago", StringUtil.Str( (decimal)(A20FmaPago), 1, 0));
            A21RutEmisor = T000O7_A21RutEmisor[0];
            n21RutEmisor = T000O7_n21RutEmisor[0];
            AssignAttri("", false, "A21RutEmisor", A21RutEmisor);
            A22RznSocEmis = T000O7_A22RznSocEmis[0];
            n22RznSocEmis = T000O7_n22RznSocEmis[0];
            AssignAttri("", false, "A22RznSocEmis", A22RznSocEmis);
            A23GiroEmis = T000O7_A23GiroEmis[0];
            n23GiroEmis = T000O7_n23GiroEmis[0];
            AssignAttri("", false, "A23GiroEmis", A23GiroEmis);
            A24ActEco = T000O7_A24ActEco[0];
            n24ActEco = T000O7_n24ActEco[0];
            A25DirOrigen = T000O7_A25DirOrigen[0];
            n25DirOrigen = T000O7_n25DirOrigen[0];
            AssignAttri("", false, "A25DirOrigen", A25DirOrigen);
            A26CmnaOrigen = T000O7_A26CmnaOrigen[0];
            n26CmnaOrigen = T000O7_n26CmnaOrigen[0];
            AssignAttri("", false, "A26CmnaOrigen", A26CmnaOrigen);
            A27CiudadOrigen = T000O7_A27CiudadOrigen[0];
            n27CiudadOrigen = T000O7_n27CiudadOrigen[0];
            AssignAttri("", false, "A27CiudadOrigen", A27CiudadOrigen);
            A28FolioInterno = T000O7_A28FolioInterno[0];
            n28FolioInterno = T000O7_n28FolioInterno[0];
            AssignAttri("", false, "A28FolioInterno", StringUtil.LTrimStr( (decimal)(A28FolioInterno), 10, 0));
            A29MontoEnLetras = T000O7_A29MontoEnLetras[0];
            n29MontoEnLetras = T000O7_n29MontoEnLetras[0];
            A30Vendedor = T000O7_A30Vendedor[0];
            n30Vendedor = T000O7_n30Vendedor[0];
            AssignAttri("", false, "A30Vendedor", A30Vendedor);
            A31RutRecep = T000O7_A31RutRecep[0];
            n31RutRecep = T000O7_n31RutRecep[0];
            AssignAttri("", false, "A31RutRecep", A31RutRecep);
            A32RznSocRecep = T000O7_A32RznSocRecep[0];
            n32RznSocRecep = T000O7_n32RznSocRecep[0];
            AssignAttri("", false, "A32RznSocRecep", A32RznSocRecep);
            A33GiroRecep = T000O7_A33GiroRecep[0];
            n33GiroRecep = T000O7_n33GiroRecep[0];
            AssignAttri("", false, "A33GiroRecep", A33GiroRecep);
            A34Contacto = T000O7_A34Contacto[0];
            n34Contacto = T000O7_n34Contacto[0];
            AssignAttri("", false, "A34Contacto", A34Contacto);
            A35CorreoRecep = T000O7_A35CorreoRecep[0];
            n35CorreoRecep = T000O7_n35CorreoRecep[0];
            A36DirRecep = T000O7_A36DirRecep[0];
            n36DirRecep = T000O7_n36DirRecep[0];
            AssignAttri("", false, "A36DirRecep", A36DirRecep);
            A37CmnaRecep = T000O7_A37CmnaRecep[0];
            n37CmnaRecep = T000O7_n37CmnaRecep[0];
            AssignAttri("", false, "A37CmnaRecep", A37CmnaRecep);
            A38CiudadRecep = T000O7_A38CiudadRecep[0];
            n38CiudadRecep = T000O7_n38CiudadRecep[0];
            AssignAttri("", false, "A38CiudadRecep", A38CiudadRecep);
            A39Patente = T000O7_A39Patente[0];
            n39Patente = T000O7_n39Patente[0];
            A40RutTrans = T000O7_A40RutTrans[0];
            n40RutTrans = T000O7_n40RutTrans[0];
            A41RutChofer = T000O7_A41RutChofer[0];
            n41RutChofer = T000O7_n41RutChofer[0];
            A42NombreChofer = T000O7_A42NombreChofer[0];
            n42NombreChofer = T000O7_n42NombreChofer[0];
            A44MntExe = T000O7_A44MntExe[0];
            n44MntExe = T000O7_n44MntExe[0];
            AssignAttri("", false, "A44MntExe", StringUtil.LTrimStr( (decimal)(A44MntExe), 18, 0));
            A45TasaIVA = T000O7_A45TasaIVA[0];
            n45TasaIVA = T000O7_n45TasaIVA[0];
            AssignAttri("", false, "A45TasaIVA", StringUtil.LTrimStr( (decimal)(A45TasaIVA), 5, 0));
            A69SiiUsrDealer = T000O7_A69SiiUsrDealer[0];
            n69SiiUsrDealer = T000O7_n69SiiUsrDealer[0];
            A610SiiCodeSignature = T000O7_A610SiiCodeSignature[0];
            n610SiiCodeSignature = T000O7_n610SiiCodeSignature[0];
            A68SiiUsrCross = T000O7_A68SiiUsrCross[0];
            n68SiiUsrCross = T000O7_n68SiiUsrCross[0];
            // Records the fetched key. btn_enter and btn_delete compare the current key against
            // these values to detect a key the user changed after fetching.
            Z1tbCountry = A1tbCountry;
            Z14TipoDTE = A14TipoDTE;
            Z15Folio = A15Folio;
            // The mode is switched to DSP while Load0O5 runs, then the saved mode is restored.
            // Loading therefore behaves as display-only whatever operation is in progress.
            sMode5 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            Load0O5( ) ;
            // A load error downgrades the fetch to not found, so later steps treat the key as
            // absent.
            if ( AnyError == 1 )
            {
               RcdFound5 = 0;
               InitializeNonKey0O5( ) ;
            }
            Gx_mode = sMode5;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            // On a miss, standaloneModal still runs in DSP mode, so its defaults apply to the
            // empty form.
            RcdFound5 = 0;
            InitializeNonKey0O5( ) ;
            sMode5 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            standaloneModal( ) ;
            Gx_mode = sMode5;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         pr_default.close(5);
      }

      /// <summary>
      /// Both branches are empty, so whatever GetKey0O5 finds, the full fetch by key always
      /// follows.
      /// </summary>
      protected void getEqualNoModal( )
      {
         GetKey0O5( ) ;
         if ( RcdFound5 == 0 )
         {
         }
         else
         {
         }
         getByPrimaryKey( ) ;
      }

      /// <summary>
      /// Moves to the next TipoDTE for the same country and Folio. Rows with a smaller TipoDTE are
      /// skipped, and the first remaining row is accepted only if its TipoDTE is strictly larger.
      /// For example, current 33 with rows 30 and 61 moves to 61. If the first remaining row equals
      /// the current TipoDTE or has another country or Folio, RcdFound5 stays 0.
      /// </summary>
      protected void move_next( )
      {
         RcdFound5 = 0;
         /* Using cursor T000O17 */
         pr_default.execute(12, new Object[] {A14TipoDTE, A1tbCountry, A15Folio});
         if ( (pr_default.getStatus(12) != 101) )
         {
            while ( (pr_default.getStatus(12) != 101) && ( T000O17_A14TipoDTE[0] < A14TipoDTE ) && ( StringUtil.StrCmp(T000O17_A1tbCountry[0], A1tbCountry) == 0 ) && ( T000O17_A15Folio[0] == A15Folio ) )
            {
               pr_default.readNext(12);
            }
            if ( (pr_default.getStatus(12) != 101) && ( T000O17_A14TipoDTE[0] > A14TipoDTE ) && ( StringUtil.StrCmp(T000O17_A1tbCountry[0], A1tbCountry) == 0 ) && ( T000O17_A15Folio[0] == A15Folio ) )
            {
               A14TipoDTE = T000O17_A14TipoDTE[0];
               AssignAttri("", false, "A14TipoDTE", StringUtil.LTrimStr( (decimal)(A14TipoDTE), 3, 0));
               RcdFound5 = 1;
            }
         }
         pr_default.close(12);
      }

      /// <summary>
      /// Mirrors move_next in the other direction. Rows with a larger TipoDTE are skipped, and a
      /// strictly smaller one is accepted; for example, current 33 with rows 61 and 30 moves to 30.
      /// </summary>
      protected void move_previous( )
      {
         RcdFound5 = 0;
         /* Using cursor T000O18 */
         pr_default.execute(13, new Object[] {A14TipoDTE, A1tbCountry, A15Folio});
         if ( (pr_default.getStatus(13) != 101) )
         {
            while ( (pr_default.getStatus(13) != 101) && ( T000O18_A14TipoDTE[0] > A14TipoDTE ) && ( StringUtil.StrCmp(T000O18_A1tbCountry[0], A1tbCountry) == 0 ) && ( T000O18_A15Folio[0] == A15Folio ) )
            {
               pr_default.readNext(13);
            }
            if ( (pr_default.getStatus(13) != 101) && ( T000O18_A14TipoDTE[0] < A14TipoDTE ) && ( StringUtil.StrCmp(T000O18_A1tbCountry[0], A1tbCountry) == 0 ) && ( T000O18_A15Folio[0] == A15Folio ) )
            {
               A14TipoDTE = T000O18_A14TipoDTE[0];
               AssignAttri("", false, "A14TipoDTE", StringUtil.LTrimStr( (decimal)(A14TipoDTE), 3, 0));
               RcdFound5 = 1;
            }
         }
         pr_default.close(13);
      }

      /// <summary>
      /// Decides between insert, update and delete using the mode, RcdFound5 from GetKey0O5, and
      /// whether the key differs from the Z snapshot. Before each write, the detail total, IVA and
      /// grand total are reset to their O values and marked non-null, so the values written come
      /// from O, not from the screen.
      /// </summary>
      protected void btn_enter( )
      {
         nKeyPressed = 1;
         GetKey0O5( ) ;
         if ( IsIns( )  )
         {
            A139TotalDetalle = O139TotalDetalle;
            n139TotalDetalle = false;
            AssignAttri("", false, "A139TotalDetalle", StringUtil.LTrimStr( (decimal)(A139TotalDetalle), 18, 0));
            A46IVA = O46IVA;
            n46IVA = false;
            AssignAttri("", false, "A46IVA", StringUtil.LTrimStr( (decimal)(A46IVA), 18, 0));
            A47MntTotal = O47MntTotal;
            n47MntTotal = false;
            AssignAttri("", false, "A47MntTotal", StringUtil.LTrimStr( (decimal)(A47MntTotal), 18, 0));
            GX_FocusControl = edtFchEmis_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            /* Insert record */
            Insert0O5( ) ;
            // After a failed insert the focus is cleared, so no field is highlighted for the
            // error.
            if ( AnyError == 1 )
            {
               GX_FocusControl = "";
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         else
         {
            if ( RcdFound5 == 1 )
            {
               // The record exists but the key no longer matches the last fetch. TipoDTE is
               // restored from the snapshot and the update is refused until the record is fetched
               // again.
               if ( ( StringUtil.StrCmp(A1tbCountry, Z1tbCountry) != 0 ) || ( A14TipoDTE != Z14TipoDTE ) || ( A15Folio != Z15Folio ) )
               {
                  A14TipoDTE = Z14TipoDTE;
                  AssignAttri("", false, "A14TipoDTE", StringUtil.LTrimStr( (decimal)(A14TipoDTE), 3, 0));
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "TBCOUNTRY");
                  AnyError = 1;
                  GX_FocusControl = edttbCountry_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
               else if ( IsDlt( )  )
               {
                  A139TotalDetalle = O139TotalDetalle;
                  n139TotalDetalle = false;
                  AssignAttri("", false, "A139TotalDetalle", StringUtil.LTrimStr( (decimal)(A139TotalDetalle), 18, 0));
                  A46IVA = O46IVA;
                  n46IVA = false;
                  AssignAttri("", false, "A46IVA", StringUtil.LTrimStr( (decimal)(A46IVA), 18, 0));
                  A47MntTotal = O47MntTotal;
                  n47MntTotal = false;
                  AssignAttri("", false, "A47MntTotal", StringUtil.LTrimStr( (decimal)(A47MntTotal), 18, 0));
                  delete( ) ;
                  AfterTrn( ) ;
                  GX_FocusControl = edtFchEmis_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
               else
               {
                  A139TotalDetalle = O139TotalDetalle;
                  n139TotalDetalle = false;
                  AssignAttri("", false, "A139TotalDetalle", StringUtil.LTrimStr( (decimal)(A139TotalDetalle), 18, 0));
                  A46IVA = O46IVA;
                  n46IVA = false;
                  AssignAttri("", false, "A46IVA", StringUtil.LTrimStr( (decimal)(A46IVA), 18, 0));
                  A47MntTotal = O47MntTotal;
                  n47MntTotal = false;
                  AssignAttri("", false, "A47MntTotal", StringUtil.LTrimStr( (decimal)(A47MntTotal), 18, 0));
                  /* Update record */
                  Update0O5( ) ;
                  GX_FocusControl = edtFchEmis_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
            }
            else
            {
               // The key does not exist and differs from the last fetch, so the change is taken as
               // a new record and inserted.
               if ( ( StringUtil.StrCmp(A1tbCountry, Z1tbCountry) != 0 ) || ( A14TipoDTE != Z14TipoDTE ) || ( A15Folio != Z15Folio ) )
               {
                  A139TotalDetalle = O139TotalDetalle;
                  n139TotalDetalle = false;
                  AssignAttri("", false, "A139TotalDetalle", StringUtil.LTrimStr( (decimal)(A139TotalDetalle), 18, 0));
                  A46IVA = O46IVA;
                  n46IVA = false;
                  AssignAttri("", false, "A46IVA", StringUtil.LTrimStr( (decimal)(A46IVA), 18, 0));
                  A47MntTotal = O47MntTotal;
                  n47MntTotal = false;
                  AssignAttri("", false, "A47MntTotal", StringUtil.LTrimStr( (decimal)(A47MntTotal), 18, 0));
                  GX_FocusControl = edtFchEmis_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  /* Insert record */
                  Insert0O5( ) ;
                  if ( AnyError == 1 )
                  {
                     GX_FocusControl = "";
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
               else
               {
                  // The key does not exist yet matches the last fetch. In UPD mode this means the
                  // record vanished after being read, so an error is reported instead of silently
                  // inserting.
                  if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "TBCOUNTRY");
                     AnyError = 1;
                     GX_FocusControl = edttbCountry_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
                  else
                  {
                     A139TotalDetalle = O139TotalDetalle;
                     n139TotalDetalle = false;
                     AssignAttri("", false, "A139TotalDetalle", StringUtil.LTrimStr( (decimal)(A139TotalDetalle), 18, 0));
                     A46IVA = O46IVA;
                     n46IVA = false;
                     AssignAttri("", false, "A46IVA", StringUtil.LTrimStr( (decimal)(A46IVA), 18, 0));
                     A47MntTotal = O47MntTotal;
                     n47MntTotal = false;
                     AssignAttri("", false, "A47MntTotal", StringUtil.LTrimStr( (decimal)(A47MntTotal), 18, 0));
                     GX_FocusControl = edtFchEmis_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     /* Insert record */
                     Insert0O5( ) ;
                     if ( AnyError == 1 )
                     {
                        GX_FocusControl = "";
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
         }
         AfterTrn( ) ;
         // Only a successful update or delete sets nUserReturn to 1; inserts and failed operations
         // leave it unchanged.
         if ( ( IsUpd( )  || IsDlt( ) ) && ( AnyError == 0 ) )
         {
            context.nUserReturn = 1;
         }
      }

      /// <summary>
      /// Deletes only when the current key matches the last fetched key. Otherwise it restores
      /// TipoDTE from the snapshot and reports that the record must be fetched first.
      /// </summary>
      protected void btn_delete( )
      {
         if ( ( StringUtil.StrCmp(A1tbCountry, Z1tbCountry) != 0 ) || ( A14TipoDTE != Z14TipoDTE ) || ( A15Folio != Z15Folio ) )
         {
            A14TipoDTE = Z14TipoDTE;
            AssignAttri("", false, "A14TipoDTE", StringUtil.LTrimStr( (decimal)(A14TipoDTE), 3, 0));
            GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "TBCOUNTRY");
            AnyError = 1;
            GX_FocusControl = edttbCountry_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         else
         {
            // As in btn_enter, the computed totals are reset to their O values before delete runs.
            A139TotalDetalle = O139TotalDetalle;
            n139TotalDetalle = false;
            AssignAttri("", false, "A139TotalDetalle", StringUtil.LTrimStr( (decimal)(A139TotalDetalle), 18, 0));
            A46IVA = O46IVA;
            n46IVA = false;
            AssignAttri("", false, "A46IVA", StringUtil.LTrimStr( (decimal)(A46IVA), 18, 0));
            A47MntTotal = O47MntTotal;
            n47MntTotal = false;
            AssignAttri("", false, "A47MntTotal", StringUtil.LTrimStr( (decimal)(A47MntTotal), 18, 0));
            delete( ) ;
            AfterTrn( ) ;
            GX_FocusControl = edtFchEmis_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // The block for a non-zero AnyError is empty, so errors are only visible through the
         // messages already added.
         if ( AnyError != 0 )
         {
         }
      }
   }
}
