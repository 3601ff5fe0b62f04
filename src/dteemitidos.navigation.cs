/*
 * Validates, loads and steps through one emitted-document record whose key is the triple
 * tbCountry, TipoDTE and Folio, and turns the form's Enter and Delete actions into insert, update
 * or delete calls. The methods share the screen attributes (A…), the key copies Z1tbCountry,
 * Z14TipoDTE and Z15Folio taken at load time, the found flag RcdFound5, the mode Gx_mode and the
 * error flag AnyError. Each database read goes through a numbered cursor on pr_default, and the
 * code treats status 101 as "no row". getByPrimaryKey fills the Z copies, and btn_enter and
 * btn_delete compare against them to detect a key edited since the record was read.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using System.Web.UI;
using System.Web.UI.WebControls;
using GeneXus.XML;
namespace GeneXus.Programs {
   public partial class dteemitidos : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Recomputes IVA, the detail total and MntTotal, then runs the foreign-key and field checks.
      /// Each failed check sets AnyError to 1 but does not stop the method, so every message is
      /// added to the list. Focus ends on the last failing field, because each check overwrites
      /// GX_FocusControl.
      /// </summary>
      protected void CheckExtendedTable135( )
      {
         // The flag starts at 0 and is set to 1 whenever a derived value below is recomputed.
         nIsDirty_5 = 0;
         Gx_BScreen = 1;
         AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         standaloneModal( ) ;
         // Derived values change only in insert or update mode; in any other mode IVA keeps its
         // loaded value. For type 33, MntNeto 1000 gives IVA round(190) = 190. Every other type
         // gets 0.
         if ( ( A14TipoDTE == 33 ) && (IsUpd() || IsIns()) )
         {
            nIsDirty_5 = 1;
            A46IVA = (long)(NumberUtil.Round( A43MntNeto*0.19m, 0));
            n46IVA = false;
            AssignAttri("", false, "A46IVA", StringUtil.LTrimStr( (decimal)(A46IVA), 18, 0));
         }
         else if ( ( A14TipoDTE != 33 ) && (IsUpd() || IsIns()) )
         {
            nIsDirty_5 = 1;
            A46IVA = 0;
            n46IVA = false;
            AssignAttri("", false, "A46IVA", StringUtil.LTrimStr( (decimal)(A46IVA), 18, 0));
         }
         /* Using cursor T00138 */
         pr_default.execute(6, new Object[] {A1tbCountry, n68SiiUsrCross, A68SiiUsrCross});
         // A missing row counts as an error only when both tbCountry and SiiUsrCross are non-blank
         // after right-trimming; if either is blank, there is no reference to check.
         if ( (pr_default.getStatus(6) == 101) )
         {
            if ( ! ( (String.IsNullOrEmpty(StringUtil.RTrim( A1tbCountry)) || String.IsNullOrEmpty(StringUtil.RTrim( A68SiiUsrCross))) ) )
            {
               GX_msglist.addItem("No existe 'Usr DTE'.", "ForeignKeyNotFound", 1, "SIIUSRCROSS");
               AnyError = 1;
               GX_FocusControl = edttbCountry_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         // The alias is copied from the cursor's first buffer row after the status check, whatever
         // that status was.
         A506SiiUsrALias = T00138_A506SiiUsrALias[0];
         n506SiiUsrALias = T00138_n506SiiUsrALias[0];
         pr_default.close(6);
         /* Using cursor T001310 */
         pr_default.execute(7, new Object[] {A1tbCountry, A14TipoDTE, A15Folio});
         // The detail total comes from cursor 7 for the current key. When that cursor returns no
         // row, the total is set to 0 and pushed to the client.
         if ( (pr_default.getStatus(7) != 101) )
         {
            A139TotalDetalle = T001310_A139TotalDetalle[0];
            n139TotalDetalle = T001310_n139TotalDetalle[0];
         }
         else
         {
            nIsDirty_5 = 1;
            A139TotalDetalle = 0;
            n139TotalDetalle = false;
            AssignAttri("", false, "A139TotalDetalle", StringUtil.LTrimStr( (decimal)(A139TotalDetalle), 18, 0));
         }
         pr_default.close(7);
         // The total is the detail total plus the 19% tax, rounded again here rather than taken
         // from A46IVA. For example, TotalDetalle 1000 and MntNeto 1000 give 1000 + 190 = 1190;
         // for other types the total is just TotalDetalle.
         if ( ( A14TipoDTE == 33 ) && (IsUpd() || IsIns()) )
         {
            nIsDirty_5 = 1;
            A47MntTotal = (long)(A139TotalDetalle+NumberUtil.Round( A43MntNeto*0.19m, 0));
            n47MntTotal = false;
            AssignAttri("", false, "A47MntTotal", StringUtil.LTrimStr( (decimal)(A47MntTotal), 18, 0));
         }
         else if ( ( A14TipoDTE != 33 ) && (IsUpd() || IsIns()) )
         {
            nIsDirty_5 = 1;
            A47MntTotal = A139TotalDetalle;
            n47MntTotal = false;
            AssignAttri("", false, "A47MntTotal", StringUtil.LTrimStr( (decimal)(A47MntTotal), 18, 0));
         }
         // Each required receiver field is tested after right-trimming, so a value made only of
         // spaces counts as empty.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( A31RutRecep)) )
         {
            GX_msglist.addItem("ERROR: Debe ingresar Rut formato 99999999-9", 1, "RUTRECEP");
            AnyError = 1;
            GX_FocusControl = edtRutRecep_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( A32RznSocRecep)) )
         {
            GX_msglist.addItem("ERROR: Debe ingresar Razon Social", 1, "RZNSOCRECEP");
            AnyError = 1;
            GX_FocusControl = edtRznSocRecep_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( A33GiroRecep)) )
         {
            GX_msglist.addItem("ERROR: Debe Ingresar Giro", 1, "GIRORECEP");
            AnyError = 1;
            GX_FocusControl = edtGiroRecep_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( A36DirRecep)) )
         {
            GX_msglist.addItem("ERROR: Debe Ingresar Direccion", 1, "DIRRECEP");
            AnyError = 1;
            GX_FocusControl = edtDirRecep_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( A37CmnaRecep)) )
         {
            GX_msglist.addItem("ERROR: Debe Ingresar Comuna", 1, "CMNARECEP");
            AnyError = 1;
            GX_FocusControl = edtCmnaRecep_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( A38CiudadRecep)) )
         {
            GX_msglist.addItem("ERROR: Debe Ingresar Ciudad", 1, "CIUDADRECEP");
            AnyError = 1;
            GX_FocusControl = edtCiudadRecep_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // A zero total is rejected for every document type except 52 and 61.
         if ( (0==A47MntTotal) && (A14TipoDTE != 52) && (A14TipoDTE != 61) )
         {
            GX_msglist.addItem("ERROR: Monto Total no puede ser cero", 1, "MNTTOTAL");
            AnyError = 1;
            GX_FocusControl = edtMntTotal_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // For user profile 3 the rule is the opposite: any non-zero total is rejected.
         if ( (0!=A47MntTotal) && ( AV17UsrPerfil == 3 ) )
         {
            GX_msglist.addItem("ERROR: Monto Total debe ser Cero", 1, "MNTTOTAL");
            AnyError = 1;
            GX_FocusControl = edtMntTotal_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
      }

      /// <summary>
      /// Releases cursors 6 and 7, the two that CheckExtendedTable135 opens.
      /// </summary>
      protected void CloseExtendedTableCursors135( )
      {
         pr_default.close(6);
         pr_default.close(7);
      }

      /// <summary>
      /// Intentionally empty; no controls are toggled here.
      /// </summary>
      protected void enableDisable( )
      {
      }

      /// <summary>
      /// Answers a client lookup by writing a JSON-style array to the response. A found row yields
      /// [["alias"]], and a missing row yields [["alias"],101], so the client can tell the two
      /// apart. The same foreign-key message as in CheckExtendedTable135 is raised when both key
      /// parts are non-blank.
      /// </summary>
      protected void gxLoad_41( String A1tbCountry ,
                                String A68SiiUsrCross )
      {
         /* Using cursor T001313 */
         pr_default.execute(9, new Object[] {A1tbCountry, n68SiiUsrCross, A68SiiUsrCross});
         if ( (pr_default.getStatus(9) == 101) )
         {
            if ( ! ( (String.IsNullOrEmpty(StringUtil.RTrim( A1tbCountry)) || String.IsNullOrEmpty(StringUtil.RTrim( A68SiiUsrCross))) ) )
            {
               GX_msglist.addItem("No existe 'Usr DTE'.", "ForeignKeyNotFound", 1, "SIIUSRCROSS");
               AnyError = 1;
               GX_FocusControl = edttbCountry_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         A506SiiUsrALias = T001313_A506SiiUsrALias[0];
         n506SiiUsrALias = T001313_n506SiiUsrALias[0];
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[");
         // The alias is right-trimmed and escaped for a JavaScript string before it is quoted.
         AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A506SiiUsrALias))+"\""+"]");
         if ( (pr_default.getStatus(9) == 101) )
         {
            AddString( ","+"101");
         }
         AddString( "]") ;
         pr_default.close(9);
      }

      /// <summary>
      /// Returns the detail total for the given key in the same array shape as gxLoad_41. The total
      /// is written as 0 when no row exists, and the trailing 101 still marks that case.
      /// </summary>
      protected void gxLoad_42( String A1tbCountry ,
                                short A14TipoDTE ,
                                long A15Folio )
      {
         /* Using cursor T001315 */
         pr_default.execute(10, new Object[] {A1tbCountry, A14TipoDTE, A15Folio});
         if ( (pr_default.getStatus(10) != 101) )
         {
            A139TotalDetalle = T001315_A139TotalDetalle[0];
            n139TotalDetalle = T001315_n139TotalDetalle[0];
         }
         else
         {
            A139TotalDetalle = 0;
            n139TotalDetalle = false;
            AssignAttri("", false, "A139TotalDetalle", StringUtil.LTrimStr( (decimal)(A139TotalDetalle), 18, 0));
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[");
         // The number is formatted with up to 18 digits, no decimals and "." as the decimal
         // separator, then left-trimmed, so 1190 is sent as "1190".
         AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A139TotalDetalle), 18, 0, ".", "")))+"\""+"]");
         if ( (pr_default.getStatus(10) == 101) )
         {
            AddString( ","+"101");
         }
         AddString( "]") ;
         pr_default.close(10);
      }

      /// <summary>
      /// Only checks whether a row with the current key exists and records the answer in RcdFound5;
      /// it loads no columns.
      /// </summary>
      protected void GetKey135( )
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
      /// Reads the full row for the current key into the screen attributes.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor T00137 */
         pr_default.execute(5, new Object[] {A1tbCountry, A14TipoDTE, A15Folio});
         // Besides the status, the returned TipoDTE and Folio must equal the requested ones before
         // the row is accepted.
         if ( (pr_default.getStatus(5) != 101) && ( T00137_A14TipoDTE[0] == A14TipoDTE ) && ( T00137_A15Folio[0] == A15Folio ) )
         {
            // ZM135 is called with 40 before the columns are copied; in the found branch RcdFound5
            // is then set to 1.
            ZM135( 40) ;
            RcdFound5 = 1;
            A67SiiEstado = T00137_A67SiiEstado[0];
            n67SiiEstado = T00137_n67SiiEstado[0];
            A45TasaIVA = T00137_A45TasaIVA[0];
            n45TasaIVA = T00137_n45TasaIVA[0];
            AssignAttri("", false, "A45TasaIVA", StringUtil.LTrimStr( (decimal)(A45TasaIVA), 5, 0));
            A46IVA = T00137_A46IVA[0];
            n46IVA = T00137_n46IVA[0];
            AssignAttri("", false, "A46IVA", StringUtil.LTrimStr( (decimal)(A46IVA), 18, 0));
            A47MntTotal = T00137_A47MntTotal[0];
            n47MntTotal = T00137_n47MntTotal[0];
            AssignAttri("", false, "A47MntTotal", StringUtil.LTrimStr( (decimal)(A47MntTotal), 18, 0));
            A16FchEmis = T00137_A16FchEmis[0];
            n16FchEmis = T00137_n16FchEmis[0];
            AssignAttri("", false, "A16FchEmis", context.localUtil.Format(A16FchEmis, "99/99/9999"));
            A17TipoDespacho = T00137_A17TipoDespacho[0];
            n17TipoDespacho = T00137_n17TipoDespacho[0];
            A18IndTraslado = T00137_A18IndTraslado[0];
            n18IndTraslado = T00137_n18IndTraslado[0];
            A19IndServicio = T00137_A19IndServicio[0];
            n19IndServicio = T00137_n19IndServicio[0];
            A20FmaPago = T00137_A20FmaPago[0];
            n20FmaPago = T00137_n20FmaPago[0];
            AssignAttri("", false, "A20FmaPago", StringUtil.Str( (decimal)(A20FmaPago), 1, 0));
            A21RutEmisor = T00137_A21RutEmisor[0];
            n21RutEmisor = T00137_n21RutEmisor[0];
            AssignAttri("", false, "A21RutEmisor", A21RutEmisor);
            A22RznSocEmis = T00137_A22RznSocEmis[0];
            n22RznSocEmis = T00137_n22RznSocEmis[0];
            AssignAttri("", false, "A22RznSocEmis", A22RznSocEmis);
            A23GiroEmis = T00137_A23GiroEmis[0];
            n23GiroEmis = T00137_n23GiroEmis[0];
            AssignAttri("", false, "A23GiroEmis", A23GiroEmis);
            A24ActEco = T00137_A24ActEco[0];
            n24ActEco = T00137_n24ActEco[0];
            A25DirOrigen = T00137_A25DirOrigen[0];
            n25DirOrigen = T00137_n25DirOrigen[0];
            AssignAttri("", false, "A25DirOrigen", A25DirOrigen);
            A26CmnaOrigen = T00137_A26CmnaOrigen[0];
            n26CmnaOrigen = T00137_n26CmnaOrigen[0];
            AssignAttri("", false, "A26CmnaOrigen", A26CmnaOrigen);
            A27CiudadOrigen = T00137_A27CiudadOrigen[0];
            n27CiudadOrigen = T00137_n27CiudadOrigen[0];
            AssignAttri("", false, "A27CiudadOrigen", A27CiudadOrigen);
            A28FolioInterno = T00137_A28FolioInterno[0];
            n28FolioInterno = T00137_n28FolioInterno[0];
            AssignAttri("", false, "A28FolioInterno", StringUtil.LTrimStr( (decimal)(A28FolioInterno), 10, 0));
            A29MontoEnLetras = T00137_A29MontoEnLetras[0];
            n29MontoEnLetras = T00137_n29MontoEnLetras[0];
            AssignAttri("", false, "A29MontoEnLetras", A29MontoEnLetras);
            A30Vendedor = T00137_A30Vendedor[0];
            n30Vendedor = T00137_n30Vendedor[0];
            AssignAttri("", false, "A30Vendedor", A30Vendedor);
            A31RutRecep = T00137_A31RutRecep[0];
            n31RutRecep = T00137_n31RutRecep[0];
            AssignAttri("", false, "A31RutRecep", A31RutRecep);
            A32RznSocRecep = T00137_A32RznSocRecep[0];
            n32RznSocRecep = T00137_n32RznSocRecep[0];
            AssignAttri("", false, "A32RznSocRecep", A32RznSocRecep);
            A33GiroRecep = T00137_A33GiroRecep[0];
            n33GiroRecep = T00137_n33GiroRecep[0];
            AssignAttri("", false, "A33GiroRecep", A33GiroRecep);
            A34Contacto = T00137_A34Contacto[0];
            n34Contacto = T00137_n34Contacto[0];
            AssignAttri("", false, "A34Contacto", A34Contacto);
            A35CorreoRecep = T00137_A35CorreoRecep[0];
            n35CorreoRecep = T00137_n35CorreoRecep[0];
            A36DirRecep = T00137_A36DirRecep[0];
            n36DirRecep = T00137_n36DirRecep[0];
            AssignAttri("", false, "A36DirRecep", A36DirRecep);
            A37CmnaRecep = T00137_A37CmnaRecep[0];
            n37CmnaRecep = T00137_n37CmnaRecep[0];
            AssignAttri("", false, "A37CmnaRecep", A37CmnaRecep);
            A38CiudadRecep = T00137_A38CiudadRecep[0];
            n38CiudadRecep = T00137_n38CiudadRecep[0];
            AssignAttri("", false, "A38CiudadRecep", A38CiudadRecep);
            A39Patente = T00137_A39Patente[0];
            n39Patente = T00137_n39Patente[0];
            A40RutTrans = T00137_A40RutTrans[0];
            n40RutTrans = T00137_n40RutTrans[0];
            A41RutChofer = T00137_A41RutChofer[0];
            n41RutChofer = T00137_n41RutChofer[0];
            A42NombreChofer = T00137_A42NombreChofer[0];
            n42NombreChofer = T00137_n42NombreChofer[0];
            A43MntNeto = T00137_A43MntNeto[0];
            n43MntNeto = T00137_n43MntNeto[0];
            AssignAttri("", false, "A43MntNeto", StringUtil.LTrimStr( (decimal)(A43MntNeto), 18, 0));
            A44MntExe = T00137_A44MntExe[0];
            n44MntExe = T00137_n44MntExe[0];
            AssignAttri("", false, "A44MntExe", StringUtil.LTrimStr( (decimal)(A44MntExe), 18, 0));
            A69SiiUsrDealer = T00137_A69SiiUsrDealer[0];
            n69SiiUsrDealer = T00137_n69SiiUsrDealer[0];
            A610SiiCodeSignature = T00137_A610SiiCodeSignature[0];
            n610SiiCodeSignature = T00137_n610SiiCodeSignature[0];
            A1tbCountry = T00137_A1tbCountry[0];
            AssignAttri("", false, "A1tbCountry", A1tbCountry);
            A68SiiUsrCross = T00137_A68SiiUsrCross[0];
            n68SiiUsrCross = T00137_n68SiiUsrCross[0];
            // The loaded key is saved in the Z fields. btn_enter and btn_delete later compare the
            // form's key against these values to detect edits made after loading.
            Z1tbCountry = A1tbCountry;
            Z14TipoDTE = A14TipoDTE;
            Z15Folio = A15Folio;
            // Load135 runs in display mode, and the caller's mode is restored afterwards in both
            // outcomes.
            sMode5 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            Load135( ) ;
            // If loading raised any error, the record is treated as not found and the non-key
            // fields are cleared.
            if ( AnyError == 1 )
            {
               RcdFound5 = 0;
               InitializeNonKey135( ) ;
            }
            Gx_mode = sMode5;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            // When there is no matching row, non-key fields are reset and standaloneModal runs in
            // display mode, so defaults are computed as for viewing; then the original mode is
            // restored.
            RcdFound5 = 0;
            InitializeNonKey135( ) ;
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
      /// GetKey135 runs first, but getByPrimaryKey sets RcdFound5 again from its own read, so the
      /// final flag reflects the full load.
      /// </summary>
      protected void getEqualNoModal( )
      {
         GetKey135( ) ;
         getByPrimaryKey( ) ;
      }

      /// <summary>
      /// Looks for the record whose tbCountry follows the current one while TipoDTE and Folio stay
      /// fixed. It changes only A1tbCountry and RcdFound5, so the caller must reload the rest of
      /// the record.
      /// </summary>
      protected void move_next( )
      {
         RcdFound5 = 0;
         /* Using cursor T001317 */
         pr_default.execute(12, new Object[] {A1tbCountry, A14TipoDTE, A15Folio});
         if ( (pr_default.getStatus(12) != 101) )
         {
            // Rows that sort before the current country under the same TipoDTE and Folio are
            // skipped. The loop stops at the first row that fails any of these conditions.
            while ( (pr_default.getStatus(12) != 101) && ( StringUtil.StrCmp(T001317_A1tbCountry[0], A1tbCountry) < 0 ) && ( T001317_A14TipoDTE[0] == A14TipoDTE ) && ( T001317_A15Folio[0] == A15Folio ) )
            {
               pr_default.readNext(12);
            }
            // That stopping row is accepted only if its country is strictly greater and its
            // TipoDTE and Folio still match; otherwise RcdFound5 stays 0 and the key is unchanged.
            if ( (pr_default.getStatus(12) != 101) && ( StringUtil.StrCmp(T001317_A1tbCountry[0], A1tbCountry) > 0 ) && ( T001317_A14TipoDTE[0] == A14TipoDTE ) && ( T001317_A15Folio[0] == A15Folio ) )
            {
               A1tbCountry = T001317_A1tbCountry[0];
               AssignAttri("", false, "A1tbCountry", A1tbCountry);
               RcdFound5 = 1;
            }
         }
         pr_default.close(12);
      }

      /// <summary>
      /// Mirror of move_next: it looks for the preceding tbCountry under the same TipoDTE and
      /// Folio, and only A1tbCountry and RcdFound5 change.
      /// </summary>
      protected void move_previous( )
      {
         RcdFound5 = 0;
         /* Using cursor T001318 */
         pr_default.execute(13, new Object[] {A1tbCountry, A14TipoDTE, A15Folio});
         if ( (pr_default.getStatus(13) != 101) )
         {
            // Rows whose country sorts after the current one are skipped; the stopping row is then
            // accepted only if it sorts strictly before.
            while ( (pr_default.getStatus(13) != 101) && ( StringUtil.StrCmp(T001318_A1tbCountry[0], A1tbCountry) > 0 ) && ( T001318_A14TipoDTE[0] == A14TipoDTE ) && ( T001318_A15Folio[0] == A15Folio ) )
            {
               pr_default.readNext(13);
            }
            if ( (pr_default.getStatus(13) != 101) && ( StringUtil.StrCmp(T001318_A1tbCountry[0], A1tbCountry) < 0 ) && ( T001318_A14TipoDTE[0] == A14TipoDTE ) && ( T001318_A15Folio[0] == A15Folio ) )
            {
               A1tbCountry = T001318_A1tbCountry[0];
               AssignAttri("", false, "A1tbCountry", A1tbCountry);
               RcdFound5 = 1;
            }
         }
         pr_default.close(13);
      }

      /// <summary>
      /// Chooses the operation for Enter from the mode, whether the key exists, and whether the key
      /// was edited since loading. Every insert, update or delete path first restores TotalDetalle
      /// from O139TotalDetalle.
      /// </summary>
      protected void btn_enter( )
      {
         nKeyPressed = 1;
         GetKey135( ) ;
         // In insert mode, an insert is attempted whatever GetKey135 found. On error, focus is
         // cleared.
         if ( IsIns( ) )
         {
            /* Insert record */
            A139TotalDetalle = O139TotalDetalle;
            n139TotalDetalle = false;
            AssignAttri("", false, "A139TotalDetalle", StringUtil.LTrimStr( (decimal)(A139TotalDetalle), 18, 0));
            GX_FocusControl = edttbCountry_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            Insert135( ) ;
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
               // The record exists but the form's key differs from the key that was loaded. The
               // country is put back to the loaded value and the operation is refused with
               // GXM_getbeforeupd.
               if ( ( StringUtil.StrCmp(A1tbCountry, Z1tbCountry) != 0 || A14TipoDTE != Z14TipoDTE || A15Folio != Z15Folio ) )
               {
                  A1tbCountry = Z1tbCountry;
                  AssignAttri("", false, "A1tbCountry", A1tbCountry);
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "TBCOUNTRY");
                  AnyError = 1;
                  GX_FocusControl = edttbCountry_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
               else
               {
                  /* Update record */
                  if ( IsDlt( ) )
                  {
                     A139TotalDetalle = O139TotalDetalle;
                     n139TotalDetalle = false;
                     AssignAttri("", false, "A139TotalDetalle", StringUtil.LTrimStr( (decimal)(A139TotalDetalle), 18, 0));
                     delete( ) ;
                     AfterTrn( ) ;
                     GX_FocusControl = edttbCountry_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
                  else
                  {
                     A139TotalDetalle = O139TotalDetalle;
                     n139TotalDetalle = false;
                     AssignAttri("", false, "A139TotalDetalle", StringUtil.LTrimStr( (decimal)(A139TotalDetalle), 18, 0));
                     Update135( ) ;
                     GX_FocusControl = edttbCountry_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
            }
            else
            {
               // No row exists for the form's key and the key differs from the loaded one, so the
               // entry is treated as a new record and inserted.
               if ( ( StringUtil.StrCmp(A1tbCountry, Z1tbCountry) != 0 || A14TipoDTE != Z14TipoDTE || A15Folio != Z15Folio ) )
               {
                  A139TotalDetalle = O139TotalDetalle;
                  n139TotalDetalle = false;
                  AssignAttri("", false, "A139TotalDetalle", StringUtil.LTrimStr( (decimal)(A139TotalDetalle), 18, 0));
                  GX_FocusControl = edttbCountry_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  Insert135( ) ;
                  if ( AnyError == 1 )
                  {
                     GX_FocusControl = "";
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
               else
               {
                  // The key is unchanged but the row is gone. In update mode this is reported as a
                  // deleted record (GXM_recdeleted) instead of being re-inserted; in other modes
                  // the record is inserted.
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
                     GX_FocusControl = edttbCountry_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     /* Record does not exist. */
                     Insert135( ) ;
                     if ( AnyError == 1 )
                     {
                        GX_FocusControl = "";
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
         }
         // AfterTrn runs on every path through this method, including the error paths.
         AfterTrn( ) ;
         // nUserReturn is set to 1 only in insert, update or delete mode, and only when no step
         // raised an error.
         if ( IsIns( ) || IsUpd( ) || IsDlt( ) )
         {
            if ( AnyError == 0 )
            {
               context.nUserReturn = 1;
            }
         }
      }

      /// <summary>
      /// Deleting requires the form's key to equal the key loaded into the Z fields. If any part
      /// differs, the country is restored and GXM_getbeforedlt is reported. Otherwise TotalDetalle
      /// is restored from O139TotalDetalle, then the record is deleted and AfterTrn runs.
      /// </summary>
      protected void btn_delete( )
      {
         if ( ( StringUtil.StrCmp(A1tbCountry, Z1tbCountry) != 0 || A14TipoDTE != Z14TipoDTE || A15Folio != Z15Folio ) )
         {
            A1tbCountry = Z1tbCountry;
            AssignAttri("", false, "A1tbCountry", A1tbCountry);
            GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "TBCOUNTRY");
            AnyError = 1;
            GX_FocusControl = edttbCountry_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         else
         {
            /* Delete record */
            A139TotalDetalle = O139TotalDetalle;
            n139TotalDetalle = false;
            AssignAttri("", false, "A139TotalDetalle", StringUtil.LTrimStr( (decimal)(A139TotalDetalle), 18, 0));
            delete( ) ;
            AfterTrn( ) ;
            GX_FocusControl = edttbCountry_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
      }
   }
}
