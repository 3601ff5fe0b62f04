/*
 * Saves a two-level record: a parent level keyed by A1tbCountry and A76TipoAccCod, and a nested
 * grid (76) of child rows that add A197TipoAccObjCod to that key. ProcessLevel0B31 saves Gx_mode
 * and hands off to ProcessNestedLevel0B32. That method walks the posted grid rows and, for each
 * row, chooses insert, update or delete from the row's flags. Each of those paths runs validation,
 * the optimistic-concurrency check, empty rule hooks and one cursor statement, with every step
 * gated on the shared AnyError flag. EndLevel0B31 then commits or rolls back the data stores. The
 * Z-prefixed fields hold the values last read, and CheckOptimisticConcurrency0B32 compares them
 * with the database to detect concurrent changes.
 */
using System;
using System.Web.UI;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
   public partial class erptipoacceso : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Processes every posted grid row. Rows that persist or are modified go through the insert,
      /// update or delete paths, and every row's values are written back to the post data.
      /// </summary>
      protected void ProcessNestedLevel0B32( )
      {
         nGXsfl_76_idx = 0;
         while ( nGXsfl_76_idx < nRC_GXsfl_76 )
         {
            ReadRow0B32( ) ;
            // Rows that neither exist nor were modified are never persisted, but their values are
            // still echoed back below.
            if ( ( nRcdExists_32 != 0 ) || ( nIsMod_32 != 0 ) )
            {
               standaloneNotModal0B32( ) ;
               GetKey0B32( ) ;
               // Decision by flags. An unsaved row not marked deleted (exists=0, deleted=0)
               // becomes an insert. If the row is found in the database, it is deleted when marked
               // deleted, otherwise updated. A row marked deleted that was never saved (exists=0,
               // deleted=1) reaches the not-found branch and is silently dropped.
               if ( ( nRcdExists_32 == 0 ) && ( nRcdDeleted_32 == 0 ) )
               {
                  Gx_mode = "INS";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  Insert0B32( ) ;
               }
               else
               {
                  if ( RcdFound32 != 0 )
                  {
                     if ( ( nRcdDeleted_32 != 0 ) && ( nRcdExists_32 != 0 ) )
                     {
                        Gx_mode = "DLT";
                        AssignAttri("", false, "Gx_mode", Gx_mode);
                        Delete0B32( ) ;
                     }
                     else
                     {
                        if ( nRcdExists_32 != 0 )
                        {
                           Gx_mode = "UPD";
                           AssignAttri("", false, "Gx_mode", Gx_mode);
                           Update0B32( ) ;
                        }
                     }
                  }
                  else
                  {
                     // The row is expected in the database but is no longer there and was not
                     // deleted here. An error is attached to that row's code control and focus
                     // moves to it.
                     if ( nRcdDeleted_32 == 0 )
                     {
                        GXCCtl = "TIPOACCOBJCOD_" + sGXsfl_76_idx;
                        GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, GXCCtl);
                        AnyError = 1;
                        GX_FocusControl = edtTipoAccObjCod_Internalname;
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
            // Current values, old Z values and the three row flags are posted back under
            // row-suffixed names, so the next post can rebuild each row's state. Ord is formatted
            // to 2 digits, Est to 1, and the flags to 4.
            ChangePostValue( edtTipoAccObjCod_Internalname, StringUtil.RTrim( A197TipoAccObjCod)) ;
            ChangePostValue( edtTipoAccObjNom_Internalname, StringUtil.RTrim( A201TipoAccObjNom)) ;
            ChangePostValue( edtTipoAccObjOrd_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A202TipoAccObjOrd), 2, 0, ",", ""))) ;
            ChangePostValue( cmbTipoAccObjEst_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A203TipoAccObjEst), 1, 0, ".", ""))) ;
            ChangePostValue( "ZT_Z197TipoAccObjCod_"+sGXsfl_76_idx, StringUtil.RTrim( Z197TipoAccObjCod)) ;
            ChangePostValue( "ZT_Z201TipoAccObjNom_"+sGXsfl_76_idx, StringUtil.RTrim( Z201TipoAccObjNom)) ;
            ChangePostValue( "ZT_Z203TipoAccObjEst_"+sGXsfl_76_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z203TipoAccObjEst), 1, 0, ",", ""))) ;
            ChangePostValue( "ZT_Z202TipoAccObjOrd_"+sGXsfl_76_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z202TipoAccObjOrd), 2, 0, ",", ""))) ;
            ChangePostValue( "nRcdDeleted_32_" + sGXsfl_76_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_32), 4, 0, ",", ""))) ;
            ChangePostValue( "nRcdExists_32_" + sGXsfl_76_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_32), 4, 0, ",", ""))) ;
            ChangePostValue( "nIsMod_32_" + sGXsfl_76_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_32), 4, 0, ",", ""))) ;
            // Enabled states are re-posted only for modified rows.
            if ( nIsMod_32 != 0 )
            {
               ChangePostValue( "TIPOACCOBJCOD_"+sGXsfl_76_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtTipoAccObjCod_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "TIPOACCOBJNOM_"+sGXsfl_76_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtTipoAccObjNom_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "TIPOACCOBJORD_"+sGXsfl_76_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtTipoAccObjOrd_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "TIPOACCOBJEST_"+sGXsfl_76_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbTipoAccObjEst.Enabled), 5, 0, ".", ""))) ;
            }
         }
         // The row flags are cleared after the loop so the last row's state does not carry into
         // later processing.
         InitAll0B32( ) ;
         if ( AnyError != 0 )
         {
         }
         nRcdExists_32 = 0;
         nIsMod_32 = 0;
         nRcdDeleted_32 = 0;
      }

      /// <summary>
      /// Child inserts, updates and deletes overwrite Gx_mode. The parent mode is therefore saved
      /// first and restored after the grid is processed.
      /// </summary>
      protected void ProcessLevel0B31( )
      {
         /* Save parent mode. */
         sMode31 = Gx_mode;
         ProcessNestedLevel0B32( ) ;
         if ( AnyError != 0 )
         {
         }
         /* Restore parent mode. */
         Gx_mode = sMode31;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

      /// <summary>
      /// Finishes the parent level. It commits the data stores when no error occurred and rolls
      /// back otherwise. Cursors 3, 1 and 0 are closed on either path, and cursor 2 is closed only
      /// outside insert mode.
      /// </summary>
      protected void EndLevel0B31( )
      {
         if ( ! IsIns( ) )
         {
            pr_default.close(2);
         }
         if ( AnyError == 0 )
         {
            BeforeComplete0B31( ) ;
         }
         if ( AnyError == 0 )
         {
            pr_default.close(3);
            pr_default.close(1);
            pr_default.close(0);
            // ConfirmValues0B0 runs only if the commit itself left AnyError at 0. trnEnded is set
            // whenever the commit branch is taken.
            context.CommitDataStores("erptipoacceso",pr_default);
            if ( AnyError == 0 )
            {
               ConfirmValues0B0( ) ;
            }
            trnEnded = 1;
         }
         else
         {
            pr_default.close(3);
            pr_default.close(1);
            pr_default.close(0);
            context.RollbackDataStores("erptipoacceso",pr_default);
         }
         IsModified = 0;
         // When the save failed, any location or return flag set during processing is discarded.
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens cursor 12 filtered by country. A status other than 101 means a row came back, which
      /// sets RcdFound31 and loads its A76TipoAccCod. Callers advance with ScanNext0B31 while
      /// RcdFound31 is 1 and must call ScanEnd0B31 to close the cursor.
      /// </summary>
      public void ScanStart0B31( )
      {
         /* Scan By routine */
         /* Using cursor T000B14 */
         pr_default.execute(12, new Object[] {A1tbCountry});
         RcdFound31 = 0;
         if ( (pr_default.getStatus(12) != 101) )
         {
            RcdFound31 = 1;
            A76TipoAccCod = T000B14_A76TipoAccCod[0];
            AssignAttri("", false, "A76TipoAccCod", A76TipoAccCod);
         }
      }

      /// <summary>
      /// Reads the next row from cursor 12. RcdFound31 returns to 0 at the end of the rows.
      /// </summary>
      protected void ScanNext0B31( )
      {
         /* Scan next routine */
         pr_default.readNext(12);
         RcdFound31 = 0;
         if ( (pr_default.getStatus(12) != 101) )
         {
            RcdFound31 = 1;
            A76TipoAccCod = T000B14_A76TipoAccCod[0];
            AssignAttri("", false, "A76TipoAccCod", A76TipoAccCod);
         }
      }

      protected void ScanEnd0B31( )
      {
         pr_default.close(12);
      }

      /// <summary>
      /// Parent-level rule hooks with no body. Of these, only BeforeComplete0B31 is called in this
      /// code, from EndLevel0B31 just before commit.
      /// </summary>
      protected void AfterConfirm0B31( )
      {
         /* After Confirm Rules */
      }

      protected void BeforeInsert0B31( )
      {
         /* Before Insert Rules */
      }

      protected void BeforeUpdate0B31( )
      {
         /* Before Update Rules */
      }

      protected void BeforeDelete0B31( )
      {
         /* Before Delete Rules */
      }

      protected void BeforeComplete0B31( )
      {
         /* Before Complete Rules */
      }

      protected void BeforeValidate0B31( )
      {
         /* Before Validate Rules */
      }

      /// <summary>
      /// Each parent field is disabled both in its Enabled field and on the client through
      /// AssignProp.
      /// </summary>
      protected void DisableAttributes0B31( )
      {
         edtTipoAccCod_Enabled = 0;
         AssignProp("", false, edtTipoAccCod_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtTipoAccCod_Enabled), 5, 0), true);
         edtTipoAccNom_Enabled = 0;
         AssignProp("", false, edtTipoAccNom_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtTipoAccNom_Enabled), 5, 0), true);
         cmbTipoAccEst.Enabled = 0;
         AssignProp("", false, cmbTipoAccEst_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbTipoAccEst.Enabled), 5, 0), true);
         edtTipoAccUni_Enabled = 0;
         AssignProp("", false, edtTipoAccUni_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtTipoAccUni_Enabled), 5, 0), true);
      }

      /// <summary>
      /// Fills the old-value Z fields. With JID 8 or 0 outside insert mode, the values come from
      /// the T000B3 buffer just read by getByPrimaryKey0B32. In insert mode they are copied from
      /// the current values. With JID -8 every Z field, keys included, is copied from the current A
      /// values after Load0B32 reads a row.
      /// </summary>
      protected void ZM0B32( short GX_JID )
      {
         if ( ( GX_JID == 8 ) || ( GX_JID == 0 ) )
         {
            if ( ! IsIns( ) )
            {
               Z201TipoAccObjNom = T000B3_A201TipoAccObjNom[0];
               Z203TipoAccObjEst = T000B3_A203TipoAccObjEst[0];
               Z202TipoAccObjOrd = T000B3_A202TipoAccObjOrd[0];
            }
            else
            {
               Z201TipoAccObjNom = A201TipoAccObjNom;
               Z203TipoAccObjEst = A203TipoAccObjEst;
               Z202TipoAccObjOrd = A202TipoAccObjOrd;
            }
         }
         if ( GX_JID == -8 )
         {
            Z1tbCountry = A1tbCountry;
            Z76TipoAccCod = A76TipoAccCod;
            Z197TipoAccObjCod = A197TipoAccObjCod;
            Z201TipoAccObjNom = A201TipoAccObjNom;
            Z203TipoAccObjEst = A203TipoAccObjEst;
            Z202TipoAccObjOrd = A202TipoAccObjOrd;
         }
      }

      protected void standaloneNotModal0B32( )
      {
      }

      /// <summary>
      /// The object code is part of the key, so it is editable only in insert mode. Example:
      /// Gx_mode "UPD" or "DSP" gives Enabled 0.
      /// </summary>
      protected void standaloneModal0B32( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
         {
            edtTipoAccObjCod_Enabled = 0;
         }
         else
         {
            edtTipoAccObjCod_Enabled = 1;
         }
      }

      /// <summary>
      /// Reads the non-key values and their null flags through cursor 13 by full key, then syncs
      /// the Z fields through ZM0B32(-8). RcdFound32 is set only when a row is returned and is left
      /// unchanged otherwise.
      /// </summary>
      protected void Load0B32( )
      {
         /* Using cursor T000B15 */
         pr_default.execute(13, new Object[] {A1tbCountry, A76TipoAccCod, A197TipoAccObjCod});
         if ( (pr_default.getStatus(13) != 101) )
         {
            RcdFound32 = 1;
            A201TipoAccObjNom = T000B15_A201TipoAccObjNom[0];
            n201TipoAccObjNom = T000B15_n201TipoAccObjNom[0];
            A203TipoAccObjEst = T000B15_A203TipoAccObjEst[0];
            n203TipoAccObjEst = T000B15_n203TipoAccObjEst[0];
            A202TipoAccObjOrd = T000B15_A202TipoAccObjOrd[0];
            n202TipoAccObjOrd = T000B15_n202TipoAccObjOrd[0];
            ZM0B32( -8) ;
         }
         pr_default.close(13);
         OnLoadActions0B32( ) ;
      }

      protected void OnLoadActions0B32( )
      {
      }

      /// <summary>
      /// Clears the dirty flag, sets Gx_BScreen to 1 and re-applies the mode-dependent enable state
      /// of the code field.
      /// </summary>
      protected void CheckExtendedTable0B32( )
      {
         nIsDirty_32 = 0;
         Gx_BScreen = 1;
         AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         standaloneModal0B32( ) ;
      }

      protected void CloseExtendedTableCursors0B32( )
      {
      }

      protected void enableDisable0B32( )
      {
      }

      /// <summary>
      /// Existence test on cursor 14 by full key. ProcessNestedLevel0B32 uses the resulting
      /// RcdFound32 to choose the row's path.
      /// </summary>
      protected void GetKey0B32( )
      {
         pr_default.execute(14, new Object[] {A1tbCountry, A76TipoAccCod, A197TipoAccObjCod});
         if ( (pr_default.getStatus(14) != 101) )
         {
            RcdFound32 = 1;
         }
         else
         {
            RcdFound32 = 0;
         }
         pr_default.close(14);
      }

      /// <summary>
      /// Reads the full row through cursor 1. A hit also requires the returned country to equal
      /// A1tbCountry. On a hit, ZM0B32(8) captures old values and Load0B32 runs with Gx_mode
      /// temporarily set to DSP. On a miss, non-key values are cleared and the code field's enable
      /// state is computed as in DSP mode. Gx_mode is restored in both cases.
      /// </summary>
      protected void getByPrimaryKey0B32( )
      {
         /* Using cursor T000B3 */
         pr_default.execute(1, new Object[] {A1tbCountry, A76TipoAccCod, A197TipoAccObjCod});
         if ( (pr_default.getStatus(1) != 101) && ( StringUtil.StrCmp(T000B3_A1tbCountry[0], A1tbCountry) == 0 ) )
         {
            ZM0B32( 8) ;
            RcdFound32 = 1;
            InitializeNonKey0B32( ) ;
            A197TipoAccObjCod = T000B3_A197TipoAccObjCod[0];
            A201TipoAccObjNom = T000B3_A201TipoAccObjNom[0];
            n201TipoAccObjNom = T000B3_n201TipoAccObjNom[0];
            A203TipoAccObjEst = T000B3_A203TipoAccObjEst[0];
            n203TipoAccObjEst = T000B3_n203TipoAccObjEst[0];
            A202TipoAccObjOrd = T000B3_A202TipoAccObjOrd[0];
            n202TipoAccObjOrd = T000B3_n202TipoAccObjOrd[0];
            Z1tbCountry = A1tbCountry;
            Z76TipoAccCod = A76TipoAccCod;
            Z197TipoAccObjCod = A197TipoAccObjCod;
            sMode32 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            Load0B32( ) ;
            Gx_mode = sMode32;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            RcdFound32 = 0;
            InitializeNonKey0B32( ) ;
            sMode32 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            standaloneModal0B32( ) ;
            Gx_mode = sMode32;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         // In display or delete mode every child field ends up disabled.
         if ( IsDsp() || IsDlt() )
         {
            DisableAttributes0B32( ) ;
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Applies outside insert mode only. Cursor 0 re-reads the row. Status 103 reports a lock. A
      /// missing row (101), or any difference in Nom, Est or Ord from the Z values, reports that
      /// the record was changed. Example: Z202TipoAccObjOrd 3 against a stored 4 logs old 3 and
      /// current 4 and sets AnyError. Cursor 0 stays open here and is closed by EndLevel0B32.
      /// </summary>
      protected void CheckOptimisticConcurrency0B32( )
      {
         if ( ! IsIns( ) )
         {
            /* Using cursor T000B2 */
            pr_default.execute(0, new Object[] {A1tbCountry, A76TipoAccCod, A197TipoAccObjCod});
            if ( (pr_default.getStatus(0) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", "ERPTipoAccesoObjetos"), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else if ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(Z201TipoAccObjNom, T000B2_A201TipoAccObjNom[0]) != 0 ) || ( Z203TipoAccObjEst != T000B2_A203TipoAccObjEst[0] ) || ( Z202TipoAccObjOrd != T000B2_A202TipoAccObjOrd[0] ) )
            {
               if ( StringUtil.StrCmp(Z201TipoAccObjNom, T000B2_A201TipoAccObjNom[0]) != 0 )
               {
                  GXUtil.WriteLog("erptipoacceso:[seudo value changed for attri]TipoAccObjNom");
                  GXUtil.WriteLogRaw("Old: ",Z201TipoAccObjNom);
                  GXUtil.WriteLogRaw("Current: ",T000B2_A201TipoAccObjNom[0]);
               }
               if ( Z203TipoAccObjEst != T000B2_A203TipoAccObjEst[0] )
               {
                  GXUtil.WriteLog("erptipoacceso:[seudo value changed for attri]TipoAccObjEst");
                  GXUtil.WriteLogRaw("Old: ",Z203TipoAccObjEst);
                  GXUtil.WriteLogRaw("Current: ",T000B2_A203TipoAccObjEst[0]);
               }
               if ( Z202TipoAccObjOrd != T000B2_A202TipoAccObjOrd[0] )
               {
                  GXUtil.WriteLog("erptipoacceso:[seudo value changed for attri]TipoAccObjOrd");
                  GXUtil.WriteLogRaw("Old: ",Z202TipoAccObjOrd);
                  GXUtil.WriteLogRaw("Current: ",T000B2_A202TipoAccObjOrd[0]);
               }
               GX_msglist.addItem(context.GetMessage( "GXM_waschg", "ERPTipoAccesoObjetos"), "RecordWasChanged", 1, "");
               AnyError = 1;
            }
         }
      }

      /// <summary>
      /// Insert pipeline. Each step runs only while AnyError is 0. ZM0B32(0) in insert mode copies
      /// the current values into Z.
      /// </summary>
      protected void Insert0B32( )
      {
         BeforeValidate0B32( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0B32( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM0B32( 0) ;
            CheckOptimisticConcurrency0B32( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm0B32( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert0B32( ) ;
                  if ( AnyError == 0 )
                  {
                     // Cursor 15 receives the key first, then each non-key value preceded by its
                     // null flag. A status of 1 is reported as a duplicate primary key. SetUpdated
                     // marks the table as changed for the smart cache.
                     pr_default.execute(15, new Object[] {A1tbCountry, A76TipoAccCod, A197TipoAccObjCod, n201TipoAccObjNom, A201TipoAccObjNom, n203TipoAccObjEst, A203TipoAccObjEst, n202TipoAccObjOrd, A202TipoAccObjOrd});
                     pr_default.close(15);
                     dsDefault.SmartCacheProvider.SetUpdated("ERPTipoAccesoObjetos");
                     if ( (pr_default.getStatus(15) == 1) )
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
               // When the check reports an error, the stored values are reloaded into the row.
               Load0B32( ) ;
            }
            EndLevel0B32( ) ;
         }
         CloseExtendedTableCursors0B32( ) ;
      }

      /// <summary>
      /// Update pipeline. The write happens only when the row is flagged modified or dirty, so an
      /// unchanged posted row causes no database work.
      /// </summary>
      protected void Update0B32( )
      {
         BeforeValidate0B32( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0B32( ) ;
         }
         if ( ( nIsMod_32 != 0 ) || ( nIsDirty_32 != 0 ) )
         {
            if ( AnyError == 0 )
            {
               CheckOptimisticConcurrency0B32( ) ;
               if ( AnyError == 0 )
               {
                  AfterConfirm0B32( ) ;
                  if ( AnyError == 0 )
                  {
                     BeforeUpdate0B32( ) ;
                     if ( AnyError == 0 )
                     {
                        // Cursor 16 takes the values first and the key last. Status 103 is
                        // reported as a lock. After a successful update, getByPrimaryKey0B32
                        // re-reads the row, refreshing both the current values and the Z values
                        // used by later concurrency checks.
                        pr_default.execute(16, new Object[] {n201TipoAccObjNom, A201TipoAccObjNom, n203TipoAccObjEst, A203TipoAccObjEst, n202TipoAccObjOrd, A202TipoAccObjOrd, A1tbCountry, A76TipoAccCod, A197TipoAccObjCod});
                        pr_default.close(16);
                        dsDefault.SmartCacheProvider.SetUpdated("ERPTipoAccesoObjetos");
                        if ( (pr_default.getStatus(16) == 103) )
                        {
                           GX_msglist.addItem(context.GetMessage( "GXM_lock", "ERPTipoAccesoObjetos"), "RecordIsLocked", 1, "");
                           AnyError = 1;
                        }
                        DeferredUpdate0B32( ) ;
                        if ( AnyError == 0 )
                        {
                           if ( AnyError == 0 )
                           {
                              getByPrimaryKey0B32( ) ;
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
               EndLevel0B32( ) ;
            }
         }
         CloseExtendedTableCursors0B32( ) ;
      }

      protected void DeferredUpdate0B32( )
      {
      }

      /// <summary>
      /// Delete pipeline. Gx_mode is forced to DLT so the concurrency check and EndLevel0B32 treat
      /// the row as existing.
      /// </summary>
      protected void Delete0B32( )
      {
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         BeforeValidate0B32( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency0B32( ) ;
         }
         if ( AnyError == 0 )
         {
            // The reference check runs before the delete cursor. A referencing row blocks deletion
            // through AnyError.
            OnDeleteControls0B32( ) ;
            AfterConfirm0B32( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete0B32( ) ;
               if ( AnyError == 0 )
               {
                  pr_default.execute(17, new Object[] {A1tbCountry, A76TipoAccCod, A197TipoAccObjCod});
                  pr_default.close(17);
                  dsDefault.SmartCacheProvider.SetUpdated("ERPTipoAccesoObjetos");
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
         // EndLevel0B32 runs with Gx_mode DLT, so IsIns is false and cursor 0, left open by the
         // concurrency check, is closed.
         sMode32 = Gx_mode;
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         EndLevel0B32( ) ;
         Gx_mode = sMode32;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

      /// <summary>
      /// Cursor 18 looks for rows that reference this key. If any row is found, deletion is refused
      /// with a message naming "Objeto".
      /// </summary>
      protected void OnDeleteControls0B32( )
      {
         standaloneModal0B32( ) ;
         if ( AnyError == 0 )
         {
            pr_default.execute(18, new Object[] {A1tbCountry, A76TipoAccCod, A197TipoAccObjCod});
            if ( (pr_default.getStatus(18) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   Object[]  {"Objeto"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(18);
         }
      }

      /// <summary>
      /// Closes cursor 0 outside insert mode, because only non-insert paths open it. On error, any
      /// pending location or return is discarded.
      /// </summary>
      protected void EndLevel0B32( )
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
      /// Opens cursor 19 over the child keys of one parent (country and parent code). RcdFound32
      /// reports whether a key was loaded into A197TipoAccObjCod. ScanEnd0B32 closes the cursor.
      /// </summary>
      public void ScanStart0B32( )
      {
         /* Using cursor T000B21 */
         pr_default.execute(19, new Object[] {A1tbCountry, A76TipoAccCod});
         RcdFound32 = 0;
         if ( (pr_default.getStatus(19) != 101) )
         {
            RcdFound32 = 1;
            A197TipoAccObjCod = T000B21_A197TipoAccObjCod[0];
         }
      }

      /// <summary>
      /// Advances cursor 19. RcdFound32 becomes 0 once no more rows are returned.
      /// </summary>
      protected void ScanNext0B32( )
      {
         /* Scan next routine */
         pr_default.readNext(19);
         RcdFound32 = 0;
         if ( (pr_default.getStatus(19) != 101) )
         {
            RcdFound32 = 1;
            A197TipoAccObjCod = T000B21_A197TipoAccObjCod[0];
         }
      }

      protected void ScanEnd0B32( )
      {
         pr_default.close(19);
      }

      /// <summary>
      /// Child-level rule hooks with no body. Insert0B32, Update0B32 and Delete0B32 call them at
      /// fixed points in their pipelines.
      /// </summary>
      protected void AfterConfirm0B32( )
      {
         /* After Confirm Rules */
      }

      protected void BeforeInsert0B32( )
      {
         /* Before Insert Rules */
      }

      protected void BeforeUpdate0B32( )
      {
         /* Before Update Rules */
      }

      protected void BeforeDelete0B32( )
      {
         /* Before Delete Rules */
      }

      protected void BeforeComplete0B32( )
      {
         /* Before Complete Rules */
      }

      protected void BeforeValidate0B32( )
      {
         /* Before Validate Rules */
      }

      /// <summary>
      /// Unlike the parent level, no AssignProp is sent here. The child Enabled values reach the
      /// client through the per-row post values written in ProcessNestedLevel0B32.
      /// </summary>
      protected void DisableAttributes0B32( )
      {
         edtTipoAccObjCod_Enabled = 0;
         edtTipoAccObjNom_Enabled = 0;
         edtTipoAccObjOrd_Enabled = 0;
         cmbTipoAccObjEst.Enabled = 0;
      }

      protected void send_integrity_lvl_hashes0B32( )
      {
      }

      protected void send_integrity_lvl_hashes0B31( )
      {
      }

      /// <summary>
      /// Control names take the row index suffix. Example: sGXsfl_76_idx "0003" gives
      /// "TIPOACCOBJCOD_0003".
      /// </summary>
      protected void SubsflControlProps_7632( )
      {
         edtTipoAccObjCod_Internalname = "TIPOACCOBJCOD_"+sGXsfl_76_idx;
         edtTipoAccObjNom_Internalname = "TIPOACCOBJNOM_"+sGXsfl_76_idx;
         edtTipoAccObjOrd_Internalname = "TIPOACCOBJORD_"+sGXsfl_76_idx;
         cmbTipoAccObjEst_Internalname = "TIPOACCOBJEST_"+sGXsfl_76_idx;
      }

      /// <summary>
      /// Same naming as SubsflControlProps_7632, but using the fel index suffix.
      /// </summary>
      protected void SubsflControlProps_fel_7632( )
      {
         edtTipoAccObjCod_Internalname = "TIPOACCOBJCOD_"+sGXsfl_76_fel_idx;
         edtTipoAccObjNom_Internalname = "TIPOACCOBJNOM_"+sGXsfl_76_fel_idx;
         edtTipoAccObjOrd_Internalname = "TIPOACCOBJORD_"+sGXsfl_76_fel_idx;
         cmbTipoAccObjEst_Internalname = "TIPOACCOBJEST_"+sGXsfl_76_fel_idx;
      }

      /// <summary>
      /// Appends one grid row. The 1-based index is zero-padded to 4 characters, so index 12
      /// becomes "0012". That suffix names the row's controls before SendRow0B32 writes the row.
      /// </summary>
      protected void AddRow0B32( )
      {
         nGXsfl_76_idx = (int)(nGXsfl_76_idx+1);
         sGXsfl_76_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_76_idx), 4, 0), 4, "0");
         SubsflControlProps_7632( ) ;
         SendRow0B32( ) ;
      }

   }
}
