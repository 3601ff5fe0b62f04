/*
 * Holds the data-level work for one grid level of the marcaexpo page, for rows keyed by tbFabrikat
 * and tbFabCuenta. It checks, reads, inserts, updates, deletes and scans those rows through
 * numbered pr_default cursors, and writes them as rows of the Gridmarcaexpo_tipo grid. The A
 * fields hold the row being worked on and the Z fields hold the values as last read, while
 * RcdFound67 and AnyError carry results from one method to the next. A write runs the rule hooks,
 * the extended-table check, the optimistic-concurrency check and then the statement, and
 * EndLevel1A67 closes the concurrency cursor afterward. Reads switch Gx_mode to display and
 * restore it, and every grid control name ends in the row's index.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   public partial class marcaexpo : GXDataArea
   {
      /// <summary>
      /// Checks only whether a row with the current tbFabrikat and tbFabCuenta exists, using cursor
      /// 14, and copies no column; the answer is left in RcdFound67 (1 found, 0 not). tbFabrikat is
      /// passed together with its n-flag.
      /// </summary>
      protected void GetKey1A67( )
      {
         pr_default.execute(14, new Object[] {n736tbFabrikat, A736tbFabrikat, A767tbFabCuenta});
         // Status 101 is the cursor's not-found result, so any other status counts as a found row.
         if ( (pr_default.getStatus(14) != 101) )
         {
            RcdFound67 = 1;
         }
         else
         {
            RcdFound67 = 0;
         }
         pr_default.close(14);
      }

      /// <summary>
      /// Reads the row for the current key through cursor 1 into the A fields and their n-flags,
      /// sets RcdFound67 and copies the key into the Z key fields. When no row is found, the
      /// non-key fields are reset and standaloneModal1A67 runs in place of Load1A67.
      /// </summary>
      protected void getByPrimaryKey1A67( )
      {
         /* Using cursor T001A3 */
         pr_default.execute(1, new Object[] {n736tbFabrikat, A736tbFabrikat, A767tbFabCuenta});
         if ( (pr_default.getStatus(1) != 101) )
         {
            ZM1A67( 7) ;
            RcdFound67 = 1;
            InitializeNonKey1A67( ) ;
            // Each column comes from the first slot of the cursor's output arrays, copied together
            // with its n-flag where the column has one.
            A767tbFabCuenta = T001A3_A767tbFabCuenta[0];
            A796tbFabEstado = T001A3_A796tbFabEstado[0];
            n796tbFabEstado = T001A3_n796tbFabEstado[0];
            A766TbFabTipo = T001A3_A766TbFabTipo[0];
            n766TbFabTipo = T001A3_n766TbFabTipo[0];
            A795tbFabClaseOrden = T001A3_A795tbFabClaseOrden[0];
            n795tbFabClaseOrden = T001A3_n795tbFabClaseOrden[0];
            A768tbFabCtaNombre = T001A3_A768tbFabCtaNombre[0];
            n768tbFabCtaNombre = T001A3_n768tbFabCtaNombre[0];
            A769tbFabCecos = T001A3_A769tbFabCecos[0];
            n769tbFabCecos = T001A3_n769tbFabCecos[0];
            A770tbFabMovFAC = T001A3_A770tbFabMovFAC[0];
            n770tbFabMovFAC = T001A3_n770tbFabMovFAC[0];
            A771tbFabMovND = T001A3_A771tbFabMovND[0];
            n771tbFabMovND = T001A3_n771tbFabMovND[0];
            A772tbFabMovNC = T001A3_A772tbFabMovNC[0];
            n772tbFabMovNC = T001A3_n772tbFabMovNC[0];
            A773tbFabClaseFAC = T001A3_A773tbFabClaseFAC[0];
            n773tbFabClaseFAC = T001A3_n773tbFabClaseFAC[0];
            A774tbFabClaseND = T001A3_A774tbFabClaseND[0];
            n774tbFabClaseND = T001A3_n774tbFabClaseND[0];
            A775tbFabClaseNC = T001A3_A775tbFabClaseNC[0];
            n775tbFabClaseNC = T001A3_n775tbFabClaseNC[0];
            // The key is copied to Z so the Z key fields describe the row just read.
            Z736tbFabrikat = A736tbFabrikat;
            Z767tbFabCuenta = A767tbFabCuenta;
            // Load1A67 runs in display mode "DSP", and then the caller's mode is put back, so a
            // caller in insert, update or delete mode keeps its mode. AssignAttri passes each
            // change of Gx_mode on to the client.
            sMode67 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            Load1A67( ) ;
            Gx_mode = sMode67;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            // Not found: non-key fields are reset and standaloneModal1A67 runs under the same
            // temporary "DSP" mode. The caller's mode is then restored.
            RcdFound67 = 0;
            InitializeNonKey1A67( ) ;
            sMode67 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            standaloneModal1A67( ) ;
            Gx_mode = sMode67;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         // In display or delete mode the row's cells are made read-only, so the shown values
         // cannot be edited.
         if ( IsDsp( ) || IsDlt( ) )
         {
            DisableAttributes1A67( ) ;
         }
         // Cursor 1 is closed on both paths.
         pr_default.close(1);
      }

      /// <summary>
      /// Before an update or delete, rereads the stored row through cursor 0 and compares every
      /// non-key column with the Z value read earlier. Any difference, or a row that no longer
      /// exists, logs the differing columns, adds the RecordWasChanged message and sets AnyError.
      /// In insert mode nothing runs. Cursor 0 stays open here, and EndLevel1A67 closes it.
      /// </summary>
      protected void CheckOptimisticConcurrency1A67( )
      {
         if ( ! IsIns( ) )
         {
            /* Using cursor T001A2 */
            pr_default.execute(0, new Object[] {n736tbFabrikat, A736tbFabrikat, A767tbFabCuenta});
            // Status 103 is reported as RecordIsLocked, and the operation stops with AnyError set.
            if ( (pr_default.getStatus(0) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"MarcaExpoTipo"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else
            {
               // The comparison is spread over three conditions linked by Gx_longc, and a true
               // result carries into the next test. For example, if only tbFabMovND differs, the
               // first test is false, the second sets Gx_longc, and the third block then logs
               // tbFabMovND and raises the message.
               Gx_longc = false;
               // Status 101, meaning the row is gone since it was read, also counts as a change.
               // Numeric columns compare with !=, and text columns compare with StringUtil.StrCmp.
               if ( (pr_default.getStatus(0) == 101) || ( Z796tbFabEstado != T001A2_A796tbFabEstado[0] ) || ( StringUtil.StrCmp(Z766TbFabTipo, T001A2_A766TbFabTipo[0]) != 0 ) || ( Z795tbFabClaseOrden != T001A2_A795tbFabClaseOrden[0] ) || ( StringUtil.StrCmp(Z768tbFabCtaNombre, T001A2_A768tbFabCtaNombre[0]) != 0 ) || ( StringUtil.StrCmp(Z769tbFabCecos, T001A2_A769tbFabCecos[0]) != 0 ) )
               {
                  Gx_longc = true;
               }
               if ( Gx_longc || ( StringUtil.StrCmp(Z770tbFabMovFAC, T001A2_A770tbFabMovFAC[0]) != 0 ) || ( StringUtil.StrCmp(Z771tbFabMovND, T001A2_A771tbFabMovND[0]) != 0 ) || ( StringUtil.StrCmp(Z772tbFabMovNC, T001A2_A772tbFabMovNC[0]) != 0 ) || ( StringUtil.StrCmp(Z773tbFabClaseFAC, T001A2_A773tbFabClaseFAC[0]) != 0 ) || ( StringUtil.StrCmp(Z774tbFabClaseND, T001A2_A774tbFabClaseND[0]) != 0 ) )
               {
                  Gx_longc = true;
               }
               if ( Gx_longc || ( StringUtil.StrCmp(Z775tbFabClaseNC, T001A2_A775tbFabClaseNC[0]) != 0 ) )
               {
                  // Each column that differs is logged with its old Z value and its current stored
                  // value, before the one shared message is added.
                  if ( Z796tbFabEstado != T001A2_A796tbFabEstado[0] )
                  {
                     GXUtil.WriteLog("marcaexpo:[seudo value changed for attri]"+"tbFabEstado");
                     GXUtil.WriteLogRaw("Old: ",Z796tbFabEstado);
                     GXUtil.WriteLogRaw("Current: ",T001A2_A796tbFabEstado[0]);
                  }
                  if ( StringUtil.StrCmp(Z766TbFabTipo, T001A2_A766TbFabTipo[0]) != 0 )
                  {
                     GXUtil.WriteLog("marcaexpo:[seudo value changed for attri]"+"TbFabTipo");
                     GXUtil.WriteLogRaw("Old: ",Z766TbFabTipo);
                     GXUtil.WriteLogRaw("Current: ",T001A2_A766TbFabTipo[0]);
                  }
                  if ( Z795tbFabClaseOrden != T001A2_A795tbFabClaseOrden[0] )
                  {
                     GXUtil.WriteLog("marcaexpo:[seudo value changed for attri]"+"tbFabClaseOrden");
                     GXUtil.WriteLogRaw("Old: ",Z795tbFabClaseOrden);
                     GXUtil.WriteLogRaw("Current: ",T001A2_A795tbFabClaseOrden[0]);
                  }
                  if ( StringUtil.StrCmp(Z768tbFabCtaNombre, T001A2_A768tbFabCtaNombre[0]) != 0 )
                  {
                     GXUtil.WriteLog("marcaexpo:[seudo value changed for attri]"+"tbFabCtaNombre");
                     GXUtil.WriteLogRaw("Old: ",Z768tbFabCtaNombre);
                     GXUtil.WriteLogRaw("Current: ",T001A2_A768tbFabCtaNombre[0]);
                  }
                  if ( StringUtil.StrCmp(Z769tbFabCecos, T001A2_A769tbFabCecos[0]) != 0 )
                  {
                     GXUtil.WriteLog("marcaexpo:[seudo value changed for attri]"+"tbFabCecos");
                     GXUtil.WriteLogRaw("Old: ",Z769tbFabCecos);
                     GXUtil.WriteLogRaw("Current: ",T001A2_A769tbFabCecos[0]);
                  }
                  if ( StringUtil.StrCmp(Z770tbFabMovFAC, T001A2_A770tbFabMovFAC[0]) != 0 )
                  {
                     GXUtil.WriteLog("marcaexpo:[seudo value changed for attri]"+"tbFabMovFAC");
                     GXUtil.WriteLogRaw("Old: ",Z770tbFabMovFAC);
                     GXUtil.WriteLogRaw("Current: ",T001A2_A770tbFabMovFAC[0]);
                  }
                  if ( StringUtil.StrCmp(Z771tbFabMovND, T001A2_A771tbFabMovND[0]) != 0 )
                  {
                     GXUtil.WriteLog("marcaexpo:[seudo value changed for attri]"+"tbFabMovND");
                     GXUtil.WriteLogRaw("Old: ",Z771tbFabMovND);
                     GXUtil.WriteLogRaw("Current: ",T001A2_A771tbFabMovND[0]);
                  }
                  if ( StringUtil.StrCmp(Z772tbFabMovNC, T001A2_A772tbFabMovNC[0]) != 0 )
                  {
                     GXUtil.WriteLog("marcaexpo:[seudo value changed for attri]"+"tbFabMovNC");
                     GXUtil.WriteLogRaw("Old: ",Z772tbFabMovNC);
                     GXUtil.WriteLogRaw("Current: ",T001A2_A772tbFabMovNC[0]);
                  }
                  if ( StringUtil.StrCmp(Z773tbFabClaseFAC, T001A2_A773tbFabClaseFAC[0]) != 0 )
                  {
                     GXUtil.WriteLog("marcaexpo:[seudo value changed for attri]"+"tbFabClaseFAC");
                     GXUtil.WriteLogRaw("Old: ",Z773tbFabClaseFAC);
                     GXUtil.WriteLogRaw("Current: ",T001A2_A773tbFabClaseFAC[0]);
                  }
                  if ( StringUtil.StrCmp(Z774tbFabClaseND, T001A2_A774tbFabClaseND[0]) != 0 )
                  {
                     GXUtil.WriteLog("marcaexpo:[seudo value changed for attri]"+"tbFabClaseND");
                     GXUtil.WriteLogRaw("Old: ",Z774tbFabClaseND);
                     GXUtil.WriteLogRaw("Current: ",T001A2_A774tbFabClaseND[0]);
                  }
                  if ( StringUtil.StrCmp(Z775tbFabClaseNC, T001A2_A775tbFabClaseNC[0]) != 0 )
                  {
                     GXUtil.WriteLog("marcaexpo:[seudo value changed for attri]"+"tbFabClaseNC");
                     GXUtil.WriteLogRaw("Old: ",Z775tbFabClaseNC);
                     GXUtil.WriteLogRaw("Current: ",T001A2_A775tbFabClaseNC[0]);
                  }
                  // Only one RecordWasChanged message is added per row, however many columns
                  // differ.
                  GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"MarcaExpoTipo"}), "RecordWasChanged", 1, "");
                  AnyError = 1;
               }
            }
         }
      }

      /// <summary>
      /// Inserts the current row. The steps run in order: the validate hook, the extended-table
      /// check, ZM1A67(0), the concurrency check, the after-confirm and before-insert hooks, and
      /// last cursor 15 with every column and its n-flag. Each step runs only while AnyError is
      /// still 0. The extended-table cursors are closed whatever the outcome.
      /// </summary>
      protected void Insert1A67( )
      {
         BeforeValidate1A67( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable1A67( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM1A67( 0) ;
            CheckOptimisticConcurrency1A67( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm1A67( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert1A67( ) ;
                  if ( AnyError == 0 )
                  {
                     // The cursor is closed straight after it runs, and its status is still read
                     // afterward.
                     pr_default.execute(15, new Object[] {n736tbFabrikat, A736tbFabrikat, A767tbFabCuenta, n796tbFabEstado, A796tbFabEstado, n766TbFabTipo, A766TbFabTipo, n795tbFabClaseOrden, A795tbFabClaseOrden, n768tbFabCtaNombre, A768tbFabCtaNombre, n769tbFabCecos, A769tbFabCecos, n770tbFabMovFAC, A770tbFabMovFAC, n771tbFabMovND, A771tbFabMovND, n772tbFabMovNC, A772tbFabMovNC, n773tbFabClaseFAC, A773tbFabClaseFAC, n774tbFabClaseND, A774tbFabClaseND, n775tbFabClaseNC, A775tbFabClaseNC});
                     pr_default.close(15);
                     // MarcaExpoTipo is marked as updated in the smart cache before the status is
                     // tested, so this also happens when the insert reports a duplicate key.
                     dsDefault.SmartCacheProvider.SetUpdated("MarcaExpoTipo");
                     // Status 1 from the insert is reported as DuplicatePrimaryKey, because a row
                     // with this tbFabrikat and tbFabCuenta already exists.
                     if ( (pr_default.getStatus(15) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                  }
                  else
                  {
                     // Reached when BeforeInsert1A67 leaves AnyError set; the generic
                     // unexpected-error message is added.
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
            else
            {
               Load1A67( ) ;
            }
            // EndLevel1A67 runs whether or not the concurrency check passed, so its cursor
            // handling and error cleanup happen in both cases.
            EndLevel1A67( ) ;
         }
         // Runs on every path, including when validation failed before any write.
         CloseExtendedTableCursors1A67( ) ;
      }

      /// <summary>
      /// Updates the current row only when it is marked modified (nIsMod_67, which the client sets
      /// when a cell of the row changes) or dirty (nIsDirty_67). Otherwise nothing is written.
      /// Validation and the extended-table check still run for an unchanged row, and the
      /// extended-table cursors are always closed.
      /// </summary>
      protected void Update1A67( )
      {
         BeforeValidate1A67( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable1A67( ) ;
         }
         if ( ( nIsMod_67 != 0 ) || ( nIsDirty_67 != 0 ) )
         {
            if ( AnyError == 0 )
            {
               CheckOptimisticConcurrency1A67( ) ;
               if ( AnyError == 0 )
               {
                  AfterConfirm1A67( ) ;
                  if ( AnyError == 0 )
                  {
                     BeforeUpdate1A67( ) ;
                     if ( AnyError == 0 )
                     {
                        // Cursor 16 takes the non-key columns with their n-flags first, and the
                        // key values tbFabrikat and tbFabCuenta last.
                        pr_default.execute(16, new Object[] {n796tbFabEstado, A796tbFabEstado, n766TbFabTipo, A766TbFabTipo, n795tbFabClaseOrden, A795tbFabClaseOrden, n768tbFabCtaNombre, A768tbFabCtaNombre, n769tbFabCecos, A769tbFabCecos, n770tbFabMovFAC, A770tbFabMovFAC, n771tbFabMovND, A771tbFabMovND, n772tbFabMovNC, A772tbFabMovNC, n773tbFabClaseFAC, A773tbFabClaseFAC, n774tbFabClaseND, A774tbFabClaseND, n775tbFabClaseNC, A775tbFabClaseNC, n736tbFabrikat, A736tbFabrikat, A767tbFabCuenta});
                        pr_default.close(16);
                        dsDefault.SmartCacheProvider.SetUpdated("MarcaExpoTipo");
                        // Status 103 is reported as RecordIsLocked, as in the concurrency check.
                        if ( (pr_default.getStatus(16) == 103) )
                        {
                           GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"MarcaExpoTipo"}), "RecordIsLocked", 1, "");
                           AnyError = 1;
                        }
                        // DeferredUpdate1A67 has an empty body. Because the next test reads
                        // AnyError, a lock error from the update also adds the unexpected-error
                        // message.
                        DeferredUpdate1A67( ) ;
                        if ( AnyError == 0 )
                        {
                           if ( AnyError == 0 )
                           {
                              // After a successful write the row is read back, so the A fields, Z
                              // key fields and RcdFound67 match what is now stored.
                              getByPrimaryKey1A67( ) ;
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
               // EndLevel1A67 runs only when validation and the extended-table check passed.
               EndLevel1A67( ) ;
            }
         }
         CloseExtendedTableCursors1A67( ) ;
      }

      protected void DeferredUpdate1A67( )
      {
      }

      /// <summary>
      /// Deletes the current row by key through cursor 17. Mode is set to "DLT" first, then the
      /// concurrency check, OnDeleteControls1A67 and the after-confirm and before-delete hooks run,
      /// each gated on AnyError.
      /// </summary>
      protected void Delete1A67( )
      {
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         BeforeValidate1A67( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency1A67( ) ;
         }
         if ( AnyError == 0 )
         {
            // OnDeleteControls1A67 and AfterConfirm1A67 run back to back, and AnyError is tested
            // only after both.
            OnDeleteControls1A67( ) ;
            AfterConfirm1A67( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete1A67( ) ;
               if ( AnyError == 0 )
               {
                  pr_default.execute(17, new Object[] {n736tbFabrikat, A736tbFabrikat, A767tbFabCuenta});
                  pr_default.close(17);
                  dsDefault.SmartCacheProvider.SetUpdated("MarcaExpoTipo");
                  // A row that vanished since it was read is caught earlier, because the
                  // concurrency check treats status 101 as a change.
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
         // EndLevel1A67 runs in "DLT" mode, so IsIns() is false and cursor 0 is closed, even after
         // an error. Gx_mode was already "DLT" from the start of the method, so the saved value is
         // "DLT" and the mode stays "DLT" after the call.
         sMode67 = Gx_mode;
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         EndLevel1A67( ) ;
         Gx_mode = sMode67;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

      /// <summary>
      /// The delete-time checks of this level consist only of standaloneModal1A67.
      /// </summary>
      protected void OnDeleteControls1A67( )
      {
         standaloneModal1A67( ) ;
      }

      /// <summary>
      /// Closes cursor 0, which the concurrency check leaves open; that check does not run in
      /// insert mode, so the close is skipped then. On any error it clears context.wjLoc and
      /// context.nUserReturn, so no pending location or user return is kept from the failed
      /// operation.
      /// </summary>
      protected void EndLevel1A67( )
      {
         if ( ! IsIns( ) )
         {
            pr_default.close(0);
         }
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Starts a scan of all rows for the current tbFabrikat through cursor 18 and puts the first
      /// tbFabCuenta into A767tbFabCuenta. Call ScanNext1A67 while RcdFound67 is 1, then
      /// ScanEnd1A67 to close the cursor.
      /// </summary>
      public void ScanStart1A67( )
      {
         /* Scan By routine */
         /* Using cursor T001A20 */
         pr_default.execute(18, new Object[] {n736tbFabrikat, A736tbFabrikat});
         // RcdFound67 is cleared first, so an empty result leaves it 0 and leaves A767tbFabCuenta
         // unchanged.
         RcdFound67 = 0;
         if ( (pr_default.getStatus(18) != 101) )
         {
            RcdFound67 = 1;
            A767tbFabCuenta = T001A20_A767tbFabCuenta[0];
         }
      }

      /// <summary>
      /// Moves cursor 18 to its next row. At the end, status 101 leaves RcdFound67 at 0, and
      /// A767tbFabCuenta keeps the last account read.
      /// </summary>
      protected void ScanNext1A67( )
      {
         /* Scan next routine */
         pr_default.readNext(18);
         RcdFound67 = 0;
         if ( (pr_default.getStatus(18) != 101) )
         {
            RcdFound67 = 1;
            A767tbFabCuenta = T001A20_A767tbFabCuenta[0];
         }
      }

      /// <summary>
      /// Cursor 18 stays open until this runs, even after the scan has run out of rows.
      /// </summary>
      protected void ScanEnd1A67( )
      {
         pr_default.close(18);
      }

      /// <summary>
      /// The rule hooks have empty bodies, but the write methods call them in a fixed order and
      /// test AnyError after them. A rule added here can therefore stop a write by setting
      /// AnyError.
      /// </summary>
      protected void AfterConfirm1A67( )
      {
         /* After Confirm Rules */
      }

      protected void BeforeInsert1A67( )
      {
         /* Before Insert Rules */
      }

      protected void BeforeUpdate1A67( )
      {
         /* Before Update Rules */
      }

      protected void BeforeDelete1A67( )
      {
         /* Before Delete Rules */
      }

      protected void BeforeComplete1A67( )
      {
         /* Before Complete Rules */
      }

      protected void BeforeValidate1A67( )
      {
         /* Before Validate Rules */
      }

      /// <summary>
      /// Makes all twelve cells of the row read-only; getByPrimaryKey1A67 calls it in display and
      /// delete mode. tbFabrikat has no cell here, since every row of the scan shares the same
      /// tbFabrikat.
      /// </summary>
      protected void DisableAttributes1A67( )
      {
         edttbFabCuenta_Enabled = 0;
         cmbTbFabTipo.Enabled = 0;
         cmbtbFabClaseOrden.Enabled = 0;
         edttbFabCtaNombre_Enabled = 0;
         edttbFabCecos_Enabled = 0;
         edttbFabMovFAC_Enabled = 0;
         edttbFabMovND_Enabled = 0;
         edttbFabMovNC_Enabled = 0;
         edttbFabClaseFAC_Enabled = 0;
         edttbFabClaseND_Enabled = 0;
         edttbFabClaseNC_Enabled = 0;
         cmbtbFabEstado.Enabled = 0;
      }

      /// <summary>
      /// Called by SendRow1A67, but its body is empty, so nothing extra is written for the row.
      /// </summary>
      protected void send_integrity_lvl_hashes1A67( )
      {
      }

      protected void send_integrity_lvl_hashes1A57( )
      {
      }

      /// <summary>
      /// Names each cell control by its column name plus the row suffix sGXsfl_78_idx; for suffix
      /// "0003" the account cell is "TBFABCUENTA_0003". SendRow1A67 uses these names and the same
      /// suffix for its hidden fields, so this must run first.
      /// </summary>
      protected void SubsflControlProps_7867( )
      {
         edttbFabCuenta_Internalname = "TBFABCUENTA_"+sGXsfl_78_idx;
         cmbTbFabTipo_Internalname = "TBFABTIPO_"+sGXsfl_78_idx;
         cmbtbFabClaseOrden_Internalname = "TBFABCLASEORDEN_"+sGXsfl_78_idx;
         edttbFabCtaNombre_Internalname = "TBFABCTANOMBRE_"+sGXsfl_78_idx;
         edttbFabCecos_Internalname = "TBFABCECOS_"+sGXsfl_78_idx;
         edttbFabMovFAC_Internalname = "TBFABMOVFAC_"+sGXsfl_78_idx;
         edttbFabMovND_Internalname = "TBFABMOVND_"+sGXsfl_78_idx;
         edttbFabMovNC_Internalname = "TBFABMOVNC_"+sGXsfl_78_idx;
         edttbFabClaseFAC_Internalname = "TBFABCLASEFAC_"+sGXsfl_78_idx;
         edttbFabClaseND_Internalname = "TBFABCLASEND_"+sGXsfl_78_idx;
         edttbFabClaseNC_Internalname = "TBFABCLASENC_"+sGXsfl_78_idx;
         cmbtbFabEstado_Internalname = "TBFABESTADO_"+sGXsfl_78_idx;
      }

      /// <summary>
      /// Builds the same control names from sGXsfl_78_fel_idx instead of sGXsfl_78_idx.
      /// </summary>
      protected void SubsflControlProps_fel_7867( )
      {
         edttbFabCuenta_Internalname = "TBFABCUENTA_"+sGXsfl_78_fel_idx;
         cmbTbFabTipo_Internalname = "TBFABTIPO_"+sGXsfl_78_fel_idx;
         cmbtbFabClaseOrden_Internalname = "TBFABCLASEORDEN_"+sGXsfl_78_fel_idx;
         edttbFabCtaNombre_Internalname = "TBFABCTANOMBRE_"+sGXsfl_78_fel_idx;
         edttbFabCecos_Internalname = "TBFABCECOS_"+sGXsfl_78_fel_idx;
         edttbFabMovFAC_Internalname = "TBFABMOVFAC_"+sGXsfl_78_fel_idx;
         edttbFabMovND_Internalname = "TBFABMOVND_"+sGXsfl_78_fel_idx;
         edttbFabMovNC_Internalname = "TBFABMOVNC_"+sGXsfl_78_fel_idx;
         edttbFabClaseFAC_Internalname = "TBFABCLASEFAC_"+sGXsfl_78_fel_idx;
         edttbFabClaseND_Internalname = "TBFABCLASEND_"+sGXsfl_78_fel_idx;
         edttbFabClaseNC_Internalname = "TBFABCLASENC_"+sGXsfl_78_fel_idx;
         cmbtbFabEstado_Internalname = "TBFABESTADO_"+sGXsfl_78_fel_idx;
      }

      /// <summary>
      /// Appends one grid row. The row counter goes up by one and becomes a four-digit, zero-padded
      /// suffix; for example, counter 6 becomes 7 and the suffix becomes "0007". The controls are
      /// then named for that suffix and the row is sent.
      /// </summary>
      protected void AddRow1A67( )
      {
         nGXsfl_78_idx = (int)(nGXsfl_78_idx+1);
         sGXsfl_78_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_78_idx), 4, 0), 4, "0");
         SubsflControlProps_7867( ) ;
         SendRow1A67( ) ;
      }

      /// <summary>
      /// Adds the current accounting row to the grid: its account, type, order, account name, cost
      /// centre, movement and class codes and state, the values read before (Z), the row's flags and
      /// its cells' enabled states, which the next post reads back by the row's suffix.
      /// </summary>
      protected void SendRow1A67( )
      {
         Gridmarcaexpo_tipoRow = GXWebRow.GetNew(context);
         subGridmarcaexpo_tipo_Backstyle = 1;
         // An empty grid class leaves Linesclass unchanged; a class of "Grid" gives "GridOdd".
         if ( StringUtil.StrCmp(subGridmarcaexpo_tipo_Class, "") != 0 )
         {
            subGridmarcaexpo_tipo_Linesclass = subGridmarcaexpo_tipo_Class+"Odd";
         }
         subGridmarcaexpo_tipo_Backcolor = (int)(0xFFFFFF);
         // Every cell gets this tag, which sets the row's hidden nIsMod_67_ field to 1 when the
         // cell changes. Update1A67 writes only rows whose flag is set in this way.
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_67_" + sGXsfl_78_idx + "',1);\" ";
         ROClassString = "Attribute";
         Gridmarcaexpo_tipoRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edttbFabCuenta_Internalname,StringUtil.RTrim( A767tbFabCuenta),(string)"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" ",(string)"'',false,''",(string)"",(string)"",(string)"",(string)"",(string)edttbFabCuenta_Jsonclick,(short)0,(string)"Attribute",(string)"",ROClassString,(string)"",(string)"",(short)-1,(int)edttbFabCuenta_Enabled,(short)0,(string)"text",(string)"",(short)80,(string)"px",(short)17,(string)"px",(short)8,(short)0,(short)0,(short)78,(short)1,(short)-1,(short)-1,(bool)true,(string)"",(string)"left",(bool)true,""});
         Gridmarcaexpo_tipoRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbTbFabTipo,(string)cmbTbFabTipo_Internalname,StringUtil.RTrim( A766TbFabTipo),(short)1,(string)cmbTbFabTipo_Jsonclick,(short)0,(string)"'',false,''",(string)"char",(string)"",(short)-1,cmbTbFabTipo.Enabled,(short)0,(short)0,(short)0,(string)"px",(short)0,(string)"px",(string)"",(string)"Attribute",(string)"",(string)"",(string)(TempTags+" onchange=\";gx.evt.onchange(this, event)\" "),(string)"",(bool)true,(short)1});
         // Numeric values are shown in the combos as one-digit text, so a tbFabClaseOrden of 2 is
         // sent as "2".
         Gridmarcaexpo_tipoRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbtbFabClaseOrden,(string)cmbtbFabClaseOrden_Internalname,StringUtil.Trim( StringUtil.Str( (decimal)(A795tbFabClaseOrden), 1, 0)),(short)1,(string)cmbtbFabClaseOrden_Jsonclick,(short)0,(string)"'',false,''",(string)"int",(string)"",(short)-1,cmbtbFabClaseOrden.Enabled,(short)0,(short)0,(short)0,(string)"px",(short)0,(string)"px",(string)"",(string)"Attribute",(string)"",(string)"",(string)(TempTags+" onchange=\";gx.evt.onchange(this, event)\" "),(string)"",(bool)true,(short)1});
         Gridmarcaexpo_tipoRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edttbFabCtaNombre_Internalname,StringUtil.RTrim( A768tbFabCtaNombre),(string)"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" ",(string)"'',false,''",(string)"",(string)"",(string)"",(string)"",(string)edttbFabCtaNombre_Jsonclick,(short)0,(string)"Attribute",(string)"",ROClassString,(string)"",(string)"",(short)-1,(int)edttbFabCtaNombre_Enabled,(short)0,(string)"text",(string)"",(short)300,(string)"px",(short)17,(string)"px",(short)40,(short)0,(short)0,(short)78,(short)1,(short)-1,(short)-1,(bool)true,(string)"",(string)"left",(bool)true,""});
         Gridmarcaexpo_tipoRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edttbFabCecos_Internalname,StringUtil.RTrim( A769tbFabCecos),(string)"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" ",(string)"'',false,''",(string)"",(string)"",(string)"",(string)"",(string)edttbFabCecos_Jsonclick,(short)0,(string)"Attribute",(string)"",ROClassString,(string)"",(string)"",(short)-1,(int)edttbFabCecos_Enabled,(short)0,(string)"text",(string)"",(short)80,(string)"px",(short)17,(string)"px",(short)8,(short)0,(short)0,(short)78,(short)1,(short)-1,(short)-1,(bool)true,(string)"",(string)"left",(bool)true,""});
         Gridmarcaexpo_tipoRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edttbFabMovFAC_Internalname,StringUtil.RTrim( A770tbFabMovFAC),(string)"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" ",(string)"'',false,''",(string)"",(string)"",(string)"",(string)"",(string)edttbFabMovFAC_Jsonclick,(short)0,(string)"Attribute",(string)"",ROClassString,(string)"",(string)"",(short)-1,(int)edttbFabMovFAC_Enabled,(short)0,(string)"text",(string)"",(short)30,(string)"px",(short)17,(string)"px",(short)3,(short)0,(short)0,(short)78,(short)1,(short)-1,(short)-1,(bool)true,(string)"",(string)"left",(bool)true,""});
         Gridmarcaexpo_tipoRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edttbFabMovND_Internalname,StringUtil.RTrim( A771tbFabMovND),(string)"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" ",(string)"'',false,''",(string)"",(string)"",(string)"",(string)"",(string)edttbFabMovND_Jsonclick,(short)0,(string)"Attribute",(string)"",ROClassString,(string)"",(string)"",(short)-1,(int)edttbFabMovND_Enabled,(short)0,(string)"text",(string)"",(short)30,(string)"px",(short)17,(string)"px",(short)3,(short)0,(short)0,(short)78,(short)1,(short)-1,(short)-1,(bool)true,(string)"",(string)"left",(bool)true,""});
         Gridmarcaexpo_tipoRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edttbFabMovNC_Internalname,StringUtil.RTrim( A772tbFabMovNC),(string)"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" ",(string)"'',false,''",(string)"",(string)"",(string)"",(string)"",(string)edttbFabMovNC_Jsonclick,(short)0,(string)"Attribute",(string)"",ROClassString,(string)"",(string)"",(short)-1,(int)edttbFabMovNC_Enabled,(short)0,(string)"text",(string)"",(short)30,(string)"px",(short)17,(string)"px",(short)3,(short)0,(short)0,(short)78,(short)1,(short)-1,(short)-1,(bool)true,(string)"",(string)"left",(bool)true,""});
         Gridmarcaexpo_tipoRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edttbFabClaseFAC_Internalname,StringUtil.RTrim( A773tbFabClaseFAC),(string)"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" ",(string)"'',false,''",(string)"",(string)"",(string)"",(string)"",(string)edttbFabClaseFAC_Jsonclick,(short)0,(string)"Attribute",(string)"",ROClassString,(string)"",(string)"",(short)-1,(int)edttbFabClaseFAC_Enabled,(short)0,(string)"text",(string)"",(short)60,(string)"px",(short)17,(string)"px",(short)6,(short)0,(short)0,(short)78,(short)1,(short)-1,(short)-1,(bool)true,(string)"",(string)"left",(bool)true,""});
         Gridmarcaexpo_tipoRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edttbFabClaseND_Internalname,StringUtil.RTrim( A774tbFabClaseND),(string)"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" ",(string)"'',false,''",(string)"",(string)"",(string)"",(string)"",(string)edttbFabClaseND_Jsonclick,(short)0,(string)"Attribute",(string)"",ROClassString,(string)"",(string)"",(short)-1,(int)edttbFabClaseND_Enabled,(short)0,(string)"text",(string)"",(short)60,(string)"px",(short)17,(string)"px",(short)6,(short)0,(short)0,(short)78,(short)1,(short)-1,(short)-1,(bool)true,(string)"",(string)"left",(bool)true,""});
         Gridmarcaexpo_tipoRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edttbFabClaseNC_Internalname,StringUtil.RTrim( A775tbFabClaseNC),(string)"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" ",(string)"'',false,''",(string)"",(string)"",(string)"",(string)"",(string)edttbFabClaseNC_Jsonclick,(short)0,(string)"Attribute",(string)"",ROClassString,(string)"",(string)"",(short)-1,(int)edttbFabClaseNC_Enabled,(short)0,(string)"text",(string)"",(short)60,(string)"px",(short)17,(string)"px",(short)6,(short)0,(short)0,(short)78,(short)1,(short)-1,(short)-1,(bool)true,(string)"",(string)"left",(bool)true,""});
         Gridmarcaexpo_tipoRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbtbFabEstado,(string)cmbtbFabEstado_Internalname,StringUtil.Trim( StringUtil.Str( (decimal)(A796tbFabEstado), 1, 0)),(short)1,(string)cmbtbFabEstado_Jsonclick,(short)0,(string)"'',false,''",(string)"int",(string)"",(short)-1,cmbtbFabEstado.Enabled,(short)0,(short)0,(short)0,(string)"px",(short)0,(string)"px",(string)"",(string)"Attribute",(string)"",(string)"",(string)(TempTags+" onchange=\";gx.evt.onchange(this, event)\" "),(string)"",(bool)true,(short)1});
         // The hidden fields written between ajax_sending_grid_row(row) and
         // ajax_sending_grid_row(null) belong to this row.
         context.httpAjaxContext.ajax_sending_grid_row(Gridmarcaexpo_tipoRow);
         send_integrity_lvl_hashes1A67( ) ;
         // Each Z value is written to a hidden field named Z plus the column name plus the suffix,
         // such as Z767tbFabCuenta_0007, keeping the values as read for the concurrency check on
         // the next post. Numeric Z values are formatted with one digit and "," as the decimal
         // separator.
         GXCCtl = "Z767tbFabCuenta_" + sGXsfl_78_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z767tbFabCuenta));
         GXCCtl = "Z796tbFabEstado_" + sGXsfl_78_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z796tbFabEstado), 1, 0, ",", "")));
         GXCCtl = "Z766TbFabTipo_" + sGXsfl_78_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z766TbFabTipo));
         GXCCtl = "Z795tbFabClaseOrden_" + sGXsfl_78_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z795tbFabClaseOrden), 1, 0, ",", "")));
         GXCCtl = "Z768tbFabCtaNombre_" + sGXsfl_78_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z768tbFabCtaNombre));
         GXCCtl = "Z769tbFabCecos_" + sGXsfl_78_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z769tbFabCecos));
         GXCCtl = "Z770tbFabMovFAC_" + sGXsfl_78_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z770tbFabMovFAC));
         GXCCtl = "Z771tbFabMovND_" + sGXsfl_78_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z771tbFabMovND));
         GXCCtl = "Z772tbFabMovNC_" + sGXsfl_78_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z772tbFabMovNC));
         GXCCtl = "Z773tbFabClaseFAC_" + sGXsfl_78_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z773tbFabClaseFAC));
         GXCCtl = "Z774tbFabClaseND_" + sGXsfl_78_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z774tbFabClaseND));
         GXCCtl = "Z775tbFabClaseNC_" + sGXsfl_78_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z775tbFabClaseNC));
         // The deleted, exists and modified flags are also kept per row; nIsMod_67 starts from the
         // server value, and the client raises it when a cell changes.
         GXCCtl = "nRcdDeleted_67_" + sGXsfl_78_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_67), 4, 0, ",", "")));
         GXCCtl = "nRcdExists_67_" + sGXsfl_78_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_67), 4, 0, ",", "")));
         GXCCtl = "nIsMod_67_" + sGXsfl_78_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_67), 4, 0, ",", "")));
         // Each cell's enabled state is written under its control name plus "Enabled", such as
         // TBFABCUENTA_0007Enabled, with value 0 after DisableAttributes1A67.
         GxWebStd.gx_hidden_field( context, "TBFABCUENTA_"+sGXsfl_78_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edttbFabCuenta_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "TBFABTIPO_"+sGXsfl_78_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbTbFabTipo.Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "TBFABCLASEORDEN_"+sGXsfl_78_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbtbFabClaseOrden.Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "TBFABCTANOMBRE_"+sGXsfl_78_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edttbFabCtaNombre_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "TBFABCECOS_"+sGXsfl_78_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edttbFabCecos_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "TBFABMOVFAC_"+sGXsfl_78_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edttbFabMovFAC_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "TBFABMOVND_"+sGXsfl_78_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edttbFabMovND_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "TBFABMOVNC_"+sGXsfl_78_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edttbFabMovNC_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "TBFABCLASEFAC_"+sGXsfl_78_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edttbFabClaseFAC_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "TBFABCLASEND_"+sGXsfl_78_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edttbFabClaseND_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "TBFABCLASENC_"+sGXsfl_78_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edttbFabClaseNC_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "TBFABESTADO_"+sGXsfl_78_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbtbFabEstado.Enabled), 5, 0, ".", "")));
         context.httpAjaxContext.ajax_sending_grid_row(null);
         // The row joins the grid container only after all of its hidden fields have been written.
         Gridmarcaexpo_tipoContainer.AddRow(Gridmarcaexpo_tipoRow);
      }
   }
}
