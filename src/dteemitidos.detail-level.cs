/*
 * Handles the item rows of the dteemitidos form and the read-only state of its header fields. An
 * item row's values travel through parallel fields: A* hold current values, Z* hold a snapshot for
 * the concurrency check, O* hold values from before the edit, and n* flag nulls. Rows are read
 * through numbered pr_default cursors into T00135, T001330 and T00134 buffers. Each read or write
 * recomputes the item amount, the running detail total and the document total. Insert1368 runs the
 * steps in a fixed order and stops each later step once AnyError is set.
 */
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Metadata;
using System;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Http.Server;
using System.Web.SessionState;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System.Web.Security;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public partial class dteemitidos : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Makes every header field listed here read-only. Each one gets its Enabled field set to 0,
      /// and that value is also sent to the client through AssignProp as a left-trimmed string.
      /// </summary>
      protected void DisableAttributes135( )
      {
         edttbCountry_Enabled = 0;
         AssignProp("", false, edttbCountry_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbCountry_Enabled), 5, 0), true);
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
         // The combo boxes hold their Enabled value on the control object itself, so it is set and
         // read there rather than in a separate field.
         cmbTipoDTE.Enabled = 0;
         AssignProp("", false, cmbTipoDTE_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbTipoDTE.Enabled), 5, 0), true);
         edtFolio_Enabled = 0;
         AssignProp("", false, edtFolio_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtFolio_Enabled), 5, 0), true);
         edtFchEmis_Enabled = 0;
         AssignProp("", false, edtFchEmis_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtFchEmis_Enabled), 5, 0), true);
         edtFolioInterno_Enabled = 0;
         AssignProp("", false, edtFolioInterno_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtFolioInterno_Enabled), 5, 0), true);
         edtRutRecep_Enabled = 0;
         AssignProp("", false, edtRutRecep_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtRutRecep_Enabled), 5, 0), true);
         edtRznSocRecep_Enabled = 0;
         AssignProp("", false, edtRznSocRecep_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtRznSocRecep_Enabled), 5, 0), true);
         edtDirRecep_Enabled = 0;
         AssignProp("", false, edtDirRecep_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDirRecep_Enabled), 5, 0), true);
         edtCmnaRecep_Enabled = 0;
         AssignProp("", false, edtCmnaRecep_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCmnaRecep_Enabled), 5, 0), true);
         edtCiudadRecep_Enabled = 0;
         AssignProp("", false, edtCiudadRecep_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCiudadRecep_Enabled), 5, 0), true);
         edtVendedor_Enabled = 0;
         AssignProp("", false, edtVendedor_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVendedor_Enabled), 5, 0), true);
         edtContacto_Enabled = 0;
         AssignProp("", false, edtContacto_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtContacto_Enabled), 5, 0), true);
         edtGiroRecep_Enabled = 0;
         AssignProp("", false, edtGiroRecep_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtGiroRecep_Enabled), 5, 0), true);
         cmbFmaPago.Enabled = 0;
         AssignProp("", false, cmbFmaPago_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbFmaPago.Enabled), 5, 0), true);
         edtMontoEnLetras_Enabled = 0;
         AssignProp("", false, edtMontoEnLetras_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMontoEnLetras_Enabled), 5, 0), true);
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
      }

      /// <summary>
      /// Fills the Z* snapshot that CheckOptimisticConcurrency1368 compares against. With 43 or 0
      /// it copies non-key values only; with -43 it copies the key fields as well.
      /// getByPrimaryKey1368 passes 43, Insert1368 passes 0, and Load1368 passes -43.
      /// </summary>
      protected void ZM1368( short GX_JID )
      {
         if ( ( GX_JID == 43 ) || ( GX_JID == 0 ) )
         {
            // Outside insert mode, the snapshot comes straight from the cursor 3 buffer.
            // getByPrimaryKey1368 calls this before it copies that buffer into the A* fields.
            if ( ! IsIns( )  )
            {
               Z56MontoItem = T00135_A56MontoItem[0];
               Z49DscItem = T00135_A49DscItem[0];
               Z821DscItemAdic = T00135_A821DscItemAdic[0];
               Z50IndExe = T00135_A50IndExe[0];
               Z51QtyItem = T00135_A51QtyItem[0];
               Z52UnmdItem = T00135_A52UnmdItem[0];
               Z53PrcItem = T00135_A53PrcItem[0];
               Z54DescuentoPct = T00135_A54DescuentoPct[0];
               Z55DescuentoMonto = T00135_A55DescuentoMonto[0];
            }
            else
            {
               Z56MontoItem = A56MontoItem;
               Z49DscItem = A49DscItem;
               Z821DscItemAdic = A821DscItemAdic;
               Z50IndExe = A50IndExe;
               Z51QtyItem = A51QtyItem;
               Z52UnmdItem = A52UnmdItem;
               Z53PrcItem = A53PrcItem;
               Z54DescuentoPct = A54DescuentoPct;
               Z55DescuentoMonto = A55DescuentoMonto;
            }
         }
         // Load1368 calls this after copying cursor 24's row into the A* fields, so the snapshot
         // covers the full key plus every value.
         if ( GX_JID == -43 )
         {
            Z14TipoDTE = A14TipoDTE;
            Z15Folio = A15Folio;
            Z584NmbOrden = A584NmbOrden;
            Z48NmbItem = A48NmbItem;
            Z56MontoItem = A56MontoItem;
            Z49DscItem = A49DscItem;
            Z821DscItemAdic = A821DscItemAdic;
            Z50IndExe = A50IndExe;
            Z51QtyItem = A51QtyItem;
            Z52UnmdItem = A52UnmdItem;
            Z53PrcItem = A53PrcItem;
            Z54DescuentoPct = A54DescuentoPct;
            Z55DescuentoMonto = A55DescuentoMonto;
            Z1tbCountry = A1tbCountry;
         }
      }

      protected void standaloneNotModal1368( )
      {
      }

      /// <summary>
      /// The item key parts NmbOrden and NmbItem can be edited only in INS mode.
      /// getByPrimaryKey1368 calls this with Gx_mode temporarily set to DSP, so both controls end
      /// up disabled there.
      /// </summary>
      protected void standaloneModal1368( )
      {
         if ( ! ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) )
         {
            edtNmbOrden_Enabled = 0;
         }
         else
         {
            edtNmbOrden_Enabled = 1;
         }
         if ( ! ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) )
         {
            edtNmbItem_Enabled = 0;
         }
         else
         {
            edtNmbItem_Enabled = 1;
         }
      }

      /// <summary>
      /// Reads one item by the full five-part key, the same key order every cursor in this file
      /// uses.
      /// </summary>
      protected void Load1368( )
      {
         /* Using cursor T001330 */
         pr_default.execute(24, new Object[] {A1tbCountry, A14TipoDTE, A15Folio, A584NmbOrden, A48NmbItem});
         // Status 101 is treated as "no row". On a miss, the A* fields keep their previous values,
         // yet OnLoadActions1368 still runs on them below.
         if ( (pr_default.getStatus(24) != 101) )
         {
            RcdFound68 = 1;
            A56MontoItem = T001330_A56MontoItem[0];
            n56MontoItem = T001330_n56MontoItem[0];
            A49DscItem = T001330_A49DscItem[0];
            n49DscItem = T001330_n49DscItem[0];
            A821DscItemAdic = T001330_A821DscItemAdic[0];
            n821DscItemAdic = T001330_n821DscItemAdic[0];
            A50IndExe = T001330_A50IndExe[0];
            n50IndExe = T001330_n50IndExe[0];
            A51QtyItem = T001330_A51QtyItem[0];
            n51QtyItem = T001330_n51QtyItem[0];
            A52UnmdItem = T001330_A52UnmdItem[0];
            n52UnmdItem = T001330_n52UnmdItem[0];
            A53PrcItem = T001330_A53PrcItem[0];
            n53PrcItem = T001330_n53PrcItem[0];
            A54DescuentoPct = T001330_A54DescuentoPct[0];
            n54DescuentoPct = T001330_n54DescuentoPct[0];
            A55DescuentoMonto = T001330_A55DescuentoMonto[0];
            n55DescuentoMonto = T001330_n55DescuentoMonto[0];
            // The snapshot is taken only after all values and null flags are copied, so Z* matches
            // the stored row.
            ZM1368( -43) ;
         }
         pr_default.close(24);
         OnLoadActions1368( ) ;
      }

      /// <summary>
      /// Derives the item amount and then adjusts the running totals for the current mode. Example:
      /// quantity 3, price 1000 and discount 500 give 3*1000-500 = 2500.
      /// </summary>
      protected void OnLoadActions1368( )
      {
         A56MontoItem = A51QtyItem * A53PrcItem - A55DescuentoMonto;
         n56MontoItem = false;
         if ( IsIns( )  )
         {
            // Insert adds the new amount to the prior total. With O139 10000, the result is 12500.
            A139TotalDetalle = O139TotalDetalle+A56MontoItem;
            n139TotalDetalle = false;
            AssignAttri("", false, "A139TotalDetalle", StringUtil.LTrimStr( (decimal)(A139TotalDetalle), 18, 0));
         }
         else if ( IsUpd( )  )
         {
            // Update applies only the change. With O139 10000, old amount 2000 and new amount
            // 2500, the total becomes 10000+2500-2000 = 10500.
            A139TotalDetalle = O139TotalDetalle+A56MontoItem-O56MontoItem;
            n139TotalDetalle = false;
            AssignAttri("", false, "A139TotalDetalle", StringUtil.LTrimStr( (decimal)(A139TotalDetalle), 18, 0));
         }
         else if ( IsDlt( )  )
         {
            // Delete removes the amount the row had before. With 10000 and 2000, the total becomes
            // 8000.
            A139TotalDetalle = O139TotalDetalle-O56MontoItem;
            n139TotalDetalle = false;
            AssignAttri("", false, "A139TotalDetalle", StringUtil.LTrimStr( (decimal)(A139TotalDetalle), 18, 0));
         }
         // When TipoDTE is 33, the total adds 19/100 of A43MntNeto, rounded to 0 decimals, to the
         // detail total. Example: 10500 + Round(10003*19/100 = 1900.57) = 10500+1901 = 12401. In
         // delete mode neither branch runs, so A47MntTotal keeps its value.
         if ( A14TipoDTE == 33 && ( IsUpd( ) || IsIns( ) ) )
         {
            A47MntTotal = (long)(A139TotalDetalle+NumberUtil.Round( A43MntNeto*19/ (decimal)(100), 0));
            n47MntTotal = false;
            AssignAttri("", false, "A47MntTotal", StringUtil.LTrimStr( (decimal)(A47MntTotal), 18, 0));
         }
         else if ( A14TipoDTE != 33 && ( IsUpd( ) || IsIns( ) ) )
         {
            // For any other TipoDTE, the document total equals the detail total.
            A47MntTotal = A139TotalDetalle;
            n47MntTotal = false;
            AssignAttri("", false, "A47MntTotal", StringUtil.LTrimStr( (decimal)(A47MntTotal), 18, 0));
         }
      }

      /// <summary>
      /// Validates the current grid row and repeats the OnLoadActions1368 calculations, with
      /// nIsDirty_68 marking that values were derived. Errors pile up in GX_msglist rather than
      /// stopping the checks, so the last failing check decides GX_FocusControl.
      /// </summary>
      protected void CheckExtendedTable1368( )
      {
         nIsDirty_68 = 0;
         Gx_BScreen = 1;
         AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         // Runs with the caller's Gx_mode, so the key controls stay enabled during an insert.
         standaloneModal1368( ) ;
         if ( 0 == A584NmbOrden )
         {
            // The control id joins the column name to the grid row index sGXsfl_213_idx, which
            // ties the message to that row's cell.
            GXCCtl = "NMBORDEN_" + sGXsfl_213_idx;
            GX_msglist.addItem("ERROR: Debe Ingresar Linea", 1, GXCCtl);
            AnyError = 1;
            GX_FocusControl = edtNmbOrden_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // RTrim makes a description of only spaces count as blank.
         if ( StringUtil.StrCmp(StringUtil.RTrim( A49DscItem), "") == 0 )
         {
            GXCCtl = "DSCITEM_" + sGXsfl_213_idx;
            GX_msglist.addItem("ERROR: Debe Ingresar Descripcion Linea", 1, GXCCtl);
            AnyError = 1;
            GX_FocusControl = edtDscItem_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         if ( StringUtil.Len( A49DscItem) > 80 )
         {
            GXCCtl = "DSCITEM_" + sGXsfl_213_idx;
            GX_msglist.addItem("ERROR: tope de caracteres 80, para descripción del items", 1, GXCCtl);
            AnyError = 1;
            GX_FocusControl = edtDscItem_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         nIsDirty_68 = 1;
         // This repeats the formula in OnLoadActions1368. A change to one must be made to the
         // other as well, or loaded and validated amounts will differ.
         A56MontoItem = A51QtyItem * A53PrcItem - A55DescuentoMonto;
         n56MontoItem = false;
         if ( IsIns( )  )
         {
            nIsDirty_68 = 1;
            A139TotalDetalle = O139TotalDetalle+A56MontoItem;
            n139TotalDetalle = false;
            AssignAttri("", false, "A139TotalDetalle", StringUtil.LTrimStr( (decimal)(A139TotalDetalle), 18, 0));
         }
         else if ( IsUpd( )  )
         {
            nIsDirty_68 = 1;
            A139TotalDetalle = O139TotalDetalle+A56MontoItem-O56MontoItem;
            n139TotalDetalle = false;
            AssignAttri("", false, "A139TotalDetalle", StringUtil.LTrimStr( (decimal)(A139TotalDetalle), 18, 0));
         }
         else if ( IsDlt( )  )
         {
            nIsDirty_68 = 1;
            A139TotalDetalle = O139TotalDetalle-O56MontoItem;
            n139TotalDetalle = false;
            AssignAttri("", false, "A139TotalDetalle", StringUtil.LTrimStr( (decimal)(A139TotalDetalle), 18, 0));
         }
         if ( A14TipoDTE == 33 && ( IsUpd( ) || IsIns( ) ) )
         {
            nIsDirty_68 = 1;
            A47MntTotal = (long)(A139TotalDetalle+NumberUtil.Round( A43MntNeto*19/ (decimal)(100), 0));
            n47MntTotal = false;
            AssignAttri("", false, "A47MntTotal", StringUtil.LTrimStr( (decimal)(A47MntTotal), 18, 0));
         }
         else if ( A14TipoDTE != 33 && ( IsUpd( ) || IsIns( ) ) )
         {
            nIsDirty_68 = 1;
            A47MntTotal = A139TotalDetalle;
            n47MntTotal = false;
            AssignAttri("", false, "A47MntTotal", StringUtil.LTrimStr( (decimal)(A47MntTotal), 18, 0));
         }
         // A zero total is rejected unless TipoDTE is 52 or 61.
         if ( (0==A47MntTotal) && ! (A14TipoDTE==52 || A14TipoDTE==61) )
         {
            GX_msglist.addItem("ERROR: Monto Total no puede ser cero", 1, "MNTTOTAL");
            AnyError = 1;
            GX_FocusControl = edtMntTotal_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // When AV17UsrPerfil is 3, any nonzero total is rejected. Together with the check above,
         // that profile can pass only with TipoDTE 52 or 61 and a zero total.
         if ( 0 != A47MntTotal && AV17UsrPerfil == 3 )
         {
            GX_msglist.addItem("ERROR: Monto Total debe ser Cero", 1, "MNTTOTAL");
            AnyError = 1;
            GX_FocusControl = edtMntTotal_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
      }

      protected void CloseExtendedTableCursors1368( )
      {
      }

      protected void enableDisable1368( )
      {
      }

      /// <summary>
      /// Checks only whether the key exists, using cursor 25. It sets RcdFound68 to 1 or 0 and
      /// loads no values.
      /// </summary>
      protected void GetKey1368( )
      {
         pr_default.execute(25, new Object[] {A1tbCountry, A14TipoDTE, A15Folio, A584NmbOrden, A48NmbItem});
         if ( (pr_default.getStatus(25) != 101) )
         {
            RcdFound68 = 1;
         }
         else
         {
            RcdFound68 = 0;
         }
         pr_default.close(25);
      }

      /// <summary>
      /// Loads one item row through cursor 3. The row is taken only when its TipoDTE and Folio
      /// match the current ones.
      /// </summary>
      protected void getByPrimaryKey1368( )
      {
         /* Using cursor T00135 */
         pr_default.execute(3, new Object[] {A1tbCountry, A14TipoDTE, A15Folio, A584NmbOrden, A48NmbItem});
         if ( (pr_default.getStatus(3) != 101) && ( T00135_A14TipoDTE[0] == A14TipoDTE ) && ( T00135_A15Folio[0] == A15Folio ) )
         {
            // Called before the A* fields are overwritten, so the snapshot is built from the
            // buffer as read.
            ZM1368( 43) ;
            RcdFound68 = 1;
            InitializeNonKey1368( ) ;
            A584NmbOrden = T00135_A584NmbOrden[0];
            A48NmbItem = T00135_A48NmbItem[0];
            A56MontoItem = T00135_A56MontoItem[0];
            n56MontoItem = T00135_n56MontoItem[0];
            A49DscItem = T00135_A49DscItem[0];
            n49DscItem = T00135_n49DscItem[0];
            A821DscItemAdic = T00135_A821DscItemAdic[0];
            n821DscItemAdic = T00135_n821DscItemAdic[0];
            A50IndExe = T00135_A50IndExe[0];
            n50IndExe = T00135_n50IndExe[0];
            A51QtyItem = T00135_A51QtyItem[0];
            n51QtyItem = T00135_n51QtyItem[0];
            A52UnmdItem = T00135_A52UnmdItem[0];
            n52UnmdItem = T00135_n52UnmdItem[0];
            A53PrcItem = T00135_A53PrcItem[0];
            n53PrcItem = T00135_n53PrcItem[0];
            A54DescuentoPct = T00135_A54DescuentoPct[0];
            n54DescuentoPct = T00135_n54DescuentoPct[0];
            A55DescuentoMonto = T00135_A55DescuentoMonto[0];
            n55DescuentoMonto = T00135_n55DescuentoMonto[0];
            // O56MontoItem keeps the stored amount, which the update and delete branches of the
            // total calculation subtract.
            O56MontoItem = A56MontoItem;
            n56MontoItem = false;
            Z1tbCountry = A1tbCountry;
            Z14TipoDTE = A14TipoDTE;
            Z15Folio = A15Folio;
            Z584NmbOrden = A584NmbOrden;
            Z48NmbItem = A48NmbItem;
            // The caller's mode is saved in sMode68, set to DSP for Load1368, and then restored.
            // The caller keeps its mode.
            sMode68 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            Load1368( ) ;
            Gx_mode = sMode68;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            RcdFound68 = 0;
            // On a miss, the non-key fields are reset. standaloneModal1368 then runs under DSP,
            // which disables NmbOrden and NmbItem.
            InitializeNonKey1368( ) ;
            sMode68 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            standaloneModal1368( ) ;
            Gx_mode = sMode68;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         // In display and delete modes, the row's fields are made read-only.
         if ( IsDsp( ) || IsDlt( ) )
         {
            DisableAttributes1368( ) ;
         }
         pr_default.close(3);
      }

      /// <summary>
      /// Does nothing when IsIns() is true. Otherwise it re-reads the row through cursor 2. Status
      /// 103 means the row is locked. A missing row (101), or any value that differs from the Z*
      /// snapshot, leads to the "was changed" error.
      /// </summary>
      protected void CheckOptimisticConcurrency1368( )
      {
         if ( ! IsIns( ) )
         {
            /* Using cursor T00134 */
            pr_default.execute(2, new Object[] {A1tbCountry, A14TipoDTE, A15Folio, A584NmbOrden, A48NmbItem});
            if ( (pr_default.getStatus(2) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"DTESiiDetalle"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else
            {
               Gx_longc = false;
               // The comparison is split into two conditions. Gx_longc carries the result of the
               // first half into the second.
               if ( (pr_default.getStatus(2) == 101) || ( Z56MontoItem != T00134_A56MontoItem[0] ) || ( StringUtil.StrCmp(Z49DscItem, T00134_A49DscItem[0]) != 0 ) || ( StringUtil.StrCmp(Z821DscItemAdic, T00134_A821DscItemAdic[0]) != 0 ) || ( Z50IndExe != T00134_A50IndExe[0] ) || ( Z51QtyItem != T00134_A51QtyItem[0] ) )
               {
                  Gx_longc = true;
               }
               if ( Gx_longc || ( StringUtil.StrCmp(Z52UnmdItem, T00134_A52UnmdItem[0]) != 0 ) || ( Z53PrcItem != T00134_A53PrcItem[0] ) || ( Z54DescuentoPct != T00134_A54DescuentoPct[0] ) || ( Z55DescuentoMonto != T00134_A55DescuentoMonto[0] ) )
               {
                  // Each field whose stored value differs from the snapshot is logged with its old
                  // and current value before the error is raised.
                  if ( Z56MontoItem != T00134_A56MontoItem[0] )
                  {
                     GXUtil.WriteLog("dteemitidos:[seudo value changed for attri]MontoItem");
                     GXUtil.WriteLogRaw("Old: ",Z56MontoItem);
                     GXUtil.WriteLogRaw("Current: ",T00134_A56MontoItem[0]);
                  }
                  if ( StringUtil.StrCmp(Z49DscItem, T00134_A49DscItem[0]) != 0 )
                  {
                     GXUtil.WriteLog("dteemitidos:[seudo value changed for attri]DscItem");
                     GXUtil.WriteLogRaw("Old: ",Z49DscItem);
                     GXUtil.WriteLogRaw("Current: ",T00134_A49DscItem[0]);
                  }
                  if ( StringUtil.StrCmp(Z821DscItemAdic, T00134_A821DscItemAdic[0]) != 0 )
                  {
                     GXUtil.WriteLog("dteemitidos:[seudo value changed for attri]DscItemAdic");
                     GXUtil.WriteLogRaw("Old: ",Z821DscItemAdic);
                     GXUtil.WriteLogRaw("Current: ",T00134_A821DscItemAdic[0]);
                  }
                  if ( Z50IndExe != T00134_A50IndExe[0] )
                  {
                     GXUtil.WriteLog("dteemitidos:[seudo value changed for attri]IndExe");
                     GXUtil.WriteLogRaw("Old: ",Z50IndExe);
                     GXUtil.WriteLogRaw("Current: ",T00134_A50IndExe[0]);
                  }
                  if ( Z51QtyItem != T00134_A51QtyItem[0] )
                  {
                     GXUtil.WriteLog("dteemitidos:[seudo value changed for attri]QtyItem");
                     GXUtil.WriteLogRaw("Old: ",Z51QtyItem);
                     GXUtil.WriteLogRaw("Current: ",T00134_A51QtyItem[0]);
                  }
                  if ( StringUtil.StrCmp(Z52UnmdItem, T00134_A52UnmdItem[0]) != 0 )
                  {
                     GXUtil.WriteLog("dteemitidos:[seudo value changed for attri]UnmdItem");
                     GXUtil.WriteLogRaw("Old: ",Z52UnmdItem);
                     GXUtil.WriteLogRaw("Current: ",T00134_A52UnmdItem[0]);
                  }
                  if ( Z53PrcItem != T00134_A53PrcItem[0] )
                  {
                     GXUtil.WriteLog("dteemitidos:[seudo value changed for attri]PrcItem");
                     GXUtil.WriteLogRaw("Old: ",Z53PrcItem);
                     GXUtil.WriteLogRaw("Current: ",T00134_A53PrcItem[0]);
                  }
                  if ( Z54DescuentoPct != T00134_A54DescuentoPct[0] )
                  {
                     GXUtil.WriteLog("dteemitidos:[seudo value changed for attri]DescuentoPct");
                     GXUtil.WriteLogRaw("Old: ",Z54DescuentoPct);
                     GXUtil.WriteLogRaw("Current: ",T00134_A54DescuentoPct[0]);
                  }
                  if ( Z55DescuentoMonto != T00134_A55DescuentoMonto[0] )
                  {
                     GXUtil.WriteLog("dteemitidos:[seudo value changed for attri]DescuentoMonto");
                     GXUtil.WriteLogRaw("Old: ",Z55DescuentoMonto);
                     GXUtil.WriteLogRaw("Current: ",T00134_A55DescuentoMonto[0]);
                  }
                  GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"DTESiiDetalle"}), "RecordWasChanged", 1, "");
                  AnyError = 1;
               }
            }
         }
      }

      /// <summary>
      /// Runs validation, the snapshot, concurrency, confirmation and insert in order. Each step is
      /// gated on AnyError, so the first failure skips everything after it.
      /// </summary>
      protected void Insert1368( )
      {
         BeforeValidate1368( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable1368( ) ;
         }
         if ( AnyError == 0 )
         {
            // In insert mode, ZM1368(0) copies the Z* snapshot from the current A* values.
            ZM1368( 0) ;
            CheckOptimisticConcurrency1368( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm1368( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert1368( ) ;
                  if ( AnyError == 0 )
                  {
                     // Each nullable column goes in as its n* null flag followed by its value. The
                     // keys come first and A1tbCountry comes last, and this order must match
                     // cursor 26's parameters.
                     pr_default.execute(26, new Object[] {A14TipoDTE, A15Folio, A584NmbOrden, A48NmbItem, n56MontoItem, A56MontoItem, n49DscItem, A49DscItem, n821DscItemAdic, A821DscItemAdic, n50IndExe, A50IndExe, n51QtyItem, A51QtyItem, n52UnmdItem, A52UnmdItem, n53PrcItem, A53PrcItem, n54DescuentoPct, A54DescuentoPct, n55DescuentoMonto, A55DescuentoMonto, A1tbCountry});
                     pr_default.close(26);
                     // Marks DTESiiDetalle as updated in the smart cache provider, so cached reads
                     // of that table are not reused.
                     dsDefault.SmartCacheProvider.SetUpdated("DTESiiDetalle");
                     // Status 1 from the insert is reported as a duplicate primary key.
                     if ( (pr_default.getStatus(26) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                  }
                  else
                  {
                     // Reached when BeforeInsert1368 set AnyError. A generic unexpected-error
                     // message is added.
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
            else
            {
               // If the concurrency check or AfterConfirm1368 failed, the row is reloaded from
               // storage.
               Load1368( ) ;
            }
            // Runs whenever validation passed, even if a later step failed.
            EndLevel1368( ) ;
         }
         // Runs on every path, including failed validation.
         CloseExtendedTableCursors1368( ) ;
      }
   }
}
