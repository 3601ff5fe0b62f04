/*
 * Builds the server state of the dteemitidos data area for one request before the posted event
 * runs. For a POST, standaloneStartupServer reads the old values from hidden Z inputs and the
 * current values from the form controls. It range-checks the amounts and checks two encrypted
 * hashes of selected values, answering 403 and returning early if either check fails. For other
 * requests it settles the mode and the country key, then reads the stored record for the viewer,
 * display, update and delete cases and reports a missing record. AnyError gates the whole read,
 * and each failed input or check sets it.
 */
using System;
using System.Xml.Serialization;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Security;
using System.Web;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public partial class dteemitidos : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// The request's start: the server side reads the form, then the buttons and the fields'
      /// enabled state are set, and only then the posted event runs.
      /// </summary>
      protected void standaloneStartup( )
      {
         standaloneStartupServer( ) ;
         disable_std_buttons( ) ;
         enableDisable( ) ;
         // Process runs last, after the fields hold the request's values and AnyError reflects any
         // error met while reading them.
         Process( ) ;
      }

      /// <summary>
      /// Fills the record's fields from the posted form, or from the URL parameters and the stored
      /// record. It sets AnyError, wbErr or GxWebError when input or a hash check fails. A failed
      /// hash check returns at once, so standaloneNotModal and everything after it are skipped for
      /// that request.
      /// </summary>
      protected void standaloneStartupServer( )
      {
         // wbGlbDoneStart is 0 only while E11132 runs and becomes 1 right after it, so code that
         // reads the flag can tell whether that call has finished.
         this.context.wbGlbDoneStart = 0;
         E11132( ) ;
         this.context.wbGlbDoneStart = 1;
         // Defaults are assigned after E11132 and before either branch below reads the request.
         assign_properties_default( ) ;
         // If AnyError is already nonzero here, the request is not read at all and no hash is
         // checked.
         if ( AnyError == 0 )
         {
            // Only a POST reads the form and runs the hash checks. Any other method takes the else
            // branch, which fixes the mode and key and reads the stored record.
            if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST" ) == 0 )
            {
               // Each Z field takes the old value from the hidden input of the same name. Numbers
               // are parsed with CToN and then cast to the field's type, so a fraction is dropped:
               // 12.7 becomes 12.
               Z1tbCountry = cgiGet( "Z1tbCountry") ;
               Z14TipoDTE = (short)(context.localUtil.CToN( cgiGet( "Z14TipoDTE"), ",", ".")) ;
               Z15Folio = (long)(context.localUtil.CToN( cgiGet( "Z15Folio"), ",", ".")) ;
               Z67SiiEstado = cgiGet( "Z67SiiEstado") ;
               Z45TasaIVA = (int)(context.localUtil.CToN( cgiGet( "Z45TasaIVA"), ",", ".")) ;
               // Each n flag is true when the value it tests is 0, DateTime.MinValue, or blank
               // after RTrim. The flags set in this block test the A field as it stands before the
               // form values further down are read into it.
               n45TasaIVA = (bool)((0==A45TasaIVA) ? true : false) ;
               Z46IVA = (long)(context.localUtil.CToN( cgiGet( "Z46IVA"), ",", ".")) ;
               n46IVA = (bool)((0==A46IVA) ? true : false) ;
               Z47MntTotal = (long)(context.localUtil.CToN( cgiGet( "Z47MntTotal"), ",", ".")) ;
               n47MntTotal = (bool)((0==A47MntTotal) ? true : false) ;
               Z16FchEmis = context.localUtil.CToD( cgiGet( "Z16FchEmis"), 0) ;
               n16FchEmis = (bool)((DateTime.MinValue==A16FchEmis) ? true : false) ;
               Z17TipoDespacho = (short)(context.localUtil.CToN( cgiGet( "Z17TipoDespacho"), ",", ".")) ;
               Z18IndTraslado = (short)(context.localUtil.CToN( cgiGet( "Z18IndTraslado"), ",", ".")) ;
               Z19IndServicio = (short)(context.localUtil.CToN( cgiGet( "Z19IndServicio"), ",", ".")) ;
               Z20FmaPago = (short)(context.localUtil.CToN( cgiGet( "Z20FmaPago"), ",", ".")) ;
               Z21RutEmisor = cgiGet( "Z21RutEmisor") ;
               n21RutEmisor = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A21RutEmisor))) ? true : false) ;
               Z22RznSocEmis = cgiGet( "Z22RznSocEmis") ;
               n22RznSocEmis = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A22RznSocEmis))) ? true : false) ;
               Z23GiroEmis = cgiGet( "Z23GiroEmis") ;
               n23GiroEmis = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A23GiroEmis))) ? true : false) ;
               Z24ActEco = (int)(context.localUtil.CToN( cgiGet( "Z24ActEco"), ",", ".")) ;
               n24ActEco = (bool)((0==A24ActEco) ? true : false) ;
               Z25DirOrigen = cgiGet( "Z25DirOrigen") ;
               n25DirOrigen = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A25DirOrigen))) ? true : false) ;
               Z26CmnaOrigen = cgiGet( "Z26CmnaOrigen") ;
               n26CmnaOrigen = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A26CmnaOrigen))) ? true : false) ;
               Z27CiudadOrigen = cgiGet( "Z27CiudadOrigen") ;
               n27CiudadOrigen = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A27CiudadOrigen))) ? true : false) ;
               Z28FolioInterno = (long)(context.localUtil.CToN( cgiGet( "Z28FolioInterno"), ",", ".")) ;
               n28FolioInterno = (bool)((0==A28FolioInterno) ? true : false) ;
               Z29MontoEnLetras = cgiGet( "Z29MontoEnLetras") ;
               n29MontoEnLetras = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A29MontoEnLetras))) ? true : false) ;
               Z30Vendedor = cgiGet( "Z30Vendedor") ;
               n30Vendedor = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A30Vendedor))) ? true : false) ;
               Z31RutRecep = cgiGet( "Z31RutRecep") ;
               n31RutRecep = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A31RutRecep))) ? true : false) ;
               Z32RznSocRecep = cgiGet( "Z32RznSocRecep") ;
               n32RznSocRecep = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A32RznSocRecep))) ? true : false) ;
               Z33GiroRecep = cgiGet( "Z33GiroRecep") ;
               n33GiroRecep = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A33GiroRecep))) ? true : false) ;
               Z34Contacto = cgiGet( "Z34Contacto") ;
               n34Contacto = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A34Contacto))) ? true : false) ;
               Z35CorreoRecep = cgiGet( "Z35CorreoRecep") ;
               n35CorreoRecep = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A35CorreoRecep))) ? true : false) ;
               Z36DirRecep = cgiGet( "Z36DirRecep") ;
               n36DirRecep = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A36DirRecep))) ? true : false) ;
               Z37CmnaRecep = cgiGet( "Z37CmnaRecep") ;
               n37CmnaRecep = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A37CmnaRecep))) ? true : false) ;
               Z38CiudadRecep = cgiGet( "Z38CiudadRecep") ;
               n38CiudadRecep = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A38CiudadRecep))) ? true : false) ;
               Z39Patente = cgiGet( "Z39Patente") ;
               n39Patente = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A39Patente))) ? true : false) ;
               Z40RutTrans = cgiGet( "Z40RutTrans") ;
               n40RutTrans = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A40RutTrans))) ? true : false) ;
               Z41RutChofer = cgiGet( "Z41RutChofer") ;
               n41RutChofer = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A41RutChofer))) ? true : false) ;
               Z42NombreChofer = cgiGet( "Z42NombreChofer") ;
               n42NombreChofer = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A42NombreChofer))) ? true : false) ;
               Z43MntNeto = (long)(context.localUtil.CToN( cgiGet( "Z43MntNeto"), ",", ".")) ;
               n43MntNeto = (bool)((0==A43MntNeto) ? true : false) ;
               Z44MntExe = (long)(context.localUtil.CToN( cgiGet( "Z44MntExe"), ",", ".")) ;
               n44MntExe = (bool)((0==A44MntExe) ? true : false) ;
               Z69SiiUsrDealer = cgiGet( "Z69SiiUsrDealer") ;
               n69SiiUsrDealer = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A69SiiUsrDealer))) ? true : false) ;
               Z610SiiCodeSignature = (short)(context.localUtil.CToN( cgiGet( "Z610SiiCodeSignature"), ",", ".")) ;
               n610SiiCodeSignature = (bool)((0==A610SiiCodeSignature) ? true : false) ;
               Z68SiiUsrCross = cgiGet( "Z68SiiUsrCross") ;
               n68SiiUsrCross = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A68SiiUsrCross))) ? true : false) ;
               // These A fields start from their Z inputs, and their n flags are cleared. A later
               // read from each field's own hidden input replaces the value, so the last
               // assignment wins.
               A67SiiEstado = cgiGet( "Z67SiiEstado") ;
               n67SiiEstado = false ;
               A17TipoDespacho = (short)(context.localUtil.CToN( cgiGet( "Z17TipoDespacho"), ",", ".")) ;
               n17TipoDespacho = false ;
               A18IndTraslado = (short)(context.localUtil.CToN( cgiGet( "Z18IndTraslado"), ",", ".")) ;
               n18IndTraslado = false ;
               A19IndServicio = (short)(context.localUtil.CToN( cgiGet( "Z19IndServicio"), ",", ".")) ;
               n19IndServicio = false ;
               A24ActEco = (int)(context.localUtil.CToN( cgiGet( "Z24ActEco"), ",", ".")) ;
               // The flag is cleared and then set from the value, so it ends true exactly when the
               // parsed value is 0. For example, an input of "0" leaves n24ActEco true.
               n24ActEco = false ;
               n24ActEco = (bool)((0==A24ActEco) ? true : false) ;
               A35CorreoRecep = cgiGet( "Z35CorreoRecep") ;
               n35CorreoRecep = false ;
               n35CorreoRecep = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A35CorreoRecep))) ? true : false) ;
               A39Patente = cgiGet( "Z39Patente") ;
               n39Patente = false ;
               n39Patente = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A39Patente))) ? true : false) ;
               A40RutTrans = cgiGet( "Z40RutTrans") ;
               n40RutTrans = false ;
               n40RutTrans = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A40RutTrans))) ? true : false) ;
               A41RutChofer = cgiGet( "Z41RutChofer") ;
               n41RutChofer = false ;
               n41RutChofer = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A41RutChofer))) ? true : false) ;
               A42NombreChofer = cgiGet( "Z42NombreChofer") ;
               n42NombreChofer = false ;
               n42NombreChofer = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A42NombreChofer))) ? true : false) ;
               A69SiiUsrDealer = cgiGet( "Z69SiiUsrDealer") ;
               n69SiiUsrDealer = false ;
               n69SiiUsrDealer = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A69SiiUsrDealer))) ? true : false) ;
               A610SiiCodeSignature = (short)(context.localUtil.CToN( cgiGet( "Z610SiiCodeSignature"), ",", ".")) ;
               n610SiiCodeSignature = false ;
               n610SiiCodeSignature = (bool)((0==A610SiiCodeSignature) ? true : false) ;
               A68SiiUsrCross = cgiGet( "Z68SiiUsrCross") ;
               n68SiiUsrCross = false ;
               n68SiiUsrCross = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A68SiiUsrCross))) ? true : false) ;
               // The old TotalDetalle, the confirmation and modification flags, the mode, and two
               // row counts come from hidden inputs. The Gx_mode read here is the mode that both
               // hash conditions compare with "INS".
               O139TotalDetalle = (long)(context.localUtil.CToN( cgiGet( "O139TotalDetalle"), ",", ".")) ;
               IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", ".")) ;
               IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ",", ".")) ;
               Gx_mode = cgiGet( "Mode") ;
               nRC_GXsfl_213 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_213"), ",", ".")) ;
               nRC_GXsfl_275 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_275"), ",", ".")) ;
               // Three variables are restored from hidden inputs with a v prefix. In this branch
               // AV21tbCountry is only read and not copied into the key.
               AV21tbCountry = cgiGet( "vTBCOUNTRY") ;
               Gx_BScreen = (short)(context.localUtil.CToN( cgiGet( "vGXBSCREEN"), ",", ".")) ;
               AV14usrCross = cgiGet( "vUSRCROSS") ;
               // These hidden inputs carry the current values of fields that have no visible
               // control here. Each replaces the value taken from its Z input above, and where the
               // field has an n flag it is recomputed from the new value.
               A68SiiUsrCross = cgiGet( "SIIUSRCROSS") ;
               n68SiiUsrCross = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A68SiiUsrCross))) ? true : false) ;
               A67SiiEstado = cgiGet( "SIIESTADO") ;
               A139TotalDetalle = (long)(context.localUtil.CToN( cgiGet( "TOTALDETALLE"), ",", ".")) ;
               A610SiiCodeSignature = (short)(context.localUtil.CToN( cgiGet( "SIICODESIGNATURE"), ",", ".")) ;
               n610SiiCodeSignature = (bool)((0==A610SiiCodeSignature) ? true : false) ;
               // The profile stays the one the Start event read from the session; the posted vUSRPERFIL is
               // not read.
               A17TipoDespacho = (short)(context.localUtil.CToN( cgiGet( "TIPODESPACHO"), ",", ".")) ;
               A18IndTraslado = (short)(context.localUtil.CToN( cgiGet( "INDTRASLADO"), ",", ".")) ;
               A19IndServicio = (short)(context.localUtil.CToN( cgiGet( "INDSERVICIO"), ",", ".")) ;
               A24ActEco = (int)(context.localUtil.CToN( cgiGet( "ACTECO"), ",", ".")) ;
               n24ActEco = (bool)((0==A24ActEco) ? true : false) ;
               A35CorreoRecep = cgiGet( "CORREORECEP") ;
               n35CorreoRecep = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A35CorreoRecep))) ? true : false) ;
               A39Patente = cgiGet( "PATENTE") ;
               n39Patente = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A39Patente))) ? true : false) ;
               A40RutTrans = cgiGet( "RUTTRANS") ;
               n40RutTrans = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A40RutTrans))) ? true : false) ;
               A41RutChofer = cgiGet( "RUTCHOFER") ;
               n41RutChofer = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A41RutChofer))) ? true : false) ;
               A42NombreChofer = cgiGet( "NOMBRECHOFER") ;
               n42NombreChofer = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A42NombreChofer))) ? true : false) ;
               A69SiiUsrDealer = cgiGet( "SIIUSRDEALER") ;
               n69SiiUsrDealer = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A69SiiUsrDealer))) ? true : false) ;
               // The flag for SiiUsrALias stays false whatever the posted value is, unlike IndExe
               // and UnmdItem, whose flags follow a zero or blank value.
               A506SiiUsrALias = cgiGet( "SIIUSRALIAS") ;
               n506SiiUsrALias = false ;
               A50IndExe = (short)(context.localUtil.CToN( cgiGet( "INDEXE"), ",", ".")) ;
               n50IndExe = false ;
               n50IndExe = (bool)((0==A50IndExe) ? true : false) ;
               A52UnmdItem = cgiGet( "UNMDITEM") ;
               n52UnmdItem = false ;
               n52UnmdItem = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A52UnmdItem))) ? true : false) ;
               // The country key is uppercased as it is read, so an input of "cl" becomes "CL".
               // Both hash conditions compare this uppercased value with Z1tbCountry.
               A1tbCountry = StringUtil.Upper( cgiGet( edttbCountry_Internalname)) ;
               AssignAttri("", false, "A1tbCountry", A1tbCountry);
               // Visible fields are read from their controls by internal name. Each n flag is
               // cleared, and AssignAttri is called with the attribute name and the value's text.
               A22RznSocEmis = cgiGet( edtRznSocEmis_Internalname) ;
               n22RznSocEmis = false ;
               AssignAttri("", false, "A22RznSocEmis", A22RznSocEmis);
               A23GiroEmis = cgiGet( edtGiroEmis_Internalname) ;
               n23GiroEmis = false ;
               AssignAttri("", false, "A23GiroEmis", A23GiroEmis);
               A25DirOrigen = cgiGet( edtDirOrigen_Internalname) ;
               n25DirOrigen = false ;
               AssignAttri("", false, "A25DirOrigen", A25DirOrigen);
               A26CmnaOrigen = cgiGet( edtCmnaOrigen_Internalname) ;
               n26CmnaOrigen = false ;
               AssignAttri("", false, "A26CmnaOrigen", A26CmnaOrigen);
               A27CiudadOrigen = cgiGet( edtCiudadOrigen_Internalname) ;
               n27CiudadOrigen = false ;
               AssignAttri("", false, "A27CiudadOrigen", A27CiudadOrigen);
               A21RutEmisor = cgiGet( edtRutEmisor_Internalname) ;
               n21RutEmisor = false ;
               AssignAttri("", false, "A21RutEmisor", A21RutEmisor);
               cmbTipoDTE.Name = cmbTipoDTE_Internalname ;
               cmbTipoDTE.CurrentValue = cgiGet( cmbTipoDTE_Internalname) ;
               // The combo's Name and CurrentValue are set from the post before its text is parsed
               // with NumberUtil.Val using a dot separator. For example, a selected value of "33"
               // gives A14TipoDTE 33.
               A14TipoDTE = (short)(NumberUtil.Val( cgiGet( cmbTipoDTE_Internalname), ".")) ;
               AssignAttri("", false, "A14TipoDTE", StringUtil.LTrimStr( (decimal)(A14TipoDTE), 3, 0));
               A15Folio = (long)(context.localUtil.CToN( cgiGet( edtFolio_Internalname), ",", ".")) ;
               AssignAttri("", false, "A15Folio", StringUtil.LTrimStr( (decimal)(A15Folio), 10, 0));
               // The emission date is parsed with CToD and passed to AssignAttri in the 99/99/9999
               // form.
               A16FchEmis = context.localUtil.CToD( cgiGet( edtFchEmis_Internalname), 2) ;
               n16FchEmis = false ;
               AssignAttri("", false, "A16FchEmis", context.localUtil.Format(A16FchEmis, "99/99/9999"));
               A28FolioInterno = (long)(context.localUtil.CToN( cgiGet( edtFolioInterno_Internalname), ",", ".")) ;
               n28FolioInterno = false ;
               AssignAttri("", false, "A28FolioInterno", StringUtil.LTrimStr( (decimal)(A28FolioInterno), 10, 0));
               // RutRecep is uppercased like the key. Its flag is cleared for AssignAttri and then
               // set again from the value, so a blank or all-space input ends with n31RutRecep
               // true.
               A31RutRecep = StringUtil.Upper( cgiGet( edtRutRecep_Internalname)) ;
               n31RutRecep = false ;
               AssignAttri("", false, "A31RutRecep", A31RutRecep);
               n31RutRecep = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A31RutRecep))) ? true : false) ;
               // The other receiver fields follow the same pattern: each flag ends true exactly
               // when the text is empty after RTrim.
               A32RznSocRecep = cgiGet( edtRznSocRecep_Internalname) ;
               n32RznSocRecep = false ;
               AssignAttri("", false, "A32RznSocRecep", A32RznSocRecep);
               n32RznSocRecep = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A32RznSocRecep))) ? true : false) ;
               A36DirRecep = cgiGet( edtDirRecep_Internalname) ;
               n36DirRecep = false ;
               AssignAttri("", false, "A36DirRecep", A36DirRecep);
               n36DirRecep = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A36DirRecep))) ? true : false) ;
               A37CmnaRecep = cgiGet( edtCmnaRecep_Internalname) ;
               n37CmnaRecep = false ;
               AssignAttri("", false, "A37CmnaRecep", A37CmnaRecep);
               n37CmnaRecep = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A37CmnaRecep))) ? true : false) ;
               A38CiudadRecep = cgiGet( edtCiudadRecep_Internalname) ;
               n38CiudadRecep = false ;
               AssignAttri("", false, "A38CiudadRecep", A38CiudadRecep);
               n38CiudadRecep = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A38CiudadRecep))) ? true : false) ;
               A30Vendedor = cgiGet( edtVendedor_Internalname) ;
               n30Vendedor = false ;
               AssignAttri("", false, "A30Vendedor", A30Vendedor);
               n30Vendedor = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A30Vendedor))) ? true : false) ;
               A34Contacto = cgiGet( edtContacto_Internalname) ;
               n34Contacto = false ;
               AssignAttri("", false, "A34Contacto", A34Contacto);
               n34Contacto = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A34Contacto))) ? true : false) ;
               A33GiroRecep = cgiGet( edtGiroRecep_Internalname) ;
               n33GiroRecep = false ;
               AssignAttri("", false, "A33GiroRecep", A33GiroRecep);
               n33GiroRecep = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A33GiroRecep))) ? true : false) ;
               cmbFmaPago.Name = cmbFmaPago_Internalname ;
               cmbFmaPago.CurrentValue = cgiGet( cmbFmaPago_Internalname) ;
               // FmaPago is parsed from its combo the same way as TipoDTE, and its text goes to
               // AssignAttri through Str with length 1.
               A20FmaPago = (short)(NumberUtil.Val( cgiGet( cmbFmaPago_Internalname), ".")) ;
               n20FmaPago = false ;
               AssignAttri("", false, "A20FmaPago", StringUtil.Str( (decimal)(A20FmaPago), 1, 0));
               A29MontoEnLetras = cgiGet( edtMontoEnLetras_Internalname) ;
               n29MontoEnLetras = false ;
               AssignAttri("", false, "A29MontoEnLetras", A29MontoEnLetras);
               // The posted text is parsed once for each bound and once more when it is accepted.
               // A value below 0 or above 999999999999999999 adds GXM_badnum for MNTNETO, sets
               // AnyError and wbErr, moves focus to the control and stores 0. For example, -5
               // stores 0 with an error, while 1500 is stored as 1500.
               if ( ( context.localUtil.CToN( cgiGet( edtMntNeto_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtMntNeto_Internalname), ",", ".") > Convert.ToDecimal( 999999999999999999L )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "MNTNETO");
                  AnyError = 1;
                  GX_FocusControl = edtMntNeto_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A43MntNeto = 0 ;
                  n43MntNeto = false ;
                  AssignAttri("", false, "A43MntNeto", StringUtil.LTrimStr( (decimal)(A43MntNeto), 18, 0));
               }
               else
               {
                  A43MntNeto = (long)(context.localUtil.CToN( cgiGet( edtMntNeto_Internalname), ",", ".")) ;
                  n43MntNeto = false ;
                  AssignAttri("", false, "A43MntNeto", StringUtil.LTrimStr( (decimal)(A43MntNeto), 18, 0));
               }
               // The flag is set after either branch, so a rejected amount (stored as 0) and a
               // posted 0 both end with n43MntNeto true.
               n43MntNeto = (bool)((0==A43MntNeto) ? true : false) ;
               // The exempt amount uses the same bounds and the same error path as the net amount,
               // reported against MNTEXE.
               if ( ( context.localUtil.CToN( cgiGet( edtMntExe_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtMntExe_Internalname), ",", ".") > Convert.ToDecimal( 999999999999999999L )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "MNTEXE");
                  AnyError = 1;
                  GX_FocusControl = edtMntExe_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A44MntExe = 0 ;
                  n44MntExe = false ;
                  AssignAttri("", false, "A44MntExe", StringUtil.LTrimStr( (decimal)(A44MntExe), 18, 0));
               }
               else
               {
                  A44MntExe = (long)(context.localUtil.CToN( cgiGet( edtMntExe_Internalname), ",", ".")) ;
                  n44MntExe = false ;
                  AssignAttri("", false, "A44MntExe", StringUtil.LTrimStr( (decimal)(A44MntExe), 18, 0));
               }
               n44MntExe = (bool)((0==A44MntExe) ? true : false) ;
               // The rate's upper bound is 99999 rather than 18 digits. An input of 100000 is
               // rejected and stored as 0 with n45TasaIVA true, while 99999 is kept.
               if ( ( context.localUtil.CToN( cgiGet( edtTasaIVA_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtTasaIVA_Internalname), ",", ".") > Convert.ToDecimal( 99999 )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "TASAIVA");
                  AnyError = 1;
                  GX_FocusControl = edtTasaIVA_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A45TasaIVA = 0 ;
                  n45TasaIVA = false ;
                  AssignAttri("", false, "A45TasaIVA", StringUtil.LTrimStr( (decimal)(A45TasaIVA), 5, 0));
               }
               else
               {
                  A45TasaIVA = (int)(context.localUtil.CToN( cgiGet( edtTasaIVA_Internalname), ",", ".")) ;
                  n45TasaIVA = false ;
                  AssignAttri("", false, "A45TasaIVA", StringUtil.LTrimStr( (decimal)(A45TasaIVA), 5, 0));
               }
               n45TasaIVA = (bool)((0==A45TasaIVA) ? true : false) ;
               // The tax amount follows the 18-digit bounds, reported against IVA. As with the
               // others, a rejection does not stop the remaining fields from being read.
               if ( ( context.localUtil.CToN( cgiGet( edtIVA_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtIVA_Internalname), ",", ".") > Convert.ToDecimal( 999999999999999999L )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "IVA");
                  AnyError = 1;
                  GX_FocusControl = edtIVA_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A46IVA = 0 ;
                  n46IVA = false ;
                  AssignAttri("", false, "A46IVA", StringUtil.LTrimStr( (decimal)(A46IVA), 18, 0));
               }
               else
               {
                  A46IVA = (long)(context.localUtil.CToN( cgiGet( edtIVA_Internalname), ",", ".")) ;
                  n46IVA = false ;
                  AssignAttri("", false, "A46IVA", StringUtil.LTrimStr( (decimal)(A46IVA), 18, 0));
               }
               n46IVA = (bool)((0==A46IVA) ? true : false) ;
               // The total amount is checked the same way, reported against MNTTOTAL. Because
               // AnyError is only set here and not tested again in this branch, the hash checks
               // still run after a bad number.
               if ( ( context.localUtil.CToN( cgiGet( edtMntTotal_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtMntTotal_Internalname), ",", ".") > Convert.ToDecimal( 999999999999999999L )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "MNTTOTAL");
                  AnyError = 1;
                  GX_FocusControl = edtMntTotal_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A47MntTotal = 0 ;
                  n47MntTotal = false ;
                  AssignAttri("", false, "A47MntTotal", StringUtil.LTrimStr( (decimal)(A47MntTotal), 18, 0));
               }
               else
               {
                  A47MntTotal = (long)(context.localUtil.CToN( cgiGet( edtMntTotal_Internalname), ",", ".")) ;
                  n47MntTotal = false ;
                  AssignAttri("", false, "A47MntTotal", StringUtil.LTrimStr( (decimal)(A47MntTotal), 18, 0));
               }
               n47MntTotal = (bool)((0==A47MntTotal) ? true : false) ;
               /* Read saved values. */
               GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( )) ;
               // The salted property set collects the text of the values listed below. Its
               // ToString is what CheckEncryptedHash compares with the posted hsh under GXKey, the
               // key decrypted from the GX_SESSION_ID cookie with the server key.
               forbiddenHiddens = new GXProperties();
               forbiddenHiddens.Add("hshsalt", "hshDTEEmitidos");
               // The emitter fields and MontoEnLetras are read again from the same controls,
               // giving the same values as above. Each is added to the set with trailing spaces
               // trimmed.
               A22RznSocEmis = cgiGet( edtRznSocEmis_Internalname) ;
               n22RznSocEmis = false ;
               AssignAttri("", false, "A22RznSocEmis", A22RznSocEmis);
               forbiddenHiddens.Add("RznSocEmis", StringUtil.RTrim( context.localUtil.Format( A22RznSocEmis, "")));
               A23GiroEmis = cgiGet( edtGiroEmis_Internalname) ;
               n23GiroEmis = false ;
               AssignAttri("", false, "A23GiroEmis", A23GiroEmis);
               forbiddenHiddens.Add("GiroEmis", StringUtil.RTrim( context.localUtil.Format( A23GiroEmis, "")));
               A25DirOrigen = cgiGet( edtDirOrigen_Internalname) ;
               n25DirOrigen = false ;
               AssignAttri("", false, "A25DirOrigen", A25DirOrigen);
               forbiddenHiddens.Add("DirOrigen", StringUtil.RTrim( context.localUtil.Format( A25DirOrigen, "")));
               A26CmnaOrigen = cgiGet( edtCmnaOrigen_Internalname) ;
               n26CmnaOrigen = false ;
               AssignAttri("", false, "A26CmnaOrigen", A26CmnaOrigen);
               forbiddenHiddens.Add("CmnaOrigen", StringUtil.RTrim( context.localUtil.Format( A26CmnaOrigen, "")));
               A27CiudadOrigen = cgiGet( edtCiudadOrigen_Internalname) ;
               n27CiudadOrigen = false ;
               AssignAttri("", false, "A27CiudadOrigen", A27CiudadOrigen);
               forbiddenHiddens.Add("CiudadOrigen", StringUtil.RTrim( context.localUtil.Format( A27CiudadOrigen, "")));
               A21RutEmisor = cgiGet( edtRutEmisor_Internalname) ;
               n21RutEmisor = false ;
               AssignAttri("", false, "A21RutEmisor", A21RutEmisor);
               forbiddenHiddens.Add("RutEmisor", StringUtil.RTrim( context.localUtil.Format( A21RutEmisor, "")));
               A29MontoEnLetras = cgiGet( edtMontoEnLetras_Internalname) ;
               n29MontoEnLetras = false ;
               AssignAttri("", false, "A29MontoEnLetras", A29MontoEnLetras);
               forbiddenHiddens.Add("MontoEnLetras", StringUtil.RTrim( context.localUtil.Format( A29MontoEnLetras, "")));
               // Mode, SiiUsrCross and SiiEstado enter the set from the values already read from
               // their hidden inputs.
               forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
               forbiddenHiddens.Add("SiiUsrCross", StringUtil.RTrim( context.localUtil.Format( A68SiiUsrCross, "@!")));
               forbiddenHiddens.Add("SiiEstado", StringUtil.RTrim( context.localUtil.Format( A67SiiEstado, "")));
               A16FchEmis = context.localUtil.CToD( cgiGet( edtFchEmis_Internalname), 2) ;
               n16FchEmis = false ;
               AssignAttri("", false, "A16FchEmis", context.localUtil.Format(A16FchEmis, "99/99/9999"));
               // Dates and numbers are hashed as formatted text under the picture given with each,
               // not as raw values, so the text compared depends on those pictures.
               forbiddenHiddens.Add("FchEmis", context.localUtil.Format(A16FchEmis, "99/99/9999"));
               forbiddenHiddens.Add("TipoDespacho", context.localUtil.Format( (decimal)(A17TipoDespacho), "9"));
               forbiddenHiddens.Add("IndTraslado", context.localUtil.Format( (decimal)(A18IndTraslado), "9"));
               forbiddenHiddens.Add("IndServicio", context.localUtil.Format( (decimal)(A19IndServicio), "9"));
               forbiddenHiddens.Add("ActEco", context.localUtil.Format( (decimal)(A24ActEco), "ZZZZZ9"));
               A28FolioInterno = (long)(context.localUtil.CToN( cgiGet( edtFolioInterno_Internalname), ",", ".")) ;
               n28FolioInterno = false ;
               AssignAttri("", false, "A28FolioInterno", StringUtil.LTrimStr( (decimal)(A28FolioInterno), 10, 0));
               forbiddenHiddens.Add("FolioInterno", context.localUtil.Format( (decimal)(A28FolioInterno), "ZZZZZZZZZ9"));
               forbiddenHiddens.Add("CorreoRecep", StringUtil.RTrim( context.localUtil.Format( A35CorreoRecep, "")));
               forbiddenHiddens.Add("Patente", StringUtil.RTrim( context.localUtil.Format( A39Patente, "")));
               forbiddenHiddens.Add("RutTrans", StringUtil.RTrim( context.localUtil.Format( A40RutTrans, "")));
               forbiddenHiddens.Add("RutChofer", StringUtil.RTrim( context.localUtil.Format( A41RutChofer, "")));
               forbiddenHiddens.Add("NombreChofer", StringUtil.RTrim( context.localUtil.Format( A42NombreChofer, "")));
               forbiddenHiddens.Add("SiiUsrDealer", StringUtil.RTrim( context.localUtil.Format( A69SiiUsrDealer, "")));
               forbiddenHiddens.Add("SiiCodeSignature", context.localUtil.Format( (decimal)(A610SiiCodeSignature), "Z9"));
               // hsh is the hash posted with the form that the first set is checked against.
               hsh = cgiGet( "hsh") ;
               // The check runs when the key equals its Z value or the mode is INS, and is skipped
               // when the key differs in another mode. For example, Z1tbCountry "CL" and a posted
               // "cl" are equal after uppercasing, so the check runs.
               if ( ( ( StringUtil.StrCmp(A1tbCountry, Z1tbCountry) == 0 ) || ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) ) && ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
               {
                  // On failure the entries are logged as JSON, and the response becomes 403 with a
                  // short HTML body. GxWebError and AnyError are set, and the method returns
                  // before standaloneNotModal.
                  GXUtil.WriteLogError("dteemitidos:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
                  GxWebError = 1 ;
                  context.HttpContext.Response.StatusDescription = "403" ;
                  context.HttpContext.Response.StatusCode = 403 ;
                  context.WriteHtmlText( "<title>403 Forbidden</title>") ;
                  context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
                  context.WriteHtmlText( "<p /><hr />") ;
                  GXUtil.WriteLog("send_http_error_code " + 403.ToString());
                  AnyError = 1 ;
                  return  ;
               }
               // The second set holds only the country key, and only in UPD or INS mode. In any
               // other mode it stays empty, and the text of that empty set is what hsh2 is checked
               // against.
               forbiddenHiddens2 = new GXProperties();
               if ( IsUpd( ) || IsIns( ) )
               {
                  // In UPD or INS mode the country is read again and uppercased. The value hashed
                  // in forbiddenHiddens2 and compared at the next check is therefore the same
                  // uppercased key as earlier.
                  A1tbCountry = StringUtil.Upper( cgiGet( edttbCountry_Internalname)) ;
                  AssignAttri("", false, "A1tbCountry", A1tbCountry);
                  forbiddenHiddens2.Add("tbCountry", StringUtil.RTrim( context.localUtil.Format( A1tbCountry, "@!")));
               }
               hsh2 = cgiGet( "hsh2") ;
               // This check uses the same condition as the first one; a failure is logged as
               // CondSecurityCheckFailed and answered with the same 403 response.
               if ( ( ( StringUtil.StrCmp(A1tbCountry, Z1tbCountry) == 0 ) || ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) ) && ! GXUtil.CheckEncryptedHash( forbiddenHiddens2.ToString(), hsh2, GXKey) )
               {
                  GXUtil.WriteLogError("dteemitidos:[ CondSecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens2.ToJSonString());
                  GxWebError = 1 ;
                  context.HttpContext.Response.StatusDescription = "403" ;
                  context.HttpContext.Response.StatusCode = 403 ;
                  context.WriteHtmlText( "<title>403 Forbidden</title>") ;
                  context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
                  context.WriteHtmlText( "<p /><hr />") ;
                  GXUtil.WriteLog("send_http_error_code " + 403.ToString());
                  AnyError = 1 ;
                  return  ;
               }
               // Reached only when both hash checks pass or are skipped.
               standaloneNotModal( ) ;
            }
            else
            {
               // Outside a POST, standaloneNotModal runs before the mode and key are settled,
               // whereas the POST branch runs it last.
               standaloneNotModal( ) ;
               // When the first web parameter is "viewer", the record opens in DSP mode with its
               // key taken from the tbCountry, TipoDTE and Folio parameters. For example,
               // Folio=1050 sets A15Folio to 1050.
               if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 )
               {
                  Gx_mode = "DSP";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  A1tbCountry = GetPar( "tbCountry");
                  AssignAttri("", false, "A1tbCountry", A1tbCountry);
                  A14TipoDTE = (short)(NumberUtil.Val( GetPar( "TipoDTE"), "."));
                  AssignAttri("", false, "A14TipoDTE", StringUtil.LTrimStr( (decimal)(A14TipoDTE), 3, 0));
                  A15Folio = (long)(NumberUtil.Val( GetPar( "Folio"), "."));
                  AssignAttri("", false, "A15Folio", StringUtil.LTrimStr( (decimal)(A15Folio), 10, 0));
                  // getEqualNoModal runs only after all three key parts are set.
                  getEqualNoModal( ) ;
                  if ( IsUpd( ) || IsIns( ) )
                  {
                     A1tbCountry = AV21tbCountry;
                     AssignAttri("", false, "A1tbCountry", A1tbCountry);
                  }
                  else
                  {
                     if ( ( IsIns( ) && String.IsNullOrEmpty(StringUtil.RTrim( A1tbCountry))) && ( Gx_BScreen == 0 ) )
                     {
                        A1tbCountry = "CL";
                        AssignAttri("", false, "A1tbCountry", A1tbCountry);
                     }
                  }
                  // The mode is set to DSP again before the standard buttons are disabled and
                  // standaloneModal runs.
                  Gx_mode = "DSP";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  disable_std_buttons( ) ;
                  standaloneModal( ) ;
               }
               else
               {
                  // In display mode, Gx_mode is switched to UPD for a moment so that the UPD
                  // branch copies AV21tbCountry into the key, and then it is restored from sMode5.
                  // For example, "DSP" becomes "UPD", A1tbCountry takes AV21tbCountry, and Gx_mode
                  // returns to "DSP".
                  if ( IsDsp( ) )
                  {
                     sMode5 = Gx_mode;
                     Gx_mode = "UPD";
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                     if ( IsUpd( ) || IsIns( ) )
                     {
                        A1tbCountry = AV21tbCountry;
                        AssignAttri("", false, "A1tbCountry", A1tbCountry);
                     }
                     else
                     {
                        if ( ( IsIns( ) && String.IsNullOrEmpty(StringUtil.RTrim( A1tbCountry))) && ( Gx_BScreen == 0 ) )
                        {
                           A1tbCountry = "CL";
                           AssignAttri("", false, "A1tbCountry", A1tbCountry);
                        }
                     }
                     Gx_mode = sMode5;
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                  }
                  // standaloneModal runs in every non-viewer case, before the record is read.
                  standaloneModal( ) ;
                  // Outside INS mode the record is read by primary key, and RcdFound5 equal to 1
                  // means it was found.
                  if ( ! IsIns( ) )
                  {
                     getByPrimaryKey( ) ;
                     if ( RcdFound5 == 1 )
                     {
                        // In DLT mode a found record goes through CONFIRM_130, and if no error
                        // results, focus moves to the Enter button.
                        if ( IsDlt( ) )
                        {
                           /* Confirm record */
                           CONFIRM_130( ) ;
                           if ( AnyError == 0 )
                           {
                              GX_FocusControl = bttBtn_enter_Internalname;
                              AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                           }
                        }
                     }
                     else
                     {
                        // When the record is not found, GXM_noinsert is added against TBCOUNTRY,
                        // AnyError is set and focus moves to the country control.
                        GX_msglist.addItem(context.GetMessage( "GXM_noinsert", ""), 1, "TBCOUNTRY");
                        AnyError = 1;
                        GX_FocusControl = edttbCountry_Internalname;
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
         }
      }

   }
}
