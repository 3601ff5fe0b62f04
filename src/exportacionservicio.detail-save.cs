/*
 * Saves, updates and deletes the detail lines of an export document, and handles their grid rows.
 * Insert1F54, Update1F54 and Delete1F54 each run the same chain of checks and hooks, and each step
 * goes ahead only while AnyError stays 0. Each path then runs a numbered pr_default cursor on the
 * line identified by A706ExpDTETipo, A705ExpDTEFolio and A711ExpLinNro, and marks
 * "ExportacionDetalle" as updated in the smart cache. ScanStart1F54, ScanNext1F54 and ScanEnd1F54
 * must be called in that order to walk the lines of one document. AddRow1F54 advances the shared
 * grid index that the control-name methods use.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Programs;
namespace GeneXus.Programs
{
   public partial class exportacionservicio : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      protected void Insert1F54( )
      {
         this.BeforeValidate1F54( ) ;
         if ( AnyError == 0 )
         {
            this.CheckExtendedTable1F54( ) ;
         }
         if ( AnyError == 0 )
         {
            // Runs ZM1F54 with argument 0 before the concurrency check and the write.
            this.ZM1F54( 0) ;
            this.CheckOptimisticConcurrency1F54( ) ;
            if ( AnyError == 0 )
            {
               this.AfterConfirm1F54( ) ;
               if ( AnyError == 0 )
               {
                  this.BeforeInsert1F54( ) ;
                  if ( AnyError == 0 )
                  {
                     // The parameters come in pairs: each nullable column is preceded by its
                     // n-flag, while the three key fields are passed bare.
                     pr_default.execute(30, new Object[] {A706ExpDTETipo, A705ExpDTEFolio, A711ExpLinNro, n709ExpLinCodigo, A709ExpLinCodigo, n708ExpLinCantidad, A708ExpLinCantidad, n710ExpLinDescripcion, A710ExpLinDescripcion, n712ExpLinPrecioUnitario, A712ExpLinPrecioUnitario});
                     pr_default.close(30);
                     dsDefault.SmartCacheProvider.SetUpdated("ExportacionDetalle");
                     // Cursor status 1 is reported as DuplicatePrimaryKey, meaning a line with the
                     // same three key values already exists.
                     if ( (pr_default.getStatus(30) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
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
               // When the concurrency check sets an error, the line is reloaded in place of the
               // insert.
               this.Load1F54( ) ;
            }
            this.EndLevel1F54( ) ;
         }
         this.CloseExtendedTableCursors1F54( ) ;
      }

      protected void Update1F54( )
      {
         this.BeforeValidate1F54( ) ;
         if ( AnyError == 0 )
         {
            this.CheckExtendedTable1F54( ) ;
         }
         // When neither the modified nor the dirty flag is set, the update skips the database, but
         // the extended-table cursors are still closed.
         if ( ( nIsMod_54 != 0 ) || ( nIsDirty_54 != 0 ) )
         {
            if ( AnyError == 0 )
            {
               this.CheckOptimisticConcurrency1F54( ) ;
               if ( AnyError == 0 )
               {
                  this.AfterConfirm1F54( ) ;
                  if ( AnyError == 0 )
                  {
                     this.BeforeUpdate1F54( ) ;
                     if ( AnyError == 0 )
                     {
                        // The non-key columns with their n-flags come first and the three key
                        // fields come last, unlike the insert parameter order.
                        pr_default.execute(31, new Object[] {n709ExpLinCodigo, A709ExpLinCodigo, n708ExpLinCantidad, A708ExpLinCantidad, n710ExpLinDescripcion, A710ExpLinDescripcion, n712ExpLinPrecioUnitario, A712ExpLinPrecioUnitario, A706ExpDTETipo, A705ExpDTEFolio, A711ExpLinNro});
                        pr_default.close(31);
                        dsDefault.SmartCacheProvider.SetUpdated("ExportacionDetalle");
                        // Status 103 is reported as RecordIsLocked. The error is set, but
                        // DeferredUpdate1F54 still runs afterwards.
                        if ( (pr_default.getStatus(31) == 103) )
                        {
                           GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"ExportacionDetalle"}), "RecordIsLocked", 1, "");
                           AnyError = 1;
                        }
                        this.DeferredUpdate1F54( ) ;
                        if ( AnyError == 0 )
                        {
                           if ( AnyError == 0 )
                           {
                              // After a clean update, the line is read again by its key, so the
                              // fields hold the stored values.
                              this.getByPrimaryKey1F54( ) ;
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
               this.EndLevel1F54( ) ;
            }
         }
         this.CloseExtendedTableCursors1F54( ) ;
      }

      protected void DeferredUpdate1F54( )
      {
      }

      protected void Delete1F54( )
      {
         // Sets the mode to "DLT" before validation, so code that checks the mode during these
         // steps sees a delete.
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         this.BeforeValidate1F54( ) ;
         if ( AnyError == 0 )
         {
            this.CheckOptimisticConcurrency1F54( ) ;
         }
         if ( AnyError == 0 )
         {
            // Recomputes the document total before the row is removed.
            this.OnDeleteControls1F54( ) ;
            this.AfterConfirm1F54( ) ;
            if ( AnyError == 0 )
            {
               this.BeforeDelete1F54( ) ;
               if ( AnyError == 0 )
               {
                  pr_default.execute(32, new Object[] {A706ExpDTETipo, A705ExpDTEFolio, A711ExpLinNro});
                  pr_default.close(32);
                  dsDefault.SmartCacheProvider.SetUpdated("ExportacionDetalle");
                  // The delete cursor's status is not checked, so this only reports errors raised
                  // earlier.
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
         // EndLevel1F54 runs under "DLT", and the mode held in sMode54 is restored after it.
         sMode54 = Gx_mode;
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         this.EndLevel1F54( ) ;
         Gx_mode = sMode54;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

      protected void OnDeleteControls1F54( )
      {
         this.standaloneModal1F54( ) ;
         if ( AnyError == 0 )
         {
            /* Delete mode formulas */
            A713ExpLinSubTotal = (decimal)(A708ExpLinCantidad)*(A712ExpLinPrecioUnitario);
            // Adjusts A724ExpTotal from its old value O724ExpTotal. With an old total of 100, an
            // old subtotal of 30 and a new subtotal of 40, an insert gives 140, an update gives
            // 110 and a delete gives 70. The result is sent to the page as text with 12 digits and
            // 2 decimals.
            if ( IsIns( ) )
            {
               A724ExpTotal = O724ExpTotal+A713ExpLinSubTotal;
               n724ExpTotal = false;
               AssignAttri("", false, "A724ExpTotal", StringUtil.LTrimStr( A724ExpTotal, 12, 2));
            }
            else if ( IsUpd( ) )
            {
               A724ExpTotal = O724ExpTotal+A713ExpLinSubTotal-O713ExpLinSubTotal;
               n724ExpTotal = false;
               AssignAttri("", false, "A724ExpTotal", StringUtil.LTrimStr( A724ExpTotal, 12, 2));
            }
            else if ( IsDlt( ) )
            {
               A724ExpTotal = O724ExpTotal-O713ExpLinSubTotal;
               n724ExpTotal = false;
               AssignAttri("", false, "A724ExpTotal", StringUtil.LTrimStr( A724ExpTotal, 12, 2));
            }
         }
      }

      protected void EndLevel1F54( )
      {
         // Cursor 0 is closed only when the mode is not insert.
         if ( ! IsIns( ) )
         {
            pr_default.close(0);
         }
         // On error, clears the pending location and the user return flag.
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens cursor 33 on all lines of one document, keyed by type and folio. RcdFound54 becomes
      /// 1 when the cursor status is anything other than 101. A711ExpLinNro takes the first line
      /// number.
      /// </summary>
      public void ScanStart1F54( )
      {
         /* Using cursor T001F37 */
         pr_default.execute(33, new Object[] {A706ExpDTETipo, A705ExpDTEFolio});
         RcdFound54 = 0;
         if ( (pr_default.getStatus(33) != 101) )
         {
            RcdFound54 = 1;
            A711ExpLinNro = T001F37_A711ExpLinNro[0];
         }
      }

      protected void ScanNext1F54( )
      {
         // Advances the same cursor with the same found rule, so the caller loops while RcdFound54
         // is 1 and then calls ScanEnd1F54.
         pr_default.readNext(33);
         RcdFound54 = 0;
         if ( (pr_default.getStatus(33) != 101) )
         {
            RcdFound54 = 1;
            A711ExpLinNro = T001F37_A711ExpLinNro[0];
         }
      }

      protected void ScanEnd1F54( )
      {
         pr_default.close(33);
      }

      /// <summary>
      /// These hooks are empty. The save paths check AnyError right after calling them, so code
      /// placed here can stop a save by setting it.
      /// </summary>
      protected void AfterConfirm1F54( )
      {
      }

      protected void BeforeInsert1F54( )
      {
      }

      protected void BeforeUpdate1F54( )
      {
      }

      protected void BeforeDelete1F54( )
      {
      }

      protected void BeforeComplete1F54( )
      {
      }

      protected void BeforeValidate1F54( )
      {
      }

      /// <summary>
      /// Makes all six line-grid controls read-only by setting Enabled to 0.
      /// </summary>
      protected void DisableAttributes1F54( )
      {
         cmbExpLinNro.Enabled = 0;
         edtExpLinCodigo_Enabled = 0;
         edtExpLinCantidad_Enabled = 0;
         edtExpLinDescripcion_Enabled = 0;
         edtExpLinPrecioUnitario_Enabled = 0;
         edtExpLinSubTotal_Enabled = 0;
      }

      protected void send_integrity_lvl_hashes1F54( )
      {
      }

      protected void send_integrity_lvl_hashes1F53( )
      {
      }

      /// <summary>
      /// Builds each control's internal name from its prefix plus the current four-digit row
      /// suffix.
      /// </summary>
      protected void SubsflControlProps_20254( )
      {
         cmbExpLinNro_Internalname = "EXPLINNRO_"+sGXsfl_202_idx;
         edtExpLinCodigo_Internalname = "EXPLINCODIGO_"+sGXsfl_202_idx;
         edtExpLinCantidad_Internalname = "EXPLINCANTIDAD_"+sGXsfl_202_idx;
         edtExpLinDescripcion_Internalname = "EXPLINDESCRIPCION_"+sGXsfl_202_idx;
         edtExpLinPrecioUnitario_Internalname = "EXPLINPRECIOUNITARIO_"+sGXsfl_202_idx;
         edtExpLinSubTotal_Internalname = "EXPLINSUBTOTAL_"+sGXsfl_202_idx;
      }

      /// <summary>
      /// Same naming as SubsflControlProps_20254, but uses the sGXsfl_202_fel_idx suffix instead of
      /// sGXsfl_202_idx.
      /// </summary>
      protected void SubsflControlProps_fel_20254( )
      {
         cmbExpLinNro_Internalname = "EXPLINNRO_"+sGXsfl_202_fel_idx;
         edtExpLinCodigo_Internalname = "EXPLINCODIGO_"+sGXsfl_202_fel_idx;
         edtExpLinCantidad_Internalname = "EXPLINCANTIDAD_"+sGXsfl_202_fel_idx;
         edtExpLinDescripcion_Internalname = "EXPLINDESCRIPCION_"+sGXsfl_202_fel_idx;
         edtExpLinPrecioUnitario_Internalname = "EXPLINPRECIOUNITARIO_"+sGXsfl_202_fel_idx;
         edtExpLinSubTotal_Internalname = "EXPLINSUBTOTAL_"+sGXsfl_202_fel_idx;
      }

      protected void AddRow1F54( )
      {
         // Moves to the next row and left-pads its number with zeros to four digits. For example,
         // index 6 becomes 7 and "0007", so the control names become EXPLINNRO_0007 and so on
         // before the row is sent.
         nGXsfl_202_idx = (int)(nGXsfl_202_idx+1);
         sGXsfl_202_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_202_idx), 4, 0), 4, "0");
         this.SubsflControlProps_20254( ) ;
         this.SendRow1F54( ) ;
      }

   }
}
