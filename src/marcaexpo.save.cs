/*
 * Saves one MarcaExpo header record and its grid of account lines as a single transaction.
 * Insert1A57, Update1A57 and delete all run the same chain: the validate hook, the extended
 * checks, the optimistic concurrency check against the Z* snapshot, the before and after rule
 * hooks, the statement on the default data store, ProcessLevel1A57 for the grid lines, and then
 * EndLevel1A57, which commits or rolls back. Every step reports failure by setting the shared
 * AnyError flag, and each later step runs only while AnyError is still 0. Gx_mode is shared state:
 * grid processing changes it for each line, so it is saved into sMode57 and restored afterwards.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Metadata;
using GeneXus.XML;
using GeneXus.Mail;
namespace GeneXus.Programs {
   public partial class marcaexpo : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Runs only when the mode is not insert, because a new record has no stored row to compare
      /// with. Cursor 2 is executed with the header key. Status 103 means the row is locked. Status
      /// 101 means the row is not found, and a difference between any Z* snapshot field and the
      /// T001A4 buffer means the row has changed; either case is reported as a changed record.
      /// Cursor 2 is left open, and EndLevel1A57 closes it later.
      /// </summary>
      protected void CheckOptimisticConcurrency1A57( )
      {
         if ( ! ( IsIns( ) ) )
         {
            /* Using cursor T001A12 */
            pr_default.execute(2, new Object[] {n736tbFabrikat, A736tbFabrikat});
            if ( (pr_default.getStatus(2) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"MarcaExpo"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else
            {
               // The Z* fields hold the values captured when the record was read, and the T001A4
               // buffers hold the values just fetched. For example, if Z740tbFabrikatOrder is 3
               // and the stored order is now 4, the record counts as changed even though no other
               // field differs.
               if ( (pr_default.getStatus(2) == 101) || ( StringUtil.StrCmp(Z739tbFabrikatName, T001A4_A739tbFabrikatName[0]) != 0 ) || ( Z740tbFabrikatOrder != T001A4_A740tbFabrikatOrder[0] ) || ( StringUtil.StrCmp(Z737tbFabrikatNameShort, T001A4_A737tbFabrikatNameShort[0]) != 0 ) || ( Z738tbFabrikatEstado != T001A4_A738tbFabrikatEstado[0] ) )
               {
                  // Each field that differs is logged with its old and current values, so the log
                  // shows which columns caused the conflict. The return afterwards leaves AnyError
                  // set to 1.
                  if ( StringUtil.StrCmp(Z739tbFabrikatName, T001A4_A739tbFabrikatName[0]) != 0 )
                  {
                     GXUtil.WriteLog("marcaexpo:[seudo value changed for attri]"+"tbFabrikatName");
                     GXUtil.WriteLogRaw("Old: ",Z739tbFabrikatName);
                     GXUtil.WriteLogRaw("Current: ",T001A4_A739tbFabrikatName[0]);
                  }
                  if ( Z740tbFabrikatOrder != T001A4_A740tbFabrikatOrder[0] )
                  {
                     GXUtil.WriteLog("marcaexpo:[seudo value changed for attri]"+"tbFabrikatOrder");
                     GXUtil.WriteLogRaw("Old: ",Z740tbFabrikatOrder);
                     GXUtil.WriteLogRaw("Current: ",T001A4_A740tbFabrikatOrder[0]);
                  }
                  if ( StringUtil.StrCmp(Z737tbFabrikatNameShort, T001A4_A737tbFabrikatNameShort[0]) != 0 )
                  {
                     GXUtil.WriteLog("marcaexpo:[seudo value changed for attri]"+"tbFabrikatNameShort");
                     GXUtil.WriteLogRaw("Old: ",Z737tbFabrikatNameShort);
                     GXUtil.WriteLogRaw("Current: ",T001A4_A737tbFabrikatNameShort[0]);
                  }
                  if ( Z738tbFabrikatEstado != T001A4_A738tbFabrikatEstado[0] )
                  {
                     GXUtil.WriteLog("marcaexpo:[seudo value changed for attri]"+"tbFabrikatEstado");
                     GXUtil.WriteLogRaw("Old: ",Z738tbFabrikatEstado);
                     GXUtil.WriteLogRaw("Current: ",T001A4_A738tbFabrikatEstado[0]);
                  }
                  GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"MarcaExpo"}), "RecordWasChanged", 1, "");
                  AnyError = 1;
                  return  ;
               }
            }
         }
      }

      /// <summary>
      /// Unlike Update1A57, this calls ZM1A57(0) before the concurrency check so that the header
      /// snapshot reflects the values being inserted.
      /// </summary>
      protected void Insert1A57( )
      {
         BeforeValidate1A57( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable1A57( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM1A57( 0) ;
            CheckOptimisticConcurrency1A57( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm1A57( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert1A57( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T001A16 */
                     pr_default.execute(8, new Object[] {n736tbFabrikat, A736tbFabrikat, n739tbFabrikatName, A739tbFabrikatName, n740tbFabrikatOrder, A740tbFabrikatOrder, n737tbFabrikatNameShort, A737tbFabrikatNameShort, n738tbFabrikatEstado, A738tbFabrikatEstado});
                     pr_default.close(8);
                     // The SmartCache entry for MarcaExpo is marked as updated right after the
                     // write, so cached reads of the table are invalidated even if a later step
                     // fails.
                     dsDefault.SmartCacheProvider.SetUpdated("MarcaExpo");
                     // Status 1 from the insert cursor means a row with this key already exists.
                     // It is reported as a duplicate primary key.
                     if ( (pr_default.getStatus(8) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           // Grid lines are written only after the header row exists, because each
                           // line carries the header key.
                           ProcessLevel1A57( ) ;
                           if ( AnyError == 0 )
                           {
                              endTrnMsgTxt = context.GetMessage( "GXM_sucadded", "");
                              endTrnMsgCod = "SuccessfullyAdded";
                              ResetCaption1A0( ) ;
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
            else
            {
               // When the concurrency check fails, the stored row is reloaded so that the form
               // shows its current values.
               Load1A57( ) ;
            }
            // EndLevel1A57 decides between commit and rollback based on AnyError. It must run
            // before the cursors are closed below.
            EndLevel1A57( ) ;
         }
         CloseExtendedTableCursors1A57( ) ;
      }

      /// <summary>
      /// Unlike Insert1A57, no ZM call is made before the concurrency check, so the check compares
      /// against the snapshot taken when the record was loaded.
      /// </summary>
      protected void Update1A57( )
      {
         BeforeValidate1A57( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable1A57( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency1A57( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm1A57( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate1A57( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T001A17 */
                     pr_default.execute(9, new Object[] {n739tbFabrikatName, A739tbFabrikatName, n740tbFabrikatOrder, A740tbFabrikatOrder, n737tbFabrikatNameShort, A737tbFabrikatNameShort, n738tbFabrikatEstado, A738tbFabrikatEstado, n736tbFabrikat, A736tbFabrikat});
                     pr_default.close(9);
                     dsDefault.SmartCacheProvider.SetUpdated("MarcaExpo");
                     // Status 103 marks a lock conflict. DeferredUpdate1A57 is still called
                     // afterwards, and the AnyError test that follows skips the grid processing.
                     if ( (pr_default.getStatus(9) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"MarcaExpo"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     DeferredUpdate1A57( ) ;
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           ProcessLevel1A57( ) ;
                           if ( AnyError == 0 )
                           {
                              if ( IsUpd( ) || IsDlt( ) )
                              {
                                 if ( AnyError == 0 )
                                 {
                                    // nUserReturn set to 1 signals that a successful update or
                                    // delete has ended this user interaction.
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
            EndLevel1A57( ) ;
         }
         CloseExtendedTableCursors1A57( ) ;
      }

      /// <summary>
      /// This method is empty, so calling it after the update has no effect.
      /// </summary>
      protected void DeferredUpdate1A57( )
      {
      }

      /// <summary>
      /// Child lines are deleted first, then the header row. Afterwards EndLevel1A57 runs with the
      /// mode forced to DLT.
      /// </summary>
      protected void delete( )
      {
         BeforeValidate1A57( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency1A57( ) ;
         }
         if ( AnyError == 0 )
         {
            // OnDeleteControls1A57 may set AnyError when the header is still referenced.
            // AfterConfirm1A57 is still called, but the deletes below are skipped.
            OnDeleteControls1A57( ) ;
            AfterConfirm1A57( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete1A57( ) ;
               if ( AnyError == 0 )
               {
                  // The scan over the grid lines continues while RcdFound67 stays nonzero. Each
                  // line is fetched by its key and deleted before the next one is read.
                  ScanStart1A67( ) ;
                  while ( RcdFound67 != 0 )
                  {
                     getByPrimaryKey1A67( ) ;
                     Delete1A67( ) ;
                     ScanNext1A67( ) ;
                  }
                  ScanEnd1A67( ) ;
                  // The header row is deleted only if deleting every line succeeded. Otherwise the
                  // row would be removed while its lines remained.
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T001A18 */
                     pr_default.execute(10, new Object[] {n736tbFabrikat, A736tbFabrikat});
                     pr_default.close(10);
                     dsDefault.SmartCacheProvider.SetUpdated("MarcaExpo");
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           if ( IsUpd( ) || IsDlt( ) )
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
         // EndLevel1A57 closes cursor 2 only when the mode is not insert, so forcing DLT makes
         // sure that cursor is closed. The mode before the call is restored afterwards, and the
         // client is sent both changes.
         sMode57 = Gx_mode;
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         EndLevel1A57( ) ;
         Gx_mode = sMode57;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

      protected void OnDeleteControls1A57( )
      {
         // A single cursor 11 row is enough to block the delete. Any status other than 101 (not
         // found) means some other record still refers to this header, and it is reported as a
         // reference to Cuentas.
         standaloneModal( ) ;
         if ( AnyError == 0 )
         {
            /* Using cursor T001A19 */
            pr_default.execute(11, new Object[] {n736tbFabrikat, A736tbFabrikat});
            if ( (pr_default.getStatus(11) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Cuentas"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(11);
         }
      }

      /// <summary>
      /// Walks the posted grid rows from index 0 up to nRC_GXsfl_78. The loop body never advances
      /// nGXsfl_78_idx itself, so ReadRow1A67 is what moves to the next row. Rows that neither
      /// exist in storage nor were modified are skipped entirely.
      /// </summary>
      protected void ProcessNestedLevel1A67( )
      {
         nGXsfl_78_idx = 0;
         while ( nGXsfl_78_idx < nRC_GXsfl_78 )
         {
            ReadRow1A67( ) ;
            if ( ( nRcdExists_67 != 0 ) || ( nIsMod_67 != 0 ) )
            {
               standaloneNotModal1A67( ) ;
               GetKey1A67( ) ;
               // A row that is not stored and not marked deleted is new, so it is inserted. A row
               // that is not stored and is marked deleted falls through the later tests and is
               // left alone.
               if ( ( nRcdExists_67 == 0 ) && ( nRcdDeleted_67 == 0 ) )
               {
                  Gx_mode = "INS";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  Insert1A67( ) ;
               }
               else
               {
                  if ( RcdFound67 != 0 )
                  {
                     // For rows found by GetKey1A67, those marked deleted are removed and the rest
                     // are updated. For example, with nRcdExists_67 = 1, nRcdDeleted_67 = 0 and
                     // RcdFound67 = 1, Update1A67 runs.
                     if ( ( nRcdDeleted_67 != 0 ) && ( nRcdExists_67 != 0 ) )
                     {
                        Gx_mode = "DLT";
                        AssignAttri("", false, "Gx_mode", Gx_mode);
                        Delete1A67( ) ;
                     }
                     else
                     {
                        if ( nRcdExists_67 != 0 )
                        {
                           Gx_mode = "UPD";
                           AssignAttri("", false, "Gx_mode", Gx_mode);
                           Update1A67( ) ;
                        }
                     }
                  }
                  else
                  {
                     // The row was expected in storage but GetKey1A67 did not find it, and the
                     // user had not deleted it, so it is reported as deleted by someone else. The
                     // error and the focus are attached to that row's account control, named with
                     // the row suffix.
                     if ( nRcdDeleted_67 == 0 )
                     {
                        GXCCtl = "TBFABCUENTA_" + sGXsfl_78_idx;
                        GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, GXCCtl);
                        AnyError = 1;
                        GX_FocusControl = edttbFabCuenta_Internalname;
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
            // Every processed row writes its current values, Z* snapshots and state flags back
            // into the posted data under row-suffixed names. This way the grid keeps this state if
            // the page is shown again, for example after an error.
            ChangePostValue( edttbFabCuenta_Internalname, StringUtil.RTrim( A767tbFabCuenta)) ;
            ChangePostValue( cmbTbFabTipo_Internalname, StringUtil.RTrim( A766TbFabTipo)) ;
            ChangePostValue( cmbtbFabClaseOrden_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A795tbFabClaseOrden), 1, 0, ".", ""))) ;
            ChangePostValue( edttbFabCtaNombre_Internalname, StringUtil.RTrim( A768tbFabCtaNombre)) ;
            ChangePostValue( edttbFabCecos_Internalname, StringUtil.RTrim( A769tbFabCecos)) ;
            ChangePostValue( edttbFabMovFAC_Internalname, StringUtil.RTrim( A770tbFabMovFAC)) ;
            ChangePostValue( edttbFabMovND_Internalname, StringUtil.RTrim( A771tbFabMovND)) ;
            ChangePostValue( edttbFabMovNC_Internalname, StringUtil.RTrim( A772tbFabMovNC)) ;
            ChangePostValue( edttbFabClaseFAC_Internalname, StringUtil.RTrim( A773tbFabClaseFAC)) ;
            ChangePostValue( edttbFabClaseND_Internalname, StringUtil.RTrim( A774tbFabClaseND)) ;
            ChangePostValue( edttbFabClaseNC_Internalname, StringUtil.RTrim( A775tbFabClaseNC)) ;
            ChangePostValue( cmbtbFabEstado_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A796tbFabEstado), 1, 0, ".", ""))) ;
            ChangePostValue( "ZT_Z767tbFabCuenta_"+sGXsfl_78_idx, StringUtil.RTrim( Z767tbFabCuenta)) ;
            ChangePostValue( "ZT_Z796tbFabEstado_"+sGXsfl_78_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z796tbFabEstado), 1, 0, ",", ""))) ;
            ChangePostValue( "ZT_Z766TbFabTipo_"+sGXsfl_78_idx, StringUtil.RTrim( Z766TbFabTipo)) ;
            ChangePostValue( "ZT_Z795tbFabClaseOrden_"+sGXsfl_78_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z795tbFabClaseOrden), 1, 0, ",", ""))) ;
            ChangePostValue( "ZT_Z768tbFabCtaNombre_"+sGXsfl_78_idx, StringUtil.RTrim( Z768tbFabCtaNombre)) ;
            ChangePostValue( "ZT_Z769tbFabCecos_"+sGXsfl_78_idx, StringUtil.RTrim( Z769tbFabCecos)) ;
            ChangePostValue( "ZT_Z770tbFabMovFAC_"+sGXsfl_78_idx, StringUtil.RTrim( Z770tbFabMovFAC)) ;
            ChangePostValue( "ZT_Z771tbFabMovND_"+sGXsfl_78_idx, StringUtil.RTrim( Z771tbFabMovND)) ;
            ChangePostValue( "ZT_Z772tbFabMovNC_"+sGXsfl_78_idx, StringUtil.RTrim( Z772tbFabMovNC)) ;
            ChangePostValue( "ZT_Z773tbFabClaseFAC_"+sGXsfl_78_idx, StringUtil.RTrim( Z773tbFabClaseFAC)) ;
            ChangePostValue( "ZT_Z774tbFabClaseND_"+sGXsfl_78_idx, StringUtil.RTrim( Z774tbFabClaseND)) ;
            ChangePostValue( "ZT_Z775tbFabClaseNC_"+sGXsfl_78_idx, StringUtil.RTrim( Z775tbFabClaseNC)) ;
            ChangePostValue( "nRcdDeleted_67_"+sGXsfl_78_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_67), 4, 0, ",", ""))) ;
            ChangePostValue( "nRcdExists_67_"+sGXsfl_78_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_67), 4, 0, ",", ""))) ;
            ChangePostValue( "nIsMod_67_"+sGXsfl_78_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_67), 4, 0, ",", ""))) ;
            // The Enabled states of the row's controls are written back only for modified rows.
            if ( nIsMod_67 != 0 )
            {
               ChangePostValue( "TBFABCUENTA_"+sGXsfl_78_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edttbFabCuenta_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "TBFABTIPO_"+sGXsfl_78_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbTbFabTipo.Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "TBFABCLASEORDEN_"+sGXsfl_78_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbtbFabClaseOrden.Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "TBFABCTANOMBRE_"+sGXsfl_78_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edttbFabCtaNombre_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "TBFABCECOS_"+sGXsfl_78_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edttbFabCecos_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "TBFABMOVFAC_"+sGXsfl_78_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edttbFabMovFAC_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "TBFABMOVND_"+sGXsfl_78_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edttbFabMovND_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "TBFABMOVNC_"+sGXsfl_78_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edttbFabMovNC_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "TBFABCLASEFAC_"+sGXsfl_78_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edttbFabClaseFAC_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "TBFABCLASEND_"+sGXsfl_78_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edttbFabClaseND_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "TBFABCLASENC_"+sGXsfl_78_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edttbFabClaseNC_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "TBFABESTADO_"+sGXsfl_78_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbtbFabEstado.Enabled), 5, 0, ".", ""))) ;
            }
         }
         // After the loop the line fields and state flags are cleared, so values from the last row
         // cannot carry over into later processing.
         InitAll1A67( ) ;
         nRcdExists_67 = 0;
         nIsMod_67 = 0;
         nRcdDeleted_67 = 0;
      }

      /// <summary>
      /// Gx_mode must be saved first because ProcessNestedLevel1A67 sets it to INS, UPD or DLT for
      /// each row. Without the restore, the header would end in the mode of the last row processed.
      /// </summary>
      protected void ProcessLevel1A57( )
      {
         /* Save parent mode. */
         sMode57 = Gx_mode;
         ProcessNestedLevel1A67( ) ;
         /* Restore parent mode. */
         Gx_mode = sMode57;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

      /// <summary>
      /// Cursors 3, 1 and 0 are closed on both the commit and the rollback path. ConfirmValues1A0
      /// and trnEnded = 1 happen only when the commit path is taken without error.
      /// </summary>
      protected void EndLevel1A57( )
      {
         // Cursor 2 is opened only by the concurrency check, which never runs in insert mode.
         if ( ! ( IsIns( ) ) )
         {
            pr_default.close(2);
         }
         if ( AnyError == 0 )
         {
            BeforeComplete1A57( ) ;
         }
         if ( AnyError == 0 )
         {
            pr_default.close(3);
            pr_default.close(1);
            pr_default.close(0);
            context.CommitDataStores("marcaexpo",pr_default);
            if ( AnyError == 0 )
            {
               ConfirmValues1A0( ) ;
            }
            trnEnded = 1;
         }
         else
         {
            pr_default.close(3);
            pr_default.close(1);
            pr_default.close(0);
            context.RollbackDataStores("marcaexpo",pr_default);
         }
         // IsModified is reset whatever the outcome. On error, the redirect target and nUserReturn
         // are cleared so the user stays on the form.
         IsModified = 0;
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Cursor 12 returns header keys. RcdFound57 is 1 while the current row holds a key and 0
      /// once the cursor reaches status 101. ScanNext1A57 advances the cursor, and ScanEnd1A57 must
      /// be called to close cursor 12.
      /// </summary>
      public void ScanStart1A57( )
      {
         /* Scan By routine */
         /* Using cursor T001A14 */
         pr_default.execute(12);
         RcdFound57 = 0;
         if ( (pr_default.getStatus(12) != 101) )
         {
            RcdFound57 = 1;
            A736tbFabrikat = T001A14_A736tbFabrikat[0];
            n736tbFabrikat = T001A14_n736tbFabrikat[0];
            AssignAttri("", false, "A736tbFabrikat", A736tbFabrikat);
         }
      }

      protected void ScanNext1A57( )
      {
         /* Scan next routine */
         pr_default.readNext(12);
         RcdFound57 = 0;
         if ( (pr_default.getStatus(12) != 101) )
         {
            RcdFound57 = 1;
            A736tbFabrikat = T001A14_A736tbFabrikat[0];
            n736tbFabrikat = T001A14_n736tbFabrikat[0];
            AssignAttri("", false, "A736tbFabrikat", A736tbFabrikat);
         }
      }

      protected void ScanEnd1A57( )
      {
         pr_default.close(12);
      }

      protected void AfterConfirm1A57( )
      {
         /* After Confirm Rules */
      }

      protected void BeforeInsert1A57( )
      {
         /* Before Insert Rules */
      }

      protected void BeforeUpdate1A57( )
      {
         /* Before Update Rules */
      }

      protected void BeforeDelete1A57( )
      {
         /* Before Delete Rules */
      }

      protected void BeforeComplete1A57( )
      {
         /* Before Complete Rules */
      }

      protected void BeforeValidate1A57( )
      {
         /* Before Validate Rules */
      }

      /// <summary>
      /// Sets each header control's Enabled value to 0 and sends each change to the client through
      /// AssignProp.
      /// </summary>
      protected void DisableAttributes1A57( )
      {
         edttbFabrikat_Enabled = 0;
         AssignProp("", false, edttbFabrikat_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbFabrikat_Enabled), 5, 0), true);
         edttbFabrikatName_Enabled = 0;
         AssignProp("", false, edttbFabrikatName_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbFabrikatName_Enabled), 5, 0), true);
         edttbFabrikatOrder_Enabled = 0;
         AssignProp("", false, edttbFabrikatOrder_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbFabrikatOrder_Enabled), 5, 0), true);
         edttbFabrikatNameShort_Enabled = 0;
         AssignProp("", false, edttbFabrikatNameShort_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbFabrikatNameShort_Enabled), 5, 0), true);
         cmbtbFabrikatEstado.Enabled = 0;
         AssignProp("", false, cmbtbFabrikatEstado_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbtbFabrikatEstado.Enabled), 5, 0), true);
      }

      /// <summary>
      /// With GX_JID 7 or 0, the line snapshot is taken from the T001A3 buffers when the mode is
      /// not insert, and from the current values when inserting. With -7, used after a load, the
      /// snapshot copies the current values including the key fields. Other GX_JID values change
      /// nothing.
      /// </summary>
      protected void ZM1A67( short GX_JID )
      {
         if ( ( GX_JID == 7 ) || ( GX_JID == 0 ) )
         {
            if ( ! IsIns( ) )
            {
               Z796tbFabEstado = T001A3_A796tbFabEstado[0];
               Z766TbFabTipo = T001A3_A766TbFabTipo[0];
               Z795tbFabClaseOrden = T001A3_A795tbFabClaseOrden[0];
               Z768tbFabCtaNombre = T001A3_A768tbFabCtaNombre[0];
               Z769tbFabCecos = T001A3_A769tbFabCecos[0];
               Z770tbFabMovFAC = T001A3_A770tbFabMovFAC[0];
               Z771tbFabMovND = T001A3_A771tbFabMovND[0];
               Z772tbFabMovNC = T001A3_A772tbFabMovNC[0];
               Z773tbFabClaseFAC = T001A3_A773tbFabClaseFAC[0];
               Z774tbFabClaseND = T001A3_A774tbFabClaseND[0];
               Z775tbFabClaseNC = T001A3_A775tbFabClaseNC[0];
            }
            else
            {
               Z796tbFabEstado = A796tbFabEstado;
               Z766TbFabTipo = A766TbFabTipo;
               Z795tbFabClaseOrden = A795tbFabClaseOrden;
               Z768tbFabCtaNombre = A768tbFabCtaNombre;
               Z769tbFabCecos = A769tbFabCecos;
               Z770tbFabMovFAC = A770tbFabMovFAC;
               Z771tbFabMovND = A771tbFabMovND;
               Z772tbFabMovNC = A772tbFabMovNC;
               Z773tbFabClaseFAC = A773tbFabClaseFAC;
               Z774tbFabClaseND = A774tbFabClaseND;
               Z775tbFabClaseNC = A775tbFabClaseNC;
            }
         }
         if ( GX_JID == -7 )
         {
            Z736tbFabrikat = A736tbFabrikat;
            Z767tbFabCuenta = A767tbFabCuenta;
            Z796tbFabEstado = A796tbFabEstado;
            Z766TbFabTipo = A766TbFabTipo;
            Z795tbFabClaseOrden = A795tbFabClaseOrden;
            Z768tbFabCtaNombre = A768tbFabCtaNombre;
            Z769tbFabCecos = A769tbFabCecos;
            Z770tbFabMovFAC = A770tbFabMovFAC;
            Z771tbFabMovND = A771tbFabMovND;
            Z772tbFabMovNC = A772tbFabMovNC;
            Z773tbFabClaseFAC = A773tbFabClaseFAC;
            Z774tbFabClaseND = A774tbFabClaseND;
            Z775tbFabClaseNC = A775tbFabClaseNC;
         }
      }

      protected void standaloneNotModal1A67( )
      {
      }

      protected void standaloneModal1A67( )
      {
         // The default applies only on a first pass (Gx_BScreen 0) of an insert whose estado is 0.
         // It sets estado to 0 and marks it not null, so a zero value is stored rather than a
         // null.
         if ( IsIns( )  && (0==A796tbFabEstado) && ( Gx_BScreen == 0 ) )
         {
            A796tbFabEstado = 0;
            n796tbFabEstado = false;
         }
         // The account field is the line key within its header, so it is editable only while
         // inserting a line.
         if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
         {
            edttbFabCuenta_Enabled = 0;
         }
         else
         {
            edttbFabCuenta_Enabled = 1;
         }
      }

      /// <summary>
      /// Looks up one line by the header key and the account. On a hit, each value and its null
      /// flag are copied and the snapshot is taken through ZM1A67(-7). RcdFound67 is set only on a
      /// hit, so a miss leaves its earlier value unchanged.
      /// </summary>
      protected void Load1A67( )
      {
         /* Using cursor T001A15 */
         pr_default.execute(13, new Object[] {n736tbFabrikat, A736tbFabrikat, A767tbFabCuenta});
         if ( (pr_default.getStatus(13) != 101) )
         {
            RcdFound67 = 1;
            A796tbFabEstado = T001A15_A796tbFabEstado[0];
            n796tbFabEstado = T001A15_n796tbFabEstado[0];
            A766TbFabTipo = T001A15_A766TbFabTipo[0];
            n766TbFabTipo = T001A15_n766TbFabTipo[0];
            A795tbFabClaseOrden = T001A15_A795tbFabClaseOrden[0];
            n795tbFabClaseOrden = T001A15_n795tbFabClaseOrden[0];
            A768tbFabCtaNombre = T001A15_A768tbFabCtaNombre[0];
            n768tbFabCtaNombre = T001A15_n768tbFabCtaNombre[0];
            A769tbFabCecos = T001A15_A769tbFabCecos[0];
            n769tbFabCecos = T001A15_n769tbFabCecos[0];
            A770tbFabMovFAC = T001A15_A770tbFabMovFAC[0];
            n770tbFabMovFAC = T001A15_n770tbFabMovFAC[0];
            A771tbFabMovND = T001A15_A771tbFabMovND[0];
            n771tbFabMovND = T001A15_n771tbFabMovND[0];
            A772tbFabMovNC = T001A15_A772tbFabMovNC[0];
            n772tbFabMovNC = T001A15_n772tbFabMovNC[0];
            A773tbFabClaseFAC = T001A15_A773tbFabClaseFAC[0];
            n773tbFabClaseFAC = T001A15_n773tbFabClaseFAC[0];
            A774tbFabClaseND = T001A15_A774tbFabClaseND[0];
            n774tbFabClaseND = T001A15_n774tbFabClaseND[0];
            A775tbFabClaseNC = T001A15_A775tbFabClaseNC[0];
            n775tbFabClaseNC = T001A15_n775tbFabClaseNC[0];
            ZM1A67( -7) ;
         }
         pr_default.close(13);
         OnLoadActions1A67( ) ;
      }

      protected void OnLoadActions1A67( )
      {
      }

      /// <summary>
      /// Setting Gx_BScreen to 1 before calling standaloneModal1A67 means the estado default there,
      /// which requires Gx_BScreen 0, is skipped during these checks. Only the account field's
      /// Enabled state is set by that call.
      /// </summary>
      protected void CheckExtendedTable1A67( )
      {
         nIsDirty_67 = 0;
         Gx_BScreen = 1;
         AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         standaloneModal1A67( ) ;
      }

      protected void CloseExtendedTableCursors1A67( )
      {
      }

      protected void enableDisable1A67( )
      {
      }
   }

}
