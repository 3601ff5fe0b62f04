/*
 * Loads, checks, inserts, updates, deletes and scans rows of the FoliosDocumentosFolioNo level of
 * the trnfolios transaction through numbered pr_default cursors, and names the controls of its
 * grid rows. The key is the six A fields from A1tbCountry through A594FolioNoUsado. Z fields keep
 * values as last read, and n fields are null flags. AnyError, RcdFound49 and Gx_mode are shared by
 * every method. Insert1249, Update1249 and Delete1249 follow one chain (validate, check
 * concurrency, confirm, write, EndLevel1249), and most steps run only while AnyError is 0.
 * Scanning needs ScanStart1249, then ScanNext1249 calls, then ScanEnd1249 on cursor 23.
 */
using System;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Web.SessionState;
using GeneXus.Http;
using GeneXus.Http.Server;
using System.Security.Authentication;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public partial class trnfolios : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Reads the row for the current six-part key through cursor 1 and sets RcdFound49 to 1 or 0,
      /// so callers can tell whether the key exists.
      /// </summary>
      protected void getByPrimaryKey1249( )
      {
         /* Using cursor T00123 */
         pr_default.execute(1, new Object[] {A1tbCountry, A110SistemaID, A5InvoiceSiglaSII, A141FolioInicial, A98FolioFinal, A594FolioNoUsado});
         // Status 101 is taken as no row; the string compares also reject a returned row whose
         // tbCountry or SistemaID differ from the requested ones.
         if ( (pr_default.getStatus(1) != 101) && ( StringUtil.StrCmp(T00123_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T00123_A110SistemaID[0], A110SistemaID) == 0 ) )
         {
            ZM1249( 27) ;
            RcdFound49 = 1;
            InitializeNonKey1249( ) ;
            // Each non-key value is copied together with its null flag, so a null column stays
            // distinguishable from an empty one.
            A594FolioNoUsado = T00123_A594FolioNoUsado[0];
            A604FolioNoEstado = T00123_A604FolioNoEstado[0];
            n604FolioNoEstado = T00123_n604FolioNoEstado[0];
            A605FolioNoFecha = T00123_A605FolioNoFecha[0];
            n605FolioNoFecha = T00123_n605FolioNoFecha[0];
            A607FolioNoUsuario = T00123_A607FolioNoUsuario[0];
            n607FolioNoUsuario = T00123_n607FolioNoUsuario[0];
            A606FolioNoMotivo = T00123_A606FolioNoMotivo[0];
            n606FolioNoMotivo = T00123_n606FolioNoMotivo[0];
            // Keeps the loaded key in the Z fields, which hold the values as last read.
            Z1tbCountry = A1tbCountry;
            Z110SistemaID = A110SistemaID;
            Z5InvoiceSiglaSII = A5InvoiceSiglaSII;
            Z141FolioInicial = A141FolioInicial;
            Z98FolioFinal = A98FolioFinal;
            Z594FolioNoUsado = A594FolioNoUsado;
            // Gx_mode is switched to "DSP" only around Load1249 and then restored, so the caller's
            // mode survives; AssignAttri publishes each change.
            sMode49 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            Load1249( ) ;
            Gx_mode = sMode49;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            // No match: non-key fields are reset and standaloneModal1249 runs under "DSP" in place
            // of Load1249.
            RcdFound49 = 0;
            InitializeNonKey1249( ) ;
            sMode49 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            standaloneModal1249( ) ;
            Gx_mode = sMode49;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         // In display or delete mode the grid controls are locked so the row cannot be edited.
         if ( IsDsp( ) || IsDlt( ) )
         {
            DisableAttributes1249( ) ;
         }
         // Cursor 1 is closed on both the found and not-found paths.
         pr_default.close(1);
      }

      /// <summary>
      /// Outside insert mode, re-reads the row through cursor 0 and compares the four non-key
      /// columns with the Z values from the load, so a write never overwrites another user's change
      /// unseen.
      /// </summary>
      protected void CheckOptimisticConcurrency1249( )
      {
         if ( ! IsIns( ) )
         {
            /* Using cursor T00122 */
            pr_default.execute(0, new Object[] {A1tbCountry, A110SistemaID, A5InvoiceSiglaSII, A141FolioInicial, A98FolioFinal, A594FolioNoUsado});
            // Status 103 is reported as a locked record.
            if ( (pr_default.getStatus(0) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"FoliosDocumentosFolioNo"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else
            {
               // A missing row (status 101) or any differing column counts as changed. Dates are
               // compared after ResetTime, so only the day matters: 10:00 and 15:30 on the same
               // day pass.
               if ( (pr_default.getStatus(0) == 101) || ( Z604FolioNoEstado != T00122_A604FolioNoEstado[0] ) || ( DateTimeUtil.ResetTime ( Z605FolioNoFecha ) != DateTimeUtil.ResetTime ( T00122_A605FolioNoFecha[0] ) ) || ( StringUtil.StrCmp(Z607FolioNoUsuario, T00122_A607FolioNoUsuario[0]) != 0 ) || ( StringUtil.StrCmp(Z606FolioNoMotivo, T00122_A606FolioNoMotivo[0]) != 0 ) )
               {
                  // Each differing column is logged with its old and current value before the
                  // single user message.
                  if ( Z604FolioNoEstado != T00122_A604FolioNoEstado[0] )
                  {
                     GXUtil.WriteLog("trnfolios:[seudo value changed for attri]"+"FolioNoEstado");
                     GXUtil.WriteLogRaw("Old: ",Z604FolioNoEstado);
                     GXUtil.WriteLogRaw("Current: ",T00122_A604FolioNoEstado[0]);
                  }
                  if ( DateTimeUtil.ResetTime ( Z605FolioNoFecha ) != DateTimeUtil.ResetTime ( T00122_A605FolioNoFecha[0] ) )
                  {
                     GXUtil.WriteLog("trnfolios:[seudo value changed for attri]"+"FolioNoFecha");
                     GXUtil.WriteLogRaw("Old: ",Z605FolioNoFecha);
                     GXUtil.WriteLogRaw("Current: ",T00122_A605FolioNoFecha[0]);
                  }
                  if ( StringUtil.StrCmp(Z607FolioNoUsuario, T00122_A607FolioNoUsuario[0]) != 0 )
                  {
                     GXUtil.WriteLog("trnfolios:[seudo value changed for attri]"+"FolioNoUsuario");
                     GXUtil.WriteLogRaw("Old: ",Z607FolioNoUsuario);
                     GXUtil.WriteLogRaw("Current: ",T00122_A607FolioNoUsuario[0]);
                  }
                  if ( StringUtil.StrCmp(Z606FolioNoMotivo, T00122_A606FolioNoMotivo[0]) != 0 )
                  {
                     GXUtil.WriteLog("trnfolios:[seudo value changed for attri]"+"FolioNoMotivo");
                     GXUtil.WriteLogRaw("Old: ",Z606FolioNoMotivo);
                     GXUtil.WriteLogRaw("Current: ",T00122_A606FolioNoMotivo[0]);
                  }
                  // One "was changed" message is added however many columns differ, and the method
                  // returns with AnyError set.
                  GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"FoliosDocumentosFolioNo"}), "RecordWasChanged", 1, "");
                  AnyError = 1;
                  return  ;
               }
            }
         }
      }

      /// <summary>
      /// Runs the insert chain; a failed step leaves AnyError at 1 and skips the rest.
      /// </summary>
      protected void Insert1249( )
      {
         BeforeValidate1249( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable1249( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM1249( 0) ;
            CheckOptimisticConcurrency1249( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm1249( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert1249( ) ;
                  if ( AnyError == 0 )
                  {
                     // Cursor 20 takes the six key values, then a null-flag and value pair for
                     // each of the four non-key columns.
                     pr_default.execute(20, new Object[] {A1tbCountry, A110SistemaID, A5InvoiceSiglaSII, A141FolioInicial, A98FolioFinal, A594FolioNoUsado, n604FolioNoEstado, A604FolioNoEstado, n605FolioNoFecha, A605FolioNoFecha, n607FolioNoUsuario, A607FolioNoUsuario, n606FolioNoMotivo, A606FolioNoMotivo});
                     pr_default.close(20);
                     // Marks the table as updated in the smart cache provider; each write path
                     // does this after its cursor runs.
                     dsDefault.SmartCacheProvider.SetUpdated("FoliosDocumentosFolioNo");
                     // Status 1 from the insert cursor is reported as a duplicate primary key.
                     if ( (pr_default.getStatus(20) == 1) )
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
               // When the concurrency check failed, Load1249 runs in place of the insert.
               Load1249( ) ;
            }
            EndLevel1249( ) ;
         }
         // Extended-table cursors are closed whether or not an error occurred.
         CloseExtendedTableCursors1249( ) ;
      }

      /// <summary>
      /// Writes only when nIsMod_49 or nIsDirty_49 is nonzero, so an untouched row passes
      /// validation without touching the database.
      /// </summary>
      protected void Update1249( )
      {
         BeforeValidate1249( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable1249( ) ;
         }
         if ( AnyError == 0 && ( nIsMod_49 != 0 || nIsDirty_49 != 0 ) )
         {
            if ( AnyError == 0 )
            {
               CheckOptimisticConcurrency1249( ) ;
               if ( AnyError == 0 )
               {
                  AfterConfirm1249( ) ;
                  if ( AnyError == 0 )
                  {
                     BeforeUpdate1249( ) ;
                     if ( AnyError == 0 )
                     {
                        // Cursor 21 takes the non-key pairs first and the six key values last, the
                        // reverse of the insert order.
                        pr_default.execute(21, new Object[] {n604FolioNoEstado, A604FolioNoEstado, n605FolioNoFecha, A605FolioNoFecha, n607FolioNoUsuario, A607FolioNoUsuario, n606FolioNoMotivo, A606FolioNoMotivo, A1tbCountry, A110SistemaID, A5InvoiceSiglaSII, A141FolioInicial, A98FolioFinal, A594FolioNoUsado});
                        pr_default.close(21);
                        dsDefault.SmartCacheProvider.SetUpdated("FoliosDocumentosFolioNo");
                        // Status 103 is reported as a locked record.
                        if ( (pr_default.getStatus(21) == 103) )
                        {
                           GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"FoliosDocumentosFolioNo"}), "RecordIsLocked", 1, "");
                           AnyError = 1;
                        }
                        DeferredUpdate1249( ) ;
                        if ( AnyError == 0 )
                        {
                           // After a successful write the row is read again by key, so the A
                           // fields reflect what was stored.
                           getByPrimaryKey1249( ) ;
                        }
                        else
                        {
                           GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                           AnyError = 1;
                        }
                     }
                  }
               }
               EndLevel1249( ) ;
            }
         }
         CloseExtendedTableCursors1249( ) ;
      }

      /// <summary>
      /// Empty hook, called by Update1249 right after the update cursor.
      /// </summary>
      protected void DeferredUpdate1249( )
      {
      }

      /// <summary>
      /// Forces "DLT" mode; unlike insert and update, no extended-table check runs before the
      /// concurrency check.
      /// </summary>
      protected void Delete1249( )
      {
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         BeforeValidate1249( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency1249( ) ;
         }
         if ( AnyError == 0 )
         {
            // OnDeleteControls1249 recomputes A603FolioCantidad before the confirm hook and the
            // delete cursor.
            OnDeleteControls1249( ) ;
            AfterConfirm1249( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete1249( ) ;
               if ( AnyError == 0 )
               {
                  /* No cascading delete specified. */
                  pr_default.execute(22, new Object[] {A1tbCountry, A110SistemaID, A5InvoiceSiglaSII, A141FolioInicial, A98FolioFinal, A594FolioNoUsado});
                  pr_default.close(22);
                  dsDefault.SmartCacheProvider.SetUpdated("FoliosDocumentosFolioNo");
                  if ( AnyError != 0 )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
         }
         // EndLevel1249 runs under "DLT", and the previous mode is then restored.
         sMode49 = Gx_mode;
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         EndLevel1249( ) ;
         Gx_mode = sMode49;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

      /// <summary>
      /// Derives A603FolioCantidad from O603FolioCantidad by mode: insert adds 1, update keeps it
      /// and delete subtracts 1. With O603FolioCantidad 12, delete gives 11 and insert gives 13.
      /// </summary>
      protected void OnDeleteControls1249( )
      {
         standaloneModal1249( ) ;
         if ( AnyError == 0 )
         {
            if ( IsIns( )  )
            {
               A603FolioCantidad = (short)(O603FolioCantidad+1);
               n603FolioCantidad = false;
               // The new count is sent as text with up to 4 digits and no decimals.
               AssignAttri("", false, "A603FolioCantidad", StringUtil.LTrimStr( (decimal)(A603FolioCantidad), 4, 0));
            }
            else if ( IsUpd( )  )
            {
               A603FolioCantidad = O603FolioCantidad;
               n603FolioCantidad = false;
               AssignAttri("", false, "A603FolioCantidad", StringUtil.LTrimStr( (decimal)(A603FolioCantidad), 4, 0));
            }
            else if ( IsDlt( )  )
            {
               A603FolioCantidad = (short)(O603FolioCantidad-1);
               n603FolioCantidad = false;
               AssignAttri("", false, "A603FolioCantidad", StringUtil.LTrimStr( (decimal)(A603FolioCantidad), 4, 0));
            }
         }
      }

      /// <summary>
      /// Cursor 0 is closed only outside insert mode, matching CheckOptimisticConcurrency1249,
      /// which opens it only then.
      /// </summary>
      protected void EndLevel1249( )
      {
         if ( ! IsIns( ) )
         {
            pr_default.close(0);
         }
         if ( AnyError != 0 )
         {
            // On error the pending location and user return value are cleared.
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens cursor 23 on the first five key fields and loads FolioNoUsado of the first row;
      /// RcdFound49 is 1 only when a row exists.
      /// </summary>
      public void ScanStart1249( )
      {
         /* Scan By routine */
         /* Using cursor T001229 */
         pr_default.execute(23, new Object[] {A1tbCountry, A110SistemaID, A5InvoiceSiglaSII, A141FolioInicial, A98FolioFinal});
         RcdFound49 = 0;
         if ( (pr_default.getStatus(23) != 101) )
         {
            RcdFound49 = 1;
            A594FolioNoUsado = T001229_A594FolioNoUsado[0];
         }
      }

      /// <summary>
      /// Advances cursor 23; RcdFound49 turns 0 once status 101 signals the end.
      /// </summary>
      protected void ScanNext1249( )
      {
         /* Scan next routine */
         pr_default.readNext(23);
         RcdFound49 = 0;
         if ( (pr_default.getStatus(23) != 101) )
         {
            RcdFound49 = 1;
            A594FolioNoUsado = T001229_A594FolioNoUsado[0];
         }
      }

      /// <summary>
      /// Closes cursor 23 and must follow every ScanStart1249.
      /// </summary>
      protected void ScanEnd1249( )
      {
         pr_default.close(23);
      }

      /// <summary>
      /// Empty rule hooks, each called at a fixed point of the insert, update or delete chain.
      /// </summary>
      protected void AfterConfirm1249( )
      {
         /* After Confirm Rules */
      }

      protected void BeforeInsert1249( )
      {
         /* Before Insert Rules */
      }

      protected void BeforeUpdate1249( )
      {
         /* Before Update Rules */
      }

      protected void BeforeDelete1249( )
      {
         /* Before Delete Rules */
      }

      protected void BeforeComplete1249( )
      {
         /* Before Complete Rules */
      }

      protected void BeforeValidate1249( )
      {
         /* Before Validate Rules */
      }

      /// <summary>
      /// Disables the four grid controls of the current row.
      /// </summary>
      protected void DisableAttributes1249( )
      {
         edtFolioNoUsado_Enabled = 0;
         edtFolioNoMotivo_Enabled = 0;
         edtFolioNoFecha_Enabled = 0;
         cmbFolioNoEstado.Enabled = 0;
      }

      protected void send_integrity_lvl_hashes1249( )
      {
      }

      protected void send_integrity_lvl_hashes1220( )
      {
      }

      /// <summary>
      /// Suffixes each control name with the row index, so every grid row has distinct names: index
      /// "0007" gives "FOLIONOUSADO_0007".
      /// </summary>
      protected void SubsflControlProps_9549( )
      {
         edtFolioNoUsado_Internalname = "FOLIONOUSADO_"+sGXsfl_95_idx;
         edtFolioNoMotivo_Internalname = "FOLIONOMOTIVO_"+sGXsfl_95_idx;
         edtFolioNoFecha_Internalname = "FOLIONOFECHA_"+sGXsfl_95_idx;
         cmbFolioNoEstado_Internalname = "FOLIONOESTADO_"+sGXsfl_95_idx;
      }

      /// <summary>
      /// Same naming, but with sGXsfl_95_fel_idx as the suffix.
      /// </summary>
      protected void SubsflControlProps_fel_9549( )
      {
         edtFolioNoUsado_Internalname = "FOLIONOUSADO_"+sGXsfl_95_fel_idx;
         edtFolioNoMotivo_Internalname = "FOLIONOMOTIVO_"+sGXsfl_95_fel_idx;
         edtFolioNoFecha_Internalname = "FOLIONOFECHA_"+sGXsfl_95_fel_idx;
         cmbFolioNoEstado_Internalname = "FOLIONOESTADO_"+sGXsfl_95_fel_idx;
      }

      /// <summary>
      /// Advances the row counter, pads it to four digits (7 becomes "0007"), renames the controls
      /// for that row and sends it.
      /// </summary>
      protected void AddRow1249( )
      {
         nGXsfl_95_idx = (int)(nGXsfl_95_idx+1);
         sGXsfl_95_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_95_idx), 4, 0), (short)(4), "0");
         SubsflControlProps_9549( ) ;
         SendRow1249( ) ;
      }

   }

}
