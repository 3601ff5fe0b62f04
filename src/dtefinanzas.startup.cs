/*
 * Prepares a record form, keyed by country, document type and folio, before the request is
 * processed. It runs a Start event and sets default properties. On a POST it restores the previous
 * round's values from hidden fields and reads the edited fields from the form. It then checks two
 * encrypted hashes over values the client may not change and answers 403 if either fails. On a GET
 * it either loads a record for the "viewer" parameter in display mode or fetches the record by its
 * key for the current mode. A fields hold current values, Z fields the previous round's values,
 * and n flags mark a value as null.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Encryption;
namespace GeneXus.Programs {
   public partial class dtefinanzas : GXHttpHandler, IRequiresSessionState
   {
      /// <summary>
      /// Server start-up runs first, so the mode and values are set before the standard buttons are
      /// disabled, controls are enabled or disabled and Process handles the request. Process is
      /// still called after a 403 answer, with AnyError and GxWebError left at 1.
      /// </summary>
      protected void standaloneStartup( )
      {
         standaloneStartupServer( ) ;
         disable_std_buttons( ) ;
         enableDisable( ) ;
         Process( ) ;
      }

      /// <summary>
      /// Mode, key and attribute values end up in shared fields for the rest of the class. Every
      /// error path sets AnyError to 1 instead of throwing, and the 403 paths also set GxWebError
      /// to 1 and return early.
      /// </summary>
      protected void standaloneStartupServer( )
      {
         // wbGlbDoneStart stays 0 while the Start event runs and becomes 1 right after it, so
         // other code can tell whether the event has finished.
         context.wbGlbDoneStart = 0;
         /* Execute Start event if defined. */
         /* Execute user event: E11152 */
         E11152 ();
         context.wbGlbDoneStart = 1;
         // Default control properties are applied only after the Start event has run. If either
         // step sets AnyError, none of the request reading below happens.
         assign_properties_default( ) ;
         /* After Start, stand alone modal */
         if (AnyError == 0)
         {
            // A POST is a round trip from an already rendered page, so its state comes back from
            // hidden fields. Any other method falls through to the load path in the else branch.
            if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
            {
               /* Read saved values. */
               Z1tbCountry = cgiGet( "Z1tbCountry");
               // CToN yields a decimal, and the explicit cast to short, long or int throws
               // OverflowException when the value is out of range. In range, a fraction is
               // truncated, so 33.7 becomes 33.
               Z14TipoDTE = (short)(context.localUtil.CToN( cgiGet( "Z14TipoDTE"), ",", "."));
               Z15Folio = (long)(context.localUtil.CToN( cgiGet( "Z15Folio"), ",", "."));
               Z43MntNeto = (long)(context.localUtil.CToN( cgiGet( "Z43MntNeto"), ",", "."));
               // Each n flag is true when its A value counts as empty: 0 for numbers,
               // DateTime.MinValue for dates, and an empty or all-blank string after RTrim for
               // text. For example, an A43MntNeto of 0 sets n43MntNeto to true. These tests look
               // at the A field as it stands, not at the Z value read just before.
               n43MntNeto = (0==A43MntNeto) ? true : false;
               Z45TasaIVA = (int)(context.localUtil.CToN( cgiGet( "Z45TasaIVA"), ",", "."));
               n45TasaIVA = (0==A45TasaIVA) ? true : false;
               Z46IVA = (long)(context.localUtil.CToN( cgiGet( "Z46IVA"), ",", "."));
               n46IVA = (0==A46IVA) ? true : false;
               Z47MntTotal = (long)(context.localUtil.CToN( cgiGet( "Z47MntTotal"), ",", "."));
               n47MntTotal = (0==A47MntTotal) ? true : false;
               Z16FchEmis = context.localUtil.CToD( cgiGet( "Z16FchEmis"), 0);
               n16FchEmis = (DateTime.MinValue==A16FchEmis) ? true : false;
               Z21RutEmisor = cgiGet( "Z21RutEmisor");
               n21RutEmisor = (String.IsNullOrEmpty(StringUtil.RTrim( A21RutEmisor)) ? true : false);
               Z22RznSocEmis = cgiGet( "Z22RznSocEmis");
               n22RznSocEmis = (String.IsNullOrEmpty(StringUtil.RTrim( A22RznSocEmis)) ? true : false);
               Z23GiroEmis = cgiGet( "Z23GiroEmis");
               n23GiroEmis = (String.IsNullOrEmpty(StringUtil.RTrim( A23GiroEmis)) ? true : false);
               Z24ActEco = (int)(context.localUtil.CToN( cgiGet( "Z24ActEco"), ",", "."));
               n24ActEco = (0==A24ActEco) ? true : false;
               Z25DirOrigen = cgiGet( "Z25DirOrigen");
               n25DirOrigen = (String.IsNullOrEmpty(StringUtil.RTrim( A25DirOrigen)) ? true : false);
               Z26CmnaOrigen = cgiGet( "Z26CmnaOrigen");
               n26CmnaOrigen = (String.IsNullOrEmpty(StringUtil.RTrim( A26CmnaOrigen)) ? true : false);
               Z27CiudadOrigen = cgiGet( "Z27CiudadOrigen");
               n27CiudadOrigen = (String.IsNullOrEmpty(StringUtil.RTrim( A27CiudadOrigen)) ? true : false);
               Z31RutRecep = cgiGet( "Z31RutRecep");
               n31RutRecep = (String.IsNullOrEmpty(StringUtil.RTrim( A31RutRecep)) ? true : false);
               Z601RutRecepCCS = cgiGet( "Z601RutRecepCCS");
               n601RutRecepCCS = (String.IsNullOrEmpty(StringUtil.RTrim( A601RutRecepCCS)) ? true : false);
               Z32RznSocRecep = cgiGet( "Z32RznSocRecep");
               n32RznSocRecep = (String.IsNullOrEmpty(StringUtil.RTrim( A32RznSocRecep)) ? true : false);
               Z602RznSocRecepCCS = cgiGet( "Z602RznSocRecepCCS");
               n602RznSocRecepCCS = (String.IsNullOrEmpty(StringUtil.RTrim( A602RznSocRecepCCS)) ? true : false);
               Z33GiroRecep = cgiGet( "Z33GiroRecep");
               n33GiroRecep = (String.IsNullOrEmpty(StringUtil.RTrim( A33GiroRecep)) ? true : false);
               Z34Contacto = cgiGet( "Z34Contacto");
               n34Contacto = (String.IsNullOrEmpty(StringUtil.RTrim( A34Contacto)) ? true : false);
               Z35CorreoRecep = cgiGet( "Z35CorreoRecep");
               n35CorreoRecep = (String.IsNullOrEmpty(StringUtil.RTrim( A35CorreoRecep)) ? true : false);
               Z36DirRecep = cgiGet( "Z36DirRecep");
               n36DirRecep = (String.IsNullOrEmpty(StringUtil.RTrim( A36DirRecep)) ? true : false);
               Z37CmnaRecep = cgiGet( "Z37CmnaRecep");
               n37CmnaRecep = (String.IsNullOrEmpty(StringUtil.RTrim( A37CmnaRecep)) ? true : false);
               Z38CiudadRecep = cgiGet( "Z38CiudadRecep");
               n38CiudadRecep = (String.IsNullOrEmpty(StringUtil.RTrim( A38CiudadRecep)) ? true : false);
               Z44MntExe = (long)(context.localUtil.CToN( cgiGet( "Z44MntExe"), ",", "."));
               n44MntExe = (0==A44MntExe) ? true : false;
               Z20FmaPago = (short)(context.localUtil.CToN( cgiGet( "Z20FmaPago"), ",", "."));
               Z67SiiEstado = cgiGet( "Z67SiiEstado");
               Z610SiiCodeSignature = (short)(context.localUtil.CToN( cgiGet( "Z610SiiCodeSignature"), ",", "."));
               n610SiiCodeSignature = (0==A610SiiCodeSignature) ? true : false;
               // ActEco, RutRecepCCS, RznSocRecepCCS, CorreoRecep, FmaPago, SiiEstado and
               // SiiCodeSignature are first seeded from their Z hidden values, with the n flag
               // cleared and then recomputed. Further down they are read again from their own
               // hidden fields, and those values replace these seeds.
               A24ActEco = (int)(context.localUtil.CToN( cgiGet( "Z24ActEco"), ",", "."));
               n24ActEco = false;
               n24ActEco = (0==A24ActEco) ? true : false;
               A601RutRecepCCS = cgiGet( "Z601RutRecepCCS");
               n601RutRecepCCS = false;
               n601RutRecepCCS = (String.IsNullOrEmpty(StringUtil.RTrim( A601RutRecepCCS)) ? true : false);
               A602RznSocRecepCCS = cgiGet( "Z602RznSocRecepCCS");
               n602RznSocRecepCCS = false;
               n602RznSocRecepCCS = (String.IsNullOrEmpty(StringUtil.RTrim( A602RznSocRecepCCS)) ? true : false);
               A35CorreoRecep = cgiGet( "Z35CorreoRecep");
               n35CorreoRecep = false;
               n35CorreoRecep = (String.IsNullOrEmpty(StringUtil.RTrim( A35CorreoRecep)) ? true : false);
               // FmaPago and SiiEstado get their n flag set to false with no emptiness test, so
               // they count as non-null even when 0 or empty.
               A20FmaPago = (short)(context.localUtil.CToN( cgiGet( "Z20FmaPago"), ",", "."));
               n20FmaPago = false;
               A67SiiEstado = cgiGet( "Z67SiiEstado");
               n67SiiEstado = false;
               A610SiiCodeSignature = (short)(context.localUtil.CToN( cgiGet( "Z610SiiCodeSignature"), ",", "."));
               n610SiiCodeSignature = false;
               n610SiiCodeSignature = (0==A610SiiCodeSignature) ? true : false;
               // The O values (TotalDetalle, net, VAT and total) are posted back from the previous render.
               O139TotalDetalle = (long)(context.localUtil.CToN( cgiGet( "O139TotalDetalle"), ",", "."));
               O43MntNeto = (long)(context.localUtil.CToN( cgiGet( "O43MntNeto"), ",", "."));
               O46IVA = (long)(context.localUtil.CToN( cgiGet( "O46IVA"), ",", "."));
               O47MntTotal = (long)(context.localUtil.CToN( cgiGet( "O47MntTotal"), ",", "."));
               // IsConfirmed and IsModified come back as numeric flags. Any value that does not
               // fit a short raises OverflowException on the cast.
               IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."));
               IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."));
               // Gx_mode, read from the "Mode" hidden field, decides below whether the hash checks
               // run and whether TipoDTE joins the second hash.
               Gx_mode = cgiGet( "Mode");
               // Row counts of two grids on the page are posted back as numbers and restored here.
               nRC_GXsfl_169 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_169"), ",", "."));
               nRC_GXsfl_217 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_217"), ",", "."));
               // The AV variables hold the key the page was opened with. The GET branch copies
               // AV8TipoDte and AV7Folio into A14TipoDTE and A15Folio.
               AV18tbCountry = cgiGet( "vTBCOUNTRY");
               AV8TipoDte = (short)(context.localUtil.CToN( cgiGet( "vTIPODTE"), ",", "."));
               AV7Folio = (long)(context.localUtil.CToN( cgiGet( "vFOLIO"), ",", "."));
               A139TotalDetalle = (long)(context.localUtil.CToN( cgiGet( "TOTALDETALLE"), ",", "."));
               Gx_BScreen = (short)(context.localUtil.CToN( cgiGet( "vGXBSCREEN"), ",", "."));
               A610SiiCodeSignature = (short)(context.localUtil.CToN( cgiGet( "SIICODESIGNATURE"), ",", "."));
               n610SiiCodeSignature = (0==A610SiiCodeSignature) ? true : false;
               A67SiiEstado = cgiGet( "SIIESTADO");
               AV16usrCross = cgiGet( "vUSRCROSS");
               A24ActEco = (int)(context.localUtil.CToN( cgiGet( "ACTECO"), ",", "."));
               n24ActEco = (0==A24ActEco) ? true : false;
               A601RutRecepCCS = cgiGet( "RUTRECEPCCS");
               n601RutRecepCCS = (String.IsNullOrEmpty(StringUtil.RTrim( A601RutRecepCCS)) ? true : false);
               A602RznSocRecepCCS = cgiGet( "RZNSOCRECEPCCS");
               n602RznSocRecepCCS = (String.IsNullOrEmpty(StringUtil.RTrim( A602RznSocRecepCCS)) ? true : false);
               A35CorreoRecep = cgiGet( "CORREORECEP");
               n35CorreoRecep = (String.IsNullOrEmpty(StringUtil.RTrim( A35CorreoRecep)) ? true : false);
               A20FmaPago = (short)(context.localUtil.CToN( cgiGet( "FMAPAGO"), ",", "."));
               A50IndExe = (short)(context.localUtil.CToN( cgiGet( "INDEXE"), ",", "."));
               n50IndExe = false;
               n50IndExe = (0==A50IndExe) ? true : false;
               A52UnmdItem = cgiGet( "UNMDITEM");
               n52UnmdItem = false;
               n52UnmdItem = (String.IsNullOrEmpty(StringUtil.RTrim( A52UnmdItem)) ? true : false);
               // Country is upper-cased on read, so a typed "cl" is held as "CL". AssignAttri
               // sends each new value back to the client state.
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
               // TipoDTE must parse into the range 0 to 999. For "1000" or "-5", a bad-number
               // message is tied to TIPODTE, focus moves to its field, wbErr and AnyError are set,
               // and A14TipoDTE becomes 0. The raw text is parsed twice, once for each bound.
               if ( ( ( context.localUtil.CToN( cgiGet( edtTipoDTE_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtTipoDTE_Internalname), ",", ".") > Convert.ToDecimal( 999 )) ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "TIPODTE");
                  AnyError = 1;
                  GX_FocusControl = edtTipoDTE_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A14TipoDTE = 0;
                  AssignAttri("", false, "A14TipoDTE", StringUtil.LTrimStr( (decimal)(A14TipoDTE), 3, 0));
               }
               else
               {
                  A14TipoDTE = (short)(context.localUtil.CToN( cgiGet( edtTipoDTE_Internalname), ",", "."));
                  AssignAttri("", false, "A14TipoDTE", StringUtil.LTrimStr( (decimal)(A14TipoDTE), 3, 0));
               }
               // Folio has no range check. A value beyond the range of long throws on the cast.
               A15Folio = (long)(context.localUtil.CToN( cgiGet( edtFolio_Internalname), ",", "."));
               AssignAttri("", false, "A15Folio", StringUtil.LTrimStr( (decimal)(A15Folio), 10, 0));
               // The emission date and n16FchEmis are set as a pair, so the date counts as
               // non-null even when the field is blank.
               A16FchEmis = context.localUtil.CToD( cgiGet( edtFchEmis_Internalname), 2);
               n16FchEmis = false;
               AssignAttri("", false, "A16FchEmis", context.localUtil.Format(A16FchEmis, "99/99/9999"));
               A32RznSocRecep = cgiGet( edtRznSocRecep_Internalname);
               n32RznSocRecep = false;
               AssignAttri("", false, "A32RznSocRecep", A32RznSocRecep);
               A36DirRecep = cgiGet( edtDirRecep_Internalname);
               n36DirRecep = false;
               AssignAttri("", false, "A36DirRecep", A36DirRecep);
               A37CmnaRecep = cgiGet( edtCmnaRecep_Internalname);
               n37CmnaRecep = false;
               AssignAttri("", false, "A37CmnaRecep", A37CmnaRecep);
               A38CiudadRecep = cgiGet( edtCiudadRecep_Internalname);
               n38CiudadRecep = false;
               AssignAttri("", false, "A38CiudadRecep", A38CiudadRecep);
               // The receiver's city is the only edit field here whose n flag is recomputed after
               // being cleared, so a blank city is stored as null while the other text fields stay
               // non-null.
               n38CiudadRecep = (String.IsNullOrEmpty(StringUtil.RTrim( A38CiudadRecep)) ? true : false);
               // The receiver identifier is upper-cased here, and again at its second read below.
               A31RutRecep = StringUtil.Upper( cgiGet( edtRutRecep_Internalname));
               n31RutRecep = false;
               AssignAttri("", false, "A31RutRecep", A31RutRecep);
               A34Contacto = cgiGet( edtContacto_Internalname);
               n34Contacto = false;
               AssignAttri("", false, "A34Contacto", A34Contacto);
               A33GiroRecep = cgiGet( edtGiroRecep_Internalname);
               n33GiroRecep = false;
               AssignAttri("", false, "A33GiroRecep", A33GiroRecep);
               // Net, exempt, VAT and total amounts are read as whole numbers and echoed back with
               // up to 18 digits and 0 decimals. Their n flags stay false even at 0.
               A43MntNeto = (long)(context.localUtil.CToN( cgiGet( edtMntNeto_Internalname), ",", "."));
               n43MntNeto = false;
               AssignAttri("", false, "A43MntNeto", StringUtil.LTrimStr( (decimal)(A43MntNeto), 18, 0));
               A44MntExe = (long)(context.localUtil.CToN( cgiGet( edtMntExe_Internalname), ",", "."));
               n44MntExe = false;
               AssignAttri("", false, "A44MntExe", StringUtil.LTrimStr( (decimal)(A44MntExe), 18, 0));
               A45TasaIVA = (int)(context.localUtil.CToN( cgiGet( edtTasaIVA_Internalname), ",", "."));
               n45TasaIVA = false;
               AssignAttri("", false, "A45TasaIVA", StringUtil.LTrimStr( (decimal)(A45TasaIVA), 5, 0));
               A46IVA = (long)(context.localUtil.CToN( cgiGet( edtIVA_Internalname), ",", "."));
               n46IVA = false;
               AssignAttri("", false, "A46IVA", StringUtil.LTrimStr( (decimal)(A46IVA), 18, 0));
               A47MntTotal = (long)(context.localUtil.CToN( cgiGet( edtMntTotal_Internalname), ",", "."));
               n47MntTotal = false;
               AssignAttri("", false, "A47MntTotal", StringUtil.LTrimStr( (decimal)(A47MntTotal), 18, 0));
               // The session cookie is decrypted with the server key into GXKey, which is the key
               // both hash checks use. A missing or altered cookie makes both checks depend on
               // whatever Decrypt64 returns for it.
               GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
               // forbiddenHiddens collects a salt and the formatted protected values, and its
               // ToString is the text hashed against hsh. Adding, removing or reordering entries,
               // or changing a picture, changes that text and so the result of the check.
               forbiddenHiddens = new GXProperties();
               forbiddenHiddens.Add("hshsalt", "hshDTEFinanzas");
               // Each protected field is read again from the form, echoed back, and added in the
               // same format used for the hash, so the value checked is the value posted.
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
               A15Folio = (long)(context.localUtil.CToN( cgiGet( edtFolio_Internalname), ",", "."));
               AssignAttri("", false, "A15Folio", StringUtil.LTrimStr( (decimal)(A15Folio), 10, 0));
               // Numeric pictures are fixed-width and blank-padded, with Z for an optional digit
               // and 9 for a required one. "ZZZZZZZZZ9" turns folio 42 into eight blanks followed
               // by "42", and 0 into nine blanks and "0".
               forbiddenHiddens.Add("Folio", context.localUtil.Format( (decimal)(A15Folio), "ZZZZZZZZZ9"));
               A16FchEmis = context.localUtil.CToD( cgiGet( edtFchEmis_Internalname), 2);
               n16FchEmis = false;
               AssignAttri("", false, "A16FchEmis", context.localUtil.Format(A16FchEmis, "99/99/9999"));
               forbiddenHiddens.Add("FchEmis", context.localUtil.Format(A16FchEmis, "99/99/9999"));
               A32RznSocRecep = cgiGet( edtRznSocRecep_Internalname);
               n32RznSocRecep = false;
               AssignAttri("", false, "A32RznSocRecep", A32RznSocRecep);
               forbiddenHiddens.Add("RznSocRecep", StringUtil.RTrim( context.localUtil.Format( A32RznSocRecep, "")));
               A36DirRecep = cgiGet( edtDirRecep_Internalname);
               n36DirRecep = false;
               AssignAttri("", false, "A36DirRecep", A36DirRecep);
               forbiddenHiddens.Add("DirRecep", StringUtil.RTrim( context.localUtil.Format( A36DirRecep, "")));
               A37CmnaRecep = cgiGet( edtCmnaRecep_Internalname);
               n37CmnaRecep = false;
               AssignAttri("", false, "A37CmnaRecep", A37CmnaRecep);
               forbiddenHiddens.Add("CmnaRecep", StringUtil.RTrim( context.localUtil.Format( A37CmnaRecep, "")));
               A31RutRecep = StringUtil.Upper( cgiGet( edtRutRecep_Internalname));
               n31RutRecep = false;
               AssignAttri("", false, "A31RutRecep", A31RutRecep);
               // RutRecep is hashed with the "@!" picture, like Gx_mode. The value read just
               // above is upper-cased, like the copy made earlier.
               forbiddenHiddens.Add("RutRecep", StringUtil.RTrim( context.localUtil.Format( A31RutRecep, "@!")));
               A34Contacto = cgiGet( edtContacto_Internalname);
               n34Contacto = false;
               AssignAttri("", false, "A34Contacto", A34Contacto);
               forbiddenHiddens.Add("Contacto", StringUtil.RTrim( context.localUtil.Format( A34Contacto, "")));
               A33GiroRecep = cgiGet( edtGiroRecep_Internalname);
               n33GiroRecep = false;
               AssignAttri("", false, "A33GiroRecep", A33GiroRecep);
               forbiddenHiddens.Add("GiroRecep", StringUtil.RTrim( context.localUtil.Format( A33GiroRecep, "")));
               A44MntExe = (long)(context.localUtil.CToN( cgiGet( edtMntExe_Internalname), ",", "."));
               n44MntExe = false;
               AssignAttri("", false, "A44MntExe", StringUtil.LTrimStr( (decimal)(A44MntExe), 18, 0));
               // The exempt amount's picture groups digits with commas. A value of 1234567 formats
               // as a right-aligned "1,234,567" within the picture's full width.
               forbiddenHiddens.Add("MntExe", context.localUtil.Format( (decimal)(A44MntExe), "ZZZ,ZZZ,ZZZ,ZZZ,ZZZ,ZZ9"));
               A45TasaIVA = (int)(context.localUtil.CToN( cgiGet( edtTasaIVA_Internalname), ",", "."));
               n45TasaIVA = false;
               AssignAttri("", false, "A45TasaIVA", StringUtil.LTrimStr( (decimal)(A45TasaIVA), 5, 0));
               forbiddenHiddens.Add("TasaIVA", context.localUtil.Format( (decimal)(A45TasaIVA), "ZZZZ9"));
               // Gx_mode is hashed too, so changing the posted "Mode" value breaks the check.
               forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
               // These values come from the hidden fields read earlier, not from edit controls.
               // FmaPago uses the one-digit picture "9" and SiiCodeSignature uses "Z9", so 5 gives
               // " 5".
               forbiddenHiddens.Add("ActEco", context.localUtil.Format( (decimal)(A24ActEco), "ZZZZZ9"));
               forbiddenHiddens.Add("RutRecepCCS", StringUtil.RTrim( context.localUtil.Format( A601RutRecepCCS, "")));
               forbiddenHiddens.Add("RznSocRecepCCS", StringUtil.RTrim( context.localUtil.Format( A602RznSocRecepCCS, "")));
               forbiddenHiddens.Add("CorreoRecep", StringUtil.RTrim( context.localUtil.Format( A35CorreoRecep, "")));
               forbiddenHiddens.Add("FmaPago", context.localUtil.Format( (decimal)(A20FmaPago), "9"));
               forbiddenHiddens.Add("SiiEstado", StringUtil.RTrim( context.localUtil.Format( A67SiiEstado, "")));
               forbiddenHiddens.Add("SiiCodeSignature", context.localUtil.Format( (decimal)(A610SiiCodeSignature), "Z9"));
               hsh = cgiGet( "hsh");
               // The hash is checked only when the key is unchanged or the mode is INS; the empty
               // block means the check passed. In UPD mode with country "CL", type 33 and folio
               // 100 matching their Z values, the hash must match. If the posted folio differs
               // from Z15Folio outside insert mode, no check runs.
               if ( ! ( ( (StringUtil.StrCmp(A1tbCountry, Z1tbCountry) == 0) && (A14TipoDTE == Z14TipoDTE) && (A15Folio == Z15Folio) ) || ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) ) || GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
               {
               }
               else
               {
                  // On failure the collected values are logged as JSON. The response gets status
                  // 403 and a short HTML body, and AnyError is set before returning.
                  GXUtil.WriteLogError("dtefinanzas:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
                  GxWebError = 1;
                  context.HttpContext.Response.StatusDescription = 403.ToString();
                  context.HttpContext.Response.StatusCode = 403;
                  context.WriteHtmlText( "<title>403 Forbidden</title>") ;
                  context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
                  context.WriteHtmlText( "<p /><hr />") ;
                  GXUtil.WriteLog("send_http_error_code " + 403.ToString());
                  AnyError = 1;
                  // Returning here skips standaloneNotModal, so nothing of a rejected post goes
                  // further in this method.
                  return  ;
               }
               // The second hash covers TipoDTE, which is added only outside insert mode. In INS
               // mode the collection is empty, and the check always runs on its empty text.
               forbiddenHiddens2 = new GXProperties();
               if ( ! ( IsIns( ) ) )
               {
                  // TipoDTE is parsed again here without the 0 to 999 test. This value replaces
                  // the one set above, including the 0 put there for bad input.
                  A14TipoDTE = (short)(context.localUtil.CToN( cgiGet( edtTipoDTE_Internalname), ",", "."));
                  AssignAttri("", false, "A14TipoDTE", StringUtil.LTrimStr( (decimal)(A14TipoDTE), 3, 0));
                  forbiddenHiddens2.Add("TipoDTE", context.localUtil.Format( (decimal)(A14TipoDTE), "ZZ9"));
               }
               hsh2 = cgiGet( "hsh2");
               // Same condition as the first check, now against hsh2. A failure is logged as a
               // conditional security failure.
               if ( ! ( ( (StringUtil.StrCmp(A1tbCountry, Z1tbCountry) == 0) && (A14TipoDTE == Z14TipoDTE) && (A15Folio == Z15Folio) ) || ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) ) || GXUtil.CheckEncryptedHash( forbiddenHiddens2.ToString(), hsh2, GXKey) )
               {
               }
               else
               {
                  GXUtil.WriteLogError("dtefinanzas:[ CondSecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens2.ToJSonString());
                  GxWebError = 1;
                  context.HttpContext.Response.StatusDescription = 403.ToString();
                  context.HttpContext.Response.StatusCode = 403;
                  context.WriteHtmlText( "<title>403 Forbidden</title>") ;
                  context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
                  context.WriteHtmlText( "<p /><hr />") ;
                  GXUtil.WriteLog("send_http_error_code " + 403.ToString());
                  AnyError = 1;
                  return  ;
               }
               // Reached only after both checks pass or are skipped.
               standaloneNotModal( ) ;
            }
            else
            {
               // Non-POST path: standaloneNotModal runs before any key is set from the request.
               standaloneNotModal( ) ;
               // With "viewer" as the first web parameter, the page opens read-only in display
               // mode on the key given by the request.
               if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 )
               {
                  Gx_mode = "DSP";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  // Country, type and folio come from request parameters. TipoDTE and Folio are
                  // parsed with "." as the decimal point.
                  A1tbCountry = GetPar( "tbCountry");
                  AssignAttri("", false, "A1tbCountry", A1tbCountry);
                  A14TipoDTE = (short)(NumberUtil.Val( GetPar( "TipoDTE"), "."));
                  AssignAttri("", false, "A14TipoDTE", StringUtil.LTrimStr( (decimal)(A14TipoDTE), 3, 0));
                  A15Folio = (long)(NumberUtil.Val( GetPar( "Folio"), "."));
                  AssignAttri("", false, "A15Folio", StringUtil.LTrimStr( (decimal)(A15Folio), 10, 0));
                  // The record is looked up on the key just set, before the key is replaced by the
                  // AV values below.
                  getEqualNoModal( ) ;
                  // Outside insert mode, type and folio are taken from AV8TipoDte and AV7Folio,
                  // replacing the parameter values. Country keeps its parameter value.
                  if ( ! ( IsIns( ) ) )
                  {
                     A14TipoDTE = AV8TipoDte;
                     AssignAttri("", false, "A14TipoDTE", StringUtil.LTrimStr( (decimal)(A14TipoDTE), 3, 0));
                  }
                  if ( ! ( IsIns( ) ) )
                  {
                     A15Folio = AV7Folio;
                     AssignAttri("", false, "A15Folio", StringUtil.LTrimStr( (decimal)(A15Folio), 10, 0));
                  }
                  // Display mode is set again after the lookup, so the standard buttons are
                  // disabled and standaloneModal runs under DSP.
                  Gx_mode = "DSP";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  disable_std_buttons( ) ;
                  standaloneModal( ) ;
               }
               else
               {
                  // In display mode the mode is switched to UPD for the key copy and then restored
                  // from sMode5. The IsIns tests are evaluated under UPD, and Gx_mode ends
                  // unchanged.
                  if ( IsDsp( ) )
                  {
                     sMode5 = Gx_mode;
                     Gx_mode = "UPD";
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                     if ( ! ( IsIns( ) ) )
                     {
                        A14TipoDTE = AV8TipoDte;
                        AssignAttri("", false, "A14TipoDTE", StringUtil.LTrimStr( (decimal)(A14TipoDTE), 3, 0));
                     }
                     if ( ! ( IsIns( ) ) )
                     {
                        A15Folio = AV7Folio;
                        AssignAttri("", false, "A15Folio", StringUtil.LTrimStr( (decimal)(A15Folio), 10, 0));
                     }
                     Gx_mode = sMode5;
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                  }
                  // After standaloneModal, every mode other than insert loads the record by its
                  // key.
                  standaloneModal( ) ;
                  if ( ! ( IsIns( ) ) )
                  {
                     // getByPrimaryKey sets RcdFound5, where 1 means the record exists.
                     getByPrimaryKey( ) ;
                     if ( RcdFound5 == 1 )
                     {
                        // In delete mode, CONFIRM_150 runs at once. Only if it raises no error
                        // does focus move to the enter button.
                        if ( IsDlt( ) )
                        {
                           CONFIRM_150( ) ;
                           if ( AnyError == 0 )
                           {
                              GX_FocusControl = bttBtn_enter_Internalname;
                              AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                           }
                        }
                     }
                     else
                     {
                        // No record for the key: a no-insert message is tied to TBCOUNTRY,
                        // AnyError is set and focus moves to the country field. This happens in
                        // every mode that is not insert.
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
