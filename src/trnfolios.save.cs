/*
 * Saves a folio range record and the grid of per-folio rows under it inside one database
 * transaction. Insert1220, Update1220 and delete each run a chain of steps, and every step runs
 * only while AnyError is still 0. The parent row is written through numbered pr_default cursors,
 * and ProcessLevel1220 then inserts, updates or deletes each grid row. While the rows are
 * processed, the running counter A603FolioCantidad is carried forward from O603FolioCantidad.
 * EndLevel1220 commits or rolls back depending on AnyError. Gx_mode is switched for each row and
 * restored afterwards, so later steps see the parent's mode again.
 */
using System;
using GeneXus;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
namespace GeneXus.Programs {
   public partial class trnfolios : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Creates the parent row. If validation or the extended-table check sets AnyError, nothing
      /// is written and only the cursors are closed. The grid rows are processed only after cursor
      /// 13 has inserted the parent, so they are written under a parent row that already exists.
      /// </summary>
      protected void Insert1220( )
      {
         BeforeValidate1220( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable1220( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM1220( 0) ;
            CheckOptimisticConcurrency1220( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm1220( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert1220( ) ;
                  if ( AnyError == 0 )
                  {
                     // Each n-prefixed flag comes just before its value and marks that column as
                     // null for the cursor. The key values come first, and country, invoice code
                     // and system ID come at the end.
                     pr_default.execute(13, new Object[] {A141FolioInicial, A98FolioFinal, n99FolioUsado, A99FolioUsado, n206FolioCritico, A206FolioCritico, n207FolioEmitidos, A207FolioEmitidos, n208FolioAnulados, A208FolioAnulados, n100FolioEstado, A100FolioEstado, n210FolioTolerancia, A210FolioTolerancia, n509FolioEnvioSap, A509FolioEnvioSap, n593FolioFechaInicial, A593FolioFechaInicial, n592FolioFechaFinal, A592FolioFechaFinal, n618FolioAviso, A618FolioAviso, A1tbCountry, A5InvoiceSiglaSII, A110SistemaID});
                     pr_default.close(13);
                     // The cache entry is marked stale before the status is checked, so a failed
                     // insert invalidates it too.
                     dsDefault.SmartCacheProvider.SetUpdated("FoliosDocumentos");
                     // Status 1 from the insert cursor is reported as a duplicate primary key, and
                     // the rest of the chain stops.
                     if ( (pr_default.getStatus(13) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           ProcessLevel1220( ) ;
                           if ( AnyError == 0 )
                           {
                              // The success text and code are kept in endTrnMsgTxt and
                              // endTrnMsgCod, and they are set only when the parent and every grid
                              // row went through without error.
                              endTrnMsgTxt = context.GetMessage( "GXM_sucadded", "");
                              endTrnMsgCod = "SuccessfullyAdded";
                              ResetCaption120( ) ;
                           }
                        }
                     }
                  }
                  else
                  {
                     // This branch runs when BeforeInsert1220 left AnyError nonzero, and it adds a
                     // generic unexpected-error message.
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
            else
            {
               // This runs only when the concurrency check set AnyError, and EndLevel1220 below
               // then rolls back.
               Load1220( ) ;
            }
            // EndLevel1220 runs whether or not the later steps failed, because it chooses between
            // commit and rollback from AnyError.
            EndLevel1220( ) ;
         }
         // This runs on every path, including when validation failed before anything was written.
         CloseExtendedTableCursors1220( ) ;
      }

      /// <summary>
      /// Writes changes to an existing parent row. The chain is the same as in Insert1220 except
      /// that ZM1220 is not called. Cursor 14 takes the non-key columns first and the five key
      /// values last.
      /// </summary>
      protected void Update1220( )
      {
         BeforeValidate1220( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable1220( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency1220( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm1220( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate1220( ) ;
                  if ( AnyError == 0 )
                  {
                     pr_default.execute(14, new Object[] {n99FolioUsado, A99FolioUsado, n206FolioCritico, A206FolioCritico, n207FolioEmitidos, A207FolioEmitidos, n208FolioAnulados, A208FolioAnulados, n100FolioEstado, A100FolioEstado, n210FolioTolerancia, A210FolioTolerancia, n509FolioEnvioSap, A509FolioEnvioSap, n593FolioFechaInicial, A593FolioFechaInicial, n592FolioFechaFinal, A592FolioFechaFinal, n618FolioAviso, A618FolioAviso, A1tbCountry, A110SistemaID, A5InvoiceSiglaSII, A141FolioInicial, A98FolioFinal});
                     pr_default.close(14);
                     dsDefault.SmartCacheProvider.SetUpdated("FoliosDocumentos");
                     // Status 103 is reported as a locked row. AnyError is then 1, so the else
                     // branch after DeferredUpdate1220 adds the generic message as well.
                     if ( (pr_default.getStatus(14) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"FoliosDocumentos"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     DeferredUpdate1220( ) ;
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           ProcessLevel1220( ) ;
                           if ( AnyError == 0 )
                           {
                              // After a successful save, nUserReturn = 1 is set on the context.
                              // EndLevel1220 resets it to 0 if a later step fails.
                              if ( ( IsUpd() || IsDlt() ) && ( AnyError == 0 ) )
                              {
                                 if ( AnyError == 0 )
                                 {
                                    context.nUserReturn = 1;
                                 }
                              }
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
            }
            // This is reached on every path past the extended check, so a failure at any later
            // step ends in a rollback.
            EndLevel1220( ) ;
         }
         CloseExtendedTableCursors1220( ) ;
      }

      /// <summary>
      /// This method has no body, so calling it in Update1220 changes nothing.
      /// </summary>
      protected void DeferredUpdate1220( )
      {
      }

      /// <summary>
      /// Removes the parent row. Unlike the insert and update paths, there is no extended-table
      /// check here. OnDeleteControls1220 reloads the stored counter first. Then every grid row
      /// found by the 1249 scan is deleted, and only after that does cursor 15 delete the parent by
      /// its five key columns.
      /// </summary>
      protected void delete( )
      {
         BeforeValidate1220( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency1220( ) ;
         }
         if ( AnyError == 0 )
         {
            OnDeleteControls1220( ) ;
            AfterConfirm1220( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete1220( ) ;
               if ( AnyError == 0 )
               {
                  // The counter starts from the last confirmed value, O603FolioCantidad, before
                  // any row is deleted.
                  A603FolioCantidad = O603FolioCantidad;
                  n603FolioCantidad = false;
                  AssignAttri("", false, "A603FolioCantidad", StringUtil.LTrimStr( (decimal)(A603FolioCantidad), 4, 0));
                  ScanStart1249( ) ;
                  while ( RcdFound49 != 0 )
                  {
                     getByPrimaryKey1249( ) ;
                     Delete1249( ) ;
                     ScanNext1249( ) ;
                     // Copying A603FolioCantidad into O603FolioCantidad after each row makes
                     // whatever Delete1249 left in A603FolioCantidad the base for the next row.
                     O603FolioCantidad = A603FolioCantidad;
                     n603FolioCantidad = false;
                     AssignAttri("", false, "A603FolioCantidad", StringUtil.LTrimStr( (decimal)(A603FolioCantidad), 4, 0));
                  }
                  ScanEnd1249( ) ;
                  if ( AnyError == 0 )
                  {
                     // The parent is removed only after every grid row has gone, so no row is left
                     // pointing to a missing parent.
                     pr_default.execute(15, new Object[] {A1tbCountry, A110SistemaID, A5InvoiceSiglaSII, A141FolioInicial, A98FolioFinal});
                     pr_default.close(15);
                     dsDefault.SmartCacheProvider.SetUpdated("FoliosDocumentos");
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           if ( ( IsUpd() || IsDlt() ) && ( AnyError == 0 ) )
                           {
                              if ( AnyError == 0 )
                              {
                                 context.nUserReturn = 1;
                              }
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
            }
         }
         // Gx_mode is forced to DLT around EndLevel1220 so that its !IsIns() test closes cursor 2.
         // The previous mode is restored from sMode20 afterwards.
         sMode20 = Gx_mode;
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         EndLevel1220( ) ;
         Gx_mode = sMode20;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

      /// <summary>
      /// Rejects insert mode when A100FolioEstado is 3. It reloads the stored counter through
      /// cursor 16 and then derives how many folios remain.
      /// </summary>
      protected void OnDeleteControls1220( )
      {
         standaloneModal( ) ;
         if ( AnyError == 0 )
         {
            if ( IsIns() && ( A100FolioEstado == 3 ) )
            {
               GX_msglist.addItem("Error no se Puede Insertar", 1, "");
               AnyError = 1;
            }
            pr_default.execute(16, new Object[] {A1tbCountry, A110SistemaID, A5InvoiceSiglaSII, A141FolioInicial, A98FolioFinal});
            // Status 101 means no row was found, and then the counter falls back to 0. Only this
            // fallback branch pushes the value to the screen.
            if ( (pr_default.getStatus(16) != 101) )
            {
               A603FolioCantidad = T001222_A603FolioCantidad[0];
               n603FolioCantidad = T001222_n603FolioCantidad[0];
            }
            else
            {
               A603FolioCantidad = 0;
               n603FolioCantidad = false;
               AssignAttri("", false, "A603FolioCantidad", StringUtil.LTrimStr( (decimal)(A603FolioCantidad), 4, 0));
            }
            pr_default.close(16);
            // The remaining count is final folio minus used folio. For example, 1000 − 250 gives
            // 750, which is formatted with up to 10 digits.
            A211FolioFaltante = (int)(A98FolioFinal-A99FolioUsado);
            AssignAttri("", false, "A211FolioFaltante", StringUtil.LTrimStr( (decimal)(A211FolioFaltante), 10, 0));
         }
      }

      /// <summary>
      /// Walks the grid's rows and decides, row by row, whether to insert, update or delete.
      /// s603FolioCantidad keeps the counter's starting value so that it can be put back if any row
      /// fails.
      /// </summary>
      protected void ProcessNestedLevel1249( )
      {
         s603FolioCantidad = O603FolioCantidad;
         n603FolioCantidad = false;
         AssignAttri("", false, "A603FolioCantidad", StringUtil.LTrimStr( (decimal)(A603FolioCantidad), 4, 0));
         nGXsfl_95_idx = 0;
         while ( nGXsfl_95_idx < nRC_GXsfl_95 )
         {
            ReadRow1249( ) ;
            // A row that is neither stored nor modified gets no database work, but its values are
            // still written back below.
            if ( ( nRcdExists_49 != 0 ) || ( nIsMod_49 != 0 ) )
            {
               standaloneNotModal1249( ) ;
               GetKey1249( ) ;
               // GetKey1249 has just set RcdFound49 from the database. A row that is neither
               // marked as existing nor deleted is new, so it is inserted.
               if ( ( nRcdExists_49 == 0 ) && ( nRcdDeleted_49 == 0 ) )
               {
                  Gx_mode = "INS";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  Insert1249( ) ;
               }
               else
               {
                  if ( RcdFound49 != 0 )
                  {
                     // A row found in the database that is marked both existing and deleted is
                     // removed. A found row that is only marked existing is updated.
                     if ( ( nRcdDeleted_49 != 0 ) && ( nRcdExists_49 != 0 ) )
                     {
                        Gx_mode = "DLT";
                        AssignAttri("", false, "Gx_mode", Gx_mode);
                        Delete1249( ) ;
                     }
                     else
                     {
                        if ( nRcdExists_49 != 0 )
                        {
                           Gx_mode = "UPD";
                           AssignAttri("", false, "Gx_mode", Gx_mode);
                           Update1249( ) ;
                        }
                     }
                  }
                  else
                  {
                     // The grid still shows the row as existing, but it is no longer in the
                     // database. Unless the user deleted it, this is reported on the row's folio
                     // cell and focus is moved there.
                     if ( nRcdDeleted_49 == 0 )
                     {
                        GXCCtl = "FOLIONOUSADO_" + sGXsfl_95_idx;
                        GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, GXCCtl);
                        AnyError = 1;
                        GX_FocusControl = edtFolioNoUsado_Internalname;
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
               // The counter is chained from row to row. If a row takes the counter from 5 to 6,
               // the next row starts from 6.
               O603FolioCantidad = A603FolioCantidad;
               n603FolioCantidad = false;
               AssignAttri("", false, "A603FolioCantidad", StringUtil.LTrimStr( (decimal)(A603FolioCantidad), 4, 0));
            }
            // Writes each row's current values, its Z copies and its three state flags under names
            // suffixed with the row index sGXsfl_95_idx. The enabled states of the cells are
            // written only for modified rows.
            ChangePostValue(edtFolioNoUsado_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A594FolioNoUsado), 10, 0, ",", "")));
            ChangePostValue(edtFolioNoMotivo_Internalname, StringUtil.RTrim( A606FolioNoMotivo));
            ChangePostValue(edtFolioNoFecha_Internalname, context.localUtil.Format(A605FolioNoFecha, "99/99/9999"));
            ChangePostValue(cmbFolioNoEstado_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A604FolioNoEstado), 1, 0, ".", "")));
            ChangePostValue("ZT_Z594FolioNoUsado_"+sGXsfl_95_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z594FolioNoUsado), 10, 0, ",", "")));
            ChangePostValue("ZT_Z604FolioNoEstado_"+sGXsfl_95_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z604FolioNoEstado), 1, 0, ",", "")));
            ChangePostValue("ZT_Z605FolioNoFecha_"+sGXsfl_95_idx, context.localUtil.DToC( Z605FolioNoFecha, 0, "/"));
            ChangePostValue("ZT_Z607FolioNoUsuario_"+sGXsfl_95_idx, StringUtil.RTrim( Z607FolioNoUsuario));
            ChangePostValue("ZT_Z606FolioNoMotivo_"+sGXsfl_95_idx, StringUtil.RTrim( Z606FolioNoMotivo));
            ChangePostValue("nRcdDeleted_49_"+sGXsfl_95_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_49), 4, 0, ",", "")));
            ChangePostValue("nRcdExists_49_"+sGXsfl_95_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_49), 4, 0, ",", "")));
            ChangePostValue("nIsMod_49_"+sGXsfl_95_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_49), 4, 0, ",", "")));
            if ( nIsMod_49 != 0 )
            {
               ChangePostValue("FOLIONOUSADO_"+sGXsfl_95_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtFolioNoUsado_Enabled), 5, 0, ".", "")));
               ChangePostValue("FOLIONOMOTIVO_"+sGXsfl_95_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtFolioNoMotivo_Enabled), 5, 0, ".", "")));
               ChangePostValue("FOLIONOFECHA_"+sGXsfl_95_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtFolioNoFecha_Enabled), 5, 0, ".", "")));
               ChangePostValue("FOLIONOESTADO_"+sGXsfl_95_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbFolioNoEstado.Enabled), 5, 0, ".", "")));
            }
         }
         InitAll1249( ) ;
         // On error, the counter's base is reset to the value saved before the loop, which undoes
         // the chaining from row to row.
         if ( AnyError != 0 )
         {
            O603FolioCantidad = s603FolioCantidad;
            n603FolioCantidad = false;
            AssignAttri("", false, "A603FolioCantidad", StringUtil.LTrimStr( (decimal)(A603FolioCantidad), 4, 0));
         }
         // The flags are reset so that the last row's state does not carry over into later uses of
         // these fields.
         nRcdExists_49 = 0;
         nIsMod_49 = 0;
         nRcdDeleted_49 = 0;
      }

      /// <summary>
      /// ProcessNestedLevel1249 switches Gx_mode to INS, UPD or DLT for each row. Saving the parent
      /// mode in sMode20 and restoring it afterwards lets EndLevel1220 see the parent's mode again.
      /// </summary>
      protected void ProcessLevel1220( )
      {
         /* Save parent mode. */
         sMode20 = Gx_mode;
         ProcessNestedLevel1249( ) ;
         if ( AnyError != 0 )
         {
            // On failure, the counter's base returns to its value from before the grid was
            // processed.
            O603FolioCantidad = s603FolioCantidad;
            n603FolioCantidad = false;
            AssignAttri("", false, "A603FolioCantidad", StringUtil.LTrimStr( (decimal)(A603FolioCantidad), 4, 0));
         }
         /* Restore parent mode. */
         Gx_mode = sMode20;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

      /// <summary>
      /// Ends the transaction. On success it closes the cursors, commits the "trnfolios" data
      /// stores, confirms the values and sets trnEnded. On failure it closes the same cursors and
      /// rolls back.
      /// </summary>
      protected void EndLevel1220( )
      {
         // Cursor 2 is closed only outside insert mode. This is why delete forces DLT before
         // calling this method.
         if ( ! IsIns( ) )
         {
            pr_default.close(2);
         }
         if ( AnyError == 0 )
         {
            BeforeComplete1220( ) ;
         }
         if ( AnyError == 0 )
         {
            pr_default.close(3);
            pr_default.close(1);
            pr_default.close(0);
            pr_default.close(16);
            // The cursors are closed before the commit or the rollback.
            context.CommitDataStores("trnfolios",pr_default);
            if ( AnyError == 0 )
            {
               /* Confirm success. */
               ConfirmValues120( ) ;
            }
            trnEnded = 1;
         }
         else
         {
            pr_default.close(3);
            pr_default.close(1);
            pr_default.close(0);
            pr_default.close(16);
            context.RollbackDataStores("trnfolios",pr_default);
         }
         /* Clear Rules status */
         IsModified = 0;
         if ( AnyError != 0 )
         {
            // After a failure, the return target and the nUserReturn = 1 set by Update1220 or
            // delete are cleared, so control stays here.
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens cursor 17, filtered by country and system ID. When a row comes back, RcdFound20 is
      /// set to 1 and the three remaining key parts are loaded and shown. The caller then calls
      /// ScanNext1220 while RcdFound20 is 1 and finishes with ScanEnd1220.
      /// </summary>
      public void ScanStart1220( )
      {
         pr_default.execute(17, new Object[] {A1tbCountry, A110SistemaID});
         RcdFound20 = 0;
         if ( (pr_default.getStatus(17) != 101) )
         {
            RcdFound20 = 1;
            A5InvoiceSiglaSII = T001223_A5InvoiceSiglaSII[0];
            AssignAttri("", false, "A5InvoiceSiglaSII", StringUtil.LTrimStr( (decimal)(A5InvoiceSiglaSII), 3, 0));
            A141FolioInicial = T001223_A141FolioInicial[0];
            AssignAttri("", false, "A141FolioInicial", StringUtil.LTrimStr( (decimal)(A141FolioInicial), 10, 0));
            A98FolioFinal = T001223_A98FolioFinal[0];
            AssignAttri("", false, "A98FolioFinal", StringUtil.LTrimStr( (decimal)(A98FolioFinal), 10, 0));
         }
      }

      protected void ScanNext1220( )
      {
         /* Scan next routine */
         pr_default.readNext(17);
         // RcdFound20 is cleared before each read, so it drops to 0 once the cursor reports status
         // 101 (no more rows).
         RcdFound20 = 0;
         if ( (pr_default.getStatus(17) != 101) )
         {
            RcdFound20 = 1;
            A5InvoiceSiglaSII = T001223_A5InvoiceSiglaSII[0];
            AssignAttri("", false, "A5InvoiceSiglaSII", StringUtil.LTrimStr( (decimal)(A5InvoiceSiglaSII), 3, 0));
            A141FolioInicial = T001223_A141FolioInicial[0];
            AssignAttri("", false, "A141FolioInicial", StringUtil.LTrimStr( (decimal)(A141FolioInicial), 10, 0));
            A98FolioFinal = T001223_A98FolioFinal[0];
            AssignAttri("", false, "A98FolioFinal", StringUtil.LTrimStr( (decimal)(A98FolioFinal), 10, 0));
         }
      }

      protected void ScanEnd1220( )
      {
         pr_default.close(17);
      }

      /// <summary>
      /// This hook is empty, as are the other Before and After hooks below. The AnyError checks
      /// after their calls therefore only see errors raised by earlier steps.
      /// </summary>
      protected void AfterConfirm1220( )
      {
         /* After Confirm Rules */
      }

      protected void BeforeInsert1220( )
      {
         /* Before Insert Rules */
      }

      protected void BeforeUpdate1220( )
      {
         /* Before Update Rules */
      }

      protected void BeforeDelete1220( )
      {
         /* Before Delete Rules */
      }

      protected void BeforeComplete1220( )
      {
         /* Before Complete Rules */
      }

      protected void BeforeValidate1220( )
      {
         /* Before Validate Rules */
      }

      /// <summary>
      /// Locks the seven header fields, from country through the end date, and sends each disabled
      /// state to the client through AssignProp.
      /// </summary>
      protected void DisableAttributes1220( )
      {
         edttbCountry_Enabled = 0;
         AssignProp("", false, edttbCountry_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbCountry_Enabled), 5, 0), true);
         edtSistemaID_Enabled = 0;
         AssignProp("", false, edtSistemaID_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSistemaID_Enabled), 5, 0), true);
         dynInvoiceSiglaSII.Enabled = 0;
         AssignProp("", false, dynInvoiceSiglaSII_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(dynInvoiceSiglaSII.Enabled), 5, 0), true);
         edtFolioInicial_Enabled = 0;
         AssignProp("", false, edtFolioInicial_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtFolioInicial_Enabled), 5, 0), true);
         edtFolioFinal_Enabled = 0;
         AssignProp("", false, edtFolioFinal_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtFolioFinal_Enabled), 5, 0), true);
         edtFolioFechaInicial_Enabled = 0;
         AssignProp("", false, edtFolioFechaInicial_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtFolioFechaInicial_Enabled), 5, 0), true);
         edtFolioFechaFinal_Enabled = 0;
         AssignProp("", false, edtFolioFechaFinal_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtFolioFechaFinal_Enabled), 5, 0), true);
      }

      /// <summary>
      /// Fills the Z copies. For GX_JID 27 or 0, outside insert mode they are taken from the T00123
      /// buffers, and in insert mode from the current values. For GX_JID -27, every column, keys
      /// included, is copied from the current values; Load1249 calls it this way after loading a
      /// row.
      /// </summary>
      protected void ZM1249( short GX_JID )
      {
         if ( ( GX_JID == 27 ) || ( GX_JID == 0 ) )
         {
            if ( ! IsIns( ) )
            {
               Z604FolioNoEstado = T00123_A604FolioNoEstado[0];
               Z605FolioNoFecha = T00123_A605FolioNoFecha[0];
               Z607FolioNoUsuario = T00123_A607FolioNoUsuario[0];
               Z606FolioNoMotivo = T00123_A606FolioNoMotivo[0];
            }
            else
            {
               Z604FolioNoEstado = A604FolioNoEstado;
               Z605FolioNoFecha = A605FolioNoFecha;
               Z607FolioNoUsuario = A607FolioNoUsuario;
               Z606FolioNoMotivo = A606FolioNoMotivo;
            }
         }
         if ( GX_JID == -27 )
         {
            Z1tbCountry = A1tbCountry;
            Z110SistemaID = A110SistemaID;
            Z5InvoiceSiglaSII = A5InvoiceSiglaSII;
            Z141FolioInicial = A141FolioInicial;
            Z98FolioFinal = A98FolioFinal;
            Z594FolioNoUsado = A594FolioNoUsado;
            Z604FolioNoEstado = A604FolioNoEstado;
            Z605FolioNoFecha = A605FolioNoFecha;
            Z607FolioNoUsuario = A607FolioNoUsuario;
            Z606FolioNoMotivo = A606FolioNoMotivo;
         }
      }

      protected void standaloneNotModal1249( )
      {
      }

      /// <summary>
      /// In update mode, the row's user column is set to AV12usuario. The folio number cell can be
      /// edited only when Gx_mode is exactly "INS".
      /// </summary>
      protected void standaloneModal1249( )
      {
         if ( IsUpd( ) )
         {
            A607FolioNoUsuario = AV12usuario;
            n607FolioNoUsuario = false;
            AssignAttri("", false, "A607FolioNoUsuario", A607FolioNoUsuario);
         }
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
         {
            edtFolioNoUsado_Enabled = 1;
         }
         else
         {
            edtFolioNoUsado_Enabled = 0;
         }
      }

      /// <summary>
      /// Loads one grid row by the six key columns through cursor 18. On a match it copies the
      /// non-key columns with their null flags and snapshots them through ZM1249(-27).
      /// OnLoadActions1249 runs whether or not a row matched.
      /// </summary>
      protected void Load1249( )
      {
         pr_default.execute(18, new Object[] {A1tbCountry, A110SistemaID, A5InvoiceSiglaSII, A141FolioInicial, A98FolioFinal, A594FolioNoUsado});
         if ( (pr_default.getStatus(18) != 101) )
         {
            RcdFound49 = 1;
            A604FolioNoEstado = T001224_A604FolioNoEstado[0];
            n604FolioNoEstado = T001224_n604FolioNoEstado[0];
            A605FolioNoFecha = T001224_A605FolioNoFecha[0];
            n605FolioNoFecha = T001224_n605FolioNoFecha[0];
            A607FolioNoUsuario = T001224_A607FolioNoUsuario[0];
            n607FolioNoUsuario = T001224_n607FolioNoUsuario[0];
            A606FolioNoMotivo = T001224_A606FolioNoMotivo[0];
            n606FolioNoMotivo = T001224_n606FolioNoMotivo[0];
            ZM1249(-27) ;
         }
         pr_default.close(18);
         OnLoadActions1249( ) ;
      }

      protected void OnLoadActions1249( )
      {
         // This is true only when the reason text is not blank and the date still equals
         // DateTime.MinValue, and then the date defaults to Gx_date.
         if ( ! ( string.IsNullOrEmpty(StringUtil.RTrim( A606FolioNoMotivo)) || ! (DateTime.MinValue==A605FolioNoFecha) ) )
         {
            A605FolioNoFecha = Gx_date;
            n605FolioNoFecha = false;
         }
         // The counter follows the mode. With O603FolioCantidad at 4, insert gives 5, update keeps
         // 4 and delete gives 3, each cast to short.
         if ( IsIns() )
         {
            A603FolioCantidad = (short)(O603FolioCantidad+1);
            n603FolioCantidad = false;
            AssignAttri("", false, "A603FolioCantidad", StringUtil.LTrimStr( (decimal)(A603FolioCantidad), 4, 0));
         }
         else
         {
            if ( IsUpd() )
            {
               A603FolioCantidad = O603FolioCantidad;
               n603FolioCantidad = false;
               AssignAttri("", false, "A603FolioCantidad", StringUtil.LTrimStr( (decimal)(A603FolioCantidad), 4, 0));
            }
            else
            {
               if ( IsDlt() )
               {
                  A603FolioCantidad = (short)(O603FolioCantidad-1);
                  n603FolioCantidad = false;
                  AssignAttri("", false, "A603FolioCantidad", StringUtil.LTrimStr( (decimal)(A603FolioCantidad), 4, 0));
               }
            }
         }
         // A non-blank reason always forces the state to 1.
         if ( ! string.IsNullOrEmpty(StringUtil.RTrim( A606FolioNoMotivo)) )
         {
            A604FolioNoEstado = 1;
            n604FolioNoEstado = false;
         }
      }

      /// <summary>
      /// Repeats the derived values of OnLoadActions1249 and sets nIsDirty_49 whenever one of them
      /// is assigned. It then checks the row and flags errors on that row's cells.
      /// standaloneModal1249 runs first, so the user column and the folio cell's enabled state are
      /// already set for the current mode.
      /// </summary>
      protected void CheckExtendedTable1249( )
      {
         nIsDirty_49 = 0;
         Gx_BScreen = 1;
         AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         standaloneModal1249( ) ;
         if ( ! ( string.IsNullOrEmpty(StringUtil.RTrim( A606FolioNoMotivo)) || ! (DateTime.MinValue==A605FolioNoFecha) ) )
         {
            nIsDirty_49 = 1;
            A605FolioNoFecha = Gx_date;
            n605FolioNoFecha = false;
         }
         if ( IsIns() )
         {
            nIsDirty_49 = 1;
            A603FolioCantidad = (short)(O603FolioCantidad+1);
            n603FolioCantidad = false;
            AssignAttri("", false, "A603FolioCantidad", StringUtil.LTrimStr( (decimal)(A603FolioCantidad), 4, 0));
         }
         else
         {
            if ( IsUpd() )
            {
               nIsDirty_49 = 1;
               A603FolioCantidad = O603FolioCantidad;
               n603FolioCantidad = false;
               AssignAttri("", false, "A603FolioCantidad", StringUtil.LTrimStr( (decimal)(A603FolioCantidad), 4, 0));
            }
            else
            {
               if ( IsDlt() )
               {
                  nIsDirty_49 = 1;
                  A603FolioCantidad = (short)(O603FolioCantidad-1);
                  n603FolioCantidad = false;
                  AssignAttri("", false, "A603FolioCantidad", StringUtil.LTrimStr( (decimal)(A603FolioCantidad), 4, 0));
               }
            }
         }
         if ( ! string.IsNullOrEmpty(StringUtil.RTrim( A606FolioNoMotivo)) )
         {
            nIsDirty_49 = 1;
            A604FolioNoEstado = 1;
            n604FolioNoEstado = false;
         }
         if ( string.IsNullOrEmpty(StringUtil.RTrim( A606FolioNoMotivo)) && ( A604FolioNoEstado == 1 ) )
         {
            GXCCtl = "FOLIONOMOTIVO_" + sGXsfl_95_idx;
            GX_msglist.addItem("Debe Ingresar Motivo", 1, GXCCtl);
            AnyError = 1;
            GX_FocusControl = edtFolioNoMotivo_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // A date equal to DateTime.MinValue counts as empty and passes. Any other date whose day
         // part is earlier than the lower bound built by YMDToD is rejected as out of range.
         if ( ! ( (DateTime.MinValue==A605FolioNoFecha) || ( DateTimeUtil.ResetTime ( A605FolioNoFecha ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
         {
            GXCCtl = "FOLIONOFECHA_" + sGXsfl_95_idx;
            GX_msglist.addItem("Campo Fecha fuera de rango", "OutOfRange", 1, GXCCtl);
            AnyError = 1;
            GX_FocusControl = edtFolioNoFecha_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
      }

      /// <summary>
      /// This method has no body, so calling it has no effect.
      /// </summary>
      protected void CloseExtendedTableCursors1249( )
      {
      }

      protected void enableDisable1249( )
      {
      }

      /// <summary>
      /// Only tests whether the row's six-part key exists, through cursor 19. It sets RcdFound49 to
      /// 1 or 0 and closes the cursor at once without loading any column. ProcessNestedLevel1249
      /// uses the result to choose between insert, update, delete or the record-deleted error.
      /// </summary>
      protected void GetKey1249( )
      {
         pr_default.execute(19, new Object[] {A1tbCountry, A110SistemaID, A5InvoiceSiglaSII, A141FolioInicial, A98FolioFinal, A594FolioNoUsado});
         if ( (pr_default.getStatus(19) != 101) )
         {
            RcdFound49 = 1;
         }
         else
         {
            RcdFound49 = 0;
         }
         pr_default.close(19);
      }

   }

}
