/*
 * Loads the dtecompras transaction page's state at startup and decides, from the request method,
 * whether it is handling a posted form or a first display. standaloneStartup runs
 * standaloneStartupServer first, then disable_std_buttons, enableDisable and Process, so the later
 * steps work on the fields it has set. On a POST, the server method does several things: it
 * rebuilds the old (Z), current (A) and null-flag (n) values from hidden inputs and edit controls,
 * checks one date and two number ranges, and checks two hashes of protected values with a key
 * taken from the session cookie, answering 403 on a mismatch. For any other method it settles the
 * mode and key fields and looks up the record; in viewer mode it takes the keys from request
 * parameters and forces display mode. AnyError, Gx_mode and the A, Z and n fields are the state
 * all of these steps share.
 */
using System;
using System.Drawing.Imaging;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   public partial class dtecompras : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// The order is fixed: the server-side load comes first, so the button, enable/disable and
      /// Process steps run against the mode and field values it set. These calls run even when
      /// standaloneStartupServer returned early on a failed hash check; in that case AnyError and
      /// GxWebError are both 1 when they run.
      /// </summary>
      protected void standaloneStartup( )
      {
         standaloneStartupServer( ) ;
         disable_std_buttons( ) ;
         enableDisable( ) ;
         Process( ) ;
      }

      /// <summary>
      /// Splits on the HTTP method. A POST restores the whole record from the form and checks its
      /// integrity, and any other method prepares the page for viewing. standaloneNotModal is
      /// called on both paths unless AnyError is already set at the top or a hash check fails. Date
      /// and range errors set AnyError to 1 and add a message to GX_msglist without stopping, so
      /// several can be reported in one pass.
      /// </summary>
      protected void standaloneStartupServer( )
      {
         // wbGlbDoneStart is 0 only while E111K2 runs, and 1 for every step after it, including
         // assign_properties_default.
         context.wbGlbDoneStart = 0;
         E111K2( ) ;
         context.wbGlbDoneStart = 1;
         assign_properties_default( ) ;
         // If E111K2 or assign_properties_default left AnyError non-zero, nothing below runs: no
         // form value is read and no record is looked up.
         if ( AnyError == 0 )
         {
            // StrCmp is an exact comparison, so only the method text POST takes this branch; every
            // other method, GET included, goes to the display branch below.
            if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
            {
               // Z fields hold the values the page carried when it was rendered, posted back in
               // hidden inputs named after them. Numbers are parsed with CToN and then cast. The
               // cast from decimal drops any fraction, so 12.9 becomes 12. It throws
               // OverflowException when the number does not fit the target type, for example 40000
               // into a short.
               Z1tbCountry = cgiGet( "Z1tbCountry");
               Z14TipoDTE = (short)(context.localUtil.CToN( cgiGet( "Z14TipoDTE"), ",", "."));
               Z15Folio = (long)(context.localUtil.CToN( cgiGet( "Z15Folio"), ",", "."));
               Z18IndTraslado = (short)(context.localUtil.CToN( cgiGet( "Z18IndTraslado"), ",", "."));
               Z43MntNeto = (long)(context.localUtil.CToN( cgiGet( "Z43MntNeto"), ",", "."));
               // Each n flag marks its attribute as null. It is true when the number is 0, when
               // the text is empty after trailing blanks are removed, or when the date is
               // DateTime.MinValue. Here the flags test the A field as it stands before the edit
               // controls are read further down, not the Z value just parsed.
               n43MntNeto = ((0==A43MntNeto) ? true : false);
               Z46IVA = (long)(context.localUtil.CToN( cgiGet( "Z46IVA"), ",", "."));
               n46IVA = ((0==A46IVA) ? true : false);
               Z811RetMonto = (long)(context.localUtil.CToN( cgiGet( "Z811RetMonto"), ",", "."));
               n811RetMonto = ((0==A811RetMonto) ? true : false);
               Z47MntTotal = (long)(context.localUtil.CToN( cgiGet( "Z47MntTotal"), ",", "."));
               n47MntTotal = ((0==A47MntTotal) ? true : false);
               Z38CiudadRecep = cgiGet( "Z38CiudadRecep");
               // Because RTrim runs before IsNullOrEmpty, an all-blank value such as three spaces
               // counts as null. Any non-blank character, even followed by trailing spaces, keeps
               // the flag false.
               n38CiudadRecep = (String.IsNullOrEmpty(StringUtil.RTrim( A38CiudadRecep)) ? true : false);
               Z37CmnaRecep = cgiGet( "Z37CmnaRecep");
               n37CmnaRecep = (String.IsNullOrEmpty(StringUtil.RTrim( A37CmnaRecep)) ? true : false);
               Z36DirRecep = cgiGet( "Z36DirRecep");
               n36DirRecep = (String.IsNullOrEmpty(StringUtil.RTrim( A36DirRecep)) ? true : false);
               Z33GiroRecep = cgiGet( "Z33GiroRecep");
               n33GiroRecep = (String.IsNullOrEmpty(StringUtil.RTrim( A33GiroRecep)) ? true : false);
               Z32RznSocRecep = cgiGet( "Z32RznSocRecep");
               n32RznSocRecep = (String.IsNullOrEmpty(StringUtil.RTrim( A32RznSocRecep)) ? true : false);
               Z31RutRecep = cgiGet( "Z31RutRecep");
               n31RutRecep = (String.IsNullOrEmpty(StringUtil.RTrim( A31RutRecep)) ? true : false);
               Z34Contacto = cgiGet( "Z34Contacto");
               n34Contacto = (String.IsNullOrEmpty(StringUtil.RTrim( A34Contacto)) ? true : false);
               // Hidden dates are converted with CToD using format 0. The visible FchEmis control
               // further down uses format 2 and is validated before conversion.
               Z16FchEmis = context.localUtil.CToD( cgiGet( "Z16FchEmis"), 0);
               n16FchEmis = ((DateTime.MinValue==A16FchEmis) ? true : false);
               Z17TipoDespacho = (short)(context.localUtil.CToN( cgiGet( "Z17TipoDespacho"), ",", "."));
               Z19IndServicio = (short)(context.localUtil.CToN( cgiGet( "Z19IndServicio"), ",", "."));
               Z20FmaPago = (short)(context.localUtil.CToN( cgiGet( "Z20FmaPago"), ",", "."));
               Z21RutEmisor = cgiGet( "Z21RutEmisor");
               n21RutEmisor = (String.IsNullOrEmpty(StringUtil.RTrim( A21RutEmisor)) ? true : false);
               Z22RznSocEmis = cgiGet( "Z22RznSocEmis");
               n22RznSocEmis = (String.IsNullOrEmpty(StringUtil.RTrim( A22RznSocEmis)) ? true : false);
               Z23GiroEmis = cgiGet( "Z23GiroEmis");
               n23GiroEmis = (String.IsNullOrEmpty(StringUtil.RTrim( A23GiroEmis)) ? true : false);
               Z24ActEco = (int)(context.localUtil.CToN( cgiGet( "Z24ActEco"), ",", "."));
               n24ActEco = ((0==A24ActEco) ? true : false);
               Z25DirOrigen = cgiGet( "Z25DirOrigen");
               n25DirOrigen = (String.IsNullOrEmpty(StringUtil.RTrim( A25DirOrigen)) ? true : false);
               Z26CmnaOrigen = cgiGet( "Z26CmnaOrigen");
               n26CmnaOrigen = (String.IsNullOrEmpty(StringUtil.RTrim( A26CmnaOrigen)) ? true : false);
               Z27CiudadOrigen = cgiGet( "Z27CiudadOrigen");
               n27CiudadOrigen = (String.IsNullOrEmpty(StringUtil.RTrim( A27CiudadOrigen)) ? true : false);
               Z28FolioInterno = (long)(context.localUtil.CToN( cgiGet( "Z28FolioInterno"), ",", "."));
               n28FolioInterno = ((0==A28FolioInterno) ? true : false);
               Z29MontoEnLetras = cgiGet( "Z29MontoEnLetras");
               n29MontoEnLetras = (String.IsNullOrEmpty(StringUtil.RTrim( A29MontoEnLetras)) ? true : false);
               Z30Vendedor = cgiGet( "Z30Vendedor");
               n30Vendedor = (String.IsNullOrEmpty(StringUtil.RTrim( A30Vendedor)) ? true : false);
               Z35CorreoRecep = cgiGet( "Z35CorreoRecep");
               n35CorreoRecep = (String.IsNullOrEmpty(StringUtil.RTrim( A35CorreoRecep)) ? true : false);
               Z39Patente = cgiGet( "Z39Patente");
               n39Patente = (String.IsNullOrEmpty(StringUtil.RTrim( A39Patente)) ? true : false);
               Z40RutTrans = cgiGet( "Z40RutTrans");
               n40RutTrans = (String.IsNullOrEmpty(StringUtil.RTrim( A40RutTrans)) ? true : false);
               Z41RutChofer = cgiGet( "Z41RutChofer");
               n41RutChofer = (String.IsNullOrEmpty(StringUtil.RTrim( A41RutChofer)) ? true : false);
               Z42NombreChofer = cgiGet( "Z42NombreChofer");
               n42NombreChofer = (String.IsNullOrEmpty(StringUtil.RTrim( A42NombreChofer)) ? true : false);
               Z44MntExe = (long)(context.localUtil.CToN( cgiGet( "Z44MntExe"), ",", "."));
               n44MntExe = ((0==A44MntExe) ? true : false);
               Z45TasaIVA = (int)(context.localUtil.CToN( cgiGet( "Z45TasaIVA"), ",", "."));
               n45TasaIVA = ((0==A45TasaIVA) ? true : false);
               Z810RetPorc = (short)(context.localUtil.CToN( cgiGet( "Z810RetPorc"), ",", "."));
               n810RetPorc = ((0==A810RetPorc) ? true : false);
               // SiiEstado, CuentaCodigo and CuentaCecos get no n flag from their Z values.
               Z67SiiEstado = cgiGet( "Z67SiiEstado");
               Z69SiiUsrDealer = cgiGet( "Z69SiiUsrDealer");
               n69SiiUsrDealer = (String.IsNullOrEmpty(StringUtil.RTrim( A69SiiUsrDealer)) ? true : false);
               Z339FechaEmision = context.localUtil.CToD( cgiGet( "Z339FechaEmision"), 0);
               n339FechaEmision = ((DateTime.MinValue==A339FechaEmision) ? true : false);
               Z463DirDest = cgiGet( "Z463DirDest");
               n463DirDest = (String.IsNullOrEmpty(StringUtil.RTrim( A463DirDest)) ? true : false);
               Z464CmnaDest = cgiGet( "Z464CmnaDest");
               n464CmnaDest = (String.IsNullOrEmpty(StringUtil.RTrim( A464CmnaDest)) ? true : false);
               Z465CiudadDest = cgiGet( "Z465CiudadDest");
               n465CiudadDest = (String.IsNullOrEmpty(StringUtil.RTrim( A465CiudadDest)) ? true : false);
               Z466GuiaChasis = cgiGet( "Z466GuiaChasis");
               n466GuiaChasis = (String.IsNullOrEmpty(StringUtil.RTrim( A466GuiaChasis)) ? true : false);
               Z505FolioGDMasivo = (int)(context.localUtil.CToN( cgiGet( "Z505FolioGDMasivo"), ",", "."));
               n505FolioGDMasivo = ((0==A505FolioGDMasivo) ? true : false);
               Z610SiiCodeSignature = (short)(context.localUtil.CToN( cgiGet( "Z610SiiCodeSignature"), ",", "."));
               n610SiiCodeSignature = ((0==A610SiiCodeSignature) ? true : false);
               Z68SiiUsrCross = cgiGet( "Z68SiiUsrCross");
               n68SiiUsrCross = (String.IsNullOrEmpty(StringUtil.RTrim( A68SiiUsrCross)) ? true : false);
               Z698ClienteAcreedor = cgiGet( "Z698ClienteAcreedor");
               n698ClienteAcreedor = (String.IsNullOrEmpty(StringUtil.RTrim( A698ClienteAcreedor)) ? true : false);
               Z776CuentaCodigo = cgiGet( "Z776CuentaCodigo");
               Z779CuentaCecos = cgiGet( "Z779CuentaCecos");
               // Each A field seeded here from its Z hidden input is read again further down from
               // its own hidden input, such as IndTraslado from INDTRASLADO and SiiUsrCross from
               // SIIUSRCROSS. That later read is the value that stays. The n flags for
               // IndTraslado, TipoDespacho, IndServicio and SiiEstado are set to false here and
               // never recomputed, so a zero or blank value still counts as not null. The other
               // flags are recomputed after the second read.
               A18IndTraslado = (short)(context.localUtil.CToN( cgiGet( "Z18IndTraslado"), ",", "."));
               n18IndTraslado = false;
               A32RznSocRecep = cgiGet( "Z32RznSocRecep");
               n32RznSocRecep = false;
               n32RznSocRecep = (String.IsNullOrEmpty(StringUtil.RTrim( A32RznSocRecep)) ? true : false);
               A31RutRecep = cgiGet( "Z31RutRecep");
               n31RutRecep = false;
               n31RutRecep = (String.IsNullOrEmpty(StringUtil.RTrim( A31RutRecep)) ? true : false);
               A17TipoDespacho = (short)(context.localUtil.CToN( cgiGet( "Z17TipoDespacho"), ",", "."));
               n17TipoDespacho = false;
               A19IndServicio = (short)(context.localUtil.CToN( cgiGet( "Z19IndServicio"), ",", "."));
               n19IndServicio = false;
               A24ActEco = (int)(context.localUtil.CToN( cgiGet( "Z24ActEco"), ",", "."));
               n24ActEco = false;
               n24ActEco = ((0==A24ActEco) ? true : false);
               A28FolioInterno = (long)(context.localUtil.CToN( cgiGet( "Z28FolioInterno"), ",", "."));
               n28FolioInterno = false;
               n28FolioInterno = ((0==A28FolioInterno) ? true : false);
               A29MontoEnLetras = cgiGet( "Z29MontoEnLetras");
               n29MontoEnLetras = false;
               n29MontoEnLetras = (String.IsNullOrEmpty(StringUtil.RTrim( A29MontoEnLetras)) ? true : false);
               A35CorreoRecep = cgiGet( "Z35CorreoRecep");
               n35CorreoRecep = false;
               n35CorreoRecep = (String.IsNullOrEmpty(StringUtil.RTrim( A35CorreoRecep)) ? true : false);
               A39Patente = cgiGet( "Z39Patente");
               n39Patente = false;
               n39Patente = (String.IsNullOrEmpty(StringUtil.RTrim( A39Patente)) ? true : false);
               A40RutTrans = cgiGet( "Z40RutTrans");
               n40RutTrans = false;
               n40RutTrans = (String.IsNullOrEmpty(StringUtil.RTrim( A40RutTrans)) ? true : false);
               A41RutChofer = cgiGet( "Z41RutChofer");
               n41RutChofer = false;
               n41RutChofer = (String.IsNullOrEmpty(StringUtil.RTrim( A41RutChofer)) ? true : false);
               A42NombreChofer = cgiGet( "Z42NombreChofer");
               n42NombreChofer = false;
               n42NombreChofer = (String.IsNullOrEmpty(StringUtil.RTrim( A42NombreChofer)) ? true : false);
               A67SiiEstado = cgiGet( "Z67SiiEstado");
               n67SiiEstado = false;
               A69SiiUsrDealer = cgiGet( "Z69SiiUsrDealer");
               n69SiiUsrDealer = false;
               n69SiiUsrDealer = (String.IsNullOrEmpty(StringUtil.RTrim( A69SiiUsrDealer)) ? true : false);
               A339FechaEmision = context.localUtil.CToD( cgiGet( "Z339FechaEmision"), 0);
               n339FechaEmision = false;
               n339FechaEmision = ((DateTime.MinValue==A339FechaEmision) ? true : false);
               A463DirDest = cgiGet( "Z463DirDest");
               n463DirDest = false;
               n463DirDest = (String.IsNullOrEmpty(StringUtil.RTrim( A463DirDest)) ? true : false);
               A464CmnaDest = cgiGet( "Z464CmnaDest");
               n464CmnaDest = false;
               n464CmnaDest = (String.IsNullOrEmpty(StringUtil.RTrim( A464CmnaDest)) ? true : false);
               A465CiudadDest = cgiGet( "Z465CiudadDest");
               n465CiudadDest = false;
               n465CiudadDest = (String.IsNullOrEmpty(StringUtil.RTrim( A465CiudadDest)) ? true : false);
               A466GuiaChasis = cgiGet( "Z466GuiaChasis");
               n466GuiaChasis = false;
               n466GuiaChasis = (String.IsNullOrEmpty(StringUtil.RTrim( A466GuiaChasis)) ? true : false);
               A505FolioGDMasivo = (int)(context.localUtil.CToN( cgiGet( "Z505FolioGDMasivo"), ",", "."));
               n505FolioGDMasivo = false;
               n505FolioGDMasivo = ((0==A505FolioGDMasivo) ? true : false);
               A610SiiCodeSignature = (short)(context.localUtil.CToN( cgiGet( "Z610SiiCodeSignature"), ",", "."));
               n610SiiCodeSignature = false;
               n610SiiCodeSignature = ((0==A610SiiCodeSignature) ? true : false);
               A68SiiUsrCross = cgiGet( "Z68SiiUsrCross");
               n68SiiUsrCross = false;
               n68SiiUsrCross = (String.IsNullOrEmpty(StringUtil.RTrim( A68SiiUsrCross)) ? true : false);
               // O-prefixed fields carry the previous TotalDetalle and TotalLineas. The current
               // A139TotalDetalle and A340TotalLineas are read separately, from TOTALDETALLE and
               // TOTALLINEAS, below.
               O139TotalDetalle = (long)(context.localUtil.CToN( cgiGet( "O139TotalDetalle"), ",", "."));
               O340TotalLineas = (short)(context.localUtil.CToN( cgiGet( "O340TotalLineas"), ",", "."));
               // Gx_mode comes back from the hidden Mode input. Through the INS comparison below,
               // it decides whether the hash checks apply regardless of the keys. It is also one
               // of the hashed values, so a mode altered in the form changes the text checked
               // against hsh.
               IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."));
               IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."));
               Gx_mode = cgiGet( "Mode");
               nRC_GXsfl_201 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_201"), ",", "."));
               A812TotalDocto = (long)(context.localUtil.CToN( cgiGet( "TOTALDOCTO"), ",", "."));
               // AV-prefixed values are the page's own variables, posted back. AV8TipoDte and
               // AV7Folio are also what the non-POST branch copies into the key fields A14TipoDTE
               // and A15Folio.
               AV18tbCountry = cgiGet( "vTBCOUNTRY");
               AV8TipoDte = (short)(context.localUtil.CToN( cgiGet( "vTIPODTE"), ",", "."));
               AV21usrCod = cgiGet( "vUSRCOD");
               // This read of SiiUsrCross replaces the Z seed. It is the value added to the first
               // hash with the @! picture.
               A68SiiUsrCross = cgiGet( "SIIUSRCROSS");
               n68SiiUsrCross = (String.IsNullOrEmpty(StringUtil.RTrim( A68SiiUsrCross)) ? true : false);
               AV7Folio = (long)(context.localUtil.CToN( cgiGet( "vFOLIO"), ",", "."));
               Gx_BScreen = (short)(context.localUtil.CToN( cgiGet( "vGXBSCREEN"), ",", "."));
               A17TipoDespacho = (short)(context.localUtil.CToN( cgiGet( "TIPODESPACHO"), ",", "."));
               A18IndTraslado = (short)(context.localUtil.CToN( cgiGet( "INDTRASLADO"), ",", "."));
               A139TotalDetalle = (long)(context.localUtil.CToN( cgiGet( "TOTALDETALLE"), ",", "."));
               // Client fields arrive from hidden inputs, and their n flags are set to false
               // whatever they contain. The receiver fields read between them, RznSocRecep and
               // RutRecep, instead take their flags from the blank test.
               A819ClienteCiudad = cgiGet( "CLIENTECIUDAD");
               n819ClienteCiudad = false;
               A818ClienteCmna = cgiGet( "CLIENTECMNA");
               n818ClienteCmna = false;
               A699ClienteDireccion = cgiGet( "CLIENTEDIRECCION");
               n699ClienteDireccion = false;
               A815ClienteGiro = cgiGet( "CLIENTEGIRO");
               n815ClienteGiro = false;
               A701ClienteNombre = cgiGet( "CLIENTENOMBRE");
               n701ClienteNombre = false;
               A32RznSocRecep = cgiGet( "RZNSOCRECEP");
               n32RznSocRecep = (String.IsNullOrEmpty(StringUtil.RTrim( A32RznSocRecep)) ? true : false);
               A814ClienteRut = cgiGet( "CLIENTERUT");
               n814ClienteRut = false;
               A31RutRecep = cgiGet( "RUTRECEP");
               n31RutRecep = (String.IsNullOrEmpty(StringUtil.RTrim( A31RutRecep)) ? true : false);
               A820ClienteTelefono = cgiGet( "CLIENTETELEFONO");
               n820ClienteTelefono = false;
               // A610SiiCodeSignature is parsed as a short, and a zero value sets its n flag. The
               // same value goes into the first hash with the two-position Z9 picture.
               A610SiiCodeSignature = (short)(context.localUtil.CToN( cgiGet( "SIICODESIGNATURE"), ",", "."));
               n610SiiCodeSignature = ((0==A610SiiCodeSignature) ? true : false);
               A340TotalLineas = (short)(context.localUtil.CToN( cgiGet( "TOTALLINEAS"), ",", "."));
               AV22RutRecep = cgiGet( "vRUTRECEP");
               A19IndServicio = (short)(context.localUtil.CToN( cgiGet( "INDSERVICIO"), ",", "."));
               A24ActEco = (int)(context.localUtil.CToN( cgiGet( "ACTECO"), ",", "."));
               n24ActEco = ((0==A24ActEco) ? true : false);
               A28FolioInterno = (long)(context.localUtil.CToN( cgiGet( "FOLIOINTERNO"), ",", "."));
               n28FolioInterno = ((0==A28FolioInterno) ? true : false);
               A29MontoEnLetras = cgiGet( "MONTOENLETRAS");
               n29MontoEnLetras = (String.IsNullOrEmpty(StringUtil.RTrim( A29MontoEnLetras)) ? true : false);
               A35CorreoRecep = cgiGet( "CORREORECEP");
               n35CorreoRecep = (String.IsNullOrEmpty(StringUtil.RTrim( A35CorreoRecep)) ? true : false);
               A39Patente = cgiGet( "PATENTE");
               n39Patente = (String.IsNullOrEmpty(StringUtil.RTrim( A39Patente)) ? true : false);
               A40RutTrans = cgiGet( "RUTTRANS");
               n40RutTrans = (String.IsNullOrEmpty(StringUtil.RTrim( A40RutTrans)) ? true : false);
               A41RutChofer = cgiGet( "RUTCHOFER");
               n41RutChofer = (String.IsNullOrEmpty(StringUtil.RTrim( A41RutChofer)) ? true : false);
               A42NombreChofer = cgiGet( "NOMBRECHOFER");
               n42NombreChofer = (String.IsNullOrEmpty(StringUtil.RTrim( A42NombreChofer)) ? true : false);
               A67SiiEstado = cgiGet( "SIIESTADO");
               A69SiiUsrDealer = cgiGet( "SIIUSRDEALER");
               n69SiiUsrDealer = (String.IsNullOrEmpty(StringUtil.RTrim( A69SiiUsrDealer)) ? true : false);
               A339FechaEmision = context.localUtil.CToD( cgiGet( "FECHAEMISION"), 0);
               n339FechaEmision = (DateTime.MinValue==A339FechaEmision);
               A463DirDest = cgiGet( "DIRDEST");
               n463DirDest = (String.IsNullOrEmpty(StringUtil.RTrim( A463DirDest)) ? true : false);
               A464CmnaDest = cgiGet( "CMNADEST");
               n464CmnaDest = (String.IsNullOrEmpty(StringUtil.RTrim( A464CmnaDest)) ? true : false);
               A465CiudadDest = cgiGet( "CIUDADDEST");
               n465CiudadDest = (String.IsNullOrEmpty(StringUtil.RTrim( A465CiudadDest)) ? true : false);
               A466GuiaChasis = cgiGet( "GUIACHASIS");
               n466GuiaChasis = (String.IsNullOrEmpty(StringUtil.RTrim( A466GuiaChasis)) ? true : false);
               A505FolioGDMasivo = (int)(context.localUtil.CToN( cgiGet( "FOLIOGDMASIVO"), ",", "."));
               n505FolioGDMasivo = ((0==A505FolioGDMasivo) ? true : false);
               // ClientePais and tbFabrikat follow the client pattern: the n flag is false
               // whatever they contain. MontoItemLinea has no n flag at all, while IndExe and
               // UnmdItem are flagged as null when 0 or blank.
               A744ClientePais = cgiGet( "CLIENTEPAIS");
               n744ClientePais = false;
               A736tbFabrikat = cgiGet( "TBFABRIKAT");
               n736tbFabrikat = false;
               A813MontoItemLinea = (long)(context.localUtil.CToN( cgiGet( "MONTOITEMLINEA"), ",", "."));
               A50IndExe = (short)(context.localUtil.CToN( cgiGet( "INDEXE"), ",", "."));
               n50IndExe = false;
               n50IndExe = ((0==A50IndExe) ? true : false);
               A52UnmdItem = cgiGet( "UNMDITEM");
               n52UnmdItem = false;
               n52UnmdItem = (String.IsNullOrEmpty(StringUtil.RTrim( A52UnmdItem)) ? true : false);
               // From here the values come from the visible edit controls, looked up by their
               // internal names. tbCountry is upper-cased on read, so a typed cl becomes CL. That
               // upper-cased value is what the hash condition compares with Z1tbCountry. Each read
               // is followed by AssignAttri with the attribute name and its value.
               A1tbCountry = StringUtil.Upper( cgiGet( edttbCountry_Internalname));
               AssignAttri("", false, "A1tbCountry", A1tbCountry);
               A22RznSocEmis = cgiGet( edtRznSocEmis_Internalname);
               n22RznSocEmis = false;
               AssignAttri("", false, "A22RznSocEmis", A22RznSocEmis);
               A23GiroEmis = cgiGet( edtGiroEmis_Internalname);
               n23GiroEmis = false;
               AssignAttri("", false, "A23GiroEmis", A23GiroEmis);
               A25DirOrigen = cgiGet( edtDirOrigen_Internalname);
               n25DirOrigen = false;
               AssignAttri("", false, "A25DirOrigen", A25DirOrigen);
               A26CmnaOrigen = cgiGet( edtCmnaOrigen_Internalname);
               n26CmnaOrigen = false;
               AssignAttri("", false, "A26CmnaOrigen", A26CmnaOrigen);
               A27CiudadOrigen = cgiGet( edtCiudadOrigen_Internalname);
               n27CiudadOrigen = false;
               AssignAttri("", false, "A27CiudadOrigen", A27CiudadOrigen);
               A21RutEmisor = cgiGet( edtRutEmisor_Internalname);
               n21RutEmisor = false;
               AssignAttri("", false, "A21RutEmisor", A21RutEmisor);
               // Combo boxes get their Name and CurrentValue set to the posted text before the
               // attribute is parsed. NumberUtil.Val reads the text with . as the decimal
               // separator, and the result is cast to short. A posted 33 gives TipoDTE 33, passed
               // on through LTrimStr with length 3.
               cmbTipoDTE.Name = cmbTipoDTE_Internalname;
               cmbTipoDTE.CurrentValue = cgiGet( cmbTipoDTE_Internalname);
               A14TipoDTE = (short)(NumberUtil.Val( cgiGet( cmbTipoDTE_Internalname), "."));
               AssignAttri("", false, "A14TipoDTE", StringUtil.LTrimStr( (decimal)(A14TipoDTE), 3, 0));
               // Folio is parsed without a range test. Together with tbCountry and TipoDTE, it is
               // compared with its Z value to decide whether the hash checks apply.
               A15Folio = (long)(context.localUtil.CToN( cgiGet( edtFolio_Internalname), ",", "."));
               AssignAttri("", false, "A15Folio", StringUtil.LTrimStr( (decimal)(A15Folio), 10, 0));
               // When VCDate returns 0, the FchEmis text is not accepted as a date under format 2.
               // The error path queues GXM_faildate against FCHEMIS, sets AnyError and wbErr,
               // moves focus to the field and stores DateTime.MinValue. Processing carries on, so
               // the remaining fields and the hash checks are still evaluated.
               if ( context.localUtil.VCDate( cgiGet( edtFchEmis_Internalname), 2) == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fch Emis"}), 1, "FCHEMIS");
                  AnyError = 1;
                  GX_FocusControl = edtFchEmis_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A16FchEmis = DateTime.MinValue;
                  n16FchEmis = false;
                  AssignAttri("", false, "A16FchEmis", context.localUtil.Format(A16FchEmis, "99/99/9999"));
               }
               else
               {
                  A16FchEmis = context.localUtil.CToD( cgiGet( edtFchEmis_Internalname), 2);
                  n16FchEmis = false;
                  AssignAttri("", false, "A16FchEmis", context.localUtil.Format(A16FchEmis, "99/99/9999"));
               }
               // This recomputes the flag whichever branch ran. A rejected date left
               // DateTime.MinValue, so n16FchEmis ends true; a valid date leaves it false.
               n16FchEmis = ((DateTime.MinValue==A16FchEmis) ? true : false);
               // The dynamic combo for ClienteAcreedor is handled like the other combos, but its
               // value stays text. Its null flag is set to false for the assignment and then
               // recomputed from the blank test.
               dynClienteAcreedor.Name = dynClienteAcreedor_Internalname;
               dynClienteAcreedor.CurrentValue = cgiGet( dynClienteAcreedor_Internalname);
               A698ClienteAcreedor = cgiGet( dynClienteAcreedor_Internalname);
               n698ClienteAcreedor = false;
               AssignAttri("", false, "A698ClienteAcreedor", A698ClienteAcreedor);
               n698ClienteAcreedor = (String.IsNullOrEmpty(StringUtil.RTrim( A698ClienteAcreedor)) ? true : false);
               A36DirRecep = cgiGet( edtDirRecep_Internalname);
               n36DirRecep = false;
               AssignAttri("", false, "A36DirRecep", A36DirRecep);
               A33GiroRecep = cgiGet( edtGiroRecep_Internalname);
               n33GiroRecep = false;
               AssignAttri("", false, "A33GiroRecep", A33GiroRecep);
               A30Vendedor = cgiGet( edtVendedor_Internalname);
               n30Vendedor = false;
               AssignAttri("", false, "A30Vendedor", A30Vendedor);
               n30Vendedor = (String.IsNullOrEmpty(StringUtil.RTrim( A30Vendedor)) ? true : false);
               A37CmnaRecep = cgiGet( edtCmnaRecep_Internalname);
               n37CmnaRecep = false;
               AssignAttri("", false, "A37CmnaRecep", A37CmnaRecep);
               A38CiudadRecep = cgiGet( edtCiudadRecep_Internalname);
               n38CiudadRecep = false;
               AssignAttri("", false, "A38CiudadRecep", A38CiudadRecep);
               A34Contacto = cgiGet( edtContacto_Internalname);
               n34Contacto = false;
               AssignAttri("", false, "A34Contacto", A34Contacto);
               // FmaPago is passed on through Str at width 1. Unlike TasaIVA, its n flag stays
               // false even when the value is 0.
               cmbFmaPago.Name = cmbFmaPago_Internalname;
               cmbFmaPago.CurrentValue = cgiGet( cmbFmaPago_Internalname);
               A20FmaPago = (short)(NumberUtil.Val( cgiGet( cmbFmaPago_Internalname), "."));
               n20FmaPago = false;
               AssignAttri("", false, "A20FmaPago", StringUtil.Str( (decimal)(A20FmaPago), 1, 0));
               A776CuentaCodigo = cgiGet( edtCuentaCodigo_Internalname);
               n776CuentaCodigo = false;
               AssignAttri("", false, "A776CuentaCodigo", A776CuentaCodigo);
               A778CuentaNombre = cgiGet( edtCuentaNombre_Internalname);
               n778CuentaNombre = false;
               AssignAttri("", false, "A778CuentaNombre", A778CuentaNombre);
               A779CuentaCecos = cgiGet( edtCuentaCecos_Internalname);
               n779CuentaCecos = false;
               AssignAttri("", false, "A779CuentaCecos", A779CuentaCecos);
               // MntNeto, IVA, RetMonto and MntTotal are parsed without the range test that MntExe
               // and RetPorc get. Their n flags are set to false here and are not recomputed, even
               // when the value is 0.
               A43MntNeto = (long)(context.localUtil.CToN( cgiGet( edtMntNeto_Internalname), ",", "."));
               n43MntNeto = false;
               AssignAttri("", false, "A43MntNeto", StringUtil.LTrimStr( (decimal)(A43MntNeto), 18, 0));
               // The range check parses the control text again and accepts 0 through
               // 999999999999999999, the largest 18-digit value, which fits in a long. A value
               // outside the range, for example -5, queues GXM_badnum for MNTEXE, sets AnyError
               // and wbErr, moves focus and stores 0. The n44MntExe flag recomputed below then
               // becomes true.
               if ( ( context.localUtil.CToN( cgiGet( edtMntExe_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtMntExe_Internalname), ",", ".") > Convert.ToDecimal( 999999999999999999L )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "MNTEXE");
                  AnyError = 1;
                  GX_FocusControl = edtMntExe_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A44MntExe = 0;
                  n44MntExe = false;
                  AssignAttri("", false, "A44MntExe", StringUtil.LTrimStr( (decimal)(A44MntExe), 18, 0));
               }
               else
               {
                  A44MntExe = (long)(context.localUtil.CToN( cgiGet( edtMntExe_Internalname), ",", "."));
                  n44MntExe = false;
                  AssignAttri("", false, "A44MntExe", StringUtil.LTrimStr( (decimal)(A44MntExe), 18, 0));
               }
               n44MntExe = ((0==A44MntExe) ? true : false);
               // TasaIVA is parsed as an int from the combo text, passed on with length 5, and
               // treated as null when it is 0.
               cmbTasaIVA.Name = cmbTasaIVA_Internalname;
               cmbTasaIVA.CurrentValue = cgiGet( cmbTasaIVA_Internalname);
               A45TasaIVA = (int)(NumberUtil.Val( cgiGet( cmbTasaIVA_Internalname), "."));
               n45TasaIVA = false;
               AssignAttri("", false, "A45TasaIVA", StringUtil.LTrimStr( (decimal)(A45TasaIVA), 5, 0));
               n45TasaIVA = ((0==A45TasaIVA) ? true : false);
               A46IVA = (long)(context.localUtil.CToN( cgiGet( edtIVA_Internalname), ",", "."));
               n46IVA = false;
               AssignAttri("", false, "A46IVA", StringUtil.LTrimStr( (decimal)(A46IVA), 18, 0));
               // RetPorc must lie between 0 and 99, matching its two-digit display. A posted 150
               // fails: GXM_badnum is queued for RETPORC, AnyError and wbErr are set, and the
               // value becomes 0, which then makes n810RetPorc true.
               if ( ( context.localUtil.CToN( cgiGet( edtRetPorc_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtRetPorc_Internalname), ",", ".") > Convert.ToDecimal( 99 )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "RETPORC");
                  AnyError = 1;
                  GX_FocusControl = edtRetPorc_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A810RetPorc = 0;
                  n810RetPorc = false;
                  AssignAttri("", false, "A810RetPorc", StringUtil.LTrimStr( (decimal)(A810RetPorc), 2, 0));
               }
               else
               {
                  A810RetPorc = (short)(context.localUtil.CToN( cgiGet( edtRetPorc_Internalname), ",", "."));
                  n810RetPorc = false;
                  AssignAttri("", false, "A810RetPorc", StringUtil.LTrimStr( (decimal)(A810RetPorc), 2, 0));
               }
               n810RetPorc = ((0==A810RetPorc) ? true : false);
               // There is no range test here. A number beyond the range of long makes the
               // decimal-to-long cast throw OverflowException instead of adding a message.
               A811RetMonto = (long)(context.localUtil.CToN( cgiGet( edtRetMonto_Internalname), ",", "."));
               n811RetMonto = false;
               AssignAttri("", false, "A811RetMonto", StringUtil.LTrimStr( (decimal)(A811RetMonto), 18, 0));
               A47MntTotal = (long)(context.localUtil.CToN( cgiGet( edtMntTotal_Internalname), ",", "."));
               n47MntTotal = false;
               AssignAttri("", false, "A47MntTotal", StringUtil.LTrimStr( (decimal)(A47MntTotal), 18, 0));
               // The key for both hash checks comes from decrypting the GX_SESSION_ID cookie with
               // the server key; hsh and hsh2 are both checked with this GXKey.
               GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
               // forbiddenHiddens collects the values the client must not change, in a fixed order
               // that starts with a salt entry. Its ToString text is checked against the posted
               // hsh. Adding, removing, reordering or reformatting an entry changes that text, so
               // every post fails unless the hash sent to the page is built the same way.
               forbiddenHiddens = new GXProperties();
               forbiddenHiddens.Add("hshsalt", "hshDTECompras");
               // The emitter fields are read once more from their edit controls and added to the
               // hash as trimmed text with an empty picture.
               A22RznSocEmis = cgiGet( edtRznSocEmis_Internalname);
               n22RznSocEmis = false;
               AssignAttri("", false, "A22RznSocEmis", A22RznSocEmis);
               forbiddenHiddens.Add("RznSocEmis", StringUtil.RTrim( context.localUtil.Format( A22RznSocEmis, "")));
               A23GiroEmis = cgiGet( edtGiroEmis_Internalname);
               n23GiroEmis = false;
               AssignAttri("", false, "A23GiroEmis", A23GiroEmis);
               forbiddenHiddens.Add("GiroEmis", StringUtil.RTrim( context.localUtil.Format( A23GiroEmis, "")));
               A25DirOrigen = cgiGet( edtDirOrigen_Internalname);
               n25DirOrigen = false;
               AssignAttri("", false, "A25DirOrigen", A25DirOrigen);
               forbiddenHiddens.Add("DirOrigen", StringUtil.RTrim( context.localUtil.Format( A25DirOrigen, "")));
               A26CmnaOrigen = cgiGet( edtCmnaOrigen_Internalname);
               n26CmnaOrigen = false;
               AssignAttri("", false, "A26CmnaOrigen", A26CmnaOrigen);
               forbiddenHiddens.Add("CmnaOrigen", StringUtil.RTrim( context.localUtil.Format( A26CmnaOrigen, "")));
               A27CiudadOrigen = cgiGet( edtCiudadOrigen_Internalname);
               n27CiudadOrigen = false;
               AssignAttri("", false, "A27CiudadOrigen", A27CiudadOrigen);
               forbiddenHiddens.Add("CiudadOrigen", StringUtil.RTrim( context.localUtil.Format( A27CiudadOrigen, "")));
               A21RutEmisor = cgiGet( edtRutEmisor_Internalname);
               n21RutEmisor = false;
               AssignAttri("", false, "A21RutEmisor", A21RutEmisor);
               forbiddenHiddens.Add("RutEmisor", StringUtil.RTrim( context.localUtil.Format( A21RutEmisor, "")));
               // Numbers are added through pictures rather than plain text. ZZZZZZZZZ9 gives ten
               // positions with leading zeros blanked, so Folio 42 becomes eight spaces followed
               // by 42. No RTrim is applied to the numeric entries.
               A15Folio = (long)(context.localUtil.CToN( cgiGet( edtFolio_Internalname), ",", "."));
               AssignAttri("", false, "A15Folio", StringUtil.LTrimStr( (decimal)(A15Folio), 10, 0));
               forbiddenHiddens.Add("Folio", context.localUtil.Format( (decimal)(A15Folio), "ZZZZZZZZZ9"));
               // Gx_mode and SiiUsrCross use the @! picture (upper case), TipoDespacho and
               // IndServicio a single 9, and FechaEmision 99/99/9999.
               forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
               forbiddenHiddens.Add("SiiUsrCross", StringUtil.RTrim( context.localUtil.Format( A68SiiUsrCross, "@!")));
               forbiddenHiddens.Add("TipoDespacho", context.localUtil.Format( (decimal)(A17TipoDespacho), "9"));
               forbiddenHiddens.Add("IndServicio", context.localUtil.Format( (decimal)(A19IndServicio), "9"));
               forbiddenHiddens.Add("ActEco", context.localUtil.Format( (decimal)(A24ActEco), "ZZZZZ9"));
               forbiddenHiddens.Add("FolioInterno", context.localUtil.Format( (decimal)(A28FolioInterno), "ZZZZZZZZZ9"));
               forbiddenHiddens.Add("MontoEnLetras", StringUtil.RTrim( context.localUtil.Format( A29MontoEnLetras, "")));
               forbiddenHiddens.Add("CorreoRecep", StringUtil.RTrim( context.localUtil.Format( A35CorreoRecep, "")));
               forbiddenHiddens.Add("Patente", StringUtil.RTrim( context.localUtil.Format( A39Patente, "")));
               forbiddenHiddens.Add("RutTrans", StringUtil.RTrim( context.localUtil.Format( A40RutTrans, "")));
               forbiddenHiddens.Add("RutChofer", StringUtil.RTrim( context.localUtil.Format( A41RutChofer, "")));
               forbiddenHiddens.Add("NombreChofer", StringUtil.RTrim( context.localUtil.Format( A42NombreChofer, "")));
               forbiddenHiddens.Add("SiiEstado", StringUtil.RTrim( context.localUtil.Format( A67SiiEstado, "")));
               forbiddenHiddens.Add("SiiUsrDealer", StringUtil.RTrim( context.localUtil.Format( A69SiiUsrDealer, "")));
               forbiddenHiddens.Add("FechaEmision", context.localUtil.Format(A339FechaEmision, "99/99/9999"));
               forbiddenHiddens.Add("DirDest", StringUtil.RTrim( context.localUtil.Format( A463DirDest, "")));
               forbiddenHiddens.Add("CmnaDest", StringUtil.RTrim( context.localUtil.Format( A464CmnaDest, "")));
               forbiddenHiddens.Add("CiudadDest", StringUtil.RTrim( context.localUtil.Format( A465CiudadDest, "")));
               forbiddenHiddens.Add("GuiaChasis", StringUtil.RTrim( context.localUtil.Format( A466GuiaChasis, "")));
               forbiddenHiddens.Add("FolioGDMasivo", context.localUtil.Format( (decimal)(A505FolioGDMasivo), "ZZZZZZZ9"));
               forbiddenHiddens.Add("SiiCodeSignature", context.localUtil.Format( (decimal)(A610SiiCodeSignature), "Z9"));
               // hsh is the hash posted with the form for the forbiddenHiddens values.
               hsh = cgiGet( "hsh");
               // The check applies when the three key fields tbCountry, TipoDTE and Folio still
               // equal their Z values, or in INS mode whatever the keys are. If a key differs in
               // another mode, the check is skipped: with Z15Folio 100, A15Folio 101 and mode UPD,
               // the condition is false and no 403 is sent. A failure logs the values as JSON,
               // sets GxWebError and AnyError, writes a 403 status with a short HTML body and
               // returns before standaloneNotModal.
               if ( ( ( ( StringUtil.StrCmp(A1tbCountry, Z1tbCountry) == 0 ) && ( A14TipoDTE == Z14TipoDTE ) && ( A15Folio == Z15Folio ) ) || ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) ) && ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
               {
                  GXUtil.WriteLogError("dtecompras:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
                  GxWebError = 1;
                  context.HttpContext.Response.StatusDescription = 403.ToString();
                  context.HttpContext.Response.StatusCode = 403;
                  context.WriteHtmlText( "<title>403 Forbidden</title>");
                  context.WriteHtmlText( "<h1>403 Forbidden</h1>");
                  context.WriteHtmlText( "<p /><hr />");
                  GXUtil.WriteLog("send_http_error_code "+403.ToString());
                  AnyError = 1;
                  return  ;
               }
               // The second hash covers values that are protected only in some modes. In UPD or
               // DLT, TipoDTE is read again from its combo and added with the ZZ9 picture. In any
               // other mode the collection stays empty, and hsh2 is checked against the text of an
               // empty set.
               forbiddenHiddens2 = new GXProperties();
               if ( IsUpd() || IsDlt() )
               {
                  A14TipoDTE = (short)(NumberUtil.Val( cgiGet( cmbTipoDTE_Internalname), "."));
                  AssignAttri("", false, "A14TipoDTE", StringUtil.LTrimStr( (decimal)(A14TipoDTE), 3, 0));
                  forbiddenHiddens2.Add("TipoDTE", context.localUtil.Format( (decimal)(A14TipoDTE), "ZZ9"));
               }
               hsh2 = cgiGet( "hsh2");
               // This uses the same key-or-INS condition as the first check, applied to hsh2. A
               // failure is logged as CondSecurityCheckFailed and ends the request the same way:
               // status 403, AnyError set and an early return.
               if ( ( ( ( StringUtil.StrCmp(A1tbCountry, Z1tbCountry) == 0 ) && ( A14TipoDTE == Z14TipoDTE ) && ( A15Folio == Z15Folio ) ) || ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) ) && ! GXUtil.CheckEncryptedHash( forbiddenHiddens2.ToString(), hsh2, GXKey) )
               {
                  GXUtil.WriteLogError("dtecompras:[ CondSecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens2.ToJSonString());
                  GxWebError = 1;
                  context.HttpContext.Response.StatusDescription = 403.ToString();
                  context.HttpContext.Response.StatusCode = 403;
                  context.WriteHtmlText( "<title>403 Forbidden</title>");
                  context.WriteHtmlText( "<h1>403 Forbidden</h1>");
                  context.WriteHtmlText( "<p /><hr />");
                  GXUtil.WriteLog("send_http_error_code "+403.ToString());
                  AnyError = 1;
                  return  ;
               }
               // This is reached only when both checks passed or were skipped. Date and range
               // errors found above do not prevent this call.
               standaloneNotModal( ) ;
            }
            else
            {
               // On the non-POST path, standaloneNotModal runs first. Then gxfirstwebparm chooses
               // between the normal view and the viewer.
               standaloneNotModal( ) ;
               if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
               {
                  // In display mode, Gx_mode is set to UPD while the two key-defaulting blocks run
                  // and is then restored from sMode5, so the page is back in DSP afterwards. Each
                  // block copies AV8TipoDte or AV7Folio into its key field only when IsUpd() and
                  // IsDlt() are both false.
                  if ( IsDsp( ) )
                  {
                     sMode5 = Gx_mode;
                     Gx_mode = "UPD";
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                     if ( ( ! IsUpd() && ! IsDlt() ) )
                     {
                        A14TipoDTE = AV8TipoDte;
                        AssignAttri("", false, "A14TipoDTE", StringUtil.LTrimStr( (decimal)(A14TipoDTE), 3, 0));
                     }
                     if ( ( ! IsUpd() && ! IsDlt() ) )
                     {
                        A15Folio = AV7Folio;
                        AssignAttri("", false, "A15Folio", StringUtil.LTrimStr( (decimal)(A15Folio), 10, 0));
                     }
                     Gx_mode = sMode5;
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                  }
                  // standaloneModal runs before the lookup. Outside INS mode the record is fetched
                  // with getByPrimaryKey. When RcdFound5 is 1 and the mode is DLT, CONFIRM_1K0
                  // runs, and if AnyError is still 0 afterwards, focus goes to the Enter button.
                  standaloneModal( ) ;
                  if ( ! IsIns( ) )
                  {
                     getByPrimaryKey( ) ;
                     if ( RcdFound5 == 1 )
                     {
                        if ( IsDlt() )
                        {
                           CONFIRM_1K0( ) ;
                           if ( AnyError == 0 )
                           {
                              GX_FocusControl = bttBtn_enter_Internalname;
                              AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                           }
                        }
                     }
                     else
                     {
                        // Any RcdFound5 other than 1 queues GXM_noinsert against TBCOUNTRY, sets
                        // AnyError and moves focus to the tbCountry field.
                        GX_msglist.addItem(context.GetMessage( "GXM_noinsert", ""), 1, "TBCOUNTRY");
                        AnyError = 1;
                        GX_FocusControl = edttbCountry_Internalname;
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
               else
               {
                  // Viewer requests always end in DSP mode. The three key values come from the
                  // request parameters tbCountry, TipoDTE and Folio, with the numbers parsed by
                  // NumberUtil.Val. getEqualNoModal is called once they are in place.
                  Gx_mode = "DSP";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  A1tbCountry = GetPar( "tbCountry");
                  AssignAttri("", false, "A1tbCountry", A1tbCountry);
                  A14TipoDTE = (short)(NumberUtil.Val( GetPar( "TipoDTE"), "."));
                  AssignAttri("", false, "A14TipoDTE", StringUtil.LTrimStr( (decimal)(A14TipoDTE), 3, 0));
                  A15Folio = (long)(NumberUtil.Val( GetPar( "Folio"), "."));
                  AssignAttri("", false, "A15Folio", StringUtil.LTrimStr( (decimal)(A15Folio), 10, 0));
                  getEqualNoModal( ) ;
                  // The same defaulting from AV8TipoDte and AV7Folio as in the normal view runs
                  // here, after the lookup and under the same IsUpd and IsDlt test.
                  if ( ( ! IsUpd() && ! IsDlt() ) )
                  {
                     A14TipoDTE = AV8TipoDte;
                     AssignAttri("", false, "A14TipoDTE", StringUtil.LTrimStr( (decimal)(A14TipoDTE), 3, 0));
                  }
                  if ( ( ! IsUpd() && ! IsDlt() ) )
                  {
                     A15Folio = AV7Folio;
                     AssignAttri("", false, "A15Folio", StringUtil.LTrimStr( (decimal)(A15Folio), 10, 0));
                  }
                  // Gx_mode is set to DSP again before disable_std_buttons and standaloneModal.
                  // disable_std_buttons runs once more from standaloneStartup after this method
                  // returns.
                  Gx_mode = "DSP";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  disable_std_buttons( ) ;
                  standaloneModal( ) ;
               }
            }
         }
      }
   }
}
