/*
 * Saves and reloads rows at two levels of the norrerex transaction. The first level is
 * NorreRexChasis rows, keyed by country, DTE type, group folio and chassis tag. The second is
 * NorreRexEventos rows, keyed by the same first three fields plus an event id. Each write runs a
 * fixed chain: rule hooks, extended-table checks, an optimistic concurrency check against the
 * saved Z copies, a numbered cursor on pr_default, then marking the table stale in the smart
 * cache. The shared AnyError flag gates the later steps, so once a step sets it to 1 the rest are
 * skipped. Gx_mode picks the insert, update, delete or display path, and is switched to "DSP"
 * while a row loads and then restored.
 */
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Http;
using System;
using System.Xml.Serialization;
using System.Xml.XPath;
using System.Web.SessionState;
using GeneXus.Programs;
namespace GeneXus.Programs {
public partial class norrerex : GXDataArea, IRequiresSessionState
{
   /// <summary>
   /// Reads one chassis row by its full key through cursor 3 and fills the A buffers, null flags, Z
   /// key copies and the old value O502GrupoChasisOk. RcdFound40 is 1 on a hit and 0 on a miss, and
   /// callers use it to tell the two apart.
   /// </summary>
   protected void getByPrimaryKey0X40( )
   {
      /* Using cursor T000X5 */
      pr_default.execute(3, new Object[] {A1tbCountry, A14TipoDTE, A499GrupoFolio, A354TagCHASIS});
      // Status 101 is treated as no row. The country, DTE type and folio returned by the cursor
      // are compared again, so only a row of the current group counts as found.
      if ( (pr_default.getStatus(3) != 101) && ( T000X5_A14TipoDTE[0] == A14TipoDTE ) && ( T000X5_A499GrupoFolio[0] == A499GrupoFolio ) && ( StringUtil.StrCmp(T000X5_A1tbCountry[0], A1tbCountry) == 0 ) )
      {
         ZM0X40( 14) ;
         RcdFound40 = 1;
         InitializeNonKey0X40( ) ;
         A502GrupoChasisOk = T000X5_A502GrupoChasisOk[0];
         n502GrupoChasisOk = T000X5_n502GrupoChasisOk[0];
         A503NorreRexFolio = T000X5_A503NorreRexFolio[0];
         n503NorreRexFolio = T000X5_n503NorreRexFolio[0];
         A354TagCHASIS = T000X5_A354TagCHASIS[0];
         // The loaded flag becomes the old value. OnDeleteControls0X40 uses it to take this
         // chassis out of the group total on update and delete. The null flag is then set false,
         // so the field counts as not null from here on.
         O502GrupoChasisOk = A502GrupoChasisOk;
         n502GrupoChasisOk = false;
         Z1tbCountry = A1tbCountry;
         Z14TipoDTE = A14TipoDTE;
         Z499GrupoFolio = A499GrupoFolio;
         Z354TagCHASIS = A354TagCHASIS;
         // The current mode is saved and replaced by "DSP" so Load0X40 runs as a display. It is
         // restored right after, and each change is published through AssignAttri under the name
         // Gx_mode.
         sMode40 = Gx_mode;
         Gx_mode = "DSP";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         Load0X40( ) ;
         Gx_mode = sMode40;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }
      else
      {
         // Miss path: non-key fields are reset and only the mode-dependent setup runs, still under
         // "DSP", so no stale values from an earlier row remain.
         RcdFound40 = 0;
         InitializeNonKey0X40( ) ;
         sMode40 = Gx_mode;
         Gx_mode = "DSP";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         standaloneModal0X40( ) ;
         Gx_mode = sMode40;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }
      // A row read while displaying or deleting is shown read-only.
      if ( IsDsp() || IsDlt() )
      {
         DisableAttributes0X40( ) ;
      }
      // Cursor 3 is closed on both the hit and the miss path before returning.
      pr_default.close(3);
   }

