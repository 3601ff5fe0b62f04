/*
 * Handles a POST of the DTE credit-note form by reading posted values into the Z fields (prior
 * values), A fields (current values) and n flags (null markers). It then checks a hash over the
 * read-only fields and runs the event named in the request. On a GET it positions on a record,
 * either in display mode for the "viewer" parameter or by primary key for the current mode. The
 * order is fixed: the Start event E110O2, then property defaults, then posted values, the hash
 * check and the standalone routines. After that come button visibility, enableDisable and finally
 * Process. AfterTrn and set_caption add the end-of-transaction and confirmation messages around
 * this flow.
 */
using System;
using System.Data.SqlTypes;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Encryption;
namespace GeneXus.Programs
{
   public partial class dtenotacredito : GeneXus.Http.GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Reads the request into the form's fields and checks them before any event is dispatched.
      /// On a failed hash check it answers 403 and returns early, so no standalone routine runs for
      /// that request.
      /// </summary>
      protected void standaloneStartupServer( )
      {
         // wbGlbDoneStart is 0 only while the Start event runs and 1 once it has finished. The
         // Start event therefore runs on every request, GET or POST, before any posted value is
         // read.
         context.wbGlbDoneStart = 0;
         E110O2 ();
         context.wbGlbDoneStart = 1;
         assign_properties_default( ) ;
         // Posted values are read only for a POST and only while no earlier step has raised an
         // error. Every other request takes the else branch, which loads a record rather than
         // reading the form.
         if ( ( AnyError == 0 ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
         {
            /* Read variables values. */
            Z1tbCountry = cgiGet( "Z1tbCountry");
            Z14TipoDTE = (short)(context.localUtil.CToN( cgiGet( "Z14TipoDTE"), ",", "."));
            Z15Folio = (long)(context.localUtil.CToN( cgiGet( "Z15Folio"), ",", "."));
            Z67SiiEstado = cgiGet( "Z67SiiEstado");
            Z43MntNeto = (long)(context.localUtil.CToN( cgiGet( "Z43MntNeto"), ",", "."));
            // Each n flag in this block is computed from the matching A field's current value, not
            // from the Z value read on the line above. So the flag reflects whatever A43MntNeto
            // held before this request's posted copy is read.
            n43MntNeto = ((0==A43MntNeto) ? true : false);
            Z46IVA = (long)(context.localUtil.CToN( cgiGet( "Z46IVA"), ",", "."));
            n46IVA = ((0==A46IVA) ? true : false);
            Z47MntTotal = (long)(context.localUtil.CToN( cgiGet( "Z47MntTotal"), ",", "."));
            n47MntTotal = ((0==A47MntTotal) ? true : false);
            Z16FchEmis = context.localUtil.CToD( cgiGet( "Z16FchEmis"), 0);
            n16FchEmis = ((DateTime.MinValue==A16FchEmis) ? true : false);
            Z17TipoDespacho = (short)(context.localUtil.CToN( cgiGet( "Z17TipoDespacho"), ",", "."));
            Z18IndTraslado = (short)(context.localUtil.CToN( cgiGet( "Z18IndTraslado"), ",", "."));
            Z19IndServicio = (short)(context.localUtil.CToN( cgiGet( "Z19IndServicio"), ",", "."));
            Z20FmaPago = (short)(context.localUtil.CToN( cgiGet( "Z20FmaPago"), ",", "."));
            Z21RutEmisor = cgiGet( "Z21RutEmisor");
            // For string fields, "null" means empty after right-trimming. A value of only spaces
            // therefore sets the flag to true, just as an empty string does.
            n21RutEmisor = ((String.IsNullOrEmpty(StringUtil.RTrim( A21RutEmisor))) ? true : false);
            Z22RznSocEmis = cgiGet( "Z22RznSocEmis");
            n22RznSocEmis = ((String.IsNullOrEmpty(StringUtil.RTrim( A22RznSocEmis))) ? true : false);
            Z23GiroEmis = cgiGet( "Z23GiroEmis");
            n23GiroEmis = ((String.IsNullOrEmpty(StringUtil.RTrim( A23GiroEmis))) ? true : false);
            Z24ActEco = (int)(context.localUtil.CToN( cgiGet( "Z24ActEco"), ",", "."));
            n24ActEco = ((0==A24ActEco) ? true : false);
            Z25DirOrigen = cgiGet( "Z25DirOrigen");
            n25DirOrigen = ((String.IsNullOrEmpty(StringUtil.RTrim( A25DirOrigen))) ? true : false);
            Z26CmnaOrigen = cgiGet( "Z26CmnaOrigen");
            n26CmnaOrigen = ((String.IsNullOrEmpty(StringUtil.RTrim( A26CmnaOrigen))) ? true : false);
            Z27CiudadOrigen = cgiGet( "Z27CiudadOrigen");
            n27CiudadOrigen = ((String.IsNullOrEmpty(StringUtil.RTrim( A27CiudadOrigen))) ? true : false);
            Z28FolioInterno = (long)(context.localUtil.CToN( cgiGet( "Z28FolioInterno"), ",", "."));
            n28FolioInterno = ((0==A28FolioInterno) ? true : false);
            Z29MontoEnLetras = cgiGet( "Z29MontoEnLetras");
            n29MontoEnLetras = ((String.IsNullOrEmpty(StringUtil.RTrim( A29MontoEnLetras))) ? true : false);
            Z30Vendedor = cgiGet( "Z30Vendedor");
            n30Vendedor = ((String.IsNullOrEmpty(StringUtil.RTrim( A30Vendedor))) ? true : false);
            Z31RutRecep = cgiGet( "Z31RutRecep");
            n31RutRecep = ((String.IsNullOrEmpty(StringUtil.RTrim( A31RutRecep))) ? true : false);
            Z32RznSocRecep = cgiGet( "Z32RznSocRecep");
            n32RznSocRecep = ((String.IsNullOrEmpty(StringUtil.RTrim( A32RznSocRecep))) ? true : false);
            Z33GiroRecep = cgiGet( "Z33GiroRecep");
            n33GiroRecep = ((String.IsNullOrEmpty(StringUtil.RTrim( A33GiroRecep))) ? true : false);
            Z34Contacto = cgiGet( "Z34Contacto");
            n34Contacto = ((String.IsNullOrEmpty(StringUtil.RTrim( A34Contacto))) ? true : false);
            Z35CorreoRecep = cgiGet( "Z35CorreoRecep");
            n35CorreoRecep = ((String.IsNullOrEmpty(StringUtil.RTrim( A35CorreoRecep))) ? true : false);
            Z36DirRecep = cgiGet( "Z36DirRecep");
            n36DirRecep = ((String.IsNullOrEmpty(StringUtil.RTrim( A36DirRecep))) ? true : false);
            Z37CmnaRecep = cgiGet( "Z37CmnaRecep");
            n37CmnaRecep = ((String.IsNullOrEmpty(StringUtil.RTrim( A37CmnaRecep))) ? true : false);
            Z38CiudadRecep = cgiGet( "Z38CiudadRecep");
            n38CiudadRecep = ((String.IsNullOrEmpty(StringUtil.RTrim( A38CiudadRecep))) ? true : false);
            Z39Patente = cgiGet( "Z39Patente");
            n39Patente = ((String.IsNullOrEmpty(StringUtil.RTrim( A39Patente))) ? true : false);
            Z40RutTrans = cgiGet( "Z40RutTrans");
            n40RutTrans = ((String.IsNullOrEmpty(StringUtil.RTrim( A40RutTrans))) ? true : false);
            Z41RutChofer = cgiGet( "Z41RutChofer");
            n41RutChofer = ((String.IsNullOrEmpty(StringUtil.RTrim( A41RutChofer))) ? true : false);
            Z42NombreChofer = cgiGet( "Z42NombreChofer");
            n42NombreChofer = ((String.IsNullOrEmpty(StringUtil.RTrim( A42NombreChofer))) ? true : false);
            Z44MntExe = (long)(context.localUtil.CToN( cgiGet( "Z44MntExe"), ",", "."));
            n44MntExe = ((0==A44MntExe) ? true : false);
            Z45TasaIVA = (int)(context.localUtil.CToN( cgiGet( "Z45TasaIVA"), ",", "."));
            n45TasaIVA = ((0==A45TasaIVA) ? true : false);
            Z69SiiUsrDealer = cgiGet( "Z69SiiUsrDealer");
            n69SiiUsrDealer = ((String.IsNullOrEmpty(StringUtil.RTrim( A69SiiUsrDealer))) ? true : false);
            Z610SiiCodeSignature = (short)(context.localUtil.CToN( cgiGet( "Z610SiiCodeSignature"), ",", "."));
            n610SiiCodeSignature = ((0==A610SiiCodeSignature) ? true : false);
            Z68SiiUsrCross = cgiGet( "Z68SiiUsrCross");
            n68SiiUsrCross = ((String.IsNullOrEmpty(StringUtil.RTrim( A68SiiUsrCross))) ? true : false);
            A67SiiEstado = cgiGet( "Z67SiiEstado");
            n67SiiEstado = false;
            A17TipoDespacho = (short)(context.localUtil.CToN( cgiGet( "Z17TipoDespacho"), ",", "."));
            n17TipoDespacho = false;
            A18IndTraslado = (short)(context.localUtil.CToN( cgiGet( "Z18IndTraslado"), ",", "."));
            n18IndTraslado = false;
            A19IndServicio = (short)(context.localUtil.CToN( cgiGet( "Z19IndServicio"), ",", "."));
            n19IndServicio = false;
            A24ActEco = (int)(context.localUtil.CToN( cgiGet( "Z24ActEco"), ",", "."));
            // The flag is cleared and then set again from the value. For numbers, 0 counts as
            // null; for example, an ActEco posted as "0" leaves n24ActEco true.
            n24ActEco = false;
            n24ActEco = ((0==A24ActEco) ? true : false);
            A29MontoEnLetras = cgiGet( "Z29MontoEnLetras");
            n29MontoEnLetras = false;
            n29MontoEnLetras = ((String.IsNullOrEmpty(StringUtil.RTrim( A29MontoEnLetras))) ? true : false);
            A35CorreoRecep = cgiGet( "Z35CorreoRecep");
            n35CorreoRecep = false;
            n35CorreoRecep = ((String.IsNullOrEmpty(StringUtil.RTrim( A35CorreoRecep))) ? true : false);
            A39Patente = cgiGet( "Z39Patente");
            n39Patente = false;
            n39Patente = ((String.IsNullOrEmpty(StringUtil.RTrim( A39Patente))) ? true : false);
            A40RutTrans = cgiGet( "Z40RutTrans");
            n40RutTrans = false;
            n40RutTrans = ((String.IsNullOrEmpty(StringUtil.RTrim( A40RutTrans))) ? true : false);
            A41RutChofer = cgiGet( "Z41RutChofer");
            n41RutChofer = false;
            n41RutChofer = ((String.IsNullOrEmpty(StringUtil.RTrim( A41RutChofer))) ? true : false);
            A42NombreChofer = cgiGet( "Z42NombreChofer");
            n42NombreChofer = false;
            n42NombreChofer = ((String.IsNullOrEmpty(StringUtil.RTrim( A42NombreChofer))) ? true : false);
            A69SiiUsrDealer = cgiGet( "Z69SiiUsrDealer");
            n69SiiUsrDealer = false;
            n69SiiUsrDealer = ((String.IsNullOrEmpty(StringUtil.RTrim( A69SiiUsrDealer))) ? true : false);
            A610SiiCodeSignature = (short)(context.localUtil.CToN( cgiGet( "Z610SiiCodeSignature"), ",", "."));
            n610SiiCodeSignature = false;
            n610SiiCodeSignature = ((0==A610SiiCodeSignature) ? true : false);
            A68SiiUsrCross = cgiGet( "Z68SiiUsrCross");
            n68SiiUsrCross = false;
            n68SiiUsrCross = ((String.IsNullOrEmpty(StringUtil.RTrim( A68SiiUsrCross))) ? true : false);
            O139TotalDetalle = (long)(context.localUtil.CToN( cgiGet( "O139TotalDetalle"), ",", "."));
            // IsConfirmed and IsModified are carried between round trips in hidden inputs.
            // set_caption reads IsConfirmed to choose the confirmation message.
            IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."));
            IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."));
            // Gx_mode comes from the posted form and controls everything mode-dependent after this
            // line. That includes which branch of the hash check applies and whether a delete or
            // an enter does anything.
            Gx_mode = cgiGet( "Mode");
            // nRC_GXsfl_213 and nRC_GXsfl_269 hold the row counts the client reports for the two
            // grids on the form.
            nRC_GXsfl_213 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_213"), ",", "."));
            nRC_GXsfl_269 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_269"), ",", "."));
            // AV8TipoDte and AV16usrCross are variables posted back under their "v" prefixed
            // names. They are kept apart from the A fields of the record.
            AV8TipoDte = (short)(context.localUtil.CToN( cgiGet( "vTIPODTE"), ",", "."));
            AV16usrCross = cgiGet( "vUSRCROSS");
            A68SiiUsrCross = cgiGet( "SIIUSRCROSS");
            n68SiiUsrCross = (String.IsNullOrEmpty(StringUtil.RTrim( A68SiiUsrCross)) ? true : false);
            A67SiiEstado = cgiGet( "SIIESTADO");
            A139TotalDetalle = (long)(context.localUtil.CToN( cgiGet( "TOTALDETALLE"), ",", "."));
            Gx_BScreen = (short)(context.localUtil.CToN( cgiGet( "vGXBSCREEN"), ",", "."));
            A610SiiCodeSignature = (short)(context.localUtil.CToN( cgiGet( "SIICODESIGNATURE"), ",", "."));
            n610SiiCodeSignature = ((0==A610SiiCodeSignature) ? true : false);
            // The profile stays the one the Start event read from the session; the posted vUSRPERFIL is
            // not read.
            A17TipoDespacho = (short)(context.localUtil.CToN( cgiGet( "TIPODESPACHO"), ",", "."));
            A18IndTraslado = (short)(context.localUtil.CToN( cgiGet( "INDTRASLADO"), ",", "."));
            A19IndServicio = (short)(context.localUtil.CToN( cgiGet( "INDSERVICIO"), ",", "."));
            A24ActEco = (int)(context.localUtil.CToN( cgiGet( "ACTECO"), ",", "."));
            n24ActEco = ((0==A24ActEco) ? true : false);
            A29MontoEnLetras = cgiGet( "MONTOENLETRAS");
            n29MontoEnLetras = ((String.IsNullOrEmpty(StringUtil.RTrim( A29MontoEnLetras))) ? true : false);
            A35CorreoRecep = cgiGet( "CORREORECEP");
            n35CorreoRecep = ((String.IsNullOrEmpty(StringUtil.RTrim( A35CorreoRecep))) ? true : false);
            A39Patente = cgiGet( "PATENTE");
            n39Patente = ((String.IsNullOrEmpty(StringUtil.RTrim( A39Patente))) ? true : false);
            A40RutTrans = cgiGet( "RUTTRANS");
            n40RutTrans = ((String.IsNullOrEmpty(StringUtil.RTrim( A40RutTrans))) ? true : false);
            A41RutChofer = cgiGet( "RUTCHOFER");
            n41RutChofer = ((String.IsNullOrEmpty(StringUtil.RTrim( A41RutChofer))) ? true : false);
            A42NombreChofer = cgiGet( "NOMBRECHOFER");
            n42NombreChofer = ((String.IsNullOrEmpty(StringUtil.RTrim( A42NombreChofer))) ? true : false);
            A69SiiUsrDealer = cgiGet( "SIIUSRDEALER");
            n69SiiUsrDealer = ((String.IsNullOrEmpty(StringUtil.RTrim( A69SiiUsrDealer))) ? true : false);
            // SiiUsrALias, IndExe and UnmdItem are read only from their plain hidden names. They
            // have no Z copy here.
            A506SiiUsrALias = cgiGet( "SIIUSRALIAS");
            n506SiiUsrALias = false;
            A50IndExe = (short)(context.localUtil.CToN( cgiGet( "INDEXE"), ",", "."));
            n50IndExe = false;
            n50IndExe = ((0==A50IndExe) ? true : false);
            A52UnmdItem = cgiGet( "UNMDITEM");
            n52UnmdItem = false;
            n52UnmdItem = ((String.IsNullOrEmpty(StringUtil.RTrim( A52UnmdItem))) ? true : false);
            // tbCountry is upper-cased on the way in, so "cl" and "CL" are stored alike. It is a
            // key field, and the viewer branch reads it from a parameter instead.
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
            cmbTipoDTE.Name = cmbTipoDTE_Internalname;
            cmbTipoDTE.CurrentValue = cgiGet( cmbTipoDTE_Internalname);
            // Combo values are parsed with NumberUtil.Val using "." as the separator, not with the
            // locale-aware CToN used for text inputs. AssignAttri then echoes the value trimmed to
            // 3 digits.
            A14TipoDTE = (short)(NumberUtil.Val( cgiGet( cmbTipoDTE_Internalname), "."));
            AssignAttri("", false, "A14TipoDTE", StringUtil.LTrimStr( (decimal)(A14TipoDTE), 3, 0));
            A15Folio = (long)(context.localUtil.CToN( cgiGet( edtFolio_Internalname), ",", "."));
            AssignAttri("", false, "A15Folio", StringUtil.LTrimStr( (decimal)(A15Folio), 10, 0));
            // VCDate returns 0 when the posted text is not a valid date in date format 2. In that
            // case the message names "Fch Emis", focus moves to the field, and the date becomes
            // DateTime.MinValue.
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
            // The null flag is recomputed after either branch. An invalid or empty date leaves
            // A16FchEmis at DateTime.MinValue, so n16FchEmis ends up true.
            n16FchEmis = ((DateTime.MinValue==A16FchEmis) ? true : false);
            if ( ( context.localUtil.CToN( cgiGet( edtFolioInterno_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtFolioInterno_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "FOLIOINTERNO");
               AnyError = 1;
               GX_FocusControl = edtFolioInterno_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               A28FolioInterno = 0;
               n28FolioInterno = false;
               AssignAttri("", false, "A28FolioInterno", StringUtil.LTrimStr( (decimal)(A28FolioInterno), 10, 0));
            }
            else
            {
               A28FolioInterno = (long)(context.localUtil.CToN( cgiGet( edtFolioInterno_Internalname), ",", "."));
               n28FolioInterno = false;
               AssignAttri("", false, "A28FolioInterno", StringUtil.LTrimStr( (decimal)(A28FolioInterno), 10, 0));
            }
            n28FolioInterno = ((0==A28FolioInterno) ? true : false);
            // The receiver's RUT is upper-cased, so a trailing letter in the RUT compares the same
            // in either case.
            A31RutRecep = StringUtil.Upper( cgiGet( edtRutRecep_Internalname));
            n31RutRecep = false;
            AssignAttri("", false, "A31RutRecep", A31RutRecep);
            n31RutRecep = ((String.IsNullOrEmpty(StringUtil.RTrim( A31RutRecep))) ? true : false);
            A32RznSocRecep = cgiGet( edtRznSocRecep_Internalname);
            n32RznSocRecep = false;
            AssignAttri("", false, "A32RznSocRecep", A32RznSocRecep);
            n32RznSocRecep = ((String.IsNullOrEmpty(StringUtil.RTrim( A32RznSocRecep))) ? true : false);
            A36DirRecep = cgiGet( edtDirRecep_Internalname);
            n36DirRecep = false;
            AssignAttri("", false, "A36DirRecep", A36DirRecep);
            n36DirRecep = ((String.IsNullOrEmpty(StringUtil.RTrim( A36DirRecep))) ? true : false);
            A37CmnaRecep = cgiGet( edtCmnaRecep_Internalname);
            n37CmnaRecep = false;
            AssignAttri("", false, "A37CmnaRecep", A37CmnaRecep);
            n37CmnaRecep = ((String.IsNullOrEmpty(StringUtil.RTrim( A37CmnaRecep))) ? true : false);
            A38CiudadRecep = cgiGet( edtCiudadRecep_Internalname);
            n38CiudadRecep = false;
            AssignAttri("", false, "A38CiudadRecep", A38CiudadRecep);
            n38CiudadRecep = ((String.IsNullOrEmpty(StringUtil.RTrim( A38CiudadRecep))) ? true : false);
            A30Vendedor = cgiGet( edtVendedor_Internalname);
            n30Vendedor = false;
            AssignAttri("", false, "A30Vendedor", A30Vendedor);
            n30Vendedor = ((String.IsNullOrEmpty(StringUtil.RTrim( A30Vendedor))) ? true : false);
            A34Contacto = cgiGet( edtContacto_Internalname);
            n34Contacto = false;
            AssignAttri("", false, "A34Contacto", A34Contacto);
            n34Contacto = ((String.IsNullOrEmpty(StringUtil.RTrim( A34Contacto))) ? true : false);
            A33GiroRecep = cgiGet( edtGiroRecep_Internalname);
            n33GiroRecep = false;
            AssignAttri("", false, "A33GiroRecep", A33GiroRecep);
            n33GiroRecep = ((String.IsNullOrEmpty(StringUtil.RTrim( A33GiroRecep))) ? true : false);
            // FmaPago is echoed with StringUtil.Str at width 1, so only a one-digit payment form
            // displays in full.
            cmbFmaPago.Name = cmbFmaPago_Internalname;
            cmbFmaPago.CurrentValue = cgiGet( cmbFmaPago_Internalname);
            A20FmaPago = (short)(NumberUtil.Val( cgiGet( cmbFmaPago_Internalname), "."));
            n20FmaPago = false;
            AssignAttri("", false, "A20FmaPago", StringUtil.Str( (decimal)(A20FmaPago), 1, 0));
            // MntNeto must lie between 0 and 999999999999999999, which is eighteen digits,
            // matching the width of 18 used when echoing it. A negative amount is rejected, and
            // the field is stored as 0 and then flagged null.
            if ( ( context.localUtil.CToN( cgiGet( edtMntNeto_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtMntNeto_Internalname), ",", ".") > Convert.ToDecimal( 999999999999999999L )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "MNTNETO");
               AnyError = 1;
               GX_FocusControl = edtMntNeto_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               A43MntNeto = 0;
               n43MntNeto = false;
               AssignAttri("", false, "A43MntNeto", StringUtil.LTrimStr( (decimal)(A43MntNeto), 18, 0));
            }
            else
            {
               A43MntNeto = (long)(context.localUtil.CToN( cgiGet( edtMntNeto_Internalname), ",", "."));
               n43MntNeto = false;
               AssignAttri("", false, "A43MntNeto", StringUtil.LTrimStr( (decimal)(A43MntNeto), 18, 0));
            }
            n43MntNeto = ((0==A43MntNeto) ? true : false);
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
            cmbTasaIVA.Name = cmbTasaIVA_Internalname;
            cmbTasaIVA.CurrentValue = cgiGet( cmbTasaIVA_Internalname);
            A45TasaIVA = (int)(NumberUtil.Val( cgiGet( cmbTasaIVA_Internalname), "."));
            n45TasaIVA = false;
            AssignAttri("", false, "A45TasaIVA", StringUtil.LTrimStr( (decimal)(A45TasaIVA), 5, 0));
            n45TasaIVA = ((0==A45TasaIVA) ? true : false);
            // IVA and MntTotal are parsed with no range check. Their n flags are cleared here and
            // not recomputed from the value within this method.
            A46IVA = (long)(context.localUtil.CToN( cgiGet( edtIVA_Internalname), ",", "."));
            n46IVA = false;
            AssignAttri("", false, "A46IVA", StringUtil.LTrimStr( (decimal)(A46IVA), 18, 0));
            A47MntTotal = (long)(context.localUtil.CToN( cgiGet( edtMntTotal_Internalname), ",", "."));
            n47MntTotal = false;
            AssignAttri("", false, "A47MntTotal", StringUtil.LTrimStr( (decimal)(A47MntTotal), 18, 0));
            /* Read hidden variables. */
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            // forbiddenHiddens collects, in a fixed order, the fields the user must not change:
            // the emitter data, the key type, the mode and the hidden SII and transport fields.
            // The "hshsalt" entry is added first.
            forbiddenHiddens = new GXProperties();
            forbiddenHiddens.Add("hshsalt", "hshDTENotaCredito");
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
            A14TipoDTE = (short)(NumberUtil.Val( cgiGet( cmbTipoDTE_Internalname), "."));
            AssignAttri("", false, "A14TipoDTE", StringUtil.LTrimStr( (decimal)(A14TipoDTE), 3, 0));
            // Each entry is formatted with a picture such as "ZZ9", "9" or "@!" before being
            // added. The hash is checked against forbiddenHiddens.ToString(), so the value, the
            // picture and the order of the Add calls all shape the compared string.
            forbiddenHiddens.Add("TipoDTE", context.localUtil.Format( (decimal)(A14TipoDTE), "ZZ9"));
            forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
            forbiddenHiddens.Add("SiiUsrCross", StringUtil.RTrim( context.localUtil.Format( A68SiiUsrCross, "@!")));
            forbiddenHiddens.Add("SiiEstado", StringUtil.RTrim( context.localUtil.Format( A67SiiEstado, "")));
            forbiddenHiddens.Add("TipoDespacho", context.localUtil.Format( (decimal)(A17TipoDespacho), "9"));
            forbiddenHiddens.Add("IndTraslado", context.localUtil.Format( (decimal)(A18IndTraslado), "9"));
            forbiddenHiddens.Add("IndServicio", context.localUtil.Format( (decimal)(A19IndServicio), "9"));
            forbiddenHiddens.Add("ActEco", context.localUtil.Format( (decimal)(A24ActEco), "ZZZZZ9"));
            forbiddenHiddens.Add("MontoEnLetras", StringUtil.RTrim( context.localUtil.Format( A29MontoEnLetras, "")));
            forbiddenHiddens.Add("CorreoRecep", StringUtil.RTrim( context.localUtil.Format( A35CorreoRecep, "")));
            forbiddenHiddens.Add("Patente", StringUtil.RTrim( context.localUtil.Format( A39Patente, "")));
            forbiddenHiddens.Add("RutTrans", StringUtil.RTrim( context.localUtil.Format( A40RutTrans, "")));
            forbiddenHiddens.Add("RutChofer", StringUtil.RTrim( context.localUtil.Format( A41RutChofer, "")));
            forbiddenHiddens.Add("NombreChofer", StringUtil.RTrim( context.localUtil.Format( A42NombreChofer, "")));
            forbiddenHiddens.Add("SiiUsrDealer", StringUtil.RTrim( context.localUtil.Format( A69SiiUsrDealer, "")));
            forbiddenHiddens.Add("SiiCodeSignature", context.localUtil.Format( (decimal)(A610SiiCodeSignature), "Z9"));
            // hsh is the hash the client posted back. It is compared with a hash of the list built
            // above, using GXKey.
            hsh = cgiGet( "hsh");
            // The check runs when the key TipoDTE is unchanged or the mode is "INS". In update
            // mode with a TipoDTE different from Z14TipoDTE, the check is skipped.
            if ( ( ( A14TipoDTE == Z14TipoDTE ) || ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) ) && ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
            {
               // On failure the full list is logged as JSON and the response becomes 403 with a
               // short HTML body. AnyError is set, so the rest of the request sees an error.
               GXUtil.WriteLogError("dtenotacredito:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
               GxWebError = 1;
               context.HttpContext.Response.StatusDescription = 403.ToString();
               context.HttpContext.Response.StatusCode = 403;
               context.WriteHtmlText( "<title>403 Forbidden</title>") ;
               context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
               context.WriteHtmlText( "<p /><hr />") ;
               GXUtil.WriteLog("send_http_error_code " + 403.ToString());
               AnyError = 1;
               // Returning here skips standaloneNotModal. The caller still goes on to
               // disable_std_buttons, enableDisable and Process.
               return  ;
            }
            standaloneNotModal( ) ;
         }
         else
         {
            // The non-POST path first runs standaloneNotModal. It then loads data according to the
            // first web parameter.
            standaloneNotModal( ) ;
            if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 )
            {
               // Gx_mode is set to "DSP" before the record is read and set again after
               // getEqualNoModal. The viewer therefore stays in display mode whatever the read did
               // to the mode.
               Gx_mode = "DSP";
               AssignAttri("", false, "Gx_mode", Gx_mode);
               // In viewer mode the three key parts come from request parameters named tbCountry,
               // TipoDTE and Folio. TipoDTE and Folio are parsed with "." as the separator.
               A1tbCountry = GetPar( "tbCountry");
               AssignAttri("", false, "A1tbCountry", A1tbCountry);
               A14TipoDTE = (short)(NumberUtil.Val( GetPar( "TipoDTE"), "."));
               AssignAttri("", false, "A14TipoDTE", StringUtil.LTrimStr( (decimal)(A14TipoDTE), 3, 0));
               A15Folio = (long)(NumberUtil.Val( GetPar( "Folio"), "."));
               AssignAttri("", false, "A15Folio", StringUtil.LTrimStr( (decimal)(A15Folio), 10, 0));
               getEqualNoModal( ) ;
               Gx_mode = "DSP";
               AssignAttri("", false, "Gx_mode", Gx_mode);
               // Buttons are hidden before standaloneModal so the viewer shows the document with
               // no edit actions.
               disable_std_buttons( ) ;
               standaloneModal( ) ;
            }
            else
            {
               if ( IsDsp( ) )
               {
                  // The mode is saved in sMode5, pushed to the client as "UPD", then restored. It
                  // leaves this block unchanged.
                  sMode5 = Gx_mode;
                  Gx_mode = "UPD";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  Gx_mode = sMode5;
                  AssignAttri("", false, "Gx_mode", Gx_mode);
               }
               standaloneModal( ) ;
               // Outside insert mode the record is read by its key. RcdFound5 equals 1 when the
               // read found a row.
               if ( ! IsIns( ) )
               {
                  getByPrimaryKey( ) ;
                  if ( RcdFound5 == 1 )
                  {
                     // In delete mode a found record is run through CONFIRM_0O0. If that raises no
                     // error, focus moves to the enter button, ready for the user to confirm.
                     if ( IsDlt( ) )
                     {
                        /* Confirm record */
                        CONFIRM_0O0( ) ;
                        if ( AnyError == 0 )
                        {
                           GX_FocusControl = bttBtn_enter_Internalname;
                           AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                        }
                     }
                  }
                  else
                  {
                     // When no record matches the key, the error is attached to the tbCountry
                     // field and focus moves there.
                     GX_msglist.addItem(context.GetMessage( "GXM_noinsert", ""), 1, "TBCOUNTRY");
                     AnyError = 1;
                     GX_FocusControl = edttbCountry_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
            }
         }
      }

      /// <summary>
      /// Runs the full request flow in a fixed order: read and check the request, set button
      /// visibility for the mode, apply enableDisable, then dispatch the posted event. Process runs
      /// even when standaloneStartupServer has returned early after a failed hash check.
      /// </summary>
      protected void standaloneStartup( )
      {
         standaloneStartupServer( ) ;
         disable_std_buttons( ) ;
         enableDisable( ) ;
         Process( ) ;
      }

      /// <summary>
      /// Runs the event the form was posted with (_EventName: "E", the event's name and "."). Enter
      /// and delete do nothing in display mode; cancel returns to the caller. The user events
      /// 'TRAERRECEPTOR' and 'GRABARRECEPTOR' fill the receiver from its RUT and keep the receiver
      /// as typed.
      /// </summary>
      protected void Process( )
      {
         // Events are dispatched only for a POST. A GET never reaches the event handlers here.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            /* Read Subfile selected row values. */
            /* Read hidden variables. */
            sEvt = cgiGet( "_EventName");
            EvtGridId = cgiGet( "_EventGridId");
            EvtRowId = cgiGet( "_EventRowId");
            // An empty _EventName dispatches nothing and leaves wbHandled as it was.
            if ( StringUtil.Len( sEvt) > 0 )
            {
               // The first character is the event type and is removed from sEvt. For example,
               // "EENTER." gives type "E" and leaves "ENTER.".
               sEvtType = StringUtil.Left( sEvt, 1);
               sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
               if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
               {
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                  {
                     // The trailing "." is required before the name is compared. For example,
                     // "ENTER." becomes "ENTER" and matches the enter branch.
                     sEvtType = StringUtil.Right( sEvt, 1);
                     if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                     {
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                        if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                        {
                           // dynload_actions runs before the Start event and before each of the
                           // two receiver events. The enter and delete branches skip it.
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: Start */
                           E110O2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'TRAERRECEPTOR'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: 'TraerReceptor' */
                           E120O2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'GRABARRECEPTOR'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: 'GrabarReceptor' */
                           E130O2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                        {
                           context.wbHandled = 1;
                           if ( ! IsDsp( ) )
                           {
                              /* Enter Routine */
                              btn_enter( ) ;
                           }
                        }
                        else if ( StringUtil.StrCmp(sEvt, "FIRST") == 0 )
                        {
                           // The first, previous, next, last and select events are marked handled
                           // without any action. Their buttons are hidden by disable_std_buttons.
                           context.wbHandled = 1;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "PREVIOUS") == 0 )
                        {
                           context.wbHandled = 1;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "NEXT") == 0 )
                        {
                           context.wbHandled = 1;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "LAST") == 0 )
                        {
                           context.wbHandled = 1;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "SELECT") == 0 )
                        {
                           context.wbHandled = 1;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "DELETE") == 0 )
                        {
                           context.wbHandled = 1;
                           if ( ! IsDsp( ) )
                           {
                              /* Delete Routine */
                              btn_delete( ) ;
                           }
                        }
                        else if ( StringUtil.StrCmp(sEvt, "CANCEL") == 0 )
                        {
                           context.wbHandled = 1;
                           // nUserReturn set to 1 is how cancel hands control back to the caller.
                           context.nUserReturn = 1;
                        }
                     }
                     else
                     {
                        // An "E" event without a trailing "." has its last four characters split
                        // off into sEvtType, and nothing further is dispatched for it.
                        sEvtType = StringUtil.Right( sEvt, 4);
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
                     }
                  }
                  // Any event other than type "M" is marked handled here, even a name that matched
                  // no branch.
                  context.wbHandled = 1;
               }
            }
         }
      }

      /// <summary>
      /// Once the transaction ended, its message is shown; in insert mode the form is cleared for the
      /// next document.
      /// </summary>
      protected void AfterTrn( )
      {
         // trnEnded is 1 only after a transaction finished during this request. It is reset at
         // once so the message is added a single time.
         if ( trnEnded == 1 )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( endTrnMsgTxt)) )
            {
               // The end-of-transaction message is added only when its text is not empty after
               // trimming.
               GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
            }
            trnEnded = 0;
            // The standalone routines run again after InitAll0O5 clears the fields, so the
            // defaults for the new record are applied to the now-empty form.
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            if ( IsIns( ) )
            {
               /* Clear variables for new insertion. */
               InitAll0O5( ) ;
               standaloneNotModal( ) ;
               standaloneModal( ) ;
            }
         }
         // The message text is cleared on every call, whether or not a transaction ended.
         endTrnMsgTxt = "";
      }

      /// <summary>
      /// The navigation, select and delete buttons are hidden in every mode. Display and delete modes
      /// show the document read-only, and display mode has no confirm button either.
      /// </summary>
      protected void disable_std_buttons( )
      {
         imgBtn_delete2_Visible = 0;
         AssignProp("", false, imgBtn_delete2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_Visible), 5, 0), true);
         imgBtn_delete2_separator_Visible = 0;
         AssignProp("", false, imgBtn_delete2_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_separator_Visible), 5, 0), true);
         bttBtn_delete_Visible = 0;
         AssignProp("", false, bttBtn_delete_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_delete_Visible), 5, 0), true);
         imgBtn_first_Visible = 0;
         AssignProp("", false, imgBtn_first_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_first_Visible), 5, 0), true);
         imgBtn_first_separator_Visible = 0;
         AssignProp("", false, imgBtn_first_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_first_separator_Visible), 5, 0), true);
         imgBtn_previous_Visible = 0;
         AssignProp("", false, imgBtn_previous_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_previous_Visible), 5, 0), true);
         imgBtn_previous_separator_Visible = 0;
         AssignProp("", false, imgBtn_previous_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_previous_separator_Visible), 5, 0), true);
         imgBtn_next_Visible = 0;
         AssignProp("", false, imgBtn_next_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_next_Visible), 5, 0), true);
         imgBtn_next_separator_Visible = 0;
         AssignProp("", false, imgBtn_next_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_next_separator_Visible), 5, 0), true);
         imgBtn_last_Visible = 0;
         AssignProp("", false, imgBtn_last_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_last_Visible), 5, 0), true);
         imgBtn_last_separator_Visible = 0;
         AssignProp("", false, imgBtn_last_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_last_separator_Visible), 5, 0), true);
         imgBtn_select_Visible = 0;
         AssignProp("", false, imgBtn_select_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_select_Visible), 5, 0), true);
         imgBtn_select_separator_Visible = 0;
         AssignProp("", false, imgBtn_select_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_select_separator_Visible), 5, 0), true);
         // Only display mode hides the enter button and its image. Delete mode keeps its confirm
         // button, and both modes lock the attributes through DisableAttributes0O5.
         if ( IsDsp( ) || IsDlt( ) )
         {
            if ( IsDsp( ) )
            {
               imgBtn_enter2_Visible = 0;
               AssignProp("", false, imgBtn_enter2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_enter2_Visible), 5, 0), true);
               imgBtn_enter2_separator_Visible = 0;
               AssignProp("", false, imgBtn_enter2_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_enter2_separator_Visible), 5, 0), true);
               bttBtn_enter_Visible = 0;
               AssignProp("", false, bttBtn_enter_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_enter_Visible), 5, 0), true);
            }
            DisableAttributes0O5( ) ;
         }
      }

      /// <summary>
      /// Adds a prompt only once the user has confirmed and no error is pending. In delete mode it
      /// is the delete-confirmation message, and otherwise it is the generic must-confirm message.
      /// </summary>
      protected void set_caption( )
      {
         if ( ( IsConfirmed == 1 ) && ( AnyError == 0 ) )
         {
            if ( IsDlt( ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_confdelete", ""), 0, "", true);
            }
            else
            {
               GX_msglist.addItem(context.GetMessage( "GXM_mustconfirm", ""), 0, "", true);
            }
         }
      }
   }

}
