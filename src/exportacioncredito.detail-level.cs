/*
 * Holds the header field lock-out and the record logic for two child levels of an export document
 * keyed by ExpDTETipo and ExpDTEFolio: detail lines (level 54) and references (level 55).
 * Insert1I54, Update1I54 and Delete1I54 each run a fixed pipeline: optional hooks,
 * CheckExtendedTable1I54 validation, ZM snapshots of old values, CheckOptimisticConcurrency1I54,
 * the write through pr_default, a SmartCacheProvider update mark, then EndLevel1I54. The steps
 * share class state: current values in A* fields, snapshots in Z*, previous values in O*, null
 * flags in n*, and AnyError, Gx_mode and RcdFound54. Every line change also keeps the header total
 * A724ExpTotal in step with the line subtotal.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Web.UI.WebControls;

namespace GeneXus.Programs {
   public partial class exportacioncredito : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Locks every header input. Each control gets Enabled = 0. AssignProp then sends it to the
      /// client as the string "0", formatted by LTrimStr with width 5 and no decimals. The dyn and
      /// cmb controls keep Enabled on the control object, and the edt inputs keep it in separate
      /// *_Enabled int fields.
      /// </summary>
      protected void DisableAttributes1I53( )
      {
         edtExpRznSocEmis_Enabled = 0;
         AssignProp("", false, edtExpRznSocEmis_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtExpRznSocEmis_Enabled), 5, 0), true);
         dynClienteAcreedor.Enabled = 0;
         AssignProp("", false, dynClienteAcreedor_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(dynClienteAcreedor.Enabled), 5, 0), true);
         edtClienteDireccion_Enabled = 0;
         AssignProp("", false, edtClienteDireccion_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtClienteDireccion_Enabled), 5, 0), true);
         dynExpMarca.Enabled = 0;
         AssignProp("", false, dynExpMarca_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(dynExpMarca.Enabled), 5, 0), true);
         cmbExpDTEForma.Enabled = 0;
         AssignProp("", false, cmbExpDTEForma_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbExpDTEForma.Enabled), 5, 0), true);
         edtExpRutEmisor_Enabled = 0;
         AssignProp("", false, edtExpRutEmisor_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtExpRutEmisor_Enabled), 5, 0), true);
         cmbExpDTETipo.Enabled = 0;
         AssignProp("", false, cmbExpDTETipo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbExpDTETipo.Enabled), 5, 0), true);
         edtExpDTEFolio_Enabled = 0;
         AssignProp("", false, edtExpDTEFolio_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtExpDTEFolio_Enabled), 5, 0), true);
         edtExpDTEFecha_Enabled = 0;
         AssignProp("", false, edtExpDTEFecha_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtExpDTEFecha_Enabled), 5, 0), true);
         dynMTCodigo.Enabled = 0;
         AssignProp("", false, dynMTCodigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(dynMTCodigo.Enabled), 5, 0), true);
         edtExpNave_Enabled = 0;
         AssignProp("", false, edtExpNave_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtExpNave_Enabled), 5, 0), true);
         dynMonedaCodigo.Enabled = 0;
         AssignProp("", false, dynMonedaCodigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(dynMonedaCodigo.Enabled), 5, 0), true);
         dynExpPuertoOrigen.Enabled = 0;
         AssignProp("", false, dynExpPuertoOrigen_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(dynExpPuertoOrigen.Enabled), 5, 0), true);
         edtExpPesoNeto_Enabled = 0;
         AssignProp("", false, edtExpPesoNeto_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtExpPesoNeto_Enabled), 5, 0), true);
         dynFPCodigo.Enabled = 0;
         AssignProp("", false, dynFPCodigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(dynFPCodigo.Enabled), 5, 0), true);
         edtExpFechaEmbarque_Enabled = 0;
         AssignProp("", false, edtExpFechaEmbarque_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtExpFechaEmbarque_Enabled), 5, 0), true);
         edtExpTipoCambio_Enabled = 0;
         AssignProp("", false, edtExpTipoCambio_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtExpTipoCambio_Enabled), 5, 0), true);
         dynExpPuertoDestino.Enabled = 0;
         AssignProp("", false, dynExpPuertoDestino_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(dynExpPuertoDestino.Enabled), 5, 0), true);
         edtExpPesoBruto_Enabled = 0;
         AssignProp("", false, edtExpPesoBruto_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtExpPesoBruto_Enabled), 5, 0), true);
         edtExpTotal_Enabled = 0;
         AssignProp("", false, edtExpTotal_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtExpTotal_Enabled), 5, 0), true);
      }

      /// <summary>
      /// Fills the Z* snapshot that CheckOptimisticConcurrency1I54 later compares with the stored
      /// row. GX_JID 42 or 0 takes the non-key columns, and -42 takes every column including the
      /// three key parts.
      /// </summary>
      protected void ZM1I54( short GX_JID )
      {
         if ( ( GX_JID == 42 ) || ( GX_JID == 0 ) )
         {
            // On update or delete the baseline comes from the row buffers read from the database.
            // On insert no stored row exists, so the current A* values become the baseline.
            if ( ! IsIns( ) )
            {
               Z709ExpLinCodigo = T001I5_A709ExpLinCodigo[0];
               Z708ExpLinCantidad = T001I5_A708ExpLinCantidad[0];
               Z710ExpLinDescripcion = T001I5_A710ExpLinDescripcion[0];
               Z712ExpLinPrecioUnitario = T001I5_A712ExpLinPrecioUnitario[0];
            }
            else
            {
               Z709ExpLinCodigo = A709ExpLinCodigo;
               Z708ExpLinCantidad = A708ExpLinCantidad;
               Z710ExpLinDescripcion = A710ExpLinDescripcion;
               Z712ExpLinPrecioUnitario = A712ExpLinPrecioUnitario;
            }
         }
         // Load1I54 uses -42 right after copying a fetched row, so the snapshot then matches
         // exactly what was read.
         if ( GX_JID == -42 )
         {
            Z706ExpDTETipo = A706ExpDTETipo;
            Z705ExpDTEFolio = A705ExpDTEFolio;
            Z711ExpLinNro = A711ExpLinNro;
            Z709ExpLinCodigo = A709ExpLinCodigo;
            Z708ExpLinCantidad = A708ExpLinCantidad;
            Z710ExpLinDescripcion = A710ExpLinDescripcion;
            Z712ExpLinPrecioUnitario = A712ExpLinPrecioUnitario;
         }
      }

      protected void standaloneNotModal1I54( )
      {
      }

      /// <summary>
      /// ExpLinNro is part of the line key, so it can be edited only while inserting. In any other
      /// mode, including DSP, the combo is locked.
      /// </summary>
      protected void standaloneModal1I54( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
         {
            cmbExpLinNro.Enabled = 0;
         }
         else
         {
            cmbExpLinNro.Enabled = 1;
         }
      }

      /// <summary>
      /// Reads one line by (tipo, folio, line number) through cursor 26. A cursor status of 101 is
      /// handled as "no row". Only when a row comes back are the four non-key values and their null
      /// flags copied and RcdFound54 set to 1. OnLoadActions1I54 runs in both cases.
      /// </summary>
      protected void Load1I54( )
      {
         /* Using cursor T001I30 */
         pr_default.execute(26, new Object[] {A706ExpDTETipo, A705ExpDTEFolio, A711ExpLinNro});
         if ( (pr_default.getStatus(26) != 101) )
         {
            RcdFound54 = 1;
            A709ExpLinCodigo = T001I30_A709ExpLinCodigo[0];
            n709ExpLinCodigo = T001I30_n709ExpLinCodigo[0];
            A708ExpLinCantidad = T001I30_A708ExpLinCantidad[0];
            n708ExpLinCantidad = T001I30_n708ExpLinCantidad[0];
            A710ExpLinDescripcion = T001I30_A710ExpLinDescripcion[0];
            n710ExpLinDescripcion = T001I30_n710ExpLinDescripcion[0];
            A712ExpLinPrecioUnitario = T001I30_A712ExpLinPrecioUnitario[0];
            n712ExpLinPrecioUnitario = T001I30_n712ExpLinPrecioUnitario[0];
            ZM1I54( -42) ;
         }
         pr_default.close(26);
         OnLoadActions1I54( ) ;
      }

      protected void OnLoadActions1I54( )
      {
         // Example: quantity 3 and unit price 10.50 give a subtotal of 31.50. O713 is set to the
         // same value, so in update mode the branch below adds and removes the same amount and the
         // total stays at O724ExpTotal.
         A713ExpLinSubTotal = (decimal)(A708ExpLinCantidad)*A712ExpLinPrecioUnitario;
         O713ExpLinSubTotal = A713ExpLinSubTotal;
         if ( IsIns( )  )
         {
            // Insert adds the new subtotal to the previous header total. Example: 100 + 31.50 =
            // 131.50. The result is sent to the client with 12 digits and 2 decimals.
            A724ExpTotal = (decimal)(O724ExpTotal+A713ExpLinSubTotal);
            n724ExpTotal = false;
            AssignAttri("", false, "A724ExpTotal", StringUtil.LTrimStr( A724ExpTotal, 12, 2));
         }
         else
         {
            if ( IsUpd( )  )
            {
               A724ExpTotal = (decimal)(O724ExpTotal+A713ExpLinSubTotal-O713ExpLinSubTotal);
               n724ExpTotal = false;
               AssignAttri("", false, "A724ExpTotal", StringUtil.LTrimStr( A724ExpTotal, 12, 2));
            }
            else
            {
               // Delete removes the line's previous subtotal. Example: 100 − 31.50 = 68.50. If no
               // mode matches, the total is left untouched.
               if ( IsDlt( )  )
               {
                  A724ExpTotal = (decimal)(O724ExpTotal-O713ExpLinSubTotal);
                  n724ExpTotal = false;
                  AssignAttri("", false, "A724ExpTotal", StringUtil.LTrimStr( A724ExpTotal, 12, 2));
               }
            }
         }
      }

      /// <summary>
      /// Validates one detail line. nIsDirty_54 is held at 0 while standaloneModal1I54 runs and set
      /// to 1 afterwards. Update1I54 relies on that flag to decide whether to write.
      /// </summary>
      protected void CheckExtendedTable1I54( )
      {
         nIsDirty_54 = 0;
         Gx_BScreen = 1;
         standaloneModal1I54( ) ;
         nIsDirty_54 = 1;
         // The subtotal is recomputed from the edited quantity and price. O713ExpLinSubTotal still
         // holds the loaded value, so an update applies only the difference. Example: old subtotal
         // 20, new 31.50, previous total 100 gives 100 + 31.50 − 20 = 111.50.
         A713ExpLinSubTotal = (decimal)(A708ExpLinCantidad)*A712ExpLinPrecioUnitario;
         if ( IsIns( )  )
         {
            nIsDirty_54 = 1;
            A724ExpTotal = (decimal)(O724ExpTotal+A713ExpLinSubTotal);
            n724ExpTotal = false;
            AssignAttri("", false, "A724ExpTotal", StringUtil.LTrimStr( A724ExpTotal, 12, 2));
         }
         else
         {
            if ( IsUpd( )  )
            {
               nIsDirty_54 = 1;
               A724ExpTotal = (decimal)(O724ExpTotal+A713ExpLinSubTotal-O713ExpLinSubTotal);
               n724ExpTotal = false;
               AssignAttri("", false, "A724ExpTotal", StringUtil.LTrimStr( A724ExpTotal, 12, 2));
            }
            else
            {
               if ( IsDlt( )  )
               {
                  nIsDirty_54 = 1;
                  A724ExpTotal = (decimal)(O724ExpTotal-O713ExpLinSubTotal);
                  n724ExpTotal = false;
                  AssignAttri("", false, "A724ExpTotal", StringUtil.LTrimStr( A724ExpTotal, 12, 2));
               }
            }
         }
         // The check runs after the total has been adjusted. Example: a header total of 0 plus a
         // line with quantity 0 leaves 0, which raises this error and sets AnyError.
         if ( ( Convert.ToDecimal(0) == A724ExpTotal ) )
         {
            GX_msglist.addItem("ERROR: Monto Total no puede ser cero", 1, "");
            AnyError = 1;
         }
         // RTrim makes a description made only of spaces count as empty.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( A710ExpLinDescripcion)) )
         {
            // The control name gets the current grid row index as a suffix, so the message is tied
            // to this row's description cell. Focus also moves to that input.
            GXCCtl = "EXPLINDESCRIPCION_" + sGXsfl_185_idx;
            GX_msglist.addItem("ERROR: Debe Ingresar Descripción Linea", 1, GXCCtl);
            AnyError = 1;
            GX_FocusControl = edtExpLinDescripcion_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
      }

      protected void CloseExtendedTableCursors1I54( )
      {
      }

      protected void enableDisable1I54( )
      {
      }

      /// <summary>
      /// Only tests whether the key exists and sets RcdFound54 to 1 or 0. No column values are
      /// copied.
      /// </summary>
      protected void GetKey1I54( )
      {
         /* Using cursor T001I31 */
         pr_default.execute(27, new Object[] {A706ExpDTETipo, A705ExpDTEFolio, A711ExpLinNro});
         if ( (pr_default.getStatus(27) != 101) )
         {
            RcdFound54 = 1;
         }
         else
         {
            RcdFound54 = 0;
         }
         pr_default.close(27);
      }

      /// <summary>
      /// Fetches the line by its full key. When found, it snapshots old values, copies the row into
      /// the A* fields and then runs Load1I54. When not found, it clears the non-key fields and
      /// sets RcdFound54 to 0.
      /// </summary>
      protected void getByPrimaryKey1I54( )
      {
         /* Using cursor T001I3 */
         pr_default.execute(3, new Object[] {A706ExpDTETipo, A705ExpDTEFolio, A711ExpLinNro});
         if ( (pr_default.getStatus(3) != 101) && ( T001I5_A706ExpDTETipo[0] == A706ExpDTETipo ) && ( T001I5_A705ExpDTEFolio[0] == A705ExpDTEFolio ) )
         {
            // ZM1I54(42) is called before the A* fields are overwritten, so the Z* baseline comes
            // from the fetched row buffers.
            ZM1I54( 42) ;
            RcdFound54 = 1;
            InitializeNonKey1I54( ) ;
            A711ExpLinNro = T001I5_A711ExpLinNro[0];
            A709ExpLinCodigo = T001I5_A709ExpLinCodigo[0];
            n709ExpLinCodigo = T001I5_n709ExpLinCodigo[0];
            A708ExpLinCantidad = T001I5_A708ExpLinCantidad[0];
            n708ExpLinCantidad = T001I5_n708ExpLinCantidad[0];
            A710ExpLinDescripcion = T001I5_A710ExpLinDescripcion[0];
            n710ExpLinDescripcion = T001I5_n710ExpLinDescripcion[0];
            A712ExpLinPrecioUnitario = T001I5_A712ExpLinPrecioUnitario[0];
            n712ExpLinPrecioUnitario = T001I5_n712ExpLinPrecioUnitario[0];
            Z706ExpDTETipo = A706ExpDTETipo;
            Z705ExpDTEFolio = A705ExpDTEFolio;
            Z711ExpLinNro = A711ExpLinNro;
            // The mode is saved in sMode54 and switched to DSP around Load1I54, then put back.
            // AssignAttri reports each switch to the client.
            sMode54 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            Load1I54( ) ;
            Gx_mode = sMode54;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            RcdFound54 = 0;
            InitializeNonKey1I54( ) ;
            sMode54 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            // Even when no row is found, standaloneModal1I54 runs in DSP mode, which locks the
            // line-number combo before the caller's mode is restored.
            standaloneModal1I54( ) ;
            Gx_mode = sMode54;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         // In display or delete mode the detail inputs are made read-only.
         if ( IsDsp( ) || IsDlt( ) )
         {
            DisableAttributes1I54( ) ;
         }
         pr_default.close(3);
      }

      /// <summary>
      /// Skipped on insert, where no stored row exists yet. Otherwise it rereads the line through
      /// cursor 2 and sets AnyError if the row is locked, gone, or changed since the Z* snapshot
      /// was taken.
      /// </summary>
      protected void CheckOptimisticConcurrency1I54( )
      {
         if ( ! IsIns( ) )
         {
            /* Using cursor T001I2 */
            pr_default.execute(2, new Object[] {A706ExpDTETipo, A705ExpDTEFolio, A711ExpLinNro});
            // Status 103 is reported as RecordIsLocked.
            if ( (pr_default.getStatus(2) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[]  {"ExportacionDetalle"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else
            {
               // Status 101 (row no longer there), or any of the four compared columns differing
               // from its Z* value, counts as a change. Each differing column is logged with its
               // old and current value before the RecordWasChanged message.
               if ( (pr_default.getStatus(2) == 101) || ( StringUtil.StrCmp(Z709ExpLinCodigo, T001I4_A709ExpLinCodigo[0]) != 0 ) || ( Z708ExpLinCantidad != T001I4_A708ExpLinCantidad[0] ) || ( StringUtil.StrCmp(Z710ExpLinDescripcion, T001I4_A710ExpLinDescripcion[0]) != 0 ) || ( Z712ExpLinPrecioUnitario != T001I4_A712ExpLinPrecioUnitario[0] ) )
               {
                  if ( StringUtil.StrCmp(Z709ExpLinCodigo, T001I4_A709ExpLinCodigo[0]) != 0 )
                  {
                     GXUtil.WriteLog("exportacioncredito:[seudo value changed for attri]"+"ExpLinCodigo");
                     GXUtil.WriteLogRaw("Old: ",Z709ExpLinCodigo);
                     GXUtil.WriteLogRaw("Current: ",T001I4_A709ExpLinCodigo[0]);
                  }
                  if ( Z708ExpLinCantidad != T001I4_A708ExpLinCantidad[0] )
                  {
                     GXUtil.WriteLog("exportacioncredito:[seudo value changed for attri]"+"ExpLinCantidad");
                     GXUtil.WriteLogRaw("Old: ",Z708ExpLinCantidad);
                     GXUtil.WriteLogRaw("Current: ",T001I4_A708ExpLinCantidad[0]);
                  }
                  if ( StringUtil.StrCmp(Z710ExpLinDescripcion, T001I4_A710ExpLinDescripcion[0]) != 0 )
                  {
                     GXUtil.WriteLog("exportacioncredito:[seudo value changed for attri]"+"ExpLinDescripcion");
                     GXUtil.WriteLogRaw("Old: ",Z710ExpLinDescripcion);
                     GXUtil.WriteLogRaw("Current: ",T001I4_A710ExpLinDescripcion[0]);
                  }
                  if ( Z712ExpLinPrecioUnitario != T001I4_A712ExpLinPrecioUnitario[0] )
                  {
                     GXUtil.WriteLog("exportacioncredito:[seudo value changed for attri]"+"ExpLinPrecioUnitario");
                     GXUtil.WriteLogRaw("Old: ",Z712ExpLinPrecioUnitario);
                     GXUtil.WriteLogRaw("Current: ",T001I4_A712ExpLinPrecioUnitario[0]);
                  }
                  GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   Object[]  {"ExportacionDetalle"}), "RecordWasChanged", 1, "");
                  AnyError = 1;
               }
            }
         }
      }

      /// <summary>
      /// Order matters. Validation comes first, then the snapshot, the concurrency check, the
      /// hooks, and finally the insert through cursor 28. Any step that sets AnyError skips the
      /// ones after it.
      /// </summary>
      protected void Insert1I54( )
      {
         BeforeValidate1I54( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable1I54( ) ;
         }
         if ( AnyError == 0 )
         {
            // Because the mode is insert, ZM1I54(0) takes the current values as the baseline.
            ZM1I54( 0) ;
            CheckOptimisticConcurrency1I54( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm1I54( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert1I54( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T001I32 */
                     pr_default.execute(28, new Object[] {A706ExpDTETipo, A705ExpDTEFolio, A711ExpLinNro, n709ExpLinCodigo, A709ExpLinCodigo, n708ExpLinCantidad, A708ExpLinCantidad, n710ExpLinDescripcion, A710ExpLinDescripcion, n712ExpLinPrecioUnitario, A712ExpLinPrecioUnitario});
                     pr_default.close(28);
                     // Marks the ExportacionDetalle table as changed in the smart cache right
                     // after the write.
                     dsDefault.SmartCacheProvider.SetUpdated("ExportacionDetalle") ;
                     // A status of 1 after the insert is reported as DuplicatePrimaryKey, meaning
                     // a line with the same tipo, folio and number already exists.
                     if ( (pr_default.getStatus(28) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                        }
                     }
                  }
                  else
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
            else
            {
               // When the concurrency check fails, the line is reloaded so the form shows the
               // stored values.
               Load1I54( ) ;
            }
            EndLevel1I54( ) ;
         }
         CloseExtendedTableCursors1I54( ) ;
      }

      /// <summary>
      /// Writes only when nIsMod_54 or nIsDirty_54 is set. CheckExtendedTable1I54 sets nIsDirty_54
      /// to 1 whenever it runs, but it is skipped if AnyError was already set.
      /// </summary>
      protected void Update1I54( )
      {
         BeforeValidate1I54( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable1I54( ) ;
         }
         if ( ( nIsMod_54 != 0 ) || ( nIsDirty_54 != 0 ) )
         {
            if ( AnyError == 0 )
            {
               CheckOptimisticConcurrency1I54( ) ;
               if ( AnyError == 0 )
               {
                  AfterConfirm1I54( ) ;
                  if ( AnyError == 0 )
                  {
                     BeforeUpdate1I54( ) ;
                     if ( AnyError == 0 )
                     {
                        /* Using cursor T001I33 */
                        pr_default.execute(29, new Object[] {n709ExpLinCodigo, A709ExpLinCodigo, n708ExpLinCantidad, A708ExpLinCantidad, n710ExpLinDescripcion, A710ExpLinDescripcion, n712ExpLinPrecioUnitario, A712ExpLinPrecioUnitario, A706ExpDTETipo, A705ExpDTEFolio, A711ExpLinNro});
                        pr_default.close(29);
                        dsDefault.SmartCacheProvider.SetUpdated("ExportacionDetalle") ;
                        // Status 103 after the update means the row was locked. AnyError is set,
                        // but DeferredUpdate1I54 still runs.
                        if ( (pr_default.getStatus(29) == 103) )
                        {
                           GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[]  {"ExportacionDetalle"}), "RecordIsLocked", 1, "");
                           AnyError = 1;
                        }
                        DeferredUpdate1I54( ) ;
                        if ( AnyError == 0 )
                        {
                           if ( AnyError == 0 )
                           {
                              // After a successful update the row is read again, which refreshes
                              // the Z* snapshot and the displayed fields.
                              getByPrimaryKey1I54( ) ;
                           }
                        }
                        else
                        {
                           GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                           AnyError = 1;
                        }
                     }
                  }
               }
               EndLevel1I54( ) ;
            }
         }
         CloseExtendedTableCursors1I54( ) ;
      }

      protected void DeferredUpdate1I54( )
      {
      }

      /// <summary>
      /// Forces DLT mode first, so OnDeleteControls1I54 and IsDlt() take the delete branch. It
      /// checks concurrency before removing the row through cursor 30.
      /// </summary>
      protected void Delete1I54( )
      {
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         BeforeValidate1I54( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency1I54( ) ;
         }
         if ( AnyError == 0 )
         {
            // The header total is reduced before the hooks and the delete run.
            OnDeleteControls1I54( ) ;
            AfterConfirm1I54( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete1I54( ) ;
               if ( AnyError == 0 )
               {
                  /* Using cursor T001I34 */
                  pr_default.execute(30, new Object[] {A706ExpDTETipo, A705ExpDTEFolio, A711ExpLinNro});
                  pr_default.close(30);
                  dsDefault.SmartCacheProvider.SetUpdated("ExportacionDetalle") ;
                  if ( AnyError == 0 )
                  {
                  }
                  else
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
         }
         // EndLevel1I54 runs in DLT mode whether or not the delete succeeded, and the mode saved
         // in sMode54 is restored after it.
         sMode54 = Gx_mode;
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         EndLevel1I54( ) ;
         Gx_mode = sMode54;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

      /// <summary>
      /// Recomputes the subtotal and applies the mode-specific total adjustment. Called from
      /// Delete1I54 with the mode at DLT, it subtracts O713ExpLinSubTotal. Example: 111.50 − 31.50
      /// = 80.
      /// </summary>
      protected void OnDeleteControls1I54( )
      {
         standaloneModal1I54( ) ;
         if ( AnyError == 0 )
         {
            A713ExpLinSubTotal = (decimal)(A708ExpLinCantidad)*A712ExpLinPrecioUnitario;
            if ( IsIns( )  )
            {
               A724ExpTotal = (decimal)(O724ExpTotal+A713ExpLinSubTotal);
               n724ExpTotal = false;
               AssignAttri("", false, "A724ExpTotal", StringUtil.LTrimStr( A724ExpTotal, 12, 2));
            }
            else
            {
               if ( IsUpd( )  )
               {
                  A724ExpTotal = (decimal)(O724ExpTotal+A713ExpLinSubTotal-O713ExpLinSubTotal);
                  n724ExpTotal = false;
                  AssignAttri("", false, "A724ExpTotal", StringUtil.LTrimStr( A724ExpTotal, 12, 2));
               }
               else
               {
                  if ( IsDlt( )  )
                  {
                     A724ExpTotal = (decimal)(O724ExpTotal-O713ExpLinSubTotal);
                     n724ExpTotal = false;
                     AssignAttri("", false, "A724ExpTotal", StringUtil.LTrimStr( A724ExpTotal, 12, 2));
                  }
               }
            }
         }
      }

      /// <summary>
      /// Closes cursor 2, which the concurrency check opened, except on insert where that cursor is
      /// not used. On any error it resets context.wjLoc to empty and context.nUserReturn to 0.
      /// </summary>
      protected void EndLevel1I54( )
      {
         if ( ! IsIns( ) )
         {
            pr_default.close(2);
         }
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens cursor 31 over every line of the current tipo and folio and loads the first line
      /// number. Callers go on with ScanNext1I54 while RcdFound54 is 1 and finish with ScanEnd1I54.
      /// </summary>
      public void ScanStart1I54( )
      {
         /* Using cursor T001I35 */
         pr_default.execute(31, new Object[] {A706ExpDTETipo, A705ExpDTEFolio});
         RcdFound54 = 0;
         if ( (pr_default.getStatus(31) != 101) )
         {
            RcdFound54 = 1;
            A711ExpLinNro = T001I35_A711ExpLinNro[0];
         }
      }

      /// <summary>
      /// Advances cursor 31. RcdFound54 drops to 0 when status 101 signals the end, and
      /// A711ExpLinNro keeps the last value read.
      /// </summary>
      protected void ScanNext1I54( )
      {
         pr_default.readNext(31);
         RcdFound54 = 0;
         if ( (pr_default.getStatus(31) != 101) )
         {
            RcdFound54 = 1;
            A711ExpLinNro = T001I35_A711ExpLinNro[0];
         }
      }

      /// <summary>
      /// Closes the scan cursor opened by ScanStart1I54. It must follow every scan.
      /// </summary>
      protected void ScanEnd1I54( )
      {
         pr_default.close(31);
      }

      /// <summary>
      /// Empty hook called between the concurrency check and the write in Insert1I54, Update1I54
      /// and Delete1I54. Any code added here that sets AnyError stops the write.
      /// </summary>
      protected void AfterConfirm1I54( )
      {
      }

      protected void BeforeInsert1I54( )
      {
      }

      protected void BeforeUpdate1I54( )
      {
      }

      protected void BeforeDelete1I54( )
      {
      }

      protected void BeforeComplete1I54( )
      {
      }

      /// <summary>
      /// Empty hook that is the first step of Insert1I54, Update1I54 and Delete1I54. Setting
      /// AnyError here skips validation and the write.
      /// </summary>
      protected void BeforeValidate1I54( )
      {
      }

      /// <summary>
      /// Locks every detail-line input. Unlike DisableAttributes1I53, it only changes the Enabled
      /// values and does not push them with AssignProp.
      /// </summary>
      protected void DisableAttributes1I54( )
      {
         cmbExpLinNro.Enabled = 0;
         edtExpLinCodigo_Enabled = 0;
         edtExpLinCantidad_Enabled = 0;
         edtExpLinDescripcion_Enabled = 0;
         edtExpLinPrecioUnitario_Enabled = 0;
         edtExpLinSubTotal_Enabled = 0;
      }

      protected void send_integrity_lvl_hashes1I54( )
      {
      }

      /// <summary>
      /// Snapshot routine for the reference level, with the same pattern as ZM1I54. GX_JID 43 or 0
      /// takes date and reason, and -43 takes every column including the four key parts.
      /// </summary>
      protected void ZM1I55( short GX_JID )
      {
         if ( ( GX_JID == 43 ) || ( GX_JID == 0 ) )
         {
            if ( ! IsIns( ) )
            {
               Z720ExpRefFecha = T001I3_A720ExpRefFecha[0];
               Z722ExpRefRazon = T001I3_A722ExpRefRazon[0];
            }
            else
            {
               Z720ExpRefFecha = A720ExpRefFecha;
               Z722ExpRefRazon = A722ExpRefRazon;
            }
         }
         if ( GX_JID == -43 )
         {
            Z706ExpDTETipo = A706ExpDTETipo;
            Z705ExpDTEFolio = A705ExpDTEFolio;
            Z723ExpRefTipo = A723ExpRefTipo;
            Z721ExpRefFolio = A721ExpRefFolio;
            Z720ExpRefFecha = A720ExpRefFecha;
            Z722ExpRefRazon = A722ExpRefRazon;
         }
      }

      protected void standaloneNotModal1I55( )
      {
         // Rebuilds the ExpRefTipo dropdown options from AV9tbCountry before mode-dependent
         // settings are applied.
         GXAEXPREFTIPO_html1I55( AV9tbCountry) ;
      }

      /// <summary>
      /// ExpRefTipo and ExpRefFolio belong to the reference key, so both are editable only in INS
      /// mode.
      /// </summary>
      protected void standaloneModal1I55( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
         {
            dynExpRefTipo.Enabled = 0;
         }
         else
         {
            dynExpRefTipo.Enabled = 1;
         }
         if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
         {
            edtExpRefFolio_Enabled = 0;
         }
         else
         {
            edtExpRefFolio_Enabled = 1;
         }
      }

      /// <summary>
      /// Reads one reference by its four-part key through cursor 32. It copies date, reason and
      /// their null flags only when status is not 101, then snapshots with ZM1I55(-43).
      /// </summary>
      protected void Load1I55( )
      {
         /* Using cursor T001I36 */
         pr_default.execute(32, new Object[] {A706ExpDTETipo, A705ExpDTEFolio, A723ExpRefTipo, A721ExpRefFolio});
         if ( (pr_default.getStatus(32) != 101) )
         {
            RcdFound55 = 1;
            A720ExpRefFecha = T001I36_A720ExpRefFecha[0];
            n720ExpRefFecha = T001I36_n720ExpRefFecha[0];
            A722ExpRefRazon = T001I36_A722ExpRefRazon[0];
            n722ExpRefRazon = T001I36_n722ExpRefRazon[0];
            ZM1I55( -43) ;
         }
         pr_default.close(32);
         OnLoadActions1I55( ) ;
      }

      /// <summary>
      /// Empty; references have no derived values to recompute after loading.
      /// </summary>
      protected void OnLoadActions1I55( )
      {
      }
   }
}