   /// <summary>
   /// Optimistic check for a NorreRexChasis row: re-reads the row by its full key before update or
   /// delete and fails if it is locked, missing or changed since it was read. Inserts skip this
   /// because there is no earlier copy to compare.
   /// </summary>
   protected void CheckOptimisticConcurrency0X40( )
   {
      if ( ! ( IsIns() ) )
      {
         /* Using cursor T000X4 */
         pr_default.execute(2, new Object[] {A1tbCountry, A14TipoDTE, A499GrupoFolio, A354TagCHASIS});
         // This is true only when the status is 103, which the code treats as the row being locked
         // by someone else.
         if ( ! (pr_default.getStatus(2) != 103) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[] {"NorreRexChasis"}), "RecordIsLocked", 1, "");
            AnyError = 1;
         }
         else
         {
            // The row counts as changed when it is gone (status 101), or when GrupoChasisOk or
            // NorreRexFolio differ from the Z copies taken at read time. For example,
            // Z502GrupoChasisOk = 1 with a stored 0 fails the save with RecordWasChanged.
            if ( (pr_default.getStatus(2) == 101) || ! ( ( Z502GrupoChasisOk == T000X4_A502GrupoChasisOk[0] ) && ( Z503NorreRexFolio == T000X4_A503NorreRexFolio[0] ) ) )
            {
               if ( ! ( Z502GrupoChasisOk == T000X4_A502GrupoChasisOk[0] ) )
               {
                  // Only the fields that differ are logged, each with its old and current value,
                  // so the log shows which column moved.
                  GXUtil.WriteLog("norrerex:[seudo value changed for attri]"+"GrupoChasisOk");
                  GXUtil.WriteLogRaw("Old: ",Z502GrupoChasisOk);
                  GXUtil.WriteLogRaw("Current: ",T000X4_A502GrupoChasisOk[0]);
               }
               if ( ! ( Z503NorreRexFolio == T000X4_A503NorreRexFolio[0] ) )
               {
                  GXUtil.WriteLog("norrerex:[seudo value changed for attri]"+"NorreRexFolio");
                  GXUtil.WriteLogRaw("Old: ",Z503NorreRexFolio);
                  GXUtil.WriteLogRaw("Current: ",T000X4_A503NorreRexFolio[0]);
               }
               GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   Object[] {"NorreRexChasis"}), "RecordWasChanged", 1, "");
               AnyError = 1;
            }
            else
            {
            }
         }
      }
   }

   /// <summary>
   /// Inserts one chassis row. Validation runs first, then the concurrency call, which returns at
   /// once for inserts. Then the hooks, then cursor 21. Cursor 21 takes each nullable value right
   /// after its null flag.
   /// </summary>
   protected void Insert0X40( )
   {
      BeforeValidate0X40( ) ;
      if ( AnyError == 0 )
      {
         CheckExtendedTable0X40( ) ;
      }
      if ( AnyError == 0 )
      {
         // ZM0X40 runs with 0 just before the concurrency check, which reads the Z copies outside
         // insert mode.
         ZM0X40( 0) ;
         CheckOptimisticConcurrency0X40( ) ;
         if ( AnyError == 0 )
         {
            AfterConfirm0X40( ) ;
            if ( AnyError == 0 )
            {
               BeforeInsert0X40( ) ;
               if ( AnyError == 0 )
               {
                  /* Using cursor T000X21 */
                  pr_default.execute(21, new Object[] {A14TipoDTE, A499GrupoFolio, n502GrupoChasisOk, A502GrupoChasisOk, n503NorreRexFolio, A503NorreRexFolio, A1tbCountry, A354TagCHASIS});
                  pr_default.close(21);
                  // The cache for NorreRexChasis is marked as stale right after the write, even if
                  // the insert then fails as a duplicate.
                  dsDefault.SmartCacheProvider.SetUpdated("NorreRexChasis");
                  // Status 1 from the insert cursor is treated as a key that already exists, and
                  // is reported as DuplicatePrimaryKey.
                  if ( (pr_default.getStatus(21) == 1) )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                     AnyError = 1;
                  }
                  if ( AnyError == 0 )
                  {
                  }
                  if ( AnyError == 0 )
                  {
                  }
               }
               else
               {
                  // Reached when BeforeInsert0X40 has set AnyError; a generic unexpected-error
                  // message is added on top.
                  GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                  AnyError = 1;
               }
            }
         }
         else
         {
            // When the concurrency check fails, the row is loaded again through Load0X40 before
            // the level ends.
            Load0X40( ) ;
         }
         // EndLevel0X40 runs whether or not the write succeeded, so cursor 2 is closed and an
         // error clears the pending redirect.
         EndLevel0X40( ) ;
      }
      CloseExtendedTableCursors0X40( ) ;
   }

   /// <summary>
   /// Updates one chassis row through cursor 22 with the same chain as Insert0X40. The write is
   /// reached only when nIsMod_40 or nIsDirty_40 is nonzero; otherwise only validation runs and the
   /// cursors are closed.
   /// </summary>
   protected void Update0X40( )
   {
      BeforeValidate0X40( ) ;
      if ( AnyError == 0 )
      {
         CheckExtendedTable0X40( ) ;
      }
      if ( ( nIsMod_40 != 0 ) || ( nIsDirty_40 != 0 ) )
      {
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency0X40( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm0X40( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate0X40( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T000X22 */
                     pr_default.execute(22, new Object[] {n502GrupoChasisOk, A502GrupoChasisOk, n503NorreRexFolio, A503NorreRexFolio, A1tbCountry, A14TipoDTE, A499GrupoFolio, A354TagCHASIS});
                     pr_default.close(22);
                     dsDefault.SmartCacheProvider.SetUpdated("NorreRexChasis");
                     // Status 103 after the update is treated as a lock and reported as
                     // RecordIsLocked.
                     if ( (pr_default.getStatus(22) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[] {"NorreRexChasis"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     DeferredUpdate0X40( ) ;
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           // After a successful update the row is read back by key. This refreshes
                           // the buffers, the Z key copies and O502GrupoChasisOk, so the next save
                           // compares against what was just stored.
                           getByPrimaryKey0X40( ) ;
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
            EndLevel0X40( ) ;
         }
      }
      CloseExtendedTableCursors0X40( ) ;
   }

   protected void DeferredUpdate0X40( )
   {
   }

   /// <summary>
   /// Deletes one chassis row. The mode is forced to "DLT" first, so mode checks in the steps below
   /// take their delete branch.
   /// </summary>
   protected void Delete0X40( )
   {
      Gx_mode = "DLT";
      AssignAttri("", false, "Gx_mode", Gx_mode);
      BeforeValidate0X40( ) ;
      if ( AnyError == 0 )
      {
         CheckOptimisticConcurrency0X40( ) ;
      }
      if ( AnyError == 0 )
      {
         // AfterConfirm0X40 is called even if OnDeleteControls0X40 set AnyError. Only
         // BeforeDelete0X40 and the delete cursor check the flag after it.
         OnDeleteControls0X40( ) ;
         AfterConfirm0X40( ) ;
         if ( AnyError == 0 )
         {
            BeforeDelete0X40( ) ;
            if ( AnyError == 0 )
            {
               /* Using cursor T000X23 */
               pr_default.execute(23, new Object[] {A1tbCountry, A14TipoDTE, A499GrupoFolio, A354TagCHASIS});
               pr_default.close(23);
               dsDefault.SmartCacheProvider.SetUpdated("NorreRexChasis");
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
      // EndLevel0X40 runs in "DLT" mode, which is not insert, so it closes cursor 2 opened by the
      // concurrency check. The saved mode is restored afterwards.
      sMode40 = Gx_mode;
      Gx_mode = "DLT";
      AssignAttri("", false, "Gx_mode", Gx_mode);
      EndLevel0X40( ) ;
      Gx_mode = sMode40;
      AssignAttri("", false, "Gx_mode", Gx_mode);
   }

   /// <summary>
   /// Recomputes the group total A504GrupoCantidad from the old total O504GrupoCantidad and the
   /// chassis flag, depending on the mode. The result is cast to short and published as up to 4
   /// digits with no decimals.
   /// </summary>
   protected void OnDeleteControls0X40( )
   {
      standaloneModal0X40( ) ;
      if ( AnyError == 0 )
      {
         if ( IsIns() )
         {
            // Insert adds the new flag to the old total, for example 5 + 1 = 6.
            A504GrupoCantidad = (short)(O504GrupoCantidad+A502GrupoChasisOk);
            n504GrupoCantidad = false;
            AssignAttri("", false, "A504GrupoCantidad", StringUtil.LTrimStr( (decimal)(A504GrupoCantidad), 4, 0));
         }
         else
         {
            if ( IsUpd() )
            {
               // Update swaps the old flag for the new one, for example 5 + 0 − 1 = 4.
               A504GrupoCantidad = (short)(O504GrupoCantidad+A502GrupoChasisOk-O502GrupoChasisOk);
               n504GrupoCantidad = false;
               AssignAttri("", false, "A504GrupoCantidad", StringUtil.LTrimStr( (decimal)(A504GrupoCantidad), 4, 0));
            }
            else
            {
               if ( IsDlt() )
               {
                  // Delete takes the old flag out of the total, for example 5 − 1 = 4.
                  A504GrupoCantidad = (short)(O504GrupoCantidad-O502GrupoChasisOk);
                  n504GrupoCantidad = false;
                  AssignAttri("", false, "A504GrupoCantidad", StringUtil.LTrimStr( (decimal)(A504GrupoCantidad), 4, 0));
               }
            }
         }
      }
   }

   /// <summary>
   /// Ends a chassis level. It closes the concurrency cursor and, on error, clears the navigation
   /// target.
   /// </summary>
   protected void EndLevel0X40( )
   {
      if ( ! ( IsIns() ) )
      {
         // Cursor 2 is opened only by CheckOptimisticConcurrency0X40 outside insert mode, so it is
         // closed only then.
         pr_default.close(2);
      }
      if ( AnyError != 0 )
      {
         // On error the pending redirect location and user return code are cleared, so the request
         // does not navigate away from the failed save.
         context.wjLoc = "";
         context.nUserReturn = 0;
      }
   }

   /// <summary>
   /// Opens cursor 24 over the chassis rows of one country, DTE type and folio. RcdFound40 says
   /// whether A354TagCHASIS now holds a row. ScanNext0X40 advances the same cursor and ScanEnd0X40
   /// closes it.
   /// </summary>
   public void ScanStart0X40( )
   {
      /* Using cursor T000X36 */
      pr_default.execute(24, new Object[] {A1tbCountry, A14TipoDTE, A499GrupoFolio});
      RcdFound40 = 0;
      if ( (pr_default.getStatus(24) != 101) )
      {
         RcdFound40 = 1;
         A354TagCHASIS = T000X36_A354TagCHASIS[0];
      }
   }

   protected void ScanNext0X40( )
   {
      // readNext moves cursor 24 one row on. Status 101 means the rows are exhausted, leaving
      // RcdFound40 at 0.
      pr_default.readNext(24);
      RcdFound40 = 0;
      if ( (pr_default.getStatus(24) != 101) )
      {
         RcdFound40 = 1;
         A354TagCHASIS = T000X36_A354TagCHASIS[0];
      }
   }

   protected void ScanEnd0X40( )
   {
      pr_default.close(24);
   }

   /// <summary>
   /// The rule hooks from here on are empty. Their callers check AnyError right after each one, so
   /// a rule placed in a hook can stop the chain by setting that flag.
   /// </summary>
   protected void AfterConfirm0X40( )
   {
      /* After Confirm Rules */
   }

   protected void BeforeInsert0X40( )
   {
      /* Before Insert Rules */
   }

   protected void BeforeUpdate0X40( )
   {
      /* Before Update Rules */
   }

   protected void BeforeDelete0X40( )
   {
      /* Before Delete Rules */
   }

   protected void BeforeComplete0X40( )
   {
      /* Before Complete Rules */
   }

   protected void BeforeValidate0X40( )
   {
      /* Before Validate Rules */
   }

   /// <summary>
   /// Sets the chassis tag, folio and ok-flag fields to disabled. getByPrimaryKey0X40 calls this
   /// for display and delete modes.
   /// </summary>
   protected void DisableAttributes0X40( )
   {
      edtTagCHASIS_Enabled = 0;
      edtNorreRexFolio_Enabled = 0;
      edtGrupoChasisOk_Enabled = 0;
   }

   protected void send_integrity_lvl_hashes0X40( )
   {
   }

   /// <summary>
   /// Keeps the Z copies of an event row. With 16 or 0, outside insert the non-key values come from
   /// cursor 1's buffer, and on insert from the current values. With -16, after a load, all current
   /// values including the keys are copied.
   /// </summary>
   protected void ZM0X41( short GX_JID )
   {
      if ( ( GX_JID == 16 ) || ( GX_JID == 0 ) )
      {
         if ( ! IsIns( )  )
         {
            Z493GrupoEventoUsuario = T000X3_A493GrupoEventoUsuario[0];
            Z489GrupoEventoFecha = T000X3_A489GrupoEventoFecha[0];
            Z490GrupoEventoHora = T000X3_A490GrupoEventoHora[0];
            Z488GrupoEventoEstado = T000X3_A488GrupoEventoEstado[0];
            Z492GrupoEventoMotivo = T000X3_A492GrupoEventoMotivo[0];
         }
         else
         {
            Z493GrupoEventoUsuario = A493GrupoEventoUsuario;
            Z489GrupoEventoFecha = A489GrupoEventoFecha;
            Z490GrupoEventoHora = A490GrupoEventoHora;
            Z488GrupoEventoEstado = A488GrupoEventoEstado;
            Z492GrupoEventoMotivo = A492GrupoEventoMotivo;
         }
      }
      if ( GX_JID == -16 )
      {
         Z14TipoDTE = A14TipoDTE;
         Z499GrupoFolio = A499GrupoFolio;
         Z491GrupoEventoId = A491GrupoEventoId;
         Z493GrupoEventoUsuario = A493GrupoEventoUsuario;
         Z489GrupoEventoFecha = A489GrupoEventoFecha;
         Z490GrupoEventoHora = A490GrupoEventoHora;
         Z488GrupoEventoEstado = A488GrupoEventoEstado;
         Z492GrupoEventoMotivo = A492GrupoEventoMotivo;
         Z1tbCountry = A1tbCountry;
      }
   }

   /// <summary>
   /// The event reason field is set to disabled.
   /// </summary>
   protected void standaloneNotModal0X41( )
   {
      edtGrupoEventoMotivo_Enabled = 0;
   }

   /// <summary>
   /// The event id is part of the key, so it is editable only in "INS" mode and locked otherwise.
   /// </summary>
   protected void standaloneModal0X41( )
   {
      if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
      {
         edtGrupoEventoId_Enabled = 0;
      }
      else
      {
         edtGrupoEventoId_Enabled = 1;
      }
   }

   /// <summary>
   /// Loads an event row through cursor 25, copying each value together with its null flag. It then
   /// takes Z copies with ZM0X41(-16) and runs the empty OnLoadActions0X41.
   /// </summary>
   protected void Load0X41( )
   {
      /* Using cursor T000X37 */
      pr_default.execute(25, new Object[] {A1tbCountry, A14TipoDTE, A499GrupoFolio, A491GrupoEventoId});
      if ( (pr_default.getStatus(25) != 101) )
      {
         RcdFound41 = 1;
         A493GrupoEventoUsuario = T000X37_A493GrupoEventoUsuario[0];
         n493GrupoEventoUsuario = T000X37_n493GrupoEventoUsuario[0];
         A489GrupoEventoFecha = T000X37_A489GrupoEventoFecha[0];
         n489GrupoEventoFecha = T000X37_n489GrupoEventoFecha[0];
         A490GrupoEventoHora = T000X37_A490GrupoEventoHora[0];
         n490GrupoEventoHora = T000X37_n490GrupoEventoHora[0];
         A488GrupoEventoEstado = T000X37_A488GrupoEventoEstado[0];
         n488GrupoEventoEstado = T000X37_n488GrupoEventoEstado[0];
         A492GrupoEventoMotivo = T000X37_A492GrupoEventoMotivo[0];
         n492GrupoEventoMotivo = T000X37_n492GrupoEventoMotivo[0];
         ZM0X41( -16) ;
      }
      pr_default.close(25);
      OnLoadActions0X41( ) ;
   }

   protected void OnLoadActions0X41( )
   {
   }

   /// <summary>
   /// Validates an event row. nIsDirty_41 is reset here, and the date must be empty
   /// (DateTime.MinValue) or fall on or after 1753-01-01, comparing date parts only.
   /// </summary>
   protected void CheckExtendedTable0X41( )
   {
      nIsDirty_41 = 0;
      Gx_BScreen = 1;
      standaloneModal0X41( ) ;
      if ( ! ( ( DateTime.MinValue==A489GrupoEventoFecha ) || ( DateTimeUtil.ResetTime ( A489GrupoEventoFecha ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
      {
         // The error is tied to the grid control for the current row. For example, with
         // sGXsfl_227_idx "0003" the control is GRUPOEVENTOFECHA_0003, and focus moves to that
         // date field.
         GXCCtl = "GRUPOEVENTOFECHA_" + sGXsfl_227_idx;
         GX_msglist.addItem("Campo Grupo Evento Fecha fuera de rango", "OutOfRange", 1, GXCCtl);
         AnyError = 1;
         GX_FocusControl = edtGrupoEventoFecha_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
      }
   }

   protected void CloseExtendedTableCursors0X41( )
   {
   }

   protected void enableDisable0X41( )
   {
   }

   /// <summary>
   /// Only tests whether an event with the current key exists, through cursor 26. It sets
   /// RcdFound41 and loads no other fields.
   /// </summary>
   protected void GetKey0X41( )
   {
      /* Using cursor T000X38 */
      pr_default.execute(26, new Object[] {A1tbCountry, A14TipoDTE, A499GrupoFolio, A491GrupoEventoId});
      if ( (pr_default.getStatus(26) != 101) )
      {
         RcdFound41 = 1;
      }
      else
      {
         RcdFound41 = 0;
      }
      pr_default.close(26);
   }

   /// <summary>
   /// Reads one event row by country, DTE type, folio and event id through cursor 1, taking the
   /// event id back from the cursor. It then loads the row under "DSP" like the chassis level.
   /// </summary>
   protected void getByPrimaryKey0X41( )
   {
      /* Using cursor T000X3 */
      pr_default.execute(1, new Object[] {A1tbCountry, A14TipoDTE, A499GrupoFolio, A491GrupoEventoId});
      if ( (pr_default.getStatus(1) != 101) && ( T000X3_A14TipoDTE[0] == A14TipoDTE ) && ( T000X3_A499GrupoFolio[0] == A499GrupoFolio ) && ( StringUtil.StrCmp(T000X3_A1tbCountry[0], A1tbCountry) == 0 ) )
      {
         ZM0X41( 16) ;
         RcdFound41 = 1;
         InitializeNonKey0X41( ) ;
         A491GrupoEventoId = T000X3_A491GrupoEventoId[0];
         A493GrupoEventoUsuario = T000X3_A493GrupoEventoUsuario[0];
         n493GrupoEventoUsuario = T000X3_n493GrupoEventoUsuario[0];
         A489GrupoEventoFecha = T000X3_A489GrupoEventoFecha[0];
         n489GrupoEventoFecha = T000X3_n489GrupoEventoFecha[0];
         A490GrupoEventoHora = T000X3_A490GrupoEventoHora[0];
         n490GrupoEventoHora = T000X3_n490GrupoEventoHora[0];
         A488GrupoEventoEstado = T000X3_A488GrupoEventoEstado[0];
         n488GrupoEventoEstado = T000X3_n488GrupoEventoEstado[0];
         A492GrupoEventoMotivo = T000X3_A492GrupoEventoMotivo[0];
         n492GrupoEventoMotivo = T000X3_n492GrupoEventoMotivo[0];
         Z1tbCountry = A1tbCountry;
         Z14TipoDTE = A14TipoDTE;
         Z499GrupoFolio = A499GrupoFolio;
         Z491GrupoEventoId = A491GrupoEventoId;
         sMode41 = Gx_mode;
         Gx_mode = "DSP";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         Load0X41( ) ;
         Gx_mode = sMode41;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }
      else
      {
         RcdFound41 = 0;
         InitializeNonKey0X41( ) ;
         sMode41 = Gx_mode;
         Gx_mode = "DSP";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         standaloneModal0X41( ) ;
         Gx_mode = sMode41;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }
      if ( IsDsp() || IsDlt() )
      {
         DisableAttributes0X41( ) ;
      }
      pr_default.close(1);
   }

   /// <summary>
   /// Checks for concurrent changes to an event row before update or delete. User, time, state and
   /// reason are compared as strings. The date is compared by its date part only, so a change in
   /// time of day alone does not fail the check.
   /// </summary>
   protected void CheckOptimisticConcurrency0X41( )
   {
      if ( ! ( IsIns() ) )
      {
         /* Using cursor T000X2 */
         pr_default.execute(0, new Object[] {A1tbCountry, A14TipoDTE, A499GrupoFolio, A491GrupoEventoId});
         if ( ! (pr_default.getStatus(0) != 103) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[] {"NorreRexEventos"}), "RecordIsLocked", 1, "");
            AnyError = 1;
         }
         else
         {
            if ( (pr_default.getStatus(0) == 101) || ! ( ( StringUtil.StrCmp(Z493GrupoEventoUsuario, T000X2_A493GrupoEventoUsuario[0]) == 0 ) && ( DateTimeUtil.ResetTime ( Z489GrupoEventoFecha ) == DateTimeUtil.ResetTime ( T000X2_A489GrupoEventoFecha[0] ) ) && ( StringUtil.StrCmp(Z490GrupoEventoHora, T000X2_A490GrupoEventoHora[0]) == 0 ) && ( StringUtil.StrCmp(Z488GrupoEventoEstado, T000X2_A488GrupoEventoEstado[0]) == 0 ) && ( StringUtil.StrCmp(Z492GrupoEventoMotivo, T000X2_A492GrupoEventoMotivo[0]) == 0 ) ) )
            {
               if ( StringUtil.StrCmp(Z493GrupoEventoUsuario, T000X2_A493GrupoEventoUsuario[0]) != 0 )
               {
                  GXUtil.WriteLog("norrerex:[seudo value changed for attri]"+"GrupoEventoUsuario");
                  GXUtil.WriteLogRaw("Old: ",Z493GrupoEventoUsuario);
                  GXUtil.WriteLogRaw("Current: ",T000X2_A493GrupoEventoUsuario[0]);
               }
               if ( DateTimeUtil.ResetTime ( Z489GrupoEventoFecha ) != DateTimeUtil.ResetTime ( T000X2_A489GrupoEventoFecha[0] ) )
               {
                  GXUtil.WriteLog("norrerex:[seudo value changed for attri]"+"GrupoEventoFecha");
                  GXUtil.WriteLogRaw("Old: ",Z489GrupoEventoFecha);
                  GXUtil.WriteLogRaw("Current: ",T000X2_A489GrupoEventoFecha[0]);
               }
               if ( StringUtil.StrCmp(Z490GrupoEventoHora, T000X2_A490GrupoEventoHora[0]) != 0 )
               {
                  GXUtil.WriteLog("norrerex:[seudo value changed for attri]"+"GrupoEventoHora");
                  GXUtil.WriteLogRaw("Old: ",Z490GrupoEventoHora);
                  GXUtil.WriteLogRaw("Current: ",T000X2_A490GrupoEventoHora[0]);
               }
               if ( StringUtil.StrCmp(Z488GrupoEventoEstado, T000X2_A488GrupoEventoEstado[0]) != 0 )
               {
                  GXUtil.WriteLog("norrerex:[seudo value changed for attri]"+"GrupoEventoEstado");
                  GXUtil.WriteLogRaw("Old: ",Z488GrupoEventoEstado);
                  GXUtil.WriteLogRaw("Current: ",T000X2_A488GrupoEventoEstado[0]);
               }
               if ( StringUtil.StrCmp(Z492GrupoEventoMotivo, T000X2_A492GrupoEventoMotivo[0]) != 0 )
               {
                  GXUtil.WriteLog("norrerex:[seudo value changed for attri]"+"GrupoEventoMotivo");
                  GXUtil.WriteLogRaw("Old: ",Z492GrupoEventoMotivo);
                  GXUtil.WriteLogRaw("Current: ",T000X2_A492GrupoEventoMotivo[0]);
               }
               GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   Object[] {"NorreRexEventos"}), "RecordWasChanged", 1, "");
               AnyError = 1;
            }
            else
            {
            }
         }
      }
   }

   /// <summary>
   /// Inserts one event row through cursor 27. The chain matches Insert0X40, with status 1 treated
   /// as a duplicate key.
   /// </summary>
   protected void Insert0X41( )
   {
      BeforeValidate0X41( ) ;
      if ( AnyError == 0 )
      {
         CheckExtendedTable0X41( ) ;
      }
      if ( AnyError == 0 )
      {
         // On insert, ZM0X41(0) copies the current non-key values into the Z copies.
         ZM0X41( 0) ;
         CheckOptimisticConcurrency0X41( ) ;
         if ( AnyError == 0 )
         {
            AfterConfirm0X41( ) ;
            if ( AnyError == 0 )
            {
               BeforeInsert0X41( ) ;
               if ( AnyError == 0 )
               {
                  /* Using cursor T000X27 */
                  pr_default.execute(27, new Object[] {A14TipoDTE, A499GrupoFolio, A491GrupoEventoId, n493GrupoEventoUsuario, A493GrupoEventoUsuario, n489GrupoEventoFecha, A489GrupoEventoFecha, n490GrupoEventoHora, A490GrupoEventoHora, n488GrupoEventoEstado, A488GrupoEventoEstado, n492GrupoEventoMotivo, A492GrupoEventoMotivo, A1tbCountry});
                  pr_default.close(27);
                  dsDefault.SmartCacheProvider.SetUpdated("NorreRexEventos");
                  if ( (pr_default.getStatus(27) == 1) )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                     AnyError = 1;
                  }
                  if ( AnyError == 0 )
                  {
                  }
                  if ( AnyError == 0 )
                  {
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
            Load0X41( ) ;
         }
         EndLevel0X41( ) ;
      }
      CloseExtendedTableCursors0X41( ) ;
   }

   /// <summary>
   /// Updates one event row through cursor 28, then reads it back by key. CheckExtendedTable0X41
   /// clears nIsDirty_41 and nothing after it sets the flag again, so when validation ran the write
   /// depends on nIsMod_41.
   /// </summary>
   protected void Update0X41( )
   {
      BeforeValidate0X41( ) ;
      if ( AnyError == 0 )
      {
         CheckExtendedTable0X41( ) ;
      }
      if ( ( nIsMod_41 != 0 ) || ( nIsDirty_41 != 0 ) )
      {
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency0X41( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm0X41( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate0X41( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T000X28 */
                     pr_default.execute(28, new Object[] {n493GrupoEventoUsuario, A493GrupoEventoUsuario, n489GrupoEventoFecha, A489GrupoEventoFecha, n490GrupoEventoHora, A490GrupoEventoHora, n488GrupoEventoEstado, A488GrupoEventoEstado, n492GrupoEventoMotivo, A492GrupoEventoMotivo, A1tbCountry, A14TipoDTE, A499GrupoFolio, A491GrupoEventoId});
                     pr_default.close(28);
                     dsDefault.SmartCacheProvider.SetUpdated("NorreRexEventos");
                     // Status 103 after the update is treated as a lock on NorreRexEventos.
                     if ( (pr_default.getStatus(28) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[] {"NorreRexEventos"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     DeferredUpdate0X41( ) ;
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           // The event row is read back so its buffers and Z copies match the
                           // stored values for the next concurrency check.
                           getByPrimaryKey0X41( ) ;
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
            EndLevel0X41( ) ;
         }
      }
      CloseExtendedTableCursors0X41( ) ;
   }

   protected void DeferredUpdate0X41( )
   {
   }
}
}
