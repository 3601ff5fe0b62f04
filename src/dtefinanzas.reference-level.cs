/*
 * Loads, checks and writes rows of DTESiiReferencia, keyed by country, DTE type, folio, referenced
 * document type and referenced folio, through numbered cursors on pr_default. Each step reports
 * failure by setting the shared AnyError flag and adding a message, and later steps run only while
 * AnyError is zero. The A fields hold working values and the Z fields hold the key snapshot taken
 * when a row is read. Gx_mode holds the current mode, and several methods switch it for a while
 * and then restore it. The code also walks every reference of one document and builds per-row
 * control names for the item grid.
 */
namespace GeneXus.Programs {
   using System;
   using System.Web.UI;
   using System.Web.UI.WebControls;
   using System.Web.UI.HtmlControls;
   using GeneXus.Application;
   using GeneXus.Http;
   using GeneXus.Utils;
   using GeneXus.Data.NTier;
   public partial class dtefinanzas : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Reads one reference by its full five-part key with cursor 1, fills the A fields and their
      /// n null flags, and sets RcdFound25 to 1 or 0. Update1525 calls it after a successful write
      /// to reload the row.
      /// </summary>
      protected void getByPrimaryKey1525( )
      {
         /* Using cursor T00153 */
         pr_default.execute(1, new Object[] {A1tbCountry, A14TipoDTE, A15Folio, A61TpoDocRef, A62FolioRef});
         // A status of 101 is treated as no row, so any other status counts as a hit.
         if ( (pr_default.getStatus(1) != 101) )
         {
            ZM1525( 62) ;
            RcdFound25 = 1 ;
            InitializeNonKey1525( ) ;
            A61TpoDocRef = T00153_A61TpoDocRef[0] ;
            A62FolioRef = T00153_A62FolioRef[0] ;
            A63FchRef = T00153_A63FchRef[0] ;
            n63FchRef = T00153_n63FchRef[0] ;
            A64CodRef = T00153_A64CodRef[0] ;
            n64CodRef = T00153_n64CodRef[0] ;
            A65RazonRef = T00153_A65RazonRef[0] ;
            n65RazonRef = T00153_n65RazonRef[0] ;
            // The key snapshot in the Z fields is what later calls compare against.
            Z1tbCountry = A1tbCountry;
            Z14TipoDTE = A14TipoDTE;
            Z15Folio = A15Folio;
            Z61TpoDocRef = A61TpoDocRef;
            Z62FolioRef = A62FolioRef;
            // Load1525 runs under DSP mode, and the caller's mode is restored afterwards.
            // AssignAttri sends each mode change to the page.
            sMode25 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            Load1525( ) ;
            Gx_mode = sMode25;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            // When nothing is found, the non-key fields are reset and standaloneModal1525 runs
            // under DSP mode in place of Load1525.
            RcdFound25 = 0 ;
            InitializeNonKey1525( ) ;
            sMode25 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            standaloneModal1525( ) ;
            Gx_mode = sMode25;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         // In display and delete modes the reference's fields are locked, whether or not a row was
         // found.
         if ( IsDsp() || IsDlt() )
         {
            DisableAttributes1525( ) ;
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Rereads the stored row with cursor 0 and compares it with the Z values, so that a write
      /// fails if another session changed or removed the row. On insert it does nothing, because
      /// there is no stored row to compare against. Cursor 0 stays open here and is closed by
      /// EndLevel1525.
      /// </summary>
      protected void CheckOptimisticConcurrency1525( )
      {
         if ( ! ( IsIns( ) ) )
         {
            /* Using cursor T00152 */
            pr_default.execute(0, new Object[] {A1tbCountry, A14TipoDTE, A15Folio, A61TpoDocRef, A62FolioRef});
            // A status of 103 is reported as a locked record and stops the check.
            if ( (pr_default.getStatus(0) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"DTESiiReferencia"}), "RecordIsLocked", 1, "");
               AnyError = 1;
               return  ;
            }
            // A missing row (status 101) is also reported as changed. Dates are compared after
            // ResetTime, so values that differ only in time of day count as equal.
            if ( (pr_default.getStatus(0) == 101) || ( DateTimeUtil.ResetTime ( Z63FchRef ) != DateTimeUtil.ResetTime ( T00152_A63FchRef[0] ) ) || ( Z64CodRef != T00152_A64CodRef[0] ) || ( StringUtil.StrCmp(Z65RazonRef, T00152_A65RazonRef[0]) != 0 ) )
            {
               // Each field that differs is logged with its old and current value before the
               // single changed-record message is added.
               if ( DateTimeUtil.ResetTime ( Z63FchRef ) != DateTimeUtil.ResetTime ( T00152_A63FchRef[0] ) )
               {
                  GXUtil.WriteLog("dtefinanzas:[seudo value changed for attri]"+"FchRef");
                  GXUtil.WriteLogRaw("Old: ",Z63FchRef);
                  GXUtil.WriteLogRaw("Current: ",T00152_A63FchRef[0]);
               }
               if ( Z64CodRef != T00152_A64CodRef[0] )
               {
                  GXUtil.WriteLog("dtefinanzas:[seudo value changed for attri]"+"CodRef");
                  GXUtil.WriteLogRaw("Old: ",Z64CodRef);
                  GXUtil.WriteLogRaw("Current: ",T00152_A64CodRef[0]);
               }
               if ( StringUtil.StrCmp(Z65RazonRef, T00152_A65RazonRef[0]) != 0 )
               {
                  GXUtil.WriteLog("dtefinanzas:[seudo value changed for attri]"+"RazonRef");
                  GXUtil.WriteLogRaw("Old: ",Z65RazonRef);
                  GXUtil.WriteLogRaw("Current: ",T00152_A65RazonRef[0]);
               }
               GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"DTESiiReferencia"}), "RecordWasChanged", 1, "");
               AnyError = 1;
               return  ;
            }
         }
      }

      /// <summary>
      /// Runs validation, the extended-table checks, the concurrency check and the hooks in order,
      /// then inserts with cursor 29. Any step that sets AnyError skips the steps after it.
      /// </summary>
      protected void Insert1525( )
      {
         BeforeValidate1525( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable1525( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM1525( 0) ;
            CheckOptimisticConcurrency1525( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm1525( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert1525( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T00154 */
                     pr_default.execute(29, new Object[] {A14TipoDTE, A15Folio, A61TpoDocRef, A62FolioRef, n63FchRef, A63FchRef, n64CodRef, A64CodRef, n65RazonRef, A65RazonRef, A1tbCountry});
                     pr_default.close(29);
                     // The cache is marked updated right after the statement runs, before its
                     // status is checked.
                     dsDefault.SmartCacheProvider.SetUpdated("DTESiiReferencia");
                     // A status of 1 after the insert is reported as a duplicate primary key.
                     if ( (pr_default.getStatus(29) == 1) )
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
               // When the concurrency check fails, the row is loaded again so that its current
               // values are shown.
               Load1525( ) ;
            }
            EndLevel1525( ) ;
         }
         CloseExtendedTableCursors1525( ) ;
      }

      /// <summary>
      /// Writes with cursor 30 only when nIsMod_25 or nIsDirty_25 is set. Otherwise it only
      /// validates and closes the extended-table cursors.
      /// </summary>
      protected void Update1525( )
      {
         BeforeValidate1525( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable1525( ) ;
         }
         if ( ( nIsMod_25 != 0 ) || ( nIsDirty_25 != 0 ) )
         {
            if ( AnyError == 0 )
            {
               CheckOptimisticConcurrency1525( ) ;
               if ( AnyError == 0 )
               {
                  AfterConfirm1525( ) ;
                  if ( AnyError == 0 )
                  {
                     BeforeUpdate1525( ) ;
                     if ( AnyError == 0 )
                     {
                        /* Using cursor T00155 */
                        pr_default.execute(30, new Object[] {n63FchRef, A63FchRef, n64CodRef, A64CodRef, n65RazonRef, A65RazonRef, A1tbCountry, A14TipoDTE, A15Folio, A61TpoDocRef, A62FolioRef});
                        pr_default.close(30);
                        dsDefault.SmartCacheProvider.SetUpdated("DTESiiReferencia");
                        // A lock status sets AnyError, so the branch below also adds the
                        // unexpected-error message.
                        if ( (pr_default.getStatus(30) == 103) )
                        {
                           GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"DTESiiReferencia"}), "RecordIsLocked", 1, "");
                           AnyError = 1;
                        }
                        DeferredUpdate1525( ) ;
                        if ( AnyError == 0 )
                        {
                           if ( AnyError == 0 )
                           {
                              getByPrimaryKey1525( ) ;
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
               EndLevel1525( ) ;
            }
         }
         CloseExtendedTableCursors1525( ) ;
      }

      protected void DeferredUpdate1525( )
      {
      }

      /// <summary>
      /// Deletes the row with cursor 31 under DLT mode. Unlike insert and update, it does not run
      /// CheckExtendedTable1525.
      /// </summary>
      protected void Delete1525( )
      {
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         BeforeValidate1525( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency1525( ) ;
         }
         if ( AnyError == 0 )
         {
            OnDeleteControls1525( ) ;
            AfterConfirm1525( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete1525( ) ;
               if ( AnyError == 0 )
               {
                  /* Using cursor T00156 */
                  pr_default.execute(31, new Object[] {A1tbCountry, A14TipoDTE, A15Folio, A61TpoDocRef, A62FolioRef});
                  pr_default.close(31);
                  dsDefault.SmartCacheProvider.SetUpdated("DTESiiReferencia");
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
         // EndLevel1525 runs with DLT mode, so its IsIns check is false and it closes cursor 0,
         // which the concurrency check opened. The mode held before that call is then restored.
         sMode25 = Gx_mode;
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         EndLevel1525( ) ;
         Gx_mode = sMode25;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

      protected void OnDeleteControls1525( )
      {
         standaloneModal1525( ) ;
      }

      /// <summary>
      /// Closes cursor 0 only when the mode is not insert, which matches when
      /// CheckOptimisticConcurrency1525 opens it.
      /// </summary>
      protected void EndLevel1525( )
      {
         if ( ! ( IsIns( ) ) )
         {
            pr_default.close(0);
         }
         // On error, context.wjLoc and context.nUserReturn are cleared.
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens cursor 32 for every reference of the document given by country, type and folio, and
      /// loads only the two reference key fields. Callers should follow ScanStart1525 with
      /// ScanNext1525 while RcdFound25 is 1, and finish with ScanEnd1525 to close the cursor.
      /// </summary>
      public void ScanStart1525( )
      {
         /* Using cursor T001538 */
         pr_default.execute(32, new Object[] {A1tbCountry, A14TipoDTE, A15Folio});
         RcdFound25 = 0;
         if ( (pr_default.getStatus(32) != 101) )
         {
            RcdFound25 = 1;
            A61TpoDocRef = T001538_A61TpoDocRef[0] ;
            A62FolioRef = T001538_A62FolioRef[0] ;
         }
      }

      protected void ScanNext1525( )
      {
         pr_default.readNext(32);
         // RcdFound25 is reset before each read, so it drops to 0 once the cursor is past its last
         // row.
         RcdFound25 = 0;
         if ( (pr_default.getStatus(32) != 101) )
         {
            RcdFound25 = 1;
            A61TpoDocRef = T001538_A61TpoDocRef[0] ;
            A62FolioRef = T001538_A62FolioRef[0] ;
         }
      }

      protected void ScanEnd1525( )
      {
         pr_default.close(32);
      }

      protected void AfterConfirm1525( )
      {
      }

      protected void BeforeInsert1525( )
      {
      }

      protected void BeforeUpdate1525( )
      {
      }

      protected void BeforeDelete1525( )
      {
      }

      protected void BeforeComplete1525( )
      {
      }

      protected void BeforeValidate1525( )
      {
      }

      /// <summary>
      /// Sets the enabled flag of the five reference fields to 0. For the code field, the combo box
      /// itself is disabled.
      /// </summary>
      protected void DisableAttributes1525( )
      {
         edtTpoDocRef_Enabled = 0;
         edtFolioRef_Enabled = 0;
         edtFchRef_Enabled = 0;
         cmbCodRef.Enabled = 0;
         edtRazonRef_Enabled = 0;
      }

      protected void send_integrity_lvl_hashes1525( )
      {
      }

      protected void send_integrity_lvl_hashes155( )
      {
      }

      /// <summary>
      /// Gives each item-grid control a row-specific name by adding the four-digit row index
      /// sGXsfl_169_idx, so index 0007 yields NMBORDEN_0007.
      /// </summary>
      protected void SubsflControlProps_16968( )
      {
         edtNmbOrden_Internalname = "NMBORDEN_"+sGXsfl_169_idx;
         edtNmbItem_Internalname = "NMBITEM_"+sGXsfl_169_idx;
         edtDscItem_Internalname = "DSCITEM_"+sGXsfl_169_idx;
         edtDscItemAdic_Internalname = "DSCITEMADIC_"+sGXsfl_169_idx;
         edtQtyItem_Internalname = "QTYITEM_"+sGXsfl_169_idx;
         edtPrcItem_Internalname = "PRCITEM_"+sGXsfl_169_idx;
         edtMontoItem_Internalname = "MONTOITEM_"+sGXsfl_169_idx;
      }

      /// <summary>
      /// Does the same naming as SubsflControlProps_16968, but from sGXsfl_169_fel_idx instead of
      /// the main row index.
      /// </summary>
      protected void SubsflControlProps_fel_16968( )
      {
         edtNmbOrden_Internalname = "NMBORDEN_"+sGXsfl_169_fel_idx;
         edtNmbItem_Internalname = "NMBITEM_"+sGXsfl_169_fel_idx;
         edtDscItem_Internalname = "DSCITEM_"+sGXsfl_169_fel_idx;
         edtDscItemAdic_Internalname = "DSCITEMADIC_"+sGXsfl_169_fel_idx;
         edtQtyItem_Internalname = "QTYITEM_"+sGXsfl_169_fel_idx;
         edtPrcItem_Internalname = "PRCITEM_"+sGXsfl_169_fel_idx;
         edtMontoItem_Internalname = "MONTOITEM_"+sGXsfl_169_fel_idx;
      }

      /// <summary>
      /// Moves to the next grid row, names its controls and sends it. The order matters, because
      /// SendRow1568 follows the names just set.
      /// </summary>
      protected void AddRow1568( )
      {
         nGXsfl_169_idx = (int)(nGXsfl_169_idx+1);
         // The number is trimmed and left-padded to four digits with zeros, so an index of 12
         // becomes 0012.
         sGXsfl_169_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_169_idx), 4, 0), 4, "0");
         SubsflControlProps_16968( ) ;
         SendRow1568( ) ;
      }
   }

}
