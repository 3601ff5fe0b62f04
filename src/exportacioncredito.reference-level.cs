/*
 * Maintains the reference rows attached to an export document, identified by a four-part key
 * (document type and folio plus reference type and folio). It validates each row, reads it by key,
 * checks for concurrent changes, and inserts, updates, deletes and scans rows through numbered
 * pr_default cursors. It also names the controls of the line grid. Insert, update and delete share
 * the AnyError flag: each step runs only while AnyError is 0, and any failure adds a message and
 * sets it to 1. Gx_mode is switched to "DSP" or "DLT" for some calls and then restored, and each
 * change is pushed to the client with AssignAttri.
 */
using System;
using GeneXus.Data;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Application;
using GeneXus.WebControls;
using GeneXus.Procedure;
using GeneXus.XML;
namespace GeneXus.Programs {
   public partial class exportacioncredito : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Validates the current reference row and reports errors against that row's controls. It
      /// does not stop at the first failure, so one row can get both messages.
      /// </summary>
      protected void CheckExtendedTable1I55( )
      {
         // Clears the row's dirty flag before the checks; Update1I55 reads nIsDirty_55 afterwards
         // when deciding whether to write.
         nIsDirty_55 = 0;
         Gx_BScreen = 1;
         standaloneModal1I55( ) ;
         // Type, folio and date are required together. A row fails if the type is 0, if the folio
         // is empty or only blanks (it is right-trimmed first), or if the date equals
         // DateTime.MinValue, which is how an unset date is held. For example, a non-zero type
         // with folio "   " fails.
         if ( ! ( ( A723ExpRefTipo != 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( A721ExpRefFolio)) && ! ( DateTime.MinValue == A720ExpRefFecha ) ) )
         {
            // The control name carries the grid row suffix sGXsfl_203_idx so the message and focus
            // land on the right row, e.g. "EXPREFTIPO_0003".
            GXCCtl = "EXPREFTIPO_" + sGXsfl_203_idx ;
            GX_msglist.addItem("ERROR: Debe Ingresar Referencia", 1, GXCCtl);
            AnyError = 1 ;
            GX_FocusControl = dynExpRefTipo_Internalname ;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // An unset date passes this check. Otherwise the date part must not be earlier than the
         // YMDToD(1753, 1, 1) limit, so a date in year 1700 fails and a date on the limit passes.
         if ( ! ( ( DateTime.MinValue == A720ExpRefFecha ) || ( DateTimeUtil.ResetTime ( A720ExpRefFecha ) >= DateTimeUtil.ResetTime( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
         {
            GXCCtl = "EXPREFFECHA_" + sGXsfl_203_idx ;
            GX_msglist.addItem("Campo Fecha fuera de rango", "OutOfRange", 1, GXCCtl);
            AnyError = 1 ;
            GX_FocusControl = edtExpRefFecha_Internalname ;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
      }

      protected void CloseExtendedTableCursors1I55( )
      {
      }

      protected void enableDisable1I55( )
      {
      }

      /// <summary>
      /// Tests whether a row with the full four-part key exists using cursor 33. RcdFound55 becomes
      /// 0 when the status is 101 (no row) and 1 otherwise. The cursor is closed straight away.
      /// </summary>
      protected void GetKey1I55( )
      {
         pr_default.execute(33, new Object[] {A706ExpDTETipo, A705ExpDTEFolio, A723ExpRefTipo, A721ExpRefFolio});
         if ( (pr_default.getStatus(33) != 101) )
         {
            RcdFound55 = 1;
         }
         else
         {
            RcdFound55 = 0;
         }
         pr_default.close(33);
      }

      protected void getByPrimaryKey1I55( )
      {
         // Reads by the full key with cursor 1. A hit also requires the returned document type and
         // folio to equal the current ones.
         pr_default.execute(1, new Object[] {A706ExpDTETipo, A705ExpDTEFolio, A723ExpRefTipo, A721ExpRefFolio});
         if ( (pr_default.getStatus(1) != 101) && ( T001I3_A706ExpDTETipo[0] == A706ExpDTETipo ) && ( T001I3_A705ExpDTEFolio[0] == A705ExpDTEFolio ) )
         {
            ZM1I55( 43) ;
            RcdFound55 = 1;
            InitializeNonKey1I55( ) ;
            A723ExpRefTipo = T001I3_A723ExpRefTipo[0];
            A721ExpRefFolio = T001I3_A721ExpRefFolio[0];
            A720ExpRefFecha = T001I3_A720ExpRefFecha[0];
            n720ExpRefFecha = T001I3_n720ExpRefFecha[0];
            A722ExpRefRazon = T001I3_A722ExpRefRazon[0];
            n722ExpRefRazon = T001I3_n722ExpRefRazon[0];
            // The Z fields keep the key as it was loaded, separate from the A fields the user may
            // edit.
            Z706ExpDTETipo = A706ExpDTETipo;
            Z705ExpDTEFolio = A705ExpDTEFolio;
            Z723ExpRefTipo = A723ExpRefTipo;
            Z721ExpRefFolio = A721ExpRefFolio;
            // The mode is forced to "DSP" so Load1I55 runs as a display, then put back to its
            // saved value.
            sMode55 = Gx_mode ;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            Load1I55( ) ;
            Gx_mode = sMode55 ;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            // With no row found, the non-key fields are cleared and the standalone defaults are
            // applied, also under "DSP".
            RcdFound55 = 0;
            InitializeNonKey1I55( ) ;
            sMode55 = Gx_mode ;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            standaloneModal1I55( ) ;
            Gx_mode = sMode55 ;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         // In display or delete mode all four reference inputs are made read-only.
         if ( IsDsp( ) || IsDlt( ) )
         {
            DisableAttributes1I55( ) ;
         }
         pr_default.close(1);
      }

      protected void CheckOptimisticConcurrency1I55( )
      {
         // This check is skipped on insert, because no stored row exists yet to compare against.
         if ( ! IsIns( ) )
         {
            // Re-reads the row with cursor 0. Status 103 means the row is locked. A missing row
            // (101), a different date (time part ignored) or a different reason compared with the
            // Z values means the row was changed elsewhere.
            pr_default.execute(0, new Object[] {A706ExpDTETipo, A705ExpDTEFolio, A723ExpRefTipo, A721ExpRefFolio});
            if ( (pr_default.getStatus(0) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[]  {"ExportacionReferencia"}), "RecordIsLocked", 1, "");
               AnyError = 1 ;
            }
            else
            {
               if ( (pr_default.getStatus(0) == 101) || ( DateTimeUtil.ResetTime ( Z720ExpRefFecha ) != DateTimeUtil.ResetTime ( T001I2_A720ExpRefFecha[0] ) ) || ( StringUtil.StrCmp(Z722ExpRefRazon, T001I2_A722ExpRefRazon[0]) != 0 ) )
               {
                  // Each field that differs is logged with its old and current value before the
                  // single "was changed" message is added.
                  if ( ( DateTimeUtil.ResetTime ( Z720ExpRefFecha ) != DateTimeUtil.ResetTime ( T001I2_A720ExpRefFecha[0] ) ) )
                  {
                     GXUtil.WriteLog("exportacioncredito:[seudo value changed for attri]"+"ExpRefFecha");
                     GXUtil.WriteLogRaw("Old: ",Z720ExpRefFecha);
                     GXUtil.WriteLogRaw("Current: ",T001I2_A720ExpRefFecha[0]);
                  }
                  if ( ( StringUtil.StrCmp(Z722ExpRefRazon, T001I2_A722ExpRefRazon[0]) != 0 ) )
                  {
                     GXUtil.WriteLog("exportacioncredito:[seudo value changed for attri]"+"ExpRefRazon");
                     GXUtil.WriteLogRaw("Old: ",Z722ExpRefRazon);
                     GXUtil.WriteLogRaw("Current: ",T001I2_A722ExpRefRazon[0]);
                  }
                  GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   Object[]  {"ExportacionReferencia"}), "RecordWasChanged", 1, "");
                  AnyError = 1 ;
               }
            }
         }
      }

      /// <summary>
      /// Runs the insert pipeline. Each hook and check runs only while AnyError is still 0.
      /// </summary>
      protected void Insert1I55( )
      {
         BeforeValidate1I55( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable1I55( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM1I55( 0) ;
            CheckOptimisticConcurrency1I55( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm1I55( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert1I55( ) ;
                  if ( AnyError == 0 )
                  {
                     // Cursor 34 writes the row, with each null flag passed just before its value.
                     // SetUpdated marks the table as changed in the smart cache whether or not the
                     // insert succeeded. A status of 1 is reported as a duplicate primary key.
                     pr_default.execute(34, new Object[] {A706ExpDTETipo, A705ExpDTEFolio, A723ExpRefTipo, A721ExpRefFolio, n720ExpRefFecha, A720ExpRefFecha, n722ExpRefRazon, A722ExpRefRazon});
                     pr_default.close(34);
                     dsDefault.SmartCacheProvider.SetUpdated("ExportacionReferencia");
                     if ( (pr_default.getStatus(34) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1 ;
                     }
                  }
                  else
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1 ;
                  }
               }
            }
            else
            {
               // When the concurrency check fails, the stored row is reloaded so the screen shows
               // current values.
               Load1I55( ) ;
            }
            EndLevel1I55( ) ;
         }
         CloseExtendedTableCursors1I55( ) ;
      }

      protected void Update1I55( )
      {
         BeforeValidate1I55( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable1I55( ) ;
         }
         // The row is written only if it is marked modified or dirty; otherwise only validation
         // runs.
         if ( ( nIsMod_55 != 0 ) || ( nIsDirty_55 != 0 ) )
         {
            if ( AnyError == 0 )
            {
               CheckOptimisticConcurrency1I55( ) ;
               if ( AnyError == 0 )
               {
                  AfterConfirm1I55( ) ;
                  if ( AnyError == 0 )
                  {
                     BeforeUpdate1I55( ) ;
                     if ( AnyError == 0 )
                     {
                        // Cursor 35 takes the non-key values first and the four key parts last.
                        // Status 103 is reported as a lock.
                        pr_default.execute(35, new Object[] {n720ExpRefFecha, A720ExpRefFecha, n722ExpRefRazon, A722ExpRefRazon, A706ExpDTETipo, A705ExpDTEFolio, A723ExpRefTipo, A721ExpRefFolio});
                        pr_default.close(35);
                        dsDefault.SmartCacheProvider.SetUpdated("ExportacionReferencia");
                        if ( (pr_default.getStatus(35) == 103) )
                        {
                           GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[]  {"ExportacionReferencia"}), "RecordIsLocked", 1, "");
                           AnyError = 1 ;
                        }
                        // DeferredUpdate1I55 is empty. On success the row is read again through
                        // getByPrimaryKey1I55, which refreshes the Z key copies.
                        DeferredUpdate1I55( ) ;
                        if ( AnyError == 0 )
                        {
                           if ( AnyError == 0 )
                           {
                              getByPrimaryKey1I55( ) ;
                           }
                        }
                        else
                        {
                           GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                           AnyError = 1 ;
                        }
                     }
                  }
               }
               EndLevel1I55( ) ;
            }
         }
         CloseExtendedTableCursors1I55( ) ;
      }

      protected void DeferredUpdate1I55( )
      {
      }

      /// <summary>
      /// Delete runs the concurrency check but not CheckExtendedTable1I55, so the field validation
      /// does not block a delete.
      /// </summary>
      protected void Delete1I55( )
      {
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         BeforeValidate1I55( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency1I55( ) ;
         }
         if ( AnyError == 0 )
         {
            OnDeleteControls1I55( ) ;
            AfterConfirm1I55( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete1I55( ) ;
               if ( AnyError == 0 )
               {
                  pr_default.execute(36, new Object[] {A706ExpDTETipo, A705ExpDTEFolio, A723ExpRefTipo, A721ExpRefFolio});
                  pr_default.close(36);
                  dsDefault.SmartCacheProvider.SetUpdated("ExportacionReferencia");
                  if ( AnyError == 0 )
                  {
                  }
                  else
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1 ;
                  }
               }
            }
         }
         // sMode55 captures the mode as it stands here, so the restore after EndLevel1I55 returns
         // to that value, not to the mode in force before Delete1I55 began.
         sMode55 = Gx_mode ;
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         EndLevel1I55( ) ;
         Gx_mode = sMode55 ;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

      protected void OnDeleteControls1I55( )
      {
         standaloneModal1I55( ) ;
      }

      /// <summary>
      /// Closes cursor 0, which only the non-insert concurrency check opens. On error it clears the
      /// redirect location and the user-return flag.
      /// </summary>
      protected void EndLevel1I55( )
      {
         if ( ! IsIns( ) )
         {
            pr_default.close(0);
         }
         if ( AnyError == 0 )
         {
         }
         else
         {
            context.wjLoc = "" ;
            context.nUserReturn = 0 ;
         }
      }

      public void ScanStart1I55( )
      {
         // Opens cursor 37 over every reference of the current document type and folio and loads
         // the first row's key parts. Callers call ScanNext1I55 until RcdFound55 is 0, then call
         // ScanEnd1I55 to close the cursor.
         pr_default.execute(37, new Object[] {A706ExpDTETipo, A705ExpDTEFolio});
         RcdFound55 = 0 ;
         if ( (pr_default.getStatus(37) != 101) )
         {
            RcdFound55 = 1 ;
            A723ExpRefTipo = T001I41_A723ExpRefTipo[0];
            A721ExpRefFolio = T001I41_A721ExpRefFolio[0];
         }
      }

      protected void ScanNext1I55( )
      {
         /* Scan next routine */
         pr_default.readNext(37);
         // RcdFound55 is reset before each read, so an exhausted cursor reports 0 and leaves the A
         // key fields holding the last row.
         RcdFound55 = 0 ;
         if ( (pr_default.getStatus(37) != 101) )
         {
            RcdFound55 = 1 ;
            A723ExpRefTipo = T001I41_A723ExpRefTipo[0];
            A721ExpRefFolio = T001I41_A721ExpRefFolio[0];
         }
      }

      protected void ScanEnd1I55( )
      {
         pr_default.close(37);
      }

      /// <summary>
      /// This hook and the ones below are empty. The insert, update and delete paths call them
      /// between steps, so code added here runs under the same AnyError checks.
      /// </summary>
      protected void AfterConfirm1I55( )
      {
      }

      protected void BeforeInsert1I55( )
      {
      }

      protected void BeforeUpdate1I55( )
      {
      }

      protected void BeforeDelete1I55( )
      {
      }

      protected void BeforeComplete1I55( )
      {
      }

      protected void BeforeValidate1I55( )
      {
      }

      /// <summary>
      /// Sets all four reference inputs read-only. The type input uses its control's Enabled
      /// property, while the others use separate enabled fields.
      /// </summary>
      protected void DisableAttributes1I55( )
      {
         dynExpRefTipo.Enabled = 0;
         edtExpRefFolio_Enabled = 0;
         edtExpRefFecha_Enabled = 0;
         edtExpRefRazon_Enabled = 0;
      }

      protected void send_integrity_lvl_hashes1I55( )
      {
      }

      protected void send_integrity_lvl_hashes1I53( )
      {
      }

      protected void SubsflControlProps_18554( )
      {
         // Builds each line-grid control name by appending the four-digit row suffix, e.g.
         // "EXPLINCODIGO_0007".
         cmbExpLinNro_Internalname = "EXPLINNRO_" + sGXsfl_185_idx ;
         edtExpLinCodigo_Internalname = "EXPLINCODIGO_" + sGXsfl_185_idx ;
         edtExpLinCantidad_Internalname = "EXPLINCANTIDAD_" + sGXsfl_185_idx ;
         edtExpLinDescripcion_Internalname = "EXPLINDESCRIPCION_" + sGXsfl_185_idx ;
         edtExpLinPrecioUnitario_Internalname = "EXPLINPRECIOUNITARIO_" + sGXsfl_185_idx ;
         edtExpLinSubTotal_Internalname = "EXPLINSUBTOTAL_" + sGXsfl_185_idx ;
      }

      protected void SubsflControlProps_fel_18554( )
      {
         // Builds the same names as SubsflControlProps_18554 but from sGXsfl_185_fel_idx instead
         // of the current row index.
         cmbExpLinNro_Internalname = "EXPLINNRO_" + sGXsfl_185_fel_idx ;
         edtExpLinCodigo_Internalname = "EXPLINCODIGO_" + sGXsfl_185_fel_idx ;
         edtExpLinCantidad_Internalname = "EXPLINCANTIDAD_" + sGXsfl_185_fel_idx ;
         edtExpLinDescripcion_Internalname = "EXPLINDESCRIPCION_" + sGXsfl_185_fel_idx ;
         edtExpLinPrecioUnitario_Internalname = "EXPLINPRECIOUNITARIO_" + sGXsfl_185_fel_idx ;
         edtExpLinSubTotal_Internalname = "EXPLINSUBTOTAL_" + sGXsfl_185_fel_idx ;
      }

      protected void AddRow1I54( )
      {
         // Advances the row counter, then formats it as four digits padded with zeros, e.g. 6
         // becomes 7, then "0007". The names must be set before SendRow1I54 emits the row that
         // uses them.
         nGXsfl_185_idx = (int)(nGXsfl_185_idx+1);
         sGXsfl_185_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_185_idx), 4, 0), 4, "0");
         SubsflControlProps_18554( ) ;
         SendRow1I54( ) ;
      }
   }
}
