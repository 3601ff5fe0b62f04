/*
 * Carries out insert, update and delete of a Clientes row keyed by ClienteAcreedor, and renders
 * the page around the form. Each write path runs a fixed chain of rule hooks and checks and then
 * one data cursor, with most later steps running only while AnyError is 0. EndLevel1752 then
 * commits or rolls back according to that flag. Outside insert mode,
 * CheckOptimisticConcurrency1752 compares the Z* values the page was built from with the row now
 * in the database. The render methods write the form, its hidden Z* values and two hashes, so that
 * the next post can be checked and compared.
 */
using GeneXus;
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Utils;
using GeneXus.Data.ADO;
namespace GeneXus.Programs {
   public partial class clientes : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Runs only outside insert mode. It re-reads the row by key with cursor 0 and fails with
      /// RecordIsLocked on status 103. It fails with RecordWasChanged when the row is missing
      /// (status 101) or when any of the seventeen non-key fields differs from its Z* value.
      /// </summary>
      protected void CheckOptimisticConcurrency1752( )
      {
         if ( ! ( IsIns( ) ) )
         {
            /* Using cursor T00172 */
            pr_default.execute(0, new Object[] {n698ClienteAcreedor, A698ClienteAcreedor});
            if ( (pr_default.getStatus(0) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"Clientes"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else
            {
               // Gx_longc collects the comparison across several conditions and becomes true when
               // the row is missing or any field differs.
               Gx_longc = false;
               if ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(Z701ClienteNombre, T00172_A701ClienteNombre[0]) != 0 ) || ( StringUtil.StrCmp(Z699ClienteDireccion, T00172_A699ClienteDireccion[0]) != 0 ) || ( StringUtil.StrCmp(Z744ClientePais, T00172_A744ClientePais[0]) != 0 ) || ( Z700ClienteEstado != T00172_A700ClienteEstado[0] ) || ( StringUtil.StrCmp(Z760ClienteMovFac, T00172_A760ClienteMovFac[0]) != 0 ) )
               {
                  Gx_longc = true;
               }
               // Because && binds tighter than ||, !Gx_longc guards only the first comparison
               // here. The others are still tested, so Gx_longc still ends true if any listed
               // field differs.
               if ( ! Gx_longc && ( StringUtil.StrCmp(Z761ClienteMovND, T00172_A761ClienteMovND[0]) != 0 ) || ( StringUtil.StrCmp(Z762ClienteMovNC, T00172_A762ClienteMovNC[0]) != 0 ) || ( StringUtil.StrCmp(Z763ClienteClaseFAC, T00172_A763ClienteClaseFAC[0]) != 0 ) || ( StringUtil.StrCmp(Z764ClienteClaseND, T00172_A764ClienteClaseND[0]) != 0 ) || ( StringUtil.StrCmp(Z765ClienteClaseNC, T00172_A765ClienteClaseNC[0]) != 0 ) )
               {
                  Gx_longc = true;
               }
               if ( ! Gx_longc && ( StringUtil.StrCmp(Z808ClienteMovCMP, T00172_A808ClienteMovCMP[0]) != 0 ) || ( StringUtil.StrCmp(Z809ClienteClaseCMP, T00172_A809ClienteClaseCMP[0]) != 0 ) || ( StringUtil.StrCmp(Z814ClienteRut, T00172_A814ClienteRut[0]) != 0 ) || ( StringUtil.StrCmp(Z815ClienteGiro, T00172_A815ClienteGiro[0]) != 0 ) || ( StringUtil.StrCmp(Z818ClienteCmna, T00172_A818ClienteCmna[0]) != 0 ) )
               {
                  Gx_longc = true;
               }
               // Ciudad and Telefono are tested directly here. Example: the page was loaded with
               // ClienteNombre "X1" and another session saved "X2". The comparison sets Gx_longc,
               // the block logs ClienteNombre with Old "X1" and Current "X2", and the post fails
               // with RecordWasChanged.
               if ( Gx_longc || ( StringUtil.StrCmp(Z819ClienteCiudad, T00172_A819ClienteCiudad[0]) != 0 ) || ( StringUtil.StrCmp(Z820ClienteTelefono, T00172_A820ClienteTelefono[0]) != 0 ) )
               {
                  // Each field that differs is logged with its old and current value before the
                  // single error message; fields that match are not logged.
                  if ( StringUtil.StrCmp(Z701ClienteNombre, T00172_A701ClienteNombre[0]) != 0 )
                  {
                     GXUtil.WriteLog("clientes:[seudo value changed for attri]"+"ClienteNombre");
                     GXUtil.WriteLogRaw("Old: ",Z701ClienteNombre);
                     GXUtil.WriteLogRaw("Current: ",T00172_A701ClienteNombre[0]);
                  }
                  if ( StringUtil.StrCmp(Z699ClienteDireccion, T00172_A699ClienteDireccion[0]) != 0 )
                  {
                     GXUtil.WriteLog("clientes:[seudo value changed for attri]"+"ClienteDireccion");
                     GXUtil.WriteLogRaw("Old: ",Z699ClienteDireccion);
                     GXUtil.WriteLogRaw("Current: ",T00172_A699ClienteDireccion[0]);
                  }
                  if ( StringUtil.StrCmp(Z744ClientePais, T00172_A744ClientePais[0]) != 0 )
                  {
                     GXUtil.WriteLog("clientes:[seudo value changed for attri]"+"ClientePais");
                     GXUtil.WriteLogRaw("Old: ",Z744ClientePais);
                     GXUtil.WriteLogRaw("Current: ",T00172_A744ClientePais[0]);
                  }
                  if ( Z700ClienteEstado != T00172_A700ClienteEstado[0] )
                  {
                     GXUtil.WriteLog("clientes:[seudo value changed for attri]"+"ClienteEstado");
                     GXUtil.WriteLogRaw("Old: ",Z700ClienteEstado);
                     GXUtil.WriteLogRaw("Current: ",T00172_A700ClienteEstado[0]);
                  }
                  if ( StringUtil.StrCmp(Z760ClienteMovFac, T00172_A760ClienteMovFac[0]) != 0 )
                  {
                     GXUtil.WriteLog("clientes:[seudo value changed for attri]"+"ClienteMovFac");
                     GXUtil.WriteLogRaw("Old: ",Z760ClienteMovFac);
                     GXUtil.WriteLogRaw("Current: ",T00172_A760ClienteMovFac[0]);
                  }
                  if ( StringUtil.StrCmp(Z761ClienteMovND, T00172_A761ClienteMovND[0]) != 0 )
                  {
                     GXUtil.WriteLog("clientes:[seudo value changed for attri]"+"ClienteMovND");
                     GXUtil.WriteLogRaw("Old: ",Z761ClienteMovND);
                     GXUtil.WriteLogRaw("Current: ",T00172_A761ClienteMovND[0]);
                  }
                  if ( StringUtil.StrCmp(Z762ClienteMovNC, T00172_A762ClienteMovNC[0]) != 0 )
                  {
                     GXUtil.WriteLog("clientes:[seudo value changed for attri]"+"ClienteMovNC");
                     GXUtil.WriteLogRaw("Old: ",Z762ClienteMovNC);
                     GXUtil.WriteLogRaw("Current: ",T00172_A762ClienteMovNC[0]);
                  }
                  if ( StringUtil.StrCmp(Z763ClienteClaseFAC, T00172_A763ClienteClaseFAC[0]) != 0 )
                  {
                     GXUtil.WriteLog("clientes:[seudo value changed for attri]"+"ClienteClaseFAC");
                     GXUtil.WriteLogRaw("Old: ",Z763ClienteClaseFAC);
                     GXUtil.WriteLogRaw("Current: ",T00172_A763ClienteClaseFAC[0]);
                  }
                  if ( StringUtil.StrCmp(Z764ClienteClaseND, T00172_A764ClienteClaseND[0]) != 0 )
                  {
                     GXUtil.WriteLog("clientes:[seudo value changed for attri]"+"ClienteClaseND");
                     GXUtil.WriteLogRaw("Old: ",Z764ClienteClaseND);
                     GXUtil.WriteLogRaw("Current: ",T00172_A764ClienteClaseND[0]);
                  }
                  if ( StringUtil.StrCmp(Z765ClienteClaseNC, T00172_A765ClienteClaseNC[0]) != 0 )
                  {
                     GXUtil.WriteLog("clientes:[seudo value changed for attri]"+"ClienteClaseNC");
                     GXUtil.WriteLogRaw("Old: ",Z765ClienteClaseNC);
                     GXUtil.WriteLogRaw("Current: ",T00172_A765ClienteClaseNC[0]);
                  }
                  if ( StringUtil.StrCmp(Z808ClienteMovCMP, T00172_A808ClienteMovCMP[0]) != 0 )
                  {
                     GXUtil.WriteLog("clientes:[seudo value changed for attri]"+"ClienteMovCMP");
                     GXUtil.WriteLogRaw("Old: ",Z808ClienteMovCMP);
                     GXUtil.WriteLogRaw("Current: ",T00172_A808ClienteMovCMP[0]);
                  }
                  if ( StringUtil.StrCmp(Z809ClienteClaseCMP, T00172_A809ClienteClaseCMP[0]) != 0 )
                  {
                     GXUtil.WriteLog("clientes:[seudo value changed for attri]"+"ClienteClaseCMP");
                     GXUtil.WriteLogRaw("Old: ",Z809ClienteClaseCMP);
                     GXUtil.WriteLogRaw("Current: ",T00172_A809ClienteClaseCMP[0]);
                  }
                  if ( StringUtil.StrCmp(Z814ClienteRut, T00172_A814ClienteRut[0]) != 0 )
                  {
                     GXUtil.WriteLog("clientes:[seudo value changed for attri]"+"ClienteRut");
                     GXUtil.WriteLogRaw("Old: ",Z814ClienteRut);
                     GXUtil.WriteLogRaw("Current: ",T00172_A814ClienteRut[0]);
                  }
                  if ( StringUtil.StrCmp(Z815ClienteGiro, T00172_A815ClienteGiro[0]) != 0 )
                  {
                     GXUtil.WriteLog("clientes:[seudo value changed for attri]"+"ClienteGiro");
                     GXUtil.WriteLogRaw("Old: ",Z815ClienteGiro);
                     GXUtil.WriteLogRaw("Current: ",T00172_A815ClienteGiro[0]);
                  }
                  if ( StringUtil.StrCmp(Z818ClienteCmna, T00172_A818ClienteCmna[0]) != 0 )
                  {
                     GXUtil.WriteLog("clientes:[seudo value changed for attri]"+"ClienteCmna");
                     GXUtil.WriteLogRaw("Old: ",Z818ClienteCmna);
                     GXUtil.WriteLogRaw("Current: ",T00172_A818ClienteCmna[0]);
                  }
                  if ( StringUtil.StrCmp(Z819ClienteCiudad, T00172_A819ClienteCiudad[0]) != 0 )
                  {
                     GXUtil.WriteLog("clientes:[seudo value changed for attri]"+"ClienteCiudad");
                     GXUtil.WriteLogRaw("Old: ",Z819ClienteCiudad);
                     GXUtil.WriteLogRaw("Current: ",T00172_A819ClienteCiudad[0]);
                  }
                  if ( StringUtil.StrCmp(Z820ClienteTelefono, T00172_A820ClienteTelefono[0]) != 0 )
                  {
                     GXUtil.WriteLog("clientes:[seudo value changed for attri]"+"ClienteTelefono");
                     GXUtil.WriteLogRaw("Old: ",Z820ClienteTelefono);
                     GXUtil.WriteLogRaw("Current: ",T00172_A820ClienteTelefono[0]);
                  }
                  GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"Clientes"}), "RecordWasChanged", 1, "");
                  AnyError = 1;
               }
            }
         }
      }

      /// <summary>
      /// Runs validation, table checks, ZM1752(0) and the concurrency check, which skips its read
      /// when IsIns() is true. Cursor 6 then inserts every column as a null-flag/value pair, key
      /// first. EndLevel1752 runs whenever the first checks passed, whatever the insert outcome,
      /// and extended-table cursors are always closed.
      /// </summary>
      protected void Insert1752( )
      {
         BeforeValidate1752( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable1752( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM1752( 0) ;
            CheckOptimisticConcurrency1752( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm1752( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert1752( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T00177 */
                     pr_default.execute(6, new Object[] {n698ClienteAcreedor, A698ClienteAcreedor, n701ClienteNombre, A701ClienteNombre, n699ClienteDireccion, A699ClienteDireccion, n744ClientePais, A744ClientePais, n700ClienteEstado, A700ClienteEstado, n760ClienteMovFac, A760ClienteMovFac, n761ClienteMovND, A761ClienteMovND, n762ClienteMovNC, A762ClienteMovNC, n763ClienteClaseFAC, A763ClienteClaseFAC, n764ClienteClaseND, A764ClienteClaseND, n765ClienteClaseNC, A765ClienteClaseNC, n808ClienteMovCMP, A808ClienteMovCMP, n809ClienteClaseCMP, A809ClienteClaseCMP, n814ClienteRut, A814ClienteRut, n815ClienteGiro, A815ClienteGiro, n818ClienteCmna, A818ClienteCmna, n819ClienteCiudad, A819ClienteCiudad, n820ClienteTelefono, A820ClienteTelefono});
                     pr_default.close(6);
                     // The Clientes cache is marked updated right after the statement and before
                     // its status is read, so it is marked even when the insert failed.
                     dsDefault.SmartCacheProvider.SetUpdated("Clientes");
                     // Status 1 from the insert is reported as a duplicate primary key.
                     if ( (pr_default.getStatus(6) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           endTrnMsgTxt = context.GetMessage( "GXM_sucadded", "");
                           endTrnMsgCod = "SuccessfullyAdded";
                           ResetCaption170( ) ;
                        }
                     }
                  }
                  else
                  {
                     // Reached when BeforeInsert1752 left AnyError set; adds an unexpected-error
                     // message.
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
            else
            {
               // On a concurrency failure the insert is skipped and Load1752 runs instead.
               // EndLevel1752 then rolls back because AnyError is 1.
               Load1752( ) ;
            }
            EndLevel1752( ) ;
         }
         CloseExtendedTableCursors1752( ) ;
      }

      /// <summary>
      /// Follows the same order as Insert1752 but without ZM1752 and Load1752. Cursor 7 takes the
      /// non-key columns first and ClienteAcreedor last, as its key.
      /// </summary>
      protected void Update1752( )
      {
         BeforeValidate1752( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable1752( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency1752( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm1752( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate1752( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T00178 */
                     pr_default.execute(7, new Object[] {n701ClienteNombre, A701ClienteNombre, n699ClienteDireccion, A699ClienteDireccion, n744ClientePais, A744ClientePais, n700ClienteEstado, A700ClienteEstado, n760ClienteMovFac, A760ClienteMovFac, n761ClienteMovND, A761ClienteMovND, n762ClienteMovNC, A762ClienteMovNC, n763ClienteClaseFAC, A763ClienteClaseFAC, n764ClienteClaseND, A764ClienteClaseND, n765ClienteClaseNC, A765ClienteClaseNC, n808ClienteMovCMP, A808ClienteMovCMP, n809ClienteClaseCMP, A809ClienteClaseCMP, n814ClienteRut, A814ClienteRut, n815ClienteGiro, A815ClienteGiro, n818ClienteCmna, A818ClienteCmna, n819ClienteCiudad, A819ClienteCiudad, n820ClienteTelefono, A820ClienteTelefono, n698ClienteAcreedor, A698ClienteAcreedor});
                     pr_default.close(7);
                     dsDefault.SmartCacheProvider.SetUpdated("Clientes");
                     // Status 103 means the row was locked. The else branch below then also adds
                     // the unexpected-error message, so a locked row yields two messages.
                     if ( (pr_default.getStatus(7) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"Clientes"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     // DeferredUpdate1752 is empty and leaves AnyError as it is.
                     DeferredUpdate1752( ) ;
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           if ( IsUpd() || IsDlt() )
                           {
                              if ( AnyError == 0 )
                              {
                                 // Set only after a successful update or delete. EndLevel1752
                                 // resets it to 0 when AnyError is set.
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
            EndLevel1752( ) ;
         }
         CloseExtendedTableCursors1752( ) ;
      }

      protected void DeferredUpdate1752( )
      {
      }

      /// <summary>
      /// Runs the concurrency check, then OnDeleteControls1752 and AfterConfirm1752, then deletes
      /// by key with cursor 8. Rows that reference the client are never removed; their presence
      /// blocks the delete instead. Unlike insert and update, EndLevel1752 runs here even when
      /// validation failed, so the rollback always happens.
      /// </summary>
      protected void delete( )
      {
         BeforeValidate1752( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency1752( ) ;
         }
         if ( AnyError == 0 )
         {
            OnDeleteControls1752( ) ;
            AfterConfirm1752( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete1752( ) ;
               if ( AnyError == 0 )
               {
                  /* No cascading delete specified. */
                  /* Using cursor T00179 */
                  pr_default.execute(8, new Object[] {n698ClienteAcreedor, A698ClienteAcreedor});
                  pr_default.close(8);
                  dsDefault.SmartCacheProvider.SetUpdated("Clientes");
                  if ( AnyError == 0 )
                  {
                     if ( AnyError == 0 )
                     {
                        if ( IsUpd() || IsDlt() )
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
         // The mode is forced to DLT around EndLevel1752 so that its IsIns() test closes cursor 0
         // whatever the caller's mode. The saved mode is then restored, and each change is also
         // sent to the client with AssignAttri.
         sMode52 = Gx_mode;
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         EndLevel1752( ) ;
         Gx_mode = sMode52;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

      /// <summary>
      /// Blocks the deletion when cursor 9 or cursor 10 finds a row for this ClienteAcreedor, shown
      /// by any status other than 101. Both cursors are checked, so both messages can appear
      /// together.
      /// </summary>
      protected void OnDeleteControls1752( )
      {
         standaloneModal( ) ;
         if ( AnyError == 0 )
         {
            /* Using cursor T001710 */
            pr_default.execute(9, new Object[] {n698ClienteAcreedor, A698ClienteAcreedor});
            if ( (pr_default.getStatus(9) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Exportacion"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(9);
            /* Using cursor T001711 */
            pr_default.execute(10, new Object[] {n698ClienteAcreedor, A698ClienteAcreedor});
            if ( (pr_default.getStatus(10) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"DTESii"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(10);
         }
      }

      /// <summary>
      /// Shared finish for the write paths. It closes cursor 0, which the concurrency check opens
      /// outside insert mode, and runs BeforeComplete1752. It then commits the data stores and sets
      /// trnEnded when AnyError is 0, and rolls back otherwise.
      /// </summary>
      protected void EndLevel1752( )
      {
         if ( ! ( IsIns( ) ) )
         {
            pr_default.close(0);
         }
         if ( AnyError == 0 )
         {
            BeforeComplete1752( ) ;
         }
         if ( AnyError == 0 )
         {
            pr_default.close(1);
            context.CommitDataStores( "clientes", pr_default);
            if ( AnyError == 0 )
            {
               ConfirmValues170( ) ;
            }
            trnEnded = 1;
         }
         else
         {
            pr_default.close(1);
            context.RollbackDataStores( "clientes", pr_default);
         }
         IsModified = 0;
         // On failure, nUserReturn and context.wjLoc are reset, which undoes the nUserReturn = 1
         // set by the update and delete success branches.
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Scans cursor 11: call ScanStart1752, then ScanNext1752 while RcdFound52 is 1, then
      /// ScanEnd1752 to close the cursor. Each row found copies ClienteAcreedor and its null flag
      /// into A698/n698 and sends the key to the client.
      /// </summary>
      public void ScanStart1752( )
      {
         /* Using cursor T001713 */
         pr_default.execute(11);
         // Cleared first, so it stays 0 when status 101 reports that no row was found.
         RcdFound52 = 0;
         if ( (pr_default.getStatus(11) != 101) )
         {
            RcdFound52 = 1;
            A698ClienteAcreedor = T001713_A698ClienteAcreedor[0];
            n698ClienteAcreedor = T001713_n698ClienteAcreedor[0];
            AssignAttri("", false, "A698ClienteAcreedor", A698ClienteAcreedor);
         }
      }

      protected void ScanNext1752( )
      {
         pr_default.readNext(11);
         RcdFound52 = 0;
         if ( (pr_default.getStatus(11) != 101) )
         {
            RcdFound52 = 1;
            A698ClienteAcreedor = T001713_A698ClienteAcreedor[0];
            n698ClienteAcreedor = T001713_n698ClienteAcreedor[0];
            AssignAttri("", false, "A698ClienteAcreedor", A698ClienteAcreedor);
         }
      }

      protected void ScanEnd1752( )
      {
         pr_default.close(11);
      }

      /// <summary>
      /// These rule hooks are empty and never set AnyError, yet the write paths still test the flag
      /// after each call.
      /// </summary>
      protected void AfterConfirm1752( )
      {
         /* After Confirm Rules */
      }

      protected void BeforeInsert1752( )
      {
         /* Before Insert Rules */
      }

      protected void BeforeUpdate1752( )
      {
         /* Before Update Rules */
      }

      protected void BeforeDelete1752( )
      {
         /* Before Delete Rules */
      }

      protected void BeforeComplete1752( )
      {
         /* Before Complete Rules */
      }

      protected void BeforeValidate1752( )
      {
         /* Before Validate Rules */
      }

      /// <summary>
      /// Sets each control's Enabled to 0 and sends it to the client as the string "0" (LTrimStr
      /// with five digits and no decimals). The country dropdown and the state combo keep Enabled
      /// on the control object instead of in a field.
      /// </summary>
      protected void DisableAttributes1752( )
      {
         edtClienteAcreedor_Enabled = 0;
         AssignProp("", false, edtClienteAcreedor_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtClienteAcreedor_Enabled), 5, 0), true);
         edtClienteNombre_Enabled = 0;
         AssignProp("", false, edtClienteNombre_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtClienteNombre_Enabled), 5, 0), true);
         edtClienteRut_Enabled = 0;
         AssignProp("", false, edtClienteRut_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtClienteRut_Enabled), 5, 0), true);
         edtClienteDireccion_Enabled = 0;
         AssignProp("", false, edtClienteDireccion_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtClienteDireccion_Enabled), 5, 0), true);
         edtClienteGiro_Enabled = 0;
         AssignProp("", false, edtClienteGiro_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtClienteGiro_Enabled), 5, 0), true);
         dynClientePais.Enabled = 0;
         AssignProp("", false, dynClientePais_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(dynClientePais.Enabled), 5, 0), true);
         edtClienteCmna_Enabled = 0;
         AssignProp("", false, edtClienteCmna_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtClienteCmna_Enabled), 5, 0), true);
         cmbClienteEstado.Enabled = 0;
         AssignProp("", false, cmbClienteEstado_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbClienteEstado.Enabled), 5, 0), true);
         edtClienteCiudad_Enabled = 0;
         AssignProp("", false, edtClienteCiudad_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtClienteCiudad_Enabled), 5, 0), true);
         edtClienteTelefono_Enabled = 0;
         AssignProp("", false, edtClienteTelefono_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtClienteTelefono_Enabled), 5, 0), true);
         edtClienteMovFac_Enabled = 0;
         AssignProp("", false, edtClienteMovFac_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtClienteMovFac_Enabled), 5, 0), true);
         edtClienteClaseFAC_Enabled = 0;
         AssignProp("", false, edtClienteClaseFAC_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtClienteClaseFAC_Enabled), 5, 0), true);
         edtClienteMovND_Enabled = 0;
         AssignProp("", false, edtClienteMovND_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtClienteMovND_Enabled), 5, 0), true);
         edtClienteClaseND_Enabled = 0;
         AssignProp("", false, edtClienteClaseND_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtClienteClaseND_Enabled), 5, 0), true);
         edtClienteMovNC_Enabled = 0;
         AssignProp("", false, edtClienteMovNC_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtClienteMovNC_Enabled), 5, 0), true);
         edtClienteClaseNC_Enabled = 0;
         AssignProp("", false, edtClienteClaseNC_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtClienteClaseNC_Enabled), 5, 0), true);
         edtClienteMovCMP_Enabled = 0;
         AssignProp("", false, edtClienteMovCMP_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtClienteMovCMP_Enabled), 5, 0), true);
         edtClienteClaseCMP_Enabled = 0;
         AssignProp("", false, edtClienteClaseCMP_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtClienteClaseCMP_Enabled), 5, 0), true);
      }

      protected void send_integrity_lvl_hashes1752( )
      {
      }

      protected void assign_properties_default( )
      {
      }

      protected void ConfirmValues170( )
      {
      }

      /// <summary>
      /// Posts the values read from the database (Z*) alongside the current ones, so the next
      /// request can tell which fields the user changed, with the mode and the key from the URL.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         /* Send hidden variables. */
         send_integrity_footer_hashes( ) ;
         // String values are right-trimmed. The numeric ClienteEstado is written as a one-digit
         // number, with "," as the decimal separator.
         GxWebStd.gx_hidden_field( context, "Z698ClienteAcreedor", StringUtil.RTrim( Z698ClienteAcreedor));
         GxWebStd.gx_hidden_field( context, "Z701ClienteNombre", StringUtil.RTrim( Z701ClienteNombre));
         GxWebStd.gx_hidden_field( context, "Z699ClienteDireccion", StringUtil.RTrim( Z699ClienteDireccion));
         GxWebStd.gx_hidden_field( context, "Z744ClientePais", StringUtil.RTrim( Z744ClientePais));
         GxWebStd.gx_hidden_field( context, "Z700ClienteEstado", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z700ClienteEstado), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z760ClienteMovFac", StringUtil.RTrim( Z760ClienteMovFac));
         GxWebStd.gx_hidden_field( context, "Z761ClienteMovND", StringUtil.RTrim( Z761ClienteMovND));
         GxWebStd.gx_hidden_field( context, "Z762ClienteMovNC", StringUtil.RTrim( Z762ClienteMovNC));
         GxWebStd.gx_hidden_field( context, "Z763ClienteClaseFAC", StringUtil.RTrim( Z763ClienteClaseFAC));
         GxWebStd.gx_hidden_field( context, "Z764ClienteClaseND", StringUtil.RTrim( Z764ClienteClaseND));
         GxWebStd.gx_hidden_field( context, "Z765ClienteClaseNC", StringUtil.RTrim( Z765ClienteClaseNC));
         GxWebStd.gx_hidden_field( context, "Z808ClienteMovCMP", StringUtil.RTrim( Z808ClienteMovCMP));
         GxWebStd.gx_hidden_field( context, "Z809ClienteClaseCMP", StringUtil.RTrim( Z809ClienteClaseCMP));
         GxWebStd.gx_hidden_field( context, "Z814ClienteRut", StringUtil.RTrim( Z814ClienteRut));
         GxWebStd.gx_hidden_field( context, "Z815ClienteGiro", StringUtil.RTrim( Z815ClienteGiro));
         GxWebStd.gx_hidden_field( context, "Z818ClienteCmna", StringUtil.RTrim( Z818ClienteCmna));
         GxWebStd.gx_hidden_field( context, "Z819ClienteCiudad", StringUtil.RTrim( Z819ClienteCiudad));
         GxWebStd.gx_hidden_field( context, "Z820ClienteTelefono", StringUtil.RTrim( Z820ClienteTelefono));
         // IsConfirmed, IsModified and the mode travel with the form. vCLIENTEACREEDOR carries
         // AV7ClienteAcreedor, which is kept apart from the Z698 value read from the row.
         GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
         GxWebStd.gx_hidden_field( context, "vMODE", StringUtil.RTrim( Gx_mode));
         GxWebStd.gx_hidden_field( context, "vCLIENTEACREEDOR", StringUtil.RTrim( AV7ClienteAcreedor));
      }

      /// <summary>
      /// Computes two hashes with a key obtained by decrypting the GX_SESSION_ID cookie under the
      /// server key. hsh covers a fixed salt and the formatted mode. hsh2 covers ClienteAcreedor in
      /// update and delete mode and an empty set in other modes. Both property sets are also
      /// written to the log as JSON.
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
         forbiddenHiddens = new GXProperties();
         forbiddenHiddens.Add("hshsalt", "hshClientes");
         forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
         GxWebStd.gx_hidden_field( context, "hsh", GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
         GXUtil.WriteLogInfo("clientes:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
         forbiddenHiddens2 = new GXProperties();
         if ( IsUpd() || IsDlt() )
         {
            forbiddenHiddens2.Add("ClienteAcreedor", StringUtil.RTrim( context.localUtil.Format( A698ClienteAcreedor, "")));
         }
         GxWebStd.gx_hidden_field( context, "hsh2", GetEncryptedHash( forbiddenHiddens2.ToString(), GXKey));
         GXUtil.WriteLogInfo("clientes:[ SendCondSecurityCheck value for]"+forbiddenHiddens2.ToJSonString());
      }

      /// <summary>
      /// The hidden fields, token and state are written before "&lt;/form&gt;" so that they are
      /// posted; the scripts are included after the form closes.
      /// </summary>
      public override void RenderHtmlCloseForm( )
      {
         SendCloseFormHiddens( ) ;
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         SendAjaxEncryptionKey();
         SendSecurityToken(sPrefix);
         SendComponentObjects();
         SendServerCommands();
         SendState();
         context.WriteHtmlTextNl( "</form>") ;
         include_jscripts( ) ;
      }

      /// <summary>
      /// Runs standaloneStartup, then returns 1 for an Ajax call and 0 otherwise; the value is also
      /// kept in gxajaxcallmode.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         standaloneStartup( ) ;
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         return gxajaxcallmode ;
      }

      /// <summary>
      /// Wraps the output of Draw() in a div whose class is "gx-ct-body ", then Form.Class ("Form"
      /// when blank), then "-fx". With an empty class this gives "gx-ct-body Form-fx".
      /// </summary>
      public override void RenderHtmlContent( )
      {
         context.WriteHtmlText( "<div") ;
         GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
         context.WriteHtmlText( ">") ;
         Draw( ) ;
         context.WriteHtmlText( "</div>") ;
      }

      public override void DispatchEvents( )
      {
         Process( ) ;
      }

      /// <summary>
      /// Always true, matching the data-HasEnter="true" attribute that RenderHtmlOpenForm writes.
      /// </summary>
      public override bool HasEnterEvent( )
      {
         return true ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      public override String GetSelfLink( )
      {
         // Builds a link to clientes.aspx with the URL-encoded, right-trimmed AV7ClienteAcreedor
         // and mode as the ClienteAcreedor and Gx_mode parameters.
         return formatLink("clientes.aspx", new object[] {UrlEncode(StringUtil.RTrim(AV7ClienteAcreedor)),UrlEncode(StringUtil.RTrim(Gx_mode))}, new string[] {"ClienteAcreedor","Gx_mode"}) ;
      }

      public override String GetPgmname( )
      {
         return "Clientes" ;
      }

      public override String GetPgmdesc( )
      {
         return "Clientes" ;
      }

      /// <summary>
      /// Adds the theme stylesheet and each form script, each with the cache invalidation token as
      /// its query string. Form.Jscriptsrc is 1-based, so idxLst runs from 1 to Count.
      /// </summary>
      protected void define_styles( )
      {
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         for ( idxLst = 1 ;  idxLst <= Form.Jscriptsrc.Count ;  idxLst++ )
         {
            context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?"+GetCacheInvalidationToken( ), true, true);
         }
      }

      /// <summary>
      /// Adds the message script and the page script; RenderHtmlCloseForm calls this after writing
      /// "&lt;/form&gt;".
      /// </summary>
      protected void include_jscripts( )
      {
         context.AddJavascriptSource("messages.spa.js", "?" + GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("clientes.js", "?" + GetCacheInvalidationToken( ), false, true);
      }

      /// <summary>
      /// Writes the head (title, a BASE tag when sDynURL is set, styles and scripts). It then opens
      /// the body and the MAINFORM post form back to clientes.aspx, followed by empty hidden fields
      /// for the event name, grid id and row id.
      /// </summary>
      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles();
         MasterPageObj.master_styles();
         // jquery.js and gxgral.js take the build number as their query string; the other scripts
         // take the cache invalidation token.
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 2048160), false, true);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 2048160), false, true);
         context.AddJavascriptSource("gxcfg.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.WriteHtmlText( Form.Headerrawhtml);
         context.CloseHtmlHeader();
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ");
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         // The body starts fully transparent. Its style also carries the form's background and
         // text colors and, when Form.Background is set, a background image.
         bodyStyle = bodyStyle + "-moz-opacity:0;opacity:0;";
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
         {
            bodyStyle = bodyStyle + " background-image:url(" + context.convertURL( Form.Background) + ")";
         }
         context.WriteHtmlText( " class=\"Form\" style='"+bodyStyle+"'");
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\"" + formatLink("clientes.aspx") +"\">") ;
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:block;height:0;border:0;padding:0\" disabled>");
         AssignProp("", false, "FORM", "Class", "Form", true);
         toggleJsOutput = isJsOutputEnabled( );
      }

      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

   }

}
