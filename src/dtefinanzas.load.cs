/*
 * Drives an edit form for one document row keyed by tbCountry, TipoDTE and Folio. Each AssignAttri
 * or AssignProp call both sets a value and publishes it to the client as a formatted string. The
 * fixed part of the screen is set first: most fields are locked and tbCountry is taken from
 * AV18tbCountry. Then the mode-dependent part is set: the key fields, the VAT rate and a default
 * signature code, and on insert the line-item total is read. Loading reads the stored row with
 * cursor 7 and copies it into the Z fields. Net, VAT and total are then recomputed from the
 * line-item sum.
 */
using System;
using System.Xml.Serialization;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http.Server;
using System.Net.Mail;
using GeneXus.Mail;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
  public partial class dtefinanzas : GXHttpHandler, IRequiresSessionState
  {
   /// <summary>
   /// Screen-start event: hides the tbCountry field and builds the page caption from the session
   /// title and the current mode.
   /// </summary>
   protected void E11152( )
   {
      // Clears the flag that ends a subroutine early, so the rest of this event runs.
      returnInSub = false;
      edttbCountry_Visible = 0;
      AssignProp("", false, edttbCountry_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edttbCountry_Visible), 5, 0), true);
      // Maps each of the four mode codes to a caption word. For any other mode no branch runs, and
      // Gx_msg keeps whatever value it already held.
      if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
      {
         Gx_msg = "Ingreso";
         AssignAttri("", false, "Gx_msg", Gx_msg);
      }
      else
      {
         if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
         {
            Gx_msg = "Actualización";
            AssignAttri("", false, "Gx_msg", Gx_msg);
         }
         else
         {
            if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
            {
               Gx_msg = "Eliminar";
               AssignAttri("", false, "Gx_msg", Gx_msg);
            }
            else
            {
               if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
               {
                  Gx_msg = "Visualizar";
                  AssignAttri("", false, "Gx_msg", Gx_msg);
               }
            }
         }
      }
      // For example, a session TITULO of "Documentos" in UPD mode yields "Documentos >
      // Actualización". A missing session key only leaves the part before " > " empty.
      lblTxtsoporte_Caption = AV19WebSession.Get("TITULO")+" > "+Gx_msg;
      AssignProp("", false, lblTxtsoporte_Internalname, "Caption", lblTxtsoporte_Caption, true);
   }

   /// <summary>
   /// Copies record values into the Z fields. GX_JID 59 or 0 takes the non-key columns, from the
   /// T00157 buffers or from the current A values. GX_JID -59 takes every A value, including the
   /// keys, tbCountry and TotalDetalle. Any other code changes nothing.
   /// </summary>
   protected void ZM155( short GX_JID )
   {
      if ( ( GX_JID == 59 ) || ( GX_JID == 0 ) )
      {
         // Outside insert mode this reads element 0 of the T00157 buffers. Those buffers must
         // therefore have been filled by an earlier cursor read, or it copies stale data.
         if ( ! IsIns( ) )
         {
            Z43MntNeto = T00157_A43MntNeto[0];
            Z45TasaIVA = T00157_A45TasaIVA[0];
            Z46IVA = T00157_A46IVA[0];
            Z47MntTotal = T00157_A47MntTotal[0];
            Z16FchEmis = T00157_A16FchEmis[0];
            Z21RutEmisor = T00157_A21RutEmisor[0];
            Z22RznSocEmis = T00157_A22RznSocEmis[0];
            Z23GiroEmis = T00157_A23GiroEmis[0];
            Z24ActEco = T00157_A24ActEco[0];
            Z25DirOrigen = T00157_A25DirOrigen[0];
            Z26CmnaOrigen = T00157_A26CmnaOrigen[0];
            Z27CiudadOrigen = T00157_A27CiudadOrigen[0];
            Z31RutRecep = T00157_A31RutRecep[0];
            Z601RutRecepCCS = T00157_A601RutRecepCCS[0];
            Z32RznSocRecep = T00157_A32RznSocRecep[0];
            Z602RznSocRecepCCS = T00157_A602RznSocRecepCCS[0];
            Z33GiroRecep = T00157_A33GiroRecep[0];
            Z34Contacto = T00157_A34Contacto[0];
            Z35CorreoRecep = T00157_A35CorreoRecep[0];
            Z36DirRecep = T00157_A36DirRecep[0];
            Z37CmnaRecep = T00157_A37CmnaRecep[0];
            Z38CiudadRecep = T00157_A38CiudadRecep[0];
            Z44MntExe = T00157_A44MntExe[0];
            Z20FmaPago = T00157_A20FmaPago[0];
            Z67SiiEstado = T00157_A67SiiEstado[0];
            Z610SiiCodeSignature = T00157_A610SiiCodeSignature[0];
         }
         else
         {
            // On insert there is no stored row, so the snapshot is taken from the values currently
            // on the form.
            Z43MntNeto = A43MntNeto;
            Z45TasaIVA = A45TasaIVA;
            Z46IVA = A46IVA;
            Z47MntTotal = A47MntTotal;
            Z16FchEmis = A16FchEmis;
            Z21RutEmisor = A21RutEmisor;
            Z22RznSocEmis = A22RznSocEmis;
            Z23GiroEmis = A23GiroEmis;
            Z24ActEco = A24ActEco;
            Z25DirOrigen = A25DirOrigen;
            Z26CmnaOrigen = A26CmnaOrigen;
            Z27CiudadOrigen = A27CiudadOrigen;
            Z31RutRecep = A31RutRecep;
            Z601RutRecepCCS = A601RutRecepCCS;
            Z32RznSocRecep = A32RznSocRecep;
            Z602RznSocRecepCCS = A602RznSocRecepCCS;
            Z33GiroRecep = A33GiroRecep;
            Z34Contacto = A34Contacto;
            Z35CorreoRecep = A35CorreoRecep;
            Z36DirRecep = A36DirRecep;
            Z37CmnaRecep = A37CmnaRecep;
            Z38CiudadRecep = A38CiudadRecep;
            Z44MntExe = A44MntExe;
            Z20FmaPago = A20FmaPago;
            Z67SiiEstado = A67SiiEstado;
            Z610SiiCodeSignature = A610SiiCodeSignature;
         }
      }
      // Load155 uses this branch right after a row is read. The snapshot then matches exactly what
      // came from the database, keys included.
      if ( GX_JID == -59 )
      {
         Z14TipoDTE = A14TipoDTE;
         Z15Folio = A15Folio;
         Z43MntNeto = A43MntNeto;
         Z45TasaIVA = A45TasaIVA;
         Z46IVA = A46IVA;
         Z47MntTotal = A47MntTotal;
         Z16FchEmis = A16FchEmis;
         Z21RutEmisor = A21RutEmisor;
         Z22RznSocEmis = A22RznSocEmis;
         Z23GiroEmis = A23GiroEmis;
         Z24ActEco = A24ActEco;
         Z25DirOrigen = A25DirOrigen;
         Z26CmnaOrigen = A26CmnaOrigen;
         Z27CiudadOrigen = A27CiudadOrigen;
         Z31RutRecep = A31RutRecep;
         Z601RutRecepCCS = A601RutRecepCCS;
         Z32RznSocRecep = A32RznSocRecep;
         Z602RznSocRecepCCS = A602RznSocRecepCCS;
         Z33GiroRecep = A33GiroRecep;
         Z34Contacto = A34Contacto;
         Z35CorreoRecep = A35CorreoRecep;
         Z36DirRecep = A36DirRecep;
         Z37CmnaRecep = A37CmnaRecep;
         Z38CiudadRecep = A38CiudadRecep;
         Z44MntExe = A44MntExe;
         Z20FmaPago = A20FmaPago;
         Z67SiiEstado = A67SiiEstado;
         Z610SiiCodeSignature = A610SiiCodeSignature;
         Z1tbCountry = A1tbCountry;
         Z139TotalDetalle = A139TotalDetalle;
      }
   }

   /// <summary>
   /// Sets the parts of the screen that do not depend on the mode. Every header, party and amount
   /// field is locked, because these values are shown rather than typed; the delete image button is
   /// disabled too.
   /// </summary>
   protected void standaloneNotModal( )
   {
      edtRznSocEmis_Enabled = 0;
      AssignProp("", false, edtRznSocEmis_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtRznSocEmis_Enabled), 5, 0), true);
      edtGiroEmis_Enabled = 0;
      AssignProp("", false, edtGiroEmis_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtGiroEmis_Enabled), 5, 0), true);
      edtDirOrigen_Enabled = 0;
      AssignProp("", false, edtDirOrigen_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDirOrigen_Enabled), 5, 0), true);
      edtCmnaOrigen_Enabled = 0;
      AssignProp("", false, edtCmnaOrigen_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCmnaOrigen_Enabled), 5, 0), true);
      edtCiudadOrigen_Enabled = 0;
      AssignProp("", false, edtCiudadOrigen_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCiudadOrigen_Enabled), 5, 0), true);
      edtRutEmisor_Enabled = 0;
      AssignProp("", false, edtRutEmisor_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtRutEmisor_Enabled), 5, 0), true);
      edtFolio_Enabled = 0;
      AssignProp("", false, edtFolio_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtFolio_Enabled), 5, 0), true);
      edtFchEmis_Enabled = 0;
      AssignProp("", false, edtFchEmis_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtFchEmis_Enabled), 5, 0), true);
      edtRznSocRecep_Enabled = 0;
      AssignProp("", false, edtRznSocRecep_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtRznSocRecep_Enabled), 5, 0), true);
      edtDirRecep_Enabled = 0;
      AssignProp("", false, edtDirRecep_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDirRecep_Enabled), 5, 0), true);
      edtCmnaRecep_Enabled = 0;
      AssignProp("", false, edtCmnaRecep_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCmnaRecep_Enabled), 5, 0), true);
      edtRutRecep_Enabled = 0;
      AssignProp("", false, edtRutRecep_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtRutRecep_Enabled), 5, 0), true);
      edtContacto_Enabled = 0;
      AssignProp("", false, edtContacto_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtContacto_Enabled), 5, 0), true);
      edtGiroRecep_Enabled = 0;
      AssignProp("", false, edtGiroRecep_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtGiroRecep_Enabled), 5, 0), true);
      edtMntNeto_Enabled = 0;
      AssignProp("", false, edtMntNeto_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMntNeto_Enabled), 5, 0), true);
      edtMntExe_Enabled = 0;
      AssignProp("", false, edtMntExe_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMntExe_Enabled), 5, 0), true);
      edtTasaIVA_Enabled = 0;
      AssignProp("", false, edtTasaIVA_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtTasaIVA_Enabled), 5, 0), true);
      edtIVA_Enabled = 0;
      AssignProp("", false, edtIVA_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtIVA_Enabled), 5, 0), true);
      edtMntTotal_Enabled = 0;
      AssignProp("", false, edtMntTotal_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMntTotal_Enabled), 5, 0), true);
      // Gx_BScreen is reset to 0 here. standaloneModal tests Gx_BScreen == 0 before it defaults
      // the signature code and before it reads the line-item total on insert.
      Gx_BScreen = 0;
      AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
      // The same fields are locked again after the reset, so they end disabled whatever order
      // these steps run in.
      edtRznSocEmis_Enabled = 0;
      AssignProp("", false, edtRznSocEmis_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtRznSocEmis_Enabled), 5, 0), true);
      edtGiroEmis_Enabled = 0;
      AssignProp("", false, edtGiroEmis_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtGiroEmis_Enabled), 5, 0), true);
      edtDirOrigen_Enabled = 0;
      AssignProp("", false, edtDirOrigen_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDirOrigen_Enabled), 5, 0), true);
      edtCmnaOrigen_Enabled = 0;
      AssignProp("", false, edtCmnaOrigen_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCmnaOrigen_Enabled), 5, 0), true);
      edtCiudadOrigen_Enabled = 0;
      AssignProp("", false, edtCiudadOrigen_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCiudadOrigen_Enabled), 5, 0), true);
      edtRutEmisor_Enabled = 0;
      AssignProp("", false, edtRutEmisor_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtRutEmisor_Enabled), 5, 0), true);
      edtFolio_Enabled = 0;
      AssignProp("", false, edtFolio_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtFolio_Enabled), 5, 0), true);
      edtFchEmis_Enabled = 0;
      AssignProp("", false, edtFchEmis_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtFchEmis_Enabled), 5, 0), true);
      edtRznSocRecep_Enabled = 0;
      AssignProp("", false, edtRznSocRecep_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtRznSocRecep_Enabled), 5, 0), true);
      edtDirRecep_Enabled = 0;
      AssignProp("", false, edtDirRecep_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDirRecep_Enabled), 5, 0), true);
      edtCmnaRecep_Enabled = 0;
      AssignProp("", false, edtCmnaRecep_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCmnaRecep_Enabled), 5, 0), true);
      edtRutRecep_Enabled = 0;
      AssignProp("", false, edtRutRecep_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtRutRecep_Enabled), 5, 0), true);
      edtContacto_Enabled = 0;
      AssignProp("", false, edtContacto_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtContacto_Enabled), 5, 0), true);
      edtGiroRecep_Enabled = 0;
      AssignProp("", false, edtGiroRecep_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtGiroRecep_Enabled), 5, 0), true);
      edtMntNeto_Enabled = 0;
      AssignProp("", false, edtMntNeto_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMntNeto_Enabled), 5, 0), true);
      edtMntExe_Enabled = 0;
      AssignProp("", false, edtMntExe_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMntExe_Enabled), 5, 0), true);
      edtTasaIVA_Enabled = 0;
      AssignProp("", false, edtTasaIVA_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtTasaIVA_Enabled), 5, 0), true);
      edtIVA_Enabled = 0;
      AssignProp("", false, edtIVA_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtIVA_Enabled), 5, 0), true);
      edtMntTotal_Enabled = 0;
      AssignProp("", false, edtMntTotal_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMntTotal_Enabled), 5, 0), true);
      imgBtn_delete2_Enabled = 0;
      AssignProp("", false, imgBtn_delete2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_Enabled), 5, 0), true);
      // The country key comes from AV18tbCountry in every mode. This value feeds cursors 6 and 7
      // as their first parameter.
      A1tbCountry = AV18tbCountry;
      AssignAttri("", false, "A1tbCountry", A1tbCountry);
   }

   /// <summary>
   /// Applies the settings that depend on the mode (insert, update, delete or display). These are
   /// key editability, the enter button, key values, the VAT rate, the signature default and the
   /// initial line-item total.
   /// </summary>
   protected void standaloneModal( )
   {
      // Only insert lets the user type the document type. Every other mode locks it, because the
      // key already identifies an existing row.
      if ( IsIns( ) )
      {
         edtTipoDTE_Enabled = 1;
         AssignProp("", false, edtTipoDTE_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtTipoDTE_Enabled), 5, 0), true);
      }
      else
      {
         edtTipoDTE_Enabled = 0;
         AssignProp("", false, edtTipoDTE_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtTipoDTE_Enabled), 5, 0), true);
      }
      if ( ! ( IsIns( ) ) )
      {
         edtTipoDTE_Enabled = 0;
         AssignProp("", false, edtTipoDTE_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtTipoDTE_Enabled), 5, 0), true);
      }
      // In display mode the enter button is disabled, so nothing can be confirmed. All other modes
      // leave it enabled.
      if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
      {
         imgBtn_enter2_Enabled = 0;
         AssignProp("", false, imgBtn_enter2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_enter2_Enabled), 5, 0), true);
      }
      else
      {
         imgBtn_enter2_Enabled = 1;
         AssignProp("", false, imgBtn_enter2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_enter2_Enabled), 5, 0), true);
      }
      // Outside insert the keys come from the incoming AV7Folio and AV8TipoDte. Load155 then reads
      // the row that matches these keys.
      if ( ! ( IsIns( ) ) )
      {
         A15Folio = AV7Folio;
         AssignAttri("", false, "A15Folio", StringUtil.LTrimStr( (decimal)(A15Folio), 10, 0));
      }
      if ( ! ( IsIns( ) ) )
      {
         A14TipoDTE = AV8TipoDte;
         AssignAttri("", false, "A14TipoDTE", StringUtil.LTrimStr( (decimal)(A14TipoDTE), 3, 0));
      }
      // The rate follows AV8TipoDte, not the A14TipoDTE field. Type 33 gets 19 and any other type
      // gets 0. In delete or display mode neither branch runs, so a loaded rate is kept.
      if ( ( AV8TipoDte == 33 ) && ( IsUpd( ) || IsIns( ) ) )
      {
         A45TasaIVA = 19;
         n45TasaIVA = false;
         AssignAttri("", false, "A45TasaIVA", StringUtil.LTrimStr( (decimal)(A45TasaIVA), 5, 0));
      }
      else
      {
         if ( ( AV8TipoDte != 33 ) && ( IsUpd( ) || IsIns( ) ) )
         {
            A45TasaIVA = 0;
            n45TasaIVA = false;
            AssignAttri("", false, "A45TasaIVA", StringUtil.LTrimStr( (decimal)(A45TasaIVA), 5, 0));
         }
      }
      // A new record whose signature code is still 0 is given 4. A non-zero value that is already
      // set is kept.
      if ( IsIns( ) && (0==A610SiiCodeSignature) && ( Gx_BScreen == 0 ) )
      {
         A610SiiCodeSignature = 4;
         n610SiiCodeSignature = false;
         AssignAttri("", false, "A610SiiCodeSignature", StringUtil.LTrimStr( (decimal)(A610SiiCodeSignature), 2, 0));
      }
      // On a fresh insert, cursor 6 reads the line-item total for the three key values. It runs
      // only when Gx_BScreen is 0.
      if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( Gx_BScreen == 0 ) )
      {
         /* Using cursor T00159 */
         pr_default.execute(6, new Object[] {A1tbCountry, A14TipoDTE, A15Folio});
         // A status other than 101 is treated as a row returned, and its total and null flag are
         // taken. Otherwise the total starts at 0.
         if ( (pr_default.getStatus(6) != 101) )
         {
            A139TotalDetalle = T00159_A139TotalDetalle[0];
            n139TotalDetalle = T00159_n139TotalDetalle[0];
         }
         else
         {
            A139TotalDetalle = 0;
            n139TotalDetalle = false;
            AssignAttri("", false, "A139TotalDetalle", StringUtil.LTrimStr( (decimal)(A139TotalDetalle), 18, 0));
         }
         // The starting total is saved in O139TotalDetalle, and its null flag is cleared whatever
         // the cursor returned. The cursor is closed only after its buffers have been read.
         O139TotalDetalle = A139TotalDetalle;
         n139TotalDetalle = false;
         AssignAttri("", false, "A139TotalDetalle", StringUtil.LTrimStr( (decimal)(A139TotalDetalle), 18, 0));
         pr_default.close(6);
      }
   }

   /// <summary>
   /// Reads the stored document for tbCountry, TipoDTE and Folio with cursor 7, then runs
   /// OnLoadActions155. The three key fields must already be set, as standaloneModal and
   /// standaloneNotModal do.
   /// </summary>
   protected void Load155( )
   {
      /* Using cursor T001511 */
      pr_default.execute(7, new Object[] {A1tbCountry, A14TipoDTE, A15Folio});
      // When a row is found, RcdFound5 becomes 1 and each column is copied with its null flag. If
      // no row comes back, RcdFound5 and the A fields are left as they were.
      if ( (pr_default.getStatus(7) != 101) )
      {
         RcdFound5 = 1;
         A43MntNeto = T001511_A43MntNeto[0];
         n43MntNeto = T001511_n43MntNeto[0];
         AssignAttri("", false, "A43MntNeto", StringUtil.LTrimStr( (decimal)(A43MntNeto), 18, 0));
         A45TasaIVA = T001511_A45TasaIVA[0];
         n45TasaIVA = T001511_n45TasaIVA[0];
         AssignAttri("", false, "A45TasaIVA", StringUtil.LTrimStr( (decimal)(A45TasaIVA), 5, 0));
         A46IVA = T001511_A46IVA[0];
         n46IVA = T001511_n46IVA[0];
         AssignAttri("", false, "A46IVA", StringUtil.LTrimStr( (decimal)(A46IVA), 18, 0));
         A47MntTotal = T001511_A47MntTotal[0];
         n47MntTotal = T001511_n47MntTotal[0];
         AssignAttri("", false, "A47MntTotal", StringUtil.LTrimStr( (decimal)(A47MntTotal), 18, 0));
         A16FchEmis = T001511_A16FchEmis[0];
         n16FchEmis = T001511_n16FchEmis[0];
         // The date is published in the "99/99/9999" picture, so the client sees it in that
         // two-two-four digit layout.
         AssignAttri("", false, "A16FchEmis", context.localUtil.Format(A16FchEmis, "99/99/9999"));
         A21RutEmisor = T001511_A21RutEmisor[0];
         n21RutEmisor = T001511_n21RutEmisor[0];
         AssignAttri("", false, "A21RutEmisor", A21RutEmisor);
         A22RznSocEmis = T001511_A22RznSocEmis[0];
         n22RznSocEmis = T001511_n22RznSocEmis[0];
         AssignAttri("", false, "A22RznSocEmis", A22RznSocEmis);
         A23GiroEmis = T001511_A23GiroEmis[0];
         n23GiroEmis = T001511_n23GiroEmis[0];
         AssignAttri("", false, "A23GiroEmis", A23GiroEmis);
         // A few columns, such as ActEco, the CCS fields, CorreoRecep, FmaPago, SiiEstado, the
         // signature code and TotalDetalle, are read without AssignAttri. They are therefore not
         // pushed to the client here.
         A24ActEco = T001511_A24ActEco[0];
         n24ActEco = T001511_n24ActEco[0];
         A25DirOrigen = T001511_A25DirOrigen[0];
         n25DirOrigen = T001511_n25DirOrigen[0];
         AssignAttri("", false, "A25DirOrigen", A25DirOrigen);
         A26CmnaOrigen = T001511_A26CmnaOrigen[0];
         n26CmnaOrigen = T001511_n26CmnaOrigen[0];
         AssignAttri("", false, "A26CmnaOrigen", A26CmnaOrigen);
         A27CiudadOrigen = T001511_A27CiudadOrigen[0];
         n27CiudadOrigen = T001511_n27CiudadOrigen[0];
         AssignAttri("", false, "A27CiudadOrigen", A27CiudadOrigen);
         A31RutRecep = T001511_A31RutRecep[0];
         n31RutRecep = T001511_n31RutRecep[0];
         AssignAttri("", false, "A31RutRecep", A31RutRecep);
         A601RutRecepCCS = T001511_A601RutRecepCCS[0];
         n601RutRecepCCS = T001511_n601RutRecepCCS[0];
         A32RznSocRecep = T001511_A32RznSocRecep[0];
         n32RznSocRecep = T001511_n32RznSocRecep[0];
         AssignAttri("", false, "A32RznSocRecep", A32RznSocRecep);
         A602RznSocRecepCCS = T001511_A602RznSocRecepCCS[0];
         n602RznSocRecepCCS = T001511_n602RznSocRecepCCS[0];
         A33GiroRecep = T001511_A33GiroRecep[0];
         n33GiroRecep = T001511_n33GiroRecep[0];
         AssignAttri("", false, "A33GiroRecep", A33GiroRecep);
         A34Contacto = T001511_A34Contacto[0];
         n34Contacto = T001511_n34Contacto[0];
         AssignAttri("", false, "A34Contacto", A34Contacto);
         A35CorreoRecep = T001511_A35CorreoRecep[0];
         n35CorreoRecep = T001511_n35CorreoRecep[0];
         A36DirRecep = T001511_A36DirRecep[0];
         n36DirRecep = T001511_n36DirRecep[0];
         AssignAttri("", false, "A36DirRecep", A36DirRecep);
         A37CmnaRecep = T001511_A37CmnaRecep[0];
         n37CmnaRecep = T001511_n37CmnaRecep[0];
         AssignAttri("", false, "A37CmnaRecep", A37CmnaRecep);
         A38CiudadRecep = T001511_A38CiudadRecep[0];
         n38CiudadRecep = T001511_n38CiudadRecep[0];
         AssignAttri("", false, "A38CiudadRecep", A38CiudadRecep);
         A44MntExe = T001511_A44MntExe[0];
         n44MntExe = T001511_n44MntExe[0];
         AssignAttri("", false, "A44MntExe", StringUtil.LTrimStr( (decimal)(A44MntExe), 18, 0));
         A20FmaPago = T001511_A20FmaPago[0];
         n20FmaPago = T001511_n20FmaPago[0];
         A67SiiEstado = T001511_A67SiiEstado[0];
         n67SiiEstado = T001511_n67SiiEstado[0];
         A610SiiCodeSignature = T001511_A610SiiCodeSignature[0];
         n610SiiCodeSignature = T001511_n610SiiCodeSignature[0];
         A139TotalDetalle = T001511_A139TotalDetalle[0];
         n139TotalDetalle = T001511_n139TotalDetalle[0];
         // The Z snapshot is taken only after every A field is filled, so it holds the full row as
         // read.
         ZM155( -59) ;
      }
      // The cursor is closed in both the found and not-found cases, and OnLoadActions155 runs in
      // both. So after a miss the amounts are still derived, from whatever TotalDetalle holds.
      pr_default.close(7);
      OnLoadActions155( ) ;
   }

   /// <summary>
   /// Derives the net, total and VAT from the line-item sum whenever the form is in insert or
   /// update mode. It first records the current sum in O139TotalDetalle and the stored net, VAT
   /// and total in their O copies, so later changes can be compared against the loaded values.
   /// </summary>
   protected void OnLoadActions155( )
   {
      // The O copies are taken before any recalculation, so they keep the values as loaded or as
      // read on insert.
      O139TotalDetalle = A139TotalDetalle;
      n139TotalDetalle = false;
      AssignAttri("", false, "A139TotalDetalle", StringUtil.LTrimStr( (decimal)(A139TotalDetalle), 18, 0));
      O43MntNeto = A43MntNeto;
      O46IVA = A46IVA;
      O47MntTotal = A47MntTotal;
      // Net must be set first, because the VAT and total formulas below read A43MntNeto. In delete
      // or display mode none of these branches run, and the loaded amounts stay as they are.
      if ( IsUpd() || IsIns() )
      {
         A43MntNeto = (long)(A139TotalDetalle);
         n43MntNeto = false;
         AssignAttri("", false, "A43MntNeto", StringUtil.LTrimStr( (decimal)(A43MntNeto), 18, 0));
      }
      // For type 33 the total is the line-item sum plus VAT rounded at 19 percent of net. For
      // example, a sum of 1005 gives 1005*19/100 = 190.95, which rounds to 191, for a total of
      // 1196. Any other type gets total = sum, so 1005 stays 1005.
      if ( ( AV8TipoDte == 33 ) && ( IsUpd() || IsIns() ) )
      {
         A47MntTotal = (long)((decimal)(A139TotalDetalle)+NumberUtil.Round( A43MntNeto*1*19/ (decimal)(100), 0));
         n47MntTotal = false;
         AssignAttri("", false, "A47MntTotal", StringUtil.LTrimStr( (decimal)(A47MntTotal), 18, 0));
      }
      else
      {
         if ( ( AV8TipoDte != 33 ) && ( IsUpd() || IsIns() ) )
         {
            A47MntTotal = (long)(A139TotalDetalle);
            n47MntTotal = false;
            AssignAttri("", false, "A47MntTotal", StringUtil.LTrimStr( (decimal)(A47MntTotal), 18, 0));
         }
      }
      // This VAT uses the same rounding as the total above, so total minus net equals VAT. For
      // example, a sum of 1000 gives VAT 190 and total 1190 for type 33.
      if ( ( AV8TipoDte == 33 ) && ( IsUpd() || IsIns() ) )
      {
         A46IVA = (long)(NumberUtil.Round( A43MntNeto*1*19/ (decimal)(100), 0));
         n46IVA = false;
         AssignAttri("", false, "A46IVA", StringUtil.LTrimStr( (decimal)(A46IVA), 18, 0));
      }
      else
      {
         // Types other than 33 carry no VAT, which matches the 0 rate that standaloneModal sets
         // for them.
         if ( ( AV8TipoDte != 33 ) && ( IsUpd() || IsIns() ) )
         {
            A46IVA = 0;
            n46IVA = false;
            AssignAttri("", false, "A46IVA", StringUtil.LTrimStr( (decimal)(A46IVA), 18, 0));
         }
      }
   }
  }
}
