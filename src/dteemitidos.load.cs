/*
 * Prepares and loads one header record for a GeneXus web form. E11132 reads the access data from
 * the web session, locks some fields for certain profiles and builds the caption from the form
 * mode. standaloneNotModal and standaloneModal then lock fields and fill defaults and derived
 * values. For any mode other than insert, standaloneModal also looks up the alias and the detail
 * total. Load135 reads the record by the country, TipoDTE and Folio key into the A fields and
 * records them through ZM135. It then runs OnLoadActions135 to recompute IVA and the total. The Z
 * fields, filled only by ZM135, keep a snapshot of the record values, and each change is pushed to
 * the page through AssignAttri or AssignProp.
 */
using System;
using System.Drawing.Imaging;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Data.NTier;

namespace GeneXus.Programs {
   public partial class dteemitidos : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Start routine: sets up visibility, enablement and the caption from session data and
      /// Gx_mode before the record is shown.
      /// </summary>
      protected void E11132( )
      {
         /* Start Routine */
         returnInSub = false;
         // The country field is a key part but is hidden here; its value comes from AV21tbCountry
         // or defaults in standaloneModal.
         edttbCountry_Visible = 0;
         AssignProp("", false, edttbCountry_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edttbCountry_Visible), 5, 0), true);
         ((GeneXus.Utils.GxUserType)AV19sdtAcceso).FromXml(AV20Websession.Get("Acceso"), null, "", "");
         AV18Usuario = AV19sdtAcceso.gxTpr_Usrcod;
         AssignAttri("", false, "AV18Usuario", AV18Usuario);
         AV17UsrPerfil = AV19sdtAcceso.gxTpr_Usrperfil;
         // The profile is sent to the client as a one-digit string, so profile values above 9
         // would not fit this format.
         AssignAttri("", false, "AV17UsrPerfil", StringUtil.Str( (decimal)(AV17UsrPerfil), 1, 0));
         // Only profiles 3 and 4 get the amount, folio and date fields locked; other profiles keep
         // whatever enablement the other routines set.
         if ( ( AV17UsrPerfil == 3 ) || ( AV17UsrPerfil == 4 ) )
         {
            edtMntExe_Enabled = 0;
            // Each flag change is followed by AssignProp so the page control matches it; setting
            // only the flag would leave the rendered control unchanged.
            AssignProp("", false, edtMntExe_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMntExe_Enabled), 5, 0), true);
            edtMntNeto_Enabled = 0;
            AssignProp("", false, edtMntNeto_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMntNeto_Enabled), 5, 0), true);
            edtMntTotal_Enabled = 0;
            AssignProp("", false, edtMntTotal_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMntTotal_Enabled), 5, 0), true);
            edtIVA_Enabled = 0;
            AssignProp("", false, edtIVA_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtIVA_Enabled), 5, 0), true);
            // These four flags are set with no AssignProp call here, unlike the fields above and
            // below.
            edtPrcItem_Enabled = 0;
            edtDescuentoMonto_Enabled = 0;
            edtDescuentoPct_Enabled = 0;
            edtMontoItem_Enabled = 0;
            edtFolioInterno_Enabled = 0;
            AssignProp("", false, edtFolioInterno_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtFolioInterno_Enabled), 5, 0), true);
            edtFchEmis_Enabled = 0;
            AssignProp("", false, edtFchEmis_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtFchEmis_Enabled), 5, 0), true);
         }
         // Maps the four mode codes to a label; if Gx_mode matches none of them, Gx_msg keeps its
         // earlier value.
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
         {
            Gx_msg = "Ingreso";
            AssignAttri("", false, "Gx_msg", Gx_msg);
         }
         else if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
         {
            Gx_msg = "Actualización";
            AssignAttri("", false, "Gx_msg", Gx_msg);
         }
         else if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
         {
            Gx_msg = "Eliminar";
            AssignAttri("", false, "Gx_msg", Gx_msg);
         }
         else if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
         {
            Gx_msg = "Visualizar";
            AssignAttri("", false, "Gx_msg", Gx_msg);
         }
         // Caption is the session "TITULO" text, then " > ", then the mode label, for example
         // "Title > Ingreso" in insert mode.
         lblTxtsoporte_Caption = (String)(AV20Websession.Get("TITULO")) + " > " + Gx_msg;
         AssignProp("", false, lblTxtsoporte_Internalname, "Caption", lblTxtsoporte_Caption, true);
      }

      /// <summary>
      /// Copies record values into the Z snapshot fields, with the case chosen by GX_JID: 40 or 0
      /// takes them from the last read row or the current values, and -40 takes the full current
      /// set after a load.
      /// </summary>
      protected void ZM135( short GX_JID )
      {
         if ( ( GX_JID == 40 ) || ( GX_JID == 0 ) )
         {
            // Outside insert mode the snapshot comes from element 0 of the T00137 result buffers,
            // so that cursor must already have returned a row before this is called with 40 or 0.
            if ( ! IsIns( ) )
            {
               Z67SiiEstado = T00137_A67SiiEstado[0];
               Z45TasaIVA = T00137_A45TasaIVA[0];
               Z46IVA = T00137_A46IVA[0];
               Z47MntTotal = T00137_A47MntTotal[0];
               Z16FchEmis = T00137_A16FchEmis[0];
               Z17TipoDespacho = T00137_A17TipoDespacho[0];
               Z18IndTraslado = T00137_A18IndTraslado[0];
               Z19IndServicio = T00137_A19IndServicio[0];
               Z20FmaPago = T00137_A20FmaPago[0];
               Z21RutEmisor = T00137_A21RutEmisor[0];
               Z22RznSocEmis = T00137_A22RznSocEmis[0];
               Z23GiroEmis = T00137_A23GiroEmis[0];
               Z24ActEco = T00137_A24ActEco[0];
               Z25DirOrigen = T00137_A25DirOrigen[0];
               Z26CmnaOrigen = T00137_A26CmnaOrigen[0];
               Z27CiudadOrigen = T00137_A27CiudadOrigen[0];
               Z28FolioInterno = T00137_A28FolioInterno[0];
               Z29MontoEnLetras = T00137_A29MontoEnLetras[0];
               Z30Vendedor = T00137_A30Vendedor[0];
               Z31RutRecep = T00137_A31RutRecep[0];
               Z32RznSocRecep = T00137_A32RznSocRecep[0];
               Z33GiroRecep = T00137_A33GiroRecep[0];
               Z34Contacto = T00137_A34Contacto[0];
               Z35CorreoRecep = T00137_A35CorreoRecep[0];
               Z36DirRecep = T00137_A36DirRecep[0];
               Z37CmnaRecep = T00137_A37CmnaRecep[0];
               Z38CiudadRecep = T00137_A38CiudadRecep[0];
               Z39Patente = T00137_A39Patente[0];
               Z40RutTrans = T00137_A40RutTrans[0];
               Z41RutChofer = T00137_A41RutChofer[0];
               Z42NombreChofer = T00137_A42NombreChofer[0];
               Z43MntNeto = T00137_A43MntNeto[0];
               Z44MntExe = T00137_A44MntExe[0];
               Z69SiiUsrDealer = T00137_A69SiiUsrDealer[0];
               Z610SiiCodeSignature = T00137_A610SiiCodeSignature[0];
               Z68SiiUsrCross = T00137_A68SiiUsrCross[0];
            }
            else
            {
               // In insert mode there is no stored row, so the snapshot is just the current A
               // values, including any defaults already filled in.
               Z67SiiEstado = A67SiiEstado;
               Z45TasaIVA = A45TasaIVA;
               Z46IVA = A46IVA;
               Z47MntTotal = A47MntTotal;
               Z16FchEmis = A16FchEmis;
               Z17TipoDespacho = A17TipoDespacho;
               Z18IndTraslado = A18IndTraslado;
               Z19IndServicio = A19IndServicio;
               Z20FmaPago = A20FmaPago;
               Z21RutEmisor = A21RutEmisor;
               Z22RznSocEmis = A22RznSocEmis;
               Z23GiroEmis = A23GiroEmis;
               Z24ActEco = A24ActEco;
               Z25DirOrigen = A25DirOrigen;
               Z26CmnaOrigen = A26CmnaOrigen;
               Z27CiudadOrigen = A27CiudadOrigen;
               Z28FolioInterno = A28FolioInterno;
               Z29MontoEnLetras = A29MontoEnLetras;
               Z30Vendedor = A30Vendedor;
               Z31RutRecep = A31RutRecep;
               Z32RznSocRecep = A32RznSocRecep;
               Z33GiroRecep = A33GiroRecep;
               Z34Contacto = A34Contacto;
               Z35CorreoRecep = A35CorreoRecep;
               Z36DirRecep = A36DirRecep;
               Z37CmnaRecep = A37CmnaRecep;
               Z38CiudadRecep = A38CiudadRecep;
               Z39Patente = A39Patente;
               Z40RutTrans = A40RutTrans;
               Z41RutChofer = A41RutChofer;
               Z42NombreChofer = A42NombreChofer;
               Z43MntNeto = A43MntNeto;
               Z44MntExe = A44MntExe;
               Z69SiiUsrDealer = A69SiiUsrDealer;
               Z610SiiCodeSignature = A610SiiCodeSignature;
               Z68SiiUsrCross = A68SiiUsrCross;
            }
         }
         // The -40 case, used by Load135 right after reading a row, also snapshots the key parts
         // TipoDTE and Folio, the country, the alias and TotalDetalle, which the 40/0 case leaves
         // out.
         if ( GX_JID == -40 )
         {
            Z14TipoDTE = A14TipoDTE;
            Z15Folio = A15Folio;
            Z67SiiEstado = A67SiiEstado;
            Z45TasaIVA = A45TasaIVA;
            Z46IVA = A46IVA;
            Z47MntTotal = A47MntTotal;
            Z16FchEmis = A16FchEmis;
            Z17TipoDespacho = A17TipoDespacho;
            Z18IndTraslado = A18IndTraslado;
            Z19IndServicio = A19IndServicio;
            Z20FmaPago = A20FmaPago;
            Z21RutEmisor = A21RutEmisor;
            Z22RznSocEmis = A22RznSocEmis;
            Z23GiroEmis = A23GiroEmis;
            Z24ActEco = A24ActEco;
            Z25DirOrigen = A25DirOrigen;
            Z26CmnaOrigen = A26CmnaOrigen;
            Z27CiudadOrigen = A27CiudadOrigen;
            Z28FolioInterno = A28FolioInterno;
            Z29MontoEnLetras = A29MontoEnLetras;
            Z30Vendedor = A30Vendedor;
            Z31RutRecep = A31RutRecep;
            Z32RznSocRecep = A32RznSocRecep;
            Z33GiroRecep = A33GiroRecep;
            Z34Contacto = A34Contacto;
            Z35CorreoRecep = A35CorreoRecep;
            Z36DirRecep = A36DirRecep;
            Z37CmnaRecep = A37CmnaRecep;
            Z38CiudadRecep = A38CiudadRecep;
            Z39Patente = A39Patente;
            Z40RutTrans = A40RutTrans;
            Z41RutChofer = A41RutChofer;
            Z42NombreChofer = A42NombreChofer;
            Z43MntNeto = A43MntNeto;
            Z44MntExe = A44MntExe;
            Z69SiiUsrDealer = A69SiiUsrDealer;
            Z610SiiCodeSignature = A610SiiCodeSignature;
            Z1tbCountry = A1tbCountry;
            Z68SiiUsrCross = A68SiiUsrCross;
            Z506SiiUsrALias = A506SiiUsrALias;
            Z139TotalDetalle = A139TotalDetalle;
         }
      }

      /// <summary>
      /// Locks the issuer, folio, date, internal folio and amount-in-words fields, and the delete
      /// button, whatever the mode. It also resets Gx_BScreen to 0, which standaloneModal tests
      /// before filling defaults.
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
         edtFolioInterno_Enabled = 0;
         AssignProp("", false, edtFolioInterno_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtFolioInterno_Enabled), 5, 0), true);
         edtMontoEnLetras_Enabled = 0;
         AssignProp("", false, edtMontoEnLetras_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMontoEnLetras_Enabled), 5, 0), true);
         // Gx_BScreen at 0 is the condition that lets standaloneModal fill the date, country and
         // signature defaults and run the lookup cursors.
         Gx_BScreen = 0;
         AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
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
         edtFolioInterno_Enabled = 0;
         AssignProp("", false, edtFolioInterno_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtFolioInterno_Enabled), 5, 0), true);
         edtMontoEnLetras_Enabled = 0;
         AssignProp("", false, edtMontoEnLetras_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMontoEnLetras_Enabled), 5, 0), true);
         // The delete button is always disabled here, whatever the mode or profile.
         imgBtn_delete2_Enabled = 0;
         AssignProp("", false, imgBtn_delete2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_Enabled), 5, 0), true);
      }

      /// <summary>
      /// Sets mode-dependent defaults and derived values for the current record. The later checks
      /// read A14TipoDTE, A15Folio and A1tbCountry, so those key values must already be set.
      /// </summary>
      protected void standaloneModal( )
      {
         // The country field is editable only outside update and insert, that is in delete or
         // display mode.
         if ( IsUpd() || IsIns() )
         {
            edttbCountry_Enabled = 0;
            AssignProp("", false, edttbCountry_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbCountry_Enabled), 5, 0), true);
         }
         else
         {
            edttbCountry_Enabled = 1;
            AssignProp("", false, edttbCountry_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbCountry_Enabled), 5, 0), true);
         }
         // Every update forces SiiEstado to "IN" and clears its null flag, overwriting the stored
         // state before it is saved.
         if ( IsUpd() )
         {
            A67SiiEstado = "IN";
            n67SiiEstado = false;
            AssignAttri("", false, "A67SiiEstado", A67SiiEstado);
         }
         // Fills the emission date with the server date only for inserts where the date is still
         // the empty DateTime.MinValue and Gx_BScreen is 0; a date already entered is kept.
         if ( IsIns( )  && (DateTime.MinValue==A16FchEmis) && ( Gx_BScreen == 0 ) )
         {
            A16FchEmis = DateTimeUtil.ServerDate( context, pr_default);
            n16FchEmis = false;
            AssignAttri("", false, "A16FchEmis", context.localUtil.Format(A16FchEmis, "99/99/9999"));
         }
         if ( IsUpd( ) || IsIns( ) )
         {
            edttbCountry_Enabled = 0;
            AssignProp("", false, edttbCountry_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbCountry_Enabled), 5, 0), true);
         }
         if ( IsUpd() || IsIns() )
         {
            // In update or insert the SiiUsrCross value always comes from AV14usrCross, replacing
            // the loaded value.
            A68SiiUsrCross = AV14usrCross;
            n68SiiUsrCross = false;
            AssignAttri("", false, "A68SiiUsrCross", A68SiiUsrCross);
         }
         // The confirm button is disabled only in display mode; every other mode, including
         // delete, gets it enabled.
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
         // TasaIVA depends only on TipoDTE: 33 gives 19 and any other type gives 0, in update and
         // insert only; delete and display keep the stored rate.
         if ( ( A14TipoDTE == 33 ) && ( IsUpd() || IsIns( ) ) )
         {
            A45TasaIVA = 19;
            n45TasaIVA = false;
            AssignAttri("", false, "A45TasaIVA", StringUtil.LTrimStr( (decimal)(A45TasaIVA), 5, 0));
         }
         else if ( ( A14TipoDTE != 33 ) && ( IsUpd() || IsIns( ) ) )
         {
            A45TasaIVA = 0;
            n45TasaIVA = false;
            AssignAttri("", false, "A45TasaIVA", StringUtil.LTrimStr( (decimal)(A45TasaIVA), 5, 0));
         }
         if ( IsUpd() || IsIns() )
         {
            // In update or insert the country is always taken from AV21tbCountry.
            A1tbCountry = AV21tbCountry;
            AssignAttri("", false, "A1tbCountry", A1tbCountry);
         }
         else if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A1tbCountry)) && ( Gx_BScreen == 0 ) )
         {
            A1tbCountry = "CL";
            AssignAttri("", false, "A1tbCountry", A1tbCountry);
         }
         // On insert a signature code of 0 is treated as unset and becomes 4; a non-zero value
         // already present is kept.
         if ( IsIns( )  && (0==A610SiiCodeSignature) && ( Gx_BScreen == 0 ) )
         {
            A610SiiCodeSignature = 4;
            n610SiiCodeSignature = false;
            AssignAttri("", false, "A610SiiCodeSignature", StringUtil.LTrimStr( (decimal)(A610SiiCodeSignature), 2, 0));
         }
         // Outside insert mode, with Gx_BScreen at 0, two lookups run. The first passes the
         // country and SiiUsrCross, with its null flag, to fetch the alias. The second fetches the
         // detail total by the full key.
         if ( ( StringUtil.StrCmp(Gx_mode, "INS") != 0 ) && ( Gx_BScreen == 0 ) )
         {
            /* Using cursor T00138 */
            pr_default.execute(6, new Object[] {A1tbCountry, n68SiiUsrCross, A68SiiUsrCross});
            // The alias is read from element 0 without checking the cursor status, so it takes
            // whatever the buffer holds if no row matched.
            A506SiiUsrALias = T00138_A506SiiUsrALias[0];
            n506SiiUsrALias = T00138_n506SiiUsrALias[0];
            pr_default.close(6);
            /* Using cursor T001310 */
            pr_default.execute(7, new Object[] {A1tbCountry, A14TipoDTE, A15Folio});
            // A status of 101 is handled as no row found; then TotalDetalle becomes 0 and not null
            // instead of keeping a stale value.
            if ( (pr_default.getStatus(7) != 101) )
            {
               A139TotalDetalle = T001310_A139TotalDetalle[0];
               n139TotalDetalle = T001310_n139TotalDetalle[0];
            }
            else
            {
               A139TotalDetalle = 0;
               n139TotalDetalle = false;
               AssignAttri("", false, "A139TotalDetalle", StringUtil.LTrimStr( (decimal)(A139TotalDetalle), 18, 0));
            }
            // O139TotalDetalle records the total as it stood after this lookup, before any edits.
            O139TotalDetalle = A139TotalDetalle;
            n139TotalDetalle = false;
            AssignAttri("", false, "A139TotalDetalle", StringUtil.LTrimStr( (decimal)(A139TotalDetalle), 18, 0));
            pr_default.close(7);
         }
      }

      /// <summary>
      /// Reads the record for the current country, TipoDTE and Folio, copies every column and its
      /// null flag into the A and n fields, and then runs the on-load calculations.
      /// </summary>
      protected void Load135( )
      {
         /* Using cursor T001312 */
         pr_default.execute(8, new Object[] {A1tbCountry, A14TipoDTE, A15Folio});
         // When the cursor reports status 101, no field is copied and RcdFound5 is not set here,
         // so it keeps the value it had before the call.
         if ( (pr_default.getStatus(8) != 101) )
         {
            RcdFound5 = 1;
            A67SiiEstado = T001312_A67SiiEstado[0];
            n67SiiEstado = T001312_n67SiiEstado[0];
            A45TasaIVA = T001312_A45TasaIVA[0];
            n45TasaIVA = T001312_n45TasaIVA[0];
            // Only the values that have a control on the page are pushed with AssignAttri; the
            // rest, such as SiiEstado or Patente, are just kept in the fields.
            AssignAttri("", false, "A45TasaIVA", StringUtil.LTrimStr( (decimal)(A45TasaIVA), 5, 0));
            A46IVA = T001312_A46IVA[0];
            n46IVA = T001312_n46IVA[0];
            AssignAttri("", false, "A46IVA", StringUtil.LTrimStr( (decimal)(A46IVA), 18, 0));
            A47MntTotal = T001312_A47MntTotal[0];
            n47MntTotal = T001312_n47MntTotal[0];
            AssignAttri("", false, "A47MntTotal", StringUtil.LTrimStr( (decimal)(A47MntTotal), 18, 0));
            A16FchEmis = T001312_A16FchEmis[0];
            n16FchEmis = T001312_n16FchEmis[0];
            AssignAttri("", false, "A16FchEmis", context.localUtil.Format(A16FchEmis, "99/99/9999"));
            A17TipoDespacho = T001312_A17TipoDespacho[0];
            n17TipoDespacho = T001312_n17TipoDespacho[0];
            A18IndTraslado = T001312_A18IndTraslado[0];
            n18IndTraslado = T001312_n18IndTraslado[0];
            A19IndServicio = T001312_A19IndServicio[0];
            n19IndServicio = T001312_n19IndServicio[0];
            A20FmaPago = T001312_A20FmaPago[0];
            n20FmaPago = T001312_n20FmaPago[0];
            AssignAttri("", false, "A20FmaPago", StringUtil.Str( (decimal)(A20FmaPago), 1, 0));
            A21RutEmisor = T001312_A21RutEmisor[0];
            n21RutEmisor = T001312_n21RutEmisor[0];
            AssignAttri("", false, "A21RutEmisor", A21RutEmisor);
            A22RznSocEmis = T001312_A22RznSocEmis[0];
            n22RznSocEmis = T001312_n22RznSocEmis[0];
            AssignAttri("", false, "A22RznSocEmis", A22RznSocEmis);
            A23GiroEmis = T001312_A23GiroEmis[0];
            n23GiroEmis = T001312_n23GiroEmis[0];
            AssignAttri("", false, "A23GiroEmis", A23GiroEmis);
            A24ActEco = T001312_A24ActEco[0];
            n24ActEco = T001312_n24ActEco[0];
            A25DirOrigen = T001312_A25DirOrigen[0];
            n25DirOrigen = T001312_n25DirOrigen[0];
            AssignAttri("", false, "A25DirOrigen", A25DirOrigen);
            A26CmnaOrigen = T001312_A26CmnaOrigen[0];
            n26CmnaOrigen = T001312_n26CmnaOrigen[0];
            AssignAttri("", false, "A26CmnaOrigen", A26CmnaOrigen);
            A27CiudadOrigen = T001312_A27CiudadOrigen[0];
            n27CiudadOrigen = T001312_n27CiudadOrigen[0];
            AssignAttri("", false, "A27CiudadOrigen", A27CiudadOrigen);
            A28FolioInterno = T001312_A28FolioInterno[0];
            n28FolioInterno = T001312_n28FolioInterno[0];
            AssignAttri("", false, "A28FolioInterno", StringUtil.LTrimStr( (decimal)(A28FolioInterno), 10, 0));
            A29MontoEnLetras = T001312_A29MontoEnLetras[0];
            n29MontoEnLetras = T001312_n29MontoEnLetras[0];
            AssignAttri("", false, "A29MontoEnLetras", A29MontoEnLetras);
            A30Vendedor = T001312_A30Vendedor[0];
            n30Vendedor = T001312_n30Vendedor[0];
            AssignAttri("", false, "A30Vendedor", A30Vendedor);
            A31RutRecep = T001312_A31RutRecep[0];
            n31RutRecep = T001312_n31RutRecep[0];
            AssignAttri("", false, "A31RutRecep", A31RutRecep);
            A32RznSocRecep = T001312_A32RznSocRecep[0];
            n32RznSocRecep = T001312_n32RznSocRecep[0];
            AssignAttri("", false, "A32RznSocRecep", A32RznSocRecep);
            A33GiroRecep = T001312_A33GiroRecep[0];
            n33GiroRecep = T001312_n33GiroRecep[0];
            AssignAttri("", false, "A33GiroRecep", A33GiroRecep);
            A34Contacto = T001312_A34Contacto[0];
            n34Contacto = T001312_n34Contacto[0];
            AssignAttri("", false, "A34Contacto", A34Contacto);
            A35CorreoRecep = T001312_A35CorreoRecep[0];
            n35CorreoRecep = T001312_n35CorreoRecep[0];
            A36DirRecep = T001312_A36DirRecep[0];
            n36DirRecep = T001312_n36DirRecep[0];
            AssignAttri("", false, "A36DirRecep", A36DirRecep);
            A37CmnaRecep = T001312_A37CmnaRecep[0];
            n37CmnaRecep = T001312_n37CmnaRecep[0];
            AssignAttri("", false, "A37CmnaRecep", A37CmnaRecep);
            A38CiudadRecep = T001312_A38CiudadRecep[0];
            n38CiudadRecep = T001312_n38CiudadRecep[0];
            AssignAttri("", false, "A38CiudadRecep", A38CiudadRecep);
            A39Patente = T001312_A39Patente[0];
            n39Patente = T001312_n39Patente[0];
            A40RutTrans = T001312_A40RutTrans[0];
            n40RutTrans = T001312_n40RutTrans[0];
            A41RutChofer = T001312_A41RutChofer[0];
            n41RutChofer = T001312_n41RutChofer[0];
            A42NombreChofer = T001312_A42NombreChofer[0];
            n42NombreChofer = T001312_n42NombreChofer[0];
            A43MntNeto = T001312_A43MntNeto[0];
            n43MntNeto = T001312_n43MntNeto[0];
            AssignAttri("", false, "A43MntNeto", StringUtil.LTrimStr( (decimal)(A43MntNeto), 18, 0));
            A44MntExe = T001312_A44MntExe[0];
            n44MntExe = T001312_n44MntExe[0];
            AssignAttri("", false, "A44MntExe", StringUtil.LTrimStr( (decimal)(A44MntExe), 18, 0));
            A506SiiUsrALias = T001312_A506SiiUsrALias[0];
            n506SiiUsrALias = T001312_n506SiiUsrALias[0];
            A69SiiUsrDealer = T001312_A69SiiUsrDealer[0];
            n69SiiUsrDealer = T001312_n69SiiUsrDealer[0];
            A610SiiCodeSignature = T001312_A610SiiCodeSignature[0];
            n610SiiCodeSignature = T001312_n610SiiCodeSignature[0];
            A68SiiUsrCross = T001312_A68SiiUsrCross[0];
            n68SiiUsrCross = T001312_n68SiiUsrCross[0];
            A139TotalDetalle = T001312_A139TotalDetalle[0];
            n139TotalDetalle = T001312_n139TotalDetalle[0];
            // Takes the -40 snapshot only after all columns are copied, so the Z fields match the
            // row just read, key parts included.
            ZM135( -40) ;
         }
         // The cursor is closed before the on-load actions, and those actions run whether or not a
         // row was found.
         pr_default.close(8);
         OnLoadActions135( ) ;
      }

      /// <summary>
      /// Recomputes IVA and the total from the net amount and the detail total. It changes them
      /// only in update or insert mode; in delete and display the loaded amounts are left as read.
      /// </summary>
      protected void OnLoadActions135( )
      {
         // Records the current TotalDetalle as its O value and clears its null flag before the
         // amounts are derived from it.
         O139TotalDetalle = A139TotalDetalle;
         n139TotalDetalle = false;
         AssignAttri("", false, "A139TotalDetalle", StringUtil.LTrimStr( (decimal)(A139TotalDetalle), 18, 0));
         if ( ( A14TipoDTE == 33 ) && ( IsUpd() || IsIns( ) ) )
         {
            // For TipoDTE 33 the IVA is the net amount times 0.19, rounded to 0 decimals. The rate
            // is written in the code and not read from A45TasaIVA. For example MntNeto 1053 gives
            // 200.07, stored as 200.
            A46IVA = (long)(NumberUtil.Round( A43MntNeto*(0.19m), 0));
            n46IVA = false;
            AssignAttri("", false, "A46IVA", StringUtil.LTrimStr( (decimal)(A46IVA), 18, 0));
         }
         else if ( ( A14TipoDTE != 33 ) && ( IsUpd() || IsIns( ) ) )
         {
            // Any other TipoDTE gets an IVA of 0, in step with the 0 rate set in standaloneModal.
            A46IVA = 0;
            n46IVA = false;
            AssignAttri("", false, "A46IVA", StringUtil.LTrimStr( (decimal)(A46IVA), 18, 0));
         }
         if ( ( A14TipoDTE == 33 ) && ( IsUpd() || IsIns( ) ) )
         {
            // The total adds the rounded IVA expression to TotalDetalle, not to MntNeto. For
            // example, with TotalDetalle 1053 and MntNeto 1053 the total is 1053 + 200 = 1253. The
            // expression is recomputed here rather than read from A46IVA.
            A47MntTotal = (long)(A139TotalDetalle+NumberUtil.Round( A43MntNeto*(0.19m), 0));
            n47MntTotal = false;
            AssignAttri("", false, "A47MntTotal", StringUtil.LTrimStr( (decimal)(A47MntTotal), 18, 0));
         }
         else if ( ( A14TipoDTE != 33 ) && ( IsUpd() || IsIns( ) ) )
         {
            // Without IVA the total is just the detail total, so a missing detail row, which set
            // TotalDetalle to 0, gives a total of 0.
            A47MntTotal = A139TotalDetalle;
            n47MntTotal = false;
            AssignAttri("", false, "A47MntTotal", StringUtil.LTrimStr( (decimal)(A47MntTotal), 18, 0));
         }
      }
   }
}
